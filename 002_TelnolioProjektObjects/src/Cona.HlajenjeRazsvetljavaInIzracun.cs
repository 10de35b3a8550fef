/*
 * Manages a zone's cooling-energy and lighting elements and runs the zone-level checks and monthly
 * parameter calculations that the project calculation relies on. Each element is created the same
 * way: a DataSet row is filled with defaults and saved through its table adapter, then a wrapper
 * object is built, given monthly results and added to both the zone's list and the project's list
 * before it is computed. Deletion works in reverse: child rows and monthly rows are marked
 * deleted, the wrapper is removed from both lists, and the project's recalculation flag is raised.
 * IzracunajPodatkeOConi validates and derives the zone's volumes and areas,
 * IzracunajIzhodiscneParametreCone fills per-month reduction factors and operating hours, and
 * IzracunajCono sends the zone to the calculation for the project's calculation type. Property
 * setters record real changes in Modified and refresh the project's navigation.
 */
using System;
using System.Collections.Generic;
using Telnolio.DataSets;
using Telnolio.Utils;
using Telnolio.ProjektObjects.ConaObjects;
using ElveRen;

namespace Telnolio.ProjektObjects
{
    /// <summary>
    /// Cona
    /// </summary>
    public partial class Cona
    {        
        /// <summary>
        /// TipZnizanjaTemperatureObKoncuTednaID: new zones get 1, no weekend set-back.
        /// </summary>
        public enum TipiZnizanjaTemperatureObKoncuTedna
        {
            /// <summary>
            /// Stored as integer IDs, so Ne is 1, Da is 2 and Bilinearno is 3;
            /// IzracunajIzhodiscneParametreCone compares TipZnizanjaTemperatureObKoncuTednaID
            /// against these values.
            /// </summary>
            Ne = 1,
            Da,
            Bilinearno
        }

        #region DovedenaEnergijaZaHlajenje

        /// <summary>
        /// Creates a cooling-energy element for this zone, saves its row at once, and returns it
        /// already registered and computed.
        /// </summary>
        public DovedenaEnergijaZaHlajenje DodajDovedenoEnergijoZaHlajenje()
        {
            ProjektDataSet.DovedenaEnergijaZaHlajenjeRow dovedenaEnergijaZaHlajenjeRow = ProjektDataSet.DovedenaEnergijaZaHlajenje.NewDovedenaEnergijaZaHlajenjeRow();
            dovedenaEnergijaZaHlajenjeRow.ProjektID = Projekt.ProjektID;
            dovedenaEnergijaZaHlajenjeRow.ConaID = ConaID;
            dovedenaEnergijaZaHlajenjeRow.ElementTip = (int)TormedexUtils.Elementi.DovedenaEnergijaZaHlajenje;
            // Lookup IDs start at 1 and numeric inputs at 0, so every one of these columns holds a
            // value before the row is saved.
            dovedenaEnergijaZaHlajenjeRow.HladilniSistemDEZHID = 1;
            dovedenaEnergijaZaHlajenjeRow.HladilniSistemDEZHID2 = 1;
            dovedenaEnergijaZaHlajenjeRow.TipKoncnegaPrenosnikaDEZHID = 1;
            dovedenaEnergijaZaHlajenjeRow.VrstaKoncnegaPrenosnikaDEZHID = 1;
            dovedenaEnergijaZaHlajenjeRow.SpecificnaElektricnaMocZaSistemHlajenjaKondenzatorjaDEZHID = 1;
            dovedenaEnergijaZaHlajenjeRow.fRav = 0;
            dovedenaEnergijaZaHlajenjeRow.tR = 0;
            dovedenaEnergijaZaHlajenjeRow.TipMehanskegaPrezracevanjePTHPSZID = 1;
            dovedenaEnergijaZaHlajenjeRow.etaVmech = 0;
            dovedenaEnergijaZaHlajenjeRow.ThetavmechHVAC = 0;
            dovedenaEnergijaZaHlajenjeRow.tcopd = 0;
            dovedenaEnergijaZaHlajenjeRow.EER = 0;
            dovedenaEnergijaZaHlajenjeRow.PLV = 0;
            dovedenaEnergijaZaHlajenjeRow.deltaTheta = 0;
            dovedenaEnergijaZaHlajenjeRow.Thetaicmax = 0;
            dovedenaEnergijaZaHlajenjeRow.RAC = true;
            dovedenaEnergijaZaHlajenjeRow.Thetaicmax = 26;
            // Takes the project's first energy source when there is one; with none,
            // EnergentProjektaID keeps whatever the new row holds by default.
            if (Projekt.EnergentiProjekta.Count != 0)
                dovedenaEnergijaZaHlajenjeRow.EnergentProjektaID = Projekt.EnergentiProjekta[0].EnergentProjektaID;
            // Every element created in this file starts with the same NapakaID value.
            dovedenaEnergijaZaHlajenjeRow.NapakaID = 100000;
            ProjektDataSet.DovedenaEnergijaZaHlajenje.AddDovedenaEnergijaZaHlajenjeRow(dovedenaEnergijaZaHlajenjeRow);
            // The row is written through the table adapter right after it joins the DataSet table,
            // before the wrapper object is built on it.
            DataAccess.Projekt.DovedenaEnergijaZaHlajenjeTableAdapter.Update(dovedenaEnergijaZaHlajenjeRow);
            DovedenaEnergijaZaHlajenje dovedenaEnergijaZaHlajenje = new DovedenaEnergijaZaHlajenje(dovedenaEnergijaZaHlajenjeRow, this);
            // Monthly results are prepared before the element enters any list or is computed.
            dovedenaEnergijaZaHlajenje.PripraviMesecneRezultate();
            DovedenaEnergijaZaHlajenje.Add(dovedenaEnergijaZaHlajenje);
            Projekt.DovedenaEnergijaZaHlajenje.Add(dovedenaEnergijaZaHlajenje);
            // InitUsedObjects runs only after the element is in both the zone's and the project's
            // lists, and before the first Izracunaj.
            dovedenaEnergijaZaHlajenje.InitUsedObjects();
            dovedenaEnergijaZaHlajenje.Izracunaj();
            return dovedenaEnergijaZaHlajenje;
        }

        /// <summary>
        /// Removes a cooling-energy element with its hydraulic and HVAC circuits and monthly
        /// results, and sets the caller's variable to null.
        /// </summary>
        public void BrisiDovedenoEnergijoZaHlajenje(ref DovedenaEnergijaZaHlajenje dovedenaEnergijaZaHlajenje)
        {
            // Always takes the first circuit; the loop ends only because BrisiHidravlicniKrogotok
            // removes that circuit from HidravlicniKrogotoki.
            while (dovedenaEnergijaZaHlajenje.HidravlicniKrogotoki.Count > 0)
            {
                DovedenaEnergijaZaHlajenjeHidravlicniKrogotok hidravlicniKrogotok = dovedenaEnergijaZaHlajenje.HidravlicniKrogotoki[0];
                dovedenaEnergijaZaHlajenje.BrisiHidravlicniKrogotok(ref hidravlicniKrogotok);
            }

            // Same pattern as above: BrisiHVACKrogotok must shrink HVACKrogotoki, or this loop
            // would not end.
            while (dovedenaEnergijaZaHlajenje.HVACKrogotoki.Count > 0)
            {
                DovedenaEnergijaZaHlajenjeHVACKrogotok HVACKrogotok = dovedenaEnergijaZaHlajenje.HVACKrogotoki[0];
                dovedenaEnergijaZaHlajenje.BrisiHVACKrogotok(ref HVACKrogotok);
            }

            // DataRow.Delete only changes the row's state, so iterating MesecniRezultati here is
            // fine; the list itself is emptied further down.
            foreach (DovedenaEnergijaZaHlajenjeMesecniRezultat mesecniRezultat in dovedenaEnergijaZaHlajenje.MesecniRezultati)
            {
                mesecniRezultat.DovedenaEnergijaZaHlajenjeMesecniRezultatRow.Delete();
            }

            Projekt.BrisiNapakeElementaCone(dovedenaEnergijaZaHlajenje);
            dovedenaEnergijaZaHlajenje.HidravlicniKrogotoki.Clear();
            dovedenaEnergijaZaHlajenje.HVACKrogotoki.Clear();
            dovedenaEnergijaZaHlajenje.MesecniRezultati.Clear();

            // The element is dropped from its energy source's usage list, so the source no longer
            // counts it as a user.
            if (dovedenaEnergijaZaHlajenje.EnergentProjekta != null)
            {
                dovedenaEnergijaZaHlajenje.EnergentProjekta.UporabljenV.Remove(dovedenaEnergijaZaHlajenje);
            }

            // The row is only marked deleted in the DataSet; no adapter update runs here, so the
            // database sees the deletion only when the table is next updated.
            dovedenaEnergijaZaHlajenje.DovedenaEnergijaZaHlajenjeRow.Delete();
            DovedenaEnergijaZaHlajenje.Remove(dovedenaEnergijaZaHlajenje);
            Projekt.DovedenaEnergijaZaHlajenje.Remove(dovedenaEnergijaZaHlajenje);
            // Because the parameter is ref, the caller's variable becomes null as well.
            dovedenaEnergijaZaHlajenje = null;

            // Any removal changes project totals, so a full recalculation is requested.
            Projekt.PreracunajProjekt = true;
        }
        #endregion
        #region Razsvetljava - Metoda A
        /// <summary>
        /// Razsvetljava - Metoda A cone
        /// </summary>
        public TormedexBindingList<RazsvetljavaMetodaA> RazsvetljavaMetodaA
        {
            get
            {
                return razsvetljavaMetodaA;
            }
            set
            {
                razsvetljavaMetodaA = value;
            }
        }

        /// <summary>
        /// Creates a Method A lighting element for this zone; like the cooling element it is saved,
        /// given monthly results, added to both lists and computed before it is returned.
        /// </summary>
        public RazsvetljavaMetodaA DodajRazsvetljavoMetodaA()
        {
            ProjektDataSet.RazsvetljavaMetodaARow razsvetljavaMetodaARow = ProjektDataSet.RazsvetljavaMetodaA.NewRazsvetljavaMetodaARow();
            razsvetljavaMetodaARow.ProjektID = Projekt.ProjektID;
            razsvetljavaMetodaARow.ConaID = ConaID;
            razsvetljavaMetodaARow.ElementTip = (int)TormedexUtils.Elementi.RazsvetljavaMetodaA;
            razsvetljavaMetodaARow.TipRazsvetljaveMetodaA = 2;
            razsvetljavaMetodaARow.NapakaID = 100000;
            ProjektDataSet.RazsvetljavaMetodaA.AddRazsvetljavaMetodaARow(razsvetljavaMetodaARow);
            DataAccess.Projekt.RazsvetljavaMetodaATableAdapter.Update(razsvetljavaMetodaARow);
            RazsvetljavaMetodaA razsvetljavaMetodaA = new RazsvetljavaMetodaA(razsvetljavaMetodaARow, this);

            razsvetljavaMetodaA.PripraviMesecneRezultate();
            RazsvetljavaMetodaA.Add(razsvetljavaMetodaA);
            Projekt.RazsvetljaveMetodaA.Add(razsvetljavaMetodaA);
            razsvetljavaMetodaA.Izracunaj();
            
            return razsvetljavaMetodaA;
        }

        /// <summary>
        /// Removes a Method A lighting element: its monthly rows and errors go first, then its own
        /// row, then it leaves the zone and project lists.
        /// </summary>
        public void BrisiRazsvetljavoMetodaA(ref RazsvetljavaMetodaA razsvetljavaMetodaA)
        {
            foreach (RazsvetljavaMetodaAMesecniRezultat mesecniRezultat in razsvetljavaMetodaA.MesecniRezultati)
            {
                mesecniRezultat.RazsvetljavaMetodaAMesecniRezultatRow.Delete();
            }

            Projekt.BrisiNapakeElementaCone(razsvetljavaMetodaA);
            razsvetljavaMetodaA.MesecniRezultati.Clear();
            razsvetljavaMetodaA.RazsvetljavaMetodaARow.Delete();
            RazsvetljavaMetodaA.Remove(razsvetljavaMetodaA);
            Projekt.RazsvetljaveMetodaA.Remove(razsvetljavaMetodaA);
            razsvetljavaMetodaA = null;

            Projekt.PreracunajProjekt = true;
        }


        /// <summary>
        /// Pove če je izbrana metoda A
        /// </summary>
        public bool RazsvetljavaMetodaAIzbrana
        {
            get
            {
                // Method A counts as chosen whenever the zone holds at least one Method A element.
                return (RazsvetljavaMetodaA.Count > 0);
            }
            set
            {
                // Setting true adds one element only if the list is empty, so repeated true
                // assignments never make duplicates; setting false deletes every element through
                // BrisiRazsvetljavoMetodaA.
                if (value)
                {
                    if (RazsvetljavaMetodaA.Count == 0)
                        DodajRazsvetljavoMetodaA();
                }
                else
                {
                    while (RazsvetljavaMetodaA.Count > 0)
                    {
                        // A local copy is passed by ref, so only that copy is nulled while the
                        // list entry is removed by the delete call.
                        RazsvetljavaMetodaA razsvetljavaMetodaA = RazsvetljavaMetodaA[0];
                        BrisiRazsvetljavoMetodaA(ref razsvetljavaMetodaA);
                    }

                    RazsvetljavaMetodaA.Clear();
                }
            }
        }
        #endregion
        #region Razsvetljava - Metoda B
        /// <summary>
        /// Razsvetljava - Metoda B cone
        /// </summary>
        public TormedexBindingList<RazsvetljavaMetodaB> RazsvetljaveMetodaB
        {
            get
            {
                return razsvetljaveMetodaB;
            }
            set
            {
                razsvetljaveMetodaB = value;
            }
        }

        /// <summary>
        /// Creates a Method B lighting element with empty code and description, zero power, hours
        /// and count, and seven days per week.
        /// </summary>
        public RazsvetljavaMetodaB DodajRazsvetljavoMetodaB()
        {
            ProjektDataSet.RazsvetljavaMetodaBRow razsvetljavaMetodaBRow = ProjektDataSet.RazsvetljavaMetodaB.NewRazsvetljavaMetodaBRow();
            razsvetljavaMetodaBRow.ProjektID = Projekt.ProjektID;
            razsvetljavaMetodaBRow.ConaID = ConaID;
            razsvetljavaMetodaBRow.ElementTip = (int)TormedexUtils.Elementi.RazsvetljavaMetodaB;
            razsvetljavaMetodaBRow.SifraElementa = "";
            razsvetljavaMetodaBRow.OpisElementa = "";
            razsvetljavaMetodaBRow.Moc = 0;
            razsvetljavaMetodaBRow.Ur = 0;
            razsvetljavaMetodaBRow.DniNaTeden = 7;
            razsvetljavaMetodaBRow.Stevilo = 0;
            razsvetljavaMetodaBRow.NapakaID = 100000;
            ProjektDataSet.RazsvetljavaMetodaB.AddRazsvetljavaMetodaBRow(razsvetljavaMetodaBRow);
            DataAccess.Projekt.RazsvetljavaMetodaBTableAdapter.Update(razsvetljavaMetodaBRow);
            RazsvetljavaMetodaB razsvetljavaMetodaB = new RazsvetljavaMetodaB(razsvetljavaMetodaBRow, this);

            razsvetljavaMetodaB.PripraviMesecneRezultate();
            RazsvetljaveMetodaB.Add(razsvetljavaMetodaB);
            Projekt.RazsvetljaveMetodaB.Add(razsvetljavaMetodaB);
            razsvetljavaMetodaB.Izracunaj();
           
            return razsvetljavaMetodaB;
        }

        /// <summary>
        /// Mirrors BrisiRazsvetljavoMetodaA for Method B elements, including the recalculation flag
        /// at the end.
        /// </summary>
        public void BrisiRazsvetljavoMetodaB(ref RazsvetljavaMetodaB razsvetljavaMetodaB)
        {
            foreach (RazsvetljavaMetodaBMesecniRezultat mesecniRezultat in razsvetljavaMetodaB.MesecniRezultati)
            {
                mesecniRezultat.RazsvetljavaMetodaBMesecniRezultatRow.Delete();
            }

            Projekt.BrisiNapakeElementaCone(razsvetljavaMetodaB);
            razsvetljavaMetodaB.MesecniRezultati.Clear();
            razsvetljavaMetodaB.RazsvetljavaMetodaBRow.Delete();
            RazsvetljaveMetodaB.Remove(razsvetljavaMetodaB);
            Projekt.RazsvetljaveMetodaB.Remove(razsvetljavaMetodaB);
            razsvetljavaMetodaB = null;

            Projekt.PreracunajProjekt = true;
        }

        /// <summary>
        /// Copies an existing Method B element into a new saved row and element in this zone,
        /// computed and returned.
        /// </summary>
        public RazsvetljavaMetodaB PodvojiRazsvetljavoMetodaB(RazsvetljavaMetodaB razsvetljavaMetodaB)
        {
            // Pending edits of the source are written to its row first, so the copy includes them.
            razsvetljavaMetodaB.SaveToRow();
            ProjektDataSet.RazsvetljavaMetodaBRow razsvetljavaMetodaBRow = ProjektDataSet.RazsvetljavaMetodaB.NewRazsvetljavaMetodaBRow();
            // The new row's own ElementID is kept aside because the ItemArray copy on the next
            // line overwrites every column, ElementID included.
            int elementID = razsvetljavaMetodaBRow.ElementID;
            // Every other column, including ProjektID, ConaID and ElementTip, is taken from the
            // source row as it stands.
            razsvetljavaMetodaBRow.ItemArray = razsvetljavaMetodaB.RazsvetljavaMetodaBRow.ItemArray;
            razsvetljavaMetodaBRow.ElementID = elementID;
            ProjektDataSet.RazsvetljavaMetodaB.AddRazsvetljavaMetodaBRow(razsvetljavaMetodaBRow);
            DataAccess.Projekt.RazsvetljavaMetodaBTableAdapter.Update(razsvetljavaMetodaBRow);
            RazsvetljavaMetodaB novaRazsvetljavaMetodaB = new RazsvetljavaMetodaB(razsvetljavaMetodaBRow, this);

            novaRazsvetljavaMetodaB.PripraviMesecneRezultate();
            RazsvetljaveMetodaB.Add(novaRazsvetljavaMetodaB);
            Projekt.RazsvetljaveMetodaB.Add(novaRazsvetljavaMetodaB);
            novaRazsvetljavaMetodaB.Izracunaj();

            return novaRazsvetljavaMetodaB;
        }

        /// <summary>
        /// Same rules as RazsvetljavaMetodaAIzbrana: chosen means at least one element, true adds
        /// one only to an empty list, false deletes them all.
        /// </summary>
        public bool RazsvetljavaMetodaBIzbrana
        {
            get
            {
                return (RazsvetljaveMetodaB.Count > 0);
            }
            set
            {
                if (value)
                {
                    if (RazsvetljaveMetodaB.Count == 0)
                        DodajRazsvetljavoMetodaB();
                }
                else
                {
                    while (RazsvetljaveMetodaB.Count > 0)
                    {
                        RazsvetljavaMetodaB razsvetljavaMetodaB = RazsvetljaveMetodaB[0];
                        BrisiRazsvetljavoMetodaB(ref razsvetljavaMetodaB);
                    }

                    RazsvetljaveMetodaB.Clear();
                }
            }
        }
        #endregion
        /// <summary>
        /// Izračun podatkov cone
        /// </summary>
        public bool IzracunajPodatkeOConi()
        {
            try
            {
                // Old errors of this zone are cleared first, so only errors from this run remain;
                // each failed check below sets NapakaID, adds one error and returns false at once.
                Projekt.BrisiNapakeCone(this);

                // Height, length and width are required only under ISO 13790; other calculation
                // types reach the volume checks with whatever dimensions the zone has.
                if (Projekt.TipIzracunaID == (int)TormedexUtils.TipiIzracuna.PoPravilnikuISO13790)
                {
                    if (H == 0)
                    {
                        NapakaID = (int)TormedexUtils.TipiNapakeCone.NepravilnaCistaVisinaCone;
                        Projekt.DodajNapakoCone(this, NapakaID);
                        return false;
                    }

                    if (L == 0)
                    {
                        NapakaID = (int)TormedexUtils.TipiNapakeCone.NepravilnaCistaDolzinaCone;
                        Projekt.DodajNapakoCone(this, NapakaID);
                        return false;
                    }

                    if (B == 0)
                    {
                        NapakaID = (int)TormedexUtils.TipiNapakeCone.NepravilnaCistaSirinaCone;
                        Projekt.DodajNapakoCone(this, NapakaID);
                        return false;
                    }
                }

                // An unheated zone returns success here, before any derived volume, area or
                // energy-source check runs.
                if (NiOgrevana)
                {
                    NapakaID = (int)TormedexUtils.TipiNapakeCone.NiNapak;
                    Projekt.PreracunajProjekt = true;
                    return true;
                }

                // The storey height is derived only when it is unset and a storey count exists,
                // e.g. H 6 with ng 2 gives hg 3.
                if (hg == 0 && ng != 0)
                {
                    hg = H / ng;
                }

                // A zero gross volume is filled from the dimensions, e.g. H 2.5, L 10 and B 8 give
                // 200; if any dimension is 0 the next check fails.
                if (BrutoOgrevanaProstornina == 0)
                {
                    BrutoOgrevanaProstornina = H * L * B;
                }

                if (BrutoOgrevanaProstornina == 0)
                {
                    NapakaID = (int)TormedexUtils.TipiNapakeCone.NepravilnaBrutoProstornina;
                    Projekt.DodajNapakoCone(this, NapakaID);
                    return false;
                }

                // The simple option overwrites the net volume with 80 % of gross, e.g. 200 gives
                // 160.
                if (EnostavnaNetoProstornina)
                {
                    NetoOgrevanaProstornina = BrutoOgrevanaProstornina * 0.8;
                }

                if (NetoOgrevanaProstornina == 0)
                {
                    NapakaID = (int)TormedexUtils.TipiNapakeCone.NepravilnaNetoProstornina;
                    Projekt.DodajNapakoCone(this, NapakaID);
                    return false;
                }

                // A net volume above gross is rejected, so an entered net value cannot exceed the
                // gross one.
                if (NetoOgrevanaProstornina > BrutoOgrevanaProstornina)
                {
                    NapakaID = (int)TormedexUtils.TipiNapakeCone.NetoProstorninaVecjaOdBrutoProstornine;
                    Projekt.DodajNapakoCone(this, NapakaID);
                    return false;
                }

                // The simple useful area, 0.32 of gross volume (200 gives 64), is not applied for
                // the energy-certificate or PURES 2010 calculation, where the entered area must be
                // nonzero.
                if (EnostavnaUporabnaPovrsina && !Projekt.IzracunZaEnergetskoIzkaznicoAliPURES2010)
                {
                    UporabnaPovrsina = BrutoOgrevanaProstornina * 0.32;
                }

                if (UporabnaPovrsina == 0)
                {
                    NapakaID = (int)TormedexUtils.TipiNapakeCone.NepravilnaUporabnaPovrsina;
                    Projekt.DodajNapakoCone(this, NapakaID);
                    return false;
                }

                // Both a heating and a cooling energy source are required under ISO 13790 and ULRS
                // 42/2002; the heating check runs first.
                if (Projekt.IzracunPoPravilnikuISO13790 || Projekt.IzracunZaULRS422002)
                {
                    if (EnergentZaOgrevanje == null)
                    {
                        NapakaID = (int)TormedexUtils.TipiNapakeCone.NoEnergentForOgrevanje;
                        Projekt.DodajNapakoCone(this, NapakaID);
                        return false;
                    }

                    if (EnergentZaHlajenje == null)
                    {
                        NapakaID = (int)TormedexUtils.TipiNapakeCone.NoEnergentForHlajenje;
                        Projekt.DodajNapakoCone(this, NapakaID);
                        return false;
                    }
                }

                // A zero winter heat load is rejected only for the energy-certificate or PURES
                // 2010 calculation.
                if (Projekt.IzracunZaEnergetskoIzkaznicoAliPURES2010 && QPikaN == 0)
                {
                    NapakaID = (int)TormedexUtils.TipiNapakeCone.NepravilnaToplotnaObremenitevPozimi;
                    Projekt.DodajNapakoCone(this, NapakaID);
                    return false;
                }

                // The building's useful area is rebuilt as the sum over every zone of the project,
                // not only this one.
                Projekt.UporabnaPovrsinaStavbe = 0;
                foreach (Cona cona in Projekt.Cone)
                {
                    Projekt.UporabnaPovrsinaStavbe += cona.UporabnaPovrsina;
                }

                NapakaID = (int)TormedexUtils.TipiNapakeCone.NiNapak;

                Projekt.PreracunajProjekt = true;

                return true;
            }
            catch (Exception e)
            {
                // Any exception is shown to the user and reported as false; NapakaID keeps
                // whatever value it had before.
                System.Windows.Forms.MessageBox.Show(String.Format("Napaka pri izračunu IzracunajPodatkeOConi, cona: {0}:\n{1}", SkupenOpis, e), "Izračun", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);

                return false;
            }
        }

        /// <summary>
        /// Izračunaj izhodiscne parametre, ni odvisno od metode izracuna, zato je v clasu Cona
        /// </summary>
        public bool IzracunajIzhodiscneParametreCone()
        {
            try
            {
                // stevilo dni ogrevalne sezone
                int stDni;
                // Both reference points are the start of consecutive years, and the first of these
                // years has 365 days.
                DateTime zacetekKurilneSezone = new DateTime(2006, 1, 1);
                DateTime koncKurilneSezone = new DateTime(2007, 1, 1);

                // ZacetekKurilneSezone and KonecKurilneSezone are day-of-year numbers; the start
                // lies in the first year and the end in the next, so the season wraps across the
                // year boundary.
                zacetekKurilneSezone = zacetekKurilneSezone.AddDays(Projekt.ZacetekKurilneSezone - 1);
                koncKurilneSezone = koncKurilneSezone.AddDays(Projekt.KonecKurilneSezone - 1);

                // stDni equals 365 + KonecKurilneSezone − ZacetekKurilneSezone, e.g. start 274 and
                // end 120 give 211 days.
                stDni = (koncKurilneSezone - zacetekKurilneSezone).Days;

                // izracunaj vse izhodiscne parametre
                foreach (MesecniRezultatCone m in MesecniRezultati)
                {
                    SifrantiDataSet.Meseci.FindByMesecID(m.MesecID);

                    // Sets the weekend set-back factor fzn per month; a type ID matching none of
                    // the three cases leaves fzn as it was.
                    switch (TipZnizanjaTemperatureObKoncuTednaID)
                    {
                        case (int)TipiZnizanjaTemperatureObKoncuTedna.Ne:
                            m.fzn = 0.0;
                            break;
                        case (int)TipiZnizanjaTemperatureObKoncuTedna.Da:
                            m.fzn = 1.0;
                            break;
                        case (int)TipiZnizanjaTemperatureObKoncuTedna.Bilinearno:
                            // Linear between the two temperatures: a monthly mean equal to
                            // Thetaznmin gives 1 and one equal to Thetaemin gives 0, e.g.
                            // Thetaznmin 10, Thetaemin −10 and mean 0 give 0.5; results outside
                            // 0–1 are clamped.
                            m.fzn = (1.0 - (Thetaznmin - Projekt.GetPovprecnaTemperaturaMeseca(m.MesecID)) / (Thetaznmin - Thetaemin));
                            if (m.fzn < 0)
                            {
                                m.fzn = 0;
                            }
                            if (m.fzn > 1)
                            {
                                m.fzn = 1;
                            }
                            break;
                    }

                    // The daily set-back factor fznd is computed for every type the same way,
                    // between Thetaznmind and the project design temperature, and clamped to 0–1.
                    m.fznd = (1.0 - (Thetaznmind - Projekt.GetPovprecnaTemperaturaMeseca(m.MesecID)) / (Thetaznmind - Projekt.ProjektnaTemperatura));                    
                    if (m.fznd < 0)
                    {
                        m.fznd = 0;
                    }
                    if (m.fznd > 1)
                    {
                        m.fznd = 1;
                    }

                    // Monthly heating hours are the heating days times the daily heating hours
                    // thd.
                    m.thM = m.DniOgrevanja * thd;
                    
                    // A zero month length or zero winter heat load forces Betah to 0 and avoids
                    // dividing by zero.
                    if(m.thM == 0 || QPikaN == 0)
                    {
                        m.Betah = 0;
                    }
                    else
                    {
                        // Betah is the month's heat need over the heat load times the monthly
                        // hours, a load ratio of the month.
                        m.Betah = m.QHnd / (QPikaN * m.thM);
                    }
                    
                    // At a ratio of 0.05 or below the hours shrink linearly, e.g. thM 300 and
                    // Betah 0.02 give th 120; above it the full hours apply.
                    if (m.Betah <= 0.05)
                    {
                        m.th = m.thM * m.Betah / 0.05;
                    }
                    else
                    {
                        m.th = m.thM;
                    }
                    // Dni cancels out, so this is (365 − fzn·(365 − stDni))/365 · th/24: with fzn
                    // 0 it is th/24, with fzn 1 and stDni 219 and th 240 it is 0.6 · 10 = 6.
                    m.dhrod = m.Dni * ((365 - m.fzn * (365 - stDni)) / 365) * (m.th / (m.Dni * 24));

                    // Daily hours run from 24 at fznd 0 down to thd at fznd 1, and throh scales
                    // them by the day count dhrod.
                    m.throd = (24 - m.fznd * (24 - thd));
                    m.throh = m.throd * m.dhrod;

                    // Cooling uses all calendar days of the month, not heating days, times the
                    // daily cooling hours tcd.
                    m.tcM = m.Dni * tcd;

                    // Same zero guard as for heating, here on month hours and summer cooling load.
                    if (m.tcM == 0 || QPikaC == 0)
                    {
                        m.Betac = 0;
                    }
                    else
                    {
                        m.Betac = m.QCnd / (QPikaC * m.tcM);
                    }
                    // Cooling uses a threshold of 0.15 instead of 0.05, with the same linear
                    // shrink below it.
                    if (m.Betac <= 0.15)
                    {
                        m.tc = m.tcM * m.Betac / 0.15;
                    }
                    else
                    {
                        m.tc = m.tcM;
                    }
                    // Cooling reuses the heating fzn and the heating-season length stDni in the
                    // same formula as dhrod.
                    m.dcrod = m.Dni * ((365 - m.fzn * (365 - stDni)) / 365) * (m.tc / (m.Dni * 24));

                    // Like throd, daily cooling hours go from 24 at fznd 0 down to tcd at fznd 1.
                    m.tcrod = 24 - m.fznd * (24 - tcd);
                    m.tcroh = m.tcrod * m.dcrod;
                }

                return true;
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(String.Format("Napaka pri izračunu IzracunajIzhodiscneParametreCone, cona: {0}:\n{1}", SkupenOpis, e), "Izračun", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
              
                return false;
            }
        }

        /// <summary>
        /// Sends the zone to the calculation that matches the project's calculation type and
        /// returns its result; any other type returns false without calculating.
        /// </summary>
        public bool IzracunajCono(bool reportProgress)
        {
            switch((TormedexUtils.TipiIzracuna)Projekt.TipIzracunaID)
            {
                case TormedexUtils.TipiIzracuna.PoPravilnikuISO13790:
                    return IzracunajConoPravilnikISO13790(reportProgress);
                case TormedexUtils.TipiIzracuna.PoPravilnikuMetodaTPTPR:
                    return IzracunajConoPravilnikTPTPR(reportProgress);
                case TormedexUtils.TipiIzracuna.PravilnikULRS422002:
                    return IzracunajConoULRS422002(reportProgress);
                case TormedexUtils.TipiIzracuna.PURES2010_EI:
                    return IzracunajConoPURES2010_EI(reportProgress);
            }
            return false;
        }

        /// <summary>
        /// Dolociti vrednost primanjkljaja
        /// </summary>
        public void DolociPrimankljajDDCone()
        {
           try
            {
                // Degree-days per month: (zone inside temperature − monthly mean) × heating days,
                // e.g. (20 − 5) × 31 = 465; unheated zones get 0 and warm months are not clamped,
                // so they can go negative.
                foreach (MesecniRezultatCone m in MesecniRezultati)
                {
                    if (NiOgrevana)
                        m.PrimankljajDD = 0;
                    else
                        m.PrimankljajDD = (NotranjaTemperatura - Projekt.GetPovprecnaTemperaturaMeseca(m.MesecID)) * m.DniOgrevanja;
                    
               }

            }
            catch (Exception e)
            {
                // Errors are only shown to the user; the method has no result, so callers cannot
                // tell that it failed.
                System.Windows.Forms.MessageBox.Show(String.Format("Napaka pri izračunu DolociPrimankljajDDCone, cona: {0}:\n{1}", SkupenOpis, e), "Izračun", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
              }

        }

        /// <summary>
        /// Poenostavljen izracun netto prostornine imenovane tudi efektivna povrsina stavbe
        /// </summary>
        public void PoenostavljenIzracunNetoProstornine()
        {
            // Net volume becomes 80 % of gross rounded to two decimals, e.g. 123.456 gives 98.76.
            NetoOgrevanaProstornina = Math.Round(BrutoOgrevanaProstornina * 0.8, 2);
        }

        /// <summary>
        /// Poenostavljen izracun uporabne povrsine
        /// </summary>
        public void PoenostavljenIzracunUporabnePovrsine()
        {
            // Only the residential use type gets the simple useful area; for any other use the
            // area is left unchanged.
            if (projekt.NamembnostStavbeID == 1) // stanovanja
            {
                UporabnaPovrsina = Math.Round(BrutoOgrevanaProstornina * 0.32, 2);
            }
        }

        /// <summary>
        /// If some field in the record is modified assume this record to be modified too.
        /// </summary>
        public bool Modified
        {
            get
            {
                return modified;
            }
            set
            {
                // OR-assignment makes the flag sticky: once true, assigning false leaves it true,
                // so setters can pass their change test without losing an earlier change.
                modified |= value;
            }
        }

        /// <summary>
        /// Šifra cone
        /// </summary>
        public string SifraCone
        {
            get
            {
                return sifraCone;
            }
            set
            {
                // Modified is updated only when the value really differs; the navigation is
                // refreshed on every assignment either way.
                Modified = (sifraCone != value);
                sifraCone = value;
                Projekt.UpdateNavigacija();
            }
        }

        /// <summary>
        /// Opis cone
        /// </summary>
        public string OpisCone
        {
            get
            {
                return opisCone;
            }
            set
            {
                Modified = (opisCone != value);
                opisCone = value;
                Projekt.UpdateNavigacija();
            }
        }

        /// <summary>
        /// Svetla višina cone
        /// </summary>
        public double H
        {
            get
            {
                return h;
            }
            set
            {
                // Besides the modified flag, the height change refreshes the project navigation.
                Modified = (h != value);
                h = value;
                Projekt.UpdateNavigacija();
            }
        }

        /// <summary>
        /// Če je neogrevana lahko določiš notranjo temperaturo
        /// </summary>
        public bool NiOgrevana
        {
            get
            {
                return niOgrevana;
            }
            set
            {
                // Switching the flag always overwrites NotranjaTemperatura, with the
                // unheated-space constant or the project's inside temperature, replacing any value
                // set before.
                Modified = (niOgrevana != value);
                niOgrevana = value;
                if (value)
                {
                    NotranjaTemperatura = TormedexUtils.temperaturaNeogrevanegaProstora;
                }
                else
                {
                    NotranjaTemperatura = Projekt.NotranjaTemperatura;
                }
            }
        }

        /// <summary>
        /// Ali je bi določanje ovoja stavbe obiskano
        /// </summary>
        public bool OvojStavbeFormObiskan
        {
            get
            {
                return ovojStavbeFormObiskan;
            }
            set
            {
                // Each of these FormObiskan flags is set the same way: mark a real change in
                // Modified, store the value, then refresh the project navigation.
                Modified = (ovojStavbeFormObiskan != value);
                ovojStavbeFormObiskan = value;
                Projekt.UpdateNavigacija();
            }
        }

        /// <summary>
        /// Ali je bil obiskan Linijski toplotni mostovi
        /// </summary>
        public bool LinijskiToplotniMostoviFormObiskan
        {
            get
            {
                return linijskiToplotniMostoviFormObiskan;
            }
            set
            {
                Modified = (linijskiToplotniMostoviFormObiskan != value);
                linijskiToplotniMostoviFormObiskan = value;
                Projekt.UpdateNavigacija();
            }
        }

        /// <summary>
        /// Ali je bil obiskan Točkovni toplotni mostovi
        /// </summary>
        public bool TockovniToplotniMostoviFormObiskan
        {
            get
            {
                return tockovniToplotniMostoviFormObiskan;
            }
            set
            {
                Modified = (tockovniToplotniMostoviFormObiskan != value);
                tockovniToplotniMostoviFormObiskan = value;
                Projekt.UpdateNavigacija();
            }
        }

        /// <summary>
        /// Ali je bil obiskan Delež ovoja stavbe skozi katerega se izgublja toplota na tla
        /// </summary>
        public bool ToplotneIzgubeSkoziTlaFormObiskan
        {
            get
            {
                return toplotneIzgubeSkoziTlaFormObiskan;
            }
            set
            {
                Modified = (toplotneIzgubeSkoziTlaFormObiskan != value);
                toplotneIzgubeSkoziTlaFormObiskan = value;
                Projekt.UpdateNavigacija();
            }
        }

        /// <summary>
        /// Ali je bil obiskan Kapacitivnost notranjih zidov
        /// </summary>
        public bool KapacitivnostNotranjihZidovFormObiskan
        {
            get
            {
                return kapacitivnostNotranjihZidovFormObiskan;
            }
            set
            {
                Modified = (kapacitivnostNotranjihZidovFormObiskan != value);
                kapacitivnostNotranjihZidovFormObiskan = value;
                Projekt.UpdateNavigacija();
            }
        }

        /// <summary>
        /// Ali je bil obiskan Prezračevalne izgube
        /// </summary>
        public bool PrezracevalneIzgubeFormObiskan
        {
            get
            {
                return prezracevalneIzgubeFormObiskan;
            }
            set
            {
                Modified = (prezracevalneIzgubeFormObiskan != value);
                prezracevalneIzgubeFormObiskan = value;
                Projekt.UpdateNavigacija();
            }
        }

        /// <summary>
        /// Ali je bil obiskan Dobitki notranjih virov
        /// </summary>
        public bool DobitkiNotranjihVirovFormObiskan
        {
            get
            {
                return dobitkiNotranjihVirovFormObiskan;
            }
            set
            {
                Modified = (dobitkiNotranjihVirovFormObiskan != value);
                dobitkiNotranjihVirovFormObiskan = value;
                Projekt.UpdateNavigacija();
            }
        }

        /// <summary>
        /// Ali je bil obiskan Podsistem ogrevala cone do 4m'
        /// </summary>
        public bool PodsistemOgrevalaConaDo4MFormObiskan
        {
            get
            {
                return podsistemOgrevalaConaDo4MFormObiskan;
            }
            set
            {
                Modified = (podsistemOgrevalaConaDo4MFormObiskan != value);
                podsistemOgrevalaConaDo4MFormObiskan = value;
                Projekt.UpdateNavigacija();
            }
        }

        /// <summary>
        /// Ali je bil obiskan Podsistem ogrevala cone nad 4m'
        /// </summary>
        public bool PodsistemOgrevalaConaNad4MFormObiskan
        {
            get
            {
                return podsistemOgrevalaConaNad4MFormObiskan;
            }
            set
            {
                Modified = (podsistemOgrevalaConaNad4MFormObiskan != value);
                podsistemOgrevalaConaNad4MFormObiskan = value;
                Projekt.UpdateNavigacija();
            }
        }

        /// <summary>
        /// Ali je bil obiskan Dovedena energija za hlajenje
        /// </summary>
        public bool DovedenaEnergijaZaHlajenjeFormObiskan
        {
            get
            {
                return dovedenaEnergijaZaHlajenjeFormObiskan;
            }
            set
            {
                Modified = (dovedenaEnergijaZaHlajenjeFormObiskan != value);
                dovedenaEnergijaZaHlajenjeFormObiskan = value;
                Projekt.UpdateNavigacija();
            }
        }

        /// <summary>
        /// Ali je bil obiskan HVAC sistem
        /// </summary>
        public bool HVACSistemFormObiskan
        {
            get
            {
                return hVACSistemFormObiskan;
            }
            set
            {
                Modified = (hVACSistemFormObiskan != value);
                hVACSistemFormObiskan = value;
                Projekt.UpdateNavigacija();
            }
        }

        /// <summary>
        /// Ali je bil obisk Razsvetljava forme
        /// </summary>
        public bool RazsvetljavaFormObiskan
        {
            get
            {
                return razsvetljavaFormObiskan;
            }
            // Same pattern as the other FormObiskan flags, for the lighting form.
            set
            {
                Modified = (razsvetljavaFormObiskan != value);
                razsvetljavaFormObiskan = value;
                Projekt.UpdateNavigacija();
            }
        }

        /// <summary>
        /// ID energenta za hlajenje
        /// </summary>
        public int EnergentZaHlajenjeEnergentProjektaID
        {
            get
            {
                return energentZaHlajenjeEnergentProjektaID;
            }
            set
            {
                // The change test is kept in a local because the zone's registration with energy
                // sources depends on it before and after the ID is stored.
                bool isModified = (energentZaHlajenjeEnergentProjektaID != value);
                Modified = isModified;
                if (isModified)
                {
                    // The zone leaves the old cooling source's user list only when that object is
                    // not also its heating source, where it still counts as a user.
                    if (EnergentZaHlajenje != null && (object)EnergentZaHlajenje != (object)EnergentZaOgrevanje)
                    {
                        EnergentZaHlajenje.UporabljenVConah.Remove(this);
                    }
                }
                energentZaHlajenjeEnergentProjektaID = value;
                if (isModified)
                {
                    // The backing field is set from a lookup by the new ID, so EnergentZaHlajenje
                    // follows the ID at once.
                    energentZaHlajenje = Projekt.DobiEnergentProjekta(EnergentZaHlajenjeEnergentProjektaID);
                    // The Contains check keeps the zone from being listed twice, e.g. when the new
                    // cooling source is the heating source already holding it; a null lookup
                    // leaves the zone on no cooling source's list.
                    if (EnergentZaHlajenje != null && !EnergentZaHlajenje.UporabljenVConah.Contains(this))
                    {
                        EnergentZaHlajenje.UporabljenVConah.Add(this);
                    }
                }
            }
        }
    }
}

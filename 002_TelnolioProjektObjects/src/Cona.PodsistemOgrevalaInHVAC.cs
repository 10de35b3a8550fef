/*
 * Adds, removes and copies the heating subsystems and HVAC systems of a zone. It keeps three
 * stores in step: the typed ProjektDataSet rows, the zone's own object lists and the project-wide
 * lists on Projekt. Creation fills and saves a main row with default values, can add one child row
 * per matching SifrantiDataSet catalogue row, then wraps the row in an object, prepares its
 * monthly results, registers it and runs Izracunaj last. Deletion runs the other way: dependents
 * are unlinked, child and monthly rows are deleted and dropped from the project lists, the main
 * row is deleted and Projekt.PreracunajProjekt is raised. The boolean properties report presence
 * from list counts, and two of them create or delete entries when set.
 */
using System;
using System.Collections.Generic;
using ElveRen;
using Telnolio.DataSets;
using Telnolio.ProjektObjects.ConaObjects;

namespace Telnolio.ProjektObjects
{
    #region Cona
    public partial class Cona
    {
        #region Initialization
        /// <summary>
        /// Creates a heating subsystem for this zone and returns it already registered in both
        /// lists and calculated; child regulator and fan rows are built only when
        /// regulatorjiVentilatorji is true.
        /// </summary>
        public PodsistemOgrevala DodajPodsistemOgrevala(bool regulatorjiVentilatorji)
        {
            // The new row starts with fixed default codes, all "known" flags false and every
            // numeric input zero, so the first Izracunaj works on a blank subsystem.
            ProjektDataSet.PodsistemOgrevalaRow podsistemOgrevalaRow = ProjektDataSet.PodsistemOgrevala.NewPodsistemOgrevalaRow();
            podsistemOgrevalaRow.ProjektID = this.Projekt.ProjektID;
            podsistemOgrevalaRow.ConaID = this.ConaID;
            podsistemOgrevalaRow.ElementTip = 12;
            podsistemOgrevalaRow.SifraElementa = "";
            podsistemOgrevalaRow.OpisElementa = "";
            podsistemOgrevalaRow.StandardniTemperaturniRezimOgrevalnegaSistemaID = 3;
            podsistemOgrevalaRow.PCZnan = false;
            podsistemOgrevalaRow.PVZnan = false;
            podsistemOgrevalaRow.PPZnan = false;
            podsistemOgrevalaRow.PhauxZnan = false;
            podsistemOgrevalaRow.PC = 0;
            podsistemOgrevalaRow.PV = 0;
            podsistemOgrevalaRow.PP = 0;
            podsistemOgrevalaRow.nv = 0;
            podsistemOgrevalaRow.np = 0;
            podsistemOgrevalaRow.EtaZ = 0.0;
            podsistemOgrevalaRow.EtaR = 0.0;
            podsistemOgrevalaRow.EtaN = 0.0;
            podsistemOgrevalaRow.QPikaLH = 0.0;
            podsistemOgrevalaRow.Phemaux = 0;
            podsistemOgrevalaRow.Phaux = 0;
            podsistemOgrevalaRow.NapakaID = 100000;
            // The factor defaults depend on hg: hg <= 4 sets six factor IDs, while larger values
            // set only the room-temperature regulation factor. For example, hg = 4 takes this
            // branch, hg = 6 gives 15 and hg = 12 gives 21.
            if (this.hg <= 4)
            {
                podsistemOgrevalaRow.RegulacijaTemperatureProstoraPOFaktorID = 3;
                podsistemOgrevalaRow.SpecificneToplotneIzgubeSkoziZunanjeStenePOFaktorID = 4;
                podsistemOgrevalaRow.TipOgrevalPOID = 1;
                podsistemOgrevalaRow.SistemPOFaktorID = 1;
                podsistemOgrevalaRow.SpecificneToplotneIzgubeKonstrukcijeOgrevalaPOFaktorID = 1;
                podsistemOgrevalaRow.OgrevalniSistemPOFaktorID = 1;
                podsistemOgrevalaRow.NeposrednoOgrevanje = true;
            }
            else
            {
                // In this branch the other POFaktor IDs set above are left at whatever the new row
                // holds, and TipOgrevalPOID is set to 0 instead of 1.
                if (this.hg <= 10)
                {
                    podsistemOgrevalaRow.RegulacijaTemperatureProstoraPOFaktorID = 15;
                }
                else
                {
                    podsistemOgrevalaRow.RegulacijaTemperatureProstoraPOFaktorID = 21;
                }
                podsistemOgrevalaRow.TipOgrevalPOID = 0;
                podsistemOgrevalaRow.NeposrednoOgrevanje = true;
                podsistemOgrevalaRow.PhauxZnan = false;
            }

            // The main row is added and saved before any child row is built, and each child below
            // reads podsistemOgrevalaRow.ElementID after this save to link to it.
            ProjektDataSet.PodsistemOgrevala.AddPodsistemOgrevalaRow(podsistemOgrevalaRow);
            this.DataAccess.Projekt.PodsistemOgrevalaTableAdapter.Update(podsistemOgrevalaRow);

            if (regulatorjiVentilatorji)
            {
                // One regulator row is made per catalogue row, each with Stevilo 0, so three
                // catalogue rows give three child rows. These rows are added to the DataSet only;
                // no adapter update is called for them here.
                foreach (SifrantiDataSet.NazivnaElektricnaMocRegulatorjevRow nemrr in this.SifrantiDataSet.NazivnaElektricnaMocRegulatorjev.Rows)
                {
                    ProjektDataSet.PodsistemOgrevalaRegulatorjiRow podsistemOgrevalaRegulatorjiRow = ProjektDataSet.PodsistemOgrevalaRegulatorji.NewPodsistemOgrevalaRegulatorjiRow();
                    podsistemOgrevalaRegulatorjiRow.ProjektID = this.Projekt.ProjektID;
                    podsistemOgrevalaRegulatorjiRow.ConaID = this.ConaID;
                    podsistemOgrevalaRegulatorjiRow.ElementID = podsistemOgrevalaRow.ElementID;
                    podsistemOgrevalaRegulatorjiRow.Tip = 1;
                    podsistemOgrevalaRegulatorjiRow.Stevilo = 0;
                    podsistemOgrevalaRegulatorjiRow.NazivnaElektricnaMocRegulatorjaID = nemrr.NazivnaElektricnaMocRegulatorjaID;
                    podsistemOgrevalaRegulatorjiRow.ConaID = this.ConaID;
                    ProjektDataSet.PodsistemOgrevalaRegulatorji.AddPodsistemOgrevalaRegulatorjiRow(podsistemOgrevalaRegulatorjiRow);
                }
                // Fans follow the same pattern as the regulators, told apart by Tip 2 rather than
                // Tip 1 and keyed by the fan power catalogue ID.
                foreach (SifrantiDataSet.NazivnaElektricnaMocVentilatorjevRow nemvr in this.SifrantiDataSet.NazivnaElektricnaMocVentilatorjev.Rows)
                {
                    ProjektDataSet.PodsistemOgrevalaVentilatorjiRow podsistemOgrevalaVentilatorjiRow = ProjektDataSet.PodsistemOgrevalaVentilatorji.NewPodsistemOgrevalaVentilatorjiRow();
                    podsistemOgrevalaVentilatorjiRow.ProjektID = this.Projekt.ProjektID;
                    podsistemOgrevalaVentilatorjiRow.ConaID = this.ConaID;
                    podsistemOgrevalaVentilatorjiRow.ElementID = podsistemOgrevalaRow.ElementID;
                    podsistemOgrevalaVentilatorjiRow.Tip = 2;
                    podsistemOgrevalaVentilatorjiRow.Stevilo = 0;
                    podsistemOgrevalaVentilatorjiRow.NazivnaElektricnaMocVentilatorjaID = nemvr.NazivnaElektricnaMocVentilatorjaID;
                    podsistemOgrevalaVentilatorjiRow.ConaID = this.ConaID;
                    ProjektDataSet.PodsistemOgrevalaVentilatorji.AddPodsistemOgrevalaVentilatorjiRow(podsistemOgrevalaVentilatorjiRow);
                }
            }
            // The object is built from the saved row. Monthly results are prepared for every new
            // subsystem, but the regulator and fan lists are prepared only when their rows were
            // created above.
            PodsistemOgrevala podsistemOgrevala = new PodsistemOgrevala(podsistemOgrevalaRow, this);
            podsistemOgrevala.PripraviMesecneRezultate();
            if (regulatorjiVentilatorji)
            {
                podsistemOgrevala.PripraviRegulatorjiInVentilatorji();
            }
            // The project-wide lists take the object's own Regulatorji, RegulatorjiInVentilatorji
            // and Ventilatorji entries, which BrisiPodsistemOgrevala later removes one by one.
            this.Projekt.PodsistemiOgrevala.Add(podsistemOgrevala);
            this.Projekt.PodsistemOgrevalaRegulatorji.AddRange(podsistemOgrevala.Regulatorji);
            this.Projekt.PodsistemOgrevalaRegulatorjiInVentilatorji.AddRange(podsistemOgrevala.RegulatorjiInVentilatorji);
            this.Projekt.PodsistemOgrevalaVentilatorji.AddRange(podsistemOgrevala.Ventilatorji);
            this.PodsistemOgrevala.Add(podsistemOgrevala);
            // Izracunaj runs only after the object sits in both the project and zone lists.
            podsistemOgrevala.Izracunaj();   
            return podsistemOgrevala;
        }
        #endregion

        #region Brisi
        /// <summary>
        /// Removes a heating subsystem and everything hanging from it. The ref parameter lets the
        /// method set the caller's variable to null at the end.
        /// </summary>
        public void BrisiPodsistemOgrevala(ref PodsistemOgrevala podsistemOgrevala)
        {
            // UporabljenV is copied into an array first, so the loop is not disturbed if unlinking
            // a dependent changes that collection.
            Element[] tmp = new Element[podsistemOgrevala.UporabljenV.Count];
            podsistemOgrevala.UporabljenV.GetAsList().CopyTo(tmp);
            foreach (Element e in tmp)
            {
                // Only distribution subsystems are unlinked. Their link is set to -1 and they are
                // recalculated at once; other dependent element types are left as they are.
                if (e is PodsistemRazvodOgrevalnegaSistema)
                {
                    PodsistemRazvodOgrevalnegaSistema prors = (PodsistemRazvodOgrevalnegaSistema)e;
                    prors.PodsistemOgrevalaElementID = -1;
                    prors.Izracunaj();
                }
            }
            tmp = null;

            // Each regulator row is marked deleted and the object is dropped from the project
            // list. The subsystem's own list is cleared only later, so these foreach loops never
            // modify the list they iterate.
            foreach (PodsistemOgrevalaRegulator porrow in podsistemOgrevala.Regulatorji)
            {
                porrow.PodsistemOgrevalaRegulatorRow.Delete();
                this.Projekt.PodsistemOgrevalaRegulatorji.Remove(porrow);
            }
            foreach (PodsistemOgrevalaRegulatorInVentilator porivrow in podsistemOgrevala.RegulatorjiInVentilatorji)
            {
                porivrow.PodsistemOgrevalaRegulatorInVentilatorRow.Delete();
                this.Projekt.PodsistemOgrevalaRegulatorjiInVentilatorji.Remove(porivrow);
            }
            foreach (PodsistemOgrevalaVentilator povrow in podsistemOgrevala.Ventilatorji)
            {
                povrow.PodsistemOgrevalaVentilatorRow.Delete();
                this.Projekt.PodsistemOgrevalaVentilatorji.Remove(povrow);
            }
            // Monthly result rows are only deleted, since they are not held in any project-wide
            // list here.
            foreach (PodsistemOgrevalaMesecniRezultat mesecniRezultat in podsistemOgrevala.MesecniRezultati)
            {
                mesecniRezultat.PodsistemOgrevalaMesecniRezultatRow.Delete();
            }
            // Errors recorded for this element are removed while the subsystem is still intact,
            // before its lists are cleared and its row deleted.
            this.Projekt.BrisiNapakeElementaCone(podsistemOgrevala);
            podsistemOgrevala.MesecniRezultati.Clear();
            podsistemOgrevala.Regulatorji.Clear();
            podsistemOgrevala.RegulatorjiInVentilatorji.Clear();
            podsistemOgrevala.Ventilatorji.Clear();
            // The main row is deleted after all its child and monthly rows.
            podsistemOgrevala.PodsistemOgrevalaRow.Delete();
            this.PodsistemOgrevala.Remove(podsistemOgrevala);
            this.Projekt.PodsistemiOgrevala.Remove(podsistemOgrevala);
            podsistemOgrevala = null;
            // Setting this flag marks the project for a full recalculation after the removal.
            this.Projekt.PreracunajProjekt = true;
        }
        #endregion

        #region Podvoji
        /// <summary>
        /// Copies a heating subsystem within this zone, together with its regulator, fan and
        /// regulator-and-fan rows, and returns the new registered and calculated object.
        /// </summary>
        public PodsistemOgrevala PodvojiPodsitemOgrevala(PodsistemOgrevala podsistemOgrevala)
        {
            // SaveToRow runs first so the row copied below holds the object's current values
            // rather than stale ones.
            podsistemOgrevala.SaveToRow();

            ProjektDataSet.PodsistemOgrevalaRow podsistemOgrevalaRow = ProjektDataSet.PodsistemOgrevala.NewPodsistemOgrevalaRow();
            // Assigning ItemArray overwrites every column, including the key, so the ElementID the
            // new row came with is saved and restored. This keeps the copy from sharing the
            // source's ElementID.
            int elementID = podsistemOgrevalaRow.ElementID;
            podsistemOgrevalaRow.ItemArray = podsistemOgrevala.PodsistemOgrevalaRow.ItemArray;
            podsistemOgrevalaRow.ElementID = elementID;
            ProjektDataSet.PodsistemOgrevala.AddPodsistemOgrevalaRow(podsistemOgrevalaRow);
            // The copy is saved before its children are built, and each child then takes this
            // row's ElementID.
            this.DataAccess.Projekt.PodsistemOgrevalaTableAdapter.Update(podsistemOgrevalaRow);
            foreach (PodsistemOgrevalaRegulator por in podsistemOgrevala.Regulatorji)
            {
                ProjektDataSet.PodsistemOgrevalaRegulatorjiRow porrow = ProjektDataSet.PodsistemOgrevalaRegulatorji.NewPodsistemOgrevalaRegulatorjiRow();
                // Each child keeps the ElementPodrobnostID of its own new row, while ElementID is
                // repointed from the source subsystem to the copy.
                int elementPodrobnostID = porrow.ElementPodrobnostID;
                porrow.ItemArray = por.PodsistemOgrevalaRegulatorRow.ItemArray;
                porrow.ElementID = podsistemOgrevalaRow.ElementID;
                porrow.ElementPodrobnostID = elementPodrobnostID;
                ProjektDataSet.PodsistemOgrevalaRegulatorji.AddPodsistemOgrevalaRegulatorjiRow(porrow);
            }
            foreach (PodsistemOgrevalaVentilator pov in podsistemOgrevala.Ventilatorji)
            {
                ProjektDataSet.PodsistemOgrevalaVentilatorjiRow povrow = ProjektDataSet.PodsistemOgrevalaVentilatorji.NewPodsistemOgrevalaVentilatorjiRow();
                int elementPodrobnostID = povrow.ElementPodrobnostID;
                povrow.ItemArray = pov.PodsistemOgrevalaVentilatorRow.ItemArray;
                povrow.ElementID = podsistemOgrevalaRow.ElementID;
                povrow.ElementPodrobnostID = elementPodrobnostID;
                ProjektDataSet.PodsistemOgrevalaVentilatorji.AddPodsistemOgrevalaVentilatorjiRow(povrow);
            }
            // DodajPodsistemOgrevala creates no regulator-and-fan rows, but any that exist on the
            // source are copied the same way.
            foreach (PodsistemOgrevalaRegulatorInVentilator poriv in podsistemOgrevala.RegulatorjiInVentilatorji)
            {
                ProjektDataSet.PodsistemOgrevalaRegulatorjiInVentilatorjiRow porowiv = ProjektDataSet.PodsistemOgrevalaRegulatorjiInVentilatorji.NewPodsistemOgrevalaRegulatorjiInVentilatorjiRow();
                int elementPodrobnostID = porowiv.ElementPodrobnostID;
                porowiv.ItemArray = poriv.PodsistemOgrevalaRegulatorInVentilatorRow.ItemArray;
                porowiv.ElementID = podsistemOgrevalaRow.ElementID;
                porowiv.ElementPodrobnostID = elementPodrobnostID;
                ProjektDataSet.PodsistemOgrevalaRegulatorjiInVentilatorji.AddPodsistemOgrevalaRegulatorjiInVentilatorjiRow(porowiv);
            }
            // Monthly results are prepared fresh instead of being copied, and no UporabljenV links
            // of the source are carried over to the copy.
            PodsistemOgrevala podsistemOgrevalaNew = new PodsistemOgrevala(podsistemOgrevalaRow, this);
            podsistemOgrevalaNew.PripraviMesecneRezultate();
            this.PodsistemOgrevala.Add(podsistemOgrevalaNew);
            this.Projekt.PodsistemOgrevalaRegulatorji.AddRange(podsistemOgrevalaNew.Regulatorji);
            this.Projekt.PodsistemOgrevalaRegulatorjiInVentilatorji.AddRange(podsistemOgrevalaNew.RegulatorjiInVentilatorji);
            this.Projekt.PodsistemOgrevalaVentilatorji.AddRange(podsistemOgrevalaNew.Ventilatorji);
            this.Projekt.PodsistemiOgrevala.Add(podsistemOgrevalaNew);
            // The copy is calculated only after it is registered in the zone and project lists.
            podsistemOgrevalaNew.Izracunaj();
            return podsistemOgrevalaNew;
        }
        #endregion

        #region PodsistemOgrevala Ogrevalna plošča-radiator pogoji

        /// <summary>
        /// True when the zone holds at least one heating subsystem, whatever hg is.
        /// </summary>
        public bool PodsistemOgrevalaPrisotni
        {
            get
            {
                return (this.PodsistemOgrevala.Count > 0);
            }
        }

        /// <summary>
        /// This uses the same hg &lt;= 4 boundary as DodajPodsistemOgrevala. It and
        /// PodsistemOgrevalaNad4mPrisotni are never both true, and one of them is true exactly when
        /// PodsistemOgrevalaPrisotni is.
        /// </summary>
        public bool PodsistemOgrevalaDo4mPrisotni
        {
            get
            {
                return (this.hg <= 4 && this.PodsistemOgrevala.Count > 0);
            }
        }

        /// <summary>
        /// True only for hg strictly above 4, so hg = 4 counts as the lower group.
        /// </summary>
        public bool PodsistemOgrevalaNad4mPrisotni
        {
            get
            {
                return (this.hg > 4 && this.PodsistemOgrevala.Count > 0);
            }
        }

        #endregion

        /// <summary>
        /// The setter replaces the zone's list only; it does not touch Projekt.HVACSistemi.
        /// </summary>
        public TormedexBindingList<HVACSistem> HVACSistemi
        {
            get
            {
                return hvacSistemi;
            }
            set
            {
                hvacSistemi = value;
            }
        }

        #region HVAC Sistem 1.10
        /// <summary>
        /// The default overload always creates the supply and exhaust extra-element rows.
        /// </summary>
        public HVACSistem DodajHVACSistem()
        {
            return this.DodajHVACSistem(true);
        }
        /// <summary>
        /// Creates an HVAC system row with default values, saves it and optionally adds extra fan
        /// element rows, then returns the registered, linked and calculated object.
        /// </summary>
        public HVACSistem DodajHVACSistem(bool dodatniElementiVentilatorjev)
        {
            ProjektDataSet.HVACSistemiRow hvacsistemiRow = ProjektDataSet.HVACSistemi.NewHVACSistemiRow();
            hvacsistemiRow.ProjektID = this.Projekt.ProjektID;
            hvacsistemiRow.ConaID = this.ConaID;
            hvacsistemiRow.ElementTip = 20;
            hvacsistemiRow.TipNapraveHVACID = 1;
            hvacsistemiRow.nHVAC = 0;
            hvacsistemiRow.etadov = 60;
            hvacsistemiRow.etaodv = 60;
            hvacsistemiRow.deltapZvezdicadov = 0;
            hvacsistemiRow.deltapZvezdicaodv = 0;
            hvacsistemiRow.deltapkonstdov = 0;
            hvacsistemiRow.deltapkonstodv = 0;
            hvacsistemiRow.ZahtevaGledeVlaznostiHVACID = 1;
            hvacsistemiRow.VrstaOvlazevalnikaHVACID = 1;
            hvacsistemiRow.NacinVracanjaOdpadneToploteHVACID = 1;
            hvacsistemiRow.IzkoristekSistemaZaVracanjeOdpadneToplote = 0;
            hvacsistemiRow.TipNapraveGledeNaVracanjeToploteHVACID = 1;
            hvacsistemiRow.RazvodniSistemZnotrajLupineStavbeHVACOgrevanje = true;
            hvacsistemiRow.RazvodniSistemZnotrajLupineStavbeHVACHlajenje = true;
            hvacsistemiRow.AKAHVACOgrevanje = 0;
            hvacsistemiRow.AKAHVACHlajenje = 0;
            hvacsistemiRow.HladilniSistemHVACID = 1;
            hvacsistemiRow.FaktorUcinkovitostGeneratorjaVlageHVACID = 1;
            hvacsistemiRow.OvlazilnikZVodoHVACID = 1;
            hvacsistemiRow.tst = 0;
            hvacsistemiRow.Thetavmech = 0;
            hvacsistemiRow.UCrticaA = 0;
            hvacsistemiRow.UCrticaS = 0;
            hvacsistemiRow.UCrticaV = 0;
            hvacsistemiRow.UCrticaUA = 0;
            hvacsistemiRow.UCrticaUS = 0;
            hvacsistemiRow.UCrticaUV = 0;
            hvacsistemiRow.UVIzoliranoHranilnik = 0;
            hvacsistemiRow.UVNeizoliranoHranilnik = 0;
            hvacsistemiRow.USZunanjiZidIzoliranoHranilnik = 0;
            hvacsistemiRow.USZunanjiZidNeizoliranoHranilnik = 0;
            hvacsistemiRow.USLZunanjiZidIzoliranoHranilnik = 0;
            hvacsistemiRow.USLZunanjiZidNeizoliranoHranilnik = 0;
            hvacsistemiRow.USNotranjaStenaIzoliranoHranilnik = 0;
            hvacsistemiRow.USNotranjaStenaNeizoliranoHranilnik = 0;
            hvacsistemiRow.USLNotranjaStenaIzoliranoHranilnik = 0;
            hvacsistemiRow.USLNotranjaStenaNeizoliranoHranilnik = 0;
            hvacsistemiRow.GrelnikInHranilnikVIstemProstoru = true;
            hvacsistemiRow.TipHranilnikaSZPTVID = 1;
            hvacsistemiRow.Maliqwsl = 0;
            hvacsistemiRow.MaliqwslZnan = false;
            hvacsistemiRow.V = 0;
            hvacsistemiRow.StandardniTemperaturniRezimOgrevalnegaSistemaID = 2;
            hvacsistemiRow.Cirkulacija = false;
            hvacsistemiRow.TipSistemaPROSID = 2;
            hvacsistemiRow.FunkcijaHlajenja = true;
            hvacsistemiRow.NapakaID = 100000;
            hvacsistemiRow.Ur = 0;
            hvacsistemiRow.DniNaTeden = 0;
            // The heating register's storage zone defaults to this zone.
            hvacsistemiRow.ConaNamestitveHranilnikaGrelnegaRegistraConaID = this.ConaID;

            hvacsistemiRow.deltapdov = 0;
            hvacsistemiRow.deltapodv = 0;

            hvacsistemiRow.PSFPDov = 0;
            hvacsistemiRow.PSFPDovZnan = false;
            hvacsistemiRow.PSFPOdv = 0;
            hvacsistemiRow.PSFPOdvZnan = false;

            hvacsistemiRow.OdvodniVentilatorHVACID = 1;
            hvacsistemiRow.DovodniVentilatorHVACID = 1;
            ProjektDataSet.HVACSistemi.AddHVACSistemiRow(hvacsistemiRow);
            // The HVAC row is saved before the extra-element rows are built, because they copy its
            // ElementID.
            this.DataAccess.Projekt.HVACSistemiTableAdapter.Update(hvacsistemiRow);

            if (dodatniElementiVentilatorjev)
            {
                // Each catalogue row yields two rows, one for supply (Tip 4) and one for exhaust
                // (Tip 5), so N catalogue rows give 2N rows, each with Stevilo 0.
                foreach (SifrantiDataSet.MociPrigrajenihElementovVentilatorjevHVACRow mpevr in this.SifrantiDataSet.MociPrigrajenihElementovVentilatorjevHVAC.Rows)
                {
                    ProjektDataSet.HVACSistemiDodatniElementiVentilatorjaDovodaRow hvacsistemiDodatniElementiVentilatorjaDovodaRow = ProjektDataSet.HVACSistemiDodatniElementiVentilatorjaDovoda.NewHVACSistemiDodatniElementiVentilatorjaDovodaRow();
                    hvacsistemiDodatniElementiVentilatorjaDovodaRow.ProjektID = this.Projekt.ProjektID;
                    hvacsistemiDodatniElementiVentilatorjaDovodaRow.ConaID = this.ConaID;
                    hvacsistemiDodatniElementiVentilatorjaDovodaRow.ElementID = hvacsistemiRow.ElementID;
                    hvacsistemiDodatniElementiVentilatorjaDovodaRow.Tip = 4;
                    hvacsistemiDodatniElementiVentilatorjaDovodaRow.Stevilo = 0;
                    hvacsistemiDodatniElementiVentilatorjaDovodaRow.MocPrigrajenegaElementaVentilatorjaHVACID = mpevr.MocPrigrajenegaElementaVentilatorjaHVACID;
                    ProjektDataSet.HVACSistemiDodatniElementiVentilatorjaDovoda.AddHVACSistemiDodatniElementiVentilatorjaDovodaRow(hvacsistemiDodatniElementiVentilatorjaDovodaRow);

                    ProjektDataSet.HVACSistemiDodatniElementiVentilatorjaOdvodaRow hvacsistemiDodatniElementiVentilatorjaOdvodaRow = ProjektDataSet.HVACSistemiDodatniElementiVentilatorjaOdvoda.NewHVACSistemiDodatniElementiVentilatorjaOdvodaRow();
                    hvacsistemiDodatniElementiVentilatorjaOdvodaRow.ProjektID = this.Projekt.ProjektID;
                    hvacsistemiDodatniElementiVentilatorjaOdvodaRow.ConaID = this.ConaID;
                    hvacsistemiDodatniElementiVentilatorjaOdvodaRow.ElementID = hvacsistemiRow.ElementID;
                    hvacsistemiDodatniElementiVentilatorjaOdvodaRow.Tip = 5;
                    hvacsistemiDodatniElementiVentilatorjaOdvodaRow.Stevilo = 0;
                    hvacsistemiDodatniElementiVentilatorjaOdvodaRow.MocPrigrajenegaElementaVentilatorjaHVACID = mpevr.MocPrigrajenegaElementaVentilatorjaHVACID;
                    ProjektDataSet.HVACSistemiDodatniElementiVentilatorjaOdvoda.AddHVACSistemiDodatniElementiVentilatorjaOdvodaRow(hvacsistemiDodatniElementiVentilatorjaOdvodaRow);
                }
            }

            // The object is built after all its rows exist, and it is added to the zone list and
            // then the project list.
            HVACSistem hvacSistem = new HVACSistem(hvacsistemiRow, this);
            hvacSistem.PripraviMesecneRezultate();
            this.HVACSistemi.Add(hvacSistem);
            this.Projekt.HVACSistemi.Add(hvacSistem);

            this.Projekt.HVACSistemiDodatniElementVentilatorjaDovoda.AddRange(hvacSistem.DodatniElementiVentilatorjaDovoda);
            this.Projekt.HVACSistemiDodatniElementVentilatorjaOdvoda.AddRange(hvacSistem.DodatniElementiVentilatorjaOdvoda);

            // InitUsedObjects runs before Izracunaj, so the calculation sees the object's links
            // already set up.
            hvacSistem.InitUsedObjects();
            hvacSistem.Izracunaj();

            return hvacSistem;
        }

        /// <summary>
        /// Removes an HVAC system with its distribution entries, operating modes, extra fan
        /// elements and monthly results, then nulls the caller's reference and marks the project
        /// for recalculation.
        /// </summary>
        public void BrisiHVACSistem(ref HVACSistem hvacSistem)
        {
            // The system is first detached from the storage-zone object that lists it as a user.
            if (hvacSistem.GrelniRegisterConaNamestitveHranilnika != null)
            {
                hvacSistem.GrelniRegisterConaNamestitveHranilnika.UporabljenaV.Remove(hvacSistem);
            }
            // Each removal takes element 0 until the list is empty, which lets the Brisi method
            // change the list. Each call must remove that element from the list, or the loop never
            // ends.
            while (hvacSistem.GrelniRegisterRazvod.Count > 0)
            {
                HVACSistemiRazvodGrelnegaRegistra hsrgr = hvacSistem.GrelniRegisterRazvod[0];
                hvacSistem.BrisiGrelniRegisterRazvod(ref hsrgr);
            }
            while (hvacSistem.GrelniRegisterRazvodHranilnika.Count > 0)
            {
                HVACSistemiGrelniRegisterRazvodHranilnika hsrgrh = hvacSistem.GrelniRegisterRazvodHranilnika[0];
                hvacSistem.BrisiGrelniRegisterHranilnikRazvod(ref hsrgrh);
            }
            while (hvacSistem.RezimiDelovanja.Count > 0)
            {
                HVACSistemiRezimDelovanja hsrd = hvacSistem.RezimiDelovanja[0];
                hvacSistem.BrisiRezimDelovanja(ref hsrd);
            }
            // The supply and exhaust extra-element rows are deleted and dropped from the project
            // lists; foreach is fine here because the system's own lists are not changed inside
            // the loop.
            foreach (HVACSistemiDodatniElementVentilatorjaDovoda hsdevh in hvacSistem.DodatniElementiVentilatorjaDovoda)
            {
                hsdevh.HVACSistemiDodatniElementiVentilatorjaDovodaRow.Delete();
                this.Projekt.HVACSistemiDodatniElementVentilatorjaDovoda.Remove(hsdevh);
            }
            foreach (HVACSistemiDodatniElementVentilatorjaOdvoda hsdevo in hvacSistem.DodatniElementiVentilatorjaOdvoda)
            {
                hsdevo.HVACSistemiDodatniElementiVentilatorjaOdvodaRow.Delete();
                this.Projekt.HVACSistemiDodatniElementVentilatorjaOdvoda.Remove(hsdevo);
            }
            foreach (HVACSistemiMesecniRezultat mesecniRezultat in hvacSistem.MesecniRezultati)
            {
                mesecniRezultat.HVACSistemiMesecniRezultatRow.Delete();
            }
            hvacSistem.GrelniRegisterRazvod.Clear();
            hvacSistem.GrelniRegisterRazvodHranilnika.Clear();
            hvacSistem.MesecniRezultati.Clear();
            hvacSistem.RezimiDelovanja.Clear();
            // The main row is deleted only after every dependent row.
            hvacSistem.HVACSistemRow.Delete();
            this.HVACSistemi.Remove(hvacSistem);
            this.Projekt.HVACSistemi.Remove(hvacSistem);
            hvacSistem = null;
            this.Projekt.PreracunajProjekt = true;
        }

        /// <summary>
        /// Reading gives whether any HVAC system exists. Setting false deletes them all; setting
        /// true adds one only when none exists, so repeated true assignments never create a second
        /// system.
        /// </summary>
        public bool HVACSistemIzbran
        {
            get
            {
                return (this.HVACSistemi.Count > 0);
            }
            set
            {
                // The loop always deletes entry 0 through BrisiHVACSistem, which removes it from
                // this list on each pass.
                if (!value)
                {
                    while (this.HVACSistemi.Count > 0)
                    {
                        HVACSistem hvacsistemi = this.HVACSistemi[0];
                        this.BrisiHVACSistem(ref hvacsistemi);
                    }
                    this.HVACSistemi.Clear();
                }
                else if (this.HVACSistemi.Count == 0)
                {
                    DodajHVACSistem();
                }
            }
        }
        #endregion

        /// <summary>
        /// The setter replaces the zone's list reference only.
        /// </summary>
        public TormedexBindingList<DovedenaEnergijaZaHlajenje> DovedenaEnergijaZaHlajenje
        {
            get
            {
                return dovedenaEnergijaZaHlajenje;
            }
            set
            {
                dovedenaEnergijaZaHlajenje = value;
            }
        }

        /// <summary>
        /// Follows the same pattern as HVACSistemIzbran: false deletes every entry one at a time
        /// from index 0, and true adds one entry only when the list is empty.
        /// </summary>
        public bool DovedenaEnergijaZaHlajenjeIzbran
        {
            get
            {
                return (this.DovedenaEnergijaZaHlajenje.Count > 0);
            }
            set
            {
                if (!value)
                {
                    while (this.DovedenaEnergijaZaHlajenje.Count > 0)
                    {
                        DovedenaEnergijaZaHlajenje dezh = this.DovedenaEnergijaZaHlajenje[0];
                        this.BrisiDovedenoEnergijoZaHlajenje(ref dezh);
                    }
                    this.DovedenaEnergijaZaHlajenje.Clear();
                }
                else if (this.DovedenaEnergijaZaHlajenje.Count == 0)
                {
                    DodajDovedenoEnergijoZaHlajenje();
                }
            }
        }
    }
    #endregion

}

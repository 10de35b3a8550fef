/*
 * Holds one SPTE element of a Projekt: its scalar settings and results mirrored from a
 * ProjektDataSet.SPTERow, a list of per-month result objects, and a list of heat-input entries
 * into distribution subsystems. Values move between the row, the private fields and XML through
 * the Internal load, save, export and import methods, which LoadFromRow, SaveToRow, ExportToXML
 * and ImportFromXML extend by cascading to the child objects. The link to an EnergentProjekta is
 * kept as an ID and resolved to an object by InitUsedObjects, while ReloadID and UpdateLinks copy
 * IDs back after objects change. Izracunaj checks the setup, reports an error code to the Projekt
 * on failure, and otherwise fills monthly and total Qf values from Moc, three percentage shares
 * and operating hours, capped by the demand the Projekt still reports. PripraviMesecneRezultate
 * must have built the monthly rows before Izracunaj can produce any monthly figures.
 */
using System.Collections.Generic;
using Telnolio.DataSets.ProjektDataSetTableAdapters;
using Telnolio.DataSets;
using System.Xml;
using ElveRen;
using Telnolio.ProjektObjects.ConaObjects;

namespace Telnolio.ProjektObjects
{
    /// <summary>
    /// Wraps a single SPTERow and keeps in-memory copies of its columns, so edits go through the
    /// property setters and reach the row only when SaveToRow runs.
    /// </summary>
    public class SPTE:ElementProjektaSPrioriteto
    {
        /// <summary>
        /// Backing data row, read by InternalLoadFromRow and written by InternalSaveToRow; its
        /// child rows seed both lists below.
        /// </summary>
        private ProjektDataSet.SPTERow spteRow;
        /// <summary>
        /// One entry per row from Projekt.MesecniRezultatiInfo after PripraviMesecneRezultate;
        /// Izracunaj reads and writes it by month index.
        /// </summary>
        private TormedexBindingList<SPTEMesecniRezultati> mesecniRezultati;
        /// <summary>
        /// Uporabljen energent za delovanje generatorja toplote
        /// </summary>
        private EnergentProjekta energentProjekta;
        /// <summary>
        /// Potreba po električni energiji
        /// </summary>
        private double qp;
        /// <summary>
        /// Vnešene toplote v razvodne sisteme
        /// </summary>
        private TormedexBindingList<VnesenaToplotaSPTEVRazvodniSistemOgreval> vnesenaToplotaVRazvodneSisteme;

        #region Privremenne spremenljivke

        /// <summary>
        /// The fields in this region mirror the SPTERow columns one to one and are what the XML
        /// export and import read and write.
        /// </summary>
        private int elementID;
        private int projektID;
        private int elementTip;
        private string sifraElementa;
        private string opisElementa;
        /// <summary>
        /// Holds -1 when no EnergentProjekta is linked (set by ReloadID and UpdateLinks), and the
        /// mapped ID after an XML import.
        /// </summary>
        private int energentProjektaID;
        private double kolicinaEnergenta;
        private double cenaEnergenta;
        private double emisijeCO2;
        private double moc;
        private double delezQ;
        private double delezE;
        private double delezL;
        private double ur;
        private double dniNaTeden;
        private double qfSPTE;
        private double qfSPTEh;
        private double qfSPTEw;
        private double qfSPTEE;
        private double qfSPTEl;
        private int prioritetaZaSZPTV;
        private bool generatorToploteSFunkcijoPripraveTopleVode;

        #endregion

        public ProjektDataSet.SPTERow SPTERow
        {
            get { return spteRow; }
            set { this.spteRow = value; }
        }

        public TormedexBindingList<SPTEMesecniRezultati> MesecniRezultati
        {
            get { return mesecniRezultati; }
            set { mesecniRezultati = value; }
        }

        public EnergentProjekta EnergentProjekta
        {
            get { return energentProjekta; }
        }

        /// <summary>
        /// Marks the object modified and creates both lists before LoadFromRow, because LoadFromRow
        /// adds to them. energentProjekta stays null until InitUsedObjects resolves it from the
        /// loaded ID.
        /// </summary>
        public SPTE(ProjektDataSet.SPTERow spteRow, Projekt projekt) : base(projekt)
        {
            this.modified = true;

            mesecniRezultati = new TormedexBindingList<SPTEMesecniRezultati>();
            vnesenaToplotaVRazvodneSisteme = new TormedexBindingList<VnesenaToplotaSPTEVRazvodniSistemOgreval>();

            this.spteRow = spteRow;
            this.energentProjekta = null;

            LoadFromRow();
        }
        
        
        #region Nalaganje, shranjevanje, obnova strukture

        /// <summary>
        /// Loads the scalar fields through the base class and then wraps every related child row of
        /// spteRow. The lists are not cleared first, so the method relies on starting from empty
        /// lists as the constructor provides.
        /// </summary>
        public override void LoadFromRow()
        {
            base.LoadFromRow();
            this.modified = true;

            // MesecniRezultati
            foreach (ProjektDataSet.SPTEMesecniRezultatiRow curRow in SPTERow.GetSPTEMesecniRezultatiRows())
            {
                MesecniRezultati.Add(new SPTEMesecniRezultati(curRow, this));
            }

            // VnesenaToplotaSPTEVRazvodniSistemOgreval
            foreach (ProjektDataSet.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow curRow in SPTERow.GetVnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRows())
            {
                vnesenaToplotaVRazvodneSisteme.Add(new VnesenaToplotaSPTEVRazvodniSistemOgreval(curRow, this));
            }
        }

        /// <summary>
        /// Writes the fields through the base class, clears the modified flag, then has each
        /// monthly result and heat-input entry write itself back to its own row.
        /// </summary>
        public override void SaveToRow()
        {
            base.SaveToRow();
            this.modified = false;

            // MesecniRezultati
            foreach (SPTEMesecniRezultati curRezultat in MesecniRezultati)
            {
                curRezultat.SaveToRow();
            }

            // VnesenaToplotaSPTEVRazvodniSistemOgreval
            foreach (VnesenaToplotaSPTEVRazvodniSistemOgreval curRazvod in VnesenaToplotaVRazvodneSisteme)
            {
                curRazvod.SaveToRow();
            }
        }

        #endregion

        #region To XML

        /// <summary>
        /// Reads the SPTE element as parentElement.LastChild, which InternalExportToXML appends at
        /// its end. Nothing may be appended to parentElement between the base export and that line,
        /// or the child lists would attach to the wrong node.
        /// </summary>
        public override void ExportToXML(XmlElement parentElement)
        {
            base.ExportToXML(parentElement);
            
            XmlNode spteNode = parentElement.LastChild;

            // Monthly results are exported under their own wrapper element, but ImportFromXML does
            // not read this section back.
            XmlElement rezultatiElement = parentElement.OwnerDocument.CreateElement("MesecniRezultati");
            spteNode.AppendChild(rezultatiElement);

            // MesecniRezultati
            foreach (SPTEMesecniRezultati curRezultat in MesecniRezultati)
            {
                curRezultat.ExportToXML(rezultatiElement);
            }

            // VnesenaToplotaVRazvodneSisteme
            XmlElement razvodElement = parentElement.OwnerDocument.CreateElement("VnesenaToplotaVRazvodneSisteme");
            spteNode.AppendChild(razvodElement);

            foreach (VnesenaToplotaSPTEVRazvodniSistemOgreval curRazvod in VnesenaToplotaVRazvodneSisteme)
            {
                curRazvod.ExportToXML(razvodElement);
            }
        }

        /// <summary>
        /// Reads the scalar fields, then recreates each heat-input entry. DodajVnesenoToploto first
        /// makes an entry with defaults (share 100, first distribution subsystem) and runs
        /// Izracunaj, and the imported values then overwrite those defaults. Links are resolved
        /// only at the end, once the mapped IDs are in place. Always returns true.
        /// </summary>
        public override bool ImportFromXML(XmlElement element, XMLImportHelper importHelper)
        {
            InternalImportFromXML(element, importHelper);

            // VnesenaToplotaVRazvodneSisteme
            
            XmlNodeList curRazvodXMLList = element.SelectNodes("VnesenaToplotaVRazvodneSisteme/VnesenaToplotaGeneratorjaToploteVRazvodniSistemOgreval");

            foreach (XmlNode curRazvodNode in curRazvodXMLList)
            {
                VnesenaToplotaSPTEVRazvodniSistemOgreval curRazvod = DodajVnesenoToploto();
                curRazvod.ImportFromXML((XmlElement)curRazvodNode, importHelper);
            }

            // Rekonstrukcija povezav s pomočjo zapomnjenih ID identifikatorjev
            InitUsedObjects();

            return true;
        }

        #endregion
        
        /// <summary>
        /// Replaces the monthly results with a fresh set built from Projekt.MesecniRezultatiInfo.
        /// The existing rows are deleted and pushed to the database through the table adapter
        /// first, so the deletions are stored before the new rows are inserted by the second
        /// Update.
        /// </summary>
        public void PripraviMesecneRezultate()
        {
            foreach (SPTEMesecniRezultati curMesRez in MesecniRezultati)
            {
                curMesRez.SPTEMesecniRezultatiRow.Delete();
            }

            DataAccess.Projekt.SPTEMesecniRezultatiTableAdapter.Update(ProjektDataSet.SPTEMesecniRezultati);
            
            MesecniRezultati.Clear();
            
            // Each new row copies month, day count and heating-period data from the project info,
            // so the list order and length follow Projekt.MesecniRezultatiInfo. Izracunaj uses the
            // same index for the zone's monthly results.
            foreach (MesecniRezultatInfo curMesecniRezultatInfo in Projekt.MesecniRezultatiInfo)
            {
                ProjektDataSet.SPTEMesecniRezultatiRow newMesecniRezultat = ProjektDataSet.SPTEMesecniRezultati.NewSPTEMesecniRezultatiRow();

                newMesecniRezultat.ProjektID = ProjektID;
                newMesecniRezultat.ElementID = ElementID;
                newMesecniRezultat.RezultatID = curMesecniRezultatInfo.RezultatID;
                newMesecniRezultat.MesecID = curMesecniRezultatInfo.MesecID;
                newMesecniRezultat.Dni = curMesecniRezultatInfo.Dni;
                newMesecniRezultat.DniOgrevanja = curMesecniRezultatInfo.DniOgrevanja;
                newMesecniRezultat.ZacetekOgrevanjaVMesecu = curMesecniRezultatInfo.ZacetekOgrevanja;
                newMesecniRezultat.KonecOgrevanjaVMesecu = curMesecniRezultatInfo.KonecOgrevanja;
                ProjektDataSet.SPTEMesecniRezultati.AddSPTEMesecniRezultatiRow(newMesecniRezultat);
                MesecniRezultati.Add(new SPTEMesecniRezultati(newMesecniRezultat, this));
            }

            // Dodamo pripadajoče mesečne rezultate
            DataAccess.Projekt.SPTEMesecniRezultatiTableAdapter.Update(ProjektDataSet.SPTEMesecniRezultati);
        }

        /// <summary>
        /// Refreshes cached IDs after the database may have assigned new keys: elementID from the
        /// row, projektID from the Projekt, and the energent ID from the linked object, or -1 if
        /// there is none. The children then refresh their own IDs.
        /// </summary>
        public override void ReloadID()
        {
            elementID = SPTERow.ElementID;
            projektID = Projekt.ProjektID;

            if (EnergentProjekta != null)
            {
                energentProjektaID = EnergentProjekta.EnergentProjektaID;
            }
            else
            {
                energentProjektaID = -1;
            }

            foreach (SPTEMesecniRezultati curMesecni in MesecniRezultati)
            {
                curMesecni.ReloadID();
            }

            foreach (VnesenaToplotaSPTEVRazvodniSistemOgreval curVnesenaToplota in VnesenaToplotaVRazvodneSisteme)
            {
                curVnesenaToplota.ReloadID();
            }
        }

        /// <summary>
        /// Syncs only energentProjektaID with the currently linked object, using -1 when none is
        /// linked.
        /// </summary>
        public override void UpdateLinks()
        {
            if (EnergentProjekta != null)
            {
                energentProjektaID = EnergentProjekta.EnergentProjektaID;
            }
            else
            {
                energentProjektaID = -1;
            }
        }
        
        /// <summary>
        /// Turns the stored EnergentProjektaID into an object and registers this element in that
        /// object's UporabljenV list. If the ID matches no energent, energentProjekta becomes null,
        /// and Izracunaj later fails with code 3100.
        /// </summary>
        public override void InitUsedObjects()
        {
            base.InitUsedObjects();

            energentProjekta = Projekt.DobiEnergentProjekta(EnergentProjektaID);

            if (EnergentProjekta != null)
            {
                EnergentProjekta.UporabljenV.Add(this);
            }

            // VnesenaToplotaVRazvodneSisteme
            foreach (VnesenaToplotaSPTEVRazvodniSistemOgreval curRazvod in VnesenaToplotaVRazvodneSisteme)
            {
                curRazvod.InitUsedObjects();
            }
        }

        /// <summary>
        /// The getter always composes "SifraElementa - OpisElementa", for example "K1 - Kotel", so
        /// a value passed to the setter is stored in the base class but is not what this getter
        /// returns.
        /// </summary>
        public override string SkupenOpis
        {
            get
            {
                return SifraElementa + " - " + OpisElementa;
            }
            set
            {
                base.SkupenOpis = value;
            }
        }

        /// <summary>
        /// Sum of the three percentage shares. Izracunaj accepts only an exact total of 100, for
        /// example 60 + 30 + 10.
        /// </summary>
        public double DeleziSkupaj
        {
            get { return DelezQ + DelezE + DelezL; }
        }

        /// <summary>
        /// Validates in a fixed order and stops at the first failure: shares, energent, presence of
        /// heat-input entries, then each entry's distribution subsystem, then the hot-water system.
        /// On failure it registers NapakaID with the Projekt and returns false, leaving the
        /// previous results untouched. On success it recomputes all monthly and total Qf values and
        /// sets NapakaID to 0.
        /// </summary>
        public override bool Izracunaj()
        {
            // Flags the project for recalculation and clears this element's earlier errors before
            // new ones are added. NapakaID is given a placeholder that is always replaced, either
            // by an error code or by 0 at the end.
            Projekt.PreracunajProjekt = true;
            Projekt.BrisiNapakeElementaProjekta(this);
            NapakaID = 100000;

            // This is an exact floating-point comparison, so shares such as 33.3 + 33.3 + 33.3
            // fail.
            if (DeleziSkupaj != 100)
            {
                NapakaID = 3101;
                Projekt.DodajNapakoElementaProjekta(this, NapakaID);
                return false;
            }

            if (EnergentProjekta == null)
            {
                NapakaID = 3100;
                Projekt.DodajNapakoElementaProjekta(this, NapakaID);
                return false;
            }

            // Preverimo delovanje vnešene toplote v razvodne sisteme
            if (VnesenaToplotaVRazvodneSisteme.Count == 0)
            {
                NapakaID = 3107;
                Projekt.DodajNapakoElementaProjekta(this, NapakaID);
                return false;
            }

            // Each entry must point to a distribution subsystem that itself has no error. The
            // first bad entry gets its own code (3102 or 3104) and the element gets 3103 or 3105.
            // Entries checked before it have already been reset to 0, while later ones keep their
            // old codes.
            foreach (VnesenaToplotaSPTEVRazvodniSistemOgreval curVnesenaToplota in VnesenaToplotaVRazvodneSisteme)
            {
                // Preverimo, če je pravilno izbran razvodni sistem
                if (curVnesenaToplota.PodsistemRazvodOgrevalnegaSistema == null)
                {
                    curVnesenaToplota.NapakaID = 3102;

                    NapakaID = 3103;
                    Projekt.DodajNapakoElementaProjekta(this, NapakaID);
                    return false;
                }
                else
                {
                    if (curVnesenaToplota.PodsistemRazvodOgrevalnegaSistema.NapakaID != 0)
                    {
                        curVnesenaToplota.NapakaID = 3104;

                        NapakaID = 3105;
                        Projekt.DodajNapakoElementaProjekta(this, NapakaID);
                        return false;
                    }
                }

                // Nastavimo napako na 0
                curVnesenaToplota.NapakaID = 0;
            }

            // Najdemo najzahtevnejši ogrevalni sistem
            PodsistemOgrevala podsistemOgrevala = Projekt.GetNajboljZahtevenOgrevalniSistemZaElement(this);

            // Only the first hot-water system of the project is considered, and only when the
            // project marks one as selected. The object is used here solely for the null check
            // below.
            SistemZaPripravoTopleVode sistemZaPripravoTopleVode = null;
            if (Projekt.SistemZaPripravoTopleVodeIzbran)
            {
                sistemZaPripravoTopleVode = Projekt.SistemZaPripravoTopleVode[0];
            }

            if (GeneratorToploteSFunkcijoPripraveTopleVode)
            {
                if (sistemZaPripravoTopleVode == null)
                {
                    NapakaID = 3106;
                    Projekt.DodajNapakoElementaProjekta(this, NapakaID);
                    return false;
                }
            }

            // Totals are zeroed so the monthly += accumulation starts fresh. KolicinaEnergenta,
            // EmisijeCO2, CenaEnergenta and Qp are zeroed here and not computed again in this
            // method.
            QfSPTE = 0;
            QfSPTEh = 0;
            QfSPTEw = 0;
            QfSPTEE = 0;
            QfSPTEl = 0;
            KolicinaEnergenta = 0;
            EmisijeCO2 = 0;
            CenaEnergenta = 0;
            Qp = 0;

            // Po mesecih
            for (int mesec = 0; mesec < MesecniRezultati.Count; mesec++)
            {
                // Each month is cleared first, so components whose condition does not apply (for
                // example hot water when the flag is off) stay at 0 instead of keeping values from
                // a previous run.
                MesecniRezultati[mesec].QfSPTE = 0;
                MesecniRezultati[mesec].QfSPTEh = 0;
                MesecniRezultati[mesec].QfSPTEw = 0;
                MesecniRezultati[mesec].QfSPTEE = 0;
                MesecniRezultati[mesec].QfSPTEl = 0;
                MesecniRezultati[mesec].KolicinaEnergenta = 0;
                MesecniRezultati[mesec].EmisijeCO2 = 0;
                MesecniRezultati[mesec].CenaEnergenta = 0;
                MesecniRezultati[mesec].Qp = 0;

                // Operating hours in the month, from its day count scaled to the weekly schedule.
                // For example, 31 days, DniNaTeden 5 and Ur 8 give 31 / 7 × 5 × 8 ≈ 177.14 h.
                double ur360 = MesecniRezultati[mesec].Dni / 7.0 * DniNaTeden * Ur;

                //Ogrevanje ur dnevno
                if (podsistemOgrevala.Cona.MesecniRezultati[mesec].th != 0)
                {
                    // Heating output is computed only in months where the zone of the most
                    // demanding heating subsystem has a nonzero th for the same month index. When
                    // the generator also prepares hot water, the thermal share is split in half
                    // between heating and hot water.
                    double delitelj = 1;

                    if (GeneratorToploteSFunkcijoPripraveTopleVode)
                    {
                        delitelj = 2;
                    }

                    // Remaining heating demand the project still assigns to this element for the
                    // month; it caps the output below.
                    double QhinPripravljen = Projekt.GetPreostanekQhindZaElement(this, mesec);

                    // Example: Moc 10, DelezQ 60, delitelj 2 and 177.14 h give 10 × 60 / 100 / 2 ×
                    // 177.14 ≈ 531.4.
                    MesecniRezultati[mesec].QfSPTEh = Moc * DelezQ / 100 / delitelj * ur360;

                    double EnegretOddajanje = MesecniRezultati[mesec].QfSPTEh - QhinPripravljen;

                    // Subtracting the excess leaves QfSPTEh equal to the remaining demand. For
                    // example, with 531.4 computed and 400 remaining, the result is 400. A
                    // computed value at or below the demand is kept as is.
                    if (EnegretOddajanje > 0)
                    {
                        MesecniRezultati[mesec].QfSPTEh = MesecniRezultati[mesec].QfSPTEh - EnegretOddajanje;
                    }
                }

                //Priprava topla voda za ogrevalne generatorje z funkcijo priprave tople vode
                if (GeneratorToploteSFunkcijoPripraveTopleVode)
                {                                        
                    // Hot water uses the other half of the thermal share, with the same form of
                    // cap against the remaining demand reported for the month.
                    double QwOutPripravljen = Projekt.GetPreostanekQwoutgZaElement(this, mesec);

                    // Example: Moc 10, DelezQ 60 and 177.14 h give 10 × 60 / 100 × 0.5 × 177.14 ≈
                    // 531.4, the same as the halved heating value.
                    MesecniRezultati[mesec].QfSPTEw = Moc * DelezQ / 100 * 0.5 * ur360;

                    double EnegretOddajanje = MesecniRezultati[mesec].QfSPTEw - QwOutPripravljen;

                    // As with heating, a positive excess lowers QfSPTEw to exactly the remaining
                    // hot-water demand.
                    if (EnegretOddajanje > 0)
                    {
                        MesecniRezultati[mesec].QfSPTEw = MesecniRezultati[mesec].QfSPTEw - EnegretOddajanje;
                    }
                }

                //Električna energija za delovanje sistema
                MesecniRezultati[mesec].QfSPTEE = Moc * DelezE / 100 * ur360;

                //Elektrika za razsvetljavo
                MesecniRezultati[mesec].QfSPTEl = moc * DelezL / 100 * ur360;

                //Prepisemo
                MesecniRezultati[mesec].QfSPTE = MesecniRezultati[mesec].QfSPTEh + MesecniRezultati[mesec].QfSPTEw + MesecniRezultati[mesec].QfSPTEE + MesecniRezultati[mesec].QfSPTEl;

                // The monthly total is the sum of the heat, hot-water, operating-electricity and
                // lighting parts. The electricity and lighting parts are Moc times their share
                // times the hours and are not capped. Each part is also added to the matching
                // annual total through the setters, which mark the object modified.
                QfSPTE += MesecniRezultati[mesec].QfSPTE;
                QfSPTEE += MesecniRezultati[mesec].QfSPTEE;
                QfSPTEh += MesecniRezultati[mesec].QfSPTEh;
                QfSPTEl += MesecniRezultati[mesec].QfSPTEl;
                QfSPTEw += MesecniRezultati[mesec].QfSPTEw;


            }

            // Reached only after every month has been processed; 0 marks the element as error-free
            // for later checks such as those on NapakaID elsewhere in the project.
            NapakaID = 0;

            return true;
        }

        /// <summary>
        /// Potreba po električni enegiji
        /// </summary>
        public double Qp
        {
            get { return qp; }
            set { qp = value; }
        }

        public TormedexBindingList<VnesenaToplotaSPTEVRazvodniSistemOgreval> VnesenaToplotaVRazvodneSisteme
        {
            get { return vnesenaToplotaVRazvodneSisteme; }
            set { this.vnesenaToplotaVRazvodneSisteme = value; }
        }

        /// <summary>
        /// Creates a new heat-input row with share 100 and no error, pointing at the first
        /// distribution subsystem of the project if one exists. It registers the row in the
        /// dataset, in this element's list and in the project-wide list, resolves its links, and
        /// then runs Izracunaj so the element's error state reflects the new entry.
        /// </summary>
        public VnesenaToplotaSPTEVRazvodniSistemOgreval DodajVnesenoToploto()
        {
            ProjektDataSet.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow novaVnesenaToplota = ProjektDataSet.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgreval.NewVnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow();

            novaVnesenaToplota.Delez = 100;
            novaVnesenaToplota.GeneratorToploteElementID = ElementID;
            novaVnesenaToplota.ProjektID = Projekt.ProjektID;
            novaVnesenaToplota.NapakaID = 0;

            if (Projekt.PodsistemiRazvodOgrevalnegaSistema.Count > 0)
            {
                novaVnesenaToplota.RazvodOgrevalnegaSistemaID = Projekt.PodsistemiRazvodOgrevalnegaSistema[0].ElementID;
            }

            ProjektDataSet.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgreval.AddVnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow(novaVnesenaToplota);

            VnesenaToplotaSPTEVRazvodniSistemOgreval nova = new VnesenaToplotaSPTEVRazvodniSistemOgreval(novaVnesenaToplota, this);
            VnesenaToplotaVRazvodneSisteme.Add(nova);
            Projekt.VnesenaToplotaSPTEVRazvodniSistemOgreval.Add(nova);
            
            nova.InitUsedObjects();

            Izracunaj();

            return nova;
        }

        /// <summary>
        /// Undoes DodajVnesenoToploto in reverse: unlinks the entry from its distribution
        /// subsystem, deletes its row, removes it from both lists, nulls the caller's reference
        /// through ref, and recalculates.
        /// </summary>
        public void BrisiVnesenoToploto(ref VnesenaToplotaSPTEVRazvodniSistemOgreval vnesenaToplota)
        {
            if (vnesenaToplota.PodsistemRazvodOgrevalnegaSistema != null)
            {
                vnesenaToplota.PodsistemRazvodOgrevalnegaSistema.VnesenaToplota.Remove(vnesenaToplota);
            }

            vnesenaToplota.VnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalRow.Delete();
            VnesenaToplotaVRazvodneSisteme.Remove(vnesenaToplota);

            Projekt.VnesenaToplotaSPTEVRazvodniSistemOgreval.Remove(vnesenaToplota);

            vnesenaToplota = null;

            Izracunaj();
        }

        /// <summary>
        /// True when at least one heat-input entry exists, which Izracunaj requires (code 3107
        /// otherwise).
        /// </summary>
        public bool VnesenaToplotaVRazvodneSistemePrisotna
        {
            get { return VnesenaToplotaVRazvodneSisteme.Count > 0; }
        }

        #region Accessors

        /// <summary>
        /// Setters in this region assign Modified from the single comparison, so writing an
        /// unchanged value sets Modified to false.
        /// </summary>
        public int ElementID
        {
            get
            {
                return elementID;
            }
            set
            {
                Modified = !(elementID == value);
                elementID = value;
            }
        }

        public int ProjektID
        {
            get
            {
                return projektID;
            }
            set
            {
                Modified = !(projektID == value);
                projektID = value;
            }
        }

        public int ElementTip
        {
            get
            {
                return elementTip;
            }
            set
            {
                Modified = !(elementTip == value);
                elementTip = value;
            }
        }

        public string SifraElementa
        {
            get
            {
                return sifraElementa;
            }
            set
            {
                Modified = sifraElementa != value;
                sifraElementa = value;
            }
        }

        public string OpisElementa
        {
            get
            {
                return opisElementa;
            }
            set
            {
                Modified = opisElementa != value;
                opisElementa = value;
            }
        }
        
        /// <summary>
        /// Relinks the energent when the ID changes. The old object drops this element from its
        /// UporabljenV before the field is replaced, then the new ID is resolved and this element
        /// is added to the new object's list. If the ID resolves to nothing, energentProjekta
        /// becomes null and no list is updated.
        /// </summary>
        public int EnergentProjektaID
        {
            get
            {
                return energentProjektaID;
            }
            set
            {
                bool changed = !(energentProjektaID == value);
                Modified = changed;

                // Prepvežemo povezave
                if (changed)
                {
                    if (EnergentProjekta != null)
                    {
                        EnergentProjekta.UporabljenV.Remove(this);
                    }
                }

                energentProjektaID = value;

                // Prepvežemo povezave
                if (changed)
                {
                    energentProjekta = Projekt.DobiEnergentProjekta(energentProjektaID);

                    if (EnergentProjekta != null)
                    {
                        EnergentProjekta.UporabljenV.Add(this);
                    }
                }
            }
        }

        public double KolicinaEnergenta
        {
            get
            {
                return kolicinaEnergenta;
            }
            set
            {
                Modified = !(kolicinaEnergenta == value);
                kolicinaEnergenta = value;
            }
        }

        public double CenaEnergenta
        {
            get
            {
                return cenaEnergenta;
            }
            set
            {
                Modified = !(cenaEnergenta == value);
                cenaEnergenta = value;
            }
        }

        public double EmisijeCO2
        {
            get
            {
                return emisijeCO2;
            }
            set
            {
                Modified = !(emisijeCO2 == value);
                emisijeCO2 = value;
            }
        }

        public double Moc
        {
            get
            {
                return moc;
            }
            set
            {
                Modified = !(moc == value);
                moc = value;
            }
        }

        public double DelezQ
        {
            get
            {
                return delezQ;
            }
            set
            {
                Modified = !(delezQ == value);
                delezQ = value;
            }
        }

        public double DelezE
        {
            get
            {
                return delezE;
            }
            set
            {
                Modified = !(delezE == value);
                delezE = value;
            }
        }

        public double DelezL
        {
            get
            {
                return delezL;
            }
            set
            {
                Modified = !(delezL == value);
                delezL = value;
            }
        }

        public double Ur
        {
            get
            {
                return ur;
            }
            set
            {
                Modified = !(ur == value);
                ur = value;
            }
        }

        public double DniNaTeden
        {
            get
            {
                return dniNaTeden;
            }
            set
            {
                Modified = !(dniNaTeden == value);
                dniNaTeden = value;
            }
        }

        public double QfSPTE
        {
            get
            {
                return qfSPTE;
            }
            set
            {
                Modified = !(qfSPTE == value);
                qfSPTE = value;
            }
        }

        public double QfSPTEh
        {
            get
            {
                return qfSPTEh;
            }
            set
            {
                Modified = !(qfSPTEh == value);
                qfSPTEh = value;
            }
        }

        public double QfSPTEw
        {
            get
            {
                return qfSPTEw;
            }
            set
            {
                Modified = !(qfSPTEw == value);
                qfSPTEw = value;
            }
        }

        public double QfSPTEE
        {
            get
            {
                return qfSPTEE;
            }
            set
            {
                Modified = !(qfSPTEE == value);
                qfSPTEE = value;
            }
        }

        public double QfSPTEl
        {
            get
            {
                return qfSPTEl;
            }
            set
            {
                Modified = !(qfSPTEl == value);
                qfSPTEl = value;
            }
        }

        public int PrioritetaZaSZPTV
        {
            get
            {
                return prioritetaZaSZPTV;
            }
            set
            {
                Modified = !(prioritetaZaSZPTV == value);
                prioritetaZaSZPTV = value;
            }
        }
        
        /// <summary>
        /// Every assignment, even of the same value, makes the Projekt rebuild its
        /// PrioritetaZaSZPTV order. Izracunaj uses this flag to split the thermal share and to
        /// require a hot-water system.
        /// </summary>
        public bool GeneratorToploteSFunkcijoPripraveTopleVode
        {
            get
            {
                return generatorToploteSFunkcijoPripraveTopleVode;
            }
            set
            {
                Modified = !(generatorToploteSFunkcijoPripraveTopleVode == value);
                generatorToploteSFunkcijoPripraveTopleVode = value;

                // Ponastavimo vrstni red
                Projekt.RebuildPrioriteteZaSZPTV();
            }
        }

        #endregion

        #region Read-Write from/to row

        /// <summary>
        /// Copies each nullable column into its field. Null ProjektID, NapakaID and
        /// EnergentProjektaID become 1; null strings become empty; numbers become 0; and the flag
        /// becomes false. elementID is read without a null check.
        /// </summary>
        protected override void InternalLoadFromRow()
        {
            elementID = spteRow.ElementID;
            if (spteRow.IsProjektIDNull())
            {
                projektID = 1;
            }
            else
            {
                projektID = spteRow.ProjektID;
            }
            if (spteRow.IsElementTipNull())
            {
                elementTip = 0;
            }
            else
            {
                elementTip = spteRow.ElementTip;
            }
            if (spteRow.IsSifraElementaNull())
            {
                sifraElementa = string.Empty;
            }
            else
            {
                sifraElementa = spteRow.SifraElementa;
            }
            if (spteRow.IsOpisElementaNull())
            {
                opisElementa = string.Empty;
            }
            else
            {
                opisElementa = spteRow.OpisElementa;
            }
            if (spteRow.IsNapakaIDNull())
            {
                napakaID = 1;
            }
            else
            {
                napakaID = spteRow.NapakaID;
            }
            if (spteRow.IsEnergentProjektaIDNull())
            {
                energentProjektaID = 1;
            }
            else
            {
                energentProjektaID = spteRow.EnergentProjektaID;
            }
            if (spteRow.IsKolicinaEnergentaNull())
            {
                kolicinaEnergenta = 0;
            }
            else
            {
                kolicinaEnergenta = spteRow.KolicinaEnergenta;
            }
            if (spteRow.IsCenaEnergentaNull())
            {
                cenaEnergenta = 0;
            }
            else
            {
                cenaEnergenta = spteRow.CenaEnergenta;
            }
            if (spteRow.IsEmisijeCO2Null())
            {
                emisijeCO2 = 0;
            }
            else
            {
                emisijeCO2 = spteRow.EmisijeCO2;
            }
            if (spteRow.IsMocNull())
            {
                moc = 0;
            }
            else
            {
                moc = spteRow.Moc;
            }
            if (spteRow.IsDelezQNull())
            {
                delezQ = 0;
            }
            else
            {
                delezQ = spteRow.DelezQ;
            }
            if (spteRow.IsDelezENull())
            {
                delezE = 0;
            }
            else
            {
                delezE = spteRow.DelezE;
            }
            if (spteRow.IsDelezLNull())
            {
                delezL = 0;
            }
            else
            {
                delezL = spteRow.DelezL;
            }
            if (spteRow.IsUrNull())
            {
                ur = 0;
            }
            else
            {
                ur = spteRow.Ur;
            }
            if (spteRow.IsDniNaTedenNull())
            {
                dniNaTeden = 0;
            }
            else
            {
                dniNaTeden = spteRow.DniNaTeden;
            }
            if (spteRow.IsQfSPTENull())
            {
                qfSPTE = 0;
            }
            else
            {
                qfSPTE = spteRow.QfSPTE;
            }
            if (spteRow.IsQfSPTEhNull())
            {
                qfSPTEh = 0;
            }
            else
            {
                qfSPTEh = spteRow.QfSPTEh;
            }
            if (spteRow.IsQfSPTEwNull())
            {
                qfSPTEw = 0;
            }
            else
            {
                qfSPTEw = spteRow.QfSPTEw;
            }
            if (spteRow.IsQfSPTEENull())
            {
                qfSPTEE = 0;
            }
            else
            {
                qfSPTEE = spteRow.QfSPTEE;
            }
            if (spteRow.IsQfSPTElNull())
            {
                qfSPTEl = 0;
            }
            else
            {
                qfSPTEl = spteRow.QfSPTEl;
            }
            if (spteRow.IsPrioritetaNull())
            {
                prioriteta = 0;
            }
            else
            {
                prioriteta = spteRow.Prioriteta;
            }
            if (spteRow.IsPrioritetaZaSZPTVNull())
            {
                prioritetaZaSZPTV = 0;
            }
            else
            {
                prioritetaZaSZPTV = spteRow.PrioritetaZaSZPTV;
            }
            if (spteRow.IsGeneratorToploteSFunkcijoPripraveTopleVodeNull())
            {
                generatorToploteSFunkcijoPripraveTopleVode = false;
            }
            else
            {
                generatorToploteSFunkcijoPripraveTopleVode = spteRow.GeneratorToploteSFunkcijoPripraveTopleVode;
            }
        }
        /// <summary>
        /// Writes every field except elementID back to the row; the element ID stays as the row
        /// holds it.
        /// </summary>
        protected override void InternalSaveToRow()
        {
            spteRow.ProjektID = projektID;
            spteRow.ElementTip = elementTip;
            spteRow.SifraElementa = sifraElementa;
            spteRow.OpisElementa = opisElementa;
            spteRow.NapakaID = napakaID;
            spteRow.EnergentProjektaID = energentProjektaID;
            spteRow.KolicinaEnergenta = kolicinaEnergenta;
            spteRow.CenaEnergenta = cenaEnergenta;
            spteRow.EmisijeCO2 = emisijeCO2;
            spteRow.Moc = moc;
            spteRow.DelezQ = delezQ;
            spteRow.DelezE = delezE;
            spteRow.DelezL = delezL;
            spteRow.Ur = ur;
            spteRow.DniNaTeden = dniNaTeden;
            spteRow.QfSPTE = qfSPTE;
            spteRow.QfSPTEh = qfSPTEh;
            spteRow.QfSPTEw = qfSPTEw;
            spteRow.QfSPTEE = qfSPTEE;
            spteRow.QfSPTEl = qfSPTEl;
            spteRow.Prioriteta = prioriteta;
            spteRow.PrioritetaZaSZPTV = prioritetaZaSZPTV;
            spteRow.GeneratorToploteSFunkcijoPripraveTopleVode = generatorToploteSFunkcijoPripraveTopleVode;
        }
        /// <summary>
        /// Builds an SPTE element with one child per field and appends it to parentElement last,
        /// which ExportToXML relies on. XmlConvert writes numbers and booleans culture-invariantly,
        /// so imports parse them regardless of locale.
        /// </summary>
        protected override void InternalExportToXML(XmlElement parentElement)
        {
            XmlElement spte = parentElement.OwnerDocument.CreateElement("SPTE");

            XmlElement main = null;

            main = spte.OwnerDocument.CreateElement("ElementID");
            // An ID of -1 is written as an empty element rather than as "-1".
            if (ElementID != -1)
            {
                main.AppendChild(spte.OwnerDocument.CreateTextNode(XmlConvert.ToString(ElementID)));
            }
            spte.AppendChild(main);
            main = spte.OwnerDocument.CreateElement("ProjektID");
            if (ProjektID != -1)
            {
                main.AppendChild(spte.OwnerDocument.CreateTextNode(XmlConvert.ToString(ProjektID)));
            }
            spte.AppendChild(main);
            main = spte.OwnerDocument.CreateElement("ElementTip");
            main.AppendChild(spte.OwnerDocument.CreateTextNode(XmlConvert.ToString(ElementTip)));
            spte.AppendChild(main);
            main = spte.OwnerDocument.CreateElement("SifraElementa");
            main.AppendChild(spte.OwnerDocument.CreateTextNode(SifraElementa));
            spte.AppendChild(main);
            main = spte.OwnerDocument.CreateElement("OpisElementa");
            main.AppendChild(spte.OwnerDocument.CreateTextNode(OpisElementa));
            spte.AppendChild(main);
            main = spte.OwnerDocument.CreateElement("NapakaID");
            if (NapakaID != -1)
            {
                main.AppendChild(spte.OwnerDocument.CreateTextNode(XmlConvert.ToString(NapakaID)));
            }
            spte.AppendChild(main);
            main = spte.OwnerDocument.CreateElement("EnergentProjektaID");
            if (EnergentProjektaID != -1)
            {
                main.AppendChild(spte.OwnerDocument.CreateTextNode(XmlConvert.ToString(EnergentProjektaID)));
            }
            spte.AppendChild(main);
            main = spte.OwnerDocument.CreateElement("KolicinaEnergenta");
            main.AppendChild(spte.OwnerDocument.CreateTextNode(XmlConvert.ToString(KolicinaEnergenta)));
            spte.AppendChild(main);
            main = spte.OwnerDocument.CreateElement("CenaEnergenta");
            main.AppendChild(spte.OwnerDocument.CreateTextNode(XmlConvert.ToString(CenaEnergenta)));
            spte.AppendChild(main);
            main = spte.OwnerDocument.CreateElement("EmisijeCO2");
            main.AppendChild(spte.OwnerDocument.CreateTextNode(XmlConvert.ToString(EmisijeCO2)));
            spte.AppendChild(main);
            main = spte.OwnerDocument.CreateElement("Moc");
            main.AppendChild(spte.OwnerDocument.CreateTextNode(XmlConvert.ToString(Moc)));
            spte.AppendChild(main);
            main = spte.OwnerDocument.CreateElement("DelezQ");
            main.AppendChild(spte.OwnerDocument.CreateTextNode(XmlConvert.ToString(DelezQ)));
            spte.AppendChild(main);
            main = spte.OwnerDocument.CreateElement("DelezE");
            main.AppendChild(spte.OwnerDocument.CreateTextNode(XmlConvert.ToString(DelezE)));
            spte.AppendChild(main);
            main = spte.OwnerDocument.CreateElement("DelezL");
            main.AppendChild(spte.OwnerDocument.CreateTextNode(XmlConvert.ToString(DelezL)));
            spte.AppendChild(main);
            main = spte.OwnerDocument.CreateElement("Ur");
            main.AppendChild(spte.OwnerDocument.CreateTextNode(XmlConvert.ToString(Ur)));
            spte.AppendChild(main);
            main = spte.OwnerDocument.CreateElement("DniNaTeden");
            main.AppendChild(spte.OwnerDocument.CreateTextNode(XmlConvert.ToString(DniNaTeden)));
            spte.AppendChild(main);
            main = spte.OwnerDocument.CreateElement("QfSPTE");
            main.AppendChild(spte.OwnerDocument.CreateTextNode(XmlConvert.ToString(QfSPTE)));
            spte.AppendChild(main);
            main = spte.OwnerDocument.CreateElement("QfSPTEh");
            main.AppendChild(spte.OwnerDocument.CreateTextNode(XmlConvert.ToString(QfSPTEh)));
            spte.AppendChild(main);
            main = spte.OwnerDocument.CreateElement("QfSPTEw");
            main.AppendChild(spte.OwnerDocument.CreateTextNode(XmlConvert.ToString(QfSPTEw)));
            spte.AppendChild(main);
            main = spte.OwnerDocument.CreateElement("QfSPTEE");
            main.AppendChild(spte.OwnerDocument.CreateTextNode(XmlConvert.ToString(QfSPTEE)));
            spte.AppendChild(main);
            main = spte.OwnerDocument.CreateElement("QfSPTEl");
            main.AppendChild(spte.OwnerDocument.CreateTextNode(XmlConvert.ToString(QfSPTEl)));
            spte.AppendChild(main);
            main = spte.OwnerDocument.CreateElement("Prioriteta");
            main.AppendChild(spte.OwnerDocument.CreateTextNode(XmlConvert.ToString(Prioriteta)));
            spte.AppendChild(main);
            main = spte.OwnerDocument.CreateElement("PrioritetaZaSZPTV");
            main.AppendChild(spte.OwnerDocument.CreateTextNode(XmlConvert.ToString(PrioritetaZaSZPTV)));
            spte.AppendChild(main);
            main = spte.OwnerDocument.CreateElement("GeneratorToploteSFunkcijoPripraveTopleVode");
            main.AppendChild(spte.OwnerDocument.CreateTextNode(XmlConvert.ToString(GeneratorToploteSFunkcijoPripraveTopleVode)));
            spte.AppendChild(main);

            parentElement.AppendChild(spte);
        }
        /// <summary>
        /// Reads fields back from an exported SPTE element. Every missing or empty element falls
        /// back to a default (empty string, 0, false, 1 for NapakaID). ProjektID and ElementTip are
        /// not read, so they keep their current values.
        /// </summary>
        protected override void InternalImportFromXML(XmlElement element, XMLImportHelper importHelper)
        {
            XmlElement main = null;

            // The stored ElementID is not assigned; instead the import helper records a mapping
            // from the exported ID to this element's current ID, so other imported objects can
            // translate references to it.
            main = (XmlElement)element.SelectSingleNode("ElementID");
            if (!string.IsNullOrEmpty(main.InnerText))
            {
                importHelper.AddElementIDMapping(XmlConvert.ToInt32(main.InnerText), this.ElementID);
            }
            main = (XmlElement)element.SelectSingleNode("SifraElementa");
            sifraElementa = string.Empty;
            if (main != null)
            {
                if (!main.IsEmpty)
                {
                    sifraElementa = main.InnerText;
                }
            }
            main = (XmlElement)element.SelectSingleNode("OpisElementa");
            opisElementa = string.Empty;
            if (main != null)
            {
                if (!main.IsEmpty)
                {
                    opisElementa = main.InnerText;
                }
            }
            main = (XmlElement)element.SelectSingleNode("NapakaID");
            napakaID = 1;
            if (main != null)
            {
                if (!main.IsEmpty)
                {
                    napakaID = XmlConvert.ToInt32(main.InnerText);
                }
            }
            // The exported energent ID is translated through the import helper into the ID of the
            // imported energent. Without an element the field holds -11, which InitUsedObjects
            // then tries to resolve.
            main = (XmlElement)element.SelectSingleNode("EnergentProjektaID");
            energentProjektaID = -11;
            if (main != null)
            {
                if (!main.IsEmpty)
                {
                    energentProjektaID = importHelper.GetNewEnergentProjektaID(XmlConvert.ToInt32(main.InnerText));
                }
            }
            main = (XmlElement)element.SelectSingleNode("KolicinaEnergenta");
            kolicinaEnergenta = 0;
            if (main != null)
            {
                if (!main.IsEmpty)
                {
                    kolicinaEnergenta = XmlConvert.ToDouble(main.InnerText);
                }
            }
            main = (XmlElement)element.SelectSingleNode("CenaEnergenta");
            cenaEnergenta = 0;
            if (main != null)
            {
                if (!main.IsEmpty)
                {
                    cenaEnergenta = XmlConvert.ToDouble(main.InnerText);
                }
            }
            main = (XmlElement)element.SelectSingleNode("EmisijeCO2");
            emisijeCO2 = 0;
            if (main != null)
            {
                if (!main.IsEmpty)
                {
                    emisijeCO2 = XmlConvert.ToDouble(main.InnerText);
                }
            }
            main = (XmlElement)element.SelectSingleNode("Moc");
            moc = 0;
            if (main != null)
            {
                if (!main.IsEmpty)
                {
                    moc = XmlConvert.ToDouble(main.InnerText);
                }
            }
            main = (XmlElement)element.SelectSingleNode("DelezQ");
            delezQ = 0;
            if (main != null)
            {
                if (!main.IsEmpty)
                {
                    delezQ = XmlConvert.ToDouble(main.InnerText);
                }
            }
            main = (XmlElement)element.SelectSingleNode("DelezE");
            delezE = 0;
            if (main != null)
            {
                if (!main.IsEmpty)
                {
                    delezE = XmlConvert.ToDouble(main.InnerText);
                }
            }
            main = (XmlElement)element.SelectSingleNode("DelezL");
            delezL = 0;
            if (main != null)
            {
                if (!main.IsEmpty)
                {
                    delezL = XmlConvert.ToDouble(main.InnerText);
                }
            }
            main = (XmlElement)element.SelectSingleNode("Ur");
            ur = 0;
            if (main != null)
            {
                if (!main.IsEmpty)
                {
                    ur = XmlConvert.ToDouble(main.InnerText);
                }
            }
            main = (XmlElement)element.SelectSingleNode("DniNaTeden");
            dniNaTeden = 0;
            if (main != null)
            {
                if (!main.IsEmpty)
                {
                    dniNaTeden = XmlConvert.ToDouble(main.InnerText);
                }
            }
            main = (XmlElement)element.SelectSingleNode("QfSPTE");
            qfSPTE = 0;
            if (main != null)
            {
                if (!main.IsEmpty)
                {
                    qfSPTE = XmlConvert.ToDouble(main.InnerText);
                }
            }
            main = (XmlElement)element.SelectSingleNode("QfSPTEh");
            qfSPTEh = 0;
            if (main != null)
            {
                if (!main.IsEmpty)
                {
                    qfSPTEh = XmlConvert.ToDouble(main.InnerText);
                }
            }
            main = (XmlElement)element.SelectSingleNode("QfSPTEw");
            qfSPTEw = 0;
            if (main != null)
            {
                if (!main.IsEmpty)
                {
                    qfSPTEw = XmlConvert.ToDouble(main.InnerText);
                }
            }
            main = (XmlElement)element.SelectSingleNode("QfSPTEE");
            qfSPTEE = 0;
            if (main != null)
            {
                if (!main.IsEmpty)
                {
                    qfSPTEE = XmlConvert.ToDouble(main.InnerText);
                }
            }
            main = (XmlElement)element.SelectSingleNode("QfSPTEl");
            qfSPTEl = 0;
            if (main != null)
            {
                if (!main.IsEmpty)
                {
                    qfSPTEl = XmlConvert.ToDouble(main.InnerText);
                }
            }
            // Prioriteta is the base-class field, read here so an imported element keeps its
            // exported priority.
            main = (XmlElement)element.SelectSingleNode("Prioriteta");
            prioriteta = 0;
            if (main != null)
            {
                if (!main.IsEmpty)
                {
                    prioriteta = XmlConvert.ToInt32(main.InnerText);
                }
            }
            main = (XmlElement)element.SelectSingleNode("PrioritetaZaSZPTV");
            prioritetaZaSZPTV = 0;
            if (main != null)
            {
                if (!main.IsEmpty)
                {
                    prioritetaZaSZPTV = XmlConvert.ToInt32(main.InnerText);
                }
            }
            // The field is assigned directly, so the setter's Projekt.RebuildPrioriteteZaSZPTV
            // call does not run during import.
            main = (XmlElement)element.SelectSingleNode("GeneratorToploteSFunkcijoPripraveTopleVode");
            generatorToploteSFunkcijoPripraveTopleVode = false;
            if (main != null)
            {
                if (!main.IsEmpty)
                {
                    generatorToploteSFunkcijoPripraveTopleVode = XmlConvert.ToBoolean(main.InnerText);
                }
            }
        }

        #endregion
    }
}

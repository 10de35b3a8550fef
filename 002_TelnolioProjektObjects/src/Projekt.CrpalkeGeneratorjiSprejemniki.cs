/*
 * Keeps the project's heat pumps, heat and cold generators, solar receivers, solar thermal
 * systems, SSEULRS422002 elements and solar irradiation entries in step with ProjektDataSet. Most
 * add methods build a typed row with default values, write it through its table adapter, wrap it
 * in a domain object, add that to a binding list and call Izracunaj. Delete methods mark rows
 * deleted and remove the objects; heat pumps and solar thermal systems also leave
 * PrioriteteGeneratorjevToplote, after which it is re-sorted and the SZPTV priorities are rebuilt.
 * The three solar "Izbran" properties switch one another, so ticking or clearing one does the same
 * to the other two.
 */
using System.Collections.Generic;
using ElveRen;

namespace Telnolio.ProjektObjects
{
    public partial class Projekt
    {
        /// <summary>
        /// Precondition: the system must have an entry in PrioriteteGeneratorjevToplote, because
        /// the search below stops only when it finds one. The argument is passed by ref so that the
        /// caller's variable is set to null at the end.
        /// </summary>
        public void BrisiSolarniToplotniSistem(ref SolarniToplotniSistem solarniToplotniSistem)
        {

            if(solarniToplotniSistem.ConaNamestitveHranilnika != null)
            {
                solarniToplotniSistem.ConaNamestitveHranilnika.UporabljenaV.Remove(solarniToplotniSistem);
            }

            // Takes index 0 each pass, so the loop ends only when BrisiVnesenoToploto shrinks
            // VnesenaToplotaVRazvodneSisteme. A foreach could not be used here if that call
            // removes entries from the list it walks.
            while(solarniToplotniSistem.VnesenaToplotaVRazvodneSisteme.Count > 0)
            {
                VnesenaToplotaSolarnegaToplotnegaSistemaVRazvodniSistemOgreval vsstVRS = solarniToplotniSistem.VnesenaToplotaVRazvodneSisteme[0];
                solarniToplotniSistem.BrisiVnesenoToploto(ref vsstVRS);
            }

            // A foreach is fine here because Delete changes only the DataRow state and not
            // MesecniRezultati. The list itself is emptied a few lines below.
            foreach(SolarniToplotniSistemMesecniRezultat str in solarniToplotniSistem.MesecniRezultati)
            {
                str.SolarniToplotniSistemMesecniRezultatRow.Delete();
            }
            BrisiNapakeElementaProjekta(solarniToplotniSistem);
            solarniToplotniSistem.VnesenaToplotaVRazvodneSisteme.Clear();
            solarniToplotniSistem.MesecniRezultati.Clear();
            // Delete only marks the row in ProjektDataSet. No table adapter Update follows in this
            // method, so the database row is not removed here.
            solarniToplotniSistem.SolarniToplotniSistemRow.Delete();
            SolarniToplotniSistem.Remove(solarniToplotniSistem);
            PrioritetaElementa prioritetaElementa = null;
            int i = 0;
            // A linear search by reference. If the system has no priority entry, i runs past the
            // end of the list and the indexer throws.
            while (prioritetaElementa == null)
            {
                if (PrioriteteGeneratorjevToplote[i].Element == solarniToplotniSistem)
                {
                    prioritetaElementa = PrioriteteGeneratorjevToplote[i];
                }
                i++;
            }

            PrioriteteGeneratorjevToplote.Remove(prioritetaElementa);
            // Re-sorts the list after the removal, then RebuildPrioriteteZaSZPTV runs on the
            // smaller list. PreracunajProjekt then flags that the project results are out of date.
            SortPrioritete();
            solarniToplotniSistem = null;
            RebuildPrioriteteZaSZPTV();
            PreracunajProjekt = true;
        }

        public bool SolarniToplotniSistemIzbran
        {
            get
            {
                return SolarniToplotniSistem.Count > 0;
            }
            // The three solar setters call one another. Recursion stops because each one adds or
            // clears its own list before it checks the others. Trace for true: this adds the
            // system, then sets the receiver. The receiver adds itself and sets SSEULRS422002. The
            // SSEULRS422002 setter finds the receiver already present, so the chain ends, and this
            // setter's SSE check is then skipped.
            set
            {
                if (value)//Čekiram
                {
                    if (SolarniToplotniSistem.Count == 0)
                    {
                        DodajSolarniToplotniSistem();
                    }

                    if (!SprejemnikSoncneEnergijeIzbran)//Če ni izbrano še sprejemnik
                    {
                        SprejemnikSoncneEnergijeIzbran = true;
                    }

                    if (!SSEULRS422002Izbran)//Če sse še ni izbrano ga tudi izberem
                    {
                        SSEULRS422002Izbran = true;
                    }
                }
                else
                {
                    // Always deletes index 0, because BrisiSolarniToplotniSistem removes that
                    // element from SolarniToplotniSistem. The count therefore falls on each pass.
                    while(SolarniToplotniSistem.Count > 0)//Odčekiram
                    {
                        SolarniToplotniSistem solarniToplotniSistem = SolarniToplotniSistem[0];
                        BrisiSolarniToplotniSistem(ref solarniToplotniSistem);
                    }

                    SolarniToplotniSistem.Clear();

                    // When this runs, SolarniToplotniSistem is already empty. The receiver setter
                    // then sees SolarniToplotniSistemIzbran as false and does not call back into
                    // this setter.
                    if (SprejemnikSoncneEnergijeIzbran)//Če je sprejemnik izbran ga tudi odčekiram
                    {
                        SprejemnikSoncneEnergijeIzbran = false;
                    }

                    if (SSEULRS422002Izbran)//Če je sse prisotno IJO tudi odčekiram
                    {
                        SSEULRS422002Izbran = false;
                    }
                }
            }
        }


        /// <summary>
        /// Copies one catalog entry into the first element of each of the three solar lists, where
        /// such an element exists; later elements are left as they are. A null entry changes
        /// nothing. The per-series area is scaled by kosov: A = 2.5 with kosov = 4 gives 10, and
        /// kosov = 0 gives an area of 0.
        /// </summary>
        public void DodajPodatkeSSEIzKatalogaSSE(Telnolio.DataSets.SifrantiDataSet.KatalogSSERow sse, int kosov)
        {
            if (sse == null)
                return;
            if (SolarniToplotniSistem.Count > 0)
            {
                SolarniToplotniSistem[0].OpisElementa = sse.SSE;
                SolarniToplotniSistem[0].TipSSESTSID = sse.TipSSESTSID;
                SolarniToplotniSistem[0].A = kosov * sse.A;//Vrednost A v katalogu SSE je vrednost na eno serijsko vezavo, zato ga moram pomnožiti s kosi.
                SolarniToplotniSistem[0].Eta0 = sse.Eta0;
                SolarniToplotniSistem[0].EtaLoop = sse.EtaLoop;
                SolarniToplotniSistem[0].EtaLoopZnan = sse.EtaLoopZnan;
                SolarniToplotniSistem[0].a1 = sse.a1;
                SolarniToplotniSistem[0].a2 = sse.a2;
                SolarniToplotniSistem[0].IAMZnan = sse.IAMZnan;
                SolarniToplotniSistem[0].IAM = sse.IAM;
            }

            // The simplified receiver and the SSEULRS422002 element take the same scaled area as
            // the solar thermal system, so the three stay consistent after a catalog pick.
            if (SprejemnikiSoncneEnergije.Count > 0)
            {
                SprejemnikiSoncneEnergije[0].OpisElementa = sse.SSE;
                SprejemnikiSoncneEnergije[0].TipSSEPoenostavljenIzracunID = sse.TipSSEPoenostavljenIzracunID;
                SprejemnikiSoncneEnergije[0].ASSE = kosov * sse.A;
            }

            if (SSEULRS422002.Count > 0)
            {
                SSEULRS422002[0].OpisElementa = sse.SSE;
                SSEULRS422002[0].TipSSEULRS422002ID = sse.TipSSEULRS422002ID;
                SSEULRS422002[0].ASSE = kosov * sse.A;
            }
        }

        public List<VnesenaToplotaSolarnegaToplotnegaSistemaVRazvodniSistemOgreval> VnesenaToplotaSolarnegaToplotnegaSistemaVRazvodniSistemOgreval
        { 
            get 
            { 
                return vnesenaToplotaSolarnegaToplotnegaSistemaVRazvodniSistemOgreval; 
            } 
        }

        public TormedexBindingList<ToplotnaCrpalka> ToplotneCrpalke
        {
            get
            {
                return toplotneCrpalke;
            }

            set
            {
                toplotneCrpalke = value;
            }
        }

        /// <summary>
        /// Order matters here. The row is written before the object is built. Monthly results are
        /// prepared before the pump joins the lists. The priority entry is added and sorted before
        /// InitUsedObjects and RebuildPrioriteteZaSZPTV, and Izracunaj runs last, once the pump is
        /// fully registered.
        /// </summary>
        public ToplotnaCrpalka DodajToplotnoCrpalko()
        {
            Telnolio.DataSets.ProjektDataSet.ToplotnaCrpalkaRow row = ProjektDataSet.ToplotnaCrpalka.NewToplotnaCrpalkaRow();
            row.ProjektID = ProjektID;
            row.ElementTip = 17;// < 100000 gre za referenčne elemente
            // Every performance value starts at 0, except fcombi, which starts at 1. The pump
            // therefore starts with no computed output until the user enters data.
            row.COP = 0;
            row.tco = 0;
            row.DelovanjeToplotneCrpalkeZaTCID = 1;
            row.COPhcombi = 0;
            row.COPhsin = 0;
            row.QPikaTChcombi = 0;
            row.COPwcombi = 0;
            row.COPwsin = 0;
            row.QPikaTC = 0;
            row.QPikaTCcombi = 0;
            row.QPikaTCwcombi = 0;
            row.Thetabp = 0;
            row.pprimaux = 0;
            row.psekaux = 0;
            row.fcombi = 1;
            // Takes the next free SZPTV priority at creation time. The general Prioriteta is
            // assigned separately further below.
            row.PrioritetaZaSZPTV = GetNextPrioritetaSZPTV();

            // With no zones the installation zone column is left unset. The delete path handles
            // this by checking ConaNamestitve for null.
            if (Cone.Count > 0)
            {
                row.ConaNamestitveConaID = Cone[0].ConaID;//Vedno dodam privzeti kondenzator
            }
            row.VrstaTCREIID = 1;//Projekt stavbe

            row.NapakaID = 100000;
            row.Prioriteta = GetNextPrioriteta();
            ProjektDataSet.ToplotnaCrpalka.AddToplotnaCrpalkaRow(row);
            DataAccess.Projekt.ToplotnaCrpalkaTableAdapter.Update(row);

            ToplotnaCrpalka toplotnaCrpalka = new ToplotnaCrpalka(row, this);
            toplotnaCrpalka.PripraviMesecneRezultate();
            ToplotneCrpalke.Add(toplotnaCrpalka);
            PrioriteteGeneratorjevToplote.Add(new PrioritetaElementa(toplotnaCrpalka));
            SortPrioritete();
            toplotnaCrpalka.InitUsedObjects();
            RebuildPrioriteteZaSZPTV();
            toplotnaCrpalka.Izracunaj();
            return toplotnaCrpalka;
        }

        /// <summary>
        /// Follows the same steps as BrisiSolarniToplotniSistem, for heat pumps. The pump must have
        /// an entry in PrioriteteGeneratorjevToplote, otherwise the search below reads past the end
        /// of the list.
        /// </summary>
        public void BrisiToplotnoCrpalko(ref ToplotnaCrpalka toplotnaCrpalka)
        {

            if (toplotnaCrpalka.ConaNamestitve != null)
            {
                toplotnaCrpalka.ConaNamestitve.UporabljenaV.Remove(toplotnaCrpalka);
            }

            // Relies on BrisiVnesenoToploto removing entry 0 from the pump's list on each pass, so
            // the count reaches 0.
            while (toplotnaCrpalka.VnesenaToplotaVRazvodneSisteme.Count > 0)
            {
                VnesenaToplotaToplotneCrpalkeVRazvodniSistemOgreval vnesenaToplotatcVrs = toplotnaCrpalka.VnesenaToplotaVRazvodneSisteme[0];
                toplotnaCrpalka.BrisiVnesenoToploto(ref vnesenaToplotatcVrs);
            }

            foreach (ToplotnaCrpalkaMesecniRezultat toplotnaCrpalkaMesecniRezultat in toplotnaCrpalka.MesecniRezultati)
            {
                toplotnaCrpalkaMesecniRezultat.ToplotnaCrpalkaMesecniRezultatRow.Delete();
            }
            BrisiNapakeElementaProjekta(toplotnaCrpalka);
            toplotnaCrpalka.VnesenaToplotaVRazvodneSisteme.Clear();
            toplotnaCrpalka.MesecniRezultati.Clear();
            toplotnaCrpalka.ToplotnaCrpalkaRow.Delete();
            ToplotneCrpalke.Remove(toplotnaCrpalka);

            PrioritetaElementa prioritetaElementa = null;
            int i = 0;
            // The search finds the entry whose Element is this same pump instance. After it is
            // removed, the list is re-sorted and the SZPTV priorities are rebuilt without the
            // pump.
            while (prioritetaElementa == null)
            {
                if (PrioriteteGeneratorjevToplote[i].Element == toplotnaCrpalka)
                {
                    prioritetaElementa = PrioriteteGeneratorjevToplote[i];
                }
                i++;
            }

            PrioriteteGeneratorjevToplote.Remove(prioritetaElementa);
            SortPrioritete();
            toplotnaCrpalka = null;
            RebuildPrioriteteZaSZPTV();
            PreracunajProjekt = true;
        }

        /// <summary>
        /// SaveToRow comes first so that the ItemArray copied below holds the pump's current
        /// in-memory values and not stale row data.
        /// </summary>
        public ToplotnaCrpalka PodvojiToplotnoCrpalko(ToplotnaCrpalka toplotnaCrpalka)
        {
            toplotnaCrpalka.SaveToRow();
            Telnolio.DataSets.ProjektDataSet.ToplotnaCrpalkaRow row = ProjektDataSet.ToplotnaCrpalka.NewToplotnaCrpalkaRow();
            // NewToplotnaCrpalkaRow has already given the row its own ElementID. That value is
            // saved here and put back after ItemArray overwrites every column with the original's
            // values, so the copy does not share the original's ID.
            int elementID = row.ElementID;
            row.ItemArray = toplotnaCrpalka.ToplotnaCrpalkaRow.ItemArray;
            row.ElementID = elementID;
            // Only the general priority is renewed; PrioritetaZaSZPTV keeps the original's value
            // from ItemArray.
            row.Prioriteta = GetNextPrioriteta();
            ProjektDataSet.ToplotnaCrpalka.AddToplotnaCrpalkaRow(row);
            DataAccess.Projekt.ToplotnaCrpalkaTableAdapter.Update(row);
            // Each heat-distribution row is cloned in the same way: the new row keeps its own ID
            // and is pointed at the copy through GeneratorToploteElementID. These rows are added
            // to the dataset only; no table adapter Update is called for them here.
            foreach (VnesenaToplotaToplotneCrpalkeVRazvodniSistemOgreval vnesenaToplotatcVrsOgrevalOriginal in toplotnaCrpalka.VnesenaToplotaVRazvodneSisteme)
            {
                Telnolio.DataSets.ProjektDataSet.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow vnesenaToplotatcVrsOgreval = ProjektDataSet.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgreval.NewVnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow();
                int vnesenaToplotaGeneratorjaToploteVRazvodniSistemID = vnesenaToplotatcVrsOgreval.VnesenaToplotaGeneratorjaToploteVRazvodniSistemID;
                vnesenaToplotatcVrsOgreval.ItemArray = vnesenaToplotatcVrsOgrevalOriginal.VnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalRow.ItemArray;
                vnesenaToplotatcVrsOgreval.GeneratorToploteElementID = row.ElementID;
                vnesenaToplotatcVrsOgreval.VnesenaToplotaGeneratorjaToploteVRazvodniSistemID = vnesenaToplotaGeneratorjaToploteVRazvodniSistemID;
                ProjektDataSet.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgreval.AddVnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow(vnesenaToplotatcVrsOgreval);
            }
            
            // The distribution rows are already in the dataset when the copy is built. The copy's
            // VnesenaToplotaVRazvodneSisteme entries are then also registered in the project-level
            // list.
            ToplotnaCrpalka toplotnaCrpalkaKopija = new ToplotnaCrpalka(row, this);
            toplotnaCrpalkaKopija.PripraviMesecneRezultate();
            ToplotneCrpalke.Add(toplotnaCrpalkaKopija);
            PrioriteteGeneratorjevToplote.Add(new PrioritetaElementa(toplotnaCrpalkaKopija));
            SortPrioritete();
            VnesenaToplotaToplotneCrpalkeVRazvodniSistemOgreval.AddRange(toplotnaCrpalkaKopija.VnesenaToplotaVRazvodneSisteme);
            toplotnaCrpalkaKopija.InitUsedObjects();
            RebuildPrioriteteZaSZPTV();
            toplotnaCrpalkaKopija.Izracunaj();
            
            return toplotnaCrpalkaKopija;
        }

        /// <summary>
        /// True as soon as at least one heat pump exists. Empty list gives false.
        /// </summary>
        public bool ToplotneCrpalkePrisotne
        {
            get
            {
                return ToplotneCrpalke.Count > 0;
            }
        }

        public List<VnesenaToplotaToplotneCrpalkeVRazvodniSistemOgreval> VnesenaToplotaToplotneCrpalkeVRazvodniSistemOgreval
        {
            get
            {
                return vnesenaToplotaToplotneCrpalkeVRazvodniSistemOgreval;
            }
        }

        public TormedexBindingList<GeneratorToplote> GeneratorjiToplote
        {
            get
            {
                return generatorjiToplote;
            }

            set
            {
                generatorjiToplote = value;
            }
        }

        /// <summary>
        /// Unlike heat pumps, heat generators get no priority entry. Deleting one therefore does
        /// not touch PrioriteteGeneratorjevToplote.
        /// </summary>
        public GeneratorToplote DodajGeneratorToplote()
        {
            Telnolio.DataSets.ProjektDataSet.GeneratorjiToploteRow row = ProjektDataSet.GeneratorjiToplote.NewGeneratorjiToploteRow();
            row.ProjektID = ProjektID;
            row.ElementTip = 28;// < 100000 gre za referenčne elemente
            row.SifraElementa = "";
            row.OpisElementa = "";
            row.VrstaGeneratorjaToploteID = 1;
            row.Moc = 0;
            row.NapakaID = 0;
            ProjektDataSet.GeneratorjiToplote.AddGeneratorjiToploteRow(row);
            DataAccess.Projekt.GeneratorjiToploteTableAdapter.Update(row);

            GeneratorToplote generatorToplote = new GeneratorToplote(row, this);
            GeneratorjiToplote.Add(generatorToplote);
            generatorToplote.Izracunaj();
            return generatorToplote;
        }

        /// <summary>
        /// Removes error records first, then marks the row deleted and drops the object. The ref
        /// argument is set to null so the caller cannot keep using the deleted generator.
        /// </summary>
        public void BrisiGeneratorToplote(ref GeneratorToplote generatorToplote)
        {
            BrisiNapakeElementaProjekta(generatorToplote);
            generatorToplote.GeneratorToploteRow.Delete();
            GeneratorjiToplote.Remove(generatorToplote);
            generatorToplote = null;
            PreracunajProjekt = true;
        }

        public bool GeneratorToploteIzbran
        {
            get
            {
                return GeneratorjiToplote.Count > 0;
            }
            // Setting true adds one generator only when none exist. Setting false deletes all of
            // them from index 0 onward, because each deletion removes that element from the list.
            set
            {
                if (value)
                {
                    if (GeneratorjiToplote.Count == 0)
                    {
                        DodajGeneratorToplote();//Dodaj generator toplote, če si generatorja toplote še ni deloma dodal preko GUI čeku polja
                    }
                }
                else
                {
                    while (GeneratorjiToplote.Count > 0)
                    {
                        GeneratorToplote generatorToplote = GeneratorjiToplote[0];
                        BrisiGeneratorToplote(ref generatorToplote);
                    }
                    GeneratorjiToplote.Clear();
                }
            }
        }

        /// <summary>
        /// Shows a figure only when exactly one generator exists, formatted with two decimals in
        /// the current culture, for example 12.5 becomes "12.50" or "12,50". Zero or several
        /// generators give "-".
        /// </summary>
        public string GeneratorToploteMoc
        {
            get
            {
                if (GeneratorjiToplote.Count == 1)
                {
                    return GeneratorjiToplote[0].Moc.ToString("N2");
                }

                return "-";
            }
        }


        public TormedexBindingList<GeneratorHlada> GeneratorjiHlada
        {
            get
            {
                return generatorjiHlada;
            }
            set
            {
                generatorjiHlada = value;
            }
        }

        /// <summary>
        /// Follows the heat generator pattern but also sets ESEERZnan to true. The element has no
        /// priority entry.
        /// </summary>
        public GeneratorHlada DodajGeneratorHlada()
        {
            Telnolio.DataSets.ProjektDataSet.GeneratorjiHladaRow row = ProjektDataSet.GeneratorjiHlada.NewGeneratorjiHladaRow();
            row.ProjektID = ProjektID;
            row.ElementTip = 29;// < 100000 gre za referenčne elemente
            row.SifraElementa = "";
            row.OpisElementa = "";
            row.VrstaGeneratorjaHladaID = 1;
            row.Moc = 0;
            row.NapakaID = 0;
            row.ESEERZnan = true;
            ProjektDataSet.GeneratorjiHlada.AddGeneratorjiHladaRow(row);
            DataAccess.Projekt.GeneratorjiHladaTableAdapter.Update(row);

            GeneratorHlada generatorHlada = new GeneratorHlada(row, this);
            GeneratorjiHlada.Add(generatorHlada);
            generatorHlada.Izracunaj();
            return generatorHlada;
        }

        /// <summary>
        /// Same steps as BrisiGeneratorToplote: error records, row delete, list removal, null the
        /// caller's reference, then flag a recalculation.
        /// </summary>
        public void BrisiGeneratorHlada(ref GeneratorHlada generatorHlada)
        {
            BrisiNapakeElementaProjekta(generatorHlada);
            generatorHlada.GeneratorHladaRow.Delete();
            GeneratorjiHlada.Remove(generatorHlada);
            generatorHlada = null;
            PreracunajProjekt = true;
        }

        public bool GeneratorHladaIzbran
        {
            get
            {
                return GeneratorjiHlada.Count > 0;
            }
            set
            {
                if (value)
                {
                    if (GeneratorjiHlada.Count == 0)
                    {
                        DodajGeneratorHlada();//Dodaj generator hlada, če si generatorja hlada še ni deloma dodal preko GUI čeku polja
                    }
                }
                else
                {
                    while (GeneratorjiHlada.Count > 0)
                    {
                        GeneratorHlada generatorHlada = GeneratorjiHlada[0];
                        BrisiGeneratorHlada(ref generatorHlada);
                    }
                    GeneratorjiHlada.Clear();
                }
            }
        }

        /// <summary>
        /// Same rule as GeneratorToploteMoc: a value only for exactly one cold generator, "-"
        /// otherwise.
        /// </summary>
        public string GeneratorHladaMoc
        {
            get
            {
                if (GeneratorjiHlada.Count == 1)
                {
                    return GeneratorjiHlada[0].Moc.ToString("N2");
                }

                return "-";
            }
        }

        public TormedexBindingList<SprejemnikSoncneEnergije> SprejemnikiSoncneEnergije
        {
            get
            {
                return sprejemnikiSoncneEnergije;
            }
            set
            {
                sprejemnikiSoncneEnergije = value;
            }
        }

        /// <summary>
        /// The starting area comes from whichever solar element already exists, first the solar
        /// thermal system's A, then the SSEULRS422002 ASSE, otherwise 0. Because the solar setter
        /// adds its system before selecting the receiver, a receiver added through it starts with
        /// the system's area.
        /// </summary>
        public SprejemnikSoncneEnergije DodajSprejemnikSoncneEnergije()
        {
            Telnolio.DataSets.ProjektDataSet.SoncniSprejemnikiRow row = ProjektDataSet.SoncniSprejemniki.NewSoncniSprejemnikiRow();
            row.ProjektID = ProjektID;
            row.ElementTip = 30;// < 100000 gre za referenčne elemente
            row.SifraElementa = "";
            row.OpisElementa = "";
            row.NapakaID = 0;

            row.TipSSEPoenostavljenIzracunID = 2;

            if (SolarniToplotniSistemIzbran)
            {
                row.ASSE = SolarniToplotniSistem[0].A;
            }
            else if(SSEULRS422002Izbran)
            {
                row.ASSE = SSEULRS422002[0].ASSE;
            }
            else
            {
                row.ASSE = 0;
            }

            ProjektDataSet.SoncniSprejemniki.AddSoncniSprejemnikiRow(row);
            DataAccess.Projekt.SoncniSprejemnikiTableAdapter.Update(row);

            SprejemnikSoncneEnergije sprejemnikSoncneEnergije = new SprejemnikSoncneEnergije(row, this);
            SprejemnikiSoncneEnergije.Add(sprejemnikSoncneEnergije);
            sprejemnikSoncneEnergije.Izracunaj();
            return sprejemnikSoncneEnergije;
        }

        /// <summary>
        /// No priority handling is needed, because receivers never enter
        /// PrioriteteGeneratorjevToplote.
        /// </summary>
        public void BrisiSprejemnikSoncneEnergije(ref SprejemnikSoncneEnergije sprejemnikSoncneEnergije)
        {
            BrisiNapakeElementaProjekta(sprejemnikSoncneEnergije);
            sprejemnikSoncneEnergije.SoncniSprejemnikRow.Delete();
            SprejemnikiSoncneEnergije.Remove(sprejemnikSoncneEnergije);
            sprejemnikSoncneEnergije = null;
            PreracunajProjekt = true;
        }

        public bool SprejemnikSoncneEnergijeIzbran
        {
            get
            {
                return SprejemnikiSoncneEnergije.Count > 0;
            }
            // Mirrors SolarniToplotniSistemIzbran. The receiver is added or cleared first, so that
            // when the other two setters read this getter they see the new state and do not call
            // back in.
            set
            {
                if (value)
                {
                    if (SprejemnikiSoncneEnergije.Count == 0)
                    {
                        DodajSprejemnikSoncneEnergije();//Dodaj sprejemnik toplote, če si ga še ni deloma dodal preko GUI čeku polja
                    }

                    if (!SolarniToplotniSistemIzbran)//Če ni izbrano še Solarni toplotni sistem
                    {
                        SolarniToplotniSistemIzbran = true;
                    }

                    if (!SSEULRS422002Izbran)
                    {
                        SSEULRS422002Izbran = true;
                    }
                }
                else
                {
                    // Deletes from index 0 until the list is empty, because each
                    // BrisiSprejemnikSoncneEnergije call removes the element it is given.
                    while (SprejemnikiSoncneEnergije.Count > 0)
                    {
                        SprejemnikSoncneEnergije sprejemnikSoncneEnergije = SprejemnikiSoncneEnergije[0];
                        BrisiSprejemnikSoncneEnergije(ref sprejemnikSoncneEnergije);
                    }
                    SprejemnikiSoncneEnergije.Clear();

                    if (SolarniToplotniSistemIzbran)//Če je sprejemnik izbran je tudi solarni sistem izbran in ga tudi odčekiram
                    {
                        SolarniToplotniSistemIzbran = false;
                    }

                    if (SSEULRS422002Izbran)
                    {
                        SSEULRS422002Izbran = false;
                    }
                }
            }
        }

        public TormedexBindingList<SSEULRS422002> SSEULRS422002
        {
            get
            {
                return sseulrs422002;
            }
            set
            {
                sseulrs422002 = value;
            }
        }

        /// <summary>
        /// Area lookup order: the solar thermal system's A, then the receiver's ASSE, otherwise 0.
        /// When added through the receiver setter, the receiver already exists and supplies its
        /// area if no solar thermal system exists.
        /// </summary>
        public SSEULRS422002 DodajSSEULRS422002()
        {
            Telnolio.DataSets.ProjektDataSet.SSEULRS422002Row row = ProjektDataSet.SSEULRS422002.NewSSEULRS422002Row();
            row.ProjektID = ProjektID;
            row.ElementTip = 31;// < 100000 gre za referenčne elemente
            row.SifraElementa = "";
            row.OpisElementa = "";
            row.NapakaID = 0;

            row.TipSSEULRS422002ID = 1;

            if (SolarniToplotniSistemIzbran)
            {
                row.ASSE = SolarniToplotniSistem[0].A;
            }
            else if (SprejemnikSoncneEnergijeIzbran)
            {
                row.ASSE = SprejemnikiSoncneEnergije[0].ASSE;
            }
            else
            {
                row.ASSE = 0;
            }

            ProjektDataSet.SSEULRS422002.AddSSEULRS422002Row(row);
            DataAccess.Projekt.SSEULRS422002TableAdapter.Update(row);

            SSEULRS422002 sseulrs422002 = new SSEULRS422002(row, this);
            SSEULRS422002.Add(sseulrs422002);
            sseulrs422002.Izracunaj();

            return sseulrs422002;
        }

        public void BrisiSSEULRS422002(ref SSEULRS422002 sseulrs422002)
        {
            BrisiNapakeElementaProjekta(sseulrs422002);
            sseulrs422002.SSEULRS422002Row.Delete();
            SSEULRS422002.Remove(sseulrs422002);
            sseulrs422002 = null;
            PreracunajProjekt = true;
        }

        public bool SSEULRS422002Izbran
        {
            get
            {
                return SSEULRS422002.Count > 0;
            }
            // Entered with true, this adds the element first and then ticks the receiver. The
            // receiver ticks the solar thermal system, so all three end up selected. Entered with
            // false, it clears its own list first and then clears the receiver, which clears the
            // solar thermal system.
            set
            {
                if (value)
                {
                    if (SSEULRS422002.Count == 0)
                    {
                        DodajSSEULRS422002();//Dodaj SSEULRS422002 če si ga še ni deloma dodal preko GUI čeku polja
                    }

                    if (!SprejemnikSoncneEnergijeIzbran)//Če ni izbrano še sprejemnik
                    {
                        SprejemnikSoncneEnergijeIzbran = true;
                    }

                    if (!SSEULRS422002Izbran)
                    {
                        SSEULRS422002Izbran = true;
                    }
                }
                else
                {
                    while (SSEULRS422002.Count > 0)
                    {
                        SSEULRS422002 sseulrs422002 = SSEULRS422002[0];
                        BrisiSSEULRS422002(ref sseulrs422002);
                    }
                    SSEULRS422002.Clear();

                    // By this point SSEULRS422002 is empty. The receiver setter therefore sees
                    // SSEULRS422002Izbran as false and does not call back into this setter.
                    if (SprejemnikSoncneEnergijeIzbran)//Če je sprejemnik izbran ga tudi odčekiram
                    {
                        SprejemnikSoncneEnergijeIzbran = false;
                    }

                    if (SSEULRS422002Izbran)
                    {
                        SSEULRS422002Izbran = false;
                    }
                }
            }
        }


        public TormedexBindingList<SoncnoSevanjeProjekta> SoncnaSevanjaProjekta
        {
            get
            {
                return soncnaSevanjaProjekta;
            }
            set
            {
                soncnaSevanjaProjekta = value;
            }
        }

        /// <summary>
        /// The overload without an argument always writes the new row to the database.
        /// </summary>
        public SoncnoSevanjeProjekta DodajSoncnoSevanjeProjekta()
        {
            return DodajSoncnoSevanjeProjekta(true);
        }

        /// <summary>
        /// With update set to false, the row is only added to the dataset and is not written
        /// through the table adapter. Unlike the other add methods, no Izracunaj call follows.
        /// </summary>
        public SoncnoSevanjeProjekta DodajSoncnoSevanjeProjekta(bool update)
        {
            
            Telnolio.DataSets.ProjektDataSet.SoncnaSevanjaProjektaRow row = ProjektDataSet.SoncnaSevanjaProjekta.NewSoncnaSevanjaProjektaRow();
            row.ProjektID = ProjektID;

            
            if (SoncnaSevanjaProjekta.Count == 0)
            {
                row.UsmeritevID = 1;//Južno
                row.Naklon = 0;
            }
            else
            {
                // Each later entry copies the last entry's orientation and tilts one step further,
                // so a last tilt of 30 gives 31. Adding several entries in a row therefore gives
                // distinct tilts.
                row.UsmeritevID = SoncnaSevanjaProjekta[SoncnaSevanjaProjekta.Count - 1].UsmeritevID;
                row.Naklon = SoncnaSevanjaProjekta[SoncnaSevanjaProjekta.Count - 1].Naklon + 1;
            }
            ProjektDataSet.SoncnaSevanjaProjekta.AddSoncnaSevanjaProjektaRow(row);
            if (update)
            {
                DataAccess.Projekt.SoncnaSevanjaProjektaTableAdapter.Update(row);
            }
            SoncnoSevanjeProjekta soncnoSevanjeProjekta = new SoncnoSevanjeProjekta(row, this);
            SoncnaSevanjaProjekta.Add(soncnoSevanjeProjekta);
            return soncnoSevanjeProjekta;
        }

        /// <summary>
        /// No error records are deleted here, unlike the other delete methods. Only the row and the
        /// list entry are removed before the recalculation flag is set.
        /// </summary>
        public void BrisiSoncnoSevanjeProjekta(ref SoncnoSevanjeProjekta soncnoSevanjeProjekta)
        {
            soncnoSevanjeProjekta.SoncnoSevanjeProjektaRow.Delete();
            SoncnaSevanjaProjekta.Remove(soncnoSevanjeProjekta);
            soncnoSevanjeProjekta = null;
            PreracunajProjekt = true;
        }

        public TormedexBindingList<KlasifikacijaObjekta> KlasifikacijeObjekta
        {
            get
            {
                return klasifikacijeObjekta;
            }
            set
            {
                klasifikacijeObjekta = value;
            }
        }
    }
}

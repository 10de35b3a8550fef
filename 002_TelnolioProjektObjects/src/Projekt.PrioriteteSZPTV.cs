/*
 * Works out, for one heat generator and one month, how much heating or hot-water demand is still
 * left after the generators ranked ahead of it have covered their share. It also keeps the ranked
 * list of hot-water generators that the hot-water calculation walks. Heating uses each generator's
 * own Prioriteta and the distribution subsystems it feeds. Hot water uses PrioriteteZaSZPTV, which
 * RebuildPrioriteteZaSZPTV fills from the project's generators and SortPrioriteteSZPTV keeps in
 * ascending Prioriteta order. The move-up and move-down methods give an entry a new Prioriteta
 * that falls between its neighbours and then re-sort, so list order and priority values stay in
 * step.
 */
using System;
using System.Collections.Generic;
using ElveRen;
using Telnolio.DataSets;
using Telnolio.Utils;

namespace Telnolio.ProjektObjects
{
    public partial class Projekt
    {
        /// <summary>
        /// Returns the heating demand left for element in month mesecID. It sums Qhind of every
        /// distribution subsystem the element feeds, then subtracts the monthly output of
        /// generators feeding those subsystems, clamping at zero after each subtraction. An element
        /// of none of the six listed types gathers no subsystems and yields 0. mesecID is used
        /// directly as the index into every MesecniRezultati collection.
        /// </summary>
        public double GetPreostanekQhindZaElement(ElementProjektaSPrioriteto element, int mesecID)
        {
            // Each subsystem is kept once, so a generator with several entries into the same
            // subsystem does not add that subsystem's demand twice. Contains compares by the
            // type's equality.
            List<PodsistemRazvodOgrevalnegaSistema> podsistemi = new List<PodsistemRazvodOgrevalnegaSistema>();
            
            if (element is PodsistemKurilnaNaprava)
            {
                foreach (VnesenaToplotaPodsistemaKurilnaNapravaVRazvodniSistemOgreval vt in ((PodsistemKurilnaNaprava)element).VnesenaToplotaVRazvodneSisteme)
                    if(!podsistemi.Contains(vt.PodsistemRazvodOgrevalnegaSistema))
                        podsistemi.Add(vt.PodsistemRazvodOgrevalnegaSistema);
            }
            else if (element is SolarniToplotniSistem)
            {
                foreach (VnesenaToplotaSolarnegaToplotnegaSistemaVRazvodniSistemOgreval vt in ((SolarniToplotniSistem)element).VnesenaToplotaVRazvodneSisteme)
                    if (!podsistemi.Contains(vt.PodsistemRazvodOgrevalnegaSistema))
                        podsistemi.Add(vt.PodsistemRazvodOgrevalnegaSistema);
            }
            else if (element is ToplotnaCrpalka)
            {
                foreach (VnesenaToplotaToplotneCrpalkeVRazvodniSistemOgreval vt in ((ToplotnaCrpalka)element).VnesenaToplotaVRazvodneSisteme)
                    if (!podsistemi.Contains(vt.PodsistemRazvodOgrevalnegaSistema))
                        podsistemi.Add(vt.PodsistemRazvodOgrevalnegaSistema);
            }
            else if (element is DaljinskoOgrevanje)
            {
                foreach (VnesenaToplotaDaljinskegaOgrevanjaVRazvodniSistemOgreval vt in ((DaljinskoOgrevanje)element).VnesenaToplotaVRazvodneSisteme)
                    if (!podsistemi.Contains(vt.PodsistemRazvodOgrevalnegaSistema))
                        podsistemi.Add(vt.PodsistemRazvodOgrevalnegaSistema);
            }
            else if (element is SPTE)
            {
                foreach (VnesenaToplotaSPTEVRazvodniSistemOgreval vt in ((SPTE)element).VnesenaToplotaVRazvodneSisteme)
                    if (!podsistemi.Contains(vt.PodsistemRazvodOgrevalnegaSistema))
                        podsistemi.Add(vt.PodsistemRazvodOgrevalnegaSistema);
            }
            else if (element is GeotermalnaEnergija)
            {
                foreach (VnesenaToplotaGeotermalneEnergijeVRazvodniSistemOgreval vt in ((GeotermalnaEnergija)element).VnesenaToplotaVRazvodneSisteme)
                    if (!podsistemi.Contains(vt.PodsistemRazvodOgrevalnegaSistema))
                        podsistemi.Add(vt.PodsistemRazvodOgrevalnegaSistema);
            }

            // Example: subsystems with Qhind 100 and 50 start the remainder at 150.
            double preostanekQhind = 0;

            foreach (PodsistemRazvodOgrevalnegaSistema podsistem in podsistemi)
            {
                preostanekQhind += podsistem.MesecniRezultati[mesecID].Qhind;
            }

            // With connection type 2 or 3, only generators with a smaller Prioriteta value than
            // element are subtracted, so a smaller value means the generator is served first.
            // Example: from 150, a boiler with Prioriteta 1 and Qhoutg 120 leaves 30 for an
            // element with Prioriteta 3. A solar system with Prioriteta 2 and Qouthsol 40 then
            // gives max(-10, 0) = 0. A generator listed in two gathered subsystems is subtracted
            // once per subsystem.
            if (this.TipPrikljucitveGeneratorjevToploteID == 2 || this.TipPrikljucitveGeneratorjevToploteID == 3)
            {
                foreach(PodsistemRazvodOgrevalnegaSistema podsistem in podsistemi)
                {
                    foreach (VnesenaToplotaGeneratorjaToploteVRazvodniSistemOgreval vt in podsistem.VnesenaToplota)
                    {
                        if (vt is VnesenaToplotaPodsistemaKurilnaNapravaVRazvodniSistemOgreval)
                        {
                            PodsistemKurilnaNaprava pkn = ((VnesenaToplotaPodsistemaKurilnaNapravaVRazvodniSistemOgreval)vt).PodsistemKurilnaNaprava;
                            // The test is strictly smaller, so a generator with the same
                            // Prioriteta as element is not subtracted, and neither is element
                            // itself.
                            if (pkn.Prioriteta < element.Prioriteta)
                            {
                                // A furnace subsystem without a Kotel contributes nothing.
                                if(pkn.Kotel != null)
                                    preostanekQhind = Math.Max(preostanekQhind - pkn.MesecniRezultati[mesecID].Qhoutg, 0);
                            }
                        }
                        else if (vt is VnesenaToplotaSolarnegaToplotnegaSistemaVRazvodniSistemOgreval)
                        {
                            SolarniToplotniSistem sts = ((VnesenaToplotaSolarnegaToplotnegaSistemaVRazvodniSistemOgreval)vt).SolarniToplotniSistem;
                            if (sts.Prioriteta < element.Prioriteta)
                            {
                                Utils.TormedexUtils.TipiSolarnihSistemovSTS tip = (Utils.TormedexUtils.TipiSolarnihSistemovSTS)sts.TipSolarnegaSistemaSTSID;
                                // Only solar systems for heating or combined use reduce heating
                                // demand; all other solar types are skipped.
                                if (tip == TormedexUtils.TipiSolarnihSistemovSTS.ZaOgrevanje || tip == TormedexUtils.TipiSolarnihSistemovSTS.Kombiniran)
                                    preostanekQhind = Math.Max(preostanekQhind - sts.MesecniRezultati[mesecID].Qouthsol, 0);
                            }
                        }
                        else if (vt is VnesenaToplotaToplotneCrpalkeVRazvodniSistemOgreval)
                        {
                            ToplotnaCrpalka tc = ((VnesenaToplotaToplotneCrpalkeVRazvodniSistemOgreval)vt).ToplotnaCrpalka;
                            if (tc.Prioriteta < element.Prioriteta)
                            {
                                // Heat pumps in any mode other than these two cases subtract
                                // nothing. The simultaneous mode subtracts its heating share
                                // QTChcombi instead of QTCh.
                                switch ((Utils.TormedexUtils.DelovanjaToplotneCrpalkeZaTC)tc.DelovanjeToplotneCrpalkeZaTCID)
                                {
                                    case TormedexUtils.DelovanjaToplotneCrpalkeZaTC.ZaOgrevanje:
                                        preostanekQhind = Math.Max(preostanekQhind - tc.MesecniRezultati[mesecID].QTCh, 0);
                                        break;
                                    case TormedexUtils.DelovanjaToplotneCrpalkeZaTC.SimultanoZaOgrevanjeInZaPripravoTopleVode:
                                        preostanekQhind = Math.Max(preostanekQhind - tc.MesecniRezultati[mesecID].QTChcombi, 0);
                                        break;
                                }
                            }
                        }
                        else if (vt is VnesenaToplotaDaljinskegaOgrevanjaVRazvodniSistemOgreval)
                        {
                            DaljinskoOgrevanje dog = ((VnesenaToplotaDaljinskegaOgrevanjaVRazvodniSistemOgreval)vt).DaljinskoOgrevanje;
                            if (dog.Prioriteta < element.Prioriteta)
                            {
                                TormedexUtils.TipiDaljinskegaOgrevanja tip = (TormedexUtils.TipiDaljinskegaOgrevanja)dog.TipDaljinskegaOgrevanjaID;
                                // Only district heating for heating or combined use is subtracted.
                                if (tip == TormedexUtils.TipiDaljinskegaOgrevanja.ZaOgrevanje || tip == TormedexUtils.TipiDaljinskegaOgrevanja.Kombiniran)
                                {
                                    preostanekQhind = Math.Max(preostanekQhind - dog.MesecniRezultati[mesecID].Qhoutg, 0);
                                }
                            }
                        }
                        else if (vt is VnesenaToplotaSPTEVRazvodniSistemOgreval)
                        {
                            SPTE spte = ((VnesenaToplotaSPTEVRazvodniSistemOgreval)vt).SPTE;
                            if (spte.Prioriteta < element.Prioriteta)
                            {
                                // For SPTE, the heat part QfSPTEh is what is subtracted.
                                preostanekQhind = Math.Max(preostanekQhind - spte.MesecniRezultati[mesecID].QfSPTEh, 0);
                            }
                        }
                        else if (vt is VnesenaToplotaGeotermalneEnergijeVRazvodniSistemOgreval)
                        {
                            GeotermalnaEnergija ge = ((VnesenaToplotaGeotermalneEnergijeVRazvodniSistemOgreval)vt).GeotermalnaEnergija;
                            if (ge.Prioriteta < element.Prioriteta)
                            {
                                preostanekQhind = Math.Max(preostanekQhind - ge.MesecniRezultati[mesecID].Qhoutg, 0);
                            }
                        }
                    }
                }
            }
            else if (this.TipPrikljucitveGeneratorjevToploteID == 1)
            {
                // With connection type 1, priorities are ignored: every generator that feeds a
                // gathered subsystem is subtracted, with the same per-type filters as in the
                // branch above. Any other connection type subtracts nothing, so the summed Qhind
                // is returned.
                foreach (PodsistemRazvodOgrevalnegaSistema podsistem in podsistemi)
                {
                    foreach(VnesenaToplotaGeneratorjaToploteVRazvodniSistemOgreval vt in podsistem.VnesenaToplota)
                    {
                        if (vt is VnesenaToplotaPodsistemaKurilnaNapravaVRazvodniSistemOgreval)
                        {
                            PodsistemKurilnaNaprava pkn = ((VnesenaToplotaPodsistemaKurilnaNapravaVRazvodniSistemOgreval)vt).PodsistemKurilnaNaprava;
                            if (pkn.Kotel != null)
                            {
                                preostanekQhind = Math.Max(preostanekQhind - pkn.MesecniRezultati[mesecID].Qhoutg, 0);
                            }
                        }
                        else if (vt is VnesenaToplotaSolarnegaToplotnegaSistemaVRazvodniSistemOgreval)
                        {
                            SolarniToplotniSistem sts = ((VnesenaToplotaSolarnegaToplotnegaSistemaVRazvodniSistemOgreval)vt).SolarniToplotniSistem;
                            Utils.TormedexUtils.TipiSolarnihSistemovSTS tip = (Utils.TormedexUtils.TipiSolarnihSistemovSTS)sts.TipSolarnegaSistemaSTSID;
                            if (tip == TormedexUtils.TipiSolarnihSistemovSTS.ZaOgrevanje || tip == TormedexUtils.TipiSolarnihSistemovSTS.Kombiniran)
                                preostanekQhind = Math.Max(preostanekQhind - sts.MesecniRezultati[mesecID].Qouthsol, 0);
                        }
                        else if (vt is VnesenaToplotaToplotneCrpalkeVRazvodniSistemOgreval)
                        {
                            ToplotnaCrpalka tc = ((VnesenaToplotaToplotneCrpalkeVRazvodniSistemOgreval)vt).ToplotnaCrpalka;
                            switch ((Utils.TormedexUtils.DelovanjaToplotneCrpalkeZaTC)tc.DelovanjeToplotneCrpalkeZaTCID)
                            {
                                case TormedexUtils.DelovanjaToplotneCrpalkeZaTC.ZaOgrevanje:
                                    preostanekQhind = Math.Max(preostanekQhind - tc.MesecniRezultati[mesecID].QTCh, 0);
                                    break;
                                case TormedexUtils.DelovanjaToplotneCrpalkeZaTC.SimultanoZaOgrevanjeInZaPripravoTopleVode:
                                    preostanekQhind = Math.Max(preostanekQhind - tc.MesecniRezultati[mesecID].QTChcombi, 0);
                                    break;
                            }
                        }
                        else if (vt is VnesenaToplotaDaljinskegaOgrevanjaVRazvodniSistemOgreval)
                        {
                            DaljinskoOgrevanje dog = ((VnesenaToplotaDaljinskegaOgrevanjaVRazvodniSistemOgreval)vt).DaljinskoOgrevanje;
                            TormedexUtils.TipiDaljinskegaOgrevanja tip = (TormedexUtils.TipiDaljinskegaOgrevanja)dog.TipDaljinskegaOgrevanjaID;
                            if (tip == TormedexUtils.TipiDaljinskegaOgrevanja.ZaOgrevanje || tip == TormedexUtils.TipiDaljinskegaOgrevanja.Kombiniran)
                            {
                                preostanekQhind = Math.Max(preostanekQhind - dog.MesecniRezultati[mesecID].Qhoutg, 0);
                            }
                        }
                        else if (vt is VnesenaToplotaSPTEVRazvodniSistemOgreval)
                        {
                            SPTE spte = ((VnesenaToplotaSPTEVRazvodniSistemOgreval)vt).SPTE;
                            preostanekQhind = Math.Max(preostanekQhind - spte.MesecniRezultati[mesecID].QfSPTEh, 0);
                        }
                        else if (vt is VnesenaToplotaGeotermalneEnergijeVRazvodniSistemOgreval)
                        {
                            GeotermalnaEnergija ge = ((VnesenaToplotaGeotermalneEnergijeVRazvodniSistemOgreval)vt).GeotermalnaEnergija;
                            preostanekQhind = Math.Max(preostanekQhind - ge.MesecniRezultati[mesecID].Qhoutg, 0);
                        }
                    }
                }
            }

            // This clamp only changes the result when no subtraction ran and the summed Qhind is
            // negative.
            return Math.Max(0, preostanekQhind);

        }

        /// <summary>
        /// Objekt, ki vsebuje podatke o prioritetah elementov pri pripravi topla vode. 
        /// </summary>
        public TormedexBindingList<PrioritetaElementaZaSZPTV> PrioriteteZaSZPTV
        {
            get
            {
                return prioriteteZaSZPTV;
            }
            set
            {
                prioriteteZaSZPTV = value;
            }
        }


        /// <summary>
        /// Returns the hot-water demand left for element in month mesecID. It walks
        /// PrioriteteZaSZPTV in ascending order and subtracts the output of each entry ranked
        /// before element. If element is not in the list, the walk runs until the list ends or
        /// until one of the breaks below.
        /// </summary>
        public double GetPreostanekQwoutgZaElement(Element element, int mesecID)
        {
            // When no hot-water system is selected, there is no demand to share, so the result is
            // 0.
            if (!this.SistemZaPripravoTopleVodeIzbran)
                return 0;

            // Sorting first makes list position match Prioriteta, which the walk relies on. As a
            // side effect, it reorders the shared list.
            this.SortPrioriteteSZPTV();
            // Only the first hot-water system is read. Demand is Qwoutg plus Qwgl minus Qwreg,
            // clamped to zero. Example: 180 + 30 - 10 = 200.
            double potrebaTV = (this.SistemZaPripravoTopleVode[0].MesecniRezultati[mesecID].Qwoutg + this.SistemZaPripravoTopleVode[0].MesecniRezultati[mesecID].Qwgl - this.SistemZaPripravoTopleVode[0].MesecniRezultati[mesecID].Qwreg);
            potrebaTV = Math.Max(potrebaTV, 0);
                        
            // Intermediate values are not clamped and may go negative; only the return clamps.
            // Example: demand 200 and a boiler ahead with Qwoutg 150 leave 50. A heat pump ahead
            // with QTCwsin 80 then gives -30, and the method returns 0.
            foreach(PrioritetaElementaZaSZPTV prioriteta in this.PrioriteteZaSZPTV)
            {
                if (prioriteta.Element == element)
                    break;

                if (prioriteta.Element is DaljinskoOgrevanje)
                {
                    // District heating subtracts QPikaDO, which is not indexed by month, so the
                    // same amount comes off in every month.
                    potrebaTV -= ((DaljinskoOgrevanje)prioriteta.Element).QPikaDO;
                }
                else if (prioriteta.Element is PodsistemKurilnaNaprava)
                {
                    potrebaTV -= ((PodsistemKurilnaNaprava)prioriteta.Element).MesecniRezultati[mesecID].Qwoutg;
                }
                else if (prioriteta.Element is SolarniToplotniSistem)
                {
                    potrebaTV -= ((SolarniToplotniSistem)prioriteta.Element).MesecniRezultati[mesecID].Qoutwsol;
                }
                else if (prioriteta.Element is ToplotnaCrpalka)
                {
                    // Heat pumps in simultaneous mode subtract their combined hot-water share
                    // QTCwcombi; every other mode subtracts QTCwsin.
                    if (((ToplotnaCrpalka)prioriteta.Element).DelovanjeToplotneCrpalkeZaTCID == (int)TormedexUtils.DelovanjaToplotneCrpalkeZaTC.SimultanoZaOgrevanjeInZaPripravoTopleVode)
                        potrebaTV -= ((ToplotnaCrpalka)prioriteta.Element).MesecniRezultati[mesecID].QTCwcombi;
                    else
                        potrebaTV -= ((ToplotnaCrpalka)prioriteta.Element).MesecniRezultati[mesecID].QTCwsin;
                }
                else if (prioriteta.Element is SPTE)
                {
                    potrebaTV -= ((SPTE)prioriteta.Element).MesecniRezultati[mesecID].QfSPTEw;
                    // After an SPTE entry the walk stops, so any entries between it and element
                    // are not subtracted.
                    break;
                }
                else if (prioriteta.Element is GeotermalnaEnergija)
                {
                    potrebaTV -= ((GeotermalnaEnergija)prioriteta.Element).MesecniRezultati[mesecID].Qwoutg;
                    // As with SPTE, the walk ends after a geothermal entry.
                    break;
                }
            }

            return Math.Max(0, potrebaTV);
        }


        /// <summary>
        /// Metoda, ki preveri ali obstaja prioriteta za pripravo tople vode s prejeto vrednostjo.
        /// </summary>
        /// <param name="prioriteta">Prioriteta, ki se preverja njen obstoj</param>
        /// <returns>True, če prioriteta obstaja drugače false.</returns>
        public bool PrioritetaSZPTVObstaja(int prioriteta)
        {
            // Find returns -1 when no entry has this Prioriteta, so any other index means the
            // value is already taken.
            return !(this.PrioriteteZaSZPTV.Find("Prioriteta", prioriteta) == -1);
        }

        /// <summary>
        /// Returns a Prioriteta 10000 above the current highest, which leaves room for later
        /// in-between moves. Example: priorities 10000 and 20000 give 30000. An empty list gives 0.
        /// Because the running maximum starts at -10000, a list whose values are all below -10000
        /// also gives 0.
        /// </summary>
        public int GetNextPrioritetaSZPTV()
        {
            int zadnjaPrioriteta = -10000;
            foreach (PrioritetaElementaZaSZPTV prioriteta in this.PrioriteteZaSZPTV)
                zadnjaPrioriteta = Math.Max(zadnjaPrioriteta, prioriteta.Prioriteta);

            zadnjaPrioriteta += 10000;
            return zadnjaPrioriteta;
        }

        /// <summary>
        /// Metoda, ki uredi prioritete za STTV glede na koleciono lastnost, ki vsebuje prioritete
        /// Uredi se tako indeksi objektov v koleciji kot prioritete prav tako naraščajoče.
        /// </summary>
        public void SortPrioriteteSZPTV()
        {
            // Sorts ascending on the Prioriteta property, so index 0 holds the smallest value,
            // which is the entry served first.
            this.PrioriteteZaSZPTV.Sort("Prioriteta", true);
        }

        /// <summary>
        /// Moves element one place toward the front by giving it a Prioriteta between the two
        /// entries above it and then re-sorting. An element at index 0, or one not found in the
        /// list, keeps its value and only triggers the sort.
        /// </summary>
        public void PrioriteteSZPTVPremakniGor(ref PrioritetaElementaZaSZPTV element)
        {
            int elIndex = this.PrioriteteZaSZPTV.IndexOf(element);
            // At index 1 there is only one entry above, so the new priority is 10000 below the
            // first entry. The top element (index 0) keeps its priority.
            if (elIndex == 1)
            {
                PrioritetaElementaZaSZPTV prvaPrioriteta = PrioriteteZaSZPTV[0];
                element.Prioriteta = prvaPrioriteta.Prioriteta - 10000;
            }
            else if (elIndex > 1)
            {
                PrioritetaElementaZaSZPTV zgorajPrioriteta = PrioriteteZaSZPTV[elIndex - 1];
                PrioritetaElementaZaSZPTV dvaMestaZgorajPrioriteta = PrioriteteZaSZPTV[elIndex - 2];
                // Takes the midpoint with integer division. Example: entries above at 10000 and
                // 20000 give 20000 - (20000 - 10000) / 2 = 15000, which sorts between them. Odd
                // gaps are truncated toward zero.
                element.Prioriteta = zgorajPrioriteta.Prioriteta - (zgorajPrioriteta.Prioriteta - dvaMestaZgorajPrioriteta.Prioriteta) / 2;
            }
            // Re-sorting moves the element to the index that matches its new value.
            this.SortPrioriteteSZPTV();
        }

        /// <summary>
        /// Mirror of PrioriteteSZPTVPremakniGor: gives element a Prioriteta between the two entries
        /// below it and re-sorts. The last entry keeps its value and only triggers the sort.
        /// </summary>
        public void PrioriteteSZPTVPremakniDol(ref PrioritetaElementaZaSZPTV element)
        {
            int elIndex = this.PrioriteteZaSZPTV.IndexOf(element);
            // At the second-to-last index the new priority is 10000 above the last entry. The
            // last element keeps its priority.
            if (elIndex == this.PrioriteteZaSZPTV.Count - 2)
            {
                PrioritetaElementaZaSZPTV zadnjaPrioriteta = PrioriteteZaSZPTV[this.PrioriteteZaSZPTV.Count - 1];
                element.Prioriteta = zadnjaPrioriteta.Prioriteta + 10000;
            }
            else if (elIndex < this.PrioriteteZaSZPTV.Count - 2)
            {
                PrioritetaElementaZaSZPTV spodajPrioriteta = PrioriteteZaSZPTV[elIndex + 1];
                PrioritetaElementaZaSZPTV dvaMestaSpodajPrioriteta = PrioriteteZaSZPTV[elIndex + 2];
                // Example: entries below at 30000 and 50000 give 30000 + (50000 - 30000) / 2 =
                // 40000, which sorts between them.
                element.Prioriteta = spodajPrioriteta.Prioriteta + (dvaMestaSpodajPrioriteta.Prioriteta -spodajPrioriteta.Prioriteta ) / 2;
            }
            this.SortPrioriteteSZPTV();
        }


        /// <summary>
        /// Rebuilds the hot-water ranking from scratch: every generator with a hot-water role is
        /// added as a new entry, and then the list is sorted. Clearing first means no generator
        /// appears twice and entries for removed generators disappear.
        /// </summary>
        public void RebuildPrioriteteZaSZPTV()
        {
            this.PrioriteteZaSZPTV.Clear();

            //dodajanje objektov, ki izvajajo tudi pripravo tople vode
            foreach (PodsistemKurilnaNaprava kn in this.PodsistemiKurilnaNaprava)
            {
                // Furnace subsystems, and SPTE further down, are included by their
                // GeneratorToploteSFunkcijoPripraveTopleVode flag rather than by a type ID.
                if(kn.GeneratorToploteSFunkcijoPripraveTopleVode)
                    this.PrioriteteZaSZPTV.Add(new PrioritetaElementaZaSZPTV(kn));
            }

            foreach (DaljinskoOgrevanje daljOgr in this.DaljinskoOgrevanje)
            {
                // District heating, solar systems, heat pumps and geothermal energy are included
                // unless their type is heating only, so combined types appear in both
                // calculations.
                if (daljOgr.TipDaljinskegaOgrevanjaID != (int)TormedexUtils.TipiDaljinskegaOgrevanja.ZaOgrevanje)
                    this.PrioriteteZaSZPTV.Add(new PrioritetaElementaZaSZPTV(daljOgr));
            }

            foreach (SolarniToplotniSistem stc in this.SolarniToplotniSistem)
            {
                if (stc.TipSolarnegaSistemaSTSID != (int)TormedexUtils.TipiSolarnihSistemovSTS.ZaOgrevanje)
                    this.PrioriteteZaSZPTV.Add(new PrioritetaElementaZaSZPTV(stc));
            }

            foreach (ToplotnaCrpalka crpalka in this.ToplotneCrpalke)
            {
                if (crpalka.DelovanjeToplotneCrpalkeZaTCID != (int)TormedexUtils.DelovanjaToplotneCrpalkeZaTC.ZaOgrevanje)
                    this.PrioriteteZaSZPTV.Add(new PrioritetaElementaZaSZPTV(crpalka));
            }

            foreach (SPTE spte in this.SPTE)
            {
                if (spte.GeneratorToploteSFunkcijoPripraveTopleVode)
                    this.PrioriteteZaSZPTV.Add(new PrioritetaElementaZaSZPTV(spte));
            }

            foreach (GeotermalnaEnergija geo in GeotermalnaEnergija)
            {
                if (geo.TipGeotermalneEnergije != TormedexUtils.TipiGeotermalneEnergije.ZaOgrevanje)
                    this.PrioriteteZaSZPTV.Add(new PrioritetaElementaZaSZPTV(geo));
            }

            // Sorting makes list order follow the Prioriteta that each new entry carries, which
            // GetPreostanekQwoutgZaElement and the move methods depend on.
            this.SortPrioriteteSZPTV();
        }

        public bool PoenostavljeniToplotniMostoviZeUpostevani
        {
            get
            {
                return poenostavljeniToplotniMostoviZeUpostevani;
            }
            set
            {
                poenostavljeniToplotniMostoviZeUpostevani = value;
            }
        }

        public string NamembnostStavbeOpis
        {
            get
            {
                // Without a linked purpose row, the description is an empty string rather than
                // null.
                if (namembnostStavbeRow == null)
                    return string.Empty;

                return namembnostStavbeRow.NamembnostStavbe;
            }
        }

        public string TipIzracunaKratekOpis
        {
            get
            {
                // Looks up the short description in the TipiIzracuna code table. TipIzracunaID
                // must match a row there, because the result of FindByTipIzracunaID is read
                // without a null check.
                return this.SifrantiDataSet.TipiIzracuna.FindByTipIzracunaID(this.TipIzracunaID).KratekOpis;
            }
        }
    }
}

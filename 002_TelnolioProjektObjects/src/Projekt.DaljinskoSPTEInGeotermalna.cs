/*
 * Manages the project's DaljinskoOgrevanje, SPTE and GeotermalnaEnergija heat generators. Creating
 * one builds a typed dataset row, stores it through its table adapter, wraps it in an object and
 * adds it to the project's list and to PrioriteteGeneratorjevToplote, then sets it up and
 * calculates it. Deleting one works in reverse: first its links into distribution systems, its
 * monthly result rows and its errors, then its own row, its list entry and its priority entry.
 * After that, priorities are re-sorted, the SZPTV priorities are rebuilt and PreracunajProjekt is
 * raised. Each boolean Izbran/Izbrano property adds one generator when there are none, or deletes
 * them all. Two queries, given any prioritized generator, find the most demanding heating
 * subsystem among the distribution systems it feeds and add up the power of every generator
 * feeding those systems.
 */
using System;
using System.Collections.Generic;

using Telnolio;
using Telnolio.DataSets;
using Telnolio.DataSets.ProjektDataSetTableAdapters;
using Telnolio.Utils;

using ElveRen;

using System.Windows.Forms;
using Telnolio.ProjektObjects.ConaObjects;

namespace Telnolio.ProjektObjects
{
    public partial class Projekt
    {
        #region DaljinskoOgrevanje
        
        #region Stare zadeve
        /// <summary>
        /// Deletes one DaljinskoOgrevanje and everything that hangs off it, and sets the caller's
        /// variable to null through the ref parameter, so the caller must not use it afterwards.
        /// Rows are only deleted in the dataset; no table adapter Update is called here.
        /// </summary>
        public void BrisiDaljinskoOgrevanje(ref DaljinskoOgrevanje daljOgr)
        {
            // Always takes index 0 and lets the owner's BrisiVnesenoToploto remove that link. The
            // loop ends only if each call shrinks the list, so links are removed one by one
            // through their owner instead of by clearing the list.
            while (daljOgr.VnesenaToplotaVRazvodneSisteme.Count > 0)
            {
                VnesenaToplotaDaljinskegaOgrevanjaVRazvodniSistemOgreval soe = daljOgr.VnesenaToplotaVRazvodneSisteme[0];
                daljOgr.BrisiVnesenoToploto(ref soe);
            }

            // Deleting a DataRow does not change the MesecniRezultati list itself, so the foreach
            // can go on running while each result row is deleted.
            foreach (DaljinskoOgrevanjeMesecniRezultat row in daljOgr.MesecniRezultati)
            {
                row.DaljinskoOgrevanjeMesecniRezultatRow.Delete();
            }

            BrisiNapakeElementaProjekta(daljOgr);

            // The wrapper lists are emptied only after their rows were handled above. Clearing
            // them first would leave those rows in the dataset with no way to reach them.
            daljOgr.VnesenaToplotaVRazvodneSisteme.Clear();
            daljOgr.MesecniRezultati.Clear();
            daljOgr.DaljinskoOgrevanjeRow.Delete();

            PrioritetaElementa temp = null;
            int i = 0;

            // Linear search for this element's priority entry by reference. It stops only on a
            // match, so the element must have been registered as the Dodaj methods do; otherwise
            // the index runs past the end of the list.
            while (temp == null)
            {
                if (PrioriteteGeneratorjevToplote[i].Element == daljOgr)
                {
                    temp = PrioriteteGeneratorjevToplote[i];
                }
                i++;
            }

            // Once the entry is removed, the rest are re-sorted, and RebuildPrioriteteZaSZPTV
            // below runs after the element is gone from both lists.
            PrioriteteGeneratorjevToplote.Remove(temp);
            SortPrioritete();

            this.DaljinskoOgrevanje.Remove(daljOgr);

            // Only clears the caller's variable through ref; other references to the object are
            // not affected.
            daljOgr = null;

            RebuildPrioriteteZaSZPTV();

            // Deletion does not recalculate anything; it only flags the project so that a later
            // recalculation reflects the removal.
            PreracunajProjekt = true;
        }

        /// <summary>
        /// True when at least one DaljinskoOgrevanje exists. Setting true adds one only when none
        /// exist, so setting true again adds nothing; setting false deletes every one.
        /// </summary>
        public bool DaljinskoOgrevanjeIzbrano
        {
            get
            {
                return DaljinskoOgrevanje.Count > 0;
            }

            set
            {
                if (value)
                {
                    if (DaljinskoOgrevanje.Count == 0)
                    {
                        DodajDaljinskoOgrevanje();
                    }
                }
                else
                {
                    // Each BrisiDaljinskoOgrevanje call removes the element at index 0, so reading
                    // index 0 again walks through all of them. temp is a fresh local because the
                    // call sets it to null through ref.
                    while (DaljinskoOgrevanje.Count > 0)
                    {
                        DaljinskoOgrevanje temp = DaljinskoOgrevanje[0];
                        BrisiDaljinskoOgrevanje(ref temp);
                    }

                    DaljinskoOgrevanje.Clear();
                }
            }
        }

        public List<VnesenaToplotaDaljinskegaOgrevanjaVRazvodniSistemOgreval> VnesenaToplotaDaljinskaOgrevanjaVRazvodniSistemOgreval
        {
            get
            {
                return vnesenaToplotaDaljinskaOgrevanjaVRazvodniSistemOgreval;
            }
        }
        #endregion
        #endregion

        public ElveRen.TormedexBindingList<SPTE> SPTE
        {
            get
            {
                return spte;
            }

            set
            {
                spte = value;
            }
        }

        /// <summary>
        /// Creates one SPTE with an empty code and description, zero shares, days, power and hours,
        /// and the next general and SZPTV priorities. After its row is stored, the object is
        /// registered, initialised and calculated once; unlike deletion, PreracunajProjekt is not
        /// set.
        /// </summary>
        public SPTE DodajSPTE()
        {
            ProjektDataSet.SPTERow projSPTERow = ProjektDataSet.SPTE.NewSPTERow();

            projSPTERow.ProjektID = this.ProjektID;
            projSPTERow.ElementTip = (int)Telnolio.Utils.TormedexUtils.Elementi.SPTE;
            projSPTERow.SifraElementa = "";
            projSPTERow.OpisElementa = "";
            // Both priority numbers are taken before the new element is registered anywhere in the
            // project.
            projSPTERow.PrioritetaZaSZPTV = GetNextPrioritetaSZPTV();
            projSPTERow.Prioriteta = GetNextPrioriteta();
            projSPTERow.DelezE = 0.0;
            projSPTERow.DelezL = 0.0;
            projSPTERow.DelezQ = 0.0;
            projSPTERow.DniNaTeden = 0.0;
            // Uses the first entry of EnergentiProjekta when there is one; with an empty list the
            // row's reference stays null.
            if (EnergentiProjekta.Count > 0)
            {
                projSPTERow.EnergentProjektaID = this.EnergentiProjekta[0].EnergentProjektaID;
            }
            else
            {
                projSPTERow.SetEnergentProjektaIDNull();
            }
            projSPTERow.GeneratorToploteSFunkcijoPripraveTopleVode = false;
            projSPTERow.Moc = 0.0;
            projSPTERow.Ur = 0.0;

            // The row enters the dataset table first and is then written through
            // SPTETableAdapter.Update, so it is stored before any object is built on it.
            this.DataAccess.Projekt.ProjektDataSet.SPTE.AddSPTERow(projSPTERow);
            this.DataAccess.Projekt.SPTETableAdapter.Update(projSPTERow);

            // The SPTE is placed in spte and given its priority entry before InitUsedObjects and
            // RebuildPrioriteteZaSZPTV run, so both run with it already registered. BrisiSPTE
            // relies on this priority entry existing.
            SPTE Spte = new SPTE(projSPTERow, this);
            Spte.PripraviMesecneRezultate();
            this.spte.Add(Spte);
            this.PrioriteteGeneratorjevToplote.Add(new PrioritetaElementa(Spte));
            SortPrioritete();

            Spte.InitUsedObjects();

            RebuildPrioriteteZaSZPTV();

            Spte.Izracunaj();

            return Spte;
        }

        /// <summary>
        /// Same deletion sequence as BrisiDaljinskoOgrevanje, but here the object leaves the list
        /// before its priority entry is searched for; the search compares by reference and does not
        /// need the element to be in the list. Inside this method spte is the parameter and hides
        /// the field of the same name, so the list is reached through the SPTE property.
        /// </summary>
        public void BrisiSPTE(ref SPTE spte)
        {
            while (spte.VnesenaToplotaVRazvodneSisteme.Count > 0)
            {
                VnesenaToplotaSPTEVRazvodniSistemOgreval vtspte = spte.VnesenaToplotaVRazvodneSisteme[0];
                spte.BrisiVnesenoToploto(ref vtspte);
            }

            foreach (SPTEMesecniRezultati row in spte.MesecniRezultati)
            {
                row.SPTEMesecniRezultatiRow.Delete();
            }

            BrisiNapakeElementaProjekta(spte);

            spte.VnesenaToplotaVRazvodneSisteme.Clear();
            spte.MesecniRezultati.Clear();
            spte.SPTERow.Delete();
            
            this.SPTE.Remove(spte);

            PrioritetaElementa temp = null;
            int i = 0;

            // Stops only on a match, so this SPTE must have a priority entry.
            while (temp == null)
            {
                if (PrioriteteGeneratorjevToplote[i].Element == spte)
                {
                    temp = PrioriteteGeneratorjevToplote[i];
                }
                i++;
            }

            PrioriteteGeneratorjevToplote.Remove(temp);
            SortPrioritete();

            spte = null;
            
            RebuildPrioriteteZaSZPTV();
            
            PreracunajProjekt = true;
        }

        /// <summary>
        /// Here spte is the field, because nothing hides it. Setting true while at least one SPTE
        /// exists does nothing, and setting false deletes every one through BrisiSPTE.
        /// </summary>
        public bool SPTEIzbran
        {
            get
            {
                return spte.Count > 0;
            }

            set
            {
                if (value)
                {
                    if (spte.Count == 0)
                    {
                        DodajSPTE();
                    }
                }
                else
                {
                    while (spte.Count > 0)
                    {
                        SPTE temp = spte[0];
                        BrisiSPTE(ref temp);
                    }

                    this.SPTE.Clear();
                }
            }
        }

        public List<VnesenaToplotaSPTEVRazvodniSistemOgreval> VnesenaToplotaSPTEVRazvodniSistemOgreval
        {
            get
            {
                return vnesenaToplotaSPTEVRazvodniSistemOgreval;
            }
        }
        
        public TormedexBindingList<GeotermalnaEnergija> GeotermalnaEnergija
        {
            get
            {
                return geotermalnaEnergija;
            }

            set
            {
                geotermalnaEnergija = value;
            }
        }

        /// <summary>
        /// Creates one GeotermalnaEnergija. Its zone is the first entry in Cone, or null when the
        /// project has no zones; days per week start at 7 and three IDs start at fixed values. The
        /// local variable of the same name hides the field, which is why the list is reached as
        /// this.geotermalnaEnergija. Like DodajSPTE, it stores the row at once and calculates the
        /// new element once.
        /// </summary>
        public GeotermalnaEnergija DodajGeotermalnaEnergija()
        {
            ProjektDataSet.GeotermalnaEnergijaRow geotermalnaEnergijaRow = ProjektDataSet.GeotermalnaEnergija.NewGeotermalnaEnergijaRow();

            geotermalnaEnergijaRow.ProjektID = this.ProjektID;
            geotermalnaEnergijaRow.ElementTip = (int)Telnolio.Utils.TormedexUtils.Elementi.GeotermalnaEnergija;
            geotermalnaEnergijaRow.SifraElementa = "";
            geotermalnaEnergijaRow.OpisElementa = "";
            geotermalnaEnergijaRow.Prioriteta = GetNextPrioriteta();
            if (Cone.Count > 0)
            {
                geotermalnaEnergijaRow.ConaNamestitveConaID = this.Cone[0].ConaID;
            }
            else
            {
                geotermalnaEnergijaRow.SetConaNamestitveConaIDNull();
            }
            geotermalnaEnergijaRow.PrioritetaZaSZPTV = GetNextPrioritetaSZPTV();
            geotermalnaEnergijaRow.DniObratovanjaGeotermalnePodpostajeNaTeden = 7;
            geotermalnaEnergijaRow.RazredIzolacijeGeotermalnePodpostajeGPID = 1;
            geotermalnaEnergijaRow.TipGeotermalnePodpostajeID = 2;
            geotermalnaEnergijaRow.TipRegulacijePKNID = 2;

            this.DataAccess.Projekt.ProjektDataSet.GeotermalnaEnergija.AddGeotermalnaEnergijaRow(geotermalnaEnergijaRow);
            this.DataAccess.Projekt.GeotermalnaEnergijaTableAdapter.Update(geotermalnaEnergijaRow);

            // Follows the same order as DodajSPTE: monthly results are prepared, the element is
            // registered in the list and priorities, then it is initialised, the SZPTV priorities
            // are rebuilt and it is calculated.
            GeotermalnaEnergija geotermalnaEnergija = new GeotermalnaEnergija(geotermalnaEnergijaRow, this);
            geotermalnaEnergija.PripraviMesecneRezultate();
            this.geotermalnaEnergija.Add(geotermalnaEnergija);
            this.PrioriteteGeneratorjevToplote.Add(new PrioritetaElementa(geotermalnaEnergija));
            SortPrioritete();

            geotermalnaEnergija.InitUsedObjects();

            RebuildPrioriteteZaSZPTV();

            geotermalnaEnergija.Izracunaj();

            return geotermalnaEnergija;
        }

        /// <summary>
        /// Same sequence as BrisiSPTE. The ref parameter hides the field, so the collection is
        /// reached through the GeotermalnaEnergija property, and the caller's variable is null
        /// afterwards.
        /// </summary>
        public void BrisiGeotermalnaEnergija(ref GeotermalnaEnergija geotermalnaEnergija)
        {
            while (geotermalnaEnergija.VnesenaToplotaVRazvodneSisteme.Count > 0)
            {
                VnesenaToplotaGeotermalneEnergijeVRazvodniSistemOgreval vool = geotermalnaEnergija.VnesenaToplotaVRazvodneSisteme[0];
                geotermalnaEnergija.BrisiVnesenoToploto(ref vool);
            }

            foreach (GeotermalnaEnergijaMesecniRezultati row in geotermalnaEnergija.MesecniRezultati)
            {
                row.GeotermalnaEnergijaMesecniRezultatiRow.Delete();
            }

            BrisiNapakeElementaProjekta(geotermalnaEnergija);

            geotermalnaEnergija.VnesenaToplotaVRazvodneSisteme.Clear();
            geotermalnaEnergija.MesecniRezultati.Clear();
            geotermalnaEnergija.GeotermalnaEnergijaRow.Delete();

            this.GeotermalnaEnergija.Remove(geotermalnaEnergija);

            PrioritetaElementa temp = null;
            int i = 0;

            // Stops only on a match, so the element must have a priority entry.
            while (temp == null)
            {
                if (PrioriteteGeneratorjevToplote[i].Element == geotermalnaEnergija)
                {
                    temp = PrioriteteGeneratorjevToplote[i];
                }
                i++;
            }

            PrioriteteGeneratorjevToplote.Remove(temp);
            SortPrioritete();

            geotermalnaEnergija = null;

            RebuildPrioriteteZaSZPTV();
            
            PreracunajProjekt = true;
        }

        /// <summary>
        /// Reads the field, which nothing hides here. Setting true adds one only when none exist;
        /// setting false deletes them all.
        /// </summary>
        public bool GeotermalnaEnergijaIzbran
        {
            get
            {
                return geotermalnaEnergija.Count > 0;
            }

            set
            {
                if (value)
                {
                    if (geotermalnaEnergija.Count == 0)
                    {
                        DodajGeotermalnaEnergija();
                    }
                }
                else
                {
                    while (geotermalnaEnergija.Count > 0)
                    {
                        GeotermalnaEnergija temp = geotermalnaEnergija[0];
                        BrisiGeotermalnaEnergija(ref temp);
                    }

                    this.GeotermalnaEnergija.Clear();
                }
            }
        }

        public List<VnesenaToplotaGeotermalneEnergijeVRazvodniSistemOgreval> VnesenaToplotaGeotermalnaEnergijaVRazvodniSistemOgreval
        {
            get
            {
                return vnesenaToplotaGeotermalnaEnergijaVRazvodniSistemOgreval;
            }
        }

        /// <summary>
        /// Returns the PodsistemOgrevala with the smallest DeltaThetaHK among the distribution
        /// systems that element feeds. Because the test uses a strict &gt;, the first of equal
        /// values is kept: for links with 20, 15 and 15 the result is the subsystem of the first
        /// 15. Returns null when the element has no links or is of a type not listed. Every link it
        /// visits also has its NapakaID reset to 0.
        /// </summary>
        public Telnolio.ProjektObjects.ConaObjects.PodsistemOgrevala GetNajboljZahtevenOgrevalniSistemZaElement(ElementProjektaSPrioriteto element)
        {
            Telnolio.ProjektObjects.ConaObjects.PodsistemOgrevala rez = null;
            
            // Each branch runs the same scan over a different link type. A new generator kind
            // needs its own branch, or its links are never scanned and the result is null.
            if (element is PodsistemKurilnaNaprava)
            {
                foreach (VnesenaToplotaPodsistemaKurilnaNapravaVRazvodniSistemOgreval vrso in ((PodsistemKurilnaNaprava)element).VnesenaToplotaVRazvodneSisteme)
                {
                    if (rez == null || rez.DeltaThetaHK > vrso.PodsistemRazvodOgrevalnegaSistema.PodsistemOgrevala.DeltaThetaHK)
                    {
                        rez = vrso.PodsistemRazvodOgrevalnegaSistema.PodsistemOgrevala;
                    }
                    // The reset applies to every link visited, not only the one chosen.
                    vrso.NapakaID = 0;
                }
            }
            else if (element is SolarniToplotniSistem)
            {
                foreach (VnesenaToplotaSolarnegaToplotnegaSistemaVRazvodniSistemOgreval vrso in ((SolarniToplotniSistem)element).VnesenaToplotaVRazvodneSisteme)
                {
                    if (rez == null || rez.DeltaThetaHK > vrso.PodsistemRazvodOgrevalnegaSistema.PodsistemOgrevala.DeltaThetaHK)
                    {
                        rez = vrso.PodsistemRazvodOgrevalnegaSistema.PodsistemOgrevala;
                    }
                    vrso.NapakaID = 0;
                }
            }
            else if (element is ToplotnaCrpalka)
            {
                foreach (VnesenaToplotaToplotneCrpalkeVRazvodniSistemOgreval vrso in ((ToplotnaCrpalka)element).VnesenaToplotaVRazvodneSisteme)
                {
                    if (rez == null || rez.DeltaThetaHK > vrso.PodsistemRazvodOgrevalnegaSistema.PodsistemOgrevala.DeltaThetaHK)
                    {
                        rez = vrso.PodsistemRazvodOgrevalnegaSistema.PodsistemOgrevala;
                    }
                    vrso.NapakaID = 0;
                }
            }
            else if (element is DaljinskoOgrevanje)
            {
                foreach (VnesenaToplotaDaljinskegaOgrevanjaVRazvodniSistemOgreval vrso in ((DaljinskoOgrevanje)element).VnesenaToplotaVRazvodneSisteme)
                {
                    if (rez == null || rez.DeltaThetaHK > vrso.PodsistemRazvodOgrevalnegaSistema.PodsistemOgrevala.DeltaThetaHK)
                    {
                        rez = vrso.PodsistemRazvodOgrevalnegaSistema.PodsistemOgrevala;
                    }
                    vrso.NapakaID = 0;
                }
            }
            else if (element is SPTE)
            {
                foreach (VnesenaToplotaSPTEVRazvodniSistemOgreval vrso in ((SPTE)element).VnesenaToplotaVRazvodneSisteme)
                {
                    if (rez == null || rez.DeltaThetaHK > vrso.PodsistemRazvodOgrevalnegaSistema.PodsistemOgrevala.DeltaThetaHK)
                    {
                        rez = vrso.PodsistemRazvodOgrevalnegaSistema.PodsistemOgrevala;
                    }
                    vrso.NapakaID = 0;
                }
            }
            else if (element is GeotermalnaEnergija)
            {
                foreach (VnesenaToplotaGeotermalneEnergijeVRazvodniSistemOgreval vrso in ((GeotermalnaEnergija)element).VnesenaToplotaVRazvodneSisteme)
                {
                    if (rez == null || rez.DeltaThetaHK > vrso.PodsistemRazvodOgrevalnegaSistema.PodsistemOgrevala.DeltaThetaHK)
                    {
                        rez = vrso.PodsistemRazvodOgrevalnegaSistema.PodsistemOgrevala;
                    }
                    vrso.NapakaID = 0;
                }
            }

            return rez;
        }

        /// <summary>
        /// Adds up the power of every generator linked into the distribution systems that element
        /// feeds, the element itself included. It first collects each distinct razvod once, then
        /// adds a value for every generator link inside each one.
        /// </summary>
        public double GetKompletenQPikaZaGeneratorjeVRazvodihElementa(ElementProjektaSPrioriteto element)
        {
            List<PodsistemRazvodOgrevalnegaSistema> razvodi = new List<PodsistemRazvodOgrevalnegaSistema>();

            if (element is PodsistemKurilnaNaprava)
            {
                foreach (VnesenaToplotaPodsistemaKurilnaNapravaVRazvodniSistemOgreval vrso in ((PodsistemKurilnaNaprava)element).VnesenaToplotaVRazvodneSisteme)
                {
                    // Contains keeps each razvod only once, even when the element has several
                    // links into it; without this check that razvod's generators would be counted
                    // again.
                    if (!razvodi.Contains(vrso.PodsistemRazvodOgrevalnegaSistema))
                    {
                        razvodi.Add(vrso.PodsistemRazvodOgrevalnegaSistema);
                    }
                }
            }
            else if (element is SolarniToplotniSistem)
            {
                foreach (VnesenaToplotaSolarnegaToplotnegaSistemaVRazvodniSistemOgreval vrso in ((SolarniToplotniSistem)element).VnesenaToplotaVRazvodneSisteme)
                {
                    if (!razvodi.Contains(vrso.PodsistemRazvodOgrevalnegaSistema))
                    {
                        razvodi.Add(vrso.PodsistemRazvodOgrevalnegaSistema);
                    }
                }
            }
            else if (element is ToplotnaCrpalka)
            {
                foreach (VnesenaToplotaToplotneCrpalkeVRazvodniSistemOgreval vrso in ((ToplotnaCrpalka)element).VnesenaToplotaVRazvodneSisteme)
                {
                    if (!razvodi.Contains(vrso.PodsistemRazvodOgrevalnegaSistema))
                    {
                        razvodi.Add(vrso.PodsistemRazvodOgrevalnegaSistema);
                    }
                }
            }
            else if (element is DaljinskoOgrevanje)
            {
                foreach (VnesenaToplotaDaljinskegaOgrevanjaVRazvodniSistemOgreval vrso in ((DaljinskoOgrevanje)element).VnesenaToplotaVRazvodneSisteme)
                {
                    if (!razvodi.Contains(vrso.PodsistemRazvodOgrevalnegaSistema))
                    {
                        razvodi.Add(vrso.PodsistemRazvodOgrevalnegaSistema);
                    }
                }
            }
            else if (element is SPTE)
            {
                foreach (VnesenaToplotaSPTEVRazvodniSistemOgreval vrso in ((SPTE)element).VnesenaToplotaVRazvodneSisteme)
                {
                    if (!razvodi.Contains(vrso.PodsistemRazvodOgrevalnegaSistema))
                    {
                        razvodi.Add(vrso.PodsistemRazvodOgrevalnegaSistema);
                    }
                }
            }
            else if (element is GeotermalnaEnergija)
            {
                foreach (VnesenaToplotaGeotermalneEnergijeVRazvodniSistemOgreval vrso in ((GeotermalnaEnergija)element).VnesenaToplotaVRazvodneSisteme)
                {
                    if (!razvodi.Contains(vrso.PodsistemRazvodOgrevalnegaSistema))
                    {
                        razvodi.Add(vrso.PodsistemRazvodOgrevalnegaSistema);
                    }
                }
            }

            double qPika = 0;

            // The sum runs over links, so a generator feeding two of the collected razvodi is
            // added once per razvod. Example: the element feeds R1 and R2, a Kotel with 10 feeds
            // both, and a heat pump with 5 feeds only R2, giving 10 + 10 + 5 = 25.
            foreach (PodsistemRazvodOgrevalnegaSistema razvod in razvodi)
            {
                foreach (VnesenaToplotaGeneratorjaToploteVRazvodniSistemOgreval vt in razvod.VnesenaToplota)
                {
                    if (vt is VnesenaToplotaPodsistemaKurilnaNapravaVRazvodniSistemOgreval)
                    {
                        PodsistemKurilnaNaprava pkn = ((VnesenaToplotaPodsistemaKurilnaNapravaVRazvodniSistemOgreval)vt).PodsistemKurilnaNaprava;

                        // A PodsistemKurilnaNaprava without a Kotel adds 0.
                        if (pkn.Kotel != null)
                        {
                            qPika += pkn.Kotel.QPikahgPn;
                        }
                    }
                    else if (vt is VnesenaToplotaSolarnegaToplotnegaSistemaVRazvodniSistemOgreval)
                    {
                        SolarniToplotniSistem sts = ((VnesenaToplotaSolarnegaToplotnegaSistemaVRazvodniSistemOgreval)vt).SolarniToplotniSistem;

                        // Solar systems add power only for the types that heat. All other solar
                        // types add 0.
                        if ((TormedexUtils.TipiSolarnihSistemovSTS)sts.TipSolarnegaSistemaSTSID == TormedexUtils.TipiSolarnihSistemovSTS.ZaOgrevanje ||
                            (TormedexUtils.TipiSolarnihSistemovSTS)sts.TipSolarnegaSistemaSTSID == TormedexUtils.TipiSolarnihSistemovSTS.Kombiniran)
                        {
                            qPika += sts.QPikasolh;
                        }
                    }
                    else if (vt is VnesenaToplotaToplotneCrpalkeVRazvodniSistemOgreval)
                    {
                        ToplotnaCrpalka tc = ((VnesenaToplotaToplotneCrpalkeVRazvodniSistemOgreval)vt).ToplotnaCrpalka;

                        // Only the two listed operating modes add power; any other mode matches no
                        // case, since there is no default, and adds 0. The simultaneous mode adds
                        // QPikaTChcombi instead of QPikaTC.
                        switch ((TormedexUtils.DelovanjaToplotneCrpalkeZaTC)tc.DelovanjeToplotneCrpalkeZaTCID)
                        {
                            case TormedexUtils.DelovanjaToplotneCrpalkeZaTC.ZaOgrevanje:
                                qPika += tc.QPikaTC;
                                break;
                            case TormedexUtils.DelovanjaToplotneCrpalkeZaTC.SimultanoZaOgrevanjeInZaPripravoTopleVode:
                                qPika += tc.QPikaTChcombi;
                                break;
                        }
                    }
                    else if (vt is VnesenaToplotaDaljinskegaOgrevanjaVRazvodniSistemOgreval)
                    {
                        DaljinskoOgrevanje dj = ((VnesenaToplotaDaljinskegaOgrevanjaVRazvodniSistemOgreval)vt).DaljinskoOgrevanje;

                        // District heating adds power only for the types that heat.
                        if ((TormedexUtils.TipiDaljinskegaOgrevanja)dj.TipDaljinskegaOgrevanjaID == TormedexUtils.TipiDaljinskegaOgrevanja.ZaOgrevanje ||
                            (TormedexUtils.TipiDaljinskegaOgrevanja)dj.TipDaljinskegaOgrevanjaID == TormedexUtils.TipiDaljinskegaOgrevanja.Kombiniran)
                        {
                            qPika += dj.QPikaDO;
                        }
                    }
                    else if (vt is VnesenaToplotaSPTEVRazvodniSistemOgreval)
                    {
                        // SPTE and geothermal links add Moc and QPikaGP with no type check, unlike
                        // the solar and district heating links.
                        SPTE spte = ((VnesenaToplotaSPTEVRazvodniSistemOgreval)vt).SPTE;
                        qPika += spte.Moc;
                    }
                    else if (vt is VnesenaToplotaGeotermalneEnergijeVRazvodniSistemOgreval)
                    {
                        GeotermalnaEnergija geoene = ((VnesenaToplotaGeotermalneEnergijeVRazvodniSistemOgreval)vt).GeotermalnaEnergija;
                        qPika += geoene.QPikaGP;
                    }
                }
            }

            // Returns 0 when the element has no links or is of an unlisted type.
            return qPika;
        }
    }
}

/*
 * Creates new projects and opens saved ones, resolves their stored references, and exposes derived
 * climate, solar and season values. NovProjekt fills a new Projekti row with defaults and saves
 * it. It then loads climate data, rebuilds the monthly result rows, attaches a default energent
 * and adds a first zone. OdpriProjekt loads an existing row instead and only prepares result info.
 * Both call InitUsedObjects, which turns stored IDs into object references across the project's
 * child collections. The solar lookups filter SoncnaSevanjaProjekta through predicates that read
 * the shared fields najdiUsmeritevID and najdiNaklon, so each lookup sets those fields before it
 * filters.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Telnolio.DataSets;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;

namespace Telnolio.ProjektObjects
{
    public partial class Projekt : ObjektInProjekt
    {
        /// <summary>
        /// Resolves stored IDs into live object references for the project and for each child
        /// collection. NovProjekt and OdpriProjekt call it once the row data and the energent IDs
        /// are in place. It can run again without adding duplicate back-references, because each
        /// energent registration is guarded by Contains.
        /// </summary>
        public void InitUsedObjects()
        {
            //EnergentProjekta
            this.energentZaOgrevanje = this.DobiEnergentProjekta(this.EnergentZaOgrevanjeEnergentProjektaID);
            // A null result leaves the reference null and skips registration; otherwise the
            // project adds itself to the energent's UporabljenVProjektih list.
            if (this.EnergentZaOgrevanje != null && !this.EnergentZaOgrevanje.UporabljenVProjektih.Contains(this))
            {
                this.EnergentZaOgrevanje.UporabljenVProjektih.Add(this);
            }

            // Cooling is resolved the same way. When it is the same object as the heating
            // energent, as in a project made by NovProjekt, the Contains check below keeps the
            // project listed only once.
            this.energentZaHlajenje = this.DobiEnergentProjekta(this.EnergentZaHlajenjeEnergentProjektaID);
            if (this.EnergentZaHlajenje != null && !this.EnergentZaHlajenje.UporabljenVProjektih.Contains(this))
            {
                this.EnergentZaHlajenje.UporabljenVProjektih.Add(this);
            }

            //tipi konstrukcij
            foreach (TipKonstrukcij tipKonstrukcij in this.TipiKonstrukcijProjektne)
            {
                // Every child type exposes the same InitUsedObjects call, and the loops below
                // visit the collections in a fixed order.
                tipKonstrukcij.InitUsedObjects();
            }

            foreach (Cona cona in this.Cone)
            {
                cona.InitUsedObjects();
            }

            foreach (PodsistemRazvodOgrevalnegaSistema prot in this.PodsistemiRazvodOgrevalnegaSistema)
            {
                prot.InitUsedObjects();
            }

            foreach (Kotel kotel in this.Kotli)
            {
                kotel.InitUsedObjects();
            }

            foreach (SistemZaPripravoTopleVode szptv in this.SistemZaPripravoTopleVode)
            {
                szptv.InitUsedObjects();
            }

            foreach (PodsistemKurilnaNaprava pkn in this.PodsistemiKurilnaNaprava)
            {
                pkn.InitUsedObjects();
            }

            foreach (SolarniToplotniSistem sts in this.SolarniToplotniSistem)
            {
                sts.InitUsedObjects();
            }

            foreach (ToplotnaCrpalka toplotnaCrpalka in this.ToplotneCrpalke)
            {
                toplotnaCrpalka.InitUsedObjects();
            }

            foreach (GeneratorToplote generatorToplote in this.GeneratorjiToplote)
            {
                generatorToplote.InitUsedObjects();
            }

            foreach (GeneratorHlada generatorHlada in this.GeneratorjiHlada)
            {
                generatorHlada.InitUsedObjects();
            }

            foreach (SprejemnikSoncneEnergije sse in this.SprejemnikiSoncneEnergije)
            {
                sse.InitUsedObjects();
            }

            foreach (SSEULRS422002 ssc in this.SSEULRS422002)
            {
                ssc.InitUsedObjects();
            }

            foreach (KlasifikacijaObjekta kOb in this.KlasifikacijeObjekta)
            {
                kOb.InitUsedObjects();
            }

            // A typed-dataset FindBy returns null when no NamembnostiStavbe row has this ID, so
            // namembnostStavbeRow is null for an unknown code.
            this.namembnostStavbeRow = this.SifrantiDataSet.NamembnostiStavbe.FindByNamembnostStavbeID(this.NamembnostStavbeID);

            foreach (PVSistem pVSistem in this.PVSistemi)
            {
                pVSistem.InitUsedObjects();
            }

            foreach (DaljinskoOgrevanje doh in this.DaljinskoOgrevanje)
            {
                doh.InitUsedObjects();
            }

            foreach (SPTE spte in this.SPTE)
            {
                spte.InitUsedObjects();
            }

            foreach (GeotermalnaEnergija ge in this.GeotermalnaEnergija)
            {
                ge.InitUsedObjects();
            }

            // Runs last, after every child collection above has resolved its references, so the
            // hot water priority list is rebuilt from initialised objects.
            this.RebuildPrioriteteZaSZPTV();
        }

        #region Obvezni deli
        /// <summary>
        /// Read-only accessors that return the material and construction managers held by this
        /// project.
        /// </summary>
        public MaterialiManager MaterialiManager
        {
            get
            { return materialiManager; }
        }

        public KonstrukcijeManager KonstrukcijeManager
        {
            get { return konstrukcijeManager; }
        }
        #endregion //Obvezni deli

        #region Rezultati projekta
        /// <summary>
        /// Rebuilds the project's monthly results from scratch. It recomputes the per-month info
        /// list and deletes every stored monthly row. It then creates one empty row per info entry
        /// and saves both changes. Finally it asks each child object to prepare its own monthly
        /// results. NovProjekt calls it right after FillPodnebnePodatkeInSoncnaSevanja.
        /// </summary>
        public void PripraviMesecneRezultateProjekta()
        {
            //kreiranje rezultatInfo - definicije potrebnih rezultatov za posamezen mesec
            this.PripraviMesecniRezultatiInfo();

            //brisanje vseh mesecnih rezultatov iz baze
            foreach (MesecniRezultatProjekta mesecniRezultat in this.MesecniRezultati)
            {
                // Delete marks each row for removal in the dataset; the wrapper list itself is not
                // changed here, so the foreach is not disturbed.
                mesecniRezultat.MesecniRezultatRow.Delete();
            }
            // Sends the deletions to the database before any replacement row is added, so the
            // stored rows are gone before new ones are created.
            this.DataAccess.Projekt.MesecniRezultatiTableAdapter.Update(this.ProjektDataSet.MesecniRezultati);

            //kreiranje novih - prazna polja, glede na MesecniRezultatiInfo
            this.MesecniRezultati.Clear();
            // Creates one row per MesecniRezultatInfo entry; each entry supplies the result and
            // month IDs plus day counts and heating-season bounds copied into the row.
            foreach (MesecniRezultatInfo mesecniRezultatInfo in this.MesecniRezultatiInfo)
            {
                ProjektDataSet.MesecniRezultatiRow mesecniRezultatRow = this.ProjektDataSet.MesecniRezultati.NewMesecniRezultatiRow();
                mesecniRezultatRow.ProjektID = this.ProjektID;
                mesecniRezultatRow.RezultatID = mesecniRezultatInfo.RezultatID;
                mesecniRezultatRow.MesecID = mesecniRezultatInfo.MesecID;
                mesecniRezultatRow.Dni = mesecniRezultatInfo.Dni;
                mesecniRezultatRow.DniOgrevanja = mesecniRezultatInfo.DniOgrevanja;
                mesecniRezultatRow.ZacetekOgrevanjaVMesecu = mesecniRezultatInfo.ZacetekOgrevanja;
                mesecniRezultatRow.KonecOgrevanjaVMesecu = mesecniRezultatInfo.KonecOgrevanja;
                
                //Dodam v dataset
                this.ProjektDataSet.MesecniRezultati.AddMesecniRezultatiRow(mesecniRezultatRow);
                //Dodam tudi v array MesecniRezultati
                this.MesecniRezultati.Add(new MesecniRezultatProjekta(mesecniRezultatRow, this));
            }
            // The second Update writes the newly added rows. With an empty info list the project
            // ends up with no monthly rows at all.
            this.DataAccess.Projekt.MesecniRezultatiTableAdapter.Update(this.ProjektDataSet.MesecniRezultati);

            //pokličem posamezne objekte v projektu, da se pripravijo tudi njihovi rezulatatiInfo
            foreach (Cona cona in this.Cone)
            {
                // Children prepare their monthly results only after the project-level rows exist
                // and are saved.
                cona.PripraviMesecneRezultate();
            }
            foreach (PodsistemRazvodOgrevalnegaSistema pg in this.PodsistemiRazvodOgrevalnegaSistema)
            {
                pg.PripraviMesecneRezultate();
            }
            foreach (SistemZaPripravoTopleVode schv in this.SistemZaPripravoTopleVode)
            {
                schv.PripraviMesecneRezultate();
            }
            foreach (PodsistemKurilnaNaprava kn in this.PodsistemiKurilnaNaprava)
            {
                kn.PripraviMesecneRezultate();
            }
            foreach (SolarniToplotniSistem sts in this.SolarniToplotniSistem)
            {
                sts.PripraviMesecneRezultate();
            }
            foreach (ToplotnaCrpalka tc in this.ToplotneCrpalke)
            {
                tc.PripraviMesecneRezultate();
            }
            foreach (PVSistem pv in this.PVSistemi)
            {
                pv.PripraviMesecneRezultate();
            }
            foreach (DaljinskoOgrevanje doh in this.DaljinskoOgrevanje)
            {
                doh.PripraviMesecneRezultate();
            }
            foreach (SPTE spte in this.SPTE)
            {
                spte.PripraviMesecneRezultate();
            }
            foreach (GeotermalnaEnergija ge in this.GeotermalnaEnergija)
            {
                ge.PripraviMesecneRezultate();
            }
        }
        #endregion //Rezulatati projekta

        #region DB related 

        /// <summary>
        /// Creates and saves a new project with default values, then builds the Projekt object.
        /// Setup follows a fixed order: climate and solar data, monthly results, default energent,
        /// reference resolution, then the first zone. The returned project is marked modified.
        /// </summary>
        public static Projekt NovProjekt(DataAccess dataAccess, 
            MaterialiManager materialiManager, KonstrukcijeManager konstrukcijeManager, string avtor, string kraj)
        {
            ProjektDataSet.ProjektiRow projektiRow = dataAccess.Projekt.ProjektDataSet.Projekti.NewProjektiRow();

            projektiRow.ProjektGUID = Guid.NewGuid();
            // The default label appends the current project count; for example, with 4 projects
            // stored it becomes NOVPROJEKT4. Uniqueness comes from the GUID above, not from this
            // label.
            projektiRow.OznakaProjekta = "NOVPROJEKT" + dataAccess.Projekt.GetProjektiCount().ToString();
            projektiRow.ImeProjekta = "";
            projektiRow.NapakaID = 0;
            projektiRow.Datum = DateTime.Now;
            projektiRow.Avtor = avtor;
            projektiRow.Kraj = kraj;
            // All derived heat-transfer, area and energy quantities start at zero.
            projektiRow.HdOvojStavbe = 0;
            projektiRow.HdTockovniToplotniMostovi = 0;
            projektiRow.HdLinijskiToplotniMostovi = 0;
            projektiRow.Hd = 0;
            projektiRow.HsTlaNaTerenu = 0;
            projektiRow.HsTlaDvignjenaNadTeren = 0;
            projektiRow.HsOgrevanaKlet = 0;
            projektiRow.HsNeogrevanaKlet = 0;
            projektiRow.Hs = 0;
            projektiRow.Hv = 0;
            projektiRow.Ht = 0;
            projektiRow.Cm = 0;
            projektiRow.Hlh = 0;
            projektiRow.tauH = 0;
            projektiRow.tauC = 0;
            projektiRow.X = 100500;
            projektiRow.Y = 461500;
            projektiRow.NovaStavba = true;

            // PreracunajProjekt starts true, while every FormObiskan flag set here starts false.
            projektiRow.PreracunajProjekt = true;
            projektiRow.PodatkiOProjektuFormObiskan = false;
            projektiRow.ConeFormObiskan = false;
            projektiRow.KonstrukcijeProjektaFormObiskan = false;
            projektiRow.PodsistemRazvodOgrevalnegaSistemaFormObiskan = false;
            projektiRow.PodsistemKurilnaNapravaFormObiskan = false;
            projektiRow.PrioritetaGeneratorjevToploteFormObiskan = false;
            projektiRow.SistemZaPripravoTopleVodeFormObiskan = false;
            projektiRow.SolarniToplotniSistemFormObiskan = false;
            projektiRow.ToplotnaCrpalkaFormObiskan = false;
            projektiRow.NizkoEnergijskaStavba = false;
            projektiRow.SprejemnikSoncneEnergijeFormObiskan = false;
            projektiRow.TransportZrakaFormObiskan = false;
            projektiRow.GeneratorHladaFormObiskan = false;
            projektiRow.GeneratorToploteFormObiskan = false;
            projektiRow.OstaleZahtevePravilnikaFormObiskan = false;
            projektiRow.SprejemnikSoncneEnergijeFormObiskan = false;
            projektiRow.PVSistemFormObiskan = false;
            projektiRow.KotliFormObiskan = false;
            
            // TipIzracunaID 1 makes IzracunZaPURES2010, IzracunZaEnergetskoIzkaznico and
            // IzracunZaEnergetskoIzkaznicoAliPURES2010 true.
            projektiRow.TipIzracunaID = 1;
            projektiRow.TipPrograma = 1;
            // Stores the executing assembly's file version; indexing [0] throws if the assembly
            // carries no AssemblyFileVersionAttribute.
            projektiRow.Verzija = ((AssemblyFileVersionAttribute)
                (Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyFileVersionAttribute), true))[0]).Version.ToString();

            projektiRow.CelotnaZunanjaPovrsina = 0;
            projektiRow.CelotnaZunanjaPovrsinaOgrevanaKlet = 0;
            projektiRow.CelotnaZunanjaPovrsinaNeogrevanaKlet = 0;
            projektiRow.CelotnaZunanjaPovrsinaTlaDvignjenaNadTeren = 0;
            projektiRow.CelotnaZunanjaPovrsinaTlaNaTerenu = 0;
            projektiRow.CelotnaZunanjaPovrsinaOvojNeprozorniElementi = 0;
            projektiRow.CelotnaZunanjaPovrsinaOvojProzorniElementi = 0;
            projektiRow.FaktorOblike = 0;

            projektiRow.EnostavnaNetoProstornina = false;
            projektiRow.EnostavnaUporabnaPovrsina = false;
            projektiRow.PoenostavljenIzracun50m2 = false;

            // Code-table IDs start at fixed defaults. NamembnostStavbeID is resolved to a row
            // later by InitUsedObjects, and VrstaStavbeID is set again below just before its
            // lookup.
            projektiRow.NamembnostStavbeID = 1;
            projektiRow.NacinUpostevanjaToplotnihMostovID = 2;
            projektiRow.VrstaStavbeID = 1;
            projektiRow.VrstaStavbeULRS422002ID = 1;
            projektiRow.Q = 0;
            projektiRow.QAu = 0;
            projektiRow.QHndAu = 0;
            projektiRow.QHnd = 0;
            projektiRow.QHndVe = 0;
            projektiRow.QHndVemax = 0;
            projektiRow.Qp = 0;
            projektiRow.QpAu = 0;
            projektiRow.QpVe = 0;
            projektiRow.QVe = 0;
            projektiRow.QVeMax = 0;
            projektiRow.HtCrtica = 0;
            projektiRow.HtCrticaMax = 0;
            projektiRow.QCnd = 0;

            projektiRow.LastniPodnebniPodatki = false;
            projektiRow.ZunanjaTemperatura = 0;
            projektiRow.NotranjaVlaznost = 65;
            projektiRow.ZunanjaVlaznost = 90;

            projektiRow.SoncniKolektorID = 1;

            projektiRow.SoncniKolektorPovrsina = 0;

            projektiRow.TipPrikljucitveGeneratorjevToploteID = 3;

            // Season bounds are day numbers read by the DateTime properties below; a start and end
            // of 1 put each season's start and end on the same first day.
            projektiRow.ZacetekHlajenja = 1;
            projektiRow.KonecHlajenja = 1;
            projektiRow.ZacetekKurilneSezone = 1;
            projektiRow.KonecKurilneSezone = 1;

            //notranja temperatura
            projektiRow.VrstaStavbeID = 1;
            // NotranjaTemperatura is copied from the building type's design heating temperature.
            // FindBy returns null for an ID missing from VrsteStavbe, and the next line would then
            // throw NullReferenceException.
            SifrantiDataSet.VrsteStavbeRow vs = dataAccess.Sifranti.SifrantiDataSet.VrsteStavbe.FindByVrstaStavbeID(projektiRow.VrstaStavbeID);
            projektiRow.NotranjaTemperatura = vs.ProjektnaNotranjaTemperaturaZrakaGretje;

            projektiRow.Thetaipc = 26;
            projektiRow.Thetaiph = 20;

            projektiRow.Narejen = DateTime.Now;
            projektiRow.ZadnjaSprememba = DateTime.Now;

            projektiRow.ZahtevePravilnik8Clen = 1;
            projektiRow.ZahtevePravilnik15Clen = 1;
            projektiRow.ZahtevePravilnik16Clen = 1;
            projektiRow.ZahtevePravilnik17Clen = 1;
            projektiRow.ZahtevePravilnik18Clen = 1;
            projektiRow.ZahtevePravilnik19Clen = 1;
            projektiRow.ZahtevePravilnik20Clen = 1;
            projektiRow.ZahtevePravilnik21Clen = 1;

            projektiRow.DrzavaInvestitorja = "Slovenija";

            projektiRow.DrzavaObjekta = "Slovenija";

            projektiRow.DovoljeneGostoteMociSvetilkCCSIID1 = -1;
            projektiRow.DovoljeneGostoteMociSvetilkCCSIID2 = -1;
            projektiRow.DovoljeneGostoteMociSvetilkCCSIID3 = -1;
            projektiRow.MocSvetilk1 = 0;
            projektiRow.MocSvetilk2 = 0;
            projektiRow.MocSvetilk3 = 0;
            // LetoIzgradnje, DatumPGD, Narejen and ZadnjaSprememba all start from the current
            // clock.
            projektiRow.LetoIzgradnje = DateTime.Now.Year;

            projektiRow.ProjektZaID = 1;
            projektiRow.DatumPGD = DateTime.Now;

            projektiRow.Izpolnjuje16ClenULRS522010 = false;
            projektiRow.ZOVE01Dosezeno = 0;
            projektiRow.ZOVE01Izpolnjuje = false;
            projektiRow.ZOVE01Opis = string.Empty;
            projektiRow.ZOVE02Dosezeno = 0;
            projektiRow.ZOVE02Izpolnjuje = false;
            projektiRow.ZOVE02Opis = string.Empty;
            projektiRow.ZOVE03Dosezeno = 0;
            projektiRow.ZOVE03Izpolnjuje = false;
            projektiRow.ZOVE03Opis = string.Empty;
            projektiRow.ZOVE04Dosezeno = 0;
            projektiRow.ZOVE04Izpolnjuje = false;
            projektiRow.ZOVE04Opis = string.Empty;
            projektiRow.ZOVE05Dosezeno = 0;
            projektiRow.ZOVE05Izpolnjuje = false;
            projektiRow.ZOVE05Opis = string.Empty;
            projektiRow.ZOVE06Dosezeno = 0;
            projektiRow.ZOVE06Izpolnjuje = false;
            projektiRow.ZOVE06Opis = string.Empty;
            projektiRow.ZOVE07Dosezeno = 0;
            projektiRow.ZOVE07Izpolnjuje = false;
            projektiRow.ZOVE07Opis = string.Empty;
            projektiRow.ZOVE08Dosezeno = 0;
            projektiRow.ZOVE08Izpolnjuje = false;
            projektiRow.ZOVE08Opis = string.Empty;
            projektiRow.ZOVE09Dosezeno = 0;
            projektiRow.ZOVE09Izpolnjuje = false;
            projektiRow.ZOVE09Opis = string.Empty;
            projektiRow.ZOVE10Dosezeno = 0;
            projektiRow.ZOVE10Izpolnjuje = false;
            projektiRow.ZOVE10Opis = string.Empty;

            projektiRow.ProjektZaID = 1;

            projektiRow.TipIzracunaNotranjihDobitkovID = 1;

            projektiRow.DaljinskoOgrevanjeFormObiskan = false;
            projektiRow.SPTEFormObiskan = false;
            projektiRow.GeotermalnaEnergijaFormObiskan = false;

            // The row is added to the table and saved before the Projekt is constructed around it,
            // so the object wraps a row that is already stored.
            dataAccess.Projekt.ProjektDataSet.Projekti.AddProjektiRow(projektiRow);
            dataAccess.Projekt.ProjektiTableAdapter.Update(projektiRow);

            Projekt projekt = new Projekt(projektiRow, dataAccess, materialiManager, konstrukcijeManager);
            // Loading clears the location flag, so it is raised for the new location's data to load.
            projekt.XYLastniPodnebniPodatkiModified = true;
            // Climate and solar data are filled first, and then PripraviMesecneRezultateProjekta
            // deletes and recreates the monthly result rows.
            projekt.FillPodnebnePodatkeInSoncnaSevanja();
            projekt.PripraviMesecneRezultateProjekta();

            //dodam defaultno raw energenta
            SifrantiDataSet.SplosniEnergentiDataTable sEnerg = dataAccess.Sifranti.SplosniEnergentiTableAdapter.GetDataByOriginalID(6);
            // The default energent is looked up by its original ID. When no row comes back, both
            // energent IDs keep their row defaults, and InitUsedObjects may resolve them to null.
            if (sEnerg.Rows.Count != 0)
            {
                // Only the first matching row is used. DodajEnergent builds one project energent
                // from its values, and that single object serves both heating and cooling.
                SifrantiDataSet.SplosniEnergentiRow e = (SifrantiDataSet.SplosniEnergentiRow)sEnerg.Rows[0];
                EnergentProjekta energentZaOgrevanjeInHlajenje = projekt.DodajEnergent(e.SplosniEnergent, e.Enota, e.EmisijaCO2NaEnoto,
                        e.NaEnotoEnergije, e.FaktorPretvorbe, e.fHsHi, e.TipBiomaseID, e.TipEnergentaZaEIID, e.TipEnergentaZaREIID);
                // Both IDs are set before InitUsedObjects, which turns them into the
                // energentZaOgrevanje and energentZaHlajenje references.
                projekt.EnergentZaHlajenjeEnergentProjektaID = energentZaOgrevanjeInHlajenje.EnergentProjektaID;
                projekt.EnergentZaOgrevanjeEnergentProjektaID = energentZaOgrevanjeInHlajenje.EnergentProjektaID;
            }
            //Init
            projekt.InitUsedObjects();
            
            //Default cona
            projekt.DodajCono();

            //Set modified
            projekt.modified = true;
            // Writes the field directly rather than through the XYLastniPodnebniPodatkiModified
            // property used earlier, leaving the location flag false while modified stays true;
            // OdpriProjekt ends the same way.
            projekt.xyLastniPodnebniPodatkiModified = false;
            
            return projekt;
        }

        /// <summary>
        /// Loads one project by ID into the shared dataset, wraps the first Projekti row, resolves
        /// references and prepares monthly result info. Unlike NovProjekt, it does not call
        /// PripraviMesecneRezultateProjekta. Stored monthly rows are therefore kept, not deleted
        /// and recreated.
        /// </summary>
        public static Projekt OdpriProjekt(int projektID, DataAccess dataAccess,
            MaterialiManager materialiManager, KonstrukcijeManager konstrukcijeManager)
        {
            dataAccess.Projekt.OdpriProjekt(projektID);
            // Takes the first Projekti row after the load; if nothing was loaded, this indexing
            // throws.
            Projekt projekt = new Projekt(dataAccess.Projekt.ProjektDataSet.Projekti[0], dataAccess, materialiManager, konstrukcijeManager);

            //Init pomembnih objektov v projektu
            projekt.InitUsedObjects();

            //Default rezultatInfo
            projekt.PripraviMesecniRezultatiInfo();

            //pokličem posamezne objekte v projektu, da se pripravijo tudi njihovi rezulatatiInfo
            foreach (Cona cona in projekt.Cone)
            {
                // Each child prepares its own result info; no project-level rows are deleted on
                // this path.
                cona.PripraviMesecneRezultate();
            }
            foreach (PodsistemRazvodOgrevalnegaSistema pg in projekt.PodsistemiRazvodOgrevalnegaSistema)
            {
                pg.PripraviMesecneRezultate();
            }
            foreach (SistemZaPripravoTopleVode schv in projekt.SistemZaPripravoTopleVode)
            {
                schv.PripraviMesecneRezultate();
            }
            foreach (PodsistemKurilnaNaprava kn in projekt.PodsistemiKurilnaNaprava)
            {
                kn.PripraviMesecneRezultate();
            }

            foreach (DaljinskoOgrevanje doh in projekt.DaljinskoOgrevanje)
            {
                doh.PripraviMesecneRezultate();
            }

            foreach (SolarniToplotniSistem sts in projekt.SolarniToplotniSistem)
            {
                sts.PripraviMesecneRezultate();
            }
            foreach (SPTE spte in projekt.SPTE)
            {
                spte.PripraviMesecneRezultate();
            }
            foreach (GeotermalnaEnergija ge in projekt.GeotermalnaEnergija)
            {
                ge.PripraviMesecneRezultate();
            }
            foreach (PVSistem pv in projekt.PVSistemi)
            {
                pv.PripraviMesecneRezultate();
            }
            foreach (ToplotnaCrpalka tc in projekt.ToplotneCrpalke)
            {
                tc.PripraviMesecneRezultate();
            }

            // The project is flagged for recalculation on every open, whatever value was stored.
            projekt.PreracunajProjekt = true;

            //set modified
            projekt.modified = true;
            projekt.xyLastniPodnebniPodatkiModified = false;
            return projekt;
        }

        #endregion //DB related

        #region Properties

        /// <summary>
        /// Every calculation-type check compares TipIzracunaID: 1 for this and the two PURES2010
        /// properties, 2 or 3 for IzracunPoPravilniku, 3 alone for TPTPR, 2 alone for ISO13790, and
        /// 4 for ULRS422002.
        /// </summary>
        public bool IzracunZaEnergetskoIzkaznico
        {
            get { return TipIzracunaID == 1; }
        }

        public bool IzracunZaEnergetskoIzkaznicoAliPURES2010
        {
            get { return TipIzracunaID == 1; }
        }

        public bool IzracunPoPravilniku
        {
            get { return (TipIzracunaID == 2) || (TipIzracunaID == 3); }
        }

        public bool IzracunPoPravilnikuMetodaTPTPR
        {
            get { return TipIzracunaID == 3; }
        }

        public bool IzracunPoPravilnikuISO13790
        {
            get { return TipIzracunaID == 2; }
        }

        public bool IzracunZaULRS422002
        {
            get { return TipIzracunaID == 4; }
        }

        public bool IzracunZaPURES2010
        {
            get { return TipIzracunaID == 1; }
        }

        /// <summary>
        /// Joins the name and the label; for example, a new project with an empty ImeProjekta and
        /// label NOVPROJEKT4 gives " - NOVPROJEKT4".
        /// </summary>
        public string SkupenOpis
        {
            get
            {
                return this.ImeProjekta + " - " + this.OznakaProjekta;
            }
        }

        #endregion //properties

        #region Property copy

        /// <summary>
        /// Subtracts ProjektnaTemperatura from the indoor heating air temperature; for example, 20
        /// and -13 give 33.
        /// </summary>
        public double DeltaThetah
        {
            get
            {
                
                return NotranjaTemperaturaZrakaGretje - ProjektnaTemperatura;
            }
        }

        /// <summary>
        /// Unweighted mean of the twelve monthly means, so each month counts equally whatever its
        /// number of days.
        /// </summary>
        public double PovprecnaLetnaTemperatura
        {
            get
            {
                return (PovprecnaTemperaturaJanuar + PovprecnaTemperaturaFebruar + PovprecnaTemperaturaMarec + PovprecnaTemperaturaApril +
                    PovprecnaTemperaturaMaj + PovprecnaTemperaturaJunij + PovprecnaTemperaturaJulij + PovprecnaTemperaturaAvgust +
                    PovprecnaTemperaturaSeptember + PovprecnaTemperaturaOktober + PovprecnaTemperaturaNovember + PovprecnaTemperaturaDecember) / 12.0;
            }
        }

        /// <summary>
        /// Unweighted mean of the twelve monthly humidity values, computed the same way as the
        /// temperature mean.
        /// </summary>
        public double PovprecnaRelativnaVlaga
        {
            get
            {
                return (VlagaJanuar + VlagaFebruar + VlagaMarec + VlagaApril +
                      VlagaMaj + VlagaJunij + VlagaJulij + VlagaAvgust +
                      VlagaSeptember + VlagaOktober + VlagaNovember + VlagaDecember) / 12.0;
            }
        }

        /// <summary>
        /// Maps month numbers 1 to 12 to the stored monthly mean; any other value, including 0 or
        /// 13, returns 0 instead of throwing.
        /// </summary>
        public double GetPovprecnaTemperaturaMeseca(int mesec)
        {
            switch (mesec)
            {
                case 1:
                    return this.PovprecnaTemperaturaJanuar;
                case 2:
                    return this.PovprecnaTemperaturaFebruar;
                case 3:
                    return this.PovprecnaTemperaturaMarec;
                case 4:
                    return this.PovprecnaTemperaturaApril;
                case 5:
                    return this.PovprecnaTemperaturaMaj;
                case 6:
                    return this.PovprecnaTemperaturaJunij;
                case 7:
                    return this.PovprecnaTemperaturaJulij;
                case 8:
                    return this.PovprecnaTemperaturaAvgust;
                case 9:
                    return this.PovprecnaTemperaturaSeptember;
                case 10:
                    return this.PovprecnaTemperaturaOktober;
                case 11:
                    return this.PovprecnaTemperaturaNovember;
                case 12:
                    return this.PovprecnaTemperaturaDecember;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Uses the same month mapping as the temperature lookup; a month number outside 1 to 12
        /// returns 0.
        /// </summary>
        public double GetVlagaMeseca(int mesec)
        {
            switch (mesec)
            {
                case 1:
                    return this.VlagaJanuar;
                case 2:
                    return this.VlagaFebruar;
                case 3:
                    return this.VlagaMarec;
                case 4:
                    return this.VlagaApril;
                case 5:
                    return this.VlagaMaj;
                case 6:
                    return this.VlagaJunij;
                case 7:
                    return this.VlagaJulij;
                case 8:
                    return this.VlagaAvgust;
                case 9:
                    return this.VlagaSeptember;
                case 10:
                    return this.VlagaOktober;
                case 11:
                    return this.VlagaNovember;
                case 12:
                    return this.VlagaDecember;
                default:
                    return 0;
            }
        }

        #region Soncno sevanje

        /// <summary>
        /// The four predicates read the shared najdiUsmeritevID and najdiNaklon fields instead of
        /// taking parameters, so those fields must hold the current search values before FindAll
        /// runs.
        /// </summary>
        private bool SoncnoSevanjeImaUsmeritev(SoncnoSevanjeProjekta soncnoSevanjeProjekta)
        {
            return soncnoSevanjeProjekta.UsmeritevID == najdiUsmeritevID;
        }

        private bool SoncnoSevanjeTocenNaklon(SoncnoSevanjeProjekta soncnoSevanjeProjekta)
        {
            return soncnoSevanjeProjekta.Naklon == najdiNaklon;
        }

        /// <summary>
        /// The comparisons are strict, so an entry equal to the requested tilt falls into neither
        /// the smaller nor the larger list, only the exact one.
        /// </summary>
        private bool SoncnoSevanjeManjsiNaklon(SoncnoSevanjeProjekta soncnoSevanjeProjekta)
        {
            return soncnoSevanjeProjekta.Naklon < najdiNaklon;
        }

        private bool SoncnoSevanjeVecjiNaklon(SoncnoSevanjeProjekta soncnoSevanjeProjekta)
        {
            return soncnoSevanjeProjekta.Naklon > najdiNaklon;
        }

        /// <summary>
        /// Sorts ascending by Naklon with nulls first. After sorting, the last smaller-tilt entry
        /// is the closest one below, and the first larger-tilt entry is the closest one above.
        /// </summary>
        private int SoncnoSevanjeSortNaklon(SoncnoSevanjeProjekta x, SoncnoSevanjeProjekta y)
        {
            if (x == null)
            {
                if (y == null)
                {
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            else
            {
                if (y == null)
                {
                    return 1;
                }
                else
                {
                    if (x.Naklon < y.Naklon)
                    {
                        return -1;
                    }
                    else if (x.Naklon == y.Naklon)
                    {
                        return 0;
                    }
                    else
                    {
                        return 1;
                    }
                }
            }
        }

        //Linearna interpolacija 
        public double GetSoncnoSevanje(int usmeritevID, double naklon, int mesec)
        {
            // Sets the shared search fields first, because the predicates below read them. The
            // monthly value then comes from one of four cases. No entries for the orientation
            // gives 0, and exactly one exact-tilt entry gives its value. Neighbours on both sides
            // give a linear interpolation, and entries on one side only give the nearest one.
            najdiUsmeritevID = usmeritevID;
            najdiNaklon = naklon;
            // GetAsList supplies all stored measurements; only those with the requested
            // orientation are kept, and all three tilt lists are drawn from that subset.
            List<SoncnoSevanjeProjekta> filtriraneMeritveUsmeritev = SoncnaSevanjaProjekta.GetAsList().FindAll(
                new Predicate<SoncnoSevanjeProjekta>(SoncnoSevanjeImaUsmeritev));
            List<SoncnoSevanjeProjekta> filtriraneMeritveTocenNaklon = filtriraneMeritveUsmeritev.FindAll(
                new Predicate<SoncnoSevanjeProjekta>(SoncnoSevanjeTocenNaklon));
            List<SoncnoSevanjeProjekta> filtriraneMeritveManjsiNaklon = filtriraneMeritveUsmeritev.FindAll(
                new Predicate<SoncnoSevanjeProjekta>(SoncnoSevanjeManjsiNaklon));
            List<SoncnoSevanjeProjekta> filtriraneMeritveVecjiNaklon = filtriraneMeritveUsmeritev.FindAll(
                new Predicate<SoncnoSevanjeProjekta>(SoncnoSevanjeVecjiNaklon));
            filtriraneMeritveManjsiNaklon.Sort(new Comparison<SoncnoSevanjeProjekta>(SoncnoSevanjeSortNaklon));
            filtriraneMeritveVecjiNaklon.Sort(new Comparison<SoncnoSevanjeProjekta>(SoncnoSevanjeSortNaklon));

            // Only a single exact match is returned directly. With two or more entries at the
            // requested tilt, none of them sits in the smaller or larger list. The result then
            // comes from the nearest neighbours, or from the final 0 if there are none.
            if (filtriraneMeritveUsmeritev.Count == 0)
            {
                //nimam merilt v podani usmeritvi - vrni 0
                return 0;
            } 
            else if (filtriraneMeritveTocenNaklon.Count == 1)
            {
                //imam meritve ravno za podan naklon, vrni meritve
                return filtriraneMeritveTocenNaklon[0].GetSoncnoSevanjeMeseca(mesec);
            }
            else
            {
                //interpoliranje sevanja na podani naklon
                if (filtriraneMeritveManjsiNaklon.Count != 0 && filtriraneMeritveVecjiNaklon.Count != 0)
                {
                    //nimam merilt za ta naklon temvec najbolj oddaljena iz obeh strani
                    double razmerje = (naklon - filtriraneMeritveManjsiNaklon[filtriraneMeritveManjsiNaklon.Count - 1].Naklon) /
                        (filtriraneMeritveVecjiNaklon[0].Naklon - filtriraneMeritveManjsiNaklon[filtriraneMeritveManjsiNaklon.Count-1].Naklon);
                    // Worked example: below at tilt 30 with value 100, above at 60 with 160,
                    // requested 45. Then razmerje = (45-30)/(60-30) = 0.5, and the result is
                    // 0.5*100 + 0.5*160 = 130. razmerje stays between 0 and 1 because the two
                    // neighbours bracket the requested tilt.
                    return (1.0 - razmerje) * filtriraneMeritveManjsiNaklon[filtriraneMeritveManjsiNaklon.Count - 1].GetSoncnoSevanjeMeseca(mesec) +
                        razmerje * filtriraneMeritveVecjiNaklon[0].GetSoncnoSevanjeMeseca(mesec);
                }
                else if (filtriraneMeritveManjsiNaklon.Count != 0)
                {
                    //meritve so samo manjšega naklona, vrni najvecjega
                    return filtriraneMeritveManjsiNaklon[filtriraneMeritveManjsiNaklon.Count - 1].GetSoncnoSevanjeMeseca(mesec);
                }
                else if (filtriraneMeritveVecjiNaklon.Count != 0)
                {
                    //meritve so samo večjega naklona, vrni najmanjšega
                    return filtriraneMeritveVecjiNaklon[0].GetSoncnoSevanjeMeseca(mesec);
                }
                else
                {
                    //napaka, ki ne bi smela nastati
                    return 0;
                }
            }
        }

        /// <summary>
        /// Runs the same search as GetSoncnoSevanje, using the same shared fields and four cases,
        /// but returns each entry's Skupaj value instead of a single month.
        /// </summary>
        public double GetSoncnoSevanjeSkupaj(int usmeritevID, double naklon)
        {
            najdiUsmeritevID = usmeritevID;
            najdiNaklon = naklon;
            List<SoncnoSevanjeProjekta> filtriraneMeritveUsmeritev = SoncnaSevanjaProjekta.GetAsList().FindAll(
                new Predicate<SoncnoSevanjeProjekta>(SoncnoSevanjeImaUsmeritev));
            List<SoncnoSevanjeProjekta> filtriraneMeritveTocenNaklon = filtriraneMeritveUsmeritev.FindAll(
                new Predicate<SoncnoSevanjeProjekta>(SoncnoSevanjeTocenNaklon));
            List<SoncnoSevanjeProjekta> filtriraneMeritveManjsiNaklon = filtriraneMeritveUsmeritev.FindAll(
                new Predicate<SoncnoSevanjeProjekta>(SoncnoSevanjeManjsiNaklon));
            List<SoncnoSevanjeProjekta> filtriraneMeritveVecjiNaklon = filtriraneMeritveUsmeritev.FindAll(
                new Predicate<SoncnoSevanjeProjekta>(SoncnoSevanjeVecjiNaklon));
            filtriraneMeritveManjsiNaklon.Sort(new Comparison<SoncnoSevanjeProjekta>(SoncnoSevanjeSortNaklon));
            filtriraneMeritveVecjiNaklon.Sort(new Comparison<SoncnoSevanjeProjekta>(SoncnoSevanjeSortNaklon));

            if (filtriraneMeritveUsmeritev.Count == 0)
            {
                //nimam merilt v podani usmeritvi - vrni 0
                return 0;
            }
            else if (filtriraneMeritveTocenNaklon.Count == 1)
            {
                //imam meritve ravno za podan naklon, vrni meritve
                return filtriraneMeritveTocenNaklon[0].Skupaj;
            }
            else
            {
                //interpoliranje sevanja na podani naklon
                if (filtriraneMeritveManjsiNaklon.Count != 0 && filtriraneMeritveVecjiNaklon.Count != 0)
                {
                    //nimam merilt za ta naklon temvec najbolj oddaljena iz obeh strani
                    double razmerje = (naklon - filtriraneMeritveManjsiNaklon[filtriraneMeritveManjsiNaklon.Count - 1].Naklon) /
                        (filtriraneMeritveVecjiNaklon[0].Naklon - filtriraneMeritveManjsiNaklon[filtriraneMeritveManjsiNaklon.Count - 1].Naklon);
                    // Uses the same weights as the monthly version; for tilts 30 and 60 and a
                    // requested 40, razmerje is 1/3, so the lower value gets weight 2/3.
                    return (1.0 - razmerje) * filtriraneMeritveManjsiNaklon[filtriraneMeritveManjsiNaklon.Count - 1].Skupaj +
                        razmerje * filtriraneMeritveVecjiNaklon[0].Skupaj;
                }
                else if (filtriraneMeritveManjsiNaklon.Count != 0)
                {
                    //meritve so samo manjšega naklona, vrni najvecjega
                    return filtriraneMeritveManjsiNaklon[filtriraneMeritveManjsiNaklon.Count - 1].Skupaj;
                }
                else if (filtriraneMeritveVecjiNaklon.Count != 0)
                {
                    //meritve so samo večjega naklona, vrni najmanjšega
                    return filtriraneMeritveVecjiNaklon[0].Skupaj;
                }
                else
                {
                    //napaka, ki ne bi smela nastati
                    return 0;
                }
            }
        }

        #endregion

        #region DateTime properties

        /// <summary>
        /// The stored value is a day number counted from 1 at a fixed base year's first day. The
        /// getter adds the number minus 1 in days, and the setter reverses it; for example, 32 maps
        /// to 31 days past the base. Convert.ToInt16 throws OverflowException when the result
        /// exceeds the Int16 range.
        /// </summary>
        public DateTime ZacetekKurilneSezoneDateTime
        {
            get
            {
                DateTime date = new DateTime(2006, 1, 1);
                return date.AddDays(this.ZacetekKurilneSezone - 1);
            }
            set
            {
                TimeSpan timeSpan = value - new DateTime(2006, 1, 1);
                this.ZacetekKurilneSezone = Convert.ToInt16(timeSpan.Days + 1);
            }
        }

        /// <summary>
        /// Counts from the year after the start property's base year. A season that wraps past the
        /// year end, such as start 280 and end 120, therefore still yields an end DateTime later
        /// than the start. Setting a date inside the start's base year stores a day number of zero
        /// or below.
        /// </summary>
        public DateTime KonecKurilneSezoneDateTime
        {
            get
            {
                DateTime date = new DateTime(2007, 1, 1);
                return date.AddDays(this.KonecKurilneSezone - 1);
            }
            set
            {
                TimeSpan timeSpan = value - new DateTime(2007, 1, 1);
                this.KonecKurilneSezone = Convert.ToInt16(timeSpan.Days + 1);
            }
        }

        /// <summary>
        /// Cooling start and end share one base year, so their DateTimes keep the order of the
        /// stored day numbers; the NovProjekt defaults of 1 and 1 give the same day.
        /// </summary>
        public DateTime ZacetekHladilneSezoneDateTime
        {
            get
            {
                DateTime date = new DateTime(2006, 1, 1);
                return date.AddDays(this.ZacetekHlajenja - 1);
            }
            set
            {
                TimeSpan timeSpan = value - new DateTime(2006, 1, 1);
                this.ZacetekHlajenja = Convert.ToInt16(timeSpan.Days + 1);
            }
        }


        public DateTime KonecHladilneSezoneDateTime
        {
            get
            {
                DateTime date = new DateTime(2006, 1, 1);
                return date.AddDays(this.KonecHlajenja - 1);
            }
            set
            {
                TimeSpan timeSpan = value - new DateTime(2006, 1, 1);
                this.KonecHlajenja = Convert.ToInt16(timeSpan.Days + 1);
            }
        }

        #endregion

        /// <summary>
        /// Plain accessor over the list that PripraviMesecneRezultateProjekta iterates to create
        /// result rows; assigning it replaces the list that the next rebuild uses.
        /// </summary>
        public List<MesecniRezultatInfo> MesecniRezultatiInfo
        {
            get
            {
                return this.mesecniRezultatiInfo;
            }
            set
            {
                this.mesecniRezultatiInfo = value;
            }
        }

        #endregion //Property copy
    }
}

/*
 * Imports a project from an exported XML file, which may be zip-compressed, into the database and
 * the in-memory object model. The static ImportProjectFromXML opens and checks the file and
 * refuses exports from a newer file version. It settles a clash with an existing project of the
 * same GUID through a Yes/No/Cancel dialog, inserts a new Projekti row filled with defaults and
 * wraps that row in a Projekt. The instance ImportFromXML then walks the document section by
 * section, creating child objects through the Dodaj* methods and saving after each section. One
 * XMLImportHelper carries the file version, the progress callbacks and the mappings from exported
 * to new IDs through all sections, and zones get their construction elements only in a second pass
 * after materials and constructions exist.
 */
using System;
using Telnolio.DataSets;
using Telnolio.Utils;
using System.Reflection;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using System.IO.Compression;
using System.Xml;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using ElveRen;
using Microsoft.CSharp.RuntimeBinder;

namespace Telnolio.ProjektObjects
{
    public partial class Projekt
    {
        #region Import xmlja

        /// <summary>
        /// Fills this freshly created project from the root Projekt element and returns true
        /// whenever it finishes; problems in the file surface as exceptions from XmlConvert or the
        /// child imports. The oznakaProjekta and imeProjekta arguments win over whatever
        /// PodatkiOProjektu contains, because they are assigned after InternalImportFromXML has
        /// run.
        /// </summary>
        public bool ImportFromXML(XmlElement element, string oznakaProjekta, string imeProjekta, bool showProgress, UvazanjeProjektaSetStatusMessage setStatusMessage, UvazanjeProjektaAddLogMessage addLogMessage)
        {
            Modified = true;

            // The helper is given the file version the export was written with; a file without
            // ExportFileVersion is treated as written by the current version.
            XmlNode exportFileVersion = element.SelectSingleNode("ExportFileVersion");
            XMLImportHelper xmlImportHelper = null;
            if (exportFileVersion != null)
                xmlImportHelper = new XMLImportHelper(this, showProgress, XmlConvert.ToInt32(exportFileVersion.InnerText), TormedexUtils.TipiVhodneDatoteke.Projekt, setStatusMessage, addLogMessage);
            else
                xmlImportHelper = new XMLImportHelper(this, showProgress, TormedexUtils.izvozFileVersion, TormedexUtils.TipiVhodneDatoteke.Projekt, setStatusMessage, addLogMessage);

            XmlNode exportDateTimeNode = element.SelectSingleNode("Statistika/ExportDateTime");
            // A missing export time defaults to now, which is later than the cutoff used for
            // remapping construction types below, so such files get no remapping.
            DateTime exportDateTime = DateTime.Now;
            if (exportDateTimeNode != null)
                exportDateTime = XmlConvert.ToDateTime(exportDateTimeNode.InnerText, XmlDateTimeSerializationMode.Utc);
            // energenti projekta
            foreach (XmlElement projektEnergentElement in element.SelectNodes("EnergentiProjekta/EnergentProjekta"))
            {
                // Energents are imported first and written to the database with both SaveToRow and
                // ShraniProjekt before any other section is read.
                EnergentProjekta energentProjekta = DodajEnergent();
                energentProjekta.ImportFromXML(projektEnergentElement, xmlImportHelper);
            }
            // shrani energente
            SaveToRow();
            DataAccess.Projekt.ShraniProjekt();

            // Progress lines go through the helper, which received the addLogMessage and
            // setStatusMessage callbacks at construction.
            xmlImportHelper.AddLogMessage("Uvažanje sončnega sevanja");
            // sončna sevanja projekta
            foreach (XmlElement sonSevanjeProjektaElement in element.SelectNodes("SoncnaSevanjaProjekta/SoncnoSevanjeProjekta"))
            {
                // Solar radiation and object classifications are persisted directly through their
                // table adapters, not through SaveToRow like the later sections.
                SoncnoSevanjeProjekta soncnoSevanjeProjekta = DodajSoncnoSevanjeProjekta(false);
                soncnoSevanjeProjekta.ImportFromXML(sonSevanjeProjektaElement, xmlImportHelper);
            }
            // shrani sončna sevanja projekta
            DataAccess.Projekt.SoncnaSevanjaProjektaTableAdapter.Update(ProjektDataSet.SoncnaSevanjaProjekta);

            xmlImportHelper.AddLogMessage("Uvažanje klasifikacij objekta");
            // klasifikacije objekta
            foreach (XmlElement klasifikacijaProjektaElement in element.SelectNodes("KlasifikacijeObjekta/KlasifikacijaObjekta"))
            {
                KlasifikacijaObjekta klasifikacijaObjekta = DodajKlasifikacijoObjekta(-1);
                klasifikacijaObjekta.ImportFromXML(klasifikacijaProjektaElement, xmlImportHelper);
            }
            // shrani klasifikacije objekta
            DataAccess.Projekt.KlasifikacijeObjektaTableAdapter.Update(ProjektDataSet.KlasifikacijeObjekta);

            //Uvozi PodatkiOProjektu
            InternalImportFromXML((XmlElement)element.SelectSingleNode("PodatkiOProjektu"), xmlImportHelper);

            // oznaka in ime projekta se nastavita tu
            this.OznakaProjekta = oznakaProjekta;
            // These replace the code and name read from PodatkiOProjektu; when the user chose No
            // in the duplicate dialog, they are the new values returned by the rename callback.
            this.ImeProjekta = imeProjekta;
            Modified = true;

            // shrani podatke o projektu
            SaveToRow();


            // Cone
            foreach (XmlElement conaElement in element.SelectNodes("Cone/Cona"))
            {
                // First pass over Cone/Cona creates each zone from its own data only; the same
                // elements are visited again in step 3 to add their construction elements once
                // materials and constructions exist.
                Cona cona = DodajCono();
                cona.ImportFromXMLCona(conaElement, xmlImportHelper);
            }
            // shrani cone
            SaveToRow();

            // 1: Materiali
            foreach (XmlElement materialElement in element.SelectNodes("Materiali/Material"))
            {
                // The material's group is looked up in MaterialiMoji by SkupinaMaterialaID;
                // GetElementsByTagName takes the first matching descendant in document order. A
                // material whose group is not found is skipped without any log entry.
                int skupinaMaterialaID = XmlConvert.ToInt32((materialElement).GetElementsByTagName("SkupinaMaterialaID")[0].InnerText);
                SkupinaMaterialov skupinaMaterialov = null;
                for (int i = 0; i < MaterialiManager.MaterialiMoji.Count; i++)
                {
                    if (MaterialiManager.MaterialiMoji[i].SkupinaMaterialaID == skupinaMaterialaID)
                    {
                        skupinaMaterialov = MaterialiManager.MaterialiMoji[i];
                        break;
                    }
                }
                if (skupinaMaterialov != null)
                {
                    XmlElement xmlElr = (XmlElement)materialElement.SelectSingleNode("Opuscen");
                    // A missing or empty Opuscen element counts as false.
                    bool bOpuscen = false;
                    if (xmlElr != null)
                        if (!xmlElr.IsEmpty)
                            bOpuscen = XmlConvert.ToBoolean(xmlElr.InnerText);
                    // sprozi decides whether the material is processed at all: a material marked
                    // Opuscen is skipped when MaterialiManager already knows a material with the
                    // same MaterialID, otherwise it goes through the existence check below.
                    bool sprozi = true;
                    if (bOpuscen)
                    {
                        XmlNode materialIDNode = materialElement.SelectSingleNode("MaterialID");
                        if (MaterialiManager.FindMaterialByMaterialID(XmlConvert.ToInt32(materialIDNode.InnerText)) != null)
                            sprozi = false;
                    }
                    if (sprozi)
                    {
                        int materialID;
                        // If an equal material already exists in the group, no copy is made and
                        // the helper records a mapping from the exported MaterialID to the
                        // existing materialID. Otherwise a new material is added, and
                        // MaterialiManager.Shrani runs once for each material added.
                        if (skupinaMaterialov.MaterialZeObstaja((XmlElement)materialElement, out materialID))
                        {
                            XmlNode materialIDNode = materialElement.SelectSingleNode("MaterialID");
                            xmlImportHelper.AddMaterialIDMapping(XmlConvert.ToInt32(materialIDNode.InnerText), materialID);
                        }
                        else
                        {
                            skupinaMaterialov.DodajMaterial().ImportFromXML(materialElement, xmlImportHelper);
                            MaterialiManager.Shrani();
                        }
                    }
                }
            }
            // shrani materiale
            SaveToRow();

            // 2: Konstrukcije
            foreach (XmlElement konstrukcijaElement in element.SelectNodes("Konstrukcije/Konstrukcija"))
            {
                // A construction without TipKonstrukcijeID is skipped. TipOkvirjaID defaults to 0
                // and matters only for remapping types 1400 and 1450.
                XmlNode tipKonstrukcijeIDNode = konstrukcijaElement.SelectSingleNode("TipKonstrukcijeID");
                if (tipKonstrukcijeIDNode != null)
                {
                    int tipKonstrukcijeID = XmlConvert.ToInt32(tipKonstrukcijeIDNode.InnerText);
                    XmlNode tipOkvirjaIDNode = konstrukcijaElement.SelectSingleNode("TipOkvirjaID");
                    int tipOkvirjaID = 0;
                    if (tipOkvirjaIDNode != null)
                        tipOkvirjaID = XmlConvert.ToInt32(tipOkvirjaIDNode.InnerText);
                    // Exports dated on or before the cutoff use older construction type IDs, which
                    // this switch translates exactly once; IDs not listed stay as they are.
                    // Because the switch runs only once, mappings do not chain: an exported 300
                    // becomes 450 and is not turned again into 1300.
                    if (exportDateTime <= new DateTime(2010, 7, 5))
                        switch (tipKonstrukcijeID)
                        {
                            case 150: tipKonstrukcijeID = 700; break;
                            case 300: tipKonstrukcijeID = 450; break;
                            case 400: tipKonstrukcijeID = 300; break;
                            case 450: tipKonstrukcijeID = 1300; break;
                            case 525: tipKonstrukcijeID = 1200; break;
                            case 550: tipKonstrukcijeID = 450; break;
                            case 600:
                            case 650:
                            case 675: tipKonstrukcijeID = 1000; break;
                            case 700: tipKonstrukcijeID = 600; break;
                            case 800: tipKonstrukcijeID = 900; break;
                            case 900: tipKonstrukcijeID = 100; break;
                            case 1000:
                            case 1100: tipKonstrukcijeID = 1500; break;
                            case 1400:
                            case 1450:
                                // Example: type 1450 with TipOkvirjaID 2 becomes 1300; with any
                                // other value, including the default 0 when TipOkvirjaID is
                                // absent, it becomes 1350.
                                if (tipOkvirjaID == 2)
                                    tipKonstrukcijeID = 1300;
                                else
                                    tipKonstrukcijeID = 1350;
                                break;
                            case 1475: tipKonstrukcijeID = 1600; break;
                            case 1300: tipKonstrukcijeID = 2000; break;
                            case 1500: tipKonstrukcijeID = 3000; break;
                            case 1600: tipKonstrukcijeID = 3100; break;
                            case 1700: tipKonstrukcijeID = 3200; break;
                            case 1800: tipKonstrukcijeID = 3300; break;
                        }
                    // The possibly translated ID must match one of the project's construction
                    // types; when none matches, the construction is dropped without a message.
                    TipKonstrukcij tipKonstrukcij = null;
                    for (int i = 0; i < TipiKonstrukcijProjektne.Count; i++)
                    {
                        if (TipiKonstrukcijProjektne[i].TipKonstrukcijeID == tipKonstrukcijeID)
                        {
                            tipKonstrukcij = TipiKonstrukcijProjektne[i];
                            break;
                        }
                    }
                    if (tipKonstrukcij != null)
                        tipKonstrukcij.DodajKonstrukcijo().ImportFromXML(konstrukcijaElement, xmlImportHelper);
                }
            }
            // shrani konstrukcije
            SaveToRow();

            // 3: Konstrukcijski elementi v conah
            foreach (XmlElement conaElement in element.SelectNodes("Cone/Cona"))
            {
                // Second pass over the same Cone/Cona elements: the helper translates the exported
                // ConaID into the ID of the zone created in the first pass, and that zone then
                // imports its construction elements. A zone that cannot be found is skipped.
                Cona cona = DobiCono(xmlImportHelper.GetNewConaID(XmlConvert.ToInt32(conaElement.SelectSingleNode("ConaID").InnerText)));
                if (cona != null)
                {
                    cona.ImportFromXMLElementi(conaElement, xmlImportHelper);
                }
            }
            // shrani cone elemente
            SaveToRow();


            // 4: Podsistemi razvoda ogrevalnega sistema
            foreach (XmlElement podsistemRazvodOgrevalnegaSistemaElement in element.SelectNodes("PodsistemiRazvodOgrevalnegaSistema/PodsistemRazvodOgrevalnegaSistema"))
            {
                // Heating distribution subsystems and boilers have no SaveToRow of their own; they
                // are saved by the SaveToRow that follows the hot water systems.
                PodsistemRazvodOgrevalnegaSistema podsistemRazvodOgrevalnegaSistema = DodajPodsistemRazvodOgrevalnegaSistema();
                podsistemRazvodOgrevalnegaSistema.ImportFromXML(podsistemRazvodOgrevalnegaSistemaElement, xmlImportHelper);
            }

            // Kotli
            foreach (XmlElement kotelElement in element.SelectNodes("Kotli/Kotel"))
                DodajKotel().ImportFromXML(kotelElement, xmlImportHelper);

            // 5: sstp
            SistemZaPripravoTopleVodeIzbran = false;
            // Each selection flag is cleared before the loop of its section, so a file with no
            // elements of that kind leaves the flag false.
            foreach (XmlElement sistemZaPripravoTopleVodeElement in element.SelectNodes("SistemZaPripravoTopleVode/SistemZaPripravoTopleVode"))
            {
                SistemZaPripravoTopleVode sistemZaPripravoTopleVode = DodajSistemZaPripravoTopleVode();
                sistemZaPripravoTopleVode.ImportFromXML(sistemZaPripravoTopleVodeElement, xmlImportHelper);
            }
            // shrani sistem za pripravo tople vode
            SaveToRow();

            // 6: Podsistemi kurilne naprave
            foreach (XmlElement podsistemKurilnaNapravaElement in element.SelectNodes("PodsistemiKurilnaNaprava/PodsistemKurilnaNaprava"))
            {
                PodsistemKurilnaNaprava podsistemKurilnaNaprava = DodajPodsistemKurilnaNaprava();
                podsistemKurilnaNaprava.ImportFromXML(podsistemKurilnaNapravaElement, xmlImportHelper);
            }
            // shrani podsisteme
            SaveToRow();

            // 7 Solarni toplotni sistemi
            SprejemnikSoncneEnergijeIzbran = false;
            // All three solar-related flags are cleared here, although solar collectors and
            // SSEULRS422002 elements are imported only further down.
            SSEULRS422002Izbran = false;
            SolarniToplotniSistemIzbran = false;
            foreach (XmlElement solarniToplotniSistemElement in element.SelectNodes("SolarniToplotniSistem/SolarniToplotniSistem"))
            {
                SolarniToplotniSistem solarniToplotniSistem = DodajSolarniToplotniSistem();
                solarniToplotniSistem.ImportFromXML(solarniToplotniSistemElement, xmlImportHelper);
            }
            // shrani solarne toplotne sisteme
            SaveToRow();


            // 8 Toplotne crpalke
            foreach (XmlElement toplotnaCrpalkaElement in element.SelectNodes("ToplotneCrpalke/ToplotnaCrpalka"))
            {
                // Heat pumps, unlike the sections around them, have no selection flag cleared
                // before their loop.
                ToplotnaCrpalka toplotnaCrpalka = DodajToplotnoCrpalko();
                toplotnaCrpalka.ImportFromXML(toplotnaCrpalkaElement, xmlImportHelper);
            }
            // shrani toplotne crpalke
            SaveToRow();

            // 9: Generatorji hladu
            GeneratorHladaIzbran = false;
            foreach (XmlElement generatorHladaElement in element.SelectNodes("GeneratorjiHladu/GeneratorHlada"))
            {
                GeneratorHlada generatorHlada = DodajGeneratorHlada();
                generatorHlada.ImportFromXML(generatorHladaElement, xmlImportHelper);
            }
            // shrani generatorje hladu
            SaveToRow();

            // 10: Generatorji toplote
            GeneratorToploteIzbran = false;
            foreach (XmlElement generatojToploteElement in element.SelectNodes("GeneratorjiToplote/GeneratorToplote"))
            {
                GeneratorToplote generatorToplote = DodajGeneratorToplote();
                generatorToplote.ImportFromXML(generatojToploteElement, xmlImportHelper);
            }
            // shrani generatorje toplote
            SaveToRow();

            // Sprejemniki sončne energije
            foreach (XmlElement sprejemnikSoncneEnergijeElement in element.SelectNodes("SprejemnikiSoncneEnergije/SprejemnikSoncneEnergije"))
            {
                SprejemnikSoncneEnergije sprejemnikSoncneEnergije = DodajSprejemnikSoncneEnergije();
                sprejemnikSoncneEnergije.ImportFromXML(sprejemnikSoncneEnergijeElement, xmlImportHelper);
            }
            // Solar collectors and the following SSEULRS422002 elements are each written to the
            // database with ShraniProjekt before SaveToRow.
            DataAccess.Projekt.ShraniProjekt();
            // shrani sprejemnike sončne energije
            SaveToRow();

            // SSEULRS422002
            foreach (XmlElement sseulrs422002Element in element.SelectNodes("SSEULRS422002/SSEULRS422002"))
            {
                SSEULRS422002 sseulrs422002 = DodajSSEULRS422002();
                sseulrs422002.ImportFromXML(sseulrs422002Element, xmlImportHelper);
            }
            DataAccess.Projekt.ShraniProjekt();
            // shrani sprejemnike sončne energije
            SaveToRow();

            // PV sistemi
            PVSistemIzbran = false;
            foreach (XmlElement pvSistemElement in element.SelectNodes("PVSistemi/PVSistem"))
                DodajPVSistem().ImportFromXML(pvSistemElement, xmlImportHelper);

            SaveToRow();

            // Daljinsko ogrevanje
            DaljinskoOgrevanjeIzbrano = false;
            foreach (XmlElement doElement in element.SelectNodes("DaljinskoOgrevanje/DaljinskoOgrevanje"))
                DodajDaljinskoOgrevanje().ImportFromXML(doElement, xmlImportHelper);
            SaveToRow();

            // SPTE
            SPTEIzbran = false;
            foreach (XmlElement spteElement in element.SelectNodes("SPTE/SPTE"))
                DodajSPTE().ImportFromXML(spteElement, xmlImportHelper);
            SaveToRow();

            // Geotermalna energija
            GeotermalnaEnergijaIzbran = false;
            foreach (XmlElement geToplElement in element.SelectNodes("GeotermalnaEnergija/GeotermalnaEnergija"))
                DodajGeotermalnaEnergija().ImportFromXML(geToplElement, xmlImportHelper);
            SaveToRow();

            // Final database write, once every section has been imported.
            DataAccess.Projekt.ShraniProjekt();

            // ReloadID and UpdateLinks run only after everything has been saved, as the last steps
            // before success is reported.
            ReloadID();
            UpdateLinks();

            xmlImportHelper.SetStatusMessage("Projekt je uvožen");
            xmlImportHelper.AddLogMessage("Projekt je uvožen");

            xmlImportHelper = null;
            return true;
        }

        /// <summary>
        /// Opens fileName, checks it and creates a new project in the database filled from it.
        /// Returns the new Projekt, or null when the file holds no project, was written by a newer
        /// file version or the user cancels. In this method the status and log callbacks are called
        /// only when showProgress is true; dobiNovoOznakoInImeProjekta is called only when a
        /// project with the same GUID already exists and the user answers No.
        /// </summary>
        public static Projekt ImportProjectFromXML(string fileName, DataAccess dataAccess, bool showProgress, MaterialiManager materialiManager, KonstrukcijeManager konstrukcijeManager, UvazanjeProjektaSetStatusMessage setStatusMessage, UvazanjeProjektaAddLogMessage addLogMessage, DobiNovoOznakoInImeProjekta dobiNovoOznakoInImeProjekta)
        {
            if (showProgress)
                setStatusMessage.Invoke("Uvažanje projekta poteka...");
            
            Stream fileStream;
            try
            {
                // The file is first read as a zip archive, and only its first entry is parsed; an
                // archive with no entries ends the import with null. If reading it as a zip
                // throws, the catch reopens it as a plain file, so uncompressed XML is accepted
                // too; when the file cannot be opened at all, the fallback throws as well and the
                // exception leaves the method.
                fileStream = new ZipInputStream(File.OpenRead(fileName));
                ZipEntry zipEntry = ((ZipInputStream)fileStream).GetNextEntry();
                if (zipEntry == null)
                {
                    fileStream.Close();
                    fileStream.Dispose();
                    if (showProgress)
                        setStatusMessage.Invoke("Datoteka ne vsebuje projekta");
                    return null;
                }
            }
            catch
            {
                fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            }

            XmlDocument xmlDocument = new XmlDocument();
            try
            {
                // Any parse failure is reported as a file without a project and ends the import
                // with null.
                xmlDocument.Load(fileStream);
            }
            catch
            {
                xmlDocument = null;
                fileStream.Close();
                fileStream.Dispose();
                if (showProgress)
                    setStatusMessage.Invoke("Datoteka ne vsebuje projekta");
                return null;
            }
            fileStream.Close();
            fileStream.Dispose();

            // The root element must be named Projekt; the same element is later handed to
            // ImportFromXML.
            if (xmlDocument.DocumentElement.Name != "Projekt")
            {
                if (showProgress)
                    setStatusMessage.Invoke("Datoteka ne vsebuje projekta");
                return null;
            }

            #region Preverim, če je projekt narejen v novejši verziji od obstoječe
            XmlNode exportFileVersionNode = xmlDocument.SelectSingleNode("/Projekt/ExportFileVersion");
            // A missing ExportFileVersion counts as the current version; a file with a higher
            // version than the running program supports is refused before anything is written.
            int exportFileVersion = TormedexUtils.izvozFileVersion;
            if (exportFileVersionNode != null)
                exportFileVersion = XmlConvert.ToInt16(((XmlElement)exportFileVersionNode).InnerText);
            if (exportFileVersion > TormedexUtils.izvozFileVersion)
            {
                if (showProgress)
                {
                    setStatusMessage.Invoke("Projekt je bil narejen v novejši verziji programa.");
                    addLogMessage.Invoke("Projekt je bil narejen v novejši verziji programa. Nadgradite ArchiMAID na novo verzijo.");
                }
                return null;
            }
            #endregion

            // preberem podatke projekta
            XmlNode projektNode = xmlDocument.SelectSingleNode("/Projekt/PodatkiOProjektu");

            // preberem projektno guid in poiščem, če ta projekt obstaja že v bazi
            XmlNode projektGUIDNode = projektNode.SelectSingleNode("ProjektGUID");
            // The GUID in PodatkiOProjektu identifies the project across exports, and Projekti is
            // loaded from the database so an earlier import of the same project can be found by
            // it. PodatkiOProjektu and ProjektGUID must be present and hold a valid GUID,
            // otherwise an exception is thrown here.
            Guid projektGUID = new Guid(projektGUIDNode.InnerText);
            dataAccess.Projekt.ProjektiTableAdapter.Fill(dataAccess.Projekt.ProjektDataSet.Projekti);
            DataRow[] projektiGUIDList = dataAccess.Projekt.ProjektDataSet.Projekti.Select("ProjektGUID = '" + projektGUID.ToString() + "'");

            XmlNode imeProjektaNode = projektNode.SelectSingleNode("ImeProjekta");
            XmlNode oznakaProjektaNode = projektNode.SelectSingleNode("OznakaProjekta");

            // Example: name A and code P1 give "A [ P1 ]", which is used in the log line and the
            // duplicate dialog.
            string imeOznakaProjekta = string.Format("{0} [ {1} ]", imeProjektaNode.InnerText, oznakaProjektaNode.InnerText);
            string oznakaProjekta = oznakaProjektaNode.InnerText;
            string imeProjekta = imeProjektaNode.InnerText;


            if (showProgress)
                addLogMessage.Invoke("Uvažanje projekta: " + imeOznakaProjekta);

            // When rows share the GUID, only the first matching row is offered for overwriting.
            if (projektiGUIDList.Length != 0)
            {
                int projektID = (int)projektiGUIDList[0]["ProjektID"];
                switch (MessageBox.Show(string.Format("Projekt {2} že obstaja pod oznako {0} [ {1} ].\nGa želite prepisati?", projektiGUIDList[0]["ImeProjekta"], projektiGUIDList[0]["OznakaProjekta"], imeOznakaProjekta), "Uvoz projekta", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                {
                    // Cancel clears the loaded Projekti table and returns null before anything is
                    // written.
                    case DialogResult.Cancel:
                        {
                            dataAccess.Projekt.ProjektDataSet.Projekti.Clear();
                            if (showProgress)
                                setStatusMessage.Invoke("Uvoz projekta preklican");
                            return null;
                        }
                    // Yes deletes the existing project by its ID, and the import then reuses the
                    // original GUID.
                    case DialogResult.Yes:
                        {
                            dataAccess.Projekt.ProjektDataSet.Projekti.Clear();
                            dataAccess.Projekt.BrisiProjekt(projektID);
                            break;
                        }
                    // No lets the callback change the code and name through ref; if it accepts,
                    // the copy gets a new GUID so both projects can coexist, and if it returns
                    // false the import ends with null.
                    case DialogResult.No:
                        {
                            if (dobiNovoOznakoInImeProjekta.Invoke(ref oznakaProjekta, ref imeProjekta))
                                projektGUID = Guid.NewGuid();
                            else
                            {
                                if (showProgress)
                                    setStatusMessage.Invoke("Uvoz projekta preklican");
                                return null;
                            }
                            break;
                        }
                }
            }

            // Ustvarim nov projekt
            ProjektDataSet.ProjektiRow projektiRow = dataAccess.Projekt.ProjektDataSet.Projekti.NewProjektiRow();

            // The row starts with a placeholder code and an empty name; ImportFromXML assigns the
            // real code and name later.
            projektiRow.ProjektGUID = projektGUID;
            projektiRow.OznakaProjekta = "NOVPROJEKT";
            projektiRow.ImeProjekta = "";

            projektiRow.NapakaID = 0;

            projektiRow.Datum = DateTime.Now;
            projektiRow.Avtor = string.Empty;
            projektiRow.Kraj = string.Empty;

            // Computed quantities and the FormObiskan flags start at zero or false, so every
            // column has a value when the row is inserted, before any XML content is read.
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

            projektiRow.TipIzracunaID = 1;
            projektiRow.TipPrograma = 1;

            // Verzija stores the running assembly's file version; the [0] index requires the
            // assembly to carry AssemblyFileVersionAttribute and throws IndexOutOfRangeException
            // otherwise.
            projektiRow.Verzija = ((AssemblyFileVersionAttribute)Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyFileVersionAttribute), true)[0]).Version;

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

            projektiRow.Thetaipc = 26;
            projektiRow.Thetaiph = 20;

            projektiRow.Narejen = DateTime.Now;
            projektiRow.ZadnjaSprememba = DateTime.Now;

            // pravilnik
            projektiRow.ZahtevePravilnik8Clen = 1;
            projektiRow.ZahtevePravilnik15Clen = 1;
            projektiRow.ZahtevePravilnik16Clen = 1;
            projektiRow.ZahtevePravilnik17Clen = 1;
            projektiRow.ZahtevePravilnik18Clen = 1;
            projektiRow.ZahtevePravilnik19Clen = 1;
            projektiRow.ZahtevePravilnik20Clen = 1;
            projektiRow.ZahtevePravilnik21Clen = 1;
            projektiRow.SoncniKolektorID = 1;
            projektiRow.SoncniKolektorPovrsina = 0;

            projektiRow.TipPrikljucitveGeneratorjevToploteID = 3;

            //9. člen
            projektiRow.DovoljeneGostoteMociSvetilkCCSIID1 = -1;
            projektiRow.DovoljeneGostoteMociSvetilkCCSIID2 = -1;
            projektiRow.DovoljeneGostoteMociSvetilkCCSIID3 = -1;
            projektiRow.MocSvetilk1 = 0;
            projektiRow.MocSvetilk2 = 0;
            projektiRow.MocSvetilk3 = 0;


            projektiRow.VrstaStavbeID = 1;

            projektiRow.ProjektZaID = 1;

            projektiRow.TipIzracunaNotranjihDobitkovID = 1;

            projektiRow.DaljinskoOgrevanjeFormObiskan = false;
            projektiRow.SPTEFormObiskan = false;
            projektiRow.GeotermalnaEnergijaFormObiskan = false;

            // NotranjaTemperatura comes from the VrsteStavbe code-list row for VrstaStavbeID 1, so
            // that row must exist in the loaded Sifranti data; the typed FindBy returns null when
            // it is missing, and the next line would then throw.
            SifrantiDataSet.VrsteStavbeRow vrstaStavbeRow = dataAccess.Sifranti.SifrantiDataSet.VrsteStavbe.FindByVrstaStavbeID(projektiRow.VrstaStavbeID);
            projektiRow.NotranjaTemperatura =  vrstaStavbeRow.ProjektnaNotranjaTemperaturaZrakaGretje;

            // The row is added to the dataset and inserted into the database before the Projekt
            // object is built around it, so the project already exists in the database while its
            // content is imported.
            dataAccess.Projekt.ProjektDataSet.Projekti.AddProjektiRow(projektiRow);
            dataAccess.Projekt.ProjektiTableAdapter.Update(projektiRow);

            // Ustvarim ga v projektu
            Projekt projekt = new Projekt(projektiRow, dataAccess, materialiManager, konstrukcijeManager);
            // Uvažam vsebino
            projekt.ImportFromXML((XmlElement)xmlDocument.SelectSingleNode("/Projekt"), oznakaProjekta, imeProjekta, showProgress, setStatusMessage, addLogMessage);

            // izračunam in nastavim začetne vrednosti na formah in shranim
            // da po nalaganju vsi izgledajo normalno
            projekt.InitUsedObjects();
            // naredim mesečne rezultate štampe
            projekt.PripraviMesecniRezultatiInfo();

            // The returned project has its content imported, its initial form values set through
            // InitUsedObjects and its monthly result info prepared.
            return projekt;
        }

        #endregion
    }
}

/*
 * Imports mechanical-installation data from an exported project file into the current Projekt. The
 * file is opened as a zip archive and its first entry is read as XML, or it is read as plain XML
 * when the zip reader throws. The XML must have a Projekt root and an ExportFileVersion no higher
 * than TormedexUtils.izvozFileVersion. The scalar values under PodatkiOProjektu are copied into
 * fields and the first zone gets its installation data. Each group of installation objects is then
 * created through its Dodaj method and filled by ImportFromXML with one shared XMLImportHelper,
 * with SaveToRow called after every group from the hot-water systems onward, before the project is
 * saved and its IDs and links are refreshed.
 */
namespace Telnolio.ProjektObjects
{
    using Telnolio.Utils;
    using ICSharpCode.SharpZipLib.Zip;
    using System.Data.Sql;
    using System.Data.SqlClient;
    using System.IO;
    using System.Windows.Forms;
    using System.Xml;

    public partial class Projekt
    {
        /// <summary>
        /// Returns true once every section has been imported and the project stored. Returns false
        /// when the file has no zip entry, is not loadable XML, lacks a Projekt root, or carries a
        /// higher export version than this program. In the checks here setStatusMessage and
        /// addLogMessage are only called when showProgress is true; the closing messages go through
        /// the helper instead. Exceptions from parsing field values or from the imported objects
        /// are not caught in this method and leave it.
        /// </summary>
        public bool UvoziPodatkeOStrojnihInstalacijah(string fileName, bool showProgress, UvazanjeProjektaSetStatusMessage setStatusMessage, UvazanjeProjektaAddLogMessage addLogMessage)
        {
            // The flag is set before any check, so the project stays marked modified even when the
            // method later returns false.
            this.Modified = true;
            if (showProgress) setStatusMessage("Uvažanje podatkov o strojnih inštalacijah poteka...");

            //preveri ali je zip datoteka
            System.IO.Stream stream = null;
            // If ZipInputStream or GetNextEntry throws, as for a file that is not a zip archive,
            // the catch reopens the file as a read-only FileStream and the XML is read straight
            // from it. A missing file makes File.OpenRead throw here as well, and the FileStream
            // in the catch then throws again, out of the method.
            try
            {
                stream = new ZipInputStream(File.OpenRead(fileName));
                // GetNextEntry leaves the stream positioned at the first entry's data, so dom.Load
                // below reads only that first entry; an archive with no entries is rejected here
                // with the same message as a non-project file.
                if (((ZipInputStream)stream).GetNextEntry() == null)
                {
                    stream.Close();
                    stream.Dispose();
                    if (showProgress) setStatusMessage("Datoteka ne vsebuje projekta");
                    return false;
                }
            }
            catch
            {
                stream = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            }
            XmlDocument dom = new XmlDocument();
            // With no resolver set, DTDs and external entities referenced by the file are not
            // fetched while the document loads.
            dom.XmlResolver = null;
            try
            {
                // Any load failure, such as malformed XML or a first zip entry that is not XML,
                // closes the stream and reports that the file holds no project.
                dom.Load(stream);
            }
            catch
            {
                dom = null;
                stream.Close();
                stream.Dispose();
                if (showProgress) setStatusMessage("Datoteka ne vsebuje projekta");
                return false;
            }
            // The stream is closed right after loading; everything below works only on the
            // in-memory XmlDocument.
            stream.Close();
            stream.Dispose();
            // Only the root element's name is compared; well-formed XML with any other root is
            // rejected with the same message as unreadable input.
            if (dom.DocumentElement.Name != "Projekt")
            {
                if (showProgress) setStatusMessage("Datoteka ne vsebuje projekta");
                return false;
            }

            // /Projekt/ExportFileVersion is required and must parse as a 16-bit integer. For
            // example, a value of 7 against an izvozFileVersion of 6 is refused, while 6 or lower
            // lets the import continue.
            if (XmlConvert.ToInt16(((XmlElement)dom.SelectSingleNode("/Projekt/ExportFileVersion")).InnerText) > TormedexUtils.izvozFileVersion)
            {
                // Unlike the other failures, this one also writes a log line asking for a program
                // upgrade; both messages are sent only when showProgress is true, and the method
                // returns false either way.
                if (showProgress)
                {
                    setStatusMessage("Projekt je bil narejen v novejši verziji programa.");
                    addLogMessage("Projekt je bil narejen v novejši verziji programa. Nadgradite ArchiMAID na novo verzijo.");
                }
                return false;
            }

            // PodatkiOProjektu is required: the next line and every field read below call
            // SelectSingleNode on this node, so a file without it throws instead of returning
            // false.
            XmlNode nodePodatkiOProjektu = dom.SelectSingleNode("/Projekt/PodatkiOProjektu");
            XmlNode nodeExportFileVersion = nodePodatkiOProjektu.SelectSingleNode("ExportFileVersion");
            XMLImportHelper helper = null;
            // The helper is given the format version stored under PodatkiOProjektu when that
            // element exists, otherwise the current izvozFileVersion, so a file without it is read
            // as the newest format. This one helper instance is passed to every ImportFromXML call
            // below and to the zone import. Energents from /Projekt/EnergentiProjekta are imported
            // right after it is built, before any scalar field.
            if (nodeExportFileVersion != null) helper = new XMLImportHelper(this, showProgress, XmlConvert.ToInt32(nodeExportFileVersion.InnerText), TormedexUtils.TipiVhodneDatoteke.Projekt, setStatusMessage, addLogMessage);
            else helper = new XMLImportHelper(this, showProgress, TormedexUtils.izvozFileVersion, TormedexUtils.TipiVhodneDatoteke.Projekt, setStatusMessage, addLogMessage); //uvozi zadnjo sprejeto obliko datoteke

            //preberi podatke Energentov
            foreach (XmlNode nodeEnergentProjekta in dom.SelectNodes("/Projekt/EnergentiProjekta/EnergentProjekta")) DodajEnergent().ImportFromXML((XmlElement)nodeEnergentProjekta, helper);

            //preberi podatke o projektu
            XmlElement xmlElement = null;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("FiVT"); if (xmlElement != null) { if (xmlElement.IsEmpty) fiVT = 0; else fiVT = XmlConvert.ToDouble(xmlElement.InnerText); } else fiVT = 0;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("FiVV"); if (xmlElement != null) { if (xmlElement.IsEmpty) fiVV = 0; else fiVV = XmlConvert.ToDouble(xmlElement.InnerText); } else fiVV = 0;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("FiVL"); if (xmlElement != null) { if (xmlElement.IsEmpty) fiVL = 0; else fiVL = XmlConvert.ToDouble(xmlElement.InnerText); } else fiVL = 0;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("PVCp"); if (xmlElement != null) { if (xmlElement.IsEmpty) pVCp = 0; else pVCp = XmlConvert.ToDouble(xmlElement.InnerText); } else pVCp = 0;

            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("Pc1"); if (xmlElement != null) { if (xmlElement.IsEmpty) pc1 = 0; else pc1 = XmlConvert.ToDouble(xmlElement.InnerText); } else pc1 = 0;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("Pc1Max"); if (xmlElement != null) { if (xmlElement.IsEmpty) pc1Max = 0; else pc1Max = XmlConvert.ToDouble(xmlElement.InnerText); } else pc1Max = 0;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("PcH"); if (xmlElement != null) { if (xmlElement.IsEmpty) pcH = 0; else pcH = XmlConvert.ToDouble(xmlElement.InnerText); } else pcH = 0;
            // EcH, the primary and secondary cooling-circuit values, Evdop and Evodp are each read
            // as a set: the value, its Max, its a and b entries (stored in the underscore-prefixed
            // fields), its UrNaDan entry and its DniNaTeden entry, all with the default-to-zero
            // rule.
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("EcH"); if (xmlElement != null) { if (xmlElement.IsEmpty) ecH = 0; else ecH = XmlConvert.ToDouble(xmlElement.InnerText); } else ecH = 0;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("EcHMax"); if (xmlElement != null) { if (xmlElement.IsEmpty) ecHMax = 0; else ecHMax = XmlConvert.ToDouble(xmlElement.InnerText); } else ecHMax = 0;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("aEcH"); if (xmlElement != null) { if (xmlElement.IsEmpty) _aEcH = 0; else _aEcH = XmlConvert.ToDouble(xmlElement.InnerText); } else _aEcH = 0;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("bEcH"); if (xmlElement != null) { if (xmlElement.IsEmpty) _bEcH = 0; else _bEcH = XmlConvert.ToDouble(xmlElement.InnerText); } else _bEcH = 0;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("UrNaDanEcH"); if (xmlElement != null) { if (xmlElement.IsEmpty) urNaDanEcH = 0; else urNaDanEcH = XmlConvert.ToDouble(xmlElement.InnerText); } else urNaDanEcH = 0;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("DniNaTedenEcH"); if (xmlElement != null) { if (xmlElement.IsEmpty) dniNaTedenEcH = 0; else dniNaTedenEcH = XmlConvert.ToDouble(xmlElement.InnerText); } else dniNaTedenEcH = 0;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("Pc2"); if (xmlElement != null) { if (xmlElement.IsEmpty) pc2 = 0; else pc2 = XmlConvert.ToDouble(xmlElement.InnerText); } else pc2 = 0;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("Pc2MAX"); if (xmlElement != null) { if (xmlElement.IsEmpty) pc2MAX = 0; else pc2MAX = XmlConvert.ToDouble(xmlElement.InnerText); } else pc2MAX = 0;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("PcC"); if (xmlElement != null) { if (xmlElement.IsEmpty) pcC = 0; else pcC = XmlConvert.ToDouble(xmlElement.InnerText); } else pcC = 0;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("PcCPrimarniHladilniKrog"); if (xmlElement != null) { if (xmlElement.IsEmpty) pcCPrimarniHladilniKrog = 0; else pcCPrimarniHladilniKrog = XmlConvert.ToDouble(xmlElement.InnerText); } else pcCPrimarniHladilniKrog = 0;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("EcCPrimarniHladilniKrog"); if (xmlElement != null) { if (xmlElement.IsEmpty) ecCPrimarniHladilniKrog = 0; else ecCPrimarniHladilniKrog = XmlConvert.ToDouble(xmlElement.InnerText); } else ecCPrimarniHladilniKrog = 0;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("EcCPrimarniHladilniKrogMax"); if (xmlElement != null) { if (xmlElement.IsEmpty) ecCPrimarniHladilniKrogMax = 0; else ecCPrimarniHladilniKrogMax = XmlConvert.ToDouble(xmlElement.InnerText); } else ecCPrimarniHladilniKrogMax = 0;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("aEcCPrimarniHladilniKrog"); if (xmlElement != null) { if (xmlElement.IsEmpty) _aEcCPrimarniHladilniKrog = 0; else _aEcCPrimarniHladilniKrog = XmlConvert.ToDouble(xmlElement.InnerText); } else _aEcCPrimarniHladilniKrog = 0;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("bEcCPrimarniHladilniKrog"); if (xmlElement != null) { if (xmlElement.IsEmpty) _bEcCPrimarniHladilniKrog = 0; else _bEcCPrimarniHladilniKrog = XmlConvert.ToDouble(xmlElement.InnerText); } else _bEcCPrimarniHladilniKrog = 0;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("UrNaDanEcCPrimarniHladilniKrog"); if (xmlElement != null) { if (xmlElement.IsEmpty) urNaDanEcCPrimarniHladilniKrog = 0; else urNaDanEcCPrimarniHladilniKrog = XmlConvert.ToDouble(xmlElement.InnerText); } else urNaDanEcCPrimarniHladilniKrog = 0;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("DniNaTedenEcCPrimarniHladilniKrog"); if (xmlElement != null) { if (xmlElement.IsEmpty) dniNaTedenEcCPrimarniHladilniKrog = 0; else dniNaTedenEcCPrimarniHladilniKrog = XmlConvert.ToDouble(xmlElement.InnerText); } else dniNaTedenEcCPrimarniHladilniKrog = 0;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("EcCSekundarniHladilniKrog"); if (xmlElement != null) { if (xmlElement.IsEmpty) ecCSekundarniHladilniKrog = 0; else ecCSekundarniHladilniKrog = XmlConvert.ToDouble(xmlElement.InnerText); } else ecCSekundarniHladilniKrog = 0;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("EcCSekundarniHladilniKrogMax"); if (xmlElement != null) { if (xmlElement.IsEmpty) ecCSekundarniHladilniKrogMax = 0; else ecCSekundarniHladilniKrogMax = XmlConvert.ToDouble(xmlElement.InnerText); } else ecCSekundarniHladilniKrogMax = 0;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("aEcCSekundarniHladilniKrog"); if (xmlElement != null) { if (xmlElement.IsEmpty) _aEcCSekundarniHladilniKrog = 0; else _aEcCSekundarniHladilniKrog = XmlConvert.ToDouble(xmlElement.InnerText); } else _aEcCSekundarniHladilniKrog = 0;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("bEcCSekundarniHladilniKrog"); if (xmlElement != null) { if (xmlElement.IsEmpty) _bEcCSekundarniHladilniKrog = 0; else _bEcCSekundarniHladilniKrog = XmlConvert.ToDouble(xmlElement.InnerText); } else _bEcCSekundarniHladilniKrog = 0;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("UrNaDanEcCSekundarniHladilniKrog"); if (xmlElement != null) { if (xmlElement.IsEmpty) urNaDanEcCSekundarniHladilniKrog = 0; else urNaDanEcCSekundarniHladilniKrog = XmlConvert.ToDouble(xmlElement.InnerText); } else urNaDanEcCSekundarniHladilniKrog = 0;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("DniNaTedenEcCSekundarniHladilniKrog"); if (xmlElement != null) { if (xmlElement.IsEmpty) dniNaTedenEcCSekundarniHladilniKrog = 0; else dniNaTedenEcCSekundarniHladilniKrog = XmlConvert.ToDouble(xmlElement.InnerText); } else dniNaTedenEcCSekundarniHladilniKrog = 0;

            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("Pdop"); if (xmlElement != null) { if (xmlElement.IsEmpty) pdop = 0; else pdop = XmlConvert.ToDouble(xmlElement.InnerText); } else pdop = 0;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("Podp"); if (xmlElement != null) { if (xmlElement.IsEmpty) podp = 0; else podp = XmlConvert.ToDouble(xmlElement.InnerText); } else podp = 0;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("Vdop"); if (xmlElement != null) { if (xmlElement.IsEmpty) vdop = 0; else vdop = XmlConvert.ToDouble(xmlElement.InnerText); } else vdop = 0;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("Vodp"); if (xmlElement != null) { if (xmlElement.IsEmpty) vodp = 0; else vodp = XmlConvert.ToDouble(xmlElement.InnerText); } else vodp = 0;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("PVdop"); if (xmlElement != null) { if (xmlElement.IsEmpty) pVdop = 0; else pVdop = XmlConvert.ToDouble(xmlElement.InnerText); } else pVdop = 0;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("PVodp"); if (xmlElement != null) { if (xmlElement.IsEmpty) pVodp = 0; else pVodp = XmlConvert.ToDouble(xmlElement.InnerText); } else pVodp = 0;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("Evdop"); if (xmlElement != null) { if (xmlElement.IsEmpty) evdop = 0; else evdop = XmlConvert.ToDouble(xmlElement.InnerText); } else evdop = 0;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("EvdopMax"); if (xmlElement != null) { if (xmlElement.IsEmpty) evdopMax = 0; else evdopMax = XmlConvert.ToDouble(xmlElement.InnerText); } else evdopMax = 0;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("aEvdop"); if (xmlElement != null) { if (xmlElement.IsEmpty) _aEvdop = 0; else _aEvdop = XmlConvert.ToDouble(xmlElement.InnerText); } else _aEvdop = 0;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("bEvdop"); if (xmlElement != null) { if (xmlElement.IsEmpty) _bEvdop = 0; else _bEvdop = XmlConvert.ToDouble(xmlElement.InnerText); } else _bEvdop = 0;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("UrNaDanEvdop"); if (xmlElement != null) { if (xmlElement.IsEmpty) urNaDanEvdop = 0; else urNaDanEvdop = XmlConvert.ToDouble(xmlElement.InnerText); } else urNaDanEvdop = 0;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("DniNaTedenEvdop"); if (xmlElement != null) { if (xmlElement.IsEmpty) dniNaTedenEvdop = 0; else dniNaTedenEvdop = XmlConvert.ToDouble(xmlElement.InnerText); } else dniNaTedenEvdop = 0;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("Evodp"); if (xmlElement != null) { if (xmlElement.IsEmpty) evodp = 0; else evodp = XmlConvert.ToDouble(xmlElement.InnerText); } else evodp = 0;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("EvodpMax"); if (xmlElement != null) { if (xmlElement.IsEmpty) evodpMax = 0; else evodpMax = XmlConvert.ToDouble(xmlElement.InnerText); } else evodpMax = 0;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("aEvodp"); if (xmlElement != null) { if (xmlElement.IsEmpty) _aEvodp = 0; else _aEvodp = XmlConvert.ToDouble(xmlElement.InnerText); } else _aEvodp = 0;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("bEvodp"); if (xmlElement != null) { if (xmlElement.IsEmpty) _bEvodp = 0; else _bEvodp = XmlConvert.ToDouble(xmlElement.InnerText); } else _bEvodp = 0;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("UrNaDanEvodp"); if (xmlElement != null) { if (xmlElement.IsEmpty) urNaDanEvodp = 0; else urNaDanEvodp = XmlConvert.ToDouble(xmlElement.InnerText); } else urNaDanEvodp = 0;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("DniNaTedenEvodp"); if (xmlElement != null) { if (xmlElement.IsEmpty) dniNaTedenEvodp = 0; else dniNaTedenEvodp = XmlConvert.ToDouble(xmlElement.InnerText); } else dniNaTedenEvodp = 0;

            // Fields ending in FormObiskan are parsed with XmlConvert.ToBoolean, which accepts
            // "true", "false", "1" and "0". A missing or self-closing element gives false, and any
            // other text throws.
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("SprejemnikSoncneEnergijeFormObiskan");
            if (xmlElement != null) { if (xmlElement.IsEmpty) sprejemnikSoncneEnergijeFormObiskan = false; else sprejemnikSoncneEnergijeFormObiskan = XmlConvert.ToBoolean(xmlElement.InnerText); } else sprejemnikSoncneEnergijeFormObiskan = false;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("TransportZrakaFormObiskan");
            if (xmlElement != null) { if (xmlElement.IsEmpty) transportZrakaFormObiskan = false; else transportZrakaFormObiskan = XmlConvert.ToBoolean(xmlElement.InnerText); } else transportZrakaFormObiskan = false;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("GeneratorToploteFormObiskan");
            if (xmlElement != null) { if (xmlElement.IsEmpty) generatorToploteFormObiskan = false; else generatorToploteFormObiskan = XmlConvert.ToBoolean(xmlElement.InnerText); } else generatorToploteFormObiskan = false;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("GeneratorHladaFormObiskan");
            if (xmlElement != null) { if (xmlElement.IsEmpty) generatorHladaFormObiskan = false; else generatorHladaFormObiskan = XmlConvert.ToBoolean(xmlElement.InnerText); } else generatorHladaFormObiskan = false;

            // These two doubles and the flag after them use the same rules as the earlier doubles
            // and flags; their position in the sequence does not change how they are read.
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("TemperaturaDovedenegaZraka"); if (xmlElement != null) { if (xmlElement.IsEmpty) temperaturaDovedenegaZraka = 0; else temperaturaDovedenegaZraka = XmlConvert.ToDouble(xmlElement.InnerText); } else temperaturaDovedenegaZraka = 0;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("PcCSekundarniHladilniKrog"); if (xmlElement != null) { if (xmlElement.IsEmpty) pcCSekundarniHladilniKrog = 0; else pcCSekundarniHladilniKrog = XmlConvert.ToDouble(xmlElement.InnerText); } else pcCSekundarniHladilniKrog = 0;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("OstaleZahtevePravilnikaFormObiskan");
            if (xmlElement != null) { if (xmlElement.IsEmpty) ostaleZahtevePravilnikaFormObiskan = false; else ostaleZahtevePravilnikaFormObiskan = XmlConvert.ToBoolean(xmlElement.InnerText); } else ostaleZahtevePravilnikaFormObiskan = false;

            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("SprejemnikSoncneEnergijeULRS422002FormObiskan");
            if (xmlElement != null) { if (xmlElement.IsEmpty) sprejemnikSoncneEnergijeULRS422002FormObiskan = false; else sprejemnikSoncneEnergijeULRS422002FormObiskan = XmlConvert.ToBoolean(xmlElement.InnerText); } else sprejemnikSoncneEnergijeULRS422002FormObiskan = false;
            // The three DovoljeneGostoteMociSvetilkCCSIID values are parsed as integers with
            // XmlConvert.ToInt32 and default to -1 instead of 0 when missing or self-closing, so a
            // 0 read from the file stays distinct from an absent value; text such as "2.0" throws.
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("DovoljeneGostoteMociSvetilkCCSIID1"); if (xmlElement != null) { if (xmlElement.IsEmpty) dovoljeneGostoteMociSvetilkCCSIID1 = -1; else dovoljeneGostoteMociSvetilkCCSIID1 = XmlConvert.ToInt32(xmlElement.InnerText); } else dovoljeneGostoteMociSvetilkCCSIID1 = -1;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("DovoljeneGostoteMociSvetilkCCSIID2"); if (xmlElement != null) { if (xmlElement.IsEmpty) dovoljeneGostoteMociSvetilkCCSIID2 = -1; else dovoljeneGostoteMociSvetilkCCSIID2 = XmlConvert.ToInt32(xmlElement.InnerText); } else dovoljeneGostoteMociSvetilkCCSIID2 = -1;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("DovoljeneGostoteMociSvetilkCCSIID3"); if (xmlElement != null) { if (xmlElement.IsEmpty) dovoljeneGostoteMociSvetilkCCSIID3 = -1; else dovoljeneGostoteMociSvetilkCCSIID3 = XmlConvert.ToInt32(xmlElement.InnerText); } else dovoljeneGostoteMociSvetilkCCSIID3 = -1;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("MocSvetilk1"); if (xmlElement != null) { if (xmlElement.IsEmpty) mocSvetilk1 = 0; else mocSvetilk1 = XmlConvert.ToDouble(xmlElement.InnerText); } else mocSvetilk1 = 0;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("MocSvetilk2"); if (xmlElement != null) { if (xmlElement.IsEmpty) mocSvetilk2 = 0; else mocSvetilk2 = XmlConvert.ToDouble(xmlElement.InnerText); } else mocSvetilk2 = 0;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("MocSvetilk3"); if (xmlElement != null) { if (xmlElement.IsEmpty) mocSvetilk3 = 0; else mocSvetilk3 = XmlConvert.ToDouble(xmlElement.InnerText); } else mocSvetilk3 = 0;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("TesnostStavbe"); if (xmlElement != null) { if (xmlElement.IsEmpty) tesnostStavbe = 0; else tesnostStavbe = XmlConvert.ToDouble(xmlElement.InnerText); } else tesnostStavbe = 0;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("ASSE"); if (xmlElement != null) { if (xmlElement.IsEmpty) aSSE = 0; else aSSE = XmlConvert.ToDouble(xmlElement.InnerText); } else aSSE = 0;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("APV"); if (xmlElement != null) { if (xmlElement.IsEmpty) aPV = 0; else aPV = XmlConvert.ToDouble(xmlElement.InnerText); } else aPV = 0;
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("HranilnikLedu"); if (xmlElement != null) { if (xmlElement.IsEmpty) hranilnikLedu = 0; else hranilnikLedu = XmlConvert.ToDouble(xmlElement.InnerText); } else hranilnikLedu = 0;
            // This flag is read on a single line with the same ToBoolean rule and is the last
            // value taken from PodatkiOProjektu.
            xmlElement = (XmlElement)nodePodatkiOProjektu.SelectSingleNode("DaljinskoOgrevanjeFormObiskan"); if (xmlElement != null) { if (xmlElement.IsEmpty) daljinskoOgrevanjeFormObiskan = false; else daljinskoOgrevanjeFormObiskan = XmlConvert.ToBoolean(xmlElement.InnerText); } else daljinskoOgrevanjeFormObiskan = false;

            //preberi strojne instalacije cone
            XmlNode nodeCona = dom.SelectSingleNode("/Projekt/Cone/Cona");
            // Only the first Cona element is read, and it is applied to Cone[0]; further Cona
            // elements in the file are ignored. The project must already hold at least one zone
            // for this index to be valid.
            Cone[0].UvoziStrojneInstalcije((XmlElement)nodeCona, helper);

            //preberi podsisteme razvoda ogrevalnega sistema
            foreach (XmlNode nodePodsistemRazvodOgrevalnegaSistema in dom.SelectNodes("/Projekt/PodsistemiRazvodOgrevalnegaSistema/PodsistemRazvodOgrevalnegaSistema")) DodajPodsistemRazvodOgrevalnegaSistema().ImportFromXML((XmlElement)nodePodsistemRazvodOgrevalnegaSistema, helper);

            //preberi kotle
            foreach (XmlNode nodeKotel in dom.SelectNodes("/Projekt/Kotli/Kotel")) DodajKotel().ImportFromXML((XmlElement)nodeKotel, helper);

            //preberi sistem za pripravo tople vode
            if (dom.SelectSingleNode("/Projekt/SistemZaPripravoTopleVode/SistemZaPripravoTopleVode") != null) SistemZaPripravoTopleVodeIzbran = false;
            // As with the distribution subsystems and boilers above, each matching node gets a
            // fresh object from its Dodaj method and is then filled by ImportFromXML with the
            // shared helper. Nothing in this method removes entries that the project already holds
            // before these calls.
            foreach (XmlNode nodeSistemZaPripravoTopleVode in dom.SelectNodes("/Projekt/SistemZaPripravoTopleVode/SistemZaPripravoTopleVode")) DodajSistemZaPripravoTopleVode().ImportFromXML((XmlElement)nodeSistemZaPripravoTopleVode, helper);


            // This is the first SaveToRow of the import; none runs between the field reads, the
            // zone import and the subsystem, boiler and hot-water loops above. From here on each
            // group is followed by its own call, before the next group's ImportFromXML runs.
            SaveToRow();

            //preberi podsisteme kurilne naprave
            foreach (XmlNode nodePodsistemKurilnaNaprava in dom.SelectNodes("/Projekt/PodsistemiKurilnaNaprava/PodsistemKurilnaNaprava")) DodajPodsistemKurilnaNaprava().ImportFromXML((XmlElement)nodePodsistemKurilnaNaprava, helper);

            SaveToRow();

            //preberi solarni toplotni sistem
            if (dom.SelectSingleNode("/Projekt/SolarniToplotniSistem/SolarniToplotniSistem") != null) this.SolarniToplotniSistemIzbran = false;
            foreach (XmlNode nodeSolarniToplotniSistem in dom.SelectNodes("/Projekt/SolarniToplotniSistem/SolarniToplotniSistem")) DodajSolarniToplotniSistem().ImportFromXML((XmlElement)nodeSolarniToplotniSistem, helper);

            SaveToRow();

            //preberi toplotne crpalke
            foreach (XmlNode nodeToplotnaCrpalka in dom.SelectNodes("/Projekt/ToplotneCrpalke/ToplotnaCrpalka")) DodajToplotnoCrpalko().ImportFromXML((XmlElement)nodeToplotnaCrpalka, helper);

            // Like the PodsistemKurilnaNaprava group, the ToplotnaCrpalka group has no Izbran flag
            // to clear, so its nodes are only imported before this SaveToRow.
            SaveToRow();

            //preberi generatorje hlada
            if (dom.SelectSingleNode("/Projekt/GeneratorjiHladu/GeneratorHlada") != null) GeneratorHladaIzbran = false;
            foreach (XmlNode nodeGeneratorHlada in dom.SelectNodes("/Projekt/GeneratorjiHladu/GeneratorHlada")) DodajGeneratorHlada().ImportFromXML((XmlElement)nodeGeneratorHlada, helper);

            SaveToRow();

            //preberi generatorje toplote
            if (dom.SelectSingleNode("/Projekt/GeneratorjiToplote/GeneratorToplote") != null) GeneratorToploteIzbran = false;
            foreach (XmlNode nodeGeneratorToplote in dom.SelectNodes("/Projekt/GeneratorjiToplote/GeneratorToplote")) DodajGeneratorToplote().ImportFromXML((XmlElement)nodeGeneratorToplote, helper);

            SaveToRow();

            //preberi vrstice sprejemniki sončne energije
            if (dom.SelectSingleNode("/Projekt/SprejemnikiSoncneEnergije/SprejemnikSoncneEnergije") != null) SprejemnikSoncneEnergijeIzbran = false;
            foreach (XmlNode nodeSprejemnikSoncneEnergije in dom.SelectNodes("/Projekt/SprejemnikiSoncneEnergije/SprejemnikSoncneEnergije")) DodajSprejemnikSoncneEnergije().ImportFromXML((XmlElement)nodeSprejemnikSoncneEnergije, helper);

            SaveToRow();

            //preberi vrstice SSE ULR S422002
            if (dom.SelectSingleNode("/Projekt/SSEULRS422002/SSEULRS422002") != null) SSEULRS422002Izbran = false;
            foreach (XmlNode nodeSSEULRS422002 in dom.SelectNodes("/Projekt/SSEULRS422002/SSEULRS422002")) DodajSSEULRS422002().ImportFromXML((XmlElement)nodeSSEULRS422002, helper);

            SaveToRow();

            //preberi vrstice fotonapetostni sistemi
            if (dom.SelectSingleNode("/Projekt/PVSistemi/PVSistem") != null) PVSistemIzbran = false;
            foreach (XmlNode nodePVSistem in dom.SelectNodes("/Projekt/PVSistemi/PVSistem")) DodajPVSistem().ImportFromXML((XmlElement)nodePVSistem, helper);

            SaveToRow();

            //preberi daljinsko ogrevanje
            if (dom.SelectSingleNode("/Projekt/DaljinskoOgrevanje/DaljinskoOgrevanje") != null) this.DaljinskoOgrevanjeIzbrano = false;
            foreach (XmlNode nodeDaljinskoOgrevanje in dom.SelectNodes("/Projekt/DaljinskoOgrevanje/DaljinskoOgrevanje")) DodajDaljinskoOgrevanje().ImportFromXML((XmlElement)nodeDaljinskoOgrevanje, helper);

            SaveToRow();

            //preberi SPTE
            if (dom.SelectSingleNode("/Projekt/SPTE/SPTE") != null) this.SPTEIzbran = false;
            foreach (XmlNode nodeSPTE in dom.SelectNodes("/Projekt/SPTE/SPTE")) DodajSPTE().ImportFromXML((XmlElement)nodeSPTE, helper);

            SaveToRow();

            //preberi geotermalno energijo
            if (dom.SelectSingleNode("/Projekt/GeotermalnaEnergija/GeotermalnaEnergija") != null) this.GeotermalnaEnergijaIzbran = false;
            foreach (XmlNode nodeGeotermalnaEnergija in dom.SelectNodes("/Projekt/GeotermalnaEnergija/GeotermalnaEnergija")) DodajGeotermalnaEnergija().ImportFromXML((XmlElement)nodeGeotermalnaEnergija, helper);

            // The last group is stored here, so every group has passed through SaveToRow before
            // the project-level save below.
            SaveToRow();

            // These closing steps run only when every group above was imported without an
            // exception. An earlier exception leaves the objects created so far and any SaveToRow
            // calls already made in place, and ShraniProjekt is never reached. ShraniProjekt runs
            // first, so InitUsedObjects, ReloadID and UpdateLinks all run after the save.
            this.DataAccess.Projekt.ShraniProjekt();
            InitUsedObjects();
            ReloadID();
            UpdateLinks();
            // The closing messages go through the helper, which was built with the showProgress
            // value, rather than through the delegates directly as the earlier checks do.
            helper.SetStatusMessage("Podatki o strojnih inštalacijah so uvoženi");
            helper.AddLogMessage("Podatki o strojnih inštalacijah so uvoženi");
            helper = null;
            // True is returned only after every step above has completed; this method has no
            // partial-success result.
            return true;
        }
    }
}

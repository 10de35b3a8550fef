/*
 * Static helpers for a building-energy calculation program. The helpers cover linear interpolation
 * over DataTable lookup tables, Windows Forms binding event handlers, a timestamped debug trace,
 * and export and import of user constructions and materials as XML. Export writes a root element
 * with an ExportFileVersion child and a Statistika block, and zips the XML unless the target name
 * ends in .xml. Each import first tries the file as a zip and falls back to plain XML, checks the
 * root name and version, and builds an XMLImportHelper that every ImportFromXML call receives.
 * DobiTipiVhodneDatoteke uses the same root names (Materiali, Konstrukcije, Projekt) to classify
 * an input file.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Globalization;
using System.Drawing;
using System.IO;
using Telnolio.ProjektObjects;
using System.Xml;
using System.Collections.Generic;
using System.Reflection;
using ICSharpCode.SharpZipLib.Zip;

namespace Telnolio.Utils
{
    /// <summary>
    /// The class keeps no fields beyond constants, so each method works only on its arguments, the
    /// files it opens and the managers passed in.
    /// </summary>
    public static class TormedexUtils
    {
        /// <summary>
        /// most toplotne prevodnosti izolacije
        /// </summary>
        public const double maxToplotnaPrevodnostIzolacije = 0.1;

        /// <summary>
        /// Prostorninska toplotna kapaciteta zraka
        /// </summary>
        public const double ProstorninskaToplotnaKapacitetaZraka = 1200.0;

        /// <summary>
        /// verzija izvoza
        /// </summary>
        public const int izvozFileVersion = 13;

        /// <summary>
        /// verzija izvoza mojih konstrukcij
        /// </summary>
        public const int izvozKonstrukcijFileVersion = 1;

        /// <summary>
        /// verzija izvoza mojih materialov
        /// </summary>
        public const int izvozMaterialovFileVersion = 1;

        #region DobitkiNotranjihVirov13790Tokovi

        /// <summary>
        /// gostota zunanjega zraka v tabeli 38
        /// </summary>
        public const double roz = 1.2;

        /// <summary>
        /// specificna toplotna kapaciteta pri horizontalnih in nagnjenih oknih  v tabeli 40
        /// </summary>
        public const double cpz = 0.2833;

        /// <summary>
        /// specificna toplotna kapaciteta * gostota zraka
        /// </summary>
        public const double cpzroz = 0.34;

        /// <summary>
        /// filter velocity  v tabeli 36 in 37
        /// </summary>
        public const double fvhd = 16.0;

        /// <summary>
        /// filter velocity  v tabeli 36 in 37 
        /// </summary>
        public const double fvcd = 9.0;

        /// <summary>
        /// dT
        /// </summary>
        public const double deltathetaz = 5.0;

        /// <summary>
        /// Temperatura neogrevanega prostora
        /// </summary>
        public const double temperaturaNeogrevanegaProstora = 13.0;
        #endregion

        /// <summary>
        /// Linearna interpolacija, koordinati X in Y se dobita tako, da se najdeta
        /// natančna ujemanja, nato pa če natančnega ujemanja ni se poišče vrednosti pod in nad.
        /// Koordinata y se potem določi s pomočjo interpolacije.
        /// </summary>
        public static double LinearnaInterpolacija(DataTable table,
                                                   string natancenQuery, string manjseQuery, string vecjeQuery,
                                                   double paramValue, string paramColumn, string resultColumn)
        {
            // The en-US format always prints a dot as the decimal separator, which the DataTable
            // filter syntax needs; under a comma-decimal culture 2.5 would otherwise be written as
            // "2,5" and the filter would not parse as intended.
            NumberFormatInfo format = new CultureInfo("en-US", false).NumberFormat;

            // Each query is a format string with a {0} placeholder for paramValue. Only a single
            // matching row counts as an exact hit; zero rows, or several, fall through to the
            // interpolation branch.
            DataRow[] rows = table.Select(String.Format(natancenQuery, paramValue.ToString(format)));
            // Unboxing in C# needs the exact boxed type, so a cell holding an int or a byte would
            // throw if cast straight to double; hence the type tests here and in the branches
            // below.
            if (rows.Length == 1)
            {
                // The result column may be typed int, byte or double, as in the neighbour branches
                // below.
                if (rows[0][resultColumn] is int)
                    return (int)rows[0][resultColumn];
                else if (rows[0][resultColumn] is byte)
                    return (byte)rows[0][resultColumn];
                else
                    return (double)rows[0][resultColumn];
            }
            else
            {
                // These stay 0 when a side finds no rows, which decides the fallback results
                // further down.
                double xManjsi = 0;
                double xVecji = 0;
                double yManjsi = 0;
                double yVecji = 0;

                //dobi manjso
                DataRow[] manjseVrnjene = table.Select(String.Format(manjseQuery, paramValue.ToString(format)));
                // The last row of the lower query is taken as the nearest point below paramValue,
                // so the table's row order (for example ascending by paramColumn) must put that
                // neighbour last.
                if (manjseVrnjene.Length != 0)
                {
                    // The x coordinate comes from paramColumn and the y coordinate from
                    // resultColumn, each unboxed by its actual type.
                    if (manjseVrnjene[manjseVrnjene.Length - 1][paramColumn] is int)
                        xManjsi = (int)manjseVrnjene[manjseVrnjene.Length - 1][paramColumn];
                    else if (manjseVrnjene[manjseVrnjene.Length - 1][paramColumn] is byte)
                        xManjsi = (byte)manjseVrnjene[manjseVrnjene.Length - 1][paramColumn];
                    else
                        xManjsi = (double)manjseVrnjene[manjseVrnjene.Length - 1][paramColumn];

                    if (manjseVrnjene[manjseVrnjene.Length - 1][resultColumn] is int)
                        yManjsi = (int)manjseVrnjene[manjseVrnjene.Length - 1][resultColumn];
                    else if (manjseVrnjene[manjseVrnjene.Length - 1][resultColumn] is byte)
                        yManjsi = (byte)manjseVrnjene[manjseVrnjene.Length - 1][resultColumn];
                    else
                        yManjsi = (double)manjseVrnjene[manjseVrnjene.Length - 1][resultColumn];
                }

                //dobi vecji
                DataRow[] vecjeVrnjene = table.Select(String.Format(vecjeQuery, paramValue.ToString(format)));
                // The upper query's first row is taken as the nearest point above, so the same row
                // order must put that neighbour first.
                if (vecjeVrnjene.Length != 0)
                {
                    if (vecjeVrnjene[0][paramColumn] is int)
                        xVecji = (int)vecjeVrnjene[0][paramColumn];
                    else if (vecjeVrnjene[0][paramColumn] is byte)
                        xVecji = (byte)vecjeVrnjene[0][paramColumn];
                    else
                        xVecji = (double)vecjeVrnjene[0][paramColumn];

                    if (vecjeVrnjene[0][resultColumn] is int)
                        yVecji = (int)vecjeVrnjene[0][resultColumn];
                    else if (vecjeVrnjene[0][resultColumn] is byte)
                        yVecji = (byte)vecjeVrnjene[0][resultColumn];
                    else
                        yVecji = (double)vecjeVrnjene[0][resultColumn];
                }

                // Example: lower row x=10, y=2 and upper row x=20, y=4 with paramValue 15 give t =
                // (15 - 10) / (20 - 10) = 0.5 and a result of 0.5 * 2 + 0.5 * 4 = 3.
                if (manjseVrnjene.Length != 0 && vecjeVrnjene.Length != 0)
                {
                    //interpolacija
                    double t = (paramValue - xManjsi) / (xVecji - xManjsi);
                    // t is 0 at the lower point and 1 at the upper point, so the result moves
                    // linearly from yManjsi to yVecji.
                    return ((1 - t) * yManjsi + t * yVecji);
                }
                else if (manjseVrnjene.Length == 0)
                {
                    // With no lower row the value is clamped to the first upper row's y. If the
                    // upper query also found nothing, yVecji is still 0 and 0 is returned.
                    return yVecji;
                }
                else
                {
                    // Only the lower side matched, so a value above the table's range is clamped
                    // to the last lower row's y.
                    return yManjsi;
                }
            }
        }

        #region FormsUtils

        /// <summary>
        /// sinhroniziranje checkboxa z databindingom
        /// </summary>
        public static void CheckBoxBindingComplete(object sender, BindingCompleteEventArgs e)
        {
            // This event is raised when the data is pulled into (or pushed out of) the bound control.

            // If the data is being pushed out of the bound control (meaning data in
            // the control is being pushed into the data source) then...

            if ((e.BindingCompleteContext == BindingCompleteContext.DataSourceUpdate) &&
               (e.BindingCompleteState == BindingCompleteState.Success))
            {
                // This runs only after a successful push from the control into the data source.
                // The bound list's current item is used and is expected to be a DataRowView.
                DataRowView dr = e.Binding.BindingManagerBase.Current as DataRowView;

                // A current item that is not a DataRowView (or no item at all) is left alone.
                if (dr != null)
                {
                    // EndEdit commits the row's pending edit at once, so a checkbox change reaches
                    // the DataRow without waiting for the binding position to move.
                    dr.EndEdit();
                }
            }
        }

        /// <summary>
        /// invertanje boolean
        /// </summary>
        public static void InvertEnableBindingFormat(object sender, ConvertEventArgs e)
        {
            // Null or DBNull values pass through unchanged; any other value must be a bool, or the
            // cast below throws.
            if (e.Value == DBNull.Value || e.Value == null)
            {
                return;
            }

            // Used as a Format handler, a true in the source shows as false in the control.
            // Attached to Parse as well, it turns the value back, so the stored and displayed
            // values stay negations of each other.
            e.Value = !(bool)e.Value;
        }

        /// <summary>
        /// Barve iz stringov
        /// </summary>
        public static void ColorBindingFormat(object sender, ConvertEventArgs e)
        {
            // Null or DBNull values are passed on unchanged; any other value must be a string.
            if (e.Value == DBNull.Value || e.Value == null)
            {
                return;
            }

            // Color.FromName does not throw on an unknown name. It returns a color whose ARGB
            // components are all zero and that is not a known color, so a misspelt name shows as
            // transparent black.
            e.Value = Color.FromName((string)e.Value);
        }

        /// <summary>
        /// Bold, če je true, sicer normal
        /// </summary>
        public static FontStyle BoolToBoldFontStyle(bool value)
        {
            // Used where a bound flag selects a bold or regular font.
            if (value)
            {
                return FontStyle.Bold;
            }
            else
            {
                return FontStyle.Regular;
            }
        }
        #endregion

        /// <summary>
        /// Writes a line of the debug build's trace of loading and calculation steps.
        /// </summary>
        public static void DodajLog(string log)
        {
            // Debug.WriteLine is conditional on the DEBUG symbol, so these lines appear only in
            // debug builds. Each line is prefixed with local time to the millisecond, e.g.
            // "14:03:07.125 text".
            System.Diagnostics.Debug.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " " + log);
        }

        #region Uvoz in izvoz konstrukcij in materialov

        /// <summary>
        /// Izvozi konstrukcije
        /// </summary>
        public static void IzvoziKonstrukcije(List<TipKonstrukcij> tipiKonstrukcij, string fileName)
        {
            // The whole export is built in memory as one XmlDocument and written once at the end.
            XmlDocument xmlSerializer = new XmlDocument();
            XmlElement mainNode = xmlSerializer.CreateElement("Konstrukcije");
            xmlSerializer.AppendChild(mainNode);
            // ExportFileVersion is the first child of the root; UvoziMojeKonstrukcije reads it to
            // reject files from newer formats.
            mainNode.AppendChild(xmlSerializer.CreateElement("ExportFileVersion"));
            // LastChild is the ExportFileVersion element just appended, so the version text goes
            // inside it.
            mainNode.LastChild.AppendChild(xmlSerializer.CreateTextNode(XmlConvert.ToString(TormedexUtils.izvozKonstrukcijFileVersion)));

            // Statistika holds only descriptive data (export time and assembly versions). The
            // import methods shown here never read it.
            XmlElement statistika = xmlSerializer.CreateElement("Statistika");

            XmlElement exportDateTime = xmlSerializer.CreateElement("ExportDateTime");
            // With Utc mode the local DateTime.Now is converted to UTC before being written.
            exportDateTime.AppendChild(xmlSerializer.CreateTextNode(XmlConvert.ToString(DateTime.Now, XmlDateTimeSerializationMode.Utc)));
            statistika.AppendChild(exportDateTime);

            exportDateTime = xmlSerializer.CreateElement("AssemblyFileVersion");
            // The file version comes from the executing assembly's AssemblyFileVersionAttribute,
            // read from the first element of the attribute array.
            exportDateTime.AppendChild(xmlSerializer.CreateTextNode(((AssemblyFileVersionAttribute)Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyFileVersionAttribute), true)[0]).Version.ToString()));
            statistika.AppendChild(exportDateTime);

            exportDateTime = xmlSerializer.CreateElement("AssemblyVersion");
            // The assembly version is written next to the file version, and the two can differ.
            exportDateTime.AppendChild(xmlSerializer.CreateTextNode(Assembly.GetExecutingAssembly().GetName().Version.ToString()));
            statistika.AppendChild(exportDateTime);

            mainNode.AppendChild(statistika);

            // This collects the materials that the exported constructions use, so they can be
            // written once under Materiali after all constructions.
            List<Material> izvoziMateriali = new List<Material>();

            foreach (var tipKonstrukcij in tipiKonstrukcij)
            {
                foreach (var konstrukcija in tipKonstrukcij.Konstrukcije)
                {
                    // Each construction writes its own Konstrukcija element directly under the
                    // root; the import reads them back from /Konstrukcije/Konstrukcija.
                    konstrukcija.ExportToXML(mainNode);

                    //naredi seznam materialov vseh plasti
                    foreach (PlastKonstrukcije plast in konstrukcija.PlastiKonstrukcije)
                    {
                        // Only a layer's material of the user kind (VrsteMateriala.Moji, value 3),
                        // or one marked Opuscen, is exported with the constructions. A layer
                        // without a material is skipped.
                        if (plast.Material != null && (plast.Material.Vrsta == (int)VrsteMateriala.Moji || plast.Material.Opuscen))
                        {
                            // List.Contains uses Equals, which is reference equality unless
                            // Material overrides it. This keeps a material used by several layers
                            // or constructions from being written twice.
                            if (!izvoziMateriali.Contains(plast.Material))
                            {
                                izvoziMateriali.Add(plast.Material);
                            }
                        }
                    }
                }
            }

            // The Materiali element is appended after every Konstrukcija element, so in the file
            // the materials follow the constructions.
            XmlElement materials = xmlSerializer.CreateElement("Materiali");
            mainNode.AppendChild(materials);

            // Each material exports itself into the Materiali element; the import later reads the
            // Material children of this element.
            foreach (var material in izvoziMateriali)
            {
                material.ExportToXML(materials);
            }

            // The extension test ignores case, so "a.XML" is written as plain XML. Any other
            // extension, or none at all as in "a.dat" or "a", produces a zip file.
            if (Path.GetExtension(fileName).ToLower() != ".xml")
            {
                // File.Create overwrites an existing file of the same name.
                ZipOutputStream fs = new ZipOutputStream(File.Create(fileName));
                // Level 9 is the highest deflate compression SharpZipLib offers.
                fs.SetLevel(9);
                // The archive holds a single entry named like the output file itself; the import
                // reads only the first entry.
                ZipEntry ze = new ZipEntry(Path.GetFileName(fileName));
                fs.PutNextEntry(ze);
                // The XML is written into the open zip entry.
                xmlSerializer.Save(fs);
                // Close is important to wrap things up and unlock the file.
                fs.Close();
                fs.Dispose();
            }
            else
            {
                // Plain XML is saved straight to the path.
                xmlSerializer.Save(fileName);
            }

            // The success box is shown only if saving did not throw; an exception while writing
            // propagates before this line.
            MessageBox.Show("Konstrukcije so uspešno izvožene.", "Izvoz mojih konstrukcij",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Uvozi mojo konstrukcijo
        /// </summary>
        public static void UvoziMojeKonstrukcije(string fileName, MaterialiManager materialiManager, KonstrukcijeManager konstrukcijeManager)
        {
            //dobi write enabled stream
            Stream ins = null;
            try
            {
                // The file is first tried as a zip. If it is not a zip, reading the first entry
                // throws and the catch below reopens it as plain XML.
                ins = new ZipInputStream(File.OpenRead(fileName));
                // A readable zip with no entries has nothing to import, so the user is told and
                // the method returns.
                if (((ZipInputStream)ins).GetNextEntry() == null)
                {
                    ins.Close();
                    ins.Dispose();
                    MessageBox.Show("Datoteka ne vsebuje izvoženih konstrukcij.", "Uvoz konstrukcij",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            catch
            {
                // Fallback for plain XML files, such as those exported with a .xml extension.
                ins = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            }

            XmlDocument doc = new XmlDocument();
            // With no resolver the document does not fetch external DTDs or entities while
            // loading.
            doc.XmlResolver = null;
            try
            {
                // Load reads from the zip's first entry, or from the whole plain file.
                doc.Load(ins);
            }
            catch
            {
                // Any parse failure (not XML, or a broken zip entry) ends with the same error
                // message as a wrong root element.
                doc = null;
                ins.Close();
                ins.Dispose();
                MessageBox.Show("Datoteka ne vsebuje izvoženih konstrukcij.", "Uvoz konstrukcij",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The stream is closed as soon as the document is loaded; everything after this works
            // on the in-memory document.
            ins.Close();
            ins.Dispose();

            // A successful Load guarantees a root element. Only a Konstrukcije root, as written by
            // IzvoziKonstrukcije, is accepted here.
            if (doc.DocumentElement.Name != "Konstrukcije")
            {
                MessageBox.Show("Datoteka ne vsebuje izvoženih konstrukcij.", "Uvoz konstrukcij",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Files whose ExportFileVersion is greater than izvozKonstrukcijFileVersion (currently
            // 1) are refused. Equal or lower versions go on.
            if (XmlConvert.ToInt16(((XmlElement)doc.SelectSingleNode("/Konstrukcije/ExportFileVersion")).InnerText) > TormedexUtils.izvozKonstrukcijFileVersion)
            {
                MessageBox.Show("Konstrukcije so bile narejene v novejši verziji programa. Nadgradite ArchiMAID na novo verzijo.", "Uvoz konstrukcij",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The helper receives the file's format version and the kind of input, and each
            // ImportFromXML call below is given this helper.
            XmlNode fileVersionNode = doc.SelectSingleNode("/Konstrukcije/ExportFileVersion");
            XMLImportHelper import = null;
            if (fileVersionNode != null)
            {
                import = new XMLImportHelper(null, false, XmlConvert.ToInt32(fileVersionNode.InnerText), TipiVhodneDatoteke.Konstrukcije, null, null);
            }
            else
            {
                import = new XMLImportHelper(null, false, TormedexUtils.izvozFileVersion, TipiVhodneDatoteke.Konstrukcije, null, null);
            }

            //uvoz materiala
            XmlNodeList nodes = doc.SelectSingleNode("/Konstrukcije/Materiali").SelectNodes("Material");
            // Materials are handled before constructions, and are added and saved before any
            // construction is read.
            foreach (XmlNode node in nodes)
            {
                //dobi skupino materiala
                int skupinaMaterilaID = XmlConvert.ToInt32(((XmlElement)node).GetElementsByTagName("SkupinaMaterialaID")[0].InnerText);
                SkupinaMaterialov skupinaMaterialov = null;
                // The material's group is looked up among the user's own groups by
                // SkupinaMaterialaID; the first matching group wins.
                for (int i = 0; i < materialiManager.MaterialiMoji.Count; i++)
                {
                    if (materialiManager.MaterialiMoji[i].SkupinaMaterialaID == skupinaMaterilaID)
                    {
                        skupinaMaterialov = materialiManager.MaterialiMoji[i];
                        break;
                    }
                }

                // A material whose group has no match among the user's groups is skipped without a
                // message.
                if (skupinaMaterialov != null)
                {
                    //dobi opuscen
                    XmlElement opuscenNode = (XmlElement)node.SelectSingleNode("Opuscen");
                    // A missing or empty Opuscen element counts as false.
                    bool opuscen = false;
                    if (opuscenNode != null && !opuscenNode.IsEmpty)
                    {
                        opuscen = XmlConvert.ToBoolean(opuscenNode.InnerText);
                    }

                    bool import_it = true;

                    // An obsolete material is added only if no material with its MaterialID
                    // already exists, so importing the same file twice does not duplicate it.
                    if (opuscen)
                    {
                        XmlNode idMaterialNode = node.SelectSingleNode("MaterialID");
                        // The lookup uses the MaterialID stored in the file.
                        if (materialiManager.FindMaterialByMaterialID(XmlConvert.ToInt32(idMaterialNode.InnerText)) != null)
                        {
                            import_it = false;
                        }
                    }

                    // Non-obsolete materials are always added as new entries, so re-importing the
                    // same file adds them again.
                    if (import_it)
                    {
                        skupinaMaterialov.DodajMaterial().ImportFromXML((XmlElement)node, import);
                    }
                }
            }

            // The manager saves once, after every material in the file has been handled.
            materialiManager.Shrani();

            //konstrukcije
            nodes = doc.SelectNodes("/Konstrukcije/Konstrukcija");
            // Each Konstrukcija element directly under the root becomes one new construction.
            foreach (XmlNode node in nodes)
            {
                XmlNode tipKonstrukcije = node.SelectSingleNode("TipKonstrukcijeID");
                // A construction without a TipKonstrukcijeID element is skipped.
                if (tipKonstrukcije != null)
                {
                    int id = XmlConvert.ToInt32(tipKonstrukcije.InnerText);
                    TipKonstrukcij tipKonstrukcij = null;
                    // The construction type is looked up among the user's own construction types
                    // by ID; the first match wins.
                    for (int i = 0; i < konstrukcijeManager.TipiKonstrukcijMoje.Count; i++)
                    {
                        if (konstrukcijeManager.TipiKonstrukcijMoje[i].TipKonstrukcijeID == id)
                        {
                            tipKonstrukcij = konstrukcijeManager.TipiKonstrukcijMoje[i];
                            break;
                        }
                    }

                    // A construction whose type has no match is skipped without a message.
                    if (tipKonstrukcij != null)
                    {
                        // A new construction is created in the matching type and filled from the
                        // XML using the shared import helper.
                        tipKonstrukcij.DodajKonstrukcijo().ImportFromXML((XmlElement)node, import);
                    }
                }
            }

            // Constructions are saved once, after the whole file has been read.
            konstrukcijeManager.Shrani();

            MessageBox.Show("Konstrukcije so uspešno uvožene.", "Uvoz konstrukcije",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Izvozi materiale
        /// </summary>
        public static void IzvoziMateriale(List<SkupinaMaterialov> skupineMaterialov, string fileName)
        {
            // The material export follows the same layout as IzvoziKonstrukcije (version,
            // Statistika, payload), but the root is Materiali and its version constant is
            // izvozMaterialovFileVersion.
            XmlDocument xmlSerializer = new XmlDocument();
            XmlElement mainNode = xmlSerializer.CreateElement("Materiali");
            xmlSerializer.AppendChild(mainNode);
            mainNode.AppendChild(xmlSerializer.CreateElement("ExportFileVersion"));
            mainNode.LastChild.AppendChild(xmlSerializer.CreateTextNode(XmlConvert.ToString(TormedexUtils.izvozMaterialovFileVersion)));

            XmlElement statistika = xmlSerializer.CreateElement("Statistika");

            XmlElement exportDateTime = xmlSerializer.CreateElement("ExportDateTime");
            exportDateTime.AppendChild(xmlSerializer.CreateTextNode(XmlConvert.ToString(DateTime.Now, XmlDateTimeSerializationMode.Utc)));
            statistika.AppendChild(exportDateTime);

            exportDateTime = xmlSerializer.CreateElement("AssemblyFileVersion");
            exportDateTime.AppendChild(xmlSerializer.CreateTextNode(((AssemblyFileVersionAttribute)Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyFileVersionAttribute), true)[0]).Version.ToString()));
            statistika.AppendChild(exportDateTime);

            exportDateTime = xmlSerializer.CreateElement("AssemblyVersion");
            exportDateTime.AppendChild(xmlSerializer.CreateTextNode(Assembly.GetExecutingAssembly().GetName().Version.ToString()));
            statistika.AppendChild(exportDateTime);

            mainNode.AppendChild(statistika);

            // Every material of every given group is exported, whatever its kind; there is no
            // filter like the construction export's.
            foreach (var skupinaMaterialov in skupineMaterialov)
            {
                foreach (var material in skupinaMaterialov.Materiali)
                {
                    // The Material elements go directly under the Materiali root, which is exactly
                    // where UvoziMojeMateriale reads them.
                    material.ExportToXML(mainNode);
                }
            }

            // The same extension rule applies: only a .xml name (any case) is written as plain
            // XML; anything else is zipped.
            if (Path.GetExtension(fileName).ToLower() != ".xml")
            {
                ZipOutputStream fs = new ZipOutputStream(File.Create(fileName));
                fs.SetLevel(9);
                ZipEntry ze = new ZipEntry(Path.GetFileName(fileName));
                fs.PutNextEntry(ze);
                xmlSerializer.Save(fs);
                // Close is important to wrap things up and unlock the file.
                fs.Close();
                fs.Dispose();
            }
            else
            {
                xmlSerializer.Save(fileName);
            }

            MessageBox.Show("Materiali so uspešno izvoženi.", "Izvoz mojih materialov",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Uvozi mojo materiali
        /// </summary>
        public static void UvoziMojeMateriale(string fileName, MaterialiManager materialiManager)
        {
            //dobi write enabled stream
            Stream ins = null;
            try
            {
                // The same zip-then-plain fallback is used as in UvoziMojeKonstrukcije.
                ins = new ZipInputStream(File.OpenRead(fileName)); ;
                if (((ZipInputStream)ins).GetNextEntry() == null)
                {
                    ins.Close();
                    ins.Dispose();
                    MessageBox.Show("Datoteka ne vsebuje izvoženih materialov.", "Uvoz materialov",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            catch
            {
                ins = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            }

            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            try
            {
                doc.Load(ins);
            }
            catch
            {
                doc = null;
                ins.Close();
                ins.Dispose();
                MessageBox.Show("Datoteka ne vsebuje izvoženih materialov.", "Uvoz materialov",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            ins.Close();
            ins.Dispose();

            // Only a Materiali root is accepted, so a construction export (whose materials sit
            // under /Konstrukcije/Materiali) is refused here.
            if (doc.DocumentElement.Name != "Materiali")
            {
                MessageBox.Show("Datoteka ne vsebuje izvoženih materialov.", "Uvoz materialov",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Versions above izvozMaterialovFileVersion (currently 1) are refused.
            if (XmlConvert.ToInt16(((XmlElement)doc.SelectSingleNode("/Materiali/ExportFileVersion")).InnerText) > TormedexUtils.izvozMaterialovFileVersion)
            {
                MessageBox.Show("Materiali so bili narejeni v novejši verziji programa. Nadgradite ArchiMAID na novo verzijo.", "Uvoz materialov",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            XmlNode fileVersionNode = doc.SelectSingleNode("/Materiali/ExportFileVersion");
            XMLImportHelper import = null;
            if (fileVersionNode != null)
            {
                import = new XMLImportHelper(null, false, XmlConvert.ToInt32(fileVersionNode.InnerText), TipiVhodneDatoteke.Materiali, null, null);
            }
            else
            {
                import = new XMLImportHelper(null, false, TormedexUtils.izvozFileVersion, TipiVhodneDatoteke.Materiali, null, null);
            }

            // The Material elements are read directly under the root, matching the layout
            // IzvoziMateriale writes.
            XmlNodeList nodes = doc.SelectSingleNode("/Materiali").SelectNodes("Material");
            foreach (XmlNode node in nodes)
            {
                //dobi skupino materiala
                int skupinaMaterilaID = XmlConvert.ToInt32(((XmlElement)node).GetElementsByTagName("SkupinaMaterialaID")[0].InnerText);
                SkupinaMaterialov skupinaMaterialov = null;
                for (int i = 0; i < materialiManager.MaterialiMoji.Count; i++)
                {
                    if (materialiManager.MaterialiMoji[i].SkupinaMaterialaID == skupinaMaterilaID)
                    {
                        skupinaMaterialov = materialiManager.MaterialiMoji[i];
                        break;
                    }
                }

                if (skupinaMaterialov != null)
                {
                    //dobi opuscen
                    XmlElement opuscenNode = (XmlElement)node.SelectSingleNode("Opuscen");
                    bool opuscen = false;
                    if (opuscenNode != null && !opuscenNode.IsEmpty)
                    {
                        opuscen = XmlConvert.ToBoolean(opuscenNode.InnerText);
                    }

                    bool import_it = true;

                    // As in the construction import, an obsolete material whose MaterialID already
                    // exists is not added again.
                    if (opuscen)
                    {
                        XmlNode idMaterialNode = node.SelectSingleNode("MaterialID");
                        if (materialiManager.FindMaterialByMaterialID(XmlConvert.ToInt32(idMaterialNode.InnerText)) != null)
                        {
                            import_it = false;
                        }
                    }

                    if (import_it)
                    {
                        skupinaMaterialov.DodajMaterial().ImportFromXML((XmlElement)node, import);
                    }
                }
            }

            // The manager saves once, after the whole file has been handled.
            materialiManager.Shrani();

            MessageBox.Show("Materiali so uspešno uvoženi.", "Uvoz materialov",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Vrni vrsto datoteke po obsegu
        /// </summary>
      public static TipiVhodneDatoteke DobiTipiVhodneDatoteke(string fileName)
      {
          Stream ins = null;
          try
          {
              // The input is classified by opening it the same way the import methods do: first as
              // a zip, then as plain XML.
              ins = new ZipInputStream(File.OpenRead(fileName)); ; ;
              // A zip with no entries is reported as invalid without trying plain XML.
              if (((ZipInputStream)ins).GetNextEntry() == null)
              {
                  ins.Close();
                  ins.Dispose();
                  return (TipiVhodneDatoteke.Neveljavna);
              }
          }
          catch
          {
              // Non-zip files are read directly as XML.
              ins = new FileStream(fileName, FileMode.Open, FileAccess.Read);
          }

          XmlDocument doc = new XmlDocument();
          doc.XmlResolver = null;
          try
          {
              // A file that cannot be parsed as XML is reported as invalid rather than throwing.
              doc.Load(ins);
          }
          catch
          {
              doc = null;
              ins.Close();
              ins.Dispose();
              return (TipiVhodneDatoteke.Neveljavna);
          }
          // Only the root element's name is needed, so the stream is closed before classifying.
          ins.Close();
          ins.Dispose();

          // The names match the roots written by IzvoziMateriale and IzvoziKonstrukcije, plus
          // Projekt for project files.
          if (doc.DocumentElement.Name == "Materiali")
          {
              return (TipiVhodneDatoteke.Materiali);
          }
          else if (doc.DocumentElement.Name == "Konstrukcije")
          {
              return (TipiVhodneDatoteke.Konstrukcije);
          }
            else if (doc.DocumentElement.Name == "Projekt")
          {
              return (TipiVhodneDatoteke.Projekt);
          }
            else
          {
              // Any other root name is reported as invalid.
              return (TipiVhodneDatoteke.Neveljavna);
          }
      }
        #endregion

        #region Remove invalid path chars

      public static string RemoveInvalidCharsFromFileName(string fileName)
      {
          // Strings are immutable, so each Replace returns a new string that becomes the working
          // copy.
          string result = fileName;

          // Every character that is not allowed in a file name becomes an underscore. On Windows
          // "a/b:c" turns into "a_b_c". An empty string comes back empty.
          foreach (char c in Path.GetInvalidFileNameChars())
          {
            result = result.Replace(c, '_');
          }

          // The invalid path characters are replaced as well. The result keeps its length, since
          // each bad character is swapped one for one.
          foreach (char c in Path.GetInvalidPathChars())
          {
              result = result.Replace(c, '_');
          }

          return (result);
      }

        #endregion

      /// <summary>
      /// Members are numbered from 1 upward, so a stored 0 matches none of them.
      /// </summary>
      public enum DelovanjaToplotneCrpalkeZaTC
      {
          ZaOgrevanje = 1,
          ZaPripravoTopleVode,
          SimultanoZaOgrevanjeInZaPripravoTopleVode
      }

      /// <summary>
      /// Only OvojStavbe has an explicit value (1); the rest follow in order, so inserting or
      /// reordering members shifts the values of every member after that point.
      /// </summary>
      public enum Elementi
        {
            OvojStavbe = 1,
            LinijskiToplotniMostovi,
            TockovniToplotniMostovi,
            KapacitivnostNotranjihZidov,
            ToplotneIzgubeSkoziTla,

            TransmisijskeToplotneIzgube,
            PrezracevalneIzgubeDelA,
            PrezracevalneIzgubeDelB,
            DobitkiNotranjihVirovMetodaA,
            DobitkiNotranjihVirovMetodaB,
            DobitkiSoncnegaSevanja,
            PodsistemOgrevala,
            PodsistemRazvodOgrevalnegaSistema,
            PodsistemKurilnaNaprava,
            SistemZaPripravoTopleVode,
            SolarniToplotniSistem,
            ToplotnaCrpalka,
            PotrebnaToplotaHladPriPrezracevanjuInSistemihZZrakomZaNestanovanjskeZgradbe,
            DovedenaEnergijaZaHlajenje,
            HVACSistemi,
            DaljinskoOgrevanje,
            RazsvetljavaMetodaA,
            RazsvetljavaMetodaB,
            TlaNaTerenu,
            TlaDvignjenaNadTeren,
            OgrevanaKlet,
            NeogrevanaKlet,
            GeneratorToplote,
            GeneratorHladu,
            SoncniSprejemniki,
            SSEULRS422002,
            PV,
            DobitkiNotranjihVirov13790Tokovi,
            DobitkiNotranjihVirov13790Podrobno,
            Kotli,
            SPTE,
            GeotermalnaEnergija
        }

        /// <summary>
        /// Numbering starts at 1 here and in most enums below.
        /// </summary>
        public enum NaciniUpostevanjaToplotnihMostov
        {
            PodrobenIzracun = 1,
            Na_poenostavljen_nacin
        }

        public enum NaciniVracanjaOdpadneToploteHVAC
        {
            BrezVracanja = 1,
            VracanjeToploteBrezVlage,
            VracanjeToploteInVlage
        }

        public enum NamembnostiStavbe
        {
            StanovanjskaStavba = 1,
            NestanovanjskaStavba,
            JavnaStavba
        }

        /// <summary>
        /// Groups are spaced ten apart, from 10 to 190.
        /// </summary>
        public enum SkupineMaterialov
        {
            /// <summary>
            /// The gaps between values leave room for new groups between existing ones without
            /// renumbering.
            /// </summary>
            Zidovi = 10,
            Malte = 20,
            NaravniKamenInZemlja = 30,
            Polnila = 40,
            Betoni = 50,
            MaterialiZaObloge = 60,
            BitumenInAsfalt = 70,
            TalneObloge = 80,
            StresniPrekrivniMaterialiInTrakovi = 90,
            Kovine = 100,
            ToplotneIzolacije = 110,
            Zrak = 120,
            Folije = 130,
            ParoprepustneFolije = 140,
            ParneOvire = 150,
            ParneZapore = 160,
            VetrneOvire = 170,
            ZvocnaIzolacija = 180,
            Hidroizolacije = 190
        }

        public enum TipRazsvetljaveMetodaA
        {
            PreteznoSijalkeNaZarilnoNitko = 1,
            PreteznoSijalke
        }

        public enum TipiDaljinskegaOgrevanja
        {
            ZaPripravoTopleVode = 1,
            ZaOgrevanje,
            Kombiniran
        }

        public enum TipiDobitkovNotranjihVirov
        {
            PrivzetDobitek4Wm2 = 1,
            PrivzetDobitek5Wm2,
            PrivzetDobitek6Wm2,
            LastenDobitek
        }

        public enum TipiGeotermalneEnergije
        {
            ZaPripravoTopleVode = 1,
            ZaOgrevanje,
            Kombiniran
        }

        public enum TipiHladilnihSistemovDEZH
        {
            SobniSistemRAC = 1,
            KombiniranSobniSistemRACInCentralniHladilniSistemCACHVAC
        }

        public enum TipiHranilnikaSZPTV
        {
            PosrednoOgrevanHranilnik = 1,
            NeposrenoOgrevanHranilnikZElektricnimGrelnikom,
            NeposrenoOgrevanHranilnikSPlinskimGrelnikom,
            BrezHranilnika
        }

        public enum TipiIzracuna
        {
            PURES2010_EI = 1,
            PoPravilnikuISO13790,
            PoPravilnikuMetodaTPTPR,
            PravilnikULRS422002
        }

        public enum TipiIzracunaToplotneKapaciteteStavbe
        {
            SISTENISO13790 = 1,
            PoenostavljenTSG927LahkaStavba,
            PoenostavljenTSG927TezkaStavba
        }

        public enum TipiIzracunovNotranjihDobitkov
        {
            Osnoven = 1,
            SISTENISO13790
        }

        /// <summary>
        /// The values are spaced mostly in hundreds, with some in between (450, 1350), and the
        /// floor and basement kinds start at 3000.
        /// </summary>
        public enum TipiKonstrukcij
        {
            ZunanjeSteneInSteneProtiNeogrevanimProstorom = 100,
            ZunanjeSteneInSteneProtiNeogrevanimProstoromManjsePovršine = 200,
            SteneKiMejijoNaSosednjeStavbe = 300,
            SteneMedStanovanjiInSteneProtiStopniscem = 400,
            NotranjeSteneInMedetazneKonstrukcijeMedOgrevanimiProstoriRazlicnihEnot = 450,
            ZunanjaStenaOgrevanihProstorovProtiTerenu = 500,
            TlaNaTerenuNeVeljaZaIndustrijskeStavbe = 600,
            TlaNadNeogrevanoKletjo = 700,
            TlaNadZunanjimZrakom = 800,
            TlaNaTerenuInTlaNadNeogrevanoKletjo = 900,
            StropProtiNeogrevanemuProstoru = 1000,
            TeraseManjseVelikosti = 1100,
            StropProtiTerenu = 1200,
            VertikalnaOknaPVC = 1300,
            VertikalnaOknaKovina = 1350,
            StresnaOkna = 1400,
            Svetlobniki = 1500,
            VhodnaVrata = 1600,
            GaraznaVrata = 1700,
            KonstrukcijeBrezOmejitev = 2000,
            OknaVrataBrezOmejitev = 2100,
            TlaNaTerenu = 3000,
            TlaDvignjenaNadTeren = 3100,
            OgrevanaKlet = 3200,
            NeogrevanaKlet = 3300
        }

        public enum TipiKrogotokovDEZH
        {
            KrogotokHlajenjaKondenzatorja = 1,
            PrimarniKrogotok,
            SekundarniKrogotokRAC,
            SekundarniKrogotokCAC
        }

        public enum TipiMehanskegaPrezracevanja
        {
            SamoMehansko = 1,
            MehanskoSPrenosnikomToplote,
            MehanskoSHVAC
        }

        public enum TipiMehanskegaPrezracevanjePTHPSZ
        {
            BrezMehanskegaPrezracevanja = 1,
            MehanskoPrezracevanjeSPrenosnikomToplote,
            MehanskoPrezracevanjeSHVACNapravo
        }

        /// <summary>
        /// Tip of a heating subsystem's controller and fan rows.
        /// </summary>
        public enum TipiMoci
        {
            MocNaRegulator = 1,
            MocNaVentilator
        }

        /// <summary>
        /// NapakaID of the zone checks: 0 is no error, the zone's own errors are numbered from 101
        /// (the project's are below 100, the elements' from 200).
        /// </summary>
        public enum TipiNapakeCone
        {
            NiNapak = 0,
            NepravilnaCistaVisinaCone = 101,
            NepravilnaCistaDolzinaCone,
            NepravilnaCistaSirinaCone,
            NepravilnaBrutoProstornina,
            NepravilnaNetoProstornina,
            NetoProstorninaVecjaOdBrutoProstornine,
            NepravilnaUporabnaPovrsina,
            NoEnergentForOgrevanje,
            NoEnergentForHlajenje,
            NepravilnaToplotnaObremenitevPozimi
        }

        public enum TipiNapraveGledeNaVracanjeToplote
        {
            BrezVracanjaOdpadneToplote = 1,
            VracanjeSnezibilneToplotePloscatPrenosnik,
            VracanjeSenzibilneToplotePloscatPrenosnikKrizniProtitocni,
            VracanjeSenzibilneInLatentneToploteRotacijskiBrezSorpcijskegaMateriala,
            VracanjeSenzibilneInLatentneToploteRotacijskiSSorpcijskimMaterialom
        }

        public enum TipiNapraveHVAC
        {
            KonstantniVolumskiPretok = 1,
            CasovnoSpremenljivVolumenskiPretok,
            VariabilniPretokZrakaVAVKonstantniMinimalniPretok,
            VariabilniPretokZrakaVAVSpremenljivMinimalniPretok
        }

        public enum TipiOgreval
        {
            /// <summary>
            /// Unlike most enums here, this one has no explicit values, so Splosno is 0.
            /// </summary>
            Splosno,
            ProstoStojecaOgrevala,
            VgrajenaPovrsinskaOgrevala
        }

        public enum TipiPrezracevanjaPTHPSZ
        {
            BrezMehanskegaPrezracevanje = 1,
            MehanskoPrezracevanjeZUravnotezenimDovodomInOdvodomZraka,
            MehanskoPrezracevanjeZDovodZraka,
            MehanskoPrezracevanjeZOdvodomZraka
        }

        public enum TipiPrikljucitveGeneratorjevToplote
        {
            Paralelno = 1,
            ZaporednoBrezPrioritete,
            ZaporednoSPrioriteto
        }

        public enum TipiPrikljucitvenihVodov
        {
            PrikljucniVodNaInstalacijskiSteni = 1,
            PrikljucniVodStandardni
        }

        public enum TipiPrograma
        {
            Poln = 1,
            Lite
        }

        public enum TipiRazvodnegaSistema
        {
            Dvocevni = 1,
            Enocevni
        }

        public enum TipiRegulacijePodsistemaKurilnaNaprava
        {
            VOdvisnostiOdNotranjeTemperature = 1,
            VOdvisnostiOdZunanjeTemperatureInKonstanteNotranjeTemperature
        }

        /// <summary>
        /// Tip of a heating subsystem's combined controller-and-fan rows.
        /// </summary>
        public enum TipiRegulatorjevInVentilatorjev
        {
            KombiniranaMoc = 1
        }

        public enum TipiSolarnihSistemovSTS
        {
            ZaPripravoTopleVode = 1,
            ZaOgrevanje,
            Kombiniran
        }

        public enum TipiToplotnihCrpalk
        {
            ZaOgrevanje = 1,
            ZaPripravoTopleVode,
            SimultaniZaOgrevanjeInPripravoTopleVode
        }

        public enum TipiVhodneDatoteke
        {
            /// <summary>
            /// No explicit values: Projekt is 0 and Neveljavna, the value DobiTipiVhodneDatoteke
            /// returns for unreadable or unknown files, is 3.
            /// </summary>
            Projekt,
            Konstrukcije,
            Materiali,
            Neveljavna
        }

        public enum VrsteKonstrukcij
        {
            Tormedex = 1,
            Splosne = 2,
            Moje = 3,
            /// <summary>
            /// TormedexInSplosne sits apart at 100, outside the 1 to 3 range of the single kinds.
            /// </summary>
            TormedexInSplosne = 100
        }

        public enum VrsteMateriala
        {
            Tormedex = 1,
            Splosni = 2,
            /// <summary>
            /// IzvoziKonstrukcije compares a material's integer Vrsta with (int)Moji, value 3, so
            /// these numbers must match the stored kinds.
            /// </summary>
            Moji = 3
        }

        public enum VrsteOvlazevalnikaHVAC
        {
            Brez = 1,
            HlapilniOvlazevalnikBrezKontroliraneVlaznostiZraka,
            HlapilniOvlazevalnikSKontroliranoVlaznostjo,
            ParniOvlazevalnik
        }

        public enum VrsteStavbeULRS422002
        {
            /// <summary>
            /// Numbered from 1 like the other building-type enums.
            /// </summary>
            StanovanjskaStavbaOgrevanaNaVsaj18 = 1,
            NestanovanjskaStavbaOgrevanaNaVsaj18,
            NestanovanjskaStavbaOgrevanaMed12In18
        }

        public enum ZahteveGledeVlaznostiHVAC
        {
            BrezZahtevGledeVlaznosti = 1,
            ZZahtevamiGledeVlaznostiSToleranco,
            ZZahtevamiGledeVlaznostiBrezTolerance
        }
    }
}

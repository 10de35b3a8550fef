/*
 * Writes a zone and its child element collections to XML and rebuilds them from XML, and manages
 * the zone's building envelope elements. Export first lets InternalExportToXML write the zone's
 * own node, then appends one group element per collection under it. Import is split in two:
 * ImportFromXMLCona reads the zone itself, and ImportFromXMLElementi adds child elements through
 * the Dodaj* factories. UvoziStrojneInstalcije imports only the mechanical installation settings,
 * giving a default to each missing field and translating IDs through XMLImportHelper. Envelope
 * elements get OrderIDs spaced 10000 apart, so an element can be moved by giving it an OrderID
 * between two neighbours and re-sorting.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using ElveRen;
using Telnolio.DataSets;
using Telnolio.ProjektObjects.ConaObjects;

namespace Telnolio.ProjektObjects
{
    public partial class Cona
    {
        /// <summary>
        /// Every group element is written even when its collection is empty, so the output always
        /// has the same set of groups, some of them with no children. The group names must match
        /// the paths that ImportFromXMLElementi selects when reading.
        /// </summary>
        public void ExportToXml(XmlElement parentElement)
        {
            InternalExportToXML(parentElement);

            // LastChild is taken to be the node that InternalExportToXML just appended for this
            // zone. If anything else were appended to parentElement between these two lines, every
            // group below would be attached to the wrong node.
            XmlNode node = parentElement.LastChild;

            // Each group is appended to the zone node first and then filled, so its children
            // follow the order of the collection.
            XmlElement element = parentElement.OwnerDocument.CreateElement("MesecniRezultatiCone");
            node.AppendChild(element);
            foreach (var table in MesecniRezultati)
            {
                table.ExportToXML(element);
            }

            element = parentElement.OwnerDocument.CreateElement("OvojiStavbe");
            node.AppendChild(element);
            foreach (var table in OvojiStavbe)
            {
                table.ExportToXML(element);
            }

            element = parentElement.OwnerDocument.CreateElement("LinijskiToplotniMostovi");
            node.AppendChild(element);
            foreach (var table in LinijskiToplotniMostovi)
            {
                table.ExportToXML(element);
            }

            element = parentElement.OwnerDocument.CreateElement("TockovniToplotniMostovi");
            node.AppendChild(element);
            foreach (var table in TockovniToplotniMostovi)
            {
                table.ExportToXML(element);
            }

            element = parentElement.OwnerDocument.CreateElement("TlaNaTerenu");
            node.AppendChild(element);
            foreach (var table in TlaNaTerenu)
            {
                table.ExportToXML(element);
            }

            element = parentElement.OwnerDocument.CreateElement("TlaDvignjenaNadTeren");
            node.AppendChild(element);
            foreach (var table in TlaDvignjenaNadTeren)
            {
                table.ExportToXML(element);
            }

            element = parentElement.OwnerDocument.CreateElement("OgrevaneKleti");
            node.AppendChild(element);
            foreach (var table in OgrevaneKleti)
            {
                table.ExportToXML(element);
            }

            element = parentElement.OwnerDocument.CreateElement("NeogrevaneKleti");
            node.AppendChild(element);
            foreach (var table in NeogrevaneKleti)
            {
                table.ExportToXML(element);
            }

            element = parentElement.OwnerDocument.CreateElement("KapacitivnostiNotranjihZidov");
            node.AppendChild(element);
            foreach (var table in KapacitivnostiNotranjihZidov)
            {
                table.ExportToXML(element);
            }

            element = parentElement.OwnerDocument.CreateElement("PrezracevalneIzgubeMetodaA");
            node.AppendChild(element);
            foreach (var table in PrezracevalneIzgubeMetodaA)
            {
                table.ExportToXML(element);
            }

            element = parentElement.OwnerDocument.CreateElement("PrezracevalneIzgubeMetodaB");
            node.AppendChild(element);
            foreach (var table in PrezracevalneIzgubeMetodaB)
            {
                table.ExportToXML(element);
            }

            element = parentElement.OwnerDocument.CreateElement("DobitkiNotranjihVirovMetodaA");
            node.AppendChild(element);
            foreach (var table in DobitkiNotranjihVirovMetodaA)
            {
                table.ExportToXML(element);
            }

            element = parentElement.OwnerDocument.CreateElement("DobitkiNotranjihVirovMetodaB");
            node.AppendChild(element);
            foreach (var table in DobitkiNotranjihVirovMetodaB)
            {
                table.ExportToXML(element);
            }

            element = parentElement.OwnerDocument.CreateElement("DobitkiNotranjihVirov13790Tokovi");
            node.AppendChild(element);
            foreach (var table in DobitkiNotranjihVirov13790Tokovi)
            {
                table.ExportToXML(element);
            }

            element = parentElement.OwnerDocument.CreateElement("DobitkiNotranjihVirov13790Podrobno");
            node.AppendChild(element);
            foreach (var table in DobitkiNotranjihVirov13790Podrobno)
            {
                table.ExportToXML(element);
            }

            element = parentElement.OwnerDocument.CreateElement("PodsistemOgrevala");
            node.AppendChild(element);
            foreach (var table in PodsistemOgrevala)
            {
                table.ExportToXML(element);
            }

            // The group is named HVACSistem although the collection is HVACSistemi. Import reads
            // the path HVACSistem/HVACSistem, so both names must stay as they are.
            element = parentElement.OwnerDocument.CreateElement("HVACSistem");
            node.AppendChild(element);
            foreach (var table in HVACSistemi)
            {
                table.ExportToXML(element);
            }

            element = parentElement.OwnerDocument.CreateElement("DovedenaEnergijaZaHlajenje");
            node.AppendChild(element);
            foreach (var table in DovedenaEnergijaZaHlajenje)
            {
                table.ExportToXML(element);
            }

            element = parentElement.OwnerDocument.CreateElement("RazsvetljavaMetodaA");
            node.AppendChild(element);
            foreach (var table in RazsvetljavaMetodaA)
            {
                table.ExportToXML(element);
            }

            // The group name is spelled RazsvetljaveMetodaB here, while method A uses
            // RazsvetljavaMetodaA. Both import methods select
            // RazsvetljaveMetodaB/RazsvetljavaMetodaB, so renaming the group requires changing
            // those paths too.
            element = parentElement.OwnerDocument.CreateElement("RazsvetljaveMetodaB");
            node.AppendChild(element);
            foreach (var table in RazsvetljaveMetodaB)
            {
                table.ExportToXML(element);
            }
        }

        /// <summary>
        /// Returns true on every path, so callers learn nothing from the result. Child elements are
        /// not read here; ImportFromXMLElementi does that.
        /// </summary>
        public bool ImportFromXMLCona(XmlElement element, XMLImportHelper importHelper)
        {
            InternalImportFromXML(element, importHelper);

            return true;
        }

        /// <summary>
        /// For each XML node, a Dodaj* factory creates a new object with its stored row, and that
        /// object then fills itself from the node. Paths have the form Group/Item. A missing group
        /// selects no nodes and adds nothing. Most collections are appended to rather than cleared,
        /// so importing into a zone that already has elements keeps the existing ones.
        /// </summary>
        public bool ImportFromXMLElementi(XmlElement element, XMLImportHelper importHelper)
        {
            // The log line uses SkupenOpis, so the zone can be identified in the import log.
            importHelper.AddLogMessage(String.Format("Uvažanje elementov cone: {0}", SkupenOpis));
            foreach (XmlNode node in element.SelectNodes("OvojiStavbe/OvojStavbe"))
            {
                DodajOvojStavbe().ImportFromXML((XmlElement)node, importHelper);
            }

            foreach (XmlNode node in element.SelectNodes("LinijskiToplotniMostovi/LinijskiToplotniMost"))
            {
                DodajLinijskiToplotniMost().ImportFromXML((XmlElement)node, importHelper);
            }

            foreach (XmlNode node in element.SelectNodes("TockovniToplotniMostovi/TockovniToplotniMost"))
            {
                DodajTockovniToplotniMost().ImportFromXML((XmlElement)node, importHelper);
            }

            foreach (XmlNode node in element.SelectNodes("TlaNaTerenu/TlaNaTerenu"))
            {
                DodajTlaNaTerenu().ImportFromXML((XmlElement)node, importHelper);
            }

            foreach (XmlNode node in element.SelectNodes("TlaDvignjenaNadTeren/TlaDvignjenaNadTeren"))
            {
                DodajTlaDvignjenaNadTeren().ImportFromXML((XmlElement)node, importHelper);
            }

            foreach (XmlNode node in element.SelectNodes("OgrevaneKleti/OgrevanaKlet"))
            {
                DodajOgrevanoKlet().ImportFromXML((XmlElement)node, importHelper);
            }

            foreach (XmlNode node in element.SelectNodes("NeogrevaneKleti/NeogrevanaKlet"))
            {
                DodajNeogrevanoKlet().ImportFromXML((XmlElement)node, importHelper);
            }

            foreach (XmlNode node in element.SelectNodes("KapacitivnostiNotranjihZidov/KapacitivnostNotranjihZidov"))
            {
                DodajKapacitivnostNotranjihZidov().ImportFromXML((XmlElement)node, importHelper);
            }

            // The selection flag is set to false before this group's entries are added. The
            // method-specific groups below (ventilation, internal gains, HVAC, lighting) follow
            // the same reset-then-add order. Unlike UvoziStrojneInstalcije, the reset here runs
            // even when the file has no entries for the group.
            PrezracevalneIzgubeMetodaAIzbrane = false;
            foreach (XmlNode node in element.SelectNodes("PrezracevalneIzgubeMetodaA/PrezracevalneIzgubeMetodaA"))
            {
                DodajPrezracevalneIzgubeMetodaA().ImportFromXML((XmlElement)node, importHelper);
            }

            PrezracevalneIzgubeMetodaBIzbrane = false;
            foreach (XmlNode node in element.SelectNodes("PrezracevalneIzgubeMetodaB/PrezracevalneIzgubeMetodaB"))
            {
                DodajPrezracevalneIzgubeMetodaB().ImportFromXML((XmlElement)node, importHelper);
            }

            DobitkiNotranjihVirovMetodaAIzbrani = false;
            foreach (XmlNode node in element.SelectNodes("DobitkiNotranjihVirovMetodaA/DobitekNotranjihVirovMetodaA"))
            {
                DodajDobitekNotranjihVirovMetodaA().ImportFromXML((XmlElement)node, importHelper);
            }

            DobitkiNotranjihVirovMetodaBIzbrani = false;
            foreach (XmlNode node in element.SelectNodes("DobitkiNotranjihVirovMetodaB/DobitekNotranjihVirovMetodaB"))
            {
                DodajDobitekNotranjihVirovMetodaB().ImportFromXML((XmlElement)node, importHelper);
            }

            DobitkiNotranjihVirov13790TokoviIzbrani = false;
            foreach (XmlNode node in element.SelectNodes("DobitkiNotranjihVirov13790Tokovi/DobitekNotranjihVirov13790Tokovi"))
            {
                DodajDobitekNotranjihVirov13790Tokovi().ImportFromXML((XmlElement)node, importHelper);
            }

            // Existing detailed gain entries are removed one by one through
            // BrisiDobitekNotranjihVirov13790Podrobno, so each removal goes through that method
            // rather than just clearing the list. The loop always takes index 0 and ends only if
            // that method removes the entry from this list.
            while (DobitkiNotranjihVirov13790Podrobno.Count > 0)
            {
                DobitekNotranjihVirov13790Podrobno boNotranjihVirov13790Podrobno = DobitkiNotranjihVirov13790Podrobno[0];
                BrisiDobitekNotranjihVirov13790Podrobno(ref boNotranjihVirov13790Podrobno);
            }
            DobitkiNotranjihVirov13790Podrobno.Clear();
            foreach (XmlNode node in element.SelectNodes("DobitkiNotranjihVirov13790Podrobno/DobitekNotranjihVirov13790Podrobno"))
            {
                DodajDobitekNotranjihVirov13790Podrobno().ImportFromXML((XmlElement)node, importHelper);
            }

            foreach (XmlNode node in element.SelectNodes("PodsistemOgrevala/PodsistemOgrevala"))
            {
                // Heating subsystems are added without removing any that already exist.
                DodajPodsistemOgrevala(false).ImportFromXML((XmlElement)node, importHelper);
            }

            HVACSistemIzbran = false;
            foreach (XmlNode node in element.SelectNodes("HVACSistem/HVACSistem"))
            {
                DodajHVACSistem(false).ImportFromXML((XmlElement)node, importHelper);
            }

            // Only the first existing cooling energy entry is removed before the imported ones are
            // added. Indexing at 0 needs at least one entry in the list. With several entries, all
            // but the first stay.
            DovedenaEnergijaZaHlajenje doh = DovedenaEnergijaZaHlajenje[0];
            BrisiDovedenoEnergijoZaHlajenje(ref doh);
            foreach (XmlNode node in element.SelectNodes("DovedenaEnergijaZaHlajenje/DovedenaEnergijaZaHlajenje"))
            {
                DodajDovedenoEnergijoZaHlajenje().ImportFromXML((XmlElement)node, importHelper);
            }

            RazsvetljavaMetodaAIzbrana = false;
            foreach (XmlNode node in element.SelectNodes("RazsvetljavaMetodaA/RazsvetljavaMetodaA"))
            {
                DodajRazsvetljavoMetodaA().ImportFromXML((XmlElement)node, importHelper);
            }

            RazsvetljavaMetodaBIzbrana = false;
            foreach (XmlNode node in element.SelectNodes("RazsvetljaveMetodaB/RazsvetljavaMetodaB"))
            {
                DodajRazsvetljavoMetodaB().ImportFromXML((XmlElement)node, importHelper);
            }

            return true;
        }

        /// <summary>
        /// Marks the zone as modified, records how the file's zone ID maps to this zone, then reads
        /// each scalar setting. A field that is missing or written as a self-closing empty element
        /// gets a default value; otherwise its text is parsed with XmlConvert, which uses invariant
        /// formatting and throws FormatException on text it cannot parse. The installation
        /// collections are then added in the same way as in ImportFromXMLElementi.
        /// </summary>
        public bool UvoziStrojneInstalcije(XmlElement element, XMLImportHelper importHelper)
        {
            Modified = true;
            XmlElement xmlField = null;
            // ConaID is the only field read without a null check. If the element is absent,
            // xmlField is null and reading InnerText throws NullReferenceException.
            xmlField = (XmlElement)element.SelectSingleNode("ConaID");
            // Records that the zone ID from the file corresponds to this zone's conaID, so the
            // helper can translate references to the old ID during the rest of the import.
            importHelper.AddConaIDMapping(XmlConvert.ToInt32(xmlField.InnerText), this.conaID);

            xmlField = (XmlElement)element.SelectSingleNode("QPikaC");
            if (xmlField != null)
            {
                if (xmlField.IsEmpty)
                {
                    this.qPikaC = 0;
                }
                else
                {
                    this.qPikaC = XmlConvert.ToDouble(xmlField.InnerText);
                }
            }
            else this.qPikaC = 0;

            // Unlike the numeric fields, this one defaults to 1, not 0, when the element is
            // missing or empty.
            xmlField = (XmlElement)element.SelectSingleNode("TipZnizanjaTemperatureObKoncuTednaID");
            if (xmlField != null)
            {
                if (xmlField.IsEmpty)
                {
                    this.tipZnizanjaTemperatureObKoncuTednaID = 1;
                }
                else
                {
                    this.tipZnizanjaTemperatureObKoncuTednaID = XmlConvert.ToInt32(xmlField.InnerText);
                }
            }
            else this.tipZnizanjaTemperatureObKoncuTednaID = 1;
            xmlField = (XmlElement)element.SelectSingleNode("NeprekinjenoDelovanje");
            if (xmlField != null)
            {
                if (xmlField.IsEmpty)
                {
                    this.neprekinjenoDelovanje = false;
                }
                else
                {
                    this.neprekinjenoDelovanje = XmlConvert.ToBoolean(xmlField.InnerText);
                }
            }
            else this.neprekinjenoDelovanje = false;
            xmlField = (XmlElement)element.SelectSingleNode("QPikaN");
            if (xmlField != null)
            {
                if (xmlField.IsEmpty)
                {
                    this.qPikaN = 0;
                }
                else
                {
                    this.qPikaN = XmlConvert.ToDouble(xmlField.InnerText);
                }
            }
            else this.qPikaN = 0;
            // The XML element names thd and tcd are lower-case, and they are stored in the
            // underscore fields _thd and _tcd.
            xmlField = (XmlElement)element.SelectSingleNode("thd");
            if (xmlField != null)
            {
                if (xmlField.IsEmpty)
                {
                    this._thd = 0;
                }
                else
                {
                    this._thd = XmlConvert.ToDouble(xmlField.InnerText);
                }
            }
            else this._thd = 0;
            xmlField = (XmlElement)element.SelectSingleNode("tcd");
            if (xmlField != null)
            {
                if (xmlField.IsEmpty)
                {
                    this._tcd = 0;
                }
                else
                {
                    this._tcd = XmlConvert.ToDouble(xmlField.InnerText);
                }
            }
            else this._tcd = 0;
            xmlField = (XmlElement)element.SelectSingleNode("Thetaznmin");
            if (xmlField != null)
            {
                if (xmlField.IsEmpty)
                {
                    this.thetaznmin = 0;
                }
                else
                {
                    this.thetaznmin = XmlConvert.ToDouble(xmlField.InnerText);
                }
            }
            else this.thetaznmin = 0;
            xmlField = (XmlElement)element.SelectSingleNode("FiVL");
            if (xmlField != null)
            {
                if (xmlField.IsEmpty)
                {
                    this.fiVL = 0;
                }
                else
                {
                    this.fiVL = XmlConvert.ToDouble(xmlField.InnerText);
                }
            }
            else this.fiVL = 0;
            xmlField = (XmlElement)element.SelectSingleNode("FiVC");
            if (xmlField != null)
            {
                if (xmlField.IsEmpty)
                {
                    this.fiVC = 0;
                }
                else
                {
                    this.fiVC = XmlConvert.ToDouble(xmlField.InnerText);
                }
            }
            else this.fiVC = 0;
            // Energent IDs from the file are not stored as they are. GetNewEnergentProjektaID
            // converts them, so the helper must already know the mapping for every energent the
            // file refers to. When the element is missing or empty, the stored value is -1.
            xmlField = (XmlElement)element.SelectSingleNode("EnergentZaHlajenjeEnergentProjektaID");
            if (xmlField != null)
            {
                if (xmlField.IsEmpty)
                {
                    this.energentZaHlajenjeEnergentProjektaID = (int)(-1);
                }
                else
                {
                    this.energentZaHlajenjeEnergentProjektaID = importHelper.GetNewEnergentProjektaID(XmlConvert.ToInt32(xmlField.InnerText));
                }
            }
            else this.energentZaHlajenjeEnergentProjektaID = (int)(-1);
            xmlField = (XmlElement)element.SelectSingleNode("EnergentZaOgrevanjeEnergentProjektaID");
            if (xmlField != null)
            {
                if (xmlField.IsEmpty)
                {
                    this.energentZaOgrevanjeEnergentProjektaID = (int)(-1);
                }
                else
                {
                    this.energentZaOgrevanjeEnergentProjektaID = importHelper.GetNewEnergentProjektaID(XmlConvert.ToInt32(xmlField.InnerText));
                }
            }
            else this.energentZaOgrevanjeEnergentProjektaID = (int)(-1);
            // The *FormObiskan flags are read with the same pattern as the other fields and
            // default to false when missing or empty.
            xmlField = (XmlElement)element.SelectSingleNode("PodsistemOgrevalaConaDo4MFormObiskan");
            if (xmlField != null)
            {
                if (xmlField.IsEmpty)
                {
                    this.podsistemOgrevalaConaDo4MFormObiskan = false;
                }
                else
                {
                    this.podsistemOgrevalaConaDo4MFormObiskan = XmlConvert.ToBoolean(xmlField.InnerText);
                }
            }
            else this.podsistemOgrevalaConaDo4MFormObiskan = false;
            xmlField = (XmlElement)element.SelectSingleNode("PodsistemOgrevalaConaNad4MFormObiskan");
            if (xmlField != null)
            {
                if (xmlField.IsEmpty)
                {
                    this.podsistemOgrevalaConaNad4MFormObiskan = false;
                }
                else
                {
                    this.podsistemOgrevalaConaNad4MFormObiskan = XmlConvert.ToBoolean(xmlField.InnerText);
                }
            }
            else this.podsistemOgrevalaConaNad4MFormObiskan = false;
            xmlField = (XmlElement)element.SelectSingleNode("DovedenaEnergijaZaHlajenjeFormObiskan");
            if (xmlField != null)
            {
                if (xmlField.IsEmpty)
                {
                    this.dovedenaEnergijaZaHlajenjeFormObiskan = false;
                }
                else
                {
                    this.dovedenaEnergijaZaHlajenjeFormObiskan = XmlConvert.ToBoolean(xmlField.InnerText);
                }
            }
            else this.dovedenaEnergijaZaHlajenjeFormObiskan = false;
            xmlField = (XmlElement)element.SelectSingleNode("HVACSistemFormObiskan");
            if (xmlField != null)
            {
                if (xmlField.IsEmpty)
                {
                    this.hVACSistemFormObiskan = false;
                }
                else
                {
                    this.hVACSistemFormObiskan = XmlConvert.ToBoolean(xmlField.InnerText);
                }
            }
            else this.hVACSistemFormObiskan = false;
            xmlField = (XmlElement)element.SelectSingleNode("RazsvetljavaFormObiskan");
            if (xmlField != null)
            {
                if (xmlField.IsEmpty)
                {
                    this.razsvetljavaFormObiskan = false;
                }
                else
                {
                    this.razsvetljavaFormObiskan = XmlConvert.ToBoolean(xmlField.InnerText);
                }
            }
            else this.razsvetljavaFormObiskan = false;
            // Heating subsystems are appended unconditionally, just as in ImportFromXMLElementi.
            foreach (XmlNode node in element.SelectNodes("PodsistemOgrevala/PodsistemOgrevala"))
            {
                DodajPodsistemOgrevala(false).ImportFromXML((XmlElement)node, importHelper);
            }

            // The HVAC selection flag is reset only when the file contains at least one HVACSistem
            // node. A file without HVAC data therefore leaves both the current selection and the
            // existing systems as they were.
            if (element.SelectSingleNode("HVACSistem/HVACSistem") != null)
            {
                HVACSistemIzbran = false;
                foreach (XmlNode node in element.SelectNodes("HVACSistem/HVACSistem"))
                {
                    DodajHVACSistem(false).ImportFromXML((XmlElement)node, importHelper);
                }
            }

            // Unlike HVAC and lighting, the first cooling energy entry is removed even when the
            // file has no DovedenaEnergijaZaHlajenje nodes. This also needs at least one existing
            // entry.
            DovedenaEnergijaZaHlajenje doh = DovedenaEnergijaZaHlajenje[0];
            BrisiDovedenoEnergijoZaHlajenje(ref doh);
            foreach (XmlNode node in element.SelectNodes("DovedenaEnergijaZaHlajenje/DovedenaEnergijaZaHlajenje"))
            {
                DodajDovedenoEnergijoZaHlajenje().ImportFromXML((XmlElement)node, importHelper);
            }

            // Lighting follows the HVAC rule: each method's flag is reset only when the file has
            // entries for that method.
            if (element.SelectSingleNode("RazsvetljavaMetodaA/RazsvetljavaMetodaA") != null)
            {
                RazsvetljavaMetodaAIzbrana = false;
                foreach (XmlNode node in element.SelectNodes("RazsvetljavaMetodaA/RazsvetljavaMetodaA"))
                {
                    DodajRazsvetljavoMetodaA().ImportFromXML((XmlElement)node, importHelper);
                }
            }

            if (element.SelectSingleNode("RazsvetljaveMetodaB/RazsvetljavaMetodaB") != null)
            {
                RazsvetljavaMetodaBIzbrana = false;
                foreach (XmlNode node in element.SelectNodes("RazsvetljaveMetodaB/RazsvetljavaMetodaB"))
                {
                    DodajRazsvetljavoMetodaB().ImportFromXML((XmlElement)node, importHelper);
                }
            }

            return true;
        }
        /// <summary>
        /// Derived on every read from NiOgrevana; no separate value is stored.
        /// </summary>
        public bool Ogrevana
        {
            get
            {
                return !NiOgrevana;
            }
        }
        /// <summary>
        /// The setter replaces the list object. OvojStavbeNextOrderID reads the backing field
        /// ovojiStavbe directly, which is the same object this getter returns.
        /// </summary>
        public TormedexBindingList<OvojStavbe> OvojiStavbe
        {
            get
            {
                return this.ovojiStavbe;
            }
            set
            {
                this.ovojiStavbe = value;
            }
        }
        /// <summary>
        /// Creates the row with fixed defaults and adds it to the DataSet. The table adapter then
        /// writes it to the database immediately, before the object is built. The new object is
        /// added to both the zone's list and the project-wide list, and Izracunaj runs once, so the
        /// caller receives an element with computed values.
        /// </summary>
        public OvojStavbe DodajOvojStavbe()
        {
            DataSets.ProjektDataSet.OvojStavbeRow ovojStavbeRow = ProjektDataSet.OvojStavbe.NewOvojStavbeRow();
            ovojStavbeRow.ProjektID = Projekt.ProjektID;
            ovojStavbeRow.ConaID = ConaID;
            ovojStavbeRow.ElementTip = 1;
            ovojStavbeRow.Povrsina = 0;
            ovojStavbeRow.UsmeritevID = 1;
            ovojStavbeRow.Naklon = 0;
            ovojStavbeRow.NapakaID = 100000;
            // The OrderID is taken before the new element is added to OvojiStavbe, so it ends up
            // after every existing element. For example, with OrderIDs 0 and 10000 it gets 20000.
            ovojStavbeRow.OrderID = OvojStavbeNextOrderID();
            ProjektDataSet.OvojStavbe.AddOvojStavbeRow(ovojStavbeRow);
            DataAccess.Projekt.OvojStavbeTableAdapter.Update(ovojStavbeRow);
            OvojStavbe ovojStavbe = new OvojStavbe(ovojStavbeRow, this);
            OvojiStavbe.Add(ovojStavbe);
            Projekt.OvojiStavbe.Add(ovojStavbe);
            ovojStavbe.Izracunaj();
            return ovojStavbe;
        }
        /// <summary>
        /// Errors are removed while the object is still whole. The row is then marked deleted, and
        /// the object is taken out of both lists. No adapter Update is called here. Setting the ref
        /// argument to null clears the caller's variable, and PreracunajProjekt asks for the
        /// project to be recalculated.
        /// </summary>
        public void BrisiOvojStavbe(ref OvojStavbe ovojStavbe)
        {
            Projekt.BrisiNapakeElementaCone(ovojStavbe);
            ovojStavbe.OvojStavbeRow.Delete();
            OvojiStavbe.Remove(ovojStavbe);
            Projekt.OvojiStavbe.Remove(ovojStavbe);
            ovojStavbe = null;
            Projekt.PreracunajProjekt = true;
        }
        /// <summary>
        /// SaveToRow runs first so the source row holds the object's current values before they are
        /// copied. The copy receives all columns, OrderID included, so until it is moved it shares
        /// the source's OrderID. Unlike DodajOvojStavbe, this path calls InitUsedObjects on the new
        /// object before Izracunaj.
        /// </summary>
        public OvojStavbe PodvojiOvojStavbe(OvojStavbe ovojStavbe)
        {
            ovojStavbe.SaveToRow();
            DataSets.ProjektDataSet.OvojStavbeRow ovojStavbeRow = ProjektDataSet.OvojStavbe.NewOvojStavbeRow();
            // NewOvojStavbeRow has already given the new row its own ElementID. Copying ItemArray
            // overwrites every column, so the ID is saved here and written back after the copy;
            // otherwise the duplicate would carry the source's key.
            Int32 elementID = ovojStavbeRow.ElementID;
            ovojStavbeRow.ItemArray = ovojStavbe.OvojStavbeRow.ItemArray;
            ovojStavbeRow.ElementID = elementID;
            ProjektDataSet.OvojStavbe.AddOvojStavbeRow(ovojStavbeRow);
            DataAccess.Projekt.OvojStavbeTableAdapter.Update(ovojStavbeRow);
            OvojStavbe podvojenOvojStavbe = new OvojStavbe(ovojStavbeRow, this);
            OvojiStavbe.Add(podvojenOvojStavbe);
            Projekt.OvojiStavbe.Add(podvojenOvojStavbe);
            podvojenOvojStavbe.InitUsedObjects();
            podvojenOvojStavbe.Izracunaj();
            return podvojenOvojStavbe;
        }
        /// <summary>
        /// Starts at -10000, so an empty list yields 0. Otherwise the result is the largest OrderID
        /// plus 10000. For example, OrderIDs 0, 10000 and 25000 give 35000. Gaps left by deleted or
        /// moved elements are never reused.
        /// </summary>
        public Int32 OvojStavbeNextOrderID()
        {
            Int32 orderID = -10000;
            foreach (OvojStavbe os in ovojiStavbe)
            {
                orderID = Math.Max(orderID, os.OrderID);
            }
            orderID += 10000;
            return orderID;
        }
        /// <summary>
        /// Moves an element one place up by changing only its OrderID and re-sorting. The element
        /// keeps its OrderID if it is already first.
        /// </summary>
        public void OvojStavbePremakniGor(ref OvojStavbe ovojStavbe)
        {
            // IndexOf returns -1 for an element not in the list, and 0 for the first one. In both
            // cases no OrderID changes, and only the Sort below runs.
            Int32 index = OvojiStavbe.IndexOf(ovojStavbe);
            if (index == 1)
            {
                OvojStavbe zgornjiOvojStavbe = OvojiStavbe[0];
                // Placed 10000 below the current first element. For example, with OrderIDs [0,
                // 10000], the moved element gets -10000.
                ovojStavbe.OrderID = zgornjiOvojStavbe.OrderID - 10000;
            }
            else if (index > 1)
            {
                OvojStavbe zgornjiOvojStavbe = OvojiStavbe[index - 1];
                OvojStavbe zgorajZgornji = OvojiStavbe[index - 2];
                // Takes the midpoint, rounded toward zero, between the two elements above. For
                // example, with 10000 and 20000 above it, the element gets 20000 - (20000 - 10000)
                // / 2 = 15000. Repeated moves halve the gap each time. When the gap is 1, the
                // result equals the OrderID of the element above, and the final order then depends
                // on how Sort treats equal values.
                ovojStavbe.OrderID = zgornjiOvojStavbe.OrderID - (zgornjiOvojStavbe.OrderID - zgorajZgornji.OrderID) / 2;
            }
            OvojiStavbe.Sort();
        }
    }
}

/*
 * Mirrors one PlastiKonstrukcije data row as a layer of a construction. The constructor copies the
 * row's columns into fields and replaces nulls with defaults, property setters record changes in a
 * sticky Modified flag, and SaveToRow writes every field back only while that flag is set, then
 * clears it. The layer's material is resolved by ID through the owning construction type's
 * material manager, either by InitUsedObjects or when MaterialID changes, and the Material*
 * properties forward to it. ExportToXML and ImportFromXML carry most fields through a
 * PlastKonstrukcije XML element, remapping material IDs on import.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Telnolio.DataSets;

namespace Telnolio.ProjektObjects
{
    public class PlastKonstrukcije
    {
        private Konstrukcija konstrukcija;
        public Konstrukcija Konstrukcija { get { return konstrukcija; } }
        /// <summary>
        /// Replacing the row through this setter does not reload the fields; call LoadFromRow
        /// afterwards to take the new row's values.
        /// </summary>
        private ProjektDataSet.PlastiKonstrukcijeRow plastKonstrukcijeRow;
        public ProjektDataSet.PlastiKonstrukcijeRow PlastKonstrukcijeRow { get { return plastKonstrukcijeRow; } set { plastKonstrukcijeRow = value; } }
        /// <summary>
        /// Stays null until InitUsedObjects runs or MaterialID changes to a different value, and
        /// every Material* property except MaterialOpis dereferences it.
        /// </summary>
        private Material material;
        public Material Material { get { return material; } }

        protected bool modified;
        /// <summary>
        /// The setter ORs the value in, so assigning false never clears the flag and only SaveToRow
        /// resets it. Each setter below passes (old != new), which marks a real change and leaves
        /// the flag untouched on a no-op assignment.
        /// </summary>
        public bool Modified
        {
            get { return modified; }
            set { modified |= value; }
        }
        private int materialID;
        private int napakaID;
        /// <summary>
        /// Per-month lists indexed 0 to 11 once InitgaccwList has run. They are not part of the row
        /// or the XML, and their setters replace the list without touching Modified.
        /// </summary>
        private List<double> _gacc;
        private List<double> _w;
        /// <summary>
        /// Not stored in the row or in XML, and its setter does not set Modified.
        /// </summary>
        private bool neUstreza;
        public bool NeUstreza
        {
            get { return neUstreza; }
            set { neUstreza = value; }
        }
        private int konstrukcijaID;
        private int plastID;
        private double debelina;
        private bool neUpostevaj;
        private double r;
        private double deltaT;
        private double temperaturaNaZunanjiStraniSloja;
        private double tlakNasicenjaVodnePareNaZunanjiStraniSloja;
        private double delniTlakVodnePareNaZunanjiStraniSloja;
        private double relativniDifuzijskiUpor;
        private bool kondenzacija;
        private double xdif;
        private double xsk;
        private double kapacitivnost;
        private int projektID;
        public double MaterialGostota 
        {
            get { return material.Gostota; }
        }
        public double MaterialDifuzijskaUpornost 
        {
            get { return material.DifuzijskaUpornost; }
        }
        public double MaterialToplotnaPrehodnostPriDebelini
        {
            get
            {
                // The code treats -1 from Find as "no allowed-thickness entry for this thickness",
                // and the material's general conductivity applies in that case. For example, a
                // thickness of 0.07 with no matching entry returns material.ToplotnaPrevodnost,
                // while a matching entry returns that entry's ToplotnaPrevodnost instead.
                int ind = material.DovoljeneDebelineMateriala.Find("DovoljenaVrednostDebeline", debelina);
                if (ind == -1)
                {
                    return material.ToplotnaPrevodnost;
                }
                else
                {
                    return material.DovoljeneDebelineMateriala[ind].ToplotnaPrevodnost;
                }
            }
        }
        public double MaterialSpecificnaToplota 
        {
            get { return material.SpecificnaToplota; }
        }
        public double MaterialXRacunski 
        {
            get { return material.XRacunski; }
        }
        public double MaterialXMax 
        {
            get { return material.XMax; }
        }
        
        public int MaterialID
        {
            get { return materialID; }
            set
            {
                // The material is looked up only on an actual change. Reassigning the same ID
                // leaves material as it is, even if it is still null.
                bool modifiedBefore = (materialID != value);
                Modified = modifiedBefore;
                materialID = value;
                if (!modifiedBefore) return;
                material = Konstrukcija.TipKonstrukcij.MaterialiManager.FindMaterialByMaterialID(materialID);
            }
        }
        /// <summary>
        /// Setting NapakaID does not set Modified, so SaveToRow writes it only after another change
        /// or a load has raised the flag.
        /// </summary>
        public int NapakaID
        {
            get { return napakaID; }
            set { napakaID = value; }
        }
        public List<double> gacc
        {
            get { return _gacc; }
            set { _gacc = value; }
        }
        public List<double> w
        {
            get { return _w; }
            set { _w = value; }
        }

        public int KonstrukcijaID
        {
            get { return konstrukcijaID; }
            set 
            {
                Modified = (konstrukcijaID != value);
                konstrukcijaID = value; 
            }
        }
        public int PlastID
        {
            get { return plastID; }
            set 
            {
                Modified = (plastID != value);
                plastID = value; 
            }
        }
        public double Debelina
        {
            get { return debelina; }
            set
            {
                // This is an exact floating-point comparison, so any difference marks the layer
                // modified. Debelina also selects the entry used by
                // MaterialToplotnaPrehodnostPriDebelini.
                Modified = (debelina != value);
                debelina = value; 
            }
        }
        public bool NeUpostevaj
        {
            get { return neUpostevaj; }
            set 
            {
                Modified = (neUpostevaj != value);
                neUpostevaj = value; 
            }
        }
        public double R
        {
            get { return r; }
            set
            {
                Modified = (r != value);
                r = value; 
            }
        }
        public double DeltaT
        {
            get { return deltaT; }
            set 
            {
                Modified = (deltaT != value);
                deltaT = value; 
            }
        }
        public double TemperaturaNaZunanjiStraniSloja
        {
            get { return temperaturaNaZunanjiStraniSloja; }
            set 
            {
                Modified = (temperaturaNaZunanjiStraniSloja != value);
                temperaturaNaZunanjiStraniSloja = value; 
            }
        }
        public double TlakNasicenjaVodnePareNaZunanjiStraniSloja
        {
            get { return tlakNasicenjaVodnePareNaZunanjiStraniSloja; }
            set 
            {
                Modified = (tlakNasicenjaVodnePareNaZunanjiStraniSloja != value);
                tlakNasicenjaVodnePareNaZunanjiStraniSloja = value; 
            }
        }
        public double DelniTlakVodnePareNaZunanjiStraniSloja
        {
            get { return delniTlakVodnePareNaZunanjiStraniSloja; }
            set 
            {
                Modified = (delniTlakVodnePareNaZunanjiStraniSloja != value);
                delniTlakVodnePareNaZunanjiStraniSloja = value; 
            }
        }
        public double RelativniDifuzijskiUpor
        {
            get { return relativniDifuzijskiUpor; }
            set 
            {
                Modified = (relativniDifuzijskiUpor != value);
                relativniDifuzijskiUpor = value; 
            }
        }
        public bool Kondenzacija
        {
            get { return kondenzacija; }
            set 
            {
                Modified = (kondenzacija != value);
                kondenzacija = value; 
            }
        }
        public double Xdif
        {
            get { return xdif; }
            set 
            {
                Modified = (xdif != value);
                xdif = value; 
            }
        }
        public double Xsk
        {
            get { return xsk; }
            set 
            {
                Modified = (xsk != value);
                xsk = value; 
            }
        }
        public double Kapacitivnost
        {
            get { return kapacitivnost; }
            set 
            {
                Modified = (kapacitivnost != value);
                kapacitivnost = value; 
            }
        }
        /// <summary>
        /// ProjektID is persisted to the row, but it is neither exported to nor imported from XML.
        /// </summary>
        public int ProjektID
        {
            get { return projektID; }
            set 
            {
                Modified = (projektID != value);
                projektID = value; 
            }
        }

        /// <summary>
        /// modified starts true and LoadFromRow sets it again, so the first SaveToRow after
        /// construction always writes the row back. Material is not resolved here, and both lists
        /// stay empty until InitgaccwList runs.
        /// </summary>
        public PlastKonstrukcije(ProjektDataSet.PlastiKonstrukcijeRow plastKonstrukcijeRow, Konstrukcija konstrukcija)
        {
            modified = true;
            this.plastKonstrukcijeRow = plastKonstrukcijeRow;
            this.konstrukcija = konstrukcija;
            _gacc = new List<double>();
            _w = new List<double>();
            LoadFromRow();
        }

        /// <summary>
        /// Resets both lists to exactly 12 zeros, one per month index 0 to 11, and discards any
        /// earlier contents. Repeated calls still leave 12 entries in each list.
        /// </summary>
        public void InitgaccwList()
        {
            _gacc.Clear();
            for (int mesec = 0; mesec < 12; mesec++) _gacc.Add(0);
            _w.Clear();
            for (int mesec = 0; mesec < 12; mesec++) _w.Add(0);
        }

        /// <summary>
        /// Reloading marks the layer modified even though the fields now equal the row, so the next
        /// SaveToRow writes the same values back.
        /// </summary>
        public void LoadFromRow()
        {
            InternalLoadFromRow();
            modified = true;
        }

        /// <summary>
        /// modified is cleared through the field here, because the Modified setter can only raise
        /// it.
        /// </summary>
        public void SaveToRow()
        {
            if (Modified)
            {
                InternalSaveToRow();
                modified = false;
            }
        }

        /// <summary>
        /// Resolves material from the current MaterialID. This call is needed after construction
        /// and after ImportFromXML, since neither of them looks the material up.
        /// </summary>
        public void InitUsedObjects()
        {
            material = Konstrukcija.TipKonstrukcij.MaterialiManager.FindMaterialByMaterialID(MaterialID);
        }

        /// <summary>
        /// Joins the material group name and the material name with " - ", so group Insulation and
        /// name EPS give "Insulation - EPS". It returns an empty string while no material is
        /// resolved, and assignments are ignored.
        /// </summary>
        public string MaterialOpis
        {
            get
            {
                if (Material == null) return String.Empty;
                return Material.SkupinaMateriala.SkupinaMateriala + " - " + Material.Ime;
            }
            set { }
        }

        public void ExportToXML(XmlElement parentElement)
        {
            InternalExportToXML(parentElement);
        }

        /// <summary>
        /// Values read from the XML overwrite the current fields and the layer is marked modified.
        /// The method always returns true; a malformed value makes XmlConvert throw instead.
        /// </summary>
        public bool ImportFromXML(XmlElement element, XMLImportHelper importHelper)
        {
            InternalImportFromXML(element, importHelper);
            Modified = true;
            return true;
        }

        /// <summary>
        /// Null columns become defaults: -1 for MaterialID, 0 for numbers, false for flags and 1
        /// for NapakaID. KonstrukcijaID and PlastID are read without a null check.
        /// </summary>
        protected void InternalLoadFromRow()
        {
            konstrukcijaID = plastKonstrukcijeRow.KonstrukcijaID;
            plastID = plastKonstrukcijeRow.PlastID;
            if (plastKonstrukcijeRow.IsMaterialIDNull()) materialID = -1;
            else materialID = plastKonstrukcijeRow.MaterialID;
            if (plastKonstrukcijeRow.IsDebelinaNull()) debelina = 0;
            else debelina = plastKonstrukcijeRow.Debelina;
            if (plastKonstrukcijeRow.IsNeUpostevajNull()) neUpostevaj = false;
            else neUpostevaj = plastKonstrukcijeRow.NeUpostevaj;
            if (plastKonstrukcijeRow.IsRNull()) r = 0;
            else r = plastKonstrukcijeRow.R;
            if (plastKonstrukcijeRow.IsDeltaTNull()) deltaT = 0;
            else deltaT = plastKonstrukcijeRow.DeltaT;
            if (plastKonstrukcijeRow.IsTemperaturaNaZunanjiStraniSlojaNull()) temperaturaNaZunanjiStraniSloja = 0;
            else temperaturaNaZunanjiStraniSloja = plastKonstrukcijeRow.TemperaturaNaZunanjiStraniSloja;
            if (plastKonstrukcijeRow.IsTlakNasicenjaVodnePareNaZunanjiStraniSlojaNull()) tlakNasicenjaVodnePareNaZunanjiStraniSloja = 0;
            else tlakNasicenjaVodnePareNaZunanjiStraniSloja = plastKonstrukcijeRow.TlakNasicenjaVodnePareNaZunanjiStraniSloja;
            if (plastKonstrukcijeRow.IsDelniTlakVodnePareNaZunanjiStraniSlojaNull()) delniTlakVodnePareNaZunanjiStraniSloja = 0;
            else delniTlakVodnePareNaZunanjiStraniSloja = plastKonstrukcijeRow.DelniTlakVodnePareNaZunanjiStraniSloja;
            if (plastKonstrukcijeRow.IsRelativniDifuzijskiUporNull()) relativniDifuzijskiUpor = 0;
            else relativniDifuzijskiUpor = plastKonstrukcijeRow.RelativniDifuzijskiUpor;
            if (plastKonstrukcijeRow.IsKondenzacijaNull()) kondenzacija = false;
            else kondenzacija = plastKonstrukcijeRow.Kondenzacija;
            if (plastKonstrukcijeRow.IsXdifNull()) xdif = 0;
            else xdif = plastKonstrukcijeRow.Xdif;
            if (plastKonstrukcijeRow.IsXskNull()) xsk = 0;
            else xsk = plastKonstrukcijeRow.Xsk;
            if (plastKonstrukcijeRow.IsKapacitivnostNull()) kapacitivnost = 0;
            else kapacitivnost = plastKonstrukcijeRow.Kapacitivnost;

            // A null NapakaID loads as 1, not -1 as a null MaterialID does.
            if (plastKonstrukcijeRow.IsNapakaIDNull()) napakaID = 1;
            else napakaID = (int)plastKonstrukcijeRow.NapakaID;
            
            // Also loaded as 1 when null.
            if (plastKonstrukcijeRow.IsProjektIDNull()) projektID = 1;
            else projektID = plastKonstrukcijeRow.ProjektID;
        }

        /// <summary>
        /// Copies every field to the row unconditionally, and a materialID of -1 is written as the
        /// value -1 rather than as null.
        /// </summary>
        protected void InternalSaveToRow()
        {
            plastKonstrukcijeRow.KonstrukcijaID = konstrukcijaID;
            plastKonstrukcijeRow.PlastID = plastID;
            plastKonstrukcijeRow.MaterialID = materialID;
            plastKonstrukcijeRow.Debelina = debelina;
            plastKonstrukcijeRow.NeUpostevaj = neUpostevaj;
            plastKonstrukcijeRow.R = r;
            plastKonstrukcijeRow.DeltaT = deltaT;
            plastKonstrukcijeRow.TemperaturaNaZunanjiStraniSloja = temperaturaNaZunanjiStraniSloja;
            plastKonstrukcijeRow.TlakNasicenjaVodnePareNaZunanjiStraniSloja = tlakNasicenjaVodnePareNaZunanjiStraniSloja;
            plastKonstrukcijeRow.DelniTlakVodnePareNaZunanjiStraniSloja = delniTlakVodnePareNaZunanjiStraniSloja;
            plastKonstrukcijeRow.RelativniDifuzijskiUpor = relativniDifuzijskiUpor;
            plastKonstrukcijeRow.Kondenzacija = kondenzacija;
            // Infinite or NaN Xdif and Xsk are zeroed in the field as well as in the row, so the
            // object and the stored data agree after saving.
            if (Double.IsInfinity(xdif) || Double.IsNaN(xdif)) xdif = 0;
            plastKonstrukcijeRow.Xdif = xdif;
            if (Double.IsInfinity(xsk) || Double.IsNaN(xsk)) xsk = 0;
            plastKonstrukcijeRow.Xsk = xsk;
            plastKonstrukcijeRow.Kapacitivnost = kapacitivnost;
            plastKonstrukcijeRow.NapakaID = napakaID;
            plastKonstrukcijeRow.ProjektID = projektID;
        }

        /// <summary>
        /// Builds one PlastKonstrukcije child of parentElement, with one sub-element per field in a
        /// fixed order. XmlConvert writes culture-independent text, such as 0.05 and true.
        /// </summary>
        protected void InternalExportToXML(XmlElement parentElement)
        {
            XmlElement storedPlastKonstrukcijeElement = parentElement.OwnerDocument.CreateElement("PlastKonstrukcije");
            XmlElement partElement = null;
            partElement = storedPlastKonstrukcijeElement.OwnerDocument.CreateElement("KonstrukcijaID");
            // An ID of -1 is exported as an empty element rather than the text -1. On import, an
            // empty MaterialID turns back into -1.
            if (KonstrukcijaID != -1)
                partElement.AppendChild(storedPlastKonstrukcijeElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(KonstrukcijaID)));
            storedPlastKonstrukcijeElement.AppendChild(partElement);
            partElement = storedPlastKonstrukcijeElement.OwnerDocument.CreateElement("PlastID");
            if (PlastID != -1)
                partElement.AppendChild(storedPlastKonstrukcijeElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(PlastID)));
            storedPlastKonstrukcijeElement.AppendChild(partElement);
            partElement = storedPlastKonstrukcijeElement.OwnerDocument.CreateElement("MaterialID");
            if (MaterialID != -1)
                partElement.AppendChild(storedPlastKonstrukcijeElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(MaterialID)));
            storedPlastKonstrukcijeElement.AppendChild(partElement);
            partElement = storedPlastKonstrukcijeElement.OwnerDocument.CreateElement("Debelina");
            partElement.AppendChild(storedPlastKonstrukcijeElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Debelina)));
            storedPlastKonstrukcijeElement.AppendChild(partElement);
            partElement = storedPlastKonstrukcijeElement.OwnerDocument.CreateElement("NeUpostevaj");
            partElement.AppendChild(storedPlastKonstrukcijeElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(NeUpostevaj)));
            storedPlastKonstrukcijeElement.AppendChild(partElement);
            partElement = storedPlastKonstrukcijeElement.OwnerDocument.CreateElement("R");
            partElement.AppendChild(storedPlastKonstrukcijeElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(R)));
            storedPlastKonstrukcijeElement.AppendChild(partElement);
            partElement = storedPlastKonstrukcijeElement.OwnerDocument.CreateElement("DeltaT");
            partElement.AppendChild(storedPlastKonstrukcijeElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(DeltaT)));
            storedPlastKonstrukcijeElement.AppendChild(partElement);
            partElement = storedPlastKonstrukcijeElement.OwnerDocument.CreateElement("TemperaturaNaZunanjiStraniSloja");
            partElement.AppendChild(storedPlastKonstrukcijeElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(TemperaturaNaZunanjiStraniSloja)));
            storedPlastKonstrukcijeElement.AppendChild(partElement);
            partElement = storedPlastKonstrukcijeElement.OwnerDocument.CreateElement("TlakNasicenjaVodnePareNaZunanjiStraniSloja");
            partElement.AppendChild(storedPlastKonstrukcijeElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(TlakNasicenjaVodnePareNaZunanjiStraniSloja)));
            storedPlastKonstrukcijeElement.AppendChild(partElement);
            partElement = storedPlastKonstrukcijeElement.OwnerDocument.CreateElement("DelniTlakVodnePareNaZunanjiStraniSloja");
            partElement.AppendChild(storedPlastKonstrukcijeElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(DelniTlakVodnePareNaZunanjiStraniSloja)));
            storedPlastKonstrukcijeElement.AppendChild(partElement);
            partElement = storedPlastKonstrukcijeElement.OwnerDocument.CreateElement("RelativniDifuzijskiUpor");
            partElement.AppendChild(storedPlastKonstrukcijeElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(RelativniDifuzijskiUpor)));
            storedPlastKonstrukcijeElement.AppendChild(partElement);
            partElement = storedPlastKonstrukcijeElement.OwnerDocument.CreateElement("Kondenzacija");
            partElement.AppendChild(storedPlastKonstrukcijeElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Kondenzacija)));
            storedPlastKonstrukcijeElement.AppendChild(partElement);
            partElement = storedPlastKonstrukcijeElement.OwnerDocument.CreateElement("Xdif");
            partElement.AppendChild(storedPlastKonstrukcijeElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Xdif)));
            storedPlastKonstrukcijeElement.AppendChild(partElement);
            partElement = storedPlastKonstrukcijeElement.OwnerDocument.CreateElement("Xsk");
            partElement.AppendChild(storedPlastKonstrukcijeElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Xsk)));
            storedPlastKonstrukcijeElement.AppendChild(partElement);
            partElement = storedPlastKonstrukcijeElement.OwnerDocument.CreateElement("Kapacitivnost");
            partElement.AppendChild(storedPlastKonstrukcijeElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Kapacitivnost)));
            storedPlastKonstrukcijeElement.AppendChild(partElement);
            partElement = storedPlastKonstrukcijeElement.OwnerDocument.CreateElement("NapakaID");
            // An empty NapakaID element is read back as 1, so a NapakaID of -1 becomes 1 after an
            // export and import round trip.
            if (NapakaID != -1)
                partElement.AppendChild(storedPlastKonstrukcijeElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(NapakaID)));
            storedPlastKonstrukcijeElement.AppendChild(partElement);

            parentElement.AppendChild(storedPlastKonstrukcijeElement);
        }

        /// <summary>
        /// KonstrukcijaID and PlastID are not read here and keep their current values. A missing or
        /// empty element yields the same default the row loader uses. Fields are assigned directly
        /// rather than through setters, and ImportFromXML sets Modified afterwards.
        /// </summary>
        protected void InternalImportFromXML(XmlElement element, XMLImportHelper importHelper)
        {
            XmlElement partElement = null;
            partElement = (XmlElement)element.SelectSingleNode("MaterialID");
            if (partElement != null)
            {
                // IsEmpty holds for the short form <MaterialID/> that the export produces for -1;
                // an element with text is parsed instead.
                if (partElement.IsEmpty)
                {
                    materialID = -1;
                }
                else
                {
                    materialID = XmlConvert.ToInt32(partElement.InnerText);
                    // An ID from the source file is mapped to a new material ID when the helper
                    // knows it, and an unknown ID is kept unchanged. The material object itself is
                    // not refreshed here.
                    if (importHelper.ExistOldMaterialID(materialID))
                    {
                        materialID = importHelper.GetNewMaterialID(materialID);
                    }
                }
            }
            else materialID = -1;
            partElement = (XmlElement)element.SelectSingleNode("Debelina");
            if (partElement != null)
            {
                if (partElement.IsEmpty)
                {
                    debelina = 0;
                }
                else
                {
                    debelina = XmlConvert.ToDouble(partElement.InnerText);
                }
            }
            else debelina = 0;
            partElement = (XmlElement)element.SelectSingleNode("NeUpostevaj");
            if (partElement != null)
            {
                if (partElement.IsEmpty)
                {
                    neUpostevaj = false;
                }
                else
                {
                    neUpostevaj = XmlConvert.ToBoolean(partElement.InnerText);
                }
            }
            else neUpostevaj = false;
            partElement = (XmlElement)element.SelectSingleNode("R");
            if (partElement != null)
            {
                if (partElement.IsEmpty)
                {
                    r = 0;
                }
                else
                {
                    r = XmlConvert.ToDouble(partElement.InnerText);
                }
            }
            else r = 0;
            if (Double.IsInfinity(r) || Double.IsNaN(r)) r = 0;
            partElement = (XmlElement)element.SelectSingleNode("DeltaT");
            if (partElement != null)
            {
                if (partElement.IsEmpty)
                {
                    deltaT = 0;
                }
                else
                {
                    deltaT = XmlConvert.ToDouble(partElement.InnerText);
                }
            }
            else deltaT = 0;
            if (Double.IsInfinity(deltaT) || Double.IsNaN(deltaT)) deltaT = 0;
            partElement = (XmlElement)element.SelectSingleNode("TemperaturaNaZunanjiStraniSloja");
            if (partElement != null)
            {
                if (partElement.IsEmpty)
                {
                    temperaturaNaZunanjiStraniSloja = 0;
                }
                else
                {
                    temperaturaNaZunanjiStraniSloja = XmlConvert.ToDouble(partElement.InnerText);
                }
            }
            else temperaturaNaZunanjiStraniSloja = 0;
            if (Double.IsInfinity(temperaturaNaZunanjiStraniSloja) || Double.IsNaN(temperaturaNaZunanjiStraniSloja)) temperaturaNaZunanjiStraniSloja = 0;
            partElement = (XmlElement)element.SelectSingleNode("TlakNasicenjaVodnePareNaZunanjiStraniSloja");
            if (partElement != null)
            {
                if (partElement.IsEmpty)
                {
                    tlakNasicenjaVodnePareNaZunanjiStraniSloja = 0;
                }
                else
                {
                    tlakNasicenjaVodnePareNaZunanjiStraniSloja = XmlConvert.ToDouble(partElement.InnerText);
                }
            }
            else tlakNasicenjaVodnePareNaZunanjiStraniSloja = 0;
            if (Double.IsInfinity(tlakNasicenjaVodnePareNaZunanjiStraniSloja) || Double.IsNaN(tlakNasicenjaVodnePareNaZunanjiStraniSloja)) tlakNasicenjaVodnePareNaZunanjiStraniSloja = 0;
            partElement = (XmlElement)element.SelectSingleNode("DelniTlakVodnePareNaZunanjiStraniSloja");
            if (partElement != null)
            {
                if (partElement.IsEmpty)
                {
                    delniTlakVodnePareNaZunanjiStraniSloja = 0;
                }
                else
                {
                    // This value, like RelativniDifuzijskiUpor and Kapacitivnost, is stored
                    // exactly as parsed, with no infinity or NaN reset.
                    delniTlakVodnePareNaZunanjiStraniSloja = XmlConvert.ToDouble(partElement.InnerText);
                }
            }
            else delniTlakVodnePareNaZunanjiStraniSloja = 0;
            partElement = (XmlElement)element.SelectSingleNode("RelativniDifuzijskiUpor");
            if (partElement != null)
            {
                if (partElement.IsEmpty)
                {
                    relativniDifuzijskiUpor = 0;
                }
                else
                {
                    relativniDifuzijskiUpor = XmlConvert.ToDouble(partElement.InnerText);
                }
            }
            else relativniDifuzijskiUpor = 0;
            partElement = (XmlElement)element.SelectSingleNode("Kondenzacija");
            if (partElement != null)
            {
                if (partElement.IsEmpty)
                {
                    kondenzacija = false;
                }
                else
                {
                    kondenzacija = XmlConvert.ToBoolean(partElement.InnerText);
                }
            }
            else kondenzacija = false;
            partElement = (XmlElement)element.SelectSingleNode("Xdif");
            if (partElement != null)
            {
                if (partElement.IsEmpty)
                {
                    xdif = 0;
                }
                else
                {
                    xdif = XmlConvert.ToDouble(partElement.InnerText);
                }
            }
            else xdif = 0;
            if (Double.IsInfinity(xdif) || Double.IsNaN(xdif)) xdif = 0;
            partElement = (XmlElement)element.SelectSingleNode("Xsk");
            if (partElement != null)
            {
                if (partElement.IsEmpty)
                {
                    xsk = 0;
                }
                else
                {
                    xsk = XmlConvert.ToDouble(partElement.InnerText);
                }
            }
            else xsk = 0;
            if (Double.IsInfinity(xsk) || Double.IsNaN(xsk)) xsk = 0;
            partElement = (XmlElement)element.SelectSingleNode("Kapacitivnost");
            if (partElement != null)
            {
                if (partElement.IsEmpty)
                {
                    kapacitivnost = 0;
                }
                else
                {
                    kapacitivnost = XmlConvert.ToDouble(partElement.InnerText);
                }
            }
            else kapacitivnost = 0;
            partElement = (XmlElement)element.SelectSingleNode("NapakaID");
            if (partElement != null)
            {
                // A missing or empty NapakaID falls back to 1, which matches the row loader's
                // default for a null NapakaID.
                if (partElement.IsEmpty) napakaID = 1;
                else napakaID = XmlConvert.ToInt32(partElement.InnerText);
            }
            else napakaID = 1;
        }
    }
}

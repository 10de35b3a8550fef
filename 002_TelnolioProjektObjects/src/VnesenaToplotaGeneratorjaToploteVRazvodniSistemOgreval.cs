/*
 * Keeps one VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgreval row in object form. The
 * abstract base holds the row, the ID and Delez fields, and a resolved
 * PodsistemRazvodOgrevalnegaSistema. The three subclasses in this file differ only in which
 * Element type owns them, and ReloadID takes the project and generator IDs from that owner. Values
 * move between row and fields in InternalLoadFromRow and InternalSaveToRow, where -1 stands for a
 * null ID, and to and from XML in the export and import overrides. The RazvodOgrevalnegaSistemaID
 * setter and InitUsedObjects keep the subsystem reference paired with that subsystem's
 * VnesenaToplota list, and UpdateLinks copies the reference's ElementID back into the ID field.
 */
using System.Collections.Generic;
using System.Xml;
using Telnolio.DataSets;

namespace Telnolio.ProjektObjects
{
    /// <summary>
    /// Each subclass here overrides ReloadID, UpdateLinks and InitUsedObjects and calls LoadFromRow
    /// itself, because the base constructor only stores the row and clears the subsystem reference.
    /// </summary>
    public abstract class VnesenaToplotaGeneratorjaToploteVRazvodniSistemOgreval : ElementPodrobnost
    {
        #region Lastnosti

        /// <summary>
        /// Every Internal load and save method dereferences this row, so it must be non-null
        /// whenever they run.
        /// </summary>
        protected DataSets.ProjektDataSet.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow vnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalRow;
        public DataSets.ProjektDataSet.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow VnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalRow
        {
            get { return vnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalRow; }
            set { vnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalRow = value; }
        }

        /// <summary>
        /// Stays null until the ID setter or InitUsedObjects resolves it, and it is the object
        /// whose VnesenaToplota list this record joins.
        /// </summary>
        protected PodsistemRazvodOgrevalnegaSistema podsistemRazvodOgrevalnegaSistema;
        public PodsistemRazvodOgrevalnegaSistema PodsistemRazvodOgrevalnegaSistema
        {
            get { return podsistemRazvodOgrevalnegaSistema; }
        }

        /// <summary>
        /// These ID fields use -1 for no value, mapped from null columns on load. Only
        /// razvodOgrevalnegaSistemaID is turned back into a null column on save.
        /// </summary>
        protected int razvodOgrevalnegaSistemaID;
        protected int vnesenaToplotaGeneratorjaToploteVRazvodniSistemID;
        protected int projektID;
        protected int generatorToploteElementID;
        /// <summary>
        /// Delez becomes 0 when the row column is null or the XML element is missing or empty.
        /// </summary>
        private double delez;
        #endregion
        #region Konstruktorji
        /// <summary>
        /// Field values keep their C# defaults (0, not -1) until a subclass constructor calls
        /// LoadFromRow.
        /// </summary>
        public VnesenaToplotaGeneratorjaToploteVRazvodniSistemOgreval(DataSets.ProjektDataSet.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow vnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalRow, Element element)
            : base(element)
        {
            this.vnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalRow = vnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalRow;
            podsistemRazvodOgrevalnegaSistema = null;
        }

        #endregion

        #region Metode

        #region Virtualne Metode

        /// <summary>
        /// Turns each null column into a default: -1 for the three link IDs, 0 for delez and 1 for
        /// the inherited napakaID. The record's own ID is read with no null check.
        /// </summary>
        protected override void InternalLoadFromRow()
        {
            vnesenaToplotaGeneratorjaToploteVRazvodniSistemID = vnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalRow.VnesenaToplotaGeneratorjaToploteVRazvodniSistemID;
            if (vnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalRow.IsProjektIDNull())
                projektID = -1;
            else
                projektID = vnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalRow.ProjektID;

            if (vnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalRow.IsGeneratorToploteElementIDNull())
                generatorToploteElementID = -1;
            else
                generatorToploteElementID = vnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalRow.GeneratorToploteElementID;

            if (vnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalRow.IsRazvodOgrevalnegaSistemaIDNull())
                razvodOgrevalnegaSistemaID = -1;
            else
                razvodOgrevalnegaSistemaID = vnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalRow.RazvodOgrevalnegaSistemaID;

            if (vnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalRow.IsDelezNull())
                delez = 0;
            else
                delez = vnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalRow.Delez;

            if (vnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalRow.IsNapakaIDNull())
                napakaID = 1;
            else
                napakaID = vnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalRow.NapakaID;
        }

        /// <summary>
        /// ProjektID and GeneratorToploteElementID are written as held, so a -1 is stored as -1,
        /// while a -1 razvodOgrevalnegaSistemaID becomes a null column. Delez and NapakaID are
        /// always written as values.
        /// </summary>
        protected override void InternalSaveToRow()
        {
            vnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalRow.ProjektID = projektID;
            vnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalRow.GeneratorToploteElementID = generatorToploteElementID;
            if (razvodOgrevalnegaSistemaID == -1)
                vnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalRow.SetRazvodOgrevalnegaSistemaIDNull();
            else
                vnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalRow.RazvodOgrevalnegaSistemaID = razvodOgrevalnegaSistemaID;
            vnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalRow.Delez = delez;

            vnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalRow.NapakaID = napakaID;
        }

        /// <summary>
        /// Adds one child of parentElement with a sub-element for every field, created even when
        /// empty so the layout is fixed. An ID of -1 leaves its sub-element without text, and the
        /// import reads that as -1. XmlConvert keeps numbers culture-independent.
        /// </summary>
        protected override void InternalExportToXML(XmlElement parentElement)
        {
            XmlElement vnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalElement = parentElement.OwnerDocument.CreateElement("VnesenaToplotaGeneratorjaToploteVRazvodniSistemOgreval");
            XmlElement newElement = null;
            
            newElement = vnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalElement.OwnerDocument.CreateElement("VnesenaToplotaGeneratorjaToploteVRazvodniSistemID");
            if (VnesenaToplotaGeneratorjaToploteVRazvodniSistemID != -1)
                newElement.AppendChild(vnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(VnesenaToplotaGeneratorjaToploteVRazvodniSistemID)));
            vnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalElement.AppendChild(newElement);

            newElement = vnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalElement.OwnerDocument.CreateElement("ProjektID");
            if (ProjektID != -1)
                newElement.AppendChild(vnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(ProjektID)));
            vnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalElement.AppendChild(newElement);

            newElement = vnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalElement.OwnerDocument.CreateElement("GeneratorToploteElementID");
            if (GeneratorToploteElementID != -1)
                newElement.AppendChild(vnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(GeneratorToploteElementID)));
            vnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalElement.AppendChild(newElement);

            newElement = vnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalElement.OwnerDocument.CreateElement("RazvodOgrevalnegaSistemaID");
            if (RazvodOgrevalnegaSistemaID != -1)
                newElement.AppendChild(vnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(RazvodOgrevalnegaSistemaID)));
            vnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalElement.AppendChild(newElement);

            // Delez is written unconditionally, so an exported 0 and a missing value look the same
            // on import.
            newElement = vnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalElement.OwnerDocument.CreateElement("Delez");
            newElement.AppendChild(vnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Delez)));
            vnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalElement.AppendChild(newElement);

            // Only -1 leaves this empty, so the load default of 1 is exported as the value 1.
            newElement = vnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalElement.OwnerDocument.CreateElement("NapakaID");
            if (NapakaID != -1)
                newElement.AppendChild(vnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(NapakaID)));
            vnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalElement.AppendChild(newElement);

            parentElement.AppendChild(vnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalElement);

        }

        /// <summary>
        /// Reads only RazvodOgrevalnegaSistemaID, Delez and NapakaID; the record, project and
        /// generator IDs are not read here. A missing or empty element gives the same default that
        /// a null row column gives on load.
        /// </summary>
        protected override void InternalImportFromXML(System.Xml.XmlElement element, XMLImportHelper importHelper)
        {
            XmlElement childElement = null;

            childElement = (XmlElement)element.SelectSingleNode("RazvodOgrevalnegaSistemaID");
            if (childElement != null)
            {
                // IsEmpty is true only for the short form <X/>. An element written as <X></X>
                // reaches XmlConvert with empty text, and XmlConvert throws a FormatException.
                if (childElement.IsEmpty)
                    razvodOgrevalnegaSistemaID = -1;
                else
                    razvodOgrevalnegaSistemaID = importHelper.GetNewElementID(XmlConvert.ToInt32(childElement.InnerText));
            }
            else
                razvodOgrevalnegaSistemaID = -1;

            childElement = (XmlElement)element.SelectSingleNode("Delez");
            if (childElement != null)
            {
                if (childElement.IsEmpty)
                    delez = 0;
                else
                    delez = XmlConvert.ToDouble(childElement.InnerText);

            }
            else
                delez = 0;

            childElement = (XmlElement)element.SelectSingleNode("NapakaID");
            if (childElement != null)
            {
                if (childElement.IsEmpty)
                    napakaID = 1;
                else
                    napakaID = XmlConvert.ToInt32(childElement.InnerText);
            }
            else
                napakaID = 1;

        }
        #endregion

        #region Navidezne Metode get
        /// <summary>
        /// Vrne izčrpen opis elementa.
        /// </summary>
        public string SkupenOpisRazvoda
        {
            get
            {
                // Returns "-" when no subsystem is resolved, for example before InitUsedObjects
                // runs or when the stored ID matched nothing.
                if (this.PodsistemRazvodOgrevalnegaSistema != null)
                    return this.PodsistemRazvodOgrevalnegaSistema.SkupenOpis;
                else
                    return "-";
            }
        }

        /// <summary>
        /// Vrne povezavo na razvod ogrevalnega sistema (ID elementa)
        /// </summary>
        public int RazvodOgrevalnegaSistemaID
        {
            get { return razvodOgrevalnegaSistemaID; }
            set
            {
                bool spremenjeno = !(razvodOgrevalnegaSistemaID == value);
                // Modified is assigned the comparison result directly, whether it is true or
                // false.
                Modified = spremenjeno;
                if (spremenjeno)
                {
                    // The record leaves the old subsystem's list before the switch, so this setter
                    // never leaves it listed under two subsystems.
                    if (PodsistemRazvodOgrevalnegaSistema != null)
                    {
                        PodsistemRazvodOgrevalnegaSistema.VnesenaToplota.Remove(this);
                    }
                    razvodOgrevalnegaSistemaID = value;
                    // Element must be an ElementProjekta here; otherwise the as-cast yields null
                    // and .Projekt throws. Example: changing 5 to 7 removes the record from
                    // subsystem 5's list and adds it to subsystem 7's, or to no list if the lookup
                    // of 7 gives null.
                    podsistemRazvodOgrevalnegaSistema = (Element as ElementProjekta).Projekt.DobiPodsistemRazvodOgrevalnegaSistema(razvodOgrevalnegaSistemaID);
                    if (PodsistemRazvodOgrevalnegaSistema != null)
                        PodsistemRazvodOgrevalnegaSistema.VnesenaToplota.Add(this);
                }
            }
        }

        public int VnesenaToplotaGeneratorjaToploteVRazvodniSistemID
        {
            get { return vnesenaToplotaGeneratorjaToploteVRazvodniSistemID; }
            set
            {
                // The simple setters only report the change through Modified and store the value;
                // they touch no subsystem list.
                Modified = !(vnesenaToplotaGeneratorjaToploteVRazvodniSistemID == value);
                vnesenaToplotaGeneratorjaToploteVRazvodniSistemID = value;
            }
        }

        /// <summary>
        /// Vrne povezavo na projekt (PRojekt ID)
        /// </summary>
        public int ProjektID
        {
            get { return projektID; }
            set
            {
                Modified = !(projektID == value);
                projektID = value;
            }
        }

        public int GeneratorToploteElementID
        {
            get { return generatorToploteElementID; }
            set
            {
                Modified = !(generatorToploteElementID == value);
                generatorToploteElementID = value;
            }
        }

        public double Delez
        {
            get { return delez; }
            set
            {
                Modified = !(delez == value);
                delez = value;
            }
        }

        #endregion

        #endregion
    }

    /// <summary>
    /// Element must be a PodsistemKurilnaNaprava; otherwise that property is null, and Projekt,
    /// ReloadID and InitUsedObjects throw.
    /// </summary>
    public class VnesenaToplotaPodsistemaKurilnaNapravaVRazvodniSistemOgreval : VnesenaToplotaGeneratorjaToploteVRazvodniSistemOgreval
    {
        public PodsistemKurilnaNaprava PodsistemKurilnaNaprava
        {
            get { return Element as PodsistemKurilnaNaprava; }
        }

        public Projekt Projekt { get { return this.PodsistemKurilnaNaprava.Projekt; } }

        public VnesenaToplotaPodsistemaKurilnaNapravaVRazvodniSistemOgreval(DataSets.ProjektDataSet.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow vnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalRow, Element element)
            : base(vnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalRow, element)
        {

            // This runs after the base constructor has stored the row, so the fields are filled
            // from the row during construction.
            LoadFromRow();
        }

        #region Metode

        /// <summary>
        /// Takes the project and generator IDs from the owning objects instead of from the row, so
        /// they follow the current owner; the record's own ID is re-read from the row.
        /// </summary>
        public override void ReloadID()
        {
            this.vnesenaToplotaGeneratorjaToploteVRazvodniSistemID = VnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalRow.VnesenaToplotaGeneratorjaToploteVRazvodniSistemID;
            this.projektID = Projekt.ProjektID;
            this.generatorToploteElementID = PodsistemKurilnaNaprava.ElementID;
        }

        /// <summary>
        /// Writes the field directly and bypasses the setter, so Modified and every VnesenaToplota
        /// list stay unchanged. When no subsystem is resolved the field becomes -1.
        /// </summary>
        public override void UpdateLinks()
        {
            if (PodsistemRazvodOgrevalnegaSistema == null)
                this.razvodOgrevalnegaSistemaID = -1;
            else
                this.razvodOgrevalnegaSistemaID = this.PodsistemRazvodOgrevalnegaSistema.ElementID;
        }

        /// <summary>
        /// Resolves the subsystem from the stored ID through Projekt and joins its VnesenaToplota
        /// list. Unlike the setter, it removes the record from no earlier subsystem's list.
        /// </summary>
        public override void InitUsedObjects()
        {
            podsistemRazvodOgrevalnegaSistema = Projekt.DobiPodsistemRazvodOgrevalnegaSistema(RazvodOgrevalnegaSistemaID);
            if (PodsistemRazvodOgrevalnegaSistema != null)
                PodsistemRazvodOgrevalnegaSistema.VnesenaToplota.Add(this);
        }

        #endregion
    }

    /// <summary>
    /// Follows the same pattern as the class above, with a SolarniToplotniSistem as the owning
    /// Element; a different Element type makes Projekt throw.
    /// </summary>
    public class VnesenaToplotaSolarnegaToplotnegaSistemaVRazvodniSistemOgreval : VnesenaToplotaGeneratorjaToploteVRazvodniSistemOgreval
    {
        public SolarniToplotniSistem SolarniToplotniSistem
        {
            get { return Element as SolarniToplotniSistem; }
        }

        public Projekt Projekt { get { return this.SolarniToplotniSistem.Projekt; } }

        public VnesenaToplotaSolarnegaToplotnegaSistemaVRazvodniSistemOgreval(DataSets.ProjektDataSet.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow vnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalRow, Element element)
            : base(vnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalRow, element)
        {

            LoadFromRow();
        }

        #region Metode

        public override void ReloadID()
        {
            this.vnesenaToplotaGeneratorjaToploteVRazvodniSistemID = VnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalRow.VnesenaToplotaGeneratorjaToploteVRazvodniSistemID;
            this.projektID = Projekt.ProjektID;
            // The generator ID comes from the solar system element itself.
            this.generatorToploteElementID = SolarniToplotniSistem.ElementID;
        }

        public override void UpdateLinks()
        {
            if (PodsistemRazvodOgrevalnegaSistema == null)
                this.razvodOgrevalnegaSistemaID = -1;
            else
                this.razvodOgrevalnegaSistemaID = this.PodsistemRazvodOgrevalnegaSistema.ElementID;
        }

        public override void InitUsedObjects()
        {
            podsistemRazvodOgrevalnegaSistema = Projekt.DobiPodsistemRazvodOgrevalnegaSistema(RazvodOgrevalnegaSistemaID);
            if (PodsistemRazvodOgrevalnegaSistema != null)
                PodsistemRazvodOgrevalnegaSistema.VnesenaToplota.Add(this);
        }

        #endregion
    }

    /// <summary>
    /// Follows the same pattern, with a ToplotnaCrpalka as the owning Element, which supplies the
    /// generator ID in ReloadID.
    /// </summary>
    public class VnesenaToplotaToplotneCrpalkeVRazvodniSistemOgreval : VnesenaToplotaGeneratorjaToploteVRazvodniSistemOgreval
    {
        public ToplotnaCrpalka ToplotnaCrpalka
        {
            get { return Element as ToplotnaCrpalka; }
        }

        public Projekt Projekt { get { return this.ToplotnaCrpalka.Projekt; } }

        public VnesenaToplotaToplotneCrpalkeVRazvodniSistemOgreval(DataSets.ProjektDataSet.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow vnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalRow, Element element)
            : base(vnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalRow, element)
        {
            LoadFromRow();
        }

        #region Metode

        public override void ReloadID()
        {
            this.vnesenaToplotaGeneratorjaToploteVRazvodniSistemID = VnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalRow.VnesenaToplotaGeneratorjaToploteVRazvodniSistemID;
            this.projektID = Projekt.ProjektID;
            this.generatorToploteElementID = ToplotnaCrpalka.ElementID;
        }

        public override void UpdateLinks()
        {
            if (PodsistemRazvodOgrevalnegaSistema == null)
                this.razvodOgrevalnegaSistemaID = -1;
            else
                this.razvodOgrevalnegaSistemaID = this.PodsistemRazvodOgrevalnegaSistema.ElementID;
        }

        public override void InitUsedObjects()
        {
            // This only adds the record; any previous subsystem's list is left as it is.
            podsistemRazvodOgrevalnegaSistema = Projekt.DobiPodsistemRazvodOgrevalnegaSistema(RazvodOgrevalnegaSistemaID);
            if (PodsistemRazvodOgrevalnegaSistema != null)
                PodsistemRazvodOgrevalnegaSistema.VnesenaToplota.Add(this);
        }

        #endregion
    }
}

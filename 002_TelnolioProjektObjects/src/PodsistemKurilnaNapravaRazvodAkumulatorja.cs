/*
 * Wraps one typed-dataset row of PodsistemKurilnaNapravaRazvodAkumulatorja as an ElementPodrobnost
 * detail of a PodsistemKurilnaNaprava element. Column values are copied into private fields on
 * load and back into the row on save, and the same values are written to and read from XML.
 * IzbranaConaID is the stored key of a Cona. The resolved Cona object is kept next to it, and this
 * detail adds itself to that Cona's UporabljenaV list. The list entry is removed when the ID
 * changes through the setter.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Xml;
using ZedGraph;
using Telnolio.DataSets;

namespace Telnolio.ProjektObjects
{
	/// <summary>
	/// The property setters set Modified from whether the value differs. The load, import, ReloadID
	/// and UpdateLinks methods write the backing fields directly and never touch Modified.
	/// </summary>
	public class PodsistemKurilnaNapravaRazvodAkumulatorja : ElementPodrobnost
	{
		#region Constructor
        /// <summary>
        /// The row that load and save copy between. Replacing it through the property does not
        /// reload the fields.
        /// </summary>
        private ProjektDataSet.PodsistemKurilnaNapravaRazvodAkumulatorjaRow podsistemKurilnaNapravaRazvodAkumulatorjaRow;
        /// <summary>
        /// The Cona resolved from izbranaConaID through Projekt.DobiCono, or null. It is kept
        /// beside the ID so the UporabljenaV entry can be removed when the ID changes.
        /// </summary>
        private Cona izbranaCona;

        public ProjektDataSet.PodsistemKurilnaNapravaRazvodAkumulatorjaRow PodsistemKurilnaNapravaRazvodAkumulatorjaRow
        {
            get { return this.podsistemKurilnaNapravaRazvodAkumulatorjaRow; }
            set { this.podsistemKurilnaNapravaRazvodAkumulatorjaRow = value; }
        }
        /// <summary>
        /// Casts the base Element. If the element is some other type this is null, and ReloadID,
        /// InitUsedObjects and the IzbranaConaID setter would then throw when they dereference it.
        /// </summary>
        public PodsistemKurilnaNaprava PodsistemKurilnaNaprava { get { return Element as PodsistemKurilnaNaprava; } }
        public Cona IzbranaCona { get { return this.izbranaCona; } }

        public PodsistemKurilnaNapravaRazvodAkumulatorja(ProjektDataSet.PodsistemKurilnaNapravaRazvodAkumulatorjaRow podsistemKurilnaNapravaRazvodAkumulatorjaRow, Element element)
            : base(element)
        {
            // The row must be stored before LoadFromRow runs, because InternalLoadFromRow reads
            // every value from this field.
            this.podsistemKurilnaNapravaRazvodAkumulatorjaRow = podsistemKurilnaNapravaRazvodAkumulatorjaRow;
            // No Cona object is linked at construction. It is resolved later, in InitUsedObjects
            // or in the IzbranaConaID setter.
            this.izbranaCona = null;
            this.LoadFromRow();
        }

        /// <summary>
        /// Takes the detail ID from the row and the element and project IDs from the owning
        /// element. It writes the backing fields, so Modified is unchanged.
        /// </summary>
        public override void ReloadID()
        {
            this.elementPodrobnostID = this.PodsistemKurilnaNapravaRazvodAkumulatorjaRow.ElementPodrobnostID;
            this.elementID = this.PodsistemKurilnaNaprava.ElementID;
            this.projektID = this.PodsistemKurilnaNaprava.Projekt.ProjektID;
        }
        /// <summary>
        /// Works the other way from the setter: it derives the stored ID from the linked Cona
        /// object. If that Cona now has a different ConaID, the field follows it, without any
        /// change to UporabljenaV or Modified.
        /// </summary>
        public override void UpdateLinks()
        {
            if (this.IzbranaCona != null) this.izbranaConaID = this.IzbranaCona.ConaID;
            else this.izbranaConaID = -1;
        }

        public override void InitUsedObjects()
        {
            base.InitUsedObjects();
            // Resolves the loaded ID to a Cona. A null result leaves this detail unregistered.
            this.izbranaCona = this.PodsistemKurilnaNaprava.Projekt.DobiCono(this.IzbranaConaID);
            // Registers this detail with the Cona it refers to, so the Cona's UporabljenaV list
            // holds the objects that use it.
            if (this.IzbranaCona != null) this.IzbranaCona.UporabljenaV.Add(this);
        }
        #endregion
        #region Data

        /// <summary>
        /// Holds -1 when no Cona is chosen. That value becomes a null column on save and an empty
        /// XML element on export.
        /// </summary>
        private int izbranaConaID;
        private int elementPodrobnostID;
        private int projektID;
        private int elementID;
        private byte tip;
        private bool aproksimacija;
        private double lV;
        private double lS;
        private double lA;
        private bool zunanjiZid;

        public int IzbranaConaID
        {
            get { return this.izbranaConaID; }
            set
            {
                // Computed before the field is overwritten. An equal value skips both the removal
                // and the new lookup.
                bool changed = !(this.izbranaConaID == value);
                Modified = changed;
                // Removes this detail from the old Cona's list before the ID changes. Example:
                // changing 3 to 5 removes it from Cona 3's list, then looks up 5 and adds it to
                // that Cona's list if found.
                if (changed && this.IzbranaCona != null) this.IzbranaCona.UporabljenaV.Remove(this);
                this.izbranaConaID = value;
                if (changed)
                {
                    // When the new ID resolves to nothing (for example -1), izbranaCona becomes
                    // null and no list gets the entry.
                    this.izbranaCona = this.PodsistemKurilnaNaprava.Projekt.DobiCono(this.IzbranaConaID);
                    if (this.IzbranaCona != null) this.IzbranaCona.UporabljenaV.Add(this);
                }
            }
        }
        /// <summary>
        /// Gives an empty string instead of null when no Cona is linked.
        /// </summary>
        public string IzbranaConaSkupenOpis { get { return IzbranaCona != null ? IzbranaCona.SkupenOpis : string.Empty; } }
        public int ElementPodrobnostID
        {
            get { return this.elementPodrobnostID; }
            set
            {
                // Modified receives the result of comparing the old value with the new one, so
                // this must run before the field is assigned.
                Modified = !(this.elementPodrobnostID == value);
                this.elementPodrobnostID = value;
            }
        }
        public int ProjektID
        {
            get { return this.projektID; }
            set
            {
                Modified = !(this.projektID == value);
                this.projektID = value;
            }
        }
        public int ElementID
        {
            get { return this.elementID; }
            set
            {
                Modified = !(this.elementID == value);
                this.elementID = value;
            }
        }
        public byte Tip
        {
            get { return this.tip; }
            set
            {
                Modified = !(this.tip == value);
                this.tip = value;
            }
        }
        public bool Aproksimacija
        {
            get { return this.aproksimacija; }
            set
            {
                Modified = !(this.aproksimacija == value);
                this.aproksimacija = value;
            }
        }
        public double LV
        {
            get { return this.lV; }
            set
            {
                // Doubles are compared with ==, so only an exactly equal value counts as
                // unchanged. A NaN never equals itself, so assigning NaN always sets Modified to
                // true.
                Modified = !(this.lV == value);
                this.lV = value;
            }
        }
        public double LS
        {
            get { return this.lS; }
            set
            {
                Modified = !(this.lS == value);
                this.lS = value;
            }
        }
        public double LA
        {
            get { return this.lA; }
            set
            {
                Modified = !(this.lA == value);
                this.lA = value;
            }
        }
        public bool ZunanjiZid
        {
            get { return this.zunanjiZid; }
            set
            {
                Modified = !(this.zunanjiZid == value);
                this.zunanjiZid = value;
            }
        }
        #endregion

	
        /// <summary>
        /// Maps null columns to fixed defaults: ProjektID, ElementID and NapakaID to 1, Tip to 0,
        /// IzbranaConaID to -1, the booleans to false, and LV, LS and LA to 0. napakaID is a field
        /// of the base class.
        /// </summary>
        protected override void InternalLoadFromRow()
        {
            this.elementPodrobnostID = this.podsistemKurilnaNapravaRazvodAkumulatorjaRow.ElementPodrobnostID;
            if (this.podsistemKurilnaNapravaRazvodAkumulatorjaRow.IsProjektIDNull()) this.projektID = 1;
            else this.projektID = this.podsistemKurilnaNapravaRazvodAkumulatorjaRow.ProjektID;
            if (this.podsistemKurilnaNapravaRazvodAkumulatorjaRow.IsElementIDNull()) this.elementID = 1;
            else this.elementID = this.podsistemKurilnaNapravaRazvodAkumulatorjaRow.ElementID;
            if (this.podsistemKurilnaNapravaRazvodAkumulatorjaRow.IsTipNull()) this.tip = 0;
            else this.tip = this.podsistemKurilnaNapravaRazvodAkumulatorjaRow.Tip;
            if (this.podsistemKurilnaNapravaRazvodAkumulatorjaRow.IsIzbranaConaIDNull()) this.izbranaConaID = -1;
            else this.izbranaConaID = this.podsistemKurilnaNapravaRazvodAkumulatorjaRow.IzbranaConaID;
            if (this.podsistemKurilnaNapravaRazvodAkumulatorjaRow.IsAproksimacijaNull()) this.aproksimacija = false;
            else this.aproksimacija = this.podsistemKurilnaNapravaRazvodAkumulatorjaRow.Aproksimacija;
            if (this.podsistemKurilnaNapravaRazvodAkumulatorjaRow.IsLVNull()) this.lV = 0;
            else this.lV = this.podsistemKurilnaNapravaRazvodAkumulatorjaRow.LV;
            if (this.podsistemKurilnaNapravaRazvodAkumulatorjaRow.IsLSNull()) this.lS = 0;
            else this.lS = this.podsistemKurilnaNapravaRazvodAkumulatorjaRow.LS;
            if (this.podsistemKurilnaNapravaRazvodAkumulatorjaRow.IsLANull()) this.lA = 0;
            else this.lA = this.podsistemKurilnaNapravaRazvodAkumulatorjaRow.LA;
            if (this.podsistemKurilnaNapravaRazvodAkumulatorjaRow.IsNapakaIDNull()) this.napakaID = 1;
            else this.napakaID = this.podsistemKurilnaNapravaRazvodAkumulatorjaRow.NapakaID;
            // Starts at false so that a null ZunanjiZid column keeps the default. This matches the
            // if/else form of the other columns.
            this.zunanjiZid = false;
            if (!this.podsistemKurilnaNapravaRazvodAkumulatorjaRow.IsZunanjiZidNull()) this.zunanjiZid = this.podsistemKurilnaNapravaRazvodAkumulatorjaRow.ZunanjiZid;
        }
        /// <summary>
        /// ElementPodrobnostID is left as the row holds it. Every other column gets a value, so a
        /// null read in earlier is saved back as its default; for example, a null Tip is stored as
        /// 0.
        /// </summary>
        protected override void InternalSaveToRow()
        {
            this.podsistemKurilnaNapravaRazvodAkumulatorjaRow.ProjektID = this.projektID;
            this.podsistemKurilnaNapravaRazvodAkumulatorjaRow.ElementID = this.elementID;
            this.podsistemKurilnaNapravaRazvodAkumulatorjaRow.Tip = this.tip;
            // -1 is written as a null column instead of a number, which reverses the mapping done
            // in InternalLoadFromRow.
            if (this.izbranaConaID == -1) this.podsistemKurilnaNapravaRazvodAkumulatorjaRow.SetIzbranaConaIDNull();
            else this.podsistemKurilnaNapravaRazvodAkumulatorjaRow.IzbranaConaID = this.izbranaConaID;
            this.podsistemKurilnaNapravaRazvodAkumulatorjaRow.Aproksimacija = this.aproksimacija;
            this.podsistemKurilnaNapravaRazvodAkumulatorjaRow.LV = this.lV;
            this.podsistemKurilnaNapravaRazvodAkumulatorjaRow.LS = this.lS;
            this.podsistemKurilnaNapravaRazvodAkumulatorjaRow.LA = this.lA;
            this.podsistemKurilnaNapravaRazvodAkumulatorjaRow.NapakaID = this.napakaID;
            this.podsistemKurilnaNapravaRazvodAkumulatorjaRow.ZunanjiZid = this.zunanjiZid;
        }
        /// <summary>
        /// Builds one child element of parentElement, with one sub-element per value. IDs equal to
        /// -1 become empty elements. XmlConvert writes culture-independent text, for example "true"
        /// for booleans and a '.' decimal separator for doubles.
        /// </summary>
        protected override void InternalExportToXML(XmlElement parentElement)
        {
            XmlElement element = parentElement.OwnerDocument.CreateElement("PodsistemKurilnaNapravaRazvodAkumulatorja");
            XmlElement subElement = null;
            subElement = element.OwnerDocument.CreateElement("ElementPodrobnostID");
            if (this.ElementPodrobnostID != -1) subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ElementPodrobnostID)));
            subElement = element.OwnerDocument.CreateElement("ProjektID");
            if (this.ProjektID != -1) subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ProjektID)));
            element.AppendChild(subElement);
            subElement = element.OwnerDocument.CreateElement("ElementID");
            if (this.ElementID != -1) subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ElementID)));
            element.AppendChild(subElement);
            subElement = element.OwnerDocument.CreateElement("Tip");
            subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Tip)));
            element.AppendChild(subElement);
            subElement = element.OwnerDocument.CreateElement("IzbranaConaID");
            if (this.IzbranaConaID != -1) subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.IzbranaConaID)));
            element.AppendChild(subElement);
            subElement = element.OwnerDocument.CreateElement("Aproksimacija");
            subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Aproksimacija)));
            element.AppendChild(subElement);
            subElement = element.OwnerDocument.CreateElement("LV");
            subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.LV)));
            element.AppendChild(subElement);
            subElement = element.OwnerDocument.CreateElement("LS");
            subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.LS)));
            element.AppendChild(subElement);
            subElement = element.OwnerDocument.CreateElement("LA");
            subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.LA)));
            element.AppendChild(subElement);
            subElement = element.OwnerDocument.CreateElement("NapakaID");
            if (this.NapakaID != -1) subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.NapakaID)));
            element.AppendChild(subElement);
            subElement = element.OwnerDocument.CreateElement("ZunanjiZid");
            subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ZunanjiZid)));
            element.AppendChild(subElement);
            parentElement.AppendChild(element);
        }
        /// <summary>
        /// Reads Tip and the later values only. ProjektID, ElementID and ElementPodrobnostID keep
        /// their current values. A missing or empty element gives the same default as a null
        /// column. Fields are written directly, so the Cona object and its UporabljenaV list are
        /// only updated by a later InitUsedObjects call or the setter.
        /// </summary>
        protected override void InternalImportFromXML(XmlElement element, XMLImportHelper importHelper)
        {
            XmlElement subElement = null;
            subElement = (XmlElement)element.SelectSingleNode("Tip");
            if (subElement != null)
            {
                // IsEmpty is true for a self-closing element such as the ones export creates for
                // empty values. An element written as an open and close tag pair with nothing
                // between them has IsEmpty false and empty InnerText, which XmlConvert.ToByte
                // rejects with an exception.
                if (subElement.IsEmpty) this.tip = 0;
                else this.tip = XmlConvert.ToByte(subElement.InnerText);
            }
            else this.tip = 0;
            subElement = (XmlElement)element.SelectSingleNode("IzbranaConaID");
            if (subElement != null)
            {
                if (subElement.IsEmpty) this.izbranaConaID = -1;
                else this.izbranaConaID = importHelper.GetNewConaID(XmlConvert.ToInt32(subElement.InnerText));
            }
            else this.izbranaConaID = -1;
            subElement = (XmlElement)element.SelectSingleNode("Aproksimacija");
            if (subElement != null)
            {
                if (subElement.IsEmpty) this.aproksimacija = false;
                else this.aproksimacija = XmlConvert.ToBoolean(subElement.InnerText);
            }
            else this.aproksimacija = false;
            subElement = (XmlElement)element.SelectSingleNode("LV");
            if (subElement != null)
            {
                if (subElement.IsEmpty) this.lV = 0;
                else this.lV = XmlConvert.ToDouble(subElement.InnerText);
            }
            else this.lV = 0;
            subElement = (XmlElement)element.SelectSingleNode("LS");
            if (subElement != null)
            {
                if (subElement.IsEmpty) this.lS = 0;
                else this.lS = XmlConvert.ToDouble(subElement.InnerText);
            }
            else this.lS = 0;
            subElement = (XmlElement)element.SelectSingleNode("LA");
            if (subElement != null)
            {
                if (subElement.IsEmpty) this.lA = 0;
                else this.lA = XmlConvert.ToDouble(subElement.InnerText);
            }
            else this.lA = 0;
            subElement = (XmlElement)element.SelectSingleNode("NapakaID");
            if (subElement != null)
            {
                // An empty or missing NapakaID gives 1, the same default InternalLoadFromRow uses
                // for a null column.
                if (subElement.IsEmpty) this.napakaID = 1;
                else this.napakaID = XmlConvert.ToInt32(subElement.InnerText);
            }
            else this.napakaID = 1;
            subElement = (XmlElement)element.SelectSingleNode("ZunanjiZid");
            this.zunanjiZid = false;
            // False unless the element exists and has content. Content other than the XML boolean
            // forms throws in XmlConvert.ToBoolean.
            if (subElement != null && !subElement.IsEmpty) this.zunanjiZid = XmlConvert.ToBoolean(subElement.InnerText);
        }
	}
}

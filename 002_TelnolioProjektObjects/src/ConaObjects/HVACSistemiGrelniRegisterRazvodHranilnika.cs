/*
 * Keeps a HVACSistemiGrelniRegisterRazvodHranilnikaRow and a set of private fields in step:
 * InternalLoadFromRow reads the row into the fields, InternalSaveToRow writes them back, and the
 * same fields are also written to and read from an XML element. Each setter except the row
 * property's compares the new value with the stored one and writes the result to Modified.
 * IzbranaConaID is the only field tied to a live object, and -1 means no Cona. InitUsedObjects and
 * the IzbranaConaID setter resolve it through the owning HVACSistem's Projekt.DobiCono and add
 * this object to that Cona's UporabljenaV, while UpdateLinks copies the Cona's current ConaID back
 * into the field. ReloadID refreshes the four other ID fields from the row and from the owning
 * HVACSistem.
 */
using System.Xml;

namespace Telnolio.ProjektObjects.ConaObjects
{
	/// <summary>
	/// Class Telnolio.ProjektObjects.ConaObjects.HVACSistemiGrelniRegisterRazvodHranilnika
	/// </summary>
	public class HVACSistemiGrelniRegisterRazvodHranilnika : ElementPodrobnost
	{
		/// <summary>
		/// Loading, saving and ReloadID all go through the property that wraps this row, so it must
		/// be set before any of them run.
		/// </summary>
		private Telnolio.DataSets.ProjektDataSet.HVACSistemiGrelniRegisterRazvodHranilnikaRow hVACSistemiGrelniRegisterRazvodHranilnikaRow;
		// Internal fields //
		
		private Telnolio.ProjektObjects.Cona izbranaCona;
		/// <summary>
		/// The value -1 means no Cona is selected, and row loading, row saving, UpdateLinks and
		/// both XML paths all use it that way.
		/// </summary>
		private int izbranaConaID;
		
		// external fields //
		private int elementPodrobnostID;
		/// <summary>
		/// These are plain copies of row columns, and their public setters only set Modified and
		/// assign; ReloadID overwrites the four ID fields.
		/// </summary>
		private int projektID;
		private int elementID;
		private int conaID;
		private byte tip;
		private bool aproksimacija;
		private double lV;
		private double lS;
		private double lSL;
		private bool izolirano;
		private int tipPrikljucnihVodovSZPTVID;
		private double delez;
		private bool zunanjiZid;

		/// <summary>
		/// Database row
		/// </summary>
		public Telnolio.DataSets.ProjektDataSet.HVACSistemiGrelniRegisterRazvodHranilnikaRow HVACSistemiGrelniRegisterRazvodHranilnikaRow
		{
			get
			{
				return this.hVACSistemiGrelniRegisterRazvodHranilnikaRow;
			}
			set
			{
				this.hVACSistemiGrelniRegisterRazvodHranilnikaRow = value;
			}
		}
		/// <summary>
		/// This holds the resolved object for izbranaConaID. It stays null until InitUsedObjects or
		/// the IzbranaConaID setter looks it up, and it is also null when DobiCono finds no match.
		/// </summary>
		public Cona IzbranaCona
		{
			get
			{
				return this.izbranaCona;
			}
		}
		/// <summary>
		/// The base Element is cast with as, so this is null when the element is not an HVACSistem;
		/// ReloadID, InitUsedObjects and the IzbranaConaID setter dereference it and need it
		/// non-null.
		/// </summary>
		public HVACSistem HVACSistem
		{
			get
			{
				return this.Element as HVACSistem;
			}
		}
		/// <summary>
		/// The row is stored before LoadFromRow is called, so any reads of the row during loading
		/// see it; izbranaCona is left null because only the ID comes from the row.
		/// </summary>
		public HVACSistemiGrelniRegisterRazvodHranilnika(Telnolio.DataSets.ProjektDataSet.HVACSistemiGrelniRegisterRazvodHranilnikaRow hVACSistemiGrelniRegisterRazvodHranilnikaRow, Element element) : base(element)
		{
			this.hVACSistemiGrelniRegisterRazvodHranilnikaRow = hVACSistemiGrelniRegisterRazvodHranilnikaRow;
			this.izbranaCona = null;
			
			LoadFromRow();
		}
		
		/// <summary>
		/// Transforms local IDs into remote ones
		/// </summary>
		public override void ReloadID()
		{
			// ElementPodrobnostID comes from the row, while the other three IDs are taken from the
			// owning HVACSistem and its Cona and Projekt, so those objects must already be in
			// place.
			this.elementPodrobnostID = this.HVACSistemiGrelniRegisterRazvodHranilnikaRow.ElementPodrobnostID;
			this.elementID = this.HVACSistem.ElementID;
			this.conaID = this.HVACSistem.Cona.ConaID;
			this.projektID = this.HVACSistem.Cona.Projekt.ProjektID;
		}

		/// <summary>
		/// Initialises objects for remote IDs
		/// </summary>
		public override void UpdateLinks()
		{
			
			// The ID is written back from the live object, so if that Cona's ConaID has changed
			// since loading, the field follows it; with no Cona the field becomes -1.
			if (this.IzbranaCona == null) {
				this.izbranaConaID = -1;
			} else {
				this.izbranaConaID = this.IzbranaCona.ConaID;
			}
		}
		public override void InitUsedObjects()
		{
			// The base step runs first, then the Cona is looked up by the stored ID; an ID of -1,
			// or one the project does not know, leaves IzbranaCona null and registers nothing.
			base.InitUsedObjects();
			
			this.izbranaCona = this.HVACSistem.Projekt.DobiCono(this.IzbranaConaID);
			if (this.IzbranaCona != null) {
				this.IzbranaCona.UporabljenaV.Add(this);
			}
		}
		public int IzbranaConaID
		{
			set
			{
				// Modified is set from this comparison alone, so assigning the current value
				// writes false to it.
				bool Mod = (this.izbranaConaID != value);
				this.Modified = Mod;
				
				// The object leaves the old Cona's UporabljenaV before the ID changes. For
				// example, switching from 5 to 8 removes it from Cona 5, then looks up 8 and adds
				// it there.
				if (Mod && this.IzbranaCona != null) {
					this.IzbranaCona.UporabljenaV.Remove(this);
				}
				this.izbranaConaID = value;
				// When the value is unchanged the existing link is kept, so the same Cona does not
				// receive this object a second time.
				if (!Mod) return;
				
				// The lookup goes through the owning HVACSistem's Projekt; a value of -1 or an
				// unknown ID leaves IzbranaCona null and the object registered nowhere.
				this.izbranaCona = this.HVACSistem.Projekt.DobiCono(this.izbranaConaID);
				if (this.IzbranaCona != null) {
					this.IzbranaCona.UporabljenaV.Add(this);
				}
			}
			get
			{
				return this.izbranaConaID;
			}
		}
		public string IzbranaConaSkupenOpis
		{
			get
			{
				// Returns an empty string rather than null when no Cona is selected.
				if (this.IzbranaCona != null) {
					return this.IzbranaCona.SkupenOpis;
				} else {
					return "";
				}
			}
		}
		public string TipPrikljucnihVodovSZPTVOpis
		{
			get
			{
				// Typed DataSet FindBy methods return null for a key that is not in the table, so
				// an ID missing from TipiPrikljucnihVodovSZPTV makes this getter throw a
				// NullReferenceException instead of returning text.
				return SifrantiDataSet.TipiPrikljucnihVodovSZPTV.FindByTipPrikljucnihVodovSZPTVID(this.TipPrikljucnihVodovSZPTVID).TipPrikljucnihVodovSZPTV;
			}
		}
		

		
		/// <summary>
		/// Every setter from here on follows one pattern: Modified becomes true only if the value
		/// differs, then the field is overwritten. Doubles are compared with !=, so assigning NaN
		/// always counts as a change.
		/// </summary>
		public int ElementPodrobnostID
		{
			set
			{
				this.Modified = (this.elementPodrobnostID != value);
				this.elementPodrobnostID = value;
			}
			
			get
			{
				return this.elementPodrobnostID;
			}
		}
		public int ProjektID
		{
			set
			{
				this.Modified = (this.projektID != value);
				this.projektID = value;
			}
			
			get
			{
				return this.projektID;
			}
		}
		public int ElementID
		{
			set
			{
				this.Modified = (this.elementID != value);
				this.elementID = value;
			}
			
			get
			{
				return this.elementID;
			}
		}
		public int ConaID
		{
			set
			{
				this.Modified = (this.conaID != value);
				this.conaID = value;
			}
			
			get
			{
				return this.conaID;
			}
		}
		public byte Tip
		{
			set
			{
				this.Modified = (this.tip != value);
				this.tip = value;
			}
			
			get
			{
				return this.tip;
			}
		}
		public bool Aproksimacija
		{
			set
			{
				this.Modified = (this.aproksimacija != value);
				this.aproksimacija = value;
			}
			
			get
			{
				return this.aproksimacija;
			}
		}
		public double LV
		{
			set
			{
				this.Modified = (this.lV != value);
				this.lV = value;
			}
			
			get
			{
				return this.lV;
			}
		}
		public double LS
		{
			set
			{
				this.Modified = (this.lS != value);
				this.lS = value;
			}
			
			get
			{
				return this.lS;
			}
		}
		public double LSL
		{
			set
			{
				this.Modified = (this.lSL != value);
				this.lSL = value;
			}
			
			get
			{
				return this.lSL;
			}
		}
		public bool Izolirano
		{
			set
			{
				this.Modified = (this.izolirano != value);
				this.izolirano = value;
			}
			
			get
			{
				return this.izolirano;
			}
		}
		public int TipPrikljucnihVodovSZPTVID
		{
			set
			{
				this.Modified = (this.tipPrikljucnihVodovSZPTVID != value);
				this.tipPrikljucnihVodovSZPTVID = value;
			}
			
			get
			{
				return this.tipPrikljucnihVodovSZPTVID;
			}
		}
		public double Delez
		{
			set
			{
				this.Modified = (this.delez != value);
				this.delez = value;
			}
			
			get
			{
				return this.delez;
			}
		}
		public bool ZunanjiZid
		{
			set
			{
				this.Modified = (this.zunanjiZid != value);
				this.zunanjiZid = value;
			}
			
			get
			{
				return this.zunanjiZid;
			}
		}
		

		
		protected override void InternalLoadFromRow()
		{
			// ElementPodrobnostID is read without a null check, unlike the remaining columns, each
			// of which falls back to a default when null.
			this.elementPodrobnostID = this.HVACSistemiGrelniRegisterRazvodHranilnikaRow.ElementPodrobnostID;
			
			if (this.HVACSistemiGrelniRegisterRazvodHranilnikaRow.IsProjektIDNull()) {
				// The ID defaults are 1, not -1, so a null ProjektID, ElementID, ConaID,
				// TipPrikljucnihVodovSZPTVID or NapakaID loads as 1 and InternalSaveToRow then
				// writes 1 into the row.
				this.projektID = 1; // default
			} else {
				this.projektID = this.HVACSistemiGrelniRegisterRazvodHranilnikaRow.ProjektID;
			}
			if (this.HVACSistemiGrelniRegisterRazvodHranilnikaRow.IsElementIDNull()) {
				this.elementID = 1; // default
			} else {
				this.elementID = this.HVACSistemiGrelniRegisterRazvodHranilnikaRow.ElementID;
			}
			if (this.HVACSistemiGrelniRegisterRazvodHranilnikaRow.IsConaIDNull()) {
				this.conaID = 1; // default
			} else {
				this.conaID = this.HVACSistemiGrelniRegisterRazvodHranilnikaRow.ConaID;
			}
			if (this.HVACSistemiGrelniRegisterRazvodHranilnikaRow.IsTipNull()) {
				this.tip = 0; // default
			} else {
				this.tip = this.HVACSistemiGrelniRegisterRazvodHranilnikaRow.Tip;
			}
			if (this.HVACSistemiGrelniRegisterRazvodHranilnikaRow.IsIzbranaConaIDNull()) {
				// Only IzbranaConaID uses -1 for null, and InternalSaveToRow turns -1 back into a
				// null column, so a null survives a load and save unchanged.
				this.izbranaConaID = -1; // default
			} else {
				this.izbranaConaID = this.HVACSistemiGrelniRegisterRazvodHranilnikaRow.IzbranaConaID;
			}
			if (this.HVACSistemiGrelniRegisterRazvodHranilnikaRow.IsAproksimacijaNull()) {
				this.aproksimacija = false; // default
			} else {
				this.aproksimacija = this.HVACSistemiGrelniRegisterRazvodHranilnikaRow.Aproksimacija;
			}
			if (this.HVACSistemiGrelniRegisterRazvodHranilnikaRow.IsLVNull()) {
				this.lV = 0d; // default
			} else {
				this.lV = this.HVACSistemiGrelniRegisterRazvodHranilnikaRow.LV;
			}
			if (this.HVACSistemiGrelniRegisterRazvodHranilnikaRow.IsLSNull()) {
				this.lS = 0d; // default
			} else {
				this.lS = this.HVACSistemiGrelniRegisterRazvodHranilnikaRow.LS;
			}
			if (this.HVACSistemiGrelniRegisterRazvodHranilnikaRow.IsLSLNull()) {
				this.lSL = 0d; // default
			} else {
				this.lSL = this.HVACSistemiGrelniRegisterRazvodHranilnikaRow.LSL;
			}
			if (this.HVACSistemiGrelniRegisterRazvodHranilnikaRow.IsIzoliranoNull()) {
				this.izolirano = false; // default
			} else {
				this.izolirano = this.HVACSistemiGrelniRegisterRazvodHranilnikaRow.Izolirano;
			}
			if (this.HVACSistemiGrelniRegisterRazvodHranilnikaRow.IsTipPrikljucnihVodovSZPTVIDNull()) {
				this.tipPrikljucnihVodovSZPTVID = 1; // default
			} else {
				this.tipPrikljucnihVodovSZPTVID = this.HVACSistemiGrelniRegisterRazvodHranilnikaRow.TipPrikljucnihVodovSZPTVID;
			}
			if (this.HVACSistemiGrelniRegisterRazvodHranilnikaRow.IsDelezNull()) {
				this.delez = 0d; // default
			} else {
				this.delez = this.HVACSistemiGrelniRegisterRazvodHranilnikaRow.Delez;
			}
			if (this.HVACSistemiGrelniRegisterRazvodHranilnikaRow.IsNapakaIDNull()) {
				this.napakaID = 1; // default
			} else {
				this.napakaID = this.HVACSistemiGrelniRegisterRazvodHranilnikaRow.NapakaID;
			}
			
			// This has the same effect as the if/else form above: the value is false unless the
			// column holds a value.
			this.zunanjiZid = false;
			if (!this.HVACSistemiGrelniRegisterRazvodHranilnikaRow.IsZunanjiZidNull()) {
				this.zunanjiZid = this.HVACSistemiGrelniRegisterRazvodHranilnikaRow.ZunanjiZid;
			}
			
			
		}
		protected override void InternalSaveToRow()
		{
			// Columns are written without null checks except IzbranaConaID, so values that were
			// defaulted from nulls during loading are stored as those defaults.
			this.HVACSistemiGrelniRegisterRazvodHranilnikaRow.ProjektID = this.projektID;
			this.HVACSistemiGrelniRegisterRazvodHranilnikaRow.ElementID = this.elementID;
			this.HVACSistemiGrelniRegisterRazvodHranilnikaRow.ConaID = this.conaID;
			this.HVACSistemiGrelniRegisterRazvodHranilnikaRow.Tip = this.tip;
			// -1 maps back to a null column instead of being stored as the number -1.
			if (this.izbranaConaID == -1) {
				this.HVACSistemiGrelniRegisterRazvodHranilnikaRow.SetIzbranaConaIDNull();
			} else {
				this.HVACSistemiGrelniRegisterRazvodHranilnikaRow.IzbranaConaID = this.izbranaConaID;
			}
			this.HVACSistemiGrelniRegisterRazvodHranilnikaRow.Aproksimacija = this.aproksimacija;
			this.HVACSistemiGrelniRegisterRazvodHranilnikaRow.LV = this.lV;
			this.HVACSistemiGrelniRegisterRazvodHranilnikaRow.LS = this.lS;
			this.HVACSistemiGrelniRegisterRazvodHranilnikaRow.LSL = this.lSL;
			this.HVACSistemiGrelniRegisterRazvodHranilnikaRow.Izolirano = this.izolirano;
			this.HVACSistemiGrelniRegisterRazvodHranilnikaRow.TipPrikljucnihVodovSZPTVID = this.tipPrikljucnihVodovSZPTVID;
			this.HVACSistemiGrelniRegisterRazvodHranilnikaRow.Delez = this.delez;
			this.HVACSistemiGrelniRegisterRazvodHranilnikaRow.NapakaID = this.napakaID;
			this.HVACSistemiGrelniRegisterRazvodHranilnikaRow.ZunanjiZid = this.zunanjiZid;
		}
		
		protected override void InternalExportToXML(XmlElement parentElement)
		{
			// The element is created from the parent's OwnerDocument so it can be appended to that
			// parent, and it is attached only at the end, once all its children are filled.
			XmlElement hVACSistemiGrelniRegisterRazvodHranilnikaElement = parentElement.OwnerDocument.CreateElement("HVACSistemiGrelniRegisterRazvodHranilnika");
			
			XmlElement subElement = null;
			
			subElement = hVACSistemiGrelniRegisterRazvodHranilnikaElement.OwnerDocument.CreateElement("ElementPodrobnostID");
			// ID children whose value is -1 get no text, which produces an empty element; the
			// import side treats an empty element as the default.
			if (ElementPodrobnostID != -1) {
				subElement.AppendChild((XmlNode)hVACSistemiGrelniRegisterRazvodHranilnikaElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.ElementPodrobnostID)));
			}
			subElement = hVACSistemiGrelniRegisterRazvodHranilnikaElement.OwnerDocument.CreateElement("ProjektID");
			if (ProjektID != -1) {
				subElement.AppendChild((XmlNode)hVACSistemiGrelniRegisterRazvodHranilnikaElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.ProjektID)));
			}
			hVACSistemiGrelniRegisterRazvodHranilnikaElement.AppendChild(subElement);
			subElement = hVACSistemiGrelniRegisterRazvodHranilnikaElement.OwnerDocument.CreateElement("ElementID");
			if (ElementID != -1) {
				subElement.AppendChild((XmlNode)hVACSistemiGrelniRegisterRazvodHranilnikaElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.ElementID)));
			}
			hVACSistemiGrelniRegisterRazvodHranilnikaElement.AppendChild(subElement);
			subElement = hVACSistemiGrelniRegisterRazvodHranilnikaElement.OwnerDocument.CreateElement("ConaID");
			if (ConaID != -1) {
				subElement.AppendChild((XmlNode)hVACSistemiGrelniRegisterRazvodHranilnikaElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.ConaID)));
			}
			hVACSistemiGrelniRegisterRazvodHranilnikaElement.AppendChild(subElement);
			subElement = hVACSistemiGrelniRegisterRazvodHranilnikaElement.OwnerDocument.CreateElement("Tip");
			// XmlConvert writes culture-independent text, so Tip 3 becomes "3", a bool becomes
			// "true" or "false", and LV 12.5 becomes "12.5" whatever the machine's regional
			// settings.
			subElement.AppendChild((XmlNode)hVACSistemiGrelniRegisterRazvodHranilnikaElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Tip)));
			hVACSistemiGrelniRegisterRazvodHranilnikaElement.AppendChild(subElement);
			subElement = hVACSistemiGrelniRegisterRazvodHranilnikaElement.OwnerDocument.CreateElement("IzbranaConaID");
			if (IzbranaConaID != -1) {
				subElement.AppendChild((XmlNode)hVACSistemiGrelniRegisterRazvodHranilnikaElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.IzbranaConaID)));
			}
			hVACSistemiGrelniRegisterRazvodHranilnikaElement.AppendChild(subElement);
			subElement = hVACSistemiGrelniRegisterRazvodHranilnikaElement.OwnerDocument.CreateElement("Aproksimacija");
			subElement.AppendChild((XmlNode)hVACSistemiGrelniRegisterRazvodHranilnikaElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Aproksimacija)));
			hVACSistemiGrelniRegisterRazvodHranilnikaElement.AppendChild(subElement);
			subElement = hVACSistemiGrelniRegisterRazvodHranilnikaElement.OwnerDocument.CreateElement("LV");
			subElement.AppendChild((XmlNode)hVACSistemiGrelniRegisterRazvodHranilnikaElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.LV)));
			hVACSistemiGrelniRegisterRazvodHranilnikaElement.AppendChild(subElement);
			subElement = hVACSistemiGrelniRegisterRazvodHranilnikaElement.OwnerDocument.CreateElement("LS");
			subElement.AppendChild((XmlNode)hVACSistemiGrelniRegisterRazvodHranilnikaElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.LS)));
			hVACSistemiGrelniRegisterRazvodHranilnikaElement.AppendChild(subElement);
			subElement = hVACSistemiGrelniRegisterRazvodHranilnikaElement.OwnerDocument.CreateElement("LSL");
			subElement.AppendChild((XmlNode)hVACSistemiGrelniRegisterRazvodHranilnikaElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.LSL)));
			hVACSistemiGrelniRegisterRazvodHranilnikaElement.AppendChild(subElement);
			subElement = hVACSistemiGrelniRegisterRazvodHranilnikaElement.OwnerDocument.CreateElement("Izolirano");
			subElement.AppendChild((XmlNode)hVACSistemiGrelniRegisterRazvodHranilnikaElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Izolirano)));
			hVACSistemiGrelniRegisterRazvodHranilnikaElement.AppendChild(subElement);
			subElement = hVACSistemiGrelniRegisterRazvodHranilnikaElement.OwnerDocument.CreateElement("TipPrikljucnihVodovSZPTVID");
			if (TipPrikljucnihVodovSZPTVID != -1) {
				subElement.AppendChild((XmlNode)hVACSistemiGrelniRegisterRazvodHranilnikaElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.TipPrikljucnihVodovSZPTVID)));
			}
			hVACSistemiGrelniRegisterRazvodHranilnikaElement.AppendChild(subElement);
			subElement = hVACSistemiGrelniRegisterRazvodHranilnikaElement.OwnerDocument.CreateElement("Delez");
			subElement.AppendChild((XmlNode)hVACSistemiGrelniRegisterRazvodHranilnikaElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Delez)));
			hVACSistemiGrelniRegisterRazvodHranilnikaElement.AppendChild(subElement);
			subElement = hVACSistemiGrelniRegisterRazvodHranilnikaElement.OwnerDocument.CreateElement("NapakaID");
			if (NapakaID != -1) {
				subElement.AppendChild((XmlNode)hVACSistemiGrelniRegisterRazvodHranilnikaElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.NapakaID)));
			}
			hVACSistemiGrelniRegisterRazvodHranilnikaElement.AppendChild(subElement);
			subElement = hVACSistemiGrelniRegisterRazvodHranilnikaElement.OwnerDocument.CreateElement("ZunanjiZid");
			subElement.AppendChild((XmlNode)hVACSistemiGrelniRegisterRazvodHranilnikaElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.ZunanjiZid)));
			hVACSistemiGrelniRegisterRazvodHranilnikaElement.AppendChild(subElement);
			
			// The element is appended last, so the parent never holds a partly filled element.
			parentElement.AppendChild(hVACSistemiGrelniRegisterRazvodHranilnikaElement);
		}
		
		/// <summary>
		/// Constructs object from XML element
		/// </summary>
		protected override void InternalImportFromXML(XmlElement element, XMLImportHelper importHelper)
		{
			// Each value is read from a child with the same name that the export writes. A missing
			// or self-closing child leaves the field at its default, and any other text is parsed
			// with XmlConvert.
			XmlElement subElement;
			
			// SelectSingleNode with a bare name matches only direct children and takes the first
			// if a name repeats, so the order of the children does not matter.
			subElement = (XmlElement) element.SelectSingleNode("Tip");
			if (subElement != null ) {
				// IsEmpty is true for the short form <Tip/>, but <Tip></Tip> reaches the parse
				// branch with empty text, which XmlConvert rejects with a FormatException.
				if (subElement.IsEmpty) {
					this.tip = 0; // default
				} else {
					// ToByte throws an OverflowException for values outside 0 to 255, so a larger
					// number in the file stops the import at this point.
					this.tip = (byte)XmlConvert.ToByte(subElement.InnerText);
				}
			} else {
				this.tip = 0; // default
			}
			subElement = (XmlElement) element.SelectSingleNode("IzbranaConaID");
			if (subElement != null ) {
				if (subElement.IsEmpty) {
					this.izbranaConaID = -1; // default
				} else {
					// The number in the file is passed through importHelper.GetNewConaID, and the
					// value it returns is stored. The field is set directly, so Modified and
					// UporabljenaV are not touched, and InitUsedObjects is what links the Cona.
					this.izbranaConaID = importHelper.GetNewConaID(XmlConvert.ToInt32(subElement.InnerText));
				}
			} else {
				this.izbranaConaID = -1; // default
			}
			subElement = (XmlElement) element.SelectSingleNode("Aproksimacija");
			if (subElement != null ) {
				if (subElement.IsEmpty) {
					this.aproksimacija = false; // default
				} else {
					this.aproksimacija = XmlConvert.ToBoolean(subElement.InnerText);
				}
			} else {
				this.aproksimacija = false; // default
			}
			subElement = (XmlElement) element.SelectSingleNode("LV");
			if (subElement != null ) {
				if (subElement.IsEmpty) {
					this.lV = 0d; // default
				} else {
					this.lV = XmlConvert.ToDouble(subElement.InnerText);
				}
			} else {
				this.lV = 0d; // default
			}
			subElement = (XmlElement) element.SelectSingleNode("LS");
			if (subElement != null ) {
				if (subElement.IsEmpty) {
					this.lS = 0d; // default
				} else {
					this.lS = XmlConvert.ToDouble(subElement.InnerText);
				}
			} else {
				this.lS = 0d; // default
			}
			subElement = (XmlElement) element.SelectSingleNode("LSL");
			if (subElement != null ) {
				if (subElement.IsEmpty) {
					this.lSL = 0d; // default
				} else {
					this.lSL = XmlConvert.ToDouble(subElement.InnerText);
				}
			} else {
				this.lSL = 0d; // default
			}
			subElement = (XmlElement) element.SelectSingleNode("Izolirano");
			if (subElement != null ) {
				if (subElement.IsEmpty) {
					this.izolirano = false; // default
				} else {
					this.izolirano = XmlConvert.ToBoolean(subElement.InnerText);
				}
			} else {
				this.izolirano = false; // default
			}
			subElement = (XmlElement) element.SelectSingleNode("TipPrikljucnihVodovSZPTVID");
			if (subElement != null ) {
				if (subElement.IsEmpty) {
					// As in row loading, a missing or empty element here defaults to 1 rather than
					// -1.
					this.tipPrikljucnihVodovSZPTVID = 1; // default
				} else {
					this.tipPrikljucnihVodovSZPTVID = XmlConvert.ToInt32(subElement.InnerText);
				}
			} else {
				this.tipPrikljucnihVodovSZPTVID = 1; // default
			}
			subElement = (XmlElement) element.SelectSingleNode("Delez");
			if (subElement != null ) {
				if (subElement.IsEmpty) {
					this.delez = 0d; // default
				} else {
					this.delez = XmlConvert.ToDouble(subElement.InnerText);
				}
			} else {
				this.delez = 0d; // default
			}
			subElement = (XmlElement) element.SelectSingleNode("NapakaID");
			if (subElement != null ) {
				if (subElement.IsEmpty) {
					this.napakaID = 1; // default
				} else {
					this.napakaID = XmlConvert.ToInt32(subElement.InnerText);
				}
			} else {
				this.napakaID = 1; // default
			}
			subElement = (XmlElement) element.SelectSingleNode("ZunanjiZid");
			// The field is defaulted first and overwritten only when the element has text, giving
			// the same outcome as the three-way form used for the other fields.
			this.zunanjiZid = false;
			if (subElement != null ) {
				if (!subElement.IsEmpty) {
					this.zunanjiZid = XmlConvert.ToBoolean(subElement.InnerText);
				}
			}
		}
		
		
	}
}

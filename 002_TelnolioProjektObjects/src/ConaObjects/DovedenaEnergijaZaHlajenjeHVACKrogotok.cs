/*
 * Holds one typed DataSet row as private fields so its values can be edited, written back to the
 * row and carried through XML. The constructor stores the row and loads it, replacing null columns
 * with defaults. The property setters change the fields and pass a change result to Modified, and
 * InternalSaveToRow writes the fields back into the same row. InternalExportToXML writes the
 * values as children of one DovedenaEnergijaZaHlajenjeHVACKrogotok element, and
 * InternalImportFromXML reads the non-identity values back from such an element. ReloadID
 * refreshes the identity fields from the row and the owning element chain, and the four Opis
 * properties turn lookup IDs into descriptions.
 */
using System.Xml;

namespace Telnolio.ProjektObjects.ConaObjects
{
    /// <summary>
    /// A detail record attached to an Element handed to the base constructor. The owner is exposed
    /// typed as DovedenaEnergijaZaHlajenje, and ReloadID reads identity values through it.
    /// </summary>
    public class DovedenaEnergijaZaHlajenjeHVACKrogotok : ElementPodrobnost
    {
        #region fields
        /// <summary>
        /// This row is both the source for loading and the target for saving. Every row method
        /// below dereferences it, so it must be non-null before loading or saving runs.
        /// </summary>
        private DataSets.ProjektDataSet.DovedenaEnergijaZaHlajenjeHVACKrogotokiRow dovedenaEnergijaZaHlajenjeHVACKrogotokRow = null;
        /// <summary>
        /// The identity fields (elementPodrobnostID, projektID, elementID, conaID) are filled by
        /// InternalLoadFromRow and ReloadID and written by export. InternalImportFromXML never sets
        /// them, so an import keeps whatever they held.
        /// </summary>
        private int elementPodrobnostID;
        private int projektID;
        private int elementID;
        private int conaID;
        private byte tip;
        /// <summary>
        /// This field and the other ...DEZHID fields are keys into SifrantiDataSet tables, read by
        /// the Opis properties. Each defaults to 1 when its row column is null or its XML element
        /// is missing or empty.
        /// </summary>
        private int tipKrogotokaDEZHID;
        private bool hidravlicnoUravnotezenSistem;
        /// <summary>
        /// These back the lowercase properties fabgl, roc, cpc and b; the underscore keeps each
        /// field name distinct from its property. Like deltaThetac, deltapc and ppump, they default
        /// to 0.
        /// </summary>
        private double _fabgl;
        private double _roc;
        private double _cpc;
        private double deltaThetac;
        private double deltapc;
        private int tipUparjalnikaDEZHID;
        private int tipKoncnegaPrenosnikaDEZHID;
        private double _b;
        private bool znanaCrpalka;
        private int regulacijaCrpalkeDEZHID;
        private double ppump;
        #endregion

        #region public htmos
        #region properties
        public DataSets.ProjektDataSet.DovedenaEnergijaZaHlajenjeHVACKrogotokiRow DovedenaEnergijaZaHlajenjeHVACKrogotokRow
        {
            get { return dovedenaEnergijaZaHlajenjeHVACKrogotokRow; }
            set { dovedenaEnergijaZaHlajenjeHVACKrogotokRow = value; }
        }

        /// <summary>
        /// The owner is cast with as, so this is null when Element is of another type, and ReloadID
        /// then throws NullReferenceException on its second line.
        /// </summary>
        public DovedenaEnergijaZaHlajenje DovedenaEnergijaZaHlajenje
        {
            get { return Element as DovedenaEnergijaZaHlajenje; }
        }
        #endregion
        #region constructors
        public DovedenaEnergijaZaHlajenjeHVACKrogotok(DataSets.ProjektDataSet.DovedenaEnergijaZaHlajenjeHVACKrogotokiRow dovedenaEnergijaZaHlajenjeHVACKrogotokRow, Element element)
            : base(element)
        {
            // The row is stored before LoadFromRow is called because InternalLoadFromRow reads
            // every value from this field; a null row would make it throw NullReferenceException.
            this.dovedenaEnergijaZaHlajenjeHVACKrogotokRow = dovedenaEnergijaZaHlajenjeHVACKrogotokRow;

            LoadFromRow();
        }
        #endregion
        #endregion


        /// <summary>
        /// Refreshes the four identity fields. The detail ID comes from the row, the element ID
        /// from the typed owner, and the Cona and project IDs from walking Cona and then
        /// Cona.Projekt. No step is null-checked, so the row, the typed owner, its Cona and that
        /// Cona's Projekt must all be set.
        /// </summary>
        public override void ReloadID()
        {
            // Fields are assigned directly rather than through the setters, so a reload leaves
            // Modified untouched.
            elementPodrobnostID = DovedenaEnergijaZaHlajenjeHVACKrogotokRow.ElementPodrobnostID;
            elementID = DovedenaEnergijaZaHlajenje.ElementID;
            conaID = DovedenaEnergijaZaHlajenje.Cona.ConaID;
            projektID = DovedenaEnergijaZaHlajenje.Cona.Projekt.ProjektID;
        }

        /// <summary>
        /// Finds the RegulacijeCrpalkeDEZH row whose key equals RegulacijaCrpalkeDEZHID and returns
        /// its description column. The FindBy result is dereferenced without a null check, so the
        /// ID must match an existing row.
        /// </summary>
        public string RegulacijaCrpalkeDEZHOpis
        {
            get
            {
                return SifrantiDataSet.RegulacijeCrpalkeDEZH.FindByRegulacijaCrpalkeDEZHID(RegulacijaCrpalkeDEZHID).RegulacijaCrpalkeDEZH;
            }
        }

        /// <summary>
        /// This property uses the same lookup pattern on the TipiKoncnegaPrenosnikaDEZH table.
        /// After a null load or an empty import the key is 1, so key 1 is the one that must
        /// resolve.
        /// </summary>
        public string TipKoncnegaPrenosnikaDEZHOpis
        {
            get
            {
                return SifrantiDataSet.TipiKoncnegaPrenosnikaDEZH.FindByTipKoncnegaPrenosnikaDEZHID(TipKoncnegaPrenosnikaDEZHID).TipKoncnegaPrenosnikaDEZH;
            }
        }

        /// <summary>
        /// This is the same lookup on TipiUparjalnikaDEZH, keyed by TipUparjalnikaDEZHID.
        /// </summary>
        public string TipUparjalnikaDEZHOpis
        {
            get
            {
                return SifrantiDataSet.TipiUparjalnikaDEZH.FindByTipUparjalnikaDEZHID(TipUparjalnikaDEZHID).TipUparjalnikaDEZH;
            }
        }

        /// <summary>
        /// This is the same lookup on TipiKrogotokovDEZH, keyed by TipKrogotokaDEZHID.
        /// </summary>
        public string TipKrogotokaDEZHOpis
        {
            get
            {
                return SifrantiDataSet.TipiKrogotokovDEZH.FindByTipKrogotokaDEZHID(TipKrogotokaDEZHID).TipKrogotokaDEZH;
            }
        }

        /// <summary>
        /// Each setter from here on assigns Modified the comparison of the stored and new value
        /// before storing. For example, setting ElementPodrobnostID from 5 to 7 assigns true, while
        /// setting it from 5 to 5 assigns false.
        /// </summary>
        public int ElementPodrobnostID
        {
            get { return elementPodrobnostID; }
            set
            {
                Modified = (elementPodrobnostID != value);
                elementPodrobnostID = value;
            }
        }

        public int ProjektID
        {
            get { return projektID; }
            set
            {
                Modified = (projektID != value);
                projektID = value;
            }
        }

        public int ElementID
        {
            get { return elementID; }
            set
            {
                Modified = (elementID != value);
                elementID = value;
            }
        }

        public int ConaID
        {
            get { return conaID; }
            set
            {
                Modified = (conaID != value);
                conaID = value;
            }
        }

        /// <summary>
        /// Tip is a byte, range 0 to 255. XML import parses it with XmlConvert.ToByte, which throws
        /// OverflowException for text such as 300.
        /// </summary>
        public byte Tip
        {
            get { return tip; }
            set
            {
                Modified = (tip != value);
                tip = value;
            }
        }

        public int TipKrogotokaDEZHID
        {
            get { return tipKrogotokaDEZHID; }
            set
            {
                Modified = (tipKrogotokaDEZHID != value);
                tipKrogotokaDEZHID = value;
            }
        }

        /// <summary>
        /// A bool flag that loads and imports as false when the column is null or the element is
        /// missing or empty.
        /// </summary>
        public bool HidravlicnoUravnotezenSistem
        {
            get { return hidravlicnoUravnotezenSistem; }
            set
            {
                Modified = (hidravlicnoUravnotezenSistem != value);
                hidravlicnoUravnotezenSistem = value;
            }
        }

        /// <summary>
        /// The double setters compare exactly. Storing 0.1 + 0.2 over a held 0.3 counts as a
        /// change, because the two doubles differ in their last bit.
        /// </summary>
        public double fabgl
        {
            get { return _fabgl; }
            set
            {
                Modified = (_fabgl != value);
                _fabgl = value;
            }
        }

        public double roc
        {
            get { return _roc; }
            set
            {
                Modified = (_roc != value);
                _roc = value;
            }
        }

        public double cpc
        {
            get { return _cpc; }
            set
            {
                Modified = (_cpc != value);
                _cpc = value;
            }
        }

        public double DeltaThetac
        {
            get { return deltaThetac; }
            set
            {
                Modified = (deltaThetac != value);
                deltaThetac = value;
            }
        }

        public double Deltapc
        {
            get { return deltapc; }
            set
            {
                Modified = (deltapc != value);
                deltapc = value;
            }
        }

        public int TipUparjalnikaDEZHID
        {
            get { return tipUparjalnikaDEZHID; }
            set
            {
                Modified = (tipUparjalnikaDEZHID != value);
                tipUparjalnikaDEZHID = value;
            }
        }

        public int TipKoncnegaPrenosnikaDEZHID
        {
            get { return tipKoncnegaPrenosnikaDEZHID; }
            set
            {
                Modified = (tipKoncnegaPrenosnikaDEZHID != value);
                tipKoncnegaPrenosnikaDEZHID = value;
            }
        }

        public double b
        {
            get { return _b; }
            set
            {
                Modified = (_b != value);
                _b = value;
            }
        }

        /// <summary>
        /// A bool flag with the same false default as HidravlicnoUravnotezenSistem.
        /// </summary>
        public bool ZnanaCrpalka
        {
            get { return znanaCrpalka; }
            set
            {
                Modified = (znanaCrpalka != value);
                znanaCrpalka = value;
            }
        }

        public int RegulacijaCrpalkeDEZHID
        {
            get { return regulacijaCrpalkeDEZHID; }
            set
            {
                Modified = (regulacijaCrpalkeDEZHID != value);
                regulacijaCrpalkeDEZHID = value;
            }
        }

        public double Ppump
        {
            get { return ppump; }
            set
            {
                Modified = (ppump != value);
                ppump = value;
            }
        }

        #region protected htmos
        /// <summary>
        /// Copies every column into the fields, bypassing the setters so loading does not touch
        /// Modified. Each nullable column is tested with its Is...Null method first, because a
        /// typed row throws StrongTypingException when a null column is read. Nulls become 1 for ID
        /// columns, 0 for Tip and the doubles, and false for the flags. For example, a row with
        /// null TipUparjalnikaDEZHID and Ppump 2.5 loads as tipUparjalnikaDEZHID 1 and ppump 2.5.
        /// </summary>
        protected override void InternalLoadFromRow()
        {
            // ElementPodrobnostID is read with no null test, so the row must already hold a value
            // in that column.
            elementPodrobnostID = dovedenaEnergijaZaHlajenjeHVACKrogotokRow.ElementPodrobnostID;
            if (dovedenaEnergijaZaHlajenjeHVACKrogotokRow.IsProjektIDNull()) projektID = 1; else projektID = dovedenaEnergijaZaHlajenjeHVACKrogotokRow.ProjektID;
            if (dovedenaEnergijaZaHlajenjeHVACKrogotokRow.IsElementIDNull()) elementID = 1; else elementID = dovedenaEnergijaZaHlajenjeHVACKrogotokRow.ElementID;
            if (dovedenaEnergijaZaHlajenjeHVACKrogotokRow.IsConaIDNull()) conaID = 1; else conaID = dovedenaEnergijaZaHlajenjeHVACKrogotokRow.ConaID;
            if (dovedenaEnergijaZaHlajenjeHVACKrogotokRow.IsTipNull()) tip = 0; else tip = dovedenaEnergijaZaHlajenjeHVACKrogotokRow.Tip;
            if (dovedenaEnergijaZaHlajenjeHVACKrogotokRow.IsTipKrogotokaDEZHIDNull()) tipKrogotokaDEZHID = 1; else tipKrogotokaDEZHID = dovedenaEnergijaZaHlajenjeHVACKrogotokRow.TipKrogotokaDEZHID;
            if (dovedenaEnergijaZaHlajenjeHVACKrogotokRow.IsHidravlicnoUravnotezenSistemNull()) hidravlicnoUravnotezenSistem = false; else hidravlicnoUravnotezenSistem = dovedenaEnergijaZaHlajenjeHVACKrogotokRow.HidravlicnoUravnotezenSistem;
            if (dovedenaEnergijaZaHlajenjeHVACKrogotokRow.IsfabglNull()) _fabgl = 0; else _fabgl = dovedenaEnergijaZaHlajenjeHVACKrogotokRow.fabgl;
            if (dovedenaEnergijaZaHlajenjeHVACKrogotokRow.IsrocNull()) _roc = 0; else _roc = dovedenaEnergijaZaHlajenjeHVACKrogotokRow.roc;
            if (dovedenaEnergijaZaHlajenjeHVACKrogotokRow.IscpcNull()) _cpc = 0; else _cpc = dovedenaEnergijaZaHlajenjeHVACKrogotokRow.cpc;
            if (dovedenaEnergijaZaHlajenjeHVACKrogotokRow.IsDeltaThetacNull()) deltaThetac = 0; else deltaThetac = dovedenaEnergijaZaHlajenjeHVACKrogotokRow.DeltaThetac;
            if (dovedenaEnergijaZaHlajenjeHVACKrogotokRow.IsDeltapcNull()) deltapc = 0; else deltapc = dovedenaEnergijaZaHlajenjeHVACKrogotokRow.Deltapc;
            if (dovedenaEnergijaZaHlajenjeHVACKrogotokRow.IsTipUparjalnikaDEZHIDNull()) tipUparjalnikaDEZHID = 1; else tipUparjalnikaDEZHID = dovedenaEnergijaZaHlajenjeHVACKrogotokRow.TipUparjalnikaDEZHID;
            if (dovedenaEnergijaZaHlajenjeHVACKrogotokRow.IsTipKoncnegaPrenosnikaDEZHIDNull()) tipKoncnegaPrenosnikaDEZHID = 1; else tipKoncnegaPrenosnikaDEZHID = dovedenaEnergijaZaHlajenjeHVACKrogotokRow.TipKoncnegaPrenosnikaDEZHID;
            if (dovedenaEnergijaZaHlajenjeHVACKrogotokRow.IsbNull()) _b = 0; else _b = dovedenaEnergijaZaHlajenjeHVACKrogotokRow.b;
            if (dovedenaEnergijaZaHlajenjeHVACKrogotokRow.IsZnanaCrpalkaNull()) znanaCrpalka = false; else znanaCrpalka = dovedenaEnergijaZaHlajenjeHVACKrogotokRow.ZnanaCrpalka;
            if (dovedenaEnergijaZaHlajenjeHVACKrogotokRow.IsRegulacijaCrpalkeDEZHIDNull()) regulacijaCrpalkeDEZHID = 1; else regulacijaCrpalkeDEZHID = dovedenaEnergijaZaHlajenjeHVACKrogotokRow.RegulacijaCrpalkeDEZHID;
            if (dovedenaEnergijaZaHlajenjeHVACKrogotokRow.IsPpumpNull()) ppump = 0; else ppump = dovedenaEnergijaZaHlajenjeHVACKrogotokRow.Ppump;
            // napakaID is not declared in this class; it is the inherited field behind NapakaID
            // and gets the same 1 default as the other IDs.
            if (dovedenaEnergijaZaHlajenjeHVACKrogotokRow.IsNapakaIDNull()) napakaID = 1; else napakaID = dovedenaEnergijaZaHlajenjeHVACKrogotokRow.NapakaID;
        }

        /// <summary>
        /// Writes the fields back into the same row as plain values. A column that was null on load
        /// is therefore non-null after a save: a null Deltapc loads as 0 and is stored back as 0.
        /// </summary>
        protected override void InternalSaveToRow()
        {
            // ElementPodrobnostID is not written. The row keeps its own value, and both
            // InternalLoadFromRow and ReloadID copy from that column.
            dovedenaEnergijaZaHlajenjeHVACKrogotokRow.ProjektID = projektID;
            dovedenaEnergijaZaHlajenjeHVACKrogotokRow.ElementID = elementID;
            dovedenaEnergijaZaHlajenjeHVACKrogotokRow.ConaID = conaID;
            dovedenaEnergijaZaHlajenjeHVACKrogotokRow.Tip = tip;
            dovedenaEnergijaZaHlajenjeHVACKrogotokRow.TipKrogotokaDEZHID = tipKrogotokaDEZHID;
            dovedenaEnergijaZaHlajenjeHVACKrogotokRow.HidravlicnoUravnotezenSistem = hidravlicnoUravnotezenSistem;
            dovedenaEnergijaZaHlajenjeHVACKrogotokRow.fabgl = _fabgl;
            dovedenaEnergijaZaHlajenjeHVACKrogotokRow.roc = _roc;
            dovedenaEnergijaZaHlajenjeHVACKrogotokRow.cpc = _cpc;
            dovedenaEnergijaZaHlajenjeHVACKrogotokRow.DeltaThetac = deltaThetac;
            dovedenaEnergijaZaHlajenjeHVACKrogotokRow.Deltapc = deltapc;
            dovedenaEnergijaZaHlajenjeHVACKrogotokRow.TipUparjalnikaDEZHID = tipUparjalnikaDEZHID;
            dovedenaEnergijaZaHlajenjeHVACKrogotokRow.TipKoncnegaPrenosnikaDEZHID = tipKoncnegaPrenosnikaDEZHID;
            dovedenaEnergijaZaHlajenjeHVACKrogotokRow.b = _b;
            dovedenaEnergijaZaHlajenjeHVACKrogotokRow.ZnanaCrpalka = znanaCrpalka;
            dovedenaEnergijaZaHlajenjeHVACKrogotokRow.RegulacijaCrpalkeDEZHID = regulacijaCrpalkeDEZHID;
            dovedenaEnergijaZaHlajenjeHVACKrogotokRow.Ppump = ppump;
            dovedenaEnergijaZaHlajenjeHVACKrogotokRow.NapakaID = napakaID;
        }

        protected override void InternalExportToXML(XmlElement parentElement)
        {
            // Nodes are created through the parent's OwnerDocument because AppendChild throws
            // ArgumentException for a node created by a different document.
            XmlElement podatkovniElement = parentElement.OwnerDocument.CreateElement("DovedenaEnergijaZaHlajenjeHVACKrogotok");

            XmlElement e = null;
            e = podatkovniElement.OwnerDocument.CreateElement("ElementPodrobnostID");
            if (ElementPodrobnostID != -1)
                e.AppendChild(podatkovniElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(ElementPodrobnostID)));

            e = podatkovniElement.OwnerDocument.CreateElement("ProjektID");
            // The -1 test leaves the child empty, so it serializes in the short form <ProjektID
            // />. Values only equal -1 when a setter or the row supplied it, since null columns
            // load as 1.
            if (ProjektID != -1)
                e.AppendChild(podatkovniElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(ProjektID)));
            podatkovniElement.AppendChild(e);

            e = podatkovniElement.OwnerDocument.CreateElement("ElementID");
            if (ElementID != -1)
                e.AppendChild(podatkovniElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(ElementID)));
            podatkovniElement.AppendChild(e);

            e = podatkovniElement.OwnerDocument.CreateElement("ConaID");
            if (ConaID != -1)
                e.AppendChild(podatkovniElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(ConaID)));
            podatkovniElement.AppendChild(e);

            // Tip, the flags and the doubles have no sentinel test and always carry text.
            e = podatkovniElement.OwnerDocument.CreateElement("Tip");
            e.AppendChild(podatkovniElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Tip)));
            podatkovniElement.AppendChild(e);

            // Round trip: a TipKrogotokaDEZHID of -1 exports as an empty element, and
            // InternalImportFromXML reads an empty element as 1, so -1 comes back as 1.
            e = podatkovniElement.OwnerDocument.CreateElement("TipKrogotokaDEZHID");
            if (TipKrogotokaDEZHID != -1)
                e.AppendChild(podatkovniElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(TipKrogotokaDEZHID)));
            podatkovniElement.AppendChild(e);

            e = podatkovniElement.OwnerDocument.CreateElement("HidravlicnoUravnotezenSistem");
            // XmlConvert.ToString writes a bool as lowercase true or false, which is the form
            // XmlConvert.ToBoolean reads back.
            e.AppendChild(podatkovniElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(HidravlicnoUravnotezenSistem)));
            podatkovniElement.AppendChild(e);

            e = podatkovniElement.OwnerDocument.CreateElement("fabgl");
            e.AppendChild(podatkovniElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(fabgl)));
            podatkovniElement.AppendChild(e);

            e = podatkovniElement.OwnerDocument.CreateElement("roc");
            e.AppendChild(podatkovniElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(roc)));
            podatkovniElement.AppendChild(e);

            e = podatkovniElement.OwnerDocument.CreateElement("cpc");
            e.AppendChild(podatkovniElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(cpc)));
            podatkovniElement.AppendChild(e);

            e = podatkovniElement.OwnerDocument.CreateElement("DeltaThetac");
            e.AppendChild(podatkovniElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(DeltaThetac)));
            podatkovniElement.AppendChild(e);

            e = podatkovniElement.OwnerDocument.CreateElement("Deltapc");
            e.AppendChild(podatkovniElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Deltapc)));
            podatkovniElement.AppendChild(e);

            e = podatkovniElement.OwnerDocument.CreateElement("TipUparjalnikaDEZHID");
            if (TipUparjalnikaDEZHID != -1)
                e.AppendChild(podatkovniElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(TipUparjalnikaDEZHID)));
            podatkovniElement.AppendChild(e);

            e = podatkovniElement.OwnerDocument.CreateElement("TipKoncnegaPrenosnikaDEZHID");
            if (TipKoncnegaPrenosnikaDEZHID != -1)
                e.AppendChild(podatkovniElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(TipKoncnegaPrenosnikaDEZHID)));
            podatkovniElement.AppendChild(e);

            e = podatkovniElement.OwnerDocument.CreateElement("b");
            e.AppendChild(podatkovniElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(b)));
            podatkovniElement.AppendChild(e);

            e = podatkovniElement.OwnerDocument.CreateElement("ZnanaCrpalka");
            e.AppendChild(podatkovniElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(ZnanaCrpalka)));
            podatkovniElement.AppendChild(e);

            e = podatkovniElement.OwnerDocument.CreateElement("RegulacijaCrpalkeDEZHID");
            // The lookup IDs share the -1 rule with the identity IDs, so the three ...DEZHID
            // children after TipKrogotokaDEZHID can also be empty.
            if (RegulacijaCrpalkeDEZHID != -1)
                e.AppendChild(podatkovniElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(RegulacijaCrpalkeDEZHID)));
            podatkovniElement.AppendChild(e);

            e = podatkovniElement.OwnerDocument.CreateElement("Ppump");
            e.AppendChild(podatkovniElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Ppump)));
            podatkovniElement.AppendChild(e);

            e = podatkovniElement.OwnerDocument.CreateElement("NapakaID");
            // NapakaID, read through the inherited property, follows the same -1 rule as the other
            // IDs.
            if (NapakaID != -1)
                e.AppendChild(podatkovniElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(NapakaID)));
            podatkovniElement.AppendChild(e);

            // The finished element is attached to the parent only after all its children are
            // built, so the parent gains one complete child in a single step.
            parentElement.AppendChild(podatkovniElement);
        }

        /// <summary>
        /// Reads values from direct children of the given element, which must be the
        /// DovedenaEnergijaZaHlajenjeHVACKrogotok element itself because SelectSingleNode is given
        /// bare relative names. Fields are assigned directly, so Modified is not touched. A missing
        /// child and a short-form empty child both give the default: 1 for IDs, 0 for Tip and the
        /// doubles, false for the flags. Any other text is parsed with XmlConvert, which throws
        /// FormatException on bad input.
        /// </summary>
        protected override void InternalImportFromXML(XmlElement element, XMLImportHelper importHelper)
        {
            XmlElement e = null;

            // IsEmpty is true only for the short form <Tip/>. <Tip></Tip> has IsEmpty false and
            // empty InnerText, which ToByte rejects with FormatException.
            e = (XmlElement)element.SelectSingleNode("Tip");
            if (e != null)
            {
                if (e.IsEmpty)
                    tip = 0;
                else
                    tip = XmlConvert.ToByte(e.InnerText);
            }
            else
                tip = 0;

            // For example, <TipKrogotokaDEZHID>3</TipKrogotokaDEZHID> gives 3, while
            // <TipKrogotokaDEZHID/> or no such child gives 1.
            e = (XmlElement)element.SelectSingleNode("TipKrogotokaDEZHID");
            if (e != null)
            {
                if (e.IsEmpty)
                    tipKrogotokaDEZHID = 1;
                else
                    tipKrogotokaDEZHID = XmlConvert.ToInt32(e.InnerText);
            }
            else
                tipKrogotokaDEZHID = 1;

            // XmlConvert.ToBoolean accepts only true, false, 1 and 0 after trimming whitespace, so
            // True with a capital letter throws FormatException.
            e = (XmlElement)element.SelectSingleNode("HidravlicnoUravnotezenSistem");
            if (e != null)
            {
                if (e.IsEmpty)
                    hidravlicnoUravnotezenSistem = false;
                else
                    hidravlicnoUravnotezenSistem = XmlConvert.ToBoolean(e.InnerText);
            }
            else
                hidravlicnoUravnotezenSistem = false;

            // Doubles parse with invariant rules, so the text 2,5 throws FormatException instead
            // of reading as 2.5.
            e = (XmlElement)element.SelectSingleNode("fabgl");
            if (e != null)
            {
                if (e.IsEmpty)
                    _fabgl = 0;
                else
                    _fabgl = XmlConvert.ToDouble(e.InnerText);
            }
            else
                _fabgl = 0;

            e = (XmlElement)element.SelectSingleNode("roc");
            if (e != null)
            {
                if (e.IsEmpty)
                    _roc = 0;
                else
                    _roc = XmlConvert.ToDouble(e.InnerText);
            }
            else
                _roc = 0;

            e = (XmlElement)element.SelectSingleNode("cpc");
            if (e != null)
            {
                if (e.IsEmpty)
                    _cpc = 0;
                else
                    _cpc = XmlConvert.ToDouble(e.InnerText);
            }
            else
                _cpc = 0;

            e = (XmlElement)element.SelectSingleNode("DeltaThetac");
            if (e != null)
            {
                if (e.IsEmpty)
                    deltaThetac = 0;
                else
                    deltaThetac = XmlConvert.ToDouble(e.InnerText);
            }
            else
                deltaThetac = 0;

            // A value exported as INF or NaN reads back as the matching special double rather than
            // failing.
            e = (XmlElement)element.SelectSingleNode("Deltapc");
            if (e != null)
            {
                if (e.IsEmpty)
                    deltapc = 0;
                else
                    deltapc = XmlConvert.ToDouble(e.InnerText);
            }
            else
                deltapc = 0;

            e = (XmlElement)element.SelectSingleNode("TipUparjalnikaDEZHID");
            if (e != null)
            {
                if (e.IsEmpty)
                    tipUparjalnikaDEZHID = 1;
                else
                    tipUparjalnikaDEZHID = XmlConvert.ToInt32(e.InnerText);
            }
            else
                tipUparjalnikaDEZHID = 1;

            e = (XmlElement)element.SelectSingleNode("TipKoncnegaPrenosnikaDEZHID");
            if (e != null)
            {
                if (e.IsEmpty)
                    tipKoncnegaPrenosnikaDEZHID = 1;
                else
                    tipKoncnegaPrenosnikaDEZHID = XmlConvert.ToInt32(e.InnerText);
            }
            else
                tipKoncnegaPrenosnikaDEZHID = 1;

            e = (XmlElement)element.SelectSingleNode("b");
            if (e != null)
            {
                if (e.IsEmpty)
                    _b = 0;
                else
                    _b = XmlConvert.ToDouble(e.InnerText);
            }
            else
                _b = 0;

            // This flag is read with the same rules as HidravlicnoUravnotezenSistem.
            e = (XmlElement)element.SelectSingleNode("ZnanaCrpalka");
            if (e != null)
            {
                if (e.IsEmpty)
                    znanaCrpalka = false;
                else
                    znanaCrpalka = XmlConvert.ToBoolean(e.InnerText);
            }
            else
                znanaCrpalka = false;

            // The last lookup ID read here; like the others it becomes 1 when its child is empty
            // or missing, never -1.
            e = (XmlElement)element.SelectSingleNode("RegulacijaCrpalkeDEZHID");
            if (e != null)
            {
                if (e.IsEmpty)
                    regulacijaCrpalkeDEZHID = 1;
                else
                    regulacijaCrpalkeDEZHID = XmlConvert.ToInt32(e.InnerText);
            }
            else
                regulacijaCrpalkeDEZHID = 1;

            // Ppump is read like the other doubles, defaulting to 0.
            e = (XmlElement)element.SelectSingleNode("Ppump");
            if (e != null)
            {
                if (e.IsEmpty)
                    ppump = 0;
                else
                    ppump = XmlConvert.ToDouble(e.InnerText);
            }
            else
                ppump = 0;

            // napakaID follows the ID rule: an empty or missing child gives 1, and an exported -1
            // therefore returns as 1.
            e = (XmlElement)element.SelectSingleNode("NapakaID");
            if (e != null)
            {
                if (e.IsEmpty)
                    napakaID = 1;
                else
                    napakaID = XmlConvert.ToInt32(e.InnerText);
            }
            else
                napakaID = 1;
        }
        #endregion
    }
}

/*
 * Keeps one month's heat-distribution results for a heating distribution subsystem element and
 * moves them between a typed ProjektDataSet row, its own fields and XML. The constructor stores
 * the row and calls the base LoadFromRow. InternalLoadFromRow copies the row's columns into fields
 * and turns null columns into defaults. Property setters pass a changed-or-not flag to Modified.
 * InternalSaveToRow writes every field back into the same row. InternalExportToXML writes one
 * child element per stored column, in a fixed order. Welektrika and Qf live only in memory:
 * neither the row code nor the XML code touches them.
 */
using System.Xml;

using Telnolio.DataSets;

namespace Telnolio.ProjektObjects
{
    public class PodsistemRazvodOgrevalnegaSistemaMesecniRezultat : MesecniRezultatElementa
    {
        /// <summary>
        /// The row this object reads from and writes to. InternalLoadFromRow and InternalSaveToRow
        /// both use it directly, so it must be non-null before either runs.
        /// </summary>
        DataSets.ProjektDataSet.PodsistemRazvodOgrevalnegaSistemaMesecniRezultatiRow podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow;
        public ProjektDataSet.PodsistemRazvodOgrevalnegaSistemaMesecniRezultatiRow PodsistemRazvodOgrevalnegaSistemaMesecniRezultatRow
        {
            get { return podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow; }
            // Replacing the row does not reload the fields. The next InternalSaveToRow writes the
            // values currently held into the new row, overwriting whatever that row held.
            set { podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow = value; }
        }

        /// <summary>
        /// The as-cast gives null when the base Element is some other type. Members that go through
        /// this property, such as ReloadID, then throw NullReferenceException.
        /// </summary>
        public PodsistemRazvodOgrevalnegaSistema PodsistemRazvodOgrevalnegaSistema { get { return this.Element as PodsistemRazvodOgrevalnegaSistema; } }

        /// <summary>
        /// The row is stored before LoadFromRow is called so that the load step has a row to read.
        /// The element is passed to the base class.
        /// </summary>
        public PodsistemRazvodOgrevalnegaSistemaMesecniRezultat(DataSets.ProjektDataSet.PodsistemRazvodOgrevalnegaSistemaMesecniRezultatiRow podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow, Element element)
            : base(element)
        {
            this.podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow = podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow;
            LoadFromRow();
        }

        /// <summary>
        /// Takes the IDs from the owning subsystem and its project rather than from the row. It
        /// assigns the backing fields directly, so Modified is not changed. The new values reach
        /// the row only when InternalSaveToRow next runs. The element must be a
        /// PodsistemRazvodOgrevalnegaSistema and its Projekt must be non-null, or this throws.
        /// </summary>
        public override void ReloadID()
        {
            elementID = this.PodsistemRazvodOgrevalnegaSistema.ElementID;
            projektID = this.PodsistemRazvodOgrevalnegaSistema.Projekt.ProjektID;
        }

        #region ProjektObjectsAppdependent

        /// <summary>
        /// Welektrika and Qf are plain fields: setting them does not touch Modified. They are never
        /// loaded from the row, saved to it or exported, so they start at 0 and are lost once the
        /// object is discarded.
        /// </summary>
        double welektrika;
        /// <summary>
        /// Električna omrežna energija [kWh];
        /// Krajevna energija (Opomba: Izračun se ne izvaja v tej moduli)
        /// </summary>
        public double Welektrika
        {
            get { return welektrika; }
            set { welektrika = value; }
        }

        double qf;
        /// <summary>
        /// Celotne izgube razvoda [kWh];
        /// Izgube v tej moduli predstavljajo vsoto vseh spodaj navedenih idealnih in realnih izgub
        /// </summary>
        public double Qf
        {
            get { return qf; }
            set { qf = value; }
        }
        #endregion
        #region Database

        /// <summary>
        /// In InternalExportToXML, a value of -1 in this field or in the other three ID fields
        /// produces an empty element instead of a number.
        /// </summary>
        int rezultatID;
        public int RezultatID
        {
            get { return rezultatID; }
            // Each setter compares the old and new value before storing. Assigning the value a
            // property already holds leaves the stored value and Modified as they were.
            set { Modified = !(rezultatID == value); rezultatID = value; }

        }

        int projektID;
        public int ProjektID
        {
            get { return projektID; }
            // Each assignment overwrites Modified instead of adding to it. For example, setting
            // ProjektID from 3 to 5 passes true, and a later ProjektID = 5 passes false. What
            // Modified keeps after that depends on its own implementation.
            set { Modified = !(projektID == value); projektID = value; }
        }

        int elementID;
        public int ElementID
        {
            get { return elementID; }
            set { Modified = !(elementID == value); elementID = value; }
        }

        int mesecID;
        public int MesecID
        {
            get { return mesecID; }
            set { Modified = !(mesecID == value); mesecID = value; }
        }

        /// <summary>
        /// Stored as byte, so only 0 to 255 fit. Loading and saving keep the byte type end to end,
        /// and a null column loads as 0.
        /// </summary>
        byte zacetekOgrevanjaVMesecu;
        public byte ZacetekOgrevanjaVMesecu
        {
            get { return zacetekOgrevanjaVMesecu; }
            set { Modified = !(zacetekOgrevanjaVMesecu == value); zacetekOgrevanjaVMesecu = value; }
        }

        byte konecOgrevanjaVMesecu;
        public byte KonecOgrevanjaVMesecu
        {
            get { return konecOgrevanjaVMesecu; }
            set { Modified = !(konecOgrevanjaVMesecu == value); konecOgrevanjaVMesecu = value; }
        }

        int dniOgrevanja;
        public int DniOgrevanja
        {
            get { return dniOgrevanja; }
            set { Modified = !(dniOgrevanja == value); dniOgrevanja = value; }
        }

        int dni;
        public int Dni
        {
            get { return dni; }
            set { Modified = !(dni == value); dni = value; }
        }

        double whde;
        public double Whde
        {
            get { return whde; }
            // The double setters use exact ==. For example, 12.5 assigned over 12.5 passes false,
            // and 12.5000001 passes true. NaN never equals itself, so assigning NaN passes true
            // even when the field already holds NaN.
            set { Modified = !(whde == value); whde = value; }
        }

        double whdhydr;
        public double Whdhydr
        {
            get { return whdhydr; }
            set { Modified = !(whdhydr == value); whdhydr = value; }
        }

        /// <summary>
        /// The property, the row column and the XML element all use the lowercase name ehde. The
        /// backing field carries an underscore so that its name differs from the property.
        /// </summary>
        double _ehde;
        public double ehde
        {
            get { return _ehde; }
            set { Modified = !(_ehde == value); _ehde = value; }
        }

        double qhdrhhaux;
        public double Qhdrhhaux
        {
            get { return qhdrhhaux; }
            set { Modified = !(qhdrhhaux == value); qhdrhhaux = value; }
        }

        double qhdrhhauxd;
        public double Qhdrhhauxd
        {
            get { return qhdrhhauxd; }
            set { Modified = !(qhdrhhauxd == value); qhdrhhauxd = value; }
        }

        double qhdrhhauxi;
        public double Qhdrhhauxi
        {
            get { return qhdrhhauxi; }
            set { Modified = !(qhdrhhauxi == value); qhdrhhauxi = value; }
        }

        double qhd;
        public double Qhd
        {
            get { return qhd; }
            set { Modified = !(qhd == value); qhd = value; }
        }

        double qhdrhh;
        public double Qhdrhh
        {
            get { return qhdrhh; }
            set { Modified = !(qhdrhh == value); qhdrhh = value; }
        }

        double qhduhh;
        public double Qhduhh
        {
            get { return qhduhh; }
            set { Modified = !(qhduhh == value); qhduhh = value; }
        }

        double qhdl;
        public double Qhdl
        {
            get { return qhdl; }
            set { Modified = !(qhdl == value); qhdl = value; }
        }

        double qdrhh;
        public double Qdrhh
        {
            get { return qdrhh; }
            set { Modified = !(qdrhh == value); qdrhh = value; }
        }

        double qrhhd;
        public double Qrhhd
        {
            get { return qrhhd; }
            set { Modified = !(qrhhd == value); qrhhd = value; }
        }

        double qhind;
        public double Qhind
        {
            get { return qhind; }
            set { Modified = !(qhind == value); qhind = value; }
        }

        double betahdM;
        public double BetahdM
        {
            get { return betahdM; }
            set { Modified = !(betahdM == value); betahdM = value; }
        }

        /// <summary>
        /// Fills the fields straight from the row without going through the setters, so loading
        /// does not change Modified. RezultatID and ElementID are read without a null check, so the
        /// row must carry values for them. Every other column is checked with its Is...Null method
        /// first.
        /// </summary>
        protected override void InternalLoadFromRow()
        {
            rezultatID = podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.RezultatID;

            // A null ProjektID or MesecID becomes 1, not 0. For example, a row with no MesecID
            // loads as MesecID = 1, and the export then writes <MesecID>1</MesecID>.
            if (podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.IsProjektIDNull())
                projektID = 1;
            else
                projektID = podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.ProjektID;

            elementID = podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.ElementID;

            if (podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.IsMesecIDNull())
                mesecID = 1;
            else
                mesecID = podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.MesecID;

            // The remaining nullable columns (the day bounds, both day counts and all the energy
            // values) fall back to 0 when null. After loading, a null and a stored zero can no
            // longer be told apart.
            if (podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.IsZacetekOgrevanjaVMesecuNull())
                zacetekOgrevanjaVMesecu = 0;
            else
                zacetekOgrevanjaVMesecu = podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.ZacetekOgrevanjaVMesecu;

            if (podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.IsKonecOgrevanjaVMesecuNull())
                konecOgrevanjaVMesecu = 0;
            else
                konecOgrevanjaVMesecu = podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.KonecOgrevanjaVMesecu;

            if (podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.IsDniOgrevanjaNull())
                dniOgrevanja = 0;
            else
                dniOgrevanja = podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.DniOgrevanja;

            if (podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.IsDniNull())
                dni = 0;
            else
                dni = podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.Dni;

            if (podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.IsWhdeNull())
                whde = 0;
            else
                whde = podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.Whde;

            if (podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.IsWhdhydrNull())
                whdhydr = 0;
            else
                whdhydr = podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.Whdhydr;

            if (podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.IsehdeNull())
                _ehde = 0;
            else
                _ehde = podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.ehde;

            if (podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.IsQhdrhhauxNull())
                qhdrhhaux = 0;
            else
                qhdrhhaux = podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.Qhdrhhaux;

            if (podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.IsQhdrhhauxdNull())
                qhdrhhauxd = 0;
            else
                qhdrhhauxd = podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.Qhdrhhauxd;

            if (podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.IsQhdrhhauxiNull())
                qhdrhhauxi = 0;
            else
                qhdrhhauxi = podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.Qhdrhhauxi;

            if (podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.IsQhdNull())
                qhd = 0;
            else
                qhd = podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.Qhd;

            if (podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.IsQhdrhhNull())
                qhdrhh = 0;
            else
                qhdrhh = podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.Qhdrhh;

            if (podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.IsQhduhhNull())
                qhduhh = 0;
            else
                qhduhh = podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.Qhduhh;

            if (podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.IsQhdlNull())
                qhdl = 0;
            else
                qhdl = podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.Qhdl;

            if (podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.IsQdrhhNull())
                qdrhh = 0;
            else
                qdrhh = podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.Qdrhh;

            if (podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.IsQrhhdNull())
                qrhhd = 0;
            else
                qrhhd = podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.Qrhhd;

            if (podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.IsQhindNull())
                qhind = 0;
            else
                qhind = podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.Qhind;

            if (podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.IsBetahdMNull())
                betahdM = 0;
            else
                betahdM = podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.BetahdM;
        }

        /// <summary>
        /// Writes all 22 stored fields back into the row in the same order they are loaded.
        /// Welektrika and Qf are not among them. No column is set to DBNull, so a null column read
        /// as 0 or 1 is saved back as that number.
        /// </summary>
        protected override void InternalSaveToRow()
        {
            // RezultatID and the other IDs are written back as they are, including -1 if a field
            // holds it. Any check on those values is left to the row and the DataSet constraints.
            podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.RezultatID = rezultatID;
            podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.ProjektID = projektID;
            podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.ElementID = elementID;
            podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.MesecID = mesecID;
            podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.ZacetekOgrevanjaVMesecu = zacetekOgrevanjaVMesecu;
            podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.KonecOgrevanjaVMesecu = konecOgrevanjaVMesecu;
            podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.DniOgrevanja = dniOgrevanja;
            podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.Dni = dni;
            podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.Whde = whde;
            podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.Whdhydr = whdhydr;
            podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.ehde = _ehde;
            podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.Qhdrhhaux = qhdrhhaux;
            podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.Qhdrhhauxd = qhdrhhauxd;
            podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.Qhdrhhauxi = qhdrhhauxi;
            podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.Qhd = qhd;
            podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.Qhdrhh = qhdrhh;
            podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.Qhduhh = qhduhh;
            podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.Qhdl = qhdl;
            podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.Qdrhh = qdrhh;
            podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.Qrhhd = qrhhd;
            podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.Qhind = qhind;
            podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.BetahdM = betahdM;
        }
        #endregion

        #region XML
        /// <summary>
        /// Builds a single child element under parentElement, named
        /// PodsistemRazvodOgrevalnegaSistemaMesecniRezultat. It holds one sub-element per stored
        /// column, in the same order as InternalSaveToRow. Every node is created from
        /// parentElement.OwnerDocument, so the new nodes belong to the same XmlDocument as the
        /// parent and can be appended to it. Values are read through the public getters, which
        /// return the fields unchanged.
        /// </summary>
        protected override void InternalExportToXML(XmlElement parentElement)
        {

            XmlElement XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement = parentElement.OwnerDocument.CreateElement("PodsistemRazvodOgrevalnegaSistemaMesecniRezultat");

            // A single variable is reused for each sub-element. Each one is appended before the
            // variable is pointed at the next new element.
            XmlElement child = null;

            child = XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.OwnerDocument.CreateElement("RezultatID");
            // The four ID elements are always written, but they are left empty when the ID is -1.
            // Readers must therefore accept both <RezultatID/> and <RezultatID>42</RezultatID>.
            if (this.RezultatID != -1)
                child.AppendChild(XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.RezultatID)));
            XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.AppendChild(child);

            child = XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.OwnerDocument.CreateElement("ProjektID");
            if (this.ProjektID != -1)
                child.AppendChild(XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ProjektID)));
            XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.AppendChild(child);

            child = XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.OwnerDocument.CreateElement("ElementID");
            if (this.ElementID != -1)
                child.AppendChild(XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ElementID)));
            XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.AppendChild(child);

            child = XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.OwnerDocument.CreateElement("MesecID");
            if (this.MesecID != -1)
                child.AppendChild(XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.MesecID)));
            XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.AppendChild(child);

            child = XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.OwnerDocument.CreateElement("ZacetekOgrevanjaVMesecu");
            // From here on there is no sentinel check: every value is written as text, including
            // the 0 defaults that null columns became at load time.
            child.AppendChild(XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ZacetekOgrevanjaVMesecu)));
            XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.AppendChild(child);

            child = XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.OwnerDocument.CreateElement("KonecOgrevanjaVMesecu");
            child.AppendChild(XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.KonecOgrevanjaVMesecu)));
            XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.AppendChild(child);

            child = XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.OwnerDocument.CreateElement("DniOgrevanja");
            child.AppendChild(XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.DniOgrevanja)));
            XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.AppendChild(child);

            child = XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.OwnerDocument.CreateElement("Dni");
            child.AppendChild(XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Dni)));
            XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.AppendChild(child);

            child = XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.OwnerDocument.CreateElement("Whde");
            // XmlConvert formats doubles independently of the current culture: 1234.5 is written
            // as "1234.5" even where a comma is the decimal separator. Infinity and NaN come out
            // as "INF", "-INF" and "NaN".
            child.AppendChild(XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Whde)));
            XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.AppendChild(child);

            child = XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.OwnerDocument.CreateElement("Whdhydr");
            child.AppendChild(XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Whdhydr)));
            XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.AppendChild(child);

            child = XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.OwnerDocument.CreateElement("ehde");
            child.AppendChild(XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ehde)));
            XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.AppendChild(child);

            child = XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.OwnerDocument.CreateElement("Qhdrhhaux");
            child.AppendChild(XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qhdrhhaux)));
            XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.AppendChild(child);

            child = XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.OwnerDocument.CreateElement("Qhdrhhauxd");
            child.AppendChild(XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qhdrhhauxd)));
            XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.AppendChild(child);

            child = XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.OwnerDocument.CreateElement("Qhdrhhauxi");
            child.AppendChild(XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qhdrhhauxi)));
            XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.AppendChild(child);

            child = XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.OwnerDocument.CreateElement("Qhd");
            child.AppendChild(XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qhd)));
            XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.AppendChild(child);

            child = XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.OwnerDocument.CreateElement("Qhdrhh");
            child.AppendChild(XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qhdrhh)));
            XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.AppendChild(child);

            child = XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.OwnerDocument.CreateElement("Qhduhh");
            child.AppendChild(XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qhduhh)));
            XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.AppendChild(child);

            child = XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.OwnerDocument.CreateElement("Qhdl");
            child.AppendChild(XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qhdl)));
            XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.AppendChild(child);

            child = XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.OwnerDocument.CreateElement("Qdrhh");
            child.AppendChild(XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qdrhh)));
            XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.AppendChild(child);

            child = XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.OwnerDocument.CreateElement("Qrhhd");
            child.AppendChild(XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qrhhd)));
            XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.AppendChild(child);

            child = XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.OwnerDocument.CreateElement("Qhind");
            child.AppendChild(XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qhind)));
            XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.AppendChild(child);

            child = XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.OwnerDocument.CreateElement("BetahdM");
            child.AppendChild(XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.BetahdM)));
            XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement.AppendChild(child);

            // The finished element is attached to the parent only after all its children exist.
            // Calling this twice appends a second, separate result element rather than replacing
            // the first.
            parentElement.AppendChild(XMLPRazvodOgrevalnegaSistemaMesecniRezultatElement);
        }
        #endregion


    }
}

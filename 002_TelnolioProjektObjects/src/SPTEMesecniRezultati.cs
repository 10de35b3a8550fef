/*
 * Holds one set of SPTE result values as plain fields mirrored from a
 * ProjektDataSet.SPTEMesecniRezultatiRow. The constructor stores the row and loads it.
 * InternalLoadFromRow copies columns into the fields and substitutes defaults for nulls,
 * InternalSaveToRow copies the fields back, and InternalExportToXML writes them as children of one
 * SPTEMesecniRezultati node. The public setters report changes through the inherited Modified
 * flag. ReloadID and the load method write the fields directly, so they leave Modified untouched.
 */
#region NAMESPACES

using System.Xml;
using Telnolio.DataSets.ProjektDataSetTableAdapters;
using Telnolio.DataSets;
using System.Xml.Serialization;

#endregion NAMESPACES

namespace Telnolio.ProjektObjects
{
    public class SPTEMesecniRezultati : MesecniRezultatElementa
    {
        #region FIELDS

        /// <summary>
        /// The row this object reads from in InternalLoadFromRow and writes to in
        /// InternalSaveToRow.
        /// </summary>
        ProjektDataSet.SPTEMesecniRezultatiRow spteMesecniRezultatiRow;

        private double qp;
        private int rezultatID;
        private int projektID;
        private int elementID;
        private int mesecID;
        private byte zacetekOgrevanjaVMesecu;
        private byte konecOgrevanjaVMesecu;
        private int dniOgrevanja;
        private int dni;
        private double kolicinaEnergenta;
        private double cenaEnergenta;
        private double emisijeCO2;
        private double qfSPTE;
        private double qfSPTEh;
        private double qfSPTEw;
        private double qfSPTEE;
        private double qfSPTEl;

        #endregion FIELDS

        #region PROPERTIES

        /// <summary>
        /// Replacing the row only swaps the reference; the fields keep their current values, since
        /// this setter runs no load step.
        /// </summary>
        public ProjektDataSet.SPTEMesecniRezultatiRow SPTEMesecniRezultatiRow
        {
            get { return spteMesecniRezultatiRow; }
            set { spteMesecniRezultatiRow = value; }
        }

        /// <summary>
        /// Null when the inherited Element is not an SPTE, because of the as cast; ReloadID
        /// dereferences it and would then throw NullReferenceException.
        /// </summary>
        public SPTE SPTE
        {
            get { return this.Element as SPTE; }
        }

        #endregion PROPERTIES

        #region CONSTRUCTORS

        public SPTEMesecniRezultati(ProjektDataSet.SPTEMesecniRezultatiRow spteMesecniRezultatiRow, Element element)
            : base(element)
        {
            // Assigned before LoadFromRow so that the load step has a row to read from.
            this.spteMesecniRezultatiRow = spteMesecniRezultatiRow;
            LoadFromRow();
        }

        #endregion CONSTRUCTORS

        /// <summary>
        /// Takes both foreign ids from the live SPTE element and its Projekt. It writes the fields
        /// rather than the properties, so Modified is not changed.
        /// </summary>
        public override void ReloadID()
        {
            this.elementID = SPTE.ElementID;
            this.projektID = SPTE.Projekt.ProjektID;
        }

        public double Qp
        {
            get { return qp; }
            set { qp = value; }
        }

        public int RezultatID
        {
            get { return rezultatID; }
            // Each setter assigns Modified the result of the comparison instead of combining it
            // with the earlier value. Changing RezultatID from 5 to 6 passes true, and then
            // setting 6 again passes false.
            set { Modified = this.rezultatID != value; rezultatID = value; }
        }

        public int ProjektID
        {
            get { return projektID; }
            set { Modified = this.projektID != value; projektID = value; }
        }

        public int ElementID
        {
            get { return elementID; }
            set { Modified = this.elementID != value; elementID = value; }
        }

        public int MesecID
        {
            get { return mesecID; }
            set { Modified = this.mesecID != value; mesecID = value; }
        }

        public byte ZacetekOgrevanjaVMesecu
        {
            get { return zacetekOgrevanjaVMesecu; }
            set { Modified = this.zacetekOgrevanjaVMesecu != value; zacetekOgrevanjaVMesecu = value; }
        }

        public byte KonecOgrevanjaVMesecu
        {
            get { return konecOgrevanjaVMesecu; }
            set { Modified = this.konecOgrevanjaVMesecu != value; konecOgrevanjaVMesecu = value; }
        }

        public int DniOgrevanja
        {
            get { return dniOgrevanja; }
            set { Modified = this.dniOgrevanja != value; dniOgrevanja = value; }
        }

        public int Dni
        {
            get { return dni; }
            set { Modified = this.dni != value; dni = value; }
        }

        /// <summary>
        /// Double setters compare with exact !=, so 0.1 + 0.2 replacing 0.3 counts as a change even
        /// though the values look equal.
        /// </summary>
        public double KolicinaEnergenta
        {
            get { return kolicinaEnergenta; }
            set { Modified = this.kolicinaEnergenta != value; kolicinaEnergenta = value; }
        }

        public double CenaEnergenta
        {
            get { return cenaEnergenta; }
            set { Modified = this.cenaEnergenta != value; cenaEnergenta = value; }
        }

        public double EmisijeCO2
        {
            get { return emisijeCO2; }
            set { Modified = this.emisijeCO2 != value; emisijeCO2 = value; }
        }

        public double QfSPTE
        {
            get { return qfSPTE; }
            set { Modified = this.qfSPTE != value; qfSPTE = value; }
        }

        public double QfSPTEh
        {
            get { return qfSPTEh; }
            set { Modified = this.qfSPTEh != value; qfSPTEh = value; }
        }

        public double QfSPTEw
        {
            get { return qfSPTEw; }
            set { Modified = this.qfSPTEw != value; qfSPTEw = value; }
        }

        public double QfSPTEE
        {
            get { return qfSPTEE; }
            set { Modified = this.qfSPTEE != value; qfSPTEE = value; }
        }

        public double QfSPTEl
        {
            get { return qfSPTEl; }
            set { Modified = this.qfSPTEl != value; qfSPTEl = value; }
        }

        /// <summary>
        /// Vsebinsko naloži objekt iz vrstice
        /// </summary>
        protected override void InternalLoadFromRow()
        {
            // RezultatID and ElementID are read without a null check, so the row must hold values
            // for them; a typed-row getter throws on DBNull.
            rezultatID = this.spteMesecniRezultatiRow.RezultatID;
            // A null ProjektID becomes 1, as a null MesecID does below; every other nullable
            // column falls back to 0.
            projektID = this.spteMesecniRezultatiRow.IsProjektIDNull() ? 1 : this.spteMesecniRezultatiRow.ProjektID;
            elementID = this.spteMesecniRezultatiRow.ElementID;
            mesecID = this.spteMesecniRezultatiRow.IsMesecIDNull() ? 1 : this.spteMesecniRezultatiRow.MesecID;
            // The (byte) cast keeps both branches of the conditional typed as byte, so the result
            // can be assigned to the byte field.
            zacetekOgrevanjaVMesecu = this.spteMesecniRezultatiRow.IsZacetekOgrevanjaVMesecuNull() ? (byte)(0) : this.spteMesecniRezultatiRow.ZacetekOgrevanjaVMesecu;
            konecOgrevanjaVMesecu = this.spteMesecniRezultatiRow.IsKonecOgrevanjaVMesecuNull() ? (byte)(0) : this.spteMesecniRezultatiRow.KonecOgrevanjaVMesecu;
            dniOgrevanja = this.spteMesecniRezultatiRow.IsDniOgrevanjaNull() ? 0 : this.spteMesecniRezultatiRow.DniOgrevanja;
            dni = this.spteMesecniRezultatiRow.IsDniNull() ? 0 : this.spteMesecniRezultatiRow.Dni;
            kolicinaEnergenta = this.spteMesecniRezultatiRow.IsKolicinaEnergentaNull() ? 0.0 : this.spteMesecniRezultatiRow.KolicinaEnergenta;
            cenaEnergenta = this.spteMesecniRezultatiRow.IsCenaEnergentaNull() ? 0.0 : this.spteMesecniRezultatiRow.CenaEnergenta;
            emisijeCO2 = this.spteMesecniRezultatiRow.IsEmisijeCO2Null() ? 0.0 : this.spteMesecniRezultatiRow.EmisijeCO2;
            qfSPTE = this.spteMesecniRezultatiRow.IsQfSPTENull() ? 0.0 : this.spteMesecniRezultatiRow.QfSPTE;
            qfSPTEh = this.spteMesecniRezultatiRow.IsQfSPTEhNull() ? 0.0 : this.spteMesecniRezultatiRow.QfSPTEh;
            qfSPTEw = this.spteMesecniRezultatiRow.IsQfSPTEwNull() ? 0.0 : this.spteMesecniRezultatiRow.QfSPTEw;
            qfSPTEE = this.spteMesecniRezultatiRow.IsQfSPTEENull() ? 0.0 : this.spteMesecniRezultatiRow.QfSPTEE;
            qfSPTEl = this.spteMesecniRezultatiRow.IsQfSPTElNull() ? 0.0 : this.spteMesecniRezultatiRow.QfSPTEl;
        }

        /// <summary>
        /// Vsebinsko shrani vrednosti objekta v vrstico
        /// </summary>
        protected override void InternalSaveToRow()
        {
            // Writes every mirrored field back, including the defaults substituted on load. A
            // column that was DBNull is therefore saved as 0, or as 1 for ProjektID and MesecID,
            // rather than staying null.
            this.spteMesecniRezultatiRow.RezultatID = rezultatID;
            this.spteMesecniRezultatiRow.ProjektID = projektID;
            this.spteMesecniRezultatiRow.ElementID = elementID;
            this.spteMesecniRezultatiRow.MesecID = mesecID;
            this.spteMesecniRezultatiRow.ZacetekOgrevanjaVMesecu = zacetekOgrevanjaVMesecu;
            this.spteMesecniRezultatiRow.KonecOgrevanjaVMesecu = konecOgrevanjaVMesecu;
            this.spteMesecniRezultatiRow.DniOgrevanja = dniOgrevanja;
            this.spteMesecniRezultatiRow.Dni = dni;
            this.spteMesecniRezultatiRow.KolicinaEnergenta = kolicinaEnergenta;
            this.spteMesecniRezultatiRow.CenaEnergenta = cenaEnergenta;
            this.spteMesecniRezultatiRow.EmisijeCO2 = emisijeCO2;
            this.spteMesecniRezultatiRow.QfSPTE = qfSPTE;
            this.spteMesecniRezultatiRow.QfSPTEh = qfSPTEh;
            this.spteMesecniRezultatiRow.QfSPTEw = qfSPTEw;
            this.spteMesecniRezultatiRow.QfSPTEE = qfSPTEE;
            this.spteMesecniRezultatiRow.QfSPTEl = qfSPTEl;
        }

        /// <summary>
        /// Builds the whole node with the parent's OwnerDocument, so the new nodes belong to the
        /// same document. The child elements are written in a fixed order.
        /// </summary>
        protected override void InternalExportToXML(XmlElement parentElement)
        {
            XmlElement spteNode = parentElement.OwnerDocument.CreateElement("SPTEMesecniRezultati");
            // Reused for each child element in turn; every child is appended before the variable
            // is reassigned.
            XmlElement child = null;

            child = spteNode.OwnerDocument.CreateElement("RezultatID");
            // An id of -1 produces an empty element instead of the text "-1". The same rule
            // applies to ProjektID, ElementID and MesecID, while all later values are always
            // written as text.
            if (this.RezultatID != -1)
                child.AppendChild(spteNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.RezultatID)));
            // Appended whether or not it received text, so all four id tags are always present.
            spteNode.AppendChild(child);

            child = spteNode.OwnerDocument.CreateElement("ProjektID");
            if (this.ProjektID != -1)
                child.AppendChild(spteNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ProjektID)));
            spteNode.AppendChild(child);

            child = spteNode.OwnerDocument.CreateElement("ElementID");
            if (this.ElementID != -1)
                child.AppendChild(spteNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ElementID)));
            spteNode.AppendChild(child);

            child = spteNode.OwnerDocument.CreateElement("MesecID");
            if (this.MesecID != -1)
                child.AppendChild(spteNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.MesecID)));
            spteNode.AppendChild(child);

            child = spteNode.OwnerDocument.CreateElement("ZacetekOgrevanjaVMesecu");
            // XmlConvert.ToString formats without regard to culture, so a byte 7 becomes "7" on
            // any machine locale.
            child.AppendChild(spteNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ZacetekOgrevanjaVMesecu)));
            spteNode.AppendChild(child);

            child = spteNode.OwnerDocument.CreateElement("KonecOgrevanjaVMesecu");
            child.AppendChild(spteNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.KonecOgrevanjaVMesecu)));
            spteNode.AppendChild(child);

            child = spteNode.OwnerDocument.CreateElement("DniOgrevanja");
            child.AppendChild(spteNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.DniOgrevanja)));
            spteNode.AppendChild(child);

            child = spteNode.OwnerDocument.CreateElement("Dni");
            child.AppendChild(spteNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Dni)));
            spteNode.AppendChild(child);

            // Doubles use XmlConvert's round-trip form with a dot as the decimal separator: 12.5
            // becomes "12.5" and positive infinity becomes "INF".
            child = spteNode.OwnerDocument.CreateElement("KolicinaEnergenta");
            child.AppendChild(spteNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.KolicinaEnergenta)));
            spteNode.AppendChild(child);

            child = spteNode.OwnerDocument.CreateElement("CenaEnergenta");
            child.AppendChild(spteNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.CenaEnergenta)));
            spteNode.AppendChild(child);

            child = spteNode.OwnerDocument.CreateElement("EmisijeCO2");
            child.AppendChild(spteNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.EmisijeCO2)));
            spteNode.AppendChild(child);

            child = spteNode.OwnerDocument.CreateElement("QfSPTE");
            child.AppendChild(spteNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QfSPTE)));
            spteNode.AppendChild(child);

            child = spteNode.OwnerDocument.CreateElement("QfSPTEh");
            child.AppendChild(spteNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QfSPTEh)));
            spteNode.AppendChild(child);

            child = spteNode.OwnerDocument.CreateElement("QfSPTEw");
            child.AppendChild(spteNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QfSPTEw)));
            spteNode.AppendChild(child);

            child = spteNode.OwnerDocument.CreateElement("QfSPTEE");
            child.AppendChild(spteNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QfSPTEE)));
            spteNode.AppendChild(child);

            child = spteNode.OwnerDocument.CreateElement("QfSPTEl");
            child.AppendChild(spteNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QfSPTEl)));
            spteNode.AppendChild(child);

            // Attached last, so if any creation step above throws, the parent never holds a partly
            // built node.
            parentElement.AppendChild(spteNode);
        }

    }
}

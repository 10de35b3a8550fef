/*
 * Holds one month of the simple lighting calculation for a RazsvetljavaMetodaA element: its IDs,
 * the month, its day counts and the month's lighting energy. The fields are copied from a typed
 * dataset row on construction and written back by InternalSaveToRow. Property setters report
 * changes to Modified, while loading and ReloadID assign the fields directly. The parent creates
 * these objects in LoadFromRow and PripraviMesecneRezultate, reads Dni and sets Wlight in
 * Izracunaj, and drives save, export and ReloadID for each of them.
 */
using System.Xml;
using Telnolio.DataSets;

namespace Telnolio.ProjektObjects.ConaObjects
{
    #region RazsvetljavaMetodaAMesecniRezultat

    public class RazsvetljavaMetodaAMesecniRezultat : MesecniRezultatElementa
    {
        #region Spremenljivke

        // Podatki iz podatkovne baze
        ProjektDataSet.RazsvetljavaMetodaAMesecniRezultatiRow razsvetljavaMetodaAMesecniRezultatRow;

        // Hranjeno v bazi
        private int rezultatID;
        /// <summary>
        /// IDs that tie the month to its project, zone and element. They are copied from the parent
        /// when PripraviMesecneRezultate creates the row, and refreshed by ReloadID.
        /// </summary>
        private int projektID;
        private int elementID;
        private int conaID;
        private int mesecID;
        private byte zacetekOgrevanjaVMesecu; // Čas v dnevih v katerem se preračunava energija v tem mesecu od začetka meseca
        private byte konecOgrevanjaVMesecu; // Čas v dnevih v katerem se preračunava energija v tem mesecu od začetka meseca
        private int dniOgrevanja; // Število dni v mesecu v katerih se upošteva transmisijska izguba
        private int dni; // Število dni v mesecu

        /// <summary>
        /// The month's lighting energy, set by the parent's Izracunaj and added into the element's
        /// Wlight, so it has the same unit (kWh).
        /// </summary>
        private double wlight;

        #endregion

        #region ObjectModel

        /// <summary>
        /// Setting this only replaces the row reference; the fields are not reloaded.
        /// </summary>
        public ProjektDataSet.RazsvetljavaMetodaAMesecniRezultatiRow RazsvetljavaMetodaAMesecniRezultatRow
        {
            get { return razsvetljavaMetodaAMesecniRezultatRow; }
            set { razsvetljavaMetodaAMesecniRezultatRow = value; }
        }

        /// <summary>
        /// Casts the owning element with as, so this is null if the constructor received an element
        /// of another type, and ReloadID would then throw.
        /// </summary>
        public RazsvetljavaMetodaA RazsvetljavaMetodaA
        {
            get { return Element as RazsvetljavaMetodaA; }
        }

        #endregion

        #region Metode

        /// <summary>
        /// Loads every field from the row immediately, so the row must already hold its values. The
        /// parent passes itself as the element.
        /// </summary>
        public RazsvetljavaMetodaAMesecniRezultat(ProjektDataSet.RazsvetljavaMetodaAMesecniRezultatiRow razsvetljavaMetodaAMesecniRezultatRow, Element element)
            : base(element)
        {
            this.razsvetljavaMetodaAMesecniRezultatRow = razsvetljavaMetodaAMesecniRezultatRow;

            this.LoadFromRow();
        }

        /// <summary>
        /// Takes ElementID, ConaID and ProjektID from the parent chain, assigning the fields
        /// directly so Modified is untouched. RezultatID and MesecID stay as loaded. The new IDs
        /// reach the row only on the next InternalSaveToRow.
        /// </summary>
        public override void ReloadID()
        {
            this.elementID = RazsvetljavaMetodaA.ElementID;
            this.conaID = RazsvetljavaMetodaA.Cona.ConaID;
            this.projektID = RazsvetljavaMetodaA.Cona.Projekt.ProjektID;
        }

        #endregion

        #region Public properties

        /// <summary>
        /// As in the parent class, each setter here assigns Modified the result of comparing the
        /// old and new values before storing.
        /// </summary>
        public int RezultatID
        {
            get { return rezultatID; }
            set { Modified = rezultatID != value; rezultatID = value; }
        }

        public int ProjektID
        {
            get { return projektID; }
            set { Modified = projektID != value; projektID = value; }
        }

        public int ElementID
        {
            get { return elementID; }
            set { Modified = elementID != value; elementID = value; }
        }

        public int ConaID
        {
            get { return conaID; }
            set { Modified = conaID != value; conaID = value; }
        }

        public int MesecID
        {
            get { return mesecID; }
            set { Modified = mesecID != value; mesecID = value; }
        }

        /// <summary>
        /// Byte-typed, so values are limited to 0–255. The parent copies them from
        /// MesecniRezultatInfo.ZacetekOgrevanja and KonecOgrevanja.
        /// </summary>
        public byte ZacetekOgrevanjaVMesecu
        {
            get { return zacetekOgrevanjaVMesecu; }
            set { Modified = zacetekOgrevanjaVMesecu != value; zacetekOgrevanjaVMesecu = value; }
        }

        public byte KonecOgrevanjaVMesecu
        {
            get { return konecOgrevanjaVMesecu; }
            set { Modified = konecOgrevanjaVMesecu != value; konecOgrevanjaVMesecu = value; }
        }

        public int DniOgrevanja
        {
            get { return dniOgrevanja; }
            set { Modified = dniOgrevanja != value; dniOgrevanja = value; }
        }

        /// <summary>
        /// The parent's Izracunaj multiplies by this count, so 0 here gives the month a Wlight of
        /// 0.
        /// </summary>
        public int Dni
        {
            get { return dni; }
            set { Modified = dni != value; dni = value; }
        }

        public double Wlight
        {
            get { return wlight; }
            set { Modified = wlight != value; wlight = value; }
        }

        #endregion

        #region Protected's

        /// <summary>
        /// RezultatID and ElementID are read without a null check. Null ProjektID, ConaID and
        /// MesecID load as 1, while the null day fields and a null Wlight load as 0.
        /// </summary>
        protected override void InternalLoadFromRow()
        {
            this.rezultatID = razsvetljavaMetodaAMesecniRezultatRow.RezultatID;

            if (razsvetljavaMetodaAMesecniRezultatRow.IsProjektIDNull())
                this.projektID = 1;
            else
                this.projektID = razsvetljavaMetodaAMesecniRezultatRow.ProjektID;

            this.elementID = razsvetljavaMetodaAMesecniRezultatRow.ElementID;

            if (razsvetljavaMetodaAMesecniRezultatRow.IsConaIDNull())
                this.conaID = 1;
            else
                this.conaID = razsvetljavaMetodaAMesecniRezultatRow.ConaID;

            if (razsvetljavaMetodaAMesecniRezultatRow.IsMesecIDNull())
                this.mesecID = 1;
            else
                this.mesecID = razsvetljavaMetodaAMesecniRezultatRow.MesecID;

            if (razsvetljavaMetodaAMesecniRezultatRow.IsZacetekOgrevanjaVMesecuNull())
                this.zacetekOgrevanjaVMesecu = 0;
            else
                this.zacetekOgrevanjaVMesecu = razsvetljavaMetodaAMesecniRezultatRow.ZacetekOgrevanjaVMesecu;

            if (razsvetljavaMetodaAMesecniRezultatRow.IsKonecOgrevanjaVMesecuNull())
                this.konecOgrevanjaVMesecu = 0;
            else
                this.konecOgrevanjaVMesecu = razsvetljavaMetodaAMesecniRezultatRow.KonecOgrevanjaVMesecu;

            if (razsvetljavaMetodaAMesecniRezultatRow.IsDniOgrevanjaNull())
                this.dniOgrevanja = 0;
            else
                this.dniOgrevanja = razsvetljavaMetodaAMesecniRezultatRow.DniOgrevanja;

            if (razsvetljavaMetodaAMesecniRezultatRow.IsDniNull())
                this.dni = 0;
            else
                this.dni = razsvetljavaMetodaAMesecniRezultatRow.Dni;

            if (razsvetljavaMetodaAMesecniRezultatRow.IsWlightNull())
                this.wlight = 0d;
            else
                this.wlight = razsvetljavaMetodaAMesecniRezultatRow.Wlight;
        }

        /// <summary>
        /// Writes every field back, including RezultatID and ElementID, so values refreshed by
        /// ReloadID reach the row here.
        /// </summary>
        protected override void InternalSaveToRow()
        {
            this.razsvetljavaMetodaAMesecniRezultatRow.RezultatID = this.rezultatID;
            this.razsvetljavaMetodaAMesecniRezultatRow.ProjektID = this.projektID;
            this.razsvetljavaMetodaAMesecniRezultatRow.ElementID = this.elementID;
            this.razsvetljavaMetodaAMesecniRezultatRow.ConaID = this.conaID;
            this.razsvetljavaMetodaAMesecniRezultatRow.MesecID = this.mesecID;
            this.razsvetljavaMetodaAMesecniRezultatRow.ZacetekOgrevanjaVMesecu = this.zacetekOgrevanjaVMesecu;
            this.razsvetljavaMetodaAMesecniRezultatRow.KonecOgrevanjaVMesecu = this.konecOgrevanjaVMesecu;
            this.razsvetljavaMetodaAMesecniRezultatRow.DniOgrevanja = this.dniOgrevanja;
            this.razsvetljavaMetodaAMesecniRezultatRow.Dni = this.dni;
            this.razsvetljavaMetodaAMesecniRezultatRow.Wlight = this.wlight;
        }

        /// <summary>
        /// Builds a RazsvetljavaMetodaAMesecniRezultat element and appends it to parentElement,
        /// which the parent's ExportToXML passes in as its MesecniRezultati container.
        /// </summary>
        protected override void InternalExportToXML(System.Xml.XmlElement parentElement)
        {
            /*
             * Izvozi polja
            */

            /* RazsvetljavaMetodaAMesecniRezultat */
            XmlElement el = parentElement.OwnerDocument.CreateElement("RazsvetljavaMetodaAMesecniRezultat");

            /* RezultatID */
            XmlElement rezultatID = null;
            rezultatID = el.OwnerDocument.CreateElement("RezultatID");
            // A RezultatID of -1 yields an empty element, and the same applies to ProjektID,
            // ElementID, ConaID and MesecID below. The day values and Wlight are always written.
            if (this.RezultatID != -1)
                rezultatID.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.RezultatID)));
            el.AppendChild(rezultatID);

            /* ProjektID */
            XmlElement projektID = null;
            projektID = el.OwnerDocument.CreateElement("ProjektID");
            if (this.ProjektID != -1)
                projektID.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ProjektID)));
            el.AppendChild(projektID);

            /* ElementID */
            XmlElement elementID = null;
            elementID = el.OwnerDocument.CreateElement("ElementID");
            if (this.ElementID != -1)
                elementID.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ElementID)));
            el.AppendChild(elementID);

            /* ConaID */
            XmlElement conaID = null;
            conaID = el.OwnerDocument.CreateElement("ConaID");
            if (this.ConaID != -1)
                conaID.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ConaID)));
            el.AppendChild(conaID);

            /* MesecID */
            XmlElement mesecID = null;
            mesecID = el.OwnerDocument.CreateElement("MesecID");
            if (this.MesecID != -1)
                mesecID.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.MesecID)));
            el.AppendChild(mesecID);

            /* ZacetekOgrevanjaVMesecu */
            XmlElement zacetekOgrevanjaVMesecu = null;
            zacetekOgrevanjaVMesecu = el.OwnerDocument.CreateElement("ZacetekOgrevanjaVMesecu");
            zacetekOgrevanjaVMesecu.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ZacetekOgrevanjaVMesecu)));
            el.AppendChild(zacetekOgrevanjaVMesecu);

            /* KonecOgrevanjaVMesecu */
            XmlElement konecOgrevanjaVMesecu = null;
            konecOgrevanjaVMesecu = el.OwnerDocument.CreateElement("KonecOgrevanjaVMesecu");
            konecOgrevanjaVMesecu.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.KonecOgrevanjaVMesecu)));
            el.AppendChild(konecOgrevanjaVMesecu);

            /* DniOgrevanja */
            XmlElement dniOgrevanja = null;
            dniOgrevanja = el.OwnerDocument.CreateElement("DniOgrevanja");
            dniOgrevanja.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.DniOgrevanja)));
            el.AppendChild(dniOgrevanja);

            /* Dni */
            XmlElement dni = null;
            dni = el.OwnerDocument.CreateElement("Dni");
            dni.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Dni)));
            el.AppendChild(dni);

            /* Wlight */
            XmlElement wlight = null;
            wlight = el.OwnerDocument.CreateElement("Wlight");
            // XmlConvert writes Wlight in a culture-independent number format.
            wlight.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Wlight)));
            el.AppendChild(wlight);

            parentElement.AppendChild(el);
        }

        #endregion
    }

    #endregion
}

/*
 * Holds one month's result values for a PodsistemKurilnaNaprava element and mirrors them against
 * one typed DataSet row. The constructor keeps the row and loads its columns into private fields,
 * replacing null columns with fixed defaults. InternalSaveToRow writes the same fields back into
 * that row, and InternalExportToXML writes them as child elements of a single XML element.
 * Property setters recompute Modified from an old-versus-new comparison, while loading and
 * ReloadID write fields directly and leave Modified alone. Qp, Welektrika, Qwoutg and Qf live only
 * in memory and take no part in loading, saving or export.
 */
namespace Telnolio.ProjektObjects
{
    using Telnolio.DataSets.ProjektDataSetTableAdapters;
    using System.Windows.Forms;
    using System.Xml;

    /// <summary>
    /// One monthly result record, tied to its Element through the base constructor. The row field
    /// is the one store this object loads from and saves to, so every persisted value passes
    /// through InternalLoadFromRow on the way in and InternalSaveToRow on the way out.
    /// </summary>
    public class PodsistemKurilnaNapravaMesecniRezultat : MesecniRezultatElementa
    {
        /// <summary>
        /// The typed row read by InternalLoadFromRow and written by InternalSaveToRow. The
        /// constructor sets it, and the public property can replace it later.
        /// </summary>
        Telnolio.DataSets.ProjektDataSet.PodsistemKurilnaNapravaMesecniRezultatiRow podsistemKurilnaNapravaMesecniRezultatRow;

        /// <summary>
        /// Qp and Welektrika are kept in memory only. No load, save or export touches them, and
        /// their setters leave Modified unchanged, so changing them never marks the object as
        /// changed.
        /// </summary>
        double qp;
        double welektrika;
        /// <summary>
        /// Because this field is public, code that writes it directly skips the Modified update
        /// done by the Qwoutg property. Like Qp, it is not loaded from the row, saved to it or
        /// exported.
        /// </summary>
        public double qwoutg;

        /// <summary>
        /// The fields from here down to cenaEnergenta match the row's columns one to one and are
        /// filled only by InternalLoadFromRow or the setters. When a nullable column is null,
        /// ProjektID and MesecID take 1 and the others take 0.
        /// </summary>
        int rezultatID;
        int projektID;
        int elementID;
        int mesecID;
        /// <summary>
        /// The two month-bound values are bytes, so they can hold 0 to 255. Save passes them to the
        /// row's byte columns unchanged.
        /// </summary>
        byte zacetekOgrevanjaVMesecu;
        byte konecOgrevanjaVMesecu;
        int dniOgrevanja;
        int dni;
        double qhind;
        double qPikahem;
        double thetahem;
        double qhing;
        double qhoutg;
        double qhgl;
        double betahg;
        double thetahg;
        double etahgPncor;
        double etahgPintcor;
        double qPikahglPncor;
        double qPikahglPintcor;
        double qPikahglP0Cor;
        double qPikahind;
        double qPikahgl;
        double qPikahwg;
        double qPikawg;
        double whgaux;
        double whgrhh;
        double qhgrhhaux;
        double qhgrhhenv;
        double qrhhg;
        double qhsl;
        double thetahs;
        double qhsrhh;
        double whsaux;
        double emisijeCO2;
        double kolicinaEnergenta;
        double cenaEnergenta;
        /// <summary>
        /// qf has no counterpart in the load or save methods and is not exported, so its value
        /// lasts only as long as this object.
        /// </summary>
        double qf;

        /// <summary>
        /// Assigning a new row does not reload the fields. They keep their current values, and the
        /// next InternalSaveToRow writes them into the new row.
        /// </summary>
        public Telnolio.DataSets.ProjektDataSet.PodsistemKurilnaNapravaMesecniRezultatiRow PodsistemKurilnaNapravaMesecniRezultatRow
        {
            get { return this.podsistemKurilnaNapravaMesecniRezultatRow; }
            set { this.podsistemKurilnaNapravaMesecniRezultatRow = value; }
        }

        /// <summary>
        /// Uses an as-cast, so it returns null when the base Element is some other type. ReloadID
        /// dereferences it without checking for null.
        /// </summary>
        public PodsistemKurilnaNaprava PodsistemKurilnaNaprava
        {
            get { return this.Element as PodsistemKurilnaNaprava; }
        }

        /// <summary>
        /// The row is stored before LoadFromRow is called, because the load override reads the row
        /// through this field. The element goes to the base class, which the
        /// PodsistemKurilnaNaprava property reads back.
        /// </summary>
        public PodsistemKurilnaNapravaMesecniRezultat(Telnolio.DataSets.ProjektDataSet.PodsistemKurilnaNapravaMesecniRezultatiRow
                    podsistemKurilnaNapravaMesecniRezultatRow, Element element)
            : base(element)
        {
            this.podsistemKurilnaNapravaMesecniRezultatRow = podsistemKurilnaNapravaMesecniRezultatRow;
            LoadFromRow();
        }

        /// <summary>
        /// Refreshes the two foreign keys from the owning element and its Projekt. It writes the
        /// fields directly, so this call does not change Modified. It needs the element to be a
        /// PodsistemKurilnaNaprava with a non-null Projekt; otherwise the property chain
        /// dereferences null and throws.
        /// </summary>
        public override void ReloadID()
        {
            this.elementID = this.PodsistemKurilnaNaprava.ElementID;
            this.projektID = this.PodsistemKurilnaNaprava.Projekt.ProjektID;
        }

        #region Dodatni podatki (za modul 3b)

        /// <summary>
        /// A plain property without change tracking; see the note on the qp field.
        /// </summary>
        public double Qp
        {
            get { return this.qp; }
            set { this.qp = value; }
        }

        public double Welektrika
        {
            get { return this.welektrika; }
            set { this.welektrika = value; }
        }

        /// <summary>
        /// Unlike Qp and Welektrika, this setter does update Modified, even though the value is
        /// never persisted.
        /// </summary>
        public double Qwoutg
        {
            get { return qwoutg; }
            set { Modified = qwoutg != value; qwoutg = value; }
        }

        #endregion Dodatni podatki (za modul 3b)

        /// <summary>
        /// Each setter compares the stored value with the new one before storing it, because after
        /// the store the two would always be equal. Export treats RezultatID -1 as absent, and load
        /// reads this column without a null check, so the row must always carry a value.
        /// </summary>
        public int RezultatID
        {
            get { return this.rezultatID; }
            set { this.Modified = (this.rezultatID != value); this.rezultatID = value; }
        }

        /// <summary>
        /// A null ProjektID column loads as 1, not -1. So the empty ProjektID element in export
        /// appears only when -1 is set here or is stored in the row itself.
        /// </summary>
        public int ProjektID
        {
            get { return this.projektID; }
            set { Modified = (this.projektID != value); projektID = value; }
        }

        /// <summary>
        /// ReloadID also refreshes this value, but writes the field directly instead of going
        /// through this setter.
        /// </summary>
        public int ElementID
        {
            get { return this.elementID; }
            set { Modified = (this.elementID != value); elementID = value; }
        }

        /// <summary>
        /// A null MesecID column loads as 1. Export writes an empty MesecID element only for -1.
        /// </summary>
        public int MesecID
        {
            get { return this.mesecID; }
            set { Modified = (this.mesecID != value); mesecID = value; }
        }

        /// <summary>
        /// A byte property, so callers cannot set values above 255. A null column loads as 0, and
        /// export always writes the number, including 0.
        /// </summary>
        public byte ZacetekOgrevanjaVMesecu
        {
            get { return this.zacetekOgrevanjaVMesecu; }
            set { Modified = (this.zacetekOgrevanjaVMesecu != value); zacetekOgrevanjaVMesecu = value; }
        }

        public byte KonecOgrevanjaVMesecu
        {
            get { return this.konecOgrevanjaVMesecu; }
            set { Modified = (this.konecOgrevanjaVMesecu != value); konecOgrevanjaVMesecu = value; }
        }

        /// <summary>
        /// DniOgrevanja and Dni load null columns as 0, and save writes that 0 back. A column that
        /// was null therefore holds 0 after a load and save round trip.
        /// </summary>
        public int DniOgrevanja
        {
            get { return this.dniOgrevanja; }
            set { Modified = (this.dniOgrevanja != value); dniOgrevanja = value; }
        }

        public int Dni
        {
            get { return this.dni; }
            set { Modified = (this.dni != value); dni = value; }
        }

        /// <summary>
        /// The double setters use !=, so only exact equality counts as unchanged. Assigning 0.1 +
        /// 0.2 over a stored 0.3 counts as a change, because the sum is 0.30000000000000004.
        /// </summary>
        public double Qhind
        {
            get { return this.qhind; }
            set { Modified = (this.qhind != value); qhind = value; }
        }

        public double QPikahem
        {
            get { return this.qPikahem; }
            set { Modified = (this.qPikahem != value); qPikahem = value; }
        }

        public double Thetahem
        {
            get { return this.thetahem; }
            set { Modified = (this.thetahem != value); thetahem = value; }
        }

        public double Qhing
        {
            get { return this.qhing; }
            set { Modified = (this.qhing != value); qhing = value; }
        }

        public double Qhoutg
        {
            get { return this.qhoutg; }
            set { Modified = (this.qhoutg != value); qhoutg = value; }
        }

        public double Qhgl
        {
            get { return this.qhgl; }
            set { Modified = (this.qhgl != value); qhgl = value; }
        }

        public double Betahg
        {
            get { return this.betahg; }
            set { Modified = (this.betahg != value); betahg = value; }
        }

        public double Thetahg
        {
            get { return this.thetahg; }
            set { Modified = (this.thetahg != value); thetahg = value; }
        }

        /// <summary>
        /// The two values ending in cor, like all the doubles below, follow the same pattern: null
        /// loads as 0, and save and export write the stored value as it is.
        /// </summary>
        public double EtahgPncor
        {
            get { return this.etahgPncor; }
            set { Modified = (this.etahgPncor != value); etahgPncor = value; }
        }

        public double EtahgPintcor
        {
            get { return this.etahgPintcor; }
            set { Modified = (this.etahgPintcor != value); etahgPintcor = value; }
        }

        public double QPikahglPncor
        {
            get { return this.qPikahglPncor; }
            set { Modified = (this.qPikahglPncor != value); qPikahglPncor = value; }
        }

        public double QPikahglPintcor
        {
            get { return this.qPikahglPintcor; }
            set { Modified = (this.qPikahglPintcor != value); qPikahglPintcor = value; }
        }

        public double QPikahglP0Cor
        {
            get { return this.qPikahglP0Cor; }
            set { Modified = (this.qPikahglP0Cor != value); qPikahglP0Cor = value; }
        }

        public double QPikahind
        {
            get { return this.qPikahind; }
            set { Modified = (this.qPikahind != value); qPikahind = value; }
        }

        public double QPikahgl
        {
            get { return this.qPikahgl; }
            set { Modified = (this.qPikahgl != value); qPikahgl = value; }
        }

        public double QPikahwg
        {
            get { return this.qPikahwg; }
            set { Modified = (this.qPikahwg != value); qPikahwg = value; }
        }

        public double QPikawg
        {
            get { return this.qPikawg; }
            set { Modified = (this.qPikawg != value); qPikawg = value; }
        }

        /// <summary>
        /// The W-prefixed values are loaded, saved and exported in the same positions as their
        /// columns. Their order in the XML matches the order of the fields.
        /// </summary>
        public double Whgaux
        {
            get { return this.whgaux; }
            set { Modified = (this.whgaux != value); whgaux = value; }
        }

        public double Whgrhh
        {
            get { return this.whgrhh; }
            set { Modified = (this.whgrhh != value); whgrhh = value; }
        }

        public double Qhgrhhaux
        {
            get { return this.qhgrhhaux; }
            set { Modified = (this.qhgrhhaux != value); qhgrhhaux = value; }
        }

        public double Qhgrhhenv
        {
            get { return this.qhgrhhenv; }
            set { Modified = (this.qhgrhhenv != value); qhgrhhenv = value; }
        }

        public double Qrhhg
        {
            get { return this.qrhhg; }
            set { Modified = (this.qrhhg != value); qrhhg = value; }
        }

        public double Qhsl
        {
            get { return this.qhsl; }
            set { Modified = (this.qhsl != value); qhsl = value; }
        }

        public double Thetahs
        {
            get { return this.thetahs; }
            set { Modified = (this.thetahs != value); thetahs = value; }
        }

        public double Qhsrhh
        {
            get { return this.qhsrhh; }
            set { Modified = (this.qhsrhh != value); qhsrhh = value; }
        }

        public double Whsaux
        {
            get { return this.whsaux; }
            set { Modified = (this.whsaux != value); whsaux = value; }
        }

        /// <summary>
        /// EmisijeCO2, KolicinaEnergenta and CenaEnergenta are the last persisted values. Each of
        /// the load, save and export methods ends with them.
        /// </summary>
        public double EmisijeCO2
        {
            get { return this.emisijeCO2; }
            set { Modified = (this.emisijeCO2 != value); emisijeCO2 = value; }
        }

        public double KolicinaEnergenta
        {
            get { return this.kolicinaEnergenta; }
            set { Modified = (this.kolicinaEnergenta != value); kolicinaEnergenta = value; }
        }

        public double CenaEnergenta
        {
            get { return this.cenaEnergenta; }
            set { Modified = (this.cenaEnergenta != value); cenaEnergenta = value; }
        }

        /// <summary>
        /// Qf is not among the values written by InternalSaveToRow or InternalExportToXML. A change
        /// made through this setter exists only in this object, even though it updates Modified.
        /// </summary>
        public double Qf
        {
            get { return this.qf; }
            set { Modified = (this.qf != value); qf = value; }
        }

        #region Konec getter in setter

        /// <summary>
        /// Copies each column straight into its field, bypassing the setters so that loading does
        /// not change Modified. Nullable columns are tested with IsXNull first, because reading a
        /// null column through a typed DataSet property throws StrongTypingException. RezultatID
        /// and ElementID are read without that check, so the row must have both set.
        /// </summary>
        protected override void InternalLoadFromRow()
        {
            this.rezultatID = this.podsistemKurilnaNapravaMesecniRezultatRow.RezultatID;
            // A null ProjektID becomes 1, and a null MesecID below also becomes 1. Every other
            // nullable column becomes 0. For example, a row with ProjektID null and MesecID 7
            // loads as projektID 1 and mesecID 7.
            if (this.podsistemKurilnaNapravaMesecniRezultatRow.IsProjektIDNull()) this.projektID = 1;
            else this.projektID = this.podsistemKurilnaNapravaMesecniRezultatRow.ProjektID;
            this.elementID = this.podsistemKurilnaNapravaMesecniRezultatRow.ElementID;
            if (this.podsistemKurilnaNapravaMesecniRezultatRow.IsMesecIDNull()) this.mesecID = 1;
            else this.mesecID = this.podsistemKurilnaNapravaMesecniRezultatRow.MesecID;
            // The start and end values are handled independently. A row with a null start and an
            // end of 15 loads as 0 and 15.
            if (this.podsistemKurilnaNapravaMesecniRezultatRow.IsZacetekOgrevanjaVMesecuNull()) this.zacetekOgrevanjaVMesecu = 0;
            else this.zacetekOgrevanjaVMesecu = this.podsistemKurilnaNapravaMesecniRezultatRow.ZacetekOgrevanjaVMesecu;
            if (this.podsistemKurilnaNapravaMesecniRezultatRow.IsKonecOgrevanjaVMesecuNull()) this.konecOgrevanjaVMesecu = 0;
            else this.konecOgrevanjaVMesecu = this.podsistemKurilnaNapravaMesecniRezultatRow.KonecOgrevanjaVMesecu;
            if (this.podsistemKurilnaNapravaMesecniRezultatRow.IsDniOgrevanjaNull()) this.dniOgrevanja = 0;
            else this.dniOgrevanja = this.podsistemKurilnaNapravaMesecniRezultatRow.DniOgrevanja;
            if (this.podsistemKurilnaNapravaMesecniRezultatRow.IsDniNull()) this.dni = 0;
            else this.dni = this.podsistemKurilnaNapravaMesecniRezultatRow.Dni;
            // From here on, each double column follows the same rule: null becomes 0.0, and
            // anything else is copied as it is.
            if (this.podsistemKurilnaNapravaMesecniRezultatRow.IsQhindNull()) this.qhind = 0;
            else this.qhind = this.podsistemKurilnaNapravaMesecniRezultatRow.Qhind;
            if (this.podsistemKurilnaNapravaMesecniRezultatRow.IsQPikahemNull()) this.qPikahem = 0;
            else this.qPikahem = this.podsistemKurilnaNapravaMesecniRezultatRow.QPikahem;
            if (this.podsistemKurilnaNapravaMesecniRezultatRow.IsThetahemNull()) this.thetahem = 0;
            else this.thetahem = this.podsistemKurilnaNapravaMesecniRezultatRow.Thetahem;
            if (this.podsistemKurilnaNapravaMesecniRezultatRow.IsQhingNull()) this.qhing = 0;
            else this.qhing = this.podsistemKurilnaNapravaMesecniRezultatRow.Qhing;
            if (this.podsistemKurilnaNapravaMesecniRezultatRow.IsQhoutgNull()) this.qhoutg = 0;
            else this.qhoutg = this.podsistemKurilnaNapravaMesecniRezultatRow.Qhoutg;
            if (this.podsistemKurilnaNapravaMesecniRezultatRow.IsQhglNull()) this.qhgl = 0;
            else this.qhgl = this.podsistemKurilnaNapravaMesecniRezultatRow.Qhgl;
            if (this.podsistemKurilnaNapravaMesecniRezultatRow.IsBetahgNull()) this.betahg = 0;
            else this.betahg = this.podsistemKurilnaNapravaMesecniRezultatRow.Betahg;
            if (this.podsistemKurilnaNapravaMesecniRezultatRow.IsThetahgNull()) this.thetahg = 0;
            else this.thetahg = this.podsistemKurilnaNapravaMesecniRezultatRow.Thetahg;
            if (this.podsistemKurilnaNapravaMesecniRezultatRow.IsEtahgPncorNull()) this.etahgPncor = 0;
            else this.etahgPncor = this.podsistemKurilnaNapravaMesecniRezultatRow.EtahgPncor;
            if (this.podsistemKurilnaNapravaMesecniRezultatRow.IsEtahgPintcorNull()) this.etahgPintcor = 0;
            else this.etahgPintcor = this.podsistemKurilnaNapravaMesecniRezultatRow.EtahgPintcor;
            if (this.podsistemKurilnaNapravaMesecniRezultatRow.IsQPikahglPncorNull()) this.qPikahglPncor = 0;
            else this.qPikahglPncor = this.podsistemKurilnaNapravaMesecniRezultatRow.QPikahglPncor;
            if (this.podsistemKurilnaNapravaMesecniRezultatRow.IsQPikahglPintcorNull()) this.qPikahglPintcor = 0;
            else this.qPikahglPintcor = this.podsistemKurilnaNapravaMesecniRezultatRow.QPikahglPintcor;
            if (this.podsistemKurilnaNapravaMesecniRezultatRow.IsQPikahglP0CorNull()) this.qPikahglP0Cor = 0;
            else this.qPikahglP0Cor = this.podsistemKurilnaNapravaMesecniRezultatRow.QPikahglP0Cor;
            if (this.podsistemKurilnaNapravaMesecniRezultatRow.IsQPikahindNull()) this.qPikahind = 0;
            else this.qPikahind = this.podsistemKurilnaNapravaMesecniRezultatRow.QPikahind;
            if (this.podsistemKurilnaNapravaMesecniRezultatRow.IsQPikahglNull()) this.qPikahgl = 0;
            else this.qPikahgl = this.podsistemKurilnaNapravaMesecniRezultatRow.QPikahgl;
            if (this.podsistemKurilnaNapravaMesecniRezultatRow.IsQPikahwgNull()) this.qPikahwg = 0;
            else this.qPikahwg = this.podsistemKurilnaNapravaMesecniRezultatRow.QPikahwg;
            if (this.podsistemKurilnaNapravaMesecniRezultatRow.IsQPikawgNull()) this.qPikawg = 0;
            else this.qPikawg = this.podsistemKurilnaNapravaMesecniRezultatRow.QPikawg;
            if (this.podsistemKurilnaNapravaMesecniRezultatRow.IsWhgauxNull()) this.whgaux = 0;
            else this.whgaux = this.podsistemKurilnaNapravaMesecniRezultatRow.Whgaux;
            if (this.podsistemKurilnaNapravaMesecniRezultatRow.IsWhgrhhNull()) this.whgrhh = 0;
            else this.whgrhh = this.podsistemKurilnaNapravaMesecniRezultatRow.Whgrhh;
            if (this.podsistemKurilnaNapravaMesecniRezultatRow.IsQhgrhhauxNull()) this.qhgrhhaux = 0;
            else this.qhgrhhaux = this.podsistemKurilnaNapravaMesecniRezultatRow.Qhgrhhaux;
            if (this.podsistemKurilnaNapravaMesecniRezultatRow.IsQhgrhhenvNull()) this.qhgrhhenv = 0;
            else this.qhgrhhenv = this.podsistemKurilnaNapravaMesecniRezultatRow.Qhgrhhenv;
            if (this.podsistemKurilnaNapravaMesecniRezultatRow.IsQrhhgNull()) this.qrhhg = 0;
            else this.qrhhg = this.podsistemKurilnaNapravaMesecniRezultatRow.Qrhhg;
            if (this.podsistemKurilnaNapravaMesecniRezultatRow.IsQhslNull()) this.qhsl = 0;
            else this.qhsl = this.podsistemKurilnaNapravaMesecniRezultatRow.Qhsl;
            if (this.podsistemKurilnaNapravaMesecniRezultatRow.IsThetahsNull()) this.thetahs = 0;
            else this.thetahs = this.podsistemKurilnaNapravaMesecniRezultatRow.Thetahs;
            if (this.podsistemKurilnaNapravaMesecniRezultatRow.IsQhsrhhNull()) this.qhsrhh = 0;
            else this.qhsrhh = this.podsistemKurilnaNapravaMesecniRezultatRow.Qhsrhh;
            if (this.podsistemKurilnaNapravaMesecniRezultatRow.IsWhsauxNull()) this.whsaux = 0;
            else this.whsaux = this.podsistemKurilnaNapravaMesecniRezultatRow.Whsaux;
            if (this.podsistemKurilnaNapravaMesecniRezultatRow.IsEmisijeCO2Null()) this.emisijeCO2 = 0;
            else this.emisijeCO2 = this.podsistemKurilnaNapravaMesecniRezultatRow.EmisijeCO2;
            if (this.podsistemKurilnaNapravaMesecniRezultatRow.IsKolicinaEnergentaNull()) this.kolicinaEnergenta = 0;
            else this.kolicinaEnergenta = this.podsistemKurilnaNapravaMesecniRezultatRow.KolicinaEnergenta;
            // The last loaded value. Qp, Welektrika, Qwoutg and Qf are not read here, so they keep
            // whatever they held before loading.
            if (this.podsistemKurilnaNapravaMesecniRezultatRow.IsCenaEnergentaNull()) this.cenaEnergenta = 0;
            else this.cenaEnergenta = this.podsistemKurilnaNapravaMesecniRezultatRow.CenaEnergenta;
        }

        /// <summary>
        /// Writes every persisted field back through the typed row setters and never sets a column
        /// to null. A column that was null at load time is saved with its default, so a null
        /// MesecID is written back as 1. The assignments are independent, so their order does not
        /// matter.
        /// </summary>
        protected override void InternalSaveToRow()
        {
            // RezultatID is written too, so a value changed through the property replaces the
            // row's RezultatID column on save.
            this.podsistemKurilnaNapravaMesecniRezultatRow.RezultatID = this.rezultatID;
            this.podsistemKurilnaNapravaMesecniRezultatRow.ProjektID = this.projektID;
            this.podsistemKurilnaNapravaMesecniRezultatRow.ElementID = this.elementID;
            this.podsistemKurilnaNapravaMesecniRezultatRow.MesecID = this.mesecID;
            this.podsistemKurilnaNapravaMesecniRezultatRow.ZacetekOgrevanjaVMesecu = this.zacetekOgrevanjaVMesecu;
            this.podsistemKurilnaNapravaMesecniRezultatRow.KonecOgrevanjaVMesecu = this.konecOgrevanjaVMesecu;
            this.podsistemKurilnaNapravaMesecniRezultatRow.DniOgrevanja = this.dniOgrevanja;
            this.podsistemKurilnaNapravaMesecniRezultatRow.Dni = this.dni;
            this.podsistemKurilnaNapravaMesecniRezultatRow.Qhind = this.qhind;
            this.podsistemKurilnaNapravaMesecniRezultatRow.QPikahem = this.qPikahem;
            this.podsistemKurilnaNapravaMesecniRezultatRow.Thetahem = this.thetahem;
            this.podsistemKurilnaNapravaMesecniRezultatRow.Qhing = this.qhing;
            this.podsistemKurilnaNapravaMesecniRezultatRow.Qhoutg = this.qhoutg;
            this.podsistemKurilnaNapravaMesecniRezultatRow.Qhgl = this.qhgl;
            this.podsistemKurilnaNapravaMesecniRezultatRow.Betahg = this.betahg;
            this.podsistemKurilnaNapravaMesecniRezultatRow.Thetahg = this.thetahg;
            this.podsistemKurilnaNapravaMesecniRezultatRow.EtahgPncor = this.etahgPncor;
            this.podsistemKurilnaNapravaMesecniRezultatRow.EtahgPintcor = this.etahgPintcor;
            this.podsistemKurilnaNapravaMesecniRezultatRow.QPikahglPncor = this.qPikahglPncor;
            this.podsistemKurilnaNapravaMesecniRezultatRow.QPikahglPintcor = this.qPikahglPintcor;
            this.podsistemKurilnaNapravaMesecniRezultatRow.QPikahglP0Cor = this.qPikahglP0Cor;
            this.podsistemKurilnaNapravaMesecniRezultatRow.QPikahind = this.qPikahind;
            this.podsistemKurilnaNapravaMesecniRezultatRow.QPikahgl = this.qPikahgl;
            this.podsistemKurilnaNapravaMesecniRezultatRow.QPikahwg = this.qPikahwg;
            this.podsistemKurilnaNapravaMesecniRezultatRow.QPikawg = this.qPikawg;
            this.podsistemKurilnaNapravaMesecniRezultatRow.Whgaux = this.whgaux;
            this.podsistemKurilnaNapravaMesecniRezultatRow.Whgrhh = this.whgrhh;
            this.podsistemKurilnaNapravaMesecniRezultatRow.Qhgrhhaux = this.qhgrhhaux;
            this.podsistemKurilnaNapravaMesecniRezultatRow.Qhgrhhenv = this.qhgrhhenv;
            this.podsistemKurilnaNapravaMesecniRezultatRow.Qrhhg = this.qrhhg;
            this.podsistemKurilnaNapravaMesecniRezultatRow.Qhsl = this.qhsl;
            this.podsistemKurilnaNapravaMesecniRezultatRow.Thetahs = this.thetahs;
            this.podsistemKurilnaNapravaMesecniRezultatRow.Qhsrhh = this.qhsrhh;
            this.podsistemKurilnaNapravaMesecniRezultatRow.Whsaux = this.whsaux;
            this.podsistemKurilnaNapravaMesecniRezultatRow.EmisijeCO2 = this.emisijeCO2;
            this.podsistemKurilnaNapravaMesecniRezultatRow.KolicinaEnergenta = this.kolicinaEnergenta;
            this.podsistemKurilnaNapravaMesecniRezultatRow.CenaEnergenta = this.cenaEnergenta;
        }
        #endregion

        /// <summary>
        /// Builds one element named PodsistemKurilnaNapravaMesecniRezultat with one child per
        /// persisted value, in the same order as the fields, and attaches it to parentElement last.
        /// Every node is created from the owner document so that it belongs to the same document as
        /// parentElement, which AppendChild requires.
        /// </summary>
        protected override void InternalExportToXML(XmlElement parentElement)
        {
            XmlElement mesecniRezultatElement = parentElement.OwnerDocument.CreateElement("PodsistemKurilnaNapravaMesecniRezultat");
            // A single variable is reused for each child element. Each block creates a fresh
            // element before appending it, so earlier children are not affected.
            XmlElement el = null;

            // For the four ID values, -1 produces an empty element with no text node, and any
            // other value is written as text. A RezultatID of 42 becomes
            // <RezultatID>42</RezultatID>, while -1 becomes <RezultatID />.
            el = mesecniRezultatElement.OwnerDocument.CreateElement("RezultatID");
            if (this.RezultatID != -1)
            {
                // XmlConvert writes numbers in a culture-independent form, so the text does not
                // depend on the machine's locale.
                el.AppendChild(mesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.RezultatID)));
            }
            mesecniRezultatElement.AppendChild(el);


            // Same -1 rule as RezultatID. Because null loads as 1, the empty form only appears for
            // an explicit -1.
            el = mesecniRezultatElement.OwnerDocument.CreateElement("ProjektID");
            if (this.ProjektID != -1)
            {
                el.AppendChild(mesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ProjektID)));
            }
            mesecniRezultatElement.AppendChild(el);

            el = mesecniRezultatElement.OwnerDocument.CreateElement("ElementID");
            if (this.ElementID != -1)
            {
                el.AppendChild(mesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ElementID)));
            }
            mesecniRezultatElement.AppendChild(el);


            // MesecID is the last value with the -1 check.
            el = mesecniRezultatElement.OwnerDocument.CreateElement("MesecID");
            if (this.MesecID != -1)
            {
                el.AppendChild(mesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.MesecID)));
            }
            mesecniRezultatElement.AppendChild(el);


            // From here on, values are written without any check, so 0 and negative numbers appear
            // as text too. A start value of 0 becomes
            // <ZacetekOgrevanjaVMesecu>0</ZacetekOgrevanjaVMesecu>.
            el = mesecniRezultatElement.OwnerDocument.CreateElement("ZacetekOgrevanjaVMesecu");
            el.AppendChild(mesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ZacetekOgrevanjaVMesecu)));
            mesecniRezultatElement.AppendChild(el);


            el = mesecniRezultatElement.OwnerDocument.CreateElement("KonecOgrevanjaVMesecu");
            el.AppendChild(mesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.KonecOgrevanjaVMesecu)));
            mesecniRezultatElement.AppendChild(el);


            el = mesecniRezultatElement.OwnerDocument.CreateElement("DniOgrevanja");
            el.AppendChild(mesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.DniOgrevanja)));
            mesecniRezultatElement.AppendChild(el);


            el = mesecniRezultatElement.OwnerDocument.CreateElement("Dni");
            el.AppendChild(mesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Dni)));
            mesecniRezultatElement.AppendChild(el);


            // Double values go through XmlConvert.ToString(double), which always uses a dot as the
            // decimal separator, so 1234.5 is written as "1234.5" under any locale. Infinity is
            // written as "INF".
            el = mesecniRezultatElement.OwnerDocument.CreateElement("Qhind");
            el.AppendChild(mesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qhind)));
            mesecniRezultatElement.AppendChild(el);


            el = mesecniRezultatElement.OwnerDocument.CreateElement("QPikahem");
            el.AppendChild(mesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QPikahem)));
            mesecniRezultatElement.AppendChild(el);


            el = mesecniRezultatElement.OwnerDocument.CreateElement("Thetahem");
            el.AppendChild(mesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Thetahem)));
            mesecniRezultatElement.AppendChild(el);


            el = mesecniRezultatElement.OwnerDocument.CreateElement("Qhing");
            el.AppendChild(mesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qhing)));
            mesecniRezultatElement.AppendChild(el);


            el = mesecniRezultatElement.OwnerDocument.CreateElement("Qhoutg");
            el.AppendChild(mesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qhoutg)));
            mesecniRezultatElement.AppendChild(el);


            el = mesecniRezultatElement.OwnerDocument.CreateElement("Qhgl");
            el.AppendChild(mesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qhgl)));
            mesecniRezultatElement.AppendChild(el);


            el = mesecniRezultatElement.OwnerDocument.CreateElement("Betahg");
            el.AppendChild(mesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Betahg)));
            mesecniRezultatElement.AppendChild(el);


            el = mesecniRezultatElement.OwnerDocument.CreateElement("Thetahg");
            el.AppendChild(mesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Thetahg)));
            mesecniRezultatElement.AppendChild(el);


            // The corrected values are exported the same way as the other doubles. The element
            // names match the property names exactly.
            el = mesecniRezultatElement.OwnerDocument.CreateElement("EtahgPncor");
            el.AppendChild(mesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.EtahgPncor)));
            mesecniRezultatElement.AppendChild(el);


            el = mesecniRezultatElement.OwnerDocument.CreateElement("EtahgPintcor");
            el.AppendChild(mesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.EtahgPintcor)));
            mesecniRezultatElement.AppendChild(el);


            el = mesecniRezultatElement.OwnerDocument.CreateElement("QPikahglPncor");
            el.AppendChild(mesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QPikahglPncor)));
            mesecniRezultatElement.AppendChild(el);


            el = mesecniRezultatElement.OwnerDocument.CreateElement("QPikahglPintcor");
            el.AppendChild(mesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QPikahglPintcor)));
            mesecniRezultatElement.AppendChild(el);


            el = mesecniRezultatElement.OwnerDocument.CreateElement("QPikahglP0Cor");
            el.AppendChild(mesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QPikahglP0Cor)));
            mesecniRezultatElement.AppendChild(el);


            el = mesecniRezultatElement.OwnerDocument.CreateElement("QPikahind");
            el.AppendChild(mesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QPikahind)));
            mesecniRezultatElement.AppendChild(el);


            el = mesecniRezultatElement.OwnerDocument.CreateElement("QPikahgl");
            el.AppendChild(mesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QPikahgl)));
            mesecniRezultatElement.AppendChild(el);


            el = mesecniRezultatElement.OwnerDocument.CreateElement("QPikahwg");
            el.AppendChild(mesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QPikahwg)));
            mesecniRezultatElement.AppendChild(el);


            el = mesecniRezultatElement.OwnerDocument.CreateElement("QPikawg");
            el.AppendChild(mesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QPikawg)));
            mesecniRezultatElement.AppendChild(el);


            el = mesecniRezultatElement.OwnerDocument.CreateElement("Whgaux");
            el.AppendChild(mesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Whgaux)));
            mesecniRezultatElement.AppendChild(el);


            el = mesecniRezultatElement.OwnerDocument.CreateElement("Whgrhh");
            el.AppendChild(mesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Whgrhh)));
            mesecniRezultatElement.AppendChild(el);


            el = mesecniRezultatElement.OwnerDocument.CreateElement("Qhgrhhaux");
            el.AppendChild(mesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qhgrhhaux)));
            mesecniRezultatElement.AppendChild(el);


            el = mesecniRezultatElement.OwnerDocument.CreateElement("Qhgrhhenv");
            el.AppendChild(mesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qhgrhhenv)));
            mesecniRezultatElement.AppendChild(el);


            el = mesecniRezultatElement.OwnerDocument.CreateElement("Qrhhg");
            el.AppendChild(mesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qrhhg)));
            mesecniRezultatElement.AppendChild(el);


            el = mesecniRezultatElement.OwnerDocument.CreateElement("Qhsl");
            el.AppendChild(mesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qhsl)));
            mesecniRezultatElement.AppendChild(el);


            el = mesecniRezultatElement.OwnerDocument.CreateElement("Thetahs");
            el.AppendChild(mesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Thetahs)));
            mesecniRezultatElement.AppendChild(el);


            el = mesecniRezultatElement.OwnerDocument.CreateElement("Qhsrhh");
            el.AppendChild(mesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qhsrhh)));
            mesecniRezultatElement.AppendChild(el);


            el = mesecniRezultatElement.OwnerDocument.CreateElement("Whsaux");
            el.AppendChild(mesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Whsaux)));
            mesecniRezultatElement.AppendChild(el);


            // The last three children use the same double formatting, so a value stored as 0 is
            // written as "0".
            el = mesecniRezultatElement.OwnerDocument.CreateElement("EmisijeCO2");
            el.AppendChild(mesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.EmisijeCO2)));
            mesecniRezultatElement.AppendChild(el);


            el = mesecniRezultatElement.OwnerDocument.CreateElement("KolicinaEnergenta");
            el.AppendChild(mesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.KolicinaEnergenta)));
            mesecniRezultatElement.AppendChild(el);


            el = mesecniRezultatElement.OwnerDocument.CreateElement("CenaEnergenta");
            el.AppendChild(mesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.CenaEnergenta)));
            mesecniRezultatElement.AppendChild(el);


            // The result element is attached only after all its children exist. The method returns
            // nothing, so a caller finds the result as the last child appended to parentElement.
            parentElement.AppendChild(mesecniRezultatElement);
        }
    }
}

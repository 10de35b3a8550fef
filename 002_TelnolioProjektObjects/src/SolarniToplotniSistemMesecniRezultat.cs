/*
 * Keeps an in-memory copy of one SolarniToplotniSistemMesecniRezultatiRow from ProjektDataSet as
 * private fields, and moves those values between the row, the fields and an XML tree. The
 * constructor stores the row and then calls the base LoadFromRow. InternalLoadFromRow copies each
 * column into its field, using 0 where the row holds a null, or 1 for ProjektID and MesecID.
 * InternalSaveToRow writes every field back unconditionally. Public setters compare the old and
 * new value and pass the result to the inherited Modified flag, while the loader, ReloadID and
 * Welektrika assign without touching it. InternalExportToXML appends one child element per stored
 * value under a single SolarniToplotniSistemMesecniRezultat element.
 */
using static Telnolio.DataSets.ProjektDataSet;
using System.Xml;
using System.Windows.Forms;

namespace Telnolio.ProjektObjects
{
    /// <summary>
    /// The element argument goes to the MesecniRezultatElementa constructor and is read back
    /// through the Element member. Apart from welektrika, the field list, the property list, the
    /// loader, the saver and the exporter all follow the same column order. A new column therefore
    /// needs a matching entry in each of those five places.
    /// </summary>
    public class SolarniToplotniSistemMesecniRezultat : MesecniRezultatElementa
    {
        //table fields
        private Telnolio.DataSets.ProjektDataSet.SolarniToplotniSistemMesecniRezultatiRow solarniToplotniSistemMesecniRezultatRow;
        /// <summary>
        /// Kept only in memory: none of the load, save or export methods read or write it, so its
        /// value does not survive a round trip through the row or through XML.
        /// </summary>
        private double welektrika;
        /// <summary>
        /// rezultatID and elementID are read from the row without a null test. projektID and
        /// mesecID fall back to 1 when their row column is null, unlike every other field, which
        /// falls back to 0.
        /// </summary>
        private int rezultatID;
        private int projektID;
        private int elementID;
        private int mesecID;
        /// <summary>
        /// Declared as byte, and the loader assigns the row accessors to these fields without a
        /// cast, so those accessors must yield byte or a narrower type. A null column loads as 0.
        /// </summary>
        private byte zacetekOgrevanjaVMesecu;
        private byte konecOgrevanjaVMesecu;
        /// <summary>
        /// Both day counts are plain ints that load as 0 from a null column and are exported as
        /// integer text.
        /// </summary>
        private int dniOgrevanja;
        private int dni;
        /// <summary>
        /// Backing field for the lower-case tp property; the underscore keeps the field name
        /// distinct from the property, which C# would otherwise reject as a duplicate member.
        /// </summary>
        private double _tp;
        /// <summary>
        /// From here on every field is a double that loads as 0 from a null column. After a load, a
        /// stored 0 and an absent value therefore look the same.
        /// </summary>
        private double qoutsol;
        private double qloadsol;

        private double qoutwsol;
        private double qouthsol;
        private double qloadwsol;
        private double qloadhsol;
        private double pwsol;
        private double phsol;
        private double xh;
        private double yh;
        private double xw;
        private double yw;
        private double ah;
        private double aw;
        private double uch;
        private double ucw;
        private double uLh;
        private double uLw;
        private double ccaph;
        private double ccapw;
        private double vsh;
        private double vsw;
        private double deltaTh;
        private double deltaTw;
        private double thetarefh;
        private double thetarefw;
        private double wpsol;
        private double qssoll;
        private double qssollh;
        private double qssollw;
        private double qdsoll;
        private double wprhhsol;
        private double qprhwsol;
        private double qprhhsol;
        private double qrhhsol;
        private double qbusol;
        private double qbuwsol;
        private double qbuhsol;
        private double pP;
        private double uAh;
        private double uAw;

        /// <summary>
        /// Exposes the row directly. Assigning a different row here does not reload the fields, so
        /// they keep the old row's values, and a later InternalSaveToRow writes those values into
        /// the new row.
        /// </summary>
        public Telnolio.DataSets.ProjektDataSet.SolarniToplotniSistemMesecniRezultatiRow SolarniToplotniSistemMesecniRezultatRow
        {
            get { return solarniToplotniSistemMesecniRezultatRow; }
            set { this.solarniToplotniSistemMesecniRezultatRow = value; }
        }

        /// <summary>
        /// Casts the Element member with as, so this yields null instead of throwing when the
        /// element is some other type. ReloadID reads members of this result directly, so it relies
        /// on the element being a SolarniToplotniSistem.
        /// </summary>
        public SolarniToplotniSistem SolarniToplotniSistem
        {
            get { return Element as SolarniToplotniSistem; }
        }

        /// <summary>
        /// The base constructor runs first with the element. Only then is the row field assigned,
        /// and that happens before LoadFromRow is called. Any override reached from LoadFromRow
        /// that reads the row, as InternalLoadFromRow does, therefore sees the passed row rather
        /// than null.
        /// </summary>
        public SolarniToplotniSistemMesecniRezultat(Telnolio.DataSets.ProjektDataSet.SolarniToplotniSistemMesecniRezultatiRow solarniToplotniSistemMesecniRezultatRow, Element element)
            : base(element)
        {
            this.solarniToplotniSistemMesecniRezultatRow = solarniToplotniSistemMesecniRezultatRow;
            this.LoadFromRow();
        }

        /// <summary>
        /// Refreshes the two foreign keys from the element and its Projekt by writing the fields
        /// directly, so Modified is not set even if either value changes; a later InternalSaveToRow
        /// still writes them to the row. Example: if the element's ElementID is now 42 and its
        /// Projekt's ProjektID is 7, then after this call ElementID returns 42 and ProjektID
        /// returns 7, and Modified is not touched.
        /// </summary>
        public override void ReloadID()
        {
            // If Element is not a SolarniToplotniSistem, the property above returns null and this
            // line throws NullReferenceException.
            elementID = this.SolarniToplotniSistem.ElementID;
            // Goes through SolarniToplotniSistem.Projekt, so the element must already have a
            // non-null Projekt for this line to succeed.
            projektID = this.SolarniToplotniSistem.Projekt.ProjektID;
        }


        /// <summary>
        /// Unlike the result properties that follow, this setter does not touch Modified, so
        /// changing Welektrika alone does not flag the object.
        /// </summary>
        public double Welektrika
        {
            get { return welektrika; }
            set { welektrika = value; }
        }

        /// <summary>
        /// Each setter in this group assigns Modified the result of comparing the old and new
        /// value, then stores the new value. The flag is assigned, not combined with its previous
        /// state, so writing an unchanged value passes false. For example, setting RezultatID to 5
        /// when it was 3 passes true, and setting it to 5 again hands Modified false.
        /// </summary>
        public int RezultatID
        {
            get { return rezultatID; }
            // The comparison must come before the assignment. In the other order the field would
            // already hold value, the test would always be equal, and Modified would always
            // receive false.
            set { this.Modified = rezultatID != value; rezultatID = value; }
        }
        /// <summary>
        /// Loads as 1, not 0, when the row column is null. The export leaves this element's text
        /// out only when the value is -1.
        /// </summary>
        public int ProjektID
        {
            get { return projektID; }
            set { this.Modified = projektID != value; projektID = value; }
        }
        public int ElementID
        {
            get { return elementID; }
            set { this.Modified = elementID != value; elementID = value; }
        }
        /// <summary>
        /// Also falls back to 1 on a null column, so a row with no value here reads back as 1.
        /// </summary>
        public int MesecID
        {
            get { return mesecID; }
            set { this.Modified = mesecID != value; mesecID = value; }
        }
        /// <summary>
        /// Byte-typed, so a caller holding an int must cast before assigning. In an unchecked
        /// context, (byte)300 wraps to 44 before this setter ever sees it.
        /// </summary>
        public byte ZacetekOgrevanjaVMesecu
        {
            get { return zacetekOgrevanjaVMesecu; }
            set { this.Modified = zacetekOgrevanjaVMesecu != value; zacetekOgrevanjaVMesecu = value; }
        }
        public byte KonecOgrevanjaVMesecu
        {
            get { return konecOgrevanjaVMesecu; }
            set { this.Modified = konecOgrevanjaVMesecu != value; konecOgrevanjaVMesecu = value; }
        }
        public int DniOgrevanja
        {
            get { return dniOgrevanja; }
            set { this.Modified = dniOgrevanja != value; dniOgrevanja = value; }
        }
        public int Dni
        {
            get { return dni; }
            set { this.Modified = dni != value; dni = value; }
        }
        /// <summary>
        /// The lower-case name matches the row's tp column and the XML element written for it.
        /// </summary>
        public double tp
        {
            get { return _tp; }
            set { this.Modified = _tp != value; _tp = value; }
        }
        /// <summary>
        /// For the double properties from here on, the != test is exact. 1.0 and 1.0000000000000002
        /// count as a change, 0.0 and -0.0 do not, and assigning NaN always passes true because NaN
        /// never equals itself.
        /// </summary>
        public double Qoutsol
        {
            get { return qoutsol; }
            set { this.Modified = qoutsol != value; qoutsol = value; }
        }
        public double Qloadsol
        {
            get { return qloadsol; }
            set { this.Modified = qloadsol != value; qloadsol = value; }
        }
        public double Qoutwsol
        {
            get { return qoutwsol; }
            set { this.Modified = qoutwsol != value; qoutwsol = value; }
        }
        public double Qouthsol
        {
            get { return qouthsol; }
            set { this.Modified = qouthsol != value; qouthsol = value; }
        }
        public double Qloadwsol
        {
            get { return qloadwsol; }
            set { this.Modified = qloadwsol != value; qloadwsol = value; }
        }
        public double Qloadhsol
        {
            get { return qloadhsol; }
            set { this.Modified = qloadhsol != value; qloadhsol = value; }
        }
        public double Pwsol
        {
            get { return pwsol; }
            set { this.Modified = pwsol != value; pwsol = value; }
        }
        public double Phsol
        {
            get { return phsol; }
            set { this.Modified = phsol != value; phsol = value; }
        }
        public double Xh
        {
            get { return xh; }
            set { this.Modified = xh != value; xh = value; }
        }
        public double Yh
        {
            get { return yh; }
            set { this.Modified = yh != value; yh = value; }
        }
        public double Xw
        {
            get { return xw; }
            set { this.Modified = xw != value; xw = value; }
        }
        public double Yw
        {
            get { return yw; }
            set { this.Modified = yw != value; yw = value; }
        }
        public double Ah
        {
            get { return ah; }
            set { this.Modified = ah != value; ah = value; }
        }
        public double Aw
        {
            get { return aw; }
            set { this.Modified = aw != value; aw = value; }
        }
        public double Uch
        {
            get { return uch; }
            set { this.Modified = uch != value; uch = value; }
        }
        public double Ucw
        {
            get { return ucw; }
            set { this.Modified = ucw != value; ucw = value; }
        }
        public double ULh
        {
            get { return uLh; }
            set { this.Modified = uLh != value; uLh = value; }
        }
        public double ULw
        {
            get { return uLw; }
            set { this.Modified = uLw != value; uLw = value; }
        }
        public double Ccaph
        {
            get { return ccaph; }
            set { this.Modified = ccaph != value; ccaph = value; }
        }
        public double Ccapw
        {
            get { return ccapw; }
            set { this.Modified = ccapw != value; ccapw = value; }
        }
        public double Vsh
        {
            get { return vsh; }
            set { this.Modified = vsh != value; vsh = value; }
        }
        public double Vsw
        {
            get { return vsw; }
            set { this.Modified = vsw != value; vsw = value; }
        }
        public double DeltaTh
        {
            get { return deltaTh; }
            set { this.Modified = deltaTh != value; deltaTh = value; }
        }
        public double DeltaTw
        {
            get { return deltaTw; }
            set { this.Modified = deltaTw != value; deltaTw = value; }
        }
        public double Thetarefh
        {
            get { return thetarefh; }
            set { this.Modified = thetarefh != value; thetarefh = value; }
        }
        public double Thetarefw
        {
            get { return thetarefw; }
            set { this.Modified = thetarefw != value; thetarefw = value; }
        }
        public double Wpsol
        {
            get { return wpsol; }
            set { this.Modified = wpsol != value; wpsol = value; }
        }
        public double Qssoll
        {
            get { return qssoll; }
            set { this.Modified = qssoll != value; qssoll = value; }
        }
        public double Qssollh
        {
            get { return qssollh; }
            set { this.Modified = qssollh != value; qssollh = value; }
        }
        public double Qssollw
        {
            get { return qssollw; }
            set { this.Modified = qssollw != value; qssollw = value; }
        }
        public double Qdsoll
        {
            get { return qdsoll; }
            set { this.Modified = qdsoll != value; qdsoll = value; }
        }
        public double Wprhhsol
        {
            get { return wprhhsol; }
            set { this.Modified = wprhhsol != value; wprhhsol = value; }
        }
        public double Qprhwsol
        {
            get { return qprhwsol; }
            set { this.Modified = qprhwsol != value; qprhwsol = value; }
        }
        public double Qprhhsol
        {
            get { return qprhhsol; }
            set { this.Modified = qprhhsol != value; qprhhsol = value; }
        }
        public double Qrhhsol
        {
            get { return qrhhsol; }
            set { this.Modified = qrhhsol != value; qrhhsol = value; }
        }
        public double Qbusol
        {
            get { return qbusol; }
            set { this.Modified = qbusol != value; qbusol = value; }
        }
        public double Qbuwsol
        {
            get { return qbuwsol; }
            set { this.Modified = qbuwsol != value; qbuwsol = value; }
        }
        public double Qbuhsol
        {
            get { return qbuhsol; }
            set { this.Modified = qbuhsol != value; qbuhsol = value; }
        }
        public double PP
        {
            get { return pP; }
            set { this.Modified = pP != value; pP = value; }
        }
        public double UAh
        {
            get { return uAh; }
            set { this.Modified = uAh != value; uAh = value; }
        }
        /// <summary>
        /// Last of the persisted values, and also the last entry in the load, save and export
        /// lists.
        /// </summary>
        public double UAw
        {
            get { return uAw; }
            set { this.Modified = uAw != value; uAw = value; }
        }


        /// <summary>
        /// Copies every persisted column into its field in one pass. It assigns fields directly, so
        /// no property setter runs and Modified is not touched. Each nullable column is tested with
        /// its Is...Null method before its getter is read. A null becomes 0, except ProjektID and
        /// MesecID, which become 1. welektrika is not loaded and keeps whatever value it held.
        /// </summary>
        protected override void InternalLoadFromRow()
        {
            // RezultatID has no null test, so the row must carry a value here; the same holds for
            // ElementID.
            rezultatID = solarniToplotniSistemMesecniRezultatRow.RezultatID;
            // Example: a row whose ProjektID is null gives projektID 1, and a later
            // InternalSaveToRow writes 1 into that column, so the null is gone.
            if (solarniToplotniSistemMesecniRezultatRow.IsProjektIDNull()) projektID = 1; else projektID = solarniToplotniSistemMesecniRezultatRow.ProjektID;
            elementID = solarniToplotniSistemMesecniRezultatRow.ElementID;
            // Same fallback of 1 as ProjektID, and the same effect on a later save.
            if (solarniToplotniSistemMesecniRezultatRow.IsMesecIDNull()) mesecID = 1; else mesecID = solarniToplotniSistemMesecniRezultatRow.MesecID;
            // From this column onward, every null loads as 0.
            if (solarniToplotniSistemMesecniRezultatRow.IsZacetekOgrevanjaVMesecuNull()) zacetekOgrevanjaVMesecu = 0; else zacetekOgrevanjaVMesecu = solarniToplotniSistemMesecniRezultatRow.ZacetekOgrevanjaVMesecu;
            if (solarniToplotniSistemMesecniRezultatRow.IsKonecOgrevanjaVMesecuNull()) konecOgrevanjaVMesecu = 0; else konecOgrevanjaVMesecu = solarniToplotniSistemMesecniRezultatRow.KonecOgrevanjaVMesecu;
            if (solarniToplotniSistemMesecniRezultatRow.IsDniOgrevanjaNull()) dniOgrevanja = 0; else dniOgrevanja = solarniToplotniSistemMesecniRezultatRow.DniOgrevanja;
            if (solarniToplotniSistemMesecniRezultatRow.IsDniNull()) dni = 0; else dni = solarniToplotniSistemMesecniRezultatRow.Dni;
            if (solarniToplotniSistemMesecniRezultatRow.IstpNull()) _tp = 0; else _tp = solarniToplotniSistemMesecniRezultatRow.tp;
            if (solarniToplotniSistemMesecniRezultatRow.IsQoutsolNull()) qoutsol = 0; else qoutsol = solarniToplotniSistemMesecniRezultatRow.Qoutsol;
            if (solarniToplotniSistemMesecniRezultatRow.IsQloadsolNull()) qloadsol = 0; else qloadsol = solarniToplotniSistemMesecniRezultatRow.Qloadsol;
            if (solarniToplotniSistemMesecniRezultatRow.IsQoutwsolNull()) qoutwsol = 0; else qoutwsol = solarniToplotniSistemMesecniRezultatRow.Qoutwsol;
            if (solarniToplotniSistemMesecniRezultatRow.IsQouthsolNull()) qouthsol = 0; else qouthsol = solarniToplotniSistemMesecniRezultatRow.Qouthsol;
            if (solarniToplotniSistemMesecniRezultatRow.IsQloadwsolNull()) qloadwsol = 0; else qloadwsol = solarniToplotniSistemMesecniRezultatRow.Qloadwsol;
            if (solarniToplotniSistemMesecniRezultatRow.IsQloadhsolNull()) qloadhsol = 0; else qloadhsol = solarniToplotniSistemMesecniRezultatRow.Qloadhsol;
            if (solarniToplotniSistemMesecniRezultatRow.IsPwsolNull()) pwsol = 0; else pwsol = solarniToplotniSistemMesecniRezultatRow.Pwsol;
            if (solarniToplotniSistemMesecniRezultatRow.IsPhsolNull()) phsol = 0; else phsol = solarniToplotniSistemMesecniRezultatRow.Phsol;
            if (solarniToplotniSistemMesecniRezultatRow.IsXhNull()) xh = 0; else xh = solarniToplotniSistemMesecniRezultatRow.Xh;
            if (solarniToplotniSistemMesecniRezultatRow.IsYhNull()) yh = 0; else yh = solarniToplotniSistemMesecniRezultatRow.Yh;
            if (solarniToplotniSistemMesecniRezultatRow.IsXwNull()) xw = 0; else xw = solarniToplotniSistemMesecniRezultatRow.Xw;
            if (solarniToplotniSistemMesecniRezultatRow.IsYwNull()) yw = 0; else yw = solarniToplotniSistemMesecniRezultatRow.Yw;
            if (solarniToplotniSistemMesecniRezultatRow.IsAhNull()) ah = 0; else ah = solarniToplotniSistemMesecniRezultatRow.Ah;
            if (solarniToplotniSistemMesecniRezultatRow.IsAwNull()) aw = 0; else aw = solarniToplotniSistemMesecniRezultatRow.Aw;
            if (solarniToplotniSistemMesecniRezultatRow.IsUchNull()) uch = 0; else uch = solarniToplotniSistemMesecniRezultatRow.Uch;
            if (solarniToplotniSistemMesecniRezultatRow.IsUcwNull()) ucw = 0; else ucw = solarniToplotniSistemMesecniRezultatRow.Ucw;
            if (solarniToplotniSistemMesecniRezultatRow.IsULhNull()) uLh = 0; else uLh = solarniToplotniSistemMesecniRezultatRow.ULh;
            if (solarniToplotniSistemMesecniRezultatRow.IsULwNull()) uLw = 0; else uLw = solarniToplotniSistemMesecniRezultatRow.ULw;
            if (solarniToplotniSistemMesecniRezultatRow.IsCcaphNull()) ccaph = 0; else ccaph = solarniToplotniSistemMesecniRezultatRow.Ccaph;
            if (solarniToplotniSistemMesecniRezultatRow.IsCcapwNull()) ccapw = 0; else ccapw = solarniToplotniSistemMesecniRezultatRow.Ccapw;
            if (solarniToplotniSistemMesecniRezultatRow.IsVshNull()) vsh = 0; else vsh = solarniToplotniSistemMesecniRezultatRow.Vsh;
            if (solarniToplotniSistemMesecniRezultatRow.IsVswNull()) vsw = 0; else vsw = solarniToplotniSistemMesecniRezultatRow.Vsw;
            if (solarniToplotniSistemMesecniRezultatRow.IsDeltaThNull()) deltaTh = 0; else deltaTh = solarniToplotniSistemMesecniRezultatRow.DeltaTh;
            if (solarniToplotniSistemMesecniRezultatRow.IsDeltaTwNull()) deltaTw = 0; else deltaTw = solarniToplotniSistemMesecniRezultatRow.DeltaTw;
            if (solarniToplotniSistemMesecniRezultatRow.IsThetarefhNull()) thetarefh = 0; else thetarefh = solarniToplotniSistemMesecniRezultatRow.Thetarefh;
            if (solarniToplotniSistemMesecniRezultatRow.IsThetarefwNull()) thetarefw = 0; else thetarefw = solarniToplotniSistemMesecniRezultatRow.Thetarefw;
            if (solarniToplotniSistemMesecniRezultatRow.IsWpsolNull()) wpsol = 0; else wpsol = solarniToplotniSistemMesecniRezultatRow.Wpsol;
            if (solarniToplotniSistemMesecniRezultatRow.IsQssollNull()) qssoll = 0; else qssoll = solarniToplotniSistemMesecniRezultatRow.Qssoll;
            if (solarniToplotniSistemMesecniRezultatRow.IsQssollhNull()) qssollh = 0; else qssollh = solarniToplotniSistemMesecniRezultatRow.Qssollh;
            if (solarniToplotniSistemMesecniRezultatRow.IsQssollwNull()) qssollw = 0; else qssollw = solarniToplotniSistemMesecniRezultatRow.Qssollw;
            if (solarniToplotniSistemMesecniRezultatRow.IsQdsollNull()) qdsoll = 0; else qdsoll = solarniToplotniSistemMesecniRezultatRow.Qdsoll;
            if (solarniToplotniSistemMesecniRezultatRow.IsWprhhsolNull()) wprhhsol = 0; else wprhhsol = solarniToplotniSistemMesecniRezultatRow.Wprhhsol;
            if (solarniToplotniSistemMesecniRezultatRow.IsQprhwsolNull()) qprhwsol = 0; else qprhwsol = solarniToplotniSistemMesecniRezultatRow.Qprhwsol;
            if (solarniToplotniSistemMesecniRezultatRow.IsQprhhsolNull()) qprhhsol = 0; else qprhhsol = solarniToplotniSistemMesecniRezultatRow.Qprhhsol;
            if (solarniToplotniSistemMesecniRezultatRow.IsQrhhsolNull()) qrhhsol = 0; else qrhhsol = solarniToplotniSistemMesecniRezultatRow.Qrhhsol;
            if (solarniToplotniSistemMesecniRezultatRow.IsQbusolNull()) qbusol = 0; else qbusol = solarniToplotniSistemMesecniRezultatRow.Qbusol;
            if (solarniToplotniSistemMesecniRezultatRow.IsQbuwsolNull()) qbuwsol = 0; else qbuwsol = solarniToplotniSistemMesecniRezultatRow.Qbuwsol;
            if (solarniToplotniSistemMesecniRezultatRow.IsQbuhsolNull()) qbuhsol = 0; else qbuhsol = solarniToplotniSistemMesecniRezultatRow.Qbuhsol;
            if (solarniToplotniSistemMesecniRezultatRow.IsPPNull()) pP = 0; else pP = solarniToplotniSistemMesecniRezultatRow.PP;
            if (solarniToplotniSistemMesecniRezultatRow.IsUAhNull()) uAh = 0; else uAh = solarniToplotniSistemMesecniRezultatRow.UAh;
            if (solarniToplotniSistemMesecniRezultatRow.IsUAwNull()) uAw = 0; else uAw = solarniToplotniSistemMesecniRezultatRow.UAw;
        }

        /// <summary>
        /// Writes every field except welektrika into the row, with no null checks and no comparison
        /// against the row's current values, so every written column ends up non-null. Together
        /// with the load defaults, a load followed by a save turns null columns into 0, or 1 for
        /// ProjektID and MesecID. It reads only fields, so values set through setters and values
        /// set directly by ReloadID or the loader are saved alike.
        /// </summary>
        protected override void InternalSaveToRow()
        {
            solarniToplotniSistemMesecniRezultatRow.RezultatID = rezultatID;
            // ProjektID and ElementID written here include any ReloadID call made since the last
            // load.
            solarniToplotniSistemMesecniRezultatRow.ProjektID = projektID;
            solarniToplotniSistemMesecniRezultatRow.ElementID = elementID;
            solarniToplotniSistemMesecniRezultatRow.MesecID = mesecID;
            solarniToplotniSistemMesecniRezultatRow.ZacetekOgrevanjaVMesecu = zacetekOgrevanjaVMesecu;
            solarniToplotniSistemMesecniRezultatRow.KonecOgrevanjaVMesecu = konecOgrevanjaVMesecu;
            solarniToplotniSistemMesecniRezultatRow.DniOgrevanja = dniOgrevanja;
            solarniToplotniSistemMesecniRezultatRow.Dni = dni;
            solarniToplotniSistemMesecniRezultatRow.tp = _tp;
            solarniToplotniSistemMesecniRezultatRow.Qoutsol = qoutsol;
            solarniToplotniSistemMesecniRezultatRow.Qloadsol = qloadsol;
            solarniToplotniSistemMesecniRezultatRow.Qoutwsol = qoutwsol;
            solarniToplotniSistemMesecniRezultatRow.Qouthsol = qouthsol;
            solarniToplotniSistemMesecniRezultatRow.Qloadwsol = qloadwsol;
            solarniToplotniSistemMesecniRezultatRow.Qloadhsol = qloadhsol;
            solarniToplotniSistemMesecniRezultatRow.Pwsol = pwsol;
            solarniToplotniSistemMesecniRezultatRow.Phsol = phsol;
            solarniToplotniSistemMesecniRezultatRow.Xh = xh;
            solarniToplotniSistemMesecniRezultatRow.Yh = yh;
            solarniToplotniSistemMesecniRezultatRow.Xw = xw;
            solarniToplotniSistemMesecniRezultatRow.Yw = yw;
            solarniToplotniSistemMesecniRezultatRow.Ah = ah;
            solarniToplotniSistemMesecniRezultatRow.Aw = aw;
            solarniToplotniSistemMesecniRezultatRow.Uch = uch;
            solarniToplotniSistemMesecniRezultatRow.Ucw = ucw;
            solarniToplotniSistemMesecniRezultatRow.ULh = uLh;
            solarniToplotniSistemMesecniRezultatRow.ULw = uLw;
            solarniToplotniSistemMesecniRezultatRow.Ccaph = ccaph;
            solarniToplotniSistemMesecniRezultatRow.Ccapw = ccapw;
            solarniToplotniSistemMesecniRezultatRow.Vsh = vsh;
            solarniToplotniSistemMesecniRezultatRow.Vsw = vsw;
            solarniToplotniSistemMesecniRezultatRow.DeltaTh = deltaTh;
            solarniToplotniSistemMesecniRezultatRow.DeltaTw = deltaTw;
            solarniToplotniSistemMesecniRezultatRow.Thetarefh = thetarefh;
            solarniToplotniSistemMesecniRezultatRow.Thetarefw = thetarefw;
            solarniToplotniSistemMesecniRezultatRow.Wpsol = wpsol;
            solarniToplotniSistemMesecniRezultatRow.Qssoll = qssoll;
            solarniToplotniSistemMesecniRezultatRow.Qssollh = qssollh;
            solarniToplotniSistemMesecniRezultatRow.Qssollw = qssollw;
            solarniToplotniSistemMesecniRezultatRow.Qdsoll = qdsoll;
            solarniToplotniSistemMesecniRezultatRow.Wprhhsol = wprhhsol;
            solarniToplotniSistemMesecniRezultatRow.Qprhwsol = qprhwsol;
            solarniToplotniSistemMesecniRezultatRow.Qprhhsol = qprhhsol;
            solarniToplotniSistemMesecniRezultatRow.Qrhhsol = qrhhsol;
            solarniToplotniSistemMesecniRezultatRow.Qbusol = qbusol;
            solarniToplotniSistemMesecniRezultatRow.Qbuwsol = qbuwsol;
            solarniToplotniSistemMesecniRezultatRow.Qbuhsol = qbuhsol;
            solarniToplotniSistemMesecniRezultatRow.PP = pP;
            solarniToplotniSistemMesecniRezultatRow.UAh = uAh;
            solarniToplotniSistemMesecniRezultatRow.UAw = uAw;
        }

        /// <summary>
        /// Builds one SolarniToplotniSistemMesecniRezultat element with one child per stored value,
        /// in row-column order. The element is attached to parentElement only at the end, so an
        /// exception partway through leaves parentElement unchanged. Values are read through the
        /// public properties, which return the same fields the saver writes; Welektrika is not
        /// exported. XmlConvert.ToString formats with the invariant culture, so the decimal
        /// separator does not depend on the machine's locale.
        /// </summary>
        protected override void InternalExportToXML(XmlElement parentElement)
        {
            // Nodes are created from parentElement's OwnerDocument because XmlNode.AppendChild
            // rejects a node that belongs to a different document.
            XmlElement rsElement = parentElement.OwnerDocument.CreateElement("SolarniToplotniSistemMesecniRezultat");
            // One variable is reused for every child. Each CreateElement call replaces it only
            // after the previous child has been appended to rsElement.
            XmlElement propertyElement = null;

            // An ID of -1 produces an empty RezultatID element rather than omitting it, so the
            // child is always present and only its text is missing. Any other value, including 0,
            // is written as digits.
            propertyElement = rsElement.OwnerDocument.CreateElement("RezultatID");
            if (RezultatID != -1) propertyElement.AppendChild(rsElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(RezultatID))); //no entry = default value
            rsElement.AppendChild(propertyElement);

            propertyElement = rsElement.OwnerDocument.CreateElement("ProjektID");
            // Because the loader turns a null ProjektID into 1, a value loaded from a null column
            // is exported as 1, not left empty.
            if (ProjektID != -1) propertyElement.AppendChild(rsElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(ProjektID))); //no entry = default value
            rsElement.AppendChild(propertyElement);

            propertyElement = rsElement.OwnerDocument.CreateElement("ElementID");
            if (ElementID != -1) propertyElement.AppendChild(rsElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(ElementID))); //no entry = default value
            rsElement.AppendChild(propertyElement);

            propertyElement = rsElement.OwnerDocument.CreateElement("MesecID");
            // Likewise, a MesecID that was null in the row exports as 1.
            if (MesecID != -1) propertyElement.AppendChild(rsElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(MesecID))); //no entry = default value
            rsElement.AppendChild(propertyElement);

            // From here on no value is treated as a default: every element gets text, including 0
            // for a column that was null in the row.
            propertyElement = rsElement.OwnerDocument.CreateElement("ZacetekOgrevanjaVMesecu");
            propertyElement.AppendChild(rsElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(ZacetekOgrevanjaVMesecu)));
            rsElement.AppendChild(propertyElement);

            propertyElement = rsElement.OwnerDocument.CreateElement("KonecOgrevanjaVMesecu");
            propertyElement.AppendChild(rsElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(KonecOgrevanjaVMesecu)));
            rsElement.AppendChild(propertyElement);

            propertyElement = rsElement.OwnerDocument.CreateElement("DniOgrevanja");
            propertyElement.AppendChild(rsElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(DniOgrevanja)));
            rsElement.AppendChild(propertyElement);

            propertyElement = rsElement.OwnerDocument.CreateElement("Dni");
            propertyElement.AppendChild(rsElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Dni)));
            rsElement.AppendChild(propertyElement);

            // XmlConvert's double formatting writes infinities as INF or -INF and NaN as NaN,
            // rather than the culture-dependent forms produced by double.ToString.
            propertyElement = rsElement.OwnerDocument.CreateElement("tp");
            propertyElement.AppendChild(rsElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(tp)));
            rsElement.AppendChild(propertyElement);

            propertyElement = rsElement.OwnerDocument.CreateElement("Qoutsol");
            propertyElement.AppendChild(rsElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qoutsol)));
            rsElement.AppendChild(propertyElement);

            propertyElement = rsElement.OwnerDocument.CreateElement("Qloadsol");
            propertyElement.AppendChild(rsElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qloadsol)));
            rsElement.AppendChild(propertyElement);

            propertyElement = rsElement.OwnerDocument.CreateElement("Qoutwsol");
            propertyElement.AppendChild(rsElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qoutwsol)));
            rsElement.AppendChild(propertyElement);

            propertyElement = rsElement.OwnerDocument.CreateElement("Qouthsol");
            propertyElement.AppendChild(rsElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qouthsol)));
            rsElement.AppendChild(propertyElement);

            propertyElement = rsElement.OwnerDocument.CreateElement("Qloadwsol");
            propertyElement.AppendChild(rsElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qloadwsol)));
            rsElement.AppendChild(propertyElement);

            propertyElement = rsElement.OwnerDocument.CreateElement("Qloadhsol");
            propertyElement.AppendChild(rsElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qloadhsol)));
            rsElement.AppendChild(propertyElement);

            propertyElement = rsElement.OwnerDocument.CreateElement("Pwsol");
            propertyElement.AppendChild(rsElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Pwsol)));
            rsElement.AppendChild(propertyElement);

            propertyElement = rsElement.OwnerDocument.CreateElement("Phsol");
            propertyElement.AppendChild(rsElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Phsol)));
            rsElement.AppendChild(propertyElement);

            propertyElement = rsElement.OwnerDocument.CreateElement("Xh");
            propertyElement.AppendChild(rsElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Xh)));
            rsElement.AppendChild(propertyElement);

            propertyElement = rsElement.OwnerDocument.CreateElement("Yh");
            propertyElement.AppendChild(rsElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Yh)));
            rsElement.AppendChild(propertyElement);

            propertyElement = rsElement.OwnerDocument.CreateElement("Xw");
            propertyElement.AppendChild(rsElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Xw)));
            rsElement.AppendChild(propertyElement);

            propertyElement = rsElement.OwnerDocument.CreateElement("Yw");
            propertyElement.AppendChild(rsElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Yw)));
            rsElement.AppendChild(propertyElement);

            propertyElement = rsElement.OwnerDocument.CreateElement("Ah");
            propertyElement.AppendChild(rsElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Ah)));
            rsElement.AppendChild(propertyElement);

            propertyElement = rsElement.OwnerDocument.CreateElement("Aw");
            propertyElement.AppendChild(rsElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Aw)));
            rsElement.AppendChild(propertyElement);

            propertyElement = rsElement.OwnerDocument.CreateElement("Uch");
            propertyElement.AppendChild(rsElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Uch)));
            rsElement.AppendChild(propertyElement);

            propertyElement = rsElement.OwnerDocument.CreateElement("Ucw");
            propertyElement.AppendChild(rsElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Ucw)));
            rsElement.AppendChild(propertyElement);

            propertyElement = rsElement.OwnerDocument.CreateElement("ULh");
            propertyElement.AppendChild(rsElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(ULh)));
            rsElement.AppendChild(propertyElement);

            propertyElement = rsElement.OwnerDocument.CreateElement("ULw");
            propertyElement.AppendChild(rsElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(ULw)));
            rsElement.AppendChild(propertyElement);

            propertyElement = rsElement.OwnerDocument.CreateElement("Ccaph");
            propertyElement.AppendChild(rsElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Ccaph)));
            rsElement.AppendChild(propertyElement);

            propertyElement = rsElement.OwnerDocument.CreateElement("Ccapw");
            propertyElement.AppendChild(rsElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Ccapw)));
            rsElement.AppendChild(propertyElement);

            propertyElement = rsElement.OwnerDocument.CreateElement("Vsh");
            propertyElement.AppendChild(rsElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Vsh)));
            rsElement.AppendChild(propertyElement);

            propertyElement = rsElement.OwnerDocument.CreateElement("Vsw");
            propertyElement.AppendChild(rsElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Vsw)));
            rsElement.AppendChild(propertyElement);

            propertyElement = rsElement.OwnerDocument.CreateElement("DeltaTh");
            propertyElement.AppendChild(rsElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(DeltaTh)));
            rsElement.AppendChild(propertyElement);

            propertyElement = rsElement.OwnerDocument.CreateElement("DeltaTw");
            propertyElement.AppendChild(rsElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(DeltaTw)));
            rsElement.AppendChild(propertyElement);

            propertyElement = rsElement.OwnerDocument.CreateElement("Thetarefh");
            propertyElement.AppendChild(rsElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Thetarefh)));
            rsElement.AppendChild(propertyElement);

            propertyElement = rsElement.OwnerDocument.CreateElement("Thetarefw");
            propertyElement.AppendChild(rsElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Thetarefw)));
            rsElement.AppendChild(propertyElement);

            propertyElement = rsElement.OwnerDocument.CreateElement("Wpsol");
            propertyElement.AppendChild(rsElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Wpsol)));
            rsElement.AppendChild(propertyElement);

            propertyElement = rsElement.OwnerDocument.CreateElement("Qssoll");
            propertyElement.AppendChild(rsElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qssoll)));
            rsElement.AppendChild(propertyElement);

            propertyElement = rsElement.OwnerDocument.CreateElement("Qssollh");
            propertyElement.AppendChild(rsElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qssollh)));
            rsElement.AppendChild(propertyElement);

            propertyElement = rsElement.OwnerDocument.CreateElement("Qssollw");
            propertyElement.AppendChild(rsElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qssollw)));
            rsElement.AppendChild(propertyElement);

            propertyElement = rsElement.OwnerDocument.CreateElement("Qdsoll");
            propertyElement.AppendChild(rsElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qdsoll)));
            rsElement.AppendChild(propertyElement);

            propertyElement = rsElement.OwnerDocument.CreateElement("Wprhhsol");
            propertyElement.AppendChild(rsElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Wprhhsol)));
            rsElement.AppendChild(propertyElement);

            propertyElement = rsElement.OwnerDocument.CreateElement("Qprhwsol");
            propertyElement.AppendChild(rsElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qprhwsol)));
            rsElement.AppendChild(propertyElement);

            propertyElement = rsElement.OwnerDocument.CreateElement("Qprhhsol");
            propertyElement.AppendChild(rsElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qprhhsol)));
            rsElement.AppendChild(propertyElement);

            propertyElement = rsElement.OwnerDocument.CreateElement("Qrhhsol");
            propertyElement.AppendChild(rsElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qrhhsol)));
            rsElement.AppendChild(propertyElement);

            propertyElement = rsElement.OwnerDocument.CreateElement("Qbusol");
            propertyElement.AppendChild(rsElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qbusol)));
            rsElement.AppendChild(propertyElement);

            propertyElement = rsElement.OwnerDocument.CreateElement("Qbuwsol");
            propertyElement.AppendChild(rsElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qbuwsol)));
            rsElement.AppendChild(propertyElement);

            propertyElement = rsElement.OwnerDocument.CreateElement("Qbuhsol");
            propertyElement.AppendChild(rsElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qbuhsol)));
            rsElement.AppendChild(propertyElement);

            propertyElement = rsElement.OwnerDocument.CreateElement("PP");
            propertyElement.AppendChild(rsElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(PP)));
            rsElement.AppendChild(propertyElement);

            propertyElement = rsElement.OwnerDocument.CreateElement("UAh");
            propertyElement.AppendChild(rsElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(UAh)));
            rsElement.AppendChild(propertyElement);

            propertyElement = rsElement.OwnerDocument.CreateElement("UAw");
            propertyElement.AppendChild(rsElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(UAw)));
            rsElement.AppendChild(propertyElement);

            // Attached last, after all its children, so each call adds exactly one complete
            // element to the parent. Calling the export twice appends two separate elements.
            parentElement.AppendChild(rsElement);
        }
    }
}

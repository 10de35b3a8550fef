/*
 * Keeps one zone's monthly result record in memory as typed fields that mirror the columns of a
 * MesecniRezultatiConeRow from the project DataSet, and moves those values between the row, the
 * object and an XML element. The constructor stores the row and its Cona and immediately copies
 * the columns in through LoadFromRow, which substitutes defaults for null columns and leaves the
 * object marked as modified. Callers then read or assign values through the public properties,
 * whose setters raise a sticky Modified flag whenever the new value differs from the stored one.
 * SaveToRow writes all fields back into the same row only while that flag is set and then clears
 * it. ExportToXML serializes the current property values as children of a new MesecniRezultatCone
 * element, and a string indexer gives reflective read access by property name.
 */
using System.Xml;

namespace Telnolio.ProjektObjects
{
    /// <summary>
    /// State is the backing row, the owning Cona, the dirty flag and one private field per stored
    /// value. No calculation happens in this class, so every number it holds comes either from the
    /// row during a load or from a caller through a property setter.
    /// </summary>
    public class MesecniRezultatCone
    {
        #region Private fields
        /// <summary>
        /// The single persistence target: InternalLoadFromRow reads it and InternalSaveToRow writes
        /// it. If it is null when the constructor runs, the first column read inside the load
        /// throws and no object is produced.
        /// </summary>
        private Telnolio.DataSets.ProjektDataSet.MesecniRezultatiConeRow mesecniRezultatConeRow;
        /// <summary>
        /// Owning zone, assigned only in the constructor and exposed without a setter. ReloadID is
        /// the only member here that dereferences it, reading its ConaID and its Projekt's
        /// ProjektID.
        /// </summary>
        private Telnolio.ProjektObjects.Cona cona;
        /// <summary>
        /// Dirty flag. The public Modified setter can only raise it, so apart from SaveToRow, which
        /// clears it after writing, only code with direct access to this protected field (this
        /// class or a derived class) can lower it.
        /// </summary>
        protected bool modified;

        /// <summary>
        /// The four identifiers are ints. On export each one that equals -1 produces an empty
        /// element instead of a number, a rule that no other field gets.
        /// </summary>
        private int rezultatID;
        private int projektID;
        private int conaID;
        private int mesecID;
        /// <summary>
        /// Stored as bytes, so only 0 to 255 fit; a null column loads as 0 and the value exports as
        /// plain integer text such as 15.
        /// </summary>
        private byte zacetekOgrevanjaVMesecu;
        private byte konecOgrevanjaVMesecu;
        /// <summary>
        /// Day counts held as ints; nothing in this class relates them to each other or to the
        /// month, and a null column loads as 0 for either.
        /// </summary>
        private int dniOgrevanja;
        private int dni;
        /// <summary>
        /// From here on the stored values are doubles that load as 0.0 when their column is null,
        /// so after a load and save round trip a formerly null column holds 0.0 instead of DBNull.
        /// </summary>
        private double primankljajDD;
        private double ql;
        private double qt;
        private double qv;
        private double qi;
        private double qiA;
        private double qiB;
        private double qs;
        private double niH;
        private double qgh;
        private double qlh;
        private double beta;
        /// <summary>
        /// Fields whose public property starts with a lower-case letter carry an underscore prefix,
        /// because a field and a property cannot share one case-sensitive name in the same class;
        /// the row columns and XML elements use the property names, such as dnoh, not the field
        /// names.
        /// </summary>
        private double _dnoh;
        private double _thd;
        private double _th;
        private double _tc;
        private double betah;
        private double _dhrod;
        private double _throh;
        private double _dcrod;
        private double _tcrod;
        private double _fzn;
        private double _fznd;
        private double _thM;
        private double _throd;
        private double qCtr;
        private double qCve;
        private double qCnd;
        private double betac;
        private double _tcM;
        private double _etaCls;
        private double qf;
        private double qfhskupni;
        private double qhf;
        private double qhZvezdicaf;
        private double qfcskupni;
        private double qcf;
        private double qcZvezdicaf;
        private double qfV;
        private double qvaux;
        private double qfst;
        private double qstZvezdicaf;
        private double qfw;
        private double qwf;
        private double qhoutg;
        private double qhZvezdicaoutg;
        private double qcoutg;
        private double qcZvezdicaoutg;
        private double qwoutg;
        private double qfh;
        private double qhaux;
        private double qhZvezdicaaux;
        private double qfc;
        private double qcaux;
        private double qcZvezdicaaux;
        private double qstaux;
        private double qwaux;
        private double qfl;
        private double qlf;
        private double qlaux;
        private double qfaux;
        private double qstZvezdicaaux;
        private double qrhh;
        private double qrwh;
        private double qth;
        private double qtc;
        private double qrww;
        private double qtw;
        private double qwrwhd;
        private double qwrwhdaux;
        private double qrwhd;
        private double qwrwhg;
        private double qwrwhs;
        private double qwrwhsaux;
        private double qrwhs;
        private double qrwhg;
        private double qwreg;
        private double qrhhg;
        private double qhsrhh;
        private double qhdrhh;
        private double qhdrhhauxi;
        private double qrhhd;
        private double qhsl;
        private double qfcZvezdica;
        private double qfhZvezdica;
        private double qHnd;
        private double qHht;
        private double qHgn;
        private double qCgn;
        private double qCht;
        private double qHtr;
        private double qHve;
        private double qHint;
        private double qHsol;
        private double qCint;
        private double qCsol;
        /// <summary>
        /// Method A and method B variants are kept in separate fields beside the unsuffixed values.
        /// No code here derives one from the others, so each must be set on its own.
        /// </summary>
        private double qHveMetodaA;
        private double qHveMetodaB;
        private double qCveMetodaA;
        private double qCveMetodaB;
        private double qHintMetodaA;
        private double qHintMetodaB;
        private double qCintMetodaA;
        private double qCintMetodaB;
        private double _etaHgn;
        private double _aH;
        private double _aC;
        private double tau;
        private double cm;
        private double hD;
        private double hg;
        private double hU;
        private double hA;
        /// <summary>
        /// Component values and the htradj total are stored independently. Nothing in this class
        /// sums the components, so changing one of them through its setter leaves htradj as it was.
        /// </summary>
        private double htradjOvojStavbe;
        private double htradjLinijskiToplotniMostovi;
        private double htradjTockovniToplotniMostovi;
        private double htradjTlaDvignjenaNadTeren;
        private double htradjTlaNaTerenu;
        private double htradjOgrevanaKlet;
        private double htradjNeogrevanaKlet;
        private double htradj;
        /// <summary>
        /// Underscore fields again, since the public properties are named btrD, btrg, btrU and btrA
        /// with a lower-case first letter.
        /// </summary>
        private double _btrD;
        private double _btrg;
        private double _btrU;
        private double _btrA;
        private double hveadj;
        private double hveadjMetodaA;
        private double hveadjMetodaB;
        /// <summary>
        /// Component fields for QHtr and QCtr. Each has its own column and XML element, and none is
        /// derived from the Htradj values or from the qHtr and qCtr totals in this class.
        /// </summary>
        private double qHtrOvojStavbe;
        private double qHtrLinijskiToplotniMostovi;
        private double qHtrTockovniToplotniMostovi;
        private double qHtrTlaDvignjenaNadTeren;
        private double qHtrOgrevanaKlet;
        private double qHtrNeogrevanaKlet;
        private double qCtrOvojStavbe;
        private double qCtrLinijskiToplotniMostovi;
        private double qCtrTockovniToplotniMostovi;
        private double qCtrTlaDvignjenaNadTeren;
        private double qCtrOgrevanaKlet;
        private double qCtrNeogrevanaKlet;
        private double _gamaH;
        private double _gamaC;
        private double qhduhh;
        /// <summary>
        /// The per-area and per-volume CO2 figures are stored, not computed from emisijeCO2; all
        /// three are loaded, saved and exported as separate doubles.
        /// </summary>
        private double emisijeCO2;
        private double emisijeCO2NaEnotoUporabnePovrsine;
        private double emisijeCO2NaEnotoOgrevaneProstornine;
        private double wlight;
        private double qfhQfw;
        private double qp;
        /// <summary>
        /// Each Max value sits beside a value of the same name without the suffix; no check here
        /// keeps the plain value at or below its Max.
        /// </summary>
        private double fiVTMax;
        private double fiVVMax;
        private double fiVLMax;
        private double umMax;
        private double fiVCMax;
        private double pVHMax;
        private double pVCeMax;
        private double fiVT;
        private double fiVV;
        private double fiVL;
        private double um;
        private double fiVC;
        private double pVH;
        private double pVCe;
        /// <summary>
        /// qPE and its H, C and E variants are independent fields; no relationship between them,
        /// such as a sum, is enforced by this class.
        /// </summary>
        private double qPE;
        private double qHPE;
        private double qCPE;
        private double qEPE;
        private double qE;
        private double emisijeCO2H;
        private double emisijeCO2C;
        private double emisijeCO2E;
        private double cenaEnergentov;
        private double _tcroh;
        /// <summary>
        /// These four are loaded, saved and exported last in each of the three member-by-member
        /// methods, after the CO2 emission values.
        /// </summary>
        private double qHint13790Tokovi;
        private double qCint13790Tokovi;
        private double qHint13790Podrobno;
        private double qCint13790Podrobno;
        #endregion
        #region Properties
        /// <summary>
        /// Exposes the backing row. Assigning a different row neither reloads the fields nor
        /// touches Modified, so the next SaveToRow copies the values taken from the old row into
        /// the new one if the object is dirty, and copies nothing if it is clean.
        /// </summary>
        public Telnolio.DataSets.ProjektDataSet.MesecniRezultatiConeRow MesecniRezultatConeRow
        {
            get { return mesecniRezultatConeRow; }
            set { mesecniRezultatConeRow = value; }
        }
        /// <summary>
        /// The zone is fixed at construction; ReloadID is the only reader that follows it further
        /// to the project.
        /// </summary>
        public Telnolio.ProjektObjects.Cona Cona
        {
            get { return cona; }
        }
        /// <summary>
        /// Sticky dirty flag shared by all value setters and read by SaveToRow to decide whether to
        /// write.
        /// </summary>
        public bool Modified
        {
            get	{ return modified; }
            set 
            {
                // Bitwise OR keeps the flag raised: with modified true, assigning false leaves it
                // true; with modified false, assigning true raises it. Each value setter passes
                // whether its value changed, so writing back an unchanged value never cancels a
                // pending change.
                modified |= value;
            }
        }
        #endregion
        #region Konstruktor
        /// <summary>
        /// A null row fails at the first column read inside LoadFromRow; a null cona is stored
        /// without a check and only matters once ReloadID runs.
        /// </summary>
        public MesecniRezultatCone(Telnolio.DataSets.ProjektDataSet.MesecniRezultatiConeRow mesecniRezultatConeRow, Telnolio.ProjektObjects.Cona cona)
        {
            // Setting the flag here, and again in LoadFromRow, means a freshly built object always
            // counts as changed, so its first SaveToRow writes every field back even if no setter
            // was ever called.
            modified = true;
            this.mesecniRezultatConeRow = mesecniRezultatConeRow;
            this.cona = cona;

            // Fields are filled straight from the row here, so the property getters return the
            // row's values, or the null defaults, as soon as construction ends.
            this.LoadFromRow();
		}
		#endregion
        #region Public methods
        /// <summary>
        /// Reflective read by property name. GetType returns the runtime type, so public properties
        /// declared on a derived class are found as well. Matching is case-sensitive: this["Ql"]
        /// returns the boxed double, this["ql"] returns null, and this["dnoh"] works because that
        /// property really is lower-case.
        /// </summary>
        public object this[string property]
        {
            get
            {
                // GetProperty without binding flags searches public instance and static properties
                // only, so private fields such as ql are never reached through this indexer.
                System.Reflection.PropertyInfo item = this.GetType().GetProperty(property);
                // An unknown name yields null rather than an exception, so a caller cannot tell a
                // missing property from one whose current value is null, such as
                // MesecniRezultatConeRow after null has been assigned to it.
                if (item == null)
                    return null;
                else
                    return item.GetValue(this, null);
            }
        }
        /// <summary>
        /// Re-reads every column and marks the object dirty, so setter changes made since the last
        /// load are discarded, and the next SaveToRow writes the freshly read values back.
        /// </summary>
        public void LoadFromRow()
        {
            // InternalLoadFromRow assigns fields directly and bypasses the setters, so no
            // per-value comparison runs during a load and the flag is raised in one step
            // afterwards.
            this.InternalLoadFromRow();
            this.modified = true;
        }
        /// <summary>
        /// Writes only when dirty, which makes repeated calls cheap: of two back-to-back calls, the
        /// second does nothing because the first cleared the flag.
        /// </summary>
        public void SaveToRow()
        {
            if (this.Modified)
            {
                // Every field is written regardless of which one changed; there is no per-column
                // tracking, so changing Ql alone still rewrites all columns of the row.
                this.InternalSaveToRow();
                // Cleared only after the write completes; if InternalSaveToRow throws, the flag
                // stays raised and a later call repeats the whole write.
                this.modified = false;
            }
        }

        /// <summary>
        /// Refreshes the two parent identifiers from the owning zone and its project. The fields
        /// are assigned directly, so Modified is not raised even when the values change; they reach
        /// the row at the next SaveToRow only if something else has already marked the object
        /// dirty.
        /// </summary>
        public void ReloadID()
        {
            // Throws NullReferenceException when the object was built with a null Cona.
            this.conaID = this.Cona.ConaID;
            // Reads through Cona.Projekt, so the zone's project must be set before this runs.
            this.projektID = this.Cona.Projekt.ProjektID;
        }
        public void UpdateLinks()
        {
        }

        /// <summary>
        /// Appends one MesecniRezultatCone element, built from the current property values, to
        /// parentElement; neither the row nor the Modified flag is touched.
        /// </summary>
        public void ExportToXML(System.Xml.XmlElement parentElement)
        {
            this.InternalExportToXML(parentElement);
        }
        #endregion
        #region Public properties
        /// <summary>
        /// Identifier setters follow the same rule as every value setter here: the flag is raised
        /// only when the new value differs, so 7 over 7 leaves it as it was and 8 over 7 raises it.
        /// </summary>
        public int RezultatID
        {
            get { return this.rezultatID; }
            set 
            {
                // The comparison has to run before the assignment below; with the two lines
                // swapped, the new value would be compared with itself and the flag would never be
                // raised.
                this.Modified = (!(this.rezultatID==value));
                this.rezultatID = value;
            }
        }
        /// <summary>
        /// Loads as 1 when the column is null and may later be overwritten by ReloadID without the
        /// flag being raised.
        /// </summary>
        public int ProjektID
        {
            get { return this.projektID; }
            set 
            {
                // Setting ProjektID to the value ReloadID already copied in leaves the flag alone,
                // because the comparison sees no difference.
                this.Modified = (!(this.projektID==value));
                this.projektID = value;
            }
        }
        /// <summary>
        /// Loaded without a null test, unlike ProjektID and MesecID; ReloadID replaces it with the
        /// owning zone's ConaID.
        /// </summary>
        public int ConaID
        {
            get { return this.conaID; }
            set 
            {
                this.Modified = (!(this.conaID==value));
                this.conaID = value;
            }
        }
        /// <summary>
        /// Loads as 1 when the column is null; exporting with a value of -1 gives an empty MesecID
        /// element.
        /// </summary>
        public int MesecID
        {
            get { return this.mesecID; }
            set 
            {
                this.Modified = (!(this.mesecID==value));
                this.mesecID = value;
            }
        }
        /// <summary>
        /// Byte property, so values outside 0 to 255 cannot be passed without a cast; in the
        /// default unchecked context a cast from a larger int wraps, so an int of 300 arrives as
        /// 44.
        /// </summary>
        public byte ZacetekOgrevanjaVMesecu
        {
            get { return this.zacetekOgrevanjaVMesecu; }
            set 
            {
                this.Modified = (!(this.zacetekOgrevanjaVMesecu==value));
                this.zacetekOgrevanjaVMesecu = value;
            }
        }
        /// <summary>
        /// Independent of ZacetekOgrevanjaVMesecu; no code here requires the end to be at or after
        /// the start.
        /// </summary>
        public byte KonecOgrevanjaVMesecu
        {
            get { return this.konecOgrevanjaVMesecu; }
            set 
            {
                this.Modified = (!(this.konecOgrevanjaVMesecu==value));
                this.konecOgrevanjaVMesecu = value;
            }
        }
        /// <summary>
        /// Plain int with no range check; unlike the identifiers, a value of -1 is exported as the
        /// text -1.
        /// </summary>
        public int DniOgrevanja
        {
            get { return this.dniOgrevanja; }
            set 
            {
                this.Modified = (!(this.dniOgrevanja==value));
                this.dniOgrevanja = value;
            }
        }
        /// <summary>
        /// Loads as 0 for a null column; nothing ties it to DniOgrevanja or to the month in
        /// MesecID.
        /// </summary>
        public int Dni
        {
            get { return this.dni; }
            set 
            {
                this.Modified = (!(this.dni==value));
                this.dni = value;
            }
        }
        /// <summary>
        /// Double comparisons in these setters are exact: assigning 0.1 + 0.2 over a stored 0.3
        /// raises the flag, because the sum is 0.30000000000000004 and not equal to 0.3.
        /// </summary>
        public double PrimankljajDD
        {
            get { return this.primankljajDD; }
            set 
            {
                this.Modified = (!(this.primankljajDD==value));
                this.primankljajDD = value;
            }
        }
        /// <summary>
        /// Assigning double.NaN always raises the flag, even over a stored NaN, because NaN == NaN
        /// is false.
        /// </summary>
        public double Ql
        {
            get { return this.ql; }
            set 
            {
                this.Modified = (!(this.ql==value));
                this.ql = value;
            }
        }
        /// <summary>
        /// Assigning -0.0 over a stored 0.0 does not raise the flag, since the two compare equal,
        /// although the stored sign changes.
        /// </summary>
        public double Qt
        {
            get { return this.qt; }
            set 
            {
                this.Modified = (!(this.qt==value));
                this.qt = value;
            }
        }
        /// <summary>
        /// Assigning positive infinity over a stored positive infinity leaves the flag alone,
        /// because infinities of the same sign compare equal; the value exports as INF.
        /// </summary>
        public double Qv
        {
            get { return this.qv; }
            set 
            {
                this.Modified = (!(this.qv==value));
                this.qv = value;
            }
        }
        /// <summary>
        /// Qi, QiA and QiB are three separate values; setting one leaves the other two and their
        /// flags untouched.
        /// </summary>
        public double Qi
        {
            get { return this.qi; }
            set 
            {
                this.Modified = (!(this.qi==value));
                this.qi = value;
            }
        }
        /// <summary>
        /// this["QiA"] returns this value boxed as a double, so a caller must unbox it with a
        /// (double) cast; unboxing it as float throws InvalidCastException.
        /// </summary>
        public double QiA
        {
            get { return this.qiA; }
            set 
            {
                this.Modified = (!(this.qiA==value));
                this.qiA = value;
            }
        }
        /// <summary>
        /// Read and written right after QiA in both the load and the save method, each from its own
        /// column with a 0.0 default for null.
        /// </summary>
        public double QiB
        {
            get { return this.qiB; }
            set 
            {
                this.Modified = (!(this.qiB==value));
                this.qiB = value;
            }
        }
        /// <summary>
        /// A value of 1E+20 exports as the text 1E+20; XmlConvert switches to exponent notation for
        /// such magnitudes.
        /// </summary>
        public double Qs
        {
            get { return this.qs; }
            set 
            {
                this.Modified = (!(this.qs==value));
                this.qs = value;
            }
        }
        /// <summary>
        /// Setting 0.25 over 0.25 keeps Modified as it was; setting 0.26 raises it, and the raised
        /// flag survives even if 0.25 is assigned again afterwards.
        /// </summary>
        public double NiH
        {
            get { return this.niH; }
            set 
            {
                this.Modified = (!(this.niH==value));
                this.niH = value;
            }
        }
        /// <summary>
        /// Loaded from column Qgh with 0.0 for null; the null state itself is kept nowhere, so the
        /// object cannot report whether this column was empty.
        /// </summary>
        public double Qgh
        {
            get { return this.qgh; }
            set 
            {
                this.Modified = (!(this.qgh==value));
                this.qgh = value;
            }
        }
        /// <summary>
        /// Exported as element Qlh right after Qgh; the element name is the property name exactly
        /// as written.
        /// </summary>
        public double Qlh
        {
            get { return this.qlh; }
            set 
            {
                this.Modified = (!(this.qlh==value));
                this.qlh = value;
            }
        }
        /// <summary>
        /// XmlConvert keeps the decimal point regardless of culture: 2.5 exports as 2.5 even on a
        /// machine whose culture would format it as 2,5.
        /// </summary>
        public double Beta
        {
            get { return this.beta; }
            set 
            {
                this.Modified = (!(this.beta==value));
                this.beta = value;
            }
        }
        /// <summary>
        /// Lower-case property name backed by _dnoh; the row column and the XML element both use
        /// the name dnoh.
        /// </summary>
        public double dnoh
        {
            get { return _dnoh; }
            set 
            {
                this.Modified = (!(this._dnoh==value));
                this._dnoh = value;
            }
        }
        /// <summary>
        /// Reachable by reflection as this["thd"]; because the lookup is case-sensitive,
        /// this["Thd"] finds nothing and returns null.
        /// </summary>
        public double thd
        {
            get { return _thd; }
            set 
            {
                this.Modified = (!(this._thd==value));
                this._thd = value;
            }
        }
        /// <summary>
        /// The property th and the field _th differ only by the prefix; code in this class that
        /// assigns _th directly, as InternalLoadFromRow does, skips the Modified comparison.
        /// </summary>
        public double th
        {
            get { return _th; }
            set 
            {
                this.Modified = (!(this._th==value));
                this._th = value;
            }
        }
        /// <summary>
        /// Loaded from column tc right after tcM but exported between th and Betah; the position
        /// inside each method has no effect, because every column and element is addressed by name.
        /// </summary>
        public double tc
        {
            get { return _tc; }
            set 
            {
                this.Modified = (!(this._tc==value));
                this._tc = value;
            }
        }
        /// <summary>
        /// Stored separately from Beta and Betac; no relation between the three is checked here.
        /// </summary>
        public double Betah
        {
            get { return this.betah; }
            set 
            {
                this.Modified = (!(this.betah==value));
                this.betah = value;
            }
        }
        /// <summary>
        /// Loads into _dhrod with 0.0 for a null dhrod column.
        /// </summary>
        public double dhrod
        {
            get { return _dhrod; }
            set 
            {
                this.Modified = (!(this._dhrod==value));
                this._dhrod = value;
            }
        }
        /// <summary>
        /// Exported between dhrod and tcroh, although the field declarations list _tcroh much
        /// later; the XML order is fixed only by the export method.
        /// </summary>
        public double throh
        {
            get { return _throh; }
            set 
            {
                this.Modified = (!(this._throh==value));
                this._throh = value;
            }
        }
        /// <summary>
        /// Setting dcrod to a value equal to the stored one, such as 3.0 over 3.0, does not mark
        /// the object dirty.
        /// </summary>
        public double dcrod
        {
            get { return _dcrod; }
            set 
            {
                this.Modified = (!(this._dcrod==value));
                this._dcrod = value;
            }
        }
        /// <summary>
        /// Loaded, saved and exported under the lower-case name tcrod, backed by _tcrod.
        /// </summary>
        public double tcrod
        {
            get { return _tcrod; }
            set 
            {
                this.Modified = (!(this._tcrod==value));
                this._tcrod = value;
            }
        }
        /// <summary>
        /// fzn and fznd are independent doubles; the load reads fzn first and fznd second, each
        /// with its own null test.
        /// </summary>
        public double fzn
        {
            get { return _fzn; }
            set 
            {
                this.Modified = (!(this._fzn==value));
                this._fzn = value;
            }
        }
        /// <summary>
        /// A null fznd column becomes 0.0 here, and the next SaveToRow writes that 0.0 back into
        /// the row.
        /// </summary>
        public double fznd
        {
            get { return _fznd; }
            set 
            {
                this.Modified = (!(this._fznd==value));
                this._fznd = value;
            }
        }
        /// <summary>
        /// Loaded from column thM before dnoh in the load method, but exported after fznd; the
        /// element is named thM.
        /// </summary>
        public double thM
        {
            get { return _thM; }
            set 
            {
                this.Modified = (!(this._thM==value));
                this._thM = value;
            }
        }
        /// <summary>
        /// The setter flags a change from 20 to 20.000000000000004, because exact double equality
        /// sees the trailing bit.
        /// </summary>
        public double throd
        {
            get { return _throd; }
            set 
            {
                this.Modified = (!(this._throd==value));
                this._throd = value;
            }
        }
        /// <summary>
        /// Total stored apart from the six QCtr component values below; setting one of those does
        /// not change this value.
        /// </summary>
        public double QCtr
        {
            get { return this.qCtr; }
            set 
            {
                this.Modified = (!(this.qCtr==value));
                this.qCtr = value;
            }
        }
        /// <summary>
        /// Held separately from QCveMetodaA and QCveMetodaB; which of them a caller copies into
        /// QCve is decided outside this class.
        /// </summary>
        public double QCve
        {
            get { return this.qCve; }
            set 
            {
                this.Modified = (!(this.qCve==value));
                this.qCve = value;
            }
        }
        /// <summary>
        /// Loaded tenth... no, eleventh in the load method, right after QHnd, yet exported among
        /// the QCtr and QCve values.
        /// </summary>
        public double QCnd
        {
            get { return this.qCnd; }
            set 
            {
                this.Modified = (!(this.qCnd==value));
                this.qCnd = value;
            }
        }
        /// <summary>
        /// Betac loads after Betah and saves after it; both default to 0.0 when null.
        /// </summary>
        public double Betac
        {
            get { return this.betac; }
            set 
            {
                this.Modified = (!(this.betac==value));
                this.betac = value;
            }
        }
        /// <summary>
        /// Backed by _tcM; exported under the element name tcM right after Betac.
        /// </summary>
        public double tcM
        {
            get { return _tcM; }
            set 
            {
                this.Modified = (!(this._tcM==value));
                this._tcM = value;
            }
        }
        /// <summary>
        /// Loaded from column etaCls right after etaHgn, while the export writes it among the
        /// cooling values after tcM.
        /// </summary>
        public double etaCls
        {
            get { return _etaCls; }
            set 
            {
                this.Modified = (!(this._etaCls==value));
                this._etaCls = value;
            }
        }
        /// <summary>
        /// A one-word export element named Qf; this["Qf"] reads the same value by reflection.
        /// </summary>
        public double Qf
        {
            get { return this.qf; }
            set 
            {
                this.Modified = (!(this.qf==value));
                this.qf = value;
            }
        }
        /// <summary>
        /// Exported right after Qf under the element name Qfhskupni; a null column yields 0.0,
        /// which is exported as the text 0.
        /// </summary>
        public double Qfhskupni
        {
            get { return this.qfhskupni; }
            set 
            {
                this.Modified = (!(this.qfhskupni==value));
                this.qfhskupni = value;
            }
        }
        /// <summary>
        /// Independent of QhZvezdicaf that follows; nothing here links the pair.
        /// </summary>
        public double Qhf
        {
            get { return this.qhf; }
            set 
            {
                this.Modified = (!(this.qhf==value));
                this.qhf = value;
            }
        }
        /// <summary>
        /// The Zvezdica suffix is part of the property, column and element name as written; a
        /// reader of the XML must match it exactly.
        /// </summary>
        public double QhZvezdicaf
        {
            get { return this.qhZvezdicaf; }
            set 
            {
                this.Modified = (!(this.qhZvezdicaf==value));
                this.qhZvezdicaf = value;
            }
        }
        /// <summary>
        /// Loaded after QhZvezdicaf and before Qcf, the same relative order the export uses for
        /// these three values.
        /// </summary>
        public double Qfcskupni
        {
            get { return this.qfcskupni; }
            set 
            {
                this.Modified = (!(this.qfcskupni==value));
                this.qfcskupni = value;
            }
        }
        /// <summary>
        /// Setting Qcf to 0.0 over a stored -0.0 leaves the flag alone, since the two compare
        /// equal.
        /// </summary>
        public double Qcf
        {
            get { return this.qcf; }
            set 
            {
                this.Modified = (!(this.qcf==value));
                this.qcf = value;
            }
        }
        /// <summary>
        /// Exported after Qcf; a stored 12.75 appears as the text 12.75.
        /// </summary>
        public double QcZvezdicaf
        {
            get { return this.qcZvezdicaf; }
            set 
            {
                this.Modified = (!(this.qcZvezdicaf==value));
                this.qcZvezdicaf = value;
            }
        }
        /// <summary>
        /// The capital V in QfV is part of the name; this["Qfv"] would not find it.
        /// </summary>
        public double QfV
        {
            get { return this.qfV; }
            set 
            {
                this.Modified = (!(this.qfV==value));
                this.qfV = value;
            }
        }
        /// <summary>
        /// Loaded from column Qvaux with 0.0 for null and exported right after QfV.
        /// </summary>
        public double Qvaux
        {
            get { return this.qvaux; }
            set 
            {
                this.Modified = (!(this.qvaux==value));
                this.qvaux = value;
            }
        }
        /// <summary>
        /// Stored as given; no lower or upper bound is enforced by the setter, so negative values
        /// are kept and exported as they are.
        /// </summary>
        public double Qfst
        {
            get { return this.qfst; }
            set 
            {
                this.Modified = (!(this.qfst==value));
                this.qfst = value;
            }
        }
        /// <summary>
        /// Exported after Qfst; the load and save methods handle it in the same relative position.
        /// </summary>
        public double QstZvezdicaf
        {
            get { return this.qstZvezdicaf; }
            set 
            {
                this.Modified = (!(this.qstZvezdicaf==value));
                this.qstZvezdicaf = value;
            }
        }
        /// <summary>
        /// Qfw and Qwf are different properties with different columns; swapping them in a caller
        /// would go unnoticed here because both are plain doubles.
        /// </summary>
        public double Qfw
        {
            get { return this.qfw; }
            set 
            {
                this.Modified = (!(this.qfw==value));
                this.qfw = value;
            }
        }
        /// <summary>
        /// Loaded after Qfw; a null column becomes 0.0 and is written back as 0.0 at the next save.
        /// </summary>
        public double Qwf
        {
            get { return this.qwf; }
            set 
            {
                this.Modified = (!(this.qwf==value));
                this.qwf = value;
            }
        }
        /// <summary>
        /// Qhoutg and QhZvezdicaoutg are stored independently, like the other Zvezdica pairs.
        /// </summary>
        public double Qhoutg
        {
            get { return this.qhoutg; }
            set 
            {
                this.Modified = (!(this.qhoutg==value));
                this.qhoutg = value;
            }
        }
        /// <summary>
        /// Exported as QhZvezdicaoutg between Qhoutg and Qcoutg.
        /// </summary>
        public double QhZvezdicaoutg
        {
            get { return this.qhZvezdicaoutg; }
            set 
            {
                this.Modified = (!(this.qhZvezdicaoutg==value));
                this.qhZvezdicaoutg = value;
            }
        }
        /// <summary>
        /// A value of 1234.5 exports as the text 1234.5 with no thousands separator, since
        /// XmlConvert formats culture-invariantly.
        /// </summary>
        public double Qcoutg
        {
            get { return this.qcoutg; }
            set 
            {
                this.Modified = (!(this.qcoutg==value));
                this.qcoutg = value;
            }
        }
        /// <summary>
        /// Setting this after a SaveToRow that cleared the flag raises it again only if the value
        /// actually differs from the saved one.
        /// </summary>
        public double QcZvezdicaoutg
        {
            get { return this.qcZvezdicaoutg; }
            set 
            {
                this.Modified = (!(this.qcZvezdicaoutg==value));
                this.qcZvezdicaoutg = value;
            }
        }
        /// <summary>
        /// Loaded after QcZvezdicaoutg and before Qfh, matching the relative order used by the
        /// export.
        /// </summary>
        public double Qwoutg
        {
            get { return this.qwoutg; }
            set 
            {
                this.Modified = (!(this.qwoutg==value));
                this.qwoutg = value;
            }
        }
        /// <summary>
        /// Separate from Qfhskupni, QfhZvezdica and QfhQfw; each has its own field, column and
        /// element.
        /// </summary>
        public double Qfh
        {
            get { return this.qfh; }
            set 
            {
                this.Modified = (!(this.qfh==value));
                this.qfh = value;
            }
        }
        /// <summary>
        /// Loaded from column Qhaux with 0.0 for null.
        /// </summary>
        public double Qhaux
        {
            get { return this.qhaux; }
            set 
            {
                this.Modified = (!(this.qhaux==value));
                this.qhaux = value;
            }
        }
        /// <summary>
        /// Exported right after Qhaux; a negative value such as -3.5 is written as the text -3.5.
        /// </summary>
        public double QhZvezdicaaux
        {
            get { return this.qhZvezdicaaux; }
            set 
            {
                this.Modified = (!(this.qhZvezdicaaux==value));
                this.qhZvezdicaaux = value;
            }
        }
        /// <summary>
        /// Stored separately from Qfcskupni and QfcZvezdica; no sum or ratio among them is kept
        /// here.
        /// </summary>
        public double Qfc
        {
            get { return this.qfc; }
            set 
            {
                this.Modified = (!(this.qfc==value));
                this.qfc = value;
            }
        }
        /// <summary>
        /// Assigning the same value twice in a row raises the flag at most once, on the first
        /// assignment, and only if that differed from the stored value.
        /// </summary>
        public double Qcaux
        {
            get { return this.qcaux; }
            set 
            {
                this.Modified = (!(this.qcaux==value));
                this.qcaux = value;
            }
        }
        /// <summary>
        /// Loaded from QcZvezdicaaux right after Qcaux; exported in the same relative place.
        /// </summary>
        public double QcZvezdicaaux
        {
            get { return this.qcZvezdicaaux; }
            set 
            {
                this.Modified = (!(this.qcZvezdicaaux==value));
                this.qcZvezdicaaux = value;
            }
        }
        /// <summary>
        /// Separate from QstZvezdicaaux further down; each reads its own column.
        /// </summary>
        public double Qstaux
        {
            get { return this.qstaux; }
            set 
            {
                this.Modified = (!(this.qstaux==value));
                this.qstaux = value;
            }
        }
        /// <summary>
        /// A null Qwaux column loads as 0.0; the object keeps no record that it was null.
        /// </summary>
        public double Qwaux
        {
            get { return this.qwaux; }
            set 
            {
                this.Modified = (!(this.qwaux==value));
                this.qwaux = value;
            }
        }
        /// <summary>
        /// Qfl and Qlf are distinct values with distinct columns, loaded in that order.
        /// </summary>
        public double Qfl
        {
            get { return this.qfl; }
            set 
            {
                this.Modified = (!(this.qfl==value));
                this.qfl = value;
            }
        }
        /// <summary>
        /// Exported after Qfl under the element name Qlf.
        /// </summary>
        public double Qlf
        {
            get { return this.qlf; }
            set 
            {
                this.Modified = (!(this.qlf==value));
                this.qlf = value;
            }
        }
        /// <summary>
        /// Setting 1E-07 over 0 raises the flag; the value exports in exponent form as 1E-07.
        /// </summary>
        public double Qlaux
        {
            get { return this.qlaux; }
            set 
            {
                this.Modified = (!(this.qlaux==value));
                this.qlaux = value;
            }
        }
        /// <summary>
        /// Loaded from column Qfaux before QstZvezdicaaux, and exported in the same relative order.
        /// </summary>
        public double Qfaux
        {
            get { return this.qfaux; }
            set 
            {
                this.Modified = (!(this.qfaux==value));
                this.qfaux = value;
            }
        }
        /// <summary>
        /// Read last of the aux group in the load method, right after Qfaux.
        /// </summary>
        public double QstZvezdicaaux
        {
            get { return this.qstZvezdicaaux; }
            set 
            {
                this.Modified = (!(this.qstZvezdicaaux==value));
                this.qstZvezdicaaux = value;
            }
        }
        /// <summary>
        /// Loaded from column Qrhh and exported as Qrhh; this["Qrhh"] returns the same boxed
        /// double.
        /// </summary>
        public double Qrhh
        {
            get { return this.qrhh; }
            set 
            {
                this.Modified = (!(this.qrhh==value));
                this.qrhh = value;
            }
        }
        /// <summary>
        /// Independent of the Qwrwh values below; no total is formed here.
        /// </summary>
        public double Qrwh
        {
            get { return this.qrwh; }
            set 
            {
                this.Modified = (!(this.qrwh==value));
                this.qrwh = value;
            }
        }
        /// <summary>
        /// Qth and Qtc are two separate doubles, each with its own null default of 0.0.
        /// </summary>
        public double Qth
        {
            get { return this.qth; }
            set 
            {
                this.Modified = (!(this.qth==value));
                this.qth = value;
            }
        }
        /// <summary>
        /// Exported right after Qth; a stored 0.0 appears as the text 0.
        /// </summary>
        public double Qtc
        {
            get { return this.qtc; }
            set 
            {
                this.Modified = (!(this.qtc==value));
                this.qtc = value;
            }
        }
        /// <summary>
        /// Loaded after Qtc and before Qtw in the load method.
        /// </summary>
        public double Qrww
        {
            get { return this.qrww; }
            set 
            {
                this.Modified = (!(this.qrww==value));
                this.qrww = value;
            }
        }
        /// <summary>
        /// Setting NaN here marks the object dirty every time, even if NaN was already stored.
        /// </summary>
        public double Qtw
        {
            get { return this.qtw; }
            set 
            {
                this.Modified = (!(this.qtw==value));
                this.qtw = value;
            }
        }
        /// <summary>
        /// Qwrwhd and Qwrwhdaux are separate; setting one does not mark the other changed.
        /// </summary>
        public double Qwrwhd
        {
            get { return this.qwrwhd; }
            set 
            {
                this.Modified = (!(this.qwrwhd==value));
                this.qwrwhd = value;
            }
        }
        /// <summary>
        /// Exported right after Qwrwhd under the element name Qwrwhdaux.
        /// </summary>
        public double Qwrwhdaux
        {
            get { return this.qwrwhdaux; }
            set 
            {
                this.Modified = (!(this.qwrwhdaux==value));
                this.qwrwhdaux = value;
            }
        }
        /// <summary>
        /// Loaded from column Qrwhd with 0.0 for null.
        /// </summary>
        public double Qrwhd
        {
            get { return this.qrwhd; }
            set 
            {
                this.Modified = (!(this.qrwhd==value));
                this.qrwhd = value;
            }
        }
        /// <summary>
        /// Stored separately from Qrwhg further down; the two names differ in letter order and map
        /// to different columns.
        /// </summary>
        public double Qwrwhg
        {
            get { return this.qwrwhg; }
            set 
            {
                this.Modified = (!(this.qwrwhg==value));
                this.qwrwhg = value;
            }
        }
        /// <summary>
        /// Qwrwhs and Qwrwhsaux follow the same pattern as the d pair above: two fields, two
        /// columns, two elements.
        /// </summary>
        public double Qwrwhs
        {
            get { return this.qwrwhs; }
            set 
            {
                this.Modified = (!(this.qwrwhs==value));
                this.qwrwhs = value;
            }
        }
        /// <summary>
        /// Exported after Qwrwhs; the value appears as round-trip text, so 0.1 is written as 0.1.
        /// </summary>
        public double Qwrwhsaux
        {
            get { return this.qwrwhsaux; }
            set 
            {
                this.Modified = (!(this.qwrwhsaux==value));
                this.qwrwhsaux = value;
            }
        }
        /// <summary>
        /// Loaded after Qwrwhsaux and before Qrwhg.
        /// </summary>
        public double Qrwhs
        {
            get { return this.qrwhs; }
            set 
            {
                this.Modified = (!(this.qrwhs==value));
                this.qrwhs = value;
            }
        }
        /// <summary>
        /// Kept apart from Qwrwhg; nothing here copies one into the other.
        /// </summary>
        public double Qrwhg
        {
            get { return this.qrwhg; }
            set 
            {
                this.Modified = (!(this.qrwhg==value));
                this.qrwhg = value;
            }
        }
        /// <summary>
        /// Loaded from column Qwreg with 0.0 for null and exported right after Qrwhg.
        /// </summary>
        public double Qwreg
        {
            get { return this.qwreg; }
            set 
            {
                this.Modified = (!(this.qwreg==value));
                this.qwreg = value;
            }
        }
        /// <summary>
        /// Stored independently of Qrhh; neither is derived from the other here.
        /// </summary>
        public double Qrhhg
        {
            get { return this.qrhhg; }
            set 
            {
                this.Modified = (!(this.qrhhg==value));
                this.qrhhg = value;
            }
        }
        /// <summary>
        /// Qhsrhh, Qhdrhh and Qhdrhhauxi are three separate values, each with its own null default.
        /// </summary>
        public double Qhsrhh
        {
            get { return this.qhsrhh; }
            set 
            {
                this.Modified = (!(this.qhsrhh==value));
                this.qhsrhh = value;
            }
        }
        /// <summary>
        /// Loaded and saved right before Qhduhh, but exported well before it; Qhduhh is written to
        /// XML after gamaC.
        /// </summary>
        public double Qhdrhh
        {
            get { return this.qhdrhh; }
            set 
            {
                this.Modified = (!(this.qhdrhh==value));
                this.qhdrhh = value;
            }
        }
        /// <summary>
        /// The name ends in auxi, not aux, and the column, property and element all use that
        /// spelling.
        /// </summary>
        public double Qhdrhhauxi
        {
            get { return this.qhdrhhauxi; }
            set 
            {
                this.Modified = (!(this.qhdrhhauxi==value));
                this.qhdrhhauxi = value;
            }
        }
        /// <summary>
        /// Exported between Qhdrhhauxi and Qhsl.
        /// </summary>
        public double Qrhhd
        {
            get { return this.qrhhd; }
            set 
            {
                this.Modified = (!(this.qrhhd==value));
                this.qrhhd = value;
            }
        }
        /// <summary>
        /// A null Qhsl column loads as 0.0 and is then saved as 0.0.
        /// </summary>
        public double Qhsl
        {
            get { return this.qhsl; }
            set 
            {
                this.Modified = (!(this.qhsl==value));
                this.qhsl = value;
            }
        }
        /// <summary>
        /// Separate from Qfc and Qfcskupni; each has its own column.
        /// </summary>
        public double QfcZvezdica
        {
            get { return this.qfcZvezdica; }
            set 
            {
                this.Modified = (!(this.qfcZvezdica==value));
                this.qfcZvezdica = value;
            }
        }
        /// <summary>
        /// Last of the Zvezdica values in load, save and export.
        /// </summary>
        public double QfhZvezdica
        {
            get { return this.qfhZvezdica; }
            set 
            {
                this.Modified = (!(this.qfhZvezdica==value));
                this.qfhZvezdica = value;
            }
        }
        /// <summary>
        /// Loaded tenth in the load method, right after PrimankljajDD, yet exported after the
        /// Zvezdica values.
        /// </summary>
        public double QHnd
        {
            get { return this.qHnd; }
            set 
            {
                this.Modified = (!(this.qHnd==value));
                this.qHnd = value;
            }
        }
        /// <summary>
        /// Stored as given; no relation to QHnd or QHgn is enforced here.
        /// </summary>
        public double QHht
        {
            get { return this.qHht; }
            set 
            {
                this.Modified = (!(this.qHht==value));
                this.qHht = value;
            }
        }
        /// <summary>
        /// Loaded right after QHht and before QCgn.
        /// </summary>
        public double QHgn
        {
            get { return this.qHgn; }
            set 
            {
                this.Modified = (!(this.qHgn==value));
                this.qHgn = value;
            }
        }
        /// <summary>
        /// The cooling counterpart is stored in its own field; changing QHgn does not affect it.
        /// </summary>
        public double QCgn
        {
            get { return this.qCgn; }
            set 
            {
                this.Modified = (!(this.qCgn==value));
                this.qCgn = value;
            }
        }
        /// <summary>
        /// Loaded from column QCht after QCgn.
        /// </summary>
        public double QCht
        {
            get { return this.qCht; }
            set 
            {
                this.Modified = (!(this.qCht==value));
                this.qCht = value;
            }
        }
        /// <summary>
        /// Total stored apart from the six QHtr component values; it is not recomputed when a
        /// component changes.
        /// </summary>
        public double QHtr
        {
            get { return this.qHtr; }
            set 
            {
                this.Modified = (!(this.qHtr==value));
                this.qHtr = value;
            }
        }
        /// <summary>
        /// Separate from QHveMetodaA and QHveMetodaB; none of the three is set from another in this
        /// class.
        /// </summary>
        public double QHve
        {
            get { return this.qHve; }
            set 
            {
                this.Modified = (!(this.qHve==value));
                this.qHve = value;
            }
        }
        /// <summary>
        /// Stored alongside QHintMetodaA, QHintMetodaB and the two 13790 variants, all as
        /// independent doubles.
        /// </summary>
        public double QHint
        {
            get { return this.qHint; }
            set 
            {
                this.Modified = (!(this.qHint==value));
                this.qHint = value;
            }
        }
        /// <summary>
        /// Loaded from column QHsol with 0.0 for null.
        /// </summary>
        public double QHsol
        {
            get { return this.qHsol; }
            set 
            {
                this.Modified = (!(this.qHsol==value));
                this.qHsol = value;
            }
        }
        /// <summary>
        /// Stored apart from the QCint method and 13790 variants.
        /// </summary>
        public double QCint
        {
            get { return this.qCint; }
            set 
            {
                this.Modified = (!(this.qCint==value));
                this.qCint = value;
            }
        }
        /// <summary>
        /// Last of the basic cooling values in the load method, after QCint.
        /// </summary>
        public double QCsol
        {
            get { return this.qCsol; }
            set 
            {
                this.Modified = (!(this.qCsol==value));
                this.qCsol = value;
            }
        }
        /// <summary>
        /// Loaded right after QCsol; each method variant has its own IsNull test.
        /// </summary>
        public double QHveMetodaA
        {
            get { return this.qHveMetodaA; }
            set 
            {
                this.Modified = (!(this.qHveMetodaA==value));
                this.qHveMetodaA = value;
            }
        }
        /// <summary>
        /// A value assigned here is exported under the element name QHveMetodaB.
        /// </summary>
        public double QHveMetodaB
        {
            get { return this.qHveMetodaB; }
            set 
            {
                this.Modified = (!(this.qHveMetodaB==value));
                this.qHveMetodaB = value;
            }
        }
        /// <summary>
        /// Independent of QCve; assigning it does not update the unsuffixed value.
        /// </summary>
        public double QCveMetodaA
        {
            get { return this.qCveMetodaA; }
            set 
            {
                this.Modified = (!(this.qCveMetodaA==value));
                this.qCveMetodaA = value;
            }
        }
        /// <summary>
        /// Loaded after QCveMetodaA; null becomes 0.0.
        /// </summary>
        public double QCveMetodaB
        {
            get { return this.qCveMetodaB; }
            set 
            {
                this.Modified = (!(this.qCveMetodaB==value));
                this.qCveMetodaB = value;
            }
        }
        /// <summary>
        /// Separate from QHint; a caller that wants QHint to match must set both.
        /// </summary>
        public double QHintMetodaA
        {
            get { return this.qHintMetodaA; }
            set 
            {
                this.Modified = (!(this.qHintMetodaA==value));
                this.qHintMetodaA = value;
            }
        }
        /// <summary>
        /// Exported right after QHintMetodaA.
        /// </summary>
        public double QHintMetodaB
        {
            get { return this.qHintMetodaB; }
            set 
            {
                this.Modified = (!(this.qHintMetodaB==value));
                this.qHintMetodaB = value;
            }
        }
        /// <summary>
        /// Loaded from column QCintMetodaA after the heating method values.
        /// </summary>
        public double QCintMetodaA
        {
            get { return this.qCintMetodaA; }
            set 
            {
                this.Modified = (!(this.qCintMetodaA==value));
                this.qCintMetodaA = value;
            }
        }
        /// <summary>
        /// Last of the method A and B values in the load method.
        /// </summary>
        public double QCintMetodaB
        {
            get { return this.qCintMetodaB; }
            set 
            {
                this.Modified = (!(this.qCintMetodaB==value));
                this.qCintMetodaB = value;
            }
        }
        /// <summary>
        /// Lower-case property backed by _etaHgn; the typed row exposes its null test as
        /// IsetaHgnNull.
        /// </summary>
        public double etaHgn
        {
            get { return _etaHgn; }
            set 
            {
                this.Modified = (!(this._etaHgn==value));
                this._etaHgn = value;
            }
        }
        /// <summary>
        /// Property aH and field _aH; the row column and the XML element use aH.
        /// </summary>
        public double aH
        {
            get { return _aH; }
            set 
            {
                this.Modified = (!(this._aH==value));
                this._aH = value;
            }
        }
        /// <summary>
        /// Loaded right after aH, with 0.0 when the aC column is null.
        /// </summary>
        public double aC
        {
            get { return _aC; }
            set 
            {
                this.Modified = (!(this._aC==value));
                this._aC = value;
            }
        }
        /// <summary>
        /// Exported as Tau; this["Tau"] returns it, this["tau"] returns null.
        /// </summary>
        public double Tau
        {
            get { return this.tau; }
            set 
            {
                this.Modified = (!(this.tau==value));
                this.tau = value;
            }
        }
        /// <summary>
        /// Loaded from column Cm with 0.0 for null.
        /// </summary>
        public double Cm
        {
            get { return this.cm; }
            set 
            {
                this.Modified = (!(this.cm==value));
                this.cm = value;
            }
        }
        /// <summary>
        /// HD, Hg, HU and HA are four separate doubles, loaded in that order.
        /// </summary>
        public double HD
        {
            get { return this.hD; }
            set 
            {
                this.Modified = (!(this.hD==value));
                this.hD = value;
            }
        }
        /// <summary>
        /// The lower-case g is part of the name; the typed null test is IsHgNull.
        /// </summary>
        public double Hg
        {
            get { return this.hg; }
            set 
            {
                this.Modified = (!(this.hg==value));
                this.hg = value;
            }
        }
        /// <summary>
        /// Exported between Hg and HA.
        /// </summary>
        public double HU
        {
            get { return this.hU; }
            set 
            {
                this.Modified = (!(this.hU==value));
                this.hU = value;
            }
        }
        /// <summary>
        /// Last of the four H values in load, save and export.
        /// </summary>
        public double HA
        {
            get { return this.hA; }
            set 
            {
                this.Modified = (!(this.hA==value));
                this.hA = value;
            }
        }
        /// <summary>
        /// First of the seven Htradj components; each is loaded from its own column.
        /// </summary>
        public double HtradjOvojStavbe
        {
            get { return this.htradjOvojStavbe; }
            set 
            {
                this.Modified = (!(this.htradjOvojStavbe==value));
                this.htradjOvojStavbe = value;
            }
        }
        /// <summary>
        /// Stored apart from QHtrLinijskiToplotniMostovi and QCtrLinijskiToplotniMostovi, which
        /// have their own fields.
        /// </summary>
        public double HtradjLinijskiToplotniMostovi
        {
            get { return this.htradjLinijskiToplotniMostovi; }
            set 
            {
                this.Modified = (!(this.htradjLinijskiToplotniMostovi==value));
                this.htradjLinijskiToplotniMostovi = value;
            }
        }
        /// <summary>
        /// A null column loads as 0.0, the same default used by every other component.
        /// </summary>
        public double HtradjTockovniToplotniMostovi
        {
            get { return this.htradjTockovniToplotniMostovi; }
            set 
            {
                this.Modified = (!(this.htradjTockovniToplotniMostovi==value));
                this.htradjTockovniToplotniMostovi = value;
            }
        }
        /// <summary>
        /// Loaded after HtradjTockovniToplotniMostovi and before HtradjTlaNaTerenu.
        /// </summary>
        public double HtradjTlaDvignjenaNadTeren
        {
            get { return this.htradjTlaDvignjenaNadTeren; }
            set 
            {
                this.Modified = (!(this.htradjTlaDvignjenaNadTeren==value));
                this.htradjTlaDvignjenaNadTeren = value;
            }
        }
        /// <summary>
        /// Has its own column and element; it is exported between HtradjTlaDvignjenaNadTeren and
        /// HtradjOgrevanaKlet.
        /// </summary>
        public double HtradjTlaNaTerenu
        {
            get { return this.htradjTlaNaTerenu; }
            set 
            {
                this.Modified = (!(this.htradjTlaNaTerenu==value));
                this.htradjTlaNaTerenu = value;
            }
        }
        /// <summary>
        /// Independent of HtradjNeogrevanaKlet; no check keeps only one of the two non-zero.
        /// </summary>
        public double HtradjOgrevanaKlet
        {
            get { return this.htradjOgrevanaKlet; }
            set 
            {
                this.Modified = (!(this.htradjOgrevanaKlet==value));
                this.htradjOgrevanaKlet = value;
            }
        }
        /// <summary>
        /// Last component before the Htradj total in load, save and export.
        /// </summary>
        public double HtradjNeogrevanaKlet
        {
            get { return this.htradjNeogrevanaKlet; }
            set 
            {
                this.Modified = (!(this.htradjNeogrevanaKlet==value));
                this.htradjNeogrevanaKlet = value;
            }
        }
        /// <summary>
        /// The total is whatever was loaded or assigned; with components 10, 2 and 3 and nothing
        /// else, this still holds its own stored value rather than 15.
        /// </summary>
        public double Htradj
        {
            get { return this.htradj; }
            set 
            {
                this.Modified = (!(this.htradj==value));
                this.htradj = value;
            }
        }
        /// <summary>
        /// Property btrD backed by _btrD; the four btr values are loaded in the order D, g, U, A.
        /// </summary>
        public double btrD
        {
            get { return _btrD; }
            set 
            {
                this.Modified = (!(this._btrD==value));
                this._btrD = value;
            }
        }
        /// <summary>
        /// The lower-case g makes the typed null test IsbtrgNull.
        /// </summary>
        public double btrg
        {
            get { return _btrg; }
            set 
            {
                this.Modified = (!(this._btrg==value));
                this._btrg = value;
            }
        }
        /// <summary>
        /// Exported after btrg under the element name btrU.
        /// </summary>
        public double btrU
        {
            get { return _btrU; }
            set 
            {
                this.Modified = (!(this._btrU==value));
                this._btrU = value;
            }
        }
        /// <summary>
        /// Last of the four btr values.
        /// </summary>
        public double btrA
        {
            get { return _btrA; }
            set 
            {
                this.Modified = (!(this._btrA==value));
                this._btrA = value;
            }
        }
        /// <summary>
        /// Stored alongside its method A and B variants, all three independent.
        /// </summary>
        public double Hveadj
        {
            get { return this.hveadj; }
            set 
            {
                this.Modified = (!(this.hveadj==value));
                this.hveadj = value;
            }
        }
        /// <summary>
        /// Loaded from column HveadjMetodaA with 0.0 for null.
        /// </summary>
        public double HveadjMetodaA
        {
            get { return this.hveadjMetodaA; }
            set 
            {
                this.Modified = (!(this.hveadjMetodaA==value));
                this.hveadjMetodaA = value;
            }
        }
        /// <summary>
        /// Exported right after HveadjMetodaA.
        /// </summary>
        public double HveadjMetodaB
        {
            get { return this.hveadjMetodaB; }
            set 
            {
                this.Modified = (!(this.hveadjMetodaB==value));
                this.hveadjMetodaB = value;
            }
        }
        /// <summary>
        /// First of the QHtr components; loaded right after HveadjMetodaB.
        /// </summary>
        public double QHtrOvojStavbe
        {
            get { return this.qHtrOvojStavbe; }
            set 
            {
                this.Modified = (!(this.qHtrOvojStavbe==value));
                this.qHtrOvojStavbe = value;
            }
        }
        /// <summary>
        /// Stored separately from HtradjLinijskiToplotniMostovi.
        /// </summary>
        public double QHtrLinijskiToplotniMostovi
        {
            get { return this.qHtrLinijskiToplotniMostovi; }
            set 
            {
                this.Modified = (!(this.qHtrLinijskiToplotniMostovi==value));
                this.qHtrLinijskiToplotniMostovi = value;
            }
        }
        /// <summary>
        /// Loaded with the same 0.0 null default as its siblings.
        /// </summary>
        public double QHtrTockovniToplotniMostovi
        {
            get { return this.qHtrTockovniToplotniMostovi; }
            set 
            {
                this.Modified = (!(this.qHtrTockovniToplotniMostovi==value));
                this.qHtrTockovniToplotniMostovi = value;
            }
        }
        /// <summary>
        /// Exported between QHtrTockovniToplotniMostovi and QHtrOgrevanaKlet.
        /// </summary>
        public double QHtrTlaDvignjenaNadTeren
        {
            get { return this.qHtrTlaDvignjenaNadTeren; }
            set 
            {
                this.Modified = (!(this.qHtrTlaDvignjenaNadTeren==value));
                this.qHtrTlaDvignjenaNadTeren = value;
            }
        }
        /// <summary>
        /// Independent of QHtrNeogrevanaKlet.
        /// </summary>
        public double QHtrOgrevanaKlet
        {
            get { return this.qHtrOgrevanaKlet; }
            set 
            {
                this.Modified = (!(this.qHtrOgrevanaKlet==value));
                this.qHtrOgrevanaKlet = value;
            }
        }
        /// <summary>
        /// Last QHtr component in all three methods.
        /// </summary>
        public double QHtrNeogrevanaKlet
        {
            get { return this.qHtrNeogrevanaKlet; }
            set 
            {
                this.Modified = (!(this.qHtrNeogrevanaKlet==value));
                this.qHtrNeogrevanaKlet = value;
            }
        }
        /// <summary>
        /// First of the QCtr components, read right after QHtrNeogrevanaKlet.
        /// </summary>
        public double QCtrOvojStavbe
        {
            get { return this.qCtrOvojStavbe; }
            set 
            {
                this.Modified = (!(this.qCtrOvojStavbe==value));
                this.qCtrOvojStavbe = value;
            }
        }
        /// <summary>
        /// Each QCtr component has the same null default and comparison rule as the QHtr ones.
        /// </summary>
        public double QCtrLinijskiToplotniMostovi
        {
            get { return this.qCtrLinijskiToplotniMostovi; }
            set 
            {
                this.Modified = (!(this.qCtrLinijskiToplotniMostovi==value));
                this.qCtrLinijskiToplotniMostovi = value;
            }
        }
        /// <summary>
        /// Loaded from its own column; it is not derived from the heating counterpart.
        /// </summary>
        public double QCtrTockovniToplotniMostovi
        {
            get { return this.qCtrTockovniToplotniMostovi; }
            set 
            {
                this.Modified = (!(this.qCtrTockovniToplotniMostovi==value));
                this.qCtrTockovniToplotniMostovi = value;
            }
        }
        /// <summary>
        /// Exported after QCtrTockovniToplotniMostovi.
        /// </summary>
        public double QCtrTlaDvignjenaNadTeren
        {
            get { return this.qCtrTlaDvignjenaNadTeren; }
            set 
            {
                this.Modified = (!(this.qCtrTlaDvignjenaNadTeren==value));
                this.qCtrTlaDvignjenaNadTeren = value;
            }
        }
        /// <summary>
        /// Separate from QCtrNeogrevanaKlet.
        /// </summary>
        public double QCtrOgrevanaKlet
        {
            get { return this.qCtrOgrevanaKlet; }
            set 
            {
                this.Modified = (!(this.qCtrOgrevanaKlet==value));
                this.qCtrOgrevanaKlet = value;
            }
        }
        /// <summary>
        /// Last QCtr component; in the load method Ql is read right after it.
        /// </summary>
        public double QCtrNeogrevanaKlet
        {
            get { return this.qCtrNeogrevanaKlet; }
            set 
            {
                this.Modified = (!(this.qCtrNeogrevanaKlet==value));
                this.qCtrNeogrevanaKlet = value;
            }
        }
        /// <summary>
        /// Property gamaH backed by _gamaH; its typed null test is IsgamaHNull.
        /// </summary>
        public double gamaH
        {
            get { return _gamaH; }
            set 
            {
                this.Modified = (!(this._gamaH==value));
                this._gamaH = value;
            }
        }
        /// <summary>
        /// Loaded right after gamaH and exported right after it as well.
        /// </summary>
        public double gamaC
        {
            get { return _gamaC; }
            set 
            {
                this.Modified = (!(this._gamaC==value));
                this._gamaC = value;
            }
        }
        /// <summary>
        /// Loaded and saved between Qhdrhh and Qhdrhhauxi, but exported here after gamaC.
        /// </summary>
        public double Qhduhh
        {
            get { return this.qhduhh; }
            set 
            {
                this.Modified = (!(this.qhduhh==value));
                this.qhduhh = value;
            }
        }
        /// <summary>
        /// Stored apart from the H, C and E emission values and from the two per-unit figures.
        /// </summary>
        public double EmisijeCO2
        {
            get { return this.emisijeCO2; }
            set 
            {
                this.Modified = (!(this.emisijeCO2==value));
                this.emisijeCO2 = value;
            }
        }
        /// <summary>
        /// Not computed from EmisijeCO2 in this class; it holds whatever the row or a caller
        /// supplied.
        /// </summary>
        public double EmisijeCO2NaEnotoUporabnePovrsine
        {
            get { return this.emisijeCO2NaEnotoUporabnePovrsine; }
            set 
            {
                this.Modified = (!(this.emisijeCO2NaEnotoUporabnePovrsine==value));
                this.emisijeCO2NaEnotoUporabnePovrsine = value;
            }
        }
		/// <summary>
		/// Loaded after EmisijeCO2NaEnotoUporabnePovrsine and before CenaEnergentov.
		/// </summary>
		public double EmisijeCO2NaEnotoOgrevaneProstornine
        {
            get { return this.emisijeCO2NaEnotoOgrevaneProstornine; }
            set 
            {
                this.Modified = (!(this.emisijeCO2NaEnotoOgrevaneProstornine==value));
                this.emisijeCO2NaEnotoOgrevaneProstornine = value;
            }
        }
        /// <summary>
        /// Loaded after CenaEnergentov, while the export writes it after CenaEnergentov too.
        /// </summary>
        public double Wlight
        {
            get { return this.wlight; }
            set 
            {
                this.Modified = (!(this.wlight==value));
                this.wlight = value;
            }
        }
        /// <summary>
        /// A single value whose name joins two others; it is stored separately from Qfh and Qfw.
        /// </summary>
        public double QfhQfw
        {
            get { return this.qfhQfw; }
            set 
            {
                this.Modified = (!(this.qfhQfw==value));
                this.qfhQfw = value;
            }
        }
        /// <summary>
        /// Loaded from column Qp with 0.0 for null.
        /// </summary>
        public double Qp
        {
            get { return this.qp; }
            set 
            {
                this.Modified = (!(this.qp==value));
                this.qp = value;
            }
        }
        /// <summary>
        /// First of the seven Max values; each is loaded, saved and exported separately from its
        /// unsuffixed counterpart.
        /// </summary>
        public double FiVTMax
        {
            get { return this.fiVTMax; }
            set 
            {
                this.Modified = (!(this.fiVTMax==value));
                this.fiVTMax = value;
            }
        }
        /// <summary>
        /// Stored without reference to FiVV; nothing keeps FiVV at or below it.
        /// </summary>
        public double FiVVMax
        {
            get { return this.fiVVMax; }
            set 
            {
                this.Modified = (!(this.fiVVMax==value));
                this.fiVVMax = value;
            }
        }
        /// <summary>
        /// Loaded after FiVVMax and before UmMax.
        /// </summary>
        public double FiVLMax
        {
            get { return this.fiVLMax; }
            set 
            {
                this.Modified = (!(this.fiVLMax==value));
                this.fiVLMax = value;
            }
        }
        /// <summary>
        /// Independent of Um; a value lower than Um is accepted.
        /// </summary>
        public double UmMax
        {
            get { return this.umMax; }
            set 
            {
                this.Modified = (!(this.umMax==value));
                this.umMax = value;
            }
        }
        /// <summary>
        /// Exported after UmMax.
        /// </summary>
        public double FiVCMax
        {
            get { return this.fiVCMax; }
            set 
            {
                this.Modified = (!(this.fiVCMax==value));
                this.fiVCMax = value;
            }
        }
        /// <summary>
        /// PVHMax and PVCeMax close the Max group in all three methods.
        /// </summary>
        public double PVHMax
        {
            get { return this.pVHMax; }
            set 
            {
                this.Modified = (!(this.pVHMax==value));
                this.pVHMax = value;
            }
        }
        /// <summary>
        /// Last Max value; FiVT is read right after it.
        /// </summary>
        public double PVCeMax
        {
            get { return this.pVCeMax; }
            set 
            {
                this.Modified = (!(this.pVCeMax==value));
                this.pVCeMax = value;
            }
        }
        /// <summary>
        /// First of the unsuffixed group that mirrors the Max values.
        /// </summary>
        public double FiVT
        {
            get { return this.fiVT; }
            set 
            {
                this.Modified = (!(this.fiVT==value));
                this.fiVT = value;
            }
        }
        /// <summary>
        /// Assigning the FiVVMax value here is allowed and flags only if FiVV differed.
        /// </summary>
        public double FiVV
        {
            get { return this.fiVV; }
            set 
            {
                this.Modified = (!(this.fiVV==value));
                this.fiVV = value;
            }
        }
        /// <summary>
        /// Loaded from column FiVL with 0.0 for null.
        /// </summary>
        public double FiVL
        {
            get { return this.fiVL; }
            set 
            {
                this.Modified = (!(this.fiVL==value));
                this.fiVL = value;
            }
        }
        /// <summary>
        /// this["Um"] reaches this value; this["UM"] returns null because of the case-sensitive
        /// lookup.
        /// </summary>
        public double Um
        {
            get { return this.um; }
            set 
            {
                this.Modified = (!(this.um==value));
                this.um = value;
            }
        }
        /// <summary>
        /// Exported after Um.
        /// </summary>
        public double FiVC
        {
            get { return this.fiVC; }
            set 
            {
                this.Modified = (!(this.fiVC==value));
                this.fiVC = value;
            }
        }
        /// <summary>
        /// Loaded after FiVC and before PVCe.
        /// </summary>
        public double PVH
        {
            get { return this.pVH; }
            set 
            {
                this.Modified = (!(this.pVH==value));
                this.pVH = value;
            }
        }
        /// <summary>
        /// Last of the unsuffixed group.
        /// </summary>
        public double PVCe
        {
            get { return this.pVCe; }
            set 
            {
                this.Modified = (!(this.pVCe==value));
                this.pVCe = value;
            }
        }
        /// <summary>
        /// Stored apart from QHPE, QCPE and QEPE.
        /// </summary>
        public double QPE
        {
            get { return this.qPE; }
            set 
            {
                this.Modified = (!(this.qPE==value));
                this.qPE = value;
            }
        }
        /// <summary>
        /// Loaded from column QHPE after QPE.
        /// </summary>
        public double QHPE
        {
            get { return this.qHPE; }
            set 
            {
                this.Modified = (!(this.qHPE==value));
                this.qHPE = value;
            }
        }
        /// <summary>
        /// Independent of QHPE and QEPE.
        /// </summary>
        public double QCPE
        {
            get { return this.qCPE; }
            set 
            {
                this.Modified = (!(this.qCPE==value));
                this.qCPE = value;
            }
        }
        /// <summary>
        /// Exported between QCPE and QE.
        /// </summary>
        public double QEPE
        {
            get { return this.qEPE; }
            set 
            {
                this.Modified = (!(this.qEPE==value));
                this.qEPE = value;
            }
        }
        /// <summary>
        /// Loaded after QEPE and before the H, C and E emission values.
        /// </summary>
        public double QE
        {
            get { return this.qE; }
            set 
            {
                this.Modified = (!(this.qE==value));
                this.qE = value;
            }
        }
        /// <summary>
        /// EmisijeCO2H, EmisijeCO2C and EmisijeCO2E are independent; their sum is not compared with
        /// EmisijeCO2.
        /// </summary>
        public double EmisijeCO2H
        {
            get { return this.emisijeCO2H; }
            set 
            {
                this.Modified = (!(this.emisijeCO2H==value));
                this.emisijeCO2H = value;
            }
        }
        /// <summary>
        /// Loaded after EmisijeCO2H.
        /// </summary>
        public double EmisijeCO2C
        {
            get { return this.emisijeCO2C; }
            set 
            {
                this.Modified = (!(this.emisijeCO2C==value));
                this.emisijeCO2C = value;
            }
        }
        /// <summary>
        /// Last emission value before the four 13790 values.
        /// </summary>
        public double EmisijeCO2E
        {
            get { return this.emisijeCO2E; }
            set 
            {
                this.Modified = (!(this.emisijeCO2E==value));
                this.emisijeCO2E = value;
            }
        }
        /// <summary>
        /// Stored as a double like the others and exported with round-trip formatting, so 99.99 is
        /// written as 99.99.
        /// </summary>
        public double CenaEnergentov
        {
            get { return this.cenaEnergentov; }
            set 
            {
                this.Modified = (!(this.cenaEnergentov==value));
                this.cenaEnergentov = value;
            }
        }
        /// <summary>
        /// Property tcroh backed by _tcroh; it is loaded and saved between throh and dcrod, and
        /// exported there too.
        /// </summary>
        public double tcroh
        {
            get { return _tcroh; }
            set 
            {
                this.Modified = (!(this._tcroh==value));
                this._tcroh = value;
            }
        }
        /// <summary>
        /// Separate from QHint and from QHint13790Podrobno.
        /// </summary>
        public double QHint13790Tokovi
        {
            get { return this.qHint13790Tokovi; }
            set 
            {
                this.Modified = (!(this.qHint13790Tokovi==value));
                this.qHint13790Tokovi = value;
            }
        }
        /// <summary>
        /// Loaded right after QHint13790Tokovi.
        /// </summary>
        public double QCint13790Tokovi
        {
            get { return this.qCint13790Tokovi; }
            set 
            {
                this.Modified = (!(this.qCint13790Tokovi==value));
                this.qCint13790Tokovi = value;
            }
        }
        /// <summary>
        /// Independent of the Tokovi variant; both may differ.
        /// </summary>
        public double QHint13790Podrobno
        {
            get { return this.qHint13790Podrobno; }
            set 
            {
                this.Modified = (!(this.qHint13790Podrobno==value));
                this.qHint13790Podrobno = value;
            }
        }
        /// <summary>
        /// Last value handled in the load, save and export methods alike.
        /// </summary>
        public double QCint13790Podrobno
        {
            get { return this.qCint13790Podrobno; }
            set 
            {
                this.Modified = (!(this.qCint13790Podrobno==value));
                this.qCint13790Podrobno = value;
            }
        }
        #endregion
        #region Private methods
        /// <summary>
        /// Copies each column into its field, bypassing the setters so no per-value flag logic
        /// runs; LoadFromRow raises the flag afterwards. A stored value survives all paths only if
        /// it is read here, written in InternalSaveToRow and emitted in InternalExportToXML.
        /// </summary>
        private void InternalLoadFromRow()
        {
			// RezultatID is read without an IsNull test; if that column held DBNull, the typed
			// getter would throw StrongTypingException and the load would stop partway with
			// earlier fields already replaced.
			this.rezultatID = this.mesecniRezultatConeRow.RezultatID;
			// The typed row offers one IsNull test per nullable column; checking it first avoids
			// the exception the typed getter raises for DBNull and lets a default be chosen. A
			// null ProjektID becomes 1.
			if (this.mesecniRezultatConeRow.IsProjektIDNull())
				this.projektID = 1;
			else
				this.projektID = this.mesecniRezultatConeRow.ProjektID;
			// ConaID is likewise read unchecked, so it must hold a value for the load to get past
			// this point.
			this.conaID = this.mesecniRezultatConeRow.ConaID;
			// A null month becomes 1, not 0; the next save then stores 1 in the row and the XML
			// shows 1.
			if (this.mesecniRezultatConeRow.IsMesecIDNull())
				this.mesecID = 1;
			else
				this.mesecID = this.mesecniRezultatConeRow.MesecID;
			// Byte columns default to 0 when null; since 0 is also a valid stored value, after
			// loading a null and a real 0 can no longer be told apart.
			if (this.mesecniRezultatConeRow.IsZacetekOgrevanjaVMesecuNull())
				this.zacetekOgrevanjaVMesecu = 0;
			else
				this.zacetekOgrevanjaVMesecu = this.mesecniRezultatConeRow.ZacetekOgrevanjaVMesecu;
			if (this.mesecniRezultatConeRow.IsKonecOgrevanjaVMesecuNull())
				this.konecOgrevanjaVMesecu = 0;
			else
				this.konecOgrevanjaVMesecu = this.mesecniRezultatConeRow.KonecOgrevanjaVMesecu;
			// Int day counts default to 0 when null.
			if (this.mesecniRezultatConeRow.IsDniOgrevanjaNull())
				this.dniOgrevanja = 0;
			else
				this.dniOgrevanja = this.mesecniRezultatConeRow.DniOgrevanja;
			if (this.mesecniRezultatConeRow.IsDniNull())
				this.dni = 0;
			else
				this.dni = this.mesecniRezultatConeRow.Dni;
			// From here each double column defaults to 0.0 when null.
			if (this.mesecniRezultatConeRow.IsPrimankljajDDNull())
				this.primankljajDD = 0.0;
			else
				this.primankljajDD = this.mesecniRezultatConeRow.PrimankljajDD;
			// Worked case: a row with QHnd null and QCnd 12.3 loads as qHnd 0.0 and qCnd 12.3, and
			// SaveToRow then writes 0.0 into QHnd, so the column is no longer null.
			if (this.mesecniRezultatConeRow.IsQHndNull())
				this.qHnd = 0.0;
			else
				this.qHnd = this.mesecniRezultatConeRow.QHnd;
			if (this.mesecniRezultatConeRow.IsQCndNull())
				this.qCnd = 0.0;
			else
				this.qCnd = this.mesecniRezultatConeRow.QCnd;
			if (this.mesecniRezultatConeRow.IsQHhtNull())
				this.qHht = 0.0;
			else
				this.qHht = this.mesecniRezultatConeRow.QHht;
			if (this.mesecniRezultatConeRow.IsQHgnNull())
				this.qHgn = 0.0;
			else
				this.qHgn = this.mesecniRezultatConeRow.QHgn;
			if (this.mesecniRezultatConeRow.IsQCgnNull())
				this.qCgn = 0.0;
			else
				this.qCgn = this.mesecniRezultatConeRow.QCgn;
			if (this.mesecniRezultatConeRow.IsQChtNull())
				this.qCht = 0.0;
			else
				this.qCht = this.mesecniRezultatConeRow.QCht;
			// QHtr is read as its own column; the QHtr components further down do not feed into
			// it.
			if (this.mesecniRezultatConeRow.IsQHtrNull())
				this.qHtr = 0.0;
			else
				this.qHtr = this.mesecniRezultatConeRow.QHtr;
			if (this.mesecniRezultatConeRow.IsQHveNull())
				this.qHve = 0.0;
			else
				this.qHve = this.mesecniRezultatConeRow.QHve;
			if (this.mesecniRezultatConeRow.IsQHintNull())
				this.qHint = 0.0;
			else
				this.qHint = this.mesecniRezultatConeRow.QHint;
			if (this.mesecniRezultatConeRow.IsQHsolNull())
				this.qHsol = 0.0;
			else
				this.qHsol = this.mesecniRezultatConeRow.QHsol;
			if (this.mesecniRezultatConeRow.IsQCtrNull())
				this.qCtr = 0.0;
			else
				this.qCtr = this.mesecniRezultatConeRow.QCtr;
			if (this.mesecniRezultatConeRow.IsQCveNull())
				this.qCve = 0.0;
			else
				this.qCve = this.mesecniRezultatConeRow.QCve;
			if (this.mesecniRezultatConeRow.IsQCintNull())
				this.qCint = 0.0;
			else
				this.qCint = this.mesecniRezultatConeRow.QCint;
			if (this.mesecniRezultatConeRow.IsQCsolNull())
				this.qCsol = 0.0;
			else
				this.qCsol = this.mesecniRezultatConeRow.QCsol;
			// The method A and B variants come from their own columns; none is computed from
			// another here.
			if (this.mesecniRezultatConeRow.IsQHveMetodaANull())
				this.qHveMetodaA = 0.0;
			else
				this.qHveMetodaA = this.mesecniRezultatConeRow.QHveMetodaA;
			if (this.mesecniRezultatConeRow.IsQHveMetodaBNull())
				this.qHveMetodaB = 0.0;
			else
				this.qHveMetodaB = this.mesecniRezultatConeRow.QHveMetodaB;
			if (this.mesecniRezultatConeRow.IsQCveMetodaANull())
				this.qCveMetodaA = 0.0;
			else
				this.qCveMetodaA = this.mesecniRezultatConeRow.QCveMetodaA;
			if (this.mesecniRezultatConeRow.IsQCveMetodaBNull())
				this.qCveMetodaB = 0.0;
			else
				this.qCveMetodaB = this.mesecniRezultatConeRow.QCveMetodaB;
			if (this.mesecniRezultatConeRow.IsQHintMetodaANull())
				this.qHintMetodaA = 0.0;
			else
				this.qHintMetodaA = this.mesecniRezultatConeRow.QHintMetodaA;
			if (this.mesecniRezultatConeRow.IsQHintMetodaBNull())
				this.qHintMetodaB = 0.0;
			else
				this.qHintMetodaB = this.mesecniRezultatConeRow.QHintMetodaB;
			if (this.mesecniRezultatConeRow.IsQCintMetodaANull())
				this.qCintMetodaA = 0.0;
			else
				this.qCintMetodaA = this.mesecniRezultatConeRow.QCintMetodaA;
			if (this.mesecniRezultatConeRow.IsQCintMetodaBNull())
				this.qCintMetodaB = 0.0;
			else
				this.qCintMetodaB = this.mesecniRezultatConeRow.QCintMetodaB;
			// Lower-case columns map to the underscore fields, and the typed test joins Is with
			// the column name as written, giving IsetaHgnNull.
			if (this.mesecniRezultatConeRow.IsetaHgnNull())
				this._etaHgn = 0.0;
			else
				this._etaHgn = this.mesecniRezultatConeRow.etaHgn;
			if (this.mesecniRezultatConeRow.IsetaClsNull())
				this._etaCls = 0.0;
			else
				this._etaCls = this.mesecniRezultatConeRow.etaCls;
			// aH and aC load into _aH and _aC.
			if (this.mesecniRezultatConeRow.IsaHNull())
				this._aH = 0.0;
			else
				this._aH = this.mesecniRezultatConeRow.aH;
			if (this.mesecniRezultatConeRow.IsaCNull())
				this._aC = 0.0;
			else
				this._aC = this.mesecniRezultatConeRow.aC;
			if (this.mesecniRezultatConeRow.IsTauNull())
				this.tau = 0.0;
			else
				this.tau = this.mesecniRezultatConeRow.Tau;
			if (this.mesecniRezultatConeRow.IsCmNull())
				this.cm = 0.0;
			else
				this.cm = this.mesecniRezultatConeRow.Cm;
			if (this.mesecniRezultatConeRow.IsHDNull())
				this.hD = 0.0;
			else
				this.hD = this.mesecniRezultatConeRow.HD;
			if (this.mesecniRezultatConeRow.IsHgNull())
				this.hg = 0.0;
			else
				this.hg = this.mesecniRezultatConeRow.Hg;
			if (this.mesecniRezultatConeRow.IsHUNull())
				this.hU = 0.0;
			else
				this.hU = this.mesecniRezultatConeRow.HU;
			if (this.mesecniRezultatConeRow.IsHANull())
				this.hA = 0.0;
			else
				this.hA = this.mesecniRezultatConeRow.HA;
			// Each Htradj component and the Htradj total come from separate columns, so the total
			// is whatever the row holds, not a sum of the components.
			if (this.mesecniRezultatConeRow.IsHtradjOvojStavbeNull())
				this.htradjOvojStavbe = 0.0;
			else
				this.htradjOvojStavbe = this.mesecniRezultatConeRow.HtradjOvojStavbe;
			if (this.mesecniRezultatConeRow.IsHtradjLinijskiToplotniMostoviNull())
				this.htradjLinijskiToplotniMostovi = 0.0;
			else
				this.htradjLinijskiToplotniMostovi = this.mesecniRezultatConeRow.HtradjLinijskiToplotniMostovi;
			if (this.mesecniRezultatConeRow.IsHtradjTockovniToplotniMostoviNull())
				this.htradjTockovniToplotniMostovi = 0.0;
			else
				this.htradjTockovniToplotniMostovi = this.mesecniRezultatConeRow.HtradjTockovniToplotniMostovi;
			if (this.mesecniRezultatConeRow.IsHtradjTlaDvignjenaNadTerenNull())
				this.htradjTlaDvignjenaNadTeren = 0.0;
			else
				this.htradjTlaDvignjenaNadTeren = this.mesecniRezultatConeRow.HtradjTlaDvignjenaNadTeren;
			if (this.mesecniRezultatConeRow.IsHtradjTlaNaTerenuNull())
				this.htradjTlaNaTerenu = 0.0;
			else
				this.htradjTlaNaTerenu = this.mesecniRezultatConeRow.HtradjTlaNaTerenu;
			if (this.mesecniRezultatConeRow.IsHtradjOgrevanaKletNull())
				this.htradjOgrevanaKlet = 0.0;
			else
				this.htradjOgrevanaKlet = this.mesecniRezultatConeRow.HtradjOgrevanaKlet;
			if (this.mesecniRezultatConeRow.IsHtradjNeogrevanaKletNull())
				this.htradjNeogrevanaKlet = 0.0;
			else
				this.htradjNeogrevanaKlet = this.mesecniRezultatConeRow.HtradjNeogrevanaKlet;
			if (this.mesecniRezultatConeRow.IsHtradjNull())
				this.htradj = 0.0;
			else
				this.htradj = this.mesecniRezultatConeRow.Htradj;
			// The btr values load into underscore fields, read in the order D, g, U, A.
			if (this.mesecniRezultatConeRow.IsbtrDNull())
				this._btrD = 0.0;
			else
				this._btrD = this.mesecniRezultatConeRow.btrD;
			if (this.mesecniRezultatConeRow.IsbtrgNull())
				this._btrg = 0.0;
			else
				this._btrg = this.mesecniRezultatConeRow.btrg;
			if (this.mesecniRezultatConeRow.IsbtrUNull())
				this._btrU = 0.0;
			else
				this._btrU = this.mesecniRezultatConeRow.btrU;
			if (this.mesecniRezultatConeRow.IsbtrANull())
				this._btrA = 0.0;
			else
				this._btrA = this.mesecniRezultatConeRow.btrA;
			// Hveadj and its two method variants are read one after another from three columns.
			if (this.mesecniRezultatConeRow.IsHveadjNull())
				this.hveadj = 0.0;
			else
				this.hveadj = this.mesecniRezultatConeRow.Hveadj;
			if (this.mesecniRezultatConeRow.IsHveadjMetodaANull())
				this.hveadjMetodaA = 0.0;
			else
				this.hveadjMetodaA = this.mesecniRezultatConeRow.HveadjMetodaA;
			if (this.mesecniRezultatConeRow.IsHveadjMetodaBNull())
				this.hveadjMetodaB = 0.0;
			else
				this.hveadjMetodaB = this.mesecniRezultatConeRow.HveadjMetodaB;
			// The QHtr components are read here, after the Htradj group, each with a 0.0 default.
			if (this.mesecniRezultatConeRow.IsQHtrOvojStavbeNull())
				this.qHtrOvojStavbe = 0.0;
			else
				this.qHtrOvojStavbe = this.mesecniRezultatConeRow.QHtrOvojStavbe;
			if (this.mesecniRezultatConeRow.IsQHtrLinijskiToplotniMostoviNull())
				this.qHtrLinijskiToplotniMostovi = 0.0;
			else
				this.qHtrLinijskiToplotniMostovi = this.mesecniRezultatConeRow.QHtrLinijskiToplotniMostovi;
			if (this.mesecniRezultatConeRow.IsQHtrTockovniToplotniMostoviNull())
				this.qHtrTockovniToplotniMostovi = 0.0;
			else
				this.qHtrTockovniToplotniMostovi = this.mesecniRezultatConeRow.QHtrTockovniToplotniMostovi;
			if (this.mesecniRezultatConeRow.IsQHtrTlaDvignjenaNadTerenNull())
				this.qHtrTlaDvignjenaNadTeren = 0.0;
			else
				this.qHtrTlaDvignjenaNadTeren = this.mesecniRezultatConeRow.QHtrTlaDvignjenaNadTeren;
			if (this.mesecniRezultatConeRow.IsQHtrOgrevanaKletNull())
				this.qHtrOgrevanaKlet = 0.0;
			else
				this.qHtrOgrevanaKlet = this.mesecniRezultatConeRow.QHtrOgrevanaKlet;
			if (this.mesecniRezultatConeRow.IsQHtrNeogrevanaKletNull())
				this.qHtrNeogrevanaKlet = 0.0;
			else
				this.qHtrNeogrevanaKlet = this.mesecniRezultatConeRow.QHtrNeogrevanaKlet;
			// The QCtr components follow the QHtr components in the same sequence of names.
			if (this.mesecniRezultatConeRow.IsQCtrOvojStavbeNull())
				this.qCtrOvojStavbe = 0.0;
			else
				this.qCtrOvojStavbe = this.mesecniRezultatConeRow.QCtrOvojStavbe;
			if (this.mesecniRezultatConeRow.IsQCtrLinijskiToplotniMostoviNull())
				this.qCtrLinijskiToplotniMostovi = 0.0;
			else
				this.qCtrLinijskiToplotniMostovi = this.mesecniRezultatConeRow.QCtrLinijskiToplotniMostovi;
			if (this.mesecniRezultatConeRow.IsQCtrTockovniToplotniMostoviNull())
				this.qCtrTockovniToplotniMostovi = 0.0;
			else
				this.qCtrTockovniToplotniMostovi = this.mesecniRezultatConeRow.QCtrTockovniToplotniMostovi;
			if (this.mesecniRezultatConeRow.IsQCtrTlaDvignjenaNadTerenNull())
				this.qCtrTlaDvignjenaNadTeren = 0.0;
			else
				this.qCtrTlaDvignjenaNadTeren = this.mesecniRezultatConeRow.QCtrTlaDvignjenaNadTeren;
			if (this.mesecniRezultatConeRow.IsQCtrOgrevanaKletNull())
				this.qCtrOgrevanaKlet = 0.0;
			else
				this.qCtrOgrevanaKlet = this.mesecniRezultatConeRow.QCtrOgrevanaKlet;
			if (this.mesecniRezultatConeRow.IsQCtrNeogrevanaKletNull())
				this.qCtrNeogrevanaKlet = 0.0;
			else
				this.qCtrNeogrevanaKlet = this.mesecniRezultatConeRow.QCtrNeogrevanaKlet;
			// Ql, Qt, Qv, Qi, QiA, QiB and Qs are read only now, after the component groups,
			// although their fields are declared near the top.
			if (this.mesecniRezultatConeRow.IsQlNull())
				this.ql = 0.0;
			else
				this.ql = this.mesecniRezultatConeRow.Ql;
			if (this.mesecniRezultatConeRow.IsQtNull())
				this.qt = 0.0;
			else
				this.qt = this.mesecniRezultatConeRow.Qt;
			if (this.mesecniRezultatConeRow.IsQvNull())
				this.qv = 0.0;
			else
				this.qv = this.mesecniRezultatConeRow.Qv;
			if (this.mesecniRezultatConeRow.IsQiNull())
				this.qi = 0.0;
			else
				this.qi = this.mesecniRezultatConeRow.Qi;
			if (this.mesecniRezultatConeRow.IsQiANull())
				this.qiA = 0.0;
			else
				this.qiA = this.mesecniRezultatConeRow.QiA;
			if (this.mesecniRezultatConeRow.IsQiBNull())
				this.qiB = 0.0;
			else
				this.qiB = this.mesecniRezultatConeRow.QiB;
			if (this.mesecniRezultatConeRow.IsQsNull())
				this.qs = 0.0;
			else
				this.qs = this.mesecniRezultatConeRow.Qs;
			// gamaH and gamaC load into _gamaH and _gamaC.
			if (this.mesecniRezultatConeRow.IsgamaHNull())
				this._gamaH = 0.0;
			else
				this._gamaH = this.mesecniRezultatConeRow.gamaH;
			if (this.mesecniRezultatConeRow.IsgamaCNull())
				this._gamaC = 0.0;
			else
				this._gamaC = this.mesecniRezultatConeRow.gamaC;
			if (this.mesecniRezultatConeRow.IsNiHNull())
				this.niH = 0.0;
			else
				this.niH = this.mesecniRezultatConeRow.NiH;
			if (this.mesecniRezultatConeRow.IsQghNull())
				this.qgh = 0.0;
			else
				this.qgh = this.mesecniRezultatConeRow.Qgh;
			if (this.mesecniRezultatConeRow.IsQlhNull())
				this.qlh = 0.0;
			else
				this.qlh = this.mesecniRezultatConeRow.Qlh;
			if (this.mesecniRezultatConeRow.IsBetaNull())
				this.beta = 0.0;
			else
				this.beta = this.mesecniRezultatConeRow.Beta;
			// thM is read before dnoh, thd and th here.
			if (this.mesecniRezultatConeRow.IsthMNull())
				this._thM = 0.0;
			else
				this._thM = this.mesecniRezultatConeRow.thM;
			if (this.mesecniRezultatConeRow.IsdnohNull())
				this._dnoh = 0.0;
			else
				this._dnoh = this.mesecniRezultatConeRow.dnoh;
			if (this.mesecniRezultatConeRow.IsthdNull())
				this._thd = 0.0;
			else
				this._thd = this.mesecniRezultatConeRow.thd;
			if (this.mesecniRezultatConeRow.IsthNull())
				this._th = 0.0;
			else
				this._th = this.mesecniRezultatConeRow.th;
			if (this.mesecniRezultatConeRow.IstcMNull())
				this._tcM = 0.0;
			else
				this._tcM = this.mesecniRezultatConeRow.tcM;
			if (this.mesecniRezultatConeRow.IstcNull())
				this._tc = 0.0;
			else
				this._tc = this.mesecniRezultatConeRow.tc;
			if (this.mesecniRezultatConeRow.IsBetahNull())
				this.betah = 0.0;
			else
				this.betah = this.mesecniRezultatConeRow.Betah;
			if (this.mesecniRezultatConeRow.IsBetacNull())
				this.betac = 0.0;
			else
				this.betac = this.mesecniRezultatConeRow.Betac;
			if (this.mesecniRezultatConeRow.IsdhrodNull())
				this._dhrod = 0.0;
			else
				this._dhrod = this.mesecniRezultatConeRow.dhrod;
			if (this.mesecniRezultatConeRow.IsthrohNull())
				this._throh = 0.0;
			else
				this._throh = this.mesecniRezultatConeRow.throh;
			// tcroh is read between throh and dcrod although its field is declared near the end;
			// order does not matter, since each column is read by name.
			if (this.mesecniRezultatConeRow.IstcrohNull())
				this._tcroh = 0.0;
			else
				this._tcroh = this.mesecniRezultatConeRow.tcroh;
			if (this.mesecniRezultatConeRow.IsdcrodNull())
				this._dcrod = 0.0;
			else
				this._dcrod = this.mesecniRezultatConeRow.dcrod;
			if (this.mesecniRezultatConeRow.IstcrodNull())
				this._tcrod = 0.0;
			else
				this._tcrod = this.mesecniRezultatConeRow.tcrod;
			if (this.mesecniRezultatConeRow.IsfznNull())
				this._fzn = 0.0;
			else
				this._fzn = this.mesecniRezultatConeRow.fzn;
			if (this.mesecniRezultatConeRow.IsfzndNull())
				this._fznd = 0.0;
			else
				this._fznd = this.mesecniRezultatConeRow.fznd;
			if (this.mesecniRezultatConeRow.IsthrodNull())
				this._throd = 0.0;
			else
				this._throd = this.mesecniRezultatConeRow.throd;
			// The Qf group and the aux values that follow all use the same pattern: IsNull test,
			// 0.0 default, otherwise the typed value.
			if (this.mesecniRezultatConeRow.IsQfNull())
				this.qf = 0.0;
			else
				this.qf = this.mesecniRezultatConeRow.Qf;
			if (this.mesecniRezultatConeRow.IsQfhskupniNull())
				this.qfhskupni = 0.0;
			else
				this.qfhskupni = this.mesecniRezultatConeRow.Qfhskupni;
			if (this.mesecniRezultatConeRow.IsQhfNull())
				this.qhf = 0.0;
			else
				this.qhf = this.mesecniRezultatConeRow.Qhf;
			if (this.mesecniRezultatConeRow.IsQhZvezdicafNull())
				this.qhZvezdicaf = 0.0;
			else
				this.qhZvezdicaf = this.mesecniRezultatConeRow.QhZvezdicaf;
			if (this.mesecniRezultatConeRow.IsQfcskupniNull())
				this.qfcskupni = 0.0;
			else
				this.qfcskupni = this.mesecniRezultatConeRow.Qfcskupni;
			if (this.mesecniRezultatConeRow.IsQcfNull())
				this.qcf = 0.0;
			else
				this.qcf = this.mesecniRezultatConeRow.Qcf;
			if (this.mesecniRezultatConeRow.IsQcZvezdicafNull())
				this.qcZvezdicaf = 0.0;
			else
				this.qcZvezdicaf = this.mesecniRezultatConeRow.QcZvezdicaf;
			if (this.mesecniRezultatConeRow.IsQfVNull())
				this.qfV = 0.0;
			else
				this.qfV = this.mesecniRezultatConeRow.QfV;
			if (this.mesecniRezultatConeRow.IsQvauxNull())
				this.qvaux = 0.0;
			else
				this.qvaux = this.mesecniRezultatConeRow.Qvaux;
			if (this.mesecniRezultatConeRow.IsQfstNull())
				this.qfst = 0.0;
			else
				this.qfst = this.mesecniRezultatConeRow.Qfst;
			if (this.mesecniRezultatConeRow.IsQstZvezdicafNull())
				this.qstZvezdicaf = 0.0;
			else
				this.qstZvezdicaf = this.mesecniRezultatConeRow.QstZvezdicaf;
			if (this.mesecniRezultatConeRow.IsQfwNull())
				this.qfw = 0.0;
			else
				this.qfw = this.mesecniRezultatConeRow.Qfw;
			if (this.mesecniRezultatConeRow.IsQwfNull())
				this.qwf = 0.0;
			else
				this.qwf = this.mesecniRezultatConeRow.Qwf;
			if (this.mesecniRezultatConeRow.IsQhoutgNull())
				this.qhoutg = 0.0;
			else
				this.qhoutg = this.mesecniRezultatConeRow.Qhoutg;
			if (this.mesecniRezultatConeRow.IsQhZvezdicaoutgNull())
				this.qhZvezdicaoutg = 0.0;
			else
				this.qhZvezdicaoutg = this.mesecniRezultatConeRow.QhZvezdicaoutg;
			if (this.mesecniRezultatConeRow.IsQcoutgNull())
				this.qcoutg = 0.0;
			else
				this.qcoutg = this.mesecniRezultatConeRow.Qcoutg;
			if (this.mesecniRezultatConeRow.IsQcZvezdicaoutgNull())
				this.qcZvezdicaoutg = 0.0;
			else
				this.qcZvezdicaoutg = this.mesecniRezultatConeRow.QcZvezdicaoutg;
			if (this.mesecniRezultatConeRow.IsQwoutgNull())
				this.qwoutg = 0.0;
			else
				this.qwoutg = this.mesecniRezultatConeRow.Qwoutg;
			if (this.mesecniRezultatConeRow.IsQfhNull())
				this.qfh = 0.0;
			else
				this.qfh = this.mesecniRezultatConeRow.Qfh;
			if (this.mesecniRezultatConeRow.IsQhauxNull())
				this.qhaux = 0.0;
			else
				this.qhaux = this.mesecniRezultatConeRow.Qhaux;
			if (this.mesecniRezultatConeRow.IsQhZvezdicaauxNull())
				this.qhZvezdicaaux = 0.0;
			else
				this.qhZvezdicaaux = this.mesecniRezultatConeRow.QhZvezdicaaux;
			if (this.mesecniRezultatConeRow.IsQfcNull())
				this.qfc = 0.0;
			else
				this.qfc = this.mesecniRezultatConeRow.Qfc;
			if (this.mesecniRezultatConeRow.IsQcauxNull())
				this.qcaux = 0.0;
			else
				this.qcaux = this.mesecniRezultatConeRow.Qcaux;
			if (this.mesecniRezultatConeRow.IsQcZvezdicaauxNull())
				this.qcZvezdicaaux = 0.0;
			else
				this.qcZvezdicaaux = this.mesecniRezultatConeRow.QcZvezdicaaux;
			if (this.mesecniRezultatConeRow.IsQstauxNull())
				this.qstaux = 0.0;
			else
				this.qstaux = this.mesecniRezultatConeRow.Qstaux;
			if (this.mesecniRezultatConeRow.IsQwauxNull())
				this.qwaux = 0.0;
			else
				this.qwaux = this.mesecniRezultatConeRow.Qwaux;
			if (this.mesecniRezultatConeRow.IsQflNull())
				this.qfl = 0.0;
			else
				this.qfl = this.mesecniRezultatConeRow.Qfl;
			if (this.mesecniRezultatConeRow.IsQlfNull())
				this.qlf = 0.0;
			else
				this.qlf = this.mesecniRezultatConeRow.Qlf;
			if (this.mesecniRezultatConeRow.IsQlauxNull())
				this.qlaux = 0.0;
			else
				this.qlaux = this.mesecniRezultatConeRow.Qlaux;
			if (this.mesecniRezultatConeRow.IsQfauxNull())
				this.qfaux = 0.0;
			else
				this.qfaux = this.mesecniRezultatConeRow.Qfaux;
			if (this.mesecniRezultatConeRow.IsQstZvezdicaauxNull())
				this.qstZvezdicaaux = 0.0;
			else
				this.qstZvezdicaaux = this.mesecniRezultatConeRow.QstZvezdicaaux;
			// The Qr, Qt and Qwr values start here, each from its own column.
			if (this.mesecniRezultatConeRow.IsQrhhNull())
				this.qrhh = 0.0;
			else
				this.qrhh = this.mesecniRezultatConeRow.Qrhh;
			if (this.mesecniRezultatConeRow.IsQrwhNull())
				this.qrwh = 0.0;
			else
				this.qrwh = this.mesecniRezultatConeRow.Qrwh;
			if (this.mesecniRezultatConeRow.IsQthNull())
				this.qth = 0.0;
			else
				this.qth = this.mesecniRezultatConeRow.Qth;
			if (this.mesecniRezultatConeRow.IsQtcNull())
				this.qtc = 0.0;
			else
				this.qtc = this.mesecniRezultatConeRow.Qtc;
			if (this.mesecniRezultatConeRow.IsQrwwNull())
				this.qrww = 0.0;
			else
				this.qrww = this.mesecniRezultatConeRow.Qrww;
			if (this.mesecniRezultatConeRow.IsQtwNull())
				this.qtw = 0.0;
			else
				this.qtw = this.mesecniRezultatConeRow.Qtw;
			if (this.mesecniRezultatConeRow.IsQwrwhdNull())
				this.qwrwhd = 0.0;
			else
				this.qwrwhd = this.mesecniRezultatConeRow.Qwrwhd;
			if (this.mesecniRezultatConeRow.IsQwrwhdauxNull())
				this.qwrwhdaux = 0.0;
			else
				this.qwrwhdaux = this.mesecniRezultatConeRow.Qwrwhdaux;
			if (this.mesecniRezultatConeRow.IsQrwhdNull())
				this.qrwhd = 0.0;
			else
				this.qrwhd = this.mesecniRezultatConeRow.Qrwhd;
			if (this.mesecniRezultatConeRow.IsQwrwhgNull())
				this.qwrwhg = 0.0;
			else
				this.qwrwhg = this.mesecniRezultatConeRow.Qwrwhg;
			if (this.mesecniRezultatConeRow.IsQwrwhsNull())
				this.qwrwhs = 0.0;
			else
				this.qwrwhs = this.mesecniRezultatConeRow.Qwrwhs;
			if (this.mesecniRezultatConeRow.IsQwrwhsauxNull())
				this.qwrwhsaux = 0.0;
			else
				this.qwrwhsaux = this.mesecniRezultatConeRow.Qwrwhsaux;
			if (this.mesecniRezultatConeRow.IsQrwhsNull())
				this.qrwhs = 0.0;
			else
				this.qrwhs = this.mesecniRezultatConeRow.Qrwhs;
			if (this.mesecniRezultatConeRow.IsQrwhgNull())
				this.qrwhg = 0.0;
			else
				this.qrwhg = this.mesecniRezultatConeRow.Qrwhg;
			if (this.mesecniRezultatConeRow.IsQwregNull())
				this.qwreg = 0.0;
			else
				this.qwreg = this.mesecniRezultatConeRow.Qwreg;
			if (this.mesecniRezultatConeRow.IsQrhhgNull())
				this.qrhhg = 0.0;
			else
				this.qrhhg = this.mesecniRezultatConeRow.Qrhhg;
			if (this.mesecniRezultatConeRow.IsQhsrhhNull())
				this.qhsrhh = 0.0;
			else
				this.qhsrhh = this.mesecniRezultatConeRow.Qhsrhh;
			if (this.mesecniRezultatConeRow.IsQhdrhhNull())
				this.qhdrhh = 0.0;
			else
				this.qhdrhh = this.mesecniRezultatConeRow.Qhdrhh;
			// Qhduhh is read between Qhdrhh and Qhdrhhauxi here and in the save method, but
			// exported after gamaC.
			if (this.mesecniRezultatConeRow.IsQhduhhNull())
				this.qhduhh = 0.0;
			else
				this.qhduhh = this.mesecniRezultatConeRow.Qhduhh;
			if (this.mesecniRezultatConeRow.IsQhdrhhauxiNull())
				this.qhdrhhauxi = 0.0;
			else
				this.qhdrhhauxi = this.mesecniRezultatConeRow.Qhdrhhauxi;
			if (this.mesecniRezultatConeRow.IsQrhhdNull())
				this.qrhhd = 0.0;
			else
				this.qrhhd = this.mesecniRezultatConeRow.Qrhhd;
			if (this.mesecniRezultatConeRow.IsQhslNull())
				this.qhsl = 0.0;
			else
				this.qhsl = this.mesecniRezultatConeRow.Qhsl;
			if (this.mesecniRezultatConeRow.IsQfcZvezdicaNull())
				this.qfcZvezdica = 0.0;
			else
				this.qfcZvezdica = this.mesecniRezultatConeRow.QfcZvezdica;
			if (this.mesecniRezultatConeRow.IsQfhZvezdicaNull())
				this.qfhZvezdica = 0.0;
			else
				this.qfhZvezdica = this.mesecniRezultatConeRow.QfhZvezdica;
			// The three CO2 values are read in sequence; the per-unit ones are not derived from
			// the first.
			if (this.mesecniRezultatConeRow.IsEmisijeCO2Null())
				this.emisijeCO2 = 0.0;
			else
				this.emisijeCO2 = this.mesecniRezultatConeRow.EmisijeCO2;
			if (this.mesecniRezultatConeRow.IsEmisijeCO2NaEnotoUporabnePovrsineNull())
				this.emisijeCO2NaEnotoUporabnePovrsine = 0.0;
			else
				this.emisijeCO2NaEnotoUporabnePovrsine = this.mesecniRezultatConeRow.EmisijeCO2NaEnotoUporabnePovrsine;
			if (this.mesecniRezultatConeRow.IsEmisijeCO2NaEnotoOgrevaneProstornineNull())
				this.emisijeCO2NaEnotoOgrevaneProstornine = 0.0;
			else
				this.emisijeCO2NaEnotoOgrevaneProstornine = this.mesecniRezultatConeRow.EmisijeCO2NaEnotoOgrevaneProstornine;
			if (this.mesecniRezultatConeRow.IsCenaEnergentovNull())
				this.cenaEnergentov = 0.0;
			else
				this.cenaEnergentov = this.mesecniRezultatConeRow.CenaEnergentov;
			if (this.mesecniRezultatConeRow.IsWlightNull())
				this.wlight = 0.0;
			else
				this.wlight = this.mesecniRezultatConeRow.Wlight;
			if (this.mesecniRezultatConeRow.IsQfhQfwNull())
				this.qfhQfw = 0.0;
			else
				this.qfhQfw = this.mesecniRezultatConeRow.QfhQfw;
			if (this.mesecniRezultatConeRow.IsQpNull())
				this.qp = 0.0;
			else
				this.qp = this.mesecniRezultatConeRow.Qp;
			// Max and non-Max values are read separately; nothing on load compares them.
			if (this.mesecniRezultatConeRow.IsFiVTMaxNull())
				this.fiVTMax = 0.0;
			else
				this.fiVTMax = this.mesecniRezultatConeRow.FiVTMax;
			if (this.mesecniRezultatConeRow.IsFiVVMaxNull())
				this.fiVVMax = 0.0;
			else
				this.fiVVMax = this.mesecniRezultatConeRow.FiVVMax;
			if (this.mesecniRezultatConeRow.IsFiVLMaxNull())
				this.fiVLMax = 0.0;
			else
				this.fiVLMax = this.mesecniRezultatConeRow.FiVLMax;
			if (this.mesecniRezultatConeRow.IsUmMaxNull())
				this.umMax = 0.0;
			else
				this.umMax = this.mesecniRezultatConeRow.UmMax;
			if (this.mesecniRezultatConeRow.IsFiVCMaxNull())
				this.fiVCMax = 0.0;
			else
				this.fiVCMax = this.mesecniRezultatConeRow.FiVCMax;
			if (this.mesecniRezultatConeRow.IsPVHMaxNull())
				this.pVHMax = 0.0;
			else
				this.pVHMax = this.mesecniRezultatConeRow.PVHMax;
			if (this.mesecniRezultatConeRow.IsPVCeMaxNull())
				this.pVCeMax = 0.0;
			else
				this.pVCeMax = this.mesecniRezultatConeRow.PVCeMax;
			if (this.mesecniRezultatConeRow.IsFiVTNull())
				this.fiVT = 0.0;
			else
				this.fiVT = this.mesecniRezultatConeRow.FiVT;
			if (this.mesecniRezultatConeRow.IsFiVVNull())
				this.fiVV = 0.0;
			else
				this.fiVV = this.mesecniRezultatConeRow.FiVV;
			if (this.mesecniRezultatConeRow.IsFiVLNull())
				this.fiVL = 0.0;
			else
				this.fiVL = this.mesecniRezultatConeRow.FiVL;
			if (this.mesecniRezultatConeRow.IsUmNull())
				this.um = 0.0;
			else
				this.um = this.mesecniRezultatConeRow.Um;
			if (this.mesecniRezultatConeRow.IsFiVCNull())
				this.fiVC = 0.0;
			else
				this.fiVC = this.mesecniRezultatConeRow.FiVC;
			if (this.mesecniRezultatConeRow.IsPVHNull())
				this.pVH = 0.0;
			else
				this.pVH = this.mesecniRezultatConeRow.PVH;
			if (this.mesecniRezultatConeRow.IsPVCeNull())
				this.pVCe = 0.0;
			else
				this.pVCe = this.mesecniRezultatConeRow.PVCe;
			// The primary-energy values load one after another, each from its own column.
			if (this.mesecniRezultatConeRow.IsQPENull())
				this.qPE = 0.0;
			else
				this.qPE = this.mesecniRezultatConeRow.QPE;
			if (this.mesecniRezultatConeRow.IsQHPENull())
				this.qHPE = 0.0;
			else
				this.qHPE = this.mesecniRezultatConeRow.QHPE;
			if (this.mesecniRezultatConeRow.IsQCPENull())
				this.qCPE = 0.0;
			else
				this.qCPE = this.mesecniRezultatConeRow.QCPE;
			if (this.mesecniRezultatConeRow.IsQEPENull())
				this.qEPE = 0.0;
			else
				this.qEPE = this.mesecniRezultatConeRow.QEPE;
			if (this.mesecniRezultatConeRow.IsQENull())
				this.qE = 0.0;
			else
				this.qE = this.mesecniRezultatConeRow.QE;
			if (this.mesecniRezultatConeRow.IsEmisijeCO2HNull())
				this.emisijeCO2H = 0.0;
			else
				this.emisijeCO2H = this.mesecniRezultatConeRow.EmisijeCO2H;
			if (this.mesecniRezultatConeRow.IsEmisijeCO2CNull())
				this.emisijeCO2C = 0.0;
			else
				this.emisijeCO2C = this.mesecniRezultatConeRow.EmisijeCO2C;
			if (this.mesecniRezultatConeRow.IsEmisijeCO2ENull())
				this.emisijeCO2E = 0.0;
			else
				this.emisijeCO2E = this.mesecniRezultatConeRow.EmisijeCO2E;
            // The four 13790 values use the same null test and 0.0 default as the rest and are
            // read last.
            if (this.mesecniRezultatConeRow.IsQHint13790TokoviNull())
                this.qHint13790Tokovi = 0.0;
            else
                this.qHint13790Tokovi = this.mesecniRezultatConeRow.QHint13790Tokovi;
            if (this.mesecniRezultatConeRow.IsQCint13790TokoviNull())
                this.qCint13790Tokovi = 0.0;
            else
                this.qCint13790Tokovi = this.mesecniRezultatConeRow.QCint13790Tokovi;
            if (this.mesecniRezultatConeRow.IsQHint13790PodrobnoNull())
                this.qHint13790Podrobno = 0.0;
            else
                this.qHint13790Podrobno = this.mesecniRezultatConeRow.QHint13790Podrobno;
            if (this.mesecniRezultatConeRow.IsQCint13790PodrobnoNull())
                this.qCint13790Podrobno = 0.0;
            else
                this.qCint13790Podrobno = this.mesecniRezultatConeRow.QCint13790Podrobno;
        }
        /// <summary>
        /// Writes every field into its column unconditionally, so no column is left DBNull after a
        /// save: a null ProjektID that loaded as 1 is stored as 1, and a null double column is
        /// stored as 0.0.
        /// </summary>
        private void InternalSaveToRow()
        {
			// RezultatID is written back as well, so whatever value the property holds replaces
			// the row's RezultatID.
			this.mesecniRezultatConeRow.RezultatID = this.rezultatID;
			// ProjektID and ConaID carry whatever ReloadID or a setter last stored.
			this.mesecniRezultatConeRow.ProjektID = this.projektID;
			this.mesecniRezultatConeRow.ConaID = this.conaID;
			this.mesecniRezultatConeRow.MesecID = this.mesecID;
			// Byte and int values are assigned to their typed columns without conversion.
			this.mesecniRezultatConeRow.ZacetekOgrevanjaVMesecu = this.zacetekOgrevanjaVMesecu;
			this.mesecniRezultatConeRow.KonecOgrevanjaVMesecu = this.konecOgrevanjaVMesecu;
			this.mesecniRezultatConeRow.DniOgrevanja = this.dniOgrevanja;
			this.mesecniRezultatConeRow.Dni = this.dni;
			// Doubles are written as held, including NaN or infinity if a caller assigned them.
			this.mesecniRezultatConeRow.PrimankljajDD = this.primankljajDD;
			this.mesecniRezultatConeRow.QHnd = this.qHnd;
			this.mesecniRezultatConeRow.QCnd = this.qCnd;
			this.mesecniRezultatConeRow.QHht = this.qHht;
			this.mesecniRezultatConeRow.QHgn = this.qHgn;
			this.mesecniRezultatConeRow.QCgn = this.qCgn;
			this.mesecniRezultatConeRow.QCht = this.qCht;
			this.mesecniRezultatConeRow.QHtr = this.qHtr;
			this.mesecniRezultatConeRow.QHve = this.qHve;
			this.mesecniRezultatConeRow.QHint = this.qHint;
			this.mesecniRezultatConeRow.QHsol = this.qHsol;
			this.mesecniRezultatConeRow.QCtr = this.qCtr;
			this.mesecniRezultatConeRow.QCve = this.qCve;
			this.mesecniRezultatConeRow.QCint = this.qCint;
			this.mesecniRezultatConeRow.QCsol = this.qCsol;
			this.mesecniRezultatConeRow.QHveMetodaA = this.qHveMetodaA;
			this.mesecniRezultatConeRow.QHveMetodaB = this.qHveMetodaB;
			this.mesecniRezultatConeRow.QCveMetodaA = this.qCveMetodaA;
			this.mesecniRezultatConeRow.QCveMetodaB = this.qCveMetodaB;
			this.mesecniRezultatConeRow.QHintMetodaA = this.qHintMetodaA;
			this.mesecniRezultatConeRow.QHintMetodaB = this.qHintMetodaB;
			this.mesecniRezultatConeRow.QCintMetodaA = this.qCintMetodaA;
			this.mesecniRezultatConeRow.QCintMetodaB = this.qCintMetodaB;
			// Lower-case columns take the underscore fields.
			this.mesecniRezultatConeRow.etaHgn = this._etaHgn;
			this.mesecniRezultatConeRow.etaCls = this._etaCls;
			this.mesecniRezultatConeRow.aH = this._aH;
			this.mesecniRezultatConeRow.aC = this._aC;
			this.mesecniRezultatConeRow.Tau = this.tau;
			this.mesecniRezultatConeRow.Cm = this.cm;
			this.mesecniRezultatConeRow.HD = this.hD;
			this.mesecniRezultatConeRow.Hg = this.hg;
			this.mesecniRezultatConeRow.HU = this.hU;
			this.mesecniRezultatConeRow.HA = this.hA;
			// Components are written one by one; the Htradj total below is written as stored,
			// independent of them.
			this.mesecniRezultatConeRow.HtradjOvojStavbe = this.htradjOvojStavbe;
			this.mesecniRezultatConeRow.HtradjLinijskiToplotniMostovi = this.htradjLinijskiToplotniMostovi;
			this.mesecniRezultatConeRow.HtradjTockovniToplotniMostovi = this.htradjTockovniToplotniMostovi;
			this.mesecniRezultatConeRow.HtradjTlaDvignjenaNadTeren = this.htradjTlaDvignjenaNadTeren;
			this.mesecniRezultatConeRow.HtradjTlaNaTerenu = this.htradjTlaNaTerenu;
			this.mesecniRezultatConeRow.HtradjOgrevanaKlet = this.htradjOgrevanaKlet;
			this.mesecniRezultatConeRow.HtradjNeogrevanaKlet = this.htradjNeogrevanaKlet;
			this.mesecniRezultatConeRow.Htradj = this.htradj;
			this.mesecniRezultatConeRow.btrD = this._btrD;
			this.mesecniRezultatConeRow.btrg = this._btrg;
			this.mesecniRezultatConeRow.btrU = this._btrU;
			this.mesecniRezultatConeRow.btrA = this._btrA;
			this.mesecniRezultatConeRow.Hveadj = this.hveadj;
			this.mesecniRezultatConeRow.HveadjMetodaA = this.hveadjMetodaA;
			this.mesecniRezultatConeRow.HveadjMetodaB = this.hveadjMetodaB;
			this.mesecniRezultatConeRow.QHtrOvojStavbe = this.qHtrOvojStavbe;
			this.mesecniRezultatConeRow.QHtrLinijskiToplotniMostovi = this.qHtrLinijskiToplotniMostovi;
			this.mesecniRezultatConeRow.QHtrTockovniToplotniMostovi = this.qHtrTockovniToplotniMostovi;
			this.mesecniRezultatConeRow.QHtrTlaDvignjenaNadTeren = this.qHtrTlaDvignjenaNadTeren;
			this.mesecniRezultatConeRow.QHtrOgrevanaKlet = this.qHtrOgrevanaKlet;
			this.mesecniRezultatConeRow.QHtrNeogrevanaKlet = this.qHtrNeogrevanaKlet;
			this.mesecniRezultatConeRow.QCtrOvojStavbe = this.qCtrOvojStavbe;
			this.mesecniRezultatConeRow.QCtrLinijskiToplotniMostovi = this.qCtrLinijskiToplotniMostovi;
			this.mesecniRezultatConeRow.QCtrTockovniToplotniMostovi = this.qCtrTockovniToplotniMostovi;
			this.mesecniRezultatConeRow.QCtrTlaDvignjenaNadTeren = this.qCtrTlaDvignjenaNadTeren;
			this.mesecniRezultatConeRow.QCtrOgrevanaKlet = this.qCtrOgrevanaKlet;
			this.mesecniRezultatConeRow.QCtrNeogrevanaKlet = this.qCtrNeogrevanaKlet;
			// Ql and its neighbours are written here, after the component groups, in the same
			// relative place the load method reads them.
			this.mesecniRezultatConeRow.Ql = this.ql;
			this.mesecniRezultatConeRow.Qt = this.qt;
			this.mesecniRezultatConeRow.Qv = this.qv;
			this.mesecniRezultatConeRow.Qi = this.qi;
			this.mesecniRezultatConeRow.QiA = this.qiA;
			this.mesecniRezultatConeRow.QiB = this.qiB;
			this.mesecniRezultatConeRow.Qs = this.qs;
			this.mesecniRezultatConeRow.gamaH = this._gamaH;
			this.mesecniRezultatConeRow.gamaC = this._gamaC;
			this.mesecniRezultatConeRow.NiH = this.niH;
			this.mesecniRezultatConeRow.Qgh = this.qgh;
			this.mesecniRezultatConeRow.Qlh = this.qlh;
			this.mesecniRezultatConeRow.Beta = this.beta;
			this.mesecniRezultatConeRow.thM = this._thM;
			this.mesecniRezultatConeRow.dnoh = this._dnoh;
			this.mesecniRezultatConeRow.thd = this._thd;
			this.mesecniRezultatConeRow.th = this._th;
			this.mesecniRezultatConeRow.tcM = this._tcM;
			this.mesecniRezultatConeRow.tc = this._tc;
			this.mesecniRezultatConeRow.Betah = this.betah;
			this.mesecniRezultatConeRow.Betac = this.betac;
			this.mesecniRezultatConeRow.dhrod = this._dhrod;
			this.mesecniRezultatConeRow.throh = this._throh;
			// tcroh is written between throh and dcrod.
			this.mesecniRezultatConeRow.tcroh = this._tcroh;
			this.mesecniRezultatConeRow.dcrod = this._dcrod;
			this.mesecniRezultatConeRow.tcrod = this._tcrod;
			this.mesecniRezultatConeRow.fzn = this._fzn;
			this.mesecniRezultatConeRow.fznd = this._fznd;
			this.mesecniRezultatConeRow.throd = this._throd;
			this.mesecniRezultatConeRow.Qf = this.qf;
			this.mesecniRezultatConeRow.Qfhskupni = this.qfhskupni;
			this.mesecniRezultatConeRow.Qhf = this.qhf;
			this.mesecniRezultatConeRow.QhZvezdicaf = this.qhZvezdicaf;
			this.mesecniRezultatConeRow.Qfcskupni = this.qfcskupni;
			this.mesecniRezultatConeRow.Qcf = this.qcf;
			this.mesecniRezultatConeRow.QcZvezdicaf = this.qcZvezdicaf;
			this.mesecniRezultatConeRow.QfV = this.qfV;
			this.mesecniRezultatConeRow.Qvaux = this.qvaux;
			this.mesecniRezultatConeRow.Qfst = this.qfst;
			this.mesecniRezultatConeRow.QstZvezdicaf = this.qstZvezdicaf;
			this.mesecniRezultatConeRow.Qfw = this.qfw;
			this.mesecniRezultatConeRow.Qwf = this.qwf;
			this.mesecniRezultatConeRow.Qhoutg = this.qhoutg;
			this.mesecniRezultatConeRow.QhZvezdicaoutg = this.qhZvezdicaoutg;
			this.mesecniRezultatConeRow.Qcoutg = this.qcoutg;
			this.mesecniRezultatConeRow.QcZvezdicaoutg = this.qcZvezdicaoutg;
			this.mesecniRezultatConeRow.Qwoutg = this.qwoutg;
			this.mesecniRezultatConeRow.Qfh = this.qfh;
			this.mesecniRezultatConeRow.Qhaux = this.qhaux;
			this.mesecniRezultatConeRow.QhZvezdicaaux = this.qhZvezdicaaux;
			this.mesecniRezultatConeRow.Qfc = this.qfc;
			this.mesecniRezultatConeRow.Qcaux = this.qcaux;
			this.mesecniRezultatConeRow.QcZvezdicaaux = this.qcZvezdicaaux;
			this.mesecniRezultatConeRow.Qstaux = this.qstaux;
			this.mesecniRezultatConeRow.Qwaux = this.qwaux;
			this.mesecniRezultatConeRow.Qfl = this.qfl;
			this.mesecniRezultatConeRow.Qlf = this.qlf;
			this.mesecniRezultatConeRow.Qlaux = this.qlaux;
			this.mesecniRezultatConeRow.Qfaux = this.qfaux;
			this.mesecniRezultatConeRow.QstZvezdicaaux = this.qstZvezdicaaux;
			this.mesecniRezultatConeRow.Qrhh = this.qrhh;
			this.mesecniRezultatConeRow.Qrwh = this.qrwh;
			this.mesecniRezultatConeRow.Qth = this.qth;
			this.mesecniRezultatConeRow.Qtc = this.qtc;
			this.mesecniRezultatConeRow.Qrww = this.qrww;
			this.mesecniRezultatConeRow.Qtw = this.qtw;
			this.mesecniRezultatConeRow.Qwrwhd = this.qwrwhd;
			this.mesecniRezultatConeRow.Qwrwhdaux = this.qwrwhdaux;
			this.mesecniRezultatConeRow.Qrwhd = this.qrwhd;
			this.mesecniRezultatConeRow.Qwrwhg = this.qwrwhg;
			this.mesecniRezultatConeRow.Qwrwhs = this.qwrwhs;
			this.mesecniRezultatConeRow.Qwrwhsaux = this.qwrwhsaux;
			this.mesecniRezultatConeRow.Qrwhs = this.qrwhs;
			this.mesecniRezultatConeRow.Qrwhg = this.qrwhg;
			this.mesecniRezultatConeRow.Qwreg = this.qwreg;
			this.mesecniRezultatConeRow.Qrhhg = this.qrhhg;
			this.mesecniRezultatConeRow.Qhsrhh = this.qhsrhh;
			this.mesecniRezultatConeRow.Qhdrhh = this.qhdrhh;
			// Qhduhh is written between Qhdrhh and Qhdrhhauxi.
			this.mesecniRezultatConeRow.Qhduhh = this.qhduhh;
			this.mesecniRezultatConeRow.Qhdrhhauxi = this.qhdrhhauxi;
			this.mesecniRezultatConeRow.Qrhhd = this.qrhhd;
			this.mesecniRezultatConeRow.Qhsl = this.qhsl;
			this.mesecniRezultatConeRow.QfcZvezdica = this.qfcZvezdica;
			this.mesecniRezultatConeRow.QfhZvezdica = this.qfhZvezdica;
			this.mesecniRezultatConeRow.EmisijeCO2 = this.emisijeCO2;
			this.mesecniRezultatConeRow.EmisijeCO2NaEnotoUporabnePovrsine = this.emisijeCO2NaEnotoUporabnePovrsine;
			this.mesecniRezultatConeRow.EmisijeCO2NaEnotoOgrevaneProstornine = this.emisijeCO2NaEnotoOgrevaneProstornine;
			this.mesecniRezultatConeRow.CenaEnergentov = this.cenaEnergentov;
			this.mesecniRezultatConeRow.Wlight = this.wlight;
			this.mesecniRezultatConeRow.QfhQfw = this.qfhQfw;
			this.mesecniRezultatConeRow.Qp = this.qp;
			this.mesecniRezultatConeRow.FiVTMax = this.fiVTMax;
			this.mesecniRezultatConeRow.FiVVMax = this.fiVVMax;
			this.mesecniRezultatConeRow.FiVLMax = this.fiVLMax;
			this.mesecniRezultatConeRow.UmMax = this.umMax;
			this.mesecniRezultatConeRow.FiVCMax = this.fiVCMax;
			this.mesecniRezultatConeRow.PVHMax = this.pVHMax;
			this.mesecniRezultatConeRow.PVCeMax = this.pVCeMax;
			this.mesecniRezultatConeRow.FiVT = this.fiVT;
			this.mesecniRezultatConeRow.FiVV = this.fiVV;
			this.mesecniRezultatConeRow.FiVL = this.fiVL;
			this.mesecniRezultatConeRow.Um = this.um;
			this.mesecniRezultatConeRow.FiVC = this.fiVC;
			this.mesecniRezultatConeRow.PVH = this.pVH;
			this.mesecniRezultatConeRow.PVCe = this.pVCe;
			this.mesecniRezultatConeRow.QPE = this.qPE;
			this.mesecniRezultatConeRow.QHPE = this.qHPE;
			this.mesecniRezultatConeRow.QCPE = this.qCPE;
			this.mesecniRezultatConeRow.QEPE = this.qEPE;
			this.mesecniRezultatConeRow.QE = this.qE;
			this.mesecniRezultatConeRow.EmisijeCO2H = this.emisijeCO2H;
			this.mesecniRezultatConeRow.EmisijeCO2C = this.emisijeCO2C;
			this.mesecniRezultatConeRow.EmisijeCO2E = this.emisijeCO2E;
            // The four 13790 values are written last.
            this.mesecniRezultatConeRow.QHint13790Tokovi = this.qHint13790Tokovi;
            this.mesecniRezultatConeRow.QCint13790Tokovi = this.qCint13790Tokovi;
            this.mesecniRezultatConeRow.QHint13790Podrobno = this.qHint13790Podrobno;
            this.mesecniRezultatConeRow.QCint13790Podrobno = this.qCint13790Podrobno;
        }
        /// <summary>
        /// Builds the whole subtree on a detached element and appends it to parentElement only at
        /// the end, so if anything throws partway the parent gains nothing. Values come through the
        /// public properties, and the element order differs from the order used for loading and
        /// saving.
        /// </summary>
        protected void InternalExportToXML(System.Xml.XmlElement parentElement)
        {
            // Creating nodes through parentElement.OwnerDocument ties them to the parent's
            // document, which AppendChild requires; a node from another XmlDocument could not be
            // appended.
            System.Xml.XmlElement baseElement = parentElement.OwnerDocument.CreateElement("MesecniRezultatCone");
            // One variable serves every child; reassigning it is harmless because each previous
            // element has already been appended to baseElement.
            System.Xml.XmlElement element = null;
            element = baseElement.OwnerDocument.CreateElement("RezultatID");
            // For the four identifiers -1 means no value: the element is still appended but left
            // without text, so RezultatID -1 serializes as an empty RezultatID element, while 17
            // gives the text 17.
            if (this.RezultatID != -1) 
                element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
					System.Xml.XmlConvert.ToString(this.RezultatID)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("ProjektID");
            // ProjektID follows the same rule; because a null column loads as 1, a value of -1 can
            // only come from a setter.
            if (this.ProjektID != -1)
                element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
					System.Xml.XmlConvert.ToString(this.ProjektID)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("ConaID");
            // A ConaID of -1 yields an empty ConaID element.
            if (this.ConaID != -1)
                element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
					System.Xml.XmlConvert.ToString(this.ConaID)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("MesecID");
            // MesecID -1 gives an empty element; a null month, loaded as 1, exports as 1.
            if (this.MesecID != -1)
                element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
					System.Xml.XmlConvert.ToString(this.MesecID)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("ZacetekOgrevanjaVMesecu");
            // Byte values have no -1 test, since a byte cannot be negative; 0 is written as the
            // text 0 and 255 as 255.
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.ZacetekOgrevanjaVMesecu)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("KonecOgrevanjaVMesecu");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.KonecOgrevanjaVMesecu)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("DniOgrevanja");
            // DniOgrevanja is written as it is, so -1 appears as the text -1, unlike the
            // identifiers above.
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.DniOgrevanja)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Dni");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Dni)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("PrimankljajDD");
            // XmlConvert formats doubles culture-invariantly in round-trip form: 0.5 becomes 0.5
            // even where the current culture uses a decimal comma.
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.PrimankljajDD)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Ql");
            // NaN is written as NaN and infinities as INF or -INF, the XML Schema spellings rather
            // than the default .NET ToString text.
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Ql)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Qt");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Qt)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Qv");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Qv)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Qi");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Qi)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("QiA");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.QiA)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("QiB");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.QiB)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Qs");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Qs)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("NiH");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.NiH)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Qgh");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Qgh)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Qlh");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Qlh)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Beta");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Beta)));
            baseElement.AppendChild(element);
            // Element names copy the property names exactly, including lower-case ones such as
            // dnoh, so a reader must match case.
            element = baseElement.OwnerDocument.CreateElement("dnoh");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.dnoh)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("thd");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.thd)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("th");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.th)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("tc");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.tc)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Betah");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Betah)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("dhrod");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.dhrod)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("throh");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.throh)));
            baseElement.AppendChild(element);
            // tcroh is exported between throh and dcrod, the same relative place it has in the
            // load method.
            element = baseElement.OwnerDocument.CreateElement("tcroh");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.tcroh)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("dcrod");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.dcrod)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("tcrod");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.tcrod)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("fzn");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.fzn)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("fznd");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.fznd)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("thM");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.thM)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("throd");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.throd)));
            baseElement.AppendChild(element);
            // The cooling values QCtr, QCve and QCnd are exported together here, whereas the load
            // method reads QCnd near the start.
            element = baseElement.OwnerDocument.CreateElement("QCtr");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.QCtr)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("QCve");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.QCve)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("QCnd");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.QCnd)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Betac");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Betac)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("tcM");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.tcM)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("etaCls");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.etaCls)));
            baseElement.AppendChild(element);
            // The Qf group follows in field-declaration order.
            element = baseElement.OwnerDocument.CreateElement("Qf");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Qf)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Qfhskupni");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Qfhskupni)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Qhf");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Qhf)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("QhZvezdicaf");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.QhZvezdicaf)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Qfcskupni");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Qfcskupni)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Qcf");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Qcf)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("QcZvezdicaf");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.QcZvezdicaf)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("QfV");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.QfV)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Qvaux");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Qvaux)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Qfst");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Qfst)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("QstZvezdicaf");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.QstZvezdicaf)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Qfw");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Qfw)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Qwf");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Qwf)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Qhoutg");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Qhoutg)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("QhZvezdicaoutg");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.QhZvezdicaoutg)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Qcoutg");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Qcoutg)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("QcZvezdicaoutg");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.QcZvezdicaoutg)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Qwoutg");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Qwoutg)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Qfh");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Qfh)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Qhaux");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Qhaux)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("QhZvezdicaaux");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.QhZvezdicaaux)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Qfc");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Qfc)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Qcaux");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Qcaux)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("QcZvezdicaaux");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.QcZvezdicaaux)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Qstaux");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Qstaux)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Qwaux");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Qwaux)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Qfl");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Qfl)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Qlf");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Qlf)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Qlaux");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Qlaux)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Qfaux");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Qfaux)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("QstZvezdicaaux");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.QstZvezdicaaux)));
            baseElement.AppendChild(element);
            // The Qr and Qwr values follow, each under its property name.
            element = baseElement.OwnerDocument.CreateElement("Qrhh");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Qrhh)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Qrwh");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Qrwh)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Qth");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Qth)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Qtc");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Qtc)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Qrww");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Qrww)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Qtw");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Qtw)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Qwrwhd");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Qwrwhd)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Qwrwhdaux");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Qwrwhdaux)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Qrwhd");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Qrwhd)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Qwrwhg");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Qwrwhg)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Qwrwhs");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Qwrwhs)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Qwrwhsaux");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Qwrwhsaux)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Qrwhs");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Qrwhs)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Qrwhg");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Qrwhg)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Qwreg");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Qwreg)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Qrhhg");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Qrhhg)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Qhsrhh");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Qhsrhh)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Qhdrhh");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Qhdrhh)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Qhdrhhauxi");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Qhdrhhauxi)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Qrhhd");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Qrhhd)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Qhsl");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Qhsl)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("QfcZvezdica");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.QfcZvezdica)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("QfhZvezdica");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.QfhZvezdica)));
            baseElement.AppendChild(element);
            // QHnd appears here, after the Zvezdica values, whereas the load method reads it
            // tenth.
            element = baseElement.OwnerDocument.CreateElement("QHnd");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.QHnd)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("QHht");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.QHht)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("QHgn");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.QHgn)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("QCgn");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.QCgn)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("QCht");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.QCht)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("QHtr");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.QHtr)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("QHve");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.QHve)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("QHint");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.QHint)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("QHsol");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.QHsol)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("QCint");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.QCint)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("QCsol");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.QCsol)));
            baseElement.AppendChild(element);
            // Method A and B variants are exported as separate elements, one for each value.
            element = baseElement.OwnerDocument.CreateElement("QHveMetodaA");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.QHveMetodaA)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("QHveMetodaB");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.QHveMetodaB)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("QCveMetodaA");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.QCveMetodaA)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("QCveMetodaB");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.QCveMetodaB)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("QHintMetodaA");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.QHintMetodaA)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("QHintMetodaB");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.QHintMetodaB)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("QCintMetodaA");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.QCintMetodaA)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("QCintMetodaB");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.QCintMetodaB)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("etaHgn");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.etaHgn)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("aH");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.aH)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("aC");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.aC)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Tau");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Tau)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Cm");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Cm)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("HD");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.HD)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Hg");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Hg)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("HU");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.HU)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("HA");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.HA)));
            baseElement.AppendChild(element);
            // The seven Htradj components precede the Htradj total in the XML.
            element = baseElement.OwnerDocument.CreateElement("HtradjOvojStavbe");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.HtradjOvojStavbe)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("HtradjLinijskiToplotniMostovi");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.HtradjLinijskiToplotniMostovi)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("HtradjTockovniToplotniMostovi");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.HtradjTockovniToplotniMostovi)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("HtradjTlaDvignjenaNadTeren");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.HtradjTlaDvignjenaNadTeren)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("HtradjTlaNaTerenu");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.HtradjTlaNaTerenu)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("HtradjOgrevanaKlet");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.HtradjOgrevanaKlet)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("HtradjNeogrevanaKlet");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.HtradjNeogrevanaKlet)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Htradj");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Htradj)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("btrD");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.btrD)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("btrg");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.btrg)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("btrU");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.btrU)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("btrA");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.btrA)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Hveadj");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Hveadj)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("HveadjMetodaA");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.HveadjMetodaA)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("HveadjMetodaB");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.HveadjMetodaB)));
            baseElement.AppendChild(element);
            // QHtr and QCtr components are exported in the same name sequence as they are loaded.
            element = baseElement.OwnerDocument.CreateElement("QHtrOvojStavbe");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.QHtrOvojStavbe)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("QHtrLinijskiToplotniMostovi");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.QHtrLinijskiToplotniMostovi)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("QHtrTockovniToplotniMostovi");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.QHtrTockovniToplotniMostovi)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("QHtrTlaDvignjenaNadTeren");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.QHtrTlaDvignjenaNadTeren)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("QHtrOgrevanaKlet");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.QHtrOgrevanaKlet)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("QHtrNeogrevanaKlet");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.QHtrNeogrevanaKlet)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("QCtrOvojStavbe");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.QCtrOvojStavbe)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("QCtrLinijskiToplotniMostovi");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.QCtrLinijskiToplotniMostovi)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("QCtrTockovniToplotniMostovi");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.QCtrTockovniToplotniMostovi)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("QCtrTlaDvignjenaNadTeren");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.QCtrTlaDvignjenaNadTeren)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("QCtrOgrevanaKlet");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.QCtrOgrevanaKlet)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("QCtrNeogrevanaKlet");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.QCtrNeogrevanaKlet)));
            baseElement.AppendChild(element);
            // gamaH and gamaC are exported after the QCtr component group.
            element = baseElement.OwnerDocument.CreateElement("gamaH");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.gamaH)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("gamaC");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.gamaC)));
            baseElement.AppendChild(element);
            // Qhduhh is exported here, after gamaC, rather than beside Qhdrhh as in the load and
            // save methods.
            element = baseElement.OwnerDocument.CreateElement("Qhduhh");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Qhduhh)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("EmisijeCO2");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.EmisijeCO2)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("EmisijeCO2NaEnotoUporabnePovrsine");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.EmisijeCO2NaEnotoUporabnePovrsine)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("EmisijeCO2NaEnotoOgrevaneProstornine");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.EmisijeCO2NaEnotoOgrevaneProstornine)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("CenaEnergentov");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.CenaEnergentov)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Wlight");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Wlight)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("QfhQfw");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.QfhQfw)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Qp");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Qp)));
            baseElement.AppendChild(element);
            // Max values are exported before their unsuffixed counterparts.
            element = baseElement.OwnerDocument.CreateElement("FiVTMax");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.FiVTMax)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("FiVVMax");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.FiVVMax)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("FiVLMax");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.FiVLMax)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("UmMax");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.UmMax)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("FiVCMax");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.FiVCMax)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("PVHMax");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.PVHMax)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("PVCeMax");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.PVCeMax)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("FiVT");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.FiVT)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("FiVV");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.FiVV)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("FiVL");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.FiVL)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("Um");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.Um)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("FiVC");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.FiVC)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("PVH");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.PVH)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("PVCe");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.PVCe)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("QPE");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.QPE)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("QHPE");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.QHPE)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("QCPE");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.QCPE)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("QEPE");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.QEPE)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("QE");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.QE)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("EmisijeCO2H");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.EmisijeCO2H)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("EmisijeCO2C");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.EmisijeCO2C)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("EmisijeCO2E");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
				System.Xml.XmlConvert.ToString(this.EmisijeCO2E)));
            baseElement.AppendChild(element);
            // The four 13790 values are exported last.
            element = baseElement.OwnerDocument.CreateElement("QHint13790Tokovi");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
                System.Xml.XmlConvert.ToString(this.QHint13790Tokovi)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("QCint13790Tokovi");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
                System.Xml.XmlConvert.ToString(this.QCint13790Tokovi)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("QHint13790Podrobno");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
                System.Xml.XmlConvert.ToString(this.QHint13790Podrobno)));
            baseElement.AppendChild(element);
            element = baseElement.OwnerDocument.CreateElement("QCint13790Podrobno");
            element.AppendChild(baseElement.OwnerDocument.CreateTextNode(
                System.Xml.XmlConvert.ToString(this.QCint13790Podrobno)));
            baseElement.AppendChild(element);
            // Each call adds a new MesecniRezultatCone child; exporting twice to the same parent
            // leaves two sibling elements with identical content.
            parentElement.AppendChild(baseElement);
        }
        #endregion
    }
}

/*
 * Keeps one result record for an HVACSistem element as plain fields that mirror the columns of a
 * HVACSistemiMesecniRezultatiRow, and copies those values between the row, the object and XML. The
 * constructor stores the row and then calls the inherited LoadFromRow. The InternalLoadFromRow
 * override copies each column into its field: a null ProjektID, ConaID or MesecID becomes 1, and a
 * null in any other checked column becomes 0. Setters record in the inherited Modified flag
 * whether the last assignment changed the value. InternalSaveToRow writes the fields back into the
 * same row, InternalExportToXML writes them as child elements under one new element, and ReloadID
 * refreshes three IDs from the owning objects.
 */
using Telnolio.DataSets.ProjektDataSetTableAdapters;
using System.Xml;
using System.Windows.Forms;

namespace Telnolio.ProjektObjects.ConaObjects
{
    /// <summary>
    /// Inherits Element, Modified, LoadFromRow and the Internal hooks overridden below from
    /// MesecniRezultatElementa. Each instance is bound to one row until the
    /// HVACSistemiMesecniRezultatRow property replaces it.
    /// </summary>
    public class HVACSistemiMesecniRezultat : MesecniRezultatElementa
    {
        /// <summary>
        /// Both InternalLoadFromRow and InternalSaveToRow dereference this field, so it must be
        /// non-null before either runs. The constructor is the only place in this class that sets
        /// it before a load.
        /// </summary>
        private Telnolio.DataSets.ProjektDataSet.HVACSistemiMesecniRezultatiRow hVACSistemiMesecniRezultatRow;

        #region Data
        /// <summary>
        /// This field and the welektrika and qf fields below live only in memory. The load, save
        /// and export methods here never read or write them, and their setters leave Modified as it
        /// is.
        /// </summary>
        private double qp;

        private double welektrika;

        private double qf;

        /// <summary>
        /// Read from the row with no Is...Null check, unlike most columns. It is exported as an
        /// empty RezultatID element when it holds -1.
        /// </summary>
        private int rezultatID;

        /// <summary>
        /// Falls back to 1, not 0, when the row's ProjektID is null. ReloadID overwrites it with
        /// HVACSistem.Cona.Projekt.ProjektID.
        /// </summary>
        private int projektID;

        /// <summary>
        /// Read without a null check, like rezultatID. ReloadID replaces it with
        /// HVACSistem.ElementID.
        /// </summary>
        private int elementID;

        /// <summary>
        /// A null ConaID column loads as 1. ReloadID later takes the value from
        /// HVACSistem.Cona.ConaID instead.
        /// </summary>
        private int conaID;

        /// <summary>
        /// Loads as 1 when the column is null. ReloadID does not touch it, so it changes only
        /// through the row or the MesecID setter.
        /// </summary>
        private int mesecID;

        /// <summary>
        /// Stored as a byte, so only values 0 to 255 fit. A null column loads as 0.
        /// </summary>
        private byte zacetekOgrevanjaVMesecu;

        /// <summary>
        /// Has the same byte range and null fallback as zacetekOgrevanjaVMesecu. The two are
        /// loaded, saved and exported independently, and nothing here checks one against the other.
        /// </summary>
        private byte konecOgrevanjaVMesecu;

        /// <summary>
        /// An int that loads as 0 when the column is null. No relation to dni or to the two byte
        /// fields above is enforced in this class.
        /// </summary>
        private int dniOgrevanja;

        /// <summary>
        /// A null Dni column loads as 0, the same value an explicit zero would give.
        /// </summary>
        private int dni;

        /// <summary>
        /// This double and the three after it share one pattern: a null column loads as 0 and is
        /// saved back as 0. After a load and save, the row therefore holds 0 where it held null,
        /// and a later load cannot tell the two apart.
        /// </summary>
        private double thetaMBetaI;

        private double thetaVBetaI;

        private double thetaRBetaI;

        private double betaI;

        /// <summary>
        /// This field and the four vPika fields below each map to the row column and XML element
        /// with the matching capitalised name. For example, vPikaMechVAV maps to VPikaMechVAV in
        /// both places.
        /// </summary>
        private double vPikaZvezdica;

        private double vPikamech;

        private double vPikamechk;

        private double vPikaMechv;

        private double vPikaMechVAV;

        /// <summary>
        /// pdov and podv are saved and exported as Pdov and Podv. Like the other persisted fields,
        /// each falls back to 0 on a null column.
        /// </summary>
        private double pdov;

        private double podv;

        /// <summary>
        /// wv, wvdov and wvodv are compared with == in their setters. A new value that differs only
        /// in the last bit therefore still counts as a change and sets Modified true.
        /// </summary>
        private double wv;

        private double wvdov;

        private double wvodv;

        /// <summary>
        /// qvh, qvc and qvst are loaded, saved and exported in this order. Each step copies one
        /// column on its own, so reordering them changes only the order of the XML child elements.
        /// </summary>
        private double qvh;

        private double qvc;

        private double qvst;

        /// <summary>
        /// The property, the row column and the XML element all use the lowercase name qhHVAC. The
        /// element name is a string literal in InternalExportToXML, so renaming the property does
        /// not rename the exported element.
        /// </summary>
        private double _qhHVAC;

        /// <summary>
        /// Follows the same naming as _qhHVAC: the qcHVAC property, the qcHVAC column and the
        /// literal qcHVAC element name are kept in step by hand.
        /// </summary>
        private double _qcHVAC;

        /// <summary>
        /// Loads as 0 when the qstHVAC column is null, and is exported under the literal name
        /// qstHVAC.
        /// </summary>
        private double _qstHVAC;

        /// <summary>
        /// Maps to the column Qhzvezdica with a lowercase z. That column is separate from the
        /// QhZvezdicaoutg, QhZvezdicadl and QhZvezdicasl columns further down, and each is copied
        /// on its own.
        /// </summary>
        private double qhzvezdica;

        /// <summary>
        /// qvhem and qvhd are read from Qvhem and Qvhd, with 0 for a null column, and written back
        /// under the same names.
        /// </summary>
        private double qvhem;

        private double qvhd;

        /// <summary>
        /// Loads as 0 when the column is null. XmlConvert exports it in a culture-independent form,
        /// so 0.25 is written as 0.25 even where the current culture uses a decimal comma.
        /// </summary>
        private double _tMZvezdicaop;

        /// <summary>
        /// Backs the lowercase tHr property, whose name matches the row column and the XML element.
        /// </summary>
        private double _tHr;

        /// <summary>
        /// Backs bvhZvezdica, one of several fields whose property name starts in lowercase to
        /// match its column exactly.
        /// </summary>
        private double _bvhZvezdica;

        /// <summary>
        /// This field and the next two back the QhZvezdica columns ending in outg, dl and sl. Each
        /// falls back to 0 on null.
        /// </summary>
        private double qhZvezdicaoutg;

        private double qhZvezdicadl;

        private double qhZvezdicasl;

        /// <summary>
        /// Maps to the QcZvezdica column. The qcZvezdica fields below with suffixes em, d, s and
        /// outg each have their own column.
        /// </summary>
        private double qcZvezdica;

        /// <summary>
        /// qvcem and qvcd mirror qvhem and qvhd in layout: same null fallback of 0, same save and
        /// export treatment.
        /// </summary>
        private double qvcem;

        private double qvcd;

        /// <summary>
        /// Backs the lowercase tcZvezdica property. A null column loads as 0.
        /// </summary>
        private double _tcZvezdica;

        /// <summary>
        /// Backs bvcZvezdica, which is persisted the same way as bvhZvezdica.
        /// </summary>
        private double _bvcZvezdica;

        /// <summary>
        /// This field and the next three are the QcZvezdica columns with suffixes outg, em, d and
        /// s. They are copied one by one with no arithmetic between them.
        /// </summary>
        private double qcZvezdicaoutg;

        private double qcZvezdicaem;

        private double qcZvezdicad;

        private double qcZvezdicas;

        /// <summary>
        /// qstZvezdica and qstZvezdicaf are read from QstZvezdica and QstZvezdicaf, with 0 for a
        /// null column.
        /// </summary>
        private double qstZvezdica;

        private double qstZvezdicaf;

        /// <summary>
        /// Maps to the Wstaux column and element. A null column loads as 0.
        /// </summary>
        private double wstaux;

        /// <summary>
        /// This field and the next two are loaded as 0 when null. After a load, a missing maximum
        /// and a stored zero look the same.
        /// </summary>
        private double qPikavhmax;

        private double qPikavcmax;

        private double qPikastmax;

        /// <summary>
        /// Backs the lowercase tcr property, persisted under the name tcr.
        /// </summary>
        private double _tcr;

        /// <summary>
        /// The last column handled in each of the load, save and export methods. A new column must
        /// be added to all three, plus a field and a property, because nothing maps columns
        /// automatically.
        /// </summary>
        private double _dvHVAC;

        #endregion

        #region Property
        /// <summary>
        /// Replacing the row here only swaps the reference. The fields keep their values until a
        /// later load, and a later save writes them into the new row.
        /// </summary>
        public Telnolio.DataSets.ProjektDataSet.HVACSistemiMesecniRezultatiRow HVACSistemiMesecniRezultatRow
        {
            get
            {
                return hVACSistemiMesecniRezultatRow;
            }
            set
            {
                hVACSistemiMesecniRezultatRow = value;
            }
        }

        /// <summary>
        /// Uses an as cast, so it returns null when Element is not an HVACSistem. ReloadID would
        /// then throw a NullReferenceException on its first line.
        /// </summary>
        public HVACSistem HVACSistem
        {
            get 
            {
                return Element as HVACSistem;
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// The element goes to the base constructor before this body runs. The row is stored before
        /// LoadFromRow is called, so it is already in place when loading starts.
        /// </summary>
        public HVACSistemiMesecniRezultat(Telnolio.DataSets.ProjektDataSet.HVACSistemiMesecniRezultatiRow hVACSistemiMesecniRezultatRow, Element element)
            : base(element)
        {
            this.hVACSistemiMesecniRezultatRow = hVACSistemiMesecniRezultatRow;
            LoadFromRow();
        }


        #endregion


        /// <summary>
        /// Writes the backing fields directly rather than through the setters, so Modified is not
        /// changed even when an ID differs. RezultatID and MesecID are left as they are.
        /// HVACSistem, its Cona and that Cona's Projekt must all be non-null, or this throws.
        /// </summary>
        public override void ReloadID()
        {
            elementID = HVACSistem.ElementID;
            conaID = HVACSistem.Cona.ConaID;
            projektID = HVACSistem.Cona.Projekt.ProjektID;
        }

        #region Property and Columns

        /// <summary>
        /// Assigns without touching Modified. Because the save method ignores qp, setting this
        /// property never needs to mark the record as changed.
        /// </summary>
        public double Qp
        {
            get
            {
                return this.qp;
            }
            set
            {        
                this.qp = value;
            }
        }


        /// <summary>
        /// Same direct assignment as Qp. The value stays in memory only and is not part of the row
        /// or the XML.
        /// </summary>
        public double Welektrika
        {
            get
            {
                return this.welektrika;
            }
            set
            {
                this.welektrika = value;
            }
        }

        /// <summary>
        /// Same as Qp and Welektrika: a plain in-memory value whose setter leaves Modified alone.
        /// </summary>
        public double Qf
        {
            get
            {
                return this.qf;
            }
            set
            {
                this.qf = value;
            }
        }
        public int RezultatID
        {
            get
            {
                return this.rezultatID;
            }
            set
            {                
                // Modified comes from this single comparison alone. For example, with rezultatID
                // at 5, assigning 7 sets Modified true and assigning 5 sets it false, whatever
                // Modified held before.
                Modified = (this.rezultatID == value) ? false : true;
                this.rezultatID = value;
            }
        }
        public int ProjektID
        {
            get
            {
                return this.projektID;
            }
            set
            {                
                // Uses the same rule as RezultatID. Because ReloadID writes projektID directly,
                // only assignments through this setter affect Modified.
                Modified = (this.projektID == value) ? false : true;
                this.projektID = value;
            }
        }
        public int ElementID
        {
            get
            {
                return this.elementID;
            }
            set
            {                
                // Uses the same comparison rule. ElementID values set here are overwritten by the
                // next ReloadID call.
                Modified = (this.elementID == value) ? false : true;
                this.elementID = value;
            }
        }
        public int ConaID
        {
            get
            {
                return this.conaID;
            }
            set
            {                
                // Uses the same rule. ConaID set here is also overwritten by ReloadID from
                // HVACSistem.Cona.
                Modified = (this.conaID == value) ? false : true;
                this.conaID = value;
            }
        }
        public int MesecID
        {
            get
            {
                return this.mesecID;
            }
            set
            {                
                // Uses the same rule. MesecID is the only ID among the five that ReloadID leaves
                // unchanged.
                Modified = (this.mesecID == value) ? false : true;
                this.mesecID = value;
            }
        }
        public byte ZacetekOgrevanjaVMesecu
        {
            get
            {
                return this.zacetekOgrevanjaVMesecu;
            }
            set
            {                
                // Compares bytes. A caller holding an int must cast it, and in the default
                // unchecked context (byte)300 wraps to 44.
                Modified = (this.zacetekOgrevanjaVMesecu == value) ? false : true;
                this.zacetekOgrevanjaVMesecu = value;
            }
        }
        public byte KonecOgrevanjaVMesecu
        {
            get
            {
                return this.konecOgrevanjaVMesecu;
            }
            set
            {                
                // Uses the same byte comparison and the same cast requirement as
                // ZacetekOgrevanjaVMesecu.
                Modified = (this.konecOgrevanjaVMesecu == value) ? false : true;
                this.konecOgrevanjaVMesecu = value;
            }
        }
        public int DniOgrevanja
        {
            get
            {
                return this.dniOgrevanja;
            }
            set
            {                
                // Uses an int comparison. No range check is made, so negative day counts are
                // stored and saved as given.
                Modified = (this.dniOgrevanja == value) ? false : true;
                this.dniOgrevanja = value;
            }
        }
        public int Dni
        {
            get
            {
                return this.dni;
            }
            set
            {                
                // The same int comparison as DniOgrevanja, with no range check.
                Modified = (this.dni == value) ? false : true;
                this.dni = value;
            }
        }
        public double ThetaMBetaI
        {
            get
            {
                return this.thetaMBetaI;
            }
            set
            {                
                // Compares doubles with ==. NaN never equals itself, so assigning NaN always sets
                // Modified true. 0.0 equals -0.0, so switching between them sets Modified false
                // while still storing the new sign.
                Modified = (this.thetaMBetaI == value) ? false : true;
                this.thetaMBetaI = value;
            }
        }
        public double ThetaVBetaI
        {
            get
            {
                return this.thetaVBetaI;
            }
            set
            {                
                // Follows the same double comparison as ThetaMBetaI, including the NaN and
                // signed-zero cases.
                Modified = (this.thetaVBetaI == value) ? false : true;
                this.thetaVBetaI = value;
            }
        }
        public double ThetaRBetaI
        {
            get
            {
                return this.thetaRBetaI;
            }
            set
            {                
                Modified = (this.thetaRBetaI == value) ? false : true;
                this.thetaRBetaI = value;
            }
        }
        public double BetaI
        {
            get
            {
                return this.betaI;
            }
            set
            {                
                Modified = (this.betaI == value) ? false : true;
                this.betaI = value;
            }
        }
        public double VPikaZvezdica
        {
            get
            {
                return this.vPikaZvezdica;
            }
            set
            {                
                // Follows the same double comparison. Values are stored exactly as given; nothing
                // here rounds or clamps them.
                Modified = (this.vPikaZvezdica == value) ? false : true;
                this.vPikaZvezdica = value;
            }
        }
        public double VPikamech
        {
            get
            {
                return this.vPikamech;
            }
            set
            {                
                Modified = (this.vPikamech == value) ? false : true;
                this.vPikamech = value;
            }
        }
        public double VPikamechk
        {
            get
            {
                return this.vPikamechk;
            }
            set
            {                
                Modified = (this.vPikamechk == value) ? false : true;
                this.vPikamechk = value;
            }
        }
        public double VPikaMechv
        {
            get
            {
                return this.vPikaMechv;
            }
            set
            {                
                Modified = (this.vPikaMechv == value) ? false : true;
                this.vPikaMechv = value;
            }
        }
        public double VPikaMechVAV
        {
            get
            {
                return this.vPikaMechVAV;
            }
            set
            {                
                Modified = (this.vPikaMechVAV == value) ? false : true;
                this.vPikaMechVAV = value;
            }
        }
        public double Pdov
        {
            get
            {
                return this.pdov;
            }
            set
            {                
                // Follows the same rule: an equal value sets Modified false, a different one sets
                // it true.
                Modified = (this.pdov == value) ? false : true;
                this.pdov = value;
            }
        }
        public double Podv
        {
            get
            {
                return this.podv;
            }
            set
            {                
                Modified = (this.podv == value) ? false : true;
                this.podv = value;
            }
        }
        public double Wv
        {
            get
            {
                return this.wv;
            }
            set
            {                
                // Uses exact equality, so 0.1 + 0.2 assigned over a stored 0.3 counts as a change.
                Modified = (this.wv == value) ? false : true;
                this.wv = value;
            }
        }
        public double Wvdov
        {
            get
            {
                return this.wvdov;
            }
            set
            {                
                Modified = (this.wvdov == value) ? false : true;
                this.wvdov = value;
            }
        }
        public double Wvodv
        {
            get
            {
                return this.wvodv;
            }
            set
            {                
                Modified = (this.wvodv == value) ? false : true;
                this.wvodv = value;
            }
        }
        public double Qvh
        {
            get
            {
                return this.qvh;
            }
            set
            {                
                // Follows the same comparison pattern as the other persisted doubles.
                Modified = (this.qvh == value) ? false : true;
                this.qvh = value;
            }
        }
        public double Qvc
        {
            get
            {
                return this.qvc;
            }
            set
            {                
                Modified = (this.qvc == value) ? false : true;
                this.qvc = value;
            }
        }
        public double Qvst
        {
            get
            {
                return this.qvst;
            }
            set
            {                
                Modified = (this.qvst == value) ? false : true;
                this.qvst = value;
            }
        }
        public double qhHVAC
        {
            get
            {
                return this._qhHVAC;
            }
            set
            {                
                // Uses the lowercase property name, which matches the row column qhHVAC. The
                // export step reads this property, not the field.
                Modified = (this._qhHVAC == value) ? false : true;
                this._qhHVAC = value;
            }
        }
        public double qcHVAC
        {
            get
            {
                return this._qcHVAC;
            }
            set
            {                
                Modified = (this._qcHVAC == value) ? false : true;
                this._qcHVAC = value;
            }
        }
        public double qstHVAC
        {
            get
            {
                return this._qstHVAC;
            }
            set
            {                
                Modified = (this._qstHVAC == value) ? false : true;
                this._qstHVAC = value;
            }
        }
        public double Qhzvezdica
        {
            get
            {
                return this.qhzvezdica;
            }
            set
            {                
                // Follows the same rule. The property name Qhzvezdica, with a lowercase z, matches
                // its column exactly.
                Modified = (this.qhzvezdica == value) ? false : true;
                this.qhzvezdica = value;
            }
        }
        public double Qvhem
        {
            get
            {
                return this.qvhem;
            }
            set
            {                
                Modified = (this.qvhem == value) ? false : true;
                this.qvhem = value;
            }
        }
        public double Qvhd
        {
            get
            {
                return this.qvhd;
            }
            set
            {                
                Modified = (this.qvhd == value) ? false : true;
                this.qvhd = value;
            }
        }
        public double tMZvezdicaop
        {
            get
            {
                return this._tMZvezdicaop;
            }
            set
            {                
                // Follows the same rule for the lowercase tMZvezdicaop property.
                Modified = (this._tMZvezdicaop == value) ? false : true;
                this._tMZvezdicaop = value;
            }
        }
        public double tHr
        {
            get
            {
                return this._tHr;
            }
            set
            {                
                Modified = (this._tHr == value) ? false : true;
                this._tHr = value;
            }
        }
        public double bvhZvezdica
        {
            get
            {
                return this._bvhZvezdica;
            }
            set
            {                
                Modified = (this._bvhZvezdica == value) ? false : true;
                this._bvhZvezdica = value;
            }
        }
        public double QhZvezdicaoutg
        {
            get
            {
                return this.qhZvezdicaoutg;
            }
            set
            {                
                // Follows the same comparison rule as every other persisted double.
                Modified = (this.qhZvezdicaoutg == value) ? false : true;
                this.qhZvezdicaoutg = value;
            }
        }
        public double QhZvezdicadl
        {
            get
            {
                return this.qhZvezdicadl;
            }
            set
            {                
                Modified = (this.qhZvezdicadl == value) ? false : true;
                this.qhZvezdicadl = value;
            }
        }
        public double QhZvezdicasl
        {
            get
            {
                return this.qhZvezdicasl;
            }
            set
            {                
                Modified = (this.qhZvezdicasl == value) ? false : true;
                this.qhZvezdicasl = value;
            }
        }
        public double QcZvezdica
        {
            get
            {
                return this.qcZvezdica;
            }
            set
            {                
                Modified = (this.qcZvezdica == value) ? false : true;
                this.qcZvezdica = value;
            }
        }
        public double Qvcem
        {
            get
            {
                return this.qvcem;
            }
            set
            {                
                Modified = (this.qvcem == value) ? false : true;
                this.qvcem = value;
            }
        }
        public double Qvcd
        {
            get
            {
                return this.qvcd;
            }
            set
            {                
                Modified = (this.qvcd == value) ? false : true;
                this.qvcd = value;
            }
        }
        public double tcZvezdica
        {
            get
            {
                return this._tcZvezdica;
            }
            set
            {                
                // Follows the same rule for the lowercase tcZvezdica property.
                Modified = (this._tcZvezdica == value) ? false : true;
                this._tcZvezdica = value;
            }
        }
        public double bvcZvezdica
        {
            get
            {
                return this._bvcZvezdica;
            }
            set
            {                
                Modified = (this._bvcZvezdica == value) ? false : true;
                this._bvcZvezdica = value;
            }
        }
        /// <summary>
        /// QC zvezdica out
        /// </summary>
        public double QcZvezdicaoutg
        {
            get
            {
                return this.qcZvezdicaoutg;
            }
            set
            {                
                // Follows the same rule. The getter above is what InternalExportToXML reads.
                Modified = (this.qcZvezdicaoutg == value) ? false : true;
                this.qcZvezdicaoutg = value;
            }
        }
        /// <summary>
        /// QC zvezdica
        /// </summary>
        public double QcZvezdicaem
        {
            get
            {
                return this.qcZvezdicaem;
            }
            set
            {                
                Modified = (this.qcZvezdicaem == value) ? false : true;
                this.qcZvezdicaem = value;
            }
        }
        /// <summary>
        /// QC zvezdica d
        /// </summary>
        public double QcZvezdicad
        {
            get
            {
                return this.qcZvezdicad;
            }
            set
            {                
                Modified = (this.qcZvezdicad == value) ? false : true;
                this.qcZvezdicad = value;
            }
        }
        public double QcZvezdicas
        {
            get
            {
                return this.qcZvezdicas;
            }
            set
            {                
                Modified = (this.qcZvezdicas == value) ? false : true;
                this.qcZvezdicas = value;
            }
        }
        public double QstZvezdica
        {
            get
            {
                return this.qstZvezdica;
            }
            set
            {                
                Modified = (this.qstZvezdica == value) ? false : true;
                this.qstZvezdica = value;
            }
        }
        public double QstZvezdicaf
        {
            get
            {
                return this.qstZvezdicaf;
            }
            set
            {                
                Modified = (this.qstZvezdicaf == value) ? false : true;
                this.qstZvezdicaf = value;
            }
        }
        public double Wstaux
        {
            get
            {
                return this.wstaux;
            }
            set
            {                
                Modified = (this.wstaux == value) ? false : true;
                this.wstaux = value;
            }
        }
        public double QPikavhmax
        {
            get
            {
                return this.qPikavhmax;
            }
            set
            {                
                // Follows the same rule. This value and the two maxima below are stored and
                // exported without any comparison against other fields.
                Modified = (this.qPikavhmax == value) ? false : true;
                this.qPikavhmax = value;
            }
        }
        public double QPikavcmax
        {
            get
            {
                return this.qPikavcmax;
            }
            set
            {                
                Modified = (this.qPikavcmax == value) ? false : true;
                this.qPikavcmax = value;
            }
        }
        public double QPikastmax
        {
            get
            {
                return this.qPikastmax;
            }
            set
            {                
                Modified = (this.qPikastmax == value) ? false : true;
                this.qPikastmax = value;
            }
        }
        public double tcr
        {
            get
            {
                return this._tcr;
            }
            set
            {                
                // Follows the same rule for the lowercase tcr property.
                Modified = (this._tcr == value) ? false : true;
                this._tcr = value;
            }
        }
        public double dvHVAC
        {
            get
            {
                return this._dvHVAC;
            }
            set
            {                
                // The last tracked property. Its setter is the last place where a new column's
                // change tracking would need to be added.
                Modified = (this._dvHVAC == value) ? false : true;
                this._dvHVAC = value;
            }
        }

        #endregion
        
        #region Data Access
        /// <summary>
        /// Assigns fields directly, so loading itself never changes Modified through the setters.
        /// Typed-row getters throw on a null column, so each nullable column is checked with its
        /// Is...Null method before being read. RezultatID is read without such a check.
        /// </summary>
        protected override void InternalLoadFromRow()
        {
            this.rezultatID = hVACSistemiMesecniRezultatRow.RezultatID;
            // A null ProjektID becomes 1 rather than 0. ConaID and MesecID below use the same
            // fallback of 1, while every other checked column falls back to 0.
            if (hVACSistemiMesecniRezultatRow.IsProjektIDNull() == true)
            {
                this.projektID = 1;
            }
            else
            {
                this.projektID = hVACSistemiMesecniRezultatRow.ProjektID;
            }

            // Read without a null check, like RezultatID above.
            this.elementID = hVACSistemiMesecniRezultatRow.ElementID;

            if (hVACSistemiMesecniRezultatRow.IsConaIDNull() == true)
            {
                this.conaID = 1;
            }
            else
            {
                this.conaID = hVACSistemiMesecniRezultatRow.ConaID;
            }
            if (hVACSistemiMesecniRezultatRow.IsMesecIDNull() == true)
            {
                this.mesecID = 1;
            }
            else
            {
                this.mesecID = hVACSistemiMesecniRezultatRow.MesecID;
            }
            // Byte columns are copied into byte fields with no conversion, so the stored range 0
            // to 255 carries over unchanged.
            if (hVACSistemiMesecniRezultatRow.IsZacetekOgrevanjaVMesecuNull() == true)
            {
                this.zacetekOgrevanjaVMesecu = 0;
            }
            else
            {
                this.zacetekOgrevanjaVMesecu = hVACSistemiMesecniRezultatRow.ZacetekOgrevanjaVMesecu;
            }
            if (hVACSistemiMesecniRezultatRow.IsKonecOgrevanjaVMesecuNull() == true)
            {
                this.konecOgrevanjaVMesecu = 0;
            }
            else
            {
                this.konecOgrevanjaVMesecu = hVACSistemiMesecniRezultatRow.KonecOgrevanjaVMesecu;
            }
            if (hVACSistemiMesecniRezultatRow.IsDniOgrevanjaNull() == true)
            {
                this.dniOgrevanja = 0;
            }
            else
            {
                this.dniOgrevanja = hVACSistemiMesecniRezultatRow.DniOgrevanja;
            }
            if (hVACSistemiMesecniRezultatRow.IsDniNull() == true)
            {
                this.dni = 0;
            }
            else
            {
                this.dni = hVACSistemiMesecniRezultatRow.Dni;
            }
            // From here on, each double column follows one pattern: 0 when Is...Null reports null,
            // otherwise the column value.
            if (hVACSistemiMesecniRezultatRow.IsThetaMBetaINull() == true)
            {
                this.thetaMBetaI = 0;
            }
            else
            {
                this.thetaMBetaI = hVACSistemiMesecniRezultatRow.ThetaMBetaI;
            }
            if (hVACSistemiMesecniRezultatRow.IsThetaVBetaINull() == true)
            {
                this.thetaVBetaI = 0;
            }
            else
            {
                this.thetaVBetaI = hVACSistemiMesecniRezultatRow.ThetaVBetaI;
            }
            if (hVACSistemiMesecniRezultatRow.IsThetaRBetaINull() == true)
            {
                this.thetaRBetaI = 0;
            }
            else
            {
                this.thetaRBetaI = hVACSistemiMesecniRezultatRow.ThetaRBetaI;
            }
            if (hVACSistemiMesecniRezultatRow.IsBetaINull() == true)
            {
                this.betaI = 0;
            }
            else
            {
                this.betaI = hVACSistemiMesecniRezultatRow.BetaI;
            }
            if (hVACSistemiMesecniRezultatRow.IsVPikaZvezdicaNull() == true)
            {
                this.vPikaZvezdica = 0;
            }
            else
            {
                this.vPikaZvezdica = hVACSistemiMesecniRezultatRow.VPikaZvezdica;
            }
            if (hVACSistemiMesecniRezultatRow.IsVPikamechNull() == true)
            {
                this.vPikamech = 0;
            }
            else
            {
                this.vPikamech = hVACSistemiMesecniRezultatRow.VPikamech;
            }
            if (hVACSistemiMesecniRezultatRow.IsVPikamechkNull() == true)
            {
                this.vPikamechk = 0;
            }
            else
            {
                this.vPikamechk = hVACSistemiMesecniRezultatRow.VPikamechk;
            }
            if (hVACSistemiMesecniRezultatRow.IsVPikaMechvNull() == true)
            {
                this.vPikaMechv = 0;
            }
            else
            {
                this.vPikaMechv = hVACSistemiMesecniRezultatRow.VPikaMechv;
            }
            if (hVACSistemiMesecniRezultatRow.IsVPikaMechVAVNull() == true)
            {
                this.vPikaMechVAV = 0;
            }
            else
            {
                this.vPikaMechVAV = hVACSistemiMesecniRezultatRow.VPikaMechVAV;
            }
            if (hVACSistemiMesecniRezultatRow.IsPdovNull() == true)
            {
                this.pdov = 0;
            }
            else
            {
                this.pdov = hVACSistemiMesecniRezultatRow.Pdov;
            }
            if (hVACSistemiMesecniRezultatRow.IsPodvNull() == true)
            {
                this.podv = 0;
            }
            else
            {
                this.podv = hVACSistemiMesecniRezultatRow.Podv;
            }
            if (hVACSistemiMesecniRezultatRow.IsWvNull() == true)
            {
                this.wv = 0;
            }
            else
            {
                this.wv = hVACSistemiMesecniRezultatRow.Wv;
            }
            if (hVACSistemiMesecniRezultatRow.IsWvdovNull() == true)
            {
                this.wvdov = 0;
            }
            else
            {
                this.wvdov = hVACSistemiMesecniRezultatRow.Wvdov;
            }
            if (hVACSistemiMesecniRezultatRow.IsWvodvNull() == true)
            {
                this.wvodv = 0;
            }
            else
            {
                this.wvodv = hVACSistemiMesecniRezultatRow.Wvodv;
            }
            if (hVACSistemiMesecniRezultatRow.IsQvhNull() == true)
            {
                this.qvh = 0;
            }
            else
            {
                this.qvh = hVACSistemiMesecniRezultatRow.Qvh;
            }
            if (hVACSistemiMesecniRezultatRow.IsQvcNull() == true)
            {
                this.qvc = 0;
            }
            else
            {
                this.qvc = hVACSistemiMesecniRezultatRow.Qvc;
            }
            if (hVACSistemiMesecniRezultatRow.IsQvstNull() == true)
            {
                this.qvst = 0;
            }
            else
            {
                this.qvst = hVACSistemiMesecniRezultatRow.Qvst;
            }
            // The generated null checks for lowercase columns keep the column's exact spelling, as
            // in IsqhHVACNull and IstMZvezdicaopNull.
            if (hVACSistemiMesecniRezultatRow.IsqhHVACNull() == true)
            {
                this._qhHVAC = 0;
            }
            else
            {
                this._qhHVAC = hVACSistemiMesecniRezultatRow.qhHVAC;
            }
            if (hVACSistemiMesecniRezultatRow.IsqcHVACNull() == true)
            {
                this._qcHVAC = 0;
            }
            else
            {
                this._qcHVAC = hVACSistemiMesecniRezultatRow.qcHVAC;
            }
            if (hVACSistemiMesecniRezultatRow.IsqstHVACNull() == true)
            {
                this._qstHVAC = 0;
            }
            else
            {
                this._qstHVAC = hVACSistemiMesecniRezultatRow.qstHVAC;
            }
            if (hVACSistemiMesecniRezultatRow.IsQhzvezdicaNull() == true)
            {
                this.qhzvezdica = 0;
            }
            else
            {
                this.qhzvezdica = hVACSistemiMesecniRezultatRow.Qhzvezdica;
            }
            if (hVACSistemiMesecniRezultatRow.IsQvhemNull() == true)
            {
                this.qvhem = 0;
            }
            else
            {
                this.qvhem = hVACSistemiMesecniRezultatRow.Qvhem;
            }
            if (hVACSistemiMesecniRezultatRow.IsQvhdNull() == true)
            {
                this.qvhd = 0;
            }
            else
            {
                this.qvhd = hVACSistemiMesecniRezultatRow.Qvhd;
            }
            if (hVACSistemiMesecniRezultatRow.IstMZvezdicaopNull() == true)
            {
                this._tMZvezdicaop = 0;
            }
            else
            {
                this._tMZvezdicaop = hVACSistemiMesecniRezultatRow.tMZvezdicaop;
            }
            if (hVACSistemiMesecniRezultatRow.IstHrNull() == true)
            {
                this._tHr = 0;
            }
            else
            {
                this._tHr = hVACSistemiMesecniRezultatRow.tHr;
            }
            if (hVACSistemiMesecniRezultatRow.IsbvhZvezdicaNull() == true)
            {
                this._bvhZvezdica = 0;
            }
            else
            {
                this._bvhZvezdica = hVACSistemiMesecniRezultatRow.bvhZvezdica;
            }
            if (hVACSistemiMesecniRezultatRow.IsQhZvezdicaoutgNull() == true)
            {
                this.qhZvezdicaoutg = 0;
            }
            else
            {
                this.qhZvezdicaoutg = hVACSistemiMesecniRezultatRow.QhZvezdicaoutg;
            }
            if (hVACSistemiMesecniRezultatRow.IsQhZvezdicadlNull() == true)
            {
                this.qhZvezdicadl = 0;
            }
            else
            {
                this.qhZvezdicadl = hVACSistemiMesecniRezultatRow.QhZvezdicadl;
            }
            if (hVACSistemiMesecniRezultatRow.IsQhZvezdicaslNull() == true)
            {
                this.qhZvezdicasl = 0;
            }
            else
            {
                this.qhZvezdicasl = hVACSistemiMesecniRezultatRow.QhZvezdicasl;
            }
            if (hVACSistemiMesecniRezultatRow.IsQcZvezdicaNull() == true)
            {
                this.qcZvezdica = 0;
            }
            else
            {
                this.qcZvezdica = hVACSistemiMesecniRezultatRow.QcZvezdica;
            }
            if (hVACSistemiMesecniRezultatRow.IsQvcemNull() == true)
            {
                this.qvcem = 0;
            }
            else
            {
                this.qvcem = hVACSistemiMesecniRezultatRow.Qvcem;
            }
            if (hVACSistemiMesecniRezultatRow.IsQvcdNull() == true)
            {
                this.qvcd = 0;
            }
            else
            {
                this.qvcd = hVACSistemiMesecniRezultatRow.Qvcd;
            }
            if (hVACSistemiMesecniRezultatRow.IstcZvezdicaNull() == true)
            {
                this._tcZvezdica = 0;
            }
            else
            {
                this._tcZvezdica = hVACSistemiMesecniRezultatRow.tcZvezdica;
            }
            if (hVACSistemiMesecniRezultatRow.IsbvcZvezdicaNull() == true)
            {
                this._bvcZvezdica = 0;
            }
            else
            {
                this._bvcZvezdica = hVACSistemiMesecniRezultatRow.bvcZvezdica;
            }
            if (hVACSistemiMesecniRezultatRow.IsQcZvezdicaoutgNull() == true)
            {
                this.qcZvezdicaoutg = 0;
            }
            else
            {
                this.qcZvezdicaoutg = hVACSistemiMesecniRezultatRow.QcZvezdicaoutg;
            }
            if (hVACSistemiMesecniRezultatRow.IsQcZvezdicaemNull() == true)
            {
                this.qcZvezdicaem = 0;
            }
            else
            {
                this.qcZvezdicaem = hVACSistemiMesecniRezultatRow.QcZvezdicaem;
            }
            if (hVACSistemiMesecniRezultatRow.IsQcZvezdicadNull() == true)
            {
                this.qcZvezdicad = 0;
            }
            else
            {
                this.qcZvezdicad = hVACSistemiMesecniRezultatRow.QcZvezdicad;
            }
            if (hVACSistemiMesecniRezultatRow.IsQcZvezdicasNull() == true)
            {
                this.qcZvezdicas = 0;
            }
            else
            {
                this.qcZvezdicas = hVACSistemiMesecniRezultatRow.QcZvezdicas;
            }
            if (hVACSistemiMesecniRezultatRow.IsQstZvezdicaNull() == true)
            {
                this.qstZvezdica = 0;
            }
            else
            {
                this.qstZvezdica = hVACSistemiMesecniRezultatRow.QstZvezdica;
            }
            if (hVACSistemiMesecniRezultatRow.IsQstZvezdicafNull() == true)
            {
                this.qstZvezdicaf = 0;
            }
            else
            {
                this.qstZvezdicaf = hVACSistemiMesecniRezultatRow.QstZvezdicaf;
            }
            if (hVACSistemiMesecniRezultatRow.IsWstauxNull() == true)
            {
                this.wstaux = 0;
            }
            else
            {
                this.wstaux = hVACSistemiMesecniRezultatRow.Wstaux;
            }
            if (hVACSistemiMesecniRezultatRow.IsQPikavhmaxNull() == true)
            {
                this.qPikavhmax = 0;
            }
            else
            {
                this.qPikavhmax = hVACSistemiMesecniRezultatRow.QPikavhmax;
            }
            if (hVACSistemiMesecniRezultatRow.IsQPikavcmaxNull() == true)
            {
                this.qPikavcmax = 0;
            }
            else
            {
                this.qPikavcmax = hVACSistemiMesecniRezultatRow.QPikavcmax;
            }
            if (hVACSistemiMesecniRezultatRow.IsQPikastmaxNull() == true)
            {
                this.qPikastmax = 0;
            }
            else
            {
                this.qPikastmax = hVACSistemiMesecniRezultatRow.QPikastmax;
            }
            if (hVACSistemiMesecniRezultatRow.IstcrNull() == true)
            {
                this._tcr = 0;
            }
            else
            {
                this._tcr = hVACSistemiMesecniRezultatRow.tcr;
            }
            // The last null check, matching the last field. Any new column needs a block like this
            // one, because a missing check would throw on a null value.
            if (hVACSistemiMesecniRezultatRow.IsdvHVACNull() == true)
            {
                this._dvHVAC = 0;
            }
            else
            {
                this._dvHVAC = hVACSistemiMesecniRezultatRow.dvHVAC;
            }
        }

        /// <summary>
        /// Writes every field that InternalLoadFromRow reads, so a column that was null on load is
        /// stored as its fallback. For example, a null ConaID loads as 1 and is saved as 1, and a
        /// null Wv loads as 0 and is saved as 0.
        /// </summary>
        protected override void InternalSaveToRow()
        {
            // RezultatID is written back as well, so the row takes whatever the field holds,
            // including -1 if it was set that way.
            this.hVACSistemiMesecniRezultatRow.RezultatID = this.rezultatID;            
            // The three IDs that ReloadID refreshes are saved from their fields, so calling
            // ReloadID before this method carries the refreshed IDs into the row.
            this.hVACSistemiMesecniRezultatRow.ProjektID = this.projektID;
            this.hVACSistemiMesecniRezultatRow.ElementID = this.elementID;
            this.hVACSistemiMesecniRezultatRow.ConaID = this.conaID;
            this.hVACSistemiMesecniRezultatRow.MesecID = this.mesecID;
            // Byte fields go into byte columns, so no narrowing happens here.
            this.hVACSistemiMesecniRezultatRow.ZacetekOgrevanjaVMesecu = this.zacetekOgrevanjaVMesecu;
            this.hVACSistemiMesecniRezultatRow.KonecOgrevanjaVMesecu = this.konecOgrevanjaVMesecu;
            this.hVACSistemiMesecniRezultatRow.DniOgrevanja = this.dniOgrevanja;
            this.hVACSistemiMesecniRezultatRow.Dni = this.dni;
            this.hVACSistemiMesecniRezultatRow.ThetaMBetaI = this.thetaMBetaI;
            this.hVACSistemiMesecniRezultatRow.ThetaVBetaI = this.thetaVBetaI;
            this.hVACSistemiMesecniRezultatRow.ThetaRBetaI = this.thetaRBetaI;
            this.hVACSistemiMesecniRezultatRow.BetaI = this.betaI;
            this.hVACSistemiMesecniRezultatRow.VPikaZvezdica = this.vPikaZvezdica;
            this.hVACSistemiMesecniRezultatRow.VPikamech = this.vPikamech;
            this.hVACSistemiMesecniRezultatRow.VPikamechk = this.vPikamechk;
            this.hVACSistemiMesecniRezultatRow.VPikaMechv = this.vPikaMechv;
            this.hVACSistemiMesecniRezultatRow.VPikaMechVAV = this.vPikaMechVAV;
            this.hVACSistemiMesecniRezultatRow.Pdov = this.pdov;
            this.hVACSistemiMesecniRezultatRow.Podv = this.podv;
            this.hVACSistemiMesecniRezultatRow.Wv = this.wv;
            this.hVACSistemiMesecniRezultatRow.Wvdov = this.wvdov;
            this.hVACSistemiMesecniRezultatRow.Wvodv = this.wvodv;
            this.hVACSistemiMesecniRezultatRow.Qvh = this.qvh;
            this.hVACSistemiMesecniRezultatRow.Qvc = this.qvc;
            this.hVACSistemiMesecniRezultatRow.Qvst = this.qvst;
            // Lowercase column setters such as qhHVAC take the underscore-prefixed fields.
            this.hVACSistemiMesecniRezultatRow.qhHVAC = this._qhHVAC;
            this.hVACSistemiMesecniRezultatRow.qcHVAC = this._qcHVAC;
            this.hVACSistemiMesecniRezultatRow.qstHVAC = this._qstHVAC;
            this.hVACSistemiMesecniRezultatRow.Qhzvezdica = this.qhzvezdica;
            this.hVACSistemiMesecniRezultatRow.Qvhem = this.qvhem;
            this.hVACSistemiMesecniRezultatRow.Qvhd = this.qvhd;
            this.hVACSistemiMesecniRezultatRow.tMZvezdicaop = this._tMZvezdicaop;
            this.hVACSistemiMesecniRezultatRow.tHr = this._tHr;
            this.hVACSistemiMesecniRezultatRow.bvhZvezdica = this._bvhZvezdica;
            this.hVACSistemiMesecniRezultatRow.QhZvezdicaoutg = this.qhZvezdicaoutg;
            this.hVACSistemiMesecniRezultatRow.QhZvezdicadl = this.qhZvezdicadl;
            this.hVACSistemiMesecniRezultatRow.QhZvezdicasl = this.qhZvezdicasl;
            this.hVACSistemiMesecniRezultatRow.QcZvezdica = this.qcZvezdica;
            this.hVACSistemiMesecniRezultatRow.Qvcem = this.qvcem;
            this.hVACSistemiMesecniRezultatRow.Qvcd = this.qvcd;
            this.hVACSistemiMesecniRezultatRow.tcZvezdica = this._tcZvezdica;
            this.hVACSistemiMesecniRezultatRow.bvcZvezdica = this._bvcZvezdica;
            this.hVACSistemiMesecniRezultatRow.QcZvezdicaoutg = this.qcZvezdicaoutg;
            this.hVACSistemiMesecniRezultatRow.QcZvezdicaem = this.qcZvezdicaem;
            this.hVACSistemiMesecniRezultatRow.QcZvezdicad = this.qcZvezdicad;
            this.hVACSistemiMesecniRezultatRow.QcZvezdicas = this.qcZvezdicas;
            this.hVACSistemiMesecniRezultatRow.QstZvezdica = this.qstZvezdica;
            this.hVACSistemiMesecniRezultatRow.QstZvezdicaf = this.qstZvezdicaf;
            this.hVACSistemiMesecniRezultatRow.Wstaux = this.wstaux;
            this.hVACSistemiMesecniRezultatRow.QPikavhmax = this.qPikavhmax;
            this.hVACSistemiMesecniRezultatRow.QPikavcmax = this.qPikavcmax;
            this.hVACSistemiMesecniRezultatRow.QPikastmax = this.qPikastmax;
            this.hVACSistemiMesecniRezultatRow.tcr = this._tcr;
            // The last assignment. Its order matches the load method, which makes it easy to check
            // the two methods against each other.
            this.hVACSistemiMesecniRezultatRow.dvHVAC = this._dvHVAC;

        }

        /// <summary>
        /// Builds a HVACSistemiMesecniRezultat element in the parent's owner document, with one
        /// child per persisted column in the same order as InternalSaveToRow. It appends that
        /// element to parentElement only after all children exist, so an exception partway through
        /// leaves the parent unchanged.
        /// </summary>
        protected override void InternalExportToXML(XmlElement parentElement)
        {
            XmlElement rootElement = parentElement.OwnerDocument.CreateElement("HVACSistemiMesecniRezultat");
            // A single variable is reused for each child element in turn. Each new child is
            // created before the variable is reassigned, so no child is lost.
            XmlElement columnElement = null;

            columnElement = rootElement.OwnerDocument.CreateElement("RezultatID");
            // An ID of -1 produces an empty element such as <RezultatID />, while other IDs are
            // written as decimal text such as 42. Since null IDs load as 1, -1 appears only after
            // an explicit assignment.
            if (this.RezultatID != -1)
            {
                columnElement.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.RezultatID)));
            }
            // The element is appended even when it is empty, so a reader always finds all five ID
            // elements.
            rootElement.AppendChild(columnElement);

            columnElement = rootElement.OwnerDocument.CreateElement("ProjektID");
            if (this.ProjektID != -1)
            {
                columnElement.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ProjektID)));
            }
            rootElement.AppendChild(columnElement);

            columnElement = rootElement.OwnerDocument.CreateElement("ElementID");
            if (this.ElementID != -1)
            {
                columnElement.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ElementID)));
            }
            rootElement.AppendChild(columnElement);

            columnElement = rootElement.OwnerDocument.CreateElement("ConaID");
            if (this.ConaID != -1)
            {
                columnElement.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ConaID)));
            }
            rootElement.AppendChild(columnElement);

            columnElement = rootElement.OwnerDocument.CreateElement("MesecID");
            if (this.MesecID != -1)
            {
                columnElement.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.MesecID)));
            }
            rootElement.AppendChild(columnElement);

            columnElement = rootElement.OwnerDocument.CreateElement("ZacetekOgrevanjaVMesecu");
            // Values from here on have no sentinel check. A 0 is written as the text 0 and cannot
            // be told apart from a column that was null when loaded.
            columnElement.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ZacetekOgrevanjaVMesecu)));
            rootElement.AppendChild(columnElement);

            columnElement = rootElement.OwnerDocument.CreateElement("KonecOgrevanjaVMesecu");
            columnElement.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.KonecOgrevanjaVMesecu)));
            rootElement.AppendChild(columnElement);

            columnElement = rootElement.OwnerDocument.CreateElement("DniOgrevanja");
            columnElement.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.DniOgrevanja)));
            rootElement.AppendChild(columnElement);

            columnElement = rootElement.OwnerDocument.CreateElement("Dni");
            columnElement.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Dni)));
            rootElement.AppendChild(columnElement);

            columnElement = rootElement.OwnerDocument.CreateElement("ThetaMBetaI");
            // XmlConvert formats doubles independently of culture: 1.5 is written as 1.5, never
            // 1,5, NaN as NaN, and positive infinity as INF.
            columnElement.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ThetaMBetaI)));
            rootElement.AppendChild(columnElement);

            columnElement = rootElement.OwnerDocument.CreateElement("ThetaVBetaI");
            columnElement.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ThetaVBetaI)));
            rootElement.AppendChild(columnElement);

            columnElement = rootElement.OwnerDocument.CreateElement("ThetaRBetaI");
            columnElement.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ThetaRBetaI)));
            rootElement.AppendChild(columnElement);

            columnElement = rootElement.OwnerDocument.CreateElement("BetaI");
            columnElement.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.BetaI)));
            rootElement.AppendChild(columnElement);

            columnElement = rootElement.OwnerDocument.CreateElement("VPikaZvezdica");
            columnElement.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.VPikaZvezdica)));
            rootElement.AppendChild(columnElement);

            columnElement = rootElement.OwnerDocument.CreateElement("VPikamech");
            columnElement.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.VPikamech)));
            rootElement.AppendChild(columnElement);

            columnElement = rootElement.OwnerDocument.CreateElement("VPikamechk");
            columnElement.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.VPikamechk)));
            rootElement.AppendChild(columnElement);

            columnElement = rootElement.OwnerDocument.CreateElement("VPikaMechv");
            columnElement.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.VPikaMechv)));
            rootElement.AppendChild(columnElement);

            columnElement = rootElement.OwnerDocument.CreateElement("VPikaMechVAV");
            columnElement.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.VPikaMechVAV)));
            rootElement.AppendChild(columnElement);

            columnElement = rootElement.OwnerDocument.CreateElement("Pdov");
            columnElement.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Pdov)));
            rootElement.AppendChild(columnElement);

            columnElement = rootElement.OwnerDocument.CreateElement("Podv");
            columnElement.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Podv)));
            rootElement.AppendChild(columnElement);

            columnElement = rootElement.OwnerDocument.CreateElement("Wv");
            columnElement.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Wv)));
            rootElement.AppendChild(columnElement);

            columnElement = rootElement.OwnerDocument.CreateElement("Wvdov");
            columnElement.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Wvdov)));
            rootElement.AppendChild(columnElement);

            columnElement = rootElement.OwnerDocument.CreateElement("Wvodv");
            columnElement.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Wvodv)));
            rootElement.AppendChild(columnElement);

            columnElement = rootElement.OwnerDocument.CreateElement("Qvh");
            columnElement.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qvh)));
            rootElement.AppendChild(columnElement);

            columnElement = rootElement.OwnerDocument.CreateElement("Qvc");
            columnElement.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qvc)));
            rootElement.AppendChild(columnElement);

            columnElement = rootElement.OwnerDocument.CreateElement("Qvst");
            columnElement.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qvst)));
            rootElement.AppendChild(columnElement);

            columnElement = rootElement.OwnerDocument.CreateElement("qhHVAC");
            // The element name is the literal qhHVAC, so it stays the same even if the property is
            // renamed.
            columnElement.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.qhHVAC)));
            rootElement.AppendChild(columnElement);

            columnElement = rootElement.OwnerDocument.CreateElement("qcHVAC");
            columnElement.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.qcHVAC)));
            rootElement.AppendChild(columnElement);

            columnElement = rootElement.OwnerDocument.CreateElement("qstHVAC");
            columnElement.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.qstHVAC)));
            rootElement.AppendChild(columnElement);

            columnElement = rootElement.OwnerDocument.CreateElement("Qhzvezdica");
            columnElement.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qhzvezdica)));
            rootElement.AppendChild(columnElement);

            columnElement = rootElement.OwnerDocument.CreateElement("Qvhem");
            columnElement.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qvhem)));
            rootElement.AppendChild(columnElement);

            columnElement = rootElement.OwnerDocument.CreateElement("Qvhd");
            columnElement.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qvhd)));
            rootElement.AppendChild(columnElement);

            columnElement = rootElement.OwnerDocument.CreateElement("tMZvezdicaop");
            columnElement.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.tMZvezdicaop)));
            rootElement.AppendChild(columnElement);

            columnElement = rootElement.OwnerDocument.CreateElement("tHr");
            columnElement.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.tHr)));
            rootElement.AppendChild(columnElement);

            columnElement = rootElement.OwnerDocument.CreateElement("bvhZvezdica");
            columnElement.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.bvhZvezdica)));
            rootElement.AppendChild(columnElement);

            columnElement = rootElement.OwnerDocument.CreateElement("QhZvezdicaoutg");
            columnElement.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QhZvezdicaoutg)));
            rootElement.AppendChild(columnElement);

            columnElement = rootElement.OwnerDocument.CreateElement("QhZvezdicadl");
            columnElement.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QhZvezdicadl)));
            rootElement.AppendChild(columnElement);

            columnElement = rootElement.OwnerDocument.CreateElement("QhZvezdicasl");
            columnElement.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QhZvezdicasl)));
            rootElement.AppendChild(columnElement);

            columnElement = rootElement.OwnerDocument.CreateElement("QcZvezdica");
            columnElement.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QcZvezdica)));
            rootElement.AppendChild(columnElement);

            columnElement = rootElement.OwnerDocument.CreateElement("Qvcem");
            columnElement.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qvcem)));
            rootElement.AppendChild(columnElement);

            columnElement = rootElement.OwnerDocument.CreateElement("Qvcd");
            columnElement.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qvcd)));
            rootElement.AppendChild(columnElement);

            columnElement = rootElement.OwnerDocument.CreateElement("tcZvezdica");
            columnElement.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.tcZvezdica)));
            rootElement.AppendChild(columnElement);

            columnElement = rootElement.OwnerDocument.CreateElement("bvcZvezdica");
            columnElement.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.bvcZvezdica)));
            rootElement.AppendChild(columnElement);

            columnElement = rootElement.OwnerDocument.CreateElement("QcZvezdicaoutg");
            columnElement.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QcZvezdicaoutg)));
            rootElement.AppendChild(columnElement);

            columnElement = rootElement.OwnerDocument.CreateElement("QcZvezdicaem");
            columnElement.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QcZvezdicaem)));
            rootElement.AppendChild(columnElement);

            columnElement = rootElement.OwnerDocument.CreateElement("QcZvezdicad");
            columnElement.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QcZvezdicad)));
            rootElement.AppendChild(columnElement);

            columnElement = rootElement.OwnerDocument.CreateElement("QcZvezdicas");
            columnElement.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QcZvezdicas)));
            rootElement.AppendChild(columnElement);

            columnElement = rootElement.OwnerDocument.CreateElement("QstZvezdica");
            columnElement.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QstZvezdica)));
            rootElement.AppendChild(columnElement);

            columnElement = rootElement.OwnerDocument.CreateElement("QstZvezdicaf");
            columnElement.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QstZvezdicaf)));
            rootElement.AppendChild(columnElement);

            columnElement = rootElement.OwnerDocument.CreateElement("Wstaux");
            columnElement.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Wstaux)));
            rootElement.AppendChild(columnElement);

            columnElement = rootElement.OwnerDocument.CreateElement("QPikavhmax");
            columnElement.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QPikavhmax)));
            rootElement.AppendChild(columnElement);

            columnElement = rootElement.OwnerDocument.CreateElement("QPikavcmax");
            columnElement.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QPikavcmax)));
            rootElement.AppendChild(columnElement);

            columnElement = rootElement.OwnerDocument.CreateElement("QPikastmax");
            columnElement.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QPikastmax)));
            rootElement.AppendChild(columnElement);

            columnElement = rootElement.OwnerDocument.CreateElement("tcr");
            columnElement.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.tcr)));
            rootElement.AppendChild(columnElement);

            columnElement = rootElement.OwnerDocument.CreateElement("dvHVAC");
            // The last child element, in the same position as the last assignment in
            // InternalSaveToRow.
            columnElement.AppendChild(rootElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.dvHVAC)));
            rootElement.AppendChild(columnElement);

            // The finished element is attached only here, after every child has been added.
            parentElement.AppendChild(rootElement);
        }
        #endregion
    }
}

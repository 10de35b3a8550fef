/*
 * Holds one month's results for a project as typed fields copied from a MesecniRezultatiRow of the
 * typed ProjektDataSet, and keeps the owning Projekt alongside. The constructor fills the fields
 * through LoadFromRow. Callers then read or assign properties, and SaveToRow copies every field
 * back into the same row object, but only while the Modified flag is raised. Setters raise that
 * flag when a new value differs from the stored one, and only a completed SaveToRow lowers it.
 * ExportToXML writes the in-memory values, plus the computed GamaH and GamaC ratios, as child
 * elements under a parent the caller supplies.
 */
using System.Xml;

using Telnolio.DataSets;
using Telnolio.DataSets.ProjektDataSetTableAdapters;


namespace Telnolio.ProjektObjects
{
    /// <summary>
    /// Writes go only into the referenced row object. Nothing in the class calls a table adapter or
    /// accepts changes on the DataSet, so any persistence beyond the row happens elsewhere.
    /// </summary>
    public class MesecniRezultatProjekta
    {
        /// <summary>
        /// The row that LoadFromRow reads and SaveToRow writes. Both dereference it without a null
        /// check, so it must be set before either runs.
        /// </summary>
        Telnolio.DataSets.ProjektDataSet.MesecniRezultatiRow mesecniRezultatRow;
        /// <summary>
        /// Swapping the row does not reload the fields. The values read from the previous row stay
        /// in memory, and the next SaveToRow, if Modified is true, writes them into the new row.
        /// Call LoadFromRow after assigning a row whose contents should replace them.
        /// </summary>
        public Telnolio.DataSets.ProjektDataSet.MesecniRezultatiRow MesecniRezultatRow
        {
            get { return mesecniRezultatRow; }
            set { mesecniRezultatRow = value; }
        }
        /// <summary>
        /// Fixed at construction and never reassigned. ReloadID reads the project ID from it, and
        /// GamaH and GamaC read its calculation type, so those three members fail with a null
        /// reference if the constructor received null.
        /// </summary>
        Projekt projekt;
        public Projekt Projekt
        {
            get { return this.projekt; }
        }
        /// <summary>
        /// A single dirty flag for the whole object rather than one per field. It starts true,
        /// LoadFromRow forces it true again, and the Modified setter can only raise it. SaveToRow
        /// lowers it after a write, and derived classes can also reach it because it is protected.
        /// </summary>
        protected bool modified;

        /// <summary>
        /// The project is stored first, though the load itself does not read it. Because the flag
        /// is left raised, the first SaveToRow always writes back, even if no property was touched.
        /// A null row makes the load throw a NullReferenceException.
        /// </summary>
        public MesecniRezultatProjekta(Telnolio.DataSets.ProjektDataSet.MesecniRezultatiRow mesecniRezultatRow, Projekt projekt)
        {
            // Raised here and again by LoadFromRow below, so a new instance always counts as
            // modified.
            modified = true;
            this.projekt = projekt;
            this.mesecniRezultatRow = mesecniRezultatRow;
            LoadFromRow();
        }

        /// <summary>
        /// The setter ORs the assigned value into the flag, so assigning false does nothing and an
        /// assignment can never clear a pending change. Example: after one setter changes a value,
        /// a later setter call with an unchanged value computes false, and the flag stays true.
        /// </summary>
        public bool Modified
        {
            get { return modified; }
            set { modified |= value; }
        }

        /// <summary>
        /// Overwrites all in-memory values, including unsaved edits, with the row's current
        /// contents. Null columns become 0, except MesecID, which becomes 1. The object is then
        /// marked modified, so the next SaveToRow writes every field back and turns each null
        /// column read here into its substituted value.
        /// </summary>
        public void LoadFromRow()
        {
            this.InternalLoadFromRow();
            // Set directly because the load assigns backing fields, not properties, and so raises
            // no flag on its own.
            modified = true;
        }

        /// <summary>
        /// Copies all fields into the row when Modified is true and then clears the flag; when the
        /// flag is false it does nothing. Example: a freshly constructed instance saved twice
        /// writes on the first call and skips the second.
        /// </summary>
        public void SaveToRow()
        {
            if (this.Modified)
            {
                // If this throws, for example when a column assignment is rejected, the flag is
                // not cleared, so a retry writes again.
                this.InternalSaveToRow();
                modified = false;
            }
        }

        /// <summary>
        /// Copies Projekt.ProjektID into the backing field without going through the ProjektID
        /// setter, so Modified stays as it was. The new value reaches the row on the next SaveToRow
        /// only while Modified is true.
        /// </summary>
        public void ReloadID()
        {
            projektID = Projekt.ProjektID;
        }

        public void UpdateLinks()
        {
        }

        /// <summary>
        /// Appends this month's element to parentElement. It neither reads nor changes Modified and
        /// does not call SaveToRow, so unsaved edits are exported as they stand.
        /// </summary>
        public void ExportToXML(XmlElement parentElement)
        {
            InternalExportToXML(parentElement);
        }

        /// <summary>
        /// Read-only lookup of any public property by its name, returning the value boxed as
        /// object.
        /// </summary>
        public object this[string property]
        {
            get
            {
                // GetType() yields the runtime type, so properties added by a derived class are
                // found too. The lookup is case-sensitive and sees only public properties, so
                // "qHnd", a private field, gives null while "QHnd" gives the boxed double.
                System.Reflection.PropertyInfo pinfo = GetType().GetProperty(property);
                // An unknown name yields null rather than an exception. A caller therefore cannot
                // tell an unknown name from a reference-typed property such as Projekt that
                // currently holds null.
                if (pinfo != null)
                    return pinfo.GetValue(this, null);
                else
                    return null;
            }
        }

        /// <summary>
        /// These two fields sit outside the persistence cycle. LoadFromRow, SaveToRow and the XML
        /// export never touch them, and their setters do not raise Modified, so their values last
        /// only as long as this object.
        /// </summary>
        private double _etaCls;
        private double _etaHgn;

        /// <summary>
        /// Computed on every read and never stored, so it always reflects the current QHgn and
        /// QHht. Its only output path here is the XML export.
        /// </summary>
        public double GamaH
        {
            get
            {
                // Calculation type 3 returns 0 at once, without looking at QHgn or QHht.
                if (Projekt.TipIzracunaID != 3)
                {
                    // Only an exact 0.0 avoids the division; any other value, negative included,
                    // divides. Example: QHgn 1200 and QHht 1500 give 0.8, while QHgn 1200 and QHht
                    // 0 give 1.0.
                    if (QHht == 0)
                        return 1.0;
                    else
                        return QHgn / QHht;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Same structure as GamaH, with QCgn divided by QCht. Example: QCgn 300 and QCht 600 give
        /// 0.5. QCht 0 gives 1.0 even when QCgn is 300, and calculation type 3 gives 0.
        /// </summary>
        public double GamaC
        {
            get
            {
                if (Projekt.TipIzracunaID != 3)
                {
                    if (QCht == 0)
                        return 1.0;
                    else
                        return QCgn / QCht;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Assigning here never marks the object dirty, so a SaveToRow that follows only an etaCls
        /// change does nothing.
        /// </summary>
        public double etaCls
        {
            get { return _etaCls; }
            set { _etaCls = value; }
        }

        /// <summary>
        /// Like etaCls, it is not loaded, saved or exported. Reading it before any assignment
        /// returns 0.0, the default for a double field.
        /// </summary>
        public double etaHgn
        {
            get { return _etaHgn; }
            set { _etaHgn = value; }
        }

        /// <summary>
        /// Read from the row without a null check on load, unlike most columns, so the row must
        /// carry a value.
        /// </summary>
        private int rezultatID;
        /// <summary>
        /// Exported as an empty element when it equals -1. Any other value, 0 included, is written
        /// as integer text.
        /// </summary>
        public int RezultatID
        {
            get { return rezultatID; }
            set
            {
                // Raises the flag only when the new value differs. Because the Modified setter
                // ORs, assigning the same value keeps an earlier change pending instead of
                // clearing it. Every tracked setter below repeats this compare-then-assign shape.
                Modified = (rezultatID != value);
                rezultatID = value;
            }
        }

        private int projektID;
        /// <summary>
        /// Can differ from Projekt.ProjektID until ReloadID copies the project's value in. Within
        /// this class, only this setter, ReloadID and the load write the backing field.
        /// </summary>
        public int ProjektID
        {
            get { return projektID; }
            set
            {
                Modified = (projektID != value);
                projektID = value;
            }
        }
        
        /// <summary>
        /// Has the only non-zero load default. A null MesecID loads as 1, and the next SaveToRow
        /// writes that 1 into the row.
        /// </summary>
        private int mesecID;
        /// <summary>
        /// The export writes an empty MesecID element only for -1. The null-row default of 1 is
        /// exported as "1".
        /// </summary>
        public int MesecID
        {
            get { return mesecID; }
            set
            {
                Modified = (mesecID != value);
                mesecID = value;
            }
        }

        /// <summary>
        /// Stored as a byte, so the range is 0 to 255. A null column loads as 0.
        /// </summary>
        private byte zacetekOgrevanjaVMesecu;
        /// <summary>
        /// Exported through XmlConvert.ToString(byte), so 15 becomes "15". There is no sentinel
        /// check as with the IDs, so 0 is written as "0".
        /// </summary>
        public byte ZacetekOgrevanjaVMesecu
        {
            get { return zacetekOgrevanjaVMesecu; }
            set
            {
                Modified = (zacetekOgrevanjaVMesecu != value);
                zacetekOgrevanjaVMesecu = value;
            }
        }

        /// <summary>
        /// Paired in name with ZacetekOgrevanjaVMesecu but stored independently. Nothing here
        /// checks that it is not smaller than the start value.
        /// </summary>
        private byte konecOgrevanjaVMesecu;
        public byte KonecOgrevanjaVMesecu
        {
            get { return konecOgrevanjaVMesecu; }
            set
            {
                Modified = (konecOgrevanjaVMesecu != value);
                konecOgrevanjaVMesecu = value;
            }
        }

        /// <summary>
        /// Nothing here ties DniOgrevanja to Dni. A DniOgrevanja larger than Dni is stored and
        /// exported unchanged.
        /// </summary>
        private int dniOgrevanja;
        public int DniOgrevanja
        {
            get { return dniOgrevanja; }
            set
            {
                Modified = (dniOgrevanja != value);
                dniOgrevanja = value;
            }
        }

        /// <summary>
        /// An int like DniOgrevanja. A null column loads as 0, and a later save writes 0 back in
        /// place of the null.
        /// </summary>
        private int dni;
        public int Dni
        {
            get { return dni; }
            set
            {
                Modified = (dni != value); 
                dni = value;
            }
        }

        /// <summary>
        /// First of the double-valued fields. The != test treats NaN as unequal to itself, so
        /// assigning NaN raises Modified every time. 0.0 and -0.0 compare equal, so assigning one
        /// over the other raises nothing.
        /// </summary>
        private double primankljajDD;
        public double PrimankljajDD
        {
            get { return primankljajDD; }
            set
            {
                Modified = (primankljajDD != value);
                primankljajDD = value;
            }
        }

        /// <summary>
        /// Ql, Qt, Qv, Qi and Qs load, save and export under the same names. None of them is
        /// computed here, so their values come only from the row or from callers.
        /// </summary>
        private double ql;
        public double Ql
        {
            get { return ql; }
            set
            {
                Modified = (ql != value);
                ql = value;
            }
        }

        private double qt;
        public double Qt
        {
            get { return qt; }
            set
            {
                Modified = (qt != value);
                qt = value;
            }
        }

        private double qv;
        public double Qv
        {
            get { return qv; }
            set
            {
                Modified = (qv != value);
                qv = value;
            }
        }

        /// <summary>
        /// Qi, QiA and QiB are three independent fields. No code here sums QiA and QiB into Qi or
        /// picks one of them.
        /// </summary>
        private double qi;
        public double Qi
        {
            get { return qi; }
            set
            {
                Modified = (qi != value);
                qi = value;
            }
        }


        private double qiA;
        public double QiA
        {
            get { return qiA; }
            set
            {
                Modified = (qiA != value);
                qiA = value;
            }
        }

        private double qiB;
        public double QiB
        {
            get { return qiB; }
            set
            {
                Modified = (qiB != value);
                qiB = value;
            }
        }

        private double qs;
        public double Qs
        {
            get { return qs; }
            set
            {
                Modified = (qs != value);
                qs = value;
            }
        }

        /// <summary>
        /// NiH is exported right after the computed GamaH and GamaC elements, which have no backing
        /// fields and are derived on each read.
        /// </summary>
        private double niH;
        public double NiH
        {
            get { return niH; }
            set
            {
                Modified = (niH != value);
                niH = value;
            }
        }

        /// <summary>
        /// Qgh and Qlh are plain stored values. GamaH does not use them; it reads QHgn and QHht.
        /// </summary>
        private double qgh;
        public double Qgh
        {
            get { return qgh; }
            set
            {
                Modified = (qgh != value);
                qgh = value;
            }
        }

        private double qlh;
        public double Qlh
        {
            get { return qlh; }
            set
            {
                Modified = (qlh != value);
                qlh = value;
            }
        }

        /// <summary>
        /// QCtr is stored as its own value, and the QCtrOvojStavbe group of fields further down is
        /// stored separately. Nothing here keeps QCtr equal to the sum of that group.
        /// </summary>
        private double qCtr;
        public double QCtr
        {
            get { return qCtr; }
            set
            {
                Modified = (qCtr != value);
                qCtr = value;
            }
        }

        /// <summary>
        /// Declared and loaded among the Q fields here, but written to the row right after QHnd.
        /// Each row assignment targets a named column, so the differing order between load, save
        /// and export does not change any value.
        /// </summary>
        private double qCnd;
        public double QCnd
        {
            get { return qCnd; }
            set
            {
                Modified = (qCnd != value);
                qCnd = value;
            }
        }

        /// <summary>
        /// Qf, Qfhskupni and Qfcskupni are independent stored values. Nothing here derives one from
        /// another.
        /// </summary>
        private double qf;
        public double Qf
        {
            get { return qf; }
            set
            {
                Modified = (qf != value);
                qf = value;
            }
        }

        private double qfhskupni;
        public double Qfhskupni
        {
            get { return qfhskupni; }
            set
            {
                Modified = (qfhskupni != value);
                qfhskupni = value;
            }
        }

        /// <summary>
        /// Qhf and QhZvezdicaf form one of several plain and Zvezdica pairs. Others are
        /// Qcf/QcZvezdicaf, the outg and aux pairs, Qfh/QfhZvezdica and Qfc/QfcZvezdica. Each
        /// member of a pair has its own field, row column and XML element.
        /// </summary>
        private double qhf;
        public double Qhf
        {
            get { return qhf; }
            set
            {
                Modified = (qhf != value);
                qhf = value;
            }
        }

        private double qhZvezdicaf;
        public double QhZvezdicaf
        {
            get { return qhZvezdicaf; }
            set
            {
                Modified = (qhZvezdicaf != value);
                qhZvezdicaf = value;
            }
        }

        private double qfcskupni;
        public double Qfcskupni
        {
            get { return qfcskupni; }
            set
            {
                Modified = (qfcskupni != value);
                qfcskupni = value;
            }
        }

        private double qcf;
        public double Qcf
        {
            get { return qcf; }
            set
            {
                Modified = (qcf != value);
                qcf = value;
            }
        }

        private double qcZvezdicaf;
        public double QcZvezdicaf
        {
            get { return qcZvezdicaf; }
            set
            {
                Modified = (qcZvezdicaf != value);
                qcZvezdicaf = value;
            }
        }

        /// <summary>
        /// QfV and Qvaux are loaded, saved and exported next to each other. QfVAu further down is a
        /// separate field and is not derived from QfV.
        /// </summary>
        private double qfV;
        public double QfV
        {
            get { return qfV; }
            set
            {
                Modified = (qfV != value);
                qfV = value;
            }
        }

        private double qvaux;
        public double Qvaux
        {
            get { return qvaux; }
            set
            {
                Modified = (qvaux != value);
                qvaux = value;
            }
        }

        /// <summary>
        /// QfstAu further down is stored separately; nothing in this class derives it from Qfst.
        /// </summary>
        private double qfst;
        public double Qfst
        {
            get { return qfst; }
            set
            {
                Modified = (qfst != value);
                qfst = value;
            }
        }

        private double qstZvezdicaf;
        public double QstZvezdicaf
        {
            get { return qstZvezdicaf; }
            set
            {
                Modified = (qstZvezdicaf != value);
                qstZvezdicaf = value;
            }
        }

        /// <summary>
        /// Qfw also appears inside the name QfhQfw, but QfhQfw is its own stored field and is not
        /// recomputed from Qfh and Qfw here.
        /// </summary>
        private double qfw;
        public double Qfw
        {
            get { return qfw; }
            set
            {
                Modified = (qfw != value);
                qfw = value;
            }
        }

        private double qwf;
        public double Qwf
        {
            get { return qwf; }
            set
            {
                Modified = (qwf != value);
                qwf = value;
            }
        }

        /// <summary>
        /// Qhoutg, QhZvezdicaoutg, Qcoutg, QcZvezdicaoutg and Qwoutg load with 0.0 for null like
        /// the other doubles. The export writes them as consecutive elements in that order.
        /// </summary>
        private double qhoutg;
        public double Qhoutg
        {
            get { return qhoutg; }
            set
            {
                Modified = (qhoutg != value);
                qhoutg = value;
            }
        }
        private double qhZvezdicaoutg;
        public double QhZvezdicaoutg
        {
            get { return qhZvezdicaoutg; }
            set
            {
                Modified = (qhZvezdicaoutg != value);
                qhZvezdicaoutg = value;
            }
        }
        private double qcoutg;
        public double Qcoutg
        {
            get { return qcoutg; }
            set
            {
                Modified = (qcoutg != value);
                qcoutg = value;
            }
        }
        private double qcZvezdicaoutg;
        public double QcZvezdicaoutg
        {
            get { return qcZvezdicaoutg; }
            set
            {
                Modified = (qcZvezdicaoutg != value);
                qcZvezdicaoutg = value;
            }
        }
        private double qwoutg;
        public double Qwoutg
        {
            get { return qwoutg; }
            set
            {
                Modified = (qwoutg != value);
                qwoutg = value;
            }
        }


        /// <summary>
        /// Qfh and QfhZvezdica are separate columns, as are Qfc and QfcZvezdica. Setting one member
        /// of such a pair leaves the other untouched.
        /// </summary>
        private double qfh;
        public double Qfh
        {
            get { return qfh; }
            set
            {
                Modified = (qfh != value);
                qfh = value;
            }
        }
        /// <summary>
        /// The aux group is Qhaux, Qcaux, Qstaux, Qwaux, Qlaux and Qfaux, plus their Zvezdica
        /// counterparts. The group has no aggregation here, and the class never computes Qfaux from
        /// the others.
        /// </summary>
        private double qhaux;
        public double Qhaux
        {
            get { return qhaux; }
            set
            {
                Modified = (qhaux != value);
                qhaux = value;
            }
        }
        private double qhZvezdicaaux;
        public double QhZvezdicaaux
        {
            get { return qhZvezdicaaux; }
            set
            {
                Modified = (qhZvezdicaaux != value);
                qhZvezdicaaux = value;
            }
        }

        private double qfc;
        public double Qfc
        {
            get { return qfc; }
            set
            {
                Modified = (qfc != value);
                qfc = value;
            }
        }
        private double qcaux;
        public double Qcaux
        {
            get { return qcaux; }
            set
            {
                Modified = (qcaux != value);
                qcaux = value;
            }
        }
        private double qcZvezdicaaux;
        public double QcZvezdicaaux
        {
            get { return qcZvezdicaaux; }
            set
            {
                Modified = (qcZvezdicaaux != value);
                qcZvezdicaaux = value;
            }
        }

        private double qstaux;
        public double Qstaux
        {
            get { return qstaux; }
            set
            {
                Modified = (qstaux != value);
                qstaux = value;
            }
        }

        private double qwaux;
        public double Qwaux
        {
            get { return qwaux; }
            set
            {
                Modified = (qwaux != value);
                qwaux = value;
            }
        }

        /// <summary>
        /// Qfl and Qlf are distinct fields despite the similar names. Load, save and export each
        /// handle Qfl before Qlf.
        /// </summary>
        private double qfl;
        public double Qfl
        {
            get { return qfl; }
            set
            {
                Modified = (qfl != value);
                qfl = value;
            }
        }

        private double qlf;
        public double Qlf
        {
            get { return qlf; }
            set
            {
                Modified = (qlf != value);
                qlf = value;
            }
        }

        private double qlaux;
        public double Qlaux
        {
            get { return qlaux; }
            set
            {
                Modified = (qlaux != value);
                qlaux = value;
            }
        }

        private double qfaux;
        public double Qfaux
        {
            get { return qfaux; }
            set
            {
                Modified = (qfaux != value);
                qfaux = value;
            }
        }

        private double qstZvezdicaaux;
        public double QstZvezdicaaux
        {
            get { return qstZvezdicaaux; }
            set
            {
                Modified = (qstZvezdicaaux != value);
                qstZvezdicaaux = value;
            }
        }

        /// <summary>
        /// Qrhh, Qrwh, Qth, Qtc, Qrww and Qtw are stored as read. No relation among them is
        /// enforced here.
        /// </summary>
        private double qrhh;
        public double Qrhh
        {
            get { return qrhh; }
            set
            {
                Modified = (qrhh != value);
                qrhh = value;
            }
        }

        private double qrwh;
        public double Qrwh
        {
            get { return qrwh; }
            set
            {
                Modified = (qrwh != value);
                qrwh = value;
            }
        }

        private double qth;
        public double Qth
        {
            get { return qth; }
            set
            {
                Modified = (qth != value);
                qth = value;
            }
        }

        private double qtc;
        public double Qtc
        {
            get { return qtc; }
            set
            {
                Modified = (qtc != value);
                qtc = value;
            }
        }

        private double qrww;
        public double Qrww
        {
            get { return qrww; }
            set
            {
                Modified = (qrww != value);
                qrww = value;
            }
        }

        private double qtw;
        public double Qtw
        {
            get { return qtw; }
            set
            {
                Modified = (qtw != value);
                qtw = value;
            }
        }
        private double qfcZvezdica;
        public double QfcZvezdica
        {
            get { return qfcZvezdica; }
            set
            {
                Modified = (qfcZvezdica != value);
                qfcZvezdica = value;
            }
        }

        private double qfhZvezdica;
        public double QfhZvezdica
        {
            get { return qfhZvezdica; }
            set
            {
                Modified = (qfhZvezdica != value);
                qfhZvezdica = value;
            }
        }

        /// <summary>
        /// QHnd is saved among the first values in InternalSaveToRow, together with QCnd, but
        /// exported after QfhZvezdica. The export follows declaration order; the save does not.
        /// </summary>
        private double qHnd;
        public double QHnd
        {
            get { return qHnd; }
            set 
            {
                Modified = (qHnd != value);
                qHnd = value;
            }
        }
        /// <summary>
        /// Denominator of GamaH. Only exactly 0.0 switches GamaH to 1.0, so a tiny non-zero value
        /// such as 1e-9 still divides and can produce a very large ratio.
        /// </summary>
        private double qHht;
        public double QHht
        {
            get { return qHht; }
            set
            {
                Modified = (qHht != value);
                qHht = value;
            }
        }

        /// <summary>
        /// Numerator of GamaH. GamaH has no backing field, so changing QHgn changes the exported
        /// GamaH with nothing else to update.
        /// </summary>
        private double qHgn;
        public double QHgn
        {
            get { return qHgn; }
            set
            {
                Modified = (qHgn != value);
                qHgn = value;
            }
        }
        /// <summary>
        /// Numerator of GamaC, which divides it by QCht.
        /// </summary>
        private double qCgn;
        public double QCgn
        {
            get { return qCgn; }
            set
            {
                Modified = (qCgn != value);
                qCgn = value;
            }
        }
        /// <summary>
        /// Denominator of GamaC, with the same zero rule as QHht: exactly 0.0 gives 1.0.
        /// </summary>
        private double qCht;
        public double QCht
        {
            get { return qCht; }
            set
            {
                Modified = (qCht != value);
                qCht = value;
            }
        }

        /// <summary>
        /// QHtr is stored alongside the QHtr part fields further down. Nothing here sums those
        /// parts into it.
        /// </summary>
        private double qHtr;
        public double QHtr
        {
            get { return qHtr; }
            set
            {
                Modified = (qHtr != value);
                qHtr = value;
            }
        }
        /// <summary>
        /// QHve has MetodaA and MetodaB variants further down. All three are stored independently,
        /// and this class never chooses between them.
        /// </summary>
        private double qHve;
        public double QHve
        {
            get { return qHve; }
            set
            {
                Modified = (qHve != value);
                qHve = value;
            }
        }
        private double qHint;
        public double QHint
        {
            get { return qHint; }
            set
            {
                Modified = (qHint != value);
                qHint = value;
            }
        }
        private double qHsol;
        public double QHsol
        {
            get { return qHsol; }
            set
            {
                Modified = (qHsol != value);
                qHsol = value;
            }
        }

        private double qCve;
        public double QCve
        {
            get { return qCve; }
            set
            {
                Modified = (qCve != value);
                qCve = value;
            }
        }
        private double qCint;
        public double QCint
        {
            get { return qCint; }
            set
            {
                Modified = (qCint != value);
                qCint = value;
            }
        }
        private double qCsol;
        public double QCsol
        {
            get { return qCsol; }
            set
            {
                Modified = (qCsol != value);
                qCsol = value;
            }
        }

        /// <summary>
        /// The MetodaA and MetodaB pairs for QHve, QCve, QHint, QCint and Hveadj sit side by side
        /// in load, save and export. Nothing in this class copies either variant into QHve, QCve,
        /// QHint, QCint or Hveadj.
        /// </summary>
        private double qHveMetodaA;
        public double QHveMetodaA
        {
            get { return qHveMetodaA; }
            set
            {
                Modified = (qHveMetodaA != value);
                qHveMetodaA = value;
            }
        }

        private double qHveMetodaB;
        public double QHveMetodaB
        {
            get { return qHveMetodaB; }
            set
            {
                Modified = (qHveMetodaB != value);
                qHveMetodaB = value;
            }
        }

        private double qCveMetodaA;
        public double QCveMetodaA
        {
            get { return qCveMetodaA; }
            set
            {
                Modified = (qCveMetodaA != value);
                qCveMetodaA = value;
            }
        }

        private double qCveMetodaB;
        public double QCveMetodaB
        {
            get { return qCveMetodaB; }
            set
            {
                Modified = (qCveMetodaB != value);
                qCveMetodaB = value;
            }
        }

        private double qHintMetodaA;
        public double QHintMetodaA
        {
            get { return qHintMetodaA; }
            set
            {
                Modified = (qHintMetodaA != value);
                qHintMetodaA = value;
            }
        }

        private double qHintMetodaB;
        public double QHintMetodaB
        {
            get { return qHintMetodaB; }
            set
            {
                Modified = (qHintMetodaB != value);
                qHintMetodaB = value;
            }
        }

        private double qCintMetodaA;
        public double QCintMetodaA
        {
            get { return qCintMetodaA; }
            set
            {
                Modified = (qCintMetodaA != value);
                qCintMetodaA = value;
            }
        }

        private double qCintMetodaB;
        public double QCintMetodaB
        {
            get { return qCintMetodaB; }
            set
            {
                Modified = (qCintMetodaB != value);
                qCintMetodaB = value;
            }
        }

        /// <summary>
        /// HD, Hg, HU and HA each have a matching btr value declared further down: btrD, btrg, btrU
        /// and btrA. The class stores both sides but never multiplies them.
        /// </summary>
        private double hD;
        public double HD
        {
            get { return hD; }
            set
            {
                Modified = (hD != value);
                hD = value;
            }
        }

        private double hg;
        public double Hg
        {
            get { return hg; }
            set
            {
                Modified = (hg != value);
                hg = value;
            }
        }

        private double hU;
        public double HU
        {
            get { return hU; }
            set
            {
                Modified = (hU != value);
                hU = value;
            }
        }
        
        private double hA;
        public double HA
        {
            get { return hA; }
            set
            {
                Modified = (hA != value);
                hA = value;
            }
        }

        /// <summary>
        /// First of seven Htradj parts. Htradj itself is a separate stored value, so editing a part
        /// does not change Htradj.
        /// </summary>
        private double htradjOvojStavbe;
        public double HtradjOvojStavbe
        {
            get { return htradjOvojStavbe; }
            set
            {
                Modified = (htradjOvojStavbe != value);
                htradjOvojStavbe = value;
            }
        }

        private double htradjLinijskiToplotniMostovi;
        public double HtradjLinijskiToplotniMostovi
        {
            get { return htradjLinijskiToplotniMostovi; }
            set
            {
                Modified = (htradjLinijskiToplotniMostovi != value);
                htradjLinijskiToplotniMostovi = value;
            }
        }

        private double htradjTockovniToplotniMostovi;
        public double HtradjTockovniToplotniMostovi
        {
            get { return htradjTockovniToplotniMostovi; }
            set
            {
                Modified = (htradjTockovniToplotniMostovi != value);
                htradjTockovniToplotniMostovi = value;
            }
        }

        private double htradjTlaDvignjenaNadTeren;
        public double HtradjTlaDvignjenaNadTeren
        {
            get { return htradjTlaDvignjenaNadTeren; }
            set
            {
                Modified = (htradjTlaDvignjenaNadTeren != value);
                htradjTlaDvignjenaNadTeren = value;
            }
        }

        private double htradjTlaNaTerenu;
        public double HtradjTlaNaTerenu
        {
            get { return htradjTlaNaTerenu; }
            set
            {
                Modified = (htradjTlaNaTerenu != value);
                htradjTlaNaTerenu = value;
            }
        }

        private double htradjOgrevanaKlet;
        public double HtradjOgrevanaKlet
        {
            get { return htradjOgrevanaKlet; }
            set
            {
                Modified = (htradjOgrevanaKlet != value);
                htradjOgrevanaKlet = value;
            }
        }

        private double htradjNeogrevanaKlet;
        public double HtradjNeogrevanaKlet
        {
            get { return htradjNeogrevanaKlet; }
            set
            {
                Modified = (htradjNeogrevanaKlet != value);
                htradjNeogrevanaKlet = value;
            }
        }

        /// <summary>
        /// Set independently of the parts above. A caller that changes a part and wants a matching
        /// total must assign Htradj as well.
        /// </summary>
        private double htradj;
        public double Htradj
        {
            get { return htradj; }
            set
            {
                Modified = (htradj != value);
                htradj = value;
            }
        }
        /// <summary>
        /// An underscore-prefixed backing field behind a lower-case public name. The row column and
        /// the XML element also use the lower-case name btrD.
        /// </summary>
        private double _btrD;
        public double btrD
        {
            get { return _btrD; }
            set
            {
                Modified = (_btrD != value);
                _btrD = value;
            }
        }
        private double _btrg;
        public double btrg
        {
            get { return _btrg; }
            set
            {
                Modified = (_btrg != value);
                _btrg = value;
            }
        }
        private double _btrU;
        public double btrU
        {
            get { return _btrU; }
            set
            {
                Modified = (_btrU != value);
                _btrU = value;
            }
        }
        private double _btrA;
        public double btrA
        {
            get { return _btrA; }
            set
            {
                Modified = (_btrA != value);
                _btrA = value;
            }
        }

        private double hveadj;
        public double Hveadj
        {
            get { return hveadj; }
            set
            {
                Modified = (hveadj != value);
                hveadj = value;
            }
        }

        private double hveadjMetodaA;
        public double HveadjMetodaA
        {
            get { return hveadjMetodaA; }
            set
            {
                Modified = (hveadjMetodaA != value);
                hveadjMetodaA = value;
            }
        }

        private double hveadjMetodaB;
        public double HveadjMetodaB
        {
            get { return hveadjMetodaB; }
            set
            {
                Modified = (hveadjMetodaB != value);
                hveadjMetodaB = value;
            }
        }

        /// <summary>
        /// The QHtr and QCtr part fields are each stored on their own. Neither QHtr nor QCtr is
        /// recomputed from them.
        /// </summary>
        private double qHtrOvojStavbe;
        public double QHtrOvojStavbe
        {
            get { return qHtrOvojStavbe; }
            set
            {
                Modified = (qHtrOvojStavbe != value);
                qHtrOvojStavbe = value;
            }
        }

        private double qHtrLinijskiToplotniMostovi;
        public double QHtrLinijskiToplotniMostovi
        {
            get { return qHtrLinijskiToplotniMostovi; }
            set
            {
                Modified = (qHtrLinijskiToplotniMostovi != value);
                qHtrLinijskiToplotniMostovi = value;
            }
        }

        private double qHtrTockovniToplotniMostovi;
        public double QHtrTockovniToplotniMostovi
        {
            get { return qHtrTockovniToplotniMostovi; }
            set
            {
                Modified = (qHtrTockovniToplotniMostovi != value);
                qHtrTockovniToplotniMostovi = value;
            }
        }

        private double qHtrTlaDvignjenaNadTeren;
        public double QHtrTlaDvignjenaNadTeren
        {
            get { return qHtrTlaDvignjenaNadTeren; }
            set
            {
                Modified = (qHtrTlaDvignjenaNadTeren != value);
                qHtrTlaDvignjenaNadTeren = value;
            }
        }

        private double qHtrOgrevanaKlet;
        public double QHtrOgrevanaKlet
        {
            get { return qHtrOgrevanaKlet; }
            set
            {
                Modified = (qHtrOgrevanaKlet != value);
                qHtrOgrevanaKlet = value;
            }
        }

        private double qHtrNeogrevanaKlet;
        public double QHtrNeogrevanaKlet
        {
            get { return qHtrNeogrevanaKlet; }
            set
            {
                Modified = (qHtrNeogrevanaKlet != value);
                qHtrNeogrevanaKlet = value;
            }
        }

        private double qCtrOvojStavbe;
        public double QCtrOvojStavbe
        {
            get { return qCtrOvojStavbe; }
            set
            {
                Modified = (qCtrOvojStavbe != value);
                qCtrOvojStavbe = value;
            }
        }

        private double qCtrLinijskiToplotniMostovi;
        public double QCtrLinijskiToplotniMostovi
        {
            get { return qCtrLinijskiToplotniMostovi; }
            set
            {
                Modified = (qCtrLinijskiToplotniMostovi != value);
                qCtrLinijskiToplotniMostovi = value;
            }
        }

        private double qCtrTockovniToplotniMostovi;
        public double QCtrTockovniToplotniMostovi
        {
            get { return qCtrTockovniToplotniMostovi; }
            set
            {
                Modified = (qCtrTockovniToplotniMostovi != value);
                qCtrTockovniToplotniMostovi = value;
            }
        }

        private double qCtrTlaDvignjenaNadTeren;
        public double QCtrTlaDvignjenaNadTeren
        {
            get { return qCtrTlaDvignjenaNadTeren; }
            set
            {
                Modified = (qCtrTlaDvignjenaNadTeren != value);
                qCtrTlaDvignjenaNadTeren = value;
            }
        }

        private double qCtrOgrevanaKlet;
        public double QCtrOgrevanaKlet
        {
            get { return qCtrOgrevanaKlet; }
            set
            {
                Modified = (qCtrOgrevanaKlet != value);
                qCtrOgrevanaKlet = value;
            }
        }

        private double qCtrNeogrevanaKlet;
        public double QCtrNeogrevanaKlet
        {
            get { return qCtrNeogrevanaKlet; }
            set
            {
                Modified = (qCtrNeogrevanaKlet != value);
                qCtrNeogrevanaKlet = value;
            }
        }

        /// <summary>
        /// EmisijeCO2, EmisijeCO2NaEnotoUporabnePovrsine and EmisijeCO2NaEnotoOgrevaneProstornine
        /// are independent stored values, and none is derived from another here. EmisijeCO2H,
        /// EmisijeCO2C and EmisijeCO2E further down are likewise not summed into EmisijeCO2.
        /// </summary>
        private double emisijeCO2;
        public double EmisijeCO2
        {
            get { return emisijeCO2; }
            set 
            {
                Modified = (emisijeCO2 != value);
                emisijeCO2 = value;
            }
        }

        private double emisijeCO2NaEnotoUporabnePovrsine;
        public double EmisijeCO2NaEnotoUporabnePovrsine
        {
            get { return emisijeCO2NaEnotoUporabnePovrsine; }
            set
            {
                Modified = (emisijeCO2NaEnotoUporabnePovrsine != value);
                emisijeCO2NaEnotoUporabnePovrsine = value;
            }
        }

        private double emisijeCO2NaEnotoOgrevaneProstornine;
        public double EmisijeCO2NaEnotoOgrevaneProstornine
        {
            get { return emisijeCO2NaEnotoOgrevaneProstornine; }
            set
            {
                Modified = (emisijeCO2NaEnotoOgrevaneProstornine != value);
                emisijeCO2NaEnotoOgrevaneProstornine = value;
            }
        }
      
        /// <summary>
        /// Saved right after CenaEnergentov, although the load reads it much earlier. Assignment is
        /// by column, so the order has no effect.
        /// </summary>
        private double kolicinaEnergenta;
        public double KolicinaEnergenta
        {
            get { return kolicinaEnergenta; }
            set
            {
                Modified = (kolicinaEnergenta != value);
                kolicinaEnergenta = value;
            }
        }
        
        private double wlight;
        public double Wlight
        {
            get { return wlight; }
            set
            {
                Modified = (wlight != value);
                wlight = value;
            }
        }

        private double qfhQfw;
        public double QfhQfw
        {
            get { return qfhQfw; }
            set
            {
                Modified = (qfhQfw != value);
                qfhQfw = value;
            }
        }    

        /// <summary>
        /// Last value of the first block. Load, save and export each place Qp immediately before
        /// the FiVTMax group.
        /// </summary>
        private double qp;
        public double Qp
        {
            get { return qp; }
            set
            {
                Modified = (qp != value);
                qp = value;
            }
        }
//====================================================
//== Energetske potrebe - maksimalna mesečna vrednost
//====================================================
        private double fiVTMax;
        /// <summary>
        /// Each Max field has a plain counterpart declared below: FiVT, FiVV, FiVL, Um, FiVC, PVH
        /// and PVCe. Both are stored, and nothing here checks that the Max value is at least the
        /// plain one.
        /// </summary>
        public double FiVTMax
        {
            get { return fiVTMax; }
            set
            {
                Modified = (fiVTMax != value);
                fiVTMax = value;
            }
        }

        private double fiVVMax;
        public double FiVVMax
        {
            get { return fiVVMax; }
            set
            {
                Modified = (fiVVMax != value);
                fiVVMax = value;
            }
        }
        
        private double fiVLMax;
        public double FiVLMax
        {
            get { return fiVLMax; }
            set
            {
                Modified = (fiVLMax != value);
                fiVLMax = value;
            }
        }
        
        private double umMax;
        public double UmMax
        {
            get { return umMax; }
            set
            {
                Modified = (umMax != value);
                umMax = value;
            }
        }

        private double fiVCMax;
        public double FiVCMax
        {
            get { return fiVCMax; }
            set
            {
                Modified = (fiVCMax != value);
                fiVCMax = value;
            }
        }
        
        private double pVHMax;
        public double PVHMax
        {
            get { return pVHMax; }
            set
            {
                Modified = (pVHMax != value);
                pVHMax = value;
            }
        }
        
        private double pVCeMax;
        public double PVCeMax
        {
            get { return pVCeMax; }
            set
            {
                Modified = (pVCeMax != value);
                pVCeMax = value;
            }
        }
       //=============================================
        private double fiVT;
        /// <summary>
        /// Plain counterpart of FiVTMax. Assigning a larger FiVT does not update FiVTMax.
        /// </summary>
        public double FiVT
        {
            get { return fiVT; }
            set
            {
                Modified = (fiVT != value);
                fiVT = value;
            }
        }

        private double fiVV;
        public double FiVV
        {
            get { return fiVV; }
            set
            {
                Modified = (fiVV != value);
                fiVV = value;
            }
        }

        private double fiVL;
        public double FiVL
        {
            get { return fiVL; }
            set
            {
                Modified = (fiVL != value);
                fiVL = value;
            }
        }

        private double um;
        public double Um
        {
            get { return um; }
            set
            {
                Modified = (um != value);
                um = value;
            }
        }

        private double fiVC;
        public double FiVC
        {
            get { return fiVC; }
            set
            {
                Modified = (fiVC != value);
                fiVC = value;
            }
        }

        private double pVH;
        public double PVH
        {
            get { return pVH; }
            set
            {
                Modified = (pVH != value);
                pVH = value;
            }
        }

        private double pVCe;
        public double PVCe
        {
            get { return pVCe; }
            set
            {
                Modified = (pVCe != value);
                pVCe = value;
            }
        }

        /// <summary>
        /// QPE and the QHPE, QCPE and QEPE fields are separate values. QPE is not recomputed as
        /// their sum.
        /// </summary>
        private double qPE;
        public double QPE
        {
            get { return qPE; }
            set
            {
                Modified = (qPE != value);
                qPE = value;
            }
        }

        private double qHPE;
        public double QHPE
        {
            get { return qHPE; }
            set
            {
                Modified = (qHPE != value);
                qHPE = value;
            }
        }

        private double qCPE;
        public double QCPE
        {
            get { return qCPE; }
            set
            {
                Modified = (qCPE != value);
                qCPE = value;
            }
        }

        private double qEPE;
        public double QEPE
        {
            get { return qEPE; }
            set
            {
                Modified = (qEPE != value);
                qEPE = value;
            }
        }

        /// <summary>
        /// QE is stored separately from QEPE, and nothing here converts between them.
        /// </summary>
        private double qE;
        public double QE
        {
            get { return qE; }
            set
            {
                Modified = (qE != value);
                qE = value;
            }
        }

        private double emisijeCO2H;
        public double EmisijeCO2H
        {
            get { return emisijeCO2H; }
            set
            {
                Modified = (emisijeCO2H != value);
                emisijeCO2H = value;
            }
        }

        private double emisijeCO2C;
        public double EmisijeCO2C
        {
            get { return emisijeCO2C; }
            set
            {
                Modified = (emisijeCO2C != value);
                emisijeCO2C = value;
            }
        }

        private double emisijeCO2E;
        public double EmisijeCO2E
        {
            get { return emisijeCO2E; }
            set
            {
                Modified = (emisijeCO2E != value);
                emisijeCO2E = value;
            }
        }

        /// <summary>
        /// Declared and loaded in the second block but saved in the first, next to the emission
        /// totals. The export writes it just before KolicinaEnergenta.
        /// </summary>
        private double cenaEnergentov;
        public double CenaEnergentov
        {
            get { return cenaEnergentov; }
            set
            {
                Modified = (cenaEnergentov != value);
                cenaEnergentov = value;
            }
        }

        /// <summary>
        /// The Au group is QfhAu, QfcAu, QfVAu, QfstAu, QfwAu, QflAu and QfauxAu. It is stored
        /// apart from Qfh, Qfc, QfV, Qfst, Qfw, Qfl and Qfaux, and nothing here derives one set
        /// from the other.
        /// </summary>
        private double qfhAu;
        public double QfhAu
        {
            get { return qfhAu; }
            set
            {
                Modified = (qfhAu != value);
                qfhAu = value;
            }
        }

        private double qfcAu;
        public double QfcAu
        {
            get { return qfcAu; }
            set
            {
                Modified = (qfcAu != value);
                qfcAu = value;
            }
        }

        private double qfVAu;
        public double QfVAu
        {
            get { return qfVAu; }
            set
            {
                Modified = (qfVAu != value);
                qfVAu = value;
            }
        }

        private double qfstAu;
        public double QfstAu
        {
            get { return qfstAu; }
            set
            {
                Modified = (qfstAu != value);
                qfstAu = value;
            }
        }

        private double qfwAu;
        public double QfwAu
        {
            get { return qfwAu; }
            set
            {
                Modified = (qfwAu != value);
                qfwAu = value;
            }
        }

        private double qflAu;
        public double QflAu
        {
            get { return qflAu; }
            set
            {
                Modified = (qflAu != value);
                qflAu = value;
            }
        }

        private double qfauxAu;
        public double QfauxAu
        {
            get { return qfauxAu; }
            set
            {
                Modified = (qfauxAu != value);
                qfauxAu = value;
            }
        }

        /// <summary>
        /// QPV and QfPV are separate fields; neither is derived from the other.
        /// </summary>
        private double qPV;
        public double QPV
        {
            get { return qPV; }
            set
            {
                Modified = (qPV != value);
                qPV = value;
            }
        }

        private double qfPV;
        public double QfPV
        {
            get { return qfPV; }
            set
            {
                Modified = (qfPV != value);
                qfPV = value;
            }
        }

        /// <summary>
        /// The Tokovi and Podrobno variants of QHint and QCint are two more independent copies
        /// besides the MetodaA and MetodaB ones. This class never picks one of them to fill QHint
        /// or QCint.
        /// </summary>
        private double qHint13790Tokovi;
        public double QHint13790Tokovi
        {
            get { return qHint13790Tokovi; }
            set
            {
                Modified = (qHint13790Tokovi != value);
                qHint13790Tokovi = value;
            }
        }

        private double qCint13790Tokovi;
        public double QCint13790Tokovi
        {
            get { return qCint13790Tokovi; }
            set
            {
                Modified = (qCint13790Tokovi != value);
                qCint13790Tokovi = value;
            }
        }

        private double qHint13790Podrobno;
        public double QHint13790Podrobno
        {
            get { return qHint13790Podrobno; }
            set
            {
                Modified = (qHint13790Podrobno != value);
                qHint13790Podrobno = value;
            }
        }

        private double qCint13790Podrobno;
        public double QCint13790Podrobno
        {
            get { return qCint13790Podrobno; }
            set
            {
                Modified = (qCint13790Podrobno != value);
                qCint13790Podrobno = value;
            }
        }

        /// <summary>
        /// QfDO and its h, w and l parts are stored with no check between total and parts. The same
        /// holds for QfSPTE with h, w, E and l, and for QfGTE with h, w and l.
        /// </summary>
        private double qfDO;
        public double QfDO
        {
            get { return qfDO; }
            set
            {
                Modified = (qfDO != value);
                qfDO = value;
            }
        }

        private double qfDOh;
        public double QfDOh
        {
            get { return qfDOh; }
            set
            {
                Modified = (qfDOh != value);
                qfDOh = value;
            }
        }

        private double qfDOw;
        public double QfDOw
        {
            get { return qfDOw; }
            set
            {
                Modified = (qfDOw != value);
                qfDOw = value;
            }
        }

        private double qfDOl;
        public double QfDOl
        {
            get { return qfDOl; }
            set
            {
                Modified = (qfDOl != value);
                qfDOl = value;
            }
        }

        private double qfSPTE;
        public double QfSPTE
        {
            get { return qfSPTE; }
            set
            {
                Modified = (qfSPTE != value);
                qfSPTE = value;
            }
        }
        
        private double qfSPTEh;
        public double QfSPTEh
        {
            get { return qfSPTEh; }
            set
            {
                Modified = (qfSPTEh != value);
                qfSPTEh = value;
            }
        }

        private double qfSPTEw;
        public double QfSPTEw
        {
            get { return qfSPTEw; }
            set
            {
                Modified = (qfSPTEw != value);
                qfSPTEw = value;
            }
        }

        /// <summary>
        /// Ends in an upper-case E, unlike the lower-case suffixes of its neighbours. The
        /// case-sensitive indexer finds it only under this exact spelling.
        /// </summary>
        private double qfSPTEE;
        public double QfSPTEE
        {
            get { return qfSPTEE; }
            set
            {
                Modified = (qfSPTEE != value);
                qfSPTEE = value;
            }
        }

        private double qfSPTEl;
        public double QfSPTEl
        {
            get { return qfSPTEl; }
            set
            {
                Modified = (qfSPTEl != value);
                qfSPTEl = value;
            }
        }

        private double qfGTE;
        public double QfGTE
        {
            get { return qfGTE; }
            set
            {
                Modified = (qfGTE != value);
                qfGTE = value;
            }
        }

        private double qfGTEh;
        public double QfGTEh
        {
            get { return qfGTEh; }
            set
            {
                Modified = (qfGTEh != value);
                qfGTEh = value;
            }
        }
        private double qfGTEw;
        public double QfGTEw
        {
            get { return qfGTEw; }
            set
            {
                Modified = (qfGTEw != value);
                qfGTEw = value;
            }
        }
        /// <summary>
        /// Last field of the class. Load, save and export all end with it.
        /// </summary>
        private double qfGTEl;
        public double QfGTEl
        {
            get { return qfGTEl; }
            set
            {
                Modified = (qfGTEl != value);
                qfGTEl = value;
            }
        }
//====================================================================================================
        private void InternalLoadFromRow()
        {
            // RezultatID and ProjektID are read without the null test applied to all later
            // columns. Both columns must therefore hold values before the load runs.
            rezultatID = mesecniRezultatRow.RezultatID;
            projektID = mesecniRezultatRow.ProjektID;
            // A null MesecID becomes 1 rather than 0, the only non-zero default in the load.
            if (mesecniRezultatRow.IsMesecIDNull())
            {
                mesecID = 1;
            }
            else
            {
                mesecID = mesecniRezultatRow.MesecID;
            }
            // Null start and end values fall back to 0, which the byte fields can hold. The next
            // save then writes 0 where the row had null.
            if (mesecniRezultatRow.IsZacetekOgrevanjaVMesecuNull())
            {
                zacetekOgrevanjaVMesecu = 0;
            }
            else
            {
                zacetekOgrevanjaVMesecu = mesecniRezultatRow.ZacetekOgrevanjaVMesecu;
            }
            if (mesecniRezultatRow.IsKonecOgrevanjaVMesecuNull())
            {
                konecOgrevanjaVMesecu = 0;
            }
            else
            {
                konecOgrevanjaVMesecu = mesecniRezultatRow.KonecOgrevanjaVMesecu;
            }
            if (mesecniRezultatRow.IsDniOgrevanjaNull())
            {
                dniOgrevanja = 0;
            }
            else
            {
                dniOgrevanja = mesecniRezultatRow.DniOgrevanja;
            }
            if (mesecniRezultatRow.IsDniNull())
            {
                dni = 0;
            }
            else
            {
                dni = mesecniRezultatRow.Dni;
            }
            // From here to the end every column follows one rule: null becomes 0.0, anything else
            // is copied as is. The load writes backing fields, so no setter runs, and Modified is
            // raised only afterwards by LoadFromRow.
            if (mesecniRezultatRow.IsPrimankljajDDNull())
            {
                primankljajDD=0.0;
            }
            else
            {
                primankljajDD = mesecniRezultatRow.PrimankljajDD;
            }
            if (mesecniRezultatRow.IsQlNull())
            {
                ql = 0.0;
            }
            else
            {
                ql = mesecniRezultatRow.Ql;
            }
            if (mesecniRezultatRow.IsQtNull())
            {
                qt = 0.0;
            }
            else
            {
                qt = mesecniRezultatRow.Qt;
            }
            if (mesecniRezultatRow.IsQvNull())
            {
                qv = 0.0;
            }
            else
            {
                qv = mesecniRezultatRow.Qv;
            }
            if (mesecniRezultatRow.IsQiNull())
            {
                qi = 0.0;
            }
            else
            {
                qi = mesecniRezultatRow.Qi;
            }
            if (mesecniRezultatRow.IsQiANull())
            {
                qiA = 0.0;
            }
            else
            {
                qiA = mesecniRezultatRow.QiA;
            }

            // QiB is read on its own, just like QiA and Qi. No combined value is built from them
            // during the load.
            if (mesecniRezultatRow.IsQiBNull())
            {
                qiB = 0.0;
            }
            else
            {
                qiB = mesecniRezultatRow.QiB;
            }
           
           if (mesecniRezultatRow.IsQsNull())
           {
               qs = 0.0;
           }
           else
           {
               qs = mesecniRezultatRow.Qs;
           }
            if (mesecniRezultatRow.IsNiHNull())
            {
                niH = 0.0;
            }
            else
            {
                niH = mesecniRezultatRow.NiH;
            }
            if (mesecniRezultatRow.IsQghNull())
            {
                qgh = 0.0;
            }
            else
            {
                qgh = mesecniRezultatRow.Qgh;
            }
            if (mesecniRezultatRow.IsQlhNull())
            {
                qlh = 0.0;
            }
            else
            {
                qlh = mesecniRezultatRow.Qlh;
            }
            if (mesecniRezultatRow.IsQCtrNull())
            {
                qCtr = 0.0;
            }
            else
            {
                qCtr = mesecniRezultatRow.QCtr;
            }
            if (mesecniRezultatRow.IsQCndNull())
            {
                qCnd = 0.0;
            }
            else
            {
                qCnd = mesecniRezultatRow.QCnd;
            }
            if (mesecniRezultatRow.IsQfNull())
            {
                qf = 0.0;
            }
            else
            {
                qf = mesecniRezultatRow.Qf;
            }
            if (mesecniRezultatRow.IsQfhskupniNull())
            {
                qfhskupni = 0.0;
            }
            else
            {
                qfhskupni = mesecniRezultatRow.Qfhskupni;
            }
            if (mesecniRezultatRow.IsQhfNull())
            {
                qhf = 0.0;
            }
            else
            {
                qhf = mesecniRezultatRow.Qhf;
            }
            if (mesecniRezultatRow.IsQhZvezdicafNull())
            {
                qhZvezdicaf = 0.0;
            }
            else
            {
                qhZvezdicaf = mesecniRezultatRow.QhZvezdicaf;
            }
            if (mesecniRezultatRow.IsQfcskupniNull())
            {
                qfcskupni = 0.0;
            }
            else
            {
                qfcskupni = mesecniRezultatRow.Qfcskupni;
            }
            if (mesecniRezultatRow.IsQcfNull())
            {
                qcf = 0.0;
            }
            else
            {
                qcf = mesecniRezultatRow.Qcf;
            }
            if (mesecniRezultatRow.IsQcZvezdicafNull())
            {
                qcZvezdicaf = 0.0;
            }
            else
            {
                qcZvezdicaf = mesecniRezultatRow.QcZvezdicaf;
            }
            if (mesecniRezultatRow.IsQfVNull())
            {
                qfV = 0.0;
            }
            else
            {
                qfV = mesecniRezultatRow.QfV;
            }
            if (mesecniRezultatRow.IsQvauxNull())
            {
                qvaux = 0.0;
            }
            else
            {
                qvaux = mesecniRezultatRow.Qvaux;
            }
            if (mesecniRezultatRow.IsQfstNull())
            {
                qfst = 0.0;
            }
            else
            {
                qfst = mesecniRezultatRow.Qfst;
            }
            if (mesecniRezultatRow.IsQstZvezdicafNull())
            {
                qstZvezdicaf = 0.0;
            }
            else
            {
                qstZvezdicaf = mesecniRezultatRow.QstZvezdicaf;
            }
            if (mesecniRezultatRow.IsQfwNull())
            {
                qfw = 0.0;
            }
            else
            {
                qfw = mesecniRezultatRow.Qfw;
            }
            if (mesecniRezultatRow.IsQwfNull())
            {
                qwf = 0.0;
            }
            else
            {
                qwf = mesecniRezultatRow.Qwf;
            }
            if (mesecniRezultatRow.IsQhoutgNull())
            {
                qhoutg = 0.0;
            }
            else
            {
                qhoutg = mesecniRezultatRow.Qhoutg;
            }
            if (mesecniRezultatRow.IsQhZvezdicaoutgNull())
            {
                qhZvezdicaoutg = 0.0;
            }
            else
            {
                qhZvezdicaoutg = mesecniRezultatRow.QhZvezdicaoutg;
            }
            if (mesecniRezultatRow.IsQcoutgNull())
            {
                qcoutg = 0.0;
            }
            else
            {
                qcoutg = mesecniRezultatRow.Qcoutg;
            }
            if (mesecniRezultatRow.IsQcZvezdicaoutgNull())
            {
                qcZvezdicaoutg = 0.0;
            }
            else
            {
                qcZvezdicaoutg = mesecniRezultatRow.QcZvezdicaoutg;
            }
            if (mesecniRezultatRow.IsQwoutgNull())
            {
                qwoutg = 0.0;
            }
            else
            {
                qwoutg = mesecniRezultatRow.Qwoutg;
            }
            if (mesecniRezultatRow.IsQfhNull())
            {
                qfh = 0.0;
            }
            else
            {
                qfh = mesecniRezultatRow.Qfh;
            }
            if (mesecniRezultatRow.IsQhauxNull())
            {
                qhaux = 0.0;
            }
            else
            {
                qhaux = mesecniRezultatRow.Qhaux;
            }
            if (mesecniRezultatRow.IsQhZvezdicaauxNull())
            {
                qhZvezdicaaux = 0.0;
            }
            else
            {
                qhZvezdicaaux = mesecniRezultatRow.QhZvezdicaaux;
            }
            if (mesecniRezultatRow.IsQfcNull())
            {
                qfc = 0.0;
            }
            else
            {
                qfc = mesecniRezultatRow.Qfc;
            }
            if (mesecniRezultatRow.IsQcauxNull())
            {
                qcaux = 0.0;
            }
            else
            {
                qcaux = mesecniRezultatRow.Qcaux;
            }
            if (mesecniRezultatRow.IsQcZvezdicaauxNull())
            {
                qcZvezdicaaux = 0.0;
            }
            else
            {
                qcZvezdicaaux = mesecniRezultatRow.QcZvezdicaaux;
            }
            if (mesecniRezultatRow.IsQstauxNull())
            {
                qstaux = 0.0;
            }
            else
            {
                qstaux = mesecniRezultatRow.Qstaux;
            }
            if (mesecniRezultatRow.IsQwauxNull())
            {
                qwaux = 0.0;
            }
            else
            {
                qwaux = mesecniRezultatRow.Qwaux;
            }
            if (mesecniRezultatRow.IsQflNull())
            {
                qfl = 0.0;
            }
            else
            {
                qfl = mesecniRezultatRow.Qfl;
            }
            if (mesecniRezultatRow.IsQlfNull())
            {
                qlf = 0.0;
            }
            else
            {
                qlf = mesecniRezultatRow.Qlf;
            }
            if (mesecniRezultatRow.IsQlauxNull())
            {
                qlaux = 0.0;
            }
            else
            {
                qlaux = mesecniRezultatRow.Qlaux;
            }
            if (mesecniRezultatRow.IsQfauxNull())
            {
                qfaux = 0.0;
            }
            else
            {
                qfaux = mesecniRezultatRow.Qfaux;
            }
            if (mesecniRezultatRow.IsQstZvezdicaauxNull())
            {
                qstZvezdicaaux = 0.0;
            }
            else
            {
                qstZvezdicaaux = mesecniRezultatRow.QstZvezdicaaux;
            }
            if (mesecniRezultatRow.IsQrhhNull())
            {
                qrhh = 0.0;
            }
            else
            {
                qrhh = mesecniRezultatRow.Qrhh;
            }
            if (mesecniRezultatRow.IsQrwhNull())
            {
                qrwh = 0.0;
            }
            else
            {
                qrwh = mesecniRezultatRow.Qrwh;
            }
            if (mesecniRezultatRow.IsQthNull())
            {
                qth = 0.0;
            }
            else
            {
                qth = mesecniRezultatRow.Qth;
            }
            if (mesecniRezultatRow.IsQtcNull())
            {
                qtc = 0.0;
            }
            else
            {
                qtc = mesecniRezultatRow.Qtc;
            }
            if (mesecniRezultatRow.IsQrwwNull())
            {
                qrww = 0.0;
            }
            else
            {
                qrww = mesecniRezultatRow.Qrww;
            }
            if (mesecniRezultatRow.IsQtwNull())
            {
                qtw = 0.0;
            }
            else
            {
                qtw = mesecniRezultatRow.Qtw;
            }
            if (mesecniRezultatRow.IsQfcZvezdicaNull())
            {
                qfcZvezdica = 0.0;
            }
            else
            {
                qfcZvezdica = mesecniRezultatRow.QfcZvezdica;
            }
            if (mesecniRezultatRow.IsQfhZvezdicaNull())
            {
                qfhZvezdica = 0.0;
            }
            else
            {
                qfhZvezdica = mesecniRezultatRow.QfhZvezdica;
            }
            // QHnd is loaded here in declaration order, after QfhZvezdica, even though the save
            // writes it among the first values.
            if (mesecniRezultatRow.IsQHndNull())
            {
                qHnd = 0.0;
            }
            else
            {
                qHnd = mesecniRezultatRow.QHnd;
            }
            // QHht and QHgn here, and QCgn and QCht below, feed GamaH and GamaC. A null QHht or
            // QCht loads as 0.0, which makes the matching ratio 1.0 unless the project's
            // calculation type is 3.
            if (mesecniRezultatRow.IsQHhtNull())
            {
                qHht = 0.0;
            }
            else
            {
                qHht = mesecniRezultatRow.QHht;
            }
            if (mesecniRezultatRow.IsQHgnNull())
            {
                qHgn = 0.0;
            }
            else
            {
                qHgn = mesecniRezultatRow.QHgn;
            }
            if (mesecniRezultatRow.IsQCgnNull())
            {
                qCgn = 0.0;
            }
            else
            {
                qCgn = mesecniRezultatRow.QCgn;
            }
            if (mesecniRezultatRow.IsQChtNull())
            {
                qCht = 0.0;
            }
            else
            {
                qCht = mesecniRezultatRow.QCht;
            }
            if (mesecniRezultatRow.IsQHtrNull())
            {
                qHtr = 0.0;
            }
            else
            {
                qHtr = mesecniRezultatRow.QHtr;
            }
            if (mesecniRezultatRow.IsQHveNull())
            {
                qHve = 0.0;
            }
            else
            {
                qHve = mesecniRezultatRow.QHve;
            }
            if (mesecniRezultatRow.IsQHintNull())
            {
                qHint = 0.0;
            }
            else
            {
                qHint = mesecniRezultatRow.QHint;
            }
            if (mesecniRezultatRow.IsQHsolNull())
            {
                qHsol = 0.0;
            }
            else
            {
                qHsol = mesecniRezultatRow.QHsol;
            }
            if (mesecniRezultatRow.IsQCveNull())
            {
                qCve = 0.0;
            }
            else
            {
                qCve = mesecniRezultatRow.QCve;
            }
            if (mesecniRezultatRow.IsQCintNull())
            {
                qCint = 0.0;
            }
            else
            {
                qCint = mesecniRezultatRow.QCint;
            }
            if (mesecniRezultatRow.IsQCsolNull())
            {
                qCsol = 0.0;
            }
            else
            {
                qCsol = mesecniRezultatRow.QCsol;
            }
            // The MetodaA and MetodaB columns load in the same pairwise order in which the save
            // writes them.
            if (mesecniRezultatRow.IsQHveMetodaANull())
            {
                qHveMetodaA = 0.0;
            }
            else
            {
                qHveMetodaA = mesecniRezultatRow.QHveMetodaA;
            }
            if (mesecniRezultatRow.IsQHveMetodaBNull())
            {
                qHveMetodaB = 0.0;
            }
            else
            {
                qHveMetodaB = mesecniRezultatRow.QHveMetodaB;
            }
            if (mesecniRezultatRow.IsQCveMetodaANull())
            {
                qCveMetodaA = 0.0;
            }
            else
            {
                qCveMetodaA = mesecniRezultatRow.QCveMetodaA;
            }
            if (mesecniRezultatRow.IsQCveMetodaBNull())
            {
                qCveMetodaB = 0.0;
            }
            else
            {
                qCveMetodaB = mesecniRezultatRow.QCveMetodaB;
            }
            if (mesecniRezultatRow.IsQHintMetodaANull())
            {
                qHintMetodaA = 0.0;
            }
            else
            {
                qHintMetodaA = mesecniRezultatRow.QHintMetodaA;
            }
            if (mesecniRezultatRow.IsQHintMetodaBNull())
            {
                qHintMetodaB = 0.0;
            }
            else
            {
                qHintMetodaB = mesecniRezultatRow.QHintMetodaB;
            }
            if (mesecniRezultatRow.IsQCintMetodaANull())
            {
                qCintMetodaA = 0.0;
            }
            else
            {
                qCintMetodaA = mesecniRezultatRow.QCintMetodaA;
            }
            if (mesecniRezultatRow.IsQCintMetodaBNull())
            {
                qCintMetodaB = 0.0;
            }
            else
            {
                qCintMetodaB = mesecniRezultatRow.QCintMetodaB;
            }
            // HD, Hg, HU and HA are loaded before their btr counterparts but as separate columns.
            // A null in one side does not affect the other.
            if (mesecniRezultatRow.IsHDNull())
            {
                hD = 0.0;
            }
            else
            {
                hD = mesecniRezultatRow.HD;
            }
            if (mesecniRezultatRow.IsHgNull())
            {
                hg = 0.0;
            }
            else
            {
                hg = mesecniRezultatRow.Hg;
            }
            if (mesecniRezultatRow.IsHUNull())
            {
                hU = 0.0;
            }
            else
            {
                hU = mesecniRezultatRow.HU;
            }
            if (mesecniRezultatRow.IsHANull())
            {
                hA = 0.0;
            }
            else
            {
                hA = mesecniRezultatRow.HA;
            }
            // The seven Htradj parts are loaded, then Htradj itself as a separate column. A row
            // holding parts but a null Htradj therefore yields a 0.0 total beside non-zero parts.
            if (mesecniRezultatRow.IsHtradjOvojStavbeNull())
            {
                htradjOvojStavbe = 0.0;
            }
            else
            {
                htradjOvojStavbe = mesecniRezultatRow.HtradjOvojStavbe;
            }
            if (mesecniRezultatRow.IsHtradjLinijskiToplotniMostoviNull())
            {
                htradjLinijskiToplotniMostovi = 0.0;
            }
            else
            {
                htradjLinijskiToplotniMostovi = mesecniRezultatRow.HtradjLinijskiToplotniMostovi;
            }
            if (mesecniRezultatRow.IsHtradjTockovniToplotniMostoviNull())
            {
                htradjTockovniToplotniMostovi = 0.0;
            }
            else
            {
                htradjTockovniToplotniMostovi = mesecniRezultatRow.HtradjTockovniToplotniMostovi;
            }
            if (mesecniRezultatRow.IsHtradjTlaDvignjenaNadTerenNull())
            {
                htradjTlaDvignjenaNadTeren = 0.0;
            }
            else
            {
                htradjTlaDvignjenaNadTeren = mesecniRezultatRow.HtradjTlaDvignjenaNadTeren;
            }
            if (mesecniRezultatRow.IsHtradjTlaNaTerenuNull())
            {
                htradjTlaNaTerenu = 0.0;
            }
            else
            {
                htradjTlaNaTerenu = mesecniRezultatRow.HtradjTlaNaTerenu;
            }
            if (mesecniRezultatRow.IsHtradjOgrevanaKletNull())
            {
                htradjOgrevanaKlet = 0.0;
            }
            else
            {
                htradjOgrevanaKlet = mesecniRezultatRow.HtradjOgrevanaKlet;
            }
            if (mesecniRezultatRow.IsHtradjNeogrevanaKletNull())
            {
                htradjNeogrevanaKlet = 0.0;
            }
            else
            {
                htradjNeogrevanaKlet = mesecniRezultatRow.HtradjNeogrevanaKlet;
            }
            if (mesecniRezultatRow.IsHtradjNull())
            {
                htradj = 0.0;
            }
            else
            {
                htradj = mesecniRezultatRow.Htradj;
            }
            // The btr columns use lower-case names in the typed row too, so the null tests are
            // IsbtrDNull and the like.
            if (mesecniRezultatRow.IsbtrDNull())
            {
                _btrD = 0.0;
            }
            else
            {
                _btrD = mesecniRezultatRow.btrD;
            }
            if (mesecniRezultatRow.IsbtrgNull())
            {
                _btrg = 0.0;
            }
            else
            {
                _btrg = mesecniRezultatRow.btrg;
            }
            if (mesecniRezultatRow.IsbtrUNull())
            {
                _btrU = 0.0;
            }
            else
            {
                _btrU = mesecniRezultatRow.btrU;
            }
            if (mesecniRezultatRow.IsbtrANull())
            {
                _btrA = 0.0;
            }
            else
            {
                _btrA = mesecniRezultatRow.btrA;
            }
            if (mesecniRezultatRow.IsHveadjNull())
            {
                hveadj = 0.0;
            }
            else
            {
                hveadj = mesecniRezultatRow.Hveadj;
            }
            if (mesecniRezultatRow.IsHveadjMetodaANull())
            {
                hveadjMetodaA = 0.0;
            }
            else
            {
                hveadjMetodaA = mesecniRezultatRow.HveadjMetodaA;
            }
            if (mesecniRezultatRow.IsHveadjMetodaBNull())
            {
                hveadjMetodaB = 0.0;
            }
            else
            {
                hveadjMetodaB = mesecniRezultatRow.HveadjMetodaB;
            }
            // The QHtr part columns load here, after Hveadj and its MetodaA and MetodaB variants,
            // followed by the QCtr parts.
            if (mesecniRezultatRow.IsQHtrOvojStavbeNull())
            {
                qHtrOvojStavbe = 0.0;
            }
            else
            {
                qHtrOvojStavbe = mesecniRezultatRow.QHtrOvojStavbe;
            }
            if (mesecniRezultatRow.IsQHtrLinijskiToplotniMostoviNull())
            {
                qHtrLinijskiToplotniMostovi = 0.0;
            }
            else
            {
                qHtrLinijskiToplotniMostovi = mesecniRezultatRow.QHtrLinijskiToplotniMostovi;
            }
            if (mesecniRezultatRow.IsQHtrTockovniToplotniMostoviNull())
            {
                qHtrTockovniToplotniMostovi = 0.0;
            }
            else
            {
                qHtrTockovniToplotniMostovi = mesecniRezultatRow.QHtrTockovniToplotniMostovi;
            }
            if (mesecniRezultatRow.IsQHtrTlaDvignjenaNadTerenNull())
            {
                qHtrTlaDvignjenaNadTeren = 0.0;
            }
            else
            {
                qHtrTlaDvignjenaNadTeren = mesecniRezultatRow.QHtrTlaDvignjenaNadTeren;
            }
            if (mesecniRezultatRow.IsQHtrOgrevanaKletNull())
            {
                qHtrOgrevanaKlet = 0.0;
            }
            else
            {
                qHtrOgrevanaKlet = mesecniRezultatRow.QHtrOgrevanaKlet;
            }
            if (mesecniRezultatRow.IsQHtrNeogrevanaKletNull())
            {
                qHtrNeogrevanaKlet = 0.0;
            }
            else
            {
                qHtrNeogrevanaKlet = mesecniRezultatRow.QHtrNeogrevanaKlet;
            }
            if (mesecniRezultatRow.IsQCtrOvojStavbeNull())
            {
                qCtrOvojStavbe = 0.0;
            }
            else
            {
                qCtrOvojStavbe = mesecniRezultatRow.QCtrOvojStavbe;
            }
            if (mesecniRezultatRow.IsQCtrLinijskiToplotniMostoviNull())
            {
                qCtrLinijskiToplotniMostovi = 0.0;
            }
            else
            {
                qCtrLinijskiToplotniMostovi = mesecniRezultatRow.QCtrLinijskiToplotniMostovi;
            }
            if (mesecniRezultatRow.IsQCtrTockovniToplotniMostoviNull())
            {
                qCtrTockovniToplotniMostovi = 0.0;
            }
            else
            {
                qCtrTockovniToplotniMostovi = mesecniRezultatRow.QCtrTockovniToplotniMostovi;
            }
            if (mesecniRezultatRow.IsQCtrTlaDvignjenaNadTerenNull())
            {
                qCtrTlaDvignjenaNadTeren = 0.0;
            }
            else
            {
                qCtrTlaDvignjenaNadTeren = mesecniRezultatRow.QCtrTlaDvignjenaNadTeren;
            }
            if (mesecniRezultatRow.IsQCtrOgrevanaKletNull())
            {
                qCtrOgrevanaKlet = 0.0;
            }
            else
            {
                qCtrOgrevanaKlet = mesecniRezultatRow.QCtrOgrevanaKlet;
            }
            if (mesecniRezultatRow.IsQCtrNeogrevanaKletNull())
            {
                qCtrNeogrevanaKlet = 0.0;
            }
            else
            {
                qCtrNeogrevanaKlet = mesecniRezultatRow.QCtrNeogrevanaKlet;
            }
            // The three emission columns load independently. A null per-area or per-volume value
            // becomes 0.0 even when EmisijeCO2 is non-zero.
            if (mesecniRezultatRow.IsEmisijeCO2Null())
            {
                emisijeCO2 = 0.0;
            }
            else
            {
                emisijeCO2 = mesecniRezultatRow.EmisijeCO2;
            }
            if (mesecniRezultatRow.IsEmisijeCO2NaEnotoUporabnePovrsineNull())
            {
                emisijeCO2NaEnotoUporabnePovrsine = 0.0;
            }
            else
            {
                emisijeCO2NaEnotoUporabnePovrsine = mesecniRezultatRow.EmisijeCO2NaEnotoUporabnePovrsine;
            }
            if (mesecniRezultatRow.IsEmisijeCO2NaEnotoOgrevaneProstornineNull())
            {
                emisijeCO2NaEnotoOgrevaneProstornine = 0.0;
            }
            else
            {
                emisijeCO2NaEnotoOgrevaneProstornine = mesecniRezultatRow.EmisijeCO2NaEnotoOgrevaneProstornine;
            }
            if (mesecniRezultatRow.IsKolicinaEnergentaNull())
            {
                kolicinaEnergenta = 0.0;
            }
            else
            {
                kolicinaEnergenta = mesecniRezultatRow.KolicinaEnergenta;
            }
            if (mesecniRezultatRow.IsWlightNull())
            {
                wlight = 0.0;
            }
            else
            {
                wlight = mesecniRezultatRow.Wlight;
            }
            if (mesecniRezultatRow.IsQfhQfwNull())
            {
                qfhQfw = 0.0;
            }
            else
            {
                qfhQfw = mesecniRezultatRow.QfhQfw;
            }
            if (mesecniRezultatRow.IsQpNull())
            {
                qp = 0.0;
            }
            else
            {
                qp = mesecniRezultatRow.Qp;
            }
            //========================
            //======= Maks. vrednosti
            //========================
            if (mesecniRezultatRow.IsFiVTMaxNull())
            {
                // The Max columns load with the same 0.0 default. A month whose row has no Max
                // values therefore reports 0.0 maxima beside possibly non-zero plain values.
                fiVTMax = 0.0;
            }
            else
            {
                fiVTMax = mesecniRezultatRow.FiVTMax;
            }
            if (mesecniRezultatRow.IsFiVVMaxNull())
            {
                fiVVMax = 0.0;
            }
            else
            {
                fiVVMax = mesecniRezultatRow.FiVVMax;
            }
            if (mesecniRezultatRow.IsFiVLMaxNull())
            {
                fiVLMax = 0.0;
            }
            else
            {
                fiVLMax = mesecniRezultatRow.FiVLMax;
            }
            if (mesecniRezultatRow.IsUmMaxNull())
            {
                umMax = 0.0;
            }
            else
            {
                umMax = mesecniRezultatRow.UmMax;
            }
            if (mesecniRezultatRow.IsFiVCMaxNull())
            {
                fiVCMax = 0.0;
            }
            else
            {
                fiVCMax = mesecniRezultatRow.FiVCMax;
            }
            if (mesecniRezultatRow.IsPVHMaxNull())
            {
                pVHMax = 0.0;
            }
            else
            {
                pVHMax = mesecniRezultatRow.PVHMax;
            }
            if (mesecniRezultatRow.IsPVCeMaxNull())
            {
                pVCeMax = 0.0;
            }
            else
            {
                pVCeMax = mesecniRezultatRow.PVCeMax;
            }
            //=========================
            if (mesecniRezultatRow.IsFiVTNull())
            {
                // The plain counterparts of the Max values follow, then QPE, QE, the split
                // emissions and the price.
                fiVT = 0.0;
            }
            else
            {
                fiVT = mesecniRezultatRow.FiVT;
            }
            if (mesecniRezultatRow.IsFiVVNull())
            {
                fiVV = 0.0;
            }
            else
            {
                fiVV = mesecniRezultatRow.FiVV;
            }
            if (mesecniRezultatRow.IsFiVLNull())
            {
                fiVL = 0.0;
            }
            else
            {
                fiVL = mesecniRezultatRow.FiVL;
            }
            if (mesecniRezultatRow.IsUmNull())
            {
                um = 0.0;
            }
            else
            {
                um = mesecniRezultatRow.Um;
            }
            if (mesecniRezultatRow.IsFiVCNull())
            {
                fiVC = 0.0;
            }
            else
            {
                fiVC = mesecniRezultatRow.FiVC;
            }
            if (mesecniRezultatRow.IsPVHNull())
            {
                pVH = 0.0;
            }
            else
            {
                pVH = mesecniRezultatRow.PVH;
            }
            if (mesecniRezultatRow.IsPVCeNull())
            {
                pVCe = 0.0;
            }
            else
            {
                pVCe = mesecniRezultatRow.PVCe;
            }
            if (mesecniRezultatRow.IsQPENull())
            {
                qPE = 0.0;
            }
            else
            {
                qPE = mesecniRezultatRow.QPE;
            }
            if (mesecniRezultatRow.IsQHPENull())
            {
                qHPE = 0.0;
            }
            else
            {
                qHPE = mesecniRezultatRow.QHPE;
            }
            if (mesecniRezultatRow.IsQCPENull())
            {
                qCPE = 0.0;
            }
            else
            {
                qCPE = mesecniRezultatRow.QCPE;
            }
            if (mesecniRezultatRow.IsQEPENull())
            {
                qEPE = 0.0;
            }
            else
            {
                qEPE = mesecniRezultatRow.QEPE;
            }
            if (mesecniRezultatRow.IsQENull())
            {
                qE = 0.0;
            }
            else
            {
                qE = mesecniRezultatRow.QE;
            }
            if (mesecniRezultatRow.IsEmisijeCO2HNull())
            {
                emisijeCO2H = 0.0;
            }
            else
            {
                emisijeCO2H = mesecniRezultatRow.EmisijeCO2H;
            }
            if (mesecniRezultatRow.IsEmisijeCO2CNull())
            {
                emisijeCO2C = 0.0;
            }
            else
            {
                emisijeCO2C = mesecniRezultatRow.EmisijeCO2C;
            }
            if (mesecniRezultatRow.IsEmisijeCO2ENull())
            {
                emisijeCO2E = 0.0;
            }
            else
            {
                emisijeCO2E = mesecniRezultatRow.EmisijeCO2E;
            }
            // CenaEnergentov is read here, late in the load, although the save writes it early.
            // Only the column name links the two.
            if (mesecniRezultatRow.IsCenaEnergentovNull())
            {
                cenaEnergentov = 0.0;
            }
            else
            {
                cenaEnergentov = mesecniRezultatRow.CenaEnergentov;
            }
            // The Au columns load as a block, in the same order as the Au fields are declared.
            if (mesecniRezultatRow.IsQfhAuNull())
            {
                qfhAu = 0.0;
            }
            else
            {
                qfhAu = mesecniRezultatRow.QfhAu;
            }
            if (mesecniRezultatRow.IsQfcAuNull())
            {
                qfcAu = 0.0;
            }
            else
            {
                qfcAu = mesecniRezultatRow.QfcAu;
            }
            if (mesecniRezultatRow.IsQfVAuNull())
            {
                qfVAu = 0.0;
            }
            else
            {
                qfVAu = mesecniRezultatRow.QfVAu;
            }
            if (mesecniRezultatRow.IsQfstAuNull())
            {
                qfstAu = 0.0;
            }
            else
            {
                qfstAu = mesecniRezultatRow.QfstAu;
            }
            if (mesecniRezultatRow.IsQfwAuNull())
            {
                qfwAu = 0.0;
            }
            else
            {
                qfwAu = mesecniRezultatRow.QfwAu;
            }
            if (mesecniRezultatRow.IsQflAuNull())
            {
                qflAu = 0.0;
            }
            else
            {
                qflAu = mesecniRezultatRow.QflAu;
            }
            if (mesecniRezultatRow.IsQfauxAuNull())
            {
                qfauxAu = 0.0;
            }
            else
            {
                qfauxAu = mesecniRezultatRow.QfauxAu;
            }
            if (mesecniRezultatRow.IsQPVNull())
            {
                qPV = 0.0;
            }
            else
            {
                qPV = mesecniRezultatRow.QPV;
            }
            if (mesecniRezultatRow.IsQfPVNull())
            {
                qfPV = 0.0;
            }
            else
            {
                qfPV = mesecniRezultatRow.QfPV;
            }
            // The Tokovi and Podrobno columns load next to each other for QHint and QCint, in that
            // order.
            if (mesecniRezultatRow.IsQHint13790TokoviNull())
            {
                qHint13790Tokovi = 0.0;
            }
            else
            {
                qHint13790Tokovi = mesecniRezultatRow.QHint13790Tokovi;
            }
            if (mesecniRezultatRow.IsQCint13790TokoviNull())
            {
                qCint13790Tokovi = 0.0;
            }
            else
            {
                qCint13790Tokovi = mesecniRezultatRow.QCint13790Tokovi;
            }
            if (mesecniRezultatRow.IsQHint13790PodrobnoNull())
            {
                qHint13790Podrobno = 0.0;
            }
            else
            {
                qHint13790Podrobno = mesecniRezultatRow.QHint13790Podrobno;
            }
            if (mesecniRezultatRow.IsQCint13790PodrobnoNull())
            {
                qCint13790Podrobno = 0.0;
            }
            else
            {
                qCint13790Podrobno = mesecniRezultatRow.QCint13790Podrobno;
            }
            if (mesecniRezultatRow.IsQfDONull())
            {
                qfDO = 0.0;
            }
            else
            {
                qfDO = mesecniRezultatRow.QfDO;
            }
            if (mesecniRezultatRow.IsQfDOhNull())
            {
                qfDOh = 0.0;
            }
            else
            {
                qfDOh = mesecniRezultatRow.QfDOh;
            }
            if (mesecniRezultatRow.IsQfDOwNull())
            {
                qfDOw = 0.0;
            }
            else
            {
                qfDOw = mesecniRezultatRow.QfDOw;
            }
            if (mesecniRezultatRow.IsQfDOlNull())
            {
                qfDOl = 0.0;
            }
            else
            {
                qfDOl = mesecniRezultatRow.QfDOl;
            }

            // The QfSPTE columns load in declaration order, including the upper-case QfSPTEE.
            if (mesecniRezultatRow.IsQfSPTENull())
            {
                qfSPTE = 0.0;
            }
            else
            {
                qfSPTE = mesecniRezultatRow.QfSPTE;
            }

            if (mesecniRezultatRow.IsQfSPTEhNull())
            {
                qfSPTEh = 0.0;
            }
            else
            {
                qfSPTEh = mesecniRezultatRow.QfSPTEh;
            }

            if (mesecniRezultatRow.IsQfSPTEwNull())
            {
                qfSPTEw = 0.0;
            }
            else
            {
                qfSPTEw = mesecniRezultatRow.QfSPTEw;
            }

            if (mesecniRezultatRow.IsQfSPTEENull())
            {
                qfSPTEE = 0.0;
            }
            else
            {
                qfSPTEE = mesecniRezultatRow.QfSPTEE;
            }

            if (mesecniRezultatRow.IsQfSPTElNull())
            {
                qfSPTEl = 0.0;
            }
            else
            {
                qfSPTEl = mesecniRezultatRow.QfSPTEl;
            }

            if (mesecniRezultatRow.IsQfGTENull())
            {
                qfGTE = 0.0;
            }
            else
            {
                qfGTE = mesecniRezultatRow.QfGTE;
            }

            if (mesecniRezultatRow.IsQfGTEhNull())
            {
                qfGTEh = 0.0;
            }
            else
            {
                qfGTEh = mesecniRezultatRow.QfGTEh;
            }

            if (mesecniRezultatRow.IsQfGTEwNull())
            {
                qfGTEw = 0.0;
            }
            else
            {
                qfGTEw = mesecniRezultatRow.QfGTEw;
            }

            // The last null test in the load. Every backing field declared above, except the two
            // eta fields, has now been set.
            if (mesecniRezultatRow.IsQfGTElNull())
            {
                qfGTEl = 0.0;
            }
            else
            {
                qfGTEl = mesecniRezultatRow.QfGTEl;
            }
        }
        /// <summary>
        /// Writes each backing field into the row unconditionally, including zeros that came from
        /// null columns. After a save, no column handled here is null any more.
        /// </summary>
        private void InternalSaveToRow()
        {
            // RezultatID is written back too, so a value changed through the RezultatID setter
            // changes the row's RezultatID column.
            mesecniRezultatRow.RezultatID = rezultatID;
            mesecniRezultatRow.ProjektID = projektID;
            // Writes the loaded MesecID, so a null that was read as 1 is stored as 1.
            mesecniRezultatRow.MesecID = mesecID;
            mesecniRezultatRow.ZacetekOgrevanjaVMesecu = zacetekOgrevanjaVMesecu;
            mesecniRezultatRow.KonecOgrevanjaVMesecu = konecOgrevanjaVMesecu;
            mesecniRezultatRow.DniOgrevanja = dniOgrevanja;
            mesecniRezultatRow.Dni = dni;
            mesecniRezultatRow.PrimankljajDD = primankljajDD;
            // QHnd and QCnd are written before the other Q values. The order has no effect because
            // each assignment targets a named column.
            mesecniRezultatRow.QHnd = qHnd;
            mesecniRezultatRow.QCnd = qCnd;
            mesecniRezultatRow.QHht = qHht;
            mesecniRezultatRow.QHgn = qHgn;
            mesecniRezultatRow.QCgn = qCgn;
            mesecniRezultatRow.QCht = qCht;
            mesecniRezultatRow.QHtr = qHtr;
            mesecniRezultatRow.QHve = qHve;
            mesecniRezultatRow.QHint = qHint;
            mesecniRezultatRow.QHsol = qHsol;
            mesecniRezultatRow.QCtr = qCtr;
            mesecniRezultatRow.QCve = qCve;
            mesecniRezultatRow.QCint = qCint;
            mesecniRezultatRow.QCsol = qCsol;
            mesecniRezultatRow.QHveMetodaA = qHveMetodaA;
            mesecniRezultatRow.QHveMetodaB = qHveMetodaB;
            mesecniRezultatRow.QCveMetodaA = qCveMetodaA;
            mesecniRezultatRow.QCveMetodaB = qCveMetodaB;
            mesecniRezultatRow.QHintMetodaA = qHintMetodaA;
            mesecniRezultatRow.QHintMetodaB = qHintMetodaB;
            mesecniRezultatRow.QCintMetodaA = qCintMetodaA;
            mesecniRezultatRow.QCintMetodaB = qCintMetodaB;
            // HD, Hg, HU and HA, then the Htradj parts, the Htradj total and the btr values, all
            // copied exactly as held in memory.
            mesecniRezultatRow.HD = hD;
            mesecniRezultatRow.Hg = hg;
            mesecniRezultatRow.HU = hU;
            mesecniRezultatRow.HA = hA;
            mesecniRezultatRow.HtradjOvojStavbe = htradjOvojStavbe;
            mesecniRezultatRow.HtradjLinijskiToplotniMostovi = htradjLinijskiToplotniMostovi;
            mesecniRezultatRow.HtradjTockovniToplotniMostovi = htradjTockovniToplotniMostovi;
            mesecniRezultatRow.HtradjTlaDvignjenaNadTeren = htradjTlaDvignjenaNadTeren;
            mesecniRezultatRow.HtradjTlaNaTerenu = htradjTlaNaTerenu;
            mesecniRezultatRow.HtradjOgrevanaKlet = htradjOgrevanaKlet;
            mesecniRezultatRow.HtradjNeogrevanaKlet = htradjNeogrevanaKlet;
            mesecniRezultatRow.Htradj = htradj;
            mesecniRezultatRow.btrD = _btrD;
            mesecniRezultatRow.btrg = _btrg;
            mesecniRezultatRow.btrU = _btrU;
            mesecniRezultatRow.btrA = _btrA;
            mesecniRezultatRow.Hveadj = hveadj;
            mesecniRezultatRow.HveadjMetodaA = hveadjMetodaA;
            mesecniRezultatRow.HveadjMetodaB = hveadjMetodaB;
            mesecniRezultatRow.QHtrOvojStavbe = qHtrOvojStavbe;
            mesecniRezultatRow.QHtrLinijskiToplotniMostovi = qHtrLinijskiToplotniMostovi;
            mesecniRezultatRow.QHtrTockovniToplotniMostovi = qHtrTockovniToplotniMostovi;
            mesecniRezultatRow.QHtrTlaDvignjenaNadTeren = qHtrTlaDvignjenaNadTeren;
            mesecniRezultatRow.QHtrOgrevanaKlet = qHtrOgrevanaKlet;
            mesecniRezultatRow.QHtrNeogrevanaKlet = qHtrNeogrevanaKlet;
            mesecniRezultatRow.QCtrOvojStavbe = qCtrOvojStavbe;
            mesecniRezultatRow.QCtrLinijskiToplotniMostovi = qCtrLinijskiToplotniMostovi;
            mesecniRezultatRow.QCtrTockovniToplotniMostovi = qCtrTockovniToplotniMostovi;
            mesecniRezultatRow.QCtrTlaDvignjenaNadTeren = qCtrTlaDvignjenaNadTeren;
            mesecniRezultatRow.QCtrOgrevanaKlet = qCtrOgrevanaKlet;
            mesecniRezultatRow.QCtrNeogrevanaKlet = qCtrNeogrevanaKlet;
            // The Ql to Qp block comes after the QCtr parts here, while the load reads it first.
            // Again only the column names matter.
            mesecniRezultatRow.Ql = ql;
            mesecniRezultatRow.Qt = qt;
            mesecniRezultatRow.Qv = qv;
            mesecniRezultatRow.Qi = qi;
            mesecniRezultatRow.QiA = qiA;
            mesecniRezultatRow.QiB = qiB;
            mesecniRezultatRow.Qs = qs;
            mesecniRezultatRow.NiH = niH;
            mesecniRezultatRow.Qgh = qgh;
            mesecniRezultatRow.Qlh = qlh;
            mesecniRezultatRow.Qf = qf;
            mesecniRezultatRow.Qfhskupni = qfhskupni;
            mesecniRezultatRow.Qhf = qhf;
            mesecniRezultatRow.QhZvezdicaf = qhZvezdicaf;
            mesecniRezultatRow.Qfcskupni = qfcskupni;
            mesecniRezultatRow.Qcf = qcf;
            mesecniRezultatRow.QcZvezdicaf = qcZvezdicaf;
            mesecniRezultatRow.QfV = qfV;
            mesecniRezultatRow.Qvaux = qvaux;
            mesecniRezultatRow.Qfst = qfst;
            mesecniRezultatRow.QstZvezdicaf = qstZvezdicaf;
            mesecniRezultatRow.Qfw = qfw;
            mesecniRezultatRow.Qwf = qwf;
            mesecniRezultatRow.Qhoutg = qhoutg;
            mesecniRezultatRow.QhZvezdicaoutg = qhZvezdicaoutg;
            mesecniRezultatRow.Qcoutg = qcoutg;
            mesecniRezultatRow.QcZvezdicaoutg = qcZvezdicaoutg;
            mesecniRezultatRow.Qwoutg = qwoutg;
            mesecniRezultatRow.Qfh = qfh;
            mesecniRezultatRow.Qhaux = qhaux;
            mesecniRezultatRow.QhZvezdicaaux = qhZvezdicaaux;
            mesecniRezultatRow.Qfc = qfc;
            mesecniRezultatRow.Qcaux = qcaux;
            mesecniRezultatRow.QcZvezdicaaux = qcZvezdicaaux;
            mesecniRezultatRow.Qstaux = qstaux;
            mesecniRezultatRow.Qwaux = qwaux;
            mesecniRezultatRow.Qfl = qfl;
            mesecniRezultatRow.Qlf = qlf;
            mesecniRezultatRow.Qlaux = qlaux;
            mesecniRezultatRow.Qfaux = qfaux;
            mesecniRezultatRow.QstZvezdicaaux = qstZvezdicaaux;
            mesecniRezultatRow.Qrhh = qrhh;
            mesecniRezultatRow.Qrwh = qrwh;
            mesecniRezultatRow.Qth = qth;
            mesecniRezultatRow.Qtc = qtc;
            mesecniRezultatRow.Qrww = qrww;
            mesecniRezultatRow.Qtw = qtw;
            mesecniRezultatRow.QfcZvezdica = qfcZvezdica;
            mesecniRezultatRow.QfhZvezdica = qfhZvezdica;
            mesecniRezultatRow.EmisijeCO2 = emisijeCO2;
            mesecniRezultatRow.EmisijeCO2NaEnotoUporabnePovrsine = emisijeCO2NaEnotoUporabnePovrsine;
            mesecniRezultatRow.EmisijeCO2NaEnotoOgrevaneProstornine = emisijeCO2NaEnotoOgrevaneProstornine;
            // The price is written here with the first block, just before KolicinaEnergenta.
            mesecniRezultatRow.CenaEnergentov = cenaEnergentov;
            mesecniRezultatRow.KolicinaEnergenta = kolicinaEnergenta;
            mesecniRezultatRow.Wlight = wlight;
            mesecniRezultatRow.QfhQfw = qfhQfw;
            mesecniRezultatRow.Qp = qp;
            
            //===================
            // Maks. vrednosti
            //===================
            mesecniRezultatRow.FiVTMax = fiVTMax;
            // The rest of the Max group follows FiVTMax. These fields are written only in this
            // group, not mixed with their plain counterparts.
            mesecniRezultatRow.FiVVMax = fiVVMax;
            mesecniRezultatRow.FiVLMax = fiVLMax;
            mesecniRezultatRow.UmMax = umMax;
            mesecniRezultatRow.FiVCMax = fiVCMax;
            mesecniRezultatRow.PVHMax = pVHMax;
            mesecniRezultatRow.PVCeMax = pVCeMax;
            //===================
            mesecniRezultatRow.FiVT = fiVT;
            // The plain counterparts follow the Max group, then QPE and the other values in load
            // order.
            mesecniRezultatRow.FiVV = fiVV;
            mesecniRezultatRow.FiVL = fiVL;
            mesecniRezultatRow.Um = um;
            mesecniRezultatRow.FiVC = fiVC;
            mesecniRezultatRow.PVH = pVH;
            mesecniRezultatRow.PVCe = pVCe;
            mesecniRezultatRow.QPE = qPE;
            mesecniRezultatRow.QHPE = qHPE;
            mesecniRezultatRow.QCPE = qCPE;
            mesecniRezultatRow.QEPE = qEPE;
            mesecniRezultatRow.QE = qE;
            mesecniRezultatRow.EmisijeCO2H = emisijeCO2H;
            mesecniRezultatRow.EmisijeCO2C = emisijeCO2C;
            mesecniRezultatRow.EmisijeCO2E = emisijeCO2E;
            // The Au group is saved together, in declaration order.
            mesecniRezultatRow.QfhAu = qfhAu;
            mesecniRezultatRow.QfcAu = qfcAu;
            mesecniRezultatRow.QfVAu = qfVAu;
            mesecniRezultatRow.QfstAu = qfstAu;
            mesecniRezultatRow.QfwAu = qfwAu;
            mesecniRezultatRow.QflAu = qflAu;
            mesecniRezultatRow.QfauxAu = qfauxAu;
            mesecniRezultatRow.QPV = qPV;
            mesecniRezultatRow.QfPV = qfPV;
            mesecniRezultatRow.QHint13790Tokovi = qHint13790Tokovi;
            mesecniRezultatRow.QCint13790Tokovi = qCint13790Tokovi;
            mesecniRezultatRow.QHint13790Podrobno = qHint13790Podrobno;
            mesecniRezultatRow.QCint13790Podrobno = qCint13790Podrobno;
            mesecniRezultatRow.QfDO = qfDO;
            mesecniRezultatRow.QfDOh = qfDOh;
            mesecniRezultatRow.QfDOw = qfDOw;
            mesecniRezultatRow.QfDOl = qfDOl;
            mesecniRezultatRow.QfSPTE = qfSPTE;
            mesecniRezultatRow.QfSPTEh = qfSPTEh;
            mesecniRezultatRow.QfSPTEw = qfSPTEw;
            mesecniRezultatRow.QfSPTEE = qfSPTEE;
            mesecniRezultatRow.QfSPTEl = qfSPTEl;
            mesecniRezultatRow.QfGTE = qfGTE;
            mesecniRezultatRow.QfGTEh = qfGTEh;
            mesecniRezultatRow.QfGTEw = qfGTEw;
            // Last assignment. Clearing Modified is left to SaveToRow, which calls this method.
            mesecniRezultatRow.QfGTEl = qfGTEl;
        }
        
        /// <summary>
        /// Builds one MesecniRezultatProjekta element in parentElement's document, adds one child
        /// per value in a fixed order, and appends the finished element to parentElement last.
        /// </summary>
        protected void InternalExportToXML(XmlElement parentElement)
        {
            // Created through OwnerDocument, so the new nodes belong to the same document as
            // parentElement. XmlNode.AppendChild rejects nodes created by a different XmlDocument.
            XmlElement mrp = parentElement.OwnerDocument.CreateElement("MesecniRezultatProjekta");
            // One variable is reused for every child. Each step creates a fresh element before
            // appending, so earlier children are not overwritten.
            XmlElement subElement = null;
            subElement = mrp.OwnerDocument.CreateElement("RezultatID");
            // -1 means no id here: the RezultatID element is still added but left empty. Example:
            // RezultatID 42 exports <RezultatID>42</RezultatID>, while -1 exports an empty
            // RezultatID element.
            if (RezultatID != -1)
            {
                subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(RezultatID)));
            }
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("ProjektID");
            // Same -1 rule as RezultatID, so ProjektID is exported as an empty element when it is
            // -1.
            if (ProjektID != -1)
            {
                subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(ProjektID)));
            }
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("MesecID");
            // MesecID uses the same -1 rule. The null-row default of 1 never triggers it.
            if (MesecID != -1)
            {
                subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(MesecID)));
            }
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("ZacetekOgrevanjaVMesecu");
            // The start and end values are bytes and are exported without any sentinel check.
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(ZacetekOgrevanjaVMesecu)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("KonecOgrevanjaVMesecu");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(KonecOgrevanjaVMesecu)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("DniOgrevanja");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(DniOgrevanja)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("Dni");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(Dni)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("PrimankljajDD");
            // Doubles go through XmlConvert.ToString, which uses the invariant culture, so 1234.5
            // is written as "1234.5" whatever the machine's decimal separator. Infinities and NaN
            // come out as "INF", "-INF" and "NaN".
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(PrimankljajDD)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("Ql");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(Ql)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("Qt");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qt)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("Qv");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qv)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("Qi");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qi)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QiA");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QiA)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QiB");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QiB)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("Qs");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qs)));
            mrp.AppendChild(subElement);
            
            // GamaH and GamaC are computed at this point from the current QHgn, QHht, QCgn and
            // QCht and the project's TipIzracunaID. They exist only in the XML, not in the row. A
            // null Projekt throws here, and since mrp is not yet attached, parentElement is left
            // unchanged.
            subElement = mrp.OwnerDocument.CreateElement("GamaH");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(GamaH)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("GamaC");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(GamaC)));
            mrp.AppendChild(subElement);
            // NiH follows the two computed ratios and resumes the stored values in declaration
            // order.
            subElement = mrp.OwnerDocument.CreateElement("NiH");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(NiH)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("Qgh");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qgh)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("Qlh");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qlh)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QCtr");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QCtr)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QCnd");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QCnd)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("Qf");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qf)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("Qfhskupni");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qfhskupni)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("Qhf");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qhf)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QhZvezdicaf");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QhZvezdicaf)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("Qfcskupni");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qfcskupni)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("Qcf");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qcf)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QcZvezdicaf");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QcZvezdicaf)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QfV");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QfV)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("Qvaux");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qvaux)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("Qfst");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qfst)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QstZvezdicaf");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QstZvezdicaf)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("Qfw");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qfw)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("Qwf");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qwf)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("Qhoutg");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qhoutg)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QhZvezdicaoutg");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QhZvezdicaoutg)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("Qcoutg");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qcoutg)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QcZvezdicaoutg");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QcZvezdicaoutg)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("Qwoutg");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qwoutg)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("Qfh");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qfh)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("Qhaux");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qhaux)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QhZvezdicaaux");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QhZvezdicaaux)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("Qfc");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qfc)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("Qcaux");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qcaux)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QcZvezdicaaux");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QcZvezdicaaux)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("Qstaux");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qstaux)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("Qwaux");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qwaux)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("Qfl");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qfl)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("Qlf");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qlf)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("Qlaux");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qlaux)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("Qfaux");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qfaux)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QstZvezdicaaux");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QstZvezdicaaux)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("Qrhh");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qrhh)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("Qrwh");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qrwh)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("Qth");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qth)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("Qtc");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qtc)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("Qrww");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qrww)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("Qtw");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qtw)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QfcZvezdica");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QfcZvezdica)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QfhZvezdica");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QfhZvezdica)));
            mrp.AppendChild(subElement);
            // QHnd is exported here, after QfhZvezdica, matching its declaration position rather
            // than its early position in the save.
            subElement = mrp.OwnerDocument.CreateElement("QHnd");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QHnd)));
            mrp.AppendChild(subElement);
            // QHht, QHgn, QCgn and QCht are exported as stored values in addition to the ratios
            // computed from them above.
            subElement = mrp.OwnerDocument.CreateElement("QHht");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QHht)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QHgn");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QHgn)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QCgn");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QCgn)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QCht");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QCht)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QHtr");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QHtr)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QHve");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QHve)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QHint");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QHint)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QHsol");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QHsol)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QCve");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QCve)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QCint");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QCint)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QCsol");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QCsol)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QHveMetodaA");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QHveMetodaA)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QHveMetodaB");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QHveMetodaB)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QCveMetodaA");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QCveMetodaA)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QCveMetodaB");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QCveMetodaB)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QHintMetodaA");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QHintMetodaA)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QHintMetodaB");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QHintMetodaB)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QCintMetodaA");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QCintMetodaA)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QCintMetodaB");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QCintMetodaB)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("HD");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(HD)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("Hg");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(Hg)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("HU");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(HU)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("HA");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(HA)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("HtradjOvojStavbe");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(HtradjOvojStavbe)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("HtradjLinijskiToplotniMostovi");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(HtradjLinijskiToplotniMostovi)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("HtradjTockovniToplotniMostovi");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(HtradjTockovniToplotniMostovi)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("HtradjTlaDvignjenaNadTeren");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(HtradjTlaDvignjenaNadTeren)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("HtradjTlaNaTerenu");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(HtradjTlaNaTerenu)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("HtradjOgrevanaKlet");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(HtradjOgrevanaKlet)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("HtradjNeogrevanaKlet");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(HtradjNeogrevanaKlet)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("Htradj");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(Htradj)));
            mrp.AppendChild(subElement);
            // The btr values are exported under their lower-case names, matching the public
            // property names.
            subElement = mrp.OwnerDocument.CreateElement("btrD");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(btrD)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("btrg");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(btrg)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("btrU");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(btrU)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("btrA");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(btrA)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("Hveadj");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(Hveadj)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("HveadjMetodaA");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(HveadjMetodaA)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("HveadjMetodaB");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(HveadjMetodaB)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QHtrOvojStavbe");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QHtrOvojStavbe)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QHtrLinijskiToplotniMostovi");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QHtrLinijskiToplotniMostovi)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QHtrTockovniToplotniMostovi");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QHtrTockovniToplotniMostovi)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QHtrTlaDvignjenaNadTeren");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QHtrTlaDvignjenaNadTeren)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QHtrOgrevanaKlet");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QHtrOgrevanaKlet)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QHtrNeogrevanaKlet");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QHtrNeogrevanaKlet)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QCtrOvojStavbe");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QCtrOvojStavbe)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QCtrLinijskiToplotniMostovi");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QCtrLinijskiToplotniMostovi)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QCtrTockovniToplotniMostovi");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QCtrTockovniToplotniMostovi)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QCtrTlaDvignjenaNadTeren");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QCtrTlaDvignjenaNadTeren)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QCtrOgrevanaKlet");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QCtrOgrevanaKlet)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QCtrNeogrevanaKlet");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QCtrNeogrevanaKlet)));
            mrp.AppendChild(subElement);
            // The emission totals and per-unit values are exported as stored, with no
            // recomputation.
            subElement = mrp.OwnerDocument.CreateElement("EmisijeCO2");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(EmisijeCO2)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("EmisijeCO2NaEnotoUporabnePovrsine");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(EmisijeCO2NaEnotoUporabnePovrsine)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("EmisijeCO2NaEnotoOgrevaneProstornine");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(EmisijeCO2NaEnotoOgrevaneProstornine)));
            mrp.AppendChild(subElement);
            // The price is exported just before KolicinaEnergenta, in the first block, unlike its
            // load position.
            subElement = mrp.OwnerDocument.CreateElement("CenaEnergentov");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(CenaEnergentov))); 
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("KolicinaEnergenta");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(KolicinaEnergenta)));           
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("Wlight");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(Wlight)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QfhQfw");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QfhQfw)));
            mrp.AppendChild(subElement);
            // Qp closes the first block of exported values.
            subElement = mrp.OwnerDocument.CreateElement("Qp");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qp)));
            mrp.AppendChild(subElement);
            
            //===================
            // Maks. vrednosti
            //===================
            subElement = mrp.OwnerDocument.CreateElement("FiVTMax");
            // The element names match the property names, so a reader of this XML can map each
            // child back through the string indexer.
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.FiVTMax)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("FiVVMax");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.FiVVMax)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("FiVLMax");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.FiVLMax)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("UmMax");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.UmMax)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("FiVCMax");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.FiVCMax)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("PVHMax");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.PVHMax)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("PVCeMax");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.PVCeMax)));
            mrp.AppendChild(subElement);
            //===================
            subElement = mrp.OwnerDocument.CreateElement("FiVT");
            // The plain counterparts of the Max values are exported after the Max group, mirroring
            // the save.
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(FiVT)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("FiVV");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(FiVV)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("FiVL");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(FiVL)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("Um");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(Um)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("FiVC");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(FiVC)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("PVH");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(PVH)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("PVCe");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(PVCe)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QPE");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QPE)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QHPE");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QHPE)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QCPE");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QCPE)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QEPE");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QEPE)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QE");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QE)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("EmisijeCO2H");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(EmisijeCO2H)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("EmisijeCO2C");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(EmisijeCO2C)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("EmisijeCO2E");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(EmisijeCO2E)));
            mrp.AppendChild(subElement);
            // The Au values are exported as a block after the split emissions.
            subElement = mrp.OwnerDocument.CreateElement("QfhAu");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QfhAu)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QfcAu");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QfcAu)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QfVAu");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QfVAu)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QfstAu");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QfstAu)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QfwAu");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QfwAu)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QflAu");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QflAu)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QfauxAu");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QfauxAu)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QPV");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QPV)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QfPV");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QfPV)));
            mrp.AppendChild(subElement);
            // The Tokovi and Podrobno values keep their names, digits included, as element names.
            subElement = mrp.OwnerDocument.CreateElement("QHint13790Tokovi");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QHint13790Tokovi)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QCint13790Tokovi");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QCint13790Tokovi)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QHint13790Podrobno");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QHint13790Podrobno)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QCint13790Podrobno");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QCint13790Podrobno)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QfDO");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QfDO)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QfDOh");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QfDOh)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QfDOw");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QfDOw)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QfDOl");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QfDOl)));
            mrp.AppendChild(subElement);
            // QfSPTEE is exported with its upper-case suffix, just as it is named in the row and
            // property.
            subElement = mrp.OwnerDocument.CreateElement("QfSPTE");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QfSPTE)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QfSPTEh");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QfSPTEh)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QfSPTEw");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QfSPTEw)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QfSPTEE");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QfSPTEE)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QfSPTEl");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QfSPTEl)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QfGTE");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QfGTE)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QfGTEh");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QfGTEh)));
            mrp.AppendChild(subElement);
            subElement = mrp.OwnerDocument.CreateElement("QfGTEw");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QfGTEw)));
            mrp.AppendChild(subElement);
            // QfGTEl is the last child. The order of children is the only structure a reader can
            // rely on besides the names.
            subElement = mrp.OwnerDocument.CreateElement("QfGTEl");
            subElement.AppendChild(mrp.OwnerDocument.CreateTextNode(XmlConvert.ToString(QfGTEl)));
            mrp.AppendChild(subElement);
            // Attached only after all children exist, so a failure above leaves parentElement
            // without a partial MesecniRezultatProjekta element. Calling the export twice appends
            // two sibling elements, and nothing removes an earlier one.
            parentElement.AppendChild(mrp);
        }
    }
}

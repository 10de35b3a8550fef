/*
 * Holds one set of numeric result values for the ToplotnaCrpalka element it is built with, and
 * moves them between a typed ProjektDataSet row, its own fields and an XML export. The constructor
 * keeps the row and calls the inherited LoadFromRow. InternalLoadFromRow copies each column into a
 * field, turning null columns into 0, or into 1 for ProjektID and MesecID. InternalSaveToRow
 * writes every field back unconditionally. The public setters in the Nova koda region assign
 * Modified by comparing the old and new value, while the load and save methods read and write the
 * fields directly and leave Modified alone. InternalExportToXML reads the values through the
 * properties and writes one child element per value under a new element, which it attaches to the
 * given parent at the very end.
 */
using Telnolio.DataSets;
using System.Windows.Forms;
using System.Xml;

namespace Telnolio.ProjektObjects
{
    /// <summary>
    /// Element, Modified, LoadFromRow and the InternalLoadFromRow, InternalSaveToRow and
    /// InternalExportToXML hooks overridden here are not declared in this class, so they come from
    /// MesecniRezultatElementa. The class itself only adds fields, properties and the row mapping.
    /// </summary>
    public class ToplotnaCrpalkaMesecniRezultat : MesecniRezultatElementa
    {

        /// <summary>
        /// Backing row for load and save. Both InternalLoadFromRow and InternalSaveToRow
        /// dereference it with no null check, so it must be set before either runs. Assigning a
        /// different row through the ToplotnaCrpalkaMesecniRezultatRow property does not reload the
        /// fields; until a load runs, the fields still hold the old row's values.
        /// </summary>
        private ProjektDataSet.ToplotnaCrpalkaMesecniRezultatiRow toplotnaCrpalkaMesecniRezultatRow;
        /// <summary>
        /// These five fields and their properties live only in memory. None of the load, save or
        /// export methods in this class reads or writes them, and their setters do not assign
        /// Modified. Changing Qp therefore neither marks the object modified nor reaches the row or
        /// the XML.
        /// </summary>
        private double qp;
        private double welektrika;
        private double qf;
        private double qfh;
        private double qfw;
     
        public ProjektDataSet.ToplotnaCrpalkaMesecniRezultatiRow ToplotnaCrpalkaMesecniRezultatRow
        {
            get { return toplotnaCrpalkaMesecniRezultatRow; }
            set { toplotnaCrpalkaMesecniRezultatRow = value; }
        }

        /// <summary>
        /// The cast uses "as", so the property returns null rather than throwing when Element is
        /// some other type. Callers that dereference it, such as ReloadID, need Element to really
        /// be a ToplotnaCrpalka.
        /// </summary>
        public ToplotnaCrpalka ToplotnaCrpalka
        {
            get { return Element as ToplotnaCrpalka; }
        }

        /// <summary>
        /// The row is stored before LoadFromRow is called. InternalLoadFromRow reads every value
        /// from this field, so it must already be set if loading reaches that override.
        /// base(element) runs first, so Element is already available while loading.
        /// </summary>
        public ToplotnaCrpalkaMesecniRezultat(ProjektDataSet.ToplotnaCrpalkaMesecniRezultatiRow toplotnaCrpalkaMesecniRezultatRow, Element element)
            : base(element)
        {
            this.toplotnaCrpalkaMesecniRezultatRow = toplotnaCrpalkaMesecniRezultatRow;
            LoadFromRow();
        }


        /// <summary>
        /// Assigns the private fields directly rather than going through the ElementID and
        /// ProjektID setters, so Modified is not assigned here even when the IDs change. If Element
        /// is not a ToplotnaCrpalka, the ToplotnaCrpalka property returns null and the first line
        /// throws a NullReferenceException before either field changes.
        /// </summary>
        public override void ReloadID()
        {
            elementID = ToplotnaCrpalka.ElementID;
            projektID = ToplotnaCrpalka.Projekt.ProjektID;
        }

        public double Qp
        {
            get { return qp; }
            set { qp = value; }
        }

        public double Welektrika
        {
            get { return welektrika; }
            set { welektrika = value; }
        }

        public double Qf
        {
            get { return qf; }
            set { qf = value; }
        }

        public double Qfh
        {
            get { return qfh; }
            set { qfh = value; }
        }

        public double Qfw
        {
            get { return qfw; }
            set { qfw = value; }
        }

        #region Nova koda

        /// <summary>
        /// Each field below has a public property whose setter assigns Modified. The setters
        /// compare with != against the current field before overwriting it. InternalLoadFromRow and
        /// InternalSaveToRow use these fields, while InternalExportToXML reads the matching
        /// properties. A new value therefore has to be added to the field list, a property, the
        /// load, the save and the export to round-trip.
        /// </summary>
        private int rezultatID;
        private int projektID;
        private int elementID;
        private int mesecID;
        /// <summary>
        /// Stored as byte to match the typed row's columns, so values range 0 to 255. A null column
        /// loads as 0 and is saved back as 0.
        /// </summary>
        private byte zacetekOgrevanjaVMesecu;
        private byte konecOgrevanjaVMesecu;
        private int dniOgrevanja;
        private int dni;
        private double qwl;
        private double qTC;
        private double qTCh;
        private double qTCw;
        private double _pbuh;
        private double _pbuw;
        private double _tONTC;
        private double cHDH;
        private double _tONTCcombimax;
        private double _tONTCw;
        private double _tONTCh;
        private double _tONTCcombi;
        private double qTCcombi;
        private double qTCwcombi;
        private double qTChcombi;
        private double qTCwsin;
        private double qTChsin;
        private double qbuTC;
        private double qbuTCh;
        private double qbuTCw;
        private double wTCaux;
        private double qTCl;
        private double qrhhTC;
        private double eTCh;
        private double eTCw;
        private double eTC;
        private double sPF;
        private double _teff;
        private double qhl;
        private double emisijeCO2;
        private double kolicinaEnergenta;
        private double cenaEnergenta;

        public int RezultatID
        {
            get { return rezultatID; }
            set
            {
                // Modified is assigned the result of this comparison on every set. Writing the
                // same value again assigns false, which leaves the flag as it was.
                Modified = rezultatID != value;
                rezultatID = value;
            }
        }

        public int ProjektID
        {
            get { return projektID; }
            set
            {
                Modified = projektID != value;
                projektID = value;
            }
        }

        public int ElementID
        {
            get { return elementID; }
            set
            {
                Modified = elementID != value;
                elementID = value;
            }
        }

        public int MesecID
        {
            get { return mesecID; }
            set
            {
                Modified = mesecID != value;
                mesecID = value;
            }
        }

        public byte ZacetekOgrevanjaVMesecu
        {
            get { return zacetekOgrevanjaVMesecu; }
            set
            {
                Modified = zacetekOgrevanjaVMesecu != value;
                zacetekOgrevanjaVMesecu = value;
            }
        }

        public byte KonecOgrevanjaVMesecu
        {
            get { return konecOgrevanjaVMesecu; }
            set
            {
                Modified = konecOgrevanjaVMesecu != value;
                konecOgrevanjaVMesecu = value;
            }
        }

        public int DniOgrevanja
        {
            get { return dniOgrevanja; }
            set
            {
                Modified = dniOgrevanja != value;
                dniOgrevanja = value;
            }
        }

        public int Dni
        {
            get { return dni; }
            set
            {
                Modified = dni != value;
                dni = value;
            }
        }

        public double Qwl
        {
            get { return qwl; }
            set
            {
                // For doubles the comparison follows IEEE rules. Setting 1.5 when qwl is 1.5
                // assigns false, and setting 2.0 assigns true. Setting double.NaN always assigns
                // true, even when qwl is already NaN, because NaN != NaN is true.
                Modified = qwl != value;
                qwl = value;
            }
        }

        public double QTC
        {
            get { return qTC; }
            set
            {
                Modified = qTC != value;
                qTC = value;
            }
        }

        public double QTCh
        {
            get { return qTCh; }
            set
            {
                Modified = qTCh != value;
                qTCh = value;
            }
        }

        public double QTCw
        {
            get { return qTCw; }
            set
            {
                Modified = qTCw != value;
                qTCw = value;
            }
        }

        /// <summary>
        /// Property names here keep the lower-case spelling of their row columns (pbuh, pbuw, tONTC
        /// and others). InternalExportToXML uses the same spelling for its element names. Renaming
        /// one of these properties does not change the XML name, which is a separate string
        /// literal, but the row column name must match the generated dataset.
        /// </summary>
        public double pbuh
        {
            get { return _pbuh; }
            set
            {
                Modified = _pbuh != value;
                _pbuh = value;
            }
        }

        public double pbuw
        {
            get { return _pbuw; }
            set
            {
                Modified = _pbuw != value;
                _pbuw = value;
            }
        }

        public double tONTC
        {
            get { return _tONTC; }
            set
            {
                Modified = _tONTC != value;
                _tONTC = value;
            }
        }

        public double CHDH
        {
            get { return cHDH; }
            set
            {
                Modified = cHDH != value;
                cHDH = value;
            }
        }

        public double tONTCcombimax
        {
            get { return _tONTCcombimax; }
            set
            {
                Modified = _tONTCcombimax != value;
                _tONTCcombimax = value;
            }
        }

        public double tONTCw
        {
            get { return _tONTCw; }
            set
            {
                Modified = _tONTCw != value;
                _tONTCw = value;
            }
        }

        public double tONTCh
        {
            get { return _tONTCh; }
            set
            {
                Modified = _tONTCh != value;
                _tONTCh = value;
            }
        }

        public double tONTCcombi
        {
            get { return _tONTCcombi; }
            set
            {
                Modified = _tONTCcombi != value;
                _tONTCcombi = value;
            }
        }

        public double QTCcombi
        {
            get { return qTCcombi; }
            set
            {
                Modified = qTCcombi != value;
                qTCcombi = value;
            }
        }

        public double QTCwcombi
        {
            get { return qTCwcombi; }
            set
            {
                Modified = qTCwcombi != value;
                qTCwcombi = value;
            }
        }

        public double QTChcombi
        {
            get { return qTChcombi; }
            set
            {
                Modified = qTChcombi != value;
                qTChcombi = value;
            }
        }

        public double QTCwsin
        {
            get { return qTCwsin; }
            set
            {
                Modified = qTCwsin != value;
                qTCwsin = value;
            }
        }

        public double QTChsin
        {
            get { return qTChsin; }
            set
            {
                Modified = qTChsin != value;
                qTChsin = value;
            }
        }

        public double QbuTC
        {
            get { return qbuTC; }
            set
            {
                Modified = qbuTC != value;
                qbuTC = value;
            }
        }

        public double QbuTCh
        {
            get { return qbuTCh; }
            set
            {
                Modified = qbuTCh != value;
                qbuTCh = value;
            }
        }

        public double QbuTCw
        {
            get { return qbuTCw; }
            set
            {
                Modified = qbuTCw != value;
                qbuTCw = value;
            }
        }

        public double WTCaux
        {
            get { return wTCaux; }
            set
            {
                Modified = wTCaux != value;
                wTCaux = value;
            }
        }

        public double QTCl
        {
            get { return qTCl; }
            set
            {
                Modified = qTCl != value;
                qTCl = value;
            }
        }

        public double QrhhTC
        {
            get { return qrhhTC; }
            set
            {
                Modified = qrhhTC != value;
                qrhhTC = value;
            }
        }

        public double ETCh
        {
            get { return eTCh; }
            set
            {
                Modified = eTCh != value;
                eTCh = value;
            }
        }

        public double ETCw
        {
            get { return eTCw; }
            set
            {
                Modified = eTCw != value;
                eTCw = value;
            }
        }

        public double ETC
        {
            get { return eTC; }
            set
            {
                Modified = eTC != value;
                eTC = value;
            }
        }

        public double SPF
        {
            get { return sPF; }
            set
            {
                Modified = sPF != value;
                sPF = value;
            }
        }

        public double teff
        {
            get { return _teff; }
            set
            {
                Modified = _teff != value;
                _teff = value;
            }
        }

        public double Qhl
        {
            get { return qhl; }
            set
            {
                Modified = qhl != value;
                qhl = value;
            }
        }

        public double EmisijeCO2
        {
            get { return emisijeCO2; }
            set
            {
                Modified = emisijeCO2 != value;
                emisijeCO2 = value;
            }
        }

        public double KolicinaEnergenta
        {
            get { return kolicinaEnergenta; }
            set
            {
                Modified = kolicinaEnergenta != value;
                kolicinaEnergenta = value;
            }
        }

        public double CenaEnergenta
        {
            get { return cenaEnergenta; }
            set
            {
                Modified = cenaEnergenta != value;
                cenaEnergenta = value;
            }
        }

        #endregion

        /// <summary>
        /// Copies every column into its backing field, bypassing the setters so that loading never
        /// assigns Modified. Each nullable column is tested with its generated Is...Null method
        /// before it is read. A null becomes a fixed default, which means a null column and a
        /// stored default look the same once loaded.
        /// </summary>
        protected override void InternalLoadFromRow()
        {
            // RezultatID and ElementID, unlike every other column here, are read with no Is...Null
            // check. A null in either is not replaced with a default.
            rezultatID = toplotnaCrpalkaMesecniRezultatRow.RezultatID;

            // A null ProjektID or MesecID becomes 1, not 0. For example, a row whose MesecID is
            // null loads with mesecID = 1. After InternalSaveToRow, the row then holds 1 instead
            // of null.
            if (toplotnaCrpalkaMesecniRezultatRow.IsProjektIDNull())
                projektID = 1;
            else
                projektID = toplotnaCrpalkaMesecniRezultatRow.ProjektID;
            elementID = toplotnaCrpalkaMesecniRezultatRow.ElementID;
            if (toplotnaCrpalkaMesecniRezultatRow.IsMesecIDNull())
                mesecID = 1;
            else
                mesecID = toplotnaCrpalkaMesecniRezultatRow.MesecID;
            // Every remaining column falls back to 0 when null. For example, a row with a null Qwl
            // and a stored QTC of 120.5 loads as qwl = 0 and qTC = 120.5.
            if (toplotnaCrpalkaMesecniRezultatRow.IsZacetekOgrevanjaVMesecuNull())
                zacetekOgrevanjaVMesecu = 0;
            else
                zacetekOgrevanjaVMesecu = toplotnaCrpalkaMesecniRezultatRow.ZacetekOgrevanjaVMesecu;
            if (toplotnaCrpalkaMesecniRezultatRow.IsKonecOgrevanjaVMesecuNull())
                konecOgrevanjaVMesecu = 0;
            else
                konecOgrevanjaVMesecu = toplotnaCrpalkaMesecniRezultatRow.KonecOgrevanjaVMesecu;
            if (toplotnaCrpalkaMesecniRezultatRow.IsDniOgrevanjaNull())
                dniOgrevanja = 0;
            else
                dniOgrevanja = toplotnaCrpalkaMesecniRezultatRow.DniOgrevanja;
            if (toplotnaCrpalkaMesecniRezultatRow.IsDniNull())
                dni = 0;
            else
                dni = toplotnaCrpalkaMesecniRezultatRow.Dni;
            if (toplotnaCrpalkaMesecniRezultatRow.IsQwlNull())
                qwl = 0;
            else
                qwl = toplotnaCrpalkaMesecniRezultatRow.Qwl;
            if (toplotnaCrpalkaMesecniRezultatRow.IsQTCNull())
                qTC = 0;
            else
                qTC = toplotnaCrpalkaMesecniRezultatRow.QTC;
            if (toplotnaCrpalkaMesecniRezultatRow.IsQTChNull())
                qTCh = 0;
            else
                qTCh = toplotnaCrpalkaMesecniRezultatRow.QTCh;
            if (toplotnaCrpalkaMesecniRezultatRow.IsQTCwNull())
                qTCw = 0;
            else
                qTCw = toplotnaCrpalkaMesecniRezultatRow.QTCw;
            if (toplotnaCrpalkaMesecniRezultatRow.IspbuhNull())
                _pbuh = 0;
            else
                _pbuh = toplotnaCrpalkaMesecniRezultatRow.pbuh;
            if (toplotnaCrpalkaMesecniRezultatRow.IspbuwNull())
                _pbuw = 0;
            else
                _pbuw = toplotnaCrpalkaMesecniRezultatRow.pbuw;
            if (toplotnaCrpalkaMesecniRezultatRow.IstONTCNull())
                _tONTC = 0;
            else
                _tONTC = toplotnaCrpalkaMesecniRezultatRow.tONTC;
            if (toplotnaCrpalkaMesecniRezultatRow.IsCHDHNull())
                cHDH = 0;
            else
                cHDH = toplotnaCrpalkaMesecniRezultatRow.CHDH;
            if (toplotnaCrpalkaMesecniRezultatRow.IstONTCcombimaxNull())
                _tONTCcombimax = 0;
            else
                _tONTCcombimax = toplotnaCrpalkaMesecniRezultatRow.tONTCcombimax;
            if (toplotnaCrpalkaMesecniRezultatRow.IstONTCwNull())
                _tONTCw = 0;
            else
                _tONTCw = toplotnaCrpalkaMesecniRezultatRow.tONTCw;
            if (toplotnaCrpalkaMesecniRezultatRow.IstONTChNull())
                _tONTCh = 0;
            else
                _tONTCh = toplotnaCrpalkaMesecniRezultatRow.tONTCh;
            if (toplotnaCrpalkaMesecniRezultatRow.IstONTCcombiNull())
                _tONTCcombi = 0;
            else
                _tONTCcombi = toplotnaCrpalkaMesecniRezultatRow.tONTCcombi;
            if (toplotnaCrpalkaMesecniRezultatRow.IsQTCcombiNull())
                qTCcombi = 0;
            else
                qTCcombi = toplotnaCrpalkaMesecniRezultatRow.QTCcombi;
            if (toplotnaCrpalkaMesecniRezultatRow.IsQTCwcombiNull())
                qTCwcombi = 0;
            else
                qTCwcombi = toplotnaCrpalkaMesecniRezultatRow.QTCwcombi;
            if (toplotnaCrpalkaMesecniRezultatRow.IsQTChcombiNull())
                qTChcombi = 0;
            else
                qTChcombi = toplotnaCrpalkaMesecniRezultatRow.QTChcombi;
            if (toplotnaCrpalkaMesecniRezultatRow.IsQTCwsinNull())
                qTCwsin = 0;
            else
                qTCwsin = toplotnaCrpalkaMesecniRezultatRow.QTCwsin;
            if (toplotnaCrpalkaMesecniRezultatRow.IsQTChsinNull())
                qTChsin = 0;
            else
                qTChsin = toplotnaCrpalkaMesecniRezultatRow.QTChsin;
            if (toplotnaCrpalkaMesecniRezultatRow.IsQbuTCNull())
                qbuTC = 0;
            else
                qbuTC = toplotnaCrpalkaMesecniRezultatRow.QbuTC;
            if (toplotnaCrpalkaMesecniRezultatRow.IsQbuTChNull())
                qbuTCh = 0;
            else
                qbuTCh = toplotnaCrpalkaMesecniRezultatRow.QbuTCh;
            if (toplotnaCrpalkaMesecniRezultatRow.IsQbuTCwNull())
                qbuTCw = 0;
            else
                qbuTCw = toplotnaCrpalkaMesecniRezultatRow.QbuTCw;
            if (toplotnaCrpalkaMesecniRezultatRow.IsWTCauxNull())
                wTCaux = 0;
            else
                wTCaux = toplotnaCrpalkaMesecniRezultatRow.WTCaux;
            if (toplotnaCrpalkaMesecniRezultatRow.IsQTClNull())
                qTCl = 0;
            else
                qTCl = toplotnaCrpalkaMesecniRezultatRow.QTCl;
            if (toplotnaCrpalkaMesecniRezultatRow.IsQrhhTCNull())
                qrhhTC = 0;
            else
                qrhhTC = toplotnaCrpalkaMesecniRezultatRow.QrhhTC;
            if (toplotnaCrpalkaMesecniRezultatRow.IsETChNull())
                eTCh = 0;
            else
                eTCh = toplotnaCrpalkaMesecniRezultatRow.ETCh;
            if (toplotnaCrpalkaMesecniRezultatRow.IsETCwNull())
                eTCw = 0;
            else
                eTCw = toplotnaCrpalkaMesecniRezultatRow.ETCw;
            if (toplotnaCrpalkaMesecniRezultatRow.IsETCNull())
                eTC = 0;
            else
                eTC = toplotnaCrpalkaMesecniRezultatRow.ETC;
            if (toplotnaCrpalkaMesecniRezultatRow.IsSPFNull())
                sPF = 0;
            else
                sPF = toplotnaCrpalkaMesecniRezultatRow.SPF;
            if (toplotnaCrpalkaMesecniRezultatRow.IsteffNull())
                _teff = 0;
            else
                _teff = toplotnaCrpalkaMesecniRezultatRow.teff;
            if (toplotnaCrpalkaMesecniRezultatRow.IsQhlNull())
                qhl = 0;
            else
                qhl = toplotnaCrpalkaMesecniRezultatRow.Qhl;
            if (toplotnaCrpalkaMesecniRezultatRow.IsEmisijeCO2Null())
                emisijeCO2 = 0;
            else
                emisijeCO2 = toplotnaCrpalkaMesecniRezultatRow.EmisijeCO2;
            if (toplotnaCrpalkaMesecniRezultatRow.IsKolicinaEnergentaNull())
                kolicinaEnergenta = 0;
            else
                kolicinaEnergenta = toplotnaCrpalkaMesecniRezultatRow.KolicinaEnergenta;
            if (toplotnaCrpalkaMesecniRezultatRow.IsCenaEnergentaNull())
                cenaEnergenta = 0;
            else
                cenaEnergenta = toplotnaCrpalkaMesecniRezultatRow.CenaEnergenta;

        }

        /// <summary>
        /// Writes every field back into the row, in the same order as the load, with no null
        /// handling. A column that was null when loaded is therefore written with its default after
        /// a load–save round trip: 0 for most columns, and 1 for ProjektID and MesecID. The method
        /// does not assign Modified, and it has no way to write a null back.
        /// </summary>
        protected override void InternalSaveToRow()
        {
            // RezultatID and ElementID are also written back from the fields. Any change made
            // through ReloadID or the setters since the last load reaches the row here.
            toplotnaCrpalkaMesecniRezultatRow.RezultatID = rezultatID;
            toplotnaCrpalkaMesecniRezultatRow.ProjektID = projektID;
            toplotnaCrpalkaMesecniRezultatRow.ElementID = elementID;
            toplotnaCrpalkaMesecniRezultatRow.MesecID = mesecID;
            toplotnaCrpalkaMesecniRezultatRow.ZacetekOgrevanjaVMesecu = zacetekOgrevanjaVMesecu;
            toplotnaCrpalkaMesecniRezultatRow.KonecOgrevanjaVMesecu = konecOgrevanjaVMesecu;
            toplotnaCrpalkaMesecniRezultatRow.DniOgrevanja = dniOgrevanja;
            toplotnaCrpalkaMesecniRezultatRow.Dni = dni;
            toplotnaCrpalkaMesecniRezultatRow.Qwl = qwl;
            toplotnaCrpalkaMesecniRezultatRow.QTC = qTC;
            toplotnaCrpalkaMesecniRezultatRow.QTCh = qTCh;
            toplotnaCrpalkaMesecniRezultatRow.QTCw = qTCw;
            toplotnaCrpalkaMesecniRezultatRow.pbuh = _pbuh;
            toplotnaCrpalkaMesecniRezultatRow.pbuw = _pbuw;
            toplotnaCrpalkaMesecniRezultatRow.tONTC = _tONTC;
            toplotnaCrpalkaMesecniRezultatRow.CHDH = cHDH;
            toplotnaCrpalkaMesecniRezultatRow.tONTCcombimax = _tONTCcombimax;
            toplotnaCrpalkaMesecniRezultatRow.tONTCw = _tONTCw;
            toplotnaCrpalkaMesecniRezultatRow.tONTCh = _tONTCh;
            toplotnaCrpalkaMesecniRezultatRow.tONTCcombi = _tONTCcombi;
            toplotnaCrpalkaMesecniRezultatRow.QTCcombi = qTCcombi;
            toplotnaCrpalkaMesecniRezultatRow.QTCwcombi = qTCwcombi;
            toplotnaCrpalkaMesecniRezultatRow.QTChcombi = qTChcombi;
            toplotnaCrpalkaMesecniRezultatRow.QTCwsin = qTCwsin;
            toplotnaCrpalkaMesecniRezultatRow.QTChsin = qTChsin;
            toplotnaCrpalkaMesecniRezultatRow.QbuTC = qbuTC;
            toplotnaCrpalkaMesecniRezultatRow.QbuTCh = qbuTCh;
            toplotnaCrpalkaMesecniRezultatRow.QbuTCw = qbuTCw;
            toplotnaCrpalkaMesecniRezultatRow.WTCaux = wTCaux;
            toplotnaCrpalkaMesecniRezultatRow.QTCl = qTCl;
            toplotnaCrpalkaMesecniRezultatRow.QrhhTC = qrhhTC;
            toplotnaCrpalkaMesecniRezultatRow.ETCh = eTCh;
            toplotnaCrpalkaMesecniRezultatRow.ETCw = eTCw;
            toplotnaCrpalkaMesecniRezultatRow.ETC = eTC;
            toplotnaCrpalkaMesecniRezultatRow.SPF = sPF;
            toplotnaCrpalkaMesecniRezultatRow.teff = _teff;
            toplotnaCrpalkaMesecniRezultatRow.Qhl = qhl;
            toplotnaCrpalkaMesecniRezultatRow.EmisijeCO2 = emisijeCO2;
            toplotnaCrpalkaMesecniRezultatRow.KolicinaEnergenta = kolicinaEnergenta;
            toplotnaCrpalkaMesecniRezultatRow.CenaEnergenta = cenaEnergenta;
        }

        /// <summary>
        /// Builds one ToplotnaCrpalkaMesecniRezultat element with a child per stored value. The
        /// values are read through the public getters, so exporting never assigns Modified. The
        /// values formatted with XmlConvert come out in invariant-culture form, independent of the
        /// current culture.
        /// </summary>
        protected override void InternalExportToXML(XmlElement parentElement)
        {
            // The new element is created from the parent's OwnerDocument, so every node created
            // below belongs to the same document and can be appended to the parent without
            // importing. _xS.OwnerDocument is that same document.
            XmlElement _xS = parentElement.OwnerDocument.CreateElement("ToplotnaCrpalkaMesecniRezultat");
            XmlElement _element = null;
            _element = _xS.OwnerDocument.CreateElement("RezultatID");
            // When an ID equals -1, its element is still appended but left empty (for example
            // <RezultatID />). Each of the four ID tags is therefore always present, and only its
            // text is missing. InternalLoadFromRow only yields -1 if the row itself stores -1.
            if (RezultatID != -1)
                _element.AppendChild(_xS.OwnerDocument.CreateTextNode(XmlConvert.ToString(RezultatID)));
            _xS.AppendChild(_element);
            _element = _xS.OwnerDocument.CreateElement("ProjektID");
            if (ProjektID != -1)
                _element.AppendChild(_xS.OwnerDocument.CreateTextNode(XmlConvert.ToString(ProjektID)));
            _xS.AppendChild(_element);
            _element = _xS.OwnerDocument.CreateElement("ElementID");
            if (ElementID != -1)
                _element.AppendChild(_xS.OwnerDocument.CreateTextNode(XmlConvert.ToString(ElementID)));
            _xS.AppendChild(_element);
            _element = _xS.OwnerDocument.CreateElement("MesecID");
            if (MesecID != -1)
                _element.AppendChild(_xS.OwnerDocument.CreateTextNode(XmlConvert.ToString(MesecID)));
            _xS.AppendChild(_element);
            _element = _xS.OwnerDocument.CreateElement("ZacetekOgrevanjaVMesecu");
            // From here on no value is treated as a sentinel; every element gets a text node. Byte
            // and int values are written as plain integers, so a ZacetekOgrevanjaVMesecu of 0 is
            // written as "0".
            _element.AppendChild(_xS.OwnerDocument.CreateTextNode(XmlConvert.ToString(ZacetekOgrevanjaVMesecu)));
            _xS.AppendChild(_element);
            _element = _xS.OwnerDocument.CreateElement("KonecOgrevanjaVMesecu");
            _element.AppendChild(_xS.OwnerDocument.CreateTextNode(XmlConvert.ToString(KonecOgrevanjaVMesecu)));
            _xS.AppendChild(_element);
            _element = _xS.OwnerDocument.CreateElement("DniOgrevanja");
            _element.AppendChild(_xS.OwnerDocument.CreateTextNode(XmlConvert.ToString(DniOgrevanja)));
            _xS.AppendChild(_element);
            _element = _xS.OwnerDocument.CreateElement("Dni");
            _element.AppendChild(_xS.OwnerDocument.CreateTextNode(XmlConvert.ToString(Dni)));
            _xS.AppendChild(_element);
            _element = _xS.OwnerDocument.CreateElement("Qwl");
            // XmlConvert.ToString(double) writes the XML Schema form of the value, so special
            // values come out as "NaN", "INF" or "-INF" rather than in culture-specific wording.
            _element.AppendChild(_xS.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qwl)));
            _xS.AppendChild(_element);
            _element = _xS.OwnerDocument.CreateElement("QTC");
            _element.AppendChild(_xS.OwnerDocument.CreateTextNode(XmlConvert.ToString(QTC)));
            _xS.AppendChild(_element);
            _element = _xS.OwnerDocument.CreateElement("QTCh");
            _element.AppendChild(_xS.OwnerDocument.CreateTextNode(XmlConvert.ToString(QTCh)));
            _xS.AppendChild(_element);
            _element = _xS.OwnerDocument.CreateElement("QTCw");
            _element.AppendChild(_xS.OwnerDocument.CreateTextNode(XmlConvert.ToString(QTCw)));
            _xS.AppendChild(_element);
            // The element names in this run use the same lower-case spelling as the properties
            // (pbuh, pbuw, tONTC, tONTCcombimax, tONTCw, tONTCh, tONTCcombi). Readers of this XML
            // must match that case exactly, since XML names are case-sensitive.
            _element = _xS.OwnerDocument.CreateElement("pbuh");
            _element.AppendChild(_xS.OwnerDocument.CreateTextNode(XmlConvert.ToString(pbuh)));
            _xS.AppendChild(_element);
            _element = _xS.OwnerDocument.CreateElement("pbuw");
            _element.AppendChild(_xS.OwnerDocument.CreateTextNode(XmlConvert.ToString(pbuw)));
            _xS.AppendChild(_element);
            _element = _xS.OwnerDocument.CreateElement("tONTC");
            _element.AppendChild(_xS.OwnerDocument.CreateTextNode(XmlConvert.ToString(tONTC)));
            _xS.AppendChild(_element);
            _element = _xS.OwnerDocument.CreateElement("CHDH");
            _element.AppendChild(_xS.OwnerDocument.CreateTextNode(XmlConvert.ToString(CHDH)));
            _xS.AppendChild(_element);
            _element = _xS.OwnerDocument.CreateElement("tONTCcombimax");
            _element.AppendChild(_xS.OwnerDocument.CreateTextNode(XmlConvert.ToString(tONTCcombimax)));
            _xS.AppendChild(_element);
            _element = _xS.OwnerDocument.CreateElement("tONTCw");
            _element.AppendChild(_xS.OwnerDocument.CreateTextNode(XmlConvert.ToString(tONTCw)));
            _xS.AppendChild(_element);
            _element = _xS.OwnerDocument.CreateElement("tONTCh");
            _element.AppendChild(_xS.OwnerDocument.CreateTextNode(XmlConvert.ToString(tONTCh)));
            _xS.AppendChild(_element);
            _element = _xS.OwnerDocument.CreateElement("tONTCcombi");
            _element.AppendChild(_xS.OwnerDocument.CreateTextNode(XmlConvert.ToString(tONTCcombi)));
            _xS.AppendChild(_element);
            _element = _xS.OwnerDocument.CreateElement("QTCcombi");
            _element.AppendChild(_xS.OwnerDocument.CreateTextNode(XmlConvert.ToString(QTCcombi)));
            _xS.AppendChild(_element);
            _element = _xS.OwnerDocument.CreateElement("QTCwcombi");
            _element.AppendChild(_xS.OwnerDocument.CreateTextNode(XmlConvert.ToString(QTCwcombi)));
            _xS.AppendChild(_element);
            _element = _xS.OwnerDocument.CreateElement("QTChcombi");
            _element.AppendChild(_xS.OwnerDocument.CreateTextNode(XmlConvert.ToString(QTChcombi)));
            _xS.AppendChild(_element);
            _element = _xS.OwnerDocument.CreateElement("QTCwsin");
            _element.AppendChild(_xS.OwnerDocument.CreateTextNode(XmlConvert.ToString(QTCwsin)));
            _xS.AppendChild(_element);
            _element = _xS.OwnerDocument.CreateElement("QTChsin");
            _element.AppendChild(_xS.OwnerDocument.CreateTextNode(XmlConvert.ToString(QTChsin)));
            _xS.AppendChild(_element);
            _element = _xS.OwnerDocument.CreateElement("QbuTC");
            _element.AppendChild(_xS.OwnerDocument.CreateTextNode(XmlConvert.ToString(QbuTC)));
            _xS.AppendChild(_element);
            _element = _xS.OwnerDocument.CreateElement("QbuTCh");
            _element.AppendChild(_xS.OwnerDocument.CreateTextNode(XmlConvert.ToString(QbuTCh)));
            _xS.AppendChild(_element);
            _element = _xS.OwnerDocument.CreateElement("QbuTCw");
            _element.AppendChild(_xS.OwnerDocument.CreateTextNode(XmlConvert.ToString(QbuTCw)));
            _xS.AppendChild(_element);
            _element = _xS.OwnerDocument.CreateElement("WTCaux");
            _element.AppendChild(_xS.OwnerDocument.CreateTextNode(XmlConvert.ToString(WTCaux)));
            _xS.AppendChild(_element);
            _element = _xS.OwnerDocument.CreateElement("QTCl");
            _element.AppendChild(_xS.OwnerDocument.CreateTextNode(XmlConvert.ToString(QTCl)));
            _xS.AppendChild(_element);
            _element = _xS.OwnerDocument.CreateElement("QrhhTC");
            _element.AppendChild(_xS.OwnerDocument.CreateTextNode(XmlConvert.ToString(QrhhTC)));
            _xS.AppendChild(_element);
            _element = _xS.OwnerDocument.CreateElement("ETCh");
            _element.AppendChild(_xS.OwnerDocument.CreateTextNode(XmlConvert.ToString(ETCh)));
            _xS.AppendChild(_element);
            _element = _xS.OwnerDocument.CreateElement("ETCw");
            _element.AppendChild(_xS.OwnerDocument.CreateTextNode(XmlConvert.ToString(ETCw)));
            _xS.AppendChild(_element);
            _element = _xS.OwnerDocument.CreateElement("ETC");
            _element.AppendChild(_xS.OwnerDocument.CreateTextNode(XmlConvert.ToString(ETC)));
            _xS.AppendChild(_element);
            _element = _xS.OwnerDocument.CreateElement("SPF");
            _element.AppendChild(_xS.OwnerDocument.CreateTextNode(XmlConvert.ToString(SPF)));
            _xS.AppendChild(_element);
            _element = _xS.OwnerDocument.CreateElement("teff");
            _element.AppendChild(_xS.OwnerDocument.CreateTextNode(XmlConvert.ToString(teff)));
            _xS.AppendChild(_element);
            _element = _xS.OwnerDocument.CreateElement("Qhl");
            _element.AppendChild(_xS.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qhl)));
            _xS.AppendChild(_element);
            _element = _xS.OwnerDocument.CreateElement("EmisijeCO2");
            _element.AppendChild(_xS.OwnerDocument.CreateTextNode(XmlConvert.ToString(EmisijeCO2)));
            _xS.AppendChild(_element);
            // CenaEnergenta is written before KolicinaEnergenta, the reverse of their order in the
            // fields, the load and the save. A reader that looks elements up by name is
            // unaffected, but one that walks children by position must expect this order.
            _element = _xS.OwnerDocument.CreateElement("CenaEnergenta");
            _element.AppendChild(_xS.OwnerDocument.CreateTextNode(XmlConvert.ToString(CenaEnergenta)));
            _xS.AppendChild(_element);
            _element = _xS.OwnerDocument.CreateElement("KolicinaEnergenta");
            _element.AppendChild(_xS.OwnerDocument.CreateTextNode(XmlConvert.ToString(KolicinaEnergenta)));
            _xS.AppendChild(_element);
            // The finished element is attached only after all its children are built. If building
            // any child throws, the parent is left without a partial
            // ToplotnaCrpalkaMesecniRezultat element. Each call appends one more such element, so
            // exporting twice into the same parent produces two.
            parentElement.AppendChild(_xS);
        }
    }
}

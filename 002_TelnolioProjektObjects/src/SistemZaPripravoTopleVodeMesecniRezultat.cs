/*
 * Holds one month of domestic hot water results for a single element as plain fields. It copies
 * them in from a typed ProjektDataSet row, writes them back to that row, and can write them out as
 * XML. The constructor stores the row and calls the inherited LoadFromRow. InternalLoadFromRow
 * fills each backing field, turning a null ProjektID or MesecID into 1 and every other null column
 * into 0. Setters of persisted values set the inherited Modified flag from whether the value
 * changed. InternalSaveToRow writes every field back to the same row, and InternalExportToXML
 * builds one child element per persisted value under a new element on the given parent.
 */
using System.Data;
using System.Xml;

using Telnolio.DataSets;
using Telnolio.DataSets.ProjektDataSetTableAdapters;

namespace Telnolio.ProjektObjects
{
    /// <summary>
    /// Predstavlja mesečni rezultat sistema pripravo tople vode. Upravlja preko ProjektDataSet.
    /// </summary>
    public class SistemZaPripravoTopleVodeMesecniRezultat : MesecniRezultatElementa
    {
        #region Private fields

        /// <summary>
        /// DataRow v DataSetu, ki je potreben za delovanje tega objekta.
        /// </summary>
        private ProjektDataSet.SistemZaPripravoTopleVodeMesecniRezultatiRow sistemZaPripravoTopleVodeMesecniRezultatRow;


        //PODATKI IZ PRIPRAVA TOPLE VODE

        public ProjektDataSet.SistemZaPripravoTopleVodeMesecniRezultatiRow SistemZaPripravoTopleVodeMesecniRezultatRow
        {
            // Exposes the row that loading and saving work against. Replacing it does not reload
            // the fields, so a later InternalSaveToRow writes the values currently held in memory
            // into whichever row is set at that time.
            get { return sistemZaPripravoTopleVodeMesecniRezultatRow; }
            set { sistemZaPripravoTopleVodeMesecniRezultatRow = value; }
        }


        /// <summary>
        /// Typed view of the inherited Element. ReloadID dereferences it twice, so that method
        /// needs Element to really be a SistemZaPripravoTopleVode whose Projekt is set.
        /// </summary>
        public SistemZaPripravoTopleVode SistemZaPripravoTopleVode
        {
            get
            {
                // The as cast returns null instead of throwing when Element is some other type or
                // is null, so callers see null rather than an InvalidCastException.
                return Element as SistemZaPripravoTopleVode;
            }
        }


        /// <summary>
        /// Qp, Welektrika and Qf have their own storage and are left out of InternalLoadFromRow,
        /// InternalSaveToRow and InternalExportToXML. Their values start at 0.0 and exist only in
        /// this object, never in the row or the XML.
        /// </summary>
        double qp;
        double welektrika;
        double qf;

        #endregion Private fields

        /// <summary>
        /// Konstruktor v DataSet Data-rom 
        /// </summary>
        /// <param name="sistemZaPripravoTopleVodeMesecniRezultatRow">Podatkovna vrstica. Če želimo nov rezultat, Data needs  a new SistemZaPripravoTopleVodeMesecniRezultatRow that exists in the DataSet. Mora biti že vstavljena v DataSet preko NewSistemZaPripravoTopleVodeMesecniRezultatiRow() - ali pa pri tabli nastaviti značilnost novih vrstic na avtomatsko vključevanje preko GetNewRow.</param>
        /// /// <param name="element">Element, za katerega so mesečni rezultati. Element in Data SistemZaPripravoTopleVodeMesecniRezultatRow.ElementID in SistemZaPripravoTopleVodeMesecniRezultatRow.ProjektID morata biti ista!</param>
        public SistemZaPripravoTopleVodeMesecniRezultat(ProjektDataSet.SistemZaPripravoTopleVodeMesecniRezultatiRow sistemZaPripravoTopleVodeMesecniRezultatRow, Element element)
            : base(element)
        {
            // Stored before anything else because InternalLoadFromRow reads every column through
            // this field and would hit a null reference if it ran with the field still unset.
            this.sistemZaPripravoTopleVodeMesecniRezultatRow = sistemZaPripravoTopleVodeMesecniRezultatRow;
            // LoadFromRow is inherited; this class contributes the column-by-column copy into
            // fields through its InternalLoadFromRow override below.
            LoadFromRow();
        }
        #region Public properties





        /// <summary>
        /// No change tracking here: the setter assigns the field and leaves Modified exactly as it
        /// was, unlike the persisted properties further down.
        /// </summary>
        public double Qp
        {
            get { return qp; }
            set
            {
                qp = value;
            }
        }




        /// <summary>
        /// Same untracked get/set pattern as Qp; the value is not saved to the row or exported.
        /// </summary>
        public double Welektrika
        {
            get { return welektrika; }
            set
            {
                welektrika = value;
            }
        }
        /// <summary>
        /// Same untracked get/set pattern as Qp and Welektrika.
        /// </summary>
        public double Qf
        {
            get { return qf; }
            set
            {
                qf = value;
            }
        }





        #endregion Public properties

        #region Vsi public HelperMethods

        //Sprememba IDjev tujih ključev
        public override void ReloadID()
        {
            // Copies the two foreign keys from the owning element and its project straight into
            // the fields. This bypasses the ElementID and ProjektID setters, so Modified is not
            // changed. RezultatID and MesecID are not touched. If Element is not a
            // SistemZaPripravoTopleVode, or its Projekt is null, this throws
            // NullReferenceException.
            elementID = SistemZaPripravoTopleVode.ElementID;
            projektID = SistemZaPripravoTopleVode.Projekt.ProjektID;
        }

        #endregion Vsi public HelperMethods

        #region PUBLIC properties

        //ELEMENT

        public int RezultatID
        {
            get { return rezultatID; }
            set
            {
                // Modified is assigned from this comparison alone. Setting 6 over 5 makes it true,
                // and setting 5 over 5 makes it false, whatever it held before. Every tracked
                // setter below follows the same pattern.
                Modified = (rezultatID != value);
                rezultatID = value;
            }
        }



        /// <summary>
        /// InternalExportToXML treats -1 as no value and writes an empty ProjektID element for it.
        /// A null ProjektID column loads as 1, not -1, so a freshly loaded null is exported as "1".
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
        /// ReloadID overwrites the backing field from the owning element without going through this
        /// setter. The XML export writes an empty element for -1.
        /// </summary>
        public int ElementID
        {
            get { return elementID; }
            set
            {
                Modified = (elementID != value);
                elementID = value;
            }
        }




        /// <summary>
        /// A null MesecID column loads as 1. The setter accepts any int without a range check, and
        /// -1 is exported as an empty MesecID element.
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
        /// Prvi dan v mesecu, ko je ogrevanje vklopljeno.
        /// </summary>
        public byte ZacetekOgrevanjaVMesecu
        {
            get { return zacetekOgrevanjaVMesecu; }
            set
            {
                // Comparison and assignment share one line. The comparison runs first, so Modified
                // is computed against the old value before it is replaced.
                Modified = (zacetekOgrevanjaVMesecu != value); zacetekOgrevanjaVMesecu = value;
            }
        }




        /// <summary>
        /// Zadnji dan v mesecu, ko je ogrevanje vklopljeno.
        /// </summary>
        public byte KonecOgrevanjaVMesecu
        {
            get { return konecOgrevanjaVMesecu; }
            set
            {
                // Nothing ties this to ZacetekOgrevanjaVMesecu; each can be set independently.
                // Both are bytes (0 to 255) and both load as 0 from a null column.
                Modified = (konecOgrevanjaVMesecu != value); konecOgrevanjaVMesecu = value;
            }
        }




        /// <summary>
        /// Navidezni dnevi, če je na primer potrebno ogrevanje polovico časa dneva, so to 0.5 dneva.
        /// </summary>
        public int DniOgrevanja
        {
            // Stored as an int, so only whole numbers are held; a fractional day has to be
            // truncated or rounded by the caller before assignment. A null column loads as 0.
            get { return dniOgrevanja; }
            set
            {
                Modified = (dniOgrevanja != value);
                dniOgrevanja = value;
            }
        }




        /// <summary>
        /// Navidezni dnevi, če je na primer potrebno ogrevanje polovico časa dneva, so to 0.5 dneva.
        /// </summary>
        public int Dni
        {
            // Uses the same int storage and null-to-0 load rule as DniOgrevanja, but is saved and
            // exported as its own value.
            get { return dni; }
            set
            {
                Modified = (dni != value);
                dni = value;
            }
        }




        /// <summary>
        /// QwK(9)
        /// </summary>
        public double tw100Odstotkov
        {
            // The property name starts in lower case and is backed by _tw100Odstotkov. The row
            // column and the XML element both use the name tw100Odstotkov.
            get { return _tw100Odstotkov; }
            set
            {
                // Doubles are compared with !=, so a value that differs only in its last bit
                // counts as a change. Assigning NaN over NaN also sets Modified to true, because
                // NaN != NaN is true.
                Modified = (_tw100Odstotkov != value);
                _tw100Odstotkov = value;
            }
        }




        /// <summary>
        /// QwK(15)
        /// </summary>
        public double Qwoutg
        {
            // Like every double in this class, a null column loads as 0.0. After loading, a stored
            // zero and a missing value look the same here.
            get { return qwoutg; }
            set
            {
                Modified = (qwoutg != value);
                qwoutg = value;
            }
        }




        /// <summary>
        /// QwK(17);
        /// </summary>
        public double Qw
        {
            // The Qw column name, the Qw property and the Qw XML element name appear separately in
            // load, save and export. Renaming one means changing all three places.
            get { return qw; }
            set
            {
                Modified = (qw != value);
                qw = value;
            }
        }




        /// <summary>
        /// QwK(18);
        /// </summary>
        public double Qwl
        {
            get { return qwl; }
            set
            {
                Modified = (qwl != value);
                qwl = value;
            }
        }




        /// <summary>
        /// QwK(20);
        /// </summary>
        public double Qrww
        {
            get { return qrww; }
            set
            {
                Modified = (qrww != value);
                qrww = value;
            }
        }




        /// <summary>
        /// QwK(21)
        /// </summary>
        public double Qrwwdaux
        {
            get { return qrwwdaux; }
            set
            {
                Modified = (qrwwdaux != value);
                qrwwdaux = value;
            }
        }




        /// <summary>
        /// QwK(22)
        /// </summary>
        public double Qwdl
        {
            get { return qwdl; }
            set
            {
                Modified = (qwdl != value);
                qwdl = value;
            }
        }




        /// <summary>
        /// QwK(23)
        /// </summary>
        public double Qwsl
        {
            get { return qwsl; }
            set
            {
                Modified = (qwsl != value);
                qwsl = value;
            }
        }




        /// <summary>
        /// QwK(24)
        /// </summary>
        public double Qwgl
        {
            get { return qwgl; }
            set
            {
                Modified = (qwgl != value);
                qwgl = value;
            }
        }




        /// <summary>
        /// QwK(25)
        /// </summary>
        public double Qwgl100Odstotkov
        {
            get { return qwgl100Odstotkov; }
            set
            {
                Modified = (qwgl100Odstotkov != value);
                qwgl100Odstotkov = value;
            }
        }




        /// <summary>
        /// QwK(26)
        /// </summary>
        public double QwglP0
        {
            get { return qwglP0; }
            set
            {
                Modified = (qwglP0 != value);
                qwglP0 = value;
            }
        }




        /// <summary>
        /// QwK(27)
        /// </summary>
        public double dw
        {
            // Lower-case property backed by _dw, matching the row's dw column and the dw XML
            // element; twd and tp below follow the same naming.
            get { return _dw; }
            set
            {
                Modified = (_dw != value);
                _dw = value;
            }
        }




        /// <summary>
        /// QwK(28)
        /// </summary>
        public double twd
        {
            get { return _twd; }
            set
            {
                Modified = (_twd != value);
                _twd = value;
            }
        }




        /// <summary>
        /// QwK(30).
        /// </summary>
        public double QwglPn
        {
            get { return qwglPn; }
            set
            {
                Modified = (qwglPn != value);
                qwglPn = value;
            }
        }




        /// <summary>
        /// QwK(31): dovedni kWh za podaltšano obratavanje hranilnika sanitarne vode
        /// </summary>
        public double Wwdaux
        {
            // Wwdaux, Wwsaux, Wwgaux and Wwaux have nearly identical summaries but are four
            // separate fields, columns and XML elements, each loaded, saved and exported on its
            // own.
            get { return wwdaux; }
            set
            {
                Modified = (wwdaux != value);
                wwdaux = value;
            }
        }




        /// <summary>
        /// Dovedeni kWh za podaltšano obratavanje hranilnika sanitarne vode
        /// </summary>
        public double Wwsaux
        {
            get { return wwsaux; }
            set
            {
                Modified = (wwsaux != value);
                wwsaux = value;
            }
        }




        /// <summary>
        /// Dovedeni kWh za podaltšano obratavanje hranilnika sanitarne vode
        /// </summary>
        public double Wwgaux
        {
            get { return wwgaux; }
            set
            {
                Modified = (wwgaux != value);
                wwgaux = value;
            }
        }




        /// <summary>
        /// WQwK(39)
        /// </summary>
        public double Wdhydr
        {
            get { return wdhydr; }
            set
            {
                Modified = (wdhydr != value);
                wdhydr = value;
            }
        }




        /// <summary>
        /// QwK(32)
        /// </summary>
        public double Qwdr
        {
            get { return qwdr; }
            set
            {
                Modified = (qwdr != value);
                qwdr = value;
            }
        }




        /// <summary>
        /// QwK(36)
        /// </summary>
        public double Qwrwhdaux
        {
            get { return qwrwhdaux; }
            set
            {
                Modified = (qwrwhdaux != value);
                qwrwhdaux = value;
            }
        }




        /// <summary>
        /// QwK(43): tp (potrebna  temperatura priprave vode)
        /// </summary>
        public double tp
        {
            // Backed by _tp. The row column is tp, and its null check is IstpNull.
            get { return _tp; }
            set
            {
                Modified = (_tp != value);
                _tp = value;
            }
        }




        /// <summary>
        /// QwK(45)
        /// </summary>
        public double Qwsr
        {
            get { return qwsr; }
            set
            {
                Modified = (qwsr != value);
                qwsr = value;
            }
        }




        /// <summary>
        /// QwK(46)
        /// </summary>
        public double Qrwws
        {
            // Backed by the field qrws, while the property, the row column and the XML element are
            // all named Qrwws. The one-letter difference matters when searching for or renaming
            // this value.
            get { return qrws; }
            set
            {
                Modified = (qrws != value);
                qrws = value;
            }
        }




        /// <summary>
        /// QwK(50)
        /// </summary>
        public double Qwrwhs
        {
            get { return qwrwhs; }
            set
            {
                Modified = (qwrwhs != value);
                qwrwhs = value;
            }
        }




        /// <summary>
        /// QwK(51)
        /// </summary>
        public double Qwrwwgaux
        {
            get { return qwrwwgaux; }
            set
            {
                Modified = (qwrwwgaux != value);
                qwrwwgaux = value;
            }
        }




        /// <summary>
        /// QwK(52)
        /// </summary>
        public double Qrwwg
        {
            get { return qrwwg; }
            set
            {
                Modified = (qrwwg != value);
                qrwwg = value;
            }
        }




        /// <summary>
        /// QwK(59)
        /// </summary>
        public double Qrwhd
        {
            get { return qrwhd; }
            set
            {
                Modified = (qrwhd != value);
                qrwhd = value;
            }
        }




        /// <summary>
        /// QwK(60)
        /// </summary>
        public double Qrwhs
        {
            get { return qrwhs; }
            set
            {
                Modified = (qrwhs != value);
                qrwhs = value;
            }
        }




        /// <summary>
        /// QwK(61)
        /// </summary>
        public double Qrwhg
        {
            get { return qrwhg; }
            set
            {
                Modified = (qrwhg != value);
                qrwhg = value;
            }
        }




        /// <summary>
        /// QwK(62)
        /// </summary>
        public double Qwreg
        {
            get { return qwreg; }
            set
            {
                Modified = (qwreg != value);
                qwreg = value;
            }
        }




        /// <summary>
        /// QwK(63)
        /// </summary>
        public double Qwrwhd
        {
            get { return qwrwhd; }
            set
            {
                Modified = (qwrwhd != value);
                qwrwhd = value;
            }
        }




        /// <summary>
        /// QwK(65)
        /// </summary>
        public double Qwrwhg
        {
            get { return qwrwhg; }
            set
            {
                Modified = (qwrwhg != value);
                qwrwhg = value;
            }
        }




        /// <summary>
        /// QwK(70)
        /// </summary>
        public double Qwrwhsaux
        {
            get { return qwrwhsaux; }
            set
            {
                Modified = (qwrwhsaux != value);
                qwrwhsaux = value;
            }
        }




        /// <summary>
        /// QwK(72)
        /// </summary>
        public double EmisijeCO2
        {
            // EmisijeCO2, KolicinaEnergenta and Qwrhhd all carry the same QwK(72) summary, but
            // they are stored, loaded, saved and exported as three independent values.
            get { return emisijeCO2; }
            set
            {
                Modified = (emisijeCO2 != value);
                emisijeCO2 = value;
            }
        }




        /// <summary>
        /// QwK(72)
        /// </summary>
        public double KolicinaEnergenta
        {
            get { return kolicinaEnergenta; }
            set
            {
                Modified = (kolicinaEnergenta != value);
                kolicinaEnergenta = value;
            }
        }




        /// <summary>
        /// QwK(72)
        /// </summary>
        public double Qwrhhd
        {
            get { return qwrhhd; }
            set
            {
                Modified = (qwrhhd != value);
                qwrhhd = value;
            }
        }




        /// <summary>
        /// QwK(73)
        /// </summary>
        public double Qwrhhs
        {
            get { return qwrhhs; }
            set
            {
                Modified = (qwrhhs != value);
                qwrhhs = value;
            }
        }




        /// <summary>
        /// QwK(74)
        /// </summary>
        public double Qwrhhg
        {
            get { return qwrhhg; }
            set
            {
                Modified = (qwrhhg != value);
                qwrhhg = value;
            }
        }

        /// <summary>
        /// Has no summary tag but follows the same path as the documented properties: a tracked
        /// setter, a null-to-0.0 load, a save to column Qrwwsaux, and an XML child.
        /// </summary>
        public double Qrwwsaux
        {
            get { return qrwwsaux; }
            set
            {
                Modified = (qrwwsaux != value);
                qrwwsaux = value;
            }
        }



        /// <summary>
        /// Distinct from Qwrwwgaux above. This one uses field qrwwgaux and row column Qrwwgaux, and
        /// the two are never combined anywhere in this class.
        /// </summary>
        public double Qrwwgaux
        {
            get { return qrwwgaux; }
            set
            {
                Modified = (qrwwgaux != value);
                qrwwgaux = value;
            }
        }


        /// <summary>
        /// Dovedeni kWh za podaltšano obratavanje hranilnika sanitarne vode
        /// </summary>
        public double Wwaux
        {
            get { return wwaux; }
            set
            {
                Modified = (wwaux != value);
                wwaux = value;
            }
        }

        /// <summary>
        /// Last value in the load, save and export sequences. A new persisted value needs a field,
        /// a property, a read in InternalLoadFromRow, a write in InternalSaveToRow and a child in
        /// InternalExportToXML.
        /// </summary>
        public double CenaEnergenta
        {
            get { return cenaEnergenta; }
            set
            {
                Modified = (cenaEnergenta != value);
                cenaEnergenta = value;
            }
        }

        #endregion PUBLIC properties

        /// <summary>
        /// Naloži objekt iz DataRow-a aka podovdnotni mehanizem Destructive lazy copyja v Data.
        /// </summary>
        protected override void InternalLoadFromRow()
        {
            //ELEMENT

            rezultatID = sistemZaPripravoTopleVodeMesecniRezultatRow.RezultatID;


            // RezultatID above is read without a null check, so the row must hold a value there. A
            // null ProjektID becomes 1 rather than 0 or -1, so the export's -1 check never fires
            // for a value loaded from a null column.
            if (sistemZaPripravoTopleVodeMesecniRezultatRow.IsProjektIDNull())
            { projektID = 1; }
            else { projektID = sistemZaPripravoTopleVodeMesecniRezultatRow.ProjektID; }



            // Read through the typed accessor without an IsElementIDNull check, so the column is
            // expected to be filled when the row is loaded.
            elementID = sistemZaPripravoTopleVodeMesecniRezultatRow.ElementID;


            // As with ProjektID, a null MesecID becomes 1. A missing month therefore loads as the
            // same value as a stored 1.
            if (sistemZaPripravoTopleVodeMesecniRezultatRow.IsMesecIDNull())
            { mesecID = 1; }
            else { mesecID = sistemZaPripravoTopleVodeMesecniRezultatRow.MesecID; }



            // The two day-of-month bytes and the two day counts all default to 0 when their
            // columns are null. After loading, 0 is what a missing value looks like for these
            // four.
            if (sistemZaPripravoTopleVodeMesecniRezultatRow.IsZacetekOgrevanjaVMesecuNull())
            { zacetekOgrevanjaVMesecu = 0; }
            else { zacetekOgrevanjaVMesecu = sistemZaPripravoTopleVodeMesecniRezultatRow.ZacetekOgrevanjaVMesecu; }



            if (sistemZaPripravoTopleVodeMesecniRezultatRow.IsKonecOgrevanjaVMesecuNull())
            { konecOgrevanjaVMesecu = 0; }
            else { konecOgrevanjaVMesecu = sistemZaPripravoTopleVodeMesecniRezultatRow.KonecOgrevanjaVMesecu; }



            if (sistemZaPripravoTopleVodeMesecniRezultatRow.IsDniOgrevanjaNull())
            { dniOgrevanja = 0; }
            else { dniOgrevanja = sistemZaPripravoTopleVodeMesecniRezultatRow.DniOgrevanja; }



            if (sistemZaPripravoTopleVodeMesecniRezultatRow.IsDniNull())
            { dni = 0; }
            else { dni = sistemZaPripravoTopleVodeMesecniRezultatRow.Dni; }




            // Each double column from here on follows one pattern: the Is...Null check picks 0.0,
            // and otherwise the typed column value is copied. For example, a null Qw column gives
            // qw = 0.0, and a stored 12.5 gives 12.5.
            if (sistemZaPripravoTopleVodeMesecniRezultatRow.Istw100OdstotkovNull())
            { _tw100Odstotkov = 0.0; }
            else { _tw100Odstotkov = sistemZaPripravoTopleVodeMesecniRezultatRow.tw100Odstotkov; }



            if (sistemZaPripravoTopleVodeMesecniRezultatRow.IsQwoutgNull())
            { qwoutg = 0.0; }
            else { qwoutg = sistemZaPripravoTopleVodeMesecniRezultatRow.Qwoutg; }



            if (sistemZaPripravoTopleVodeMesecniRezultatRow.IsQwNull())
            { qw = 0.0; }
            else { qw = sistemZaPripravoTopleVodeMesecniRezultatRow.Qw; }



            if (sistemZaPripravoTopleVodeMesecniRezultatRow.IsQwlNull())
            { qwl = 0.0; }
            else { qwl = sistemZaPripravoTopleVodeMesecniRezultatRow.Qwl; }



            if (sistemZaPripravoTopleVodeMesecniRezultatRow.IsQrwwNull())
            { qrww = 0.0; }
            else { qrww = sistemZaPripravoTopleVodeMesecniRezultatRow.Qrww; }



            if (sistemZaPripravoTopleVodeMesecniRezultatRow.IsQrwwdauxNull())
            { qrwwdaux = 0.0; }
            else { qrwwdaux = sistemZaPripravoTopleVodeMesecniRezultatRow.Qrwwdaux; }



            if (sistemZaPripravoTopleVodeMesecniRezultatRow.IsQwdlNull())
            { qwdl = 0.0; }
            else { qwdl = sistemZaPripravoTopleVodeMesecniRezultatRow.Qwdl; }



            if (sistemZaPripravoTopleVodeMesecniRezultatRow.IsQwslNull())
            { qwsl = 0.0; }
            else { qwsl = sistemZaPripravoTopleVodeMesecniRezultatRow.Qwsl; }



            if (sistemZaPripravoTopleVodeMesecniRezultatRow.IsQwglNull())
            { qwgl = 0.0; }
            else { qwgl = sistemZaPripravoTopleVodeMesecniRezultatRow.Qwgl; }



            if (sistemZaPripravoTopleVodeMesecniRezultatRow.IsQwgl100OdstotkovNull())
            { qwgl100Odstotkov = 0.0; }
            else { qwgl100Odstotkov = sistemZaPripravoTopleVodeMesecniRezultatRow.Qwgl100Odstotkov; }



            if (sistemZaPripravoTopleVodeMesecniRezultatRow.IsQwglP0Null())
            { qwglP0 = 0.0; }
            else { qwglP0 = sistemZaPripravoTopleVodeMesecniRezultatRow.QwglP0; }



            // The lower-case columns dw, twd and tp are checked with IsdwNull, IstwdNull and
            // IstpNull and load into the underscore-prefixed fields.
            if (sistemZaPripravoTopleVodeMesecniRezultatRow.IsdwNull())
            { _dw = 0.0; }
            else { _dw = sistemZaPripravoTopleVodeMesecniRezultatRow.dw; }



            if (sistemZaPripravoTopleVodeMesecniRezultatRow.IstwdNull())
            { _twd = 0.0; }
            else { _twd = sistemZaPripravoTopleVodeMesecniRezultatRow.twd; }



            if (sistemZaPripravoTopleVodeMesecniRezultatRow.IsQwglPnNull())
            { qwglPn = 0.0; }
            else { qwglPn = sistemZaPripravoTopleVodeMesecniRezultatRow.QwglPn; }



            if (sistemZaPripravoTopleVodeMesecniRezultatRow.IsWwdauxNull())
            { wwdaux = 0.0; }
            else { wwdaux = sistemZaPripravoTopleVodeMesecniRezultatRow.Wwdaux; }



            if (sistemZaPripravoTopleVodeMesecniRezultatRow.IsWwsauxNull())
            { wwsaux = 0.0; }
            else { wwsaux = sistemZaPripravoTopleVodeMesecniRezultatRow.Wwsaux; }



            if (sistemZaPripravoTopleVodeMesecniRezultatRow.IsWwgauxNull())
            { wwgaux = 0.0; }
            else { wwgaux = sistemZaPripravoTopleVodeMesecniRezultatRow.Wwgaux; }



            if (sistemZaPripravoTopleVodeMesecniRezultatRow.IsWdhydrNull())
            { wdhydr = 0.0; }
            else { wdhydr = sistemZaPripravoTopleVodeMesecniRezultatRow.Wdhydr; }



            if (sistemZaPripravoTopleVodeMesecniRezultatRow.IsQwdrNull())
            { qwdr = 0.0; }
            else { qwdr = sistemZaPripravoTopleVodeMesecniRezultatRow.Qwdr; }



            if (sistemZaPripravoTopleVodeMesecniRezultatRow.IsQwrwhdauxNull())
            { qwrwhdaux = 0.0; }
            else { qwrwhdaux = sistemZaPripravoTopleVodeMesecniRezultatRow.Qwrwhdaux; }



            if (sistemZaPripravoTopleVodeMesecniRezultatRow.IstpNull())
            { _tp = 0.0; }
            else { _tp = sistemZaPripravoTopleVodeMesecniRezultatRow.tp; }



            if (sistemZaPripravoTopleVodeMesecniRezultatRow.IsQwsrNull())
            { qwsr = 0.0; }
            else { qwsr = sistemZaPripravoTopleVodeMesecniRezultatRow.Qwsr; }



            // The column Qrwws loads into the field qrws; the save step mirrors this mapping.
            if (sistemZaPripravoTopleVodeMesecniRezultatRow.IsQrwwsNull())
            { qrws = 0.0; }
            else { qrws = sistemZaPripravoTopleVodeMesecniRezultatRow.Qrwws; }



            if (sistemZaPripravoTopleVodeMesecniRezultatRow.IsQwrwhsNull())
            { qwrwhs = 0.0; }
            else { qwrwhs = sistemZaPripravoTopleVodeMesecniRezultatRow.Qwrwhs; }



            if (sistemZaPripravoTopleVodeMesecniRezultatRow.IsQwrwwgauxNull())
            { qwrwwgaux = 0.0; }
            else { qwrwwgaux = sistemZaPripravoTopleVodeMesecniRezultatRow.Qwrwwgaux; }



            if (sistemZaPripravoTopleVodeMesecniRezultatRow.IsQrwwgNull())
            { qrwwg = 0.0; }
            else { qrwwg = sistemZaPripravoTopleVodeMesecniRezultatRow.Qrwwg; }



            if (sistemZaPripravoTopleVodeMesecniRezultatRow.IsQrwhdNull())
            { qrwhd = 0.0; }
            else { qrwhd = sistemZaPripravoTopleVodeMesecniRezultatRow.Qrwhd; }



            if (sistemZaPripravoTopleVodeMesecniRezultatRow.IsQrwhsNull())
            { qrwhs = 0.0; }
            else { qrwhs = sistemZaPripravoTopleVodeMesecniRezultatRow.Qrwhs; }



            if (sistemZaPripravoTopleVodeMesecniRezultatRow.IsQrwhgNull())
            { qrwhg = 0.0; }
            else { qrwhg = sistemZaPripravoTopleVodeMesecniRezultatRow.Qrwhg; }



            if (sistemZaPripravoTopleVodeMesecniRezultatRow.IsQwregNull())
            { qwreg = 0.0; }
            else { qwreg = sistemZaPripravoTopleVodeMesecniRezultatRow.Qwreg; }



            if (sistemZaPripravoTopleVodeMesecniRezultatRow.IsQwrwhdNull())
            { qwrwhd = 0.0; }
            else { qwrwhd = sistemZaPripravoTopleVodeMesecniRezultatRow.Qwrwhd; }




            if (sistemZaPripravoTopleVodeMesecniRezultatRow.IsQwrwhgNull())
            { qwrwhg = 0.0; }
            else { qwrwhg = sistemZaPripravoTopleVodeMesecniRezultatRow.Qwrwhg; }



            if (sistemZaPripravoTopleVodeMesecniRezultatRow.IsQwrwhsauxNull())
            { qwrwhsaux = 0.0; }
            else { qwrwhsaux = sistemZaPripravoTopleVodeMesecniRezultatRow.Qwrwhsaux; }



            // EmisijeCO2 and KolicinaEnergenta are read from their own columns even though they
            // share a summary with Qwrhhd.
            if (sistemZaPripravoTopleVodeMesecniRezultatRow.IsEmisijeCO2Null())
            { emisijeCO2 = 0.0; }
            else { emisijeCO2 = sistemZaPripravoTopleVodeMesecniRezultatRow.EmisijeCO2; }




            if (sistemZaPripravoTopleVodeMesecniRezultatRow.IsKolicinaEnergentaNull())
            { kolicinaEnergenta = 0.0; }
            else { kolicinaEnergenta = sistemZaPripravoTopleVodeMesecniRezultatRow.KolicinaEnergenta; }



            if (sistemZaPripravoTopleVodeMesecniRezultatRow.IsQwrhhdNull())
            { qwrhhd = 0.0; }
            else { qwrhhd = sistemZaPripravoTopleVodeMesecniRezultatRow.Qwrhhd; }



            if (sistemZaPripravoTopleVodeMesecniRezultatRow.IsQwrhhsNull())
            { qwrhhs = 0.0; }
            else { qwrhhs = sistemZaPripravoTopleVodeMesecniRezultatRow.Qwrhhs; }



            if (sistemZaPripravoTopleVodeMesecniRezultatRow.IsQwrhhgNull())
            { qwrhhg = 0.0; }
            else { qwrhhg = sistemZaPripravoTopleVodeMesecniRezultatRow.Qwrhhg; }


            if (sistemZaPripravoTopleVodeMesecniRezultatRow.IsQrwwsauxNull())
            { qrwwsaux = 0.0; }
            else { qrwwsaux = sistemZaPripravoTopleVodeMesecniRezultatRow.Qrwwsaux; }



            if (sistemZaPripravoTopleVodeMesecniRezultatRow.IsQrwwgauxNull())
            { qrwwgaux = 0.0; }
            else { qrwwgaux = sistemZaPripravoTopleVodeMesecniRezultatRow.Qrwwgaux; }



            if (sistemZaPripravoTopleVodeMesecniRezultatRow.IsWwauxNull())
            { wwaux = 0.0; }
            else { wwaux = sistemZaPripravoTopleVodeMesecniRezultatRow.Wwaux; }



            // CenaEnergenta is the last column read. Fields not read in this method, namely qp,
            // welektrika and qf, keep whatever values they held before, even when the object is
            // loaded again.
            if (sistemZaPripravoTopleVodeMesecniRezultatRow.IsCenaEnergentaNull())
            { cenaEnergenta = 0.0; }
            else { cenaEnergenta = sistemZaPripravoTopleVodeMesecniRezultatRow.CenaEnergenta; }


        }

        /// <summary>
        /// Internal function to save the data to the DataRow.
        /// </summary>
        protected override void InternalSaveToRow()
        {
            //ELEMENT

            sistemZaPripravoTopleVodeMesecniRezultatRow.RezultatID = rezultatID;

            // Every field is written back unconditionally, including values that came from null
            // defaults. A row loaded with a null ProjektID holds 1 after the next save, and a null
            // Qw column holds 0.0.
            sistemZaPripravoTopleVodeMesecniRezultatRow.ProjektID = projektID;

            // ElementID and ProjektID are written from the fields. Calling ReloadID before saving
            // therefore puts the owning element's current IDs into the row.
            sistemZaPripravoTopleVodeMesecniRezultatRow.ElementID = elementID;

            sistemZaPripravoTopleVodeMesecniRezultatRow.MesecID = mesecID;

            sistemZaPripravoTopleVodeMesecniRezultatRow.ZacetekOgrevanjaVMesecu = zacetekOgrevanjaVMesecu;

            sistemZaPripravoTopleVodeMesecniRezultatRow.KonecOgrevanjaVMesecu = konecOgrevanjaVMesecu;

            sistemZaPripravoTopleVodeMesecniRezultatRow.DniOgrevanja = dniOgrevanja;

            sistemZaPripravoTopleVodeMesecniRezultatRow.Dni = dni;

            // These writes go through the typed row setters. This method itself calls neither
            // AcceptChanges nor a table adapter, so no database write happens here.
            sistemZaPripravoTopleVodeMesecniRezultatRow.tw100Odstotkov = _tw100Odstotkov;

            sistemZaPripravoTopleVodeMesecniRezultatRow.Qwoutg = qwoutg;

            sistemZaPripravoTopleVodeMesecniRezultatRow.Qw = qw;

            sistemZaPripravoTopleVodeMesecniRezultatRow.Qwl = qwl;

            sistemZaPripravoTopleVodeMesecniRezultatRow.Qrww = qrww;

            sistemZaPripravoTopleVodeMesecniRezultatRow.Qrwwdaux = qrwwdaux;

            sistemZaPripravoTopleVodeMesecniRezultatRow.Qwdl = qwdl;

            sistemZaPripravoTopleVodeMesecniRezultatRow.Qwsl = qwsl;

            sistemZaPripravoTopleVodeMesecniRezultatRow.Qwgl = qwgl;

            sistemZaPripravoTopleVodeMesecniRezultatRow.Qwgl100Odstotkov = qwgl100Odstotkov;

            sistemZaPripravoTopleVodeMesecniRezultatRow.QwglP0 = qwglP0;

            sistemZaPripravoTopleVodeMesecniRezultatRow.dw = _dw;

            sistemZaPripravoTopleVodeMesecniRezultatRow.twd = _twd;

            sistemZaPripravoTopleVodeMesecniRezultatRow.QwglPn = qwglPn;

            sistemZaPripravoTopleVodeMesecniRezultatRow.Wwdaux = wwdaux;

            sistemZaPripravoTopleVodeMesecniRezultatRow.Wwsaux = wwsaux;

            sistemZaPripravoTopleVodeMesecniRezultatRow.Wwgaux = wwgaux;

            sistemZaPripravoTopleVodeMesecniRezultatRow.Wdhydr = wdhydr;

            sistemZaPripravoTopleVodeMesecniRezultatRow.Qwdr = qwdr;

            sistemZaPripravoTopleVodeMesecniRezultatRow.Qwrwhdaux = qwrwhdaux;

            sistemZaPripravoTopleVodeMesecniRezultatRow.tp = _tp;

            sistemZaPripravoTopleVodeMesecniRezultatRow.Qwsr = qwsr;

            // The field qrws goes to the Qrwws column, mirroring the load step.
            sistemZaPripravoTopleVodeMesecniRezultatRow.Qrwws = qrws;

            sistemZaPripravoTopleVodeMesecniRezultatRow.Qwrwhs = qwrwhs;

            sistemZaPripravoTopleVodeMesecniRezultatRow.Qwrwwgaux = qwrwwgaux;

            sistemZaPripravoTopleVodeMesecniRezultatRow.Qrwwg = qrwwg;

            sistemZaPripravoTopleVodeMesecniRezultatRow.Qrwhd = qrwhd;

            sistemZaPripravoTopleVodeMesecniRezultatRow.Qrwhs = qrwhs;

            sistemZaPripravoTopleVodeMesecniRezultatRow.Qrwhg = qrwhg;

            sistemZaPripravoTopleVodeMesecniRezultatRow.Qwreg = qwreg;

            sistemZaPripravoTopleVodeMesecniRezultatRow.Qwrwhd = qwrwhd;

            sistemZaPripravoTopleVodeMesecniRezultatRow.Qwrwhg = qwrwhg;

            sistemZaPripravoTopleVodeMesecniRezultatRow.Qwrwhsaux = qwrwhsaux;

            sistemZaPripravoTopleVodeMesecniRezultatRow.EmisijeCO2 = emisijeCO2;

            sistemZaPripravoTopleVodeMesecniRezultatRow.KolicinaEnergenta = kolicinaEnergenta;

            sistemZaPripravoTopleVodeMesecniRezultatRow.Qwrhhd = qwrhhd;

            sistemZaPripravoTopleVodeMesecniRezultatRow.Qwrhhs = qwrhhs;

            sistemZaPripravoTopleVodeMesecniRezultatRow.Qwrhhg = qwrhhg;

            sistemZaPripravoTopleVodeMesecniRezultatRow.Qrwwsaux = qrwwsaux;

            sistemZaPripravoTopleVodeMesecniRezultatRow.Qrwwgaux = qrwwgaux;

            sistemZaPripravoTopleVodeMesecniRezultatRow.Wwaux = wwaux;

            // CenaEnergenta is the final column written. After this call, the row holds each value
            // that InternalLoadFromRow reads.
            sistemZaPripravoTopleVodeMesecniRezultatRow.CenaEnergenta = cenaEnergenta;


        }

        /// <summary>
        /// Builds one SistemZaPripravoTopleVodeMesecniRezultat element with a child per persisted
        /// value, reading through the public properties. It appends that element to parentElement
        /// at the end. parentElement must belong to an XmlDocument, because its OwnerDocument
        /// creates every node.
        /// </summary>
        protected override void InternalExportToXML(XmlElement parentElement)
        {
            // Created from the parent's owner document so the result can be appended to the
            // parent. AppendChild throws when the node comes from a different document.
            XmlElement elementElement = parentElement.OwnerDocument.CreateElement("SistemZaPripravoTopleVodeMesecniRezultat");
            // Reused for every child. Each block assigns a fresh element before appending, so an
            // earlier child is never changed afterwards.
            XmlElement xmlElement = null;
            //ELEMENT

            xmlElement = elementElement.OwnerDocument.CreateElement("RezultatID");

            // -1 marks an unset ID. The RezultatID element is still written but left empty, so -1
            // serialises as <RezultatID /> and 7 as <RezultatID>7</RezultatID>.
            if (RezultatID != -1)
            {
                xmlElement.AppendChild(elementElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(RezultatID)));
            }
            elementElement.AppendChild(xmlElement);

            xmlElement = elementElement.OwnerDocument.CreateElement("ProjektID");

            // Same -1 rule as RezultatID. A ProjektID loaded from a null column is 1 and is
            // written as "1".
            if (ProjektID != -1)
            {
                xmlElement.AppendChild(elementElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(ProjektID)));
            }
            elementElement.AppendChild(xmlElement);

            xmlElement = elementElement.OwnerDocument.CreateElement("ElementID");

            if (ElementID != -1)
            {
                xmlElement.AppendChild(elementElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(ElementID)));
            }
            elementElement.AppendChild(xmlElement);

            xmlElement = elementElement.OwnerDocument.CreateElement("MesecID");

            if (MesecID != -1)
            {
                xmlElement.AppendChild(elementElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(MesecID)));
            }
            elementElement.AppendChild(xmlElement);

            // From here on no value has an empty case, and each one is always written.
            // XmlConvert.ToString formats with the invariant culture, so a byte value of 15
            // becomes "15".
            xmlElement = elementElement.OwnerDocument.CreateElement("ZacetekOgrevanjaVMesecu");
            xmlElement.AppendChild(elementElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(ZacetekOgrevanjaVMesecu)));
            elementElement.AppendChild(xmlElement);

            xmlElement = elementElement.OwnerDocument.CreateElement("KonecOgrevanjaVMesecu");
            xmlElement.AppendChild(elementElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(KonecOgrevanjaVMesecu)));
            elementElement.AppendChild(xmlElement);

            xmlElement = elementElement.OwnerDocument.CreateElement("DniOgrevanja");
            xmlElement.AppendChild(elementElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(DniOgrevanja)));
            elementElement.AppendChild(xmlElement);

            xmlElement = elementElement.OwnerDocument.CreateElement("Dni");
            xmlElement.AppendChild(elementElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(Dni)));
            elementElement.AppendChild(xmlElement);

            xmlElement = elementElement.OwnerDocument.CreateElement("tw100Odstotkov");
            // XmlConvert formats doubles independently of culture, with a dot as the decimal
            // separator. For example, 12.5 becomes "12.5" on any locale, positive infinity becomes
            // "INF", and NaN becomes "NaN".
            xmlElement.AppendChild(elementElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(tw100Odstotkov)));
            elementElement.AppendChild(xmlElement);

            xmlElement = elementElement.OwnerDocument.CreateElement("Qwoutg");
            xmlElement.AppendChild(elementElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(Qwoutg)));
            elementElement.AppendChild(xmlElement);

            xmlElement = elementElement.OwnerDocument.CreateElement("Qw");
            xmlElement.AppendChild(elementElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(Qw)));
            elementElement.AppendChild(xmlElement);

            xmlElement = elementElement.OwnerDocument.CreateElement("Qwl");
            xmlElement.AppendChild(elementElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(Qwl)));
            elementElement.AppendChild(xmlElement);

            xmlElement = elementElement.OwnerDocument.CreateElement("Qrww");
            xmlElement.AppendChild(elementElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(Qrww)));
            elementElement.AppendChild(xmlElement);

            xmlElement = elementElement.OwnerDocument.CreateElement("Qrwwdaux");
            xmlElement.AppendChild(elementElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(Qrwwdaux)));
            elementElement.AppendChild(xmlElement);

            xmlElement = elementElement.OwnerDocument.CreateElement("Qwdl");
            xmlElement.AppendChild(elementElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(Qwdl)));
            elementElement.AppendChild(xmlElement);

            xmlElement = elementElement.OwnerDocument.CreateElement("Qwsl");
            xmlElement.AppendChild(elementElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(Qwsl)));
            elementElement.AppendChild(xmlElement);

            xmlElement = elementElement.OwnerDocument.CreateElement("Qwgl");
            xmlElement.AppendChild(elementElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(Qwgl)));
            elementElement.AppendChild(xmlElement);

            xmlElement = elementElement.OwnerDocument.CreateElement("Qwgl100Odstotkov");
            xmlElement.AppendChild(elementElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(Qwgl100Odstotkov)));
            elementElement.AppendChild(xmlElement);

            xmlElement = elementElement.OwnerDocument.CreateElement("QwglP0");
            xmlElement.AppendChild(elementElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(QwglP0)));
            elementElement.AppendChild(xmlElement);

            xmlElement = elementElement.OwnerDocument.CreateElement("dw");
            xmlElement.AppendChild(elementElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(dw)));
            elementElement.AppendChild(xmlElement);

            xmlElement = elementElement.OwnerDocument.CreateElement("twd");
            xmlElement.AppendChild(elementElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(twd)));
            elementElement.AppendChild(xmlElement);

            xmlElement = elementElement.OwnerDocument.CreateElement("QwglPn");
            xmlElement.AppendChild(elementElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(QwglPn)));
            elementElement.AppendChild(xmlElement);

            xmlElement = elementElement.OwnerDocument.CreateElement("Wwdaux");
            xmlElement.AppendChild(elementElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(Wwdaux)));
            elementElement.AppendChild(xmlElement);

            xmlElement = elementElement.OwnerDocument.CreateElement("Wwsaux");
            xmlElement.AppendChild(elementElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(Wwsaux)));
            elementElement.AppendChild(xmlElement);

            xmlElement = elementElement.OwnerDocument.CreateElement("Wwgaux");
            xmlElement.AppendChild(elementElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(Wwgaux)));
            elementElement.AppendChild(xmlElement);

            xmlElement = elementElement.OwnerDocument.CreateElement("Wdhydr");
            xmlElement.AppendChild(elementElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(Wdhydr)));
            elementElement.AppendChild(xmlElement);

            xmlElement = elementElement.OwnerDocument.CreateElement("Qwdr");
            xmlElement.AppendChild(elementElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(Qwdr)));
            elementElement.AppendChild(xmlElement);

            xmlElement = elementElement.OwnerDocument.CreateElement("Qwrwhdaux");
            xmlElement.AppendChild(elementElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(Qwrwhdaux)));
            elementElement.AppendChild(xmlElement);

            xmlElement = elementElement.OwnerDocument.CreateElement("tp");
            xmlElement.AppendChild(elementElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(tp)));
            elementElement.AppendChild(xmlElement);

            xmlElement = elementElement.OwnerDocument.CreateElement("Qwsr");
            xmlElement.AppendChild(elementElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(Qwsr)));
            elementElement.AppendChild(xmlElement);

            // The element name Qrwws matches the property and the row column, not the backing
            // field qrws.
            xmlElement = elementElement.OwnerDocument.CreateElement("Qrwws");
            xmlElement.AppendChild(elementElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(Qrwws)));
            elementElement.AppendChild(xmlElement);

            xmlElement = elementElement.OwnerDocument.CreateElement("Qwrwhs");
            xmlElement.AppendChild(elementElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(Qwrwhs)));
            elementElement.AppendChild(xmlElement);

            xmlElement = elementElement.OwnerDocument.CreateElement("Qwrwwgaux");
            xmlElement.AppendChild(elementElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(Qwrwwgaux)));
            elementElement.AppendChild(xmlElement);

            xmlElement = elementElement.OwnerDocument.CreateElement("Qrwwg");
            xmlElement.AppendChild(elementElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(Qrwwg)));
            elementElement.AppendChild(xmlElement);

            xmlElement = elementElement.OwnerDocument.CreateElement("Qrwhd");
            xmlElement.AppendChild(elementElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(Qrwhd)));
            elementElement.AppendChild(xmlElement);

            xmlElement = elementElement.OwnerDocument.CreateElement("Qrwhs");
            xmlElement.AppendChild(elementElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(Qrwhs)));
            elementElement.AppendChild(xmlElement);

            xmlElement = elementElement.OwnerDocument.CreateElement("Qrwhg");
            xmlElement.AppendChild(elementElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(Qrwhg)));
            elementElement.AppendChild(xmlElement);

            xmlElement = elementElement.OwnerDocument.CreateElement("Qwreg");
            xmlElement.AppendChild(elementElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(Qwreg)));
            elementElement.AppendChild(xmlElement);

            xmlElement = elementElement.OwnerDocument.CreateElement("Qwrwhd");
            xmlElement.AppendChild(elementElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(Qwrwhd)));
            elementElement.AppendChild(xmlElement);

            xmlElement = elementElement.OwnerDocument.CreateElement("Qwrwhg");
            xmlElement.AppendChild(elementElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(Qwrwhg)));
            elementElement.AppendChild(xmlElement);

            xmlElement = elementElement.OwnerDocument.CreateElement("Qwrwhsaux");
            xmlElement.AppendChild(elementElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(Qwrwhsaux)));
            elementElement.AppendChild(xmlElement);

            xmlElement = elementElement.OwnerDocument.CreateElement("EmisijeCO2");
            xmlElement.AppendChild(elementElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(EmisijeCO2)));
            elementElement.AppendChild(xmlElement);

            xmlElement = elementElement.OwnerDocument.CreateElement("KolicinaEnergenta");
            xmlElement.AppendChild(elementElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(KolicinaEnergenta)));
            elementElement.AppendChild(xmlElement);

            xmlElement = elementElement.OwnerDocument.CreateElement("Qwrhhd");
            xmlElement.AppendChild(elementElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(Qwrhhd)));
            elementElement.AppendChild(xmlElement);

            xmlElement = elementElement.OwnerDocument.CreateElement("Qwrhhs");
            xmlElement.AppendChild(elementElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(Qwrhhs)));
            elementElement.AppendChild(xmlElement);

            xmlElement = elementElement.OwnerDocument.CreateElement("Qwrhhg");
            xmlElement.AppendChild(elementElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(Qwrhhg)));
            elementElement.AppendChild(xmlElement);

            xmlElement = elementElement.OwnerDocument.CreateElement("Qrwwsaux");
            xmlElement.AppendChild(elementElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(Qrwwsaux)));
            elementElement.AppendChild(xmlElement);

            xmlElement = elementElement.OwnerDocument.CreateElement("Qrwwgaux");
            xmlElement.AppendChild(elementElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(Qrwwgaux)));
            elementElement.AppendChild(xmlElement);

            xmlElement = elementElement.OwnerDocument.CreateElement("Wwaux");
            xmlElement.AppendChild(elementElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(Wwaux)));
            elementElement.AppendChild(xmlElement);

            xmlElement = elementElement.OwnerDocument.CreateElement("CenaEnergenta");
            xmlElement.AppendChild(elementElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(CenaEnergenta)));
            elementElement.AppendChild(xmlElement);

            // Appended only after all children are built, so each call adds one complete element
            // to the parent. Calling the export twice on the same parent adds two sibling
            // elements.
            parentElement.AppendChild(elementElement);
        }

    

        #region protected & private Fields

        /// <summary>
        /// RezultatID
        /// </summary>
        int rezultatID;




        /// <summary>
        /// ProjektID
        /// </summary>
        int projektID;




        /// <summary>
        /// ElementID
        /// </summary>
        int elementID;




        /// <summary>
        /// MesecID
        /// </summary>
        int mesecID;




        /// <summary>
        /// Prvi dan v mesecu, ko je ogrevanje vklopljeno.
        /// </summary>
        byte zacetekOgrevanjaVMesecu;




        /// <summary>
        /// Zadnji dan v mesecu, ko je ogrevanje vklopljeno.
        /// </summary>
        byte konecOgrevanjaVMesecu;




        /// <summary>
        /// Navidezni dnevi, če je na primer potrebno ogrevanje polovico časa dneva, so to 0.5 dneva.
        /// </summary>
        int dniOgrevanja;




        /// <summary>
        /// Navidezni dnevi, če je na primer potrebno ogrevanje polovico časa dneva, so to 0.5 dneva.
        /// </summary>
        int dni;




        /// <summary>
        /// QwK(9).
        /// </summary>
        double _tw100Odstotkov;




        /// <summary>
        /// QwK(15)
        /// </summary>
        double qwoutg;




        /// <summary>
        /// QwK(17)
        /// </summary>
        double qw;




        /// <summary>
        /// QwK(18)
        /// </summary>
        double qwl;




        /// <summary>
        /// QwK(20)
        /// </summary>
        double qrww;




        /// <summary>
        /// QwK(21)
        /// </summary>
        double qrwwdaux;




        /// <summary>
        /// QwK(22)
        /// </summary>
        double qwdl;




        /// <summary>
        /// QwK(23)
        /// </summary>
        double qwsl;




        /// <summary>
        /// QwK(24)
        /// </summary>
        double qwgl;




        /// <summary>
        /// QwK(25)
        /// </summary>
        double qwgl100Odstotkov;




        /// <summary>
        /// QwK(26)
        /// </summary>
        double qwglP0;




        /// <summary>
        /// QwK(27)
        /// </summary>
        double _dw;




        /// <summary>
        /// QwK(28)
        /// </summary>
        double _twd;




        /// <summary>
        /// QwK(30)
        /// </summary>
        double qwglPn;




        /// <summary>
        /// QwK(31): dovedni kWh za podaltšano obratavanje hranilnika sanitarne vode
        /// </summary>
        double wwdaux;




        /// <summary>
        /// Dovedeni kWh za podaltšano obratavanje hranilnika sanitarne vode
        /// </summary>
        double wwsaux;




        /// <summary>
        /// Dovedeni kWh za podaltšano obratavanje hranilnika sanitarne vode
        /// </summary>
        double wwgaux;




        /// <summary>
        /// QwK(39)
        /// </summary>
        double wdhydr;




        /// <summary>
        /// QwK(32)
        /// </summary>
        double qwdr;




        /// <summary>
        /// QwK(36)
        /// </summary>
        double qwrwhdaux;




        /// <summary>
        /// QwK(43): tp (potrebna temperatura priprave vode)
        /// </summary>
        double _tp;




        /// <summary>
        /// QwK(45)
        /// </summary>
        double qwsr;




        /// <summary>
        /// QwK(46)
        /// </summary>
        double qrws;




        /// <summary>
        /// QwK(50)
        /// </summary>
        double qwrwhs;




        /// <summary>
        /// QwK(51)
        /// </summary>
        double qwrwwgaux;




        /// <summary>
        /// QwK(52)
        /// </summary>
        double qrwwg;




        /// <summary>
        /// QwK(59)
        /// </summary>
        double qrwhd;




        /// <summary>
        /// QwK(60)
        /// </summary>
        double qrwhs;




        /// <summary>
        /// QwK(61)
        /// </summary>
        double qrwhg;




        /// <summary>
        /// QwK(62)
        /// </summary>
        double qwreg;




        /// <summary>
        /// QwK(63)
        /// </summary>
        double qwrwhd;




        /// <summary>
        /// QwK(65)
        /// </summary>
        double qwrwhg;




        /// <summary>
        /// QwK(70)
        /// </summary>
        double qwrwhsaux;




        /// <summary>
        /// QwK(72)
        /// </summary>
        double emisijeCO2;




        /// <summary>
        /// QwK(72)
        /// </summary>
        double kolicinaEnergenta;




        /// <summary>
        /// QwK(72)
        /// </summary>
        double qwrhhd;




        /// <summary>
        /// QwK(73)
        /// </summary>
        double qwrhhs;




        /// <summary>
        /// QwK(74)
        /// </summary>
        double qwrhhg;

        /// <summary>
        /// Backing field for Qrwwsaux; it loads as 0.0 when its column is null.
        /// </summary>
        double qrwwsaux;



        /// <summary>
        /// Backing field for Qrwwgaux, separate from qwrwwgaux above; it loads as 0.0 when its
        /// column is null.
        /// </summary>
        double qrwwgaux;


        /// <summary>
        /// Dovedeni kWh za podaltšano obratavanje hranilnika sanitarne vode
        /// </summary>
        double wwaux;


        /// <summary>
        /// Backing field for CenaEnergenta; it loads as 0.0 when its column is null and is the last
        /// value saved and exported.
        /// </summary>
        double cenaEnergenta;




        #endregion protected & private Fields
    }
}

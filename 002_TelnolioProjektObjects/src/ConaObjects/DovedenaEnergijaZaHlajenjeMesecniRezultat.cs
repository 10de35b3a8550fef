/*
 * Mirrors one ProjektDataSet.DovedenaEnergijaZaHlajenjeMesecniRezultatiRow as plain fields
 * attached to an Element, so callers work with typed properties instead of the row. The
 * constructor stores the row and then triggers loading, which copies each column into its field
 * and replaces null columns with defaults. InternalSaveToRow later copies every field back to the
 * row, and InternalExportToXML writes the same fields as child elements. Setters on the row-mapped
 * properties update Modified, while loading, ReloadID and the Qp, Welektrika and Qf properties
 * assign fields without touching it. ReloadID pulls the element, cona and projekt IDs from the
 * owning DovedenaEnergijaZaHlajenje element, so it needs Element to be of that type.
 */
using System;

using Telnolio.DataSets;

namespace Telnolio.ProjektObjects.ConaObjects
{

    /// <summary>
    /// Holds no calculation of its own: each figure here is only stored, then moved between row,
    /// fields and XML by the override methods.
    /// </summary>
    public class DovedenaEnergijaZaHlajenjeMesecniRezultat : MesecniRezultatElementa
    {
        #region Variables

        /// <summary>
        /// Source for InternalLoadFromRow and target for InternalSaveToRow; both dereference it
        /// without a null check, so it must be non-null before either runs.
        /// </summary>
        private ProjektDataSet.DovedenaEnergijaZaHlajenjeMesecniRezultatiRow dovedenaEnergijaZaHlajenjeMesecniRezultatRow;

        /// <summary>
        /// Qp, Welektrika and Qf sit outside the row mapping: InternalLoadFromRow,
        /// InternalSaveToRow and InternalExportToXML never read or write them, so they start at 0
        /// and exist only in memory for this object.
        /// </summary>
        private double qp;
        private double welektrika;
        private double qf;

        /// <summary>
        /// ProjektID, ConaID and MesecID fall back to 1 when their row column is null, while
        /// RezultatID and ElementID are read from the row with no null check; a value of -1 in any
        /// of these five makes the XML export write an empty element.
        /// </summary>
        private Int32 rezultatID;
        private Int32 projektID;
        private Int32 elementID;
        private Int32 conaID;
        private Int32 mesecID;
        /// <summary>
        /// Stored as Byte, so these two hold values from 0 to 255; null columns load as 0.
        /// </summary>
        private Byte zacetekOgrevanjaVMesecu;
        private Byte konecOgrevanjaVMesecu;
        /// <summary>
        /// DniOgrevanja and Dni are stored and exported as given; nothing here ties DniOgrevanja to
        /// Dni, or the start and end bytes to each other.
        /// </summary>
        private Int32 dniOgrevanja;
        private Int32 dni;
        /// <summary>
        /// The remaining double figures load as 0 when their column is null, so after a load a 0
        /// here cannot be told apart from a missing value.
        /// </summary>
        private double qcing;
        private double qcoutg;
        private double qcgl;
        private double qcsl;
        private double qcdl;
        private double qceml;
        private double qcoutgskupni;
        private double qPikacmax;
        private double wcemaux;
        private double wcfRe;
        private double qPikaRoutg;
        private double wcgaux;
        private double thetavmech;
        private double qPikacmaxres;
        private double wcdaux;
        private double qPikaVmechmin;
        private double qPikahmaxres;
        private double emisijeCO2;
        private double kolicinaEnergenta;
        private double wcprimarni;
        private double cenaEnergenta;
        private double wc;
        #endregion

        /// <summary>
        /// The setter only swaps the reference and does not reload, so the fields keep the previous
        /// row's values until loading runs again, and the next InternalSaveToRow writes them into
        /// the new row.
        /// </summary>
        public ProjektDataSet.DovedenaEnergijaZaHlajenjeMesecniRezultatiRow DovedenaEnergijaZaHlajenjeMesecniRezultatRow
        {
            get { return dovedenaEnergijaZaHlajenjeMesecniRezultatRow; }
            set { dovedenaEnergijaZaHlajenjeMesecniRezultatRow = value; }
        }

        /// <summary>
        /// The as cast yields null when Element is some other type, and any member access on that
        /// result throws NullReferenceException; ReloadID depends on this cast.
        /// </summary>
        public DovedenaEnergijaZaHlajenje DovedenaEnergijaZaHlajenje
        {
            get { return Element as DovedenaEnergijaZaHlajenje; }
        }
        #region Constructors
        public DovedenaEnergijaZaHlajenjeMesecniRezultat(ProjektDataSet.DovedenaEnergijaZaHlajenjeMesecniRezultatiRow dovedenaEnergijaZaHlajenjeMesecniRezultatRow, Element element)
            : base(element)
        {
            // Stored before LoadFromRow is called, because the loading override reads this field;
            // with the two lines swapped it would still be null at that point.
            this.dovedenaEnergijaZaHlajenjeMesecniRezultatRow = dovedenaEnergijaZaHlajenjeMesecniRezultatRow;
            this.LoadFromRow();
        }
        #endregion


        /// <summary>
        /// Refreshes the three foreign IDs from the object graph (element, its Cona, that Cona's
        /// Projekt), writing the fields directly so Modified stays as it was; RezultatID and
        /// MesecID are not touched. If the owners' IDs changed, call this before saving, since
        /// InternalSaveToRow copies whatever these fields hold.
        /// </summary>
        public override void ReloadID()
        {
            // Each step walks one level further up: element, then Cona, then Cona.Projekt. A null
            // Cona throws on the next line, leaving elementID already updated and the other two
            // unchanged.
            elementID = DovedenaEnergijaZaHlajenje.ElementID;
            conaID = DovedenaEnergijaZaHlajenje.Cona.ConaID;
            projektID = DovedenaEnergijaZaHlajenje.Cona.Projekt.ProjektID;
        }

        #region Public properties

        /// <summary>
        /// Plain setter: unlike the properties from RezultatID onward, assigning here does not
        /// update Modified.
        /// </summary>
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

        public Int32 RezultatID
        {
            get { return rezultatID; }
            set
            {
                // Same pattern in every setter below: the comparison must run before the new value
                // is stored. If the two lines were swapped, the field would already equal value,
                // and Modified would always receive false.
                Modified = (rezultatID != value);
                rezultatID = value; 
            }
        }

        /// <summary>
        /// A ProjektID, ElementID or ConaID set by hand is overwritten by the next ReloadID, which
        /// takes all three from the element and its owners.
        /// </summary>
        public Int32 ProjektID
        {
            get { return projektID; }
            set
            {
                Modified = (projektID != value);
                projektID = value; 
            }
        }

        public Int32 ElementID
        {
            get { return elementID; }
            set
            {
                Modified = (elementID != value);
                elementID = value; 
            }
        }

        public Int32 ConaID
        {
            get { return conaID; }
            set
            {
                Modified = (conaID != value);
                conaID = value; 
            }
        }

        /// <summary>
        /// MesecID has no range check here; a null MesecID column loads as 1.
        /// </summary>
        public Int32 MesecID
        {
            get { return mesecID; }
            set
            {
                Modified = (mesecID != value);
                mesecID = value; 
            }
        }

        public Byte ZacetekOgrevanjaVMesecu
        {
            get { return zacetekOgrevanjaVMesecu; }
            set
            {
                Modified = (zacetekOgrevanjaVMesecu != value);
                zacetekOgrevanjaVMesecu = value; 
            }
        }

        public Byte KonecOgrevanjaVMesecu
        {
            get { return konecOgrevanjaVMesecu; }
            set
            {
                Modified = (konecOgrevanjaVMesecu != value);
                konecOgrevanjaVMesecu = value; 
            }
        }

        public Int32 DniOgrevanja
        {
            get { return dniOgrevanja; }
            set { Modified = (dniOgrevanja != value);
                dniOgrevanja = value; 
            }
        }

        public Int32 Dni
        {
            get { return dni; }
            set { Modified = (dni != value);
                dni = value; 
            }
        }

        /// <summary>
        /// Doubles are compared with !=, so values that differ only in the last bit count as a
        /// change. For example, 0.1 + 0.2 gives 0.30000000000000004, which is not equal to 0.3.
        /// Assigning NaN over NaN also sets Modified to true, because NaN != NaN.
        /// </summary>
        public double Qcing
        {
            get { return qcing; }
            set { Modified = (qcing != value);
                qcing = value; 
            }
        }

        public double Qcoutg
        {
            get { return qcoutg; }
            set { Modified = (qcoutg != value);
                qcoutg = value; 
            }
        }

        public double Qcgl
        {
            get { return qcgl; }
            set
            {
                Modified = (qcgl != value);
                qcgl = value; 
            }
        }

        public double Qcsl
        {
            get { return qcsl; }
            set
            {
                Modified = (qcsl != value);
                qcsl = value; 
            }
        }

        public double Qcdl
        {
            get { return qcdl; }
            set { Modified = (qcdl != value);
                qcdl = value; 
            }
        }

        public double Qceml
        {
            get { return qceml; }
            set { Modified = (qceml != value);
                qceml = value; 
            }
        }

        public double Qcoutgskupni
        {
            get { return qcoutgskupni; }
            set { Modified = (qcoutgskupni != value);
                qcoutgskupni = value; 
            }
        }

        public double QPikacmax
        {
            get { return qPikacmax; }
            set { Modified = (qPikacmax != value);
                qPikacmax = value; 
            }
        }

        public double Wcemaux
        {
            get { return wcemaux; }
            set { Modified = (wcemaux != value);
                wcemaux = value; 
            }
        }

        public double WcfRe
        {
            get { return wcfRe; }
            set
            {
                Modified = (wcfRe != value);
                wcfRe = value; 
            }
        }

        public double QPikaRoutg
        {
            get { return qPikaRoutg; }
            set { Modified = (qPikaRoutg != value);
                qPikaRoutg = value; 
            }
        }

        public double Wcgaux
        {
            get { return wcgaux; }
            set { Modified = (wcgaux != value);
                wcgaux = value; 
            }
        }

        public double Thetavmech
        {
            get { return thetavmech; }
            set
            {
                Modified = (thetavmech != value);
                thetavmech = value;
            }
        }

        public double QPikacmaxres
        {
            get { return qPikacmaxres; }
            set
            {
                Modified = (qPikacmaxres != value);
                qPikacmaxres = value;
            }
        }

        public double Wcdaux
        {
            get { return wcdaux; }
            set
            {
                Modified = (wcdaux != value);
                wcdaux = value;
            }
        }

        public double QPikaVmechmin
        {
            get { return qPikaVmechmin; }
            set
            {
                Modified = (qPikaVmechmin != value);
                qPikaVmechmin = value;
            }
        }

        public double QPikahmaxres
        {
            get { return qPikahmaxres; }
            set
            {
                Modified = (qPikahmaxres != value);
                qPikahmaxres = value;
            }
        }

        public double EmisijeCO2
        {
            get { return emisijeCO2; }
            set
            {
                Modified = (emisijeCO2 != value);
                emisijeCO2 = value;
            }
        }

        public double KolicinaEnergenta
        {
            get { return kolicinaEnergenta; }
            set
            {
                Modified = (kolicinaEnergenta != value);
                kolicinaEnergenta = value;
            }
        }

        public double Wcprimarni
        {
            get { return wcprimarni; }
            set
            {
                Modified = (wcprimarni != value);
                wcprimarni = value;
            }
        }

        public double CenaEnergenta
        {
            get { return cenaEnergenta; }
            set
            {
                Modified = (cenaEnergenta != value);
                cenaEnergenta = value;
            }
        }

        /// <summary>
        /// Last of the 31 row-mapped properties. This set matches, one for one, the columns
        /// InternalLoadFromRow reads and InternalSaveToRow writes.
        /// </summary>
        public double Wc
        {
            get { return wc; }
            set
            {
                Modified = (wc != value);
                wc = value;
            }
        }
        #endregion

        #region Functions

        /// <summary>
        /// From dovedenaEnergijaZaHlajenjeMesecniRezultatRow to properties.
        /// </summary>
        protected override void InternalLoadFromRow()
        {
            // Fields are assigned directly, bypassing the setters, so loading itself does not
            // change Modified. Unlike the other columns, RezultatID here and ElementID below are
            // read without an IsNull check, so a null in either reaches the typed row accessor
            // directly.
            rezultatID = dovedenaEnergijaZaHlajenjeMesecniRezultatRow.RezultatID;

            // A null ProjektID becomes 1, not 0. For example, a row with ProjektID null loads as
            // 1, and InternalSaveToRow then writes 1 back, so the null is not kept.
            if (dovedenaEnergijaZaHlajenjeMesecniRezultatRow.IsProjektIDNull())
                projektID = 1;
            else
                projektID = dovedenaEnergijaZaHlajenjeMesecniRezultatRow.ProjektID;

            elementID = dovedenaEnergijaZaHlajenjeMesecniRezultatRow.ElementID;

            // ConaID uses the same fallback of 1, and MesecID below does too.
            if (dovedenaEnergijaZaHlajenjeMesecniRezultatRow.IsConaIDNull())
                conaID = 1;
            else
                conaID = dovedenaEnergijaZaHlajenjeMesecniRezultatRow.ConaID;

            if (dovedenaEnergijaZaHlajenjeMesecniRezultatRow.IsMesecIDNull())
                mesecID = 1;
            else
                mesecID = dovedenaEnergijaZaHlajenjeMesecniRezultatRow.MesecID;

            // From here on, every nullable column falls back to 0 instead of 1.
            if (dovedenaEnergijaZaHlajenjeMesecniRezultatRow.IsZacetekOgrevanjaVMesecuNull())
                zacetekOgrevanjaVMesecu = 0;
            else
                zacetekOgrevanjaVMesecu = dovedenaEnergijaZaHlajenjeMesecniRezultatRow.ZacetekOgrevanjaVMesecu;

            if (dovedenaEnergijaZaHlajenjeMesecniRezultatRow.IsKonecOgrevanjaVMesecuNull())
                konecOgrevanjaVMesecu = 0;
            else
                konecOgrevanjaVMesecu = dovedenaEnergijaZaHlajenjeMesecniRezultatRow.KonecOgrevanjaVMesecu;

            if (dovedenaEnergijaZaHlajenjeMesecniRezultatRow.IsDniOgrevanjaNull())
                dniOgrevanja = 0;
            else
                dniOgrevanja = dovedenaEnergijaZaHlajenjeMesecniRezultatRow.DniOgrevanja;

            if (dovedenaEnergijaZaHlajenjeMesecniRezultatRow.IsDniNull())
                dni = 0;
            else
                dni = dovedenaEnergijaZaHlajenjeMesecniRezultatRow.Dni;

            if (dovedenaEnergijaZaHlajenjeMesecniRezultatRow.IsQcingNull())
                qcing = 0;
            else
                qcing = dovedenaEnergijaZaHlajenjeMesecniRezultatRow.Qcing;

            if (dovedenaEnergijaZaHlajenjeMesecniRezultatRow.IsQcoutgNull())
                qcoutg = 0;
            else
                qcoutg = dovedenaEnergijaZaHlajenjeMesecniRezultatRow.Qcoutg;

            if (dovedenaEnergijaZaHlajenjeMesecniRezultatRow.IsQcglNull())
                qcgl = 0;
            else
                qcgl = dovedenaEnergijaZaHlajenjeMesecniRezultatRow.Qcgl;

            if (dovedenaEnergijaZaHlajenjeMesecniRezultatRow.IsQcslNull())
                qcsl = 0;
            else
                qcsl = dovedenaEnergijaZaHlajenjeMesecniRezultatRow.Qcsl;

            if (dovedenaEnergijaZaHlajenjeMesecniRezultatRow.IsQcdlNull())
                qcdl = 0;
            else
                qcdl = dovedenaEnergijaZaHlajenjeMesecniRezultatRow.Qcdl;

            if (dovedenaEnergijaZaHlajenjeMesecniRezultatRow.IsQcemlNull())
                qceml = 0;
            else
                qceml = dovedenaEnergijaZaHlajenjeMesecniRezultatRow.Qceml;

            if (dovedenaEnergijaZaHlajenjeMesecniRezultatRow.IsQcoutgskupniNull())
                qcoutgskupni = 0;
            else
                qcoutgskupni = dovedenaEnergijaZaHlajenjeMesecniRezultatRow.Qcoutgskupni;

            if (dovedenaEnergijaZaHlajenjeMesecniRezultatRow.IsQPikacmaxNull())
                qPikacmax = 0;
            else
                qPikacmax = dovedenaEnergijaZaHlajenjeMesecniRezultatRow.QPikacmax;

            if (dovedenaEnergijaZaHlajenjeMesecniRezultatRow.IsWcemauxNull())
                wcemaux = 0;
            else
                wcemaux = dovedenaEnergijaZaHlajenjeMesecniRezultatRow.Wcemaux;

            if (dovedenaEnergijaZaHlajenjeMesecniRezultatRow.IsWcfReNull())
                wcfRe = 0;
            else
                wcfRe = dovedenaEnergijaZaHlajenjeMesecniRezultatRow.WcfRe;

            if (dovedenaEnergijaZaHlajenjeMesecniRezultatRow.IsQPikaRoutgNull())
                qPikaRoutg = 0;
            else
                qPikaRoutg = dovedenaEnergijaZaHlajenjeMesecniRezultatRow.QPikaRoutg;

            if (dovedenaEnergijaZaHlajenjeMesecniRezultatRow.IsWcgauxNull())
                wcgaux = 0;
            else
                wcgaux = dovedenaEnergijaZaHlajenjeMesecniRezultatRow.Wcgaux;

            if (dovedenaEnergijaZaHlajenjeMesecniRezultatRow.IsThetavmechNull())
                thetavmech = 0;
            else
                thetavmech = dovedenaEnergijaZaHlajenjeMesecniRezultatRow.Thetavmech;

            if (dovedenaEnergijaZaHlajenjeMesecniRezultatRow.IsQPikacmaxresNull())
                qPikacmaxres = 0;
            else
                qPikacmaxres = dovedenaEnergijaZaHlajenjeMesecniRezultatRow.QPikacmaxres;

            if (dovedenaEnergijaZaHlajenjeMesecniRezultatRow.IsWcdauxNull())
                wcdaux = 0;
            else
                wcdaux = dovedenaEnergijaZaHlajenjeMesecniRezultatRow.Wcdaux;

            if (dovedenaEnergijaZaHlajenjeMesecniRezultatRow.IsQPikaVmechminNull())
                qPikaVmechmin = 0;
            else
                qPikaVmechmin = dovedenaEnergijaZaHlajenjeMesecniRezultatRow.QPikaVmechmin;

            if (dovedenaEnergijaZaHlajenjeMesecniRezultatRow.IsQPikahmaxresNull())
                qPikahmaxres = 0;
            else
                qPikahmaxres = dovedenaEnergijaZaHlajenjeMesecniRezultatRow.QPikahmaxres;

            if (dovedenaEnergijaZaHlajenjeMesecniRezultatRow.IsEmisijeCO2Null())
                emisijeCO2 = 0;
            else
                emisijeCO2 = dovedenaEnergijaZaHlajenjeMesecniRezultatRow.EmisijeCO2;

            if (dovedenaEnergijaZaHlajenjeMesecniRezultatRow.IsKolicinaEnergentaNull())
                kolicinaEnergenta = 0;
            else
                kolicinaEnergenta = dovedenaEnergijaZaHlajenjeMesecniRezultatRow.KolicinaEnergenta;

            if (dovedenaEnergijaZaHlajenjeMesecniRezultatRow.IsWcprimarniNull())
                wcprimarni = 0;
            else
                wcprimarni = dovedenaEnergijaZaHlajenjeMesecniRezultatRow.Wcprimarni;

            if (dovedenaEnergijaZaHlajenjeMesecniRezultatRow.IsCenaEnergentaNull())
                cenaEnergenta = 0;
            else
                cenaEnergenta = dovedenaEnergijaZaHlajenjeMesecniRezultatRow.CenaEnergenta;

            // Last column read. Any column added to the row needs a matching branch here, a line
            // in InternalSaveToRow and a child in InternalExportToXML, or its value will not
            // round-trip.
            if (dovedenaEnergijaZaHlajenjeMesecniRezultatRow.IsWcNull())
                wc = 0;
            else
                wc = dovedenaEnergijaZaHlajenjeMesecniRezultatRow.Wc;
        }

        /// <summary>
        /// From properties to dovedenaEnergijaZaHlajenjeMesecniRezultatRow.
        /// </summary>
        protected override void InternalSaveToRow()
        {
            // Copies every field, including those filled from null columns, so after a save no
            // column touched here holds null; the row receives the defaults 1 or 0 in their place.
            dovedenaEnergijaZaHlajenjeMesecniRezultatRow.RezultatID = rezultatID;
            // ProjektID, ConaID and MesecID go back either as their loaded fallback of 1 or as
            // whatever a setter or ReloadID last stored.
            dovedenaEnergijaZaHlajenjeMesecniRezultatRow.ProjektID = projektID;
            dovedenaEnergijaZaHlajenjeMesecniRezultatRow.ElementID = elementID;
            dovedenaEnergijaZaHlajenjeMesecniRezultatRow.ConaID = conaID;
            dovedenaEnergijaZaHlajenjeMesecniRezultatRow.MesecID = mesecID;
            dovedenaEnergijaZaHlajenjeMesecniRezultatRow.ZacetekOgrevanjaVMesecu = zacetekOgrevanjaVMesecu;
            dovedenaEnergijaZaHlajenjeMesecniRezultatRow.KonecOgrevanjaVMesecu = konecOgrevanjaVMesecu;
            dovedenaEnergijaZaHlajenjeMesecniRezultatRow.DniOgrevanja = dniOgrevanja;
            dovedenaEnergijaZaHlajenjeMesecniRezultatRow.Dni = dni;
            dovedenaEnergijaZaHlajenjeMesecniRezultatRow.Qcing = qcing;
            dovedenaEnergijaZaHlajenjeMesecniRezultatRow.Qcoutg = qcoutg;
            dovedenaEnergijaZaHlajenjeMesecniRezultatRow.Qcgl = qcgl;
            dovedenaEnergijaZaHlajenjeMesecniRezultatRow.Qcsl = qcsl;
            dovedenaEnergijaZaHlajenjeMesecniRezultatRow.Qcdl = qcdl;
            dovedenaEnergijaZaHlajenjeMesecniRezultatRow.Qceml = qceml;
            dovedenaEnergijaZaHlajenjeMesecniRezultatRow.Qcoutgskupni = qcoutgskupni;
            dovedenaEnergijaZaHlajenjeMesecniRezultatRow.QPikacmax = qPikacmax;
            dovedenaEnergijaZaHlajenjeMesecniRezultatRow.Wcemaux = wcemaux;
            dovedenaEnergijaZaHlajenjeMesecniRezultatRow.WcfRe = wcfRe;
            dovedenaEnergijaZaHlajenjeMesecniRezultatRow.QPikaRoutg = qPikaRoutg;
            dovedenaEnergijaZaHlajenjeMesecniRezultatRow.Wcgaux = wcgaux;
            dovedenaEnergijaZaHlajenjeMesecniRezultatRow.Thetavmech = thetavmech;
            dovedenaEnergijaZaHlajenjeMesecniRezultatRow.QPikacmaxres = qPikacmaxres;
            dovedenaEnergijaZaHlajenjeMesecniRezultatRow.Wcdaux = wcdaux;
            dovedenaEnergijaZaHlajenjeMesecniRezultatRow.QPikaVmechmin = qPikaVmechmin;
            dovedenaEnergijaZaHlajenjeMesecniRezultatRow.QPikahmaxres = qPikahmaxres;
            dovedenaEnergijaZaHlajenjeMesecniRezultatRow.EmisijeCO2 = emisijeCO2;
            dovedenaEnergijaZaHlajenjeMesecniRezultatRow.KolicinaEnergenta = kolicinaEnergenta;
            dovedenaEnergijaZaHlajenjeMesecniRezultatRow.Wcprimarni = wcprimarni;
            dovedenaEnergijaZaHlajenjeMesecniRezultatRow.CenaEnergenta = cenaEnergenta;
            dovedenaEnergijaZaHlajenjeMesecniRezultatRow.Wc = wc;
        }

        protected override void InternalExportToXML(System.Xml.XmlElement parentElement)
        {
            // The wrapper element is created from the parent's OwnerDocument and filled completely
            // before it is attached at the end. Its name and the child names are fixed strings
            // equal to the property names, so renaming one changes the exported format.
            System.Xml.XmlElement dovedenaEnergijaZaHlajenjeMesecniRezultatElement = parentElement.OwnerDocument.CreateElement("DovedenaEnergijaZaHlajenjeMesecniRezultat");
            System.Xml.XmlElement newElement;
            // newElement is reused for each child: every block creates a fresh element into it,
            // optionally adds a text node, then appends it to the wrapper.
            newElement = dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateElement("RezultatID");
            // -1 marks a missing ID. The RezultatID element is still written but left empty:
            // RezultatID -1 gives an empty RezultatID element, while 42 gives one with the text
            // 42.
            if (this.RezultatID != -1)
                newElement.AppendChild(dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.RezultatID)));
            dovedenaEnergijaZaHlajenjeMesecniRezultatElement.AppendChild(newElement);
            newElement = dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateElement("ProjektID");
            // ProjektID, ElementID, ConaID and MesecID follow the same -1 rule, so the element is
            // always present and only its text is optional.
            if (this.ProjektID != -1)
                newElement.AppendChild(dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.ProjektID)));
            dovedenaEnergijaZaHlajenjeMesecniRezultatElement.AppendChild(newElement);
            newElement = dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateElement("ElementID");
            if (this.ElementID != -1)
                newElement.AppendChild(dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.ElementID)));
            dovedenaEnergijaZaHlajenjeMesecniRezultatElement.AppendChild(newElement);
            newElement = dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateElement("ConaID");
            if (this.ConaID != -1)
                newElement.AppendChild(dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.ConaID)));
            dovedenaEnergijaZaHlajenjeMesecniRezultatElement.AppendChild(newElement);
            newElement = dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateElement("MesecID");
            if (this.MesecID != -1)
                newElement.AppendChild(dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.MesecID)));
            dovedenaEnergijaZaHlajenjeMesecniRezultatElement.AppendChild(newElement);
            // From here on, every child always gets a text node. A Byte of 3 is written as 3, and
            // zeros loaded from null columns appear as 0 rather than as empty elements.
            newElement = dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateElement("ZacetekOgrevanjaVMesecu");
            newElement.AppendChild(dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.ZacetekOgrevanjaVMesecu)));
            dovedenaEnergijaZaHlajenjeMesecniRezultatElement.AppendChild(newElement);
            newElement = dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateElement("KonecOgrevanjaVMesecu");
            newElement.AppendChild(dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.KonecOgrevanjaVMesecu)));
            dovedenaEnergijaZaHlajenjeMesecniRezultatElement.AppendChild(newElement);
            newElement = dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateElement("DniOgrevanja");
            newElement.AppendChild(dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.DniOgrevanja)));
            dovedenaEnergijaZaHlajenjeMesecniRezultatElement.AppendChild(newElement);
            newElement = dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateElement("Dni");
            newElement.AppendChild(dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Dni)));
            dovedenaEnergijaZaHlajenjeMesecniRezultatElement.AppendChild(newElement);
            // XmlConvert.ToString formats doubles independently of the current culture, so 1234.5
            // is written as 1234.5 even where the decimal separator is a comma. Infinities come
            // out as INF and -INF, and NaN as NaN.
            newElement = dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateElement("Qcing");
            newElement.AppendChild(dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Qcing)));
            dovedenaEnergijaZaHlajenjeMesecniRezultatElement.AppendChild(newElement);
            newElement = dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateElement("Qcoutg");
            newElement.AppendChild(dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Qcoutg)));
            dovedenaEnergijaZaHlajenjeMesecniRezultatElement.AppendChild(newElement);
            newElement = dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateElement("Qcgl");
            newElement.AppendChild(dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Qcgl)));
            dovedenaEnergijaZaHlajenjeMesecniRezultatElement.AppendChild(newElement);
            newElement = dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateElement("Qcsl");
            newElement.AppendChild(dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Qcsl)));
            dovedenaEnergijaZaHlajenjeMesecniRezultatElement.AppendChild(newElement);
            newElement = dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateElement("Qcdl");
            newElement.AppendChild(dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Qcdl)));
            dovedenaEnergijaZaHlajenjeMesecniRezultatElement.AppendChild(newElement);
            newElement = dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateElement("Qceml");
            newElement.AppendChild(dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Qceml)));
            dovedenaEnergijaZaHlajenjeMesecniRezultatElement.AppendChild(newElement);
            newElement = dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateElement("Qcoutgskupni");
            newElement.AppendChild(dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Qcoutgskupni)));
            dovedenaEnergijaZaHlajenjeMesecniRezultatElement.AppendChild(newElement);
            newElement = dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateElement("QPikacmax");
            newElement.AppendChild(dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.QPikacmax)));
            dovedenaEnergijaZaHlajenjeMesecniRezultatElement.AppendChild(newElement);
            newElement = dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateElement("Wcemaux");
            newElement.AppendChild(dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Wcemaux)));
            dovedenaEnergijaZaHlajenjeMesecniRezultatElement.AppendChild(newElement);
            newElement = dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateElement("WcfRe");
            newElement.AppendChild(dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.WcfRe)));
            dovedenaEnergijaZaHlajenjeMesecniRezultatElement.AppendChild(newElement);
            newElement = dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateElement("QPikaRoutg");
            newElement.AppendChild(dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.QPikaRoutg)));
            dovedenaEnergijaZaHlajenjeMesecniRezultatElement.AppendChild(newElement);
            newElement = dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateElement("Wcgaux");
            newElement.AppendChild(dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Wcgaux)));
            dovedenaEnergijaZaHlajenjeMesecniRezultatElement.AppendChild(newElement);
            newElement = dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateElement("Thetavmech");
            newElement.AppendChild(dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Thetavmech)));
            dovedenaEnergijaZaHlajenjeMesecniRezultatElement.AppendChild(newElement);
            newElement = dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateElement("QPikacmaxres");
            newElement.AppendChild(dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.QPikacmaxres)));
            dovedenaEnergijaZaHlajenjeMesecniRezultatElement.AppendChild(newElement);
            newElement = dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateElement("Wcdaux");
            newElement.AppendChild(dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Wcdaux)));
            dovedenaEnergijaZaHlajenjeMesecniRezultatElement.AppendChild(newElement);
            newElement = dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateElement("QPikaVmechmin");
            newElement.AppendChild(dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.QPikaVmechmin)));
            dovedenaEnergijaZaHlajenjeMesecniRezultatElement.AppendChild(newElement);
            newElement = dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateElement("QPikahmaxres");
            newElement.AppendChild(dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.QPikahmaxres)));
            dovedenaEnergijaZaHlajenjeMesecniRezultatElement.AppendChild(newElement);
            newElement = dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateElement("EmisijeCO2");
            newElement.AppendChild(dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.EmisijeCO2)));
            dovedenaEnergijaZaHlajenjeMesecniRezultatElement.AppendChild(newElement);
            newElement = dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateElement("KolicinaEnergenta");
            newElement.AppendChild(dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.KolicinaEnergenta)));
            dovedenaEnergijaZaHlajenjeMesecniRezultatElement.AppendChild(newElement);
            newElement = dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateElement("Wcprimarni");
            newElement.AppendChild(dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Wcprimarni)));
            dovedenaEnergijaZaHlajenjeMesecniRezultatElement.AppendChild(newElement);
            newElement = dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateElement("CenaEnergenta");
            newElement.AppendChild(dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.CenaEnergenta)));
            dovedenaEnergijaZaHlajenjeMesecniRezultatElement.AppendChild(newElement);
            newElement = dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateElement("Wc");
            newElement.AppendChild(dovedenaEnergijaZaHlajenjeMesecniRezultatElement.OwnerDocument.CreateTextNode(System.Xml.XmlConvert.ToString(this.Wc)));
            dovedenaEnergijaZaHlajenjeMesecniRezultatElement.AppendChild(newElement);
            // Attached last, so the parent only gains the complete element with all 31 children in
            // the fixed order above.
            parentElement.AppendChild(dovedenaEnergijaZaHlajenjeMesecniRezultatElement);
        }
        #endregion
    }
}

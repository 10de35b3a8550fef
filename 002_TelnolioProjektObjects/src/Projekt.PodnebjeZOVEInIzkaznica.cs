/*
 * Holds part of the Projekt object's state as change-tracking properties, each backed by a private
 * field of the same name with a lowercase first letter. Almost every setter compares the stored
 * field with the incoming value before overwriting it and passes that boolean to Modified. The
 * byte array setters instead pass true on any assignment. LastniPodnebniPodatki also reports to a
 * second flag, and two setters call other Projekt members after storing:
 * TipIzracunaNotranjihDobitkovID calls ResetCurrentProjectUI and DaljinskoOgrevanjeFormObiskan
 * calls UpdateNavigacija. No setter validates, clamps or converts its value.
 */
using System;

namespace Telnolio.ProjektObjects
{
    public partial class Projekt
    {
        /// <summary>
        /// Shows the pattern most properties below repeat: the comparison runs before the
        /// assignment, so it sees the old value. If the two lines were swapped, the field would
        /// already equal value and Modified would always get false. Example: with 18.5 stored,
        /// assigning 18.5 passes false and assigning 19.0 passes true, then 19.0 is stored.
        /// </summary>
        public double PovprecnaTemperaturaMaj
        {
            get { return povprecnaTemperaturaMaj; }
            set 
            {
                // For double, != follows IEEE 754. 0.0 and -0.0 compare equal, so switching
                // between them passes false even though the sign bit changes. NaN is unequal to
                // everything, itself included, so assigning NaN while NaN is stored still passes
                // true.
                Modified = (povprecnaTemperaturaMaj != value);
                povprecnaTemperaturaMaj = value; 
            }
        }
        public double PovprecnaTemperaturaJunij
        {
            get { return povprecnaTemperaturaJunij; }
            set 
            {
                Modified = (povprecnaTemperaturaJunij != value); 
                povprecnaTemperaturaJunij = value; 
            }
        }
        /// <summary>
        /// Each temperature property stands alone: setting one month neither reads nor updates
        /// another month's field, so consistency across months is left to the callers.
        /// </summary>
        public double PovprecnaTemperaturaJulij
        {
            get { return povprecnaTemperaturaJulij; }
            set 
            {
                Modified = (povprecnaTemperaturaJulij != value); 
                povprecnaTemperaturaJulij = value; 
            }
        }
        public double PovprecnaTemperaturaAvgust
        {
            get { return povprecnaTemperaturaAvgust; }
            set 
            {
                Modified = (povprecnaTemperaturaAvgust != value); 
                povprecnaTemperaturaAvgust = value; 
            }
        }
        /// <summary>
        /// Like the other setters, this one has no range check: a value such as -273.0 or 1e9 is
        /// stored unchanged and the getter returns it as is.
        /// </summary>
        public double PovprecnaTemperaturaSeptember
        {
            get { return povprecnaTemperaturaSeptember; }
            set 
            {
                Modified = (povprecnaTemperaturaSeptember != value); 
                povprecnaTemperaturaSeptember = value; 
            }
        }
        public double PovprecnaTemperaturaOktober
        {
            get { return povprecnaTemperaturaOktober; }
            set 
            {
                Modified = (povprecnaTemperaturaOktober != value); 
                povprecnaTemperaturaOktober = value; 
            }
        }
        /// <summary>
        /// The getter returns the raw backing field, so a value never assigned since construction
        /// reads as whatever the field was initialised to elsewhere in the class.
        /// </summary>
        public double PovprecnaTemperaturaNovember
        {
            get { return povprecnaTemperaturaNovember; }
            set 
            {
                Modified = (povprecnaTemperaturaNovember != value); 
                povprecnaTemperaturaNovember = value; 
            }
        }
        public double PovprecnaTemperaturaDecember
        {
            get { return povprecnaTemperaturaDecember; }
            set 
            {
                Modified = (povprecnaTemperaturaDecember != value); 
                povprecnaTemperaturaDecember = value; 
            }
        }
        /// <summary>
        /// The monthly double properties that follow use the same compare-then-store shape as the
        /// temperature months above. Changing one month sets Modified from that month's comparison
        /// alone and does not touch the other months.
        /// </summary>
        public double VlagaJanuar
        {
            get { return vlagaJanuar; }
            set 
            {
                Modified = (vlagaJanuar != value); 
                vlagaJanuar = value; 
            }
        }
        public double VlagaFebruar
        {
            get { return vlagaFebruar; }
            set 
            {
                Modified = (vlagaFebruar != value); 
                vlagaFebruar = value; 
            }
        }
        /// <summary>
        /// Equality is exact: assigning 65.000000001 over 65.0 passes true, because no rounding or
        /// tolerance is applied before the != test.
        /// </summary>
        public double VlagaMarec
        {
            get { return vlagaMarec; }
            set 
            {
                Modified = (vlagaMarec != value); 
                vlagaMarec = value; 
            }
        }
        public double VlagaApril
        {
            get { return vlagaApril; }
            set 
            {
                Modified = (vlagaApril != value); 
                vlagaApril = value; 
            }
        }
        /// <summary>
        /// Repeated writes of an identical number, for example from a form refresh, pass false to
        /// Modified on every write after the first, since the field already holds that number.
        /// </summary>
        public double VlagaMaj
        {
            get { return vlagaMaj; }
            set 
            {
                Modified = (vlagaMaj != value); 
                vlagaMaj = value; 
            }
        }
        public double VlagaJunij
        {
            get { return vlagaJunij; }
            set 
            {
                Modified = (vlagaJunij != value); 
                vlagaJunij = value; 
            }
        }
        public double VlagaJulij
        {
            get { return vlagaJulij; }
            set 
            {
                Modified = (vlagaJulij != value); 
                vlagaJulij = value; 
            }
        }
        public double VlagaAvgust
        {
            get { return vlagaAvgust; }
            set 
            {
                Modified = (vlagaAvgust != value); 
                vlagaAvgust = value; 
            }
        }
        /// <summary>
        /// Any double is accepted here, including negative values and values above 100, because the
        /// setter only compares and stores.
        /// </summary>
        public double VlagaSeptember
        {
            get { return vlagaSeptember; }
            set 
            {
                Modified = (vlagaSeptember != value); 
                vlagaSeptember = value; 
            }
        }
        public double VlagaOktober
        {
            get { return vlagaOktober; }
            set 
            {
                Modified = (vlagaOktober != value); 
                vlagaOktober = value; 
            }
        }
        /// <summary>
        /// The pair of statements must stay in this order for every month, or change detection
        /// stops working for that property.
        /// </summary>
        public double VlagaNovember
        {
            get { return vlagaNovember; }
            set 
            {
                Modified = (vlagaNovember != value); 
                vlagaNovember = value; 
            }
        }
        public double VlagaDecember
        {
            get { return vlagaDecember; }
            set 
            {
                Modified = (vlagaDecember != value); 
                vlagaDecember = value; 
            }
        }
        /// <summary>
        /// A single double with the same compare-then-store setter; it is independent of the
        /// monthly values above and is not computed from them here.
        /// </summary>
        public double LetniTemperaturniPrimankljaj
        {
            get { return letniTemperaturniPrimankljaj; }
            set 
            {
                Modified = (letniTemperaturniPrimankljaj != value); 
                letniTemperaturniPrimankljaj = value; 
            }
        }
        /// <summary>
        /// The only property here that reports to two flags. Both comparisons use the old field
        /// value, so both flags get the same boolean for a given assignment.
        /// </summary>
        public bool LastniPodnebniPodatki
        {
            get { return lastniPodnebniPodatki; }
            set 
            {
                Modified = (lastniPodnebniPodatki != value);
                // Evaluated before the field is overwritten, so it still sees the old value.
                // Example: switching false to true gives true to both Modified and
                // XYLastniPodnebniPodatkiModified, and assigning true again gives false to both.
                XYLastniPodnebniPodatkiModified = (lastniPodnebniPodatki != value);
                lastniPodnebniPodatki = value; 
            }
        }
        /// <summary>
        /// Stores the incoming double with no lower bound, so 0 or negative values pass through to
        /// whatever reads PrezracevanjeN later.
        /// </summary>
        public double PrezracevanjeN
        {
            get { return prezracevanjeN; }
            set 
            {
                Modified = (prezracevanjeN != value); 
                prezracevanjeN = value; 
            }
        }
        public double TemperaturaDovedenegaZraka
        {
            get { return temperaturaDovedenegaZraka; }
            set 
            {
                Modified = (temperaturaDovedenegaZraka != value); 
                temperaturaDovedenegaZraka = value; 
            }
        }
        /// <summary>
        /// Follows the shared pattern; the value is held only in the backing field and is not
        /// derived from any other property in this class.
        /// </summary>
        public double PcCSekundarniHladilniKrog
        {
            get { return pcCSekundarniHladilniKrog; }
            set 
            {
                Modified = (pcCSekundarniHladilniKrog != value); 
                pcCSekundarniHladilniKrog = value; 
            }
        }
        /// <summary>
        /// DonosSSE through CenaEnergentov use a compact brace style but the same logic. A caller
        /// that writes a recomputed result back each time passes false whenever the new result is
        /// bit-for-bit equal to the stored one.
        /// </summary>
        public double DonosSSE { 
            get { return donosSSE; }
            set 
            {
                Modified = (donosSSE != value); 
                donosSSE = value; 
            }
        }
        public double QEPE { 
            get { return qEPE; }
            set 
            {
                Modified = (qEPE != value); 
                qEPE = value; 
            }
        }
        /// <summary>
        /// The setter compares with != and then assigns, like the others.
        /// </summary>
        public double QE { 
            get { return qE; }
            set 
            {
                Modified = (qE != value); 
                qE = value; 
            }
        }
        /// <summary>
        /// The emission properties are separate fields, and setting one does not recompute or
        /// adjust the other two.
        /// </summary>
        public double EmisijeCO2H { 
            get { return emisijeCO2H; }
            set 
            {
                Modified = (emisijeCO2H != value); 
                emisijeCO2H = value; 
            }
        }
        public double EmisijeCO2C { 
            get { return emisijeCO2C; }
            set 
            {
                Modified = (emisijeCO2C != value); 
                emisijeCO2C = value; 
            }
        }
        public double EmisijeCO2E { 
            get { return emisijeCO2E; }
            set 
            {
                Modified = (emisijeCO2E != value); 
                emisijeCO2E = value; 
            }
        }
        public double CenaEnergentov { 
            get { return cenaEnergentov; }
            set 
            {
                Modified = (cenaEnergentov != value); 
                cenaEnergentov = value; 
            }
        }
        /// <summary>
        /// DateTime != compares only Ticks and ignores Kind. A Local and a Utc value with the same
        /// tick count therefore count as equal, pass false, and the stored value takes the new Kind
        /// anyway.
        /// </summary>
        public DateTime Narejen
        {
            get { return narejen; }
            set
            {
                Modified = (narejen != value); 
                narejen = value;
            }
        }
        /// <summary>
        /// The setter does not stamp the time on its own. ZadnjaSprememba changes only when a
        /// caller assigns it, and assigning other properties does not update it.
        /// </summary>
        public DateTime ZadnjaSprememba
        {
            get { return zadnjaSprememba; }
            set
            {
                Modified = (zadnjaSprememba != value); 
                zadnjaSprememba = value;
            }
        }
        /// <summary>
        /// int properties compare exactly. Assigning 3 over 3 passes false, and assigning 0 over 3
        /// passes true; any int, including negative ones, is stored.
        /// </summary>
        public int ZahtevePravilnik8Clen {
            get { return zahtevePravilnik8Clen; }
            set {
                Modified = (zahtevePravilnik8Clen != value); 
                zahtevePravilnik8Clen = value; 
            }
        }
        public int ZahtevePravilnik15Clen {
            get { return zahtevePravilnik15Clen; }
            set 
            {
                Modified = (zahtevePravilnik15Clen != value); 
                zahtevePravilnik15Clen = value; 
            }
        }
        public int ZahtevePravilnik16Clen {
            get { return zahtevePravilnik16Clen; }
            set 
            {
                Modified = (zahtevePravilnik16Clen != value); 
                zahtevePravilnik16Clen = value; 
            }
        }
        public int ZahtevePravilnik17Clen {
            get { return zahtevePravilnik17Clen; }
            set 
            {
                Modified = (zahtevePravilnik17Clen != value); 
                zahtevePravilnik17Clen = value; 
            }
        }
        /// <summary>
        /// The ZahtevePravilnik..Clen integers are independent fields. Each one stores whatever int
        /// it is given, with no mapping to an enum or allowed set in this code.
        /// </summary>
        public int ZahtevePravilnik18Clen {
            get { return zahtevePravilnik18Clen; }
            set 
            {
                Modified = (zahtevePravilnik18Clen != value); 
                zahtevePravilnik18Clen = value; 
            }
        }
        public int ZahtevePravilnik19Clen {
            get { return zahtevePravilnik19Clen; }
            set 
            {
                Modified = (zahtevePravilnik19Clen != value); 
                zahtevePravilnik19Clen = value; 
            }
        }
        public int ZahtevePravilnik20Clen {
            get { return zahtevePravilnik20Clen; }
            set 
            {
                Modified = (zahtevePravilnik20Clen != value); 
                zahtevePravilnik20Clen = value; 
            }
        }
        public int ZahtevePravilnik21Clen {
            get { return zahtevePravilnik21Clen; }
            set 
            {
                Modified = (zahtevePravilnik21Clen != value); 
                zahtevePravilnik21Clen = value; 
            }
        }
        /// <summary>
        /// A double stored and compared like the others; it is not compared against the achieved
        /// values held elsewhere in this class.
        /// </summary>
        public double QHndAumax { 
            get { return qHndAumax; }
            set 
            {
                Modified = (qHndAumax != value); 
                qHndAumax = value; 
            }
        }
        /// <summary>
        /// Holds an integer identifier as given. No lookup confirms that the value exists, so an
        /// unknown ID is stored as readily as a known one.
        /// </summary>
        public int VrstaStavbeULRS422002ID { 
            get { return vrstaStavbeULRS422002ID; }
            set 
            {
                Modified = (vrstaStavbeULRS422002ID != value); 
                vrstaStavbeULRS422002ID = value; 
            }
        }
        public double Ql { 
            get { return ql; }
            set 
            {
                Modified = (ql != value); 
                ql = value; 
            }
        }
        public double PrezracevanjeEta { 
            get { return prezracevanjeEta; }
            set 
            {
                Modified = (prezracevanjeEta != value); 
                prezracevanjeEta = value; 
            }
        }
        /// <summary>
        /// Three parallel ID/value slots (IDs 1 to 3, MocSvetilk 1 to 3). Each property is set
        /// independently, so nothing here keeps an ID and its matching MocSvetilk value in step.
        /// </summary>
        public int DovoljeneGostoteMociSvetilkCCSIID1 {
            get { return dovoljeneGostoteMociSvetilkCCSIID1; }
            set 
            {
                Modified = (dovoljeneGostoteMociSvetilkCCSIID1 != value); 
                dovoljeneGostoteMociSvetilkCCSIID1 = value; 
            }
        }
        public int DovoljeneGostoteMociSvetilkCCSIID2 {
            get { return dovoljeneGostoteMociSvetilkCCSIID2; }
            set 
            {
                Modified = (dovoljeneGostoteMociSvetilkCCSIID2 != value); 
                dovoljeneGostoteMociSvetilkCCSIID2 = value; 
            }
        }
        public int DovoljeneGostoteMociSvetilkCCSIID3
        {
            get { return dovoljeneGostoteMociSvetilkCCSIID3; }
            set
            {
                Modified = (dovoljeneGostoteMociSvetilkCCSIID3 != value);
                dovoljeneGostoteMociSvetilkCCSIID3 = value;
            }
        }
        /// <summary>
        /// Paired by number with DovoljeneGostoteMociSvetilkCCSIID1 only by naming; the setter does
        /// not read or change the ID.
        /// </summary>
        public double MocSvetilk1
        {
            get { return mocSvetilk1; }
            set
            {
                Modified = (mocSvetilk1 != value);
                mocSvetilk1 = value;
            }
        }
        public double MocSvetilk2
        {
            get { return mocSvetilk2; }
            set
            {
                Modified = (mocSvetilk2 != value);
                mocSvetilk2 = value;
            }
        }
        public double MocSvetilk3
        {
            get { return mocSvetilk3; }
            set
            {
                Modified = (mocSvetilk3 != value);
                mocSvetilk3 = value;
            }
        }
        /// <summary>
        /// ASSE, APV and HranilnikLedu store doubles through the shared pattern; assigning 0 over 0
        /// passes false.
        /// </summary>
        public double ASSE
        {
            get { return aSSE; }
            set
            {
                Modified = (aSSE != value);
                aSSE = value;
            }
        }
        public double APV
        {
            get { return aPV; }
            set
            {
                Modified = (aPV != value);
                aPV = value;
            }
        }
        public double HranilnikLedu
        {
            get { return hranilnikLedu; }
            set
            {
                Modified = (hranilnikLedu != value);
                hranilnikLedu = value;
            }
        }
        /// <summary>
        /// No check keeps this value positive, so zero and negative values are stored and returned
        /// unchanged.
        /// </summary>
        public double TesnostStavbe
        {
            get { return tesnostStavbe; }
            set
            {
                Modified = (tesnostStavbe != value);
                tesnostStavbe = value;
            }
        }
        /// <summary>
        /// Fii, FiTi and FiVi are stored separately, and no relation among them is enforced by
        /// these setters.
        /// </summary>
        public double Fii
        {
            get { return fii; }
            set
            {
                Modified = (fii != value);
                fii = value;
            }
        }
        public double FiTi
        {
            get { return fiTi; }
            set
            {
                Modified = (fiTi != value);
                fiTi = value;
            }
        }
        public double FiVi
        {
            get { return fiVi; }
            set
            {
                Modified = (fiVi != value);
                fiVi = value;
            }
        }
        /// <summary>
        /// Stores the value given. The getter performs no calculation, so a stale value stays in
        /// place until a caller assigns a new one.
        /// </summary>
        public double QPikaN
        {
            get { return qPikaN; }
            set
            {
                Modified = (qPikaN != value);
                qPikaN = value;
            }
        }
        /// <summary>
        /// Teph and Tepc are separate fields, and neither setter reads the other.
        /// </summary>
        public double Teph
        {
            get { return teph; }
            set
            {
                Modified = (teph != value);
                teph = value;
            }
        }
        public double Tepc
        {
            get { return tepc; }
            set
            {
                Modified = (tepc != value);
                tepc = value;
            }
        }
        /// <summary>
        /// The Qf..Au properties from QfhAu to QfauxAu are independent doubles. No setter sums them
        /// or updates a total, so any aggregate must be recomputed by whoever reads them.
        /// </summary>
        public double QfhAu
        {
            get { return qfhAu; }
            set
            {
                Modified = (qfhAu != value);
                qfhAu = value;
            }
        }
        public double QfcAu
        {
            get { return qfcAu; }
            set
            {
                Modified = (qfcAu != value);
                qfcAu = value;
            }
        }
        public double QfVAu
        {
            get { return qfVAu; }
            set
            {
                Modified = (qfVAu != value);
                qfVAu = value;
            }
        }
        public double QfstAu
        {
            get { return qfstAu; }
            set
            {
                Modified = (qfstAu != value);
                qfstAu = value;
            }
        }
        /// <summary>
        /// Same rule: Modified gets false only when the new double is exactly equal to the stored
        /// one.
        /// </summary>
        public double QfwAu
        {
            get { return qfwAu; }
            set
            {
                Modified = (qfwAu != value);
                qfwAu = value;
            }
        }
        public double QflAu
        {
            get { return qflAu; }
            set
            {
                Modified = (qflAu != value);
                qflAu = value;
            }
        }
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
        /// Any int is accepted as the year, including 0 or a future year, because the setter has no
        /// range check.
        /// </summary>
        public int LetoIzgradnje
        {
            get { return letoIzgradnje; }
            set
            {
                Modified = (letoIzgradnje != value);
                letoIzgradnje = value;
            }
        }
        /// <summary>
        /// Like the other DateTime properties, the comparison looks at ticks only, so the same
        /// instant with a different Kind passes false but still replaces the stored value.
        /// </summary>
        public DateTime DatumPGD
        {
            get { return datumPGD; }
            set
            {
                Modified = (datumPGD != value); 
                datumPGD = value;
            }
        }
        /// <summary>
        /// An integer identifier stored as given, with no check that it refers to an existing
        /// entry.
        /// </summary>
        public int ProjektZaID
        {
            get { return projektZaID; }
            set
            {
                Modified = (projektZaID != value);
                projektZaID = value;
            }
        }
        /// <summary>
        /// ZOVE01 to ZOVE10 each come as a triple: a Dosezeno double, an Opis string and an
        /// Izpolnjuje bool. The three are set independently, so the bool is not derived here from
        /// the double, and callers must keep them consistent.
        /// </summary>
        public double ZOVE01Dosezeno
        {
            get { return zove01Dosezeno; }
            set
            {
                Modified = (zove01Dosezeno != value);
                zove01Dosezeno = value;
            }
        }
        /// <summary>
        /// String != compares values ordinally and is case-sensitive. Assigning "abc" over an equal
        /// but separate "abc" instance passes false, "abc" over "ABC" passes true, and null over ""
        /// passes true.
        /// </summary>
        public String ZOVE01Opis
        {
            get { return zove01Opis; }
            set
            {
                Modified = (zove01Opis != value);
                zove01Opis = value;
            }
        }
        /// <summary>
        /// A bool setter using the same shape. Assigning true twice passes true the first time and
        /// false the second.
        /// </summary>
        public bool ZOVE01Izpolnjuje
        {
            get { return zove01Izpolnjuje; }
            set
            {
                Modified = (zove01Izpolnjuje != value);
                zove01Izpolnjuje = value;
            }
        }
        public double ZOVE02Dosezeno
        {
            get { return zove02Dosezeno; }
            set
            {
                Modified = (zove02Dosezeno != value);
                zove02Dosezeno = value;
            }
        }
        public String ZOVE02Opis
        {
            get { return zove02Opis; }
            set
            {
                Modified = (zove02Opis != value);
                zove02Opis = value;
            }
        }
        public bool ZOVE02Izpolnjuje
        {
            get { return zove02Izpolnjuje; }
            set
            {
                Modified = (zove02Izpolnjuje != value);
                zove02Izpolnjuje = value;
            }
        }
        /// <summary>
        /// Triple 03 uses exactly the same per-field rules as triples 01 and 02.
        /// </summary>
        public double ZOVE03Dosezeno
        {
            get { return zove03Dosezeno; }
            set
            {
                Modified = (zove03Dosezeno != value);
                zove03Dosezeno = value;
            }
        }
        public String ZOVE03Opis
        {
            get { return zove03Opis; }
            set
            {
                Modified = (zove03Opis != value);
                zove03Opis = value;
            }
        }
        public bool ZOVE03Izpolnjuje
        {
            get { return zove03Izpolnjuje; }
            set
            {
                Modified = (zove03Izpolnjuje != value);
                zove03Izpolnjuje = value;
            }
        }
        public double ZOVE04Dosezeno
        {
            get { return zove04Dosezeno; }
            set
            {
                Modified = (zove04Dosezeno != value);
                zove04Dosezeno = value;
            }
        }
        /// <summary>
        /// Storing null is allowed, and a later read returns null rather than an empty string.
        /// </summary>
        public String ZOVE04Opis
        {
            get { return zove04Opis; }
            set
            {
                Modified = (zove04Opis != value);
                zove04Opis = value;
            }
        }
        public bool ZOVE04Izpolnjuje
        {
            get { return zove04Izpolnjuje; }
            set
            {
                Modified = (zove04Izpolnjuje != value);
                zove04Izpolnjuje = value;
            }
        }
        public double ZOVE05Dosezeno
        {
            get { return zove05Dosezeno; }
            set 
            {
                Modified = (zove05Dosezeno != value);
                zove05Dosezeno = value; 
            }
        }
        public String ZOVE05Opis
        {
            get { return zove05Opis; }
            set
            {
                Modified = (zove05Opis != value);
                zove05Opis = value;
            }
        }
        public bool ZOVE05Izpolnjuje
        {
            get { return zove05Izpolnjuje; }
            set
            {
                Modified = (zove05Izpolnjuje != value);
                zove05Izpolnjuje = value;
            }
        }
        /// <summary>
        /// As with the other triples, updating the Dosezeno value does not change ZOVE06Izpolnjuje.
        /// </summary>
        public double ZOVE06Dosezeno
        {
            get { return zove06Dosezeno; }
            set
            {
                Modified = (zove06Dosezeno != value);
                zove06Dosezeno = value;
            }
        }
        public String ZOVE06Opis
        {
            get { return zove06Opis; }
            set
            {
                Modified = (zove06Opis != value);
                zove06Opis = value;
            }
        }
        public bool ZOVE06Izpolnjuje
        {
            get { return zove06Izpolnjuje; }
            set
            {
                Modified = (zove06Izpolnjuje != value);
                zove06Izpolnjuje = value;
            }
        }
        public double ZOVE07Dosezeno
        {
            get { return zove07Dosezeno; }
            set
            {
                Modified = (zove07Dosezeno != value);
                zove07Dosezeno = value;
            }
        }
        public String ZOVE07Opis
        {
            get { return zove07Opis; }
            set
            {
                Modified = (zove07Opis != value);
                zove07Opis = value;
            }
        }
        public bool ZOVE07Izpolnjuje
        {
            get { return zove07Izpolnjuje; }
            set
            {
                Modified = (zove07Izpolnjuje != value);
                zove07Izpolnjuje = value;
            }
        }
        public double ZOVE08Dosezeno
        {
            get { return zove08Dosezeno; }
            set
            {
                Modified = (zove08Dosezeno != value);
                zove08Dosezeno = value;
            }
        }
        /// <summary>
        /// String comparison here is a value comparison, so re-assigning the same text from a
        /// freshly built string passes false.
        /// </summary>
        public String ZOVE08Opis
        {
            get { return zove08Opis; }
            set
            {
                Modified = (zove08Opis != value);
                zove08Opis = value;
            }
        }
        public bool ZOVE08Izpolnjuje
        {
            get { return zove08Izpolnjuje; }
            set
            {
                Modified = (zove08Izpolnjuje != value);
                zove08Izpolnjuje = value;
            }
        }
        public double ZOVE09Dosezeno
        {
            get { return zove09Dosezeno; }
            set
            {
                Modified = (zove09Dosezeno != value);
                zove09Dosezeno = value;
            }
        }
        public String ZOVE09Opis
        {
            get { return zove09Opis; }
            set
            {
                Modified = (zove09Opis != value);
                zove09Opis = value;
            }
        }
        public bool ZOVE09Izpolnjuje
        {
            get { return zove09Izpolnjuje; }
            set
            {
                Modified = (zove09Izpolnjuje != value);
                zove09Izpolnjuje = value;
            }
        }
        /// <summary>
        /// Triple 10 is the last of the numbered set; it follows the same independent-field rules
        /// as 01 to 09.
        /// </summary>
        public double ZOVE10Dosezeno
        {
            get { return zove10Dosezeno; }
            set
            {
                Modified = (zove10Dosezeno != value);
                zove10Dosezeno = value;
            }
        }
        public String ZOVE10Opis
        {
            get { return zove10Opis; }
            set
            {
                Modified = (zove10Opis != value);
                zove10Opis = value;
            }
        }
        public bool ZOVE10Izpolnjuje
        {
            get { return zove10Izpolnjuje; }
            set
            {
                Modified = (zove10Izpolnjuje != value);
                zove10Izpolnjuje = value;
            }
        }
        /// <summary>
        /// A standalone bool. It is not computed from the ZOVE triples or the ZahtevePravilnik
        /// integers in these setters.
        /// </summary>
        public bool Izpolnjuje16ClenULRS522010
        {
            get { return izpolnjuje16ClenULRS522010; }
            set
            {
                Modified = (izpolnjuje16ClenULRS522010 != value);
                izpolnjuje16ClenULRS522010 = value;
            }
        }
        /// <summary>
        /// QCndAumax and QpAumax hold doubles as given; neither setter compares against the other.
        /// </summary>
        public double QCndAumax
        {
            get { return qCndAumax; }
            set
            {
                Modified = (qCndAumax != value);
                qCndAumax = value;
            }
        }
        public double QpAumax
        {
            get { return qpAumax; }
            set
            {
                Modified = (qpAumax != value);
                qpAumax = value;
            }
        }
        public double QPV
        {
            get { return qPV; }
            set
            {
                Modified = (qPV != value);
                qPV = value;
            }
        }
        /// <summary>
        /// The ..FormObiskan bool flags here store only true or false. Apart from
        /// DaljinskoOgrevanjeFormObiskan, none of them triggers anything beyond the Modified
        /// comparison.
        /// </summary>
        public bool PVSistemFormObiskan
        {
            get { return pvSistemFormObiskan; }
            set
            {
                Modified = (pvSistemFormObiskan != value);
                pvSistemFormObiskan = value;
            }
        }
        /// <summary>
        /// QPV and QfPV are separate doubles, and setting one leaves the other unchanged.
        /// </summary>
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
        /// A string property compared by value, so whitespace differences such as "A1" versus "A1 "
        /// count as a change.
        /// </summary>
        public String OznakaElaborata
        {
            get { return oznakaElaborata; }
            set
            {
                Modified = (oznakaElaborata != value);
                oznakaElaborata = value;
            }
        }
        public DateTime DatumElaborata
        {
            get { return datumElaborata; }
            set
            {
                Modified = (datumElaborata != value);
                datumElaborata = value;
            }
        }
        /// <summary>
        /// Unlike the value-typed properties, this setter does no comparison and always passes
        /// true. Assigning the same array instance, or null over null, is therefore still reported
        /// as a change.
        /// </summary>
        public byte[] PodpisIzdelovalcaIzkaza
        {
            get { return podpisIzdelovalcaIzkaza; }
            set
            {
                // A content comparison would require walking both arrays, and != on arrays
                // compares only references, so the setter reports every assignment instead.
                Modified = true;
                podpisIzdelovalcaIzkaza = value;
            }
        }
        /// <summary>
        /// The four 13790 values (Tokovi and Podrobno, H and C) are independent doubles; nothing
        /// here selects between them.
        /// </summary>
        public double QHint13790Tokovi
        {
            get { return qHint13790Tokovi; }
            set
            {
                Modified = (qHint13790Tokovi != value);
                qHint13790Tokovi = value;
            }
        }
        public double QCint13790Tokovi
        {
            get { return qCint13790Tokovi; }
            set
            {
                Modified = (qCint13790Tokovi != value);
                qCint13790Tokovi = value;
            }
        }
        public double QHint13790Podrobno
        {
            get { return qHint13790Podrobno; }
            set
            {
                Modified = (qHint13790Podrobno != value);
                qHint13790Podrobno = value;
            }
        }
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
        /// Same bool pattern as the other FormObiskan flags, with no extra call after the store.
        /// </summary>
        public bool KotliFormObiskan
        {
            get { return kotliFormObiskan; }
            set
            {
                Modified = (kotliFormObiskan != value);
                kotliFormObiskan = value;
            }
        }
        /// <summary>
        /// The backing field is _z because a field named z would clash with this property's own
        /// name; the setter otherwise follows the shared pattern.
        /// </summary>
        public double z
        {
            get { return _z; }
            set
            {
                Modified = (_z != value);
                _z = value;
            }
        }
        /// <summary>
        /// ZOVE01 has three extra Vir slots, 1 to 3, each with a string and a double. They are
        /// stored independently of ZOVE01Opis and ZOVE01Dosezeno and are not summed into them here.
        /// </summary>
        public String ZOVE01Vir1Opis
        {
            get { return zove01Vir1Opis; }
            set
            {
                Modified = (zove01Vir1Opis != value);
                zove01Vir1Opis = value;
            }
        }
        public String ZOVE01Vir2Opis
        {
            get { return zove01Vir2Opis; }
            set
            {
                Modified = (zove01Vir2Opis != value);
                zove01Vir2Opis = value;
            }
        }
        public String ZOVE01Vir3Opis
        {
            get { return zove01Vir3Opis; }
            set
            {
                Modified = (zove01Vir3Opis != value);
                zove01Vir3Opis = value;
            }
        }
        /// <summary>
        /// Assigning the same double passes false; the value is not checked against ZOVE01Dosezeno.
        /// </summary>
        public double ZOVE01Vir1Dosezeno
        {
            get { return zove01Vir1Dosezeno; }
            set
            {
                Modified = (zove01Vir1Dosezeno != value);
                zove01Vir1Dosezeno = value;
            }
        }
        public double ZOVE01Vir2Dosezeno
        {
            get { return zove01Vir2Dosezeno; }
            set
            {
                Modified = (zove01Vir2Dosezeno != value);
                zove01Vir2Dosezeno = value;
            }
        }
        public double ZOVE01Vir3Dosezeno
        {
            get { return zove01Vir3Dosezeno; }
            set
            {
                Modified = (zove01Vir3Dosezeno != value);
                zove01Vir3Dosezeno = value;
            }
        }
        /// <summary>
        /// Changing this ID triggers a UI reset in addition to updating Modified.
        /// </summary>
        public int TipIzracunaNotranjihDobitkovID
        {
            get { return tipIzracunaNotranjihDobitkovID; }
            set
            {
                Modified = (tipIzracunaNotranjihDobitkovID != value);
                tipIzracunaNotranjihDobitkovID = value;
                // Runs after the field update, so ResetCurrentProjectUI already sees the new ID.
                // The call is gated on reading Modified back, which is the flag just set from the
                // comparison; switching 1 to 2 makes the call, given that Modified then reads
                // true.
                if (Modified) ResetCurrentProjectUI();
            }
        }
        /// <summary>
        /// The two strings are stored separately, so changing OdgovorniVodjaProjekta leaves
        /// OdgovorniVodjaProjektaSifra as it was.
        /// </summary>
        public String OdgovorniVodjaProjekta
        {
            get { return odgovorniVodjaProjekta; }
            set
            {
                Modified = (odgovorniVodjaProjekta != value);
                odgovorniVodjaProjekta = value;
            }
        }
        public String OdgovorniVodjaProjektaSifra
        {
            get { return odgovorniVodjaProjektaSifra; }
            set
            {
                Modified = (odgovorniVodjaProjektaSifra != value);
                odgovorniVodjaProjektaSifra = value;
            }
        }
        /// <summary>
        /// The only FormObiskan flag that calls another member on every assignment.
        /// </summary>
        public bool DaljinskoOgrevanjeFormObiskan
        {
            get { return daljinskoOgrevanjeFormObiskan; }
            set
            {
                Modified = (daljinskoOgrevanjeFormObiskan != value);
                daljinskoOgrevanjeFormObiskan = value;
                // Called unconditionally after the store, so it runs even when the same value is
                // assigned again and Modified was given false.
                UpdateNavigacija();
            }
        }
        public bool GeotermalnaEnergijaFormObiskan
        {
            get { return geotermalnaEnergijaFormObiskan; }
            set
            {
                Modified = (geotermalnaEnergijaFormObiskan != value);
                geotermalnaEnergijaFormObiskan = value;
            }
        }
        public bool SPTEFormObiskan
        {
            get { return sPTEFormObiskan; }
            set
            {
                Modified = (sPTEFormObiskan != value);
                sPTEFormObiskan = value;
            }
        }
        /// <summary>
        /// QfDO, QfSPTE and QfGTE each have a total plus component properties such as ..h, ..w and
        /// ..l. The setters never add the components into the total, so the total holds whatever
        /// was last assigned to it.
        /// </summary>
        public double QfDO
        {
            get { return qfDO; }
            set
            {
                Modified = (qfDO != value);
                qfDO = value;
            }
        }
        public double QfDOh
        {
            get { return qfDOh; }
            set
            {
                Modified = (qfDOh != value);
                qfDOh = value;
            }
        }
        public double QfDOw
        {
            get { return qfDOw; }
            set
            {
                Modified = (qfDOw != value);
                qfDOw = value;
            }
        }
        public double QfDOl
        {
            get { return qfDOl; }
            set
            {
                Modified = (qfDOl != value);
                qfDOl = value;
            }
        }
        public double QfSPTE
        {
            get { return qfSPTE; }
            set
            {
                Modified = (qfSPTE != value);
                qfSPTE = value;
            }
        }
        public double QfSPTEh
        {
            get { return qfSPTEh; }
            set
            {
                Modified = (qfSPTEh != value);
                qfSPTEh = value;
            }
        }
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
        /// QfSPTEE is one more independent component in the SPTE group, with the same
        /// exact-equality rule.
        /// </summary>
        public double QfSPTEE
        {
            get { return qfSPTEE; }
            set
            {
                Modified = (qfSPTEE != value);
                qfSPTEE = value;
            }
        }
        public double QfSPTEl
        {
            get { return qfSPTEl; }
            set
            {
                Modified = (qfSPTEl != value);
                qfSPTEl = value;
            }
        }
        public double QfGTE
        {
            get { return qfGTE; }
            set
            {
                Modified = (qfGTE != value);
                qfGTE = value;
            }
        }
        public double QfGTEh
        {
            get { return qfGTEh; }
            set
            {
                Modified = (qfGTEh != value);
                qfGTEh = value;
            }
        }
        public double QfGTEw
        {
            get { return qfGTEw; }
            set
            {
                Modified = (qfGTEw != value);
                qfGTEw = value;
            }
        }
        public double QfGTEl
        {
            get { return qfGTEl; }
            set
            {
                Modified = (qfGTEl != value);
                qfGTEl = value;
            }
        }
        /// <summary>
        /// The EI.. strings follow the value-comparing string rule: null and empty differ, and case
        /// changes count as changes.
        /// </summary>
        public String EIUkrepiIzboljsanjaOvoja
        {
            get { return eiUkrepiIzboljsanjaOvoja; }
            set
            {
                Modified = (eiUkrepiIzboljsanjaOvoja != value);
                eiUkrepiIzboljsanjaOvoja = value;
            }
        }
        public String EIUkrepiIzboljsanjaEnergetskeUcinkovitosti
        {
            get { return eiUkrepiIzboljsanjaEnergetskeUcinkovitosti; }
            set
            {
                Modified = (eiUkrepiIzboljsanjaEnergetskeUcinkovitosti != value);
                eiUkrepiIzboljsanjaEnergetskeUcinkovitosti = value;
            }
        }
        public String EIUkrepiPovecanjaRabeObnovljivihVirov
        {
            get { return eiUkrepiPovecanjaRabeObnovljivihVirov; }
            set
            {
                Modified = (eiUkrepiPovecanjaRabeObnovljivihVirov != value);
                eiUkrepiPovecanjaRabeObnovljivihVirov = value;
            }
        }
        public String EIUkrepiOrganizacijski
        {
            get { return eiUkrepiOrganizacijski; }
            set
            {
                Modified = (eiUkrepiOrganizacijski != value);
                eiUkrepiOrganizacijski = value;
            }
        }
        public String EIIzdajatelj
        {
            get { return eiIzdajatelj; }
            set
            {
                Modified = (eiIzdajatelj != value);
                eiIzdajatelj = value;
            }
        }
        public String EIIzdajateljStPooblastila
        {
            get { return eiIzdajateljStPooblastila; }
            set
            {
                Modified = (eiIzdajateljStPooblastila != value);
                eiIzdajateljStPooblastila = value;
            }
        }
        /// <summary>
        /// EIDatumIzdaje and EIVeljaDo are independent; nothing here keeps the valid-until date
        /// after the issue date.
        /// </summary>
        public DateTime EIDatumIzdaje
        {
            get { return eiDatumIzdaje; }
            set
            {
                Modified = (eiDatumIzdaje != value);
                eiDatumIzdaje = value;
            }
        }
        public String EIIzdelovalec
        {
            get { return eiIzdelovalec; }
            set
            {
                Modified = (eiIzdelovalec != value);
                eiIzdelovalec = value;
            }
        }
        public String EIIzdelovalecStPooblastila
        {
            get { return eiIzdelovalecStPooblastila; }
            set
            {
                Modified = (eiIzdelovalecStPooblastila != value);
                eiIzdelovalecStPooblastila = value;
            }
        }
        public String EIStIzkaznice
        {
            get { return eiStIzkaznice; }
            set
            {
                Modified = (eiStIzkaznice != value);
                eiStIzkaznice = value;
            }
        }
        public DateTime EIVeljaDo
        {
            get { return eiVeljaDo; }
            set
            {
                Modified = (eiVeljaDo != value);
                eiVeljaDo = value;
            }
        }
        /// <summary>
        /// Like PodpisIzdelovalcaIzkaza, this byte array setter skips comparison and always passes
        /// true, and it stores the given array reference.
        /// </summary>
        public byte[] FotografijaStavbe
        {
            get { return fotografijaStavbe; }
            set
            {
                Modified = true;
                fotografijaStavbe = value;
            }
        }
        public String EIIzdajateljOdgovornaOseba
        {
            get { return eiIzdajateljOdgovornaOseba; }
            set
            {
                Modified = (eiIzdajateljOdgovornaOseba != value);
                eiIzdajateljOdgovornaOseba = value;
            }
        }
        public DateTime EIIzdajateljDatumIzdaje
        {
            get { return eiIzdajateljDatumIzdaje; }
            set
            {
                Modified = (eiIzdajateljDatumIzdaje != value);
                eiIzdajateljDatumIzdaje = value;
            }
        }
        /// <summary>
        /// Separate from EIIzdajateljDatumIzdaje and EIDatumIzdaje, and each date is compared on
        /// its own ticks only.
        /// </summary>
        public DateTime EIIzdelovalecDatumIzdaje
        {
            get { return eiIzdelovalecDatumIzdaje; }
            set
            {
                Modified = (eiIzdelovalecDatumIzdaje != value);
                eiIzdelovalecDatumIzdaje = value;
            }
        }
        public String EIOpozorilo
        {
            get { return eiOpozorilo; }
            set
            {
                Modified = (eiOpozorilo != value);
                eiOpozorilo = value;
            }
        }
        /// <summary>
        /// An integer calculation-type ID. Unlike TipIzracunaNotranjihDobitkovID, changing it does
        /// not call ResetCurrentProjectUI.
        /// </summary>
        public int TipIzracunaToplotneKapaciteteStavbeID
        {
            get { return tipIzracunaToplotneKapaciteteStavbeID; }
            set
            {
                Modified = (tipIzracunaToplotneKapaciteteStavbeID != value);
                tipIzracunaToplotneKapaciteteStavbeID = value;
            }
        }
        /// <summary>
        /// Any int is stored, including 0 or negative values, since no range or lookup check is
        /// applied.
        /// </summary>
        public int SifraKatastrskeObcine
        {
            get { return sifraKatastrskeObcine; }
            set
            {
                Modified = (sifraKatastrskeObcine != value);
                sifraKatastrskeObcine = value;
            }
        }
    }
}

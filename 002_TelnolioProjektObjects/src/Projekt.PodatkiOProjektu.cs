/*
 * Adds to Projekt the values derived from project data and the change-tracked property wrappers
 * around its fields. QfTC totals heat pump energy from each pump's monthly results, choosing which
 * result columns to add by the pump's operating mode. QfObnovljiva adds QfTC to other renewable
 * contributions, and QfObnovljivaAu divides that total by the usable floor area.
 * DovedenaEnergijaGraf draws the delivered-energy sources as a ZedGraph pie chart and returns it
 * as PNG bytes. Two lookups pick project energy carriers by name, and two properties round the X
 * and Y coordinates to odd multiples of 500. Every setter in the region below compares the old and
 * new value before storing it, and that result drives the Modified flag.
 */
using System;
using ZedGraph;
using System.Drawing;
using System.IO;
using System.Drawing.Imaging;

namespace Telnolio.ProjektObjects
{
    public partial class Projekt
    {
        /// <summary>
        /// Vrne energijo toplotnih črpalk, seštevek mesečnih rezultatov glede na način delovanja posamezne črpalke
        /// </summary>
        public double QfTC
        {
            // Recomputed on every read, with no caching, so each access walks every heat pump and
            // all of its monthly results; DovedenaEnergijaGraf reads it twice.
            get
            {
                // The accumulator starts at zero, so a project with no heat pumps, or pumps with
                // no monthly results, yields 0.
                double QfTC = 0;
                foreach (ToplotnaCrpalka tc in ToplotneCrpalke)
                {
                    // The stored integer ID is cast straight to the enum, so an ID with no
                    // matching enum member reaches the default branch instead of throwing.
                    Telnolio.Utils.TormedexUtils.DelovanjaToplotneCrpalkeZaTC delovanje = (Telnolio.Utils.TormedexUtils.DelovanjaToplotneCrpalkeZaTC)tc.DelovanjeToplotneCrpalkeZaTCID;
                    switch (delovanje)
                    {
                        // Simultaneous mode counts both combined-operation columns for each month,
                        // the water-heating one and the space-heating one.
                        case Telnolio.Utils.TormedexUtils.DelovanjaToplotneCrpalkeZaTC.SimultanoZaOgrevanjeInZaPripravoTopleVode:
                            foreach (ToplotnaCrpalkaMesecniRezultat tcmr in tc.MesecniRezultati)
                                QfTC += tcmr.QTCwcombi + tcmr.QTChcombi;
                            break;
                        // Heating-only mode counts just the heating column and ignores the water
                        // columns, even if they hold values.
                        case Telnolio.Utils.TormedexUtils.DelovanjaToplotneCrpalkeZaTC.ZaOgrevanje:
                            foreach (ToplotnaCrpalkaMesecniRezultat tcmr in tc.MesecniRezultati)
                                QfTC += tcmr.QTCh;
                            break;
                        // Water-only mode is the mirror case: just the water column is added and
                        // the heating columns are ignored.
                        case Telnolio.Utils.TormedexUtils.DelovanjaToplotneCrpalkeZaTC.ZaPripravoTopleVode:
                            foreach (ToplotnaCrpalkaMesecniRezultat tcmr in tc.MesecniRezultati)
                                QfTC += tcmr.QTCw;
                            break;
                        // Any other mode adds nothing, so that pump drops out of the total and
                        // does not cause an error.
                        default:
                            break;
                    }
                }

                // Example: one simultaneous pump with 12 months, each holding QTCwcombi = 100 and
                // QTChcombi = 50, plus one heating-only pump with QTCh = 20 per month, gives 12 ×
                // 150 + 12 × 20 = 2040.
                return QfTC;
            }
        }


        /// <summary>
        /// Sums the renewable contributions: QfSSE, the heat pump total from QfTC, QfPV, the QfGTE
        /// of every geothermal entry, and the Qf of every project energy carrier flagged
        /// ObnovljivEnergent. Each read recomputes the whole sum.
        /// </summary>
        public double QfObnovljiva
        {
            get
            {
                //SSE
                double QfObnovljiva = QfSSE;
                //Toplotne črpalke
                QfObnovljiva += QfTC;
                //Fotovoltaika
                QfObnovljiva += QfPV;

                // Every geothermal entry is added as it stands, with no filter, unlike the energy
                // carriers below, which count only when flagged renewable.
                foreach (GeotermalnaEnergija gt in GeotermalnaEnergija)
                    QfObnovljiva += gt.QfGTE;

                //Energenti
                foreach (EnergentProjekta ep in EnergentiProjekta)
                    if (ep.ObnovljivEnergent)
                        QfObnovljiva += ep.Qf;

                // Example: QfSSE = 1000, QfTC = 2040, QfPV = 500, one geothermal entry of 300 and
                // one renewable carrier with Qf = 160 gives 4000.
                return QfObnovljiva;
            }
        }

        /// <summary>
        /// Renewable energy per unit of usable floor area, built on QfObnovljiva, so it costs a
        /// full recomputation of that sum on every read.
        /// </summary>
        public double QfObnovljivaAu
        {
            get
            {
                // An exact zero area returns 0.0 so the division cannot yield infinity or NaN.
                // Example: 4000 / 160 = 25. A tiny non-zero area still divides and can give a very
                // large result.
                if (UporabnaPovrsinaStavbe != 0.0)
                    return QfObnovljiva / UporabnaPovrsinaStavbe;
                else
                    return 0.0;
            }
        }

        /// <summary>
        /// Vrne tabelo bajtov, ki je namenjena shranjevanju v bazo png slike
        /// </summary>
        public byte[] DovedenaEnergijaGraf
        {
            // Builds a new chart and encodes a new PNG on every read, so the bytes can differ
            // between two reads of the same project because slice colors are picked at random.
            get
            {
                // Palette of hex color strings; ColorConverter turns the picked entry into a Color
                // for each slice.
                string[] colors = 
            { "#000000", "#000033", "#000066", "#000099", "#0000CC", "#0000FF", "#003300", "#003333", "#003366", "#003399", "#0033CC", "#0033FF", "#006600", "#006633", "#006666", "#006699", "#0066CC", "#0066FF", "#009900", "#009933", "#009966", "#009999", "#0099CC", "#0099FF", 
            "#00CC00", "#00CC33", "#00CC66", "#00CC99", "#00CCCC", "#00CCFF", "#00FF00", "#00FF33", "#00FF66", "#00FF99", "#00FFCC", "#00FFFF", "#330000", "#330033", "#330066", "#330099", "#3300CC", "#3300FF", "#333300", "#333333", "#333366", "#333399", "#3333CC", "#3333FF", 
            "#336600", "#336633", "#336666", "#336699", "#3366CC", "#3366FF", "#339900", "#339933", "#339966", "#339999", "#3399CC", "#3399FF", "#33CC00", "#33CC33", "#33CC66", "#33CC99", "#33CCCC", "#33CCFF", "#33FF00", "#33FF33", "#33FF66", "#33FF99", "#33FFCC", "#33FFFF", 
            "#660000", "#660033", "#660066", "#660099", "#6600CC", "#6600FF", "#663300", "#663333", "#663366", "#663399", "#6633CC", "#6633FF", "#666600", "#666633", "#666666", "#666699", "#6666CC", "#6666FF", "#669900", "#669933", "#669966", "#669999", "#6699CC", "#6699FF", 
            "#66CC00", "#66CC33", "#66CC66", "#66CC99", "#66CCCC", "#66CCFF", "#66FF00", "#66FF33", "#66FF66", "#66FF99", "#66FFCC", "#66FFFF", "#990000", "#990033", "#990066", "#990099", "#9900CC", "#9900FF", "#993300", "#993333", "#993366", "#993399", "#9933CC", "#9933FF", 
            "#996600", "#996633", "#996666", "#996699", "#9966CC", "#9966FF", "#999900", "#999933", "#999966", "#999999", "#9999CC", "#9999FF", "#99CC00", "#99CC33", "#99CC66", "#99CC99", "#99CCCC", "#99CCFF", "#99FF00", "#99FF33", "#99FF66", "#99FF99", "#99FFCC", "#99FFFF", 
            "#CC0000", "#CC0033", "#CC0066", "#CC0099", "#CC00CC", "#CC00FF", "#CC3300", "#CC3333", "#CC3366", "#CC3399", "#CC33CC", "#CC33FF", "#CC6600", "#CC6633", "#CC6666", "#CC6699", "#CC66CC", "#CC66FF", "#CC9900", "#CC9933", "#CC9966", "#CC9999", "#CC99CC", "#CC99FF", 
            "#CCCC00", "#CCCC33", "#CCCC66", "#CCCC99", "#CCCCCC", "#CCCCFF", "#CCFF00", "#CCFF33", "#CCFF66", "#CCFF99", "#CCFFCC", "#CCFFFF", "#FF0000", "#FF0033", "#FF0066", "#FF0099", "#FF00CC", "#FF00FF", "#FF3300", "#FF3333", "#FF3366", "#FF3399", "#FF33CC", "#FF33FF", 
            "#FF6600", "#FF6633", "#FF6666", "#FF6699", "#FF66CC", "#FF66FF", "#FF9900", "#FF9933", "#FF9966", "#FF9999", "#FF99CC", "#FF99FF", "#FFCC00", "#FFCC33", "#FFCC66", "#FFCC99", "#FFCCCC", "#FFCCFF", "#FFFF00", "#FFFF33", "#FFFF66", "#FFFF99", "#FFFFCC" };

                // A fresh pane per call with axes and legend hidden, so the slice labels built
                // below are the only text that names each source.
                GraphPane myPane = new GraphPane();
                myPane.XAxis.IsVisible = false;
                myPane.YAxis.IsVisible = false;
                myPane.Legend.IsVisible = false;
                // A new Random is created on each call and seeded by default from the clock, so
                // colors change between calls, and two slices in one chart can draw the same
                // color.
                Random rnd = new Random();
                ColorConverter cc = new ColorConverter();

                // Each fixed source gets a slice only when its value is non-zero, so absent
                // sources leave no empty slice. The 0.1 argument offsets the slice from the
                // centre. The label joins the name with the value in N2 format, for example "SSE
                // (1,234.50)", with separators taken from the current culture.
                if (this.QfSSE != 0)
                    myPane.AddPieSlice(this.QfSSE, (Color)cc.ConvertFromString(colors[rnd.Next(0, colors.Length - 1)]), 0.1, (String.Format("{0} ({1:N2})", "SSE", this.QfSSE)));
                if (this.QfDO != 0)
                    myPane.AddPieSlice(this.QfDO, (Color)cc.ConvertFromString(colors[rnd.Next(0, colors.Length - 1)]), 0.1, (String.Format("{0} ({1:N2})", "Daljinsko ogrevanje", this.QfDO)));
                if (this.QfSPTE != 0)
                    myPane.AddPieSlice(this.QfSPTE, (Color)cc.ConvertFromString(colors[rnd.Next(0, colors.Length - 1)]), 0.1, (String.Format("{0} ({1:N2})", "SPTE", this.QfSPTE)));
                if (this.QfGTE != 0)
                    myPane.AddPieSlice(this.QfGTE, (Color)cc.ConvertFromString(colors[rnd.Next(0, colors.Length - 1)]), 0.1, (String.Format("{0} ({1:N2})", "Geotermalna energija", this.QfGTE)));
                if (this.QfPV != 0)
                    myPane.AddPieSlice(this.QfPV, (Color)cc.ConvertFromString(colors[rnd.Next(0, colors.Length - 1)]), 0.1, (String.Format("{0} ({1:N2})", "Fotonapetostni sistem", this.QfPV)));
                // QfTC is read twice here, once for the check and once for the slice, and each
                // read repeats the full loop over pumps and months.
                if (this.QfTC != 0)
                    myPane.AddPieSlice(this.QfTC, (Color)cc.ConvertFromString(colors[rnd.Next(0, colors.Length - 1)]), 0.1, (String.Format("{0} ({1:N2})", "Toplotna črpalka", this.QfTC)));

                // Energy carriers get a slice regardless of value, unlike the fixed sources above,
                // so a carrier with Qf = 0 is still passed to AddPieSlice. The label uses the
                // carrier's Energent value as the name.
                foreach (EnergentProjekta ep in EnergentiProjekta)
                    myPane.AddPieSlice(ep.Qf, (Color)cc.ConvertFromString(colors[rnd.Next(0, colors.Length - 1)]), 0.1, (String.Format("{0} ({1:N2})", ep.Energent, ep.Qf)));

                // The chart is rendered to a 640 × 480 bitmap at 96 dpi; the pane is no longer
                // needed once the bitmap exists.
                Bitmap bmp = myPane.GetImage(640, 480, 96);
                myPane = null;

                // The bitmap is encoded as PNG into memory, not to a file, so the caller receives
                // raw bytes to store.
                MemoryStream ms = new MemoryStream();
                bmp.Save(ms, ImageFormat.Png);

                byte[] bytes = ms.GetBuffer();
                ms.Close();

                return bytes;
            }
        }

        /// <summary>
        /// vrne energent elektriko iz energentov projekta
        /// </summary>
        public EnergentProjekta EnergentElektrika
        {
            // Returns the project energy carrier whose Energent matches "elektrika", or null when
            // Find reports -1. Callers must handle the null case.
            get
            {
                EnergentProjekta epr = null;
                // Find is asked to search by the Energent property; the code treats -1 as "not
                // found" and any other value as an index into EnergentiProjekta.
                int indeks = EnergentiProjekta.Find("Energent", "elektrika");

                if (indeks != -1)
                    epr = EnergentiProjekta[indeks];

                return epr;
            }
        }

        /// <summary>
        /// Vrne energent daljinsko ogrevanje iz energentov projekta
        /// </summary>
        public EnergentProjekta EnergentDaljinskoOgrevanje
        {
            // Tries three district-heating names in a fixed order and returns the first match. If
            // a project holds more than one, the plain "daljinska toplota" entry wins, then the
            // variant without cogeneration, then the one with it.
            get
            {
                int indeks = EnergentiProjekta.Find("Energent", "daljinska toplota");
                if (indeks != -1)
                    return EnergentiProjekta[indeks];

                indeks = EnergentiProjekta.Find("Energent", "daljinska toplota brez kogeneracije");
                if (indeks != -1)
                    return EnergentiProjekta[indeks];

                indeks = EnergentiProjekta.Find("Energent", "daljinska toplota s kogeneracijo");
                if (indeks != -1)
                    return EnergentiProjekta[indeks];

                // None of the three names is present, so the caller receives null and must check
                // for it.
                return null;
            }
        }

        /// <summary>
        /// Cm scaled down by one million, with no rounding. Example: Cm = 2,500,000 gives 2.5.
        /// </summary>
        public Double CmInMJ
        {
            get
            {
                return Cm / 1000000;
            }
        }

        /// <summary>
        /// Zaokroži Xjev v projektu na večje dele petsto
        /// </summary>
        public int XAlignedTo500
        {
            // Rounds X through AlignTo500 on each read; the stored X is left unchanged.
            get
            {
                return AlignTo500(X);
            }
        }

        /// <summary>
        /// Zaokroži Yjev v projektu na večje dele petsto
        /// </summary>
        public int YAlignedTo500
        {
            // Rounds Y the same way as X; the stored Y is left unchanged.
            get
            {
                return AlignTo500(Y);
            }
        }

        /// <summary>
        /// Rounds to the nearest multiple of 500, then moves any multiple of 1000 up by 500, so for
        /// non-negative input the result is always an odd multiple of 500 (500, 1500, 2500, …).
        /// </summary>
        private int AlignTo500(int i)
        {
            // In C# the remainder takes the sign of the dividend, so a negative input gives a
            // negative remainder. That remainder is always below 250 and goes through the subtract
            // branch, which moves i toward zero to a multiple of 500.
            int ostanek = i % 500;
            if (ostanek != 0)
            {
                // Ties round up. Example: 1240 has remainder 240 and falls to 1000; 1250 has
                // remainder 250 and rises to 1500; 1260 also rises to 1500.
                if (ostanek < 250)
                    i -= ostanek;
                else // ostanek >= 250
                    i += (500 - ostanek);

            }

            // Runs after rounding, so a value that lands on a multiple of 1000 is pushed up.
            // Example: 1240 → 1000 → 1500, and 1750 → 2000 → 2500. Input 0 becomes 500.
            if (i % 1000 == 0)
                i += 500;

            // Example without the shift: 1400 has remainder 400, is rounded up to 1500, is not a
            // multiple of 1000 and is returned as 1500.
            return i;
        }

        #region Getter and setter
        /// <summary>
        /// Every setter in this region follows one pattern: compare the incoming value with the
        /// backing field, put the comparison result into Modified, and only then assign. The
        /// comparison must come before the assignment, because comparing afterwards would always
        /// see equal values.
        /// </summary>
        public int ProjektID
        {
            get { return projektID; }
            // The int comparison is by value; assigning the same ID again leaves the field as it
            // was.
            set { Modified = (projektID != value) ? true : false; projektID = value; }
        }

        public Guid ProjektGUID
        {
            get { return projektGUID; }
            // Guid values are compared by value, so a different instance holding the same Guid
            // counts as equal.
            set { Modified = (projektGUID != value) ? true : false; projektGUID = value; }
        }

        public string Projektant
        {
            get { return projektant; }
            // For strings, != compares content ordinally and is case-sensitive, so "Ana" and "ana"
            // differ, and null and "" are treated as different values.
            set { Modified = (projektant != value) ? true : false; projektant = value; }
        }

        public string ProjektantSifra
        {
            get { return projektantSifra; }
            set { Modified = (projektantSifra != value) ? true : false; projektantSifra = value; }
        }

        public string PodjetjeProjektanta
        {
            get { return podjetjeProjektanta; }
            set { Modified = (podjetjeProjektanta != value) ? true : false; podjetjeProjektanta = value; }
        }

        public string PodjetjeProjektantaSifra
        {
            get { return podjetjeProjektantaSifra; }
            set { Modified = (podjetjeProjektantaSifra != value) ? true : false; podjetjeProjektantaSifra = value; }
        }

        public string Podjetje
        {
            get { return podjetje; }
            set { Modified = (podjetje != value) ? true : false; podjetje = value; }
        }

        public string PodjetjeSifra
        {
            get { return podjetjeSifra; }
            set { Modified = (podjetjeSifra != value) ? true : false; podjetjeSifra = value; }
        }

        public string OznakaProjekta
        {
            get { return oznakaProjekta; }
            set { Modified = (oznakaProjekta != value) ? true : false; oznakaProjekta = value; }
        }

        public string OdgovorniProjektant
        {
            get { return odgovorniProjektant; }
            set { Modified = (odgovorniProjektant != value) ? true : false; odgovorniProjektant = value; }
        }

        public string OdgovorniProjektantSifra
        {
            get { return odgovorniProjektantSifra; }
            set { Modified = (odgovorniProjektantSifra != value) ? true : false; odgovorniProjektantSifra = value; }
        }

        public string ImeProjekta
        {
            get { return imeProjekta; }
            set { Modified = (imeProjekta != value) ? true : false; imeProjekta = value; }
        }

        public string StevilkaProjekta
        {
            get { return stevilkaProjekta; }
            set { Modified = (stevilkaProjekta != value) ? true : false; stevilkaProjekta = value; }
        }

        public string Investitor
        {
            get { return investitor; }
            set { Modified = (investitor != value) ? true : false; investitor = value; }
        }

        public string NaslovInvestitorja
        {
            get { return naslovInvestitorja; }
            set { Modified = (naslovInvestitorja != value) ? true : false; naslovInvestitorja = value; }
        }

        public string PostaInvestitorja
        {
            get { return postaInvestitorja; }
            set { Modified = (postaInvestitorja != value) ? true : false; postaInvestitorja = value; }
        }

        public string PostnaStevilkaInvestitorja
        {
            get { return postnaStevilkaInvestitorja; }
            set { Modified = (postnaStevilkaInvestitorja != value) ? true : false; postnaStevilkaInvestitorja = value; }
        }
        public string DrzavaInvestitorja
        {
            get { return drzavaInvestitorja; }
            set { Modified = (drzavaInvestitorja != value) ? true : false; drzavaInvestitorja = value; }
        }

        public string NaseljeObjekta
        {
            get { return naseljeObjekta; }
            set { Modified = (naseljeObjekta != value) ? true : false; naseljeObjekta = value; }
        }

        /// <summary>
        /// Besides Modified, a changed X also sets XYLastniPodnebniPodatkiModified, so changing the
        /// coordinates is tracked separately from other project edits.
        /// </summary>
        public int X
        {
            get { return x; }
            set 
            { Modified = (x != value) ? true : false;
            // This comparison still reads the old x, because the assignment comes on the next
            // line. Moving the assignment above it would make both flags compare equal values.
            XYLastniPodnebniPodatkiModified = (x != value) ? true : false; 
                x = value; }
        }

        /// <summary>
        /// Same two-flag handling as X. Only the flag values computed by whichever of X or Y was
        /// assigned last remain, since each setter overwrites both flags.
        /// </summary>
        public int Y
        {
            get { return y; }
            set 
            { Modified = (y != value) ? true : false;
            XYLastniPodnebniPodatkiModified = (y != value) ? true : false; 
                y = value; }
        }

        public string NaslovObjekta
        {
            get { return naslovObjekta; }
            set { Modified = (naslovObjekta != value) ? true : false; naslovObjekta = value; }
        }

        public string PostaObjekta
        {
            get { return postaObjekta; }
            set { Modified = (postaObjekta != value) ? true : false; postaObjekta = value; }
        }

        public string PostnaStevilkaObjekta
        {
            get { return postnaStevilkaObjekta; }
            set { Modified = (postnaStevilkaObjekta != value) ? true : false; postnaStevilkaObjekta = value; }
        }

        public string DrzavaObjekta
        {
            get { return drzavaObjekta; }
            set { Modified = (drzavaObjekta != value) ? true : false; drzavaObjekta = value; }
        }

        public string ParcelnaStevilka
        {
            get { return parcelnaStevilka; }
            set { Modified = (parcelnaStevilka != value) ? true : false; parcelnaStevilka = value; }
        }

        public string KatastrskaObcina
        {
            get { return katastrskaObcina; }
            set { Modified = (katastrskaObcina != value) ? true : false; katastrskaObcina = value; }
        }

        public int NamembnostStavbeID
        {
            get { return namembnostStavbeID; }
            set { Modified = (namembnostStavbeID != value) ? true : false; namembnostStavbeID = value; }
        }

        public int VrstaStavbeID
        {
            get { return vrstaStavbeID; }
            set { Modified = (vrstaStavbeID != value) ? true : false; vrstaStavbeID = value; }
        }

        public string Etaznost
        {
            get { return etaznost; }
            set { Modified = (etaznost != value) ? true : false; etaznost = value; }
        }

        public string Avtor
        {
            get { return avtor; }
            set { Modified = (avtor != value) ? true : false; avtor = value; }
        }

        public string Kraj
        {
            get { return kraj; }
            set { Modified = (kraj != value) ? true : false; kraj = value; }
        }

        public DateTime Datum
        {
            get { return datum; }
            // DateTime equality compares ticks only and ignores Kind, so the same clock value
            // marked local or UTC counts as unchanged.
            set { Modified = (datum != value) ? true : false; datum = value; }
        }

        public bool EnostavnaNetoProstornina
        {
            get { return enostavnaNetoProstornina; }
            // bool settings follow the same pattern; assigning the current value stores it again
            // and sets Modified from the equal comparison.
            set { Modified = (enostavnaNetoProstornina != value) ? true : false; enostavnaNetoProstornina = value; }
        }

        public double BrutoOgrevanaProstornina
        {
            get { return brutoOgrevanaProstornina; }
            set { Modified = (brutoOgrevanaProstornina != value) ? true : false; brutoOgrevanaProstornina = value; }
        }

        public double NetoOgrevanaProstornina
        {
            get { return netoOgrevanaProstornina; }
            set { Modified = (netoOgrevanaProstornina != value) ? true : false; netoOgrevanaProstornina = value; }
        }

        public bool EnostavnaUporabnaPovrsina
        {
            get { return enostavnaUporabnaPovrsina; }
            set { Modified = (enostavnaUporabnaPovrsina != value) ? true : false; enostavnaUporabnaPovrsina = value; }
        }

        /// <summary>
        /// This backing field is public, so code that writes it directly bypasses the setter below
        /// and does not touch Modified. QfObnovljivaAu reads through the property.
        /// </summary>
        public double uporabnaPovrsinaStavbe;
        public double UporabnaPovrsinaStavbe
        {
            get { return uporabnaPovrsinaStavbe; }
            // The double comparison is exact, so any difference in the last bit counts as a
            // change, while assigning the identical value does not. The divide-by-zero guard in
            // QfObnovljivaAu depends on this value being exactly 0.0.
            set { Modified = (uporabnaPovrsinaStavbe != value) ? true : false; uporabnaPovrsinaStavbe = value; }
        }

        public double ProjektnaTemperatura
        {
            get { return projektnaTemperatura; }
            // Like every double setter here, there is no range check; any value is stored as
            // given, including negatives, NaN or infinity.
            set { Modified = (projektnaTemperatura != value) ? true : false; projektnaTemperatura = value; }
        }

        public double NotranjaTemperatura
        {
            get { return notranjaTemperatura; }
            set { Modified = (notranjaTemperatura != value) ? true : false; notranjaTemperatura = value; }
        }

        public double ZunanjaTemperatura
        {
            get { return zunanjaTemperatura; }
            set { Modified = (zunanjaTemperatura != value) ? true : false; zunanjaTemperatura = value; }
        }

        public double NotranjaVlaznost
        {
            get { return notranjaVlaznost; }
            set { Modified = (notranjaVlaznost != value) ? true : false; notranjaVlaznost = value; }
        }

        public double ZunanjaVlaznost
        {
            get { return zunanjaVlaznost; }
            set { Modified = (zunanjaVlaznost != value) ? true : false; zunanjaVlaznost = value; }
        }

        public double FaktorPrekinitveOgrevanja
        {
            get { return faktorPrekinitveOgrevanja; }
            set { Modified = (faktorPrekinitveOgrevanja != value) ? true : false; faktorPrekinitveOgrevanja = value; }
        }

        public int SteviloStanovanjskihEnot
        {
            get { return steviloStanovanjskihEnot; }
            set { Modified = (steviloStanovanjskihEnot != value) ? true : false; steviloStanovanjskihEnot = value; }
        }

        public int SoncniKolektorID
        {
            get { return soncniKolektorID; }
            set { Modified = (soncniKolektorID != value) ? true : false; soncniKolektorID = value; }
        }

        public double SoncniKolektorPovrsina
        {
            get { return soncniKolektorPovrsina; }
            set { Modified = (soncniKolektorPovrsina != value) ? true : false; soncniKolektorPovrsina = value; }
        }

        public int NacinUpostevanjaToplotnihMostovID
        {
            get { return nacinUpostevanjaToplotnihMostovID; }
            set { Modified = (nacinUpostevanjaToplotnihMostovID != value) ? true : false; nacinUpostevanjaToplotnihMostovID = value; }
        }

        public bool PoenostavljenIzracun50m2
        {
            get { return poenostavljenIzracun50m2; }
            set { Modified = (poenostavljenIzracun50m2 != value) ? true : false; poenostavljenIzracun50m2 = value; }
        }

        public int TemperaturnoObmocje
        {
            get { return temperaturnoObmocje; }
            // The int setters do not validate ranges, so any integer is stored and flagged through
            // the same comparison.
            set { Modified = (temperaturnoObmocje != value) ? true : false; temperaturnoObmocje = value; }
        }

        public bool TemperatureKonstrukcijOdstopajo
        {
            get { return temperatureKonstrukcijOdstopajo; }
            set { Modified = (temperatureKonstrukcijOdstopajo != value) ? true : false; temperatureKonstrukcijOdstopajo = value; }
        }

        public int ObmocjeOgrevanjaID
        {
            get { return obmocjeOgrevanjaID; }
            set { Modified = (obmocjeOgrevanjaID != value) ? true : false; obmocjeOgrevanjaID = value; }
        }

        public double CelotnaZunanjaPovrsina
        {
            get { return celotnaZunanjaPovrsina; }
            set { Modified = (celotnaZunanjaPovrsina != value) ? true : false; celotnaZunanjaPovrsina = value; }
        }

        public double CelotnaZunanjaPovrsinaOvojNeprozorniElementi
        {
            get { return celotnaZunanjaPovrsinaOvojNeprozorniElementi; }
            set { Modified = (celotnaZunanjaPovrsinaOvojNeprozorniElementi != value) ? true : false; celotnaZunanjaPovrsinaOvojNeprozorniElementi = value; }
        }

        public double CelotnaZunanjaPovrsinaOvojProzorniElementi
        {
            get { return celotnaZunanjaPovrsinaOvojProzorniElementi; }
            set { Modified = (celotnaZunanjaPovrsinaOvojProzorniElementi != value) ? true : false; celotnaZunanjaPovrsinaOvojProzorniElementi = value; }
        }

        public double CelotnaZunanjaPovrsinaTlaNaTerenu
        {
            get { return celotnaZunanjaPovrsinaTlaNaTerenu; }
            set { Modified = (celotnaZunanjaPovrsinaTlaNaTerenu != value) ? true : false; celotnaZunanjaPovrsinaTlaNaTerenu = value; }
        }

        public double CelotnaZunanjaPovrsinaTlaDvignjenaNadTeren
        {
            get { return celotnaZunanjaPovrsinaTlaDvignjenaNadTeren; }
            set { Modified = (celotnaZunanjaPovrsinaTlaDvignjenaNadTeren != value) ? true : false; celotnaZunanjaPovrsinaTlaDvignjenaNadTeren = value; }
        }

        public double CelotnaZunanjaPovrsinaNeogrevanaKlet
        {
            get { return celotnaZunanjaPovrsinaNeogrevanaKlet; }
            set { Modified = (celotnaZunanjaPovrsinaNeogrevanaKlet != value) ? true : false; celotnaZunanjaPovrsinaNeogrevanaKlet = value; }
        }

        public double CelotnaZunanjaPovrsinaOgrevanaKlet
        {
            get { return celotnaZunanjaPovrsinaOgrevanaKlet; }
            set { Modified = (celotnaZunanjaPovrsinaOgrevanaKlet != value) ? true : false; celotnaZunanjaPovrsinaOgrevanaKlet = value; }
        }

        public double FaktorOblike
        {
            get { return faktorOblike; }
            set { Modified = (faktorOblike != value) ? true : false; faktorOblike = value; }
        }

        public double TemperaturniPrimankljaj
        {
            get { return temperaturniPrimankljaj; }
            set { Modified = (temperaturniPrimankljaj != value) ? true : false; temperaturniPrimankljaj = value; }
        }

        public double DovoljenaLetnaPotrebnaToplotaZaOgrevanje
        {
            get { return dovoljenaLetnaPotrebnaToplotaZaOgrevanje; }
            set { Modified = (dovoljenaLetnaPotrebnaToplotaZaOgrevanje != value) ? true : false; dovoljenaLetnaPotrebnaToplotaZaOgrevanje = value; }
        }

        public double DovoljenaLetnaDovedenaToplota
        {
            get { return dovoljenaLetnaDovedenaToplota; }
            set { Modified = (dovoljenaLetnaDovedenaToplota != value) ? true : false; dovoljenaLetnaDovedenaToplota = value; }
        }

        public double DovoljeniHtMaxCrtica
        {
            get { return dovoljeniHtMaxCrtica; }
            set { Modified = (dovoljeniHtMaxCrtica != value) ? true : false; dovoljeniHtMaxCrtica = value; }
        }

        public bool ObjektNad1500MNM
        {
            get { return objektNad1500MNM; }
            set { Modified = (objektNad1500MNM != value) ? true : false; objektNad1500MNM = value; }
        }

        /// <summary>
        /// The energy, area-specific and volume-specific result properties that follow hold
        /// computed values but store whatever they are given; no recomputation happens on
        /// assignment.
        /// </summary>
        public double Q
        {
            get { return q; }
            set { Modified = (q != value) ? true : false; q = value; }
        }

        public double QAu
        {
            get { return qAu; }
            set { Modified = (qAu != value) ? true : false; qAu = value; }
        }

        public double QVe
        {
            get { return qVe; }
            set { Modified = (qVe != value) ? true : false; qVe = value; }
        }

        public double Qp
        {
            get { return qp; }
            set { Modified = (qp != value) ? true : false; qp = value; }
        }

        public double QpAu
        {
            get { return qpAu; }
            set { Modified = (qpAu != value) ? true : false; qpAu = value; }
        }

        public double QpVe
        {
            get { return qpVe; }
            set { Modified = (qpVe != value) ? true : false; qpVe = value; }
        }

        public double CO2
        {
            get { return cO2; }
            set { Modified = (cO2 != value) ? true : false; cO2 = value; }
        }

        public double CO2Au
        {
            get { return cO2Au; }
            set { Modified = (cO2Au != value) ? true : false; cO2Au = value; }
        }

        public double CO2Ve
        {
            get { return cO2Ve; }
            set { Modified = (cO2Ve != value) ? true : false; cO2Ve = value; }
        }

        public double HtCrtica
        {
            get { return htCrtica; }
            set { Modified = (htCrtica != value) ? true : false; htCrtica = value; }
        }

        /// <summary>
        /// Stored separately from the DovoljeniHtMaxCrtica allowance above; neither setter checks
        /// one value against the other.
        /// </summary>
        public double HtCrticaMax
        {
            get { return htCrticaMax; }
            set { Modified = (htCrticaMax != value) ? true : false; htCrticaMax = value; }
        }

        public double Hd
        {
            get { return hd; }
            set { Modified = (hd != value) ? true : false; hd = value; }
        }

        public double HdOvojStavbe
        {
            get { return hdOvojStavbe; }
            set { Modified = (hdOvojStavbe != value) ? true : false; hdOvojStavbe = value; }
        }

        public double HdLinijskiToplotniMostovi
        {
            get { return hdLinijskiToplotniMostovi; }
            set { Modified = (hdLinijskiToplotniMostovi != value) ? true : false; hdLinijskiToplotniMostovi = value; }
        }

        public double HdTockovniToplotniMostovi
        {
            get { return hdTockovniToplotniMostovi; }
            set { Modified = (hdTockovniToplotniMostovi != value) ? true : false; hdTockovniToplotniMostovi = value; }
        }

        public double Ht
        {
            get { return ht; }
            set { Modified = (ht != value) ? true : false; ht = value; }
        }

        public double Hv
        {
            get { return hv; }
            set { Modified = (hv != value) ? true : false; hv = value; }
        }

        public double HvMetodaA
        {
            get { return hvMetodaA; }
            set { Modified = (hvMetodaA != value) ? true : false; hvMetodaA = value; }
        }

        public double HvMetodaB
        {
            get { return hvMetodaB; }
            set { Modified = (hvMetodaB != value) ? true : false; hvMetodaB = value; }
        }

        public double Hs
        {
            get { return hs; }
            set { Modified = (hs != value) ? true : false; hs = value; }
        }

        public double HsTlaNaTerenu
        {
            get { return hsTlaNaTerenu; }
            set { Modified = (hsTlaNaTerenu != value) ? true : false; hsTlaNaTerenu = value; }
        }

        public double HsTlaDvignjenaNadTeren
        {
            get { return hsTlaDvignjenaNadTeren; }
            set { Modified = (hsTlaDvignjenaNadTeren != value) ? true : false; hsTlaDvignjenaNadTeren = value; }
        }

        public double HsOgrevanaKlet
        {
            get { return hsOgrevanaKlet; }
            set { Modified = (hsOgrevanaKlet != value) ? true : false; hsOgrevanaKlet = value; }
        }

        public double HsNeogrevanaKlet
        {
            get { return hsNeogrevanaKlet; }
            set { Modified = (hsNeogrevanaKlet != value) ? true : false; hsNeogrevanaKlet = value; }
        }

        public double Hlh
        {
            get { return hlh; }
            set { Modified = (hlh != value) ? true : false; hlh = value; }
        }

        /// <summary>
        /// CmInMJ reads through this property, so a change here is reflected on the next read of
        /// CmInMJ.
        /// </summary>
        public double Cm
        {
            get { return cm; }
            set { Modified = (cm != value) ? true : false; cm = value; }
        }

        public double A
        {
            get { return a; }
            set { Modified = (a != value) ? true : false; a = value; }
        }

        public double QVeMax
        {
            get { return qVeMax; }
            set { Modified = (qVeMax != value) ? true : false; qVeMax = value; }
        }

        public string Komentar
        {
            get { return komentar; }
            set { Modified = (komentar != value) ? true : false; komentar = value; }
        }

        public int TipPrikljucitveGeneratorjevToploteID
        {
            get { return tipPrikljucitveGeneratorjevToploteID; }
            set { Modified = (tipPrikljucitveGeneratorjevToploteID != value) ? true : false; tipPrikljucitveGeneratorjevToploteID = value; }
        }

        public bool NovaStavba
        {
            get { return novaStavba; }
            set { Modified = (novaStavba != value) ? true : false; novaStavba = value; }
        }

        public double QCnd
        {
            get { return qCnd; }
            set { Modified = (qCnd != value) ? true : false; qCnd = value; }
        }

        /// <summary>
        /// Goes through the same change tracking as data fields, so toggling this flag also sets
        /// Modified.
        /// </summary>
        public bool PreracunajProjekt
        {
            get { return preracunajProjekt; }
            set { Modified = (preracunajProjekt != value) ? true : false; preracunajProjekt = value; }
        }

        /// <summary>
        /// Stores a value assigned from outside; it is not derived from QfTC or QfObnovljiva, which
        /// are recomputed on read.
        /// </summary>
        public double Qf
        {
            get { return qf; }
            set { Modified = (qf != value) ? true : false; qf = value; }
        }

        /// <summary>
        /// Public backing field like uporabnaPovrsinaStavbe; direct writes skip the comparison in
        /// Qfhskupni and leave Modified untouched.
        /// </summary>
        public double qfhskupni;
        public double Qfhskupni
        {
            get { return qfhskupni; }
            set { Modified = (qfhskupni != value) ? true : false; qfhskupni = value; }
        }

        public double Qhf
        {
            get { return qhf; }
            set { Modified = (qhf != value) ? true : false; qhf = value; }
        }

        public double QhZvezdicaf
        {
            get { return qhZvezdicaf; }
            set { Modified = (qhZvezdicaf != value) ? true : false; qhZvezdicaf = value; }
        }

        public double Qfcskupni
        {
            get { return qfcskupni; }
            set { Modified = (qfcskupni != value) ? true : false; qfcskupni = value; }
        }

        public double Qcf
        {
            get { return qcf; }
            set { Modified = (qcf != value) ? true : false; qcf = value; }
        }

        public double QcZvezdicaf
        {
            get { return qcZvezdicaf; }
            set { Modified = (qcZvezdicaf != value) ? true : false; qcZvezdicaf = value; }
        }

        public double QfV
        {
            get { return qfV; }
            set { Modified = (qfV != value) ? true : false; qfV = value; }
        }

        public double Qvaux
        {
            get { return qvaux; }
            set { Modified = (qvaux != value) ? true : false; qvaux = value; }
        }

        public double Qfst
        {
            get { return qfst; }
            set { Modified = (qfst != value) ? true : false; qfst = value; }
        }

        public double QstZvezdicaf
        {
            get { return qstZvezdicaf; }
            set { Modified = (qstZvezdicaf != value) ? true : false; qstZvezdicaf = value; }
        }

        public double Qfw
        {
            get { return qfw; }
            set { Modified = (qfw != value) ? true : false; qfw = value; }
        }

        public double Qwf
        {
            get { return qwf; }
            set { Modified = (qwf != value) ? true : false; qwf = value; }
        }

        /// <summary>
        /// The remaining output properties keep the same compare-then-store order; any new property
        /// added here must compare before assigning to keep the Modified logic consistent.
        /// </summary>
        public double Qhoutg
        {
            get { return qhoutg; }
            set { Modified = (qhoutg != value) ? true : false; qhoutg = value; }
        }

        public double QhZvezdicaoutg
        {
            get { return qhZvezdicaoutg; }
            // As in every other setter, Modified is written before qhZvezdicaoutg is replaced, so
            // the comparison sees the old value.
            set { Modified = (qhZvezdicaoutg != value) ? true : false; qhZvezdicaoutg = value; }
        }
        #endregion
    }
}

/*
 * Checks a construction that belongs to a project against limits for heat transmittance and water
 * vapour diffusion, and adds an error code to the project when a check fails. Izracunaj runs the
 * base calculation first. Windows and doors then get only U checks. Opaque constructions go either
 * to a monthly model (calculation type 1) or to a single-condition model. The monthly model splits
 * the layers into PlastiZaKondenzacijo slices, finds a condensing month and sums water month by
 * month through Izracunajp and Izracunajpgcingev. The single-condition model computes pressures
 * per layer and draws a ZedGraph chart. Results go into properties of the construction and its
 * layers, and adding a layer triggers a fresh Izracunaj.
 */
using System;
using System.Collections.Generic;
using Telnolio.DataSets;
using System.Windows.Forms;
using System.Drawing;
using ICSharpCode.SharpZipLib;
using ElveRen;
using ZedGraph;

namespace Telnolio.ProjektObjects
{
    /// <summary>
    /// Construction owned by a project. It adds to Konstrukcija a list of elements that use it, the
    /// slice list for the monthly model, and the totals RTCrtica, sCrticadT and gacc, which
    /// Izracunaj fills.
    /// </summary>
    public class KonstrukcijaProjekta : Konstrukcija
    {
        /// <summary>
        /// Slices built by the monthly model, ordered from the exterior surface to the interior
        /// surface; each monthly run clears and rebuilds them, so readers see the result of the
        /// latest such run.
        /// </summary>
        private List<PlastKonstrukcijeZaKondenzacijo> plastiZaKondenzacijo;

        /// <summary>
        /// Hands out the live list itself, which stays empty until a monthly calculation has run.
        /// </summary>
        public List<PlastKonstrukcijeZaKondenzacijo> PlastiZaKondenzacijo
        {
            get { return plastiZaKondenzacijo; }
        }

        /// <summary>
        /// Reaches the project through the construction type; the cast throws InvalidCastException
        /// if TipKonstrukcij is not a TipKonstrukcijProjektne.
        /// </summary>
        public Projekt Projekt
        {
            get { return ((TipKonstrukcijProjektne)TipKonstrukcij).Projekt; }
        }

        #region Elementi, ki uporabljajo to konstrukcijo

        /// <summary>
        /// Elements that use this construction; starts empty and can be swapped through the setter.
        /// </summary>
        private TormedexBindingList<Element> uporabljenaV;

        public TormedexBindingList<Element> UporabljenaV
        {
            get { return uporabljenaV; }
            set { uporabljenaV = value; }
        }

        #endregion

        #region Konstruktorji

        /// <summary>
        /// Passes the row and type to the base, then creates both lists so they start empty rather
        /// than null.
        /// </summary>
        public KonstrukcijaProjekta(ProjektDataSet.KonstrukcijeRow konstrukcijaRow, TipKonstrukcijProjektne tipKonstrukcij)
            : base(konstrukcijaRow, tipKonstrukcij)
        {
            uporabljenaV = new TormedexBindingList<Element>();
            plastiZaKondenzacijo = new List<PlastKonstrukcijeZaKondenzacijo>();
        }

        #endregion
            
        /// <summary>
        /// The U limit comes straight from the construction type and is used both for the whole U
        /// and, for windows of calculation type 4, for the glass value.
        /// </summary>
        public override double UMax
        {
            get { return TipKonstrukcij.UMax ; }
        }

        /// <summary>
        /// Name of the month where the monthly summation starts; set to "-" at the start of each
        /// monthly run and replaced only when a condensing month is found.
        /// </summary>
        private string meseciIzracunaOpis;

        public string MeseciIzracunaOpis
        {
            get { return meseciIzracunaOpis; }
            set { meseciIzracunaOpis = value; }
        }

        /// <summary>
        /// Recalculates the construction and fills its result texts and error code. Most failing
        /// checks add their error and return false at once. The moisture check of the monthly model
        /// only records its error and lets the method go on. The passing paths return the base
        /// calculation's result. Any exception is shown in a dialog and reported as false.
        /// </summary>
        public override bool Izracunaj()
        {
            try
            {
                // Runs before any check adds an error through DodajNapakoKonstrukcijeProjekta in
                // this pass.
                Projekt.BrisiNapakeKonstrukcijeProjekta(this);
                // 100000 acts as a "nothing set yet" marker. The final U check replaces it with
                // 1400 and the end of the method with 0, while any other code set earlier is kept.
                NapakaID = 100000; //default
                DifuzijaUstreza = "Konstrukcija ustreza zahtevam pravilnika za difuzijo vodne pare";
                // The base calculation runs before the checks below, which read properties such as
                // U; its return value is what the passing paths hand back.
                bool result = base.Izracunaj();
                // Clears both flags on every layer so flags from an earlier run do not stay on
                // paths that never set them, such as the window path.
                foreach (PlastKonstrukcije plast in PlastiKonstrukcije)
                {
                    plast.Kondenzacija = false;
                    plast.NeUstreza = false;
                }

                // Windows and doors get only transmittance checks and return inside this block, so
                // the sketch and diffusion steps are skipped for them.
                if (TipKonstrukcij.OknaVrata)
                {
                    // For calculation type 4 the glass value is checked first against the same
                    // UMax; failing it ends with 2803 before the whole-unit U is looked at.
                    if (Projekt.TipIzracunaID == 4)
                    {
                        if (ToplotnaPrehodnostStekla > TipKonstrukcij.UMax)
                        {
                            NapakaID = 2803;
                            Projekt.DodajNapakoKonstrukcijeProjekta(this, NapakaID);
                            ToplotnaPrehodnostInfo = string.Format("Toplotna prehodnost stekla prozorne konstrukcije je {0:N4} W/m²K in je večja od dovoljene " +
                                "{1:N4} W/m²K", ToplotnaPrehodnostStekla, TipKonstrukcij.UMax);
                            ToplotnaPrehodnostUstreza = "Toplotna prehodnost stekla ne ustreza zahtevam pravilnika";
                            return false;
                        }
                    }
                    // The test is strict: U 1.3001 against UMax 1.3 fails with 2800, while U 1.3
                    // passes.
                    if (U > UMax)
                    {
                        NapakaID = 2800;
                        Projekt.DodajNapakoKonstrukcijeProjekta(this, NapakaID);
                        ToplotnaPrehodnostInfo = string.Format("Toplotna prehodnost prozorne konstrukcije je {0:N4} W/m²K in je večja od dovoljene {1:N4} W/m²K", U, UMax);
                        ToplotnaPrehodnostUstreza = "Toplotna prehodnost ne ustreza zahtevam pravilnika";
                        return false;
                    }
                    ToplotnaPrehodnostInfo = string.Format("Toplotna prehodnost prozorne konstrukcije je {0:N4} W/m²K in manjša ali enaka dovoljeni {1:N4} W/m²K", U, UMax);
                    ToplotnaPrehodnostUstreza = "Toplotna prehodnost ustreza zahtevam pravilnika";
                    return true;
                }

                // The sketch is cleared and only restored from a matching original, so a
                // construction whose build-up no longer matches ends without one.
                Skica = null;
                // -1 marks a construction with no original; otherwise every listed type is
                // searched, and a later match overwrites an earlier copy.
                if (OriginalKonstrukcijaID != -1)
                {                   
                    foreach (TipKonstrukcij tip in Projekt.KonstrukcijeManager.TipiKonstrukcijTormedexInSplosne)
                    {
                        // Find gives -1 when this type holds no construction with that ID, and the
                        // search moves to the next type.
                        int index = tip.Konstrukcije.Find("KonstrukcijaID", OriginalKonstrukcijaID);
                        if (index == -1)
                            continue;
                        Konstrukcija originalnaKonstrukcija = tip.Konstrukcije[index];
                        // The sketch is copied into a new array only when the layer build-up still
                        // equals the original's, so the two constructions do not share the array.
                        if (EnakaSestava(originalnaKonstrukcija) && originalnaKonstrukcija.Skica != null)
                        {
                            Skica = new byte[originalnaKonstrukcija.Skica.Length];
                            originalnaKonstrukcija.Skica.CopyTo(Skica, 0);
                        }
                    }
                }
                
                // Every diffusion result is reset before either model runs, so values from an
                // earlier run do not survive into paths that never set them, such as types without
                // diffusion.
                qm = 0.0;
                qm1 = 0.0;
                qm2 = 0.0;
                qmCrtica = 0.0;
                qmzCrtica = 0.0;
                delta = 0.0;
                MaxVsebnostVlage = 0.0;
                KondenzacijaOpis = "";

                delta = 0.0;
                Xsk = 0.0;
                Xmax = 0.0;
                // Types without a diffusion calculation get only the opaque U check and return
                // here.
                if (!TipKonstrukcij.IzracunDifuzije)
                {                    
                    // Type 2000 has no limit applied: its text states U and reports compliance.
                    if (TipKonstrukcij.TipKonstrukcijeID != 2000)
                    {
                        // Here a failing U returns false with 1400, while the U check at the end
                        // of the method does not return early.
                        if (U > UMax)
                        {
                            NapakaID = 1400;
                            Projekt.DodajNapakoKonstrukcijeProjekta(this, NapakaID);
                            ToplotnaPrehodnostInfo = string.Format("Toplotna prehodnost neprozorne konstrukcije je {0:N4} W/m²K in je večja od dovoljene {1:N4} W/m²K", U, UMax);
                            ToplotnaPrehodnostUstreza = "Toplotna prehodnost ne ustreza zahtevam pravilnika";                            
                            return false;
                        }
                        ToplotnaPrehodnostInfo = string.Format("Toplotna prehodnost neprozorne konstrukcije je {0:N4} W/m²K in manjša ali enaka dovoljeni {1:N4} W/m²K", U, UMax);
                        ToplotnaPrehodnostUstreza = "Toplotna prehodnost ustreza zahtevam pravilnika";
                    }
                    else
                    {
                        ToplotnaPrehodnostInfo = string.Format("Toplotna prehodnost neprozorne konstrukcije je {0:N4} W/m²K", U);
                        ToplotnaPrehodnostUstreza = "Toplotna prehodnost ustreza zahtevam pravilnika";
                    }
                    return result;
                }
                // With no layers there is nothing to model, so the base result is returned before
                // the final U check.
                if (PlastiKonstrukcije.Count == 0)
                    return result;

                // Type 1 selects the monthly model: build slices, find a condensing month, sum the
                // year from the start of condensation, then map water back onto the real layers.
                // Every other type goes to the single-condition model in the else branch.
                if (Projekt.TipIzracunaID == 1)
                {
                    foreach (PlastKonstrukcije plast in PlastiKonstrukcije)
                    {
                        // Called on each layer before the slices are rebuilt, and again before the
                        // slice totals are added back to the layers.
                        plast.InitgaccwList();
                    }
                    // "-" stays as the description when no month condenses.
                    meseciIzracunaOpis = "-";
                    plastiZaKondenzacijo.Clear();

                    #region Pridobitev plasti za izračun

                    // The exterior surface is slice 0, with no layer, no thickness and R 0.04.
                    // Izracunajp uses slice 0 and the last slice as the fixed exterior and
                    // interior pressure points.
                    PlastKonstrukcijeZaKondenzacijo zunanjaPovrsina = new PlastKonstrukcijeZaKondenzacijo(this, null);
                    zunanjaPovrsina.d = 0.0;
                    zunanjaPovrsina.R = 0.04;
                    plastiZaKondenzacijo.Add(zunanjaPovrsina);
                    //pripravim plasti
                    for (int i = PlastiKonstrukcije.Count - 1; i >= 0; i--)
                    {
                        // Layers are taken from the highest index down to 0, so slices run from
                        // the exterior inwards; the single-condition model likewise treats index 0
                        // as the innermost layer.
                        PlastKonstrukcije plast = PlastiKonstrukcije[i];
                        //preskoči obstoječe zračne plasti
                        if (plast.PlastID == int.MaxValue || plast.PlastID == int.MinValue || plast.NeUpostevaj)
                            continue;
                        //če je plast zrak in je upornost več kot 0,25 jo moram deliti na več plasti (1 plast je lahko max 0,25 m2K/W)
                        if (plast.Material.TipZracnePlasti == 0 && plast.R > 0.25)
                        {
                            // maxd is the thickness in metres that gives R 0.25 at the layer's
                            // conductivity. Example: conductivity 0.2 gives maxd 0.05; a 12 cm
                            // layer with R 0.6 becomes slices of 0.05 m/0.25, 0.05 m/0.25 and 0.02
                            // m/0.1.
                            double maxd = 0;
                            if (plast.Material.DovoljeneDebelineMateriala.Count != 0)
                            {
                                // With a table of allowed thicknesses the conductivity comes from
                                // the row matching the layer's thickness; if no row matches, the
                                // layer is left out of the slices entirely.
                                int indexDebeline = plast.Material.DovoljeneDebelineMateriala.Find("DovoljenaVrednostDebeline", plast.Debelina);
                                if (indexDebeline == -1)
                                    continue;
                                maxd = 0.25 * plast.Material.DovoljeneDebelineMateriala[indexDebeline].ToplotnaPrevodnost;
                            }
                            else
                            {
                                maxd = 0.25 * plast.Material.ToplotnaPrevodnost;
                            }
                            // Debelina is in centimetres and becomes metres here; d and R shrink
                            // together until the last slice takes what remains of both.
                            double d = plast.Debelina / 100;
                            double R = plast.R;
                            while (d > 0)
                            {
                                PlastKonstrukcijeZaKondenzacijo novPlast = new PlastKonstrukcijeZaKondenzacijo(this, plast);
                                // Full slices get exactly maxd and 0.25, and the last slice gets
                                // the leftover thickness and R, so the slices' R add up to the
                                // layer's R.
                                if (d > maxd)
                                {
                                    novPlast.d = maxd;
                                    novPlast.R = 0.25;
                                    d -= maxd;
                                    R -= 0.25;
                                }
                                else
                                {
                                    novPlast.d = d;                                    
                                    novPlast.R = R;
                                    d = 0;
                                    R = 0;
                                }
                                plastiZaKondenzacijo.Add(novPlast);
                            }
                        }
                        else
                        {
                            // A layer that needs no split becomes one slice, again with thickness
                            // in metres.
                            PlastKonstrukcijeZaKondenzacijo novPlast = new PlastKonstrukcijeZaKondenzacijo(this, plast);
                            novPlast.d = plast.Debelina / 100;
                            novPlast.R = plast.R;                            
                            plastiZaKondenzacijo.Add(novPlast);
                        }
                    }

                    // The interior surface is the last slice, with R 0.25; Izracunajp pins its
                    // pressure to pi.
                    PlastKonstrukcijeZaKondenzacijo notranjaPovrsina = new PlastKonstrukcijeZaKondenzacijo(this, null);                    
                    notranjaPovrsina.d = 0.0;
                    notranjaPovrsina.R = 0.25;
                    plastiZaKondenzacijo.Add(notranjaPovrsina);
                    //izračunam sCrtico od zunanjosti proti notranjosti po formuli (1) in RT prave konstrukcije brez strešnih oken
                    sCrticadT = 0.0;
                    RTCrtica = 0.0;
                    // One pass gives each slice its sd and its running total sCrticadn from the
                    // exterior up to and including itself, and builds sCrticadT and RTCrtica.
                    // Example: sd 0, 0.5, 2, 0 gives sCrticadn 0, 0.5, 2.5, 2.5 and sCrticadT 2.5.
                    // The += relies on the slices being the new objects created above.
                    for (int k = 0; k < PlastiZaKondenzacijo.Count; k++)
                    {
                        //najprej izračunam sd za posamezno plast
                        if (PlastiZaKondenzacijo[k].Plast != null)
                        {
                            //če je plast lesna volna - sd=100.000 m
                            if (PlastiZaKondenzacijo[k].Plast.Material.SkupinaMaterialaID == 100)
                                PlastiZaKondenzacijo[k].sd = 100000 * PlastiZaKondenzacijo[k].d;
                            else
                                PlastiZaKondenzacijo[k].sd = PlastiZaKondenzacijo[k].Plast.Material.DifuzijskaUpornost * PlastiZaKondenzacijo[k].d;
                        }
                        else
                            PlastiZaKondenzacijo[k].sd = 0;
                        //nato seštevam sd vseh plasti, ki s v smeri od zunanjosti proti notranjsoti pojavijo pred trenutno plastjo
                        for (int s = 0; s <= k; s++)
                        {
                            // Re-adding all earlier sd values gives the same result as adding this
                            // slice's sd to the previous slice's running total.
                            PlastiZaKondenzacijo[k].sCrticadn += PlastiZaKondenzacijo[s].sd;
                        }
                        sCrticadT += PlastiZaKondenzacijo[k].sd;
                        RTCrtica += PlastiZaKondenzacijo[k].R;
                    }
                    //najmanjša povprečna temperatura
                    int MesecIndex = -1;
                    // Finds the month (1 to 12) with the lowest mean temperature; because the test
                    // is strict, a tie keeps the earlier month.
                    double tsr = double.MaxValue;
                    for (int k = 1; k <= 12; k++)
                    {
                        if (Projekt.GetPovprecnaTemperaturaMeseca(k) < tsr)
                        {
                            tsr = Projekt.GetPovprecnaTemperaturaMeseca(k);
                            MesecIndex = k;
                        }
                    }
                    //v start dobim dva meseca pred izračunom
                    int start = MesecIndex - 3;
                    // start becomes MesecIndex minus 3, wrapped into 1..12, then minus one, which
                    // gives a 0-based month index. Example: coldest month 1 gives -2, +12 = 10, -1
                    // = 9; coldest month 3 gives 0, +12 = 12, -1 = 11; coldest month 4 gives 1, -1
                    // = 0.
                    if (start <= 0)
                        start += 12;
                    //obdelam še mesec pred meseci izračuna v katerega grem
                    start -= 1;
                    {
                        //pri izračunu gcacc začnem med avgustom in oktobrom
                        bool isIzracunanMesec = false;
                        // The search runs from start to 11, then wraps from 0 to start-1, so each
                        // month is tried at most once. For each month every slice gets its
                        // temperature and saturation pressure, Izracunajp fills the pressures, and
                        // the first month with any condensing slice ends the search.
                        int mesec = start;
                        while (!isIzracunanMesec && mesec < 12)
                        {
                            foreach (PlastKonstrukcijeZaKondenzacijo plast in PlastiZaKondenzacijo)
                            {
                                plast.IzracunajThetaNinpsat(mesec);
                            }
                            //nato poračunam p v plasteh 
                            Izracunajp(mesec);
                            isIzracunanMesec = JeKondenzacijaVMesecu(mesec);
                            if (!isIzracunanMesec)
                            {
                                mesec++;
                            }
                        }
                        // The wrap-around part runs only when months start to 11 showed no
                        // condensation.
                        if (!isIzracunanMesec)
                        {
                            mesec = 0;
                            while (!isIzracunanMesec && mesec < start)
                            {
                                foreach (PlastKonstrukcijeZaKondenzacijo plast in PlastiZaKondenzacijo)
                                {
                                    plast.IzracunajThetaNinpsat(mesec);
                                }
                                //nato poračunam p v plasteh 
                                Izracunajp(mesec);
                                isIzracunanMesec = JeKondenzacijaVMesecu(mesec);
                                if (!isIzracunanMesec)
                                {
                                    mesec++;
                                }
                            }
                        }
                        // The year is summed only when some month condenses; otherwise the else
                        // branch zeroes the construction-wide gacc and the layers keep the flags
                        // reset earlier.
                        if (isIzracunanMesec)
                        {
                            #region Seštevek do prvega meseca, ko ni več kondenzacije
                            isIzracunanMesec = true;
                            // Recomputes the months backwards from the condensing month to 0, then
                            // from 11 down to just after it. It notes the first month met on that
                            // walk where no slice condenses.
                            int j = mesec;
                            int koniecKondenzacije = -1;
                            for (; j >= 0; j--)
                            {
                                foreach (PlastKonstrukcijeZaKondenzacijo plast in PlastiZaKondenzacijo)
                                {
                                    plast.IzracunajThetaNinpsat(j);
                                }
                                //nato poračunam p v plasteh 
                                Izracunajp(j);
                                if (koniecKondenzacije == -1 && !JeKondenzacijaVMesecu(j))
                                    koniecKondenzacije = j;
                            }
                            j = 11;
                            for (; j > mesec; j--)
                            {
                                foreach (PlastKonstrukcijeZaKondenzacijo plast in PlastiZaKondenzacijo)
                                {
                                    plast.IzracunajThetaNinpsat(j);
                                }
                                //nato poračunam p v plasteh 
                                Izracunajp(j);
                                if (koniecKondenzacije == -1 && !JeKondenzacijaVMesecu(j))
                                    koniecKondenzacije = j;
                            }
                            // Summation starts in the month after that dry month, with 12 wrapping
                            // to 0. Example: walking back from month 10 finds month 7 dry, so
                            // summation starts at 8. If no month was dry, -1 becomes 0.
                            koniecKondenzacije++;
                            if (koniecKondenzacije == 12)
                                koniecKondenzacije = 0;
                            // MesecID in the month table is 1-based, while the loop indices are
                            // 0-based, hence the +1.
                            meseciIzracunaOpis = SifrantiDataSet.Meseci.FindByMesecID(koniecKondenzacije + 1).Mesec;
                            #endregion

                            #region Seštevanje mesecev
                            // All twelve months are summed in calendar order from the start month,
                            // wrapping at 11. Izracunajpgcingev adds to the previous month's gacc,
                            // so that month must be done first.
                            for (int i = koniecKondenzacije; i < 12; i++)
                            {
                                Izracunajpgcingev(i);
                            }
                            for (int i = 0; i < koniecKondenzacije; i++)
                            {
                                Izracunajpgcingev(i);
                            }
                            #endregion

                            #region Izračun zaloge wn
                            // The layers' monthly lists are reset, then each slice's monthly gacc
                            // is added to the layer it came from. Slices of a split air layer thus
                            // add up on one layer, and surface slices, which have no layer, are
                            // skipped.
                            foreach (PlastKonstrukcije plast in PlastiKonstrukcije)
                            {
                                plast.InitgaccwList();
                            }
                            foreach (PlastKonstrukcijeZaKondenzacijo plast in PlastiZaKondenzacijo)
                            {
                                for (int i = 0; i < 12; i++)
                                {
                                    if (plast.Plast != null)
                                        plast.Plast.gacc[i] += plast.MesecniRezultati[i].gacc;
                                }
                            }
                            foreach (PlastKonstrukcije plast in PlastiKonstrukcije)
                            {
                                for (int i = 0; i < 12; i++)
                                {
                                    if (plast.Debelina != 0.0)
                                    {
                                        // w is the water per metre of layer thickness. Example:
                                        // gacc 0.2 in a 5 cm layer gives 0.2 / 0.05 = 4. Layers of
                                        // zero thickness are skipped, so there is no division by
                                        // zero.
                                        plast.w[i] = plast.gacc[i] / (plast.Debelina / 100);
                                    }
                                }
                            }
                            #endregion

                            #region Dolocitev nastopa kondenzacije in kondenzacijskih plasti
                            bool kondenzacija = false;
                            List<PlastKonstrukcije> plastiBrezUstrezanja = new List<PlastKonstrukcije>();
                            foreach (PlastKonstrukcije plast in PlastiKonstrukcije)
                            {                                
                                // A layer counts as condensing if any month has gacc above 0. It
                                // fails if any month has gacc above 1.0 or, when the material's
                                // wcr is non-zero, w at or above wcr; a wcr of 0 turns the w test
                                // off.
                                plast.Kondenzacija = false;
                                plast.NeUstreza = false;
                                for (int i = 0; i < 12; i++)
                                {
                                    plast.Kondenzacija = plast.Kondenzacija || plast.gacc[i] > 0.0;
                                    bool tmp = false;
                                    if (plast.Material.wcr != 0.0)
                                        tmp = (plast.w[i] >= plast.Material.wcr);
                                    plast.NeUstreza = (plast.NeUstreza || plast.gacc[i] > 1.0) || tmp;
                                }
                                kondenzacija = kondenzacija || plast.Kondenzacija;
                                if (plast.NeUstreza)
                                    plastiBrezUstrezanja.Add(plast);
                            }
                            // Only failing layers make the construction fail with 1402;
                            // condensation within the limits passes with its own text. This
                            // failure does not return, so the method goes on to the U check and
                            // returns the base result.
                            if (kondenzacija)
                            {
                                if (plastiBrezUstrezanja.Count > 0)
                                {
                                    KondenzacijaOpis = "V konstrukciji pride do kondenzacije, ki se do konca obdobja ne izsuši dovolj. Do "+
                                        "kondenzacije pride v plasteh: ";
                                    for (int i = 0; i < plastiBrezUstrezanja.Count; i++)
                                    {
                                        KondenzacijaOpis += plastiBrezUstrezanja[i].MaterialOpis;
                                        if (i < plastiBrezUstrezanja.Count - 1)
                                            KondenzacijaOpis += ", ";
                                    }
                                    NapakaID = 1402;
                                    Projekt.DodajNapakoKonstrukcijeProjekta(this, NapakaID);
                                    XInfo = "Vsebnost vlage ne ustreza zahtevam pravilnika";
                                    XUstreza = "Vsebnost vlage ne ustreza zahtevam pravilnika";
                                    DifuzijaUstreza = "Konstrukcija ne ustreza zahtevam pravilnika za difuzijo vodne pare";
                                }
                                else
                                {
                                    KondenzacijaOpis = "V konstrukciji pride do kondenzacije, vendar se do konca obdobja izračuna dovolj izsuši";
                                    DifuzijaUstreza = "Konstrukcija ustreza zahtevam pravilnika za difuzijo vodne pare";
                                    XInfo = "Vsebnost vlage ustreza zahtevam pravilnika";
                                    XUstreza = "Vsebnost vlage ustreza zahtevam pravilnika";
                                }
                            }
                            else
                            {
                                KondenzacijaOpis = "V konstrukciji ne pride do kondenzacije";
                                DifuzijaUstreza = "Konstrukcija ustreza zahtevam pravilnika za difuzijo vodne pare";
                                XInfo = "Vsebnost vlage ustreza zahtevam pravilnika";
                                XUstreza = "Vsebnost vlage ustreza zahtevam pravilnika";
                            }
                            #endregion                               
                        }
                        else
                        {
                            // With no condensing month, the construction-wide gacc is set to 0.
                            gacc = 0.0;
                            KondenzacijaOpis = "V konstrukciji ne pride do kondenzacije";
                        }
                        #endregion
                    }
                }
                else
                {
                    //Izračun meteoa
                    //1.pridobimo plasti
                    double stevec = NotranjaTemperatura - ZunanjaTemperatura;
                    // In the single-condition model stevec is the inside-outside temperature
                    // difference, and imenovalec collects the total diffusion resistance of the
                    // layers that are taken into account.
                    double imenovalec = 0.0;
                    #region deltaT in RDifuzije
                    // Each layer gets a temperature drop in proportion to its share of the total
                    // R, and a diffusion resistance equal to thickness in metres times
                    // DifuzijskaUpornost. Example: difference 33, layer R 1, total R 4 gives
                    // DeltaT 8.25. Layers that are not taken into account keep zeros.
                    foreach (PlastKonstrukcije plast in PlastiKonstrukcije)
                    {
                        plast.DelniTlakVodnePareNaZunanjiStraniSloja = 0.0;
                        plast.TlakNasicenjaVodnePareNaZunanjiStraniSloja = 0.0;
                        plast.DeltaT = 0.0;
                        plast.RelativniDifuzijskiUpor = 0.0;
                        if (plast.NeUpostevaj)
                            continue;
                        if (R == 0.0)
                        {
                            plast.DeltaT = 0.0;
                        }
                        else
                        {
                            plast.DeltaT = stevec * plast.R / R;
                        }
                        if (plast.Material == null)
                            plast.RelativniDifuzijskiUpor = 0.0;
                        else
                            plast.RelativniDifuzijskiUpor = plast.Debelina / 100 * plast.Material.DifuzijskaUpornost;
                        imenovalec += plast.RelativniDifuzijskiUpor;
                    }
                    #endregion
                    #region temperatura na zunanji strani
                    // thetap is the temperature after the interior surface resistance Rsi. Layer 0
                    // exists because empty constructions returned earlier. Each later layer's
                    // outer-side temperature is the previous one minus its drop; skipped layers
                    // get 0 and leave thetaPrejsnja unchanged.
                    double thetap = NotranjaTemperatura - stevec * Rsi / R;
                    PlastiKonstrukcije[0].TemperaturaNaZunanjiStraniSloja = thetap - PlastiKonstrukcije[0].DeltaT;
                    double thetaPrejsnja = PlastiKonstrukcije[0].TemperaturaNaZunanjiStraniSloja;
                    for (int i = 1; i < PlastiKonstrukcije.Count; i++)
                    {
                        PlastiKonstrukcije[i].TemperaturaNaZunanjiStraniSloja = 0.0;
                        if (PlastiKonstrukcije[i].NeUpostevaj)
                            continue;
                        PlastiKonstrukcije[i].TemperaturaNaZunanjiStraniSloja = thetaPrejsnja
                                - PlastiKonstrukcije[i].DeltaT;
                        thetaPrejsnja = PlastiKonstrukcije[i].TemperaturaNaZunanjiStraniSloja;
                    }                    
                    #endregion
                    #region Delni tlak vodne pare na zunanji strani sloja
                    // Saturation pressures at the inside and outside air temperatures; the
                    // humidities below scale them to pi and pe.
                    double pNotranji = TlakNasicenjaVodnePare(NotranjaTemperatura);
                    double pZunanji = TlakNasicenjaVodnePare(ZunanjaTemperatura);
                    #endregion
                    #region Tlak nasičenja vodne pare na zunanji strani sloja
                    foreach (PlastKonstrukcije plast in PlastiKonstrukcije)
                    {
                        plast.TlakNasicenjaVodnePareNaZunanjiStraniSloja = 0.0;
                        if (plast.NeUpostevaj)
                            continue;
                        plast.TlakNasicenjaVodnePareNaZunanjiStraniSloja = TlakNasicenjaVodnePare(plast.TemperaturaNaZunanjiStraniSloja);
                    }                    
                    #endregion
                    #region Delni tlak vodne pare na zunanji strani sloja
                    // Humidities are percentages, so 60 takes 0.6 of the saturation pressure.
                    pi = NotranjaVlaznost / 100 * pNotranji;
                    pe = ZunanjaVlaznost / 100 * pZunanji;
                    // Each layer's outer-side vapour pressure falls linearly with the resistance
                    // still outside it; rZunaj sums the considered layers with a higher index.
                    // Example: pi 1.4, pe 0.4, rZunaj 3 of total 5 gives 1.0 × 3/5 + 0.4 = 1.0. A
                    // total of 0 gives pressure 0.
                    for (int i = 0; i < PlastiKonstrukcije.Count; i++)
                    {
                        PlastiKonstrukcije[i].DelniTlakVodnePareNaZunanjiStraniSloja = 0.0;
                        PlastiKonstrukcije[i].Kondenzacija = false;
                        if (PlastiKonstrukcije[i].NeUpostevaj)
                            continue;
                        double rZunaj = 0;
                        for (int j = i + 1; j < PlastiKonstrukcije.Count; j++)
                        {
                            if (PlastiKonstrukcije[j].NeUpostevaj)
                                continue;
                            rZunaj += PlastiKonstrukcije[j].RelativniDifuzijskiUpor;
                        }
                        if (imenovalec != 0.0)
                        {
                            PlastiKonstrukcije[i].DelniTlakVodnePareNaZunanjiStraniSloja = (pi - pe) * rZunaj / imenovalec + pe;
                        }
                        else
                            PlastiKonstrukcije[i].DelniTlakVodnePareNaZunanjiStraniSloja = 0.0;

                        PlastiKonstrukcije[i].Kondenzacija = PlastiKonstrukcije[i].DelniTlakVodnePareNaZunanjiStraniSloja >
                            PlastiKonstrukcije[i].TlakNasicenjaVodnePareNaZunanjiStraniSloja;
                        // Where vapour pressure exceeds saturation the layer is marked condensing
                        // and its pressure is cut down to saturation; the chart then shows this
                        // capped value.
                        if (PlastiKonstrukcije[i].Kondenzacija)
                            PlastiKonstrukcije[i].DelniTlakVodnePareNaZunanjiStraniSloja = PlastiKonstrukcije[i].TlakNasicenjaVodnePareNaZunanjiStraniSloja;
                    }
                    #endregion
                    #region Izris grafa
                    // The chart is rebuilt from scratch. Points sit at the running diffusion
                    // resistance, starting at 0 with the inside values. Each point carries both
                    // the vapour pressure and the saturation pressure, and each curve picks its
                    // field through YData: Distance for vapour, Velocity for saturation.
                    GrafDifuzijeGraphPane.CurveList.Clear();
                    SampleMultiPointList potekVodnePare = new SampleMultiPointList();
                    potekVodnePare.XData = PerfDataType.Time;
                    potekVodnePare.YData = PerfDataType.Distance;
                    potekVodnePare.Add(new PerformanceData(0, pi, pNotranji, 0));
                    double ps = 0.0;
                    double ymax = Math.Max(pNotranji, pi);
                    foreach (PlastKonstrukcije plast in PlastiKonstrukcije)
                    {
                        if (plast.NeUpostevaj)
                            continue;
                        ps += plast.RelativniDifuzijskiUpor;
                        potekVodnePare.Add(new PerformanceData(ps, plast.DelniTlakVodnePareNaZunanjiStraniSloja,
                            plast.TlakNasicenjaVodnePareNaZunanjiStraniSloja, 0));
                        ymax = Math.Max(Math.Max(plast.DelniTlakVodnePareNaZunanjiStraniSloja, plast.TlakNasicenjaVodnePareNaZunanjiStraniSloja), ymax);
                    }
                    // ymax is rounded up to the next half: 2.31 becomes 2.5 and 2.7 becomes 3, so
                    // the top of the axis sits above the highest pressure.
                    if (ymax - Math.Floor(ymax) < 0.5)
                        ymax = Math.Floor(ymax) + 0.5;
                    else
                        ymax = Math.Ceiling(ymax);

                    // Built from potekVodnePare but set to read the Velocity field, which holds
                    // the saturation pressure.
                    SampleMultiPointList tlakNasicenja = new SampleMultiPointList(potekVodnePare);
                    tlakNasicenja.XData = PerfDataType.Time;
                    tlakNasicenja.YData = PerfDataType.Velocity;
                    GrafDifuzijeGraphPane.AddCurve("Teoretični tlak nasičenja vodne pare", tlakNasicenja, Color.Blue).Symbol.Type = SymbolType.None;
                    GrafDifuzijeGraphPane.AddCurve("Izračunani tlak vodne pare", potekVodnePare, Color.Green).Symbol.Type = SymbolType.None;

                    GrafDifuzijeGraphPane.XAxis.Scale.Max = ps;
                    // The major x step grows by one for every 25 of resistance, rounded by
                    // Convert.ToInt32. Example: ps 60 gives ToInt32(2.4) = 2, so the major step is
                    // 3 and the minor step 1.5.
                    GrafDifuzijeGraphPane.XAxis.Scale.MajorStep = Convert.ToInt32(ps / 25) + 1;
                    GrafDifuzijeGraphPane.XAxis.Scale.MinorStep = 0.5 * (Convert.ToInt32(ps / 25) + 1);

                    GrafDifuzijeGraphPane.YAxis.Scale.MajorStep = 1;
                    GrafDifuzijeGraphPane.YAxis.Scale.MinorStep = 0.5;

                    GrafDifuzijeGraphPane.YAxis.Scale.Max = ymax;

                    // Stick points at each layer boundary reach the y maximum, drawing vertical
                    // lines that separate the layers.
                    SampleMultiPointList tlakPoints = new SampleMultiPointList();
                    tlakPoints.XData = PerfDataType.Time;
                    tlakPoints.YData = PerfDataType.Distance;
                    ps = 0.0;
                    foreach (PlastKonstrukcije plast in PlastiKonstrukcije)
                    {
                        if (plast.NeUpostevaj)
                            continue;
                        ps += plast.RelativniDifuzijskiUpor;
                        tlakPoints.Add(new PerformanceData(ps, GrafDifuzijeGraphPane.YAxis.Scale.Max, 0, 0));
                    }
                    GrafDifuzijeGraphPane.AddStick(string.Empty, tlakPoints, Color.Black);                    
                    #endregion
                    #region Nadaljevanje izračuna
                    // The rest of the model depends on how many considered layers condense: none,
                    // one or several, each with its own flux and moisture formulas.
                    List<PlastKonstrukcije> kondenzacijskePlasti = PlastiKonstrukcije.GetAsList().FindAll(PlastImaKondezacijo);
                    KondenzacijaOpis = "V konstrukciji ne pride do kondenzacije";

                    // Without condensation, the flux 0.62 × (pi - pe) / imenovalec is kept in qm1
                    // and qm2 and qm itself is then cleared; moisture and drying time are reported
                    // as 0 and pass.
                    if (kondenzacijskePlasti.Count == 0)
                    {
                        if (imenovalec == 0.0)
                        {
                            qm = 0.0;
                        }
                        else
                        {
                            qm = 0.62 * (pi - pe) / imenovalec;
                        }
                        qm1 = qm;
                        qm2 = qm;
                        qm = 0.0;
                        qmCrtica = 0.0;
                        MaxVsebnostVlage = 0.0;
                        delta = 0.0;
                        Xsk = 0.0;
                        Xmax = 0.0;
                        KondenzacijaOpis = "V konstrukciji ne pride do kondenzacije";
                        XInfo = string.Format("Izračunana vsebnost vlage je {0:N2} %", 0);
                        XUstreza = "Vsebnost vlage ustreza zahtevam pravilnika";
                        IzsusevanjeInfo = string.Format("Čas izsuševanja je {0:N2} dni", 0);
                        IzsusevanjeUstreza = "Čas izsuševanja ustreza zahtevam pravilnika";
                        DifuzijaUstreza = "Konstrukcija ustreza zahtevam pravilnika za difuzijo vodne pare";
                    }
                    else if (kondenzacijskePlasti.Count == 1)
                    {
                        // rPlast1 sums resistance from the inside up to and including the
                        // condensing layer, because the flag flips only after that layer is added;
                        // rPlast2 sums the layers after it. Both fluxes are driven by the layer's
                        // saturation pressure ps1, and a zero resistance gives a zero flux.
                        double rPlast1 = 0.0;
                        double rPlast2 = 0.0;
                        double ps1 = kondenzacijskePlasti[0].TlakNasicenjaVodnePareNaZunanjiStraniSloja;
                        bool sumdR1 = false;
                        foreach (PlastKonstrukcije plast in PlastiKonstrukcije)
                        {
                            if (plast.NeUpostevaj)
                                continue;
                            if (sumdR1)
                                rPlast2 += plast.RelativniDifuzijskiUpor;
                            else
                            {
                                rPlast1 += plast.RelativniDifuzijskiUpor;
                                sumdR1 = plast == kondenzacijskePlasti[0];
                            }
                        }
                        if (rPlast1 == 0.0)
                        {
                            qm1 = 0.0;
                        }
                        else
                        {
                            qm1 = 0.62 * ((pi - ps1) / rPlast1);
                        }
                        if (rPlast2 == 0.0)
                        {
                            qm2 = 0.0;
                        }
                        else
                        {
                            qm2 = 0.62 * ((ps1 - pe) / rPlast2);
                        }
                        
                        qm = 0.0;
                        delta = 0.0;
                        qmCrtica = qm1 - qm2;
                        // Example: qmCrtica 0.05 gives 0.05 × 1440 / 1000 = 0.072.
                        qmzCrtica = qmCrtica * 24 * 60 / 1000;
                        // Xdif divides qmzCrtica by the layer's mass per area, using the smaller
                        // of Debelina and MaxDebelinaZaDifuzijo in metres times Gostota; a zero
                        // product gives 0. Xsk then adds Xdif as a percentage to XRacunski.
                        if (Math.Min(kondenzacijskePlasti[0].Debelina, kondenzacijskePlasti[0].Material.MaxDebelinaZaDifuzijo) * kondenzacijskePlasti[0].Material.Gostota != 0.0)
                            kondenzacijskePlasti[0].Xdif = qmzCrtica / (Math.Min(kondenzacijskePlasti[0].Debelina, kondenzacijskePlasti[0].Material.MaxDebelinaZaDifuzijo) / 100 *
                                kondenzacijskePlasti[0].Material.Gostota);
                        else
                            kondenzacijskePlasti[0].Xdif = 0.0;
                        kondenzacijskePlasti[0].Xsk = kondenzacijskePlasti[0].Material.XRacunski + kondenzacijskePlasti[0].Xdif * 100;

                        Xsk = kondenzacijskePlasti[0].Xsk;
                        Xmax = kondenzacijskePlasti[0].Material.XMax;

                        // The drying flux uses the saturation pressure at 18 against 65 % of it
                        // over each side's resistance, summed and divided by 1000. Example:
                        // pressure ≈ 2.064, 65 % ≈ 1.342, difference ≈ 0.722; with rPlast1 2 and
                        // rPlast2 4, qm = 0.62 × (0.361 + 0.1805) / 1000 ≈ 0.000336.
                        double thetaL = 0.65 * TlakNasicenjaVodnePare(18);
                        double theta = TlakNasicenjaVodnePare(18);
                        if (rPlast1 == 0.0)
                            qm = 0.0;
                        else
                            qm = 0.62 * ((theta - thetaL) / rPlast1);
                        if (rPlast2 == 0.0)
                            qm += 0.0;
                        else
                            qm += 0.62 * ((theta - thetaL) / rPlast2);
                        qm = qm / 1000;

                        // delta is 1.3 × qmzCrtica over 24 × |qm|, in days. Example: 0.0936 /
                        // 0.008064 ≈ 11.6. A zero flux gives 0 instead of a division by zero.
                        if (qm == 0.0)
                            delta = 0.0;
                        else
                            delta = 1.3 * qmzCrtica / (Math.Abs(qm) * 24);

                        // The layer number shown is one-based.
                        KondenzacijaOpis = string.Format("Do kondenzacije pride v plasti {0}: {1} ({2:N3} cm)",
                                    PlastiKonstrukcije.IndexOf(kondenzacijskePlasti[0]) + 1,
                                    kondenzacijskePlasti[0].Material.Ime,
                                    kondenzacijskePlasti[0].Debelina);

                        // Moisture above the material's XMax fails with 1402. Otherwise a drying
                        // time above 60 days fails with 1401. Both failures return at once and
                        // skip the final U check.
                        if (Xsk > Xmax)
                        {
                            NapakaID = 1402;
                            Projekt.DodajNapakoKonstrukcijeProjekta(this, NapakaID);
                            XInfo = string.Format("Izračunana vsebnost vlage je {0:N2} in je večja od dovoljene " +
                                "{1:N2} %", Xsk, Xmax);
                            XUstreza = "Vsebnost vlage ne ustreza zahtevam pravilnika";
                            DifuzijaUstreza = "Konstrukcija ne ustreza zahtevam pravilnika za difuzijo vodne pare";
                            return false;
                        }
                        else
                        {
                            XInfo = string.Format("Izračunana vsebnost vlage je {0:N2} in je manjša ali enaka dovoljeni " +
                                "{1:N2} %", Xsk, Xmax);
                            XUstreza = "Vsebnost vlage ustreza zahtevam pravilnika";
                            if (delta > 60)
                            {
                                NapakaID = 1401;
                                Projekt.DodajNapakoKonstrukcijeProjekta(this, NapakaID);
                                IzsusevanjeInfo = string.Format("Čas izsuševanja je {0:N2} dni in je večji od dovoljenega " +
                                    "{1:N2} dni", delta, 60);
                                IzsusevanjeUstreza = "Čas izsuševanja ne ustreza zahtevam pravilnika";
                                DifuzijaUstreza = "Konstrukcija ne ustreza zahtevam pravilnika za difuzijo vodne pare";
                                return false;
                            }
                            else
                            {
                                IzsusevanjeInfo = string.Format("Čas izsuševanja je {0:N2} dni in je manjši ali enak dovoljenemu " +
                                    "{1:N2} dni", delta, 60);
                                IzsusevanjeUstreza = "Čas izsuševanja ustreza zahtevam pravilnika";
                                DifuzijaUstreza = "Konstrukcija ustreza zahtevam pravilnika za difuzijo vodne pare";
                            }
                        }
                    }
                    else
                    {
                        #region Del difuzije ki vsebuje kondenzacijo + izračun qm in qmz

                        // With several condensing layers the first one opens the zone and the rest
                        // go into plastiPoKondenzaciji; ps1 is the saturation pressure at the
                        // first of them and ps2 at the last.
                        List<PlastKonstrukcije> plastiPoKondenzaciji = new List<PlastKonstrukcije>();
                        for (int i = 1; i < kondenzacijskePlasti.Count; i++)
                        {
                            plastiPoKondenzaciji.Add(kondenzacijskePlasti[i]);
                        }
                        double rPlast1 = 0.0;
                        double rPlast2 = 0.0;
                        double ps1 = kondenzacijskePlasti[0].TlakNasicenjaVodnePareNaZunanjiStraniSloja;
                        double ps2 = kondenzacijskePlasti[kondenzacijskePlasti.Count - 1].TlakNasicenjaVodnePareNaZunanjiStraniSloja;
                        qm = 0.0;
                        // rPlast1 collects the layers before the second condensing layer,
                        // including the first condensing layer and any between. rPlast2 starts
                        // after the last condensing layer, because the flag is tested before it is
                        // set. Example: condensing layers 2 and 4 among 0..5 give rPlast1 over 0–3
                        // and rPlast2 over 5.
                        bool sumdR1 = true;
                        bool sumdR2 = false;
                        foreach (PlastKonstrukcije plast in PlastiKonstrukcije)
                        {
                            if (plast.NeUpostevaj)
                                continue;
                            if (sumdR1)
                            {
                                sumdR1 = plast != plastiPoKondenzaciji[0];
                                if (sumdR1)
                                    rPlast1 += plast.RelativniDifuzijskiUpor;
                            }
                            if (sumdR2)
                                rPlast2 += plast.RelativniDifuzijskiUpor;
                            if (!sumdR2)
                                sumdR2 = plast == plastiPoKondenzaciji[plastiPoKondenzaciji.Count - 1];
                        }
                        if (rPlast1 == 0.0)
                        {
                            qm1 = 0.0;
                        }
                        else
                        {
                            qm1 = 0.62 * ((pi - ps1) / rPlast1);
                        }
                        if (rPlast2 == 0.0)
                        {
                            qm2 = 0.0;
                        }
                        else
                        {
                            qm2 = 0.62 * ((ps2 - pe) / rPlast2);
                        }
                        qm = 0.0;
                        delta = 0.0;
                        qmCrtica = qm1 - qm2;
                        qmzCrtica = qmCrtica * 24 * 60 / 1000;
                        
                        // Xsk and Xmax here are sums over the condensing layers after the first,
                        // not values of one layer; Xdif already carries the ×100, unlike in the
                        // single-layer case.
                        Xsk = 0.0;
                        Xmax = 0.0;
                        //izračunam xsk in xmax
                        foreach (PlastKonstrukcije plast in plastiPoKondenzaciji)
                        {
                            if (plast.NeUpostevaj)
                                continue;
                            if (plast.Debelina * plast.Material.Gostota == 0.0)
                            {
                                plast.Xdif = 0.0;
                            }
                            else
                                plast.Xdif = qmzCrtica / (plast.Debelina / 100 * plast.Material.Gostota) * 100;
                            plast.Xsk = plast.Material.XRacunski + plast.Xdif;

                            Xsk += plast.Xsk;
                            Xmax += plast.Material.XMax;
                        } 
                        #endregion                        
                        
                        // Same drying flux and time as in the single-layer case, using this case's
                        // rPlast1 and rPlast2.
                        double thetaL = 0.65 * TlakNasicenjaVodnePare(18);
                        double theta = TlakNasicenjaVodnePare(18);
                        if (rPlast1 == 0.0)
                            qm = 0.0;
                        else
                            qm = 0.62 * ((theta - thetaL) / rPlast1);
                        if (rPlast2 == 0.0)
                            qm += 0.0;
                        else
                            qm += 0.62 * ((theta - thetaL) / rPlast2);
                        qm = qm / 1000;

                        if (qm == 0.0)
                            delta = 0.0;
                        else
                            delta = 1.3 * qmzCrtica / (Math.Abs(qm) * 24);

                        // Lists each condensing layer after the first with its one-based number,
                        // material and thickness, separated by commas.
                        KondenzacijaOpis = "Do kondenzacije pride v coni: ";
                        string imenaKondenzacije = string.Empty;
                        foreach (PlastKonstrukcije plast in plastiPoKondenzaciji)
                        {
                            if (imenaKondenzacije != string.Empty)
                                imenaKondenzacije += ", ";
                            imenaKondenzacije += string.Format("{0} - {1} ({2:N3} cm)", PlastiKonstrukcije.IndexOf(plast) + 1, plast.Material.Ime, plast.Debelina);
                        }
                        KondenzacijaOpis += imenaKondenzacije;

                        if (Xsk > Xmax)
                        {
                            NapakaID = 1402;
                            Projekt.DodajNapakoKonstrukcijeProjekta(this, NapakaID);
                            XInfo = string.Format("Izračunana vsebnost vlage je {0:N2} in je večja od dovoljene " +
                                "{1:N2} %", Xsk, Xmax);
                            XUstreza = "Vsebnost vlage ne ustreza zahtevam pravilnika";
                            DifuzijaUstreza = "Konstrukcija ne ustreza zahtevam pravilnika za difuzijo vodne pare";
                            return false;
                        }
                        else
                        {
                            XInfo = string.Format("Izračunana vsebnost vlage je {0:N2} in je manjša ali enaka dovoljeni " +
                                "{1:N2} %", Xsk, Xmax);
                            XUstreza = "Vsebnost vlage ustreza zahtevam pravilnika";
                            if (delta > 60)
                            {
                                NapakaID = 1401;
                                Projekt.DodajNapakoKonstrukcijeProjekta(this, NapakaID);
                                IzsusevanjeInfo = string.Format("Čas izsuševanja je {0:N2} dni in je večji od dovoljenega " +
                                    "{1:N2} dni", delta, 60);
                                IzsusevanjeUstreza = "Čas izsuševanja ne ustreza zahtevam pravilnika";
                                DifuzijaUstreza = "Konstrukcija ne ustreza zahtevam pravilnika za difuzijo vodne pare";
                                return false;
                            }
                            else
                            {
                                IzsusevanjeInfo = string.Format("Čas izsuševanja je {0:N2} dni in je manjši ali enak dovoljenemu " +
                                    "{1:N2} dni", delta, 60);
                                IzsusevanjeUstreza = "Čas izsuševanja ustreza zahtevam pravilnika";
                                DifuzijaUstreza = "Konstrukcija ustreza zahtevam pravilnika za difuzijo vodne pare";
                            }
                        }
                    }
                    #endregion
                }
                // Final U check for opaque constructions on paths that did not return early. A
                // failing U keeps an error code already set, such as 1402 from the monthly model,
                // and falls back to 1400 only when none was set; the error is added in both cases.
                if (TipKonstrukcij.TipKonstrukcijeID != 2000)
                {
                    if (U > UMax)
                    {
                        if (NapakaID == 100000)
                            NapakaID = 1400;
                        Projekt.DodajNapakoKonstrukcijeProjekta(this, NapakaID);
                        ToplotnaPrehodnostInfo = string.Format("Toplotna prehodnost neprozorne konstrukcije je {0:N4} W/m²K in je večja od dovoljene {1:N4} W/m²K", U, UMax);
                        ToplotnaPrehodnostUstreza = "Toplotna prehodnost ne ustreza zahtevam pravilnika";
                    }
                    else
                    {
                        ToplotnaPrehodnostInfo = string.Format("Toplotna prehodnost neprozorne konstrukcije je {0:N4} W/m²K in manjša ali enaka dovoljeni {1:N4} W/m²K", U, UMax);
                        ToplotnaPrehodnostUstreza = "Toplotna prehodnost ustreza zahtevam pravilnika";
                    }
                }
                else
                {
                    ToplotnaPrehodnostInfo = string.Format("Toplotna prehodnost neprozorne konstrukcije je {0:N4} W/m²K", U);
                    ToplotnaPrehodnostUstreza = "Toplotna prehodnost ustreza zahtevam pravilnika";
                }
                // No check set an error, so the marker becomes 0.
                if(NapakaID == 100000)
                    NapakaID = 0;
                return result;
            }
            catch (Exception ex)
            {
                // Any exception ends the calculation with a dialog that names the construction
                // code and description and shows the exception, then false.
                MessageBox.Show(string.Format("Napaka pri izračunu konstrukcije: {0}:\n{1}", SifraKonstrukcije + " - " + 
                    OpisKonstrukcije, ex), "Izračun", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Predicate for FindAll: a layer counts only if it condenses and is taken into account.
        /// </summary>
        private bool PlastImaKondezacijo(PlastKonstrukcije plast)
        {
            return plast.Kondenzacija && !plast.NeUpostevaj;
        }

        /// <summary>
        /// Saturation pressure from temperature: one power formula above 0 and another at or below
        /// 0, both divided by 1000. Example: T 20 gives 288.68 × 1.298^8.02 / 1000 ≈ 2.34; T 0
        /// gives 4.689 × 1.486^12.3 / 1000 ≈ 0.61, close to the first form just above 0.
        /// </summary>
        private double TlakNasicenjaVodnePare(double T)
        {
            if (T > 0)
                return 288.68 * Math.Pow(1.098 + T / 100, 8.02) / 1000;
            return
                4.689 * Math.Pow(1.486 + T / 100, 12.3) / 1000;
        }

        #region Dodajanje, vrivanje in brisanje plastov

        /// <summary>
        /// The new layer ID is the largest existing ID plus 10000, or 0 for the first layer.
        /// Example: IDs 0 and 10000 give 20000.
        /// </summary>
        public override PlastKonstrukcije DodajPlast(int materialID)
        {
            int ID = 0;
            foreach (PlastKonstrukcije p in PlastiKonstrukcije)
            {
                ID = System.Math.Max(ID, p.PlastID);
            }
            if (PlastiKonstrukcije.Count != 0)
                ID += 10000;
            ProjektDataSet.PlastiKonstrukcijeRow plastRow = ProjektDataSet.PlastiKonstrukcije.NewPlastiKonstrukcijeRow();
            plastRow.Debelina = 0.0;
            plastRow.KonstrukcijaID = KonstrukcijaID;
            plastRow.ProjektID = Projekt.ProjektID;
            plastRow.PlastID = ID;
            plastRow.MaterialID = materialID;
            ProjektDataSet.PlastiKonstrukcije.AddPlastiKonstrukcijeRow(plastRow);
            // The row, with thickness 0, is saved through the table adapter before the layer
            // object is built. The object then joins this construction's list and the project's
            // list, the construction's list is sorted, and the construction is recalculated.
            DataAccess.Projekt.PlastiKonstrukcijeTableAdapter.Update(plastRow);
            PlastKonstrukcije plast = new PlastKonstrukcije(plastRow, this);
            PlastiKonstrukcije.Add(plast);
            Projekt.PlastiKonstrukcij.Add(plast);
            PlastiKonstrukcije.Sort();
            plast.InitUsedObjects();
            Izracunaj();
            return plast;
        }

        /// <summary>
        /// The layer created by the base class is also added to the project's list.
        /// </summary>
        public override PlastKonstrukcije VriniPlast(PlastKonstrukcije plast, int materialID)
        {
            PlastKonstrukcije novPlast = base.VriniPlast(plast, materialID);
            Projekt.PlastiKonstrukcij.Add(novPlast);
            return novPlast;
        }

        /// <summary>
        /// Removes the layer from the project's list first, while plast still names it, then lets
        /// the base delete it; the base takes the variable by ref.
        /// </summary>
        public override void BrisiPlast(ref PlastKonstrukcije plast)
        {
            Projekt.PlastiKonstrukcij.Remove(plast);            
            base.BrisiPlast(ref plast);
        }

        #endregion

        #region Opisi komponent

        /// <summary>
        /// Looks up the text for UsmeritevID in the code tables; a typed FindBy returns null for an
        /// unknown ID, and reading Usmeritev then throws NullReferenceException.
        /// </summary>
        public string UsmeritevOpis
        {
            get
            {
                return SifrantiDataSet.Usmeritve.FindByUsmeritevID(UsmeritevID).Usmeritev;
            }
        }

        /// <summary>
        /// Same lookup pattern for the heat flow direction, with the same result for an unknown ID.
        /// </summary>
        public string SmerToplotnegaTokaOpis
        {
            get
            {
                return SifrantiDataSet.SmeriToplotnegaToka.FindBySmerToplotnegaTokaID(SmerToplotnegaTokaID).SmerToplotnegaToka;
            }
        }

        #endregion

        #region RTCrtica in sCrticadT

        /// <summary>
        /// Sum of the R of all slices, surfaces included, from the latest monthly run.
        /// </summary>
        private double rTCrtica;
        public double RTCrtica
        {
            get { return rTCrtica; }
            set { rTCrtica = value; }
        }

        /// <summary>
        /// Total sd of all slices from the latest monthly run; Izracunajp and Izracunajpgcingev
        /// divide by it or subtract slice totals from it.
        /// </summary>
        private double _sCrticadT;
        public double sCrticadT
        {
            get { return _sCrticadT; }
            set { _sCrticadT = value; }
        }

        #endregion

        #region Metode za izračun plasti

        /// <summary>
        /// True when any slice has condensation stored for the given 0-based month; it reads stored
        /// results and computes nothing.
        /// </summary>
        private bool JeKondenzacijaVMesecu(int mesecID)
        {
            bool result = false;
            foreach (PlastKonstrukcijeZaKondenzacijo plast in PlastiZaKondenzacijo)
            {
                result = result || plast.MesecniRezultati[mesecID].Kondenzacija;
            }
            return result;
        }

        /// <summary>
        /// Sets every slice's vapour pressure for one month, with the two ends pinned to pe and pi.
        /// If the previous month (11 for month 0) had condensation, slices that condensed then are
        /// held at saturation and the rest are interpolated by sCrticadn between these fixed
        /// points. Otherwise all slices lie on one line from pe to pi. DolociKondenzacijo runs on
        /// each slice after its pCrtica is set.
        /// </summary>
        private void Izracunajp(int mesecID)
        {
            int mesecPred = mesecID - 1;
            if (mesecPred < 0)
                mesecPred = 11;

            bool isKondenzacija = JeKondenzacijaVMesecu(mesecPred);

            PlastiZaKondenzacijo[0].MesecniRezultati[mesecID].pCrtica = PlastiZaKondenzacijo[0].MesecniRezultati[mesecID].pe;
            PlastiZaKondenzacijo[PlastiZaKondenzacijo.Count - 1].MesecniRezultati[mesecID].pCrtica = PlastiZaKondenzacijo[PlastiZaKondenzacijo.Count - 1].MesecniRezultati[mesecID].pi; 
            PlastiZaKondenzacijo[0].MesecniRezultati[mesecID].DolociKondenzacijo();
            PlastiZaKondenzacijo[0].MesecniRezultati[mesecID].p = PlastiZaKondenzacijo[0].MesecniRezultati[mesecID].pe;
            PlastiZaKondenzacijo[PlastiZaKondenzacijo.Count - 1].MesecniRezultati[mesecID].p = PlastiZaKondenzacijo[PlastiZaKondenzacijo.Count - 1].MesecniRezultati[mesecID].pi;
            PlastiZaKondenzacijo[PlastiZaKondenzacijo.Count - 1].MesecniRezultati[mesecID].DolociKondenzacijo();
            if (isKondenzacija)
            {
                List<PlastKonstrukcijeZaKondenzacijo> plastiKondenzacije = new List<PlastKonstrukcijeZaKondenzacijo>();
                #region Kondenzacija
                foreach (PlastKonstrukcijeZaKondenzacijo plast in PlastiZaKondenzacijo)
                {
                    if (plast.MesecniRezultati[mesecPred].Kondenzacija)
                    {
                        plastiKondenzacije.Add(plast);
                        plast.MesecniRezultati[mesecID].pCrtica = plast.MesecniRezultati[mesecID].psat;
                        plast.MesecniRezultati[mesecID].DolociKondenzacijo();
                    }
                }

                // With one held slice, slices before it follow pe to its p in proportion to
                // sCrticadn, and slices after it follow its p to pi over the remaining sd. The
                // held slice's Index serves as its position in plastiZaKondenzacijo.
                if (plastiKondenzacije.Count == 1)
                {
                    double sumdR = plastiKondenzacije[0].sCrticadn;
                    double dP = plastiKondenzacije[0].MesecniRezultati[mesecID].p -
                        plastiKondenzacije[0].MesecniRezultati[mesecID].pe;
                    for (int i = 1; i < plastiKondenzacije[0].Index; i++)
                    {
                        plastiZaKondenzacijo[i].MesecniRezultati[mesecID].pCrtica = plastiKondenzacije[0].MesecniRezultati[mesecID].pe +
                            plastiZaKondenzacijo[i].sCrticadn / sumdR * dP;
                        plastiZaKondenzacijo[i].MesecniRezultati[mesecID].DolociKondenzacijo();
                    }
                    sumdR = sCrticadT - plastiKondenzacije[0].sCrticadn;
                    dP = plastiKondenzacije[0].MesecniRezultati[mesecID].pi - plastiKondenzacije[0].MesecniRezultati[mesecID].p;
                    for (int i = plastiKondenzacije[0].Index + 1; i < plastiZaKondenzacijo.Count - 1; i++)
                    {
                        plastiZaKondenzacijo[i].MesecniRezultati[mesecID].pCrtica = plastiKondenzacije[0].MesecniRezultati[mesecID].p +
                            (plastiZaKondenzacijo[i].sCrticadn - plastiKondenzacije[0].sCrticadn) / sumdR * dP;
                        plastiZaKondenzacijo[i].MesecniRezultati[mesecID].DolociKondenzacijo();
                    }
                }
                else if (plastiKondenzacije.Count > 1)
                {
                    // With several held slices there are three straight stretches: exterior to the
                    // first held slice, first to last held slice, and last held slice to interior.
                    // Slices between the first and last held ones, held or not, get the middle
                    // stretch's value.
                    double sumdR = plastiKondenzacije[0].sCrticadn;
                    double dP = plastiKondenzacije[0].MesecniRezultati[mesecID].p - 
                        plastiKondenzacije[0].MesecniRezultati[mesecID].pe;
                    for (int i = 1; i < plastiKondenzacije[0].Index; i++)
                    {
                        plastiZaKondenzacijo[i].MesecniRezultati[mesecID].pCrtica = plastiKondenzacije[0].MesecniRezultati[mesecID].pe +
                            plastiZaKondenzacijo[i].sCrticadn / sumdR * dP;                        
                        plastiZaKondenzacijo[i].MesecniRezultati[mesecID].DolociKondenzacijo();
                    }
                    sumdR = plastiKondenzacije[plastiKondenzacije.Count - 1].sCrticadn - plastiKondenzacije[0].sCrticadn;
                    dP = plastiKondenzacije[plastiKondenzacije.Count - 1].MesecniRezultati[mesecID].p -
                        plastiKondenzacije[0].MesecniRezultati[mesecID].p;
                    for (int i = plastiKondenzacije[0].Index + 1; i < plastiKondenzacije[plastiKondenzacije.Count - 1].Index; i++)
                    {
                        plastiZaKondenzacijo[i].MesecniRezultati[mesecID].pCrtica = plastiKondenzacije[0].MesecniRezultati[mesecID].p +
                            (plastiZaKondenzacijo[i].sCrticadn - plastiKondenzacije[0].sCrticadn) / sumdR * dP;
                        plastiZaKondenzacijo[i].MesecniRezultati[mesecID].DolociKondenzacijo();
                    }
                    sumdR = sCrticadT - plastiKondenzacije[plastiKondenzacije.Count - 1].sCrticadn;
                    dP = plastiKondenzacije[plastiKondenzacije.Count - 1].MesecniRezultati[mesecID].pi -
                        plastiKondenzacije[plastiKondenzacije.Count - 1].MesecniRezultati[mesecID].p;
                    for (int i = plastiKondenzacije[plastiKondenzacije.Count - 1].Index + 1; i < plastiZaKondenzacijo.Count - 1; i++)
                    {
                        plastiZaKondenzacijo[i].MesecniRezultati[mesecID].pCrtica = plastiKondenzacije[plastiKondenzacije.Count - 1].MesecniRezultati[mesecID].p +
                            (plastiZaKondenzacijo[i].sCrticadn - plastiKondenzacije[plastiKondenzacije.Count - 1].sCrticadn) / sumdR * dP;
                        plastiZaKondenzacijo[i].MesecniRezultati[mesecID].DolociKondenzacijo();
                    }
                }
                #endregion
            }
            else
            {
                #region Brez kondenzacije
                // No condensation in the previous month gives one line in sd. Example: pe 0.5, pi
                // 1.3, sCrticadn 0.5 of sCrticadT 2.5 gives 0.5 + 0.2 × 0.8 = 0.66.
                double dP = PlastiZaKondenzacijo[0].MesecniRezultati[mesecID].pi - PlastiZaKondenzacijo[0].MesecniRezultati[mesecID].pe;
                for (int i = 1; i < PlastiZaKondenzacijo.Count - 1; i++)
                {
                    PlastiZaKondenzacijo[i].MesecniRezultati[mesecID].pCrtica = PlastiZaKondenzacijo[i].MesecniRezultati[mesecID].pe +
                        PlastiZaKondenzacijo[i].sCrticadn / sCrticadT * dP;
                    PlastiZaKondenzacijo[i].MesecniRezultati[mesecID].DolociKondenzacijo();
                }
                #endregion

            }
        }

        /// <summary>
        /// Works out, for one month, condensation gc on slices that condense this month and
        /// evaporation gev on slices that held water at the end of the previous month. gacc is then
        /// the previous month's gacc plus gc plus gev, floored at 0. Each rate is the difference of
        /// the pressure gradients on either side times 2e-10, scaled by the month's length.
        /// </summary>
        private void Izracunajpgcingev(int mesecID)
        {
            // Month length in seconds from the table's day count: 31 days give 31 × 24 × 3600 =
            // 2,678,400.
            double dtCrtica = SifrantiDataSet.Meseci.FindByMesecID(plastiZaKondenzacijo[0].MesecniRezultati[mesecID].MesecID).Dni *
                24 * 3600;
            int mesecPred = mesecID - 1;
            if (mesecPred < 0)
                mesecPred = 11;
            List<PlastKonstrukcijeZaKondenzacijo> plastiKondenzacije = new List<PlastKonstrukcijeZaKondenzacijo>();
            for (int i = 0; i < PlastiZaKondenzacijo.Count; i++)
            {
                if (PlastiZaKondenzacijo[i].MesecniRezultati[mesecID].Kondenzacija)
                {
                    plastiKondenzacije.Add(PlastiZaKondenzacijo[i]);
                }
            }
            // For a single condensing slice, the gradient from the interior minus the gradient to
            // the exterior; a zero sd on either side gives 0 instead of a division by zero.
            // gcCrtica keeps a negative value, but gc is clamped to 0 or more.
            if (plastiKondenzacije.Count == 1)
            {
                if (sCrticadT - plastiKondenzacije[0].sCrticadn == 0.0 || plastiKondenzacije[0].sCrticadn == 0.0)
                {
                    plastiKondenzacije[0].MesecniRezultati[mesecID].gcCrtica = 0.0;
                }
                else
                    plastiKondenzacije[0].MesecniRezultati[mesecID].gcCrtica = 2e-10 *
                        ((plastiKondenzacije[0].MesecniRezultati[mesecID].pi - plastiKondenzacije[0].MesecniRezultati[mesecID].p) /
                        (sCrticadT - plastiKondenzacije[0].sCrticadn) -
                        (plastiKondenzacije[0].MesecniRezultati[mesecID].p - plastiKondenzacije[0].MesecniRezultati[mesecID].pe) /
                        plastiKondenzacije[0].sCrticadn);
                plastiKondenzacije[0].MesecniRezultati[mesecID].gcCrtica = plastiKondenzacije[0].MesecniRezultati[mesecID].gcCrtica * dtCrtica;
                plastiKondenzacije[0].MesecniRezultati[mesecID].gc = Math.Max(0.0, plastiKondenzacije[0].MesecniRezultati[mesecID].gcCrtica);
            }
            else if (plastiKondenzacije.Count > 1)
            {
                // For several condensing slices, the first takes the gradient towards the last
                // condensing slice minus the one to the exterior. The last takes the gradient from
                // the interior minus the one towards the first. Each middle slice uses its
                // neighbours in the list.
                double p1 = plastiKondenzacije[0].MesecniRezultati[mesecID].p;
                double p2 = plastiKondenzacije[plastiKondenzacije.Count - 1].MesecniRezultati[mesecID].p;
                double sumdR1 = plastiKondenzacije[0].sCrticadn;
                double sumdR2 = plastiKondenzacije[plastiKondenzacije.Count - 1].sCrticadn;
                if (sumdR2 - sumdR1 == 0.0 || sumdR1 == 0.0)
                {
                    plastiKondenzacije[0].MesecniRezultati[mesecID].gcCrtica = 0.0;
                }
                else 
                    plastiKondenzacije[0].MesecniRezultati[mesecID].gcCrtica = 2e-10 *
                        ((p2 - p1) / (sumdR2 - sumdR1) -
                        (p1 - plastiKondenzacije[0].MesecniRezultati[mesecID].pe) / sumdR1);
                plastiKondenzacije[0].MesecniRezultati[mesecID].gcCrtica = plastiKondenzacije[0].MesecniRezultati[mesecID].gcCrtica * dtCrtica;
                if (sCrticadT - sumdR2 == 0.0 || sumdR2 - sumdR1 == 0.0)
                {
                    plastiKondenzacije[plastiKondenzacije.Count - 1].MesecniRezultati[mesecID].gcCrtica = 0.0;
                }
                else
                    plastiKondenzacije[plastiKondenzacije.Count - 1].MesecniRezultati[mesecID].gcCrtica = 2e-10 *
                    ((plastiKondenzacije[0].MesecniRezultati[mesecID].pi - p2) / (sCrticadT - sumdR2) -
                    (p2 - p1) / (sumdR2 - sumdR1));
                plastiKondenzacije[plastiKondenzacije.Count - 1].MesecniRezultati[mesecID].gcCrtica =
                    plastiKondenzacije[plastiKondenzacije.Count - 1].MesecniRezultati[mesecID].gcCrtica * dtCrtica;
                plastiKondenzacije[0].MesecniRezultati[mesecID].gc = Math.Max(0.0, plastiKondenzacije[0].MesecniRezultati[mesecID].gcCrtica);
                plastiKondenzacije[plastiKondenzacije.Count - 1].MesecniRezultati[mesecID].gc = Math.Max(0.0, plastiKondenzacije[plastiKondenzacije.Count -
                    1].MesecniRezultati[mesecID].gcCrtica);
                for (int i = 1; i < plastiKondenzacije.Count - 1; i++)
                {
                    double dp1 = plastiKondenzacije[i + 1].MesecniRezultati[mesecID].p - plastiKondenzacije[i].MesecniRezultati[mesecID].p;
                    double ds1 = plastiKondenzacije[i + 1].sCrticadn - plastiKondenzacije[i].sCrticadn;
                    double dp2 = plastiKondenzacije[i].MesecniRezultati[mesecID].p - plastiKondenzacije[i - 1].MesecniRezultati[mesecID].p;
                    double ds2 = plastiKondenzacije[i].sCrticadn - plastiKondenzacije[i - 1].sCrticadn;
                    if (ds1 == 0.0 || ds2 == 0.0)
                    {
                        plastiKondenzacije[i].MesecniRezultati[mesecID].gcCrtica = 0.0;                        
                    }
                    else
                        plastiKondenzacije[i].MesecniRezultati[mesecID].gcCrtica = 2e-10 * (dp1 / ds1 - dp2 / ds2);
                    plastiKondenzacije[i].MesecniRezultati[mesecID].gcCrtica = plastiKondenzacije[i].MesecniRezultati[mesecID].gcCrtica * dtCrtica;
                    plastiKondenzacije[i].MesecniRezultati[mesecID].gc = Math.Max(0.0, plastiKondenzacije[i].MesecniRezultati[mesecID].gcCrtica);
                }
            }
            // Evaporation uses the slices with water left at the end of the previous month and the
            // same gradient formulas; gev is clamped to 0 or less, so it only removes water.
            List<PlastKonstrukcijeZaKondenzacijo> plastiVseInLetihZ = new List<PlastKonstrukcijeZaKondenzacijo>();
            for (int i = 0; i < PlastiZaKondenzacijo.Count; i++)
            {
                if (PlastiZaKondenzacijo[i].MesecniRezultati[mesecPred].gacc > 0.0)
                {
                    plastiVseInLetihZ.Add(PlastiZaKondenzacijo[i]);
                }
            }
            if (plastiVseInLetihZ.Count == 1)
            {
                if (sCrticadT - plastiVseInLetihZ[0].sCrticadn == 0.0 || plastiVseInLetihZ[0].sCrticadn == 0.0)
                {
                    plastiVseInLetihZ[0].MesecniRezultati[mesecID].gevCrtica = 0.0;
                }
                else
                    plastiVseInLetihZ[0].MesecniRezultati[mesecID].gevCrtica = 2e-10 *
                        ((plastiVseInLetihZ[0].MesecniRezultati[mesecID].pi - plastiVseInLetihZ[0].MesecniRezultati[mesecID].p) /
                        (sCrticadT - plastiVseInLetihZ[0].sCrticadn) -
                        (plastiVseInLetihZ[0].MesecniRezultati[mesecID].p - plastiVseInLetihZ[0].MesecniRezultati[mesecID].pe) /
                        plastiVseInLetihZ[0].sCrticadn);
                plastiVseInLetihZ[0].MesecniRezultati[mesecID].gevCrtica = plastiVseInLetihZ[0].MesecniRezultati[mesecID].gevCrtica * dtCrtica;
                plastiVseInLetihZ[0].MesecniRezultati[mesecID].gev = Math.Min(0.0, plastiVseInLetihZ[0].MesecniRezultati[mesecID].gevCrtica);
            }
            else if (plastiVseInLetihZ.Count > 1)
            {
                double p1 = plastiVseInLetihZ[0].MesecniRezultati[mesecID].p;
                double p2 = plastiVseInLetihZ[plastiVseInLetihZ.Count - 1].MesecniRezultati[mesecID].p;
                double sumdR1 = plastiVseInLetihZ[0].sCrticadn;
                double sumdR2 = plastiVseInLetihZ[plastiVseInLetihZ.Count - 1].sCrticadn;
                if (sumdR2 - sumdR1 == 0.0 || sumdR1 == 0.0)
                {
                    plastiVseInLetihZ[0].MesecniRezultati[mesecID].gevCrtica = 0.0;
                }
                else
                    plastiVseInLetihZ[0].MesecniRezultati[mesecID].gevCrtica = 2e-10 * ((p2 - p1) / (sumdR2 - sumdR1) -
                        (p1 - plastiVseInLetihZ[0].MesecniRezultati[mesecID].pe) / sumdR1);
                plastiVseInLetihZ[0].MesecniRezultati[mesecID].gevCrtica = plastiVseInLetihZ[0].MesecniRezultati[mesecID].gevCrtica * dtCrtica;
                if (sCrticadT - sumdR2 == 0.0 || sumdR2 - sumdR1 == 0.0)
                {
                    plastiVseInLetihZ[plastiVseInLetihZ.Count - 1].MesecniRezultati[mesecID].gevCrtica = 0.0;
                }
                else
                    plastiVseInLetihZ[plastiVseInLetihZ.Count - 1].MesecniRezultati[mesecID].gevCrtica =
                    2e-10 * ((plastiVseInLetihZ[0].MesecniRezultati[mesecID].pi - p2) / (sCrticadT - sumdR2) -
                    (p2 - p1) / (sumdR2 - sumdR1));
                plastiVseInLetihZ[plastiVseInLetihZ.Count - 1].MesecniRezultati[mesecID].gevCrtica =
                    plastiVseInLetihZ[plastiVseInLetihZ.Count - 1].MesecniRezultati[mesecID].gevCrtica * dtCrtica;
                plastiVseInLetihZ[0].MesecniRezultati[mesecID].gev = Math.Min(0.0, plastiVseInLetihZ[0].MesecniRezultati[mesecID].gevCrtica);
                plastiVseInLetihZ[plastiVseInLetihZ.Count - 1].MesecniRezultati[mesecID].gev =
                    Math.Min(0.0, plastiVseInLetihZ[plastiVseInLetihZ.Count - 1].MesecniRezultati[mesecID].gevCrtica);
                for (int i = 1; i < plastiVseInLetihZ.Count - 1; i++)
                {
                    double dp1 = plastiVseInLetihZ[i + 1].MesecniRezultati[mesecID].p - plastiVseInLetihZ[i].MesecniRezultati[mesecID].p;
                    double ds1 = plastiVseInLetihZ[i + 1].sCrticadn - plastiVseInLetihZ[i].sCrticadn;
                    double dp2 = plastiVseInLetihZ[i].MesecniRezultati[mesecID].p - plastiVseInLetihZ[i - 1].MesecniRezultati[mesecID].p;
                    double ds2 = plastiVseInLetihZ[i].sCrticadn - plastiVseInLetihZ[i - 1].sCrticadn;
                    if (ds1 == 0.0 || ds2 == 0.0)
                    {
                        plastiVseInLetihZ[i].MesecniRezultati[mesecID].gevCrtica = 0.0;
                    }
                    else
                        plastiVseInLetihZ[i].MesecniRezultati[mesecID].gevCrtica = 2e-10 * (dp1 / ds1 - dp2 / ds2);
                    plastiVseInLetihZ[i].MesecniRezultati[mesecID].gevCrtica = plastiVseInLetihZ[i].MesecniRezultati[mesecID].gevCrtica * dtCrtica;
                    plastiVseInLetihZ[i].MesecniRezultati[mesecID].gev = Math.Min(0.0, plastiVseInLetihZ[i].MesecniRezultati[mesecID].gevCrtica);
                }
            }
            // gacc cannot drop below 0: a slice with 0.3 left, gc 0 and gev -0.5 ends the month at
            // 0.
            foreach (PlastKonstrukcijeZaKondenzacijo plast in PlastiZaKondenzacijo)
	        {
                plast.MesecniRezultati[mesecID].gacc = Math.Max(plast.MesecniRezultati[mesecPred].gacc + plast.MesecniRezultati[mesecID].gc +
                    plast.MesecniRezultati[mesecID].gev, 0.0);
	        } 
        }

        #endregion

        #region Gcacc

        /// <summary>
        /// Construction-wide accumulated amount; Izracunaj only sets it to 0, when the monthly
        /// model finds no condensing month.
        /// </summary>
        private double _gacc;
        public double gacc
        {
            get { return _gacc; }
            set { _gacc = value; }
        }
        #endregion
    }
}

/*
 * Runs a whole-project calculation with the ISO 13790 monthly method and then checks the results
 * against fixed limits. After it clears errors and prepares monthly result slots, it makes
 * repeated passes. Each pass works through the zones, their envelope, bridge, ground, basement,
 * ventilation and gain elements, and the heat and cold generators. It then sums zone values into
 * project totals and monthly results and derives the limit values. Passes repeat until the annual
 * heating and cooling needs QHnd and QCnd settle or the step limit is reached, and the result
 * decides the compliance flag and an optional save.
 */
using System;
using System.Windows.Forms;
using System.Linq;

namespace Telnolio.ProjektObjects
{
    public partial class Projekt
    {
        #region IzracunajCelotenProjektPravilnikMetodaISO13790
        /// <summary>
        /// Returns true only when the pass loop ends without element errors and with nonzero gross
        /// volume and usable area. reportProgress drives the progress text, reportNapake drives the
        /// message box and error list, and saveProject drives SaveToRow on both failure and
        /// success. iteracijaMaxKorakov caps the passes, but the do-while always runs at least one
        /// pass, even when the cap is 0. iteracijaEps is a relative tolerance, so 0.001 means a
        /// change below 0.1 % in both QHnd and QCnd ends the loop.
        /// </summary>
        private bool IzracunajCelotenProjektPravilnikMetodaISO13790(bool reportProgress, bool reportNapake, bool saveProject, int iteracijaMaxKorakov, double iteracijaEps)
        {
            try
            {
                // Clearing the error id and the stored errors first means that any error shown at
                // the end comes from this run only.
                NapakaID = 0;
                BrisiNapakeProjekta();

                #region Priprava mesecnih rezultatov
                // The monthly result slots must exist before the loop, because each pass indexes
                // MesecniRezultati and each zone's MesecniRezultati by the same month index.
                PripraviMesecneRezultateProjekta();
                #endregion

                #region Izracunaj podatke o projektu
                // Project-level data is checked once before any pass. On failure, the project is
                // marked for recalculation and optionally saved, so it will be computed again
                // later.
                if (!IzracunajPodatkeOProjektu())
                {
                    // PreracunajProjekt stays true on every failure path and is set to false only
                    // after the loop ends successfully.
                    PreracunajProjekt = true;
                    if (saveProject)
                    {
                        if (reportProgress)
                        {
                            IzracunReportProgress("Shranjevanje projekta...");
                        }
                        SaveToRow();
                    }
                    if(reportNapake)
                    {
                        MessageBox.Show("Preračun projekta ni uspešno zaključen, ker imajo nekateri elementi napake!",
                                        "Preračun projekta",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                        // PrikaziNapake runs after the modal message box closes, so the user first
                        // sees the summary and then the detailed errors.
                        PrikaziNapake();
                    }
                    return false;
                }
                #endregion

                #region Iteracijska zanka
                int iteracija = 0;

                // Seeding the "previous" and current needs with double.MaxValue forces a second
                // pass. After pass one, QHnd_prev is MaxValue and QHnd is a normal value, so
                // |(QHnd − Max)/Max| is about 1, which exceeds any small eps. The loop stops after
                // one pass only when iteracijaMaxKorakov is 1 or less.
                double QHnd_prev = double.MaxValue;
                double QCnd_prev = double.MaxValue;
                QHnd = double.MaxValue;
                QCnd = double.MaxValue;

                do
                {
                    if (reportProgress)
                    {
                        IzracunReportProgress(String.Format("Preračun projekta poteka, {0}. korak iteracije", iteracija + 1));
                    }

                    // The needs from the last pass are kept here before the totals are zeroed and
                    // rebuilt below, so that the loop condition can compare the two passes.
                    QHnd_prev = QHnd;
                    QCnd_prev = QCnd;
                    // The flag is combined with &= for every element, so one failure does not stop
                    // the rest. Every element is still calculated and can record its own error
                    // before the single failure check further down.
                    bool uspesnostIzracuna = true;

                    #region Izracunaj elemente con, ki vplivajo na tl (ne glede na vrstni red izracuna con)
                    // Zone data and the temperature deficit are prepared for every zone before any
                    // element is calculated. In this way, an element of one zone already sees
                    // prepared data for all the zones, whatever order the zones come in.
                    foreach (Cona cona in Cone)
                    {
                        uspesnostIzracuna &= cona.IzracunajPodatkeOConi();
                        // Application.DoEvents processes pending window messages between steps, so
                        // the form stays responsive during a long calculation.
                        Application.DoEvents();

                        #region Doloci primankljaj deltaT con
                        cona.DolociPrimankljajDDCone();
                        Application.DoEvents();
                        #endregion
                    }
                    #endregion

                    #region Izracunaj
                    // Within each zone, the opaque elements, thermal bridges, ground and basement
                    // parts, ventilation losses and internal gains are calculated before
                    // IzracunajCono. The zone total is therefore built from element results of the
                    // current pass.
                    foreach (Cona cona in Cone)
                    {
                        #region Izracunaj neprozorne elemente cone
                        foreach (Telnolio.ProjektObjects.ConaObjects.OvojStavbe oS in cona.OvojiStavbe)
                        {
                            uspesnostIzracuna &= oS.Izracunaj();
                            Application.DoEvents();
                        }

                        foreach (Telnolio.ProjektObjects.ConaObjects.LinijskiToplotniMost lTM in cona.LinijskiToplotniMostovi)
                        {
                            uspesnostIzracuna &= lTM.Izracunaj();
                            Application.DoEvents();
                        }

                        foreach (Telnolio.ProjektObjects.ConaObjects.TockovniToplotniMost tTM in cona.TockovniToplotniMostovi)
                        {
                            uspesnostIzracuna &= tTM.Izracunaj();
                            Application.DoEvents();
                        }

                        foreach (Telnolio.ProjektObjects.ConaObjects.TlaNaTerenu tTT in cona.TlaNaTerenu)
                        {
                            uspesnostIzracuna &= tTT.Izracunaj();
                            Application.DoEvents();
                        }

                        foreach (Telnolio.ProjektObjects.ConaObjects.TlaDvignjenaNadTeren tTE in cona.TlaDvignjenaNadTeren)
                        {
                            uspesnostIzracuna &= tTE.Izracunaj();
                            Application.DoEvents();
                        }

                        foreach (Telnolio.ProjektObjects.ConaObjects.OgrevanaKlet kTT in cona.OgrevaneKleti)
                        {
                            uspesnostIzracuna &= kTT.Izracunaj();
                            Application.DoEvents();
                        }

                        foreach (Telnolio.ProjektObjects.ConaObjects.NeogrevanaKlet kTE in cona.NeogrevaneKleti)
                        {
                            uspesnostIzracuna &= kTE.Izracunaj();
                            Application.DoEvents();
                        }
                        #endregion

                        #region Izracunaj Prezracevalne izgube
                        // Method A and method B ventilation entries are both calculated here,
                        // whichever one the zone has selected. The choice between them is only
                        // read later, through PrezracevalneIzgubeMetodaAIzbrane.
                        foreach (Telnolio.ProjektObjects.ConaObjects.PrezracevalneIzgubeMetodaA pI in cona.PrezracevalneIzgubeMetodaA)
                        {
                            uspesnostIzracuna &= pI.Izracunaj();
                            Application.DoEvents();
                        }

                        foreach (Telnolio.ProjektObjects.ConaObjects.PrezracevalneIzgubeMetodaB pI in cona.PrezracevalneIzgubeMetodaB)
                        {
                            uspesnostIzracuna &= pI.Izracunaj();
                            Application.DoEvents();
                        }
                        #endregion

                        #region Izracunaj Dobitke
                        foreach (Telnolio.ProjektObjects.ConaObjects.DobitekNotranjihVirovMetodaA dN in cona.DobitkiNotranjihVirovMetodaA)
                        {
                            uspesnostIzracuna &= dN.Izracunaj();
                            Application.DoEvents();
                        }

                        foreach (Telnolio.ProjektObjects.ConaObjects.DobitekNotranjihVirovMetodaB dN in cona.DobitkiNotranjihVirovMetodaB)
                        {
                            uspesnostIzracuna &= dN.Izracunaj();
                            Application.DoEvents();
                        }

                        foreach (Telnolio.ProjektObjects.ConaObjects.DobitekNotranjihVirov13790Tokovi dN in cona.DobitkiNotranjihVirov13790Tokovi)
                        {
                            uspesnostIzracuna &= dN.Izracunaj();
                            Application.DoEvents();
                        }

                        foreach (Telnolio.ProjektObjects.ConaObjects.DobitekNotranjihVirov13790Podrobno dN in cona.DobitkiNotranjihVirov13790Podrobno)
                        {
                            uspesnostIzracuna &= dN.Izracunaj();
                            Application.DoEvents();
                        }
                        #endregion

                        #region Izracunaj cono
                        // IzracunajCono runs last for each zone. The project totals below read the
                        // zone values it produces, such as Htradj, Cm and the monthly QHnd and
                        // QCnd.
                        uspesnostIzracuna &= cona.IzracunajCono(reportProgress);
                        #endregion
                    }
                    #endregion

                    #region Izracunaj generatorje toplote
                    // Generators are calculated only after every zone is finished. The heat
                    // generators come first, then the cold generators.
                    foreach (GeneratorToplote gT in GeneratorjiToplote)
                    {
                        uspesnostIzracuna &= gT.Izracunaj();
                        Application.DoEvents();
                    }
                    #endregion

                    #region Izracunaj generatorje hlada
                    foreach (GeneratorHlada gH in GeneratorjiHlada)
                    {
                        uspesnostIzracuna &= gH.Izracunaj();
                        Application.DoEvents();
                    }
                    #endregion

                    #region Neuspesen izracun?
                    // This is the only point where element failures end the pass. Nothing below
                    // runs on a failed pass, so the project totals keep their values from the
                    // previous pass or their seeds.
                    if (!uspesnostIzracuna)
                    {
                        PreracunajProjekt = true;
                        if (saveProject)
                        {
                            if (reportProgress)
                            {
                                IzracunReportProgress("Shranjevanje projekta...");
                            }
                            SaveToRow();
                        }
                        if(reportNapake)
                        {
                            MessageBox.Show("Preračun projekta ni uspešno zaključen, ker imajo nekateri elementi napake!",
                                            "Preračun projekta",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                            PrikaziNapake();
                        }
                        return false;
                    }
                    #endregion

                    #region Izracunaj delta t primankljaj ter cel izracun
                    // The annual temperature deficit is copied to the project and, below, to every
                    // monthly result.
                    TemperaturniPrimankljaj = LetniTemperaturniPrimankljaj;

                    // Every project total is set to zero before the zone loop sums into it again.
                    // Without this, each pass would add on top of the previous pass's totals.
                    BrutoOgrevanaProstornina = 0;
                    NetoOgrevanaProstornina = 0;
                    UporabnaPovrsinaStavbe = 0;
                    CelotnaZunanjaPovrsinaOvojNeprozorniElementi = 0;
                    CelotnaZunanjaPovrsinaOvojProzorniElementi = 0;
                    CelotnaZunanjaPovrsinaTlaDvignjenaNadTeren = 0;
                    CelotnaZunanjaPovrsinaTlaNaTerenu = 0;
                    CelotnaZunanjaPovrsinaOgrevanaKlet = 0;
                    CelotnaZunanjaPovrsinaNeogrevanaKlet = 0;
                    CelotnaZunanjaPovrsina = 0;
                    Cm = 0;
                    Htradj = 0;
                    HtradjOvojStavbe = 0;
                    HtradjLinijskiToplotniMostovi = 0;
                    HtradjTockovniToplotniMostovi = 0;
                    HtradjTlaDvignjenaNadTeren = 0;
                    HtradjTlaNaTerenu = 0;
                    HtradjOgrevanaKlet = 0;
                    HtradjNeogrevanaKlet = 0;
                    HveadjMetodaA = 0;
                    HveadjMetodaB = 0;
                    Hveadj = 0;

                    Fiintmn = 0;
                    Fiintmnu = 0;
                    Fisol = 0;
                    tauH = 0;
                    tauC = 0;
                    aH = 0;
                    aC = 0;

                    FiVTMax = 0;
                    FiVVMax = 0;
                    FiVLMax = 0;
                    UmMax = 0;
                    FiVCMax = 0;
                    PVHMax = 0;
                    PVCeMax = 0;

                    Um = 0;

                    QPE = 0;
                    QHPE = 0;
                    QCPE = 0;
                    PrezracevanjeN = 0;
                    PrezracevanjeEta = 0;

                    QHtr = 0;
                    QCtr = 0;
                    QHve = 0;
                    QHveMetodaA = 0;
                    QHveMetodaB = 0;
                    QCve = 0;
                    QCveMetodaA = 0;
                    QCveMetodaB = 0;
                    QHint = 0;
                    QHintMetodaA = 0;
                    QHintMetodaB = 0;
                    QCint = 0;
                    QCintMetodaA = 0;
                    QCintMetodaB = 0;
                    QHint13790Tokovi = 0;
                    QHint13790Podrobno = 0;
                    QCint13790Tokovi = 0;
                    QCint13790Podrobno = 0;
                    QHsol = 0;
                    QCsol = 0;
                    QHht = 0;
                    QCht = 0;
                    QHgn = 0;
                    QCgn = 0;
                    // QHnd and QCnd are zeroed here and rebuilt from the monthly sums. Their
                    // values at the end of the pass are what the loop condition compares with
                    // QHnd_prev and QCnd_prev.
                    QHnd = 0;
                    QCnd = 0;

                    FiVTMax = 0;
                    FiVVMax = 0;
                    FiVLMax = 0;
                    UmMax = 0;
                    FiVCMax = 0;
                    PVHMax = 0;
                    PVCeMax = 0;
                    Um = 0;

                    EmisijeCO2 = 0;
                    EmisijeCO2NaEnotoOgrevaneProstornine = 0;
                    EmisijeCO2NaEnotoUporabnePovrsine = 0;
                    CenaEnergentov = 0;

                    FiVL = 0;
                    FiVC = 0;
                    Fii = 0;
                    FiTi = 0;
                    FiVi = 0;
                    FiVV = 0;
                    FiVT = 0;
                    etaCls = 0;
                    etaHgn = 0;

                    //Izracun po conah
                    foreach (Cona cona in Cone)
                    {
                        // Areas, volumes, Cm, transfer coefficients, time constants, limit values
                        // and Um are plain sums over the zones. For example, zones with 300 m² and
                        // 200 m² of external area give a CelotnaZunanjaPovrsina of 500 m².
                        CelotnaZunanjaPovrsinaOvojNeprozorniElementi += cona.CelotnaZunanjaPovrsinaOvojNeprozorniElementi;
                        CelotnaZunanjaPovrsinaOvojProzorniElementi += cona.CelotnaZunanjaPovrsinaOvojProzorniElementi;
                        CelotnaZunanjaPovrsinaTlaDvignjenaNadTeren += cona.CelotnaZunanjaPovrsinaTlaDvignjenaNadTeren;
                        CelotnaZunanjaPovrsinaTlaNaTerenu += cona.CelotnaZunanjaPovrsinaTlaNaTerenu;
                        CelotnaZunanjaPovrsinaOgrevanaKlet += cona.CelotnaZunanjaPovrsinaOgrevanaKlet;
                        CelotnaZunanjaPovrsinaNeogrevanaKlet += cona.CelotnaZunanjaPovrsinaNeogrevanaKlet;
                        CelotnaZunanjaPovrsina += cona.CelotnaZunanjaPovrsina;

                        BrutoOgrevanaProstornina += cona.BrutoOgrevanaProstornina;
                        NetoOgrevanaProstornina += cona.NetoOgrevanaProstornina;
                        UporabnaPovrsinaStavbe += cona.UporabnaPovrsina;

                        Cm += cona.Cm;

                        HtradjOvojStavbe += cona.HtradjOvojStavbe;
                        HtradjLinijskiToplotniMostovi += cona.HtradjLinijskiToplotniMostovi;
                        HtradjTockovniToplotniMostovi += cona.HtradjTockovniToplotniMostovi;
                        HtradjTlaDvignjenaNadTeren += cona.HtradjTlaDvignjenaNadTeren;
                        HtradjTlaNaTerenu += cona.HtradjTlaNaTerenu;
                        HtradjOgrevanaKlet += cona.HtradjOgrevanaKlet;
                        HtradjNeogrevanaKlet += cona.HtradjNeogrevanaKlet;

                        HveadjMetodaA += cona.HveadjMetodaA;
                        HveadjMetodaB += cona.HveadjMetodaB;
                        Hveadj += cona.Hveadj;

                        Htradj += cona.Htradj;
                        Fiintmn += cona.Fiintmn;
                        Fiintmnu += cona.Fiintmnu;
                        Fisol += cona.Fisol;
                        tauH += cona.tauH;
                        tauC += cona.tauC;
                        aH += cona.aH;
                        aC += cona.aC;

                        FiVTMax += cona.FiVTMax;
                        FiVVMax += cona.FiVVMax;
                        FiVLMax += cona.FiVLMax;
                        UmMax += cona.UmMax;
                        FiVCMax += cona.FiVCMax;
                        PVHMax += cona.PVHMax;
                        PVCeMax += cona.PVCeMax;

                        Um += cona.Um;
                        
                        // The air-change rate and efficiency are read only from the first method A
                        // entry, and only in zones that have selected method A. Such a zone
                        // therefore needs at least one entry in PrezracevalneIzgubeMetodaA.
                        if (cona.PrezracevalneIzgubeMetodaAIzbrane)
                        {
                            PrezracevanjeN += cona.PrezracevalneIzgubeMetodaA[0].StopnjaIzmenjaveZraka;
                            PrezracevanjeEta += cona.PrezracevalneIzgubeMetodaA[0].Izkoristek;
                        }

                        FiVL += cona.FiVL;
                        FiVC += cona.FiVC;
                        Fii += cona.Fii;
                        FiTi += cona.FiTi;
                        FiVi += cona.FiVi;
                        FiVT += cona.FiVT;
                        FiVV += cona.FiVV;
                    }

                    // The divisor counts every zone, including zones without method A, which add
                    // 0. For example, one method A zone with a rate of 0.6 and one method B zone
                    // give PrezracevanjeN = (0.6 + 0) / 2 = 0.3.
                    PrezracevanjeN /= Cone.Count;
                    PrezracevanjeEta /= Cone.Count;

                    //Upostevanje ToM za Um max
                    if (NacinUpostevanjaToplotnihMostovID == 2)
                    {
                        // Um is raised only when NacinUpostevanjaToplotnihMostovID is 2.
                        // NamembnostStavbeID 1 adds 0.05, any value of 2 or more adds 0.1, and
                        // other values add nothing. The raise happens after the zone sum, so it is
                        // added once for the project and not once per zone.
                        if (NamembnostStavbeID == 1)
                        {
                            Um += 0.05;
                        }
                        else if (NamembnostStavbeID >= 2)
                        {
                            Um += 0.1;
                        }
                    }

                    //Izracun energentov
                    foreach (EnergentProjekta energent in EnergentiProjekta)
                    {
                        // The annual quantity, emission and cost of each project energy carrier
                        // are cleared before the month loop adds quantities again.
                        energent.EmisijaCO2Letno = 0;
                        energent.StrosekLetno = 0;
                        energent.KolicinaEnergentaLetno = 0;
                    }

                    // Each zone's MesecniRezultati must have at least as many entries as the
                    // project's MesecniRezultati, because month i is read from every zone by the
                    // same index.
                    for (int i = 0; i < MesecniRezultati.Count; i++)
                    {
                        // Every field of the monthly result is zeroed before the zones are summed
                        // into it, so a new pass does not add to the previous pass's month.
                        MesecniRezultati[i].PrimankljajDD = LetniTemperaturniPrimankljaj;
                        MesecniRezultati[i].QHtr = 0;
                        MesecniRezultati[i].QCtr = 0;
                        MesecniRezultati[i].QHve = 0;
                        MesecniRezultati[i].QHveMetodaA = 0;
                        MesecniRezultati[i].QHveMetodaB = 0;
                        MesecniRezultati[i].QCve = 0;
                        MesecniRezultati[i].QCveMetodaA = 0;
                        MesecniRezultati[i].QCveMetodaB = 0;
                        MesecniRezultati[i].QHint = 0;
                        MesecniRezultati[i].QHintMetodaA = 0;
                        MesecniRezultati[i].QHintMetodaB = 0;
                        MesecniRezultati[i].QCint = 0;
                        MesecniRezultati[i].QCintMetodaA = 0;
                        MesecniRezultati[i].QCintMetodaB = 0;
                        MesecniRezultati[i].QHint13790Tokovi = 0;
                        MesecniRezultati[i].QCint13790Tokovi = 0;
                        MesecniRezultati[i].QHint13790Podrobno = 0;
                        MesecniRezultati[i].QCint13790Podrobno = 0;
                        MesecniRezultati[i].QHsol = 0;
                        MesecniRezultati[i].QCsol = 0;
                        MesecniRezultati[i].QHht = 0;
                        MesecniRezultati[i].QCht = 0;
                        MesecniRezultati[i].QHgn = 0;
                        MesecniRezultati[i].QCgn = 0;
                        MesecniRezultati[i].QHnd = 0;
                        MesecniRezultati[i].QCnd = 0;
                        MesecniRezultati[i].FiVTMax = 0;
                        MesecniRezultati[i].FiVVMax = 0;
                        MesecniRezultati[i].FiVLMax = 0;
                        MesecniRezultati[i].UmMax = 0;
                        MesecniRezultati[i].FiVCMax = 0;
                        MesecniRezultati[i].PVHMax = 0;
                        MesecniRezultati[i].PVCeMax = 0;
                        MesecniRezultati[i].Um = 0;
                        MesecniRezultati[i].QPE = 0;
                        MesecniRezultati[i].EmisijeCO2 = 0;
                        MesecniRezultati[i].EmisijeCO2NaEnotoOgrevaneProstornine = 0;
                        MesecniRezultati[i].EmisijeCO2NaEnotoUporabnePovrsine = 0;
                        MesecniRezultati[i].QCPE = 0;
                        MesecniRezultati[i].QHPE = 0;
                        MesecniRezultati[i].CenaEnergentov = 0;
                        MesecniRezultati[i].etaCls = 0;
                        MesecniRezultati[i].etaHgn = 0;

                        foreach (Cona cona in Cone)
                        {
                            MesecniRezultati[i].QHtr += cona.MesecniRezultati[i].QHtr;
                            MesecniRezultati[i].QCtr += cona.MesecniRezultati[i].QCtr;
                            MesecniRezultati[i].QHve += cona.MesecniRezultati[i].QHve;
                            MesecniRezultati[i].QHveMetodaA += cona.MesecniRezultati[i].QHveMetodaA;
                            MesecniRezultati[i].QHveMetodaB += cona.MesecniRezultati[i].QHveMetodaB;
                            MesecniRezultati[i].QCve += cona.MesecniRezultati[i].QCve;
                            MesecniRezultati[i].QCveMetodaA += cona.MesecniRezultati[i].QCveMetodaA;
                            MesecniRezultati[i].QCveMetodaB += cona.MesecniRezultati[i].QCveMetodaB;
                            MesecniRezultati[i].QHint += cona.MesecniRezultati[i].QHint;
                            MesecniRezultati[i].QHintMetodaA += cona.MesecniRezultati[i].QHintMetodaA;
                            MesecniRezultati[i].QHintMetodaB += cona.MesecniRezultati[i].QHintMetodaB;
                            MesecniRezultati[i].QCint += cona.MesecniRezultati[i].QCint;
                            MesecniRezultati[i].QCintMetodaA += cona.MesecniRezultati[i].QCintMetodaA;
                            MesecniRezultati[i].QCintMetodaB += cona.MesecniRezultati[i].QCintMetodaB;
                            MesecniRezultati[i].QHint13790Tokovi += cona.MesecniRezultati[i].QHint13790Tokovi;
                            MesecniRezultati[i].QCint13790Tokovi += cona.MesecniRezultati[i].QCint13790Tokovi;
                            MesecniRezultati[i].QHint13790Podrobno += cona.MesecniRezultati[i].QHint13790Podrobno;
                            MesecniRezultati[i].QCint13790Podrobno += cona.MesecniRezultati[i].QCint13790Podrobno;
                            MesecniRezultati[i].QHsol += cona.MesecniRezultati[i].QHsol;
                            MesecniRezultati[i].QCsol += cona.MesecniRezultati[i].QCsol;
                            MesecniRezultati[i].QHht += cona.MesecniRezultati[i].QHht;
                            MesecniRezultati[i].QCht += cona.MesecniRezultati[i].QCht;
                            MesecniRezultati[i].QHgn += cona.MesecniRezultati[i].QHgn;
                            MesecniRezultati[i].QCgn += cona.MesecniRezultati[i].QCgn;
                            MesecniRezultati[i].QHnd += cona.MesecniRezultati[i].QHnd;
                            MesecniRezultati[i].QCnd += cona.MesecniRezultati[i].QCnd;
                            MesecniRezultati[i].FiVTMax += cona.MesecniRezultati[i].FiVTMax;
                            MesecniRezultati[i].FiVVMax += cona.MesecniRezultati[i].FiVVMax;
                            MesecniRezultati[i].FiVLMax += cona.MesecniRezultati[i].FiVLMax;
                            MesecniRezultati[i].UmMax += cona.MesecniRezultati[i].UmMax;
                            MesecniRezultati[i].FiVCMax += cona.MesecniRezultati[i].FiVCMax;
                            MesecniRezultati[i].PVHMax += cona.MesecniRezultati[i].PVHMax;
                            MesecniRezultati[i].PVCeMax += cona.MesecniRezultati[i].PVCeMax;
                            MesecniRezultati[i].Um += cona.MesecniRezultati[i].Um;
                            MesecniRezultati[i].EmisijeCO2 += cona.MesecniRezultati[i].EmisijeCO2;
                            MesecniRezultati[i].QPE += cona.MesecniRezultati[i].QPE;
                            MesecniRezultati[i].QCPE += cona.MesecniRezultati[i].QCPE;
                            MesecniRezultati[i].QHPE += cona.MesecniRezultati[i].QHPE;
                            MesecniRezultati[i].CenaEnergentov += cona.MesecniRezultati[i].CenaEnergentov;

                            // The quantity of each zone's cooling and heating carrier is gathered
                            // month by month as the month's primary energy times
                            // KurilnaVrednostNaEnoto. Emission and cost are derived from the
                            // full-year quantity after the month loop.
                            cona.EnergentZaHlajenje.KolicinaEnergentaLetno += cona.MesecniRezultati[i].QCPE * cona.EnergentZaHlajenje.KurilnaVrednostNaEnoto;
                            cona.EnergentZaOgrevanje.KolicinaEnergentaLetno += cona.MesecniRezultati[i].QHPE * cona.EnergentZaOgrevanje.KurilnaVrednostNaEnoto;

                            MesecniRezultati[i].etaCls += cona.MesecniRezultati[i].etaCls;
                            MesecniRezultati[i].etaHgn += cona.MesecniRezultati[i].etaHgn;
                        }

                        // The monthly efficiencies are plain means over the zones and are not
                        // weighted by size. For example, zones with etaHgn 0.8 and 0.6 give 0.7
                        // for that month.
                        MesecniRezultati[i].etaCls = MesecniRezultati[i].etaCls / Cone.Count;
                        MesecniRezultati[i].etaHgn = MesecniRezultati[i].etaHgn / Cone.Count;
                        
                        // The monthly means are summed here and divided by the month count after
                        // the loop, so the annual efficiency is a mean of monthly means.
                        etaCls += MesecniRezultati[i].etaCls;
                        etaHgn += MesecniRezultati[i].etaHgn;

                        // The annual project totals are sums of the monthly project values just
                        // built. The QHnd and QCnd built here are the values tested by the
                        // convergence check.
                        QHtr += MesecniRezultati[i].QHtr;
                        QCtr += MesecniRezultati[i].QCtr;
                        QHve += MesecniRezultati[i].QHve;
                        QHveMetodaA += MesecniRezultati[i].QHveMetodaA;
                        QHveMetodaB += MesecniRezultati[i].QHveMetodaB;
                        QCve += MesecniRezultati[i].QCve;
                        QCveMetodaA += MesecniRezultati[i].QCveMetodaA;
                        QCveMetodaB += MesecniRezultati[i].QCveMetodaB;
                        QHint += MesecniRezultati[i].QHint;
                        QHintMetodaA += MesecniRezultati[i].QHintMetodaA;
                        QHintMetodaB += MesecniRezultati[i].QHintMetodaB;
                        QCint += MesecniRezultati[i].QCint;
                        QCintMetodaA += MesecniRezultati[i].QCintMetodaA;
                        QCintMetodaB += MesecniRezultati[i].QCintMetodaB;
                        QHint13790Tokovi += MesecniRezultati[i].QHint13790Tokovi;
                        QCint13790Tokovi += MesecniRezultati[i].QCint13790Tokovi;
                        QHint13790Podrobno += MesecniRezultati[i].QHint13790Podrobno;
                        QCint13790Podrobno += MesecniRezultati[i].QCint13790Podrobno;
                        QHsol += MesecniRezultati[i].QHsol;
                        QCsol += MesecniRezultati[i].QCsol;
                        QHht += MesecniRezultati[i].QHht;
                        QCht += MesecniRezultati[i].QCht;
                        QHgn += MesecniRezultati[i].QHgn;
                        QCgn += MesecniRezultati[i].QCgn;
                        QHnd += MesecniRezultati[i].QHnd;
                        QCnd += MesecniRezultati[i].QCnd;
                        EmisijeCO2 += MesecniRezultati[i].EmisijeCO2;
                        QPE += MesecniRezultati[i].QPE;
                        QCPE += MesecniRezultati[i].QCPE;
                        QHPE += MesecniRezultati[i].QHPE;
                        CenaEnergentov += MesecniRezultati[i].CenaEnergentov;
                    }

                    foreach (EnergentProjekta energent in EnergentiProjekta)
                    {
                        // The annual emission and cost of each carrier are its total quantity
                        // times EmisijaCO2NaEnoto and CenaNaEnoto.
                        energent.EmisijaCO2Letno = energent.KolicinaEnergentaLetno * energent.EmisijaCO2NaEnoto;
                        energent.StrosekLetno = energent.KolicinaEnergentaLetno * energent.CenaNaEnoto;
                    }

                    etaCls = etaCls / mesecniRezultati.Count;
                    etaHgn = etaHgn / mesecniRezultati.Count;
                    
                    //HtCM = HtCrticaMax
                    if (CelotnaZunanjaPovrsina == 0)
                    {
                        HtCrtica = 0;
                    }
                    else
                    {
                        HtCrtica = Htradj / CelotnaZunanjaPovrsina;
                    }

                    // FaktorOblike is the external area divided by the gross heated volume. For
                    // example, 500 m² and 1000 m³ give 0.5. A zero volume gives 0, which also
                    // selects the first branch below.
                    if (BrutoOgrevanaProstornina == 0)
                    {
                        FaktorOblike = 0;
                    }
                    else
                    {
                        FaktorOblike = CelotnaZunanjaPovrsina / BrutoOgrevanaProstornina;
                    }
                    
                    double fg = 0;
                    if (CelotnaZunanjaPovrsina == 0)
                    {
                        fg = 0;
                    }
                    else
                    {
                        // fg is the share of transparent elements in the total external area. For
                        // example, 100 m² out of 500 m² gives 0.2.
                        fg = CelotnaZunanjaPovrsinaOvojProzorniElementi / CelotnaZunanjaPovrsina;
                    }
                    
                    // Shape factors up to 0.2 use the formula without the 0.02 / FaktorOblike
                    // term, so a shape factor of 0 never reaches a division. Worked through the
                    // second branch with FaktorOblike 0.5, fg 0.2 and mean temperature 10: 0.40 −
                    // 0.045 + 0.04 + 0.111 gives HtCrticaMax ≈ 0.506.
                    if (FaktorOblike <= 0.2)
                    {
                        if (fg < 0.6)
                        {
                            HtCrticaMax = 0.50 + (PovprecnaLetnaTemperatura - 14.5) / 100.0 + fg / 1.8;
                        }
                        else
                        {
                            HtCrticaMax = 0.83 + (PovprecnaLetnaTemperatura - 14.5) / 100.0;
                        }
                    }
                    else
                    {
                        if (fg < 0.6)
                        {
                            HtCrticaMax = 0.40 + (PovprecnaLetnaTemperatura - 14.5) / 100.0 + 0.02 / FaktorOblike + fg / 1.8;
                        }
                        else
                        {
                            HtCrticaMax = 0.73 + (PovprecnaLetnaTemperatura - 14.5) / 100.0 + 0.02 / FaktorOblike;
                        }
                    }

                    // The limit QHndVemax has three variants, chosen by NizkoEnergijskaStavba and
                    // by comparing the current system date with a fixed cutoff. Each variant is
                    // capped by Math.Min. Worked through the last variant with FaktorOblike 0.5
                    // and mean temperature 10: 0.85 × (17 + 11.5 − 13.33) ≈ 12.89, capped by 32 −
                    // 11.43 ≈ 20.57, so 12.89 is kept.
                    if (NizkoEnergijskaStavba)
                    {
                        QHndVemax = 0.6 * (17.0 + 23.0 * FaktorOblike - 1.0 / 0.75 * PovprecnaLetnaTemperatura);
                        QHndVemax = Math.Min(QHndVemax, 23.0 - (0.8 * PovprecnaLetnaTemperatura));
                    }
                    else if (DateTime.Now <= new DateTime(2010, 12, 31))
                    {
                        QHndVemax = 17.0 + 23.0 * FaktorOblike - 1.0 / 0.75 * PovprecnaLetnaTemperatura;
                        QHndVemax = Math.Min(QHndVemax, 38.0 - 1.0 / 0.75 * PovprecnaLetnaTemperatura);
                    }
                    else
                    {
                        QHndVemax = 0.85 * (17.0 + 23.0 * FaktorOblike - 1.0 / 0.75 * PovprecnaLetnaTemperatura);
                        QHndVemax = Math.Min(QHndVemax, 32.0 - (1.0 / 0.875 * PovprecnaLetnaTemperatura));
                    }
                    
                    QfVeMax = 25.0 + 22.0 * FaktorOblike;
                    
                    QVeMax = 25.0 + 22.0 * FaktorOblike;

                    // These overwrite the zone sums computed above for FiVTMax, FiVVMax, FiVLMax,
                    // UmMax and FiVCMax, so the project limits come only from these formulas. With
                    // FaktorOblike 0.5, PrezracevanjeN 0.3 and DeltaThetah 20: FiVTMax = 7,
                    // FiVVMax = 0.6 and FiVLMax = 7.6.
                    FiVTMax = 2.0 + 10.0 * FaktorOblike;
                    FiVVMax = 0.1 * PrezracevanjeN * DeltaThetah;
                    FiVLMax = FiVTMax + FiVVMax;
                    // The guard covers both a zero shape factor and a zero temperature difference.
                    // With FaktorOblike 0.5 and DeltaThetah 20, UmMax = 7 / 10 = 0.7.
                    if (FaktorOblike * DeltaThetah == 0)
                    {
                        UmMax = 0;
                    }
                    else
                    {
                        UmMax = (2.0 + 10.0 * FaktorOblike) / (FaktorOblike * DeltaThetah);
                    }
                    FiVCMax = 24;

                    // PVCeMax and PVHMax stay 0 unless there is exactly one generator of that kind
                    // and its NapakaID is 0. With two generators, the power check at the end
                    // compares against 0.
                    PVHMax = 0;
                    PVCeMax = 0;
                    if (GeneratorjiHlada.Count == 1 && GeneratorjiHlada[0].NapakaID == 0)
                    {
                        // The rows for the generator type are searched in order, and the first row
                        // whose range MinMoc ≤ Moc < MaxMoc contains the power is used. The break
                        // stops at that row even when its EER is 0, which leaves PVCeMax at 0. For
                        // example, volume 1000 and EER 3 give 1.05 × 24 × 1000 / 3 / 1000 = 8.4.
                        foreach (Telnolio.DataSets.SifrantiDataSet.VrstaGeneratorjaHladaNajnizjeLetneDovoljeneUcinkovitostiRow row in SifrantiDataSet.VrsteGeneratorjaHlada.FindByVrstaGeneratorjaHladaID(GeneratorjiHlada[0].VrstaGeneratorjaHladaID).GetVrstaGeneratorjaHladaNajnizjeLetneDovoljeneUcinkovitostiRows())
                        {
                            if (GeneratorjiHlada[0].Moc >= row.MinMoc && GeneratorjiHlada[0].Moc < row.MaxMoc)
                            {
                                if (row.EER != 0)
                                {
                                    PVCeMax = 1.05 * FiVCMax * BrutoOgrevanaProstornina / row.EER / 1000; //kW
                                }
                                break;
                            }
                        }
                    }
                    if (GeneratorjiToplote.Count == 1 && GeneratorjiToplote[0].NapakaID == 0)
                    {
                        // The heat limit uses the same first-matching-range search, with etagh as
                        // the divisor and FiVTMax + FiVVMax + 6 as the load per volume. For
                        // example, 7.6 + 6, volume 1000 and etagh 0.9 give 1.05 × 13.6 × 1000 /
                        // 0.9 / 1000 ≈ 15.87.
                        foreach (Telnolio.DataSets.SifrantiDataSet.VrstaGeneratorjaToploteNajnizjiDovoljeniLetniRacunskiIzkoristkiRow row in SifrantiDataSet.VrsteGeneratorjaToplote.FindByVrstaGeneratorjaToploteID(GeneratorjiToplote[0].VrstaGeneratorjaToploteID).GetVrstaGeneratorjaToploteNajnizjiDovoljeniLetniRacunskiIzkoristkiRows())
                        {
                            if (GeneratorjiToplote[0].Moc >= row.MinMoc && GeneratorjiToplote[0].Moc < row.MaxMoc)
                            {
                                if (row.etagh != 0)
                                {
                                    PVHMax = 1.05 * (FiVTMax + FiVVMax + 6) * BrutoOgrevanaProstornina / row.etagh / 1000; //kW
                                }
                                break;
                            }
                        }
                    }

                    #endregion

                    #region Specifika
                    // A zero gross volume or a zero usable area ends the run here with false. This
                    // path skips the save, the PreracunajProjekt flag and the message of the other
                    // failure paths.
                    if (BrutoOgrevanaProstornina == 0)
                    {
                        return false;
                    }
                    // The values per unit of gross volume use Qf and Qp as the project currently
                    // holds them. Only QHnd among the three is rebuilt in this method.
                    QHndVe = QHnd / BrutoOgrevanaProstornina;
                    QfVe = Qf / BrutoOgrevanaProstornina;
                    QpVe = Qp / BrutoOgrevanaProstornina;
                    
                    if (UporabnaPovrsinaStavbe == 0)
                    {
                        return false;
                    }
                    QHndAu = QHnd / UporabnaPovrsinaStavbe;

                    EmisijeCO2NaEnotoOgrevaneProstornine = EmisijeCO2 / BrutoOgrevanaProstornina;
                    EmisijeCO2NaEnotoUporabnePovrsine = EmisijeCO2 / UporabnaPovrsinaStavbe;
                    #endregion

                    if (!uspesnostIzracuna)
                    {
                        PreracunajProjekt = true;
                        if (saveProject)
                        {
                            if (reportProgress)
                            {
                                IzracunReportProgress("Shranjevanje projekta...");
                            }
                            SaveToRow();
                        }
                        if(reportNapake)
                        {
                            MessageBox.Show("Preračun projekta ni uspešno zaključen, ker imajo nekateri elementi napake!",
                                            "Preračun projekta",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                            PrikaziNapake();
                        }
                        return false;
                    }

                    // The pass counter rises only on a pass that reaches this point. The progress
                    // text shows it plus one, as a one-based step.
                    iteracija++;
                }
                // The loop goes on while either the heating or the cooling relative change is
                // at least iteracijaEps, so it stops only when both have settled. A previous
                // value of 0 gives NaN or infinity; a NaN comparison is false and counts as
                // settled.
                while (iteracija < iteracijaMaxKorakov 
                        && (Math.Abs((QHnd - QHnd_prev) / QHnd_prev) >= iteracijaEps
                            || Math.Abs((QCnd - QCnd_prev) / QCnd_prev) >= iteracijaEps));
                #endregion

                #region Izpolnjuje zahteve pravilnika
                // The project is marked as calculated whether the loop ended because the needs
                // settled or because iteracijaMaxKorakov was reached.
                PreracunajProjekt = false;
                // izpolnjujeZahtevePravilnika is tested again only while it is already true. Once
                // any check sets it to false, this method never sets it back to true.
                if (izpolnjujeZahtevePravilnika)
                {
                    // The project Um, FiVL and FiVC must not exceed their limits derived above. Um
                    // includes the fixed raise added for the bridge handling mode.
                    izpolnjujeZahtevePravilnika = ((Um <= UmMax) 
                                                    && (FiVL <= FiVLMax) 
                                                    && (FiVC <= FiVCMax));

                    if (GeneratorjiHlada.Count != 0)
                    {
                        // Only the first generator's Moc, times 1000, is compared with the limit.
                        // When the limit stayed 0 because there were several generators or an
                        // erroneous one, any positive power fails this check.
                        izpolnjujeZahtevePravilnika = izpolnjujeZahtevePravilnika
                                                        && GeneratorjiHlada[0].Moc * 1000 <= PVCeMax;
                    }

                    if (GeneratorjiToplote.Count != 0)
                    {
                        izpolnjujeZahtevePravilnika = izpolnjujeZahtevePravilnika
                                                        && GeneratorjiToplote[0].Moc * 1000 <= PVHMax;
                    }

                    // The remaining checks compare project values with fixed bounds.
                    // PrezracevanjeN is the zone-averaged air-change rate computed in the last
                    // pass.
                    izpolnjujeZahtevePravilnika = izpolnjujeZahtevePravilnika
                                                    && FiVT <= FiVTMax
                                                    && FiVV <= FiVVMax
                                                    && EcH <= 0.015
                                                    && EcCPrimarniHladilniKrog <= 0.03
                                                    && EcCSekundarniHladilniKrog <= 0.02
                                                    && PVdop <= 1.0
                                                    && PVodp <= 1.5
                                                    && PrezracevanjeN <= 0.7
                                                    && TesnostStavbe <= 1.75;
                }
                #endregion

                #region Zaključek
                // On success, the project is saved only when saveProject is set. No message box is
                // shown on this path.
                if (saveProject)
                {
                    SaveToRow();
                }

                return true;
                #endregion
            }
            catch (Exception ex)
            {
                // Any exception in the calculation is shown in a message with its full text and
                // ends the run with false. This path neither saves the project nor sets
                // PreracunajProjekt.
                MessageBox.Show(String.Format("Napaka pri izračunu IzracunajCelotenProjektPravilnikMetodaISO13790:\n{0}", ex),
                                "Izračun",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return false;
            }
        }
        #endregion
    }
}

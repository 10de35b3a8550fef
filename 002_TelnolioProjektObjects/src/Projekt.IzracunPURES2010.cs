/*
 * Runs the full yearly energy balance of a project and repeats it until the annual heat demand,
 * cooling demand, delivered energy and primary energy stop changing between passes. Each pass
 * clears the annual and monthly totals, recalculates every element and zone in a fixed order, sums
 * the heated zones into building totals and indicators, then weights each system's monthly
 * delivered energy with its energy carrier to build primary energy, CO2 and cost. After the loop
 * it derives the group shares and the compliance flag and fills two MatrixCell tables. Any failed
 * element ends the run early with PreracunajProjekt set, and the three flags passed in decide
 * whether progress is reported, errors are shown and the project is saved.
 */
using System;
using System.Windows.Forms;
using Telnolio.Utils;
using Telnolio.ProjektObjects.ConaObjects;

namespace Telnolio.ProjektObjects
{
    /// <summary>
    /// Predstavlja projekt energetske izkaznice
    /// </summary>
    public partial class Projekt
    {
        #region IzracunajCelotenProjektPURES2010_EI

        /// <summary>
        /// Returns true only when the loop ends by its own stopping rule. Returns false when
        /// validation or any element fails, when the heated volume or usable area sums to zero, or
        /// when an exception is caught. reportProgress sends step texts to IzracunReportProgress.
        /// reportNapake shows a message box and then PrikaziNapake on element failure. saveProject
        /// calls SaveToRow on both the failure and the success path. iteracijaMinKorakov,
        /// iteracijaMaxKorakov and iteracijaEps control how many passes run, as traced at the end
        /// of the loop.
        /// </summary>
        private bool IzracunajCelotenProjektPURES2010_EI(bool reportProgress, bool reportNapake, bool saveProject,
            int iteracijaMaxKorakov, double iteracijaEps, int iteracijaMinKorakov)
        {
            // One try block wraps the whole calculation, so an exception from any element, zone or
            // UI call ends in the catch at the bottom. Fields already changed before the exception
            // keep the values they had at that moment.
            try
            {
                // The project error code is cleared before a fresh run. Within this method it is
                // set again only by the group check after the loop, to 3000.
                NapakaID = 0;
                BrisiNapakeProjekta();
                // The monthly loops below read MesecniRezultati[i] together with each zone's and
                // each element's own MesecniRezultati[i]. The same index i must therefore address
                // the same month in all of these lists.
                PripraviMesecneRezultateProjekta();

                // When the project data is invalid, the method stops before any iteration. It
                // marks the project for recalculation, saves it if asked, and reports errors if
                // asked.
                if (!IzracunajPodatkeOProjektu())
                {
                    // PreracunajProjekt marks the stored results as out of date. In this method
                    // only the normal end of the loop sets it back to false.
                    PreracunajProjekt = true;

                    if (saveProject)
                    {
                        if (reportProgress)
                            IzracunReportProgress("Shranjevanje projekta...");

                        // SaveToRow runs before any message box is shown, so the saved project
                        // already carries PreracunajProjekt = true while the dialog is open.
                        SaveToRow();
                    }

                    if (reportNapake)
                    {
                        // The message box is modal, so PrikaziNapake runs only after the user
                        // closes it.
                        System.Windows.Forms.MessageBox.Show("Preračun projekta ni uspešno zaključen, ker imajo nekateri elementi napake!", "Preračun projekta", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        PrikaziNapake();
                    }
                    return false;
                }

                // iteracija counts finished passes. It is raised only at the end of a pass that
                // did not return early, and then compared with iteracijaMinKorakov and
                // iteracijaMaxKorakov.
                int iteracija = 0;
                // These start at Double.MaxValue so the first convergence test sees a relative
                // change of about 1 for each quantity. For example, (QHnd − MaxValue) / MaxValue ≈
                // −1, whose absolute value is above any practical iteracijaEps, so the first pass
                // never counts as converged.
                Double QHndStara = Double.MaxValue;
                Double QCndStara = Double.MaxValue;
                Double QfStara = Double.MaxValue;
                Double QpStara = Double.MaxValue;

                // QHnd and QCnd also start at MaxValue, so the first pass copies MaxValue into
                // QHndStara and QCndStara. Qf and Qp are not preset here, so on the first pass
                // QfStara and QpStara take whatever values those fields held before the call.
                QHnd = Double.MaxValue;
                QCnd = Double.MaxValue;
                // The per-area and per-volume results are zeroed once before the loop. Inside a
                // pass they are written again only after the weighting section, when both the
                // volume and the area are non-zero.
                QHndAu = 0;
                QHndVe = 0;
                QpAu = 0;
                QpVe = 0;
                QfAu = 0;
                QfVe = 0;

                // rezultat collects every element result of the current pass through &=, so a
                // single false makes the whole pass false.
                bool rezultat = true;
                // rezultatKonstrukcij is filled only by the loop just below and is not changed
                // inside the iteration.
                bool rezultatKonstrukcij = true;

                // Constructions are calculated once, outside the iteration. Their combined result
                // decides compliance only in the simplified calculation.
                foreach (TipKonstrukcijProjektne tk in TipiKonstrukcijProjektne)
                {
                    foreach (KonstrukcijaProjekta k in tk.Konstrukcije)
                    {
                        // The bool &= operator does not short-circuit, so every construction is
                        // still calculated after an earlier one fails. The combined result is
                        // false if any one fails.
                        rezultatKonstrukcij &= k.Izracunaj();
                    }
                }

                // The do-while body runs at least once whatever this holds, even when
                // iteracijaMinKorakov is 0. The value is overwritten at the end of every pass.
                bool ponovniIzracun = true;

                do
                {
                    // The flag is cleared before each pass so that simplified thermal bridges are
                    // counted afresh in every pass.
                    PoenostavljeniToplotniMostoviZeUpostevani = false;

                    // The step number shown is iteracija + 1, because iteracija counts finished
                    // passes. The first pass shows step 1.
                    if (reportProgress)
                        IzracunReportProgress(String.Format("Preračun projekta poteka, {0}. korak iteracije", (iteracija + 1)));

                    #region ShraniStareVrednosti

                    // These previous values are what the convergence test at the end of the pass
                    // compares against.
                    QHndStara = QHnd;
                    QCndStara = QCnd;
                    // Qf and Qp still hold the previous pass's totals here, because they are
                    // zeroed only in the reset block that follows. Swapping these two blocks would
                    // make every pass compare against zero.
                    QfStara = Qf;
                    QpStara = Qp;
                    #endregion

                    #region PonastaviLetneVrednosti

                    // The annual accumulators are zeroed at the start of every pass because the
                    // weighting loops below only add to them with +=. Without this reset, each
                    // pass would add its results on top of the last pass's totals.
                    QE = 0; //QE izpustimo, da ne bo prihajalo do težav (ger toploto zaradi izgub ali trenj dobimo prebitek)

                    QHPE = 0;
                    QCPE = 0;
                    QEPE = 0;
                    QPE=0;
                    // CenaEnergentov and the EmisijeCO2 totals are rebuilt only in the weighting
                    // section, which runs only outside the simplified calculation. In the
                    // simplified calculation they stay 0 for the whole pass.
                    CenaEnergentov = 0;
                    EmisijeCO2 = 0;
                    EmisijeCO2H = 0;
                    EmisijeCO2C = 0;
                    EmisijeCO2E = 0;
                    PVHp = 0;
                    PVCp = 0;
                    QVHMax=0;
                    QVHp=0;
                    QVCMax=0;
                    QVCp=0;
                    Pc1=0;
                    Pc1Max=0;
                    EcH=0;
                    EcHMax=0;
                    PcC=0;
                    Pc2=0;
                    Pc2MAX=0;
                    EcCPrimarniHladilniKrog=0;
                    EcCSekundarniHladilniKrog=0;
                    EcCPrimarniHladilniKrogMax=0;
                    EcCSekundarniHladilniKrogMax=0;
                    Pdop=0;
                    Podp=0;
                    Evdop=0;
                    EvdopMax=0;
                    Evodp=0;
                    EvodpMax=0;
                    DonosSSE=0;

                    Qrww = 0;
                    Qtw = 0;
                    Qwf = 0;

                    Qrwh = 0;
                    Qtc = 0;
                    Qcf = 0;

                    Qrhh = 0;
                    Qth = 0;
                    Qhf = 0;

                    QstZvezdicaaux = 0;
                    QcZvezdicaaux = 0;
                    QhZvezdicaaux = 0;
                    Qvaux = 0;
                    Qcaux = 0;
                    Qhaux = 0;
                    Qfaux = 0;
                    Qfw = 0;
                    Qfst = 0;
                    QfV = 0;
                    QfcZvezdica = 0;
                    Qfc = 0;
                    QfhZvezdica = 0;
                    Qfh = 0;
                    Qwoutg = 0;
                    QstZvezdicaf = 0;
                    QcZvezdicaoutg = 0;
                    Qcoutg = 0;
                    QhZvezdicaoutg = 0;
                    Qhoutg = 0;
                    Qfcskupni = 0;
                    Qfhskupni = 0;
                    // Qf is zeroed only after it has been copied into QfStara above. It is rebuilt
                    // system by system in the weighting section and later serves as the divisor of
                    // the ZOVE shares.
                    Qf = 0;
                    QfhQfw = 0;
                    Qfl = 0;
                    Qhgl = 0;
                    QhZvezdicagl = 0;
                    // QPV and QfPV are both cleared here. Only QfPV is rebuilt below, from each PV
                    // system's monthly QPV.
                    QPV = 0;
                    QfPV = 0;
                    Qp = 0;
                    Qfw = 0;
                    QfSPTEE = 0;
                    QfGTE = 0;
                    QfGTEh = 0;
                    QfGTEw = 0;
                    QfGTEl = 0;
                    // QfDO, QfSPTE and the QfGTE totals feed the ZOVE shares after the loop.
                    // Clearing them here means those shares reflect only the last pass.
                    QfDO = 0;
                    QfSPTE = 0;


                    // The per-fuel annual totals are cleared each pass because the monthly loops
                    // below only add to them.
                    foreach (EnergentProjekta ep in EnergentiProjekta)
                    {
                        ep.EmisijaCO2Letno = 0;
                        ep.StrosekLetno = 0;
                        ep.KolicinaEnergentaLetno = 0;
                    }

                    #region PonastaviMesecneVrednosti
                    // Only the building's monthly delivered-energy fields are cleared here. The
                    // balance fields such as QHtr and QHnd are cleared later, in the month loop
                    // that runs after the zones.
                    foreach (MesecniRezultatProjekta mrp in MesecniRezultati)
                    {
                        mrp.CenaEnergentov = 0;

                        mrp.Qrww = 0;
                        mrp.Qtw = 0;
                        mrp.Qwf = 0;

                        mrp.Qrwh = 0;
                        mrp.Qtc = 0;
                        mrp.Qcf = 0;

                        mrp.Qrhh = 0;
                        mrp.Qth = 0;
                        mrp.Qhf = 0;

                        mrp.QstZvezdicaaux = 0;
                        mrp.QcZvezdicaaux = 0;
                        mrp.QhZvezdicaaux = 0;
                        mrp.Qvaux = 0;
                        mrp.Qcaux = 0;
                        mrp.Qhaux = 0;
                        mrp.Qfaux = 0;
                        mrp.Qfw = 0;
                        mrp.Qfst = 0;
                        mrp.QfV = 0;
                        mrp.QfcZvezdica = 0;
                        mrp.Qfc = 0;
                        mrp.QfhZvezdica = 0;
                        mrp.Qfh = 0;
                        mrp.Qwoutg = 0;
                        mrp.QstZvezdicaf = 0;
                        mrp.QcZvezdicaoutg = 0;
                        mrp.Qcoutg = 0;
                        mrp.QhZvezdicaoutg = 0;
                        mrp.Qhoutg = 0;
                        mrp.Qfcskupni = 0;
                        mrp.Qfhskupni = 0;
                        mrp.Qf = 0;
                        mrp.QfhQfw = 0;
                        mrp.Qfl = 0;
                        mrp.QPV = 0;
                        mrp.QfPV = 0;
                        mrp.EmisijeCO2 = 0;
                        mrp.CenaEnergentov = 0;
                        mrp.Qp = 0;
                        mrp.QfSPTEE = 0;
                        mrp.QfGTE = 0;
                        mrp.QfGTEh = 0;
                        mrp.QfGTEw = 0;
                        mrp.QfGTEl = 0;
                        mrp.QfDO = 0;
                        mrp.QfSPTE = 0;
                    }
                    #endregion
                    #endregion

                    #region Cone

                    // rezultat is set back to true so that each pass is judged only on its own
                    // element results.
                    rezultat = true;
                    // This first sweep covers every zone, heated or not. It runs before any
                    // envelope or loss element is calculated in this pass.
                    foreach (Cona c in Cone)
                    {
                        // IzracunajPodatkeOConi runs before DolociPrimankljajDDCone for the same
                        // zone, and both run for all zones before the element sweep below begins.
                        rezultat &= c.IzracunajPodatkeOConi();
                        // DoEvents keeps the window responsive during the long calculation. Any UI
                        // event handled here runs in the middle of the calculation.
                        Application.DoEvents();

                        c.DolociPrimankljajDDCone();
                        Application.DoEvents();

                        // These zone monthly values are cleared before the zone and system
                        // calculations of this pass fill them again.
                        foreach (MesecniRezultatCone mr in c.MesecniRezultati)
                        {
                            // Only these three monthly fields are cleared per zone. The loop walks
                            // c.MesecniRezultati, so a zone without monthly entries clears
                            // nothing.
                            mr.Qhduhh = 0;
                            mr.Qhdrhh = 0;
                            mr.Qwrwhd = 0;
                        }
                    }

                    #endregion

                    #region 7. ZAHTEVA: TOPLOTNA PREHODNOST CELOTNEGA OVOJA STAVBE                

                    // Per heated zone the order is fixed: envelope, linear and point thermal
                    // bridges, ground and raised floors, heated and unheated basements, both
                    // ventilation methods, the four gain lists, starting parameters, emitters,
                    // both lighting methods, HVAC and cooling, and last the zone itself.
                    foreach (Cona c in Cone)
                    {
                        // Unheated zones skip all envelope, loss, gain and system calculations.
                        // They are calculated only in the final zone pass below.
                        if (!c.NiOgrevana)
                        {
                            foreach (OvojStavbe os in c.OvojiStavbe)
                            {
                                // A failed envelope element does not stop this sweep. All
                                // remaining elements still run, and the pass is stopped only at
                                // the check after the final zone sweep.
                                rezultat &= os.Izracunaj();
                                Application.DoEvents();
                            }
                            
                            #region 9. ZAHTEVA: TOPLOTNE IZGUBE ZARADI PREZRAČEVANJA
                            // In the simplified calculation for small buildings, only the envelope
                            // and the zone itself are calculated. Thermal bridges, ground,
                            // ventilation, gains and systems are skipped.
                            if (!PoenostavljenIzracun50m2)
                            {
                                // Linear and then point thermal bridges run before the ground and
                                // basement elements of the same zone.
                                foreach (LinijskiToplotniMost ltm in c.LinijskiToplotniMostovi)
                                {
                                    rezultat &= ltm.Izracunaj();
                                    Application.DoEvents();
                                }
                                foreach (TockovniToplotniMost ttm in c.TockovniToplotniMostovi)
                                {
                                    rezultat &= ttm.Izracunaj();
                                    Application.DoEvents();
                                }
                                foreach (TlaNaTerenu tnt in c.TlaNaTerenu)
                                {
                                    rezultat &= tnt.Izracunaj();
                                    Application.DoEvents();
                                }
                                foreach (TlaDvignjenaNadTeren tddt in c.TlaDvignjenaNadTeren)
                                {
                                    rezultat &= tddt.Izracunaj();
                                    Application.DoEvents();
                                }
                                foreach (OgrevanaKlet ogrKlet in c.OgrevaneKleti)
                                {
                                    rezultat &= ogrKlet.Izracunaj();
                                    Application.DoEvents();
                                }
                                foreach (NeogrevanaKlet neogrKlet in c.NeogrevaneKleti)
                                {
                                    rezultat &= neogrKlet.Izracunaj();
                                    Application.DoEvents();
                                }
                                // Both ventilation methods run whenever their lists hold entries.
                                // Nothing here chooses between method A and method B, so a zone
                                // with entries in both calculates both.
                                foreach (PrezracevalneIzgubeMetodaA pim in c.PrezracevalneIzgubeMetodaA)
                                {
                                    rezultat &= pim.Izracunaj();
                                    Application.DoEvents();
                                }
                                foreach (PrezracevalneIzgubeMetodaB pimb in c.PrezracevalneIzgubeMetodaB)
                                {
                                    rezultat &= pimb.Izracunaj();
                                    Application.DoEvents();
                                }
                                // The internal gains come from four separate lists, and each list
                                // is calculated whenever it has entries. Like ventilation, they
                                // all run before IzracunajIzhodiscneParametreCone.
                                foreach (DobitekNotranjihVirovMetodaA DobitkiGretjaA in c.DobitkiNotranjihVirovMetodaA)
                                {
                                    rezultat &= DobitkiGretjaA.Izracunaj();
                                    Application.DoEvents();
                                }

                                foreach (DobitekNotranjihVirovMetodaB DobitkiGretjaB in c.DobitkiNotranjihVirovMetodaB)
                                {
                                    rezultat &= DobitkiGretjaB.Izracunaj();
                                    Application.DoEvents();
                                }
                                foreach (DobitekNotranjihVirov13790Tokovi dniv in c.DobitkiNotranjihVirov13790Tokovi)
                                {
                                    rezultat &= dniv.Izracunaj();
                                    Application.DoEvents();
                                }
                                foreach (DobitekNotranjihVirov13790Podrobno dniv in c.DobitkiNotranjihVirov13790Podrobno)
                                {
                                    rezultat &= dniv.Izracunaj();
                                    Application.DoEvents();
                                }


                                // Starting parameters of the zone are computed after the losses
                                // and gains are known and before the emitter, lighting, HVAC and
                                // cooling systems that use them.
                                rezultat &= c.IzracunajIzhodiscneParametreCone();
                                Application.DoEvents();

                                // Emitter subsystems run before lighting, HVAC and the cooling
                                // elements of the same zone, and after the zone's starting
                                // parameters.
                                foreach (PodsistemOgrevala podo in c.PodsistemOgrevala)
                                {
                                    rezultat &= podo.Izracunaj();
                                    Application.DoEvents();
                                }
                                foreach (RazsvetljavaMetodaA rma in c.RazsvetljavaMetodaA)
                                {
                                    rezultat &= rma.Izracunaj();
                                    Application.DoEvents();
                                }
                                foreach (RazsvetljavaMetodaB rmb in c.RazsvetljaveMetodaB)
                                {
                                    rezultat &= rmb.Izracunaj();
                                    Application.DoEvents();
                                }
                                // The HVAC systems run after both lighting methods and before the
                                // cooling delivered-energy elements of the same zone.
                                foreach (HVACSistem hvac in c.HVACSistemi)
                                {
                                    rezultat &= hvac.Izracunaj();
                                    Application.DoEvents();
                                }
                                foreach (DovedenaEnergijaZaHlajenje dhl in c.DovedenaEnergijaZaHlajenje)
                                {
                                    rezultat &= dhl.Izracunaj();
                                    Application.DoEvents();
                                }
                            }
                            // First zone calculation, made before boilers, distribution, hot
                            // water, PV and generator priorities are known.
                            rezultat &= c.IzracunajCono(reportProgress);
                            Application.DoEvents();

                            #endregion
                        }
                    }
                    #endregion


                    #region 8. ZAHTEVA: GOSPODARNA RABA ENERGIJE
                    //Zahteva velja za celotno stavbo-sistemsko. Izhodiščne parametre izračuna (BrutoOgrevanaProstornina, UporbnaPovrsinstavbe) se določijo kot vsota vseh con stavbe.

                    #region Kotli
                    if (!PoenostavljenIzracun50m2)
                    {
                        // Boilers run once per pass, after every heated zone's first
                        // IzracunajCono. They therefore see the zone results of this pass and not
                        // those of the previous one.
                        foreach (Kotel k in Kotli)
                        {
                            rezultat &= k.Izracunaj();
                            Application.DoEvents();
                        }
                    }
                    #endregion
                    #region 21.1. PODSISTEMI RAZVODA 13,790
                    if (!PoenostavljenIzracun50m2)
                    {
                        foreach (PodsistemRazvodOgrevalnegaSistema prs in PodsistemiRazvodOgrevalnegaSistema)
                        {
                            // Distribution subsystems run after the boilers and before the hot
                            // water systems, PV systems and the priority list.
                            rezultat &= prs.Izracunaj();
                            Application.DoEvents();
                        }
                    }
                    #endregion
                    #region 21.2. SISTEMI PRIPRAVE SANITARNE VODE
                    if (!PoenostavljenIzracun50m2)
                    {
                        foreach (SistemZaPripravoTopleVode sptv in SistemZaPripravoTopleVode)
                        {
                            // Hot water systems run after distribution. Their monthly Qwoutg,
                            // Qwgl, Qwreg and Welektrika are read later by the weighting section.
                            rezultat &= sptv.Izracunaj();
                            Application.DoEvents();
                        }
                    }
                    #endregion
                    #region 22. SISTEMI FOTOVOLTAIKE
                    if (!PoenostavljenIzracun50m2)
                    {
                        foreach (PVSistem pv in this.PVSistemi)
                        {
                            // PV systems run before the generator priorities. The monthly QPV that
                            // the weighting section credits later comes from this call.
                            rezultat &= pv.Izracunaj();
                            Application.DoEvents();
                        }
                    }
                    #endregion

                    #region 20. PRIORITETE ZA GENERATORJE TOPLOTE

                    // Heat generators are calculated in the order of their priority list, not in
                    // the order of their collections.
                    if (!PoenostavljenIzracun50m2)
                    {
                        foreach (PrioritetaElementa pe in this.PrioriteteGeneratorjevToplote)
                        {
                            // An element listed here may also appear in one of the collections
                            // above. If it does, it is calculated again here, and the final zone
                            // sweep sees the result of this later call.
                            rezultat &= pe.Element.Izracunaj();
                            Application.DoEvents();
                        }
                    }
                    #endregion

                    #region Cone, ki se lahko izračunajo šele na koncu
                    // The flag is cleared again so that the final zone pass counts simplified
                    // thermal bridges itself.
                    PoenostavljeniToplotniMostoviZeUpostevani = false;

                    // Every zone, heated or not, is calculated again after the building-level
                    // systems, so it sees their results of this pass.
                    foreach (Cona c in this.Cone)
                    {
                        // Heated zones are calculated a second time within the pass. The building
                        // sums and monthly values read below come from this second call, not from
                        // the first one.
                        rezultat &= c.IzracunajCono(reportProgress);
                        Application.DoEvents();
                    }



                    #endregion

                    #endregion

                    // A failed element stops the iteration at once, with the same save and report
                    // steps as the early exit.
                    if (!rezultat)
                    {
                        PreracunajProjekt = true;

                        if (saveProject)
                        {
                            if (reportProgress)
                                IzracunReportProgress("Shranjevanje projekta...");

                            SaveToRow();
                        }

                        if (reportNapake)
                        {
                            System.Windows.Forms.MessageBox.Show("Preračun projekta ni uspešno zaključen, ker imajo nekateri elementi napake!", "Preračun projekta", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            PrikaziNapake();
                        }
                        return false;
                    }

                    // Each month's PrimankljajDD below receives this annual value.
                    TemperaturniPrimankljaj = LetniTemperaturniPrimankljaj;

                    #region Kazalniki - izhodiscni parametri
                    // Building totals are rebuilt from the zones on every pass, so they are
                    // cleared first.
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
                    // Cm and the heat transfer coefficients below are rebuilt as plain sums over
                    // the heated zones.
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

                    // tauH, tauC, aH and aC are summed across the heated zones, not averaged, so
                    // three heated zones triple a shared value.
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

                    PrezracevanjeN = 0;
                    PrezracevanjeEta = 0;
                    #endregion
                    #region Mesecne vrednosti - izhodiscni parametri
                    // The annual balance totals are cleared here and refilled below from the
                    // building's monthly sums.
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
                    // QHnd and QCnd are zeroed only now, after their previous values are already
                    // held in QHndStara and QCndStara. In the simplified calculation they stay 0
                    // for the rest of the pass.
                    QHnd = 0;
                    QCnd = 0;
                    UmMax = 0;
                    Um = 0;
                    Qfl = 0;
                    Fii=0;
                    FiTi = 0;
                    FiVi = 0;
                    QPikaN = 0;
                    etaCls = 0;
                    etaHgn = 0;
                    #endregion

                    #region Stavbni elementi + kazalniki
                    // Only heated zones feed the building indicators. An unheated zone adds
                    // nothing here, even though the final zone sweep calculated it.
                    foreach (Cona c in Cone)
                    {
                        if (!c.NiOgrevana)
                        {
                            //Kazalniki
                            CelotnaZunanjaPovrsinaOvojNeprozorniElementi += c.CelotnaZunanjaPovrsinaOvojNeprozorniElementi;
                            CelotnaZunanjaPovrsinaOvojProzorniElementi += c.CelotnaZunanjaPovrsinaOvojProzorniElementi;
                            CelotnaZunanjaPovrsinaTlaDvignjenaNadTeren += c.CelotnaZunanjaPovrsinaTlaDvignjenaNadTeren;
                            CelotnaZunanjaPovrsinaTlaNaTerenu += c.CelotnaZunanjaPovrsinaTlaNaTerenu;
                            CelotnaZunanjaPovrsinaOgrevanaKlet += c.CelotnaZunanjaPovrsinaOgrevanaKlet;
                            CelotnaZunanjaPovrsinaNeogrevanaKlet += c.CelotnaZunanjaPovrsinaNeogrevanaKlet;

                            // CelotnaZunanjaPovrsina is taken from each zone's own total. It is
                            // not rebuilt from the partial areas summed above.
                            CelotnaZunanjaPovrsina += c.CelotnaZunanjaPovrsina;
                            // BrutoOgrevanaProstornina and UporabnaPovrsinaStavbe are later used
                            // as divisors. If no zone is heated, both stay 0 and the pass returns
                            // false after the weighting section.
                            BrutoOgrevanaProstornina += c.BrutoOgrevanaProstornina;
                            NetoOgrevanaProstornina += c.NetoOgrevanaProstornina;
                            UporabnaPovrsinaStavbe += c.UporabnaPovrsina;
                            Cm += c.Cm;
                            
                            HtradjOvojStavbe += c.HtradjOvojStavbe;
                            HtradjLinijskiToplotniMostovi += c.HtradjLinijskiToplotniMostovi;
                            HtradjTockovniToplotniMostovi += c.HtradjTockovniToplotniMostovi;
                            HtradjTlaDvignjenaNadTeren += c.HtradjTlaDvignjenaNadTeren;
                            HtradjTlaNaTerenu += c.HtradjTlaNaTerenu;
                            HtradjOgrevanaKlet += c.HtradjOgrevanaKlet;
                            HtradjNeogrevanaKlet += c.HtradjNeogrevanaKlet;
                            HveadjMetodaA += c.HveadjMetodaA;
                            HveadjMetodaB += c.HveadjMetodaB;
                            Hveadj += c.Hveadj;
                            Htradj += c.Htradj;
                            Fiintmn += c.Fiintmn;
                            Fiintmnu += c.Fiintmnu;
                            Fisol += c.Fisol;

                            tauH += c.tauH;
                            tauC += c.tauC;
                            aH += c.aH;
                            aC += c.aC;

                            UmMax += c.UmMax;
                            Um += c.Um;


                            // Only zones that use ventilation method A contribute, and only
                            // through their first entry.
                            if (c.PrezracevalneIzgubeMetodaAIzbrane)
                            {
                                PrezracevanjeN += c.PrezracevalneIzgubeMetodaA[0].StopnjaIzmenjaveZraka;
                                PrezracevanjeEta += c.PrezracevalneIzgubeMetodaA[0].Izkoristek;
                            }

                            //Mesečne vrednosti


                            Fii += c.Fii;
                            FiTi += c.FiTi;
                            FiVi += c.FiVi;
                            QPikaN += c.QPikaN;
                        }
                    }

                    // The sums are divided by the count of all zones, heated or not.
                    if (!PoenostavljenIzracun50m2)
                    {
                        // Example: two heated zones with rates 0.5 and 0.7 and one unheated zone
                        // give (0.5 + 0.7) / 3 = 0.4, not 0.6. In the simplified calculation the
                        // sums are left undivided.
                        PrezracevanjeN = PrezracevanjeN / Cone.Count;
                        PrezracevanjeEta = PrezracevanjeEta / Cone.Count;
                    }

                    //Rezultati stavbe po mesecih
                    for (int i = 0; i < MesecniRezultati.Count; i++)
                    {
                        MesecniRezultati[i].PrimankljajDD = LetniTemperaturniPrimankljaj;

                        // The monthly balance fields are cleared for every month in both
                        // calculation modes. Only the summing that follows depends on the mode.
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
                        MesecniRezultati[i].UmMax = 0;
                        MesecniRezultati[i].Um = 0;
                        MesecniRezultati[i].Qfl = 0;
                        MesecniRezultati[i].etaCls = 0;
                        MesecniRezultati[i].etaHgn = 0;

                        // In the simplified calculation, the monthly and annual balance values
                        // stay at zero.
                        if (!PoenostavljenIzracun50m2)
                        {
                            //Sestevanje po conah
                            foreach (Cona c in Cone)
                            {
                                if (!c.NiOgrevana)
                                {
                                    // The same index i addresses the building month and the zone
                                    // month, so each heated zone must hold at least as many
                                    // monthly results as the building.
                                    MesecniRezultati[i].QHtr += c.MesecniRezultati[i].QHtr;
                                    MesecniRezultati[i].QCtr += c.MesecniRezultati[i].QCtr;
                                    MesecniRezultati[i].QHve += c.MesecniRezultati[i].QHve;
                                    MesecniRezultati[i].QHveMetodaA += c.MesecniRezultati[i].QHveMetodaA;
                                    MesecniRezultati[i].QHveMetodaB += c.MesecniRezultati[i].QHveMetodaB;
                                    MesecniRezultati[i].QCve += c.MesecniRezultati[i].QCve;
                                    MesecniRezultati[i].QCveMetodaA += c.MesecniRezultati[i].QCveMetodaA;
                                    MesecniRezultati[i].QCveMetodaB += c.MesecniRezultati[i].QCveMetodaB;
                                    MesecniRezultati[i].QHint += c.MesecniRezultati[i].QHint;
                                    MesecniRezultati[i].QHintMetodaA += c.MesecniRezultati[i].QHintMetodaA;
                                    MesecniRezultati[i].QHintMetodaB += c.MesecniRezultati[i].QHintMetodaB;
                                    MesecniRezultati[i].QCint += c.MesecniRezultati[i].QCint;
                                    MesecniRezultati[i].QCintMetodaA += c.MesecniRezultati[i].QCintMetodaA;
                                    MesecniRezultati[i].QCintMetodaB += c.MesecniRezultati[i].QCintMetodaB;
                                    MesecniRezultati[i].QHint13790Tokovi += c.MesecniRezultati[i].QHint13790Tokovi;
                                    MesecniRezultati[i].QCint13790Tokovi += c.MesecniRezultati[i].QCint13790Tokovi;
                                    MesecniRezultati[i].QHint13790Podrobno += c.MesecniRezultati[i].QHint13790Podrobno;
                                    MesecniRezultati[i].QCint13790Podrobno += c.MesecniRezultati[i].QCint13790Podrobno;
                                    MesecniRezultati[i].QHsol += c.MesecniRezultati[i].QHsol;
                                    MesecniRezultati[i].QCsol += c.MesecniRezultati[i].QCsol;
                                    MesecniRezultati[i].QHht += c.MesecniRezultati[i].QHht;
                                    MesecniRezultati[i].QCht += c.MesecniRezultati[i].QCht;
                                    MesecniRezultati[i].QHgn += c.MesecniRezultati[i].QHgn;
                                    MesecniRezultati[i].QCgn += c.MesecniRezultati[i].QCgn;
                                    MesecniRezultati[i].QHnd += c.MesecniRezultati[i].QHnd;
                                    MesecniRezultati[i].QCnd += c.MesecniRezultati[i].QCnd;
                                    // UmMax and Um are summed here for each month only. The annual
                                    // UmMax and Um come from the zone sums above and are not added
                                    // up from these months.
                                    MesecniRezultati[i].UmMax += c.MesecniRezultati[i].UmMax;
                                    MesecniRezultati[i].Um += c.MesecniRezultati[i].Um;

                                    MesecniRezultati[i].Wlight += c.MesecniRezultati[i].Wlight;
                                    MesecniRezultati[i].Qlf += c.MesecniRezultati[i].Qlf;
                                    MesecniRezultati[i].Qlaux += c.MesecniRezultati[i].Qlaux;

                                    // The efficiencies are summed over heated zones only, before
                                    // the division below by the count of all zones.
                                    MesecniRezultati[i].etaCls += c.MesecniRezultati[i].etaCls;
                                    MesecniRezultati[i].etaHgn += c.MesecniRezultati[i].etaHgn;
                                }
                            }

                            // The monthly efficiencies are averaged over all zones.
                            MesecniRezultati[i].etaCls = MesecniRezultati[i].etaCls / Cone.Count;
                            // Example: efficiencies of 0.9 and 0.8 in two heated zones, with one
                            // unheated zone, give (0.9 + 0.8) / 3 ≈ 0.567 for the month.
                            MesecniRezultati[i].etaHgn = MesecniRezultati[i].etaHgn / Cone.Count;

                            // The monthly means are summed here so that, after the month loop, the
                            // total can be divided by the number of months.
                            etaCls += MesecniRezultati[i].etaCls;
                            etaHgn += MesecniRezultati[i].etaHgn;

                            // Annual totals are sums of the building's monthly values, and those
                            // are themselves sums over heated zones only.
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
                        }
                    }


                    if (!PoenostavljenIzracun50m2)
                    {
                        // The annual efficiency is the mean of the monthly means.
                        etaCls = etaCls / MesecniRezultati.Count;
                        // Example: twelve months each at 0.6 sum to 7.2, and 7.2 / 12 = 0.6 for
                        // the year.
                        etaHgn = etaHgn / MesecniRezultati.Count;
                    }


                    #endregion
                    #region Kazalniki

                    // An area or volume of zero gives an indicator of 0 instead of dividing by
                    // zero.
                    if (CelotnaZunanjaPovrsina == 0)
                        HtCrtica = 0;
                    else
                        HtCrtica = Htradj / CelotnaZunanjaPovrsina;

                    // FaktorOblike is envelope area divided by gross heated volume. A zero volume
                    // gives 0 here, and the clamp below then raises it to 0.2.
                    if (BrutoOgrevanaProstornina == 0)
                        FaktorOblike = 0;
                    else
                        FaktorOblike = CelotnaZunanjaPovrsina / BrutoOgrevanaProstornina;

                    // Clamps the shape factor to the range 0.2 to 1, which also keeps the 0.04 /
                    // FaktorOblike term in HtCrticaMax finite when the volume is zero. For
                    // example, A = 500 m² and V = 1000 m³ give 0.5, while A = 100 and V = 1000
                    // give 0.1, which is raised to 0.2.
                    FaktorOblike = Math.Min(FaktorOblike, 1);
                    FaktorOblike = Math.Max(FaktorOblike, 0.2);

                    // z is the share of transparent parts in the total envelope area. For example,
                    // 80 m² of transparent parts in 400 m² gives 0.2.
                    if (CelotnaZunanjaPovrsina == 0)
                        z = 0;
                    else
                        z = CelotnaZunanjaPovrsinaOvojProzorniElementi / CelotnaZunanjaPovrsina;
                    // Projects with DatumPGD before the end of 2014 use the first set of
                    // coefficients. Later ones use the second set. HtCrticaMax uses the same
                    // formula in both branches.
                    DateTime dateIzpolnjevalni = new DateTime(2014, 12, 31, 23, 59, 59);
                    // The comparison is strictly less-than against a cutoff that includes the last
                    // second of its day. A DatumPGD exactly equal to dateIzpolnjevalni therefore
                    // falls into the later branch.
                    if (this.DatumPGD < dateIzpolnjevalni) //Mejni datum za novi pravilnik je 31.12.2014
                    {
                        // Example: a mean annual temperature of 10, FaktorOblike 0.5 and z 0.2
                        // give 0.28 + 0.0333 + 0.08 + 0.05 ≈ 0.443.
                        HtCrticaMax = 0.28 + this.PovprecnaLetnaTemperatura / 300 + 0.04 / FaktorOblike + z / 4;
                        
                        QHndAumax = 0;
                        QHndVemax = 0;
                        QCndAumax = 0;

                        QpAumax = 0;

                        // Only residential buildings get area-based limits (QHndAumax, QCndAumax,
                        // QpAumax). Non-residential and public buildings get only the volume-based
                        // QHndVemax. Any other purpose leaves all limits at 0.
                        switch ((TormedexUtils.NamembnostiStavbe)this.NamembnostStavbeID)
                        {
                            case TormedexUtils.NamembnostiStavbe.StanovanjskaStavba:
                                // Example for a residential building with FaktorOblike 0.5 and a
                                // mean temperature of 10: 56 + 30 − 45 = 41 kWh/m²a.
                                QHndAumax = 56.0 + 60 * FaktorOblike - 4.5 * PovprecnaLetnaTemperatura;
                                QCndAumax = 70;

                                // Example with FaktorOblike 0.5 and a mean temperature of 10: 275
                                // + 1.1 × (30 − 44) = 275 − 15.4 = 259.6.
                                QpAumax = 275 + 1.1 * (60 * FaktorOblike - 4.4 * PovprecnaLetnaTemperatura);
                                break;

                            case TormedexUtils.NamembnostiStavbe.NestanovanjskaStavba:
                                // With the same inputs, 0.32 × 41 = 13.12 per m³ and year.
                                QHndVemax = 0.32 * (56.0 + 60 * FaktorOblike - 4.5 * PovprecnaLetnaTemperatura);
                                break;

                            case TormedexUtils.NamembnostiStavbe.JavnaStavba:
                                // With the same inputs, 0.29 × 41 = 11.89, so the factor for this
                                // purpose gives a lower volume limit than the non-residential one.
                                QHndVemax = 0.29 * (56.0 + 60 * FaktorOblike - 4.5 * PovprecnaLetnaTemperatura);
                                break;
                        }
                    }
                    else
                    {
                        //Pravilnik o učinkoviti rabi energije v stavbah (PURES, Uradni list RS, št. 52/10)
                        HtCrticaMax = 0.28 + this.PovprecnaLetnaTemperatura / 300 + 0.04 / FaktorOblike + z / 4;

                        QHndAumax = 0;
                        QHndVemax = 0;
                        QCndAumax = 0;

                        QpAumax = 0;

                        switch ((TormedexUtils.NamembnostiStavbe)this.NamembnostStavbeID)
                        {
                            case TormedexUtils.NamembnostiStavbe.StanovanjskaStavba:
                                // The same example under these coefficients: 45 + 30 − 44 = 31
                                // kWh/m²a.
                                QHndAumax = 45.0 + 60 * FaktorOblike - 4.4 * PovprecnaLetnaTemperatura;
                                // In this branch the residential cooling limit is 50 instead of
                                // 70. QpAumax keeps the same form with a lower constant.
                                QCndAumax = 50;

                                // Example with FaktorOblike 0.5 and a mean temperature of 10: 200
                                // + 1.1 × (30 − 44) = 184.6.
                                QpAumax = 200 + 1.1 * (60 * FaktorOblike - 4.4 * PovprecnaLetnaTemperatura);
                                break;

                            case TormedexUtils.NamembnostiStavbe.NestanovanjskaStavba:
                                // With the same inputs, 0.32 × 31 = 9.92, and the public building
                                // case below gives 0.29 × 31 = 8.99.
                                QHndVemax = 0.32 * (45.0 + 60 * FaktorOblike - 4.4 * PovprecnaLetnaTemperatura);
                                break;

                            case TormedexUtils.NamembnostiStavbe.JavnaStavba:
                                QHndVemax = 0.29 * (45.0 + 60 * FaktorOblike - 4.4 * PovprecnaLetnaTemperatura);
                                break;
                        }
                    }

                    // Energy carrier weighting runs only in the full calculation. In the
                    // simplified calculation Qf, Qp, CO2 and cost stay at the zeros set at the
                    // start of the pass.
                    if (!PoenostavljenIzracun50m2)
                    {
                        //mesecni rezultati
                        EnergentProjekta energentElektrika = EnergentElektrika;
                        // Monthly delivered energy, primary energy, CO2 and cost are built up
                        // system by system. Each amount is added to the element, the month and the
                        // building total together.
                        for (int i = 0; i < MesecniRezultati.Count; i++)
                        {
                            #region 9. ZAHTEVA

                            #region DOVEDENA ENERGIJA ZA HLAJENJE
                            // Months form the outer loop, so every zone's cooling elements are
                            // visited once per month, and the totals grow month by month.
                            foreach (Cona c in Cone)
                            {

                                foreach (DovedenaEnergijaZaHlajenje dhl in c.DovedenaEnergijaZaHlajenje)
                                {
                                    // Delivered energy for cooling is the energy input to cooling
                                    // plus its electricity.
                                    dhl.MesecniRezultati[i].Qf = dhl.MesecniRezultati[i].Qcing + dhl.MesecniRezultati[i].Welektrika;
                                    dhl.Qf += dhl.MesecniRezultati[i].Qf;

                                    MesecniRezultati[i].Qf += dhl.MesecniRezultati[i].Qcing + dhl.MesecniRezultati[i].Welektrika;
                                    this.Qf += dhl.MesecniRezultati[i].Qcing + dhl.MesecniRezultati[i].Welektrika;


                                    // Qcing goes to the cooling delivered energy Qfcskupni and
                                    // Welektrika to auxiliary energy Qfaux. Together the two parts
                                    // equal the element's Qf.
                                    MesecniRezultati[i].Qfcskupni += dhl.MesecniRezultati[i].Qcing;
                                    Qfcskupni += dhl.MesecniRezultati[i].Qcing;

                                    MesecniRezultati[i].Qfaux += dhl.MesecniRezultati[i].Welektrika;
                                    Qfaux += dhl.MesecniRezultati[i].Welektrika;

                                    // The carrier part weights only Qcing. The electricity part
                                    // Welektrika is weighted separately below with the project's
                                    // electricity carrier.
                                    if (dhl.EnergentProjekta != null)
                                    {
                                        // Primary energy = delivered energy × conversion factor.
                                        // For example, 100 kWh × 1.1 = 110 kWh.
                                        dhl.MesecniRezultati[i].Qp = dhl.MesecniRezultati[i].Qcing * dhl.EnergentProjekta.FaktorPretvorbe;
                                        dhl.Qp += dhl.MesecniRezultati[i].Qp;

                                        MesecniRezultati[i].Qp += dhl.MesecniRezultati[i].Qp;
                                        Qp += dhl.MesecniRezultati[i].Qp;


                                        Double kolicinaEnergenta = 0;
                                        // Fuel quantity = energy × KurilnaVrednostNaEnoto. When
                                        // that value is zero, the quantity stays 0, so CO2 and
                                        // cost derived from it are 0, while primary energy is
                                        // still counted.
                                        if (dhl.EnergentProjekta.KurilnaVrednostNaEnoto != 0)
                                        {
                                            kolicinaEnergenta = dhl.MesecniRezultati[i].Qcing * dhl.EnergentProjekta.KurilnaVrednostNaEnoto;
                                        }
                                        // The same quantity is added to the element's month, the
                                        // element's year and the carrier's annual total, so the
                                        // three stay consistent for this element.
                                        dhl.MesecniRezultati[i].KolicinaEnergenta += kolicinaEnergenta;
                                        dhl.KolicinaEnergenta += kolicinaEnergenta;
                                        dhl.EnergentProjekta.KolicinaEnergentaLetno += kolicinaEnergenta;

                                        // Emissions and cost both come from the fuel quantity. For
                                        // example, a quantity of 50 at 0.2 per unit gives 10.
                                        dhl.MesecniRezultati[i].EmisijeCO2 = kolicinaEnergenta * dhl.EnergentProjekta.EmisijaCO2NaEnoto;
                                        dhl.EmisijeCO2 += kolicinaEnergenta * dhl.EnergentProjekta.EmisijaCO2NaEnoto;
                                        dhl.EnergentProjekta.EmisijaCO2Letno += kolicinaEnergenta * dhl.EnergentProjekta.EmisijaCO2NaEnoto;

                                        MesecniRezultati[i].EmisijeCO2 += kolicinaEnergenta * dhl.EnergentProjekta.EmisijaCO2NaEnoto;
                                        EmisijeCO2 += kolicinaEnergenta * dhl.EnergentProjekta.EmisijaCO2NaEnoto;
                                        // The carrier part of cooling counts as cooling CO2
                                        // (EmisijeCO2C). The electricity part below counts as
                                        // electric CO2 (EmisijeCO2E).
                                        MesecniRezultati[i].EmisijeCO2C += kolicinaEnergenta * dhl.EnergentProjekta.EmisijaCO2NaEnoto;
                                        EmisijeCO2C += kolicinaEnergenta * dhl.EnergentProjekta.EmisijaCO2NaEnoto;

                                        // Cost is quantity × CenaNaEnoto. For example, 50 units at
                                        // 0.1 per unit cost 5, added to the carrier, the element
                                        // and the building.
                                        dhl.EnergentProjekta.StrosekLetno += kolicinaEnergenta * dhl.EnergentProjekta.CenaNaEnoto;
                                        dhl.MesecniRezultati[i].CenaEnergenta += kolicinaEnergenta * dhl.EnergentProjekta.CenaNaEnoto;
                                        dhl.CenaEnergenta += kolicinaEnergenta * dhl.EnergentProjekta.CenaNaEnoto;
                                        MesecniRezultati[i].CenaEnergentov += kolicinaEnergenta * dhl.EnergentProjekta.CenaNaEnoto;
                                        CenaEnergentov += kolicinaEnergenta * dhl.EnergentProjekta.CenaNaEnoto;
                                    }
                                    // The electricity parts are counted only when the project has
                                    // an electricity energy carrier. Otherwise they add to Qf but
                                    // not to Qp, CO2 or cost.
                                    if (energentElektrika != null)
                                    {
                                        // Example: Welektrika 20 with FaktorPretvorbe 2.5 adds 50
                                        // to the element's monthly and annual Qp and to the
                                        // building's monthly and annual Qp.
                                        dhl.MesecniRezultati[i].Qp += dhl.MesecniRezultati[i].Welektrika * energentElektrika.FaktorPretvorbe;
                                        dhl.Qp+=dhl.MesecniRezultati[i].Welektrika * energentElektrika.FaktorPretvorbe;

                                        MesecniRezultati[i].Qp += dhl.MesecniRezultati[i].Welektrika * energentElektrika.FaktorPretvorbe;
                                        Qp += dhl.MesecniRezultati[i].Welektrika * energentElektrika.FaktorPretvorbe;


                                        Double kolicinaEnergenta = 0;
                                        if (energentElektrika.KurilnaVrednostNaEnoto != 0)
                                        {
                                            kolicinaEnergenta = dhl.MesecniRezultati[i].Welektrika * energentElektrika.KurilnaVrednostNaEnoto;
                                        }
                                        // Only the carrier's annual quantity receives the
                                        // electricity quantity. The element's own
                                        // KolicinaEnergenta counts only its carrier fuel.
                                        energentElektrika.KolicinaEnergentaLetno += kolicinaEnergenta;
                                        dhl.MesecniRezultati[i].EmisijeCO2 += kolicinaEnergenta * energentElektrika.EmisijaCO2NaEnoto;

                                        MesecniRezultati[i].EmisijeCO2 += kolicinaEnergenta * energentElektrika.EmisijaCO2NaEnoto;
                                        EmisijeCO2 += kolicinaEnergenta * energentElektrika.EmisijaCO2NaEnoto;
                                        energentElektrika.EmisijaCO2Letno += kolicinaEnergenta * energentElektrika.EmisijaCO2NaEnoto;

                                        MesecniRezultati[i].EmisijeCO2E += kolicinaEnergenta * energentElektrika.EmisijaCO2NaEnoto;
                                        EmisijeCO2E += kolicinaEnergenta * energentElektrika.EmisijaCO2NaEnoto;
                                        dhl.EmisijeCO2 += kolicinaEnergenta * energentElektrika.EmisijaCO2NaEnoto;

                                        energentElektrika.StrosekLetno += kolicinaEnergenta * energentElektrika.CenaNaEnoto;
                                        dhl.MesecniRezultati[i].CenaEnergenta += kolicinaEnergenta * energentElektrika.CenaNaEnoto;
                                        dhl.CenaEnergenta += kolicinaEnergenta * energentElektrika.CenaNaEnoto;
                                        MesecniRezultati[i].CenaEnergentov += kolicinaEnergenta * energentElektrika.CenaNaEnoto;
                                        CenaEnergentov += kolicinaEnergenta * energentElektrika.CenaNaEnoto;

                                    }
                                }
                            }
                            #endregion

                            #region 23. OSTALE ELEKTRIČNE TROŠILA
                            foreach (Cona c in Cone)
                            {

                                foreach (Telnolio.ProjektObjects.ConaObjects.HVACSistem hvac in c.HVACSistemi)
                                {
                                    // Delivered energy for HVAC is heating output plus cooling
                                    // output plus humidification plus electricity. All of it is
                                    // weighted with the electricity factors below.
                                    hvac.MesecniRezultati[i].Qf = hvac.MesecniRezultati[i].QhZvezdicaoutg + hvac.MesecniRezultati[i].QcZvezdicaoutg + hvac.MesecniRezultati[i].QstZvezdicaf + hvac.MesecniRezultati[i].Welektrika;
                                    hvac.Qf += hvac.MesecniRezultati[i].Qf;

                                    // The HVAC parts are split: QhZvezdicaoutg goes to heating,
                                    // QcZvezdicaoutg to cooling, QstZvezdicaf to Qfst, Wv to QfV,
                                    // and Welektrika minus Wv to Qfaux. These parts add up exactly
                                    // to the element's Qf.
                                    MesecniRezultati[i].Qfhskupni += hvac.MesecniRezultati[i].QhZvezdicaoutg;
                                    Qfhskupni += hvac.MesecniRezultati[i].QhZvezdicaoutg;

                                    MesecniRezultati[i].Qfcskupni += hvac.MesecniRezultati[i].QcZvezdicaoutg;
                                    Qfcskupni += hvac.MesecniRezultati[i].QcZvezdicaoutg;

                                    // Example: with Welektrika 30 and Wv 12, QfV gets 12 here and
                                    // Qfaux gets 18 below.
                                    MesecniRezultati[i].QfV += hvac.MesecniRezultati[i].Wv;
                                    QfV += hvac.MesecniRezultati[i].Wv;

                                    MesecniRezultati[i].Qfst += hvac.MesecniRezultati[i].QstZvezdicaf;
                                    Qfst += hvac.MesecniRezultati[i].QstZvezdicaf;

                                    // Fan energy Wv is reported separately as QfV, so it is taken
                                    // out of the auxiliary share.
                                    MesecniRezultati[i].Qfaux += hvac.MesecniRezultati[i].Welektrika - hvac.MesecniRezultati[i].Wv;
                                    Qfaux += hvac.MesecniRezultati[i].Welektrika - hvac.MesecniRezultati[i].Wv;

                                    MesecniRezultati[i].Qf += hvac.MesecniRezultati[i].Qf;
                                    this.Qf += hvac.MesecniRezultati[i].Qf;

                                    if (energentElektrika != null)
                                    {
                                        // The whole HVAC Qf, heating and cooling outputs included,
                                        // is multiplied by the electricity factor. For example, Qf
                                        // 100 with factor 2.5 adds 250.
                                        hvac.MesecniRezultati[i].Qp += hvac.MesecniRezultati[i].Qf * energentElektrika.FaktorPretvorbe;
                                        hvac.Qp += hvac.MesecniRezultati[i].Qf * energentElektrika.FaktorPretvorbe;

                                        MesecniRezultati[i].Qp += hvac.MesecniRezultati[i].Qf * energentElektrika.FaktorPretvorbe;
                                        Qp += hvac.MesecniRezultati[i].Qf * energentElektrika.FaktorPretvorbe;


                                        Double kolicinaEnergenta = 0;
                                        if (energentElektrika.KurilnaVrednostNaEnoto != 0)
                                        {
                                            kolicinaEnergenta = hvac.MesecniRezultati[i].Qf * energentElektrika.KurilnaVrednostNaEnoto;
                                        }
                                        energentElektrika.KolicinaEnergentaLetno += kolicinaEnergenta;

                                        // HVAC elements get no CO2 or cost of their own in this
                                        // block. Only the building and carrier totals grow.
                                        MesecniRezultati[i].EmisijeCO2 += kolicinaEnergenta * energentElektrika.EmisijaCO2NaEnoto;
                                        EmisijeCO2 += kolicinaEnergenta * energentElektrika.EmisijaCO2NaEnoto;
                                        energentElektrika.EmisijaCO2Letno += kolicinaEnergenta * energentElektrika.EmisijaCO2NaEnoto;

                                        // The split by heating, cooling and electric use
                                        // multiplies directly by KurilnaVrednostNaEnoto instead of
                                        // using the guarded quantity.
                                        MesecniRezultati[i].EmisijeCO2H += (hvac.MesecniRezultati[i].QhZvezdicaoutg * energentElektrika.KurilnaVrednostNaEnoto * energentElektrika.EmisijaCO2NaEnoto);
                                        EmisijeCO2H += (hvac.MesecniRezultati[i].QhZvezdicaoutg * energentElektrika.KurilnaVrednostNaEnoto * energentElektrika.EmisijaCO2NaEnoto);

                                        MesecniRezultati[i].EmisijeCO2C += (hvac.MesecniRezultati[i].QcZvezdicaoutg * energentElektrika.KurilnaVrednostNaEnoto * energentElektrika.EmisijaCO2NaEnoto);
                                        EmisijeCO2C += (hvac.MesecniRezultati[i].QcZvezdicaoutg * energentElektrika.KurilnaVrednostNaEnoto * energentElektrika.EmisijaCO2NaEnoto);

                                        // Example: QstZvezdicaf 5 and Welektrika 20 with
                                        // KurilnaVrednostNaEnoto 1 and EmisijaCO2NaEnoto 0.5 add
                                        // (5 + 20) × 1 × 0.5 = 12.5 to EmisijeCO2E.
                                        MesecniRezultati[i].EmisijeCO2E += ((hvac.MesecniRezultati[i].QstZvezdicaf + hvac.MesecniRezultati[i].Welektrika) * energentElektrika.KurilnaVrednostNaEnoto * energentElektrika.EmisijaCO2NaEnoto);
                                        EmisijeCO2E += ((hvac.MesecniRezultati[i].QstZvezdicaf + hvac.MesecniRezultati[i].Welektrika) * energentElektrika.KurilnaVrednostNaEnoto * energentElektrika.EmisijaCO2NaEnoto);


                                        // Cost uses the guarded quantity, so it is 0 when
                                        // KurilnaVrednostNaEnoto is 0, even though the split CO2
                                        // lines above multiply directly.
                                        energentElektrika.StrosekLetno += kolicinaEnergenta * energentElektrika.CenaNaEnoto;
                                        MesecniRezultati[i].CenaEnergentov += kolicinaEnergenta * energentElektrika.CenaNaEnoto;
                                        CenaEnergentov += kolicinaEnergenta * energentElektrika.CenaNaEnoto;
                                    }
                                }

                                // Emitter subsystems contribute only their Welektrika. It is added
                                // to Qf and weighted with electricity, but, unlike distribution,
                                // it is not added to Qfaux.
                                foreach (PodsistemOgrevala podo in c.PodsistemOgrevala)
                                {
                                    MesecniRezultati[i].Qf += podo.MesecniRezultati[i].Welektrika;
                                    Qf += podo.MesecniRezultati[i].Welektrika;

                                    if (energentElektrika != null)
                                    {
                                        MesecniRezultati[i].Qp += podo.MesecniRezultati[i].Welektrika * energentElektrika.FaktorPretvorbe;
                                        Qp += podo.MesecniRezultati[i].Welektrika * energentElektrika.FaktorPretvorbe;
                                        Double kolicinaEnergenta = 0;
                                        if (energentElektrika.KurilnaVrednostNaEnoto != 0)
                                        {
                                            kolicinaEnergenta = podo.MesecniRezultati[i].Welektrika * energentElektrika.KurilnaVrednostNaEnoto;
                                        }
                                        energentElektrika.KolicinaEnergentaLetno += kolicinaEnergenta;

                                        MesecniRezultati[i].EmisijeCO2 += kolicinaEnergenta * energentElektrika.EmisijaCO2NaEnoto;
                                        EmisijeCO2 += kolicinaEnergenta * energentElektrika.EmisijaCO2NaEnoto;
                                        MesecniRezultati[i].EmisijeCO2E += kolicinaEnergenta * energentElektrika.EmisijaCO2NaEnoto;
                                        EmisijeCO2E += kolicinaEnergenta * energentElektrika.EmisijaCO2NaEnoto;
                                        energentElektrika.EmisijaCO2Letno += kolicinaEnergenta * energentElektrika.EmisijaCO2NaEnoto;

                                        energentElektrika.StrosekLetno += kolicinaEnergenta * energentElektrika.CenaNaEnoto;
                                        MesecniRezultati[i].CenaEnergentov += kolicinaEnergenta * energentElektrika.CenaNaEnoto;
                                        CenaEnergentov += kolicinaEnergenta * energentElektrika.CenaNaEnoto;
                                    }
                                }





                                // Lighting electricity Wlight counts both as lighting energy Qfl
                                // and in Qf. Later in the same month, the PV credit reduces Qfl
                                // first.
                                foreach (RazsvetljavaMetodaA ra in c.RazsvetljavaMetodaA)
                                {
                                    MesecniRezultati[i].Qfl += ra.MesecniRezultati[i].Wlight;
                                    Qfl += ra.MesecniRezultati[i].Wlight;
                                    MesecniRezultati[i].Qf += ra.MesecniRezultati[i].Wlight;
                                    Qf += ra.MesecniRezultati[i].Wlight;

                                    if (energentElektrika != null)
                                    {
                                        MesecniRezultati[i].Qp += ra.MesecniRezultati[i].Wlight * energentElektrika.FaktorPretvorbe;
                                        Qp += ra.MesecniRezultati[i].Wlight * energentElektrika.FaktorPretvorbe;

                                        Double kolicinaEnergenta = 0;
                                        if (energentElektrika.KurilnaVrednostNaEnoto != 0)
                                        {
                                            kolicinaEnergenta = ra.MesecniRezultati[i].Wlight * energentElektrika.KurilnaVrednostNaEnoto;
                                        }
                                        energentElektrika.KolicinaEnergentaLetno += kolicinaEnergenta;

                                        MesecniRezultati[i].EmisijeCO2 += kolicinaEnergenta * energentElektrika.EmisijaCO2NaEnoto;
                                        EmisijeCO2 += kolicinaEnergenta * energentElektrika.EmisijaCO2NaEnoto;
                                        MesecniRezultati[i].EmisijeCO2E += kolicinaEnergenta * energentElektrika.EmisijaCO2NaEnoto;
                                        EmisijeCO2E += kolicinaEnergenta * energentElektrika.EmisijaCO2NaEnoto;
                                        energentElektrika.EmisijaCO2Letno += kolicinaEnergenta * energentElektrika.EmisijaCO2NaEnoto;

                                        energentElektrika.StrosekLetno += kolicinaEnergenta * energentElektrika.CenaNaEnoto;
                                        MesecniRezultati[i].CenaEnergentov += kolicinaEnergenta * energentElektrika.CenaNaEnoto;
                                        CenaEnergentov += kolicinaEnergenta * energentElektrika.CenaNaEnoto;
                                    }
                                }
                                // Method B lighting is handled exactly like method A. When both
                                // lists hold entries, both are added.
                                foreach (RazsvetljavaMetodaB rb in c.RazsvetljaveMetodaB)
                                {
                                    MesecniRezultati[i].Qfl += rb.MesecniRezultati[i].Wlight;
                                    Qfl += rb.MesecniRezultati[i].Wlight;
                                    MesecniRezultati[i].Qf += rb.MesecniRezultati[i].Wlight;
                                    Qf += rb.MesecniRezultati[i].Wlight;

                                    if (energentElektrika != null)
                                    {
                                        MesecniRezultati[i].Qp += rb.MesecniRezultati[i].Wlight * energentElektrika.FaktorPretvorbe;
                                        Qp += rb.MesecniRezultati[i].Wlight * energentElektrika.FaktorPretvorbe;


                                        Double kolicinaEnergenta = 0;
                                        if (energentElektrika.KurilnaVrednostNaEnoto != 0)
                                        {
                                            kolicinaEnergenta = rb.MesecniRezultati[i].Wlight * energentElektrika.KurilnaVrednostNaEnoto;
                                        }
                                        energentElektrika.KolicinaEnergentaLetno += kolicinaEnergenta;

                                        MesecniRezultati[i].EmisijeCO2 += kolicinaEnergenta * energentElektrika.EmisijaCO2NaEnoto;
                                        EmisijeCO2 += kolicinaEnergenta * energentElektrika.EmisijaCO2NaEnoto;
                                        MesecniRezultati[i].EmisijeCO2E += kolicinaEnergenta * energentElektrika.EmisijaCO2NaEnoto;
                                        EmisijeCO2E += kolicinaEnergenta * energentElektrika.EmisijaCO2NaEnoto;
                                        energentElektrika.EmisijaCO2Letno += kolicinaEnergenta * energentElektrika.EmisijaCO2NaEnoto;

                                        energentElektrika.StrosekLetno += kolicinaEnergenta * energentElektrika.CenaNaEnoto;
                                        MesecniRezultati[i].CenaEnergentov += kolicinaEnergenta * energentElektrika.CenaNaEnoto;
                                        CenaEnergentov += kolicinaEnergenta * energentElektrika.CenaNaEnoto;
                                    }
                                }
                            }
                            #endregion

                            #region 21.1. PODSISTEMI RAZVODA 13,790

                            // Boiler subsystems belong to the project, not to a zone, so this loop
                            // runs once per month outside the zone loop.
                            foreach (PodsistemKurilnaNaprava pk in PodsistemiKurilnaNaprava)
                            {
                                // Heat from the boiler for space heating is output plus losses
                                // minus recovered heat, never below zero. For example, 120 + 10 −
                                // 5 − 30 = 95.
                                double Qethnd = Math.Max(pk.MesecniRezultati[i].Qhoutg + pk.MesecniRezultati[i].Qhgl -
                                    pk.MesecniRezultati[i].Qrhhg - pk.MesecniRezultati[i].Qhsrhh, 0);
                                // The hot water output is clamped at zero, so a negative Qwoutg
                                // adds nothing to Qfw.
                                double Qetwnd = Math.Max(pk.MesecniRezultati[i].Qwoutg, 0);
                                // Qethnd goes to heating and Qetwnd to hot water. These split
                                // totals do not enter Qf, which takes the subsystem's own Qf
                                // below.
                                MesecniRezultati[i].Qfhskupni += Qethnd;
                                Qfhskupni += Qethnd;
                                MesecniRezultati[i].Qfaux += pk.MesecniRezultati[i].Welektrika;
                                Qfaux += pk.MesecniRezultati[i].Welektrika;
                                MesecniRezultati[i].Qfw += Qetwnd;
                                Qfw += Qetwnd;
                                // The boiler's own delivered energy and its electricity both count
                                // toward Qf. They are weighted separately: electricity with the
                                // electricity carrier, fuel with the boiler's energy carrier.
                                MesecniRezultati[i].Qf += pk.MesecniRezultati[i].Qf + pk.MesecniRezultati[i].Welektrika;
                                Qf += pk.MesecniRezultati[i].Qf + pk.MesecniRezultati[i].Welektrika;
                                if (energentElektrika != null)
                                {
                                    pk.MesecniRezultati[i].Qp += pk.MesecniRezultati[i].Welektrika * energentElektrika.FaktorPretvorbe;
                                    pk.Qp += pk.MesecniRezultati[i].Welektrika * energentElektrika.FaktorPretvorbe;

                                    MesecniRezultati[i].Qp += pk.MesecniRezultati[i].Welektrika * energentElektrika.FaktorPretvorbe;
                                    Qp += pk.MesecniRezultati[i].Welektrika * energentElektrika.FaktorPretvorbe;


                                    Double kolicinaEnergenta = 0;
                                    if (energentElektrika.KurilnaVrednostNaEnoto != 0)
                                    {
                                        kolicinaEnergenta = pk.MesecniRezultati[i].Welektrika * energentElektrika.KurilnaVrednostNaEnoto;
                                    }
                                    energentElektrika.KolicinaEnergentaLetno += kolicinaEnergenta;

                                    pk.MesecniRezultati[i].EmisijeCO2 += kolicinaEnergenta * energentElektrika.EmisijaCO2NaEnoto;
                                    pk.EmisijeCO2 += kolicinaEnergenta * energentElektrika.EmisijaCO2NaEnoto;
                                    energentElektrika.EmisijaCO2Letno += kolicinaEnergenta * energentElektrika.EmisijaCO2NaEnoto;

                                    MesecniRezultati[i].EmisijeCO2 += kolicinaEnergenta * energentElektrika.EmisijaCO2NaEnoto;
                                    EmisijeCO2 += kolicinaEnergenta * energentElektrika.EmisijaCO2NaEnoto;
                                    MesecniRezultati[i].EmisijeCO2E += kolicinaEnergenta * energentElektrika.EmisijaCO2NaEnoto;
                                    EmisijeCO2E += kolicinaEnergenta * energentElektrika.EmisijaCO2NaEnoto;

                                    energentElektrika.StrosekLetno += kolicinaEnergenta * energentElektrika.CenaNaEnoto;
                                    pk.MesecniRezultati[i].CenaEnergenta += kolicinaEnergenta * energentElektrika.CenaNaEnoto;
                                    pk.CenaEnergenta += kolicinaEnergenta * energentElektrika.CenaNaEnoto;
                                    MesecniRezultati[i].CenaEnergentov += kolicinaEnergenta * energentElektrika.CenaNaEnoto;
                                    CenaEnergentov += kolicinaEnergenta * energentElektrika.CenaNaEnoto;
                                }
                                // Fuel for the boiler is counted only when its boiler has an
                                // energy carrier. Otherwise the fuel adds to Qf but not to Qp, CO2
                                // or cost.
                                if (pk.Kotel.EnergentProjekta != null)
                                {
                                    // Example: a subsystem Qf of 200 with FaktorPretvorbe 1.1 adds
                                    // 220 to the subsystem's Qp and to the building's Qp.
                                    pk.MesecniRezultati[i].Qp += pk.MesecniRezultati[i].Qf * pk.Kotel.EnergentProjekta.FaktorPretvorbe;
                                    pk.Qp += pk.MesecniRezultati[i].Qf * pk.Kotel.EnergentProjekta.FaktorPretvorbe;

                                    MesecniRezultati[i].Qp += pk.MesecniRezultati[i].Qf * pk.Kotel.EnergentProjekta.FaktorPretvorbe;
                                    Qp += pk.MesecniRezultati[i].Qf * pk.Kotel.EnergentProjekta.FaktorPretvorbe;

                                    Double kolicinaEnergenta = 0;
                                    if (pk.Kotel.EnergentProjekta.KurilnaVrednostNaEnoto != 0)
                                    {
                                        // The fuel quantity comes from the subsystem's Qf, not
                                        // from Qethnd. For example, Qf 200 with
                                        // KurilnaVrednostNaEnoto 0.1 gives 20 units.
                                        kolicinaEnergenta = pk.MesecniRezultati[i].Qf * pk.Kotel.EnergentProjekta.KurilnaVrednostNaEnoto;
                                    }
                                    pk.MesecniRezultati[i].KolicinaEnergenta += kolicinaEnergenta;
                                    pk.KolicinaEnergenta += kolicinaEnergenta;
                                    pk.Kotel.EnergentProjekta.KolicinaEnergentaLetno += kolicinaEnergenta;

                                    pk.MesecniRezultati[i].EmisijeCO2 = kolicinaEnergenta * pk.Kotel.EnergentProjekta.EmisijaCO2NaEnoto;
                                    pk.EmisijeCO2 += kolicinaEnergenta * pk.Kotel.EnergentProjekta.EmisijaCO2NaEnoto;
                                    pk.Kotel.EnergentProjekta.EmisijaCO2Letno += kolicinaEnergenta * pk.Kotel.EnergentProjekta.EmisijaCO2NaEnoto;

                                    MesecniRezultati[i].EmisijeCO2 += kolicinaEnergenta * pk.Kotel.EnergentProjekta.EmisijaCO2NaEnoto;
                                    EmisijeCO2 += kolicinaEnergenta * pk.Kotel.EnergentProjekta.EmisijaCO2NaEnoto;
                                    // All boiler fuel CO2 counts as heating CO2 (EmisijeCO2H),
                                    // including the share of output that went to hot water.
                                    MesecniRezultati[i].EmisijeCO2H += kolicinaEnergenta * pk.Kotel.EnergentProjekta.EmisijaCO2NaEnoto;
                                    EmisijeCO2H += kolicinaEnergenta * pk.Kotel.EnergentProjekta.EmisijaCO2NaEnoto;

                                    pk.Kotel.EnergentProjekta.StrosekLetno += kolicinaEnergenta * pk.Kotel.EnergentProjekta.CenaNaEnoto;
                                    pk.MesecniRezultati[i].CenaEnergenta += kolicinaEnergenta * pk.Kotel.EnergentProjekta.CenaNaEnoto;
                                    pk.CenaEnergenta += kolicinaEnergenta * pk.Kotel.EnergentProjekta.CenaNaEnoto;
                                    MesecniRezultati[i].CenaEnergentov += kolicinaEnergenta * pk.Kotel.EnergentProjekta.CenaNaEnoto;
                                    CenaEnergentov += kolicinaEnergenta * pk.Kotel.EnergentProjekta.CenaNaEnoto;
                                }
                            }
                            foreach (PodsistemRazvodOgrevalnegaSistema prs in PodsistemiRazvodOgrevalnegaSistema)
                            {
                                // Distribution electricity counts as auxiliary energy and as the
                                // subsystem's whole Qf.
                                MesecniRezultati[i].Qfaux += prs.MesecniRezultati[i].Welektrika;
                                Qfaux += prs.MesecniRezultati[i].Welektrika;

                                // The distribution subsystem's delivered energy is its electricity
                                // only.
                                prs.MesecniRezultati[i].Qf = prs.MesecniRezultati[i].Welektrika;
                                prs.Qf += prs.MesecniRezultati[i].Qf;

                                MesecniRezultati[i].Qf += prs.MesecniRezultati[i].Welektrika;
                                Qf += prs.MesecniRezultati[i].Welektrika;
                                if (energentElektrika != null)
                                {
                                    // The distribution subsystem gets no Qp, CO2 or cost on its
                                    // own element here. Only the building and carrier totals grow.
                                    MesecniRezultati[i].Qp += prs.MesecniRezultati[i].Welektrika * energentElektrika.FaktorPretvorbe;
                                    Qp += prs.MesecniRezultati[i].Welektrika * energentElektrika.FaktorPretvorbe;

                                    Double kolicinaEnergenta = 0;
                                    if (energentElektrika.KurilnaVrednostNaEnoto != 0)
                                    {
                                        kolicinaEnergenta = prs.MesecniRezultati[i].Welektrika * energentElektrika.KurilnaVrednostNaEnoto;
                                    }
                                    energentElektrika.KolicinaEnergentaLetno += kolicinaEnergenta;

                                    MesecniRezultati[i].EmisijeCO2 += kolicinaEnergenta * energentElektrika.EmisijaCO2NaEnoto;
                                    EmisijeCO2 += kolicinaEnergenta * energentElektrika.EmisijaCO2NaEnoto;
                                    energentElektrika.EmisijaCO2Letno += kolicinaEnergenta * energentElektrika.EmisijaCO2NaEnoto;

                                    MesecniRezultati[i].EmisijeCO2E += kolicinaEnergenta * energentElektrika.EmisijaCO2NaEnoto;
                                    EmisijeCO2E += kolicinaEnergenta * energentElektrika.EmisijaCO2NaEnoto;

                                    energentElektrika.StrosekLetno += kolicinaEnergenta * energentElektrika.CenaNaEnoto;
                                    MesecniRezultati[i].CenaEnergentov += kolicinaEnergenta * energentElektrika.CenaNaEnoto;
                                    CenaEnergentov += kolicinaEnergenta * energentElektrika.CenaNaEnoto;
                                }
                            }
                            #endregion

                            #region 21.2. SISTEMI PRIPRAVE SANITARNE VODE
                            // Hot water systems add only their Welektrika to the building's Qf and
                            // Qfaux. The element's own Qf, computed below, is not added to the
                            // building total.
                            foreach (SistemZaPripravoTopleVode sptv in this.SistemZaPripravoTopleVode)
                            {
                                MesecniRezultati[i].Qfaux += sptv.MesecniRezultati[i].Welektrika;
                                Qfaux += sptv.MesecniRezultati[i].Welektrika;

                                MesecniRezultati[i].Qf += sptv.MesecniRezultati[i].Welektrika;
                                Qf += sptv.MesecniRezultati[i].Welektrika;

                                // Delivered energy for hot water is output plus losses minus
                                // recovered heat plus electricity, never below zero.
                                sptv.MesecniRezultati[i].Qf = Math.Max(sptv.MesecniRezultati[i].Qwoutg + sptv.MesecniRezultati[i].Qwgl - sptv.MesecniRezultati[i].Qwreg + sptv.MesecniRezultati[i].Welektrika, 0);
                                // Example: Qwoutg 80, Qwgl 10, Qwreg 5 and Welektrika 3 give 80 +
                                // 10 − 5 + 3 = 88.
                                sptv.Qf += sptv.MesecniRezultati[i].Qf;

                                if (energentElektrika != null)
                                {
                                    sptv.MesecniRezultati[i].Qp += sptv.MesecniRezultati[i].Welektrika * energentElektrika.FaktorPretvorbe;
                                    sptv.Qp += sptv.MesecniRezultati[i].Welektrika * energentElektrika.FaktorPretvorbe;

                                    MesecniRezultati[i].Qp += sptv.MesecniRezultati[i].Welektrika * energentElektrika.FaktorPretvorbe;
                                    Qp += sptv.MesecniRezultati[i].Welektrika * energentElektrika.FaktorPretvorbe;

                                    Double kolicinaEnergenta = 0;
                                    if (energentElektrika.KurilnaVrednostNaEnoto != 0)
                                    {
                                        kolicinaEnergenta = sptv.MesecniRezultati[i].Welektrika * energentElektrika.KurilnaVrednostNaEnoto;
                                    }
                                    energentElektrika.KolicinaEnergentaLetno += kolicinaEnergenta;

                                    sptv.MesecniRezultati[i].EmisijeCO2 += kolicinaEnergenta * energentElektrika.EmisijaCO2NaEnoto;
                                    sptv.EmisijeCO2 += kolicinaEnergenta * energentElektrika.EmisijaCO2NaEnoto;
                                    energentElektrika.EmisijaCO2Letno += kolicinaEnergenta * energentElektrika.EmisijaCO2NaEnoto;

                                    MesecniRezultati[i].EmisijeCO2 += kolicinaEnergenta * energentElektrika.EmisijaCO2NaEnoto;
                                    EmisijeCO2 += kolicinaEnergenta * energentElektrika.EmisijaCO2NaEnoto;
                                    MesecniRezultati[i].EmisijeCO2E += kolicinaEnergenta * energentElektrika.EmisijaCO2NaEnoto;
                                    EmisijeCO2E += kolicinaEnergenta * energentElektrika.EmisijaCO2NaEnoto;
                                    energentElektrika.StrosekLetno += kolicinaEnergenta * energentElektrika.CenaNaEnoto;
                                    sptv.MesecniRezultati[i].CenaEnergenta += kolicinaEnergenta * energentElektrika.CenaNaEnoto;
                                    sptv.CenaEnergenta += kolicinaEnergenta * energentElektrika.CenaNaEnoto;
                                    MesecniRezultati[i].CenaEnergentov += kolicinaEnergenta * energentElektrika.CenaNaEnoto;
                                    CenaEnergentov += kolicinaEnergenta * energentElektrika.CenaNaEnoto;
                                }
                            }
                            #endregion

                            #region DALJINSKO OGREVANJE
                            // District heating adds its full QfDO to QfDO and Qf. Its QfDOh and
                            // QfDOl go to heating, and its QfDOw goes to hot water.
                            foreach (DaljinskoOgrevanje daljOgr in this.DaljinskoOgrevanje)
                            {
                                MesecniRezultati[i].QfDO += daljOgr.MesecniRezultati[i].QfDO;
                                QfDO += daljOgr.MesecniRezultati[i].QfDO;
                                MesecniRezultati[i].Qfhskupni += daljOgr.MesecniRezultati[i].QfDOh + daljOgr.MesecniRezultati[i].QfDOl;
                                Qfhskupni += daljOgr.MesecniRezultati[i].QfDOh + daljOgr.MesecniRezultati[i].QfDOl;
                                MesecniRezultati[i].Qfw += daljOgr.MesecniRezultati[i].QfDOw;
                                Qfw += daljOgr.MesecniRezultati[i].QfDOw;
                                MesecniRezultati[i].Qf += daljOgr.MesecniRezultati[i].QfDO;
                                Qf += daljOgr.MesecniRezultati[i].QfDO;

                                // District heating adds to Qp, CO2 and cost only when the project
                                // has a district heating energy carrier.
                                if (this.EnergentDaljinskoOgrevanje != null)
                                {
                                    MesecniRezultati[i].Qp += daljOgr.MesecniRezultati[i].QfDO * EnergentDaljinskoOgrevanje.FaktorPretvorbe;
                                    Qp += daljOgr.MesecniRezultati[i].QfDO * EnergentDaljinskoOgrevanje.FaktorPretvorbe;
                                    // CO2 here is QfDO × KurilnaVrednostNaEnoto ×
                                    // EmisijaCO2NaEnoto, while the carrier's annual totals below
                                    // use the guarded quantity. With a non-zero
                                    // KurilnaVrednostNaEnoto both give the same number.
                                    MesecniRezultati[i].EmisijeCO2 += daljOgr.MesecniRezultati[i].QfDO * EnergentDaljinskoOgrevanje.KurilnaVrednostNaEnoto * EnergentDaljinskoOgrevanje.EmisijaCO2NaEnoto;
                                    EmisijeCO2 += daljOgr.MesecniRezultati[i].QfDO * EnergentDaljinskoOgrevanje.KurilnaVrednostNaEnoto * EnergentDaljinskoOgrevanje.EmisijaCO2NaEnoto;
                                    // Only the heating part QfDOh counts as heating CO2. QfDOl and
                                    // QfDOw add to the total CO2 through QfDO but to no split.
                                    MesecniRezultati[i].EmisijeCO2H += daljOgr.MesecniRezultati[i].QfDOh * EnergentDaljinskoOgrevanje.KurilnaVrednostNaEnoto * EnergentDaljinskoOgrevanje.EmisijaCO2NaEnoto;
                                    EmisijeCO2H += daljOgr.MesecniRezultati[i].QfDOh * EnergentDaljinskoOgrevanje.KurilnaVrednostNaEnoto * EnergentDaljinskoOgrevanje.EmisijaCO2NaEnoto;

                                    Double kolicinaEnergenta = 0;
                                    if (EnergentDaljinskoOgrevanje.KurilnaVrednostNaEnoto != 0)
                                    {
                                        kolicinaEnergenta = daljOgr.MesecniRezultati[i].QfDO * EnergentDaljinskoOgrevanje.KurilnaVrednostNaEnoto;
                                    }
                                    EnergentDaljinskoOgrevanje.KolicinaEnergentaLetno += kolicinaEnergenta;
                                    EnergentDaljinskoOgrevanje.EmisijaCO2Letno += kolicinaEnergenta * EnergentDaljinskoOgrevanje.EmisijaCO2NaEnoto;
                                    // For district heating, only the carrier's StrosekLetno grows.
                                    // The building's CenaEnergentov and the monthly cost are not
                                    // added to here.
                                    EnergentDaljinskoOgrevanje.StrosekLetno += kolicinaEnergenta * EnergentDaljinskoOgrevanje.CenaNaEnoto;
                                }
                            }
                            #endregion

                            #region 21.3 SolarniSistem
                            // The solar thermal system adds to delivered energy only. No primary
                            // energy, CO2 or cost is added for it.
                            foreach (SolarniToplotniSistem stsg in this.SolarniToplotniSistem)
                            {
                                MesecniRezultati[i].Qfhskupni += stsg.MesecniRezultati[i].Qouthsol;
                                Qfhskupni += stsg.MesecniRezultati[i].Qouthsol;
                                MesecniRezultati[i].Qfw += stsg.MesecniRezultati[i].Qoutwsol;
                                Qfw += stsg.MesecniRezultati[i].Qoutwsol;
                                // Qoutsol goes into Qf, and its heating and hot water parts go
                                // into Qfhskupni and Qfw above.
                                MesecniRezultati[i].Qf += stsg.MesecniRezultati[i].Qoutsol;
                                Qf += stsg.MesecniRezultati[i].Qoutsol;
                            }
                            #endregion

                            #region 21.4 SPTE
                            foreach (SPTE spte in this.SPTE)
                            {
                                // QfSPTE and QfSPTEE are kept as separate totals. ZOVE07 after the
                                // loop uses QfSPTE.
                                MesecniRezultati[i].QfSPTE += spte.MesecniRezultati[i].QfSPTE;
                                QfSPTE += spte.MesecniRezultati[i].QfSPTE;
                                MesecniRezultati[i].QfSPTEE += spte.MesecniRezultati[i].QfSPTEE;
                                QfSPTEE += spte.MesecniRezultati[i].QfSPTEE;

                                // CHP output for heating and for lighting both count as heating
                                // (Qfhskupni). Its electricity counts as auxiliary.
                                MesecniRezultati[i].Qfhskupni += spte.MesecniRezultati[i].QfSPTEh + spte.MesecniRezultati[i].QfSPTEl;
                                Qfhskupni += spte.MesecniRezultati[i].QfSPTEh + spte.MesecniRezultati[i].QfSPTEl;
                                MesecniRezultati[i].Qfw += spte.MesecniRezultati[i].QfSPTEw;
                                Qfw += spte.MesecniRezultati[i].QfSPTEw;
                                MesecniRezultati[i].Qfaux += spte.MesecniRezultati[i].QfSPTEE;
                                Qfaux += spte.MesecniRezultati[i].QfSPTEE;
                                MesecniRezultati[i].Qf += spte.MesecniRezultati[i].QfSPTE;
                                Qf += spte.MesecniRezultati[i].QfSPTE;

                                // SPTE fuel is weighted with the element's own energy carrier, the
                                // same way as the carrier part of the cooling element.
                                if (spte.EnergentProjekta != null)
                                {
                                    spte.MesecniRezultati[i].Qp += spte.MesecniRezultati[i].QfSPTE * spte.EnergentProjekta.FaktorPretvorbe;
                                    spte.Qp += spte.MesecniRezultati[i].QfSPTE * spte.EnergentProjekta.FaktorPretvorbe;

                                    MesecniRezultati[i].Qp += spte.MesecniRezultati[i].QfSPTE * spte.EnergentProjekta.FaktorPretvorbe;
                                    Qp += spte.MesecniRezultati[i].QfSPTE * spte.EnergentProjekta.FaktorPretvorbe;

                                    Double kolicinaEnergenta = 0;
                                    if (spte.EnergentProjekta.KurilnaVrednostNaEnoto != 0)
                                    {
                                        kolicinaEnergenta = spte.MesecniRezultati[i].QfSPTE * spte.EnergentProjekta.KurilnaVrednostNaEnoto;
                                    }
                                    spte.MesecniRezultati[i].KolicinaEnergenta += kolicinaEnergenta;
                                    spte.KolicinaEnergenta += kolicinaEnergenta;
                                    spte.EnergentProjekta.KolicinaEnergentaLetno += kolicinaEnergenta;

                                    spte.MesecniRezultati[i].EmisijeCO2 = kolicinaEnergenta * spte.EnergentProjekta.EmisijaCO2NaEnoto;
                                    spte.EmisijeCO2 += kolicinaEnergenta * spte.EnergentProjekta.EmisijaCO2NaEnoto;
                                    spte.EnergentProjekta.EmisijaCO2Letno += kolicinaEnergenta * spte.EnergentProjekta.EmisijaCO2NaEnoto;

                                    MesecniRezultati[i].EmisijeCO2 += kolicinaEnergenta * spte.EnergentProjekta.EmisijaCO2NaEnoto;
                                    EmisijeCO2 += kolicinaEnergenta * spte.EnergentProjekta.EmisijaCO2NaEnoto;
                                    MesecniRezultati[i].EmisijeCO2H += kolicinaEnergenta * spte.EnergentProjekta.EmisijaCO2NaEnoto;
                                    EmisijeCO2H += kolicinaEnergenta * spte.EnergentProjekta.EmisijaCO2NaEnoto;

                                    spte.EnergentProjekta.StrosekLetno += kolicinaEnergenta * spte.EnergentProjekta.CenaNaEnoto;
                                    spte.MesecniRezultati[i].CenaEnergenta += kolicinaEnergenta * spte.EnergentProjekta.CenaNaEnoto;
                                    spte.CenaEnergenta += kolicinaEnergenta * spte.EnergentProjekta.CenaNaEnoto;
                                    MesecniRezultati[i].CenaEnergentov += kolicinaEnergenta * spte.EnergentProjekta.CenaNaEnoto;
                                    CenaEnergentov += kolicinaEnergenta * spte.EnergentProjekta.CenaNaEnoto;
                                }

                                //Umetno se naprava št. 17 uvrsti pred vire toplote
                                if (energentElektrika != null)
                                {
                                    // When an electricity carrier exists, the SPTE electricity
                                    // QfSPTEE is credited back. Its weighted primary energy is
                                    // subtracted from the month's Qp, capped at what the month
                                    // holds. For example, month Qp 300 and QfSPTEE 100 at factor
                                    // 2.5 subtract 250, leaving 50. With month Qp 200, only 200 is
                                    // subtracted, and annual Qp drops by the same amount.
                                    double QfSPTEEnadomesti = Math.Min(MesecniRezultati[i].Qp, spte.MesecniRezultati[i].QfSPTEE * energentElektrika.FaktorPretvorbe);
                                    MesecniRezultati[i].Qp -= QfSPTEEnadomesti;
                                    Qp -= QfSPTEEnadomesti;
                                    double QfSPTEEKolicinaEnergenta = 0;
                                    if (energentElektrika.KurilnaVrednostNaEnoto != 0)
                                    {
                                        QfSPTEEKolicinaEnergenta = spte.MesecniRezultati[i].QfSPTEE * energentElektrika.KurilnaVrednostNaEnoto;
                                    }
                                    // The same credit comes off the carrier's annual quantity,
                                    // capped at its running total. That total covers every month
                                    // booked so far, so this cap rarely binds.
                                    QfSPTEEnadomesti = Math.Min(energentElektrika.KolicinaEnergentaLetno, QfSPTEEKolicinaEnergenta);
                                    energentElektrika.KolicinaEnergentaLetno -= QfSPTEEnadomesti;

                                    // The CO2 credit is capped by the month's total CO2, and the
                                    // same capped amount is taken from EmisijeCO2 and EmisijeCO2E.
                                    QfSPTEEnadomesti = Math.Min(MesecniRezultati[i].EmisijeCO2, QfSPTEEKolicinaEnergenta * energentElektrika.EmisijaCO2NaEnoto);
                                    MesecniRezultati[i].EmisijeCO2 -= QfSPTEEnadomesti;
                                    EmisijeCO2 -= QfSPTEEnadomesti;
                                    // The carrier's annual CO2 is floored at zero after the
                                    // subtraction instead of being capped beforehand.
                                    energentElektrika.EmisijaCO2Letno = Math.Max(energentElektrika.EmisijaCO2Letno - QfSPTEEnadomesti, 0);

                                    MesecniRezultati[i].EmisijeCO2E -= QfSPTEEnadomesti;
                                    EmisijeCO2E -= QfSPTEEnadomesti;

                                    // The cost credit is capped by the month's total cost, and the
                                    // capped amount comes off the carrier, the month and the year.
                                    QfSPTEEnadomesti = Math.Min(MesecniRezultati[i].CenaEnergentov, QfSPTEEKolicinaEnergenta * energentElektrika.CenaNaEnoto);
                                    energentElektrika.StrosekLetno -= QfSPTEEnadomesti;
                                    MesecniRezultati[i].CenaEnergentov -= QfSPTEEnadomesti;
                                    CenaEnergentov -= QfSPTEEnadomesti;
                                }
                            }
                            #endregion

                            #region 21.5 GEOTERMALNA

                            // Geothermal output goes into Qf and QfGTE, and its heating, lighting
                            // and hot water parts go into their own totals as well as Qfhskupni
                            // and Qfw.
                            foreach (GeotermalnaEnergija geo in this.GeotermalnaEnergija)
                            {
                                MesecniRezultati[i].QfGTE += geo.MesecniRezultati[i].QfGTE;
                                QfGTE += geo.MesecniRezultati[i].QfGTE;

                                MesecniRezultati[i].QfGTEh += geo.MesecniRezultati[i].QfGTEh;
                                QfGTEh += geo.MesecniRezultati[i].QfGTEh;
                                MesecniRezultati[i].QfGTEl += geo.MesecniRezultati[i].QfGTEl;
                                QfGTEl += geo.MesecniRezultati[i].QfGTEl;
                                MesecniRezultati[i].QfGTEw += geo.MesecniRezultati[i].QfGTEw;
                                QfGTEw += geo.MesecniRezultati[i].QfGTEw;

                                MesecniRezultati[i].Qfhskupni += geo.MesecniRezultati[i].QfGTEh + geo.MesecniRezultati[i].QfGTEl;
                                Qfhskupni += geo.MesecniRezultati[i].QfGTEh + geo.MesecniRezultati[i].QfGTEl;
                                MesecniRezultati[i].Qfw += geo.MesecniRezultati[i].QfGTEw;
                                Qfw += geo.MesecniRezultati[i].QfGTEw;
                                MesecniRezultati[i].Qf += geo.MesecniRezultati[i].QfGTE;
                                Qf += geo.MesecniRezultati[i].QfGTE;

                                MesecniRezultati[i].Qp += geo.MesecniRezultati[i].QfGTE;
                                Qp += geo.MesecniRezultati[i].QfGTE;
                                MesecniRezultati[i].EmisijeCO2 += geo.MesecniRezultati[i].QfGTE;
                                EmisijeCO2 += geo.MesecniRezultati[i].QfGTE;
                                MesecniRezultati[i].EmisijeCO2H += geo.MesecniRezultati[i].QfGTE;
                                EmisijeCO2H += geo.MesecniRezultati[i].QfGTE;
                            }

                            #endregion

                            #region 21.6 TOPLOTNE ČRPALKE

                            // Heat pumps add their own Qf to Qf, their Qfh and Qfw to the split
                            // totals, and Welektrika to Qfaux. Only Welektrika is weighted below.
                            foreach (ToplotnaCrpalka toc in this.ToplotneCrpalke)
                            {
                                MesecniRezultati[i].Qfaux += toc.MesecniRezultati[i].Welektrika;
                                Qfaux += toc.MesecniRezultati[i].Welektrika;
                                MesecniRezultati[i].Qfhskupni += toc.MesecniRezultati[i].Qfh;
                                Qfhskupni += toc.MesecniRezultati[i].Qfh;
                                MesecniRezultati[i].Qfw += toc.MesecniRezultati[i].Qfw;
                                Qfw += toc.MesecniRezultati[i].Qfw;
                                MesecniRezultati[i].Qf += toc.MesecniRezultati[i].Qf;
                                Qf += toc.MesecniRezultati[i].Qf;

                                if (energentElektrika != null)
                                {
                                    // Heat pump primary energy, CO2 and cost come only from
                                    // Welektrika and the electricity carrier. The heat they
                                    // deliver carries no weighting here.
                                    MesecniRezultati[i].Qp += toc.MesecniRezultati[i].Welektrika * energentElektrika.FaktorPretvorbe;
                                    Qp += toc.MesecniRezultati[i].Welektrika * energentElektrika.FaktorPretvorbe;

                                    Double kolicinaEnergenta = 0;
                                    if (energentElektrika.KurilnaVrednostNaEnoto != 0)
                                    {
                                        kolicinaEnergenta = toc.MesecniRezultati[i].Welektrika * energentElektrika.KurilnaVrednostNaEnoto;
                                    }
                                    energentElektrika.KolicinaEnergentaLetno += kolicinaEnergenta;

                                    MesecniRezultati[i].EmisijeCO2 += kolicinaEnergenta * energentElektrika.EmisijaCO2NaEnoto;
                                    EmisijeCO2 += kolicinaEnergenta * energentElektrika.EmisijaCO2NaEnoto;
                                    energentElektrika.EmisijaCO2Letno += kolicinaEnergenta * energentElektrika.EmisijaCO2NaEnoto;

                                    MesecniRezultati[i].EmisijeCO2E += kolicinaEnergenta * energentElektrika.EmisijaCO2NaEnoto;
                                    EmisijeCO2E += kolicinaEnergenta * energentElektrika.EmisijaCO2NaEnoto;

                                    energentElektrika.StrosekLetno += kolicinaEnergenta * energentElektrika.CenaNaEnoto;
                                    MesecniRezultati[i].CenaEnergentov += kolicinaEnergenta * energentElektrika.CenaNaEnoto;
                                    CenaEnergentov += kolicinaEnergenta * energentElektrika.CenaNaEnoto;
                                }
                            }
                            #endregion

                            #region 22. FOTOVOLTAIKA

                            foreach (PVSistem pv in this.PVSistemi)
                            {
                                // PV output is applied month by month as a credit against the
                                // building's electric use, first against lighting and then against
                                // auxiliary energy.
                                MesecniRezultati[i].QfPV += pv.MesecniRezultati[i].QPV;
                                QfPV += pv.MesecniRezultati[i].QPV;

                                //Umetno se naprava št. 15 uvrsti pred vire toplote
                                double QfPVNadomesti = Math.Min(MesecniRezultati[i].Qfl, pv.MesecniRezultati[i].QPV);
                                MesecniRezultati[i].Qfl -= QfPVNadomesti;
                                Qfl -= QfPVNadomesti;
                                double Qpostanekdoveden = Math.Min(MesecniRezultati[i].Qfaux, pv.MesecniRezultati[i].QPV - QfPVNadomesti);
                                MesecniRezultati[i].Qfaux -= Qpostanekdoveden;
                                Qfaux -= Qpostanekdoveden;
                                // Qf drops only by what was actually offset, so it never falls by
                                // more than the month's Qfl plus Qfaux.
                                MesecniRezultati[i].Qf -= QfPVNadomesti + Qpostanekdoveden;
                                Qf -= QfPVNadomesti + Qpostanekdoveden;

                                if (energentElektrika != null)
                                {

                                    // The primary energy credit uses the full QPV, not only the
                                    // part that offset Qfl and Qfaux, capped at the month's Qp.
                                    // With QPV 100 and factor 2.5, up to 250 is subtracted.
                                    double QfPVNadomestiEnergent = Math.Min(MesecniRezultati[i].Qp, pv.MesecniRezultati[i].QPV * energentElektrika.FaktorPretvorbe);
                                    MesecniRezultati[i].Qp -= QfPVNadomestiEnergent;
                                    Qp -= QfPVNadomestiEnergent;
                                    double QfPVEnergentKolicinaEnergenta = 0;
                                    if (energentElektrika.KurilnaVrednostNaEnoto != 0)
                                    {
                                        QfPVEnergentKolicinaEnergenta = pv.MesecniRezultati[i].QPV * energentElektrika.KurilnaVrednostNaEnoto;
                                    }

                                    QfPVNadomestiEnergent = Math.Min(energentElektrika.KolicinaEnergentaLetno, QfPVEnergentKolicinaEnergenta);
                                    energentElektrika.KolicinaEnergentaLetno -= QfPVNadomestiEnergent;
                                    // The CO2 and cost credits follow the same capped pattern as
                                    // the SPTE credit, each capped by the month's running total at
                                    // this point.
                                    QfPVNadomestiEnergent = Math.Min(MesecniRezultati[i].EmisijeCO2, QfPVEnergentKolicinaEnergenta * energentElektrika.EmisijaCO2NaEnoto);
                                    MesecniRezultati[i].EmisijeCO2 -= QfPVNadomestiEnergent;
                                    EmisijeCO2 -= QfPVNadomestiEnergent;
                                    energentElektrika.EmisijaCO2Letno = Math.Max(energentElektrika.EmisijaCO2Letno - QfPVNadomestiEnergent, 0);

                                    MesecniRezultati[i].EmisijeCO2E -= QfPVNadomestiEnergent;
                                    EmisijeCO2E -= QfPVNadomestiEnergent;

                                    QfPVNadomestiEnergent = Math.Min(MesecniRezultati[i].CenaEnergentov, QfPVEnergentKolicinaEnergenta * energentElektrika.CenaNaEnoto);
                                    energentElektrika.StrosekLetno -= QfPVNadomestiEnergent;
                                    MesecniRezultati[i].CenaEnergentov -= QfPVNadomestiEnergent;
                                    CenaEnergentov -= QfPVNadomestiEnergent;
                                }
                            }
                            #endregion
                            #endregion
                        }
                    }

                    // CO2 indicators are left at 0 when the volume or area is zero.
                    EmisijeCO2NaEnotoOgrevaneProstornine = 0;
                    if (BrutoOgrevanaProstornina != 0)
                        EmisijeCO2NaEnotoOgrevaneProstornine = EmisijeCO2 / BrutoOgrevanaProstornina;
                    EmisijeCO2NaEnotoUporabnePovrsine = 0;

                    if (UporabnaPovrsinaStavbe != 0)
                        EmisijeCO2NaEnotoUporabnePovrsine = EmisijeCO2 / UporabnaPovrsinaStavbe;

                    // Example: FaktorOblike 0.5 gives 25 + 11 = 36.
                    QfVeMax = 25 + 22 * FaktorOblike;
                    // QVeMax uses the same formula as QfVeMax, so the two always hold the same
                    // value.
                    QVeMax = 25 + 22 * FaktorOblike;

                    // A zero volume or area ends the method with false. It shows no message and
                    // does not save.
                    if (BrutoOgrevanaProstornina == 0)
                        return false;

                    // The annual totals are divided per m³ of gross heated volume and, below, per
                    // m² of usable floor area.
                    QHndVe = QHnd / BrutoOgrevanaProstornina;                   //kWh/m3a Rasa toplote
                    // Example: Qf 60000 over BrutoOgrevanaProstornina 2000 gives 30 per m³ and
                    // year.
                    QfVe = Qf / BrutoOgrevanaProstornina;                         //kWh/m3a dovedena energija
                    QpVe = Qp / BrutoOgrevanaProstornina;                         //kWh/m3a neobnovljiva primarna energija

                    // This return also shows nothing, does not save, and does not touch
                    // PreracunajProjekt.
                    if (UporabnaPovrsinaStavbe == 0)
                        return false;

                    // Example: QHnd 12000 over UporabnaPovrsinaStavbe 400 gives 30 per m² and
                    // year.
                    QHndAu = QHnd / UporabnaPovrsinaStavbe;                                                //kWh/m2a Rasa toplote
                    QCndAu = QCnd / UporabnaPovrsinaStavbe;
                    QfAu = Qf / UporabnaPovrsinaStavbe;    //kWh/m2a dovedena energija
                    QpAu = Qp / UporabnaPovrsinaStavbe;    //kWh/m2a neobnovljiva primarna energija

                    // The split totals are divided by the same area. Qfl and Qfaux here are
                    // already reduced by the PV credit of every month.
                    QfhAu=Qfhskupni/UporabnaPovrsinaStavbe;  //kWh/m2a dovedena energija za ogrevanje
                    QfcAu = Qfcskupni / UporabnaPovrsinaStavbe;  //kWh/m2a dovedena energija za hlajenje
                    QfVAu = QfV / UporabnaPovrsinaStavbe;    //kWh/m2a dovedena energija za prezračevanje
                    QfstAu = Qfst / UporabnaPovrsinaStavbe;
                    QfwAu = Qfw / UporabnaPovrsinaStavbe;    //kWh/m2a dovedena energija za pripravo tople vode
                    QflAu = Qfl / UporabnaPovrsinaStavbe;      //kWh/m2a dovedena energija za razsvetljavo
                    QfauxAu = Qfaux / UporabnaPovrsinaStavbe;  //kWh/m2a dovedena električna energija za pogon pomožnih naprav (črpalke, ventilatorji,...)
                    #endregion

                    #region test
                    // After the checks above, rezultat is already known to be true here. Any
                    // failure has already returned.
                    if (!rezultat)
                    {
                        PreracunajProjekt = true;

                        if (saveProject)
                        {
                            if (reportProgress)
                                IzracunReportProgress("Shranjevanje projekta...");

                            SaveToRow();
                        }

                        if (reportNapake)
                        {
                            System.Windows.Forms.MessageBox.Show("Preračun projekta ni uspešno zaključen, ker imajo nekateri elementi napake!", "Preračun projekta", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            PrikaziNapake();
                        }
                        return false;
                    }
                    #endregion

                    // iteracija is raised before the tests below, so after the first pass it is 1.
                    iteracija++;

                    // Loop rule: always repeat while fewer than iteracijaMinKorakov passes are
                    // done. After that, repeat only while iteracija ≤ iteracijaMaxKorakov and at
                    // least one of QHnd, QCnd, Qf or Qp changed by a relative amount ≥
                    // iteracijaEps. With min 2, max 10 and eps 0.001, passes 1 and 2 always run,
                    // and a third runs only if, say, QHnd moved by 0.1 % or more.
                    bool rIteracija = iteracija < iteracijaMinKorakov;
                    // With a maximum of 10, this test holds up to iteracija 10, so at most 11
                    // passes run. The eleventh pass ends with iteracija 11, which fails ≤ 10.
                    bool rIteracijaMax = iteracija <= iteracijaMaxKorakov;
                    // The relative change divides by the previous pass's value. The sentinels set
                    // before the loop make this defined on the first pass.
                    bool rQHnd = Math.Abs((QHnd - QHndStara) / QHndStara) >= iteracijaEps;
                    bool rQCnd = Math.Abs((QCnd - QCndStara) / QCndStara) >= iteracijaEps;
                    bool rQf = Math.Abs((Qf - QfStara) / QfStara) >= iteracijaEps;
                    bool rQp = Math.Abs((Qp - QpStara) / QpStara) >= iteracijaEps;

                    ponovniIzracun = rIteracija;

                    if (!ponovniIzracun)
                    {
                        if (rIteracijaMax)
                        {
                            // A non-short-circuit OR is used, so all four tests are already
                            // evaluated above and the order of the operands does not matter.
                            ponovniIzracun = rQHnd | rQCnd | rQf | rQp;
                        }
                    }
                } while (ponovniIzracun);

                // Only a complete, converged run clears the recalculation flag.
                PreracunajProjekt = false;

                // In the simplified calculation, all group flags are set to met, and compliance
                // rests only on the construction results computed before the loop.
                if (this.PoenostavljenIzracun50m2)
                {
                    //Povzetek skupin zahtev po PURES
                    this.ZOVE01Izpolnjuje = true;
                    
                    this.ZOVE02Izpolnjuje = true;
                    this.ZOVE03Izpolnjuje = true;
                    this.ZOVE04Izpolnjuje = true;
                    this.ZOVE05Izpolnjuje = true;
                    this.ZOVE06Izpolnjuje = true;
                    this.ZOVE07Izpolnjuje = true;
                    this.ZOVE08Izpolnjuje = true;

                    this.ZOVE09Izpolnjuje = true;
                    this.ZOVE10Izpolnjuje = true;

                    bool skupina01 = this.ZOVE01Izpolnjuje;

                    bool skupina02 = this.ZOVE02Izpolnjuje || this.ZOVE03Izpolnjuje || this.ZOVE04Izpolnjuje || this.ZOVE05Izpolnjuje || this.ZOVE06Izpolnjuje
                        || this.ZOVE07Izpolnjuje || this.ZOVE08Izpolnjuje;

                    bool skupina09 = this.ZOVE09Izpolnjuje;
                    bool skupina10 = this.ZOVE10Izpolnjuje;

                    this.izpolnjujeZahtevePravilnika = rezultatKonstrukcij;
                }
                else
                {
                    //Povzetek skupin zahtev po PURES
                    this.ZOVE01Dosezeno = this.ZOVE01Vir1Dosezeno + this.ZOVE01Vir2Dosezeno + this.ZOVE01Vir3Dosezeno;
                    // Group 1 adds the three source shares and passes at 25 or more.
                    this.ZOVE01Izpolnjuje = this.ZOVE01Dosezeno >= 25;

                    // ZOVE02 is QfSSE as a percentage of Qf. For example, QfSSE 3000 against Qf
                    // 10000 gives 30, which meets the threshold of 25 set below.
                    this.ZOVE02Dosezeno = this.QfSSE / this.Qf * 100; //Sončni sevalni zisk
                    // Each share is a percentage of the total delivered energy Qf, clamped to the
                    // range 0 to 100 before being compared with its threshold below.
                    this.ZOVE02Dosezeno = Math.Max(0, this.ZOVE02Dosezeno);
                    this.ZOVE02Dosezeno = Math.Min(100, this.ZOVE02Dosezeno);
                    
                    double kolicinaBiomase = 0;
                    // Biomass type 2 feeds ZOVE03 (threshold 30 %), and type 3 feeds ZOVE04
                    // (threshold 50 %).
                    foreach (EnergentProjekta ep in this.energentiProjekta)
                    {
                        // Each carrier's own Qf is summed by biomass type. Carriers of any other
                        // type add nothing to this share.
                        if (ep.TipBiomaseID == 2)
                        {
                            kolicinaBiomase += ep.Qf;
                        }
                    }
                    // Example: type 2 carriers totalling Qf 4000 against Qf 10000 give 40, above
                    // the threshold of 30 for ZOVE03.
                    this.ZOVE03Dosezeno = kolicinaBiomase / this.Qf * 100;
                    this.ZOVE03Dosezeno = Math.Max(0, this.ZOVE03Dosezeno);
                    this.ZOVE03Dosezeno = Math.Min(100, this.ZOVE03Dosezeno);

                    kolicinaBiomase = 0;
                    foreach (EnergentProjekta ep in this.energentiProjekta)
                    {
                        if (ep.TipBiomaseID == 3)
                        {
                            kolicinaBiomase += ep.Qf;
                        }
                    }
                    this.ZOVE04Dosezeno = kolicinaBiomase / this.Qf * 100;
                    this.ZOVE04Dosezeno = Math.Max(0, this.ZOVE04Dosezeno);
                    this.ZOVE04Dosezeno = Math.Min(100, this.ZOVE04Dosezeno);

                    // ZOVE05 uses QfGTE, ZOVE06 QfTC, ZOVE07 QfSPTE and ZOVE08 QfDO, each as a
                    // clamped percentage of Qf.
                    this.ZOVE05Dosezeno = this.QfGTE / this.Qf * 100;
                    this.ZOVE05Dosezeno = Math.Max(0, this.ZOVE05Dosezeno);
                    this.ZOVE05Dosezeno = Math.Min(100, this.ZOVE05Dosezeno);
                    
                    this.ZOVE06Dosezeno = this.QfTC / this.Qf * 100;
                    this.ZOVE06Dosezeno = Math.Max(0, this.ZOVE06Dosezeno);
                    this.ZOVE06Dosezeno = Math.Min(100, this.ZOVE06Dosezeno);

                    this.ZOVE07Dosezeno = this.QfSPTE / this.Qf * 100;
                    this.ZOVE07Dosezeno = Math.Max(0, this.ZOVE07Dosezeno);
                    this.ZOVE07Dosezeno = Math.Min(100, this.ZOVE07Dosezeno);

                    this.ZOVE08Dosezeno = this.QfDO / this.Qf * 100;
                    this.ZOVE08Dosezeno = Math.Max(0, this.ZOVE08Dosezeno);
                    this.ZOVE08Dosezeno = Math.Min(100, this.ZOVE08Dosezeno);

                    // The seven shares are tested with >=, so a share exactly at its threshold
                    // counts as met. For example, ZOVE05 at exactly 70 passes.
                    this.ZOVE02Izpolnjuje = this.ZOVE02Dosezeno >= 25;
                    this.ZOVE03Izpolnjuje = this.ZOVE03Dosezeno >= 30;
                    this.ZOVE04Izpolnjuje = this.ZOVE04Dosezeno >= 50;
                    this.ZOVE05Izpolnjuje = this.ZOVE05Dosezeno >= 70;
                    this.ZOVE06Izpolnjuje = this.ZOVE06Dosezeno >= 50;
                    this.ZOVE07Izpolnjuje = this.ZOVE07Dosezeno >= 50;
                    this.ZOVE08Izpolnjuje = this.ZOVE08Dosezeno >= 50;
                    
                    // NamembnostStavbeID 1 is compared per unit of floor area. Every other purpose
                    // is compared per unit of volume, against the limit set in the switch above.
                    if (this.NamembnostStavbeID == 1)
                        this.ZOVE09Dosezeno = this.QHndAu / this.QHndAumax * 100;
                    else
                        this.ZOVE09Dosezeno = this.QHndVe / this.QHndVemax * 100;
                      
                    // Group 9 is met when heat demand is at most 70 % of the limit. For example,
                    // QHndAu 21 against a limit of 31 gives about 67.7 %, which passes.
                    this.ZOVE09Izpolnjuje = this.ZOVE09Dosezeno <= 70;

                    // ZOVE10 starts false and becomes true only when every condition in the test
                    // below holds.
                    this.ZOVE10Izpolnjuje = false;
                    // Group 10 is checked only for purpose 1 whose first classification has ID 5
                    // and which has a solar system selected. Only the first solar system's area
                    // and yield are tested.
                    if (this.NamembnostStavbeID == 1 && this.KlasifikacijeObjekta.Count > 0 && this.KlasifikacijeObjekta[0].EnotnaKlasifikacijaVrstObjektaID == 5 && this.SolarniToplotniSistemIzbran)
                    {
                        // Both tests use >=, so an area of exactly 6 and a Qoutsol of exactly 500
                        // pass.
                        this.ZOVE10Izpolnjuje = (this.SolarniToplotniSistem[0].A >= 6 && this.SolarniToplotniSistem[0].Qoutsol >= 500);
                    }


                    // Group 2 is met when any one of ZOVE02 to ZOVE08 is met.
                    bool skupina01 = this.ZOVE01Izpolnjuje;
                    bool skupina02 = this.ZOVE02Izpolnjuje || this.ZOVE03Izpolnjuje || this.ZOVE04Izpolnjuje || this.ZOVE05Izpolnjuje || this.ZOVE06Izpolnjuje
                        || this.ZOVE07Izpolnjuje || this.ZOVE08Izpolnjuje;

                    bool skupina09 = this.ZOVE09Izpolnjuje;
                    bool skupina10 = this.ZOVE10Izpolnjuje;

                    // Error 3000 is recorded when none of groups 1, 2, 9 or 10 is met.
                    if (!(skupina01 || skupina02 || skupina09 || skupina10))
                    {    
                        // NapakaID keeps 3000 for the rest of the method, and the same code is
                        // passed to DodajNapakoProjekta.
                        this.NapakaID = 3000;
                        this.DodajNapakoProjekta(3000);
                    }

                    // Compliance needs every element calculation to succeed, at least one group
                    // met, and HtCrtica within HtCrticaMax. The per-purpose limits below are
                    // tested only if all of that already holds.
                    this.izpolnjujeZahtevePravilnika = rezultat & (skupina01 || skupina02 || skupina09 || skupina10);

                    // Example: HtCrtica 0.40 against HtCrticaMax 0.443 keeps compliance, while
                    // 0.45 would set it to false.
                    this.izpolnjujeZahtevePravilnika = this.izpolnjujeZahtevePravilnika && this.HtCrtica <= this.HtCrticaMax;

                    if (this.izpolnjujeZahtevePravilnika)
                    {
                        // Purposes other than the three listed keep the result from the group and
                        // HtCrtica checks alone.
                        switch ((TormedexUtils.NamembnostiStavbe)this.NamembnostStavbeID)
                        {
                            case TormedexUtils.NamembnostiStavbe.StanovanjskaStavba:
                                // Strict less-than comparisons: a value exactly equal to its limit
                                // fails.
                                this.izpolnjujeZahtevePravilnika = this.izpolnjujeZahtevePravilnika &&
                                (QHndAu < QHndAumax && QCndAu < QCndAumax && QpAu < QpAumax);
                                break;

                            case TormedexUtils.NamembnostiStavbe.NestanovanjskaStavba:
                                // Non-residential and public buildings are judged only on QHndVe
                                // here. Their cooling and primary energy face no limit in this
                                // switch.
                                this.izpolnjujeZahtevePravilnika = this.izpolnjujeZahtevePravilnika &&
                                    (QHndVe < QHndVemax);
                                break;
                            
                            case TormedexUtils.NamembnostiStavbe.JavnaStavba:
                                this.izpolnjujeZahtevePravilnika = this.izpolnjujeZahtevePravilnika &&
                                    (QHndVe < QHndVemax);
                                break;
                        }
                    }

                    #region SISTEN 15603 Izpis tabele 6 in 8

                    // Each table cell gets a running number n. The first eight cells are row
                    // headers. Each heat source then adds eight cells in a column named "C" plus
                    // its index, and that index continues across boilers, heat pumps and solar
                    // systems.
                    sisten15603Table6.Clear();
                    // n starts at 1 and is post-incremented, so the header cells take numbers 1 to
                    // 8 and the first heat source starts at 9.
                    int n = 1;
                    // The header fixes the row keys, a blank key and L8 to L14, that each source
                    // repeats in its own column.
                    sisten15603Table6.Add(new ElveRen.MatrixCell(n++, " ", "Vrsta vira toplote", "Oddaja v razvodne sisteme"));
                    sisten15603Table6.Add(new ElveRen.MatrixCell(n++, "L8", "Vrsta vira toplote", "Oddaja toplote"));
                    sisten15603Table6.Add(new ElveRen.MatrixCell(n++, "L9", "Vrsta vira toplote", "Pomožna energija"));
                    sisten15603Table6.Add(new ElveRen.MatrixCell(n++, "L10", "Vrsta vira toplote", "Toplotne izgube sistema"));
                    sisten15603Table6.Add(new ElveRen.MatrixCell(n++, "L11", "Vrsta vira toplote", "Vračljive toplotne izgube sistema"));
                    sisten15603Table6.Add(new ElveRen.MatrixCell(n++, "L12", "Vrsta vira toplote", "Vnesena energija"));
                    sisten15603Table6.Add(new ElveRen.MatrixCell(n++, "L13", "Vrsta vira toplote", "Proizvodnja elektrike"));
                    sisten15603Table6.Add(new ElveRen.MatrixCell(n++, "L14", "Vrsta vira toplote", "Energent"));

                    // cvrste is pre-incremented on each source's first cell, so the first source
                    // is labelled C1, and its other seven cells reuse that value.
                    int cvrste = 0;

                    foreach (PodsistemKurilnaNaprava pkn in this.PodsistemiKurilnaNaprava)
                    {
                        string razvodniSistemi = string.Empty;
                        #region Vnesena toplota podsistema kuilne naprave v razvodni sistem ogrevala
                        foreach (VnesenaToplotaPodsistemaKurilnaNapravaVRazvodniSistemOgreval vp_pkn in pkn.VnesenaToplotaVRazvodneSisteme)
                        {
                            // Each name is appended with ", ". Two names A and B give "A, B, ",
                            // which the trim below turns into "A, B".
                            razvodniSistemi = razvodniSistemi + vp_pkn.PodsistemRazvodOgrevalnegaSistema.SkupenOpis + ", ";
                        }
                        // Removes the final ", " separator. An empty list stays empty.
                        if (razvodniSistemi != string.Empty)
                            razvodniSistemi = razvodniSistemi.Substring(0, razvodniSistemi.Length - 2);
                        #endregion
                        sisten15603Table6.Add(new ElveRen.MatrixCell(n++, " ", "C" + (++cvrste).ToString() + "\n" + pkn.SkupenOpis, razvodniSistemi));
                        // Format N2 gives two decimals with the current culture's group separator,
                        // such as 1,234.50 in an English culture.
                        sisten15603Table6.Add(new ElveRen.MatrixCell(n++, "L8", "C" + cvrste.ToString() + "\n" + pkn.SkupenOpis, pkn.Qgenout.ToString("N2")));
                        sisten15603Table6.Add(new ElveRen.MatrixCell(n++, "L9", "C" + cvrste.ToString() + "\n" + pkn.SkupenOpis, pkn.Wgen.ToString("N2")));
                        sisten15603Table6.Add(new ElveRen.MatrixCell(n++, "L10", "C" + cvrste.ToString() + "\n" + pkn.SkupenOpis, pkn.Qgenls.ToString("N2")));
                        sisten15603Table6.Add(new ElveRen.MatrixCell(n++, "L11", "C" + cvrste.ToString() + "\n" + pkn.SkupenOpis, pkn.Qgenlsrbl.ToString("N2")));
                        sisten15603Table6.Add(new ElveRen.MatrixCell(n++, "L12", "C" + cvrste.ToString() + "\n" + pkn.SkupenOpis, pkn.Egenin.ToString("N2")));
                        sisten15603Table6.Add(new ElveRen.MatrixCell(n++, "L13", "C" + cvrste.ToString() + "\n" + pkn.SkupenOpis, pkn.Eelgenout.ToString("N2")));
                        // A boiler subsystem's carrier name is read through its boiler's
                        // EnergentProjekta.
                        sisten15603Table6.Add(new ElveRen.MatrixCell(n++, "L14", "C" + cvrste.ToString() + "\n" + pkn.SkupenOpis, pkn.Kotel.EnergentProjekta.Energent));
                    }

                    // Heat pumps continue the C numbering after the boiler subsystems, so with two
                    // subsystems the first heat pump is C3.
                    foreach (ToplotnaCrpalka tcs in this.ToplotneCrpalke)
                    {
                        string razvodniSistemi = string.Empty;
                        #region Vnesena toplota topolotne črpalke v razvodni sistem ogrevala
                        foreach (VnesenaToplotaToplotneCrpalkeVRazvodniSistemOgreval vp_pkn in tcs.VnesenaToplotaVRazvodneSisteme)
                        {
                            razvodniSistemi = razvodniSistemi + vp_pkn.PodsistemRazvodOgrevalnegaSistema.SkupenOpis + ", ";
                        }
                        if (razvodniSistemi != string.Empty)
                            razvodniSistemi = razvodniSistemi.Substring(0, razvodniSistemi.Length - 2);
                        #endregion
                        sisten15603Table6.Add(new ElveRen.MatrixCell(n++, " ", "C" + (++cvrste).ToString() + "\n" + tcs.SkupenOpis, razvodniSistemi));
                        sisten15603Table6.Add(new ElveRen.MatrixCell(n++, "L8", "C" + cvrste.ToString() + "\n" + tcs.SkupenOpis, tcs.Qgenout.ToString("N2")));
                        sisten15603Table6.Add(new ElveRen.MatrixCell(n++, "L9", "C" + cvrste.ToString() + "\n" + tcs.SkupenOpis, tcs.Wgen.ToString("N2")));
                        sisten15603Table6.Add(new ElveRen.MatrixCell(n++, "L10", "C" + cvrste.ToString() + "\n" + tcs.SkupenOpis, tcs.Qgenls.ToString("N2")));
                        sisten15603Table6.Add(new ElveRen.MatrixCell(n++, "L11", "C" + cvrste.ToString() + "\n" + tcs.SkupenOpis, tcs.Qgenlsrbl.ToString("N2")));
                        sisten15603Table6.Add(new ElveRen.MatrixCell(n++, "L12", "C" + cvrste.ToString() + "\n" + tcs.SkupenOpis, tcs.Egenin.ToString("N2")));
                        sisten15603Table6.Add(new ElveRen.MatrixCell(n++, "L13", "C" + cvrste.ToString() + "\n" + tcs.SkupenOpis, tcs.Eelgenout.ToString("N2")));
                        // Heat pumps are always listed with electricity as their energy carrier.
                        // Solar systems below are listed with none.
                        sisten15603Table6.Add(new ElveRen.MatrixCell(n++, "L14", "C" + cvrste.ToString() + "\n" + tcs.SkupenOpis, "elektrika"));
                    }

                    // Solar systems continue the C numbering after the heat pumps.
                    foreach (SolarniToplotniSistem sts in this.SolarniToplotniSistem)
                    {
                        string razvodniSistemi = string.Empty;
                        #region Vnesena toplota solarnega termičnega sistema v razvodni sistem ogrevala
                        foreach (VnesenaToplotaSolarnegaToplotnegaSistemaVRazvodniSistemOgreval vp_pkn in sts.VnesenaToplotaVRazvodneSisteme)
                        {
                            // Entries whose PodsistemRazvodOgrevalnegaSistema is null are skipped,
                            // so they add neither a name nor a separator.
                            if (vp_pkn.PodsistemRazvodOgrevalnegaSistema != null)
                                razvodniSistemi = razvodniSistemi + vp_pkn.PodsistemRazvodOgrevalnegaSistema.SkupenOpis + ", ";
                        }
                        if (razvodniSistemi != string.Empty)
                            razvodniSistemi = razvodniSistemi.Substring(0, razvodniSistemi.Length - 2);
                        #endregion
                        sisten15603Table6.Add(new ElveRen.MatrixCell(n++, " ", "C" + (++cvrste).ToString() + "\n" + sts.SkupenOpis, razvodniSistemi));
                        sisten15603Table6.Add(new ElveRen.MatrixCell(n++, "L8", "C" + cvrste.ToString() + "\n" + sts.SkupenOpis, sts.Qgenout.ToString("N2")));
                        sisten15603Table6.Add(new ElveRen.MatrixCell(n++, "L9", "C" + cvrste.ToString() + "\n" + sts.SkupenOpis, sts.Wgen.ToString("N2")));
                        sisten15603Table6.Add(new ElveRen.MatrixCell(n++, "L10", "C" + cvrste.ToString() + "\n" + sts.SkupenOpis, sts.Qgenls.ToString("N2")));
                        sisten15603Table6.Add(new ElveRen.MatrixCell(n++, "L11", "C" + cvrste.ToString() + "\n" + sts.SkupenOpis, sts.Qgenlsrbl.ToString("N2")));
                        sisten15603Table6.Add(new ElveRen.MatrixCell(n++, "L12", "C" + cvrste.ToString() + "\n" + sts.SkupenOpis, sts.Egenin.ToString("N2")));
                        sisten15603Table6.Add(new ElveRen.MatrixCell(n++, "L13", "C" + cvrste.ToString() + "\n" + sts.SkupenOpis, sts.Eelgenout.ToString("N2")));
                        sisten15603Table6.Add(new ElveRen.MatrixCell(n++, "L14", "C" + cvrste.ToString() + "\n" + sts.SkupenOpis, string.Empty));
                    }


                    //Tabela 8 ::

                    n = 1;
                    // Table 8 restarts the cell numbering. The imported and exported parts share
                    // the one counter n, and each energy carrier adds four cells to each part.
                    int primarni = 0;

                    // Both Table 8 lists are cleared first, so a repeated run does not add to
                    // earlier cells.
                    sisten15603Table8Imported.Clear();
                    // Because the two lists share n, the imported header takes numbers 1 to 4 and
                    // the exported header takes 5 to 8.
                    sisten15603Table8Imported.Add(new ElveRen.MatrixCell(n++, " ", " ", " "));
                    sisten15603Table8Imported.Add(new ElveRen.MatrixCell(n++, "1", " ", "Dovedena energija (brez uteženja)"));
                    sisten15603Table8Imported.Add(new ElveRen.MatrixCell(n++, "2", " ", "Utežni faktor ali količnik"));
                    sisten15603Table8Imported.Add(new ElveRen.MatrixCell(n++, "3", " ", "Utežen doveden CO2"));

                    this.sisten15603Table8Exported.Clear();
                    this.sisten15603Table8Exported.Add(new ElveRen.MatrixCell(n++, "4", " ", "Oddana energija (brez uteženja)"));
                    this.sisten15603Table8Exported.Add(new ElveRen.MatrixCell(n++, "5", " ", "Utežni faktor ali količnik"));
                    this.sisten15603Table8Exported.Add(new ElveRen.MatrixCell(n++, "6", " ", "Utežen oddan CO2"));
                    this.sisten15603Table8Exported.Add(new ElveRen.MatrixCell(n++, " ", " ", "Kazalnik"));

                    foreach (EnergentProjekta ep in EnergentiProjekta)
                    {
                        // Each energy carrier then takes eight consecutive numbers, four imported
                        // and four exported. The first carrier uses 9 to 16.
                        sisten15603Table8Imported.Add(new ElveRen.MatrixCell(n++, " ", "C" + (++primarni).ToString(), ep.Energent));
                        sisten15603Table8Imported.Add(new ElveRen.MatrixCell(n++, "1", "C" + primarni.ToString(), ep.Edel.ToString("N2")));
                        sisten15603Table8Imported.Add(new ElveRen.MatrixCell(n++, "2", "C" + primarni.ToString(), ep.Kdel.ToString("N2")));
                        sisten15603Table8Imported.Add(new ElveRen.MatrixCell(n++, "3", "C" + primarni.ToString(), ep.mco2del.ToString("N2")));

                        sisten15603Table8Exported.Add(new ElveRen.MatrixCell(n++, "4", "C" + primarni.ToString(), ep.Eexp.ToString("N2")));
                        sisten15603Table8Exported.Add(new ElveRen.MatrixCell(n++, "5", "C" + primarni.ToString(), ep.Kexp.ToString("N2")));
                        sisten15603Table8Exported.Add(new ElveRen.MatrixCell(n++, "6", "C" + primarni.ToString(), ep.mco2exp.ToString("N2")));
                        // The last exported cell holds mco2 under the blank row key that the
                        // header labels Kazalnik.
                        sisten15603Table8Exported.Add(new ElveRen.MatrixCell(n++, " ", "C" + primarni.ToString(), ep.mco2.ToString("N2")));
                    }

                    #endregion
                }
                



                // A successful run saves once more at the end, when asked to.
                if (saveProject)
                {
                    // On the success path SaveToRow is called only after compliance and both
                    // tables are set, and only once.
                    SaveToRow();
                }
                // True means the loop ended by its own rule. Compliance itself is kept in
                // izpolnjujeZahtevePravilnika, not in this return value.
                return true;
            }
            catch (Exception ex)
            {
                // Any exception is shown with its full text, and the method reports failure. The
                // recalculation flag is left as it was at the time of the exception.
                System.Windows.Forms.MessageBox.Show(string.Format("Napaka pri izračunu IzracunajCelotenProjektPURES2010:\n{0}", ex), "Izračun", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
        }
        #endregion
    }
}

/*
 * Computes the monthly and annual energy balance of an air-handling system that serves a zone, and
 * returns whether the calculation finished. It first checks the linked zones and reads catalogue
 * rows from SifrantiDataSet. It then derives fan, storage, heat-recovery and supply-air values. A
 * first pass over MesecniRezultati works out air flows, fan energy, peak loads, specific loads and
 * load ratios. A second pass uses the ratio totals from the first pass to spread losses over the
 * months, and adds up heating, cooling, humidification and electricity. It also adds pipe losses
 * into the month results of the zones the pipes pass through.
 */
using System;
using Telnolio.DataSets;
using System.Linq;
using System.Xml.Serialization;
using System.Windows.Forms;
using Telnolio.Utils;
using ElveRen;

namespace Telnolio.ProjektObjects.ConaObjects
{
    /// <summary>
    /// HVAC sistemi
    /// </summary>
    public partial class HVACSistem : ElementCone
    {
        #region izracun

        /// <summary>
        /// Izracunano, ali je bilo med izračunavanjem kaj narobe
        /// </summary>
        /// <returns>true/false</returns>
        public override bool Izracunaj()
        {
            // The method returns true only after both monthly passes finish. Every early return
            // and the catch block give false. Early returns for configuration problems first
            // record an error number through Projekt.DodajNapakoElementaCone. The catch block only
            // shows a message box.
            bool retval = false;
            try
            {
                // These totals start from zero because Welektrika is summed with += over the
                // months in the second pass. Without this reset, a second run would add on top of
                // the first.
                Welektrika = 0;
                Qp = 0;
                // The project recalculation flag is set before any check runs. So even a run that
                // stops on a configuration error marks the project for recalculation.
                Projekt.PreracunajProjekt = true;

                // Errors stored for this element by an earlier run are removed first. Afterwards
                // only the errors found in this run stay attached to it.
                Projekt.BrisiNapakeElementaCone(this);

                // NapakaID holds 100000 while the calculation runs and becomes 0 only at the very
                // end. An exception caught below leaves it at 100000. Each early return replaces
                // it with its own error number.
                NapakaID = 100000;
                 
                        
                        // When the supply specific fan power is not entered, it comes from the
                        // catalogue row of the chosen supply fan. Each add-on element then adds
                        // its PSFP times its count. Example: base 1200 plus one add-on of 150 with
                        // Stevilo 2 gives 1500. If no row matches an ID, reading a member of the
                        // row throws, and the catch block reports it.
                        if (!PSFPDovZnan)
                        {
                            SifrantiDataSet.DovodniVentilatorjiHVACRow row = SifrantiDataSet.DovodniVentilatorjiHVAC.FindByDovodniVentilatorHVACID(DovodniVentilatorHVACID);
                            PSFPDov = row.PSFP;
                            // deltapdov is taken from the catalogue only in this branch. When
                            // PSFPDovZnan is true, the stored value is used as it is. It later
                            // feeds deltaThetadov.
                            deltapdov = row.deltap;

                            foreach (HVACSistemiDodatniElementVentilatorjaDovoda el in DodatniElementiVentilatorjaDovoda)
                            {

                                SifrantiDataSet.MociPrigrajenihElementovVentilatorjevHVACRow mocprigrajenihVentilatorjevrow = SifrantiDataSet.MociPrigrajenihElementovVentilatorjevHVAC.FindByMocPrigrajenegaElementaVentilatorjaHVACID(el.MocPrigrajenegaElementaVentilatorjaHVACID);
                                PSFPDov += mocprigrajenihVentilatorjevrow.PSFP * el.Stevilo;
                            }
                        }
                        // The extract side uses the same lookup. It fills PSFPOdv and deltapodv
                        // from the extract fan row and its add-on elements.
                        if (!PSFPOdvZnan)
                        {
                            SifrantiDataSet.OdvodniVentilatorjiHVACRow row = SifrantiDataSet.OdvodniVentilatorjiHVAC.FindByOdvodniVentilatorHVACID(OdvodniVentilatorHVACID);
                            PSFPOdv = row.PSFP;
                            deltapodv = row.deltap;

                            foreach (HVACSistemiDodatniElementVentilatorjaOdvoda el in DodatniElementiVentilatorjaOdvoda)
                            {
                                SifrantiDataSet.MociPrigrajenihElementovVentilatorjevHVACRow mocprigrajenihVentilatorjevrow = SifrantiDataSet.MociPrigrajenihElementovVentilatorjevHVAC.FindByMocPrigrajenegaElementaVentilatorjaHVACID(el.MocPrigrajenegaElementaVentilatorjaHVACID);
                                PSFPOdv += mocprigrajenihVentilatorjevrow.PSFP * el.Stevilo;
                            }
                        }

                        // Unless entered, Maliqwsl is estimated from the storage volume V with a
                        // power formula chosen by storage type. Example for the indirectly heated
                        // type: V 500 gives 0.8 + 0.02·119.7 ≈ 3.19, and V 2000 gives 0.5 +
                        // 0.39·14.3 ≈ 6.08. At V 1000 both branches give about 4.88, so the switch
                        // at the boundary barely changes the result. Type values not in the switch
                        // leave Maliqwsl unchanged.
                        if (!MaliqwslZnan)
                        {
                            switch ((TormedexUtils.TipiHranilnikaSZPTV)TipHranilnikaSZPTVID)
                            {
                                case TormedexUtils.TipiHranilnikaSZPTV.PosrednoOgrevanHranilnik:
                                    if (V <= 1000)
                                    {
                                        Maliqwsl = 0.8 + 0.02 * Math.Pow(V, 0.77);
                                    }
                                    else
                                    {
                                        Maliqwsl = 0.5 + 0.39 * Math.Pow(V, 0.35);
                                    }
                                    break;
                                case TormedexUtils.TipiHranilnikaSZPTV.NeposrenoOgrevanHranilnikZElektricnimGrelnikom:
                                    Maliqwsl = 0.29 + 0.019 * Math.Pow(V, 0.8);
                                    break;
                                case TormedexUtils.TipiHranilnikaSZPTV.NeposrenoOgrevanHranilnikSPlinskimGrelnikom:
                                    Maliqwsl = 2 + 0.033 * Math.Pow(V, 1.1);
                                    break;

                                case TormedexUtils.TipiHranilnikaSZPTV.BrezHranilnika:
                                    Maliqwsl = 0;
                                    break;
                            }
                        }

                        // A storage-zone ID of -1 is rejected with error 2329 before any catalogue
                        // rows are read. All storage-loss formulas further down depend on that
                        // zone.
                        if (ConaNamestitveHranilnikaGrelnegaRegistraConaID == -1)
                        {
                            NapakaID = 2329;// napaka 294
                            Projekt.DodajNapakoElementaCone(this, NapakaID, Cona);
                            return false;
                        }

                        // These catalogue rows are read once and reused in both monthly passes. If
                        // an ID has no row, the later member access throws, and the catch block
                        // reports it as a calculation error.
                        SifrantiDataSet.ZahteveGledeVlaznostiHVACRow zahtevagledevlaznostihvacrow = SifrantiDataSet.ZahteveGledeVlaznostiHVAC.FindByZahtevaGledeVlaznostiHVACID(ZahtevaGledeVlaznostiHVACID);
                        SifrantiDataSet.TipiNapraveGledeNaVracanjeToploteHVACRow tipinapravegledenavracanjetoploterow = SifrantiDataSet.TipiNapraveGledeNaVracanjeToploteHVAC.FindByTipNapraveGledeNaVracanjeToploteHVACID(TipNapraveGledeNaVracanjeToploteHVACID);
                        SifrantiDataSet.HladilniSistemiHVACRow hladilnisistemhvacrow = SifrantiDataSet.HladilniSistemiHVAC.FindByHladilniSistemHVACID(HladilniSistemHVACID);
                        SifrantiDataSet.FaktorjiUcinkovitostiGeneratorjaVlageHVACRow faktorjiucinkovitostigeneratorjavlagehvacrow = SifrantiDataSet.FaktorjiUcinkovitostiGeneratorjaVlageHVAC.FindByFaktorUcinkovitostGeneratorjaVlageHVACID(FaktorUcinkovitostGeneratorjaVlageHVACID);
                        SifrantiDataSet.OvlazilnikiZVodoHVACRow ovlaznikizvodohvacrow = SifrantiDataSet.OvlazilnikiZVodoHVAC.FindByOvlazilnikZVodoHVACID(OvlazilnikZVodoHVACID);

                        SifrantiDataSet.StandardniTemperaturniRezimiOgrevalnegaSistemaRow standardnitemperaturnirezimiogrevalnegasistemarow = SifrantiDataSet.StandardniTemperaturniRezimiOgrevalnegaSistema.FindByStandardniTemperaturniRezimOgrevalnegaSistemaID(StandardniTemperaturniRezimOgrevalnegaSistemaID);

                        // Example: Thetava 55, Thetara 45, indoor 20. Then DeltaThetaa = 50 − 20 =
                        // 30 and DeltaThetaHK = 55 − 45 = 10. DeltaThetaa later scales the mean
                        // water temperature of each month by the part-load ratio.
                        DeltaThetaa = (standardnitemperaturnirezimiogrevalnegasistemarow.Thetava + standardnitemperaturnirezimiogrevalnegasistemarow.Thetara) / 2d - cona.NotranjaTemperatura; // def: konstantna temperaturna razlika [degC]
                        DeltaThetaHK = (standardnitemperaturnirezimiogrevalnegasistemarow.Thetava - standardnitemperaturnirezimiogrevalnegasistemarow.Thetara); // za HK od Tdovoda - Trpovratne vse do notr temp

                        // Each heating-coil distribution run must point to a zone that has no
                        // error. The first run that fails stops the whole calculation. The run
                        // gets its own error number and the system a second one, so both places
                        // show where the problem is.
                        foreach (HVACSistemiRazvodGrelnegaRegistra ele in GrelniRegisterRazvod)
                        {
                            ele.NapakaID = 100000;
                            if (ele.IzbranaCona == null)
                            {
                                // je treba povezati
                                ele.NapakaID = 2332;
                                NapakaID = 2333;//napaka 295
                                Projekt.DodajNapakoElementaCone(this, NapakaID, Cona);
                                return false;
                            }
                            else if (ele.IzbranaCona.NapakaID != 0)
                            {
                                // je treba popraviti                           
                                ele.NapakaID = 2334;
                                NapakaID = 2335; //296
                                Projekt.DodajNapakoElementaCone(this, NapakaID, Cona);
                                return false;
                            }
                            // With Aproksimacija set, the pipe lengths LV, LS and LA are estimated
                            // from the target zone's L, B, hg and ng. Otherwise the entered
                            // lengths are kept. TipSistemaPROSID values other than 1 and 2 also
                            // keep them.
                            if (ele.Aproksimacija)
                            {
                                switch (TipSistemaPROSID)
                                {
                                    case 1:// ogrevanje in hlajenje
                                        // The if/else is the whole body of case 1. So the break in
                                        // each branch leaves the switch, and there is no
                                        // fall-through into case 2.
                                        if (ele.ZunanjiZid)
                                        {
                                            ele.LV = 2 * ele.IzbranaCona.L + 0.01625 * ele.IzbranaCona.L * Math.Pow(ele.IzbranaCona.B, 2);
                                            ele.LS = 0.025 * ele.IzbranaCona.L * ele.IzbranaCona.B * ele.IzbranaCona.hg * ele.IzbranaCona.ng;
                                            ele.LA = 0.55 * ele.IzbranaCona.L * ele.IzbranaCona.B * ele.IzbranaCona.ng;
                                            break;
                                        }
                                        else
                                        {
                                            ele.LV = 2 * ele.IzbranaCona.L + 0.0325 * ele.IzbranaCona.L * ele.IzbranaCona.B + 6;
                                            ele.LS = 0.025 * ele.IzbranaCona.L * ele.IzbranaCona.B * ele.IzbranaCona.hg * ele.IzbranaCona.ng;
                                            ele.LA = 0.55 * ele.IzbranaCona.L * ele.IzbranaCona.B * ele.IzbranaCona.ng;
                                            break;
                                        }
                                    // Example with L 20, B 10, hg 3, ng 2: LV = 40 +
                                    // 0.01625·20·100 = 72.5, LS = 30 + 2·30·2 = 150, and LA =
                                    // 0.1·200·2 = 40. Unlike case 1, LS adds a term for the
                                    // perimeter of each floor.
                                    case 2:
                                        ele.LV = 2 * ele.IzbranaCona.L + 0.01625 * ele.IzbranaCona.L * Math.Pow(ele.IzbranaCona.B, 2);
                                        ele.LS = 0.025 * ele.IzbranaCona.L * ele.IzbranaCona.B * ele.IzbranaCona.hg * ele.IzbranaCona.ng + 2 * (ele.IzbranaCona.L + ele.IzbranaCona.B) * ele.IzbranaCona.ng;
                                        ele.LA = 0.1 * ele.IzbranaCona.L * ele.IzbranaCona.B * ele.IzbranaCona.ng;
                                        break;
                                }
                            }

                            // This line is reached only when the run passed both zone checks. It
                            // marks the run as processed without error.
                            ele.NapakaID = 0;

                        }
                        // fpovezave is 1.2 when the heater and the storage share a room, and 1
                        // otherwise. It multiplies only the standing loss of the indirectly heated
                        // storage in the second pass.
                        if (GrelnikInHranilnikVIstemProstoru)
                        {
                            fpovezave = 1.2;
                        }
                        else
                        {
                            fpovezave = 1;
                        }

                        // The zone that holds the storage supplies the room temperature for every
                        // storage-loss formula below. So that zone must itself be free of errors.
                        if (grelniRegisterConaNamestitveHranilnika.NapakaID != 0)
                        {
                            // je treba popraviti                           
                            
                            NapakaID = 2331;//297
                            Projekt.DodajNapakoElementaCone(this, NapakaID, Cona);
                            return false;
                        }

                        // Storage distribution runs get the same two checks as the heating-coil
                        // runs, but with their own error numbers. The first failure again stops
                        // the calculation.
                        foreach (HVACSistemiGrelniRegisterRazvodHranilnika ele in GrelniRegisterRazvodHranilnika)
                        {
                            ele.NapakaID = 100000;
                            if (ele.IzbranaCona == null)
                            {
                                // je treba povezati
                                ele.NapakaID = 2337;
                                NapakaID = 2336;//298
                                Projekt.DodajNapakoElementaCone(this, NapakaID, Cona);
                                return false;
                            }
                            else if (ele.IzbranaCona.NapakaID != 0)
                            {
                                // je treba popraviti                           
                                ele.NapakaID = 2339;
                                NapakaID = 2338;//299
                                Projekt.DodajNapakoElementaCone(this, NapakaID, Cona);
                                return false;
                            }
                            // Example with Cirkulacija, L 20, B 10, ng 2, hg 3: LV = 40 +
                            // 0.0125·200 = 42.5 and LS = 0.075·200·2·3 = 90. Without circulation:
                            // LV = 20 + 12.5 = 32.5 and LS = 0.038·1200 = 45.6.
                            if (ele.Aproksimacija)
                            {
                                if (Cirkulacija)
                                {
                                    ele.LV = 2 * ele.IzbranaCona.L + 0.0125 * ele.IzbranaCona.L * ele.IzbranaCona.B;
                                    ele.LS = 0.075 * ele.IzbranaCona.L * ele.IzbranaCona.B * ele.IzbranaCona.ng * ele.IzbranaCona.hg;
                                }
                                else
                                {
                                    ele.LV = ele.IzbranaCona.L + 0.0625 * ele.IzbranaCona.L * ele.IzbranaCona.B;
                                    ele.LS = 0.038 * ele.IzbranaCona.L * ele.IzbranaCona.B * ele.IzbranaCona.ng * ele.IzbranaCona.hg;

                                }
                                // LSL depends on the connection pipe type. Type 1 gives
                                // 0.05·L·B·ng (20 in the example above), and type 2 uses 0.075.
                                // Other values keep the stored LSL.
                                switch (ele.TipPrikljucnihVodovSZPTVID)
                                {
                                    case 1: // navadni
                                        ele.LSL = 0.05 * ele.IzbranaCona.L * ele.IzbranaCona.B * ele.IzbranaCona.ng;
                                        break;
                                    case 2:
                                        ele.LSL = 0.075 * ele.IzbranaCona.L * ele.IzbranaCona.B * ele.IzbranaCona.ng;
                                        break;
                                }
                            }
                            ele.NapakaID = 0;

                        }

                        // This check keeps a zero supply-fan efficiency from causing a division by
                        // zero. Example: deltapdov 800 and etadov 70 give 800 / 23.8 ≈ 33.6.
                        if (etadov != 0)
                        {
                            deltaThetadov = deltapdov / (0.34 * etadov);
                        }
                        else
                        {
                            deltaThetadov = 0;
                        }


                        // Heat-recovery gains depend on the device type. Plate exchangers use
                        // etaPT times 0.2833 times the indoor-outdoor temperature difference for
                        // winter and summer. Rotary units use etaPT times the enthalpy difference.
                        // Both use 2501·etaPT·Δx for the humidification term. Types not listed
                        // leave the three fields at their earlier values.
                        switch ((TormedexUtils.TipiNapraveGledeNaVracanjeToplote)TipNapraveGledeNaVracanjeToploteHVACID)
                        {
                            case TormedexUtils.TipiNapraveGledeNaVracanjeToplote.BrezVracanjaOdpadneToplote:
                                deltahPTh = 0;
                                deltahPTc = 0;
                                deltahPTst = 0;
                                break;
                            case TormedexUtils.TipiNapraveGledeNaVracanjeToplote.VracanjeSnezibilneToplotePloscatPrenosnik:
                            case TormedexUtils.TipiNapraveGledeNaVracanjeToplote.VracanjeSenzibilneToplotePloscatPrenosnikKrizniProtitocni:
                                deltahPTh = tipinapravegledenavracanjetoploterow.etaPT * 0.2833 * (zahtevagledevlaznostihvacrow.Thetaizima - zahtevagledevlaznostihvacrow.Thetaezima);
                                deltahPTc = tipinapravegledenavracanjetoploterow.etaPT * 0.2833 * (zahtevagledevlaznostihvacrow.Thetaepoletje - zahtevagledevlaznostihvacrow.Thetaipoletje);
                                deltahPTst = 2501 * tipinapravegledenavracanjetoploterow.etaPT * (zahtevagledevlaznostihvacrow.xizima - zahtevagledevlaznostihvacrow.xezima);
                                break;
                            case TormedexUtils.TipiNapraveGledeNaVracanjeToplote.VracanjeSenzibilneInLatentneToploteRotacijskiBrezSorpcijskegaMateriala:
                            case TormedexUtils.TipiNapraveGledeNaVracanjeToplote.VracanjeSenzibilneInLatentneToploteRotacijskiSSorpcijskimMaterialom:
                                deltahPTh = tipinapravegledenavracanjetoploterow.etaPT * (zahtevagledevlaznostihvacrow.hizima - zahtevagledevlaznostihvacrow.hezima);
                                deltahPTc = tipinapravegledenavracanjetoploterow.etaPT * (zahtevagledevlaznostihvacrow.hepoletje - zahtevagledevlaznostihvacrow.hipoletje);
                                deltahPTst = 2501 * tipinapravegledenavracanjetoploterow.etaPT * (zahtevagledevlaznostihvacrow.xizima - zahtevagledevlaznostihvacrow.xezima);
                                break;
                        }

                        // Supply-air enthalpy follows h = 1.01·θ + x·(2501 + 1.86·θ). In winter x
                        // is fixed per humidity requirement: 0.001, 0.006 or 0.008. In summer a
                        // fixed x applies when the saturation pressure from TlakNasicenja is above
                        // a threshold. Otherwise x is derived from that pressure with 100000 and
                        // the factor 0.95.
                        switch ((TormedexUtils.ZahteveGledeVlaznostiHVAC)ZahtevaGledeVlaznostiHVACID)
                        {
                            case TormedexUtils.ZahteveGledeVlaznostiHVAC.BrezZahtevGledeVlaznosti:
                                hdovzima = 1.01 * zahtevagledevlaznostihvacrow.Thetaezima + 0.001 * (2501 + 1.86 * zahtevagledevlaznostihvacrow.Thetaezima);
                                if (TlakNasicenja(zahtevagledevlaznostihvacrow.Thetaepoletje) > 1892)
                                {
                                    hdovpoletje = 1.01 * zahtevagledevlaznostihvacrow.Thetaepoletje + 0.012 * (2501 + 1.86 * zahtevagledevlaznostihvacrow.Thetaepoletje);
                                }
                                else
                                {
                                    xdovpoletje = 0.5911 / (100000 / TlakNasicenja(zahtevagledevlaznostihvacrow.Thetaepoletje) - 0.95);
                                    hdovpoletje = 1.01 * zahtevagledevlaznostihvacrow.Thetaepoletje + xdovpoletje * (2501 + 1.86 * zahtevagledevlaznostihvacrow.Thetaepoletje);
                                }
                                break;
                            case TormedexUtils.ZahteveGledeVlaznostiHVAC.ZZahtevamiGledeVlaznostiSToleranco:
                                hdovzima = 1.01 * zahtevagledevlaznostihvacrow.Thetaezima + 0.006 * (2501 + 1.86 * zahtevagledevlaznostihvacrow.Thetaezima);
                                if (TlakNasicenja(zahtevagledevlaznostihvacrow.Thetaepoletje) > 1737)
                                {
                                    hdovpoletje = 1.01 * zahtevagledevlaznostihvacrow.Thetaepoletje + 0.011 * (2501 + 1.86 * zahtevagledevlaznostihvacrow.Thetaepoletje);
                                }
                                else
                                {
                                    xdovpoletje = 0.5911 / (100000 / TlakNasicenja(zahtevagledevlaznostihvacrow.Thetaepoletje) - 0.95);
                                    hdovpoletje = 1.01 * zahtevagledevlaznostihvacrow.Thetaepoletje + xdovpoletje * (2501 + 1.86 * zahtevagledevlaznostihvacrow.Thetaepoletje);
                                }
                                break;
                            // In the no-tolerance case, the summer enthalpy from the derived x is
                            // capped at 31.6 by Math.Min. The branch with a fixed x has no cap.
                            case TormedexUtils.ZahteveGledeVlaznostiHVAC.ZZahtevamiGledeVlaznostiBrezTolerance:
                                hdovzima = 1.01 * zahtevagledevlaznostihvacrow.Thetaezima + 0.008 * (2501 + 1.86 * zahtevagledevlaznostihvacrow.Thetaezima);
                                if (TlakNasicenja(zahtevagledevlaznostihvacrow.Thetaepoletje) > 1269)
                                {
                                    hdovpoletje = 1.01 * zahtevagledevlaznostihvacrow.Thetaepoletje + 0.008 * (2501 + 1.86 * zahtevagledevlaznostihvacrow.Thetaepoletje);
                                }
                                else
                                {
                                    xdovpoletje = 0.5911 / (100000 / TlakNasicenja(zahtevagledevlaznostihvacrow.Thetaepoletje) - 0.95);
                                    hdovpoletjeTheta = 1.01 * zahtevagledevlaznostihvacrow.Thetaepoletje + xdovpoletje * (2501 + 1.86 * zahtevagledevlaznostihvacrow.Thetaepoletje);
                                    hdovpoletje = Math.Min(31.6, hdovpoletjeTheta);
                                }
                                break;
                        }


                        // These sums collect the heating and cooling load ratio of every month.
                        // The second pass divides by them, so the whole first loop must finish
                        // before the second loop starts.
                        bvhZvezdicaa = 0;
                        bvcZvezdacaa = 0;
                        // The first pass goes over each month. It computes operating days, the air
                        // flow for the device type, fan energy, peak loads, specific loads from
                        // the tables, and the load ratios.
                        for (int i = 0; i < MesecniRezultati.Count; i++)
                        {
                            // Example: 31 days with DniNaTeden 5 give 31 / 7 · 5 ≈ 22.14 operating
                            // days.
                            MesecniRezultati[i].dvHVAC = (double)MesecniRezultati[i].Dni / 7d * DniNaTeden;

                            SifrantiDataSet.Meseci.FindByMesecID(MesecniRezultati[i].MesecID);

                            switch ((TormedexUtils.TipiNapraveHVAC)TipNapraveHVACID)
                            {
                                case TormedexUtils.TipiNapraveHVAC.KonstantniVolumskiPretok:
                                    // Constant flow is the net heated volume times nHVAC.
                                    // VPikaZvezdica is the flow used by all later peak loads and
                                    // monthly needs.
                                    MesecniRezultati[i].VPikamechk = cona.NetoOgrevanaProstornina * nHVAC;
                                    MesecniRezultati[i].VPikamech = MesecniRezultati[i].VPikamechk;
                                    MesecniRezultati[i].VPikaZvezdica = MesecniRezultati[i].VPikamechk;

                                    // Fan power is zero when the matching efficiency is zero, even
                                    // if PSFP is set. Example: flow 3000 and PSFPDov 1800 give
                                    // 3000·1800 / 3600 = 1500.
                                    if (etadov != 0)
                                    {
                                        MesecniRezultati[i].Pdov = MesecniRezultati[i].VPikamechk * PSFPDov / 3600;
                                    }
                                    else
                                    {
                                        MesecniRezultati[i].Pdov = 0;
                                    }

                                    if (etaodv != 0)
                                    {
                                        MesecniRezultati[i].Podv = MesecniRezultati[i].VPikamechk * PSFPOdv / 3600;
                                    }
                                    else
                                    {
                                        MesecniRezultati[i].Podv = 0;
                                    }

                                    // Fan energy is the combined supply and extract power times
                                    // operating days times Ur.
                                    MesecniRezultati[i].Wv = (MesecniRezultati[i].Pdov + MesecniRezultati[i].Podv) * MesecniRezultati[i].dvHVAC * Ur;
                                    break;
                                case TormedexUtils.TipiNapraveHVAC.CasovnoSpremenljivVolumenskiPretok:
                                    // With no operating days the flow is set to 0, which also
                                    // skips the division by dvHVAC·Ur below.
                                    if (MesecniRezultati[i].dvHVAC == 0)
                                    {
                                        MesecniRezultati[i].VPikaMechv = 0;
                                    }
                                    else
                                    {
                                        // sumn adds each regime's n × hours per day × operating
                                        // days in the month. Dividing by dvHVAC·Ur turns it into a
                                        // time-weighted air-change rate. Example: one regime with
                                        // n 2, 10 h/day and 5 days/week in 30 days, with
                                        // DniNaTeden 5 and Ur 10. Then sumn = 428.6, dvHVAC·Ur =
                                        // 214.3, and the flow is twice the volume.
                                        double sumn = 0;
                                        foreach (HVACSistemiRezimDelovanja el in RezimiDelovanja)
                                        {
                                            // Each regime's NapakaID is 100000 while it is summed
                                            // and 0 afterwards. An exception in between leaves it
                                            // at 100000.
                                            el.NapakaID = 100000;
                                            sumn += el.n * el.UrNaDan * (double)MesecniRezultati[i].Dni / 7d * el.DniNaTeden;
                                            el.NapakaID = 0;
                                        }

                                        MesecniRezultati[i].VPikaMechv = cona.NetoOgrevanaProstornina * sumn / (MesecniRezultati[i].dvHVAC * Ur);
                                    }

                                    MesecniRezultati[i].VPikamech = MesecniRezultati[i].VPikaMechv;
                                    MesecniRezultati[i].VPikaZvezdica = MesecniRezultati[i].VPikaMechv;

                                    // Fan power here is based on the variable flow just
                                    // computed.
                                    if (etadov != 0)
                                    {
                                        MesecniRezultati[i].Pdov = MesecniRezultati[i].VPikaMechv * PSFPDov / 3600;
                                    }
                                    else
                                    {
                                        MesecniRezultati[i].Pdov = 0;
                                    }

                                    if (etaodv != 0)
                                    {
                                        MesecniRezultati[i].Podv = MesecniRezultati[i].VPikaMechv * PSFPOdv / 3600;
                                    }
                                    else
                                    {
                                        MesecniRezultati[i].Podv = 0;
                                    }

                                    MesecniRezultati[i].Wv = (MesecniRezultati[i].Pdov + MesecniRezultati[i].Podv) * MesecniRezultati[i].dvHVAC * Ur;
                                    break;
                                case TormedexUtils.TipiNapraveHVAC.VariabilniPretokZrakaVAVKonstantniMinimalniPretok:
                                case TormedexUtils.TipiNapraveHVAC.VariabilniPretokZrakaVAVSpremenljivMinimalniPretok:
                                    // The VAV flow is the constant base flow plus the flow that
                                    // carries the zone's monthly QCnd at the difference between
                                    // indoor and supply temperature Thetavmech. The check avoids
                                    // dividing by zero. The index i into Cona.MesecniRezultati
                                    // assumes the same month order as this system's list.
                                    MesecniRezultati[i].VPikamechk = cona.NetoOgrevanaProstornina * nHVAC;
                                    if (MesecniRezultati[i].dvHVAC * Ur == 0 || (cona.NotranjaTemperatura - Thetavmech) == 0)
                                    {
                                        MesecniRezultati[i].VPikaMechVAV = 0;
                                    }
                                    else
                                    {
                                        MesecniRezultati[i].VPikaMechVAV = MesecniRezultati[i].VPikamechk + (double)Cona.MesecniRezultati[i].QCnd * 1000 / (MesecniRezultati[i].dvHVAC * Ur * 0.34 * (cona.NotranjaTemperatura - Thetavmech));
                                    }

                                    MesecniRezultati[i].VPikamech = MesecniRezultati[i].VPikaMechVAV;
                                    MesecniRezultati[i].VPikaZvezdica = MesecniRezultati[i].VPikaMechVAV;

                                    // fpdov is the constant-pressure share deltapkonstdov /
                                    // deltapZvezdicadov. It is 0 when no design pressure is set.
                                    // Example: 300 / 600 = 0.5.
                                    if (deltapZvezdicadov == 0)
                                    {
                                        fpdov = 0;
                                    }
                                    else
                                    {
                                        fpdov = deltapkonstdov / deltapZvezdicadov;
                                    }
                                    if (deltapZvezdicaodv == 0)
                                    {
                                        fpodv = 0;
                                    }
                                    else
                                    {
                                        fpodv = deltapkonstodv / deltapZvezdicaodv;
                                    }

                                    // Supply fan energy is built from an fp-weighted term and a (1
                                    // − fp) term. etadov is used as a percent here, and the result
                                    // is divided by 3600000. Checking VPikaMechVAV keeps the
                                    // squared-flow denominator from becoming zero.
                                    if (etadov != 0 && MesecniRezultati[i].VPikaMechVAV != 0)
                                    {
                                        MesecniRezultati[i].Wvdov = ((deltapZvezdicadov * fpdov / (etadov / 100) * MesecniRezultati[i].VPikaMechVAV + deltapZvezdicadov * (1 - fpdov) / (etadov / 100 * Math.Pow(MesecniRezultati[i].VPikaMechVAV, 2)) * Math.Pow(MesecniRezultati[i].VPikaMechVAV, 3))) * MesecniRezultati[i].dvHVAC * Ur / 3600000;
                                    }
                                    else
                                    {
                                        MesecniRezultati[i].Wvdov = 0;
                                    }
                                    if (etaodv != 0 && MesecniRezultati[i].VPikaMechVAV != 0)
                                    {
                                        MesecniRezultati[i].Wvodv = ((deltapZvezdicaodv * fpodv / (etaodv / 100) * MesecniRezultati[i].VPikaMechVAV + deltapZvezdicaodv * (1 - fpodv) / (etaodv / 100 * Math.Pow(MesecniRezultati[i].VPikaMechVAV, 2)) * Math.Pow(MesecniRezultati[i].VPikaMechVAV, 3))) * MesecniRezultati[i].dvHVAC * Ur / 3600000;
                                    }
                                    else
                                    {
                                        MesecniRezultati[i].Wvodv = 0;
                                    }
                                    // For VAV devices, Wv is the sum of separately computed supply
                                    // and extract energies, not power times hours as in the other
                                    // cases.
                                    MesecniRezultati[i].Wv = MesecniRezultati[i].Wvdov + MesecniRezultati[i].Wvodv;
                                    break;
                            }

                            // With humidifier type 4, the peak heating load uses only sensible
                            // heating from the winter outdoor temperature to Thetavmech. Other
                            // types use the enthalpy rise hdovzima − hezima. Both subtract the
                            // recovered deltahPTh, multiply by flow and 1.2, and divide by 3600.
                            if (VrstaOvlazevalnikaHVACID == 4)
                            {
                                MesecniRezultati[i].QPikavhmax = MesecniRezultati[i].VPikaZvezdica * 1.2 * (0.2833 * (Thetavmech - zahtevagledevlaznostihvacrow.Thetaezima) - deltahPTh) / 3600;
                            }
                            else
                            {
                                MesecniRezultati[i].QPikavhmax = MesecniRezultati[i].VPikaZvezdica * 1.2 * (hdovzima - zahtevagledevlaznostihvacrow.hezima - deltahPTh) / 3600;
                            }

                            // Peak cooling and humidification loads follow the same pattern, with
                            // deltahPTc and deltahPTst subtracted.
                            MesecniRezultati[i].QPikavcmax = MesecniRezultati[i].VPikaZvezdica * 1.2 * ((double)zahtevagledevlaznostihvacrow.hepoletje - hdovpoletje - deltahPTc) / 3600;
                            MesecniRezultati[i].QPikastmax = MesecniRezultati[i].VPikaZvezdica * 1.2 * (hdovzima - zahtevagledevlaznostihvacrow.hezima - deltahPTst) / 3600;

                            // Specific monthly loads come from a table keyed by humidity
                            // requirement, humidifier type, recovery mode, efficiency and month.
                            // Efficiencies of at most 45, exactly 60, or at least 75 read one row.
                            // Values strictly between 45 and 75, other than 60, are interpolated
                            // between two rows.
                            if (NacinVracanjaOdpadneToploteHVACID == 1 || IzkoristekSistemaZaVracanjeOdpadneToplote <= 45 || IzkoristekSistemaZaVracanjeOdpadneToplote >= 75 || IzkoristekSistemaZaVracanjeOdpadneToplote == 60)
                            {
                                // The efficiency key stays 0 when
                                // NacinVracanjaOdpadneToploteHVACID is 1. Otherwise values at or
                                // below 45 read the 45 row, 60 reads the 60 row, and values at or
                                // above 75 read the 75 row. For example, 80 reads the 75 row.
                                int _IzkoristekSistemaZaVracanjeOdpadneToplote = 0;
                                if (NacinVracanjaOdpadneToploteHVACID != 1)
                                {
                                    if (IzkoristekSistemaZaVracanjeOdpadneToplote <= 45)
                                    {
                                        _IzkoristekSistemaZaVracanjeOdpadneToplote = 45;
                                    }
                                    else if (IzkoristekSistemaZaVracanjeOdpadneToplote == 60)
                                    {
                                        _IzkoristekSistemaZaVracanjeOdpadneToplote = 60;
                                    }
                                    else
                                    {
                                        _IzkoristekSistemaZaVracanjeOdpadneToplote = 75;
                                    }
                                }
                                SifrantiDataSet.SpecificneMesecneToploteKlimatizacijskeNapraveHVACRow specificnemesecnetoploterow = SifrantiDataSet.SpecificneMesecneToploteKlimatizacijskeNapraveHVAC.FindByZahtevaGledeVlaznostiHVACIDVrstaOvlazevalnikaHVACIDNacinVracanjaOdpadneToploteHVACIDIzkoristekSistemaZaVracanjeOdpadneToploteMesecID(ZahtevaGledeVlaznostiHVACID, VrstaOvlazevalnikaHVACID, NacinVracanjaOdpadneToploteHVACID, _IzkoristekSistemaZaVracanjeOdpadneToplote, MesecniRezultati[i].MesecID);
                                // A missing single row sets all three specific loads to zero
                                // instead of stopping the calculation.
                                if (specificnemesecnetoploterow == null)
                                {
                                    MesecniRezultati[i].qhHVAC = 0;
                                    MesecniRezultati[i].qcHVAC = 0;
                                    MesecniRezultati[i].qstHVAC = 0;
                                }
                                else
                                {
                                    // Indoor temperatures above 18 up to 22 use the upper
                                    // gradients; all others use the lower gradients. Example,
                                    // indoor 20: qh = qh18 − 2·ghzgornja and qc = qc18 +
                                    // 2·gczgornja. Indoor 16: qh = qh18 − 2·ghspodnja. qst18 is
                                    // not adjusted for temperature.
                                    if (cona.NotranjaTemperatura > 18 && cona.NotranjaTemperatura <= 22)
                                    {
                                        MesecniRezultati[i].qhHVAC = specificnemesecnetoploterow.qh18 - specificnemesecnetoploterow.ghzgornja * (cona.NotranjaTemperatura - 18);
                                        MesecniRezultati[i].qcHVAC = specificnemesecnetoploterow.qc18 + specificnemesecnetoploterow.gczgornja * (cona.NotranjaTemperatura - 18);
                                    }
                                    else
                                    {
                                        MesecniRezultati[i].qhHVAC = specificnemesecnetoploterow.qh18 + specificnemesecnetoploterow.ghspodnja * (cona.NotranjaTemperatura - 18);
                                        MesecniRezultati[i].qcHVAC = specificnemesecnetoploterow.qc18 - specificnemesecnetoploterow.gcspodnja * (cona.NotranjaTemperatura - 18);
                                    }
                                    MesecniRezultati[i].qstHVAC = specificnemesecnetoploterow.qst18;
                                }
                            }
                            else
                            {
                                int IzkoristekSistemaZaVracanjeOdpadneToploteSpod, IzkoristekSistemaZaVracanjeOdpadneToploteZgoraj;

                                // Efficiencies strictly between 45 and 60 take their bracket from
                                // those two rows. The remaining ones, strictly between 60 and 75,
                                // use the 60 and 75 rows.
                                if (IzkoristekSistemaZaVracanjeOdpadneToplote > 45 && IzkoristekSistemaZaVracanjeOdpadneToplote < 60)
                                {
                                    IzkoristekSistemaZaVracanjeOdpadneToploteSpod = 45;
                                    IzkoristekSistemaZaVracanjeOdpadneToploteZgoraj = 60;
                                }
                                else
                                {
                                    IzkoristekSistemaZaVracanjeOdpadneToploteSpod = 60;
                                    IzkoristekSistemaZaVracanjeOdpadneToploteZgoraj = 75;
                                }
                                // Both bracket rows are read without a null check. A missing row
                                // throws, and the catch block reports it.
                                SifrantiDataSet.SpecificneMesecneToploteKlimatizacijskeNapraveHVACRow specificnemesecnetoploterowSpod = SifrantiDataSet.SpecificneMesecneToploteKlimatizacijskeNapraveHVAC.FindByZahtevaGledeVlaznostiHVACIDVrstaOvlazevalnikaHVACIDNacinVracanjaOdpadneToploteHVACIDIzkoristekSistemaZaVracanjeOdpadneToploteMesecID(ZahtevaGledeVlaznostiHVACID, VrstaOvlazevalnikaHVACID, NacinVracanjaOdpadneToploteHVACID, IzkoristekSistemaZaVracanjeOdpadneToploteSpod, MesecniRezultati[i].MesecID);
                                SifrantiDataSet.SpecificneMesecneToploteKlimatizacijskeNapraveHVACRow specificnemesecnetoploterowZgor = SifrantiDataSet.SpecificneMesecneToploteKlimatizacijskeNapraveHVAC.FindByZahtevaGledeVlaznostiHVACIDVrstaOvlazevalnikaHVACIDNacinVracanjaOdpadneToploteHVACIDIzkoristekSistemaZaVracanjeOdpadneToploteMesecID(ZahtevaGledeVlaznostiHVACID, VrstaOvlazevalnikaHVACID, NacinVracanjaOdpadneToploteHVACID, IzkoristekSistemaZaVracanjeOdpadneToploteZgoraj, MesecniRezultati[i].MesecID);

                                double qhSpod, qcSpod;
                                double qst18Spod = specificnemesecnetoploterowSpod.qst18;
                                double qst18Zgor = specificnemesecnetoploterowZgor.qst18;
                                double qhZgor;
                                double qcZgor;

                                if (cona.NotranjaTemperatura > 18 && cona.NotranjaTemperatura <= 22)
                                {
                                    qhSpod = specificnemesecnetoploterowSpod.qh18 - specificnemesecnetoploterowSpod.ghzgornja * (cona.NotranjaTemperatura - 18);
                                    qcSpod = specificnemesecnetoploterowSpod.qc18 + specificnemesecnetoploterowSpod.gczgornja * (cona.NotranjaTemperatura - 18);
                                    qhZgor = specificnemesecnetoploterowZgor.qh18 - specificnemesecnetoploterowZgor.ghzgornja * (cona.NotranjaTemperatura - 18);
                                    qcZgor = specificnemesecnetoploterowZgor.qc18 + specificnemesecnetoploterowZgor.gczgornja * (cona.NotranjaTemperatura - 18);
                                }
                                else
                                {
                                    qhSpod = specificnemesecnetoploterowSpod.qh18 + specificnemesecnetoploterowSpod.ghspodnja * (cona.NotranjaTemperatura - 18);
                                    qcSpod = specificnemesecnetoploterowSpod.qc18 - specificnemesecnetoploterowSpod.gcspodnja * (cona.NotranjaTemperatura - 18);
                                    qhZgor = specificnemesecnetoploterowZgor.qh18 + specificnemesecnetoploterowZgor.ghspodnja * (cona.NotranjaTemperatura - 18);
                                    qcZgor = specificnemesecnetoploterowZgor.qc18 - specificnemesecnetoploterowZgor.gcspodnja * (cona.NotranjaTemperatura - 18);
                                }
                                // Linear interpolation by efficiency. Example: efficiency 52,
                                // qhSpod 40 and qhZgor 25 give 40 + (−15 / 15)·7 = 33.
                                MesecniRezultati[i].qhHVAC = qhSpod + (qhZgor - qhSpod) / (IzkoristekSistemaZaVracanjeOdpadneToploteZgoraj - IzkoristekSistemaZaVracanjeOdpadneToploteSpod) * (IzkoristekSistemaZaVracanjeOdpadneToplote - IzkoristekSistemaZaVracanjeOdpadneToploteSpod);
                                MesecniRezultati[i].qcHVAC = qcSpod + (qcZgor - qcSpod) / (IzkoristekSistemaZaVracanjeOdpadneToploteZgoraj - IzkoristekSistemaZaVracanjeOdpadneToploteSpod) * (IzkoristekSistemaZaVracanjeOdpadneToplote - IzkoristekSistemaZaVracanjeOdpadneToploteSpod);
                                MesecniRezultati[i].qstHVAC = qst18Spod + (qst18Zgor - qst18Spod) / (IzkoristekSistemaZaVracanjeOdpadneToploteZgoraj - IzkoristekSistemaZaVracanjeOdpadneToploteSpod) * (IzkoristekSistemaZaVracanjeOdpadneToplote - IzkoristekSistemaZaVracanjeOdpadneToploteSpod);
                            }




                            // The temperature gradients can push a specific load below zero. These
                            // clip it to zero before it is multiplied by the flow.
                            MesecniRezultati[i].qhHVAC = Math.Max(MesecniRezultati[i].qhHVAC, 0);
                            MesecniRezultati[i].qcHVAC = Math.Max(MesecniRezultati[i].qcHVAC, 0);
                            MesecniRezultati[i].qstHVAC = Math.Max(MesecniRezultati[i].qstHVAC, 0);

                            // Monthly need is specific load × flow / 1000. Example: qh 33 and flow
                            // 3000 give 99.
                            MesecniRezultati[i].Qvh = MesecniRezultati[i].qhHVAC * MesecniRezultati[i].VPikaZvezdica / 1000;
                            MesecniRezultati[i].Qvc = MesecniRezultati[i].qcHVAC * MesecniRezultati[i].VPikaZvezdica / 1000;
                            MesecniRezultati[i].Qvst = MesecniRezultati[i].qstHVAC * MesecniRezultati[i].VPikaZvezdica / 1000;


                            // The heating load ratio is the monthly need divided by the peak; a
                            // zero peak gives a zero ratio. The ratio is summed into bvhZvezdicaa,
                            // which shares out the annual distribution loss in the second pass.
                            if (MesecniRezultati[i].QPikavhmax == 0)
                            {
                                MesecniRezultati[i].bvhZvezdica = 0;
                            }
                            else
                            {
                                MesecniRezultati[i].bvhZvezdica = MesecniRezultati[i].Qvh / (double)MesecniRezultati[i].QPikavhmax;
                            }
                            bvhZvezdicaa = bvhZvezdicaa + MesecniRezultati[i].bvhZvezdica;
                            // The cooling ratio is computed only when FunkcijaHlajenja is set.
                            // Otherwise the month adds 0 to bvcZvezdacaa.
                            if (FunkcijaHlajenja)
                            {
                                if (MesecniRezultati[i].QPikavcmax != 0)
                                    MesecniRezultati[i].bvcZvezdica = MesecniRezultati[i].Qvc / (double)MesecniRezultati[i].QPikavcmax;
                                else
                                    MesecniRezultati[i].bvcZvezdica = 0;
                            }
                            else
                            {
                                MesecniRezultati[i].bvcZvezdica = 0;
                            }

                            bvcZvezdacaa = bvcZvezdacaa + MesecniRezultati[i].bvcZvezdica;
                        }

                        // Annual totals are reset here because the second pass adds each month
                        // into them with +=.
                        Qhzvezdica = 0;
                        QhZvezdicaoutg = 0;
                        QcZvezdica = 0;
                        QcZvezdicaoutg = 0;
                        QstZvezdicaf = 0;
                        Wstaux = 0;
                        Qf = 0;
                        // The second pass uses the first pass's results and ratio sums. Per month
                        // it computes the coil load, distribution and storage losses, cooling,
                        // humidification and electricity, and adds them to the annual totals.
                        for (int i = 0; i < MesecniRezultati.Count; i++)
                        {
                            // Per-month outputs that the pass builds up are reset first, so a
                            // rerun does not keep values from the previous run.
                            MesecniRezultati[i].Qf = 0;
                            MesecniRezultati[i].Welektrika = 0;
                            MesecniRezultati[i].Qp = 0;

                            // tHr and tcr are fixed at 1, so tMZvezdicaop is just this month's
                            // share of the summed heating ratios. The shares add up to 1 when the
                            // sum is not zero. Example: ratios 2, 1 and 1 give 0.5, 0.25 and 0.25.
                            MesecniRezultati[i].tHr = 1;
                            if (bvhZvezdicaa == 0)
                            {
                                MesecniRezultati[i].tMZvezdicaop = 0;
                            }
                            else
                            {
                                MesecniRezultati[i].tMZvezdicaop = MesecniRezultati[i].tHr * MesecniRezultati[i].bvhZvezdica / bvhZvezdicaa;
                            }

                            MesecniRezultati[i].tcr = 1;
                            if (bvcZvezdacaa == 0)
                            {
                                MesecniRezultati[i].tcZvezdica = 0;
                            }
                            else
                            {
                                MesecniRezultati[i].tcZvezdica = MesecniRezultati[i].tcr * MesecniRezultati[i].bvcZvezdica / bvcZvezdacaa;
                            }

                            // Months with no design heating load, or with zero th, get zero coil
                            // load and losses. This also avoids dividing by zero when BetaI is
                            // computed.
                            if (cona.QPikaN == 0 || Cona.MesecniRezultati[i].th == 0)
                            {
                                MesecniRezultati[i].Qvhem = 0;
                                MesecniRezultati[i].Qvhd = 0;
                                MesecniRezultati[i].Qhzvezdica = 0;

                                MesecniRezultati[i].BetaI = 0;
                                MesecniRezultati[i].ThetaMBetaI = 0;
                                MesecniRezultati[i].ThetaVBetaI = 0;
                                MesecniRezultati[i].ThetaRBetaI = 0;

                                MesecniRezultati[i].QhZvezdicadl = 0;
                                MesecniRezultati[i].QhZvezdicasl = 0;
                                MesecniRezultati[i].QhZvezdicaoutg = 0;
                            }
                            else
                            {
                                MesecniRezultati[i].Qvhem = 0;
                                // Distribution loss outside the envelope is 16 × AKAHVACOgrevanje
                                // × the month's share. Inside the envelope it is zero.
                                if (RazvodniSistemZnotrajLupineStavbeHVACOgrevanje)
                                {
                                    MesecniRezultati[i].Qvhd = 0;
                                }
                                else
                                {
                                    MesecniRezultati[i].Qvhd = 16 * AKAHVACOgrevanje * MesecniRezultati[i].tMZvezdicaop;
                                }



                                MesecniRezultati[i].Qhzvezdica = MesecniRezultati[i].Qvh + MesecniRezultati[i].Qvhem + MesecniRezultati[i].Qvhd;
                                // BetaI is the month's coil demand divided by design load times
                                // th. Water temperatures move from the indoor value toward the
                                // design values by β^(1/n). Example: DeltaThetaa 30, β 0.5, n 1.3
                                // gives 0.5^0.769 ≈ 0.587, so the mean temperature is 20 + 17.6 =
                                // 37.6.
                                MesecniRezultati[i].BetaI = MesecniRezultati[i].Qhzvezdica / (cona.QPikaN * (double)Cona.MesecniRezultati[i].th);
                                MesecniRezultati[i].ThetaMBetaI = DeltaThetaa * Math.Pow(MesecniRezultati[i].BetaI, 1.0 / (double)standardnitemperaturnirezimiogrevalnegasistemarow.n) + cona.NotranjaTemperatura;
                                MesecniRezultati[i].ThetaVBetaI = (double)(standardnitemperaturnirezimiogrevalnegasistemarow.Thetava - cona.NotranjaTemperatura) * Math.Pow(MesecniRezultati[i].BetaI, 1.0 / (double)standardnitemperaturnirezimiogrevalnegasistemarow.n) + cona.NotranjaTemperatura;
                                MesecniRezultati[i].ThetaRBetaI = (double)(standardnitemperaturnirezimiogrevalnegasistemarow.Thetara - cona.NotranjaTemperatura) * Math.Pow(MesecniRezultati[i].BetaI, 1.0 / (double)standardnitemperaturnirezimiogrevalnegasistemarow.n) + cona.NotranjaTemperatura;

                                double sum = 0;
                                double grhh = 0;
                                double grht = 0;
                                double temperatura;

                                // Loss per coil pipe is U × (mean water temperature − zone
                                // temperature) × length × th / 1000, summed for LA, LS and LV.
                                // Unheated zones use the UCrticaU* values, heated zones the
                                // UCrtica* values. Each part is also added with += to the target
                                // zone's Qhduhh or Qhdrhh for month i. That zone needs at least as
                                // many months as this system.
                                foreach (HVACSistemiRazvodGrelnegaRegistra grsola in GrelniRegisterRazvod)
                                {
                                    double Lv = grsola.LV;
                                    double Ls = grsola.LS;
                                    double La = grsola.LA;
                                    temperatura = MesecniRezultati[i].ThetaMBetaI - grsola.IzbranaCona.NotranjaTemperatura;

                                    double delSum = 0;

                                    if (grsola.IzbranaCona.NiOgrevana)
                                    {
                                        delSum += UCrticaUA * temperatura * La * Cona.MesecniRezultati[i].th / 1000;

                                        delSum += UCrticaUS * temperatura * Ls * Cona.MesecniRezultati[i].th / 1000;

                                        delSum += UCrticaUV * temperatura * Lv * Cona.MesecniRezultati[i].th / 1000;
                                        grht += delSum;
                                        grsola.IzbranaCona.MesecniRezultati[i].Qhduhh += delSum;
                                    }
                                    else
                                    {
                                        delSum += UCrticaA * temperatura * La * Cona.MesecniRezultati[i].th / 1000;

                                        delSum += UCrticaS * temperatura * Ls * Cona.MesecniRezultati[i].th / 1000;

                                        delSum += UCrticaV * temperatura * Lv * Cona.MesecniRezultati[i].th / 1000;
                                        grhh += delSum;
                                        grsola.IzbranaCona.MesecniRezultati[i].Qhdrhh += delSum;
                                    }

                                    sum += delSum;
                                }

                                MesecniRezultati[i].QhZvezdicadl = sum;

                                // Storage loss is based on the room temperature of
                                // grelniRegisterConaNamestitveHranilnika. For the indirect type it
                                // is fpovezave × (50 − room temperature) / 45 × days × Maliqwsl,
                                // plus pipe losses. Example: room 20, 30 days, Maliqwsl 3.19 and
                                // fpovezave 1.2 give 1.2·0.667·30·3.19 ≈ 76.6.
                                switch ((TormedexUtils.TipiHranilnikaSZPTV)TipHranilnikaSZPTVID)
                                {
                                    case TormedexUtils.TipiHranilnikaSZPTV.PosrednoOgrevanHranilnik:
                                        double QdelaSsten = 0;
                                        // Storage pipe losses are added only when the heater and
                                        // the storage are in different rooms. Otherwise QdelaSsten
                                        // stays 0.
                                        if (!GrelnikInHranilnikVIstemProstoru)
                                        {
                                            QdelaSsten = 0;
                                            foreach (HVACSistemiGrelniRegisterRazvodHranilnika grsola in GrelniRegisterRazvodHranilnika)
                                            {
                                                double LVSL = 0;
                                                double LoSL = 0;
                                                double LVS = 0;
                                                double LoS = 0;
                                                // Delez is a percentage that splits LS and LSL
                                                // between outer-wall and inner-wall runs. Example:
                                                // Delez 30 and LS 10 give LVS 3 and LoS 7.
                                                LoSL = (1 - grsola.Delez / 100) * grsola.LSL;
                                                LVSL = grsola.Delez / 100 * grsola.LSL;
                                                LoS = (1 - grsola.Delez / 100) * grsola.LS;
                                                LVS = grsola.Delez / 100 * grsola.LS;

                                                double Thetai = 0;
                                                double UvzP = 0;
                                                UvzP = 0;
                                                double UzsoP;
                                                double UsoP = 0;
                                                UzsoP = 0;
                                                double UzsLP;
                                                double UsLP = 0;
                                                UzsLP = 0;

                                                // With circulation, every pipe temperature is 50.
                                                // Otherwise each temperature is 23·U^−0.2 for each
                                                // nonzero U. A zero U keeps 0, and its term adds
                                                // nothing because it is multiplied by that U.
                                                // Example: U 0.4 gives 23·1.201 ≈ 27.6.
                                                if (Cirkulacija)
                                                {
                                                    UvzP = 50;
                                                    UsoP = 50;
                                                    UzsoP = 50;
                                                    UsLP = 50;
                                                    UzsLP = 50;
                                                }
                                                else
                                                {
                                                    if (grsola.Izolirano)
                                                    {
                                                        if (UVIzoliranoHranilnik != 0)
                                                        {
                                                            UvzP = 23 * Math.Pow(UVIzoliranoHranilnik, -0.2);
                                                        }
                                                        if (USNotranjaStenaIzoliranoHranilnik != 0)
                                                        {
                                                            UsoP = 23 * Math.Pow(USNotranjaStenaIzoliranoHranilnik, -0.2);
                                                        }
                                                        if (USZunanjiZidIzoliranoHranilnik != 0)
                                                        {
                                                            UzsoP = 23 * Math.Pow(USZunanjiZidIzoliranoHranilnik, -0.2);
                                                        }
                                                        if (USLNotranjaStenaIzoliranoHranilnik != 0)
                                                        {
                                                            UsLP = 23 * Math.Pow(USLNotranjaStenaIzoliranoHranilnik, -0.2);
                                                        }
                                                        if (USLZunanjiZidIzoliranoHranilnik != 0)
                                                        {
                                                            UzsLP = 23 * Math.Pow(USLZunanjiZidIzoliranoHranilnik, -0.2);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (UVNeizoliranoHranilnik != 0)
                                                        {
                                                            UvzP = 23 * Math.Pow(UVNeizoliranoHranilnik, -0.2);
                                                        }
                                                        if (USNotranjaStenaNeizoliranoHranilnik != 0)
                                                        {
                                                            UsoP = 23 * Math.Pow(USNotranjaStenaNeizoliranoHranilnik, -0.2);
                                                        }
                                                        if (USZunanjiZidNeizoliranoHranilnik != 0)
                                                        {
                                                            UzsoP = 23 * Math.Pow(USZunanjiZidNeizoliranoHranilnik, -0.2);
                                                        }
                                                        if (USLNotranjaStenaNeizoliranoHranilnik != 0)
                                                        {
                                                            UsLP = 23 * Math.Pow(USLNotranjaStenaNeizoliranoHranilnik, -0.2);
                                                        }
                                                        if (USLZunanjiZidNeizoliranoHranilnik != 0)
                                                        {
                                                            UzsLP = 23 * Math.Pow(USLZunanjiZidNeizoliranoHranilnik, -0.2);
                                                        }
                                                    }

                                                }

                                                Thetai = grsola.IzbranaCona.NotranjaTemperatura;

                                                // The sum runs over U × length × (pipe temperature −
                                                // zone temperature) for the riser, wall and
                                                // connection runs. 0.024 × Dni scales it by 24 hours
                                                // per day over the month and divides by 1000.
                                                double suma = 0;
                                                if (grsola.Izolirano)
                                                {
                                                    suma += UVIzoliranoHranilnik * grsola.LV * (UvzP - Thetai);
                                                    suma += USZunanjiZidIzoliranoHranilnik * LVS * (UzsoP - Thetai);
                                                    suma += USNotranjaStenaIzoliranoHranilnik * LoS * (UsoP - Thetai);

                                                    suma += USLZunanjiZidIzoliranoHranilnik * LVSL * (UzsLP - Thetai);
                                                    suma += USLNotranjaStenaIzoliranoHranilnik * LoSL * (UsLP - Thetai);
                                                    suma *= 0.024 * MesecniRezultati[i].Dni;

                                                }
                                                else
                                                {
                                                    suma += UVNeizoliranoHranilnik * grsola.LV * (UvzP - Thetai);
                                                    suma += USZunanjiZidNeizoliranoHranilnik * LVS * (UzsoP - Thetai);
                                                    suma += USNotranjaStenaNeizoliranoHranilnik * LoS * (UsoP - Thetai);

                                                    suma += USLZunanjiZidNeizoliranoHranilnik * LVSL * (UzsLP - Thetai);
                                                    suma += USLNotranjaStenaNeizoliranoHranilnik * LoSL * (UsLP - Thetai);
                                                    suma *= 0.024 * MesecniRezultati[i].Dni;
                                                }
                                                QdelaSsten += suma;

                                                // Only heated zones receive this loss in Qwrwhd.
                                                // Losses in unheated zones still count in
                                                // QdelaSsten.
                                                if (!grsola.IzbranaCona.NiOgrevana)
                                                    grsola.IzbranaCona.MesecniRezultati[i].Qwrwhd += suma;
                                            }

                                        }

                                        MesecniRezultati[i].QhZvezdicasl = fpovezave * ((50 - grelniRegisterConaNamestitveHranilnika.NotranjaTemperatura) / 45d) * MesecniRezultati[i].Dni * Maliqwsl + QdelaSsten;
                                        break;
                                    case TormedexUtils.TipiHranilnikaSZPTV.NeposrenoOgrevanHranilnikZElektricnimGrelnikom:

                                        // Direct heaters use a base temperature of 55, with
                                        // divisor 45 for electric and 50 for gas. They get no
                                        // fpovezave factor and no pipe losses.
                                        MesecniRezultati[i].QhZvezdicasl = (55 - grelniRegisterConaNamestitveHranilnika.NotranjaTemperatura) / 45d * MesecniRezultati[i].Dni * Maliqwsl;
                                        break;
                                    case TormedexUtils.TipiHranilnikaSZPTV.NeposrenoOgrevanHranilnikSPlinskimGrelnikom:
                                        MesecniRezultati[i].QhZvezdicasl = (55 - grelniRegisterConaNamestitveHranilnika.NotranjaTemperatura) / 50d * MesecniRezultati[i].Dni * Maliqwsl;
                                        break;

                                    case TormedexUtils.TipiHranilnikaSZPTV.BrezHranilnika:
                                        MesecniRezultati[i].QhZvezdicasl = 0;
                                        break;
                                }

                                // The month's heating output is the coil load plus the
                                // distribution loss plus the storage loss.
                                MesecniRezultati[i].QhZvezdicaoutg = MesecniRezultati[i].Qhzvezdica + MesecniRezultati[i].QhZvezdicadl + MesecniRezultati[i].QhZvezdicasl;

                            }

                            Qhzvezdica += MesecniRezultati[i].Qhzvezdica;
                            QhZvezdicaoutg += MesecniRezultati[i].QhZvezdicaoutg;

                            // Cooling is computed only when FunkcijaHlajenja is set and the zone
                            // has a design cooling load. Otherwise every cooling term of the month
                            // is zero.
                            if (FunkcijaHlajenja && cona.QPikaC != 0)
                            {
                                MesecniRezultati[i].Qvcem = 0;
                                if (RazvodniSistemZnotrajLupineStavbeHVACHlajenje)
                                {
                                    MesecniRezultati[i].Qvcd = 0;
                                }
                                else
                                {
                                    // This follows the heating pattern with factor 9: 9 ×
                                    // AKAHVACHlajenje × the month's cooling share.
                                    MesecniRezultati[i].Qvcd = 9 * AKAHVACHlajenje * MesecniRezultati[i].tcZvezdica;
                                }





                                MesecniRezultati[i].QcZvezdica = MesecniRezultati[i].Qvc + MesecniRezultati[i].Qvcem + MesecniRezultati[i].Qvcd;
                                // Emission loss adds both the (1 − etacZvezdicaem) and the (1 −
                                // etacZvezdicaemsens) fractions of QcZvezdica. The distribution
                                // efficiency is chosen by whether the system runs inside the
                                // envelope. The storage term is zero.
                                MesecniRezultati[i].QcZvezdicaem = MesecniRezultati[i].QcZvezdica * (1 - hladilnisistemhvacrow.etacZvezdicaem + (1 - hladilnisistemhvacrow.etacZvezdicaemsens));
                                if (RazvodniSistemZnotrajLupineStavbeHVACHlajenje)
                                {
                                    MesecniRezultati[i].QcZvezdicad = (1 - hladilnisistemhvacrow.etacZvezdicadZnotrajStavbe) * MesecniRezultati[i].QcZvezdica;
                                }
                                else
                                {
                                    MesecniRezultati[i].QcZvezdicad = (1 - hladilnisistemhvacrow.etacZvezdicadZunajStavbe) * MesecniRezultati[i].QcZvezdica;
                                }
                                MesecniRezultati[i].QcZvezdicas = 0;
                                MesecniRezultati[i].QcZvezdicaoutg = MesecniRezultati[i].QcZvezdica + MesecniRezultati[i].QcZvezdicaem + MesecniRezultati[i].QcZvezdicad + MesecniRezultati[i].QcZvezdicas;
                            }
                            else
                            {
                                MesecniRezultati[i].Qvcd = 0;
                                MesecniRezultati[i].QcZvezdica = 0;
                                MesecniRezultati[i].QcZvezdicaem = 0;
                                MesecniRezultati[i].QcZvezdicad = 0;
                                MesecniRezultati[i].QcZvezdicas = 0;

                                MesecniRezultati[i].QcZvezdicaoutg = 0;
                            }
                            QcZvezdica += MesecniRezultati[i].QcZvezdica;
                            QcZvezdicaoutg += MesecniRezultati[i].QcZvezdicaoutg;

                            // Humidifier type 1 gives no humidification energy and no auxiliary
                            // electricity. Other types scale the need by fstZvezdicaf and take
                            // auxiliary energy as flow × Pelst × days × tst × fsth.
                            if (VrstaOvlazevalnikaHVACID == 1)
                            {
                                MesecniRezultati[i].QstZvezdica = 0;
                                MesecniRezultati[i].QstZvezdicaf = 0;
                                MesecniRezultati[i].Wstaux = 0;
                            }
                            else
                            {
                                MesecniRezultati[i].QstZvezdica = MesecniRezultati[i].Qvst;
                                MesecniRezultati[i].QstZvezdicaf = MesecniRezultati[i].QstZvezdica * faktorjiucinkovitostigeneratorjavlagehvacrow.fstZvezdicaf;
                                MesecniRezultati[i].Wstaux = MesecniRezultati[i].VPikaZvezdica * ovlaznikizvodohvacrow.Pelst * MesecniRezultati[i].dvHVAC * tst * ovlaznikizvodohvacrow.fsth;
                            }
                            QstZvezdicaf += MesecniRezultati[i].QstZvezdicaf;
                            Wstaux += MesecniRezultati[i].Wstaux;
                            // Monthly electricity is fan energy plus humidifier auxiliary energy.
                            // It is summed into Welektrika, which was reset at the start.
                            MesecniRezultati[i].Welektrika = MesecniRezultati[i].Wv + MesecniRezultati[i].Wstaux;
                            Welektrika += MesecniRezultati[i].Welektrika;
                        }
                        // Only a run that reaches this point clears the error marker and returns
                        // true.
                        NapakaID = 0;
                        retval = true;
            }
            catch (Exception e)
            {
                // Any exception is shown in a message box with the zone and element descriptions
                // and the full exception text. The method then returns false, and NapakaID is not
                // cleared.
                MessageBox.Show(String.Format("Napaka pri izračunu HVAC sistema, cona: {0}, element: {1}:\n{2}", Cona.SkupenOpis, SkupenOpis, e), "Izračun", MessageBoxButtons.OK, MessageBoxIcon.Error);
                retval = false;
            }
            return retval;
        }
        #endregion


    }
}

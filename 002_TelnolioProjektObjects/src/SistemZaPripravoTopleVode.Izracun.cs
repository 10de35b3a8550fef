/*
 * Computes a hot water system month by month. It first checks the links to the storage zone, the
 * boiler, the pipe runs and the auxiliary devices. It then derives defaults for the store, the
 * pipe lengths, the pump and the auxiliary powers, and fills MesecniRezultati with demand, losses,
 * auxiliary electricity and recovered heat. Pipe losses in heated zones are added to those zones'
 * monthly results, and the zone holding the store receives recovered storage, generator and
 * auxiliary heat. The monthly loop runs twice because generator losses, tp and tw100Odstotkov
 * depend on Qwoutg, which is only known at the end of a month's step. Most failed checks record an
 * error code on the project and return false, and an exception is shown in a message box.
 */
using System;
using System.Linq;
using Telnolio.DataSets;
using Telnolio.Utils;
using System.Windows.Forms;
using System.Xml.Serialization;

using System.Runtime.CompilerServices;




namespace Telnolio.ProjektObjects
{
    public partial class SistemZaPripravoTopleVode : ElementProjekta
    {
        /// <summary>
        /// Returns true only when every step completes, and at that point NapakaID is 0. Each early
        /// return leaves NapakaID nonzero. Most early returns also record that code on the project
        /// through DodajNapakoElementaProjekta, and child rows that fail get their own code as
        /// well.
        /// </summary>
        public override bool Izracunaj()
        {
            // The whole computation sits in one try block, so any runtime exception from a row
            // lookup, a null reference or a division ends the run in the catch below instead of
            // reaching the caller.
            try
            {
                // Totals are cleared before any check, so a run that stops at a validation step
                // leaves zeros here rather than the figures of an earlier run.
                Welektrika = 0.0;
                Qp = 0.0;
                Qf = 0.0;
                CenaEnergenta = 0.0;
                EmisijeCO2 = 0.0;
                KolicinaEnergenta = 0.0;

                //V Listo obdelanih elementov ne pisem

                Projekt.PreracunajProjekt = true;

                // Called before any check, so that the single code a failing path adds below
                // belongs to this run.
                Projekt.BrisiNapakeElementaProjekta(this);

                // NapakaID holds 100000 for the whole run and becomes 0 only at the very end. Any
                // exit in between therefore leaves a nonzero value, including the zone check
                // inside the Z estimate and the catch.
                NapakaID = 100000;


                // The storage zone is read and written throughout (temperature, heated flags,
                // monthly results), so it is checked before anything else.
                if (ConaNamestitveHranilnika == null)
                {
                    NapakaID = 1901;
                    Projekt.DodajNapakoElementaProjekta(this, NapakaID);
                    return false;
                }

                // With KotelIzbran set, a missing boiler gives error 1942 and a boiler with its
                // own nonzero NapakaID gives 1941. The boiler's output, efficiency, type and fuel
                // factor are used below, so the boiler must have computed without error first.
                if (KotelIzbran && (this.Kotel == null))
                {
                    NapakaID = 1942;
                    Projekt.DodajNapakoElementaProjekta(this, NapakaID);
                    return false;
                }

                // Reached only when Kotel is not null or KotelIzbran is false, so Kotel.NapakaID
                // is read only when the boiler exists.
                if (KotelIzbran && (KotelIzbran && (this.Kotel.NapakaID != 0)))
                {
                    NapakaID = 1941;
                    Projekt.DodajNapakoElementaProjekta(this, NapakaID);
                    return false;
                }

                //Grelnik in hranilnik v istem prostoru
                //Za MKO se poveca faktor povezav
                if (GrelnikInHranilnikVIstemProstoru)
                {
                    // fpovezave only scales the standby loss of the indirectly heated store
                    // (Qwshladna in the monthly loop). It is 1.2 when heater and store share a
                    // room, and 1.0 otherwise.
                    fpovezave = 1.2;
                }
                else
                {
                    fpovezave = 1.0;
                }

                //Regulacija črpalke SZPTV
                SifrantiDataSet.RegulacijeCrpalkeSZPTVRow regulacija = SifrantiDataSet.RegulacijeCrpalkeSZPTV.FindByRegulacijaCrpalkeSZPTVID(RegulacijaCrpalkeSZPTVID);

                //Hydraulic loss coefficient
                pauxg = 1.0 - etahydraulic;

                //privzem MW
                if (!MaliqwslZnan)
                {
                    // A Maliqwsl entered by the user is kept. Otherwise the daily standby loss of
                    // the store is estimated from its volume V according to the store type, and an
                    // unknown type falls to default and leaves Maliqwsl as it was.
                    switch ((TormedexUtils.TipiHranilnikaSZPTV)TipHranilnikaSZPTVID)
                    {
                        case TormedexUtils.TipiHranilnikaSZPTV.PosrednoOgrevanHranilnik:
                            // Up to 1000 one curve is used and above it another. The two meet near
                            // V = 1000, where both give about 4.88, so the estimate does not jump.
                            // For V = 300: 0.8 + 0.02·300^0.77 ≈ 0.8 + 0.02·80.8 ≈ 2.42.
                            if (V <= 1000)
                            {
                                Maliqwsl = 0.8 + 0.02 * Math.Pow(V, 0.77);
                            }
                            else
                            {
                                // For V = 2000: 0.5 + 0.39·2000^0.35 ≈ 0.5 + 0.39·14.3 ≈ 6.08.
                                Maliqwsl = 0.5 + 0.39 * Math.Pow(V, 0.35);
                            }
                            break;
                        case TormedexUtils.TipiHranilnikaSZPTV.NeposrenoOgrevanHranilnikZElektricnimGrelnikom:
                            // For V = 200: 0.29 + 0.019·200^0.8 ≈ 0.29 + 0.019·69.3 ≈ 1.61.
                            Maliqwsl = 0.29 + 0.019 * Math.Pow(V, 0.8);
                            break;
                        case TormedexUtils.TipiHranilnikaSZPTV.NeposrenoOgrevanHranilnikSPlinskimGrelnikom:
                            // The exponent above 1 makes this curve grow faster than linearly. For
                            // V = 200: 2.0 + 0.033·200^1.1 ≈ 2.0 + 0.033·340 ≈ 13.2.
                            Maliqwsl = 2.0 + 0.033 * Math.Pow(V, 1.1);
                            break;
                        case TormedexUtils.TipiHranilnikaSZPTV.BrezHranilnika:
                            // Without a store there is no standby loss, and the monthly Qwsl below
                            // is also set to 0 for this type.
                            Maliqwsl = 0.0;
                            break;
                        default:
                            //Neizlocitveni pogoj
                            break;
                    }
                }


                //Nastavljanje ogrevane cone hranilnika
                if (ConaNamestitveHranilnika.NiOgrevana)
                {
                    // bwauxg is used only in Qwrwwgaux near the end of the monthly loop, as (1 -
                    // bwauxg). With a heated storage zone it is 1, so the recovered generator
                    // auxiliary heat becomes 0. With an unheated zone it is 0, so the full
                    // Wwgaux·pauxg counts.
                    bwauxg = 0.0;
                }
                else
                {
                    bwauxg = 1.0;
                }


                #region Dimenzioniranje kotla

                // theta is 50 with circulation and 40 without. It sets the temperature difference
                // that scales the boiler's standby factor below.
                double theta = 50;
                if (!Cirkulacija)
                {
                    theta = 40;
                }
                // abw70 stays 0 without a selected boiler, which makes qwgTheta 0 and removes the
                // standby term QwglP0 from the boiler losses.
                double abw70 = 0.0;
                if (KotelIzbran)
                {
                    //Nastavitev faktorjev glede na tip kotla
                    SifrantiDataSet.TipiKotlovRow ttk = SifrantiDataSet.TipiKotlov.FindByTipKotlaID(Kotel.TipKotlaID);

                    // The boiler type row supplies three factors: abw70 =
                    // Faktor1·QPikawgPn^Faktor2 / Faktor3, so the factor grows with the boiler's
                    // QPikawgPn.
                    abw70 = ttk.qwg70Faktor1 * Math.Pow(Kotel.QPikawgPn, ttk.qwg70Faktor2) / ttk.qwg70Faktor3;
                }
                // The factor is scaled linearly, with 50 as the reference difference. For example,
                // abw70 = 2, theta = 50 and a zone temperature of 20 give 2·30/50 = 1.2.
                qwgTheta = (abw70) * (theta - ConaNamestitveHranilnika.NotranjaTemperatura) / 50.0;

                #endregion

                #region Izracun specificnega casa temperature tople vode

                //Določitev sumaričnih lastnosti prostorov v katerih se nahajajo točilna mesta in cevovodi
                if (!ZZnan)
                {
                    // Runs only when Z is not entered: the volumes B·L·ng·hg of all project zones
                    // are summed and fed into the formula below.
                    double VSkupaj = 0.0;
                    foreach (Cona cona in Projekt.Cone)
                    {
                        // A zone with an error stops the whole calculation. Unlike the other
                        // checks, this path records no error code and leaves NapakaID at 100000.
                        if (cona.NapakaID != 0)
                        {
                            return false;
                        }
                        VSkupaj += cona.B * cona.L * cona.ng * cona.hg;
                    }


                    // Z grows with total volume toward 10 + 1/0.07 ≈ 24.3. For VSkupaj = 1000:
                    // 50/320 ≈ 0.156, 1/(0.07 + 0.156) ≈ 4.42, so Z ≈ 14.42. With VSkupaj = 0 the
                    // division gives double infinity, 1/infinity is 0 and Z is 10.
                    Z = (10 + 1 / (0.07 + 50 / (0.32 * VSkupaj)));

                    // The clamps keep Z within one day, so twd = 24 - Z in the monthly loop stays
                    // between 0 and 24.
                    if (Z < 0) Z = 0;
                    if (Z > 24) Z = 24;
                }


                #endregion

                #region Izracun dela razvoda v hranilniku

                // Storage pipe runs are only checked and, where Aproksimacija is set, given
                // lengths here. Their heat loss is computed per month in the second pass, and only
                // for an indirectly heated store whose heater is in another room.
                foreach (SistemZaPripravoTopleVodeRazvodHranilnika zred in HranilnikRazvod)
                {
                    // Each run is marked 100000 while processed and 0 when done. A failing run
                    // gets its own code and the element gets the matching code. The loop stops at
                    // the first failure, so later runs keep their earlier NapakaID.
                    zred.NapakaID = 100000;
                    if (zred.IzbranaCona == null)
                    {
                        zred.NapakaID = 1912;
                        NapakaID = 1913;
                        Projekt.DodajNapakoElementaProjekta(this, NapakaID);
                        return false;
                    }
                    // The run's zone must itself have computed without error, because its
                    // dimensions and temperature feed the lengths and losses.
                    if (zred.IzbranaCona.NapakaID != 0)
                    {
                        zred.NapakaID = 1914;
                        NapakaID = 1915;
                        Projekt.DodajNapakoElementaProjekta(this, NapakaID);
                        return false;
                    }

                    //Aproksimacija
                    if (zred.Aproksimacija)
                    {
                        // Approximate lengths come from the zone's L, B, ng and hg, with longer
                        // estimates when circulation is present. Example with L = 20, B = 10, ng =
                        // 3, hg = 3 and circulation: LV = 2·20 + 0.0125·200 = 42.5 and LS =
                        // 0.075·200·9 = 135.
                        if (Cirkulacija)
                        {
                            zred.LV = 2 * zred.IzbranaCona.L + 0.025 / 2 * zred.IzbranaCona.L * zred.IzbranaCona.B;
                            zred.LS = 3 * 0.025 * zred.IzbranaCona.L * zred.IzbranaCona.B * zred.IzbranaCona.ng * zred.IzbranaCona.hg;
                        }
                        else
                        {
                            // Without circulation the same zone gives LV = 20 + 0.0625·200 = 32.5
                            // and LS = 0.038·200·9 = 68.4.
                            zred.LV = zred.IzbranaCona.L + 0.0625 * zred.IzbranaCona.L * zred.IzbranaCona.B;
                            zred.LS = 0.038 * zred.IzbranaCona.L * zred.IzbranaCona.B * zred.IzbranaCona.ng * zred.IzbranaCona.hg;
                        }
                        // LSL is set only for connection pipe types 1 and 2, as 0.05 or 0.075
                        // times floor area times ng. Any other type keeps the LSL already stored
                        // on the run.
                        if (zred.TipPrikljucnihVodovSZPTVID == 1)
                        {
                            zred.LSL = 0.05 * zred.IzbranaCona.L * zred.IzbranaCona.B * zred.IzbranaCona.ng;
                        }
                        else if (zred.TipPrikljucnihVodovSZPTVID == 2)
                        {
                            zred.LSL = 0.075 * zred.IzbranaCona.L * zred.IzbranaCona.B * zred.IzbranaCona.ng;
                        }
                    }
                    zred.NapakaID = 0;
                }

                #endregion

                #region Izracun delev razvoda

                // QPikawd is the heat flow of all distribution runs at a fixed pipe temperature of
                // 57.5. It is rebuilt from zero here and feeds Vpika and, through it, the pump's
                // hydraulic power.
                QPikawd = 0.0;
                // Distribution runs get the same checks and length approximation as the storage
                // runs, with their own codes 1922 to 1925.
                foreach (SistemZaPripravoTopleVodeRazvod red in Razvod)
                {
                    red.NapakaID = 100000;
                    if (red.IzbranaCona == null)
                    {
                        red.NapakaID = 1922;
                        NapakaID = 1923;
                        Projekt.DodajNapakoElementaProjekta(this, NapakaID);
                        return false;
                    }
                    if (red.IzbranaCona.NapakaID != 0)
                    {
                        red.NapakaID = 1924;
                        NapakaID = 1925;
                        Projekt.DodajNapakoElementaProjekta(this, NapakaID);
                        return false;
                    }

                    //Aproksimacija
                    if (red.Aproksimacija)
                    {
                        if (Cirkulacija)
                        {
                            red.LV = 2 * red.IzbranaCona.L + 0.025 / 2 * red.IzbranaCona.L * red.IzbranaCona.B;
                            red.LS = 3 * 0.025 * red.IzbranaCona.L * red.IzbranaCona.B * red.IzbranaCona.ng * red.IzbranaCona.hg;
                        }
                        else
                        {
                            red.LV = red.IzbranaCona.L + 0.0625 * red.IzbranaCona.L * red.IzbranaCona.B;
                            red.LS = 0.038 * red.IzbranaCona.L * red.IzbranaCona.B * red.IzbranaCona.ng * red.IzbranaCona.hg;
                        }
                        if (red.TipPrikljucnihVodovSZPTVID == 1)
                        {
                            red.LSL = 0.05 * red.IzbranaCona.L * red.IzbranaCona.B * red.IzbranaCona.ng;
                        }
                        else if (red.TipPrikljucnihVodovSZPTVID == 2)
                        {
                            red.LSL = 0.075 * red.IzbranaCona.L * red.IzbranaCona.B * red.IzbranaCona.ng;
                        }
                    }

                    double LSdp = 0.0;
                    double LSLdp = 0.0;
                    double LSd = 0.0;
                    double LSLd = 0.0;

                    // Delez is treated as a percentage that splits each length in two. Delez/100
                    // of LS and LSL goes to the parts multiplied by the ZunanjiZid coefficients
                    // (LSd, LSdp), and the rest goes to the NotranjaStena coefficients (LSLd,
                    // LSLdp). With Delez = 30, LS = 100 gives LSd = 30 and LSLd = 70.
                    LSLdp = (1 - red.Delez / 100) * red.LSL;
                    LSdp = red.Delez / 100 * red.LSL;
                    LSLd = (1 - red.Delez / 100) * red.LS;
                    LSd = red.Delez / 100 * red.LS;

                    // All pipe temperatures are fixed at 57.5. The surrounding temperature is
                    // TormedexUtils.temperaturaNeogrevanegaProstora for an unheated zone and 20
                    // otherwise.
                    double thetaU = 0;
                    double thetaNotranja = 57.5;
                    double thetaZunanji = 57.5;
                    double thetaLNotranja = 57.5;
                    double thetaLZunanji = 57.5;
                    if (red.IzbranaCona.NiOgrevana)
                    {
                        thetaU = TormedexUtils.temperaturaNeogrevanegaProstora;
                    }
                    else
                    {
                        thetaU = 20.0;
                    }

                    // Each of the five terms is a coefficient times a length times a temperature
                    // difference. Example: UVIzolirano = 0.3, LV = 42.5 in a heated zone gives
                    // 0.3·42.5·(57.5 - 20) ≈ 478.
                    if (red.Izolirano)
                    {
                        QPikawd += UVIzolirano * red.LV * (thetaNotranja - thetaU);
                        QPikawd += USZunanjiZidIzolirano * LSd * (thetaZunanji - thetaU);
                        QPikawd += USNotranjaStenaIzolirano * LSLd * (thetaLNotranja - thetaU);
                        QPikawd += USLZunanjiZidIzolirano * LSdp * (thetaLZunanji - thetaU);
                        QPikawd += USLNotranjaStenaIzolirano * LSLdp * (thetaLZunanji - thetaU);
                    }
                    else
                    {
                        QPikawd += UVNeizolirano * red.LV * (thetaNotranja - thetaU);
                        QPikawd += USZunanjiZidNeizolirano * LSd * (thetaZunanji - thetaU);
                        QPikawd += USNotranjaStenaNeizolirano * LSLd * (thetaLNotranja - thetaU);
                        QPikawd += USLZunanjiZidNeizolirano * LSdp * (thetaLZunanji - thetaU);
                        QPikawd += USLNotranjaStenaNeizolirano * LSLdp * (thetaLZunanji - thetaU);
                    }

                    red.NapakaID = 0;
                }

                #endregion

                // Vpika is derived from the total pipe heat flow: QPikawd = 1150 gives 0.2. With
                // no distribution runs both are 0, which later makes Phydr 0 and fe 0.
                Vpika = QPikawd / 5750.0;

                #region Izracun padca tlaka

                // The longest route is estimated from the ProjektDataSet.Cone rows, a different
                // source from the Projekt.Cone used for Z, as 2·(L + 2.5 + ng + hg). L = 20, ng =
                // 3 and hg = 3 give 57, and with no rows it stays 0.
                double maxDolzina = 0.0;
                foreach (Telnolio.DataSets.ProjektDataSet.ConeRow red in ProjektDataSet.Cone.Rows)
                {
                    maxDolzina = Math.Max(2 * (red.L + 2.5 + red.ng + red.hg), maxDolzina);
                }

                // The pressure drop adds 0.1 per unit of route length to the two entered drops
                // deltapRVTH and deltapApp, so a route of 57 adds 5.7.
                deltaP = 0.1 * maxDolzina + deltapRVTH + deltapApp;

                // With deltaP = 10 and Vpika = 0.2, Phydr = 0.2778·10·0.2 ≈ 0.56.
                Phydr = 0.2778 * deltaP * Vpika;
                #endregion


                #region Določitev energetskih karakteristik črpalke

                // fe relates pump power to hydraulic power. For a known pump the entered Ppump is
                // divided by Phydr, otherwise fe is estimated. A zero Phydr gives fe = 0 in both
                // branches, so there is no division by zero.
                if (ZnanaCrpalka)
                {
                    if (Phydr == 0)
                    {
                        fe = 0.0;
                    }
                    else
                    {
                        fe = Ppump / Phydr;
                    }
                }
                else
                {
                    double f = 1.0;

                    // When CrpalkaPoProjektu is false the estimated factor is doubled.
                    if (!CrpalkaPoProjektu)
                    {
                        f = 2.0;
                    }
                    if (Phydr == 0)
                    {
                        fe = 0.0;
                    }
                    else
                    {
                        // Example: Phydr = 50 gives 1.25·sqrt(200/50) = 2.5, or 5 when f = 2.
                        // Smaller hydraulic powers give larger factors.
                        fe = 1.25 * Math.Pow(200.0 / (Phydr), 0.5) * f;
                    }

                }

                // The regulation row's Cp1 and Cp2 turn fe into ewdaux, which multiplies the
                // hydraulic energy Wdhydr in the monthly loop. For example, fe = 2.5, Cp1 = 0.5
                // and Cp2 = 0.1 give 1.35.
                ewdaux = fe * regulacija.Cp1 + regulacija.Cp2;

                #endregion

                #region Privzem Pp (moci za prezracevanje)

                // PP defaults from Vhranilnika, not from V, which drives Maliqwsl. Vhranilnika =
                // 200 gives 44 + 0.005·200^1.43 ≈ 44 + 9.8 ≈ 53.8. PP is used only for store type
                // ID 1 in the monthly loop.
                if (!PPZnan)
                {
                    PP = (44.0 + 0.005 * Math.Pow(Vhranilnika, 1.43));
                }

                #endregion


                // The two auxiliary power sums are rebuilt from the device rows. In Wwgaux,
                // PwgauxPn counts for tw100Odstotkov hours and PwgauxP0 for the rest of the day.
                PwgauxPn = 0.0;
                PwgauxP0 = 0.0;
                // Unlike the pipe runs, a device without a power class does not stop the loop.
                // Every such device is marked 1935 and left out of the sums, and after the loop
                // the element reports 1936 and returns false.
                bool napaka = false;


                foreach (SistemZaPripravoTopleVodePomoznaElektricnaNaprava pom in PomozneElektricneNaprave)
                {
                    pom.NapakaID = 100000;
                    if (pom.MocPomozneElektricneNapravePKNID == -1)
                    {
                        pom.NapakaID = 1935;
                        NapakaID = 1936;
                        napaka = true;
                    }
                    else
                    {
                        //Dobimo parametre pomozne elektricne naprave
                        SifrantiDataSet.MocPomoznihElektricnihNapravPKNRow petpom = SifrantiDataSet.MocPomoznihElektricnihNapravPKN.FindByMocPomozneElektricneNapravePKNID(pom.MocPomozneElektricneNapravePKNID);

                        // A device power entered by the user is kept. Otherwise PauxgPn is derived
                        // from the boiler's QPikawgPn through four class factors, and it is 0
                        // without a boiler. The class values are multiplied by 1000 before being
                        // summed.
                        if (!pom.PauxgPnZnan)
                        {
                            if (KotelIzbran)
                            {
                                pom.PauxgPn = ((petpom.PauxgPnFaktor1 * Math.Pow(Kotel.QPikawgPn, petpom.PauxgPnFaktor2) + petpom.PauxgPnFaktor3) / petpom.PauxgPnFaktor4) * 1000.0;//W
                            }
                            else
                            {
                                pom.PauxgPn = 0.0;
                            }
                        }
                        if (!pom.PauxgP0Znan)
                        {
                            pom.PauxgP0 = petpom.PauxgP0 * 1000.0;//W
                        }

                        PwgauxPn += pom.PauxgPn;
                        PwgauxP0 += pom.PauxgP0;
                        pom.NapakaID = 0;
                    }
                }
                if (napaka)
                {
                    Projekt.DodajNapakoElementaProjekta(this, NapakaID);
                    return false;
                }

                //Za drugi prehod dodatno obdelamo 
                for (int x = 0; x < 2; x++)
                {
                    // Two passes over all months, with these totals reset at the start of each, so
                    // only the second pass survives. The first pass leaves all losses at 0 and
                    // only yields Qwoutg per month. The second pass computes distribution, storage
                    // and generator losses, which need that Qwoutg and the first pass's
                    // tw100Odstotkov.
                    Qwoutg = 0.0;
                    Qw = 0.0;
                    Qwl = 0.0;
                    Qwgl = 0.0;
                    Wwgaux = 0.0;
                    Qwrwwgaux = 0.0;
                    Qrwhd = 0.0;
                    Qrwhs = 0.0;
                    Qrwhg = 0.0;
                    Qwreg = 0.0;
                    EmisijeCO2 = 0.0;
                    KolicinaEnergenta = 0.0;
                    Qwdl = 0.0;
                    Qwsl = 0.0;
                    Qwrhhs = 0.0;
                    Qwrhhd = 0.0;
                    CenaEnergenta = 0.0;
                    Qf = 0.0;
                    // The storage zone's yearly recovered totals are cleared per pass, because
                    // both passes add Qwrwhdaux and Qwrwhsaux to them. Without this the first pass
                    // would be counted as well.
                    ConaNamestitveHranilnika.Qwrwhdaux = 0.0;
                    ConaNamestitveHranilnika.Qwrwhg = 0.0;
                    ConaNamestitveHranilnika.Qwrwhs = 0.0;
                    ConaNamestitveHranilnika.Qwrwhsaux = 0.0;
                    Qwrwhdaux = 0.0;
                    Qwrwhg = 0.0;
                    Qwrwhs = 0.0;
                    Qwrwhsaux = 0.0;
                    Qrww = 0.0;
                    Wwaux = 0.0;
                    Welektrika = 0.0;
                    Qp = 0.0;
                    Wwdaux = 0.0;

                    // Each month's outputs are cleared, but Qwoutg, tw100Odstotkov and the zones'
                    // monthly values are not. On the first pass, tp reads the Qwoutg left in the
                    // month from before. On the second pass, the loss terms read the first pass's
                    // values.
                    for (int i = 0; i < MesecniRezultati.Count; i++)
                    {
                        MesecniRezultati[i].Welektrika = 0.0;
                        MesecniRezultati[i].Qp = 0.0;
                        MesecniRezultati[i].Qwrwhs = 0.0;
                        MesecniRezultati[i].Qf = 0.0;
                        MesecniRezultati[i].CenaEnergenta = 0.0;
                        MesecniRezultati[i].KolicinaEnergenta = 0.0;
                        MesecniRezultati[i].EmisijeCO2 = 0.0;

                        //Potrebna toplota za segrevanje porabe tople vode
                        MesecniRezultati[i].dw = MesecniRezultati[i].Dni / 7.0 * DniRabeTopleVodeNaTeden;
                        // dw scales the weekly use days to the month: 31 days with 5 use days per
                        // week gives 31/7·5 ≈ 22.1. Qw adds qw·dw·A/1000 for each need with
                        // nonzero A, so qw = 100, A = 150 and dw = 22.1 give about 332.
                        double Qwch = 0.0;
                        foreach (SistemZaPripravoTopleVodePotrebaPoTopliVodi raba in PotrebePoTopliVodi)
                        {
                            if (raba.A != 0)
                            {
                                SifrantiDataSet.SpecificneDnevneRabeEnergijeZaToploVodoSZPTVRow sprab = SifrantiDataSet.SpecificneDnevneRabeEnergijeZaToploVodoSZPTV.FindBySpecificnaDnevnaRabaEnergijeZaToploVodoSZPTVID(raba.SpecificnaDnevnaRabaEnergijeZaToploVodoSZPTVID);
                                Qwch += sprab.qw * ((MesecniRezultati[i].dw * raba.A) / 1000.0);
                            }
                        }
                        MesecniRezultati[i].Qw = Qwch;
                        Qw += Qwch;

                        //Stevilo ur v temperaturnem režimu tople vode
                        if (Cirkulacija)
                        {
                            // With circulation the hot water regime lasts 24 - Z hours a day, for
                            // example 9.58 hours when Z = 14.42. Without circulation it is the
                            // whole day.
                            MesecniRezultati[i].twd = 24.0 - Z;
                        }
                        else
                        {
                            MesecniRezultati[i].twd = 24.0;
                        }


                        //Izracunamo samo za drugi prehod
                        if (x != 0)
                        {
                            //Toplotne izgube razvoda
                            double QRwwd = 0.0;
                            // QRwwd collects the month's loss of all distribution runs.
                            // QRwwdOgrevanProstor collects the part lying in heated zones, which
                            // is also added to each such zone's monthly Qwrwhd.
                            double QRwwdOgrevanProstor = 0.0;


                            foreach (SistemZaPripravoTopleVodeRazvod red in Razvod)
                            {
                                double LSdp = 0.0;
                                double LSLdp = 0.0;
                                double LSd = 0.0;
                                double LSLd = 0.0;

                                LSLdp = (1 - red.Delez / 100) * red.LSL;
                                LSdp = red.Delez / 100 * red.LSL;
                                LSLd = (1 - red.Delez / 100) * red.LS;
                                LSd = red.Delez / 100 * red.LS;

                                //Določimo FUmesrotg cevovoda
                                double FU = 0;
                                // The F values take the place of the pipe temperature in the loss
                                // terms. Without circulation F is 23·U^-0.2 for the matching
                                // coefficient, so U = 0.3 gives 23·1.27 ≈ 29.3. A zero coefficient
                                // leaves F at 0, which adds nothing because that term is
                                // multiplied by the same zero coefficient.
                                double FLZunanji = 0;
                                double FLNotranja = 0;
                                double FSZunanji = 0;
                                double FSNotranja = 0;
                                // Circulation is tested before insulation, so with circulation
                                // every F is 50 whether or not the run is insulated; only the
                                // coefficients still depend on Izolirano.
                                if (Cirkulacija)
                                {
                                    FU = 50;
                                    FLZunanji = 50;
                                    FLNotranja = 50;
                                    FSZunanji = 50;
                                    FSNotranja = 50;
                                }
                                else if (red.Izolirano)
                                {
                                    if (UVIzolirano != 0)
                                    {
                                        FU = 23 * Math.Pow(UVIzolirano, -0.2);
                                    }
                                    if (USNotranjaStenaIzolirano != 0)
                                    {
                                        FSNotranja = 23 * Math.Pow(USNotranjaStenaIzolirano, -0.2);
                                    }
                                    if (USZunanjiZidIzolirano != 0)
                                    {
                                        FSZunanji = 23 * Math.Pow(USZunanjiZidIzolirano, -0.2);
                                    }
                                    if (USLNotranjaStenaIzolirano != 0)
                                    {
                                        FLNotranja = 23 * Math.Pow(USLNotranjaStenaIzolirano, -0.2);
                                    }
                                    if (USLZunanjiZidIzolirano != 0)
                                    {
                                        FLZunanji = 23 * Math.Pow(USLZunanjiZidIzolirano, -0.2);
                                    }
                                }
                                else
                                {
                                    if (UVNeizolirano != 0)
                                    {
                                        FU = 23 * Math.Pow(UVNeizolirano, -0.2);
                                    }
                                    if (USNotranjaStenaNeizolirano != 0)
                                    {
                                        FSNotranja = 23 * Math.Pow(USNotranjaStenaNeizolirano, -0.2);
                                    }
                                    if (USZunanjiZidNeizolirano != 0)
                                    {
                                        FSZunanji = 23 * Math.Pow(USZunanjiZidNeizolirano, -0.2);
                                    }
                                    if (USLNotranjaStenaNeizolirano != 0)
                                    {
                                        FLNotranja = 23 * Math.Pow(USLNotranjaStenaNeizolirano, -0.2);
                                    }
                                    if (USLZunanjiZidNeizolirano != 0)
                                    {
                                        FLZunanji = 23 * Math.Pow(USLZunanjiZidNeizolirano, -0.2);
                                    }
                                }

                                //Yearly average temperature:
                                double thetaU = red.IzbranaCona.NotranjaTemperatura;

                                // Unlike the design step, these losses use the zone's
                                // NotranjaTemperatura and become monthly energy through
                                // 0.001·twd·dw. Example: 0.3·42.5·(50 - 20) = 382.5, and with twd
                                // = 10 and dw = 22 this gives 382.5·0.22 ≈ 84.2.
                                double Qwrwd = 0.0;
                                if (red.Izolirano)
                                {
                                    Qwrwd += UVIzolirano * red.LV * (FU - thetaU);
                                    Qwrwd += USZunanjiZidIzolirano * LSd * (FSZunanji - thetaU);
                                    Qwrwd += USNotranjaStenaIzolirano * LSLd * (FSNotranja - thetaU);
                                    Qwrwd += USLZunanjiZidIzolirano * LSdp * (FLZunanji - thetaU);
                                    Qwrwd += USLNotranjaStenaIzolirano * LSLdp * (FLNotranja - thetaU);
                                    Qwrwd *= 0.001 * MesecniRezultati[i].twd * MesecniRezultati[i].dw;
                                }
                                else
                                {
                                    Qwrwd += UVNeizolirano * red.LV * (FU - thetaU);
                                    Qwrwd += USZunanjiZidNeizolirano * LSd * (FSZunanji - thetaU);
                                    Qwrwd += USNotranjaStenaNeizolirano * LSLd * (FSNotranja - thetaU);
                                    Qwrwd += USLZunanjiZidNeizolirano * LSdp * (FLZunanji - thetaU);
                                    Qwrwd += USLNotranjaStenaNeizolirano * LSLdp * (FLNotranja - thetaU);
                                    Qwrwd *= 0.001 * MesecniRezultati[i].twd * MesecniRezultati[i].dw;
                                }

                                // Every run counts in Qwdl, but only runs in zones with Ogrevana
                                // set are handed to the zone as recoverable heat. The zone's
                                // monthly Qwrwhd is added to rather than overwritten, so it
                                // collects all runs and also the storage runs below that lie in
                                // it.
                                QRwwd += Qwrwd;
                                //Ce je ta cona ogrevana potem sem vsolčimo v Qrwhd
                                if (red.IzbranaCona.Ogrevana)
                                {
                                    red.IzbranaCona.MesecniRezultati[i].Qwrwhd += Qwrwd;
                                    QRwwdOgrevanProstor += Qwrwd;
                                }
                            }
                            MesecniRezultati[i].Qwdl = QRwwd;
                            Qwdl += QRwwd;
                            MesecniRezultati[i].Qwrwhd = QRwwdOgrevanProstor;
                            Qwrhhd += QRwwdOgrevanProstor;



                            //Izgube hranilnika
                         

                            switch ((TormedexUtils.TipiHranilnikaSZPTV)TipHranilnikaSZPTVID)
                            {
                                case TormedexUtils.TipiHranilnikaSZPTV.PosrednoOgrevanHranilnik:
                                  
                                    // For the indirectly heated store, the pipe losses of the
                                    // storage runs are added only when heater and store are in
                                    // different rooms. In the same room QRwws stays 0, and
                                    // fpovezave = 1.2 raises the standby part instead.
                                    double QRwws = 0.0;

                                    //Toplotne izgube hranilnika če je popolnoma ogrevan
                                    if (!GrelnikInHranilnikVIstemProstoru)
                                    {
                                        QRwws = 0.0;

                                        // The storage runs repeat the distribution loss formula
                                        // with the Hranilnik coefficient set. Runs in heated zones
                                        // are added to the zone's monthly Qwrwhd, but not to this
                                        // element's Qwrhhd.
                                        foreach (SistemZaPripravoTopleVodeRazvodHranilnika red in HranilnikRazvod)
                                        {
                                            double LSdp = 0.0;
                                            double LSLdp = 0.0;
                                            double LSd = 0.0;
                                            double LSLd = 0.0;

                                            LSLdp = (1 - red.Delez / 100) * red.LSL;
                                            LSdp = red.Delez / 100 * red.LSL;
                                            LSLd = (1 - red.Delez / 100) * red.LS;
                                            LSd = red.Delez / 100 * red.LS;

                                            //Določimo FUmesrotg cevovoda
                                            double FU = 0;
                                            double FSah = 0;
                                            double FSoh = 0;
                                            double FLah = 0;
                                            double FLoh = 0;
                                            if (Cirkulacija)
                                            {
                                                FU = 50;
                                                FLah = 50;
                                                FLoh = 50;
                                                FSah = 50;
                                                FSoh = 50;
                                            }
                                            else if (red.Izolirano)
                                            {
                                                if (UVIzoliranoHranilnik != 0)
                                                {
                                                    FU = 23 * Math.Pow(UVIzoliranoHranilnik, -0.2);
                                                }
                                                if (USNotranjaStenaIzoliranoHranilnik != 0)
                                                {
                                                    FSoh = 23 * Math.Pow(USNotranjaStenaIzoliranoHranilnik, -0.2);
                                                }
                                                if (USZunanjiZidIzoliranoHranilnik != 0)
                                                {
                                                    FSah = 23 * Math.Pow(USZunanjiZidIzoliranoHranilnik, -0.2);
                                                }
                                                if (USLNotranjaStenaIzoliranoHranilnik != 0)
                                                {
                                                    FLoh = 23 * Math.Pow(USLNotranjaStenaIzoliranoHranilnik, -0.2);
                                                }
                                                if (USLZunanjiZidIzoliranoHranilnik != 0)
                                                {
                                                    FLah = 23 * Math.Pow(USLZunanjiZidIzoliranoHranilnik, -0.2);
                                                }
                                            }
                                            else
                                            {
                                                if (UVNeizoliranoHranilnik != 0)
                                                {
                                                    FU = 23 * Math.Pow(UVNeizoliranoHranilnik, -0.2);
                                                }
                                                if (USNotranjaStenaNeizoliranoHranilnik != 0)
                                                {
                                                    FSoh = 23 * Math.Pow(USNotranjaStenaNeizoliranoHranilnik, -0.2);
                                                }
                                                if (USZunanjiZidNeizoliranoHranilnik != 0)
                                                {
                                                    FSah = 23 * Math.Pow(USZunanjiZidNeizoliranoHranilnik, -0.2);
                                                }
                                                if (USLNotranjaStenaNeizoliranoHranilnik != 0)
                                                {
                                                    FLoh = 23 * Math.Pow(USLNotranjaStenaNeizoliranoHranilnik, -0.2);
                                                }
                                                if (USLZunanjiZidNeizoliranoHranilnik != 0)
                                                {
                                                    FLah = 23 * Math.Pow(USLZunanjiZidNeizoliranoHranilnik, -0.2);
                                                }
                                            }

                                            //Yearly average temperature:
                                            double thetaU = red.IzbranaCona.NotranjaTemperatura;

                                            double Qwrws = 0.0;
                                            if (red.Izolirano)
                                            {
                                                Qwrws += UVIzoliranoHranilnik * red.LV * (FU - thetaU);
                                                Qwrws += USZunanjiZidIzoliranoHranilnik * LSd * (FSah - thetaU);
                                                Qwrws += USNotranjaStenaIzoliranoHranilnik * LSLd * (FSoh - thetaU);
                                                Qwrws += USLZunanjiZidIzoliranoHranilnik * LSdp * (FLah - thetaU);
                                                Qwrws += USLNotranjaStenaIzoliranoHranilnik * LSLdp * (FLoh - thetaU);
                                                Qwrws *= 0.001 * MesecniRezultati[i].twd * MesecniRezultati[i].dw;
                                            }
                                            else
                                            {
                                                Qwrws += UVNeizoliranoHranilnik * red.LV * (FU - thetaU);
                                                Qwrws += USZunanjiZidNeizoliranoHranilnik * LSd * (FSah - thetaU);
                                                Qwrws += USNotranjaStenaNeizoliranoHranilnik * LSLd * (FSoh - thetaU);
                                                Qwrws += USLZunanjiZidNeizoliranoHranilnik * LSdp * (FLah - thetaU);
                                                Qwrws += USLNotranjaStenaNeizoliranoHranilnik * LSLdp * (FLoh - thetaU);
                                                Qwrws *= 0.001 * MesecniRezultati[i].twd * MesecniRezultati[i].dw;
                                            }

                                            QRwws += Qwrws;

                                            if (red.IzbranaCona.Ogrevana)
                                            {
                                                red.IzbranaCona.MesecniRezultati[i].Qwrwhd += Qwrws;
                                            }
                                        }
                                    }



                                    // The standby loss scales the daily Maliqwsl by (50 - zone
                                    // temperature)/45 and by the use days. With fpovezave = 1, a
                                    // zone temperature of 20, dw = 22 and Maliqwsl = 2.42 it is
                                    // 30/45·22·2.42 ≈ 35.5.
                                    double Qwshladna = fpovezave * ((50.0 - ConaNamestitveHranilnika.NotranjaTemperatura) / 45.0) * MesecniRezultati[i].dw * Maliqwsl;
                                    MesecniRezultati[i].Qwsl = Qwshladna + QRwws;
                                    break;
                                case TormedexUtils.TipiHranilnikaSZPTV.NeposrenoOgrevanHranilnikZElektricnimGrelnikom:
                                    // The direct stores use 55 as the reference, divided by 45 for
                                    // the electric heater and by 50 for the gas heater. A type not
                                    // listed here leaves the month's Qwsl at the 0 written by the
                                    // first pass.
                                    MesecniRezultati[i].Qwsl = (55.0 - ConaNamestitveHranilnika.NotranjaTemperatura) / 45.0 * MesecniRezultati[i].dw * Maliqwsl;
                                    break;
                                case TormedexUtils.TipiHranilnikaSZPTV.NeposrenoOgrevanHranilnikSPlinskimGrelnikom:
                                    MesecniRezultati[i].Qwsl = (55.0 - ConaNamestitveHranilnika.NotranjaTemperatura) / 50.0 * MesecniRezultati[i].dw * Maliqwsl;
                                    break;
                                case TormedexUtils.TipiHranilnikaSZPTV.BrezHranilnika:
                                    MesecniRezultati[i].Qwsl = 0.0;
                                    break;
                            }
                            Qwsl += MesecniRezultati[i].Qwsl;

                            // The storage loss counts as recovered heat only when the storage zone
                            // is heated. In that case it is written, not added, to the zone's
                            // month, and added to both yearly totals.
                            if (ConaNamestitveHranilnika.Ogrevana)
                            {
                                ConaNamestitveHranilnika.MesecniRezultati[i].Qwrwhs = MesecniRezultati[i].Qwsl;
                                ConaNamestitveHranilnika.Qwrwhs += ConaNamestitveHranilnika.MesecniRezultati[i].Qwrwhs;
                                MesecniRezultati[i].Qwrwhs = MesecniRezultati[i].Qwsl;
                                Qwrwhs += MesecniRezultati[i].Qwrwhs;
                            }
                            else
                            {
                                MesecniRezultati[i].Qwrwhs = 0.0;
                            }




                            // Generator losses need the boiler and the first pass's Qwoutg.
                            // Without a boiler all loss parts are zeroed.
                            if (KotelIzbran)
                            {
                                switch ((TormedexUtils.TipiHranilnikaSZPTV)TipHranilnikaSZPTVID)
                                {
                                    case TormedexUtils.TipiHranilnikaSZPTV.PosrednoOgrevanHranilnik:
                                    case TormedexUtils.TipiHranilnikaSZPTV.NeposrenoOgrevanHranilnikZElektricnimGrelnikom:
                                        // Indirect and electric heater stores share one formula. A
                                        // load part per use day comes from fHsHi and EtawgPn, and
                                        // a standby part is scaled by twd minus tw100Odstotkov.
                                        // The guard avoids dividing by a zero dw or efficiency.
                                        // Example: fHsHi = 1.11, EtawgPn = 0.9, Qwoutg = 400 and
                                        // dw = 20 give 0.21·400/18 ≈ 4.67 per day.
                                        if (MesecniRezultati[i].dw == 0 || Kotel.EtawgPn == 0 || !KotelIzbran)
                                        {
                                            MesecniRezultati[i].Qwgl100Odstotkov = 0;
                                        }
                                        else
                                        {
                                            MesecniRezultati[i].Qwgl100Odstotkov = (Kotel.EnergentProjekta.fHsHi - Kotel.EtawgPn) * MesecniRezultati[i].Qwoutg / (Kotel.EtawgPn * MesecniRezultati[i].dw);
                                        }
                                        if (KotelIzbran)
                                        {
                                            // tw100Odstotkov here still holds the first pass's
                                            // value, since it is recomputed only further down in
                                            // this month's step.
                                            MesecniRezultati[i].QwglP0 = qwgTheta * Kotel.QPikawgPn / Kotel.EtawgPn * (MesecniRezultati[i].twd - MesecniRezultati[i].tw100Odstotkov) * Kotel.EnergentProjekta.fHsHi;
                                        }
                                        else
                                        {
                                            MesecniRezultati[i].QwglP0 = 0;
                                        }

                                        // The standby part counts only for use days beyond the
                                        // zone's dhrod, and never goes negative. For example,
                                        // QwglP0 = 2, dw = 20 and dhrod = 5 add 2·15 = 30 to the
                                        // load part.
                                        MesecniRezultati[i].Qwgl = MesecniRezultati[i].Qwgl100Odstotkov * MesecniRezultati[i].dw + MesecniRezultati[i].QwglP0 * Math.Max(MesecniRezultati[i].dw - ConaNamestitveHranilnika.MesecniRezultati[i].dhrod, 0);

                                        break;
                                    case TormedexUtils.TipiHranilnikaSZPTV.NeposrenoOgrevanHranilnikSPlinskimGrelnikom:
                                        if (KotelIzbran)
                                        {
                                            // The gas heated store has only the load part,
                                            // multiplied by dw again in Qwgl.
                                            MesecniRezultati[i].QwglPn = (Kotel.EnergentProjekta.fHsHi - Kotel.EtawgPn) * MesecniRezultati[i].Qwoutg / (Kotel.EtawgPn * MesecniRezultati[i].dw);
                                        }
                                        else
                                        {
                                            MesecniRezultati[i].QwglPn = 0;
                                        }
                                        MesecniRezultati[i].Qwgl = MesecniRezultati[i].QwglPn * MesecniRezultati[i].dw;
                                        break;
                                    case TormedexUtils.TipiHranilnikaSZPTV.BrezHranilnika:
                                        MesecniRezultati[i].Qwgl100Odstotkov = 0;
                                        MesecniRezultati[i].QwglP0 = 0;
                                        MesecniRezultati[i].QwglPn = 0;//Wh
                                        MesecniRezultati[i].Qwgl = 0;
                                        break;
                                    default:
                                        break;
                                }
                            }
                            else
                            {
                                MesecniRezultati[i].Qwgl100Odstotkov = 0;
                                MesecniRezultati[i].QwglP0 = 0;
                                MesecniRezultati[i].QwglPn = 0;//Wh
                                MesecniRezultati[i].Qwgl = 0;
                            }
                            Qwgl += MesecniRezultati[i].Qwgl;
                            //Rekuperirane izgube grelnika
                            if (ConaNamestitveHranilnika.Ogrevana)
                            {
                                // The same rule as for the storage loss: the generator loss is
                                // recovered only into a heated storage zone, written to its month
                                // and added to the totals.
                                ConaNamestitveHranilnika.MesecniRezultati[i].Qwrwhg = MesecniRezultati[i].Qwgl;
                                ConaNamestitveHranilnika.Qwrwhg += ConaNamestitveHranilnika.MesecniRezultati[i].Qwrwhg;
                                MesecniRezultati[i].Qwrwhg = MesecniRezultati[i].Qwgl;
                                Qwrwhg += ConaNamestitveHranilnika.MesecniRezultati[i].Qwrwhg;
                            }
                            else
                            {
                                MesecniRezultati[i].Qwrwhg = 0;
                            }
                        }
                        else
                        {
                            // In the first pass no losses are computed, so the month's Qwoutg
                            // below comes out as demand minus recovered auxiliary heat only.
                            MesecniRezultati[i].Qwdl = 0;
                            MesecniRezultati[i].Qwsl = 0;
                            MesecniRezultati[i].Qwl = 0;
                            MesecniRezultati[i].Qwgl = 0;
                            MesecniRezultati[i].Qwgl100Odstotkov = 0;
                            MesecniRezultati[i].QwglP0 = 0;
                            MesecniRezultati[i].QwglPn = 0;
                            MesecniRezultati[i].Qwrhhg = 0;
                            MesecniRezultati[i].Qwrhhd = 0;
                        }
                        // The month's total loss, which raises Qwoutg at the end of the step.
                        MesecniRezultati[i].Qwl = MesecniRezultati[i].Qwdl + MesecniRezultati[i].Qwsl + MesecniRezultati[i].Qwgl;
                        Qwl += MesecniRezultati[i].Qwl;
                        if (Cirkulacija)
                        {
                            // Pump hydraulic energy uses Z as the daily running hours. Phydr = 50,
                            // dw = 22 and Z = 14.42 give 50·22·14.42/1000 ≈ 15.9, and ewdaux =
                            // 1.35 makes Wwdaux ≈ 21.4.
                            MesecniRezultati[i].Wdhydr = Phydr * MesecniRezultati[i].dw * Z / 1000.0; //4.5.2016 pomnozena pomozna doseglivo razmerje
                            MesecniRezultati[i].Wwdaux = MesecniRezultati[i].Wdhydr * ewdaux;

                        }
                        else
                        {
                            MesecniRezultati[i].Wdhydr = 0;
                            MesecniRezultati[i].Wwdaux = 0;
                        }

                        //Poraba omrežju CO (pomožna energija za cirkulacijo iz kotla)
                        MesecniRezultati[i].Qwdr = 0.5 * MesecniRezultati[i].Wwdaux;

                        //Toplota rekuperirana v prostor
                        MesecniRezultati[i].Qrwwdaux = 0.25 * MesecniRezultati[i].Wwdaux;

                        //Toplota rekuperirana v ogrevan prostor iz hranilnika   
                        if (ConaNamestitveHranilnika.Ogrevana)
                        {
                            // A quarter of the pump's auxiliary energy counts as recovered heat,
                            // and it is passed to the storage zone only when that zone is heated.
                            // The zone's month is overwritten and its yearly total is added to.
                            ConaNamestitveHranilnika.MesecniRezultati[i].Qwrwhdaux = 0.25 * MesecniRezultati[i].Wwdaux;
                            ConaNamestitveHranilnika.Qwrwhdaux += ConaNamestitveHranilnika.MesecniRezultati[i].Qwrwhdaux;
                            //Shranim tudi na SzptvRezultat
                            MesecniRezultati[i].Qwrwhdaux = 0.25 * MesecniRezultati[i].Wwdaux;
                            Qwrwhdaux += ConaNamestitveHranilnika.MesecniRezultati[i].Qwrwhdaux;
                        }
                        else
                        {
                            MesecniRezultati[i].Qwrwhdaux = 0.0;
                        }


                        // Here the numeric ID 1 is tested rather than the enum. For that type tp
                        // is Qwoutg·1.1/QPikawgPn, clamped at 0, so Qwoutg = 400 and QPikawgPn =
                        // 20 give 22. Wwsaux is then 0.001·PP·tp, which gives about 1.18 for PP =
                        // 53.8.
                        if (TipHranilnikaSZPTVID == 1)
                        {
                            if (KotelIzbran)
                            {
                                MesecniRezultati[i].tp = MesecniRezultati[i].Qwoutg * 1.1 / Kotel.QPikawgPn;
                            }
                            else
                            {
                                MesecniRezultati[i].tp = 0.0;
                            }

                            MesecniRezultati[i].tp = Math.Max(MesecniRezultati[i].tp, 0.0);
                            if (MesecniRezultati[i].tp == 0.0)
                            {
                                MesecniRezultati[i].Wwsaux = 0.0;
                            }
                            else
                            {
                                MesecniRezultati[i].Wwsaux = 0.001 * PP * MesecniRezultati[i].tp;
                            }
                        }
                        else
                        {
                            MesecniRezultati[i].tp = 0.0;
                            MesecniRezultati[i].Wwsaux = 0.0;
                        }
                        //Poraba omrežju CO (pomožna energija za prezracevanje hranilnika)
                        MesecniRezultati[i].Qwsr = 0.5 * MesecniRezultati[i].Wwsaux;

                        //Toplota rekuperirana v prostor
                        MesecniRezultati[i].Qrwws = 0.25 * MesecniRezultati[i].Wwsaux;
                        //Toplota rekuperirana v ogrevan prostor   
                        if (ConaNamestitveHranilnika.Ogrevana)
                        {
                            // The same recovery rule as for the pump energy: a quarter of Wwsaux,
                            // passed on only to a heated storage zone.
                            ConaNamestitveHranilnika.MesecniRezultati[i].Qwrwhsaux = 0.25 * MesecniRezultati[i].Wwsaux;
                            ConaNamestitveHranilnika.Qwrwhsaux += ConaNamestitveHranilnika.MesecniRezultati[i].Qwrwhsaux;
                            MesecniRezultati[i].Qwrwhsaux = 0.25 * MesecniRezultati[i].Wwsaux;
                            Qwrwhsaux += ConaNamestitveHranilnika.MesecniRezultati[i].Qwrwhsaux;
                        }
                        else
                        {
                            MesecniRezultati[i].Qwrwhsaux = 0.0;
                        }




                        // tw100Odstotkov is Qwoutg divided by QPikawgPn and dw, so 400/(20·20) =
                        // 1, and it is 0 without use days or without a boiler. It is computed
                        // after the generator losses, so those read the previous pass's value,
                        // while Wwgaux just below uses this one.
                        if (MesecniRezultati[i].dw == 0)
                        {
                            MesecniRezultati[i].tw100Odstotkov = 0;
                        }
                        else if (KotelIzbran)
                        {
                            MesecniRezultati[i].tw100Odstotkov = MesecniRezultati[i].Qwoutg / (Kotel.QPikawgPn * MesecniRezultati[i].dw);
                        }
                        else
                        {
                            MesecniRezultati[i].tw100Odstotkov = 0;
                        }

                        // Full-load power counts for tw100Odstotkov hours on every use day, and
                        // standby power for the remaining hours on use days beyond dhrod. PwgauxPn
                        // = 100, PwgauxP0 = 10, tw100Odstotkov = 1, dw = 20 and dhrod = 0 give
                        // 0.1·1·20 + 0.01·23·20 = 2 + 4.6 = 6.6.
                        MesecniRezultati[i].Wwgaux = PwgauxPn / 1000.0 * MesecniRezultati[i].tw100Odstotkov * MesecniRezultati[i].dw + PwgauxP0 / 1000.0 * (24 - MesecniRezultati[i].tw100Odstotkov) * Math.Max(MesecniRezultati[i].dw - ConaNamestitveHranilnika.MesecniRezultati[i].dhrod, 0);
                        Wwgaux += MesecniRezultati[i].Wwgaux;

                        // Wwdaux, Wwsaux and Wwgaux together make up the month's Welektrika.
                        MesecniRezultati[i].Wwaux = MesecniRezultati[i].Wwdaux + MesecniRezultati[i].Wwsaux + MesecniRezultati[i].Wwgaux;
                        Wwaux += MesecniRezultati[i].Wwaux;
                        Wwdaux += MesecniRezultati[i].Wwdaux;
                        MesecniRezultati[i].Welektrika = MesecniRezultati[i].Wwaux;
                        Welektrika += MesecniRezultati[i].Welektrika;



                        //Rekuperirane izgube pomožne elektrike
                        //Ampak CONE OGREVATI v projektuzunanji in notranji morajo imeti eksplicitno ogrevanost enako consku

                        MesecniRezultati[i].Qwrwwgaux = MesecniRezultati[i].Wwgaux * (1 - bwauxg) * pauxg;
                        // This is Wwgaux·(1 - bwauxg)·pauxg. With etahydraulic = 0.75 and an
                        // unheated storage zone, Wwgaux = 6.6 gives 6.6·0.25 = 1.65.
                        Qwrwwgaux += MesecniRezultati[i].Qwrwwgaux;
                        MesecniRezultati[i].Qrwwg = MesecniRezultati[i].Qwrwwgaux;

                        //Rinning vode
                        MesecniRezultati[i].Qrwhd = MesecniRezultati[i].Qwrwhd + MesecniRezultati[i].Qwrwhdaux;
                        // The storage zone's monthly Qrwhd, Qrwhs, Qrwhg and Qwreg are overwritten
                        // with this element's values, not added to, unlike the zone's Qwrwh fields
                        // above.
                        ConaNamestitveHranilnika.MesecniRezultati[i].Qrwhd = MesecniRezultati[i].Qrwhd;
                        Qrwhd += MesecniRezultati[i].Qrwhd;
                        MesecniRezultati[i].Qrwhs = MesecniRezultati[i].Qwrwhs + MesecniRezultati[i].Qwrwhsaux;
                        ConaNamestitveHranilnika.MesecniRezultati[i].Qrwhs = MesecniRezultati[i].Qrwhs;
                        Qrwhs += MesecniRezultati[i].Qrwhs;
                        MesecniRezultati[i].Qrwhg = MesecniRezultati[i].Qwrwhg;
                        ConaNamestitveHranilnika.MesecniRezultati[i].Qrwhg = MesecniRezultati[i].Qrwhg;
                        Qrwhg += MesecniRezultati[i].Qrwhg;

                        // Qwreg sums the heat recovered into heated zones from distribution,
                        // storage and generator.
                        MesecniRezultati[i].Qwreg = MesecniRezultati[i].Qrwhd + MesecniRezultati[i].Qrwhs + MesecniRezultati[i].Qrwhg;
                        ConaNamestitveHranilnika.MesecniRezultati[i].Qwreg = MesecniRezultati[i].Qwreg;
                        Qwreg += MesecniRezultati[i].Qwreg;
                        // Qrww, the heat recovered from auxiliary energy, is the only recovery
                        // subtracted from this system's own output.
                        MesecniRezultati[i].Qrww = MesecniRezultati[i].Qrwwdaux + MesecniRezultati[i].Qrwws + MesecniRezultati[i].Qrwwg;
                        Qrww += MesecniRezultati[i].Qrww;
                        // The generator must deliver demand plus losses minus recovered auxiliary
                        // heat, so Qw = 332, Qwl = 100 and Qrww = 5 give 427. The second pass
                        // reads this value for generator losses, tp and tw100Odstotkov.
                        MesecniRezultati[i].Qwoutg = MesecniRezultati[i].Qw + MesecniRezultati[i].Qwl - MesecniRezultati[i].Qrww;
                        // Clamped at 0, so a month whose recovered heat exceeds demand and losses
                        // adds nothing to the yearly Qwoutg.
                        MesecniRezultati[i].Qwoutg = Math.Max(MesecniRezultati[i].Qwoutg, 0);
                        Qwoutg += MesecniRezultati[i].Qwoutg;

                    }
                }

                // Reached only after both passes finish, and 0 marks the element as computed
                // without error.
                NapakaID = 0;

                return true;
            }
            catch (Exception e)
            {
                // Any exception is shown to the user with the element's SkupenOpis and the full
                // exception text, and the run returns false. No error code is recorded, and
                // NapakaID keeps whatever value it had when the exception occurred.
                MessageBox.Show(String.Format("Napaka pri izračunu sistema za pripravo tople vode, element: {0}:\n{1}", SkupenOpis, e), "Izračun", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

       
    }
}

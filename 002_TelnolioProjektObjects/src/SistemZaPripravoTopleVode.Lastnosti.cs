using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Telnolio.ProjektObjects
{
    public partial class SistemZaPripravoTopleVode : ElementProjekta
    {

        #region Lastnosti

        /// <summary>
        /// Referenčna potreba toplote za pripravo tople sanitarne vode.<br />
        /// </summary>
        public double Qp 
        {
            get 
            {
                return qp;
            }
            // Unlike most setters in this class, this one does not touch Modified. Assigning Qp
            // never marks the project as changed.
            set
            {
                qp = value;
            }
        }

        /// <summary>
        /// Opis regulacije črpalke v sistemu za pripravo tople vode.
        /// </summary>
        public string RegulacijaCrpalkeSZPTVOpis
        {
            // This getter takes the text from the code table SifrantiDataSet. It expects
            // RegulacijaCrpalkeSZPTVID to be a key in RegulacijeCrpalkeSZPTV. A typed-DataSet
            // FindBy returns null for an unknown key, and the member access then throws.
            get
            {
                return SifrantiDataSet.RegulacijeCrpalkeSZPTV.FindByRegulacijaCrpalkeSZPTVID(RegulacijaCrpalkeSZPTVID).RegulacijaCrpalkeSZPTV;
            }
        }
        /// <summary>
        /// This is the combined description of the zone that holds the tank. It is empty when no
        /// zone is linked, so display code does not need its own null check.
        /// </summary>
        public string ConaNamestitveHranilnikaSkupenOpis
        {
            get
            {
                // A missing zone is a valid state, because the ID may not match any zone in the
                // project.
                if (this.ConaNamestitveHranilnika != null)
                    return this.ConaNamestitveHranilnika.SkupenOpis;
                else
                    return string.Empty;
            }
        }
        /// <summary>
        /// Opis tipa hranilnika sistema za pripravo tople vode.
        /// </summary>
        public string TipHranilnikaSZPTVOpis
        {
            // As with the pump control text, TipHranilnikaSZPTVID must exist in
            // TipiHranilnikaSZPTV. An unknown or unset ID makes this getter throw instead of
            // returning an empty text.
            get
            {
                return SifrantiDataSet.TipiHranilnikaSZPTV.FindByTipHranilnikaSZPTVID(TipHranilnikaSZPTVID).TipHranilnikaSZPTV;
            }
        }
        /// <summary>
        /// Opis kotla, ki ga sistem za pripravo tople sanitarne vode uporabi za pripravo vode.
        /// </summary>
        public string KotelOpis
        {
            get
            {
                // The boiler link may be null when KotelID matches no boiler in the project. An
                // empty text is returned then.
                if (this.Kotel != null)
                    return this.Kotel.SkupenOpis;
                else
                    return String.Empty;
            }
        }

        /// <summary>        
        /// Električna energija, potrebna za delovanje sistema za pripravo tople vode.<br />
        /// </summary>
        public double Welektrika 
        {
            get 
            {
                return welektrika;
            }
            // Welektrika is stored without any change tracking, the same as Qp.
            set 
            {
                welektrika = value;
            }
        }

        /// <summary>        
        /// Potrebna električna energija za delovanje cirkulacijske črpalke.<br />
        /// </summary>
        public double Qf 
        {
            get 
            {
                return qf;
            }
            // Qf is stored without setting Modified.
            set 
            {
                qf = value;
            }
        }

        /// <summary>        
        /// Energija, ki jo za pripravo senitarne vode porabi dodatna kurilna naprava.<br />
        /// </summary>
        public double Wwdaux 
        {
            get 
            {
                return wwdaux;
            }
            // Wwdaux is stored without setting Modified.
            set 
            {
                wwdaux = value;
            }
        }

        /// <summary>
        /// ID cone, v kateri se nahaja hranilnik tople vode.<br />
        /// </summary>
        public int ConaNamestitveHranilnikaConaID 
        {
            get 
            {
                return conaNamestitveHranilnikaConaID;
            }
            // Besides the ID, this setter keeps the two-way link between this system and its tank
            // zone consistent. The zone's UporabljenaV list holds every element placed in it.
            set 
            {
                {
                    // The ID is compared first, so reassigning the same zone changes no links and
                    // performs no lookup.
                    bool spremembaObstaja = conaNamestitveHranilnikaConaID != value;
                    Modified = spremembaObstaja;

                    // The tank is unlinked from the old zone's UporabljenaV while
                    // ConaNamestitveHranilnika still refers to it. Once the ID changes, the old
                    // zone can no longer be reached from here, and a stale link would stay in its
                    // list.
                    if (spremembaObstaja && ConaNamestitveHranilnika != null)
                        ConaNamestitveHranilnika.UporabljenaV.Remove(this);
                 
                    conaNamestitveHranilnikaConaID = value;
                    
                    if (spremembaObstaja)
                    {
                        // The field is set from the new ID only after the old link is removed. If
                        // the project has no zone with this ID, the field ends up null.
                        conaNamestitveHranilnika = Projekt.DobiCono(conaNamestitveHranilnikaConaID);

                        // The tank is added only when the lookup found a zone. With a null zone,
                        // it stays in no zone's UporabljenaV list, and
                        // ConaNamestitveHranilnikaSkupenOpis returns an empty string.
                        if (ConaNamestitveHranilnika != null)
                            ConaNamestitveHranilnika.UporabljenaV.Add(this);
                    }
                }
            }
        }

        #region Prirejene lastnosti Element

        public int ElementID 
        {
            get 
            {
                return elementID;
            }
            // This setter and the tracked setters below assign Modified the result of comparing
            // the old and new values, and only then store the new value.
            set 
            {
                // The comparison must come before the assignment. Otherwise the field would
                // already hold the new value and the comparison would always report no change.
                Modified = elementID != value;
                elementID = value;
            }
        }

        public int ProjektID 
        {
            get 
            {
                return projektID;
            }
            set 
            {
                Modified = projektID != value;
                projektID = value;
            }
        }

        public int ElementTip 
        {
            get 
            {
                return elementTip;
            }
            set 
            {
                Modified = elementTip != value;
                elementTip = value;
            }
        }

        public string SifraElementa 
        {
            get 
            {
                return sifraElementa;
            }
            set 
            {
                // String comparison with != is by value, so setting an equal string with a
                // different reference counts as no change.
                Modified = sifraElementa != value;
                sifraElementa = value;
            }
        }

        public string OpisElementa 
        {
            get 
            {
                return opisElementa;
            }
            set 
            {
                Modified = opisElementa != value;
                opisElementa = value;
            }
        }

        #endregion

        /// <summary>        
        /// Zahtevani delež rabe tople sanitarne vode pri normativni temperaturi tople sanitarne tople vode.<br />
        /// Podatek se uporabi pri odčitavanju vrednosti V iz tabele, ki je podana v standardu SIST EN 806-3.<br />
        /// </summary>
        public double Z 
        {
            get 
            {
                return z;
            }
            // Z and V are stored separately. Setting Z does not recompute V.
            set 
            {
                Modified = z != value;
                z = value;
            }
        }

        /// <summary>        
        /// Vrednost koeficienta naključnosti rabe pri normativni temperaturi tople sanitarne vode.<br />
        /// </summary>
        public double V 
        {
            get 
            {
                return v;
            }
            set 
            {
                Modified = v != value;
                v = value;
            }
        }


        /// <summary>
        /// Zahtevana specifična moč za pripravo tople sanitarne vode za primer 10-litrskega normativnega odjema tople sanitarne vode (v W/(L/s))<br />
        /// </summary>
        public double PP 
        {
            get 
            {
                return pP;
            }
            // PP goes together with PPZnan, which says whether the value was given or calculated.
            set 
            {
                Modified = pP != value;
                pP = value;
            }
        }

        /// <summary>
        /// Podatek ali je vrednost PP_TO v projektu znana ali izračunana po standardu.<br />
        /// </summary>
        public bool PPZnan
        {
            get
            {
                return pPZnan;
            }
            set
            {
                Modified = pPZnan != value;
                pPZnan = value;
            }
        }


        /// <summary>
        /// Razpoložljiva hidravlična moč črpalke v vodovodni napravi v [W]<br />
        /// </summary>
        public double Phydr 
        {
            get 
            {
                return phydr;
            }
            set 
            {
                Modified = phydr != value;
                phydr = value;
            }
        }

        /// <summary>
        /// Projektna vrednost razlike v tlaku tople in hladne vode v vodovodni napravi v [Pa]<br />
        /// </summary>
        public double deltaP 
        {
            get 
            {
                return _deltaP;
            }
            set 
            {
                Modified = _deltaP != value;
                _deltaP = value;
            }
        }

        /// <summary>
        /// Pretok pri zahtevani konični upadni vrednosti razlike v tlaku med tlakom hladne in tople sanitarne vode v [m3/h] <br />
        /// </summary>
        public double Vpika 
        {
            get 
            {
                return vpika;
            }
            set 
            {
                Modified = vpika != value;
                vpika = value;
            }
        }


        /// <summary>
        /// Podatek ali je v sistemu za pripravo tople vode v tem projektu znana izbira črpalke.<br />
        /// </summary>
        public bool ZnanaCrpalka
        {
            get
            {
                return znanaCrpalka;
            }
            // ZnanaCrpalka marks whether a specific pump was chosen. It only stores the flag and
            // changes no pump values.
            set
            {
                Modified = znanaCrpalka != value;
                znanaCrpalka = value;
            }
        }


        /// <summary>
        /// Energijski faktor za pripravo tople vode.<br />
        /// </summary>
        public double fe 
        {
            get 
            {
                return _fe;
            }
            set 
            {
                Modified = _fe != value;
                _fe = value;
            }
        }

        /// <summary>
        /// Energijski faktor delovanja cirkulacijske črpalke tople sanitarne vode.<br />
        /// </summary>
        public double b 
        {
            get 
            {
                return _b;
            }
            set 
            {
                Modified = _b != value;
                _b = value;
            }
        }

        /// <summary>
        /// Preračunana električna moč črpalke za 1 m3 rabe tople vode na uro<br />
        /// </summary>
        public double Ppump 
        {
            get 
            {
                return ppump;
            }
            set 
            {
                Modified = ppump != value;
                ppump = value;
            }
        }

        /// <summary>
        /// Specifična moč, ki bi jo za pripravo 1 l⋅s−1 tople vode potrebovali pri popolni obremenitvi pretočnega grelnika tople vode<br />
        /// </summary>
        public double pauxg 
        {
            get 
            {
                return _pauxg;
            }
            set 
            {
                Modified = _pauxg != value;
                _pauxg = value;
            }
        }


        /// <summary>
        /// Hidravlični izkoristek pretoka tople sanitarne vode v povezavi za toplo vodo v notranjosti stavbe<br />
        /// </summary>
        public double etahydraulic 
        {
            get 
            {
                return _etahydraulic;
            }
            set 
            {
                Modified = _etahydraulic != value;
                _etahydraulic = value;
            }
        }


        /// <summary>
        /// Razčlenitveni koeficient povezave za toplo sanitarno vodo<br />
        /// </summary>
        public double fpovezave 
        {
            get 
            {
                return _fpovezave;
            }
            set 
            {
                Modified = _fpovezave != value;
                _fpovezave = value;
            }
        }

        /// <summary>
        /// Potreba energije za toploto sanitarno vodo.<br />
        /// </summary>
        public double Qw 
        {
            get 
            {
                return qw;
            }
            set 
            {
                Modified = qw != value;
                qw = value;
            }
        }

        /// <summary>
        /// Potreben delež električne energije za delovanje cirkulacijske črpalke.<br />
        /// </summary>
        public double Qwdl 
        {
            get 
            {
                return qwdl;
            }
            set 
            {
                Modified = qwdl != value;
                qwdl = value;
            }
        }

        /// <summary>
        /// Potrebna električna energija hranilnika.<br />
        /// </summary>
        public double Qwsl 
        {
            get 
            {
                return qwsl;
            }
            set 
            {
                Modified = qwsl != value;
                qwsl = value;
            }
        }

        /// <summary>
        /// Energija, ki jo za pripravo toplo sanitarne vode porabi pretočni grelnik tople sanitarne vode.<br />
        /// </summary>
        public double Qwgl 
        {
            get 
            {
                return qwgl;
            }
            set 
            {
                Modified = qwgl != value;
                qwgl = value;
            }
        }

        /// <summary>
        /// Prisotnost povezave za cirkulacijo toplo sanitarne vode.<br />
        /// </summary>
        public bool Cirkulacija 
        {
            get 
            {
                return cirkulacija;
            }
            set 
            {
                Modified = cirkulacija != value;
                cirkulacija = value;
            }
        }

        /// <summary>
        /// Podatek ali je vrednost Z v projektu znana ali izračuna po standardu.<br />
        /// </summary>
        public bool ZZnan
        {
            get
            {
                return zZnan;
            }
            set
            {
                Modified = zZnan != value;
                zZnan = value;
            }
        }

        /// <summary>
        /// Izguba energije pri tankem dovodu tople sanitarne vode, ki odpade na enodružinska stanovanjska stavba.<br />
        /// </summary>
        public double Qwrhhd 
        {
            get 
            {
                return qwrhhd;
            }
            set 
            {
                Modified = qwrhhd != value;
                qwrhhd = value;
            }
        }

        /// <summary>
        /// ID tipa hranilnika v sistemu za pripravo tople vode.<br />
        /// </summary>
        public int TipHranilnikaSZPTVID 
        {
            get 
            {
                return tipHranilnikaSZPTVID;
            }
            // Nothing here checks that the ID exists in TipiHranilnikaSZPTV.
            // TipHranilnikaSZPTVOpis depends on it being valid.
            set 
            {
                Modified = tipHranilnikaSZPTVID != value;
                tipHranilnikaSZPTVID = value;
            }
        }


        /// <summary>
        /// Majhna dnevna letna potreba tople sanitarne vode notranje priključne moči glede na primer največje obremenitve grelnika.<br />
        /// </summary>
        public double Maliqwsl 
        {
            get 
            {
                return maliqwsl;
            }
            // Maliqwsl goes together with MaliqwslZnan, which says whether the value was given or
            // computed.
            set 
            {
                Modified = maliqwsl != value;
                maliqwsl = value;
            }
        }

        /// <summary>
        /// Podatek ali je vrednost QWSLMALI v projektu znana ali izračunana po standardu.<br />
        /// </summary>
        public bool MaliqwslZnan
        {
            get
            {
                return maliqwslZnan;
            }
            set
            {
                Modified = maliqwslZnan != value;
                maliqwslZnan = value;
            }
        }

        /// <summary>
        /// Izgubljena energija hranilnika toplo sanitarne vode, ki odpade na enodružinska stanovanjska stavba.<br />
        /// </summary>
        public double Qwrhhs 
        {
            get 
            {
                return qwrhhs;
            }
            set 
            {
                Modified = qwrhhs != value;
                qwrhhs = value;
            }
        }

        /// <summary>
        /// Število dnevov rabe tople vode v tednu<br />
        /// </summary>
        public int DniRabeTopleVodeNaTeden 
        {
            get 
            {
                return dniRabeTopleVodeNaTeden;
            }
            // Any int is accepted here. No check limits the value to the days of a week.
            set 
            {
                Modified = dniRabeTopleVodeNaTeden != value;
                dniRabeTopleVodeNaTeden = value;
            }
        }

        /// <summary>
        /// Prirejeni časovni interval rabe tople sanitarne vode<br />
        /// </summary>
        public double qwgTheta 
        {
            get 
            {
                return _qwgTheta;
            }
            set 
            {
                Modified = _qwgTheta != value;
                _qwgTheta = value;
            }
        }

        /// <summary>
        /// Specifična poraba energije dodatnega grelnika na en liter vode glede na vrednosti temperature tople in hladne vode<br />
        /// </summary>
        public double ewdaux 
        {
            get 
            {
                return _ewdaux;
            }
            set 
            {
                Modified = _ewdaux != value;
                _ewdaux = value;
            }
        }

        /// <summary>
        /// Urna poraba tople sanitarne vode za projektne razmere v [L/h] <br />
        /// </summary>
        public double QPikawd 
        {
            get 
            {
                return qPikawd;
            }
            set 
            {
                Modified = qPikawd != value;
                qPikawd = value;
            }
        }

        /// <summary>
        /// Hidravlični upor instalacij in priključkov vode napeljave za toplo sanitarno vodo [Pa]<br />
        /// </summary>
        public double deltapRVTH 
        {
            get 
            {
                return _deltapRVTH;
            }
            set 
            {
                Modified = _deltapRVTH != value;
                _deltapRVTH = value;
            }
        }

        /// <summary>
        /// ID vrste regulacije črpalke v sistemu za pripravo tople vode.<br />
        /// </summary>
        public int RegulacijaCrpalkeSZPTVID 
        {
            get 
            {
                return regulacijaCrpalkeSZPTVID;
            }
            // Nothing here checks that the ID exists in RegulacijeCrpalkeSZPTV.
            // RegulacijaCrpalkeSZPTVOpis throws later if it does not.
            set 
            {
                Modified = regulacijaCrpalkeSZPTVID != value;
                regulacijaCrpalkeSZPTVID = value;
            }
        }

        /// <summary>
        /// Volumen hranilnika tople vode<br />
        /// </summary>
        public double Vhranilnika 
        {
            get 
            {
                return vhranilnika;
            }
            set 
            {
                Modified = vhranilnika != value;
                vhranilnika = value;
            }
        }

        /// <summary>
        /// Empirični koeficient popolne obremenitve pretočnega grelnika tople vode v p. 6.9.2.4.3.3 standarda SIST EN 15316-3-1<br />
        /// </summary>
        public double bwauxg 
        {
            get 
            {
                return _bwauxg;
            }
            set 
            {
                Modified = _bwauxg != value;
                _bwauxg = value;
            }
        }


        /// <summary>
        /// Nazivna toplotna moč pretočnega grelnika v villa sestavi glede na odvzem pri normativni temperaturi<br />
        /// </summary>
        public double PwgauxPn 
        {
            get 
            {
                return pwgauxPn;
            }
            set 
            {
                Modified = pwgauxPn != value;
                pwgauxPn = value;
            }
        }

        /// <summary>
        /// Toplotna moč v stanju pripravljenosti pretočnega grelnika v villa sestavi<br />
        /// </summary>
        public double PwgauxP0 
        {
            get 
            {
                return pwgauxP0;
            }
            set 
            {
                Modified = pwgauxP0 != value;
                pwgauxP0 = value;
            }
        }

        /// <summary>
        /// Spremenljivka povzame prisotnost grelnika in hranilnika tople sanitarne vode v vmesnem prostoru<br />
        /// </summary>
        public bool GrelnikInHranilnikVIstemProstoru 
        {
            get 
            {
                return grelnikInHranilnikVIstemProstoru;
            }
            set 
            {
                Modified = grelnikInHranilnikVIstemProstoru != value;
                grelnikInHranilnikVIstemProstoru = value;
            }
        }

        /// <summary>
        /// Specifične emisije CO2 po gorivih za sisteme na obnovljive vire<br />
        /// </summary>
        public double EmisijeCO2 
        {
            get 
            {
                return emisijeCO2;
            }
            set 
            {
                Modified = emisijeCO2 != value;
                emisijeCO2 = value;
            }
        }

        /// <summary>
        /// Toplotna prehodnost vodnega voda v mm do prvega ovinka - izolirano<br />
        /// </summary>
        public double UVIzolirano 
        {
            get 
            {
                return uVIzolirano;
            }
            set 
            {
                Modified = uVIzolirano != value;
                uVIzolirano = value;
            }
        }

        /// <summary>
        /// Toplotna prehodnost vodnega voda v mm do prvega ovinka - neizolirano<br />
        /// </summary>
        public double UVNeizolirano 
        {
            get 
            {
                return uVNeizolirano;
            }
            set 
            {
                Modified = uVNeizolirano != value;
                uVNeizolirano = value;
            }
        }

        /// <summary>
        /// Toplotna prehodnost vodnega voda v mm po prvem ovinku - izolirano<br />
        /// </summary>
        public double USZunanjiZidIzolirano 
        {
            get 
            {
                return uSZunanjiZidIzolirano;
            }
            set 
            {
                Modified = uSZunanjiZidIzolirano != value;
                uSZunanjiZidIzolirano = value;
            }
        }

        /// <summary>
        /// Toplotna prehodnost vodnega voda v mm po prvem ovinku - neizolirano<br />
        /// </summary>
        public double USZunanjiZidNeizolirano 
        {
            get 
            {
                return uSZunanjiZidNeizolirano;
            }
            set 
            {
                Modified = uSZunanjiZidNeizolirano != value;
                uSZunanjiZidNeizolirano = value;
            }
        }

        /// <summary>
        /// Toplotna prehodnost vodnega voda v mm te dolžine - izolirano<br />
        /// </summary>
        public double USLZunanjiZidIzolirano 
        {
            get 
            {
                return uSLZunanjiZidIzolirano;
            }
            set 
            {
                Modified = uSLZunanjiZidIzolirano != value;
                uSLZunanjiZidIzolirano = value;
            }
        }

        /// <summary>
        /// Toplotna prehodnost vodnega voda v mm te dolžine - neizolirano<br />
        /// </summary>
        public double USLZunanjiZidNeizolirano 
        {
            get 
            {
                return uSLZunanjiZidNeizolirano;
            }
            set 
            {
                Modified = uSLZunanjiZidNeizolirano != value;
                uSLZunanjiZidNeizolirano = value;
            }
        }

        /// <summary>
        /// Toplotna prehodnost vodnega voda v mm ostale dolžine v prostoru - izolirano<br />
        /// </summary>
        public double USNotranjaStenaIzolirano 
        {
            get 
            {
                return uSNotranjaStenaIzolirano;
            }
            set 
            {
                Modified = uSNotranjaStenaIzolirano != value;
                uSNotranjaStenaIzolirano = value;
            }
        }

        /// <summary>
        /// Toplotna prehodnost vodnega voda v mm ostale dolžine v prostoru - neizolirano<br />
        /// </summary>
        public double USNotranjaStenaNeizolirano 
        {
            get 
            {
                return uSNotranjaStenaNeizolirano;
            }
            set 
            {
                Modified = uSNotranjaStenaNeizolirano != value;
                uSNotranjaStenaNeizolirano = value;
            }
        }

        /// <summary>
        /// Toplotna prehodnost vodnega voda v mm tople vode - izolirano<br />
        /// </summary>
        public double USLNotranjaStenaIzolirano 
        {
            get 
            {
                return uSLNotranjaStenaIzolirano;
            }
            set 
            {
                Modified = uSLNotranjaStenaIzolirano != value;
                uSLNotranjaStenaIzolirano = value;
            }
        }

        /// <summary>
        /// Toplotna prehodnost vodnega voda v mm tople vode - neizolirano<br />
        /// </summary>
        public double USLNotranjaStenaNeizolirano 
        {
            get 
            {
                return uSLNotranjaStenaNeizolirano;
            }
            set 
            {
                Modified = uSLNotranjaStenaNeizolirano != value;
                uSLNotranjaStenaNeizolirano = value;
            }
        }

        /// <summary>
        /// Toplotna prehodnost vodnega voda v mm do prvega ovinka - izolirano, znotraj hranilnika<br />
        /// </summary>
        public double UVIzoliranoHranilnik 
        {
            get 
            {
                return uVIzoliranoHranilnik;
            }
            set 
            {
                Modified = uVIzoliranoHranilnik != value;
                uVIzoliranoHranilnik = value;
            }
        }

        /// <summary>
        /// Toplotna prehodnost vodnega voda v mm do prvega ovinka - neizolirano, znotraj hranilnika<br />
        /// </summary>
        public double UVNeizoliranoHranilnik 
        {
            get 
            {
                return uVNeizoliranoHranilnik;
            }
            set 
            {
                Modified = uVNeizoliranoHranilnik != value;
                uVNeizoliranoHranilnik = value;
            }
        }

        /// <summary>
        /// Toplotna prehodnost vodnega voda v mm po prvem ovinku - izolirano, znotraj hranilnika<br />
        /// </summary>
        public double USZunanjiZidIzoliranoHranilnik 
        {
            get 
            {
                return uSZunanjiZidIzoliranoHranilnik;
            }
            set 
            {
                Modified = uSZunanjiZidIzoliranoHranilnik != value;
                uSZunanjiZidIzoliranoHranilnik = value;
            }
        }

        /// <summary>
        /// Toplotna prehodnost vodnega voda v mm po prvem ovinku - neizolirano, znotraj hranilnika<br />
        /// </summary>
        public double USZunanjiZidNeizoliranoHranilnik 
        {
            get 
            {
                return uSZunanjiZidNeizoliranoHranilnik;
            }
            set 
            {
                Modified = uSZunanjiZidNeizoliranoHranilnik != value;
                uSZunanjiZidNeizoliranoHranilnik = value;
            }
        }

        /// <summary>
        /// Toplotna prehodnost vodnega voda v mm te dolžine - izolirano, znotraj hranilnika<br />
        /// </summary>
        public double USLZunanjiZidIzoliranoHranilnik 
        {
            get 
            {
                return uSLZunanjiZidIzoliranoHranilnik;
            }
            set 
            {
                Modified = uSLZunanjiZidIzoliranoHranilnik != value;
                uSLZunanjiZidIzoliranoHranilnik = value;
            }
        }

        /// <summary>
        /// Toplotna prehodnost vodnega voda v mm te dolžine - neizolirano, znotraj hranilnika<br />
        /// </summary>
        public double USLZunanjiZidNeizoliranoHranilnik 
        {
            get 
            {
                return uSLZunanjiZidNeizoliranoHranilnik;
            }
            set 
            {
                Modified = uSLZunanjiZidNeizoliranoHranilnik != value;
                uSLZunanjiZidNeizoliranoHranilnik = value;
            }
        }

        /// <summary>
        /// Toplotna prehodnost vodnega voda v mm ostale dolžine v prostoru - izolirano, znotraj hranilnika<br />
        /// </summary>
        public double USNotranjaStenaIzoliranoHranilnik 
        {
            get 
            {
                return uSNotranjaStenaIzoliranoHranilnik;
            }
            set 
            {
                Modified = uSNotranjaStenaIzoliranoHranilnik != value;
                uSNotranjaStenaIzoliranoHranilnik = value;
            }
        }

        /// <summary>
        /// Toplotna prehodnost vodnega voda v mm ostale dolžine v prostoru - neizolirano, znotraj hranilnika<br />
        /// </summary>
        public double USNotranjaStenaNeizoliranoHranilnik 
        {
            get 
            {
                return uSNotranjaStenaNeizoliranoHranilnik;
            }
            set 
            {
                Modified = uSNotranjaStenaNeizoliranoHranilnik != value;
                uSNotranjaStenaNeizoliranoHranilnik = value;
            }
        }

        /// <summary>
        /// Toplotna prehodnost vodnega voda v mm tople vode - izolirano, znotraj hranilnika<br />
        /// </summary>
        public double USLNotranjaStenaIzoliranoHranilnik 
        {
            get 
            {
                return uSLNotranjaStenaIzoliranoHranilnik;
            }
            set 
            {
                Modified = uSLNotranjaStenaIzoliranoHranilnik != value;
                uSLNotranjaStenaIzoliranoHranilnik = value;
            }
        }

        /// <summary>
        /// Toplotna prehodnost vodnega voda v mm tople vode - neizolirano, znotraj hranilnika<br />
        /// </summary>
        public double USLNotranjaStenaNeizoliranoHranilnik 
        {
            get 
            {
                return uSLNotranjaStenaNeizoliranoHranilnik;
            }
            set 
            {
                Modified = uSLNotranjaStenaNeizoliranoHranilnik != value;
                uSLNotranjaStenaNeizoliranoHranilnik = value;
            }
        }

        /// <summary>
        /// Nižja kurilna vrednost energenta uporabljenega sistema za pripravo tople vode.<br />
        /// </summary>
        public double KolicinaEnergenta 
        {
            get 
            {
                return kolicinaEnergenta;
            }
            set 
            {
                Modified = kolicinaEnergenta != value;
                kolicinaEnergenta = value;
            }
        }

        /// <summary>
        /// Razlika med tlakom hladne in toplo vode na mestu pretoka v pomožni napravi [Pa]<br />
        /// </summary>
        public double deltapApp 
        {
            get 
            {
                return _deltapApp;
            }
            set 
            {
                Modified = _deltapApp != value;
                _deltapApp = value;
            }
        }

        /// <summary>
        /// Podatek ali črpalka vpliva na bilanco sistema za pripravo tople sanitarne vode. <br />
        /// </summary>
        public bool CrpalkaPoProjektu 
        {
            get 
            {
                return crpalkaPoProjektu;
            }
            set 
            {
                Modified = crpalkaPoProjektu != value;
                crpalkaPoProjektu = value;
            }
        }

        /// <summary>
        /// Potrebna toplota za pripravo tople vode v pretočnem grelniku<br />
        /// </summary>
        public double Qwoutg 
        {
            get 
            {
                return qwoutg;
            }
            set 
            {
                Modified = qwoutg != value;
                qwoutg = value;
            }
        }

        /// <summary>
        /// Konica izmed letne potrebe hranilnika tople sanitarne vode notranje priključne moči glede na normativni odvzem tople sanitarne vode<br />
        /// </summary>
        public double Qwl 
        {
            get 
            {
                return qwl;
            }
            set 
            {
                Modified = qwl != value;
                qwl = value;
            }
        }

        /// <summary>
        /// Predložena letna porabljena energija pripomočkov pretočnega grelnika tople vode<br />
        /// </summary>
        public double Wwgaux 
        {
            get 
            {
                return wwgaux;
            }
            set 
            {
                Modified = wwgaux != value;
                wwgaux = value;
            }
        }

        /// <summary>
        /// Toplotna izguba povezav v MAting pripomočkih<br />
        /// </summary>
        public double Qwrwwgaux 
        {
            get 
            {
                return qwrwwgaux;
            }
            set 
            {
                Modified = qwrwwgaux != value;
                qwrwwgaux = value;
            }
        }

        /// <summary>
        /// Toplotna izguba tanke razdelilne črte toplo sanitarne vode.<br />
        /// </summary>
        public double Qrwhd 
        {
            get 
            {
                return qrwhd;
            }
            set 
            {
                Modified = qrwhd != value;
                qrwhd = value;
            }
        }

        /// <summary>
        /// Toplotna izguba hranilnika tople sanitarne vode.<br />
        /// </summary>
        public double Qrwhs 
        {
            get 
            {
                return qrwhs;
            }
            set 
            {
                Modified = qrwhs != value;
                qrwhs = value;
            }
        }

        /// <summary>
        /// Toplotna izguba pretočnega grelnika tople vode.<br />
        /// </summary>
        public double Qrwhg 
        {
            get 
            {
                return qrwhg;
            }
            set 
            {
                Modified = qrwhg != value;
                qrwhg = value;
            }
        }

        /// <summary>
        /// Energija sončnega obsevanja objekta na stanovanje<br />
        /// </summary>
        public double Qwreg 
        {
            get 
            {
                return qwreg;
            }
            set 
            {
                Modified = qwreg != value;
                qwreg = value;
            }
        }

        /// <summary>
        /// Cena določenega energenta sistema za pripravo tople sanitarne vode.<br />
        /// </summary>
        public double CenaEnergenta 
        {
            get 
            {
                return cenaEnergenta;
            }
            set 
            {
                Modified = cenaEnergenta != value;
                cenaEnergenta = value;
            }
        }

        /// <summary>
        /// Toplotna izguba povezave pretočnega grelnika<br />
        /// </summary>
        public double Qwrwhdaux 
        {
            get 
            {
                return qwrwhdaux;
            }
            set 
            {
                Modified = qwrwhdaux != value;
                qwrwhdaux = value;
            }
        }

        /// <summary>
        /// Toplotna izguba tople vode pretočnega grelnika tople vode<br />
        /// </summary>
        public double Qwrwhg 
        {
            get 
            {
                return qwrwhg;
            }
            set 
            {
                Modified = qwrwhg != value;
                qwrwhg = value;
            }
        }

        /// <summary>
        /// Toplotna izguba povezave hranilnika<br />
        /// </summary>
        public double Qwrwhs 
        {
            get 
            {
                return qwrwhs;
            }
            set 
            {
                Modified = qwrwhs != value;
                qwrwhs = value;
            }
        }

        /// <summary>
        /// Toplotna izguba usmeritvenega telesa pri dodatni kurilni napravi<br />
        /// </summary>
        public double Qwrwhsaux 
        {
            get 
            {
                return qwrwhsaux;
            }
            set 
            {
                Modified = qwrwhsaux != value;
                qwrwhsaux = value;
            }
        }

        /// <summary>
        /// Toplotna energija, ki se izgubi v vsakdanjo rabo tople sanitarne vode za primer razdeljenega stanovanja <br />
        /// </summary>
        public double Qrww 
        {
            get 
            {
                return qrww;
            }
            set 
            {
                Modified = qrww != value;
                qrww = value;
            }
        }

        /// <summary>
        /// Predložena energija usmeritvenega telesa tople sanitarne vode.<br />
        /// </summary>
        public double Wwaux 
        {
            get 
            {
                return wwaux;
            }
            set 
            {
                Modified = wwaux != value;
                wwaux = value;
            }
        }

        
        /// <summary>
        /// ID kotla, na katerega je priključen sistem za pripravo tople vode.<br />
        /// </summary>
        public int KotelID 
        {
            get 
            {
                return kotelID;
            }
            // Besides storing the ID, this setter keeps the boiler's UporabljenV list pointing
            // back at this system.
            set 
            {
                {
                    // This works like the zone link: an unchanged ID leaves the boiler's
                    // UporabljenV list alone and skips the lookup.
                    bool spremembaObstaja = kotelID != value;
                    Modified = spremembaObstaja;

                    // The system is removed from the previous boiler's UporabljenV list before
                    // kotelID is overwritten, while Kotel still points at the old boiler.
                    if (spremembaObstaja && Kotel != null)
                        Kotel.UporabljenV.Remove(this);

                    kotelID = value;
                    
                    if (spremembaObstaja)
                    {
                        // The boiler is looked up again by the new ID. If the project has no such
                        // boiler, kotel is null and KotelOpis returns an empty string.
                        kotel = Projekt.DobiKotel(kotelID);

                        // The system is added only to a boiler that exists, so the back-reference
                        // list never gets a null entry.
                        if (Kotel != null)
                            Kotel.UporabljenV.Add(this);
                    }
                }
            }
        }

        /// <summary>
        /// Zastavica ali je kotel s katerim upravlja sistem za pripravo tople vode označen kot izbran v projektu.<br />
        /// </summary>
        public bool KotelIzbran
        {
            get
            {
                return kotelIzbran;
            }
            // This flag is stored independently of KotelID. Changing the boiler does not reset it.
            set
            {
                Modified = kotelIzbran != value;
                kotelIzbran = value;
            }
        }

        
        /// <summary>
        /// ID vrste generatorja toplote sistema za pripravo tople vode za izračun rabe električne energije v stavbi.<br />
        /// </summary>
        public int VrsteGeneratorjaToploteSZPTVREIID 
        {
            get 
            {
                return vrsteGeneratorjaToploteSZPTVREIID;
            }
            // This ID is stored without any lookup or validation against a code table.
            set 
            {
                Modified = vrsteGeneratorjaToploteSZPTVREIID != value;
                vrsteGeneratorjaToploteSZPTVREIID = value;
            }
        }
        #endregion

    }
}

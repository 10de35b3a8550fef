/*
 * Builds the project's month-by-month MesecniRezultatiInfo rows from the season start and end
 * days, and manages the Cona, construction, heating subsystem and EnergentProjekta objects the
 * project holds. A new Cona or EnergentProjekta follows one path: a typed DataSet row is filled
 * with defaults, added to its ProjektDataSet table and written through a table adapter, then
 * wrapped in an object that joins a TormedexBindingList on the project. Lookups by ID call that
 * list's Find with a property name and turn its -1 "not found" index into null. BrisiEnergent
 * clears an EnergentProjekta from the projects, Cone and elements listed as its users before
 * marking its row deleted. Most other members only expose the project's lists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Telnolio.DataSets;
using ElveRen;
using Telnolio.ProjektObjects.ConaObjects;

namespace Telnolio.ProjektObjects
{
    public partial class Projekt
    {
        /// <summary>
        /// Rebuilds MesecniRezultatiInfo as rows numbered from 1 that cover January to December. A
        /// month gets one row, or two when a season boundary falls inside it. ZacetekKurilneSezone
        /// and KonecKurilneSezone are read as day-of-year numbers. Heated rows cover January up to
        /// the end day and the start day through December, with unheated rows between them. In
        /// every row the fourth argument repeats the day count when the days are heated and is 0
        /// when they are not. The last two arguments are the first and last heated day, or 0 and 0
        /// when there are none.
        /// </summary>
        public void PripraviMesecniRezultatiInfo()
        {
            int mesRezId = 1;
            mesecniRezultatiInfo.Clear();

            // Both anchor years are non-leap, so February has 28 days and a day number always maps
            // to the same date. The start side is worked out in 2006 and the end side in 2007,
            // which is why the DaysInMonth calls below use those two years.
            DateTime zacetekKurilneSezone = new DateTime(2006, 1, 1);
            DateTime konecKurilneSezone = new DateTime(2007, 1, 1);

            // Adding ZacetekKurilneSezone - 2 days lands on the day before day
            // ZacetekKurilneSezone, the last unheated day. For 280, 1 January plus 278 days gives
            // 6 October, day 279, so the heated remainder starts on 7 October, which is day 280.
            zacetekKurilneSezone = zacetekKurilneSezone.AddDays(ZacetekKurilneSezone - 2);
            // Adding KonecKurilneSezone - 1 days lands on day KonecKurilneSezone itself, the last
            // heated day. For 135, 1 January 2007 plus 134 days gives 15 May.
            konecKurilneSezone = konecKurilneSezone.AddDays(KonecKurilneSezone - 1);

            // Months before the end month become full heated rows running from day 1 to the month
            // length. With a 15 May end this adds January to April.
            for (int i = 1; i < konecKurilneSezone.Month; i++)
                this.MesecniRezultatiInfo.Add(new MesecniRezultatInfo(mesRezId++, i, DateTime.DaysInMonth(2007, i), DateTime.DaysInMonth(2007, i), 1, System.Convert.ToByte(DateTime.DaysInMonth(2007, i))));

            // The end month is heated from day 1 through the end date. For 15 May that is 15
            // heated days, from day 1 to day 15.
            this.MesecniRezultatiInfo.Add(new MesecniRezultatInfo(mesRezId++, konecKurilneSezone.Month, konecKurilneSezone.Day, konecKurilneSezone.Day, 1, System.Convert.ToByte(konecKurilneSezone.Day)));
            // Days after the end date form a second, unheated row for the same month. For 15 May
            // this row has 16 days, no heated days and no first or last day. When the end date is
            // the month's last day, no second row is added.
            if (DateTime.DaysInMonth(2007, konecKurilneSezone.Month) != konecKurilneSezone.Day)
                this.MesecniRezultatiInfo.Add(new MesecniRezultatInfo(mesRezId++, konecKurilneSezone.Month, DateTime.DaysInMonth(2007, konecKurilneSezone.Month) - konecKurilneSezone.Day, 0, 0, 0));

            // Months strictly between the end month and the start month become full unheated rows,
            // for example June to August with a 15 May end and a 30 September start. The loop adds
            // nothing unless the start month is at least two months after the end month.
            for (int i = konecKurilneSezone.Month + 1; i < zacetekKurilneSezone.Month; i++)
                this.MesecniRezultatiInfo.Add(new MesecniRezultatInfo(mesRezId++, i, DateTime.DaysInMonth(2006, i), 0, 0, 0));

            // The start month's days up to and including the start date form an unheated row. With
            // a 30 September start that covers all 30 days, and with 6 October it covers 6 days.
            this.MesecniRezultatiInfo.Add(new MesecniRezultatInfo(mesRezId++, zacetekKurilneSezone.Month, zacetekKurilneSezone.Day, 0, 0, 0));
            // When the start date is not the month's last day, the rest of the start month becomes
            // a heated row. Its first day is the day after the start date and its last day is the month
            // length. With a 30 September start date there is no such row, and October starts as a
            // full month.
            if (DateTime.DaysInMonth(2006, zacetekKurilneSezone.Month) != zacetekKurilneSezone.Day)
                this.MesecniRezultatiInfo.Add(new MesecniRezultatInfo(mesRezId++, zacetekKurilneSezone.Month, DateTime.DaysInMonth(2006, zacetekKurilneSezone.Month) - zacetekKurilneSezone.Day, DateTime.DaysInMonth(2006, zacetekKurilneSezone.Month) - zacetekKurilneSezone.Day, System.Convert.ToByte(zacetekKurilneSezone.Day + 1), System.Convert.ToByte(DateTime.DaysInMonth(2006, zacetekKurilneSezone.Month))));

            // Every month after the start month is a full heated row, up to and including
            // December.
            for (int i = zacetekKurilneSezone.Month + 1; i <= 12; i++)
                this.MesecniRezultatiInfo.Add(new MesecniRezultatInfo(mesRezId++, i, DateTime.DaysInMonth(2006, i), DateTime.DaysInMonth(2006, i), 1, System.Convert.ToByte(DateTime.DaysInMonth(2006, i))));
        }

        #region Konstrukcije

        public TormedexBindingList<Konstrukcija> VseKonstrukcije
        {
            get { return vseKonstrukcije; }
            set { vseKonstrukcije = value; }
        }

        //seznam konstrukcij, ki jih uporablja/dodal projekt
        public List<TipKonstrukcij> TipiKonstrukcijProjektne
        {
            get { return tipiKonstrukcijProjektne; }
            set { tipiKonstrukcijProjektne = value; }
        }

        /// <summary>
        /// Asks each TipKonstrukcij in TipiKonstrukcijProjektne, in list order, and returns the
        /// first non-null result. If two types hold the same ID, the earlier one wins. The result
        /// is null when nothing matches or the list is empty.
        /// </summary>
        public Konstrukcija DobiKonstrukcijo(int konstrukcijaID)
        {
            foreach (TipKonstrukcij tk in this.TipiKonstrukcijProjektne)
            {
                Konstrukcija res = tk.DobiKonstrukcijo(konstrukcijaID);
                if (res != null)
                    return res;
            }
            return null;
        }

        public List<PlastKonstrukcije> PlastiKonstrukcij
        {
            get { return plastiKonstrukcij; }
            set { plastiKonstrukcij = value; }
        }

        #endregion

        #region Cone

        public TormedexBindingList<Cona> Cone
        {
            get { return cone; }
            set { cone = value; }
        }

        /// <summary>
        /// Find searches Cone by its ConaID property and returns -1 when nothing matches, which
        /// becomes null here.
        /// </summary>
        public Cona DobiCono(int conaID)
        {
            int index = this.Cone.Find("ConaID", conaID);

            if (index == -1)
                return null;
            else
                return this.Cone[index];
        }

        /// <summary>
        /// Creates a Cona with default settings, stores its row, attaches the default child
        /// objects, recalculates it and updates the navigation, then returns it. The Cona object is
        /// built only after its row is in the Cone table and written through ConeTableAdapter. The
        /// child objects are added only after the Cona is in the Cone list.
        /// </summary>
        public Cona DodajCono()
        {
            ProjektDataSet.ConeRow novaConaRow = (Telnolio.DataSets.ProjektDataSet.ConeRow)this.ProjektDataSet.Cone.NewRow();

            // Every numeric column is set to 0 first, so numeric columns not given an explicit
            // value below still hold a number when the row is added. Columns of any other type,
            // such as string or bool, are left as NewRow created them.
            foreach (DataColumn column in this.ProjektDataSet.Cone.Columns)
            {
                if (column.DataType == System.Type.GetType("System.Int16") ||
                    column.DataType == System.Type.GetType("System.Int32") ||
                    column.DataType == System.Type.GetType("System.Int64") ||
                    column.DataType == System.Type.GetType("System.UInt16") ||
                    column.DataType == System.Type.GetType("System.UInt32") ||
                    column.DataType == System.Type.GetType("System.UInt64") ||
                    column.DataType == System.Type.GetType("System.Byte") ||
                    column.DataType == System.Type.GetType("System.Decimal") ||
                    column.DataType == System.Type.GetType("System.Double") ||
                    column.DataType == System.Type.GetType("System.Single"))
                {
                    novaConaRow[column] = 0;
                }
            }

            novaConaRow.ProjektID = this.ProjektID;
            novaConaRow.NotranjaTemperatura = this.NotranjaTemperatura;

            // The first Cona gets code CONA1 and a description. Later ones are numbered from the
            // current count, so with two Cone entries the new one is CONA3. The number comes only
            // from the count, with no lookup of codes already in use.
            if (this.Cone.Count == 0)
            {
                novaConaRow.SifraCone = "CONA1";
                novaConaRow.OpisCone = "Privzeta cona";
            }
            else
            {
                int stevilkaCone = this.Cone.Count + 1;
                novaConaRow.SifraCone = "CONA" + stevilkaCone.ToString();
                novaConaRow.OpisCone = "";
            }
            novaConaRow.EnostavnaNetoProstornina = false;
            novaConaRow.EnostavnaUporabnaPovrsina = false;

            novaConaRow.BrutoOgrevanaProstornina = 0;
            novaConaRow.NetoOgrevanaProstornina = 0;

            novaConaRow.UporabnaPovrsina = 0;

            novaConaRow.NapakaID = 0;

            novaConaRow.TipZnizanjaTemperatureObKoncuTednaID=1;
            novaConaRow.NiOgrevana = false;
            novaConaRow.NeprekinjenoDelovanje = true;
            novaConaRow.QPikaN = 0;
            novaConaRow.QPikaC = 0;
            novaConaRow.QPikaTmax = 0;
            novaConaRow.QPikaVmax = 0;
            novaConaRow.QPikasourcemax = 0;
            novaConaRow.QPikasinkmax = 0;

            novaConaRow.OvojStavbeFormObiskan = false;
            novaConaRow.LinijskiToplotniMostoviFormObiskan = false;
            novaConaRow.TockovniToplotniMostoviFormObiskan = false;
            novaConaRow.ToplotneIzgubeSkoziTlaFormObiskan = false;
            novaConaRow.KapacitivnostNotranjihZidovFormObiskan = false;
            novaConaRow.PrezracevalneIzgubeFormObiskan = false;
            novaConaRow.DobitkiNotranjihVirovFormObiskan = false;
            novaConaRow.PodsistemOgrevalaConaDo4MFormObiskan = false;
            novaConaRow.PodsistemOgrevalaConaNad4MFormObiskan = false;
            novaConaRow.DovedenaEnergijaZaHlajenjeFormObiskan = false;
            novaConaRow.HVACSistemFormObiskan = false;
            novaConaRow.RazsvetljavaFormObiskan = false;

            novaConaRow.thd = 24;
            novaConaRow.Thetaznmin = 15.0;

            novaConaRow.NotranjaTemperatura = this.NotranjaTemperatura;
            novaConaRow.FiVLPoSISTEN12831 = false;
            novaConaRow.QPikaNPoSISTEN12831 = false;

            // When at least one EnergentProjekta exists, the first one in the list becomes both
            // the heating and the cooling EnergentProjekta of the new Cona. When there is none,
            // these two fields keep whatever value the row already has.
            if (EnergentiProjekta.Count > 0)
            {
                novaConaRow.EnergentZaHlajenjeEnergentProjektaID = this.EnergentiProjekta[0].EnergentProjektaID;
                novaConaRow.EnergentZaOgrevanjeEnergentProjektaID = this.EnergentiProjekta[0].EnergentProjektaID;
            }
            
            // The row joins the Cone table and is written with ConeTableAdapter before the Cona
            // object wraps it.
            this.ProjektDataSet.Cone.AddConeRow(novaConaRow);
            this.DataAccess.Projekt.ConeTableAdapter.Update(novaConaRow);

            // PripraviMesecneRezultate runs on the new Cona before it joins the Cone list.
            Cona dodanaCona = new Cona(novaConaRow, this);
            dodanaCona.PripraviMesecneRezultate();
            this.Cone.Add(dodanaCona);

            // Each new Cona starts with one PrezracevalneIzgubeMetodaA entry, with
            // StopnjaIzmenjaveZraka set to 0.5 and Izkoristek set to 0.
            Telnolio.ProjektObjects.ConaObjects.PrezracevalneIzgubeMetodaA pIzg = dodanaCona.DodajPrezracevalneIzgubeMetodaA();
            pIzg.StopnjaIzmenjaveZraka = 0.5;
            pIzg.Izkoristek = 0;

            this.SaveToRow();

            dodanaCona.DodajDovedenoEnergijoZaHlajenje();
            dodanaCona.DodajDobitekNotranjihVirovMetodaA();
            dodanaCona.DodajRazsvetljavoMetodaA();
            // One DobitekNotranjihVirov13790Podrobno is added for each row of the
            // KatalogNotranjihDobitkov13790 catalogue, and each gets that row's
            // NotranjiDobitek13790ID. An empty catalogue adds none.
            foreach (SifrantiDataSet.KatalogNotranjihDobitkov13790Row ndr in this.SifrantiDataSet.KatalogNotranjihDobitkov13790)
            {
                dodanaCona.DodajDobitekNotranjihVirov13790Podrobno().NotranjiDobitek13790ID = ndr.NotranjiDobitek13790ID;
            }
            
            // PreracunajProjekt is set before the second SaveToRow. InitUsedObjects and
            // IzracunajPodatkeOConi then run only once all child objects exist.
            PreracunajProjekt = true;

            this.SaveToRow();

            dodanaCona.InitUsedObjects();

            dodanaCona.IzracunajPodatkeOConi();
            this.UpdateNavigacija();

            return dodanaCona;
        }

        public delegate void BrisanjeConeEventHandler(Projekt projekt, bool brisanje);
        public event BrisanjeConeEventHandler OnBrisanjeCone;
        /// <summary>
        /// Only raises OnBrisanjeCone, passing this project and the flag unchanged. With no
        /// subscribers it does nothing.
        /// </summary>
        public void BrisanjeCone(bool brisanje)
        {
            if (OnBrisanjeCone != null)
                OnBrisanjeCone(this, brisanje);
        }

        #endregion

        #region OvojiStavbe

        public List<OvojStavbe> OvojiStavbe
        {
            get { return ovojiStavbe; }
            set { ovojiStavbe = value; }
        }
        #endregion //ovoji

        #region ToplotniMostovi

        public List<LinijskiToplotniMost> LinijskiToplotniMostovi
        {
            get { return linijskiToplotniMostovi; }
        }

        public List<TockovniToplotniMost> TockovniToplotniMostovi
        {
            get { return tockovniToplotniMostovi; }
        }

        #endregion //toplotni mostovi

        #region TlaNaTerenu

        public List<TlaNaTerenu> TlaNaTerenu
        {
            get { return tlaNaTerenu; }
        }

        public List<TlaDvignjenaNadTeren> TlaDvignjenaNadTeren
        {
            get { return tlaDvignjenaNadTeren; }
        }

        #endregion //TlaNaTerenu

        #region Kleti

        public List<OgrevanaKlet> OgrevaneKleti
        {
            get { return ogrevaneKleti; }
        }

        public List<NeogrevanaKlet> NeogrevaneKleti
        {
            get { return neogrevaneKleti; }
        }

        #endregion

        #region KapacitivnostNotranjihZidov

        public List<KapacitivnostNotranjihZidov> KapacitivnostNotranjihKonstrukcij
        {
            get { return kapacitivnostNotranjihKonstrukcij; }
        }

        #endregion

        #region PrezracevalneIzgube
        public List<PrezracevalneIzgubeMetodaA> PrezracevalneIzgubeMetodaA
        {
            get { return prezracevalneIzgubeMetodaA; }
        }

        public List<PrezracevalneIzgubeMetodaB> PrezracevalneIzgubeMetodaB
        {
            get { return prezracevalneIzgubeMetodaB; }
        }
        #endregion

        #region Viri

        public List<DobitekNotranjihVirovMetodaA> DobitkiNotranjihVirovMetodaA
        {
            get { return dobitkiNotranjihVirovMetodaA; }
        }

        public List<DobitekNotranjihVirovMetodaB> DobitkiNotranjihVirovMetodaB
        {
            get { return dobitkiNotranjihVirovMetodaB; }
        }

        public List<DobitekNotranjihVirov13790Tokovi> DobitkiNotranjihVirov13790Tokovi
        {
            get { return dobitkiNotranjihVirov13790Tokovi; }
            set { dobitkiNotranjihVirov13790Tokovi = value; }
        }

        public List<DobitekNotranjihVirov13790Podrobno> DobitkiNotranjihVirov13790Podrobno
        {
            get { return dobitkiNotranjihVirov13790Podrobno; }
            set { dobitkiNotranjihVirov13790Podrobno = value; }
        }


        #endregion

        #region PodsistemOgrevala

        public TormedexBindingList<PodsistemOgrevala> PodsistemiOgrevala
        {
            get { return podsistemiOgrevala; }
        }

        /// <summary>
        /// Same lookup as DobiCono, but by the ElementID property. The result is null when nothing
        /// matches.
        /// </summary>
        public PodsistemOgrevala DobiPodsistemOgrevala(int elementID)
        {
            int index = this.PodsistemiOgrevala.Find("ElementID", elementID);

            if (index == -1)
                return null;
            else
                return this.PodsistemiOgrevala[index];
        }

        public bool PodsistemOgrevalaPrisotni
        {
            get { return this.PodsistemiOgrevala.Count > 0; }
        }

        /// <summary>
        /// Same ElementID lookup, run on PodsistemiRazvodOgrevalnegaSistema. The result is null
        /// when nothing matches.
        /// </summary>
        public PodsistemRazvodOgrevalnegaSistema DobiPodsistemRazvodOgrevalnegaSistema(int elementID)
        {
            var index = this.PodsistemiRazvodOgrevalnegaSistema.Find("ElementID", elementID);

            if (index == -1)
                return null;
            else
                return this.PodsistemiRazvodOgrevalnegaSistema[index]; 

        }
        
        #endregion

        #region PodsistemOgrevalaRegulatorji
        public List<PodsistemOgrevalaRegulator> PodsistemOgrevalaRegulatorji
        {
            get { return podsistemOgrevalaRegulatorji; }
        }
        #endregion

        #region PodsistemOgrevalaVentilatorji
        public List<PodsistemOgrevalaVentilator> PodsistemOgrevalaVentilatorji
        {
            get { return podsistemOgrevalaVentilatorji; }
        }
        #endregion

        #region PodsistemOgrevalaRegulatorjiInVentilatorji
        public List<PodsistemOgrevalaRegulatorInVentilator> PodsistemOgrevalaRegulatorjiInVentilatorji
        {
            get { return podsistemOgrevalaRegulatorjiInVentilatorji; }
        }
        #endregion

        #region HVACSistem

        public List<HVACSistem> HVACSistemi
        {
            get { return hvacSistemi; }
        }

        public List<HVACSistemiDodatniElementVentilatorjaDovoda> HVACSistemiDodatniElementVentilatorjaDovoda
        {
            get { return hvacSistemiDodatniElementVentilatorjaDovoda; }
        }

        public List<HVACSistemiDodatniElementVentilatorjaOdvoda> HVACSistemiDodatniElementVentilatorjaOdvoda
        {
            get { return hvacSistemiDodatniElementVentilatorjaOdvoda; }
        }

        public List<HVACSistemiGrelniRegisterRazvodHranilnika> HVACSistemiGrelniRegisterRazvodHranilnika
        {
            get { return hvacSistemiGrelniRegisterRazvodHranilnika; }
        }

        public List<HVACSistemiRazvodGrelnegaRegistra> HVACSistemiRazvodGrelnegaRegistra
        {
            get { return hvacSistemiRazvodGrelnegaRegistra; }
        }

        public List<HVACSistemiRezimDelovanja> HVACSistemiRezimDelovanja
        {
            get { return hvacSistemiRezimDelovanja; }
        }

        #endregion


        #region Dovedena energija za hlajenje

        public List<DovedenaEnergijaZaHlajenje> DovedenaEnergijaZaHlajenje
        {
            get { return dovedenaEnergijaZaHlajenje; }
        }

        public List<DovedenaEnergijaZaHlajenjeHidravlicniKrogotok> DovedenaEnergijaZaHlajenjeHidravlicniKrogotoki
        {
            get { return dovedenaEnergijaZaHlajenjeHidravlicniKrogotoki; }
        }

        public List<DovedenaEnergijaZaHlajenjeHVACKrogotok> DovedenaEnergijaZaHlajenjeHVACKrogotoki
        {
            get { return dovedenaEnergijaZaHlajenjeHVACKrogotoki; }
        }

        #endregion

        #region Razsvetljave

        public List<RazsvetljavaMetodaA> RazsvetljaveMetodaA
        {
            get { return razsvetljaveMetodaA; }
        }

        public List<RazsvetljavaMetodaB> RazsvetljaveMetodaB
        {
            get { return razsvetljaveMetodaB; }
        }

        #endregion

        #region Energenti

        public TormedexBindingList<EnergentProjekta> EnergentiProjekta
        {
            get { return energentiProjekta; }
            set { energentiProjekta = value; }
        }

        /// <summary>
        /// Creates a blank EnergentProjekta. Energent and Enota are empty strings, and CenaNaEnoto,
        /// EmisijaCO2NaEnoto, KurilnaVrednostNaEnoto and FaktorPretvorbe are 0. fHsHi and the three
        /// type IDs are 1. The row is added to the EnergentiProjekta table and written with
        /// EnergentiProjektaTableAdapter before the object wraps it and joins EnergentiProjekta.
        /// </summary>
        public EnergentProjekta DodajEnergent()
        {
            DataSets.ProjektDataSet.EnergentiProjektaRow energentProjektaRow = this.DataAccess.Projekt.ProjektDataSet.EnergentiProjekta.NewEnergentiProjektaRow();
            energentProjektaRow.ProjektID = this.ProjektID;
            energentProjektaRow.Energent = "";
            energentProjektaRow.CenaNaEnoto = 0;
            energentProjektaRow.EmisijaCO2NaEnoto = 0;
            energentProjektaRow.KurilnaVrednostNaEnoto = 0;
            energentProjektaRow.Enota = "";
            energentProjektaRow.FaktorPretvorbe = 0;
            energentProjektaRow.fHsHi = 1;
            energentProjektaRow.TipBiomaseID = 1;
            energentProjektaRow.TipEnergentaZaEIID = 1;
            energentProjektaRow.TipEnergentaZaREIID = 1;

            this.DataAccess.Projekt.ProjektDataSet.EnergentiProjekta.AddEnergentiProjektaRow(energentProjektaRow);
            this.DataAccess.Projekt.EnergentiProjektaTableAdapter.Update(energentProjektaRow);

            EnergentProjekta energentProjekta = new EnergentProjekta(energentProjektaRow, this);
            this.EnergentiProjekta.Add(energentProjekta);
            return energentProjekta;
        }

        /// <summary>
        /// Takes the same steps as the parameterless overload, but with values supplied by the
        /// caller. CenaNaEnoto is still set to 0 because this overload has no parameter for it.
        /// </summary>
        public EnergentProjekta DodajEnergent(string energent, string enota, double emisijaCO2NaEnoto, double kurilnaVrednostNaEnoto, double faktorPretvorbe, double fHsHi, int tipBiomaseID, int tipEnergentaZaEIID, int tipEnergentaZaREIID)
        {
            DataSets.ProjektDataSet.EnergentiProjektaRow energentProjektaRow = this.DataAccess.Projekt.ProjektDataSet.EnergentiProjekta.NewEnergentiProjektaRow();
            energentProjektaRow.ProjektID = this.ProjektID;
            energentProjektaRow.Energent = energent;
            energentProjektaRow.CenaNaEnoto = 0;
            energentProjektaRow.EmisijaCO2NaEnoto = emisijaCO2NaEnoto;
            energentProjektaRow.KurilnaVrednostNaEnoto = kurilnaVrednostNaEnoto;
            energentProjektaRow.Enota = enota;
            energentProjektaRow.FaktorPretvorbe = faktorPretvorbe;
            energentProjektaRow.fHsHi = fHsHi;
            energentProjektaRow.TipBiomaseID = tipBiomaseID;
            energentProjektaRow.TipEnergentaZaEIID = tipEnergentaZaEIID;
            energentProjektaRow.TipEnergentaZaREIID = tipEnergentaZaREIID;

            this.DataAccess.Projekt.ProjektDataSet.EnergentiProjekta.AddEnergentiProjektaRow(energentProjektaRow);
            this.DataAccess.Projekt.EnergentiProjektaTableAdapter.Update(energentProjektaRow);

            EnergentProjekta energentProjekta = new EnergentProjekta(energentProjektaRow, this);
            this.EnergentiProjekta.Add(energentProjekta);
            return energentProjekta;
        }

        /// <summary>
        /// Detaches energentProjekta from the users listed in its UporabljenVProjektih,
        /// UporabljenVConah and UporabljenV collections, then removes it. A project or Cona loses
        /// it as heating or cooling EnergentProjekta only where it matches, by having that ID set
        /// to -1. Kotel and DovedenaEnergijaZaHlajenje elements get -1 and are recalculated with
        /// Izracunaj. Elements of any other type are left unchanged. DataRow.Delete then drops the
        /// row outright if its RowState is Added, and otherwise marks it Deleted. No table adapter
        /// update is called in this method.
        /// </summary>
        public void BrisiEnergent(ref EnergentProjekta energentProjekta)
        {
            // Each usage collection is copied into an array, and the loop walks that copy. Any
            // change the ID setters make to the live collection therefore cannot disturb the
            // iteration.
            Projekt[] uporabljenInProjektih = new Projekt[energentProjekta.UporabljenVProjektih.Count];
            energentProjekta.UporabljenVProjektih.GetAsList().CopyTo(uporabljenInProjektih);
            foreach (Projekt projekt in uporabljenInProjektih)
            {
                if (projekt.EnergentZaHlajenje == energentProjekta)
                {
                    projekt.EnergentZaHlajenjeEnergentProjektaID = -1;
                }
                if (projekt.EnergentZaOgrevanje == energentProjekta)
                {
                    projekt.EnergentZaOgrevanjeEnergentProjektaID = -1;
                }
            }
            uporabljenInProjektih = null;

            Cona[] uporabljenInCone = new Cona[energentProjekta.UporabljenVConah.Count];
            energentProjekta.UporabljenVConah.GetAsList().CopyTo(uporabljenInCone);
            foreach (Cona cona in uporabljenInCone)
            {
                if (cona.EnergentZaHlajenje == energentProjekta)
                {
                    cona.EnergentZaHlajenjeEnergentProjektaID = -1;
                }
                if (cona.EnergentZaOgrevanje == energentProjekta)
                {
                    cona.EnergentZaOgrevanjeEnergentProjektaID = -1;
                }
            }
            uporabljenInCone = null;

            Element[] uporabljenInElementi = new Element[energentProjekta.UporabljenV.Count];
            energentProjekta.UporabljenV.GetAsList().CopyTo(uporabljenInElementi);
            foreach (Element element in uporabljenInElementi)
            {
                if (element is Kotel)
                {
                    Kotel kotel = (Kotel)element;
                    kotel.EnergentProjektaID = -1;
                    kotel.Izracunaj();
                }
                else if (element is DovedenaEnergijaZaHlajenje)
                {
                    DovedenaEnergijaZaHlajenje Chiller = (DovedenaEnergijaZaHlajenje)element;
                    Chiller.EnergentProjektaID = -1;
                    Chiller.Izracunaj();
                }
            }
            uporabljenInElementi = null;

            //"brišem" iz tabele
            energentProjekta.EnergentProjektaRow.Delete();
            //iz seznama
            this.EnergentiProjekta.Remove(energentProjekta);
            // The parameter is passed by ref, so this also clears the caller's variable.
            // PreracunajProjekt is then set to true.
            energentProjekta = null;
            this.PreracunajProjekt = true;
        }

        /// <summary>
        /// Find searches EnergentiProjekta by the EnergentProjektaID property, and its -1 "not
        /// found" result becomes null.
        /// </summary>
        public EnergentProjekta DobiEnergentProjekta(int energentProjektaID)
        {
            int index = this.EnergentiProjekta.Find("EnergentProjektaID", energentProjektaID);

            if (index == -1)
                return null;
            else
                return this.EnergentiProjekta[index];
        }

        /// <summary>
        /// True when at least one EnergentProjekta exists. This is the same count test DodajCono
        /// makes before choosing the default heating and cooling entries.
        /// </summary>
        public bool EnergentiProjektaPrisotni
        {
            get { return this.EnergentiProjekta.Count > 0; }
        }

        #endregion
    }
}

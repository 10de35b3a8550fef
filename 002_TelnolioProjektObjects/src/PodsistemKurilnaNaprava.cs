using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Telnolio.DataSets;
using Telnolio.Utils;
using ElveRen;
using Telnolio.ProjektObjects.ConaObjects;

namespace Telnolio.ProjektObjects
{
    public class PodsistemKurilnaNaprava : ElementProjektaSPrioriteto
    {
        private Telnolio.DataSets.ProjektDataSet.PodsistemKurilnaNapravaRow podsistemKurilnaNapravaRow;
        private TormedexBindingList<PodsistemKurilnaNapravaMesecniRezultat> mesecniRezultati;
        private Kotel kotel;
        private TormedexBindingList<VnesenaToplotaPodsistemaKurilnaNapravaVRazvodniSistemOgreval> vnesenaToplotaVRazvodneSisteme;
        private TormedexBindingList<PodsistemKurilnaNapravaRazvodAkumulatorja> akumulatorRazvod;
        private TormedexBindingList<PodsistemKurilnaNapravaPomoznaElektricnaNaprava> pomozneElektricneNaprave;

        private double qp;
        private double welektrika;

        public double qwoutg;

        private int elementID;
        private int projektID;
        private int elementTip;
        private string sifraElementa;
        private string opisElementa;
        private double v;
        private double pP;
        private bool pPZnan;
        private double uCrticaV;
        private double uCrticaS;
        private double uCrticaA;
        private double uCrticaUV;
        private double uCrticaUS;
        private double uCrticaUA;
        private int tipRegulacijePKNID;
        private int vrstaOgrevalaPKNID;
        private double qhing;
        private bool generatorToploteSFunkcijoPripraveTopleVode;
        private double whgrhh;
        private double _pauxg;
        private double _etahydraulic;
        private double qhgrhhaux;
        private double qhgrhhenv;
        private double qrhhg;
        private bool akumulatorToplote;
        private bool _qsZnan;
        private double _qs;
        private double _fpovezave;
        private bool kotelInAkumulatorVIstemProstoru;
        private double qhsrhh;
        private double emisijeCO2;
        private double kolicinaEnergenta;
        private int tipSistemaPROSID;
        private double thetahg;
        private double qPikahglPncor;
        private double qPikahglPintcor;
        private double qPikahglP0Cor;
        private double betahg;
        private double qhoutg;
        private double qhsl;
        private double cenaEnergenta;
        private int kotelID;
        private int prioritetaZaSZPTV;
        private double qf;
        private int vrstaGeneratorjaToploteREIID;
        private int regulacijaGeneratorjaToploteREIID;
        private double qwing;
        
        public ProjektDataSet.PodsistemKurilnaNapravaRow PodsistemKurilnaNapravaRow
        {
            get { return podsistemKurilnaNapravaRow; }
            set { podsistemKurilnaNapravaRow = value; }
        }

        public TormedexBindingList<PodsistemKurilnaNapravaMesecniRezultat> MesecniRezultati
        {
            get { return mesecniRezultati; }
            set { mesecniRezultati = value; }
        }

        public Kotel Kotel
        {
            get { return kotel; }
        }

        public override string SkupenOpis
        {
            get { return SifraElementa + " - " + OpisElementa; }
            set
            {
                base.SkupenOpis = value;
            }
        }

        public PodsistemKurilnaNaprava(ProjektDataSet.PodsistemKurilnaNapravaRow podsistemKurilnaNapravaRow, Projekt projekt)
            : base(projekt)
        {
            modified = true;
            PodsistemKurilnaNapravaRow = podsistemKurilnaNapravaRow;
            mesecniRezultati = new TormedexBindingList<PodsistemKurilnaNapravaMesecniRezultat>();
            vnesenaToplotaVRazvodneSisteme = new TormedexBindingList<VnesenaToplotaPodsistemaKurilnaNapravaVRazvodniSistemOgreval>();
            akumulatorRazvod = new TormedexBindingList<PodsistemKurilnaNapravaRazvodAkumulatorja>();
            pomozneElektricneNaprave = new TormedexBindingList<PodsistemKurilnaNapravaPomoznaElektricnaNaprava>();
            kotel = null;
            LoadFromRow();
        }

        public override void LoadFromRow()
        {
            base.LoadFromRow();
#if DEBUG
            Telnolio.Utils.TormedexUtils.DodajLog("PodsistemKurilnaNaprava.LoadFromRow; start");
#endif
            modified = true;

#if DEBUG
            Telnolio.Utils.TormedexUtils.DodajLog("PodsistemKurilnaNaprava.LoadFromRow; loading Meseci; start");
#endif
            // Load mesecnih rezultatov
            foreach (ProjektDataSet.PodsistemKurilnaNapravaMesecniRezultatiRow dr in PodsistemKurilnaNapravaRow.GetPodsistemKurilnaNapravaMesecniRezultatiRows())
            {
                MesecniRezultati.Add(new PodsistemKurilnaNapravaMesecniRezultat(dr, this));
            }
#if DEBUG
            Telnolio.Utils.TormedexUtils.DodajLog("PodsistemKurilnaNaprava.LoadFromRow; loading Meseci; end");
#endif
#if DEBUG
            Telnolio.Utils.TormedexUtils.DodajLog("PodsistemKurilnaNaprava.LoadFromRow; loading VnesenaToplotaGeneratorjevToplote; start");
#endif
            // Load  vnesenih toplot v razvodne sisteme
            foreach (var dr in PodsistemKurilnaNapravaRow.GetVnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRows())
            {
                VnesenaToplotaVRazvodneSisteme.Add(new VnesenaToplotaPodsistemaKurilnaNapravaVRazvodniSistemOgreval(dr, this));
            }
#if DEBUG
            Telnolio.Utils.TormedexUtils.DodajLog("PodsistemKurilnaNaprava.LoadFromRow; loading VnesenaToplotaGeneratorjevToplote; end");
#endif

#if DEBUG
            Telnolio.Utils.TormedexUtils.DodajLog("PodsistemKurilnaNaprava.LoadFromRow; loading Akumulatorji; start");
#endif
            // Load akumulatorja toplote
            foreach (ProjektDataSet.PodsistemKurilnaNapravaRazvodAkumulatorjaRow dr in PodsistemKurilnaNapravaRow.GetPodsistemKurilnaNapravaRazvodAkumulatorjaRows())
            {
                AkumulatorRazvod.Add(new PodsistemKurilnaNapravaRazvodAkumulatorja(dr, this));
            }
#if DEBUG
            Telnolio.Utils.TormedexUtils.DodajLog("PodsistemKurilnaNaprava.LoadFromRow; loading Akumulatorji; end");
#endif

#if DEBUG
            Telnolio.Utils.TormedexUtils.DodajLog("PodsistemKurilnaNaprava.LoadFromRow; loading PomozneElektricneNaprave; start");
#endif
            // Load pomozne elektricne naprave
            foreach (ProjektDataSet.PodsistemKurilnaNapravaPomozneElektricneNapraveRow dr in PodsistemKurilnaNapravaRow.GetPodsistemKurilnaNapravaPomozneElektricneNapraveRows())
            {
                PomozneElektricneNaprave.Add(new PodsistemKurilnaNapravaPomoznaElektricnaNaprava(dr, this));
            }
#if DEBUG
            Telnolio.Utils.TormedexUtils.DodajLog("PodsistemKurilnaNaprava.LoadFromRow; loading PomozneElektricneNaprave; end");
#endif
#if DEBUG
            Telnolio.Utils.TormedexUtils.DodajLog("PodsistemKurilnaNaprava.LoadFromRow; end");
#endif
        }

        public override void SaveToRow()
        {
            base.SaveToRow();
#if DEBUG
            Telnolio.Utils.TormedexUtils.DodajLog("PodsistemKurilnaNaprava.SaveToRow; start");
#endif
            modified = false;

            // Save mesecnih rezultatov
            foreach (PodsistemKurilnaNapravaMesecniRezultat pkmr in MesecniRezultati) pkmr.SaveToRow();

            // Save vnesenih toplot v razvodne sisteme
            foreach (VnesenaToplotaPodsistemaKurilnaNapravaVRazvodniSistemOgreval pvn in VnesenaToplotaVRazvodneSisteme) pvn.SaveToRow();

            // Save akumulatorja toplote
            foreach (PodsistemKurilnaNapravaRazvodAkumulatorja pkra in AkumulatorRazvod) pkra.SaveToRow();

            // Save pomoznih elektricnih naprav
            foreach (PodsistemKurilnaNapravaPomoznaElektricnaNaprava pkpen in PomozneElektricneNaprave) pkpen.SaveToRow();

#if DEBUG
            Telnolio.Utils.TormedexUtils.DodajLog("PodsistemKurilnaNaprava.SaveToRow; end");
#endif
        }

        #region XML import/export
        public override void ExportToXML(XmlElement parentElement)
        {
            // Dodajamo element
#if DEBUG
            Telnolio.Utils.TormedexUtils.DodajLog("PodsistemKurilnaNaprava.ExportToXML; base.ExportToXML; start");
#endif
            base.ExportToXML(parentElement);
#if DEBUG
            Telnolio.Utils.TormedexUtils.DodajLog("PodsistemKurilnaNaprava.ExportToXML; base.ExportToXML; end");
#endif
            XmlNode node = parentElement.LastChild;

#if DEBUG
            Telnolio.Utils.TormedexUtils.DodajLog("PodsistemKurilnaNaprava.ExportToXML; mesecniRezultati; start");
#endif

            // Mesecni rezultati
            XmlElement mesecniRezultatiElement = (XmlElement)parentElement.OwnerDocument.CreateElement("MesecniRezultati");
            node.AppendChild(mesecniRezultatiElement);
            foreach (PodsistemKurilnaNapravaMesecniRezultat pkmr in MesecniRezultati)
                pkmr.ExportToXML(mesecniRezultatiElement);

#if DEBUG
            Telnolio.Utils.TormedexUtils.DodajLog("PodsistemKurilnaNaprava.ExportToXML; mesecniRezultati; end");
            Telnolio.Utils.TormedexUtils.DodajLog("PodsistemKurilnaNaprava.ExportToXML; vnesenaToplotaVRazvodneSisteme; start");
#endif

            // Vnesena toplota v razvodne sisteme
            XmlElement vnesenaToplotaVRazvodneSistemeElement = (XmlElement)parentElement.OwnerDocument.CreateElement("VnesenaToplotaVRazvodneSisteme");
            node.AppendChild(vnesenaToplotaVRazvodneSistemeElement);
            foreach (VnesenaToplotaPodsistemaKurilnaNapravaVRazvodniSistemOgreval pkmr in VnesenaToplotaVRazvodneSisteme)
                pkmr.ExportToXML(vnesenaToplotaVRazvodneSistemeElement);

#if DEBUG
            Telnolio.Utils.TormedexUtils.DodajLog("PodsistemKurilnaNaprava.ExportToXML; vnesenaToplotaVRazvodneSisteme; end");
            Telnolio.Utils.TormedexUtils.DodajLog("PodsistemKurilnaNaprava.ExportToXML; akumulatorRazvod; start");
#endif

            // Akumulatorji toplote
            XmlElement akumulatorRazvodElement = (XmlElement)parentElement.OwnerDocument.CreateElement("AkumulatorRazvod");
            node.AppendChild(akumulatorRazvodElement);
            foreach (PodsistemKurilnaNapravaRazvodAkumulatorja pkmr in AkumulatorRazvod) pkmr.ExportToXML(akumulatorRazvodElement);

#if DEBUG
            Telnolio.Utils.TormedexUtils.DodajLog("PodsistemKurilnaNaprava.ExportToXML; akumulatorRazvod; end");
            Telnolio.Utils.TormedexUtils.DodajLog("PodsistemKurilnaNaprava.ExportToXML; pomozneElektricneNaprave; start");
#endif

            // Pomozne elektricne naprave
            XmlElement pomozneElektricneNapraveElement = (XmlElement)parentElement.OwnerDocument.CreateElement("PomozneElektricneNaprave");
            node.AppendChild(pomozneElektricneNapraveElement);
            foreach (PodsistemKurilnaNapravaPomoznaElektricnaNaprava pkmr in PomozneElektricneNaprave) pkmr.ExportToXML(pomozneElektricneNapraveElement);

#if DEBUG
            Telnolio.Utils.TormedexUtils.DodajLog("PodsistemKurilnaNaprava.ExportToXML; pomozneElektricneNaprave; end");
#endif
        }

        public override bool ImportFromXML(XmlElement element, XMLImportHelper importHelper)
        {
            InternalImportFromXML(element, importHelper);

#if DEBUG
            TormedexUtils.DodajLog("PodsistemKurilnaNaprava.ImportFromXml; Vnesena toplota v razvodne sisteme; start");
#endif
            // Vnesena toplota v razvodne sisteme
            foreach (XmlNode vnNode in element.SelectNodes("VnesenaToplotaVRazvodneSisteme/VnesenaToplotaGeneratorjaToploteVRazvodniSistemOgreval"))
            {
                VnesenaToplotaPodsistemaKurilnaNapravaVRazvodniSistemOgreval vn = DodajVnesenoToploto();
                vn.ImportFromXML((XmlElement)vnNode, importHelper);
            }
#if DEBUG
            TormedexUtils.DodajLog("PodsistemKurilnaNaprava.ImportFromXml; Vnesena toplota v razvodne sisteme; end");
            TormedexUtils.DodajLog("PodsistemKurilnaNaprava.ImportFromXml; Akumulatorji; start");
#endif

            // Akumulatorji toplote
            foreach (XmlNode xnode in element.SelectNodes("AkumulatorRazvod/PodsistemKurilnaNapravaRazvodAkumulatorja"))
            {
                PodsistemKurilnaNapravaRazvodAkumulatorja razvod = DodajAkumulatorRazvod();
                razvod.ImportFromXML((XmlElement)xnode, importHelper);
            }
#if DEBUG
            TormedexUtils.DodajLog("PodsistemKurilnaNaprava.ImportFromXml; Akumulatorji; end");
            TormedexUtils.DodajLog("PodsistemKurilnaNapravml.ImportFromXml; Pomozne elektricne naprave; start");
#endif

            // Pomozne elektricne naprave
            foreach (XmlNode xnode in element.SelectNodes("PomozneElektricneNaprave/PodsistemKurilnaNapravaPomoznaElektricnaNaprava"))
            {
                PodsistemKurilnaNapravaPomoznaElektricnaNaprava pen = DodajPomoznoElektricnoNapravo();
                pen.ImportFromXML((XmlElement)xnode, importHelper);
            }
#if DEBUG
            TormedexUtils.DodajLog("PodsistemKurilnaNapravml.ImportFromXml; Pomozne elektricne naprave; end");
#endif

            InitUsedObjects();

            return true;
        }

        public override void ReloadID()
        {
            elementID = PodsistemKurilnaNapravaRow.ElementID;
            projektID = Projekt.ProjektID;
            if (Kotel != null)
                kotelID = Kotel.ElementID;
            else
                kotelID = -1;

            foreach (PodsistemKurilnaNapravaMesecniRezultat pkmr in MesecniRezultati)
                pkmr.ReloadID();
            foreach (VnesenaToplotaPodsistemaKurilnaNapravaVRazvodniSistemOgreval pvn in VnesenaToplotaVRazvodneSisteme)
                pvn.ReloadID();
            foreach (PodsistemKurilnaNapravaRazvodAkumulatorja pkra in AkumulatorRazvod)
                pkra.ReloadID();
            foreach (PodsistemKurilnaNapravaPomoznaElektricnaNaprava pkpen in PomozneElektricneNaprave)
                pkpen.ReloadID();
        }

        public override void InitUsedObjects()
        {
            // Poisce izbran kotel
            kotel = Projekt.DobiKotel(KotelID);
            if (Kotel != null)
                Kotel.UporabljenV.Add(this);

            foreach (VnesenaToplotaPodsistemaKurilnaNapravaVRazvodniSistemOgreval pvn in VnesenaToplotaVRazvodneSisteme)
                pvn.InitUsedObjects();
            foreach (PodsistemKurilnaNapravaRazvodAkumulatorja pvr in AkumulatorRazvod) pvr.InitUsedObjects();
            foreach (PodsistemKurilnaNapravaPomoznaElektricnaNaprava pen in PomozneElektricneNaprave) pen.InitUsedObjects();
        }
        #endregion
        
        public void PripraviMesecneRezultate()
        {
            // Zbrisi star seznam
            foreach (PodsistemKurilnaNapravaMesecniRezultat pkmr in MesecniRezultati) pkmr.PodsistemKurilnaNapravaMesecniRezultatRow.Delete();
            DataAccess.Projekt.PodsistemKurilnaNapravaMesecniRezultatiTableAdapter.Update(ProjektDataSet.PodsistemKurilnaNapravaMesecniRezultati);
            MesecniRezultati.Clear();

            // Ustvarimo nov seznam meseci
            foreach (MesecniRezultatInfo mrInfo in Projekt.MesecniRezultatiInfo)
            {
                ProjektDataSet.PodsistemKurilnaNapravaMesecniRezultatiRow pkmr = ProjektDataSet.PodsistemKurilnaNapravaMesecniRezultati.NewPodsistemKurilnaNapravaMesecniRezultatiRow();
                pkmr.ProjektID = ProjektID;
                pkmr.ElementID = ElementID;
                pkmr.RezultatID = mrInfo.RezultatID;
                pkmr.MesecID = mrInfo.MesecID;
                pkmr.Dni = mrInfo.Dni;
                pkmr.DniOgrevanja = mrInfo.DniOgrevanja;
                pkmr.ZacetekOgrevanjaVMesecu = mrInfo.ZacetekOgrevanja;
                pkmr.KonecOgrevanjaVMesecu = mrInfo.KonecOgrevanja;
                ProjektDataSet.PodsistemKurilnaNapravaMesecniRezultati.AddPodsistemKurilnaNapravaMesecniRezultatiRow(pkmr);
                MesecniRezultati.Add(new PodsistemKurilnaNapravaMesecniRezultat(pkmr, this));
            }
            DataAccess.Projekt.PodsistemKurilnaNapravaMesecniRezultatiTableAdapter.Update(ProjektDataSet.PodsistemKurilnaNapravaMesecniRezultati);
        }

        #region Vnesena toplota v razvodni sistem
        public TormedexBindingList<VnesenaToplotaPodsistemaKurilnaNapravaVRazvodniSistemOgreval> VnesenaToplotaVRazvodneSisteme
        {
            get { return vnesenaToplotaVRazvodneSisteme; }
            set { vnesenaToplotaVRazvodneSisteme = value; }
        }

        public VnesenaToplotaPodsistemaKurilnaNapravaVRazvodniSistemOgreval DodajVnesenoToploto()
        {
            ProjektDataSet.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow vnToplota = ProjektDataSet.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgreval.NewVnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow();
            vnToplota.Delez = 100;
            vnToplota.GeneratorToploteElementID = ElementID;
            vnToplota.ProjektID = Projekt.ProjektID;
            vnToplota.NapakaID = 0;
            if (Projekt.PodsistemiRazvodOgrevalnegaSistema.Count > 0)
                vnToplota.RazvodOgrevalnegaSistemaID = Projekt.PodsistemiRazvodOgrevalnegaSistema[0].ElementID;

            ProjektDataSet.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgreval.AddVnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow(vnToplota);
            VnesenaToplotaPodsistemaKurilnaNapravaVRazvodniSistemOgreval vn = new VnesenaToplotaPodsistemaKurilnaNapravaVRazvodniSistemOgreval(vnToplota, this);
            VnesenaToplotaVRazvodneSisteme.Add(vn);
            Projekt.VnesenaToplotaPodsistemaKurilnaNapravaVRazvodniSistemOgreval.Add(vn);
            vn.InitUsedObjects();

            Izracunaj();
            return vn;
        }

        public void BrisiVnesenoToploto(ref VnesenaToplotaPodsistemaKurilnaNapravaVRazvodniSistemOgreval vnesenaToplota)
        {
            if (vnesenaToplota.PodsistemRazvodOgrevalnegaSistema != null)
            {
                vnesenaToplota.PodsistemRazvodOgrevalnegaSistema.VnesenaToplota.Remove(vnesenaToplota);
            }

            vnesenaToplota.VnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalRow.Delete();
            VnesenaToplotaVRazvodneSisteme.Remove(vnesenaToplota);
            Projekt.VnesenaToplotaPodsistemaKurilnaNapravaVRazvodniSistemOgreval.Remove(vnesenaToplota);
            vnesenaToplota = null;

            Izracunaj();
        }

        public bool VnesenaToplotaVRazvodneSistemePrisotna { get { return VnesenaToplotaVRazvodneSisteme.Count > 0; } }

        #endregion

        #region Akumulator razvod

        public TormedexBindingList<PodsistemKurilnaNapravaRazvodAkumulatorja> AkumulatorRazvod
        {
            get { return akumulatorRazvod; }
            set { akumulatorRazvod = value; }
        }

        public PodsistemKurilnaNapravaRazvodAkumulatorja DodajAkumulatorRazvod()
        {
            ProjektDataSet.PodsistemKurilnaNapravaRazvodAkumulatorjaRow razvod = ProjektDataSet.PodsistemKurilnaNapravaRazvodAkumulatorja.NewPodsistemKurilnaNapravaRazvodAkumulatorjaRow();
            razvod.ElementID = ElementID;
            razvod.ProjektID = Projekt.ProjektID;
            razvod.Tip = 2;
            razvod.Aproksimacija = true;
            razvod.LV = 0;
            razvod.LS = 0;
            razvod.LA = 0;
            razvod.NapakaID = 0;
            if (Projekt.Cone.Count > 0)
                razvod.IzbranaConaID = Projekt.Cone[0].ConaID;

            ProjektDataSet.PodsistemKurilnaNapravaRazvodAkumulatorja.AddPodsistemKurilnaNapravaRazvodAkumulatorjaRow(razvod);
            PodsistemKurilnaNapravaRazvodAkumulatorja pkra = new PodsistemKurilnaNapravaRazvodAkumulatorja(razvod, this);
            AkumulatorRazvod.Add(pkra);
            Projekt.PodsistemKurilnaNapravaRazvodAkumulatorja.Add(pkra);
            pkra.InitUsedObjects();

            Izracunaj();
            return pkra;
        }

        public void BrisiAkumulatorRazvod(ref PodsistemKurilnaNapravaRazvodAkumulatorja razvod)
        {
            if (razvod.IzbranaCona != null)
                razvod.IzbranaCona.UporabljenaV.Remove(razvod);

            razvod.PodsistemKurilnaNapravaRazvodAkumulatorjaRow.Delete();
            AkumulatorRazvod.Remove(razvod);
            Projekt.PodsistemKurilnaNapravaRazvodAkumulatorja.Remove(razvod);
            razvod = null;

            Izracunaj();
        }

        public PodsistemKurilnaNapravaRazvodAkumulatorja PodvojiAkumulatorRazvod(PodsistemKurilnaNapravaRazvodAkumulatorja razvod)
        {
            razvod.SaveToRow();
            ProjektDataSet.PodsistemKurilnaNapravaRazvodAkumulatorjaRow novaRazvod = ProjektDataSet.PodsistemKurilnaNapravaRazvodAkumulatorja.NewPodsistemKurilnaNapravaRazvodAkumulatorjaRow();
            int origID = novaRazvod.ElementPodrobnostID;
            novaRazvod.ItemArray = razvod.PodsistemKurilnaNapravaRazvodAkumulatorjaRow.ItemArray;
            novaRazvod.ElementPodrobnostID = origID;
            ProjektDataSet.PodsistemKurilnaNapravaRazvodAkumulatorja.AddPodsistemKurilnaNapravaRazvodAkumulatorjaRow(novaRazvod);

            PodsistemKurilnaNapravaRazvodAkumulatorja pkra = new PodsistemKurilnaNapravaRazvodAkumulatorja(novaRazvod, this);
            AkumulatorRazvod.Add(pkra);
            Projekt.PodsistemKurilnaNapravaRazvodAkumulatorja.Add(pkra);
            pkra.InitUsedObjects();

            Izracunaj();

            return pkra;
        }

        public bool AkumulatorRazvodPrisoten { get { return AkumulatorRazvod.Count > 0; } }
        #endregion

        #region PomozneElektricneNaprave

        public TormedexBindingList<PodsistemKurilnaNapravaPomoznaElektricnaNaprava> PomozneElektricneNaprave
        {
            get { return pomozneElektricneNaprave; }
            set { pomozneElektricneNaprave = value; }
        }

        public PodsistemKurilnaNapravaPomoznaElektricnaNaprava DodajPomoznoElektricnoNapravo()
        {
            ProjektDataSet.PodsistemKurilnaNapravaPomozneElektricneNapraveRow pen = ProjektDataSet.PodsistemKurilnaNapravaPomozneElektricneNaprave.NewPodsistemKurilnaNapravaPomozneElektricneNapraveRow();
            pen.ElementID = ElementID;
            pen.ProjektID = Projekt.ProjektID;
            int tipKotla = 1;
            if (Kotel != null)
                tipKotla = SifrantiDataSet.TipiKotlov.FindByTipKotlaID(Kotel.TipKotlaID).StandardniTipKotla;
            SifrantiDataSet.MocPomoznihElektricnihNapravPKNRow[] mocPomElNapravPKNs = (SifrantiDataSet.MocPomoznihElektricnihNapravPKNRow[])SifrantiDataSet.MocPomoznihElektricnihNapravPKN.Select("TipKotla = " + tipKotla, null, DataViewRowState.CurrentRows);
            pen.MocPomozneElektricneNapravePKNID = mocPomElNapravPKNs[0].MocPomozneElektricneNapravePKNID;
            pen.Tip = 1;
            pen.PauxgP0 = 0;
            pen.PauxgPint = 0;
            pen.PauxgPn = 0;
            pen.PauxgP0Znan = false;
            pen.PauxgPintZnan = false;
            pen.PauxgPnZnan = false;
            pen.NapakaID = 0;
            ProjektDataSet.PodsistemKurilnaNapravaPomozneElektricneNaprave.AddPodsistemKurilnaNapravaPomozneElektricneNapraveRow(pen);
            PodsistemKurilnaNapravaPomoznaElektricnaNaprava pkpen = new PodsistemKurilnaNapravaPomoznaElektricnaNaprava(pen, this);
            PomozneElektricneNaprave.Add(pkpen);
            Projekt.PodsistemKurilnaNapravaPomoznaElektricnaNaprave.Add(pkpen);

            Izracunaj();
            return pkpen;
        }

        public void BrisiPomoznoElektricnoNapravo(ref PodsistemKurilnaNapravaPomoznaElektricnaNaprava pomoznaElektricnaNaprava)
        {
            pomoznaElektricnaNaprava.PodsistemKurilnaNapravaPomoznaElektricnaNapravaRow.Delete();
            PomozneElektricneNaprave.Remove(pomoznaElektricnaNaprava);
            Projekt.PodsistemKurilnaNapravaPomoznaElektricnaNaprave.Remove(pomoznaElektricnaNaprava);
            pomoznaElektricnaNaprava = null;

            Izracunaj();
        }
        public bool PomozneElektricneNapravePrisotne { get { return PomozneElektricneNaprave.Count > 0; } }
        
        #endregion

        #region Izracuni
        public override bool Izracunaj()
        {
            try
            {
                Projekt.PreracunajProjekt = true;
                Projekt.BrisiNapakeElementaProjekta(this);

                Qp = 0;
                Welektrika = 0;

                
                NapakaID = 100000;
                #region Preveri datasete
                if (Kotel == null)
                {
                    NapakaID = 1821; // Ne obstaja kotel
                    Projekt.DodajNapakoElementaProjekta(this, NapakaID);
                    return false;
                }
                else
                {
                    if (Kotel.NapakaID != 0)
                    {
                        NapakaID = 1822; // Kotel ima napako
                        Projekt.DodajNapakoElementaProjekta(this, NapakaID);
                        return false;
                    }
                }

                ConaObjects.PodsistemOgrevala ogrSis = Projekt.GetNajboljZahtevenOgrevalniSistemZaElement(this);

                foreach (VnesenaToplotaPodsistemaKurilnaNapravaVRazvodniSistemOgreval vnToplota in VnesenaToplotaVRazvodneSisteme)
                {
                    if (vnToplota.PodsistemRazvodOgrevalnegaSistema == null)
                    {
                        vnToplota.NapakaID = 1806; // Ne obstaja razvodni sistem
                        NapakaID = 1807;
                        Projekt.DodajNapakoElementaProjekta(this, NapakaID);
                        return false;
                    }

                    if (vnToplota.PodsistemRazvodOgrevalnegaSistema.NapakaID != 0)
                    {
                        vnToplota.NapakaID = 1808; // Razvodni sistem ima napako
                        NapakaID = 1809;
                        Projekt.DodajNapakoElementaProjekta(this, NapakaID);
                        return false;
                    }
                    vnToplota.NapakaID = 0;
                }
                #region Testiraj ce je kje napaka v podsistemu
                bool napakaVPodsistemu = false;
                foreach (PodsistemKurilnaNapravaPomoznaElektricnaNaprava pen in PomozneElektricneNaprave)
                {
                    if (pen.MocPomozneElektricneNapravePKNID == -1)
                    {
                        pen.NapakaID = 1818;
                        NapakaID = 1819;
                        napakaVPodsistemu = true;
                    }
                    else
                    {
                        pen.NapakaID = 0;
                    }
                }

                if (napakaVPodsistemu)
                {
                    Projekt.DodajNapakoElementaProjekta(this, NapakaID);
                    return false;
                }
                #endregion

                if (AkumulatorToplote && !KotelInAkumulatorVIstemProstoru)
                {
                    foreach (PodsistemKurilnaNapravaRazvodAkumulatorja dolzinaRazvod in AkumulatorRazvod)
                    {
                        if (dolzinaRazvod.IzbranaCona == null)
                        {
                            dolzinaRazvod.NapakaID = 1801; // Ne obstaja cona
                            NapakaID = 1802;
                            Projekt.DodajNapakoElementaProjekta(this, NapakaID);
                            return false;
                        }
                        else
                        {
                            if (dolzinaRazvod.IzbranaCona.NapakaID != 0)
                            {
                                dolzinaRazvod.NapakaID = 1803; // Cona ima napako
                                NapakaID = 1804;
                                Projekt.DodajNapakoElementaProjekta(this, NapakaID);
                                return false;
                            }
                            if (dolzinaRazvod.Aproksimacija)
                            {
                                if (TipSistemaPROSID == 1)
                                {
                                    if (dolzinaRazvod.ZunanjiZid)
                                    {
                                        dolzinaRazvod.LV = 2 * dolzinaRazvod.IzbranaCona.L + 0.01625 * dolzinaRazvod.IzbranaCona.L * Math.Pow(dolzinaRazvod.IzbranaCona.B, 2);
                                        dolzinaRazvod.LS = 0.025 * dolzinaRazvod.IzbranaCona.L * dolzinaRazvod.IzbranaCona.B * dolzinaRazvod.IzbranaCona.hg * dolzinaRazvod.IzbranaCona.ng;
                                        dolzinaRazvod.LA = 0.55 * dolzinaRazvod.IzbranaCona.L * dolzinaRazvod.IzbranaCona.B * dolzinaRazvod.IzbranaCona.ng;
                                    }
                                    else
                                    {
                                        dolzinaRazvod.LV = 2 * dolzinaRazvod.IzbranaCona.L + 0.0325 * dolzinaRazvod.IzbranaCona.L * dolzinaRazvod.IzbranaCona.B + 6;
                                        dolzinaRazvod.LS = 0.025 * dolzinaRazvod.IzbranaCona.L * dolzinaRazvod.IzbranaCona.B * dolzinaRazvod.IzbranaCona.hg * dolzinaRazvod.IzbranaCona.ng;
                                        dolzinaRazvod.LA = 0.55 * dolzinaRazvod.IzbranaCona.L * dolzinaRazvod.IzbranaCona.B * dolzinaRazvod.IzbranaCona.ng;
                                    }
                                }
                                else if (TipSistemaPROSID == 2)
                                {
                                    dolzinaRazvod.LV = 2 * dolzinaRazvod.IzbranaCona.L + 0.01625 * dolzinaRazvod.IzbranaCona.L * Math.Pow(dolzinaRazvod.IzbranaCona.B, 2);
                                    dolzinaRazvod.LS = 0.025 * dolzinaRazvod.IzbranaCona.L * dolzinaRazvod.IzbranaCona.B * dolzinaRazvod.IzbranaCona.hg * dolzinaRazvod.IzbranaCona.ng + 2 * (dolzinaRazvod.IzbranaCona.L + dolzinaRazvod.IzbranaCona.B) * dolzinaRazvod.IzbranaCona.ng;
                                    dolzinaRazvod.LA = 0.1 * dolzinaRazvod.IzbranaCona.L * dolzinaRazvod.IzbranaCona.B * dolzinaRazvod.IzbranaCona.ng;
                                }
                            }
                            dolzinaRazvod.NapakaID = 0;
                        }
                    }
                }
                #endregion


                #region Zberi potrebne objekte
                SistemZaPripravoTopleVode szptv = null;
                if (Projekt.SistemZaPripravoTopleVode.Count == 1)
                    szptv = Projekt.SistemZaPripravoTopleVode[0];

                if (VnesenaToplotaVRazvodneSisteme.Count == 0)
                {
                    NapakaID = 1805; // Element nima vnesene toplote
                    Projekt.DodajNapakoElementaProjekta(this, NapakaID);
                    return false;
                }


                SifrantiDataSet.TipiKotlovRow tipKotla = SifrantiDataSet.TipiKotlov.FindByTipKotlaID(Kotel.TipKotlaID);

                double Qpika = Projekt.GetKompletenQPikaZaGeneratorjeVRazvodihElementa(this);

                pauxg = 1 - etahydraulic;
                SifrantiDataSet.NamestitveToplotnegaGeneratorjaPKNRow nrPKN = SifrantiDataSet.NamestitveToplotnegaGeneratorjaPKN.FindByNamestitevToplotnegaGeneratorjaPKNID(Kotel.NamestitevToplotnegaGeneratorjaPKNID);
                if(AkumulatorToplote)
                {
                    if (!qsZnan)
                        qs = 0.4 + 0.14 * Math.Pow(V , 0.45);
                    if(KotelInAkumulatorVIstemProstoru)
                        fpovezave = 1.2;
                    else
                        fpovezave = 1;

                    if (!PPZnan)
                        PP = 40 + 0.003 * ogrSis.Cona.L * ogrSis.Cona.B * ogrSis.Cona.ng;
                }


                #endregion

                #region Analiza rezultatov ogrevanja za vse cone do urne ravni

                Qhgrhhaux = 0;
                Whgrhh = 0;
                Qhgrhhenv = 0;
                Qrhhg = 0;
                Qhing = 0;
                Qhsrhh = 0;

                SifrantiDataSet.VrsteOgrevalPKNRow vrOgr = SifrantiDataSet.VrsteOgrevalPKN.FindByVrstaOgrevalaPKNID(VrstaOgrevalaPKNID);
                SifrantiDataSet.StandardniTemperaturniRezimiOgrevalnegaSistemaRow StRe = SifrantiDataSet.StandardniTemperaturniRezimiOgrevalnegaSistema.FindByStandardniTemperaturniRezimOgrevalnegaSistemaID(ogrSis.StandardniTemperaturniRezimOgrevalnegaSistemaID);

                Thetahg = 0;
                Qhoutg = 0;
                QPikahglPncor = 0;
                QPikahglPintcor = 0;
                QPikahglP0Cor = 0;
                Betahg = 0;
                Qhsl = 0;
                EmisijeCO2 = 0;
                KolicinaEnergenta = 0;
                CenaEnergenta = 0;
                Qwoutg = 0;
                Qf = 0;
                Qp = 0;
                Qwing = 0;
                for (int i = 0; i < MesecniRezultati.Count; i++)
                {
                    MesecniRezultati[i].Qp = 0;
                    MesecniRezultati[i].Qwoutg = 0;
                    MesecniRezultati[i].Qf = 0;
                    MesecniRezultati[i].CenaEnergenta = 0;
                    MesecniRezultati[i].KolicinaEnergenta = 0;
                    MesecniRezultati[i].EmisijeCO2 = 0;


                    if (ogrSis.Cona.MesecniRezultati[i].th == 0)
                    {
                        MesecniRezultati[i].QPikahem = 0;
                        MesecniRezultati[i].Thetahem = 0;
                        MesecniRezultati[i].Thetahg = 0;
                        MesecniRezultati[i].Qhoutg = 0;
                        MesecniRezultati[i].EtahgPncor = 0;
                        MesecniRezultati[i].QPikahglPncor = 0;
                        MesecniRezultati[i].EtahgPintcor = 0;
                        MesecniRezultati[i].QPikahglPintcor = 0;
                        MesecniRezultati[i].QPikahglP0Cor = 0;
                        MesecniRezultati[i].Qhind = 0;
                        MesecniRezultati[i].QPikahind = 0;
                        MesecniRezultati[i].Betahg = 0;
                        MesecniRezultati[i].QPikahgl = 0;
                        MesecniRezultati[i].Qhgl = 0;
                        MesecniRezultati[i].QPikawg = 0;
                        MesecniRezultati[i].QPikahwg = 0;
                        MesecniRezultati[i].Whgaux = 0;
                        MesecniRezultati[i].Whgrhh = 0;
                        MesecniRezultati[i].Qhgrhhaux = 0;
                        MesecniRezultati[i].Qhgrhhenv = 0;
                        MesecniRezultati[i].Qrhhg = 0;
                        MesecniRezultati[i].Qhing = 0;
                        MesecniRezultati[i].Thetahs = 0;
                        MesecniRezultati[i].Qhsl = 0;
                        Kotel.ConaNamestitve.MesecniRezultati[i].Qhsrhh = 0;
                        MesecniRezultati[i].Qhsrhh = 0;
                        MesecniRezultati[i].Whsaux = 0;
                        MesecniRezultati[i].Welektrika = 0;

                        if ((GeneratorToploteSFunkcijoPripraveTopleVode) && (szptv != null))
                        {
                            Qwing += Projekt.GetPreostanekQwoutgZaElement(this, i);
                            MesecniRezultati[i].Qwoutg = Projekt.GetPreostanekQwoutgZaElement(this, i);
                            MesecniRezultati[i].Qwoutg = Math.Min(MesecniRezultati[i].Qwoutg, Kotel.QPikawgPn * MesecniRezultati[i].Dni * 24);
                            MesecniRezultati[i].QPikahwg = MesecniRezultati[i].QPikahind + MesecniRezultati[i].QPikawg;
                        }
                        else
                        {
                            MesecniRezultati[i].QPikawg = 0;
                            MesecniRezultati[i].QPikahwg = 0;
                        }
                    }
                    else
                    {

                        #region Nihanje referencne temperature
                        switch ((TormedexUtils.TipiRegulacijePodsistemaKurilnaNaprava)this.TipRegulacijePKNID)
                        {
                            case TormedexUtils.TipiRegulacijePodsistemaKurilnaNaprava.VOdvisnostiOdNotranjeTemperature:
                                MesecniRezultati[i].QPikahem = ogrSis.MesecniRezultati[i].Qhinem / ogrSis.Cona.MesecniRezultati[i].th;
                                MesecniRezultati[i].Thetahem = ogrSis.Cona.NotranjaTemperatura + Math.Pow(MesecniRezultati[i].QPikahem / ogrSis.Cona.QPikaN, 1 / vrOgr.N) * ogrSis.DeltaThetaa;
                                break;
                            case TormedexUtils.TipiRegulacijePodsistemaKurilnaNaprava.VOdvisnostiOdZunanjeTemperatureInKonstanteNotranjeTemperature:
                                double k = 0;
                                if (Kotel.VrstaRegulacijeKotlaPKNID == 2)
                                    k = (Projekt.GetPovprecnaTemperaturaMeseca(MesecniRezultati[i].MesecID) - Projekt.ZunanjaTemperatura) / (ogrSis.Cona.NotranjaTemperatura - Projekt.ZunanjaTemperatura);
                                MesecniRezultati[i].Thetahem = StRe.Thetahdn + k * (ogrSis.Cona.NotranjaTemperatura - StRe.Thetahdn);
                                break;
                        }
                        #endregion

                        MesecniRezultati[i].Thetahg = Math.Max(tipKotla.Thetahgmin, MesecniRezultati[i].Thetahem);
                        MesecniRezultati[i].Qhind = Projekt.GetPreostanekQhindZaElement(this, i);
                        MesecniRezultati[i].QPikahind = MesecniRezultati[i].Qhind / ogrSis.Cona.MesecniRezultati[i].th;

                        // Ce je generator toplote s fukcijo priprave tople vode, potem pristejemo se pripravo tople vode
                        if ((GeneratorToploteSFunkcijoPripraveTopleVode) && (szptv != null))
                        {
                            MesecniRezultati[i].Qwoutg = Projekt.GetPreostanekQwoutgZaElement(this, i);
                            Qwing += MesecniRezultati[i].Qwoutg;
                            MesecniRezultati[i].Qwoutg = Math.Min(MesecniRezultati[i].Qwoutg, Kotel.QPikawgPn * MesecniRezultati[i].Dni * 24);
                            MesecniRezultati[i].QPikahwg = MesecniRezultati[i].QPikahind + MesecniRezultati[i].QPikawg;
                            MesecniRezultati[i].QPikahind = MesecniRezultati[i].QPikahwg;
                            
                        }
                        else
                        {
                            MesecniRezultati[i].QPikawg = 0;
                            MesecniRezultati[i].QPikahwg = 0;
                        }

                        if (Qpika != 0)
                        {
                            MesecniRezultati[i].Betahg = MesecniRezultati[i].QPikahind / Qpika;
                        }
                        else
                        {
                            MesecniRezultati[i].Betahg = 0;
                        }
                        MesecniRezultati[i].Betahg = Math.Min(MesecniRezultati[i].Betahg, 1);
                        
                        // maksimal omejimo s qind glede na kotel
                        MesecniRezultati[i].Qhoutg = MesecniRezultati[i].Betahg * MesecniRezultati[i].QPikahind * ogrSis.Cona.MesecniRezultati[i].th;
                        MesecniRezultati[i].Qhoutg = Math.Min(MesecniRezultati[i].Qhoutg, Kotel.QPikahgPn * Kotel.EtawgPn * ogrSis.Cona.MesecniRezultati[i].Dni * 24);
                        MesecniRezultati[i].Qhoutg = Projekt.GetPreostanekQhindZaElement(this, i);

                        #region Izracunaj faktor izkoristka glede na obremenitev kotla
                        // Korekcija linearne odvisnosti izkoristka od temperatre medija generatorja toplote
                        MesecniRezultati[i].EtahgPncor = Kotel.EtahgPn + tipKotla.fhgcorPn * (tipKotla.ThetahgtestPn - MesecniRezultati[i].Thetahg);
                        MesecniRezultati[i].QPikahglPncor = (1 - MesecniRezultati[i].EtahgPncor) / MesecniRezultati[i].EtahgPncor * Kotel.QPikahgPn;
                        MesecniRezultati[i].EtahgPintcor = Kotel.EtahgPint + tipKotla.FhgcorPint * (tipKotla.ThetahgtestPint - MesecniRezultati[i].Thetahg);
                        MesecniRezultati[i].QPikahglPintcor = (1 - MesecniRezultati[i].EtahgPintcor) / MesecniRezultati[i].EtahgPintcor * Kotel.QPikahgPint;

                        // Korekcija kurilne izgube kotla v odvisnosti od temperature medija generatorja toplote
                        MesecniRezultati[i].QPikahglP0Cor = Kotel.QPikahglP0 * Math.Pow((MesecniRezultati[i].Thetahg - Kotel.ConaNamestitve.NotranjaTemperatura) / 30, 1.25);
                        // Izracunaj obremenitev kotla
                        if (MesecniRezultati[i].Betahg > 0 && MesecniRezultati[i].Betahg <= Kotel.BetahgtestPint)
                        {
                            MesecniRezultati[i].QPikahgl = MesecniRezultati[i].Betahg / Kotel.BetahgtestPint * (MesecniRezultati[i].QPikahglPintcor - MesecniRezultati[i].QPikahglP0Cor) + MesecniRezultati[i].QPikahglP0Cor;
                        }
                        else
                        {
                            MesecniRezultati[i].QPikahgl = (MesecniRezultati[i].Betahg - Kotel.BetahgtestPint) / (1 - Kotel.BetahgtestPint) * (MesecniRezultati[i].QPikahglPncor - MesecniRezultati[i].QPikahglPintcor) + MesecniRezultati[i].QPikahglPintcor;
                        }
                        #endregion
                        if (szptv != null && GeneratorToploteSFunkcijoPripraveTopleVode)
                        {
                            MesecniRezultati[i].Qhgl = MesecniRezultati[i].QPikahgl * (Kotel.ConaNamestitve.MesecniRezultati[i].throd - szptv.MesecniRezultati[i].tw100Odstotkov) * Kotel.ConaNamestitve.MesecniRezultati[i].DniOgrevanja;
                        }
                        else
                        {
                            MesecniRezultati[i].Qhgl = MesecniRezultati[i].QPikahgl * Kotel.ConaNamestitve.MesecniRezultati[i].throd * Kotel.ConaNamestitve.MesecniRezultati[i].DniOgrevanja;
                        }
                        MesecniRezultati[i].Whgaux = 0;

                        double throw100prc = 0;
                        if (szptv != null && GeneratorToploteSFunkcijoPripraveTopleVode)
                            throw100prc = szptv.MesecniRezultati[i].tw100Odstotkov;

                        foreach (PodsistemKurilnaNapravaPomoznaElektricnaNaprava pkpen in PomozneElektricneNaprave)
                        {
                            SifrantiDataSet.MocPomoznihElektricnihNapravPKNRow pkpenSifrant = SifrantiDataSet.MocPomoznihElektricnihNapravPKN.FindByMocPomozneElektricneNapravePKNID(pkpen.MocPomozneElektricneNapravePKNID);

                            double PauxgPintTemp = 0; // kW
                            double PauxgPnTemp = 0; // kW
                            double Pauxg_P0temp = 0; // kW

                            if (!pkpen.PauxgPintZnan)
                            {
                                PauxgPintTemp = (pkpenSifrant.PauxgPintFaktor1 * Math.Pow(Kotel.QPikahgPn, pkpenSifrant.PauxgPintFaktor2) + pkpenSifrant.PauxgPintFaktor3) / pkpenSifrant.PauxgPintFaktor4; // kW
                                pkpen.PauxgPint = PauxgPintTemp * 1000; // W
                            }
                            else
                            {
                                PauxgPintTemp = pkpen.PauxgPint / 1000; // kW
                            }

                            if (!pkpen.PauxgPnZnan)
                            {
                                PauxgPnTemp = (pkpenSifrant.PauxgPnFaktor1 * Math.Pow(Kotel.QPikahgPn, pkpenSifrant.PauxgPnFaktor2) + pkpenSifrant.PauxgPnFaktor3) / pkpenSifrant.PauxgPnFaktor4; // kW
                                pkpen.PauxgPn = PauxgPnTemp * 1000; // W
                            }
                            else
                            {
                                PauxgPnTemp = pkpen.PauxgPn / 1000; // kW
                            }

                            if (!pkpen.PauxgP0Znan)
                            {
                                Pauxg_P0temp = pkpenSifrant.PauxgP0; // kW
                                pkpen.PauxgP0 = Pauxg_P0temp * 1000; // W
                            }
                            else
                            {
                                Pauxg_P0temp = pkpen.PauxgP0 / 1000; // kW
                            }

                            if (MesecniRezultati[i].Betahg > 0 && MesecniRezultati[i].Betahg <= Kotel.BetahgtestPint)
                            {
                                pkpen.Pauxgi = MesecniRezultati[i].Betahg / Kotel.BetahgtestPint * (PauxgPintTemp - Pauxg_P0temp) + Pauxg_P0temp; // kW
                            }
                            else
                            {
                                pkpen.Pauxgi = (MesecniRezultati[i].Betahg - Kotel.BetahgtestPint) / (1 - Kotel.BetahgtestPint) * (PauxgPnTemp - PauxgPintTemp) + PauxgPintTemp; // kW
                            }
                            MesecniRezultati[i].Whgaux += pkpen.Pauxgi * (ogrSis.Cona.MesecniRezultati[i].throh - throw100prc * ogrSis.Cona.MesecniRezultati[i].DniOgrevanja) + Pauxg_P0temp * (24 * ogrSis.Cona.MesecniRezultati[i].DniOgrevanja - ogrSis.Cona.MesecniRezultati[i].throh);

                            pkpen.NapakaID = 0;
                        }

                        MesecniRezultati[i].Whgrhh = MesecniRezultati[i].Whgaux * (1 - nrPKN.bhauxg) * pauxg;
                        Whgrhh += MesecniRezultati[i].Whgrhh;
                        MesecniRezultati[i].Qhgrhhaux = MesecniRezultati[i].Whgrhh;
                        MesecniRezultati[i].Qhgrhhenv = MesecniRezultati[i].QPikahglP0Cor * (1 - nrPKN.kg) * tipKotla.Phgenv * Kotel.ConaNamestitve.MesecniRezultati[i].th;
                        Qhgrhhenv += MesecniRezultati[i].Qhgrhhenv;
                        MesecniRezultati[i].Qrhhg = MesecniRezultati[i].Qhgrhhenv + MesecniRezultati[i].Qhgrhhaux;
                        Kotel.ConaNamestitve.MesecniRezultati[i].Qrhhg = MesecniRezultati[i].Qrhhg;
                        MesecniRezultati[i].Qhing = MesecniRezultati[i].Qhoutg + MesecniRezultati[i].Qhgrhhenv - MesecniRezultati[i].Qhgrhhaux;

                        #region Akumulator toplote
                        if (AkumulatorToplote)
                        {
                            MesecniRezultati[i].Thetahs = MesecniRezultati[i].Thetahg;
                            MesecniRezultati[i].Qhsl = qs * fpovezave * (MesecniRezultati[i].Thetahs - Kotel.ConaNamestitve.NotranjaTemperatura) / 45 * ogrSis.Cona.MesecniRezultati[i].th;


                            #region Akumulator je v ciržastem prostoru
                            if (!KotelInAkumulatorVIstemProstoru)
                            {
                                // Izracunaj nehotene izgube akumulatorja
                                double MesecLs = 0;
                                double MesecQhduhh = 0;
                                double MesecQhdrhh = 0;

                                foreach (PodsistemKurilnaNapravaRazvodAkumulatorja razvod in AkumulatorRazvod)
                                {
                                    razvod.IzbranaCona.MesecniRezultati[i].Qhdrhh = 0;
                                    razvod.IzbranaCona.MesecniRezultati[i].Qhduhh = 0;

                                    double aproxLV = razvod.LV;
                                    double aproxLS = razvod.LS;
                                    double aproxLA = razvod.LA;

                                    double ThetaDeltaT = ogrSis.MesecniRezultati[i].ThetaMBetaI - razvod.IzbranaCona.NotranjaTemperatura;
                                    double tempMesecLs = 0;
                                    // Ce prostor ni ogrevan
                                    if (razvod.IzbranaCona.NiOgrevana)
                                    {
                                        tempMesecLs += UCrticaUA * ThetaDeltaT * aproxLA * Kotel.ConaNamestitve.MesecniRezultati[i].th / 1000;
                                        tempMesecLs += UCrticaUS * ThetaDeltaT * aproxLS * Kotel.ConaNamestitve.MesecniRezultati[i].th / 1000;
                                        tempMesecLs += UCrticaUV * ThetaDeltaT * aproxLV * Kotel.ConaNamestitve.MesecniRezultati[i].th / 1000;

                                        MesecLs += tempMesecLs;
                                        MesecQhdrhh += tempMesecLs;
                                        razvod.IzbranaCona.MesecniRezultati[i].Qhduhh += tempMesecLs;
                                    }
                                    else
                                    {
                                        tempMesecLs += UCrticaA * ThetaDeltaT * aproxLA * Kotel.ConaNamestitve.MesecniRezultati[i].th / 1000;
                                        tempMesecLs += UCrticaS * ThetaDeltaT * aproxLS * Kotel.ConaNamestitve.MesecniRezultati[i].th / 1000;
                                        tempMesecLs += UCrticaV * ThetaDeltaT * aproxLV * Kotel.ConaNamestitve.MesecniRezultati[i].th / 1000;

                                        MesecLs += tempMesecLs;
                                        MesecQhduhh += tempMesecLs;
                                        razvod.IzbranaCona.MesecniRezultati[i].Qhdrhh += tempMesecLs;
                                    }
                                }

                                MesecniRezultati[i].Qhsl += MesecLs;
                            }
                            #endregion

                            if (Kotel.ConaNamestitve.Ogrevana)
                            {
                                Kotel.ConaNamestitve.MesecniRezultati[i].Qhsrhh = MesecniRezultati[i].Qhsl;
                                MesecniRezultati[i].Qhsrhh = MesecniRezultati[i].Qhsl;
                            }
                            else
                            {
                                Kotel.ConaNamestitve.MesecniRezultati[i].Qhsrhh = 0;
                                MesecniRezultati[i].Qhsrhh = 0;
                            }
                            MesecniRezultati[i].Whsaux = PP * ogrSis.Cona.MesecniRezultati[i].throh / 1000;
                        }
                        else // Ne uporablja akumulatorja
                        {
                            MesecniRezultati[i].Thetahs = 0;
                            MesecniRezultati[i].Qhsl = 0;
                            Kotel.ConaNamestitve.MesecniRezultati[i].Qhsrhh = 0;
                            MesecniRezultati[i].Qhsrhh = 0;
                            MesecniRezultati[i].Whsaux = 0;
                        }
                        #endregion
                    }

                    Thetahg += MesecniRezultati[i].Thetahg;
                    Qhoutg += MesecniRezultati[i].Qhoutg;
                    Qhgrhhaux += MesecniRezultati[i].Qhgrhhaux;
                    Qrhhg += MesecniRezultati[i].Qrhhg;
                    Qhsrhh += MesecniRezultati[i].Qhsrhh;

                    QPikahglPncor += MesecniRezultati[i].QPikahglPncor;
                    QPikahglPintcor += MesecniRezultati[i].QPikahglPintcor;
                    QPikahglP0Cor += MesecniRezultati[i].QPikahglP0Cor;
                    Betahg += MesecniRezultati[i].Betahg;
                    Qhsl += MesecniRezultati[i].Qhsl;
                    Qhing += MesecniRezultati[i].Qhing;
                    Qwoutg += MesecniRezultati[i].Qwoutg;

                    MesecniRezultati[i].Qf = Math.Max(MesecniRezultati[i].Qhoutg + MesecniRezultati[i].Qwoutg + MesecniRezultati[i].Qhgl + MesecniRezultati[i].Qhsl - MesecniRezultati[i].Qrhhg - MesecniRezultati[i].Qhsrhh, 0);
                    Qf += MesecniRezultati[i].Qf;
                    MesecniRezultati[i].Welektrika = MesecniRezultati[i].Whgaux + MesecniRezultati[i].Whgrhh + MesecniRezultati[i].Whsaux;
                    Welektrika += MesecniRezultati[i].Welektrika;
                }
                #endregion

                Thetahg = Thetahg / MesecniRezultati.Count;

                // Ni napake
                NapakaID = 0;
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(string.Format("Napaka pri izračunu podsistema kurilne naprave, element: {0}:\n{1}", SkupenOpis, e), "Izračun",MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

        }
        #endregion
        #region Lastnosti

        public double Qgenout
        {
            get
            {
                return Qhoutg;
            }
        }

        public double Qgenls
        {
            get
            {
                double q = 0;
                foreach (PodsistemKurilnaNapravaMesecniRezultat mr in MesecniRezultati)
                {
                    q += mr.Qhgl;
                }
                return q;
            }
        }

        public double Qgenlsrbl
        {
            get
            {
                return Qhgrhhenv;
            }
        }

        public double Wgen
        {
            get
            {
                double w = 0;
                foreach (PodsistemKurilnaNapravaMesecniRezultat mr in MesecniRezultati)
                {
                    w += mr.Whgaux;
                }
                return w;
            }
        }

        public double Eelgenout
        {
            get
            {
                return Whgrhh;
            }
        }

        public double Egenin
        {
            get
            {
                return Qgenout + Eelgenout + Qgenls - Qgenlsrbl;
            }
        }

        public double Qp
        {
            get { return qp; }
            set { qp = value; }
        }

        public string KotelSkupenOpis
        {
            get
            {
                if (Kotel != null)
                    return Kotel.SkupenOpis;
                else
                    return string.Empty;
            }
        }

        public string TipSistemaPROSOpis
        {
            get
            {
                return SifrantiDataSet.TipSistemaPROS.FindByTipSistemaPROSID(TipSistemaPROSID).Opis;
            }
        }

        public string EnergentOpis
        {
            get
            {
                if (Kotel != null)
                {
                    if (Kotel.EnergentProjekta != null)
                        return Kotel.EnergentProjekta.Energent;
                    else
                        return string.Empty;
                }
                else
                    return string.Empty;
            }
        }

        public string VrstaOgrevalaPKNOpis
        {
            get
            {
                return SifrantiDataSet.VrsteOgrevalPKN.FindByVrstaOgrevalaPKNID(VrstaOgrevalaPKNID).Opis;
            }
        }

        public string TipRegulacijePKNOpis
        {
            get
            {
                return SifrantiDataSet.TipiRegulacijePKN.FindByTipRegulacijePKNID(TipRegulacijePKNID).TipRegulacijePKN;
            }
        }

        public double Welektrika
        {
            get { return welektrika; }
            set { welektrika = value; }
        }
        #endregion

        #region XML export za REI
        public void ExportREIToXML(XmlElement parentElement, XmlDocument doc, Dictionary<int, int> tormedexConaIDToREIConaID)
        {
            XmlElement xmlNode = doc.CreateElement("vrsta_gt");
            SifrantiDataSet.VrsteGeneratorjevToploteREIRow vr = SifrantiDataSet.VrsteGeneratorjevToploteREI.FindByVrstaGeneratorjaToploteREIID(VrstaGeneratorjaToploteREIID);
            xmlNode.AppendChild(doc.CreateTextNode(XmlConvert.ToString(vr.VrstaGeneratorjaToploteREIID)));
            parentElement.AppendChild(xmlNode);

            // cone
            XmlElement xmlNodeCone = doc.CreateElement("cone");
            Projekt.AddConaNamestitve(xmlNodeCone, doc, Kotel.ConaNamestitve, 1, tormedexConaIDToREIConaID);
            parentElement.AppendChild(xmlNodeCone);


            xmlNode = doc.CreateElement("namen_gt");
            if (GeneratorToploteSFunkcijoPripraveTopleVode)
                xmlNode.AppendChild(doc.CreateTextNode("3")); // PT in OG
            else
                xmlNode.AppendChild(doc.CreateTextNode("1")); // OG
            parentElement.AppendChild(xmlNode);

            xmlNode = doc.CreateElement("energ_gt");
            SifrantiDataSet.TipiEnergentovZaREIRow ter = SifrantiDataSet.TipiEnergentovZaREI.FindByTipEnergentaZaREIID(Kotel.EnergentProjekta.TipEnergentaZaREIID);
            xmlNode.AppendChild(doc.CreateTextNode(ter.TipEnergentaZaREI));
            parentElement.AppendChild(xmlNode);

            xmlNode = doc.CreateElement("gt_moc");
            xmlNode.AppendChild(doc.CreateTextNode(XmlConvert.ToString(Kotel.QPikahgPn)));
            parentElement.AppendChild(xmlNode);

            xmlNode = doc.CreateElement("reg_gt");
            xmlNode.AppendChild(doc.CreateTextNode(XmlConvert.ToString(RegulacijaGeneratorjaToploteREIID)));
            parentElement.AppendChild(xmlNode);

            xmlNode = doc.CreateElement("os_gt_namestitev");
            if (Kotel.ConaNamestitve.Ogrevana)
                xmlNode.AppendChild(doc.CreateTextNode("1"));
            else
                xmlNode.AppendChild(doc.CreateTextNode("2"));
            parentElement.AppendChild(xmlNode);

            xmlNode = doc.CreateElement("q_h_in_g");
            xmlNode.AppendChild(doc.CreateTextNode(XmlConvert.ToString(Qhing)));
            parentElement.AppendChild(xmlNode);

            xmlNode = doc.CreateElement("q_h_out_g");
            xmlNode.AppendChild(doc.CreateTextNode(XmlConvert.ToString(Qhoutg)));
            parentElement.AppendChild(xmlNode);

            xmlNode = doc.CreateElement("w_h_g_aux");
            xmlNode.AppendChild(doc.CreateTextNode(XmlConvert.ToString(Welektrika)));
            parentElement.AppendChild(xmlNode);

            xmlNode = doc.CreateElement("q_w_in_g");
            xmlNode.AppendChild(doc.CreateTextNode(XmlConvert.ToString(Qwing)));
            parentElement.AppendChild(xmlNode);

            xmlNode = doc.CreateElement("q_w_out_g");
            xmlNode.AppendChild(doc.CreateTextNode(XmlConvert.ToString(Qwoutg)));
            parentElement.AppendChild(xmlNode);

            xmlNode = doc.CreateElement("w_w_g_aux");
            xmlNode.AppendChild(doc.CreateTextNode(XmlConvert.ToString(0.0)));
            parentElement.AppendChild(xmlNode);
        }
        #endregion

        #region Lastnosti

        public double Qwoutg
        {
            get { return qwoutg; }
            set { Modified = qwoutg != value; qwoutg = value; }
        }

        #region iz fibranobjekta
        public int ElementID
        {
            get { return elementID; }
            set { Modified = elementID != value; elementID = value; }
        }

        public int ProjektID
        {
            get { return projektID; }
            set { Modified = projektID != value; projektID = value; }
        }

        public int ElementTip
        {
            get { return elementTip; }
            set { Modified = elementTip != value; elementTip = value; }
        }

        public string SifraElementa
        {
            get { return sifraElementa; }
            set { Modified = sifraElementa != value; sifraElementa = value; }
        }

        public string OpisElementa
        {
            get { return opisElementa; }
            set { Modified = opisElementa != value; opisElementa = value; }
        }


        #endregion

        public double V
        {
            get { return v; }
            set { Modified = v != value; v = value; }
        }

        public double PP
        {
            get { return pP; }
            set { Modified = pP != value; pP = value; }
        }

        public bool PPZnan
        {
            get { return pPZnan; }
            set { 
                Modified = pPZnan != value; 
                pPZnan = value; 
            }
        }

        public double UCrticaV
        {
            get { return uCrticaV; }
            set { Modified = uCrticaV != value; uCrticaV = value; }
        }

        public double UCrticaS
        {
            get { return uCrticaS; }
            set { Modified = uCrticaS != value; uCrticaS = value; }
        }

        public double UCrticaA
        {
            get { return uCrticaA; }
            set { Modified = uCrticaA != value; uCrticaA = value; }
        }

        public double UCrticaUV
        {
            get { return uCrticaUV; }
            set { Modified = uCrticaUV != value; uCrticaUV = value; }
        }

        public double UCrticaUS
        {
            get { return uCrticaUS; }
            set { Modified = uCrticaUS != value; uCrticaUS = value; }
        }

        public double UCrticaUA
        {
            get { return uCrticaUA; }
            set { Modified = uCrticaUA != value; uCrticaUA = value; }
        }

        public int TipRegulacijePKNID
        {
            get { return tipRegulacijePKNID; }
            set { Modified = tipRegulacijePKNID != value; tipRegulacijePKNID = value; }
        }

        public int VrstaOgrevalaPKNID
        {
            get { return vrstaOgrevalaPKNID; }
            set { Modified = vrstaOgrevalaPKNID != value; vrstaOgrevalaPKNID = value; }
        }

        public double Qhing
        {
            get { return qhing; }
            set { Modified = qhing != value; qhing = value; }
        }

        public bool GeneratorToploteSFunkcijoPripraveTopleVode
        {
            get { return generatorToploteSFunkcijoPripraveTopleVode; }
            set { Modified = generatorToploteSFunkcijoPripraveTopleVode != value; generatorToploteSFunkcijoPripraveTopleVode = value; Projekt.RebuildPrioriteteZaSZPTV(); }
        }

        public double Whgrhh
        {
            get { return whgrhh; }
            set { Modified = whgrhh != value; whgrhh = value; }
        }

        public double pauxg
        {
            get { return _pauxg; }
            set { Modified = _pauxg != value; _pauxg = value; }
        }

        public double etahydraulic
        {
            get { return _etahydraulic; }
            set { Modified = _etahydraulic != value; _etahydraulic = value; }
        }

        public double Qhgrhhaux
        {
            get { return qhgrhhaux; }
            set { Modified = qhgrhhaux != value; qhgrhhaux = value; }
        }

        public double Qhgrhhenv
        {
            get { return qhgrhhenv; }
            set { Modified = qhgrhhenv != value; qhgrhhenv = value; }
        }

        public double Qrhhg
        {
            get { return qrhhg; }
            set { Modified = qrhhg != value; qrhhg = value; }
        }

        public bool AkumulatorToplote
        {
            get { return akumulatorToplote; }
            set { Modified = akumulatorToplote != value; akumulatorToplote = value; }
        }

        public bool qsZnan
        {
            get { return _qsZnan; }
            set { Modified = _qsZnan != value; _qsZnan = value; }
        }

        public double qs
        {
            get { return _qs; }
            set { Modified = _qs != value; _qs = value; }
        }

        public double fpovezave
        {
            get { return _fpovezave; }
            set { Modified = _fpovezave != value; _fpovezave = value; }
        }

        public bool KotelInAkumulatorVIstemProstoru
        {
            get { return kotelInAkumulatorVIstemProstoru; }
            set { Modified = kotelInAkumulatorVIstemProstoru != value; kotelInAkumulatorVIstemProstoru = value; }
        }

        public double Qhsrhh
        {
            get { return qhsrhh; }
            set { Modified = qhsrhh != value; qhsrhh = value; }
        }

        public double EmisijeCO2
        {
            get { return emisijeCO2; }
            set { Modified = emisijeCO2 != value; emisijeCO2 = value; }
        }

        public double KolicinaEnergenta
        {
            get { return kolicinaEnergenta; }
            set { Modified = kolicinaEnergenta != value; kolicinaEnergenta = value; }
        }

        public int TipSistemaPROSID
        {
            get { return tipSistemaPROSID; }
            set { Modified = tipSistemaPROSID != value; tipSistemaPROSID = value; }
        }

        public double Thetahg
        {
            get { return thetahg; }
            set { Modified = thetahg != value; thetahg = value; }
        }

        public double QPikahglPncor
        {
            get { return qPikahglPncor; }
            set { Modified = qPikahglPncor != value; qPikahglPncor = value; }
        }

        public double QPikahglPintcor
        {
            get { return qPikahglPintcor; }
            set { Modified = qPikahglPintcor != value; qPikahglPintcor = value; }
        }

        public double QPikahglP0Cor
        {
            get { return qPikahglP0Cor; }
            set { Modified = qPikahglP0Cor != value; qPikahglP0Cor = value; }
        }

        public double Betahg
        {
            get { return betahg; }
            set { Modified = betahg != value; betahg = value; }
        }

        public double Qhoutg
        {
            get { return qhoutg; }
            set { Modified = qhoutg != value; qhoutg = value; }
        }

        public double Qhsl
        {
            get { return qhsl; }
            set { Modified = qhsl != value; qhsl = value; }
        }

        public double CenaEnergenta
        {
            get { return cenaEnergenta; }
            set { Modified = cenaEnergenta != value; cenaEnergenta = value; }
        }

        public int KotelID 
        { 
            get { return kotelID; }
            set
            {
                bool modifiedState = kotelID != value;
                Modified = modifiedState;
                if (modifiedState)
                {
                    if (Kotel != null)
                        Kotel.UporabljenV.Remove(this);
                }
                kotelID = value;
                if (modifiedState)
                {
                    kotel = Projekt.DobiKotel(kotelID);
                    if (Kotel != null)
                        Kotel.UporabljenV.Add(this);
                }
            }
        }

        public int PrioritetaZaSZPTV
        {
            get { return prioritetaZaSZPTV; }
            set { Modified = prioritetaZaSZPTV != value; prioritetaZaSZPTV = value; }
        }

        public double Qf
        {
            get { return qf; }
            set { Modified = qf != value; qf = value; }
        }

        public int VrstaGeneratorjaToploteREIID
        {
            get { return vrstaGeneratorjaToploteREIID; }
            set { Modified = vrstaGeneratorjaToploteREIID != value; vrstaGeneratorjaToploteREIID = value; }
        }

        public int RegulacijaGeneratorjaToploteREIID
        {
            get { return regulacijaGeneratorjaToploteREIID; }
            set { Modified = regulacijaGeneratorjaToploteREIID != value; regulacijaGeneratorjaToploteREIID = value; }
        }
        #endregion
        #region Notranje funkcije iz podrejenih objektov

        public double Qwing
        {
            get { return qwing; }
            set { qwing = value; }
        }

        protected override void InternalLoadFromRow()
        {
            elementID = podsistemKurilnaNapravaRow.ElementID;

            if (podsistemKurilnaNapravaRow.IsProjektIDNull())
                projektID = 1;
            else
                projektID = podsistemKurilnaNapravaRow.ProjektID;

            if (podsistemKurilnaNapravaRow.IsElementTipNull())
                elementTip = 0;
            else
                elementTip = podsistemKurilnaNapravaRow.ElementTip;

            if (podsistemKurilnaNapravaRow.IsSifraElementaNull())
                sifraElementa = string.Empty;
            else
                sifraElementa = podsistemKurilnaNapravaRow.SifraElementa;

            if (podsistemKurilnaNapravaRow.IsOpisElementaNull())
                opisElementa = string.Empty;
            else
                opisElementa = podsistemKurilnaNapravaRow.OpisElementa;

            if (podsistemKurilnaNapravaRow.IsNapakaIDNull())
                napakaID = 1;
            else
                napakaID = podsistemKurilnaNapravaRow.NapakaID;

            if (podsistemKurilnaNapravaRow.IsVNull())
                v = 0;
            else
                v = podsistemKurilnaNapravaRow.V;

            if (podsistemKurilnaNapravaRow.IsPPNull())
                pP = 0;
            else
                pP = podsistemKurilnaNapravaRow.PP;

            if (podsistemKurilnaNapravaRow.IsPPZnanNull())
                pPZnan = false;
            else
                pPZnan = podsistemKurilnaNapravaRow.PPZnan;

            if (podsistemKurilnaNapravaRow.IsUCrticaVNull())
                uCrticaV = 0;
            else
                uCrticaV = podsistemKurilnaNapravaRow.UCrticaV;

            if (podsistemKurilnaNapravaRow.IsUCrticaSNull())
                uCrticaS = 0;
            else
                uCrticaS = podsistemKurilnaNapravaRow.UCrticaS;

            if (podsistemKurilnaNapravaRow.IsUCrticaANull())
                uCrticaA = 0;
            else
                uCrticaA = podsistemKurilnaNapravaRow.UCrticaA;

            if (podsistemKurilnaNapravaRow.IsUCrticaUVNull())
                uCrticaUV = 0;
            else
                uCrticaUV = podsistemKurilnaNapravaRow.UCrticaUV;

            if (podsistemKurilnaNapravaRow.IsUCrticaUSNull())
                uCrticaUS = 0;
            else
                uCrticaUS = podsistemKurilnaNapravaRow.UCrticaUS;

            if (podsistemKurilnaNapravaRow.IsUCrticaUANull())
                uCrticaUA = 0;
            else
                uCrticaUA = podsistemKurilnaNapravaRow.UCrticaUA;

            if (podsistemKurilnaNapravaRow.IsTipRegulacijePKNIDNull())
                tipRegulacijePKNID = 1;
            else
                tipRegulacijePKNID = podsistemKurilnaNapravaRow.TipRegulacijePKNID;

            if (podsistemKurilnaNapravaRow.IsVrstaOgrevalaPKNIDNull())
                vrstaOgrevalaPKNID = 1;
            else
                vrstaOgrevalaPKNID = podsistemKurilnaNapravaRow.VrstaOgrevalaPKNID;

            if (podsistemKurilnaNapravaRow.IsQhingNull())
                qhing = 0;
            else
                qhing = podsistemKurilnaNapravaRow.Qhing;

            if (podsistemKurilnaNapravaRow.IsGeneratorToploteSFunkcijoPripraveTopleVodeNull())
                generatorToploteSFunkcijoPripraveTopleVode = false;
            else
                generatorToploteSFunkcijoPripraveTopleVode = podsistemKurilnaNapravaRow.GeneratorToploteSFunkcijoPripraveTopleVode;

            if (podsistemKurilnaNapravaRow.IsWhgrhhNull())
                whgrhh = 0;
            else
                whgrhh = podsistemKurilnaNapravaRow.Whgrhh;

            if (podsistemKurilnaNapravaRow.IspauxgNull())
                _pauxg = 0;
            else
                _pauxg = podsistemKurilnaNapravaRow.pauxg;

            if (podsistemKurilnaNapravaRow.IsetahydraulicNull())
                _etahydraulic = 0;
            else
                _etahydraulic = podsistemKurilnaNapravaRow.etahydraulic;

            if (podsistemKurilnaNapravaRow.IsQhgrhhauxNull())
                qhgrhhaux = 0;
            else
                qhgrhhaux = podsistemKurilnaNapravaRow.Qhgrhhaux;

            if (podsistemKurilnaNapravaRow.IsQhgrhhenvNull())
                qhgrhhenv = 0;
            else
                qhgrhhenv = podsistemKurilnaNapravaRow.Qhgrhhenv;

            if (podsistemKurilnaNapravaRow.IsQrhhgNull())
                qrhhg = 0;
            else
                qrhhg = podsistemKurilnaNapravaRow.Qrhhg;

            if (podsistemKurilnaNapravaRow.IsAkumulatorToploteNull())
                akumulatorToplote = false;
            else
                akumulatorToplote = podsistemKurilnaNapravaRow.AkumulatorToplote;

            if (podsistemKurilnaNapravaRow.IsqsZnanNull())
                _qsZnan = false;
            else
                _qsZnan = podsistemKurilnaNapravaRow.qsZnan;

            if (podsistemKurilnaNapravaRow.IsqsNull())
                _qs = 0;
            else
                _qs = podsistemKurilnaNapravaRow.qs;

            if (podsistemKurilnaNapravaRow.IsfpovezaveNull())
                _fpovezave = 0;
            else
                _fpovezave = podsistemKurilnaNapravaRow.fpovezave;

            if (podsistemKurilnaNapravaRow.IsKotelInAkumulatorVIstemProstoruNull())
                kotelInAkumulatorVIstemProstoru = false;
            else
                kotelInAkumulatorVIstemProstoru = podsistemKurilnaNapravaRow.KotelInAkumulatorVIstemProstoru;

            if (podsistemKurilnaNapravaRow.IsQhsrhhNull())
                qhsrhh = 0;
            else
                qhsrhh = podsistemKurilnaNapravaRow.Qhsrhh;

            if (podsistemKurilnaNapravaRow.IsEmisijeCO2Null())
                emisijeCO2 = 0;
            else
                emisijeCO2 = podsistemKurilnaNapravaRow.EmisijeCO2;

            if (podsistemKurilnaNapravaRow.IsKolicinaEnergentaNull())
                kolicinaEnergenta = 0;
            else
                kolicinaEnergenta = podsistemKurilnaNapravaRow.KolicinaEnergenta;

            if (podsistemKurilnaNapravaRow.IsKotelIDNull())
                kotelID = -1;
            else
                kotelID = podsistemKurilnaNapravaRow.KotelID;

            if (podsistemKurilnaNapravaRow.IsTipSistemaPROSIDNull())
                tipSistemaPROSID = 1;
            else
                tipSistemaPROSID = podsistemKurilnaNapravaRow.TipSistemaPROSID;

            if (podsistemKurilnaNapravaRow.IsThetahgNull())
                thetahg = 0;
            else
                thetahg = podsistemKurilnaNapravaRow.Thetahg;

            if (podsistemKurilnaNapravaRow.IsQPikahglPncorNull())
                qPikahglPncor = 0;
            else
                qPikahglPncor = podsistemKurilnaNapravaRow.QPikahglPncor;

            if (podsistemKurilnaNapravaRow.IsQPikahglPintcorNull())
                qPikahglPintcor = 0;
            else
                qPikahglPintcor = podsistemKurilnaNapravaRow.QPikahglPintcor;

            if (podsistemKurilnaNapravaRow.IsQPikahglP0CorNull())
                qPikahglP0Cor = 0;
            else
                qPikahglP0Cor = podsistemKurilnaNapravaRow.QPikahglP0Cor;

            if (podsistemKurilnaNapravaRow.IsBetahgNull())
                betahg = 0;
            else
                betahg = podsistemKurilnaNapravaRow.Betahg;

            if (podsistemKurilnaNapravaRow.IsCenaEnergentaNull())
                cenaEnergenta = 0;
            else
                cenaEnergenta = podsistemKurilnaNapravaRow.CenaEnergenta;

            if (podsistemKurilnaNapravaRow.IsQhoutgNull())
                qhoutg = 0;
            else
                qhoutg = podsistemKurilnaNapravaRow.Qhoutg;

            if (podsistemKurilnaNapravaRow.IsQhslNull())
                qhsl = 0;
            else
                qhsl = podsistemKurilnaNapravaRow.Qhsl;

            if (podsistemKurilnaNapravaRow.IsPrioritetaNull())
                prioriteta = Projekt.GetNextPrioriteta();
            else
                prioriteta = podsistemKurilnaNapravaRow.Prioriteta;

            if (podsistemKurilnaNapravaRow.IsPrioritetaZaSZPTVNull())
                prioritetaZaSZPTV = Projekt.GetNextPrioritetaSZPTV();
            else
                prioritetaZaSZPTV = podsistemKurilnaNapravaRow.PrioritetaZaSZPTV;

            if (podsistemKurilnaNapravaRow.IsVrstaGeneratorjaToploteREIIDNull())
                vrstaGeneratorjaToploteREIID = 6;// kotel na olje
            else
                vrstaGeneratorjaToploteREIID = podsistemKurilnaNapravaRow.VrstaGeneratorjaToploteREIID;

            if (podsistemKurilnaNapravaRow.IsRegulacijaGeneratorjaToploteREIIDNull())
                regulacijaGeneratorjaToploteREIID = 1;// onoff
            else
                regulacijaGeneratorjaToploteREIID = podsistemKurilnaNapravaRow.RegulacijaGeneratorjaToploteREIID;

        }

        protected override void InternalSaveToRow()
        {
            podsistemKurilnaNapravaRow.ProjektID = projektID;
            podsistemKurilnaNapravaRow.ElementTip = elementTip;
            podsistemKurilnaNapravaRow.SifraElementa = sifraElementa;
            podsistemKurilnaNapravaRow.OpisElementa = opisElementa;
            podsistemKurilnaNapravaRow.NapakaID = napakaID;
            podsistemKurilnaNapravaRow.V = v;
            podsistemKurilnaNapravaRow.PP = pP;
            podsistemKurilnaNapravaRow.PPZnan = pPZnan;
            podsistemKurilnaNapravaRow.UCrticaV = uCrticaV;
            podsistemKurilnaNapravaRow.UCrticaS = uCrticaS;
            podsistemKurilnaNapravaRow.UCrticaA = uCrticaA;
            podsistemKurilnaNapravaRow.UCrticaUV = uCrticaUV;
            podsistemKurilnaNapravaRow.UCrticaUS = uCrticaUS;
            podsistemKurilnaNapravaRow.UCrticaUA = uCrticaUA;
            podsistemKurilnaNapravaRow.TipRegulacijePKNID = tipRegulacijePKNID;
            podsistemKurilnaNapravaRow.VrstaOgrevalaPKNID = vrstaOgrevalaPKNID;
            podsistemKurilnaNapravaRow.Qhing = qhing;
            podsistemKurilnaNapravaRow.GeneratorToploteSFunkcijoPripraveTopleVode = generatorToploteSFunkcijoPripraveTopleVode;
            podsistemKurilnaNapravaRow.Whgrhh = whgrhh;
            podsistemKurilnaNapravaRow.pauxg = _pauxg;
            podsistemKurilnaNapravaRow.etahydraulic = _etahydraulic;
            podsistemKurilnaNapravaRow.Qhgrhhaux = qhgrhhaux;
            podsistemKurilnaNapravaRow.Qhgrhhenv = qhgrhhenv;
            podsistemKurilnaNapravaRow.Qrhhg = qrhhg;
            podsistemKurilnaNapravaRow.AkumulatorToplote = akumulatorToplote;
            podsistemKurilnaNapravaRow.qsZnan = _qsZnan;
            podsistemKurilnaNapravaRow.qs = _qs;
            podsistemKurilnaNapravaRow.fpovezave = _fpovezave;
            podsistemKurilnaNapravaRow.KotelInAkumulatorVIstemProstoru = kotelInAkumulatorVIstemProstoru;
            podsistemKurilnaNapravaRow.Qhsrhh = qhsrhh;
            podsistemKurilnaNapravaRow.EmisijeCO2 = emisijeCO2;
            podsistemKurilnaNapravaRow.KolicinaEnergenta = kolicinaEnergenta;


            if (kotelID == -1)
            {
                podsistemKurilnaNapravaRow.SetKotelIDNull();
            }
            else
            {
                podsistemKurilnaNapravaRow.KotelID = kotelID;
            }

            podsistemKurilnaNapravaRow.TipSistemaPROSID = tipSistemaPROSID;
            podsistemKurilnaNapravaRow.Thetahg = thetahg;
            podsistemKurilnaNapravaRow.QPikahglPncor = qPikahglPncor;
            podsistemKurilnaNapravaRow.QPikahglPintcor = qPikahglPintcor;
            podsistemKurilnaNapravaRow.QPikahglP0Cor = qPikahglP0Cor;
            podsistemKurilnaNapravaRow.Betahg = betahg;
            podsistemKurilnaNapravaRow.CenaEnergenta = cenaEnergenta;
            podsistemKurilnaNapravaRow.Qhoutg = qhoutg;
            podsistemKurilnaNapravaRow.Qhsl = qhsl;
            podsistemKurilnaNapravaRow.Prioriteta = prioriteta;
            podsistemKurilnaNapravaRow.PrioritetaZaSZPTV = prioritetaZaSZPTV;
            podsistemKurilnaNapravaRow.VrstaGeneratorjaToploteREIID = vrstaGeneratorjaToploteREIID;
            podsistemKurilnaNapravaRow.RegulacijaGeneratorjaToploteREIID = regulacijaGeneratorjaToploteREIID;
        }

        protected override void InternalExportToXML(XmlElement parentElement)
        {
            XmlElement element = parentElement.OwnerDocument.CreateElement("PodsistemKurilnaNaprava");

            XmlElement xmlNode = null;
            xmlNode = element.OwnerDocument.CreateElement("ElementID");
            if (ElementID != -1)
                xmlNode.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(ElementID)));
            element.AppendChild(xmlNode);

            xmlNode = element.OwnerDocument.CreateElement("ProjektID");
            if (ProjektID != -1)
                xmlNode.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(ProjektID)));
            element.AppendChild(xmlNode);

            xmlNode = element.OwnerDocument.CreateElement("ElementTip");
            xmlNode.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(ElementTip)));
            element.AppendChild(xmlNode);

            xmlNode = element.OwnerDocument.CreateElement("SifraElementa");
            xmlNode.AppendChild(element.OwnerDocument.CreateTextNode(SifraElementa));
            element.AppendChild(xmlNode);

            xmlNode = element.OwnerDocument.CreateElement("OpisElementa");
            xmlNode.AppendChild(element.OwnerDocument.CreateTextNode(OpisElementa));
            element.AppendChild(xmlNode);

            xmlNode = element.OwnerDocument.CreateElement("NapakaID");
            if (NapakaID != -1)
                xmlNode.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(NapakaID)));
            element.AppendChild(xmlNode);

            xmlNode = element.OwnerDocument.CreateElement("V");
            xmlNode.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(V)));
            element.AppendChild(xmlNode);

            xmlNode = element.OwnerDocument.CreateElement("PP");
            xmlNode.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(PP)));
            element.AppendChild(xmlNode);

            xmlNode = element.OwnerDocument.CreateElement("PPZnan");
            xmlNode.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(PPZnan)));
            element.AppendChild(xmlNode);

            xmlNode = element.OwnerDocument.CreateElement("UCrticaV");
            xmlNode.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(UCrticaV)));
            element.AppendChild(xmlNode);

            xmlNode = element.OwnerDocument.CreateElement("UCrticaS");
            xmlNode.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(UCrticaS)));
            element.AppendChild(xmlNode);

            xmlNode = element.OwnerDocument.CreateElement("UCrticaA");
            xmlNode.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(UCrticaA)));
            element.AppendChild(xmlNode);

            xmlNode = element.OwnerDocument.CreateElement("UCrticaUV");
            xmlNode.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(UCrticaUV)));
            element.AppendChild(xmlNode);

            xmlNode = element.OwnerDocument.CreateElement("UCrticaUS");
            xmlNode.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(UCrticaUS)));
            element.AppendChild(xmlNode);

            xmlNode = element.OwnerDocument.CreateElement("UCrticaUA");
            xmlNode.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(UCrticaUA)));
            element.AppendChild(xmlNode);

            xmlNode = element.OwnerDocument.CreateElement("TipRegulacijePKNID");
            if (TipRegulacijePKNID != -1)
                xmlNode.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(TipRegulacijePKNID)));
            element.AppendChild(xmlNode);

            xmlNode = element.OwnerDocument.CreateElement("VrstaOgrevalaPKNID");
            if (VrstaOgrevalaPKNID != -1)
                xmlNode.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(VrstaOgrevalaPKNID)));
            element.AppendChild(xmlNode);

            xmlNode = element.OwnerDocument.CreateElement("Qhing");
            xmlNode.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qhing)));
            element.AppendChild(xmlNode);

            xmlNode = element.OwnerDocument.CreateElement("GeneratorToploteSFunkcijoPripraveTopleVode");
            xmlNode.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(GeneratorToploteSFunkcijoPripraveTopleVode)));
            element.AppendChild(xmlNode);

            xmlNode = element.OwnerDocument.CreateElement("Whgrhh");
            xmlNode.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(Whgrhh)));
            element.AppendChild(xmlNode);

            xmlNode = element.OwnerDocument.CreateElement("pauxg");
            xmlNode.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(pauxg)));
            element.AppendChild(xmlNode);

            xmlNode = element.OwnerDocument.CreateElement("etahydraulic");
            xmlNode.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(etahydraulic)));
            element.AppendChild(xmlNode);

            xmlNode = element.OwnerDocument.CreateElement("Qhgrhhaux");
            xmlNode.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qhgrhhaux)));
            element.AppendChild(xmlNode);

            xmlNode = element.OwnerDocument.CreateElement("Qhgrhhenv");
            xmlNode.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qhgrhhenv)));
            element.AppendChild(xmlNode);

            xmlNode = element.OwnerDocument.CreateElement("Qrhhg");
            xmlNode.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qrhhg)));
            element.AppendChild(xmlNode);

            xmlNode = element.OwnerDocument.CreateElement("AkumulatorToplote");
            xmlNode.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(AkumulatorToplote)));
            element.AppendChild(xmlNode);

            xmlNode = element.OwnerDocument.CreateElement("qsZnan");
            xmlNode.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(qsZnan)));
            element.AppendChild(xmlNode);

            xmlNode = element.OwnerDocument.CreateElement("qs");
            xmlNode.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(qs)));
            element.AppendChild(xmlNode);

            xmlNode = element.OwnerDocument.CreateElement("fpovezave");
            xmlNode.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(fpovezave)));
            element.AppendChild(xmlNode);

            xmlNode = element.OwnerDocument.CreateElement("KotelInAkumulatorVIstemProstoru");
            xmlNode.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(KotelInAkumulatorVIstemProstoru)));
            element.AppendChild(xmlNode);

            xmlNode = element.OwnerDocument.CreateElement("Qhsrhh");
            xmlNode.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qhsrhh)));
            element.AppendChild(xmlNode);

            xmlNode = element.OwnerDocument.CreateElement("EmisijeCO2");
            xmlNode.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(EmisijeCO2)));
            element.AppendChild(xmlNode);

            xmlNode = element.OwnerDocument.CreateElement("KolicinaEnergenta");
            xmlNode.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(KolicinaEnergenta)));
            element.AppendChild(xmlNode);

            xmlNode = element.OwnerDocument.CreateElement("KotelID");
            if (KotelID != -1)
                xmlNode.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(KotelID)));
            element.AppendChild(xmlNode);

            xmlNode = element.OwnerDocument.CreateElement("TipSistemaPROSID");
            if (TipSistemaPROSID != -1)
                xmlNode.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(TipSistemaPROSID)));
            element.AppendChild(xmlNode);

            xmlNode = element.OwnerDocument.CreateElement("Thetahg");
            xmlNode.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(Thetahg)));
            element.AppendChild(xmlNode);

            xmlNode = element.OwnerDocument.CreateElement("QPikahglPncor");
            xmlNode.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(QPikahglPncor)));
            element.AppendChild(xmlNode);

            xmlNode = element.OwnerDocument.CreateElement("QPikahglPintcor");
            xmlNode.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(QPikahglPintcor)));
            element.AppendChild(xmlNode);

            xmlNode = element.OwnerDocument.CreateElement("QPikahglP0Cor");
            xmlNode.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(QPikahglP0Cor)));
            element.AppendChild(xmlNode);

            xmlNode = element.OwnerDocument.CreateElement("Betahg");
            xmlNode.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(Betahg)));
            element.AppendChild(xmlNode);

            xmlNode = element.OwnerDocument.CreateElement("CenaEnergenta");
            xmlNode.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(CenaEnergenta)));
            element.AppendChild(xmlNode);

            xmlNode = element.OwnerDocument.CreateElement("Qhoutg");
            xmlNode.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qhoutg)));
            element.AppendChild(xmlNode);

            xmlNode = element.OwnerDocument.CreateElement("Qhsl");
            xmlNode.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qhsl)));
            element.AppendChild(xmlNode);

            xmlNode = element.OwnerDocument.CreateElement("Prioriteta");
            xmlNode.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(Prioriteta)));
            element.AppendChild(xmlNode);

            xmlNode = element.OwnerDocument.CreateElement("PrioritetaZaSZPTV");
            xmlNode.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(PrioritetaZaSZPTV)));
            element.AppendChild(xmlNode);

            xmlNode = element.OwnerDocument.CreateElement("VrstaGeneratorjaToploteREIID");
            xmlNode.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(VrstaGeneratorjaToploteREIID)));
            element.AppendChild(xmlNode);

            xmlNode = element.OwnerDocument.CreateElement("RegulacijaGeneratorjaToploteREIID");
            xmlNode.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(RegulacijaGeneratorjaToploteREIID)));
            element.AppendChild(xmlNode);       
     
            parentElement.AppendChild(element);
        }

        protected override void InternalImportFromXML(XmlElement element, XMLImportHelper importHelper)
        {
            XmlElement xmlNode = null;

            xmlNode = (XmlElement)element.SelectSingleNode("ElementID");
            if (!string.IsNullOrEmpty(xmlNode.InnerText))
                importHelper.AddElementIDMapping(XmlConvert.ToInt32(xmlNode.InnerText), ElementID);

            xmlNode = (XmlElement)element.SelectSingleNode("SifraElementa");
            if (xmlNode != null)
            {
                if (xmlNode.IsEmpty)
                    sifraElementa = string.Empty;
                else
                    sifraElementa = xmlNode.InnerText;
            }
            else
                sifraElementa = string.Empty;
            xmlNode = (XmlElement)element.SelectSingleNode("OpisElementa");
            if (xmlNode != null)
            {
                if (xmlNode.IsEmpty)
                    opisElementa = string.Empty;
                else
                    opisElementa = xmlNode.InnerText;
            }
            else
                opisElementa = string.Empty;

            importHelper.AddLogMessage(string.Format("Uvažanje podsistema kurilna naprava: {0}", SkupenOpis));

            xmlNode = (XmlElement)element.SelectSingleNode("NapakaID");
            if (xmlNode != null)
            {
                if (xmlNode.IsEmpty)
                    napakaID = 1;
                else
                    napakaID = XmlConvert.ToInt32(xmlNode.InnerText);
            }
            else
                napakaID = 1;

            xmlNode = (XmlElement)element.SelectSingleNode("V");
            if (xmlNode != null)
            {
                if (xmlNode.IsEmpty)
                    v = 0;
                else
                    v = XmlConvert.ToDouble(xmlNode.InnerText);
            }
            else
                v = 0;

            xmlNode = (XmlElement)element.SelectSingleNode("PP");
            if (xmlNode != null)
            {
                if (xmlNode.IsEmpty)
                    pP = 0;
                else
                    pP = XmlConvert.ToDouble(xmlNode.InnerText);
            }
            else
                pP = 0;

            xmlNode = (XmlElement)element.SelectSingleNode("PPZnan");
            if (xmlNode != null)
            {
                if (xmlNode.IsEmpty)
                    pPZnan = false;
                else
                    pPZnan = XmlConvert.ToBoolean(xmlNode.InnerText);
            }
            else
                pPZnan = false;

            xmlNode = (XmlElement)element.SelectSingleNode("UCrticaV");
            if (xmlNode != null)
            {
                if (xmlNode.IsEmpty)
                    uCrticaV = 0;
                else
                    uCrticaV = XmlConvert.ToDouble(xmlNode.InnerText);
            }
            else
                uCrticaV = 0;

            xmlNode = (XmlElement)element.SelectSingleNode("UCrticaS");
            if (xmlNode != null)
            {
                if (xmlNode.IsEmpty)
                    uCrticaS = 0;
                else
                    uCrticaS = XmlConvert.ToDouble(xmlNode.InnerText);
            }
            else
                uCrticaS = 0;

            xmlNode = (XmlElement)element.SelectSingleNode("UCrticaA");
            if (xmlNode != null)
            {
                if (xmlNode.IsEmpty)
                    uCrticaA = 0;
                else
                    uCrticaA = XmlConvert.ToDouble(xmlNode.InnerText);
            }
            else
                uCrticaA = 0;

            xmlNode = (XmlElement)element.SelectSingleNode("UCrticaUV");
            if (xmlNode != null)
            {
                if (xmlNode.IsEmpty)
                    uCrticaUV = 0;
                else
                    uCrticaUV = XmlConvert.ToDouble(xmlNode.InnerText);
            }
            else
                uCrticaUV = 0;

            xmlNode = (XmlElement)element.SelectSingleNode("UCrticaUS");
            if (xmlNode != null)
            {
                if (xmlNode.IsEmpty)
                    uCrticaUS = 0;
                else
                    uCrticaUS = XmlConvert.ToDouble(xmlNode.InnerText);
            }
            else
                uCrticaUS = 0;

            xmlNode = (XmlElement)element.SelectSingleNode("UCrticaUA");
            if (xmlNode != null)
            {
                if (xmlNode.IsEmpty)
                    uCrticaUA = 0;
                else
                    uCrticaUA = XmlConvert.ToDouble(xmlNode.InnerText);
            }
            else
                uCrticaUA = 0;

            xmlNode = (XmlElement)element.SelectSingleNode("TipRegulacijePKNID");
            if (xmlNode != null)
            {
                if (xmlNode.IsEmpty)
                    tipRegulacijePKNID = 1;
                else
                    tipRegulacijePKNID = XmlConvert.ToInt32(xmlNode.InnerText);
            }
            else
                tipRegulacijePKNID = 1;

            xmlNode = (XmlElement)element.SelectSingleNode("VrstaOgrevalaPKNID");
            if (xmlNode != null)
            {
                if (xmlNode.IsEmpty)
                    vrstaOgrevalaPKNID = 1;
                else
                    vrstaOgrevalaPKNID = XmlConvert.ToInt32(xmlNode.InnerText);
            }
            else
                vrstaOgrevalaPKNID = 1;

            xmlNode = (XmlElement)element.SelectSingleNode("Qhing");
            if (xmlNode != null)
            {
                if (xmlNode.IsEmpty)
                    qhing = 0;
                else
                    qhing = XmlConvert.ToDouble(xmlNode.InnerText);
            }
            else
                qhing = 0;

            xmlNode = (XmlElement)element.SelectSingleNode("GeneratorToploteSFunkcijoPripraveTopleVode");
            if (xmlNode != null)
            {
                if (xmlNode.IsEmpty)
                    generatorToploteSFunkcijoPripraveTopleVode = false;
                else
                    generatorToploteSFunkcijoPripraveTopleVode = XmlConvert.ToBoolean(xmlNode.InnerText);
            }
            else
                generatorToploteSFunkcijoPripraveTopleVode = false;

            xmlNode = (XmlElement)element.SelectSingleNode("Whgrhh");
            if (xmlNode != null)
            {
                if (xmlNode.IsEmpty)
                    whgrhh = 0;
                else
                    whgrhh = XmlConvert.ToDouble(xmlNode.InnerText);
            }
            else
                whgrhh = 0;

            xmlNode = (XmlElement)element.SelectSingleNode("pauxg");
            if (xmlNode != null)
            {
                if (xmlNode.IsEmpty)
                    _pauxg = 0;
                else
                    _pauxg = XmlConvert.ToDouble(xmlNode.InnerText);
            }
            else
                _pauxg = 0;

            xmlNode = (XmlElement)element.SelectSingleNode("etahydraulic");
            if (xmlNode != null)
            {
                if (xmlNode.IsEmpty)
                    _etahydraulic = 0;
                else
                    _etahydraulic = XmlConvert.ToDouble(xmlNode.InnerText);
            }
            else
                _etahydraulic = 0;

            xmlNode = (XmlElement)element.SelectSingleNode("Qhgrhhaux");
            if (xmlNode != null)
            {
                if (xmlNode.IsEmpty)
                    qhgrhhaux = 0;
                else
                    qhgrhhaux = XmlConvert.ToDouble(xmlNode.InnerText);
            }
            else
                qhgrhhaux = 0;

            xmlNode = (XmlElement)element.SelectSingleNode("Qhgrhhenv");
            if (xmlNode != null)
            {
                if (xmlNode.IsEmpty)
                    qhgrhhenv = 0;
                else
                    qhgrhhenv = XmlConvert.ToDouble(xmlNode.InnerText);
            }
            else
                qhgrhhenv = 0;

            xmlNode = (XmlElement)element.SelectSingleNode("Qrhhg");
            if (xmlNode != null)
            {
                if (xmlNode.IsEmpty)
                    qrhhg = 0;
                else
                    qrhhg = XmlConvert.ToDouble(xmlNode.InnerText);
            }
            else
                qrhhg = 0;

            xmlNode = (XmlElement)element.SelectSingleNode("AkumulatorToplote");
            if (xmlNode != null)
            {
                if (xmlNode.IsEmpty)
                    akumulatorToplote = false;
                else
                    akumulatorToplote = XmlConvert.ToBoolean(xmlNode.InnerText);
            }
            else
                akumulatorToplote = false;

            xmlNode = (XmlElement)element.SelectSingleNode("qsZnan");
            if (xmlNode != null)
            {
                if (xmlNode.IsEmpty)
                    _qsZnan = false;
                else
                    _qsZnan = XmlConvert.ToBoolean(xmlNode.InnerText);
            }
            else
                _qsZnan = false;

            xmlNode = (XmlElement)element.SelectSingleNode("qs");
            if (xmlNode != null)
            {
                if (xmlNode.IsEmpty)
                    _qs = 0;
                else
                    _qs = XmlConvert.ToDouble(xmlNode.InnerText);
            }
            else
                _qs = 0;

            xmlNode = (XmlElement)element.SelectSingleNode("fpovezave");
            if (xmlNode != null)
            {
                if (xmlNode.IsEmpty)
                    _fpovezave = 0;
                else
                    _fpovezave = XmlConvert.ToDouble(xmlNode.InnerText);
            }
            else
                _fpovezave = 0;

            xmlNode = (XmlElement)element.SelectSingleNode("KotelInAkumulatorVIstemProstoru");
            if (xmlNode != null)
            {
                if (xmlNode.IsEmpty)
                    kotelInAkumulatorVIstemProstoru = false;
                else
                    kotelInAkumulatorVIstemProstoru = XmlConvert.ToBoolean(xmlNode.InnerText);
            }
            else
                kotelInAkumulatorVIstemProstoru = false;

            xmlNode = (XmlElement)element.SelectSingleNode("Qhsrhh");
            if (xmlNode != null)
            {
                if (xmlNode.IsEmpty)
                    qhsrhh = 0;
                else
                    qhsrhh = XmlConvert.ToDouble(xmlNode.InnerText);
            }
            else
                qhsrhh = 0;

            xmlNode = (XmlElement)element.SelectSingleNode("EmisijeCO2");
            if (xmlNode != null)
            {
                if (xmlNode.IsEmpty)
                    emisijeCO2 = 0;
                else
                    emisijeCO2 = XmlConvert.ToDouble(xmlNode.InnerText);
            }
            else
                emisijeCO2 = 0;

            xmlNode = (XmlElement)element.SelectSingleNode("KolicinaEnergenta");
            if (xmlNode != null)
            {
                if (xmlNode.IsEmpty)
                    kolicinaEnergenta = 0;
                else
                    kolicinaEnergenta = XmlConvert.ToDouble(xmlNode.InnerText);
            }
            else
                kolicinaEnergenta = 0;

            xmlNode = (XmlElement)element.SelectSingleNode("KotelID");
            if (xmlNode != null)
            {
                if (xmlNode.IsEmpty)
                    kotelID = -1;
                else
                    kotelID = importHelper.GetNewElementID(XmlConvert.ToInt32(xmlNode.InnerText));
            }
            else
                kotelID = -1;

            xmlNode = (XmlElement)element.SelectSingleNode("TipSistemaPROSID");
            if (xmlNode != null)
            {
                if (xmlNode.IsEmpty)
                    tipSistemaPROSID = 1;
                else
                    tipSistemaPROSID = XmlConvert.ToInt32(xmlNode.InnerText);
            }
            else
                tipSistemaPROSID = 1;

            xmlNode = (XmlElement)element.SelectSingleNode("Thetahg");
            if (xmlNode != null)
            {
                if (xmlNode.IsEmpty)
                    thetahg = 0;
                else
                    thetahg = XmlConvert.ToDouble(xmlNode.InnerText);
            }
            else
                thetahg = 0;

            xmlNode = (XmlElement)element.SelectSingleNode("QPikahglPncor");
            if (xmlNode != null)
            {
                if (xmlNode.IsEmpty)
                    qPikahglPncor = 0;
                else
                    qPikahglPncor = XmlConvert.ToDouble(xmlNode.InnerText);
            }
            else
                qPikahglPncor = 0;

            xmlNode = (XmlElement)element.SelectSingleNode("QPikahglPintcor");
            if (xmlNode != null)
            {
                if (xmlNode.IsEmpty)
                    qPikahglPintcor = 0;
                else
                    qPikahglPintcor = XmlConvert.ToDouble(xmlNode.InnerText);
            }
            else
                qPikahglPintcor = 0;

            xmlNode = (XmlElement)element.SelectSingleNode("QPikahglP0Cor");
            if (xmlNode != null)
            {
                if (xmlNode.IsEmpty)
                    qPikahglP0Cor = 0;
                else
                    qPikahglP0Cor = XmlConvert.ToDouble(xmlNode.InnerText);
            }
            else
                qPikahglP0Cor = 0;

            xmlNode = (XmlElement)element.SelectSingleNode("Betahg");
            if (xmlNode != null)
            {
                if (xmlNode.IsEmpty)
                    betahg = 0;
                else
                    betahg = XmlConvert.ToDouble(xmlNode.InnerText);
            }
            else
                betahg = 0;

            xmlNode = (XmlElement)element.SelectSingleNode("CenaEnergenta");
            if (xmlNode != null)
            {
                if (xmlNode.IsEmpty)
                    cenaEnergenta = 0;
                else
                    cenaEnergenta = XmlConvert.ToDouble(xmlNode.InnerText);
            }
            else
                cenaEnergenta = 0;

            xmlNode = (XmlElement)element.SelectSingleNode("Qhoutg");
            if (xmlNode != null)
            {
                if (xmlNode.IsEmpty)
                    qhoutg = 0;
                else
                    qhoutg = XmlConvert.ToDouble(xmlNode.InnerText);
            }
            else
                qhoutg = 0;

            xmlNode = (XmlElement)element.SelectSingleNode("Qhsl");
            if (xmlNode != null)
            {
                if (xmlNode.IsEmpty)
                    qhsl = 0;
                else
                    qhsl = XmlConvert.ToDouble(xmlNode.InnerText);
            }
            else
                qhsl = 0;

            xmlNode = (XmlElement)element.SelectSingleNode("Prioriteta");
            if (xmlNode != null)
            {
                if (xmlNode.IsEmpty)
                    prioriteta = Projekt.GetNextPrioriteta();
                else
                    prioriteta = XmlConvert.ToInt32(xmlNode.InnerText);
            }
            else
                prioriteta = Projekt.GetNextPrioriteta();

            xmlNode = (XmlElement)element.SelectSingleNode("PrioritetaZaSZPTV");
            prioritetaZaSZPTV = Projekt.GetNextPrioritetaSZPTV();
            if ((xmlNode != null) && !(xmlNode.IsEmpty))
                prioritetaZaSZPTV = XmlConvert.ToInt32(xmlNode.InnerText);

            // Refresh older version data
            if (importHelper.SaveFileVersion < 11)
            {
                // Pri starejsi verziji programa se je vse podatke o kotlu shranilo v en element, ki je obivel tako podsistem kurilne naprave kot po novem tudi generator toplote (kotel)
                // Podatke, ki obstajajo (in se jih lahko skonvertira) je potrebno prekopirati v
                // 1. podatke o kotlu (generatorju toplote) - objekt ModelniPodatkiProjektaObjects.Kotel
                // 2. podatke o zvezi med obvezno opremo in generatorjem toplote

                // Create new kotel 
                Kotel kotel = Projekt.DodajKotel();
                kotel.SifraElementa = "Kotel " + Projekt.Kotli.Count.ToString();
                kotel.OpisElementa = OpisElementa;
                int vrstaKotlaPKNID = 1;
                xmlNode = (XmlElement)element.SelectSingleNode("VrstaKotlaPKNID");
                if ((xmlNode != null) && !(xmlNode.IsEmpty))
                {
                    vrstaKotlaPKNID = XmlConvert.ToInt32(xmlNode.InnerText);
                }
                switch (vrstaKotlaPKNID)
                {
                    case 1:
                        kotel.TipKotlaID = 1;
                        break;
                    case 2:
                        kotel.TipKotlaID = 4;
                        break;
                    case 3:
                        kotel.TipKotlaID = 9;
                        break;
                    case 4:
                        kotel.TipKotlaID = 11;
                        break;
                    case 5:
                        kotel.TipKotlaID = 3;
                        break;
                }

                // Copy particular properties into new kotel
                xmlNode = (XmlElement)element.SelectSingleNode("ConaNamestitveConaID");
                if ((xmlNode != null) && (!(xmlNode.IsEmpty)))
                    kotel.ConaNamestitveConaID = importHelper.GetNewConaID(XmlConvert.ToInt32(xmlNode.InnerText));

                xmlNode = (XmlElement)element.SelectSingleNode("VrstaRegulacijeKotlaPKNID");
                if ((xmlNode != null) && (!(xmlNode.IsEmpty)))
                    kotel.VrstaRegulacijeKotlaPKNID = XmlConvert.ToInt32(xmlNode.InnerText);

                xmlNode = (XmlElement)element.SelectSingleNode("NamestitevToplotnegaGeneratorjaPKNID");
                if ((xmlNode != null) && (!(xmlNode.IsEmpty)))
                    kotel.NamestitevToplotnegaGeneratorjaPKNID = XmlConvert.ToInt32(xmlNode.InnerText);

                xmlNode = (XmlElement)element.SelectSingleNode("QPikahgPn");
                if ((xmlNode != null) && (!(xmlNode.IsEmpty)))
                    kotel.QPikahgPn = XmlConvert.ToDouble(xmlNode.InnerText);

                xmlNode = (XmlElement)element.SelectSingleNode("QPikahgPint");
                if ((xmlNode != null) && (!(xmlNode.IsEmpty)))
                    kotel.QPikahgPint = XmlConvert.ToDouble(xmlNode.InnerText);

                xmlNode = (XmlElement)element.SelectSingleNode("EtahgPnZnan");
                if ((xmlNode != null) && (!(xmlNode.IsEmpty)))
                    kotel.EtahgPnZnan = XmlConvert.ToBoolean(xmlNode.InnerText);

                xmlNode = (XmlElement)element.SelectSingleNode("EtahgPintZnan");
                if ((xmlNode != null) && (!(xmlNode.IsEmpty)))
                    kotel.EtahgPintZnan = XmlConvert.ToBoolean(xmlNode.InnerText);

                xmlNode = (XmlElement)element.SelectSingleNode("QPikahglP0Znan");
                if ((xmlNode != null) && (!(xmlNode.IsEmpty)))
                    kotel.QPikahglP0Znan = XmlConvert.ToBoolean(xmlNode.InnerText);

                xmlNode = (XmlElement)element.SelectSingleNode("EtahgPn");
                if ((xmlNode != null) && (!(xmlNode.IsEmpty)))
                    kotel.EtahgPn = XmlConvert.ToDouble(xmlNode.InnerText);

                xmlNode = (XmlElement)element.SelectSingleNode("EtahgPint");
                if ((xmlNode != null) && (!(xmlNode.IsEmpty)))
                    kotel.EtahgPint = XmlConvert.ToDouble(xmlNode.InnerText);

                xmlNode = (XmlElement)element.SelectSingleNode("QPikahglP0");
                if ((xmlNode != null) && (!(xmlNode.IsEmpty)))
                    kotel.QPikahglP0 = XmlConvert.ToDouble(xmlNode.InnerText);

                xmlNode = (XmlElement)element.SelectSingleNode("BetahgtestPint");
                if ((xmlNode != null) && (!(xmlNode.IsEmpty)))
                    kotel.BetahgtestPint = XmlConvert.ToDouble(xmlNode.InnerText);

                // assign new kotel to pkkn
                kotelID = kotel.ElementID;

                xmlNode = (XmlElement)element.SelectSingleNode("VrstaGeneratorjaToploteREIID");
                vrstaGeneratorjaToploteREIID = 6;// kotel na olje
                if ((xmlNode != null) && (!(xmlNode.IsEmpty)))
                    vrstaGeneratorjaToploteREIID = XmlConvert.ToInt32(xmlNode.InnerText);

                xmlNode = (XmlElement)element.SelectSingleNode("RegulacijaGeneratorjaToploteREIID");
                regulacijaGeneratorjaToploteREIID = 1;// onoff
                if ((xmlNode != null) && (!(xmlNode.IsEmpty)))
                    regulacijaGeneratorjaToploteREIID = XmlConvert.ToInt32(xmlNode.InnerText);
            }
        }
        #endregion
    }
}

/*
 * Wraps one zone row of the project data set as a graph of objects. The constructor stores the
 * owning project and the row, creates an empty binding list for each kind of child element, and
 * then calls LoadFromRow. LoadFromRow wraps each related child row in an object whose parent is
 * this zone. SaveToRow works the other way: it writes the zone's own values back only when
 * Modified is true, then asks every child in every list to save itself. Data access and both data
 * sets are reached through the owning project, so a zone cannot reach its data without a project
 * attached.
 */
using Telnolio.ProjektObjects.ConaObjects;
using Telnolio.DataSets;
using ElveRen;
using Telnolio.DataSets.ProjektDataSetTableAdapters;
using DSProjekt = Telnolio.DataSets.ProjektDataSet;


namespace Telnolio.ProjektObjects
{
  public partial class Cona
  {
    /// <summary>
    /// Row that LoadFromRow reads child rows from; the constructor sets it, and the ConaRow setter
    /// can replace it later.
    /// </summary>
    private DSProjekt.ConeRow conaRow;
    /// <summary>
    /// Resolved through the owning project on every access rather than cached, so it follows
    /// whatever the project returns at that moment and throws NullReferenceException if the zone
    /// was built with a null project.
    /// </summary>
    public DataAccess DataAccess
    {
      get
      {
        return Projekt.DataAccess;
      }
    }

    /// <summary>
    /// Goes through DataAccess.Projekt rather than using this zone's Projekt directly, so the data
    /// set comes from the owning project's data-access layer; with no project attached, the chain
    /// fails at its first step.
    /// </summary>
    public Telnolio.DataSets.ProjektDataSet ProjektDataSet
    {
      get
      {
        return DataAccess.Projekt.ProjektDataSet;
      }
    }

    /// <summary>
    /// Reached through the same DataAccess chain as ProjektDataSet, so it has the same dependency
    /// on an attached project.
    /// </summary>
    public Telnolio.DataSets.SifrantiDataSet SifrantiDataSet
    {
      get
      {
        return DataAccess.Sifranti.SifrantiDataSet;
      }
    }

    /// <summary>
    /// The setter only swaps the reference: child objects already built stay in the lists and are
    /// not reloaded. A new row is read only by a later LoadFromRow call, which adds to whatever the
    /// lists already hold.
    /// </summary>
    public Telnolio.DataSets.ProjektDataSet.ConeRow ConaRow
    {
      get
      {
        return conaRow;
      }
      set
      {
        conaRow = value;
      }
    }

    private Projekt projekt;
    /// <summary>
    /// Read-only; assigned once in the constructor, and every data-access property of the zone
    /// depends on it.
    /// </summary>
    public Projekt Projekt
    {
      get
      {
        return projekt;
      }
    }

    /// <summary>
    /// The constructor sets this to null, so code reading EnergentZaOgrevanje must allow for a null
    /// reference.
    /// </summary>
    private EnergentProjekta energentZaOgrevanje;
    public EnergentProjekta EnergentZaOgrevanje
    {
      get
      {
        return energentZaOgrevanje;
      }
    }

    /// <summary>
    /// Also set to null by the constructor, so the same null rule applies to EnergentZaHlajenje.
    /// </summary>
    private EnergentProjekta energentZaHlajenje;
    public EnergentProjekta EnergentZaHlajenje
    {
      get
      {
        return energentZaHlajenje;
      }
    }

    /// <summary>
    /// Filled by LoadFromRow from the zone row's MesecniRezultatiConeRow children, and saved first
    /// in SaveToRow. Because the setter replaces the whole list, SaveToRow saves whatever list is
    /// current when it runs.
    /// </summary>
    private TormedexBindingList<MesecniRezultatCone> mesecniRezultati;
    public TormedexBindingList<MesecniRezultatCone> MesecniRezultati
    {
      get
      {
        return mesecniRezultati;
      }
      set
      {
        mesecniRezultati = value;
      }
    }

    /// <summary>
    /// Created empty by the constructor. Neither LoadFromRow nor SaveToRow touches it, so its
    /// contents come only from callers of the setter or of the list itself.
    /// </summary>
    private TormedexBindingList<Element> uporabljenaV;
    public TormedexBindingList<Element> UporabljenaV
    {
      get
      {
        return uporabljenaV;
      }
      set
      {
        uporabljenaV = value;
      }
    }
    #region Collections
    // vse kar je na vsebuje parent CONA
    private TormedexBindingList<OvojStavbe> ovojiStavbe;
    /// <summary>
    /// This list and each one below it matches one child table of the zone row. The constructor
    /// creates it empty, LoadFromRow adds one wrapper per related row, and SaveToRow walks it in
    /// the same order.
    /// </summary>
    private TormedexBindingList<LinijskiToplotniMost> linijskiToplotniMostovi;
    private TormedexBindingList<TockovniToplotniMost> tockovniToplotniMostovi;
    private TormedexBindingList<TlaNaTerenu> tlaNaTerenu;
    private TormedexBindingList<TlaDvignjenaNadTeren> tlaDvignjenaNadTeren;
    private TormedexBindingList<OgrevanaKlet> ogrevaneKleti;
    private TormedexBindingList<NeogrevanaKlet> neogrevaneKleti;
    private TormedexBindingList<KapacitivnostNotranjihZidov> kapacitivnostiNotranjihZidov;
    private TormedexBindingList<PrezracevalneIzgubeMetodaA> prezracevalneIzgubeMetodaA;
    private TormedexBindingList<PrezracevalneIzgubeMetodaB> prezracevalneIzgubeMetodaB;
    private TormedexBindingList<DobitekNotranjihVirovMetodaA> dobitkiNotranjihVirovMetodaA;
    private TormedexBindingList<DobitekNotranjihVirov13790Tokovi> dobitkiNotranjihVirov13790Tokovi;
    private TormedexBindingList<DobitekNotranjihVirov13790Podrobno> dobitkiNotranjihVirov13790Podrobno; 
    private TormedexBindingList<PodsistemOgrevala> podsistemOgrevala;
    /// <summary>
    /// Filled through an accessor that names its foreign-key relation, unlike most other lists
    /// here; see the HVAC loop in LoadFromRow.
    /// </summary>
    private TormedexBindingList<HVACSistem> hvacSistemi;
    private TormedexBindingList<DovedenaEnergijaZaHlajenje> dovedenaEnergijaZaHlajenje;
    private TormedexBindingList<RazsvetljavaMetodaA> razsvetljavaMetodaA;
    private TormedexBindingList<RazsvetljavaMetodaB> razsvetljaveMetodaB;
    #endregion

    /// <summary>
    /// Flag for the zone's own values only. The constructor and LoadFromRow set it, and SaveToRow
    /// clears it after InternalSaveToRow. Children are saved regardless of it.
    /// </summary>
    protected bool modified;

    #region Conas properties
    /// <summary>
    /// Label built from code and description: SifraCone "Z1" and OpisCone "Pisarna" give "Z1 -
    /// Pisarna". A null part becomes an empty string in C# concatenation, so a null description
    /// yields "Z1 - ".
    /// </summary>
    public string SkupenOpis
    {
      get
      {
        return SifraCone + " - " + OpisCone;
      }
    }

    //ConaRow
    private string sifraCone;
    private string opisCone;
    private double h;
    private bool niOgrevana;
    private bool ovojStavbeFormObiskan;
    private bool linijskiToplotniMostoviFormObiskan;
    private bool tockovniToplotniMostoviFormObiskan;
    private bool toplotneIzgubeSkoziTlaFormObiskan;
    private bool kapacitivnostNotranjihZidovFormObiskan;
    private bool prezracevalneIzgubeFormObiskan;
    private bool dobitkiNotranjihVirovFormObiskan;
    private bool podsistemOgrevalaConaDo4MFormObiskan;
    private bool podsistemOgrevalaConaNad4MFormObiskan;
    private bool dovedenaEnergijaZaHlajenjeFormObiskan;
    private bool hVACSistemFormObiskan;
    private bool razsvetljavaFormObiskan;

    /// <summary>
    /// Integer keys kept alongside the EnergentZaHlajenje and EnergentZaOgrevanje references; the
    /// constructor does not turn them into objects, so both references stay null.
    /// </summary>
    private int energentZaHlajenjeEnergentProjektaID;
    private int energentZaOgrevanjeEnergentProjektaID;
    private int napakaID;
    private int conaID;
    private int projektID;
    private double l;
    private double b;
    private double notranjaTemperatura;
    private bool enostavnaNetoProstornina;
    private double brutoOgrevanaProstornina;
    private double netoOgrevanaProstornina;
    private bool enostavnaUporabnaPovrsina;
    private double uporabnaPovrsina;
    private double celotnaZunanjaPovrsina;
    private double celotnaZunanjaPovrsinaOvojNeprozorniElementi;
    private double celotnaZunanjaPovrsinaOvojProzorniElementi;
    private double celotnaZunanjaPovrsinaTlaNaTerenu;
    private double celotnaZunanjaPovrsinaTlaDvignjenaNadTeren;
    private double celotnaZunanjaPovrsinaNeogrevanaKlet;
    private double celotnaZunanjaPovrsinaOgrevanaKlet;
    private double faktorOblike;
    private double temperaturniPrimankljaj;
    private double dovoljenaLetnaPotrebnaToplotaZaOgrevanje;
    private double dovoljenaLetnaDovedenaToplota;
    private double dovoljeniHtMaxCrtica;
    private double q;
    private double qAu;
    private double qVe;
    private double qp;
    private double qpAu;
    private double qpVe;
    private double cO2;
    private double cO2Au;
    private double cO2Ve;
    private double htCrtica;
    private double htCrticaMax;
    private double hd;
    private double hdOvojStavbe;
    private double hdLinijskiToplotniMostovi;
    private double hdTockovniToplotniMostovi;
    private double ht;
    private double hv;
    private double hvMetodaA;
    private double hvMetodaB;
    private double hs;
    private double hsTlaNaTerenu;
    private double hsTlaDvignjenaNadTeren;
    private double hsOgrevanaKlet;
    private double hsNeogrevanaKlet;
    private double hlh;
    private double cm;
    private double a;
    private double qVeMax;
    private double _fint;
    private double _fr;
    private double _ng;
    private double _hg;
    private double _thd;
    private double _tcd;
    private double thetaznmin;
    private double thetae;
    private double thetaemin;
    private double thetaznmind;
    private double thetaed;
    private double thetaemind;
    private int tipZnizanjaTemperatureObKoncuTednaID;
    private bool neprekinjenoDelovanje;
    private double qPikaN;
    private double qCnd;
    private double qPikaC;

    private double qPikaTmax;
    private double qPikaVmax;
    private double qPikasourcemax;
    private double qPikasinkmax;

    private double qf;
    private double qfhskupni;
    private double qhf;
    private double qhZvezdicaf;

    private double qfcskupni;
    private double qcf;
    private double qcZvezdicaf;

    private double qfV;
    private double qvaux;

    private double qfst;
    private double qstZvezdicaf;

    private double qfw;
    private double qwf;

    private double qhoutg;
    private double qhZvezdicaoutg;
    private double qcoutg;
    private double qcZvezdicaoutg;

    private double qwoutg;

    private double qfh;
    private double qhaux;
    private double qhZvezdicaaux;

    private double qfc;
    private double qcaux;
    private double qcZvezdicaaux;

    private double qstaux;
    private double qwaux;

    private double qfl;
    private double qlf;
    private double qlaux;

    private double qfaux;
    private double qstZvezdicaaux;

    private double qrhh;
    private double qrwh;
    private double qth;
    private double qtc;
    private double qrww;
    private double qtw;
    private double qwrwhd;
    private double qwrwhdaux;
    private double qrwhd;
    private double qwrwhg;
    private double qwrwhs;
    private double qwrwhsaux;
    private double qrwhs;
    private double qrwhg;
    private double qwreg;
    private double qrhhg;
    private double qhsrhh;
    private double qhdrhh;
    private double qhdrhhauxi;
    private double qrhhd;
    private double qhsl;
    private double qfcZvezdica;
    private double qfhZvezdica;

    private double qHnd;
    private double qHht;
    private double qHgn;
    private double qCgn;
    private double qCht;
    private double qHtr;
    private double qHve;
    private double qHint;
    private double qHsol;
    private double qCtr;
    private double qCve;
    private double qCint;
    private double qCsol;

    private double qHveMetodaA;
    private double qHveMetodaB;
    private double qCveMetodaA;
    private double qCveMetodaB;

    private double qHintMetodaA;
    private double qHintMetodaB;
    private double qCintMetodaA;
    private double qCintMetodaB;

    private double hD;
    private double hgISO13790;
    private double hU;
    private double hA;

    private double htradjOvojStavbe;
    private double htradjLinijskiToplotniMostovi;
    private double htradjTockovniToplotniMostovi;
    private double htradjTlaDvignjenaNadTeren;
    private double htradjTlaNaTerenu;
    private double htradjOgrevanaKlet;
    private double htradjNeogrevanaKlet;
    private double htradj;

    private double _btrD;
    private double _btrg;
    private double _btrU;
    private double _btrA;

    private double hveadj;
    private double hveadjMetodaA;
    private double hveadjMetodaB;

    private double qHtrOvojStavbe;
    private double qHtrLinijskiToplotniMostovi;
    private double qHtrTockovniToplotniMostovi;
    private double qHtrTlaDvignjenaNadTeren;
    private double qHtrOgrevanaKlet;
    private double qHtrNeogrevanaKlet;

    private double qCtrOvojStavbe;
    private double qCtrLinijskiToplotniMostovi;
    private double qCtrTockovniToplotniMostovi;
    private double qCtrTlaDvignjenaNadTeren;
    private double qCtrOgrevanaKlet;
    private double qCtrNeogrevanaKlet;

    private double fiintmn;
    private double fiintmnu;
    private double fisol;

    private double _aC;
    private double _aH;
    private double _tauH;
    private double _tauC;

    private double emisijeCO2;
    private double emisijeCO2NaEnotoUporabnePovrsine;
    private double emisijeCO2NaEnotoOgrevaneProstornine;

    private double prezracevanjeN;

    private double wlight;

    private double qfVe;
    private double qfAu;

    private double qfhQfw;
    private int tip;
    private double qHndAu;
    private double qHndVe;
    private double qHndVemax;

    private double qCndAu;
    private double qCndVe;
    private double qCndVemax;

    private double fiVTMax;
    private double fiVVMax;
    private double fiVLMax;
    private double umMax;
    private double fiVCMax;
    private double pVHMax;
    private double pVCeMax;

    private double fiVT;
    private double fiVV;
    private double fiVL;
    private double um;
    private double fiVC;
    private double pVH;
    private double pVCe;

    private double qPE;
    private double temperaturniPresezek;
    private double qHPE;
    private double qCPE;
    private double qEPE;
    private double qE;
    private double emisijeCO2H;
    private double emisijeCO2C;
    private double emisijeCO2E;
    private double cenaEnergentov;

    private bool fiVLPoSISTEN12831;
    private double fii;
    private double fiTi;
    private double fiVi;

    private bool qPikaNPoSISTEN12831;
    private double qHint13790Tokovi;
    private double qCint13790Tokovi;

    private double qHint13790Podrobno;
    private double qCint13790Podrobno;

    #endregion

    /// <summary>
    /// Order matters here. The project is stored first, and every list is created before
    /// LoadFromRow runs. Each child wrapper is built with this zone as its parent, and LoadFromRow
    /// adds to the lists, so a list left null would throw on its first Add. The modified flag
    /// starts as true, and LoadFromRow sets it to true again.
    /// </summary>
    public Cona(DSProjekt.ConeRow conaRow, Projekt projekt)
    {
      modified = true;
      this.projekt = projekt;
      ConaRow = conaRow;

      // Created here along with the other lists, so the MesecniRezultati loop in LoadFromRow can
      // add to it directly.
      mesecniRezultati = new TormedexBindingList<MesecniRezultatCone>();
      ovojiStavbe = new TormedexBindingList<OvojStavbe>();
      linijskiToplotniMostovi = new TormedexBindingList<LinijskiToplotniMost>();
      tockovniToplotniMostovi = new TormedexBindingList<TockovniToplotniMost>();
      tlaNaTerenu = new TormedexBindingList<TlaNaTerenu>();
      tlaDvignjenaNadTeren = new TormedexBindingList<TlaDvignjenaNadTeren>();
      ogrevaneKleti = new TormedexBindingList<OgrevanaKlet>();
      neogrevaneKleti = new TormedexBindingList<NeogrevanaKlet>();
      kapacitivnostiNotranjihZidov = new TormedexBindingList<KapacitivnostNotranjihZidov>();
      prezracevalneIzgubeMetodaA = new TormedexBindingList<PrezracevalneIzgubeMetodaA>();
      prezracevalneIzgubeMetodaB = new TormedexBindingList<PrezracevalneIzgubeMetodaB>();
      dobitkiNotranjihVirovMetodaA = new TormedexBindingList<DobitekNotranjihVirovMetodaA>();
      dobitkiNotranjihVirovMetodaB = new TormedexBindingList<DobitekNotranjihVirovMetodaB>();
      dobitkiNotranjihVirov13790Tokovi = new TormedexBindingList<DobitekNotranjihVirov13790Tokovi>();
      dobitkiNotranjihVirov13790Podrobno = new TormedexBindingList<DobitekNotranjihVirov13790Podrobno>();
      podsistemOgrevala = new TormedexBindingList<PodsistemOgrevala>();
      hvacSistemi = new TormedexBindingList<HVACSistem>();
      dovedenaEnergijaZaHlajenje = new TormedexBindingList<DovedenaEnergijaZaHlajenje>();
      razsvetljavaMetodaA = new TormedexBindingList<RazsvetljavaMetodaA>();
      razsvetljaveMetodaB = new TormedexBindingList<RazsvetljavaMetodaB>();
      // Created empty; LoadFromRow has no loop that fills it.
      uporabljenaV = new TormedexBindingList<Element>();

      // Explicit nulls: the zone starts with no heating or cooling energy source object, whatever
      // the row contains.
      energentZaOgrevanje = null;
      energentZaHlajenje = null;

      // Called last, so the project, the row and all lists are in place before any child object is
      // built.
      LoadFromRow();
    }

    /// <summary>
    /// Loads the zone's own values through InternalLoadFromRow, then, for each child table, asks
    /// the zone row for its related rows and wraps each one with this zone as parent. The lists are
    /// appended to and never cleared here, so calling this again on a loaded zone adds a second
    /// wrapper for every child row. A table with no related rows leaves its list unchanged.
    /// </summary>
    public void LoadFromRow()
    {
      InternalLoadFromRow();

      // Set after InternalLoadFromRow, so a freshly loaded zone is flagged as changed and its
      // values pass the Modified check on the next SaveToRow.
      modified = true;

      // Each Get...Rows call returns the child rows linked to this zone row through the data set
      // relation. For example, three related MesecniRezultatiConeRow rows add three
      // MesecniRezultatCone objects, in the order the rows come back.
      foreach (DSProjekt.MesecniRezultatiConeRow _row in ConaRow.GetMesecniRezultatiConeRows())
      {
        MesecniRezultati.Add(new MesecniRezultatCone(_row, this));
      }

      foreach (DSProjekt.OvojStavbeRow _row in ConaRow.GetOvojStavbeRows())
      {
        OvojiStavbe.Add(new OvojStavbe(_row, this));
      }

      foreach (DSProjekt.LinijskiToplotniMostoviRow _row in ConaRow.GetLinijskiToplotniMostoviRows())
      {
        LinijskiToplotniMostovi.Add(new LinijskiToplotniMost(_row, this));
      }

      foreach (DSProjekt.TockovniToplotniMostoviRow _row in ConaRow.GetTockovniToplotniMostoviRows())
      {
        TockovniToplotniMostovi.Add(new TockovniToplotniMost(_row, this));
      }

      foreach (DSProjekt.TlaNaTerenuRow _row in ConaRow.GetTlaNaTerenuRows())
      {
        TlaNaTerenu.Add(new TlaNaTerenu(_row, this));
      }

      foreach (DSProjekt.TlaDvignjenaNadTerenRow _row in ConaRow.GetTlaDvignjenaNadTerenRows())
      {
        TlaDvignjenaNadTeren.Add(new TlaDvignjenaNadTeren(_row, this));
      }

      foreach (DSProjekt.OgrevanaKletRow _row in ConaRow.GetOgrevanaKletRows())
      {
        OgrevaneKleti.Add(new OgrevanaKlet(_row, this));
      }

      foreach (DSProjekt.NeogrevanaKletRow _row in ConaRow.GetNeogrevanaKletRows())
      {
        NeogrevaneKleti.Add(new NeogrevanaKlet(_row, this));
      }

      foreach (DSProjekt.KapacitivnostNotranjihZidovRow _row in ConaRow.GetKapacitivnostNotranjihZidovRows())
      {
        KapacitivnostiNotranjihZidov.Add(new KapacitivnostNotranjihZidov(_row, this));
      }

      foreach (DSProjekt.PrezracevalneIzgubeMetodaARow _row in ConaRow.GetPrezracevalneIzgubeMetodaARows())
      {
        PrezracevalneIzgubeMetodaA.Add(new PrezracevalneIzgubeMetodaA(_row, this));
      }

      foreach (DSProjekt.PrezracevalneIzgubeMetodaBRow _row in ConaRow.GetPrezracevalneIzgubeMetodaBRows())
      {
        PrezracevalneIzgubeMetodaB.Add(new PrezracevalneIzgubeMetodaB(_row, this));
      }

      foreach (DSProjekt.DobitkiNotranjihVirovMetodaARow _row in ConaRow.GetDobitkiNotranjihVirovMetodaARows())
      {
        DobitkiNotranjihVirovMetodaA.Add(new DobitekNotranjihVirovMetodaA(_row, this));
      }

      foreach (DSProjekt.DobitkiNotranjihVirovMetodaBRow _row in ConaRow.GetDobitkiNotranjihVirovMetodaBRows())
      {
        DobitkiNotranjihVirovMetodaB.Add(new DobitekNotranjihVirovMetodaB(_row, this));
      }

      foreach (DSProjekt.DobitkiNotranjihVirov13790TokoviRow _row in ConaRow.GetDobitkiNotranjihVirov13790TokoviRows())
      {
        DobitkiNotranjihVirov13790Tokovi.Add(new DobitekNotranjihVirov13790Tokovi(_row, this));
      }

      foreach (DSProjekt.DobitkiNotranjihVirov13790PodrobnoRow _row in ConaRow.GetDobitkiNotranjihVirov13790PodrobnoRows())
      {
        DobitkiNotranjihVirov13790Podrobno.Add(new DobitekNotranjihVirov13790Podrobno(_row, this));
      }

      foreach (DSProjekt.PodsistemOgrevalaRow _row in ConaRow.GetPodsistemOgrevalaRows())
      {
        // Loaded through the default relation accessor, like every table above it; the HVAC loop
        // that follows differs.
        PodsistemOgrevala.Add(new PodsistemOgrevala(_row, this));
      }

      //Kreiranje podrejenega z uporabo FK
      foreach (Telnolio.DataSets.ProjektDataSet.HVACSistemiRow _row in ConaRow.GetHVACSistemiRowsByHVACSistemiConeFK())
      {
        // The accessor picks the relation by name, so only rows tied to this zone through that
        // foreign key become HVACSistem objects.
        HVACSistemi.Add(new HVACSistem(_row, this));
      }

      foreach (DSProjekt.DovedenaEnergijaZaHlajenjeRow _row in ConaRow.GetDovedenaEnergijaZaHlajenjeRows())
      {
        DovedenaEnergijaZaHlajenje.Add(new DovedenaEnergijaZaHlajenje(_row, this));
      }

      foreach (DSProjekt.RazsvetljavaMetodaARow _row in ConaRow.GetRazsvetljavaMetodaARows())
      {
        RazsvetljavaMetodaA.Add(new RazsvetljavaMetodaA(_row, this));
      }

      foreach (DSProjekt.RazsvetljavaMetodaBRow _row in ConaRow.GetRazsvetljavaMetodaBRows())
      {
        RazsvetljaveMetodaB.Add(new RazsvetljavaMetodaB(_row, this));
      }

    }

    /// <summary>
    /// Writes the zone's own values only when Modified is true, then clears the flag, so a second
    /// call with no changes skips InternalSaveToRow. The child loops run on every call, whatever
    /// the zone's flag, in the same order LoadFromRow used to fill the lists.
    /// </summary>
    public void SaveToRow()
    {
      if (Modified)
      {
        InternalSaveToRow();
        // Cleared only after InternalSaveToRow returns, so if that call throws, the flag stays set
        // and the next SaveToRow tries again.
        modified = false;
      }

      // Children are saved even when the zone itself was unchanged, so a child is never skipped
      // because of the zone's flag.
      foreach (MesecniRezultatCone _mesRez in MesecniRezultati)
      {
        _mesRez.SaveToRow();
      }

      foreach (OvojStavbe _ovojStavbe in OvojiStavbe)
      {
        _ovojStavbe.SaveToRow();
      }

      foreach (LinijskiToplotniMost _linijskiToplotniMost in LinijskiToplotniMostovi)
      {
        _linijskiToplotniMost.SaveToRow();
      }

      foreach (TockovniToplotniMost _tockovniToplotniMost in TockovniToplotniMostovi)
      {
        _tockovniToplotniMost.SaveToRow();
      }

      foreach (TlaNaTerenu _tlaNaTerenu in TlaNaTerenu)
      {
        _tlaNaTerenu.SaveToRow();
      }

      foreach (TlaDvignjenaNadTeren _tlaDvignjenaNadTeren in TlaDvignjenaNadTeren)
      {
        _tlaDvignjenaNadTeren.SaveToRow();
      }

      foreach (OgrevanaKlet _ogrevanaKlet in OgrevaneKleti)
      {
        _ogrevanaKlet.SaveToRow();
      }

      foreach (NeogrevanaKlet _neogrevanaKlet in NeogrevaneKleti)
      {
        _neogrevanaKlet.SaveToRow();
      }

      foreach (KapacitivnostNotranjihZidov _kapacitivnostNotranjihZidov in KapacitivnostiNotranjihZidov)
      {
        _kapacitivnostNotranjihZidov.SaveToRow();
      }

      foreach (PrezracevalneIzgubeMetodaA _prezracevalneIzgubeA in PrezracevalneIzgubeMetodaA)
      {
        _prezracevalneIzgubeA.SaveToRow();
      }

      foreach (PrezracevalneIzgubeMetodaB _prezracevalneIzgubeB in PrezracevalneIzgubeMetodaB)
      {
        _prezracevalneIzgubeB.SaveToRow();
      }

      foreach (DobitekNotranjihVirovMetodaA _dobitekNotranjihVirovMetodaA in DobitkiNotranjihVirovMetodaA)
      {
        _dobitekNotranjihVirovMetodaA.SaveToRow();
      }

      foreach (DobitekNotranjihVirovMetodaB _dobitekNotranjihVirovMetodaB in DobitkiNotranjihVirovMetodaB)
      {
        _dobitekNotranjihVirovMetodaB.SaveToRow();
      }

      foreach (DobitekNotranjihVirov13790Tokovi _dobitekNotranjihVirov13790Tokovi in DobitkiNotranjihVirov13790Tokovi)
      {
        _dobitekNotranjihVirov13790Tokovi.SaveToRow();
      }

      foreach (DobitekNotranjihVirov13790Podrobno _dobitekNotranjihVirov13790Podrobno in DobitkiNotranjihVirov13790Podrobno)
      {
        _dobitekNotranjihVirov13790Podrobno.SaveToRow();
      }

      foreach (PodsistemOgrevala _podsistemOgrevala in PodsistemOgrevala)
      {
        _podsistemOgrevala.SaveToRow();
      }

      // HVAC systems are saved like every other child, even though they were loaded through the
      // named foreign-key relation.
      foreach (HVACSistem _hvacSistem in HVACSistemi)
      {
        _hvacSistem.SaveToRow();
      }

      foreach (DovedenaEnergijaZaHlajenje _dovedenaEnergijaZaHlajenje in DovedenaEnergijaZaHlajenje)
      {
        _dovedenaEnergijaZaHlajenje.SaveToRow();
      }

      foreach (RazsvetljavaMetodaA _razsvetljavaMetdaA in RazsvetljavaMetodaA)
      {
        _razsvetljavaMetdaA.SaveToRow();
      }

      // Last list saved; UporabljenaV has no loop here, so its elements are not saved by this
      // method.
      foreach (RazsvetljavaMetodaB _razsvetljavaMetodaB in RazsvetljaveMetodaB)
      {
        _razsvetljavaMetodaB.SaveToRow();
      }   
    }
  }
}

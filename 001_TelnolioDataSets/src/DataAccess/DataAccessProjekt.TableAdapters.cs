/*
 * Builds one table adapter per ProjektDataSet table, binds every adapter to the class's shared
 * connection, and routes loading and saving through them. InitTableAdapters has to run first,
 * because every adapter field starts out null and the properties, fills and updates all use those
 * fields. FillSkupne loads the lookup tables into projektDataSet, together with the Konstrukcije
 * and PlastiKonstrukcije rows stored under ProjektID 0. FillByProjektID then loads one project's
 * rows into whichever data set it is given. Update saves a batch of changed rows by matching a
 * table's name to the adapter for that table.
 */
using System.Data;
using Telnolio.DataSets.ProjektDataSetTableAdapters;

namespace Telnolio.DataSets
{
	/// <summary>
	/// The table adapters of ProjektDataSet, all on the connection of DataAccess.
	/// </summary>
	public partial class DataAccessProjekt
	{
		/// <summary>
		/// Each field holds the adapter for the ProjektDataSet table of the same name. All of them
		/// stay null until InitTableAdapters assigns them, and that method is the only place in
		/// this file that writes them.
		/// </summary>
		private ProjektiTableAdapter projektiTableAdapter;
		/// <summary>
		/// This field has no public property, unlike most fields here. Inside the class, only
		/// FillSkupne and Update use it after InitTableAdapters has set it up.
		/// </summary>
		private SkupineMaterialovTableAdapter skupineMaterialovTableAdapter;
		/// <summary>
		/// FillSkupne loads this table whole with a plain Fill, not per project, as it does the
		/// other lookup tables around it.
		/// </summary>
		private MaterialiTableAdapter materialiTableAdapter;
		/// <summary>
		/// FillSkupne also loads this table whole, but unlike the two adapters above, it receives
		/// CorrectIdentityValueAfterUpdate(true) in InitTableAdapters.
		/// </summary>
		private DovoljeneVrednostiDebelineMaterialaTableAdapter dovoljeneVrednostiDebelineMaterialaTableAdapter;
		/// <summary>
		/// This is the second adapter with no public property. Apart from InitTableAdapters, only
		/// FillSkupne and Update reach it.
		/// </summary>
		private TipiKonstrukcijTableAdapter tipiKonstrukcijTableAdapter;
		/// <summary>
		/// Both FillSkupne (with ProjektID 0) and FillByProjektID fill this table.
		/// InitTableAdapters turns its ClearBeforeFill off so that both sets of rows can sit in one
		/// table.
		/// </summary>
		private KonstrukcijeTableAdapter konstrukcijeTableAdapter;
		/// <summary>
		/// This adapter is handled exactly like the Konstrukcije one above: it is filled by both
		/// fill methods, with ClearBeforeFill off, but it does not get the
		/// CorrectIdentityValueAfterUpdate call.
		/// </summary>
		private PlastiKonstrukcijeTableAdapter plastiKonstrukcijeTableAdapter;
		/// <summary>
		/// This field and every field after it are loaded only by FillByProjektID, never by
		/// FillSkupne.
		/// </summary>
		private EnergentiProjektaTableAdapter energentiProjektaTableAdapter;
		private KlasifikacijeObjektaTableAdapter klasifikacijeObjektaTableAdapter;
		private SoncnaSevanjaProjektaTableAdapter soncnaSevanjaProjektaTableAdapter;
		/// <summary>
		/// Every adapter whose name ends in MesecniRezultati, and MesecniRezultatiCone, is set up
		/// in InitTableAdapters with the connection only, without CorrectIdentityValueAfterUpdate.
		/// </summary>
		private MesecniRezultatiTableAdapter mesecniRezultatiTableAdapter;
		/// <summary>
		/// Cone and MesecniRezultatiCone form a pair, and every method here initializes, fills and
		/// dispatches them next to each other.
		/// </summary>
		private ConeTableAdapter coneTableAdapter;
		private MesecniRezultatiConeTableAdapter mesecniRezultatiConeTableAdapter;
		private OvojStavbeTableAdapter ovojStavbeTableAdapter;
		private LinijskiToplotniMostoviTableAdapter linijskiToplotniMostoviTableAdapter;
		private TockovniToplotniMostoviTableAdapter tockovniToplotniMostoviTableAdapter;
		private TlaNaTerenuTableAdapter tlaNaTerenuTableAdapter;
		private TlaDvignjenaNadTerenTableAdapter tlaDvignjenaNadTerenTableAdapter;
		private OgrevanaKletTableAdapter ogrevanaKletTableAdapter;
		private NeogrevanaKletTableAdapter neogrevanaKletTableAdapter;
		private KapacitivnostNotranjihZidovTableAdapter kapacitivnostNotranjihZidovTableAdapter;
		/// <summary>
		/// The four Dobitki adapters, including the two 13790 ones, all receive
		/// CorrectIdentityValueAfterUpdate(true), and none of them has a MesecniRezultati partner.
		/// </summary>
		private DobitkiNotranjihVirovMetodaATableAdapter dobitkiNotranjihVirovMetodaATableAdapter;
		private DobitkiNotranjihVirovMetodaBTableAdapter dobitkiNotranjihVirovMetodaBTableAdapter;
		private DobitkiNotranjihVirov13790PodrobnoTableAdapter dobitkiNotranjihVirov13790PodrobnoTableAdapter;
		private DobitkiNotranjihVirov13790TokoviTableAdapter dobitkiNotranjihVirov13790TokoviTableAdapter;
		private PrezracevalneIzgubeMetodaATableAdapter prezracevalneIzgubeMetodaATableAdapter;
		private PrezracevalneIzgubeMetodaBTableAdapter prezracevalneIzgubeMetodaBTableAdapter;
		/// <summary>
		/// RazsvetljavaMetodaA and RazsvetljavaMetodaB are each followed by their own
		/// MesecniRezultati adapter. Only the first adapter of each pair gets
		/// CorrectIdentityValueAfterUpdate(true).
		/// </summary>
		private RazsvetljavaMetodaATableAdapter razsvetljavaMetodaATableAdapter;
		private RazsvetljavaMetodaAMesecniRezultatiTableAdapter razsvetljavaMetodaAMesecniRezultatiTableAdapter;
		private RazsvetljavaMetodaBTableAdapter razsvetljavaMetodaBTableAdapter;
		private RazsvetljavaMetodaBMesecniRezultatiTableAdapter razsvetljavaMetodaBMesecniRezultatiTableAdapter;
		/// <summary>
		/// The DovedenaEnergijaZaHlajenje group has four adapters: the base table, two Krogotoki
		/// tables and a MesecniRezultati table. The first three get
		/// CorrectIdentityValueAfterUpdate(true).
		/// </summary>
		private DovedenaEnergijaZaHlajenjeTableAdapter dovedenaEnergijaZaHlajenjeTableAdapter;
		private DovedenaEnergijaZaHlajenjeHVACKrogotokiTableAdapter dovedenaEnergijaZaHlajenjeHVACKrogotokiTableAdapter;
		private DovedenaEnergijaZaHlajenjeHidravlicniKrogotokiTableAdapter dovedenaEnergijaZaHlajenjeHidravlicniKrogotokiTableAdapter;
		private DovedenaEnergijaZaHlajenjeMesecniRezultatiTableAdapter dovedenaEnergijaZaHlajenjeMesecniRezultatiTableAdapter;
		/// <summary>
		/// There are seven HVACSistemi adapters. All of them except HVACSistemiMesecniRezultati are
		/// initialized with CorrectIdentityValueAfterUpdate(true).
		/// </summary>
		private HVACSistemiTableAdapter hVACSistemiTableAdapter;
		private HVACSistemiDodatniElementiVentilatorjaDovodaTableAdapter hVACSistemiDodatniElementiVentilatorjaDovodaTableAdapter;
		private HVACSistemiDodatniElementiVentilatorjaOdvodaTableAdapter hVACSistemiDodatniElementiVentilatorjaOdvodaTableAdapter;
		private HVACSistemiGrelniRegisterRazvodHranilnikaTableAdapter hVACSistemiGrelniRegisterRazvodHranilnikaTableAdapter;
		private HVACSistemiRazvodGrelnegaRegistraTableAdapter hVACSistemiRazvodGrelnegaRegistraTableAdapter;
		private HVACSistemiRezimiDelovanjaTableAdapter hVACSistemiRezimiDelovanjaTableAdapter;
		private HVACSistemiMesecniRezultatiTableAdapter hVACSistemiMesecniRezultatiTableAdapter;
		/// <summary>
		/// Three Podsistem groups follow. Each ends in a MesecniRezultati adapter, and that adapter
		/// is the only one in its group without CorrectIdentityValueAfterUpdate.
		/// </summary>
		private PodsistemOgrevalaTableAdapter podsistemOgrevalaTableAdapter;
		private PodsistemOgrevalaRegulatorjiTableAdapter podsistemOgrevalaRegulatorjiTableAdapter;
		private PodsistemOgrevalaVentilatorjiTableAdapter podsistemOgrevalaVentilatorjiTableAdapter;
		private PodsistemOgrevalaRegulatorjiInVentilatorjiTableAdapter podsistemOgrevalaRegulatorjiInVentilatorjiTableAdapter;
		private PodsistemOgrevalaMesecniRezultatiTableAdapter podsistemOgrevalaMesecniRezultatiTableAdapter;
		private PodsistemRazvodOgrevalnegaSistemaTableAdapter podsistemRazvodOgrevalnegaSistemaTableAdapter;
		private PodsistemRazvodOgrevalnegaSistemaRazvodTableAdapter podsistemRazvodOgrevalnegaSistemaRazvodTableAdapter;
		private PodsistemRazvodOgrevalnegaSistemaMesecniRezultatiTableAdapter podsistemRazvodOgrevalnegaSistemaMesecniRezultatiTableAdapter;
		private PodsistemKurilnaNapravaTableAdapter podsistemKurilnaNapravaTableAdapter;
		private PodsistemKurilnaNapravaPomozneElektricneNapraveTableAdapter podsistemKurilnaNapravaPomozneElektricneNapraveTableAdapter;
		private PodsistemKurilnaNapravaRazvodAkumulatorjaTableAdapter podsistemKurilnaNapravaRazvodAkumulatorjaTableAdapter;
		private PodsistemKurilnaNapravaMesecniRezultatiTableAdapter podsistemKurilnaNapravaMesecniRezultatiTableAdapter;
		/// <summary>
		/// Kotli stands alone. From DaljinskoOgrevanje through PVSistem, the fields come in pairs
		/// of a base adapter followed by its MesecniRezultati adapter.
		/// </summary>
		private KotliTableAdapter kotliTableAdapter;
		private DaljinskoOgrevanjeTableAdapter daljinskoOgrevanjeTableAdapter;
		private DaljinskoOgrevanjeMesecniRezultatiTableAdapter daljinskoOgrevanjeMesecniRezultatiTableAdapter;
		private SPTETableAdapter sPTETableAdapter;
		private SPTEMesecniRezultatiTableAdapter sPTEMesecniRezultatiTableAdapter;
		private GeotermalnaEnergijaTableAdapter geotermalnaEnergijaTableAdapter;
		private GeotermalnaEnergijaMesecniRezultatiTableAdapter geotermalnaEnergijaMesecniRezultatiTableAdapter;
		private SolarniToplotniSistemTableAdapter solarniToplotniSistemTableAdapter;
		private SolarniToplotniSistemMesecniRezultatiTableAdapter solarniToplotniSistemMesecniRezultatiTableAdapter;
		private ToplotnaCrpalkaTableAdapter toplotnaCrpalkaTableAdapter;
		private ToplotnaCrpalkaMesecniRezultatiTableAdapter toplotnaCrpalkaMesecniRezultatiTableAdapter;
		private PVSistemTableAdapter pVSistemTableAdapter;
		private PVSistemMesecniRezultatiTableAdapter pVSistemMesecniRezultatiTableAdapter;
		/// <summary>
		/// The SistemZaPripravoTopleVode group has six adapters. As in the Podsistem groups, its
		/// MesecniRezultati adapter closes the group and is the only one set up without
		/// CorrectIdentityValueAfterUpdate.
		/// </summary>
		private SistemZaPripravoTopleVodeTableAdapter sistemZaPripravoTopleVodeTableAdapter;
		private SistemZaPripravoTopleVodePomozneElektricneNapraveTableAdapter sistemZaPripravoTopleVodePomozneElektricneNapraveTableAdapter;
		private SistemZaPripravoTopleVodePotrebePoTopliVodiTableAdapter sistemZaPripravoTopleVodePotrebePoTopliVodiTableAdapter;
		private SistemZaPripravoTopleVodeRazvodTableAdapter sistemZaPripravoTopleVodeRazvodTableAdapter;
		private SistemZaPripravoTopleVodeRazvodHranilnikaTableAdapter sistemZaPripravoTopleVodeRazvodHranilnikaTableAdapter;
		private SistemZaPripravoTopleVodeMesecniRezultatiTableAdapter sistemZaPripravoTopleVodeMesecniRezultatiTableAdapter;
		/// <summary>
		/// The last five adapters have no MesecniRezultati partner, and all of them get
		/// CorrectIdentityValueAfterUpdate(true).
		/// </summary>
		private GeneratorjiToploteTableAdapter generatorjiToploteTableAdapter;
		private GeneratorjiHladaTableAdapter generatorjiHladaTableAdapter;
		private SoncniSprejemnikiTableAdapter soncniSprejemnikiTableAdapter;
		private SSEULRS422002TableAdapter sSEULRS422002TableAdapter;
		private VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalTableAdapter vnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalTableAdapter;

		/// <summary>
		/// Each getter returns the field itself, so callers share the same instance, and the same
		/// connection, with this class. There is no setter to replace it, and the value is null
		/// until InitTableAdapters has run.
		/// </summary>
		public ProjektiTableAdapter ProjektiTableAdapter
		{
			get { return projektiTableAdapter; }
		}

		/// <summary>
		/// No properties exist for SkupineMaterialovTableAdapter or TipiKonstrukcijTableAdapter, so
		/// this list skips those two fields, and code outside the class cannot reach those
		/// adapters.
		/// </summary>
		public MaterialiTableAdapter MaterialiTableAdapter
		{
			get { return materialiTableAdapter; }
		}

		/// <summary>
		/// This property returns the one lookup adapter that InitTableAdapters sets up with
		/// CorrectIdentityValueAfterUpdate(true).
		/// </summary>
		public DovoljeneVrednostiDebelineMaterialaTableAdapter DovoljeneVrednostiDebelineMaterialaTableAdapter
		{
			get { return dovoljeneVrednostiDebelineMaterialaTableAdapter; }
		}

		/// <summary>
		/// The instance returned here has ClearBeforeFill set to false. A Fill or FillByProjektID
		/// made through this property therefore adds rows to the table instead of replacing them,
		/// including alongside the ProjektID 0 rows from FillSkupne.
		/// </summary>
		public KonstrukcijeTableAdapter KonstrukcijeTableAdapter
		{
			get { return konstrukcijeTableAdapter; }
		}

		/// <summary>
		/// As with KonstrukcijeTableAdapter, ClearBeforeFill is false on this instance, so fills
		/// made through it keep the rows already in the table.
		/// </summary>
		public PlastiKonstrukcijeTableAdapter PlastiKonstrukcijeTableAdapter
		{
			get { return plastiKonstrukcijeTableAdapter; }
		}

		/// <summary>
		/// The properties from here down expose adapters that FillByProjektID fills per project.
		/// These adapters keep their default ClearBeforeFill, so a caller's own fill through any of
		/// them empties the table before loading.
		/// </summary>
		public EnergentiProjektaTableAdapter EnergentiProjektaTableAdapter
		{
			get { return energentiProjektaTableAdapter; }
		}

		public KlasifikacijeObjektaTableAdapter KlasifikacijeObjektaTableAdapter
		{
			get { return klasifikacijeObjektaTableAdapter; }
		}

		public SoncnaSevanjaProjektaTableAdapter SoncnaSevanjaProjektaTableAdapter
		{
			get { return soncnaSevanjaProjektaTableAdapter; }
		}

		/// <summary>
		/// This instance is one of those left without CorrectIdentityValueAfterUpdate(true), so its
		/// Update keeps whatever the adapter does by default.
		/// </summary>
		public MesecniRezultatiTableAdapter MesecniRezultatiTableAdapter
		{
			get { return mesecniRezultatiTableAdapter; }
		}

		/// <summary>
		/// The Cone adapter returned here gets CorrectIdentityValueAfterUpdate(true). The
		/// MesecniRezultatiCone adapter exposed just below does not.
		/// </summary>
		public ConeTableAdapter ConeTableAdapter
		{
			get { return coneTableAdapter; }
		}

		public MesecniRezultatiConeTableAdapter MesecniRezultatiConeTableAdapter
		{
			get { return mesecniRezultatiConeTableAdapter; }
		}

		public OvojStavbeTableAdapter OvojStavbeTableAdapter
		{
			get { return ovojStavbeTableAdapter; }
		}

		public LinijskiToplotniMostoviTableAdapter LinijskiToplotniMostoviTableAdapter
		{
			get { return linijskiToplotniMostoviTableAdapter; }
		}

		public TockovniToplotniMostoviTableAdapter TockovniToplotniMostoviTableAdapter
		{
			get { return tockovniToplotniMostoviTableAdapter; }
		}

		public TlaNaTerenuTableAdapter TlaNaTerenuTableAdapter
		{
			get { return tlaNaTerenuTableAdapter; }
		}

		public TlaDvignjenaNadTerenTableAdapter TlaDvignjenaNadTerenTableAdapter
		{
			get { return tlaDvignjenaNadTerenTableAdapter; }
		}

		public OgrevanaKletTableAdapter OgrevanaKletTableAdapter
		{
			get { return ogrevanaKletTableAdapter; }
		}

		public NeogrevanaKletTableAdapter NeogrevanaKletTableAdapter
		{
			get { return neogrevanaKletTableAdapter; }
		}

		public KapacitivnostNotranjihZidovTableAdapter KapacitivnostNotranjihZidovTableAdapter
		{
			get { return kapacitivnostNotranjihZidovTableAdapter; }
		}

		/// <summary>
		/// All four Dobitki properties return adapters that share the class's connection. A caller
		/// that opens or closes that connection through one of them affects every other adapter as
		/// well.
		/// </summary>
		public DobitkiNotranjihVirovMetodaATableAdapter DobitkiNotranjihVirovMetodaATableAdapter
		{
			get { return dobitkiNotranjihVirovMetodaATableAdapter; }
		}

		public DobitkiNotranjihVirovMetodaBTableAdapter DobitkiNotranjihVirovMetodaBTableAdapter
		{
			get { return dobitkiNotranjihVirovMetodaBTableAdapter; }
		}

		public DobitkiNotranjihVirov13790PodrobnoTableAdapter DobitkiNotranjihVirov13790PodrobnoTableAdapter
		{
			get { return dobitkiNotranjihVirov13790PodrobnoTableAdapter; }
		}

		public DobitkiNotranjihVirov13790TokoviTableAdapter DobitkiNotranjihVirov13790TokoviTableAdapter
		{
			get { return dobitkiNotranjihVirov13790TokoviTableAdapter; }
		}

		public PrezracevalneIzgubeMetodaATableAdapter PrezracevalneIzgubeMetodaATableAdapter
		{
			get { return prezracevalneIzgubeMetodaATableAdapter; }
		}

		public PrezracevalneIzgubeMetodaBTableAdapter PrezracevalneIzgubeMetodaBTableAdapter
		{
			get { return prezracevalneIzgubeMetodaBTableAdapter; }
		}

		public RazsvetljavaMetodaATableAdapter RazsvetljavaMetodaATableAdapter
		{
			get { return razsvetljavaMetodaATableAdapter; }
		}

		/// <summary>
		/// Like every MesecniRezultati property, this one returns an adapter that was set up with
		/// the connection only.
		/// </summary>
		public RazsvetljavaMetodaAMesecniRezultatiTableAdapter RazsvetljavaMetodaAMesecniRezultatiTableAdapter
		{
			get { return razsvetljavaMetodaAMesecniRezultatiTableAdapter; }
		}

		public RazsvetljavaMetodaBTableAdapter RazsvetljavaMetodaBTableAdapter
		{
			get { return razsvetljavaMetodaBTableAdapter; }
		}

		public RazsvetljavaMetodaBMesecniRezultatiTableAdapter RazsvetljavaMetodaBMesecniRezultatiTableAdapter
		{
			get { return razsvetljavaMetodaBMesecniRezultatiTableAdapter; }
		}

		public DovedenaEnergijaZaHlajenjeTableAdapter DovedenaEnergijaZaHlajenjeTableAdapter
		{
			get { return dovedenaEnergijaZaHlajenjeTableAdapter; }
		}

		public DovedenaEnergijaZaHlajenjeHVACKrogotokiTableAdapter DovedenaEnergijaZaHlajenjeHVACKrogotokiTableAdapter
		{
			get { return dovedenaEnergijaZaHlajenjeHVACKrogotokiTableAdapter; }
		}

		public DovedenaEnergijaZaHlajenjeHidravlicniKrogotokiTableAdapter DovedenaEnergijaZaHlajenjeHidravlicniKrogotokiTableAdapter
		{
			get { return dovedenaEnergijaZaHlajenjeHidravlicniKrogotokiTableAdapter; }
		}

		public DovedenaEnergijaZaHlajenjeMesecniRezultatiTableAdapter DovedenaEnergijaZaHlajenjeMesecniRezultatiTableAdapter
		{
			get { return dovedenaEnergijaZaHlajenjeMesecniRezultatiTableAdapter; }
		}

		/// <summary>
		/// The HVACSistemi properties follow the same order as their fields and as their cases in
		/// Update.
		/// </summary>
		public HVACSistemiTableAdapter HVACSistemiTableAdapter
		{
			get { return hVACSistemiTableAdapter; }
		}

		public HVACSistemiDodatniElementiVentilatorjaDovodaTableAdapter HVACSistemiDodatniElementiVentilatorjaDovodaTableAdapter
		{
			get { return hVACSistemiDodatniElementiVentilatorjaDovodaTableAdapter; }
		}

		public HVACSistemiDodatniElementiVentilatorjaOdvodaTableAdapter HVACSistemiDodatniElementiVentilatorjaOdvodaTableAdapter
		{
			get { return hVACSistemiDodatniElementiVentilatorjaOdvodaTableAdapter; }
		}

		public HVACSistemiGrelniRegisterRazvodHranilnikaTableAdapter HVACSistemiGrelniRegisterRazvodHranilnikaTableAdapter
		{
			get { return hVACSistemiGrelniRegisterRazvodHranilnikaTableAdapter; }
		}

		public HVACSistemiRazvodGrelnegaRegistraTableAdapter HVACSistemiRazvodGrelnegaRegistraTableAdapter
		{
			get { return hVACSistemiRazvodGrelnegaRegistraTableAdapter; }
		}

		public HVACSistemiRezimiDelovanjaTableAdapter HVACSistemiRezimiDelovanjaTableAdapter
		{
			get { return hVACSistemiRezimiDelovanjaTableAdapter; }
		}

		public HVACSistemiMesecniRezultatiTableAdapter HVACSistemiMesecniRezultatiTableAdapter
		{
			get { return hVACSistemiMesecniRezultatiTableAdapter; }
		}

		/// <summary>
		/// The Podsistem properties return adapters grouped as in InitTableAdapters, where each
		/// group's MesecniRezultati adapter comes last.
		/// </summary>
		public PodsistemOgrevalaTableAdapter PodsistemOgrevalaTableAdapter
		{
			get { return podsistemOgrevalaTableAdapter; }
		}

		public PodsistemOgrevalaRegulatorjiTableAdapter PodsistemOgrevalaRegulatorjiTableAdapter
		{
			get { return podsistemOgrevalaRegulatorjiTableAdapter; }
		}

		public PodsistemOgrevalaVentilatorjiTableAdapter PodsistemOgrevalaVentilatorjiTableAdapter
		{
			get { return podsistemOgrevalaVentilatorjiTableAdapter; }
		}

		public PodsistemOgrevalaRegulatorjiInVentilatorjiTableAdapter PodsistemOgrevalaRegulatorjiInVentilatorjiTableAdapter
		{
			get { return podsistemOgrevalaRegulatorjiInVentilatorjiTableAdapter; }
		}

		public PodsistemOgrevalaMesecniRezultatiTableAdapter PodsistemOgrevalaMesecniRezultatiTableAdapter
		{
			get { return podsistemOgrevalaMesecniRezultatiTableAdapter; }
		}

		public PodsistemRazvodOgrevalnegaSistemaTableAdapter PodsistemRazvodOgrevalnegaSistemaTableAdapter
		{
			get { return podsistemRazvodOgrevalnegaSistemaTableAdapter; }
		}

		public PodsistemRazvodOgrevalnegaSistemaRazvodTableAdapter PodsistemRazvodOgrevalnegaSistemaRazvodTableAdapter
		{
			get { return podsistemRazvodOgrevalnegaSistemaRazvodTableAdapter; }
		}

		public PodsistemRazvodOgrevalnegaSistemaMesecniRezultatiTableAdapter PodsistemRazvodOgrevalnegaSistemaMesecniRezultatiTableAdapter
		{
			get { return podsistemRazvodOgrevalnegaSistemaMesecniRezultatiTableAdapter; }
		}

		public PodsistemKurilnaNapravaTableAdapter PodsistemKurilnaNapravaTableAdapter
		{
			get { return podsistemKurilnaNapravaTableAdapter; }
		}

		public PodsistemKurilnaNapravaPomozneElektricneNapraveTableAdapter PodsistemKurilnaNapravaPomozneElektricneNapraveTableAdapter
		{
			get { return podsistemKurilnaNapravaPomozneElektricneNapraveTableAdapter; }
		}

		public PodsistemKurilnaNapravaRazvodAkumulatorjaTableAdapter PodsistemKurilnaNapravaRazvodAkumulatorjaTableAdapter
		{
			get { return podsistemKurilnaNapravaRazvodAkumulatorjaTableAdapter; }
		}

		public PodsistemKurilnaNapravaMesecniRezultatiTableAdapter PodsistemKurilnaNapravaMesecniRezultatiTableAdapter
		{
			get { return podsistemKurilnaNapravaMesecniRezultatiTableAdapter; }
		}

		/// <summary>
		/// There is no Kotli MesecniRezultati adapter, so no property like that follows this one.
		/// </summary>
		public KotliTableAdapter KotliTableAdapter
		{
			get { return kotliTableAdapter; }
		}

		public DaljinskoOgrevanjeTableAdapter DaljinskoOgrevanjeTableAdapter
		{
			get { return daljinskoOgrevanjeTableAdapter; }
		}

		public DaljinskoOgrevanjeMesecniRezultatiTableAdapter DaljinskoOgrevanjeMesecniRezultatiTableAdapter
		{
			get { return daljinskoOgrevanjeMesecniRezultatiTableAdapter; }
		}

		/// <summary>
		/// This property returns the adapter for the SPTE table, under the name as it stands. Its
		/// MesecniRezultati partner is exposed right below.
		/// </summary>
		public SPTETableAdapter SPTETableAdapter
		{
			get { return sPTETableAdapter; }
		}

		public SPTEMesecniRezultatiTableAdapter SPTEMesecniRezultatiTableAdapter
		{
			get { return sPTEMesecniRezultatiTableAdapter; }
		}

		public GeotermalnaEnergijaTableAdapter GeotermalnaEnergijaTableAdapter
		{
			get { return geotermalnaEnergijaTableAdapter; }
		}

		public GeotermalnaEnergijaMesecniRezultatiTableAdapter GeotermalnaEnergijaMesecniRezultatiTableAdapter
		{
			get { return geotermalnaEnergijaMesecniRezultatiTableAdapter; }
		}

		public SolarniToplotniSistemTableAdapter SolarniToplotniSistemTableAdapter
		{
			get { return solarniToplotniSistemTableAdapter; }
		}

		public SolarniToplotniSistemMesecniRezultatiTableAdapter SolarniToplotniSistemMesecniRezultatiTableAdapter
		{
			get { return solarniToplotniSistemMesecniRezultatiTableAdapter; }
		}

		public ToplotnaCrpalkaTableAdapter ToplotnaCrpalkaTableAdapter
		{
			get { return toplotnaCrpalkaTableAdapter; }
		}

		public ToplotnaCrpalkaMesecniRezultatiTableAdapter ToplotnaCrpalkaMesecniRezultatiTableAdapter
		{
			get { return toplotnaCrpalkaMesecniRezultatiTableAdapter; }
		}

		public PVSistemTableAdapter PVSistemTableAdapter
		{
			get { return pVSistemTableAdapter; }
		}

		public PVSistemMesecniRezultatiTableAdapter PVSistemMesecniRezultatiTableAdapter
		{
			get { return pVSistemMesecniRezultatiTableAdapter; }
		}

		/// <summary>
		/// The SistemZaPripravoTopleVode properties cover all six adapters of that group, including
		/// the one without CorrectIdentityValueAfterUpdate.
		/// </summary>
		public SistemZaPripravoTopleVodeTableAdapter SistemZaPripravoTopleVodeTableAdapter
		{
			get { return sistemZaPripravoTopleVodeTableAdapter; }
		}

		public SistemZaPripravoTopleVodePomozneElektricneNapraveTableAdapter SistemZaPripravoTopleVodePomozneElektricneNapraveTableAdapter
		{
			get { return sistemZaPripravoTopleVodePomozneElektricneNapraveTableAdapter; }
		}

		public SistemZaPripravoTopleVodePotrebePoTopliVodiTableAdapter SistemZaPripravoTopleVodePotrebePoTopliVodiTableAdapter
		{
			get { return sistemZaPripravoTopleVodePotrebePoTopliVodiTableAdapter; }
		}

		public SistemZaPripravoTopleVodeRazvodTableAdapter SistemZaPripravoTopleVodeRazvodTableAdapter
		{
			get { return sistemZaPripravoTopleVodeRazvodTableAdapter; }
		}

		public SistemZaPripravoTopleVodeRazvodHranilnikaTableAdapter SistemZaPripravoTopleVodeRazvodHranilnikaTableAdapter
		{
			get { return sistemZaPripravoTopleVodeRazvodHranilnikaTableAdapter; }
		}

		public SistemZaPripravoTopleVodeMesecniRezultatiTableAdapter SistemZaPripravoTopleVodeMesecniRezultatiTableAdapter
		{
			get { return sistemZaPripravoTopleVodeMesecniRezultatiTableAdapter; }
		}

		public GeneratorjiToploteTableAdapter GeneratorjiToploteTableAdapter
		{
			get { return generatorjiToploteTableAdapter; }
		}

		public GeneratorjiHladaTableAdapter GeneratorjiHladaTableAdapter
		{
			get { return generatorjiHladaTableAdapter; }
		}

		public SoncniSprejemnikiTableAdapter SoncniSprejemnikiTableAdapter
		{
			get { return soncniSprejemnikiTableAdapter; }
		}

		public SSEULRS422002TableAdapter SSEULRS422002TableAdapter
		{
			get { return sSEULRS422002TableAdapter; }
		}

		/// <summary>
		/// This is the last property. Adding a table here means adding a field, a block in
		/// InitTableAdapters, a line in FillByProjektID or FillSkupne and a case in Update, plus a
		/// property like these if callers outside the class need it.
		/// </summary>
		public VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalTableAdapter VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalTableAdapter
		{
			get { return vnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalTableAdapter; }
		}

		/// <summary>
		/// Runs once before any fill, update or property read, because every field starts as null.
		/// Calling it again replaces all the adapters with new ones bound to whatever the
		/// connection field holds at that moment; callers holding an earlier instance keep the old
		/// one.
		/// </summary>
		private void InitTableAdapters()
		{
			// No adapter depends on another here, so the order of these blocks carries no meaning
			// beyond mirroring the field list.
			projektiTableAdapter = new ProjektiTableAdapter();
			// Every adapter receives the same connection reference. All fills and updates in this
			// class therefore run on one connection and see its state, for example whether it is
			// open.
			projektiTableAdapter.Connection = connection;
			// Most adapters get this call with true. The ones that skip it are SkupineMaterialov,
			// Materiali, TipiKonstrukcij, PlastiKonstrukcije, MesecniRezultatiCone and every
			// adapter whose name ends in MesecniRezultati, and a new adapter can follow the same
			// split.
			projektiTableAdapter.CorrectIdentityValueAfterUpdate(true);
			// SkupineMaterialov is only given the connection; it gets no other setting.
			skupineMaterialovTableAdapter = new SkupineMaterialovTableAdapter();
			skupineMaterialovTableAdapter.Connection = connection;
			// Materiali is handled like SkupineMaterialov, with the connection only.
			materialiTableAdapter = new MaterialiTableAdapter();
			materialiTableAdapter.Connection = connection;
			dovoljeneVrednostiDebelineMaterialaTableAdapter = new DovoljeneVrednostiDebelineMaterialaTableAdapter();
			dovoljeneVrednostiDebelineMaterialaTableAdapter.Connection = connection;
			// DovoljeneVrednostiDebelineMateriala is the one table loaded by FillSkupne that does
			// get the CorrectIdentityValueAfterUpdate call.
			dovoljeneVrednostiDebelineMaterialaTableAdapter.CorrectIdentityValueAfterUpdate(true);
			// TipiKonstrukcij also gets the connection only.
			tipiKonstrukcijTableAdapter = new TipiKonstrukcijTableAdapter();
			tipiKonstrukcijTableAdapter.Connection = connection;
			konstrukcijeTableAdapter = new KonstrukcijeTableAdapter();
			konstrukcijeTableAdapter.Connection = connection;
			konstrukcijeTableAdapter.CorrectIdentityValueAfterUpdate(true);
			// With ClearBeforeFill false, FillSkupne loads the ProjektID 0 rows and a later
			// FillByProjektID(projektDataSet, 7) adds project 7's rows next to them. If
			// ClearBeforeFill were left at its default of true, the second fill would wipe the
			// ProjektID 0 rows.
			konstrukcijeTableAdapter.ClearBeforeFill = false;
			plastiKonstrukcijeTableAdapter = new PlastiKonstrukcijeTableAdapter();
			plastiKonstrukcijeTableAdapter.Connection = connection;
			// This is the same reasoning as for Konstrukcije, since PlastiKonstrukcije is also
			// filled first for ProjektID 0 and then per project. Unlike Konstrukcije, this adapter
			// does not get CorrectIdentityValueAfterUpdate.
			plastiKonstrukcijeTableAdapter.ClearBeforeFill = false;
			energentiProjektaTableAdapter = new EnergentiProjektaTableAdapter();
			energentiProjektaTableAdapter.Connection = connection;
			energentiProjektaTableAdapter.CorrectIdentityValueAfterUpdate(true);
			klasifikacijeObjektaTableAdapter = new KlasifikacijeObjektaTableAdapter();
			klasifikacijeObjektaTableAdapter.Connection = connection;
			klasifikacijeObjektaTableAdapter.CorrectIdentityValueAfterUpdate(true);
			soncnaSevanjaProjektaTableAdapter = new SoncnaSevanjaProjektaTableAdapter();
			soncnaSevanjaProjektaTableAdapter.Connection = connection;
			soncnaSevanjaProjektaTableAdapter.CorrectIdentityValueAfterUpdate(true);
			// MesecniRezultati gets the connection and nothing else.
			mesecniRezultatiTableAdapter = new MesecniRezultatiTableAdapter();
			mesecniRezultatiTableAdapter.Connection = connection;
			// From Cone onward, each MesecniRezultati adapter is created right after the adapters
			// of its group and is set up with the connection alone.
			coneTableAdapter = new ConeTableAdapter();
			coneTableAdapter.Connection = connection;
			coneTableAdapter.CorrectIdentityValueAfterUpdate(true);
			mesecniRezultatiConeTableAdapter = new MesecniRezultatiConeTableAdapter();
			mesecniRezultatiConeTableAdapter.Connection = connection;
			ovojStavbeTableAdapter = new OvojStavbeTableAdapter();
			ovojStavbeTableAdapter.Connection = connection;
			ovojStavbeTableAdapter.CorrectIdentityValueAfterUpdate(true);
			linijskiToplotniMostoviTableAdapter = new LinijskiToplotniMostoviTableAdapter();
			linijskiToplotniMostoviTableAdapter.Connection = connection;
			linijskiToplotniMostoviTableAdapter.CorrectIdentityValueAfterUpdate(true);
			tockovniToplotniMostoviTableAdapter = new TockovniToplotniMostoviTableAdapter();
			tockovniToplotniMostoviTableAdapter.Connection = connection;
			tockovniToplotniMostoviTableAdapter.CorrectIdentityValueAfterUpdate(true);
			tlaNaTerenuTableAdapter = new TlaNaTerenuTableAdapter();
			tlaNaTerenuTableAdapter.Connection = connection;
			tlaNaTerenuTableAdapter.CorrectIdentityValueAfterUpdate(true);
			tlaDvignjenaNadTerenTableAdapter = new TlaDvignjenaNadTerenTableAdapter();
			tlaDvignjenaNadTerenTableAdapter.Connection = connection;
			tlaDvignjenaNadTerenTableAdapter.CorrectIdentityValueAfterUpdate(true);
			ogrevanaKletTableAdapter = new OgrevanaKletTableAdapter();
			ogrevanaKletTableAdapter.Connection = connection;
			ogrevanaKletTableAdapter.CorrectIdentityValueAfterUpdate(true);
			neogrevanaKletTableAdapter = new NeogrevanaKletTableAdapter();
			neogrevanaKletTableAdapter.Connection = connection;
			neogrevanaKletTableAdapter.CorrectIdentityValueAfterUpdate(true);
			kapacitivnostNotranjihZidovTableAdapter = new KapacitivnostNotranjihZidovTableAdapter();
			kapacitivnostNotranjihZidovTableAdapter.Connection = connection;
			kapacitivnostNotranjihZidovTableAdapter.CorrectIdentityValueAfterUpdate(true);
			// All four Dobitki adapters get the same two settings: the connection and
			// CorrectIdentityValueAfterUpdate(true).
			dobitkiNotranjihVirovMetodaATableAdapter = new DobitkiNotranjihVirovMetodaATableAdapter();
			dobitkiNotranjihVirovMetodaATableAdapter.Connection = connection;
			dobitkiNotranjihVirovMetodaATableAdapter.CorrectIdentityValueAfterUpdate(true);
			dobitkiNotranjihVirovMetodaBTableAdapter = new DobitkiNotranjihVirovMetodaBTableAdapter();
			dobitkiNotranjihVirovMetodaBTableAdapter.Connection = connection;
			dobitkiNotranjihVirovMetodaBTableAdapter.CorrectIdentityValueAfterUpdate(true);
			dobitkiNotranjihVirov13790PodrobnoTableAdapter = new DobitkiNotranjihVirov13790PodrobnoTableAdapter();
			dobitkiNotranjihVirov13790PodrobnoTableAdapter.Connection = connection;
			dobitkiNotranjihVirov13790PodrobnoTableAdapter.CorrectIdentityValueAfterUpdate(true);
			dobitkiNotranjihVirov13790TokoviTableAdapter = new DobitkiNotranjihVirov13790TokoviTableAdapter();
			dobitkiNotranjihVirov13790TokoviTableAdapter.Connection = connection;
			dobitkiNotranjihVirov13790TokoviTableAdapter.CorrectIdentityValueAfterUpdate(true);
			// Both PrezracevalneIzgube adapters get CorrectIdentityValueAfterUpdate(true), and
			// neither has a MesecniRezultati partner.
			prezracevalneIzgubeMetodaATableAdapter = new PrezracevalneIzgubeMetodaATableAdapter();
			prezracevalneIzgubeMetodaATableAdapter.Connection = connection;
			prezracevalneIzgubeMetodaATableAdapter.CorrectIdentityValueAfterUpdate(true);
			prezracevalneIzgubeMetodaBTableAdapter = new PrezracevalneIzgubeMetodaBTableAdapter();
			prezracevalneIzgubeMetodaBTableAdapter.Connection = connection;
			prezracevalneIzgubeMetodaBTableAdapter.CorrectIdentityValueAfterUpdate(true);
			razsvetljavaMetodaATableAdapter = new RazsvetljavaMetodaATableAdapter();
			razsvetljavaMetodaATableAdapter.Connection = connection;
			razsvetljavaMetodaATableAdapter.CorrectIdentityValueAfterUpdate(true);
			// The RazsvetljavaMetodaA MesecniRezultati adapter is given the connection only.
			razsvetljavaMetodaAMesecniRezultatiTableAdapter = new RazsvetljavaMetodaAMesecniRezultatiTableAdapter();
			razsvetljavaMetodaAMesecniRezultatiTableAdapter.Connection = connection;
			razsvetljavaMetodaBTableAdapter = new RazsvetljavaMetodaBTableAdapter();
			razsvetljavaMetodaBTableAdapter.Connection = connection;
			razsvetljavaMetodaBTableAdapter.CorrectIdentityValueAfterUpdate(true);
			// The RazsvetljavaMetodaB MesecniRezultati adapter is likewise given the connection
			// only.
			razsvetljavaMetodaBMesecniRezultatiTableAdapter = new RazsvetljavaMetodaBMesecniRezultatiTableAdapter();
			razsvetljavaMetodaBMesecniRezultatiTableAdapter.Connection = connection;
			dovedenaEnergijaZaHlajenjeTableAdapter = new DovedenaEnergijaZaHlajenjeTableAdapter();
			dovedenaEnergijaZaHlajenjeTableAdapter.Connection = connection;
			dovedenaEnergijaZaHlajenjeTableAdapter.CorrectIdentityValueAfterUpdate(true);
			// Both Krogotoki adapters get the call, like the base DovedenaEnergijaZaHlajenje
			// adapter above them.
			dovedenaEnergijaZaHlajenjeHVACKrogotokiTableAdapter = new DovedenaEnergijaZaHlajenjeHVACKrogotokiTableAdapter();
			dovedenaEnergijaZaHlajenjeHVACKrogotokiTableAdapter.Connection = connection;
			dovedenaEnergijaZaHlajenjeHVACKrogotokiTableAdapter.CorrectIdentityValueAfterUpdate(true);
			dovedenaEnergijaZaHlajenjeHidravlicniKrogotokiTableAdapter = new DovedenaEnergijaZaHlajenjeHidravlicniKrogotokiTableAdapter();
			dovedenaEnergijaZaHlajenjeHidravlicniKrogotokiTableAdapter.Connection = connection;
			dovedenaEnergijaZaHlajenjeHidravlicniKrogotokiTableAdapter.CorrectIdentityValueAfterUpdate(true);
			// This adapter closes the DovedenaEnergijaZaHlajenje group with the connection only.
			dovedenaEnergijaZaHlajenjeMesecniRezultatiTableAdapter = new DovedenaEnergijaZaHlajenjeMesecniRezultatiTableAdapter();
			dovedenaEnergijaZaHlajenjeMesecniRezultatiTableAdapter.Connection = connection;
			// The six HVACSistemi adapters before the MesecniRezultati one all get
			// CorrectIdentityValueAfterUpdate(true).
			hVACSistemiTableAdapter = new HVACSistemiTableAdapter();
			hVACSistemiTableAdapter.Connection = connection;
			hVACSistemiTableAdapter.CorrectIdentityValueAfterUpdate(true);
			hVACSistemiDodatniElementiVentilatorjaDovodaTableAdapter = new HVACSistemiDodatniElementiVentilatorjaDovodaTableAdapter();
			hVACSistemiDodatniElementiVentilatorjaDovodaTableAdapter.Connection = connection;
			hVACSistemiDodatniElementiVentilatorjaDovodaTableAdapter.CorrectIdentityValueAfterUpdate(true);
			hVACSistemiDodatniElementiVentilatorjaOdvodaTableAdapter = new HVACSistemiDodatniElementiVentilatorjaOdvodaTableAdapter();
			hVACSistemiDodatniElementiVentilatorjaOdvodaTableAdapter.Connection = connection;
			hVACSistemiDodatniElementiVentilatorjaOdvodaTableAdapter.CorrectIdentityValueAfterUpdate(true);
			hVACSistemiGrelniRegisterRazvodHranilnikaTableAdapter = new HVACSistemiGrelniRegisterRazvodHranilnikaTableAdapter();
			hVACSistemiGrelniRegisterRazvodHranilnikaTableAdapter.Connection = connection;
			hVACSistemiGrelniRegisterRazvodHranilnikaTableAdapter.CorrectIdentityValueAfterUpdate(true);
			hVACSistemiRazvodGrelnegaRegistraTableAdapter = new HVACSistemiRazvodGrelnegaRegistraTableAdapter();
			hVACSistemiRazvodGrelnegaRegistraTableAdapter.Connection = connection;
			hVACSistemiRazvodGrelnegaRegistraTableAdapter.CorrectIdentityValueAfterUpdate(true);
			hVACSistemiRezimiDelovanjaTableAdapter = new HVACSistemiRezimiDelovanjaTableAdapter();
			hVACSistemiRezimiDelovanjaTableAdapter.Connection = connection;
			hVACSistemiRezimiDelovanjaTableAdapter.CorrectIdentityValueAfterUpdate(true);
			// HVACSistemiMesecniRezultati is the only adapter in its group set up without
			// CorrectIdentityValueAfterUpdate.
			hVACSistemiMesecniRezultatiTableAdapter = new HVACSistemiMesecniRezultatiTableAdapter();
			hVACSistemiMesecniRezultatiTableAdapter.Connection = connection;
			// The PodsistemOgrevala group is set up as the base adapter plus three
			// Regulatorji/Ventilatorji adapters, all with the call, then the MesecniRezultati
			// adapter without it.
			podsistemOgrevalaTableAdapter = new PodsistemOgrevalaTableAdapter();
			podsistemOgrevalaTableAdapter.Connection = connection;
			podsistemOgrevalaTableAdapter.CorrectIdentityValueAfterUpdate(true);
			podsistemOgrevalaRegulatorjiTableAdapter = new PodsistemOgrevalaRegulatorjiTableAdapter();
			podsistemOgrevalaRegulatorjiTableAdapter.Connection = connection;
			podsistemOgrevalaRegulatorjiTableAdapter.CorrectIdentityValueAfterUpdate(true);
			podsistemOgrevalaVentilatorjiTableAdapter = new PodsistemOgrevalaVentilatorjiTableAdapter();
			podsistemOgrevalaVentilatorjiTableAdapter.Connection = connection;
			podsistemOgrevalaVentilatorjiTableAdapter.CorrectIdentityValueAfterUpdate(true);
			podsistemOgrevalaRegulatorjiInVentilatorjiTableAdapter = new PodsistemOgrevalaRegulatorjiInVentilatorjiTableAdapter();
			podsistemOgrevalaRegulatorjiInVentilatorjiTableAdapter.Connection = connection;
			podsistemOgrevalaRegulatorjiInVentilatorjiTableAdapter.CorrectIdentityValueAfterUpdate(true);
			// PodsistemOgrevalaMesecniRezultati gets the connection only.
			podsistemOgrevalaMesecniRezultatiTableAdapter = new PodsistemOgrevalaMesecniRezultatiTableAdapter();
			podsistemOgrevalaMesecniRezultatiTableAdapter.Connection = connection;
			// In the PodsistemRazvodOgrevalnegaSistema group, the base and Razvod adapters get the
			// call.
			podsistemRazvodOgrevalnegaSistemaTableAdapter = new PodsistemRazvodOgrevalnegaSistemaTableAdapter();
			podsistemRazvodOgrevalnegaSistemaTableAdapter.Connection = connection;
			podsistemRazvodOgrevalnegaSistemaTableAdapter.CorrectIdentityValueAfterUpdate(true);
			podsistemRazvodOgrevalnegaSistemaRazvodTableAdapter = new PodsistemRazvodOgrevalnegaSistemaRazvodTableAdapter();
			podsistemRazvodOgrevalnegaSistemaRazvodTableAdapter.Connection = connection;
			podsistemRazvodOgrevalnegaSistemaRazvodTableAdapter.CorrectIdentityValueAfterUpdate(true);
			// The MesecniRezultati adapter of the PodsistemRazvodOgrevalnegaSistema group gets the
			// connection only.
			podsistemRazvodOgrevalnegaSistemaMesecniRezultatiTableAdapter = new PodsistemRazvodOgrevalnegaSistemaMesecniRezultatiTableAdapter();
			podsistemRazvodOgrevalnegaSistemaMesecniRezultatiTableAdapter.Connection = connection;
			// In the PodsistemKurilnaNaprava group, the first three adapters get the call.
			podsistemKurilnaNapravaTableAdapter = new PodsistemKurilnaNapravaTableAdapter();
			podsistemKurilnaNapravaTableAdapter.Connection = connection;
			podsistemKurilnaNapravaTableAdapter.CorrectIdentityValueAfterUpdate(true);
			podsistemKurilnaNapravaPomozneElektricneNapraveTableAdapter = new PodsistemKurilnaNapravaPomozneElektricneNapraveTableAdapter();
			podsistemKurilnaNapravaPomozneElektricneNapraveTableAdapter.Connection = connection;
			podsistemKurilnaNapravaPomozneElektricneNapraveTableAdapter.CorrectIdentityValueAfterUpdate(true);
			podsistemKurilnaNapravaRazvodAkumulatorjaTableAdapter = new PodsistemKurilnaNapravaRazvodAkumulatorjaTableAdapter();
			podsistemKurilnaNapravaRazvodAkumulatorjaTableAdapter.Connection = connection;
			podsistemKurilnaNapravaRazvodAkumulatorjaTableAdapter.CorrectIdentityValueAfterUpdate(true);
			// This adapter closes the PodsistemKurilnaNaprava group with the connection only.
			podsistemKurilnaNapravaMesecniRezultatiTableAdapter = new PodsistemKurilnaNapravaMesecniRezultatiTableAdapter();
			podsistemKurilnaNapravaMesecniRezultatiTableAdapter.Connection = connection;
			// Kotli has no partner adapter and gets the call.
			kotliTableAdapter = new KotliTableAdapter();
			kotliTableAdapter.Connection = connection;
			kotliTableAdapter.CorrectIdentityValueAfterUpdate(true);
			// From here through PVSistem, each base adapter gets the call and the MesecniRezultati
			// adapter that follows it does not.
			daljinskoOgrevanjeTableAdapter = new DaljinskoOgrevanjeTableAdapter();
			daljinskoOgrevanjeTableAdapter.Connection = connection;
			daljinskoOgrevanjeTableAdapter.CorrectIdentityValueAfterUpdate(true);
			daljinskoOgrevanjeMesecniRezultatiTableAdapter = new DaljinskoOgrevanjeMesecniRezultatiTableAdapter();
			daljinskoOgrevanjeMesecniRezultatiTableAdapter.Connection = connection;
			sPTETableAdapter = new SPTETableAdapter();
			sPTETableAdapter.Connection = connection;
			sPTETableAdapter.CorrectIdentityValueAfterUpdate(true);
			sPTEMesecniRezultatiTableAdapter = new SPTEMesecniRezultatiTableAdapter();
			sPTEMesecniRezultatiTableAdapter.Connection = connection;
			geotermalnaEnergijaTableAdapter = new GeotermalnaEnergijaTableAdapter();
			geotermalnaEnergijaTableAdapter.Connection = connection;
			geotermalnaEnergijaTableAdapter.CorrectIdentityValueAfterUpdate(true);
			geotermalnaEnergijaMesecniRezultatiTableAdapter = new GeotermalnaEnergijaMesecniRezultatiTableAdapter();
			geotermalnaEnergijaMesecniRezultatiTableAdapter.Connection = connection;
			solarniToplotniSistemTableAdapter = new SolarniToplotniSistemTableAdapter();
			solarniToplotniSistemTableAdapter.Connection = connection;
			solarniToplotniSistemTableAdapter.CorrectIdentityValueAfterUpdate(true);
			solarniToplotniSistemMesecniRezultatiTableAdapter = new SolarniToplotniSistemMesecniRezultatiTableAdapter();
			solarniToplotniSistemMesecniRezultatiTableAdapter.Connection = connection;
			toplotnaCrpalkaTableAdapter = new ToplotnaCrpalkaTableAdapter();
			toplotnaCrpalkaTableAdapter.Connection = connection;
			toplotnaCrpalkaTableAdapter.CorrectIdentityValueAfterUpdate(true);
			toplotnaCrpalkaMesecniRezultatiTableAdapter = new ToplotnaCrpalkaMesecniRezultatiTableAdapter();
			toplotnaCrpalkaMesecniRezultatiTableAdapter.Connection = connection;
			pVSistemTableAdapter = new PVSistemTableAdapter();
			pVSistemTableAdapter.Connection = connection;
			pVSistemTableAdapter.CorrectIdentityValueAfterUpdate(true);
			pVSistemMesecniRezultatiTableAdapter = new PVSistemMesecniRezultatiTableAdapter();
			pVSistemMesecniRezultatiTableAdapter.Connection = connection;
			// The first five SistemZaPripravoTopleVode adapters get the call.
			sistemZaPripravoTopleVodeTableAdapter = new SistemZaPripravoTopleVodeTableAdapter();
			sistemZaPripravoTopleVodeTableAdapter.Connection = connection;
			sistemZaPripravoTopleVodeTableAdapter.CorrectIdentityValueAfterUpdate(true);
			sistemZaPripravoTopleVodePomozneElektricneNapraveTableAdapter = new SistemZaPripravoTopleVodePomozneElektricneNapraveTableAdapter();
			sistemZaPripravoTopleVodePomozneElektricneNapraveTableAdapter.Connection = connection;
			sistemZaPripravoTopleVodePomozneElektricneNapraveTableAdapter.CorrectIdentityValueAfterUpdate(true);
			sistemZaPripravoTopleVodePotrebePoTopliVodiTableAdapter = new SistemZaPripravoTopleVodePotrebePoTopliVodiTableAdapter();
			sistemZaPripravoTopleVodePotrebePoTopliVodiTableAdapter.Connection = connection;
			sistemZaPripravoTopleVodePotrebePoTopliVodiTableAdapter.CorrectIdentityValueAfterUpdate(true);
			sistemZaPripravoTopleVodeRazvodTableAdapter = new SistemZaPripravoTopleVodeRazvodTableAdapter();
			sistemZaPripravoTopleVodeRazvodTableAdapter.Connection = connection;
			sistemZaPripravoTopleVodeRazvodTableAdapter.CorrectIdentityValueAfterUpdate(true);
			sistemZaPripravoTopleVodeRazvodHranilnikaTableAdapter = new SistemZaPripravoTopleVodeRazvodHranilnikaTableAdapter();
			sistemZaPripravoTopleVodeRazvodHranilnikaTableAdapter.Connection = connection;
			sistemZaPripravoTopleVodeRazvodHranilnikaTableAdapter.CorrectIdentityValueAfterUpdate(true);
			// The MesecniRezultati adapter of the SistemZaPripravoTopleVode group gets the
			// connection only.
			sistemZaPripravoTopleVodeMesecniRezultatiTableAdapter = new SistemZaPripravoTopleVodeMesecniRezultatiTableAdapter();
			sistemZaPripravoTopleVodeMesecniRezultatiTableAdapter.Connection = connection;
			// The remaining five adapters, which stand alone, all get
			// CorrectIdentityValueAfterUpdate(true).
			generatorjiToploteTableAdapter = new GeneratorjiToploteTableAdapter();
			generatorjiToploteTableAdapter.Connection = connection;
			generatorjiToploteTableAdapter.CorrectIdentityValueAfterUpdate(true);
			generatorjiHladaTableAdapter = new GeneratorjiHladaTableAdapter();
			generatorjiHladaTableAdapter.Connection = connection;
			generatorjiHladaTableAdapter.CorrectIdentityValueAfterUpdate(true);
			soncniSprejemnikiTableAdapter = new SoncniSprejemnikiTableAdapter();
			soncniSprejemnikiTableAdapter.Connection = connection;
			soncniSprejemnikiTableAdapter.CorrectIdentityValueAfterUpdate(true);
			sSEULRS422002TableAdapter = new SSEULRS422002TableAdapter();
			sSEULRS422002TableAdapter.Connection = connection;
			sSEULRS422002TableAdapter.CorrectIdentityValueAfterUpdate(true);
			// This is the last adapter to be created. Until this line has run, its property and
			// its case in Update would see null.
			vnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalTableAdapter = new VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalTableAdapter();
			vnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalTableAdapter.Connection = connection;
			vnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalTableAdapter.CorrectIdentityValueAfterUpdate(true);
		}

		/// <summary>
		/// Materials, construction types and the user's own constructions (ProjektID 0).
		/// </summary>
		private void FillSkupne()
		{
			// The four lookup tables are loaded with plain Fill, so no project filter applies and
			// every row in the database comes in. Because these adapters keep their default
			// ClearBeforeFill, the target table is emptied first, and calling FillSkupne again
			// replaces the rows rather than duplicating them.
			skupineMaterialovTableAdapter.Fill(projektDataSet.SkupineMaterialov);
			// Materiali is filled after SkupineMaterialov. Both tables are fully replaced on every
			// call.
			materialiTableAdapter.Fill(projektDataSet.Materiali);
			dovoljeneVrednostiDebelineMaterialaTableAdapter.Fill(projektDataSet.DovoljeneVrednostiDebelineMateriala);
			// TipiKonstrukcij is filled before the ProjektID 0 constructions, and like the tables
			// above it, it is loaded whole.
			tipiKonstrukcijTableAdapter.Fill(projektDataSet.TipiKonstrukcij);
			// Passing 0 selects the rows stored under ProjektID 0. Since ClearBeforeFill is false
			// here, rows already in the table survive, and FillByProjektID can later add a
			// project's rows beside these.
			konstrukcijeTableAdapter.FillByProjektID(projektDataSet.Konstrukcije, 0);
			// PlastiKonstrukcije is filled the same way as Konstrukcije, with ProjektID 0 and
			// without clearing. Projekti is not loaded here at all.
			plastiKonstrukcijeTableAdapter.FillByProjektID(projektDataSet.PlastiKonstrukcije, 0);
		}

		/// <summary>
		/// Adds the rows of one project to the tables of the given data set.
		/// </summary>
		private void FillByProjektID(ProjektDataSet dataSet, int projektID)
		{
			// Projekti comes first, and each table follows the table its name extends, for example
			// Cone before MesecniRezultatiCone. The list matches the field order minus the four
			// lookup tables that FillSkupne loads. InitTableAdapters must have run, or the first
			// line throws NullReferenceException.
			projektiTableAdapter.FillByProjektID(dataSet.Projekti, projektID);
			// Because ClearBeforeFill is off, this line adds rows. For example,
			// FillByProjektID(ds, 3) followed by FillByProjektID(ds, 5) leaves both projects'
			// constructions in ds.Konstrukcije. If the table has a primary key, Fill merges rows
			// with matching keys; without one, repeating a project duplicates its rows.
			konstrukcijeTableAdapter.FillByProjektID(dataSet.Konstrukcije, projektID);
			// PlastiKonstrukcije accumulates rows across calls in the same way as Konstrukcije,
			// and ProjektID 0 rows already loaded by FillSkupne stay put.
			plastiKonstrukcijeTableAdapter.FillByProjektID(dataSet.PlastiKonstrukcije, projektID);
			// Every adapter from here on keeps its default ClearBeforeFill, so each table is
			// emptied before loading. After the calls with 3 and then 5 above, EnergentiProjekta
			// holds project 5's rows only, and a projektID with no rows leaves it empty.
			energentiProjektaTableAdapter.FillByProjektID(dataSet.EnergentiProjekta, projektID);
			klasifikacijeObjektaTableAdapter.FillByProjektID(dataSet.KlasifikacijeObjekta, projektID);
			soncnaSevanjaProjektaTableAdapter.FillByProjektID(dataSet.SoncnaSevanjaProjekta, projektID);
			// The MesecniRezultati tables are loaded on the same terms as their base tables: one
			// fill per call, filtered by the same projektID.
			mesecniRezultatiTableAdapter.FillByProjektID(dataSet.MesecniRezultati, projektID);
			// Cone is loaded before MesecniRezultatiCone, following the same parent-then-extension
			// order as the rest of the list.
			coneTableAdapter.FillByProjektID(dataSet.Cone, projektID);
			mesecniRezultatiConeTableAdapter.FillByProjektID(dataSet.MesecniRezultatiCone, projektID);
			ovojStavbeTableAdapter.FillByProjektID(dataSet.OvojStavbe, projektID);
			linijskiToplotniMostoviTableAdapter.FillByProjektID(dataSet.LinijskiToplotniMostovi, projektID);
			tockovniToplotniMostoviTableAdapter.FillByProjektID(dataSet.TockovniToplotniMostovi, projektID);
			tlaNaTerenuTableAdapter.FillByProjektID(dataSet.TlaNaTerenu, projektID);
			tlaDvignjenaNadTerenTableAdapter.FillByProjektID(dataSet.TlaDvignjenaNadTeren, projektID);
			ogrevanaKletTableAdapter.FillByProjektID(dataSet.OgrevanaKlet, projektID);
			neogrevanaKletTableAdapter.FillByProjektID(dataSet.NeogrevanaKlet, projektID);
			kapacitivnostNotranjihZidovTableAdapter.FillByProjektID(dataSet.KapacitivnostNotranjihZidov, projektID);
			dobitkiNotranjihVirovMetodaATableAdapter.FillByProjektID(dataSet.DobitkiNotranjihVirovMetodaA, projektID);
			dobitkiNotranjihVirovMetodaBTableAdapter.FillByProjektID(dataSet.DobitkiNotranjihVirovMetodaB, projektID);
			dobitkiNotranjihVirov13790PodrobnoTableAdapter.FillByProjektID(dataSet.DobitkiNotranjihVirov13790Podrobno, projektID);
			dobitkiNotranjihVirov13790TokoviTableAdapter.FillByProjektID(dataSet.DobitkiNotranjihVirov13790Tokovi, projektID);
			prezracevalneIzgubeMetodaATableAdapter.FillByProjektID(dataSet.PrezracevalneIzgubeMetodaA, projektID);
			prezracevalneIzgubeMetodaBTableAdapter.FillByProjektID(dataSet.PrezracevalneIzgubeMetodaB, projektID);
			razsvetljavaMetodaATableAdapter.FillByProjektID(dataSet.RazsvetljavaMetodaA, projektID);
			razsvetljavaMetodaAMesecniRezultatiTableAdapter.FillByProjektID(dataSet.RazsvetljavaMetodaAMesecniRezultati, projektID);
			razsvetljavaMetodaBTableAdapter.FillByProjektID(dataSet.RazsvetljavaMetodaB, projektID);
			razsvetljavaMetodaBMesecniRezultatiTableAdapter.FillByProjektID(dataSet.RazsvetljavaMetodaBMesecniRezultati, projektID);
			dovedenaEnergijaZaHlajenjeTableAdapter.FillByProjektID(dataSet.DovedenaEnergijaZaHlajenje, projektID);
			dovedenaEnergijaZaHlajenjeHVACKrogotokiTableAdapter.FillByProjektID(dataSet.DovedenaEnergijaZaHlajenjeHVACKrogotoki, projektID);
			dovedenaEnergijaZaHlajenjeHidravlicniKrogotokiTableAdapter.FillByProjektID(dataSet.DovedenaEnergijaZaHlajenjeHidravlicniKrogotoki, projektID);
			dovedenaEnergijaZaHlajenjeMesecniRezultatiTableAdapter.FillByProjektID(dataSet.DovedenaEnergijaZaHlajenjeMesecniRezultati, projektID);
			// All seven HVACSistemi tables are filled in a row, in field order.
			hVACSistemiTableAdapter.FillByProjektID(dataSet.HVACSistemi, projektID);
			hVACSistemiDodatniElementiVentilatorjaDovodaTableAdapter.FillByProjektID(dataSet.HVACSistemiDodatniElementiVentilatorjaDovoda, projektID);
			hVACSistemiDodatniElementiVentilatorjaOdvodaTableAdapter.FillByProjektID(dataSet.HVACSistemiDodatniElementiVentilatorjaOdvoda, projektID);
			hVACSistemiGrelniRegisterRazvodHranilnikaTableAdapter.FillByProjektID(dataSet.HVACSistemiGrelniRegisterRazvodHranilnika, projektID);
			hVACSistemiRazvodGrelnegaRegistraTableAdapter.FillByProjektID(dataSet.HVACSistemiRazvodGrelnegaRegistra, projektID);
			hVACSistemiRezimiDelovanjaTableAdapter.FillByProjektID(dataSet.HVACSistemiRezimiDelovanja, projektID);
			hVACSistemiMesecniRezultatiTableAdapter.FillByProjektID(dataSet.HVACSistemiMesecniRezultati, projektID);
			// The Podsistem groups are filled one after another, each ending with its
			// MesecniRezultati table.
			podsistemOgrevalaTableAdapter.FillByProjektID(dataSet.PodsistemOgrevala, projektID);
			podsistemOgrevalaRegulatorjiTableAdapter.FillByProjektID(dataSet.PodsistemOgrevalaRegulatorji, projektID);
			podsistemOgrevalaVentilatorjiTableAdapter.FillByProjektID(dataSet.PodsistemOgrevalaVentilatorji, projektID);
			podsistemOgrevalaRegulatorjiInVentilatorjiTableAdapter.FillByProjektID(dataSet.PodsistemOgrevalaRegulatorjiInVentilatorji, projektID);
			podsistemOgrevalaMesecniRezultatiTableAdapter.FillByProjektID(dataSet.PodsistemOgrevalaMesecniRezultati, projektID);
			podsistemRazvodOgrevalnegaSistemaTableAdapter.FillByProjektID(dataSet.PodsistemRazvodOgrevalnegaSistema, projektID);
			podsistemRazvodOgrevalnegaSistemaRazvodTableAdapter.FillByProjektID(dataSet.PodsistemRazvodOgrevalnegaSistemaRazvod, projektID);
			podsistemRazvodOgrevalnegaSistemaMesecniRezultatiTableAdapter.FillByProjektID(dataSet.PodsistemRazvodOgrevalnegaSistemaMesecniRezultati, projektID);
			podsistemKurilnaNapravaTableAdapter.FillByProjektID(dataSet.PodsistemKurilnaNaprava, projektID);
			podsistemKurilnaNapravaPomozneElektricneNapraveTableAdapter.FillByProjektID(dataSet.PodsistemKurilnaNapravaPomozneElektricneNaprave, projektID);
			podsistemKurilnaNapravaRazvodAkumulatorjaTableAdapter.FillByProjektID(dataSet.PodsistemKurilnaNapravaRazvodAkumulatorja, projektID);
			podsistemKurilnaNapravaMesecniRezultatiTableAdapter.FillByProjektID(dataSet.PodsistemKurilnaNapravaMesecniRezultati, projektID);
			// Kotli, then the base-and-MesecniRezultati pairs from DaljinskoOgrevanje through
			// PVSistem.
			kotliTableAdapter.FillByProjektID(dataSet.Kotli, projektID);
			daljinskoOgrevanjeTableAdapter.FillByProjektID(dataSet.DaljinskoOgrevanje, projektID);
			daljinskoOgrevanjeMesecniRezultatiTableAdapter.FillByProjektID(dataSet.DaljinskoOgrevanjeMesecniRezultati, projektID);
			sPTETableAdapter.FillByProjektID(dataSet.SPTE, projektID);
			sPTEMesecniRezultatiTableAdapter.FillByProjektID(dataSet.SPTEMesecniRezultati, projektID);
			geotermalnaEnergijaTableAdapter.FillByProjektID(dataSet.GeotermalnaEnergija, projektID);
			geotermalnaEnergijaMesecniRezultatiTableAdapter.FillByProjektID(dataSet.GeotermalnaEnergijaMesecniRezultati, projektID);
			solarniToplotniSistemTableAdapter.FillByProjektID(dataSet.SolarniToplotniSistem, projektID);
			solarniToplotniSistemMesecniRezultatiTableAdapter.FillByProjektID(dataSet.SolarniToplotniSistemMesecniRezultati, projektID);
			toplotnaCrpalkaTableAdapter.FillByProjektID(dataSet.ToplotnaCrpalka, projektID);
			toplotnaCrpalkaMesecniRezultatiTableAdapter.FillByProjektID(dataSet.ToplotnaCrpalkaMesecniRezultati, projektID);
			pVSistemTableAdapter.FillByProjektID(dataSet.PVSistem, projektID);
			pVSistemMesecniRezultatiTableAdapter.FillByProjektID(dataSet.PVSistemMesecniRezultati, projektID);
			// All six SistemZaPripravoTopleVode tables are filled together, ending with the
			// group's MesecniRezultati table.
			sistemZaPripravoTopleVodeTableAdapter.FillByProjektID(dataSet.SistemZaPripravoTopleVode, projektID);
			sistemZaPripravoTopleVodePomozneElektricneNapraveTableAdapter.FillByProjektID(dataSet.SistemZaPripravoTopleVodePomozneElektricneNaprave, projektID);
			sistemZaPripravoTopleVodePotrebePoTopliVodiTableAdapter.FillByProjektID(dataSet.SistemZaPripravoTopleVodePotrebePoTopliVodi, projektID);
			sistemZaPripravoTopleVodeRazvodTableAdapter.FillByProjektID(dataSet.SistemZaPripravoTopleVodeRazvod, projektID);
			sistemZaPripravoTopleVodeRazvodHranilnikaTableAdapter.FillByProjektID(dataSet.SistemZaPripravoTopleVodeRazvodHranilnika, projektID);
			sistemZaPripravoTopleVodeMesecniRezultatiTableAdapter.FillByProjektID(dataSet.SistemZaPripravoTopleVodeMesecniRezultati, projektID);
			// The remaining stand-alone tables are filled last.
			generatorjiToploteTableAdapter.FillByProjektID(dataSet.GeneratorjiToplote, projektID);
			generatorjiHladaTableAdapter.FillByProjektID(dataSet.GeneratorjiHlada, projektID);
			soncniSprejemnikiTableAdapter.FillByProjektID(dataSet.SoncniSprejemniki, projektID);
			sSEULRS422002TableAdapter.FillByProjektID(dataSet.SSEULRS422002, projektID);
			// Nothing here catches errors. If a fill throws partway through, the tables before it
			// hold the new project's rows, and the tables after it keep their earlier contents.
			vnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalTableAdapter.FillByProjektID(dataSet.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgreval, projektID);
		}

		/// <summary>
		/// Only table.TableName is read; nothing checks that rows come from that table. Each call
		/// saves one table, so the caller decides the order in which tables reach the database.
		/// </summary>
		private void Update(DataTable table, DataRow[] rows)
		{
			// A string switch compares names exactly and case-sensitively, so the name must match
			// one of the cases character for character. A null table throws NullReferenceException
			// here.
			switch (table.TableName)
			{
				// Each case passes the array to that adapter's Update, which writes each row
				// according to its RowState. The count it returns is discarded, and an empty array
				// reaches the database with nothing to write.
				case "Projekti":
					projektiTableAdapter.Update(rows);
					break;
				// The lookup tables can be saved through this path even though FillByProjektID
				// never loads them.
				case "SkupineMaterialov":
					skupineMaterialovTableAdapter.Update(rows);
					break;
				case "Materiali":
					materialiTableAdapter.Update(rows);
					break;
				// DovoljeneVrednostiDebelineMateriala is saved through the adapter that was given
				// CorrectIdentityValueAfterUpdate(true), unlike the other lookup tables around it.
				case "DovoljeneVrednostiDebelineMateriala":
					dovoljeneVrednostiDebelineMaterialaTableAdapter.Update(rows);
					break;
				case "TipiKonstrukcij":
					tipiKonstrukcijTableAdapter.Update(rows);
					break;
				// Konstrukcije holds both ProjektID 0 rows and project rows in one table, so a
				// single call can save changes to both.
				case "Konstrukcije":
					konstrukcijeTableAdapter.Update(rows);
					break;
				case "PlastiKonstrukcije":
					plastiKonstrukcijeTableAdapter.Update(rows);
					break;
				case "EnergentiProjekta":
					energentiProjektaTableAdapter.Update(rows);
					break;
				case "KlasifikacijeObjekta":
					klasifikacijeObjektaTableAdapter.Update(rows);
					break;
				case "SoncnaSevanjaProjekta":
					soncnaSevanjaProjektaTableAdapter.Update(rows);
					break;
				// MesecniRezultati rows are saved through an adapter set up without
				// CorrectIdentityValueAfterUpdate, as are all the MesecniRezultati cases below.
				case "MesecniRezultati":
					mesecniRezultatiTableAdapter.Update(rows);
					break;
				// Cone and MesecniRezultatiCone are separate cases, so saving a zone and its
				// results takes two calls. The caller decides which comes first.
				case "Cone":
					coneTableAdapter.Update(rows);
					break;
				case "MesecniRezultatiCone":
					mesecniRezultatiConeTableAdapter.Update(rows);
					break;
				case "OvojStavbe":
					ovojStavbeTableAdapter.Update(rows);
					break;
				case "LinijskiToplotniMostovi":
					linijskiToplotniMostoviTableAdapter.Update(rows);
					break;
				case "TockovniToplotniMostovi":
					tockovniToplotniMostoviTableAdapter.Update(rows);
					break;
				case "TlaNaTerenu":
					tlaNaTerenuTableAdapter.Update(rows);
					break;
				case "TlaDvignjenaNadTeren":
					tlaDvignjenaNadTerenTableAdapter.Update(rows);
					break;
				case "OgrevanaKlet":
					ogrevanaKletTableAdapter.Update(rows);
					break;
				case "NeogrevanaKlet":
					neogrevanaKletTableAdapter.Update(rows);
					break;
				case "KapacitivnostNotranjihZidov":
					kapacitivnostNotranjihZidovTableAdapter.Update(rows);
					break;
				// The four Dobitki cases follow the field order, like every case in this switch.
				case "DobitkiNotranjihVirovMetodaA":
					dobitkiNotranjihVirovMetodaATableAdapter.Update(rows);
					break;
				case "DobitkiNotranjihVirovMetodaB":
					dobitkiNotranjihVirovMetodaBTableAdapter.Update(rows);
					break;
				case "DobitkiNotranjihVirov13790Podrobno":
					dobitkiNotranjihVirov13790PodrobnoTableAdapter.Update(rows);
					break;
				case "DobitkiNotranjihVirov13790Tokovi":
					dobitkiNotranjihVirov13790TokoviTableAdapter.Update(rows);
					break;
				case "PrezracevalneIzgubeMetodaA":
					prezracevalneIzgubeMetodaATableAdapter.Update(rows);
					break;
				case "PrezracevalneIzgubeMetodaB":
					prezracevalneIzgubeMetodaBTableAdapter.Update(rows);
					break;
				// Each RazsvetljavaMetoda table and its MesecniRezultati table have separate
				// cases, so each is saved on its own.
				case "RazsvetljavaMetodaA":
					razsvetljavaMetodaATableAdapter.Update(rows);
					break;
				case "RazsvetljavaMetodaAMesecniRezultati":
					razsvetljavaMetodaAMesecniRezultatiTableAdapter.Update(rows);
					break;
				case "RazsvetljavaMetodaB":
					razsvetljavaMetodaBTableAdapter.Update(rows);
					break;
				case "RazsvetljavaMetodaBMesecniRezultati":
					razsvetljavaMetodaBMesecniRezultatiTableAdapter.Update(rows);
					break;
				case "DovedenaEnergijaZaHlajenje":
					dovedenaEnergijaZaHlajenjeTableAdapter.Update(rows);
					break;
				case "DovedenaEnergijaZaHlajenjeHVACKrogotoki":
					dovedenaEnergijaZaHlajenjeHVACKrogotokiTableAdapter.Update(rows);
					break;
				case "DovedenaEnergijaZaHlajenjeHidravlicniKrogotoki":
					dovedenaEnergijaZaHlajenjeHidravlicniKrogotokiTableAdapter.Update(rows);
					break;
				case "DovedenaEnergijaZaHlajenjeMesecniRezultati":
					dovedenaEnergijaZaHlajenjeMesecniRezultatiTableAdapter.Update(rows);
					break;
				// The HVACSistemi cases cover all seven of its tables.
				case "HVACSistemi":
					hVACSistemiTableAdapter.Update(rows);
					break;
				case "HVACSistemiDodatniElementiVentilatorjaDovoda":
					hVACSistemiDodatniElementiVentilatorjaDovodaTableAdapter.Update(rows);
					break;
				case "HVACSistemiDodatniElementiVentilatorjaOdvoda":
					hVACSistemiDodatniElementiVentilatorjaOdvodaTableAdapter.Update(rows);
					break;
				case "HVACSistemiGrelniRegisterRazvodHranilnika":
					hVACSistemiGrelniRegisterRazvodHranilnikaTableAdapter.Update(rows);
					break;
				case "HVACSistemiRazvodGrelnegaRegistra":
					hVACSistemiRazvodGrelnegaRegistraTableAdapter.Update(rows);
					break;
				case "HVACSistemiRezimiDelovanja":
					hVACSistemiRezimiDelovanjaTableAdapter.Update(rows);
					break;
				case "HVACSistemiMesecniRezultati":
					hVACSistemiMesecniRezultatiTableAdapter.Update(rows);
					break;
				// The Podsistem cases follow, group by group, each group closing with its
				// MesecniRezultati table.
				case "PodsistemOgrevala":
					podsistemOgrevalaTableAdapter.Update(rows);
					break;
				case "PodsistemOgrevalaRegulatorji":
					podsistemOgrevalaRegulatorjiTableAdapter.Update(rows);
					break;
				case "PodsistemOgrevalaVentilatorji":
					podsistemOgrevalaVentilatorjiTableAdapter.Update(rows);
					break;
				case "PodsistemOgrevalaRegulatorjiInVentilatorji":
					podsistemOgrevalaRegulatorjiInVentilatorjiTableAdapter.Update(rows);
					break;
				case "PodsistemOgrevalaMesecniRezultati":
					podsistemOgrevalaMesecniRezultatiTableAdapter.Update(rows);
					break;
				case "PodsistemRazvodOgrevalnegaSistema":
					podsistemRazvodOgrevalnegaSistemaTableAdapter.Update(rows);
					break;
				case "PodsistemRazvodOgrevalnegaSistemaRazvod":
					podsistemRazvodOgrevalnegaSistemaRazvodTableAdapter.Update(rows);
					break;
				case "PodsistemRazvodOgrevalnegaSistemaMesecniRezultati":
					podsistemRazvodOgrevalnegaSistemaMesecniRezultatiTableAdapter.Update(rows);
					break;
				case "PodsistemKurilnaNaprava":
					podsistemKurilnaNapravaTableAdapter.Update(rows);
					break;
				case "PodsistemKurilnaNapravaPomozneElektricneNaprave":
					podsistemKurilnaNapravaPomozneElektricneNapraveTableAdapter.Update(rows);
					break;
				case "PodsistemKurilnaNapravaRazvodAkumulatorja":
					podsistemKurilnaNapravaRazvodAkumulatorjaTableAdapter.Update(rows);
					break;
				case "PodsistemKurilnaNapravaMesecniRezultati":
					podsistemKurilnaNapravaMesecniRezultatiTableAdapter.Update(rows);
					break;
				// Kotli, then the base-and-MesecniRezultati pairs through PVSistem.
				case "Kotli":
					kotliTableAdapter.Update(rows);
					break;
				case "DaljinskoOgrevanje":
					daljinskoOgrevanjeTableAdapter.Update(rows);
					break;
				case "DaljinskoOgrevanjeMesecniRezultati":
					daljinskoOgrevanjeMesecniRezultatiTableAdapter.Update(rows);
					break;
				case "SPTE":
					sPTETableAdapter.Update(rows);
					break;
				case "SPTEMesecniRezultati":
					sPTEMesecniRezultatiTableAdapter.Update(rows);
					break;
				case "GeotermalnaEnergija":
					geotermalnaEnergijaTableAdapter.Update(rows);
					break;
				case "GeotermalnaEnergijaMesecniRezultati":
					geotermalnaEnergijaMesecniRezultatiTableAdapter.Update(rows);
					break;
				case "SolarniToplotniSistem":
					solarniToplotniSistemTableAdapter.Update(rows);
					break;
				case "SolarniToplotniSistemMesecniRezultati":
					solarniToplotniSistemMesecniRezultatiTableAdapter.Update(rows);
					break;
				case "ToplotnaCrpalka":
					toplotnaCrpalkaTableAdapter.Update(rows);
					break;
				case "ToplotnaCrpalkaMesecniRezultati":
					toplotnaCrpalkaMesecniRezultatiTableAdapter.Update(rows);
					break;
				case "PVSistem":
					pVSistemTableAdapter.Update(rows);
					break;
				case "PVSistemMesecniRezultati":
					pVSistemMesecniRezultatiTableAdapter.Update(rows);
					break;
				// The SistemZaPripravoTopleVode cases cover all six of its tables.
				case "SistemZaPripravoTopleVode":
					sistemZaPripravoTopleVodeTableAdapter.Update(rows);
					break;
				case "SistemZaPripravoTopleVodePomozneElektricneNaprave":
					sistemZaPripravoTopleVodePomozneElektricneNapraveTableAdapter.Update(rows);
					break;
				case "SistemZaPripravoTopleVodePotrebePoTopliVodi":
					sistemZaPripravoTopleVodePotrebePoTopliVodiTableAdapter.Update(rows);
					break;
				case "SistemZaPripravoTopleVodeRazvod":
					sistemZaPripravoTopleVodeRazvodTableAdapter.Update(rows);
					break;
				case "SistemZaPripravoTopleVodeRazvodHranilnika":
					sistemZaPripravoTopleVodeRazvodHranilnikaTableAdapter.Update(rows);
					break;
				case "SistemZaPripravoTopleVodeMesecniRezultati":
					sistemZaPripravoTopleVodeMesecniRezultatiTableAdapter.Update(rows);
					break;
				// The last five cases are the stand-alone tables.
				case "GeneratorjiToplote":
					generatorjiToploteTableAdapter.Update(rows);
					break;
				case "GeneratorjiHlada":
					generatorjiHladaTableAdapter.Update(rows);
					break;
				case "SoncniSprejemniki":
					soncniSprejemnikiTableAdapter.Update(rows);
					break;
				case "SSEULRS422002":
					sSEULRS422002TableAdapter.Update(rows);
					break;
				// There is no default branch. A TableName not listed here falls through silently:
				// its rows are not written and keep their RowState.
				case "VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgreval":
					vnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalTableAdapter.Update(rows);
					break;
			}
		}
	}
}

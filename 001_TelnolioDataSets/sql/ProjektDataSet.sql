CREATE TABLE [Projekti] (
    [ProjektID] INTEGER PRIMARY KEY AUTOINCREMENT
);

CREATE TABLE [EnergentiProjekta] (
    [EnergentProjektaID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int
);

CREATE TABLE [KlasifikacijeObjekta] (
    [KlasifikacijaObjektaID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int
);

CREATE TABLE [SoncnaSevanjaProjekta] (
    [SoncnoSevanjeProjektaID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int,
    [UsmeritevID] tinyint,
    [Naklon] float,
    [Januar] float,
    [Februar] float,
    [Marec] float,
    [April] float,
    [Maj] float,
    [Junij] float,
    [Julij] float,
    [Avgust] float,
    [September] float,
    [Oktober] float,
    [November] float,
    [December] float,
    [Skupaj] float
);

CREATE TABLE [MesecniRezultati] (
    [RezultatID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int
);

CREATE TABLE [Cone] (
    [ConaID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int
);

CREATE TABLE [MesecniRezultatiCone] (
    [RezultatID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int,
    [ConaID] int
);

CREATE TABLE [OvojStavbe] (
    [ElementID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int,
    [ConaID] int
);

CREATE TABLE [LinijskiToplotniMostovi] (
    [ElementID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int,
    [ConaID] int
);

CREATE TABLE [TockovniToplotniMostovi] (
    [ElementID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int,
    [ConaID] int,
    [ElementTip] int,
    [SifraElementa] nvarchar(255),
    [OpisElementa] nvarchar(255),
    [TockovnaToplotnaPrehodnost] float,
    [SteviloToplotnihMostov] int,
    [NapakaID] int,
    [HD] float,
    [Hg] float,
    [HU] float,
    [HA] float,
    [Htradj] float
);

CREATE TABLE [TlaNaTerenu] (
    [ElementID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int,
    [ConaID] int
);

CREATE TABLE [TlaDvignjenaNadTeren] (
    [ElementID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int,
    [ConaID] int,
    [ElementTip] int,
    [SifraElementa] nvarchar(255),
    [OpisElementa] nvarchar(255),
    [NapakaID] int,
    [HD] float,
    [Hg] float,
    [HU] float,
    [HA] float,
    [Htradj] float,
    [VrstaTalID] int,
    [A] float,
    [P] float,
    [BCrtica] float,
    [W] float,
    [WKonstrukcijaID] int,
    [Rg] float,
    [RgKonstrukcijaID] int,
    [Ug] float,
    [Uw] float,
    [H] float,
    [Epsilon] float,
    [Psig] float,
    [dg] float,
    [V] float,
    [U] float,
    [ZascitaPredVetromID] int,
    [Uf] float,
    [UfKonstrukcijaID] int,
    [Ux] float
);

CREATE TABLE [OgrevanaKlet] (
    [ElementID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int,
    [ConaID] int,
    [ElementTip] int,
    [SifraElementa] nvarchar(255),
    [OpisElementa] nvarchar(255),
    [NapakaID] int,
    [HD] float,
    [Hg] float,
    [HU] float,
    [HA] float,
    [Htradj] float,
    [VrstaTalID] int,
    [A] float,
    [P] float,
    [BCrtica] float,
    [W] float,
    [WKonstrukcijaID] int,
    [Rf] float,
    [RfKonstrukcijaID] int,
    [Rw] float,
    [dt] float,
    [Ubf] float,
    [Ubw] float,
    [Ucrtica] float,
    [Z] float,
    [dw] float,
    [Psig] float
);

CREATE TABLE [NeogrevanaKlet] (
    [ElementID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int,
    [ConaID] int,
    [ElementTip] int,
    [SifraElementa] nvarchar(255),
    [OpisElementa] nvarchar(255),
    [NapakaID] int,
    [HD] float,
    [Hg] float,
    [HU] float,
    [HA] float,
    [Htradj] float,
    [VrstaTalID] int,
    [A] float,
    [P] float,
    [BCrtica] float,
    [W] float,
    [WKonstrukcijaID] int,
    [Rf] float,
    [RfKonstrukcijaID] int,
    [Rw] float,
    [dt] float,
    [Uf] float,
    [UfKonstrukcijaID] int,
    [Uw] float,
    [UwKonstrukcijaID] int,
    [H] float,
    [Ubf] float,
    [Ubw] float,
    [Z] float,
    [dw] float,
    [Psig] float,
    [N] float,
    [V] float,
    [U] float
);

CREATE TABLE [KapacitivnostNotranjihZidov] (
    [ElementID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int,
    [ConaID] int
);

CREATE TABLE [DobitkiNotranjihVirovMetodaA] (
    [ElementID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int,
    [ConaID] int
);

CREATE TABLE [DobitkiNotranjihVirovMetodaB] (
    [ElementID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int,
    [ConaID] int
);

CREATE TABLE [DobitkiNotranjihVirov13790Podrobno] (
    [ElementID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int,
    [ConaID] int
);

CREATE TABLE [DobitkiNotranjihVirov13790Tokovi] (
    [ElementID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int,
    [ConaID] int
);

CREATE TABLE [PrezracevalneIzgubeMetodaA] (
    [ElementID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int,
    [ConaID] int
);

CREATE TABLE [PrezracevalneIzgubeMetodaB] (
    [ElementID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int,
    [ConaID] int
);

CREATE TABLE [RazsvetljavaMetodaA] (
    [ElementID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int,
    [ConaID] int
);

CREATE TABLE [RazsvetljavaMetodaAMesecniRezultati] (
    [RezultatID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int,
    [ElementID] int,
    [ConaID] int
);

CREATE TABLE [RazsvetljavaMetodaB] (
    [ElementID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int,
    [ConaID] int
);

CREATE TABLE [RazsvetljavaMetodaBMesecniRezultati] (
    [RezultatID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int,
    [ElementID] int,
    [ConaID] int
);

CREATE TABLE [DovedenaEnergijaZaHlajenje] (
    [ElementID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int,
    [ConaID] int
);

CREATE TABLE [DovedenaEnergijaZaHlajenjeHVACKrogotoki] (
    [ElementPodrobnostID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int,
    [ElementID] int,
    [ConaID] int
);

CREATE TABLE [DovedenaEnergijaZaHlajenjeHidravlicniKrogotoki] (
    [ElementPodrobnostID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int,
    [ElementID] int,
    [ConaID] int
);

CREATE TABLE [DovedenaEnergijaZaHlajenjeMesecniRezultati] (
    [RezultatID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int,
    [ElementID] int,
    [ConaID] int
);

CREATE TABLE [HVACSistemi] (
    [ElementID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int,
    [ConaID] int,
    [ConaNamestitveHranilnikaGrelnegaRegistraConaID] int
);

CREATE TABLE [HVACSistemiDodatniElementiVentilatorjaDovoda] (
    [ElementPodrobnostID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int,
    [ElementID] int,
    [ConaID] int
);

CREATE TABLE [HVACSistemiDodatniElementiVentilatorjaOdvoda] (
    [ElementPodrobnostID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int,
    [ElementID] int,
    [ConaID] int
);

CREATE TABLE [HVACSistemiGrelniRegisterRazvodHranilnika] (
    [ElementPodrobnostID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int,
    [ElementID] int,
    [ConaID] int
);

CREATE TABLE [HVACSistemiRazvodGrelnegaRegistra] (
    [ElementPodrobnostID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int,
    [ElementID] int,
    [ConaID] int
);

CREATE TABLE [HVACSistemiRezimiDelovanja] (
    [ElementPodrobnostID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int,
    [ElementID] int,
    [ConaID] int
);

CREATE TABLE [HVACSistemiMesecniRezultati] (
    [RezultatID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int,
    [ElementID] int,
    [ConaID] int
);

CREATE TABLE [PodsistemOgrevala] (
    [ElementID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int,
    [ConaID] int
);

CREATE TABLE [PodsistemOgrevalaRegulatorji] (
    [ElementPodrobnostID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int,
    [ElementID] int,
    [ConaID] int
);

CREATE TABLE [PodsistemOgrevalaVentilatorji] (
    [ElementPodrobnostID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int,
    [ElementID] int,
    [ConaID] int
);

CREATE TABLE [PodsistemOgrevalaRegulatorjiInVentilatorji] (
    [ElementPodrobnostID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int,
    [ElementID] int,
    [ConaID] int
);

CREATE TABLE [PodsistemOgrevalaMesecniRezultati] (
    [RezultatID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int,
    [ElementID] int,
    [ConaID] int
);

CREATE TABLE [PodsistemRazvodOgrevalnegaSistema] (
    [ElementID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int
);

CREATE TABLE [PodsistemRazvodOgrevalnegaSistemaRazvod] (
    [ElementPodrobnostID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int,
    [ElementID] int
);

CREATE TABLE [PodsistemRazvodOgrevalnegaSistemaMesecniRezultati] (
    [RezultatID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int,
    [ElementID] int,
    [MesecID] int,
    [ZacetekOgrevanjaVMesecu] tinyint,
    [KonecOgrevanjaVMesecu] tinyint,
    [DniOgrevanja] int,
    [Dni] int,
    [Whde] float,
    [Whdhydr] float,
    [ehde] float,
    [Qhdrhhaux] float,
    [Qhdrhhauxd] float,
    [Qhdrhhauxi] float,
    [Qhd] float,
    [Qhdrhh] float,
    [Qhduhh] float,
    [Qhdl] float,
    [Qdrhh] float,
    [Qrhhd] float,
    [Qhind] float,
    [BetahdM] float
);

CREATE TABLE [PodsistemKurilnaNaprava] (
    [ElementID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int
);

CREATE TABLE [PodsistemKurilnaNapravaPomozneElektricneNaprave] (
    [ElementPodrobnostID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int,
    [ElementID] int
);

CREATE TABLE [PodsistemKurilnaNapravaRazvodAkumulatorja] (
    [ElementPodrobnostID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int,
    [ElementID] int
);

CREATE TABLE [PodsistemKurilnaNapravaMesecniRezultati] (
    [RezultatID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int,
    [ElementID] int,
    [MesecID] int,
    [ZacetekOgrevanjaVMesecu] tinyint,
    [KonecOgrevanjaVMesecu] tinyint,
    [DniOgrevanja] int,
    [Dni] int,
    [Qhind] float,
    [QPikahem] float,
    [Thetahem] float,
    [Qhing] float,
    [Qhoutg] float,
    [Qhgl] float,
    [Betahg] float,
    [Thetahg] float,
    [EtahgPncor] float,
    [EtahgPintcor] float,
    [QPikahglPncor] float,
    [QPikahglPintcor] float,
    [QPikahglP0Cor] float,
    [QPikahind] float,
    [QPikahgl] float,
    [QPikahwg] float,
    [QPikawg] float,
    [Whgaux] float,
    [Whgrhh] float,
    [Qhgrhhaux] float,
    [Qhgrhhenv] float,
    [Qrhhg] float,
    [Qhsl] float,
    [Thetahs] float,
    [Qhsrhh] float,
    [Whsaux] float,
    [EmisijeCO2] float,
    [KolicinaEnergenta] float,
    [CenaEnergenta] float
);

CREATE TABLE [Kotli] (
    [ElementID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int
);

CREATE TABLE [DaljinskoOgrevanje] (
    [ElementID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int
);

CREATE TABLE [DaljinskoOgrevanjeMesecniRezultati] (
    [RezultatID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int,
    [ElementID] int
);

CREATE TABLE [SPTE] (
    [ElementID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int
);

CREATE TABLE [SPTEMesecniRezultati] (
    [RezultatID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int,
    [ElementID] int
);

CREATE TABLE [GeotermalnaEnergija] (
    [ElementID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int
);

CREATE TABLE [GeotermalnaEnergijaMesecniRezultati] (
    [RezultatID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int,
    [ElementID] int
);

CREATE TABLE [SolarniToplotniSistem] (
    [ElementID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int
);

CREATE TABLE [SolarniToplotniSistemMesecniRezultati] (
    [RezultatID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int,
    [ElementID] int
);

CREATE TABLE [ToplotnaCrpalka] (
    [ElementID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int
);

CREATE TABLE [ToplotnaCrpalkaMesecniRezultati] (
    [RezultatID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int,
    [ElementID] int
);

CREATE TABLE [PVSistem] (
    [ElementID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int
);

CREATE TABLE [PVSistemMesecniRezultati] (
    [RezultatID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int,
    [ElementID] int
);

CREATE TABLE [SistemZaPripravoTopleVode] (
    [ElementID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int
);

CREATE TABLE [SistemZaPripravoTopleVodePomozneElektricneNaprave] (
    [ElementPodrobnostID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int,
    [ElementID] int,
    [Tip] tinyint,
    [MocPomozneElektricneNapravePKNID] int,
    [PauxgPnZnan] bit,
    [PauxgPn] float,
    [PauxgP0Znan] bit,
    [PauxgP0] float,
    [NapakaID] int,
    [PauxgPintZnan] bit,
    [PauxgPint] float
);

CREATE TABLE [SistemZaPripravoTopleVodePotrebePoTopliVodi] (
    [ElementPodrobnostID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int,
    [ElementID] int
);

CREATE TABLE [SistemZaPripravoTopleVodeRazvod] (
    [ElementPodrobnostID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int,
    [ElementID] int
);

CREATE TABLE [SistemZaPripravoTopleVodeRazvodHranilnika] (
    [ElementPodrobnostID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int,
    [ElementID] int
);

CREATE TABLE [SistemZaPripravoTopleVodeMesecniRezultati] (
    [RezultatID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int,
    [ElementID] int
);

CREATE TABLE [GeneratorjiToplote] (
    [ElementID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int
);

CREATE TABLE [GeneratorjiHlada] (
    [ElementID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int
);

CREATE TABLE [SoncniSprejemniki] (
    [ElementID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int
);

CREATE TABLE [SSEULRS422002] (
    [ElementID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int
);

CREATE TABLE [VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgreval] (
    [VnesenaToplotaGeneratorjaToploteVRazvodniSistemID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int,
    [GeneratorToploteElementID] int
);

CREATE TABLE [SkupineMaterialov] (
    [SkupinaMaterialaID] INTEGER PRIMARY KEY AUTOINCREMENT
);

CREATE TABLE [Materiali] (
    [MaterialID] INTEGER PRIMARY KEY AUTOINCREMENT
);

CREATE TABLE [DovoljeneVrednostiDebelineMateriala] (
    [DovoljenaVrednostDebelineMaterialaID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [MaterialID] int
);

CREATE TABLE [TipiKonstrukcij] (
    [TipKonstrukcijeID] INTEGER PRIMARY KEY AUTOINCREMENT
);

CREATE TABLE [Konstrukcije] (
    [KonstrukcijaID] INTEGER PRIMARY KEY AUTOINCREMENT
);

CREATE TABLE [PlastiKonstrukcije] (
    [PlastID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [KonstrukcijaID] int
);

CREATE TABLE [Elementi] (
    [ElementID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int,
    [ConaID] int,
    [ElementTip] int,
    [SifraElementa] nvarchar(255),
    [OpisElementa] nvarchar(255),
    [TockovnaToplotnaPrehodnost] float,
    [SteviloToplotnihMostov] int,
    [NapakaID] int,
    [HD] float,
    [Hg] float,
    [HU] float,
    [HA] float,
    [Htradj] float,
    [VrstaTalID] int,
    [A] float,
    [P] float,
    [BCrtica] float,
    [W] float,
    [WKonstrukcijaID] int,
    [Rg] float,
    [RgKonstrukcijaID] int,
    [Ug] float,
    [Uw] float,
    [H] float,
    [Epsilon] float,
    [Psig] float,
    [dg] float,
    [V] float,
    [U] float,
    [ZascitaPredVetromID] int,
    [Uf] float,
    [UfKonstrukcijaID] int,
    [Ux] float,
    [Rf] float,
    [RfKonstrukcijaID] int,
    [Rw] float,
    [dt] float,
    [Ubf] float,
    [Ubw] float,
    [Ucrtica] float,
    [Z] float,
    [dw] float,
    [UwKonstrukcijaID] int,
    [N] float,
    [ConaNamestitveHranilnikaGrelnegaRegistraConaID] int
);

CREATE TABLE [ElementPodrobnosti] (
    [ElementPodrobnostID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int,
    [ElementID] int,
    [ConaID] int,
    [Tip] tinyint,
    [MocPomozneElektricneNapravePKNID] int,
    [PauxgPnZnan] bit,
    [PauxgPn] float,
    [PauxgP0Znan] bit,
    [PauxgP0] float,
    [NapakaID] int,
    [PauxgPintZnan] bit,
    [PauxgPint] float
);

CREATE TABLE [MesecniRezultatiElementa] (
    [RezultatID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProjektID] int,
    [ElementID] int,
    [ConaID] int,
    [MesecID] int,
    [ZacetekOgrevanjaVMesecu] tinyint,
    [KonecOgrevanjaVMesecu] tinyint,
    [DniOgrevanja] int,
    [Dni] int,
    [Whde] float,
    [Whdhydr] float,
    [ehde] float,
    [Qhdrhhaux] float,
    [Qhdrhhauxd] float,
    [Qhdrhhauxi] float,
    [Qhd] float,
    [Qhdrhh] float,
    [Qhduhh] float,
    [Qhdl] float,
    [Qdrhh] float,
    [Qrhhd] float,
    [Qhind] float,
    [BetahdM] float,
    [QPikahem] float,
    [Thetahem] float,
    [Qhing] float,
    [Qhoutg] float,
    [Qhgl] float,
    [Betahg] float,
    [Thetahg] float,
    [EtahgPncor] float,
    [EtahgPintcor] float,
    [QPikahglPncor] float,
    [QPikahglPintcor] float,
    [QPikahglP0Cor] float,
    [QPikahind] float,
    [QPikahgl] float,
    [QPikahwg] float,
    [QPikawg] float,
    [Whgaux] float,
    [Whgrhh] float,
    [Qhgrhhaux] float,
    [Qhgrhhenv] float,
    [Qrhhg] float,
    [Qhsl] float,
    [Thetahs] float,
    [Qhsrhh] float,
    [Whsaux] float,
    [EmisijeCO2] float,
    [KolicinaEnergenta] float,
    [CenaEnergenta] float
);

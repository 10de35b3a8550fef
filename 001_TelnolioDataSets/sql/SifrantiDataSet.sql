-- Tables of SifrantiDataSet (read-only code tables); the rows are in SifrantiData.sql.

CREATE TABLE [DelovanjaToplotneCrpalkeZaTC] (
    [DelovanjeToplotneCrpalkeZaTCID] INTEGER PRIMARY KEY,
    [DelovanjeToplotneCrpalkeZaTC] nvarchar(255)
);

CREATE TABLE [DovodniVentilatorjiHVAC] (
    [DovodniVentilatorHVACID] INTEGER PRIMARY KEY,
    [DovodniVentilatorHVAC] nvarchar(255),
    [PSFP] float,
    [deltap] float
);

CREATE TABLE [DovoljeneGostoteMociSvetilk] (
    [CCSIID] INTEGER PRIMARY KEY,
    [EnotnaKlasifikacijaVrstObjekta] nvarchar(255),
    [Moc] float
);

CREATE TABLE [EnotnaKlasifikacijaVrstObjektov] (
    [EnotnaKlasifikacijaVrstObjektaID] INTEGER PRIMARY KEY,
    [EnotnaKlasifikacijaVrstObjekta] nvarchar(255)
);

CREATE TABLE [FaktorjiUcinkovitostiGeneratorjaVlageHVAC] (
    [FaktorUcinkovitostGeneratorjaVlageHVACID] INTEGER PRIMARY KEY,
    [FaktorUcinkovitostGeneratorjaVlageHVAC] nvarchar(255),
    [fstZvezdicaf] float
);

CREATE TABLE [HladilniSistemiDEZH] (
    [HladilniSistemDEZHID] INTEGER PRIMARY KEY,
    [HladilniSistemDEZH] nvarchar(255),
    [etacd] float,
    [etacem] float,
    [etacemsens] float
);

CREATE TABLE [HladilniSistemiHVAC] (
    [HladilniSistemHVACID] INTEGER PRIMARY KEY,
    [HladilniSistemHVAC] nvarchar(255),
    [etacZvezdicadZnotrajStavbe] float,
    [etacZvezdicadZunajStavbe] float,
    [etacZvezdicaem] float,
    [etacZvezdicaemsens] float
);

CREATE TABLE [KatalogDobitkovNotranjihVirov] (
    [KatalogDobitkovNotranjihVirovID] INTEGER PRIMARY KEY,
    [DniNaTeden] float,
    [DobitekJeNaM2UporabnePovrsine] bit,
    [Moc] float,
    [Opis] nvarchar(255),
    [UrNaDan] float
);

CREATE TABLE [KatalogNotranjihDobitkov13790] (
    [NotranjiDobitek13790ID] INTEGER PRIMARY KEY,
    [Fiint] float,
    [NotranjiDobitek13790Opis] nvarchar(255)
);

CREATE TABLE [KatalogSSE] (
    [KatalogSSEID] INTEGER PRIMARY KEY,
    [A] float,
    [Eta0] float,
    [EtaLoop] float,
    [EtaLoopZnan] bit,
    [IAM] float,
    [IAMZnan] bit,
    [SSE] nvarchar(255),
    [TipSSEPoenostavljenIzracunID] int,
    [TipSSESTSID] int,
    [TipSSEULRS422002ID] int,
    [a1] float,
    [a2] float
);

CREATE TABLE [KorekcijskiFaktorjiOsencenjaZaHorizont] (
    [KorekcijskiFaktorOsencenjaZaHorizont] float,
    [KorekcijskiFaktorOsencenjaZaHorizontID] INTEGER PRIMARY KEY,
    [Kot] tinyint,
    [UsmeritevID] tinyint,
    [ZemljepisnaDolzina] float
);

CREATE TABLE [KorekcijskiFaktorjiOsencenjaZaNadstresek] (
    [KorekcijskiFaktorOsencenjaZaNadstresek] float,
    [KorekcijskiFaktorOsencenjaZaNadstresekID] INTEGER PRIMARY KEY,
    [Kot] tinyint,
    [UsmeritevID] tinyint,
    [ZemljepisnaDolzina] float
);

CREATE TABLE [KorekcijskiFaktorjiOsencenjaZaStranskoSencenje] (
    [KorekcijskiFaktorOsencenjaZaStranskoSencenje] float,
    [KorekcijskiFaktorOsencenjaZaStranskoSencenjeID] INTEGER PRIMARY KEY,
    [Kot] tinyint,
    [UsmeritevID] tinyint,
    [ZemljepisnaDolzina] float
);

CREATE TABLE [Meseci] (
    [MesecID] INTEGER PRIMARY KEY,
    [Dni] float,
    [Mesec] nvarchar(255)
);

CREATE TABLE [MocPomoznihElektricnihNapravPKN] (
    [MocPomozneElektricneNapravePKNID] INTEGER PRIMARY KEY,
    [Opis] nvarchar(255),
    [PauxgP0] float,
    [PauxgPintFaktor1] float,
    [PauxgPintFaktor2] float,
    [PauxgPintFaktor3] float,
    [PauxgPintFaktor4] float,
    [PauxgPnFaktor1] float,
    [PauxgPnFaktor2] float,
    [PauxgPnFaktor3] float,
    [PauxgPnFaktor4] float,
    [TipKotla] int
);

CREATE TABLE [MociPrigrajenihElementovVentilatorjevHVAC] (
    [MocPrigrajenegaElementaVentilatorjaHVACID] INTEGER PRIMARY KEY,
    [MocPrigrajenegaElementaVentilatorjaHVAC] nvarchar(255),
    [PSFP] float
);

CREATE TABLE [NaciniUpostevanjaToplotnihMostov] (
    [NacinUpostevanjaToplotnihMostovID] INTEGER PRIMARY KEY,
    [NacinUpostevanjaToplotnihMostov] nvarchar(255)
);

CREATE TABLE [NaciniVgradnjePVModulov] (
    [NacinVgradnjePVModulovID] INTEGER PRIMARY KEY,
    [NacinVgradnjePVModulov] nvarchar(255),
    [REITip] int,
    [RP] float
);

CREATE TABLE [NaciniVracanjaOdpadneToploteHVAC] (
    [NacinVracanjaOdpadneToploteHVACID] INTEGER PRIMARY KEY,
    [NacinVracanjaOdpadneToploteHVAC] nvarchar(255)
);

CREATE TABLE [NadtemperaturaPOFaktorji] (
    [NadtemperaturaPOFaktorID] INTEGER PRIMARY KEY,
    [Nadtemperatura] float,
    [Tip] int,
    [MinH] float,
    [MaxH] float,
    [EtaZ1] float
);

CREATE TABLE [NamembnostiStavbe] (
    [NamembnostStavbeID] INTEGER PRIMARY KEY,
    [NamembnostStavbe] nvarchar(255)
);

CREATE TABLE [NamestitveKomponenteSTS] (
    [NamestitevKomponenteSTSID] INTEGER PRIMARY KEY,
    [bi] float
);

CREATE TABLE [NamestitveToplotnegaGeneratorjaPKN] (
    [NamestitevToplotnegaGeneratorjaPKNID] INTEGER PRIMARY KEY,
    [NamestitevToplotnegaGeneratorjaPKN] nvarchar(255),
    [bhauxg] float,
    [kg] float
);

CREATE TABLE [Napake] (
    [NapakaID] INTEGER PRIMARY KEY,
    [Napaka] nvarchar(255),
    [TipNapake] int
);

CREATE TABLE [NazivnaElektricnaMocRegulatorjev] (
    [NazivnaElektricnaMocRegulatorjaID] INTEGER PRIMARY KEY,
    [DelezQNH] float,
    [Opis] nvarchar(255),
    [Tip] int,
    [W] float
);

CREATE TABLE [NazivnaElektricnaMocVentilatorjev] (
    [NazivnaElektricnaMocVentilatorjaID] INTEGER PRIMARY KEY,
    [Opis] nvarchar(255),
    [DelezQNH] float,
    [Tip] int,
    [W] float
);

CREATE TABLE [NazivnaElektricnaMocVentilatorjevInRegulatorjev] (
    [NazivnaElektricnaMocVentilatorjaInRegulatorjaID] INTEGER PRIMARY KEY,
    [Opis] nvarchar(255),
    [DelezQNH] float,
    [Tip] int,
    [W] float,
    [NeposrednoOgrevanje] bit,
    [MinH] float,
    [MaxH] float
);

CREATE TABLE [NotranjiDobitki13790ToplotniTokovi] (
    [NotranjiDobitekToplotniTokID] INTEGER PRIMARY KEY,
    [Fiint] float,
    [Opis] nvarchar(255)
);

CREATE TABLE [OdvodniVentilatorjiHVAC] (
    [OdvodniVentilatorHVACID] INTEGER PRIMARY KEY,
    [OdvodniVentilatorHVAC] nvarchar(255),
    [PSFP] float,
    [deltap] float
);

CREATE TABLE [OgrevalniSistemPOEtaZFaktorji] (
    [OgrevalniSistemPOEtaZFaktorID] INTEGER PRIMARY KEY,
    [OgrevalniSistemPOFaktorID] int,
    [H] float,
    [EtaZ] float
);

CREATE TABLE [OgrevalniSistemPOFaktorji] (
    [OgrevalniSistemPOFaktorID] INTEGER PRIMARY KEY,
    [EtaN] float,
    [OgrevalniSistemPOFaktor] nvarchar(255),
    [fr] float
);

CREATE TABLE [OvlazilnikiZVodoHVAC] (
    [OvlazilnikZVodoHVACID] INTEGER PRIMARY KEY,
    [OvlazilnikZVodoHVAC] nvarchar(255),
    [Pelst] float,
    [fsth] float
);

CREATE TABLE [PodnebniPodatki] (
    [X] int NOT NULL,
    [Y] int NOT NULL,
    [SoncnoSevanjeID] int,
    [ProjektnaTemperatura] float,
    [LetniTemperaturniPrimankljaj] float,
    [ZacetekKurilneSezone] smallint,
    [KonecKurilneSezone] smallint,
    [PovprecnaTemperaturaJanuar] float,
    [PovprecnaTemperaturaFebruar] float,
    [PovprecnaTemperaturaMarec] float,
    [PovprecnaTemperaturaApril] float,
    [PovprecnaTemperaturaMaj] float,
    [PovprecnaTemperaturaJunij] float,
    [PovprecnaTemperaturaJulij] float,
    [PovprecnaTemperaturaAvgust] float,
    [PovprecnaTemperaturaSeptember] float,
    [PovprecnaTemperaturaOktober] float,
    [PovprecnaTemperaturaNovember] float,
    [PovprecnaTemperaturaDecember] float,
    [VlagaJanuar] float,
    [VlagaFebruar] float,
    [VlagaMarec] float,
    [VlagaApril] float,
    [VlagaMaj] float,
    [VlagaJunij] float,
    [VlagaJulij] float,
    [VlagaAvgust] float,
    [VlagaSeptember] float,
    [VlagaOktober] float,
    [VlagaNovember] float,
    [VlagaDecember] float,
    PRIMARY KEY ([X], [Y])
);

CREATE TABLE [RazrediIzolacijeGeotermalnePodpostajeGP] (
    [RazredIzolacijeGeotermalnePodpostajeGPID] INTEGER PRIMARY KEY,
    [BDS] float,
    [RazredIzolacijeGeotermalnePodpostajeGP] nvarchar(255)
);

CREATE TABLE [RazrediIzolacijeToplotnePodpostajeDO] (
    [RazredIzolacijeToplotnePodpostajeDOID] INTEGER PRIMARY KEY,
    [BDS] float,
    [RazredIzolacijeToplotnePodpostajeDO] nvarchar(255)
);

CREATE TABLE [RegulacijaCrpalkePROS] (
    [RegulacijaCrpalkePROSID] INTEGER PRIMARY KEY,
    [CP1] float,
    [CP2] float,
    [Opis] nvarchar(255)
);

CREATE TABLE [RegulacijaTemperatureProstoraPOFaktorji] (
    [RegulacijaTemperatureProstoraPOFaktorID] INTEGER PRIMARY KEY,
    [EtaR] float,
    [REITip] int,
    [RegulacijaTemperatureProstora] nvarchar(255)
);

CREATE TABLE [RegulacijeCrpalkeDEZH] (
    [RegulacijaCrpalkeDEZHID] INTEGER PRIMARY KEY,
    [Cp1] float,
    [Cp2] float,
    [RegulacijaCrpalkeDEZH] nvarchar(255)
);

CREATE TABLE [RegulacijeCrpalkeSZPTV] (
    [RegulacijaCrpalkeSZPTVID] INTEGER PRIMARY KEY,
    [Cp1] float,
    [Cp2] float,
    [RegulacijaCrpalkeSZPTV] nvarchar(255)
);

CREATE TABLE [SistemPOFaktorji] (
    [SistemPOFaktorID] INTEGER PRIMARY KEY,
    [EtaN1] float,
    [EtaZ] float,
    [SistemPOFaktor] nvarchar(255)
);

CREATE TABLE [SmeriToplotnegaToka] (
    [SmerToplotnegaTokaID] INTEGER PRIMARY KEY,
    [Rse] float,
    [Rsi] float,
    [SmerToplotnegaToka] nvarchar(255)
);

CREATE TABLE [SoncnaSevanja] (
    [SoncnoSevanjeID] smallint NOT NULL,
    [UsmeritevID] tinyint NOT NULL,
    [Naklon] tinyint NOT NULL,
    [Januar] smallint,
    [Februar] smallint,
    [Marec] smallint,
    [April] smallint,
    [Maj] smallint,
    [Junij] smallint,
    [Julij] smallint,
    [Avgust] smallint,
    [September] smallint,
    [Oktober] smallint,
    [November] smallint,
    [December] smallint,
    [Skupaj] smallint,
    PRIMARY KEY ([SoncnoSevanjeID], [UsmeritevID], [Naklon])
);

CREATE TABLE [SpecificneDnevneRabeEnergijeZaToploVodoSZPTV] (
    [SpecificnaDnevnaRabaEnergijeZaToploVodoSZPTVID] INTEGER PRIMARY KEY,
    [OpisA] nvarchar(255),
    [SpecificnaDnevnaRabaEnergijeZaToploVodoSZPTV] nvarchar(255),
    [qw] float
);

CREATE TABLE [SpecificneElektricneMociZaSistemHlajenjaKondenzatorjaDEZH] (
    [SpecificnaElektricnaMocZaSistemHlajenjaKondenzatorjaDEZHID] INTEGER PRIMARY KEY,
    [SpecificnaElektricnaMocZaSistemHlajenjaKondenzatorjaDEZH] nvarchar(255),
    [qRe] float
);

CREATE TABLE [SpecificneMesecneToploteKlimatizacijskeNapraveHVAC] (
    [ZahtevaGledeVlaznostiHVACID] int NOT NULL,
    [VrstaOvlazevalnikaHVACID] int NOT NULL,
    [NacinVracanjaOdpadneToploteHVACID] int NOT NULL,
    [IzkoristekSistemaZaVracanjeOdpadneToplote] int NOT NULL,
    [MesecID] int NOT NULL,
    [gcspodnja] float,
    [gczgornja] float,
    [ghspodnja] float,
    [ghzgornja] float,
    [qc18] float,
    [qh18] float,
    [qst18] float,
    PRIMARY KEY ([ZahtevaGledeVlaznostiHVACID], [VrstaOvlazevalnikaHVACID], [NacinVracanjaOdpadneToploteHVACID], [IzkoristekSistemaZaVracanjeOdpadneToplote], [MesecID])
);

CREATE TABLE [SpecificneToplotneIzgubeKonstrukcijeOgrevalaPOFaktorji] (
    [SpecificneToplotneIzgubeKonstrukcijeOgrevalaPOFaktorID] INTEGER PRIMARY KEY,
    [EtaN2] float,
    [SpecificneToplotneIzgubeKonstrukcijeOgrevala] nvarchar(255)
);

CREATE TABLE [SpecificneToplotneIzgubeSkoziZunanjeStenePOFaktorji] (
    [SpecificneToplotneIzgubeSkoziZunanjeStenePOFaktorID] INTEGER PRIMARY KEY,
    [EtaN] float,
    [EtaZ2] float,
    [SpecificneToplotneIzgubeSkoziZunanjeStene] nvarchar(255)
);

CREATE TABLE [SplosniEnergenti] (
    [SplosniEnergentID] INTEGER PRIMARY KEY,
    [OriginalID] int,
    [SplosniEnergent] nvarchar(255),
    [Enota] nvarchar(255),
    [EmisijaCO2NaEnoto] float,
    [NaEnotoEnergije] float,
    [FaktorPretvorbe] float,
    [fHsHi] float,
    [TipBiomaseID] int,
    [TipEnergentaZaEIID] int,
    [TipEnergentaZaREIID] int
);

CREATE TABLE [StandardniTemperaturniRezimiOgrevalnegaSistema] (
    [StandardniTemperaturniRezimOgrevalnegaSistemaID] INTEGER PRIMARY KEY,
    [NadtemperaturaPri20StopinjC] float,
    [Thetahdn] float,
    [Thetara] float,
    [Thetava] float,
    [Vrsta] nvarchar(255),
    [n] float
);

CREATE TABLE [TipEnergentaZaEI] (
    [TipEnergentaZaEIID] INTEGER PRIMARY KEY,
    [EIXMLSuffix] nvarchar(255)
);

CREATE TABLE [TipSistemaPROS] (
    [TipSistemaPROSID] INTEGER PRIMARY KEY,
    [Opis] nvarchar(255),
    [REITip] int
);

CREATE TABLE [TipiDaljinskegaOgrevanja] (
    [TipDaljinskegaOgrevanjaID] INTEGER PRIMARY KEY,
    [TipDaljinskegaOgrevanja] nvarchar(255)
);

CREATE TABLE [TipiEnergentovZaREI] (
    [TipEnergentaZaREIID] INTEGER PRIMARY KEY,
    [TipEnergentaZaREI] nvarchar(255)
);

CREATE TABLE [TipiGeotermalnePodpostaje] (
    [TipGeotermalnePodpostajeID] INTEGER PRIMARY KEY,
    [TipGeotermalnePodpostaje] nvarchar(255)
);

CREATE TABLE [TipiHranilnikaSZPTV] (
    [TipHranilnikaSZPTVID] INTEGER PRIMARY KEY,
    [REITip] int,
    [TipHranilnikaSZPTV] nvarchar(255)
);

CREATE TABLE [TipiIzracuna] (
    [TipIzracunaID] INTEGER PRIMARY KEY,
    [DolgOpis] nvarchar(255),
    [KratekOpis] nvarchar(255)
);

CREATE TABLE [TipiKoncnegaPrenosnikaDEZH] (
    [TipKoncnegaPrenosnikaDEZHID] INTEGER PRIMARY KEY,
    [TipKoncnegaPrenosnikaDEZH] nvarchar(255),
    [deltapem] float,
    [deltapreg] float
);

CREATE TABLE [TipiKotlov] (
    [TipKotlaID] INTEGER PRIMARY KEY,
    [BetahgtestPint] float,
    [EtahgPintFaktor1] float,
    [EtahgPintFaktor2] float,
    [EtahgPintFaktor3] float,
    [EtahgPnFaktor1] float,
    [EtahgPnFaktor2] float,
    [EtahgPnFaktor3] float,
    [EtawgPnFaktor1] float,
    [EtawgPnFaktor2] float,
    [EtawgPnFaktor3] float,
    [FhgcorPint] float,
    [Phgenv] float,
    [QPikahglP0Faktor1] float,
    [QPikahglP0Faktor2] float,
    [QPikahglP0Faktor3] float,
    [StandardniTipKotla] int,
    [Thetahgmin] float,
    [ThetahgtestPint] float,
    [ThetahgtestPn] float,
    [TipKotla] nvarchar(255),
    [fhgcorPn] float,
    [qwg70Faktor1] float,
    [qwg70Faktor2] float,
    [qwg70Faktor3] float
);

CREATE TABLE [TipiKrogotokovDEZH] (
    [TipKrogotokaDEZHID] INTEGER PRIMARY KEY,
    [TipKrogotokaDEZH] nvarchar(255)
);

CREATE TABLE [TipiMehanskegaPrezracevanjePTHPSZ] (
    [TipMehanskegaPrezracevanjePTHPSZID] INTEGER PRIMARY KEY,
    [TipMehanskegaPrezracevanjePTHPSZ] nvarchar(255)
);

CREATE TABLE [TipiNapraveGledeNaVracanjeToploteHVAC] (
    [TipNapraveGledeNaVracanjeToploteHVACID] INTEGER PRIMARY KEY,
    [TipNapraveGledeNaVracanjeToploteHVAC] nvarchar(255),
    [etaPT] float
);

CREATE TABLE [TipiNapraveHVAC] (
    [TipNapraveHVACID] INTEGER PRIMARY KEY,
    [TipNapraveHVAC] nvarchar(255)
);

CREATE TABLE [TipiOgrevalPODo4m] (
    [TipOgrevalPOID] INTEGER PRIMARY KEY,
    [TipOgrevalPO] nvarchar(255)
);

CREATE TABLE [TipiPVModula] (
    [TipPVModulaID] INTEGER PRIMARY KEY,
    [REITip] int,
    [RS] float,
    [TipPVModula] nvarchar(255)
);

CREATE TABLE [TipiPrikljucitveGeneratorjevToplote] (
    [TipPrikljucitveGeneratorjevToploteID] INTEGER PRIMARY KEY,
    [TipPrikljucitveGeneratorjevToplote] nvarchar(255)
);

CREATE TABLE [TipiPrikljucnihVodovSZPTV] (
    [TipPrikljucnihVodovSZPTVID] INTEGER PRIMARY KEY,
    [TipPrikljucnihVodovSZPTV] nvarchar(255)
);

CREATE TABLE [TipiRegulacijePKN] (
    [TipRegulacijePKNID] INTEGER PRIMARY KEY,
    [TipRegulacijePKN] nvarchar(255)
);

CREATE TABLE [TipiSSEPoenostavljenIzracun] (
    [TipSSEPoenostavljenIzracunID] INTEGER PRIMARY KEY,
    [Donos] float,
    [TipSSEPoenostavljenIzracun] nvarchar(255)
);

CREATE TABLE [TipiSSESTS] (
    [TipSSESTSID] INTEGER PRIMARY KEY,
    [IAM] float,
    [TipSSESTS] nvarchar(255),
    [a1] float,
    [a2] float
);

CREATE TABLE [TipiSistemaZaHranilnikSTS] (
    [TipSistemaZaHranilnikSTSID] INTEGER PRIMARY KEY,
    [REITip] int,
    [TipSistemaZaHranilnikSTS] nvarchar(255),
    [faux] float
);

CREATE TABLE [TipiSolarnegaSistemaSTS] (
    [TipSolarnegaSistemaSTSID] INTEGER PRIMARY KEY,
    [TipSolarnegaSistemaSTS] nvarchar(255)
);

CREATE TABLE [TipiUparjalnikaDEZH] (
    [TipUparjalnikaDEZHID] INTEGER PRIMARY KEY,
    [TipUparjalnikaDEZH] nvarchar(255),
    [deltapg] float
);

CREATE TABLE [TipiZnizanjaTemperatureObKoncuTedna] (
    [TipZnizanjaTemperatureObKoncuTednaID] INTEGER PRIMARY KEY,
    [Opis] nvarchar(255),
    [fPA] float
);

CREATE TABLE [ToplotneUpornostiNeprezacevanihZracnihPlasti] (
    [ToplotnaUpornostNeprezacevaneZracnePlastiID] INTEGER PRIMARY KEY,
    [SmerToplotnegaTokaID] int,
    [Debelina] float,
    [R] float
);

CREATE TABLE [Usmeritve] (
    [UsmeritevID] INTEGER PRIMARY KEY,
    [Stopinj] int,
    [Usmeritev] nvarchar(255)
);

CREATE TABLE [VrstaGeneratorjaHladaNajnizjeLetneDovoljeneUcinkovitosti] (
    [VrstaGeneratorjaHladaNajnizjaLetnaDovoljenaUcinkovitostID] INTEGER PRIMARY KEY,
    [EER] float,
    [MaxMoc] float,
    [MinMoc] float,
    [VrstaGeneratorjaHladaID] int
);

CREATE TABLE [VrstaGeneratorjaToploteNajnizjiDovoljeniLetniRacunskiIzkoristki] (
    [VrstaGeneratorjaToploteNajnizjiDovoljeniLetniRacunskiIzkoristekID] INTEGER PRIMARY KEY,
    [MaxMoc] float,
    [MinMoc] float,
    [etagh] float,
    [VrstaGeneratorjaToploteID] int
);

CREATE TABLE [VrsteGeneratorjaHlada] (
    [VrstaGeneratorjaHladaID] INTEGER PRIMARY KEY,
    [MaxMoc] float,
    [MinMoc] float,
    [VrstaGeneratorjaHlada] nvarchar(255)
);

CREATE TABLE [VrsteGeneratorjaToplote] (
    [VrstaGeneratorjaToploteID] INTEGER PRIMARY KEY,
    [MaxMoc] float,
    [MinMoc] float,
    [VrstaGeneratorjaToplote] nvarchar(255)
);

CREATE TABLE [VrsteGeneratorjevToploteREI] (
    [VrstaGeneratorjaToploteREIID] INTEGER PRIMARY KEY
);

CREATE TABLE [VrsteKoncnihPrenosnikovDEZH] (
    [VrstaKoncnegaPrenosnikaDEZHID] INTEGER PRIMARY KEY,
    [fcemaux] float
);

CREATE TABLE [VrsteOgrevalPKN] (
    [VrstaOgrevalaPKNID] INTEGER PRIMARY KEY,
    [N] float,
    [Opis] nvarchar(255)
);

CREATE TABLE [VrsteOvlazevalnikaHVAC] (
    [VrstaOvlazevalnikaHVACID] INTEGER PRIMARY KEY,
    [VrstaOvlazevalnikaHVAC] nvarchar(255)
);

CREATE TABLE [VrsteRegulacijeKotlaPKN] (
    [VrstaRegulacijeKotlaPKNID] INTEGER PRIMARY KEY,
    [VrstaRegulacijeKotlaPKN] nvarchar(255)
);

CREATE TABLE [VrsteSistemaSTS] (
    [VrstaSistemaSTSID] INTEGER PRIMARY KEY,
    [a] float,
    [b] float,
    [c] float,
    [d] float,
    [e] float,
    [f] float
);

CREATE TABLE [VrsteStavbe] (
    [VrstaStavbeID] INTEGER PRIMARY KEY,
    [ProjektnaNotranjaTemperaturaZrakaGretje] float,
    [ProjektnaNotranjaTemperaturaZrakaHlajenje] float,
    [VrstaStavbe] nvarchar(255)
);

CREATE TABLE [VrsteTal] (
    [VrstaTalID] INTEGER PRIMARY KEY,
    [ToplotnaPrevodnost] float,
    [VrstaTal] nvarchar(255)
);

CREATE TABLE [VrsteToplotnePodpostajeDO] (
    [VrstaToplotnePodpostajeDOID] INTEGER PRIMARY KEY,
    [DDS] float,
    [ThetaPDS] float,
    [VrstaToplotnePodpostajeDO] nvarchar(255)
);

CREATE TABLE [ZahteveGledeVlaznostiHVAC] (
    [ZahtevaGledeVlaznostiHVACID] INTEGER PRIMARY KEY,
    [Thetaepoletje] float,
    [Thetaezima] float,
    [Thetaipoletje] float,
    [Thetaizima] float,
    [ZahtevaGledeVlaznostiHVAC] nvarchar(255),
    [hepoletje] float,
    [hezima] float,
    [hipoletje] float,
    [hizima] float,
    [xezima] float,
    [xizima] float
);

CREATE TABLE [ZascitePredVetrom] (
    [ZascitaPredVetromID] INTEGER PRIMARY KEY,
    [ZascitaPredVetrom] nvarchar(255),
    [fw] float
);

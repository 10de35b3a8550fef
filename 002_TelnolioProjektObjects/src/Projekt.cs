/*
 * Holds the in-memory state of one project as a partial class: scalar inputs and results as
 * primitive fields, typed rows from ProjektDataSet and SifrantiDataSet, and collections of child
 * objects. The read-only properties at the end turn stored IDs into display text by finding rows
 * in SifrantiDataSet tables, or read values through the selected EnergentProjekta objects. No
 * field has an initializer, so until something assigns them every reference field is null, numbers
 * are zero, bools are false and DateTime fields are DateTime.MinValue. An OnResetCurrentProjectUI
 * event is declared for outside listeners.
 */
using System;
using System.Collections.Generic;
using Telnolio.DataSets;
using Telnolio.ProjektObjects.ConaObjects;
using ElveRen;

namespace Telnolio.ProjektObjects
{
	public partial class Projekt
	{
		#region Private Fields
		/// <summary>
		/// Reference to the DataAccess object; null until assigned, so any use before assignment
		/// throws.
		/// </summary>
		private DataAccess dataAccess;

		/// <summary>
		/// A typed row of SifrantiDataSet's NamembnostiStavbe table, kept as an object reference;
		/// the integer namembnostStavbeID below is a separate field, so the two only agree if the
		/// code that sets them keeps them in step.
		/// </summary>
		private SifrantiDataSet.NamembnostiStavbeRow namembnostStavbeRow;
		/// <summary>
		/// The typed ProjektiRow from ProjektDataSet that this object is paired with; null until a
		/// row is attached.
		/// </summary>
		private DataSets.ProjektDataSet.ProjektiRow projektRow;
		private int projektID;
		/// <summary>
		/// A Guid field starts as Guid.Empty, so a project that has not been given an identifier
		/// compares equal to any other unassigned one.
		/// </summary>
		private Guid projektGUID;
		private string projektant;
		private string projektantSifra;
		private string podjetjeProjektanta;
		private string podjetjeProjektantaSifra;
		private string podjetje;
		private string podjetjeSifra;
		private string oznakaProjekta;
		private string odgovorniProjektant;
		private string odgovorniProjektantSifra;
		private string imeProjekta;
		private string stevilkaProjekta;
		private string investitor;
		private string naslovInvestitorja;
		private string postaInvestitorja;
		private string postnaStevilkaInvestitorja;
		private string drzavaInvestitorja;
		/// <summary>
		/// Raw image bytes; null means no picture has been stored, which is different from an empty
		/// array.
		/// </summary>
		private byte[] fotografijaStavbe;
		private int steviloStanovanjskihEnot;
		private string naseljeObjekta;
		private int x;
		private int y;
		private string naslovObjekta;
		private string postaObjekta;
		private string postnaStevilkaObjekta;
		private string drzavaObjekta;
		private string parcelnaStevilka;
		private string katastrskaObcina;
		private int namembnostStavbeID;
		private int vrstaStavbeID;
		private string etaznost;
		private string avtor;
		private string kraj;
		/// <summary>
		/// Like every DateTime field here, starts as DateTime.MinValue, so code that formats or
		/// compares dates must treat that value as "not set".
		/// </summary>
		private DateTime datum;
		private bool enostavnaNetoProstornina;
		private double brutoOgrevanaProstornina;
		private double netoOgrevanaProstornina;
		private bool enostavnaUporabnaPovrsina;
		private double projektnaTemperatura;
		private double notranjaTemperatura;
		private double zunanjaTemperatura;
		private double notranjaVlaznost;
		private double zunanjaVlaznost;
		private double faktorPrekinitveOgrevanja;
		private int soncniKolektorID;
		private double soncniKolektorPovrsina;
		/// <summary>
		/// Read directly by NacinUpostevanjaToplotnihMostovOpis, which looks this value up in
		/// SifrantiDataSet.NaciniUpostevanjaToplotnihMostov.
		/// </summary>
		private int nacinUpostevanjaToplotnihMostovID;
		private bool poenostavljenIzracun50m2;
		private int temperaturnoObmocje;
		private bool temperatureKonstrukcijOdstopajo;
		private int obmocjeOgrevanjaID;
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
		private bool objektNad1500MNM;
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
		private string komentar;
		/// <summary>
		/// Looked up through the TipPrikljucitveGeneratorjevToploteID property by
		/// TipPrikljucitveGeneratorjevToploteOpis.
		/// </summary>
		private int tipPrikljucitveGeneratorjevToploteID;
		private bool poenostavljeniToplotniMostoviZeUpostevani;

		/// <summary>
		/// Editable list of MesecniRezultatProjekta objects; mesecniRezultatiInfo further down is a
		/// separate plain List of a different type.
		/// </summary>
		private TormedexBindingList<MesecniRezultatProjekta> mesecniRezultati;
		/// <summary>
		/// Manager objects for materials and constructions; both start null and have to be created
		/// before anything calls into them.
		/// </summary>
		private MaterialiManager materialiManager;
		private KonstrukcijeManager konstrukcijeManager;
		/// <summary>
		/// Ordering entries of type PrioritetaElementa; prioriteteZaSZPTV near the end holds a
		/// separate list of a different element type.
		/// </summary>
		private TormedexBindingList<PrioritetaElementa> prioriteteGeneratorjevToplote;
		private int najdiUsmeritevID;
		private double najdiNaklon;
		/// <summary>
		/// The EnergentProjekta objects selected for each purpose; the read-only properties near
		/// the end read FaktorPretvorbe and Energent through them and fall back when they are null.
		/// </summary>
		private EnergentProjekta energentZaOgrevanje;
		private EnergentProjekta energentZaHlajenje;
		private List<MesecniRezultatInfo> mesecniRezultatiInfo;
		private List<TipKonstrukcij> tipiKonstrukcijProjektne;
		/// <summary>
		/// Binding list of Konstrukcija objects, kept apart from the plain lists of TipKonstrukcij
		/// and PlastKonstrukcije around it.
		/// </summary>
		private TormedexBindingList<Konstrukcija> vseKonstrukcije;
		private List<PlastKonstrukcije> plastiKonstrukcij;


		 private bool novaStavba;

		 private double qHndRef;
		 private double qHndAuRef;

		 private bool izpolnjujeZahtevePravilnika;
		 private double qhgl;
		 private double qhZvezdicagl;
		 private double qCnd;

		 private bool preracunajProjekt;

		 private double qf;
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
		 private double qhaux;
		 private double qstZvezdicaaux;
		 private double qrhh;
		 private double qrwh;
		 private double qth;
		 private double qtc;
		 private double qrww;
		 private double qtw;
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
		 private double _hg;
		 private double fiintmn;
		 private double fiintmnu;
		 private double fisol;
		 private double _tauH;
		 private double _tauC;
		 private double _aH;
		 private double _aC;
		 private double emisijeCO2;
		 private double emisijeCO2NaEnotoUporabnePovrsine;
		 private double emisijeCO2NaEnotoOgrevaneProstornine;

		 private double wlight;

		 private bool nizkoEnergijskaStavba;
		 private double qfVe;
		 private double qfVeMax;
		 private double qfAu;

		 private double qfhQfw;
		 private double qHndAu;
		 private double qHndVe;
		 private double qHndVemax;
		 private double qCndAu;
		 private double qCndVemax;

		 private int tipPrograma;
		 private string verzija;

		 private double qCndVe;

		 private double notranjaTemperaturaZrakaGretje;
		 private double notranjaTemperaturaZrakaHlajenje;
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

		 private double qVHp;
		 private double qVHMax;
		 private double pVHp;
		 private double qVCMax;
		 private double qVCp;
		 private double pVCp;
		 private double pc1;
		 private double pc1Max;
		 private double pcH;
		 private double ecH;
		 private double ecHMax;
		 private double _aEcH;
		 private double _bEcH;
		 private double urNaDanEcH;
		 private double dniNaTedenEcH;

		 private double pc2;
		 private double pc2MAX;
		 private double pcC;
		 private double pcCPrimarniHladilniKrog;
		 private double ecCPrimarniHladilniKrog;
		 private double ecCPrimarniHladilniKrogMax;
		 private double _aEcCPrimarniHladilniKrog;
		 private double _bEcCPrimarniHladilniKrog;
		 private double urNaDanEcCPrimarniHladilniKrog;
		 private double dniNaTedenEcCPrimarniHladilniKrog;
		 private double ecCSekundarniHladilniKrog;
		 private double ecCSekundarniHladilniKrogMax;
		 private double _aEcCSekundarniHladilniKrog;
		 private double _bEcCSekundarniHladilniKrog;
		 private double urNaDanEcCSekundarniHladilniKrog;
		 private double dniNaTedenEcCSekundarniHladilniKrog;

		 private double pdop;
		 private double podp;
		 private double vdop;
		 private double vodp;
		 private double pVdop;
		 private double pVodp;
		 private double evdop;
		 private double evdopMax;
		 private double _aEvdop;
		 private double _bEvdop;
		 private double urNaDanEvdop;
		 private double dniNaTedenEvdop;
		 private double evodp;
		 private double evodpMax;
		 private double _aEvodp;
		 private double _bEvodp;
		 private double urNaDanEvodp;
		 private double dniNaTedenEvodp;
		 private double thetaeph;
		 private double thetaepc;
		 private double thetaiph;
		 private double thetaipc;
		 private double aSSEMin;
		 private double _nc;
		 /// <summary>
		 /// These four fields are short, so values coming from int expressions need an explicit
		 /// cast, and the range is -32768 to 32767.
		 /// </summary>
		 private short zacetekKurilneSezone;
		 private short konecKurilneSezone;
		 private short zacetekHlajenja;
		 private short konecHlajenja;

		 /// <summary>
		 /// Twelve doubles, one per month name from Januar to December, followed by twelve more in
		 /// the same month order for vlaga; code that walks them by month has to map each month to
		 /// its own named field.
		 /// </summary>
		 private double povprecnaTemperaturaJanuar;
		 private double povprecnaTemperaturaFebruar;
		 private double povprecnaTemperaturaMarec;
		 private double povprecnaTemperaturaApril;
		 private double povprecnaTemperaturaMaj;
		 private double povprecnaTemperaturaJunij;
		 private double povprecnaTemperaturaJulij;
		 private double povprecnaTemperaturaAvgust;
		 private double povprecnaTemperaturaSeptember;
		 private double povprecnaTemperaturaOktober;
		 private double povprecnaTemperaturaNovember;
		 private double povprecnaTemperaturaDecember;
		 private double vlagaJanuar;
		 private double vlagaFebruar;
		 private double vlagaMarec;
		 private double vlagaApril;
		 private double vlagaMaj;
		 private double vlagaJunij;
		 private double vlagaJulij;
		 private double vlagaAvgust;
		 private double vlagaSeptember;
		 private double vlagaOktober;
		 private double vlagaNovember;
		 private double vlagaDecember;
		 private double letniTemperaturniPrimankljaj;
		 /// <summary>
		 /// Stored as a plain flag; xyLastniPodnebniPodatkiModified further down is a second,
		 /// separate bool.
		 /// </summary>
		 private bool lastniPodnebniPodatki;

		 private double prezracevanjeN;
		 private double temperaturaDovedenegaZraka;
		 private double pcCSekundarniHladilniKrog;
		 private double donosSSE;
		 private double qEPE;
		 private double qE;
		 private double emisijeCO2H;
		 private double emisijeCO2C;
		 private double emisijeCO2E;
		 private double cenaEnergentov;
		 /// <summary>
		 /// Two DateTime fields; both stay DateTime.MinValue until set, so comparing them is only
		 /// meaningful after both are assigned.
		 /// </summary>
		 private DateTime narejen;
		 private DateTime zadnjaSprememba;

		 /// <summary>
		 /// Eight int fields, one for each number in the names from 8 through 21, held as integers
		 /// rather than bools.
		 /// </summary>
		 private int zahtevePravilnik8Clen;
		 private int zahtevePravilnik15Clen;
		 private int zahtevePravilnik16Clen;
		 private int zahtevePravilnik17Clen;
		 private int zahtevePravilnik18Clen;
		 private int zahtevePravilnik19Clen;
		 private int zahtevePravilnik20Clen;
		 private int zahtevePravilnik21Clen;

		 private double qHndAumax;

		 private int vrstaStavbeULRS422002ID;
		 private double ql;
		 private double prezracevanjeEta;

		 /// <summary>
		 /// Three CCSI IDs, each paired with one of the three mocSvetilk doubles; the IDs feed the
		 /// six Opis and Moc properties near the end through properties of matching names.
		 /// </summary>
		 private int dovoljeneGostoteMociSvetilkCCSIID1;
		 private int dovoljeneGostoteMociSvetilkCCSIID2;
		 private int dovoljeneGostoteMociSvetilkCCSIID3;
		 private double mocSvetilk1;
		 private double mocSvetilk2;
		 private double mocSvetilk3;

		 private double aSSE;
		 private double aPV;

		 private double hranilnikLedu;

		 private double tesnostStavbe;
		 private double fii;
		 private double fiTi;
		 private double fiVi;
		 private double qPikaN;
		 private double teph;
		 private double tepc;

		 private double qfhAu;
		 private double qfcAu;
		 private double qfVAu;
		 private double qfstAu;
		 private double qfwAu;
		 private double qflAu;
		 private double qfauxAu;

		 private int letoIzgradnje;
		 private DateTime datumPGD;

		 /// <summary>
		 /// Per-form flags that start false; the same pattern continues with later groups of
		 /// FormObiskan fields.
		 /// </summary>
		 private bool podatkiOProjektuFormObiskan;
		 private bool coneFormObiskan;
		 private bool konstrukcijeProjektaFormObiskan;
		 private bool podsistemRazvodOgrevalnegaSistemaFormObiskan;
		 private bool podsistemKurilnaNapravaFormObiskan;
		 private bool prioritetaGeneratorjevToploteFormObiskan;
		 private bool sistemZaPripravoTopleVodeFormObiskan;
		 private bool solarniToplotniSistemFormObiskan;
		 private bool toplotnaCrpalkaFormObiskan;
		 private int tipIzracunaID;

		 private int projektZaID;

		 /// <summary>
		 /// Ten groups named zove01 to zove10, each holding a double, a string and a bool in the
		 /// same order, thirty fields in all; code that fills or reports them has to handle each
		 /// group by name.
		 /// </summary>
		 private double zove01Dosezeno;
		 private string zove01Opis;
		 private bool zove01Izpolnjuje;
		 private double zove02Dosezeno;
		 private string zove02Opis;
		 private bool zove02Izpolnjuje;
		 private double zove03Dosezeno;
		 private string zove03Opis;
		 private bool zove03Izpolnjuje;
		 private double zove04Dosezeno;
		 private string zove04Opis;
		 private bool zove04Izpolnjuje;
		 private double zove05Dosezeno;
		 private string zove05Opis;
		 private bool zove05Izpolnjuje;
		 private double zove06Dosezeno;
		 private string zove06Opis;
		 private bool zove06Izpolnjuje;
		 private double zove07Dosezeno;
		 private string zove07Opis;
		 private bool zove07Izpolnjuje;
		 private double zove08Dosezeno;
		 private string zove08Opis;
		 private bool zove08Izpolnjuje;
		 private double zove09Dosezeno;
		 private string zove09Opis;
		 private bool zove09Izpolnjuje;
		 private double zove10Dosezeno;
		 private string zove10Opis;
		 private bool zove10Izpolnjuje;

		 private bool izpolnjuje16ClenULRS522010;
		 private double qCndAumax;

		 private double qpAumax;
		 private double qPV;

		 private bool sprejemnikSoncneEnergijeFormObiskan;
		 private bool transportZrakaFormObiskan;
		 private bool generatorToploteFormObiskan;
		 private bool generatorHladaFormObiskan;
		 private bool pvSistemFormObiskan;

		 private double qfPV;

		 private int energentZaHlajenjeEnergentProjektaID;
		 private int energentZaOgrevanjeEnergentProjektaID;

		 private string oznakaElaborata;
		 private DateTime datumElaborata;
		 private byte[] podpisIzdelovalcaIzkaza;

		 private bool ostaleZahtevePravilnikaFormObiskan;
		 private bool sprejemnikSoncneEnergijeULRS422002FormObiskan;

		 private double qHint13790Tokovi;
		 private double qCint13790Tokovi;
		 private double qHint13790Podrobno;
		 private double qCint13790Podrobno;

		 private bool kotliFormObiskan;

		 private bool daljinskoOgrevanjeFormObiskan;
		 private bool geotermalnaEnergijaFormObiskan;
		 private bool sPTEFormObiskan;

		 private int tipIzracunaNotranjihDobitkovID;
		 private string odgovorniVodjaProjekta;
		 private string odgovorniVodjaProjektaSifra;
		 private bool xyLastniPodnebniPodatkiModified;
		 private double _etaCls;
		 private double _etaHgn;
		 private double _z;

		 /// <summary>
		 /// Three extra Vir description and value pairs exist only for zove01; zove02 to zove10
		 /// have none.
		 /// </summary>
		 private string zove01Vir1Opis;
		 private string zove01Vir2Opis;
		 private string zove01Vir3Opis;
		 private double zove01Vir1Dosezeno;
		 private double zove01Vir2Dosezeno;
		 private double zove01Vir3Dosezeno;

		 /// <summary>
		 /// Groups of doubles for DO, SPTE and GTE; the SPTE group has five fields, one more than
		 /// the others, because it adds qfSPTEE.
		 /// </summary>
		 private double qfDO;
		 private double qfDOh;
		 private double qfDOw;
		 private double qfDOl;
		 private double qfSPTE;
		 private double qfSPTEh;
		 private double qfSPTEw;
		 private double qfSPTEE;
		 private double qfSPTEl;
		 private double qfGTE;
		 private double qfGTEh;
		 private double qfGTEw;
		 private double qfGTEl;

		 private string eiUkrepiIzboljsanjaOvoja;
		 private string eiUkrepiIzboljsanjaEnergetskeUcinkovitosti;
		 private string eiUkrepiPovecanjaRabeObnovljivihVirov;
		 private string eiUkrepiOrganizacijski;

		 private string eiIzdajatelj;
		 private string eiIzdajateljStPooblastila;
		 private DateTime eiDatumIzdaje;

		 private string eiIzdelovalec;
		 private string eiIzdelovalecStPooblastila;

		 private string eiStIzkaznice;
		 private DateTime eiVeljaDo;

		 private string eiIzdajateljOdgovornaOseba;
		 private DateTime eiIzdajateljDatumIzdaje;
		 private DateTime eiIzdelovalecDatumIzdaje;
		 private string eiOpozorilo;

		 /// <summary>
		 /// Top-level collections that are edited are TormedexBindingLists. Child and detail
		 /// collections are plain Lists.
		 /// </summary>
		 private TormedexBindingList<EnergentProjekta> energentiProjekta;
		 /// <summary>
		 /// Binding list of Cona objects; the plain lists after it are each of a different type
		 /// from the ConaObjects namespace.
		 /// </summary>
		 private TormedexBindingList<Cona> cone;
		 private List<Telnolio.ProjektObjects.ConaObjects.OvojStavbe> ovojiStavbe;
		 private List<Telnolio.ProjektObjects.ConaObjects.LinijskiToplotniMost> linijskiToplotniMostovi;
		 private List<Telnolio.ProjektObjects.ConaObjects.TockovniToplotniMost> tockovniToplotniMostovi;
		 private List<Telnolio.ProjektObjects.ConaObjects.TlaNaTerenu> tlaNaTerenu;
		 private List<Telnolio.ProjektObjects.ConaObjects.TlaDvignjenaNadTeren> tlaDvignjenaNadTeren;
		 private List<Telnolio.ProjektObjects.ConaObjects.OgrevanaKlet> ogrevaneKleti;
		 private List<Telnolio.ProjektObjects.ConaObjects.NeogrevanaKlet> neogrevaneKleti;
		 private List<Telnolio.ProjektObjects.ConaObjects.KapacitivnostNotranjihZidov> kapacitivnostNotranjihKonstrukcij;
		 private List<Telnolio.ProjektObjects.ConaObjects.PrezracevalneIzgubeMetodaA> prezracevalneIzgubeMetodaA;
		 private List<Telnolio.ProjektObjects.ConaObjects.PrezracevalneIzgubeMetodaB> prezracevalneIzgubeMetodaB;
		 private List<Telnolio.ProjektObjects.ConaObjects.DobitekNotranjihVirovMetodaA> dobitkiNotranjihVirovMetodaA;
		 private List<Telnolio.ProjektObjects.ConaObjects.DobitekNotranjihVirovMetodaB> dobitkiNotranjihVirovMetodaB;

		 private List<Telnolio.ProjektObjects.ConaObjects.DobitekNotranjihVirov13790Tokovi> dobitkiNotranjihVirov13790Tokovi;
		 private List<Telnolio.ProjektObjects.ConaObjects.DobitekNotranjihVirov13790Podrobno> dobitkiNotranjihVirov13790Podrobno;

		 /// <summary>
		 /// Binding list of PodsistemOgrevala objects, followed by plain lists for the regulator,
		 /// ventilator and HVAC types; each collection is null until created.
		 /// </summary>
		 private TormedexBindingList<Telnolio.ProjektObjects.ConaObjects.PodsistemOgrevala> podsistemiOgrevala;
		 private List<Telnolio.ProjektObjects.ConaObjects.PodsistemOgrevalaRegulator> podsistemOgrevalaRegulatorji;
		 private List<Telnolio.ProjektObjects.ConaObjects.PodsistemOgrevalaVentilator> podsistemOgrevalaVentilatorji;
		 private List<Telnolio.ProjektObjects.ConaObjects.PodsistemOgrevalaRegulatorInVentilator> podsistemOgrevalaRegulatorjiInVentilatorji;
		 private List<Telnolio.ProjektObjects.ConaObjects.HVACSistem> hvacSistemi;
		 private List<Telnolio.ProjektObjects.ConaObjects.HVACSistemiDodatniElementVentilatorjaDovoda> hvacSistemiDodatniElementVentilatorjaDovoda;
		 private List<Telnolio.ProjektObjects.ConaObjects.HVACSistemiDodatniElementVentilatorjaOdvoda> hvacSistemiDodatniElementVentilatorjaOdvoda;
		 private List<Telnolio.ProjektObjects.ConaObjects.HVACSistemiGrelniRegisterRazvodHranilnika> hvacSistemiGrelniRegisterRazvodHranilnika;
		 private List<Telnolio.ProjektObjects.ConaObjects.HVACSistemiRazvodGrelnegaRegistra> hvacSistemiRazvodGrelnegaRegistra;
		 private List<Telnolio.ProjektObjects.ConaObjects.HVACSistemiRezimDelovanja> hvacSistemiRezimDelovanja;
		 private List<Telnolio.ProjektObjects.ConaObjects.DovedenaEnergijaZaHlajenje> dovedenaEnergijaZaHlajenje;
		 private List<Telnolio.ProjektObjects.ConaObjects.DovedenaEnergijaZaHlajenjeHidravlicniKrogotok> dovedenaEnergijaZaHlajenjeHidravlicniKrogotoki;
		 private List<Telnolio.ProjektObjects.ConaObjects.DovedenaEnergijaZaHlajenjeHVACKrogotok> dovedenaEnergijaZaHlajenjeHVACKrogotoki;
		 private List<Telnolio.ProjektObjects.ConaObjects.RazsvetljavaMetodaA> razsvetljaveMetodaA;
		 private List<Telnolio.ProjektObjects.ConaObjects.RazsvetljavaMetodaB> razsvetljaveMetodaB;

		 /// <summary>
		 /// Each binding list from here on is paired with one or more plain lists of related types
		 /// declared right after it.
		 /// </summary>
		 private TormedexBindingList<PodsistemRazvodOgrevalnegaSistema> podsistemiRazvodOgrevalnegaSistema;
		 private List<PodsistemRazvodOgrevalnegaSistemaRazvod> podsistemRazvodOgrevalnegaSistemaRazvodi;

		 private TormedexBindingList<SistemZaPripravoTopleVode> sistemZaPripravoTopleVode;
		 private List<SistemZaPripravoTopleVodePomoznaElektricnaNaprava> sistemZaPripravoTopleVodePomoznaElektricnaNaprave;
		 private List<SistemZaPripravoTopleVodePotrebaPoTopliVodi> sistemZaPripravoTopleVodePotrebaPoTopliVodi;
		 private List<SistemZaPripravoTopleVodeRazvod> sistemZaPripravoTopleVodeRazvodi;
		 private List<SistemZaPripravoTopleVodeRazvodHranilnika> sistemZaPripravoTopleVodeRazvodHranilnika;
		 
		 private TormedexBindingList<PodsistemKurilnaNaprava> podsistemiKurilnaNaprava;
		 private List<PodsistemKurilnaNapravaPomoznaElektricnaNaprava> podsistemKurilnaNapravaPomoznaElektricnaNaprave;
		 private List<PodsistemKurilnaNapravaRazvodAkumulatorja> podsistemKurilnaNapravaRazvodAkumulatorja;
		 private List<VnesenaToplotaPodsistemaKurilnaNapravaVRazvodniSistemOgreval> vnesenaToplotaPodsistemaKurilnaNapravaVRazvodniSistemOgreval;

		 private TormedexBindingList<SolarniToplotniSistem> solarniToplotniSistem;
		 private List<VnesenaToplotaSolarnegaToplotnegaSistemaVRazvodniSistemOgreval> vnesenaToplotaSolarnegaToplotnegaSistemaVRazvodniSistemOgreval;

		 private TormedexBindingList<ToplotnaCrpalka> toplotneCrpalke;
		 private List<VnesenaToplotaToplotneCrpalkeVRazvodniSistemOgreval> vnesenaToplotaToplotneCrpalkeVRazvodniSistemOgreval;

		 private TormedexBindingList<GeneratorToplote> generatorjiToplote;

		 private TormedexBindingList<GeneratorHlada> generatorjiHlada;

		 private TormedexBindingList<SprejemnikSoncneEnergije> sprejemnikiSoncneEnergije;

		 private TormedexBindingList<SSEULRS422002> sseulrs422002;
		 private TormedexBindingList<SoncnoSevanjeProjekta> soncnaSevanjaProjekta;
		 private TormedexBindingList<KlasifikacijaObjekta> klasifikacijeObjekta;

		 private TormedexBindingList<PVSistem> pvSistemi;

		 /// <summary>
		 /// List of Napaka objects beside an int napakaID, which is stored separately from the
		 /// list.
		 /// </summary>
		 private TormedexBindingList<Napaka> napake;
		 private int napakaID;

		 /// <summary>
		 /// The only protected field, so subclasses can read and set it directly; all other fields
		 /// are private.
		 /// </summary>
		 protected bool modified;

		 /// <summary>
		 /// Three binding lists of MatrixCell objects, one for Table6 and two for Table8 in its
		 /// Imported and Exported variants.
		 /// </summary>
		 private TormedexBindingList<MatrixCell> sisten15603Table6;
		 private TormedexBindingList<MatrixCell> sisten15603Table8Imported;
		 private TormedexBindingList<MatrixCell> sisten15603Table8Exported;

		 /// <summary>
		 /// Binding lists for Kotel, DaljinskoOgrevanje, SPTE and GeotermalnaEnergija, each
		 /// followed by a plain list of its VnesenaToplota type.
		 /// </summary>
		 private TormedexBindingList<Kotel> kotli;
		 private TormedexBindingList<DaljinskoOgrevanje> daljinskoOgrevanje;
		 private List<VnesenaToplotaDaljinskegaOgrevanjaVRazvodniSistemOgreval> vnesenaToplotaDaljinskaOgrevanjaVRazvodniSistemOgreval;

		 private TormedexBindingList<SPTE> spte;
		 private List<VnesenaToplotaSPTEVRazvodniSistemOgreval> vnesenaToplotaSPTEVRazvodniSistemOgreval;

		 private TormedexBindingList<GeotermalnaEnergija> geotermalnaEnergija;
		 private List<VnesenaToplotaGeotermalneEnergijeVRazvodniSistemOgreval> vnesenaToplotaGeotermalnaEnergijaVRazvodniSistemOgreval;

		 private TormedexBindingList<PrioritetaElementaZaSZPTV> prioriteteZaSZPTV;

		 /// <summary>
		 /// Integer IDs and codes; like all int fields here they start at zero until assigned.
		 /// </summary>
		 private int tipIzracunaToplotneKapaciteteStavbeID;
		 private int sifraKatastrskeObcine;
		 private string idStevilkaStavbe;
		 private int nacinGradnjeID;
		 private int legaStavbeID;
		 private int zavetrovanostID;

		#endregion

		/// <summary>
		/// FindByCCSIID returns the matching row or null; the null-conditional operator turns a
		/// missing row into null, and ?? then returns "-". A null EnotnaKlasifikacijaVrstObjekta in
		/// a found row gives "-" as well.
		/// </summary>
		public string DovoljeneGostoteMociSvetilkCCSIID1Opis => SifrantiDataSet.DovoljeneGostoteMociSvetilk.FindByCCSIID(DovoljeneGostoteMociSvetilkCCSIID1)?.EnotnaKlasifikacijaVrstObjekta ?? "-";

		/// <summary>
		/// Formats Moc with the "N2" format, which gives two decimals and group separators under
		/// the current culture, so 1234.5 becomes "1,234.50" in en-US; a missing row gives "-".
		/// </summary>
		public string DovoljeneGostoteMociSvetilkCCSIID1Moc => SifrantiDataSet.DovoljeneGostoteMociSvetilk.FindByCCSIID(DovoljeneGostoteMociSvetilkCCSIID1)?.Moc.ToString("N2") ?? "-";

		/// <summary>
		/// Same lookup as the first slot, but uses the second CCSI ID, so each slot is resolved on
		/// its own.
		/// </summary>
		public string DovoljeneGostoteMociSvetilkCCSIID2Opis => SifrantiDataSet.DovoljeneGostoteMociSvetilk.FindByCCSIID(DovoljeneGostoteMociSvetilkCCSIID2)?.EnotnaKlasifikacijaVrstObjekta ?? "-";

		public string DovoljeneGostoteMociSvetilkCCSIID2Moc => SifrantiDataSet.DovoljeneGostoteMociSvetilk.FindByCCSIID(DovoljeneGostoteMociSvetilkCCSIID2)?.Moc.ToString("N2") ?? "-";

		/// <summary>
		/// Third slot; every access runs a fresh FindByCCSIID lookup, so nothing is cached between
		/// calls.
		/// </summary>
		public string DovoljeneGostoteMociSvetilkCCSIID3Opis => SifrantiDataSet.DovoljeneGostoteMociSvetilk.FindByCCSIID(DovoljeneGostoteMociSvetilkCCSIID3)?.EnotnaKlasifikacijaVrstObjekta ?? "-";

		public string DovoljeneGostoteMociSvetilkCCSIID3Moc => SifrantiDataSet.DovoljeneGostoteMociSvetilk.FindByCCSIID(DovoljeneGostoteMociSvetilkCCSIID3)?.Moc.ToString("N2") ?? "-";

		/// <summary>
		/// Has no null guard: the ID must exist in NaciniUpostevanjaToplotnihMostov, because a
		/// missing row makes Find return null and reading the column then throws
		/// NullReferenceException.
		/// </summary>
		public string NacinUpostevanjaToplotnihMostovOpis => this.SifrantiDataSet.NaciniUpostevanjaToplotnihMostov.FindByNacinUpostevanjaToplotnihMostovID(this.nacinUpostevanjaToplotnihMostovID).NacinUpostevanjaToplotnihMostov;

		/// <summary>
		/// Uses the VrstaStavbeID property rather than the field, and like the previous property it
		/// requires a matching row in VrsteStavbe.
		/// </summary>
		public string VrstaStavbeOpis => this.SifrantiDataSet.VrsteStavbe.FindByVrstaStavbeID(this.VrstaStavbeID).VrstaStavbe;

		/// <summary>
		/// Returns 0 when no heating energent object is set, so a product with this factor gives 0
		/// instead of throwing.
		/// </summary>
		public double EnergentZaOgrevanjeFaktorPretvorbe => EnergentZaOgrevanje?.FaktorPretvorbe ?? 0;

		/// <summary>
		/// Falls back to an empty string, not the "-" used by the lighting properties, so callers
		/// that check for text must test for string.Empty.
		/// </summary>
		public string EnergentZaOgrevanjeEnergent => EnergentZaOgrevanje?.Energent ?? string.Empty;

		/// <summary>
		/// Same 0 fallback, taken from the cooling energent object.
		/// </summary>
		public double EnergentZaHlajenjeFaktorPretvorbe => EnergentZaHlajenje?.FaktorPretvorbe ?? 0;

		public string EnergentZaHlajenjeEnergent => EnergentZaHlajenje?.Energent ?? string.Empty;

		/// <summary>
		/// Reads DolgOpis for TipIzracunaID from TipiIzracuna; the ID must have a matching row or
		/// the read throws.
		/// </summary>
		public string TipIzracunaDolgkOpis => this.SifrantiDataSet.TipiIzracuna.FindByTipIzracunaID(TipIzracunaID).DolgOpis;

		/// <summary>
		/// Resolves the stored ID against TipiPrikljucitveGeneratorjevToplote; a missing row
		/// throws, just as in the other unguarded lookups.
		/// </summary>
		public string TipPrikljucitveGeneratorjevToploteOpis => this.SifrantiDataSet.TipiPrikljucitveGeneratorjevToplote.FindByTipPrikljucitveGeneratorjevToploteID(this.TipPrikljucitveGeneratorjevToploteID).TipPrikljucitveGeneratorjevToplote;

		/// <summary>
		/// A plain EventHandler event; with no subscribers the event is null, so raising it needs a
		/// null check such as ?.Invoke.
		/// </summary>
		public event EventHandler OnResetCurrentProjectUI;
	}
}

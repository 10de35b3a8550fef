/*
 * Copies the full state of this Projekt instance into its `projektRow` object, one field into one
 * column of the same name. It only reads instance fields and only writes to `projektRow`, so
 * `projektRow` must already be set when the method runs. Almost every value is assigned unchanged.
 * Five columns are handled differently: the two energent IDs, where -1 writes a null marker,
 * `PodpisIzdelovalcaIzkaza` and `FotografijaStavbe`, where a null field writes a null marker, and
 * `SifraKatastrskeObcine`, where zero writes a null marker.
 */
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;

namespace Telnolio.ProjektObjects
{
    public partial class Projekt
    {
		/// <summary>
		/// Runs top to bottom with no early exit and returns nothing; the result is the updated
		/// row. If any setter throws partway through, the columns assigned before that point keep
		/// their new values and the rest keep their old ones, because nothing here rolls back.
		/// Calling it twice with unchanged fields writes the same values again.
		/// </summary>
		private void InternalSaveToRow()
		{
			// `projektRow` is dereferenced here first, so a null row fails at this line before any
			// column is written. The GUID goes first, but no later assignment reads it back or
			// depends on it.
			projektRow.ProjektGUID = projektGUID;
			// Each name field is followed by its Sifra field. The two are separate columns, and
			// nothing here checks that a name and its code still agree; each is written as the
			// object holds it.
			projektRow.Projektant = projektant;
			projektRow.ProjektantSifra = projektantSifra;
			projektRow.PodjetjeProjektanta = podjetjeProjektanta;
			projektRow.PodjetjeProjektantaSifra = podjetjeProjektantaSifra;
			projektRow.Podjetje = podjetje;
			projektRow.PodjetjeSifra = podjetjeSifra;
			projektRow.OznakaProjekta = oznakaProjekta;
			projektRow.OdgovorniProjektant = odgovorniProjektant;
			projektRow.OdgovorniProjektantSifra = odgovorniProjektantSifra;
			projektRow.ImeProjekta = imeProjekta;
			projektRow.StevilkaProjekta = stevilkaProjekta;
			// The Investitor address parts are copied field by field. Nothing is trimmed,
			// validated or combined, so whatever each field holds reaches its column.
			projektRow.Investitor = investitor;
			projektRow.NaslovInvestitorja = naslovInvestitorja;
			projektRow.PostaInvestitorja = postaInvestitorja;
			projektRow.PostnaStevilkaInvestitorja = postnaStevilkaInvestitorja;
			projektRow.DrzavaInvestitorja = drzavaInvestitorja;
			// From `NaseljeObjekta` on come the location parts of the Objekta. `X` and `Y` sit
			// among them and are copied with no conversion.
			projektRow.NaseljeObjekta = naseljeObjekta;
			projektRow.X = x;
			projektRow.Y = y;
			projektRow.NaslovObjekta = naslovObjekta;
			projektRow.PostaObjekta = postaObjekta;
			projektRow.PostnaStevilkaObjekta = postnaStevilkaObjekta;
			projektRow.DrzavaObjekta = drzavaObjekta;
			projektRow.ParcelnaStevilka = parcelnaStevilka;
			projektRow.KatastrskaObcina = katastrskaObcina;
			// These two IDs are assigned with no sentinel check, so any value, -1 included,
			// reaches the column unchanged. The -1-to-null mapping further down covers only the
			// two energent IDs.
			projektRow.NamembnostStavbeID = namembnostStavbeID;
			projektRow.VrstaStavbeID = vrstaStavbeID;
			projektRow.Etaznost = etaznost;
			projektRow.Avtor = avtor;
			projektRow.Kraj = kraj;
			projektRow.Datum = datum;
			// From here the numeric inputs are copied exactly as stored. This method does no
			// rounding, unit conversion or recalculation, so the row holds whatever the last edit
			// or calculation left in the fields.
			projektRow.EnostavnaNetoProstornina = enostavnaNetoProstornina;
			projektRow.BrutoOgrevanaProstornina = brutoOgrevanaProstornina;
			projektRow.NetoOgrevanaProstornina = netoOgrevanaProstornina;
			projektRow.EnostavnaUporabnaPovrsina = enostavnaUporabnaPovrsina;
			projektRow.UporabnaPovrsinaStavbe = uporabnaPovrsinaStavbe;
			projektRow.ProjektnaTemperatura = projektnaTemperatura;
			projektRow.NotranjaTemperatura = notranjaTemperatura;
			projektRow.NotranjaTemperaturaZrakaGretje = notranjaTemperaturaZrakaGretje;
			projektRow.NotranjaTemperaturaZrakaHlajenje = notranjaTemperaturaZrakaHlajenje;
			projektRow.ZunanjaTemperatura = zunanjaTemperatura;
			projektRow.NotranjaVlaznost = notranjaVlaznost;
			projektRow.ZunanjaVlaznost = zunanjaVlaznost;
			projektRow.FaktorPrekinitveOgrevanja = faktorPrekinitveOgrevanja;
			projektRow.SteviloStanovanjskihEnot = steviloStanovanjskihEnot;
			projektRow.SoncniKolektorID = soncniKolektorID;
			projektRow.SoncniKolektorPovrsina = soncniKolektorPovrsina;
			projektRow.NacinUpostevanjaToplotnihMostovID = nacinUpostevanjaToplotnihMostovID;
			projektRow.PoenostavljenIzracun50m2 = poenostavljenIzracun50m2;
			projektRow.TemperaturnoObmocje = temperaturnoObmocje;
			projektRow.TemperatureKonstrukcijOdstopajo = temperatureKonstrukcijOdstopajo;
			projektRow.ObmocjeOgrevanjaID = obmocjeOgrevanjaID;
			projektRow.NapakaID = napakaID;
			projektRow.CelotnaZunanjaPovrsina = celotnaZunanjaPovrsina;
			projektRow.CelotnaZunanjaPovrsinaOvojNeprozorniElementi = celotnaZunanjaPovrsinaOvojNeprozorniElementi;
			projektRow.CelotnaZunanjaPovrsinaOvojProzorniElementi = celotnaZunanjaPovrsinaOvojProzorniElementi;
			projektRow.CelotnaZunanjaPovrsinaTlaNaTerenu = celotnaZunanjaPovrsinaTlaNaTerenu;
			projektRow.CelotnaZunanjaPovrsinaTlaDvignjenaNadTeren = celotnaZunanjaPovrsinaTlaDvignjenaNadTeren;
			projektRow.CelotnaZunanjaPovrsinaNeogrevanaKlet = celotnaZunanjaPovrsinaNeogrevanaKlet;
			projektRow.CelotnaZunanjaPovrsinaOgrevanaKlet = celotnaZunanjaPovrsinaOgrevanaKlet;
			projektRow.FaktorOblike = faktorOblike;
			projektRow.TemperaturniPrimankljaj = temperaturniPrimankljaj;
			projektRow.DovoljenaLetnaPotrebnaToplotaZaOgrevanje = dovoljenaLetnaPotrebnaToplotaZaOgrevanje;
			projektRow.DovoljenaLetnaDovedenaToplota = dovoljenaLetnaDovedenaToplota;
			projektRow.DovoljeniHtMaxCrtica = dovoljeniHtMaxCrtica;
			projektRow.ObjektNad1500MNM = objektNad1500MNM;
			// Long runs of Q-, H- and Ht-prefixed fields begin here. Each maps to a column with
			// the same name and its first letter capitalised, for example `qHnd` to `QHnd` and
			// `hD` to `HD`. A new value follows the same pairing: a field, a matching column and
			// one assignment line here.
			projektRow.QHnd = qHnd;
			projektRow.QCnd = qCnd;
			projektRow.QHht = qHht;
			projektRow.QHgn = qHgn;
			projektRow.QCgn = qCgn;
			projektRow.QCht = qCht;
			projektRow.QHtr = qHtr;
			projektRow.QHve = qHve;
			projektRow.QHint = qHint;
			projektRow.QHsol = qHsol;
			projektRow.QCtr = qCtr;
			projektRow.QCve = qCve;
			projektRow.QCint = qCint;
			projektRow.QCsol = qCsol;
			// The MetodaA and MetodaB variants are separate fields written next to their base
			// value. The method does not choose between them or derive the base value from them;
			// all of them must already be set on the object.
			projektRow.QHveMetodaA = qHveMetodaA;
			projektRow.QHveMetodaB = qHveMetodaB;
			projektRow.QCveMetodaA = qCveMetodaA;
			projektRow.QCveMetodaB = qCveMetodaB;
			projektRow.QHintMetodaA = qHintMetodaA;
			projektRow.QHintMetodaB = qHintMetodaB;
			projektRow.QCintMetodaA = qCintMetodaA;
			projektRow.QCintMetodaB = qCintMetodaB;
			projektRow.HD = hD;
			projektRow.HgISO13790 = hgISO13790;
			projektRow.HU = hU;
			projektRow.HA = hA;
			projektRow.HtradjOvojStavbe = htradjOvojStavbe;
			projektRow.HtradjLinijskiToplotniMostovi = htradjLinijskiToplotniMostovi;
			projektRow.HtradjTockovniToplotniMostovi = htradjTockovniToplotniMostovi;
			projektRow.HtradjTlaDvignjenaNadTeren = htradjTlaDvignjenaNadTeren;
			projektRow.HtradjTlaNaTerenu = htradjTlaNaTerenu;
			projektRow.HtradjOgrevanaKlet = htradjOgrevanaKlet;
			projektRow.HtradjNeogrevanaKlet = htradjNeogrevanaKlet;
			projektRow.Htradj = htradj;
			// Fields with an underscore prefix, such as `_btrD`, map to columns named with the
			// rest of the name exactly as written, lower-case start included (`btrD`). The same
			// rule applies to `_tauH`, `_aH`, `_hg`, `_nc`, `_z` and the `_a`/`_b` Ec and Ev
			// fields below.
			projektRow.btrD = _btrD;
			projektRow.btrg = _btrg;
			projektRow.btrU = _btrU;
			projektRow.btrA = _btrA;
			projektRow.Hveadj = hveadj;
			projektRow.HveadjMetodaA = hveadjMetodaA;
			projektRow.HveadjMetodaB = hveadjMetodaB;
			projektRow.Fiintmn = fiintmn;
			projektRow.Fiintmnu = fiintmnu;
			projektRow.Fisol = fisol;
			projektRow.QHtrOvojStavbe = qHtrOvojStavbe;
			projektRow.QHtrLinijskiToplotniMostovi = qHtrLinijskiToplotniMostovi;
			projektRow.QHtrTockovniToplotniMostovi = qHtrTockovniToplotniMostovi;
			projektRow.QHtrTlaDvignjenaNadTeren = qHtrTlaDvignjenaNadTeren;
			projektRow.QHtrOgrevanaKlet = qHtrOgrevanaKlet;
			projektRow.QHtrNeogrevanaKlet = qHtrNeogrevanaKlet;
			projektRow.QCtrOvojStavbe = qCtrOvojStavbe;
			projektRow.QCtrLinijskiToplotniMostovi = qCtrLinijskiToplotniMostovi;
			projektRow.QCtrTockovniToplotniMostovi = qCtrTockovniToplotniMostovi;
			projektRow.QCtrTlaDvignjenaNadTeren = qCtrTlaDvignjenaNadTeren;
			projektRow.QCtrOgrevanaKlet = qCtrOgrevanaKlet;
			projektRow.QCtrNeogrevanaKlet = qCtrNeogrevanaKlet;
			// Each base value and its Au and Ve variants are independent fields. For example,
			// `QAu` is not computed from `Q` here, so a stale variant is written as stale.
			projektRow.Q = q;
			projektRow.QAu = qAu;
			projektRow.QVe = qVe;
			projektRow.Qp = qp;
			projektRow.QpAu = qpAu;
			projektRow.QpVe = qpVe;
			projektRow.CO2 = cO2;
			projektRow.CO2Au = cO2Au;
			projektRow.CO2Ve = cO2Ve;
			projektRow.HtCrtica = htCrtica;
			projektRow.HtCrticaMax = htCrticaMax;
			projektRow.HdOvojStavbe = hdOvojStavbe;
			projektRow.HdLinijskiToplotniMostovi = hdLinijskiToplotniMostovi;
			projektRow.HdTockovniToplotniMostovi = hdTockovniToplotniMostovi;
			projektRow.Ht = ht;
			projektRow.Hv = hv;
			projektRow.HvMetodaA = hvMetodaA;
			projektRow.HvMetodaB = hvMetodaB;
			projektRow.Hs = hs;
			projektRow.HsTlaNaTerenu = hsTlaNaTerenu;
			projektRow.HsTlaDvignjenaNadTeren = hsTlaDvignjenaNadTeren;
			projektRow.HsOgrevanaKlet = hsOgrevanaKlet;
			projektRow.HsNeogrevanaKlet = hsNeogrevanaKlet;
			projektRow.Hlh = hlh;
			projektRow.Cm = cm;
			projektRow.tauH = _tauH;
			projektRow.tauC = _tauC;
			projektRow.aH = _aH;
			projektRow.aC = _aC;
			projektRow.A = a;
			projektRow.QVeMax = qVeMax;
			projektRow.Komentar = komentar;
			projektRow.TipPrikljucitveGeneratorjevToploteID = tipPrikljucitveGeneratorjevToploteID;
			projektRow.NovaStavba = novaStavba;
			// `PreracunajProjekt` is stored like any other column. Whatever state it holds on the
			// object at this moment is what the row keeps.
			projektRow.PreracunajProjekt = preracunajProjekt;
			// The Qf and Zvezdica-named values are copied one to one. The Zvezdica spelling is
			// part of both the field and the column names, so a rename must touch both sides.
			projektRow.Qf = qf;
			projektRow.Qfhskupni = qfhskupni;
			projektRow.Qhf = qhf;
			projektRow.QhZvezdicaf = qhZvezdicaf;
			projektRow.Qfcskupni = qfcskupni;
			projektRow.Qcf = qcf;
			projektRow.QcZvezdicaf = qcZvezdicaf;
			projektRow.QfV = qfV;
			projektRow.Qvaux = qvaux;
			projektRow.Qfst = qfst;
			projektRow.QstZvezdicaf = qstZvezdicaf;
			projektRow.Qfw = qfw;
			projektRow.Qwf = qwf;
			projektRow.Qhoutg = qhoutg;
			projektRow.QhZvezdicaoutg = qhZvezdicaoutg;
			projektRow.Qcoutg = qcoutg;
			projektRow.QcZvezdicaoutg = qcZvezdicaoutg;
			projektRow.Qwoutg = qwoutg;
			projektRow.Qfh = qfh;
			projektRow.QhZvezdicaaux = qhZvezdicaaux;
			projektRow.Qfc = qfc;
			projektRow.Qcaux = qcaux;
			projektRow.QcZvezdicaaux = qcZvezdicaaux;
			projektRow.Qstaux = qstaux;
			projektRow.Qwaux = qwaux;
			projektRow.Qfl = qfl;
			projektRow.Qlf = qlf;
			projektRow.Qlaux = qlaux;
			projektRow.Qfaux = qfaux;
			projektRow.Qhaux = qhaux;
			projektRow.QstZvezdicaaux = qstZvezdicaaux;
			projektRow.Qrhh = qrhh;
			projektRow.Qrwh = qrwh;
			projektRow.Qth = qth;
			projektRow.Qtc = qtc;
			projektRow.Qrww = qrww;
			projektRow.Qtw = qtw;
			projektRow.QfcZvezdica = qfcZvezdica;
			projektRow.QfhZvezdica = qfhZvezdica;
			// The FormObiskan flags are written into the row together with the computed values.
			// More of them appear further down, so searching by that suffix is the way to find all
			// of them.
			projektRow.PodatkiOProjektuFormObiskan = podatkiOProjektuFormObiskan;
			projektRow.ConeFormObiskan = coneFormObiskan;
			projektRow.KonstrukcijeProjektaFormObiskan = konstrukcijeProjektaFormObiskan;
			projektRow.PodsistemRazvodOgrevalnegaSistemaFormObiskan = podsistemRazvodOgrevalnegaSistemaFormObiskan;
			projektRow.PodsistemKurilnaNapravaFormObiskan = podsistemKurilnaNapravaFormObiskan;
			projektRow.PrioritetaGeneratorjevToploteFormObiskan = prioritetaGeneratorjevToploteFormObiskan;
			projektRow.SistemZaPripravoTopleVodeFormObiskan = sistemZaPripravoTopleVodeFormObiskan;
			projektRow.SolarniToplotniSistemFormObiskan = solarniToplotniSistemFormObiskan;
			projektRow.ToplotnaCrpalkaFormObiskan = toplotnaCrpalkaFormObiskan;
			projektRow.hg = _hg;
			projektRow.EmisijeCO2 = emisijeCO2;
			projektRow.EmisijeCO2NaEnotoUporabnePovrsine = emisijeCO2NaEnotoUporabnePovrsine;
			projektRow.EmisijeCO2NaEnotoOgrevaneProstornine = emisijeCO2NaEnotoOgrevaneProstornine;
			projektRow.CenaEnergentov = cenaEnergentov;
			projektRow.Wlight = wlight;
			projektRow.NizkoEnergijskaStavba = nizkoEnergijskaStavba;
			projektRow.QfVe = qfVe;
			projektRow.QfVeMax = qfVeMax;
			projektRow.QfAu = qfAu;
			projektRow.QfhQfw = qfhQfw;
			projektRow.QHndAu = qHndAu;
			projektRow.QHndVe = qHndVe;
			projektRow.QHndVemax = qHndVemax;
			projektRow.QCndAu = qCndAu;
			projektRow.QCndVe = qCndVe;
			projektRow.QCndVemax = qCndVemax;
			// `TipIzracunaID`, `TipPrograma` and `Verzija` are copied as held. The method does not
			// set or compare them, so it writes whatever identifiers the object carries.
			projektRow.TipIzracunaID = tipIzracunaID;
			projektRow.TipPrograma = tipPrograma;
			projektRow.Verzija = verzija;
			projektRow.FiVTMax = fiVTMax;
			projektRow.FiVVMax = fiVVMax;
			projektRow.FiVLMax = fiVLMax;
			projektRow.UmMax = umMax;
			projektRow.FiVCMax = fiVCMax;
			projektRow.PVHMax = pVHMax;
			projektRow.PVCeMax = pVCeMax;
			projektRow.FiVT = fiVT;
			projektRow.FiVV = fiVV;
			projektRow.FiVL = fiVL;
			projektRow.Um = um;
			projektRow.FiVC = fiVC;
			projektRow.PVH = pVH;
			projektRow.PVCe = pVCe;
			projektRow.QPE = qPE;
			projektRow.TemperaturniPresezek = temperaturniPresezek;
			projektRow.QHPE = qHPE;
			projektRow.QCPE = qCPE;
			projektRow.QVHp = qVHp;
			projektRow.QVHMax = qVHMax;
			projektRow.PVHp = pVHp;
			projektRow.QVCMax = qVCMax;
			projektRow.QVCp = qVCp;
			projektRow.PVCp = pVCp;
			// From here the Ec groups repeat one pattern per group: a value, its Max, an a and a b
			// value, `UrNaDan` and `DniNaTeden`. The pattern is used for EcH, both hladilni krog
			// variants, Evdop and Evodp. Each of these six columns per group is written from its
			// own field.
			projektRow.Pc1 = pc1;
			projektRow.Pc1Max = pc1Max;
			projektRow.PcH = pcH;
			projektRow.EcH = ecH;
			projektRow.EcHMax = ecHMax;
			projektRow.aEcH = _aEcH;
			projektRow.bEcH = _bEcH;
			projektRow.UrNaDanEcH = urNaDanEcH;
			projektRow.DniNaTedenEcH = dniNaTedenEcH;
			projektRow.Pc2 = pc2;
			projektRow.Pc2MAX = pc2MAX;
			projektRow.PcC = pcC;
			projektRow.PcCPrimarniHladilniKrog = pcCPrimarniHladilniKrog;
			projektRow.PcCSekundarniHladilniKrog = pcCSekundarniHladilniKrog;
			projektRow.EcCPrimarniHladilniKrog = ecCPrimarniHladilniKrog;
			projektRow.EcCPrimarniHladilniKrogMax = ecCPrimarniHladilniKrogMax;
			projektRow.aEcCPrimarniHladilniKrog = _aEcCPrimarniHladilniKrog;
			projektRow.bEcCPrimarniHladilniKrog = _bEcCPrimarniHladilniKrog;
			projektRow.UrNaDanEcCPrimarniHladilniKrog = urNaDanEcCPrimarniHladilniKrog;
			projektRow.DniNaTedenEcCPrimarniHladilniKrog = dniNaTedenEcCPrimarniHladilniKrog;
			projektRow.EcCSekundarniHladilniKrog = ecCSekundarniHladilniKrog;
			projektRow.EcCSekundarniHladilniKrogMax = ecCSekundarniHladilniKrogMax;
			projektRow.aEcCSekundarniHladilniKrog = _aEcCSekundarniHladilniKrog;
			projektRow.bEcCSekundarniHladilniKrog = _bEcCSekundarniHladilniKrog;
			projektRow.UrNaDanEcCSekundarniHladilniKrog = urNaDanEcCSekundarniHladilniKrog;
			projektRow.DniNaTedenEcCSekundarniHladilniKrog = dniNaTedenEcCSekundarniHladilniKrog;
			projektRow.Pdop = pdop;
			projektRow.Podp = podp;
			projektRow.Vdop = vdop;
			projektRow.Vodp = vodp;
			projektRow.PVdop = pVdop;
			projektRow.PVodp = pVodp;
			projektRow.Evdop = evdop;
			projektRow.EvdopMax = evdopMax;
			projektRow.aEvdop = _aEvdop;
			projektRow.bEvdop = _bEvdop;
			projektRow.UrNaDanEvdop = urNaDanEvdop;
			projektRow.DniNaTedenEvdop = dniNaTedenEvdop;
			projektRow.Evodp = evodp;
			projektRow.EvodpMax = evodpMax;
			projektRow.aEvodp = _aEvodp;
			projektRow.bEvodp = _bEvodp;
			projektRow.UrNaDanEvodp = urNaDanEvodp;
			projektRow.DniNaTedenEvodp = dniNaTedenEvodp;
			// The theta and season boundary values are plain assignments with no range or ordering
			// check. A start later than its end is stored as given.
			projektRow.Thetaeph = thetaeph;
			projektRow.Thetaepc = thetaepc;
			projektRow.Thetaiph = thetaiph;
			projektRow.Thetaipc = thetaipc;
			projektRow.ASSEMin = aSSEMin;
			projektRow.nc = _nc;
			projektRow.ZacetekKurilneSezone = zacetekKurilneSezone;
			projektRow.KonecKurilneSezone = konecKurilneSezone;
			projektRow.ZacetekHlajenja = zacetekHlajenja;
			projektRow.KonecHlajenja = konecHlajenja;
			// Twelve monthly temperature fields and then twelve Vlaga fields each go to their own
			// column. There is no array or loop, so every month is a separate line, and a missing
			// line would leave that month's column unchanged.
			projektRow.PovprecnaTemperaturaJanuar = povprecnaTemperaturaJanuar;
			projektRow.PovprecnaTemperaturaFebruar = povprecnaTemperaturaFebruar;
			projektRow.PovprecnaTemperaturaMarec = povprecnaTemperaturaMarec;
			projektRow.PovprecnaTemperaturaApril = povprecnaTemperaturaApril;
			projektRow.PovprecnaTemperaturaMaj = povprecnaTemperaturaMaj;
			projektRow.PovprecnaTemperaturaJunij = povprecnaTemperaturaJunij;
			projektRow.PovprecnaTemperaturaJulij = povprecnaTemperaturaJulij;
			projektRow.PovprecnaTemperaturaAvgust = povprecnaTemperaturaAvgust;
			projektRow.PovprecnaTemperaturaSeptember = povprecnaTemperaturaSeptember;
			projektRow.PovprecnaTemperaturaOktober = povprecnaTemperaturaOktober;
			projektRow.PovprecnaTemperaturaNovember = povprecnaTemperaturaNovember;
			projektRow.PovprecnaTemperaturaDecember = povprecnaTemperaturaDecember;
			projektRow.VlagaJanuar = vlagaJanuar;
			projektRow.VlagaFebruar = vlagaFebruar;
			projektRow.VlagaMarec = vlagaMarec;
			projektRow.VlagaApril = vlagaApril;
			projektRow.VlagaMaj = vlagaMaj;
			projektRow.VlagaJunij = vlagaJunij;
			projektRow.VlagaJulij = vlagaJulij;
			projektRow.VlagaAvgust = vlagaAvgust;
			projektRow.VlagaSeptember = vlagaSeptember;
			projektRow.VlagaOktober = vlagaOktober;
			projektRow.VlagaNovember = vlagaNovember;
			projektRow.VlagaDecember = vlagaDecember;
			projektRow.LetniTemperaturniPrimankljaj = letniTemperaturniPrimankljaj;
			// The monthly values above are written whatever `LastniPodnebniPodatki` holds. This
			// method does not use that flag to decide what to store.
			projektRow.LastniPodnebniPodatki = lastniPodnebniPodatki;
			projektRow.PrezracevanjeN = prezracevanjeN;
			projektRow.Hd = hd;
			projektRow.SprejemnikSoncneEnergijeFormObiskan = sprejemnikSoncneEnergijeFormObiskan;
			projektRow.TransportZrakaFormObiskan = transportZrakaFormObiskan;
			projektRow.GeneratorToploteFormObiskan = generatorToploteFormObiskan;
			projektRow.GeneratorHladaFormObiskan = generatorHladaFormObiskan;
			// -1 is the sentinel for no energent. For example, an ID of -1 calls the row's null
			// setter and leaves the column null, while an ID of 7 stores 7. Assigning -1 directly
			// would store -1 instead of null.
			if (energentZaHlajenjeEnergentProjektaID == -1)
			{
				projektRow.SetEnergentZaHlajenjeEnergentProjektaIDNull();
			}
			else
			{
				projektRow.EnergentZaHlajenjeEnergentProjektaID = energentZaHlajenjeEnergentProjektaID;
			}
			// Same -1 rule, applied independently. The heating ID can be null in the row while the
			// cooling ID holds a value, or the other way round.
			if (energentZaOgrevanjeEnergentProjektaID == -1)
			{
				projektRow.SetEnergentZaOgrevanjeEnergentProjektaIDNull();
			}
			else
			{
				projektRow.EnergentZaOgrevanjeEnergentProjektaID = energentZaOgrevanjeEnergentProjektaID;
			}
			projektRow.TemperaturaDovedenegaZraka = temperaturaDovedenegaZraka;
			projektRow.DonosSSE = donosSSE;
			projektRow.QEPE = qEPE;
			projektRow.QE = qE;
			projektRow.EmisijeCO2H = emisijeCO2H;
			projektRow.EmisijeCO2C = emisijeCO2C;
			projektRow.EmisijeCO2E = emisijeCO2E;
			projektRow.Narejen = narejen;
			// The ZahtevePravilnik columns carry the numbers 8 and 15 through 21, each with its
			// own field and line. No range or loop links them.
			projektRow.ZahtevePravilnik8Clen = zahtevePravilnik8Clen;
			projektRow.ZahtevePravilnik15Clen = zahtevePravilnik15Clen;
			projektRow.ZahtevePravilnik16Clen = zahtevePravilnik16Clen;
			projektRow.ZahtevePravilnik17Clen = zahtevePravilnik17Clen;
			projektRow.ZahtevePravilnik18Clen = zahtevePravilnik18Clen;
			projektRow.ZahtevePravilnik19Clen = zahtevePravilnik19Clen;
			projektRow.ZahtevePravilnik20Clen = zahtevePravilnik20Clen;
			projektRow.ZahtevePravilnik21Clen = zahtevePravilnik21Clen;
			projektRow.OstaleZahtevePravilnikaFormObiskan = ostaleZahtevePravilnikaFormObiskan;
			projektRow.SprejemnikSoncneEnergijeULRS422002FormObiskan = sprejemnikSoncneEnergijeULRS422002FormObiskan;
			projektRow.QHndAumax = qHndAumax;
			projektRow.Ql = ql;
			projektRow.VrstaStavbeULRS422002ID = vrstaStavbeULRS422002ID;
			projektRow.PrezracevanjeEta = prezracevanjeEta;
			// The three numbered light-power pairs, an ID and a `MocSvetilk` value each, are
			// matched only by their digit. Keep each ID and power pair on the same number.
			projektRow.DovoljeneGostoteMociSvetilkCCSIID1 = dovoljeneGostoteMociSvetilkCCSIID1;
			projektRow.DovoljeneGostoteMociSvetilkCCSIID2 = dovoljeneGostoteMociSvetilkCCSIID2;
			projektRow.DovoljeneGostoteMociSvetilkCCSIID3 = dovoljeneGostoteMociSvetilkCCSIID3;
			projektRow.MocSvetilk1 = mocSvetilk1;
			projektRow.MocSvetilk2 = mocSvetilk2;
			projektRow.MocSvetilk3 = mocSvetilk3;
			projektRow.TesnostStavbe = tesnostStavbe;
			projektRow.ASSE = aSSE;
			projektRow.APV = aPV;
			projektRow.HranilnikLedu = hranilnikLedu;
			projektRow.Fii = fii;
			projektRow.FiTi = fiTi;
			projektRow.FiVi = fiVi;
			projektRow.QPikaN = qPikaN;
			projektRow.LetoIzgradnje = letoIzgradnje;
			projektRow.Tepc = tepc;
			projektRow.Teph = teph;
			projektRow.QfhAu = qfhAu;
			projektRow.QfcAu = qfcAu;
			projektRow.QfVAu = qfVAu;
			projektRow.QfstAu = qfstAu;
			projektRow.QfwAu = qfwAu;
			projektRow.QflAu = qflAu;
			projektRow.QfauxAu = qfauxAu;
			projektRow.DatumPGD = datumPGD;
			projektRow.ProjektZaID = projektZaID;
			// `ZOVE01` through `ZOVE10` each write a Dosezeno, Izpolnjuje and Opis column, ten
			// triples in all. `ZOVE01` also gets three Vir-numbered pairs further down.
			projektRow.ZOVE01Dosezeno = zove01Dosezeno;
			projektRow.ZOVE01Izpolnjuje = zove01Izpolnjuje;
			projektRow.ZOVE01Opis = zove01Opis;
			projektRow.ZOVE02Dosezeno = zove02Dosezeno;
			projektRow.ZOVE02Izpolnjuje = zove02Izpolnjuje;
			projektRow.ZOVE02Opis = zove02Opis;
			projektRow.ZOVE03Dosezeno = zove03Dosezeno;
			projektRow.ZOVE03Izpolnjuje = zove03Izpolnjuje;
			projektRow.ZOVE03Opis = zove03Opis;
			projektRow.ZOVE04Dosezeno = zove04Dosezeno;
			projektRow.ZOVE04Izpolnjuje = zove04Izpolnjuje;
			projektRow.ZOVE04Opis = zove04Opis;
			projektRow.ZOVE05Dosezeno = zove05Dosezeno;
			projektRow.ZOVE05Izpolnjuje = zove05Izpolnjuje;
			projektRow.ZOVE05Opis = zove05Opis;
			projektRow.ZOVE06Dosezeno = zove06Dosezeno;
			projektRow.ZOVE06Izpolnjuje = zove06Izpolnjuje;
			projektRow.ZOVE06Opis = zove06Opis;
			projektRow.ZOVE07Dosezeno = zove07Dosezeno;
			projektRow.ZOVE07Izpolnjuje = zove07Izpolnjuje;
			projektRow.ZOVE07Opis = zove07Opis;
			projektRow.ZOVE08Dosezeno = zove08Dosezeno;
			projektRow.ZOVE08Izpolnjuje = zove08Izpolnjuje;
			projektRow.ZOVE08Opis = zove08Opis;
			projektRow.ZOVE09Dosezeno = zove09Dosezeno;
			projektRow.ZOVE09Izpolnjuje = zove09Izpolnjuje;
			projektRow.ZOVE09Opis = zove09Opis;
			projektRow.ZOVE10Dosezeno = zove10Dosezeno;
			projektRow.ZOVE10Izpolnjuje = zove10Izpolnjuje;
			projektRow.ZOVE10Opis = zove10Opis;
			projektRow.QCndAumax = qCndAumax;
			projektRow.QpAumax = qpAumax;
			projektRow.QPV = qPV;
			projektRow.PVSistemFormObiskan = pvSistemFormObiskan;
			projektRow.QfPV = qfPV;
			projektRow.DatumElaborata = datumElaborata;
			projektRow.OznakaElaborata = oznakaElaborata;
			projektRow.QHint13790Tokovi = qHint13790Tokovi;
			projektRow.QCint13790Tokovi = qCint13790Tokovi;
			projektRow.QHint13790Podrobno = qHint13790Podrobno;
			projektRow.QCint13790Podrobno = qCint13790Podrobno;
			projektRow.KotliFormObiskan = kotliFormObiskan;
			projektRow.z = _z;
			// The `ZOVE01` Vir1 to Vir3 values are separate from the main `ZOVE01` triple above
			// and are written independently of it.
			projektRow.ZOVE01Vir1Dosezeno = zove01Vir1Dosezeno;
			projektRow.ZOVE01Vir2Dosezeno = zove01Vir2Dosezeno;
			projektRow.ZOVE01Vir3Dosezeno = zove01Vir3Dosezeno;
			projektRow.ZOVE01Vir1Opis = zove01Vir1Opis;
			projektRow.ZOVE01Vir2Opis = zove01Vir2Opis;
			projektRow.ZOVE01Vir3Opis = zove01Vir3Opis;
			projektRow.TipIzracunaNotranjihDobitkovID = tipIzracunaNotranjihDobitkovID;
			projektRow.OdgovorniVodjaProjekta = odgovorniVodjaProjekta;
			projektRow.OdgovorniVodjaProjektaSifra = odgovorniVodjaProjektaSifra;
			projektRow.DaljinskoOgrevanjeFormObiskan = daljinskoOgrevanjeFormObiskan;
			projektRow.GeotermalnaEnergijaFormObiskan = geotermalnaEnergijaFormObiskan;
			projektRow.SPTEFormObiskan = sPTEFormObiskan;
			// The DO, SPTE and GTE Qf groups each write a total and its suffixed parts as separate
			// columns. The parts are not summed or checked against the total here.
			projektRow.QfDO = qfDO;
			projektRow.QfDOh = qfDOh;
			projektRow.QfDOw = qfDOw;
			projektRow.QfDOl = qfDOl;
			projektRow.QfSPTE = qfSPTE;
			projektRow.QfSPTEh = qfSPTEh;
			projektRow.QfSPTEw = qfSPTEw;
			projektRow.QfSPTEE = qfSPTEE;
			projektRow.QfSPTEl = qfSPTEl;
			projektRow.QfGTE = qfGTE;
			projektRow.QfGTEh = qfGTEh;
			projektRow.QfGTEw = qfGTEw;
			projektRow.QfGTEl = qfGTEl;
			// The EI block holds the measures text and the issuer and maker details. These are
			// assigned directly, with no null handling, unlike the signature and photo that
			// follow.
			projektRow.EIUkrepiIzboljsanjaOvoja = eiUkrepiIzboljsanjaOvoja;
			projektRow.EIUkrepiIzboljsanjaEnergetskeUcinkovitosti = eiUkrepiIzboljsanjaEnergetskeUcinkovitosti;
			projektRow.EIUkrepiPovecanjaRabeObnovljivihVirov = eiUkrepiPovecanjaRabeObnovljivihVirov;
			projektRow.EIUkrepiOrganizacijski = eiUkrepiOrganizacijski;
			projektRow.EIIzdajatelj = eiIzdajatelj;
			projektRow.EIIzdajateljStPooblastila = eiIzdajateljStPooblastila;
			projektRow.EIDatumIzdaje = eiDatumIzdaje;
			projektRow.EIIzdelovalec = eiIzdelovalec;
			projektRow.EIIzdelovalecStPooblastila = eiIzdelovalecStPooblastila;
			projektRow.EIStIzkaznice = eiStIzkaznice;
			projektRow.EIVeljaDo = eiVeljaDo;
			// A null signature field calls the row's null setter instead of assigning. Otherwise
			// the field is assigned as is, so clearing the field and re-running this method also
			// clears the column.
			if (podpisIzdelovalcaIzkaza != null)
			{
				projektRow.PodpisIzdelovalcaIzkaza = podpisIzdelovalcaIzkaza;
			}
			else
			{
				projektRow.SetPodpisIzdelovalcaIzkazaNull();
			}
			// Same null rule for the photo, checked independently of the signature. One can be
			// stored while the other is null.
			if (fotografijaStavbe != null)
			{
				projektRow.FotografijaStavbe = fotografijaStavbe;
			}
			else
			{
				projektRow.SetFotografijaStavbeNull();
			}
			projektRow.EIIzdajateljDatumIzdaje = eiIzdajateljDatumIzdaje;
			projektRow.EIIzdajateljOdgovornaOseba = eiIzdajateljOdgovornaOseba;
			projektRow.EIIzdelovalecDatumIzdaje = eiIzdelovalecDatumIzdaje;
			projektRow.EIOpozorilo = eiOpozorilo;
			projektRow.TipIzracunaToplotneKapaciteteStavbeID = tipIzracunaToplotneKapaciteteStavbeID;
			// `default(int)` is 0, so zero means no cadastral code. For example, 1234 is stored,
			// while 0 calls the null setter. A real code of 0 therefore cannot be kept in the row
			// and reads back as null.
			if (sifraKatastrskeObcine != default(int))
			{
				projektRow.SifraKatastrskeObcine = sifraKatastrskeObcine;
			}
			else
			{
				projektRow.SetSifraKatastrskeObcineNull();
			}
			// The last four values are assigned directly, with no sentinel or null mapping.
			// Whatever the fields hold, including 0 or -1, goes into the columns.
			projektRow.IDStevilkaStavbe = idStevilkaStavbe;
			projektRow.NacinGradnjeID = nacinGradnjeID;
			projektRow.LegaStavbeID = legaStavbeID;
			projektRow.ZavetrovanostID = zavetrovanostID;
		}

	}
}

/*
 * Copies each column of the typed row held in projektRow into the matching private field of
 * Projekt, so the rest of the class works from fields rather than from the row. Every nullable
 * column goes through its Is...Null check, and the fallback depends on the field's type:
 * string.Empty for text, 0 for numbers, false for flags, 1 for most lookup IDs, -1 for the
 * energy-source and lighting references, DateTime.Now for dates, and the current year for the
 * construction year. A few columns are read without a check, so a DBNull there throws partway
 * through and leaves the later fields as they were before the call. The method takes no arguments
 * and only reads projektRow, so projektRow must be set before it runs. The fields it fills are the
 * state the other members of this partial class share.
 */
#region

using System;
using System.Data;
using System.Security.Cryptography;
using ICSharpCode.SharpZipLib.Zip;
using ElveRen;

#endregion

namespace Telnolio.ProjektObjects
{
    public partial class Projekt
    {
        /// <summary>
        /// Metoda naloži vrednosti iz DataRow.
        /// </summary>
        private void InternalLoadFromRow()
        {
            //nalozi vrednosti vneseni s strani upravljalca
            projektID = projektRow.ProjektID;
            // ProjektGUID is read with no null check, like ProjektID above it. A typed DataRow
            // throws StrongTypingException when a property is read while its column holds DBNull,
            // so this load fails on a row with a null GUID instead of falling back to a default.
            projektGUID = projektRow.ProjektGUID;
            // Every nullable column is checked with its Is...Null method before its typed property
            // is read. Reading the property first would throw on DBNull. A new column needs the
            // same check-then-read pair here.
            if (projektRow.IsProjektantNull())
                projektant = string.Empty;
            else
                projektant = projektRow.Projektant;

            // Each code field is loaded apart from its name field. One can be empty while the
            // other holds a value.
            if (projektRow.IsProjektantSifraNull())
                projektantSifra = string.Empty;
            else
                projektantSifra = projektRow.ProjektantSifra;

            // PodjetjeProjektanta and PodjetjeProjektantaSifra are two separate nullable columns.
            // After this pair runs, each string field holds either the stored text or
            // string.Empty, never null, so code that later concatenates or compares them needs no
            // null check.
            if (projektRow.IsPodjetjeProjektantaNull())
                podjetjeProjektanta = string.Empty;
            else
                podjetjeProjektanta = projektRow.PodjetjeProjektanta;

            // The code column has its own check. A row that stores only the company name loads
            // podjetjeProjektantaSifra as string.Empty, and nothing is copied or derived from the
            // name to fill it.
            if (projektRow.IsPodjetjeProjektantaSifraNull())
                podjetjeProjektantaSifra = string.Empty;
            else
                podjetjeProjektantaSifra = projektRow.PodjetjeProjektantaSifra;

            // podjetje and podjetjeSifra form the same name-and-code pair as the designer's
            // company fields above, each with the same string.Empty fallback.
            if (projektRow.IsPodjetjeNull())
                podjetje = string.Empty;
            else
                podjetje = projektRow.Podjetje;

            // After loading, string.Empty stands both for a null column and for a stored empty
            // text. The field cannot tell these two apart.
            if (projektRow.IsPodjetjeSifraNull())
                podjetjeSifra = string.Empty;
            else
                podjetjeSifra = projektRow.PodjetjeSifra;

            // oznakaProjekta is copied unchanged. Nothing is trimmed, padded or format-checked
            // during the load, so whatever text the row holds reaches the field as is.
            if (projektRow.IsOznakaProjektaNull())
                oznakaProjekta = string.Empty;
            else
                oznakaProjekta = projektRow.OznakaProjekta;

            // odgovorniProjektant and its code below follow the string rule: null becomes
            // string.Empty, and stored text is kept exactly.
            if (projektRow.IsOdgovorniProjektantNull())
                odgovorniProjektant = string.Empty;
            else
                odgovorniProjektant = projektRow.OdgovorniProjektant;

            // The code is loaded apart from the name above, so a row can load with a name and an
            // empty code, or the other way round.
            if (projektRow.IsOdgovorniProjektantSifraNull())
                odgovorniProjektantSifra = string.Empty;
            else
                odgovorniProjektantSifra = projektRow.OdgovorniProjektantSifra;

            // imeProjekta is never null after this point. Code that later shows or writes the
            // project name gets a string instance, even for a row that never had a name saved.
            if (projektRow.IsImeProjektaNull())
                imeProjekta = string.Empty;
            else
                imeProjekta = projektRow.ImeProjekta;

            // stevilkaProjekta is a string field, so a stored value such as 007 keeps its leading
            // zeros. Nothing converts it to a number here.
            if (projektRow.IsStevilkaProjektaNull())
                stevilkaProjekta = string.Empty;
            else
                stevilkaProjekta = projektRow.StevilkaProjekta;

            // Investitor and the four address columns after it are five independent checks. A row
            // with the name stored and the address columns null loads the name plus four empty
            // strings.
            if (projektRow.IsInvestitorNull())
                investitor = string.Empty;
            else
                investitor = projektRow.Investitor;

            // NaslovInvestitorja is copied as one text value. It is not split into street and
            // number here.
            if (projektRow.IsNaslovInvestitorjaNull())
                naslovInvestitorja = string.Empty;
            else
                naslovInvestitorja = projektRow.NaslovInvestitorja;

            // PostaInvestitorja and PostnaStevilkaInvestitorja are loaded separately. Nothing here
            // checks that the two belong together.
            if (projektRow.IsPostaInvestitorjaNull())
                postaInvestitorja = string.Empty;
            else
                postaInvestitorja = projektRow.PostaInvestitorja;

            // The postal code is held as text with an empty-string fallback, so a missing code is
            // string.Empty, not 0. A stored value such as 1000 stays the string "1000".
            if (projektRow.IsPostnaStevilkaInvestitorjaNull())
                postnaStevilkaInvestitorja = string.Empty;
            else
                postnaStevilkaInvestitorja = projektRow.PostnaStevilkaInvestitorja;

            // DrzavaInvestitorja falls back to empty text. No default country is chosen when the
            // column is null.
            if (projektRow.IsDrzavaInvestitorjaNull())
                drzavaInvestitorja = string.Empty;
            else
                drzavaInvestitorja = projektRow.DrzavaInvestitorja;

            // NaseljeObjekta and the object address fields after the coordinates repeat the
            // investor address pattern: one null check per column, with string.Empty as the
            // fallback.
            if (projektRow.IsNaseljeObjektaNull())
                naseljeObjekta = string.Empty;
            else
                naseljeObjekta = projektRow.NaseljeObjekta;

            // Coordinates default to 0 when null, so a project with no location loads as if it
            // were at 0, 0. The code does not tell "unset" apart from a real zero.
            if (projektRow.IsXNull())
                x = 0;
            else
                x = projektRow.X;

            // Y is checked on its own. A row with X stored and Y null loads X as stored and Y as
            // 0, so the pair can be half filled after loading.
            if (projektRow.IsYNull())
                y = 0;
            else
                y = projektRow.Y;

            // The object address columns are independent of the investor address. Nothing copies
            // one into the other when a value is missing, so a project whose investor and object
            // share an address needs both stored.
            if (projektRow.IsNaslovObjektaNull())
                naslovObjekta = string.Empty;
            else
                naslovObjekta = projektRow.NaslovObjekta;

            // PostaObjekta falls back to string.Empty, like PostaInvestitorja.
            if (projektRow.IsPostaObjektaNull())
                postaObjekta = string.Empty;
            else
                postaObjekta = projektRow.PostaObjekta;

            // PostnaStevilkaObjekta is also text with an empty fallback, matching the investor
            // postal code.
            if (projektRow.IsPostnaStevilkaObjektaNull())
                postnaStevilkaObjekta = string.Empty;
            else
                postnaStevilkaObjekta = projektRow.PostnaStevilkaObjekta;

            // DrzavaObjekta falls back to empty text, with no country chosen in its place.
            if (projektRow.IsDrzavaObjektaNull())
                drzavaObjekta = string.Empty;
            else
                drzavaObjekta = projektRow.DrzavaObjekta;

            // ParcelnaStevilka is kept as text, so a stored value with separators or letters is
            // copied unchanged.
            if (projektRow.IsParcelnaStevilkaNull())
                parcelnaStevilka = string.Empty;
            else
                parcelnaStevilka = projektRow.ParcelnaStevilka;

            // katastrskaObcina is text and falls back to string.Empty.
            if (projektRow.IsKatastrskaObcinaNull())
                katastrskaObcina = string.Empty;
            else
                katastrskaObcina = projektRow.KatastrskaObcina;

            // Lookup IDs default to 1 when the column is null, so the first choice in the matching
            // list is selected. A list whose first entry does not have ID 1 would get a selection
            // that matches nothing.
            if (projektRow.IsNamembnostStavbeIDNull())
                namembnostStavbeID = 1;
            else
                namembnostStavbeID = projektRow.NamembnostStavbeID;

            // Building type falls back to list choice 1 when no value is stored.
            if (projektRow.IsVrstaStavbeIDNull())
                vrstaStavbeID = 1;
            else
                vrstaStavbeID = projektRow.VrstaStavbeID;

            // Etaznost is read as a string with an empty fallback, not as a number. No parsing
            // happens during the load.
            if (projektRow.IsEtaznostNull())
                etaznost = string.Empty;
            else
                etaznost = projektRow.Etaznost;


            // avtor and kraj are free-text fields with the usual string.Empty fallback.
            if (projektRow.IsAvtorNull())
                avtor = string.Empty;
            else
                avtor = projektRow.Avtor;

            // kraj is read without any link to the object or investor addresses loaded above.
            if (projektRow.IsKrajNull())
                kraj = string.Empty;
            else
                kraj = projektRow.Kraj;

            // A null Datum is replaced with DateTime.Now in local time at the moment of loading.
            // Loading the same unchanged row twice therefore gives two different dates, and saving
            // afterwards writes that load time back as if it had been entered.
            if (projektRow.IsDatumNull())
                datum = DateTime.Now;
            else
                datum = projektRow.Datum;

            // Flags default to false when null, so "not stored" and "stored as false" load the
            // same.
            if (projektRow.IsEnostavnaNetoProstorninaNull())
                enostavnaNetoProstornina = false;
            else
                enostavnaNetoProstornina = projektRow.EnostavnaNetoProstornina;

            // Volumes, areas and temperatures default to 0 when null. Any later ratio that divides
            // by one of these values receives a zero divisor for a project that never stored it.
            if (projektRow.IsBrutoOgrevanaProstorninaNull())
                brutoOgrevanaProstornina = 0;
            else
                brutoOgrevanaProstornina = projektRow.BrutoOgrevanaProstornina;

            // netoOgrevanaProstornina and brutoOgrevanaProstornina come from two columns that are
            // not checked against each other. A row can load a net volume larger than the gross
            // one, or one of them as 0 and the other stored.
            if (projektRow.IsNetoOgrevanaProstorninaNull())
                netoOgrevanaProstornina = 0;
            else
                netoOgrevanaProstornina = projektRow.NetoOgrevanaProstornina;

            // enostavnaUporabnaPovrsina falls back to false. The area field below is read whatever
            // this flag holds.
            if (projektRow.IsEnostavnaUporabnaPovrsinaNull())
                enostavnaUporabnaPovrsina = false;
            else
                enostavnaUporabnaPovrsina = projektRow.EnostavnaUporabnaPovrsina;

            // uporabnaPovrsinaStavbe is taken from the row as stored. Nothing recomputes it from
            // other fields or from the flag above.
            if (projektRow.IsUporabnaPovrsinaStavbeNull())
                uporabnaPovrsinaStavbe = 0;
            else
                uporabnaPovrsinaStavbe = projektRow.UporabnaPovrsinaStavbe;

            // Design temperature defaults to 0 when null, so a missing value reads as 0 degrees
            // rather than as unset.
            if (projektRow.IsProjektnaTemperaturaNull())
                projektnaTemperatura = 0;
            else
                projektnaTemperatura = projektRow.ProjektnaTemperatura;

            // notranjaTemperatura and the two air temperatures after it are three separate
            // columns, each 0 when null. A row with only the heating air temperature stored loads
            // the other two as 0.
            if (projektRow.IsNotranjaTemperaturaNull())
                notranjaTemperatura = 0;
            else
                notranjaTemperatura = projektRow.NotranjaTemperatura;

            // The heating air temperature is loaded apart from the cooling one below. The two are
            // not compared or ordered here.
            if (projektRow.IsNotranjaTemperaturaZrakaGretjeNull())
                notranjaTemperaturaZrakaGretje = 0;
            else
                notranjaTemperaturaZrakaGretje = projektRow.NotranjaTemperaturaZrakaGretje;

            // A null cooling air temperature gives 0 even when the heating one is stored.
            if (projektRow.IsNotranjaTemperaturaZrakaHlajenjeNull())
                notranjaTemperaturaZrakaHlajenje = 0;
            else
                notranjaTemperaturaZrakaHlajenje = projektRow.NotranjaTemperaturaZrakaHlajenje;

            // zunanjaTemperatura is also 0 when null. If notranjaTemperatura is 0 as well, any
            // difference of the two taken later is 0.
            if (projektRow.IsZunanjaTemperaturaNull())
                zunanjaTemperatura = 0;
            else
                zunanjaTemperatura = projektRow.ZunanjaTemperatura;

            // Humidity values use the same 0 fallback as the temperatures, so a stored 0 and a
            // null look the same after loading.
            if (projektRow.IsNotranjaVlaznostNull())
                notranjaVlaznost = 0;
            else
                notranjaVlaznost = projektRow.NotranjaVlaznost;

            // ZunanjaVlaznost is loaded apart from NotranjaVlaznost, each with its own check.
            if (projektRow.IsZunanjaVlaznostNull())
                zunanjaVlaznost = 0;
            else
                zunanjaVlaznost = projektRow.ZunanjaVlaznost;

            // faktorPrekinitveOgrevanja falls back to 0, not 1. Any later product that multiplies
            // by this field becomes 0 for a row where the column was null.
            if (projektRow.IsFaktorPrekinitveOgrevanjaNull())
                faktorPrekinitveOgrevanja = 0;
            else
                faktorPrekinitveOgrevanja = projektRow.FaktorPrekinitveOgrevanja;

            // A null count of dwelling units loads as 0 units.
            if (projektRow.IsSteviloStanovanjskihEnotNull())
                steviloStanovanjskihEnot = 0;
            else
                steviloStanovanjskihEnot = projektRow.SteviloStanovanjskihEnot;

            // Solar collector choice falls back to ID 1 when null.
            if (projektRow.IsSoncniKolektorIDNull())
                soncniKolektorID = 1;
            else
                soncniKolektorID = projektRow.SoncniKolektorID;

            // soncniKolektorPovrsina is loaded apart from soncniKolektorID above. A null area
            // gives 0 while the ID still falls back to 1, so the pair can load as a chosen entry
            // with no area.
            if (projektRow.IsSoncniKolektorPovrsinaNull())
                soncniKolektorPovrsina = 0;
            else
                soncniKolektorPovrsina = projektRow.SoncniKolektorPovrsina;

            // The thermal-bridge method falls back to ID 1 when the column is null.
            if (projektRow.IsNacinUpostevanjaToplotnihMostovIDNull())
                nacinUpostevanjaToplotnihMostovID = 1;
            else
                nacinUpostevanjaToplotnihMostovID = projektRow.NacinUpostevanjaToplotnihMostovID;

            // poenostavljenIzracun50m2 falls back to false, the same value a row stores when the
            // option is off.
            if (projektRow.IsPoenostavljenIzracun50m2Null())
                poenostavljenIzracun50m2 = false;
            else
                poenostavljenIzracun50m2 = projektRow.PoenostavljenIzracun50m2;

            // Temperature zone defaults to 0 when null. Zero is outside the 1-based range the
            // lookup IDs above use.
            if (projektRow.IsTemperaturnoObmocjeNull())
                temperaturnoObmocje = 0;
            else
                temperaturnoObmocje = projektRow.TemperaturnoObmocje;

            // temperatureKonstrukcijOdstopajo falls back to false, so a row that never stored it
            // loads as if it were off.
            if (projektRow.IsTemperatureKonstrukcijOdstopajoNull())
                temperatureKonstrukcijOdstopajo = false;
            else
                temperatureKonstrukcijOdstopajo = projektRow.TemperatureKonstrukcijOdstopajo;

            // The heating zone falls back to ID 1 when null.
            if (projektRow.IsObmocjeOgrevanjaIDNull())
                obmocjeOgrevanjaID = 1;
            else
                obmocjeOgrevanjaID = projektRow.ObmocjeOgrevanjaID;

            // NapakaID falls back to ID 1 when null, like the other lookup IDs.
            if (projektRow.IsNapakaIDNull())
                napakaID = 1;
            else
                napakaID = projektRow.NapakaID;

            // celotnaZunanjaPovrsina and its six parts below are all stored columns. The total is
            // not rebuilt from the parts: a stored total of 500 with one part null loads as 500,
            // with that part as 0.
            if (projektRow.IsCelotnaZunanjaPovrsinaNull())
                celotnaZunanjaPovrsina = 0;
            else
                celotnaZunanjaPovrsina = projektRow.CelotnaZunanjaPovrsina;

            // The CelotnaZunanjaPovrsinaOvoj pair, NeprozorniElementi and ProzorniElementi, are
            // loaded as two independent columns.
            if (projektRow.IsCelotnaZunanjaPovrsinaOvojNeprozorniElementiNull())
                celotnaZunanjaPovrsinaOvojNeprozorniElementi = 0;
            else
                celotnaZunanjaPovrsinaOvojNeprozorniElementi = projektRow.CelotnaZunanjaPovrsinaOvojNeprozorniElementi;

            if (projektRow.IsCelotnaZunanjaPovrsinaOvojProzorniElementiNull())
                celotnaZunanjaPovrsinaOvojProzorniElementi = 0;
            else
                celotnaZunanjaPovrsinaOvojProzorniElementi = projektRow.CelotnaZunanjaPovrsinaOvojProzorniElementi;

            // The TlaNaTerenu and TlaDvignjenaNadTeren parts each have their own check and fall
            // back to 0.
            if (projektRow.IsCelotnaZunanjaPovrsinaTlaNaTerenuNull())
                celotnaZunanjaPovrsinaTlaNaTerenu = 0;
            else
                celotnaZunanjaPovrsinaTlaNaTerenu = projektRow.CelotnaZunanjaPovrsinaTlaNaTerenu;

            if (projektRow.IsCelotnaZunanjaPovrsinaTlaDvignjenaNadTerenNull())
                celotnaZunanjaPovrsinaTlaDvignjenaNadTeren = 0;
            else
                celotnaZunanjaPovrsinaTlaDvignjenaNadTeren = projektRow.CelotnaZunanjaPovrsinaTlaDvignjenaNadTeren;

            // The NeogrevanaKlet and OgrevanaKlet parts follow the same rule, one column each.
            if (projektRow.IsCelotnaZunanjaPovrsinaNeogrevanaKletNull())
                celotnaZunanjaPovrsinaNeogrevanaKlet = 0;
            else
                celotnaZunanjaPovrsinaNeogrevanaKlet = projektRow.CelotnaZunanjaPovrsinaNeogrevanaKlet;

            // This part ends the area group. After it, the seven area fields hold what the row
            // held, with 0 in place of each null.
            if (projektRow.IsCelotnaZunanjaPovrsinaOgrevanaKletNull())
                celotnaZunanjaPovrsinaOgrevanaKlet = 0;
            else
                celotnaZunanjaPovrsinaOgrevanaKlet = projektRow.CelotnaZunanjaPovrsinaOgrevanaKlet;

            // Shape factor defaults to 0 when null.
            if (projektRow.IsFaktorOblikeNull())
                faktorOblike = 0;
            else
                faktorOblike = projektRow.FaktorOblike;


            // temperaturniPrimankljaj is loaded as stored. LetniTemperaturniPrimankljaj later in
            // the method comes from its own column and is not tied to this one.
            if (projektRow.IsTemperaturniPrimankljajNull())
                temperaturniPrimankljaj = 0;
            else
                temperaturniPrimankljaj = projektRow.TemperaturniPrimankljaj;

            // The allowed limits DovoljenaLetnaPotrebnaToplotaZaOgrevanje,
            // DovoljenaLetnaDovedenaToplota and DovoljeniHtMaxCrtica each load as 0 when null, so
            // comparing a result against one of them uses a limit of 0.
            if (projektRow.IsDovoljenaLetnaPotrebnaToplotaZaOgrevanjeNull())
                dovoljenaLetnaPotrebnaToplotaZaOgrevanje = 0;
            else
                dovoljenaLetnaPotrebnaToplotaZaOgrevanje = projektRow.DovoljenaLetnaPotrebnaToplotaZaOgrevanje;

            if (projektRow.IsDovoljenaLetnaDovedenaToplotaNull())
                dovoljenaLetnaDovedenaToplota = 0;
            else
                dovoljenaLetnaDovedenaToplota = projektRow.DovoljenaLetnaDovedenaToplota;

            // DovoljeniHtMaxCrtica is separate from HtCrticaMax loaded further down, and the two
            // are not compared during the load.
            if (projektRow.IsDovoljeniHtMaxCrticaNull())
                dovoljeniHtMaxCrtica = 0;
            else
                dovoljeniHtMaxCrtica = projektRow.DovoljeniHtMaxCrtica;

            // objektNad1500MNM falls back to false.
            if (projektRow.IsObjektNad1500MNMNull())
                objektNad1500MNM = false;
            else
                objektNad1500MNM = projektRow.ObjektNad1500MNM;


            // Stored calculation results load as 0 when null. The method only reads them and does
            // not recalculate anything from the inputs.
            if (projektRow.IsQHndNull())
                qHnd = 0;
            else
                qHnd = projektRow.QHnd;

            // qCnd is read apart from qHnd. One can be 0 from a null while the other holds a
            // stored result.
            if (projektRow.IsQCndNull())
                qCnd = 0;
            else
                qCnd = projektRow.QCnd;

            // qHht and qHgn are separate columns. Neither is computed from the other here.
            if (projektRow.IsQHhtNull())
                qHht = 0;
            else
                qHht = projektRow.QHht;

            if (projektRow.IsQHgnNull())
                qHgn = 0;
            else
                qHgn = projektRow.QHgn;

            // The gain and transfer parts that follow, such as qCgn, qHtr and qHve, are not
            // summed. Each part and its total keep the values stored in the row.
            if (projektRow.IsQCgnNull())
                qCgn = 0;
            else
                qCgn = projektRow.QCgn;

            if (projektRow.IsQChtNull())
                qCht = 0;
            else
                qCht = projektRow.QCht;

            // qHtr is loaded here. Its own parts come later in the method and are not added up
            // into it.
            if (projektRow.IsQHtrNull())
                qHtr = 0;
            else
                qHtr = projektRow.QHtr;

            if (projektRow.IsQHveNull())
                qHve = 0;
            else
                qHve = projektRow.QHve;

            // qHint and qHsol, and their cooling counterparts below, each take their own column
            // with a 0 fallback.
            if (projektRow.IsQHintNull())
                qHint = 0;
            else
                qHint = projektRow.QHint;

            if (projektRow.IsQHsolNull())
                qHsol = 0;
            else
                qHsol = projektRow.QHsol;

            if (projektRow.IsQCtrNull())
                qCtr = 0;
            else
                qCtr = projektRow.QCtr;

            if (projektRow.IsQCveNull())
                qCve = 0;
            else
                qCve = projektRow.QCve;

            if (projektRow.IsQCintNull())
                qCint = 0;
            else
                qCint = projektRow.QCint;

            if (projektRow.IsQCsolNull())
                qCsol = 0;
            else
                qCsol = projektRow.QCsol;

            // The MetodaA and MetodaB variants are separate columns. Both are always loaded, and a
            // null in one gives 0 without affecting the other or the plain qHve.
            if (projektRow.IsQHveMetodaANull())
                qHveMetodaA = 0;
            else
                qHveMetodaA = projektRow.QHveMetodaA;

            if (projektRow.IsQHveMetodaBNull())
                qHveMetodaB = 0;
            else
                qHveMetodaB = projektRow.QHveMetodaB;

            if (projektRow.IsQCveMetodaANull())
                qCveMetodaA = 0;
            else
                qCveMetodaA = projektRow.QCveMetodaA;

            if (projektRow.IsQCveMetodaBNull())
                qCveMetodaB = 0;
            else
                qCveMetodaB = projektRow.QCveMetodaB;

            // qHintMetodaA and B and qCintMetodaA and B follow the same pair pattern as the
            // ventilation variants above.
            if (projektRow.IsQHintMetodaANull())
                qHintMetodaA = 0;
            else
                qHintMetodaA = projektRow.QHintMetodaA;

            if (projektRow.IsQHintMetodaBNull())
                qHintMetodaB = 0;
            else
                qHintMetodaB = projektRow.QHintMetodaB;

            if (projektRow.IsQCintMetodaANull())
                qCintMetodaA = 0;
            else
                qCintMetodaA = projektRow.QCintMetodaA;

            if (projektRow.IsQCintMetodaBNull())
                qCintMetodaB = 0;
            else
                qCintMetodaB = projektRow.QCintMetodaB;

            // Heat transfer coefficients load as 0 when null. They are stored results, so a row
            // saved before a calculation was run loads all of them as 0.
            if (projektRow.IsHDNull())
                hD = 0;
            else
                hD = projektRow.HD;

            // hgISO13790 and the short-named H fields after it each take 0 when their column is
            // null.
            if (projektRow.IsHgISO13790Null())
                hgISO13790 = 0;
            else
                hgISO13790 = projektRow.HgISO13790;

            if (projektRow.IsHUNull())
                hU = 0;
            else
                hU = projektRow.HU;

            if (projektRow.IsHANull())
                hA = 0;
            else
                hA = projektRow.HA;

            // The Htradj parts and the total htradj further down are separate columns, and the
            // total is not rebuilt from the parts. For example, parts of 40 and 10 with a stored
            // total of 55 load unchanged as 40, 10 and 55.
            if (projektRow.IsHtradjOvojStavbeNull())
                htradjOvojStavbe = 0;
            else
                htradjOvojStavbe = projektRow.HtradjOvojStavbe;

            if (projektRow.IsHtradjLinijskiToplotniMostoviNull())
                htradjLinijskiToplotniMostovi = 0;
            else
                htradjLinijskiToplotniMostovi = projektRow.HtradjLinijskiToplotniMostovi;

            if (projektRow.IsHtradjTockovniToplotniMostoviNull())
                htradjTockovniToplotniMostovi = 0;
            else
                htradjTockovniToplotniMostovi = projektRow.HtradjTockovniToplotniMostovi;

            if (projektRow.IsHtradjTlaDvignjenaNadTerenNull())
                htradjTlaDvignjenaNadTeren = 0;
            else
                htradjTlaDvignjenaNadTeren = projektRow.HtradjTlaDvignjenaNadTeren;

            if (projektRow.IsHtradjTlaNaTerenuNull())
                htradjTlaNaTerenu = 0;
            else
                htradjTlaNaTerenu = projektRow.HtradjTlaNaTerenu;

            if (projektRow.IsHtradjOgrevanaKletNull())
                htradjOgrevanaKlet = 0;
            else
                htradjOgrevanaKlet = projektRow.HtradjOgrevanaKlet;

            if (projektRow.IsHtradjNeogrevanaKletNull())
                htradjNeogrevanaKlet = 0;
            else
                htradjNeogrevanaKlet = projektRow.HtradjNeogrevanaKlet;

            // htradj is loaded after its parts but takes no value from them.
            if (projektRow.IsHtradjNull())
                htradj = 0;
            else
                htradj = projektRow.Htradj;

            // The underscore-prefixed fields (_btrD and similar) follow the same null-to-0 rule as
            // the unprefixed ones.
            if (projektRow.IsbtrDNull())
                _btrD = 0;
            else
                _btrD = projektRow.btrD;

            // The btr fields use the lowercase accessors btrg, btrU and btrA and checks named like
            // IsbtrgNull, following the row's own column names. The loaded values go into the
            // underscore fields.
            if (projektRow.IsbtrgNull())
                _btrg = 0;
            else
                _btrg = projektRow.btrg;

            if (projektRow.IsbtrUNull())
                _btrU = 0;
            else
                _btrU = projektRow.btrU;

            if (projektRow.IsbtrANull())
                _btrA = 0;
            else
                _btrA = projektRow.btrA;

            // Hveadj and its MetodaA and MetodaB variants are three independent columns, each 0
            // when null.
            if (projektRow.IsHveadjNull())
                hveadj = 0;
            else
                hveadj = projektRow.Hveadj;

            if (projektRow.IsHveadjMetodaANull())
                hveadjMetodaA = 0;
            else
                hveadjMetodaA = projektRow.HveadjMetodaA;

            if (projektRow.IsHveadjMetodaBNull())
                hveadjMetodaB = 0;
            else
                hveadjMetodaB = projektRow.HveadjMetodaB;

            // Fiintmn, Fiintmnu and Fisol load as 0 when null. Their sign and range are not
            // checked here.
            if (projektRow.IsFiintmnNull())
                fiintmn = 0;
            else
                fiintmn = projektRow.Fiintmn;

            if (projektRow.IsFiintmnuNull())
                fiintmnu = 0;
            else
                fiintmnu = projektRow.Fiintmnu;

            if (projektRow.IsFisolNull())
                fisol = 0;
            else
                fisol = projektRow.Fisol;

            // The QHtr parts follow the same rule as the Htradj parts: each is copied as stored,
            // and qHtr itself was loaded earlier without reference to them.
            if (projektRow.IsQHtrOvojStavbeNull())
                qHtrOvojStavbe = 0;
            else
                qHtrOvojStavbe = projektRow.QHtrOvojStavbe;

            if (projektRow.IsQHtrLinijskiToplotniMostoviNull())
                qHtrLinijskiToplotniMostovi = 0;
            else
                qHtrLinijskiToplotniMostovi = projektRow.QHtrLinijskiToplotniMostovi;

            if (projektRow.IsQHtrTockovniToplotniMostoviNull())
                qHtrTockovniToplotniMostovi = 0;
            else
                qHtrTockovniToplotniMostovi = projektRow.QHtrTockovniToplotniMostovi;

            if (projektRow.IsQHtrTlaDvignjenaNadTerenNull())
                qHtrTlaDvignjenaNadTeren = 0;
            else
                qHtrTlaDvignjenaNadTeren = projektRow.QHtrTlaDvignjenaNadTeren;

            if (projektRow.IsQHtrOgrevanaKletNull())
                qHtrOgrevanaKlet = 0;
            else
                qHtrOgrevanaKlet = projektRow.QHtrOgrevanaKlet;

            if (projektRow.IsQHtrNeogrevanaKletNull())
                qHtrNeogrevanaKlet = 0;
            else
                qHtrNeogrevanaKlet = projektRow.QHtrNeogrevanaKlet;

            // The QCtr parts mirror the QHtr parts for cooling, with the same 0 fallback per
            // column.
            if (projektRow.IsQCtrOvojStavbeNull())
                qCtrOvojStavbe = 0;
            else
                qCtrOvojStavbe = projektRow.QCtrOvojStavbe;

            if (projektRow.IsQCtrLinijskiToplotniMostoviNull())
                qCtrLinijskiToplotniMostovi = 0;
            else
                qCtrLinijskiToplotniMostovi = projektRow.QCtrLinijskiToplotniMostovi;

            if (projektRow.IsQCtrTockovniToplotniMostoviNull())
                qCtrTockovniToplotniMostovi = 0;
            else
                qCtrTockovniToplotniMostovi = projektRow.QCtrTockovniToplotniMostovi;

            if (projektRow.IsQCtrTlaDvignjenaNadTerenNull())
                qCtrTlaDvignjenaNadTeren = 0;
            else
                qCtrTlaDvignjenaNadTeren = projektRow.QCtrTlaDvignjenaNadTeren;

            if (projektRow.IsQCtrOgrevanaKletNull())
                qCtrOgrevanaKlet = 0;
            else
                qCtrOgrevanaKlet = projektRow.QCtrOgrevanaKlet;

            if (projektRow.IsQCtrNeogrevanaKletNull())
                qCtrNeogrevanaKlet = 0;
            else
                qCtrNeogrevanaKlet = projektRow.QCtrNeogrevanaKlet;

            // Results and their per-area (Au) and per-volume (Ve) variants are loaded
            // independently. A null in one variant gives 0 even when the others hold values, so
            // they can disagree after loading.
            if (projektRow.IsQNull())
                q = 0;
            else
                q = projektRow.Q;

            // For example, with Q stored as 9000 and QAu null, the first loads as 9000 and the
            // second as 0. Nothing here divides by uporabnaPovrsinaStavbe to fill the gap.
            if (projektRow.IsQAuNull())
                qAu = 0;
            else
                qAu = projektRow.QAu;

            if (projektRow.IsQVeNull())
                qVe = 0;
            else
                qVe = projektRow.QVe;

            // Qp and its QpAu and QpVe variants repeat the total, per-area and per-volume trio
            // used just above.
            if (projektRow.IsQpNull())
                qp = 0;
            else
                qp = projektRow.Qp;

            if (projektRow.IsQpAuNull())
                qpAu = 0;
            else
                qpAu = projektRow.QpAu;

            if (projektRow.IsQpVeNull())
                qpVe = 0;
            else
                qpVe = projektRow.QpVe;

            // CO2 and its two variants form a third such trio. The fields are named cO2, cO2Au and
            // cO2Ve, with a lowercase c.
            if (projektRow.IsCO2Null())
                cO2 = 0;
            else
                cO2 = projektRow.CO2;

            if (projektRow.IsCO2AuNull())
                cO2Au = 0;
            else
                cO2Au = projektRow.CO2Au;

            if (projektRow.IsCO2VeNull())
                cO2Ve = 0;
            else
                cO2Ve = projektRow.CO2Ve;

            // HtCrtica and HtCrticaMax are both loaded as stored, so a row with both columns null
            // gives 0 for each.
            if (projektRow.IsHtCrticaNull())
                htCrtica = 0;
            else
                htCrtica = projektRow.HtCrtica;

            if (projektRow.IsHtCrticaMaxNull())
                htCrticaMax = 0;
            else
                htCrticaMax = projektRow.HtCrticaMax;

            // The Hd parts for OvojStavbe and the two ToplotniMostovi kinds are loaded before the
            // Ht field, each 0 when null.
            if (projektRow.IsHdOvojStavbeNull())
                hdOvojStavbe = 0;
            else
                hdOvojStavbe = projektRow.HdOvojStavbe;

            if (projektRow.IsHdLinijskiToplotniMostoviNull())
                hdLinijskiToplotniMostovi = 0;
            else
                hdLinijskiToplotniMostovi = projektRow.HdLinijskiToplotniMostovi;

            if (projektRow.IsHdTockovniToplotniMostoviNull())
                hdTockovniToplotniMostovi = 0;
            else
                hdTockovniToplotniMostovi = projektRow.HdTockovniToplotniMostovi;

            if (projektRow.IsHtNull())
                ht = 0;
            else
                ht = projektRow.Ht;

            // Hv is stored next to its MetodaA and MetodaB variants, and the three are read
            // independently.
            if (projektRow.IsHvNull())
                hv = 0;
            else
                hv = projektRow.Hv;

            if (projektRow.IsHvMetodaANull())
                hvMetodaA = 0;
            else
                hvMetodaA = projektRow.HvMetodaA;

            if (projektRow.IsHvMetodaBNull())
                hvMetodaB = 0;
            else
                hvMetodaB = projektRow.HvMetodaB;

            // Hs and its four Hs parts are independent columns. A null part gives 0 without
            // changing the loaded Hs value.
            if (projektRow.IsHsNull())
                hs = 0;
            else
                hs = projektRow.Hs;

            if (projektRow.IsHsTlaNaTerenuNull())
                hsTlaNaTerenu = 0;
            else
                hsTlaNaTerenu = projektRow.HsTlaNaTerenu;

            if (projektRow.IsHsTlaDvignjenaNadTerenNull())
                hsTlaDvignjenaNadTeren = 0;
            else
                hsTlaDvignjenaNadTeren = projektRow.HsTlaDvignjenaNadTeren;

            if (projektRow.IsHsOgrevanaKletNull())
                hsOgrevanaKlet = 0;
            else
                hsOgrevanaKlet = projektRow.HsOgrevanaKlet;

            if (projektRow.IsHsNeogrevanaKletNull())
                hsNeogrevanaKlet = 0;
            else
                hsNeogrevanaKlet = projektRow.HsNeogrevanaKlet;

            // Hlh and Cm fall back to 0 when null.
            if (projektRow.IsHlhNull())
                hlh = 0;
            else
                hlh = projektRow.Hlh;

            if (projektRow.IsCmNull())
                cm = 0;
            else
                cm = projektRow.Cm;

            // The tauH and tauC columns fill the underscore fields _tauH and _tauC. Their checks
            // are named IstauHNull and IstauCNull after the row's lowercase columns.
            if (projektRow.IstauHNull())
                _tauH = 0;
            else
                _tauH = projektRow.tauH;

            if (projektRow.IstauCNull())
                _tauC = 0;
            else
                _tauC = projektRow.tauC;

            // _aH and _aC load from the lowercase aH and aC columns and are 0 when null.
            if (projektRow.IsaHNull())
                _aH = 0;
            else
                _aH = projektRow.aH;

            if (projektRow.IsaCNull())
                _aC = 0;
            else
                _aC = projektRow.aC;

            // The A and QVeMax columns follow the 0 fallback.
            if (projektRow.IsANull())
                a = 0;
            else
                a = projektRow.A;

            if (projektRow.IsQVeMaxNull())
                qVeMax = 0;
            else
                qVeMax = projektRow.QVeMax;

            // A null comment loads as empty text.
            if (projektRow.IsKomentarNull())
                komentar = string.Empty;
            else
                komentar = projektRow.Komentar;

            // The heat generator connection type falls back to ID 1 when null.
            if (projektRow.IsTipPrikljucitveGeneratorjevToploteIDNull())
                tipPrikljucitveGeneratorjevToploteID = 1;
            else
                tipPrikljucitveGeneratorjevToploteID = projektRow.TipPrikljucitveGeneratorjevToploteID;

            // novaStavba falls back to false, so after loading it cannot be told apart from a
            // stored false.
            if (projektRow.IsNovaStavbaNull())
                novaStavba = false;
            else
                novaStavba = projektRow.NovaStavba;

            // The recalculation flag defaults to false when null, so a project stored without it
            // loads as not needing recalculation.
            if (projektRow.IsPreracunajProjektNull())
                preracunajProjekt = false;
            else
                preracunajProjekt = projektRow.PreracunajProjekt;

            #region DVOJNI IZRACUNI

            // Delivered energy totals and their parts are loaded separately. No sum is rebuilt
            // here, so a null part loads as 0 while the stored total is kept as it is.
            if (projektRow.IsQfNull())
                qf = 0;
            else
                qf = projektRow.Qf;

            // Qfhskupni, Qhf and QhZvezdicaf are three columns loaded one by one. None of them is
            // derived from another here.
            if (projektRow.IsQfhskupniNull())
                qfhskupni = 0;
            else
                qfhskupni = projektRow.Qfhskupni;

            if (projektRow.IsQhfNull())
                qhf = 0;
            else
                qhf = projektRow.Qhf;

            if (projektRow.IsQhZvezdicafNull())
                qhZvezdicaf = 0;
            else
                qhZvezdicaf = projektRow.QhZvezdicaf;

            // The cooling trio Qfcskupni, Qcf and QcZvezdicaf mirrors the heating trio above.
            if (projektRow.IsQfcskupniNull())
                qfcskupni = 0;
            else
                qfcskupni = projektRow.Qfcskupni;

            if (projektRow.IsQcfNull())
                qcf = 0;
            else
                qcf = projektRow.Qcf;

            if (projektRow.IsQcZvezdicafNull())
                qcZvezdicaf = 0;
            else
                qcZvezdicaf = projektRow.QcZvezdicaf;

            // QfV and Qvaux load as 0 when null.
            if (projektRow.IsQfVNull())
                qfV = 0;
            else
                qfV = projektRow.QfV;

            if (projektRow.IsQvauxNull())
                qvaux = 0;
            else
                qvaux = projektRow.Qvaux;

            if (projektRow.IsQfstNull())
                qfst = 0;
            else
                qfst = projektRow.Qfst;

            if (projektRow.IsQstZvezdicafNull())
                qstZvezdicaf = 0;
            else
                qstZvezdicaf = projektRow.QstZvezdicaf;

            if (projektRow.IsQfwNull())
                qfw = 0;
            else
                qfw = projektRow.Qfw;

            if (projektRow.IsQwfNull())
                qwf = 0;
            else
                qwf = projektRow.Qwf;

            // The outg values for heating, cooling and water, including the Zvezdica variants, are
            // read separately, each with its own null check.
            if (projektRow.IsQhoutgNull())
                qhoutg = 0;
            else
                qhoutg = projektRow.Qhoutg;

            if (projektRow.IsQhZvezdicaoutgNull())
                qhZvezdicaoutg = 0;
            else
                qhZvezdicaoutg = projektRow.QhZvezdicaoutg;

            if (projektRow.IsQcoutgNull())
                qcoutg = 0;
            else
                qcoutg = projektRow.Qcoutg;

            if (projektRow.IsQcZvezdicaoutgNull())
                qcZvezdicaoutg = 0;
            else
                qcZvezdicaoutg = projektRow.QcZvezdicaoutg;

            if (projektRow.IsQwoutgNull())
                qwoutg = 0;
            else
                qwoutg = projektRow.Qwoutg;

            if (projektRow.IsQfhNull())
                qfh = 0;
            else
                qfh = projektRow.Qfh;

            // The aux values below repeat the rule: each column is independent, 0 when null, and
            // no total is rebuilt.
            if (projektRow.IsQhZvezdicaauxNull())
                qhZvezdicaaux = 0;
            else
                qhZvezdicaaux = projektRow.QhZvezdicaaux;

            if (projektRow.IsQfcNull())
                qfc = 0;
            else
                qfc = projektRow.Qfc;

            if (projektRow.IsQcauxNull())
                qcaux = 0;
            else
                qcaux = projektRow.Qcaux;

            if (projektRow.IsQcZvezdicaauxNull())
                qcZvezdicaaux = 0;
            else
                qcZvezdicaaux = projektRow.QcZvezdicaaux;

            if (projektRow.IsQstauxNull())
                qstaux = 0;
            else
                qstaux = projektRow.Qstaux;

            if (projektRow.IsQwauxNull())
                qwaux = 0;
            else
                qwaux = projektRow.Qwaux;


            // Qfl and Qlf are separate columns even though their names differ only in letter
            // order, and they load into separate fields.
            if (projektRow.IsQflNull())
                qfl = 0;
            else
                qfl = projektRow.Qfl;

            if (projektRow.IsQlfNull())
                qlf = 0;
            else
                qlf = projektRow.Qlf;


            if (projektRow.IsQlauxNull())
                qlaux = 0;
            else
                qlaux = projektRow.Qlaux;

            if (projektRow.IsQfauxNull())
                qfaux = 0;
            else
                qfaux = projektRow.Qfaux;

            if (projektRow.IsQhauxNull())
                qhaux = 0;
            else
                qhaux = projektRow.Qhaux;

            if (projektRow.IsQstZvezdicaauxNull())
                qstZvezdicaaux = 0;
            else
                qstZvezdicaaux = projektRow.QstZvezdicaaux;

            // Qrhh, Qrwh, Qth, Qtc, Qrww and Qtw each fall back to 0.
            if (projektRow.IsQrhhNull())
                qrhh = 0;
            else
                qrhh = projektRow.Qrhh;

            if (projektRow.IsQrwhNull())
                qrwh = 0;
            else
                qrwh = projektRow.Qrwh;

            if (projektRow.IsQthNull())
                qth = 0;
            else
                qth = projektRow.Qth;

            if (projektRow.IsQtcNull())
                qtc = 0;
            else
                qtc = projektRow.Qtc;

            if (projektRow.IsQrwwNull())
                qrww = 0;
            else
                qrww = projektRow.Qrww;

            if (projektRow.IsQtwNull())
                qtw = 0;
            else
                qtw = projektRow.Qtw;

            // QfcZvezdica and QfhZvezdica end the region with the same 0 fallback.
            if (projektRow.IsQfcZvezdicaNull())
                qfcZvezdica = 0;
            else
                qfcZvezdica = projektRow.QfcZvezdica;

            if (projektRow.IsQfhZvezdicaNull())
                qfhZvezdica = 0;
            else
                qfhZvezdica = projektRow.QfhZvezdica;

            #endregion

            #region OBISKANE_FORME

            // Form-visited flags default to false when null, so the project opens as if those
            // forms had not been visited.
            if (projektRow.IsPodatkiOProjektuFormObiskanNull())
                podatkiOProjektuFormObiskan = false;
            else
                podatkiOProjektuFormObiskan = projektRow.PodatkiOProjektuFormObiskan;

            // Each visited flag is read from its own column. A row that stores true for one form
            // and null for another loads one true and one false.
            if (projektRow.IsConeFormObiskanNull())
                coneFormObiskan = false;
            else
                coneFormObiskan = projektRow.ConeFormObiskan;

            if (projektRow.IsKonstrukcijeProjektaFormObiskanNull())
                konstrukcijeProjektaFormObiskan = false;
            else
                konstrukcijeProjektaFormObiskan = projektRow.KonstrukcijeProjektaFormObiskan;

            if (projektRow.IsPodsistemRazvodOgrevalnegaSistemaFormObiskanNull())
                podsistemRazvodOgrevalnegaSistemaFormObiskan = false;
            else
                podsistemRazvodOgrevalnegaSistemaFormObiskan =
                    projektRow.PodsistemRazvodOgrevalnegaSistemaFormObiskan;

            if (projektRow.IsPodsistemKurilnaNapravaFormObiskanNull())
                podsistemKurilnaNapravaFormObiskan = false;
            else
                podsistemKurilnaNapravaFormObiskan = projektRow.PodsistemKurilnaNapravaFormObiskan;

            if (projektRow.IsPrioritetaGeneratorjevToploteFormObiskanNull())
                prioritetaGeneratorjevToploteFormObiskan = false;
            else
                prioritetaGeneratorjevToploteFormObiskan = projektRow.PrioritetaGeneratorjevToploteFormObiskan;

            if (projektRow.IsSistemZaPripravoTopleVodeFormObiskanNull())
                sistemZaPripravoTopleVodeFormObiskan = false;
            else
                sistemZaPripravoTopleVodeFormObiskan = projektRow.SistemZaPripravoTopleVodeFormObiskan;

            if (projektRow.IsSolarniToplotniSistemFormObiskanNull())
                solarniToplotniSistemFormObiskan = false;
            else
                solarniToplotniSistemFormObiskan = projektRow.SolarniToplotniSistemFormObiskan;

            if (projektRow.IsToplotnaCrpalkaFormObiskanNull())
                toplotnaCrpalkaFormObiskan = false;
            else
                toplotnaCrpalkaFormObiskan = projektRow.ToplotnaCrpalkaFormObiskan;

            // _hg loads from the lowercase hg column. It sits among the form flags but is a number
            // with a 0 fallback, not a flag.
            if (projektRow.IshgNull())
                _hg = 0;
            else
                _hg = projektRow.hg;

            // EmisijeCO2 and its per-area and per-volume variants are loaded apart from cO2 and
            // its variants above. The two sets are not compared.
            if (projektRow.IsEmisijeCO2Null())
                emisijeCO2 = 0;
            else
                emisijeCO2 = projektRow.EmisijeCO2;

            if (projektRow.IsEmisijeCO2NaEnotoUporabnePovrsineNull())
                emisijeCO2NaEnotoUporabnePovrsine = 0;
            else
                emisijeCO2NaEnotoUporabnePovrsine = projektRow.EmisijeCO2NaEnotoUporabnePovrsine;

            if (projektRow.IsEmisijeCO2NaEnotoOgrevaneProstornineNull())
                emisijeCO2NaEnotoOgrevaneProstornine = 0;
            else
                emisijeCO2NaEnotoOgrevaneProstornine = projektRow.EmisijeCO2NaEnotoOgrevaneProstornine;

            // cenaEnergentov is 0 when null, so any cost later shown from this field reads as 0
            // for a row that never stored it.
            if (projektRow.IsCenaEnergentovNull())
                cenaEnergentov = 0;
            else
                cenaEnergentov = projektRow.CenaEnergentov;

            // Wlight falls back to 0.
            if (projektRow.IsWlightNull())
                wlight = 0;
            else
                wlight = projektRow.Wlight;

            // nizkoEnergijskaStavba falls back to false.
            if (projektRow.IsNizkoEnergijskaStavbaNull())
                nizkoEnergijskaStavba = false;
            else
                nizkoEnergijskaStavba = projektRow.NizkoEnergijskaStavba;

            // QfVe, QfVeMax and QfAu are independent columns, so a value and its max can both be 0
            // after loading.
            if (projektRow.IsQfVeNull())
                qfVe = 0;
            else
                qfVe = projektRow.QfVe;

            if (projektRow.IsQfVeMaxNull())
                qfVeMax = 0;
            else
                qfVeMax = projektRow.QfVeMax;

            if (projektRow.IsQfAuNull())
                qfAu = 0;
            else
                qfAu = projektRow.QfAu;

            // QfhQfw is a single stored column. It is not computed here from qfh and qfw.
            if (projektRow.IsQfhQfwNull())
                qfhQfw = 0;
            else
                qfhQfw = projektRow.QfhQfw;

            // The QHnd and QCnd per-area, per-volume and max columns are six more independent
            // columns, each with a 0 fallback.
            if (projektRow.IsQHndAuNull())
                qHndAu = 0;
            else
                qHndAu = projektRow.QHndAu;

            if (projektRow.IsQHndVeNull())
                qHndVe = 0;
            else
                qHndVe = projektRow.QHndVe;

            if (projektRow.IsQHndVemaxNull())
                qHndVemax = 0;
            else
                qHndVemax = projektRow.QHndVemax;

            if (projektRow.IsQCndAuNull())
                qCndAu = 0;
            else
                qCndAu = projektRow.QCndAu;

            if (projektRow.IsQCndVeNull())
                qCndVe = 0;
            else
                qCndVe = projektRow.QCndVe;

            if (projektRow.IsQCndVemaxNull())
                qCndVemax = 0;
            else
                qCndVemax = projektRow.QCndVemax;


            // TipIzracunaID is copied without an IsTipIzracunaIDNull check. A row whose
            // calculation-type column is DBNull makes the typed accessor throw here, and every
            // field after this point in the method stays unloaded.
            tipIzracunaID = projektRow.TipIzracunaID;

            #endregion

            #region VERZIJA

            // A null program type loads as 0.
            if (projektRow.IsTipProgramaNull())
                tipPrograma = 0;
            else
                tipPrograma = projektRow.TipPrograma;

            // A null version loads as empty text, not as the version of the running program.
            if (projektRow.IsVerzijaNull())
                verzija = string.Empty;
            else
                verzija = projektRow.Verzija;

            #endregion

            #region NEZAVISNE SPREMENLJIVKE

            // Maximum limits and current values are stored as separate columns. Both default to 0
            // when null, so a comparison of a value against its maximum on a row with nulls
            // compares 0 with 0.
            if (projektRow.IsFiVTMaxNull())
                fiVTMax = 0;
            else
                fiVTMax = projektRow.FiVTMax;

            // The Max limits are loaded before the values they bound. The order makes no
            // difference, because no value is compared with its max during the load.
            if (projektRow.IsFiVVMaxNull())
                fiVVMax = 0;
            else
                fiVVMax = projektRow.FiVVMax;

            if (projektRow.IsFiVLMaxNull())
                fiVLMax = 0;
            else
                fiVLMax = projektRow.FiVLMax;

            if (projektRow.IsUmMaxNull())
                umMax = 0;
            else
                umMax = projektRow.UmMax;

            if (projektRow.IsFiVCMaxNull())
                fiVCMax = 0;
            else
                fiVCMax = projektRow.FiVCMax;

            if (projektRow.IsPVHMaxNull())
                pVHMax = 0;
            else
                pVHMax = projektRow.PVHMax;

            if (projektRow.IsPVCeMaxNull())
                pVCeMax = 0;
            else
                pVCeMax = projektRow.PVCeMax;

            // The values FiVT, FiVV, FiVL, Um, FiVC, PVH and PVCe are read in the same order as
            // their Max limits above.
            if (projektRow.IsFiVTNull())
                fiVT = 0;
            else
                fiVT = projektRow.FiVT;

            if (projektRow.IsFiVVNull())
                fiVV = 0;
            else
                fiVV = projektRow.FiVV;

            if (projektRow.IsFiVLNull())
                fiVL = 0;
            else
                fiVL = projektRow.FiVL;

            if (projektRow.IsUmNull())
                um = 0;
            else
                um = projektRow.Um;

            if (projektRow.IsFiVCNull())
                fiVC = 0;
            else
                fiVC = projektRow.FiVC;

            if (projektRow.IsPVHNull())
                pVH = 0;
            else
                pVH = projektRow.PVH;

            if (projektRow.IsPVCeNull())
                pVCe = 0;
            else
                pVCe = projektRow.PVCe;

            // QPE, TemperaturniPresezek, QHPE and QCPE load as 0 when null.
            if (projektRow.IsQPENull())
                qPE = 0;
            else
                qPE = projektRow.QPE;

            if (projektRow.IsTemperaturniPresezekNull())
                temperaturniPresezek = 0;
            else
                temperaturniPresezek = projektRow.TemperaturniPresezek;

            if (projektRow.IsQHPENull())
                qHPE = 0;
            else
                qHPE = projektRow.QHPE;

            if (projektRow.IsQCPENull())
                qCPE = 0;
            else
                qCPE = projektRow.QCPE;

            // QVHp, QVHMax and PVHp, and the matching QVC and PVC columns below, are loaded one by
            // one. No relation between a value and its max is enforced.
            if (projektRow.IsQVHpNull())
                qVHp = 0;
            else
                qVHp = projektRow.QVHp;

            if (projektRow.IsQVHMaxNull())
                qVHMax = 0;
            else
                qVHMax = projektRow.QVHMax;

            if (projektRow.IsPVHpNull())
                pVHp = 0;
            else
                pVHp = projektRow.PVHp;

            if (projektRow.IsQVCMaxNull())
                qVCMax = 0;
            else
                qVCMax = projektRow.QVCMax;

            if (projektRow.IsQVCpNull())
                qVCp = 0;
            else
                qVCp = projektRow.QVCp;

            if (projektRow.IsPVCpNull())
                pVCp = 0;
            else
                pVCp = projektRow.PVCp;

            // Pc1 and Pc1Max are a value-and-limit pair, both 0 when null.
            if (projektRow.IsPc1Null())
                pc1 = 0;
            else
                pc1 = projektRow.Pc1;

            if (projektRow.IsPc1MaxNull())
                pc1Max = 0;
            else
                pc1Max = projektRow.Pc1Max;

            if (projektRow.IsPcHNull())
                pcH = 0;
            else
                pcH = projektRow.PcH;

            // EcH and EcHMax are followed by _aEcH and _bEcH, which come from the lowercase aEcH
            // and bEcH columns.
            if (projektRow.IsEcHNull())
                ecH = 0;
            else
                ecH = projektRow.EcH;

            if (projektRow.IsEcHMaxNull())
                ecHMax = 0;
            else
                ecHMax = projektRow.EcHMax;

            if (projektRow.IsaEcHNull())
                _aEcH = 0;
            else
                _aEcH = projektRow.aEcH;

            if (projektRow.IsbEcHNull())
                _bEcH = 0;
            else
                _bEcH = projektRow.bEcH;

            // Hours per day and days per week default to 0 when null. Any operating time derived
            // from them is then zero.
            if (projektRow.IsUrNaDanEcHNull())
                urNaDanEcH = 0;
            else
                urNaDanEcH = projektRow.UrNaDanEcH;

            if (projektRow.IsDniNaTedenEcHNull())
                dniNaTedenEcH = 0;
            else
                dniNaTedenEcH = projektRow.DniNaTedenEcH;


            // Pc2 and Pc2MAX are loaded like Pc1 and Pc1Max. The accessor uses MAX in capitals,
            // matching the row's column name.
            if (projektRow.IsPc2Null())
                pc2 = 0;
            else
                pc2 = projektRow.Pc2;

            if (projektRow.IsPc2MAXNull())
                pc2MAX = 0;
            else
                pc2MAX = projektRow.Pc2MAX;

            // PcC and its PrimarniHladilniKrog and SekundarniHladilniKrog variants are three
            // independent columns.
            if (projektRow.IsPcCNull())
                pcC = 0;
            else
                pcC = projektRow.PcC;

            if (projektRow.IsPcCPrimarniHladilniKrogNull())
                pcCPrimarniHladilniKrog = 0;
            else
                pcCPrimarniHladilniKrog = projektRow.PcCPrimarniHladilniKrog;

            if (projektRow.IsPcCSekundarniHladilniKrogNull())
                pcCSekundarniHladilniKrog = 0;
            else
                pcCSekundarniHladilniKrog = projektRow.PcCSekundarniHladilniKrog;

            // Each HladilniKrog has a group of six fields: the Ec value, its Max, the _a and _b
            // coefficients, UrNaDan and DniNaTeden. All six are 0 when null.
            if (projektRow.IsEcCPrimarniHladilniKrogNull())
                ecCPrimarniHladilniKrog = 0;
            else
                ecCPrimarniHladilniKrog = projektRow.EcCPrimarniHladilniKrog;

            if (projektRow.IsEcCPrimarniHladilniKrogMaxNull())
                ecCPrimarniHladilniKrogMax = 0;
            else
                ecCPrimarniHladilniKrogMax = projektRow.EcCPrimarniHladilniKrogMax;

            if (projektRow.IsaEcCPrimarniHladilniKrogNull())
                _aEcCPrimarniHladilniKrog = 0;
            else
                _aEcCPrimarniHladilniKrog = projektRow.aEcCPrimarniHladilniKrog;

            if (projektRow.IsbEcCPrimarniHladilniKrogNull())
                _bEcCPrimarniHladilniKrog = 0;
            else
                _bEcCPrimarniHladilniKrog = projektRow.bEcCPrimarniHladilniKrog;

            if (projektRow.IsUrNaDanEcCPrimarniHladilniKrogNull())
                urNaDanEcCPrimarniHladilniKrog = 0;
            else
                urNaDanEcCPrimarniHladilniKrog = projektRow.UrNaDanEcCPrimarniHladilniKrog;

            if (projektRow.IsDniNaTedenEcCPrimarniHladilniKrogNull())
                dniNaTedenEcCPrimarniHladilniKrog = 0;
            else
                dniNaTedenEcCPrimarniHladilniKrog = projektRow.DniNaTedenEcCPrimarniHladilniKrog;

            // The SekundarniHladilniKrog group repeats the primary one with its own columns, so
            // one group can load complete while the other loads as all zeros.
            if (projektRow.IsEcCSekundarniHladilniKrogNull())
                ecCSekundarniHladilniKrog = 0;
            else
                ecCSekundarniHladilniKrog = projektRow.EcCSekundarniHladilniKrog;

            if (projektRow.IsEcCSekundarniHladilniKrogMaxNull())
                ecCSekundarniHladilniKrogMax = 0;
            else
                ecCSekundarniHladilniKrogMax = projektRow.EcCSekundarniHladilniKrogMax;

            if (projektRow.IsaEcCSekundarniHladilniKrogNull())
                _aEcCSekundarniHladilniKrog = 0;
            else
                _aEcCSekundarniHladilniKrog = projektRow.aEcCSekundarniHladilniKrog;

            if (projektRow.IsbEcCSekundarniHladilniKrogNull())
                _bEcCSekundarniHladilniKrog = 0;
            else
                _bEcCSekundarniHladilniKrog = projektRow.bEcCSekundarniHladilniKrog;

            if (projektRow.IsUrNaDanEcCSekundarniHladilniKrogNull())
                urNaDanEcCSekundarniHladilniKrog = 0;
            else
                urNaDanEcCSekundarniHladilniKrog = projektRow.UrNaDanEcCSekundarniHladilniKrog;

            if (projektRow.IsDniNaTedenEcCSekundarniHladilniKrogNull())
                dniNaTedenEcCSekundarniHladilniKrog = 0;
            else
                dniNaTedenEcCSekundarniHladilniKrog = projektRow.DniNaTedenEcCSekundarniHladilniKrog;

            // Pdop, Podp, Vdop, Vodp, PVdop and PVodp are six separate columns, each 0 when null.
            if (projektRow.IsPdopNull())
                pdop = 0;
            else
                pdop = projektRow.Pdop;

            if (projektRow.IsPodpNull())
                podp = 0;
            else
                podp = projektRow.Podp;

            if (projektRow.IsVdopNull())
                vdop = 0;
            else
                vdop = projektRow.Vdop;

            if (projektRow.IsVodpNull())
                vodp = 0;
            else
                vodp = projektRow.Vodp;

            if (projektRow.IsPVdopNull())
                pVdop = 0;
            else
                pVdop = projektRow.PVdop;

            if (projektRow.IsPVodpNull())
                pVodp = 0;
            else
                pVodp = projektRow.PVodp;

            // Evdop has the same six-field group as the cooling circuits: the value, EvdopMax,
            // _aEvdop, _bEvdop, UrNaDanEvdop and DniNaTedenEvdop.
            if (projektRow.IsEvdopNull())
                evdop = 0;
            else
                evdop = projektRow.Evdop;

            if (projektRow.IsEvdopMaxNull())
                evdopMax = 0;
            else
                evdopMax = projektRow.EvdopMax;

            if (projektRow.IsaEvdopNull())
                _aEvdop = 0;
            else
                _aEvdop = projektRow.aEvdop;

            if (projektRow.IsbEvdopNull())
                _bEvdop = 0;
            else
                _bEvdop = projektRow.bEvdop;

            if (projektRow.IsUrNaDanEvdopNull())
                urNaDanEvdop = 0;
            else
                urNaDanEvdop = projektRow.UrNaDanEvdop;

            if (projektRow.IsDniNaTedenEvdopNull())
                dniNaTedenEvdop = 0;
            else
                dniNaTedenEvdop = projektRow.DniNaTedenEvdop;

            // Evodp repeats that six-field group with its own columns.
            if (projektRow.IsEvodpNull())
                evodp = 0;
            else
                evodp = projektRow.Evodp;

            if (projektRow.IsEvodpMaxNull())
                evodpMax = 0;
            else
                evodpMax = projektRow.EvodpMax;

            if (projektRow.IsaEvodpNull())
                _aEvodp = 0;
            else
                _aEvodp = projektRow.aEvodp;

            if (projektRow.IsbEvodpNull())
                _bEvodp = 0;
            else
                _bEvodp = projektRow.bEvodp;

            if (projektRow.IsUrNaDanEvodpNull())
                urNaDanEvodp = 0;
            else
                urNaDanEvodp = projektRow.UrNaDanEvodp;

            if (projektRow.IsDniNaTedenEvodpNull())
                dniNaTedenEvodp = 0;
            else
                dniNaTedenEvodp = projektRow.DniNaTedenEvodp;


            // Thetaeph, Thetaepc, Thetaiph and Thetaipc fall back to 0.
            if (projektRow.IsThetaephNull())
                thetaeph = 0;
            else
                thetaeph = projektRow.Thetaeph;

            if (projektRow.IsThetaepcNull())
                thetaepc = 0;
            else
                thetaepc = projektRow.Thetaepc;

            if (projektRow.IsThetaiphNull())
                thetaiph = 0;
            else
                thetaiph = projektRow.Thetaiph;

            if (projektRow.IsThetaipcNull())
                thetaipc = 0;
            else
                thetaipc = projektRow.Thetaipc;

            // ASSEMin is loaded here, while ASSE comes from its own column further down. The two
            // are not compared.
            if (projektRow.IsASSEMinNull())
                aSSEMin = 0;
            else
                aSSEMin = projektRow.ASSEMin;

            // _nc loads from the lowercase nc column and is 0 when null.
            if (projektRow.IsncNull())
                _nc = 0;
            else
                _nc = projektRow.nc;

            // Season start and end values default to 0 when null, so an unset heating or cooling
            // season loads as start 0 and end 0.
            if (projektRow.IsZacetekKurilneSezoneNull())
                zacetekKurilneSezone = 0;
            else
                zacetekKurilneSezone = projektRow.ZacetekKurilneSezone;

            // konecKurilneSezone is loaded apart from the start value, so a row can load with a
            // start stored and an end of 0.
            if (projektRow.IsKonecKurilneSezoneNull())
                konecKurilneSezone = 0;
            else
                konecKurilneSezone = projektRow.KonecKurilneSezone;

            if (projektRow.IsZacetekHlajenjaNull())
                zacetekHlajenja = 0;
            else
                zacetekHlajenja = projektRow.ZacetekHlajenja;

            if (projektRow.IsKonecHlajenjaNull())
                konecHlajenja = 0;
            else
                konecHlajenja = projektRow.KonecHlajenja;

            // The twelve monthly mean temperatures are loaded independently. A single null month
            // loads as 0 degrees among real values.
            if (projektRow.IsPovprecnaTemperaturaJanuarNull())
                povprecnaTemperaturaJanuar = 0;
            else
                povprecnaTemperaturaJanuar = projektRow.PovprecnaTemperaturaJanuar;

            // For example, if only PovprecnaTemperaturaFebruar is null, eleven months load as
            // stored and February loads as 0. A mean over the twelve fields would then be lower by
            // the real February value divided by 12.
            if (projektRow.IsPovprecnaTemperaturaFebruarNull())
                povprecnaTemperaturaFebruar = 0;
            else
                povprecnaTemperaturaFebruar = projektRow.PovprecnaTemperaturaFebruar;

            if (projektRow.IsPovprecnaTemperaturaMarecNull())
                povprecnaTemperaturaMarec = 0;
            else
                povprecnaTemperaturaMarec = projektRow.PovprecnaTemperaturaMarec;

            if (projektRow.IsPovprecnaTemperaturaAprilNull())
                povprecnaTemperaturaApril = 0;
            else
                povprecnaTemperaturaApril = projektRow.PovprecnaTemperaturaApril;

            if (projektRow.IsPovprecnaTemperaturaMajNull())
                povprecnaTemperaturaMaj = 0;
            else
                povprecnaTemperaturaMaj = projektRow.PovprecnaTemperaturaMaj;

            if (projektRow.IsPovprecnaTemperaturaJunijNull())
                povprecnaTemperaturaJunij = 0;
            else
                povprecnaTemperaturaJunij = projektRow.PovprecnaTemperaturaJunij;

            if (projektRow.IsPovprecnaTemperaturaJulijNull())
                povprecnaTemperaturaJulij = 0;
            else
                povprecnaTemperaturaJulij = projektRow.PovprecnaTemperaturaJulij;

            if (projektRow.IsPovprecnaTemperaturaAvgustNull())
                povprecnaTemperaturaAvgust = 0;
            else
                povprecnaTemperaturaAvgust = projektRow.PovprecnaTemperaturaAvgust;

            if (projektRow.IsPovprecnaTemperaturaSeptemberNull())
                povprecnaTemperaturaSeptember = 0;
            else
                povprecnaTemperaturaSeptember = projektRow.PovprecnaTemperaturaSeptember;

            if (projektRow.IsPovprecnaTemperaturaOktoberNull())
                povprecnaTemperaturaOktober = 0;
            else
                povprecnaTemperaturaOktober = projektRow.PovprecnaTemperaturaOktober;

            if (projektRow.IsPovprecnaTemperaturaNovemberNull())
                povprecnaTemperaturaNovember = 0;
            else
                povprecnaTemperaturaNovember = projektRow.PovprecnaTemperaturaNovember;

            if (projektRow.IsPovprecnaTemperaturaDecemberNull())
                povprecnaTemperaturaDecember = 0;
            else
                povprecnaTemperaturaDecember = projektRow.PovprecnaTemperaturaDecember;


            // Monthly humidity values default to 0 when null, one field per month as with the
            // temperatures.
            if (projektRow.IsVlagaJanuarNull())
                vlagaJanuar = 0;
            else
                vlagaJanuar = projektRow.VlagaJanuar;

            // Each monthly humidity column has its own check. Humidity months can be partly filled
            // independently of the temperature months.
            if (projektRow.IsVlagaFebruarNull())
                vlagaFebruar = 0;
            else
                vlagaFebruar = projektRow.VlagaFebruar;

            if (projektRow.IsVlagaMarecNull())
                vlagaMarec = 0;
            else
                vlagaMarec = projektRow.VlagaMarec;

            if (projektRow.IsVlagaAprilNull())
                vlagaApril = 0;
            else
                vlagaApril = projektRow.VlagaApril;

            if (projektRow.IsVlagaMajNull())
                vlagaMaj = 0;
            else
                vlagaMaj = projektRow.VlagaMaj;

            if (projektRow.IsVlagaJunijNull())
                vlagaJunij = 0;
            else
                vlagaJunij = projektRow.VlagaJunij;

            if (projektRow.IsVlagaJulijNull())
                vlagaJulij = 0;
            else
                vlagaJulij = projektRow.VlagaJulij;

            if (projektRow.IsVlagaAvgustNull())
                vlagaAvgust = 0;
            else
                vlagaAvgust = projektRow.VlagaAvgust;

            if (projektRow.IsVlagaSeptemberNull())
                vlagaSeptember = 0;
            else
                vlagaSeptember = projektRow.VlagaSeptember;

            if (projektRow.IsVlagaOktoberNull())
                vlagaOktober = 0;
            else
                vlagaOktober = projektRow.VlagaOktober;

            if (projektRow.IsVlagaNovemberNull())
                vlagaNovember = 0;
            else
                vlagaNovember = projektRow.VlagaNovember;

            if (projektRow.IsVlagaDecemberNull())
                vlagaDecember = 0;
            else
                vlagaDecember = projektRow.VlagaDecember;


            // letniTemperaturniPrimankljaj is read from its own column and is not summed from the
            // monthly values.
            if (projektRow.IsLetniTemperaturniPrimankljajNull())
                letniTemperaturniPrimankljaj = 0;
            else
                letniTemperaturniPrimankljaj = projektRow.LetniTemperaturniPrimankljaj;

            // Own climate data defaults to false when null, so the project loads as using standard
            // climate data.
            if (projektRow.IsLastniPodnebniPodatkiNull())
                lastniPodnebniPodatki = false;
            else
                lastniPodnebniPodatki = projektRow.LastniPodnebniPodatki;

            // PrezracevanjeN falls back to 0.
            if (projektRow.IsPrezracevanjeNNull())
                prezracevanjeN = 0;
            else
                prezracevanjeN = projektRow.PrezracevanjeN;

            // hd and hD are separate columns and fields that differ only in letter case. Both are
            // loaded, and mixing them up reads the wrong stored value.
            if (projektRow.IsHdNull())
                hd = 0;
            else
                hd = projektRow.Hd;

            #endregion

            // These visited flags are loaded after the NEZAVISNE SPREMENLJIVKE region, not with
            // the others in OBISKANE_FORME. Their fallback is still false.
            if (projektRow.IsSprejemnikSoncneEnergijeFormObiskanNull())
                sprejemnikSoncneEnergijeFormObiskan = false;
            else
                sprejemnikSoncneEnergijeFormObiskan = projektRow.SprejemnikSoncneEnergijeFormObiskan;

            if (projektRow.IsTransportZrakaFormObiskanNull())
                transportZrakaFormObiskan = false;
            else
                transportZrakaFormObiskan = projektRow.TransportZrakaFormObiskan;

            if (projektRow.IsGeneratorToploteFormObiskanNull())
                generatorToploteFormObiskan = false;
            else
                generatorToploteFormObiskan = projektRow.GeneratorToploteFormObiskan;

            if (projektRow.IsGeneratorHladaFormObiskanNull())
                generatorHladaFormObiskan = false;
            else
                generatorHladaFormObiskan = projektRow.GeneratorHladaFormObiskan;

            // Energy-source references default to -1, not 0 or 1. That value stands for "no energy
            // source chosen". Code that resolves these IDs has to treat -1 as unset and must not
            // look it up as a real row.
            if (projektRow.IsEnergentZaHlajenjeEnergentProjektaIDNull())
                energentZaHlajenjeEnergentProjektaID = -1;
            else
                energentZaHlajenjeEnergentProjektaID = projektRow.EnergentZaHlajenjeEnergentProjektaID;

            // Same -1 convention as the cooling energy source above. A project loaded with a null
            // column here has no heating energy source linked.
            if (projektRow.IsEnergentZaOgrevanjeEnergentProjektaIDNull())
                energentZaOgrevanjeEnergentProjektaID = -1;
            else
                energentZaOgrevanjeEnergentProjektaID = projektRow.EnergentZaOgrevanjeEnergentProjektaID;

            // TemperaturaDovedenegaZraka, DonosSSE, QEPE and QE load as 0 when null.
            if (projektRow.IsTemperaturaDovedenegaZrakaNull())
                temperaturaDovedenegaZraka = 0;
            else
                temperaturaDovedenegaZraka = projektRow.TemperaturaDovedenegaZraka;

            if (projektRow.IsDonosSSENull())
                donosSSE = 0;
            else
                donosSSE = projektRow.DonosSSE;

            if (projektRow.IsQEPENull())
                qEPE = 0;
            else
                qEPE = projektRow.QEPE;

            if (projektRow.IsQENull())
                qE = 0;
            else
                qE = projektRow.QE;

            // EmisijeCO2H, EmisijeCO2C and EmisijeCO2E are separate from the EmisijeCO2 total
            // loaded earlier. No sum links them here.
            if (projektRow.IsEmisijeCO2HNull())
                emisijeCO2H = 0;
            else
                emisijeCO2H = projektRow.EmisijeCO2H;

            if (projektRow.IsEmisijeCO2CNull())
                emisijeCO2C = 0;
            else
                emisijeCO2C = projektRow.EmisijeCO2C;

            if (projektRow.IsEmisijeCO2ENull())
                emisijeCO2E = 0;
            else
                emisijeCO2E = projektRow.EmisijeCO2E;

            // Narejen and ZadnjaSprememba are read without null checks, so both columns must hold
            // values for the load to get past this point. Any field assigned below keeps whatever
            // value it had before this call if the accessor throws.
            narejen = projektRow.Narejen;
            // zadnjaSprememba has no DateTime.Now fallback, unlike Datum and the certificate
            // dates, so the stored value is taken as it is.
            zadnjaSprememba = projektRow.ZadnjaSprememba;

            // Each rule-check field defaults to 1 when null. The same default applies to the
            // articles 15 to 21 below, so a project with no stored checks loads with every one set
            // to 1.
            if (projektRow.IsZahtevePravilnik8ClenNull())
                zahtevePravilnik8Clen = 1;
            else
                zahtevePravilnik8Clen = projektRow.ZahtevePravilnik8Clen;

            // For example, a row with ZahtevePravilnik15Clen stored as 0 loads 0, while the same
            // row with that column null loads 1. Unlike the 0-fallback columns, the two cases stay
            // distinct after loading.
            if (projektRow.IsZahtevePravilnik15ClenNull())
                zahtevePravilnik15Clen = 1;
            else
                zahtevePravilnik15Clen = projektRow.ZahtevePravilnik15Clen;

            if (projektRow.IsZahtevePravilnik16ClenNull())
                zahtevePravilnik16Clen = 1;
            else
                zahtevePravilnik16Clen = projektRow.ZahtevePravilnik16Clen;

            if (projektRow.IsZahtevePravilnik17ClenNull())
                zahtevePravilnik17Clen = 1;
            else
                zahtevePravilnik17Clen = projektRow.ZahtevePravilnik17Clen;

            if (projektRow.IsZahtevePravilnik18ClenNull())
                zahtevePravilnik18Clen = 1;
            else
                zahtevePravilnik18Clen = projektRow.ZahtevePravilnik18Clen;

            if (projektRow.IsZahtevePravilnik19ClenNull())
                zahtevePravilnik19Clen = 1;
            else
                zahtevePravilnik19Clen = projektRow.ZahtevePravilnik19Clen;

            if (projektRow.IsZahtevePravilnik20ClenNull())
                zahtevePravilnik20Clen = 1;
            else
                zahtevePravilnik20Clen = projektRow.ZahtevePravilnik20Clen;

            if (projektRow.IsZahtevePravilnik21ClenNull())
                zahtevePravilnik21Clen = 1;
            else
                zahtevePravilnik21Clen = projektRow.ZahtevePravilnik21Clen;

            // OstaleZahtevePravilnikaFormObiskan and the next flag fall back to false.
            if (projektRow.IsOstaleZahtevePravilnikaFormObiskanNull())
                ostaleZahtevePravilnikaFormObiskan = false;
            else
                ostaleZahtevePravilnikaFormObiskan = projektRow.OstaleZahtevePravilnikaFormObiskan;

            if (projektRow.IsSprejemnikSoncneEnergijeULRS422002FormObiskanNull())
                sprejemnikSoncneEnergijeULRS422002FormObiskan = false;
            else
                sprejemnikSoncneEnergijeULRS422002FormObiskan = projektRow.SprejemnikSoncneEnergijeULRS422002FormObiskan;

            // A null QHndAumax column loads as 0, like QCndAumax and QpAumax later in the method.
            if (projektRow.IsQHndAumaxNull())
                qHndAumax = 0;
            else
                QHndAumax = projektRow.QHndAumax;

            // A null value loads as 0.
            if (projektRow.IsQlNull())
                ql = 0;
            else
                ql = projektRow.Ql;

            // This building-type list has its own ID and also falls back to 1 when null.
            if (projektRow.IsVrstaStavbeULRS422002IDNull())
                vrstaStavbeULRS422002ID = 1;
            else
                vrstaStavbeULRS422002ID = projektRow.VrstaStavbeULRS422002ID;

            // PrezracevanjeEta falls back to 0.
            if (projektRow.IsPrezracevanjeEtaNull())
                prezracevanjeEta = 0;
            else
                prezracevanjeEta = projektRow.PrezracevanjeEta;

            // Allowed lighting power density references default to -1 when null, meaning no row is
            // selected. This differs from the other lookup IDs in this method, which default to 1.
            if (projektRow.IsDovoljeneGostoteMociSvetilkCCSIID1Null())
                dovoljeneGostoteMociSvetilkCCSIID1 = -1;
            else
                dovoljeneGostoteMociSvetilkCCSIID1 = projektRow.DovoljeneGostoteMociSvetilkCCSIID1;

            // The three lighting references and the three MocSvetilk values pair up by suffix 1, 2
            // and 3. Each pair is checked separately, so an ID can be -1 while its power is
            // stored.
            if (projektRow.IsDovoljeneGostoteMociSvetilkCCSIID2Null())
                dovoljeneGostoteMociSvetilkCCSIID2 = -1;
            else
                dovoljeneGostoteMociSvetilkCCSIID2 = projektRow.DovoljeneGostoteMociSvetilkCCSIID2;

            if (projektRow.IsDovoljeneGostoteMociSvetilkCCSIID3Null())
                dovoljeneGostoteMociSvetilkCCSIID3 = -1;
            else
                dovoljeneGostoteMociSvetilkCCSIID3 = projektRow.DovoljeneGostoteMociSvetilkCCSIID3;

            // MocSvetilk1 to MocSvetilk3 load as 0 when null, whether or not the matching ID above
            // is -1.
            if (projektRow.IsMocSvetilk1Null())
                mocSvetilk1 = 0;
            else
                mocSvetilk1 = projektRow.MocSvetilk1;

            if (projektRow.IsMocSvetilk2Null())
                mocSvetilk2 = 0;
            else
                mocSvetilk2 = projektRow.MocSvetilk2;

            if (projektRow.IsMocSvetilk3Null())
                mocSvetilk3 = 0;
            else
                mocSvetilk3 = projektRow.MocSvetilk3;

            // A null building airtightness loads as 0.
            if (projektRow.IsTesnostStavbeNull())
                tesnostStavbe = 0;
            else
                tesnostStavbe = projektRow.TesnostStavbe;

            // ASSE, APV and HranilnikLedu each fall back to 0.
            if (projektRow.IsASSENull())
                aSSE = 0;
            else
                aSSE = projektRow.ASSE;

            if (projektRow.IsAPVNull())
                aPV = 0;
            else
                aPV = projektRow.APV;

            if (projektRow.IsHranilnikLeduNull())
                hranilnikLedu = 0;
            else
                hranilnikLedu = projektRow.HranilnikLedu;

            // Fii, FiTi and FiVi are read independently, each with a 0 fallback.
            if (projektRow.IsFiiNull())
                fii = 0;
            else
                fii = projektRow.Fii;

            if (projektRow.IsFiTiNull())
                fiTi = 0;
            else
                fiTi = projektRow.FiTi;

            if (projektRow.IsFiViNull())
                fiVi = 0;
            else
                fiVi = projektRow.FiVi;

            // QPikaN falls back to 0.
            if (projektRow.IsQPikaNNull())
                qPikaN = 0;
            else
                qPikaN = projektRow.QPikaN;

            // A null construction year becomes the current calendar year at load time. For
            // example, a project loaded during 2024 with no stored year shows 2024.
            if (projektRow.IsLetoIzgradnjeNull())
                letoIzgradnje = DateTime.Now.Year;
            else
                letoIzgradnje = projektRow.LetoIzgradnje;

            // Tepc and Teph fall back to 0. They are separate from Thetaepc and Thetaeph loaded
            // earlier.
            if (projektRow.IsTepcNull())
                tepc = 0;
            else
                tepc = projektRow.Tepc;

            if (projektRow.IsTephNull())
                teph = 0;
            else
                teph = projektRow.Teph;

            #region SPREMENLJIVKE IZRACUNO 2011

            // The per-area delivered energy values below default to 0 when null, each independent
            // of its total.
            if (projektRow.IsQfhAuNull())
                qfhAu = 0;
            else
                qfhAu = projektRow.QfhAu;

            // QfcAu, QfVAu, QfstAu, QfwAu and QflAu follow qfhAu with the same rule.
            if (projektRow.IsQfcAuNull())
                qfcAu = 0;
            else
                qfcAu = projektRow.QfcAu;

            if (projektRow.IsQfVAuNull())
                qfVAu = 0;
            else
                qfVAu = projektRow.QfVAu;

            if (projektRow.IsQfstAuNull())
                qfstAu = 0;
            else
                qfstAu = projektRow.QfstAu;

            if (projektRow.IsQfwAuNull())
                qfwAu = 0;
            else
                qfwAu = projektRow.QfwAu;

            if (projektRow.IsQflAuNull())
                qflAu = 0;
            else
                qflAu = projektRow.QflAu;


            // QfauxAu ends the per-area group with the same 0 fallback.
            if (projektRow.IsQfauxAuNull())
                qfauxAu = 0;
            else
                qfauxAu = projektRow.QfauxAu;

            #endregion

            #region PODATKI V 2011

            // A null PGD date defaults to the load time, like Datum. Saving the project afterwards
            // stores that time in place of the null.
            if (projektRow.IsDatumPGDNull())
                datumPGD = DateTime.Now;
            else
                datumPGD = projektRow.DatumPGD;

            // Falls back to ID 1 when the column is null.
            if (projektRow.IsProjektZaIDNull())
                projektZaID = 1;
            else
                projektZaID = projektRow.ProjektZaID;

            // Each ZOVE item is a group of three fields: achieved value (0 when null), a fulfils
            // flag (false when null) and a description (empty when null). A group with only some
            // null columns mixes stored values and defaults.
            if (projektRow.IsZOVE01DosezenoNull())
                zove01Dosezeno = 0;
            else
                zove01Dosezeno = projektRow.ZOVE01Dosezeno;

            // ZOVE01Izpolnjuje is read from the row, not derived from ZOVE01Dosezeno, so an
            // achieved value and its flag can disagree after loading.
            if (projektRow.IsZOVE01IzpolnjujeNull())
                zove01Izpolnjuje = false;
            else
                zove01Izpolnjuje = projektRow.ZOVE01Izpolnjuje;

            if (projektRow.IsZOVE01OpisNull())
                zove01Opis = string.Empty;
            else
                zove01Opis = projektRow.ZOVE01Opis;


            // ZOVE02 to ZOVE10 repeat the ZOVE01 group of three. Each column has its own check,
            // and no group is skipped when its first column is null.
            if (projektRow.IsZOVE02DosezenoNull())
                zove02Dosezeno = 0;
            else
                zove02Dosezeno = projektRow.ZOVE02Dosezeno;

            if (projektRow.IsZOVE02IzpolnjujeNull())
                zove02Izpolnjuje = false;
            else
                zove02Izpolnjuje = projektRow.ZOVE02Izpolnjuje;

            if (projektRow.IsZOVE02OpisNull())
                zove02Opis = string.Empty;
            else
                zove02Opis = projektRow.ZOVE02Opis;


            if (projektRow.IsZOVE03DosezenoNull())
                zove03Dosezeno = 0;
            else
                zove03Dosezeno = projektRow.ZOVE03Dosezeno;

            if (projektRow.IsZOVE03IzpolnjujeNull())
                zove03Izpolnjuje = false;
            else
                zove03Izpolnjuje = projektRow.ZOVE03Izpolnjuje;

            if (projektRow.IsZOVE03OpisNull())
                zove03Opis = string.Empty;
            else
                zove03Opis = projektRow.ZOVE03Opis;


            if (projektRow.IsZOVE04DosezenoNull())
                zove04Dosezeno = 0;
            else
                zove04Dosezeno = projektRow.ZOVE04Dosezeno;

            if (projektRow.IsZOVE04IzpolnjujeNull())
                zove04Izpolnjuje = false;
            else
                zove04Izpolnjuje = projektRow.ZOVE04Izpolnjuje;

            if (projektRow.IsZOVE04OpisNull())
                zove04Opis = string.Empty;
            else
                zove04Opis = projektRow.ZOVE04Opis;


            if (projektRow.IsZOVE05DosezenoNull())
                zove05Dosezeno = 0;
            else
                zove05Dosezeno = projektRow.ZOVE05Dosezeno;

            if (projektRow.IsZOVE05IzpolnjujeNull())
                zove05Izpolnjuje = false;
            else
                zove05Izpolnjuje = projektRow.ZOVE05Izpolnjuje;

            if (projektRow.IsZOVE05OpisNull())
                zove05Opis = string.Empty;
            else
                zove05Opis = projektRow.ZOVE05Opis;


            if (projektRow.IsZOVE06DosezenoNull())
                zove06Dosezeno = 0;
            else
                zove06Dosezeno = projektRow.ZOVE06Dosezeno;

            if (projektRow.IsZOVE06IzpolnjujeNull())
                zove06Izpolnjuje = false;
            else
                zove06Izpolnjuje = projektRow.ZOVE06Izpolnjuje;

            if (projektRow.IsZOVE06OpisNull())
                zove06Opis = string.Empty;
            else
                zove06Opis = projektRow.ZOVE06Opis;


            if (projektRow.IsZOVE07DosezenoNull())
                zove07Dosezeno = 0;
            else
                zove07Dosezeno = projektRow.ZOVE07Dosezeno;

            if (projektRow.IsZOVE07IzpolnjujeNull())
                zove07Izpolnjuje = false;
            else
                zove07Izpolnjuje = projektRow.ZOVE07Izpolnjuje;

            if (projektRow.IsZOVE07OpisNull())
                zove07Opis = string.Empty;
            else
                zove07Opis = projektRow.ZOVE07Opis;


            if (projektRow.IsZOVE08DosezenoNull())
                zove08Dosezeno = 0;
            else
                zove08Dosezeno = projektRow.ZOVE08Dosezeno;

            if (projektRow.IsZOVE08IzpolnjujeNull())
                zove08Izpolnjuje = false;
            else
                zove08Izpolnjuje = projektRow.ZOVE08Izpolnjuje;

            if (projektRow.IsZOVE08OpisNull())
                zove08Opis = string.Empty;
            else
                zove08Opis = projektRow.ZOVE08Opis;


            if (projektRow.IsZOVE09DosezenoNull())
                zove09Dosezeno = 0;
            else
                zove09Dosezeno = projektRow.ZOVE09Dosezeno;

            if (projektRow.IsZOVE09IzpolnjujeNull())
                zove09Izpolnjuje = false;
            else
                zove09Izpolnjuje = projektRow.ZOVE09Izpolnjuje;

            if (projektRow.IsZOVE09OpisNull())
                zove09Opis = string.Empty;
            else
                zove09Opis = projektRow.ZOVE09Opis;


            if (projektRow.IsZOVE10DosezenoNull())
                zove10Dosezeno = 0;
            else
                zove10Dosezeno = projektRow.ZOVE10Dosezeno;

            if (projektRow.IsZOVE10IzpolnjujeNull())
                zove10Izpolnjuje = false;
            else
                zove10Izpolnjuje = projektRow.ZOVE10Izpolnjuje;

            if (projektRow.IsZOVE10OpisNull())
                zove10Opis = string.Empty;
            else
                zove10Opis = projektRow.ZOVE10Opis;

            // QCndAumax and QpAumax fall back to 0, matching the QHndAumax column above.
            if (projektRow.IsQCndAumaxNull())
                qCndAumax = 0;
            else
                qCndAumax = projektRow.QCndAumax;

            if (projektRow.IsQpAumaxNull())
                qpAumax = 0;
            else
                qpAumax = projektRow.QpAumax;

            // QPV and QfPV are loaded separately, with the PV form flag between them.
            if (projektRow.IsQPVNull())
                qPV = 0;
            else
                qPV = projektRow.QPV;

            if (projektRow.IsPVSistemFormObiskanNull())
                pvSistemFormObiskan = false;
            else
                pvSistemFormObiskan = projektRow.PVSistemFormObiskan;

            if (projektRow.IsQfPVNull())
                qfPV = 0;
            else
                qfPV = projektRow.QfPV;

            // oznakaElaborata is text and is empty when null.
            if (projektRow.IsOznakaElaborataNull())
                oznakaElaborata = string.Empty;
            else
                oznakaElaborata = projektRow.OznakaElaborata;

            // A null report date is filled with DateTime.Now, so the value depends on when the
            // project is opened.
            if (projektRow.IsDatumElaborataNull())
                datumElaborata = DateTime.Now;
            else
                datumElaborata = projektRow.DatumElaborata;


            // QHint13790Tokovi, QCint13790Tokovi, QHint13790Podrobno and QCint13790Podrobno are
            // four separate columns with 0 fallbacks.
            if (projektRow.IsQHint13790TokoviNull())
                qHint13790Tokovi = 0;
            else
                qHint13790Tokovi = projektRow.QHint13790Tokovi;

            if (projektRow.IsQCint13790TokoviNull())
                qCint13790Tokovi = 0;
            else
                qCint13790Tokovi = projektRow.QCint13790Tokovi;

            if (projektRow.IsQHint13790PodrobnoNull())
                qHint13790Podrobno = 0;
            else
                qHint13790Podrobno = projektRow.QHint13790Podrobno;

            if (projektRow.IsQCint13790PodrobnoNull())
                qCint13790Podrobno = 0;
            else
                qCint13790Podrobno = projektRow.QCint13790Podrobno;

            // kotliFormObiskan falls back to false.
            if (projektRow.IsKotliFormObiskanNull())
                kotliFormObiskan = false;
            else
                kotliFormObiskan = projektRow.KotliFormObiskan;

            // _z defaults to 0 when null.
            if (projektRow.IszNull())
                _z = 0;
            else
                _z = projektRow.z;

            // Each source item has an achieved value and a description. Null values load as 0 and
            // empty text.
            if (projektRow.IsZOVE01Vir1DosezenoNull())
                zove01Vir1Dosezeno = 0;
            else
                zove01Vir1Dosezeno = projektRow.ZOVE01Vir1Dosezeno;

            // Vir1 to Vir3 each get a value-and-text pair. No Izpolnjuje flag is loaded for them.
            if (projektRow.IsZOVE01Vir1OpisNull())
                zove01Vir1Opis = string.Empty;
            else
                zove01Vir1Opis = projektRow.ZOVE01Vir1Opis;

            if (projektRow.IsZOVE01Vir2DosezenoNull())
                zove01Vir2Dosezeno = 0;
            else
                zove01Vir2Dosezeno = projektRow.ZOVE01Vir2Dosezeno;

            if (projektRow.IsZOVE01Vir2OpisNull())
                zove01Vir2Opis = string.Empty;
            else
                zove01Vir2Opis = projektRow.ZOVE01Vir2Opis;

            if (projektRow.IsZOVE01Vir3DosezenoNull())
                zove01Vir3Dosezeno = 0;
            else
                zove01Vir3Dosezeno = projektRow.ZOVE01Vir3Dosezeno;

            if (projektRow.IsZOVE01Vir3OpisNull())
                zove01Vir3Opis = string.Empty;
            else
                zove01Vir3Opis = projektRow.ZOVE01Vir3Opis;

            // The internal gains calculation type falls back to ID 1 when null.
            if (projektRow.IsTipIzracunaNotranjihDobitkovIDNull())
                tipIzracunaNotranjihDobitkovID = 1;
            else
                tipIzracunaNotranjihDobitkovID = projektRow.TipIzracunaNotranjihDobitkovID;

            // The responsible project manager and that code load as empty text when null.
            if (projektRow.IsOdgovorniVodjaProjektaNull())
                odgovorniVodjaProjekta = string.Empty;
            else
                odgovorniVodjaProjekta = projektRow.OdgovorniVodjaProjekta;

            // odgovorniVodjaProjektaSifra is loaded apart from the name above.
            if (projektRow.IsOdgovorniVodjaProjektaSifraNull())
                odgovorniVodjaProjektaSifra = string.Empty;
            else
                odgovorniVodjaProjektaSifra = projektRow.OdgovorniVodjaProjektaSifra;

            // The DaljinskoOgrevanje, GeotermalnaEnergija and SPTE form flags fall back to false.
            if (projektRow.IsDaljinskoOgrevanjeFormObiskanNull())
                daljinskoOgrevanjeFormObiskan = false;
            else
                daljinskoOgrevanjeFormObiskan = projektRow.DaljinskoOgrevanjeFormObiskan;

            if (projektRow.IsGeotermalnaEnergijaFormObiskanNull())
                geotermalnaEnergijaFormObiskan = false;
            else
                geotermalnaEnergijaFormObiskan = projektRow.GeotermalnaEnergijaFormObiskan;

            if (projektRow.IsSPTEFormObiskanNull())
                sPTEFormObiskan = false;
            else
                sPTEFormObiskan = projektRow.SPTEFormObiskan;

            // District heating, cogeneration and geothermal totals and their parts each default to
            // 0 on their own when null.
            if (projektRow.IsQfDONull())
                qfDO = 0;
            else
                qfDO = projektRow.QfDO;

            // QfDOh, QfDOw and QfDOl are not summed into qfDO. For example, parts of 20, 5 and 3
            // with a null QfDO load qfDO as 0, not 28.
            if (projektRow.IsQfDOhNull())
                qfDOh = 0;
            else
                qfDOh = projektRow.QfDOh;

            if (projektRow.IsQfDOwNull())
                qfDOw = 0;
            else
                qfDOw = projektRow.QfDOw;

            if (projektRow.IsQfDOlNull())
                qfDOl = 0;
            else
                qfDOl = projektRow.QfDOl;

            // QfSPTE and its four parts, including QfSPTEE with a doubled E, follow the same rule.
            if (projektRow.IsQfSPTENull())
                qfSPTE = 0;
            else
                qfSPTE = projektRow.QfSPTE;

            if (projektRow.IsQfSPTEhNull())
                qfSPTEh = 0;
            else
                qfSPTEh = projektRow.QfSPTEh;

            if (projektRow.IsQfSPTEwNull())
                qfSPTEw = 0;
            else
                qfSPTEw = projektRow.QfSPTEw;

            if (projektRow.IsQfSPTEENull())
                qfSPTEE = 0;
            else
                qfSPTEE = projektRow.QfSPTEE;

            if (projektRow.IsQfSPTElNull())
                qfSPTEl = 0;
            else
                qfSPTEl = projektRow.QfSPTEl;

            // QfGTE and its three parts end the group with the same per-column 0 fallback.
            if (projektRow.IsQfGTENull())
                qfGTE = 0;
            else
                qfGTE = projektRow.QfGTE;

            if (projektRow.IsQfGTEhNull())
                qfGTEh = 0;
            else
                qfGTEh = projektRow.QfGTEh;

            if (projektRow.IsQfGTEwNull())
                qfGTEw = 0;
            else
                qfGTEw = projektRow.QfGTEw;

            if (projektRow.IsQfGTElNull())
                qfGTEl = 0;
            else
                qfGTEl = projektRow.QfGTEl;

            #endregion

            #region ENERGETSKA IZKAZNICA

            // The energy certificate measures are text and load as empty when null.
            if (projektRow.IsEIUkrepiIzboljsanjaOvojaNull())
                eiUkrepiIzboljsanjaOvoja = string.Empty;
            else
                eiUkrepiIzboljsanjaOvoja = projektRow.EIUkrepiIzboljsanjaOvoja;

            // Each of the four EIUkrepi text columns is loaded on its own, with an empty fallback.
            if (projektRow.IsEIUkrepiIzboljsanjaEnergetskeUcinkovitostiNull())
                eiUkrepiIzboljsanjaEnergetskeUcinkovitosti = string.Empty;
            else
                eiUkrepiIzboljsanjaEnergetskeUcinkovitosti = projektRow.EIUkrepiIzboljsanjaEnergetskeUcinkovitosti;

            if (projektRow.IsEIUkrepiPovecanjaRabeObnovljivihVirovNull())
                eiUkrepiPovecanjaRabeObnovljivihVirov = string.Empty;
            else
                eiUkrepiPovecanjaRabeObnovljivihVirov = projektRow.EIUkrepiPovecanjaRabeObnovljivihVirov;

            if (projektRow.IsEIUkrepiOrganizacijskiNull())
                eiUkrepiOrganizacijski = string.Empty;
            else
                eiUkrepiOrganizacijski = projektRow.EIUkrepiOrganizacijski;


            // From here on, each field gets its default first and is then overwritten when the
            // column is not null. The result matches the if/else pattern used above, so either
            // style can be used when a column is added.
            eiIzdajatelj = string.Empty;
            // eiIzdajatelj is set to string.Empty first and overwritten only when the column holds
            // a value, so a null column leaves it as string.Empty.
            if (!projektRow.IsEIIzdajateljNull())
                eiIzdajatelj = projektRow.EIIzdajatelj;

            eiIzdajateljStPooblastila = string.Empty;
            if (!projektRow.IsEIIzdajateljStPooblastilaNull())
                eiIzdajateljStPooblastila = projektRow.EIIzdajateljStPooblastila;

            // A null certificate issue date defaults to the current time at load.
            eiDatumIzdaje = DateTime.Now;
            // eiDatumIzdaje and eiVeljaDo both take DateTime.Now when null. The clock is read at
            // two separate moments, so the two values need not be exactly equal.
            if (!projektRow.IsEIDatumIzdajeNull())
                eiDatumIzdaje = projektRow.EIDatumIzdaje;

            eiIzdelovalec = string.Empty;
            // eiIzdelovalec and its StPooblastila field below use the same set-then-overwrite form
            // as the issuer fields.
            if (!projektRow.IsEIIzdelovalecNull())
                eiIzdelovalec = projektRow.EIIzdelovalec;

            eiIzdelovalecStPooblastila = string.Empty;
            if (!projektRow.IsEIIzdelovalecStPooblastilaNull())
                eiIzdelovalecStPooblastila = projektRow.EIIzdelovalecStPooblastila;

            // eiStIzkaznice gets no fallback before this check. For a null EIStIzkaznice column,
            // the field keeps whatever value it held before this call.
            if (!projektRow.IsEIStIzkazniceNull())
                eiStIzkaznice = projektRow.EIStIzkaznice;


            // A null certificate expiry date also defaults to the current time, so it equals the
            // load moment, not a date computed from the issue date.
            eiVeljaDo = DateTime.Now;
            if (!projektRow.IsEIVeljaDoNull())
                eiVeljaDo = projektRow.EIVeljaDo;

            // The signature image is set to null before the row is read. Without this, a project
            // whose PodpisIzdelovalcaIzkaza column is null would keep the image left over from an
            // earlier load into the same object. The null check around the assignment only skips a
            // redundant write.
            if (podpisIzdelovalcaIzkaza != null)
                podpisIzdelovalcaIzkaza = null;
            if (!projektRow.IsPodpisIzdelovalcaIzkazaNull())
                podpisIzdelovalcaIzkaza = projektRow.PodpisIzdelovalcaIzkaza;

            // The building photo is cleared first for the same reason as the signature. A null
            // FotografijaStavbe column must leave this field null, not holding a previous
            // project's photo.
            if (fotografijaStavbe != null)
                fotografijaStavbe = null;
            if (!projektRow.IsFotografijaStavbeNull())
                fotografijaStavbe = projektRow.FotografijaStavbe;

            eiIzdajateljOdgovornaOseba = string.Empty;
            // eiIzdajateljOdgovornaOseba is string.Empty when null.
            if (!projektRow.IsEIIzdajateljOdgovornaOsebaNull())
                eiIzdajateljOdgovornaOseba = projektRow.EIIzdajateljOdgovornaOseba;

            // A null issuer date defaults to the load time.
            eiIzdajateljDatumIzdaje = DateTime.Now;
            // For example, a row with EIDatumIzdaje stored and EIIzdajateljDatumIzdaje null loads
            // the first as stored and the second as the load time.
            if (!projektRow.IsEIIzdajateljDatumIzdajeNull())
                eiIzdajateljDatumIzdaje = projektRow.EIIzdajateljDatumIzdaje;

            // A null maker date defaults to the load time.
            eiIzdelovalecDatumIzdaje = DateTime.Now;
            if (!projektRow.IsEIIzdelovalecDatumIzdajeNull())
                eiIzdelovalecDatumIzdaje = projektRow.EIIzdelovalecDatumIzdaje;

            eiOpozorilo = string.Empty;
            // eiOpozorilo is string.Empty when null and is the last field of the region.
            if (!projektRow.IsEIOpozoriloNull())
                eiOpozorilo = projektRow.EIOpozorilo;
            #endregion

            // Heat capacity calculation type defaults to 1 when the column is null.
            tipIzracunaToplotneKapaciteteStavbeID = 1;
            if (!projektRow.IsTipIzracunaToplotneKapaciteteStavbeIDNull())
                tipIzracunaToplotneKapaciteteStavbeID = projektRow.TipIzracunaToplotneKapaciteteStavbeID;



            #region ZAKONODAJA 2015

            // The cadastral municipality code defaults to 0, a numeric code, while the text name
            // katastrskaObcina above defaults to empty text. The two are loaded independently and
            // are not checked against each other here.
            sifraKatastrskeObcine = 0;
            if (!projektRow.IsSifraKatastrskeObcineNull())
                sifraKatastrskeObcine = projektRow.SifraKatastrskeObcine;

            // idStevilkaStavbe is set to string.Empty before its check, so a null column never
            // leaves an earlier value in place.
            idStevilkaStavbe = string.Empty;
             // A null building ID number loads as empty text.
             if (!projektRow.IsIDStevilkaStavbeNull())
                idStevilkaStavbe = projektRow.IDStevilkaStavbe;

            // Building method, position and wind exposure each default to lookup ID 1 when the
            // column is null.
            nacinGradnjeID = 1;
            if (!projektRow.IsNacinGradnjeIDNull())
                nacinGradnjeID = projektRow.NacinGradnjeID;

            legaStavbeID =1;
            // legaStavbeID falls back to 1 like its neighbours.
            if (!projektRow.IsLegaStavbeIDNull())
                legaStavbeID = projektRow.LegaStavbeID;

            zavetrovanostID = 1;
            // zavetrovanostID is the last field the method sets. After it the method returns with
            // no further step.
            if(!projektRow.IsZavetrovanostIDNull())
                zavetrovanostID = projektRow.ZavetrovanostID;

            #endregion

        }
    }
}

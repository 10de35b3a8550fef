
/*
 * Rebuilds a Cona object's state from its stored data row. The single method reads each column of
 * conaRow into the field with the matching name, using one guarded assignment per column. Every
 * column except ConaID is first tested with its Is...Null method, and a null is replaced by a
 * fixed default, so no field is left holding a database null after the call. The defaults are 1
 * for projektID, tipZnizanjaTemperatureObKoncuTednaID and napakaID, -1 for the two EnergentZa...
 * IDs, string.Empty for text, false for flags and zero for every other number. conaRow must be
 * assigned before this runs, because it is dereferenced without a check.
 */
namespace Telnolio.ProjektObjects
{
    public partial class Cona
    {
        /// <summary>
        /// Napolni objekt na podlagi vrstice cone iz podatkovnega vira.
        /// </summary>
        private void InternalLoadFromRow()
        {
			// ConaID is the only column read without its null test, so this loader assumes the key
			// is always present. Reading a null column through a typed row property throws. If
			// ConaID were null, the method would stop here before any field changed.
			conaID=conaRow.ConaID;
			// A missing ProjektID becomes 1, not 0. After loading, a zone with no stored project
			// cannot be told apart from one that really belongs to project 1.
			if (conaRow.IsProjektIDNull())
				projektID=1;
			else
				projektID=conaRow.ProjektID;
			// Text columns fall back to string.Empty rather than null. Code reading sifraCone or
			// opisCone after this call never receives null from this method.
			if (conaRow.IsSifraConeNull())
				sifraCone=string.Empty;
			else
				sifraCone=conaRow.SifraCone;
			// OpisCone gets the same empty-string fallback as SifraCone. An empty text stored in
			// the row and a null one load identically.
			if (conaRow.IsOpisConeNull())
				opisCone=string.Empty;
			else
				opisCone=conaRow.OpisCone;
			// From here on, numeric columns default to zero when null. Example: if H holds 3 and L
			// is null, h becomes 3 and l becomes 0. Once loaded, a stored zero and a missing value
			// look the same.
			if (conaRow.IsHNull())
				h=0;
			else
				h=conaRow.H;
			if (conaRow.IsLNull())
				l=0;
			else
				l=conaRow.L;
			if (conaRow.IsBNull())
				b=0;
			else
				b=conaRow.B;
			if (conaRow.IsNotranjaTemperaturaNull())
				notranjaTemperatura=0;
			else
				notranjaTemperatura=conaRow.NotranjaTemperatura;
			// Flag columns default to false when null. niOgrevana reads true only when the row
			// explicitly stores true, and the same holds for the Enostavna... flags below.
			if (conaRow.IsNiOgrevanaNull())
				niOgrevana=false;
			else
				niOgrevana=conaRow.NiOgrevana;
			if (conaRow.IsEnostavnaNetoProstorninaNull())
				enostavnaNetoProstornina=false;
			else
				enostavnaNetoProstornina=conaRow.EnostavnaNetoProstornina;
			// The volume columns are copied as stored. Nothing here recomputes them from h, l and
			// b, so the object holds exactly the saved numbers.
			if (conaRow.IsBrutoOgrevanaProstorninaNull())
				brutoOgrevanaProstornina=0;
			else
				brutoOgrevanaProstornina=conaRow.BrutoOgrevanaProstornina;
			if (conaRow.IsNetoOgrevanaProstorninaNull())
				netoOgrevanaProstornina=0;
			else
				netoOgrevanaProstornina=conaRow.NetoOgrevanaProstornina;
			// EnostavnaUporabnaPovrsina is a flag and UporabnaPovrsina a number, so the two use
			// different defaults: false and zero.
			if (conaRow.IsEnostavnaUporabnaPovrsinaNull())
				enostavnaUporabnaPovrsina=false;
			else
				enostavnaUporabnaPovrsina=conaRow.EnostavnaUporabnaPovrsina;
			if (conaRow.IsUporabnaPovrsinaNull())
				uporabnaPovrsina=0;
			else
				uporabnaPovrsina=conaRow.UporabnaPovrsina;
			// CelotnaZunanjaPovrsina and its six suffixed columns are loaded independently. No sum
			// is formed here, so a null part becomes zero without the stored total changing.
			if (conaRow.IsCelotnaZunanjaPovrsinaNull())
				celotnaZunanjaPovrsina=0;
			else
				celotnaZunanjaPovrsina=conaRow.CelotnaZunanjaPovrsina;
			if (conaRow.IsCelotnaZunanjaPovrsinaOvojNeprozorniElementiNull())
				celotnaZunanjaPovrsinaOvojNeprozorniElementi=0;
			else
				celotnaZunanjaPovrsinaOvojNeprozorniElementi=conaRow.CelotnaZunanjaPovrsinaOvojNeprozorniElementi;
			if (conaRow.IsCelotnaZunanjaPovrsinaOvojProzorniElementiNull())
				celotnaZunanjaPovrsinaOvojProzorniElementi=0;
			else
				celotnaZunanjaPovrsinaOvojProzorniElementi=conaRow.CelotnaZunanjaPovrsinaOvojProzorniElementi;
			if (conaRow.IsCelotnaZunanjaPovrsinaTlaNaTerenuNull())
				celotnaZunanjaPovrsinaTlaNaTerenu=0;
			else
				celotnaZunanjaPovrsinaTlaNaTerenu=conaRow.CelotnaZunanjaPovrsinaTlaNaTerenu;
			if (conaRow.IsCelotnaZunanjaPovrsinaTlaDvignjenaNadTerenNull())
				celotnaZunanjaPovrsinaTlaDvignjenaNadTeren=0;
			else
				celotnaZunanjaPovrsinaTlaDvignjenaNadTeren=conaRow.CelotnaZunanjaPovrsinaTlaDvignjenaNadTeren;
			if (conaRow.IsCelotnaZunanjaPovrsinaNeogrevanaKletNull())
				celotnaZunanjaPovrsinaNeogrevanaKlet=0;
			else
				celotnaZunanjaPovrsinaNeogrevanaKlet=conaRow.CelotnaZunanjaPovrsinaNeogrevanaKlet;
			if (conaRow.IsCelotnaZunanjaPovrsinaOgrevanaKletNull())
				celotnaZunanjaPovrsinaOgrevanaKlet=0;
			else
				celotnaZunanjaPovrsinaOgrevanaKlet=conaRow.CelotnaZunanjaPovrsinaOgrevanaKlet;
			// Each block sets one field and reads nothing that an earlier block set. The order of
			// the blocks has no effect, and a new column's block can go anywhere in the method.
			if (conaRow.IsFaktorOblikeNull())
				faktorOblike=0;
			else
				faktorOblike=conaRow.FaktorOblike;
			if (conaRow.IsTemperaturniPrimankljajNull())
				temperaturniPrimankljaj=0;
			else
				temperaturniPrimankljaj=conaRow.TemperaturniPrimankljaj;
			if (conaRow.IsDovoljenaLetnaPotrebnaToplotaZaOgrevanjeNull())
				dovoljenaLetnaPotrebnaToplotaZaOgrevanje=0;
			else
				dovoljenaLetnaPotrebnaToplotaZaOgrevanje=conaRow.DovoljenaLetnaPotrebnaToplotaZaOgrevanje;
			if (conaRow.IsDovoljenaLetnaDovedenaToplotaNull())
				dovoljenaLetnaDovedenaToplota=0;
			else
				dovoljenaLetnaDovedenaToplota=conaRow.DovoljenaLetnaDovedenaToplota;
			if (conaRow.IsDovoljeniHtMaxCrticaNull())
				dovoljeniHtMaxCrtica=0;
			else
				dovoljeniHtMaxCrtica=conaRow.DovoljeniHtMaxCrtica;
			// The Q... result columns are loaded as stored values and are not recomputed in this
			// method. A null result reads back as 0.
			if (conaRow.IsQHndNull())
				qHnd=0;
			else
				qHnd=conaRow.QHnd;
			if (conaRow.IsQCndNull())
				qCnd=0;
			else
				qCnd=conaRow.QCnd;
			if (conaRow.IsQHhtNull())
				qHht=0;
			else
				qHht=conaRow.QHht;
			if (conaRow.IsQHgnNull())
				qHgn=0;
			else
				qHgn=conaRow.QHgn;
			if (conaRow.IsQCgnNull())
				qCgn=0;
			else
				qCgn=conaRow.QCgn;
			if (conaRow.IsQChtNull())
				qCht=0;
			else
				qCht=conaRow.QCht;
			if (conaRow.IsQHtrNull())
				qHtr=0;
			else
				qHtr=conaRow.QHtr;
			if (conaRow.IsQHveNull())
				qHve=0;
			else
				qHve=conaRow.QHve;
			if (conaRow.IsQHintNull())
				qHint=0;
			else
				qHint=conaRow.QHint;
			if (conaRow.IsQHsolNull())
				qHsol=0;
			else
				qHsol=conaRow.QHsol;
			if (conaRow.IsQCtrNull())
				qCtr=0;
			else
				qCtr=conaRow.QCtr;
			if (conaRow.IsQCveNull())
				qCve=0;
			else
				qCve=conaRow.QCve;
			if (conaRow.IsQCintNull())
				qCint=0;
			else
				qCint=conaRow.QCint;
			if (conaRow.IsQCsolNull())
				qCsol=0;
			else
				qCsol=conaRow.QCsol;
			// Columns ending in MetodaA and MetodaB load alongside their unsuffixed counterpart,
			// as QHve, QHveMetodaA and QHveMetodaB do. All three are kept, and none is chosen or
			// derived from the others here.
			if (conaRow.IsQHveMetodaANull())
				qHveMetodaA=0;
			else
				qHveMetodaA=conaRow.QHveMetodaA;
			if (conaRow.IsQHveMetodaBNull())
				qHveMetodaB=0;
			else
				qHveMetodaB=conaRow.QHveMetodaB;
			if (conaRow.IsQCveMetodaANull())
				qCveMetodaA=0;
			else
				qCveMetodaA=conaRow.QCveMetodaA;
			if (conaRow.IsQCveMetodaBNull())
				qCveMetodaB=0;
			else
				qCveMetodaB=conaRow.QCveMetodaB;
			if (conaRow.IsQHintMetodaANull())
				qHintMetodaA=0;
			else
				qHintMetodaA=conaRow.QHintMetodaA;
			if (conaRow.IsQHintMetodaBNull())
				qHintMetodaB=0;
			else
				qHintMetodaB=conaRow.QHintMetodaB;
			if (conaRow.IsQCintMetodaANull())
				qCintMetodaA=0;
			else
				qCintMetodaA=conaRow.QCintMetodaA;
			if (conaRow.IsQCintMetodaBNull())
				qCintMetodaB=0;
			else
				qCintMetodaB=conaRow.QCintMetodaB;
			// HD, HgISO13790, HU and HA are four separate columns, each with its own null test. A
			// null in one leaves the other three unaffected.
			if (conaRow.IsHDNull())
				hD=0;
			else
				hD=conaRow.HD;
			if (conaRow.IsHgISO13790Null())
				hgISO13790=0;
			else
				hgISO13790=conaRow.HgISO13790;
			if (conaRow.IsHUNull())
				hU=0;
			else
				hU=conaRow.HU;
			if (conaRow.IsHANull())
				hA=0;
			else
				hA=conaRow.HA;
			// The Htradj... component columns load before the Htradj total at the end of this
			// group. The total is still read from its own column, not summed from the components.
			if (conaRow.IsHtradjOvojStavbeNull())
				htradjOvojStavbe=0;
			else
				htradjOvojStavbe=conaRow.HtradjOvojStavbe;
			if (conaRow.IsHtradjLinijskiToplotniMostoviNull())
				htradjLinijskiToplotniMostovi=0;
			else
				htradjLinijskiToplotniMostovi=conaRow.HtradjLinijskiToplotniMostovi;
			if (conaRow.IsHtradjTockovniToplotniMostoviNull())
				htradjTockovniToplotniMostovi=0;
			else
				htradjTockovniToplotniMostovi=conaRow.HtradjTockovniToplotniMostovi;
			if (conaRow.IsHtradjTlaDvignjenaNadTerenNull())
				htradjTlaDvignjenaNadTeren=0;
			else
				htradjTlaDvignjenaNadTeren=conaRow.HtradjTlaDvignjenaNadTeren;
			if (conaRow.IsHtradjTlaNaTerenuNull())
				htradjTlaNaTerenu=0;
			else
				htradjTlaNaTerenu=conaRow.HtradjTlaNaTerenu;
			if (conaRow.IsHtradjOgrevanaKletNull())
				htradjOgrevanaKlet=0;
			else
				htradjOgrevanaKlet=conaRow.HtradjOgrevanaKlet;
			if (conaRow.IsHtradjNeogrevanaKletNull())
				htradjNeogrevanaKlet=0;
			else
				htradjNeogrevanaKlet=conaRow.HtradjNeogrevanaKlet;
			if (conaRow.IsHtradjNull())
				htradj=0;
			else
				htradj=conaRow.Htradj;
			// Columns whose names start with a lower-case letter are stored in underscore-prefixed
			// fields. The null test keeps the column's own spelling, so btrD is tested with
			// IsbtrDNull and lands in _btrD.
			if (conaRow.IsbtrDNull())
				_btrD=0;
			else
				_btrD=conaRow.btrD;
			if (conaRow.IsbtrgNull())
				_btrg=0;
			else
				_btrg=conaRow.btrg;
			if (conaRow.IsbtrUNull())
				_btrU=0;
			else
				_btrU=conaRow.btrU;
			if (conaRow.IsbtrANull())
				_btrA=0;
			else
				_btrA=conaRow.btrA;
			// Hveadj and its MetodaA and MetodaB variants follow the same rule as the Q... pairs
			// above: three separate columns, three separate fields.
			if (conaRow.IsHveadjNull())
				hveadj=0;
			else
				hveadj=conaRow.Hveadj;
			if (conaRow.IsHveadjMetodaANull())
				hveadjMetodaA=0;
			else
				hveadjMetodaA=conaRow.HveadjMetodaA;
			if (conaRow.IsHveadjMetodaBNull())
				hveadjMetodaB=0;
			else
				hveadjMetodaB=conaRow.HveadjMetodaB;
			// Fiintmn and Fiintmnu are distinct columns despite the similar names, and each falls
			// back to zero on its own.
			if (conaRow.IsFiintmnNull())
				fiintmn=0;
			else
				fiintmn=conaRow.Fiintmn;
			if (conaRow.IsFiintmnuNull())
				fiintmnu=0;
			else
				fiintmnu=conaRow.Fiintmnu;
			// The per-component QHtr... and QCtr... columns use the same zero default as the qHtr
			// and qCtr totals loaded earlier. A null component is not filled from its total, nor
			// the reverse.
			if (conaRow.IsQHtrOvojStavbeNull())
				qHtrOvojStavbe=0;
			else
				qHtrOvojStavbe=conaRow.QHtrOvojStavbe;
			if (conaRow.IsQHtrLinijskiToplotniMostoviNull())
				qHtrLinijskiToplotniMostovi=0;
			else
				qHtrLinijskiToplotniMostovi=conaRow.QHtrLinijskiToplotniMostovi;
			if (conaRow.IsQHtrTockovniToplotniMostoviNull())
				qHtrTockovniToplotniMostovi=0;
			else
				qHtrTockovniToplotniMostovi=conaRow.QHtrTockovniToplotniMostovi;
			if (conaRow.IsQHtrTlaDvignjenaNadTerenNull())
				qHtrTlaDvignjenaNadTeren=0;
			else
				qHtrTlaDvignjenaNadTeren=conaRow.QHtrTlaDvignjenaNadTeren;
			if (conaRow.IsQHtrOgrevanaKletNull())
				qHtrOgrevanaKlet=0;
			else
				qHtrOgrevanaKlet=conaRow.QHtrOgrevanaKlet;
			if (conaRow.IsQHtrNeogrevanaKletNull())
				qHtrNeogrevanaKlet=0;
			else
				qHtrNeogrevanaKlet=conaRow.QHtrNeogrevanaKlet;
			if (conaRow.IsQCtrOvojStavbeNull())
				qCtrOvojStavbe=0;
			else
				qCtrOvojStavbe=conaRow.QCtrOvojStavbe;
			if (conaRow.IsQCtrLinijskiToplotniMostoviNull())
				qCtrLinijskiToplotniMostovi=0;
			else
				qCtrLinijskiToplotniMostovi=conaRow.QCtrLinijskiToplotniMostovi;
			if (conaRow.IsQCtrTockovniToplotniMostoviNull())
				qCtrTockovniToplotniMostovi=0;
			else
				qCtrTockovniToplotniMostovi=conaRow.QCtrTockovniToplotniMostovi;
			if (conaRow.IsQCtrTlaDvignjenaNadTerenNull())
				qCtrTlaDvignjenaNadTeren=0;
			else
				qCtrTlaDvignjenaNadTeren=conaRow.QCtrTlaDvignjenaNadTeren;
			if (conaRow.IsQCtrOgrevanaKletNull())
				qCtrOgrevanaKlet=0;
			else
				qCtrOgrevanaKlet=conaRow.QCtrOgrevanaKlet;
			if (conaRow.IsQCtrNeogrevanaKletNull())
				qCtrNeogrevanaKlet=0;
			else
				qCtrNeogrevanaKlet=conaRow.QCtrNeogrevanaKlet;
			if (conaRow.IsFisolNull())
				fisol=0;
			else
				fisol=conaRow.Fisol;
			// Q, Qp and CO2 each come with Au and Ve variants, and each of the nine values is read
			// from its own column. A null variant becomes zero even when its base value is
			// present.
			if (conaRow.IsQNull())
				q=0;
			else
				q=conaRow.Q;
			if (conaRow.IsQAuNull())
				qAu=0;
			else
				qAu=conaRow.QAu;
			if (conaRow.IsQVeNull())
				qVe=0;
			else
				qVe=conaRow.QVe;
			if (conaRow.IsQpNull())
				qp=0;
			else
				qp=conaRow.Qp;
			if (conaRow.IsQpAuNull())
				qpAu=0;
			else
				qpAu=conaRow.QpAu;
			if (conaRow.IsQpVeNull())
				qpVe=0;
			else
				qpVe=conaRow.QpVe;
			if (conaRow.IsCO2Null())
				cO2=0;
			else
				cO2=conaRow.CO2;
			if (conaRow.IsCO2AuNull())
				cO2Au=0;
			else
				cO2Au=conaRow.CO2Au;
			if (conaRow.IsCO2VeNull())
				cO2Ve=0;
			else
				cO2Ve=conaRow.CO2Ve;
			// HtCrtica and HtCrticaMax are loaded as separate numbers, as is DovoljeniHtMaxCrtica
			// earlier. No comparison between them happens in this method.
			if (conaRow.IsHtCrticaNull())
				htCrtica=0;
			else
				htCrtica=conaRow.HtCrtica;
			if (conaRow.IsHtCrticaMaxNull())
				htCrticaMax=0;
			else
				htCrticaMax=conaRow.HtCrticaMax;
			// The Hd... component columns load without the HD value read earlier being touched or
			// checked against them.
			if (conaRow.IsHdOvojStavbeNull())
				hdOvojStavbe=0;
			else
				hdOvojStavbe=conaRow.HdOvojStavbe;
			if (conaRow.IsHdLinijskiToplotniMostoviNull())
				hdLinijskiToplotniMostovi=0;
			else
				hdLinijskiToplotniMostovi=conaRow.HdLinijskiToplotniMostovi;
			if (conaRow.IsHdTockovniToplotniMostoviNull())
				hdTockovniToplotniMostovi=0;
			else
				hdTockovniToplotniMostovi=conaRow.HdTockovniToplotniMostovi;
			// Ht and Hv load next, with Hv followed by its MetodaA and MetodaB variants in the
			// same three-column pattern used elsewhere.
			if (conaRow.IsHtNull())
				ht=0;
			else
				ht=conaRow.Ht;
			if (conaRow.IsHvNull())
				hv=0;
			else
				hv=conaRow.Hv;
			if (conaRow.IsHvMetodaANull())
				hvMetodaA=0;
			else
				hvMetodaA=conaRow.HvMetodaA;
			if (conaRow.IsHvMetodaBNull())
				hvMetodaB=0;
			else
				hvMetodaB=conaRow.HvMetodaB;
			// Hs and its four Hs... component columns are each guarded separately. A row with only
			// some of them set loads the rest as zero.
			if (conaRow.IsHsNull())
				hs=0;
			else
				hs=conaRow.Hs;
			if (conaRow.IsHsTlaNaTerenuNull())
				hsTlaNaTerenu=0;
			else
				hsTlaNaTerenu=conaRow.HsTlaNaTerenu;
			if (conaRow.IsHsTlaDvignjenaNadTerenNull())
				hsTlaDvignjenaNadTeren=0;
			else
				hsTlaDvignjenaNadTeren=conaRow.HsTlaDvignjenaNadTeren;
			if (conaRow.IsHsOgrevanaKletNull())
				hsOgrevanaKlet=0;
			else
				hsOgrevanaKlet=conaRow.HsOgrevanaKlet;
			if (conaRow.IsHsNeogrevanaKletNull())
				hsNeogrevanaKlet=0;
			else
				hsNeogrevanaKlet=conaRow.HsNeogrevanaKlet;
			if (conaRow.IsHlhNull())
				hlh=0;
			else
				hlh=conaRow.Hlh;
			if (conaRow.IsCmNull())
				cm=0;
			else
				cm=conaRow.Cm;
			// aC, aH, tauH and tauC follow the underscore-field rule. For example, IstauHNull
			// guards the copy into _tauH.
			if (conaRow.IsaCNull())
				_aC=0;
			else
				_aC=conaRow.aC;
			if (conaRow.IsaHNull())
				_aH=0;
			else
				_aH=conaRow.aH;
			if (conaRow.IstauHNull())
				_tauH=0;
			else
				_tauH=conaRow.tauH;
			if (conaRow.IstauCNull())
				_tauC=0;
			else
				_tauC=conaRow.tauC;
			// The A column lands in the field a, defaulting to zero. No division by a happens
			// here, so a zero value causes no error during loading.
			if (conaRow.IsANull())
				a =0;
			else
				a=conaRow.A;
			if (conaRow.IsQVeMaxNull())
				qVeMax=0;
			else
				qVeMax=conaRow.QVeMax;
			// fint and fr load into _fint and _fr, and ng, hg, thd and tcd below follow the same
			// underscore pattern.
			if (conaRow.IsfintNull())
				_fint=0;
			else
				_fint=conaRow.fint;
			if (conaRow.IsfrNull())
				_fr=0;
			else
				_fr=conaRow.fr;
			if (conaRow.IsQPikaNNull())
				qPikaN=0;
			else
				qPikaN=conaRow.QPikaN;
			if (conaRow.IsQPikaCNull())
				qPikaC=0;
			else
				qPikaC=conaRow.QPikaC;
			if (conaRow.IsngNull())
				_ng=0;
			else
				_ng=conaRow.ng;
			if (conaRow.IshgNull())
				_hg=0;
			else
				_hg=conaRow.hg;
			if (conaRow.IsthdNull())
				_thd=0;
			else
				_thd=conaRow.thd;
			if (conaRow.IstcdNull())
				_tcd=0;
			else
				_tcd=conaRow.tcd;
			// The six Theta... columns default to zero like any other number, so a null one reads
			// as 0 rather than as absent.
			if (conaRow.IsThetaznminNull())
				thetaznmin=0;
			else
				thetaznmin=conaRow.Thetaznmin;
			if (conaRow.IsThetaeNull())
				thetae=0;
			else
				thetae=conaRow.Thetae;
			if (conaRow.IsThetaeminNull())
				thetaemin=0;
			else
				thetaemin=conaRow.Thetaemin;
			if (conaRow.IsThetaznmindNull())
				thetaznmind=0;
			else
				thetaznmind=conaRow.Thetaznmind;
			if (conaRow.IsThetaedNull())
				thetaed=0;
			else
				thetaed=conaRow.Thetaed;
			if (conaRow.IsThetaemindNull())
				thetaemind=0;
			else
				thetaemind=conaRow.Thetaemind;
			// TipZnizanjaTemperatureObKoncuTednaID defaults to 1, like projektID, rather than
			// zero. A null here reads back as the same value as a stored 1.
			if (conaRow.IsTipZnizanjaTemperatureObKoncuTednaIDNull())
				tipZnizanjaTemperatureObKoncuTednaID=1;
			else
				tipZnizanjaTemperatureObKoncuTednaID=conaRow.TipZnizanjaTemperatureObKoncuTednaID;
			// NeprekinjenoDelovanje is a flag, so a null loads as false, the same as a stored
			// false.
			if (conaRow.IsNeprekinjenoDelovanjeNull())
				neprekinjenoDelovanje=false;
			else
				neprekinjenoDelovanje=conaRow.NeprekinjenoDelovanje;
			// NapakaID also defaults to 1 when null, which makes it indistinguishable afterwards
			// from a row that stored 1.
			if (conaRow.IsNapakaIDNull())
				napakaID=1;
			else
				napakaID=conaRow.NapakaID;
			// The QPika...max columns load as four independent values. None of them is recomputed
			// from the others here.
			if (conaRow.IsQPikaTmaxNull())
				qPikaTmax=0;
			else
				qPikaTmax=conaRow.QPikaTmax;
			if (conaRow.IsQPikaVmaxNull())
				qPikaVmax=0;
			else
				qPikaVmax=conaRow.QPikaVmax;
			if (conaRow.IsQPikasourcemaxNull())
				qPikasourcemax=0;
			else
				qPikasourcemax=conaRow.QPikasourcemax;
			if (conaRow.IsQPikasinkmaxNull())
				qPikasinkmax=0;
			else
				qPikasinkmax=conaRow.QPikasinkmax;
			// The long run of Q... columns from here to QfhZvezdica all use the zero default.
			// Names containing Zvezdica keep that word in the field, so QhZvezdicaf goes to
			// qhZvezdicaf.
			if (conaRow.IsQfNull())
				qf=0;
			else
				qf=conaRow.Qf;
			if (conaRow.IsQfhskupniNull())
				qfhskupni=0;
			else
				qfhskupni=conaRow.Qfhskupni;
			if (conaRow.IsQhfNull())
				qhf=0;
			else
				qhf=conaRow.Qhf;
			if (conaRow.IsQhZvezdicafNull())
				qhZvezdicaf=0;
			else
				qhZvezdicaf=conaRow.QhZvezdicaf;
			if (conaRow.IsQfcskupniNull())
				qfcskupni=0;
			else
				qfcskupni=conaRow.Qfcskupni;
			if (conaRow.IsQcfNull())
				qcf=0;
			else
				qcf=conaRow.Qcf;
			if (conaRow.IsQcZvezdicafNull())
				qcZvezdicaf=0;
			else
				qcZvezdicaf=conaRow.QcZvezdicaf;
			if (conaRow.IsQfVNull())
				qfV=0;
			else
				qfV=conaRow.QfV;
			if (conaRow.IsQvauxNull())
				qvaux=0;
			else
				qvaux=conaRow.Qvaux;
			if (conaRow.IsQfstNull())
				qfst=0;
			else
				qfst=conaRow.Qfst;
			if (conaRow.IsQstZvezdicafNull())
				qstZvezdicaf=0;
			else
				qstZvezdicaf=conaRow.QstZvezdicaf;
			if (conaRow.IsQfwNull())
				qfw=0;
			else
				qfw=conaRow.Qfw;
			if (conaRow.IsQwfNull())
				qwf=0;
			else
				qwf=conaRow.Qwf;
			if (conaRow.IsQhoutgNull())
				qhoutg=0;
			else
				qhoutg=conaRow.Qhoutg;
			if (conaRow.IsQhZvezdicaoutgNull())
				qhZvezdicaoutg=0;
			else
				qhZvezdicaoutg=conaRow.QhZvezdicaoutg;
			if (conaRow.IsQcoutgNull())
				qcoutg=0;
			else
				qcoutg=conaRow.Qcoutg;
			if (conaRow.IsQcZvezdicaoutgNull())
				qcZvezdicaoutg=0;
			else
				qcZvezdicaoutg=conaRow.QcZvezdicaoutg;
			if (conaRow.IsQwoutgNull())
				qwoutg=0;
			else
				qwoutg=conaRow.Qwoutg;
			if (conaRow.IsQfhNull())
				qfh=0;
			else
				qfh=conaRow.Qfh;
			if (conaRow.IsQhauxNull())
				qhaux=0;
			else
				qhaux=conaRow.Qhaux;
			if (conaRow.IsQhZvezdicaauxNull())
				qhZvezdicaaux=0;
			else
				qhZvezdicaaux=conaRow.QhZvezdicaaux;
			if (conaRow.IsQfcNull())
				qfc=0;
			else
				qfc=conaRow.Qfc;
			if (conaRow.IsQcauxNull())
				qcaux=0;
			else
				qcaux=conaRow.Qcaux;
			if (conaRow.IsQcZvezdicaauxNull())
				qcZvezdicaaux=0;
			else
				qcZvezdicaaux=conaRow.QcZvezdicaaux;
			if (conaRow.IsQstauxNull())
				qstaux=0;
			else
				qstaux=conaRow.Qstaux;
			if (conaRow.IsQwauxNull())
				qwaux=0;
			else
				qwaux=conaRow.Qwaux;
			// The this. prefix on these four assignments changes nothing. qfl, qlf, qlaux and
			// qfaux are set exactly as the other fields are.
			if (conaRow.IsQflNull())
				this.qfl=0;
			else
				this.qfl=conaRow.Qfl;
			if (conaRow.IsQlfNull())
				this.qlf=0;
			else
				this.qlf=conaRow.Qlf;
			if (conaRow.IsQlauxNull())
				this.qlaux=0;
			else
				this.qlaux=conaRow.Qlaux;
			if (conaRow.IsQfauxNull())
				this.qfaux=0;
			else
				this.qfaux=conaRow.Qfaux;
			if (conaRow.IsQstZvezdicaauxNull())
				qstZvezdicaaux=0;
			else
				qstZvezdicaaux=conaRow.QstZvezdicaaux;
			// The Qr..., Qt... and Qw... columns that follow are guarded one by one. Reordering
			// them would change nothing, since none reads another.
			if (conaRow.IsQrhhNull())
				qrhh=0;
			else
				qrhh=conaRow.Qrhh;
			if (conaRow.IsQrwhNull())
				qrwh=0;
			else
				qrwh=conaRow.Qrwh;
			if (conaRow.IsQthNull())
				qth=0;
			else
				qth=conaRow.Qth;
			if (conaRow.IsQtcNull())
				qtc=0;
			else
				qtc=conaRow.Qtc;
			if (conaRow.IsQrwwNull())
				qrww=0;
			else
				qrww=conaRow.Qrww;
			if (conaRow.IsQtwNull())
				qtw=0;
			else
				qtw=conaRow.Qtw;
			if (conaRow.IsQwrwhdNull())
				qwrwhd=0;
			else
				qwrwhd=conaRow.Qwrwhd;
			if (conaRow.IsQwrwhdauxNull())
				qwrwhdaux=0;
			else
				qwrwhdaux=conaRow.Qwrwhdaux;
			if (conaRow.IsQrwhdNull())
				qrwhd=0;
			else
				qrwhd=conaRow.Qrwhd;
			if (conaRow.IsQwrwhgNull())
				qwrwhg=0;
			else
				qwrwhg=conaRow.Qwrwhg;
			if (conaRow.IsQwrwhsNull())
				qwrwhs=0;
			else
				qwrwhs=conaRow.Qwrwhs;
			if (conaRow.IsQwrwhsauxNull())
				qwrwhsaux=0;
			else
				qwrwhsaux=conaRow.Qwrwhsaux;
			if (conaRow.IsQrwhsNull())
				qrwhs=0;
			else
				qrwhs=conaRow.Qrwhs;
			if (conaRow.IsQrwhgNull())
				qrwhg=0;
			else
				qrwhg=conaRow.Qrwhg;
			// Qwreg through Qhsl finish this block of Q... columns, each defaulting to zero.
			if (conaRow.IsQwregNull())
				qwreg=0;
			else
				qwreg=conaRow.Qwreg;
			if (conaRow.IsQrhhgNull())
				qrhhg=0;
			else
				qrhhg=conaRow.Qrhhg;
			if (conaRow.IsQhsrhhNull())
				qhsrhh=0;
			else
				qhsrhh=conaRow.Qhsrhh;
			if (conaRow.IsQhdrhhNull())
				qhdrhh=0;
			else
				qhdrhh=conaRow.Qhdrhh;
			if (conaRow.IsQhdrhhauxiNull())
				qhdrhhauxi=0;
			else
				qhdrhhauxi=conaRow.Qhdrhhauxi;
			if (conaRow.IsQrhhdNull())
				qrhhd=0;
			else
				qrhhd=conaRow.Qrhhd;
			if (conaRow.IsQhslNull())
				qhsl=0;
			else
				qhsl=conaRow.Qhsl;
			if (conaRow.IsQfcZvezdicaNull())
				qfcZvezdica=0;
			else
				qfcZvezdica=conaRow.QfcZvezdica;
			if (conaRow.IsQfhZvezdicaNull())
				qfhZvezdica=0;
			else
				qfhZvezdica=conaRow.QfhZvezdica;
			// The twelve ...FormObiskan flags default to false on null. A null flag and a stored
			// false load the same way.
			if (conaRow.IsOvojStavbeFormObiskanNull())
				ovojStavbeFormObiskan=false;
			else
				ovojStavbeFormObiskan=conaRow.OvojStavbeFormObiskan;
			if (conaRow.IsLinijskiToplotniMostoviFormObiskanNull())
				linijskiToplotniMostoviFormObiskan=false;
			else
				linijskiToplotniMostoviFormObiskan=conaRow.LinijskiToplotniMostoviFormObiskan;
			if (conaRow.IsTockovniToplotniMostoviFormObiskanNull())
				tockovniToplotniMostoviFormObiskan=false;
			else
				tockovniToplotniMostoviFormObiskan=conaRow.TockovniToplotniMostoviFormObiskan;
			if (conaRow.IsToplotneIzgubeSkoziTlaFormObiskanNull())
				toplotneIzgubeSkoziTlaFormObiskan=false;
			else
				toplotneIzgubeSkoziTlaFormObiskan=conaRow.ToplotneIzgubeSkoziTlaFormObiskan;
			if (conaRow.IsKapacitivnostNotranjihZidovFormObiskanNull())
				kapacitivnostNotranjihZidovFormObiskan=false;
			else
				kapacitivnostNotranjihZidovFormObiskan=conaRow.KapacitivnostNotranjihZidovFormObiskan;
			if (conaRow.IsPrezracevalneIzgubeFormObiskanNull())
				prezracevalneIzgubeFormObiskan=false;
			else
				prezracevalneIzgubeFormObiskan=conaRow.PrezracevalneIzgubeFormObiskan;
			if (conaRow.IsDobitkiNotranjihVirovFormObiskanNull())
				dobitkiNotranjihVirovFormObiskan=false;
			else
				dobitkiNotranjihVirovFormObiskan=conaRow.DobitkiNotranjihVirovFormObiskan;
			if (conaRow.IsPodsistemOgrevalaConaDo4MFormObiskanNull())
				podsistemOgrevalaConaDo4MFormObiskan=false;
			else
				podsistemOgrevalaConaDo4MFormObiskan=conaRow.PodsistemOgrevalaConaDo4MFormObiskan;
			if (conaRow.IsPodsistemOgrevalaConaNad4MFormObiskanNull())
				podsistemOgrevalaConaNad4MFormObiskan=false;
			else
				podsistemOgrevalaConaNad4MFormObiskan=conaRow.PodsistemOgrevalaConaNad4MFormObiskan;
			if (conaRow.IsDovedenaEnergijaZaHlajenjeFormObiskanNull())
				dovedenaEnergijaZaHlajenjeFormObiskan=false;
			else
				dovedenaEnergijaZaHlajenjeFormObiskan=conaRow.DovedenaEnergijaZaHlajenjeFormObiskan;
			if (conaRow.IsHVACSistemFormObiskanNull())
				hVACSistemFormObiskan=false;
			else
				hVACSistemFormObiskan=conaRow.HVACSistemFormObiskan;
			if (conaRow.IsRazsvetljavaFormObiskanNull())
				razsvetljavaFormObiskan=false;
			else
				razsvetljavaFormObiskan=conaRow.RazsvetljavaFormObiskan;
			// EmisijeCO2 and the two EmisijeCO2NaEnoto... columns are read as stored. No division
			// by uporabnaPovrsina or netoOgrevanaProstornina happens here, so this method does not
			// keep the three values in step.
			if (conaRow.IsEmisijeCO2Null())
				emisijeCO2=0;
			else
				emisijeCO2=conaRow.EmisijeCO2;
			if (conaRow.IsEmisijeCO2NaEnotoUporabnePovrsineNull())
				emisijeCO2NaEnotoUporabnePovrsine=0;
			else
				emisijeCO2NaEnotoUporabnePovrsine=conaRow.EmisijeCO2NaEnotoUporabnePovrsine;
			if (conaRow.IsEmisijeCO2NaEnotoOgrevaneProstornineNull())
				emisijeCO2NaEnotoOgrevaneProstornine=0;
			else
				emisijeCO2NaEnotoOgrevaneProstornine=conaRow.EmisijeCO2NaEnotoOgrevaneProstornine;
			// PrezracevanjeN, CenaEnergentov and Wlight are plain numbers with the zero default.
			if (conaRow.IsPrezracevanjeNNull())
				prezracevanjeN=0;
			else
				prezracevanjeN=conaRow.PrezracevanjeN;
			if (conaRow.IsCenaEnergentovNull())
				cenaEnergentov=0;
			else
				cenaEnergentov=conaRow.CenaEnergentov;
			if (conaRow.IsWlightNull())
				wlight=0;
			else
				wlight=conaRow.Wlight;
			if (conaRow.IsQfVeNull())
				qfVe=0;
			else
				qfVe=conaRow.QfVe;
			if (conaRow.IsQfAuNull())
				qfAu=0;
			else
				qfAu=conaRow.QfAu;
			// QfhQfw is its own column and is not formed from qfh and qfw, which are loaded
			// elsewhere in this method.
			if (conaRow.IsQfhQfwNull())
				qfhQfw=0;
			else
				qfhQfw=conaRow.QfhQfw;
			// Tip defaults to 0, unlike the ID columns, which default to 1 or -1.
			if (conaRow.IsTipNull())
				tip=0;
			else
				tip=conaRow.Tip;
			// QHnd and QCnd each get Au, Ve and Vemax variants. Like qHnd and qCnd themselves,
			// each is loaded from its own column.
			if (conaRow.IsQHndAuNull())
				qHndAu=0;
			else
				qHndAu=conaRow.QHndAu;
			if (conaRow.IsQHndVeNull())
				qHndVe=0;
			else
				qHndVe=conaRow.QHndVe;
			if (conaRow.IsQHndVemaxNull())
				qHndVemax=0;
			else
				qHndVemax=conaRow.QHndVemax;
			if (conaRow.IsQCndAuNull())
				qCndAu=0;
			else
				qCndAu=conaRow.QCndAu;
			if (conaRow.IsQCndVeNull())
				qCndVe=0;
			else
				qCndVe=conaRow.QCndVe;
			if (conaRow.IsQCndVemaxNull())
				qCndVemax=0;
			else
				qCndVemax=conaRow.QCndVemax;
			// The ...Max columns here and their unsuffixed partners further down (FiVT, FiVV,
			// FiVL, Um, FiVC, PVH, PVCe) are separate fields. Neither is derived from the other in
			// this method.
			if (conaRow.IsFiVTMaxNull())
				fiVTMax=0;
			else
				fiVTMax=conaRow.FiVTMax;
			if (conaRow.IsFiVVMaxNull())
				this.fiVVMax=0;
			else
				this.fiVVMax=conaRow.FiVVMax;
			if (conaRow.IsFiVLMaxNull())
				this.fiVLMax=0;
			else
				this.fiVLMax=conaRow.FiVLMax;
			if (conaRow.IsUmMaxNull())
				umMax=0;
			else
				umMax=conaRow.UmMax;
			if (conaRow.IsFiVCMaxNull())
				fiVCMax=0;
			else
				fiVCMax=conaRow.FiVCMax;
			if (conaRow.IsPVHMaxNull())
				pVHMax=0;
			else
				pVHMax=conaRow.PVHMax;
			if (conaRow.IsPVCeMaxNull())
				pVCeMax=0;
			else
				pVCeMax=conaRow.PVCeMax;
			if (conaRow.IsFiVTNull())
				this.fiVT=0;
			else
				this.fiVT=conaRow.FiVT;
			if (conaRow.IsFiVVNull())
				this.fiVV=0;
			else
				this.fiVV=conaRow.FiVV;
			if (conaRow.IsFiVLNull())
				this.fiVL=0;
			else
				this.fiVL=conaRow.FiVL;
			if (conaRow.IsUmNull())
				um=0;
			else
				um=conaRow.Um;
			if (conaRow.IsFiVCNull())
				fiVC=0;
			else
				fiVC=conaRow.FiVC;
			if (conaRow.IsPVHNull())
				pVH=0;
			else
				pVH=conaRow.PVH;
			if (conaRow.IsPVCeNull())
				pVCe=0;
			else
				pVCe=conaRow.PVCe;
			if (conaRow.IsQPENull())
				qPE=0;
			else
				qPE=conaRow.QPE;
			// Both EnergentZa...EnergentProjektaID fields default to -1, the only negative default
			// in this method. Code that looks up these IDs must treat -1 as the null case.
			if (conaRow.IsEnergentZaHlajenjeEnergentProjektaIDNull())
				energentZaHlajenjeEnergentProjektaID=-1;
			else
				energentZaHlajenjeEnergentProjektaID=conaRow.EnergentZaHlajenjeEnergentProjektaID;
			if (conaRow.IsEnergentZaOgrevanjeEnergentProjektaIDNull())
				energentZaOgrevanjeEnergentProjektaID=-1;
			else
				energentZaOgrevanjeEnergentProjektaID=conaRow.EnergentZaOgrevanjeEnergentProjektaID;
			// TemperaturniPresezek defaults to zero, like TemperaturniPrimankljaj loaded near the
			// top.
			if (conaRow.IsTemperaturniPresezekNull())
				temperaturniPresezek=0;
			else
				temperaturniPresezek=conaRow.TemperaturniPresezek;
			// The QHPE, QCPE and QEPE columns load separately from QPE above. Their sum is not
			// checked against it here.
			if (conaRow.IsQHPENull())
				qHPE=0;
			else
				qHPE=conaRow.QHPE;
			if (conaRow.IsQCPENull())
				qCPE=0;
			else
				qCPE=conaRow.QCPE;
			if (conaRow.IsQEPENull())
				qEPE=0;
			else
				qEPE=conaRow.QEPE;
			if (conaRow.IsQENull())
				qE=0;
			else
				qE=conaRow.QE;
			if (conaRow.IsEmisijeCO2HNull())
				emisijeCO2H=0;
			else
				emisijeCO2H=conaRow.EmisijeCO2H;
			if (conaRow.IsEmisijeCO2CNull())
				emisijeCO2C=0;
			else
				emisijeCO2C=conaRow.EmisijeCO2C;
			if (conaRow.IsEmisijeCO2ENull())
				emisijeCO2E=0;
			else
				emisijeCO2E=conaRow.EmisijeCO2E;
			// FiVLPoSISTEN12831 and QPikaNPoSISTEN12831 are flags and so default to false, while
			// Fii, FiTi and FiVi between and after them default to zero.
			if (conaRow.IsFiVLPoSISTEN12831Null())
				fiVLPoSISTEN12831=false;
			else
				fiVLPoSISTEN12831=conaRow.FiVLPoSISTEN12831;
			if (conaRow.IsFiiNull())
				fii=0;
			else
				fii=conaRow.Fii;
			if (conaRow.IsQPikaNPoSISTEN12831Null())
				qPikaNPoSISTEN12831=false;
			else
				qPikaNPoSISTEN12831=conaRow.QPikaNPoSISTEN12831;
			if (conaRow.IsFiTiNull())
				fiTi=0;
			else
				fiTi=conaRow.FiTi;
			if (conaRow.IsFiViNull())
				fiVi=0;
			else
				fiVi=conaRow.FiVi;
			// The four ...13790Tokovi and ...13790Podrobno columns are the last ones loaded. A
			// column newly added to the row needs its own guarded block like these, or its field
			// keeps whatever value it held before this call.
			if (conaRow.IsQHint13790TokoviNull())
				qHint13790Tokovi=0;
			else
				qHint13790Tokovi=conaRow.QHint13790Tokovi;
			if (conaRow.IsQCint13790TokoviNull())
				qCint13790Tokovi=0;
			else
				qCint13790Tokovi=conaRow.QCint13790Tokovi;
			if (conaRow.IsQHint13790PodrobnoNull())
				qHint13790Podrobno=0;
			else
				qHint13790Podrobno=conaRow.QHint13790Podrobno;
			if (conaRow.IsQCint13790PodrobnoNull())
				qCint13790Podrobno=0;
			else
				qCint13790Podrobno=conaRow.QCint13790Podrobno;
        }
    }
}

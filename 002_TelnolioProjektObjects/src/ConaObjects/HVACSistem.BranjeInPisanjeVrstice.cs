
/*
 * Copies the persisted state of an HVACSistem element between its typed data row, hVACSistemRow,
 * and the object's fields. InternalLoadFromRow reads every column into a field, swapping a
 * database null for a fixed default per column. InternalSaveToRow writes the fields back to the
 * same row. Both are overrides of ElementCone hooks and both use hVACSistemRow, so that row must
 * already be set when either runs. Only three ID columns use -1 as an in-memory marker for null
 * and turn it back into null on save; every other null comes back from a load-then-save as its
 * default value.
 */
namespace Telnolio.ProjektObjects.ConaObjects
{
    public partial class HVACSistem : ElementCone
    {
        /// <summary>
        /// Fills the fields from hVACSistemRow, one column at a time. Each nullable column is first
        /// tested with its generated Is...Null method because reading the typed property of a null
        /// column throws instead of returning a default. The default depends on the column's role:
        /// ID links get 1, numbers get 0, text gets string.Empty, flags get false, and three
        /// optional references get -1. The load keeps no record of which values came from a null,
        /// so InternalSaveToRow cannot tell a defaulted 0 from a stored 0.
        /// </summary>
        protected override void InternalLoadFromRow()
        {
            // ElementID is read with no null check and is never written back by InternalSaveToRow,
            // so the row is its only source and it must be non-null before loading.
            elementID = hVACSistemRow.ElementID;
            // A null ProjektID becomes 1, not -1. Save writes projektID without a null branch, so
            // a row loaded with a null ProjektID is saved back with ProjektID = 1.
            if (hVACSistemRow.IsProjektIDNull())
                projektID = 1;
            else
                projektID = hVACSistemRow.ProjektID;
            // ConaID follows the same rule as ProjektID: null loads as 1 and is later saved as 1.
            if (hVACSistemRow.IsConaIDNull())
                conaID = 1;
            else
                conaID = hVACSistemRow.ConaID;
            // Numeric columns that are null load as 0. For example, a null ElementTip becomes
            // elementTip = 0, and InternalSaveToRow then stores 0 in place of null.
            if (hVACSistemRow.IsElementTipNull())
                elementTip = 0;
            else
                elementTip = hVACSistemRow.ElementTip;
            // Text columns default to string.Empty rather than null, so after a load these two
            // string fields are never null even when the columns are.
            if (hVACSistemRow.IsSifraElementaNull())
                sifraElementa = string.Empty;
            else
                sifraElementa = hVACSistemRow.SifraElementa;
            // OpisElementa gets the same empty-string default as SifraElementa.
            if (hVACSistemRow.IsOpisElementaNull())
                opisElementa = string.Empty;
            else
                opisElementa = hVACSistemRow.OpisElementa;
            // Ur and DniNaTeden both fall back to 0 when null, so a row with neither value set
            // loads as 0 and 0.
            if (hVACSistemRow.IsUrNull())
                ur = 0;
            else
                ur = hVACSistemRow.Ur;
            if (hVACSistemRow.IsDniNaTedenNull())
                dniNaTeden = 0;
            else
                dniNaTeden = hVACSistemRow.DniNaTeden;
            // NapakaID uses the ID default of 1, like the other ...ID columns apart from the three
            // that use -1.
            if (hVACSistemRow.IsNapakaIDNull())
                napakaID = 1;
            else
                napakaID = hVACSistemRow.NapakaID;
            // V is the last of the general element columns. The columns after the blank line
            // belong to this system type and follow the same null-to-default pattern.
            if (hVACSistemRow.IsVNull())
                v = 0;
            else
                v = hVACSistemRow.V;

            // Lookup IDs in this part, such as this one, TipSistemaPROSID and
            // TipHranilnikaSZPTVID, default to 1 on null, the same as the general ID columns.
            if (hVACSistemRow.IsStandardniTemperaturniRezimOgrevalnegaSistemaIDNull())
                standardniTemperaturniRezimOgrevalnegaSistemaID = 1;
            else
                standardniTemperaturniRezimOgrevalnegaSistemaID = hVACSistemRow.StandardniTemperaturniRezimOgrevalnegaSistemaID;
            if (hVACSistemRow.IsDeltaThetaaNull())
                deltaThetaa = 0;
            else
                deltaThetaa = hVACSistemRow.DeltaThetaa;
            if (hVACSistemRow.IsTipSistemaPROSIDNull())
                tipSistemaPROSID = 1;
            else
                tipSistemaPROSID = hVACSistemRow.TipSistemaPROSID;
            if (hVACSistemRow.IsDeltaThetaHKNull())
                deltaThetaHK = 0;
            else
                deltaThetaHK = hVACSistemRow.DeltaThetaHK;
            // Fields with a leading underscore map to columns of the same name without it, for
            // example _fpovezave to fpovezave. The column name in the Is...Null call, the read and
            // the save must all match the generated row property exactly.
            if (hVACSistemRow.IsfpovezaveNull())
                _fpovezave = 0;
            else
                _fpovezave = hVACSistemRow.fpovezave;
            // Boolean columns default to false when null, so an unset Cirkulacija reads the same
            // as an explicit false.
            if (hVACSistemRow.IsCirkulacijaNull())
                cirkulacija = false;
            else
                cirkulacija = hVACSistemRow.Cirkulacija;
            if (hVACSistemRow.IsTipHranilnikaSZPTVIDNull())
                tipHranilnikaSZPTVID = 1;
            else
                tipHranilnikaSZPTVID = hVACSistemRow.TipHranilnikaSZPTVID;
            if (hVACSistemRow.IsMaliqwslNull())
                maliqwsl = 0;
            else
                maliqwsl = hVACSistemRow.Maliqwsl;
            // MaliqwslZnan is loaded separately from Maliqwsl. A null in either column gives false
            // or 0 on its own, so the pair can load as false with 0 or with any stored value.
            if (hVACSistemRow.IsMaliqwslZnanNull())
                maliqwslZnan = false;
            else
                maliqwslZnan = hVACSistemRow.MaliqwslZnan;
            if (hVACSistemRow.IsTipNapraveHVACIDNull())
                tipNapraveHVACID = 1;
            else
                tipNapraveHVACID = hVACSistemRow.TipNapraveHVACID;
            // This starts a run of underscore-prefixed numeric fields, up to _xdovpoletje, that
            // all default to 0 and are written back unchanged by InternalSaveToRow.
            if (hVACSistemRow.IsnHVACNull())
                _nHVAC = 0;
            else
                _nHVAC = hVACSistemRow.nHVAC;
            if (hVACSistemRow.IsdeltapZvezdicadovNull())
                _deltapZvezdicadov = 0;
            else
                _deltapZvezdicadov = hVACSistemRow.deltapZvezdicadov;
            if (hVACSistemRow.IsfpdovNull())
                _fpdov = 0;
            else
                _fpdov = hVACSistemRow.fpdov;
            if (hVACSistemRow.IsdeltapkonstdovNull())
                _deltapkonstdov = 0;
            else
                _deltapkonstdov = hVACSistemRow.deltapkonstdov;
            if (hVACSistemRow.IsdeltapZvezdicaodvNull())
                _deltapZvezdicaodv = 0;
            else
                _deltapZvezdicaodv = hVACSistemRow.deltapZvezdicaodv;
            if (hVACSistemRow.IsfpodvNull())
                _fpodv = 0;
            else
                _fpodv = hVACSistemRow.fpodv;
            if (hVACSistemRow.IsdeltapkonstodvNull())
                _deltapkonstodv = 0;
            else
                _deltapkonstodv = hVACSistemRow.deltapkonstodv;
            if (hVACSistemRow.IshdovzimaNull())
                _hdovzima = 0;
            else
                _hdovzima = hVACSistemRow.hdovzima;
            if (hVACSistemRow.IshdovpoletjeNull())
                _hdovpoletje = 0;
            else
                _hdovpoletje = hVACSistemRow.hdovpoletje;
            if (hVACSistemRow.IshdovpoletjeThetaNull())
                _hdovpoletjeTheta = 0;
            else
                _hdovpoletjeTheta = hVACSistemRow.hdovpoletjeTheta;
            if (hVACSistemRow.IsxdovpoletjeNull())
                _xdovpoletje = 0;
            else
                _xdovpoletje = hVACSistemRow.xdovpoletje;
            // This is another lookup ID, so a null here means 1, not 0.
            if (hVACSistemRow.IsTipNapraveGledeNaVracanjeToploteHVACIDNull())
                tipNapraveGledeNaVracanjeToploteHVACID = 1;
            else
                tipNapraveGledeNaVracanjeToploteHVACID = hVACSistemRow.TipNapraveGledeNaVracanjeToploteHVACID;
            if (hVACSistemRow.IsdeltaThetadovNull())
                _deltaThetadov = 0;
            else
                _deltaThetadov = hVACSistemRow.deltaThetadov;
            if (hVACSistemRow.IsetadovNull())
                _etadov = 0;
            else
                _etadov = hVACSistemRow.etadov;
            if (hVACSistemRow.IsetaodvNull())
                _etaodv = 0;
            else
                _etaodv = hVACSistemRow.etaodv;
            // The heating and cooling distribution settings follow as parallel triples: a flag
            // defaulting to false, an AKA value defaulting to 0 and a starred factor defaulting to
            // 0.
            if (hVACSistemRow.IsRazvodniSistemZnotrajLupineStavbeHVACOgrevanjeNull())
                razvodniSistemZnotrajLupineStavbeHVACOgrevanje = false;
            else
                razvodniSistemZnotrajLupineStavbeHVACOgrevanje = hVACSistemRow.RazvodniSistemZnotrajLupineStavbeHVACOgrevanje;
            if (hVACSistemRow.IsAKAHVACOgrevanjeNull())
                aKAHVACOgrevanje = 0;
            else
                aKAHVACOgrevanje = hVACSistemRow.AKAHVACOgrevanje;
            if (hVACSistemRow.IsbvhZvezdicaaNull())
                _bvhZvezdicaa = 0;
            else
                _bvhZvezdicaa = hVACSistemRow.bvhZvezdicaa;
            if (hVACSistemRow.IsRazvodniSistemZnotrajLupineStavbeHVACHlajenjeNull())
                razvodniSistemZnotrajLupineStavbeHVACHlajenje = false;
            else
                razvodniSistemZnotrajLupineStavbeHVACHlajenje = hVACSistemRow.RazvodniSistemZnotrajLupineStavbeHVACHlajenje;
            if (hVACSistemRow.IsAKAHVACHlajenjeNull())
                aKAHVACHlajenje = 0;
            else
                aKAHVACHlajenje = hVACSistemRow.AKAHVACHlajenje;
            // The column and field here are spelled bvcZvezdacaa, unlike bvhZvezdicaa above. The
            // code must use the row's exact property name, so this spelling has to stay as the
            // generated row defines it.
            if (hVACSistemRow.IsbvcZvezdacaaNull())
                _bvcZvezdacaa = 0;
            else
                _bvcZvezdacaa = hVACSistemRow.bvcZvezdacaa;
            // These three lookup IDs default to 1, the same as the other ...ID columns apart from
            // the -1 ones.
            if (hVACSistemRow.IsHladilniSistemHVACIDNull())
                hladilniSistemHVACID = 1;
            else
                hladilniSistemHVACID = hVACSistemRow.HladilniSistemHVACID;
            if (hVACSistemRow.IsFaktorUcinkovitostGeneratorjaVlageHVACIDNull())
                faktorUcinkovitostGeneratorjaVlageHVACID = 1;
            else
                faktorUcinkovitostGeneratorjaVlageHVACID = hVACSistemRow.FaktorUcinkovitostGeneratorjaVlageHVACID;
            if (hVACSistemRow.IsOvlazilnikZVodoHVACIDNull())
                ovlazilnikZVodoHVACID = 1;
            else
                ovlazilnikZVodoHVACID = hVACSistemRow.OvlazilnikZVodoHVACID;
            // _tst and the three _deltahPT values all fall back to 0 on null and round-trip as 0.
            if (hVACSistemRow.IststNull())
                _tst = 0;
            else
                _tst = hVACSistemRow.tst;
            if (hVACSistemRow.IsdeltahPThNull())
                _deltahPTh = 0;
            else
                _deltahPTh = hVACSistemRow.deltahPTh;
            if (hVACSistemRow.IsdeltahPTcNull())
                _deltahPTc = 0;
            else
                _deltahPTc = hVACSistemRow.deltahPTc;
            if (hVACSistemRow.IsdeltahPTstNull())
                _deltahPTst = 0;
            else
                _deltahPTst = hVACSistemRow.deltahPTst;
            if (hVACSistemRow.IsThetavmechNull())
                thetavmech = 0;
            else
                thetavmech = hVACSistemRow.Thetavmech;
            // GrelnikInHranilnikVIstemProstoru is a flag, so a null gives false.
            if (hVACSistemRow.IsGrelnikInHranilnikVIstemProstoruNull())
                grelnikInHranilnikVIstemProstoru = false;
            else
                grelnikInHranilnikVIstemProstoru = hVACSistemRow.GrelnikInHranilnikVIstemProstoru;
            if (hVACSistemRow.IsZahtevaGledeVlaznostiHVACIDNull())
                zahtevaGledeVlaznostiHVACID = 1;
            else
                zahtevaGledeVlaznostiHVACID = hVACSistemRow.ZahtevaGledeVlaznostiHVACID;
            if (hVACSistemRow.IsVrstaOvlazevalnikaHVACIDNull())
                vrstaOvlazevalnikaHVACID = 1;
            else
                vrstaOvlazevalnikaHVACID = hVACSistemRow.VrstaOvlazevalnikaHVACID;
            if (hVACSistemRow.IsNacinVracanjaOdpadneToploteHVACIDNull())
                nacinVracanjaOdpadneToploteHVACID = 1;
            else
                nacinVracanjaOdpadneToploteHVACID = hVACSistemRow.NacinVracanjaOdpadneToploteHVACID;
            if (hVACSistemRow.IsIzkoristekSistemaZaVracanjeOdpadneToploteNull())
                izkoristekSistemaZaVracanjeOdpadneToplote = 0;
            else
                izkoristekSistemaZaVracanjeOdpadneToplote = hVACSistemRow.IzkoristekSistemaZaVracanjeOdpadneToplote;
            if (hVACSistemRow.IsFunkcijaHlajenjaNull())
                funkcijaHlajenja = false;
            else
                funkcijaHlajenja = hVACSistemRow.FunkcijaHlajenja;
            // Each UCrtica and U...Hranilnik value from here down to
            // USLNotranjaStenaNeizoliranoHranilnik defaults to 0. That gives a row with none of
            // them set a full set of zeros.
            if (hVACSistemRow.IsUCrticaVNull())
                uCrticaV = 0;
            else
                uCrticaV = hVACSistemRow.UCrticaV;
            if (hVACSistemRow.IsUCrticaSNull())
                uCrticaS = 0;
            else
                uCrticaS = hVACSistemRow.UCrticaS;
            if (hVACSistemRow.IsUCrticaANull())
                uCrticaA = 0;
            else
                uCrticaA = hVACSistemRow.UCrticaA;
            if (hVACSistemRow.IsUCrticaUVNull())
                uCrticaUV = 0;
            else
                uCrticaUV = hVACSistemRow.UCrticaUV;
            if (hVACSistemRow.IsUCrticaUSNull())
                uCrticaUS = 0;
            else
                uCrticaUS = hVACSistemRow.UCrticaUS;
            if (hVACSistemRow.IsUCrticaUANull())
                uCrticaUA = 0;
            else
                uCrticaUA = hVACSistemRow.UCrticaUA;
            if (hVACSistemRow.IsUVIzoliranoHranilnikNull())
                uVIzoliranoHranilnik = 0;
            else
                uVIzoliranoHranilnik = hVACSistemRow.UVIzoliranoHranilnik;
            if (hVACSistemRow.IsUVNeizoliranoHranilnikNull())
                uVNeizoliranoHranilnik = 0;
            else
                uVNeizoliranoHranilnik = hVACSistemRow.UVNeizoliranoHranilnik;
            if (hVACSistemRow.IsUSZunanjiZidIzoliranoHranilnikNull())
                uSZunanjiZidIzoliranoHranilnik = 0;
            else
                uSZunanjiZidIzoliranoHranilnik = hVACSistemRow.USZunanjiZidIzoliranoHranilnik;
            if (hVACSistemRow.IsUSZunanjiZidNeizoliranoHranilnikNull())
                uSZunanjiZidNeizoliranoHranilnik = 0;
            else
                uSZunanjiZidNeizoliranoHranilnik = hVACSistemRow.USZunanjiZidNeizoliranoHranilnik;
            if (hVACSistemRow.IsUSLZunanjiZidIzoliranoHranilnikNull())
                uSLZunanjiZidIzoliranoHranilnik = 0;
            else
                uSLZunanjiZidIzoliranoHranilnik = hVACSistemRow.USLZunanjiZidIzoliranoHranilnik;
            if (hVACSistemRow.IsUSLZunanjiZidNeizoliranoHranilnikNull())
                uSLZunanjiZidNeizoliranoHranilnik = 0;
            else
                uSLZunanjiZidNeizoliranoHranilnik = hVACSistemRow.USLZunanjiZidNeizoliranoHranilnik;
            if (hVACSistemRow.IsUSNotranjaStenaIzoliranoHranilnikNull())
                uSNotranjaStenaIzoliranoHranilnik = 0;
            else
                uSNotranjaStenaIzoliranoHranilnik = hVACSistemRow.USNotranjaStenaIzoliranoHranilnik;
            if (hVACSistemRow.IsUSNotranjaStenaNeizoliranoHranilnikNull())
                uSNotranjaStenaNeizoliranoHranilnik = 0;
            else
                uSNotranjaStenaNeizoliranoHranilnik = hVACSistemRow.USNotranjaStenaNeizoliranoHranilnik;
            if (hVACSistemRow.IsUSLNotranjaStenaIzoliranoHranilnikNull())
                uSLNotranjaStenaIzoliranoHranilnik = 0;
            else
                uSLNotranjaStenaIzoliranoHranilnik = hVACSistemRow.USLNotranjaStenaIzoliranoHranilnik;
            if (hVACSistemRow.IsUSLNotranjaStenaNeizoliranoHranilnikNull())
                uSLNotranjaStenaNeizoliranoHranilnik = 0;
            else
                uSLNotranjaStenaNeizoliranoHranilnik = hVACSistemRow.USLNotranjaStenaNeizoliranoHranilnik;
            // Each starred Q value defaults to 0 on null.
            if (hVACSistemRow.IsQcZvezdicaoutgNull())
                qcZvezdicaoutg = 0;
            else
                qcZvezdicaoutg = hVACSistemRow.QcZvezdicaoutg;
            if (hVACSistemRow.IsQstZvezdicafNull())
                qstZvezdicaf = 0;
            else
                qstZvezdicaf = hVACSistemRow.QstZvezdicaf;
            // Unlike the other ...ID columns, this optional cone reference uses -1 for null.
            // InternalSaveToRow checks for -1 and writes null again, so an unset reference
            // survives a load and save as null, not as 1.
            if (hVACSistemRow.IsConaNamestitveHranilnikaGrelnegaRegistraConaIDNull())
                conaNamestitveHranilnikaGrelnegaRegistraConaID = -1;
            else
                conaNamestitveHranilnikaGrelnegaRegistraConaID = hVACSistemRow.ConaNamestitveHranilnikaGrelnegaRegistraConaID;
            if (hVACSistemRow.IsQhzvezdicaNull())
                qhzvezdica = 0;
            else
                qhzvezdica = hVACSistemRow.Qhzvezdica;
            if (hVACSistemRow.IsQhZvezdicaoutgNull())
                qhZvezdicaoutg = 0;
            else
                qhZvezdicaoutg = hVACSistemRow.QhZvezdicaoutg;
            if (hVACSistemRow.IsQcZvezdicaNull())
                qcZvezdica = 0;
            else
                qcZvezdica = hVACSistemRow.QcZvezdica;
            if (hVACSistemRow.IsWstauxNull())
                wstaux = 0;
            else
                wstaux = hVACSistemRow.Wstaux;
            if (hVACSistemRow.IsPSFPDovZnanNull())
                pSFPDovZnan = false;
            else
                pSFPDovZnan = hVACSistemRow.PSFPDovZnan;
            if (hVACSistemRow.IsPSFPOdvZnanNull())
                pSFPOdvZnan = false;
            else
                pSFPOdvZnan = hVACSistemRow.PSFPOdvZnan;
            if (hVACSistemRow.IsPSFPDovNull())
                pSFPDov = 0;
            else
                pSFPDov = hVACSistemRow.PSFPDov;
            if (hVACSistemRow.IsPSFPOdvNull())
                pSFPOdv = 0;
            else
                pSFPOdv = hVACSistemRow.PSFPOdv;
            // The return-air fan reference also uses the -1 marker, which InternalSaveToRow turns
            // back into null.
            if (hVACSistemRow.IsOdvodniVentilatorHVACIDNull())
                odvodniVentilatorHVACID = -1;
            else
                odvodniVentilatorHVACID = hVACSistemRow.OdvodniVentilatorHVACID;
            // The supply-air fan reference follows the same -1 convention as
            // OdvodniVentilatorHVACID.
            if (hVACSistemRow.IsDovodniVentilatorHVACIDNull())
                dovodniVentilatorHVACID = -1;
            else
                dovodniVentilatorHVACID = hVACSistemRow.DovodniVentilatorHVACID;
            // _deltapdov and _deltapodv are the last columns loaded. Both default to 0 and are the
            // last two values InternalSaveToRow writes.
            if (hVACSistemRow.IsdeltapdovNull())
                _deltapdov = 0;
            else
                _deltapdov = hVACSistemRow.deltapdov;
            if (hVACSistemRow.IsdeltapodvNull())
                _deltapodv = 0;
            else
                _deltapodv = hVACSistemRow.deltapodv;
        }

        /// <summary>
        /// Writes the fields back into hVACSistemRow through the typed property setters. Apart from
        /// the three -1 checks, no column is set to null, so every default chosen by
        /// InternalLoadFromRow is stored as a real value. For example, a null Thetavmech loads as 0
        /// and is saved as 0. ElementID is not assigned, so the row's key is left as it is.
        /// </summary>
        protected override void InternalSaveToRow()
        {
            // The assignments do not depend on one another and could go in any order. Each one
            // copies a single field into its matching column.
            hVACSistemRow.ProjektID = projektID;
            hVACSistemRow.ConaID = conaID;
            hVACSistemRow.ElementTip = elementTip;
            hVACSistemRow.SifraElementa = sifraElementa;
            hVACSistemRow.OpisElementa = opisElementa;
            hVACSistemRow.Ur = ur;
            hVACSistemRow.DniNaTeden = dniNaTeden;
            hVACSistemRow.NapakaID = napakaID;
            hVACSistemRow.V = v;

            // The system-specific columns are saved in the same order they were loaded. Underscore
            // fields go to the column named without the underscore.
            hVACSistemRow.StandardniTemperaturniRezimOgrevalnegaSistemaID = standardniTemperaturniRezimOgrevalnegaSistemaID;
            hVACSistemRow.DeltaThetaa = deltaThetaa;
            hVACSistemRow.TipSistemaPROSID = tipSistemaPROSID;
            hVACSistemRow.DeltaThetaHK = deltaThetaHK;
            hVACSistemRow.fpovezave = _fpovezave;
            hVACSistemRow.Cirkulacija = cirkulacija;
            hVACSistemRow.TipHranilnikaSZPTVID = tipHranilnikaSZPTVID;
            hVACSistemRow.Maliqwsl = maliqwsl;
            hVACSistemRow.MaliqwslZnan = maliqwslZnan;
            hVACSistemRow.TipNapraveHVACID = tipNapraveHVACID;
            hVACSistemRow.nHVAC = _nHVAC;
            hVACSistemRow.deltapZvezdicadov = _deltapZvezdicadov;
            hVACSistemRow.fpdov = _fpdov;
            hVACSistemRow.deltapkonstdov = _deltapkonstdov;
            hVACSistemRow.deltapZvezdicaodv = _deltapZvezdicaodv;
            hVACSistemRow.fpodv = _fpodv;
            hVACSistemRow.deltapkonstodv = _deltapkonstodv;
            hVACSistemRow.hdovzima = _hdovzima;
            hVACSistemRow.hdovpoletje = _hdovpoletje;
            hVACSistemRow.hdovpoletjeTheta = _hdovpoletjeTheta;
            hVACSistemRow.xdovpoletje = _xdovpoletje;
            hVACSistemRow.TipNapraveGledeNaVracanjeToploteHVACID = tipNapraveGledeNaVracanjeToploteHVACID;
            hVACSistemRow.deltaThetadov = _deltaThetadov;
            hVACSistemRow.etadov = _etadov;
            hVACSistemRow.etaodv = _etaodv;
            hVACSistemRow.RazvodniSistemZnotrajLupineStavbeHVACOgrevanje = razvodniSistemZnotrajLupineStavbeHVACOgrevanje;
            hVACSistemRow.AKAHVACOgrevanje = aKAHVACOgrevanje;
            hVACSistemRow.bvhZvezdicaa = _bvhZvezdicaa;
            hVACSistemRow.RazvodniSistemZnotrajLupineStavbeHVACHlajenje = razvodniSistemZnotrajLupineStavbeHVACHlajenje;
            hVACSistemRow.AKAHVACHlajenje = aKAHVACHlajenje;
            hVACSistemRow.bvcZvezdacaa = _bvcZvezdacaa;
            hVACSistemRow.HladilniSistemHVACID = hladilniSistemHVACID;
            hVACSistemRow.FaktorUcinkovitostGeneratorjaVlageHVACID = faktorUcinkovitostGeneratorjaVlageHVACID;
            hVACSistemRow.OvlazilnikZVodoHVACID = ovlazilnikZVodoHVACID;
            hVACSistemRow.tst = _tst;
            hVACSistemRow.deltahPTh = _deltahPTh;
            hVACSistemRow.deltahPTc = _deltahPTc;
            hVACSistemRow.deltahPTst = _deltahPTst;
            hVACSistemRow.Thetavmech = thetavmech;
            hVACSistemRow.GrelnikInHranilnikVIstemProstoru = grelnikInHranilnikVIstemProstoru;
            hVACSistemRow.ZahtevaGledeVlaznostiHVACID = zahtevaGledeVlaznostiHVACID;
            hVACSistemRow.VrstaOvlazevalnikaHVACID = vrstaOvlazevalnikaHVACID;
            hVACSistemRow.NacinVracanjaOdpadneToploteHVACID = nacinVracanjaOdpadneToploteHVACID;
            hVACSistemRow.IzkoristekSistemaZaVracanjeOdpadneToplote = izkoristekSistemaZaVracanjeOdpadneToplote;
            hVACSistemRow.FunkcijaHlajenja = funkcijaHlajenja;
            hVACSistemRow.UCrticaV = uCrticaV;
            hVACSistemRow.UCrticaS = uCrticaS;
            hVACSistemRow.UCrticaA = uCrticaA;
            hVACSistemRow.UCrticaUV = uCrticaUV;
            hVACSistemRow.UCrticaUS = uCrticaUS;
            hVACSistemRow.UCrticaUA = uCrticaUA;
            hVACSistemRow.UVIzoliranoHranilnik = uVIzoliranoHranilnik;
            hVACSistemRow.UVNeizoliranoHranilnik = uVNeizoliranoHranilnik;
            hVACSistemRow.USZunanjiZidIzoliranoHranilnik = uSZunanjiZidIzoliranoHranilnik;
            hVACSistemRow.USZunanjiZidNeizoliranoHranilnik = uSZunanjiZidNeizoliranoHranilnik;
            hVACSistemRow.USLZunanjiZidIzoliranoHranilnik = uSLZunanjiZidIzoliranoHranilnik;
            hVACSistemRow.USLZunanjiZidNeizoliranoHranilnik = uSLZunanjiZidNeizoliranoHranilnik;
            hVACSistemRow.USNotranjaStenaIzoliranoHranilnik = uSNotranjaStenaIzoliranoHranilnik;
            hVACSistemRow.USNotranjaStenaNeizoliranoHranilnik = uSNotranjaStenaNeizoliranoHranilnik;
            hVACSistemRow.USLNotranjaStenaIzoliranoHranilnik = uSLNotranjaStenaIzoliranoHranilnik;
            hVACSistemRow.USLNotranjaStenaNeizoliranoHranilnik = uSLNotranjaStenaNeizoliranoHranilnik;
            hVACSistemRow.QcZvezdicaoutg = qcZvezdicaoutg;
            // QstZvezdicaf is the last plain assignment before the first -1 null check below.
            hVACSistemRow.QstZvezdicaf = qstZvezdicaf;

            // The -1 marker becomes a database null through the generated Set...Null method.
            // Trace: a null column loads as -1 and is saved as null again, while a stored 3 loads
            // as 3 and is saved as 3. A value of exactly -1 can therefore never be stored in this
            // column.
            if (conaNamestitveHranilnikaGrelnegaRegistraConaID == -1)
                hVACSistemRow.SetConaNamestitveHranilnikaGrelnegaRegistraConaIDNull();
            else
                hVACSistemRow.ConaNamestitveHranilnikaGrelnegaRegistraConaID = conaNamestitveHranilnikaGrelnegaRegistraConaID;

            // The starred Q values, Wstaux and the PSFP fields and their flags are written
            // directly, with no null branch.
            hVACSistemRow.Qhzvezdica = qhzvezdica;
            hVACSistemRow.QhZvezdicaoutg = qhZvezdicaoutg;
            hVACSistemRow.QcZvezdica = qcZvezdica;
            hVACSistemRow.Wstaux = wstaux;
            hVACSistemRow.PSFPDovZnan = pSFPDovZnan;
            hVACSistemRow.PSFPOdvZnan = pSFPOdvZnan;
            hVACSistemRow.PSFPDov = pSFPDov;
            hVACSistemRow.PSFPOdv = pSFPOdv;

            // The return-air fan reference is written as null when it holds the -1 marker, and as
            // the ID otherwise.
            if (odvodniVentilatorHVACID == -1)
                hVACSistemRow.SetOdvodniVentilatorHVACIDNull();
            else
                hVACSistemRow.OdvodniVentilatorHVACID = odvodniVentilatorHVACID;

            // The same -1-to-null mapping is used for the supply-air fan reference.
            if (dovodniVentilatorHVACID == -1)
                hVACSistemRow.SetDovodniVentilatorHVACIDNull();
            else
                hVACSistemRow.DovodniVentilatorHVACID = dovodniVentilatorHVACID;
            // These last two pressure values are saved directly, so a column that was null on load
            // is now saved as 0.
            hVACSistemRow.deltapdov = _deltapdov;
            hVACSistemRow.deltapodv = _deltapodv;
        }
    }

}

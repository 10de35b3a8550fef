/*
 * Copies one SistemZaPripravoTopleVode element between its in-memory fields and the typed data row
 * held in sistemZaPripravoTopleVodeRow, in both directions. InternalLoadFromRow reads each column
 * into its field and turns a database null into a fixed default: 0.0 for doubles, false for flags,
 * an empty string for text, 0 for the two small integer columns, 1 for most lookup IDs, and -1 for
 * KotelID and ConaNamestitveHranilnikaConaID. InternalSaveToRow writes the fields back. Only those
 * two -1 defaults are turned back into null; every other column gets a concrete value. Both
 * methods dereference sistemZaPripravoTopleVodeRow, so it must be set before either runs.
 */
namespace Telnolio.ProjektObjects
{
    public partial class SistemZaPripravoTopleVode : ElementProjekta
    {
        /// <summary>
        /// Fills every field of the element from sistemZaPripravoTopleVodeRow. Each nullable column
        /// is tested with its generated IsXxxNull method before it is read, because reading a typed
        /// DataSet column that holds DBNull throws StrongTypingException instead of returning a
        /// default. The default picked in each null branch decides what InternalSaveToRow later
        /// writes, so changing a default here also changes what is stored after a save.
        /// </summary>
        protected override void InternalLoadFromRow()
        {
            // ElementID is read with no null test, so the row must already hold a value in this
            // column or the read throws. InternalSaveToRow never writes elementID back, so the
            // identifier only flows from the row into the object.
            elementID = sistemZaPripravoTopleVodeRow.ElementID;

            // A null ProjektID loads as 1, not 0. InternalSaveToRow writes projektID back
            // unconditionally, so a row that loaded with a null ProjektID holds 1 after the next
            // save.
            if (sistemZaPripravoTopleVodeRow.IsProjektIDNull())
            {
                projektID = 1;
            }
            else
            {
                projektID = sistemZaPripravoTopleVodeRow.ProjektID;
            }

            // A null ElementTip loads as 0. Save writes the 0 back, so afterwards a stored 0 and
            // an originally missing value can no longer be told apart.
            if (sistemZaPripravoTopleVodeRow.IsElementTipNull())
            {
                elementTip = 0;
            }
            else
            {
                elementTip = sistemZaPripravoTopleVodeRow.ElementTip;
            }

            // Null text columns load as string.Empty rather than null. Later code can then use
            // sifraElementa without a null check, and save writes an empty string, never DBNull.
            if (sistemZaPripravoTopleVodeRow.IsSifraElementaNull())
            {
                sifraElementa = string.Empty;
            }
            else
            {
                sifraElementa = sistemZaPripravoTopleVodeRow.SifraElementa;
            }

            // Follows the same empty-string rule as SifraElementa. After a load and save, a null
            // OpisElementa becomes an empty string in the row.
            if (sistemZaPripravoTopleVodeRow.IsOpisElementaNull())
            {
                opisElementa = string.Empty;
            }
            else
            {
                opisElementa = sistemZaPripravoTopleVodeRow.OpisElementa;
            }

            // Like ProjektID, a null NapakaID defaults to 1. Save stores that 1 explicitly.
            if (sistemZaPripravoTopleVodeRow.IsNapakaIDNull())
            {
                napakaID = 1;
            }
            else
            {
                napakaID = sistemZaPripravoTopleVodeRow.NapakaID;
            }

            // From here on, each double column that is null loads as 0.0. Example: Z is null, so z
            // becomes 0.0, InternalSaveToRow sets Z to 0.0, and the column no longer reads as
            // null. Code that must tell an unset value from a real zero cannot rely on these
            // fields after a load.
            if (sistemZaPripravoTopleVodeRow.IsZNull())
            {
                z = 0.0;
            }
            else
            {
                z = sistemZaPripravoTopleVodeRow.Z;
            }

            if (sistemZaPripravoTopleVodeRow.IsVNull())
            {
                v = 0.0;
            }
            else
            {
                v = sistemZaPripravoTopleVodeRow.V;
            }

            if (sistemZaPripravoTopleVodeRow.IsPPNull())
            {
                pP = 0.0;
            }
            else
            {
                pP = sistemZaPripravoTopleVodeRow.PP;
            }

            // Flag columns such as PPZnan load as false when null. Save writes false, so an unset
            // flag and an explicitly false one look the same after one round trip.
            if (sistemZaPripravoTopleVodeRow.IsPPZnanNull())
            {
                pPZnan = false;
            }
            else
            {
                pPZnan = sistemZaPripravoTopleVodeRow.PPZnan;
            }

            if (sistemZaPripravoTopleVodeRow.IsPhydrNull())
            {
                phydr = 0.0;
            }
            else
            {
                phydr = sistemZaPripravoTopleVodeRow.Phydr;
            }

            // Fields with a leading underscore, such as _deltaP, pair with lowercase columns such
            // as deltaP. The null test and the 0.0 default follow the same pattern as the other
            // doubles.
            if (sistemZaPripravoTopleVodeRow.IsdeltaPNull())
            {
                _deltaP = 0.0;
            }
            else
            {
                _deltaP = sistemZaPripravoTopleVodeRow.deltaP;
            }

            if (sistemZaPripravoTopleVodeRow.IsVpikaNull())
            {
                vpika = 0.0;
            }
            else
            {
                vpika = sistemZaPripravoTopleVodeRow.Vpika;
            }

            // ZnanaCrpalka follows the false-on-null rule for flags.
            if (sistemZaPripravoTopleVodeRow.IsZnanaCrpalkaNull())
            {
                znanaCrpalka = false;
            }
            else
            {
                znanaCrpalka = sistemZaPripravoTopleVodeRow.ZnanaCrpalka;
            }

            // _fe and _b pair with the single-letter columns fe and b. A null in either loads as
            // 0.0.
            if (sistemZaPripravoTopleVodeRow.IsfeNull())
            {
                _fe = 0.0;
            }
            else
            {
                _fe = sistemZaPripravoTopleVodeRow.fe;
            }

            if (sistemZaPripravoTopleVodeRow.IsbNull())
            {
                _b = 0.0;
            }
            else
            {
                _b = sistemZaPripravoTopleVodeRow.b;
            }

            // Ppump, pauxg, etahydraulic and fpovezave are plain doubles and each falls back to
            // 0.0 on null.
            if (sistemZaPripravoTopleVodeRow.IsPpumpNull())
            {
                ppump = 0.0;
            }
            else
            {
                ppump = sistemZaPripravoTopleVodeRow.Ppump;
            }

            if (sistemZaPripravoTopleVodeRow.IspauxgNull())
            {
                _pauxg = 0.0;
            }
            else
            {
                _pauxg = sistemZaPripravoTopleVodeRow.pauxg;
            }

            if (sistemZaPripravoTopleVodeRow.IsetahydraulicNull())
            {
                _etahydraulic = 0.0;
            }
            else
            {
                _etahydraulic = sistemZaPripravoTopleVodeRow.etahydraulic;
            }

            if (sistemZaPripravoTopleVodeRow.IsfpovezaveNull())
            {
                _fpovezave = 0.0;
            }
            else
            {
                _fpovezave = sistemZaPripravoTopleVodeRow.fpovezave;
            }

            // Qw, Qwdl, Qwsl and Qwgl each load as 0.0 when the column is null, independently of
            // one another.
            if (sistemZaPripravoTopleVodeRow.IsQwNull())
            {
                qw = 0.0;
            }
            else
            {
                qw = sistemZaPripravoTopleVodeRow.Qw;
            }

            if (sistemZaPripravoTopleVodeRow.IsQwdlNull())
            {
                qwdl = 0.0;
            }
            else
            {
                qwdl = sistemZaPripravoTopleVodeRow.Qwdl;
            }

            if (sistemZaPripravoTopleVodeRow.IsQwslNull())
            {
                qwsl = 0.0;
            }
            else
            {
                qwsl = sistemZaPripravoTopleVodeRow.Qwsl;
            }

            if (sistemZaPripravoTopleVodeRow.IsQwglNull())
            {
                qwgl = 0.0;
            }
            else
            {
                qwgl = sistemZaPripravoTopleVodeRow.Qwgl;
            }

            // Cirkulacija and ZZnan are flags and load as false on null.
            if (sistemZaPripravoTopleVodeRow.IsCirkulacijaNull())
            {
                cirkulacija = false;
            }
            else
            {
                cirkulacija = sistemZaPripravoTopleVodeRow.Cirkulacija;
            }

            if (sistemZaPripravoTopleVodeRow.IsZZnanNull())
            {
                zZnan = false;
            }
            else
            {
                zZnan = sistemZaPripravoTopleVodeRow.ZZnan;
            }

            if (sistemZaPripravoTopleVodeRow.IsQwrhhdNull())
            {
                qwrhhd = 0.0;
            }
            else
            {
                qwrhhd = sistemZaPripravoTopleVodeRow.Qwrhhd;
            }

            // TipHranilnikaSZPTVID is an ID column and, like ProjektID and NapakaID, defaults to 1
            // rather than 0 or -1. Save writes the 1 back unconditionally.
            if (sistemZaPripravoTopleVodeRow.IsTipHranilnikaSZPTVIDNull())
            {
                tipHranilnikaSZPTVID = 1;
            }
            else
            {
                tipHranilnikaSZPTVID = sistemZaPripravoTopleVodeRow.TipHranilnikaSZPTVID;
            }

            // Maliqwsl defaults to 0.0 and its companion flag MaliqwslZnan to false. The two are
            // read independently, so a row can hold a value with a null flag or the reverse.
            if (sistemZaPripravoTopleVodeRow.IsMaliqwslNull())
            {
                maliqwsl = 0.0;
            }
            else
            {
                maliqwsl = sistemZaPripravoTopleVodeRow.Maliqwsl;
            }

            if (sistemZaPripravoTopleVodeRow.IsMaliqwslZnanNull())
            {
                maliqwslZnan = false;
            }
            else
            {
                maliqwslZnan = sistemZaPripravoTopleVodeRow.MaliqwslZnan;
            }

            if (sistemZaPripravoTopleVodeRow.IsQwrhhsNull())
            {
                qwrhhs = 0.0;
            }
            else
            {
                qwrhhs = sistemZaPripravoTopleVodeRow.Qwrhhs;
            }

            // DniRabeTopleVodeNaTeden is read as an integer and defaults to 0 on null, not 0.0.
            if (sistemZaPripravoTopleVodeRow.IsDniRabeTopleVodeNaTedenNull())
            {
                dniRabeTopleVodeNaTeden = 0;
            }
            else
            {
                dniRabeTopleVodeNaTeden = sistemZaPripravoTopleVodeRow.DniRabeTopleVodeNaTeden;
            }

            // _qwgTheta, _ewdaux, qPikawd and _deltapRVTH each default to 0.0 on null. The
            // underscore fields map to the lowercase columns qwgTheta, ewdaux and deltapRVTH.
            if (sistemZaPripravoTopleVodeRow.IsqwgThetaNull())
            {
                _qwgTheta = 0.0;
            }
            else
            {
                _qwgTheta = sistemZaPripravoTopleVodeRow.qwgTheta;
            }

            if (sistemZaPripravoTopleVodeRow.IsewdauxNull())
            {
                _ewdaux = 0.0;
            }
            else
            {
                _ewdaux = sistemZaPripravoTopleVodeRow.ewdaux;
            }

            if (sistemZaPripravoTopleVodeRow.IsQPikawdNull())
            {
                qPikawd = 0.0;
            }
            else
            {
                qPikawd = sistemZaPripravoTopleVodeRow.QPikawd;
            }

            if (sistemZaPripravoTopleVodeRow.IsdeltapRVTHNull())
            {
                _deltapRVTH = 0.0;
            }
            else
            {
                _deltapRVTH = sistemZaPripravoTopleVodeRow.deltapRVTH;
            }

            // RegulacijaCrpalkeSZPTVID is another ID column with the default of 1.
            if (sistemZaPripravoTopleVodeRow.IsRegulacijaCrpalkeSZPTVIDNull())
            {
                regulacijaCrpalkeSZPTVID = 1;
            }
            else
            {
                regulacijaCrpalkeSZPTVID = sistemZaPripravoTopleVodeRow.RegulacijaCrpalkeSZPTVID;
            }

            // Vhranilnika, bwauxg, PwgauxPn and PwgauxP0 are doubles and fall back to 0.0.
            if (sistemZaPripravoTopleVodeRow.IsVhranilnikaNull())
            {
                vhranilnika = 0.0;
            }
            else
            {
                vhranilnika = sistemZaPripravoTopleVodeRow.Vhranilnika;
            }

            if (sistemZaPripravoTopleVodeRow.IsbwauxgNull())
            {
                _bwauxg = 0.0;
            }
            else
            {
                _bwauxg = sistemZaPripravoTopleVodeRow.bwauxg;
            }

            if (sistemZaPripravoTopleVodeRow.IsPwgauxPnNull())
            {
                pwgauxPn = 0.0;
            }
            else
            {
                pwgauxPn = sistemZaPripravoTopleVodeRow.PwgauxPn;
            }

            if (sistemZaPripravoTopleVodeRow.IsPwgauxP0Null())
            {
                pwgauxP0 = 0.0;
            }
            else
            {
                pwgauxP0 = sistemZaPripravoTopleVodeRow.PwgauxP0;
            }

            // GrelnikInHranilnikVIstemProstoru is a flag with false as its null default.
            if (sistemZaPripravoTopleVodeRow.IsGrelnikInHranilnikVIstemProstoruNull())
            {
                grelnikInHranilnikVIstemProstoru = false;
            }
            else
            {
                grelnikInHranilnikVIstemProstoru = sistemZaPripravoTopleVodeRow.GrelnikInHranilnikVIstemProstoru;
            }

            // EmisijeCO2 defaults to 0.0 when null. Save writes that zero back, not DBNull.
            if (sistemZaPripravoTopleVodeRow.IsEmisijeCO2Null())
            {
                emisijeCO2 = 0.0;
            }
            else
            {
                emisijeCO2 = sistemZaPripravoTopleVodeRow.EmisijeCO2;
            }

            // Ten U-prefixed doubles start here, arranged as Izolirano and Neizolirano pairs for
            // the V, SZunanjiZid, SLZunanjiZid, SNotranjaStena and SLNotranjaStena variants. Each
            // loads as 0.0 when null.
            if (sistemZaPripravoTopleVodeRow.IsUVIzoliranoNull())
            {
                uVIzolirano = 0.0;
            }
            else
            {
                uVIzolirano = sistemZaPripravoTopleVodeRow.UVIzolirano;
            }

            if (sistemZaPripravoTopleVodeRow.IsUVNeizoliranoNull())
            {
                uVNeizolirano = 0.0;
            }
            else
            {
                uVNeizolirano = sistemZaPripravoTopleVodeRow.UVNeizolirano;
            }

            if (sistemZaPripravoTopleVodeRow.IsUSZunanjiZidIzoliranoNull())
            {
                uSZunanjiZidIzolirano = 0.0;
            }
            else
            {
                uSZunanjiZidIzolirano = sistemZaPripravoTopleVodeRow.USZunanjiZidIzolirano;
            }

            if (sistemZaPripravoTopleVodeRow.IsUSZunanjiZidNeizoliranoNull())
            {
                uSZunanjiZidNeizolirano = 0.0;
            }
            else
            {
                uSZunanjiZidNeizolirano = sistemZaPripravoTopleVodeRow.USZunanjiZidNeizolirano;
            }

            if (sistemZaPripravoTopleVodeRow.IsUSLZunanjiZidIzoliranoNull())
            {
                uSLZunanjiZidIzolirano = 0.0;
            }
            else
            {
                uSLZunanjiZidIzolirano = sistemZaPripravoTopleVodeRow.USLZunanjiZidIzolirano;
            }

            if (sistemZaPripravoTopleVodeRow.IsUSLZunanjiZidNeizoliranoNull())
            {
                uSLZunanjiZidNeizolirano = 0.0;
            }
            else
            {
                uSLZunanjiZidNeizolirano = sistemZaPripravoTopleVodeRow.USLZunanjiZidNeizolirano;
            }

            if (sistemZaPripravoTopleVodeRow.IsUSNotranjaStenaIzoliranoNull())
            {
                uSNotranjaStenaIzolirano = 0.0;
            }
            else
            {
                uSNotranjaStenaIzolirano = sistemZaPripravoTopleVodeRow.USNotranjaStenaIzolirano;
            }

            if (sistemZaPripravoTopleVodeRow.IsUSNotranjaStenaNeizoliranoNull())
            {
                uSNotranjaStenaNeizolirano = 0.0;
            }
            else
            {
                uSNotranjaStenaNeizolirano = sistemZaPripravoTopleVodeRow.USNotranjaStenaNeizolirano;
            }

            if (sistemZaPripravoTopleVodeRow.IsUSLNotranjaStenaIzoliranoNull())
            {
                uSLNotranjaStenaIzolirano = 0.0;
            }
            else
            {
                uSLNotranjaStenaIzolirano = sistemZaPripravoTopleVodeRow.USLNotranjaStenaIzolirano;
            }

            if (sistemZaPripravoTopleVodeRow.IsUSLNotranjaStenaNeizoliranoNull())
            {
                uSLNotranjaStenaNeizolirano = 0.0;
            }
            else
            {
                uSLNotranjaStenaNeizolirano = sistemZaPripravoTopleVodeRow.USLNotranjaStenaNeizolirano;
            }

            // The same ten U-prefixed doubles repeat with a Hranilnik suffix, in the same order
            // and with the same 0.0 default. Adding a new pair means adding it to both groups here
            // and to both groups in InternalSaveToRow.
            if (sistemZaPripravoTopleVodeRow.IsUVIzoliranoHranilnikNull())
            {
                uVIzoliranoHranilnik = 0.0;
            }
            else
            {
                uVIzoliranoHranilnik = sistemZaPripravoTopleVodeRow.UVIzoliranoHranilnik;
            }
            if (sistemZaPripravoTopleVodeRow.IsUVNeizoliranoHranilnikNull())
            {
                uVNeizoliranoHranilnik = 0.0;
            }
            else
            {
                uVNeizoliranoHranilnik = sistemZaPripravoTopleVodeRow.UVNeizoliranoHranilnik;
            }

            if (sistemZaPripravoTopleVodeRow.IsUSZunanjiZidIzoliranoHranilnikNull())
            {
                uSZunanjiZidIzoliranoHranilnik = 0.0;
            }
            else
            {
                uSZunanjiZidIzoliranoHranilnik = sistemZaPripravoTopleVodeRow.USZunanjiZidIzoliranoHranilnik;
            }

            if (sistemZaPripravoTopleVodeRow.IsUSZunanjiZidNeizoliranoHranilnikNull())
            {
                uSZunanjiZidNeizoliranoHranilnik = 0.0;
            }
            else
            {
                uSZunanjiZidNeizoliranoHranilnik = sistemZaPripravoTopleVodeRow.USZunanjiZidNeizoliranoHranilnik;
            }

            if (sistemZaPripravoTopleVodeRow.IsUSLZunanjiZidIzoliranoHranilnikNull())
            {
                uSLZunanjiZidIzoliranoHranilnik = 0.0;
            }
            else
            {
                uSLZunanjiZidIzoliranoHranilnik = sistemZaPripravoTopleVodeRow.USLZunanjiZidIzoliranoHranilnik;
            }

            if (sistemZaPripravoTopleVodeRow.IsUSLZunanjiZidNeizoliranoHranilnikNull())
            {
                uSLZunanjiZidNeizoliranoHranilnik = 0.0;
            }
            else
            {
                uSLZunanjiZidNeizoliranoHranilnik = sistemZaPripravoTopleVodeRow.USLZunanjiZidNeizoliranoHranilnik;
            }

            if (sistemZaPripravoTopleVodeRow.IsUSNotranjaStenaIzoliranoHranilnikNull())
            {
                uSNotranjaStenaIzoliranoHranilnik = 0.0;
            }
            else
            {
                uSNotranjaStenaIzoliranoHranilnik = sistemZaPripravoTopleVodeRow.USNotranjaStenaIzoliranoHranilnik;
            }

            if (sistemZaPripravoTopleVodeRow.IsUSNotranjaStenaNeizoliranoHranilnikNull())
            {
                uSNotranjaStenaNeizoliranoHranilnik = 0.0;
            }
            else
            {
                uSNotranjaStenaNeizoliranoHranilnik = sistemZaPripravoTopleVodeRow.USNotranjaStenaNeizoliranoHranilnik;
            }

            if (sistemZaPripravoTopleVodeRow.IsUSLNotranjaStenaIzoliranoHranilnikNull())
            {
                uSLNotranjaStenaIzoliranoHranilnik = 0.0;
            }
            else
            {
                uSLNotranjaStenaIzoliranoHranilnik = sistemZaPripravoTopleVodeRow.USLNotranjaStenaIzoliranoHranilnik;
            }

            if (sistemZaPripravoTopleVodeRow.IsUSLNotranjaStenaNeizoliranoHranilnikNull())
            {
                uSLNotranjaStenaNeizoliranoHranilnik = 0.0;
            }
            else
            {
                uSLNotranjaStenaNeizoliranoHranilnik = sistemZaPripravoTopleVodeRow.USLNotranjaStenaNeizoliranoHranilnik;
            }

            // KolicinaEnergenta, deltapApp and, below, CenaEnergenta are doubles defaulting to
            // 0.0. CrpalkaPoProjektu between them is a flag defaulting to false.
            if (sistemZaPripravoTopleVodeRow.IsKolicinaEnergentaNull())
            {
                kolicinaEnergenta = 0.0;
            }
            else
            {
                kolicinaEnergenta = sistemZaPripravoTopleVodeRow.KolicinaEnergenta;
            }

            if (sistemZaPripravoTopleVodeRow.IsdeltapAppNull())
            {
                _deltapApp = 0.0;
            }
            else
            {
                _deltapApp = sistemZaPripravoTopleVodeRow.deltapApp;
            }

            if (sistemZaPripravoTopleVodeRow.IsCrpalkaPoProjektuNull())
            {
                crpalkaPoProjektu = false;
            }
            else
            {
                crpalkaPoProjektu = sistemZaPripravoTopleVodeRow.CrpalkaPoProjektu;
            }

            if (sistemZaPripravoTopleVodeRow.IsCenaEnergentaNull())
            {
                cenaEnergenta = 0.0;
            }
            else
            {
                cenaEnergenta = sistemZaPripravoTopleVodeRow.CenaEnergenta;
            }

            // KotelID uses -1, not 1, as its null default. InternalSaveToRow treats -1 as "no
            // value" and calls SetKotelIDNull, so a null KotelID survives a load and save
            // unchanged. This is unlike ProjektID, where a null turns into 1.
            if (sistemZaPripravoTopleVodeRow.IsKotelIDNull())
            {
                kotelID = -1;
            }
            else
            {
                kotelID = sistemZaPripravoTopleVodeRow.KotelID;
            }

            // Qwoutg, Qwl, Wwgaux and Qwrwwgaux each load as 0.0 when null.
            if (sistemZaPripravoTopleVodeRow.IsQwoutgNull())
            {
                qwoutg = 0.0;
            }
            else
            {
                qwoutg = sistemZaPripravoTopleVodeRow.Qwoutg;
            }

            if (sistemZaPripravoTopleVodeRow.IsQwlNull())
            {
                qwl = 0.0;
            }
            else
            {
                qwl = sistemZaPripravoTopleVodeRow.Qwl;
            }

            if (sistemZaPripravoTopleVodeRow.IsWwgauxNull())
            {
                wwgaux = 0.0;
            }
            else
            {
                wwgaux = sistemZaPripravoTopleVodeRow.Wwgaux;
            }

            if (sistemZaPripravoTopleVodeRow.IsQwrwwgauxNull())
            {
                qwrwwgaux = 0.0;
            }
            else
            {
                qwrwwgaux = sistemZaPripravoTopleVodeRow.Qwrwwgaux;
            }

            // The Qrwhd, Qrwhs and Qrwhg group and Qwreg follow the 0.0 default.
            if (sistemZaPripravoTopleVodeRow.IsQrwhdNull())
            {
                qrwhd = 0.0;
            }
            else
            {
                qrwhd = sistemZaPripravoTopleVodeRow.Qrwhd;
            }

            if (sistemZaPripravoTopleVodeRow.IsQrwhsNull())
            {
                qrwhs = 0.0;
            }
            else
            {
                qrwhs = sistemZaPripravoTopleVodeRow.Qrwhs;
            }

            if (sistemZaPripravoTopleVodeRow.IsQrwhgNull())
            {
                qrwhg = 0.0;
            }
            else
            {
                qrwhg = sistemZaPripravoTopleVodeRow.Qrwhg;
            }

            if (sistemZaPripravoTopleVodeRow.IsQwregNull())
            {
                qwreg = 0.0;
            }
            else
            {
                qwreg = sistemZaPripravoTopleVodeRow.Qwreg;
            }

            // Qwrwhdaux, Qwrwhg, Qwrwhs and Qwrwhsaux each default to 0.0 when null. Their names
            // differ from the Qrwh group above by one letter, so they need care when editing.
            if (sistemZaPripravoTopleVodeRow.IsQwrwhdauxNull())
            {
                qwrwhdaux = 0.0;
            }
            else
            {
                qwrwhdaux = sistemZaPripravoTopleVodeRow.Qwrwhdaux;
            }

            if (sistemZaPripravoTopleVodeRow.IsQwrwhgNull())
            {
                qwrwhg = 0.0;
            }
            else
            {
                qwrwhg = sistemZaPripravoTopleVodeRow.Qwrwhg;
            }

            if (sistemZaPripravoTopleVodeRow.IsQwrwhsNull())
            {
                qwrwhs = 0.0;
            }
            else
            {
                qwrwhs = sistemZaPripravoTopleVodeRow.Qwrwhs;
            }

            if (sistemZaPripravoTopleVodeRow.IsQwrwhsauxNull())
            {
                qwrwhsaux = 0.0;
            }
            else
            {
                qwrwhsaux = sistemZaPripravoTopleVodeRow.Qwrwhsaux;
            }

            // Qrww and Wwaux default to 0.0 on null.
            if (sistemZaPripravoTopleVodeRow.IsQrwwNull())
            {
                qrww = 0.0;
            }
            else
            {
                qrww = sistemZaPripravoTopleVodeRow.Qrww;
            }

            if (sistemZaPripravoTopleVodeRow.IsWwauxNull())
            {
                wwaux = 0.0;
            }
            else
            {
                wwaux = sistemZaPripravoTopleVodeRow.Wwaux;
            }

            // KotelIzbran is a flag stored separately from kotelID and defaults to false on null.
            // Neither value is derived from the other here.
            if (sistemZaPripravoTopleVodeRow.IsKotelIzbranNull())
            {
                kotelIzbran = false;
            }
            else
            {
                kotelIzbran = sistemZaPripravoTopleVodeRow.KotelIzbran;
            }

            // ConaNamestitveHranilnikaConaID uses the same -1 sentinel as KotelID.
            // InternalSaveToRow maps -1 back to a null column, so only these two columns keep
            // their nulls across a round trip.
            if (sistemZaPripravoTopleVodeRow.IsConaNamestitveHranilnikaConaIDNull())
            {
                conaNamestitveHranilnikaConaID = -1;
            }
            else
            {
                conaNamestitveHranilnikaConaID = sistemZaPripravoTopleVodeRow.ConaNamestitveHranilnikaConaID;
            }

            // VrsteGeneratorjaToploteSZPTVREIID defaults to 1 on null, like the other ID columns
            // that are not nulled on save.
            if (sistemZaPripravoTopleVodeRow.IsVrsteGeneratorjaToploteSZPTVREIIDNull())
            {
                vrsteGeneratorjaToploteSZPTVREIID = 1;
            }
            else
            {
                vrsteGeneratorjaToploteSZPTVREIID = sistemZaPripravoTopleVodeRow.VrsteGeneratorjaToploteSZPTVREIID;
            }
            }

        /// <summary>
        /// Writes every field except elementID back into sistemZaPripravoTopleVodeRow. No value is
        /// checked or converted except kotelID and conaNamestitveHranilnikaConaID, where -1 becomes
        /// a null column. Every other column receives a concrete value, including the defaults
        /// InternalLoadFromRow substituted for nulls. The assignments run in the same order as the
        /// reads in InternalLoadFromRow, which makes it easier to check that every column appears
        /// in both methods.
        /// </summary>
        protected override void InternalSaveToRow()
        {
            // Written without a null test. If ProjektID was null at load time, projektID is 1 and
            // the row now stores 1.
            sistemZaPripravoTopleVodeRow.ProjektID = projektID;
            sistemZaPripravoTopleVodeRow.ElementTip = elementTip;
            // sifraElementa and opisElementa hold string.Empty after loading a null, so the row
            // gets an empty string here rather than DBNull.
            sistemZaPripravoTopleVodeRow.SifraElementa = sifraElementa;
            sistemZaPripravoTopleVodeRow.OpisElementa = opisElementa;
            sistemZaPripravoTopleVodeRow.NapakaID = napakaID;
            // Doubles go back as they are. Example: a row loaded with V null gives v = 0.0, and
            // this step writes V = 0.0.
            sistemZaPripravoTopleVodeRow.Z = z;
            sistemZaPripravoTopleVodeRow.V = v;
            sistemZaPripravoTopleVodeRow.PP = pP;
            // Flags are written as plain booleans, so a null flag from the load is stored as
            // false.
            sistemZaPripravoTopleVodeRow.PPZnan = pPZnan;
            sistemZaPripravoTopleVodeRow.Phydr = phydr;
            sistemZaPripravoTopleVodeRow.deltaP = _deltaP;
            sistemZaPripravoTopleVodeRow.Vpika = vpika;
            sistemZaPripravoTopleVodeRow.ZnanaCrpalka = znanaCrpalka;
            sistemZaPripravoTopleVodeRow.fe = _fe;
            sistemZaPripravoTopleVodeRow.b = _b;
            sistemZaPripravoTopleVodeRow.Ppump = ppump;
            sistemZaPripravoTopleVodeRow.pauxg = _pauxg;
            sistemZaPripravoTopleVodeRow.etahydraulic = _etahydraulic;
            sistemZaPripravoTopleVodeRow.fpovezave = _fpovezave;
            sistemZaPripravoTopleVodeRow.Qw = qw;
            sistemZaPripravoTopleVodeRow.Qwdl = qwdl;
            sistemZaPripravoTopleVodeRow.Qwsl = qwsl;
            sistemZaPripravoTopleVodeRow.Qwgl = qwgl;
            sistemZaPripravoTopleVodeRow.Cirkulacija = cirkulacija;
            sistemZaPripravoTopleVodeRow.ZZnan = zZnan;
            sistemZaPripravoTopleVodeRow.Qwrhhd = qwrhhd;
            // TipHranilnikaSZPTVID is written unconditionally, so a 1 that came from a null
            // default is persisted as 1.
            sistemZaPripravoTopleVodeRow.TipHranilnikaSZPTVID = tipHranilnikaSZPTVID;
            sistemZaPripravoTopleVodeRow.Maliqwsl = maliqwsl;
            sistemZaPripravoTopleVodeRow.MaliqwslZnan = maliqwslZnan;
            sistemZaPripravoTopleVodeRow.Qwrhhs = qwrhhs;
            // Written as an integer, matching the int default of 0 used on load.
            sistemZaPripravoTopleVodeRow.DniRabeTopleVodeNaTeden = dniRabeTopleVodeNaTeden;
            sistemZaPripravoTopleVodeRow.qwgTheta = _qwgTheta;
            sistemZaPripravoTopleVodeRow.ewdaux = _ewdaux;
            sistemZaPripravoTopleVodeRow.QPikawd = qPikawd;
            sistemZaPripravoTopleVodeRow.deltapRVTH = _deltapRVTH;
            sistemZaPripravoTopleVodeRow.RegulacijaCrpalkeSZPTVID = regulacijaCrpalkeSZPTVID;
            sistemZaPripravoTopleVodeRow.Vhranilnika = vhranilnika;
            sistemZaPripravoTopleVodeRow.bwauxg = _bwauxg;
            sistemZaPripravoTopleVodeRow.PwgauxPn = pwgauxPn;
            sistemZaPripravoTopleVodeRow.PwgauxP0 = pwgauxP0;
            sistemZaPripravoTopleVodeRow.GrelnikInHranilnikVIstemProstoru = grelnikInHranilnikVIstemProstoru;
            sistemZaPripravoTopleVodeRow.EmisijeCO2 = emisijeCO2;
            // The ten U-prefixed doubles without the Hranilnik suffix are written in the same
            // order as they are read.
            sistemZaPripravoTopleVodeRow.UVIzolirano = uVIzolirano;
            sistemZaPripravoTopleVodeRow.UVNeizolirano = uVNeizolirano;
            sistemZaPripravoTopleVodeRow.USZunanjiZidIzolirano = uSZunanjiZidIzolirano;
            sistemZaPripravoTopleVodeRow.USZunanjiZidNeizolirano = uSZunanjiZidNeizolirano;
            sistemZaPripravoTopleVodeRow.USLZunanjiZidIzolirano = uSLZunanjiZidIzolirano;
            sistemZaPripravoTopleVodeRow.USLZunanjiZidNeizolirano = uSLZunanjiZidNeizolirano;
            sistemZaPripravoTopleVodeRow.USNotranjaStenaIzolirano = uSNotranjaStenaIzolirano;
            sistemZaPripravoTopleVodeRow.USNotranjaStenaNeizolirano = uSNotranjaStenaNeizolirano;
            sistemZaPripravoTopleVodeRow.USLNotranjaStenaIzolirano = uSLNotranjaStenaIzolirano;
            sistemZaPripravoTopleVodeRow.USLNotranjaStenaNeizolirano = uSLNotranjaStenaNeizolirano;
            // The ten Hranilnik-suffixed U-prefixed doubles follow in the same order as in
            // InternalLoadFromRow.
            sistemZaPripravoTopleVodeRow.UVIzoliranoHranilnik = uVIzoliranoHranilnik;
            sistemZaPripravoTopleVodeRow.UVNeizoliranoHranilnik = uVNeizoliranoHranilnik;
            sistemZaPripravoTopleVodeRow.USZunanjiZidIzoliranoHranilnik = uSZunanjiZidIzoliranoHranilnik;
            sistemZaPripravoTopleVodeRow.USZunanjiZidNeizoliranoHranilnik = uSZunanjiZidNeizoliranoHranilnik;
            sistemZaPripravoTopleVodeRow.USLZunanjiZidIzoliranoHranilnik = uSLZunanjiZidIzoliranoHranilnik;
            sistemZaPripravoTopleVodeRow.USLZunanjiZidNeizoliranoHranilnik = uSLZunanjiZidNeizoliranoHranilnik;
            sistemZaPripravoTopleVodeRow.USNotranjaStenaIzoliranoHranilnik = uSNotranjaStenaIzoliranoHranilnik;
            sistemZaPripravoTopleVodeRow.USNotranjaStenaNeizoliranoHranilnik = uSNotranjaStenaNeizoliranoHranilnik;
            sistemZaPripravoTopleVodeRow.USLNotranjaStenaIzoliranoHranilnik = uSLNotranjaStenaIzoliranoHranilnik;
            sistemZaPripravoTopleVodeRow.USLNotranjaStenaNeizoliranoHranilnik = uSLNotranjaStenaNeizoliranoHranilnik;
            sistemZaPripravoTopleVodeRow.KolicinaEnergenta = kolicinaEnergenta;
            sistemZaPripravoTopleVodeRow.deltapApp = _deltapApp;
            sistemZaPripravoTopleVodeRow.CrpalkaPoProjektu = crpalkaPoProjektu;
            sistemZaPripravoTopleVodeRow.CenaEnergenta = cenaEnergenta;
            // Only exactly -1 is turned into a null KotelID. Example: kotelID 7 writes KotelID =
            // 7, and kotelID -1 calls SetKotelIDNull. Any other value, including other negatives,
            // is written as it is.
            if (kotelID == -1)
            {
                sistemZaPripravoTopleVodeRow.SetKotelIDNull();
            }
            else
            {
                sistemZaPripravoTopleVodeRow.KotelID = kotelID;
            }

            // Qwoutg, Qwl, Wwgaux and Qwrwwgaux are written back directly, so a 0.0 that replaced
            // a null at load time is stored as 0.0.
            sistemZaPripravoTopleVodeRow.Qwoutg = qwoutg;
            sistemZaPripravoTopleVodeRow.Qwl = qwl;
            sistemZaPripravoTopleVodeRow.Wwgaux = wwgaux;
            sistemZaPripravoTopleVodeRow.Qwrwwgaux = qwrwwgaux;
            sistemZaPripravoTopleVodeRow.Qrwhd = qrwhd;
            sistemZaPripravoTopleVodeRow.Qrwhs = qrwhs;
            sistemZaPripravoTopleVodeRow.Qrwhg = qrwhg;
            sistemZaPripravoTopleVodeRow.Qwreg = qwreg;
            sistemZaPripravoTopleVodeRow.Qwrwhdaux = qwrwhdaux;
            sistemZaPripravoTopleVodeRow.Qwrwhg = qwrwhg;
            sistemZaPripravoTopleVodeRow.Qwrwhs = qwrwhs;
            sistemZaPripravoTopleVodeRow.Qwrwhsaux = qwrwhsaux;
            sistemZaPripravoTopleVodeRow.Qrww = qrww;
            sistemZaPripravoTopleVodeRow.Wwaux = wwaux;
            // KotelIzbran is written independently of the KotelID branch above, so the row can
            // hold true here while KotelID is null.
            sistemZaPripravoTopleVodeRow.KotelIzbran = kotelIzbran;
            // Same -1 rule as KotelID. Example: conaNamestitveHranilnikaConaID 3 writes 3, and -1
            // calls SetConaNamestitveHranilnikaConaIDNull.
            if (conaNamestitveHranilnikaConaID == -1)
            {
                sistemZaPripravoTopleVodeRow.SetConaNamestitveHranilnikaConaIDNull();
            }
            else
            {
                sistemZaPripravoTopleVodeRow.ConaNamestitveHranilnikaConaID = conaNamestitveHranilnikaConaID;
            }

            // Written unconditionally like the other ID columns. A null that loaded as 1 is stored
            // as 1.
            sistemZaPripravoTopleVodeRow.VrsteGeneratorjaToploteSZPTVREIID = vrsteGeneratorjaToploteSZPTVREIID;

        }
    }
}

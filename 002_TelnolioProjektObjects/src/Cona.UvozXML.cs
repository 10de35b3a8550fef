/*
 * Copies one zone's data from an XML element into the fields of a Cona object during an import. It
 * also uses an import helper to record ID pairs, translate energent IDs and collect a log line.
 * InternalImportFromXML first registers the ConaID read from the file against this object's
 * conaID. It then runs a fixed, top-to-bottom sequence of child-element lookups, and each lookup
 * converts one child's text with XmlConvert into a string, double, bool or int field. An absent
 * child or a self-closing empty child falls back to a per-field default of an empty string, 0,
 * false, 1 or -1, so sparse files still load. Order matters where two elements write the same
 * field.
 */
using System;
using System.Data.SqlClient;
using System.Xml;

namespace Telnolio.ProjektObjects
{
    public partial class Cona
    {
        /// <summary>
        /// Reads the direct children of element by name and overwrites this object's state; nothing
        /// is returned. Both element and importHelper are dereferenced straight away without
        /// checks, so neither may be null. Each query is a bare XPath child name, so matching is
        /// case-sensitive and only finds elements with no namespace. With several same-named
        /// children, SelectSingleNode takes the first in document order and ignores the rest. There
        /// is no rollback. If any XmlConvert call throws, the mapping is already registered and
        /// every field above the failing block is already replaced. Fields below that block keep
        /// their values from before the call.
        /// </summary>
        protected void InternalImportFromXML(XmlElement element, XMLImportHelper importHelper)
        {
            // One variable is reused by every block. Each block reassigns it from SelectSingleNode
            // before reading it, so no result leaks from one lookup into the next, even when the
            // previous element was missing.
            XmlElement child = null;

            // This is the only lookup without a null check, so a ConaID child is required. Its
            // text must be a whole number within Int32 range. For example, <ConaID>17</ConaID>
            // gives 17. Both <ConaID/> and a missing element make this line throw before any field
            // is touched.
            child = (XmlElement)element.SelectSingleNode("ConaID");
            // Pairs the ID written in the file with this object's conaID as it stands on entry;
            // this method never assigns conaID itself. With <ConaID>17</ConaID> and conaID holding
            // 42, the helper receives 17 and 42. The pair is registered before any other field is
            // parsed, so it stays recorded even if a later conversion throws.
            importHelper.AddConaIDMapping(XmlConvert.ToInt32(child.InnerText), conaID);

            // String fields take InnerText as it is. Surrounding whitespace is kept, and if the
            // child held nested elements their text would be joined into one string. An absent
            // element and the short form <SifraCone/> both leave an empty string, so sifraCone is
            // never null after this block.
            child = (XmlElement)element.SelectSingleNode("SifraCone");
            if (child != null)
            {
                // IsEmpty is true only for the self-closing form <X/>. A child written as an open
                // and close tag with nothing between them is not IsEmpty, so it takes the parse
                // branch with an empty InnerText. For this string field the result is still an
                // empty string. For the numeric and boolean fields further down, that empty text
                // makes XmlConvert throw a FormatException instead of giving the default.
                if (!child.IsEmpty)
                    sifraCone = child.InnerText;
                else
                    sifraCone = String.Empty;
            }
            else
                sifraCone = String.Empty;

            // Same rules as SifraCone: whitespace and nested text are kept, and an absent element
            // or <OpisCone/> gives an empty string rather than null.
            child = (XmlElement)element.SelectSingleNode("OpisCone");
            if (child != null)
            {
                if (!child.IsEmpty)
                    opisCone = child.InnerText;
                else
                    opisCone = String.Empty;
            }
            else
                opisCone = String.Empty;

            // Runs only after sifraCone and opisCone are assigned, so the SifraCone and OpisCone
            // properties are read after the import of both. If they yield C1 and an empty string,
            // the formatted text ends in "C1 - " with nothing after the dash. The message goes to
            // the helper and is not stored on this object.
            importHelper.AddLogMessage(String.Format("Uvažanje cone: {0} - {1}", SifraCone, OpisCone));

            child = (XmlElement)element.SelectSingleNode("H");
            if (child != null)
            {
                if (!child.IsEmpty)
                    h = XmlConvert.ToDouble(child.InnerText);
                else
                    h = 0;
            }
            else
                h = 0;

            // Parsed like H. A default of 0 cannot later be told apart from an explicit <L>0</L>,
            // so code that reads l after import sees the same value for a missing element and a
            // zero.
            child = (XmlElement)element.SelectSingleNode("L");
            if (child != null)
            {
                if (!child.IsEmpty)
                    l = XmlConvert.ToDouble(child.InnerText);
                else
                    l = 0;
            }
            else
                l = 0;

            // Parsed like H, and independent of it and of L. Nothing here multiplies or checks
            // these values against each other, so a file may carry any combination of them.
            child = (XmlElement)element.SelectSingleNode("B");
            if (child != null)
            {
                if (!child.IsEmpty)
                    b = XmlConvert.ToDouble(child.InnerText);
                else
                    b = 0;
            }
            else
                b = 0;

            // This is the pattern for boolean fields. XmlConvert.ToBoolean accepts only the XML
            // Schema literals true, false, 1 and 0, and it is case-sensitive. So
            // <NiOgrevana>1</NiOgrevana> gives true, while True or yes throws FormatException. An
            // absent element or <NiOgrevana/> gives false.
            child = (XmlElement)element.SelectSingleNode("NiOgrevana");
            if (child != null)
            {
                if (!child.IsEmpty)
                    niOgrevana = XmlConvert.ToBoolean(child.InnerText);
                else
                    niOgrevana = false;
            }
            else
                niOgrevana = false;

            // The sign is part of the accepted number format, so
            // <NotranjaTemperatura>-5.5</NotranjaTemperatura> gives -5.5. A missing element gives
            // 0, not a marker for an unset value.
            child = (XmlElement)element.SelectSingleNode("NotranjaTemperatura");
            if (child != null)
            {
                if (!child.IsEmpty)
                    notranjaTemperatura = XmlConvert.ToDouble(child.InnerText);
                else
                    notranjaTemperatura = 0;
            }
            else
                notranjaTemperatura = 0;

            // This boolean is read on its own. Nothing in this method checks that it agrees with
            // the prostornina values next to it, and each block fills only its own field.
            child = (XmlElement)element.SelectSingleNode("EnostavnaNetoProstornina");
            if (child != null)
            {
                if (!child.IsEmpty)
                    enostavnaNetoProstornina = XmlConvert.ToBoolean(child.InnerText);
                else
                    enostavnaNetoProstornina = false;
            }
            else
                enostavnaNetoProstornina = false;

            // Parsed like H. The bruto and neto values below are stored exactly as the file gives
            // them, with no check that one is smaller than the other.
            child = (XmlElement)element.SelectSingleNode("BrutoOgrevanaProstornina");
            if (child != null)
            {
                if (!child.IsEmpty)
                    brutoOgrevanaProstornina = XmlConvert.ToDouble(child.InnerText);
                else
                    brutoOgrevanaProstornina = 0;
            }
            else
                brutoOgrevanaProstornina = 0;

            // Parsed like H, and independent of BrutoOgrevanaProstornina: an absent neto value
            // becomes 0 even when the bruto value was present.
            child = (XmlElement)element.SelectSingleNode("NetoOgrevanaProstornina");
            if (child != null)
            {
                if (!child.IsEmpty)
                    netoOgrevanaProstornina = XmlConvert.ToDouble(child.InnerText);
                else
                    netoOgrevanaProstornina = 0;
            }
            else
                netoOgrevanaProstornina = 0;

            // Boolean like NiOgrevana. It is read separately from UporabnaPovrsina, and the import
            // does not decide from it whether the next value is used.
            child = (XmlElement)element.SelectSingleNode("EnostavnaUporabnaPovrsina");
            if (child != null)
            {
                if (!child.IsEmpty)
                    enostavnaUporabnaPovrsina = XmlConvert.ToBoolean(child.InnerText);
                else
                    enostavnaUporabnaPovrsina = false;
            }
            else
                enostavnaUporabnaPovrsina = false;

            // Parsed like H. No value in this method is computed from another one, so
            // UporabnaPovrsina is taken from the file as written, or set to 0 when it is absent or
            // self-closed.
            child = (XmlElement)element.SelectSingleNode("UporabnaPovrsina");
            if (child != null)
            {
                if (!child.IsEmpty)
                    uporabnaPovrsina = XmlConvert.ToDouble(child.InnerText);
                else
                    uporabnaPovrsina = 0;
            }
            else
                uporabnaPovrsina = 0;

            // This total is stored as read. The CelotnaZunanjaPovrsina part values that follow are
            // not summed or compared with it. A file whose parts add up to a different number
            // loads unchanged.
            child = (XmlElement)element.SelectSingleNode("CelotnaZunanjaPovrsina");
            if (child != null)
            {
                if (!child.IsEmpty)
                    celotnaZunanjaPovrsina = XmlConvert.ToDouble(child.InnerText);
                else
                    celotnaZunanjaPovrsina = 0;
            }
            else
                celotnaZunanjaPovrsina = 0;

            // This is the first of the CelotnaZunanjaPovrsina part values. Each part has its own
            // element and its own 0 default, so a file that lists only some parts leaves the
            // others at 0 rather than splitting the total among them.
            child = (XmlElement)element.SelectSingleNode("CelotnaZunanjaPovrsinaOvojNeprozorniElementi");
            if (child != null)
            {
                if (!child.IsEmpty)
                    celotnaZunanjaPovrsinaOvojNeprozorniElementi = XmlConvert.ToDouble(child.InnerText);
                else
                    celotnaZunanjaPovrsinaOvojNeprozorniElementi = 0;
            }
            else
                celotnaZunanjaPovrsinaOvojNeprozorniElementi = 0;

            child = (XmlElement)element.SelectSingleNode("CelotnaZunanjaPovrsinaOvojProzorniElementi");
            if (child != null)
            {
                if (!child.IsEmpty)
                    celotnaZunanjaPovrsinaOvojProzorniElementi = XmlConvert.ToDouble(child.InnerText);
                else
                    celotnaZunanjaPovrsinaOvojProzorniElementi = 0;
            }
            else
                celotnaZunanjaPovrsinaOvojProzorniElementi = 0;

            // Parsed like H. Element names here are long and compound. A single-letter difference
            // in the file, such as a lowercase first letter, means no match and a silent 0 rather
            // than an error.
            child = (XmlElement)element.SelectSingleNode("CelotnaZunanjaPovrsinaTlaNaTerenu");
            if (child != null)
            {
                if (!child.IsEmpty)
                    celotnaZunanjaPovrsinaTlaNaTerenu = XmlConvert.ToDouble(child.InnerText);
                else
                    celotnaZunanjaPovrsinaTlaNaTerenu = 0;
            }
            else
                celotnaZunanjaPovrsinaTlaNaTerenu = 0;

            child = (XmlElement)element.SelectSingleNode("CelotnaZunanjaPovrsinaTlaDvignjenaNadTeren");
            if (child != null)
            {
                if (!child.IsEmpty)
                    celotnaZunanjaPovrsinaTlaDvignjenaNadTeren = XmlConvert.ToDouble(child.InnerText);
                else
                    celotnaZunanjaPovrsinaTlaDvignjenaNadTeren = 0;
            }
            else
                celotnaZunanjaPovrsinaTlaDvignjenaNadTeren = 0;

            // Parsed like H; the neogrevana and ogrevana klet values are read as two unrelated
            // doubles.
            child = (XmlElement)element.SelectSingleNode("CelotnaZunanjaPovrsinaNeogrevanaKlet");
            if (child != null)
            {
                if (!child.IsEmpty)
                    celotnaZunanjaPovrsinaNeogrevanaKlet = XmlConvert.ToDouble(child.InnerText);
                else
                    celotnaZunanjaPovrsinaNeogrevanaKlet = 0;
            }
            else
                celotnaZunanjaPovrsinaNeogrevanaKlet = 0;

            child = (XmlElement)element.SelectSingleNode("CelotnaZunanjaPovrsinaOgrevanaKlet");
            if (child != null)
            {
                if (!child.IsEmpty)
                    celotnaZunanjaPovrsinaOgrevanaKlet = XmlConvert.ToDouble(child.InnerText);
                else
                    celotnaZunanjaPovrsinaOgrevanaKlet = 0;
            }
            else
                celotnaZunanjaPovrsinaOgrevanaKlet = 0;

            // Stored as read, not recomputed. An absent FaktorOblike gives 0 even when every
            // surface and volume element above it was present.
            child = (XmlElement)element.SelectSingleNode("FaktorOblike");
            if (child != null)
            {
                if (!child.IsEmpty)
                    faktorOblike = XmlConvert.ToDouble(child.InnerText);
                else
                    faktorOblike = 0;
            }
            else
                faktorOblike = 0;

            // Parsed like H. As with every double here, a value written in exponent form, such as
            // 3.1E3, is accepted and gives 3100.
            child = (XmlElement)element.SelectSingleNode("TemperaturniPrimankljaj");
            if (child != null)
            {
                if (!child.IsEmpty)
                    temperaturniPrimankljaj = XmlConvert.ToDouble(child.InnerText);
                else
                    temperaturniPrimankljaj = 0;
            }
            else
                temperaturniPrimankljaj = 0;

            // This is the first of three Dovoljen… values. Each has its own default of 0, and none
            // is derived from the zone values read earlier.
            child = (XmlElement)element.SelectSingleNode("DovoljenaLetnaPotrebnaToplotaZaOgrevanje");
            if (child != null)
            {
                if (!child.IsEmpty)
                    dovoljenaLetnaPotrebnaToplotaZaOgrevanje = XmlConvert.ToDouble(child.InnerText);
                else
                    dovoljenaLetnaPotrebnaToplotaZaOgrevanje = 0;
            }
            else
                dovoljenaLetnaPotrebnaToplotaZaOgrevanje = 0;

            child = (XmlElement)element.SelectSingleNode("DovoljenaLetnaDovedenaToplota");
            if (child != null)
            {
                if (!child.IsEmpty)
                    dovoljenaLetnaDovedenaToplota = XmlConvert.ToDouble(child.InnerText);
                else
                    dovoljenaLetnaDovedenaToplota = 0;
            }
            else
                dovoljenaLetnaDovedenaToplota = 0;

            // Parsed like H. A missing element gives 0 in dovoljeniHtMaxCrtica, and nothing here
            // compares it with HtCrtica or HtCrticaMax further down.
            child = (XmlElement)element.SelectSingleNode("DovoljeniHtMaxCrtica");
            if (child != null)
            {
                if (!child.IsEmpty)
                    dovoljeniHtMaxCrtica = XmlConvert.ToDouble(child.InnerText);
                else
                    dovoljeniHtMaxCrtica = 0;
            }
            else
                dovoljeniHtMaxCrtica = 0;

            // The field takes the element named exactly Q. Because matching is case-sensitive, an
            // element spelled q is not found and the field becomes 0.
            child = (XmlElement)element.SelectSingleNode("Q");
            if (child != null)
            {
                if (!child.IsEmpty)
                    q = XmlConvert.ToDouble(child.InnerText);
                else
                    q = 0;
            }
            else
                q = 0;

            // Q, QAu and QVe are three separate lookups, and none is derived from another. A file
            // that carries only Q leaves QAu and QVe at 0.
            child = (XmlElement)element.SelectSingleNode("QAu");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qAu = XmlConvert.ToDouble(child.InnerText);
                else
                    qAu = 0;
            }
            else
                qAu = 0;

            child = (XmlElement)element.SelectSingleNode("QVe");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qVe = XmlConvert.ToDouble(child.InnerText);
                else
                    qVe = 0;
            }
            else
                qVe = 0;

            // The Qp trio follows the same rule as Q, QAu and QVe: each value is read alone and
            // defaults to 0 on its own.
            child = (XmlElement)element.SelectSingleNode("Qp");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qp = XmlConvert.ToDouble(child.InnerText);
                else
                    qp = 0;
            }
            else
                qp = 0;

            child = (XmlElement)element.SelectSingleNode("QpAu");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qpAu = XmlConvert.ToDouble(child.InnerText);
                else
                    qpAu = 0;
            }
            else
                qpAu = 0;

            child = (XmlElement)element.SelectSingleNode("QpVe");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qpVe = XmlConvert.ToDouble(child.InnerText);
                else
                    qpVe = 0;
            }
            else
                qpVe = 0;

            // The field name lowers only the first letter of CO2, while the element name keeps
            // both capitals. An element written as co2 would not match, and cO2 would become 0.
            child = (XmlElement)element.SelectSingleNode("CO2");
            if (child != null)
            {
                if (!child.IsEmpty)
                    cO2 = XmlConvert.ToDouble(child.InnerText);
                else
                    cO2 = 0;
            }
            else
                cO2 = 0;

            // CO2Au and CO2Ve are read independently of CO2, with no division or scaling applied
            // during import.
            child = (XmlElement)element.SelectSingleNode("CO2Au");
            if (child != null)
            {
                if (!child.IsEmpty)
                    cO2Au = XmlConvert.ToDouble(child.InnerText);
                else
                    cO2Au = 0;
            }
            else
                cO2Au = 0;

            child = (XmlElement)element.SelectSingleNode("CO2Ve");
            if (child != null)
            {
                if (!child.IsEmpty)
                    cO2Ve = XmlConvert.ToDouble(child.InnerText);
                else
                    cO2Ve = 0;
            }
            else
                cO2Ve = 0;

            // htCrtica and htCrticaMax are both stored as given. Nothing compares them, so a file
            // where the first exceeds the second loads without complaint.
            child = (XmlElement)element.SelectSingleNode("HtCrtica");
            if (child != null)
            {
                if (!child.IsEmpty)
                    htCrtica = XmlConvert.ToDouble(child.InnerText);
                else
                    htCrtica = 0;
            }
            else
                htCrtica = 0;

            child = (XmlElement)element.SelectSingleNode("HtCrticaMax");
            if (child != null)
            {
                if (!child.IsEmpty)
                    htCrticaMax = XmlConvert.ToDouble(child.InnerText);
                else
                    htCrticaMax = 0;
            }
            else
                htCrticaMax = 0;

            // hD is written again by the HD block further down. That block runs later and assigns
            // hD on every path that does not throw, so whatever this block stores is replaced.
            // After the method returns, hD holds the HD value, or 0 when HD is absent, whatever Hd
            // contained. Hd still has to parse, because bad text here throws.
            child = (XmlElement)element.SelectSingleNode("Hd");
            if (child != null)
            {
                if (!child.IsEmpty)
                    hD = XmlConvert.ToDouble(child.InnerText);
                else
                    hD = 0;
            }
            else
                hD = 0;

            // The three Hd part values are read into their own fields. They are not summed into
            // hD, which is settled only by the later HD block.
            child = (XmlElement)element.SelectSingleNode("HdOvojStavbe");
            if (child != null)
            {
                if (!child.IsEmpty)
                    hdOvojStavbe = XmlConvert.ToDouble(child.InnerText);
                else
                    hdOvojStavbe = 0;
            }
            else
                hdOvojStavbe = 0;

            child = (XmlElement)element.SelectSingleNode("HdLinijskiToplotniMostovi");
            if (child != null)
            {
                if (!child.IsEmpty)
                    hdLinijskiToplotniMostovi = XmlConvert.ToDouble(child.InnerText);
                else
                    hdLinijskiToplotniMostovi = 0;
            }
            else
                hdLinijskiToplotniMostovi = 0;

            child = (XmlElement)element.SelectSingleNode("HdTockovniToplotniMostovi");
            if (child != null)
            {
                if (!child.IsEmpty)
                    hdTockovniToplotniMostovi = XmlConvert.ToDouble(child.InnerText);
                else
                    hdTockovniToplotniMostovi = 0;
            }
            else
                hdTockovniToplotniMostovi = 0;

            // Parsed like H; ht is taken from the file rather than built from the Hd or Hs values
            // around it.
            child = (XmlElement)element.SelectSingleNode("Ht");
            if (child != null)
            {
                if (!child.IsEmpty)
                    ht = XmlConvert.ToDouble(child.InnerText);
                else
                    ht = 0;
            }
            else
                ht = 0;

            child = (XmlElement)element.SelectSingleNode("Hv");
            if (child != null)
            {
                if (!child.IsEmpty)
                    hv = XmlConvert.ToDouble(child.InnerText);
                else
                    hv = 0;
            }
            else
                hv = 0;

            // hv, hvMetodaA and hvMetodaB are all kept side by side. The import does not choose
            // one of the two method values based on any other field.
            child = (XmlElement)element.SelectSingleNode("HvMetodaA");
            if (child != null)
            {
                if (!child.IsEmpty)
                    hvMetodaA = XmlConvert.ToDouble(child.InnerText);
                else
                    hvMetodaA = 0;
            }
            else
                hvMetodaA = 0;

            child = (XmlElement)element.SelectSingleNode("HvMetodaB");
            if (child != null)
            {
                if (!child.IsEmpty)
                    hvMetodaB = XmlConvert.ToDouble(child.InnerText);
                else
                    hvMetodaB = 0;
            }
            else
                hvMetodaB = 0;

            // hs and the four Hs part values after it are separate lookups. A file with parts but
            // no total leaves hs at 0.
            child = (XmlElement)element.SelectSingleNode("Hs");
            if (child != null)
            {
                if (!child.IsEmpty)
                    hs = XmlConvert.ToDouble(child.InnerText);
                else
                    hs = 0;
            }
            else
                hs = 0;

            child = (XmlElement)element.SelectSingleNode("HsTlaNaTerenu");
            if (child != null)
            {
                if (!child.IsEmpty)
                    hsTlaNaTerenu = XmlConvert.ToDouble(child.InnerText);
                else
                    hsTlaNaTerenu = 0;
            }
            else
                hsTlaNaTerenu = 0;

            child = (XmlElement)element.SelectSingleNode("HsTlaDvignjenaNadTeren");
            if (child != null)
            {
                if (!child.IsEmpty)
                    hsTlaDvignjenaNadTeren = XmlConvert.ToDouble(child.InnerText);
                else
                    hsTlaDvignjenaNadTeren = 0;
            }
            else
                hsTlaDvignjenaNadTeren = 0;

            child = (XmlElement)element.SelectSingleNode("HsOgrevanaKlet");
            if (child != null)
            {
                if (!child.IsEmpty)
                    hsOgrevanaKlet = XmlConvert.ToDouble(child.InnerText);
                else
                    hsOgrevanaKlet = 0;
            }
            else
                hsOgrevanaKlet = 0;

            child = (XmlElement)element.SelectSingleNode("HsNeogrevanaKlet");
            if (child != null)
            {
                if (!child.IsEmpty)
                    hsNeogrevanaKlet = XmlConvert.ToDouble(child.InnerText);
                else
                    hsNeogrevanaKlet = 0;
            }
            else
                hsNeogrevanaKlet = 0;

            // Parsed like H. Like every double in this method, a value such as NaN is accepted as
            // written and stored without a range check.
            child = (XmlElement)element.SelectSingleNode("Hlh");
            if (child != null)
            {
                if (!child.IsEmpty)
                    hlh = XmlConvert.ToDouble(child.InnerText);
                else
                    hlh = 0;
            }
            else
                hlh = 0;

            // Parsed like H. The field follows the element name Cm with its first letter lowered,
            // and the case-sensitive lookup would miss CM.
            child = (XmlElement)element.SelectSingleNode("Cm");
            if (child != null)
            {
                if (!child.IsEmpty)
                    cm = XmlConvert.ToDouble(child.InnerText);
                else
                    cm = 0;
            }
            else
                cm = 0;

            // Parsed like H. The value is stored exactly as the file gives it.
            child = (XmlElement)element.SelectSingleNode("A");
            if (child != null)
            {
                if (!child.IsEmpty)
                    a = XmlConvert.ToDouble(child.InnerText);
                else
                    a = 0;
            }
            else
                a = 0;

            // Parsed like H, and independent of QVe: no check ensures that qVe does not exceed
            // qVeMax.
            child = (XmlElement)element.SelectSingleNode("QVeMax");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qVeMax = XmlConvert.ToDouble(child.InnerText);
                else
                    qVeMax = 0;
            }
            else
                qVeMax = 0;

            // The underscore-prefixed fields in this run (_fint, _fr, _ng, _hg, _thd, _tcd) read
            // elements whose names start with a lowercase letter. Because the lookup is
            // case-sensitive, an element written as Fint would be missed and _fint would become 0.
            child = (XmlElement)element.SelectSingleNode("fint");
            if (child != null)
            {
                if (!child.IsEmpty)
                    _fint = XmlConvert.ToDouble(child.InnerText);
                else
                    _fint = 0;
            }
            else
                _fint = 0;

            child = (XmlElement)element.SelectSingleNode("fr");
            if (child != null)
            {
                if (!child.IsEmpty)
                    _fr = XmlConvert.ToDouble(child.InnerText);
                else
                    _fr = 0;
            }
            else
                _fr = 0;

            child = (XmlElement)element.SelectSingleNode("ng");
            if (child != null)
            {
                if (!child.IsEmpty)
                    _ng = XmlConvert.ToDouble(child.InnerText);
                else
                    _ng = 0;
            }
            else
                _ng = 0;

            child = (XmlElement)element.SelectSingleNode("hg");
            if (child != null)
            {
                if (!child.IsEmpty)
                    _hg = XmlConvert.ToDouble(child.InnerText);
                else
                    _hg = 0;
            }
            else
                _hg = 0;

            // Parsed like H. For example, <thd>14</thd> gives 14. A decimal comma, as in 14,5,
            // throws FormatException rather than giving 14.5.
            child = (XmlElement)element.SelectSingleNode("thd");
            if (child != null)
            {
                if (!child.IsEmpty)
                    _thd = XmlConvert.ToDouble(child.InnerText);
                else
                    _thd = 0;
            }
            else
                _thd = 0;

            child = (XmlElement)element.SelectSingleNode("tcd");
            if (child != null)
            {
                if (!child.IsEmpty)
                    _tcd = XmlConvert.ToDouble(child.InnerText);
                else
                    _tcd = 0;
            }
            else
                _tcd = 0;

            // The six Theta values accept negative numbers, so <Thetae>-13</Thetae> gives -13. A
            // missing value becomes 0, which after import cannot be told apart from an explicit
            // zero.
            child = (XmlElement)element.SelectSingleNode("Thetaznmin");
            if (child != null)
            {
                if (!child.IsEmpty)
                    thetaznmin = XmlConvert.ToDouble(child.InnerText);
                else
                    thetaznmin = 0;
            }
            else
                thetaznmin = 0;

            child = (XmlElement)element.SelectSingleNode("Thetae");
            if (child != null)
            {
                if (!child.IsEmpty)
                    thetae = XmlConvert.ToDouble(child.InnerText);
                else
                    thetae = 0;
            }
            else
                thetae = 0;

            child = (XmlElement)element.SelectSingleNode("Thetaemin");
            if (child != null)
            {
                if (!child.IsEmpty)
                    thetaemin = XmlConvert.ToDouble(child.InnerText);
                else
                    thetaemin = 0;
            }
            else
                thetaemin = 0;

            child = (XmlElement)element.SelectSingleNode("Thetaznmind");
            if (child != null)
            {
                if (!child.IsEmpty)
                    thetaznmind = XmlConvert.ToDouble(child.InnerText);
                else
                    thetaznmind = 0;
            }
            else
                thetaznmind = 0;

            child = (XmlElement)element.SelectSingleNode("Thetaed");
            if (child != null)
            {
                if (!child.IsEmpty)
                    thetaed = XmlConvert.ToDouble(child.InnerText);
                else
                    thetaed = 0;
            }
            else
                thetaed = 0;

            child = (XmlElement)element.SelectSingleNode("Thetaemind");
            if (child != null)
            {
                if (!child.IsEmpty)
                    thetaemind = XmlConvert.ToDouble(child.InnerText);
                else
                    thetaemind = 0;
            }
            else
                thetaemind = 0;

            // This integer ID defaults to 1, not 0. XmlConvert.ToInt32 accepts only whole numbers,
            // so a value of 2 gives 2, a value of 2.0 throws FormatException, and a number beyond
            // Int32 range throws OverflowException. The ID is stored as read, not translated
            // through the helper as the energent IDs further down are.
            child = (XmlElement)element.SelectSingleNode("TipZnizanjaTemperatureObKoncuTednaID");
            if (child != null)
            {
                if (!child.IsEmpty)
                    tipZnizanjaTemperatureObKoncuTednaID = XmlConvert.ToInt32(child.InnerText);
                else
                    tipZnizanjaTemperatureObKoncuTednaID = 1;
            }
            else
                tipZnizanjaTemperatureObKoncuTednaID = 1;


            // Boolean like NiOgrevana: only true, false, 1 or 0 are accepted, and an absent or
            // self-closed element gives false.
            child = (XmlElement)element.SelectSingleNode("NeprekinjenoDelovanje");
            if (child != null)
            {
                if (!child.IsEmpty)
                    neprekinjenoDelovanje = XmlConvert.ToBoolean(child.InnerText);
                else
                    neprekinjenoDelovanje = false;
            }
            else
                neprekinjenoDelovanje = false;

            // This is the first of the QPika values. Each one is an independent double with a 0
            // default, and the maximum values among them are not checked against the others.
            child = (XmlElement)element.SelectSingleNode("QPikaN");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qPikaN = XmlConvert.ToDouble(child.InnerText);
                else
                    qPikaN = 0;
            }
            else
                qPikaN = 0;

            child = (XmlElement)element.SelectSingleNode("QCnd");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qCnd = XmlConvert.ToDouble(child.InnerText);
                else
                    qCnd = 0;
            }
            else
                qCnd = 0;

            child = (XmlElement)element.SelectSingleNode("QPikaC");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qPikaC = XmlConvert.ToDouble(child.InnerText);
                else
                    qPikaC = 0;
            }
            else
                qPikaC = 0;

            child = (XmlElement)element.SelectSingleNode("QPikaTmax");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qPikaTmax = XmlConvert.ToDouble(child.InnerText);
                else
                    qPikaTmax = 0;
            }
            else
                qPikaTmax = 0;

            // Parsed like H. The QPika…max values are stored as read and are not compared with
            // QPikaN or QPikaC.
            child = (XmlElement)element.SelectSingleNode("QPikaVmax");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qPikaVmax = XmlConvert.ToDouble(child.InnerText);
                else
                    qPikaVmax = 0;
            }
            else
                qPikaVmax = 0;

            child = (XmlElement)element.SelectSingleNode("QPikasourcemax");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qPikasourcemax = XmlConvert.ToDouble(child.InnerText);
                else
                    qPikasourcemax = 0;
            }
            else
                qPikasourcemax = 0;

            child = (XmlElement)element.SelectSingleNode("QPikasinkmax");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qPikasinkmax = XmlConvert.ToDouble(child.InnerText);
                else
                    qPikasinkmax = 0;
            }
            else
                qPikasinkmax = 0;

            // From here a long run of Q… values is read, each with the same three-way rule. A
            // present, non-empty element is parsed. An absent element or the <X/> form gives 0.
            // Empty text between open and close tags throws.
            child = (XmlElement)element.SelectSingleNode("Qf");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qf = XmlConvert.ToDouble(child.InnerText);
                else
                    qf = 0;
            }
            else
                qf = 0;

            // The skupni value is stored separately from qhf and qhZvezdicaf. Nothing here adds
            // the parts up to check it.
            child = (XmlElement)element.SelectSingleNode("Qfhskupni");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qfhskupni = XmlConvert.ToDouble(child.InnerText);
                else
                    qfhskupni = 0;
            }
            else
                qfhskupni = 0;

            child = (XmlElement)element.SelectSingleNode("Qhf");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qhf = XmlConvert.ToDouble(child.InnerText);
                else
                    qhf = 0;
            }
            else
                qhf = 0;

            // Field names follow the element names with only the first letter lowered, so
            // QhZvezdicaf fills qhZvezdicaf. Renaming either side would leave this field at 0 with
            // no error.
            child = (XmlElement)element.SelectSingleNode("QhZvezdicaf");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qhZvezdicaf = XmlConvert.ToDouble(child.InnerText);
                else
                    qhZvezdicaf = 0;
            }
            else
                qhZvezdicaf = 0;

            child = (XmlElement)element.SelectSingleNode("Qfcskupni");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qfcskupni = XmlConvert.ToDouble(child.InnerText);
                else
                    qfcskupni = 0;
            }
            else
                qfcskupni = 0;

            child = (XmlElement)element.SelectSingleNode("Qcf");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qcf = XmlConvert.ToDouble(child.InnerText);
                else
                    qcf = 0;
            }
            else
                qcf = 0;

            child = (XmlElement)element.SelectSingleNode("QcZvezdicaf");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qcZvezdicaf = XmlConvert.ToDouble(child.InnerText);
                else
                    qcZvezdicaf = 0;
            }
            else
                qcZvezdicaf = 0;

            child = (XmlElement)element.SelectSingleNode("QfV");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qfV = XmlConvert.ToDouble(child.InnerText);
                else
                    qfV = 0;
            }
            else
                qfV = 0;

            // Parsed like H. The aux values in this method are each read from their own element
            // and never derived from the non-aux values.
            child = (XmlElement)element.SelectSingleNode("Qvaux");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qvaux = XmlConvert.ToDouble(child.InnerText);
                else
                    qvaux = 0;
            }
            else
                qvaux = 0;

            child = (XmlElement)element.SelectSingleNode("Qfst");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qfst = XmlConvert.ToDouble(child.InnerText);
                else
                    qfst = 0;
            }
            else
                qfst = 0;

            child = (XmlElement)element.SelectSingleNode("QstZvezdicaf");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qstZvezdicaf = XmlConvert.ToDouble(child.InnerText);
                else
                    qstZvezdicaf = 0;
            }
            else
                qstZvezdicaf = 0;

            child = (XmlElement)element.SelectSingleNode("Qfw");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qfw = XmlConvert.ToDouble(child.InnerText);
                else
                    qfw = 0;
            }
            else
                qfw = 0;

            child = (XmlElement)element.SelectSingleNode("Qwf");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qwf = XmlConvert.ToDouble(child.InnerText);
                else
                    qwf = 0;
            }
            else
                qwf = 0;

            // The four outg values are read independently of one another and of the f values
            // before them.
            child = (XmlElement)element.SelectSingleNode("Qhoutg");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qhoutg = XmlConvert.ToDouble(child.InnerText);
                else
                    qhoutg = 0;
            }
            else
                qhoutg = 0;

            child = (XmlElement)element.SelectSingleNode("QhZvezdicaoutg");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qhZvezdicaoutg = XmlConvert.ToDouble(child.InnerText);
                else
                    qhZvezdicaoutg = 0;
            }
            else
                qhZvezdicaoutg = 0;

            child = (XmlElement)element.SelectSingleNode("Qcoutg");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qcoutg = XmlConvert.ToDouble(child.InnerText);
                else
                    qcoutg = 0;
            }
            else
                qcoutg = 0;

            child = (XmlElement)element.SelectSingleNode("QcZvezdicaoutg");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qcZvezdicaoutg = XmlConvert.ToDouble(child.InnerText);
                else
                    qcZvezdicaoutg = 0;
            }
            else
                qcZvezdicaoutg = 0;

            child = (XmlElement)element.SelectSingleNode("Qwoutg");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qwoutg = XmlConvert.ToDouble(child.InnerText);
                else
                    qwoutg = 0;
            }
            else
                qwoutg = 0;

            // Qfh here and QfhZvezdica further down are different elements and fields. Both are
            // parsed, and neither overwrites the other.
            child = (XmlElement)element.SelectSingleNode("Qfh");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qfh = XmlConvert.ToDouble(child.InnerText);
                else
                    qfh = 0;
            }
            else
                qfh = 0;

            child = (XmlElement)element.SelectSingleNode("Qhaux");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qhaux = XmlConvert.ToDouble(child.InnerText);
                else
                    qhaux = 0;
            }
            else
                qhaux = 0;

            child = (XmlElement)element.SelectSingleNode("QhZvezdicaaux");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qhZvezdicaaux = XmlConvert.ToDouble(child.InnerText);
                else
                    qhZvezdicaaux = 0;
            }
            else
                qhZvezdicaaux = 0;

            // Parsed like H. Qfc and the later QfcZvezdica are separate lookups with separate 0
            // defaults.
            child = (XmlElement)element.SelectSingleNode("Qfc");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qfc = XmlConvert.ToDouble(child.InnerText);
                else
                    qfc = 0;
            }
            else
                qfc = 0;

            child = (XmlElement)element.SelectSingleNode("Qcaux");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qcaux = XmlConvert.ToDouble(child.InnerText);
                else
                    qcaux = 0;
            }
            else
                qcaux = 0;

            child = (XmlElement)element.SelectSingleNode("QcZvezdicaaux");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qcZvezdicaaux = XmlConvert.ToDouble(child.InnerText);
                else
                    qcZvezdicaaux = 0;
            }
            else
                qcZvezdicaaux = 0;

            child = (XmlElement)element.SelectSingleNode("Qstaux");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qstaux = XmlConvert.ToDouble(child.InnerText);
                else
                    qstaux = 0;
            }
            else
                qstaux = 0;

            child = (XmlElement)element.SelectSingleNode("Qwaux");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qwaux = XmlConvert.ToDouble(child.InnerText);
                else
                    qwaux = 0;
            }
            else
                qwaux = 0;

            // Qfl, Qlf and Qlaux are three distinct element names. Case and letter order both
            // matter, so a file that swaps them fills the wrong field rather than failing.
            child = (XmlElement)element.SelectSingleNode("Qfl");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qfl = XmlConvert.ToDouble(child.InnerText);
                else
                    qfl = 0;
            }
            else
                qfl = 0;

            child = (XmlElement)element.SelectSingleNode("Qlf");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qlf = XmlConvert.ToDouble(child.InnerText);
                else
                    qlf = 0;
            }
            else
                qlf = 0;

            child = (XmlElement)element.SelectSingleNode("Qlaux");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qlaux = XmlConvert.ToDouble(child.InnerText);
                else
                    qlaux = 0;
            }
            else
                qlaux = 0;

            child = (XmlElement)element.SelectSingleNode("Qfaux");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qfaux = XmlConvert.ToDouble(child.InnerText);
                else
                    qfaux = 0;
            }
            else
                qfaux = 0;

            child = (XmlElement)element.SelectSingleNode("QstZvezdicaaux");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qstZvezdicaaux = XmlConvert.ToDouble(child.InnerText);
                else
                    qstZvezdicaaux = 0;
            }
            else
                qstZvezdicaaux = 0;

            // This is the first of the Qr… values. Each is a plain double lookup, and none is
            // summed or derived here.
            child = (XmlElement)element.SelectSingleNode("Qrhh");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qrhh = XmlConvert.ToDouble(child.InnerText);
                else
                    qrhh = 0;
            }
            else
                qrhh = 0;

            child = (XmlElement)element.SelectSingleNode("Qrwh");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qrwh = XmlConvert.ToDouble(child.InnerText);
                else
                    qrwh = 0;
            }
            else
                qrwh = 0;

            child = (XmlElement)element.SelectSingleNode("Qth");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qth = XmlConvert.ToDouble(child.InnerText);
                else
                    qth = 0;
            }
            else
                qth = 0;

            child = (XmlElement)element.SelectSingleNode("Qtc");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qtc = XmlConvert.ToDouble(child.InnerText);
                else
                    qtc = 0;
            }
            else
                qtc = 0;

            child = (XmlElement)element.SelectSingleNode("Qrww");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qrww = XmlConvert.ToDouble(child.InnerText);
                else
                    qrww = 0;
            }
            else
                qrww = 0;

            child = (XmlElement)element.SelectSingleNode("Qtw");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qtw = XmlConvert.ToDouble(child.InnerText);
                else
                    qtw = 0;
            }
            else
                qtw = 0;

            // The Qwrw… values and their aux companions are read one by one. An aux value being
            // absent does not fall back to the non-aux value, it becomes 0.
            child = (XmlElement)element.SelectSingleNode("Qwrwhd");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qwrwhd = XmlConvert.ToDouble(child.InnerText);
                else
                    qwrwhd = 0;
            }
            else
                qwrwhd = 0;

            child = (XmlElement)element.SelectSingleNode("Qwrwhdaux");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qwrwhdaux = XmlConvert.ToDouble(child.InnerText);
                else
                    qwrwhdaux = 0;
            }
            else
                qwrwhdaux = 0;

            child = (XmlElement)element.SelectSingleNode("Qrwhd");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qrwhd = XmlConvert.ToDouble(child.InnerText);
                else
                    qrwhd = 0;
            }
            else
                qrwhd = 0;

            child = (XmlElement)element.SelectSingleNode("Qwrwhg");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qwrwhg = XmlConvert.ToDouble(child.InnerText);
                else
                    qwrwhg = 0;
            }
            else
                qwrwhg = 0;

            child = (XmlElement)element.SelectSingleNode("Qwrwhs");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qwrwhs = XmlConvert.ToDouble(child.InnerText);
                else
                    qwrwhs = 0;
            }
            else
                qwrwhs = 0;

            child = (XmlElement)element.SelectSingleNode("Qwrwhsaux");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qwrwhsaux = XmlConvert.ToDouble(child.InnerText);
                else
                    qwrwhsaux = 0;
            }
            else
                qwrwhsaux = 0;

            child = (XmlElement)element.SelectSingleNode("Qrwhs");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qrwhs = XmlConvert.ToDouble(child.InnerText);
                else
                    qrwhs = 0;
            }
            else
                qrwhs = 0;

            child = (XmlElement)element.SelectSingleNode("Qrwhg");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qrwhg = XmlConvert.ToDouble(child.InnerText);
                else
                    qrwhg = 0;
            }
            else
                qrwhg = 0;

            // Parsed like H; a negative text such as -120 is accepted and stored as -120.
            child = (XmlElement)element.SelectSingleNode("Qwreg");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qwreg = XmlConvert.ToDouble(child.InnerText);
                else
                    qwreg = 0;
            }
            else
                qwreg = 0;

            child = (XmlElement)element.SelectSingleNode("Qrhhg");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qrhhg = XmlConvert.ToDouble(child.InnerText);
                else
                    qrhhg = 0;
            }
            else
                qrhhg = 0;

            // The three rhh values, Qhsrhh, Qhdrhh and Qhdrhhauxi, are independent doubles. Qrhhd
            // further down is another separate field.
            child = (XmlElement)element.SelectSingleNode("Qhsrhh");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qhsrhh = XmlConvert.ToDouble(child.InnerText);
                else
                    qhsrhh = 0;
            }
            else
                qhsrhh = 0;

            child = (XmlElement)element.SelectSingleNode("Qhdrhh");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qhdrhh = XmlConvert.ToDouble(child.InnerText);
                else
                    qhdrhh = 0;
            }
            else
                qhdrhh = 0;

            child = (XmlElement)element.SelectSingleNode("Qhdrhhauxi");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qhdrhhauxi = XmlConvert.ToDouble(child.InnerText);
                else
                    qhdrhhauxi = 0;
            }
            else
                qhdrhhauxi = 0;

            child = (XmlElement)element.SelectSingleNode("Qrhhd");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qrhhd = XmlConvert.ToDouble(child.InnerText);
                else
                    qrhhd = 0;
            }
            else
                qrhhd = 0;

            child = (XmlElement)element.SelectSingleNode("Qhsl");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qhsl = XmlConvert.ToDouble(child.InnerText);
                else
                    qhsl = 0;
            }
            else
                qhsl = 0;

            // QfcZvezdica and QfhZvezdica are read after Qfc and Qfh and do not change those
            // earlier fields.
            child = (XmlElement)element.SelectSingleNode("QfcZvezdica");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qfcZvezdica = XmlConvert.ToDouble(child.InnerText);
                else
                    qfcZvezdica = 0;
            }
            else
                qfcZvezdica = 0;

            child = (XmlElement)element.SelectSingleNode("QfhZvezdica");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qfhZvezdica = XmlConvert.ToDouble(child.InnerText);
                else
                    qfhZvezdica = 0;
            }
            else
                qfhZvezdica = 0;

            // The …FormObiskan values form a run of booleans. Each is read on its own and a
            // missing one becomes false, so a file without any of them loads with every flag in
            // the run false.
            child = (XmlElement)element.SelectSingleNode("OvojStavbeFormObiskan");
            if (child != null)
            {
                if (!child.IsEmpty)
                    ovojStavbeFormObiskan = XmlConvert.ToBoolean(child.InnerText);
                else
                    ovojStavbeFormObiskan = false;
            }
            else
                ovojStavbeFormObiskan = false;

            child = (XmlElement)element.SelectSingleNode("LinijskiToplotniMostoviFormObiskan");
            if (child != null)
            {
                if (!child.IsEmpty)
                    linijskiToplotniMostoviFormObiskan = XmlConvert.ToBoolean(child.InnerText);
                else
                    linijskiToplotniMostoviFormObiskan = false;
            }
            else
                linijskiToplotniMostoviFormObiskan = false;

            child = (XmlElement)element.SelectSingleNode("TockovniToplotniMostoviFormObiskan");
            if (child != null)
            {
                if (!child.IsEmpty)
                    tockovniToplotniMostoviFormObiskan = XmlConvert.ToBoolean(child.InnerText);
                else
                    tockovniToplotniMostoviFormObiskan = false;
            }
            else
                tockovniToplotniMostoviFormObiskan = false;

            child = (XmlElement)element.SelectSingleNode("ToplotneIzgubeSkoziTlaFormObiskan");
            if (child != null)
            {
                if (!child.IsEmpty)
                    toplotneIzgubeSkoziTlaFormObiskan = XmlConvert.ToBoolean(child.InnerText);
                else
                    toplotneIzgubeSkoziTlaFormObiskan = false;
            }
            else
                toplotneIzgubeSkoziTlaFormObiskan = false;

            child = (XmlElement)element.SelectSingleNode("KapacitivnostNotranjihZidovFormObiskan");
            if (child != null)
            {
                if (!child.IsEmpty)
                    kapacitivnostNotranjihZidovFormObiskan = XmlConvert.ToBoolean(child.InnerText);
                else
                    kapacitivnostNotranjihZidovFormObiskan = false;
            }
            else
                kapacitivnostNotranjihZidovFormObiskan = false;

            child = (XmlElement)element.SelectSingleNode("PrezracevalneIzgubeFormObiskan");
            if (child != null)
            {
                if (!child.IsEmpty)
                    prezracevalneIzgubeFormObiskan = XmlConvert.ToBoolean(child.InnerText);
                else
                    prezracevalneIzgubeFormObiskan = false;
            }
            else
                prezracevalneIzgubeFormObiskan = false;

            child = (XmlElement)element.SelectSingleNode("DobitkiNotranjihVirovFormObiskan");
            if (child != null)
            {
                if (!child.IsEmpty)
                    dobitkiNotranjihVirovFormObiskan = XmlConvert.ToBoolean(child.InnerText);
                else
                    dobitkiNotranjihVirovFormObiskan = false;
            }
            else
                dobitkiNotranjihVirovFormObiskan = false;

            // The Do4M and Nad4M flags are two separate booleans. Nothing here requires exactly
            // one of them to be true, so both may load as true or both as false.
            child = (XmlElement)element.SelectSingleNode("PodsistemOgrevalaConaDo4MFormObiskan");
            if (child != null)
            {
                if (!child.IsEmpty)
                    podsistemOgrevalaConaDo4MFormObiskan = XmlConvert.ToBoolean(child.InnerText);
                else
                    podsistemOgrevalaConaDo4MFormObiskan = false;
            }
            else
                podsistemOgrevalaConaDo4MFormObiskan = false;

            child = (XmlElement)element.SelectSingleNode("PodsistemOgrevalaConaNad4MFormObiskan");
            if (child != null)
            {
                if (!child.IsEmpty)
                    podsistemOgrevalaConaNad4MFormObiskan = XmlConvert.ToBoolean(child.InnerText);
                else
                    podsistemOgrevalaConaNad4MFormObiskan = false;
            }
            else
                podsistemOgrevalaConaNad4MFormObiskan = false;

            child = (XmlElement)element.SelectSingleNode("DovedenaEnergijaZaHlajenjeFormObiskan");
            if (child != null)
            {
                if (!child.IsEmpty)
                    dovedenaEnergijaZaHlajenjeFormObiskan = XmlConvert.ToBoolean(child.InnerText);
                else
                    dovedenaEnergijaZaHlajenjeFormObiskan = false;
            }
            else
                dovedenaEnergijaZaHlajenjeFormObiskan = false;

            child = (XmlElement)element.SelectSingleNode("HVACSistemFormObiskan");
            if (child != null)
            {
                if (!child.IsEmpty)
                    hVACSistemFormObiskan = XmlConvert.ToBoolean(child.InnerText);
                else
                    hVACSistemFormObiskan = false;
            }
            else
                hVACSistemFormObiskan = false;

            // The QH… and QC… values from here are independent doubles. Totals and parts are
            // stored as given, so qHnd is not recomputed from the parts read after it.
            child = (XmlElement)element.SelectSingleNode("QHnd");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qHnd = XmlConvert.ToDouble(child.InnerText);
                else
                    qHnd = 0;
            }
            else
                qHnd = 0;

            child = (XmlElement)element.SelectSingleNode("QHht");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qHht = XmlConvert.ToDouble(child.InnerText);
                else
                    qHht = 0;
            }
            else
                qHht = 0;

            child = (XmlElement)element.SelectSingleNode("QHgn");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qHgn = XmlConvert.ToDouble(child.InnerText);
                else
                    qHgn = 0;
            }
            else
                qHgn = 0;

            child = (XmlElement)element.SelectSingleNode("QCgn");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qCgn = XmlConvert.ToDouble(child.InnerText);
                else
                    qCgn = 0;
            }
            else
                qCgn = 0;

            child = (XmlElement)element.SelectSingleNode("QCht");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qCht = XmlConvert.ToDouble(child.InnerText);
                else
                    qCht = 0;
            }
            else
                qCht = 0;

            // The QHtr, QHve, QHint and QHsol values are not added together to check QHnd or any
            // other total.
            child = (XmlElement)element.SelectSingleNode("QHtr");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qHtr = XmlConvert.ToDouble(child.InnerText);
                else
                    qHtr = 0;
            }
            else
                qHtr = 0;

            child = (XmlElement)element.SelectSingleNode("QHve");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qHve = XmlConvert.ToDouble(child.InnerText);
                else
                    qHve = 0;
            }
            else
                qHve = 0;

            child = (XmlElement)element.SelectSingleNode("QHint");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qHint = XmlConvert.ToDouble(child.InnerText);
                else
                    qHint = 0;
            }
            else
                qHint = 0;

            child = (XmlElement)element.SelectSingleNode("QHsol");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qHsol = XmlConvert.ToDouble(child.InnerText);
                else
                    qHsol = 0;
            }
            else
                qHsol = 0;

            child = (XmlElement)element.SelectSingleNode("QCtr");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qCtr = XmlConvert.ToDouble(child.InnerText);
                else
                    qCtr = 0;
            }
            else
                qCtr = 0;

            child = (XmlElement)element.SelectSingleNode("QCve");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qCve = XmlConvert.ToDouble(child.InnerText);
                else
                    qCve = 0;
            }
            else
                qCve = 0;

            child = (XmlElement)element.SelectSingleNode("QCint");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qCint = XmlConvert.ToDouble(child.InnerText);
                else
                    qCint = 0;
            }
            else
                qCint = 0;

            child = (XmlElement)element.SelectSingleNode("QCsol");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qCsol = XmlConvert.ToDouble(child.InnerText);
                else
                    qCsol = 0;
            }
            else
                qCsol = 0;

            // The MetodaA and MetodaB values are both kept for QHve, QCve, QHint and QCint.
            // Neither replaces the value without a suffix that was read earlier.
            child = (XmlElement)element.SelectSingleNode("QHveMetodaA");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qHveMetodaA = XmlConvert.ToDouble(child.InnerText);
                else
                    qHveMetodaA = 0;
            }
            else
                qHveMetodaA = 0;

            child = (XmlElement)element.SelectSingleNode("QHveMetodaB");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qHveMetodaB = XmlConvert.ToDouble(child.InnerText);
                else
                    qHveMetodaB = 0;
            }
            else
                qHveMetodaB = 0;

            child = (XmlElement)element.SelectSingleNode("QCveMetodaA");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qCveMetodaA = XmlConvert.ToDouble(child.InnerText);
                else
                    qCveMetodaA = 0;
            }
            else
                qCveMetodaA = 0;

            child = (XmlElement)element.SelectSingleNode("QCveMetodaB");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qCveMetodaB = XmlConvert.ToDouble(child.InnerText);
                else
                    qCveMetodaB = 0;
            }
            else
                qCveMetodaB = 0;

            child = (XmlElement)element.SelectSingleNode("QHintMetodaA");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qHintMetodaA = XmlConvert.ToDouble(child.InnerText);
                else
                    qHintMetodaA = 0;
            }
            else
                qHintMetodaA = 0;

            child = (XmlElement)element.SelectSingleNode("QHintMetodaB");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qHintMetodaB = XmlConvert.ToDouble(child.InnerText);
                else
                    qHintMetodaB = 0;
            }
            else
                qHintMetodaB = 0;

            child = (XmlElement)element.SelectSingleNode("QCintMetodaA");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qCintMetodaA = XmlConvert.ToDouble(child.InnerText);
                else
                    qCintMetodaA = 0;
            }
            else
                qCintMetodaA = 0;

            child = (XmlElement)element.SelectSingleNode("QCintMetodaB");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qCintMetodaB = XmlConvert.ToDouble(child.InnerText);
                else
                    qCintMetodaB = 0;
            }
            else
                qCintMetodaB = 0;

            // This block runs after the Hd block above and writes the same hD field on every path.
            // With Hd of 5 and HD of 7 in the file, hD ends as 7. With Hd of 5 and no HD element,
            // hD ends as 0.
            child = (XmlElement)element.SelectSingleNode("HD");
            if (child != null)
            {
                if (!child.IsEmpty)
                    hD = XmlConvert.ToDouble(child.InnerText);
                else
                    hD = 0;
            }
            else
                hD = 0;

            // Parsed like H. The digits in the element name are part of the literal name that must
            // match exactly.
            child = (XmlElement)element.SelectSingleNode("HgISO13790");
            if (child != null)
            {
                if (!child.IsEmpty)
                    hgISO13790 = XmlConvert.ToDouble(child.InnerText);
                else
                    hgISO13790 = 0;
            }
            else
                hgISO13790 = 0;

            // Parsed like H. HU and HA are separate lookups, and each defaults to 0 independently.
            child = (XmlElement)element.SelectSingleNode("HU");
            if (child != null)
            {
                if (!child.IsEmpty)
                    hU = XmlConvert.ToDouble(child.InnerText);
                else
                    hU = 0;
            }
            else
                hU = 0;

            child = (XmlElement)element.SelectSingleNode("HA");
            if (child != null)
            {
                if (!child.IsEmpty)
                    hA = XmlConvert.ToDouble(child.InnerText);
                else
                    hA = 0;
            }
            else
                hA = 0;

            // This is the first of the Htradj part values. Each part is stored separately, and
            // Htradj below is read from its own element rather than summed from these.
            child = (XmlElement)element.SelectSingleNode("HtradjOvojStavbe");
            if (child != null)
            {
                if (!child.IsEmpty)
                    htradjOvojStavbe = XmlConvert.ToDouble(child.InnerText);
                else
                    htradjOvojStavbe = 0;
            }
            else
                htradjOvojStavbe = 0;

            child = (XmlElement)element.SelectSingleNode("HtradjLinijskiToplotniMostovi");
            if (child != null)
            {
                if (!child.IsEmpty)
                    htradjLinijskiToplotniMostovi = XmlConvert.ToDouble(child.InnerText);
                else
                    htradjLinijskiToplotniMostovi = 0;
            }
            else
                htradjLinijskiToplotniMostovi = 0;

            child = (XmlElement)element.SelectSingleNode("HtradjTockovniToplotniMostovi");
            if (child != null)
            {
                if (!child.IsEmpty)
                    htradjTockovniToplotniMostovi = XmlConvert.ToDouble(child.InnerText);
                else
                    htradjTockovniToplotniMostovi = 0;
            }
            else
                htradjTockovniToplotniMostovi = 0;

            child = (XmlElement)element.SelectSingleNode("HtradjTlaDvignjenaNadTeren");
            if (child != null)
            {
                if (!child.IsEmpty)
                    htradjTlaDvignjenaNadTeren = XmlConvert.ToDouble(child.InnerText);
                else
                    htradjTlaDvignjenaNadTeren = 0;
            }
            else
                htradjTlaDvignjenaNadTeren = 0;

            child = (XmlElement)element.SelectSingleNode("HtradjTlaNaTerenu");
            if (child != null)
            {
                if (!child.IsEmpty)
                    htradjTlaNaTerenu = XmlConvert.ToDouble(child.InnerText);
                else
                    htradjTlaNaTerenu = 0;
            }
            else
                htradjTlaNaTerenu = 0;

            child = (XmlElement)element.SelectSingleNode("HtradjOgrevanaKlet");
            if (child != null)
            {
                if (!child.IsEmpty)
                    htradjOgrevanaKlet = XmlConvert.ToDouble(child.InnerText);
                else
                    htradjOgrevanaKlet = 0;
            }
            else
                htradjOgrevanaKlet = 0;

            child = (XmlElement)element.SelectSingleNode("HtradjNeogrevanaKlet");
            if (child != null)
            {
                if (!child.IsEmpty)
                    htradjNeogrevanaKlet = XmlConvert.ToDouble(child.InnerText);
                else
                    htradjNeogrevanaKlet = 0;
            }
            else
                htradjNeogrevanaKlet = 0;

            // The total is taken from the file. If Htradj is absent, htradj is 0 even when every
            // Htradj part above was present.
            child = (XmlElement)element.SelectSingleNode("Htradj");
            if (child != null)
            {
                if (!child.IsEmpty)
                    htradj = XmlConvert.ToDouble(child.InnerText);
                else
                    htradj = 0;
            }
            else
                htradj = 0;

            // The underscore-prefixed btr fields read elements whose names begin with a lowercase
            // btr. The last letter's case matters too, so btrd would not match btrD.
            child = (XmlElement)element.SelectSingleNode("btrD");
            if (child != null)
            {
                if (!child.IsEmpty)
                    _btrD = XmlConvert.ToDouble(child.InnerText);
                else
                    _btrD = 0;
            }
            else
                _btrD = 0;

            child = (XmlElement)element.SelectSingleNode("btrg");
            if (child != null)
            {
                if (!child.IsEmpty)
                    _btrg = XmlConvert.ToDouble(child.InnerText);
                else
                    _btrg = 0;
            }
            else
                _btrg = 0;

            child = (XmlElement)element.SelectSingleNode("btrU");
            if (child != null)
            {
                if (!child.IsEmpty)
                    _btrU = XmlConvert.ToDouble(child.InnerText);
                else
                    _btrU = 0;
            }
            else
                _btrU = 0;

            child = (XmlElement)element.SelectSingleNode("btrA");
            if (child != null)
            {
                if (!child.IsEmpty)
                    _btrA = XmlConvert.ToDouble(child.InnerText);
                else
                    _btrA = 0;
            }
            else
                _btrA = 0;

            // hveadj and its two method variants are read like hv and hvMetodaA or hvMetodaB, each
            // on its own with no selection logic.
            child = (XmlElement)element.SelectSingleNode("Hveadj");
            if (child != null)
            {
                if (!child.IsEmpty)
                    hveadj = XmlConvert.ToDouble(child.InnerText);
                else
                    hveadj = 0;
            }
            else
                hveadj = 0;

            child = (XmlElement)element.SelectSingleNode("HveadjMetodaA");
            if (child != null)
            {
                if (!child.IsEmpty)
                    hveadjMetodaA = XmlConvert.ToDouble(child.InnerText);
                else
                    hveadjMetodaA = 0;
            }
            else
                hveadjMetodaA = 0;

            child = (XmlElement)element.SelectSingleNode("HveadjMetodaB");
            if (child != null)
            {
                if (!child.IsEmpty)
                    hveadjMetodaB = XmlConvert.ToDouble(child.InnerText);
                else
                    hveadjMetodaB = 0;
            }
            else
                hveadjMetodaB = 0;

            // These are the QHtr part values. Like the Htradj parts, they are not added up to
            // check qHtr, which was read earlier from its own element.
            child = (XmlElement)element.SelectSingleNode("QHtrOvojStavbe");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qHtrOvojStavbe = XmlConvert.ToDouble(child.InnerText);
                else
                    qHtrOvojStavbe = 0;
            }
            else
                qHtrOvojStavbe = 0;

            child = (XmlElement)element.SelectSingleNode("QHtrLinijskiToplotniMostovi");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qHtrLinijskiToplotniMostovi = XmlConvert.ToDouble(child.InnerText);
                else
                    qHtrLinijskiToplotniMostovi = 0;
            }
            else
                qHtrLinijskiToplotniMostovi = 0;

            child = (XmlElement)element.SelectSingleNode("QHtrTockovniToplotniMostovi");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qHtrTockovniToplotniMostovi = XmlConvert.ToDouble(child.InnerText);
                else
                    qHtrTockovniToplotniMostovi = 0;
            }
            else
                qHtrTockovniToplotniMostovi = 0;

            child = (XmlElement)element.SelectSingleNode("QHtrTlaDvignjenaNadTeren");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qHtrTlaDvignjenaNadTeren = XmlConvert.ToDouble(child.InnerText);
                else
                    qHtrTlaDvignjenaNadTeren = 0;
            }
            else
                qHtrTlaDvignjenaNadTeren = 0;

            child = (XmlElement)element.SelectSingleNode("QHtrOgrevanaKlet");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qHtrOgrevanaKlet = XmlConvert.ToDouble(child.InnerText);
                else
                    qHtrOgrevanaKlet = 0;
            }
            else
                qHtrOgrevanaKlet = 0;

            child = (XmlElement)element.SelectSingleNode("QHtrNeogrevanaKlet");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qHtrNeogrevanaKlet = XmlConvert.ToDouble(child.InnerText);
                else
                    qHtrNeogrevanaKlet = 0;
            }
            else
                qHtrNeogrevanaKlet = 0;

            // These are the QCtr part values, mirroring the QHtr parts above. Each is a separate
            // double with a 0 default.
            child = (XmlElement)element.SelectSingleNode("QCtrOvojStavbe");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qCtrOvojStavbe = XmlConvert.ToDouble(child.InnerText);
                else
                    qCtrOvojStavbe = 0;
            }
            else
                qCtrOvojStavbe = 0;

            child = (XmlElement)element.SelectSingleNode("QCtrLinijskiToplotniMostovi");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qCtrLinijskiToplotniMostovi = XmlConvert.ToDouble(child.InnerText);
                else
                    qCtrLinijskiToplotniMostovi = 0;
            }
            else
                qCtrLinijskiToplotniMostovi = 0;

            child = (XmlElement)element.SelectSingleNode("QCtrTockovniToplotniMostovi");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qCtrTockovniToplotniMostovi = XmlConvert.ToDouble(child.InnerText);
                else
                    qCtrTockovniToplotniMostovi = 0;
            }
            else
                qCtrTockovniToplotniMostovi = 0;

            child = (XmlElement)element.SelectSingleNode("QCtrTlaDvignjenaNadTeren");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qCtrTlaDvignjenaNadTeren = XmlConvert.ToDouble(child.InnerText);
                else
                    qCtrTlaDvignjenaNadTeren = 0;
            }
            else
                qCtrTlaDvignjenaNadTeren = 0;

            child = (XmlElement)element.SelectSingleNode("QCtrOgrevanaKlet");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qCtrOgrevanaKlet = XmlConvert.ToDouble(child.InnerText);
                else
                    qCtrOgrevanaKlet = 0;
            }
            else
                qCtrOgrevanaKlet = 0;

            child = (XmlElement)element.SelectSingleNode("QCtrNeogrevanaKlet");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qCtrNeogrevanaKlet = XmlConvert.ToDouble(child.InnerText);
                else
                    qCtrNeogrevanaKlet = 0;
            }
            else
                qCtrNeogrevanaKlet = 0;

            // Fiintmn and Fiintmnu differ only by a trailing letter. Since SelectSingleNode
            // matches whole names, neither lookup picks up the other.
            child = (XmlElement)element.SelectSingleNode("Fiintmn");
            if (child != null)
            {
                if (!child.IsEmpty)
                    fiintmn = XmlConvert.ToDouble(child.InnerText);
                else
                    fiintmn = 0;
            }
            else
                fiintmn = 0;

            child = (XmlElement)element.SelectSingleNode("Fiintmnu");
            if (child != null)
            {
                if (!child.IsEmpty)
                    fiintmnu = XmlConvert.ToDouble(child.InnerText);
                else
                    fiintmnu = 0;
            }
            else
                fiintmnu = 0;

            child = (XmlElement)element.SelectSingleNode("Fisol");
            if (child != null)
            {
                if (!child.IsEmpty)
                    fisol = XmlConvert.ToDouble(child.InnerText);
                else
                    fisol = 0;
            }
            else
                fisol = 0;

            // More lowercase-led elements fill underscore fields here. The element aC fills _aC,
            // and AC would not match.
            child = (XmlElement)element.SelectSingleNode("aC");
            if (child != null)
            {
                if (!child.IsEmpty)
                    _aC = XmlConvert.ToDouble(child.InnerText);
                else
                    _aC = 0;
            }
            else
                _aC = 0;

            child = (XmlElement)element.SelectSingleNode("aH");
            if (child != null)
            {
                if (!child.IsEmpty)
                    _aH = XmlConvert.ToDouble(child.InnerText);
                else
                    _aH = 0;
            }
            else
                _aH = 0;

            // Parsed like H; tauH and tauC are read independently, with no relation enforced
            // between them.
            child = (XmlElement)element.SelectSingleNode("tauH");
            if (child != null)
            {
                if (!child.IsEmpty)
                    _tauH = XmlConvert.ToDouble(child.InnerText);
                else
                    _tauH = 0;
            }
            else
                _tauH = 0;

            child = (XmlElement)element.SelectSingleNode("tauC");
            if (child != null)
            {
                if (!child.IsEmpty)
                    _tauC = XmlConvert.ToDouble(child.InnerText);
                else
                    _tauC = 0;
            }
            else
                _tauC = 0;

            // This integer defaults to 1, like TipZnizanjaTemperatureObKoncuTednaID, and is parsed
            // with ToInt32. For example, <NapakaID>3</NapakaID> gives 3. Any fractional or
            // out-of-range text throws.
            child = (XmlElement)element.SelectSingleNode("NapakaID");
            if (child != null)
            {
                if (!child.IsEmpty)
                    napakaID = XmlConvert.ToInt32(child.InnerText);
                else
                    napakaID= 1;
            }
            else
                napakaID = 1;

            // The three EmisijeCO2 values are stored as given. The per-unit values are not
            // recomputed by dividing EmisijeCO2 by any surface or volume read earlier.
            child = (XmlElement)element.SelectSingleNode("EmisijeCO2");
            if (child != null)
            {
                if (!child.IsEmpty)
                    emisijeCO2 = XmlConvert.ToDouble(child.InnerText);
                else
                    emisijeCO2 = 0;
            }
            else
                emisijeCO2 = 0;

            child = (XmlElement)element.SelectSingleNode("EmisijeCO2NaEnotoUporabnePovrsine");
            if (child != null)
            {
                if (!child.IsEmpty)
                    emisijeCO2NaEnotoUporabnePovrsine = XmlConvert.ToDouble(child.InnerText);
                else
                    emisijeCO2NaEnotoUporabnePovrsine = 0;
            }
            else
                emisijeCO2NaEnotoUporabnePovrsine = 0;

            child = (XmlElement)element.SelectSingleNode("EmisijeCO2NaEnotoOgrevaneProstornine");
            if (child != null)
            {
                if (!child.IsEmpty)
                    emisijeCO2NaEnotoOgrevaneProstornine = XmlConvert.ToDouble(child.InnerText);
                else
                    emisijeCO2NaEnotoOgrevaneProstornine = 0;
            }
            else
                emisijeCO2NaEnotoOgrevaneProstornine = 0;

            // Parsed like H. A decimal such as 0.5 is kept exactly as parsed, with no rounding.
            child = (XmlElement)element.SelectSingleNode("PrezracevanjeN");
            if (child != null)
            {
                if (!child.IsEmpty)
                    prezracevanjeN = XmlConvert.ToDouble(child.InnerText);
                else
                    prezracevanjeN = 0;
            }
            else
                prezracevanjeN = 0;

            // Parsed like H. The price is stored as a plain double from the file.
            child = (XmlElement)element.SelectSingleNode("CenaEnergentov");
            if (child != null)
            {
                if (!child.IsEmpty)
                    cenaEnergentov = XmlConvert.ToDouble(child.InnerText);
                else
                    cenaEnergentov = 0;
            }
            else
                cenaEnergentov = 0;

            child = (XmlElement)element.SelectSingleNode("Wlight");
            if (child != null)
            {
                if (!child.IsEmpty)
                    wlight = XmlConvert.ToDouble(child.InnerText);
                else
                    wlight = 0;
            }
            else
                wlight = 0;

            // Boolean like the other …FormObiskan flags, read here rather than with them. A
            // missing element gives false.
            child = (XmlElement)element.SelectSingleNode("RazsvetljavaFormObiskan");
            if (child != null)
            {
                if (!child.IsEmpty)
                    razsvetljavaFormObiskan = XmlConvert.ToBoolean(child.InnerText);
                else
                    razsvetljavaFormObiskan = false;
            }
            else
                razsvetljavaFormObiskan = false;

            // QfVe and QfAu are separate lookups from QfV read earlier. Their names differ by more
            // than case, so each fills its own field.
            child = (XmlElement)element.SelectSingleNode("QfVe");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qfVe = XmlConvert.ToDouble(child.InnerText);
                else
                    qfVe = 0;
            }
            else
                qfVe = 0;

            child = (XmlElement)element.SelectSingleNode("QfAu");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qfAu = XmlConvert.ToDouble(child.InnerText);
                else
                    qfAu = 0;
            }
            else
                qfAu = 0;

            child = (XmlElement)element.SelectSingleNode("QfhQfw");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qfhQfw = XmlConvert.ToDouble(child.InnerText);
                else
                    qfhQfw = 0;
            }
            else
                qfhQfw = 0;

            // This is an integer read with ToInt32 that, unlike the two IDs above, defaults to 0.
            // For example, <Tip>2</Tip> gives 2. A value of 2.5 throws FormatException.
            child = (XmlElement)element.SelectSingleNode("Tip");
            if (child != null)
            {
                if (!child.IsEmpty)
                    tip = XmlConvert.ToInt32(child.InnerText);
                else
                    tip = 0;
            }
            else
                tip = 0;

            // The QHnd and QCnd Au, Ve and Vemax values are independent doubles. None is derived
            // from qHnd, qCnd or the surfaces and volumes.
            child = (XmlElement)element.SelectSingleNode("QHndAu");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qHndAu = XmlConvert.ToDouble(child.InnerText);
                else
                    qHndAu = 0;
            }
            else
                qHndAu = 0;

            child = (XmlElement)element.SelectSingleNode("QHndVe");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qHndVe = XmlConvert.ToDouble(child.InnerText);
                else
                    qHndVe = 0;
            }
            else
                qHndVe = 0;

            child = (XmlElement)element.SelectSingleNode("QHndVemax");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qHndVemax = XmlConvert.ToDouble(child.InnerText);
                else
                    qHndVemax = 0;
            }
            else
                qHndVemax = 0;

            child = (XmlElement)element.SelectSingleNode("QCndAu");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qCndAu = XmlConvert.ToDouble(child.InnerText);
                else
                    qCndAu = 0;
            }
            else
                qCndAu = 0;

            child = (XmlElement)element.SelectSingleNode("QCndVe");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qCndVe = XmlConvert.ToDouble(child.InnerText);
                else
                    qCndVe = 0;
            }
            else
                qCndVe = 0;

            child = (XmlElement)element.SelectSingleNode("QCndVemax");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qCndVemax = XmlConvert.ToDouble(child.InnerText);
                else
                    qCndVemax = 0;
            }
            else
                qCndVemax = 0;


            // This is the first of the …Max values. They are read before the matching values
            // without Max, and nothing compares a value with its Max, so any pair loads as
            // written.
            child = (XmlElement)element.SelectSingleNode("FiVTMax");
            if (child != null)
            {
                if (!child.IsEmpty)
                    fiVTMax = XmlConvert.ToDouble(child.InnerText);
                else
                    fiVTMax = 0;
            }
            else
                fiVTMax = 0;

            child = (XmlElement)element.SelectSingleNode("FiVVMax");
            if (child != null)
            {
                if (!child.IsEmpty)
                    fiVVMax = XmlConvert.ToDouble(child.InnerText);
                else
                    fiVVMax = 0;
            }
            else
                fiVVMax = 0;

            child = (XmlElement)element.SelectSingleNode("FiVLMax");
            if (child != null)
            {
                if (!child.IsEmpty)
                    fiVLMax = XmlConvert.ToDouble(child.InnerText);
                else
                    fiVLMax = 0;
            }
            else
                fiVLMax = 0;

            child = (XmlElement)element.SelectSingleNode("UmMax");
            if (child != null)
            {
                if (!child.IsEmpty)
                    umMax = XmlConvert.ToDouble(child.InnerText);
                else
                    umMax = 0;
            }
            else
                umMax = 0;

            child = (XmlElement)element.SelectSingleNode("FiVCMax");
            if (child != null)
            {
                if (!child.IsEmpty)
                    fiVCMax = XmlConvert.ToDouble(child.InnerText);
                else
                    fiVCMax = 0;
            }
            else
                fiVCMax = 0;

            child = (XmlElement)element.SelectSingleNode("PVHMax");
            if (child != null)
            {
                if (!child.IsEmpty)
                    pVHMax = XmlConvert.ToDouble(child.InnerText);
                else
                    pVHMax = 0;
            }
            else
                pVHMax = 0;

            child = (XmlElement)element.SelectSingleNode("PVCeMax");
            if (child != null)
            {
                if (!child.IsEmpty)
                    pVCeMax = XmlConvert.ToDouble(child.InnerText);
                else
                    pVCeMax = 0;
            }
            else
                pVCeMax = 0;

            // These are the values matching the …Max group above, in the same order. Each defaults
            // to 0 on its own when absent.
            child = (XmlElement)element.SelectSingleNode("FiVT");
            if (child != null)
            {
                if (!child.IsEmpty)
                    fiVT = XmlConvert.ToDouble(child.InnerText);
                else
                    fiVT = 0;
            }
            else
                fiVT = 0;

            child = (XmlElement)element.SelectSingleNode("FiVV");
            if (child != null)
            {
                if (!child.IsEmpty)
                    fiVV = XmlConvert.ToDouble(child.InnerText);
                else
                    fiVV = 0;
            }
            else
                fiVV = 0;

            child = (XmlElement)element.SelectSingleNode("FiVL");
            if (child != null)
            {
                if (!child.IsEmpty)
                    fiVL = XmlConvert.ToDouble(child.InnerText);
                else
                    fiVL = 0;
            }
            else
                fiVL = 0;

            child = (XmlElement)element.SelectSingleNode("Um");
            if (child != null)
            {
                if (!child.IsEmpty)
                    um = XmlConvert.ToDouble(child.InnerText);
                else
                    um = 0;
            }
            else
                um = 0;

            child = (XmlElement)element.SelectSingleNode("FiVC");
            if (child != null)
            {
                if (!child.IsEmpty)
                    fiVC = XmlConvert.ToDouble(child.InnerText);
                else
                    fiVC = 0;
            }
            else
                fiVC = 0;

            child = (XmlElement)element.SelectSingleNode("PVH");
            if (child != null)
            {
                if (!child.IsEmpty)
                    pVH = XmlConvert.ToDouble(child.InnerText);
                else
                    pVH = 0;
            }
            else
                pVH = 0;

            child = (XmlElement)element.SelectSingleNode("PVCe");
            if (child != null)
            {
                if (!child.IsEmpty)
                    pVCe = XmlConvert.ToDouble(child.InnerText);
                else
                    pVCe = 0;
            }
            else
                pVCe = 0;

                        // Parsed like H, despite the extra leading indentation on this line.
                        child = (XmlElement)element.SelectSingleNode("QPE");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qPE = XmlConvert.ToDouble(child.InnerText);
                else
                    qPE = 0;
            }
            else
                qPE = 0;

             // This value is not stored as written: the file's integer is passed to the helper,
             // and the field receives whatever GetNewEnergentProjektaID returns for it. For
             // example, a file value of 5 is stored as the helper's answer for 5, not as 5. An
             // absent or self-closed element gives -1 without calling the helper.
             child = (XmlElement)element.SelectSingleNode("EnergentZaHlajenjeEnergentProjektaID");
            if (child != null)
            {
                if (!child.IsEmpty)
                    energentZaHlajenjeEnergentProjektaID = importHelper.GetNewEnergentProjektaID((XmlConvert.ToInt32(child.InnerText)));
                else
                    energentZaHlajenjeEnergentProjektaID = -1;
            }
            else
                energentZaHlajenjeEnergentProjektaID = -1;

            // This is translated through the helper in the same way as the cooling energent above.
            // It defaults to -1 rather than 0, and non-integer text throws before the helper is
            // called.
            child = (XmlElement)element.SelectSingleNode("EnergentZaOgrevanjeEnergentProjektaID");
            if (child != null)
            {
                if (!child.IsEmpty)
                    energentZaOgrevanjeEnergentProjektaID = importHelper.GetNewEnergentProjektaID((XmlConvert.ToInt32(child.InnerText)));
                else
                    energentZaOgrevanjeEnergentProjektaID = -1;
            }
            else
                energentZaOgrevanjeEnergentProjektaID = -1;

            // Parsed like H, and stored independently of TemperaturniPrimankljaj read near the
            // top.
            child = (XmlElement)element.SelectSingleNode("TemperaturniPresezek");
            if (child != null)
            {
                if (!child.IsEmpty)
                    temperaturniPresezek = XmlConvert.ToDouble(child.InnerText);
                else
                    temperaturniPresezek = 0;
            }
            else
                temperaturniPresezek = 0;

            // QHPE, QCPE, QEPE and QPE are all read as given. QPE is not recomputed as the sum of
            // the three.
            child = (XmlElement)element.SelectSingleNode("QHPE");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qHPE = XmlConvert.ToDouble(child.InnerText);
                else
                    qHPE = 0;
            }
            else
                qHPE = 0;

            child = (XmlElement)element.SelectSingleNode("QCPE");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qCPE = XmlConvert.ToDouble(child.InnerText);
                else
                    qCPE = 0;
            }
            else
                qCPE = 0;

            child = (XmlElement)element.SelectSingleNode("QEPE");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qEPE = XmlConvert.ToDouble(child.InnerText);
                else
                    qEPE = 0;
            }
            else
                qEPE = 0;

            child = (XmlElement)element.SelectSingleNode("QE");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qE = XmlConvert.ToDouble(child.InnerText);
                else
                    qE = 0;
            }
            else
                qE = 0;

            // The H, C and E emission values are stored separately. They are not summed to check
            // EmisijeCO2, read earlier.
            child = (XmlElement)element.SelectSingleNode("EmisijeCO2H");
            if (child != null)
            {
                if (!child.IsEmpty)
                    emisijeCO2H = XmlConvert.ToDouble(child.InnerText);
                else
                    emisijeCO2H = 0;
            }
            else
                emisijeCO2H = 0;

            child = (XmlElement)element.SelectSingleNode("EmisijeCO2C");
            if (child != null)
            {
                if (!child.IsEmpty)
                    emisijeCO2C = XmlConvert.ToDouble(child.InnerText);
                else
                    emisijeCO2C = 0;
            }
            else
                emisijeCO2C = 0;

            child = (XmlElement)element.SelectSingleNode("EmisijeCO2E");
            if (child != null)
            {
                if (!child.IsEmpty)
                    emisijeCO2E = XmlConvert.ToDouble(child.InnerText);
                else
                    emisijeCO2E = 0;
            }
            else
                emisijeCO2E = 0;

            // Boolean like NiOgrevana. The standard code in the element name is only part of the
            // literal name to match.
            child = (XmlElement)element.SelectSingleNode("FiVLPoSISTEN12831");
            if (child != null)
            {
                if (!child.IsEmpty)
                    fiVLPoSISTEN12831 = XmlConvert.ToBoolean(child.InnerText);
                else
                    fiVLPoSISTEN12831 = false;
            }
            else
                fiVLPoSISTEN12831 = false;

            child = (XmlElement)element.SelectSingleNode("Fii");
            if (child != null)
            {
                if (!child.IsEmpty)
                    fii = XmlConvert.ToDouble(child.InnerText);
                else
                    fii = 0;
            }
            else
                fii = 0;

            // This boolean is read independently of QPikaN. Nothing in this method switches which
            // value is used based on it.
            child = (XmlElement)element.SelectSingleNode("QPikaNPoSISTEN12831");
            if (child != null)
            {
                if (!child.IsEmpty)
                    qPikaNPoSISTEN12831 = XmlConvert.ToBoolean(child.InnerText);
                else
                    qPikaNPoSISTEN12831 = false;
            }
            else
                qPikaNPoSISTEN12831 = false;

            // FiTi and FiVi are parsed like H, each with its own 0 default.
            child = (XmlElement)element.SelectSingleNode("FiTi");
            if (child != null)
            {
                if (!child.IsEmpty)
                    fiTi = XmlConvert.ToDouble(child.InnerText);
                else
                    fiTi = 0;
            }
            else
                fiTi = 0;

            child = (XmlElement)element.SelectSingleNode("FiVi");
            if (child != null)
            {
                if (!child.IsEmpty)
                    fiVi = XmlConvert.ToDouble(child.InnerText);
                else
                    fiVi = 0;
            }
            else
                fiVi = 0;

            child = (XmlElement)element.SelectSingleNode("QHint13790Tokovi");
            // The preset is needed because there is no else branch: without it, a missing element
            // would leave the value the field held before the call.
            qHint13790Tokovi = 1;
            if (child != null)
            {
                if (!child.IsEmpty)
                    qHint13790Tokovi = XmlConvert.ToDouble(child.InnerText);
            }

            // Same preset-then-overwrite arrangement as QHint13790Tokovi, with a default of 1.
            child = (XmlElement)element.SelectSingleNode("QCint13790Tokovi");
            qCint13790Tokovi = 1;
            if (child != null)
            {
                if (!child.IsEmpty)
                    qCint13790Tokovi = XmlConvert.ToDouble(child.InnerText);
            }

            // This follows the same default-1 arrangement. The Podrobno and Tokovi values are read
            // separately, and neither is derived from the other.
            child = (XmlElement)element.SelectSingleNode("QHint13790Podrobno");
            qHint13790Podrobno = 1;
            if (child != null)
            {
                if (!child.IsEmpty)
                    qHint13790Podrobno = XmlConvert.ToDouble(child.InnerText);
            }

            // This is the final lookup, using the same default-1 arrangement. Once it finishes,
            // every field this method handles has been assigned on every path that did not throw.
            child = (XmlElement)element.SelectSingleNode("QCint13790Podrobno");
            qCint13790Podrobno = 1;
            if (child != null)
            {
                if (!child.IsEmpty)
                    qCint13790Podrobno = XmlConvert.ToDouble(child.InnerText);
            }
        }
    
    }
}

/*
 * Reads one saved project element back into a Projekt instance, one scalar field at a time.
 * InternalImportFromXML looks up a fixed list of direct child element names and converts each
 * one's text with XmlConvert to string, int, short, double, bool or DateTime. It writes the result
 * into the matching instance field, or a per-field default when the element is missing or
 * self-closing. The XMLImportHelper argument supplies the file's save version, which picks old or
 * new element names and numbering in a few places, and it renumbers the two energent references.
 * Order matters at the start and the end. Modified is set before anything is read, and
 * PripraviMesecniRezultatiInfo is called only after every field holds its imported value. Two
 * binary fields, a signature and a building photo, are decoded from BinHex text embedded as an XML
 * fragment inside their elements.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using System.Xml;
using System.IO;
using System.Drawing.Imaging;
using Telnolio.ProjektObjects;
using ElveRen;

namespace Telnolio.ProjektObjects 
{
    public partial class Projekt
    {
        /// <summary>
        /// Restores this project's fields from one saved project element. Each field is read from
        /// the child element with the same (or a closely related) name. The previous value is never
        /// kept: an absent or empty element sets the field's default. A malformed value makes the
        /// XmlConvert call throw, which stops the import partway through.
        /// </summary>
        protected void InternalImportFromXML(XmlElement element, XMLImportHelper importHelper)
        {
            // Marks the project as changed as soon as the import starts, so a loaded file counts
            // as unsaved even if reading fails later.
            this.Modified = true;

            // Holds the result of each lookup in turn. Every block below reassigns it before
            // testing it, so a node found for one field is never read for the next. A block can be
            // moved as long as its own SelectSingleNode call moves with it.
            XmlElement childNode = null;

            // This block sets the pattern that nearly every field below follows. If the element is
            // missing, or written as an empty element, the field gets its default. Otherwise the
            // text is used as-is, or parsed with XmlConvert.
            childNode = (XmlElement)element.SelectSingleNode("Projektant");
            // SelectSingleNode with a bare name looks only at direct children of element and
            // returns the first match in document order. A file with two Projektant children loads
            // the first and ignores the second. A Projektant nested one level deeper is not found
            // at all, so the field falls back to String.Empty.
            if (childNode != null)
            {
                // IsEmpty is true only for the self-closing form. An element written as an open
                // and close tag with nothing between them falls to the else branch. Its InnerText
                // is then "", which is fine for strings but makes the numeric parsers throw.
                if (childNode.IsEmpty)
                    projektant = String.Empty;
                else
                    projektant = childNode.InnerText;
            }
            else
                projektant = String.Empty;

            // String fields take InnerText exactly as stored, with no trimming. For example, a
            // ProjektantSifra element holding " 12 " gives " 12 " with both spaces. The numeric
            // fields further down go through XmlConvert, which ignores surrounding white space.
            childNode = (XmlElement)element.SelectSingleNode("ProjektantSifra");
            if (childNode != null)
            {
                // Assigning String.Empty here, instead of leaving the field alone, means every
                // plain string field in this method ends up non-null, whichever of the three
                // branches ran.
                if (childNode.IsEmpty)
                    projektantSifra = String.Empty;
                else
                    projektantSifra = childNode.InnerText;
            }
            else
                projektantSifra = String.Empty;

            // InnerText joins the text of all descendant nodes. If the element held child markup,
            // for example text "A" followed by a child element containing "B", the field would
            // receive "AB", with the markup itself dropped.
            childNode = (XmlElement)element.SelectSingleNode("PodjetjeProjektanta");
            if (childNode != null)
            {
                // Only the self-closing form reaches this branch. An element holding just white
                // space is not IsEmpty, so its spaces or line breaks are copied into the field as
                // they are.
                if (childNode.IsEmpty)
                    podjetjeProjektanta = String.Empty;
                else
                    podjetjeProjektanta = childNode.InnerText;
            }
            else
                podjetjeProjektanta = String.Empty;

            // Entity and character references are already resolved in InnerText, so stored text "A
            // &amp; B" arrives as "A & B". The contents of CDATA sections are included as plain
            // text too.
            childNode = (XmlElement)element.SelectSingleNode("PodjetjeProjektantaSifra");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    podjetjeProjektantaSifra = String.Empty;
                else
                    podjetjeProjektantaSifra = childNode.InnerText;
            }
            else
                podjetjeProjektantaSifra = String.Empty;

            // Each block reads and writes only its own field and the shared childNode. Blocks with
            // no version test or special default can therefore be reordered without changing the
            // result, except that a throwing parse stops every block that comes after it.
            childNode = (XmlElement)element.SelectSingleNode("Podjetje");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    podjetje = String.Empty;
                else
                    podjetje = childNode.InnerText;
            }
            else
                podjetje = String.Empty;

            // The Sifra fields are read as text, not parsed as numbers, so a value such as "007"
            // keeps its leading zeros and no parse can fail on it.
            childNode = (XmlElement)element.SelectSingleNode("PodjetjeSifra");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    podjetjeSifra = String.Empty;
                else
                    podjetjeSifra = childNode.InnerText;
            }
            else
                podjetjeSifra = String.Empty;

            // Nothing checks the text for length or content. Whatever the file holds is stored,
            // including any line breaks inside the element.
            childNode = (XmlElement)element.SelectSingleNode("OznakaProjekta");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    oznakaProjekta = String.Empty;
                else
                    oznakaProjekta = childNode.InnerText;
            }
            else
                oznakaProjekta = String.Empty;

            childNode = (XmlElement)element.SelectSingleNode("OdgovorniProjektant");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    odgovorniProjektant = String.Empty;
                else
                    odgovorniProjektant = childNode.InnerText;
            }
            else
                odgovorniProjektant = String.Empty;

            // An element that holds only an XML comment is not IsEmpty. Its InnerText is "",
            // because comments are not part of InnerText, so the field still ends up as
            // String.Empty, here through the else branch.
            childNode = (XmlElement)element.SelectSingleNode("OdgovorniProjektantSifra");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    odgovorniProjektantSifra = String.Empty;
                else
                    odgovorniProjektantSifra = childNode.InnerText;
            }
            else
                odgovorniProjektantSifra = String.Empty;

            childNode = (XmlElement)element.SelectSingleNode("ImeProjekta");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    imeProjekta = String.Empty;
                else
                    imeProjekta = childNode.InnerText;
            }
            else
                imeProjekta = String.Empty;

            // StevilkaProjekta is read as text like its neighbours, so any characters load
            // unchanged and this block cannot throw.
            childNode = (XmlElement)element.SelectSingleNode("StevilkaProjekta");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    stevilkaProjekta = String.Empty;
                else
                    stevilkaProjekta = childNode.InnerText;
            }
            else
                stevilkaProjekta = String.Empty;

            childNode = (XmlElement)element.SelectSingleNode("Investitor");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    investitor = String.Empty;
                else
                    investitor = childNode.InnerText;
            }
            else
                investitor = String.Empty;

            // Each Investitor field is defaulted on its own. A file that has NaslovInvestitorja
            // but lacks PostaInvestitorja loads the first and leaves the second as String.Empty.
            // There is no all-or-nothing handling for the group.
            childNode = (XmlElement)element.SelectSingleNode("NaslovInvestitorja");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    naslovInvestitorja = String.Empty;
                else
                    naslovInvestitorja = childNode.InnerText;
            }
            else
                naslovInvestitorja = String.Empty;

            childNode = (XmlElement)element.SelectSingleNode("PostaInvestitorja");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    postaInvestitorja = String.Empty;
                else
                    postaInvestitorja = childNode.InnerText;
            }
            else
                postaInvestitorja = String.Empty;

            // PostnaStevilkaInvestitorja is also kept as text, so letters, spaces or a leading
            // zero in it are preserved exactly.
            childNode = (XmlElement)element.SelectSingleNode("PostnaStevilkaInvestitorja");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    postnaStevilkaInvestitorja = String.Empty;
                else
                    postnaStevilkaInvestitorja = childNode.InnerText;
            }
            else
                postnaStevilkaInvestitorja = String.Empty;

            childNode = (XmlElement)element.SelectSingleNode("DrzavaInvestitorja");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    drzavaInvestitorja = String.Empty;
                else
                    drzavaInvestitorja = childNode.InnerText;
            }
            else
                drzavaInvestitorja = String.Empty;

            childNode = (XmlElement)element.SelectSingleNode("NaseljeObjekta");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    naseljeObjekta = String.Empty;
                else
                    naseljeObjekta = childNode.InnerText;
            }
            else
                naseljeObjekta = String.Empty;

            // X and Y are parsed as Int32, so a saved value with a decimal part such as "12.5"
            // throws instead of being rounded.
            childNode = (XmlElement)element.SelectSingleNode("X");
            // XmlConvert.ToInt32 accepts an optional sign and surrounding white space and uses
            // invariant rules. " -15 " gives -15. "1 000" and "1e3" throw a FormatException, and
            // "3000000000" throws an OverflowException.
            if (childNode != null)
            {
                // Zero is the default for both X and Y. After import, a project saved without them
                // cannot be told apart from one stored at 0, 0.
                if (childNode.IsEmpty)
                    x = 0;
                else
                    x = XmlConvert.ToInt32(childNode.InnerText);
            }
            else
                x = 0;

            childNode = (XmlElement)element.SelectSingleNode("Y");
            if (childNode != null)
            {
                // Y is parsed independently of X. A file with a valid X and a malformed Y has
                // already assigned x when the exception from this line stops the import.
                if (childNode.IsEmpty)
                    y = 0;
                else
                    y = XmlConvert.ToInt32(childNode.InnerText);
            }
            else
                y = 0;

            childNode = (XmlElement)element.SelectSingleNode("NaslovObjekta");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    naslovObjekta = String.Empty;
                else
                    naslovObjekta = childNode.InnerText;
            }
            else
                naslovObjekta = String.Empty;

            childNode = (XmlElement)element.SelectSingleNode("PostaObjekta");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    postaObjekta = String.Empty;
                else
                    postaObjekta = childNode.InnerText;
            }
            else
                postaObjekta = String.Empty;

            // PostnaStevilkaObjekta is text, like its Investitor counterpart, so no parse happens
            // and the value is copied verbatim.
            childNode = (XmlElement)element.SelectSingleNode("PostnaStevilkaObjekta");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    postnaStevilkaObjekta = String.Empty;
                else
                    postnaStevilkaObjekta = childNode.InnerText;
            }
            else
                postnaStevilkaObjekta = String.Empty;

            childNode = (XmlElement)element.SelectSingleNode("DrzavaObjekta");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    drzavaObjekta = String.Empty;
                else
                    drzavaObjekta = childNode.InnerText;
            }
            else
                drzavaObjekta = String.Empty;

            // ParcelnaStevilka is stored as text, so separators such as slashes inside it are kept
            // as they are.
            childNode = (XmlElement)element.SelectSingleNode("ParcelnaStevilka");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    parcelnaStevilka = String.Empty;
                else
                    parcelnaStevilka = childNode.InnerText;
            }
            else
                parcelnaStevilka = String.Empty;

            childNode = (XmlElement)element.SelectSingleNode("KatastrskaObcina");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    katastrskaObcina = String.Empty;
                else
                    katastrskaObcina = childNode.InnerText;
            }
            else
                katastrskaObcina = String.Empty;

            // ID-type fields default to 1, not 0, so a missing element still leaves the field
            // holding a value of 1 rather than 0.
            childNode = (XmlElement)element.SelectSingleNode("NamembnostStavbeID");
            // The stored integer is taken as is. No check here confirms that it matches an
            // existing entry, so a value such as 999 loads without error.
            if (childNode != null)
            {
                // The self-closing form gives 1, the same as a missing element, so both ways of
                // leaving the value out agree.
                if (childNode.IsEmpty)
                    namembnostStavbeID = 1;
                else
                    namembnostStavbeID = XmlConvert.ToInt32(childNode.InnerText);
            }
            else
                namembnostStavbeID = 1;

            childNode = (XmlElement)element.SelectSingleNode("VrstaStavbeID");
            if (childNode != null)
            {
                // VrstaStavbeID follows the same rule as NamembnostStavbeID: 1 when absent or
                // self-closing, otherwise any Int32 the text holds.
                if (childNode.IsEmpty)
                    vrstaStavbeID = 1;
                else
                    vrstaStavbeID = XmlConvert.ToInt32(childNode.InnerText);
            }
            else
                vrstaStavbeID = 1;

            childNode = (XmlElement)element.SelectSingleNode("Etaznost");
            if (childNode != null)
            {
                // Etaznost is read as text even though it sits among numeric settings. Whatever
                // string was saved loads unchanged.
                if (childNode.IsEmpty)
                    etaznost = String.Empty;
                else
                    etaznost = childNode.InnerText;
            }
            else
                etaznost = String.Empty;

            childNode = (XmlElement)element.SelectSingleNode("Avtor");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    avtor = String.Empty;
                else
                    avtor = childNode.InnerText;
            }
            else
                avtor = String.Empty;

            childNode = (XmlElement)element.SelectSingleNode("Kraj");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    kraj = String.Empty;
                else
                    kraj = childNode.InnerText;
            }
            else
                kraj = String.Empty;

            // Dates are parsed in Utc mode, so the stored value is converted to UTC. A missing
            // date falls back to DateTime.Now, which is local time, so the two paths do not give
            // the same DateTimeKind.
            childNode = (XmlElement)element.SelectSingleNode("Datum");
            if (childNode != null)
            {
                // Every default here calls DateTime.Now separately. Datum, Narejen,
                // ZadnjaSprememba and the other date fields that fall back in one import can
                // therefore differ by the few ticks between calls.
                if (childNode.IsEmpty)
                    datum = DateTime.Now;
                else
                    datum = XmlConvert.ToDateTime(childNode.InnerText, XmlDateTimeSerializationMode.Utc);
            }
            else
                datum = DateTime.Now;

            childNode = (XmlElement)element.SelectSingleNode("EnostavnaNetoProstornina");
            if (childNode != null)
            {
                // XmlConvert.ToBoolean trims white space and then accepts only "true", "false",
                // "1" and "0". The match is case-sensitive, so "True" or "yes" throw a
                // FormatException and end the import at this field.
                if (childNode.IsEmpty)
                    enostavnaNetoProstornina = false;
                else
                    enostavnaNetoProstornina = XmlConvert.ToBoolean(childNode.InnerText);
            }
            else
                enostavnaNetoProstornina = false;

            childNode = (XmlElement)element.SelectSingleNode("BrutoOgrevanaProstornina");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    brutoOgrevanaProstornina = 0;
                else
                    brutoOgrevanaProstornina = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                brutoOgrevanaProstornina = 0;

            childNode = (XmlElement)element.SelectSingleNode("NetoOgrevanaProstornina");
            if (childNode != null)
            {
                // A missing element and a saved "0" give the same value, so after import the field
                // cannot show whether a value was ever stored.
                if (childNode.IsEmpty)
                    netoOgrevanaProstornina = 0;
                else
                    netoOgrevanaProstornina = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                netoOgrevanaProstornina = 0;

            childNode = (XmlElement)element.SelectSingleNode("EnostavnaUporabnaPovrsina");
            if (childNode != null)
            {
                // EnostavnaUporabnaPovrsina is loaded on its own. The double
                // UporabnaPovrsinaStavbe that follows is read whatever this flag holds.
                if (childNode.IsEmpty)
                    enostavnaUporabnaPovrsina = false;
                else
                    enostavnaUporabnaPovrsina = XmlConvert.ToBoolean(childNode.InnerText);
            }
            else
                enostavnaUporabnaPovrsina = false;

            childNode = (XmlElement)element.SelectSingleNode("UporabnaPovrsinaStavbe");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    uporabnaPovrsinaStavbe = 0;
                else
                    uporabnaPovrsinaStavbe = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                uporabnaPovrsinaStavbe = 0;

            childNode = (XmlElement)element.SelectSingleNode("ProjektnaTemperatura");
            if (childNode != null)
            {
                // ProjektnaTemperatura, NotranjaTemperatura and ZunanjaTemperatura each default to
                // 0 on their own. None is derived from another field here, so a file lacking them
                // leaves all three at 0 after import.
                if (childNode.IsEmpty)
                    projektnaTemperatura = 0;
                else
                    projektnaTemperatura = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                projektnaTemperatura = 0;

            childNode = (XmlElement)element.SelectSingleNode("NotranjaTemperatura");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    notranjaTemperatura = 0;
                else
                    notranjaTemperatura = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                notranjaTemperatura = 0;

            childNode = (XmlElement)element.SelectSingleNode("ZunanjaTemperatura");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    zunanjaTemperatura = 0;
                else
                    zunanjaTemperatura = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                zunanjaTemperatura = 0;

            childNode = (XmlElement)element.SelectSingleNode("NotranjaVlaznost");
            if (childNode != null)
            {
                // NotranjaVlaznost and ZunanjaVlaznost accept any double. A stored "150" or "-3"
                // loads unchanged, because no range is applied.
                if (childNode.IsEmpty)
                    notranjaVlaznost = 0;
                else
                    notranjaVlaznost = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                notranjaVlaznost = 0;

            childNode = (XmlElement)element.SelectSingleNode("ZunanjaVlaznost");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    zunanjaVlaznost = 0;
                else
                    zunanjaVlaznost = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                zunanjaVlaznost = 0;

            childNode = (XmlElement)element.SelectSingleNode("FaktorPrekinitveOgrevanja");
            if (childNode != null)
            {
                // A negative value such as "-0.5" parses without error. No double read in this
                // method is clamped or range-checked.
                if (childNode.IsEmpty)
                    faktorPrekinitveOgrevanja = 0;
                else
                    faktorPrekinitveOgrevanja = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                faktorPrekinitveOgrevanja = 0;

            childNode = (XmlElement)element.SelectSingleNode("SteviloStanovanjskihEnot");
            if (childNode != null)
            {
                // SteviloStanovanjskihEnot is parsed as Int32, so "3.0" throws even though it is a
                // whole number. The text must be a plain integer.
                if (childNode.IsEmpty)
                    steviloStanovanjskihEnot = 0;
                else
                    steviloStanovanjskihEnot = XmlConvert.ToInt32(childNode.InnerText);
            }
            else
                steviloStanovanjskihEnot = 0;

            childNode = (XmlElement)element.SelectSingleNode("SoncniKolektorID");
            if (childNode != null)
            {
                // SoncniKolektorID falls back to 1 like the other ID fields, while
                // SoncniKolektorPovrsina below falls back to 0.
                if (childNode.IsEmpty)
                    soncniKolektorID = 1;
                else
                    soncniKolektorID = XmlConvert.ToInt32(childNode.InnerText);
            }
            else
                soncniKolektorID = 1;

            childNode = (XmlElement)element.SelectSingleNode("SoncniKolektorPovrsina");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    soncniKolektorPovrsina = 0;
                else
                    soncniKolektorPovrsina = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                soncniKolektorPovrsina = 0;

            childNode = (XmlElement)element.SelectSingleNode("NacinUpostevanjaToplotnihMostovID");
            if (childNode != null)
            {
                // An empty or missing element gives 1 for every save version. The old-numbering
                // remap below applies only to text that is actually present.
                if (childNode.IsEmpty)
                    nacinUpostevanjaToplotnihMostovID = 1;
                else
                {
                    // Files with save version 11 or lower used different numbering for this
                    // setting. Old 2 becomes 1 and old 3 becomes 2, while every other value passes
                    // through unchanged. For example, 3 is read as 2, 1 stays 1, and 4 stays 4.
                    if (importHelper.SaveFileVersion <= 11)
                    {
                        // The text is parsed before any comparison, so the remap works on the
                        // number, not the string. A stored " 3 " with spaces is trimmed to 3 and
                        // still becomes 2.
                        int value = XmlConvert.ToInt32(childNode.InnerText);
                        // The else if changes each value at most once. If the two tests were
                        // separate ifs with the test for 3 first, an old 3 would become 2 and then
                        // 1.
                        if (value == 2)
                            value = 1;
                        else if (value == 3)
                            value = 2;

                        // The remapped value is used only for old files. Version 12 and later
                        // files are read as written.
                        nacinUpostevanjaToplotnihMostovID = value;
                    }
                    else
                        nacinUpostevanjaToplotnihMostovID = XmlConvert.ToInt32(childNode.InnerText);
                }
            }
            else
                nacinUpostevanjaToplotnihMostovID = 1;

            childNode = (XmlElement)element.SelectSingleNode("PoenostavljenIzracun50m2");
            if (childNode != null)
            {
                // PoenostavljenIzracun50m2 defaults to false, so a file without it loads with the
                // flag cleared.
                if (childNode.IsEmpty)
                    poenostavljenIzracun50m2 = false;
                else
                    poenostavljenIzracun50m2 = XmlConvert.ToBoolean(childNode.InnerText);
            }
            else
                poenostavljenIzracun50m2 = false;

            childNode = (XmlElement)element.SelectSingleNode("TemperaturnoObmocje");
            if (childNode != null)
            {
                // TemperaturnoObmocje falls back to 0, unlike the ID fields, which fall back to 1.
                if (childNode.IsEmpty)
                    temperaturnoObmocje = 0;
                else
                    temperaturnoObmocje = XmlConvert.ToInt32(childNode.InnerText);
            }
            else
                temperaturnoObmocje = 0;

            childNode = (XmlElement)element.SelectSingleNode("TemperatureKonstrukcijOdstopajo");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    temperatureKonstrukcijOdstopajo = false;
                else
                    temperatureKonstrukcijOdstopajo = XmlConvert.ToBoolean(childNode.InnerText);
            }
            else
                temperatureKonstrukcijOdstopajo = false;

            childNode = (XmlElement)element.SelectSingleNode("ObmocjeOgrevanjaID");
            if (childNode != null)
            {
                // ObmocjeOgrevanjaID defaults to 1 when absent, like the other ID fields.
                if (childNode.IsEmpty)
                    obmocjeOgrevanjaID = 1;
                else
                    obmocjeOgrevanjaID = XmlConvert.ToInt32(childNode.InnerText);
            }
            else
                obmocjeOgrevanjaID = 1;

            childNode = (XmlElement)element.SelectSingleNode("CelotnaZunanjaPovrsina");
            if (childNode != null)
            {
                // None of the CelotnaZunanjaPovrsina fields is recomputed or cross-checked here.
                // Each holds exactly what the file stored, so values that disagree with one
                // another still load as written.
                if (childNode.IsEmpty)
                    celotnaZunanjaPovrsina = 0;
                else
                    celotnaZunanjaPovrsina = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                celotnaZunanjaPovrsina = 0;

            childNode = (XmlElement)element.SelectSingleNode("CelotnaZunanjaPovrsinaOvojNeprozorniElementi");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    celotnaZunanjaPovrsinaOvojNeprozorniElementi = 0;
                else
                    celotnaZunanjaPovrsinaOvojNeprozorniElementi = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                celotnaZunanjaPovrsinaOvojNeprozorniElementi = 0;

            childNode = (XmlElement)element.SelectSingleNode("CelotnaZunanjaPovrsinaOvojProzorniElementi");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    celotnaZunanjaPovrsinaOvojProzorniElementi = 0;
                else
                    celotnaZunanjaPovrsinaOvojProzorniElementi = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                celotnaZunanjaPovrsinaOvojProzorniElementi = 0;

            childNode = (XmlElement)element.SelectSingleNode("CelotnaZunanjaPovrsinaTlaNaTerenu");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    celotnaZunanjaPovrsinaTlaNaTerenu = 0;
                else
                    celotnaZunanjaPovrsinaTlaNaTerenu = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                celotnaZunanjaPovrsinaTlaNaTerenu = 0;

            childNode = (XmlElement)element.SelectSingleNode("CelotnaZunanjaPovrsinaTlaDvignjenaNadTeren");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    celotnaZunanjaPovrsinaTlaDvignjenaNadTeren = 0;
                else
                    celotnaZunanjaPovrsinaTlaDvignjenaNadTeren = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                celotnaZunanjaPovrsinaTlaDvignjenaNadTeren = 0;

            childNode = (XmlElement)element.SelectSingleNode("CelotnaZunanjaPovrsinaNeogrevanaKlet");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    celotnaZunanjaPovrsinaNeogrevanaKlet = 0;
                else
                    celotnaZunanjaPovrsinaNeogrevanaKlet = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                celotnaZunanjaPovrsinaNeogrevanaKlet = 0;

            childNode = (XmlElement)element.SelectSingleNode("CelotnaZunanjaPovrsinaOgrevanaKlet");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    celotnaZunanjaPovrsinaOgrevanaKlet = 0;
                else
                    celotnaZunanjaPovrsinaOgrevanaKlet = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                celotnaZunanjaPovrsinaOgrevanaKlet = 0;

            childNode = (XmlElement)element.SelectSingleNode("FaktorOblike");
            if (childNode != null)
            {
                // FaktorOblike is loaded as stored rather than derived from other fields read in
                // this method. It keeps the saved value even if those other values were changed in
                // the file.
                if (childNode.IsEmpty)
                    faktorOblike = 0;
                else
                    faktorOblike = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                faktorOblike = 0;

            childNode = (XmlElement)element.SelectSingleNode("TemperaturniPrimankljaj");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    temperaturniPrimankljaj = 0;
                else
                    temperaturniPrimankljaj = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                temperaturniPrimankljaj = 0;

            childNode = (XmlElement)element.SelectSingleNode("DovoljenaLetnaPotrebnaToplotaZaOgrevanje");
            if (childNode != null)
            {
                // The Dovoljena values are read back as saved, not looked up or recalculated
                // during import.
                if (childNode.IsEmpty)
                    dovoljenaLetnaPotrebnaToplotaZaOgrevanje = 0;
                else
                    dovoljenaLetnaPotrebnaToplotaZaOgrevanje = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                dovoljenaLetnaPotrebnaToplotaZaOgrevanje = 0;

            childNode = (XmlElement)element.SelectSingleNode("DovoljenaLetnaDovedenaToplota");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    dovoljenaLetnaDovedenaToplota = 0;
                else
                    dovoljenaLetnaDovedenaToplota = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                dovoljenaLetnaDovedenaToplota = 0;

            childNode = (XmlElement)element.SelectSingleNode("DovoljeniHtMaxCrtica");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    dovoljeniHtMaxCrtica = 0;
                else
                    dovoljeniHtMaxCrtica = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                dovoljeniHtMaxCrtica = 0;

            childNode = (XmlElement)element.SelectSingleNode("ObjektNad1500MNM");
            if (childNode != null)
            {
                // ObjektNad1500MNM must be written "true", "false", "1" or "0". A missing element
                // leaves it false.
                if (childNode.IsEmpty)
                    objektNad1500MNM = false;
                else
                    objektNad1500MNM = XmlConvert.ToBoolean(childNode.InnerText);
            }
            else
                objektNad1500MNM = false;

            childNode = (XmlElement)element.SelectSingleNode("Q");
            if (childNode != null)
            {
                // Short element names such as Q, Qp, A and Cm map to fields of the same name
                // starting with a lower-case letter. Matching is by exact, case-sensitive element
                // name, so "q" would not be found here.
                if (childNode.IsEmpty)
                    q = 0;
                else
                    q = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                q = 0;

            childNode = (XmlElement)element.SelectSingleNode("QAu");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qAu = 0;
                else
                    qAu = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qAu = 0;

            childNode = (XmlElement)element.SelectSingleNode("QVe");
            if (childNode != null)
            {
                // This method restores fields such as QVe from the file. Nothing in it recomputes
                // them from the inputs loaded earlier.
                if (childNode.IsEmpty)
                    qVe = 0;
                else
                    qVe = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qVe = 0;

            childNode = (XmlElement)element.SelectSingleNode("Qp");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qp = 0;
                else
                    qp = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qp = 0;

            childNode = (XmlElement)element.SelectSingleNode("QpAu");
            if (childNode != null)
            {
                // "1.5E-3" is a valid value here and loads as 0.0015. XmlConvert accepts exponent
                // notation for every double field.
                if (childNode.IsEmpty)
                    qpAu = 0;
                else
                    qpAu = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qpAu = 0;

            childNode = (XmlElement)element.SelectSingleNode("QpVe");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qpVe = 0;
                else
                    qpVe = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qpVe = 0;

            childNode = (XmlElement)element.SelectSingleNode("CO2");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    cO2 = 0;
                else
                    cO2 = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                cO2 = 0;

            childNode = (XmlElement)element.SelectSingleNode("CO2Au");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    cO2Au = 0;
                else
                    cO2Au = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                cO2Au = 0;

            childNode = (XmlElement)element.SelectSingleNode("CO2Ve");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    cO2Ve = 0;
                else
                    cO2Ve = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                cO2Ve = 0;

            childNode = (XmlElement)element.SelectSingleNode("HtCrtica");
            if (childNode != null)
            {
                // HtCrtica and the HtCrticaMax limit below are loaded side by side. They are not
                // compared during import.
                if (childNode.IsEmpty)
                    htCrtica = 0;
                else
                    htCrtica = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                htCrtica = 0;

            childNode = (XmlElement)element.SelectSingleNode("HtCrticaMax");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    htCrticaMax = 0;
                else
                    htCrticaMax = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                htCrticaMax = 0;

            childNode = (XmlElement)element.SelectSingleNode("Hd");
            if (childNode != null)
            {
                // Hd and the later HD are different element names feeding different fields (hd and
                // hD), because names match case-sensitively. Writing either under the other's name
                // on save would load it into the wrong field.
                if (childNode.IsEmpty)
                    hd = 0;
                else
                    hd = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                hd = 0;

            childNode = (XmlElement)element.SelectSingleNode("HdOvojStavbe");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    hdOvojStavbe = 0;
                else
                    hdOvojStavbe = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                hdOvojStavbe = 0;

            childNode = (XmlElement)element.SelectSingleNode("HdLinijskiToplotniMostovi");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    hdLinijskiToplotniMostovi = 0;
                else
                    hdLinijskiToplotniMostovi = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                hdLinijskiToplotniMostovi = 0;

            childNode = (XmlElement)element.SelectSingleNode("HdTockovniToplotniMostovi");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    hdTockovniToplotniMostovi = 0;
                else
                    hdTockovniToplotniMostovi = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                hdTockovniToplotniMostovi = 0;

            childNode = (XmlElement)element.SelectSingleNode("Ht");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    ht = 0;
                else
                    ht = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                ht = 0;

            childNode = (XmlElement)element.SelectSingleNode("Hv");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    hv = 0;
                else
                    hv = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                hv = 0;

            childNode = (XmlElement)element.SelectSingleNode("HvMetodaA");
            if (childNode != null)
            {
                // HvMetodaA and HvMetodaB are both restored. This method does not choose between
                // them, so both keep their stored values.
                if (childNode.IsEmpty)
                    hvMetodaA = 0;
                else
                    hvMetodaA = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                hvMetodaA = 0;

            childNode = (XmlElement)element.SelectSingleNode("HvMetodaB");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    hvMetodaB = 0;
                else
                    hvMetodaB = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                hvMetodaB = 0;


            childNode = (XmlElement)element.SelectSingleNode("Hs");
            if (childNode != null)
            {
                // Hs and its four Hs variants that follow are each read on their own. A file
                // holding only Hs leaves the variants at 0.
                if (childNode.IsEmpty)
                    hs = 0;
                else
                    hs = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                hs = 0;

            childNode = (XmlElement)element.SelectSingleNode("HsTlaNaTerenu");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    hsTlaNaTerenu = 0;
                else
                    hsTlaNaTerenu = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                hsTlaNaTerenu = 0;

            childNode = (XmlElement)element.SelectSingleNode("HsTlaDvignjenaNadTeren");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    hsTlaDvignjenaNadTeren = 0;
                else
                    hsTlaDvignjenaNadTeren = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                hsTlaDvignjenaNadTeren = 0;

            childNode = (XmlElement)element.SelectSingleNode("HsOgrevanaKlet");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    hsOgrevanaKlet = 0;
                else
                    hsOgrevanaKlet = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                hsOgrevanaKlet = 0;

            childNode = (XmlElement)element.SelectSingleNode("HsNeogrevanaKlet");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    hsNeogrevanaKlet = 0;
                else
                    hsNeogrevanaKlet = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                hsNeogrevanaKlet = 0;

            childNode = (XmlElement)element.SelectSingleNode("Hlh");
            if (childNode != null)
            {
                // Hlh uses the same double pattern with 0 as the default. A present, empty-bodied
                // element (open and close tag) throws here, as it does for every numeric field.
                if (childNode.IsEmpty)
                    hlh = 0;
                else
                    hlh = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                hlh = 0;

            childNode = (XmlElement)element.SelectSingleNode("Cm");
            if (childNode != null)
            {
                // Cm accepts any double, including "NaN" and "INF", which XmlConvert turns into
                // NaN and infinity.
                if (childNode.IsEmpty)
                    cm = 0;
                else
                    cm = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                cm = 0;

            childNode = (XmlElement)element.SelectSingleNode("A");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    a = 0;
                else
                    a = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                a = 0;

            childNode = (XmlElement)element.SelectSingleNode("QVeMax");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qVeMax = 0;
                else
                    qVeMax = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qVeMax = 0;

            childNode = (XmlElement)element.SelectSingleNode("Komentar");
            if (childNode != null)
            {
                // Komentar is free text and is copied with its internal line breaks. There is no
                // length limit or escaping beyond the XML entities already resolved in InnerText.
                if (childNode.IsEmpty)
                    komentar = String.Empty;
                else
                    komentar = childNode.InnerText;
            }
            else
                komentar = String.Empty;

            childNode = (XmlElement)element.SelectSingleNode("TipPrikljucitveGeneratorjevToploteID");
            if (childNode != null)
            {
                // TipPrikljucitveGeneratorjevToploteID defaults to 1 when absent or self-closing.
                if (childNode.IsEmpty)
                    tipPrikljucitveGeneratorjevToploteID = 1;
                else
                    tipPrikljucitveGeneratorjevToploteID = XmlConvert.ToInt32(childNode.InnerText);
            }
            else
                tipPrikljucitveGeneratorjevToploteID = 1;

            childNode = (XmlElement)element.SelectSingleNode("NovaStavba");
            if (childNode != null)
            {
                // NovaStavba defaults to false. Only "true" or "1" sets it.
                if (childNode.IsEmpty)
                    novaStavba = false;
                else
                    novaStavba = XmlConvert.ToBoolean(childNode.InnerText);
            }
            else
                novaStavba = false;

            childNode = (XmlElement)element.SelectSingleNode("QCnd");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qCnd = 0;
                else
                    qCnd = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qCnd = 0;

            childNode = (XmlElement)element.SelectSingleNode("PreracunajProjekt");
            if (childNode != null)
            {
                // PreracunajProjekt is only stored here. This method does not act on it.
                if (childNode.IsEmpty)
                    preracunajProjekt = false;
                else
                    preracunajProjekt = XmlConvert.ToBoolean(childNode.InnerText);
            }
            else
                preracunajProjekt = false;

            childNode = (XmlElement)element.SelectSingleNode("Qf");
            if (childNode != null)
            {
                // The run of Q-prefixed doubles from here on uses the unchanged pattern with 0 as
                // the default. A new one is added by copying a block and changing both the element
                // name and the field name.
                if (childNode.IsEmpty)
                    qf = 0;
                else
                    qf = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qf = 0;

            childNode = (XmlElement)element.SelectSingleNode("Qfhskupni");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qfhskupni = 0;
                else
                    qfhskupni = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qfhskupni = 0;

            childNode = (XmlElement)element.SelectSingleNode("Qhf");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qhf = 0;
                else
                    qhf = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qhf = 0;

            childNode = (XmlElement)element.SelectSingleNode("QhZvezdicaf");
            if (childNode != null)
            {
                // Names containing Zvezdica are ordinary element names. They must match the saved
                // spelling exactly, including case, as in QhZvezdicaf here and QhZvezdicaoutg
                // below.
                if (childNode.IsEmpty)
                    qhZvezdicaf = 0;
                else
                    qhZvezdicaf = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qhZvezdicaf = 0;

            childNode = (XmlElement)element.SelectSingleNode("Qfcskupni");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qfcskupni = 0;
                else
                    qfcskupni = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qfcskupni = 0;

            childNode = (XmlElement)element.SelectSingleNode("Qcf");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qcf = 0;
                else
                    qcf = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qcf = 0;

            childNode = (XmlElement)element.SelectSingleNode("QcZvezdicaf");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qcZvezdicaf = 0;
                else
                    qcZvezdicaf = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qcZvezdicaf = 0;

            childNode = (XmlElement)element.SelectSingleNode("QfV");
            if (childNode != null)
            {
                // QfV, like every field here, is taken at face value. A stored negative or very
                // large number loads without a check.
                if (childNode.IsEmpty)
                    qfV = 0;
                else
                    qfV = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qfV = 0;

            childNode = (XmlElement)element.SelectSingleNode("Qvaux");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qvaux = 0;
                else
                    qvaux = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qvaux = 0;

            childNode = (XmlElement)element.SelectSingleNode("Qfst");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qfst = 0;
                else
                    qfst = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qfst = 0;

            childNode = (XmlElement)element.SelectSingleNode("QstZvezdicaf");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qstZvezdicaf = 0;
                else
                    qstZvezdicaf = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qstZvezdicaf = 0;

            childNode = (XmlElement)element.SelectSingleNode("Qfw");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qfw = 0;
                else
                    qfw = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qfw = 0;

            childNode = (XmlElement)element.SelectSingleNode("Qwf");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qwf = 0;
                else
                    qwf = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qwf = 0;

            childNode = (XmlElement)element.SelectSingleNode("Qhoutg");
            if (childNode != null)
            {
                // The outg fields are independent of the aux fields read after them. Losing one
                // group in a file leaves it at 0 without affecting the other.
                if (childNode.IsEmpty)
                    qhoutg = 0;
                else
                    qhoutg = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qhoutg = 0;

            childNode = (XmlElement)element.SelectSingleNode("QhZvezdicaoutg");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qhZvezdicaoutg = 0;
                else
                    qhZvezdicaoutg = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qhZvezdicaoutg = 0;

            childNode = (XmlElement)element.SelectSingleNode("Qcoutg");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qcoutg = 0;
                else
                    qcoutg = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qcoutg = 0;

            childNode = (XmlElement)element.SelectSingleNode("QcZvezdicaoutg");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qcZvezdicaoutg = 0;
                else
                    qcZvezdicaoutg = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qcZvezdicaoutg = 0;

            childNode = (XmlElement)element.SelectSingleNode("Qwoutg");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qwoutg = 0;
                else
                    qwoutg = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qwoutg = 0;

            childNode = (XmlElement)element.SelectSingleNode("Qfh");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qfh = 0;
                else
                    qfh = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qfh = 0;

            childNode = (XmlElement)element.SelectSingleNode("QhZvezdicaaux");
            if (childNode != null)
            {
                // QhZvezdicaaux and QcZvezdicaaux follow the same naming as the f and outg
                // variants above. Each element name fills exactly one field.
                if (childNode.IsEmpty)
                    qhZvezdicaaux = 0;
                else
                    qhZvezdicaaux = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qhZvezdicaaux = 0;

            childNode = (XmlElement)element.SelectSingleNode("Qfc");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qfc = 0;
                else
                    qfc = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qfc = 0;

            childNode = (XmlElement)element.SelectSingleNode("Qcaux");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qcaux = 0;
                else
                    qcaux = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qcaux = 0;

            childNode = (XmlElement)element.SelectSingleNode("QcZvezdicaaux");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qcZvezdicaaux = 0;
                else
                    qcZvezdicaaux = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qcZvezdicaaux = 0;

            childNode = (XmlElement)element.SelectSingleNode("Qstaux");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qstaux = 0;
                else
                    qstaux = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qstaux = 0;

            childNode = (XmlElement)element.SelectSingleNode("Qwaux");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qwaux = 0;
                else
                    qwaux = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qwaux = 0;

            childNode = (XmlElement)element.SelectSingleNode("Qfl");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qfl = 0;
                else
                    qfl = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qfl = 0;

            childNode = (XmlElement)element.SelectSingleNode("Qlf");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qlf = 0;
                else
                    qlf = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qlf = 0;

            childNode = (XmlElement)element.SelectSingleNode("Qlaux");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qlaux = 0;
                else
                    qlaux = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qlaux = 0;

            childNode = (XmlElement)element.SelectSingleNode("Qfaux");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qfaux = 0;
                else
                    qfaux = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qfaux = 0;

            childNode = (XmlElement)element.SelectSingleNode("Qhaux");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qhaux = 0;
                else
                    qhaux = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qhaux = 0;

            childNode = (XmlElement)element.SelectSingleNode("QstZvezdicaaux");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qstZvezdicaaux = 0;
                else
                    qstZvezdicaaux = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qstZvezdicaaux = 0;

            childNode = (XmlElement)element.SelectSingleNode("Qrhh");
            if (childNode != null)
            {
                // Qrhh, Qrwh and Qrww are three separate elements. A typo merging them on save
                // would leave the others at 0.
                if (childNode.IsEmpty)
                    qrhh = 0;
                else
                    qrhh = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qrhh = 0;

            childNode = (XmlElement)element.SelectSingleNode("Qrwh");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qrwh = 0;
                else
                    qrwh = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qrwh = 0;

            childNode = (XmlElement)element.SelectSingleNode("Qth");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qth = 0;
                else
                    qth = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qth = 0;

            childNode = (XmlElement)element.SelectSingleNode("Qtc");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qtc = 0;
                else
                    qtc = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qtc = 0;

            childNode = (XmlElement)element.SelectSingleNode("Qrww");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qrww = 0;
                else
                    qrww = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qrww = 0;

            childNode = (XmlElement)element.SelectSingleNode("Qtw");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qtw = 0;
                else
                    qtw = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qtw = 0;

            childNode = (XmlElement)element.SelectSingleNode("QfcZvezdica");
            if (childNode != null)
            {
                // QfcZvezdica and QfhZvezdica differ from Qfc and Qfh read earlier only by the
                // Zvezdica suffix, and each fills its own field.
                if (childNode.IsEmpty)
                    qfcZvezdica = 0;
                else
                    qfcZvezdica = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qfcZvezdica = 0;

            childNode = (XmlElement)element.SelectSingleNode("QfhZvezdica");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qfhZvezdica = 0;
                else
                    qfhZvezdica = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qfhZvezdica = 0;

            childNode = (XmlElement)element.SelectSingleNode("PodatkiOProjektuFormObiskan");
            if (childNode != null)
            {
                // The FormObiskan flags default to false. A file without them loads with each of
                // these flags cleared.
                if (childNode.IsEmpty)
                    podatkiOProjektuFormObiskan = false;
                else
                    podatkiOProjektuFormObiskan = XmlConvert.ToBoolean(childNode.InnerText);
            }
            else
                podatkiOProjektuFormObiskan = false;

            childNode = (XmlElement)element.SelectSingleNode("ConeFormObiskan");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    coneFormObiskan = false;
                else
                    coneFormObiskan = XmlConvert.ToBoolean(childNode.InnerText);
            }
            else
                coneFormObiskan = false;

            childNode = (XmlElement)element.SelectSingleNode("KonstrukcijeProjektaFormObiskan");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    konstrukcijeProjektaFormObiskan = false;
                else
                    konstrukcijeProjektaFormObiskan = XmlConvert.ToBoolean(childNode.InnerText);
            }
            else
                konstrukcijeProjektaFormObiskan = false;

            childNode = (XmlElement)element.SelectSingleNode("PodsistemRazvodOgrevalnegaSistemaFormObiskan");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    podsistemRazvodOgrevalnegaSistemaFormObiskan = false;
                else
                    podsistemRazvodOgrevalnegaSistemaFormObiskan = XmlConvert.ToBoolean(childNode.InnerText);
            }
            else
                podsistemRazvodOgrevalnegaSistemaFormObiskan = false;

            childNode = (XmlElement)element.SelectSingleNode("PodsistemKurilnaNapravaFormObiskan");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    podsistemKurilnaNapravaFormObiskan = false;
                else
                    podsistemKurilnaNapravaFormObiskan = XmlConvert.ToBoolean(childNode.InnerText);
            }
            else
                podsistemKurilnaNapravaFormObiskan = false;

            childNode = (XmlElement)element.SelectSingleNode("PrioritetaGeneratorjevToploteFormObiskan");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    prioritetaGeneratorjevToploteFormObiskan = false;
                else
                    prioritetaGeneratorjevToploteFormObiskan = XmlConvert.ToBoolean(childNode.InnerText);
            }
            else
                prioritetaGeneratorjevToploteFormObiskan = false;

            childNode = (XmlElement)element.SelectSingleNode("SistemZaPripravoTopleVodeFormObiskan");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    sistemZaPripravoTopleVodeFormObiskan = false;
                else
                    sistemZaPripravoTopleVodeFormObiskan = XmlConvert.ToBoolean(childNode.InnerText);
            }
            else
                sistemZaPripravoTopleVodeFormObiskan = false;

            childNode = (XmlElement)element.SelectSingleNode("SolarniToplotniSistemFormObiskan");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    solarniToplotniSistemFormObiskan = false;
                else
                    solarniToplotniSistemFormObiskan = XmlConvert.ToBoolean(childNode.InnerText);
            }
            else
                solarniToplotniSistemFormObiskan = false;

            childNode = (XmlElement)element.SelectSingleNode("ToplotnaCrpalkaFormObiskan");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    toplotnaCrpalkaFormObiskan = false;
                else
                    toplotnaCrpalkaFormObiskan = XmlConvert.ToBoolean(childNode.InnerText);
            }
            else
                toplotnaCrpalkaFormObiskan = false;

            childNode = (XmlElement)element.SelectSingleNode("QHnd");
            if (childNode != null)
            {
                // QHnd and the QH and QC fields that follow are plain doubles with default 0. The
                // Metoda variants further on are separate elements, not derived here.
                if (childNode.IsEmpty)
                    qHnd = 0;
                else
                    qHnd = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qHnd = 0;

            childNode = (XmlElement)element.SelectSingleNode("QHht");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qHht = 0;
                else
                    qHht = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qHht = 0;

            childNode = (XmlElement)element.SelectSingleNode("QHgn");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qHgn = 0;
                else
                    qHgn = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qHgn = 0;

            childNode = (XmlElement)element.SelectSingleNode("QCgn");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qCgn = 0;
                else
                    qCgn = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qCgn = 0;

            childNode = (XmlElement)element.SelectSingleNode("QCht");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qCht = 0;
                else
                    qCht = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qCht = 0;

            childNode = (XmlElement)element.SelectSingleNode("QHtr");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qHtr = 0;
                else
                    qHtr = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qHtr = 0;

            childNode = (XmlElement)element.SelectSingleNode("QHve");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qHve = 0;
                else
                    qHve = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qHve = 0;

            childNode = (XmlElement)element.SelectSingleNode("QHint");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qHint = 0;
                else
                    qHint = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qHint = 0;

            childNode = (XmlElement)element.SelectSingleNode("QHsol");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qHsol = 0;
                else
                    qHsol = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qHsol = 0;

            childNode = (XmlElement)element.SelectSingleNode("QCtr");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qCtr = 0;
                else
                    qCtr = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qCtr = 0;

            childNode = (XmlElement)element.SelectSingleNode("QCve");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qCve = 0;
                else
                    qCve = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qCve = 0;

            childNode = (XmlElement)element.SelectSingleNode("QCint");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qCint = 0;
                else
                    qCint = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qCint = 0;

            childNode = (XmlElement)element.SelectSingleNode("QCsol");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qCsol = 0;
                else
                    qCsol = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qCsol = 0;

            childNode = (XmlElement)element.SelectSingleNode("QHveMetodaA");
            if (childNode != null)
            {
                // QHveMetodaA and QHveMetodaB are both restored as stored. Neither is copied into
                // QHve, which was read on its own above.
                if (childNode.IsEmpty)
                    qHveMetodaA = 0;
                else
                    qHveMetodaA = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qHveMetodaA = 0;

            childNode = (XmlElement)element.SelectSingleNode("QHveMetodaB");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qHveMetodaB = 0;
                else
                    qHveMetodaB = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qHveMetodaB = 0;

            childNode = (XmlElement)element.SelectSingleNode("QCveMetodaA");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qCveMetodaA = 0;
                else
                    qCveMetodaA = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qCveMetodaA = 0;

            childNode = (XmlElement)element.SelectSingleNode("QCveMetodaB");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qCveMetodaB = 0;
                else
                    qCveMetodaB = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qCveMetodaB = 0;

            childNode = (XmlElement)element.SelectSingleNode("QHintMetodaA");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qHintMetodaA = 0;
                else
                    qHintMetodaA = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qHintMetodaA = 0;

            childNode = (XmlElement)element.SelectSingleNode("QHintMetodaB");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qHintMetodaB = 0;
                else
                    qHintMetodaB = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qHintMetodaB = 0;

            childNode = (XmlElement)element.SelectSingleNode("QCintMetodaA");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qCintMetodaA = 0;
                else
                    qCintMetodaA = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qCintMetodaA = 0;

            childNode = (XmlElement)element.SelectSingleNode("QCintMetodaB");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qCintMetodaB = 0;
                else
                    qCintMetodaB = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qCintMetodaB = 0;

            childNode = (XmlElement)element.SelectSingleNode("HD");
            if (childNode != null)
            {
                // "HD" is a separate element from "Hd" read earlier. Because matching is
                // case-sensitive, it fills hD and never hd.
                if (childNode.IsEmpty)
                    hD = 0;
                else
                    hD = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                hD = 0;

            childNode = (XmlElement)element.SelectSingleNode("HgISO13790");
            if (childNode != null)
            {
                // HgISO13790 is distinct from the lower-case "hg" element read further down. Each
                // fills its own field.
                if (childNode.IsEmpty)
                    hgISO13790 = 0;
                else
                    hgISO13790 = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                hgISO13790 = 0;

            childNode = (XmlElement)element.SelectSingleNode("HU");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    hU = 0;
                else
                    hU = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                hU = 0;

            childNode = (XmlElement)element.SelectSingleNode("HA");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    hA = 0;
                else
                    hA = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                hA = 0;

            childNode = (XmlElement)element.SelectSingleNode("HtradjOvojStavbe");
            if (childNode != null)
            {
                // The Htradj fields mirror the Ht parts listed earlier, but each is read from its
                // own element. A missing one is 0 even if its counterpart is present.
                if (childNode.IsEmpty)
                    htradjOvojStavbe = 0;
                else
                    htradjOvojStavbe = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                htradjOvojStavbe = 0;

            childNode = (XmlElement)element.SelectSingleNode("HtradjLinijskiToplotniMostovi");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    htradjLinijskiToplotniMostovi = 0;
                else
                    htradjLinijskiToplotniMostovi = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                htradjLinijskiToplotniMostovi = 0;

            childNode = (XmlElement)element.SelectSingleNode("HtradjTockovniToplotniMostovi");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    htradjTockovniToplotniMostovi = 0;
                else
                    htradjTockovniToplotniMostovi = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                htradjTockovniToplotniMostovi = 0;

            childNode = (XmlElement)element.SelectSingleNode("HtradjTlaDvignjenaNadTeren");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    htradjTlaDvignjenaNadTeren = 0;
                else
                    htradjTlaDvignjenaNadTeren = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                htradjTlaDvignjenaNadTeren = 0;

            childNode = (XmlElement)element.SelectSingleNode("HtradjTlaNaTerenu");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    htradjTlaNaTerenu = 0;
                else
                    htradjTlaNaTerenu = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                htradjTlaNaTerenu = 0;

            childNode = (XmlElement)element.SelectSingleNode("HtradjOgrevanaKlet");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    htradjOgrevanaKlet = 0;
                else
                    htradjOgrevanaKlet = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                htradjOgrevanaKlet = 0;

            childNode = (XmlElement)element.SelectSingleNode("HtradjNeogrevanaKlet");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    htradjNeogrevanaKlet = 0;
                else
                    htradjNeogrevanaKlet = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                htradjNeogrevanaKlet = 0;

            childNode = (XmlElement)element.SelectSingleNode("Htradj");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    htradj = 0;
                else
                    htradj = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                htradj = 0;

            // Several element names start with a lower-case letter ("btrD", "hg", "tauH", "aEcH",
            // "nc", "z"). XPath name matching is case-sensitive, so these names must be kept
            // exactly as they are written on save.
            childNode = (XmlElement)element.SelectSingleNode("btrD");
            if (childNode != null)
            {
                // Fields for lower-case element names carry a leading underscore (_btrD for
                // "btrD"). Only the quoted element name has to match the file. The field name
                // plays no part in loading.
                if (childNode.IsEmpty)
                    _btrD = 0;
                else
                    _btrD = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                _btrD = 0;

            childNode = (XmlElement)element.SelectSingleNode("btrg");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    _btrg = 0;
                else
                    _btrg = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                _btrg = 0;

            childNode = (XmlElement)element.SelectSingleNode("btrU");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    _btrU = 0;
                else
                    _btrU = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                _btrU = 0;

            childNode = (XmlElement)element.SelectSingleNode("btrA");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    _btrA = 0;
                else
                    _btrA = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                _btrA = 0;

            childNode = (XmlElement)element.SelectSingleNode("Hveadj");
            if (childNode != null)
            {
                // Hveadj, HveadjMetodaA and HveadjMetodaB each default to 0 independently.
                if (childNode.IsEmpty)
                    hveadj = 0;
                else
                    hveadj = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                hveadj = 0;

            childNode = (XmlElement)element.SelectSingleNode("HveadjMetodaA");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    hveadjMetodaA = 0;
                else
                    hveadjMetodaA = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                hveadjMetodaA = 0;

            childNode = (XmlElement)element.SelectSingleNode("HveadjMetodaB");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    hveadjMetodaB = 0;
                else
                    hveadjMetodaB = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                hveadjMetodaB = 0;

            childNode = (XmlElement)element.SelectSingleNode("QHtrOvojStavbe");
            if (childNode != null)
            {
                // The QHtr and QCtr fields split into the same six parts. All twelve are plain
                // doubles restored as saved.
                if (childNode.IsEmpty)
                    qHtrOvojStavbe = 0;
                else
                    qHtrOvojStavbe = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qHtrOvojStavbe = 0;

            childNode = (XmlElement)element.SelectSingleNode("QHtrLinijskiToplotniMostovi");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qHtrLinijskiToplotniMostovi = 0;
                else
                    qHtrLinijskiToplotniMostovi = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qHtrLinijskiToplotniMostovi = 0;

            childNode = (XmlElement)element.SelectSingleNode("QHtrTockovniToplotniMostovi");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qHtrTockovniToplotniMostovi = 0;
                else
                    qHtrTockovniToplotniMostovi = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qHtrTockovniToplotniMostovi = 0;

            childNode = (XmlElement)element.SelectSingleNode("QHtrTlaDvignjenaNadTeren");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qHtrTlaDvignjenaNadTeren = 0;
                else
                    qHtrTlaDvignjenaNadTeren = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qHtrTlaDvignjenaNadTeren = 0;

            childNode = (XmlElement)element.SelectSingleNode("QHtrOgrevanaKlet");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qHtrOgrevanaKlet = 0;
                else
                    qHtrOgrevanaKlet = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qHtrOgrevanaKlet = 0;

            childNode = (XmlElement)element.SelectSingleNode("QHtrNeogrevanaKlet");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qHtrNeogrevanaKlet = 0;
                else
                    qHtrNeogrevanaKlet = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qHtrNeogrevanaKlet = 0;

            childNode = (XmlElement)element.SelectSingleNode("QCtrOvojStavbe");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qCtrOvojStavbe = 0;
                else
                    qCtrOvojStavbe = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qCtrOvojStavbe = 0;

            childNode = (XmlElement)element.SelectSingleNode("QCtrLinijskiToplotniMostovi");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qCtrLinijskiToplotniMostovi = 0;
                else
                    qCtrLinijskiToplotniMostovi = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qCtrLinijskiToplotniMostovi = 0;

            childNode = (XmlElement)element.SelectSingleNode("QCtrTockovniToplotniMostovi");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qCtrTockovniToplotniMostovi = 0;
                else
                    qCtrTockovniToplotniMostovi = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qCtrTockovniToplotniMostovi = 0;

            childNode = (XmlElement)element.SelectSingleNode("QCtrTlaDvignjenaNadTeren");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qCtrTlaDvignjenaNadTeren = 0;
                else
                    qCtrTlaDvignjenaNadTeren = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qCtrTlaDvignjenaNadTeren = 0;

            childNode = (XmlElement)element.SelectSingleNode("QCtrOgrevanaKlet");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qCtrOgrevanaKlet = 0;
                else
                    qCtrOgrevanaKlet = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qCtrOgrevanaKlet = 0;

            childNode = (XmlElement)element.SelectSingleNode("QCtrNeogrevanaKlet");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qCtrNeogrevanaKlet = 0;
                else
                    qCtrNeogrevanaKlet = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qCtrNeogrevanaKlet = 0;

            childNode = (XmlElement)element.SelectSingleNode("hg");
            if (childNode != null)
            {
                // Only the exact lower-case name "hg" fills _hg. An element named "Hg" would be
                // ignored and leave _hg at 0.
                if (childNode.IsEmpty)
                    _hg = 0;
                else
                    _hg = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                _hg = 0;

            childNode = (XmlElement)element.SelectSingleNode("Fiintmn");
            if (childNode != null)
            {
                // Fiintmn and Fiintmnu differ only by the final letter. Each must keep its own
                // spelling to land in its own field.
                if (childNode.IsEmpty)
                    fiintmn = 0;
                else
                    fiintmn = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                fiintmn = 0;

            childNode = (XmlElement)element.SelectSingleNode("Fiintmnu");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    fiintmnu = 0;
                else
                    fiintmnu = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                fiintmnu = 0;

            childNode = (XmlElement)element.SelectSingleNode("Fisol");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    fisol = 0;
                else
                    fisol = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                fisol = 0;

            childNode = (XmlElement)element.SelectSingleNode("tauH");
            if (childNode != null)
            {
                // _tauH and _tauC, like _aH and _aC below, are read from lower-case element names
                // and default to 0.
                if (childNode.IsEmpty)
                    _tauH = 0;
                else
                    _tauH = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                _tauH = 0;

            childNode = (XmlElement)element.SelectSingleNode("tauC");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    _tauC = 0;
                else
                    _tauC = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                _tauC = 0;

            childNode = (XmlElement)element.SelectSingleNode("aH");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    _aH = 0;
                else
                    _aH = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                _aH = 0;

            childNode = (XmlElement)element.SelectSingleNode("aC");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    _aC = 0;
                else
                    _aC = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                _aC = 0;

            childNode = (XmlElement)element.SelectSingleNode("NapakaID");
            if (childNode != null)
            {
                // NapakaID falls back to 1, the ID default used throughout, not 0.
                if (childNode.IsEmpty)
                    napakaID = 1;
                else
                    napakaID = XmlConvert.ToInt32(childNode.InnerText);
            }
            else
                napakaID = 1;

            childNode = (XmlElement)element.SelectSingleNode("EmisijeCO2");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    emisijeCO2 = 0;
                else
                    emisijeCO2 = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                emisijeCO2 = 0;

            childNode = (XmlElement)element.SelectSingleNode("EmisijeCO2NaEnotoUporabnePovrsine");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    emisijeCO2NaEnotoUporabnePovrsine = 0;
                else
                    emisijeCO2NaEnotoUporabnePovrsine = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                emisijeCO2NaEnotoUporabnePovrsine = 0;

            childNode = (XmlElement)element.SelectSingleNode("EmisijeCO2NaEnotoOgrevaneProstornine");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    emisijeCO2NaEnotoOgrevaneProstornine = 0;
                else
                    emisijeCO2NaEnotoOgrevaneProstornine = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                emisijeCO2NaEnotoOgrevaneProstornine = 0;

            childNode = (XmlElement)element.SelectSingleNode("CenaEnergentov");
            if (childNode != null)
            {
                // CenaEnergentov is restored as a single stored double. It is not recomputed from
                // the energent references loaded later.
                if (childNode.IsEmpty)
                    cenaEnergentov = 0;
                else
                    cenaEnergentov = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                cenaEnergentov = 0;

            childNode = (XmlElement)element.SelectSingleNode("Wlight");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    wlight = 0;
                else
                    wlight = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                wlight = 0;

            childNode = (XmlElement)element.SelectSingleNode("NizkoEnergijskaStavba");
            if (childNode != null)
            {
                // NizkoEnergijskaStavba follows the bool rule: a missing or self-closing element
                // gives false.
                if (childNode.IsEmpty)
                    nizkoEnergijskaStavba = false;
                else
                    nizkoEnergijskaStavba = XmlConvert.ToBoolean(childNode.InnerText);
            }
            else
                nizkoEnergijskaStavba = false;

            childNode = (XmlElement)element.SelectSingleNode("QfVe");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qfVe = 0;
                else
                    qfVe = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qfVe = 0;

            childNode = (XmlElement)element.SelectSingleNode("QfVeMax");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qfVeMax = 0;
                else
                    qfVeMax = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qfVeMax = 0;

            childNode = (XmlElement)element.SelectSingleNode("QfAu");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qfAu = 0;
                else
                    qfAu = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qfAu = 0;

            childNode = (XmlElement)element.SelectSingleNode("QfhQfw");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qfhQfw = 0;
                else
                    qfhQfw = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qfhQfw = 0;

            childNode = (XmlElement)element.SelectSingleNode("QHndAu");
            if (childNode != null)
            {
                // QHndAu and QHndVe are loaded separately from QHnd. A file with only QHnd leaves
                // both at 0.
                if (childNode.IsEmpty)
                    qHndAu = 0;
                else
                    qHndAu = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qHndAu = 0;

            childNode = (XmlElement)element.SelectSingleNode("QHndVe");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qHndVe = 0;
                else
                    qHndVe = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qHndVe = 0;

            childNode = (XmlElement)element.SelectSingleNode("QHndVemax");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qHndVemax = 0;
                else
                    qHndVemax = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qHndVemax = 0;

            childNode = (XmlElement)element.SelectSingleNode("QCndAu");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qCndAu = 0;
                else
                    qCndAu = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qCndAu = 0;

            childNode = (XmlElement)element.SelectSingleNode("QCndVemax");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qCndVemax = 0;
                else
                    qCndVemax = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qCndVemax = 0;

            // Files with save version below 8 store this value under "TipIzracuna". Later files
            // use "TipIzracunaID". Both are read into the same field, with 0 as the default.
            if (importHelper.SaveFileVersion < 8)
            {
                // Only one name is consulted for each file. A version 7 file that happens to
                // contain TipIzracunaID is still read from TipIzracuna, and a version 8 file
                // holding only TipIzracuna gets 0.
                childNode = (XmlElement)element.SelectSingleNode("TipIzracuna");
                if (childNode != null)
                {
                    // Unlike most ID fields here, tipIzracunaID falls back to 0. The 5-to-1 step
                    // below leaves 0 unchanged.
                    if (childNode.IsEmpty)
                        tipIzracunaID = 0;
                    else
                        tipIzracunaID = XmlConvert.ToInt32(childNode.InnerText);
                }
                else
                    tipIzracunaID = 0;
            }
            else
            {
                // For save version 8 and every later version, including 11 and 13, only
                // TipIzracunaID is read.
                childNode = (XmlElement)element.SelectSingleNode("TipIzracunaID");
                if (childNode != null)
                {
                    if (childNode.IsEmpty)
                        tipIzracunaID = 0;
                    else
                        tipIzracunaID = XmlConvert.ToInt32(childNode.InnerText);
                }
                else
                    tipIzracunaID = 0;
            }
            // Applied after either branch, so a stored 5 is always loaded as 1, whatever the save
            // version.
            if (tipIzracunaID == 5)
                tipIzracunaID = 1;

            childNode = (XmlElement)element.SelectSingleNode("TipPrograma");
            if (childNode != null)
            {
                // TipPrograma is an Int32 with default 0. It is not compared with anything during
                // import.
                if (childNode.IsEmpty)
                    tipPrograma = 0;
                else
                    tipPrograma = XmlConvert.ToInt32(childNode.InnerText);
            }
            else
                tipPrograma = 0;

            childNode = (XmlElement)element.SelectSingleNode("Verzija");
            if (childNode != null)
            {
                // Verzija is stored text taken from the project element. The version tests in this
                // method use importHelper.SaveFileVersion, never this field.
                if (childNode.IsEmpty)
                    verzija = String.Empty;
                else
                    verzija = childNode.InnerText;
            }
            else
                verzija = String.Empty;

            childNode = (XmlElement)element.SelectSingleNode("QCndVe");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qCndVe = 0;
                else
                    qCndVe = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qCndVe = 0;

            childNode = (XmlElement)element.SelectSingleNode("NotranjaTemperaturaZrakaGretje");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    notranjaTemperaturaZrakaGretje = 0;
                else
                    notranjaTemperaturaZrakaGretje = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                notranjaTemperaturaZrakaGretje = 0;

            childNode = (XmlElement)element.SelectSingleNode("NotranjaTemperaturaZrakaHlajenje");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    notranjaTemperaturaZrakaHlajenje = 0;
                else
                    notranjaTemperaturaZrakaHlajenje = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                notranjaTemperaturaZrakaHlajenje = 0;

            childNode = (XmlElement)element.SelectSingleNode("FiVTMax");
            if (childNode != null)
            {
                // FiVTMax and the other Max fields here are restored as limits alongside their
                // values (FiVT and others below). Nothing compares the pairs during import.
                if (childNode.IsEmpty)
                    fiVTMax = 0;
                else
                    fiVTMax = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                fiVTMax = 0;

            childNode = (XmlElement)element.SelectSingleNode("FiVVMax");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    fiVVMax = 0;
                else
                    fiVVMax = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                fiVVMax = 0;

            childNode = (XmlElement)element.SelectSingleNode("FiVLMax");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    fiVLMax = 0;
                else
                    fiVLMax = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                fiVLMax = 0;

            childNode = (XmlElement)element.SelectSingleNode("UmMax");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    umMax = 0;
                else
                    umMax = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                umMax = 0;

            childNode = (XmlElement)element.SelectSingleNode("FiVCMax");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    fiVCMax = 0;
                else
                    fiVCMax = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                fiVCMax = 0;

            childNode = (XmlElement)element.SelectSingleNode("PVHMax");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    pVHMax = 0;
                else
                    pVHMax = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                pVHMax = 0;

            childNode = (XmlElement)element.SelectSingleNode("PVCeMax");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    pVCeMax = 0;
                else
                    pVCeMax = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                pVCeMax = 0;

            childNode = (XmlElement)element.SelectSingleNode("FiVT");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    fiVT = 0;
                else
                    fiVT = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                fiVT = 0;

            childNode = (XmlElement)element.SelectSingleNode("FiVV");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    fiVV = 0;
                else
                    fiVV = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                fiVV = 0;

            childNode = (XmlElement)element.SelectSingleNode("FiVL");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    fiVL = 0;
                else
                    fiVL = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                fiVL = 0;

            childNode = (XmlElement)element.SelectSingleNode("Um");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    um = 0;
                else
                    um = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                um = 0;

            childNode = (XmlElement)element.SelectSingleNode("FiVC");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    fiVC = 0;
                else
                    fiVC = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                fiVC = 0;

            childNode = (XmlElement)element.SelectSingleNode("PVH");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    pVH = 0;
                else
                    pVH = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                pVH = 0;

            childNode = (XmlElement)element.SelectSingleNode("PVCe");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    pVCe = 0;
                else
                    pVCe = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                pVCe = 0;

            childNode = (XmlElement)element.SelectSingleNode("QPE");
            if (childNode != null)
            {
                // QPE and the QHPE and QCPE below are three separate elements. Each default is 0
                // on its own.
                if (childNode.IsEmpty)
                    qPE = 0;
                else
                    qPE = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qPE = 0;

            childNode = (XmlElement)element.SelectSingleNode("TemperaturniPresezek");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    temperaturniPresezek = 0;
                else
                    temperaturniPresezek = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                temperaturniPresezek = 0;

            childNode = (XmlElement)element.SelectSingleNode("QHPE");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qHPE = 0;
                else
                    qHPE = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qHPE = 0;

            childNode = (XmlElement)element.SelectSingleNode("QCPE");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qCPE = 0;
                else
                    qCPE = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qCPE = 0;

            childNode = (XmlElement)element.SelectSingleNode("QVHp");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qVHp = 0;
                else
                    qVHp = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qVHp = 0;

            childNode = (XmlElement)element.SelectSingleNode("QVHMax");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qVHMax = 0;
                else
                    qVHMax = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qVHMax = 0;

            childNode = (XmlElement)element.SelectSingleNode("PVHp");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    pVHp = 0;
                else
                    pVHp = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                pVHp = 0;

            childNode = (XmlElement)element.SelectSingleNode("QVCMax");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qVCMax = 0;
                else
                    qVCMax = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qVCMax = 0;

            childNode = (XmlElement)element.SelectSingleNode("QVCp");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qVCp = 0;
                else
                    qVCp = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qVCp = 0;

            childNode = (XmlElement)element.SelectSingleNode("PVCp");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    pVCp = 0;
                else
                    pVCp = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                pVCp = 0;

            childNode = (XmlElement)element.SelectSingleNode("Pc1");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    pc1 = 0;
                else
                    pc1 = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                pc1 = 0;

            childNode = (XmlElement)element.SelectSingleNode("Pc1Max");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    pc1Max = 0;
                else
                    pc1Max = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                pc1Max = 0;

            childNode = (XmlElement)element.SelectSingleNode("PcH");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    pcH = 0;
                else
                    pcH = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                pcH = 0;

            childNode = (XmlElement)element.SelectSingleNode("EcH");
            if (childNode != null)
            {
                // EcH and EcHMax are plain doubles. _aEcH and _bEcH come from the lower-case names
                // "aEcH" and "bEcH".
                if (childNode.IsEmpty)
                    ecH = 0;
                else
                    ecH = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                ecH = 0;

            childNode = (XmlElement)element.SelectSingleNode("EcHMax");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    ecHMax = 0;
                else
                    ecHMax = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                ecHMax = 0;

            childNode = (XmlElement)element.SelectSingleNode("aEcH");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    _aEcH = 0;
                else
                    _aEcH = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                _aEcH = 0;

            childNode = (XmlElement)element.SelectSingleNode("bEcH");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    _bEcH = 0;
                else
                    _bEcH = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                _bEcH = 0;

            childNode = (XmlElement)element.SelectSingleNode("UrNaDanEcH");
            if (childNode != null)
            {
                // UrNaDanEcH and DniNaTedenEcH are parsed as doubles, not integers, so a
                // fractional value such as "8.5" loads as 8.5 instead of throwing.
                if (childNode.IsEmpty)
                    urNaDanEcH = 0;
                else
                    urNaDanEcH = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                urNaDanEcH = 0;

            childNode = (XmlElement)element.SelectSingleNode("DniNaTedenEcH");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    dniNaTedenEcH = 0;
                else
                    dniNaTedenEcH = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                dniNaTedenEcH = 0;





            // Pc2 is read after the EcH group. Its position in this list does not affect its
            // value.
            childNode = (XmlElement)element.SelectSingleNode("Pc2");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    pc2 = 0;
                else
                    pc2 = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                pc2 = 0;

            childNode = (XmlElement)element.SelectSingleNode("Pc2MAX");
            if (childNode != null)
            {
                // The element name is "Pc2MAX" with upper-case MAX, while Pc1Max uses "Max". Each
                // must stay spelled exactly as written here.
                if (childNode.IsEmpty)
                    pc2MAX = 0;
                else
                    pc2MAX = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                pc2MAX = 0;

            childNode = (XmlElement)element.SelectSingleNode("PcC");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    pcC = 0;
                else
                    pcC = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                pcC = 0;

            childNode = (XmlElement)element.SelectSingleNode("PcCPrimarniHladilniKrog");
            if (childNode != null)
            {
                // PcCPrimarniHladilniKrog and the later PcCSekundarniHladilniKrog are read at
                // different points in this method. Their order does not matter, because they are
                // independent.
                if (childNode.IsEmpty)
                    pcCPrimarniHladilniKrog = 0;
                else
                    pcCPrimarniHladilniKrog = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                pcCPrimarniHladilniKrog = 0;

            childNode = (XmlElement)element.SelectSingleNode("EcCPrimarniHladilniKrog");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    ecCPrimarniHladilniKrog = 0;
                else
                    ecCPrimarniHladilniKrog = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                ecCPrimarniHladilniKrog = 0;

            childNode = (XmlElement)element.SelectSingleNode("EcCPrimarniHladilniKrogMax");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    ecCPrimarniHladilniKrogMax = 0;
                else
                    ecCPrimarniHladilniKrogMax = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                ecCPrimarniHladilniKrogMax = 0;

            childNode = (XmlElement)element.SelectSingleNode("aEcCPrimarniHladilniKrog");
            if (childNode != null)
            {
                // The lower-case "aEcCPrimarniHladilniKrog" and "bEcCPrimarniHladilniKrog" fill
                // the underscore fields. The Sekundarni group below uses the same naming.
                if (childNode.IsEmpty)
                    _aEcCPrimarniHladilniKrog = 0;
                else
                    _aEcCPrimarniHladilniKrog = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                _aEcCPrimarniHladilniKrog = 0;

            childNode = (XmlElement)element.SelectSingleNode("bEcCPrimarniHladilniKrog");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    _bEcCPrimarniHladilniKrog = 0;
                else
                    _bEcCPrimarniHladilniKrog = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                _bEcCPrimarniHladilniKrog = 0;

            childNode = (XmlElement)element.SelectSingleNode("UrNaDanEcCPrimarniHladilniKrog");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    urNaDanEcCPrimarniHladilniKrog = 0;
                else
                    urNaDanEcCPrimarniHladilniKrog = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                urNaDanEcCPrimarniHladilniKrog = 0;

            childNode = (XmlElement)element.SelectSingleNode("DniNaTedenEcCPrimarniHladilniKrog");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    dniNaTedenEcCPrimarniHladilniKrog = 0;
                else
                    dniNaTedenEcCPrimarniHladilniKrog = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                dniNaTedenEcCPrimarniHladilniKrog = 0;

            childNode = (XmlElement)element.SelectSingleNode("EcCSekundarniHladilniKrog");
            if (childNode != null)
            {
                // The Sekundarni group has the same six fields as the Primarni group above: EcC,
                // EcCMax, a, b, UrNaDan and DniNaTeden. Each defaults to 0 independently.
                if (childNode.IsEmpty)
                    ecCSekundarniHladilniKrog = 0;
                else
                    ecCSekundarniHladilniKrog = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                ecCSekundarniHladilniKrog = 0;

            childNode = (XmlElement)element.SelectSingleNode("EcCSekundarniHladilniKrogMax");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    ecCSekundarniHladilniKrogMax = 0;
                else
                    ecCSekundarniHladilniKrogMax = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                ecCSekundarniHladilniKrogMax = 0;

            childNode = (XmlElement)element.SelectSingleNode("aEcCSekundarniHladilniKrog");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    _aEcCSekundarniHladilniKrog = 0;
                else
                    _aEcCSekundarniHladilniKrog = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                _aEcCSekundarniHladilniKrog = 0;

            childNode = (XmlElement)element.SelectSingleNode("bEcCSekundarniHladilniKrog");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    _bEcCSekundarniHladilniKrog = 0;
                else
                    _bEcCSekundarniHladilniKrog = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                _bEcCSekundarniHladilniKrog = 0;

            childNode = (XmlElement)element.SelectSingleNode("UrNaDanEcCSekundarniHladilniKrog");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    urNaDanEcCSekundarniHladilniKrog = 0;
                else
                    urNaDanEcCSekundarniHladilniKrog = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                urNaDanEcCSekundarniHladilniKrog = 0;

            childNode = (XmlElement)element.SelectSingleNode("DniNaTedenEcCSekundarniHladilniKrog");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    dniNaTedenEcCSekundarniHladilniKrog = 0;
                else
                    dniNaTedenEcCSekundarniHladilniKrog = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                dniNaTedenEcCSekundarniHladilniKrog = 0;





            childNode = (XmlElement)element.SelectSingleNode("Pdop");
            if (childNode != null)
            {
                // Pdop, Podp, Vdop, Vodp, PVdop and PVodp are six plain doubles, each defaulting
                // to 0.
                if (childNode.IsEmpty)
                    pdop = 0;
                else
                    pdop = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                pdop = 0;

            childNode = (XmlElement)element.SelectSingleNode("Podp");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    podp = 0;
                else
                    podp = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                podp = 0;

            childNode = (XmlElement)element.SelectSingleNode("Vdop");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    vdop = 0;
                else
                    vdop = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                vdop = 0;

            childNode = (XmlElement)element.SelectSingleNode("Vodp");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    vodp = 0;
                else
                    vodp = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                vodp = 0;

            childNode = (XmlElement)element.SelectSingleNode("PVdop");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    pVdop = 0;
                else
                    pVdop = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                pVdop = 0;

            childNode = (XmlElement)element.SelectSingleNode("PVodp");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    pVodp = 0;
                else
                    pVodp = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                pVodp = 0;

            childNode = (XmlElement)element.SelectSingleNode("Evdop");
            if (childNode != null)
            {
                // Evdop and Evodp each come with the same Max, a, b, UrNaDan and DniNaTeden set as
                // EcH, using lower-case "a" and "b" element names.
                if (childNode.IsEmpty)
                    evdop = 0;
                else
                    evdop = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                evdop = 0;

            childNode = (XmlElement)element.SelectSingleNode("EvdopMax");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    evdopMax = 0;
                else
                    evdopMax = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                evdopMax = 0;

            childNode = (XmlElement)element.SelectSingleNode("aEvdop");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    _aEvdop = 0;
                else
                    _aEvdop = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                _aEvdop = 0;

            childNode = (XmlElement)element.SelectSingleNode("bEvdop");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    _bEvdop = 0;
                else
                    _bEvdop = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                _bEvdop = 0;

            childNode = (XmlElement)element.SelectSingleNode("UrNaDanEvdop");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    urNaDanEvdop = 0;
                else
                    urNaDanEvdop = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                urNaDanEvdop = 0;

            childNode = (XmlElement)element.SelectSingleNode("DniNaTedenEvdop");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    dniNaTedenEvdop = 0;
                else
                    dniNaTedenEvdop = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                dniNaTedenEvdop = 0;





            childNode = (XmlElement)element.SelectSingleNode("Evodp");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    evodp = 0;
                else
                    evodp = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                evodp = 0;

            childNode = (XmlElement)element.SelectSingleNode("EvodpMax");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    evodpMax = 0;
                else
                    evodpMax = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                evodpMax = 0;

            childNode = (XmlElement)element.SelectSingleNode("aEvodp");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    _aEvodp = 0;
                else
                    _aEvodp = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                _aEvodp = 0;

            childNode = (XmlElement)element.SelectSingleNode("bEvodp");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    _bEvodp = 0;
                else
                    _bEvodp = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                _bEvodp = 0;

            childNode = (XmlElement)element.SelectSingleNode("UrNaDanEvodp");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    urNaDanEvodp = 0;
                else
                    urNaDanEvodp = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                urNaDanEvodp = 0;

            childNode = (XmlElement)element.SelectSingleNode("DniNaTedenEvodp");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    dniNaTedenEvodp = 0;
                else
                    dniNaTedenEvodp = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                dniNaTedenEvodp = 0;

            childNode = (XmlElement)element.SelectSingleNode("Thetaeph");
            if (childNode != null)
            {
                // Thetaeph, Thetaepc, Thetaiph and Thetaipc are separate from Teph and Tepc read
                // much later. Each pair of similar names fills different fields.
                if (childNode.IsEmpty)
                    thetaeph = 0;
                else
                    thetaeph = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                thetaeph = 0;

            childNode = (XmlElement)element.SelectSingleNode("Thetaepc");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    thetaepc = 0;
                else
                    thetaepc = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                thetaepc = 0;

            childNode = (XmlElement)element.SelectSingleNode("Thetaiph");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    thetaiph = 0;
                else
                    thetaiph = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                thetaiph = 0;

            childNode = (XmlElement)element.SelectSingleNode("Thetaipc");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    thetaipc = 0;
                else
                    thetaipc = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                thetaipc = 0;

            childNode = (XmlElement)element.SelectSingleNode("ASSEMin");
            if (childNode != null)
            {
                // ASSEMin is separate from ASSE, which is read further down.
                if (childNode.IsEmpty)
                    aSSEMin = 0;
                else
                    aSSEMin = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                aSSEMin = 0;

            childNode = (XmlElement)element.SelectSingleNode("nc");
            if (childNode != null)
            {
                // "nc" is one of the lower-case element names. It fills _nc and defaults to 0.
                if (childNode.IsEmpty)
                    _nc = 0;
                else
                    _nc = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                _nc = 0;

            // Season start and end values are parsed as Int16. Text outside -32768..32767 throws
            // an OverflowException.
            childNode = (XmlElement)element.SelectSingleNode("ZacetekKurilneSezone");
            if (childNode != null)
            {
                // ToInt16 rejects fractions just as ToInt32 does, so "274.0" throws a
                // FormatException even though 274 is in range.
                if (childNode.IsEmpty)
                    zacetekKurilneSezone = 0;
                else
                    zacetekKurilneSezone = XmlConvert.ToInt16(childNode.InnerText);
            }
            else
                zacetekKurilneSezone = 0;

            childNode = (XmlElement)element.SelectSingleNode("KonecKurilneSezone");
            if (childNode != null)
            {
                // KonecKurilneSezone is not checked against ZacetekKurilneSezone. An end value
                // below the start value loads as stored.
                if (childNode.IsEmpty)
                    konecKurilneSezone = 0;
                else
                    konecKurilneSezone = XmlConvert.ToInt16(childNode.InnerText);
            }
            else
                konecKurilneSezone = 0;

            childNode = (XmlElement)element.SelectSingleNode("ZacetekHlajenja");
            if (childNode != null)
            {
                // ZacetekHlajenja and KonecHlajenja follow the same Int16 rule, with 0 as the
                // default for both.
                if (childNode.IsEmpty)
                    zacetekHlajenja = 0;
                else
                    zacetekHlajenja = XmlConvert.ToInt16(childNode.InnerText);
            }
            else
                zacetekHlajenja = 0;

            childNode = (XmlElement)element.SelectSingleNode("KonecHlajenja");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    konecHlajenja = 0;
                else
                    konecHlajenja = XmlConvert.ToInt16(childNode.InnerText);
            }
            else
                konecHlajenja = 0;

            childNode = (XmlElement)element.SelectSingleNode("PovprecnaTemperaturaJanuar");
            if (childNode != null)
            {
                // The twelve PovprecnaTemperatura fields are separate. A missing one gets 0 while
                // the others keep their stored values, so a partial set loads without error.
                if (childNode.IsEmpty)
                    povprecnaTemperaturaJanuar = 0;
                else
                    povprecnaTemperaturaJanuar = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                povprecnaTemperaturaJanuar = 0;

            childNode = (XmlElement)element.SelectSingleNode("PovprecnaTemperaturaFebruar");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    povprecnaTemperaturaFebruar = 0;
                else
                    povprecnaTemperaturaFebruar = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                povprecnaTemperaturaFebruar = 0;

            childNode = (XmlElement)element.SelectSingleNode("PovprecnaTemperaturaMarec");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    povprecnaTemperaturaMarec = 0;
                else
                    povprecnaTemperaturaMarec = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                povprecnaTemperaturaMarec = 0;

            childNode = (XmlElement)element.SelectSingleNode("PovprecnaTemperaturaApril");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    povprecnaTemperaturaApril = 0;
                else
                    povprecnaTemperaturaApril = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                povprecnaTemperaturaApril = 0;

            childNode = (XmlElement)element.SelectSingleNode("PovprecnaTemperaturaMaj");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    povprecnaTemperaturaMaj = 0;
                else
                    povprecnaTemperaturaMaj = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                povprecnaTemperaturaMaj = 0;

            childNode = (XmlElement)element.SelectSingleNode("PovprecnaTemperaturaJunij");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    povprecnaTemperaturaJunij = 0;
                else
                    povprecnaTemperaturaJunij = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                povprecnaTemperaturaJunij = 0;

            childNode = (XmlElement)element.SelectSingleNode("PovprecnaTemperaturaJulij");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    povprecnaTemperaturaJulij = 0;
                else
                    povprecnaTemperaturaJulij = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                povprecnaTemperaturaJulij = 0;

            childNode = (XmlElement)element.SelectSingleNode("PovprecnaTemperaturaAvgust");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    povprecnaTemperaturaAvgust = 0;
                else
                    povprecnaTemperaturaAvgust = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                povprecnaTemperaturaAvgust = 0;

            childNode = (XmlElement)element.SelectSingleNode("PovprecnaTemperaturaSeptember");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    povprecnaTemperaturaSeptember = 0;
                else
                    povprecnaTemperaturaSeptember = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                povprecnaTemperaturaSeptember = 0;

            childNode = (XmlElement)element.SelectSingleNode("PovprecnaTemperaturaOktober");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    povprecnaTemperaturaOktober = 0;
                else
                    povprecnaTemperaturaOktober = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                povprecnaTemperaturaOktober = 0;

            childNode = (XmlElement)element.SelectSingleNode("PovprecnaTemperaturaNovember");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    povprecnaTemperaturaNovember = 0;
                else
                    povprecnaTemperaturaNovember = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                povprecnaTemperaturaNovember = 0;

            childNode = (XmlElement)element.SelectSingleNode("PovprecnaTemperaturaDecember");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    povprecnaTemperaturaDecember = 0;
                else
                    povprecnaTemperaturaDecember = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                povprecnaTemperaturaDecember = 0;

            childNode = (XmlElement)element.SelectSingleNode("VlagaJanuar");
            if (childNode != null)
            {
                // The twelve Vlaga fields follow the same rule as the PovprecnaTemperatura fields:
                // each defaults to 0 independently and accepts any double.
                if (childNode.IsEmpty)
                    vlagaJanuar = 0;
                else
                    vlagaJanuar = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                vlagaJanuar = 0;

            childNode = (XmlElement)element.SelectSingleNode("VlagaFebruar");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    vlagaFebruar = 0;
                else
                    vlagaFebruar = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                vlagaFebruar = 0;

            childNode = (XmlElement)element.SelectSingleNode("VlagaMarec");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    vlagaMarec = 0;
                else
                    vlagaMarec = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                vlagaMarec = 0;

            childNode = (XmlElement)element.SelectSingleNode("VlagaApril");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    vlagaApril = 0;
                else
                    vlagaApril = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                vlagaApril = 0;

            childNode = (XmlElement)element.SelectSingleNode("VlagaMaj");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    vlagaMaj = 0;
                else
                    vlagaMaj = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                vlagaMaj = 0;

            childNode = (XmlElement)element.SelectSingleNode("VlagaJunij");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    vlagaJunij = 0;
                else
                    vlagaJunij = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                vlagaJunij = 0;

            childNode = (XmlElement)element.SelectSingleNode("VlagaJulij");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    vlagaJulij = 0;
                else
                    vlagaJulij = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                vlagaJulij = 0;

            childNode = (XmlElement)element.SelectSingleNode("VlagaAvgust");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    vlagaAvgust = 0;
                else
                    vlagaAvgust = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                vlagaAvgust = 0;

            childNode = (XmlElement)element.SelectSingleNode("VlagaSeptember");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    vlagaSeptember = 0;
                else
                    vlagaSeptember = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                vlagaSeptember = 0;

            childNode = (XmlElement)element.SelectSingleNode("VlagaOktober");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    vlagaOktober = 0;
                else
                    vlagaOktober = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                vlagaOktober = 0;

            childNode = (XmlElement)element.SelectSingleNode("VlagaNovember");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    vlagaNovember = 0;
                else
                    vlagaNovember = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                vlagaNovember = 0;

            childNode = (XmlElement)element.SelectSingleNode("VlagaDecember");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    vlagaDecember = 0;
                else
                    vlagaDecember = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                vlagaDecember = 0;

            childNode = (XmlElement)element.SelectSingleNode("LetniTemperaturniPrimankljaj");
            if (childNode != null)
            {
                // LetniTemperaturniPrimankljaj is restored as saved and is not recomputed from the
                // monthly values just read.
                if (childNode.IsEmpty)
                    letniTemperaturniPrimankljaj = 0;
                else
                    letniTemperaturniPrimankljaj = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                letniTemperaturniPrimankljaj = 0;

            childNode = (XmlElement)element.SelectSingleNode("LastniPodnebniPodatki");
            if (childNode != null)
            {
                // LastniPodnebniPodatki is loaded independently of the monthly values above. A
                // file with the flag false still restores those values.
                if (childNode.IsEmpty)
                    lastniPodnebniPodatki = false;
                else
                    lastniPodnebniPodatki = XmlConvert.ToBoolean(childNode.InnerText);
            }
            else
                lastniPodnebniPodatki = false;

            childNode = (XmlElement)element.SelectSingleNode("PrezracevanjeN");
            if (childNode != null)
            {
                // PrezracevanjeN accepts any double, including 0 or a negative number.
                if (childNode.IsEmpty)
                    prezracevanjeN = 0;
                else
                    prezracevanjeN = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                prezracevanjeN = 0;

            childNode = (XmlElement)element.SelectSingleNode("SprejemnikSoncneEnergijeFormObiskan");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    sprejemnikSoncneEnergijeFormObiskan = false;
                else
                    sprejemnikSoncneEnergijeFormObiskan = XmlConvert.ToBoolean(childNode.InnerText);
            }
            else
                sprejemnikSoncneEnergijeFormObiskan = false;

            childNode = (XmlElement)element.SelectSingleNode("TransportZrakaFormObiskan");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    transportZrakaFormObiskan = false;
                else
                    transportZrakaFormObiskan = XmlConvert.ToBoolean(childNode.InnerText);
            }
            else
                transportZrakaFormObiskan = false;

            childNode = (XmlElement)element.SelectSingleNode("GeneratorToploteFormObiskan");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    generatorToploteFormObiskan = false;
                else
                    generatorToploteFormObiskan = XmlConvert.ToBoolean(childNode.InnerText);
            }
            else
                generatorToploteFormObiskan = false;

            childNode = (XmlElement)element.SelectSingleNode("GeneratorHladaFormObiskan");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    generatorHladaFormObiskan = false;
                else
                    generatorHladaFormObiskan = XmlConvert.ToBoolean(childNode.InnerText);
            }
            else
                generatorHladaFormObiskan = false;

            // The stored ID refers to the energent numbering in the saved file. The import helper
            // turns it into the ID used in this project, so it must already know the file's
            // energents when this line runs. -1 marks that no energent is set.
            childNode = (XmlElement)element.SelectSingleNode("EnergentZaHlajenjeEnergentProjektaID");
            if (childNode != null)
            {
                // The self-closing and missing cases assign -1 directly without calling the
                // helper. Only a present, non-empty ID goes through GetNewEnergentProjektaID.
                if (childNode.IsEmpty)
                    energentZaHlajenjeEnergentProjektaID = -1;
                else
                    energentZaHlajenjeEnergentProjektaID = importHelper.GetNewEnergentProjektaID(XmlConvert.ToInt32(childNode.InnerText));
            }
            else
                energentZaHlajenjeEnergentProjektaID = -1;

            childNode = (XmlElement)element.SelectSingleNode("EnergentZaOgrevanjeEnergentProjektaID");
            if (childNode != null)
            {
                // The text must parse as Int32 before the helper sees it. A malformed ID throws
                // from XmlConvert, not from GetNewEnergentProjektaID.
                if (childNode.IsEmpty)
                    energentZaOgrevanjeEnergentProjektaID = -1;
                else
                    energentZaOgrevanjeEnergentProjektaID = importHelper.GetNewEnergentProjektaID(XmlConvert.ToInt32(childNode.InnerText));
            }
            else
                energentZaOgrevanjeEnergentProjektaID = -1;

            childNode = (XmlElement)element.SelectSingleNode("TemperaturaDovedenegaZraka");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    temperaturaDovedenegaZraka = 0;
                else
                    temperaturaDovedenegaZraka = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                temperaturaDovedenegaZraka = 0;

            childNode = (XmlElement)element.SelectSingleNode("PcCSekundarniHladilniKrog");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    pcCSekundarniHladilniKrog = 0;
                else
                    pcCSekundarniHladilniKrog = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                pcCSekundarniHladilniKrog = 0;

            childNode = (XmlElement)element.SelectSingleNode("DonosSSE");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    donosSSE = 0;
                else
                    donosSSE = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                donosSSE = 0;

            childNode = (XmlElement)element.SelectSingleNode("QEPE");
            if (childNode != null)
            {
                // QEPE and QE are separate elements, both plain doubles with default 0.
                if (childNode.IsEmpty)
                    qEPE = 0;
                else
                    qEPE = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qEPE = 0;

            childNode = (XmlElement)element.SelectSingleNode("QE");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qE = 0;
                else
                    qE = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qE = 0;

            childNode = (XmlElement)element.SelectSingleNode("EmisijeCO2H");
            if (childNode != null)
            {
                // EmisijeCO2H, EmisijeCO2C and EmisijeCO2E are loaded on their own. This method
                // does not check them against EmisijeCO2 read earlier.
                if (childNode.IsEmpty)
                    emisijeCO2H = 0;
                else
                    emisijeCO2H = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                emisijeCO2H = 0;

            childNode = (XmlElement)element.SelectSingleNode("EmisijeCO2C");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    emisijeCO2C = 0;
                else
                    emisijeCO2C = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                emisijeCO2C = 0;

            childNode = (XmlElement)element.SelectSingleNode("EmisijeCO2E");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    emisijeCO2E = 0;
                else
                    emisijeCO2E = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                emisijeCO2E = 0;

            childNode = (XmlElement)element.SelectSingleNode("Narejen");
            if (childNode != null)
            {
                // Narejen and ZadnjaSprememba are restored from the file, not reset to the import
                // time. Only a missing or self-closing value takes DateTime.Now.
                if (childNode.IsEmpty)
                    narejen = DateTime.Now;
                else
                    narejen = XmlConvert.ToDateTime(childNode.InnerText, XmlDateTimeSerializationMode.Utc);
            }
            else
                narejen = DateTime.Now;

            childNode = (XmlElement)element.SelectSingleNode("ZadnjaSprememba");
            if (childNode != null)
            {
                // Like the other dates, a present ZadnjaSprememba carrying an offset is converted
                // to UTC. A value with a malformed date throws a FormatException.
                if (childNode.IsEmpty)
                    zadnjaSprememba = DateTime.Now;
                else
                    zadnjaSprememba = XmlConvert.ToDateTime(childNode.InnerText, XmlDateTimeSerializationMode.Utc);
            }
            else
                zadnjaSprememba = DateTime.Now;

            childNode = (XmlElement)element.SelectSingleNode("ZahtevePravilnik8Clen");
            if (childNode != null)
            {
                // The ZahtevePravilnik Clen settings default to 1, like the ID fields, not to 0.
                if (childNode.IsEmpty)
                    zahtevePravilnik8Clen = 1;
                else
                    zahtevePravilnik8Clen = XmlConvert.ToInt32(childNode.InnerText);
            }
            else
                zahtevePravilnik8Clen = 1;

            childNode = (XmlElement)element.SelectSingleNode("ZahtevePravilnik15Clen");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    zahtevePravilnik15Clen = 1;
                else
                    zahtevePravilnik15Clen = XmlConvert.ToInt32(childNode.InnerText);
            }
            else
                zahtevePravilnik15Clen = 1;

            childNode = (XmlElement)element.SelectSingleNode("ZahtevePravilnik16Clen");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    zahtevePravilnik16Clen = 1;
                else
                    zahtevePravilnik16Clen = XmlConvert.ToInt32(childNode.InnerText);
            }
            else
                zahtevePravilnik16Clen = 1;

            childNode = (XmlElement)element.SelectSingleNode("ZahtevePravilnik17Clen");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    zahtevePravilnik17Clen = 1;
                else
                    zahtevePravilnik17Clen = XmlConvert.ToInt32(childNode.InnerText);
            }
            else
                zahtevePravilnik17Clen = 1;

            childNode = (XmlElement)element.SelectSingleNode("ZahtevePravilnik18Clen");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    zahtevePravilnik18Clen = 1;
                else
                    zahtevePravilnik18Clen = XmlConvert.ToInt32(childNode.InnerText);
            }
            else
                zahtevePravilnik18Clen = 1;

            childNode = (XmlElement)element.SelectSingleNode("ZahtevePravilnik19Clen");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    zahtevePravilnik19Clen = 1;
                else
                    zahtevePravilnik19Clen = XmlConvert.ToInt32(childNode.InnerText);
            }
            else
                zahtevePravilnik19Clen = 1;

            childNode = (XmlElement)element.SelectSingleNode("ZahtevePravilnik20Clen");
            if (childNode != null)
            {
                // Each ZahtevePravilnik Clen element is looked up by its own number. A file
                // missing only Clen20 leaves zahtevePravilnik20Clen at 1 while the others load.
                if (childNode.IsEmpty)
                    zahtevePravilnik20Clen = 1;
                else
                    zahtevePravilnik20Clen = XmlConvert.ToInt32(childNode.InnerText);
            }
            else
                zahtevePravilnik20Clen = 1;

            childNode = (XmlElement)element.SelectSingleNode("ZahtevePravilnik21Clen");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    zahtevePravilnik21Clen = 1;
                else
                    zahtevePravilnik21Clen = XmlConvert.ToInt32(childNode.InnerText);
            }
            else
                zahtevePravilnik21Clen = 1;

            childNode = (XmlElement)element.SelectSingleNode("OstaleZahtevePravilnikaFormObiskan");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    ostaleZahtevePravilnikaFormObiskan = false;
                else
                    ostaleZahtevePravilnikaFormObiskan = XmlConvert.ToBoolean(childNode.InnerText);
            }
            else
                ostaleZahtevePravilnikaFormObiskan = false;

            childNode = (XmlElement)element.SelectSingleNode("SprejemnikSoncneEnergijeULRS422002FormObiskan");
            if (childNode != null)
            {
                // SprejemnikSoncneEnergijeULRS422002FormObiskan is a different element from
                // SprejemnikSoncneEnergijeFormObiskan above. Each fills its own flag.
                if (childNode.IsEmpty)
                    sprejemnikSoncneEnergijeULRS422002FormObiskan = false;
                else
                    sprejemnikSoncneEnergijeULRS422002FormObiskan = XmlConvert.ToBoolean(childNode.InnerText);
            }
            else
                sprejemnikSoncneEnergijeULRS422002FormObiskan = false;

            childNode = (XmlElement)element.SelectSingleNode("QHndAumax");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qHndAumax = 0;
                else
                    qHndAumax = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qHndAumax = 0;

            childNode = (XmlElement)element.SelectSingleNode("Ql");
            if (childNode != null)
            {
                // Ql is a short name and matches only the exact element "Ql". A lower-case "ql"
                // would not be found.
                if (childNode.IsEmpty)
                    ql = 0;
                else
                    ql = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                ql = 0;

            childNode = (XmlElement)element.SelectSingleNode("VrstaStavbeULRS422002ID");
            if (childNode != null)
            {
                // VrstaStavbeULRS422002ID falls back to 1, separately from VrstaStavbeID read near
                // the top.
                if (childNode.IsEmpty)
                    vrstaStavbeULRS422002ID = 1;
                else
                    vrstaStavbeULRS422002ID = XmlConvert.ToInt32(childNode.InnerText);
            }
            else
                vrstaStavbeULRS422002ID = 1;

            childNode = (XmlElement)element.SelectSingleNode("PrezracevanjeEta");
            if (childNode != null)
            {
                // PrezracevanjeEta is taken as stored. A value above 1 or below 0 loads without a
                // check.
                if (childNode.IsEmpty)
                    prezracevanjeEta = 0;
                else
                    prezracevanjeEta = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                prezracevanjeEta = 0;

            // -1, not 0 or 1, is the "not selected" value for these three lighting density
            // references.
            childNode = (XmlElement)element.SelectSingleNode("DovoljeneGostoteMociSvetilkCCSIID1");
            if (childNode != null)
            {
                // A stored "-1" and a missing element give the same value, so after import the two
                // cases cannot be told apart.
                if (childNode.IsEmpty)
                    dovoljeneGostoteMociSvetilkCCSIID1 = -1;
                else
                    dovoljeneGostoteMociSvetilkCCSIID1 = XmlConvert.ToInt32(childNode.InnerText);
            }
            else
                dovoljeneGostoteMociSvetilkCCSIID1 = -1;

            childNode = (XmlElement)element.SelectSingleNode("DovoljeneGostoteMociSvetilkCCSIID2");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    dovoljeneGostoteMociSvetilkCCSIID2 = -1;
                else
                    dovoljeneGostoteMociSvetilkCCSIID2 = XmlConvert.ToInt32(childNode.InnerText);
            }
            else
                dovoljeneGostoteMociSvetilkCCSIID2 = -1;

            childNode = (XmlElement)element.SelectSingleNode("DovoljeneGostoteMociSvetilkCCSIID3");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    dovoljeneGostoteMociSvetilkCCSIID3 = -1;
                else
                    dovoljeneGostoteMociSvetilkCCSIID3 = XmlConvert.ToInt32(childNode.InnerText);
            }
            else
                dovoljeneGostoteMociSvetilkCCSIID3 = -1;

            childNode = (XmlElement)element.SelectSingleNode("MocSvetilk1");
            if (childNode != null)
            {
                // MocSvetilk1, 2 and 3 default to 0, even when the
                // DovoljeneGostoteMociSvetilkCCSIID fields above are -1.
                if (childNode.IsEmpty)
                    mocSvetilk1 = 0;
                else
                    mocSvetilk1 = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                mocSvetilk1 = 0;

            childNode = (XmlElement)element.SelectSingleNode("MocSvetilk2");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    mocSvetilk2 = 0;
                else
                    mocSvetilk2 = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                mocSvetilk2 = 0;

            childNode = (XmlElement)element.SelectSingleNode("MocSvetilk3");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    mocSvetilk3 = 0;
                else
                    mocSvetilk3 = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                mocSvetilk3 = 0;

            childNode = (XmlElement)element.SelectSingleNode("TesnostStavbe");
            if (childNode != null)
            {
                // TesnostStavbe is a plain double with default 0.
                if (childNode.IsEmpty)
                    tesnostStavbe = 0;
                else
                    tesnostStavbe = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                tesnostStavbe = 0;

            childNode = (XmlElement)element.SelectSingleNode("ASSE");
            if (childNode != null)
            {
                // ASSE and APV are independent doubles. Neither is derived from ASSEMin or any
                // other field here.
                if (childNode.IsEmpty)
                    aSSE = 0;
                else
                    aSSE = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                aSSE = 0;

            childNode = (XmlElement)element.SelectSingleNode("APV");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    aPV = 0;
                else
                    aPV = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                aPV = 0;

            childNode = (XmlElement)element.SelectSingleNode("HranilnikLedu");
            if (childNode != null)
            {
                // HranilnikLedu is read as a double, so fractional values load as stored.
                if (childNode.IsEmpty)
                    hranilnikLedu = 0;
                else
                    hranilnikLedu = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                hranilnikLedu = 0;

            childNode = (XmlElement)element.SelectSingleNode("Fii");
            if (childNode != null)
            {
                // Fii, FiTi and FiVi each default to 0 and differ only in their middle letters,
                // which must match the saved names exactly.
                if (childNode.IsEmpty)
                    fii = 0;
                else
                    fii = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                fii = 0;

            childNode = (XmlElement)element.SelectSingleNode("FiTi");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    fiTi = 0;
                else
                    fiTi = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                fiTi = 0;

            childNode = (XmlElement)element.SelectSingleNode("FiVi");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    fiVi = 0;
                else
                    fiVi = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                fiVi = 0;

            childNode = (XmlElement)element.SelectSingleNode("QPikaN");
            if (childNode != null)
            {
                // QPikaN is a plain double restored as saved.
                if (childNode.IsEmpty)
                    qPikaN = 0;
                else
                    qPikaN = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qPikaN = 0;

            // A missing construction year defaults to the current calendar year at the time of
            // import.
            childNode = (XmlElement)element.SelectSingleNode("LetoIzgradnje");
            if (childNode != null)
            {
                // DateTime.Now.Year uses the local clock. A stored year keeps its value, while a
                // missing or self-closing element gives the year in which the import runs.
                if (childNode.IsEmpty)
                    letoIzgradnje = DateTime.Now.Year;
                else
                    letoIzgradnje = XmlConvert.ToInt32(childNode.InnerText);
            }
            else
                letoIzgradnje = DateTime.Now.Year;

            childNode = (XmlElement)element.SelectSingleNode("Teph");
            if (childNode != null)
            {
                // Teph and Tepc are separate from the Thetaeph and Thetaepc fields read earlier.
                if (childNode.IsEmpty)
                    teph = 0;
                else
                    teph = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                teph = 0;

            childNode = (XmlElement)element.SelectSingleNode("Tepc");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    tepc = 0;
                else
                    tepc = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                tepc = 0;

            childNode = (XmlElement)element.SelectSingleNode("QfhAu");
            if (childNode != null)
            {
                // The Au-suffixed Qf fields from here to QfauxAu are loaded as stored. They are
                // not computed from their unsuffixed partners.
                if (childNode.IsEmpty)
                    qfhAu = 0;
                else
                    qfhAu = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qfhAu = 0;

            childNode = (XmlElement)element.SelectSingleNode("QfcAu");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qfcAu = 0;
                else
                    qfcAu = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qfcAu = 0;

            childNode = (XmlElement)element.SelectSingleNode("QfVAu");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qfVAu = 0;
                else
                    qfVAu = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qfVAu = 0;

            childNode = (XmlElement)element.SelectSingleNode("QfstAu");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qfstAu = 0;
                else
                    qfstAu = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qfstAu = 0;

            childNode = (XmlElement)element.SelectSingleNode("QfwAu");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qfwAu = 0;
                else
                    qfwAu = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qfwAu = 0;

            childNode = (XmlElement)element.SelectSingleNode("QflAu");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qflAu = 0;
                else
                    qflAu = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qflAu = 0;

            childNode = (XmlElement)element.SelectSingleNode("QfauxAu");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qfauxAu = 0;
                else
                    qfauxAu = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qfauxAu = 0;


            childNode = (XmlElement)element.SelectSingleNode("DatumPGD");
            if (childNode != null)
            {
                // DatumPGD falls back to DateTime.Now like the other dates. A stored value is
                // converted to UTC by the Utc mode.
                if (childNode.IsEmpty)
                    datumPGD = DateTime.Now;
                else
                    datumPGD = XmlConvert.ToDateTime(childNode.InnerText, XmlDateTimeSerializationMode.Utc);
            }
            else
                datumPGD = DateTime.Now;


            childNode = (XmlElement)element.SelectSingleNode("ProjektZaID");
            if (childNode != null)
            {
                // ProjektZaID defaults to 1, in line with the other ID fields.
                if (childNode.IsEmpty)
                    projektZaID = 1;
                else
                    projektZaID = XmlConvert.ToInt32(childNode.InnerText);
            }
            else
                projektZaID = 1;

            childNode = (XmlElement)element.SelectSingleNode("ZOVE01Dosezeno");
            if (childNode != null)
            {
                // The ten ZOVE groups, 01 to 10, each load a double Dosezeno, a bool Izpolnjuje
                // and a text Opis. They are independent, so a file holding only ZOVE01 to ZOVE05
                // leaves groups 06 to 10 at 0, false and String.Empty.
                if (childNode.IsEmpty)
                    zove01Dosezeno = 0;
                else
                    zove01Dosezeno = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                zove01Dosezeno = 0;

            childNode = (XmlElement)element.SelectSingleNode("ZOVE01Izpolnjuje");
            if (childNode != null)
            {
                // Izpolnjuje is loaded as stored, not worked out from Dosezeno, so each pair keeps
                // whatever combination the file holds.
                if (childNode.IsEmpty)
                    zove01Izpolnjuje = false;
                else
                    zove01Izpolnjuje = XmlConvert.ToBoolean(childNode.InnerText);
            }
            else
                zove01Izpolnjuje = false;

            childNode = (XmlElement)element.SelectSingleNode("ZOVE01Opis");
            if (childNode != null)
            {
                // ZOVE01Opis is copied verbatim, with no trimming, like the other text fields.
                if (childNode.IsEmpty)
                    zove01Opis = String.Empty;
                else
                    zove01Opis = childNode.InnerText;
            }
            else
                zove01Opis = String.Empty;

            childNode = (XmlElement)element.SelectSingleNode("ZOVE02Dosezeno");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    zove02Dosezeno = 0;
                else
                    zove02Dosezeno = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                zove02Dosezeno = 0;

            childNode = (XmlElement)element.SelectSingleNode("ZOVE02Izpolnjuje");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    zove02Izpolnjuje = false;
                else
                    zove02Izpolnjuje = XmlConvert.ToBoolean(childNode.InnerText);
            }
            else
                zove02Izpolnjuje = false;

            childNode = (XmlElement)element.SelectSingleNode("ZOVE02Opis");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    zove02Opis = String.Empty;
                else
                    zove02Opis = childNode.InnerText;
            }
            else
                zove02Opis = String.Empty;

            childNode = (XmlElement)element.SelectSingleNode("ZOVE03Dosezeno");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    zove03Dosezeno = 0;
                else
                    zove03Dosezeno = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                zove03Dosezeno = 0;

            childNode = (XmlElement)element.SelectSingleNode("ZOVE03Izpolnjuje");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    zove03Izpolnjuje = false;
                else
                    zove03Izpolnjuje = XmlConvert.ToBoolean(childNode.InnerText);
            }
            else
                zove03Izpolnjuje = false;

            childNode = (XmlElement)element.SelectSingleNode("ZOVE03Opis");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    zove03Opis = String.Empty;
                else
                    zove03Opis = childNode.InnerText;
            }
            else
                zove03Opis = String.Empty;

            childNode = (XmlElement)element.SelectSingleNode("ZOVE04Dosezeno");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    zove04Dosezeno = 0;
                else
                    zove04Dosezeno = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                zove04Dosezeno = 0;

            childNode = (XmlElement)element.SelectSingleNode("ZOVE04Izpolnjuje");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    zove04Izpolnjuje = false;
                else
                    zove04Izpolnjuje = XmlConvert.ToBoolean(childNode.InnerText);
            }
            else
                zove04Izpolnjuje = false;

            childNode = (XmlElement)element.SelectSingleNode("ZOVE04Opis");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    zove04Opis = String.Empty;
                else
                    zove04Opis = childNode.InnerText;
            }
            else
                zove04Opis = String.Empty;

            childNode = (XmlElement)element.SelectSingleNode("ZOVE05Dosezeno");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    zove05Dosezeno = 0;
                else
                    zove05Dosezeno = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                zove05Dosezeno = 0;

            childNode = (XmlElement)element.SelectSingleNode("ZOVE05Izpolnjuje");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    zove05Izpolnjuje = false;
                else
                    zove05Izpolnjuje = XmlConvert.ToBoolean(childNode.InnerText);
            }
            else
                zove05Izpolnjuje = false;

            childNode = (XmlElement)element.SelectSingleNode("ZOVE05Opis");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    zove05Opis = String.Empty;
                else
                    zove05Opis = childNode.InnerText;
            }
            else
                zove05Opis = String.Empty;

            childNode = (XmlElement)element.SelectSingleNode("ZOVE06Dosezeno");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    zove06Dosezeno = 0;
                else
                    zove06Dosezeno = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                zove06Dosezeno = 0;

            childNode = (XmlElement)element.SelectSingleNode("ZOVE06Izpolnjuje");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    zove06Izpolnjuje = false;
                else
                    zove06Izpolnjuje = XmlConvert.ToBoolean(childNode.InnerText);
            }
            else
                zove06Izpolnjuje = false;

            childNode = (XmlElement)element.SelectSingleNode("ZOVE06Opis");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    zove06Opis = String.Empty;
                else
                    zove06Opis = childNode.InnerText;
            }
            else
                zove06Opis = String.Empty;

            childNode = (XmlElement)element.SelectSingleNode("ZOVE07Dosezeno");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    zove07Dosezeno = 0;
                else
                    zove07Dosezeno = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                zove07Dosezeno = 0;

            childNode = (XmlElement)element.SelectSingleNode("ZOVE07Izpolnjuje");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    zove07Izpolnjuje = false;
                else
                    zove07Izpolnjuje = XmlConvert.ToBoolean(childNode.InnerText);
            }
            else
                zove07Izpolnjuje = false;

            childNode = (XmlElement)element.SelectSingleNode("ZOVE07Opis");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    zove07Opis = String.Empty;
                else
                    zove07Opis = childNode.InnerText;
            }
            else
                zove07Opis = String.Empty;

            childNode = (XmlElement)element.SelectSingleNode("ZOVE08Dosezeno");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    zove08Dosezeno = 0;
                else
                    zove08Dosezeno = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                zove08Dosezeno = 0;

            childNode = (XmlElement)element.SelectSingleNode("ZOVE08Izpolnjuje");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    zove08Izpolnjuje = false;
                else
                    zove08Izpolnjuje = XmlConvert.ToBoolean(childNode.InnerText);
            }
            else
                zove08Izpolnjuje = false;

            childNode = (XmlElement)element.SelectSingleNode("ZOVE08Opis");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    zove08Opis = String.Empty;
                else
                    zove08Opis = childNode.InnerText;
            }
            else
                zove08Opis = String.Empty;

            childNode = (XmlElement)element.SelectSingleNode("ZOVE09Dosezeno");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    zove09Dosezeno = 0;
                else
                    zove09Dosezeno = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                zove09Dosezeno = 0;

            childNode = (XmlElement)element.SelectSingleNode("ZOVE09Izpolnjuje");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    zove09Izpolnjuje = false;
                else
                    zove09Izpolnjuje = XmlConvert.ToBoolean(childNode.InnerText);
            }
            else
                zove09Izpolnjuje = false;

            childNode = (XmlElement)element.SelectSingleNode("ZOVE09Opis");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    zove09Opis = String.Empty;
                else
                    zove09Opis = childNode.InnerText;
            }
            else
                zove09Opis = String.Empty;

            childNode = (XmlElement)element.SelectSingleNode("ZOVE10Dosezeno");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    zove10Dosezeno = 0;
                else
                    zove10Dosezeno = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                zove10Dosezeno = 0;

            childNode = (XmlElement)element.SelectSingleNode("ZOVE10Izpolnjuje");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    zove10Izpolnjuje = false;
                else
                    zove10Izpolnjuje = XmlConvert.ToBoolean(childNode.InnerText);
            }
            else
                zove10Izpolnjuje = false;

            childNode = (XmlElement)element.SelectSingleNode("ZOVE10Opis");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    zove10Opis = String.Empty;
                else
                    zove10Opis = childNode.InnerText;
            }
            else
                zove10Opis = String.Empty;

            childNode = (XmlElement)element.SelectSingleNode("QCndAumax");
            if (childNode != null)
            {
                // QCndAumax and QpAumax below are plain doubles, separate from QHndAumax read
                // earlier.
                if (childNode.IsEmpty)
                    qCndAumax = 0;
                else
                    qCndAumax = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qCndAumax = 0;

            childNode = (XmlElement)element.SelectSingleNode("QpAumax");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qpAumax = 0;
                else
                    qpAumax = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qpAumax = 0;

            childNode = (XmlElement)element.SelectSingleNode("Izpolnjuje16ClenULRS522010");
            if (childNode != null)
            {
                // Izpolnjuje16ClenULRS522010 is restored as saved. It is not recomputed from the
                // results loaded above.
                if (childNode.IsEmpty)
                    izpolnjuje16ClenULRS522010 = false;
                else
                    izpolnjuje16ClenULRS522010 = XmlConvert.ToBoolean(childNode.InnerText);
            }
            else
                izpolnjuje16ClenULRS522010 = false;


            childNode = (XmlElement)element.SelectSingleNode("QPV");
            if (childNode != null)
            {
                // QPV and QfPV are separate elements with 0 defaults. PVSistemFormObiskan between
                // them is a bool.
                if (childNode.IsEmpty)
                    qPV = 0;
                else
                    qPV = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qPV = 0;

            childNode = (XmlElement)element.SelectSingleNode("PVSistemFormObiskan");
            if (childNode != null)
            {
                // The element "PVSistemFormObiskan" fills pvSistemFormObiskan. The field and
                // element differ in case, and only the element name has to match the file.
                if (childNode.IsEmpty)
                    pvSistemFormObiskan = false;
                else
                    pvSistemFormObiskan = XmlConvert.ToBoolean(childNode.InnerText);
            }
            else
                pvSistemFormObiskan = false;

            childNode = (XmlElement)element.SelectSingleNode("QfPV");
            if (childNode != null)
            {
                if (childNode.IsEmpty)
                    qfPV = 0;
                else
                    qfPV = XmlConvert.ToDouble(childNode.InnerText);
            }
            else
                qfPV = 0;

            childNode = (XmlElement)element.SelectSingleNode("OznakaElaborata");
            if (childNode != null)
            {
                // OznakaElaborata is text, copied as stored.
                if (childNode.IsEmpty)
                    oznakaElaborata = String.Empty;
                else
                    oznakaElaborata = childNode.InnerText;
            }
            else
                oznakaElaborata = String.Empty;


            childNode = (XmlElement)element.SelectSingleNode("DatumElaborata");
            if (childNode != null)
            {
                // DatumElaborata follows the date rule: Utc conversion when present, DateTime.Now
                // when missing or self-closing.
                if (childNode.IsEmpty)
                    datumElaborata = DateTime.Now;
                else
                    datumElaborata = XmlConvert.ToDateTime(childNode.InnerText, XmlDateTimeSerializationMode.Utc);
            }
            else
                datumElaborata = DateTime.Now;

            //Podpis
            childNode = (XmlElement)element.SelectSingleNode("PodpisIzdelovalcaIzkaza");
            // The signature element's text is itself an XML fragment, so it is read with a
            // fragment-level reader looking for a "Podpis" element holding BinHex data.
            // ConformanceLevel.Fragment allows text with no single root element.
            if (childNode != null)
            {
                // If PodpisIzdelovalcaIzkaza exists but its text holds no Podpis element, neither
                // branch assigns podpisIzdelovalcaIzkaza, so it keeps the value it had before this
                // call. Only a missing outer element sets it to null.
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.ConformanceLevel = ConformanceLevel.Fragment;
                // The reader parses the element's text, not its child nodes. A Podpis stored as a
                // real child element rather than as escaped text would reach this reader as bare
                // hex digits, and ReadToFollowing would find nothing.
                StringReader stringReader = new StringReader(childNode.InnerText);
                // XmlTextReader.Create calls the static XmlReader.Create, so the reader returned
                // is the one built from settings, fragment conformance included.
                XmlReader xmlReader = XmlTextReader.Create(stringReader, settings);
                // The field is assigned only when a "Podpis" element is found in the fragment.
                if (xmlReader.ReadToFollowing("Podpis"))
                {
                    // The decode buffer holds 10485760 bytes (10 MiB). ReadElementContentAsBinHex
                    // fills at most that much in this single call, so any longer signature data is
                    // not read.
                    Byte[] bytes = new Byte[10485760];
                    // ReadElementContentAsBinHex turns each pair of hex digits into one byte, so 4
                    // 000 hex characters give bytesread = 2 000. It returns how many bytes it
                    // wrote, never more than bytes.Length.
                    int bytesread = xmlReader.ReadElementContentAsBinHex(bytes, 0, bytes.Length);
                    // Closing the reader and then the StringReader releases them once the BinHex
                    // content is in the buffer. The copy below needs neither.
                    xmlReader.Close();
                    stringReader.Close();

                    // The result is trimmed to the bytes actually decoded. For example, 2 000
                    // decoded bytes give a 2 000-byte array, not a 10 MiB one.
                    podpisIzdelovalcaIzkaza = new Byte[bytesread];

                    // Exactly bytesread bytes are copied. With bytesread 0, as for a Podpis
                    // element with no content, the field becomes a zero-length array, not null.
                    Array.Copy(bytes, 0, podpisIzdelovalcaIzkaza, 0, bytesread);
                    // The field holds only the trimmed copy, and clearing this reference leaves
                    // the 10 MiB buffer unreferenced.
                    bytes = null;
                }
            }
            else
                podpisIzdelovalcaIzkaza = null;



            // From here on, each field is first set to its default and then overwritten only when
            // a non-empty element exists. This has the same effect as the if/else form above.
            childNode = (XmlElement)element.SelectSingleNode("QHint13790Tokovi");
            // The default is written before the element is examined. If the parse on the following
            // lines throws, the field is already 0 rather than holding its value from before the
            // call.
            qHint13790Tokovi = 0;
            if (childNode != null)
            {
                // Here the else of the older form is folded into the default above, so this test
                // only decides whether to overwrite the 0.
                if (!childNode.IsEmpty)
                    qHint13790Tokovi = XmlConvert.ToDouble(childNode.InnerText);
            }

            childNode = (XmlElement)element.SelectSingleNode("QCint13790Tokovi");
            qCint13790Tokovi = 0;
            if (childNode != null)
            {
                if (!childNode.IsEmpty)
                    qCint13790Tokovi = XmlConvert.ToDouble(childNode.InnerText);
            }

            childNode = (XmlElement)element.SelectSingleNode("QHint13790Podrobno");
            qHint13790Podrobno = 0;
            if (childNode != null)
            {
                if (!childNode.IsEmpty)
                    qHint13790Podrobno = XmlConvert.ToDouble(childNode.InnerText);
            }

            childNode = (XmlElement)element.SelectSingleNode("QCint13790Podrobno");
            qCint13790Podrobno = 0;
            if (childNode != null)
            {
                if (!childNode.IsEmpty)
                    qCint13790Podrobno = XmlConvert.ToDouble(childNode.InnerText);
            }

            childNode = (XmlElement)element.SelectSingleNode("KotliFormObiskan");
            // A malformed KotliFormObiskan, such as "True", throws after kotliFormObiskan has
            // already been set to false.
            kotliFormObiskan = false;
            if (childNode != null)
            {
                if (!childNode.IsEmpty)
                    kotliFormObiskan = XmlConvert.ToBoolean(childNode.InnerText);
            }

            childNode = (XmlElement)element.SelectSingleNode("z");
            // "z" is the last lower-case element name in this method. It fills _z, with 0 as the
            // default.
            _z = 0;
            if (childNode != null)
            {
                if (!childNode.IsEmpty)
                    _z = XmlConvert.ToDouble(childNode.InnerText);
            }

            childNode = (XmlElement)element.SelectSingleNode("ZOVE01Vir1Dosezeno");
            // The Vir1 to Vir3 entries exist only for group ZOVE01. Each has a double Dosezeno and
            // a text Opis, but no Izpolnjuje flag.
            zove01Vir1Dosezeno = 0;
            if (childNode != null)
            {
                if (!childNode.IsEmpty)
                    zove01Vir1Dosezeno = XmlConvert.ToDouble(childNode.InnerText);
            }

            childNode = (XmlElement)element.SelectSingleNode("ZOVE01Vir1Opis");
            // ZOVE01Vir1Opis starts as String.Empty and is overwritten only by a present,
            // non-self-closing element, so it is never null after import.
            zove01Vir1Opis = String.Empty;
            if (childNode != null)
            {
                if (!childNode.IsEmpty)
                    zove01Vir1Opis = childNode.InnerText;
            }

            childNode = (XmlElement)element.SelectSingleNode("ZOVE01Vir2Dosezeno");
            zove01Vir2Dosezeno = 0;
            if (childNode != null)
            {
                if (!childNode.IsEmpty)
                    zove01Vir2Dosezeno = XmlConvert.ToDouble(childNode.InnerText);
            }

            childNode = (XmlElement)element.SelectSingleNode("ZOVE01Vir2Opis");
            zove01Vir2Opis = String.Empty;
            if (childNode != null)
            {
                if (!childNode.IsEmpty)
                    zove01Vir2Opis = childNode.InnerText;
            }

            childNode = (XmlElement)element.SelectSingleNode("ZOVE01Vir3Dosezeno");
            zove01Vir3Dosezeno = 0;
            if (childNode != null)
            {
                if (!childNode.IsEmpty)
                    zove01Vir3Dosezeno = XmlConvert.ToDouble(childNode.InnerText);
            }

            childNode = (XmlElement)element.SelectSingleNode("ZOVE01Vir3Opis");
            zove01Vir3Opis = String.Empty;
            if (childNode != null)
            {
                if (!childNode.IsEmpty)
                    zove01Vir3Opis = childNode.InnerText;
            }

            // Before save version 13 this setting was not stored, so it is always one zone for
            // older files.
            if (importHelper.SaveFileVersion < 13)
            {
                // For these older files the element is never looked at. The version test alone
                // decides, even if the file happens to contain it.
                tipIzracunaNotranjihDobitkovID = (int)Telnolio.Utils.TormedexUtils.TipiIzracunovNotranjihDobitkov.Osnoven;
            }
            else
            {
                // The element name is spelled "TipIzracaNotranjihDobitkovID". It must match the
                // name used when saving, or the value silently falls back to one zone.
                childNode = (XmlElement)element.SelectSingleNode("TipIzracaNotranjihDobitkovID");
                // For version 13 files and later, a missing or self-closing element gives the same
                // Osnoven value that older files receive.
                tipIzracunaNotranjihDobitkovID = (int)Telnolio.Utils.TormedexUtils.TipiIzracunovNotranjihDobitkov.Osnoven;
                if (childNode != null)
                {
                    if (!childNode.IsEmpty)
                        tipIzracunaNotranjihDobitkovID = XmlConvert.ToInt32(childNode.InnerText);
                }
            }

            childNode = (XmlElement)element.SelectSingleNode("OdgovorniVodjaProjekta");
            // OdgovorniVodjaProjekta and its Sifra are separate from OdgovorniProjektant and
            // OdgovorniProjektantSifra read near the top. Each pair defaults to String.Empty on
            // its own.
            odgovorniVodjaProjekta = String.Empty;
            if (childNode != null)
            {
                if (!childNode.IsEmpty)
                    odgovorniVodjaProjekta = childNode.InnerText;
            }

            childNode = (XmlElement)element.SelectSingleNode("OdgovorniVodjaProjektaSifra");
            odgovorniVodjaProjektaSifra = String.Empty;
            if (childNode != null)
            {
                if (!childNode.IsEmpty)
                    odgovorniVodjaProjektaSifra = childNode.InnerText;
            }

            childNode = (XmlElement)element.SelectSingleNode("DaljinskoOgrevanjeFormObiskan");
            // DaljinskoOgrevanjeFormObiskan, GeotermalnaEnergijaFormObiskan and SPTEFormObiskan
            // are plain bools, cleared by default.
            daljinskoOgrevanjeFormObiskan = false;
            if (childNode != null)
            {
                if (!childNode.IsEmpty)
                    daljinskoOgrevanjeFormObiskan = XmlConvert.ToBoolean(childNode.InnerText);
            }

            childNode = (XmlElement)element.SelectSingleNode("GeotermalnaEnergijaFormObiskan");
            geotermalnaEnergijaFormObiskan = false;
            if (childNode != null)
            {
                if (!childNode.IsEmpty)
                    geotermalnaEnergijaFormObiskan = XmlConvert.ToBoolean(childNode.InnerText);
            }

            childNode = (XmlElement)element.SelectSingleNode("SPTEFormObiskan");
            sPTEFormObiskan = false;
            if (childNode != null)
            {
                if (!childNode.IsEmpty)
                    sPTEFormObiskan = XmlConvert.ToBoolean(childNode.InnerText);
            }

            childNode = (XmlElement)element.SelectSingleNode("QfDO");
            // QfDO and its h, w and l variants are four independent doubles, each set to 0 first
            // and overwritten only by present text.
            qfDO = 0;
            if (childNode != null)
            {
                if (!childNode.IsEmpty)
                    qfDO = XmlConvert.ToDouble(childNode.InnerText);
            }

            childNode = (XmlElement)element.SelectSingleNode("QfDOh");
            qfDOh = 0;
            if (childNode != null)
            {
                if (!childNode.IsEmpty)
                    qfDOh = XmlConvert.ToDouble(childNode.InnerText);
            }

            childNode = (XmlElement)element.SelectSingleNode("QfDOw");
            qfDOw = 0;
            if (childNode != null)
            {
                if (!childNode.IsEmpty)
                    qfDOw = XmlConvert.ToDouble(childNode.InnerText);
            }

            childNode = (XmlElement)element.SelectSingleNode("QfDOl");
            qfDOl = 0;
            if (childNode != null)
            {
                if (!childNode.IsEmpty)
                    qfDOl = XmlConvert.ToDouble(childNode.InnerText);
            }

            childNode = (XmlElement)element.SelectSingleNode("QfSPTE");
            // The QfSPTE group has five fields, one more than the QfDO and QfGTE groups. QfSPTEE
            // has upper-case E and is a separate element from QfSPTE.
            qfSPTE = 0;
            if (childNode != null)
            {
                if (!childNode.IsEmpty)
                    qfSPTE = XmlConvert.ToDouble(childNode.InnerText);
            }

            childNode = (XmlElement)element.SelectSingleNode("QfSPTEh");
            qfSPTEh = 0;
            if (childNode != null)
            {
                if (!childNode.IsEmpty)
                    qfSPTEh = XmlConvert.ToDouble(childNode.InnerText);
            }

            childNode = (XmlElement)element.SelectSingleNode("QfSPTEw");
            qfSPTEw = 0;
            if (childNode != null)
            {
                if (!childNode.IsEmpty)
                    qfSPTEw = XmlConvert.ToDouble(childNode.InnerText);
            }

            childNode = (XmlElement)element.SelectSingleNode("QfSPTEE");
            qfSPTEE = 0;
            if (childNode != null)
            {
                if (!childNode.IsEmpty)
                    qfSPTEE = XmlConvert.ToDouble(childNode.InnerText);
            }

            childNode = (XmlElement)element.SelectSingleNode("QfSPTEl");
            qfSPTEl = 0;
            if (childNode != null)
            {
                if (!childNode.IsEmpty)
                    qfSPTEl = XmlConvert.ToDouble(childNode.InnerText);
            }

            childNode = (XmlElement)element.SelectSingleNode("QfGTE");
            // QfGTE and its h, w and l variants follow the same default-then-overwrite form.
            qfGTE = 0;
            if (childNode != null)
            {
                if (!childNode.IsEmpty)
                    qfGTE = XmlConvert.ToDouble(childNode.InnerText);
            }

            childNode = (XmlElement)element.SelectSingleNode("QfGTEh");
            qfGTEh = 0;
            if (childNode != null)
            {
                if (!childNode.IsEmpty)
                    qfGTEh = XmlConvert.ToDouble(childNode.InnerText);
            }

            childNode = (XmlElement)element.SelectSingleNode("QfGTEw");
            qfGTEw = 0;
            if (childNode != null)
            {
                if (!childNode.IsEmpty)
                    qfGTEw = XmlConvert.ToDouble(childNode.InnerText);
            }

            childNode = (XmlElement)element.SelectSingleNode("QfGTEl");
            qfGTEl = 0;
            if (childNode != null)
            {
                if (!childNode.IsEmpty)
                    qfGTEl = XmlConvert.ToDouble(childNode.InnerText);
            }

            childNode = (XmlElement)element.SelectSingleNode("EIUkrepiIzboljsanjaOvoja");
            // The EI text fields are copied whole from InnerText with no length limit. Only the
            // two binary fields have a cap, 10 MiB.
            eiUkrepiIzboljsanjaOvoja = String.Empty;
            if (childNode != null)
            {
                if (!childNode.IsEmpty)
                    eiUkrepiIzboljsanjaOvoja = childNode.InnerText;
            }

            childNode = (XmlElement)element.SelectSingleNode("EIUkrepiIzboljsanjaEnergetskeUcinkovitosti");
            eiUkrepiIzboljsanjaEnergetskeUcinkovitosti = String.Empty;
            if (childNode != null)
            {
                if (!childNode.IsEmpty)
                    eiUkrepiIzboljsanjaEnergetskeUcinkovitosti = childNode.InnerText;
            }

            childNode = (XmlElement)element.SelectSingleNode("EIUkrepiPovecanjaRabeObnovljivihVirov");
            eiUkrepiPovecanjaRabeObnovljivihVirov = String.Empty;
            if (childNode != null)
            {
                if (!childNode.IsEmpty)
                    eiUkrepiPovecanjaRabeObnovljivihVirov = childNode.InnerText;
            }

            childNode = (XmlElement)element.SelectSingleNode("EIUkrepiOrganizacijski");
            eiUkrepiOrganizacijski = String.Empty;
            if (childNode != null)
            {
                if (!childNode.IsEmpty)
                    eiUkrepiOrganizacijski = childNode.InnerText;
            }

            childNode = (XmlElement)element.SelectSingleNode("EIIzdajatelj");
            // EIIzdajatelj and EIIzdelovalec, each with its StPooblastila partner, are four
            // independent text fields.
            eiIzdajatelj = String.Empty;
            if (childNode != null)
            {
                if (!childNode.IsEmpty)
                    eiIzdajatelj = childNode.InnerText;
            }

            childNode = (XmlElement)element.SelectSingleNode("EIIzdajateljStPooblastila");
            eiIzdajateljStPooblastila = String.Empty;
            if (childNode != null)
            {
                if (!childNode.IsEmpty)
                    eiIzdajateljStPooblastila = childNode.InnerText;
            }

            childNode = (XmlElement)element.SelectSingleNode("EIDatumIzdaje");
            // The default is assigned before parsing. A malformed date therefore leaves
            // DateTime.Now, with Kind Local, in the field when the FormatException propagates.
            eiDatumIzdaje = DateTime.Now;
            if (childNode != null)
            {
                if (!childNode.IsEmpty)
                    eiDatumIzdaje = XmlConvert.ToDateTime(childNode.InnerText, XmlDateTimeSerializationMode.Utc);
            }

            childNode = (XmlElement)element.SelectSingleNode("EIIzdelovalec");
            eiIzdelovalec = String.Empty;
            if (childNode != null)
            {
                if (!childNode.IsEmpty)
                    eiIzdelovalec = childNode.InnerText;
            }

            childNode = (XmlElement)element.SelectSingleNode("EIIzdelovalecStPooblastila");
            eiIzdelovalecStPooblastila = String.Empty;
            if (childNode != null)
            {
                if (!childNode.IsEmpty)
                    eiIzdelovalecStPooblastila = childNode.InnerText;
            }

            childNode = (XmlElement)element.SelectSingleNode("EIStIzkaznice");
            eiStIzkaznice = String.Empty;
            if (childNode != null)
            {
                if (!childNode.IsEmpty)
                    eiStIzkaznice = childNode.InnerText;
            }

            childNode = (XmlElement)element.SelectSingleNode("EIVeljaDo");
            // With no element, eiVeljaDo is set to the moment of import, the same fallback as
            // eiDatumIzdaje.
            eiVeljaDo = DateTime.Now;
            if (childNode != null)
            {
                if (!childNode.IsEmpty)
                    eiVeljaDo = XmlConvert.ToDateTime(childNode.InnerText, XmlDateTimeSerializationMode.Utc);
            }

            // The building photo is stored the same way as the signature: a BinHex element named
            // "FotografijaStavbe" inside a fragment in the element's text. It has the same 10 MiB
            // decode cap and the same trimming to the decoded length.
            childNode = (XmlElement)element.SelectSingleNode("FotografijaStavbe");
            if (childNode != null)
            {
                // The outer and inner elements share the name FotografijaStavbe. SelectSingleNode
                // finds the outer one among the children of element, then ReadToFollowing finds
                // the inner one inside its text.
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.ConformanceLevel = ConformanceLevel.Fragment;
                StringReader stringReader = new StringReader(childNode.InnerText);
                XmlReader xmlReader = XmlTextReader.Create(stringReader, settings);
                // The field is assigned only when the inner "FotografijaStavbe" element is found.
                if (xmlReader.ReadToFollowing("FotografijaStavbe"))
                {
                    Byte[] bytes = new Byte[10485760];
                    // The hex text is twice the decoded size. A picture of 300 000 bytes is stored
                    // as 600 000 hex characters and decodes to bytesread = 300 000.
                    int bytesread = xmlReader.ReadElementContentAsBinHex(bytes, 0, bytes.Length);
                    xmlReader.Close();
                    stringReader.Close();

                    // fotografijaStavbe gets a new array sized to the decoded length, so the large
                    // buffer can be dropped right after the copy.
                    fotografijaStavbe = new Byte[bytesread];

                    Array.Copy(bytes, 0, fotografijaStavbe, 0, bytesread);
                    bytes = null;
                }
            }
            else
                fotografijaStavbe = null;

            childNode = (XmlElement)element.SelectSingleNode("EIIzdajateljOdgovornaOseba");
            // EIIzdajateljOdgovornaOseba is text, defaulting to String.Empty.
            eiIzdajateljOdgovornaOseba = String.Empty;
            if (childNode != null)
            {
                if (!childNode.IsEmpty)
                    eiIzdajateljOdgovornaOseba = childNode.InnerText;
            }

            childNode = (XmlElement)element.SelectSingleNode("EIIzdajateljDatumIzdaje");
            // EIIzdajateljDatumIzdaje and EIIzdelovalecDatumIzdaje each default to DateTime.Now.
            // They are independent of eiDatumIzdaje read earlier.
            eiIzdajateljDatumIzdaje = DateTime.Now;
            if (childNode != null)
            {
                if (!childNode.IsEmpty)
                    eiIzdajateljDatumIzdaje = XmlConvert.ToDateTime(childNode.InnerText, XmlDateTimeSerializationMode.Utc);
            }

            childNode = (XmlElement)element.SelectSingleNode("EIIzdelovalecDatumIzdaje");
            eiIzdelovalecDatumIzdaje = DateTime.Now;
            if (childNode != null)
            {
                if (!childNode.IsEmpty)
                    eiIzdelovalecDatumIzdaje = XmlConvert.ToDateTime(childNode.InnerText, XmlDateTimeSerializationMode.Utc);
            }

            childNode = (XmlElement)element.SelectSingleNode("EIOpozorilo");
            // EIOpozorilo is copied as stored, line breaks included.
            eiOpozorilo = String.Empty;
            if (childNode != null)
            {
                if (!childNode.IsEmpty)
                    eiOpozorilo = childNode.InnerText;
            }

            // Files without this element use the dynamic method for the building's heat capacity.
            childNode = (XmlElement)element.SelectSingleNode("TipIzracunaToplotneKapaciteteStavbeID");
            // SISTENISO13790 is the fallback whether the element is missing or self-closing. A
            // present value is taken as any Int32 and is not checked against the enum.
            tipIzracunaToplotneKapaciteteStavbeID = (int)Telnolio.Utils.TormedexUtils.TipiIzracunaToplotneKapaciteteStavbe.SISTENISO13790;
            if (childNode != null)
            {
                if (!childNode.IsEmpty)
                    tipIzracunaToplotneKapaciteteStavbeID = XmlConvert.ToInt32(childNode.InnerText);
            }

            childNode = (XmlElement)element.SelectSingleNode("SifraKatastrskeObcine");
            // Unlike KatastrskaObcina, which is text, SifraKatastrskeObcine is parsed as Int32, so
            // a leading zero is dropped: "0042" loads as 42.
            sifraKatastrskeObcine = 0;
            if (childNode != null)
            {
                if (!childNode.IsEmpty)
                    sifraKatastrskeObcine = XmlConvert.ToInt32(childNode.InnerText);
            }

            childNode = (XmlElement)element.SelectSingleNode("IDStevilkaStavbe");
            // IDStevilkaStavbe is text, so its digits and any separators keep their stored form.
            idStevilkaStavbe = String.Empty;
            if (childNode != null)
            {
                if (!childNode.IsEmpty)
                    idStevilkaStavbe = childNode.InnerText;
            }

            childNode = (XmlElement)element.SelectSingleNode("NacinGradnjeID");
            // Files without these elements default to new construction, a stand-alone building and
            // light wind shelter.
            nacinGradnjeID = (int)pNacinGradnje.NOVOGRADNJA;
            // Any stored integer replaces NOVOGRADNJA. It is not checked against pNacinGradnje,
            // which declares only that one member.
            if (childNode != null)
            {
                if (!childNode.IsEmpty)
                    nacinGradnjeID = XmlConvert.ToInt32(childNode.InnerText);
            }

            childNode = (XmlElement)element.SelectSingleNode("LegaStavbeID");
            // LegaStavbeID follows the same rule, with SAMOSTOJNA as the fallback.
            legaStavbeID = (int)pLegaStavebe.SAMOSTOJNA;
            if (childNode != null)
            {
                if (!childNode.IsEmpty)
                    legaStavbeID = XmlConvert.ToInt32(childNode.InnerText);
            }

            childNode = (XmlElement)element.SelectSingleNode("ZavetrovanostID");
            // ZavetrovanostID falls back to BLAGA_ZAVETRJENOST. A present value is taken as any
            // Int32.
            zavetrovanostID = (int)pZavetrovanost.BLAGA_ZAVETRJENOST;
            if (childNode != null)
            {
                if (!childNode.IsEmpty)
                    zavetrovanostID = XmlConvert.ToInt32(childNode.InnerText);
            }

            // Runs only after every field is loaded, because the monthly results info is prepared
            // from the values read above.
            PripraviMesecniRezultatiInfo();

        }

        // Lookup IDs that files without these elements fall back to (ID 1, as when the row's
        // column is null).
        enum pNacinGradnje { NOVOGRADNJA = 1 }
        /// <summary>
        /// Each of these enums declares only its fallback member. Other stored values go straight
        /// into the int fields and need no member here.
        /// </summary>
        enum pLegaStavebe { SAMOSTOJNA = 1 }
        /// <summary>
        /// Cast to int at the ZavetrovanostID default, which gives 1.
        /// </summary>
        enum pZavetrovanost { BLAGA_ZAVETRJENOST = 1 }
    }
}

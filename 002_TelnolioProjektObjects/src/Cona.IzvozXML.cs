/*
 * Writes one zone object out as XML: a single Cona element, with one child element per stored
 * value, is appended under a caller-supplied parent element. InternalExportToXML is the whole
 * path. It reads the object's properties in a fixed sequence and wraps each in an element, mostly
 * named after the property. Numbers and flags are converted with XmlConvert, so the text does not
 * depend on the current culture. Six identifier properties use -1 as an unset marker and produce
 * empty elements; every other value is always written. The only shared state is parentElement's
 * owner document, which creates every node, and the parent itself, which gains exactly one child
 * on a normal return.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Xml;

namespace Telnolio.ProjektObjects
{
    public partial class Cona
    {
        /// <summary>
        /// Builds one "Cona" element with one child per field and attaches it to parentElement.
        /// Every node comes from parentElement's owner document, so the result can be appended
        /// without importing. Children appear in the order of the statements below, so a reader
        /// that depends on position sees this exact sequence.
        /// </summary>
        protected void InternalExportToXML(XmlElement parentElement)
        {
            // The zone element stays detached until the last statement. If any conversion throws
            // partway through, parentElement is left without a half-filled zone.
            XmlElement xe = parentElement.OwnerDocument.CreateElement("Cona");

            // One variable is reused for every child. Reassigning it does not touch elements
            // already appended, since each CreateElement call returns a new node.
            XmlElement e = null;
            // Element names are the literal strings given to CreateElement, and for nearly every
            // child they equal the name of the property read just below. A reader that maps
            // elements back to properties by name relies on that match. Renaming a property
            // therefore leaves its element name unchanged unless this string is edited too.
            e = xe.OwnerDocument.CreateElement("ConaID");
            // -1 means the identifier is unset. The element is still written, but empty
            // (<ConaID/>), so readers must treat an empty element as "no value" rather than expect
            // the element to be missing.
            if (ConaID != -1){ e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(ConaID))); }
            // The element is appended whether or not text was added, so every zone has the same
            // children in the same order. For example, ConaID 42 gives <ConaID>42</ConaID>, 0
            // gives <ConaID>0</ConaID>, and only exactly -1 gives an empty ConaID element.
            xe.AppendChild(e);

            // Calling the method a second time on the same parent appends a second, independent
            // Cona element. Nothing here looks for or replaces a zone written earlier, so the
            // caller decides how many zones the parent ends up with.
            e = xe.OwnerDocument.CreateElement("ProjektID");
            // Same -1 rule as ConaID: an unset project reference is written as an empty ProjektID
            // element.
            if (ProjektID != -1) { e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(ProjektID))); }
            // Only -1 is treated as unset. Any other value, including 0 or another negative number
            // such as -5, is written as its text, so "-5" can appear in the file and an importer
            // must handle it.
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("SifraCone");
            // The code is written as-is, with no XmlConvert step. XmlDocument escapes markup
            // characters such as < and & when the document is saved.
            e.AppendChild(xe.OwnerDocument.CreateTextNode(SifraCone));
            // SifraCone and OpisCone are the only values here that skip XmlConvert. Each
            // property's string becomes the text node unchanged, with no trimming, length limit or
            // formatting step.
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("OpisCone");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(OpisCone));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("H");
            // H is a double, so this is XmlConvert.ToString(double), whose output does not depend on the
            // current culture. For example, 2.5 is written as "2.5", never "2,5". Infinities and
            // NaN come out as "INF", "-INF" and "NaN", which an importer must accept.
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(H)));
            // For a double such as H, very large or very small values come out in exponent form:
            // 1e21 is written "1E+21" and 0.00001 is written "1E-05". A reader must therefore
            // parse the full xs:double lexical form, not only plain decimals.
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("L");
            // L and B are converted with the same XmlConvert call as H, each picking its overload
            // from its own declared type. They always follow H in the order H, L, B, right after
            // the two text values.
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(L)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("B");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(B)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("NiOgrevana");
            // No cast here, so the overload matching the property's own type is used. A bool, for
            // instance, is written as lowercase "true" or "false".
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(NiOgrevana)));
            xe.AppendChild(e);

            // Each XmlConvert.ToString call picks its overload at compile time from the property's
            // declared type. If a property's type changes, for instance from int to double, its
            // text format in the file changes too, with no edit needed in this method.
            e = xe.OwnerDocument.CreateElement("NotranjaTemperatura");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(NotranjaTemperatura)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("EnostavnaNetoProstornina");
            // Not a double: the bool overload is used, so the text follows this property's own type rather
            // than the double format used by the neighbouring values.
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(EnostavnaNetoProstornina)));
            xe.AppendChild(e);

            // From here the measured and computed values are written unconditionally. A zero value
            // becomes the text "0" rather than an empty element; only the identifier fields use
            // the empty form.
            e = xe.OwnerDocument.CreateElement("BrutoOgrevanaProstornina");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(BrutoOgrevanaProstornina)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("NetoOgrevanaProstornina");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(NetoOgrevanaProstornina)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("EnostavnaUporabnaPovrsina");
            // Also written with its own type's overload; the double overload is used only for the
            // computed quantities.
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(EnostavnaUporabnaPovrsina)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("UporabnaPovrsina");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(UporabnaPovrsina)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("CelotnaZunanjaPovrsina");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(CelotnaZunanjaPovrsina)));
            xe.AppendChild(e);

            // The CelotnaZunanjaPovrsina... elements that follow are each read from their own
            // property. This method neither adds them up nor compares them with
            // CelotnaZunanjaPovrsina, so the file holds whatever each property returns at the
            // moment of export.
            e = xe.OwnerDocument.CreateElement("CelotnaZunanjaPovrsinaOvojNeprozorniElementi");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(CelotnaZunanjaPovrsinaOvojNeprozorniElementi)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("CelotnaZunanjaPovrsinaOvojProzorniElementi");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(CelotnaZunanjaPovrsinaOvojProzorniElementi)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("CelotnaZunanjaPovrsinaTlaNaTerenu");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(CelotnaZunanjaPovrsinaTlaNaTerenu)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("CelotnaZunanjaPovrsinaTlaDvignjenaNadTeren");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(CelotnaZunanjaPovrsinaTlaDvignjenaNadTeren)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("CelotnaZunanjaPovrsinaNeogrevanaKlet");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(CelotnaZunanjaPovrsinaNeogrevanaKlet)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("CelotnaZunanjaPovrsinaOgrevanaKlet");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(CelotnaZunanjaPovrsinaOgrevanaKlet)));
            xe.AppendChild(e);

            // Like every other value in the method, FaktorOblike is only read; the method assigns
            // no property and starts no calculation. Any computation that fills these results has
            // to run on the object before export if the file is to carry current values.
            e = xe.OwnerDocument.CreateElement("FaktorOblike");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(FaktorOblike)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("TemperaturniPrimankljaj");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(TemperaturniPrimankljaj)));
            xe.AppendChild(e);

            // Every element is created and attached through parentElement's document. Two exports
            // into the same XmlDocument must therefore not run on different threads at once,
            // because XmlDocument does not synchronize concurrent changes.
            e = xe.OwnerDocument.CreateElement("DovoljenaLetnaPotrebnaToplotaZaOgrevanje");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(DovoljenaLetnaPotrebnaToplotaZaOgrevanje)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("DovoljenaLetnaDovedenaToplota");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(DovoljenaLetnaDovedenaToplota)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("DovoljeniHtMaxCrtica");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(DovoljeniHtMaxCrtica)));
            xe.AppendChild(e);
                        
            // Q, QAu and QVe are written as three separate elements in that order. Nothing here
            // relates the three values to one another, so the file carries each one exactly as its
            // property returns it.
            e = xe.OwnerDocument.CreateElement("Q");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Q)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QAu");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QAu)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QVe");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QVe)));
            xe.AppendChild(e);

            // Qp, QpAu and QpVe repeat the pattern of Q, QAu and QVe above. XML compares names
            // case-sensitively, so the lower-case p keeps "Qp" apart from names written later such
            // as QPikaN and QPE.
            e = xe.OwnerDocument.CreateElement("Qp");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qp)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QpAu");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QpAu)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QpVe");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QpVe)));
            xe.AppendChild(e);

            // XML names may contain digits after the first character, so "CO2", "CO2Au" and
            // "CO2Ve" are valid names. A new name that is not a valid XML name would be rejected
            // by CreateElement with an exception.
            e = xe.OwnerDocument.CreateElement("CO2");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(CO2)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("CO2Au");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(CO2Au)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("CO2Ve");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(CO2Ve)));
            xe.AppendChild(e);

            // HtCrtica and HtCrticaMax are written as consecutive siblings. This is not the layout
            // used for the later FiVT...Max values, which are grouped apart from their
            // counterparts.
            e = xe.OwnerDocument.CreateElement("HtCrtica");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(HtCrtica)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("HtCrticaMax");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(HtCrticaMax)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Hd");
            // The element name "Hd" differs from the property HD. The same HD value is written
            // again further down under "HD". XML names are case-sensitive, so these are two
            // separate elements carrying the same number.
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(HD)));
            // Standard XmlNode lookups such as SelectSingleNode or the element indexer compare
            // names exactly. A search for "Hd" returns this element, and a search for "HD" returns
            // only the later copy.
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("HdOvojStavbe");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(HdOvojStavbe)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("HdLinijskiToplotniMostovi");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(HdLinijskiToplotniMostovi)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("HdTockovniToplotniMostovi");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(HdTockovniToplotniMostovi)));
            xe.AppendChild(e);

            // Ht, Hv, HvMetodaA and HvMetodaB are written in that order. The export makes no
            // choice between the method variants: all three values always reach the file.
            e = xe.OwnerDocument.CreateElement("Ht");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Ht)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Hv");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Hv)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("HvMetodaA");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(HvMetodaA)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("HvMetodaB");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(HvMetodaB)));
            xe.AppendChild(e);

            // Hs is followed by HsTlaNaTerenu, HsTlaDvignjenaNadTeren, HsOgrevanaKlet and
            // HsNeogrevanaKlet in that fixed order. Note that the heated cellar comes before the
            // unheated one here, while the CelotnaZunanjaPovrsina... elements above list them the
            // other way round.
            e = xe.OwnerDocument.CreateElement("Hs");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Hs)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("HsTlaNaTerenu");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(HsTlaNaTerenu)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("HsTlaDvignjenaNadTeren");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(HsTlaDvignjenaNadTeren)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("HsOgrevanaKlet");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(HsOgrevanaKlet)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("HsNeogrevanaKlet");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(HsNeogrevanaKlet)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Hlh");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Hlh)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Cm");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Cm)));
            xe.AppendChild(e);

            // The element name is the single upper-case letter "A", matched case-sensitively. It
            // is distinct from the later names that begin with a lower-case a, such as aC and aH.
            e = xe.OwnerDocument.CreateElement("A");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(A)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QVeMax");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QVeMax)));
            xe.AppendChild(e);

            // Element names keep the property's exact casing, including the lower-case names from
            // fint to tcd. A reader must look up "fint", not "Fint", because XML names are
            // case-sensitive.
            e = xe.OwnerDocument.CreateElement("fint");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(fint)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("fr");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(fr)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("ng");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(ng)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("hg");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(hg)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("thd");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(thd)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("tcd");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(tcd)));
            xe.AppendChild(e);

            // The six Theta... elements come as two runs of three: Thetaznmin, Thetae and
            // Thetaemin, then the same three names with a trailing d. Each of the six is read from
            // its own property.
            e = xe.OwnerDocument.CreateElement("Thetaznmin");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Thetaznmin)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Thetae");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Thetae)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Thetaemin");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Thetaemin)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Thetaznmind");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Thetaznmind)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Thetaed");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Thetaed)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Thetaemind");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Thetaemind)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("TipZnizanjaTemperatureObKoncuTednaID");
            // Unset (-1) weekend-reduction type is written as an empty element, the same way as
            // the other identifiers.
            if (TipZnizanjaTemperatureObKoncuTednaID != -1) { e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(TipZnizanjaTemperatureObKoncuTednaID))); }
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("NeprekinjenoDelovanje");
            // No cast: the value is written with the overload for its own type.
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(NeprekinjenoDelovanje)));
            xe.AppendChild(e);

            // These seven values (the six QPika... elements and QCnd) get no rounding and no fixed
            // number of decimals here. The digits written are whatever XmlConvert produces for
            // each property's type.
            e = xe.OwnerDocument.CreateElement("QPikaN");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QPikaN)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QCnd");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QCnd)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QPikaC");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QPikaC)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QPikaTmax");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QPikaTmax)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QPikaVmax");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QPikaVmax)));
            xe.AppendChild(e);


            e = xe.OwnerDocument.CreateElement("QPikasourcemax");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QPikasourcemax)));
            xe.AppendChild(e);


            e = xe.OwnerDocument.CreateElement("QPikasinkmax");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QPikasinkmax)));
            xe.AppendChild(e);

            // From Qf through QfhZvezdica every value uses the same three statements: create,
            // fill, append. A new value is added as another such triple at the position where it
            // should appear, because position is part of the output that readers see.
            e = xe.OwnerDocument.CreateElement("Qf");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qf)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qfhskupni");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qfhskupni)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qhf");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qhf)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QhZvezdicaf");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QhZvezdicaf)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qfcskupni");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qfcskupni)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qcf");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qcf)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QcZvezdicaf");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QcZvezdicaf)));
            xe.AppendChild(e);

            // QfV, Qvaux, Qfst, QstZvezdicaf, Qfw and Qwf continue in this order. Qfw and Qwf are
            // two different elements whose names use the same letters in a different order, so
            // each string must stay paired with its own property.
            e = xe.OwnerDocument.CreateElement("QfV");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QfV)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qvaux");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qvaux)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qfst");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qfst)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QstZvezdicaf");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QstZvezdicaf)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qfw");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qfw)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qwf");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qwf)));
            xe.AppendChild(e);

            // Qhoutg, QhZvezdicaoutg, Qcoutg, QcZvezdicaoutg and Qwoutg share the outg ending.
            // They run h, then c, then w, the same order as the Qhf, Qcf and Qwf values above.
            e = xe.OwnerDocument.CreateElement("Qhoutg");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qhoutg)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QhZvezdicaoutg");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QhZvezdicaoutg)));
            xe.AppendChild(e);


            e = xe.OwnerDocument.CreateElement("Qcoutg");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qcoutg)));
            xe.AppendChild(e);


            e = xe.OwnerDocument.CreateElement("QcZvezdicaoutg");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QcZvezdicaoutg)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qwoutg");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qwoutg)));
            xe.AppendChild(e);

            // Qfh, Qhaux and QhZvezdicaaux begin a block of aux values that runs to
            // QstZvezdicaaux. QstZvezdicaaux comes after Qlaux and Qfaux, not next to Qstaux.
            e = xe.OwnerDocument.CreateElement("Qfh");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qfh)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qhaux");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qhaux)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QhZvezdicaaux");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QhZvezdicaaux)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qfc");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qfc)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qcaux");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qcaux)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QcZvezdicaaux");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QcZvezdicaaux)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qstaux");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qstaux)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qwaux");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qwaux)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qfl");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qfl)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qlf");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qlf)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qlaux");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qlaux)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qfaux");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qfaux)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QstZvezdicaaux");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QstZvezdicaaux)));
            xe.AppendChild(e);

            // Qrhh, Qrwh, Qth, Qtc, Qrww and Qtw are read in this order. Names such as Qrwh and
            // Qrww differ by a single letter, so any edit here must keep each string next to the
            // property with the same spelling.
            e = xe.OwnerDocument.CreateElement("Qrhh");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qrhh)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qrwh");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qrwh)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qth");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qth)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qtc");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qtc)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qrww");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qrww)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qtw");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qtw)));
            xe.AppendChild(e);

            // The Qwrwh... and Qrwh... elements interleave: Qwrwhd, Qwrwhdaux, Qrwhd, then Qwrwhg,
            // Qwrwhs, Qwrwhsaux, Qrwhs, Qrwhg. A position-based reader must follow this exact
            // order, which is not alphabetical.
            e = xe.OwnerDocument.CreateElement("Qwrwhd");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qwrwhd)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qwrwhdaux");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qwrwhdaux)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qrwhd");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qrwhd)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qwrwhg");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qwrwhg)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qwrwhs");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qwrwhs)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qwrwhsaux");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qwrwhsaux)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qrwhs");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qrwhs)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qrwhg");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qrwhg)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qwreg");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qwreg)));
            xe.AppendChild(e);

            // Qrhhg through Qhsl follow the one-property-per-element rule. Each name, including
            // Qhdrhhauxi, is written exactly as spelled in its CreateElement string.
            e = xe.OwnerDocument.CreateElement("Qrhhg");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qrhhg)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qhsrhh");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qhsrhh)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qhdrhh");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qhdrhh)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qhdrhhauxi");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qhdrhhauxi)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qrhhd");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qrhhd)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qhsl");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qhsl)));
            xe.AppendChild(e);

            // QfcZvezdica and QfhZvezdica are separate from QcZvezdicaf and QhZvezdicaf written
            // earlier. The names differ only in the order of their parts, so each string must stay
            // paired with its own property.
            e = xe.OwnerDocument.CreateElement("QfcZvezdica");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QfcZvezdica)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QfhZvezdica");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QfhZvezdica)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("OvojStavbeFormObiskan");
            // The form-visited flags from here to HVACSistemFormObiskan are written without a
            // cast, using each property's own type.
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(OvojStavbeFormObiskan)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("LinijskiToplotniMostoviFormObiskan");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(LinijskiToplotniMostoviFormObiskan)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("TockovniToplotniMostoviFormObiskan");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(TockovniToplotniMostoviFormObiskan)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("ToplotneIzgubeSkoziTlaFormObiskan");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(ToplotneIzgubeSkoziTlaFormObiskan)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("KapacitivnostNotranjihZidovFormObiskan");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(KapacitivnostNotranjihZidovFormObiskan)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("PrezracevalneIzgubeFormObiskan");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(PrezracevalneIzgubeFormObiskan)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("DobitkiNotranjihVirovFormObiskan");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(DobitkiNotranjihVirovFormObiskan)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("PodsistemOgrevalaConaDo4MFormObiskan");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(PodsistemOgrevalaConaDo4MFormObiskan)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("PodsistemOgrevalaConaNad4MFormObiskan");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(PodsistemOgrevalaConaNad4MFormObiskan)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("DovedenaEnergijaZaHlajenjeFormObiskan");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(DovedenaEnergijaZaHlajenjeFormObiskan)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("HVACSistemFormObiskan");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(HVACSistemFormObiskan)));
            xe.AppendChild(e);

            // A second family of Q-prefixed values begins here, with an upper-case H or C after
            // the Q. Names such as QHve and QCve differ from earlier names only in that letter,
            // and all of them are distinct elements.
            e = xe.OwnerDocument.CreateElement("QHnd");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QHnd)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QHht");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QHht)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QHgn");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QHgn)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QCgn");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QCgn)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QCht");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QCht)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QHtr");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QHtr)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QHve");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QHve)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QHint");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QHint)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QHsol");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QHsol)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QCtr");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QCtr)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QCve");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QCve)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QCint");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QCint)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QCsol");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QCsol)));
            xe.AppendChild(e);

            // The MetodaA/MetodaB pairs for QHve, QCve, QHint and QCint are written as adjacent
            // A-then-B pairs, grouped by quantity. The unsuffixed QHve, QCve, QHint and QCint were
            // written in the block above.
            e = xe.OwnerDocument.CreateElement("QHveMetodaA");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QHveMetodaA)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QHveMetodaB");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QHveMetodaB)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QCveMetodaA");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QCveMetodaA)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QCveMetodaB");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QCveMetodaB)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QHintMetodaA");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QHintMetodaA)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QHintMetodaB");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QHintMetodaB)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QCintMetodaA");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QCintMetodaA)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QCintMetodaB");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QCintMetodaB)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("HD");
            // Second copy of HD, under the upper-case name; "Hd" above holds the same value.
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(HD)));
            xe.AppendChild(e);

            // "HgISO13790" mixes letters and digits after its first character, which XML allows.
            // The file keeps the name exactly as spelled here.
            e = xe.OwnerDocument.CreateElement("HgISO13790");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(HgISO13790)));
            xe.AppendChild(e);

            // HU and HA are two-letter upper-case names. "HA" and the later "aH" are different
            // elements, and none of these short names collides with the single "H" written near
            // the start of the zone.
            e = xe.OwnerDocument.CreateElement("HU");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(HU)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("HA");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(HA)));
            xe.AppendChild(e);

            // The seven Htradj... parts are written first and the unsuffixed Htradj comes last.
            // This is the reverse of Hd, which precedes its parts, so a position-based reader must
            // not assume one common order.
            e = xe.OwnerDocument.CreateElement("HtradjOvojStavbe");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(HtradjOvojStavbe)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("HtradjLinijskiToplotniMostovi");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(HtradjLinijskiToplotniMostovi)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("HtradjTockovniToplotniMostovi");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(HtradjTockovniToplotniMostovi)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("HtradjTlaDvignjenaNadTeren");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(HtradjTlaDvignjenaNadTeren)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("HtradjTlaNaTerenu");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(HtradjTlaNaTerenu)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("HtradjOgrevanaKlet");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(HtradjOgrevanaKlet)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("HtradjNeogrevanaKlet");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(HtradjNeogrevanaKlet)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Htradj");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Htradj)));
            xe.AppendChild(e);

            // btrD, btrg, btrU and btrA mix upper and lower case in their last letter exactly as
            // the property names do. An importer matching by name must keep that mixed casing.
            e = xe.OwnerDocument.CreateElement("btrD");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(btrD)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("btrg");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(btrg)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("btrU");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(btrU)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("btrA");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(btrA)));
            xe.AppendChild(e);

            // Hveadj is followed by HveadjMetodaA and HveadjMetodaB, the same layout as Hv and its
            // two method variants earlier. Again all three values are always written.
            e = xe.OwnerDocument.CreateElement("Hveadj");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Hveadj)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("HveadjMetodaA");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(HveadjMetodaA)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("HveadjMetodaB");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(HveadjMetodaB)));
            xe.AppendChild(e);

            // The QHtr... and QCtr... blocks list the same six parts in the same order:
            // OvojStavbe, LinijskiToplotniMostovi, TockovniToplotniMostovi, TlaDvignjenaNadTeren,
            // OgrevanaKlet and NeogrevanaKlet. The two blocks therefore line up element for
            // element.
            e = xe.OwnerDocument.CreateElement("QHtrOvojStavbe");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QHtrOvojStavbe)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QHtrLinijskiToplotniMostovi");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QHtrLinijskiToplotniMostovi)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QHtrTockovniToplotniMostovi");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QHtrTockovniToplotniMostovi)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QHtrTlaDvignjenaNadTeren");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QHtrTlaDvignjenaNadTeren)));
            xe.AppendChild(e);            

            e = xe.OwnerDocument.CreateElement("QHtrOgrevanaKlet");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QHtrOgrevanaKlet)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QHtrNeogrevanaKlet");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QHtrNeogrevanaKlet)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QCtrOvojStavbe");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QCtrOvojStavbe)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QCtrLinijskiToplotniMostovi");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QCtrLinijskiToplotniMostovi)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QCtrTockovniToplotniMostovi");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QCtrTockovniToplotniMostovi)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QCtrTlaDvignjenaNadTeren");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QCtrTlaDvignjenaNadTeren)));
            xe.AppendChild(e);
            
            e = xe.OwnerDocument.CreateElement("QCtrOgrevanaKlet");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QCtrOgrevanaKlet)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QCtrNeogrevanaKlet");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QCtrNeogrevanaKlet)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Fiintmn");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Fiintmn)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Fiintmnu");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Fiintmnu)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Fisol");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Fisol)));
            xe.AppendChild(e);

            // aC, aH, tauH and tauC start with lower-case letters. aC comes before aH, while tauH
            // comes before tauC, so the C/H order differs between the two pairs.
            e = xe.OwnerDocument.CreateElement("aC");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(aC)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("aH");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(aH)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("tauH");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(tauH)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("tauC");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(tauC)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("NapakaID");
            // An unset NapakaID (-1) gives an empty element. An importer must not read the empty
            // text as 0.
            if (NapakaID != -1) { e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(NapakaID))); }
            xe.AppendChild(e);

            // EmisijeCO2 and the two EmisijeCO2NaEnoto... values are read as stored, and no
            // arithmetic happens in this method. The method can fail only through a null
            // parentElement, which fails on the first statement, or through a property getter that
            // throws.
            e = xe.OwnerDocument.CreateElement("EmisijeCO2");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(EmisijeCO2)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("EmisijeCO2NaEnotoUporabnePovrsine");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(EmisijeCO2NaEnotoUporabnePovrsine)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("EmisijeCO2NaEnotoOgrevaneProstornine");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(EmisijeCO2NaEnotoOgrevaneProstornine)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("PrezracevanjeN");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(PrezracevanjeN)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("CenaEnergentov");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(CenaEnergentov)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Wlight");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Wlight)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("RazsvetljavaFormObiskan");
            // This form-visited flag sits apart from the others but follows the same rule: no
            // cast, its own type's overload.
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(RazsvetljavaFormObiskan)));
            xe.AppendChild(e);

            // QfhQfw is one element whose name joins two other element names. It is read from its
            // own property and is not assembled from Qfh and Qfw here.
            e = xe.OwnerDocument.CreateElement("QfVe");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QfVe)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QfAu");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QfAu)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QfhQfw");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QfhQfw)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Tip");
            // Tip is written with the overload for its own type, not as a double.
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Tip)));
            xe.AppendChild(e);

            // The Au, Ve and Vemax variants of QHnd and then of QCnd are written as two parallel
            // triples. QHnd itself and QCnd were written much earlier, so a reader cannot expect a
            // value and its variants to be neighbours.
            e = xe.OwnerDocument.CreateElement("QHndAu");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QHndAu)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QHndVe");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QHndVe)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QHndVemax");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QHndVemax)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QCndAu");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QCndAu)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QCndVe");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QCndVe)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QCndVemax");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QCndVemax)));
            xe.AppendChild(e);

            // The seven ...Max values FiVTMax through PVCeMax form one block, and the matching
            // FiVT through PVCe block follows. Each pair sits seven positions apart: FiVTMax at
            // position k has FiVT at k+7.
            e = xe.OwnerDocument.CreateElement("FiVTMax");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(FiVTMax)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("FiVVMax");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(FiVVMax)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("FiVLMax");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(FiVLMax)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("UmMax");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(UmMax)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("FiVCMax");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(FiVCMax)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("PVHMax");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(PVHMax)));
            xe.AppendChild(e);

            // PVCeMax and the later PVCe end in a mixed-case "Ce". An importer matching by name
            // must use "PVCe" and "PVCeMax" exactly, not an all-capital spelling.
            e = xe.OwnerDocument.CreateElement("PVCeMax");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(PVCeMax)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("FiVT");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(FiVT)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("FiVV");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(FiVV)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("FiVL");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(FiVL)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Um");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Um)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("FiVC");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(FiVC)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("PVH");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(PVH)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("PVCe");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(PVCe)));
            xe.AppendChild(e);

            // QPE comes before the two EnergentZa... identifiers. QHPE, QCPE, QEPE and QE come
            // after TemperaturniPresezek, so the PE-related values are split across two places in
            // the sequence.
            e = xe.OwnerDocument.CreateElement("QPE");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QPE)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("EnergentZaHlajenjeEnergentProjektaID");
            // -1 means no energy source is chosen for cooling; the element is written empty.
            if(EnergentZaHlajenjeEnergentProjektaID != -1){ e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(EnergentZaHlajenjeEnergentProjektaID))); }
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("EnergentZaOgrevanjeEnergentProjektaID");
            // -1 means no energy source is chosen for heating; the element is written empty.
            if(EnergentZaOgrevanjeEnergentProjektaID != -1){ e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(EnergentZaOgrevanjeEnergentProjektaID))); }
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("TemperaturniPresezek");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(TemperaturniPresezek)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QHPE");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QHPE)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QCPE");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QCPE)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QEPE");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QEPE)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QE");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QE)));
            xe.AppendChild(e);

            // EmisijeCO2H, EmisijeCO2C and EmisijeCO2E end in single upper-case letters. They
            // follow the same H, C, E order as QHPE, QCPE and QEPE just above.
            e = xe.OwnerDocument.CreateElement("EmisijeCO2H");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(EmisijeCO2H)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("EmisijeCO2C");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(EmisijeCO2C)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("EmisijeCO2E");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(EmisijeCO2E)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("FiVLPoSISTEN12831");
            // No cast: this value is written with its own type's overload.
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(FiVLPoSISTEN12831)));
            xe.AppendChild(e);

            // Fii sits between the two ...PoSISTEN12831 values, and FiTi and FiVi follow them.
            // Readers should not rely on elements being grouped by prefix here.
            e = xe.OwnerDocument.CreateElement("Fii");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Fii)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QPikaNPoSISTEN12831");
            // No cast: this value is written with its own type's overload.
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QPikaNPoSISTEN12831)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("FiTi");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(FiTi)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("FiVi");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(FiVi)));
            xe.AppendChild(e);

            // The last four children are QHint13790Tokovi, QCint13790Tokovi, QHint13790Podrobno
            // and QCint13790Podrobno, in that order. Anything added after them belongs before the
            // final attach, which keeps the rule that the parent only receives a finished zone.
            e = xe.OwnerDocument.CreateElement("QHint13790Tokovi");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QHint13790Tokovi)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QCint13790Tokovi");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QCint13790Tokovi)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QHint13790Podrobno");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QHint13790Podrobno)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QCint13790Podrobno");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QCint13790Podrobno)));
            xe.AppendChild(e);

            // Attached only after every child exists, so the parent receives either a complete
            // zone element or nothing.
            parentElement.AppendChild(xe);            
        }
    }
}

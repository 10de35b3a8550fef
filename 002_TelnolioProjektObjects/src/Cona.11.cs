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
            e = xe.OwnerDocument.CreateElement("ConaID");
            // -1 means the identifier is unset. The element is still written, but empty
            // (<ConaID/>), so readers must treat an empty element as "no value" rather than expect
            // the element to be missing.
            if (ConaID != -1){ e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(ConaID))); }
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("ProjektID");
            // Same -1 rule as ConaID: an unset project reference is written as an empty ProjektID
            // element.
            if (ProjektID != -1) { e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(ProjektID))); }
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("SifraCone");
            // The code is written as-is, with no XmlConvert step. XmlDocument escapes markup
            // characters such as < and & when the document is saved.
            e.AppendChild(xe.OwnerDocument.CreateTextNode(SifraCone));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("OpisCone");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(OpisCone));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("H");
            // The cast selects XmlConvert.ToString(double), whose output does not depend on the
            // current culture. For example, 2.5 is written as "2.5", never "2,5". Infinities and
            // NaN come out as "INF", "-INF" and "NaN", which an importer must accept.
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)H)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("L");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)L)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("B");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)B)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("NiOgrevana");
            // No cast here, so the overload matching the property's own type is used. A bool, for
            // instance, is written as lowercase "true" or "false".
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(NiOgrevana)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("NotranjaTemperatura");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)NotranjaTemperatura)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("EnostavnaNetoProstornina");
            // Written without the double cast, so the text follows this property's own type rather
            // than the double format used by the neighbouring values.
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(EnostavnaNetoProstornina)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("BrutoOgrevanaProstornina");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)BrutoOgrevanaProstornina)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("NetoOgrevanaProstornina");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)NetoOgrevanaProstornina)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("EnostavnaUporabnaPovrsina");
            // Also written with its own type's overload; the cast to double is applied only to the
            // computed quantities.
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(EnostavnaUporabnaPovrsina)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("UporabnaPovrsina");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)UporabnaPovrsina)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("CelotnaZunanjaPovrsina");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)CelotnaZunanjaPovrsina)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("CelotnaZunanjaPovrsinaOvojNeprozorniElementi");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)CelotnaZunanjaPovrsinaOvojNeprozorniElementi)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("CelotnaZunanjaPovrsinaOvojProzorniElementi");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)CelotnaZunanjaPovrsinaOvojProzorniElementi)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("CelotnaZunanjaPovrsinaTlaNaTerenu");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)CelotnaZunanjaPovrsinaTlaNaTerenu)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("CelotnaZunanjaPovrsinaTlaDvignjenaNadTeren");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)CelotnaZunanjaPovrsinaTlaDvignjenaNadTeren)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("CelotnaZunanjaPovrsinaNeogrevanaKlet");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)CelotnaZunanjaPovrsinaNeogrevanaKlet)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("CelotnaZunanjaPovrsinaOgrevanaKlet");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)CelotnaZunanjaPovrsinaOgrevanaKlet)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("FaktorOblike");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)FaktorOblike)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("TemperaturniPrimankljaj");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)TemperaturniPrimankljaj)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("DovoljenaLetnaPotrebnaToplotaZaOgrevanje");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)DovoljenaLetnaPotrebnaToplotaZaOgrevanje)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("DovoljenaLetnaDovedenaToplota");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)DovoljenaLetnaDovedenaToplota)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("DovoljeniHtMaxCrtica");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)DovoljeniHtMaxCrtica)));
            xe.AppendChild(e);
                        
            e = xe.OwnerDocument.CreateElement("Q");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Q)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QAu");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QAu)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QVe");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QVe)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qp");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Qp)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QpAu");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QpAu)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QpVe");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QpVe)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("CO2");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)CO2)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("CO2Au");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)CO2Au)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("CO2Ve");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)CO2Ve)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("HtCrtica");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)HtCrtica)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("HtCrticaMax");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)HtCrticaMax)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Hd");
            // The element name "Hd" differs from the property HD. The same HD value is written
            // again further down under "HD". XML names are case-sensitive, so these are two
            // separate elements carrying the same number.
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)HD)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("HdOvojStavbe");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)HdOvojStavbe)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("HdLinijskiToplotniMostovi");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)HdLinijskiToplotniMostovi)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("HdTockovniToplotniMostovi");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)HdTockovniToplotniMostovi)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Ht");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Ht)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Hv");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Hv)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("HvMetodaA");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)HvMetodaA)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("HvMetodaB");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)HvMetodaB)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Hs");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Hs)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("HsTlaNaTerenu");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)HsTlaNaTerenu)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("HsTlaDvignjenaNadTeren");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)HsTlaDvignjenaNadTeren)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("HsOgrevanaKlet");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)HsOgrevanaKlet)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("HsNeogrevanaKlet");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)HsNeogrevanaKlet)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Hlh");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Hlh)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Cm");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Cm)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("A");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)A)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QVeMax");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QVeMax)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("fint");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)fint)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("fr");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)fr)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("ng");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)ng)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("hg");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)hg)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("thd");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)thd)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("tcd");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)tcd)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Thetaznmin");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Thetaznmin)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Thetae");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Thetae)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Thetaemin");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Thetaemin)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Thetaznmind");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Thetaznmind)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Thetaed");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Thetaed)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Thetaemind");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Thetaemind)));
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

            e = xe.OwnerDocument.CreateElement("QPikaN");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QPikaN)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QCnd");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QCnd)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QPikaC");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QPikaC)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QPikaTmax");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QPikaTmax)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QPikaVmax");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QPikaVmax)));
            xe.AppendChild(e);


            e = xe.OwnerDocument.CreateElement("QPikasourcemax");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QPikasourcemax)));
            xe.AppendChild(e);


            e = xe.OwnerDocument.CreateElement("QPikasinkmax");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QPikasinkmax)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qf");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Qf)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qfhskupni");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Qfhskupni)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qhf");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Qhf)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QhZvezdicaf");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QhZvezdicaf)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qfcskupni");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Qfcskupni)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qcf");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Qcf)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QcZvezdicaf");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QcZvezdicaf)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QfV");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QfV)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qvaux");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Qvaux)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qfst");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Qfst)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QstZvezdicaf");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QstZvezdicaf)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qfw");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Qfw)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qwf");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Qwf)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qhoutg");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Qhoutg)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QhZvezdicaoutg");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QhZvezdicaoutg)));
            xe.AppendChild(e);


            e = xe.OwnerDocument.CreateElement("Qcoutg");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Qcoutg)));
            xe.AppendChild(e);


            e = xe.OwnerDocument.CreateElement("QcZvezdicaoutg");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QcZvezdicaoutg)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qwoutg");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Qwoutg)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qfh");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Qfh)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qhaux");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Qhaux)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QhZvezdicaaux");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QhZvezdicaaux)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qfc");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Qfc)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qcaux");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Qcaux)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QcZvezdicaaux");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QcZvezdicaaux)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qstaux");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Qstaux)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qwaux");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Qwaux)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qfl");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Qfl)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qlf");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Qlf)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qlaux");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Qlaux)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qfaux");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Qfaux)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QstZvezdicaaux");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QstZvezdicaaux)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qrhh");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Qrhh)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qrwh");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Qrwh)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qth");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Qth)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qtc");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Qtc)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qrww");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Qrww)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qtw");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Qtw)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qwrwhd");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Qwrwhd)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qwrwhdaux");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Qwrwhdaux)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qrwhd");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Qrwhd)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qwrwhg");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Qwrwhg)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qwrwhs");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Qwrwhs)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qwrwhsaux");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Qwrwhsaux)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qrwhs");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Qrwhs)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qrwhg");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Qrwhg)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qwreg");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Qwreg)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qrhhg");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Qrhhg)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qhsrhh");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Qhsrhh)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qhdrhh");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Qhdrhh)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qhdrhhauxi");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Qhdrhhauxi)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qrhhd");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Qrhhd)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Qhsl");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Qhsl)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QfcZvezdica");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QfcZvezdica)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QfhZvezdica");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QfhZvezdica)));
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

            e = xe.OwnerDocument.CreateElement("QHnd");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QHnd)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QHht");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QHht)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QHgn");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QHgn)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QCgn");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QCgn)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QCht");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QCht)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QHtr");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QHtr)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QHve");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QHve)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QHint");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QHint)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QHsol");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QHsol)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QCtr");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QCtr)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QCve");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QCve)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QCint");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QCint)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QCsol");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QCsol)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QHveMetodaA");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QHveMetodaA)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QHveMetodaB");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QHveMetodaB)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QCveMetodaA");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QCveMetodaA)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QCveMetodaB");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QCveMetodaB)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QHintMetodaA");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QHintMetodaA)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QHintMetodaB");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QHintMetodaB)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QCintMetodaA");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QCintMetodaA)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QCintMetodaB");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QCintMetodaB)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("HD");
            // Second copy of HD, under the upper-case name; "Hd" above holds the same value.
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)HD)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("HgISO13790");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)HgISO13790)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("HU");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)HU)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("HA");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)HA)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("HtradjOvojStavbe");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)HtradjOvojStavbe)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("HtradjLinijskiToplotniMostovi");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)HtradjLinijskiToplotniMostovi)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("HtradjTockovniToplotniMostovi");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)HtradjTockovniToplotniMostovi)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("HtradjTlaDvignjenaNadTeren");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)HtradjTlaDvignjenaNadTeren)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("HtradjTlaNaTerenu");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)HtradjTlaNaTerenu)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("HtradjOgrevanaKlet");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)HtradjOgrevanaKlet)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("HtradjNeogrevanaKlet");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)HtradjNeogrevanaKlet)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Htradj");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Htradj)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("btrD");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)btrD)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("btrg");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)btrg)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("btrU");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)btrU)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("btrA");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)btrA)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Hveadj");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Hveadj)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("HveadjMetodaA");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)HveadjMetodaA)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("HveadjMetodaB");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)HveadjMetodaB)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QHtrOvojStavbe");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QHtrOvojStavbe)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QHtrLinijskiToplotniMostovi");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QHtrLinijskiToplotniMostovi)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QHtrTockovniToplotniMostovi");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QHtrTockovniToplotniMostovi)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QHtrTlaDvignjenaNadTeren");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QHtrTlaDvignjenaNadTeren)));
            xe.AppendChild(e);            

            e = xe.OwnerDocument.CreateElement("QHtrOgrevanaKlet");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QHtrOgrevanaKlet)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QHtrNeogrevanaKlet");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QHtrNeogrevanaKlet)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QCtrOvojStavbe");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QCtrOvojStavbe)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QCtrLinijskiToplotniMostovi");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QCtrLinijskiToplotniMostovi)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QCtrTockovniToplotniMostovi");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QCtrTockovniToplotniMostovi)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QCtrTlaDvignjenaNadTeren");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QCtrTlaDvignjenaNadTeren)));
            xe.AppendChild(e);
            
            e = xe.OwnerDocument.CreateElement("QCtrOgrevanaKlet");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QCtrOgrevanaKlet)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QCtrNeogrevanaKlet");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QCtrNeogrevanaKlet)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Fiintmn");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Fiintmn)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Fiintmnu");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Fiintmnu)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Fisol");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Fisol)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("aC");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)aC)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("aH");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)aH)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("tauH");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)tauH)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("tauC");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)tauC)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("NapakaID");
            // An unset NapakaID (-1) gives an empty element. An importer must not read the empty
            // text as 0.
            if (NapakaID != -1) { e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(NapakaID))); }
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("EmisijeCO2");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)EmisijeCO2)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("EmisijeCO2NaEnotoUporabnePovrsine");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)EmisijeCO2NaEnotoUporabnePovrsine)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("EmisijeCO2NaEnotoOgrevaneProstornine");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)EmisijeCO2NaEnotoOgrevaneProstornine)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("PrezracevanjeN");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)PrezracevanjeN)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("CenaEnergentov");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)CenaEnergentov)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Wlight");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Wlight)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("RazsvetljavaFormObiskan");
            // This form-visited flag sits apart from the others but follows the same rule: no
            // cast, its own type's overload.
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(RazsvetljavaFormObiskan)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QfVe");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QfVe)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QfAu");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QfAu)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QfhQfw");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QfhQfw)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Tip");
            // Tip is written with the overload for its own type, not as a double.
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(Tip)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QHndAu");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QHndAu)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QHndVe");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QHndVe)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QHndVemax");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QHndVemax)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QCndAu");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QCndAu)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QCndVe");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QCndVe)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QCndVemax");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QCndVemax)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("FiVTMax");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)FiVTMax)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("FiVVMax");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)FiVVMax)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("FiVLMax");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)FiVLMax)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("UmMax");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)UmMax)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("FiVCMax");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)FiVCMax)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("PVHMax");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)PVHMax)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("PVCeMax");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)PVCeMax)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("FiVT");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)FiVT)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("FiVV");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)FiVV)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("FiVL");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)FiVL)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Um");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Um)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("FiVC");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)FiVC)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("PVH");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)PVH)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("PVCe");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)PVCe)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QPE");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QPE)));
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
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)TemperaturniPresezek)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QHPE");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QHPE)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QCPE");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QCPE)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QEPE");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QEPE)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QE");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QE)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("EmisijeCO2H");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)EmisijeCO2H)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("EmisijeCO2C");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)EmisijeCO2C)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("EmisijeCO2E");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)EmisijeCO2E)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("FiVLPoSISTEN12831");
            // No cast: this value is written with its own type's overload.
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(FiVLPoSISTEN12831)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("Fii");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)Fii)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QPikaNPoSISTEN12831");
            // No cast: this value is written with its own type's overload.
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString(QPikaNPoSISTEN12831)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("FiTi");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)FiTi)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("FiVi");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)FiVi)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QHint13790Tokovi");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QHint13790Tokovi)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QCint13790Tokovi");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QCint13790Tokovi)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QHint13790Podrobno");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QHint13790Podrobno)));
            xe.AppendChild(e);

            e = xe.OwnerDocument.CreateElement("QCint13790Podrobno");
            e.AppendChild(xe.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)QCint13790Podrobno)));
            xe.AppendChild(e);

            // Attached only after every child exists, so the parent receives either a complete
            // zone element or nothing.
            parentElement.AppendChild(xe);            
        }
    }
}

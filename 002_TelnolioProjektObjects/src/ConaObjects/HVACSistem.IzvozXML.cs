/*
 * Turns one HVACSistem object into an XML element named HVACSistem and hangs it under the parent
 * element it is given, with one child element per property in a fixed order. Its only method
 * overrides a member of ElementCone and creates every node from the parent's owner document, so
 * the new nodes can be inserted into that tree. Properties used as IDs become empty elements when
 * they hold -1. The two string properties are written as they are, and all other values go through
 * XmlConvert so their text does not depend on the machine's culture. The element is attached to
 * the parent partway through and again at the end, and the fields added in between still land
 * inside it.
 */
using System.Data.SqlClient;
using System.Xml;

namespace Telnolio.ProjektObjects.ConaObjects
{
    public partial class HVACSistem : ElementCone
    {
        #region IZVOZ

        #region XML

        /// <summary>
        /// Neposredni izvoz podatkov enega področja v file v formatu xml.
        /// </summary>
        protected override void InternalExportToXML(System.Xml.XmlElement parentElement)
        {
            // The new element is created through parentElement.OwnerDocument rather than a fresh
            // XmlDocument, because System.Xml only lets a node be appended into the document that
            // created it; a node from another document would make AppendChild throw an
            // ArgumentException. The tag HVACSistem wraps all the values written below.
            XmlElement conaElement = parentElement.OwnerDocument.CreateElement("HVACSistem");
            // One variable is reused for every child element. Each block creates a new element,
            // optionally fills it and appends it before the next block overwrites the reference,
            // so reassigning the variable loses nothing.
            XmlElement childElement = null;

            // conaElement.OwnerDocument is the same document as parentElement.OwnerDocument, so
            // nodes created through either belong together. Every block from here on follows the
            // same three steps: create an element named after the property, add a text node with
            // the value, and append the element to conaElement. The order of these blocks is the
            // order of the child elements in the output.
            childElement = conaElement.OwnerDocument.CreateElement("ElementID");
            // An ID of -1 is treated as "no value": the element is still appended but gets no text
            // node. For example, ElementID = 42 gives <ElementID>42</ElementID>, while ElementID =
            // -1 gives an empty <ElementID /> element. The element name is therefore present
            // whether or not an ID is set.
            if (this.ElementID != -1) childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ElementID)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("ProjektID");
            if (this.ProjektID != -1) childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ProjektID)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("ConaID");
            if (this.ConaID != -1) childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ConaID)));
            conaElement.AppendChild(childElement);

            // Unlike the ID fields above, ElementTip has no -1 check, so whatever value it holds,
            // -1 included, is written out as text.
            childElement = conaElement.OwnerDocument.CreateElement("ElementTip");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ElementTip)));
            conaElement.AppendChild(childElement);

            // SifraElementa and OpisElementa go to CreateTextNode directly, without XmlConvert,
            // since they are already strings. Characters such as < or & in them are escaped when
            // the document is written, so their content cannot alter the element structure.
            childElement = conaElement.OwnerDocument.CreateElement("SifraElementa");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(this.SifraElementa));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("OpisElementa");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(this.OpisElementa));
            conaElement.AppendChild(childElement);

            // From here on most values pass through XmlConvert.ToString, which formats them in the
            // culture-independent XML Schema form. A fractional value such as 2.5 becomes the text
            // 2.5 even on a system whose regional settings use a comma as the decimal separator,
            // so the same object always produces the same text.
            childElement = conaElement.OwnerDocument.CreateElement("Ur");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Ur)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("DniNaTeden");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.DniNaTeden)));
            conaElement.AppendChild(childElement);

            // NapakaID follows the same -1 rule as the IDs at the top, so this element appears in
            // both cases, either empty or holding the number.
            childElement = conaElement.OwnerDocument.CreateElement("NapakaID");
            if (this.NapakaID != -1) childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.NapakaID)));
            conaElement.AppendChild(childElement);

            // If this property is a floating-point number, XmlConvert writes special values as
            // NaN, INF and -INF rather than the culture-specific symbols that ToString() would
            // give. These are the spellings the XML Schema double type uses.
            childElement = conaElement.OwnerDocument.CreateElement("V");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.V)));
            conaElement.AppendChild(childElement);

            // Element names in this method match their property names one for one, including long
            // names like this one. Renaming a property string here changes the XML that is
            // produced.
            childElement = conaElement.OwnerDocument.CreateElement("StandardniTemperaturniRezimOgrevalnegaSistemaID");
            if (this.StandardniTemperaturniRezimOgrevalnegaSistemaID != -1) childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.StandardniTemperaturniRezimOgrevalnegaSistemaID)));
            conaElement.AppendChild(childElement);

            // Values without an if in front are written in every case. A zero is not treated like
            // the -1 of the ID fields and comes out as the text 0.
            childElement = conaElement.OwnerDocument.CreateElement("DeltaThetaa");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.DeltaThetaa)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("TipSistemaPROSID");
            if (this.TipSistemaPROSID != -1) childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.TipSistemaPROSID)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("DeltaThetaHK");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.DeltaThetaHK)));
            conaElement.AppendChild(childElement);

            // If a property such as this one is a bool, XmlConvert writes it as lowercase true or
            // false, the XML Schema boolean form, not the True or False that bool.ToString()
            // returns.
            childElement = conaElement.OwnerDocument.CreateElement("fpovezave");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.fpovezave)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("Cirkulacija");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Cirkulacija)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("TipHranilnikaSZPTVID");
            if (this.TipHranilnikaSZPTVID != -1) childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.TipHranilnikaSZPTVID)));
            conaElement.AppendChild(childElement);

            // No block reads any property other than its own, so each element in this stretch is
            // written whatever its neighbours hold.
            childElement = conaElement.OwnerDocument.CreateElement("Maliqwsl");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Maliqwsl)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("MaliqwslZnan");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.MaliqwslZnan)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("TipNapraveHVACID");
            if (this.TipNapraveHVACID != -1) childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.TipNapraveHVACID)));
            conaElement.AppendChild(childElement);

            // nHVAC is written unconditionally, like every non-ID value, so its element always
            // carries text.
            childElement = conaElement.OwnerDocument.CreateElement("nHVAC");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.nHVAC)));
            conaElement.AppendChild(childElement);

            // This element and the five after it are written unconditionally, in the order
            // deltapZvezdicadov, fpdov, deltapkonstdov, deltapZvezdicaodv, fpodv, deltapkonstodv.
            // That sequence is fixed by the order of the blocks and is part of the produced
            // layout.
            childElement = conaElement.OwnerDocument.CreateElement("deltapZvezdicadov");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.deltapZvezdicadov)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("fpdov");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.fpdov)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("deltapkonstdov");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.deltapkonstdov)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("deltapZvezdicaodv");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.deltapZvezdicaodv)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("fpodv");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.fpodv)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("deltapkonstodv");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.deltapkonstodv)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("hdovzima");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.hdovzima)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("hdovpoletje");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.hdovpoletje)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("hdovpoletjeTheta");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.hdovpoletjeTheta)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("xdovpoletje");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.xdovpoletje)));
            conaElement.AppendChild(childElement);

            // The -1 check is applied per property, not per region of the method. An ID block
            // placed among plain values, like this one, can still produce an empty element.
            childElement = conaElement.OwnerDocument.CreateElement("TipNapraveGledeNaVracanjeToploteHVACID");
            if (this.TipNapraveGledeNaVracanjeToploteHVACID != -1) childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.TipNapraveGledeNaVracanjeToploteHVACID)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("deltaThetadov");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.deltaThetadov)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("etadov");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.etadov)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("etaodv");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.etaodv)));
            conaElement.AppendChild(childElement);

            // This element and AKAHVACOgrevanje, bvhZvezdicaa and the three matching elements
            // after them all pass through XmlConvert without any check.
            childElement = conaElement.OwnerDocument.CreateElement("RazvodniSistemZnotrajLupineStavbeHVACOgrevanje");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.RazvodniSistemZnotrajLupineStavbeHVACOgrevanje)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("AKAHVACOgrevanje");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.AKAHVACOgrevanje)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("bvhZvezdicaa");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.bvhZvezdicaa)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("RazvodniSistemZnotrajLupineStavbeHVACHlajenje");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.RazvodniSistemZnotrajLupineStavbeHVACHlajenje)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("AKAHVACHlajenje");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.AKAHVACHlajenje)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("bvcZvezdacaa");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.bvcZvezdacaa)));
            conaElement.AppendChild(childElement);

            // Three ID elements follow in a row, each with its own -1 check. Any one of them can
            // be empty while the others hold numbers.
            childElement = conaElement.OwnerDocument.CreateElement("HladilniSistemHVACID");
            if (this.HladilniSistemHVACID != -1) childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.HladilniSistemHVACID)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("FaktorUcinkovitostGeneratorjaVlageHVACID");
            if (this.FaktorUcinkovitostGeneratorjaVlageHVACID != -1) childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.FaktorUcinkovitostGeneratorjaVlageHVACID)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("OvlazilnikZVodoHVACID");
            if (this.OvlazilnikZVodoHVACID != -1) childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.OvlazilnikZVodoHVACID)));
            conaElement.AppendChild(childElement);

            // The values from tst through Thetavmech carry no condition and always yield text.
            childElement = conaElement.OwnerDocument.CreateElement("tst");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.tst)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("deltahPTh");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.deltahPTh)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("deltahPTc");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.deltahPTc)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("deltahPTst");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.deltahPTst)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("Thetavmech");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Thetavmech)));
            conaElement.AppendChild(childElement);

            // GrelnikInHranilnikVIstemProstoru has no -1 check. Only the properties guarded by an
            // if can produce empty elements.
            childElement = conaElement.OwnerDocument.CreateElement("GrelnikInHranilnikVIstemProstoru");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.GrelnikInHranilnikVIstemProstoru)));
            conaElement.AppendChild(childElement);

            // The next three IDs each become empty on -1, the same as the IDs at the top.
            childElement = conaElement.OwnerDocument.CreateElement("ZahtevaGledeVlaznostiHVACID");
            if (this.ZahtevaGledeVlaznostiHVACID != -1) childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ZahtevaGledeVlaznostiHVACID)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("VrstaOvlazevalnikaHVACID");
            if (this.VrstaOvlazevalnikaHVACID != -1) childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.VrstaOvlazevalnikaHVACID)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("NacinVracanjaOdpadneToploteHVACID");
            if (this.NacinVracanjaOdpadneToploteHVACID != -1) childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.NacinVracanjaOdpadneToploteHVACID)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("IzkoristekSistemaZaVracanjeOdpadneToplote");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.IzkoristekSistemaZaVracanjeOdpadneToplote)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("FunkcijaHlajenja");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.FunkcijaHlajenja)));
            conaElement.AppendChild(childElement);

            // The run of elements from UCrticaV through USLNotranjaStenaNeizoliranoHranilnik is
            // written unconditionally through XmlConvert. Each element always gets text; a zero
            // value appears as 0.
            childElement = conaElement.OwnerDocument.CreateElement("UCrticaV");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.UCrticaV)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("UCrticaS");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.UCrticaS)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("UCrticaA");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.UCrticaA)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("UCrticaUV");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.UCrticaUV)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("UCrticaUS");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.UCrticaUS)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("UCrticaUA");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.UCrticaUA)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("UVIzoliranoHranilnik");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.UVIzoliranoHranilnik)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("UVNeizoliranoHranilnik");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.UVNeizoliranoHranilnik)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("USZunanjiZidIzoliranoHranilnik");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.USZunanjiZidIzoliranoHranilnik)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("USZunanjiZidNeizoliranoHranilnik");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.USZunanjiZidNeizoliranoHranilnik)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("USLZunanjiZidIzoliranoHranilnik");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.USLZunanjiZidIzoliranoHranilnik)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("USLZunanjiZidNeizoliranoHranilnik");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.USLZunanjiZidNeizoliranoHranilnik)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("USNotranjaStenaIzoliranoHranilnik");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.USNotranjaStenaIzoliranoHranilnik)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("USNotranjaStenaNeizoliranoHranilnik");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.USNotranjaStenaNeizoliranoHranilnik)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("USLNotranjaStenaIzoliranoHranilnik");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.USLNotranjaStenaIzoliranoHranilnik)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("USLNotranjaStenaNeizoliranoHranilnik");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.USLNotranjaStenaNeizoliranoHranilnik)));
            conaElement.AppendChild(childElement);

            // QcZvezdicaoutg and QstZvezdicaf are written with text in every case, like the other
            // non-ID values.
            childElement = conaElement.OwnerDocument.CreateElement("QcZvezdicaoutg");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QcZvezdicaoutg)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("QstZvezdicaf");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QstZvezdicaf)));
            conaElement.AppendChild(childElement);

            // ConaNamestitveHranilnikaGrelnegaRegistraConaID is -1-checked, so an empty element
            // under this name means the property held -1.
            childElement = conaElement.OwnerDocument.CreateElement("ConaNamestitveHranilnikaGrelnegaRegistraConaID");
            if (this.ConaNamestitveHranilnikaGrelnegaRegistraConaID != -1) childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ConaNamestitveHranilnikaGrelnegaRegistraConaID)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("Qhzvezdica");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qhzvezdica)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("QhZvezdicaoutg");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QhZvezdicaoutg)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("QcZvezdica");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QcZvezdica)));
            conaElement.AppendChild(childElement);

            // Wstaux is the last child appended before conaElement is first attached to its
            // parent.
            childElement = conaElement.OwnerDocument.CreateElement("Wstaux");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Wstaux)));
            conaElement.AppendChild(childElement);

            // conaElement is attached to parentElement here, before its last eight children are
            // built. XmlElement is a reference type, so the blocks below append to the very node
            // that is now in the tree. Their elements still show up inside HVACSistem, after
            // Wstaux.
            parentElement.AppendChild(conaElement);

            // PSFPDovZnan, PSFPOdvZnan, PSFPDov and PSFPOdv are written unconditionally and in
            // this order, right after Wstaux in the output.
            childElement = conaElement.OwnerDocument.CreateElement("PSFPDovZnan");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.PSFPDovZnan)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("PSFPOdvZnan");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.PSFPOdvZnan)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("PSFPDov");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.PSFPDov)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("PSFPOdv");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.PSFPOdv)));
            conaElement.AppendChild(childElement);

            // OdvodniVentilatorHVACID and DovodniVentilatorHVACID follow the -1 rule. For example,
            // a value of 7 gives <DovodniVentilatorHVACID>7</DovodniVentilatorHVACID>, while -1
            // gives an empty element.
            childElement = conaElement.OwnerDocument.CreateElement("OdvodniVentilatorHVACID");
            if (this.OdvodniVentilatorHVACID != -1) childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.OdvodniVentilatorHVACID)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("DovodniVentilatorHVACID");
            if (this.DovodniVentilatorHVACID != -1) childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.DovodniVentilatorHVACID)));
            conaElement.AppendChild(childElement);

            // deltapdov and deltapodv are the last two children, so in the output HVACSistem ends
            // with deltapdov followed by deltapodv.
            childElement = conaElement.OwnerDocument.CreateElement("deltapdov");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.deltapdov)));
            conaElement.AppendChild(childElement);

            childElement = conaElement.OwnerDocument.CreateElement("deltapodv");
            childElement.AppendChild(conaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.deltapodv)));
            conaElement.AppendChild(childElement);

            // conaElement is appended a second time. XmlNode.AppendChild first removes a node that
            // is already in the tree, so the element is not duplicated: parentElement holds one
            // HVACSistem child from this call, placed as its last child.
            parentElement.AppendChild(conaElement);

        }
        #endregion
        #endregion

    }


}

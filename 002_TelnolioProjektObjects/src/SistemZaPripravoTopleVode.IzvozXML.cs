/*
 * Serializes one object of this class into XML by building a `SistemZaPripravoTopleVode` element
 * with one child element per property and attaching it under the supplied parent. All nodes come
 * from the parent's owning `XmlDocument`, and non-string values pass through
 * `XmlConvert.ToString`, which formats them the same way in every culture. Seven ID properties are
 * compared with -1; when one holds -1 its element is still written, but left empty. Every other
 * property is written as text, whatever its value. The finished element is attached to the parent
 * only after all children exist, so the parent never sees a half-built subtree.
 */
using System.Xml;

namespace Telnolio.ProjektObjects
{
    public partial class SistemZaPripravoTopleVode : ElementProjekta
    {
        /// <summary>
        /// Overrides the export hook inherited from `ElementProjekta` and adds exactly one child to
        /// `parentElement`. The caller must pass an element that belongs to a document, because
        /// every node here is created through that document. Children appear in the order of the
        /// statements below, and element names are case-sensitive in XML. Renaming or reordering an
        /// element changes the output that any reader of this XML has to match.
        /// </summary>
        protected override void InternalExportToXML(XmlElement parentElement)
        {
            // Nodes created by a different `XmlDocument` cannot be appended to this parent;
            // `AppendChild` would throw an `ArgumentException`. So the element is created from the
            // parent's own `OwnerDocument`.
            XmlElement objectNode = parentElement.OwnerDocument.CreateElement("SistemZaPripravoTopleVode");
            // One variable is reused for every child. Each block assigns a freshly created element
            // before appending it, so no element is shared between properties.
            XmlElement node = null;

            // Each block below follows the same three steps: create the element, give it a text
            // child, then append it. The element is appended even when no text was added.
            node = objectNode.OwnerDocument.CreateElement("ElementID");
            // -1 is treated as "no ID". For example, an `ElementID` of 42 produces
            // `<ElementID>42</ElementID>`, while -1 produces an empty `<ElementID />` rather than
            // the text -1.
            if (this.ElementID != -1)
                node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ElementID)));
            objectNode.AppendChild(node);

            // `ProjektID` uses the same -1 rule, so an object with no project still emits an empty
            // `ProjektID` element.
            node = objectNode.OwnerDocument.CreateElement("ProjektID");
            if (this.ProjektID != -1)
                node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ProjektID)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("ElementTip");
            // `ElementTip` has no sentinel check, so every value, including 0 or -1, is written as
            // text.
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ElementTip)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("SifraElementa");
            // `SifraElementa` is handed to `CreateTextNode` without conversion. Characters such as
            // `&` or `<` in it are escaped when the document is saved, so they do not break the
            // markup.
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(this.SifraElementa));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("OpisElementa");
            // `OpisElementa` is written the same way as `SifraElementa`: raw text that is escaped
            // only on output.
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(this.OpisElementa));
            objectNode.AppendChild(node);


            // `NapakaID` follows the -1 rule, so an empty `NapakaID` element means the value was
            // -1.
            node = objectNode.OwnerDocument.CreateElement("NapakaID");
            if (this.NapakaID != -1)
                node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.NapakaID)));
            objectNode.AppendChild(node);

            // From here on, most values are written unconditionally. A zero is written as "0", not
            // left out. `XmlConvert` uses invariant formatting, so a double of 1.5 becomes "1.5"
            // even under a culture whose decimal separator is a comma.
            node = objectNode.OwnerDocument.CreateElement("Z");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Z)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("V");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.V)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("PP");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.PP)));
            objectNode.AppendChild(node);

            // `PPZnan` gets its own element, separate from `PP`. The exporter writes both without
            // making one depend on the other.
            node = objectNode.OwnerDocument.CreateElement("PPZnan");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.PPZnan)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("Phydr");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Phydr)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("deltaP");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.deltaP)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("Vpika");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Vpika)));
            objectNode.AppendChild(node);

            // If a property here is a bool, `XmlConvert.ToString` writes lowercase "true" or
            // "false", unlike `bool.ToString`, which gives "True" or "False".
            node = objectNode.OwnerDocument.CreateElement("ZnanaCrpalka");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ZnanaCrpalka)));
            objectNode.AppendChild(node);

            // Single-letter element names such as `fe` and `b` differ from other names only by
            // case or a few letters. XML names are case-sensitive, so they must be copied exactly.
            node = objectNode.OwnerDocument.CreateElement("fe");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.fe)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("b");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.b)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("Ppump");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Ppump)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("pauxg");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.pauxg)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("etahydraulic");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.etahydraulic)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("fpovezave");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.fpovezave)));
            objectNode.AppendChild(node);

            // For a double, `XmlConvert` writes NaN as "NaN" and infinities as "INF" or "-INF", so
            // out-of-range results still produce valid text instead of failing.
            node = objectNode.OwnerDocument.CreateElement("Qw");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qw)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("Qwdl");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qwdl)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("Qwsl");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qwsl)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("Qwgl");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qwgl)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("Cirkulacija");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Cirkulacija)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("ZZnan");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ZZnan)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("Qwrhhd");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qwrhhd)));
            objectNode.AppendChild(node);

            // `TipHranilnikaSZPTVID` is one of the seven -1-checked IDs. When no type is set, its
            // element is present but empty.
            node = objectNode.OwnerDocument.CreateElement("TipHranilnikaSZPTVID");
            if (this.TipHranilnikaSZPTVID != -1)
                node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.TipHranilnikaSZPTVID)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("Maliqwsl");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Maliqwsl)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("MaliqwslZnan");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.MaliqwslZnan)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("Qwrhhs");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qwrhhs)));
            objectNode.AppendChild(node);

            // `DniRabeTopleVodeNaTeden` is written as converted text with no range check, so
            // whatever value the property holds goes into the XML unchanged.
            node = objectNode.OwnerDocument.CreateElement("DniRabeTopleVodeNaTeden");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.DniRabeTopleVodeNaTeden)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("qwgTheta");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.qwgTheta)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("ewdaux");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ewdaux)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("QPikawd");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QPikawd)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("deltapRVTH");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.deltapRVTH)));
            objectNode.AppendChild(node);

            // `RegulacijaCrpalkeSZPTVID` follows the same -1 rule as the other checked IDs: -1
            // gives an empty element.
            node = objectNode.OwnerDocument.CreateElement("RegulacijaCrpalkeSZPTVID");
            if (this.RegulacijaCrpalkeSZPTVID != -1)
                node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.RegulacijaCrpalkeSZPTVID)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("Vhranilnika");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Vhranilnika)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("bwauxg");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.bwauxg)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("PwgauxPn");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.PwgauxPn)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("PwgauxP0");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.PwgauxP0)));
            objectNode.AppendChild(node);

            // `GrelnikInHranilnikVIstemProstoru` is written unconditionally, like the neighboring
            // values, so its current value always appears in the output.
            node = objectNode.OwnerDocument.CreateElement("GrelnikInHranilnikVIstemProstoru");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.GrelnikInHranilnikVIstemProstoru)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("EmisijeCO2");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.EmisijeCO2)));
            objectNode.AppendChild(node);

            // The ten elements from `UVIzolirano` through `USLNotranjaStenaNeizolirano` are
            // repeated below with the suffix `Hranilnik`, in the same order. A change to one group
            // usually needs the matching change in the other.
            node = objectNode.OwnerDocument.CreateElement("UVIzolirano");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.UVIzolirano)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("UVNeizolirano");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.UVNeizolirano)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("USZunanjiZidIzolirano");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.USZunanjiZidIzolirano)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("USZunanjiZidNeizolirano");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.USZunanjiZidNeizolirano)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("USLZunanjiZidIzolirano");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.USLZunanjiZidIzolirano)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("USLZunanjiZidNeizolirano");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.USLZunanjiZidNeizolirano)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("USNotranjaStenaIzolirano");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.USNotranjaStenaIzolirano)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("USNotranjaStenaNeizolirano");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.USNotranjaStenaNeizolirano)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("USLNotranjaStenaIzolirano");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.USLNotranjaStenaIzolirano)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("USLNotranjaStenaNeizolirano");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.USLNotranjaStenaNeizolirano)));
            objectNode.AppendChild(node);

            // This is the `Hranilnik` counterpart of the group that starts at `UVIzolirano`. The
            // names match it one for one, with the suffix appended.
            node = objectNode.OwnerDocument.CreateElement("UVIzoliranoHranilnik");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.UVIzoliranoHranilnik)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("UVNeizoliranoHranilnik");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.UVNeizoliranoHranilnik)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("USZunanjiZidIzoliranoHranilnik");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.USZunanjiZidIzoliranoHranilnik)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("USZunanjiZidNeizoliranoHranilnik");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.USZunanjiZidNeizoliranoHranilnik)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("USLZunanjiZidIzoliranoHranilnik");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.USLZunanjiZidIzoliranoHranilnik)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("USLZunanjiZidNeizoliranoHranilnik");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.USLZunanjiZidNeizoliranoHranilnik)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("USNotranjaStenaIzoliranoHranilnik");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.USNotranjaStenaIzoliranoHranilnik)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("USNotranjaStenaNeizoliranoHranilnik");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.USNotranjaStenaNeizoliranoHranilnik)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("USLNotranjaStenaIzoliranoHranilnik");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.USLNotranjaStenaIzoliranoHranilnik)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("USLNotranjaStenaNeizoliranoHranilnik");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.USLNotranjaStenaNeizoliranoHranilnik)));
            objectNode.AppendChild(node);

            // `KolicinaEnergenta` and `CenaEnergenta` (below) are written with invariant
            // formatting, so the saved text does not depend on the culture of the exporting
            // process.
            node = objectNode.OwnerDocument.CreateElement("KolicinaEnergenta");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.KolicinaEnergenta)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("deltapApp");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.deltapApp)));
            objectNode.AppendChild(node);

            // `CrpalkaPoProjektu` is written as plain converted text, with no sentinel, like
            // `ZnanaCrpalka` above.
            node = objectNode.OwnerDocument.CreateElement("CrpalkaPoProjektu");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.CrpalkaPoProjektu)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("CenaEnergenta");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.CenaEnergenta)));
            objectNode.AppendChild(node);

            // `KotelID` is checked against -1, while `KotelIzbran` further down is always written.
            // When `KotelID` is -1, the output still carries `KotelIzbran`'s value next to an
            // empty `KotelID`.
            node = objectNode.OwnerDocument.CreateElement("KotelID");
            if (this.KotelID != -1)
                node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.KotelID)));
            objectNode.AppendChild(node);

            // Several of the following names differ only in letter order, such as `Qwrhhd` versus
            // `Qrwhd` and `Qwrhhs` versus `Qrwhs`. Each is a distinct element that carries its own
            // property.
            node = objectNode.OwnerDocument.CreateElement("Qwoutg");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qwoutg)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("Qwl");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qwl)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("Wwgaux");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Wwgaux)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("Qwrwwgaux");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qwrwwgaux)));
            objectNode.AppendChild(node);

            // `Qrwhd`, `Qrwhs` and `Qrwhg` are written in that order, followed by the `Qwreg` and
            // `Qwrw` values. The order here is the order they appear in the output.
            node = objectNode.OwnerDocument.CreateElement("Qrwhd");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qrwhd)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("Qrwhs");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qrwhs)));
            objectNode.AppendChild(node);


            // `Qrwhg` follows straight after `Qrwhs` in the output.
            node = objectNode.OwnerDocument.CreateElement("Qrwhg");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qrwhg)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("Qwreg");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qwreg)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("Qwrwhdaux");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qwrwhdaux)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("Qwrwhg");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qwrwhg)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("Qwrwhs");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qwrwhs)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("Qwrwhsaux");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qwrwhsaux)));
            objectNode.AppendChild(node);

            // `Qrww` is written with no sentinel or range check, like the other values computed
            // around it.
            node = objectNode.OwnerDocument.CreateElement("Qrww");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qrww)));
            objectNode.AppendChild(node);

            node = objectNode.OwnerDocument.CreateElement("Wwaux");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Wwaux)));
            objectNode.AppendChild(node);

            // `KotelIzbran` is written regardless of whether `KotelID` produced an empty element
            // above.
            node = objectNode.OwnerDocument.CreateElement("KotelIzbran");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.KotelIzbran)));
            objectNode.AppendChild(node);

            // `ConaNamestitveHranilnikaConaID` is the last of the seven -1-checked IDs. A value of
            // -1 yields an empty element.
            node = objectNode.OwnerDocument.CreateElement("ConaNamestitveHranilnikaConaID");
            if (this.ConaNamestitveHranilnikaConaID != -1)
                node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ConaNamestitveHranilnikaConaID)));
            objectNode.AppendChild(node);

            // This name also ends in ID but has no -1 check, so whatever value it holds, -1
            // included, is written as text.
            node = objectNode.OwnerDocument.CreateElement("VrsteGeneratorjaToploteSZPTVREIID");
            node.AppendChild(objectNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.VrsteGeneratorjaToploteSZPTVREIID)));
            objectNode.AppendChild(node);

            // The built element is attached only here, after every child has been added. If any
            // earlier call throws, the parent is left unchanged. Each call to this method adds
            // exactly one more `SistemZaPripravoTopleVode` child.
            parentElement.AppendChild(objectNode);
        }
    }
}

/*
 * Writes the project's data into an XML DOM as one flat section: a PodatkiOProjektu element
 * holding one child element per value, each child carrying its value as a single text node.
 * InternalExportToXML reads the object's properties in a fixed order. It turns numbers, flags,
 * GUIDs and dates into XML text with XmlConvert and hands strings to CreateTextNode unchanged. The
 * two byte arrays become hex fragments that are stored as text. A set of ID properties leaves its
 * element empty when the value is -1, and the two byte-array elements are skipped entirely when
 * null. The caller passes an element that already belongs to a document, and saves that document
 * afterwards; this method assigns no property of the project.
 */
using System.IO;
using System.Xml;
using System.Data.Common;
using System.Text;
using System.Data.SqlClient;
namespace Telnolio.ProjektObjects
{
	public partial class Projekt
	{
		/// <summary>
		/// Metoda pretvori podatke o projektu v XmlElement.
		/// </summary>
		/// <param name="parentElement">Okolje v katerega se podatki vstavijo.</param>
		protected void InternalExportToXML(XmlElement parentElement)
		{
			// The section element is filled completely before it is attached, and parentElement
			// only gains it in the very last statement. If any property read or conversion throws
			// part way through, the partly built element is dropped and parentElement is left
			// unchanged. Every node is created from the same document as parentElement, so it can
			// be appended without importing. Children appear in the output in exactly the order of
			// the blocks below.
			XmlElement el = parentElement.OwnerDocument.CreateElement("PodatkiOProjektu");
			// One variable is reused for every child. Each block assigns a freshly created element
			// before appending it. A new block must do the same: appending the previous element
			// again would move it to the end instead of adding a new child.
			XmlElement subEl = null;
			
			
			// ProjektID opens the section, so it is the first child a reader meets when walking
			// PodatkiOProjektu in document order. Every element in this method is created without
			// a namespace. If parentElement belongs to a default namespace, the saved file carries
			// xmlns="" on PodatkiOProjektu so that these names stay outside it.
			subEl = el.OwnerDocument.CreateElement("ProjektID");
			// -1 means ProjektID is not set. The ProjektID element is still appended, but with no
			// text, so a reader sees an empty element rather than -1 or a missing element. Every
			// other value, 0 included, is written as a number.
			if (this.ProjektID != -1)
				subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ProjektID)));
			// Every block ends with this same append to el, never to parentElement. All values
			// therefore become direct children of PodatkiOProjektu, with no further nesting and no
			// attributes. The section is flat, and each value is found by its element name alone.
			el.AppendChild(subEl);
			
			// XmlConvert has no overload that takes a string. Every property passed to it here and
			// below is therefore one of its value types, such as a number, bool, Guid or date.
			// Every property passed straight to CreateTextNode is a string. Changing a property
			// from one kind to the other means changing its block as well.
			subEl = el.OwnerDocument.CreateElement("ProjektGUID");
			// XmlConvert writes the GUID in its standard 36-character form, five groups of 8, 4,
			// 4, 4 and 12 hex digits joined by hyphens. There is no sentinel check, so ProjektGUID
			// always produces text.
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ProjektGUID)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("Projektant");
			// String properties are written as raw text with no conversion. The DOM escapes
			// characters such as < and & when the document is saved, so a value like x < y & z
			// reaches the file as x &lt; y &amp; z and reads back unchanged.
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.Projektant));
			el.AppendChild(subEl);
			
			// ProjektantSifra goes straight to CreateTextNode, so it is a string and keeps leading
			// zeros and inner spaces exactly as held. A code held as 0042 is written as 0042,
			// where a numeric conversion would have produced 42.
			subEl = el.OwnerDocument.CreateElement("ProjektantSifra");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.ProjektantSifra));
			el.AppendChild(subEl);
			
			// Nothing in the method trims or normalises strings before writing them. Leading and
			// trailing spaces in PodjetjeProjektanta reach the text node unchanged, so two values
			// that look alike on screen may differ in the file.
			subEl = el.OwnerDocument.CreateElement("PodjetjeProjektanta");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.PodjetjeProjektanta));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("PodjetjeProjektantaSifra");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.PodjetjeProjektantaSifra));
			el.AppendChild(subEl);
			
			// Podjetje and PodjetjeSifra repeat the name-and-code shape of PodjetjeProjektanta and
			// PodjetjeProjektantaSifra. Each of the four is a separate string. The output links a
			// name to its code only through the shared stem of the element names.
			subEl = el.OwnerDocument.CreateElement("Podjetje");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.Podjetje));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("PodjetjeSifra");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.PodjetjeSifra));
			el.AppendChild(subEl);
			
			// OznakaProjekta, OdgovorniProjektant, OdgovorniProjektantSifra, ImeProjekta and
			// StevilkaProjekta continue the run of strings. StevilkaProjekta is text as well, so a
			// value such as 12/A keeps its slash and is never parsed.
			subEl = el.OwnerDocument.CreateElement("OznakaProjekta");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.OznakaProjekta));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("OdgovorniProjektant");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.OdgovorniProjektant));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("OdgovorniProjektantSifra");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.OdgovorniProjektantSifra));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("ImeProjekta");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.ImeProjekta));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("StevilkaProjekta");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.StevilkaProjekta));
			el.AppendChild(subEl);
			
			// Investitor and its four address strings are written in the order Naslov, Posta,
			// PostnaStevilka, Drzava. None is checked for being empty: an empty string still
			// produces its element, only with empty text.
			subEl = el.OwnerDocument.CreateElement("Investitor");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.Investitor));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("NaslovInvestitorja");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.NaslovInvestitorja));
			el.AppendChild(subEl);
			
			// PostaInvestitorja and PostnaStevilkaInvestitorja are two separate strings, and
			// nothing here checks that they agree. Because PostnaStevilkaInvestitorja is text, it
			// may hold letters or a leading zero without any conversion error.
			subEl = el.OwnerDocument.CreateElement("PostaInvestitorja");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.PostaInvestitorja));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("PostnaStevilkaInvestitorja");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.PostnaStevilkaInvestitorja));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("DrzavaInvestitorja");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.DrzavaInvestitorja));
			el.AppendChild(subEl);
			
			// NaseljeObjekta starts the object's values, but X and Y sit between it and
			// NaslovObjekta, so the object's text fields are not one contiguous run. A reader that
			// collects them by name is unaffected. One that relies on position has to step over
			// the two coordinates.
			subEl = el.OwnerDocument.CreateElement("NaseljeObjekta");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.NaseljeObjekta));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("X");
			// X has no cast, so the XmlConvert overload here follows X's declared type. The cast
			// values further down always go through the double overload.
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.X)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("Y");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Y)));
			el.AppendChild(subEl);
			
			// NaslovObjekta, PostaObjekta, PostnaStevilkaObjekta and DrzavaObjekta match the
			// investor's four address suffixes one for one and in the same order. Each is a raw
			// string taken from its own property. Nothing is copied from the investor's values.
			subEl = el.OwnerDocument.CreateElement("NaslovObjekta");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.NaslovObjekta));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("PostaObjekta");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.PostaObjekta));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("PostnaStevilkaObjekta");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.PostnaStevilkaObjekta));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("DrzavaObjekta");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.DrzavaObjekta));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("ParcelnaStevilka");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.ParcelnaStevilka));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("KatastrskaObcina");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.KatastrskaObcina));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("NamembnostStavbeID");
			// Same -1 rule as ProjektID: an unset NamembnostStavbeID gives an empty
			// NamembnostStavbeID element.
			if (this.NamembnostStavbeID != -1)
				subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.NamembnostStavbeID)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("VrstaStavbeID");
			// Empty element when VrstaStavbeID is -1, otherwise the number.
			if (this.VrstaStavbeID != -1)
				subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.VrstaStavbeID)));
			el.AppendChild(subEl);
			
			// Etaznost is handed to CreateTextNode directly. Unlike the numeric values around it,
			// it is a string and is written character for character, with no number formatting
			// applied.
			subEl = el.OwnerDocument.CreateElement("Etaznost");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.Etaznost));
			el.AppendChild(subEl);
			
			// Avtor is an independent string. It is not filled from Projektant or
			// OdgovorniProjektant here, so the file may carry different names in those three
			// elements.
			subEl = el.OwnerDocument.CreateElement("Avtor");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.Avtor));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("Kraj");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.Kraj));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("Datum");
			// Datum is written in UTC mode. A local time is converted to UTC and the text ends in
			// Z. At UTC+2, local midnight becomes 22:00 of the previous day followed by Z. A
			// reader that wants the local calendar date has to convert back, not just cut the date
			// part off the string.
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Datum, System.Xml.XmlDateTimeSerializationMode.Utc)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("EnostavnaNetoProstornina");
			// No cast here either, so the format follows this property's own type and can differ
			// from the double-cast areas and volumes around it.
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.EnostavnaNetoProstornina)));
			el.AppendChild(subEl);
			
			// BrutoOgrevanaProstornina and NetoOgrevanaProstornina are each written from their own
			// property. The method neither compares them nor derives one from the other, so any
			// relation between them holds only if the object already keeps it.
			subEl = el.OwnerDocument.CreateElement("BrutoOgrevanaProstornina");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.BrutoOgrevanaProstornina)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("NetoOgrevanaProstornina");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.NetoOgrevanaProstornina)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("EnostavnaUporabnaPovrsina");
			// Like the unit volume above, this area is converted without a cast, while
			// UporabnaPovrsinaStavbe right below goes through the double overload.
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.EnostavnaUporabnaPovrsina)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("UporabnaPovrsinaStavbe");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.UporabnaPovrsinaStavbe)));
			el.AppendChild(subEl);
			
			// The three temperatures are written with no unit and no range check. A negative value
			// simply gains a leading minus sign, for example -13 or -13.5, and a reader must
			// supply the unit itself.
			subEl = el.OwnerDocument.CreateElement("ProjektnaTemperatura");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ProjektnaTemperatura)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("NotranjaTemperatura");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.NotranjaTemperatura)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("ZunanjaTemperatura");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ZunanjaTemperatura)));
			el.AppendChild(subEl);
			
			// NotranjaVlaznost and ZunanjaVlaznost pass through unchanged. The export does not
			// clamp them, so a value outside whatever range the calculation expects reaches the
			// file as it is.
			subEl = el.OwnerDocument.CreateElement("NotranjaVlaznost");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.NotranjaVlaznost)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("ZunanjaVlaznost");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ZunanjaVlaznost)));
			el.AppendChild(subEl);
			
			// Only properties with an explicit -1 test can yield an empty element. A value such as
			// FaktorPrekinitveOgrevanja is always written, and 0 appears as the text 0 rather than
			// as an empty element.
			subEl = el.OwnerDocument.CreateElement("FaktorPrekinitveOgrevanja");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.FaktorPrekinitveOgrevanja)));
			el.AppendChild(subEl);
			
			// SteviloStanovanjskihEnot is passed without a cast, so its text follows its declared
			// type. If that type is an integer, 12 is written as 12 with no decimal point.
			subEl = el.OwnerDocument.CreateElement("SteviloStanovanjskihEnot");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.SteviloStanovanjskihEnot)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("SoncniKolektorID");
			// Empty element when SoncniKolektorID is -1. SoncniKolektorPovrsina below is written
			// unconditionally, so an area still appears even when no collector ID is set.
			if (this.SoncniKolektorID != -1)
				subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.SoncniKolektorID)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("SoncniKolektorPovrsina");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.SoncniKolektorPovrsina)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("NacinUpostevanjaToplotnihMostovID");
			// Empty element when NacinUpostevanjaToplotnihMostovID is -1.
			if (this.NacinUpostevanjaToplotnihMostovID != -1)
				subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.NacinUpostevanjaToplotnihMostovID)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("PoenostavljenIzracun50m2");
			// Values passed without a cast use the overload for their declared type. For a bool,
			// XmlConvert writes lowercase true or false, the xs:boolean form, not the True or
			// False that bool.ToString gives.
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.PoenostavljenIzracun50m2)));
			el.AppendChild(subEl);
			
			// TemperaturnoObmocje and TemperatureKonstrukcijOdstopajo are also passed without
			// casts. Their text form is fixed by their declared types, so changing either type
			// changes what appears in the file even though this line stays the same.
			subEl = el.OwnerDocument.CreateElement("TemperaturnoObmocje");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.TemperaturnoObmocje)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("TemperatureKonstrukcijOdstopajo");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.TemperatureKonstrukcijOdstopajo)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("ObmocjeOgrevanjaID");
			// Empty element when ObmocjeOgrevanjaID is -1.
			if (this.ObmocjeOgrevanjaID != -1)
				subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ObmocjeOgrevanjaID)));
			el.AppendChild(subEl);
			
			// CelotnaZunanjaPovrsina is followed by six suffixed values in the order
			// OvojNeprozorniElementi, OvojProzorniElementi, TlaNaTerenu, TlaDvignjenaNadTeren,
			// NeogrevanaKlet, OgrevanaKlet. Nothing here sums them or checks them against
			// CelotnaZunanjaPovrsina; each element holds its own stored number.
			subEl = el.OwnerDocument.CreateElement("CelotnaZunanjaPovrsina");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.CelotnaZunanjaPovrsina)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("CelotnaZunanjaPovrsinaOvojNeprozorniElementi");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.CelotnaZunanjaPovrsinaOvojNeprozorniElementi)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("CelotnaZunanjaPovrsinaOvojProzorniElementi");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.CelotnaZunanjaPovrsinaOvojProzorniElementi)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("CelotnaZunanjaPovrsinaTlaNaTerenu");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.CelotnaZunanjaPovrsinaTlaNaTerenu)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("CelotnaZunanjaPovrsinaTlaDvignjenaNadTeren");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.CelotnaZunanjaPovrsinaTlaDvignjenaNadTeren)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("CelotnaZunanjaPovrsinaNeogrevanaKlet");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.CelotnaZunanjaPovrsinaNeogrevanaKlet)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("CelotnaZunanjaPovrsinaOgrevanaKlet");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.CelotnaZunanjaPovrsinaOgrevanaKlet)));
			el.AppendChild(subEl);
			
			// FaktorOblike is written as stored. The method does not recompute it from any area or
			// volume written above, so a value that no longer matches them is exported as it is.
			subEl = el.OwnerDocument.CreateElement("FaktorOblike");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.FaktorOblike)));
			el.AppendChild(subEl);
			
			// TemperaturniPrimankljaj, LetniTemperaturniPrimankljaj after the monthly values, and
			// TemperaturniPresezek further on are three separate elements, each copied from its
			// own property.
			subEl = el.OwnerDocument.CreateElement("TemperaturniPrimankljaj");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.TemperaturniPrimankljaj)));
			el.AppendChild(subEl);
			
			// The Dovoljen values are exported beside the computed ones, but this method never
			// compares the two. Any verdict the file carries, such as the ZahtevePravilnik values
			// near the end, comes from separate properties and not from a check made here.
			subEl = el.OwnerDocument.CreateElement("DovoljenaLetnaPotrebnaToplotaZaOgrevanje");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.DovoljenaLetnaPotrebnaToplotaZaOgrevanje)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("DovoljenaLetnaDovedenaToplota");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.DovoljenaLetnaDovedenaToplota)));
			el.AppendChild(subEl);
			
			// DovoljeniHtMaxCrtica puts Max before Crtica, while HtCrticaMax further down puts it
			// after. They are different element names for different properties, and a lookup must
			// use each spelling exactly.
			subEl = el.OwnerDocument.CreateElement("DovoljeniHtMaxCrtica");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.DovoljeniHtMaxCrtica)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("ObjektNad1500MNM");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ObjektNad1500MNM)));
			el.AppendChild(subEl);
			
			// Q, QAu and QVe open a pattern that repeats twice more: Qp, QpAu, QpVe and then CO2,
			// CO2Au, CO2Ve. Each triple is written base first, then Au, then Ve.
			subEl = el.OwnerDocument.CreateElement("Q");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Q)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QAu");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QAu)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QVe");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QVe)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("Qp");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qp)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QpAu");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QpAu)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QpVe");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QpVe)));
			el.AppendChild(subEl);
			
			// CO2 and its Au and Ve forms are distinct from EmisijeCO2 and its per-unit elements
			// written later. The two families are filled from different properties and may hold
			// different numbers.
			subEl = el.OwnerDocument.CreateElement("CO2");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.CO2)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("CO2Au");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.CO2Au)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("CO2Ve");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.CO2Ve)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("HtCrtica");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.HtCrtica)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("HtCrticaMax");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.HtCrticaMax)));
			el.AppendChild(subEl);
			
			// Hd here and HD further down are two different elements, because XML names are
			// case-sensitive. Renaming either to the other's spelling would create two siblings
			// with one name, and a lookup by name would return only the first.
			subEl = el.OwnerDocument.CreateElement("Hd");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Hd)));
			el.AppendChild(subEl);
			
			// HdOvojStavbe, HdLinijskiToplotniMostovi and HdTockovniToplotniMostovi are written
			// after Hd as separate stored numbers. No sum ties them to Hd in this method, so any
			// agreement between them comes from the object, not from the export.
			subEl = el.OwnerDocument.CreateElement("HdOvojStavbe");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.HdOvojStavbe)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("HdLinijskiToplotniMostovi");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.HdLinijskiToplotniMostovi)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("HdTockovniToplotniMostovi");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.HdTockovniToplotniMostovi)));
			el.AppendChild(subEl);
			
			// Ht is written on its own between the Hd and Hv groups. Htradj, written much later
			// after its own suffixed values, is a different element and does not replace Ht.
			subEl = el.OwnerDocument.CreateElement("Ht");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Ht)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("Hv");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Hv)));
			el.AppendChild(subEl);
			
			// HvMetodaA and HvMetodaB are both always written, alongside Hv itself. The export
			// does not choose one method or drop the other, so a reader gets all three numbers
			// whichever one the calculation used.
			subEl = el.OwnerDocument.CreateElement("HvMetodaA");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.HvMetodaA)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("HvMetodaB");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.HvMetodaB)));
			el.AppendChild(subEl);
			
			// Hs is followed by four suffixed values in the order TlaNaTerenu,
			// TlaDvignjenaNadTeren, OgrevanaKlet, NeogrevanaKlet. The same suffixes appear in
			// other groups in a different order or in a different set, so pairing values across
			// groups must go by name.
			subEl = el.OwnerDocument.CreateElement("Hs");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Hs)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("HsTlaNaTerenu");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.HsTlaNaTerenu)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("HsTlaDvignjenaNadTeren");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.HsTlaDvignjenaNadTeren)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("HsOgrevanaKlet");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.HsOgrevanaKlet)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("HsNeogrevanaKlet");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.HsNeogrevanaKlet)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("Hlh");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Hlh)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("Cm");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Cm)));
			el.AppendChild(subEl);
			
			// A is the only element with that bare name. aH, aC and aEcH start with a lowercase a
			// and are separate names, as are HA, APV and ASSE.
			subEl = el.OwnerDocument.CreateElement("A");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.A)));
			el.AppendChild(subEl);
			
			// QVeMax is written here, well after QVe. A value and its Max partner are not kept
			// adjacent throughout this section; only their names relate them.
			subEl = el.OwnerDocument.CreateElement("QVeMax");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QVeMax)));
			el.AppendChild(subEl);
			
			// Komentar is free text at a fixed position between QVeMax and
			// TipPrikljucitveGeneratorjevToploteID. Its length is not limited here, so a long
			// comment makes the section correspondingly larger.
			subEl = el.OwnerDocument.CreateElement("Komentar");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.Komentar));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("TipPrikljucitveGeneratorjevToploteID");
			// Empty element when TipPrikljucitveGeneratorjevToploteID is -1.
			if (this.TipPrikljucitveGeneratorjevToploteID != -1)
				subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.TipPrikljucitveGeneratorjevToploteID)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("NovaStavba");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.NovaStavba)));
			el.AppendChild(subEl);
			
			// QCnd is written here, while QHnd, the name it pairs with, comes much later at the
			// head of the alternating QH and QC runs.
			subEl = el.OwnerDocument.CreateElement("QCnd");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QCnd)));
			el.AppendChild(subEl);
			
			// PreracunajProjekt is exported as it stands when this method runs.
			// PreracunajProjektOpis and PreracunajProjektColor share its prefix but are written
			// much further down as raw text.
			subEl = el.OwnerDocument.CreateElement("PreracunajProjekt");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.PreracunajProjekt)));
			el.AppendChild(subEl);
			
			// Qf opens a long run of stored results that ends with QfhZvezdica, and every value in
			// it goes through XmlConvert with no guard. Names ending in Zvezdica are separate
			// elements from their plain counterparts, so Qhf and QhZvezdicaf are two values, not
			// one.
			subEl = el.OwnerDocument.CreateElement("Qf");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qf)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("Qfhskupni");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qfhskupni)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("Qhf");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qhf)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QhZvezdicaf");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QhZvezdicaf)));
			el.AppendChild(subEl);
			
			// Qfhskupni and Qfcskupni end in lowercase skupni. They are distinct from Qfh and Qfc
			// written later in the same run, and from QfhZvezdica and QfcZvezdica at its end.
			subEl = el.OwnerDocument.CreateElement("Qfcskupni");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qfcskupni)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("Qcf");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qcf)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QcZvezdicaf");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QcZvezdicaf)));
			el.AppendChild(subEl);
			
			// QfV here and QfVe further down are different elements, told apart only by the
			// trailing e. QfVAu, written near the end of the section, is a third one.
			subEl = el.OwnerDocument.CreateElement("QfV");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QfV)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("Qvaux");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qvaux)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("Qfst");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qfst)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QstZvezdicaf");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QstZvezdicaf)));
			el.AppendChild(subEl);
			
			// Qfw and Qwf differ only in the order of their letters, as do Qfh and Qhf and also
			// Qfc and Qcf in this run. Each is its own element, and swapping two names would
			// silently swap their values in the file.
			subEl = el.OwnerDocument.CreateElement("Qfw");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qfw)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("Qwf");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qwf)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("Qhoutg");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qhoutg)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QhZvezdicaoutg");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QhZvezdicaoutg)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("Qcoutg");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qcoutg)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QcZvezdicaoutg");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QcZvezdicaoutg)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("Qwoutg");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qwoutg)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("Qfh");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qfh)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QhZvezdicaaux");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QhZvezdicaaux)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("Qfc");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qfc)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("Qcaux");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qcaux)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QcZvezdicaaux");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QcZvezdicaaux)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("Qstaux");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qstaux)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("Qwaux");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qwaux)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("Qfl");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qfl)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("Qlf");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qlf)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("Qlaux");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qlaux)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("Qfaux");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qfaux)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("Qhaux");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qhaux)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QstZvezdicaaux");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QstZvezdicaaux)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("Qrhh");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qrhh)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("Qrwh");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qrwh)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("Qth");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qth)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("Qtc");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qtc)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("Qrww");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qrww)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("Qtw");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qtw)));
			el.AppendChild(subEl);
			
			// QfcZvezdica comes before QfhZvezdica, the reverse of the Qfh-before-Qfc order used a
			// little earlier in this run. Position gives no reliable pairing here; only the names
			// do.
			subEl = el.OwnerDocument.CreateElement("QfcZvezdica");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QfcZvezdica)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QfhZvezdica");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QfhZvezdica)));
			el.AppendChild(subEl);
			
			// PodatkiOProjektuFormObiskan starts a run of nine FormObiskan values. More of them
			// appear in separate runs later: after PrezracevanjeN, after the ZahtevePravilnik
			// values, next to QPV, after the Tokovi and Podrobno values, and just before the QfDO
			// group. Each is its own element that is always present.
			subEl = el.OwnerDocument.CreateElement("PodatkiOProjektuFormObiskan");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.PodatkiOProjektuFormObiskan)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("ConeFormObiskan");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ConeFormObiskan)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("KonstrukcijeProjektaFormObiskan");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.KonstrukcijeProjektaFormObiskan)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("PodsistemRazvodOgrevalnegaSistemaFormObiskan");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.PodsistemRazvodOgrevalnegaSistemaFormObiskan)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("PodsistemKurilnaNapravaFormObiskan");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.PodsistemKurilnaNapravaFormObiskan)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("PrioritetaGeneratorjevToploteFormObiskan");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.PrioritetaGeneratorjevToploteFormObiskan)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("SistemZaPripravoTopleVodeFormObiskan");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.SistemZaPripravoTopleVodeFormObiskan)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("SolarniToplotniSistemFormObiskan");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.SolarniToplotniSistemFormObiskan)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("ToplotnaCrpalkaFormObiskan");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ToplotnaCrpalkaFormObiskan)));
			el.AppendChild(subEl);
			
			// QHnd opens a stretch where QH and QC values alternate in small groups instead of
			// forming two blocks: QHnd, QHht, QHgn, then QCgn, QCht, then QHtr to QHsol, then QCtr
			// to QCsol, and after that the MetodaA and MetodaB forms.
			subEl = el.OwnerDocument.CreateElement("QHnd");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QHnd)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QHht");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QHht)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QHgn");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QHgn)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QCgn");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QCgn)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QCht");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QCht)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QHtr");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QHtr)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QHve");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QHve)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QHint");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QHint)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QHsol");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QHsol)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QCtr");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QCtr)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QCve");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QCve)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QCint");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QCint)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QCsol");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QCsol)));
			el.AppendChild(subEl);
			
			// QHve, QCve, QHint and QCint each get a MetodaA and a MetodaB element, always A
			// first. The unsuffixed QHve, QCve, QHint and QCint were written just above as
			// separate values.
			subEl = el.OwnerDocument.CreateElement("QHveMetodaA");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QHveMetodaA)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QHveMetodaB");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QHveMetodaB)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QCveMetodaA");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QCveMetodaA)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QCveMetodaB");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QCveMetodaB)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QHintMetodaA");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QHintMetodaA)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QHintMetodaB");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QHintMetodaB)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QCintMetodaA");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QCintMetodaA)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QCintMetodaB");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QCintMetodaB)));
			el.AppendChild(subEl);
			
			// HD is distinct from the earlier Hd; only the letter case tells the two apart.
			subEl = el.OwnerDocument.CreateElement("HD");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.HD)));
			el.AppendChild(subEl);
			
			// HgISO13790, HU and HA follow HD. The digits in HgISO13790 are part of the element
			// name, which is a valid XML name because it starts with a letter.
			subEl = el.OwnerDocument.CreateElement("HgISO13790");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.HgISO13790)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("HU");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.HU)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("HA");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.HA)));
			el.AppendChild(subEl);
			
			// The Htradj group writes OvojStavbe, LinijskiToplotniMostovi and
			// TockovniToplotniMostovi, then TlaDvignjenaNadTeren before TlaNaTerenu, then
			// OgrevanaKlet and NeogrevanaKlet. The Hs group earlier put TlaNaTerenu first.
			subEl = el.OwnerDocument.CreateElement("HtradjOvojStavbe");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.HtradjOvojStavbe)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("HtradjLinijskiToplotniMostovi");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.HtradjLinijskiToplotniMostovi)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("HtradjTockovniToplotniMostovi");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.HtradjTockovniToplotniMostovi)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("HtradjTlaDvignjenaNadTeren");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.HtradjTlaDvignjenaNadTeren)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("HtradjTlaNaTerenu");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.HtradjTlaNaTerenu)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("HtradjOgrevanaKlet");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.HtradjOgrevanaKlet)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("HtradjNeogrevanaKlet");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.HtradjNeogrevanaKlet)));
			el.AppendChild(subEl);
			
			// The Htradj total is written after its suffixed values, while Hd and Hs were each
			// written before theirs.
			subEl = el.OwnerDocument.CreateElement("Htradj");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Htradj)));
			el.AppendChild(subEl);
			
			// btrD, btrg, btrU and btrA start with lowercase btr and end with a letter whose case
			// also varies. XML names are case-sensitive, so each must be read back with exactly
			// this spelling.
			subEl = el.OwnerDocument.CreateElement("btrD");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.btrD)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("btrg");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.btrg)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("btrU");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.btrU)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("btrA");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.btrA)));
			el.AppendChild(subEl);
			
			// Hveadj is followed by HveadjMetodaA and HveadjMetodaB, the same base, then A, then B
			// order used for Hv.
			subEl = el.OwnerDocument.CreateElement("Hveadj");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Hveadj)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("HveadjMetodaA");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.HveadjMetodaA)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("HveadjMetodaB");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.HveadjMetodaB)));
			el.AppendChild(subEl);
			
			// The QHtr group lists OvojStavbe, LinijskiToplotniMostovi, TockovniToplotniMostovi,
			// TlaDvignjenaNadTeren, OgrevanaKlet and NeogrevanaKlet. TlaNaTerenu, which the Htradj
			// group has, is not among them. QHtr itself was written earlier among the QH values.
			subEl = el.OwnerDocument.CreateElement("QHtrOvojStavbe");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QHtrOvojStavbe)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QHtrLinijskiToplotniMostovi");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QHtrLinijskiToplotniMostovi)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QHtrTockovniToplotniMostovi");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QHtrTockovniToplotniMostovi)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QHtrTlaDvignjenaNadTeren");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QHtrTlaDvignjenaNadTeren)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QHtrOgrevanaKlet");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QHtrOgrevanaKlet)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QHtrNeogrevanaKlet");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QHtrNeogrevanaKlet)));
			el.AppendChild(subEl);
			
			// The QCtr group matches QHtr suffix for suffix and in the same order, again with six
			// values and no TlaNaTerenu.
			subEl = el.OwnerDocument.CreateElement("QCtrOvojStavbe");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QCtrOvojStavbe)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QCtrLinijskiToplotniMostovi");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QCtrLinijskiToplotniMostovi)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QCtrTockovniToplotniMostovi");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QCtrTockovniToplotniMostovi)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QCtrTlaDvignjenaNadTeren");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QCtrTlaDvignjenaNadTeren)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QCtrOgrevanaKlet");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QCtrOgrevanaKlet)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QCtrNeogrevanaKlet");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QCtrNeogrevanaKlet)));
			el.AppendChild(subEl);
			
			// hg, all lowercase, is a separate element name from HgISO13790 above.
			subEl = el.OwnerDocument.CreateElement("hg");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.hg)));
			el.AppendChild(subEl);
			
			// Fiintmn and Fiintmnu differ only by a trailing u, and both are always written. Fii,
			// FiTi and FiVi later are further separate names.
			subEl = el.OwnerDocument.CreateElement("Fiintmn");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Fiintmn)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("Fiintmnu");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Fiintmnu)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("Fisol");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Fisol)));
			el.AppendChild(subEl);
			
			// tauH comes before tauC and aH before aC, the H-then-C order that most paired names
			// in this section follow.
			subEl = el.OwnerDocument.CreateElement("tauH");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.tauH)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("tauC");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.tauC)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("aH");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.aH)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("aC");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.aC)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("NapakaID");
			// Empty element when NapakaID is -1, so a reader can tell "no value" from any real
			// NapakaID.
			if (this.NapakaID != -1)
				subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.NapakaID)));
			el.AppendChild(subEl);
			
			// EmisijeCO2 is followed by its NaEnotoUporabnePovrsine and NaEnotoOgrevaneProstornine
			// forms. Nothing here divides the total by an area or a volume to obtain them; each is
			// copied from its own property.
			subEl = el.OwnerDocument.CreateElement("EmisijeCO2");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.EmisijeCO2)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("EmisijeCO2NaEnotoUporabnePovrsine");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.EmisijeCO2NaEnotoUporabnePovrsine)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("EmisijeCO2NaEnotoOgrevaneProstornine");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.EmisijeCO2NaEnotoOgrevaneProstornine)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("CenaEnergentov");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.CenaEnergentov)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("Wlight");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Wlight)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("NizkoEnergijskaStavba");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.NizkoEnergijskaStavba)));
			el.AppendChild(subEl);
			
			// QfVe and QfVeMax sit side by side here, while QfAu next to them has no Max element
			// in this method.
			subEl = el.OwnerDocument.CreateElement("QfVe");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QfVe)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QfVeMax");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QfVeMax)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QfAu");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QfAu)));
			el.AppendChild(subEl);
			
			// QfhQfw is a single element with its own stored value. It is not built here from Qfh
			// and Qfw, so the file carries whatever that property holds even if it no longer
			// matches those two.
			subEl = el.OwnerDocument.CreateElement("QfhQfw");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QfhQfw)));
			el.AppendChild(subEl);
			
			// QHndAu and QHndVe are written here. QHndAumax comes only after the ZahtevePravilnik
			// and FormObiskan values, far from its partner.
			subEl = el.OwnerDocument.CreateElement("QHndAu");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QHndAu)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QHndVe");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QHndVe)));
			el.AppendChild(subEl);
			
			// QHndVemax ends in lowercase max, as do QHndAumax, QCndVemax, QCndAumax and QpAumax.
			// QVeMax, QfVeMax and EcHMax use Max, and Pc2MAX uses MAX. Names are compared
			// case-sensitively, so a reader must copy each spelling exactly.
			subEl = el.OwnerDocument.CreateElement("QHndVemax");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QHndVemax)));
			el.AppendChild(subEl);
			
			// The QCnd family is scattered across the section. QCndAu and QCndVemax are here,
			// QCndVe comes after Verzija, and QCndAumax comes after the ZOVE groups.
			subEl = el.OwnerDocument.CreateElement("QCndAu");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QCndAu)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QCndVemax");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QCndVemax)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("PreracunajProjektOpis");
			// Description and colour text are written raw. The colour is a string here, not a
			// converted number.
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.PreracunajProjektOpis));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("PreracunajProjektColor");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.PreracunajProjektColor));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("TipIzracunaID");
			// Unlike the guarded IDs above, TipIzracunaID has no -1 check. Every value, -1
			// included, is written as a number, so the element is never empty.
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.TipIzracunaID)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("TipPrograma");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.TipPrograma)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("Verzija");
			// Verzija is written as plain text exactly as the property holds it.
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.Verzija));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QCndVe");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QCndVe)));
			el.AppendChild(subEl);
			
			// NotranjaTemperaturaZrakaGretje and NotranjaTemperaturaZrakaHlajenje are separate
			// from NotranjaTemperatura near the start. All three are written, even when they hold
			// the same number.
			subEl = el.OwnerDocument.CreateElement("NotranjaTemperaturaZrakaGretje");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.NotranjaTemperaturaZrakaGretje)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("NotranjaTemperaturaZrakaHlajenje");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.NotranjaTemperaturaZrakaHlajenje)));
			el.AppendChild(subEl);
			
			// This block writes seven limits first, FiVTMax, FiVVMax, FiVLMax, UmMax, FiVCMax,
			// PVHMax and PVCeMax, then the seven matching values in the same order without the Max
			// suffix. Each limit shares a stem with its value, and that stem is the only link
			// between them in the file.
			subEl = el.OwnerDocument.CreateElement("FiVTMax");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.FiVTMax)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("FiVVMax");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.FiVVMax)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("FiVLMax");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.FiVLMax)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("UmMax");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.UmMax)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("FiVCMax");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.FiVCMax)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("PVHMax");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.PVHMax)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("PVCeMax");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.PVCeMax)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("FiVT");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.FiVT)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("FiVV");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.FiVV)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("FiVL");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.FiVL)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("Um");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Um)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("FiVC");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.FiVC)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("PVH");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.PVH)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("PVCe");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.PVCe)));
			el.AppendChild(subEl);
			
			// The PE values are spread out: QPE here, QHPE and QCPE after TemperaturniPresezek,
			// and much later QEPE, placed right before QE.
			subEl = el.OwnerDocument.CreateElement("QPE");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QPE)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("TemperaturniPresezek");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.TemperaturniPresezek)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QHPE");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QHPE)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QCPE");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QCPE)));
			el.AppendChild(subEl);
			
			// QVHp, QVHMax and PVHp form one triple, and QVCMax, QVCp and PVCp form another. The
			// first lists the p value before Max, while the second lists Max first.
			subEl = el.OwnerDocument.CreateElement("QVHp");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QVHp)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QVHMax");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QVHMax)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("PVHp");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.PVHp)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QVCMax");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QVCMax)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QVCp");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QVCp)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("PVCp");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.PVCp)));
			el.AppendChild(subEl);
			
			// Pc1 and Pc1Max come first. PcH follows with EcH, EcHMax, aEcH, bEcH and then the
			// UrNaDan and DniNaTeden values, an order the EcC and Ev groups below repeat.
			subEl = el.OwnerDocument.CreateElement("Pc1");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Pc1)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("Pc1Max");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Pc1Max)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("PcH");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.PcH)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("EcH");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.EcH)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("EcHMax");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.EcHMax)));
			el.AppendChild(subEl);
			
			// aEcH and bEcH start with lowercase letters that are part of the names. The same a
			// and b prefixes reappear on the EcC and Ev groups below.
			subEl = el.OwnerDocument.CreateElement("aEcH");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.aEcH)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("bEcH");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.bEcH)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("UrNaDanEcH");
			// Hours per day are written through the double overload, so a value such as 10.5 keeps
			// its fraction in the text.
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.UrNaDanEcH)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("DniNaTedenEcH");
			// Counts such as days per week also go through the double overload: 5 is written as 5,
			// and a fractional 5.5 as 5.5.
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.DniNaTedenEcH)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("Pc2");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Pc2)));
			el.AppendChild(subEl);
			
			// Pc2MAX uses capital MAX, while Pc1Max above uses Max. Both spellings are fixed in
			// the file and must be matched exactly when reading.
			subEl = el.OwnerDocument.CreateElement("Pc2MAX");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Pc2MAX)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("PcC");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.PcC)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("PcCPrimarniHladilniKrog");
			// The primary and secondary cooling circuits each get their own power, energy, limit,
			// a and b coefficients, hours per day and days per week. PcCSekundarniHladilniKrog is
			// written much further down, apart from the rest of its group.
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.PcCPrimarniHladilniKrog)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("EcCPrimarniHladilniKrog");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.EcCPrimarniHladilniKrog)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("EcCPrimarniHladilniKrogMax");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.EcCPrimarniHladilniKrogMax)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("aEcCPrimarniHladilniKrog");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.aEcCPrimarniHladilniKrog)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("bEcCPrimarniHladilniKrog");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.bEcCPrimarniHladilniKrog)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("UrNaDanEcCPrimarniHladilniKrog");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.UrNaDanEcCPrimarniHladilniKrog)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("DniNaTedenEcCPrimarniHladilniKrog");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.DniNaTedenEcCPrimarniHladilniKrog)));
			el.AppendChild(subEl);
			
			// The Sekundarni group repeats the Primarni suffixes, from the EcC value through
			// DniNaTeden, in the same order. A reader can pair the two groups suffix by suffix.
			subEl = el.OwnerDocument.CreateElement("EcCSekundarniHladilniKrog");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.EcCSekundarniHladilniKrog)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("EcCSekundarniHladilniKrogMax");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.EcCSekundarniHladilniKrogMax)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("aEcCSekundarniHladilniKrog");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.aEcCSekundarniHladilniKrog)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("bEcCSekundarniHladilniKrog");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.bEcCSekundarniHladilniKrog)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("UrNaDanEcCSekundarniHladilniKrog");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.UrNaDanEcCSekundarniHladilniKrog)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("DniNaTedenEcCSekundarniHladilniKrog");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.DniNaTedenEcCSekundarniHladilniKrog)));
			el.AppendChild(subEl);
			
			// Pdop, Podp, Vdop and Vodp, then PVdop and PVodp, each put dop before odp. The Evdop
			// and Evodp groups below keep the same order.
			subEl = el.OwnerDocument.CreateElement("Pdop");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Pdop)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("Podp");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Podp)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("Vdop");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Vdop)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("Vodp");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Vodp)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("PVdop");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.PVdop)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("PVodp");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.PVodp)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("Evdop");
			// The supply and exhaust groups, Evdop and Evodp, mirror each other element for
			// element, each through the double overload.
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Evdop)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("EvdopMax");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.EvdopMax)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("aEvdop");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.aEvdop)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("bEvdop");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.bEvdop)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("UrNaDanEvdop");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.UrNaDanEvdop)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("DniNaTedenEvdop");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.DniNaTedenEvdop)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("Evodp");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Evodp)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("EvodpMax");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.EvodpMax)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("aEvodp");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.aEvodp)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("bEvodp");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.bEvodp)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("UrNaDanEvodp");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.UrNaDanEvodp)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("DniNaTedenEvodp");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.DniNaTedenEvodp)));
			el.AppendChild(subEl);
			
			// Thetaeph, Thetaepc, Thetaiph and Thetaipc list e before i and h before c. Teph and
			// Tepc, written after LetoIzgradnje, are separate elements taken from separate
			// properties.
			subEl = el.OwnerDocument.CreateElement("Thetaeph");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Thetaeph)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("Thetaepc");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Thetaepc)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("Thetaiph");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Thetaiph)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("Thetaipc");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Thetaipc)));
			el.AppendChild(subEl);
			
			// ASSEMin is written here and ASSE much later, after TesnostStavbe. Nothing in this
			// method compares the two.
			subEl = el.OwnerDocument.CreateElement("ASSEMin");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ASSEMin)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("nc");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.nc)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("ZacetekKurilneSezone");
			// No serialization mode is passed for these season boundaries, so the text format
			// follows whatever XmlConvert overload the property's declared type selects, not the
			// UTC rule used for the dates.
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ZacetekKurilneSezone)));
			el.AppendChild(subEl);
			
			// KonecKurilneSezone follows its Zacetek value, and the Hlajenje pair repeats the same
			// start-then-end order. The export does not check that an end comes after its start.
			subEl = el.OwnerDocument.CreateElement("KonecKurilneSezone");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.KonecKurilneSezone)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("ZacetekHlajenja");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ZacetekHlajenja)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("KonecHlajenja");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.KonecHlajenja)));
			el.AppendChild(subEl);
			
			// The twelve monthly mean temperatures are written as separate elements in calendar
			// order, January to December, each named with the Slovenian month name. Nothing in the
			// output numbers the months, so each value is identified only by its element name.
			subEl = el.OwnerDocument.CreateElement("PovprecnaTemperaturaJanuar");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.PovprecnaTemperaturaJanuar)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("PovprecnaTemperaturaFebruar");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.PovprecnaTemperaturaFebruar)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("PovprecnaTemperaturaMarec");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.PovprecnaTemperaturaMarec)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("PovprecnaTemperaturaApril");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.PovprecnaTemperaturaApril)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("PovprecnaTemperaturaMaj");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.PovprecnaTemperaturaMaj)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("PovprecnaTemperaturaJunij");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.PovprecnaTemperaturaJunij)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("PovprecnaTemperaturaJulij");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.PovprecnaTemperaturaJulij)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("PovprecnaTemperaturaAvgust");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.PovprecnaTemperaturaAvgust)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("PovprecnaTemperaturaSeptember");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.PovprecnaTemperaturaSeptember)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("PovprecnaTemperaturaOktober");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.PovprecnaTemperaturaOktober)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("PovprecnaTemperaturaNovember");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.PovprecnaTemperaturaNovember)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("PovprecnaTemperaturaDecember");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.PovprecnaTemperaturaDecember)));
			el.AppendChild(subEl);
			
			// Monthly humidity follows the same twelve-element pattern as the temperatures, again
			// in calendar order and again identified only by name.
			subEl = el.OwnerDocument.CreateElement("VlagaJanuar");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.VlagaJanuar)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("VlagaFebruar");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.VlagaFebruar)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("VlagaMarec");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.VlagaMarec)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("VlagaApril");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.VlagaApril)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("VlagaMaj");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.VlagaMaj)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("VlagaJunij");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.VlagaJunij)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("VlagaJulij");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.VlagaJulij)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("VlagaAvgust");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.VlagaAvgust)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("VlagaSeptember");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.VlagaSeptember)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("VlagaOktober");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.VlagaOktober)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("VlagaNovember");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.VlagaNovember)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("VlagaDecember");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.VlagaDecember)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("LetniTemperaturniPrimankljaj");
			// The yearly value is written next to the monthly figures as a separate number.
			// Nothing here derives it from them or checks it against them.
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.LetniTemperaturniPrimankljaj)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("LastniPodnebniPodatki");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.LastniPodnebniPodatki)));
			// Written without a cast, so the format follows this property's declared type, like
			// the other uncast flags.
			el.AppendChild(subEl);
			
			// PrezracevanjeN is written here and PrezracevanjeEta much later, after
			// VrstaStavbeULRS422002ID, so the two are not adjacent in the output.
			subEl = el.OwnerDocument.CreateElement("PrezracevanjeN");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.PrezracevanjeN)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("SprejemnikSoncneEnergijeFormObiskan");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.SprejemnikSoncneEnergijeFormObiskan)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("TransportZrakaFormObiskan");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.TransportZrakaFormObiskan)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("GeneratorToploteFormObiskan");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.GeneratorToploteFormObiskan)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("GeneratorHladaFormObiskan");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.GeneratorHladaFormObiskan)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("EnergentZaHlajenjeEnergentProjektaID");
			// Both energy source IDs follow the -1 rule, each one on its own. One can be empty
			// while the other holds a number.
			if (this.EnergentZaHlajenjeEnergentProjektaID != -1)
				subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.EnergentZaHlajenjeEnergentProjektaID)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("EnergentZaOgrevanjeEnergentProjektaID");
			if (this.EnergentZaOgrevanjeEnergentProjektaID != -1)
				subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.EnergentZaOgrevanjeEnergentProjektaID)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("TemperaturaDovedenegaZraka");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.TemperaturaDovedenegaZraka)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("PcCSekundarniHladilniKrog");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.PcCSekundarniHladilniKrog)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("DonosSSE");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.DonosSSE)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QEPE");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QEPE)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QE");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QE)));
			el.AppendChild(subEl);
			
			// EmisijeCO2H, EmisijeCO2C and EmisijeCO2E are three stored values. The method does
			// not add them up to form EmisijeCO2 written earlier, nor check them against it.
			subEl = el.OwnerDocument.CreateElement("EmisijeCO2H");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.EmisijeCO2H)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("EmisijeCO2C");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.EmisijeCO2C)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("EmisijeCO2E");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.EmisijeCO2E)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("Narejen");
			// The creation and last-change stamps use the same UTC conversion as Datum. Both end
			// in Z and can be compared directly as instants.
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Narejen, System.Xml.XmlDateTimeSerializationMode.Utc)));
			el.AppendChild(subEl);
			
			// ZadnjaSprememba is written as it stands. This method assigns no property of the
			// project, so it does not update this stamp to the export time.
			subEl = el.OwnerDocument.CreateElement("ZadnjaSprememba");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ZadnjaSprememba, System.Xml.XmlDateTimeSerializationMode.Utc)));
			el.AppendChild(subEl);
			
			// The ZahtevePravilnik values are numbered 8 and then 15 to 21, so the numbers in the
			// element names are not consecutive. The number is part of each element name, so
			// another one means another block with its own name.
			subEl = el.OwnerDocument.CreateElement("ZahtevePravilnik8Clen");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ZahtevePravilnik8Clen)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("ZahtevePravilnik15Clen");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ZahtevePravilnik15Clen)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("ZahtevePravilnik16Clen");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ZahtevePravilnik16Clen)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("ZahtevePravilnik17Clen");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ZahtevePravilnik17Clen)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("ZahtevePravilnik18Clen");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ZahtevePravilnik18Clen)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("ZahtevePravilnik19Clen");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ZahtevePravilnik19Clen)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("ZahtevePravilnik20Clen");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ZahtevePravilnik20Clen)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("ZahtevePravilnik21Clen");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ZahtevePravilnik21Clen)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("OstaleZahtevePravilnikaFormObiskan");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.OstaleZahtevePravilnikaFormObiskan)));
			el.AppendChild(subEl);
			
			// SprejemnikSoncneEnergijeULRS422002FormObiskan and the
			// SprejemnikSoncneEnergijeFormObiskan written earlier are different elements from
			// different properties, and both are always present.
			subEl = el.OwnerDocument.CreateElement("SprejemnikSoncneEnergijeULRS422002FormObiskan");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.SprejemnikSoncneEnergijeULRS422002FormObiskan)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QHndAumax");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QHndAumax)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("Ql");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Ql)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("VrstaStavbeULRS422002ID");
			// No -1 check here either: whatever VrstaStavbeULRS422002ID holds is written as is.
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.VrstaStavbeULRS422002ID)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("PrezracevanjeEta");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.PrezracevanjeEta)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("DovoljeneGostoteMociSvetilkCCSIID1");
			// The three ID slots are written first and the three MocSvetilk values after them, as
			// numbered parallel elements. Only the digit at the end of each name pairs them up.
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.DovoljeneGostoteMociSvetilkCCSIID1)));
			el.AppendChild(subEl);
			
			// None of the three DovoljeneGostoteMociSvetilkCCSIID slots is tested for -1 the way
			// the guarded IDs earlier are, so each element always carries a number.
			subEl = el.OwnerDocument.CreateElement("DovoljeneGostoteMociSvetilkCCSIID2");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.DovoljeneGostoteMociSvetilkCCSIID2)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("DovoljeneGostoteMociSvetilkCCSIID3");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.DovoljeneGostoteMociSvetilkCCSIID3)));
			el.AppendChild(subEl);
			
			// MocSvetilk1 to MocSvetilk3 are written as stored. Nothing here looks up or checks a
			// value against its numbered ID slot.
			subEl = el.OwnerDocument.CreateElement("MocSvetilk1");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.MocSvetilk1)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("MocSvetilk2");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.MocSvetilk2)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("MocSvetilk3");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.MocSvetilk3)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("TesnostStavbe");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.TesnostStavbe)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("ASSE");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ASSE)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("APV");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.APV)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("HranilnikLedu");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.HranilnikLedu)));
			el.AppendChild(subEl);
			
			// Fii, FiTi and FiVi are three distinct element names, each copied from its own
			// property, and all three are always written.
			subEl = el.OwnerDocument.CreateElement("Fii");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Fii)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("FiTi");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.FiTi)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("FiVi");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.FiVi)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QPikaN");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QPikaN)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("LetoIzgradnje");
			// The year goes through the double overload. A whole number prints without a decimal
			// point, so 1975 is written as 1975, not 1975.0.
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString((double)this.LetoIzgradnje)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("Teph");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Teph)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("Tepc");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Tepc)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QfhAu");
			// Each per-area value here is written as stored. Nothing in this method recomputes it
			// from the matching total and the area.
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QfhAu)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QfcAu");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QfcAu)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QfVAu");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QfVAu)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QfstAu");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QfstAu)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QfwAu");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QfwAu)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QflAu");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QflAu)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QfauxAu");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QfauxAu)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("DatumPGD");
			// DatumPGD is also converted to UTC, so a date entered as local midnight may show the
			// previous day in the text when the local offset is positive.
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.DatumPGD, System.Xml.XmlDateTimeSerializationMode.Utc)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("ProjektZaID");
			// ProjektZaID is always written through XmlConvert, with no empty-element case.
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ProjektZaID)));
			el.AppendChild(subEl);
			
			// ZOVE01 to ZOVE10 each write the same three elements in the same order. Dosezeno goes
			// through the double overload, Izpolnjuje through the overload of its own type, and
			// Opis is raw text.
			subEl = el.OwnerDocument.CreateElement("ZOVE01Dosezeno");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ZOVE01Dosezeno)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("ZOVE01Izpolnjuje");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ZOVE01Izpolnjuje)));
			el.AppendChild(subEl);
			
			// No string in this method is tested before it reaches CreateTextNode. Only the two
			// byte arrays have a null check.
			subEl = el.OwnerDocument.CreateElement("ZOVE01Opis");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.ZOVE01Opis));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("ZOVE02Dosezeno");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ZOVE02Dosezeno)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("ZOVE02Izpolnjuje");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ZOVE02Izpolnjuje)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("ZOVE02Opis");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.ZOVE02Opis));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("ZOVE03Dosezeno");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ZOVE03Dosezeno)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("ZOVE03Izpolnjuje");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ZOVE03Izpolnjuje)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("ZOVE03Opis");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.ZOVE03Opis));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("ZOVE04Dosezeno");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ZOVE04Dosezeno)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("ZOVE04Izpolnjuje");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ZOVE04Izpolnjuje)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("ZOVE04Opis");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.ZOVE04Opis));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("ZOVE05Dosezeno");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ZOVE05Dosezeno)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("ZOVE05Izpolnjuje");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ZOVE05Izpolnjuje)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("ZOVE05Opis");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.ZOVE05Opis));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("ZOVE06Dosezeno");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ZOVE06Dosezeno)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("ZOVE06Izpolnjuje");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ZOVE06Izpolnjuje)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("ZOVE06Opis");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.ZOVE06Opis));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("ZOVE07Dosezeno");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ZOVE07Dosezeno)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("ZOVE07Izpolnjuje");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ZOVE07Izpolnjuje)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("ZOVE07Opis");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.ZOVE07Opis));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("ZOVE08Dosezeno");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ZOVE08Dosezeno)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("ZOVE08Izpolnjuje");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ZOVE08Izpolnjuje)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("ZOVE08Opis");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.ZOVE08Opis));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("ZOVE09Dosezeno");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ZOVE09Dosezeno)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("ZOVE09Izpolnjuje");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ZOVE09Izpolnjuje)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("ZOVE09Opis");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.ZOVE09Opis));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("ZOVE10Dosezeno");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ZOVE10Dosezeno)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("ZOVE10Izpolnjuje");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ZOVE10Izpolnjuje)));
			el.AppendChild(subEl);
			
			// ZOVE10Opis ends the ten groups. The extra Vir1 to Vir3 values for ZOVE01 are not
			// placed next to ZOVE01 but much later, after z.
			subEl = el.OwnerDocument.CreateElement("ZOVE10Opis");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.ZOVE10Opis));
			el.AppendChild(subEl);
			
			// QCndAumax and QpAumax come after the ZOVE groups, far from QCndAu and from QpAu,
			// which was written near the start next to Qp.
			subEl = el.OwnerDocument.CreateElement("QCndAumax");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QCndAumax)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QpAumax");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QpAumax)));
			el.AppendChild(subEl);
			
			// Izpolnjuje16ClenULRS522010 is separate from ZahtevePravilnik16Clen written earlier.
			// Both are exported, each from its own property.
			subEl = el.OwnerDocument.CreateElement("Izpolnjuje16ClenULRS522010");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Izpolnjuje16ClenULRS522010)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QPV");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QPV)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("PVSistemFormObiskan");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.PVSistemFormObiskan)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QfPV");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QfPV)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("OznakaElaborata");
			// OznakaElaborata is raw text, unlike the DatumElaborata that follows, which is
			// converted to UTC.
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.OznakaElaborata));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("DatumElaborata");
			// DatumElaborata follows the same UTC rule as the other dates in this section.
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.DatumElaborata, System.Xml.XmlDateTimeSerializationMode.Utc)));
			el.AppendChild(subEl);
			
			// This is the first value that can be left out entirely. When PodpisIzdelovalcaIzkaza
			// is null no PodpisIzdelovalcaIzkaza element is written at all, whereas every value
			// above always yields an element, even if it is empty. Anything reading this section
			// has to treat this element as optional.
			if (this.PodpisIzdelovalcaIzkaza != null)
			{
				// These settings make the writer emit only the wrapper element and its content,
				// with no XML declaration in front. The resulting string is just the tag pair and
				// the hex digits, ready to be stored as text.
				XmlWriterSettings xwsS = new XmlWriterSettings();
				xwsS.OmitXmlDeclaration = true;
				// No Encoding is set, because a writer over a StringBuilder produces characters,
				// not bytes. Indent stays at its default of false, so no whitespace is added
				// inside the fragment.
				xwsS.ConformanceLevel = ConformanceLevel.Fragment;

				// The fragment is built in memory as a string. A 50 000-byte signature image
				// becomes 100 000 hex characters plus the wrapper tags. That text is held once in
				// the builder and once more in the string taken from it.
				StringBuilder strBuilder = new StringBuilder();
				
				// The writer targets the builder, so nothing it emits reaches the owning document
				// directly. Only the text node created below does.
				XmlWriter xw = XmlWriter.Create(strBuilder, xwsS);
				// The inner wrapper is named Podpis, not PodpisIzdelovalcaIzkaza. Code that parses
				// the stored string must expect this shorter name.
				xw.WriteStartElement("Podpis");
				// WriteBinHex encodes the whole array, from offset 0 for Length bytes, as hex text
				// inside the wrapper. Each byte takes two hex digits, so the two bytes 0x1A and
				// 0x2B give the fragment <Podpis>1A2B</Podpis>. A zero-length array still produces
				// the wrapper, just with no digits in it.
				xw.WriteBinHex(this.PodpisIzdelovalcaIzkaza, 0, this.PodpisIzdelovalcaIzkaza.Length);
				// WriteEndElement closes Podpis, leaving a fragment with exactly one element and
				// no text outside it.
				xw.WriteEndElement();
				// Close flushes the writer into the builder, so it has to run before strBuilder is
				// read. Reading the builder earlier could miss buffered output such as the closing
				// </Podpis> tag, and the stored text would then be cut short.
				xw.Close();
				
				// The whole fragment, tags included, becomes the text of a new element rather than
				// a child element. When the document is saved the angle brackets are escaped, so
				// the file holds &lt;Podpis&gt;1A2B&lt;/Podpis&gt; inside PodpisIzdelovalcaIzkaza.
				// A reader that takes this element's text gets the markup back as a plain string
				// and has to parse that string again to reach the hex digits. Looking for a Podpis
				// child element finds nothing.
				subEl = el.OwnerDocument.CreateElement("PodpisIzdelovalcaIzkaza");
				subEl.AppendChild(el.OwnerDocument.CreateTextNode(strBuilder.ToString()));
				// Only this block and the photograph block add an element conditionally. The
				// section therefore comes in four shapes: with both elements, with either one of
				// them, or with neither.
				el.AppendChild(subEl);
			}
			
			subEl = el.OwnerDocument.CreateElement("QHint13790Tokovi");
			// The Tokovi and Podrobno variants for heating and cooling are four separate values,
			// each written through the double overload.
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QHint13790Tokovi)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QCint13790Tokovi");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QCint13790Tokovi)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QHint13790Podrobno");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QHint13790Podrobno)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QCint13790Podrobno");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QCint13790Podrobno)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("KotliFormObiskan");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.KotliFormObiskan)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("z");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.z)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("ZOVE01Vir1Dosezeno");
			// Only ZOVE01 has the extra Vir1 to Vir3 pairs, each a Dosezeno value through the
			// double overload followed by an Opis text.
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ZOVE01Vir1Dosezeno)));
			el.AppendChild(subEl);
			
			// ZOVE01Vir1Opis is raw text like every Opis. Each Vir number pairs a Dosezeno with an
			// Opis only through the shared name.
			subEl = el.OwnerDocument.CreateElement("ZOVE01Vir1Opis");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.ZOVE01Vir1Opis));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("ZOVE01Vir2Dosezeno");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ZOVE01Vir2Dosezeno)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("ZOVE01Vir2Opis");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.ZOVE01Vir2Opis));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("ZOVE01Vir3Dosezeno");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ZOVE01Vir3Dosezeno)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("ZOVE01Vir3Opis");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.ZOVE01Vir3Opis));
			el.AppendChild(subEl);
            
            // The element name is spelled TipIzracaNotranjihDobitkovID, while the value comes from
            // TipIzracunaNotranjihDobitkovID. The element name is what ends up in the file, so
            // code reading this section has to look for it exactly as spelled here. Changing the
            // name on only one side would leave the value unread.
            subEl = el.OwnerDocument.CreateElement("TipIzracaNotranjihDobitkovID");
            subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.TipIzracunaNotranjihDobitkovID)));
            el.AppendChild(subEl);
			
			// OdgovorniVodjaProjekta and OdgovorniVodjaProjektaSifra are written here near the
			// end, far from OdgovorniProjektant and OdgovorniProjektantSifra at the start. The two
			// pairs come from different properties.
			subEl = el.OwnerDocument.CreateElement("OdgovorniVodjaProjekta");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.OdgovorniVodjaProjekta));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("OdgovorniVodjaProjektaSifra");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.OdgovorniVodjaProjektaSifra));
			el.AppendChild(subEl);
			
			// DaljinskoOgrevanjeFormObiskan, GeotermalnaEnergijaFormObiskan and SPTEFormObiskan
			// are the last FormObiskan values. The QfDO, QfSPTE and QfGTE groups follow them.
			subEl = el.OwnerDocument.CreateElement("DaljinskoOgrevanjeFormObiskan");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.DaljinskoOgrevanjeFormObiskan)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("GeotermalnaEnergijaFormObiskan");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.GeotermalnaEnergijaFormObiskan)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("SPTEFormObiskan");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.SPTEFormObiskan)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QfDO");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QfDO)));
			// District heating, cogeneration and geothermal totals are each followed by their h,
			// w, l and E parts as separate elements. Nothing here checks that the parts add up to
			// the total.
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QfDOh");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QfDOh)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QfDOw");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QfDOw)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QfDOl");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QfDOl)));
			el.AppendChild(subEl);
			
			// QfSPTE has four suffixed values, h, w, E and l, in that order, with E before l. QfDO
			// before it and QfGTE after it have only h, w and l, so neither has an E element.
			subEl = el.OwnerDocument.CreateElement("QfSPTE");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QfSPTE)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QfSPTEh");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QfSPTEh)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QfSPTEw");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QfSPTEw)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QfSPTEE");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QfSPTEE)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QfSPTEl");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QfSPTEl)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QfGTE");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QfGTE)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QfGTEh");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QfGTEh)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QfGTEw");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QfGTEw)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("QfGTEl");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QfGTEl)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("EIUkrepiIzboljsanjaOvoja");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.EIUkrepiIzboljsanjaOvoja));
			// The four measure descriptions are free text written as is. Any line breaks they hold
			// stay inside each element's text.
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("EIUkrepiIzboljsanjaEnergetskeUcinkovitosti");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.EIUkrepiIzboljsanjaEnergetskeUcinkovitosti));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("EIUkrepiPovecanjaRabeObnovljivihVirov");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.EIUkrepiPovecanjaRabeObnovljivihVirov));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("EIUkrepiOrganizacijski");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.EIUkrepiOrganizacijski));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("EIIzdajatelj");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.EIIzdajatelj));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("EIIzdajateljStPooblastila");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.EIIzdajateljStPooblastila));
			// Issuer and preparer each have a name and an authorisation number, all written as raw
			// strings with no conversion or check.
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("EIDatumIzdaje");
			// The issue date is stored as a UTC instant. With a positive local offset, a midnight
			// local date appears as the previous day in the text.
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.EIDatumIzdaje, System.Xml.XmlDateTimeSerializationMode.Utc)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("EIIzdelovalec");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.EIIzdelovalec));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("EIIzdelovalecStPooblastila");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.EIIzdelovalecStPooblastila));
			el.AppendChild(subEl);
			
			// EIStIzkaznice is plain text, so any separators or leading zeros it holds are written
			// unchanged.
			subEl = el.OwnerDocument.CreateElement("EIStIzkaznice");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.EIStIzkaznice));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("EIVeljaDo");
			// EIVeljaDo is converted the same way. Compare it with EIDatumIzdaje only after both
			// have been read back with the same time zone handling.
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.EIVeljaDo, System.Xml.XmlDateTimeSerializationMode.Utc)));
			el.AppendChild(subEl);
			
			// The photograph follows the signature pattern: no element at all when
			// FotografijaStavbe is null. Here the inner wrapper has the same name as the outer
			// element, so the saved file reads
			// &lt;FotografijaStavbe&gt;…&lt;/FotografijaStavbe&gt; as the text of a
			// FotografijaStavbe element. The escaped inner tag is text, not a nested element.
			if (this.FotografijaStavbe != null)
			{
				// The photograph block declares its own settings, builder and writer. The
				// signature block's variables with the same names went out of scope when that
				// block ended, so nothing carries over from one block to the other.
				XmlWriterSettings xwsS = new XmlWriterSettings();
				xwsS.OmitXmlDeclaration = true;
				xwsS.ConformanceLevel = ConformanceLevel.Fragment;

				StringBuilder strBuilder = new StringBuilder();
				
				XmlWriter xw = XmlWriter.Create(strBuilder, xwsS);
				xw.WriteStartElement("FotografijaStavbe");
				// The photograph is usually the largest value in the section. At two hex digits
				// per byte, a 2 000 000-byte image becomes 4 000 000 characters. .NET strings hold
				// two bytes per character, so each in-memory copy of that text takes about 8 MB,
				// and the builder, the string and the text node each hold one.
				xw.WriteBinHex(this.FotografijaStavbe, 0, this.FotografijaStavbe.Length);
				xw.WriteEndElement();
				// As with the signature, Close must come before strBuilder is read so the builder
				// holds the complete fragment.
				xw.Close();
				
				// The optional photograph sits between EIVeljaDo and EIIzdajateljOdgovornaOseba.
				// When it is absent, those two elements are direct neighbours in the output.
				subEl = el.OwnerDocument.CreateElement("FotografijaStavbe");
				subEl.AppendChild(el.OwnerDocument.CreateTextNode(strBuilder.ToString()));
				el.AppendChild(subEl);
			}
			
			// EIIzdajateljOdgovornaOseba is a raw string. Together with EIIzdajatelj and
			// EIIzdajateljStPooblastila it makes three issuer strings, which are not adjacent in
			// the output.
			subEl = el.OwnerDocument.CreateElement("EIIzdajateljOdgovornaOseba");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.EIIzdajateljOdgovornaOseba));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("EIIzdajateljDatumIzdaje");
			// Both issuer and preparer issue dates use UTC mode like EIDatumIzdaje. They are three
			// separate values that nothing here keeps equal.
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.EIIzdajateljDatumIzdaje, System.Xml.XmlDateTimeSerializationMode.Utc)));
			el.AppendChild(subEl);
			
			// Every date written with a serialization mode in this method uses Utc, and no other
			// mode appears. The stamped dates in the section all share one form.
			subEl = el.OwnerDocument.CreateElement("EIIzdelovalecDatumIzdaje");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.EIIzdelovalecDatumIzdaje, System.Xml.XmlDateTimeSerializationMode.Utc)));
			el.AppendChild(subEl);
			
			// EIOpozorilo is free text, written like the other EI strings with no check on its
			// length or content.
			subEl = el.OwnerDocument.CreateElement("EIOpozorilo");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.EIOpozorilo));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("TipIzracunaToplotneKapaciteteStavbeID");
			// Written unconditionally, so this element always carries a value.
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.TipIzracunaToplotneKapaciteteStavbeID)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("SifraKatastrskeObcine");
			// The cadastral municipality appears twice: KatastrskaObcina above as free text and
			// this value through XmlConvert. The two are written separately, each from its own
			// property.
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.SifraKatastrskeObcine)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("IDStevilkaStavbe");
			// IDStevilkaStavbe is a string, so it is written exactly as held, with any leading
			// zeros kept.
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(this.IDStevilkaStavbe));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("NacinGradnjeID");
			// NacinGradnjeID, LegaStavbeID and ZavetrovanostID are all written without a -1 check.
			// Each element always carries text.
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.NacinGradnjeID)));
			el.AppendChild(subEl);
			
			subEl = el.OwnerDocument.CreateElement("LegaStavbeID");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.LegaStavbeID)));
			el.AppendChild(subEl);
			
			// ZavetrovanostID is the last child. After it, the finished section is attached.
			// Calling the method again appends a second PodatkiOProjektu beside the first, because
			// nothing looks for or removes an existing section.
			subEl = el.OwnerDocument.CreateElement("ZavetrovanostID");
			subEl.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ZavetrovanostID)));
			el.AppendChild(subEl);
			
			//vstavi v parentElement
			parentElement.AppendChild(el);
		}
	}
}

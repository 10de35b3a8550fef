/*
 * Reads one hot-water preparation system back from an XML element and assigns each child element's
 * value straight to the matching field. Two values hold IDs from the saved file, the boiler and
 * the storage-tank zone, and these are translated through importHelper. This element's own old ID
 * is registered there first so that other elements can use it. For files from older saves it also
 * creates a new boiler in the owning project, fills it from the per-system boiler values and links
 * it. The code and description must be read before the log line, and the older-file block must run
 * after the KotelID and KotelIzbran reads so that it replaces them.
 */
using System.Xml;

namespace Telnolio.ProjektObjects
{
	/// <summary>
	/// ElementProjekta (Opisni element) »Sistem za pripravo tople vode«.
	/// </summary>
	public partial class SistemZaPripravoTopleVode : ElementProjekta
	{
		/// <summary>
		/// Posebne lastnosti pri uvažanju elementa iz datoteke XML.
		/// </summary>
		/// <param name="element">Element XML</param>
		/// <param name="importHelper"></param>
		protected override void InternalImportFromXML(XmlElement element, XMLImportHelper importHelper)
		{
			// Every value follows the same rule: a missing element and an empty element both give
			// the default. Otherwise the text is read with XmlConvert, which uses the invariant
			// format and throws on text it cannot parse. Numbers default to 0, flags to false, the
			// ID-type fields on lines 27, 49 and 58 to 1, and references to -1.
			XmlElement subelement = null;
			// ElementID is the only required element. If it is missing, subelement is null and
			// reading InnerText throws, which ends the import. The mapping from old ID to this
			// element's ID is stored first so that other elements can look it up.
			subelement = (XmlElement)element.SelectSingleNode("ElementID");	if (!string.IsNullOrEmpty(subelement.InnerText)) importHelper.AddElementIDMapping(XmlConvert.ToInt32(subelement.InnerText), ElementID);
			// InnerText keeps any whitespace around the text, so the code is stored exactly as
			// written in the file.
			subelement = (XmlElement)element.SelectSingleNode("SifraElementa");		if (subelement != null) { if (subelement.IsEmpty) { sifraElementa = string.Empty; } else { sifraElementa = subelement.InnerText; } } else sifraElementa = string.Empty;
			// Read before the log message and before the older-file block, which copies this
			// description to the new boiler.
			subelement = (XmlElement)element.SelectSingleNode("OpisElementa");		if (subelement != null) { if (subelement.IsEmpty) { opisElementa = string.Empty; } else { opisElementa = subelement.InnerText; } } else opisElementa = string.Empty;
			// The log text uses SkupenOpis, so this line comes after the code and description are
			// read.
			importHelper.AddLogMessage(string.Format("Uvažanje sistema za pripravo tople vode: {0}", this.SkupenOpis));

			// NapakaID defaults to 1, not 0.
			subelement = (XmlElement)element.SelectSingleNode("NapakaID");	if (subelement != null) { if (subelement.IsEmpty) { napakaID = 1; } else { napakaID = XmlConvert.ToInt32(subelement.InnerText); } } else napakaID = 1;
			// Fields are assigned directly, not through their properties, so no property setter
			// logic runs for any of these values.
			subelement = (XmlElement)element.SelectSingleNode("Z");			if (subelement != null) { if (subelement.IsEmpty) { z = 0; } else {z = XmlConvert.ToDouble(subelement.InnerText); } } else z = 0;
			subelement = (XmlElement)element.SelectSingleNode("V");			if (subelement != null) { if (subelement.IsEmpty) { v = 0; } else {v = XmlConvert.ToDouble(subelement.InnerText); } } else v = 0;
			// PP and PPZnan are read independently. A file may carry one without the other, and
			// each missing one falls back on its own default.
			subelement = (XmlElement)element.SelectSingleNode("PP");		if (subelement != null) { if (subelement.IsEmpty) { pP = 0; } else {pP = XmlConvert.ToDouble(subelement.InnerText); } } else pP = 0;
			// XmlConvert.ToBoolean accepts true, false, 1 and 0, with surrounding whitespace
			// allowed; any other text throws.
			subelement = (XmlElement)element.SelectSingleNode("PPZnan");	if (subelement != null) { if (subelement.IsEmpty) { pPZnan = false; } else {pPZnan = XmlConvert.ToBoolean(subelement.InnerText); } } else pPZnan = false;
			subelement = (XmlElement)element.SelectSingleNode("Phydr");		if (subelement != null) { if (subelement.IsEmpty) { phydr = 0; } else {phydr = XmlConvert.ToDouble(subelement.InnerText); } } else phydr = 0;
			// SelectSingleNode matches names case-sensitively, so only an element spelled exactly
			// deltaP is found; DeltaP would count as missing and give 0.
			subelement = (XmlElement)element.SelectSingleNode("deltaP");	if (subelement != null) { if (subelement.IsEmpty) { _deltaP = 0; } else {_deltaP = XmlConvert.ToDouble(subelement.InnerText); } } else _deltaP = 0;
			subelement = (XmlElement)element.SelectSingleNode("Vpika");		if (subelement != null) { if (subelement.IsEmpty) { vpika = 0; } else {vpika = XmlConvert.ToDouble(subelement.InnerText); } } else vpika = 0;
			subelement = (XmlElement)element.SelectSingleNode("ZnanaCrpalka");	if (subelement != null) { if (subelement.IsEmpty) { znanaCrpalka = false; } else {znanaCrpalka = XmlConvert.ToBoolean(subelement.InnerText); } } else znanaCrpalka = false;
			// The lowercase names fe and b, and later pauxg and etahydraulic, must also match
			// exactly as spelled here.
			subelement = (XmlElement)element.SelectSingleNode("fe");			if (subelement != null) { if (subelement.IsEmpty) { _fe = 0; } else {_fe = XmlConvert.ToDouble(subelement.InnerText); } } else _fe = 0;
			subelement = (XmlElement)element.SelectSingleNode("b");			if (subelement != null) { if (subelement.IsEmpty) { _b = 0; } else {_b = XmlConvert.ToDouble(subelement.InnerText); } } else _b = 0;
			subelement = (XmlElement)element.SelectSingleNode("Ppump");		if (subelement != null) { if (subelement.IsEmpty) { ppump = 0; } else {ppump = XmlConvert.ToDouble(subelement.InnerText); } } else ppump = 0;
			subelement = (XmlElement)element.SelectSingleNode("pauxg");	if (subelement != null) { if (subelement.IsEmpty) { _pauxg = 0; } else {_pauxg = XmlConvert.ToDouble(subelement.InnerText); } } else _pauxg = 0;
			subelement = (XmlElement)element.SelectSingleNode("etahydraulic");	if (subelement != null) { if (subelement.IsEmpty) { _etahydraulic = 0; } else {_etahydraulic = XmlConvert.ToDouble(subelement.InnerText); } } else _etahydraulic = 0;
			subelement = (XmlElement)element.SelectSingleNode("fpovezave");	if (subelement != null) { if (subelement.IsEmpty) { _fpovezave = 0; } else {_fpovezave = XmlConvert.ToDouble(subelement.InnerText); } } else _fpovezave = 0;
			subelement = (XmlElement)element.SelectSingleNode("Qw");		if (subelement != null) { if (subelement.IsEmpty) { qw = 0; } else {qw = XmlConvert.ToDouble(subelement.InnerText); } } else qw = 0;
			subelement = (XmlElement)element.SelectSingleNode("Qwdl");		if (subelement != null) { if (subelement.IsEmpty) { qwdl = 0; } else {qwdl = XmlConvert.ToDouble(subelement.InnerText); } } else qwdl = 0;
			subelement = (XmlElement)element.SelectSingleNode("Qwsl");		if (subelement != null) { if (subelement.IsEmpty) { qwsl = 0; } else {qwsl = XmlConvert.ToDouble(subelement.InnerText); } } else qwsl = 0;
			subelement = (XmlElement)element.SelectSingleNode("Qwgl");		if (subelement != null) { if (subelement.IsEmpty) { qwgl = 0; } else {qwgl = XmlConvert.ToDouble(subelement.InnerText); } } else qwgl = 0;
			// A missing element gives false, the same result as a file that explicitly stores
			// false.
			subelement = (XmlElement)element.SelectSingleNode("Cirkulacija");	if (subelement != null) { if (subelement.IsEmpty) { cirkulacija = false; } else {cirkulacija = XmlConvert.ToBoolean(subelement.InnerText); } } else cirkulacija = false;
			subelement = (XmlElement)element.SelectSingleNode("ZZnan");	if (subelement != null) { if (subelement.IsEmpty) { zZnan = false; } else {zZnan = XmlConvert.ToBoolean(subelement.InnerText); } } else zZnan = false;
			subelement = (XmlElement)element.SelectSingleNode("Qwrhhd");		if (subelement != null) { if (subelement.IsEmpty) { qwrhhd = 0; } else {qwrhhd = XmlConvert.ToDouble(subelement.InnerText); } } else qwrhhd = 0;
			// The storage tank type defaults to ID 1.
			subelement = (XmlElement)element.SelectSingleNode("TipHranilnikaSZPTVID");	if (subelement != null) { if (subelement.IsEmpty) { tipHranilnikaSZPTVID = 1; } else {tipHranilnikaSZPTVID = XmlConvert.ToInt32(subelement.InnerText); } } else tipHranilnikaSZPTVID = 1;
			subelement = (XmlElement)element.SelectSingleNode("Maliqwsl");	if (subelement != null) { if (subelement.IsEmpty) { maliqwsl = 0; } else {maliqwsl = XmlConvert.ToDouble(subelement.InnerText); } } else maliqwsl = 0;
			// The flag is read separately from Maliqwsl, so a file with the value but no flag
			// loads the value with the flag false.
			subelement = (XmlElement)element.SelectSingleNode("MaliqwslZnan");	if (subelement != null) { if (subelement.IsEmpty) { maliqwslZnan = false; } else {maliqwslZnan = XmlConvert.ToBoolean(subelement.InnerText); } } else maliqwslZnan = false;
			subelement = (XmlElement)element.SelectSingleNode("Qwrhhs");	if (subelement != null) { if (subelement.IsEmpty) { qwrhhs = 0; } else {qwrhhs = XmlConvert.ToDouble(subelement.InnerText); } } else qwrhhs = 0;
			// This is the only integer here that defaults to 0.
			subelement = (XmlElement)element.SelectSingleNode("DniRabeTopleVodeNaTeden");	if (subelement != null) { if (subelement.IsEmpty) { dniRabeTopleVodeNaTeden = 0; } else {dniRabeTopleVodeNaTeden = XmlConvert.ToInt32(subelement.InnerText); } } else dniRabeTopleVodeNaTeden = 0;
			subelement = (XmlElement)element.SelectSingleNode("qwgTheta");		if (subelement != null) { if (subelement.IsEmpty) { _qwgTheta = 0; } else {_qwgTheta = XmlConvert.ToDouble(subelement.InnerText); } } else _qwgTheta = 0;
			subelement = (XmlElement)element.SelectSingleNode("ewdaux");	if (subelement != null) { if (subelement.IsEmpty) { _ewdaux = 0; } else {_ewdaux = XmlConvert.ToDouble(subelement.InnerText); } } else _ewdaux = 0;
			subelement = (XmlElement)element.SelectSingleNode("QPikawd");	if (subelement != null) { if (subelement.IsEmpty) { qPikawd = 0; } else {qPikawd = XmlConvert.ToDouble(subelement.InnerText); } } else qPikawd = 0;
			subelement = (XmlElement)element.SelectSingleNode("deltapRVTH");	if (subelement != null) { if (subelement.IsEmpty) { _deltapRVTH = 0; } else {_deltapRVTH = XmlConvert.ToDouble(subelement.InnerText); } } else _deltapRVTH = 0;
			// The pump control type defaults to ID 1.
			subelement = (XmlElement)element.SelectSingleNode("RegulacijaCrpalkeSZPTVID");	if (subelement != null) { if (subelement.IsEmpty) { regulacijaCrpalkeSZPTVID = 1; } else {regulacijaCrpalkeSZPTVID = XmlConvert.ToInt32(subelement.InnerText); } } else regulacijaCrpalkeSZPTVID = 1;
			// A missing volume gives 0, the same as a tank of zero volume; this method does not
			// tell the two apart.
			subelement = (XmlElement)element.SelectSingleNode("Vhranilnika");	if (subelement != null) { if (subelement.IsEmpty) { vhranilnika = 0; } else {vhranilnika = XmlConvert.ToDouble(subelement.InnerText); } } else vhranilnika = 0;
			subelement = (XmlElement)element.SelectSingleNode("bwauxg");	if (subelement != null) { if (subelement.IsEmpty) { _bwauxg = 0; } else {_bwauxg = XmlConvert.ToDouble(subelement.InnerText); } } else _bwauxg = 0;
			subelement = (XmlElement)element.SelectSingleNode("PwgauxPn");	if (subelement != null) { if (subelement.IsEmpty) { pwgauxPn = 0; } else {pwgauxPn = XmlConvert.ToDouble(subelement.InnerText); } } else pwgauxPn = 0;
			subelement = (XmlElement)element.SelectSingleNode("PwgauxP0");	if (subelement != null) { if (subelement.IsEmpty) { pwgauxP0 = 0; } else {pwgauxP0 = XmlConvert.ToDouble(subelement.InnerText); } } else pwgauxP0 = 0;
			subelement = (XmlElement)element.SelectSingleNode("GrelnikInHranilnikVIstemProstoru");	if (subelement != null) { if (subelement.IsEmpty) { grelnikInHranilnikVIstemProstoru = false; } else {grelnikInHranilnikVIstemProstoru = XmlConvert.ToBoolean(subelement.InnerText); } } else grelnikInHranilnikVIstemProstoru = false;
			// The stored CO2 value is taken as it is; nothing in this method recomputes it from
			// the other values.
			subelement = (XmlElement)element.SelectSingleNode("EmisijeCO2");		if (subelement != null) { if (subelement.IsEmpty) { emisijeCO2 = 0; } else {emisijeCO2 = XmlConvert.ToDouble(subelement.InnerText); } } else emisijeCO2 = 0;

			// These are the heat-loss values for the distribution pipes. Lines 77 to 86 hold the
			// same set for the storage tank, marked by the Hranilnik suffix.
			subelement = (XmlElement)element.SelectSingleNode("UVIzolirano"); if (subelement != null) { if (subelement.IsEmpty) { uVIzolirano = 0; } else { uVIzolirano = XmlConvert.ToDouble(subelement.InnerText); } } else uVIzolirano = 0;
			subelement = (XmlElement)element.SelectSingleNode("UVNeizolirano"); if (subelement != null) { if (subelement.IsEmpty) { uVNeizolirano = 0; } else { uVNeizolirano = XmlConvert.ToDouble(subelement.InnerText); } } else uVNeizolirano = 0;
			subelement = (XmlElement)element.SelectSingleNode("USZunanjiZidIzolirano"); if (subelement != null) { if (subelement.IsEmpty) { uSZunanjiZidIzolirano = 0; } else { uSZunanjiZidIzolirano = XmlConvert.ToDouble(subelement.InnerText); } } else uSZunanjiZidIzolirano = 0;
			subelement = (XmlElement)element.SelectSingleNode("USZunanjiZidNeizolirano"); if (subelement != null) { if (subelement.IsEmpty) { uSZunanjiZidNeizolirano = 0; } else { uSZunanjiZidNeizolirano = XmlConvert.ToDouble(subelement.InnerText); } } else uSZunanjiZidNeizolirano = 0;
			subelement = (XmlElement)element.SelectSingleNode("USLZunanjiZidIzolirano"); if (subelement != null) { if (subelement.IsEmpty) { uSLZunanjiZidIzolirano = 0; } else { uSLZunanjiZidIzolirano = XmlConvert.ToDouble(subelement.InnerText); } } else uSLZunanjiZidIzolirano = 0;
			subelement = (XmlElement)element.SelectSingleNode("USLZunanjiZidNeizolirano"); if (subelement != null) { if (subelement.IsEmpty) { uSLZunanjiZidNeizolirano = 0; } else { uSLZunanjiZidNeizolirano = XmlConvert.ToDouble(subelement.InnerText); } } else uSLZunanjiZidNeizolirano = 0;
			subelement = (XmlElement)element.SelectSingleNode("USNotranjaStenaIzolirano"); if (subelement != null) { if (subelement.IsEmpty) { uSNotranjaStenaIzolirano = 0; } else { uSNotranjaStenaIzolirano = XmlConvert.ToDouble(subelement.InnerText); } } else uSNotranjaStenaIzolirano = 0;
			subelement = (XmlElement)element.SelectSingleNode("USNotranjaStenaNeizolirano"); if (subelement != null) { if (subelement.IsEmpty) { uSNotranjaStenaNeizolirano = 0; } else { uSNotranjaStenaNeizolirano = XmlConvert.ToDouble(subelement.InnerText); } } else uSNotranjaStenaNeizolirano = 0;
			subelement = (XmlElement)element.SelectSingleNode("USLNotranjaStenaIzolirano"); if (subelement != null) { if (subelement.IsEmpty) { uSLNotranjaStenaIzolirano = 0; } else { uSLNotranjaStenaIzolirano = XmlConvert.ToDouble(subelement.InnerText); } } else uSLNotranjaStenaIzolirano = 0;
			subelement = (XmlElement)element.SelectSingleNode("USLNotranjaStenaNeizolirano"); if (subelement != null) { if (subelement.IsEmpty) { uSLNotranjaStenaNeizolirano = 0; } else { uSLNotranjaStenaNeizolirano = XmlConvert.ToDouble(subelement.InnerText); } } else uSLNotranjaStenaNeizolirano = 0;

			// Each tank value defaults to 0 on its own, so a file holding only the pipe values
			// leaves every tank value at 0.
			subelement = (XmlElement)element.SelectSingleNode("UVIzoliranoHranilnik"); if (subelement != null) { if (subelement.IsEmpty) { uVIzoliranoHranilnik = 0; } else { uVIzoliranoHranilnik = XmlConvert.ToDouble(subelement.InnerText); } } else uVIzoliranoHranilnik = 0;
			subelement = (XmlElement)element.SelectSingleNode("UVNeizoliranoHranilnik"); if (subelement != null) { if (subelement.IsEmpty) { uVNeizoliranoHranilnik = 0; } else { uVNeizoliranoHranilnik = XmlConvert.ToDouble(subelement.InnerText); } } else uVNeizoliranoHranilnik = 0;
			subelement = (XmlElement)element.SelectSingleNode("USZunanjiZidIzoliranoHranilnik"); if (subelement != null) { if (subelement.IsEmpty) { uSZunanjiZidIzoliranoHranilnik = 0; } else { uSZunanjiZidIzoliranoHranilnik = XmlConvert.ToDouble(subelement.InnerText); } } else uSZunanjiZidIzoliranoHranilnik = 0;
			subelement = (XmlElement)element.SelectSingleNode("USZunanjiZidNeizoliranoHranilnik"); if (subelement != null) { if (subelement.IsEmpty) { uSZunanjiZidNeizoliranoHranilnik = 0; } else { uSZunanjiZidNeizoliranoHranilnik = XmlConvert.ToDouble(subelement.InnerText); } } else uSZunanjiZidNeizoliranoHranilnik = 0;
			subelement = (XmlElement)element.SelectSingleNode("USLZunanjiZidIzoliranoHranilnik"); if (subelement != null) { if (subelement.IsEmpty) { uSLZunanjiZidIzoliranoHranilnik = 0; } else { uSLZunanjiZidIzoliranoHranilnik = XmlConvert.ToDouble(subelement.InnerText); } } else uSLZunanjiZidIzoliranoHranilnik = 0;
			subelement = (XmlElement)element.SelectSingleNode("USLZunanjiZidNeizoliranoHranilnik"); if (subelement != null) { if (subelement.IsEmpty) { uSLZunanjiZidNeizoliranoHranilnik = 0; } else { uSLZunanjiZidNeizoliranoHranilnik = XmlConvert.ToDouble(subelement.InnerText); } } else uSLZunanjiZidNeizoliranoHranilnik = 0;
			subelement = (XmlElement)element.SelectSingleNode("USNotranjaStenaIzoliranoHranilnik"); if (subelement != null) { if (subelement.IsEmpty) { uSNotranjaStenaIzoliranoHranilnik = 0; } else { uSNotranjaStenaIzoliranoHranilnik = XmlConvert.ToDouble(subelement.InnerText); } } else uSNotranjaStenaIzoliranoHranilnik = 0;
			subelement = (XmlElement)element.SelectSingleNode("USNotranjaStenaNeizoliranoHranilnik"); if (subelement != null) { if (subelement.IsEmpty) { uSNotranjaStenaNeizoliranoHranilnik = 0; } else { uSNotranjaStenaNeizoliranoHranilnik = XmlConvert.ToDouble(subelement.InnerText); } } else uSNotranjaStenaNeizoliranoHranilnik = 0;
			subelement = (XmlElement)element.SelectSingleNode("USLNotranjaStenaIzoliranoHranilnik"); if (subelement != null) { if (subelement.IsEmpty) { uSLNotranjaStenaIzoliranoHranilnik = 0; } else { uSLNotranjaStenaIzoliranoHranilnik = XmlConvert.ToDouble(subelement.InnerText); } } else uSLNotranjaStenaIzoliranoHranilnik = 0;
			subelement = (XmlElement)element.SelectSingleNode("USLNotranjaStenaNeizoliranoHranilnik"); if (subelement != null) { if (subelement.IsEmpty) { uSLNotranjaStenaNeizoliranoHranilnik = 0; } else { uSLNotranjaStenaNeizoliranoHranilnik = XmlConvert.ToDouble(subelement.InnerText); } } else uSLNotranjaStenaNeizoliranoHranilnik = 0;

			subelement = (XmlElement)element.SelectSingleNode("KolicinaEnergenta");		if (subelement != null) { if (subelement.IsEmpty) { kolicinaEnergenta = 0; } else {kolicinaEnergenta = XmlConvert.ToDouble(subelement.InnerText); } } else kolicinaEnergenta = 0;
			// Like deltaP, this name depends on exact case, so deltapApp and DeltapApp are
			// different elements.
			subelement = (XmlElement)element.SelectSingleNode("deltapApp");	if (subelement != null) { if (subelement.IsEmpty) { _deltapApp = 0; } else {_deltapApp = XmlConvert.ToDouble(subelement.InnerText); } } else _deltapApp = 0;
			subelement = (XmlElement)element.SelectSingleNode("CrpalkaPoProjektu"); if (subelement != null) { if (subelement.IsEmpty) { crpalkaPoProjektu = false; } else { crpalkaPoProjektu = XmlConvert.ToBoolean(subelement.InnerText); } } else crpalkaPoProjektu = false;
			subelement = (XmlElement)element.SelectSingleNode("CenaEnergenta"); if (subelement != null) { if (subelement.IsEmpty) { cenaEnergenta = 0; } else { cenaEnergenta = XmlConvert.ToDouble(subelement.InnerText); } } else cenaEnergenta = 0;
			// The stored ID belongs to the saved file, so it is mapped through importHelper to
			// this project's ID. -1 means no boiler is linked. The mapping only finds boilers
			// whose IDs importHelper has already recorded.
			subelement = (XmlElement)element.SelectSingleNode("KotelID");			if (subelement != null) { if (subelement.IsEmpty) { kotelID = -1; } else { kotelID = importHelper.GetNewElementID(XmlConvert.ToInt32(subelement.InnerText)); } } else kotelID = -1;

			// Each value from here to Wwaux defaults to 0 when its element is absent, so a file
			// that lacks some of them still loads rather than failing.
			subelement = (XmlElement)element.SelectSingleNode("Qwoutg"); if (subelement != null) { if (subelement.IsEmpty) { qwoutg = 0; } else { qwoutg = XmlConvert.ToDouble(subelement.InnerText); } } else qwoutg = 0;
			subelement = (XmlElement)element.SelectSingleNode("Qwl"); if (subelement != null) { if (subelement.IsEmpty) { qwl = 0; } else { qwl = XmlConvert.ToDouble(subelement.InnerText); } } else qwl = 0;
			subelement = (XmlElement)element.SelectSingleNode("Wwgaux"); if (subelement != null) { if (subelement.IsEmpty) { wwgaux = 0; } else { wwgaux = XmlConvert.ToDouble(subelement.InnerText); } } else wwgaux = 0;
			subelement = (XmlElement)element.SelectSingleNode("Qwrwwgaux"); if (subelement != null) { if (subelement.IsEmpty) { qwrwwgaux = 0; } else { qwrwwgaux = XmlConvert.ToDouble(subelement.InnerText); } } else qwrwwgaux = 0;
			subelement = (XmlElement)element.SelectSingleNode("Qrwhd"); if (subelement != null) { if (subelement.IsEmpty) { qrwhd = 0; } else { qrwhd = XmlConvert.ToDouble(subelement.InnerText); } } else qrwhd = 0;
			subelement = (XmlElement)element.SelectSingleNode("Qrwhs"); if (subelement != null) { if (subelement.IsEmpty) { qrwhs = 0; } else { qrwhs = XmlConvert.ToDouble(subelement.InnerText); } } else qrwhs = 0;
			subelement = (XmlElement)element.SelectSingleNode("Qrwhg"); if (subelement != null) { if (subelement.IsEmpty) { qrwhg = 0; } else { qrwhg = XmlConvert.ToDouble(subelement.InnerText); } } else qrwhg = 0;
			subelement = (XmlElement)element.SelectSingleNode("Qwreg"); if (subelement != null) { if (subelement.IsEmpty) { qwreg = 0; } else { qwreg = XmlConvert.ToDouble(subelement.InnerText); } } else qwreg = 0;
			subelement = (XmlElement)element.SelectSingleNode("Qwrwhdaux"); if (subelement != null) { if (subelement.IsEmpty) { qwrwhdaux = 0; } else { qwrwhdaux = XmlConvert.ToDouble(subelement.InnerText); } } else qwrwhdaux = 0;
			subelement = (XmlElement)element.SelectSingleNode("Qwrwhg"); if (subelement != null) { if (subelement.IsEmpty) { qwrwhg = 0; } else { qwrwhg = XmlConvert.ToDouble(subelement.InnerText); } } else qwrwhg = 0;
			subelement = (XmlElement)element.SelectSingleNode("Qwrwhs"); if (subelement != null) { if (subelement.IsEmpty) { qwrwhs = 0; } else { qwrwhs = XmlConvert.ToDouble(subelement.InnerText); } } else qwrwhs = 0;
			subelement = (XmlElement)element.SelectSingleNode("Qwrwhsaux"); if (subelement != null) { if (subelement.IsEmpty) { qwrwhsaux = 0; } else { qwrwhsaux = XmlConvert.ToDouble(subelement.InnerText); } } else qwrwhsaux = 0;
			subelement = (XmlElement)element.SelectSingleNode("Qrww"); if (subelement != null) { if (subelement.IsEmpty) { qrww = 0; } else { qrww = XmlConvert.ToDouble(subelement.InnerText); } } else qrww = 0;
			subelement = (XmlElement)element.SelectSingleNode("Wwaux"); if (subelement != null) { if (subelement.IsEmpty) { wwaux = 0; } else { wwaux = XmlConvert.ToDouble(subelement.InnerText); } } else wwaux = 0;
			// Read before the older-file block, which can overwrite it with true.
			subelement = (XmlElement)element.SelectSingleNode("KotelIzbran"); if (subelement != null) { if (subelement.IsEmpty) { kotelIzbran = false; } else { kotelIzbran = XmlConvert.ToBoolean(subelement.InnerText); } } else kotelIzbran = false;
			// As with KotelID, the zone ID is mapped to this project's numbering, and -1 means no
			// zone is set.
			subelement = (XmlElement)element.SelectSingleNode("ConaNamestitveHranilnikaConaID"); if (subelement != null) { if (subelement.IsEmpty) { conaNamestitveHranilnikaConaID = -1; } else { conaNamestitveHranilnikaConaID = importHelper.GetNewConaID(XmlConvert.ToInt32(subelement.InnerText)); } } else conaNamestitveHranilnikaConaID = -1;


			// Files saved before version 11 kept the boiler settings inside this system. A new
			// boiler is created from them and linked here, which overrides any kotelID and
			// kotelIzbran read above.
			if (importHelper.SaveFileVersion < 11) //prej je kotel nastavljen v sistemu za pripravo tople vode
			{ 
				// DodajKotel is called on this.Projekt, so this element must already belong to a
				// project when import runs. Each import of an older file adds one new boiler per
				// hot-water system.
				Kotel kotel = this.Projekt.DodajKotel();
				// The code comes from the boiler count after DodajKotel, so it already includes
				// this boiler. With two boilers before the call it becomes "Kotel 3". The name is
				// unique only if no other boiler already uses that code.
				kotel.SifraElementa = "Kotel " + this.Projekt.Kotli.Count.ToString();
				// OpisElementa was read earlier in this method, so the boiler takes the
				// description loaded from the file.
				kotel.OpisElementa = this.OpisElementa;

				// In this block a missing or empty element keeps the value the new boiler already
				// has; no default is written here.
				subelement = (XmlElement)element.SelectSingleNode("VrstaKotlaSZPTVID"); if (subelement != null) { if (!subelement.IsEmpty) { kotel.TipKotlaID = XmlConvert.ToInt32(subelement.InnerText); } }
				// These values are set through the boiler's properties rather than its fields, so
				// whatever those setters do runs for each one. The element names come from the
				// older format, as with VrstaKotlaSZPTVID, which fills TipKotlaID.
				subelement = (XmlElement)element.SelectSingleNode("EtawgPnZnan");		if (subelement != null) { if (!subelement.IsEmpty) { kotel.EtawgPnZnan = XmlConvert.ToBoolean(subelement.InnerText); } }
				// EtawgPn is copied whether or not EtawgPnZnan is true; both are taken as found.
				subelement = (XmlElement)element.SelectSingleNode("EtawgPn");			if (subelement != null) { if (!subelement.IsEmpty) { kotel.EtawgPn = XmlConvert.ToDouble(subelement.InnerText); } }
				// A missing QPikawgPn leaves the boiler's own starting value, whereas a missing
				// value for this system's own fields gives 0.
				subelement = (XmlElement)element.SelectSingleNode("QPikawgPn");		if (subelement != null) { if (!subelement.IsEmpty) { kotel.QPikawgPn = XmlConvert.ToDouble(subelement.InnerText); } }

				// The link uses the new boiler's ElementID from this project, not an ID from the
				// file, so it needs no mapping through importHelper.
				this.kotelID = kotel.ElementID;
				// The boiler was just created and linked, so it counts as selected whatever
				// KotelIzbran held in the file.
				this.kotelIzbran = true;
			}
			// The default of 1 is set before the element is read, so files without it still get
			// type 1. The element is read for every file version, after the older-file block.
			subelement = (XmlElement)element.SelectSingleNode("VrsteGeneratorjaToploteSZPTVREIID"); 
			vrsteGeneratorjaToploteSZPTVREIID = 1;
			// An empty element keeps the default of 1, and text that is not an integer throws.
			if (subelement != null) { if (!subelement.IsEmpty) { vrsteGeneratorjaToploteSZPTVREIID = XmlConvert.ToInt32(subelement.InnerText); } }
		}
	}
}

/*
 * Fills an HVACSistem from one exported XML element. Each field is read from the child element of
 * the same name and converted with XmlConvert. A field gets a fixed default when its child is
 * missing or written as a self-closing tag. The import helper is shared across the whole import:
 * this method gives it the pair of the file's ElementID and this object's ElementID, adds a
 * progress line to its log, and asks it to translate the stored cone ID. Reads run strictly top to
 * bottom, and a parse error in any child ends the method with every field above it already
 * overwritten.
 */
using System;
using System.Xml;

namespace Telnolio.ProjektObjects.ConaObjects
{
	public partial class HVACSistem : ElementCone
	{
        /// <summary>
        /// Called with the element for one HVAC system. The method only assigns fields and calls
        /// importHelper; it returns nothing and checks no ranges, so a negative or out-of-range
        /// number in the file is stored as it is.
        /// </summary>
        protected override void InternalImportFromXML( XmlElement element, XMLImportHelper importHelper )
        {
			// el is reused for every child lookup, and each block assigns it before use, so no
			// element found in one block is seen by the next.
			XmlElement el = null;
			
			// ElementID
			el = (XmlElement)element.SelectSingleNode( "ElementID" );
            // The helper receives the value read from the file together with this.ElementID. For
            // example, <ElementID>42</ElementID> passes 42 and the object's current ElementID. An
            // empty text, including a self-closing <ElementID/>, skips the mapping, and no field
            // of this object changes in that case.
            if ( !String.IsNullOrEmpty( el.InnerText ) ) {
                // XmlConvert.ToInt32 follows invariant XML Schema rules: "42" and " 42 " parse,
                // while "4.2" or "abc" throw FormatException and stop the import of this element
                // here.
                importHelper.AddElementIDMapping( XmlConvert.ToInt32( el.InnerText ), this.ElementID );
            }
			
			// SifraElementa
			el = (XmlElement)element.SelectSingleNode( "SifraElementa" );
			// Every block below follows the same three-way rule: a missing child gives the
			// default, a self-closing child gives the default, and anything else is parsed from
			// InnerText. For strings the default is the empty string, so sifraElementa is never
			// null after import.
			if ( el != null ) {
				// IsEmpty is true only for the short form <SifraElementa/>. The long form
				// <SifraElementa></SifraElementa> reports false and reaches InnerText. For a
				// string this gives the same empty result, but for the numeric and boolean fields
				// below it means XmlConvert receives an empty string and throws FormatException.
				if ( el.IsEmpty ) {
					this.sifraElementa = "";
				}
				else {
					// InnerText joins all text beneath the child, including text inside any nested
					// elements, and is stored without trimming, so whitespace around the code in
					// the file stays in the field.
					this.sifraElementa = el.InnerText;
				}
			}
			else {
				// A missing child overwrites the field instead of leaving it untouched. Importing
				// into an object that already held data therefore resets every field the file
				// omits.
				this.sifraElementa = "";
			}
			
			// OpisElementa
			el = (XmlElement)element.SelectSingleNode( "OpisElementa" );
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this.opisElementa = "";
				}
				else {
					this.opisElementa = el.InnerText;
				}
			}
			else {
				this.opisElementa = "";
            }

            // The log entry is added after the code and description are assigned, so SkupenOpis is
            // evaluated with those two imported values in place. Every field read below still
            // holds its value from before this call.
            importHelper.AddLogMessage(String.Format("Uvažanje HVAC sistema: {0}", this.SkupenOpis));

            // ur
			el = (XmlElement)element.SelectSingleNode( "Ur" );
			// Doubles default to 0.0 both when Ur is absent and when it is <Ur/>, so after import
			// a missing value cannot be told apart from an explicit zero.
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this.ur = 0.0;
				}
				else {
					this.ur = XmlConvert.ToDouble( el.InnerText );
				}
			}
			else {
				this.ur = 0.0;
			}
			
			// DniNaTeden
			el = (XmlElement)element.SelectSingleNode( "DniNaTeden" );
			// DniNaTeden uses the same double rule and is not limited to whole numbers or any
			// range; 5.5 or 9 is stored exactly as parsed.
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this.dniNaTeden = 0.0;
				}
				else {
					this.dniNaTeden = XmlConvert.ToDouble( el.InnerText );
				}
			}
			else {
				this.dniNaTeden = 0.0;
			}
			
			// NapakaID
			el = (XmlElement)element.SelectSingleNode( "NapakaID" );
			// Integer ID fields default to 1, not 0: <NapakaID/> or a missing NapakaID gives
			// napakaID = 1, while <NapakaID>0</NapakaID> stores 0.
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this.napakaID = 1;
				}
				else {
					// Unlike the cone ID further down, this ID is not passed through importHelper,
					// so the number from the file is kept unchanged.
					this.napakaID = XmlConvert.ToInt32( el.InnerText );
				}
			}
			else {
				this.napakaID = 1;
			}
			
			// V
			el = (XmlElement)element.SelectSingleNode( "V" );
			// XPath matches names case-sensitively, so a child written <v> instead of <V> counts
			// as missing and v becomes 0.0.
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this.v = 0.0;
				}
				else {
					this.v = XmlConvert.ToDouble( el.InnerText );
				}
			}
			else {
				this.v = 0.0;
			}
			
			// StandardniTemperaturniRezimOgrevalnegaSistemaID
			el = (XmlElement)element.SelectSingleNode( "StandardniTemperaturniRezimOgrevalnegaSistemaID" );
			// If the file holds more than one child of this name, SelectSingleNode returns only
			// the first in document order and the others are ignored.
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this.standardniTemperaturniRezimOgrevalnegaSistemaID = 1;
				}
				else {
					this.standardniTemperaturniRezimOgrevalnegaSistemaID = XmlConvert.ToInt32( el.InnerText );
				}
			}
			else {
				this.standardniTemperaturniRezimOgrevalnegaSistemaID = 1;
			}
			
			// DeltaThetaa
			el = (XmlElement)element.SelectSingleNode( "DeltaThetaa" );
			// A bare name in SelectSingleNode searches only the direct children of element, so a
			// DeltaThetaa nested deeper inside another child is not found and gives 0.0.
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this.deltaThetaa = 0.0;
				}
				else {
					this.deltaThetaa = XmlConvert.ToDouble( el.InnerText );
				}
			}
			else {
				this.deltaThetaa = 0.0;
			}
			
			// TipSistemaPROSID
			el = (XmlElement)element.SelectSingleNode( "TipSistemaPROSID" );
			// Attributes are never read: <TipSistemaPROSID value="3"/> is still a short-form empty
			// tag and yields 1.
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this.tipSistemaPROSID = 1;
				}
				else {
					this.tipSistemaPROSID = XmlConvert.ToInt32( el.InnerText );
				}
			}
			else {
				this.tipSistemaPROSID = 1;
			}
			
			// DeltaThetaHK
			el = (XmlElement)element.SelectSingleNode( "DeltaThetaHK" );
			// A negative text such as -2.5 parses normally; nothing here requires this difference
			// to be positive.
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this.deltaThetaHK = 0.0;
				}
				else {
					this.deltaThetaHK = XmlConvert.ToDouble( el.InnerText );
				}
			}
			else {
				this.deltaThetaHK = 0.0;
			}
			
			// fpovezave
			el = (XmlElement)element.SelectSingleNode( "fpovezave" );
			// From here many child names start in lower case, matching the field names rather than
			// the capitalised style of the earlier children. Each lookup string must keep exactly
			// this spelling, or files written with it load as defaults.
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this._fpovezave = 0.0;
				}
				else {
					this._fpovezave = XmlConvert.ToDouble( el.InnerText );
				}
			}
			else {
				this._fpovezave = 0.0;
			}
			
			// Cirkulacija
			el = (XmlElement)element.SelectSingleNode( "Cirkulacija" );
			// Booleans default to false when the child is absent or short-form.
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this.cirkulacija = false;
				}
				else {
					// XmlConvert.ToBoolean accepts only true, false, 1 and 0, with surrounding
					// whitespace trimmed. The capitalised True produced by Boolean.ToString, or a
					// word like yes, throws FormatException.
					this.cirkulacija = XmlConvert.ToBoolean( el.InnerText );
				}
			}
			else {
				this.cirkulacija = false;
			}
			
			// TipHranilnikaSZPTVID
			el = (XmlElement)element.SelectSingleNode( "TipHranilnikaSZPTVID" );
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this.tipHranilnikaSZPTVID = 1;
				}
				else {
					this.tipHranilnikaSZPTVID = XmlConvert.ToInt32( el.InnerText );
				}
			}
			else {
				this.tipHranilnikaSZPTVID = 1;
			}
			
			// Maliqwsl
			el = (XmlElement)element.SelectSingleNode( "Maliqwsl" );
			// A parse failure at this point leaves the object half imported: every field above
			// holds file values or defaults, and every field below keeps its earlier state.
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this.maliqwsl = 0.0;
				}
				else {
					this.maliqwsl = XmlConvert.ToDouble( el.InnerText );
				}
			}
			else {
				this.maliqwsl = 0.0;
			}
			
			// MaliqwslZnan
			el = (XmlElement)element.SelectSingleNode( "MaliqwslZnan" );
			// maliqwsl and maliqwslZnan are read independently, with no check between them.
			// <MaliqwslZnan>true</MaliqwslZnan> with no Maliqwsl child leaves maliqwsl at 0.0.
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this.maliqwslZnan = false;
				}
				else {
					this.maliqwslZnan = XmlConvert.ToBoolean( el.InnerText );
				}
			}
			else {
				this.maliqwslZnan = false;
			}
			
			// TipNapraveHVACID
			el = (XmlElement)element.SelectSingleNode( "TipNapraveHVACID" );
			// Same integer ID rule: only absence or the short tag produces 1, and any parsed
			// number is stored as read.
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this.tipNapraveHVACID = 1;
				}
				else {
					this.tipNapraveHVACID = XmlConvert.ToInt32( el.InnerText );
				}
			}
			else {
				this.tipNapraveHVACID = 1;
			}
			
			// nHVAC
			el = (XmlElement)element.SelectSingleNode( "nHVAC" );
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this._nHVAC = 0.0;
				}
				else {
					this._nHVAC = XmlConvert.ToDouble( el.InnerText );
				}
			}
			else {
				this._nHVAC = 0.0;
			}
			
			// deltapZvezdicadov
			el = (XmlElement)element.SelectSingleNode( "deltapZvezdicadov" );
			// The children whose names end in dov and odv are each optional on their own. A file
			// may carry some and omit others, and each omitted one becomes 0.0 without affecting
			// the rest.
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this._deltapZvezdicadov = 0.0;
				}
				else {
					this._deltapZvezdicadov = XmlConvert.ToDouble( el.InnerText );
				}
			}
			else {
				this._deltapZvezdicadov = 0.0;
			}
			
			// fpdov
			el = (XmlElement)element.SelectSingleNode( "fpdov" );
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this._fpdov = 0.0;
				}
				else {
					this._fpdov = XmlConvert.ToDouble( el.InnerText );
				}
			}
			else {
				this._fpdov = 0.0;
			}
			
			// deltapkonstdov
			el = (XmlElement)element.SelectSingleNode( "deltapkonstdov" );
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this._deltapkonstdov = 0.0;
				}
				else {
					this._deltapkonstdov = XmlConvert.ToDouble( el.InnerText );
				}
			}
			else {
				this._deltapkonstdov = 0.0;
			}
			
			// deltapZvezdicaodv
			el = (XmlElement)element.SelectSingleNode( "deltapZvezdicaodv" );
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this._deltapZvezdicaodv = 0.0;
				}
				else {
					this._deltapZvezdicaodv = XmlConvert.ToDouble( el.InnerText );
				}
			}
			else {
				this._deltapZvezdicaodv = 0.0;
			}
			
			// fpodv
			el = (XmlElement)element.SelectSingleNode( "fpodv" );
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this._fpodv = 0.0;
				}
				else {
					this._fpodv = XmlConvert.ToDouble( el.InnerText );
				}
			}
			else {
				this._fpodv = 0.0;
			}
			
			// deltapkonstodv
			el = (XmlElement)element.SelectSingleNode( "deltapkonstodv" );
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this._deltapkonstodv = 0.0;
				}
				else {
					this._deltapkonstodv = XmlConvert.ToDouble( el.InnerText );
				}
			}
			else {
				this._deltapkonstodv = 0.0;
			}
			
			// hdovzima
			el = (XmlElement)element.SelectSingleNode( "hdovzima" );
			// hdovzima, hdovpoletje, hdovpoletjeTheta and xdovpoletje are read one after another,
			// but this method never compares or combines them.
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this._hdovzima = 0.0;
				}
				else {
					this._hdovzima = XmlConvert.ToDouble( el.InnerText );
				}
			}
			else {
				this._hdovzima = 0.0;
			}
			
			// hdovpoletje
			el = (XmlElement)element.SelectSingleNode( "hdovpoletje" );
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this._hdovpoletje = 0.0;
				}
				else {
					this._hdovpoletje = XmlConvert.ToDouble( el.InnerText );
				}
			}
			else {
				this._hdovpoletje = 0.0;
			}
			
			// hdovpoletjeTheta
			el = (XmlElement)element.SelectSingleNode( "hdovpoletjeTheta" );
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this._hdovpoletjeTheta = 0.0;
				}
				else {
					this._hdovpoletjeTheta = XmlConvert.ToDouble( el.InnerText );
				}
			}
			else {
				this._hdovpoletjeTheta = 0.0;
			}
			
			// xdovpoletje
			el = (XmlElement)element.SelectSingleNode( "xdovpoletje" );
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this._xdovpoletje = 0.0;
				}
				else {
					this._xdovpoletje = XmlConvert.ToDouble( el.InnerText );
				}
			}
			else {
				this._xdovpoletje = 0.0;
			}
			
			// TipNapraveGledeNaVracanjeToploteHVACID
			el = (XmlElement)element.SelectSingleNode( "TipNapraveGledeNaVracanjeToploteHVACID" );
			// Another integer ID with default 1; 0 or a negative number in the file is stored
			// unchanged.
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this.tipNapraveGledeNaVracanjeToploteHVACID = 1;
				}
				else {
					this.tipNapraveGledeNaVracanjeToploteHVACID = XmlConvert.ToInt32( el.InnerText );
				}
			}
			else {
				this.tipNapraveGledeNaVracanjeToploteHVACID = 1;
			}
			
			// deltaThetadov
			el = (XmlElement)element.SelectSingleNode( "deltaThetadov" );
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this._deltaThetadov = 0.0;
				}
				else {
					this._deltaThetadov = XmlConvert.ToDouble( el.InnerText );
				}
			}
			else {
				this._deltaThetadov = 0.0;
			}
			
			// etadov
			el = (XmlElement)element.SelectSingleNode( "etadov" );
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this._etadov = 0.0;
				}
				else {
					this._etadov = XmlConvert.ToDouble( el.InnerText );
				}
			}
			else {
				this._etadov = 0.0;
			}
			
			// etaodv
			el = (XmlElement)element.SelectSingleNode( "etaodv" );
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this._etaodv = 0.0;
				}
				else {
					this._etaodv = XmlConvert.ToDouble( el.InnerText );
				}
			}
			else {
				this._etaodv = 0.0;
			}
			
			// RazvodniSistemZnotrajLupineStavbeHVACOgrevanje
			el = (XmlElement)element.SelectSingleNode( "RazvodniSistemZnotrajLupineStavbeHVACOgrevanje" );
			// The flag for the heating distribution system and the AKAHVACOgrevanje number below
			// are imported separately. A true flag does not require or check a non-zero area
			// value.
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this.razvodniSistemZnotrajLupineStavbeHVACOgrevanje = false;
				}
				else {
					this.razvodniSistemZnotrajLupineStavbeHVACOgrevanje = XmlConvert.ToBoolean( el.InnerText );
				}
			}
			else {
				this.razvodniSistemZnotrajLupineStavbeHVACOgrevanje = false;
			}
			
			// AKAHVACOgrevanje
			el = (XmlElement)element.SelectSingleNode( "AKAHVACOgrevanje" );
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this.aKAHVACOgrevanje = 0.0;
				}
				else {
					this.aKAHVACOgrevanje = XmlConvert.ToDouble( el.InnerText );
				}
			}
			else {
				this.aKAHVACOgrevanje = 0.0;
			}
			
			// bvhZvezdicaa
			el = (XmlElement)element.SelectSingleNode( "bvhZvezdicaa" );
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this._bvhZvezdicaa = 0.0;
				}
				else {
					this._bvhZvezdicaa = XmlConvert.ToDouble( el.InnerText );
				}
			}
			else {
				this._bvhZvezdicaa = 0.0;
			}
			
			// RazvodniSistemZnotrajLupineStavbeHVACHlajenje
			el = (XmlElement)element.SelectSingleNode( "RazvodniSistemZnotrajLupineStavbeHVACHlajenje" );
			// The cooling counterpart follows the same pattern as the heating flag and number
			// above; neither of the two is checked against the other.
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this.razvodniSistemZnotrajLupineStavbeHVACHlajenje = false;
				}
				else {
					this.razvodniSistemZnotrajLupineStavbeHVACHlajenje = XmlConvert.ToBoolean( el.InnerText );
				}
			}
			else {
				this.razvodniSistemZnotrajLupineStavbeHVACHlajenje = false;
			}
			
			// AKAHVACHlajenje
			el = (XmlElement)element.SelectSingleNode( "AKAHVACHlajenje" );
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this.aKAHVACHlajenje = 0.0;
				}
				else {
					this.aKAHVACHlajenje = XmlConvert.ToDouble( el.InnerText );
				}
			}
			else {
				this.aKAHVACHlajenje = 0.0;
			}
			
			// bvcZvezdacaa
			el = (XmlElement)element.SelectSingleNode( "bvcZvezdacaa" );
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this._bvcZvezdacaa = 0.0;
				}
				else {
					this._bvcZvezdacaa = XmlConvert.ToDouble( el.InnerText );
				}
			}
			else {
				this._bvcZvezdacaa = 0.0;
			}
			
			// HladilniSistemHVACID
			el = (XmlElement)element.SelectSingleNode( "HladilniSistemHVACID" );
			// ID default 1 applies here as well, whether HladilniSistemHVACID is missing or
			// short-form.
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this.hladilniSistemHVACID = 1;
				}
				else {
					this.hladilniSistemHVACID = XmlConvert.ToInt32( el.InnerText );
				}
			}
			else {
				this.hladilniSistemHVACID = 1;
			}
			
			// FaktorUcinkovitostGeneratorjaVlageHVACID
			el = (XmlElement)element.SelectSingleNode( "FaktorUcinkovitostGeneratorjaVlageHVACID" );
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this.faktorUcinkovitostGeneratorjaVlageHVACID = 1;
				}
				else {
					this.faktorUcinkovitostGeneratorjaVlageHVACID = XmlConvert.ToInt32( el.InnerText );
				}
			}
			else {
				this.faktorUcinkovitostGeneratorjaVlageHVACID = 1;
			}
			
			// OvlazilnikZVodoHVACID
			el = (XmlElement)element.SelectSingleNode( "OvlazilnikZVodoHVACID" );
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this.ovlazilnikZVodoHVACID = 1;
				}
				else {
					this.ovlazilnikZVodoHVACID = XmlConvert.ToInt32( el.InnerText );
				}
			}
			else {
				this.ovlazilnikZVodoHVACID = 1;
			}
			
			// tst
			el = (XmlElement)element.SelectSingleNode( "tst" );
			// Exponent notation parses too: <tst>1E3</tst> yields 1000.
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this._tst = 0.0;
				}
				else {
					this._tst = XmlConvert.ToDouble( el.InnerText );
				}
			}
			else {
				this._tst = 0.0;
			}
			
			// deltahPTh
			el = (XmlElement)element.SelectSingleNode( "deltahPTh" );
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this._deltahPTh = 0.0;
				}
				else {
					this._deltahPTh = XmlConvert.ToDouble( el.InnerText );
				}
			}
			else {
				this._deltahPTh = 0.0;
			}
			
			// deltahPTc
			el = (XmlElement)element.SelectSingleNode( "deltahPTc" );
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this._deltahPTc = 0.0;
				}
				else {
					this._deltahPTc = XmlConvert.ToDouble( el.InnerText );
				}
			}
			else {
				this._deltahPTc = 0.0;
			}
			
			// deltahPTst
			el = (XmlElement)element.SelectSingleNode( "deltahPTst" );
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this._deltahPTst = 0.0;
				}
				else {
					this._deltahPTst = XmlConvert.ToDouble( el.InnerText );
				}
			}
			else {
				this._deltahPTst = 0.0;
			}
			
			// Thetavmech
			el = (XmlElement)element.SelectSingleNode( "Thetavmech" );
			// Whitespace around the number is allowed, so a pretty-printed <Thetavmech> 20
			// </Thetavmech> still reads 20.
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this.thetavmech = 0.0;
				}
				else {
					this.thetavmech = XmlConvert.ToDouble( el.InnerText );
				}
			}
			else {
				this.thetavmech = 0.0;
			}
			
			// GrelnikInHranilnikVIstemProstoru
			el = (XmlElement)element.SelectSingleNode( "GrelnikInHranilnikVIstemProstoru" );
			// Boolean rule again: only the exact lowercase words or 1 and 0 are accepted, and a
			// missing or short-form child gives false.
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this.grelnikInHranilnikVIstemProstoru = false;
				}
				else {
					this.grelnikInHranilnikVIstemProstoru = XmlConvert.ToBoolean( el.InnerText );
				}
			}
			else {
				this.grelnikInHranilnikVIstemProstoru = false;
			}
			
			// ZahtevaGledeVlaznostiHVACID
			el = (XmlElement)element.SelectSingleNode( "ZahtevaGledeVlaznostiHVACID" );
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this.zahtevaGledeVlaznostiHVACID = 1;
				}
				else {
					this.zahtevaGledeVlaznostiHVACID = XmlConvert.ToInt32( el.InnerText );
				}
			}
			else {
				this.zahtevaGledeVlaznostiHVACID = 1;
			}
			
			// VrstaOvlazevalnikaHVACID
			el = (XmlElement)element.SelectSingleNode( "VrstaOvlazevalnikaHVACID" );
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this.vrstaOvlazevalnikaHVACID = 1;
				}
				else {
					this.vrstaOvlazevalnikaHVACID = XmlConvert.ToInt32( el.InnerText );
				}
			}
			else {
				this.vrstaOvlazevalnikaHVACID = 1;
			}
			
			// NacinVracanjaOdpadneToploteHVACID
			el = (XmlElement)element.SelectSingleNode( "NacinVracanjaOdpadneToploteHVACID" );
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this.nacinVracanjaOdpadneToploteHVACID = 1;
				}
				else {
					this.nacinVracanjaOdpadneToploteHVACID = XmlConvert.ToInt32( el.InnerText );
				}
			}
			else {
				this.nacinVracanjaOdpadneToploteHVACID = 1;
			}
			
			// IzkoristekSistemaZaVracanjeOdpadneToplote
			el = (XmlElement)element.SelectSingleNode( "IzkoristekSistemaZaVracanjeOdpadneToplote" );
			// An efficiency above 1 or below 0 is accepted; XmlConvert checks only the text
			// format, not the meaning of the number.
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this.izkoristekSistemaZaVracanjeOdpadneToplote = 0.0;
				}
				else {
					this.izkoristekSistemaZaVracanjeOdpadneToplote = XmlConvert.ToDouble( el.InnerText );
				}
			}
			else {
				this.izkoristekSistemaZaVracanjeOdpadneToplote = 0.0;
			}
			
			// FunkcijaHlajenja
			el = (XmlElement)element.SelectSingleNode( "FunkcijaHlajenja" );
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this.funkcijaHlajenja = false;
				}
				else {
					this.funkcijaHlajenja = XmlConvert.ToBoolean( el.InnerText );
				}
			}
			else {
				this.funkcijaHlajenja = false;
			}
			
			// UCrticaV
			el = (XmlElement)element.SelectSingleNode( "UCrticaV" );
			// The UCrtica… children and the …IzoliranoHranilnik / …NeizoliranoHranilnik pairs that
			// follow are independent doubles. Both members of each pair are read whatever the
			// other fields say, so this method never chooses one of a pair.
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this.uCrticaV = 0.0;
				}
				else {
					this.uCrticaV = XmlConvert.ToDouble( el.InnerText );
				}
			}
			else {
				this.uCrticaV = 0.0;
			}
			
			// UCrticaS
			el = (XmlElement)element.SelectSingleNode( "UCrticaS" );
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this.uCrticaS = 0.0;
				}
				else {
					this.uCrticaS = XmlConvert.ToDouble( el.InnerText );
				}
			}
			else {
				this.uCrticaS = 0.0;
			}
			
			// UCrticaA
			el = (XmlElement)element.SelectSingleNode( "UCrticaA" );
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this.uCrticaA = 0.0;
				}
				else {
					this.uCrticaA = XmlConvert.ToDouble( el.InnerText );
				}
			}
			else {
				this.uCrticaA = 0.0;
			}
			
			// UCrticaUV
			el = (XmlElement)element.SelectSingleNode( "UCrticaUV" );
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this.uCrticaUV = 0.0;
				}
				else {
					this.uCrticaUV = XmlConvert.ToDouble( el.InnerText );
				}
			}
			else {
				this.uCrticaUV = 0.0;
			}
			
			// UCrticaUS
			el = (XmlElement)element.SelectSingleNode( "UCrticaUS" );
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this.uCrticaUS = 0.0;
				}
				else {
					this.uCrticaUS = XmlConvert.ToDouble( el.InnerText );
				}
			}
			else {
				this.uCrticaUS = 0.0;
			}
			
			// UCrticaUA
			el = (XmlElement)element.SelectSingleNode( "UCrticaUA" );
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this.uCrticaUA = 0.0;
				}
				else {
					this.uCrticaUA = XmlConvert.ToDouble( el.InnerText );
				}
			}
			else {
				this.uCrticaUA = 0.0;
			}
			
			// UVIzoliranoHranilnik
			el = (XmlElement)element.SelectSingleNode( "UVIzoliranoHranilnik" );
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this.uVIzoliranoHranilnik = 0.0;
				}
				else {
					this.uVIzoliranoHranilnik = XmlConvert.ToDouble( el.InnerText );
				}
			}
			else {
				this.uVIzoliranoHranilnik = 0.0;
			}
			
			// UVNeizoliranoHranilnik
			el = (XmlElement)element.SelectSingleNode( "UVNeizoliranoHranilnik" );
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this.uVNeizoliranoHranilnik = 0.0;
				}
				else {
					this.uVNeizoliranoHranilnik = XmlConvert.ToDouble( el.InnerText );
				}
			}
			else {
				this.uVNeizoliranoHranilnik = 0.0;
			}
			
			// USZunanjiZidIzoliranoHranilnik
			el = (XmlElement)element.SelectSingleNode( "USZunanjiZidIzoliranoHranilnik" );
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this.uSZunanjiZidIzoliranoHranilnik = 0.0;
				}
				else {
					this.uSZunanjiZidIzoliranoHranilnik = XmlConvert.ToDouble( el.InnerText );
				}
			}
			else {
				this.uSZunanjiZidIzoliranoHranilnik = 0.0;
			}
			
			// USZunanjiZidNeizoliranoHranilnik
			el = (XmlElement)element.SelectSingleNode( "USZunanjiZidNeizoliranoHranilnik" );
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this.uSZunanjiZidNeizoliranoHranilnik = 0.0;
				}
				else {
					this.uSZunanjiZidNeizoliranoHranilnik = XmlConvert.ToDouble( el.InnerText );
				}
			}
			else {
				this.uSZunanjiZidNeizoliranoHranilnik = 0.0;
			}
			
			// USLZunanjiZidIzoliranoHranilnik
			el = (XmlElement)element.SelectSingleNode( "USLZunanjiZidIzoliranoHranilnik" );
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this.uSLZunanjiZidIzoliranoHranilnik = 0.0;
				}
				else {
					this.uSLZunanjiZidIzoliranoHranilnik = XmlConvert.ToDouble( el.InnerText );
				}
			}
			else {
				this.uSLZunanjiZidIzoliranoHranilnik = 0.0;
			}
			
			// USLZunanjiZidNeizoliranoHranilnik
			el = (XmlElement)element.SelectSingleNode( "USLZunanjiZidNeizoliranoHranilnik" );
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this.uSLZunanjiZidNeizoliranoHranilnik = 0.0;
				}
				else {
					this.uSLZunanjiZidNeizoliranoHranilnik = XmlConvert.ToDouble( el.InnerText );
				}
			}
			else {
				this.uSLZunanjiZidNeizoliranoHranilnik = 0.0;
			}
			
			// USNotranjaStenaIzoliranoHranilnik
			el = (XmlElement)element.SelectSingleNode( "USNotranjaStenaIzoliranoHranilnik" );
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this.uSNotranjaStenaIzoliranoHranilnik = 0.0;
				}
				else {
					this.uSNotranjaStenaIzoliranoHranilnik = XmlConvert.ToDouble( el.InnerText );
				}
			}
			else {
				this.uSNotranjaStenaIzoliranoHranilnik = 0.0;
			}
			
			// USNotranjaStenaNeizoliranoHranilnik
			el = (XmlElement)element.SelectSingleNode( "USNotranjaStenaNeizoliranoHranilnik" );
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this.uSNotranjaStenaNeizoliranoHranilnik = 0.0;
				}
				else {
					this.uSNotranjaStenaNeizoliranoHranilnik = XmlConvert.ToDouble( el.InnerText );
				}
			}
			else {
				this.uSNotranjaStenaNeizoliranoHranilnik = 0.0;
			}
			
			// USLNotranjaStenaIzoliranoHranilnik
			el = (XmlElement)element.SelectSingleNode( "USLNotranjaStenaIzoliranoHranilnik" );
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this.uSLNotranjaStenaIzoliranoHranilnik = 0.0;
				}
				else {
					this.uSLNotranjaStenaIzoliranoHranilnik = XmlConvert.ToDouble( el.InnerText );
				}
			}
			else {
				this.uSLNotranjaStenaIzoliranoHranilnik = 0.0;
			}
			
			// USLNotranjaStenaNeizoliranoHranilnik
			el = (XmlElement)element.SelectSingleNode( "USLNotranjaStenaNeizoliranoHranilnik" );
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this.uSLNotranjaStenaNeizoliranoHranilnik = 0.0;
				}
				else {
					this.uSLNotranjaStenaNeizoliranoHranilnik = XmlConvert.ToDouble( el.InnerText );
				}
			}
			else {
				this.uSLNotranjaStenaNeizoliranoHranilnik = 0.0;
			}
			
			// QcZvezdicaoutg
			el = (XmlElement)element.SelectSingleNode( "QcZvezdicaoutg" );
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this.qcZvezdicaoutg = 0.0;
				}
				else {
					this.qcZvezdicaoutg = XmlConvert.ToDouble( el.InnerText );
				}
			}
			else {
				this.qcZvezdicaoutg = 0.0;
			}
			
			// QstZvezdicaf
			el = (XmlElement)element.SelectSingleNode( "QstZvezdicaf" );
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this.qstZvezdicaf = 0.0;
				}
				else {
					this.qstZvezdicaf = XmlConvert.ToDouble( el.InnerText );
				}
			}
			else {
				this.qstZvezdicaf = 0.0;
			}
			
			// ConaNamestitveHranilnikaGrelnegaRegistraConaID
			el = (XmlElement)element.SelectSingleNode( "ConaNamestitveHranilnikaGrelnegaRegistraConaID" );
            // The cone reference is the only value translated through importHelper. The number
            // from the file is parsed and replaced by whatever GetNewConaID returns for it. When
            // the child is absent or short-form, the field is set to -1 and GetNewConaID is not
            // called; this default differs from the 1 used by the other ID fields.
            if (el != null)
            {
				if ( el.IsEmpty ) {
                    this.conaNamestitveHranilnikaGrelnegaRegistraConaID = -1;
				}
				else {
					// ToInt32 runs before GetNewConaID, so malformed text throws FormatException
					// before the helper is consulted.
					this.conaNamestitveHranilnikaGrelnegaRegistraConaID = importHelper.GetNewConaID( XmlConvert.ToInt32( el.InnerText ) );
				}
			}
			else {
                this.conaNamestitveHranilnikaGrelnegaRegistraConaID = -1;
			}
			
			// Qhzvezdica
			el = (XmlElement)element.SelectSingleNode( "Qhzvezdica" );
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this.qhzvezdica = 0.0;
				}
				else {
					this.qhzvezdica = XmlConvert.ToDouble( el.InnerText );
				}
			}
			else {
				this.qhzvezdica = 0.0;
			}
			
			// QhZvezdicaoutg
			el = (XmlElement)element.SelectSingleNode( "QhZvezdicaoutg" );
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this.qhZvezdicaoutg = 0.0;
				}
				else {
					this.qhZvezdicaoutg = XmlConvert.ToDouble( el.InnerText );
				}
			}
			else {
				this.qhZvezdicaoutg = 0.0;
			}
			
			// QcZvezdica
			el = (XmlElement)element.SelectSingleNode( "QcZvezdica" );
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this.qcZvezdica = 0.0;
				}
				else {
					this.qcZvezdica = XmlConvert.ToDouble( el.InnerText );
				}
			}
			else {
				this.qcZvezdica = 0.0;
			}
			
			// Wstaux
			el = (XmlElement)element.SelectSingleNode( "Wstaux" );
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this.wstaux = 0.0;
				}
				else {
					this.wstaux = XmlConvert.ToDouble( el.InnerText );
				}
			}
			else {
				this.wstaux = 0.0;
			}
			
			// PSFPDovZnan
			el = (XmlElement)element.SelectSingleNode( "PSFPDovZnan" );
			// PSFPDovZnan and PSFPDov are separate children, so a true flag with a missing PSFPDov
			// leaves pSFPDov at 0.0. The Odv pair below behaves the same way.
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this.pSFPDovZnan = false;
				}
				else {
					this.pSFPDovZnan = XmlConvert.ToBoolean( el.InnerText );
				}
			}
			else {
				this.pSFPDovZnan = false;
			}
			
			// PSFPOdvZnan
			el = (XmlElement)element.SelectSingleNode( "PSFPOdvZnan" );
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this.pSFPOdvZnan = false;
				}
				else {
					this.pSFPOdvZnan = XmlConvert.ToBoolean( el.InnerText );
				}
			}
			else {
				this.pSFPOdvZnan = false;
			}
			
			// PSFPDov
			el = (XmlElement)element.SelectSingleNode( "PSFPDov" );
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this.pSFPDov = 0.0;
				}
				else {
					this.pSFPDov = XmlConvert.ToDouble( el.InnerText );
				}
			}
			else {
				this.pSFPDov = 0.0;
			}
			
			// PSFPOdv
			el = (XmlElement)element.SelectSingleNode( "PSFPOdv" );
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this.pSFPOdv = 0.0;
				}
				else {
					this.pSFPOdv = XmlConvert.ToDouble( el.InnerText );
				}
			}
			else {
				this.pSFPOdv = 0.0;
			}
			
			// OdvodniVentilatorHVACID
			el = (XmlElement)element.SelectSingleNode( "OdvodniVentilatorHVACID" );
			// Supply and exhaust fan IDs are read independently, each with default 1. An exception
			// in OdvodniVentilatorHVACID leaves DovodniVentilatorHVACID and the remaining pressure
			// fields at their earlier values.
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this.odvodniVentilatorHVACID = 1;
				}
				else {
					this.odvodniVentilatorHVACID = XmlConvert.ToInt32( el.InnerText );
				}
			}
			else {
				this.odvodniVentilatorHVACID = 1;
			}
			
			// DovodniVentilatorHVACID
			el = (XmlElement)element.SelectSingleNode( "DovodniVentilatorHVACID" );
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this.dovodniVentilatorHVACID = 1;
				}
				else {
					this.dovodniVentilatorHVACID = XmlConvert.ToInt32( el.InnerText );
				}
			}
			else {
				this.dovodniVentilatorHVACID = 1;
			}
			
			// deltapdov
			el = (XmlElement)element.SelectSingleNode( "deltapdov" );
			// deltapdov has its own child element, separate from deltapZvezdicadov and
			// deltapkonstdov read earlier, and all three may be present together.
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this._deltapdov = 0.0;
				}
				else {
					this._deltapdov = XmlConvert.ToDouble( el.InnerText );
				}
			}
			else {
				this._deltapdov = 0.0;
			}
			
			// deltapodv
			el = (XmlElement)element.SelectSingleNode( "deltapodv" );
			// This is the last read. Reaching the end of the method means every child that was
			// present parsed, and every field assigned here holds either a file value or its
			// default.
			if ( el != null ) {
				if ( el.IsEmpty ) {
					this._deltapodv = 0.0;
				}
				else {
					this._deltapodv = XmlConvert.ToDouble( el.InnerText );
				}
			}
			else {
				this._deltapodv = 0.0;
			}
		}
	}
}

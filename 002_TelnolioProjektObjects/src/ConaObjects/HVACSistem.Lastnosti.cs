/*
 * Holds the stored and looked-up properties of an HVAC system attached to a zone, plus the method
 * that writes its ventilation data into an XML document. Most setters assign the shared Modified
 * flag from a comparison of the old and new value before storing, while Qf, Qp and Welektrika
 * store without touching it. Six ID setters ignore 0, and the other IDs accept any value. The
 * description properties turn stored IDs into text by finding rows in the code tables of
 * SifrantiDataSet, so those IDs must match existing rows before the descriptions are read. The
 * storage-zone ID setter also keeps the UporabljenaV lists of the old and new zones in step with
 * this system, and ExportREIToXML reads Cona, nHVAC and Projekt when it builds its elements.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Telnolio.ProjektObjects.ConaObjects;

namespace Telnolio.ProjektObjects.ConaObjects
{
    public partial class HVACSistem : ElementCone
    {
        /// <summary>
        /// Kolicina dovedene toplote v ogrevalno napravo(izhod iz naprave) KWh
        /// </summary>
        public double Qf
        {
            get
            {
                return qf;
            }
            // Neither accessor of Qf touches Modified, so assigning a new value here never marks
            // the element as changed, unlike most setters further down.
            set
            {
                qf = value;
            }
        }

        /// <summary>
        /// Computes exp(23.621 - 4065 / (theta + 236.2506)) from theta alone and reads no instance
        /// state. For theta = 20 the divisor is 256.2506, the quotient about 15.863, the exponent
        /// about 7.758 and the result about 2339. For theta = 0 the result is about 611. Above
        /// theta = -236.2506 the result rises as theta rises, and theta = -236.2506 itself makes
        /// the divisor zero, which gives a non-finite double instead of an exception.
        /// </summary>
        private static double TlakNasicenja(double theta)
        {
            return Math.Exp(23.621 - 4065d / (theta + 236.2506d));
        }

        /// <summary>
        /// Vrsta ovlazevalnika(opis)
        /// </summary>
        public string VrstaOvlazevalnikaHVACOpis
        {
            get
            {
                // Finds the row whose key equals VrstaOvlazevalnikaHVACID and returns its text
                // column. A typed-table FindBy returns null for a key with no row, and the result
                // is used directly, so the ID must match a row when this is read. The setter of
                // that ID ignores 0, so this always reflects the last nonzero ID assigned through
                // it.
                return SifrantiDataSet.VrsteOvlazevalnikaHVAC.FindByVrstaOvlazevalnikaHVACID(VrstaOvlazevalnikaHVACID).VrstaOvlazevalnikaHVAC;
            }
        }
        /// <summary>
        /// Zahteva gledna vlaznosti(opis)
        /// </summary>
        public string ZahtevaGledeVlaznostiHVACOpis
        {
            get
            {
                // Uses the same lookup pattern, keyed by ZahtevaGledeVlaznostiHVACID, whose setter
                // also drops 0.
                return SifrantiDataSet.ZahteveGledeVlaznostiHVAC.FindByZahtevaGledeVlaznostiHVACID(ZahtevaGledeVlaznostiHVACID).ZahtevaGledeVlaznostiHVAC;
            }
        }
        /// <summary>
        /// Nacin vracanja odpadne toplotlote(opis)
        /// </summary>
        public string NacinVracanjaOdpadneToploteHVACOpis
        {
            get
            {
                // Keyed by NacinVracanjaOdpadneToploteHVACID. An assignment of 0 to that ID leaves
                // the earlier description in place.
                return SifrantiDataSet.NaciniVracanjaOdpadneToploteHVAC.FindByNacinVracanjaOdpadneToploteHVACID(NacinVracanjaOdpadneToploteHVACID).NacinVracanjaOdpadneToploteHVAC;
            }
        }
        /// <summary>
        /// Tip naprave(opis)
        /// </summary>
        public string TipNapraveHVACOpis
        {
            get
            {
                // Keyed by TipNapraveHVACID, which ignores 0, so the description only changes when
                // a different nonzero type is assigned.
                return SifrantiDataSet.TipiNapraveHVAC.FindByTipNapraveHVACID(TipNapraveHVACID).TipNapraveHVAC;
            }
        }
        /// <summary>
        /// Tip naprave gledne na vracanje toplota(opis)
        /// </summary>
        public string TipNapraveGledeNaVracanjeToploteHVACOpis
        {
            get
            {
                // Keyed by TipNapraveGledeNaVracanjeToploteHVACID, another of the zero-guarded IDs
                // near the top of the property list.
                return SifrantiDataSet.TipiNapraveGledeNaVracanjeToploteHVAC.FindByTipNapraveGledeNaVracanjeToploteHVACID(TipNapraveGledeNaVracanjeToploteHVACID).TipNapraveGledeNaVracanjeToploteHVAC;
            }
        }
        /// <summary>
        /// Vrsta dovodnega ventilatorja(opis)
        /// </summary>
        public string DovodniVentilatorHVACOpis
        {
            get
            {
                // DovodniVentilatorHVACID accepts 0 in its setter, so after 0 is assigned this
                // lookup needs a row keyed 0 in DovodniVentilatorjiHVAC.
                return SifrantiDataSet.DovodniVentilatorjiHVAC.FindByDovodniVentilatorHVACID(DovodniVentilatorHVACID).DovodniVentilatorHVAC;
            }
        }
        /// <summary>
        /// Vrsta oduvodnega ventilatorja(opis)
        /// </summary>
        public string OdvodniVentilatorHVACOpis
        {
            get
            {
                // This is the exhaust counterpart of the lookup above. OdvodniVentilatorHVACID
                // also stores 0 if it is given 0.
                return SifrantiDataSet.OdvodniVentilatorjiHVAC.FindByOdvodniVentilatorHVACID(OdvodniVentilatorHVACID).OdvodniVentilatorHVAC;
            }
        }
        /// <summary>
        /// Vrsta ovlazilnika z vodo(opis)
        /// </summary>
        public string OvlazilnikZVodoHVACOpis
        {
            get
            {
                // Keyed by OvlazilnikZVodoHVACID, whose setter stores every value, including 0.
                return SifrantiDataSet.OvlazilnikiZVodoHVAC.FindByOvlazilnikZVodoHVACID(OvlazilnikZVodoHVACID).OvlazilnikZVodoHVAC;
            }
        }
        /// <summary>
        /// Faktor ucinkovitosti generatorja vlage(opis)
        /// </summary>
        public string FaktorUcinkovitostGeneratorjaVlageHVACOpis
        {
            get
            {
                // Returns the table's description column as a string, not a number. It is keyed by
                // FaktorUcinkovitostGeneratorjaVlageHVACID.
                return SifrantiDataSet.FaktorjiUcinkovitostiGeneratorjaVlageHVAC.FindByFaktorUcinkovitostGeneratorjaVlageHVACID(FaktorUcinkovitostGeneratorjaVlageHVACID).FaktorUcinkovitostGeneratorjaVlageHVAC;
            }
        }
        /// <summary>
        /// Hladilni sistem(opis)
        /// </summary>
        public string HladilniSistemHVACOpis
        {
            get
            {
                // Keyed by HladilniSistemHVACID. That setter has no zero guard either.
                return SifrantiDataSet.HladilniSistemiHVAC.FindByHladilniSistemHVACID(HladilniSistemHVACID).HladilniSistemHVAC;
            }
        }

        /// <summary>
        /// Returns the SkupenOpis of the zone reached through
        /// GrelniRegisterConaNamestitveHranilnika, or an empty string when that reference is null.
        /// Callers therefore get text even when no storage zone is linked.
        /// </summary>
        public string ConaNamestitveHranilnikaGrelnegaRegistraConaSkupenOpis
        {
            get
            {
                if (GrelniRegisterConaNamestitveHranilnika != null)
                {
                    return GrelniRegisterConaNamestitveHranilnika.SkupenOpis;
                }
                return string.Empty;
            }
        }
        /// <summary>
        /// Tip sistema PROS(opis)
        /// </summary>
        public string TipSistemaPROSOpis
        {
            get
            {
                // Unlike the lookups above, which read a column named after their table, this
                // returns the row's Opis column.
                return SifrantiDataSet.TipSistemaPROS.FindByTipSistemaPROSID(TipSistemaPROSID).Opis;
            }
        }
        /// <summary>
        /// Tip hranilnika SZPTV(opis)
        /// </summary>
        public string TipHranilnikaSZPTVOpis
        {
            get
            {
                // Keyed by TipHranilnikaSZPTVID, the first of the zero-guarded IDs defined below.
                return SifrantiDataSet.TipiHranilnikaSZPTV.FindByTipHranilnikaSZPTVID(TipHranilnikaSZPTVID).TipHranilnikaSZPTV;
            }
        }
        /// <summary>
        /// Standardni temperaturni rezim ogrevalnega sistema(opis)
        /// </summary>
        public string StandardniTemperaturniRezimOgrevalnegaSistemaOpis
        {
            get
            {
                // This lookup returns the row's Vrsta column. Its ID setter stores 0 as well as
                // other values.
                return SifrantiDataSet.StandardniTemperaturniRezimiOgrevalnegaSistema.FindByStandardniTemperaturniRezimOgrevalnegaSistemaID(StandardniTemperaturniRezimOgrevalnegaSistemaID).Vrsta;
            }
        }

        /// <summary>
        /// Qp
        /// </summary>
        public double Qp
        {
            get
            {
                return qp;
            }
            // Like Qf, Qp stores the value without touching Modified.
            set
            {
                qp = value;
            }
        }

        /// <summary>
        /// Tip hranilnika SZPTV ID
        /// </summary>
        public int TipHranilnikaSZPTVID
        {
            get
            {
                return tipHranilnikaSZPTVID;
            }
            // Zero is ignored. Assigning 0 leaves both the stored ID and Modified exactly as they
            // were, so this ID cannot be set back to 0 through the property. For any other value,
            // Modified takes the result of the comparison, which is true for 3 to 5 and false for
            // 5 to 5.
            set
            {
                if (value != 0)
                {
                    Modified = (tipHranilnikaSZPTVID != value);
                    tipHranilnikaSZPTVID = value;
                }
            }
        }
        /// <summary>
        /// Tip naprave 
        /// </summary>
        public int TipNapraveHVACID
        {
            get
            {
                return tipNapraveHVACID;
            }
            // This uses the same zero guard. A nonzero value here is what TipNapraveHVACOpis looks
            // up.
            set
            {
                if (value != 0)
                {
                    Modified = (tipNapraveHVACID != value);
                    tipNapraveHVACID = value;
                }
            }
        }
        /// <summary>
        /// Tip nepare glede vracnja topote 
        /// </summary>
        public int TipNapraveGledeNaVracanjeToploteHVACID
        {
            get
            {
                return tipNapraveGledeNaVracanjeToploteHVACID;
            }
            // The zero guard again applies. TipNapraveGledeNaVracanjeToploteHVACOpis reads the
            // last nonzero value stored here.
            set
            {
                if (value != 0)
                {
                    Modified = (tipNapraveGledeNaVracanjeToploteHVACID != value);
                    tipNapraveGledeNaVracanjeToploteHVACID = value;
                }
            }
        }
        /// <summary>
        /// Zahteva glede vlaznosti 
        /// </summary>
        public int ZahtevaGledeVlaznostiHVACID
        {
            get
            {
                return zahtevaGledeVlaznostiHVACID;
            }
            // 0 is dropped. Other values feed ZahtevaGledeVlaznostiHVACOpis.
            set
            {
                if (value != 0)
                {
                    Modified = (zahtevaGledeVlaznostiHVACID != value);
                    zahtevaGledeVlaznostiHVACID = value;
                }
            }
        }
        /// <summary>
        /// Vrsta ovlazevalnika 
        /// </summary>
        public int VrstaOvlazevalnikaHVACID
        {
            get
            {
                return vrstaOvlazevalnikaHVACID;
            }
            // 0 is dropped. Other values feed VrstaOvlazevalnikaHVACOpis.
            set
            {
                if (value != 0)
                {
                    Modified = (vrstaOvlazevalnikaHVACID != value);
                    vrstaOvlazevalnikaHVACID = value;
                }
            }
        }
        /// <summary>
        /// Nacin vracanja odpadne toplotlote 
        /// </summary>
        public int NacinVracanjaOdpadneToploteHVACID
        {
            get
            {
                return nacinVracanjaOdpadneToploteHVACID;
            }
            // 0 is dropped, which is the last of the six zero-guarded ID setters. Other values
            // feed NacinVracanjaOdpadneToploteHVACOpis.
            set
            {
                if (value != 0)
                {
                    Modified = (nacinVracanjaOdpadneToploteHVACID != value);
                    nacinVracanjaOdpadneToploteHVACID = value;
                }
            }
        }

        
        /// <summary>
        /// Cona namestitve hranilnika ogrevalnega registra ID
        /// </summary>
        public int ConaNamestitveHranilnikaGrelnegaRegistraConaID
        {
            get { return conaNamestitveHranilnikaGrelnegaRegistraConaID; }
            set 
            {
                // changed is computed before anything is replaced, because both the unlinking from
                // the old zone and the lookup of the new one depend on it. Reassigning the same ID
                // does no list work and only sets Modified to false.
                bool changed = (conaNamestitveHranilnikaGrelnegaRegistraConaID != value);
                Modified = changed; 
                // Unlinking happens while the reference still points at the old zone, so this
                // system is removed from that zone's UporabljenaV before the reference moves on.
                if(changed && GrelniRegisterConaNamestitveHranilnika != null)
                    GrelniRegisterConaNamestitveHranilnika.UporabljenaV.Remove(this);
                // The ID is stored whether or not the lookup below yields a zone for it, and 0 is
                // accepted here too.
                conaNamestitveHranilnikaGrelnegaRegistraConaID = value;
                if (changed)
                {
                    // Resolves the new ID through Projekt and writes the backing field directly.
                    // Projekt is dereferenced whenever the ID changes, so it must be set before
                    // this property is assigned.
                    grelniRegisterConaNamestitveHranilnika = Projekt.DobiCono(conaNamestitveHranilnikaGrelnegaRegistraConaID);
                    // This system is added to UporabljenaV only when a zone was found. For
                    // example, changing the ID from 4 to 7 removes it from zone 4's list and adds
                    // it to zone 7's list.
                    if(GrelniRegisterConaNamestitveHranilnika!= null)
                        GrelniRegisterConaNamestitveHranilnika.UporabljenaV.Add(this);
                }
            }
        }
        /// <summary>
        /// Welektrika
        /// </summary>
        public double Welektrika
        {
            get
            {
                return welektrika;
            }
            // Welektrika also stores the value without updating Modified.
            set
            {
                welektrika = value;
            }
        }

        /// <summary>
        /// Writes the ventilation data for this system into parentElement as three siblings, in
        /// this order: a "cone" element filled by Projekt.AddConaNamestitve for this system's Cona,
        /// then "hvac_v", then "hvac_p". tormedexConaIDToREIConaID is passed through unchanged to
        /// map zone IDs into the exported numbering.
        /// </summary>
        public void ExportREIToXML(XmlElement parentElement, XmlDocument doc, Dictionary<int, int> tormedexConaIDToREIConaID)
        {
            XmlElement conaElement = doc.CreateElement("cone");
            // Cona and Projekt are both dereferenced here, and Cona again below, so both must be
            // set before export. The ID dictionary is only forwarded and is not read in this
            // method.
            Projekt.AddConaNamestitve(conaElement, doc, Cona, 1d, tormedexConaIDToREIConaID);
            parentElement.AppendChild(conaElement);
            XmlElement element = doc.CreateElement("hvac_v");
            // hvac_v is Cona.BrutoOgrevanaProstornina divided by nHVAC. For example, 600 / 2
            // writes 300. When nHVAC is 0, the else branch writes 0 instead of the infinity that
            // double division would give. XmlConvert.ToString formats independently of the current
            // culture, so 300.5 is written as "300.5" under any locale.
            if (nHVAC != 0)
                element.AppendChild(doc.CreateTextNode(XmlConvert.ToString(Cona.BrutoOgrevanaProstornina / nHVAC)));
            else
                element.AppendChild(doc.CreateTextNode(XmlConvert.ToString(0d)));
            parentElement.AppendChild(element);
            element = doc.CreateElement("hvac_p");
            // hvac_p is always written as 0 and does not depend on any state of this system.
            element.AppendChild(doc.CreateTextNode(XmlConvert.ToString(0d)));
            parentElement.AppendChild(element);
        }

        public int ElementID
        {
            get
            {
                return this.elementID;
            }
            set
            {
                // From here on, each setter assigns Modified the result of comparing the stored
                // value with the new one before storing it. Modified is true after a real change
                // such as 10 to 11 and false after the same value is assigned again. Unlike the
                // zero-guarded IDs above, 0 is accepted.
                this.Modified = ((this.elementID == value) != true);
                this.elementID = value;
            }
        }
        public int ProjektID
        {
            get
            {
                return this.projektID;
            }
            set
            {
                // Only the number is stored. The Projekt reference used by the zone lookup and by
                // the export is not changed by this setter.
                this.Modified = ((this.projektID == value) != true);
                this.projektID = value;
            }
        }
        public int ConaID
        {
            get
            {
                return this.conaID;
            }
            set
            {
                // This setter stores the number only. Unlike
                // ConaNamestitveHranilnikaGrelnegaRegistraConaID, it does no zone lookup and no
                // UporabljenaV bookkeeping.
                this.Modified = ((this.conaID == value) != true);
                this.conaID = value;
            }
        }
        public int ElementTip
        {
            get
            {
                return this.elementTip;
            }
            set
            {
                this.Modified = ((this.elementTip == value) != true);
                this.elementTip = value;
            }
        }
        public string SifraElementa
        {
            get
            {
                return this.sifraElementa;
            }
            set
            {
                // For strings, == compares contents, so assigning an equal but separate string
                // instance leaves Modified false. null and an empty string count as different.
                this.Modified = ((this.sifraElementa == value) != true);
                this.sifraElementa = value;
            }
        }
        public string OpisElementa
        {
            get
            {
                return this.opisElementa;
            }
            set
            {
                this.Modified = ((this.opisElementa == value) != true);
                this.opisElementa = value;
            }
        }
        public double Ur
        {
            get
            {
                return this.ur;
            }
            set
            {
                // The double comparison is exact, so 8.0 to 8.0000001 counts as a change. NaN
                // never equals itself, so assigning NaN always sets Modified to true, even when
                // NaN is already stored.
                this.Modified = ((this.ur == value) != true);
                this.ur = value;
            }
        }
        public double DniNaTeden
        {
            get
            {
                return this.dniNaTeden;
            }
            set
            {
                this.Modified = ((this.dniNaTeden == value) != true);
                this.dniNaTeden = value;
            }
        }
        public double V
        {
            get
            {
                return this.v;
            }
            set
            {
                this.Modified = ((this.v == value) != true);
                this.v = value;
            }
        }
        public int StandardniTemperaturniRezimOgrevalnegaSistemaID
        {
            get
            {
                return this.standardniTemperaturniRezimOgrevalnegaSistemaID;
            }
            set
            {
                // This ID feeds StandardniTemperaturniRezimOgrevalnegaSistemaOpis. Because 0 is
                // stored here, that lookup then needs a row keyed 0.
                this.Modified = ((this.standardniTemperaturniRezimOgrevalnegaSistemaID == value) != true);
                this.standardniTemperaturniRezimOgrevalnegaSistemaID = value;
            }
        }
        public double DeltaThetaa
        {
            get
            {
                return this.deltaThetaa;
            }
            set
            {
                this.Modified = ((this.deltaThetaa == value) != true);
                this.deltaThetaa = value;
            }
        }
        public int TipSistemaPROSID
        {
            get
            {
                return this.tipSistemaPROSID;
            }
            set
            {
                // TipSistemaPROSOpis reads this ID and returns the matching row's Opis column.
                this.Modified = ((this.tipSistemaPROSID == value) != true);
                this.tipSistemaPROSID = value;
            }
        }
        public double DeltaThetaHK
        {
            get
            {
                return this.deltaThetaHK;
            }
            set
            {
                this.Modified = ((this.deltaThetaHK == value) != true);
                this.deltaThetaHK = value;
            }
        }
        public double fpovezave
        {
            get
            {
                return this._fpovezave;
            }
            set
            {
                this.Modified = ((this._fpovezave == value) != true);
                this._fpovezave = value;
            }
        }
        public bool Cirkulacija
        {
            get
            {
                return this.cirkulacija;
            }
            set
            {
                // For bools the test is plain equality. Switching true to false sets Modified to
                // true, and reassigning the current value sets it to false.
                this.Modified = ((this.cirkulacija == value) != true);
                this.cirkulacija = value;
            }
        }
        public double Maliqwsl
        {
            get
            {
                return this.maliqwsl;
            }
            set
            {
                this.Modified = ((this.maliqwsl == value) != true);
                this.maliqwsl = value;
            }
        }
        public bool MaliqwslZnan
        {
            get
            {
                return this.maliqwslZnan;
            }
            set
            {
                // MaliqwslZnan and Maliqwsl are separate fields, and neither setter changes the
                // other.
                this.Modified = ((this.maliqwslZnan == value) != true);
                this.maliqwslZnan = value;
            }
        }
        public double nHVAC
        {
            get
            {
                return this._nHVAC;
            }
            set
            {
                // ExportREIToXML divides the zone volume by this value. Storing 0 is allowed and
                // makes that export write 0 for hvac_v, while a value of 4 turns a volume of 600
                // into 150.
                this.Modified = ((this._nHVAC == value) != true);
                this._nHVAC = value;
            }
        }
        public double deltapZvezdicadov
        {
            get
            {
                return this._deltapZvezdicadov;
            }
            set
            {
                this.Modified = ((this._deltapZvezdicadov == value) != true);
                this._deltapZvezdicadov = value;
            }
        }
        public double fpdov
        {
            get
            {
                return this._fpdov;
            }
            set
            {
                this.Modified = ((this._fpdov == value) != true);
                this._fpdov = value;
            }
        }
        public double deltapkonstdov
        {
            get
            {
                return this._deltapkonstdov;
            }
            set
            {
                this.Modified = ((this._deltapkonstdov == value) != true);
                this._deltapkonstdov = value;
            }
        }
        public double deltapZvezdicaodv
        {
            get
            {
                return this._deltapZvezdicaodv;
            }
            set
            {
                this.Modified = ((this._deltapZvezdicaodv == value) != true);
                this._deltapZvezdicaodv = value;
            }
        }
        public double fpodv
        {
            get
            {
                return this._fpodv;
            }
            set
            {
                this.Modified = ((this._fpodv == value) != true);
                this._fpodv = value;
            }
        }
        public double deltapkonstodv
        {
            get
            {
                return this._deltapkonstodv;
            }
            set
            {
                this.Modified = ((this._deltapkonstodv == value) != true);
                this._deltapkonstodv = value;
            }
        }
        public double hdovzima
        {
            get
            {
                return this._hdovzima;
            }
            set
            {
                this.Modified = ((this._hdovzima == value) != true);
                this._hdovzima = value;
            }
        }
        public double hdovpoletje
        {
            get
            {
                return this._hdovpoletje;
            }
            set
            {
                this.Modified = ((this._hdovpoletje == value) != true);
                this._hdovpoletje = value;
            }
        }
        public double hdovpoletjeTheta
        {
            get
            {
                return this._hdovpoletjeTheta;
            }
            set
            {
                this.Modified = ((this._hdovpoletjeTheta == value) != true);
                this._hdovpoletjeTheta = value;
            }
        }
        public double xdovpoletje
        {
            get
            {
                return this._xdovpoletje;
            }
            set
            {
                this.Modified = ((this._xdovpoletje == value) != true);
                this._xdovpoletje = value;
            }
        }
        public double deltaThetadov
        {
            get
            {
                return this._deltaThetadov;
            }
            set
            {
                this.Modified = ((this._deltaThetadov == value) != true);
                this._deltaThetadov = value;
            }
        }
        public bool RazvodniSistemZnotrajLupineStavbeHVACOgrevanje
        {
            get
            {
                return this.razvodniSistemZnotrajLupineStavbeHVACOgrevanje;
            }
            set
            {
                this.Modified = ((this.razvodniSistemZnotrajLupineStavbeHVACOgrevanje == value) != true);
                // The heating and cooling variants of these flags and areas are stored
                // independently, and setting one leaves its counterpart unchanged.
                this.razvodniSistemZnotrajLupineStavbeHVACOgrevanje = value;
            }
        }
        public double AKAHVACOgrevanje
        {
            get
            {
                return this.aKAHVACOgrevanje;
            }
            set
            {
                this.Modified = ((this.aKAHVACOgrevanje == value) != true);
                this.aKAHVACOgrevanje = value;
            }
        }
        public double bvhZvezdicaa
        {
            get
            {
                return this._bvhZvezdicaa;
            }
            set
            {
                this.Modified = ((this._bvhZvezdicaa == value) != true);
                this._bvhZvezdicaa = value;
            }
        }
        public bool RazvodniSistemZnotrajLupineStavbeHVACHlajenje
        {
            get
            {
                return this.razvodniSistemZnotrajLupineStavbeHVACHlajenje;
            }
            set
            {
                this.Modified = ((this.razvodniSistemZnotrajLupineStavbeHVACHlajenje == value) != true);
                this.razvodniSistemZnotrajLupineStavbeHVACHlajenje = value;
            }
        }
        public double AKAHVACHlajenje
        {
            get
            {
                return this.aKAHVACHlajenje;
            }
            set
            {
                this.Modified = ((this.aKAHVACHlajenje == value) != true);
                this.aKAHVACHlajenje = value;
            }
        }
        public double bvcZvezdacaa
        {
            get
            {
                return this._bvcZvezdacaa;
            }
            set
            {
                this.Modified = ((this._bvcZvezdacaa == value) != true);
                this._bvcZvezdacaa = value;
            }
        }
        public int HladilniSistemHVACID
        {
            get
            {
                return this.hladilniSistemHVACID;
            }
            set
            {
                // HladilniSistemHVACOpis looks this ID up, and 0 is stored here without a guard.
                this.Modified = ((this.hladilniSistemHVACID == value) != true);
                this.hladilniSistemHVACID = value;
            }
        }
        public int FaktorUcinkovitostGeneratorjaVlageHVACID
        {
            get
            {
                return this.faktorUcinkovitostGeneratorjaVlageHVACID;
            }
            set
            {
                // This ID feeds FaktorUcinkovitostGeneratorjaVlageHVACOpis.
                this.Modified = ((this.faktorUcinkovitostGeneratorjaVlageHVACID == value) != true);
                this.faktorUcinkovitostGeneratorjaVlageHVACID = value;
            }
        }
        public int OvlazilnikZVodoHVACID
        {
            get
            {
                return this.ovlazilnikZVodoHVACID;
            }
            set
            {
                // This ID feeds OvlazilnikZVodoHVACOpis, and any value, including 0, is kept.
                this.Modified = ((this.ovlazilnikZVodoHVACID == value) != true);
                this.ovlazilnikZVodoHVACID = value;
            }
        }
        public double tst
        {
            get
            {
                return this._tst;
            }
            set
            {
                this.Modified = ((this._tst == value) != true);
                this._tst = value;
            }
        }
        public double deltahPTh
        {
            get
            {
                return this._deltahPTh;
            }
            set
            {
                this.Modified = ((this._deltahPTh == value) != true);
                this._deltahPTh = value;
            }
        }
        public double deltahPTc
        {
            get
            {
                return this._deltahPTc;
            }
            set
            {
                this.Modified = ((this._deltahPTc == value) != true);
                this._deltahPTc = value;
            }
        }
        public double deltahPTst
        {
            get
            {
                return this._deltahPTst;
            }
            set
            {
                this.Modified = ((this._deltahPTst == value) != true);
                this._deltahPTst = value;
            }
        }
        public double Thetavmech
        {
            get
            {
                return this.thetavmech;
            }
            set
            {
                this.Modified = ((this.thetavmech == value) != true);
                this.thetavmech = value;
            }
        }
        public bool GrelnikInHranilnikVIstemProstoru
        {
            get
            {
                return this.grelnikInHranilnikVIstemProstoru;
            }
            set
            {
                this.Modified = ((this.grelnikInHranilnikVIstemProstoru == value) != true);
                this.grelnikInHranilnikVIstemProstoru = value;
            }
        }
        public double IzkoristekSistemaZaVracanjeOdpadneToplote
        {
            get
            {
                return this.izkoristekSistemaZaVracanjeOdpadneToplote;
            }
            set
            {
                this.Modified = ((this.izkoristekSistemaZaVracanjeOdpadneToplote == value) != true);
                this.izkoristekSistemaZaVracanjeOdpadneToplote = value;
            }
        }
        public bool FunkcijaHlajenja
        {
            get
            {
                return this.funkcijaHlajenja;
            }
            set
            {
                this.Modified = ((this.funkcijaHlajenja == value) != true);
                this.funkcijaHlajenja = value;
            }
        }
        public double UCrticaV
        {
            get
            {
                return this.uCrticaV;
            }
            set
            {
                // Each U value below is an independent stored double with the same exact-equality
                // change test. None of them is derived from another.
                this.Modified = ((this.uCrticaV == value) != true);
                this.uCrticaV = value;
            }
        }
        public double UCrticaS
        {
            get
            {
                return this.uCrticaS;
            }
            set
            {
                this.Modified = ((this.uCrticaS == value) != true);
                this.uCrticaS = value;
            }
        }
        public double UCrticaA
        {
            get
            {
                return this.uCrticaA;
            }
            set
            {
                this.Modified = ((this.uCrticaA == value) != true);
                this.uCrticaA = value;
            }
        }
        public double UCrticaUV
        {
            get
            {
                return this.uCrticaUV;
            }
            set
            {
                this.Modified = ((this.uCrticaUV == value) != true);
                this.uCrticaUV = value;
            }
        }
        public double UCrticaUS
        {
            get
            {
                return this.uCrticaUS;
            }
            set
            {
                this.Modified = ((this.uCrticaUS == value) != true);
                this.uCrticaUS = value;
            }
        }
        public double UCrticaUA
        {
            get
            {
                return this.uCrticaUA;
            }
            set
            {
                this.Modified = ((this.uCrticaUA == value) != true);
                this.uCrticaUA = value;
            }
        }
        public double UVIzoliranoHranilnik
        {
            get
            {
                return this.uVIzoliranoHranilnik;
            }
            set
            {
                this.Modified = ((this.uVIzoliranoHranilnik == value) != true);
                this.uVIzoliranoHranilnik = value;
            }
        }
        public double UVNeizoliranoHranilnik
        {
            get
            {
                return this.uVNeizoliranoHranilnik;
            }
            set
            {
                this.Modified = ((this.uVNeizoliranoHranilnik == value) != true);
                this.uVNeizoliranoHranilnik = value;
            }
        }
        public double USZunanjiZidIzoliranoHranilnik
        {
            get
            {
                return this.uSZunanjiZidIzoliranoHranilnik;
            }
            set
            {
                this.Modified = ((this.uSZunanjiZidIzoliranoHranilnik == value) != true);
                this.uSZunanjiZidIzoliranoHranilnik = value;
            }
        }
        public double USZunanjiZidNeizoliranoHranilnik
        {
            get
            {
                return this.uSZunanjiZidNeizoliranoHranilnik;
            }
            set
            {
                this.Modified = ((this.uSZunanjiZidNeizoliranoHranilnik == value) != true);
                this.uSZunanjiZidNeizoliranoHranilnik = value;
            }
        }
        public double USLZunanjiZidIzoliranoHranilnik
        {
            get
            {
                return this.uSLZunanjiZidIzoliranoHranilnik;
            }
            set
            {
                this.Modified = ((this.uSLZunanjiZidIzoliranoHranilnik == value) != true);
                this.uSLZunanjiZidIzoliranoHranilnik = value;
            }
        }
        public double USLZunanjiZidNeizoliranoHranilnik
        {
            get
            {
                return this.uSLZunanjiZidNeizoliranoHranilnik;
            }
            set
            {
                this.Modified = ((this.uSLZunanjiZidNeizoliranoHranilnik == value) != true);
                this.uSLZunanjiZidNeizoliranoHranilnik = value;
            }
        }
        public double USNotranjaStenaIzoliranoHranilnik
        {
            get
            {
                return this.uSNotranjaStenaIzoliranoHranilnik;
            }
            set
            {
                this.Modified = ((this.uSNotranjaStenaIzoliranoHranilnik == value) != true);
                this.uSNotranjaStenaIzoliranoHranilnik = value;
            }
        }
        public double USNotranjaStenaNeizoliranoHranilnik
        {
            get
            {
                return this.uSNotranjaStenaNeizoliranoHranilnik;
            }
            set
            {
                this.Modified = ((this.uSNotranjaStenaNeizoliranoHranilnik == value) != true);
                this.uSNotranjaStenaNeizoliranoHranilnik = value;
            }
        }
        public double USLNotranjaStenaIzoliranoHranilnik
        {
            get
            {
                return this.uSLNotranjaStenaIzoliranoHranilnik;
            }
            set
            {
                this.Modified = ((this.uSLNotranjaStenaIzoliranoHranilnik == value) != true);
                this.uSLNotranjaStenaIzoliranoHranilnik = value;
            }
        }
        public double USLNotranjaStenaNeizoliranoHranilnik
        {
            get
            {
                return this.uSLNotranjaStenaNeizoliranoHranilnik;
            }
            set
            {
                this.Modified = ((this.uSLNotranjaStenaNeizoliranoHranilnik == value) != true);
                this.uSLNotranjaStenaNeizoliranoHranilnik = value;
            }
        }
        public double QcZvezdicaoutg
        {
            get
            {
                return this.qcZvezdicaoutg;
            }
            set
            {
                // Unlike Qf and Qp, these Q values do update Modified when their value changes.
                this.Modified = ((this.qcZvezdicaoutg == value) != true);
                this.qcZvezdicaoutg = value;
            }
        }
        public double QstZvezdicaf
        {
            get
            {
                return this.qstZvezdicaf;
            }
            set
            {
                this.Modified = ((this.qstZvezdicaf == value) != true);
                this.qstZvezdicaf = value;
            }
        }
        public double Qhzvezdica
        {
            get
            {
                return this.qhzvezdica;
            }
            set
            {
                this.Modified = ((this.qhzvezdica == value) != true);
                this.qhzvezdica = value;
            }
        }
        public double QhZvezdicaoutg
        {
            get
            {
                return this.qhZvezdicaoutg;
            }
            set
            {
                this.Modified = ((this.qhZvezdicaoutg == value) != true);
                this.qhZvezdicaoutg = value;
            }
        }
        public double QcZvezdica
        {
            get
            {
                return this.qcZvezdica;
            }
            set
            {
                this.Modified = ((this.qcZvezdica == value) != true);
                this.qcZvezdica = value;
            }
        }
        public double Wstaux
        {
            get
            {
                return this.wstaux;
            }
            set
            {
                this.Modified = ((this.wstaux == value) != true);
                this.wstaux = value;
            }
        }
        public bool PSFPDovZnan
        {
            get
            {
                return this.pSFPDovZnan;
            }
            set
            {
                // PSFPDovZnan and PSFPDov are independent fields, and setting the flag does not
                // clear or change the stored value.
                this.Modified = ((this.pSFPDovZnan == value) != true);
                this.pSFPDovZnan = value;
            }
        }
        public bool PSFPOdvZnan
        {
            get
            {
                return this.pSFPOdvZnan;
            }
            set
            {
                this.Modified = ((this.pSFPOdvZnan == value) != true);
                this.pSFPOdvZnan = value;
            }
        }
        public double PSFPDov
        {
            get
            {
                return this.pSFPDov;
            }
            set
            {
                // The supply value is stored as given, whatever PSFPDovZnan currently holds.
                this.Modified = ((this.pSFPDov == value) != true);
                this.pSFPDov = value;
            }
        }
        public double PSFPOdv
        {
            get
            {
                return this.pSFPOdv;
            }
            set
            {
                this.Modified = ((this.pSFPOdv == value) != true);
                this.pSFPOdv = value;
            }
        }
        public int OdvodniVentilatorHVACID
        {
            get
            {
                return this.odvodniVentilatorHVACID;
            }
            set
            {
                // OdvodniVentilatorHVACOpis looks this ID up in OdvodniVentilatorjiHVAC.
                this.Modified = ((this.odvodniVentilatorHVACID == value) != true);
                this.odvodniVentilatorHVACID = value;
            }
        }
        public int DovodniVentilatorHVACID
        {
            get
            {
                return this.dovodniVentilatorHVACID;
            }
            set
            {
                // DovodniVentilatorHVACOpis looks this ID up in DovodniVentilatorjiHVAC.
                this.Modified = ((this.dovodniVentilatorHVACID == value) != true);
                this.dovodniVentilatorHVACID = value;
            }
        }
        public double etadov
        {
            get
            {
                return this._etadov;
            }
            set
            {
                // etadov and etaodv are stored values only, and this setter applies no range
                // check, so values outside 0 to 1 are kept as given.
                this.Modified = ((this._etadov == value) != true);
                this._etadov = value;
            }
        }
        public double etaodv
        {
            get
            {
                return this._etaodv;
            }
            set
            {
                this.Modified = ((this._etaodv == value) != true);
                this._etaodv = value;
            }
        }
        public double deltapdov
        {
            get
            {
                return this._deltapdov;
            }
            set
            {
                // The value is stored as given, and this setter does not compute it from
                // deltapZvezdicadov, fpdov or deltapkonstdov.
                this.Modified = ((this._deltapdov == value) != true);
                this._deltapdov = value;
            }
        }
        public double deltapodv
        {
            get
            {
                return this._deltapodv;
            }
            set
            {
                // As with deltapdov, the value is stored as given and is not derived from
                // deltapZvezdicaodv, fpodv or deltapkonstodv.
                this.Modified = ((this._deltapodv == value) != true);
                this._deltapodv = value;
            }
        }
    }
}

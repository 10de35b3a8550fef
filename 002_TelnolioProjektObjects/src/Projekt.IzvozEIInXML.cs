/*
 * Serialises a project to XML in two forms. ExportEIToXML builds a flat summary under an "xml"
 * root, saved as UTF-8: the address and location, one Cona element per zone, a sequence of
 * labelled Izkaz result values, and one energy_<suffix> total per energy type. ExportToXML builds
 * a full dump under a "Projekt" root. That dump holds a version number and statistics, then
 * whatever InternalExportToXML adds, then one container element per collection, each filled by the
 * items' own ExportToXML calls. It saves as plain XML or as a single-entry zip, depending on the
 * file extension. AddConaNamestitve appends a zone id and share pair to a given element; neither
 * export method here calls it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using ICSharpCode.SharpZipLib.Zip;
using System.IO;
using System.Windows.Forms;
using ElveRen;
using Telnolio.DataSets;
using System.Reflection;

namespace Telnolio.ProjektObjects
{
    public partial class Projekt
    {
        /// <summary>
        /// Appends one &lt;cona&gt; child holding &lt;id&gt; and &lt;delez&gt; to coneElement, so
        /// repeated calls produce children in call order. The id is not the zone's own ConaID but
        /// its value looked up in the mapping dictionary. XmlConvert writes the share in invariant
        /// culture, so 0.25 becomes "0.25" even on a machine whose locale uses a decimal comma.
        /// </summary>
        public void AddConaNamestitve(System.Xml.XmlElement coneElement, XmlDocument doc, Cona cona,double delez,Dictionary<int,int> tormedexConaIDToREIConaID)
        {
            XmlElement element;
            XmlElement namestitevElement = doc.CreateElement("cona");
            element = doc.CreateElement("id");
            // The dictionary indexer throws KeyNotFoundException when cona.ConaID has no entry in
            // the mapping, so every zone passed in must already be mapped.
            element.AppendChild(doc.CreateTextNode(XmlConvert.ToString(tormedexConaIDToREIConaID[cona.ConaID])));
            namestitevElement.AppendChild(element);
            element = doc.CreateElement("delez");
            element.AppendChild(doc.CreateTextNode(XmlConvert.ToString(delez)));
            namestitevElement.AppendChild(element);
            coneElement.AppendChild(namestitevElement);

        }
        /// <summary>
        /// Builds the whole document in memory and only touches the file at the end. An exception
        /// thrown by any lookup or property leaves the file unwritten, and the true result is
        /// reached only after a successful save.
        /// </summary>
        public bool ExportEIToXML(string fileName)
        {
            XmlDocument doc = new XmlDocument();
            // The root element is literally named "xml". Projekt, the Cona elements, the Izkaz
            // elements and the energy totals are all its direct children, so zones are siblings of
            // Projekt rather than nested inside it.
            XmlElement projektiElement = doc.CreateElement("xml");
            doc.AppendChild(projektiElement);
            XmlElement projektElement = doc.CreateElement("Projekt");
            projektiElement.AppendChild(projektElement);
            XmlElement element;
            element = doc.CreateElement("Ulica");
            element.AppendChild(doc.CreateTextNode(NaslovObjekta));
            projektElement.AppendChild(element);
            element = doc.CreateElement("Kraj");
            // Kraj joins the postal number and the post name with one space, e.g. 1000 and a post
            // name become "1000 " followed by that name.
            element.AppendChild(doc.CreateTextNode(PostnaStevilkaObjekta+" "+PostaObjekta));
            projektElement.AppendChild(element);
            element = doc.CreateElement("Parcela");
            element.AppendChild(doc.CreateTextNode(ParcelnaStevilka));
            projektElement.AppendChild(element);
            element = doc.CreateElement("idKatastrskaObcina");
            element.AppendChild(doc.CreateTextNode(XmlConvert.ToString(SifraKatastrskeObcine)));
            projektElement.AppendChild(element);
            element = doc.CreateElement("LokacijaX");
            // The axes are crossed on output: LokacijaX is filled from the Y property here, and
            // LokacijaY from X below. Anyone changing the coordinate handling must keep or
            // deliberately change this pairing.
            element.AppendChild(doc.CreateTextNode(XmlConvert.ToString(Y)));
            projektElement.AppendChild(element);
            element = doc.CreateElement("LokacijaY");
            element.AppendChild(doc.CreateTextNode(XmlConvert.ToString(X)));
            projektElement.AppendChild(element);
            projektiElement.AppendChild(projektElement);
            
            
            XmlElement coneElement;
            XmlElement nameElement;
            XmlElement valueElement;
            // Writes one Cona element per zone in the order of the Cone collection, holding gross
            // volume, net volume and usable floor area. An empty collection simply produces no
            // Cona elements.
            foreach (Cona cona in Cone)
            {
                coneElement = doc.CreateElement("Cona");
                element = doc.CreateElement("BrutoVolumen");
                element.AppendChild(doc.CreateTextNode(XmlConvert.ToString(cona.BrutoOgrevanaProstornina)));
                coneElement.AppendChild(element);
                element = doc.CreateElement("NetoVolumen");
                element.AppendChild(doc.CreateTextNode(XmlConvert.ToString(cona.NetoOgrevanaProstornina)));
                coneElement.AppendChild(element);
                element = doc.CreateElement("NetoPovrsina");
                element.AppendChild(doc.CreateTextNode(XmlConvert.ToString(cona.UporabnaPovrsina)));
                coneElement.AppendChild(element);
                projektiElement.AppendChild(coneElement);
            }

            // Each Izkaz block pairs a fixed Naziv label with a Vrednost. The label text is the
            // only thing that tells one Izkaz from another in the output, so the label strings and
            // their order define what each number means. Changing a label silently changes how the
            // value is identified.
            XmlElement izkazElement;
            izkazElement = doc.CreateElement("Izkaz");
            nameElement = doc.CreateElement("Naziv");
            nameElement.AppendChild(doc.CreateTextNode("A"));
            izkazElement.AppendChild(nameElement);
            valueElement = doc.CreateElement("Vrednost");
            valueElement.AppendChild(doc.CreateTextNode(XmlConvert.ToString(CelotnaZunanjaPovrsina)));
            izkazElement.AppendChild(valueElement);
            projektiElement.AppendChild(izkazElement);

            izkazElement = doc.CreateElement("Izkaz");
            nameElement = doc.CreateElement("Naziv");
            nameElement.AppendChild(doc.CreateTextNode("f0"));
            izkazElement.AppendChild(nameElement);
            valueElement = doc.CreateElement("Vrednost");
            valueElement.AppendChild(doc.CreateTextNode(XmlConvert.ToString(FaktorOblike)));
            izkazElement.AppendChild(valueElement);
            projektiElement.AppendChild(izkazElement);

            izkazElement = doc.CreateElement("Izkaz");
            nameElement = doc.CreateElement("Naziv");
            nameElement.AppendChild(doc.CreateTextNode("z"));
            izkazElement.AppendChild(nameElement);
            valueElement = doc.CreateElement("Vrednost");
            valueElement.AppendChild(doc.CreateTextNode(XmlConvert.ToString(z)));
            izkazElement.AppendChild(valueElement);
            projektiElement.AppendChild(izkazElement);

            izkazElement = doc.CreateElement("Izkaz");
            nameElement = doc.CreateElement("Naziv");
            nameElement.AppendChild(doc.CreateTextNode("Ht"));
            izkazElement.AppendChild(nameElement);
            valueElement = doc.CreateElement("Vrednost");
            // The label "Ht" carries the HtCrtica value, not a property named Ht.
            valueElement.AppendChild(doc.CreateTextNode(XmlConvert.ToString(HtCrtica)));
            izkazElement.AppendChild(valueElement);
            projektiElement.AppendChild(izkazElement);

            izkazElement = doc.CreateElement("Izkaz");
            nameElement = doc.CreateElement("Naziv");
            nameElement.AppendChild(doc.CreateTextNode("Hv"));
            izkazElement.AppendChild(nameElement);
            valueElement = doc.CreateElement("Vrednost");
            // The label "Hv" carries the Hveadj value.
            valueElement.AppendChild(doc.CreateTextNode(XmlConvert.ToString(Hveadj)));
            izkazElement.AppendChild(valueElement);
            projektiElement.AppendChild(izkazElement);


            izkazElement = doc.CreateElement("Izkaz");
            nameElement = doc.CreateElement("Naziv");
            // The label "QNH" is written from QHnd, and "QNC" in the next block from QCnd. The
            // labels and the property names differ in letter order.
            nameElement.AppendChild(doc.CreateTextNode("QNH"));
            izkazElement.AppendChild(nameElement);
            valueElement = doc.CreateElement("Vrednost");
            valueElement.AppendChild(doc.CreateTextNode(XmlConvert.ToString(QHnd)));
            izkazElement.AppendChild(valueElement);
            projektiElement.AppendChild(izkazElement);

            izkazElement = doc.CreateElement("Izkaz");
            nameElement = doc.CreateElement("Naziv");
            nameElement.AppendChild(doc.CreateTextNode("QNC"));
            izkazElement.AppendChild(nameElement);
            valueElement = doc.CreateElement("Vrednost");
            valueElement.AppendChild(doc.CreateTextNode(XmlConvert.ToString(QCnd)));
            izkazElement.AppendChild(valueElement);
            projektiElement.AppendChild(izkazElement);

            izkazElement = doc.CreateElement("Izkaz");
            nameElement = doc.CreateElement("Naziv");
            nameElement.AppendChild(doc.CreateTextNode("Qf"));
            izkazElement.AppendChild(nameElement);
            valueElement = doc.CreateElement("Vrednost");
            valueElement.AppendChild(doc.CreateTextNode(XmlConvert.ToString(Qf)));
            izkazElement.AppendChild(valueElement);
            projektiElement.AppendChild(izkazElement);

            izkazElement = doc.CreateElement("Izkaz");
            nameElement = doc.CreateElement("Naziv");
            nameElement.AppendChild(doc.CreateTextNode("Qp"));
            izkazElement.AppendChild(nameElement);
            valueElement = doc.CreateElement("Vrednost");
            valueElement.AppendChild(doc.CreateTextNode(XmlConvert.ToString(Qp)));
            izkazElement.AppendChild(valueElement);
            projektiElement.AppendChild(izkazElement);

            izkazElement = doc.CreateElement("Izkaz");
            nameElement = doc.CreateElement("Naziv");
            nameElement.AppendChild(doc.CreateTextNode("fOVE"));
            izkazElement.AppendChild(nameElement);
            valueElement = doc.CreateElement("Vrednost");
            valueElement.AppendChild(doc.CreateTextNode(XmlConvert.ToString(DelezOVE)));
            izkazElement.AppendChild(valueElement);
            projektiElement.AppendChild(izkazElement);

            izkazElement = doc.CreateElement("Izkaz");
            nameElement = doc.CreateElement("Naziv");
            nameElement.AppendChild(doc.CreateTextNode("CO2"));
            izkazElement.AppendChild(nameElement);
            valueElement = doc.CreateElement("Vrednost");
            valueElement.AppendChild(doc.CreateTextNode(XmlConvert.ToString(EmisijeCO2)));
            izkazElement.AppendChild(valueElement);
            projektiElement.AppendChild(izkazElement);

            izkazElement = doc.CreateElement("Izkaz");
            nameElement = doc.CreateElement("Naziv");
            nameElement.AppendChild(doc.CreateTextNode("RefKlima"));
            izkazElement.AppendChild(nameElement);
            valueElement = doc.CreateElement("Vrednost");
            // The label "RefKlima" carries QHndRef.
            valueElement.AppendChild(doc.CreateTextNode(XmlConvert.ToString(QHndRef)));
            izkazElement.AppendChild(valueElement);
            projektiElement.AppendChild(izkazElement);

            izkazElement = doc.CreateElement("Izkaz");
            nameElement = doc.CreateElement("Naziv");
            nameElement.AppendChild(doc.CreateTextNode("Qfh"));
            izkazElement.AppendChild(nameElement);
            valueElement = doc.CreateElement("Vrednost");
            // The totals Qfh and Qfc are taken from the Qfhskupni and Qfcskupni properties, while
            // the labels that follow (Qfv to Qfaux) map to properties of nearly the same name.
            valueElement.AppendChild(doc.CreateTextNode(XmlConvert.ToString(Qfhskupni)));
            izkazElement.AppendChild(valueElement);
            projektiElement.AppendChild(izkazElement);

            izkazElement = doc.CreateElement("Izkaz");
            nameElement = doc.CreateElement("Naziv");
            nameElement.AppendChild(doc.CreateTextNode("Qfc"));
            izkazElement.AppendChild(nameElement);
            valueElement = doc.CreateElement("Vrednost");
            valueElement.AppendChild(doc.CreateTextNode(XmlConvert.ToString(Qfcskupni)));
            izkazElement.AppendChild(valueElement);
            projektiElement.AppendChild(izkazElement);

            izkazElement = doc.CreateElement("Izkaz");
            nameElement = doc.CreateElement("Naziv");
            nameElement.AppendChild(doc.CreateTextNode("Qfv"));
            izkazElement.AppendChild(nameElement);
            valueElement = doc.CreateElement("Vrednost");
            valueElement.AppendChild(doc.CreateTextNode(XmlConvert.ToString(QfV)));
            izkazElement.AppendChild(valueElement);
            projektiElement.AppendChild(izkazElement);

            izkazElement = doc.CreateElement("Izkaz");
            nameElement = doc.CreateElement("Naziv");
            nameElement.AppendChild(doc.CreateTextNode("Qfst"));
            izkazElement.AppendChild(nameElement);
            valueElement = doc.CreateElement("Vrednost");
            valueElement.AppendChild(doc.CreateTextNode(XmlConvert.ToString(Qfst)));
            izkazElement.AppendChild(valueElement);
            projektiElement.AppendChild(izkazElement);

            izkazElement = doc.CreateElement("Izkaz");
            nameElement = doc.CreateElement("Naziv");
            nameElement.AppendChild(doc.CreateTextNode("Qfw"));
            izkazElement.AppendChild(nameElement);
            valueElement = doc.CreateElement("Vrednost");
            valueElement.AppendChild(doc.CreateTextNode(XmlConvert.ToString(Qfw)));
            izkazElement.AppendChild(valueElement);
            projektiElement.AppendChild(izkazElement);

            izkazElement = doc.CreateElement("Izkaz");
            nameElement = doc.CreateElement("Naziv");
            nameElement.AppendChild(doc.CreateTextNode("Qfl"));
            izkazElement.AppendChild(nameElement);
            valueElement = doc.CreateElement("Vrednost");
            valueElement.AppendChild(doc.CreateTextNode(XmlConvert.ToString(Qfl)));
            izkazElement.AppendChild(valueElement);
            projektiElement.AppendChild(izkazElement);

            izkazElement = doc.CreateElement("Izkaz");
            nameElement = doc.CreateElement("Naziv");
            nameElement.AppendChild(doc.CreateTextNode("Qfaux"));
            izkazElement.AppendChild(nameElement);
            valueElement = doc.CreateElement("Vrednost");
            valueElement.AppendChild(doc.CreateTextNode(XmlConvert.ToString(Qfaux)));
            izkazElement.AppendChild(valueElement);
            projektiElement.AppendChild(izkazElement);

            // Accumulates final energy per energy-type ID. Every type in the code table is seeded
            // with 0 first, so each type gets an energy_ element even when no project carrier uses
            // it. The type whose suffix is "dt" is seeded with QfDO instead of 0.
            Dictionary<int, double> energentiEI = new Dictionary<int, double>();
            foreach (SifrantiDataSet.TipEnergentaZaEIRow row in SifrantiDataSet.TipEnergentaZaEI)
            {
                energentiEI.Add(row.TipEnergentaZaEIID, 0);
                if (row.EIXMLSuffix == "dt")
                {//daljinsko ogrevanje
                    energentiEI[row.TipEnergentaZaEIID] = QfDO;
                }
            }
            // Adds each project energy carrier's Qf onto its type's total. For example, two
            // carriers of the same type with Qf 100 and 50 give 150. If that type is the "dt" one,
            // both are added on top of QfDO. The ContainsKey branch covers a carrier whose type ID
            // is not in the code table, which starts a new total.
            foreach (EnergentProjekta energent in this.EnergentiProjekta)
            {
                if (!energentiEI.ContainsKey(energent.TipEnergentaZaEIID))
                {
                    energentiEI[energent.TipEnergentaZaEIID] = energent.Qf;
                }
                else
                {
                    energentiEI[energent.TipEnergentaZaEIID] += energent.Qf;
                }
            }
            // Writes one energy_<suffix> element per total, in the dictionary's enumeration order.
            // The row lookup returns null for an ID that came only from a project carrier and not
            // from the table, and reading EIXMLSuffix then throws.
            foreach (int ekey in energentiEI.Keys)
            {
                SifrantiDataSet.TipEnergentaZaEIRow row = SifrantiDataSet.TipEnergentaZaEI.FindByTipEnergentaZaEIID(ekey);
                // The suffix becomes part of an element name, so it must consist of characters
                // valid in an XML name, or CreateElement throws.
                XmlElement energyElement = doc.CreateElement("energy_" + row.EIXMLSuffix);
                    energyElement.AppendChild(doc.CreateTextNode(XmlConvert.ToString(energentiEI[ekey])));
                projektiElement.AppendChild(energyElement);
            }

            // The false argument makes the writer overwrite any existing file instead of
            // appending. Encoding.UTF8 writes a byte-order mark at the start.
            using (StreamWriter writer = new StreamWriter(fileName, false, Encoding.UTF8))
            {
                doc.Save(writer);
                writer.Close();
            }
            return true;
            
        }

        /// <summary>
        /// Writes the complete project. The section order is fixed by the order of statements
        /// below: version, Statistika, InternalExportToXML output, Konstrukcije, Materiali, then
        /// each equipment and result collection. Every container element is added even when its
        /// collection is empty, so readers always find all section names. A success message box is
        /// shown at the end, so this method needs a context where WinForms dialogs can appear.
        /// </summary>
        public bool ExportToXML(string fileName)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement projektiElement = doc.CreateElement("Projekt");
            doc.AppendChild(projektiElement);
            projektiElement.AppendChild(doc.CreateElement("ExportFileVersion"));
            // LastChild is the ExportFileVersion element appended on the line above, so its text
            // becomes the export format number from TormedexUtils.izvozFileVersion.
            projektiElement.LastChild.AppendChild(doc.CreateTextNode(XmlConvert.ToString(Telnolio.Utils.TormedexUtils.izvozFileVersion)));
            XmlElement statisticsElement = doc.CreateElement("Statistika");
            XmlElement element = doc.CreateElement("ExportDateTime");
            // The local time is converted and written as UTC, so the text ends in "Z".
            element.AppendChild(doc.CreateTextNode(XmlConvert.ToString(DateTime.Now, XmlDateTimeSerializationMode.Utc)));
            statisticsElement.AppendChild(element);
            element = doc.CreateElement("AssemblyFileVersion");
            element.AppendChild(doc.CreateTextNode(
                ((AssemblyFileVersionAttribute)Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyFileVersionAttribute), true)[0]).Version.ToString()));
            statisticsElement.AppendChild(element);
            element = doc.CreateElement("AssemblyVersion");
            element.AppendChild(doc.CreateTextNode(
                Assembly.GetExecutingAssembly().GetName().Version.ToString()));
            statisticsElement.AppendChild(element);
            projektiElement.AppendChild(statisticsElement);

            // Whatever InternalExportToXML adds to the root lands after Statistika and before
            // Konstrukcije, because of where this call sits.
            InternalExportToXML(projektiElement);


            // Collects the materials that must travel with the file. While constructions are
            // written, each layer's material is kept only if it is of the Moji kind or is marked
            // Opuscen. Other materials are not written to Materiali at all.
            List<Material> uniqueMaterials = new List<Material>();
            XmlElement konstrukcijeElement = doc.CreateElement("Konstrukcije");
            projektiElement.AppendChild(konstrukcijeElement);
            foreach (TipKonstrukcij tipKonstr in this.TipiKonstrukcijProjektne)
            {
                foreach (KonstrukcijaProjekta konstr in tipKonstr.Konstrukcije)
                {
                    konstr.ExportToXML(konstrukcijeElement);
                    foreach (PlastKonstrukcije plast in konstr.PlastiKonstrukcije)
                    {
                        // Layers without a material are skipped by the null check before the
                        // material's fields are read.
                        if (plast.Material != null && (plast.Material.Vrsta == (int)Telnolio.Utils.TormedexUtils.VrsteMateriala.Moji || plast.Material.Opuscen))
                        {
                            // The Contains check keeps a material used by several layers or
                            // constructions from being exported more than once. It relies on the
                            // equality Material provides.
                            if (!uniqueMaterials.Contains(plast.Material))
                                uniqueMaterials.Add(plast.Material);
                        }
                    }
                }
            }
            XmlElement materialiElement = doc.CreateElement("Materiali");
            projektiElement.AppendChild(materialiElement);
            foreach (Material material in uniqueMaterials)
            {
                material.ExportToXML(materialiElement);
            }
            uniqueMaterials = null;


            // From here on, each section follows one pattern: create and attach the container,
            // then let every item append its own element to it in collection order.
            XmlElement soncnaSevanjaElement = doc.CreateElement("SoncnaSevanjaProjekta");
            projektiElement.AppendChild(soncnaSevanjaElement);
            foreach (SoncnoSevanjeProjekta soncSevProject in this.SoncnaSevanjaProjekta)
            {
                soncSevProject.ExportToXML(soncnaSevanjaElement);
            }

            XmlElement klasifikacijeObjektaElement = doc.CreateElement("KlasifikacijeObjekta");
            projektiElement.AppendChild(klasifikacijeObjektaElement);
            foreach (KlasifikacijaObjekta klasifikacijaObjekta in this.KlasifikacijeObjekta)
            {
                klasifikacijaObjekta.ExportToXML(klasifikacijeObjektaElement);
            }


            XmlElement energentiElement = doc.CreateElement("EnergentiProjekta");
            projektiElement.AppendChild(energentiElement);
            foreach (EnergentProjekta energentProjekta in this.EnergentiProjekta)
            {
                energentProjekta.ExportToXML(energentiElement);
            }
            XmlElement mesecniRezultatiElement = doc.CreateElement("MesecniRezultatiProjekta");
            projektiElement.AppendChild(mesecniRezultatiElement);
            foreach (MesecniRezultatProjekta mesecniRezultatProjekta in this.MesecniRezultati)
            {
                mesecniRezultatProjekta.ExportToXML(mesecniRezultatiElement);
            }
            // Zones export through ExportToXml with a lower-case "ml", unlike the other item
            // types.
            XmlElement coneElement = doc.CreateElement("Cone");
            projektiElement.AppendChild(coneElement);
            foreach (Cona cona in this.Cone)
            {
                cona.ExportToXml(coneElement);
            }
            XmlElement kotliElement = doc.CreateElement("Kotli");
            projektiElement.AppendChild(kotliElement);
            foreach (Kotel kotel in this.Kotli)
            {
                kotel.ExportToXML(kotliElement);
            }
            XmlElement razvodElement = doc.CreateElement("PodsistemiRazvodOgrevalnegaSistema");
            projektiElement.AppendChild(razvodElement);
            foreach (PodsistemRazvodOgrevalnegaSistema podsistemRazvodOgr in this.PodsistemiRazvodOgrevalnegaSistema)
            {
                podsistemRazvodOgr.ExportToXML(razvodElement);
            }

            XmlElement PTVSistemiElement = doc.CreateElement("SistemZaPripravoTopleVode");
            projektiElement.AppendChild(PTVSistemiElement);
            foreach (SistemZaPripravoTopleVode sistemPTV in this.SistemZaPripravoTopleVode)
            {
                sistemPTV.ExportToXML(PTVSistemiElement);
            }

            XmlElement KNPodsistemiElement = doc.CreateElement("PodsistemiKurilnaNaprava");
            projektiElement.AppendChild(KNPodsistemiElement);
            foreach (PodsistemKurilnaNaprava podsistemKN in this.PodsistemiKurilnaNaprava)
            {
                podsistemKN.ExportToXML(KNPodsistemiElement);
            }

            XmlElement solarniElement = doc.CreateElement("SolarniToplotniSistem");
            projektiElement.AppendChild(solarniElement);
            foreach (SolarniToplotniSistem solarniSistem in this.SolarniToplotniSistem)
            {
                solarniSistem.ExportToXML(solarniElement);
            }


         
            XmlElement tcElement = doc.CreateElement("ToplotneCrpalke");
            projektiElement.AppendChild(tcElement);
            foreach (ToplotnaCrpalka crpalka in ToplotneCrpalke)
            {
                crpalka.ExportToXML(tcElement);
            }

            XmlElement genElement = doc.CreateElement("GeneratorjiToplote");
            projektiElement.AppendChild(genElement);
            foreach (GeneratorToplote gen in GeneratorjiToplote)
            {
                gen.ExportToXML(genElement);
            }

            XmlElement genhElement = doc.CreateElement("GeneratorjiHladu");
            projektiElement.AppendChild(genhElement);
            foreach (GeneratorHlada gen in GeneratorjiHlada)
            {
                gen.ExportToXML(genhElement);
            }

            XmlElement sseElement = doc.CreateElement("SprejemnikiSoncneEnergije");
            projektiElement.AppendChild(sseElement);
            foreach (SprejemnikSoncneEnergije sse in SprejemnikiSoncneEnergije)
            {
                sse.ExportToXML(sseElement);
            }


            // This container element is named after the collection itself.
            XmlElement sseulrElement = doc.CreateElement("SSEULRS422002");
            projektiElement.AppendChild(sseulrElement);
            foreach (SSEULRS422002 ssePass in this.SSEULRS422002)
            {
                ssePass.ExportToXML(sseulrElement);
            }

            XmlElement PVSistemiElement = doc.CreateElement("PVSistemi");
            projektiElement.AppendChild(PVSistemiElement);
            foreach (PVSistem pvSistem in PVSistemi)
            {
                pvSistem.ExportToXML(PVSistemiElement);
            }

            XmlElement daljinskoElement = doc.CreateElement("DaljinskoOgrevanje");
            projektiElement.AppendChild(daljinskoElement);
            foreach (DaljinskoOgrevanje daljinsko in this.DaljinskoOgrevanje)
            {
                daljinsko.ExportToXML(daljinskoElement);
            }

            XmlElement SPTEElement = doc.CreateElement("SPTE");
            projektiElement.AppendChild(SPTEElement);
            foreach (SPTE spte in this.SPTE)
            {
                spte.ExportToXML(SPTEElement);
            }

            XmlElement geoElement = doc.CreateElement("GeotermalnaEnergija");
            projektiElement.AppendChild(geoElement);
            foreach (GeotermalnaEnergija geo in this.GeotermalnaEnergija)
            {
                geo.ExportToXML(geoElement);
            }

            // Any extension other than ".xml", compared case-insensitively, produces a zip.
            // "proj.XML" is saved as plain XML, while "proj.zip" or a name with no extension is
            // zipped.
            if (Path.GetExtension(fileName).ToLower() != ".xml")
            {
                // The zip holds a single entry named with the output file's own name, extension
                // included. For example, "proj.zip" contains one entry called "proj.zip" whose
                // content is the XML.
                ZipOutputStream oZipstream = new ZipOutputStream(File.Create(fileName));
                // Level 9 is the strongest deflate compression SharpZipLib offers, trading speed
                // for size.
                oZipstream.SetLevel(9);
                ZipEntry ocZipentry = new ZipEntry(Path.GetFileName(fileName));
                oZipstream.PutNextEntry(ocZipentry);
                doc.Save(oZipstream);
                // Close finishes the archive by writing the zip's closing records and closing the
                // file stream. Without it the file would not be a readable zip.
                oZipstream.Close();
                oZipstream.Dispose();
            }
            else
            {
                // For ".xml" names the document is written directly to the path, overwriting any
                // existing file.
                doc.Save(fileName);
            }

            // The message is shown only after a save completes, since any earlier exception skips
            // it. The true return value carries no other information.
            MessageBox.Show("Projekt je uspešno izvožen", "Izvoz projekta", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return true;
        }

    }
}

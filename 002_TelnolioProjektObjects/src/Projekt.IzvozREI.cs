/*
 * Builds one XML exchange document describing the whole project's energy data and writes it to the
 * given file as UTF-8. The document is filled top-down: building-level totals go straight under
 * the root, then the project's energy carriers, then an <rei> block holding the zones and one
 * group element per kind of technical system. Zones are exported first, and each zone ID is mapped
 * to its 1-based export position. Every later section that refers to a zone receives that map,
 * whether it is written here or by a sub-object's own export method. Storage tanks, hot-water
 * distribution and the hot-water generator are assembled here from the first entry of the relevant
 * system lists. All other systems write their own children into elements created here.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;

using Telnolio.ProjektObjects.ConaObjects;
using Telnolio.DataSets;

namespace Telnolio.ProjektObjects
{
    public partial class Projekt
    {
        /// <summary>Izvozi REI pregled izolacij</summary>      
        public bool ExportREIToXML(string fileName)
        {                                  
            // Every node is created by this one document and only becomes part of the output once
            // appended. The order of the AppendChild calls is therefore the order of elements in
            // the file. The sub-object export methods receive this same document so that their
            // nodes belong to it.
            XmlDocument xmldoc = new XmlDocument();                                              
            // The root element is appended before anything else. Everything else hangs under it,
            // so the document has exactly one top-level element.
            XmlElement root = xmldoc.CreateElement("reiXmlPrenos"); xmldoc.AppendChild(root);           

            // The program element carries a fixed literal name, not a project value.
            XmlElement elNode = xmldoc.CreateElement("program");
            elNode.AppendChild(xmldoc.CreateTextNode("ArchiMAID"));
            root.AppendChild(elNode);                           

            elNode = xmldoc.CreateElement("nazivStavbe");
            // CreateTextNode escapes characters such as < and & when saved, so any project name
            // can be written as text.
            elNode.AppendChild(xmldoc.CreateTextNode(this.ImeProjekta));
            root.AppendChild(elNode);  

            elNode = xmldoc.CreateElement("LokacijaX");
            // XmlConvert.ToString formats numbers culture-invariantly. A value of 14.5 is written
            // as "14.5" even on a machine whose locale uses a decimal comma.
            elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(this.X)));
            root.AppendChild(elNode);

            elNode = xmldoc.CreateElement("LokacijaY");
            elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(this.Y)));
            root.AppendChild(elNode);

            elNode = xmldoc.CreateElement("QNH");
            elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(this.QHnd)));
            root.AppendChild(elNode);

            elNode = xmldoc.CreateElement("QNC");
            elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(this.QCnd)));
            root.AppendChild(elNode);

            // Element names do not always follow property names: RefKlima takes QHndRef, Ht takes
            // HtCrtica and Hv takes Hveadj. Renaming one side leaves the other unchanged.
            elNode = xmldoc.CreateElement("RefKlima");
            elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(this.QHndRef)));
            root.AppendChild(elNode);

            elNode = xmldoc.CreateElement("Qf");
            elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(this.Qf)));
            root.AppendChild(elNode);

            elNode = xmldoc.CreateElement("Qp");
            elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(this.Qp)));
            root.AppendChild(elNode);

            elNode = xmldoc.CreateElement("CO2");
            elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(this.EmisijeCO2)));
            root.AppendChild(elNode);

            elNode = xmldoc.CreateElement("NetoPovrsina");
            elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(this.UporabnaPovrsinaStavbe)));
            root.AppendChild(elNode);

            elNode = xmldoc.CreateElement("BrutoVolumen");
            elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(this.BrutoOgrevanaProstornina)));
            root.AppendChild(elNode);

            elNode = xmldoc.CreateElement("A");
            elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(this.CelotnaZunanjaPovrsina)));
            root.AppendChild(elNode);

            elNode = xmldoc.CreateElement("Ht");
            elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(this.HtCrtica)));
            root.AppendChild(elNode);

            elNode = xmldoc.CreateElement("f0");
            elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(this.FaktorOblike)));
            root.AppendChild(elNode);

            elNode = xmldoc.CreateElement("z");
            elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(this.z)));
            root.AppendChild(elNode);

            elNode = xmldoc.CreateElement("TP");
            elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(this.TemperaturniPrimankljaj)));
            root.AppendChild(elNode);

            elNode = xmldoc.CreateElement("Qfaux"); //Pripravljalnik aux
            elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(this.Qfaux)));
            root.AppendChild(elNode);        

            //Skupni deleži direktnih energentov
            elNode = xmldoc.CreateElement("Qfh");
            // The building-wide totals per use (heating, cooling, ventilation, steam, water,
            // lighting) are written under short tags, e.g. Qfhskupni becomes <Qfh>.
            elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(this.Qfhskupni)));
            root.AppendChild(elNode);

            elNode = xmldoc.CreateElement("Qfc");
            elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(this.Qfcskupni)));
            root.AppendChild(elNode);

            elNode = xmldoc.CreateElement("Qfv");
            elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(this.QfV)));
            root.AppendChild(elNode);

            elNode = xmldoc.CreateElement("Qfst");
            elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(this.Qfst)));
            root.AppendChild(elNode);

            elNode = xmldoc.CreateElement("Qfw");
            elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(this.Qfw)));
            root.AppendChild(elNode);

            elNode = xmldoc.CreateElement("Qfl");
            elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(this.Qfl)));
            root.AppendChild(elNode);

            //delež lastne proizvodnje
            elNode = xmldoc.CreateElement("fOVE"); elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(QfObnovljiva / Qf * 100)));
            // The fOVE value appended here is QfObnovljiva divided by Qf and then multiplied by
            // 100, so it is expressed as a percentage of Qf.
            root.AppendChild(elNode);

            elNode = xmldoc.CreateElement("NetoVolumen");
            elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(this.NetoOgrevanaProstornina)));
            root.AppendChild(elNode);          

            elNode = xmldoc.CreateElement("Hv");
            elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(this.Hveadj)));
            root.AppendChild(elNode);

            //ENERGENTI
            XmlElement elNodeEnergenti = xmldoc.CreateElement("energenti");

            // Each project energy carrier fills its own fresh <energent> element. The <energenti>
            // element is appended to the root after the loop, so it is written even when there are
            // no carriers, just empty.
            foreach (EnergentProjekta en in this.EnergentiProjekta)
            {
                elNode = xmldoc.CreateElement("energent"); 
                en.ExportREIToXML(elNode, xmldoc);
                elNodeEnergenti.AppendChild(elNode);
            }

            root.AppendChild(elNodeEnergenti);

            //REI
            XmlElement elNodeREI = xmldoc.CreateElement("rei");

            // cone_num is the zone count. It equals the last position number assigned in the zone
            // loop below.
            elNode = xmldoc.CreateElement("cone_num");   elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(this.Cone.Count)));       
            elNodeREI.AppendChild(elNode);               		

            // Construction type, building position and wind exposure are written as their numeric
            // IDs, not as text.
            elNode = xmldoc.CreateElement("gradnja");   elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(this.NacinGradnjeID)));       
            elNodeREI.AppendChild(elNode);               		

            elNode = xmldoc.CreateElement("lega_stavbe");   elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(this.LegaStavbeID)));       
            elNodeREI.AppendChild(elNode);               		            

            elNode = xmldoc.CreateElement("zavetrovanost");   elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(this.ZavetrovanostID)));       
            elNodeREI.AppendChild(elNode);               		           

            // Collects one <cona> per zone, in the order of this.Cone.
            XmlElement elNodeSeznamCon = xmldoc.CreateElement("cone");            

            //Dictionary, ki bo povezal ID izvirnega Cona z zaporedno številko v tem seznamu
            //vsak nov Cona dobi višji order.
            Dictionary<int, int> dictLevelConaID = new Dictionary<int, int>();
            // Positions start at 1, so the first zone exported is zone 1 in the file regardless of
            // its internal ConaID.
            int izolacijaCona = 1;

            // This loop must finish before any section below that reads dictLevelConaID. For zones
            // with ConaIDs 7, 3 and 12, the map becomes 7→1, 3→2, 12→3, and every later zone
            // reference writes 1, 2 or 3.
            foreach (Cona co in this.Cone)
            {  
                // Dictionary.Add throws ArgumentException if two zones share a ConaID. Because the
                // file is only written at the end, such an exception leaves the target file
                // untouched.
                dictLevelConaID.Add(co.ConaID, izolacijaCona);

                XmlElement elNodeCona = xmldoc.CreateElement("cona");
                // The zone is given its position number so that its own entry and the later
                // references agree.
                co.ExportREIToXML(elNodeCona, xmldoc, izolacijaCona );

                elNodeSeznamCon.AppendChild(elNodeCona);

                izolacijaCona++;
            }

            elNodeREI.AppendChild(elNodeSeznamCon);

            //OGREVALNI SISTEMI
            XmlElement elNodeConeOgrevalniSistemi = xmldoc.CreateElement("ogrevalni_sistemi");
            
            // Each heating subsystem becomes one <ogrevalni_sistem> holding its REI type ID and a
            // <cone> list built from its single zone.
            foreach (PodsistemOgrevala en in this.PodsistemiOgrevala)
            {
                XmlElement elNodeOgrevalniSistem = xmldoc.CreateElement("ogrevalni_sistem");

                elNode = xmldoc.CreateElement("ogrevalni_vrsta");
                elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(en.VrstaOgrevalnegaSistemaREIID)));
                elNodeOgrevalniSistem.AppendChild(elNode);       

                //Cone, ki so vsebovane v sistemu:                              
                XmlElement elNodeISCone = xmldoc.CreateElement("cone"); //<cone>

                // Only en.Cona is passed, with share 1.0 and the position map, so each heating
                // system lists just its own zone.
                AddConaNamestitve(elNodeISCone, xmldoc, en.Cona, 1.0, dictLevelConaID);               

                elNodeOgrevalniSistem.AppendChild(elNodeISCone); //zapiranje <cone> tag

                elNodeConeOgrevalniSistemi.AppendChild(elNodeOgrevalniSistem);                
            } 

            elNodeREI.AppendChild(elNodeConeOgrevalniSistemi);    
            
               //OSTALI PODSISTEMI
               //<os_razvodi_ogr_stavbe>
            XmlElement elNodeOsRazvodiOgrStavbe = xmldoc.CreateElement("os_razvodi_ogr_stavbe"); // <os_razvod_ogr_stavbe> PodsistemRazvodOgrevalnegaSistema

            // Each distribution subsystem writes its own children and receives the position map
            // for any zones it names.
            foreach (PodsistemRazvodOgrevalnegaSistema ro in this.PodsistemiRazvodOgrevalnegaSistema)
            {
                //<os_razvod_ogr_stavbe>
                XmlElement elNodeOsRazvodOgrStavbe = xmldoc.CreateElement("os_razvod_ogr_stavbe"); //<os_razvod_ogr_stavbe> PodsistemRazvodOgrevalnegaSistema

                ro.ExportREIToXML(elNodeOsRazvodOgrStavbe, xmldoc, dictLevelConaID);
                elNodeOsRazvodiOgrStavbe.AppendChild(elNodeOsRazvodOgrStavbe);
            }
            elNodeREI.AppendChild(elNodeOsRazvodiOgrStavbe);


            //<os_hranilniki_toplote>  
            XmlElement elNodeOsHranilnikiToplote = xmldoc.CreateElement("os_hranilniki_toplote");

            //ogrevalni razvod hranilnik:
            foreach (Cona co in this.Cone)
            {
                // Only zones with an HVAC system selected contribute a tank, and only the first
                // HVAC system of that zone is read. A zone with several HVAC systems still yields
                // one tank entry.
                if (co.HVACSistemIzbran)
                {
                    XmlElement elNodeOsHranilnikToplote = xmldoc.CreateElement("os_hranilnik_toplote"); //<os_hranilnik_toplote>
                    XmlElement elNodeCone = xmldoc.CreateElement("cone"); //<cone>
                    XmlElement elNodeCone2 = xmldoc.CreateElement("cona");

                    // The <id> is the tank zone's export position, not its ConaID. If that zone ID
                    // is not among this.Cone, the indexer throws KeyNotFoundException.
                    elNode = xmldoc.CreateElement("id"); elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(dictLevelConaID[co.HVACSistemi[0].ConaNamestitveHranilnikaGrelnegaRegistraConaID])));
                    elNodeCone2.AppendChild(elNode); //Neka Cona

                    elNode = xmldoc.CreateElement("delez"); elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(1.0)));
                    elNodeCone2.AppendChild(elNode); //delež te Cona diapazona.

                    elNodeCone.AppendChild(elNodeCone2); //Sicer pravi REI format podpira večje namestitvene diapazone, ampak je pač trenutno definiran le en Cona.

                    elNodeOsHranilnikToplote.AppendChild(elNodeCone);

                    // The tank type ID is resolved through the code table, and the row's REITip is
                    // what gets written. A typed-DataSet FindBy returns null for an unknown ID,
                    // and reading REITip would then throw.
                    Telnolio.DataSets.SifrantiDataSet.TipiHranilnikaSZPTVRow row = this.SifrantiDataSet.TipiHranilnikaSZPTV.FindByTipHranilnikaSZPTVID(co.HVACSistemi[0].TipHranilnikaSZPTVID);
                                
                    elNode = xmldoc.CreateElement("os_ht_vrsta");  elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(row.REITip)));
                    elNodeOsHranilnikToplote.AppendChild(elNode); //vrsta hranilnika, v REI format spada tudi definicija, ali je v ogrevanem prostoru ali ne

                    // Purpose is fixed at 1 here, the heating value in the code list noted at the
                    // solar tank below. The hot-water tank writes 2.
                    elNode = xmldoc.CreateElement("os_ht_namen");   
                    elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(1)));                         
                    elNodeOsHranilnikToplote.AppendChild(elNode);

                    elNode = xmldoc.CreateElement("os_ht_v"); elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(co.HVACSistemi[0].V)));
                    elNodeOsHranilnikToplote.AppendChild(elNode); //volumen

                    elNode = xmldoc.CreateElement("os_ht_namestitev");                    
                    if (co.HVACSistemi[0].GrelniRegisterConaNamestitveHranilnika.Ogrevana) //Slednja koda le logično pretvori z bool v int: ogrevano = 2, neogrevano = 1
                    {
                        elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(2)));
                    }
                    else
                    {
                        elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(1)));
                    }
                    elNodeOsHranilnikToplote.AppendChild(elNode); //namestitev v ogrevan ali neogrevan prostor

                    elNode = xmldoc.CreateElement("os_q_h_s_l");
                    
                    // Heat loss is the sum of the monthly QhZvezdicasl values of the zone's first
                    // HVAC system. Months of 10, 20 and 5 give 35; no monthly results give 0.
                    double Qhslsumma = 0;
                    foreach (HVACSistemiMesecniRezultat HVACSistemirez in co.HVACSistemi[0].MesecniRezultati)
                    {
                        Qhslsumma += HVACSistemirez.QhZvezdicasl;
                    }                    

                    elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(Qhslsumma))); 
                    elNodeOsHranilnikToplote.AppendChild(elNode); //Izgubljena energija v prostor

                    elNodeOsHranilnikiToplote.AppendChild(elNodeOsHranilnikToplote);
                }                                                                                        
            }

            //Hranilnik v sklopu SZPTV
            if (this.SistemZaPripravoTopleVodeIzbran)
            {
                // The hot-water tank is built from the first entry of SistemZaPripravoTopleVode,
                // guarded only by SistemZaPripravoTopleVodeIzbran.
                XmlElement elNodeOsHranilnikToplote = xmldoc.CreateElement("os_hranilnik_toplote"); //<os_hranilnik_toplote>
                XmlElement elNodeCone = xmldoc.CreateElement("cone"); //<cone>
                XmlElement elNodeCone2 = xmldoc.CreateElement("cona");

                // Same position lookup as for the HVAC tanks, so the tank zone must also be one of
                // this.Cone.
                elNode = xmldoc.CreateElement("id"); elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(dictLevelConaID[SistemZaPripravoTopleVode[0].ConaNamestitveHranilnikaConaID])));
                elNodeCone2.AppendChild(elNode); //Neka Cona

                elNode = xmldoc.CreateElement("delez"); elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(1.0)));
                elNodeCone2.AppendChild(elNode); //delež te Cona diapazona.

                elNodeCone.AppendChild(elNodeCone2); //Sicer pravi REI format podpira večje namestitvene diapazone, ampak je pač trenutno definiran le en Cona.

                elNodeOsHranilnikToplote.AppendChild(elNodeCone);

                Telnolio.DataSets.SifrantiDataSet.TipiHranilnikaSZPTVRow row = this.SifrantiDataSet.TipiHranilnikaSZPTV.FindByTipHranilnikaSZPTVID(this.SistemZaPripravoTopleVode[0].TipHranilnikaSZPTVID);

                elNode = xmldoc.CreateElement("os_ht_vrsta"); elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(row.REITip)));
                elNodeOsHranilnikToplote.AppendChild(elNode); //vrsta hranilnika, v REI format spada tudi definicija, ali je v ogrevanem prostoru ali ne

                // Purpose 2 marks this tank as serving hot water.
                elNode = xmldoc.CreateElement("os_ht_namen"); elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(2)));
                elNodeOsHranilnikToplote.AppendChild(elNode);

                elNode = xmldoc.CreateElement("os_ht_v"); elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(this.SistemZaPripravoTopleVode[0].V)));
                elNodeOsHranilnikToplote.AppendChild(elNode); //volumen

                elNode = xmldoc.CreateElement("os_ht_namestitev");
                if (SistemZaPripravoTopleVode[0].ConaNamestitveHranilnika.Ogrevana) //Slednja koda le logično pretvori z bool v int: ogrevano = 2, neogrevano = 1
                {
                    elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(2)));
                }
                else
                {
                    elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(1)));
                }
                elNodeOsHranilnikToplote.AppendChild(elNode); //namestitev v ogrevan ali neogrevan prostor

                elNode = xmldoc.CreateElement("os_q_h_s_l");
                // Unlike the HVAC tank, whose loss is summed from monthly results, the loss here
                // is taken directly from Qwsl.
                elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(SistemZaPripravoTopleVode[0].Qwsl))); 
                elNodeOsHranilnikToplote.AppendChild(elNode); //Izgubljena energija v prostor

                elNodeOsHranilnikiToplote.AppendChild(elNodeOsHranilnikToplote);   
            }

            // A solar tank is added only when a solar thermal system is selected, and only from
            // the first entry of SolarniToplotniSistem.
            if (this.SolarniToplotniSistemIzbran)
            {
                XmlElement elNodeOsHranilnikToplote = xmldoc.CreateElement("os_hranilnik_toplote"); //<os_hranilnik_toplote>
                XmlElement elNodeCone = xmldoc.CreateElement("cone"); //<cone>                
                                                             
                // The zone entry here goes through AddConaNamestitve with share 1.0 instead of
                // being built by hand as for the other two tanks.
                AddConaNamestitve(elNodeCone, xmldoc, this.SolarniToplotniSistem[0].ConaNamestitveHranilnika, 1.0, dictLevelConaID);

                elNodeOsHranilnikToplote.AppendChild(elNodeCone); 

                // Solar tank types come from their own code table, keyed by
                // TipSistemaZaHranilnikSTSID, but likewise supply REITip.
                Telnolio.DataSets.SifrantiDataSet.TipiSistemaZaHranilnikSTSRow row = this.SifrantiDataSet.TipiSistemaZaHranilnikSTS.FindByTipSistemaZaHranilnikSTSID(this.SolarniToplotniSistem[0].TipSistemaZaHranilnikSTSID);

                elNode = xmldoc.CreateElement("os_ht_vrsta"); elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(row.REITip))); 
                elNodeOsHranilnikToplote.AppendChild(elNode); //vrsta hranilnika, v REI format spada tudi definicija, ali je v ogrevanem prostoru ali ne
                                
                //namen: 1=ogrevanje, 2=tsv, 3=tsv+ogrevanje
                elNode = xmldoc.CreateElement("os_ht_namen");
                // The project's solar type IDs are remapped to the purpose codes noted above. A
                // hot-water-only system (1) is written as 2, heating-only (2) as 1, and the
                // combined system stays 3. Any other ID matches no case and leaves <os_ht_namen>
                // empty.
                switch (this.SolarniToplotniSistem[0].TipSolarnegaSistemaSTSID)
                {
                    case 1: //1 sama tsv
                        elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(2))); 
                        break;
                    case 2: //2 sama ogrevanje
                        elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(1))); 
                        break;
                    case 3: //3 tsv + ogrevanje
                        elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(3)));
                        break;
                }
                elNodeOsHranilnikToplote.AppendChild(elNode);

                // The solar tank's volume comes from Vn, whereas the other tanks use V.
                elNode = xmldoc.CreateElement("os_ht_v"); elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(this.SolarniToplotniSistem[0].Vn)));
                elNodeOsHranilnikToplote.AppendChild(elNode); //volumen

                elNode = xmldoc.CreateElement("os_ht_namestitev");
                if (SolarniToplotniSistem[0].ConaNamestitveHranilnika.Ogrevana) //Slednja koda le logično pretvori z bool v int: ogrevano = 2, neogrevano = 1
                {
                    elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(2)));
                }
                else
                {
                    elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(1)));
                }
                elNodeOsHranilnikToplote.AppendChild(elNode); //namestitev v ogrevan ali neogrevan prostor

                elNode = xmldoc.CreateElement("os_q_h_s_l");
                elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(this.SolarniToplotniSistem[0].Qssoll)));
                elNodeOsHranilnikToplote.AppendChild(elNode); //Izgubljena energija v prostor

                elNodeOsHranilnikiToplote.AppendChild(elNodeOsHranilnikToplote); 
            }

            // All tanks share one group in this order: HVAC-zone tanks, then the hot-water tank,
            // then the solar tank. The group is written even when none apply.
            elNodeREI.AppendChild(elNodeOsHranilnikiToplote);

            //<os_generatorji_toplote>
            XmlElement elNodeOsGeneratorjiToplote = xmldoc.CreateElement("os_generatorji_toplote");

            // This group and the district heating, heat pump, HVAC, solar collector and PV groups
            // below follow one pattern. Each object fills a fresh child element, receives the
            // position map, and the group element is appended even when its list is empty.
            foreach (PodsistemKurilnaNaprava gt in this.PodsistemiKurilnaNaprava)
            {
                XmlElement elNodeOsGeneratorToplote = xmldoc.CreateElement("os_generator_toplote");
                gt.ExportREIToXML(elNodeOsGeneratorToplote, xmldoc, dictLevelConaID);
                elNodeOsGeneratorjiToplote.AppendChild(elNodeOsGeneratorToplote);
            }

            elNodeREI.AppendChild(elNodeOsGeneratorjiToplote);

            //<daljinska_ogrevanja>
            XmlElement elNodeDaljinskaOgrevanja = xmldoc.CreateElement("daljinska_ogrevanja");

            // District heating entries are written by each DaljinskoOgrevanje itself.
            foreach (DaljinskoOgrevanje dl in this.DaljinskoOgrevanje)
            {
                XmlElement elNodeDaljinskoOgrevanje = xmldoc.CreateElement("daljinsko_ogrevanje");
                dl.ExportREIToXML(elNodeDaljinskoOgrevanje, xmldoc, dictLevelConaID);
                elNodeDaljinskaOgrevanja.AppendChild(elNodeDaljinskoOgrevanje);
            }

            elNodeREI.AppendChild(elNodeDaljinskaOgrevanja);


             //<toplotne_crpalke> 
            XmlElement elNodeToplotneCrpalke = xmldoc.CreateElement("toplotne_crpalke");

            // Heat pumps are written by each ToplotnaCrpalka itself.
            foreach (ToplotnaCrpalka tc in this.ToplotneCrpalke)
            {
                XmlElement elNodeToplotnaCrpalka = xmldoc.CreateElement("toplotna_crpalka");
                tc.ExportREIToXML(elNodeToplotnaCrpalka, xmldoc, dictLevelConaID);
                elNodeToplotneCrpalke.AppendChild(elNodeToplotnaCrpalka);
            }

            elNodeREI.AppendChild(elNodeToplotneCrpalke);



            //<hvac_sistemi>
            XmlElement elNodeHVACSistemi = xmldoc.CreateElement("hvac_sistemi");

            // HVAC systems here come from the project-level list.
            foreach (HVACSistem hvSys in this.HVACSistemi)
            {
                XmlElement elNodeHVACSistem = xmldoc.CreateElement("hvac_sistem");
                hvSys.ExportREIToXML(elNodeHVACSistem, xmldoc, dictLevelConaID);
                elNodeHVACSistemi.AppendChild(elNodeHVACSistem);
            }

            elNodeREI.AppendChild(elNodeHVACSistemi);

            //<razvodi_tsv_stavbe>
            XmlElement elNodeRazvodiTsvStavbe = xmldoc.CreateElement("razvodi_tsv_stavbe");            

            // Hot-water distribution is written only when a hot-water system is selected.
            // Otherwise <razvodi_tsv_stavbe> stays empty, and there is at most one
            // <razvod_tsv_stavbe>.
            if (this.SistemZaPripravoTopleVodeIzbran)
            {
                XmlElement elNodeRazvodTsvStavbe = xmldoc.CreateElement("razvod_tsv_stavbe");

                // The distribution type is always written as the literal "1".
                elNode = xmldoc.CreateElement("rc_tsv_vrsta"); elNode.AppendChild(xmldoc.CreateTextNode("1")); //razvod_tsv_stavbe
                elNodeRazvodTsvStavbe.AppendChild(elNode);

                XmlElement elNodeISCone = xmldoc.CreateElement("cone"); //<cone>                                

                // Every distribution's chosen zone is passed into the same <cone> element, each
                // with share 1.0. Two distributions therefore lead to two calls into one list.
                foreach (SistemZaPripravoTopleVodeRazvod stpvr in this.SistemZaPripravoTopleVodeRazvodi)
                {
                    AddConaNamestitve(elNodeISCone, xmldoc, stpvr.IzbranaCona, 1.0, dictLevelConaID);                    
                }
                
                elNodeRazvodTsvStavbe.AppendChild(elNodeISCone); //zapiranje <cone> tag

                elNode = xmldoc.CreateElement("rc_tsv_cirkulacija");                                
                // Circulation present writes "1" and absent writes "2". Both branches append the
                // element, so it is always present.
                if(this.SistemZaPripravoTopleVode[0].Cirkulacija)
                {
                    elNode.AppendChild(xmldoc.CreateTextNode("1"));
                    elNodeRazvodTsvStavbe.AppendChild(elNode); 
                }
                else
                {
                    elNode.AppendChild(xmldoc.CreateTextNode("2"));
                    elNodeRazvodTsvStavbe.AppendChild(elNode);
                } 

                // Pump power, auxiliary energy and distribution losses all come from the first
                // hot-water system entry.
                elNode = xmldoc.CreateElement("rc_tsv_moc_obt_crpalke"); elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(this.SistemZaPripravoTopleVode[0].Ppump)));
                elNodeRazvodTsvStavbe.AppendChild(elNode);

                elNode = xmldoc.CreateElement("w_w_d_aux"); elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(this.SistemZaPripravoTopleVode[0].Wwdaux)));
                elNodeRazvodTsvStavbe.AppendChild(elNode);

                elNode = xmldoc.CreateElement("q_w_d_l"); elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(this.SistemZaPripravoTopleVode[0].Qwdl)));
                elNodeRazvodTsvStavbe.AppendChild(elNode);

                elNodeRazvodiTsvStavbe.AppendChild(elNodeRazvodTsvStavbe);
            } 

            elNodeREI.AppendChild(elNodeRazvodiTsvStavbe);

            //<generatorji_toplote_tsv >
            XmlElement elNodeGeneratorjiToplotetsv = xmldoc.CreateElement("generatorji_toplote_tsv");

            // At most one hot-water generator is written, built from the first hot-water system
            // entry and its priority list.
            if (this.SistemZaPripravoTopleVodeIzbran)
            {
                XmlElement elNodeGeneratorTSVToplote = xmldoc.CreateElement("generator_toplote_tsv");

                elNode = xmldoc.CreateElement("gt_tsv_vrsta");  elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(this.SistemZaPripravoTopleVode[0].VrsteGeneratorjaToploteSZPTVREIID)));            
                elNodeGeneratorTSVToplote.AppendChild(elNode);

                XmlElement elNodeCone = xmldoc.CreateElement("cone"); //<cone>                

                // The zone is added only when a boiler and its installation zone both exist.
                // Otherwise an empty <cone> is written.
                if(this.SistemZaPripravoTopleVode[0].Kotel != null && this.SistemZaPripravoTopleVode[0].Kotel.ConaNamestitve != null)
                {
                    AddConaNamestitve(elNodeCone, xmldoc, this.SistemZaPripravoTopleVode[0].Kotel.ConaNamestitve, 1.0, dictLevelConaID);
                }

                elNodeGeneratorTSVToplote.AppendChild(elNodeCone); //zapiranje <cone> tag

                //Element "gt_energ" je energent elementa s prvo prioriteto za pripravo tople vode.
                elNode = xmldoc.CreateElement("gt_energ");
                // The carrier follows the type of the first priority element. An empty priority
                // list, an unmatched type, or a missing carrier or boiler leaves <gt_energ>
                // present but empty.
                if (this.PrioriteteZaSZPTV.Count > 0)
                {
                    //Element je prioriteta 1 v veriženju

                    //Element Daljinsko Ogrevanje
                    if (this.PrioriteteZaSZPTV[0].Element is DaljinskoOgrevanje && this.EnergentDaljinskoOgrevanje != null)
                    {
                        Telnolio.DataSets.SifrantiDataSet.TipiEnergentovZaREIRow row = this.SifrantiDataSet.TipiEnergentovZaREI.FindByTipEnergentaZaREIID(this.EnergentDaljinskoOgrevanje.TipEnergentaZaREIID);
                        elNode.AppendChild(xmldoc.CreateTextNode(row.TipEnergentaZaREI));
                    }
                    else if (this.PrioriteteZaSZPTV[0].Element is ToplotnaCrpalka)
                    {
                        // A heat pump always reports the project's electricity carrier.
                        Telnolio.DataSets.SifrantiDataSet.TipiEnergentovZaREIRow row = this.SifrantiDataSet.TipiEnergentovZaREI.FindByTipEnergentaZaREIID(this.EnergentElektrika.TipEnergentaZaREIID);
                        elNode.AppendChild(xmldoc.CreateTextNode(row.TipEnergentaZaREI));
                    }
                    else if (this.PrioriteteZaSZPTV[0].Element is SolarniToplotniSistem)
                    {
                        // A solar system is written with a fixed code-table row ID rather than a
                        // project carrier.
                        Telnolio.DataSets.SifrantiDataSet.TipiEnergentovZaREIRow row = this.SifrantiDataSet.TipiEnergentovZaREI.FindByTipEnergentaZaREIID(13);
                        elNode.AppendChild(xmldoc.CreateTextNode(row.TipEnergentaZaREI));
                    }
                    else if (this.PrioriteteZaSZPTV[0].Element is PodsistemKurilnaNaprava)
                    {
                        PodsistemKurilnaNaprava local_pkn = (PodsistemKurilnaNaprava)this.PrioriteteZaSZPTV[0].Element;

                        // Both the boiler and its carrier must exist. Otherwise nothing is added.
                        if (local_pkn.Kotel != null && local_pkn.Kotel.EnergentProjekta != null)
                        {
                            Telnolio.DataSets.SifrantiDataSet.TipiEnergentovZaREIRow row = this.SifrantiDataSet.TipiEnergentovZaREI.FindByTipEnergentaZaREIID(local_pkn.Kotel.EnergentProjekta.TipEnergentaZaREIID);
                            elNode.AppendChild(xmldoc.CreateTextNode(row.TipEnergentaZaREI));
                        }
                    }
                }
                elNodeGeneratorTSVToplote.AppendChild(elNode);
                
                //Moc izmenjalnika za TSV: vrednost se izračuna iz prve prioritete generatorja TSV:
                elNode = xmldoc.CreateElement("gt_tsv_moc");
                // The power follows the same first-priority rule: district heating gives QPikaDO,
                // a heat pump gives QPikaTC, and a boiler subsystem gives QPikahgPn or 0 without a
                // boiler. An empty priority list gives 0, while an unmatched element type leaves
                // the element empty.
                if (this.PrioriteteZaSZPTV.Count > 0)
                {
                    if (this.PrioriteteZaSZPTV[0].Element is DaljinskoOgrevanje)
                    {
                        DaljinskoOgrevanje local_do = (DaljinskoOgrevanje)this.PrioriteteZaSZPTV[0].Element;
                        elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(local_do.QPikaDO)));
                    }
                    else if (this.PrioriteteZaSZPTV[0].Element is ToplotnaCrpalka)
                    {
                        ToplotnaCrpalka local_toplCrp = (ToplotnaCrpalka)this.PrioriteteZaSZPTV[0].Element;
                        elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(local_toplCrp.QPikaTC)));
                    }
                    else if (this.PrioriteteZaSZPTV[0].Element is SolarniToplotniSistem)
                    {
                        SolarniToplotniSistem local_sts = (SolarniToplotniSistem)this.PrioriteteZaSZPTV[0].Element;
                        elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(0))); //"0" za solarni sistem v ArchiMAIDu
                    }
                    else if (this.PrioriteteZaSZPTV[0].Element is PodsistemKurilnaNaprava)
                    {
                        PodsistemKurilnaNaprava local_pkn = (PodsistemKurilnaNaprava)this.PrioriteteZaSZPTV[0].Element;
                        if (local_pkn.Kotel != null)
                        {
                            elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(local_pkn.Kotel.QPikahgPn)));
                        }
                        else
                        {
                            elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(0)));
                        }
                    }
                }
                else
                {
                    elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(0)));
                }       
                elNodeGeneratorTSVToplote.AppendChild(elNode);

                // The generator input is the hot-water system's Qf, not the project Qf written
                // near the top.
                elNode = xmldoc.CreateElement("q_w_in_g"); elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(this.SistemZaPripravoTopleVode[0].Qf))); 
                elNodeGeneratorTSVToplote.AppendChild(elNode);

                elNode = xmldoc.CreateElement("q_w_out_g"); elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(SistemZaPripravoTopleVode[0].Qwoutg))); 
                elNodeGeneratorTSVToplote.AppendChild(elNode);

                elNode = xmldoc.CreateElement("w_w_g_aux"); elNode.AppendChild(xmldoc.CreateTextNode(XmlConvert.ToString(this.SistemZaPripravoTopleVode[0].Wwaux))); 
                elNodeGeneratorTSVToplote.AppendChild(elNode);

                elNodeGeneratorjiToplotetsv.AppendChild(elNodeGeneratorTSVToplote);
            }
            elNodeREI.AppendChild(elNodeGeneratorjiToplotetsv);

            //<sprejemniki_soncne_energ>
            XmlElement elNodeSprejemnikiSoncneEnerg = xmldoc.CreateElement("sprejemniki_soncne_energ");

            // Each solar thermal system writes its own collector entry. These are separate from
            // the single solar tank above, which uses only the first system.
            foreach (SolarniToplotniSistem sts in this.SolarniToplotniSistem)
            {
                XmlElement elNodeSprejSoncneEnerg = xmldoc.CreateElement("sprej_soncne_energ");
                sts.ExportREIToXML(elNodeSprejSoncneEnerg, xmldoc, dictLevelConaID);
                elNodeSprejemnikiSoncneEnerg.AppendChild(elNodeSprejSoncneEnerg);
            }

            elNodeREI.AppendChild(elNodeSprejemnikiSoncneEnerg);

            //<fotovoltaicni_paneli>
            XmlElement elNodeFotovoltaicniPaneli = xmldoc.CreateElement("fotovoltaicni_paneli");

            // Each PV system writes its own panel entry.
            foreach (PVSistem pvs in this.PVSistemi)
            {
                XmlElement elPVSistem = xmldoc.CreateElement("fotovoltaicni_panel");
                pvs.ExportREIToXML(elPVSistem, xmldoc, dictLevelConaID);
                elNodeFotovoltaicniPaneli.AppendChild(elPVSistem);
            }

            elNodeREI.AppendChild(elNodeFotovoltaicniPaneli);   		            
            
            // The <rei> block is appended last, after the scalars and <energenti>, which fixes its
            // position in the file.
            root.AppendChild(elNodeREI);   
            
            //zapiši
            using (StreamWriter writer = new StreamWriter(fileName, false, Encoding.UTF8))
            {
                // Saving happens only after the whole tree is built. The writer overwrites any
                // existing file, since its append flag is false, and Encoding.UTF8 makes it emit a
                // byte-order mark.
                xmldoc.Save(writer);
                writer.Close();
            }
            // Only true is ever returned. Any failure, such as a missing zone key, a missing
            // code-table row or an I/O error, surfaces as an exception instead.
            return true; 
        }      
    }
}

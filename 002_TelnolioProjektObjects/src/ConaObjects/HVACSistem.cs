using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Windows.Forms;
using ElveRen;
using Telnolio.DataSets;
using static Telnolio.DataSets.ProjektDataSet;

namespace Telnolio.ProjektObjects.ConaObjects
{
    public partial class HVACSistem : ElementCone
    {

        /// <summary>
        /// hVACSistemRow - reference to data row associated with this object
        /// </summary>
        private HVACSistemiRow hVACSistemRow;

        /// <summary>
        /// mesecniRezultati - list of montly results
        /// </summary>
        private TormedexBindingList<HVACSistemiMesecniRezultat> mesecniRezultati;

        /// <summary>
        /// grelniRegisterConaNamestitveHranilnika - cone where the warm register and the tank are placed
        /// </summary>
        private Cona grelniRegisterConaNamestitveHranilnika;

        /// <summary>
        /// rezimiDelovanja - list of working regimes
        /// </summary>
        private TormedexBindingList<HVACSistemiRezimDelovanja> rezimiDelovanja;

        /// <summary>
        /// grelniRegisterRazvod - list of heat register distribution
        /// </summary>
        private TormedexBindingList<HVACSistemiRazvodGrelnegaRegistra> grelniRegisterRazvod;

        /// <summary>
        /// grelniRegisterRazvodHranilnika - list of heating register tank distribution
        /// </summary>
        private TormedexBindingList<HVACSistemiGrelniRegisterRazvodHranilnika> grelniRegisterRazvodHranilnika;

        /// <summary>
        /// dodatniElementiVentilatorjaDovoda - list of Dodatni deli ventilatorja dovoda for HVAC sistems
        /// </summary>
        private TormedexBindingList<HVACSistemiDodatniElementVentilatorjaDovoda> dodatniElementiVentilatorjaDovoda;

        /// <summary>
        /// dodatniElementiVentilatorjaOdvoda - list of Dodatni deli ventilatorja odvoda for HVAC sistems
        /// </summary>
        private TormedexBindingList<HVACSistemiDodatniElementVentilatorjaOdvoda> dodatniElementiVentilatorjaOdvoda;

        /// <summary>
        /// qf - energija za ogrevanje od HVAC sistemov
        /// </summary>
        private double qf;

        /// <summary>
        /// qp - energija za hlajenje od HVAC sistemov
        /// </summary>
        private double qp;

        /// <summary>
        /// tipHranilnikaSZPTVID - Type of tank for SZPTV system
        /// </summary>
        private Int32 tipHranilnikaSZPTVID;

        /// <summary>
        /// tipNapraveHVACID - type of HVAC machine
        /// </summary>
        private Int32 tipNapraveHVACID;

        /// <summary>
        /// tipNapraveGledeNaVracanjeToploteHVACID - type of HVAC machine with heat recuperation
        /// </summary>
        private Int32 tipNapraveGledeNaVracanjeToploteHVACID;

        /// <summary>
        /// zahtevaGledeVlaznostiHVACID - type of demand for humidification of HVAC
        /// </summary>
        private Int32 zahtevaGledeVlaznostiHVACID;

        /// <summary>
        /// vrstaOvlazevalnikaHVACID - type of humidifier for HVAC
        /// </summary>
        private Int32 vrstaOvlazevalnikaHVACID;

        /// <summary>
        /// nacinVracanjaOdpadneToploteHVACID - type of heat recuperation method for HVAC
        /// </summary>
        private Int32 nacinVracanjaOdpadneToploteHVACID;

        /// <summary>
        /// conaNamestitveHranilnikaGrelnegaRegistraConaID - cone where are placed warm register and a tank
        /// </summary>
        private Int32 conaNamestitveHranilnikaGrelnegaRegistraConaID;

        /// <summary>
        /// welektrika
        /// </summary>
        private double welektrika;

        /// <summary>
        /// ElementID
        /// </summary>
        private int elementID;

        /// <summary>
        /// ProjektID
        /// </summary>
        private int projektID;

        /// <summary>
        /// ConaID
        /// </summary>
        private int conaID;

        /// <summary>
        /// elementTip
        /// </summary>
        private int elementTip;

        /// <summary>
        /// sifraElementa
        /// </summary>
        private string sifraElementa;

        /// <summary>
        /// opisElementa
        /// </summary>
        private string opisElementa;

        /// <summary>
        /// ur
        /// </summary>
        private double ur;

        /// <summary>
        /// dniNaTeden
        /// </summary>
        private double dniNaTeden;

        /// <summary>
        /// volume flow
        /// </summary>
        private double v;

        /// <summary>
        /// standardniTemperaturniRezimOgrevalnegaSistemaID - ID of standard temperature regime for heating system
        /// </summary>
        private Int32 standardniTemperaturniRezimOgrevalnegaSistemaID;

        /// <summary>
        /// deltaThetaa
        /// </summary>
        private double deltaThetaa;

        /// <summary>
        /// tipSistemaPROSID
        /// </summary>
        private Int32 tipSistemaPROSID;

        /// <summary>
        /// deltaThetaHK - temp. diff. between the chosen heating system and standard heating system
        /// </summary>
        private double deltaThetaHK;

        /// <summary>
        /// _fpovezave - pump energy for heating system
        /// </summary>
        private double _fpovezave;

        /// <summary>
        /// cirkulacija
        /// </summary>
        private bool cirkulacija;

        /// <summary>
        /// maliqwsl
        /// </summary>
        private double maliqwsl;

        /// <summary>
        /// maliqwslZnan
        /// </summary>
        private bool maliqwslZnan;

        /// <summary>
        /// nHVAC - combustion efficincy of HVAC
        /// </summary>
        private double _nHVAC;

        /// <summary>
        /// deltapZvezdicadov - pressure differencial of air supply
        /// </summary>
        private double _deltapZvezdicadov;

        /// <summary>
        /// fpdov - supply air fan energy
        /// </summary>
        private double _fpdov;

        /// <summary>
        /// deltapkonstdov - additional constant pressure differencial of supply air
        /// </summary>
        private double _deltapkonstdov;

        /// <summary>
        /// deltapZvezdicaodv - pressure differencial of air exhaust
        /// </summary>
        private double _deltapZvezdicaodv;

        /// <summary>
        /// fpodv - extract air fan energy
        /// </summary>
        private double _fpodv;

        /// <summary>
        /// deltapkonstodv - additional constant pressure differencial of exhaust air
        /// </summary>
        private double _deltapkonstodv;

        /// <summary>
        /// hdovzima - specific amount airborne humidity supply in winter
        /// </summary>
        private double _hdovzima;

        /// <summary>
        /// hdovpoletje - specific humidity content of supply air in the summer period
        /// </summary>
        private double _hdovpoletje;

        /// <summary>
        /// hdovpoletjeTheta - calculated temperature of air supply in the summer period
        /// </summary>
        private double _hdovpoletjeTheta;

        /// <summary>
        /// xdovpoletje - supply air heat content in the summer period
        /// </summary>
        private double _xdovpoletje;

        /// <summary>
        /// deltaThetadov - additional temperature difference for supply air
        /// </summary>
        private double _deltaThetadov;

        /// <summary>
        /// razvodniSistemZnotrajLupineStavbeHVACOgrevanje - true, ce je za ogrevalni del znan parameter razvod znotraj lupine stavbe,
        /// false, if there is no knowledge about the parameter distribution inside the building shell for the HVAC-heating part;
        /// </summary>
        private bool razvodniSistemZnotrajLupineStavbeHVACOgrevanje;

        /// <summary>
        /// aKAHVACOgrevanje - coefficent of heat loss from all channels for HTS for heating
        /// </summary>
        private double aKAHVACOgrevanje;

        /// <summary>
        /// bvhZvezdicaa - correction factor because of the friction pressure lost in pipes for heating
        /// </summary>
        private double _bvhZvezdicaa;

        /// <summary>
        /// razvodniSistemZnotrajLupineStavbeHVACHlajenje - true, ce je za hladilni del znan parameter razvod znotraj lupine stavbe,
        /// false, if there is no knowledge about the parameter distribution inside the building shell for the HVAC-cooling part;
        /// </summary>
        private bool razvodniSistemZnotrajLupineStavbeHVACHlajenje;

        /// <summary>
        /// aKAHVACHlajenje - coefficent of heat loss from all channels for HTS for cooling;
        /// </summary>
        private double aKAHVACHlajenje;

        /// <summary>
        /// bvcZvezdacaa - correction factor because of the friction pressure lost in pipes for cooling
        /// </summary>
        private double _bvcZvezdacaa;

        /// <summary>
        /// hladilniSistemHVACID - ID temperature control regime of HVAC system
        /// </summary>
        private Int32 hladilniSistemHVACID;

        /// <summary>
        /// faktorUcinkovitostGeneratorjaVlageHVACID
        /// </summary>
        private Int32 faktorUcinkovitostGeneratorjaVlageHVACID;

        /// <summary>
        /// ovlazilnikZVodoHVACID
        /// </summary>
        private Int32 ovlazilnikZVodoHVACID;

        /// <summary>
        /// tst
        /// </summary>
        private double _tst;

        /// <summary>
        /// deltahPTh
        /// </summary>
        private double _deltahPTh;

        /// <summary>
        /// deltahPTc
        /// </summary>
        private double _deltahPTc;

        /// <summary>
        /// deltahPTst
        /// </summary>
        private double _deltahPTst;

        /// <summary>
        /// thetavmech
        /// </summary>
        private double thetavmech;

        /// <summary>
        /// grelnikInHranilnikVIstemProstoru: true - the warm register and tank are inside the heated space, 
        /// false - the warm register and tank are outside the heated space
        /// </summary>
        private bool grelnikInHranilnikVIstemProstoru;

        /// <summary>
        /// izkoristekSistemaZaVracanjeOdpadneToplote - system efficiency for heat recuperation
        /// </summary>
        private double izkoristekSistemaZaVracanjeOdpadneToplote;

        /// <summary>
        /// funkcijaHlajenja: true - instalirano hlajenje, false - instaliranega hlajenja ni
        /// </summary>
        private bool funkcijaHlajenja;

        /// <summary>
        /// uCrticaV - U value of critical path for volume cooling system
        /// </summary>
        private double uCrticaV;

        /// <summary>
        /// uCrticaS - U value of critical path for area cooling system
        /// </summary>
        private double uCrticaS;

        /// <summary>
        /// uCrticaA - U value of critical path for air cooling system
        /// </summary>
        private double uCrticaA;

        /// <summary>
        /// uCrticaUV - U value of critical path for volume HVAC system under heating
        /// </summary>
        private double uCrticaUV;

        /// <summary>
        /// uCrticaUS - U value of critical path for area HVAC system under heating
        /// </summary>
        private double uCrticaUS;

        /// <summary>
        /// uCrticaUA - U value of critical path for air HVAC system under heating
        /// </summary>
        private double uCrticaUA;

        /// <summary>
        /// uVIzoliranoHranilnik - U value of an insulated tank in m2K/W
        /// </summary>
        private double uVIzoliranoHranilnik;

        /// <summary>
        /// uVNeizoliranoHranilnik - U value of a non-insulated tank in m2K/W
        /// </summary>
        private double uVNeizoliranoHranilnik;

        /// <summary>
        /// uSZunanjiZidIzoliranoHranilnik - U value of an insulated tank outside the heated area in m2K/W
        /// </summary>
        private double uSZunanjiZidIzoliranoHranilnik;

        /// <summary>
        /// uSZunanjiZidNeizoliranoHranilnik - U value of a non-insulated tank outside the heated area in m2K/W
        /// </summary>
        private double uSZunanjiZidNeizoliranoHranilnik;

        /// <summary>
        /// uSLZunanjiZidIzoliranoHranilnik - U value of an insulated tank outside the heated area in m2K/W
        /// </summary>
        private double uSLZunanjiZidIzoliranoHranilnik;

        /// <summary>
        /// uSLZunanjiZidNeizoliranoHranilnik - U value of a non-insulated tank outside the heated area in m2K/W
        /// </summary>
        private double uSLZunanjiZidNeizoliranoHranilnik;

        /// <summary>
        /// uSNotranjaStenaIzoliranoHranilnik - U value of an insulated tank inside the heated area in m2K/W
        /// </summary>
        private double uSNotranjaStenaIzoliranoHranilnik;

        /// <summary>
        /// uSNotranjaStenaNeizoliranoHranilnik - U value of a non-insulated tank inside the heated area in m2K/W
        /// </summary>
        private double uSNotranjaStenaNeizoliranoHranilnik;

        /// <summary>
        /// uSLNotranjaStenaIzoliranoHranilnik - U value of a pipe distribution between an insulated tank uninside the heated area and the element in m2K/W
        /// </summary>
        private double uSLNotranjaStenaIzoliranoHranilnik;

        /// <summary>
        /// uSLNotranjaStenaNeizoliranoHranilnik - U value of a pipe distribution between a non-insulated tank uninside the heated area and the element in m2K/W
        /// </summary>
        private double uSLNotranjaStenaNeizoliranoHranilnik;

        /// <summary>
        /// qcZvezdicaoutg
        /// </summary>
        private double qcZvezdicaoutg;

        /// <summary>
        /// qstZvezdicaf
        /// </summary>
        private double qstZvezdicaf;

        /// <summary>
        /// qhzvezdica
        /// </summary>
        private double qhzvezdica;

        /// <summary>
        /// qhZvezdicaoutg
        /// </summary>
        private double qhZvezdicaoutg;

        /// <summary>
        /// qcZvezdica
        /// </summary>
        private double qcZvezdica;

        /// <summary>
        /// wstaux
        /// </summary>
        private double wstaux;

        /// <summary>
        /// pSFPDovZnan
        /// </summary>
        private bool pSFPDovZnan;

        /// <summary>
        /// pSFPOdvZnan
        /// </summary>
        private bool pSFPOdvZnan;

        /// <summary>
        /// pSFPDov
        /// </summary>
        private double pSFPDov;

        /// <summary>
        /// pSFPOdv
        /// </summary>
        private double pSFPOdv;

        /// <summary>
        /// odvodniVentilatorHVACID
        /// </summary>
        private Int32 odvodniVentilatorHVACID;

        /// <summary>
        /// dovodniVentilatorHVACID
        /// </summary>
        private Int32 dovodniVentilatorHVACID;

        /// <summary>
        /// _etadov
        /// </summary>
        private double _etadov;

        /// <summary>
        /// _etaodv
        /// </summary>
        private double _etaodv;

        /// <summary>
        /// _deltapdov
        /// </summary>
        private double _deltapdov;

        /// <summary>
        /// _deltapodv
        /// </summary>
        private double _deltapodv;

        #region properties

        /// <summary>
        /// HVACSistemRow - reference to data row associated with this object
        /// </summary>
        public HVACSistemiRow HVACSistemRow
        {
            get 
            {
                return hVACSistemRow;
            }
            set
            {
                hVACSistemRow = value;
            }
        }

        /// <summary>
        /// MesecniRezultati - list of montly results
        /// </summary>
        public TormedexBindingList<HVACSistemiMesecniRezultat> MesecniRezultati
        {
            get { return mesecniRezultati; }
            set { mesecniRezultati = value; }
        }

        /// <summary>
        /// GrelniRegisterConaNamestitveHranilnika - cone where the warm register and the tank are placed
        /// </summary>
        public Cona GrelniRegisterConaNamestitveHranilnika
        {
            get { return grelniRegisterConaNamestitveHranilnika; }
        }

        #endregion

        /// <summary>
        /// Konstruktor objekta HVACsistem
        /// </summary>
        /// <param name="cona">objekt, ki ga objekt vsebuje</param>
        public HVACSistem(HVACSistemiRow hVACSistemRow, Cona cona)
            : base(cona)
        {
            // A new object starts as modified so that it is saved on the first SaveToRow.
            modified = true;

            this.hVACSistemRow = hVACSistemRow;

            mesecniRezultati = new TormedexBindingList<HVACSistemiMesecniRezultat>();

            rezimiDelovanja = new TormedexBindingList<HVACSistemiRezimDelovanja>();

            grelniRegisterRazvod = new TormedexBindingList<HVACSistemiRazvodGrelnegaRegistra>();

            grelniRegisterRazvodHranilnika = new TormedexBindingList<HVACSistemiGrelniRegisterRazvodHranilnika>();

            grelniRegisterConaNamestitveHranilnika = null;

            // This goes through the property, unlike the other lists, which are set through their
            // fields; both lead to the same list.
            DodatniElementiVentilatorjaDovoda = new TormedexBindingList<HVACSistemiDodatniElementVentilatorjaDovoda>();

            dodatniElementiVentilatorjaOdvoda = new TormedexBindingList<HVACSistemiDodatniElementVentilatorjaOdvoda>();

            // Children are loaded last, because LoadFromRow adds to the lists created above;
            // created earlier, they would be null.
            LoadFromRow();
        }

        /// <summary>
        /// Nalaganje objekta iz podatkovne tabele
        /// </summary>
        public override void LoadFromRow()
        {
            base.LoadFromRow();

            // Loading also marks the object modified; only SaveToRow clears the flag.
            modified = true;

            //nalaganje mesecnih rezultatov iz podatkovne tabele
            foreach (HVACSistemiMesecniRezultatiRow mesecniRezultatRow in HVACSistemRow.GetHVACSistemiMesecniRezultatiRows())
            {
                MesecniRezultati.Add(
                    new HVACSistemiMesecniRezultat(mesecniRezultatRow, this)
                    );
            }

            // nalaganje rezimov delovanja iz podatkovne tabele
            foreach (HVACSistemiRezimiDelovanjaRow rezimDelovanjaRow in HVACSistemRow.GetHVACSistemiRezimiDelovanjaRows())
            {
                RezimiDelovanja.Add(
                    new HVACSistemiRezimDelovanja(rezimDelovanjaRow, this)
                    );
            }
            //load heat register distribution from row
            foreach (HVACSistemiRazvodGrelnegaRegistraRow razvodRow in HVACSistemRow.GetHVACSistemiRazvodGrelnegaRegistraRows())
            {
                GrelniRegisterRazvod.Add(
                    new HVACSistemiRazvodGrelnegaRegistra(razvodRow, this)
                    );
            }
            //load heat register tank distribution from row
            foreach (HVACSistemiGrelniRegisterRazvodHranilnikaRow razvodRow in HVACSistemRow.GetHVACSistemiGrelniRegisterRazvodHranilnikaRows())
            {
                GrelniRegisterRazvodHranilnika.Add(
                    new HVACSistemiGrelniRegisterRazvodHranilnika(razvodRow, this)
                    );
            }
            //Load Dodatni deli ventilatorja dovoda for HVAC sistems from row
            foreach (HVACSistemiDodatniElementiVentilatorjaDovodaRow elementRow in HVACSistemRow.GetHVACSistemiDodatniElementiVentilatorjaDovodaRows())
            {
                DodatniElementiVentilatorjaDovoda.Add(
                    new HVACSistemiDodatniElementVentilatorjaDovoda(elementRow, this)
                    );
            }
            //Load Dodatni deli ventilatorja odvoda for HVAC sistems from row
            foreach (HVACSistemiDodatniElementiVentilatorjaOdvodaRow elementRow in HVACSistemRow.GetHVACSistemiDodatniElementiVentilatorjaOdvodaRows())
            {
                DodatniElementiVentilatorjaOdvoda.Add(
                    new HVACSistemiDodatniElementVentilatorjaOdvoda(elementRow, this)
                    );
            }
        }

        /// <summary>
        /// Shranjevanje objekta v podatkovni model
        /// </summary>
        public override void SaveToRow()
        {
            // The flag is cleared before the children are saved, so a failure while saving a child
            // still leaves the object marked as saved.
            base.SaveToRow();

            modified = false;

            //shranjevanje mesecnih rezultatov
            foreach (HVACSistemiMesecniRezultat mesecniRezultat in MesecniRezultati)
            {
                mesecniRezultat.SaveToRow();
            }

            //shranjevanje rezimov delovanja
            foreach (HVACSistemiRezimDelovanja rezimDelovanja in RezimiDelovanja)
            {
                rezimDelovanja.SaveToRow();
            }
            //save heat register distribution
            foreach (HVACSistemiRazvodGrelnegaRegistra razvod in GrelniRegisterRazvod)
            {
                razvod.SaveToRow();
            }
            //save heat register tank distribution
            foreach (HVACSistemiGrelniRegisterRazvodHranilnika razvod in GrelniRegisterRazvodHranilnika)
            {
                razvod.SaveToRow();
            }
            //Save Dodatni deli ventilatorja dovoda for HVAC sistems
            foreach (HVACSistemiDodatniElementVentilatorjaDovoda element in DodatniElementiVentilatorjaDovoda)
            {
                element.SaveToRow();
            }
            //Save Dodatni deli ventilatorja odvoda for HVAC sistems
            foreach (HVACSistemiDodatniElementVentilatorjaOdvoda element in DodatniElementiVentilatorjaOdvoda)
            {
                element.SaveToRow();
            }
        }

        /// <summary>
        /// Izvozi objekt v obliko primerno za arhiviranje v XML datoteko
        /// </summary>
        /// <param name="parentElement">element, v katerega se izvozijo podatki</param>
        public override void ExportToXML(XmlElement parentElement)
        {
            base.ExportToXML(parentElement);

            //element tega objekta je zadnji v parentElement
            XmlNode hvacSistemNode = parentElement.LastChild;

            //izvozi mesecne rezultate
            XmlElement mesecniRezultatiElement = parentElement.OwnerDocument.CreateElement("MesecniRezultati");
            // Each collection goes under its own wrapper element, and ImportFromXML reads it back
            // with the same "Wrapper/ChildTag" path; renaming one side without the other makes
            // import skip that collection.
            hvacSistemNode.AppendChild(mesecniRezultatiElement);
            // An empty list still writes an empty wrapper element.
            foreach (HVACSistemiMesecniRezultat mesecniRezultat in MesecniRezultati)
            {
                mesecniRezultat.ExportToXML(mesecniRezultatiElement);
            }

            //izvozi rezime delovanja
            XmlElement rezimiDelovanjaElement = parentElement.OwnerDocument.CreateElement("RezimiDelovanja");
            hvacSistemNode.AppendChild(rezimiDelovanjaElement);
            foreach (HVACSistemiRezimDelovanja rezimDelovanja in RezimiDelovanja)
            {
                rezimDelovanja.ExportToXML(rezimiDelovanjaElement);
            }

            //izvozi heat register distribution
            XmlElement razvodGrelniRegisterElement = parentElement.OwnerDocument.CreateElement("GrelniRegisterRazvod");
            hvacSistemNode.AppendChild(razvodGrelniRegisterElement);
            foreach (HVACSistemiRazvodGrelnegaRegistra razvod in GrelniRegisterRazvod)
            {
                razvod.ExportToXML(razvodGrelniRegisterElement);
            }

            //izvozi heat register tank distribution
            XmlElement razvodGrelniRegisterHranilnikaElement = parentElement.OwnerDocument.CreateElement("GrelniRegisterRazvodHranilnika");
            hvacSistemNode.AppendChild(razvodGrelniRegisterHranilnikaElement);
            foreach (HVACSistemiGrelniRegisterRazvodHranilnika razvod in GrelniRegisterRazvodHranilnika)
            {
                razvod.ExportToXML(razvodGrelniRegisterHranilnikaElement);
            }

            //izvozi Dodatni deli ventilatorja dovoda for HVAC sistems
            XmlElement dodatniElementVentilatorjaDovodaElement = parentElement.OwnerDocument.CreateElement("DodatniElementiVentilatorjaDovoda");
            hvacSistemNode.AppendChild(dodatniElementVentilatorjaDovodaElement);
            foreach (HVACSistemiDodatniElementVentilatorjaDovoda element in DodatniElementiVentilatorjaDovoda)
            {
                element.ExportToXML(dodatniElementVentilatorjaDovodaElement);
            }

            //izvozi Dodatni deli ventilatorja odvoda for HVAC sistems
            XmlElement dodatniElementVentilatorjaOdvodaElement = parentElement.OwnerDocument.CreateElement("DodatniElementiVentilatorjaOdvoda");
            hvacSistemNode.AppendChild(dodatniElementVentilatorjaOdvodaElement);
            foreach (HVACSistemiDodatniElementVentilatorjaOdvoda element in DodatniElementiVentilatorjaOdvoda)
            {
                element.ExportToXML(dodatniElementVentilatorjaOdvodaElement);
            }
        }

        /// <summary>
        /// Uvoz objekta iz XML elementa
        /// </summary>
        /// <param name="element">XML element, ki vsebuje podatke o objektu</param>
        /// <param name="importHelper">objekt, ki vsebuje dodatne pomozne metode pri uvozu</param>
        public override bool ImportFromXML(XmlElement element, XMLImportHelper importHelper)
        {
            // The element's own fields are read first, so ElementID and ConaID exist before any
            // child row is created from them.
            InternalImportFromXML(element, importHelper);

            //Zaradi podrejenosti mora biti tukaj najprej grelni register razvod hranilnika in nato navadni razvod
            foreach (XmlNode rezimNode in element.SelectNodes("GrelniRegisterRazvodHranilnika/HVACSistemiGrelniRegisterRazvodHranilnika"))
            {
                DodajGrelniRegisterHranilnikRazvod().ImportFromXML((XmlElement)rezimNode, importHelper);
            }
            foreach (XmlNode razvodNode in element.SelectNodes("GrelniRegisterRazvod/HVACSistemiRazvodGrelnegaRegistra"))
            {
                DodajGrelniRegisterRazvod().ImportFromXML((XmlElement)razvodNode, importHelper);
            }

            foreach (XmlNode rezimNode in element.SelectNodes("RezimiDelovanja/HVACSistemiRezimDelovanja"))
            {
                DodajRezimDelovanja().ImportFromXML((XmlElement)rezimNode, importHelper);
            }

            //Import Dodatni deli ventilatorja dovoda for HVAC sistems
            foreach (XmlNode elementNode in element.SelectNodes("DodatniElementiVentilatorjaDovoda/HVACSistemiDodatniElementVentilatorjaDovoda"))
            {
                DodajHVACSistemiDodatniElementVentilatorjaDovoda().ImportFromXML((XmlElement)elementNode, importHelper);
            }
            //Import Dodatni deli ventilatorja odvoda for HVAC sistems
            foreach (XmlNode elementNode in element.SelectNodes("DodatniElementiVentilatorjaOdvoda/HVACSistemiDodatniElementVentilatorjaOdvoda"))
            {
                DodajHVACSistemiDodatniElementVentilatorjaOdvoda().ImportFromXML((XmlElement)elementNode, importHelper);
            }

            //dodana mozzna moc ventilatorja za dovod in odvod
            if (importHelper.SaveFileVersion < 7)
            {
                foreach (DataSets.SifrantiDataSet.MociPrigrajenihElementovVentilatorjevHVACRow row in SifrantiDataSet.MociPrigrajenihElementovVentilatorjevHVAC.Rows)
                {
                    // Each DodajHVACSistemiDodatniElementVentilatorja... call adds a new part, so
                    // the supply list and the exhaust list each grow by one per table row.
                    DodajHVACSistemiDodatniElementVentilatorjaDovoda().MocPrigrajenegaElementaVentilatorjaHVACID = row.MocPrigrajenegaElementaVentilatorjaHVACID;
                    DodajHVACSistemiDodatniElementVentilatorjaOdvoda().MocPrigrajenegaElementaVentilatorjaHVACID = row.MocPrigrajenegaElementaVentilatorjaHVACID;
                }
            }

            // Links to other objects are resolved only after every child exists, because
            // InitUsedObjects walks all child collections.
            InitUsedObjects();

            // This override always returns true; a failure inside a child import does not turn
            // into a false result here.
            return true;
        }

        /// <summary>
        /// Priprava mesecnih rezultatov
        /// </summary>
        public void PripraviMesecneRezultate()
        {
            foreach (HVACSistemiMesecniRezultat mesecniRezultat in MesecniRezultati)
            {
                // Old monthly rows are deleted and committed to the store first, so no result of
                // an earlier run is left with the same keys as the new rows.
                mesecniRezultat.HVACSistemiMesecniRezultatRow.Delete();
            }
            // This commits only the monthly-results table; other tables changed in the same
            // dataset are not written here.
            DataAccess.Projekt.HVACSistemiMesecniRezultatiTableAdapter.Update(ProjektDataSet.HVACSistemiMesecniRezultati);
            // The in-memory list is cleared only after the rows are deleted, so the objects and
            // the table stay in step.
            MesecniRezultati.Clear();

            // One result row is built per entry of Projekt.MesecniRezultatiInfo. With 12 entries
            // the list ends with 12 results; with none it ends empty.
            foreach (MesecniRezultatInfo mesecniRezultatInfo in Projekt.MesecniRezultatiInfo)
            {
                //dodajam nov mesecni rezultat
                HVACSistemiMesecniRezultatiRow mesecniRezultatRow = ProjektDataSet.HVACSistemiMesecniRezultati.NewHVACSistemiMesecniRezultatiRow();
                // The keys are copied from this element, so ElementID, ConaID and ProjektID must
                // already be current; call ReloadID first if the IDs may have changed.
                mesecniRezultatRow.ProjektID = ProjektID;
                mesecniRezultatRow.ConaID = ConaID;
                mesecniRezultatRow.ElementID = ElementID;
                mesecniRezultatRow.RezultatID = mesecniRezultatInfo.RezultatID;
                mesecniRezultatRow.MesecID = mesecniRezultatInfo.MesecID;
                mesecniRezultatRow.Dni = mesecniRezultatInfo.Dni;
                mesecniRezultatRow.DniOgrevanja = mesecniRezultatInfo.DniOgrevanja;
                mesecniRezultatRow.ZacetekOgrevanjaVMesecu = mesecniRezultatInfo.ZacetekOgrevanja;
                mesecniRezultatRow.KonecOgrevanjaVMesecu = mesecniRezultatInfo.KonecOgrevanja;
                ProjektDataSet.HVACSistemiMesecniRezultati.AddHVACSistemiMesecniRezultatiRow(mesecniRezultatRow);
                MesecniRezultati.Add(
                    new HVACSistemiMesecniRezultat(mesecniRezultatRow, this)
                    );
            }
            // A second commit stores the new rows; the store's keys take effect here.
            DataAccess.Projekt.HVACSistemiMesecniRezultatiTableAdapter.Update(ProjektDataSet.HVACSistemiMesecniRezultati);
        }

        /// <summary>
        /// Ponovno nalagaj ID
        /// </summary>
        public override void ReloadID()
        {
            // Own IDs are refreshed before the children's, because the children can read their
            // keys from this parent.
            elementID = HVACSistemRow.ElementID;
            conaID = Cona.ConaID;
            projektID = Cona.Projekt.ProjektID;

            //ponovno nalaganje ID mesecnih rezultatov
            foreach (HVACSistemiMesecniRezultat mesecniRezultat in MesecniRezultati)
            {
                mesecniRezultat.ReloadID();
            }

            //ponovno nalaganje ID rezimov delovanja
            foreach (HVACSistemiRezimDelovanja rezimDelovanja in RezimiDelovanja)
            {
                rezimDelovanja.ReloadID();
            }
            //reload heat register distribution
            foreach (HVACSistemiRazvodGrelnegaRegistra razvod in GrelniRegisterRazvod)
            {
                razvod.ReloadID();
            }
            //reload heat register tank distribution
            foreach (HVACSistemiGrelniRegisterRazvodHranilnika razvod in GrelniRegisterRazvodHranilnika)
            {
                razvod.ReloadID();
            }
            //Reload Dodatni deli ventilatorja dovoda for HVAC sistems
            foreach (HVACSistemiDodatniElementVentilatorjaDovoda element in DodatniElementiVentilatorjaDovoda)
            {
                element.ReloadID();
            }
            //Reload Dodatni deli ventilatorja odvoda for HVAC sistems
            foreach (HVACSistemiDodatniElementVentilatorjaOdvoda element in DodatniElementiVentilatorjaOdvoda)
            {
                element.ReloadID();
            }
        }

        //posodobi sklice
        public override void UpdateLinks()
        {
            // -1 is stored when no zone holds the heat register and tank; InitUsedObjects then
            // looks up that ID through Projekt.DobiCono.
            if (GrelniRegisterConaNamestitveHranilnika == null)
            {
                conaNamestitveHranilnikaGrelnegaRegistraConaID = -1;
            }
            else
            {
                conaNamestitveHranilnikaGrelnegaRegistraConaID = GrelniRegisterConaNamestitveHranilnika.ConaID;
            }
            //posodobi sklice rezimov delovanja
            foreach (HVACSistemiRezimDelovanja rezimDelovanja in RezimiDelovanja)
            {
                rezimDelovanja.UpdateLinks();
            }
            //update heat register distribution links
            foreach (HVACSistemiRazvodGrelnegaRegistra razvod in GrelniRegisterRazvod)
            {
                razvod.UpdateLinks();
            }
            //update heat register tank distribution links
            foreach (HVACSistemiGrelniRegisterRazvodHranilnika razvod in GrelniRegisterRazvodHranilnika)
            {
                razvod.UpdateLinks();
            }
            //Update Dodatni deli ventilatorja dovoda for HVAC sistems links
            foreach (HVACSistemiDodatniElementVentilatorjaDovoda element in DodatniElementiVentilatorjaDovoda)
            {
                element.UpdateLinks();
            }
            //Update Dodatni deli ventilatorja odvoda for HVAC sistems links
            foreach (HVACSistemiDodatniElementVentilatorjaOdvoda element in DodatniElementiVentilatorjaOdvoda)
            {
                element.UpdateLinks();
            }
        }

        /// <summary>
        /// Inicializiraj objekte, ki jih ta objekt uporablja
        /// </summary>
        public override void InitUsedObjects()
        {
            base.InitUsedObjects();

            // The zone is found again from its stored ID, so after a zone is deleted or renumbered
            // this reference follows the stored ID, not the old object.
            grelniRegisterConaNamestitveHranilnika = Projekt.DobiCono(ConaNamestitveHranilnikaGrelnegaRegistraConaID);
            // This system is added to the zone's UporabljenaV list so the zone knows it is in use.
            // Calling this more than once adds it again.
            if (GrelniRegisterConaNamestitveHranilnika != null)
            {
                GrelniRegisterConaNamestitveHranilnika.UporabljenaV.Add(this);
            }
            //inicializiranje rezimov delovanja
            foreach (HVACSistemiRezimDelovanja rezimDelovanja in RezimiDelovanja)
            {
                rezimDelovanja.InitUsedObjects();
            }
            //inicializiraj heat register distribution
            foreach (HVACSistemiRazvodGrelnegaRegistra razvod in GrelniRegisterRazvod)
            {
                razvod.InitUsedObjects();
            }
            //inicializiraj heat register tank distribution
            foreach (HVACSistemiGrelniRegisterRazvodHranilnika razvod in GrelniRegisterRazvodHranilnika)
            {
                razvod.InitUsedObjects();
            }
            //Inicializiraj Dodatni deli ventilatorja dovoda for HVAC sistems
            foreach (HVACSistemiDodatniElementVentilatorjaDovoda element in DodatniElementiVentilatorjaDovoda)
            {
                element.InitUsedObjects();
            }
            //Inicializiraj Dodatni deli ventilatorja odvoda for HVAC sistems
            foreach (HVACSistemiDodatniElementVentilatorjaOdvoda element in DodatniElementiVentilatorjaOdvoda)
            {
                element.InitUsedObjects();
            }
        }
        
        /// <summary>
        /// skupen opis elementa. neke metode ga izpisujejo. 
        /// v primeru da objekt nima kode se uporabi samo opis
        /// </summary>
        public override string SkupenOpis
        {
            get
            {
                // The code is always followed by " - ", even when it is empty, so an element with
                // only a description reads " - description".
                return SifraElementa + " - " + OpisElementa;
            }
            set
            {
                // The getter does not read the value this setter stores; it always builds the text
                // from the code and the description.
                base.SkupenOpis = value;
            }
        }

        /// <summary>
        /// RezimiDelovanja - seznam rezimov delovanja
        /// </summary>
        public TormedexBindingList<HVACSistemiRezimDelovanja> RezimiDelovanja
        {
            get { return rezimiDelovanja; }
            set { rezimiDelovanja = value; }
        }

        /// <summary>
        /// DodajRezimDelovanja - automatsko dodajanje novega rezima delovanja 
        /// z vsemi potrebnimi objekti, ki se v tem kontekstu potrebujejo
        /// </summary>
        /// <returns></returns>
        public HVACSistemiRezimDelovanja DodajRezimDelovanja()
        {
            //ustvarimo nov rezim delovanja
            HVACSistemiRezimiDelovanjaRow hvacSistemRezimDelovanjaRow = ProjektDataSet.HVACSistemiRezimiDelovanja.NewHVACSistemiRezimiDelovanjaRow();
            // The new row gets zero days, hours and n; 100000 is the same NapakaID value every
            // Dodaj... method here sets on a new row.
            hvacSistemRezimDelovanjaRow.ElementID = ElementID;
            hvacSistemRezimDelovanjaRow.ProjektID = Cona.Projekt.ProjektID;
            hvacSistemRezimDelovanjaRow.DniNaTeden = 0;
            hvacSistemRezimDelovanjaRow.UrNaDan = 0;
            hvacSistemRezimDelovanjaRow.n = 0;
            hvacSistemRezimDelovanjaRow.Tip = (byte)HelperFunctions.HVACSistemiRezimDelovanjaTip.OgrevanjeHladenje;
            hvacSistemRezimDelovanjaRow.NapakaID = 100000;
            hvacSistemRezimDelovanjaRow.ConaID = ConaID;
            // The row enters the dataset at once, but it is not committed to the store here.
            ProjektDataSet.HVACSistemiRezimiDelovanja.AddHVACSistemiRezimiDelovanjaRow(hvacSistemRezimDelovanjaRow);

            HVACSistemiRezimDelovanja novRezimDelovanja = new HVACSistemiRezimDelovanja(hvacSistemRezimDelovanjaRow, this);
            RezimiDelovanja.Add(novRezimDelovanja);
            // The operating regime is also registered in the project-wide list; deleting it must
            // remove it from both lists.
            Projekt.HVACSistemiRezimDelovanja.Add(novRezimDelovanja);
            // Links are set up before the recalculation, so Izracunaj sees a complete child.
            novRezimDelovanja.InitUsedObjects();

            // Every add, delete and copy recalculates the whole system at once, so a bulk import
            // runs Izracunaj once per child.
            Izracunaj();

            return novRezimDelovanja;
        }

        /// <summary>
        /// BrisiRezimDelovanja - umistitev rezima delovanja iz projekta
        /// </summary>
        /// <param name="rezimDelovanja">rezim delovanja za brisanje</param>
        public void BrisiRezimDelovanja(ref HVACSistemiRezimDelovanja rezimDelovanja)
        {
            //ni se naredila se posebej ro se lahko napake zgodijo v dolocenih situacijah
            rezimDelovanja.HVACSistemiRezimDelovanjaRow.Delete();
            
            RezimiDelovanja.Remove(rezimDelovanja);
            Projekt.HVACSistemiRezimDelovanja.Remove(rezimDelovanja);
            // The caller's variable is set to null through ref, so it cannot reuse the removed
            // object.
            rezimDelovanja = null;

            Izracunaj();
        }

        /// <summary>
        /// RezimiDelovanjaPrisotni - ugotovi ce rezimi delovanja obstajajo
        /// </summary>
        public bool RezimiDelovanjaPrisotni
        {
            get
            {
                return (RezimiDelovanja.Count != 0);
            }
        }

        /// <summary>
        /// GrelniRegisterRazvod - list of heat register distribution
        /// </summary>
        public TormedexBindingList<HVACSistemiRazvodGrelnegaRegistra> GrelniRegisterRazvod
        {
            get { return grelniRegisterRazvod; }
            set { grelniRegisterRazvod = value; }
        }

        /// <summary>
        /// DodajGrelniRegisterRazvod - dodaj heat register novo distribution
        /// </summary>
        /// <returns></returns>
        public HVACSistemiRazvodGrelnegaRegistra DodajGrelniRegisterRazvod()
        {
            //ustvarimo nov heat register distribution
            HVACSistemiRazvodGrelnegaRegistraRow hVACSistemiRazvodGrelnegaRegistraRow = ProjektDataSet.HVACSistemiRazvodGrelnegaRegistra.NewHVACSistemiRazvodGrelnegaRegistraRow();
            hVACSistemiRazvodGrelnegaRegistraRow.ElementID = ElementID;
            hVACSistemiRazvodGrelnegaRegistraRow.ProjektID = Cona.Projekt.ProjektID;
            hVACSistemiRazvodGrelnegaRegistraRow.LA = 0;
            hVACSistemiRazvodGrelnegaRegistraRow.LS = 0;
            hVACSistemiRazvodGrelnegaRegistraRow.LV = 0;
            // The new pipework starts in the approximate mode, with zero lengths, placed in this
            // system's own zone.
            hVACSistemiRazvodGrelnegaRegistraRow.Aproksimacija = true;
            hVACSistemiRazvodGrelnegaRegistraRow.Tip = (byte)DataSets.HelperFunctions.HVACSistemiRazvodGrelnegaRegistraTip.RazvodGrelnegaRegistra;
            hVACSistemiRazvodGrelnegaRegistraRow.IzbranaConaID = Cona.ConaID;
            hVACSistemiRazvodGrelnegaRegistraRow.NapakaID = 100000;
            hVACSistemiRazvodGrelnegaRegistraRow.ConaID = ConaID;
            ProjektDataSet.HVACSistemiRazvodGrelnegaRegistra.AddHVACSistemiRazvodGrelnegaRegistraRow(hVACSistemiRazvodGrelnegaRegistraRow);

            HVACSistemiRazvodGrelnegaRegistra novRazvod = new HVACSistemiRazvodGrelnegaRegistra(hVACSistemiRazvodGrelnegaRegistraRow, this);
            GrelniRegisterRazvod.Add(novRazvod);
            Projekt.HVACSistemiRazvodGrelnegaRegistra.Add(novRazvod);
            novRazvod.InitUsedObjects();

            Izracunaj();

            return novRazvod;
        }

        /// <summary>
        /// BrisiGrelniRegisterRazvod - umistitev heat register iz projekta
        /// </summary>
        /// <param name="razvod">heat register za brisanje</param>
        public void BrisiGrelniRegisterRazvod(ref HVACSistemiRazvodGrelnegaRegistra razvod)
        {
            //ni se naredila se posebej ro se lahko napake zgodijo v dolocenih situacijah
            if (razvod.IzbranaCona != null)
            {
                razvod.IzbranaCona.UporabljenaV.Remove(razvod);
            }
            razvod.HVACSistemiRazvodGrelnegaRegistraRow.Delete();
            
            GrelniRegisterRazvod.Remove(razvod);
            Projekt.HVACSistemiRazvodGrelnegaRegistra.Remove(razvod);
            razvod = null;

            Izracunaj();
        }

        public HVACSistemiRazvodGrelnegaRegistra PodvojiGrelniRegisterRazvod(HVACSistemiRazvodGrelnegaRegistra razvod)
        {
            // The source is saved to its row first, so the copied ItemArray holds its latest
            // edits.
            razvod.SaveToRow();

            HVACSistemiRazvodGrelnegaRegistraRow newRazvodRow = ProjektDataSet.HVACSistemiRazvodGrelnegaRegistra.NewHVACSistemiRazvodGrelnegaRegistraRow();
            // The key taken from the new row is kept and put back after ItemArray is copied, so
            // the copy and the source do not share ElementPodrobnostID.
            int id = newRazvodRow.ElementPodrobnostID;

            // All other columns, the zone and the parent keys among them, are copied as they
            // stand.
            newRazvodRow.ItemArray = razvod.HVACSistemiRazvodGrelnegaRegistraRow.ItemArray;
            newRazvodRow.ElementPodrobnostID = id;

            ProjektDataSet.HVACSistemiRazvodGrelnegaRegistra.AddHVACSistemiRazvodGrelnegaRegistraRow(newRazvodRow);

            HVACSistemiRazvodGrelnegaRegistra noviRazvod = new HVACSistemiRazvodGrelnegaRegistra(newRazvodRow, this);
            GrelniRegisterRazvod.Add(noviRazvod);
            Projekt.HVACSistemiRazvodGrelnegaRegistra.Add(noviRazvod);
            noviRazvod.InitUsedObjects();

            Izracunaj();

            return noviRazvod;
        }

        /// <summary>
        /// GrelniRegisterRazvodPrisoten - ugotovi ce HVAC sistem heat register distribution exists
        /// </summary>
        public bool GrelniRegisterRazvodPrisoten
        {
            get
            {
                return (GrelniRegisterRazvod.Count != 0);
            }
        }

        /// <summary>
        /// GrelniRegisterRazvodHranilnika - list of heating register tank distribution
        /// </summary>
        public TormedexBindingList<HVACSistemiGrelniRegisterRazvodHranilnika> GrelniRegisterRazvodHranilnika
        {
            get { return grelniRegisterRazvodHranilnika; }
            set { grelniRegisterRazvodHranilnika = value; }
        }

        /// <summary>
        /// DodajGrelniRegisterHranilnikRazvod - dodaj heating register tank novo distribution
        /// </summary>
        /// <returns></returns>
        public HVACSistemiGrelniRegisterRazvodHranilnika DodajGrelniRegisterHranilnikRazvod()
        {
            //ustvarimo nov heating register tank distribution
            HVACSistemiGrelniRegisterRazvodHranilnikaRow hVACSistemiGrelniRegisterRazvodHranilnikaRow = ProjektDataSet.HVACSistemiGrelniRegisterRazvodHranilnika.NewHVACSistemiGrelniRegisterRazvodHranilnikaRow();
            hVACSistemiGrelniRegisterRazvodHranilnikaRow.ElementID = ElementID;
            hVACSistemiGrelniRegisterRazvodHranilnikaRow.ProjektID = Cona.Projekt.ProjektID;
            hVACSistemiGrelniRegisterRazvodHranilnikaRow.Tip = (byte)DataSets.HelperFunctions.HVACSistemiGrelniRegisterRazvodHranilnikaTip.RazvodGrelnegaRegistraHranilnika;
            hVACSistemiGrelniRegisterRazvodHranilnikaRow.LV = 0;
            hVACSistemiGrelniRegisterRazvodHranilnikaRow.LS = 0;
            hVACSistemiGrelniRegisterRazvodHranilnikaRow.LSL = 0;
            // 2 is the default connection-pipe type for a new tank pipework row.
            hVACSistemiGrelniRegisterRazvodHranilnikaRow.TipPrikljucnihVodovSZPTVID = 2; //predvideni izpolnilni del 
            hVACSistemiGrelniRegisterRazvodHranilnikaRow.Delez = 0;
            hVACSistemiGrelniRegisterRazvodHranilnikaRow.Aproksimacija = true;
            // A new tank pipework starts as insulated, in approximate mode, with zero lengths and
            // share.
            hVACSistemiGrelniRegisterRazvodHranilnikaRow.Izolirano = true;
            hVACSistemiGrelniRegisterRazvodHranilnikaRow.IzbranaConaID = Cona.ConaID;
            hVACSistemiGrelniRegisterRazvodHranilnikaRow.NapakaID = 100000;
            hVACSistemiGrelniRegisterRazvodHranilnikaRow.ConaID = ConaID;
            ProjektDataSet.HVACSistemiGrelniRegisterRazvodHranilnika.AddHVACSistemiGrelniRegisterRazvodHranilnikaRow(hVACSistemiGrelniRegisterRazvodHranilnikaRow);

            HVACSistemiGrelniRegisterRazvodHranilnika novRazvod = new HVACSistemiGrelniRegisterRazvodHranilnika(hVACSistemiGrelniRegisterRazvodHranilnikaRow, this);
            GrelniRegisterRazvodHranilnika.Add(novRazvod);
            Projekt.HVACSistemiGrelniRegisterRazvodHranilnika.Add(novRazvod);
            novRazvod.InitUsedObjects();

            Izracunaj();

            return novRazvod;
        }

        /// <summary>
        /// BrisiGrelniRegisterHranilnikRazvod - umistitev heating register tank novo distribution
        /// iz projekta
        /// </summary>
        /// <param name="razvod">heating register tank distribution za brisanje</param>
        public void BrisiGrelniRegisterHranilnikRazvod(ref HVACSistemiGrelniRegisterRazvodHranilnika razvod)
        {
            //ni se naredila se posebej ro se lahko napake zgodijo v dolocenih situacijah
            if (razvod.IzbranaCona != null)
            {
                razvod.IzbranaCona.UporabljenaV.Remove(razvod);
            }
            razvod.HVACSistemiGrelniRegisterRazvodHranilnikaRow.Delete();
            
            GrelniRegisterRazvodHranilnika.Remove(razvod);
            Projekt.HVACSistemiGrelniRegisterRazvodHranilnika.Remove(razvod);
            razvod = null;

            Izracunaj();
        }

        /// <summary>
        /// PodvojiGrelniRegisterRazvodHranilnika - podvojitev izbranega razvoda grelnega registra in hranilnika
        /// </summary>
        /// <param name="razvod">objekt, ki ga podvajamo</param>
        public HVACSistemiGrelniRegisterRazvodHranilnika PodvojiGrelniRegisterRazvodHranilnika(HVACSistemiGrelniRegisterRazvodHranilnika razvod)
        {
            // Saved first so that the copied values are current; the new key is then kept the same
            // way as in PodvojiGrelniRegisterRazvod.
            razvod.SaveToRow();

            HVACSistemiGrelniRegisterRazvodHranilnikaRow newRazvodGRiHranilnikaRow = ProjektDataSet.HVACSistemiGrelniRegisterRazvodHranilnika.NewHVACSistemiGrelniRegisterRazvodHranilnikaRow();
            int id = newRazvodGRiHranilnikaRow.ElementPodrobnostID;

            newRazvodGRiHranilnikaRow.ItemArray = razvod.HVACSistemiGrelniRegisterRazvodHranilnikaRow.ItemArray;
            newRazvodGRiHranilnikaRow.ElementPodrobnostID = id;

            ProjektDataSet.HVACSistemiGrelniRegisterRazvodHranilnika.AddHVACSistemiGrelniRegisterRazvodHranilnikaRow(newRazvodGRiHranilnikaRow);

            HVACSistemiGrelniRegisterRazvodHranilnika noviRazvodGRiHranilnika = new HVACSistemiGrelniRegisterRazvodHranilnika(newRazvodGRiHranilnikaRow, this);
            GrelniRegisterRazvodHranilnika.Add(noviRazvodGRiHranilnika);
            Projekt.HVACSistemiGrelniRegisterRazvodHranilnika.Add(noviRazvodGRiHranilnika);
            noviRazvodGRiHranilnika.InitUsedObjects();

            Izracunaj();

            return noviRazvodGRiHranilnika;
        }

    }
}

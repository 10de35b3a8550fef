/*
 * Models one zone element that computes the energy delivered for cooling, keeping its inputs and
 * results both in fields and in a typed DataSet row, plus three child lists of monthly results,
 * hydraulic circuits and HVAC circuits that each wrap their own rows. The constructor and
 * LoadFromRow fill fields and child wrappers from the rows, SaveToRow writes them back, and
 * ExportToXML and ImportFromXML move the same data to and from XML. Izracunaj first validates
 * every circuit, then walks the monthly results in step with the zone's own monthly results and,
 * when the zone has exactly one HVAC system, with that system's monthly results. For each month it
 * derives peak loads, losses and pump and auxiliary electricity, and sums them into element
 * totals. The EnergentProjektaID setter and InitUsedObjects keep the linked EnergentProjekta's
 * UporabljenV list in step with the chosen energy carrier.
 */
using System;
using System.Collections.Generic;
using Telnolio.DataSets;
using Telnolio.Utils;
using ElveRen;
using System.Windows.Forms;
using System.Xml;
using Telnolio.DataSets.ProjektDataSetTableAdapters;

namespace Telnolio.ProjektObjects.ConaObjects
{
    /// <summary>
    /// Zone element for delivered cooling energy; each child wrapper it creates gets this object as
    /// its parent.
    /// </summary>
    public class DovedenaEnergijaZaHlajenje : ElementCone
    {
        /// <summary>
        /// Backing row: LoadFromRow and InternalLoadFromRow read from it, SaveToRow and
        /// InternalSaveToRow write to it, and ReloadID takes ElementID from it.
        /// </summary>
        Telnolio.DataSets.ProjektDataSet.DovedenaEnergijaZaHlajenjeRow dovedenaEnergijaZaHlajenjeRow;
        /// <summary>
        /// Izracunaj reads entry i together with Cona.MesecniRezultati[i] and
        /// hvacSist.MesecniRezultati[i], so all three lists must hold the same months in the same
        /// order.
        /// </summary>
        TormedexBindingList<DovedenaEnergijaZaHlajenjeMesecniRezultat> mesecniRezultati;

        public Telnolio.DataSets.ProjektDataSet.DovedenaEnergijaZaHlajenjeRow DovedenaEnergijaZaHlajenjeRow
        {
            get { return dovedenaEnergijaZaHlajenjeRow; }
            set { dovedenaEnergijaZaHlajenjeRow = value; }
        }

        public TormedexBindingList<DovedenaEnergijaZaHlajenjeMesecniRezultat> MesecniRezultati
        {
            get { return mesecniRezultati; }
            set { mesecniRezultati = value; }
        }

        /// <summary>
        /// Resolved from energentProjektaID by InitUsedObjects or by the EnergentProjektaID setter;
        /// it stays null after the constructor until one of these runs.
        /// </summary>
        EnergentProjekta energentProjekta;

        public EnergentProjekta EnergentProjekta
        {
            get { return energentProjekta; }
        }

        /// <summary>
        /// The getter returns a fixed label; the setter passes its value to the base property.
        /// </summary>
        public override string SkupenOpis
        {
            get { return "Dovedena energija za hlajenje"; }
            set { base.SkupenOpis = value; }
        }

        /// <summary>
        /// The three lists must exist before LoadFromRow runs, because LoadFromRow adds the
        /// wrappers for the existing child rows into them.
        /// </summary>
        public DovedenaEnergijaZaHlajenje(Telnolio.DataSets.ProjektDataSet.DovedenaEnergijaZaHlajenjeRow dovedenaEnergijaZaHlajenjeRow, Cona cona)
            : base(cona)
        {
            // A freshly built wrapper starts out flagged as modified.
            this.modified = true;
            this.dovedenaEnergijaZaHlajenjeRow = dovedenaEnergijaZaHlajenjeRow;
            this.mesecniRezultati = new TormedexBindingList<DovedenaEnergijaZaHlajenjeMesecniRezultat>();
            hidravlicniKrogotoki = new TormedexBindingList<DovedenaEnergijaZaHlajenjeHidravlicniKrogotok>();
            hvacKrogotoki = new TormedexBindingList<DovedenaEnergijaZaHlajenjeHVACKrogotok>();

            // Not resolved here; callers run InitUsedObjects once the project's energy carriers
            // can be looked up.
            energentProjekta = null;

            this.LoadFromRow();
        }

        /// <summary>
        /// Appends to the child lists without clearing them first; the constructor supplies empty
        /// lists, so each related child row ends up with one wrapper.
        /// </summary>
        public override void LoadFromRow()
        {
            base.LoadFromRow();
            // Set again after base.LoadFromRow so the object stays flagged as modified whatever
            // the base load left in the flag.
            this.modified = true;

            //nalaganje mesecnih rezultatov
            foreach (Telnolio.DataSets.ProjektDataSet.DovedenaEnergijaZaHlajenjeMesecniRezultatiRow mesecniRezultatRow in DovedenaEnergijaZaHlajenjeRow.GetDovedenaEnergijaZaHlajenjeMesecniRezultatiRows())
            {

                // Each monthly result row related to this element's row gets a wrapper whose
                // parent is this element.
                MesecniRezultati.Add(new DovedenaEnergijaZaHlajenjeMesecniRezultat(mesecniRezultatRow, this));
            }
            foreach (Telnolio.DataSets.ProjektDataSet.DovedenaEnergijaZaHlajenjeHidravlicniKrogotokiRow hidravlicniKrogotokmesecniRezultatRow in DovedenaEnergijaZaHlajenjeRow.GetDovedenaEnergijaZaHlajenjeHidravlicniKrogotokiRows())
            {

                // Hydraulic circuit rows related to this element's row are wrapped the same way.
                HidravlicniKrogotoki.Add(new DovedenaEnergijaZaHlajenjeHidravlicniKrogotok(hidravlicniKrogotokmesecniRezultatRow, this));
            }
            foreach (Telnolio.DataSets.ProjektDataSet.DovedenaEnergijaZaHlajenjeHVACKrogotokiRow hvacKrogotmesecniRezultatRow in DovedenaEnergijaZaHlajenjeRow.GetDovedenaEnergijaZaHlajenjeHVACKrogotokiRows())
            {

                // HVAC circuit rows related to this element's row are wrapped the same way.
                HVACKrogotoki.Add(new DovedenaEnergijaZaHlajenjeHVACKrogotok(hvacKrogotmesecniRezultatRow, this));
            }

        }

        /// <summary>
        /// Writes the element first and then every child to its own DataSet row; nothing is sent to
        /// the database here.
        /// </summary>
        public override void SaveToRow()
        {
            base.SaveToRow();
            // The flag is cleared after the base save, before the children write their own rows.
            this.modified = false;
            foreach (DovedenaEnergijaZaHlajenjeMesecniRezultat mesecniRezultat in MesecniRezultati)
            {
                mesecniRezultat.SaveToRow();
            }
            foreach (DovedenaEnergijaZaHlajenjeHidravlicniKrogotok hidravlicniKrogotokmesecniRezultat in HidravlicniKrogotoki)
            {
                hidravlicniKrogotokmesecniRezultat.SaveToRow();
            }
            foreach (DovedenaEnergijaZaHlajenjeHVACKrogotok hvacKrogotmesecniRezultat in HVACKrogotoki)
            {
                hvacKrogotmesecniRezultat.SaveToRow();
            }
        }

        /// <summary>
        /// The three container elements are created even when a list is empty, so the exported node
        /// always holds MesecniRezultati, HidravlicniKrogotoki and HVACKrogotoki children.
        /// </summary>
        public override void ExportToXML(XmlElement parentElement)
        {
            base.ExportToXML(parentElement);

            // Relies on base.ExportToXML having appended this element's node as the last child of
            // parentElement; InternalExportToXML appends its node at the end of that method.
            XmlNode dovedenEnergijaZaHlajenjeNode = parentElement.LastChild;
            XmlElement mesecniRezultatiElement = parentElement.OwnerDocument.CreateElement("MesecniRezultati");
            dovedenEnergijaZaHlajenjeNode.AppendChild(mesecniRezultatiElement);

            //izvoz mesecnih rezultatov
            foreach (DovedenaEnergijaZaHlajenjeMesecniRezultat mesecniRezultat in MesecniRezultati)
            {
                // Each monthly result writes itself under the shared MesecniRezultati container.
                mesecniRezultat.ExportToXML(mesecniRezultatiElement);
            }

            XmlElement hidravlicniKrogotokiElement = parentElement.OwnerDocument.CreateElement("HidravlicniKrogotoki");
            dovedenEnergijaZaHlajenjeNode.AppendChild(hidravlicniKrogotokiElement);
            foreach (DovedenaEnergijaZaHlajenjeHidravlicniKrogotok hidravlicniKrogotokmesecniRezultat in HidravlicniKrogotoki)
            {
                hidravlicniKrogotokmesecniRezultat.ExportToXML(hidravlicniKrogotokiElement);
            }
            XmlElement hvacKrogotokElement = parentElement.OwnerDocument.CreateElement("HVACKrogotoki");
            dovedenEnergijaZaHlajenjeNode.AppendChild(hvacKrogotokElement);
            foreach (DovedenaEnergijaZaHlajenjeHVACKrogotok hvacKrogotmesecniRezultat in HVACKrogotoki)
            {
                hvacKrogotmesecniRezultat.ExportToXML(hvacKrogotokElement);
            }

        }

        /// <summary>
        /// Scalar fields are read first, so the circuits created below already see this element's
        /// values; the method returns true whenever no exception escapes.
        /// </summary>
        public override bool ImportFromXML(XmlElement element, XMLImportHelper importHelper)
        {

            // Assigns fields directly, bypassing the property setters, so the linked
            // EnergentProjekta is resolved only later by InitUsedObjects.
            InternalImportFromXML(element, importHelper);

            //uvozimo hidravlicne krogotoke
            XmlNodeList hidravlicniKrogotokiNL = element.SelectNodes("HidravlicniKrogotoki/DovedenaEnergijaZaHlajenjeHidravlicniKrogotok");
            foreach (XmlNode hidravlicniKrogotokiXmlNode in hidravlicniKrogotokiNL)
            {
                // DodajHidravlicniKrogotok inserts a row with defaults and runs Izracunaj; with
                // roc, cpc and DeltaThetac still 0 that run fails validation, and the values
                // imported on the next line replace the defaults.
                DovedenaEnergijaZaHlajenjeHidravlicniKrogotok hidravlicniKrogotok = DodajHidravlicniKrogotok();
                hidravlicniKrogotok.ImportFromXML((XmlElement)hidravlicniKrogotokiXmlNode, importHelper);
            }

            //uvozimo elemente HVAC krogotokov
            XmlNodeList HVACKrogotokNL = element.SelectNodes("HVACKrogotoki/DovedenaEnergijaZaHlajenjeHVACKrogotok");
            foreach (XmlNode hvacKrogotokXmlNode in HVACKrogotokNL)
            {
                DovedenaEnergijaZaHlajenjeHVACKrogotok hvacKrogotek = DodajHVACKrogotok();
                hvacKrogotek.ImportFromXML((XmlElement)hvacKrogotokXmlNode, importHelper);
            }
            // Resolves and registers the energy carrier whose ID InternalImportFromXML stored in
            // the field.
            InitUsedObjects();
            return true;
        }
        //priprava mesecnih rezultatov
        public void PripraviMesecneRezultate()
        {
            foreach (DovedenaEnergijaZaHlajenjeMesecniRezultat mesecniRezultat in MesecniRezultati)
            {
                // DataRow.Delete marks each stored row as deleted; a row that was only added and
                // never saved is removed from the table right away.
                mesecniRezultat.DovedenaEnergijaZaHlajenjeMesecniRezultatRow.Delete();
            }
            // TableAdapter.Update saves every pending change in the whole
            // DovedenaEnergijaZaHlajenjeMesecniRezultati table, not only the rows of this element.
            DataAccess.Projekt.DovedenaEnergijaZaHlajenjeMesecniRezultatiTableAdapter.Update(
                ProjektDataSet.DovedenaEnergijaZaHlajenjeMesecniRezultati);
            // Cleared only after the rows are deleted, since the loop above reaches each row
            // through its wrapper.
            MesecniRezultati.Clear();
            // One new row per month entry, so afterwards MesecniRezultati has exactly as many
            // entries as Projekt.MesecniRezultatiInfo.
            foreach (MesecniRezultatInfo mesecniRezultatInfo in Projekt.MesecniRezultatiInfo)
            {
                ProjektDataSet.DovedenaEnergijaZaHlajenjeMesecniRezultatiRow mesecniRezultatRow = ProjektDataSet.DovedenaEnergijaZaHlajenjeMesecniRezultati.
                    NewDovedenaEnergijaZaHlajenjeMesecniRezultatiRow();
                // The keys are copied from this element so that the new row belongs to it.
                mesecniRezultatRow.ProjektID = this.ProjektID;
                mesecniRezultatRow.ConaID = this.ConaID;
                mesecniRezultatRow.ElementID = this.ElementID;
                mesecniRezultatRow.RezultatID = mesecniRezultatInfo.RezultatID;
                mesecniRezultatRow.MesecID = mesecniRezultatInfo.MesecID;
                mesecniRezultatRow.Dni = mesecniRezultatInfo.Dni;
                mesecniRezultatRow.DniOgrevanja = mesecniRezultatInfo.DniOgrevanja;
                mesecniRezultatRow.ZacetekOgrevanjaVMesecu = mesecniRezultatInfo.ZacetekOgrevanja;
                mesecniRezultatRow.KonecOgrevanjaVMesecu = mesecniRezultatInfo.KonecOgrevanja;

                // The row is added to the table before it is wrapped, so the Update below inserts
                // it.
                ProjektDataSet.DovedenaEnergijaZaHlajenjeMesecniRezultati.AddDovedenaEnergijaZaHlajenjeMesecniRezultatiRow(
                    mesecniRezultatRow);
                MesecniRezultati.Add(new DovedenaEnergijaZaHlajenjeMesecniRezultat(mesecniRezultatRow, this));
            }
            // The second Update inserts all rows added in the loop.
            DataAccess.Projekt.DovedenaEnergijaZaHlajenjeMesecniRezultatiTableAdapter.Update(
                ProjektDataSet.DovedenaEnergijaZaHlajenjeMesecniRezultati);
           
        }

        /// <summary>
        /// Refreshes the cached keys: elementID from the row, conaID and projektID from the owning
        /// zone and project, then every child refreshes its own; assigning the fields directly
        /// leaves Modified unchanged.
        /// </summary>
        public override void ReloadID()
        {
            elementID = this.DovedenaEnergijaZaHlajenjeRow.ElementID;
            conaID = Cona.ConaID;
            projektID = Cona.Projekt.ProjektID;
            foreach (DovedenaEnergijaZaHlajenjeMesecniRezultat rezultat in MesecniRezultati)
            {
                rezultat.ReloadID();
            }
            foreach (DovedenaEnergijaZaHlajenjeHidravlicniKrogotok hidrkr in HidravlicniKrogotoki)
            {
                hidrkr.ReloadID();
            }
            foreach (DovedenaEnergijaZaHlajenjeHVACKrogotok hvackr in HVACKrogotoki)
            {
                hvackr.ReloadID();
            }
        }

        /// <summary>
        /// Copies the linked carrier's current ID back into the field, or -1 when no carrier is
        /// linked; the UporabljenV lists are left as they are.
        /// </summary>
        public override void UpdateLinks()
        {
            if (EnergentProjekta != null)
            {
                this.energentProjektaID = EnergentProjekta.EnergentProjektaID;
            }
            else
            {
                // -1 is the no-carrier value: InternalSaveToRow stores it as a null column and
                // Izracunaj stops with an error on it.
                this.energentProjektaID = -1;
            }
        }

        /// <summary>
        /// Looks up the carrier by EnergentProjektaID and adds this element to its UporabljenV
        /// list; if no carrier is found, energentProjekta stays null.
        /// </summary>
        public override void InitUsedObjects()
        {
            base.InitUsedObjects();
            this.energentProjekta = Projekt.DobiEnergentProjekta(EnergentProjektaID);
            if (EnergentProjekta != null)
            {
                EnergentProjekta.UporabljenV.Add(this);
            }
        }

        /// <summary>
        /// Hydraulic circuits of this element; the same wrappers are also held in
        /// Projekt.DovedenaEnergijaZaHlajenjeHidravlicniKrogotoki.
        /// </summary>
        private TormedexBindingList<DovedenaEnergijaZaHlajenjeHidravlicniKrogotok> hidravlicniKrogotoki;

        public TormedexBindingList<DovedenaEnergijaZaHlajenjeHidravlicniKrogotok> HidravlicniKrogotoki
        {
            get { return hidravlicniKrogotoki; }
            set { hidravlicniKrogotoki = value; }
        }

        /// <summary>
        /// Creates a circuit row with default values, adds it to the DataSet table, wraps it,
        /// registers the wrapper in this element and in the project, and recalculates.
        /// </summary>
        public DovedenaEnergijaZaHlajenjeHidravlicniKrogotok DodajHidravlicniKrogotok()
        {
            Telnolio.DataSets.ProjektDataSet.DovedenaEnergijaZaHlajenjeHidravlicniKrogotokiRow hidravlicniKrogotokiRow =
                ProjektDataSet.DovedenaEnergijaZaHlajenjeHidravlicniKrogotoki.NewDovedenaEnergijaZaHlajenjeHidravlicniKrogotokiRow();
            hidravlicniKrogotokiRow.ElementID = this.ElementID;
            hidravlicniKrogotokiRow.ProjektID = this.Cona.Projekt.ProjektID;
            // Type 2 makes Izracunaj use the short pipe length 2 * Cona.L, skips the ASistem
            // check, and adds the pump energy without scaling by area, so the default ASistem of 0
            // passes validation.
            hidravlicniKrogotokiRow.TipKrogotokaDEZHID = 2;
            hidravlicniKrogotokiRow.ASistem = 0;
            // roc, cpc and DeltaThetac start at 0, and Izracunaj rejects 0 for each of them, so a
            // new circuit shows its error codes until these are filled in.
            hidravlicniKrogotokiRow.roc = 0.000;
            hidravlicniKrogotokiRow.cpc = 0.000;
            hidravlicniKrogotokiRow.DeltaThetac = 0.000;
            hidravlicniKrogotokiRow.TipUparjalnikaDEZHID = 1;
            hidravlicniKrogotokiRow.TipKoncnegaPrenosnikaDEZHID = 1;
            hidravlicniKrogotokiRow.Deltapc = 0.000;
            // With ZnanaCrpalka false, Izracunaj uses the default pump-power formula scaled by b
            // and ignores Ppump.
            hidravlicniKrogotokiRow.ZnanaCrpalka = false;
            hidravlicniKrogotokiRow.Ppump = 0;
            hidravlicniKrogotokiRow.NapakaID = 0;
            hidravlicniKrogotokiRow.Tip = 2;
            hidravlicniKrogotokiRow.HidravlicnoUravnotezenSistem = true;
            hidravlicniKrogotokiRow.RegulacijaCrpalkeDEZHID = 1;
            hidravlicniKrogotokiRow.ConaID = ConaID;
            // Adding the row before wrapping it lets the wrapper work on a row that already
            // belongs to the table.
            ProjektDataSet.DovedenaEnergijaZaHlajenjeHidravlicniKrogotoki.AddDovedenaEnergijaZaHlajenjeHidravlicniKrogotokiRow(hidravlicniKrogotokiRow);

            DovedenaEnergijaZaHlajenjeHidravlicniKrogotok hidravlicniKrogotok = new DovedenaEnergijaZaHlajenjeHidravlicniKrogotok(
                hidravlicniKrogotokiRow, this);
            HidravlicniKrogotoki.Add(hidravlicniKrogotok);
            // Also registered project-wide; BrisiHidravlicniKrogotok removes it from both lists.
            Projekt.DovedenaEnergijaZaHlajenjeHidravlicniKrogotoki.Add(hidravlicniKrogotok);

            // Recalculates right away, so the element's results and NapakaID reflect the new
            // circuit.
            Izracunaj();
            return hidravlicniKrogotok;
        }

        /// <summary>
        /// Marks the circuit's row deleted, drops the wrapper from both lists and recalculates; the
        /// deletion reaches the database only through a later TableAdapter update.
        /// </summary>
        public void BrisiHidravlicniKrogotok(ref DovedenaEnergijaZaHlajenjeHidravlicniKrogotok hidravlicniKrogotok)
        {
            hidravlicniKrogotok.DovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.Delete();
            HidravlicniKrogotoki.Remove(hidravlicniKrogotok);
            Projekt.DovedenaEnergijaZaHlajenjeHidravlicniKrogotoki.Remove(hidravlicniKrogotok);
            // Because the parameter is passed by ref, the caller's variable is set to null.
            hidravlicniKrogotok = null;

            Izracunaj();
        }


        /// <summary>
        /// True when at least one hydraulic circuit exists.
        /// </summary>
        public bool HidravlicniKrogotokiPrisotni
        {
            get
            {
                return HidravlicniKrogotoki.Count > 0;
            }
        }


        /// <summary>
        /// HVAC circuits of this element; the same wrappers are also held in
        /// Projekt.DovedenaEnergijaZaHlajenjeHVACKrogotoki.
        /// </summary>
        private TormedexBindingList<DovedenaEnergijaZaHlajenjeHVACKrogotok> hvacKrogotoki;

        public TormedexBindingList<DovedenaEnergijaZaHlajenjeHVACKrogotok> HVACKrogotoki
        {
            get { return hvacKrogotoki; }
            set { hvacKrogotoki = value; }
        }

        /// <summary>
        /// Creates an HVAC circuit row with default values, in the same order of steps as
        /// DodajHidravlicniKrogotok.
        /// </summary>
        public DovedenaEnergijaZaHlajenjeHVACKrogotok DodajHVACKrogotok()
        {
            Telnolio.DataSets.ProjektDataSet.DovedenaEnergijaZaHlajenjeHVACKrogotokiRow hvacKrogotokiRow =
                ProjektDataSet.DovedenaEnergijaZaHlajenjeHVACKrogotoki.NewDovedenaEnergijaZaHlajenjeHVACKrogotokiRow();
            hvacKrogotokiRow.ElementID = this.ElementID;
            hvacKrogotokiRow.ProjektID = this.Cona.Projekt.ProjektID;
            // Type 1 sends Izracunaj to the long pipe length, e.g. Cona.L 20, B 10, ng 3, hg 3
            // gives L = 2 * (20 + 5 + 9 + 10) = 88.
            hvacKrogotokiRow.TipKrogotokaDEZHID = 1;
            // Zero defaults for roc, cpc and DeltaThetac make the next Izracunaj report the HVAC
            // circuit error codes.
            hvacKrogotokiRow.roc = 0.000;
            hvacKrogotokiRow.cpc = 0.000;
            hvacKrogotokiRow.DeltaThetac = 0.000;
            hvacKrogotokiRow.TipUparjalnikaDEZHID = 1;
            hvacKrogotokiRow.TipKoncnegaPrenosnikaDEZHID = 1;
            hvacKrogotokiRow.Deltapc = 0.000;
            hvacKrogotokiRow.ZnanaCrpalka = false;
            hvacKrogotokiRow.Ppump = 0;
            hvacKrogotokiRow.NapakaID = 0;
            hvacKrogotokiRow.Tip = 1;
            hvacKrogotokiRow.HidravlicnoUravnotezenSistem = true;
            hvacKrogotokiRow.RegulacijaCrpalkeDEZHID = 1;
            hvacKrogotokiRow.ConaID = ConaID;
            ProjektDataSet.DovedenaEnergijaZaHlajenjeHVACKrogotoki.AddDovedenaEnergijaZaHlajenjeHVACKrogotokiRow(hvacKrogotokiRow);

            DovedenaEnergijaZaHlajenjeHVACKrogotok hvacKrogotek = new DovedenaEnergijaZaHlajenjeHVACKrogotok(
                hvacKrogotokiRow, this);
            HVACKrogotoki.Add(hvacKrogotek);
            // Also registered project-wide; BrisiHVACKrogotok removes it from both lists.
            Projekt.DovedenaEnergijaZaHlajenjeHVACKrogotoki.Add(hvacKrogotek);

            // Recalculates so the element reflects the added circuit.
            Izracunaj();
            return hvacKrogotek;
        }

        /// <summary>
        /// Marks the HVAC circuit's row deleted, removes the wrapper from both lists, nulls the
        /// caller's reference and recalculates.
        /// </summary>
        public void BrisiHVACKrogotok(ref DovedenaEnergijaZaHlajenjeHVACKrogotok hvacKrogotok)
        {
            hvacKrogotok.DovedenaEnergijaZaHlajenjeHVACKrogotokRow.Delete();
            HVACKrogotoki.Remove(hvacKrogotok);
            Projekt.DovedenaEnergijaZaHlajenjeHVACKrogotoki.Remove(hvacKrogotok);
            hvacKrogotok = null;
            Izracunaj();
        }

        /// <summary>
        /// True when at least one HVAC circuit exists.
        /// </summary>
        public bool HVACKrogotokiPrisotni
        {
            get
            {
                return HVACKrogotoki.Count > 0;
            }
        }


        /// <summary>
        /// metoda izracuna dovedeno energijo za hlajenje.
        /// </summary>
        /// <returns>true ce je racunski postopek uspesno koncan, drugace false.</returns>
        public override bool Izracunaj()
        {
            // Every step runs inside the try: any exception, such as a null lookup row from a Find
            // call, shows a dialog and returns false.
            try
            {
                // Element totals are reset before any check, so an early return leaves them at
                // zero.
                Welektrika = 0;
                Qp = 0;
                Qf = 0;
                // Flags the project for recalculation and removes the errors recorded earlier for
                // this element, so only errors from this run remain listed.
                Projekt.PreracunajProjekt = true;
                Projekt.BrisiNapakeElementaCone(this);
                // Placeholder code while the calculation runs: a successful run sets 0 at the end,
                // a validation failure sets its own code, and an exception leaves 100000.
                NapakaID = 100000;
                // An energy carrier is required; without one the error is recorded against the
                // zone and the monthly results keep their earlier values.
                if (EnergentProjektaID == -1)
                {
                    NapakaID = 2212;
                    Projekt.DodajNapakoElementaCone(this, this.NapakaID, this.Cona);
                    return false;
                }
                // Collects failures from every circuit; the loops never break, so each circuit
                // gets its own code, and the element's NapakaID ends up with the last code that
                // was set.
                bool napaka = false;

                #region Preverjanje pogojev za obstoj sekundarnih in konvencionalnih krogotokov (pdfja -19)                
                //Prerveri parametre za HVAC krogotoke
                foreach (DovedenaEnergijaZaHlajenjeHVACKrogotok hvacKrogotok in this.HVACKrogotoki)
                {
                    // Reset first so a circuit that passes all checks shows no error from an
                    // earlier run.
                    hvacKrogotok.NapakaID = 0;
                    if (hvacKrogotok.roc == 0.0)
                    {
                        // Checks run in order, and a later failed check overwrites the codes: an
                        // HVAC circuit with roc and cpc both 0 ends with circuit code 2223 and
                        // element code 2224.
                        hvacKrogotok.NapakaID = 2221;
                        NapakaID = 2222;
                        napaka = true;
                    }
                    if (hvacKrogotok.cpc == 0.0)
                    {
                        hvacKrogotok.NapakaID = 2223;
                        NapakaID = 2224;
                        napaka = true;
                    }
                    if (hvacKrogotok.DeltaThetac == 0.0)
                    {
                        hvacKrogotok.NapakaID = 2225;
                        NapakaID = 2226;
                        napaka = true;
                    }
                }
                //prever parametre za hidravlicne krogotoke
                foreach (DovedenaEnergijaZaHlajenjeHidravlicniKrogotok hidrKrog in this.HidravlicniKrogotoki)
                {
                    // Hydraulic circuits get their own code range, set the same way as for the
                    // HVAC circuits.
                    hidrKrog.NapakaID = 0;
                    if (hidrKrog.roc == 0.0)
                    {
                        hidrKrog.NapakaID = 2215;
                        NapakaID = 2216;
                        napaka = true;
                    }
                    if (hidrKrog.cpc == 0.0)
                    {
                        hidrKrog.NapakaID = 2217;
                        NapakaID = 2218;
                        napaka = true;
                    }
                    if (hidrKrog.DeltaThetac == 0.0)
                    {
                        hidrKrog.NapakaID = 2219;
                        NapakaID = 2220;
                        napaka = true;
                    }
                    // ASistem is needed only for circuits whose type is not 2, because only those
                    // divide the pump energy by ASistem further down.
                    if ((hidrKrog.TipKrogotokaDEZHID != 2) && (hidrKrog.ASistem == 0))
                    {
                        hidrKrog.NapakaID = 2213;
                        NapakaID = 2214;
                        napaka = true;
                    }

                }
                // Reports one error for the element, carrying the last code set, and stops before
                // any monthly value changes.
                if (napaka == true)
                {
                    Projekt.DodajNapakoElementaCone(this, this.NapakaID, this.Cona);
                    return false;
                }
                #endregion
                #region Ziniciajlizacija potrebnih objektov
                //poiscimo sklic na HVAC sistem v coni
                HVACSistem hvacSist = null;
                // The HVAC system is used only when the zone has exactly one; with none or
                // several, hvacSist stays null and every HVAC-dependent term is skipped.
                if (Cona.HVACSistemi.Count == 1)
                {
                    hvacSist = Cona.HVACSistemi[0];
                }

                // DataTable Find returns null for a missing key; the primary system row is read
                // only when RAC is set, while the terminal-unit and compressor rows are read every
                // month, so a missing one throws into the catch.
                SifrantiDataSet.HladilniSistemiDEZHRow hladilniSistemPrimarenObj = SifrantiDataSet.HladilniSistemiDEZH.FindByHladilniSistemDEZHID(HladilniSistemDEZHID);
                SifrantiDataSet.HladilniSistemiDEZHRow hladilniSistemSekundarenObj = SifrantiDataSet.HladilniSistemiDEZH.FindByHladilniSistemDEZHID(HladilniSistemDEZHID2);
                SifrantiDataSet.VrsteKoncnihPrenosnikovDEZHRow vrstaKoncnegaPrenosnikaObj = SifrantiDataSet.VrsteKoncnihPrenosnikovDEZH.FindByVrstaKoncnegaPrenosnikaDEZHID(VrstaKoncnegaPrenosnikaDEZHID);
                SifrantiDataSet.SpecificneElektricneMociZaSistemHlajenjaKondenzatorjaDEZHRow specificnaElektricnaMocKompresorjaObj = SifrantiDataSet.SpecificneElektricneMociZaSistemHlajenjaKondenzatorjaDEZH.FindBySpecificnaElektricnaMocZaSistemHlajenjaKondenzatorjaDEZHID(SpecificnaElektricnaMocZaSistemHlajenjaKondenzatorjaDEZHID);

                #endregion
                #region  Izracun povprecne cirkulacijske crpalke
                // Pipe length for the circuit being processed, reassigned for every circuit in
                // both loops below.
                double L;

                // Fills per-circuit pump inputs (Deltapc, fabgl, b) before the month loop, which
                // reads them for every month.
                foreach (DovedenaEnergijaZaHlajenjeHVACKrogotok hvacKrogotok in HVACKrogotoki)
                {

                    // Pressure-drop terms come from the table rows picked by the circuit's
                    // evaporator type and terminal type.
                    SifrantiDataSet.TipiUparjalnikaDEZHRow tipUparjalnika = SifrantiDataSet.TipiUparjalnikaDEZH.FindByTipUparjalnikaDEZHID(hvacKrogotok.TipUparjalnikaDEZHID);
                    SifrantiDataSet.TipiKoncnegaPrenosnikaDEZHRow tipKoncnegaPrenosnika = SifrantiDataSet.TipiKoncnegaPrenosnikaDEZH.FindByTipKoncnegaPrenosnikaDEZHID(hvacKrogotok.TipKoncnegaPrenosnikaDEZHID);
                    if (hvacKrogotok.TipKrogotokaDEZHID == 2)
                    {
                        // Type 2 circuit: length is twice the zone length, e.g. Cona.L 20 gives
                        // 40.
                        L = 2.0 * Cona.L;
                    }
                    else
                    {
                        // Any other type adds half the zone width, ng times hg and 10 to the zone
                        // length before doubling.
                        L = 2.0 * (Cona.L + Cona.B / 2.0 + Cona.ng * Cona.hg + 10.0);
                    }
                    // Pressure drop is 0.16 per unit of length plus the three table terms; for L
                    // 40 the length part is 6.4.
                    hvacKrogotok.Deltapc = 0.16 * L + tipUparjalnika.deltapg + tipKoncnegaPrenosnika.deltapreg + tipKoncnegaPrenosnika.deltapem;
                    // An unbalanced system gets fabgl 1.25, which lengthens the pump running time
                    // taucp by a quarter.
                    if (hvacKrogotok.HidravlicnoUravnotezenSistem == true) { hvacKrogotok.fabgl = 1.0; }
                    else { hvacKrogotok.fabgl = 1.25; }

                    // b scales the default specific pump power: 1.0 for a new building, 1.2
                    // otherwise.
                    if (this.Cona.Projekt.NovaStavba == true)
                    {
                        hvacKrogotok.b = 1.0;
                    }
                    else
                    {
                        hvacKrogotok.b = 1.2;
                    }
                }
                // Hydraulic circuits are prepared with the same formulas as the HVAC circuits.
                foreach (DovedenaEnergijaZaHlajenjeHidravlicniKrogotok hidrKrog in HidravlicniKrogotoki)
                {

                    SifrantiDataSet.TipiUparjalnikaDEZHRow tipUparjalnika = SifrantiDataSet.TipiUparjalnikaDEZH.FindByTipUparjalnikaDEZHID(hidrKrog.TipUparjalnikaDEZHID);
                    SifrantiDataSet.TipiKoncnegaPrenosnikaDEZHRow tipKoncnegaPrenosnika = SifrantiDataSet.TipiKoncnegaPrenosnikaDEZH.FindByTipKoncnegaPrenosnikaDEZHID(hidrKrog.TipKoncnegaPrenosnikaDEZHID);
                    if (hidrKrog.TipKrogotokaDEZHID == 2)
                    {
                        L = 2.0 * Cona.L;
                    }
                    else
                    {
                        L = 2.0 * (Cona.L + Cona.B / 2.0 + Cona.ng * Cona.hg + 10.0);
                    }
                    hidrKrog.Deltapc = 0.16 * L + tipUparjalnika.deltapg + tipKoncnegaPrenosnika.deltapreg + tipKoncnegaPrenosnika.deltapem;
                    if (hidrKrog.HidravlicnoUravnotezenSistem == true) { hidrKrog.fabgl = 1.0; }
                    else { hidrKrog.fabgl = 1.25; }

                    if (this.Cona.Projekt.NovaStavba == true)
                    {
                        hidrKrog.b = 1.0;
                    }
                    else
                    {
                        hidrKrog.b = 1.2;
                    }


                }
                #endregion
                #region izračun dovedene energije za hlajenje
                // Qcing and Wc are summed month by month below, so they are zeroed first; these
                // assignments go through the setters and mark the object modified when the values
                // change.
                this.Qcing = 0;
                this.EmisijeCO2 = 0;
                this.KolicinaEnergenta = 0;
                this.CenaEnergenta = 0;
                this.Wc = 0;

                // Index i must also exist in Cona.MesecniRezultati and, when used, in
                // hvacSist.MesecniRezultati; a shorter list ends the run through the catch.
                for (int i = 0; i < this.MesecniRezultati.Count; i++)
                {                
                    // Per-month outputs are reset so that a branch which does not assign them
                    // leaves zero instead of the previous run's value.
                    MesecniRezultati[i].Welektrika = 0;
                    MesecniRezultati[i].Wcprimarni = 0;
                    MesecniRezultati[i].Qp = 0;
                    MesecniRezultati[i].Qf = 0;
                    MesecniRezultati[i].EmisijeCO2 = 0;
                    MesecniRezultati[i].KolicinaEnergenta = 0;
                    MesecniRezultati[i].CenaEnergenta = 0;
                    #region tvmech 
                    // For NamembnostStavbeID 1 the supply temperature and both peak loads are set
                    // to zero instead of being computed.
                    if (Projekt.NamembnostStavbeID != 1)
                    {
                        // The stored ID is cast to the enum; an ID matching none of the three
                        // cases leaves Thetavmech as it was.
                        switch ((TormedexUtils.TipiMehanskegaPrezracevanja)TipMehanskegaPrezracevanjePTHPSZID)
                        {
                            case TormedexUtils.TipiMehanskegaPrezracevanja.SamoMehansko:
                                {
                                    // Plain mechanical ventilation supplies air at the month's
                                    // mean outdoor temperature.
                                    MesecniRezultati[i].Thetavmech = this.Projekt.GetPovprecnaTemperaturaMeseca(MesecniRezultati[i].MesecID);
                                    break;
                                }
                            case TormedexUtils.TipiMehanskegaPrezracevanja.MehanskoSPrenosnikomToplote:
                                {
                                    // With heat recovery, etaVmech is a percentage: outdoor 25,
                                    // indoor 26 and etaVmech 60 give 25 + 0.6 * (26 - 25) = 25.6.
                                    MesecniRezultati[i].Thetavmech = this.Projekt.GetPovprecnaTemperaturaMeseca(MesecniRezultati[i].MesecID) + this.etaVmech / 100.0 * (Cona.NotranjaTemperatura - this.Projekt.GetPovprecnaTemperaturaMeseca(MesecniRezultati[i].MesecID));
                                    break;
                                }
                            case TormedexUtils.TipiMehanskegaPrezracevanja.MehanskoSHVAC:
                                {
                                    // With an HVAC unit, the entered supply temperature is used
                                    // for every month.
                                    MesecniRezultati[i].Thetavmech = ThetavmechHVAC;
                                    break;
                                }
                            default: break;
                        }
                        #endregion
                        #region QPikacmax
                        // ce ni ogrevanja v mesecu
                        if (Cona.MesecniRezultati[i].DniOgrevanja == 0)
                        {
                            // In a month with no heating days the zone's QCint is used; a tcopd of
                            // 0 makes 12 / tcopd infinite in double arithmetic instead of
                            // throwing.
                            MesecniRezultati[i].QPikacmax = 0.8 * (Cona.MesecniRezultati[i].QCint - 0) * (1 + 0.3 * Math.Exp(Cona.tauC / 120)) - Cona.Cm / 60 * (this.deltaTheta - 2) + Cona.Cm / 40 * (12 / this.tcopd - 1);
                        }
                        else
                        {
                            // Months with heating days use the zone's QHint in the same
                            // expression.
                            MesecniRezultati[i].QPikacmax = 0.8 * (Cona.MesecniRezultati[i].QHint - 0) * (1 + 0.3 * Math.Exp(Cona.tauC / 120)) - Cona.Cm / 60 * (this.deltaTheta - 2) + Cona.Cm / 40 * (12 / this.tcopd - 1);
                        }
                        #endregion
                        #region QPIkamaxres
                        //ce se vpraša za HVAC sistem, ki za celo cono nima definiranega novega HVAC sistema
                        if (hvacSist == null)
                        {
                            // Without a single HVAC system nothing is subtracted, so the whole
                            // peak remains as residual.
                            MesecniRezultati[i].QPikacmaxres = MesecniRezultati[i].QPikacmax;
                        }
                        else 
                        {
                            // Subtracts the HVAC share VPikaZvezdica * 0.34 * (mean temperature -
                            // supply temperature): Thetaicmax 28, indoor 26 and Thetavmech 20 give
                            // (28 + 24) / 2 - 20 = 6, so 500 * 0.34 * 6 = 1020.
                            MesecniRezultati[i].QPikacmaxres = MesecniRezultati[i].QPikacmax - hvacSist.MesecniRezultati[i].VPikaZvezdica * 0.34 * ((this.Thetaicmax + Cona.NotranjaTemperatura - 2) / 2.0 - MesecniRezultati[i].Thetavmech);
                        }

                        // Clamped at zero so a large HVAC share cannot produce a negative mass
                        // flow in the pump calculations below.
                        MesecniRezultati[i].QPikacmaxres = Math.Max(MesecniRezultati[i].QPikacmaxres, 0);
                        #endregion
                    }
                    else
                    {
                        MesecniRezultati[i].Thetavmech = 0;
                        MesecniRezultati[i].QPikacmax = 0;
                        MesecniRezultati[i].QPikacmaxres = 0;
                    }
                    #region RAC
                    // With RAC the losses scale with the zone's QCnd: QCnd 1000, etacd 0.95,
                    // etacem 0.93 and etacemsens 0.97 give Qcdl 50, Qceml 100, Qcoutg 1150 and
                    // Qcing 1150.
                    if (this.RAC)
                    {
                        MesecniRezultati[i].Qcsl = 0;
                        MesecniRezultati[i].Qcdl = (1 - hladilniSistemPrimarenObj.etacd) * Cona.MesecniRezultati[i].QCnd;
                        MesecniRezultati[i].Qceml = (1 - hladilniSistemPrimarenObj.etacem + (1 - hladilniSistemPrimarenObj.etacemsens)) * Cona.MesecniRezultati[i].QCnd;
                        MesecniRezultati[i].Qcoutg = Cona.MesecniRezultati[i].QCnd + MesecniRezultati[i].Qcsl + MesecniRezultati[i].Qcdl + MesecniRezultati[i].Qceml;
                        MesecniRezultati[i].Qcgl = 0;
                        MesecniRezultati[i].Qcing = MesecniRezultati[i].Qcoutg + MesecniRezultati[i].Qcgl;
                    }
                    else
                    {
                        // Without RAC every loss and output is zero, so Wc and Wcemaux below are
                        // also zero and Qcad reduces to QCnd.
                        MesecniRezultati[i].Qcsl = 0;
                        MesecniRezultati[i].Qcdl = 0;
                        MesecniRezultati[i].Qceml = 0;
                        MesecniRezultati[i].Qcoutg = 0;
                        MesecniRezultati[i].Qcgl = 0;
                        MesecniRezultati[i].Qcing = 0;
                    }
                    #endregion
                    #region HVAC
                    // With one HVAC system, Qcing is replaced by the combined output and
                    // Wcprimarni is computed; otherwise Wcprimarni stays at the 0 set above.
                    if (hvacSist != null)
                    {

                        // Adds the HVAC system's own output to this element's Qcoutg; Qcing then
                        // takes this combined total and overwrites the value from the RAC branch.
                        MesecniRezultati[i].Qcoutgskupni = MesecniRezultati[i].Qcoutg + hvacSist.MesecniRezultati[i].QcZvezdicaoutg;
                        MesecniRezultati[i].Qcgl = 0;
                        MesecniRezultati[i].Qcing = MesecniRezultati[i].Qcoutgskupni + MesecniRezultati[i].Qcgl;

                        //max temperaturna razlika
                        double deltaTCMAX = Math.Max(Cona.MesecniRezultati[i].tc, hvacSist.MesecniRezultati[i].tcZvezdica);

                        //izračun maksimalne moči
                        double Pmax = MesecniRezultati[i].QPikacmaxres + hvacSist.MesecniRezultati[i].QPikavcmax;
                        double Rmax;
                        // Rmax is the combined output divided by peak power times the longer of
                        // the two times, e.g. 1150 / (10 * 230) = 0.5; a zero tc or zero product
                        // gives 0 and avoids dividing by zero.
                        if (Cona.MesecniRezultati[i].tc == 0 || Pmax * deltaTCMAX == 0)
                        {
                            Rmax = 0;
                        }
                        else
                        {
                            Rmax = MesecniRezultati[i].Qcoutgskupni / (Pmax * deltaTCMAX);
                        }

                        // Sums the pump energy of every HVAC circuit for this month.
                        double wcp = 0;
                        foreach (DovedenaEnergijaZaHlajenjeHVACKrogotok hvacKrogotok in HVACKrogotoki)
                        {
                            //doloci povprečno moc cirkulacijske crpalke
                            double mcs = 3600.0 * MesecniRezultati[i].QPikacmaxres / (hvacKrogotok.roc * hvacKrogotok.cpc * hvacKrogotok.DeltaThetac);
                            // Mass flow comes from the residual peak and the circuit's roc, cpc
                            // and DeltaThetac, which validation keeps non-zero: 5, 1000, 4.18 and
                            // 5 give mcs of about 0.861, and Deltapc 20 then gives Pc of about
                            // 4.78.
                            double Pc = 1000 * hvacKrogotok.Deltapc * mcs / (3600);

                            //Dolocitev vrednosti, kot predlaga rocni standard
                            double taucp;
                            // With no load ratio or no time in the month the pump is taken as
                            // idle.
                            if (Rmax == 0 || Cona.MesecniRezultati[i].tc == 0)
                            {
                                taucp = 0;
                            }
                            else
                            {
                                taucp = Pc / 1000 * Rmax * Cona.MesecniRezultati[i].tc * hvacKrogotok.fabgl;
                            }

                            double specifcnaMocCrpalke;
                            // Pc of 0 would divide by zero in both branches below, so specific
                            // power is set to 0 instead.
                            if (Pc == 0)
                            {
                                specifcnaMocCrpalke = 0;
                            }
                            else
                            {
                                //če je znana crpalka se uporabi vrednosti iz p
                                if (hvacKrogotok.ZnanaCrpalka)
                                {
                                    //vrednost izrazena v W/W
                                    specifcnaMocCrpalke = hvacKrogotok.Ppump / Pc;
                                }
                                else
                                {
                                    
                                    // Default specific power: Pc 4.78 gives sqrt(200 / 4.78) of
                                    // about 6.47, plus 1.25 is 7.72, times b 1.2 is about 9.26.
                                    specifcnaMocCrpalke = (1.25 + Math.Pow(200 / Pc, 0.5)) * hvacKrogotok.b;  
                                }
                            }

                            // The regulation row supplies Cp1 and Cp2; a missing ID gives null and
                            // throws into the catch.
                            SifrantiDataSet.RegulacijeCrpalkeDEZHRow regulacijeCrpalkRow = SifrantiDataSet.RegulacijeCrpalkeDEZH.FindByRegulacijaCrpalkeDEZHID(hvacKrogotok.RegulacijaCrpalkeDEZHID);
                            double fcpRege;
                            // Rmax of 0 would divide by zero in Cp2 / Rmax, so the factor is set
                            // to 0.
                            if (Rmax == 0)
                            {
                                fcpRege = 0;
                            }
                            else
                            {
                                // Recimo da moc zgoraj izracunana vedno velja pri nazivnih mocih
                                fcpRege = specifcnaMocCrpalke * (regulacijeCrpalkRow.Cp1 + regulacijeCrpalkRow.Cp2 / Rmax);
                            }

                            // A circuit contributes running time times factor; either being 0
                            // drops it from the sum.
                            wcp += taucp * fcpRege;
                        }
                        MesecniRezultati[i].Wcprimarni = wcp;
                    }
                    // The chiller's electricity is Qcoutg / (EER * PLV), so the HVAC share is left
                    // out: 1150 / (3 * 1.15) is about 333.3; a zero EER or PLV gives 0.
                    if ((EER * PLV) != 0)
                    {
                        MesecniRezultati[i].Wc = MesecniRezultati[i].Qcoutg / (EER * PLV);
                    }
                    else
                    {
                        MesecniRezultati[i].Wc = 0;
                    }
                    // Accumulates into the element total that was zeroed before the loop.
                    Wc += MesecniRezultati[i].Wc;
                    #endregion
                    #region doložek za pomožne ure
                    // The terminal-unit auxiliary energy scales with Qcoutg, the table factor
                    // fcemaux and the month's tc, divided by 1000.
                    MesecniRezultati[i].Wcemaux = MesecniRezultati[i].Qcoutg * vrstaKoncnegaPrenosnikaObj.fcemaux * Cona.MesecniRezultati[i].tc / 1000;

                    // The load for the hydraulic circuits is the zone demand plus emission losses,
                    // whether or not an HVAC system is present.
                    double Qcad = Cona.MesecniRezultati[i].QCnd + MesecniRezultati[i].Qceml;

                    double Racad;
                    // A zero zone peak or zero tc would divide by zero, so the ratio becomes 0,
                    // which later zeroes taucp and the regulation factor.
                    if (Cona.QPikaC == 0 || Cona.MesecniRezultati[i].tc == 0)
                    {
                        Racad = 0;
                    }
                    else
                    {
                        Racad = Qcad / (Cona.QPikaC * Cona.MesecniRezultati[i].tc);
                    }

                    //izracunaj pomozno energijo cirkulacijskih crpalk hidravlicnih krogotokov
                    double Wcad = 0;
                    // Every hydraulic circuit uses the same mass-flow and specific-power formulas
                    // as the HVAC loop, but with Racad in place of Rmax.
                    foreach (DovedenaEnergijaZaHlajenjeHidravlicniKrogotok hidrKrog in HidravlicniKrogotoki)
                    {
                        //doloci povprečno moc cirkulacijske crpalke
                        double mcs = 3600.0 * MesecniRezultati[i].QPikacmaxres / (hidrKrog.roc * hidrKrog.cpc * hidrKrog.DeltaThetac);
                        double Pc = 1000 * hidrKrog.Deltapc * mcs / (3600);

                        // No guard is needed here: a Racad of 0 already makes taucp 0.
                        double taucp = Pc / 1000 * Racad * Cona.MesecniRezultati[i].tc * hidrKrog.fabgl;

                        double specifcnaMocCrpalke;
                        // Pc of 0 is handled as in the HVAC loop, giving zero specific power.
                        if (Pc == 0)
                        {
                            specifcnaMocCrpalke = 0;
                        }
                        else
                        {
                            //če je znana crpalka se uporabi vrednosti iz p
                            if (hidrKrog.ZnanaCrpalka)
                            {
                                specifcnaMocCrpalke = hidrKrog.Ppump / Pc;
                            }
                            else
                            {
                                specifcnaMocCrpalke = (1.25 + Math.Pow(200 / Pc, 0.5)) * hidrKrog.b;
                            }
                        }

                        SifrantiDataSet.RegulacijeCrpalkeDEZHRow regulacijeCrpalkRow = SifrantiDataSet.RegulacijeCrpalkeDEZH.FindByRegulacijaCrpalkeDEZHID(hidrKrog.RegulacijaCrpalkeDEZHID);
                        double fcpRege;
                        // Racad of 0 would divide by zero in Cp2 / Racad.
                        if (Racad == 0)
                        {
                            fcpRege = 0;
                        }
                        else
                        {
                            // Recimo da moc zgoraj izracunana vedno velja pri nazivnih mocih
                            fcpRege = specifcnaMocCrpalke * (regulacijeCrpalkRow.Cp1 + regulacijeCrpalkRow.Cp2 / Racad); 
                        }
                        // Type 2 circuits add their energy directly; other types scale by
                        // Cona.UporabnaPovrsina / ASistem, e.g. 200 / 100 doubles it, which is why
                        // validation requires a non-zero ASistem for them.
                        if (hidrKrog.TipKrogotokaDEZHID == 2)
                        {
                            Wcad += taucp * fcpRege;
                        }
                        else
                        {
                            Wcad += taucp * fcpRege * Cona.UporabnaPovrsina / hidrKrog.ASistem;
                        }
                    }
                    // Stored after summing every hydraulic circuit; with none, Wcdaux is 0.
                    MesecniRezultati[i].Wcdaux = Wcad;


                    // An EER of 0 would divide by zero in 1 / EER, so the heat to reject is set to
                    // 0.
                    if (EER == 0)
                    {
                        MesecniRezultati[i].QPikaRoutg = 0;
                    }
                    else
                    {
                        // QPikaC 10 and EER 3 give 10 * (1 + 1/3), about 13.33.
                        MesecniRezultati[i].QPikaRoutg = Cona.QPikaC * (1 + 1 / EER);
                    }      
                    // The compressor table's qRe times fRav and tR; fRav or tR at their 0 defaults
                    // make this term 0.
                    MesecniRezultati[i].WcfRe = MesecniRezultati[i].QPikaRoutg * specificnaElektricnaMocKompresorjaObj.qRe * fRav * tR;

                    // Wcgaux groups the auxiliary terms for display; Welektrika below adds the
                    // same parts directly rather than Wcgaux.
                    MesecniRezultati[i].Wcgaux = MesecniRezultati[i].Wcprimarni + MesecniRezultati[i].Wcdaux + MesecniRezultati[i].WcfRe;
                    #endregion
                    #region Sestevanje vseh el. energij

                    // Qcing here is the RAC output or, with an HVAC system, the combined output.
                    Qcing += MesecniRezultati[i].Qcing;
                    // Month electricity is the sum of Wcemaux, Wc, Wcdaux, Wcprimarni and WcfRe,
                    // then added to the element total.
                    MesecniRezultati[i].Welektrika = MesecniRezultati[i].Wcemaux + MesecniRezultati[i].Wc + MesecniRezultati[i].Wcdaux + MesecniRezultati[i].Wcprimarni + MesecniRezultati[i].WcfRe;
                    Welektrika += MesecniRezultati[i].Welektrika;

                    #endregion
                }
                #endregion
                // Only a run that reaches this point clears the placeholder error code.
                NapakaID = 0;
                return true;
            }
            catch (Exception ex)
            {
                // Shows a blocking dialog with the zone, the element label and the exception text.
                MessageBox.Show(String.Format("Napaka pri izračunu dovedene energije za hlajenje, cona: {0}, element: {1}:\n{2}", Cona.SkupenOpis, this.SkupenOpis, ex.ToString()), "Izračun", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }


        /// <summary>
        /// ID of the linked energy carrier; -1 means none.
        /// </summary>
        private int energentProjektaID;

        /// <summary>
        /// Assigning a different ID moves this element from the old carrier's UporabljenV list to
        /// the new one's; assigning the same ID changes nothing, and Modified is never touched.
        /// </summary>
        public int EnergentProjektaID
        {
            get { return energentProjektaID; }
            set
            {
                bool spremembaObjekta = (energentProjektaID != value);
                // The old carrier is unlinked before the field changes, while EnergentProjekta
                // still refers to it.
                if ((spremembaObjekta) && (EnergentProjekta != null))
                {
                    EnergentProjekta.UporabljenV.Remove(this);
                }
                energentProjektaID = value;
                if (!spremembaObjekta) return;
                // A lookup that finds no carrier leaves energentProjekta null, so this element is
                // registered nowhere.
                energentProjekta = Projekt.DobiEnergentProjekta(energentProjektaID);
                if (EnergentProjekta != null)
                {
                    EnergentProjekta.UporabljenV.Add(this);
                }

            }
        }

        /// <summary>
        /// Reset to 0 by Izracunaj.
        /// </summary>
        private double qp;

        public double Qp
        {
            get { return qp; }
            set { qp = value; }
        }

        /// <summary>
        /// Returns the linked carrier's name, or an empty string when none is linked.
        /// </summary>
        public string EnergentProjektaEnergent
        {
            get
            {
                if (EnergentProjekta != null)
                {
                    return EnergentProjekta.Energent;
                }
                else
                {
                    return String.Empty;
                }
            }
        }
        /// <summary>
        /// Display text looked up by ID; an ID missing from the table makes Find return null, so
        /// the property access throws.
        /// </summary>
        public string SpecificnaElektricnaMocZaSistemHlajenjaKondenzatorjaDEZHOpis
        {
            get
            {
                return SifrantiDataSet.SpecificneElektricneMociZaSistemHlajenjaKondenzatorjaDEZH.FindBySpecificnaElektricnaMocZaSistemHlajenjaKondenzatorjaDEZHID(SpecificnaElektricnaMocZaSistemHlajenjaKondenzatorjaDEZHID).SpecificnaElektricnaMocZaSistemHlajenjaKondenzatorjaDEZH;
            }
        }
        /// <summary>
        /// The mechanical ventilation type's description, looked up the same way.
        /// </summary>
        public string TipMehanskegaPrezracevanjePTHPSZOpis
        {
            get
            {
                return SifrantiDataSet.TipiMehanskegaPrezracevanjePTHPSZ.FindByTipMehanskegaPrezracevanjePTHPSZID(TipMehanskegaPrezracevanjePTHPSZID).TipMehanskegaPrezracevanjePTHPSZ;
            }
        }

        /// <summary>
        /// Uses only the primary cooling system ID, HladilniSistemDEZHID.
        /// </summary>
        public string HladilniSistemDEZHOpis
        {
            get
            {
                return SifrantiDataSet.HladilniSistemiDEZH.FindByHladilniSistemDEZHID(HladilniSistemDEZHID).HladilniSistemDEZH;
            }
        }

        /// <summary>
        /// The terminal type's description for this element's own TipKoncnegaPrenosnikaDEZHID.
        /// </summary>
        public string TipKoncnegaPrenosnikaDEZHOpis
        {
            get
            {
                return SifrantiDataSet.TipiKoncnegaPrenosnikaDEZH.FindByTipKoncnegaPrenosnikaDEZHID(TipKoncnegaPrenosnikaDEZHID).TipKoncnegaPrenosnikaDEZH;
            }
        }

        /// <summary>
        /// Element total of electricity, summed over the months by Izracunaj.
        /// </summary>
        private double welektrika;

        public double Welektrika
        {
            get { return welektrika; }
            set { welektrika = value; }
        }


        /// <summary>
        /// Reset to 0 by Izracunaj.
        /// </summary>
        private double qf;

        public double Qf
        {
            get { return qf; }
            set { qf = value; }
        }



        #region glavni podatki

        /// <summary>
        /// Key of this element; ReloadID and InternalLoadFromRow assign the field directly.
        /// </summary>
        private int elementID;

        public int ElementID
        {
            get { return elementID; }
            // Modified is set from the comparison: true when the new value differs from the stored
            // one, false when it equals it; the setters below follow the same pattern.
            set { Modified = (this.elementID == value) ? false : true; this.elementID = value; }
        }

        /// <summary>
        /// Set from the row, or to 1 when the row's column is null.
        /// </summary>
        private int projektID;

        public int ProjektID
        {
            get { return projektID; }
            set { Modified = (this.projektID == value) ? false : true; this.projektID = value; }
        }

        /// <summary>
        /// Set from the row, or to 1 when null; ReloadID copies it from the owning zone.
        /// </summary>
        private int conaID;

        public int ConaID
        {
            get { return conaID; }
            set { Modified = (this.conaID == value) ? false : true; this.conaID = value; }
        }

        /// <summary>
        /// Empty string when the row or the XML has no value.
        /// </summary>
        private string sifraElementa;

        public string SifraElementa
        {
            get { return sifraElementa; }
            set { Modified = (sifraElementa == value) ? false : true; sifraElementa = value; }
        }

        private string opisElementa;

        public string OpisElementa
        {
            get { return opisElementa; }
            set { Modified = (opisElementa == value) ? false : true; opisElementa = value; }
        }

        #endregion

        /// <summary>
        /// Key into HladilniSistemiDEZH; Izracunaj reads etacd, etacem and etacemsens from that row
        /// when RAC is set.
        /// </summary>
        private int hladilniSistemDEZHID;

        public int HladilniSistemDEZHID
        {
            get { return hladilniSistemDEZHID; }
            set { Modified = (hladilniSistemDEZHID == value) ? false : true; this.hladilniSistemDEZHID = value; }
        }

        /// <summary>
        /// Second cooling system ID; it defaults to 0 where the other lookup IDs default to 1, and
        /// it is exported even when -1.
        /// </summary>
        private int hladilniSistemDEZHID2;

        public int HladilniSistemDEZHID2
        {
            get { return hladilniSistemDEZHID2; }
            set { Modified = (hladilniSistemDEZHID2 == value) ? false : true; this.hladilniSistemDEZHID2 = value; }
        }

        /// <summary>
        /// Terminal type ID, used only for its description here; the circuits carry their own
        /// terminal types.
        /// </summary>
        private int tipKoncnegaPrenosnikaDEZHID;

        public int TipKoncnegaPrenosnikaDEZHID
        {
            get { return tipKoncnegaPrenosnikaDEZHID; }
            set { Modified = (tipKoncnegaPrenosnikaDEZHID == value) ? false : true; this.tipKoncnegaPrenosnikaDEZHID = value; }
        }

        /// <summary>
        /// Key into the compressor table that supplies qRe for WcfRe.
        /// </summary>
        private int specificnaElektricnaMocZaSistemHlajenjaKondenzatorjaDEZHID;

        public int SpecificnaElektricnaMocZaSistemHlajenjaKondenzatorjaDEZHID
        {
            get { return specificnaElektricnaMocZaSistemHlajenjaKondenzatorjaDEZHID; }
            set { Modified = (specificnaElektricnaMocZaSistemHlajenjaKondenzatorjaDEZHID == value) ? false : true; this.specificnaElektricnaMocZaSistemHlajenjaKondenzatorjaDEZHID = value; }
        }

        /// <summary>
        /// Factor in WcfRe; 0 when null or absent.
        /// </summary>
        private double _fRav;

        public double fRav
        {
            get { return _fRav; }
            set { Modified = (_fRav == value) ? false : true; this._fRav = value; }
        }

        /// <summary>
        /// Time factor in WcfRe; 0 when null or absent.
        /// </summary>
        private double _tR;

        public double tR
        {
            get { return _tR; }
            set { Modified = (_tR == value) ? false : true; this._tR = value; }
        }

        /// <summary>
        /// Cast to TormedexUtils.TipiMehanskegaPrezracevanja to choose how Thetavmech is computed.
        /// </summary>
        private int tipMehanskegaPrezracevanjePTHPSZID;

        public int TipMehanskegaPrezracevanjePTHPSZID
        {
            get { return tipMehanskegaPrezracevanjePTHPSZID; }
            set { Modified = (tipMehanskegaPrezracevanjePTHPSZID == value) ? false : true; this.tipMehanskegaPrezracevanjePTHPSZID = value; }
        }

        /// <summary>
        /// Divisor in 12 / tcopd inside QPikacmax.
        /// </summary>
        private double _tcopd;

        public double tcopd
        {
            get { return _tcopd; }
            set { Modified = (_tcopd == value) ? false : true; this._tcopd = value; }
        }

        /// <summary>
        /// Averaged with indoor temperature minus 2 when the HVAC share is subtracted from the
        /// peak.
        /// </summary>
        private double thetaicmax;

        public double Thetaicmax
        {
            get { return thetaicmax; }
            set { Modified = (thetaicmax == value) ? false : true; this.thetaicmax = value; }
        }

        /// <summary>
        /// Supply temperature used for every month when ventilation goes through the HVAC unit.
        /// </summary>
        private double thetavmechHVAC;

        public double ThetavmechHVAC
        {
            get { return thetavmechHVAC; }
            set { Modified = (thetavmechHVAC == value) ? false : true; this.thetavmechHVAC = value; }
        }

        /// <summary>
        /// Heat recovery efficiency in percent; Izracunaj divides it by 100.
        /// </summary>
        private double _etaVmech;

        public double etaVmech
        {
            get { return _etaVmech; }
            set { Modified = (_etaVmech == value) ? false : true; this._etaVmech = value; }
        }

        /// <summary>
        /// Enters QPikacmax as Cm / 60 * (deltaTheta - 2).
        /// </summary>
        private double _deltaTheta;

        public double deltaTheta
        {
            get { return _deltaTheta; }
            set { Modified = (_deltaTheta == value) ? false : true; this._deltaTheta = value; }
        }

        private double emisijeCO2;

        public double EmisijeCO2
        {
            get { return emisijeCO2; }
            set { Modified = (emisijeCO2 == value) ? false : true; this.emisijeCO2 = value; }
        }

        private double kolicinaEnergenta;

        public double KolicinaEnergenta
        {
            get { return kolicinaEnergenta; }
            set { Modified = (kolicinaEnergenta == value) ? false : true; this.kolicinaEnergenta = value; }
        }

        /// <summary>
        /// Selects whether the RAC branch computes losses and output or sets them all to 0.
        /// </summary>
        private bool rAC;

        public bool RAC
        {
            get { return rAC; }
            set { Modified = (rAC == value) ? false : true; this.rAC = value; }
        }

        /// <summary>
        /// Divides Qcoutg for Wc and gives 1 + 1/EER for the heat to reject; 0 turns both off.
        /// </summary>
        private double eER;

        public double EER
        {
            get { return eER; }
            set { Modified = (eER == value) ? false : true; this.eER = value; }
        }

        /// <summary>
        /// Multiplies EER in the denominator of Wc.
        /// </summary>
        private double pLV;

        public double PLV
        {
            get { return pLV; }
            set { Modified = (pLV == value) ? false : true; this.pLV = value; }
        }

        /// <summary>
        /// Key into VrsteKoncnihPrenosnikovDEZH, whose fcemaux drives Wcemaux.
        /// </summary>
        private int vrstaKoncnegaPrenosnikaDEZHID;

        public int VrstaKoncnegaPrenosnikaDEZHID
        {
            get { return vrstaKoncnegaPrenosnikaDEZHID; }
            set { Modified = (vrstaKoncnegaPrenosnikaDEZHID == value) ? false : true; this.vrstaKoncnegaPrenosnikaDEZHID = value; }
        }

        private int elementTip;

        public int ElementTip
        {
            get { return elementTip; }
            set { Modified = (elementTip == value) ? false : true; this.elementTip = value; }
        }

        /// <summary>
        /// Element total of Qcing, summed by Izracunaj.
        /// </summary>
        private double qcing;

        public double Qcing
        {
            get { return qcing; }
            set { Modified = (qcing == value) ? false : true; this.qcing = value; }
        }

        private double cenaEnergenta;

        public double CenaEnergenta
        {
            get { return cenaEnergenta; }
            set { Modified = (cenaEnergenta == value) ? false : true; this.cenaEnergenta = value; }
        }

        /// <summary>
        /// Element total of chiller electricity, summed by Izracunaj.
        /// </summary>
        private double wc;

        public double Wc
        {
            get { return wc; }
            set { Modified = (wc == value) ? false : true; this.wc = value; }
        }



        #region InternalFunctions
        /// <summary>
        /// Copies the row's columns into the fields, replacing nulls with defaults (mostly 1 for
        /// IDs, 0 for numbers, -1 for the carrier, false for RAC); the fields are assigned
        /// directly, so neither Modified nor UporabljenV is touched.
        /// </summary>
        protected override void InternalLoadFromRow()
        {
            // ElementID is read without a null check, so the row must already have a key.
            elementID = this.dovedenaEnergijaZaHlajenjeRow.ElementID;
            if (this.dovedenaEnergijaZaHlajenjeRow.IsProjektIDNull()) { projektID = 1; }
            else { projektID = this.dovedenaEnergijaZaHlajenjeRow.ProjektID; };
            if (this.dovedenaEnergijaZaHlajenjeRow.IsConaIDNull()) { conaID = 1; }
            else { conaID = this.dovedenaEnergijaZaHlajenjeRow.ConaID; };
            if (this.dovedenaEnergijaZaHlajenjeRow.IsSifraElementaNull()) { sifraElementa = String.Empty; }
            else { sifraElementa = this.dovedenaEnergijaZaHlajenjeRow.SifraElementa; };
            if (this.dovedenaEnergijaZaHlajenjeRow.IsOpisElementaNull()) { opisElementa = String.Empty; }
            else { opisElementa = this.dovedenaEnergijaZaHlajenjeRow.OpisElementa; };
            // A null error column loads as 1, not 0.
            if (this.dovedenaEnergijaZaHlajenjeRow.IsNapakaIDNull()) { this.napakaID = 1; }
            else { napakaID = this.dovedenaEnergijaZaHlajenjeRow.NapakaID; };
            if (this.dovedenaEnergijaZaHlajenjeRow.IsHladilniSistemDEZHIDNull()) { hladilniSistemDEZHID = 1; }
            else { hladilniSistemDEZHID = this.dovedenaEnergijaZaHlajenjeRow.HladilniSistemDEZHID; };
            if (this.dovedenaEnergijaZaHlajenjeRow.IsHladilniSistemDEZHID2Null()) { hladilniSistemDEZHID2 = 0; }
            else { hladilniSistemDEZHID2 = this.dovedenaEnergijaZaHlajenjeRow.HladilniSistemDEZHID2; };
            if (this.dovedenaEnergijaZaHlajenjeRow.IsTipKoncnegaPrenosnikaDEZHIDNull()) { tipKoncnegaPrenosnikaDEZHID = 1; }
            else { tipKoncnegaPrenosnikaDEZHID = this.dovedenaEnergijaZaHlajenjeRow.TipKoncnegaPrenosnikaDEZHID; };
            if (this.dovedenaEnergijaZaHlajenjeRow.IsSpecificnaElektricnaMocZaSistemHlajenjaKondenzatorjaDEZHIDNull()) { specificnaElektricnaMocZaSistemHlajenjaKondenzatorjaDEZHID = 1; }
            else { specificnaElektricnaMocZaSistemHlajenjaKondenzatorjaDEZHID = this.dovedenaEnergijaZaHlajenjeRow.SpecificnaElektricnaMocZaSistemHlajenjaKondenzatorjaDEZHID; };
            if (this.dovedenaEnergijaZaHlajenjeRow.IsfRavNull()) { _fRav = 0.000; }
            else { _fRav = this.dovedenaEnergijaZaHlajenjeRow.fRav; };
            if (this.dovedenaEnergijaZaHlajenjeRow.IstRNull()) { _tR = 0.000; }
            else { _tR = this.dovedenaEnergijaZaHlajenjeRow.tR; };
            if (this.dovedenaEnergijaZaHlajenjeRow.IsTipMehanskegaPrezracevanjePTHPSZIDNull()) { tipMehanskegaPrezracevanjePTHPSZID = 1; }
            else { tipMehanskegaPrezracevanjePTHPSZID = this.dovedenaEnergijaZaHlajenjeRow.TipMehanskegaPrezracevanjePTHPSZID; };
            if (this.dovedenaEnergijaZaHlajenjeRow.IstcopdNull()) { _tcopd = 0.000; }
            else { _tcopd = this.dovedenaEnergijaZaHlajenjeRow.tcopd; };
            if (this.dovedenaEnergijaZaHlajenjeRow.IsThetaicmaxNull()) { thetaicmax = 0.000; }
            else { thetaicmax = this.dovedenaEnergijaZaHlajenjeRow.Thetaicmax; };
            if (this.dovedenaEnergijaZaHlajenjeRow.IsThetavmechHVACNull()) { thetavmechHVAC = 0.000; }
            else { thetavmechHVAC = this.dovedenaEnergijaZaHlajenjeRow.ThetavmechHVAC; };
            if (this.dovedenaEnergijaZaHlajenjeRow.IsetaVmechNull()) { _etaVmech = 0.000; }
            else { _etaVmech = this.dovedenaEnergijaZaHlajenjeRow.etaVmech; };
            if (this.dovedenaEnergijaZaHlajenjeRow.IsdeltaThetaNull()) { _deltaTheta = 0.000; }
            else { _deltaTheta = this.dovedenaEnergijaZaHlajenjeRow.deltaTheta; };
            if (this.dovedenaEnergijaZaHlajenjeRow.IsEmisijeCO2Null()) { emisijeCO2 = 0.000; }
            else { emisijeCO2 = this.dovedenaEnergijaZaHlajenjeRow.EmisijeCO2; };

            // A null carrier column loads as -1, the no-carrier value.
            if (this.dovedenaEnergijaZaHlajenjeRow.IsEnergentProjektaIDNull()) { energentProjektaID = -1; }
            else { energentProjektaID = this.dovedenaEnergijaZaHlajenjeRow.EnergentProjektaID; };
            if (this.dovedenaEnergijaZaHlajenjeRow.IsKolicinaEnergentaNull()) { kolicinaEnergenta = 0.0; }
            else { kolicinaEnergenta = this.dovedenaEnergijaZaHlajenjeRow.KolicinaEnergenta; };
            if (this.dovedenaEnergijaZaHlajenjeRow.IsRACNull()) { rAC = false; }
            else { rAC = this.dovedenaEnergijaZaHlajenjeRow.RAC; };
            if (this.dovedenaEnergijaZaHlajenjeRow.IsEERNull()) { eER = 0; }
            else { eER = this.dovedenaEnergijaZaHlajenjeRow.EER; };
            if (this.dovedenaEnergijaZaHlajenjeRow.IsPLVNull()) { pLV = 0; }
            else { pLV = this.dovedenaEnergijaZaHlajenjeRow.PLV; };
            if (this.dovedenaEnergijaZaHlajenjeRow.IsVrstaKoncnegaPrenosnikaDEZHIDNull()) { vrstaKoncnegaPrenosnikaDEZHID = 1; }
            else { vrstaKoncnegaPrenosnikaDEZHID = this.dovedenaEnergijaZaHlajenjeRow.VrstaKoncnegaPrenosnikaDEZHID; };
            if (this.dovedenaEnergijaZaHlajenjeRow.IsElementTipNull()) { elementTip = 0; }
            else { elementTip = this.dovedenaEnergijaZaHlajenjeRow.ElementTip; };
            if (this.dovedenaEnergijaZaHlajenjeRow.IsQcingNull()) { qcing = 0; }
            else { qcing = this.dovedenaEnergijaZaHlajenjeRow.Qcing; };
            if (this.dovedenaEnergijaZaHlajenjeRow.IsCenaEnergentaNull()) { cenaEnergenta = 0; }
            else { cenaEnergenta = this.dovedenaEnergijaZaHlajenjeRow.CenaEnergenta; };
            if (this.dovedenaEnergijaZaHlajenjeRow.IsWcNull()) { wc = 0; }
            else { wc = this.dovedenaEnergijaZaHlajenjeRow.Wc; }



        }

        /// <summary>
        /// Writes every field except ElementID back to the row; the row stays the source of the
        /// key.
        /// </summary>
        protected override void InternalSaveToRow()
        {
            //shranimo glavnje podatke
            dovedenaEnergijaZaHlajenjeRow.ProjektID = projektID;
            dovedenaEnergijaZaHlajenjeRow.ConaID = conaID;
            dovedenaEnergijaZaHlajenjeRow.SifraElementa = sifraElementa;
            dovedenaEnergijaZaHlajenjeRow.OpisElementa = opisElementa;
            dovedenaEnergijaZaHlajenjeRow.NapakaID = napakaID;
            dovedenaEnergijaZaHlajenjeRow.HladilniSistemDEZHID = hladilniSistemDEZHID;
            dovedenaEnergijaZaHlajenjeRow.HladilniSistemDEZHID2 = hladilniSistemDEZHID2;
            dovedenaEnergijaZaHlajenjeRow.TipKoncnegaPrenosnikaDEZHID = tipKoncnegaPrenosnikaDEZHID;
            dovedenaEnergijaZaHlajenjeRow.SpecificnaElektricnaMocZaSistemHlajenjaKondenzatorjaDEZHID = specificnaElektricnaMocZaSistemHlajenjaKondenzatorjaDEZHID;
            dovedenaEnergijaZaHlajenjeRow.fRav = _fRav;
            dovedenaEnergijaZaHlajenjeRow.tR = _tR;
            dovedenaEnergijaZaHlajenjeRow.TipMehanskegaPrezracevanjePTHPSZID = tipMehanskegaPrezracevanjePTHPSZID;
            dovedenaEnergijaZaHlajenjeRow.tcopd = _tcopd;
            dovedenaEnergijaZaHlajenjeRow.Thetaicmax = thetaicmax;
            dovedenaEnergijaZaHlajenjeRow.ThetavmechHVAC = thetavmechHVAC;
            dovedenaEnergijaZaHlajenjeRow.etaVmech = _etaVmech;
            dovedenaEnergijaZaHlajenjeRow.deltaTheta = _deltaTheta;
            dovedenaEnergijaZaHlajenjeRow.EmisijeCO2 = emisijeCO2;
            // -1 is stored as a null column, which InternalLoadFromRow turns back into -1.
            if (energentProjektaID == -1) { dovedenaEnergijaZaHlajenjeRow.SetEnergentProjektaIDNull(); }
            else { dovedenaEnergijaZaHlajenjeRow.EnergentProjektaID = energentProjektaID; };
            dovedenaEnergijaZaHlajenjeRow.KolicinaEnergenta = kolicinaEnergenta;
            dovedenaEnergijaZaHlajenjeRow.RAC = rAC;
            dovedenaEnergijaZaHlajenjeRow.EER = eER;
            dovedenaEnergijaZaHlajenjeRow.PLV = pLV;
            dovedenaEnergijaZaHlajenjeRow.VrstaKoncnegaPrenosnikaDEZHID = vrstaKoncnegaPrenosnikaDEZHID;
            dovedenaEnergijaZaHlajenjeRow.ElementTip = elementTip;
            dovedenaEnergijaZaHlajenjeRow.Qcing = qcing;
            dovedenaEnergijaZaHlajenjeRow.CenaEnergenta = cenaEnergenta;
            dovedenaEnergijaZaHlajenjeRow.Wc = wc;

        }


        /// <summary>
        /// Writes each field as a child element of a new DovedenaEnergijaZaHlajenje node; ID fields
        /// equal to -1 become elements with no text.
        /// </summary>
        protected override void InternalExportToXML(XmlElement parentElement)
        {
            XmlElement dovEnergijaZaHlajenjeElement = parentElement.OwnerDocument.CreateElement("DovedenaEnergijaZaHlajenje");
            XmlElement podElement = null;
            //podatki elementa
            podElement = dovEnergijaZaHlajenjeElement.OwnerDocument.CreateElement("ElementID");
            // ElementID -1 gives an element with no text, so on import the empty InnerText skips
            // the ID mapping.
            if (this.ElementID != -1)
            {
                podElement.AppendChild(dovEnergijaZaHlajenjeElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(ElementID)));
            }
            dovEnergijaZaHlajenjeElement.AppendChild(podElement);

            podElement = dovEnergijaZaHlajenjeElement.OwnerDocument.CreateElement("ProjektID");
            if (this.ProjektID != -1)
            {
                podElement.AppendChild(dovEnergijaZaHlajenjeElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(ProjektID)));
            }
            dovEnergijaZaHlajenjeElement.AppendChild(podElement);

            podElement = dovEnergijaZaHlajenjeElement.OwnerDocument.CreateElement("ConaID");
            if (this.ConaID != -1)
            {
                podElement.AppendChild(dovEnergijaZaHlajenjeElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(ConaID)));
            }
            dovEnergijaZaHlajenjeElement.AppendChild(podElement);

            podElement = dovEnergijaZaHlajenjeElement.OwnerDocument.CreateElement("SifraElementa");
            // Text fields are always written; an empty string gives an element with no content.
            podElement.AppendChild(dovEnergijaZaHlajenjeElement.OwnerDocument.CreateTextNode(SifraElementa));
            dovEnergijaZaHlajenjeElement.AppendChild(podElement);

            podElement = dovEnergijaZaHlajenjeElement.OwnerDocument.CreateElement("OpisElementa");
            podElement.AppendChild(dovEnergijaZaHlajenjeElement.OwnerDocument.CreateTextNode(OpisElementa));
            dovEnergijaZaHlajenjeElement.AppendChild(podElement);

            podElement = dovEnergijaZaHlajenjeElement.OwnerDocument.CreateElement("NapakaID");
            if (this.NapakaID != -1)
            {
                podElement.AppendChild(dovEnergijaZaHlajenjeElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(NapakaID)));
            }
            dovEnergijaZaHlajenjeElement.AppendChild(podElement);

            podElement = dovEnergijaZaHlajenjeElement.OwnerDocument.CreateElement("HladilniSistemDEZHID");
            if (this.HladilniSistemDEZHID != -1)
            {
                podElement.AppendChild(dovEnergijaZaHlajenjeElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(HladilniSistemDEZHID)));
            }
            dovEnergijaZaHlajenjeElement.AppendChild(podElement);

            // Written without the -1 check used for the other IDs.
            podElement = dovEnergijaZaHlajenjeElement.OwnerDocument.CreateElement("HladilniSistemDEZHID2");            
            podElement.AppendChild(dovEnergijaZaHlajenjeElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(HladilniSistemDEZHID2)));            
            dovEnergijaZaHlajenjeElement.AppendChild(podElement);

            podElement = dovEnergijaZaHlajenjeElement.OwnerDocument.CreateElement("TipKoncnegaPrenosnikaDEZHID");
            if (this.TipKoncnegaPrenosnikaDEZHID != -1)
            {
                podElement.AppendChild(dovEnergijaZaHlajenjeElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(TipKoncnegaPrenosnikaDEZHID)));
            }
            dovEnergijaZaHlajenjeElement.AppendChild(podElement);

            podElement = dovEnergijaZaHlajenjeElement.OwnerDocument.CreateElement("SpecificnaElektricnaMocZaSistemHlajenjaKondenzatorjaDEZHID");
            if (this.SpecificnaElektricnaMocZaSistemHlajenjaKondenzatorjaDEZHID != -1)
            {
                podElement.AppendChild(dovEnergijaZaHlajenjeElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(SpecificnaElektricnaMocZaSistemHlajenjaKondenzatorjaDEZHID)));
            }
            dovEnergijaZaHlajenjeElement.AppendChild(podElement);

            podElement = dovEnergijaZaHlajenjeElement.OwnerDocument.CreateElement("fRav");
            podElement.AppendChild(dovEnergijaZaHlajenjeElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(fRav)));
            dovEnergijaZaHlajenjeElement.AppendChild(podElement);

            podElement = dovEnergijaZaHlajenjeElement.OwnerDocument.CreateElement("tR");
            podElement.AppendChild(dovEnergijaZaHlajenjeElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(tR)));
            dovEnergijaZaHlajenjeElement.AppendChild(podElement);

            podElement = dovEnergijaZaHlajenjeElement.OwnerDocument.CreateElement("TipMehanskegaPrezracevanjePTHPSZID");
            if (this.TipMehanskegaPrezracevanjePTHPSZID != -1)
            {
                podElement.AppendChild(dovEnergijaZaHlajenjeElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(TipMehanskegaPrezracevanjePTHPSZID)));
            }
            dovEnergijaZaHlajenjeElement.AppendChild(podElement);
            podElement = dovEnergijaZaHlajenjeElement.OwnerDocument.CreateElement("tcopd");
            podElement.AppendChild(dovEnergijaZaHlajenjeElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(tcopd)));
            dovEnergijaZaHlajenjeElement.AppendChild(podElement);

            podElement = dovEnergijaZaHlajenjeElement.OwnerDocument.CreateElement("Thetaicmax");
            podElement.AppendChild(dovEnergijaZaHlajenjeElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Thetaicmax)));
            dovEnergijaZaHlajenjeElement.AppendChild(podElement);

            podElement = dovEnergijaZaHlajenjeElement.OwnerDocument.CreateElement("ThetavmechHVAC");
            podElement.AppendChild(dovEnergijaZaHlajenjeElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(ThetavmechHVAC)));
            dovEnergijaZaHlajenjeElement.AppendChild(podElement);

            podElement = dovEnergijaZaHlajenjeElement.OwnerDocument.CreateElement("etaVmech");
            podElement.AppendChild(dovEnergijaZaHlajenjeElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(etaVmech)));
            dovEnergijaZaHlajenjeElement.AppendChild(podElement);

            podElement = dovEnergijaZaHlajenjeElement.OwnerDocument.CreateElement("deltaTheta");
            podElement.AppendChild(dovEnergijaZaHlajenjeElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(deltaTheta)));
            dovEnergijaZaHlajenjeElement.AppendChild(podElement);

            podElement = dovEnergijaZaHlajenjeElement.OwnerDocument.CreateElement("EmisijeCO2");
            podElement.AppendChild(dovEnergijaZaHlajenjeElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(EmisijeCO2)));
            dovEnergijaZaHlajenjeElement.AppendChild(podElement);

            // An element with no text on import maps back to -1.
            podElement = dovEnergijaZaHlajenjeElement.OwnerDocument.CreateElement("EnergentProjektaID");
            if (this.EnergentProjektaID != -1)
            {
                podElement.AppendChild(dovEnergijaZaHlajenjeElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(EnergentProjektaID)));
            }
            dovEnergijaZaHlajenjeElement.AppendChild(podElement);

            podElement = dovEnergijaZaHlajenjeElement.OwnerDocument.CreateElement("KolicinaEnergenta");
            podElement.AppendChild(dovEnergijaZaHlajenjeElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(KolicinaEnergenta)));
            dovEnergijaZaHlajenjeElement.AppendChild(podElement);

            podElement = dovEnergijaZaHlajenjeElement.OwnerDocument.CreateElement("RAC");
            // XmlConvert.ToString(bool) writes true or false, which XmlConvert.ToBoolean accepts.
            podElement.AppendChild(dovEnergijaZaHlajenjeElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(RAC)));
            dovEnergijaZaHlajenjeElement.AppendChild(podElement);

            podElement = dovEnergijaZaHlajenjeElement.OwnerDocument.CreateElement("EER");
            podElement.AppendChild(dovEnergijaZaHlajenjeElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(EER)));
            dovEnergijaZaHlajenjeElement.AppendChild(podElement);

            podElement = dovEnergijaZaHlajenjeElement.OwnerDocument.CreateElement("PLV");
            podElement.AppendChild(dovEnergijaZaHlajenjeElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(PLV)));
            dovEnergijaZaHlajenjeElement.AppendChild(podElement);

            podElement = dovEnergijaZaHlajenjeElement.OwnerDocument.CreateElement("VrstaKoncnegaPrenosnikaDEZHID");
            if (this.VrstaKoncnegaPrenosnikaDEZHID != -1)
            {
                podElement.AppendChild(dovEnergijaZaHlajenjeElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(VrstaKoncnegaPrenosnikaDEZHID)));
            }
            dovEnergijaZaHlajenjeElement.AppendChild(podElement);

            podElement = dovEnergijaZaHlajenjeElement.OwnerDocument.CreateElement("ElementTip");
            podElement.AppendChild(dovEnergijaZaHlajenjeElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(ElementTip)));
            dovEnergijaZaHlajenjeElement.AppendChild(podElement);

            podElement = dovEnergijaZaHlajenjeElement.OwnerDocument.CreateElement("Qcing");
            podElement.AppendChild(dovEnergijaZaHlajenjeElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qcing)));
            dovEnergijaZaHlajenjeElement.AppendChild(podElement);

            podElement = dovEnergijaZaHlajenjeElement.OwnerDocument.CreateElement("CenaEnergenta");
            podElement.AppendChild(dovEnergijaZaHlajenjeElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(CenaEnergenta)));
            dovEnergijaZaHlajenjeElement.AppendChild(podElement);

            podElement = dovEnergijaZaHlajenjeElement.OwnerDocument.CreateElement("Wc");
            podElement.AppendChild(dovEnergijaZaHlajenjeElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Wc)));
            dovEnergijaZaHlajenjeElement.AppendChild(podElement);


            // Appended last, which is what ExportToXML relies on when it takes LastChild.
            parentElement.AppendChild(dovEnergijaZaHlajenjeElement);
        }

        /// <summary>
        /// Reads the fields back with the same defaults for empty or missing elements as
        /// InternalLoadFromRow uses for null columns; ProjektID and ConaID are not read, so the
        /// object keeps those from its row.
        /// </summary>
        protected override void InternalImportFromXML(XmlElement element, XMLImportHelper importHelper)
        {
            XmlElement podElement = null;
            //podatki elementa
            podElement = (XmlElement)element.SelectSingleNode("ElementID");
            // ElementID must be present: a missing element makes podElement null and the InnerText
            // access throws.
            if (!String.IsNullOrEmpty(podElement.InnerText))
            {
                // Records the ID from the file against this object's current ElementID, so the
                // helper can translate references to the old ID.
                importHelper.AddElementIDMapping(XmlConvert.ToInt32(podElement.InnerText), this.ElementID);
            }
            podElement = (XmlElement)element.SelectSingleNode("SifraElementa");
            if (podElement != null)
            {
                // IsEmpty distinguishes an element with no content from one with text; both empty
                // and missing fall back to the same default.
                if (podElement.IsEmpty)
                {
                    sifraElementa = String.Empty;
                }
                else
                {
                    sifraElementa = podElement.InnerText;
                }
            }
            else sifraElementa = String.Empty;
            podElement = (XmlElement)element.SelectSingleNode("OpisElementa");
            if (podElement != null)
            {
                if (podElement.IsEmpty)
                {
                    opisElementa = String.Empty;
                }
                else
                {
                    opisElementa = podElement.InnerText;
                }
            }
            else opisElementa = String.Empty;

            // Logs the element being imported; SkupenOpis always reads as the fixed label.
            importHelper.AddLogMessage(String.Format("Uvažanje dovedene energije za hlajenje: {0}", SkupenOpis));

            podElement = (XmlElement)element.SelectSingleNode("NapakaID");
            if (podElement != null)
            {
                if (podElement.IsEmpty)
                {
                    napakaID = 1;
                }
                else
                {
                    // Non-numeric text makes XmlConvert.ToInt32 throw FormatException out of the
                    // import.
                    napakaID = XmlConvert.ToInt32(podElement.InnerText);
                }
            }
            else napakaID = 1;
            podElement = (XmlElement)element.SelectSingleNode("HladilniSistemDEZHID");
            if (podElement != null)
            {
                if (podElement.IsEmpty)
                {
                    hladilniSistemDEZHID = 1;
                }
                else
                {
                    hladilniSistemDEZHID = XmlConvert.ToInt32(podElement.InnerText);
                }
            }
            else hladilniSistemDEZHID = 1;

            podElement = (XmlElement)element.SelectSingleNode("HladilniSistemDEZHID2");
            if (podElement != null)
            {
                if (podElement.IsEmpty)
                {
                    // An empty or missing second system loads as 0, the same default as a null
                    // column.
                    hladilniSistemDEZHID2 = 0;
                }
                else
                {
                    hladilniSistemDEZHID2 = XmlConvert.ToInt32(podElement.InnerText);
                }
            }
            else hladilniSistemDEZHID2 = 0;
            
            podElement = (XmlElement)element.SelectSingleNode("TipKoncnegaPrenosnikaDEZHID");
            if (podElement != null)
            {
                if (podElement.IsEmpty)
                {
                    tipKoncnegaPrenosnikaDEZHID = 1;
                }
                else
                {
                    tipKoncnegaPrenosnikaDEZHID = XmlConvert.ToInt32(podElement.InnerText);
                }
            }
            else tipKoncnegaPrenosnikaDEZHID = 1;
            podElement = (XmlElement)element.SelectSingleNode("SpecificnaElektricnaMocZaSistemHlajenjaKondenzatorjaDEZHID");
            if (podElement != null)
            {
                if (podElement.IsEmpty)
                {
                    specificnaElektricnaMocZaSistemHlajenjaKondenzatorjaDEZHID = 1;
                }
                else
                {
                    specificnaElektricnaMocZaSistemHlajenjaKondenzatorjaDEZHID = XmlConvert.ToInt32(podElement.InnerText);
                }
            }
            else specificnaElektricnaMocZaSistemHlajenjaKondenzatorjaDEZHID = 1;
            podElement = (XmlElement)element.SelectSingleNode("fRav");
            if (podElement != null)
            {
                if (podElement.IsEmpty)
                {
                    _fRav = 0.0;
                }
                else
                {
                    _fRav = XmlConvert.ToDouble(podElement.InnerText);
                }
            }
            else _fRav = 0.0;
            podElement = (XmlElement)element.SelectSingleNode("tR");
            if (podElement != null)
            {
                if (podElement.IsEmpty)
                {
                    _tR = 0.0;
                }
                else
                {
                    _tR = XmlConvert.ToDouble(podElement.InnerText);
                }
            }
            else _tR = 0.0;
            podElement = (XmlElement)element.SelectSingleNode("TipMehanskegaPrezracevanjePTHPSZID");
            if (podElement != null)
            {
                if (podElement.IsEmpty)
                {
                    tipMehanskegaPrezracevanjePTHPSZID = 1;
                }
                else
                {
                    tipMehanskegaPrezracevanjePTHPSZID = XmlConvert.ToInt32(podElement.InnerText);
                }
            }
            else tipMehanskegaPrezracevanjePTHPSZID = 1;
            podElement = (XmlElement)element.SelectSingleNode("tcopd");
            if (podElement != null)
            {
                if (podElement.IsEmpty)
                {
                    _tcopd = 0.0;
                }
                else
                {
                    _tcopd = XmlConvert.ToDouble(podElement.InnerText);
                }
            }
            else _tcopd = 0.0;
            podElement = (XmlElement)element.SelectSingleNode("Thetaicmax");
            if (podElement != null)
            {
                if (podElement.IsEmpty)
                {
                    thetaicmax = 0.0;
                }
                else
                {
                    thetaicmax = XmlConvert.ToDouble(podElement.InnerText);
                }
            }
            else thetaicmax = 0.0;
            podElement = (XmlElement)element.SelectSingleNode("ThetavmechHVAC");
            if (podElement != null)
            {
                if (podElement.IsEmpty)
                {
                    thetavmechHVAC = 0.0;
                }
                else
                {
                    thetavmechHVAC = XmlConvert.ToDouble(podElement.InnerText);
                }
            }
            else thetavmechHVAC = 0.0;
            podElement = (XmlElement)element.SelectSingleNode("etaVmech");
            if (podElement != null)
            {
                if (podElement.IsEmpty)
                {
                    _etaVmech = 0.0;
                }
                else
                {
                    _etaVmech = XmlConvert.ToDouble(podElement.InnerText);
                }
            }
            else _etaVmech = 0.0;
            podElement = (XmlElement)element.SelectSingleNode("deltaTheta");
            if (podElement != null)
            {
                if (podElement.IsEmpty)
                {
                    _deltaTheta = 0.0;
                }
                else
                {
                    _deltaTheta = XmlConvert.ToDouble(podElement.InnerText);
                }
            }
            else _deltaTheta = 0.0;
            podElement = (XmlElement)element.SelectSingleNode("EmisijeCO2");
            if (podElement != null)
            {
                if (podElement.IsEmpty)
                {
                    emisijeCO2 = 0.0;
                }
                else
                {
                    emisijeCO2 = XmlConvert.ToDouble(podElement.InnerText);
                }
            }
            else emisijeCO2 = 0.0;

            podElement = (XmlElement)element.SelectSingleNode("EnergentProjektaID");
            if (podElement != null)
            {
                if (podElement.IsEmpty)
                {
                    energentProjektaID = -1;
                }
                else
                {
                    // The carrier ID from the file is translated through the import helper's
                    // mapping into this project's numbering.
                    energentProjektaID = importHelper.GetNewEnergentProjektaID(XmlConvert.ToInt32(podElement.InnerText));
                }
            }
            else energentProjektaID = -1;
            podElement = (XmlElement)element.SelectSingleNode("KolicinaEnergenta");
            if (podElement != null)
            {
                if (podElement.IsEmpty)
                {
                    kolicinaEnergenta = 0.0;
                }
                else
                {
                    kolicinaEnergenta = XmlConvert.ToDouble(podElement.InnerText);
                }
            }
            else kolicinaEnergenta = 0.0;
            podElement = (XmlElement)element.SelectSingleNode("RAC");
            if (podElement != null)
            {
                if (podElement.IsEmpty)
                {
                    rAC = false;
                }
                else
                {
                    // Accepts true, false, 1 or 0; other text throws FormatException.
                    rAC = XmlConvert.ToBoolean(podElement.InnerText);
                }
            }
            else rAC = false;
            podElement = (XmlElement)element.SelectSingleNode("EER");
            if (podElement != null)
            {
                if (podElement.IsEmpty)
                {
                    eER = 0.0;
                }
                else
                {
                    eER = XmlConvert.ToDouble(podElement.InnerText);
                }
            }
            else eER = 0.0;
            podElement = (XmlElement)element.SelectSingleNode("PLV");
            if (podElement != null)
            {
                if (podElement.IsEmpty)
                {
                    pLV = 0.0;
                }
                else
                {
                    pLV = XmlConvert.ToDouble(podElement.InnerText);
                }
            }
            else pLV = 0.0;
            podElement = (XmlElement)element.SelectSingleNode("VrstaKoncnegaPrenosnikaDEZHID");
            if (podElement != null)
            {
                if (podElement.IsEmpty)
                {
                    vrstaKoncnegaPrenosnikaDEZHID = 1;
                }
                else
                {
                    vrstaKoncnegaPrenosnikaDEZHID = XmlConvert.ToInt32(podElement.InnerText);
                }
            }
            else vrstaKoncnegaPrenosnikaDEZHID = 1;
            podElement = (XmlElement)element.SelectSingleNode("ElementTip");
            if (podElement != null)
            {
                if (podElement.IsEmpty)
                {
                    elementTip = 0;
                }
                else
                {
                    // ElementTip is an integer and defaults to 0.
                    elementTip = XmlConvert.ToInt32(podElement.InnerText);
                }
            }
            else elementTip = 0;
            podElement = (XmlElement)element.SelectSingleNode("Qcing");
            if (podElement != null)
            {
                if (podElement.IsEmpty)
                {
                    qcing = 0.0;
                }
                else
                {
                    // The stored total is imported as is and replaced on the next Izracunaj.
                    qcing = XmlConvert.ToDouble(podElement.InnerText);
                }
            }
            else qcing = 0.0;
            podElement = (XmlElement)element.SelectSingleNode("CenaEnergenta");
            if (podElement != null)
            {
                if (podElement.IsEmpty)
                {
                    cenaEnergenta = 0.0;
                }
                else
                {
                    cenaEnergenta = XmlConvert.ToDouble(podElement.InnerText);
                }
            }
            else cenaEnergenta = 0.0;
            podElement = (XmlElement)element.SelectSingleNode("Wc");
            if (podElement != null)
            {
                if (podElement.IsEmpty)
                {
                    wc = 0.0;
                }
                else
                {
                    // Imported as saved; Izracunaj recomputes it from the monthly results.
                    wc = XmlConvert.ToDouble(podElement.InnerText);
                }
            }
            else wc = 0.0;

        }

        #endregion
    }
}

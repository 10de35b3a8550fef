/*
 * Holds one heating subsystem element of a zone, mirrors its typed dataset row in private fields,
 * and computes its monthly auxiliary electric energy, losses, input heat and emitter temperatures.
 * InternalLoadFromRow copies the row into fields, property setters change them and set Modified,
 * and InternalSaveToRow writes them back. The monthly-result, regulator, fan and combined
 * regulator-fan lists are built from the row's child rows, then saved, re-keyed and exported in
 * that order. PripraviMesecneRezultate and PripraviRegulatorjiInVentilatorji rebuild child rows
 * from project and catalog data, which Izracunaj then reads. XML export and import mirror each
 * other element by element.
 */
using System;
using System.Xml;
using Telnolio.DataSets;
using Telnolio.DataSets.ProjektDataSetTableAdapters;
using Telnolio.DataSets.SifrantiDataSetTableAdapters;
using Telnolio.Utils;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using ElveRen;
using System.Globalization;

namespace Telnolio.ProjektObjects.ConaObjects
{
    /// <summary>
    /// Members used here but not declared in this class, among them Cona, cona, Projekt, NapakaID,
    /// napakaID, modified and Modified, come from ElementCone. The overridden LoadFromRow,
    /// SaveToRow, ReloadID and ExportToXML first handle this element and then walk the child lists
    /// in the same fixed order.
    /// </summary>
    public class PodsistemOgrevala : ElementCone
    {
        /// <summary>
        /// The child lists are created before LoadFromRow runs because it appends one wrapper per
        /// child row to each of them. The object starts with modified set, and LoadFromRow sets it
        /// again, so a freshly built element counts as changed until SaveToRow clears the flag.
        /// </summary>
        public PodsistemOgrevala(ProjektDataSet.PodsistemOgrevalaRow podsistemOgrevalaRow, 
            Cona cona) : base(cona) 
        {
            modified = true;

            this.podsistemOgrevalaRow = podsistemOgrevalaRow;
            mesecniRezultati = new TormedexBindingList<PodsistemOgrevalaMesecniRezultat>();
            regulatorji = new TormedexBindingList<PodsistemOgrevalaRegulator>();
            ventilatorji = new TormedexBindingList<PodsistemOgrevalaVentilator>();
            regulatorjiInVentilatorji = new TormedexBindingList<PodsistemOgrevalaRegulatorInVentilator>();
            uporabljenV = new TormedexBindingList<Element>();

            LoadFromRow();
        }

        #region public

        /// <summary>
        /// Replacing the row reloads nothing. The fields and child lists keep the values taken from
        /// the previous row until LoadFromRow or SaveToRow is called.
        /// </summary>
        public ProjektDataSet.PodsistemOgrevalaRow PodsistemOgrevalaRow
        {
            get { return podsistemOgrevalaRow; }
            set { podsistemOgrevalaRow = value; }
        }

        public TormedexBindingList<PodsistemOgrevalaMesecniRezultat> MesecniRezultati
        {
            get { return mesecniRezultati; }
            set { mesecniRezultati = value; }
        }

        public TormedexBindingList<PodsistemOgrevalaRegulator> Regulatorji
        {
            get { return regulatorji; }
            set { regulatorji = value; }
        }

        public TormedexBindingList<PodsistemOgrevalaVentilator> Ventilatorji
        {
            get { return ventilatorji; }
            set { ventilatorji = value; }
        }

        public TormedexBindingList<PodsistemOgrevalaRegulatorInVentilator> RegulatorjiInVentilatorji
        {
            get { return regulatorjiInVentilatorji; }
            set { regulatorjiInVentilatorji = value; }
        }

        public TormedexBindingList<Element> UporabljenV
        {
            get { return uporabljenV; }
            set { uporabljenV = value; }
        }

        /// <summary>
        /// After base.LoadFromRow, wraps every child row of the four child tables reachable from
        /// PodsistemOgrevalaRow, giving each wrapper this object as its parent.
        /// </summary>
        public override void LoadFromRow()
        {
            base.LoadFromRow();

            modified = true;

            // None of the lists is cleared first, so a second call on the same object appends a
            // second wrapper for each child row. The order of MesecniRezultati follows the order
            // in which the child rows come back, and Izracunaj later pairs that order by index
            // with the zone's monthly results.
            foreach (ProjektDataSet.PodsistemOgrevalaMesecniRezultatiRow podsistemOgrevalaMesecniRezultatiRow in PodsistemOgrevalaRow.GetPodsistemOgrevalaMesecniRezultatiRows())
                mesecniRezultati.Add(new PodsistemOgrevalaMesecniRezultat(podsistemOgrevalaMesecniRezultatiRow, this));

            foreach (ProjektDataSet.PodsistemOgrevalaRegulatorjiRow podsistemOgrevalaRegulatorjiRow in PodsistemOgrevalaRow.GetPodsistemOgrevalaRegulatorjiRows())
                regulatorji.Add(new PodsistemOgrevalaRegulator(podsistemOgrevalaRegulatorjiRow, this));

            foreach (ProjektDataSet.PodsistemOgrevalaVentilatorjiRow podsistemOgrevalaVentilatorjiRow in PodsistemOgrevalaRow.GetPodsistemOgrevalaVentilatorjiRows())
                ventilatorji.Add(new PodsistemOgrevalaVentilator(podsistemOgrevalaVentilatorjiRow, this));

            foreach (ProjektDataSet.PodsistemOgrevalaRegulatorjiInVentilatorjiRow podsistemOgrevalRegulatorjiInVentilatorjiRow in PodsistemOgrevalaRow.GetPodsistemOgrevalaRegulatorjiInVentilatorjiRows())
                regulatorjiInVentilatorji.Add(new PodsistemOgrevalaRegulatorInVentilator(podsistemOgrevalRegulatorjiInVentilatorjiRow, this));
        }

        /// <summary>
        /// Joins code and description with " - ": SifraElementa "A" and OpisElementa "B" give "A -
        /// B". An empty code still leaves the separator, giving " - B".
        /// </summary>
        public override string SkupenOpis
        {
            get { return SifraElementa + " - " + OpisElementa; }
        }

        /// <summary>
        /// After the base save, modified is cleared and each child wrapper writes itself into its
        /// own row, in the same list order LoadFromRow uses. Only dataset rows change here; no
        /// table adapter is called.
        /// </summary>
        public override void SaveToRow()
        {
            base.SaveToRow();

            modified = false;

            foreach (PodsistemOgrevalaMesecniRezultat podsistemOgrevalaMesecniRezultat in MesecniRezultati)
                podsistemOgrevalaMesecniRezultat.SaveToRow();

            foreach (PodsistemOgrevalaRegulator podsistemOgrevalaRegulator in Regulatorji)
                podsistemOgrevalaRegulator.SaveToRow();

            foreach (PodsistemOgrevalaVentilator podsistemOgrevalaVentilator in Ventilatorji)
                podsistemOgrevalaVentilator.SaveToRow();

            foreach (PodsistemOgrevalaRegulatorInVentilator podsistemOgrevalaRegulatorInVentilator in RegulatorjiInVentilatorji)
                podsistemOgrevalaRegulatorInVentilator.SaveToRow();
        }

        /// <summary>
        /// Replaces this element's monthly result rows with one fresh row per entry of
        /// Projekt.MesecniRezultatiInfo. The table is written to the database twice, once after the
        /// deletes and once after the inserts. The new rows carry only keys and the month data
        /// copied from the info entries; Izracunaj fills in the computed values later through the
        /// wrappers.
        /// </summary>
        public void PripraviMesecneRezultate()
        {
            // Marks every existing row of this element as deleted while the wrappers are still in
            // the list. The list is cleared only afterwards, because the rows are reached through
            // the wrappers.
            foreach (PodsistemOgrevalaMesecniRezultat podsistemOgrevalaMesecniRezultat in MesecniRezultati)
                podsistemOgrevalaMesecniRezultat.PodsistemOgrevalaMesecniRezultatRow.Delete();

            // Update on the table adapter sends every pending change of the whole
            // PodsistemOgrevalaMesecniRezultati table. Pending changes to other elements' rows are
            // therefore written here too, not only this element's deletes.
            DataAccess.Projekt.PodsistemOgrevalaMesecniRezultatiTableAdapter.Update(
                ProjektDataSet.PodsistemOgrevalaMesecniRezultati);

            // The wrappers of deleted rows are dropped so the list holds only the rows created
            // below.
            MesecniRezultati.Clear();

            // One row is created per info entry, in the order of Projekt.MesecniRezultatiInfo.
            // That order becomes the index i that Izracunaj uses for both this list and
            // Cona.MesecniRezultati, so the two must describe the same month sequence. An empty
            // info list leaves MesecniRezultati empty, and Izracunaj's monthly loops then do
            // nothing.
            foreach (MesecniRezultatInfo mesecniRezultatInfo in Projekt.MesecniRezultatiInfo)
            {
                ProjektDataSet.PodsistemOgrevalaMesecniRezultatiRow podsistemOgrevalaMesecniRezultatiRow =
                    ProjektDataSet.PodsistemOgrevalaMesecniRezultati.NewPodsistemOgrevalaMesecniRezultatiRow();

                // Key columns come from this element's own ID properties, which must already be
                // current; ReloadID refreshes them from the row and the owning zone.
                podsistemOgrevalaMesecniRezultatiRow.ProjektID = ProjektID;
                podsistemOgrevalaMesecniRezultatiRow.ConaID = ConaID;
                podsistemOgrevalaMesecniRezultatiRow.ElementID = ElementID;
                podsistemOgrevalaMesecniRezultatiRow.RezultatID = mesecniRezultatInfo.RezultatID;
                podsistemOgrevalaMesecniRezultatiRow.MesecID = mesecniRezultatInfo.MesecID;
                // Dni is what Izracunaj multiplies by nv when it forms each month's QC.
                podsistemOgrevalaMesecniRezultatiRow.Dni = mesecniRezultatInfo.Dni;
                podsistemOgrevalaMesecniRezultatiRow.DniOgrevanja = mesecniRezultatInfo.DniOgrevanja;
                podsistemOgrevalaMesecniRezultatiRow.ZacetekOgrevanjaVMesecu = mesecniRezultatInfo.ZacetekOgrevanja;
                podsistemOgrevalaMesecniRezultatiRow.KonecOgrevanjaVMesecu = mesecniRezultatInfo.KonecOgrevanja;

                ProjektDataSet.PodsistemOgrevalaMesecniRezultati.AddPodsistemOgrevalaMesecniRezultatiRow(
                    podsistemOgrevalaMesecniRezultatiRow);

                // The row is added to the table before it is wrapped, so the wrapper holds a row
                // that already belongs to the dataset.
                MesecniRezultati.Add(new PodsistemOgrevalaMesecniRezultat(podsistemOgrevalaMesecniRezultatiRow, this));
            }

            // The second Update inserts the new rows and again covers every pending change of the
            // table.
            DataAccess.Projekt.PodsistemOgrevalaMesecniRezultatiTableAdapter.Update(
                ProjektDataSet.PodsistemOgrevalaMesecniRezultati);
        }

        /// <summary>
        /// Copies the element ID from the row and the zone and project IDs from the owning Cona
        /// straight into the fields. This bypasses the setters, so Modified is not touched. Every
        /// child wrapper then does the same, in the usual list order.
        /// </summary>
        public override void ReloadID()
        {
            elementID = PodsistemOgrevalaRow.ElementID;
            conaID = Cona.ConaID;
            projektID = Cona.Projekt.ProjektID;

            foreach (PodsistemOgrevalaMesecniRezultat podsistemOgrevalaMesecniRezultat in MesecniRezultati)
                podsistemOgrevalaMesecniRezultat.ReloadID();

            foreach (PodsistemOgrevalaRegulator podsistemOgrevalaRegulator in Regulatorji)
                podsistemOgrevalaRegulator.ReloadID();

            foreach (PodsistemOgrevalaVentilator podsistemOgrevalaVentilator in Ventilatorji)
                podsistemOgrevalaVentilator.ReloadID();

            foreach (PodsistemOgrevalaRegulatorInVentilator podsistemOgrevalaRegulatorInVentilator in RegulatorjiInVentilatorji)
                podsistemOgrevalaRegulatorInVentilator.ReloadID();
        }

        /// <summary>
        /// Rebuilds the combined regulator-fan entries from the catalog table
        /// NazivnaElektricnaMocVentilatorjevInRegulatorjev. Existing project rows of this element
        /// are deleted, and one new row with Stevilo 0 is added for each catalog row that matches
        /// this element's NeposrednoOgrevanje flag and whose MinH..MaxH range contains Cona.hg.
        /// Unlike PripraviMesecneRezultate, this method calls no table adapter, so the changes stay
        /// in the dataset.
        /// </summary>
        public void PripraviRegulatorjiInVentilatorji()
        {
            // DataTable.Select parses numbers in its filter with a dot as the decimal separator,
            // so the value is formatted with en-US rules. With Cona.hg = 3.5 the filter reads
            // "MinH <= 3.5 AND MaxH >= 3.5"; a culture using a comma would yield "3,5", and the
            // expression would not parse as intended.
            NumberFormatInfo nf = new CultureInfo("en-US", false).NumberFormat;

            // Rows are deleted through the wrappers before the list is cleared, so the catalog
            // selection below starts from an empty list.
            foreach (PodsistemOgrevalaRegulatorInVentilator podsistemOgrevalaRegulatorInVentilator in RegulatorjiInVentilatorji)
                podsistemOgrevalaRegulatorInVentilator.PodsistemOgrevalaRegulatorInVentilatorRow.Delete();

            RegulatorjiInVentilatorji.Clear();

            // The two branches differ only in the NeposrednoOgrevanje literal of the filter; both
            // build identical project rows from what they select.
            if (NeposrednoOgrevanje)
            {
                // Both bounds are inclusive, so a catalog row with MinH 0 and MaxH 4 matches
                // Cona.hg values from 0 through 4. If no catalog row matches, no project row is
                // added and the list stays empty. The empty sort string keeps table order, and
                // CurrentRows skips deleted catalog rows.
                DataRow[] dataRows = SifrantiDataSet.NazivnaElektricnaMocVentilatorjevInRegulatorjev.Select(
                    string.Format(nf, "NeposrednoOgrevanje = TRUE AND MinH <= {0} AND MaxH >= {0}", Cona.hg),
                    String.Empty, DataViewRowState.CurrentRows);

                foreach (DataRow dataRow in dataRows)
                {
                    SifrantiDataSet.NazivnaElektricnaMocVentilatorjevInRegulatorjevRow nazivnaElektricnaMocVentilatorjevInRegulatorjevRow =
                        (SifrantiDataSet.NazivnaElektricnaMocVentilatorjevInRegulatorjevRow)dataRow;

                    ProjektDataSet.PodsistemOgrevalaRegulatorjiInVentilatorjiRow podsistemOgrevalaRegulatorjiInVentilatorjiRow = ProjektDataSet.PodsistemOgrevalaRegulatorjiInVentilatorji.NewPodsistemOgrevalaRegulatorjiInVentilatorjiRow();

                    podsistemOgrevalaRegulatorjiInVentilatorjiRow.ProjektID = Cona.Projekt.ProjektID;
                    podsistemOgrevalaRegulatorjiInVentilatorjiRow.ConaID = Cona.ConaID;
                    podsistemOgrevalaRegulatorjiInVentilatorjiRow.ElementID = ElementID;
                    // Every generated entry has the KombiniranaMoc type and starts with Stevilo 0.
                    // In Izracunaj a catalog row of Tip 1 contributes Stevilo times W, so such an
                    // entry adds nothing until a count is entered. A Tip 2 row contributes
                    // DelezQNH times qnh regardless of the count.
                    podsistemOgrevalaRegulatorjiInVentilatorjiRow.Tip = (byte)TormedexUtils.TipiRegulatorjevInVentilatorjev.KombiniranaMoc;
                    podsistemOgrevalaRegulatorjiInVentilatorjiRow.Stevilo = 0;
                    podsistemOgrevalaRegulatorjiInVentilatorjiRow.ConaID = ConaID;
                    // This catalog ID links the project row to the catalog row that Izracunaj
                    // looks up again with FindByNazivnaElektricnaMocVentilatorjaInRegulatorjaID.
                    podsistemOgrevalaRegulatorjiInVentilatorjiRow.NazivnaElektricnaMocVentilatorjaInRegulatorjaID = nazivnaElektricnaMocVentilatorjevInRegulatorjevRow.NazivnaElektricnaMocVentilatorjaInRegulatorjaID;

                    ProjektDataSet.PodsistemOgrevalaRegulatorjiInVentilatorji.AddPodsistemOgrevalaRegulatorjiInVentilatorjiRow(
                        podsistemOgrevalaRegulatorjiInVentilatorjiRow);
                }
            }
            else
            {
                DataRow[] dataRows = SifrantiDataSet.NazivnaElektricnaMocVentilatorjevInRegulatorjev.Select(
                    string.Format(nf, "NeposrednoOgrevanje = FALSE AND MinH <= {0} AND MaxH >= {0}", cona.hg),
                    String.Empty, DataViewRowState.CurrentRows);

                foreach (DataRow dataRow in dataRows)
                {
                    SifrantiDataSet.NazivnaElektricnaMocVentilatorjevInRegulatorjevRow nazivnaElektricnaMocVentilatorjevInRegulatorjevRow =
                        (SifrantiDataSet.NazivnaElektricnaMocVentilatorjevInRegulatorjevRow)dataRow;

                    ProjektDataSet.PodsistemOgrevalaRegulatorjiInVentilatorjiRow podsistemOgrevalaRegulatorjiInVentilatorjiRow = ProjektDataSet.PodsistemOgrevalaRegulatorjiInVentilatorji.NewPodsistemOgrevalaRegulatorjiInVentilatorjiRow();

                    podsistemOgrevalaRegulatorjiInVentilatorjiRow.ProjektID = Cona.Projekt.ProjektID;
                    podsistemOgrevalaRegulatorjiInVentilatorjiRow.ConaID = Cona.ConaID;
                    podsistemOgrevalaRegulatorjiInVentilatorjiRow.ElementID = ElementID;
                    podsistemOgrevalaRegulatorjiInVentilatorjiRow.Tip = (byte)TormedexUtils.TipiRegulatorjevInVentilatorjev.KombiniranaMoc;
                    podsistemOgrevalaRegulatorjiInVentilatorjiRow.Stevilo = 0;
                    podsistemOgrevalaRegulatorjiInVentilatorjiRow.ConaID = ConaID;
                    podsistemOgrevalaRegulatorjiInVentilatorjiRow.NazivnaElektricnaMocVentilatorjaInRegulatorjaID = nazivnaElektricnaMocVentilatorjevInRegulatorjevRow.NazivnaElektricnaMocVentilatorjaInRegulatorjaID;

                    ProjektDataSet.PodsistemOgrevalaRegulatorjiInVentilatorji.AddPodsistemOgrevalaRegulatorjiInVentilatorjiRow(
                        podsistemOgrevalaRegulatorjiInVentilatorjiRow);
                }
            }

            // The list is refilled from the row's child rows rather than from the rows created
            // above. The new rows therefore appear only if their key columns tie them to
            // PodsistemOgrevalaRow through the dataset relation.
            foreach (ProjektDataSet.PodsistemOgrevalaRegulatorjiInVentilatorjiRow podsistemOgrevalRegulatorjiInVentilatorjiRow in PodsistemOgrevalaRow.GetPodsistemOgrevalaRegulatorjiInVentilatorjiRows())
                regulatorjiInVentilatorji.Add(new PodsistemOgrevalaRegulatorInVentilator(podsistemOgrevalRegulatorjiInVentilatorjiRow, this));
        }

        /// <summary>
        /// Writes this element through the base export, then adds four wrapper elements under the
        /// element just written: MesecniRezultati, Regulatorji, Ventilatorji and
        /// RegulatorjiInVentilatorji. Each child writes itself inside its wrapper. An empty list
        /// still yields an empty wrapper element.
        /// </summary>
        public override void ExportToXML(XmlElement parentElement)
        {
            base.ExportToXML(parentElement);

            // This relies on the PodsistemOgrevala element being the last child of parentElement;
            // InternalExportToXML appends it there as its final step. The wrappers are nested
            // inside that element, not placed beside it.
            XmlNode podsistemOgrevalaNode = parentElement.LastChild;
            
            // The wrapper names are the path prefixes ImportFromXML uses in its SelectNodes
            // queries for regulators, fans and combined entries. The MesecniRezultati wrapper is
            // written, but ImportFromXML does not read it.
            XmlElement elementParent = parentElement.OwnerDocument.CreateElement("MesecniRezultati");
            podsistemOgrevalaNode.AppendChild(elementParent);
            foreach (PodsistemOgrevalaMesecniRezultat podsistemOgrevalaMesecniRezultat in MesecniRezultati)
                podsistemOgrevalaMesecniRezultat.ExportToXML(elementParent);

            elementParent = parentElement.OwnerDocument.CreateElement("Regulatorji");
            podsistemOgrevalaNode.AppendChild(elementParent);
            foreach (PodsistemOgrevalaRegulator podsistemOgrevalaRegulator in Regulatorji)
                podsistemOgrevalaRegulator.ExportToXML(elementParent);

            elementParent = parentElement.OwnerDocument.CreateElement("Ventilatorji");
            podsistemOgrevalaNode.AppendChild(elementParent);
            foreach (PodsistemOgrevalaVentilator podsistemOgrevalaVentilator in Ventilatorji)
                podsistemOgrevalaVentilator.ExportToXML(elementParent);

            elementParent = parentElement.OwnerDocument.CreateElement("RegulatorjiInVentilatorji");
            podsistemOgrevalaNode.AppendChild(elementParent);
            foreach (PodsistemOgrevalaRegulatorInVentilator podsistemOgrevalaRegulatorInVentilator in RegulatorjiInVentilatorji)
                podsistemOgrevalaRegulatorInVentilator.ExportToXML(elementParent);
        }

        /// <summary>
        /// Creates a regulator row with keys from this element, Tip MocNaRegulator, Stevilo 0 and
        /// catalog ID 1. The row is added to the dataset table and to Regulatorji, and the wrapper
        /// is returned. ImportFromXML uses this to get a live child whose own import then
        /// overwrites the values.
        /// </summary>
        private PodsistemOgrevalaRegulator DodajRegulator()
        {
            ProjektDataSet.PodsistemOgrevalaRegulatorjiRow podsistemOgrevalaRegulatorjiRow = 
                ProjektDataSet.PodsistemOgrevalaRegulatorji.NewPodsistemOgrevalaRegulatorjiRow();

            podsistemOgrevalaRegulatorjiRow.ProjektID = Projekt.ProjektID;
            podsistemOgrevalaRegulatorjiRow.ConaID = ConaID;
            podsistemOgrevalaRegulatorjiRow.ElementID = ElementID;
            podsistemOgrevalaRegulatorjiRow.Tip = (byte)TormedexUtils.TipiMoci.MocNaRegulator;
            podsistemOgrevalaRegulatorjiRow.Stevilo = 0;
            // Catalog ID 1 gives the row a reference before import or editing sets the chosen one.
            // Izracunaj resolves it with FindByNazivnaElektricnaMocRegulatorjaID.
            podsistemOgrevalaRegulatorjiRow.NazivnaElektricnaMocRegulatorjaID = 1;
            podsistemOgrevalaRegulatorjiRow.ConaID = ConaID;

            ProjektDataSet.PodsistemOgrevalaRegulatorji.AddPodsistemOgrevalaRegulatorjiRow(podsistemOgrevalaRegulatorjiRow);

            PodsistemOgrevalaRegulator podsistemOgrevalaRegulator = new PodsistemOgrevalaRegulator(podsistemOgrevalaRegulatorjiRow, this);

            Regulatorji.Add(podsistemOgrevalaRegulator);

            return podsistemOgrevalaRegulator;
        }

        /// <summary>
        /// Same pattern as DodajRegulator, for a fan row: Tip MocNaVentilator, Stevilo 0 and
        /// catalog ID 1, added to the dataset table and to Ventilatorji before being returned.
        /// </summary>
        private PodsistemOgrevalaVentilator DodajVentilator()
        {
            ProjektDataSet.PodsistemOgrevalaVentilatorjiRow podsistemOgrevalaVentilatorjiRow = 
                ProjektDataSet.PodsistemOgrevalaVentilatorji.NewPodsistemOgrevalaVentilatorjiRow();

            podsistemOgrevalaVentilatorjiRow.ProjektID = Projekt.ProjektID;
            podsistemOgrevalaVentilatorjiRow.ConaID = ConaID;
            podsistemOgrevalaVentilatorjiRow.ElementID = ElementID;
            podsistemOgrevalaVentilatorjiRow.Tip = (byte)TormedexUtils.TipiMoci.MocNaVentilator;
            podsistemOgrevalaVentilatorjiRow.Stevilo = 0;
            podsistemOgrevalaVentilatorjiRow.NazivnaElektricnaMocVentilatorjaID = 1;
            podsistemOgrevalaVentilatorjiRow.ConaID = ConaID;

            ProjektDataSet.PodsistemOgrevalaVentilatorji.AddPodsistemOgrevalaVentilatorjiRow(podsistemOgrevalaVentilatorjiRow);

            PodsistemOgrevalaVentilator podsistemOgrevalaVentilator = new PodsistemOgrevalaVentilator(podsistemOgrevalaVentilatorjiRow, this);

            Ventilatorji.Add(podsistemOgrevalaVentilator);

            return podsistemOgrevalaVentilator;
        }

        /// <summary>
        /// Same pattern for a combined regulator-fan row, with Tip KombiniranaMoc and catalog ID 1.
        /// The project ID is taken from Cona.Projekt rather than from Projekt.
        /// </summary>
        private PodsistemOgrevalaRegulatorInVentilator DodajRegulatorInVentilator()
        {
            ProjektDataSet.PodsistemOgrevalaRegulatorjiInVentilatorjiRow podsistemOgrevalaRegulatorjiInVentilatorjiRow = 
                ProjektDataSet.PodsistemOgrevalaRegulatorjiInVentilatorji.NewPodsistemOgrevalaRegulatorjiInVentilatorjiRow();

            podsistemOgrevalaRegulatorjiInVentilatorjiRow.ProjektID = Cona.Projekt.ProjektID;
            podsistemOgrevalaRegulatorjiInVentilatorjiRow.ConaID = Cona.ConaID;
            podsistemOgrevalaRegulatorjiInVentilatorjiRow.ElementID = ElementID;
            podsistemOgrevalaRegulatorjiInVentilatorjiRow.Tip = (byte)TormedexUtils.TipiRegulatorjevInVentilatorjev.KombiniranaMoc;
            podsistemOgrevalaRegulatorjiInVentilatorjiRow.Stevilo = 0;
            podsistemOgrevalaRegulatorjiInVentilatorjiRow.ConaID = ConaID;
            podsistemOgrevalaRegulatorjiInVentilatorjiRow.NazivnaElektricnaMocVentilatorjaInRegulatorjaID = 1;

            ProjektDataSet.PodsistemOgrevalaRegulatorjiInVentilatorji.AddPodsistemOgrevalaRegulatorjiInVentilatorjiRow(podsistemOgrevalaRegulatorjiInVentilatorjiRow);

            PodsistemOgrevalaRegulatorInVentilator podsistemOgrevalaRegulatorInVentilator = new PodsistemOgrevalaRegulatorInVentilator(podsistemOgrevalaRegulatorjiInVentilatorjiRow, this);

            RegulatorjiInVentilatorji.Add(podsistemOgrevalaRegulatorInVentilator);

            return podsistemOgrevalaRegulatorInVentilator;
        }

        /// <summary>
        /// Reads this element's own fields first, then creates one child per matching XML node
        /// through the Dodaj methods and lets that child import itself, and finally calls
        /// InitUsedObjects. The method always returns true; an exception from a malformed value
        /// propagates to the caller.
        /// </summary>
        public override bool ImportFromXML(XmlElement element, XMLImportHelper importHelper)
        {
            // InternalImportFromXML is called directly rather than through a base ImportFromXML.
            // Nothing here clears the child lists, so importing into an element that already has
            // children adds to them.
            InternalImportFromXML(element, importHelper);

            // The path is relative to element and looks for PodsistemOgrevalaRegulator nodes
            // inside the Regulatorji wrapper that ExportToXML writes. A missing wrapper yields an
            // empty node list and no regulators.
            XmlNodeList regulatorNodeList = element.SelectNodes("Regulatorji/PodsistemOgrevalaRegulator");

            foreach (XmlNode regulatorNode in regulatorNodeList)
            {
                // The row created by DodajRegulator stays in the table and in Regulatorji even if
                // the child import then throws.
                PodsistemOgrevalaRegulator podsistemOgrevalaRegulator = DodajRegulator();

                podsistemOgrevalaRegulator.ImportFromXML((XmlElement)regulatorNode, 
                    importHelper);
            }

            XmlNodeList ventilatorNodeList = element.SelectNodes("Ventilatorji/PodsistemOgrevalaVentilator");

            foreach (XmlNode ventilatorNode in ventilatorNodeList)
            {
                PodsistemOgrevalaVentilator podsistemOgrevalaVentilator = DodajVentilator();

                podsistemOgrevalaVentilator.ImportFromXML((XmlElement)ventilatorNode, importHelper);
            }

            // Combined entries are imported the same way. PripraviRegulatorjiInVentilatorji is not
            // called, so the entries stay as they appear in the file.
            XmlNodeList regulatorInVentilatorNodeList = element.SelectNodes("RegulatorjiInVentilatorji/PodsistemOgrevalaRegulatorInVentilator");

            foreach (XmlNode regulatorInVentilatorNode in regulatorInVentilatorNodeList)
            {
                PodsistemOgrevalaRegulatorInVentilator podsistemOgrevalaRegulatorInVentilator = DodajRegulatorInVentilator();

                podsistemOgrevalaRegulatorInVentilator.ImportFromXML((XmlElement)regulatorInVentilatorNode,
                    importHelper);
            }

            // InitUsedObjects runs last, after this element's fields and all three imported child
            // lists are in place.
            InitUsedObjects();

            return true;
        }

        /// <summary>
        /// Runs the calculation for this element and returns true on success. If a required factor
        /// choice is missing, it records an error code with Projekt.DodajNapakoElementaCone and
        /// returns false. Any exception is shown in a message box and also yields false. Results go
        /// into properties and into each monthly wrapper, which must line up index for index with
        /// Cona.MesecniRezultati.
        /// </summary>
        public override bool Izracunaj()
        {
            try
            {
                #region pripravi vsa uporabljena polja

                PodsistemRazvodOgrevalnegaSistema podsistemRazvodOgrevalnegaSistema = null;

                foreach (PodsistemRazvodOgrevalnegaSistema podsistem in Projekt.PodsistemiRazvodOgrevalnegaSistema)
                    if (podsistem.PodsistemOgrevala == this)
                    {
                        podsistemRazvodOgrevalnegaSistema = podsistem;
                        break;
                    }

                // Set before any check, so the project flag is raised even when this calculation
                // ends early with an error.
                Projekt.PreracunajProjekt = true;                

                // Earlier errors of this element are removed before new ones may be added below.
                Projekt.BrisiNapakeElementaCone(this);

                // NapakaID holds 100000 while the calculation runs. Each early return replaces it
                // with its own code, success sets it to 0, and an exception leaves 100000 in
                // place.
                NapakaID = 100000;

                // FindBy returns null for an ID with no catalog row, and the first member access
                // below then throws. The catch turns that into a message box and a false result.
                SifrantiDataSet.StandardniTemperaturniRezimiOgrevalnegaSistemaRow standardniTemperaturniRezimOgrevalnegaSistemaRow =
                    SifrantiDataSet.StandardniTemperaturniRezimiOgrevalnegaSistema.FindByStandardniTemperaturniRezimOgrevalnegaSistemaID(
                        StandardniTemperaturniRezimOgrevalnegaSistemaID);

                // The difference between the mean of Thetava and Thetara and the zone's internal
                // temperature. For example, Thetava 70, Thetara 55 and NotranjaTemperatura 20 give
                // (70 + 55) / 2 - 20 = 42.5. ThetaMBetaI in the monthly loop is scaled by this
                // value.
                DeltaThetaa = (standardniTemperaturniRezimOgrevalnegaSistemaRow.Thetava + standardniTemperaturniRezimOgrevalnegaSistemaRow.Thetara) / 2 - Cona.NotranjaTemperatura;

                // With the same example regime, 70 - 55 = 15.
                DeltaThetaHK = standardniTemperaturniRezimOgrevalnegaSistemaRow.Thetava - standardniTemperaturniRezimOgrevalnegaSistemaRow.Thetara;

                // fint is 1 when Cona.NeprekinjenoDelovanje is true and 0.97 otherwise. It scales
                // the loss term Qheml: 0.97 instead of 1 lowers fint * fr / Etahem by 3 percent.
                fint = Cona.NeprekinjenoDelovanje ? 1 : 0.97;
                // fr starts at 1 and is replaced from OgrevalniSistemPOFaktorji only in the branch
                // where Cona.hg is above 4, so the other branch computes with 1.
                fr = 1;

                // Qhinem and Welektrika are summed with += further down, so they are reset before
                // the run; Qrhhem is reset too and set again at the end.
                Qrhhem = 0;
                Qhinem = 0;
                Welektrika = 0;

                // Monthly Welektrika is cleared as well, so an early error return leaves zeros in
                // that field rather than the previous run's values.
                for (int i = 0; i < MesecniRezultati.Count; i++)
                    MesecniRezultati[i].Welektrika = 0;

                // The zone's Cona.QHnd is split evenly among the zone's heating subsystems; for
                // example, 12000 with two subsystems gives 6000 each. This qnh drives the Tip 2
                // catalog entries below through DelezQNH times qnh.
                double qnh = Cona.QHnd / Cona.PodsistemOgrevala.Count;                              // neto potrebna toplota za ogrevanje konstantna preko cele cone

                // A negative share is raised to 0, so a zone with negative QHnd contributes
                // nothing through the DelezQNH terms.
                qnh = Math.Max(qnh, 0);

                #endregion

                #region izracun glede na aktiven medetazni
                // The branch is chosen by Cona.hg. Values up to and including 4 use the emitter
                // type switch and the separate regulator, fan and PP contributions. Larger values
                // use OgrevalniSistemPOFaktorji and the combined regulator-fan entries.
                if (Cona.hg <= 4)
                {
                    #region postavi PF-je

                    // -1 means no factor was chosen, because InternalLoadFromRow maps a null
                    // column to -1. The error is recorded against this element and the zone, and
                    // the method stops before any result is written.
                    if (RegulacijaTemperatureProstoraPOFaktorID == -1)
                    {
                        NapakaID = 1511;
                        Projekt.DodajNapakoElementaCone(this, NapakaID, Cona);
                        return false;
                    }

                    // TipOgrevalPOID is cast to TipiOgreval. A value that matches neither case
                    // skips the switch and leaves EtaR, EtaZ and EtaN at whatever they held, such
                    // as the values loaded from the row.
                    switch ((TormedexUtils.TipiOgreval)TipOgrevalPOID)
                    {
                        #region 5.3.9.1 Povrsinska ogrevala stoječa ob stenah

                        case TormedexUtils.TipiOgreval.ProstoStojecaOgrevala:

                            // izbira RegulacijaTemperatureProstoraPOFaktor
                            if (RegulacijaTemperatureProstoraPOFaktorID == -1)
                            {
                                NapakaID = 1502;
                                Projekt.DodajNapakoElementaCone(this, NapakaID, Cona);
                                return false;
                            }

                            // izbira SpecificneToplotneIzgubeSkoziZunanjeStenePOFaktor
                            if (SpecificneToplotneIzgubeSkoziZunanjeStenePOFaktorID == -1)
                            {
                                NapakaID = 1503;
                                Projekt.DodajNapakoElementaCone(this, NapakaID, Cona);
                                return false;
                            }

                            SifrantiDataSet.RegulacijaTemperatureProstoraPOFaktorjiRow regulacijaTemperatureProstoraPOFaktorjiRow =
                                SifrantiDataSet.RegulacijaTemperatureProstoraPOFaktorji.FindByRegulacijaTemperatureProstoraPOFaktorID(
                                    RegulacijaTemperatureProstoraPOFaktorID);

                            SifrantiDataSet.SpecificneToplotneIzgubeSkoziZunanjeStenePOFaktorjiRow specificneToplotneIzgubeSkoziZunanjeStenePOFaktorjiRow =
                                SifrantiDataSet.SpecificneToplotneIzgubeSkoziZunanjeStenePOFaktorji.FindBySpecificneToplotneIzgubeSkoziZunanjeStenePOFaktorID(
                                    SpecificneToplotneIzgubeSkoziZunanjeStenePOFaktorID);

                            EtaR = regulacijaTemperatureProstoraPOFaktorjiRow.EtaR;

                            // EtaZ is the mean of two values. EtaZ1 is interpolated in
                            // NadtemperaturaPOFaktorji at the regime's
                            // NadtemperaturaPri20StopinjC, using filters for an exact, a lower and
                            // a higher Nadtemperatura. EtaZ2 comes from the chosen wall factor.
                            // For example, EtaZ1 0.93 and EtaZ2 0.95 give 0.94.
                            EtaZ = (TormedexUtils.LinearnaInterpolacija(
                                SifrantiDataSet.NadtemperaturaPOFaktorji, // referenca tabele iz katere bere
                                "Nadtemperatura = {0} AND Tip = 0 AND MinH >= 0 AND MaxH <= 4",                    // post query za tocno vrednost
                                "Nadtemperatura < {0} AND Tip = 0 AND MinH >= 0 AND MaxH <= 4",                // post query za manjso vrednost
                                "Nadtemperatura > {0} AND Tip = 0 AND MinH >= 0 AND MaxH <= 4",                // post query za vecjo vrednost
                                standardniTemperaturniRezimOgrevalnegaSistemaRow.NadtemperaturaPri20StopinjC,              // vrednost po kateri filtrira
                                "Nadtemperatura",                       // kljucni stolpec
                                "EtaZ1")                                // stolpec ki ga zeli 
                                + specificneToplotneIzgubeSkoziZunanjeStenePOFaktorjiRow.EtaZ2) / 2;
                            // EtaN comes straight from the same wall factor row that supplied
                            // EtaZ2.
                            EtaN = specificneToplotneIzgubeSkoziZunanjeStenePOFaktorjiRow.EtaN;

                            break;

                        #endregion

                        #region 5.3.9.2 Vgradnja cevi v konstrukcijo povrsinskega ogrevala ob stenah

                        // Built-in surface emitters need three choices, each checked for -1 with
                        // its own error code: the room regulation factor for EtaR, SistemPOFaktor
                        // for EtaZ and the construction loss factor for EtaN.
                        case TormedexUtils.TipiOgreval.VgrajenaPovrsinskaOgrevala:

                            // izbira EtaR
                            if (RegulacijaTemperatureProstoraPOFaktorID == -1)
                            {
                                NapakaID = 1502;
                                Projekt.DodajNapakoElementaCone(this, NapakaID, Cona);
                                return false;
                            }

                            // izbira EtaZ
                            if (SistemPOFaktorID == -1)
                            {
                                NapakaID = 1504;
                                Projekt.DodajNapakoElementaCone(this, NapakaID, Cona);
                                return false;
                            }

                            // izbira EtaN
                            if (SpecificneToplotneIzgubeKonstrukcijeOgrevalaPOFaktorID == -1)
                            {
                                NapakaID = 1505;
                                Projekt.DodajNapakoElementaCone(this, NapakaID, Cona);
                                return false;
                            }

                            SifrantiDataSet.RegulacijaTemperatureProstoraPOFaktorjiRow regulacijaTemperatureProstoraPOFaktorjiRow2 =
                                SifrantiDataSet.RegulacijaTemperatureProstoraPOFaktorji.FindByRegulacijaTemperatureProstoraPOFaktorID(
                                    RegulacijaTemperatureProstoraPOFaktorID);
                            
                            SifrantiDataSet.SistemPOFaktorjiRow sistemPOFaktorjiRow =
                                SifrantiDataSet.SistemPOFaktorji.FindBySistemPOFaktorID(
                                    SistemPOFaktorID);

                            SifrantiDataSet.SpecificneToplotneIzgubeKonstrukcijeOgrevalaPOFaktorjiRow specificneToplotneIzgubeKonstrukcijeOgrevalaPOFaktorjiRow =
                                SifrantiDataSet.SpecificneToplotneIzgubeKonstrukcijeOgrevalaPOFaktorji.FindBySpecificneToplotneIzgubeKonstrukcijeOgrevalaPOFaktorID(
                                    SpecificneToplotneIzgubeKonstrukcijeOgrevalaPOFaktorID);

                            EtaR = regulacijaTemperatureProstoraPOFaktorjiRow2.EtaR;
                            EtaZ = sistemPOFaktorjiRow.EtaZ;
                            // EtaN averages EtaN1 of the system factor and EtaN2 of the
                            // construction factor; for example, 0.96 and 0.92 give 0.94.
                            EtaN = (sistemPOFaktorjiRow.EtaN1 + specificneToplotneIzgubeKonstrukcijeOgrevalaPOFaktorjiRow.EtaN2) / 2;

                            break;

                        #endregion
                    }

                    #endregion

                    // These locals are doubles and hide the int properties nv and np inside this
                    // block. this.nv and this.np reach the properties, while plain nv, np and sv
                    // are the locals.
                    double sv = 0;
                    double np = 0;
                    double nv = 0;

                    #region 5.3.9.3.1 Nazivna elektricna moc regulacijskega omrezja

                    // With PCZnan true, the given PC is used as nv. Otherwise nv is summed over
                    // Regulatorji from the catalog row each regulator points to.
                    if (PCZnan)
                    {
                        nv = PC;
                    }
                    else
                    {
                        foreach (PodsistemOgrevalaRegulator regulator in Regulatorji)
                        {
                            SifrantiDataSet.NazivnaElektricnaMocRegulatorjevRow nazivnaElektricnaMocRegulatorjevRow1 =
                                SifrantiDataSet.NazivnaElektricnaMocRegulatorjev.FindByNazivnaElektricnaMocRegulatorjaID(
                                    regulator.NazivnaElektricnaMocRegulatorjaID);

                            // Tip 1 catalog rows add Stevilo times W, and Tip 2 rows add DelezQNH
                            // times qnh. For example, 3 regulators at W 2 give 6, and DelezQNH
                            // 0.001 with qnh 6000 also gives 6. Rows of any other Tip add nothing.
                            if (nazivnaElektricnaMocRegulatorjevRow1.Tip == 1)
                                nv += regulator.Stevilo * nazivnaElektricnaMocRegulatorjevRow1.W;
                            else if (nazivnaElektricnaMocRegulatorjevRow1.Tip == 2)
                                nv += nazivnaElektricnaMocRegulatorjevRow1.DelezQNH * qnh;
                        }
                    }

                    #endregion

                    #region 5.3.9.3.2 Nazivna elektricna moc ventilatorja, ki preko regulacijskega omrezja nagiba to regulacijo

                    if (PVZnan)
                    {
                        sv = this.nv * PV;
                    }
                    else
                    {
                        // Fans are summed into sv the same way regulators are summed into nv:
                        // Stevilo times W for Tip 1, DelezQNH times qnh for Tip 2.
                        foreach (PodsistemOgrevalaVentilator ventilator in Ventilatorji)
                        {
                            SifrantiDataSet.NazivnaElektricnaMocVentilatorjevRow nazivnaElektricnaMocVentilatorjevRow =
                                SifrantiDataSet.NazivnaElektricnaMocVentilatorjev.FindByNazivnaElektricnaMocVentilatorjaID(
                                    ventilator.NazivnaElektricnaMocVentilatorjaID);

                            if (nazivnaElektricnaMocVentilatorjevRow.Tip == 1)
                                sv += ventilator.Stevilo * nazivnaElektricnaMocVentilatorjevRow.W;
                            else if (nazivnaElektricnaMocVentilatorjevRow.Tip == 2)
                                sv += nazivnaElektricnaMocVentilatorjevRow.DelezQNH * qnh;
                        }
                    }

                    #endregion

                    #region 5.3.9.3.3 Nazivna elektricna moc regulatorja prostornega termostata za enoto, ki predstavlja polico, na kateri prevladuje talno ogrevanje

                    if (PPZnan)
                    {
                        np = this.np * PP;
                    }
                    else
                    {
                        // Without a given PP, np is 50 times QPikaLH to the power 0.08. QPikaLH 1
                        // gives 50, QPikaLH 10 gives about 60.1, and QPikaLH 0 gives 0.
                        np = 50 * Math.Pow(QPikaLH, 0.08);
                    }

                    #endregion

                    #region popravi medsebojne zveze

                    // Whem, QC and QVP are recomputed from scratch on each run, because the loop
                    // below sums into them.
                    Whem = 0;
                    QC = 0;
                    QVP = 0;

                    for (int i = 0; i < MesecniRezultati.Count; i++)
                    {
                        // Each month's QC is nv times that month's Dni times 24, divided by 1000.
                        // For example, nv 6 and Dni 31 give 6 * 31 * 24 / 1000 = 4.464. QC is
                        // summed for every month, including months whose Whem ends up 0.
                        MesecniRezultati[i].QC = nv * MesecniRezultati[i].Dni * 24 / 1000;
                        QC += MesecniRezultati[i].QC;

                        // QVP uses sv + np scaled by the zone's throh for the same index i,
                        // divided by 1000. For example, sv 10, np 50 and throh 500 give 60 * 500 /
                        // 1000 = 30.
                        MesecniRezultati[i].QVP = (sv + np) * Cona.MesecniRezultati[i].throh / 1000;
                        QVP += MesecniRezultati[i].QVP;

                        // Months where the zone's th is 0 get Whem 0, even though QC and QVP were
                        // already computed and summed for them. Otherwise Whem is QC + QVP; for
                        // example, 4.464 + 30 = 34.464.
                        if (Cona.MesecniRezultati[i].th == 0)
                            MesecniRezultati[i].Whem = 0;
                        else
                            MesecniRezultati[i].Whem = MesecniRezultati[i].QC + MesecniRezultati[i].QVP;

                        Whem += MesecniRezultati[i].Whem;
                    }

                    #endregion
                }
                #endregion

                #region izracun glede na neaktiven medetazni izracun
                else
                {
                    #region postavi PF-je

                    // This branch needs only the room regulation factor and
                    // OgrevalniSistemPOFaktor, each with its own error code.
                    if (RegulacijaTemperatureProstoraPOFaktorID == -1)
                    {
                        NapakaID = 1601;
                        Projekt.DodajNapakoElementaCone(this, NapakaID, Cona);
                        return false;
                    }

                    // EtaZ in fr sta odvisna od OgrevalniSistemPOFaktorID
                    if (OgrevalniSistemPOFaktorID == -1)
                    {
                        NapakaID = 1602;
                        Projekt.DodajNapakoElementaCone(this, NapakaID, Cona);
                        return false;
                    }

                    SifrantiDataSet.RegulacijaTemperatureProstoraPOFaktorjiRow regulacijaTemperatureProstoraPOFaktorjiRow =
                        SifrantiDataSet.RegulacijaTemperatureProstoraPOFaktorji.FindByRegulacijaTemperatureProstoraPOFaktorID(
                            RegulacijaTemperatureProstoraPOFaktorID);

                    SifrantiDataSet.OgrevalniSistemPOFaktorjiRow ogrevalniSistemPOFaktorjiRow =
                        SifrantiDataSet.OgrevalniSistemPOFaktorji.FindByOgrevalniSistemPOFaktorID(
                            OgrevalniSistemPOFaktorID);

                    // fr, EtaN and the filter key for the EtaZ table all come from the chosen
                    // OgrevalniSistemPOFaktorji row.
                    fr = ogrevalniSistemPOFaktorjiRow.fr;
                    EtaR = regulacijaTemperatureProstoraPOFaktorjiRow.EtaR;
                    // EtaZ is interpolated on cona.hg over column H of
                    // OgrevalniSistemPOEtaZFaktorji, using only rows of the chosen
                    // OgrevalniSistemPOFaktorID, with filters for an exact, a lower and a higher
                    // H. The ID is concatenated directly into the filter strings, while the {0}
                    // placeholder is left for LinearnaInterpolacija to fill.
                    EtaZ = TormedexUtils.LinearnaInterpolacija(
                        SifrantiDataSet.OgrevalniSistemPOEtaZFaktorji,  // referenca tabele iz katere bere
                        "H = {0} AND OgrevalniSistemPOFaktorID = " + OgrevalniSistemPOFaktorID,                    // post query za tocno vrednost
                        "H < {0} AND OgrevalniSistemPOFaktorID = " + OgrevalniSistemPOFaktorID,                // post query za manjso vrednost
                        "H > {0} AND OgrevalniSistemPOFaktorID = " + OgrevalniSistemPOFaktorID,                // post query za vecjo vrednost
                        cona.hg,                              // vrednost po kateri filtrira        
                        "H",                                  // kljucni stolpec
                        "EtaZ");                              // stolpec ki ga zeli 

                    EtaN = ogrevalniSistemPOFaktorjiRow.EtaN;

                    #endregion

                    // NeposrednoOgrevanje selects which auxiliary power property is used: Phaux
                    // here, Phemaux in the other case. Each one is either taken as given, or
                    // summed from RegulatorjiInVentilatorji and stored back.
                    if (NeposrednoOgrevanje)             // ce je nacin ogrevalnega sistema neposredno ogrevanje
                    {
                        double p = 0;

                        if (PhauxZnan)
                        {
                            p = Phaux;
                        }
                        else
                        {
                            // Entries are summed like the regulators above: Stevilo times W for
                            // Tip 1, DelezQNH times qnh for Tip 2. For example, two entries at W
                            // 15 give 30.
                            foreach (PodsistemOgrevalaRegulatorInVentilator regulatorInVentilator in RegulatorjiInVentilatorji)
                            {
                                SifrantiDataSet.NazivnaElektricnaMocVentilatorjevInRegulatorjevRow nazivnaElektricnaMocVentilatorjevInRegulatorjevRow =
                                    SifrantiDataSet.NazivnaElektricnaMocVentilatorjevInRegulatorjev.FindByNazivnaElektricnaMocVentilatorjaInRegulatorjaID(
                                        regulatorInVentilator.NazivnaElektricnaMocVentilatorjaInRegulatorjaID);

                                if (nazivnaElektricnaMocVentilatorjevInRegulatorjevRow.Tip == 1)
                                    p += regulatorInVentilator.Stevilo * nazivnaElektricnaMocVentilatorjevInRegulatorjevRow.W;
                                else if (nazivnaElektricnaMocVentilatorjevInRegulatorjevRow.Tip == 2)
                                    p += nazivnaElektricnaMocVentilatorjevInRegulatorjevRow.DelezQNH * qnh;
                            }

                            // Storing the sum in Phaux lets the monthly loop read one property
                            // whether the value was given or computed. It also keeps the computed
                            // power for saving and export.
                            Phaux = p;
                        }

                        Whem = 0;

                        for (int i = 0; i < MesecniRezultati.Count; i++)
                        {
                            // Each month's Whem is Phaux times the zone's throh, divided by 1000,
                            // or 0 when the zone's th is 0. For example, Phaux 30 and throh 500
                            // give 15.
                            if (Cona.MesecniRezultati[i].th == 0)
                                MesecniRezultati[i].Whem = 0;
                            else
                                MesecniRezultati[i].Whem = Phaux * Cona.MesecniRezultati[i].throh / 1000;

                            Whem += MesecniRezultati[i].Whem;
                        }
                    }
                    else  // ce nacin ogrevalnega sistema ni neposredno ogrevanje
                    {
                        double p = 0;

                        // The PhauxZnan flag also decides here whether Phemaux is taken as given
                        // or summed and stored. PC, PV and PP are not read in this branch.
                        if (PhauxZnan)
                        {
                            p = Phemaux;
                        }
                        else
                        {
                            foreach (PodsistemOgrevalaRegulatorInVentilator regulatorInVentilator in RegulatorjiInVentilatorji)
                            {
                                SifrantiDataSet.NazivnaElektricnaMocVentilatorjevInRegulatorjevRow nazivnaElektricnaMocVentilatorjevInRegulatorjevRow =
                                    SifrantiDataSet.NazivnaElektricnaMocVentilatorjevInRegulatorjev.FindByNazivnaElektricnaMocVentilatorjaInRegulatorjaID(
                                        regulatorInVentilator.NazivnaElektricnaMocVentilatorjaInRegulatorjaID);

                                if (nazivnaElektricnaMocVentilatorjevInRegulatorjevRow.Tip == 1)
                                    p += regulatorInVentilator.Stevilo * nazivnaElektricnaMocVentilatorjevInRegulatorjevRow.W;
                                else if (nazivnaElektricnaMocVentilatorjevInRegulatorjevRow.Tip == 2)
                                    p += nazivnaElektricnaMocVentilatorjevInRegulatorjevRow.DelezQNH * qnh;
                            }

                            Phemaux = p;
                        }

                        Whem = 0;

                        for (int i = 0; i < MesecniRezultati.Count; i++)
                        {
                            if (Cona.MesecniRezultati[i].th == 0)
                                MesecniRezultati[i].Whem = 0;
                            else
                                MesecniRezultati[i].Whem = Phemaux * Cona.MesecniRezultati[i].throh / 1000;
                            Whem += MesecniRezultati[i].Whem;
                        }
                    }
                }
                #endregion

                // Etahem is 1 / (4 - (EtaZ + EtaR + EtaN)). For example, 0.94, 0.93 and 0.95 sum
                // to 2.82 and give 1 / 1.18, about 0.847. A sum of exactly 3 gives 1, and sums
                // between 3 and 4 raise it above 1.
                Etahem = 1.0 / (4.0 - (EtaZ + EtaR + EtaN));

                for (int i = 0; i < MesecniRezultati.Count; i++)
                {
                    // The monthly net heat is split among the zone's heating subsystems and
                    // clamped at 0 in the same way as qnh, but from the zone's value for month i.
                    double qnhPoMesecih = Cona.MesecniRezultati[i].QHnd / Cona.PodsistemOgrevala.Count;

                    qnhPoMesecih = Math.Max(qnhPoMesecih, 0);

                    // Qheml is (fint * fr / Etahem - 1) times the monthly share. For example, fint
                    // 0.97, fr 1, Etahem 0.847 and a share of 1000 give (1.145 - 1) * 1000, about
                    // 145. When fint * fr / Etahem is below 1, the term is negative.
                    MesecniRezultati[i].Qheml = (fint * fr / Etahem - 1) * qnhPoMesecih;

                    // For each month, Qrhhem equals Whem when cona.Ogrevana is true and 0
                    // otherwise.
                    if (cona.Ogrevana)
                        MesecniRezultati[i].Qrhhem = MesecniRezultati[i].Whem;
                    else
                        MesecniRezultati[i].Qrhhem = 0;

                    // Qhinem = share + Whem - Qrhhem + Qheml. When Ogrevana is true, Whem and
                    // Qrhhem cancel, so 1000 + 145 gives 1145. When it is false, Whem is added on
                    // top.
                    MesecniRezultati[i].Qhinem = qnhPoMesecih + MesecniRezultati[i].Whem - MesecniRezultati[i].Qrhhem + MesecniRezultati[i].Qheml;

                    // BetaI is the month's Qhinem divided by Cona.QPikaN times the zone's th for
                    // month i. For example, 1145 divided by 10 times 229 gives 0.5.
                    MesecniRezultati[i].BetaI = MesecniRezultati[i].Qhinem / (Cona.QPikaN * Cona.MesecniRezultati[i].th);
                    // The three temperatures share the factor BetaI to the power 1/n, with n from
                    // the regime row. BetaI 0.5 and n 1.3 give about 0.587, so ThetaMBetaI is 42.5
                    // * 0.587 + 20, about 44.9, and ThetaVBetaI with Thetava 70 is 50 * 0.587 +
                    // 20, about 49.3.
                    MesecniRezultati[i].ThetaMBetaI = DeltaThetaa * Math.Pow(MesecniRezultati[i].BetaI, 1 / standardniTemperaturniRezimOgrevalnegaSistemaRow.n) + cona.NotranjaTemperatura;
                    MesecniRezultati[i].ThetaVBetaI = (standardniTemperaturniRezimOgrevalnegaSistemaRow.Thetava - cona.NotranjaTemperatura) * Math.Pow(MesecniRezultati[i].BetaI, 1 / standardniTemperaturniRezimOgrevalnegaSistemaRow.n) + cona.NotranjaTemperatura;
                    MesecniRezultati[i].ThetaRBetaI = (standardniTemperaturniRezimOgrevalnegaSistemaRow.Thetara - cona.NotranjaTemperatura) * Math.Pow(MesecniRezultati[i].BetaI, 1 / standardniTemperaturniRezimOgrevalnegaSistemaRow.n) + cona.NotranjaTemperatura;

                    // The element's Qhinem is the sum of the monthly values, including months
                    // whose th is 0.
                    Qhinem += MesecniRezultati[i].Qhinem;

                    // Each month's Welektrika equals its Whem and is summed into the element
                    // total.
                    MesecniRezultati[i].Welektrika = MesecniRezultati[i].Whem;
                    Welektrika += MesecniRezultati[i].Welektrika;
                }

                // The element total uses Cona.NiOgrevana, whereas each month above used
                // cona.Ogrevana. With NiOgrevana false, Qrhhem becomes the element's total Whem.
                if (!Cona.NiOgrevana)
                    Qrhhem = Whem;
                else
                    Qrhhem = 0;

                // NapakaID is cleared to 0 only when this point is reached.
                NapakaID = 0;

                return true;
            }
            catch (Exception e)
            {
                // Any exception ends here, such as one from a null catalog row or from an index
                // past the end of Cona.MesecniRezultati. A message box shows the zone and element
                // descriptions with the exception text. NapakaID keeps its current value, and
                // results computed so far stay in place.
                MessageBox.Show(string.Format("Napaka pri izračunu podsistema ogrevala, cona: {0}, element: {1}:\n{2}", Cona.SkupenOpis, SkupenOpis, e),
                    "Izračun", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
        }

        /// <summary>
        /// A value of 0 is not stored, so TipOgrevalPOID keeps its previous value. Modified is
        /// still assigned from the comparison. InternalLoadFromRow and InternalImportFromXML write
        /// the field directly and can store 0.
        /// </summary>
        public int TipOgrevalPOID
        {
            get { return tipOgrevalPOID; }
            set
            {
                Modified = !(tipOgrevalPOID == value);

                if (value != 0)
                    tipOgrevalPOID = value;
            }
        }

        /// <summary>
        /// Read-only text for the property grid, looked up from the catalog by the current ID. If
        /// the ID has no catalog row, FindBy returns null and the getter throws
        /// NullReferenceException. The description properties below follow the same pattern, each
        /// with its own ID.
        /// </summary>
        [Category("SifrantiDataSet")]
        [ReadOnly(true)]
        [Editor(@"System.Windows.Forms.Design.StringCollectionEditor,  
                System.Design, Version=2.0.0.0, Culture=neutral, 
                PublicKeyToken=b03f5f7f11d50a3a",
                typeof(System.Drawing.Design.UITypeEditor))]
        [Description("SifrantOgrevalniSistemPOFaktorji - ogrevalniSistemPOFaktor")]
        public string OgrevalniSistemPOFaktorOpis
        {
            get { return SifrantiDataSet.OgrevalniSistemPOFaktorji.FindByOgrevalniSistemPOFaktorID(OgrevalniSistemPOFaktorID).OgrevalniSistemPOFaktor; }
        }

        /// <summary>
        /// Looks up the room regulation text by RegulacijaTemperatureProstoraPOFaktorID, the same
        /// ID Izracunaj uses for EtaR.
        /// </summary>
        [Category("SifrantiDataSet")]
        [ReadOnly(true)]
        [Editor(@"System.Windows.Forms.Design.StringCollectionEditor,  
                System.Design, Version=2.0.0.0, Culture=neutral, 
                PublicKeyToken=b03f5f7f11d50a3a",
                typeof(System.Drawing.Design.UITypeEditor))]
        [Description("SifrantRegulacijaTemperatureProstoraPOFaktorji - RegulacijaTemperatureProstora")]
        public string RegulacijaTemperatureProstoraPOFaktorOpis
        {
            get { return SifrantiDataSet.RegulacijaTemperatureProstoraPOFaktorji.FindByRegulacijaTemperatureProstoraPOFaktorID(
                RegulacijaTemperatureProstoraPOFaktorID).RegulacijaTemperatureProstora; }
        }

        [Category("SifrantiDataSet")]
        [ReadOnly(true)]
        [Editor(@"System.Windows.Forms.Design.StringCollectionEditor,  
                System.Design, Version=2.0.0.0, Culture=neutral, 
                PublicKeyToken=b03f5f7f11d50a3a",
                typeof(System.Drawing.Design.UITypeEditor))]
        [Description("SifrantiStandardniTemperaturniRezimiOgrevalnegaSistema - vrsta")]
        public string StandardniTemperaturniRezimOgrevalnegaSistemaOpis
        {
            get { return SifrantiDataSet.StandardniTemperaturniRezimiOgrevalnegaSistema.FindByStandardniTemperaturniRezimOgrevalnegaSistemaID(
                StandardniTemperaturniRezimOgrevalnegaSistemaID).Vrsta; }
        }

        [Category("SifrantiDataSet")]
        [ReadOnly(true)]
        [Editor(@"System.Windows.Forms.Design.StringCollectionEditor,  
                System.Design, Version=2.0.0.0, Culture=neutral, 
                PublicKeyToken=b03f5f7f11d50a3a",
                typeof(System.Drawing.Design.UITypeEditor))]
        [Description("SifrantiSpecificneToplotneIzgubeKonstrukcijeOgrevalaPOFaktorji - SpecificneToplotneIzgubeKonstrukcijeOgrevala")]
        public string SpecificneToplotneIzgubeKonstrukcijeOgrevalaPOFaktorOpis
        {
            get { return SifrantiDataSet.SpecificneToplotneIzgubeKonstrukcijeOgrevalaPOFaktorji.FindBySpecificneToplotneIzgubeKonstrukcijeOgrevalaPOFaktorID(
                SpecificneToplotneIzgubeKonstrukcijeOgrevalaPOFaktorID).SpecificneToplotneIzgubeKonstrukcijeOgrevala; }
        }

        [Category("SifrantiDataSet")]
        [ReadOnly(true)]
        [Editor(@"System.Windows.Forms.Design.StringCollectionEditor,  
                System.Design, Version=2.0.0.0, Culture=neutral, 
                PublicKeyToken=b03f5f7f11d50a3a",
                typeof(System.Drawing.Design.UITypeEditor))]
        [Description("SifrantiSistemPOFaktorji - SistemPOFaktor")]
        public string SistemPOFaktorOpis
        {
            get { return SifrantiDataSet.SistemPOFaktorji.FindBySistemPOFaktorID(SistemPOFaktorID).SistemPOFaktor; }
        }

        [Category("SifrantiDataSet")]
        [ReadOnly(true)]
        [Editor(@"System.Windows.Forms.Design.StringCollectionEditor,  
                System.Design, Version=2.0.0.0, Culture=neutral, 
                PublicKeyToken=b03f5f7f11d50a3a",
                typeof(System.Drawing.Design.UITypeEditor))]
        [Description("SifrantSpecificneToplotneIzgubeSkoziZunanjeStenePOFaktorji - SpecificneToplotneIzgubeSkoziZunanjeStene")]
        public string SpecificneToplotneIzgubeSkoziZunanjeStenePOFaktorOpis
        {
            get { return SifrantiDataSet.SpecificneToplotneIzgubeSkoziZunanjeStenePOFaktorji.FindBySpecificneToplotneIzgubeSkoziZunanjeStenePOFaktorID(
                SpecificneToplotneIzgubeSkoziZunanjeStenePOFaktorID).SpecificneToplotneIzgubeSkoziZunanjeStene; }
        }

        [Category("SifrantiDataSet")]
        [ReadOnly(true)]
        [Editor(@"System.Windows.Forms.Design.StringCollectionEditor,  
                System.Design, Version=2.0.0.0, Culture=neutral, 
                PublicKeyToken=b03f5f7f11d50a3a",
                typeof(System.Drawing.Design.UITypeEditor))]
        [Description("SifrantTipiOgrevalPODo4m - TipOgrevalPO")]
        public string TipOgrevalPODo4mOpis
        {
            // Looks up TipOgrevalPO in TipiOgrevalPODo4m by TipOgrevalPOID, the same ID that
            // Izracunaj casts to TipiOgreval.
            get { return SifrantiDataSet.TipiOgrevalPODo4m.FindByTipOgrevalPOID(TipOgrevalPOID).TipOgrevalPO; }
        }

        /// <summary>
        /// Plain property without Modified tracking. Izracunaj resets it to 0 and sums the monthly
        /// Welektrika into it; it is not loaded from or saved to the row, and not exported.
        /// </summary>
        public double Welektrika
        {
            get { return welektrika; }
            set { welektrika = value; }
        }

        /// <summary>
        /// Izvozi parametre v REI Excel v celici krmiljenja delovanja ogrevalnega sistema v konkretni coni
        /// </summary>
        public void ExportREIToXML(XmlElement parentElement, XmlDocument doc)
        {
            // Writes four pairs of REI elements under parentElement using the supplied document:
            // the heater type and regulation type twice, then the totals Qhinem and Whem. The
            // totals are whatever the last Izracunaj or load left in the properties.
            XmlElement el = doc.CreateElement("ogrevala_1");
            el.AppendChild(doc.CreateTextNode(XmlConvert.ToString(TipOgrevalREIID)));
            parentElement.AppendChild(el);
            el = doc.CreateElement("ogre_reg_1");
            // If the regulation factor ID has no catalog row, ogre_reg_1 is still appended but
            // stays empty.
            SifrantiDataSet.RegulacijaTemperatureProstoraPOFaktorjiRow faktor = SifrantiDataSet.RegulacijaTemperatureProstoraPOFaktorji.FindByRegulacijaTemperatureProstoraPOFaktorID(RegulacijaTemperatureProstoraPOFaktorID);
            if (faktor != null)
                el.AppendChild(doc.CreateTextNode(XmlConvert.ToString(faktor.REITip)));
            parentElement.AppendChild(el);

            // The _2 pair repeats the same TipOgrevalREIID and REITip values as the _1 pair.
            el = doc.CreateElement("ogrevala_2");
            el.AppendChild(doc.CreateTextNode(XmlConvert.ToString(TipOgrevalREIID)));
            parentElement.AppendChild(el);
            el = doc.CreateElement("ogre_reg_2");
            faktor = SifrantiDataSet.RegulacijaTemperatureProstoraPOFaktorji.FindByRegulacijaTemperatureProstoraPOFaktorID(RegulacijaTemperatureProstoraPOFaktorID);
            if (faktor != null)
                el.AppendChild(doc.CreateTextNode(XmlConvert.ToString(faktor.REITip)));
            parentElement.AppendChild(el);

            // XmlConvert writes doubles in invariant form regardless of the user's culture; for
            // example, 1145.5 is written as "1145.5".
            el = doc.CreateElement("q_h_in_em");
            el.AppendChild(doc.CreateTextNode(XmlConvert.ToString(Qhinem)));
            parentElement.AppendChild(el);
            el = doc.CreateElement("w_h_em");
            el.AppendChild(doc.CreateTextNode(XmlConvert.ToString(Whem)));
            parentElement.AppendChild(el);
        }
        #endregion

        #region data members

        /// <summary>
        /// The row this object mirrors. InternalLoadFromRow reads it, InternalSaveToRow writes it,
        /// and its child rows are the source of the four child lists.
        /// </summary>
        private ProjektDataSet.PodsistemOgrevalaRow podsistemOgrevalaRow;
        private TormedexBindingList<PodsistemOgrevalaMesecniRezultat>
            mesecniRezultati;
        private TormedexBindingList<PodsistemOgrevalaRegulator> regulatorji;
        private TormedexBindingList<PodsistemOgrevalaVentilator> ventilatorji;
        private TormedexBindingList<PodsistemOgrevalaRegulatorInVentilator>
            regulatorjiInVentilatorji;
        private TormedexBindingList<Element> uporabljenV;
        /// <summary>
        /// Backing field of TipOgrevalPOID; load and import set it to 0 when the source has no
        /// value.
        /// </summary>
        private int tipOgrevalPOID;
        private double welektrika;
        #endregion

        #region data properties

        /// <summary>
        /// Every data property below follows one pattern: Modified is set from whether this one
        /// assignment changes the value, and then the field is stored. Setting an unchanged value
        /// therefore assigns false to Modified.
        /// </summary>
        public int ElementID
        {
            get { return elementID; }
            set
            {
                Modified = !(elementID == value);
                elementID = value;
            }
        }

        public int ProjektID
        {
            get { return projektID; }
            set
            {
                Modified = !(projektID == value);
                projektID = value;
            }
        }

        public int ConaID
        {
            get { return conaID; }
            set
            {
                Modified = !(conaID == value);
                conaID = value;
            }
        }

        public int ElementTip
        {
            get { return elementTip; }
            set
            {
                Modified = !(elementTip == value);
                elementTip = value;
            }
        }

        public string SifraElementa
        {
            get { return sifraElementa; }
            set
            {
                Modified = !(sifraElementa == value);
                sifraElementa = value;
            }
        }

        public string OpisElementa
        {
            get { return opisElementa; }
            set
            {
                Modified = !(opisElementa == value);
                opisElementa = value;
            }
        }

        public int StandardniTemperaturniRezimOgrevalnegaSistemaID
        {
            get { return standardniTemperaturniRezimOgrevalnegaSistemaID; }
            set
            {
                Modified = !(standardniTemperaturniRezimOgrevalnegaSistemaID == value);
                standardniTemperaturniRezimOgrevalnegaSistemaID = value;
            }
        }

        /// <summary>
        /// Izracunaj assigns DeltaThetaa, DeltaThetaHK, Qhinem, Etahem, fint, fr, Whem and Qrhhem
        /// through these setters on each run that gets past the factor checks.
        /// </summary>
        public double DeltaThetaa
        {
            get { return deltaThetaa; }
            set
            {
                Modified = !(deltaThetaa == value);
                deltaThetaa = value;
            }
        }

        public double Qhinem
        {
            get { return qhinem; }
            set
            {
                Modified = !(qhinem == value);
                qhinem = value;
            }
        }

        public int RegulacijaTemperatureProstoraPOFaktorID
        {
            get { return regulacijaTemperatureProstoraPOFaktorID; }
            set
            {
                Modified = !(regulacijaTemperatureProstoraPOFaktorID == value);
                regulacijaTemperatureProstoraPOFaktorID = value;
            }
        }

        public int SpecificneToplotneIzgubeKonstrukcijeOgrevalaPOFaktorID
        {
            get { return specificneToplotneIzgubeKonstrukcijeOgrevalaPOFaktorID; }
            set
            {
                Modified = !(specificneToplotneIzgubeKonstrukcijeOgrevalaPOFaktorID == value);
                specificneToplotneIzgubeKonstrukcijeOgrevalaPOFaktorID = value;
            }
        }

        public int SpecificneToplotneIzgubeSkoziZunanjeStenePOFaktorID
        {
            get { return specificneToplotneIzgubeSkoziZunanjeStenePOFaktorID; }
            set
            {
                Modified = !(specificneToplotneIzgubeSkoziZunanjeStenePOFaktorID == value);
                specificneToplotneIzgubeSkoziZunanjeStenePOFaktorID = value;
            }
        }

        public int SistemPOFaktorID
        {
            get { return sistemPOFaktorID; }
            set
            {
                Modified = !(sistemPOFaktorID == value);
                sistemPOFaktorID = value;
            }
        }

        public int OgrevalniSistemPOFaktorID
        {
            get { return ogrevalniSistemPOFaktorID; }
            set
            {
                Modified = !(ogrevalniSistemPOFaktorID == value);
                ogrevalniSistemPOFaktorID = value;
            }
        }

        public double Etahem
        {
            get { return etahem; }
            set
            {
                Modified = !(etahem == value);
                etahem = value;
            }
        }

        /// <summary>
        /// PC, PV and PP are given values that Izracunaj reads only when the matching PCZnan,
        /// PVZnan or PPZnan flag is true, and only in the branch for Cona.hg up to 4.
        /// </summary>
        public double PC
        {
            get { return pC; }
            set
            {
                Modified = !(pC == value);
                pC = value;
            }
        }

        public bool PCZnan
        {
            get { return pCZnan; }
            set
            {
                Modified = !(pCZnan == value);
                pCZnan = value;
            }
        }

        public double PV
        {
            get { return pV; }
            set
            {
                Modified = !(pV == value);
                pV = value;
            }
        }

        public bool PVZnan
        {
            get { return pVZnan; }
            set
            {
                Modified = !(pVZnan == value);
                pVZnan = value;
            }
        }

        public double PP
        {
            get { return pP; }
            set
            {
                Modified = !(pP == value);
                pP = value;
            }
        }

        public bool PPZnan
        {
            get { return pPZnan; }
            set
            {
                Modified = !(pPZnan == value);
                pPZnan = value;
            }
        }

        /// <summary>
        /// Input to the fallback np = 50 * QPikaLH^0.08, used when PPZnan is false.
        /// </summary>
        public double QPikaLH
        {
            get { return qPikaLH; }
            set
            {
                Modified = !(qPikaLH == value);
                qPikaLH = value;
            }
        }

        /// <summary>
        /// Either entered with PhauxZnan true, or overwritten by Izracunaj with the sum from
        /// RegulatorjiInVentilatorji when NeposrednoOgrevanje is true and PhauxZnan is false.
        /// </summary>
        public double Phaux
        {
            get { return phaux; }
            set
            {
                Modified = !(phaux == value);
                phaux = value;
            }
        }

        public bool PhauxZnan
        {
            get { return phauxZnan; }
            set
            {
                Modified = !(phauxZnan == value);
                phauxZnan = value;
            }
        }

        /// <summary>
        /// Counterpart of Phaux, used when NeposrednoOgrevanje is false and governed by the same
        /// PhauxZnan flag.
        /// </summary>
        public double Phemaux
        {
            get { return phemaux; }
            set
            {
                Modified = !(phemaux == value);
                phemaux = value;
            }
        }

        public double Qrhhem
        {
            get { return qrhhem; }
            set
            {
                Modified = !(qrhhem == value);
                qrhhem = value;
            }
        }

        public double DeltaThetaHK
        {
            get { return deltaThetaHK; }
            set
            {
                Modified = !(deltaThetaHK == value);
                deltaThetaHK = value;
            }
        }

        /// <summary>
        /// The lower-case property names fint, fr, nv and np match the row column names and XML
        /// element names used for them.
        /// </summary>
        public double fint
        {
            get { return _fint; }
            set
            {
                Modified = !(_fint == value);
                _fint = value;
            }
        }

        public double fr
        {
            get { return _fr; }
            set
            {
                Modified = !(_fr == value);
                _fr = value;
            }
        }

        public double EtaZ
        {
            get { return etaZ; }
            set
            {
                Modified = !(etaZ == value);
                etaZ = value;
            }
        }

        public double EtaR
        {
            get { return etaR; }
            set
            {
                Modified = !(etaR == value);
                etaR = value;
            }
        }

        public double EtaN
        {
            get { return etaN; }
            set
            {
                Modified = !(etaN == value);
                etaN = value;
            }
        }

        public int nv
        {
            get { return _nv; }
            set
            {
                Modified = !(_nv == value);
                _nv = value;
            }
        }

        public int np
        {
            get { return _np; }
            set
            {
                Modified = !(_np == value);
                _np = value;
            }
        }

        /// <summary>
        /// Chooses the catalog filter in PripraviRegulatorjiInVentilatorji. When Cona.hg is above
        /// 4, it also decides whether Izracunaj uses Phaux or Phemaux.
        /// </summary>
        public bool NeposrednoOgrevanje
        {
            get { return neposrednoOgrevanje; }
            set
            {
                Modified = !(neposrednoOgrevanje == value);
                neposrednoOgrevanje = value;
            }
        }

        public double Whem
        {
            get { return whem; }
            set
            {
                Modified = !(whem == value);
                whem = value;
            }
        }

        public double QC
        {
            get { return qC; }
            set
            {
                Modified = !(qC == value);
                qC = value;
            }
        }

        public double QVP
        {
            get { return qVP; }
            set
            {
                Modified = !(qVP == value);
                qVP = value;
            }
        }

        /// <summary>
        /// ExportREIToXML writes this value as ogrevala_1 and ogrevala_2; load and import default
        /// it to 1.
        /// </summary>
        public int TipOgrevalREIID
        {
            get { return tipOgrevalREIID; }
            set
            {
                Modified = !(tipOgrevalREIID == value);
                tipOgrevalREIID = value;
            }
        }

        public int VrstaOgrevalnegaSistemaREIID
        {
            get { return vrstaOgrevalnegaSistemaREIID; }
            set
            {
                Modified = !(vrstaOgrevalnegaSistemaREIID == value);
                vrstaOgrevalnegaSistemaREIID = value;
            }
        }

        #endregion

        #region data fields
        private int elementID;

        private int projektID;

        private int conaID;

        private int elementTip;

        private string sifraElementa;

        private string opisElementa;

        private int standardniTemperaturniRezimOgrevalnegaSistemaID;

        private double deltaThetaa;

        private double qhinem;

        /// <summary>
        /// The five factor IDs use -1 for no choice. InternalLoadFromRow maps a null column to -1,
        /// InternalSaveToRow maps -1 back to null, InternalExportToXML writes an empty element, and
        /// Izracunaj reports an error for -1 where the factor is needed.
        /// </summary>
        private int regulacijaTemperatureProstoraPOFaktorID;

        private int specificneToplotneIzgubeKonstrukcijeOgrevalaPOFaktorID;

        private int specificneToplotneIzgubeSkoziZunanjeStenePOFaktorID;

        private int sistemPOFaktorID;

        private int ogrevalniSistemPOFaktorID;

        private double etahem;

        private double pC;

        private bool pCZnan;

        private double pV;

        private bool pVZnan;

        private double pP;

        private bool pPZnan;

        private double qPikaLH;

        private double phaux;

        private bool phauxZnan;

        private double phemaux;

        private double qrhhem;

        private double deltaThetaHK;

        private double _fint;

        private double _fr;

        private double etaZ;

        private double etaR;

        private double etaN;

        private int _nv;

        private int _np;

        private bool neposrednoOgrevanje;

        private double whem;

        private double qC;

        private double qVP;

        private int tipOgrevalREIID;

        private int vrstaOgrevalnegaSistemaREIID;    
        #endregion

        #region db

        /// <summary>
        /// Copies every column of podsistemOgrevalaRow into the fields, substituting a default for
        /// each null. The defaults are 1 for ProjektID, ConaID, NapakaID and the temperature regime
        /// ID, -1 for the five factor IDs, 0 or false for numbers and flags, and an empty string
        /// for texts. Fields are written directly, so Modified is not changed.
        /// </summary>
        protected override void InternalLoadFromRow()
        {
            // ElementID is read without a null check, so a null value here makes the typed row
            // accessor throw.
            elementID = podsistemOgrevalaRow.ElementID;

            // ProjektID and ConaID fall back to 1; ReloadID later replaces them from the owning
            // zone.
            if (podsistemOgrevalaRow.IsProjektIDNull())
                projektID = 1;
            else
                projektID = podsistemOgrevalaRow.ProjektID;

            if (podsistemOgrevalaRow.IsConaIDNull())
                conaID = 1;
            else
                conaID = podsistemOgrevalaRow.ConaID;

            if (podsistemOgrevalaRow.IsElementTipNull())
                elementTip = 0;
            else
                elementTip = podsistemOgrevalaRow.ElementTip;

            if (podsistemOgrevalaRow.IsSifraElementaNull())
                sifraElementa = String.Empty;
            else
                sifraElementa = podsistemOgrevalaRow.SifraElementa;

            if (podsistemOgrevalaRow.IsOpisElementaNull())
                opisElementa = String.Empty;
            else
                opisElementa = podsistemOgrevalaRow.OpisElementa;

            // A null NapakaID loads as 1; Izracunaj replaces it with 100000, an error code or 0
            // when it runs.
            if (podsistemOgrevalaRow.IsNapakaIDNull())
                napakaID = 1;
            else
                napakaID = podsistemOgrevalaRow.NapakaID;

            if (podsistemOgrevalaRow.IsStandardniTemperaturniRezimOgrevalnegaSistemaIDNull())
                standardniTemperaturniRezimOgrevalnegaSistemaID = 1;
            else
                standardniTemperaturniRezimOgrevalnegaSistemaID = podsistemOgrevalaRow.StandardniTemperaturniRezimOgrevalnegaSistemaID;

            if (podsistemOgrevalaRow.IsDeltaThetaaNull())
                deltaThetaa = 0;
            else
                deltaThetaa = podsistemOgrevalaRow.DeltaThetaa;

            if (podsistemOgrevalaRow.IsQhinemNull())
                qhinem = 0;
            else
                qhinem = podsistemOgrevalaRow.Qhinem;

            if (podsistemOgrevalaRow.IsRegulacijaTemperatureProstoraPOFaktorIDNull())
                regulacijaTemperatureProstoraPOFaktorID = -1;
            else
                regulacijaTemperatureProstoraPOFaktorID = podsistemOgrevalaRow.RegulacijaTemperatureProstoraPOFaktorID;

            if (podsistemOgrevalaRow.IsSpecificneToplotneIzgubeKonstrukcijeOgrevalaPOFaktorIDNull())
                specificneToplotneIzgubeKonstrukcijeOgrevalaPOFaktorID = -1;
            else
                specificneToplotneIzgubeKonstrukcijeOgrevalaPOFaktorID = podsistemOgrevalaRow.SpecificneToplotneIzgubeKonstrukcijeOgrevalaPOFaktorID;

            if (podsistemOgrevalaRow.IsSpecificneToplotneIzgubeSkoziZunanjeStenePOFaktorIDNull())
                specificneToplotneIzgubeSkoziZunanjeStenePOFaktorID = -1;
            else
                specificneToplotneIzgubeSkoziZunanjeStenePOFaktorID = podsistemOgrevalaRow.SpecificneToplotneIzgubeSkoziZunanjeStenePOFaktorID;

            if (podsistemOgrevalaRow.IsSistemPOFaktorIDNull())
                sistemPOFaktorID = -1;
            else
                sistemPOFaktorID = podsistemOgrevalaRow.SistemPOFaktorID;

            if (podsistemOgrevalaRow.IsOgrevalniSistemPOFaktorIDNull())
                ogrevalniSistemPOFaktorID = -1;
            else
                ogrevalniSistemPOFaktorID = podsistemOgrevalaRow.OgrevalniSistemPOFaktorID;

            if (podsistemOgrevalaRow.IsEtahemNull())
                etahem = 0;
            else
                etahem = podsistemOgrevalaRow.Etahem;

            if (podsistemOgrevalaRow.IsPCNull())
                pC = 0;
            else
                pC = podsistemOgrevalaRow.PC;

            if (podsistemOgrevalaRow.IsPCZnanNull())
                pCZnan = false;
            else
                pCZnan = podsistemOgrevalaRow.PCZnan;

            if (podsistemOgrevalaRow.IsPVNull())
                pV = 0;
            else
                pV = podsistemOgrevalaRow.PV;

            if (podsistemOgrevalaRow.IsPVZnanNull())
                pVZnan = false;
            else
                pVZnan = podsistemOgrevalaRow.PVZnan;

            if (podsistemOgrevalaRow.IsPPNull())
                pP = 0;
            else
                pP = podsistemOgrevalaRow.PP;

            if (podsistemOgrevalaRow.IsPPZnanNull())
                pPZnan = false;
            else
                pPZnan = podsistemOgrevalaRow.PPZnan;

            if (podsistemOgrevalaRow.IsQPikaLHNull())
                qPikaLH = 0;
            else
                qPikaLH = podsistemOgrevalaRow.QPikaLH;

            if (podsistemOgrevalaRow.IsPhauxNull())
                phaux = 0;
            else
                phaux = podsistemOgrevalaRow.Phaux;

            if (podsistemOgrevalaRow.IsPhauxZnanNull())
                phauxZnan = false;
            else
                phauxZnan = podsistemOgrevalaRow.PhauxZnan;

            if (podsistemOgrevalaRow.IsPhemauxNull())
                phemaux = 0;
            else
                phemaux = podsistemOgrevalaRow.Phemaux;

            if (podsistemOgrevalaRow.IsQrhhemNull())
                qrhhem = 0;
            else
                qrhhem = podsistemOgrevalaRow.Qrhhem;

            if (podsistemOgrevalaRow.IsDeltaThetaHKNull())
                deltaThetaHK = 0;
            else
                deltaThetaHK = podsistemOgrevalaRow.DeltaThetaHK;

            if (podsistemOgrevalaRow.IsfintNull())
                _fint = 0;
            else
                _fint = podsistemOgrevalaRow.fint;

            if (podsistemOgrevalaRow.IsfrNull())
                _fr = 0;
            else
                _fr = podsistemOgrevalaRow.fr;

            if (podsistemOgrevalaRow.IsEtaZNull())
                etaZ = 0;
            else
                etaZ = podsistemOgrevalaRow.EtaZ;

            if (podsistemOgrevalaRow.IsEtaRNull())
                etaR = 0;
            else
                etaR = podsistemOgrevalaRow.EtaR;

            if (podsistemOgrevalaRow.IsEtaNNull())
                etaN = 0;
            else
                etaN = podsistemOgrevalaRow.EtaN;

            // A null TipOgrevalPOID becomes 0. The TipOgrevalPOID setter would not store that
            // value, but this direct field write does.
            if (podsistemOgrevalaRow.IsTipOgrevalPOIDNull())
                tipOgrevalPOID = 0;
            else
                tipOgrevalPOID = podsistemOgrevalaRow.TipOgrevalPOID;

            if (podsistemOgrevalaRow.IsnvNull())
                _nv = 0;
            else
                _nv = podsistemOgrevalaRow.nv;

            if (podsistemOgrevalaRow.IsnpNull())
                _np = 0;
            else
                _np = podsistemOgrevalaRow.np;

            if (podsistemOgrevalaRow.IsNeposrednoOgrevanjeNull())
                neposrednoOgrevanje = false;
            else
                neposrednoOgrevanje = podsistemOgrevalaRow.NeposrednoOgrevanje;

            if (podsistemOgrevalaRow.IsWhemNull())
                whem = 0;
            else
                whem = podsistemOgrevalaRow.Whem;

            if (podsistemOgrevalaRow.IsQCNull())
                qC = 0;
            else
                qC = podsistemOgrevalaRow.QC;

            if (podsistemOgrevalaRow.IsQVPNull())
                qVP = 0;
            else
                qVP = podsistemOgrevalaRow.QVP;

            if (podsistemOgrevalaRow.IsSkupenOpisNull())
                skupenOpis = String.Empty;
            else
                skupenOpis = podsistemOgrevalaRow.SkupenOpis;

            // The two REI IDs start at 1 and take the row value only when the column is not null,
            // which gives the same result as the if/else pattern above.
            tipOgrevalREIID = 1;
            if (!podsistemOgrevalaRow.IsTipOgrevalREIIDNull())
                tipOgrevalREIID = podsistemOgrevalaRow.TipOgrevalREIID;

            vrstaOgrevalnegaSistemaREIID = 1;
            if (!podsistemOgrevalaRow.IsVrstaOgrevalnegaSistemaREIIDNull())
                vrstaOgrevalnegaSistemaREIID = podsistemOgrevalaRow.VrstaOgrevalnegaSistemaREIID;
        }

        /// <summary>
        /// Writes the fields back into podsistemOgrevalaRow. ElementID is not written, so the row
        /// keeps its own key. For the five factor IDs, -1 is turned into null through their
        /// Set...Null methods.
        /// </summary>
        protected override void InternalSaveToRow()
        {
            podsistemOgrevalaRow.ProjektID = projektID;
            podsistemOgrevalaRow.ConaID = conaID;
            podsistemOgrevalaRow.ElementTip = elementTip;
            podsistemOgrevalaRow.SifraElementa = sifraElementa;
            podsistemOgrevalaRow.OpisElementa = opisElementa;
            podsistemOgrevalaRow.NapakaID = napakaID;
            podsistemOgrevalaRow.StandardniTemperaturniRezimOgrevalnegaSistemaID = standardniTemperaturniRezimOgrevalnegaSistemaID;
            podsistemOgrevalaRow.DeltaThetaa = deltaThetaa;
            podsistemOgrevalaRow.Qhinem = qhinem;

            if (regulacijaTemperatureProstoraPOFaktorID == -1)
                podsistemOgrevalaRow.SetRegulacijaTemperatureProstoraPOFaktorIDNull();
            else
                podsistemOgrevalaRow.RegulacijaTemperatureProstoraPOFaktorID = regulacijaTemperatureProstoraPOFaktorID;

            if (specificneToplotneIzgubeKonstrukcijeOgrevalaPOFaktorID == -1)
                podsistemOgrevalaRow.SetSpecificneToplotneIzgubeKonstrukcijeOgrevalaPOFaktorIDNull();
            else
                podsistemOgrevalaRow.SpecificneToplotneIzgubeKonstrukcijeOgrevalaPOFaktorID = specificneToplotneIzgubeKonstrukcijeOgrevalaPOFaktorID;

            if (specificneToplotneIzgubeSkoziZunanjeStenePOFaktorID == -1)
                podsistemOgrevalaRow.SetSpecificneToplotneIzgubeSkoziZunanjeStenePOFaktorIDNull();
            else
                podsistemOgrevalaRow.SpecificneToplotneIzgubeSkoziZunanjeStenePOFaktorID = specificneToplotneIzgubeSkoziZunanjeStenePOFaktorID;

            if (sistemPOFaktorID == -1)
                podsistemOgrevalaRow.SetSistemPOFaktorIDNull();
            else
                podsistemOgrevalaRow.SistemPOFaktorID = sistemPOFaktorID;

            if (ogrevalniSistemPOFaktorID == -1)
                podsistemOgrevalaRow.SetOgrevalniSistemPOFaktorIDNull();
            else
                podsistemOgrevalaRow.OgrevalniSistemPOFaktorID = ogrevalniSistemPOFaktorID;

            podsistemOgrevalaRow.Etahem = etahem;
            podsistemOgrevalaRow.PC = pC;
            podsistemOgrevalaRow.PCZnan = pCZnan;
            podsistemOgrevalaRow.PV = pV;
            podsistemOgrevalaRow.PVZnan = pVZnan;
            podsistemOgrevalaRow.PP = pP;
            podsistemOgrevalaRow.PPZnan = pPZnan;
            podsistemOgrevalaRow.QPikaLH = qPikaLH;
            podsistemOgrevalaRow.Phaux = phaux;
            podsistemOgrevalaRow.PhauxZnan = phauxZnan;
            podsistemOgrevalaRow.Phemaux = phemaux;
            podsistemOgrevalaRow.Qrhhem = qrhhem;
            podsistemOgrevalaRow.DeltaThetaHK = deltaThetaHK;
            podsistemOgrevalaRow.fint = _fint;
            podsistemOgrevalaRow.fr = _fr;
            podsistemOgrevalaRow.EtaZ = etaZ;
            podsistemOgrevalaRow.EtaR = etaR;
            podsistemOgrevalaRow.EtaN = etaN;
            podsistemOgrevalaRow.TipOgrevalPOID = tipOgrevalPOID;
            podsistemOgrevalaRow.nv = _nv;
            podsistemOgrevalaRow.np = _np;
            podsistemOgrevalaRow.NeposrednoOgrevanje = neposrednoOgrevanje;
            podsistemOgrevalaRow.Whem = whem;
            podsistemOgrevalaRow.QC = qC;
            podsistemOgrevalaRow.QVP = qVP;
            podsistemOgrevalaRow.TipOgrevalREIID = tipOgrevalREIID;
            podsistemOgrevalaRow.VrstaOgrevalnegaSistemaREIID = vrstaOgrevalnegaSistemaREIID;
        }

        /// <param name="parentElement">The parent element for this ogreval object. The PodsistemOgrevalaElement object must be created within it.</param>
        /// <remarks>
        /// ** foreign keys
        /// ProjektID, ConaID
        /// </remarks>
        protected override void InternalExportToXML(XmlElement parentElement)
        {
            // Builds a PodsistemOgrevala element with one child per field in a fixed order, and
            // appends it to parentElement only at the end. Values go through XmlConvert, so
            // numbers and booleans use invariant text such as "0.97" and "true" regardless of
            // culture.
            XmlElement element = parentElement.OwnerDocument.CreateElement("PodsistemOgrevala");

            XmlElement subElement = null;

            subElement = element.OwnerDocument.CreateElement("ElementID");
            // An ID of -1 is written as an element with no text, which XmlDocument serializes in
            // the short <ElementID /> form. The import side treats such an element as empty.
            if (ElementID != -1)
                subElement.AppendChild(element.OwnerDocument.CreateTextNode(
                    XmlConvert.ToString(ElementID)));
            element.AppendChild(subElement);

            subElement = element.OwnerDocument.CreateElement("ProjektID");
            if (ProjektID != -1)
                subElement.AppendChild(element.OwnerDocument.CreateTextNode(
                    XmlConvert.ToString(ProjektID)));
            element.AppendChild(subElement);

            subElement = element.OwnerDocument.CreateElement("ConaID");
            if (ConaID != -1)
                subElement.AppendChild(element.OwnerDocument.CreateTextNode(
                    XmlConvert.ToString(ConaID)));
            element.AppendChild(subElement);

            subElement = element.OwnerDocument.CreateElement("ElementTip");
            subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(ElementTip)));
            element.AppendChild(subElement);

            subElement = element.OwnerDocument.CreateElement("SifraElementa");
            // Strings are written unconverted. An empty string still gets a text node, and import
            // reads it back as an empty string either way.
            subElement.AppendChild(element.OwnerDocument.CreateTextNode(SifraElementa));
            element.AppendChild(subElement);

            subElement = element.OwnerDocument.CreateElement("OpisElementa");
            subElement.AppendChild(element.OwnerDocument.CreateTextNode(OpisElementa));
            element.AppendChild(subElement);

            subElement = element.OwnerDocument.CreateElement("NapakaID");
            if (NapakaID != -1)
                subElement.AppendChild(element.OwnerDocument.CreateTextNode(
                    XmlConvert.ToString(NapakaID)));
            element.AppendChild(subElement);

            subElement = element.OwnerDocument.CreateElement("StandardniTemperaturniRezimOgrevalnegaSistemaID");
            if (StandardniTemperaturniRezimOgrevalnegaSistemaID != -1)
                subElement.AppendChild(element.OwnerDocument.CreateTextNode(
                    XmlConvert.ToString(StandardniTemperaturniRezimOgrevalnegaSistemaID)));
            element.AppendChild(subElement);

            subElement = element.OwnerDocument.CreateElement("DeltaThetaa");
            subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(DeltaThetaa)));
            element.AppendChild(subElement);

            subElement = element.OwnerDocument.CreateElement("Qhinem");
            subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qhinem)));
            element.AppendChild(subElement);

            subElement = element.OwnerDocument.CreateElement("RegulacijaTemperatureProstoraPOFaktorID");
            if (RegulacijaTemperatureProstoraPOFaktorID != -1)
                subElement.AppendChild(element.OwnerDocument.CreateTextNode(
                    XmlConvert.ToString(RegulacijaTemperatureProstoraPOFaktorID)));
            element.AppendChild(subElement);

            subElement = element.OwnerDocument.CreateElement("SpecificneToplotneIzgubeKonstrukcijeOgrevalaPOFaktorID");
            if (SpecificneToplotneIzgubeKonstrukcijeOgrevalaPOFaktorID != -1)
                subElement.AppendChild(element.OwnerDocument.CreateTextNode(
                    XmlConvert.ToString(SpecificneToplotneIzgubeKonstrukcijeOgrevalaPOFaktorID)));
            element.AppendChild(subElement);

            subElement = element.OwnerDocument.CreateElement("SpecificneToplotneIzgubeSkoziZunanjeStenePOFaktorID");
            if (SpecificneToplotneIzgubeSkoziZunanjeStenePOFaktorID != -1)
                subElement.AppendChild(element.OwnerDocument.CreateTextNode(
                    XmlConvert.ToString(SpecificneToplotneIzgubeSkoziZunanjeStenePOFaktorID)));
            element.AppendChild(subElement);

            subElement = element.OwnerDocument.CreateElement("SistemPOFaktorID");
            if (SistemPOFaktorID != -1)
                subElement.AppendChild(element.OwnerDocument.CreateTextNode(
                    XmlConvert.ToString(SistemPOFaktorID)));
            element.AppendChild(subElement);

            subElement = element.OwnerDocument.CreateElement("OgrevalniSistemPOFaktorID");
            if (OgrevalniSistemPOFaktorID != -1)
                subElement.AppendChild(element.OwnerDocument.CreateTextNode(
                    XmlConvert.ToString(OgrevalniSistemPOFaktorID)));
            element.AppendChild(subElement);

            subElement = element.OwnerDocument.CreateElement("Etahem");
            subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(Etahem)));
            element.AppendChild(subElement);

            subElement = element.OwnerDocument.CreateElement("PC");
            subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(PC)));
            element.AppendChild(subElement);

            subElement = element.OwnerDocument.CreateElement("PCZnan");
            subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(PCZnan)));
            element.AppendChild(subElement);

            subElement = element.OwnerDocument.CreateElement("PV");
            subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(PV)));
            element.AppendChild(subElement);

            subElement = element.OwnerDocument.CreateElement("PVZnan");
            subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(PVZnan)));
            element.AppendChild(subElement);

            subElement = element.OwnerDocument.CreateElement("PP");
            subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(PP)));
            element.AppendChild(subElement);

            subElement = element.OwnerDocument.CreateElement("PPZnan");
            subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(PPZnan)));
            element.AppendChild(subElement);

            subElement = element.OwnerDocument.CreateElement("QPikaLH");
            subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(QPikaLH)));
            element.AppendChild(subElement);

            subElement = element.OwnerDocument.CreateElement("Phaux");
            subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(Phaux)));
            element.AppendChild(subElement);

            subElement = element.OwnerDocument.CreateElement("PhauxZnan");
            subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(PhauxZnan)));
            element.AppendChild(subElement);

            subElement = element.OwnerDocument.CreateElement("Phemaux");
            subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(Phemaux)));
            element.AppendChild(subElement);

            subElement = element.OwnerDocument.CreateElement("Qrhhem");
            subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qrhhem)));
            element.AppendChild(subElement);

            subElement = element.OwnerDocument.CreateElement("DeltaThetaHK");
            subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(DeltaThetaHK)));
            element.AppendChild(subElement);

            subElement = element.OwnerDocument.CreateElement("fint");
            subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(fint)));
            element.AppendChild(subElement);

            subElement = element.OwnerDocument.CreateElement("fr");
            subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(fr)));
            element.AppendChild(subElement);

            subElement = element.OwnerDocument.CreateElement("EtaZ");
            subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(EtaZ)));
            element.AppendChild(subElement);

            subElement = element.OwnerDocument.CreateElement("EtaR");
            subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(EtaR)));
            element.AppendChild(subElement);

            subElement = element.OwnerDocument.CreateElement("EtaN");
            subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(EtaN)));
            element.AppendChild(subElement);

            subElement = element.OwnerDocument.CreateElement("TipOgrevalPOID");
            subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(TipOgrevalPOID)));
            element.AppendChild(subElement);

            subElement = element.OwnerDocument.CreateElement("nv");
            subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(nv)));
            element.AppendChild(subElement);

            subElement = element.OwnerDocument.CreateElement("np");
            subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(np)));
            element.AppendChild(subElement);

            subElement = element.OwnerDocument.CreateElement("NeposrednoOgrevanje");
            subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(NeposrednoOgrevanje)));
            element.AppendChild(subElement);

            subElement = element.OwnerDocument.CreateElement("Whem");
            subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(Whem)));
            element.AppendChild(subElement);

            subElement = element.OwnerDocument.CreateElement("QC");
            subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(QC)));
            element.AppendChild(subElement);

            subElement = element.OwnerDocument.CreateElement("QVP");
            subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(QVP)));
            element.AppendChild(subElement);

            subElement = element.OwnerDocument.CreateElement("TipOgrevalREIID");
            subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(TipOgrevalREIID)));
            element.AppendChild(subElement);

            subElement = element.OwnerDocument.CreateElement("VrstaOgrevalnegaSistemaREIID");
            subElement.AppendChild(element.OwnerDocument.CreateTextNode(XmlConvert.ToString(VrstaOgrevalnegaSistemaREIID)));
            element.AppendChild(subElement);

            // Appended last, which ExportToXML depends on when it takes parentElement.LastChild as
            // this element.
            parentElement.AppendChild(element);
        }

        /// <summary>
        /// Reads this element's fields from the XML that InternalExportToXML produces and writes
        /// them directly into the fields. A missing element and one in short empty form take the
        /// same default. An element with empty text in long form is passed to XmlConvert, which
        /// throws for numbers. ElementID, ProjektID and ConaID are not taken from the file.
        /// </summary>
        protected override void InternalImportFromXML(XmlElement element,
            XMLImportHelper importHelper)
        {
            XmlElement subElement = null;

            // The file's ElementID is paired with this object's current ElementID in importHelper,
            // so references to the old ID can be mapped to this element. An empty ElementID adds
            // no mapping.
            subElement = (XmlElement)element.SelectSingleNode("ElementID");
            if (!String.IsNullOrEmpty(subElement.InnerText))
                importHelper.AddElementIDMapping(
                    XmlConvert.ToInt32(subElement.InnerText), ElementID);

            subElement = (XmlElement)element.SelectSingleNode("SifraElementa");

            if (subElement != null)
            {
                if (subElement.IsEmpty)
                    sifraElementa = String.Empty;
                else
                    sifraElementa = subElement.InnerText;
            }
            else
                sifraElementa = String.Empty;

            subElement = (XmlElement)element.SelectSingleNode("OpisElementa");

            if (subElement != null)
            {
                if (subElement.IsEmpty)
                    opisElementa = String.Empty;
                else
                    opisElementa = subElement.InnerText;
            }
            else
                opisElementa = String.Empty;

            // The log text uses SkupenOpis, which is built from SifraElementa and OpisElementa, so
            // this call must come after both are read.
            importHelper.AddLogMessage(string.Format(
                "Uvažanje podsistema ogrevala: {0}",
                this.SkupenOpis));

            subElement = (XmlElement)element.SelectSingleNode("NapakaID");

            if (subElement != null)
            {
                if (subElement.IsEmpty)
                    napakaID = 1;
                else
                    napakaID = XmlConvert.ToInt32(subElement.InnerText);
            }
            else
                napakaID = 1;

            subElement = (XmlElement)element.SelectSingleNode(
                "StandardniTemperaturniRezimOgrevalnegaSistemaID");

            if (subElement != null)
            {
                if (subElement.IsEmpty)
                    standardniTemperaturniRezimOgrevalnegaSistemaID = 1;
                else
                    standardniTemperaturniRezimOgrevalnegaSistemaID = XmlConvert.ToInt32(subElement.InnerText);
            }
            else
                standardniTemperaturniRezimOgrevalnegaSistemaID = 1;

            subElement = (XmlElement)element.SelectSingleNode("DeltaThetaa");

            if (subElement != null)
            {
                if (subElement.IsEmpty)
                    deltaThetaa = 0;
                else
                    deltaThetaa = XmlConvert.ToDouble(subElement.InnerText);
            }
            else
                deltaThetaa = 0;

            subElement = (XmlElement)element.SelectSingleNode("Qhinem");

            if (subElement != null)
            {
                if (subElement.IsEmpty)
                    qhinem = 0;
                else
                    qhinem = XmlConvert.ToDouble(subElement.InnerText);
            }
            else
                qhinem = 0;

            // For this ID and the next three factor IDs, an empty or missing element gives 1. As a
            // result, a -1 that InternalExportToXML wrote as an empty element is read back as 1.
            subElement = (XmlElement)element.SelectSingleNode("RegulacijaTemperatureProstoraPOFaktorID");

            if (subElement != null)
            {
                if (subElement.IsEmpty)
                    regulacijaTemperatureProstoraPOFaktorID = 1;
                else
                    regulacijaTemperatureProstoraPOFaktorID = XmlConvert.ToInt32(subElement.InnerText);
            }
            else
                regulacijaTemperatureProstoraPOFaktorID = 1;

            subElement = (XmlElement)element.SelectSingleNode("SpecificneToplotneIzgubeKonstrukcijeOgrevalaPOFaktorID");

            if (subElement != null)
            {
                if (subElement.IsEmpty)
                    specificneToplotneIzgubeKonstrukcijeOgrevalaPOFaktorID = 1;
                else
                    specificneToplotneIzgubeKonstrukcijeOgrevalaPOFaktorID = XmlConvert.ToInt32(subElement.InnerText);
            }
            else
                specificneToplotneIzgubeKonstrukcijeOgrevalaPOFaktorID = 1;

            subElement = (XmlElement)element.SelectSingleNode("SpecificneToplotneIzgubeSkoziZunanjeStenePOFaktorID");

            if (subElement != null)
            {
                if (subElement.IsEmpty)
                    specificneToplotneIzgubeSkoziZunanjeStenePOFaktorID = 1;
                else
                    specificneToplotneIzgubeSkoziZunanjeStenePOFaktorID = XmlConvert.ToInt32(subElement.InnerText);
            }
            else
                specificneToplotneIzgubeSkoziZunanjeStenePOFaktorID = 1;

            subElement = (XmlElement)element.SelectSingleNode("SistemPOFaktorID");

            if (subElement != null)
            {
                if (subElement.IsEmpty)
                    sistemPOFaktorID = 1;
                else
                    sistemPOFaktorID = XmlConvert.ToInt32(subElement.InnerText);
            }
            else
                sistemPOFaktorID = 1;

            // OgrevalniSistemPOFaktorID, unlike the four IDs before it, falls back to -1, matching
            // InternalLoadFromRow.
            subElement = (XmlElement)element.SelectSingleNode("OgrevalniSistemPOFaktorID");

            if (subElement != null)
            {
                if (subElement.IsEmpty)
                    ogrevalniSistemPOFaktorID = -1;
                else
                    ogrevalniSistemPOFaktorID = XmlConvert.ToInt32(subElement.InnerText);
            }
            else
                ogrevalniSistemPOFaktorID = -1;

            subElement = (XmlElement)element.SelectSingleNode("Etahem");

            if (subElement != null)
            {
                if (subElement.IsEmpty)
                    etahem = 0;
                else
                    etahem = XmlConvert.ToDouble(subElement.InnerText);
            }
            else
                etahem = 0;

            subElement = (XmlElement)element.SelectSingleNode("PC");

            if (subElement != null)
            {
                if (subElement.IsEmpty)
                    pC = 0;
                else
                    pC = XmlConvert.ToDouble(subElement.InnerText);
            }
            else
                pC = 0;

            subElement = (XmlElement)element.SelectSingleNode("PCZnan");

            if (subElement != null)
            {
                if (subElement.IsEmpty)
                    pCZnan = false;
                else
                    pCZnan = XmlConvert.ToBoolean(subElement.InnerText);
            }
            else
                pCZnan = false;

            subElement = (XmlElement)element.SelectSingleNode("PV");

            if (subElement != null)
            {
                if (subElement.IsEmpty)
                    pV = 0;
                else
                    pV = XmlConvert.ToDouble(subElement.InnerText);
            }
            else
                pV = 0;

            subElement = (XmlElement)element.SelectSingleNode("PVZnan");

            if (subElement != null)
            {
                if (subElement.IsEmpty)
                    pVZnan = false;
                else
                    pVZnan = XmlConvert.ToBoolean(subElement.InnerText);
            }
            else
                pVZnan = false;

            subElement = (XmlElement)element.SelectSingleNode("PP");

            if (subElement != null)
            {
                if (subElement.IsEmpty)
                    pP = 0;
                else
                    pP = XmlConvert.ToDouble(subElement.InnerText);
            }
            else
                pP = 0;

            subElement = (XmlElement)element.SelectSingleNode("PPZnan");

            if (subElement != null)
            {
                if (subElement.IsEmpty)
                    pPZnan = false;
                else
                    pPZnan = XmlConvert.ToBoolean(subElement.InnerText);
            }
            else
                pPZnan = false;

            subElement = (XmlElement)element.SelectSingleNode("QPikaLH");

            if (subElement != null)
            {
                if (subElement.IsEmpty)
                    qPikaLH = 0;
                else
                    qPikaLH = XmlConvert.ToDouble(subElement.InnerText);
            }
            else
                qPikaLH = 0;

            subElement = (XmlElement)element.SelectSingleNode("Phaux");

            if (subElement != null)
            {
                if (subElement.IsEmpty)
                    phaux = 0;
                else
                    phaux = XmlConvert.ToDouble(subElement.InnerText);
            }
            else
                phaux = 0;

            subElement = (XmlElement)element.SelectSingleNode("PhauxZnan");

            if (subElement != null)
            {
                if (subElement.IsEmpty)
                    phauxZnan = false;
                else
                    phauxZnan = XmlConvert.ToBoolean(subElement.InnerText);
            }
            else
                phauxZnan = false;

            subElement = (XmlElement)element.SelectSingleNode("Phemaux");

            if (subElement != null)
            {
                if (subElement.IsEmpty)
                    phemaux = 0;
                else
                    phemaux = XmlConvert.ToDouble(subElement.InnerText);
            }
            else
                phemaux = 0;

            subElement = (XmlElement)element.SelectSingleNode("Qrhhem");

            if (subElement != null)
            {
                if (subElement.IsEmpty)
                    qrhhem = 0;
                else
                    qrhhem = XmlConvert.ToDouble(subElement.InnerText);
            }
            else
                qrhhem = 0;

            subElement = (XmlElement)element.SelectSingleNode("DeltaThetaHK");

            if (subElement != null)
            {
                if (subElement.IsEmpty)
                    deltaThetaHK = 0;
                else
                    deltaThetaHK = XmlConvert.ToDouble(subElement.InnerText);
            }
            else
                deltaThetaHK = 0;

            subElement = (XmlElement)element.SelectSingleNode("fint");

            if (subElement != null)
            {
                if (subElement.IsEmpty)
                    _fint = 0;
                else
                    _fint = XmlConvert.ToDouble(subElement.InnerText);
            }
            else
                _fint = 0;

            subElement = (XmlElement)element.SelectSingleNode("fr");

            if (subElement != null)
            {
                if (subElement.IsEmpty)
                    _fr = 0;
                else
                    _fr = XmlConvert.ToDouble(subElement.InnerText);
            }
            else
                _fr = 0;

            subElement = (XmlElement)element.SelectSingleNode("EtaZ");

            if (subElement != null)
            {
                if (subElement.IsEmpty)
                    etaZ = 0;
                else
                    etaZ = XmlConvert.ToDouble(subElement.InnerText);
            }
            else
                etaZ = 0;

            subElement = (XmlElement)element.SelectSingleNode("EtaR");

            if (subElement != null)
            {
                if (subElement.IsEmpty)
                    etaR = 0;
                else
                    etaR = XmlConvert.ToDouble(subElement.InnerText);
            }
            else
                etaR = 0;

            subElement = (XmlElement)element.SelectSingleNode("EtaN");

            if (subElement != null)
            {
                if (subElement.IsEmpty)
                    etaN = 0;
                else
                    etaN = XmlConvert.ToDouble(subElement.InnerText);
            }
            else
                etaN = 0;

            // Files whose SaveFileVersion is below 8 keep the type under TipOgrevala; later files
            // use TipOgrevalPOID, the name InternalExportToXML writes. In both cases a missing or
            // empty element gives 0.
            if (importHelper.SaveFileVersion < 8)
            {
                subElement = (XmlElement)element.SelectSingleNode("TipOgrevala");

                if (subElement != null)
                {
                    if (subElement.IsEmpty)
                        tipOgrevalPOID = 0;
                    else
                        tipOgrevalPOID = XmlConvert.ToInt32(subElement.InnerText);
                }
                else
                    tipOgrevalPOID = 0;
            }
            else
            {
                subElement = (XmlElement)element.SelectSingleNode("TipOgrevalPOID");

                if (subElement != null)
                {
                    if (subElement.IsEmpty)
                        tipOgrevalPOID = 0;
                    else
                        tipOgrevalPOID = XmlConvert.ToInt32(subElement.InnerText);
                }
                else
                    tipOgrevalPOID = 0;
            }

            // nv and np are parsed as Int32, matching the int properties and what
            // InternalExportToXML writes, so text with a fraction such as "6.5" throws.
            subElement = (XmlElement)element.SelectSingleNode("nv");

            if (subElement != null)
            {
                if (subElement.IsEmpty)
                    _nv = 0;
                else
                    _nv = XmlConvert.ToInt32(subElement.InnerText);
            }
            else
                _nv = 0;

            subElement = (XmlElement)element.SelectSingleNode("np");

            if (subElement != null)
            {
                if (subElement.IsEmpty)
                    _np = 0;
                else
                    _np = XmlConvert.ToInt32(subElement.InnerText);
            }
            else
                _np = 0;

            subElement = (XmlElement)element.SelectSingleNode("NeposrednoOgrevanje");

            if (subElement != null)
            {
                if (subElement.IsEmpty)
                    neposrednoOgrevanje = false;
                else
                    neposrednoOgrevanje = XmlConvert.ToBoolean(subElement.InnerText);
            }
            else
                neposrednoOgrevanje = false;

            subElement = (XmlElement)element.SelectSingleNode("Whem");

            if (subElement != null)
            {
                if (subElement.IsEmpty)
                    whem = 0;
                else
                    whem = XmlConvert.ToDouble(subElement.InnerText);
            }
            else
                whem = 0;

            subElement = (XmlElement)element.SelectSingleNode("QC");

            if (subElement != null)
            {
                if (subElement.IsEmpty)
                    qC = 0;
                else
                    qC = XmlConvert.ToDouble(subElement.InnerText);
            }
            else
                qC = 0;

            subElement = (XmlElement)element.SelectSingleNode("QVP");

            if (subElement != null)
            {
                if (subElement.IsEmpty)
                    qVP = 0;
                else
                    qVP = XmlConvert.ToDouble(subElement.InnerText);
            }
            else
                qVP = 0;

            // The REI IDs start at 1 and are replaced only by an element that is present and not
            // empty.
            subElement = (XmlElement)element.SelectSingleNode("TipOgrevalREIID");
            tipOgrevalREIID = 1;
            if (subElement != null && !subElement.IsEmpty)
                tipOgrevalREIID = XmlConvert.ToInt32(subElement.InnerText);

            subElement = (XmlElement)element.SelectSingleNode("VrstaOgrevalnegaSistemaREIID");
            vrstaOgrevalnegaSistemaREIID = 1;
            if (subElement != null && !subElement.IsEmpty)
                vrstaOgrevalnegaSistemaREIID = XmlConvert.ToInt32(subElement.InnerText);
        }
        #endregion
    }
}

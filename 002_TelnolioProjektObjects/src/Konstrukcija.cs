/*
 * Wraps one row of the project's Konstrukcije table as an editable object: load copies columns
 * into fields, property setters raise a one-way Modified flag, and SaveToRow writes the fields
 * back only while that flag is set. The object owns a list of PlastKonstrukcije layers that is
 * re-sorted by PlastID whenever layers are added, inserted or moved. Adding, inserting, moving and
 * removing layers then calls Izracunaj, which derives thickness, resistance, U and capacity for
 * opaque types, or the shading factor and gsm for window and door types, and leaves a result code
 * in NapakaID. The same fields round-trip through XML, with layers nested under a Plasti element.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Windows.Forms;
using System.Globalization;
using Telnolio;
using Telnolio.DataSets;
using Telnolio.Utils;
using ElveRen;
using ZedGraph;
using System.Data;
using System.Drawing.Imaging;

namespace Telnolio.ProjektObjects
{
    /// <summary>
    /// Each instance pairs one KonstrukcijeRow with a TipKonstrukcij. The type object is fixed at
    /// construction and supplies the data access chain, UMax, the choice between the window and
    /// opaque branches of Izracunaj, whether a diffusion graph exists, and the type ID applied on
    /// XML import.
    /// </summary>
    public class Konstrukcija
    {
        /// <summary>
        /// Order matters here: the layer list and the graph pane must exist before LoadFromRow
        /// runs, because loading appends layer objects to the list. modified is raised first and
        /// LoadFromRow raises it again, so a newly constructed object always counts as changed
        /// until the first SaveToRow.
        /// </summary>
        public Konstrukcija(ProjektDataSet.KonstrukcijeRow konstrukcijaRow, TipKonstrukcij tipKonstrukcij)
        {
            modified = true;
            this.konstrukcijaRow = konstrukcijaRow;
            this.tipKonstrukcij = tipKonstrukcij;
            plastiKonstrukcije = new TormedexBindingList<PlastKonstrukcije>();
            // The pane is decided once, from the type at construction. A construction whose type
            // does not ask for diffusion keeps a null pane for its whole life, and GrafDifuzije
            // then returns null.
            if (TipKonstrukcij.IzracunDifuzije)
            {
                grafDifuzijeGraphPane = new GraphPane(new System.Drawing.RectangleF(0, 0, 760, 511), "Graf difuzije vodne pare", "r [-]", "p [kPa]");
            }
            else
            {
                grafDifuzijeGraphPane = null;
            }
            skica = null;
            LoadFromRow();
        }

        /// <summary>
        /// Same text as SkupenOpis: the code and the description joined by a spaced hyphen.
        /// </summary>
        public string Opis
        {
            get { return SkupenOpis; }
        }

        /// <summary>
        /// Reloads the scalar fields and the sketch from KonstrukcijaRow and wraps each child layer
        /// row in a PlastKonstrukcije. InternalLoadFromRow writes backing fields directly and never
        /// touches Modified, which is why the flag is forced true right after it. Layers are
        /// appended to PlastiKonstrukcije as it stands; the constructor calls this on a freshly
        /// created, empty list.
        /// </summary>
        public void LoadFromRow()
        {
            // The old sketch is dropped first, so a row whose Skica column is null leaves the
            // object without a sketch instead of keeping the previous one.
            if (skica != null)
            {
                skica = null;
            }
            InternalLoadFromRow();
            modified = true;
            if (!KonstrukcijaRow.IsSkicaNull())
            {
                skica = KonstrukcijaRow.Skica;
            }
            // Child rows are taken in the order the typed relation returns them, and no Sort is
            // called here. The list therefore follows row order until a later add, insert or move
            // sorts it.
            foreach (ProjektDataSet.PlastiKonstrukcijeRow plastRow in KonstrukcijaRow.GetPlastiKonstrukcijeRows())
            {
                PlastiKonstrukcije.Add(new PlastKonstrukcije(plastRow, this));
            }
        }

        /// <summary>
        /// Writes the scalar fields and the sketch back only while Modified is true, then clears
        /// the flag by assigning the field, because the Modified setter can only raise it. Layers
        /// are passed SaveToRow on every call, regardless of this object's own flag.
        /// </summary>
        public void SaveToRow()
        {
            if (Modified)
            {
                // InternalSaveToRow runs before the flag is cleared. If it throws, modified stays
                // true and the next call writes the fields again.
                InternalSaveToRow();
                modified = false;
                // A null sketch becomes a database null in the row rather than an empty array,
                // which matches how LoadFromRow reads it back.
                if (skica != null)
                {
                    konstrukcijaRow.Skica = skica;
                }
                else
                {
                    KonstrukcijaRow.SetSkicaNull();
                }
            }
            foreach (PlastKonstrukcije plast in PlastiKonstrukcije)
            {
                plast.SaveToRow();
            }
        }

        /// <summary>
        /// Asks every layer to resolve the objects it refers to. ImportFromXML needs this once all
        /// layers are in place, while DodajPlast and VriniPlast do the same for just the one layer
        /// they create.
        /// </summary>
        public void InitUsedObjects()
        {
            foreach (PlastKonstrukcije plast in PlastiKonstrukcije)
            {
                plast.InitUsedObjects();
            }
        }

        /// <summary>
        /// Export happens in two steps. InternalExportToXML appends a new Konstrukcija element as
        /// the last child of parentElement, so LastChild is that element and the Plasti container
        /// nests inside it. Anything appended to parentElement between these two calls would
        /// receive the layers instead.
        /// </summary>
        public void ExportToXML(XmlElement parentElement)
        {
            InternalExportToXML(parentElement);
            XmlElement plastiElement = parentElement.OwnerDocument.CreateElement("Plasti");
            parentElement.LastChild.AppendChild(plastiElement);
            // Layers are written in list order. The importer recreates them in document order
            // through DodajPlast, which keeps that order by giving each new layer a higher
            // PlastID.
            foreach (PlastKonstrukcije plast in PlastiKonstrukcije)
            {
                plast.ExportToXML(plastiElement);
            }
        }

        /// <summary>
        /// Fills this object from a Konstrukcija element produced by ExportToXML. The object must
        /// already be bound to its row and ID, because the scalar import maps the file's
        /// KonstrukcijaID onto the current one and never overwrites it. Layers are created through
        /// DodajPlast, so each new layer row reaches the database as it is added. Conversion errors
        /// from XmlConvert are not caught here, and the return value is always true.
        /// </summary>
        public bool ImportFromXML(XmlElement element, XMLImportHelper importHelper)
        {
            InternalImportFromXML(element, importHelper);
            // The scalar import assigns backing fields and bypasses the setters, so the changed
            // flag has to be raised here for SaveToRow to write the imported values.
            Modified = true;
            foreach (XmlNode plastNode in element.SelectNodes("Plasti/PlastKonstrukcije"))
            {
                // A layer node without a MaterialID child is skipped entirely, so none of its data
                // is imported.
                XmlNode matNode = plastNode.SelectSingleNode("MaterialID");
                if (matNode != null)
                {
                    PlastKonstrukcije plast = null;
                    // Text that is not an integer makes XmlConvert throw here, ending the import
                    // with the layers added so far already written through the table adapter.
                    int oldMatID = XmlConvert.ToInt32(matNode.InnerText);
                    // Material IDs in the file belong to the source data. importHelper maps the
                    // IDs it knows to new ones, and any ID it does not know is used unchanged.
                    if (importHelper.ExistOldMaterialID(oldMatID))
                    {
                        // DodajPlast gives the new layer the highest PlastID plus 10000, so layers
                        // keep the file's order. Each starts with zero thickness until its own
                        // ImportFromXML fills it in.
                        plast = DodajPlast(importHelper.GetNewMaterialID(oldMatID));
                    }
                    else
                    {
                        plast = DodajPlast(oldMatID);
                    }
                    // The layer reads the rest of its data from its own node; the calculation only
                    // sees those values in the final Izracunaj below.
                    plast.ImportFromXML((XmlElement)plastNode, importHelper);
                }
            }
            // Layers only resolve their referenced objects once all are imported. DodajPlast has
            // recalculated with each layer still at zero thickness, so the whole construction is
            // calculated again.
            InitUsedObjects();
            // The outcome of the calculation is left in NapakaID; the true returned below does not
            // depend on it.
            Izracunaj();
            return true;
        }


        /// <summary>
        /// Assigned only by the constructor; nothing here replaces it afterwards.
        /// </summary>
        private TipKonstrukcij tipKonstrukcij;

        public TipKonstrukcij TipKonstrukcij
        {
            get { return tipKonstrukcij; }
        }

        /// <summary>
        /// DataAccess, and through it ProjektDataSet and SifrantiDataSet, are all reached via
        /// TipKonstrukcij, so this object uses whichever data sets that type object points to.
        /// </summary>
        public DataAccess DataAccess
        {
            get { return TipKonstrukcij.DataAccess; }
        }

        public ProjektDataSet ProjektDataSet
        {
            get { return DataAccess.Projekt.ProjektDataSet; }
        }

        public SifrantiDataSet SifrantiDataSet
        {
            get { return DataAccess.Sifranti.SifrantiDataSet; }
        }

        private ProjektDataSet.KonstrukcijeRow konstrukcijaRow;

        /// <summary>
        /// Replacing the row through this setter reloads nothing. LoadFromRow has to be called for
        /// that, and SaveToRow writes into whichever row is current at the time.
        /// </summary>
        public ProjektDataSet.KonstrukcijeRow KonstrukcijaRow
        {
            get { return konstrukcijaRow; }
            set { konstrukcijaRow = value; }
        }

        private GraphPane grafDifuzijeGraphPane;

        public GraphPane GrafDifuzijeGraphPane
        {
            get { return grafDifuzijeGraphPane; }
        }

        /// <summary>
        /// The add, insert and move methods re-sort this list after choosing PlastID values and
        /// then read neighbours by index, so their ID arithmetic assumes that list order follows
        /// PlastID. Assigning a new list through the setter neither sorts it nor recalculates.
        /// </summary>
        private TormedexBindingList<PlastKonstrukcije> plastiKonstrukcije;

        public TormedexBindingList<PlastKonstrukcije> PlastiKonstrukcije
        {
            get { return plastiKonstrukcije; }
            set { plastiKonstrukcije = value; }
        }

        /// <summary>
        /// Appends a layer with the given material after all existing ones. The ID is the largest
        /// existing PlastID plus 10000, or 0 for the first layer: with IDs 0 and 10000 present, the
        /// new layer gets 20000. The scan starts from 0, so if every existing ID is negative the
        /// new one is 10000. The 10000 gap leaves room for VriniPlast and the move methods to place
        /// layers between neighbours by halving.
        /// </summary>
        public virtual PlastKonstrukcije DodajPlast(int materialID)
        {
            int id = 0;
            foreach (PlastKonstrukcije plast in PlastiKonstrukcije)
            {
                id = Math.Max(id, plast.PlastID);
            }
            if (PlastiKonstrukcije.Count != 0)
            {
                id += 10000;
            }

            // The new row starts with zero thickness and ProjektID 0, and carries this
            // construction's KonstrukcijaID as its parent key.
            ProjektDataSet.PlastiKonstrukcijeRow plastRow = ProjektDataSet.PlastiKonstrukcije.NewPlastiKonstrukcijeRow();
            plastRow.Debelina = 0;
            plastRow.KonstrukcijaID = KonstrukcijaID;
            plastRow.ProjektID = 0;
            plastRow.PlastID = id;
            plastRow.MaterialID = materialID;
            ProjektDataSet.PlastiKonstrukcije.AddPlastiKonstrukcijeRow(plastRow);
            // The row is written to the database at once through the table adapter, unlike the
            // construction's own fields, which wait for SaveToRow.
            DataAccess.Projekt.PlastiKonstrukcijeTableAdapter.Update(plastRow);
            PlastKonstrukcije p = new PlastKonstrukcije(plastRow, this);
            PlastiKonstrukcije.Add(p);
            // Sorting after Add places the layer by its ID. InitUsedObjects then runs before
            // Izracunaj so the layer's material is available to the calculation.
            PlastiKonstrukcije.Sort();
            p.InitUsedObjects();
            Izracunaj();
            return p;
        }

        /// <summary>
        /// Inserts a new layer with the given material directly before plast. plast must be in
        /// PlastiKonstrukcije; otherwise IndexOf returns -1, and reading index -2 throws. The new
        /// ID is chosen between the neighbouring IDs, and the remaining steps, including the
        /// immediate database write, match DodajPlast.
        /// </summary>
        public virtual PlastKonstrukcije VriniPlast(PlastKonstrukcije plast, int materialID)
        {
            int id = 0;
            int index = PlastiKonstrukcije.IndexOf(plast);
            if (index == 0)
            {
                // Before the first layer, the ID drops 10000 below that layer's ID, so IDs can go
                // negative: a first layer at 0 yields -10000.
                id = plast.PlastID - 10000;
            }
            else
            {
                PlastKonstrukcije pred = PlastiKonstrukcije[index - 1];
                // The new ID lies halfway between the predecessor and plast, rounded by integer
                // division: a predecessor at 10000 and plast at 20000 give 20000 - 5000 = 15000.
                // Each repeated insert at the same spot halves the gap again; once the gap is 1,
                // the half is 0 and the new ID equals plast.PlastID.
                id = plast.PlastID - (plast.PlastID - pred.PlastID) / 2;
            }

            ProjektDataSet.PlastiKonstrukcijeRow plastRow = ProjektDataSet.PlastiKonstrukcije.NewPlastiKonstrukcijeRow();
            plastRow.Debelina = 0;
            plastRow.KonstrukcijaID = KonstrukcijaID;
            plastRow.ProjektID = 0;
            plastRow.PlastID = id;
            plastRow.MaterialID = materialID;
            ProjektDataSet.PlastiKonstrukcije.AddPlastiKonstrukcijeRow(plastRow);
            DataAccess.Projekt.PlastiKonstrukcijeTableAdapter.Update(plastRow);
            PlastKonstrukcije p = new PlastKonstrukcije(plastRow, this);
            PlastiKonstrukcije.Add(p);
            PlastiKonstrukcije.Sort();
            p.InitUsedObjects();
            Izracunaj();
            return p;
        }

        /// <summary>
        /// Removes plast from the construction and recalculates. Delete marks the row in the data
        /// set, the list entry is removed, and the caller's own variable is set to null through ref
        /// so it no longer points at the removed layer.
        /// </summary>
        public virtual void BrisiPlast(ref PlastKonstrukcije plast)
        {
            plast.PlastKonstrukcijeRow.Delete();
            PlastiKonstrukcije.Remove(plast);
            plast = null;
            Izracunaj();
        }

        /// <summary>
        /// Moves plast one place toward the start of the list by giving it a new PlastID and
        /// re-sorting. plast must not be the first layer, because at index 0 the else branch reads
        /// index -1 and throws.
        /// </summary>
        public void PremakniPlastNoter(ref PlastKonstrukcije plast)
        {
            int index = PlastiKonstrukcije.IndexOf(plast);
            if (index == 1)
            {
                // From the second place, the layer jumps in front of the first layer, 10000 below
                // that layer's ID: with a first layer at 0 it becomes -10000.
                PlastKonstrukcije prviPlast = PlastiKonstrukcije[0];
                plast.PlastID = prviPlast.PlastID - 10000;
            }
            else
            {
                // Otherwise the layer lands halfway between the two layers in front of it. With
                // IDs 0, 10000 and 20000 and plast at index 2, the new ID is 10000 - (10000 - 0) /
                // 2 = 5000, which lies between 0 and 10000.
                PlastKonstrukcije tretjiPlast = PlastiKonstrukcije[index - 1];
                PlastKonstrukcije drugiPlast = PlastiKonstrukcije[index - 2];
                plast.PlastID = tretjiPlast.PlastID - (tretjiPlast.PlastID - drugiPlast.PlastID) / 2;
            }

            // Only the ID changes here; the re-sort is what actually moves the layer. The list
            // must already follow PlastID order for the neighbour indexes above to be right.
            PlastiKonstrukcije.Sort();
            Izracunaj();
        }

        /// <summary>
        /// Moves plast one place toward the end of the list, mirroring PremakniPlastNoter. plast
        /// must not be the last layer, because index + 1 would then be past the end and reading it
        /// throws.
        /// </summary>
        public void PremakniPlastVen(ref PlastKonstrukcije plast)
        {
            int index = PlastiKonstrukcije.IndexOf(plast);
            if (index == PlastiKonstrukcije.Count - 2)
            {
                PlastKonstrukcije zadnji = PlastiKonstrukcije[PlastiKonstrukcije.Count - 1];
                plast.PlastID = zadnji.PlastID + 10000;
            }
            else
            {
                // Otherwise the layer lands halfway between the two layers after it. With IDs 0,
                // 10000 and 20000 and plast at index 0, the new ID is 10000 + (20000 - 10000) / 2
                // = 15000.
                PlastKonstrukcije tretjiPlast = PlastiKonstrukcije[index + 1];
                PlastKonstrukcije drugiPlast = PlastiKonstrukcije[index + 2];
                plast.PlastID = tretjiPlast.PlastID + (drugiPlast.PlastID - tretjiPlast.PlastID) / 2;
            }

            PlastiKonstrukcije.Sort();
            Izracunaj();
        }


        /// <summary>
        /// Appends copies of every layer of konstrukcija after this construction's own layers,
        /// taking material, thickness and the NeUpostevaj flag. Each DodajPlast call writes a row
        /// and recalculates while the layer still has zero thickness, so the final Izracunaj is the
        /// one that sees the copied thicknesses. PlastIDs are freshly assigned, not copied.
        /// </summary>
        public void DodajSestavoKonstrukcije(Konstrukcija konstrukcija)
        {
            foreach (PlastKonstrukcije p in konstrukcija.PlastiKonstrukcije)
            {
                PlastKonstrukcije plast = DodajPlast(p.MaterialID);
                plast.Debelina = p.Debelina;
                plast.NeUpostevaj = p.NeUpostevaj;
            }
            Izracunaj();
        }

        /// <summary>
        /// Returns true when both constructions have the same TipKonstrukcijeID,
        /// SmerToplotnegaTokaID and DodatnaUpornost, and the same layers in the same order,
        /// compared by PlastID, MaterialID and thickness. NeUpostevaj and all other fields are not
        /// compared. Doubles are compared with exact equality, so values that differ only by
        /// rounding count as different.
        /// </summary>
        public bool EnakaSestava(Konstrukcija konstrukcija)
        {
            if (this.TipKonstrukcijeID != konstrukcija.TipKonstrukcijeID)
            {
                return false;
            }
            if (this.SmerToplotnegaTokaID != konstrukcija.SmerToplotnegaTokaID)
            {
                return false;
            }
            if (this.DodatnaUpornost != konstrukcija.DodatnaUpornost)
            {
                return false;
            }
            if (this.PlastiKonstrukcije.Count != konstrukcija.PlastiKonstrukcije.Count)
            {
                return false;
            }
            // Because PlastID is part of the comparison, a copy made by DodajSestavoKonstrukcije
            // into an empty construction matches its source only when the source's IDs follow the
            // same 0, 10000, 20000 pattern that DodajPlast produces.
            for (int i = 0; i < this.PlastiKonstrukcije.Count; i++)
            {
                if (this.PlastiKonstrukcije[i].PlastID != konstrukcija.PlastiKonstrukcije[i].PlastID)
                {
                    return false;
                }
                if (this.PlastiKonstrukcije[i].MaterialID != konstrukcija.PlastiKonstrukcije[i].MaterialID)
                {
                    return false;
                }
                if (this.PlastiKonstrukcije[i].Debelina != konstrukcija.PlastiKonstrukcije[i].Debelina)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Limit used by both branches of Izracunaj. It is virtual so that a subclass can supply
        /// its own limit instead of the type's.
        /// </summary>
        public virtual double UMax
        {
            get { return TipKonstrukcij.UMax; }
        }

        /// <summary>
        /// Recomputes the derived values. It returns true when the result is within UMax, and false
        /// when it exceeds it or anything throws. NapakaID records the outcome: 0 on success, 2800
        /// for a window or door type over the limit, 1400 for another type over the limit, and
        /// 100000 left in place when an exception ended the run. Results are stored through the
        /// property setters, so any changed value raises Modified and is written by the next
        /// SaveToRow.
        /// </summary>
        public virtual bool Izracunaj()
        {
            try
            {
                // Set first as a marker, so that an exception anywhere below leaves 100000 rather
                // than the result of an earlier run.
                NapakaID = 100000;
                // Window and door types take their U value as given. This branch only derives the
                // shading factor and gsm, and checks the stored U against UMax.
                if (this.TipKonstrukcij.OknaVrata)
                {
                    // When the flag is off, FaktorOsencenja keeps whatever value it already has,
                    // and only gsm and the U check run.
                    if (FaktorOsencenjaAproksimacija)
                    {
                        //faktor osenčenja od horizonta/preduhoda
                        NumberFormatInfo nfi = new CultureInfo("en-US", false).NumberFormat;
                        // Three correction factors, one per shading table, are each found by
                        // interpolating the matching SifrantiDataSet table over ZemljepisnaDolzina
                        // and Kot for the current usmeritevID; their product becomes
                        // FaktorOsencenja. nfi fixes the en-US number format, so a double is
                        // written with a decimal point in the DataTable filter text whatever the
                        // user's culture.
                        double fos1 = 0;
                        double fos2 = 0;
                        double fos3 = 0;
                        // The exact-match test filters only on ZemljepisnaDolzina. A longitude
                        // present for any angle or orientation sends the lookup to the else
                        // branch, which then interpolates over Kot alone.
                        if (SifrantiDataSet.KorekcijskiFaktorjiOsencenjaZaHorizont.Select(string.Format(nfi, "ZemljepisnaDolzina = {0}", ZemljepisnaDolzina)).Length == 0)
                        {
                            // Angle grid for the two-stage lookup. Stage one builds a temporary
                            // table with one row per angle here, each value interpolated along
                            // ZemljepisnaDolzina for that exact angle and orientation. Stage two
                            // interpolates that small table along Kot at KotHorizonta, giving a
                            // value over both axes without needing a matching longitude in the
                            // data.
                            byte[] koti = { 0, 10, 20, 30, 40 };
                            SifrantiDataSet.KorekcijskiFaktorjiOsencenjaZaHorizontDataTable table = new SifrantiDataSet.KorekcijskiFaktorjiOsencenjaZaHorizontDataTable();
                            for (int i = 0; i < koti.Length; i++)
                            {
                                // Each temporary row carries the requested longitude and
                                // orientation, so the stage-two filters, which test both for
                                // equality, find all five rows.
                                SifrantiDataSet.KorekcijskiFaktorjiOsencenjaZaHorizontRow row = table.NewKorekcijskiFaktorjiOsencenjaZaHorizontRow();
                                row.KorekcijskiFaktorOsencenjaZaHorizontID = i;
                                row.ZemljepisnaDolzina = ZemljepisnaDolzina;
                                row.UsmeritevID = usmeritevID;
                                row.Kot = koti[i];
                                // The {0} placeholder in the three filters is left for the helper
                                // to fill with the value being looked up, here ZemljepisnaDolzina.
                                // The angle and usmeritevID are concatenated in as fixed integers.
                                row.KorekcijskiFaktorOsencenjaZaHorizont = TormedexUtils.LinearnaInterpolacija(SifrantiDataSet.KorekcijskiFaktorjiOsencenjaZaHorizont,
                                    "ZemljepisnaDolzina = {0} AND Kot = " + koti[i] + " AND UsmeritevID = " + usmeritevID,
                                    "ZemljepisnaDolzina < {0} AND Kot = " + koti[i] + " AND UsmeritevID = " + usmeritevID,
                                    "ZemljepisnaDolzina > {0} AND Kot = " + koti[i] + " AND UsmeritevID = " + usmeritevID,
                                    ZemljepisnaDolzina,
                                    "ZemljepisnaDolzina",
                                    "KorekcijskiFaktorOsencenjaZaHorizont"
                                );
                                table.AddKorekcijskiFaktorjiOsencenjaZaHorizontRow(row);
                            }
                            // Stage two: the same helper now walks the temporary table along Kot.
                            // The longitude is written with nfi so that the filter text parses as
                            // a number.
                            fos1 = TormedexUtils.LinearnaInterpolacija(table,
                                    "Kot = {0} AND ZemljepisnaDolzina = " + ZemljepisnaDolzina.ToString(nfi) + " AND UsmeritevID = " + usmeritevID,
                                    "Kot < {0} AND ZemljepisnaDolzina = " + ZemljepisnaDolzina.ToString(nfi) + " AND UsmeritevID = " + usmeritevID,
                                    "Kot > {0} AND ZemljepisnaDolzina = " + ZemljepisnaDolzina.ToString(nfi) + " AND UsmeritevID = " + usmeritevID,
                                    KotHorizonta,
                                    "Kot",
                                    "KorekcijskiFaktorOsencenjaZaHorizont"
                                );
                            // The temporary table serves only this one lookup and is released
                            // before moving on.
                            table.Dispose();
                            table = null;
                        }
                        else
                        {
                            // The longitude exists in the table, so one interpolation along Kot at
                            // KotHorizonta is enough.
                            fos1 = TormedexUtils.LinearnaInterpolacija(SifrantiDataSet.KorekcijskiFaktorjiOsencenjaZaHorizont,
                                    "Kot = {0} AND ZemljepisnaDolzina = " + ZemljepisnaDolzina.ToString(nfi) + " AND UsmeritevID = " + usmeritevID,
                                    "Kot < {0} AND ZemljepisnaDolzina = " + ZemljepisnaDolzina.ToString(nfi) + " AND UsmeritevID = " + usmeritevID,
                                    "Kot > {0} AND ZemljepisnaDolzina = " + ZemljepisnaDolzina.ToString(nfi) + " AND UsmeritevID = " + usmeritevID,
                                    KotHorizonta,
                                    "Kot",
                                    "KorekcijskiFaktorOsencenjaZaHorizont"
                                );
                        }

                        //faktor osenčenja od nadstreška
                        if (SifrantiDataSet.KorekcijskiFaktorjiOsencenjaZaNadstresek.Select(string.Format(nfi, "ZemljepisnaDolzina = {0}", ZemljepisnaDolzina)).Length == 0)
                        {
                            // Same two-stage lookup as for the horizon factor, but for the
                            // overhang table, with its own four-angle grid and KotNadstreska as
                            // the final angle.
                            byte[] koti = { 0, 30, 45, 60 };
                            SifrantiDataSet.KorekcijskiFaktorjiOsencenjaZaNadstresekDataTable table = new SifrantiDataSet.KorekcijskiFaktorjiOsencenjaZaNadstresekDataTable();
                            for (int i = 0; i < koti.Length; i++)
                            {
                                SifrantiDataSet.KorekcijskiFaktorjiOsencenjaZaNadstresekRow row = table.NewKorekcijskiFaktorjiOsencenjaZaNadstresekRow();
                                row.KorekcijskiFaktorOsencenjaZaNadstresekID = i;
                                row.ZemljepisnaDolzina = ZemljepisnaDolzina;
                                row.UsmeritevID = usmeritevID;
                                row.Kot = koti[i];
                                row.KorekcijskiFaktorOsencenjaZaNadstresek = TormedexUtils.LinearnaInterpolacija(SifrantiDataSet.KorekcijskiFaktorjiOsencenjaZaNadstresek,
                                    "ZemljepisnaDolzina = {0} AND Kot = " + koti[i] + " AND UsmeritevID = " + usmeritevID,
                                    "ZemljepisnaDolzina < {0} AND Kot = " + koti[i] + " AND UsmeritevID = " + usmeritevID,
                                    "ZemljepisnaDolzina > {0} AND Kot = " + koti[i] + " AND UsmeritevID = " + usmeritevID,
                                    ZemljepisnaDolzina,
                                    "ZemljepisnaDolzina",
                                    "KorekcijskiFaktorOsencenjaZaNadstresek"
                                );
                                table.AddKorekcijskiFaktorjiOsencenjaZaNadstresekRow(row);
                            }
                            // Stage two for the overhang factor, interpolating the temporary rows
                            // along Kot at KotNadstreska.
                            fos2 = TormedexUtils.LinearnaInterpolacija(table,
                                    "Kot = {0} AND ZemljepisnaDolzina = " + ZemljepisnaDolzina.ToString(nfi) + " AND UsmeritevID = " + usmeritevID,
                                    "Kot < {0} AND ZemljepisnaDolzina = " + ZemljepisnaDolzina.ToString(nfi) + " AND UsmeritevID = " + usmeritevID,
                                    "Kot > {0} AND ZemljepisnaDolzina = " + ZemljepisnaDolzina.ToString(nfi) + " AND UsmeritevID = " + usmeritevID,
                                    KotNadstreska,
                                    "Kot",
                                    "KorekcijskiFaktorOsencenjaZaNadstresek"
                                );
                            table.Dispose();
                            table = null;
                        }
                        else
                        {
                            // Direct lookup along Kot when the overhang table already has rows at
                            // this longitude.
                            fos2 = TormedexUtils.LinearnaInterpolacija(SifrantiDataSet.KorekcijskiFaktorjiOsencenjaZaNadstresek,
                                    "Kot = {0} AND ZemljepisnaDolzina = " + ZemljepisnaDolzina.ToString(nfi) + " AND UsmeritevID = " + usmeritevID,
                                    "Kot < {0} AND ZemljepisnaDolzina = " + ZemljepisnaDolzina.ToString(nfi) + " AND UsmeritevID = " + usmeritevID,
                                    "Kot > {0} AND ZemljepisnaDolzina = " + ZemljepisnaDolzina.ToString(nfi) + " AND UsmeritevID = " + usmeritevID,
                                    KotNadstreska,
                                    "Kot",
                                    "KorekcijskiFaktorOsencenjaZaNadstresek"
                                );
                        }

                        //faktor osenčenja od stranskega senčenja
                        if (SifrantiDataSet.KorekcijskiFaktorjiOsencenjaZaStranskoSencenje.Select(string.Format(nfi, "ZemljepisnaDolzina = {0}", ZemljepisnaDolzina)).Length == 0)
                        {
                            // Same two-stage lookup for the side-shading table, using the same
                            // four angles as the overhang grid and KotSencila as the final angle.
                            byte[] koti = { 0, 30, 45, 60 };
                            SifrantiDataSet.KorekcijskiFaktorjiOsencenjaZaStranskoSencenjeDataTable table = new SifrantiDataSet.KorekcijskiFaktorjiOsencenjaZaStranskoSencenjeDataTable();
                            for (int i = 0; i < koti.Length; i++)
                            {
                                SifrantiDataSet.KorekcijskiFaktorjiOsencenjaZaStranskoSencenjeRow row = table.NewKorekcijskiFaktorjiOsencenjaZaStranskoSencenjeRow();
                                row.KorekcijskiFaktorOsencenjaZaStranskoSencenjeID = i;
                                row.ZemljepisnaDolzina = ZemljepisnaDolzina;
                                row.UsmeritevID = usmeritevID;
                                row.Kot = koti[i];
                                row.KorekcijskiFaktorOsencenjaZaStranskoSencenje = TormedexUtils.LinearnaInterpolacija(SifrantiDataSet.KorekcijskiFaktorjiOsencenjaZaStranskoSencenje,
                                    "ZemljepisnaDolzina = {0} AND Kot = " + koti[i] + " AND UsmeritevID = " + usmeritevID,
                                    "ZemljepisnaDolzina < {0} AND Kot = " + koti[i] + " AND UsmeritevID = " + usmeritevID,
                                    "ZemljepisnaDolzina > {0} AND Kot = " + koti[i] + " AND UsmeritevID = " + usmeritevID,
                                    ZemljepisnaDolzina,
                                    "ZemljepisnaDolzina",
                                    "KorekcijskiFaktorOsencenjaZaStranskoSencenje"
                                );
                                table.AddKorekcijskiFaktorjiOsencenjaZaStranskoSencenjeRow(row);
                            }
                            // Stage two for the side-shading factor, interpolating the temporary
                            // rows along Kot at KotSencila.
                            fos3 = TormedexUtils.LinearnaInterpolacija(table,
                                    "Kot = {0} AND ZemljepisnaDolzina = " + ZemljepisnaDolzina.ToString(nfi) + " AND UsmeritevID = " + usmeritevID,
                                    "Kot < {0} AND ZemljepisnaDolzina = " + ZemljepisnaDolzina.ToString(nfi) + " AND UsmeritevID = " + usmeritevID,
                                    "Kot > {0} AND ZemljepisnaDolzina = " + ZemljepisnaDolzina.ToString(nfi) + " AND UsmeritevID = " + usmeritevID,
                                    KotSencila,
                                    "Kot",
                                    "KorekcijskiFaktorOsencenjaZaStranskoSencenje"
                                );
                            table.Dispose();
                            table = null;
                        }
                        else
                        {
                            // Direct lookup along Kot for side shading when the longitude is
                            // present in the table.
                            fos3 = TormedexUtils.LinearnaInterpolacija(SifrantiDataSet.KorekcijskiFaktorjiOsencenjaZaStranskoSencenje,
                                    "Kot = {0} AND ZemljepisnaDolzina = " + ZemljepisnaDolzina.ToString(nfi) + " AND UsmeritevID = " + usmeritevID,
                                    "Kot < {0} AND ZemljepisnaDolzina = " + ZemljepisnaDolzina.ToString(nfi) + " AND UsmeritevID = " + usmeritevID,
                                    "Kot > {0} AND ZemljepisnaDolzina = " + ZemljepisnaDolzina.ToString(nfi) + " AND UsmeritevID = " + usmeritevID,
                                    KotSencila,
                                    "Kot",
                                    "KorekcijskiFaktorOsencenjaZaStranskoSencenje"
                                );
                        }

                        // The three factors multiply, so each one scales the others: 0.9, 0.8 and
                        // 1.0 give 0.72, and a zero from any table makes the whole factor zero.
                        FaktorOsencenja = fos1 * fos2 * fos3;
                    }

                    // gsm depends on VgradnjaSencilaVProstorMedStekli. When it is set, only 40
                    // percent of the shortfall of FaktorSonca below 1 is taken off: FaktorSonca
                    // 0.5 gives 1 - 0.4 * 0.5 = 0.8. Otherwise FaktorSonca is used unchanged. The
                    // FaktorOsencenja computed above does not enter gsm here.
                    if (VgradnjaSencilaVProstorMedStekli)
                    {
                        //določanje g glede na podatek o tem, ali je senčilo v prostoru med stekli
                        gsm = 1.0 - 0.4 * (1.0 - FaktorSonca);
                    }
                    else
                    {
                        gsm = FaktorSonca;
                    }

                    // U is compared as stored, since this branch never computes it. A value over
                    // UMax sets 2800 and returns false, but by then FaktorOsencenja and gsm have
                    // already been updated.
                    if (U > UMax)
                    {
                        NapakaID = 2800;
                        return false;
                    }
                    else
                    {
                        NapakaID = 0;
                        return true;
                    }
                }
                else
                {
                    // Opaque branch: total thickness restarts at 0 and total resistance starts at
                    // DodatnaUpornost, and each counted layer then adds to both. Layers with
                    // NeUpostevaj set add nothing and keep the R and Kapacitivnost left from an
                    // earlier run.
                    Debelina = 0.0;
                    R = DodatnaUpornost;
                    foreach (PlastKonstrukcije p in PlastiKonstrukcije)
                    {
                        if (!p.NeUpostevaj)
                        {
                            // Both per-layer results are cleared before being recomputed. A layer
                            // whose material or thickness yields no value ends with R 0, and with
                            // Kapacitivnost 0 unless the capacity loop reaches it.
                            p.Kapacitivnost = 0;
                            p.R = 0;
                            Debelina += p.Debelina;
                            // A counted layer with no material still adds its thickness, but its
                            // resistance stays 0.
                            if (p.Material != null)
                            {
                                // The inner if has no braces: the first else below belongs to the
                                // DovoljeneDebelineMateriala check, and the second belongs to this
                                // TipZracnePlasti test. Keep that pairing in mind before adding or
                                // removing braces. A TipZracnePlasti of 0 uses conductivity; any
                                // other value takes the
                                // ToplotneUpornostiNeprezacevanihZracnihPlasti route.
                                if (p.Material.TipZracnePlasti == 0)
                                    if (p.Material.DovoljeneDebelineMateriala.Count != 0)
                                    {
                                        // A material with a list of allowed thicknesses uses the
                                        // conductivity stored for the entry whose
                                        // DovoljenaVrednostDebeline equals the layer thickness. A
                                        // thickness not in the list gives index -1, and the layer
                                        // keeps R 0.
                                        int index = p.Material.DovoljeneDebelineMateriala.Find("DovoljenaVrednostDebeline", p.Debelina);
                                        if (index != -1)
                                        {
                                            if (p.Material.DovoljeneDebelineMateriala[index].ToplotnaPrevodnost == 0)
                                            {
                                                p.R = 0;
                                            }
                                            else
                                            {
                                                // Thickness is divided by 100 before dividing by the
                                                // conductivity, so a thickness of 20 with
                                                // conductivity 0.04 gives 0.2 / 0.04 = 5.0. A zero
                                                // conductivity is caught above and yields R 0
                                                // instead of a division by zero.
                                                p.R = p.Debelina / 100 / p.Material.DovoljeneDebelineMateriala[index].ToplotnaPrevodnost;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // A material without an allowed-thickness list uses its
                                        // own ToplotnaPrevodnost, with the same /100 scaling and
                                        // the same zero guard.
                                        if (p.Material.ToplotnaPrevodnost == 0)
                                        {
                                            p.R = 0;
                                        }
                                        else
                                        {
                                            p.R = p.Debelina / 100 / p.Material.ToplotnaPrevodnost;
                                        }
                                    }
                                else
                                {
                                    // A thickness that exceeds 300 once multiplied by 10, such as
                                    // 31 giving 310, leaves R at 0, so such a layer adds nothing
                                    // to the total.
                                    if (p.Debelina * 10 > 300)
                                    {
                                        p.R = 0;
                                    }
                                    else
                                    {
                                        // Lookup along the Debelina column of
                                        // ToplotneUpornostiNeprezacevanihZracnihPlasti for this
                                        // construction's smerToplotnegaTokaID, keyed by the layer
                                        // thickness times 1e3.
                                        p.R = TormedexUtils.LinearnaInterpolacija(SifrantiDataSet.ToplotneUpornostiNeprezacevanihZracnihPlasti, "Debelina = {0} AND SmerToplotnegaTokaID = " + smerToplotnegaTokaID, "Debelina < {0} AND SmerToplotnegaTokaID = " + smerToplotnegaTokaID, "Debelina > {0} AND SmerToplotnegaTokaID = " + smerToplotnegaTokaID, p.Debelina * 1e3, "Debelina", "R");
                                        // A TipZracnePlasti of 2 takes half the table value; any
                                        // other non-zero type takes it whole.
                                        if (p.Material.TipZracnePlasti == 2)
                                        {
                                            p.R = p.R / 2;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Rsi and Rse come from the SmeriToplotnegaToka row for the current
                    // SmerToplotnegaTokaID. If no row has that ID, the typed Find returns null,
                    // the next line throws, and the catch block reports the error with NapakaID
                    // left at 100000.
                    SifrantiDataSet.SmeriToplotnegaTokaRow smeriTokaRow = SifrantiDataSet.SmeriToplotnegaToka.FindBySmerToplotnegaTokaID(SmerToplotnegaTokaID);

                    // Type 450 uses the Rsi value on both faces, taking Rse from the same column.
                    // Every other type takes each surface resistance from its own column.
                    if (TipKonstrukcijeID == 450)
                    {
                        Rsi = smeriTokaRow.Rsi;
                        Rse = smeriTokaRow.Rsi;
                    }
                    else
                    {
                        Rsi = smeriTokaRow.Rsi;
                        Rse = smeriTokaRow.Rse;
                    }

                    // Surface resistances are added on top of DodatnaUpornost before any layer
                    // resistance.
                    R += Rsi + Rse;

                    // Layer resistances are summed in a separate pass, after the first loop has
                    // set them. For example, DodatnaUpornost 0, Rsi 0.13, Rse 0.04 and layers of
                    // 5.0 and 0.2 give R = 5.37.
                    foreach (PlastKonstrukcije p in PlastiKonstrukcije)
                    {
                        if (!p.NeUpostevaj)
                        {
                            R += p.R;
                        }
                    }
                    Kapacitivnost = 0.0;
                    // This is the depth that counts for capacity. It is the thickness of counted
                    // layers from the start of the list up to the first layer whose
                    // SkupinaMaterialaID is 110 or 120, or whose TipZracnePlasti is not 0. Layers
                    // without a material are skipped without stopping the scan.
                    double debelinaZaKapacitivnoNajvecjoDoDebeline = 0.0;
                    foreach (PlastKonstrukcije p in PlastiKonstrukcije)
                    {
                        if (!p.NeUpostevaj && p.Material != null)
                        {
                            if (p.Material.SkupinaMaterialaID == 110 || p.Material.SkupinaMaterialaID == 120 || p.Material.TipZracnePlasti != 0)
                            {
                                break;
                            }
                            debelinaZaKapacitivnoNajvecjoDoDebeline += p.Debelina;
                        }
                    }

                    debelinaZaKapacitivnoNajvecjoDoDebeline /= 100;
                    // The depth is then capped at half the total thickness and at 0.1, after the
                    // same /100 scaling. Take layers 2, 20 and 10 thick, with the third in group
                    // 110: the scan stops at 22, giving 0.22; half the total is 0.16; the cap of
                    // 0.1 wins.
                    debelinaZaKapacitivnoNajvecjoDoDebeline = Math.Min(debelinaZaKapacitivnoNajvecjoDoDebeline, Math.Min(debelina / 100 / 2.0, 0.1));

                    double debelinaPoKateriHrashamo = 0.0;

                    // Walks the counted layers from the start, giving each the part of its
                    // thickness that lies within the capped depth, multiplied by density and
                    // specific heat. Continuing the example with depth 0.1, the first layer counts
                    // 0.02, the second only 0.08 of its 0.2, and the third is never reached
                    // because 0.22 is already past the depth.
                    foreach (PlastKonstrukcije p in PlastiKonstrukcije)
                    {
                        if (!p.NeUpostevaj)
                        {
                            // The test is strictly greater-than, so when the running depth equals
                            // the cap exactly, the next layer is still visited and receives a
                            // capacitive thickness of 0.
                            if (debelinaPoKateriHrashamo > debelinaZaKapacitivnoNajvecjoDoDebeline)
                            {
                                break;
                            }
                            double kapacitivnaDebelina = 0.0;
                            if (debelinaPoKateriHrashamo + p.Debelina / 100 > debelinaZaKapacitivnoNajvecjoDoDebeline)
                            {
                                kapacitivnaDebelina = debelinaZaKapacitivnoNajvecjoDoDebeline - debelinaPoKateriHrashamo;
                            }
                            else
                            {
                                kapacitivnaDebelina = p.Debelina / 100;
                            }
                            debelinaPoKateriHrashamo += p.Debelina / 100;
                            // Each layer's share is kept on the layer itself and added to the
                            // construction total.
                            p.Kapacitivnost = kapacitivnaDebelina * p.Material.Gostota * p.Material.SpecificnaToplota;
                            Kapacitivnost += p.Kapacitivnost;
                        }
                    }

                    // U is the reciprocal of total resistance: R = 5.37 gives a U of about 0.186.
                    // A total of exactly 0 yields U 0 instead of infinity.
                    if (R != 0.0)
                    {
                        U = 1.0 / R;
                    }
                    else
                    {
                        U = 0.0;
                    }

                    // Type 2000 skips the UMax check. The test reads the type object's ID rather
                    // than this construction's TipKonstrukcijeID field, and it covers only 2000,
                    // whereas BrezOmejitev also includes 2100.
                    if (this.TipKonstrukcij.TipKonstrukcijeID != 2000)
                    {
                        if (U > UMax)
                        {
                            NapakaID = 1400;
                            return false;
                        }
                    }

                    // Reached for every type within its limit, and for type 2000 whatever its U.
                    NapakaID = 0;
                    return true;
                }
            }
            catch (Exception e)
            {
                // Any exception, including a missing lookup row, is reported to the user in a
                // message box with the construction's code, description and full exception text.
                // The method then returns false, and NapakaID stays at 100000.
                MessageBox.Show(string.Format("Napaka pri izračunu konstrukcije: {0}:\n{1}", SifraKonstrukcije + " - " + OpisKonstrukcije, e.ToString()),
                    "Izračun", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// True for type IDs 2000 and 2100, read from this construction's own TipKonstrukcijeID
        /// field.
        /// </summary>
        public bool BrezOmejitev
        {
            get { return this.TipKonstrukcijeID == 2000 || this.TipKonstrukcijeID == 2100; }
        }

        /// <summary>
        /// The value always comes from TipKonstrukcij; because the setter is empty, any assignment
        /// is silently ignored.
        /// </summary>
        public bool OknaVrata
        {
            get
            {
                return this.TipKonstrukcij.OknaVrata;
            }
            set { }
        }


        /// <summary>
        /// Code and description joined by a spaced hyphen: code S1 and description Wall give "S1 -
        /// Wall". Izracunaj builds the same text for its error message.
        /// </summary>
        public string SkupenOpis
        {
            get
            {
                return SifraKonstrukcije + " - " + OpisKonstrukcije;
            }
        }

        /// <summary>
        /// Sketch image bytes. The Skica setter does not raise Modified, so a sketch changed on its
        /// own is written only if some other change has marked the object.
        /// </summary>
        private byte[] skica;

        public byte[] Skica
        {
            get { return skica; }
            set { skica = value; }
        }

        /// <summary>
        /// Renders the diffusion graph as PNG bytes at 660 by 200 pixels and 96 dpi, independent of
        /// the pane's own 760 by 511 rectangle. Returns null for constructions built without a
        /// pane.
        /// </summary>
        public byte[] GrafDifuzije
        {
            get
            {
                if (grafDifuzijeGraphPane == null) //GetImage na null GraphPan-u pokvari delovanje programa
                {
                    return null;
                }
                System.Drawing.Bitmap bmp = grafDifuzijeGraphPane.GetImage(660, 200, 96);
                System.IO.MemoryStream stream = new System.IO.MemoryStream();
                bmp.Save(stream, ImageFormat.Png);
                byte[] bts = stream.GetBuffer();
                stream.Close();
                return bts;
            }
        }

        public bool IzracunDifuzije 
        {
            get { return this.TipKonstrukcij.IzracunDifuzije; }
        }

        /// <summary>
        /// Result code of the last calculation or load. Values set in this class are 0 for success,
        /// 1400 and 2800 for U over UMax, 100000 after an exception, and 1 as the default for a
        /// null row column or an empty XML element. The setter does not raise Modified.
        /// </summary>
        private int napakaID;

        public int NapakaID
        {
            get { return napakaID; }
            set { napakaID = value; }
        }

        /// <summary>
        /// True whenever a sketch is held, including an empty array.
        /// </summary>
        public bool SkicaObstaja
        {
            get { return Skica != null; }
        }

        /// <summary>
        /// These Info and Ustreza strings are plain holders: their setters do not raise Modified,
        /// and none of them is loaded, saved or exported here, so they last only as long as this
        /// object.
        /// </summary>
        private string toplotnaPrehodnostInfo;

        public string ToplotnaPrehodnostInfo
        {
            get { return toplotnaPrehodnostInfo; }
            set { toplotnaPrehodnostInfo = value; }
        }

        private string toplotnaPrehodnostUstreza;

        public string ToplotnaPrehodnostUstreza
        {
            get { return toplotnaPrehodnostUstreza; }
            set { toplotnaPrehodnostUstreza = value; }
        }

        private string xInfo;

        public string XInfo
        {
            get { return xInfo; }
            set { xInfo = value; }
        }

        private string xUstreza;

        public string XUstreza
        {
            get { return xUstreza; }
            set { xUstreza = value; }
        }

        private string izsusevanjeInfo;

        public string IzsusevanjeInfo
        {
            get { return izsusevanjeInfo; }
            set { izsusevanjeInfo = value; }
        }

        private string izsusevanjeUstreza;

        public string IzsusevanjeUstreza
        {
            get { return izsusevanjeUstreza; }
            set { izsusevanjeUstreza = value; }
        }

        private string difuzijaUstreza;

        public string DifuzijaUstreza
        {
            get { return difuzijaUstreza; }
            set { difuzijaUstreza = value; }
        }

        /// <summary>
        /// Raised by the constructor, LoadFromRow, ImportFromXML and any property setter that
        /// receives a different value; cleared only by SaveToRow. It is protected so that a derived
        /// class can read or assign it directly.
        /// </summary>
        protected bool modified;

        /// <summary>
        /// The setter ORs the value in, so Modified = false never clears the flag. This lets each
        /// property setter below pass in the result of its own comparison without undoing a change
        /// already recorded by another setter.
        /// </summary>
        public bool Modified
        {
            get { return modified; }
            set
            {
                modified |= value;
            }
        }

        #region Properties

        /// <summary>
        /// Backing fields in this region are assigned directly by load and import, bypassing the
        /// setters, so those paths never raise Modified on their own.
        /// </summary>
        private int konstrukcijaID;

        public int KonstrukcijaID
        {
            get { return konstrukcijaID; }
            // Each setter first compares the old and new values and passes the result to Modified:
            // setting KonstrukcijaID from 5 to 5 leaves the flag as it was, while 5 to 6 raises
            // it. KonstrukcijaID itself is read from the row but never written back by
            // InternalSaveToRow.
            set { Modified = (konstrukcijaID != value); konstrukcijaID = value; }
        }

        private string sifraKonstrukcije;

        public string SifraKonstrukcije
        {
            get { return sifraKonstrukcije; }
            set { Modified = (sifraKonstrukcije != value); sifraKonstrukcije = value; }
        }

        private int vrstaKonstrukcije;

        public int VrstaKonstrukcije
        {
            get { return vrstaKonstrukcije; }
            set { Modified = (vrstaKonstrukcije != value); vrstaKonstrukcije = value; }
        }

        /// <summary>
        /// Loaded from the row with a default of 1, and overwritten from TipKonstrukcij on XML
        /// import. EnakaSestava and BrezOmejitev read this field, and Izracunaj reads it for the
        /// 450 surface-resistance case but uses the type object's ID for the 2000 check.
        /// </summary>
        private int tipKonstrukcijeID;

        public int TipKonstrukcijeID
        {
            get { return tipKonstrukcijeID; }
            set { Modified = (tipKonstrukcijeID != value); tipKonstrukcijeID = value; }
        }

        /// <summary>
        /// -1 stands for no original construction. It is what a null column or an empty XML element
        /// loads as, and InternalSaveToRow and InternalExportToXML turn it back into a null column
        /// or an empty element.
        /// </summary>
        private int originalKonstrukcijaID;

        public int OriginalKonstrukcijaID
        {
            get { return originalKonstrukcijaID; }
            set { Modified = (originalKonstrukcijaID != value); originalKonstrukcijaID = value; }
        }

        private int projektID;

        public int ProjektID
        {
            get { return projektID; }
            set { Modified = (projektID != value); projektID = value; }
        }

        /// <summary>
        /// The field named konstrukcija holds the description exposed as OpisKonstrukcije; it is
        /// stored in the Konstrukcija column and in the Konstrukcija XML element.
        /// </summary>
        private string konstrukcija;

        public string OpisKonstrukcije
        {
            get { return konstrukcija; }
            set { Modified = (konstrukcija != value); konstrukcija = value; }
        }

        /// <summary>
        /// Recomputed by the opaque branch of Izracunaj as the sum of counted layer thicknesses,
        /// and also used there to cap the capacitive depth at half the total.
        /// </summary>
        private double debelina;

        public double Debelina
        {
            get { return debelina; }
            set { Modified = (debelina != value); debelina = value; }
        }

        /// <summary>
        /// Computed from R by the opaque branch of Izracunaj. For window and door types it is an
        /// input that Izracunaj only checks against UMax.
        /// </summary>
        private double u;

        public double U
        {
            get { return u; }
            set { Modified = (u != value); u = value; }
        }

        /// <summary>
        /// Total resistance, including DodatnaUpornost and the surface resistances. A NaN or
        /// infinite value read from XML is replaced by 0.
        /// </summary>
        private double r;

        public double R
        {
            get { return r; }
            set { Modified = (r != value); r = value; }
        }

        private double vsebnostVlage;

        public double VsebnostVlage
        {
            get { return vsebnostVlage; }
            set { Modified = (vsebnostVlage != value); vsebnostVlage = value; }
        }

        private int casIzusitve;

        public int CasIzusitve
        {
            get { return casIzusitve; }
            set { Modified = (casIzusitve != value); casIzusitve = value; }
        }

        private int tipKondenzacije;

        public int TipKondenzacije
        {
            get { return tipKondenzacije; }
            set { Modified = (tipKondenzacije != value); tipKondenzacije = value; }
        }

        private string kondenzacijaOpis;

        public string KondenzacijaOpis
        {
            get { return kondenzacijaOpis; }
            set { Modified = (kondenzacijaOpis != value); kondenzacijaOpis = value; }
        }

        private double dodatnaUpornost;

        public double DodatnaUpornost
        {
            get { return dodatnaUpornost; }
            set { Modified = (dodatnaUpornost != value); dodatnaUpornost = value; }
        }

        private int tipDodatneUpornosti;

        public int TipDodatneUpornosti
        {
            get { return tipDodatneUpornosti; }
            set { Modified = (tipDodatneUpornosti != value); tipDodatneUpornosti = value; }
        }

        /// <summary>
        /// TipOknaID and TipOkvirjaID are only exported to and imported from XML;
        /// InternalLoadFromRow and InternalSaveToRow do not touch them. An object built from a row
        /// therefore holds 0 here, while an XML import defaults them to 1.
        /// </summary>
        private int tipOknaID;

        public int TipOknaID
        {
            get { return tipOknaID; }
            set { Modified = (tipOknaID != value); tipOknaID = value; }
        }

        private int tipOkvirjaID;

        public int TipOkvirjaID
        {
            get { return tipOkvirjaID; }
            set { Modified = (tipOkvirjaID != value); tipOkvirjaID = value; }
        }

        /// <summary>
        /// Input to gsm in Izracunaj, used either as is or reduced as described there.
        /// </summary>
        private double faktorSonca;

        public double FaktorSonca
        {
            get { return faktorSonca; }
            set { Modified = (faktorSonca != value); faktorSonca = value; }
        }

        /// <summary>
        /// Key for the shading-factor lookups; whether the table holds this exact value decides
        /// between the direct and the two-stage interpolation.
        /// </summary>
        private double zemljepisnaDolzina;

        public double ZemljepisnaDolzina
        {
            get { return zemljepisnaDolzina; }
            set { Modified = (zemljepisnaDolzina != value); zemljepisnaDolzina = value; }
        }

        /// <summary>
        /// KotHorizonta, KotNadstreska and KotSencila are the angles at which the three shading
        /// tables are interpolated along Kot.
        /// </summary>
        private double kotHorizonta;

        public double KotHorizonta
        {
            get { return kotHorizonta; }
            set { Modified = (kotHorizonta != value); kotHorizonta = value; }
        }

        private double kotNadstreska;

        public double KotNadstreska
        {
            get { return kotNadstreska; }
            set { Modified = (kotNadstreska != value); kotNadstreska = value; }
        }

        private double kotSencila;

        public double KotSencila
        {
            get { return kotSencila; }
            set { Modified = (kotSencila != value); kotSencila = value; }
        }

        /// <summary>
        /// Product of the three shading factors when FaktorOsencenjaAproksimacija is set; otherwise
        /// whatever value was loaded, imported or assigned.
        /// </summary>
        private double faktorOsencenja;

        public double FaktorOsencenja
        {
            get { return faktorOsencenja; }
            set { Modified = (faktorOsencenja != value); faktorOsencenja = value; }
        }

        private double faktorZaves;

        public double FaktorZaves
        {
            get { return faktorZaves; }
            set { Modified = (faktorZaves != value); faktorZaves = value; }
        }

        private double faktorOkvirja;

        public double FaktorOkvirja
        {
            get { return faktorOkvirja; }
            set { Modified = (faktorOkvirja != value); faktorOkvirja = value; }
        }

        private double toplotnaPrehodnostStekla;

        public double ToplotnaPrehodnostStekla
        {
            get { return toplotnaPrehodnostStekla; }
            set { Modified = (toplotnaPrehodnostStekla != value); toplotnaPrehodnostStekla = value; }
        }

        private double toplotnaPrehodnostOkvirja;

        public double ToplotnaPrehodnostOkvirja
        {
            get { return toplotnaPrehodnostOkvirja; }
            set { Modified = (toplotnaPrehodnostOkvirja != value); toplotnaPrehodnostOkvirja = value; }
        }

        private double ru;

        public double Ru
        {
            get { return ru; }
            set { Modified = (ru != value); ru = value; }
        }

        private double ai;

        public double Ai
        {
            get { return ai; }
            set { Modified = (ai != value); ai = value; }
        }

        private double ae;

        public double Ae
        {
            get { return ae; }
            set { Modified = (ae != value); ae = value; }
        }

        private double v;

        public double V
        {
            get { return v; }
            set { Modified = (v != value); v = value; }
        }

        /// <summary>
        /// Rsi and Rse are overwritten from the SmeriToplotnegaToka table on every opaque
        /// calculation, so values set here or loaded are kept only for window and door types.
        /// </summary>
        private double rsi;

        public double Rsi
        {
            get { return rsi; }
            set { Modified = (rsi != value); rsi = value; }
        }

        private double rse;

        public double Rse
        {
            get { return rse; }
            set { Modified = (rse != value); rse = value; }
        }

        /// <summary>
        /// qm1 and qm2 are imported with infinite values replaced by 0.
        /// </summary>
        private double _qm1;

        public double qm1
        {
            get { return _qm1; }
            set { Modified = (_qm1 != value); _qm1 = value; }
        }

        private double _qm2;

        public double qm2
        {
            get { return _qm2; }
            set { Modified = (_qm2 != value); _qm2 = value; }
        }

        private double _qmCrtica;

        public double qmCrtica
        {
            get { return _qmCrtica; }
            set { Modified = (_qmCrtica != value); _qmCrtica = value; }
        }

        private double _qmzCrtica;

        public double qmzCrtica
        {
            get { return _qmzCrtica; }
            set { Modified = (_qmzCrtica != value); _qmzCrtica = value; }
        }

        private double _qm;

        public double qm
        {
            get { return _qm; }
            set { Modified = (_qm != value); _qm = value; }
        }

        private double _delta;

        public double delta
        {
            get { return _delta; }
            set { Modified = (_delta != value); _delta = value; }
        }

        /// <summary>
        /// Selects the SmeriToplotnegaToka row for Rsi and Rse, and filters the resistance table
        /// for layers whose TipZracnePlasti is non-zero. Defaults to 1 when the column or XML
        /// element is missing.
        /// </summary>
        private int smerToplotnegaTokaID;

        public int SmerToplotnegaTokaID
        {
            get { return smerToplotnegaTokaID; }
            set { Modified = (smerToplotnegaTokaID != value); smerToplotnegaTokaID = value; }
        }

        private double notranjaTemperatura;

        public double NotranjaTemperatura
        {
            get { return notranjaTemperatura; }
            set { Modified = (notranjaTemperatura != value); notranjaTemperatura = value; }
        }

        private double zunanjaTemperatura;

        public double ZunanjaTemperatura
        {
            get { return zunanjaTemperatura; }
            set { Modified = (zunanjaTemperatura != value); zunanjaTemperatura = value; }
        }

        private double notranjaVlaznost;

        public double NotranjaVlaznost
        {
            get { return notranjaVlaznost; }
            set { Modified = (notranjaVlaznost != value); notranjaVlaznost = value; }
        }

        private double zunanjaVlaznost;

        public double ZunanjaVlaznost
        {
            get { return zunanjaVlaznost; }
            set { Modified = (zunanjaVlaznost != value); zunanjaVlaznost = value; }
        }

        /// <summary>
        /// Sum of the layer capacities over the capped depth computed in Izracunaj.
        /// </summary>
        private double kapacitivnost;

        public double Kapacitivnost
        {
            get { return kapacitivnost; }
            set { Modified = (kapacitivnost != value); kapacitivnost = value; }
        }

        /// <summary>
        /// Stored as a byte, and the XML import parses it with XmlConvert.ToByte, so a value
        /// outside 0 to 255 there throws. Izracunaj reads the backing field directly into its
        /// filter strings.
        /// </summary>
        private byte usmeritevID;

        public byte UsmeritevID
        {
            get { return usmeritevID; }
            set { Modified = (usmeritevID != value); usmeritevID = value; }
        }

        private double maxVsebnostVlage;

        public double MaxVsebnostVlage
        {
            get { return maxVsebnostVlage; }
            set { Modified = (maxVsebnostVlage != value); maxVsebnostVlage = value; }
        }

        private double xsk;

        public double Xsk
        {
            get { return xsk; }
            set { Modified = (xsk != value); xsk = value; }
        }

        private double xmax;

        public double Xmax
        {
            get { return xmax; }
            set { Modified = (xmax != value); xmax = value; }
        }

        /// <summary>
        /// Written by Izracunaj for window and door types, derived from FaktorSonca.
        /// </summary>
        private double _gsm;

        public double gsm
        {
            get { return _gsm; }
            set { Modified = (_gsm != value); _gsm = value; }
        }

        /// <summary>
        /// Chooses between the two gsm formulas in Izracunaj.
        /// </summary>
        private bool vgradnjaSencilaVProstorMedStekli;

        public bool VgradnjaSencilaVProstorMedStekli
        {
            get { return vgradnjaSencilaVProstorMedStekli; }
            set { Modified = (vgradnjaSencilaVProstorMedStekli != value); vgradnjaSencilaVProstorMedStekli = value; }
        }

        private double _pi;

        public double pi
        {
            get { return _pi; }
            set { Modified = (_pi != value); _pi = value; }
        }

        private double _pe;

        public double pe
        {
            get { return _pe; }
            set { Modified = (_pe != value); _pe = value; }
        }

        /// <summary>
        /// Defaults to true both for a null column and for a missing or empty XML element, so the
        /// shading factor is recomputed unless it was explicitly turned off.
        /// </summary>
        private bool faktorOsencenjaAproksimacija;

        public bool FaktorOsencenjaAproksimacija
        {
            get { return faktorOsencenjaAproksimacija; }
            set { Modified = (faktorOsencenjaAproksimacija != value); faktorOsencenjaAproksimacija = value; }
        }
        #endregion

        #region LOAD/SAVE

        /// <summary>
        /// Copies the row's columns into backing fields, substituting a default for each null
        /// column. Most defaults are 0, false or an empty string. The exceptions are 1 for
        /// TipKonstrukcijeID, ProjektID, SmerToplotnegaTokaID, NapakaID and UsmeritevID, -1 for
        /// OriginalKonstrukcijaID, and true for FaktorOsencenjaAproksimacija. Setters are bypassed,
        /// so Modified is left as it was.
        /// </summary>
        protected void InternalLoadFromRow()
        {
            // KonstrukcijaID is read without a null check, unlike the other columns.
            konstrukcijaID = konstrukcijaRow.KonstrukcijaID;
            if (konstrukcijaRow.IsSifraKonstrukcijeNull())
            {
                sifraKonstrukcije = string.Empty;
            }
            else
            {
                sifraKonstrukcije = konstrukcijaRow.SifraKonstrukcije;
            }
            if (konstrukcijaRow.IsVrstaKonstrukcijeNull())
            {
                vrstaKonstrukcije = 0;
            }
            else
            {
                vrstaKonstrukcije = konstrukcijaRow.VrstaKonstrukcije;
            }
            if (konstrukcijaRow.IsTipKonstrukcijeIDNull())
            {
                tipKonstrukcijeID = 1;
            }
            else
            {
                tipKonstrukcijeID = konstrukcijaRow.TipKonstrukcijeID;
            }
            if (konstrukcijaRow.IsOriginalKonstrukcijaIDNull())
            {
                originalKonstrukcijaID = -1;
            }
            else
            {
                originalKonstrukcijaID = konstrukcijaRow.OriginalKonstrukcijaID;
            }
            if (konstrukcijaRow.IsProjektIDNull())
            {
                projektID = 1;
            }
            else
            {
                projektID = konstrukcijaRow.ProjektID;
            }
            if (konstrukcijaRow.IsKonstrukcijaNull())
            {
                konstrukcija = string.Empty;
            }
            else
            {
                konstrukcija = konstrukcijaRow.Konstrukcija;
            }
            if (konstrukcijaRow.IsDebelinaNull())
            {
                debelina = 0.0;
            }
            else
            {
                debelina = konstrukcijaRow.Debelina;
            }
            if (konstrukcijaRow.IsUNull())
            {
                u = 0.0;
            }
            else
            {
                u = konstrukcijaRow.U;
            }
            if (konstrukcijaRow.IsRNull())
            {
                r = 0.0;
            }
            else
            {
                r = konstrukcijaRow.R;
            }
            if (konstrukcijaRow.IsVsebnostVlageNull())
            {
                vsebnostVlage = 0.0;
            }
            else
            {
                vsebnostVlage = konstrukcijaRow.VsebnostVlage;
            }
            if (konstrukcijaRow.IsMaxVsebnostVlageNull())
            {
                maxVsebnostVlage = 0.0;
            }
            else
            {
                maxVsebnostVlage = konstrukcijaRow.MaxVsebnostVlage;
            }
            if (konstrukcijaRow.IsCasIzusitveNull())
            {
                casIzusitve = 0;
            }
            else
            {
                casIzusitve = konstrukcijaRow.CasIzusitve;
            }
            if (konstrukcijaRow.IsTipKondenzacijeNull())
            {
                tipKondenzacije = 0;
            }
            else
            {
                tipKondenzacije = konstrukcijaRow.TipKondenzacije;
            }
            if (konstrukcijaRow.IsKondenzacijaOpisNull())
            {
                kondenzacijaOpis = string.Empty;
            }
            else
            {
                kondenzacijaOpis = konstrukcijaRow.KondenzacijaOpis;
            }
            if (konstrukcijaRow.IsDodatnaUpornostNull())
            {
                dodatnaUpornost = 0.0;
            }
            else
            {
                dodatnaUpornost = konstrukcijaRow.DodatnaUpornost;
            }
            if (konstrukcijaRow.IsTipDodatneUpornostiNull())
            {
                tipDodatneUpornosti = 0;
            }
            else
            {
                tipDodatneUpornosti = konstrukcijaRow.TipDodatneUpornosti;
            }
            if (konstrukcijaRow.IsFaktorSoncaNull())
            {
                faktorSonca = 0.0;
            }
            else
            {
                faktorSonca = konstrukcijaRow.FaktorSonca;
            }
            if (konstrukcijaRow.IsZemljepisnaDolzinaNull())
            {
                zemljepisnaDolzina = 0.0;
            }
            else
            {
                zemljepisnaDolzina = konstrukcijaRow.ZemljepisnaDolzina;
            }
            if (konstrukcijaRow.IsKotHorizontaNull())
            {
                kotHorizonta = 0.0;
            }
            else
            {
                kotHorizonta = konstrukcijaRow.KotHorizonta;
            }
            if (konstrukcijaRow.IsKotNadstreskaNull())
            {
                kotNadstreska = 0.0;
            }
            else
            {
                kotNadstreska = konstrukcijaRow.KotNadstreska;
            }
            if (konstrukcijaRow.IsKotSencilaNull())
            {
                kotSencila = 0.0;
            }
            else
            {
                kotSencila = konstrukcijaRow.KotSencila;
            }
            if (konstrukcijaRow.IsFaktorOsencenjaNull())
            {
                faktorOsencenja = 0.0;
            }
            else
            {
                faktorOsencenja = konstrukcijaRow.FaktorOsencenja;
            }
            if (konstrukcijaRow.IsFaktorZavesNull())
            {
                faktorZaves = 0.0;
            }
            else
            {
                faktorZaves = konstrukcijaRow.FaktorZaves;
            }
            if (konstrukcijaRow.IsFaktorOkvirjaNull())
            {
                faktorOkvirja = 0.0;
            }
            else
            {
                faktorOkvirja = konstrukcijaRow.FaktorOkvirja;
            }
            if (konstrukcijaRow.IsToplotnaPrehodnostSteklaNull())
            {
                toplotnaPrehodnostStekla = 0.0;
            }
            else
            {
                toplotnaPrehodnostStekla = konstrukcijaRow.ToplotnaPrehodnostStekla;
            }
            if (konstrukcijaRow.IsToplotnaPrehodnostOkvirjaNull())
            {
                toplotnaPrehodnostOkvirja = 0.0;
            }
            else
            {
                toplotnaPrehodnostOkvirja = konstrukcijaRow.ToplotnaPrehodnostOkvirja;
            }
            if (konstrukcijaRow.IsRuNull())
            {
                ru = 0.0;
            }
            else
            {
                ru = konstrukcijaRow.Ru;
            }
            if (konstrukcijaRow.IsAiNull())
            {
                ai = 0.0;
            }
            else
            {
                ai = konstrukcijaRow.Ai;
            }
            if (konstrukcijaRow.IsAeNull())
            {
                ae = 0.0;
            }
            else
            {
                ae = konstrukcijaRow.Ae;
            }
            if (konstrukcijaRow.IsVNull())
            {
                v = 0.0;
            }
            else
            {
                v = konstrukcijaRow.V;
            }
            if (konstrukcijaRow.IsRsiNull())
            {
                rsi = 0.0;
            }
            else
            {
                rsi = konstrukcijaRow.Rsi;
            }
            if (konstrukcijaRow.IsRseNull())
            {
                rse = 0.0;
            }
            else
            {
                rse = konstrukcijaRow.Rse;
            }
            if (konstrukcijaRow.Isqm1Null())
            {
                _qm1 = 0.0;
            }
            else
            {
                _qm1 = konstrukcijaRow.qm1;
            }
            if (konstrukcijaRow.Isqm2Null())
            {
                _qm2 = 0.0;
            }
            else
            {
                _qm2 = konstrukcijaRow.qm2;
            }
            if (konstrukcijaRow.IsqmCrticaNull())
            {
                _qmCrtica = 0.0;
            }
            else
            {
                _qmCrtica = konstrukcijaRow.qmCrtica;
            }
            if (konstrukcijaRow.IsqmzCrticaNull())
            {
                _qmzCrtica = 0.0;
            }
            else
            {
                _qmzCrtica = konstrukcijaRow.qmzCrtica;
            }
            if (konstrukcijaRow.IsqmNull())
            {
                _qm = 0.0;
            }
            else
            {
                _qm = konstrukcijaRow.qm;
            }
            if (konstrukcijaRow.IsdeltaNull())
            {
                _delta = 0.0;
            }
            else
            {
                _delta = konstrukcijaRow.delta;
            }
            if (konstrukcijaRow.IsSmerToplotnegaTokaIDNull())
            {
                smerToplotnegaTokaID = 1;
            }
            else
            {
                smerToplotnegaTokaID = konstrukcijaRow.SmerToplotnegaTokaID;
            }
            if (konstrukcijaRow.IsNotranjaTemperaturaNull())
            {
                notranjaTemperatura = 0.0;
            }
            else
            {
                notranjaTemperatura = konstrukcijaRow.NotranjaTemperatura;
            }
            if (konstrukcijaRow.IsZunanjaTemperaturaNull())
            {
                zunanjaTemperatura = 0.0;
            }
            else
            {
                zunanjaTemperatura = konstrukcijaRow.ZunanjaTemperatura;
            }
            if (konstrukcijaRow.IsNotranjaVlaznostNull())
            {
                notranjaVlaznost = 0.0;
            }
            else
            {
                notranjaVlaznost = konstrukcijaRow.NotranjaVlaznost;
            }
            if (konstrukcijaRow.IsZunanjaVlaznostNull())
            {
                zunanjaVlaznost = 0.0;
            }
            else
            {
                zunanjaVlaznost = konstrukcijaRow.ZunanjaVlaznost;
            }
            if (konstrukcijaRow.IsKapacitivnostNull())
            {
                kapacitivnost = 0.0;
            }
            else
            {
                kapacitivnost = konstrukcijaRow.Kapacitivnost;
            }
            // A null NapakaID loads as 1, which is none of the codes Izracunaj sets.
            if (konstrukcijaRow.IsNapakaIDNull())
            {
                napakaID = 1;
            }
            else
            {
                napakaID = konstrukcijaRow.NapakaID;
            }
            if (konstrukcijaRow.IsUsmeritevIDNull())
            {
                usmeritevID = 1;
            }
            else
            {
                usmeritevID = konstrukcijaRow.UsmeritevID;
            }
            if (konstrukcijaRow.IsXskNull())
            {
                xsk = 0.0;
            }
            else
            {
                xsk = konstrukcijaRow.Xsk;
            }
            if (konstrukcijaRow.IsXmaxNull())
            {
                xmax = 0.0;
            }
            else
            {
                xmax = konstrukcijaRow.Xmax;
            }
            if (konstrukcijaRow.IsgsmNull())
            {
                _gsm = 0.0;
            }
            else
            {
                _gsm = konstrukcijaRow.gsm;
            }
            if (konstrukcijaRow.IsVgradnjaSencilaVProstorMedStekliNull())
            {
                vgradnjaSencilaVProstorMedStekli = false;
            }
            else
            {
                vgradnjaSencilaVProstorMedStekli = konstrukcijaRow.VgradnjaSencilaVProstorMedStekli;
            }
            if (konstrukcijaRow.IspiNull())
            {
                _pi = 0.0;
            }
            else
            {
                _pi = konstrukcijaRow.pi;
            }
            if (konstrukcijaRow.IspeNull())
            {
                _pe = 0.0;
            }
            else
            {
                _pe = konstrukcijaRow.pe;
            }
            // A null column means the shading factor is to be recomputed, the same default the XML
            // import uses.
            if (konstrukcijaRow.IsFaktorOsencenjaAproksimacijaNull())
            {
                faktorOsencenjaAproksimacija = true;
            }
            else
            {
                faktorOsencenjaAproksimacija = konstrukcijaRow.FaktorOsencenjaAproksimacija;
            }        
        }

        /// <summary>
        /// Writes the backing fields into KonstrukcijaRow. Only OriginalKonstrukcijaID can be
        /// written as null, so any column that was null on load is stored with the default it was
        /// loaded as; a null Debelina, for example, becomes 0 after a save. KonstrukcijaID is not
        /// written.
        /// </summary>
        protected void InternalSaveToRow()
        {
            konstrukcijaRow.SifraKonstrukcije = sifraKonstrukcije;
            konstrukcijaRow.VrstaKonstrukcije = vrstaKonstrukcije;
            konstrukcijaRow.TipKonstrukcijeID = tipKonstrukcijeID;
            // The -1 marker set by load or import is turned back into a database null here.
            if (originalKonstrukcijaID == -1)
            {
                konstrukcijaRow.SetOriginalKonstrukcijaIDNull();
            }
            else
            {
                konstrukcijaRow.OriginalKonstrukcijaID = originalKonstrukcijaID;
            }
            // ProjektID is written as held, so a null column that loaded as 1 is saved as 1.
            konstrukcijaRow.ProjektID = projektID;
            konstrukcijaRow.Konstrukcija = konstrukcija;
            konstrukcijaRow.Debelina = debelina;
            konstrukcijaRow.U = u;
            konstrukcijaRow.R = r;
            konstrukcijaRow.VsebnostVlage = vsebnostVlage;
            konstrukcijaRow.MaxVsebnostVlage = maxVsebnostVlage;
            konstrukcijaRow.CasIzusitve = casIzusitve;
            konstrukcijaRow.TipKondenzacije = tipKondenzacije;
            konstrukcijaRow.KondenzacijaOpis = kondenzacijaOpis;
            konstrukcijaRow.DodatnaUpornost = dodatnaUpornost;
            konstrukcijaRow.TipDodatneUpornosti = tipDodatneUpornosti;
            konstrukcijaRow.FaktorSonca = faktorSonca;
            konstrukcijaRow.ZemljepisnaDolzina = zemljepisnaDolzina;
            konstrukcijaRow.KotHorizonta = kotHorizonta;
            konstrukcijaRow.KotNadstreska = kotNadstreska;
            konstrukcijaRow.KotSencila = kotSencila;
            konstrukcijaRow.FaktorOsencenja = faktorOsencenja;
            konstrukcijaRow.FaktorZaves = faktorZaves;
            konstrukcijaRow.FaktorOkvirja = faktorOkvirja;
            konstrukcijaRow.ToplotnaPrehodnostStekla = toplotnaPrehodnostStekla;
            konstrukcijaRow.ToplotnaPrehodnostOkvirja = toplotnaPrehodnostOkvirja;
            konstrukcijaRow.Ru = ru;
            konstrukcijaRow.Ai = ai;
            konstrukcijaRow.Ae = ae;
            konstrukcijaRow.V = v;
            konstrukcijaRow.Rsi = rsi;
            konstrukcijaRow.Rse = rse;
            konstrukcijaRow.qm1 = _qm1;
            konstrukcijaRow.qm2 = _qm2;
            konstrukcijaRow.qmCrtica = _qmCrtica;
            konstrukcijaRow.qmzCrtica = _qmzCrtica;
            konstrukcijaRow.qm = _qm;
            konstrukcijaRow.delta = _delta;
            konstrukcijaRow.SmerToplotnegaTokaID = smerToplotnegaTokaID;
            konstrukcijaRow.NotranjaTemperatura = notranjaTemperatura;
            konstrukcijaRow.ZunanjaTemperatura = zunanjaTemperatura;
            konstrukcijaRow.NotranjaVlaznost = notranjaVlaznost;
            konstrukcijaRow.ZunanjaVlaznost = zunanjaVlaznost;
            konstrukcijaRow.Kapacitivnost = kapacitivnost;
            // NapakaID is written along with the others, but only when something has raised
            // Modified, since its own setter does not.
            konstrukcijaRow.NapakaID = napakaID;
            konstrukcijaRow.UsmeritevID = usmeritevID;
            konstrukcijaRow.Xsk = xsk;
            konstrukcijaRow.Xmax = xmax;
            konstrukcijaRow.gsm = _gsm;
            konstrukcijaRow.VgradnjaSencilaVProstorMedStekli = vgradnjaSencilaVProstorMedStekli;
            konstrukcijaRow.pi = _pi;
            konstrukcijaRow.pe = _pe;
            konstrukcijaRow.FaktorOsencenjaAproksimacija = faktorOsencenjaAproksimacija;
        }

        /// <summary>
        /// Builds one Konstrukcija element with a child element per field and appends it to
        /// parentElement last, which ExportToXML relies on. Numbers and booleans go through
        /// XmlConvert, which uses a culture-independent format. ID fields equal to -1 are written
        /// as empty elements, the form the import turns back into a default.
        /// </summary>
        protected void InternalExportToXML(XmlElement parentElement)
        {
            XmlElement konstrukcijaElement = parentElement.OwnerDocument.CreateElement("Konstrukcija");
            XmlElement element = null;
            element = konstrukcijaElement.OwnerDocument.CreateElement("KonstrukcijaID");
            // An element with no text is how a KonstrukcijaID of -1 is written.
            if (KonstrukcijaID != -1)
            {
                element.AppendChild(konstrukcijaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(KonstrukcijaID)));
            }
            konstrukcijaElement.AppendChild(element);

            element = konstrukcijaElement.OwnerDocument.CreateElement("SifraKonstrukcije");
            element.AppendChild(konstrukcijaElement.OwnerDocument.CreateTextNode(SifraKonstrukcije));
            konstrukcijaElement.AppendChild(element);

            element = konstrukcijaElement.OwnerDocument.CreateElement("VrstaKonstrukcije");
            element.AppendChild(konstrukcijaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(VrstaKonstrukcije)));
            konstrukcijaElement.AppendChild(element);

            element = konstrukcijaElement.OwnerDocument.CreateElement("TipKonstrukcijeID");
            if (TipKonstrukcijeID != -1)
            {
                element.AppendChild(konstrukcijaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(TipKonstrukcijeID)));
            }
            konstrukcijaElement.AppendChild(element);

            element = konstrukcijaElement.OwnerDocument.CreateElement("OriginalKonstrukcijaID");
            if (OriginalKonstrukcijaID != -1)
            {
                element.AppendChild(konstrukcijaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(OriginalKonstrukcijaID)));
            }
            konstrukcijaElement.AppendChild(element);

            element = konstrukcijaElement.OwnerDocument.CreateElement("ProjektID");
            if (ProjektID != -1)
            {
                element.AppendChild(konstrukcijaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(ProjektID)));
            }
            konstrukcijaElement.AppendChild(element);

            // This child shares the name Konstrukcija with its parent element. The import finds it
            // because SelectSingleNode with a plain name looks only at the direct children of the
            // element it is given.
            element = konstrukcijaElement.OwnerDocument.CreateElement("Konstrukcija");
            element.AppendChild(konstrukcijaElement.OwnerDocument.CreateTextNode(konstrukcija));
            konstrukcijaElement.AppendChild(element);

            element = konstrukcijaElement.OwnerDocument.CreateElement("Debelina");
            element.AppendChild(konstrukcijaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Debelina)));
            konstrukcijaElement.AppendChild(element);

            element = konstrukcijaElement.OwnerDocument.CreateElement("U");
            element.AppendChild(konstrukcijaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(U)));
            konstrukcijaElement.AppendChild(element);

            element = konstrukcijaElement.OwnerDocument.CreateElement("R");
            element.AppendChild(konstrukcijaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(R)));
            konstrukcijaElement.AppendChild(element);

            element = konstrukcijaElement.OwnerDocument.CreateElement("VsebnostVlage");
            element.AppendChild(konstrukcijaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(VsebnostVlage)));
            konstrukcijaElement.AppendChild(element);

            element = konstrukcijaElement.OwnerDocument.CreateElement("CasIzusitve");
            element.AppendChild(konstrukcijaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(CasIzusitve)));
            konstrukcijaElement.AppendChild(element);

            element = konstrukcijaElement.OwnerDocument.CreateElement("TipKondenzacije");
            element.AppendChild(konstrukcijaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(TipKondenzacije)));
            konstrukcijaElement.AppendChild(element);

            element = konstrukcijaElement.OwnerDocument.CreateElement("KondenzacijaOpis");
            element.AppendChild(konstrukcijaElement.OwnerDocument.CreateTextNode(KondenzacijaOpis));
            konstrukcijaElement.AppendChild(element);

            element = konstrukcijaElement.OwnerDocument.CreateElement("DodatnaUpornost");
            element.AppendChild(konstrukcijaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(DodatnaUpornost)));
            konstrukcijaElement.AppendChild(element);

            element = konstrukcijaElement.OwnerDocument.CreateElement("TipDodatneUpornosti");
            element.AppendChild(konstrukcijaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(TipDodatneUpornosti)));
            konstrukcijaElement.AppendChild(element);

            // TipOknaID and TipOkvirjaID travel through XML even though the row load and save skip
            // them.
            element = konstrukcijaElement.OwnerDocument.CreateElement("TipOknaID");
            if (TipOknaID != -1)
            {
                element.AppendChild(konstrukcijaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(TipOknaID)));
            }
            konstrukcijaElement.AppendChild(element);

            element = konstrukcijaElement.OwnerDocument.CreateElement("TipOkvirjaID");
            if (TipOkvirjaID != -1)
            {
                element.AppendChild(konstrukcijaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(TipOkvirjaID)));
            }
            konstrukcijaElement.AppendChild(element);

            element = konstrukcijaElement.OwnerDocument.CreateElement("FaktorSonca");
            element.AppendChild(konstrukcijaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(FaktorSonca)));
            konstrukcijaElement.AppendChild(element);

            element = konstrukcijaElement.OwnerDocument.CreateElement("ZemljepisnaDolzina");
            element.AppendChild(konstrukcijaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(ZemljepisnaDolzina)));
            konstrukcijaElement.AppendChild(element);

            element = konstrukcijaElement.OwnerDocument.CreateElement("KotHorizonta");
            element.AppendChild(konstrukcijaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(KotHorizonta)));
            konstrukcijaElement.AppendChild(element);

            element = konstrukcijaElement.OwnerDocument.CreateElement("KotNadstreska");
            element.AppendChild(konstrukcijaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(KotNadstreska)));
            konstrukcijaElement.AppendChild(element);

            element = konstrukcijaElement.OwnerDocument.CreateElement("KotSencila");
            element.AppendChild(konstrukcijaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(KotSencila)));
            konstrukcijaElement.AppendChild(element);

            element = konstrukcijaElement.OwnerDocument.CreateElement("FaktorOsencenja");
            element.AppendChild(konstrukcijaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(FaktorOsencenja)));
            konstrukcijaElement.AppendChild(element);

            element = konstrukcijaElement.OwnerDocument.CreateElement("FaktorZaves");
            element.AppendChild(konstrukcijaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(FaktorZaves)));
            konstrukcijaElement.AppendChild(element);

            element = konstrukcijaElement.OwnerDocument.CreateElement("FaktorOkvirja");
            element.AppendChild(konstrukcijaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(FaktorOkvirja)));
            konstrukcijaElement.AppendChild(element);

            element = konstrukcijaElement.OwnerDocument.CreateElement("ToplotnaPrehodnostStekla");
            element.AppendChild(konstrukcijaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(ToplotnaPrehodnostStekla)));
            konstrukcijaElement.AppendChild(element);

            element = konstrukcijaElement.OwnerDocument.CreateElement("ToplotnaPrehodnostOkvirja");
            element.AppendChild(konstrukcijaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(ToplotnaPrehodnostOkvirja)));
            konstrukcijaElement.AppendChild(element);

            element = konstrukcijaElement.OwnerDocument.CreateElement("Ru");
            element.AppendChild(konstrukcijaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Ru)));
            konstrukcijaElement.AppendChild(element);

            element = konstrukcijaElement.OwnerDocument.CreateElement("Ai");
            element.AppendChild(konstrukcijaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Ai)));
            konstrukcijaElement.AppendChild(element);

            element = konstrukcijaElement.OwnerDocument.CreateElement("Ae");
            element.AppendChild(konstrukcijaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Ae)));
            konstrukcijaElement.AppendChild(element);

            element = konstrukcijaElement.OwnerDocument.CreateElement("V");
            element.AppendChild(konstrukcijaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(V)));
            konstrukcijaElement.AppendChild(element);

            element = konstrukcijaElement.OwnerDocument.CreateElement("Rsi");
            element.AppendChild(konstrukcijaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Rsi)));
            konstrukcijaElement.AppendChild(element);

            element = konstrukcijaElement.OwnerDocument.CreateElement("Rse");
            element.AppendChild(konstrukcijaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Rse)));
            konstrukcijaElement.AppendChild(element);

            element = konstrukcijaElement.OwnerDocument.CreateElement("qm1");
            element.AppendChild(konstrukcijaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(qm1)));
            konstrukcijaElement.AppendChild(element);

            element = konstrukcijaElement.OwnerDocument.CreateElement("qm2");
            element.AppendChild(konstrukcijaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(qm2)));
            konstrukcijaElement.AppendChild(element);

            element = konstrukcijaElement.OwnerDocument.CreateElement("qmCrtica");
            element.AppendChild(konstrukcijaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(qmCrtica)));
            konstrukcijaElement.AppendChild(element);

            element = konstrukcijaElement.OwnerDocument.CreateElement("qmzCrtica");
            element.AppendChild(konstrukcijaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(qmzCrtica)));
            konstrukcijaElement.AppendChild(element);

            element = konstrukcijaElement.OwnerDocument.CreateElement("qm");
            element.AppendChild(konstrukcijaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(qm)));
            konstrukcijaElement.AppendChild(element);

            element = konstrukcijaElement.OwnerDocument.CreateElement("delta");
            element.AppendChild(konstrukcijaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(delta)));
            konstrukcijaElement.AppendChild(element);

            element = konstrukcijaElement.OwnerDocument.CreateElement("SmerToplotnegaTokaID");
            if (SmerToplotnegaTokaID != -1)
            {
                element.AppendChild(konstrukcijaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(SmerToplotnegaTokaID)));
            }
            konstrukcijaElement.AppendChild(element);

            element = konstrukcijaElement.OwnerDocument.CreateElement("NotranjaTemperatura");
            element.AppendChild(konstrukcijaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(NotranjaTemperatura)));
            konstrukcijaElement.AppendChild(element);

            element = konstrukcijaElement.OwnerDocument.CreateElement("ZunanjaTemperatura");
            element.AppendChild(konstrukcijaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(ZunanjaTemperatura)));
            konstrukcijaElement.AppendChild(element);

            element = konstrukcijaElement.OwnerDocument.CreateElement("NotranjaVlaznost");
            element.AppendChild(konstrukcijaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(NotranjaVlaznost)));
            konstrukcijaElement.AppendChild(element);

            element = konstrukcijaElement.OwnerDocument.CreateElement("ZunanjaVlaznost");
            element.AppendChild(konstrukcijaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(ZunanjaVlaznost)));
            konstrukcijaElement.AppendChild(element);

            element = konstrukcijaElement.OwnerDocument.CreateElement("Kapacitivnost");
            element.AppendChild(konstrukcijaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Kapacitivnost)));
            konstrukcijaElement.AppendChild(element);

            element = konstrukcijaElement.OwnerDocument.CreateElement("UsmeritevID");
            element.AppendChild(konstrukcijaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(UsmeritevID)));
            konstrukcijaElement.AppendChild(element);

            element = konstrukcijaElement.OwnerDocument.CreateElement("MaxVsebnostVlage");
            element.AppendChild(konstrukcijaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(MaxVsebnostVlage)));
            konstrukcijaElement.AppendChild(element);

            // A NapakaID of -1 would be written as an empty element and read back as 1.
            element = konstrukcijaElement.OwnerDocument.CreateElement("NapakaID");
            if (NapakaID != -1)
            {
                element.AppendChild(konstrukcijaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(NapakaID)));
            }
            konstrukcijaElement.AppendChild(element);

            element = konstrukcijaElement.OwnerDocument.CreateElement("Xsk");
            element.AppendChild(konstrukcijaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Xsk)));
            konstrukcijaElement.AppendChild(element);

            element = konstrukcijaElement.OwnerDocument.CreateElement("Xmax");
            element.AppendChild(konstrukcijaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Xmax)));
            konstrukcijaElement.AppendChild(element);

            element = konstrukcijaElement.OwnerDocument.CreateElement("gsm");
            element.AppendChild(konstrukcijaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(gsm)));
            konstrukcijaElement.AppendChild(element);

            element = konstrukcijaElement.OwnerDocument.CreateElement("VgradnjaSencilaVProstorMedStekli");
            // Booleans are written as true or false, which XmlConvert.ToBoolean reads back.
            element.AppendChild(konstrukcijaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(VgradnjaSencilaVProstorMedStekli)));
            konstrukcijaElement.AppendChild(element);

            element = konstrukcijaElement.OwnerDocument.CreateElement("pi");
            element.AppendChild(konstrukcijaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(pi)));
            konstrukcijaElement.AppendChild(element);

            element = konstrukcijaElement.OwnerDocument.CreateElement("pe");
            element.AppendChild(konstrukcijaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(pe)));
            konstrukcijaElement.AppendChild(element);

            element = konstrukcijaElement.OwnerDocument.CreateElement("FaktorOsencenjaAproksimacija");
            element.AppendChild(konstrukcijaElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(FaktorOsencenjaAproksimacija)));
            konstrukcijaElement.AppendChild(element);

            // The element is appended only after all its children are built, so it is complete
            // when it becomes the last child of parentElement.
            parentElement.AppendChild(konstrukcijaElement);
        }

        /// <summary>
        /// Reads each field from a direct child element of element. A missing child and an empty
        /// one both give the same default; the defaults match InternalLoadFromRow's, except for
        /// TipOknaID and TipOkvirjaID, which default to 1 here. Fields are assigned directly, so
        /// the caller raises Modified. Text that XmlConvert cannot parse throws and ends the
        /// import.
        /// </summary>
        protected void InternalImportFromXML(XmlElement element, XMLImportHelper importHelper)
        {
            XmlElement xmlElement = null;
            xmlElement = (XmlElement)element.SelectSingleNode("KonstrukcijaID");
            // The file's KonstrukcijaID is not copied into this object; importHelper instead
            // records a mapping from it to this object's existing ID.
            if (xmlElement != null && !xmlElement.IsEmpty)
            {
                importHelper.AddKonstrukcijaIDMapping(XmlConvert.ToInt32(xmlElement.InnerText), konstrukcijaID);
            }

            xmlElement = (XmlElement)element.SelectSingleNode("SifraKonstrukcije");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                {
                    sifraKonstrukcije = string.Empty;
                }
                else
                {
                    sifraKonstrukcije = xmlElement.InnerText;
                }
            }
            else
            {
                sifraKonstrukcije = string.Empty;
            }

            xmlElement = (XmlElement)element.SelectSingleNode("VrstaKonstrukcije");
            if (xmlElement != null)
            {
                // IsEmpty is true for an element written in the short self-closing form, which is
                // how an element without children is saved. An element written as an open and
                // close pair with no text is not IsEmpty, so it goes to the conversion, where an
                // empty string makes ToInt32 throw.
                if (xmlElement.IsEmpty)
                {
                    vrstaKonstrukcije = 0;
                }
                else
                {
                    vrstaKonstrukcije = XmlConvert.ToInt32(xmlElement.InnerText);
                }
            }
            else
            {
                vrstaKonstrukcije = 0;
            }

            // The type ID comes from the TipKonstrukcij this object was built with, not from the
            // file. ProjektID is not read at all and keeps its current value.
            this.tipKonstrukcijeID = TipKonstrukcij.TipKonstrukcijeID;

            xmlElement = (XmlElement)element.SelectSingleNode("OriginalKonstrukcijaID");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                {
                    originalKonstrukcijaID = -1;
                }
                else
                {
                    originalKonstrukcijaID = XmlConvert.ToInt32(xmlElement.InnerText);
                }
            }
            else
            {
                originalKonstrukcijaID = -1;
            }

            // This is a relative lookup, so it finds the child named Konstrukcija inside element,
            // not element itself.
            xmlElement = (XmlElement)element.SelectSingleNode("Konstrukcija");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                {
                    konstrukcija = string.Empty;
                }
                else
                {
                    konstrukcija = xmlElement.InnerText;
                }
            }
            else
            {
                konstrukcija = string.Empty;
            }
            // Logged after the code and the description have been read, so the message names the
            // construction being imported.
            importHelper.AddLogMessage(string.Format("Uvažanje konstrukcije: {0} - {1}", SifraKonstrukcije, OpisKonstrukcije));

            xmlElement = (XmlElement)element.SelectSingleNode("Debelina");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                {
                    debelina = 0;
                }
                else
                {
                    debelina = XmlConvert.ToDouble(xmlElement.InnerText);
                }
            }
            else
            {
                debelina = 0;
            }

            xmlElement = (XmlElement)element.SelectSingleNode("U");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                {
                    u = 0;
                }
                else
                {
                    u = XmlConvert.ToDouble(xmlElement.InnerText);
                }
            }
            else
            {
                u = 0;
            }

            xmlElement = (XmlElement)element.SelectSingleNode("R");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                {
                    r = 0;
                }
                else
                {
                    r = XmlConvert.ToDouble(xmlElement.InnerText);
                }
            }
            else
            {
                r = 0;
            }
            // A resistance that arrives as NaN or infinity is replaced by 0 before anything else
            // reads it.
            if (double.IsNaN(r) || double.IsInfinity(r))
            {
                r = 0;
            }

            xmlElement = (XmlElement)element.SelectSingleNode("VsebnostVlage");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                {
                    vsebnostVlage = 0;
                }
                else
                {
                    vsebnostVlage = XmlConvert.ToDouble(xmlElement.InnerText);
                }
            }
            else
            {
                vsebnostVlage = 0;
            }

            xmlElement = (XmlElement)element.SelectSingleNode("CasIzusitve");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                {
                    casIzusitve = 0;
                }
                else
                {
                    casIzusitve = XmlConvert.ToInt32(xmlElement.InnerText);
                }
            }
            else
            {
                casIzusitve = 0;
            }

            xmlElement = (XmlElement)element.SelectSingleNode("TipKondenzacije");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                {
                    tipKondenzacije = 0;
                }
                else
                {
                    tipKondenzacije = XmlConvert.ToInt32(xmlElement.InnerText);
                }
            }
            else
            {
                tipKondenzacije = 0;
            }

            xmlElement = (XmlElement)element.SelectSingleNode("KondenzacijaOpis");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                {
                    kondenzacijaOpis = string.Empty;
                }
                else
                {
                    kondenzacijaOpis = xmlElement.InnerText;
                }
            }
            else
            {
                kondenzacijaOpis = string.Empty;
            }

            xmlElement = (XmlElement)element.SelectSingleNode("DodatnaUpornost");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                {
                    dodatnaUpornost = 0;
                }
                else
                {
                    dodatnaUpornost = XmlConvert.ToDouble(xmlElement.InnerText);
                }
            }
            else
            {
                dodatnaUpornost = 0;
            }

            xmlElement = (XmlElement)element.SelectSingleNode("TipDodatneUpornosti");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                {
                    tipDodatneUpornosti = 0;
                }
                else
                {
                    tipDodatneUpornosti = XmlConvert.ToInt32(xmlElement.InnerText);
                }
            }
            else
            {
                tipDodatneUpornosti = 0;
            }

            xmlElement = (XmlElement)element.SelectSingleNode("TipOknaID");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                {
                    tipOknaID = 1;
                }
                else
                {
                    tipOknaID = XmlConvert.ToInt32(xmlElement.InnerText);
                }
            }
            else
            {
                tipOknaID = 1;
            }

            xmlElement = (XmlElement)element.SelectSingleNode("TipOkvirjaID");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                {
                    tipOkvirjaID = 1;
                }
                else
                {
                    tipOkvirjaID = XmlConvert.ToInt32(xmlElement.InnerText);
                }
            }
            else
            {
                tipOkvirjaID = 1;
            }

            xmlElement = (XmlElement)element.SelectSingleNode("FaktorSonca");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                {
                    faktorSonca = 0;
                }
                else
                {
                    faktorSonca = XmlConvert.ToDouble(xmlElement.InnerText);
                }
            }
            else
            {
                faktorSonca = 0;
            }

            xmlElement = (XmlElement)element.SelectSingleNode("ZemljepisnaDolzina");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                {
                    zemljepisnaDolzina = 0;
                }
                else
                {
                    zemljepisnaDolzina = XmlConvert.ToDouble(xmlElement.InnerText);
                }
            }
            else
            {
                zemljepisnaDolzina = 0;
            }

            xmlElement = (XmlElement)element.SelectSingleNode("KotHorizonta");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                {
                    kotHorizonta = 0;
                }
                else
                {
                    kotHorizonta = XmlConvert.ToDouble(xmlElement.InnerText);
                }
            }
            else
            {
                kotHorizonta = 0;
            }

            xmlElement = (XmlElement)element.SelectSingleNode("KotNadstreska");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                {
                    kotNadstreska = 0;
                }
                else
                {
                    kotNadstreska = XmlConvert.ToDouble(xmlElement.InnerText);
                }
            }
            else
            {
                kotNadstreska = 0;
            }

            xmlElement = (XmlElement)element.SelectSingleNode("KotSencila");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                {
                    kotSencila = 0;
                }
                else
                {
                    kotSencila = XmlConvert.ToDouble(xmlElement.InnerText);
                }
            }
            else
            {
                kotSencila = 0;
            }

            xmlElement = (XmlElement)element.SelectSingleNode("FaktorOsencenja");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                {
                    faktorOsencenja = 0;
                }
                else
                {
                    faktorOsencenja = XmlConvert.ToDouble(xmlElement.InnerText);
                }
            }
            else
            {
                faktorOsencenja = 0;
            }

            xmlElement = (XmlElement)element.SelectSingleNode("FaktorZaves");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                {
                    faktorZaves = 0;
                }
                else
                {
                    faktorZaves = XmlConvert.ToDouble(xmlElement.InnerText);
                }
            }
            else
            {
                faktorZaves = 0;
            }

            xmlElement = (XmlElement)element.SelectSingleNode("FaktorOkvirja");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                {
                    faktorOkvirja = 0;
                }
                else
                {
                    faktorOkvirja = XmlConvert.ToDouble(xmlElement.InnerText);
                }
            }
            else
            {
                faktorOkvirja = 0;
            }

            xmlElement = (XmlElement)element.SelectSingleNode("ToplotnaPrehodnostStekla");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                {
                    toplotnaPrehodnostStekla = 0;
                }
                else
                {
                    toplotnaPrehodnostStekla = XmlConvert.ToDouble(xmlElement.InnerText);
                }
            }
            else
            {
                toplotnaPrehodnostStekla = 0;
            }

            xmlElement = (XmlElement)element.SelectSingleNode("ToplotnaPrehodnostOkvirja");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                {
                    toplotnaPrehodnostOkvirja = 0;
                }
                else
                {
                    toplotnaPrehodnostOkvirja = XmlConvert.ToDouble(xmlElement.InnerText);
                }
            }
            else
            {
                toplotnaPrehodnostOkvirja = 0;
            }

            xmlElement = (XmlElement)element.SelectSingleNode("Ru");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                {
                    ru = 0;
                }
                else
                {
                    ru = XmlConvert.ToDouble(xmlElement.InnerText);
                }
            }
            else
            {
                ru = 0;
            }

            xmlElement = (XmlElement)element.SelectSingleNode("Ai");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                {
                    ai = 0;
                }
                else
                {
                    ai = XmlConvert.ToDouble(xmlElement.InnerText);
                }
            }
            else
            {
                ai = 0;
            }

            xmlElement = (XmlElement)element.SelectSingleNode("Ae");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                {
                    ae = 0;
                }
                else
                {
                    ae = XmlConvert.ToDouble(xmlElement.InnerText);
                }
            }
            else
            {
                ae = 0;
            }

            xmlElement = (XmlElement)element.SelectSingleNode("V");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                {
                    v = 0;
                }
                else
                {
                    v = XmlConvert.ToDouble(xmlElement.InnerText);
                }
            }
            else
            {
                v = 0;
            }

            xmlElement = (XmlElement)element.SelectSingleNode("Rsi");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                {
                    rsi = 0;
                }
                else
                {
                    rsi = XmlConvert.ToDouble(xmlElement.InnerText);
                }
            }
            else
            {
                rsi = 0;
            }

            xmlElement = (XmlElement)element.SelectSingleNode("Rse");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                {
                    rse = 0;
                }
                else
                {
                    rse = XmlConvert.ToDouble(xmlElement.InnerText);
                }
            }
            else
            {
                rse = 0;
            }

            xmlElement = (XmlElement)element.SelectSingleNode("qm1");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                {
                    _qm1 = 0;
                }
                else
                {
                    _qm1 = XmlConvert.ToDouble(xmlElement.InnerText);
                }
            }
            else
            {
                _qm1 = 0;
            }
            if (double.IsInfinity(_qm1))
            {
                _qm1 = 0;
            }

            xmlElement = (XmlElement)element.SelectSingleNode("qm2");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                {
                    _qm2 = 0;
                }
                else
                {
                    _qm2 = XmlConvert.ToDouble(xmlElement.InnerText);
                }
            }
            else
            {
                _qm2 = 0;
            }
            if (double.IsInfinity(_qm2))
            {
                _qm2 = 0;
            }

            xmlElement = (XmlElement)element.SelectSingleNode("qmCrtica");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                {
                    _qmCrtica = 0;
                }
                else
                {
                    _qmCrtica = XmlConvert.ToDouble(xmlElement.InnerText);
                }
            }
            else
            {
                _qmCrtica = 0;
            }

            xmlElement = (XmlElement)element.SelectSingleNode("qmzCrtica");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                {
                    _qmzCrtica = 0;
                }
                else
                {
                    _qmzCrtica = XmlConvert.ToDouble(xmlElement.InnerText);
                }
            }
            else
            {
                _qmzCrtica = 0;
            }

            xmlElement = (XmlElement)element.SelectSingleNode("qm");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                {
                    _qm = 0;
                }
                else
                {
                    _qm = XmlConvert.ToDouble(xmlElement.InnerText);
                }
            }
            else
            {
                _qm = 0;
            }

            xmlElement = (XmlElement)element.SelectSingleNode("delta");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                {
                    _delta = 0;
                }
                else
                {
                    _delta = XmlConvert.ToDouble(xmlElement.InnerText);
                }
            }
            else
            {
                _delta = 0;
            }

            xmlElement = (XmlElement)element.SelectSingleNode("SmerToplotnegaTokaID");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                {
                    // Default 1, as in InternalLoadFromRow, so the SmeriToplotnegaToka lookup in
                    // Izracunaj still has an ID to search for.
                    smerToplotnegaTokaID = 1;
                }
                else
                {
                    smerToplotnegaTokaID = XmlConvert.ToInt32(xmlElement.InnerText);
                }
            }
            else
            {
                smerToplotnegaTokaID = 1;
            }

            xmlElement = (XmlElement)element.SelectSingleNode("NotranjaTemperatura");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                {
                    notranjaTemperatura = 0;
                }
                else
                {
                    notranjaTemperatura = XmlConvert.ToDouble(xmlElement.InnerText);
                }
            }
            else
            {
                notranjaTemperatura = 0;
            }

            xmlElement = (XmlElement)element.SelectSingleNode("ZunanjaTemperatura");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                {
                    zunanjaTemperatura = 0;
                }
                else
                {
                    zunanjaTemperatura = XmlConvert.ToDouble(xmlElement.InnerText);
                }
            }
            else
            {
                zunanjaTemperatura = 0;
            }

            xmlElement = (XmlElement)element.SelectSingleNode("NotranjaVlaznost");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                {
                    notranjaVlaznost = 0;
                }
                else
                {
                    notranjaVlaznost = XmlConvert.ToDouble(xmlElement.InnerText);
                }
            }
            else
            {
                notranjaVlaznost = 0;
            }

            xmlElement = (XmlElement)element.SelectSingleNode("ZunanjaVlaznost");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                {
                    zunanjaVlaznost = 0;
                }
                else
                {
                    zunanjaVlaznost = XmlConvert.ToDouble(xmlElement.InnerText);
                }
            }
            else
            {
                zunanjaVlaznost = 0;
            }

            xmlElement = (XmlElement)element.SelectSingleNode("Kapacitivnost");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                {
                    kapacitivnost = 0;
                }
                else
                {
                    kapacitivnost = XmlConvert.ToDouble(xmlElement.InnerText);
                }
            }
            else
            {
                kapacitivnost = 0;
            }

            xmlElement = (XmlElement)element.SelectSingleNode("UsmeritevID");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                {
                    usmeritevID = 1;
                }
                else
                {
                    // ToByte throws on values outside 0 to 255 or with a fractional part.
                    usmeritevID = XmlConvert.ToByte(xmlElement.InnerText);
                }
            }
            else
            {
                usmeritevID = 1;
            }

            xmlElement = (XmlElement)element.SelectSingleNode("MaxVsebnostVlage");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                {
                    maxVsebnostVlage = 0;
                }
                else
                {
                    maxVsebnostVlage = XmlConvert.ToDouble(xmlElement.InnerText);
                }
            }
            else
            {
                maxVsebnostVlage = 0;
            }

            xmlElement = (XmlElement)element.SelectSingleNode("NapakaID");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                {
                    // An empty or missing element gives NapakaID 1, the same default as a null
                    // column.
                    napakaID = 1;
                }
                else
                {
                    napakaID = XmlConvert.ToInt32(xmlElement.InnerText);
                }
            }
            else
            {
                napakaID = 1;
            }

            xmlElement = (XmlElement)element.SelectSingleNode("Xsk");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                {
                    xsk = 0;
                }
                else
                {
                    xsk = XmlConvert.ToDouble(xmlElement.InnerText);
                }
            }
            else
            {
                xsk = 0;
            }

            xmlElement = (XmlElement)element.SelectSingleNode("Xmax");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                {
                    xmax = 0;
                }
                else
                {
                    xmax = XmlConvert.ToDouble(xmlElement.InnerText);
                }
            }
            else
            {
                xmax = 0;
            }

            xmlElement = (XmlElement)element.SelectSingleNode("gsm");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                {
                    _gsm = 0;
                }
                else
                {
                    _gsm = XmlConvert.ToDouble(xmlElement.InnerText);
                }
            }
            else
            {
                _gsm = 0;
            }

            xmlElement = (XmlElement)element.SelectSingleNode("VgradnjaSencilaVProstorMedStekli");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                {
                    vgradnjaSencilaVProstorMedStekli = false;
                }
                else
                {
                    // XmlConvert.ToBoolean accepts true, false, 1 and 0, with surrounding
                    // whitespace.
                    vgradnjaSencilaVProstorMedStekli = XmlConvert.ToBoolean(xmlElement.InnerText);
                }
            }
            else
            {
                vgradnjaSencilaVProstorMedStekli = false;
            }

            xmlElement = (XmlElement)element.SelectSingleNode("pi");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                {
                    _pi = 0;
                }
                else
                {
                    _pi = XmlConvert.ToDouble(xmlElement.InnerText);
                }
            }
            else
            {
                _pi = 0;
            }

            xmlElement = (XmlElement)element.SelectSingleNode("pe");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                {
                    _pe = 0;
                }
                else
                {
                    _pe = XmlConvert.ToDouble(xmlElement.InnerText);
                }
            }
            else
            {
                _pe = 0;
            }

            xmlElement = (XmlElement)element.SelectSingleNode("FaktorOsencenjaAproksimacija");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                {
                    // Missing or empty means the shading factor will be recomputed, the same
                    // default as a null column.
                    faktorOsencenjaAproksimacija = true;
                }
                else
                {
                    faktorOsencenjaAproksimacija = XmlConvert.ToBoolean(xmlElement.InnerText);
                }
            }
            else
            {
                faktorOsencenjaAproksimacija = true;
            }
        }

        #endregion
    }
}

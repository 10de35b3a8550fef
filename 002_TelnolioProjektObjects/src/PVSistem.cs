/*
 * Models one photovoltaic system in a project: its fields mirror a typed dataset row, and it owns
 * a list of monthly result objects, each bound to its own child row. The constructor loads the
 * fields and the existing monthly rows. PripraviMesecneRezultate rebuilds the monthly rows from
 * the project's month list. Izracunaj then fills each month's Hi and QPV and sums them into the
 * element totals. SaveToRow writes the fields and every monthly result back to their rows. The
 * same data can be exported to and imported from the program's XML format, and a subset is written
 * in a separate REI XML layout.
 */
using System;
using System.Collections.Generic;
using Telnolio.DataSets;
using System.Xml;
using System.Windows.Forms;
using ElveRen;


namespace Telnolio.ProjektObjects
{
    public class PVSistem : ElementProjekta
    {
        /// <summary>
        /// The typed row that the fields are loaded from and saved to. It also supplies ElementID,
        /// and the monthly child rows are reached through it.
        /// </summary>
        private ProjektDataSet.PVSistemRow pvSistemRow;
        /// <summary>
        /// Monthly result objects, one per project month once PripraviMesecneRezultate has run.
        /// Izracunaj writes into them and sums them, so the element totals only mean something
        /// after that method has filled this list.
        /// </summary>
        private TormedexBindingList<PVSistemMesecniRezultat> mesecniRezultati;

        private int elementID;
        private int projektID;
        private int elementTip;
        private string sifraElementa;
        private string opisElementa;
        private double qPV;
        private double hi;
        private double p0;
        private double rP;
        private bool p0Znan;
        private double fT;
        private double a;
        private int tipPVModulaID;
        private bool rPZnan;
        private int nacinVgradnjePVModulovID;
        private byte usmeritevID;
        private double naklon;
        private int namenPVREIID;

        public ProjektDataSet.PVSistemRow PVSistemRow
        {
            get { return pvSistemRow; }
            set { pvSistemRow = value; }
        }

        public TormedexBindingList<PVSistemMesecniRezultat> MesecniRezultati
        {
            get { return mesecniRezultati; }
            set { mesecniRezultati = value; }
        }

        public PVSistem(ProjektDataSet.PVSistemRow pvSistemRow, Projekt projekt)
            :base(projekt)
        {
            // The row must be stored before LoadFromRow, which reads it. The list must exist
            // before LoadFromRow, which adds to it rather than creating it.
            this.pvSistemRow = pvSistemRow;
            mesecniRezultati = new TormedexBindingList<PVSistemMesecniRezultat>();
            LoadFromRow();
        }

        public override void LoadFromRow()
        {
            // Scalar fields are read first, then one PVSistemMesecniRezultat is appended for every
            // child row already in the dataset. The list is not cleared here, so the existing
            // entries stay.
            this.InternalLoadFromRow();
            foreach (ProjektDataSet.PVSistemMesecniRezultatiRow rezultatRow in PVSistemRow.GetPVSistemMesecniRezultatiRows())
                MesecniRezultati.Add(new PVSistemMesecniRezultat(rezultatRow, this));
        }

        public override void SaveToRow()
        {
            // Fields go to the row first and modified is reset before the children are saved. Each
            // child then writes its own row, so a single call persists the whole element into the
            // dataset.
            this.InternalSaveToRow();
            this.modified = false;
            foreach (PVSistemMesecniRezultat r in MesecniRezultati)
                r.SaveToRow();
        }

        public override void ExportToXML(XmlElement parentElement)
        {
            base.ExportToXML(parentElement);
            // LastChild is taken to be the PVSistem node that the base export just appended. The
            // monthly results land inside it only if nothing else is appended to the parent after
            // that node during the base export.
            XmlNode xmlTocka = parentElement.LastChild;

            
            XmlElement resultsNode = parentElement.OwnerDocument.CreateElement("MesecniRezultati");
            xmlTocka.AppendChild(resultsNode);

            foreach (PVSistemMesecniRezultat mr in MesecniRezultati)
                mr.ExportToXML(resultsNode);
            

        }

        /// <summary>
        /// Replaces all monthly rows for this element with fresh ones built from the project's
        /// month list. Existing rows are marked deleted and the deletion is sent to the database
        /// before the in-memory list is cleared. New rows get this element's ProjektID and
        /// ElementID plus the month and day data, and they are added to both the table and the
        /// list. A second Update then inserts them. If the project's month list is empty, the
        /// element ends with no monthly results, and Izracunaj would then produce zero totals.
        /// </summary>
        public void PripraviMesecneRezultate()
        {
            foreach (PVSistemMesecniRezultat r in MesecniRezultati)
                r.PVSistemMesecniRezultatRow.Delete();
            // This first Update commits the deletions. The rows themselves are still referenced by
            // the list until the Clear that follows.
            DataAccess.Projekt.PVSistemMesecniRezultatiTableAdapter.Update(ProjektDataSet.PVSistemMesecniRezultati);
            this.MesecniRezultati.Clear();
            
            
            foreach (MesecniRezultatInfo info in Projekt.MesecniRezultatiInfo)
            {
                ProjektDataSet.PVSistemMesecniRezultatiRow r = ProjektDataSet.PVSistemMesecniRezultati.NewPVSistemMesecniRezultatiRow();
                r.ProjektID = this.ProjektID;
                r.ElementID = this.ElementID;
                r.RezultatID = info.RezultatID;
                r.MesecID = info.MesecID;
                r.Dni = info.Dni;
                r.DniOgrevanja = info.DniOgrevanja;
                r.ZacetekOgrevanjaVMesecu = info.ZacetekOgrevanja;
                r.KonecOgrevanjaVMesecu = info.KonecOgrevanja;
                ProjektDataSet.PVSistemMesecniRezultati.AddPVSistemMesecniRezultatiRow(r);

                // Each new result object wraps the same row that was just added to the table, so
                // values Izracunaj sets on it reach the dataset on SaveToRow.
                this.MesecniRezultati.Add(new PVSistemMesecniRezultat(r, this));
            }
            DataAccess.Projekt.PVSistemMesecniRezultatiTableAdapter.Update(ProjektDataSet.PVSistemMesecniRezultati);
        }

        public override void ReloadID()
        {
            this.elementID = PVSistemRow.ElementID;
            this.projektID = Projekt.ProjektID;
            foreach (PVSistemMesecniRezultat r in MesecniRezultati)
                r.ReloadID();
        }

        /// <summary>
        /// Returns true after filling RP and P0 from lookups when they are not marked as known,
        /// then recomputes Hi and QPV month by month. Any exception is reported in a message box
        /// and false is returned. Values assigned before the exception, such as RP, P0 or a partial
        /// Hi sum, are kept. Setting PreracunajProjekt and clearing this element's errors happen
        /// first, so they apply even when the calculation fails.
        /// </summary>
        public override bool Izracunaj()
        {
            try
            {
                Projekt.PreracunajProjekt = true;
                Projekt.BrisiNapakeElementaProjekta(this);

                //popravi rp
                if (!RPZnan)
                {
                    // A typed-dataset FindBy returns null for an unknown key. Reading RP from it
                    // then throws, and the catch below reports the error.
                    SifrantiDataSet.NaciniVgradnjePVModulovRow rv = SifrantiDataSet.NaciniVgradnjePVModulov.FindByNacinVgradnjePVModulovID(NacinVgradnjePVModulovID);
                    this.RP = rv.RP;
                }

                //popravi p0
                if (!P0Znan)
                {
                    SifrantiDataSet.TipiPVModulaRow pv = SifrantiDataSet.TipiPVModula.FindByTipPVModulaID(this.TipPVModulaID);
                    // The stored coefficient is scaled by the area. For example, RS 0.15 with A =
                    // 10 gives P0 = 1.5.
                    this.P0 = pv.RS * A;
                }

                // The totals are reset before the loop, so a repeated calculation does not add to
                // the previous result.
                Hi = 0;
                QPV = 0;
                foreach (PVSistemMesecniRezultat r in MesecniRezultati)
                {
                    // Irradiation for the element's orientation, tilt and month is multiplied by
                    // the month's day count and divided by 1000. For example, 3000 over 31 days
                    // gives 93.
                    r.Hi = Projekt.GetSoncnoSevanje(UsmeritevID, Naklon, r.MesecID) * r.Dni / 1000;
                    Hi += r.Hi;

                    // Continuing that example with P0 = 1.5 and RP = 0.8, this month's QPV = 93 *
                    // 1.5 * 0.8 = 111.6, which is added to the element total.
                    r.QPV = r.Hi * P0 * RP * 1;
                    QPV += r.QPV;
                }

                // NapakaID is set to 0 only when the whole loop completed without an exception.
                NapakaID = 0;
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format("Napaka pri izračunu PV sistema, element: {0}:\n{1}",SkupenOpis, ex), "Izračun", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        #region PROPERTIES
        /// <summary>
        /// The getter always composes the code and description with " - ". The setter only forwards
        /// to the base, so assigning here does not change what the getter returns.
        /// </summary>
        public override string SkupenOpis
        {
            get
            {
                return SifraElementa + " - " + OpisElementa;
            }
            set
            {
                base.SkupenOpis = value;
            }
        }
        public string NacinVgradnjePVModulovOpis
        {
            get
            {
                // Looks up the display text for the stored mounting ID. There is no null check, so
                // an ID missing from the lookup table makes this getter throw.
                SifrantiDataSet.NaciniVgradnjePVModulovRow row = SifrantiDataSet.NaciniVgradnjePVModulov.FindByNacinVgradnjePVModulovID(this.NacinVgradnjePVModulovID);
                return row.NacinVgradnjePVModulov;
            }
        }

        public string TipPVModulaOpis
        {
            get
            {
                // Same pattern for the module type. An unknown TipPVModulaID makes this getter
                // throw.
                SifrantiDataSet.TipiPVModulaRow row = SifrantiDataSet.TipiPVModula.FindByTipPVModulaID(this.TipPVModulaID);
                return row.TipPVModula;
            }
        }

        public int ElementID
        {
            get
            {
                return elementID;
            }
            set
            {
                // Every setter follows this pattern: a changed field sets Modified, and an
                // unchanged one leaves it as it was.
                this.Modified = (this.elementID != value);
                elementID = value;
            }
        }

        public int ProjektID
        {
            get
            {
                return projektID;
            }
            set
            {
                this.Modified = (this.projektID != value);
                projektID = value;
            }
        }

        public int ElementTip
        {
            get
            {
                return elementTip;
            }
            set
            {
                this.Modified = (this.elementTip != value);
                elementTip = value;
            }
        }

        public string SifraElementa
        {
            get
            {
                return sifraElementa;
            }
            set
            {
                this.Modified = (this.sifraElementa != value);
                sifraElementa = value;
            }
        }

        public string OpisElementa
        {
            get
            {
                return opisElementa;
            }
            set
            {
                this.Modified = (this.opisElementa != value);
                opisElementa = value;
            }
        }

        public double QPV
        {
            get
            {
                return qPV;
            }
            set
            {
                this.Modified = (this.qPV != value);
                qPV = value;
            }
        }

        public double Hi
        {
            get
            {
                return hi;
            }
            set
            {
                this.Modified = (this.hi != value);
                hi = value;
            }
        }

        public double P0
        {
            get
            {
                return p0;
            }
            set
            {
                this.Modified = (this.p0 != value);
                p0 = value;
            }
        }

        public double RP
        {
            get
            {
                return rP;
            }
            set
            {
                this.Modified = (this.rP != value);
                rP = value;
            }
        }

        public bool P0Znan
        {
            get
            {
                return p0Znan;
            }
            set
            {
                this.Modified = (this.p0Znan != value);
                p0Znan = value;
            }
        }

        public double FT
        {
            get
            {
                return fT;
            }
            set
            {
                this.Modified = (this.fT != value);
                fT = value;
            }
        }

        public double A
        {
            get
            {
                return a;
            }
            set
            {
                this.Modified = (this.a != value);
                a = value;
            }
        }

        public int TipPVModulaID
        {
            get
            {
                return tipPVModulaID;
            }
            set
            {
                this.Modified = (this.tipPVModulaID != value);
                tipPVModulaID = value;
            }
        }

        public bool RPZnan
        {
            get
            {
                return rPZnan;
            }
            set
            {
                this.Modified = (this.rPZnan != value);
                rPZnan = value;
            }
        }

        public int NacinVgradnjePVModulovID
        {
            get
            {
                return nacinVgradnjePVModulovID;
            }
            set
            {
                this.Modified = (this.nacinVgradnjePVModulovID != value);
                nacinVgradnjePVModulovID = value;
            }
        }

        public byte UsmeritevID
        {
            get
            {
                return usmeritevID;
            }
            set
            {
                this.Modified = (this.usmeritevID != value);
                usmeritevID = value;
            }
        }

        public double Naklon
        {
            get
            {
                return naklon;
            }
            set
            {
                this.Modified = (this.naklon != value);
                naklon = value;
            }
        }

        public int NamenPVREIID
        {
            get
            {
                return namenPVREIID;
            }
            set
            {
                this.Modified = (this.namenPVREIID != value);
                namenPVREIID = value;
            }
        }
        #endregion

        #region IMPORT AND EXPORT
        /// <summary>
        /// Copies the row into the fields directly, bypassing the setters, so loading does not mark
        /// the element modified. Null columns get fixed defaults: ID-type columns 1, numbers 0,
        /// flags false, and texts empty. ElementID has no null check and is read as is.
        /// </summary>
        protected override void InternalLoadFromRow()
        {
            this.elementID = pvSistemRow.ElementID;
            if (pvSistemRow.IsProjektIDNull())
                this.projektID = 1;
            else
                this.projektID = pvSistemRow.ProjektID;

            if (pvSistemRow.IsElementTipNull())
                this.elementTip = 0;
            else
                this.elementTip = pvSistemRow.ElementTip;

            if (pvSistemRow.IsSifraElementaNull())
                this.sifraElementa = string.Empty;
            else
                this.sifraElementa = pvSistemRow.SifraElementa;

            if (pvSistemRow.IsOpisElementaNull())
                this.opisElementa = string.Empty;
            else
                this.opisElementa = pvSistemRow.OpisElementa;

            if (pvSistemRow.IsQPVNull())
                this.qPV = 0;
            else
                this.qPV = pvSistemRow.QPV;

            if (pvSistemRow.IsHiNull())
                this.hi = 0;
            else
                this.hi = pvSistemRow.Hi;

            if (pvSistemRow.IsP0Null())
                this.p0 = 0;
            else
                this.p0 = pvSistemRow.P0;

            if (pvSistemRow.IsRPNull())
                this.rP = 0;
            else
                this.rP = pvSistemRow.RP;

            if (pvSistemRow.IsP0ZnanNull())
                this.p0Znan = false;
            else
                this.p0Znan = pvSistemRow.P0Znan;

            if (pvSistemRow.IsFTNull())
                this.fT = 0;
            else
                this.fT = pvSistemRow.FT;

            if (pvSistemRow.IsANull())
                this.a = 0;
            else
                this.a = pvSistemRow.A;

            if (pvSistemRow.IsTipPVModulaIDNull())
                this.tipPVModulaID = 1;
            else
                this.tipPVModulaID = pvSistemRow.TipPVModulaID;

            if (pvSistemRow.IsRPZnanNull())
                this.rPZnan = false;
            else
                this.rPZnan = pvSistemRow.RPZnan;

            if (pvSistemRow.IsNacinVgradnjePVModulovIDNull())
                this.nacinVgradnjePVModulovID = 1;
            else
                this.nacinVgradnjePVModulovID = pvSistemRow.NacinVgradnjePVModulovID;

            if (pvSistemRow.IsNapakaIDNull())
                this.napakaID = 1;
            else
                this.napakaID = pvSistemRow.NapakaID;

            if (pvSistemRow.IsUsmeritevIDNull())
                this.usmeritevID = 1;
            else
                this.usmeritevID = pvSistemRow.UsmeritevID;

            if (pvSistemRow.IsNaklonNull())
                this.naklon = 0;
            else
                this.naklon = pvSistemRow.Naklon;

            if (pvSistemRow.IsNamenPVREIIDNull())
                this.namenPVREIID = 1;
            else
                this.NamenPVREIID = pvSistemRow.NamenPVREIID;
        }

        /// <summary>
        /// Writes every field back except elementID, which is only ever read from the row. After
        /// this call no column of the row is null, because the load defaults are written back as
        /// real values.
        /// </summary>
        protected override void InternalSaveToRow()
        {
            this.pvSistemRow.ProjektID = this.projektID;
            this.pvSistemRow.ElementTip = this.elementTip;
            this.pvSistemRow.SifraElementa = this.sifraElementa;
            this.pvSistemRow.OpisElementa = this.opisElementa;
            this.pvSistemRow.QPV = this.qPV;
            this.pvSistemRow.Hi = this.hi;
            this.pvSistemRow.P0 = this.p0;
            this.pvSistemRow.RP = this.rP;
            this.pvSistemRow.P0Znan = this.p0Znan;
            this.pvSistemRow.FT = this.fT;
            this.pvSistemRow.A = this.a;
            this.pvSistemRow.TipPVModulaID = this.tipPVModulaID;
            this.pvSistemRow.RPZnan = this.rPZnan;
            this.pvSistemRow.NacinVgradnjePVModulovID = this.nacinVgradnjePVModulovID;
            this.pvSistemRow.NapakaID = this.napakaID;
            this.pvSistemRow.UsmeritevID = this.usmeritevID;
            this.pvSistemRow.Naklon = this.naklon;
            this.pvSistemRow.NamenPVREIID = this.namenPVREIID;
        }

        /// <summary>
        /// Builds one PVSistem element with a child per field and appends it to the parent.
        /// ElementID, ProjektID, TipPVModulaID, NacinVgradnjePVModulovID and NapakaID are left as
        /// empty elements when equal to -1, which the import reads back as "use the default".
        /// XmlConvert writes numbers in invariant form and booleans as "true" or "false", which is
        /// what the import parses.
        /// </summary>
        protected override void InternalExportToXML(XmlElement parentElement)
        {
            XmlElement xmlEnergija = parentElement.OwnerDocument.CreateElement("PVSistem");

            XmlElement xmlElement;

            xmlElement = xmlEnergija.OwnerDocument.CreateElement("ElementID");
            if (this.ElementID != -1)
                xmlElement.AppendChild(xmlEnergija.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ElementID)));
            xmlEnergija.AppendChild(xmlElement);

            xmlElement = xmlEnergija.OwnerDocument.CreateElement("ProjektID");
            if (this.ProjektID != -1)
                xmlElement.AppendChild(xmlEnergija.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ProjektID)));
            xmlEnergija.AppendChild(xmlElement);

            xmlElement = xmlEnergija.OwnerDocument.CreateElement("ElementTip");
            // ElementTip, UsmeritevID and NamenPVREIID are always written with a value, with no -1
            // check.
            xmlElement.AppendChild(xmlEnergija.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ElementTip)));
            xmlEnergija.AppendChild(xmlElement);

            xmlElement = xmlEnergija.OwnerDocument.CreateElement("SifraElementa");
            xmlElement.AppendChild(xmlEnergija.OwnerDocument.CreateTextNode(this.SifraElementa));
            xmlEnergija.AppendChild(xmlElement);

            xmlElement = xmlEnergija.OwnerDocument.CreateElement("OpisElementa");
            xmlElement.AppendChild(xmlEnergija.OwnerDocument.CreateTextNode(this.OpisElementa));
            xmlEnergija.AppendChild(xmlElement);

            xmlElement = xmlEnergija.OwnerDocument.CreateElement("QPV");
            xmlElement.AppendChild(xmlEnergija.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.QPV)));
            xmlEnergija.AppendChild(xmlElement);

            xmlElement = xmlEnergija.OwnerDocument.CreateElement("Hi");
            xmlElement.AppendChild(xmlEnergija.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Hi)));
            xmlEnergija.AppendChild(xmlElement);

            xmlElement = xmlEnergija.OwnerDocument.CreateElement("P0");
            xmlElement.AppendChild(xmlEnergija.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.P0)));
            xmlEnergija.AppendChild(xmlElement);

            xmlElement = xmlEnergija.OwnerDocument.CreateElement("RP");
            xmlElement.AppendChild(xmlEnergija.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.RP)));
            xmlEnergija.AppendChild(xmlElement);

            xmlElement = xmlEnergija.OwnerDocument.CreateElement("P0Znan");
            xmlElement.AppendChild(xmlEnergija.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.P0Znan)));
            xmlEnergija.AppendChild(xmlElement);

            xmlElement = xmlEnergija.OwnerDocument.CreateElement("FT");
            xmlElement.AppendChild(xmlEnergija.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.FT)));
            xmlEnergija.AppendChild(xmlElement);

            xmlElement = xmlEnergija.OwnerDocument.CreateElement("A");
            xmlElement.AppendChild(xmlEnergija.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.A)));
            xmlEnergija.AppendChild(xmlElement);

            xmlElement = xmlEnergija.OwnerDocument.CreateElement("TipPVModulaID");
            if (this.TipPVModulaID != -1 )
                xmlElement.AppendChild(xmlEnergija.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.TipPVModulaID)));
            xmlEnergija.AppendChild(xmlElement);

            xmlElement = xmlEnergija.OwnerDocument.CreateElement("RPZnan");
            xmlElement.AppendChild(xmlEnergija.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.RPZnan)));
            xmlEnergija.AppendChild(xmlElement);

            xmlElement = xmlEnergija.OwnerDocument.CreateElement("NacinVgradnjePVModulovID");
            if (this.NacinVgradnjePVModulovID != -1 )
                xmlElement.AppendChild(xmlEnergija.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.NacinVgradnjePVModulovID)));
            xmlEnergija.AppendChild(xmlElement);

            xmlElement = xmlEnergija.OwnerDocument.CreateElement("NapakaID");
            if (this.NapakaID != -1 )
                xmlElement.AppendChild(xmlEnergija.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.NapakaID)));
            xmlEnergija.AppendChild(xmlElement);

            xmlElement = xmlEnergija.OwnerDocument.CreateElement("UsmeritevID");
            xmlElement.AppendChild(xmlEnergija.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.UsmeritevID)));
            xmlEnergija.AppendChild(xmlElement);

            xmlElement = xmlEnergija.OwnerDocument.CreateElement("Naklon");
            xmlElement.AppendChild(xmlEnergija.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Naklon)));
            xmlEnergija.AppendChild(xmlElement);

            xmlElement = xmlEnergija.OwnerDocument.CreateElement("NamenPVREIID");
            xmlElement.AppendChild(xmlEnergija.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.NamenPVREIID)));
            xmlEnergija.AppendChild(xmlElement);

            parentElement.AppendChild(xmlEnergija);
        }

        /// <summary>
        /// Fills the fields directly from an exported PVSistem node, again without touching
        /// Modified. A child that is missing or empty gets the same default InternalLoadFromRow
        /// uses, so an element exported with -1 IDs comes back with those defaults. ProjektID and
        /// ElementTip are not read and keep their current values. Malformed numbers or booleans
        /// throw from XmlConvert.
        /// </summary>
        protected override void InternalImportFromXML(XmlElement element, XMLImportHelper importHelper)
        {
            XmlElement idElement;

            // The exported element ID is mapped to this element's current ID, so that references
            // in the imported file can be redirected. This element must be present and numeric or
            // empty, or the parse throws.
            idElement = (XmlElement)element.SelectSingleNode("ElementID");
            if (!string.IsNullOrEmpty(idElement.InnerText))
                importHelper.AddElementIDMapping(XmlConvert.ToInt32(idElement.InnerText), this.ElementID);

            idElement = (XmlElement)element.SelectSingleNode("SifraElementa");
            // The field is reset before the lookup, so a missing node leaves a known default
            // rather than a leftover value.
            this.sifraElementa = string.Empty;
            if (null != idElement && !idElement.IsEmpty)
                this.sifraElementa = idElement.InnerText;

            idElement = (XmlElement)element.SelectSingleNode("OpisElementa");
            this.opisElementa = string.Empty;
            if (null != idElement && !idElement.IsEmpty)
                this.opisElementa = idElement.InnerText;
            // The log line is placed after both texts are read, so SkupenOpis reports the imported
            // code and description.
            importHelper.AddLogMessage(string.Format("Uvažanje PV sistema: {0}", this.SkupenOpis));

            idElement = (XmlElement)element.SelectSingleNode("QPV");
            this.qPV = 0;
            if (null != idElement && !idElement.IsEmpty)
                this.qPV = XmlConvert.ToDouble(idElement.InnerText);

            idElement = (XmlElement)element.SelectSingleNode("Hi");
            this.hi = 0;
            if (null != idElement && !idElement.IsEmpty)
                this.hi = XmlConvert.ToDouble(idElement.InnerText);

            idElement = (XmlElement)element.SelectSingleNode("P0");
            this.p0 = 0;
            if (null != idElement && !idElement.IsEmpty)
                this.p0 = XmlConvert.ToDouble(idElement.InnerText);

            idElement = (XmlElement)element.SelectSingleNode("RP");
            this.rP = 0;
            if (null != idElement && !idElement.IsEmpty)
                this.rP = XmlConvert.ToDouble(idElement.InnerText);

            idElement = (XmlElement)element.SelectSingleNode("P0Znan");
            this.p0Znan = false;
            if (null != idElement && !idElement.IsEmpty)
                this.p0Znan = XmlConvert.ToBoolean(idElement.InnerText);

            idElement = (XmlElement)element.SelectSingleNode("FT");
            this.fT = 0;
            if (null != idElement && !idElement.IsEmpty)
                this.fT = XmlConvert.ToDouble(idElement.InnerText);

            idElement = (XmlElement)element.SelectSingleNode("A");
            this.a = 0;
            if (null != idElement && !idElement.IsEmpty)
                this.a = XmlConvert.ToDouble(idElement.InnerText);

            idElement = (XmlElement)element.SelectSingleNode("TipPVModulaID");
            this.tipPVModulaID = 1;
            if (null != idElement && !idElement.IsEmpty)
                this.tipPVModulaID = XmlConvert.ToInt32(idElement.InnerText);

            idElement = (XmlElement)element.SelectSingleNode("RPZnan");
            this.rPZnan = false;
            if (null != idElement && !idElement.IsEmpty)
                this.rPZnan = XmlConvert.ToBoolean(idElement.InnerText);

            idElement = (XmlElement)element.SelectSingleNode("NacinVgradnjePVModulovID");
            this.nacinVgradnjePVModulovID = 1;
            if (null != idElement && !idElement.IsEmpty)
                this.nacinVgradnjePVModulovID = XmlConvert.ToInt32(idElement.InnerText);

            idElement = (XmlElement)element.SelectSingleNode("NapakaID");
            this.napakaID = 1;
            if (null != idElement && !idElement.IsEmpty)
                this.napakaID = XmlConvert.ToInt32(idElement.InnerText);

            idElement = (XmlElement)element.SelectSingleNode("UsmeritevID");
            // Written as nested branches, but the result is the same as the other fields: missing
            // or empty gives 1, otherwise the byte value is parsed, which throws if it falls
            // outside 0 to 255.
            if (null != idElement)
            {
                if (idElement.IsEmpty)
                    this.usmeritevID = 1;
                else
                    this.usmeritevID = XmlConvert.ToByte(idElement.InnerText);
            }
            else
                this.usmeritevID = 1;

            idElement = (XmlElement)element.SelectSingleNode("Naklon");
            if (null != idElement)
            {
                if (idElement.IsEmpty)
                    this.naklon = 0;
                else
                    this.naklon = XmlConvert.ToDouble(idElement.InnerText);
            }
            else
                this.naklon = 0;

            idElement = (XmlElement)element.SelectSingleNode("NamenPVREIID");
            this.namenPVREIID = 1;
            if (null != idElement && !idElement.IsEmpty)
                this.namenPVREIID = XmlConvert.ToInt32(idElement.InnerText);
        }
        #endregion

        #region REI EXPORT
        /// <summary>
        /// Writes the element's values as flat children of the given parent, for the REI layout.
        /// Orientation is exported as the Stopinj value of the Usmeritve lookup row rather than the
        /// stored ID. The module type and mounting are exported as their lookup rows' REITip codes.
        /// Each lookup has no null check, so an unknown ID throws out of this method.
        /// </summary>
        public void ExportREIToXML(XmlElement parentElement, XmlDocument doc, Dictionary<int, int> tormedexConaIDToREIConaID)
        {
            //<pv_povrsina> št.m2
            XmlElement xmlPVSistem = doc.CreateElement("pv_povrsina");
            // A is written unchanged. P0 and QPV below are the values last computed or loaded, so
            // Izracunaj should run first if they are to be current.
            xmlPVSistem.AppendChild(doc.CreateTextNode(XmlConvert.ToString(A)));
            parentElement.AppendChild(xmlPVSistem);

            //<pv_smer>
            xmlPVSistem = doc.CreateElement("pv_smer");
            SifrantiDataSet.UsmeritveRow usmeritevRow = SifrantiDataSet.Usmeritve.FindByUsmeritevID(UsmeritevID);
            xmlPVSistem.AppendChild(doc.CreateTextNode(XmlConvert.ToString(usmeritevRow.Stopinj)));
            parentElement.AppendChild(xmlPVSistem);

            //<pv_naklon>
            xmlPVSistem = doc.CreateElement("pv_naklon");
            xmlPVSistem.AppendChild(doc.CreateTextNode(XmlConvert.ToString(Naklon)));
            parentElement.AppendChild(xmlPVSistem);

            //<pv_moc>
            xmlPVSistem = doc.CreateElement("pv_moc");
            xmlPVSistem.AppendChild(doc.CreateTextNode(XmlConvert.ToString(P0)));
            parentElement.AppendChild(xmlPVSistem);

            //<pv_q>
            xmlPVSistem = doc.CreateElement("pv_q");
            xmlPVSistem.AppendChild(doc.CreateTextNode(XmlConvert.ToString(QPV)));
            parentElement.AppendChild(xmlPVSistem);

            // NamenPVREIID is written as the stored number itself, with no lookup.
            xmlPVSistem = doc.CreateElement("pv_na_stavbi");
            xmlPVSistem.AppendChild(doc.CreateTextNode(XmlConvert.ToString(NamenPVREIID)));
            parentElement.AppendChild(xmlPVSistem);

            SifrantiDataSet.TipiPVModulaRow tipPVRow = SifrantiDataSet.TipiPVModula.FindByTipPVModulaID(TipPVModulaID);
            xmlPVSistem = doc.CreateElement("pv_vrsta");
            xmlPVSistem.AppendChild(doc.CreateTextNode(XmlConvert.ToString(tipPVRow.REITip)));
            parentElement.AppendChild(xmlPVSistem);


            SifrantiDataSet.NaciniVgradnjePVModulovRow namestitevRow = SifrantiDataSet.NaciniVgradnjePVModulov.FindByNacinVgradnjePVModulovID(NacinVgradnjePVModulovID);
            xmlPVSistem = doc.CreateElement("pv_vgradnja");
            xmlPVSistem.AppendChild(doc.CreateTextNode(XmlConvert.ToString(namestitevRow.REITip)));
            parentElement.AppendChild(xmlPVSistem);
        }
        #endregion

        
    }
}

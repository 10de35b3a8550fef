/*
 * A zone element backed by one typed dataset row for internal gains, with the gain chosen from the
 * heat-flow code table NotranjiDobitki13790ToplotniTokovi. The constructor stores the row and
 * calls LoadFromRow, and InternalLoadFromRow and InternalSaveToRow move values between that row
 * and private fields. Izracunaj sets Fiintmnu to the chosen table row's Fiint times A and uses
 * NapakaID as a status marker. InternalExportToXML and InternalImportFromXML carry the same fields
 * through XML, and the import registers an ElementID mapping.
 */
using System;
using Telnolio.DataSets;
using System.Xml;
using System.Windows.Forms;

namespace Telnolio.ProjektObjects.ConaObjects
{
    public class DobitekNotranjihVirov13790Tokovi : ElementCone
    {
        /// <summary>
        /// The backing dataset row; it must be set before LoadFromRow runs, which the constructor
        /// ensures.
        /// </summary>
        private ProjektDataSet.DobitkiNotranjihVirov13790TokoviRow dobitekNotranjihVirov13790TokoviRow;
        private int elementID;
        private int projektID;
        private int conaID;
        private int elementTip;
        private double fiintmn;
        private double fiintmnu;
        private double a;
        private int notranjiDobitekToplotniTokID;

        public ProjektDataSet.DobitkiNotranjihVirov13790TokoviRow DobitekNotranjihVirov13790TokoviRow
        {
            get { return dobitekNotranjihVirov13790TokoviRow; }
            set { dobitekNotranjihVirov13790TokoviRow = value; }
        }

        public DobitekNotranjihVirov13790Tokovi(ProjektDataSet.DobitkiNotranjihVirov13790TokoviRow dobitekNotranjihVirov13790TokoviRow, Cona cona)
            : base(cona)
        {
            // The row must be stored before LoadFromRow, because InternalLoadFromRow reads every
            // field from it.
            this.dobitekNotranjihVirov13790TokoviRow = dobitekNotranjihVirov13790TokoviRow;

            this.LoadFromRow();
        }

        /// <summary>
        /// ElementID comes from the row, while ConaID and ProjektID come from the owning zone and
        /// its project.
        /// </summary>
        public override void ReloadID()
        {
            elementID = DobitekNotranjihVirov13790TokoviRow.ElementID;
            conaID = this.Cona.ConaID;
            projektID = this.Cona.Projekt.ProjektID;
        }

        /// <summary>
        /// The getter always returns this fixed label, whatever was assigned. The setter still
        /// passes the value to the base, so the stored value is kept but not shown here.
        /// </summary>
        public override string SkupenOpis
        {
            get 
            {
                return "Dobitki notranjih virov, 13790, toplotni tokovi";
            }
            set
            {
                base.SkupenOpis = value;
            }
        }

        /// <summary>
        /// FindBy returns null for an ID missing from the table, and reading Opis then throws.
        /// </summary>
        public string NotranjiDobitekToplotniTokOpis
        {
            get
            {
                return SifrantiDataSet.NotranjiDobitki13790ToplotniTokovi.FindByNotranjiDobitekToplotniTokID(NotranjiDobitekToplotniTokID).Opis;
            }
        }

        /// <summary>
        /// Returns true after storing the result, or false after showing an error box; no exception
        /// reaches the caller.
        /// </summary>
        public override bool Izracunaj()
        {
            try
            {
                // Marks the project for recalculation before this element's results change.
                this.Projekt.PreracunajProjekt = true;

                this.Projekt.BrisiNapakeElementaCone(this);
                
                // If a later step throws, NapakaID keeps 100000 as the failed-run marker; it
                // becomes 0 only when the whole calculation completes.
                NapakaID = 100000;
                // Fiintmn is reset but not calculated here, so a successful run leaves it at 0.
                Fiintmn = 0;
                Fiintmnu = 0;
                
                // An unknown NotranjiDobitekToplotniTokID gives a null row, so the next line
                // throws and the catch block runs.
                SifrantiDataSet.NotranjiDobitki13790ToplotniTokoviRow row = SifrantiDataSet.NotranjiDobitki13790ToplotniTokovi.FindByNotranjiDobitekToplotniTokID(NotranjiDobitekToplotniTokID);
                // Example: a table row with Fiint 4 and A 50 gives Fiintmnu 200.
                Fiintmnu = row.Fiint * A;

                NapakaID = 0;

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format("Napaka pri izračunu dobitkov notranjih virov, enostaven izračun, cona: {0}, element: {1}:\n{2}", Cona.SkupenOpis, this.SkupenOpis, ex), "Izračun", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        #region Lastnosti

        /// <summary>
        /// Every setter assigns Modified from only this comparison, so setting an unchanged value
        /// makes Modified false.
        /// </summary>
        public int ElementID
        {
            get { return elementID; }
            set { Modified = (elementID != value); elementID = value; }
        }
        public int ProjektID
        {
            get { return projektID; }
            set { Modified = (projektID != value); projektID = value; }
        }
        public int ConaID
        {
            get { return conaID; }
            set { Modified = (conaID != value); conaID = value; }
        }
        public int ElementTip
        {
            get { return elementTip; }
            set { Modified = (elementTip != value); elementTip = value; }
        }

        public double Fiintmn
        {
            get { return fiintmn; }
            set
            {
                Modified = (fiintmn != value);
                fiintmn = value;
            }
        }
        public double Fiintmnu
        {
            get { return fiintmnu; }
            set
            {
                Modified = (fiintmnu != value);
                fiintmnu = value;
            }
        }
        public double A
        {
            get { return a; }
            set
            {
                Modified = (a != value);
                a = value;
            }
        }

        public int NotranjiDobitekToplotniTokID
        {
            get { return notranjiDobitekToplotniTokID; }
            set { Modified = (notranjiDobitekToplotniTokID != value); notranjiDobitekToplotniTokID = value; }
        }


        #endregion

        #region Dostop do podatkov

        /// <summary>
        /// Writes fields directly rather than through the setters, so Modified is not changed by a
        /// load. ElementID has no null check and must be present in the row.
        /// </summary>
        protected override void InternalLoadFromRow()
        {
            //IDji
            elementID = dobitekNotranjihVirov13790TokoviRow.ElementID;

            // A null ProjektID or ConaID becomes 1 until ReloadID replaces it with the zone's
            // values.
            if (dobitekNotranjihVirov13790TokoviRow.IsProjektIDNull())
                projektID = 1;
            else
                projektID = dobitekNotranjihVirov13790TokoviRow.ProjektID;
            if (dobitekNotranjihVirov13790TokoviRow.IsConaIDNull())
                conaID = 1;
            else
                conaID = dobitekNotranjihVirov13790TokoviRow.ConaID;
            if (dobitekNotranjihVirov13790TokoviRow.IsElementTipNull())
                elementTip = 0;
            else
                elementTip = dobitekNotranjihVirov13790TokoviRow.ElementTip;



            // napakaID belongs to the base class; a null column loads as 1.
            if (dobitekNotranjihVirov13790TokoviRow.IsNapakaIDNull())
                napakaID = 1;
            else
                napakaID = dobitekNotranjihVirov13790TokoviRow.NapakaID;
            if (dobitekNotranjihVirov13790TokoviRow.IsFiintmnNull())
                fiintmn = 0;
            else
                fiintmn = dobitekNotranjihVirov13790TokoviRow.Fiintmn;
            if (dobitekNotranjihVirov13790TokoviRow.IsFiintmnuNull())
                fiintmnu = 0;
            else
                fiintmnu = dobitekNotranjihVirov13790TokoviRow.Fiintmnu;
            if (dobitekNotranjihVirov13790TokoviRow.IsANull())
                a = 0;
            else
                a = dobitekNotranjihVirov13790TokoviRow.A;


            // A null table ID defaults to 1, so the description and Izracunaj then use table row
            // 1.
            if (dobitekNotranjihVirov13790TokoviRow.IsNotranjiDobitekToplotniTokIDNull())
                notranjiDobitekToplotniTokID = 1;
            else
                notranjiDobitekToplotniTokID = dobitekNotranjihVirov13790TokoviRow.NotranjiDobitekToplotniTokID;
        }

        /// <summary>
        /// ElementID is left unchanged in the row because it is the row's identity; all other
        /// columns are overwritten from the fields.
        /// </summary>
        protected override void InternalSaveToRow()
        {
            dobitekNotranjihVirov13790TokoviRow.ProjektID = projektID;
            dobitekNotranjihVirov13790TokoviRow.ConaID = conaID;
            dobitekNotranjihVirov13790TokoviRow.ElementTip = elementTip;
            dobitekNotranjihVirov13790TokoviRow.NapakaID = napakaID;
            dobitekNotranjihVirov13790TokoviRow.Fiintmn = fiintmn;
            dobitekNotranjihVirov13790TokoviRow.Fiintmnu = fiintmnu;
            dobitekNotranjihVirov13790TokoviRow.A = a;
            dobitekNotranjihVirov13790TokoviRow.NotranjiDobitekToplotniTokID = notranjiDobitekToplotniTokID;
        }

        /// <summary>
        /// Appends one DobitekNotranjihVirov13790Tokovi element to parentElement, with one child
        /// element per field, in the order that InternalImportFromXML reads them.
        /// </summary>
        protected override void InternalExportToXML(System.Xml.XmlElement parentElement)
        {
            XmlElement dobitekHlajenju = parentElement.OwnerDocument.CreateElement("DobitekNotranjihVirov13790Tokovi");
            XmlElement caseNode = null;

            //ID
            caseNode = dobitekHlajenju.OwnerDocument.CreateElement("ElementID");
            // An ID of -1 produces an empty element instead of the text "-1".
            if (ElementID != -1)
                caseNode.AppendChild(dobitekHlajenju.OwnerDocument.CreateTextNode(XmlConvert.ToString(ElementID)));
            dobitekHlajenju.AppendChild(caseNode);

            caseNode = dobitekHlajenju.OwnerDocument.CreateElement("ProjektID");
            if (ProjektID != -1)
                caseNode.AppendChild(dobitekHlajenju.OwnerDocument.CreateTextNode(XmlConvert.ToString(ProjektID)));
            dobitekHlajenju.AppendChild(caseNode);

            caseNode = dobitekHlajenju.OwnerDocument.CreateElement("ConaID");
            if (ConaID != -1)
                caseNode.AppendChild(dobitekHlajenju.OwnerDocument.CreateTextNode(XmlConvert.ToString(ConaID)));
            dobitekHlajenju.AppendChild(caseNode);

            caseNode = dobitekHlajenju.OwnerDocument.CreateElement("ElementTip");
            // ElementTip and the doubles have no -1 check and are always written as XmlConvert
            // text, which does not depend on culture.
            caseNode.AppendChild(dobitekHlajenju.OwnerDocument.CreateTextNode(XmlConvert.ToString(ElementTip)));
            dobitekHlajenju.AppendChild(caseNode);

            caseNode = dobitekHlajenju.OwnerDocument.CreateElement("NapakaID");
            if (NapakaID != -1)
                caseNode.AppendChild(dobitekHlajenju.OwnerDocument.CreateTextNode(XmlConvert.ToString(NapakaID)));
            dobitekHlajenju.AppendChild(caseNode);


            caseNode = dobitekHlajenju.OwnerDocument.CreateElement("Fiintmn");
            caseNode.AppendChild(dobitekHlajenju.OwnerDocument.CreateTextNode(XmlConvert.ToString(Fiintmn)));
            dobitekHlajenju.AppendChild(caseNode);
            caseNode = dobitekHlajenju.OwnerDocument.CreateElement("Fiintmnu");
            caseNode.AppendChild(dobitekHlajenju.OwnerDocument.CreateTextNode(XmlConvert.ToString(Fiintmnu)));
            dobitekHlajenju.AppendChild(caseNode);
            caseNode = dobitekHlajenju.OwnerDocument.CreateElement("A");
            caseNode.AppendChild(dobitekHlajenju.OwnerDocument.CreateTextNode(XmlConvert.ToString(A)));
            dobitekHlajenju.AppendChild(caseNode);
            caseNode = dobitekHlajenju.OwnerDocument.CreateElement("NotranjiDobitekToplotniTokID");
            if (NotranjiDobitekToplotniTokID != -1)
                caseNode.AppendChild(dobitekHlajenju.OwnerDocument.CreateTextNode(XmlConvert.ToString(NotranjiDobitekToplotniTokID)));
            dobitekHlajenju.AppendChild(caseNode);

            parentElement.AppendChild(dobitekHlajenju);
        }

        /// <summary>
        /// Restores the ElementID mapping, NapakaID, Fiintmn, Fiintmnu, A and the table ID from the
        /// exported element; ProjektID, ConaID and ElementTip are not read.
        /// </summary>
        protected override void InternalImportFromXML(System.Xml.XmlElement element, XMLImportHelper importHelper)
        {
            XmlElement caseNode = null;

            importHelper.AddLogMessage(String.Format("Uvažanje dobitkov notranjih virov 13790, tokovi: {0}", SkupenOpis));

            // The exported ElementID is registered as a mapping to this object's existing
            // ElementID instead of replacing it, so references from other imported elements can be
            // resolved.
            caseNode = (XmlElement)element.SelectSingleNode("ElementID");
            if (!String.IsNullOrEmpty(caseNode.InnerText))
                importHelper.AddElementIDMapping(XmlConvert.ToInt32(caseNode.InnerText), this.ElementID);

            caseNode = (XmlElement)element.SelectSingleNode("NapakaID");
            // Each value is first set to its default, so a missing or empty child element gives
            // the same result as a null column in InternalLoadFromRow.
            napakaID = 1;
            if ((caseNode != null) && (!caseNode.IsEmpty))
                napakaID = XmlConvert.ToInt32(caseNode.InnerText);

            caseNode = (XmlElement)element.SelectSingleNode("Fiintmn");
            fiintmn = 0;
            if ((caseNode != null) && (!caseNode.IsEmpty))
                fiintmn = XmlConvert.ToDouble(caseNode.InnerText);
            caseNode = (XmlElement)element.SelectSingleNode("Fiintmnu");
            fiintmnu = 0;
            if ((caseNode != null) && (!caseNode.IsEmpty))
                fiintmnu = XmlConvert.ToDouble(caseNode.InnerText);
            caseNode = (XmlElement)element.SelectSingleNode("A");
            a = 0;
            if ((caseNode != null) && (!caseNode.IsEmpty))
                a = XmlConvert.ToDouble(caseNode.InnerText);

            caseNode = (XmlElement)element.SelectSingleNode("NotranjiDobitekToplotniTokID");
            // Defaults to 1, matching InternalLoadFromRow, so the table lookup still targets row 1
            // when the element is absent.
            notranjiDobitekToplotniTokID = 1;
            if ((caseNode != null) && (!caseNode.IsEmpty))
                notranjiDobitekToplotniTokID = XmlConvert.ToInt32(caseNode.InnerText);
        }
        #endregion
    }
}

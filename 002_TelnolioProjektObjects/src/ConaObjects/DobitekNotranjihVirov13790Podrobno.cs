/*
 * A zone element backed by one typed dataset row: the constructor stores the row and then calls
 * LoadFromRow, and InternalLoadFromRow and InternalSaveToRow copy values between that row and
 * private fields. Izracunaj looks up the catalog entry chosen by NotranjiDobitek13790ID and sets
 * Fiintmnu to that entry's Fiint times the area-like input A, using NapakaID as a status marker.
 * InternalExportToXML and InternalImportFromXML write and read the same fields as child elements,
 * and the import also records how the exported ElementID maps to this object's ElementID.
 */
using System;
using Telnolio.DataSets;
using System.Xml;
using System.Windows.Forms;

namespace Telnolio.ProjektObjects.ConaObjects
{
    public class DobitekNotranjihVirov13790Podrobno:ElementCone
    {
        /// <summary>
        /// The dataset row this element reads from and writes to; it is assigned before LoadFromRow
        /// runs in the constructor, so the load methods can rely on it.
        /// </summary>
        private ProjektDataSet.DobitkiNotranjihVirov13790PodrobnoRow dobitekNotranjihVirov13790PodrobnoRow;
        private int elementID;
        private int projektID;
        private int conaID;
        private int elementTip;
        private double fiintmn;
        private double fiintmnu;
        private double a;
        private int notranjiDobitek13790ID;

        public ProjektDataSet.DobitkiNotranjihVirov13790PodrobnoRow DobitekNotranjihVirov13790PodrobnoRow
        {
            get { return dobitekNotranjihVirov13790PodrobnoRow; }
            set { dobitekNotranjihVirov13790PodrobnoRow = value; }
        }

        public DobitekNotranjihVirov13790Podrobno(ProjektDataSet.DobitkiNotranjihVirov13790PodrobnoRow dobitekNotranjihVirov13790PodrobnoRow, Cona cona)
            : base(cona)
        {
            // The row must be stored before LoadFromRow, because InternalLoadFromRow reads every
            // field from it.
            this.dobitekNotranjihVirov13790PodrobnoRow = dobitekNotranjihVirov13790PodrobnoRow;

            this.LoadFromRow();
        }

        /// <summary>
        /// Takes ElementID from the row, but ConaID and ProjektID from the owning zone and its
        /// project, not from the row.
        /// </summary>
        public override void ReloadID()
        {
            elementID = dobitekNotranjihVirov13790PodrobnoRow.ElementID;
            conaID = this.Cona.ConaID;
            projektID = this.Cona.Projekt.ProjektID;
        }

        /// <summary>
        /// FindBy returns null when the ID is not in the catalog, so reading Opis then throws; the
        /// ID must match a catalog row.
        /// </summary>
        public string NotranjiDobitek13790Opis13790
        {
            get { return SifrantiDataSet.KatalogNotranjihDobitkov13790.FindByNotranjiDobitek13790ID(NotranjiDobitek13790ID).NotranjiDobitek13790Opis; }
        }

        /// <summary>
        /// Returns true after storing Fiintmnu, or false after showing an error box; exceptions are
        /// not passed to the caller.
        /// </summary>
        public override bool Izracunaj()
        {
            try
            {
                // Flags the whole project for recalculation before any result here changes.
                this.Projekt.PreracunajProjekt = true;

                this.Projekt.BrisiNapakeElementaCone(this);

                // 100000 stays in NapakaID if anything below throws, so a failed run leaves this
                // marker; only a complete run reaches the reset to 0.
                NapakaID = 100000;
                // Fiintmn is cleared here and not recomputed by this method, so after a run it is
                // always 0.
                Fiintmn = 0;
                Fiintmnu = 0;

                // A missing catalog ID yields a null row, and the next line then throws into the
                // catch block.
                SifrantiDataSet.KatalogNotranjihDobitkov13790Row katalogNotranjihDobitkov13790Row = SifrantiDataSet.KatalogNotranjihDobitkov13790.FindByNotranjiDobitek13790ID(NotranjiDobitek13790ID);
                // Example: catalog Fiint 5 and A 20 give Fiintmnu 100; A of 0 gives 0.
                Fiintmnu = katalogNotranjihDobitkov13790Row.Fiint * A;
                
                NapakaID = 0;
                
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format("Napaka pri izračunu dobitkov notranjih virov, podroben izračun, cona: {0}, element: {1}:\n{2}", Cona.SkupenOpis, this.SkupenOpis, ex), "Izračun", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        #region Lastnosti

        /// <summary>
        /// Each setter assigns Modified from this one comparison, so assigning an equal value sets
        /// Modified to false.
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

        public int NotranjiDobitek13790ID
        {
            get { return notranjiDobitek13790ID; }
            set { Modified = (notranjiDobitek13790ID != value); notranjiDobitek13790ID = value; }
        }

        #endregion

        #region Dostop do podatkov

        /// <summary>
        /// Fields are written directly, bypassing the setters, so loading does not touch Modified.
        /// ElementID is read without a null check, so the row must already have it.
        /// </summary>
        protected override void InternalLoadFromRow()
        {
            //IDji
            elementID = dobitekNotranjihVirov13790PodrobnoRow.ElementID;

            // A null ProjektID or ConaID defaults to 1, not to the owning zone's values; ReloadID
            // replaces them with those.
            if (dobitekNotranjihVirov13790PodrobnoRow.IsProjektIDNull())
                projektID = 1;
            else
                projektID = dobitekNotranjihVirov13790PodrobnoRow.ProjektID;
            if (dobitekNotranjihVirov13790PodrobnoRow.IsConaIDNull())
                conaID = 1;
            else
                conaID = dobitekNotranjihVirov13790PodrobnoRow.ConaID;
            if (dobitekNotranjihVirov13790PodrobnoRow.IsElementTipNull())
                elementTip = 0;
            else
                elementTip = dobitekNotranjihVirov13790PodrobnoRow.ElementTip;



            // napakaID is a field of the base class; a null NapakaID column loads as 1.
            if (dobitekNotranjihVirov13790PodrobnoRow.IsNapakaIDNull())
                napakaID = 1;
            else
                napakaID = dobitekNotranjihVirov13790PodrobnoRow.NapakaID;
            if (dobitekNotranjihVirov13790PodrobnoRow.IsFiintmnNull())
                fiintmn = 0;
            else
                fiintmn = dobitekNotranjihVirov13790PodrobnoRow.Fiintmn;
            if (dobitekNotranjihVirov13790PodrobnoRow.IsFiintmnuNull())
                fiintmnu = 0;
            else
                fiintmnu = dobitekNotranjihVirov13790PodrobnoRow.Fiintmnu;
            if (dobitekNotranjihVirov13790PodrobnoRow.IsANull())
                a = 0;
            else
                a = dobitekNotranjihVirov13790PodrobnoRow.A;

            
            // A null catalog ID defaults to 1, so Izracunaj and the description look up catalog
            // row 1.
            if (dobitekNotranjihVirov13790PodrobnoRow.IsNotranjiDobitek13790IDNull())
                notranjiDobitek13790ID = 1;
            else
                notranjiDobitek13790ID = dobitekNotranjihVirov13790PodrobnoRow.NotranjiDobitek13790ID;
        }

        /// <summary>
        /// ElementID is not written back, since it identifies the row; every other field overwrites
        /// its column, which clears any DBNull.
        /// </summary>
        protected override void InternalSaveToRow()
        {
            dobitekNotranjihVirov13790PodrobnoRow.ProjektID = projektID;
            dobitekNotranjihVirov13790PodrobnoRow.ConaID = conaID;
            dobitekNotranjihVirov13790PodrobnoRow.ElementTip = elementTip;
            dobitekNotranjihVirov13790PodrobnoRow.NapakaID = napakaID;
            dobitekNotranjihVirov13790PodrobnoRow.Fiintmn = fiintmn;
            dobitekNotranjihVirov13790PodrobnoRow.Fiintmnu = fiintmnu;
            dobitekNotranjihVirov13790PodrobnoRow.A = a;
            dobitekNotranjihVirov13790PodrobnoRow.NotranjiDobitek13790ID = notranjiDobitek13790ID;
        }

        /// <summary>
        /// Adds one DobitekNotranjihVirov13790Podrobno element under parentElement, with one child
        /// element per field in a fixed order.
        /// </summary>
        protected override void InternalExportToXML(System.Xml.XmlElement parentElement)
        {
            XmlElement dobitekHlajenju = parentElement.OwnerDocument.CreateElement("DobitekNotranjihVirov13790Podrobno");
            XmlElement caseNode = null;

            //ID
            caseNode = dobitekHlajenju.OwnerDocument.CreateElement("ElementID");
            // An ID of -1 is written as an empty element; the import below treats empty ElementID
            // text as "no mapping".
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
            caseNode = dobitekHlajenju.OwnerDocument.CreateElement("NotranjiDobitek13790ID");
            if (NotranjiDobitek13790ID != -1)
                caseNode.AppendChild(dobitekHlajenju.OwnerDocument.CreateTextNode(XmlConvert.ToString(NotranjiDobitek13790ID)));
            dobitekHlajenju.AppendChild(caseNode);

            parentElement.AppendChild(dobitekHlajenju);
        }

        /// <summary>
        /// Reads the element written by InternalExportToXML. It restores ElementID mapping,
        /// NapakaID, the three doubles and the catalog ID; ProjektID, ConaID and ElementTip keep
        /// their current values.
        /// </summary>
        protected override void InternalImportFromXML(System.Xml.XmlElement element, XMLImportHelper importHelper)
        {
            XmlElement caseNode = null;

            importHelper.AddLogMessage(String.Format("Uvažanje dobitkov notranjih virov 13790, podrobno", SkupenOpis));

            // The exported ElementID is not copied into this object: it is mapped to
            // this.ElementID, so references from other imported elements can be translated.
            caseNode = (XmlElement)element.SelectSingleNode("ElementID");
            if (!String.IsNullOrEmpty(caseNode.InnerText))
                importHelper.AddElementIDMapping(XmlConvert.ToInt32(caseNode.InnerText), this.ElementID);

            caseNode = (XmlElement)element.SelectSingleNode("NapakaID");
            // Each field is reset to its default first, so an absent or empty child element leaves
            // the same value that InternalLoadFromRow uses for a null column.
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

            caseNode = (XmlElement)element.SelectSingleNode("NotranjiDobitek13790ID");
            // Defaults to 1, matching the null-column default in InternalLoadFromRow.
            notranjiDobitek13790ID = 1;
            if ((caseNode != null) && (!caseNode.IsEmpty))
                notranjiDobitek13790ID = XmlConvert.ToInt32(caseNode.InnerText);
        }
        #endregion
    }
}

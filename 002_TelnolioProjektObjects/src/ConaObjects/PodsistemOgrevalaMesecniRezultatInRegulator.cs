/*
 * Keeps two kinds of records that belong to a PodsistemOgrevala element, and moves them between
 * typed ProjektDataSet rows and XML. One is a per-month result with integer IDs, day counts, two
 * bytes and a set of doubles. The other is a regulator detail with a count, a lookup ID, a type
 * byte and NapakaID. Each class takes its row in the constructor and fills its fields from it at
 * once through LoadFromRow, and InternalSaveToRow later writes the fields back into that same row.
 * Public setters raise Modified by comparing old and new values, while the row loaders, ReloadID
 * and the XML importer assign fields directly without going through the setters. Null row columns
 * and missing or empty XML children fall back to 1 for fields whose names end in ID and to 0 for
 * the rest.
 */
using System;
using System.Xml;

using Telnolio.DataSets;

namespace Telnolio.ProjektObjects.ConaObjects
{
    /// <summary>
    /// One month's result for one PodsistemOgrevala, keyed by rezultatID and carrying the project,
    /// element, zone and month IDs. Every value except Welektrika is loaded from the row, saved
    /// back to it and written by InternalExportToXML.
    /// </summary>
    public class PodsistemOgrevalaMesecniRezultat : MesecniRezultatElementa
    {
        #region Spremenljivke
        /// <summary>
        /// The row this object reads from and writes to. Its setter swaps the reference without
        /// reloading, so the fields keep the old row's values until a load runs.
        /// </summary>
        private ProjektDataSet.PodsistemOgrevalaMesecniRezultatiRow podsistemOgrevalaMesecniRezultatRow;

        /// <summary>
        /// Held only in memory: no loader reads it, InternalSaveToRow and InternalExportToXML skip
        /// it, and its setter does not touch Modified.
        /// </summary>
        private double welektrika;

        #region Fields
        /// <summary>
        /// These backing fields mirror the row's columns one to one, and each public setter below
        /// compares against its field to decide Modified.
        /// </summary>
        private Int32 rezultatID;
        private Int32 projektID;
        private Int32 elementID;
        private Int32 conaID;
        private Int32 mesecID;
        /// <summary>
        /// Stored as Byte, so both range from 0 to 255, and both load as 0 when their column is
        /// null.
        /// </summary>
        private Byte zacetekOgrevanjaVMesecu;
        private Byte konecOgrevanjaVMesecu;
        private Int32 dniOgrevanja;
        private Int32 dni;
        /// <summary>
        /// Every Double from here to qrhhem loads as 0d from a null column, so after loading, a
        /// null column and a stored zero cannot be told apart.
        /// </summary>
        private Double thetaMBetaI;
        private Double thetaVBetaI;
        private Double thetaRBetaI;
        private Double betaI;
        private Double qhinem;
        private Double qheml;
        private Double qC;
        private Double qVP;
        private Double whem;
        private Double qrhhem;
        #endregion
        #endregion

        #region Lastnosti
        public ProjektDataSet.PodsistemOgrevalaMesecniRezultatiRow PodsistemOgrevalaMesecniRezultatRow
        {
            get { return podsistemOgrevalaMesecniRezultatRow; }
            set { podsistemOgrevalaMesecniRezultatRow = value; }
        }
        /// <summary>
        /// Casts Element with as, so it is null when the owning element is of some other type; both
        /// ReloadID methods dereference it without a check.
        /// </summary>
        public PodsistemOgrevala PodsistemOgrevala
        {
            get { return Element as PodsistemOgrevala; }
        }
                
        #endregion

        #region Konstruktor
        /// <summary>
        /// The element goes to the base constructor first. The row must be assigned before
        /// LoadFromRow because InternalLoadFromRow reads through
        /// podsistemOgrevalaMesecniRezultatRow.
        /// </summary>
        public PodsistemOgrevalaMesecniRezultat(ProjektDataSet.PodsistemOgrevalaMesecniRezultatiRow podsistemOgrevalaMesecniRezultatRow, Element element)
            : base(element)
        {
            this.podsistemOgrevalaMesecniRezultatRow = podsistemOgrevalaMesecniRezultatRow;
            LoadFromRow();
        }
        #endregion

        #region Javne metode
        /// <summary>
        /// Refreshes the element, zone and project IDs by walking PodsistemOgrevala, its Cona and
        /// that Cona's Projekt, and writes the fields directly, so Modified is not raised even when
        /// a value changes. rezultatID and mesecID are left as they are. It throws
        /// NullReferenceException if Element is not a PodsistemOgrevala or if Cona or Projekt is
        /// null.
        /// </summary>
        public override void ReloadID()
        {
            elementID = this.PodsistemOgrevala.ElementID;
            conaID = this.PodsistemOgrevala.Cona.ConaID;
            projektID = this.PodsistemOgrevala.Cona.Projekt.ProjektID;
        }
        #endregion

        #region Lastnosti 1
        /// <summary>
        /// A plain property with no change tracking, unlike every property in the next region.
        /// </summary>
        public double Welektrika
        {
            get { return welektrika; }
            set { welektrika = value; }
        }
        #endregion
        #region Lastnosti 2
        /// <summary>
        /// Every setter in this region sets Modified to the result of comparing the old and new
        /// values, then stores the new value. Example: with rezultatID at 5, setting 7 makes
        /// Modified true, and setting 5 afterwards makes it false.
        /// </summary>
        public Int32 RezultatID
        {
            get { return rezultatID; }
            set
            {
                Modified = (rezultatID != value); ;
                rezultatID = value;
            }
        }
        public Int32 ProjektID
        {
            get { return projektID; }
            set
            {
                Modified = (projektID != value); ;
                projektID = value;
            }
        }
        public Int32 ElementID
        {
            get { return elementID; }
            set
            {
                Modified = (elementID != value); ;
                elementID = value;
            }
        }
        public Int32 ConaID
        {
            get { return conaID; }
            set
            {
                Modified = (conaID != value); ;
                conaID = value;
            }
        }
        public Int32 MesecID
        {
            get { return mesecID; }
            set
            {
                Modified = (mesecID != value); ;
                mesecID = value;
            }
        }
        public Byte ZacetekOgrevanjaVMesecu
        {
            get { return zacetekOgrevanjaVMesecu; }
            set
            {
                Modified = (zacetekOgrevanjaVMesecu != value); ;
                zacetekOgrevanjaVMesecu = value;
            }
        }
        public Byte KonecOgrevanjaVMesecu
        {
            get { return konecOgrevanjaVMesecu; }
            set
            {
                Modified = (konecOgrevanjaVMesecu != value); ;
                konecOgrevanjaVMesecu = value;
            }
        }
        public Int32 DniOgrevanja
        {
            get { return dniOgrevanja; }
            set
            {
                Modified = (dniOgrevanja != value); ;
                dniOgrevanja = value;
            }
        }
        public Int32 Dni
        {
            get { return dni; }
            set
            {
                Modified = (dni != value); ;
                dni = value;
            }
        }
        /// <summary>
        /// For the Double properties the comparison is exact, so a change in the last bit counts as
        /// a modification.
        /// </summary>
        public Double ThetaMBetaI
        {
            get { return thetaMBetaI; }
            set
            {
                Modified = (thetaMBetaI != value); ;
                thetaMBetaI = value;
            }
        }
        public Double ThetaVBetaI
        {
            get { return thetaVBetaI; }
            set
            {
                Modified = (thetaVBetaI != value); ;
                thetaVBetaI = value;
            }
        }
        public Double ThetaRBetaI
        {
            get { return thetaRBetaI; }
            set
            {
                Modified = (thetaRBetaI != value); ;
                thetaRBetaI = value;
            }
        }
        public Double BetaI
        {
            get { return betaI; }
            set
            {
                Modified = (betaI != value); ;
                betaI = value;
            }
        }
        public Double Qhinem
        {
            get { return qhinem; }
            set
            {
                Modified = (qhinem != value); ;
                qhinem = value;
            }
        }
        public Double Qheml
        {
            get { return qheml; }
            set
            {
                Modified = (qheml != value); ;
                qheml = value;
            }
        }
        public Double QC
        {
            get { return qC; }
            set
            {
                Modified = (qC != value); ;
                qC = value;
            }
        }
        public Double QVP
        {
            get { return qVP; }
            set
            {
                Modified = (qVP != value); ;
                qVP = value;
            }
        }
        public Double Whem
        {
            get { return whem; }
            set
            {
                Modified = (whem != value); ;
                whem = value;
            }
        }
        public Double Qrhhem
        {
            get { return qrhhem; }
            set
            {
                Modified = (qrhhem != value); ;
                qrhhem = value;
            }
        }
        #endregion

        #region Shranjevanje v podatkovno tabelo in branje iz nje, ter izvoz in uvoz v XML
        /// <summary>
        /// Copies each column into its field. Each IsXNull method is tested first, because reading
        /// a null column through a typed DataSet property throws StrongTypingException.
        /// </summary>
        protected override void InternalLoadFromRow()
        {
            // RezultatID and ElementID are read with no null test, so the row must have both set
            // before this object is built.
            rezultatID = podsistemOgrevalaMesecniRezultatRow.RezultatID;
            if (podsistemOgrevalaMesecniRezultatRow.IsProjektIDNull())
            {
                // A null ProjektID loads as 1, and InternalSaveToRow then writes 1 back, so after
                // a load and a save the column holds 1 instead of null.
                projektID = 1;
            }
            else
            {
                projektID = podsistemOgrevalaMesecniRezultatRow.ProjektID;
            }
            elementID = podsistemOgrevalaMesecniRezultatRow.ElementID;
            if (podsistemOgrevalaMesecniRezultatRow.IsConaIDNull())
            {
                conaID = 1;
            }
            else
            {
                conaID = podsistemOgrevalaMesecniRezultatRow.ConaID;
            }
            // A null MesecID also becomes 1, the same as the project and zone IDs, rather than 0.
            if (podsistemOgrevalaMesecniRezultatRow.IsMesecIDNull())
            {
                mesecID = 1;
            }
            else
            {
                mesecID = podsistemOgrevalaMesecniRezultatRow.MesecID;
            }
            // The two Byte columns and both day counts load as 0 when null.
            if (podsistemOgrevalaMesecniRezultatRow.IsZacetekOgrevanjaVMesecuNull())
            {
                zacetekOgrevanjaVMesecu = 0;
            }
            else
            {
                zacetekOgrevanjaVMesecu = podsistemOgrevalaMesecniRezultatRow.ZacetekOgrevanjaVMesecu;
            }
            if (podsistemOgrevalaMesecniRezultatRow.IsKonecOgrevanjaVMesecuNull())
            {
                konecOgrevanjaVMesecu = 0;
            }
            else
            {
                konecOgrevanjaVMesecu = podsistemOgrevalaMesecniRezultatRow.KonecOgrevanjaVMesecu;
            }
            if (podsistemOgrevalaMesecniRezultatRow.IsDniOgrevanjaNull())
            {
                dniOgrevanja = 0;
            }
            else
            {
                dniOgrevanja = podsistemOgrevalaMesecniRezultatRow.DniOgrevanja;
            }
            if (podsistemOgrevalaMesecniRezultatRow.IsDniNull())
            {
                dni = 0;
            }
            else
            {
                dni = podsistemOgrevalaMesecniRezultatRow.Dni;
            }
            if (podsistemOgrevalaMesecniRezultatRow.IsThetaMBetaINull())
            {
                thetaMBetaI = 0d;
            }
            else
            {
                thetaMBetaI = podsistemOgrevalaMesecniRezultatRow.ThetaMBetaI;
            }
            if (podsistemOgrevalaMesecniRezultatRow.IsThetaVBetaINull())
            {
                thetaVBetaI = 0d;
            }
            else
            {
                thetaVBetaI = podsistemOgrevalaMesecniRezultatRow.ThetaVBetaI;
            }
            if (podsistemOgrevalaMesecniRezultatRow.IsThetaRBetaINull())
            {
                thetaRBetaI = 0d;
            }
            else
            {
                thetaRBetaI = podsistemOgrevalaMesecniRezultatRow.ThetaRBetaI;
            }
            if (podsistemOgrevalaMesecniRezultatRow.IsBetaINull())
            {
                betaI = 0d;
            }
            else
            {
                betaI = podsistemOgrevalaMesecniRezultatRow.BetaI;
            }
            if (podsistemOgrevalaMesecniRezultatRow.IsQhinemNull())
            {
                qhinem = 0d;
            }
            else
            {
                qhinem = podsistemOgrevalaMesecniRezultatRow.Qhinem;
            }
            if (podsistemOgrevalaMesecniRezultatRow.IsQhemlNull())
            {
                qheml = 0d;
            }
            else
            {
                qheml = podsistemOgrevalaMesecniRezultatRow.Qheml;
            }
            if (podsistemOgrevalaMesecniRezultatRow.IsQCNull())
            {
                qC = 0d;
            }
            else
            {
                qC = podsistemOgrevalaMesecniRezultatRow.QC;
            }
            if (podsistemOgrevalaMesecniRezultatRow.IsQVPNull())
            {
                qVP = 0d;
            }
            else
            {
                qVP = podsistemOgrevalaMesecniRezultatRow.QVP;
            }
            if (podsistemOgrevalaMesecniRezultatRow.IsWhemNull())
            {
                whem = 0d;
            }
            else
            {
                whem = podsistemOgrevalaMesecniRezultatRow.Whem;
            }
            if (podsistemOgrevalaMesecniRezultatRow.IsQrhhemNull())
            {
                qrhhem = 0d;
            }
            else
            {
                qrhhem = podsistemOgrevalaMesecniRezultatRow.Qrhhem;
            }
        }
        /// <summary>
        /// Writes every field, including the key RezultatID, into the same row. No column is left
        /// null afterwards: values that loaded from null are written back as their defaults of 1 or
        /// 0.
        /// </summary>
        protected override void InternalSaveToRow()
        {
            podsistemOgrevalaMesecniRezultatRow.RezultatID = rezultatID;
            podsistemOgrevalaMesecniRezultatRow.ProjektID = projektID;
            podsistemOgrevalaMesecniRezultatRow.ElementID = elementID;
            podsistemOgrevalaMesecniRezultatRow.ConaID = conaID;
            podsistemOgrevalaMesecniRezultatRow.MesecID = mesecID;
            podsistemOgrevalaMesecniRezultatRow.ZacetekOgrevanjaVMesecu = zacetekOgrevanjaVMesecu;
            podsistemOgrevalaMesecniRezultatRow.KonecOgrevanjaVMesecu = konecOgrevanjaVMesecu;
            podsistemOgrevalaMesecniRezultatRow.DniOgrevanja = dniOgrevanja;
            podsistemOgrevalaMesecniRezultatRow.Dni = dni;
            podsistemOgrevalaMesecniRezultatRow.ThetaMBetaI = thetaMBetaI;
            podsistemOgrevalaMesecniRezultatRow.ThetaVBetaI = thetaVBetaI;
            podsistemOgrevalaMesecniRezultatRow.ThetaRBetaI = thetaRBetaI;
            podsistemOgrevalaMesecniRezultatRow.BetaI = betaI;
            podsistemOgrevalaMesecniRezultatRow.Qhinem = qhinem;
            podsistemOgrevalaMesecniRezultatRow.Qheml = qheml;
            podsistemOgrevalaMesecniRezultatRow.QC = qC;
            podsistemOgrevalaMesecniRezultatRow.QVP = qVP;
            podsistemOgrevalaMesecniRezultatRow.Whem = whem;
            podsistemOgrevalaMesecniRezultatRow.Qrhhem = qrhhem;
        }
        /// <summary>
        /// Builds one PodsistemOgrevalaMesecniRezultat element with one child per field in a fixed
        /// order, and appends it to parentElement only at the end. Every node is created from
        /// parentElement's OwnerDocument, so the parent must belong to a document.
        /// </summary>
        protected override void InternalExportToXML(XmlElement parentElement)
        {
            XmlElement rowElement = parentElement.OwnerDocument.CreateElement("PodsistemOgrevalaMesecniRezultat");
            XmlElement itemElement = null;
            itemElement = rowElement.OwnerDocument.CreateElement("RezultatID");
            // For the five ID fields, -1 produces an empty child instead of digits; any other
            // value, including 0, is written as text.
            if (RezultatID != -1)
            {
                itemElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(RezultatID)));
            }
            rowElement.AppendChild(itemElement);
            itemElement = rowElement.OwnerDocument.CreateElement("ProjektID");
            if (ProjektID != -1)
            {
                itemElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(ProjektID)));
            }
            rowElement.AppendChild(itemElement);
            itemElement = rowElement.OwnerDocument.CreateElement("ElementID");
            if (ElementID != -1)
            {
                itemElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(ElementID)));
            }
            rowElement.AppendChild(itemElement);
            itemElement = rowElement.OwnerDocument.CreateElement("ConaID");
            if (ConaID != -1)
            {
                itemElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(ConaID)));
            }
            rowElement.AppendChild(itemElement);
            itemElement = rowElement.OwnerDocument.CreateElement("MesecID");
            if (MesecID != -1)
            {
                itemElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(MesecID)));
            }
            rowElement.AppendChild(itemElement);
            itemElement = rowElement.OwnerDocument.CreateElement("ZacetekOgrevanjaVMesecu");
            // From here on no value is treated specially. Bytes and ints become decimal digits,
            // and doubles become the culture-independent text from XmlConvert, so 0.5 is written
            // as 0.5 whatever the machine's locale.
            itemElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(ZacetekOgrevanjaVMesecu)));
            rowElement.AppendChild(itemElement);
            itemElement = rowElement.OwnerDocument.CreateElement("KonecOgrevanjaVMesecu");
            itemElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(KonecOgrevanjaVMesecu)));
            rowElement.AppendChild(itemElement);
            itemElement = rowElement.OwnerDocument.CreateElement("DniOgrevanja");
            itemElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(DniOgrevanja)));
            rowElement.AppendChild(itemElement);
            itemElement = rowElement.OwnerDocument.CreateElement("Dni");
            itemElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Dni)));
            rowElement.AppendChild(itemElement);
            itemElement = rowElement.OwnerDocument.CreateElement("ThetaMBetaI");
            itemElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(ThetaMBetaI)));
            rowElement.AppendChild(itemElement);
            itemElement = rowElement.OwnerDocument.CreateElement("ThetaVBetaI");
            itemElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(ThetaVBetaI)));
            rowElement.AppendChild(itemElement);
            itemElement = rowElement.OwnerDocument.CreateElement("ThetaRBetaI");
            itemElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(ThetaRBetaI)));
            rowElement.AppendChild(itemElement);
            itemElement = rowElement.OwnerDocument.CreateElement("BetaI");
            itemElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(BetaI)));
            rowElement.AppendChild(itemElement);
            itemElement = rowElement.OwnerDocument.CreateElement("Qhinem");
            itemElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qhinem)));
            rowElement.AppendChild(itemElement);
            itemElement = rowElement.OwnerDocument.CreateElement("Qheml");
            itemElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qheml)));
            rowElement.AppendChild(itemElement);
            itemElement = rowElement.OwnerDocument.CreateElement("QC");
            itemElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(QC)));
            rowElement.AppendChild(itemElement);
            itemElement = rowElement.OwnerDocument.CreateElement("QVP");
            itemElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(QVP)));
            rowElement.AppendChild(itemElement);
            itemElement = rowElement.OwnerDocument.CreateElement("Whem");
            itemElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Whem)));
            rowElement.AppendChild(itemElement);
            itemElement = rowElement.OwnerDocument.CreateElement("Qrhhem");
            itemElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qrhhem)));
            rowElement.AppendChild(itemElement);
            // The finished element is attached only after all its children are in place, so
            // parentElement never holds a half-built record.
            parentElement.AppendChild(rowElement);
        }
        #endregion
    }

    /// <summary>
    /// Regulator detail of a PodsistemOgrevala, keyed by elementPodrobnostID. It holds a count in
    /// Stevilo, a lookup ID into the NazivnaElektricnaMocRegulatorjev code table and a Tip byte,
    /// and it also loads, saves, exports and imports the inherited napakaID.
    /// </summary>
    public class PodsistemOgrevalaRegulator : ElementPodrobnost
    {
        #region Spremenljivke

        /// <summary>
        /// The row this object reads from and writes to. Replacing it through the property does not
        /// reload the fields.
        /// </summary>
        private ProjektDataSet.PodsistemOgrevalaRegulatorjiRow podsistemOgrevalaRegulatorRow;

        #region Fields
        /// <summary>
        /// The key of this detail. It is read from the row by InternalLoadFromRow and ReloadID but
        /// never written by InternalSaveToRow.
        /// </summary>
        private Int32 elementPodrobnostID;
        private Int32 projektID;
        private Int32 elementID;
        private Int32 conaID;
        private Int32 stevilo;
        private Int32 nazivnaElektricnaMocRegulatorjaID;
        /// <summary>
        /// A Byte, so it ranges from 0 to 255; XML import rejects larger text.
        /// </summary>
        private Byte tip;
        #endregion

        #endregion

        #region Lastnosti
        public ProjektDataSet.PodsistemOgrevalaRegulatorjiRow PodsistemOgrevalaRegulatorRow
        {
            get { return podsistemOgrevalaRegulatorRow; }
            set { podsistemOgrevalaRegulatorRow = value; }
        }
        /// <summary>
        /// Same cast as in the result class: it is null when Element is not a PodsistemOgrevala.
        /// </summary>
        public PodsistemOgrevala PodsistemOgrevala
        {
            get { return Element as PodsistemOgrevala; }
        }
        #endregion

        #region Konstruktor
        /// <summary>
        /// The row is stored before LoadFromRow so that InternalLoadFromRow has something to read.
        /// </summary>
        public PodsistemOgrevalaRegulator(ProjektDataSet.PodsistemOgrevalaRegulatorjiRow podsistemOgrevalaRegulatorRow, Element element)
            : base(element)
        {
            this.podsistemOgrevalaRegulatorRow = podsistemOgrevalaRegulatorRow;
            LoadFromRow();
        }
        #endregion

        #region Javne metode
        /// <summary>
        /// Unlike the result's ReloadID, this one also rereads elementPodrobnostID from the row.
        /// The other three IDs come from the owning element, its Cona and the Cona's Projekt, all
        /// assigned without raising Modified, and the same null conditions make it throw.
        /// </summary>
        public override void ReloadID()
        {
            elementPodrobnostID = PodsistemOgrevalaRegulatorRow.ElementPodrobnostID;
            elementID = PodsistemOgrevala.ElementID;
            conaID = PodsistemOgrevala.Cona.ConaID;
            projektID = PodsistemOgrevala.Cona.Projekt.ProjektID;
        }
        #endregion

        #region Lastnosti 1
        /// <summary>
        /// Looks up the description for the current lookup ID. A typed FindBy method returns null
        /// when no row has that key, and reading Opis then throws NullReferenceException. The
        /// default of 1 from a null column or an empty XML child is looked up the same way as any
        /// other ID.
        /// </summary>
        public String NazivnaElektricnaMocRegulatorjaOpis
        {
            get
            {
                return SifrantiDataSet.NazivnaElektricnaMocRegulatorjev.FindByNazivnaElektricnaMocRegulatorjaID(NazivnaElektricnaMocRegulatorjaID).Opis;
            }
        }
        #endregion
        #region Lastnosti 2
        /// <summary>
        /// Setters here follow the same rule as in the result class: Modified reflects only the
        /// latest comparison.
        /// </summary>
        public Int32 ElementPodrobnostID
        {
            get { return elementPodrobnostID; }
            set
            {
                Modified = (elementPodrobnostID != value); ;
                elementPodrobnostID = value;
            }
        }
        public Int32 ProjektID
        {
            get { return projektID; }
            set
            {
                Modified = (projektID != value); ;
                projektID = value;
            }
        }
        public Int32 ElementID
        {
            get { return elementID; }
            set
            {
                Modified = (elementID != value); ;
                elementID = value;
            }
        }
        public Int32 ConaID
        {
            get { return conaID; }
            set
            {
                Modified = (conaID != value); ;
                conaID = value;
            }
        }
        public Int32 Stevilo
        {
            get { return stevilo; }
            set
            {
                Modified = (stevilo != value); ;
                stevilo = value;
            }
        }
        public Int32 NazivnaElektricnaMocRegulatorjaID
        {
            get { return nazivnaElektricnaMocRegulatorjaID; }
            set
            {
                Modified = (nazivnaElektricnaMocRegulatorjaID != value); ;
                nazivnaElektricnaMocRegulatorjaID = value;
            }
        }
        public Byte Tip
        {
            get { return tip; }
            set
            {
                Modified = (tip != value); ;
                tip = value;
            }
        }
        #endregion

        #region Shranjevanje v podatkovno tabelo in branje iz nje, ter izvoz in uvoz v XML
        /// <summary>
        /// Uses the same null handling as the result class, except that ElementID is null-checked
        /// here and defaults to 1. NapakaID fills the inherited napakaID field.
        /// </summary>
        protected override void InternalLoadFromRow()
        {
            // ElementPodrobnostID has no null test, so the row must have it set.
            elementPodrobnostID = podsistemOgrevalaRegulatorRow.ElementPodrobnostID;
            if (podsistemOgrevalaRegulatorRow.IsProjektIDNull())
            {
                projektID = 1;
            }
            else
            {
                projektID = podsistemOgrevalaRegulatorRow.ProjektID;
            }
            if (podsistemOgrevalaRegulatorRow.IsElementIDNull())
            {
                elementID = 1;
            }
            else
            {
                elementID = podsistemOgrevalaRegulatorRow.ElementID;
            }
            if (podsistemOgrevalaRegulatorRow.IsConaIDNull())
            {
                conaID = 1;
            }
            else
            {
                conaID = podsistemOgrevalaRegulatorRow.ConaID;
            }
            if (podsistemOgrevalaRegulatorRow.IsSteviloNull())
            {
                stevilo = 0;
            }
            else
            {
                stevilo = podsistemOgrevalaRegulatorRow.Stevilo;
            }
            // A null lookup ID loads as 1, so NazivnaElektricnaMocRegulatorjaOpis then looks up
            // the row with key 1.
            if (podsistemOgrevalaRegulatorRow.IsNazivnaElektricnaMocRegulatorjaIDNull())
            {
                nazivnaElektricnaMocRegulatorjaID = 1;
            }
            else
            {
                nazivnaElektricnaMocRegulatorjaID = podsistemOgrevalaRegulatorRow.NazivnaElektricnaMocRegulatorjaID;
            }
            if (podsistemOgrevalaRegulatorRow.IsTipNull())
            {
                tip = 0;
            }
            else
            {
                tip = podsistemOgrevalaRegulatorRow.Tip;
            }
            // napakaID is not declared in this class; it is inherited, and it follows the same
            // null-to-1 default as the IDs above.
            if (podsistemOgrevalaRegulatorRow.IsNapakaIDNull())
            {
                napakaID = 1;
            }
            else
            {
                napakaID = podsistemOgrevalaRegulatorRow.NapakaID;
            }
        }
        /// <summary>
        /// Writes every field except elementPodrobnostID. The row keeps its own
        /// ElementPodrobnostID, and that is the value InternalLoadFromRow and ReloadID read back.
        /// </summary>
        protected override void InternalSaveToRow()
        {
            podsistemOgrevalaRegulatorRow.ProjektID = projektID;
            podsistemOgrevalaRegulatorRow.ElementID = elementID;
            podsistemOgrevalaRegulatorRow.ConaID = conaID;
            podsistemOgrevalaRegulatorRow.Stevilo = stevilo;
            podsistemOgrevalaRegulatorRow.NazivnaElektricnaMocRegulatorjaID = nazivnaElektricnaMocRegulatorjaID;
            podsistemOgrevalaRegulatorRow.Tip = tip;
            podsistemOgrevalaRegulatorRow.NapakaID = napakaID;
        }
        /// <summary>
        /// Uses the same layout as the result export, with one child per field in a fixed order.
        /// ElementPodrobnostID, the project, element and zone IDs, the lookup ID and NapakaID each
        /// write an empty child for -1, while Stevilo and Tip always get text.
        /// </summary>
        protected override void InternalExportToXML(XmlElement parentElement)
        {
            XmlElement rowElement = parentElement.OwnerDocument.CreateElement("PodsistemOgrevalaRegulator");
            XmlElement itemElement = null;
            itemElement = rowElement.OwnerDocument.CreateElement("ElementPodrobnostID");
            if (ElementPodrobnostID != -1)
            {
                itemElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(ElementPodrobnostID)));
            }
            rowElement.AppendChild(itemElement);
            itemElement = rowElement.OwnerDocument.CreateElement("ProjektID");
            if (ProjektID != -1)
            {
                itemElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(ProjektID)));
            }
            rowElement.AppendChild(itemElement);
            itemElement = rowElement.OwnerDocument.CreateElement("ElementID");
            if (ElementID != -1)
            {
                itemElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(ElementID)));
            }
            rowElement.AppendChild(itemElement);
            itemElement = rowElement.OwnerDocument.CreateElement("ConaID");
            if (ConaID != -1)
            {
                itemElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(ConaID)));
            }
            rowElement.AppendChild(itemElement);
            itemElement = rowElement.OwnerDocument.CreateElement("Stevilo");
            itemElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Stevilo)));
            rowElement.AppendChild(itemElement);
            itemElement = rowElement.OwnerDocument.CreateElement("NazivnaElektricnaMocRegulatorjaID");
            // A lookup ID of -1 is exported as an empty element, and InternalImportFromXML reads
            // an empty element as 1, so -1 comes back as 1 after a round trip.
            if (NazivnaElektricnaMocRegulatorjaID != -1)
            {
                itemElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(NazivnaElektricnaMocRegulatorjaID)));
            }
            rowElement.AppendChild(itemElement);
            itemElement = rowElement.OwnerDocument.CreateElement("Tip");
            itemElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Tip)));
            rowElement.AppendChild(itemElement);
            itemElement = rowElement.OwnerDocument.CreateElement("NapakaID");
            if (NapakaID != -1)
            {
                itemElement.AppendChild(rowElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(NapakaID)));
            }
            rowElement.AppendChild(itemElement);
            parentElement.AppendChild(rowElement);
        }
        /// <summary>
        /// Reads only Stevilo, NazivnaElektricnaMocRegulatorjaID, Tip and NapakaID. Each is the
        /// first child element of element with that name. The key and the project, element and zone
        /// IDs in the XML are not read by this method. A missing child gets the same default as an
        /// empty one, and the same default as a null column in InternalLoadFromRow.
        /// </summary>
        protected override void InternalImportFromXML(XmlElement element, XMLImportHelper importHelper)
        {
            XmlElement xmlElement = null;
            xmlElement = element.SelectSingleNode("Stevilo") as XmlElement;
            if (xmlElement != null)
            {
                // IsEmpty is true only for an element in short form with no content, such as
                // <Stevilo/>. That is how a child with no text is written when the document is
                // saved. A child written as <Stevilo></Stevilo> has IsEmpty false, and its empty
                // InnerText makes XmlConvert.ToInt32 throw FormatException.
                if (xmlElement.IsEmpty)
                {
                    stevilo = 0;
                }
                else
                {
                    // Text that is not an integer, or that lies outside the Int32 range, also
                    // throws, and the fields after it in this method are then left unread.
                    stevilo = XmlConvert.ToInt32(xmlElement.InnerText);
                }
            }
            else
            {
                stevilo = 0;
            }
            xmlElement = element.SelectSingleNode("NazivnaElektricnaMocRegulatorjaID") as XmlElement;
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                {
                    // An empty or missing lookup ID becomes 1, the same default
                    // InternalLoadFromRow uses for a null column.
                    nazivnaElektricnaMocRegulatorjaID = 1;
                }
                else
                {
                    nazivnaElektricnaMocRegulatorjaID = XmlConvert.ToInt32(xmlElement.InnerText);
                }
            }
            else
            {
                nazivnaElektricnaMocRegulatorjaID = 1;
            }
            xmlElement = element.SelectSingleNode("Tip") as XmlElement;
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                {
                    tip = 0;
                }
                else
                {
                    // XmlConvert.ToByte accepts only 0 to 255; text such as 300 throws
                    // OverflowException.
                    tip = XmlConvert.ToByte(xmlElement.InnerText);
                }
            }
            else
            {
                tip = 0;
            }
            // NapakaID is handled like the lookup ID: a missing or empty child becomes 1, and
            // otherwise the text is parsed as Int32.
            xmlElement = element.SelectSingleNode("NapakaID") as XmlElement;
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                {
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
        }
        #endregion
    }
}

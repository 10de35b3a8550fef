/*
 * Wraps one SistemZaPripravoTopleVodeRow from the project dataset as a project element, with five
 * child lists (monthly results, PotrebePoTopliVodi, Razvod, HranilnikRazvod,
 * PomozneElektricneNaprave) built from the row's related rows, plus references to a Kotel and a
 * Cona. The constructor loads the children. SaveToRow and ReloadID pass down to all five lists,
 * while UpdateLinks and InitUsedObjects pass down to every list except the monthly results.
 * UpdateLinks turns the Kotel and Cona references into stored IDs, and InitUsedObjects turns those
 * IDs back into objects. The Dodaj, Brisi and Podvoji methods keep three places in step: the
 * dataset table, this element's list and the matching project-wide list.
 */
using System.Collections.Generic;
using Telnolio.DataSets;
using ElveRen;
using System.Xml;


namespace Telnolio.ProjektObjects
{
    public partial class SistemZaPripravoTopleVode: ElementProjekta
    {
        /// <summary>
        /// Dataset row this element reads from and writes to. Child rows are found through its
        /// Get...Rows relations.
        /// </summary>
        private ProjektDataSet.SistemZaPripravoTopleVodeRow sistemZaPripravoTopleVodeRow;
        /// <summary>
        /// Filled from related rows in LoadFromRow, and rebuilt from scratch by
        /// PripraviMesecneRezultate.
        /// </summary>
        private TormedexBindingList<SistemZaPripravoTopleVodeMesecniRezultat> mesecniRezultati;
        /// <summary>
        /// Null until InitUsedObjects resolves KotelID through the project. UpdateLinks writes it
        /// back as kotelID, or -1 when it is null.
        /// </summary>
        private Kotel kotel;
        /// <summary>
        /// Resolved in InitUsedObjects from ConaNamestitveHranilnikaConaID. On resolution this
        /// element is added to the zone's UporabljenaV list.
        /// </summary>
        private Cona conaNamestitveHranilnika;
        private TormedexBindingList<SistemZaPripravoTopleVodePotrebaPoTopliVodi> potrebePoTopliVodi;
        private TormedexBindingList<SistemZaPripravoTopleVodeRazvod> razvod;
        private TormedexBindingList<SistemZaPripravoTopleVodeRazvodHranilnika> hranilnikRazvod;
        private TormedexBindingList<SistemZaPripravoTopleVodePomoznaElektricnaNaprava> pomozneElektricneNaprave;

        #region DB Fields

        /// <summary>
        /// Backing fields for row-mapped values. The only ones read or written here are elementID,
        /// projektID, kotelID and conaNamestitveHranilnikaConaID.
        /// </summary>
        private double qp;
        private double welektrika;
        private double qf;
        private double wwdaux;
        /// <summary>
        /// Set by UpdateLinks to the linked zone's ConaID, or to -1 when no zone is linked.
        /// </summary>
        private int conaNamestitveHranilnikaConaID;

        private int elementID;
        private int projektID;
        private int elementTip;
        private string sifraElementa;
        private string opisElementa;

        private double z;
        private double v;
        private double pP;
        private bool pPZnan;
        private double phydr;
        private double _deltaP;
        private double vpika;
        private bool znanaCrpalka;
        private double _fe;
        private double _b;
        private double ppump;
        private double _pauxg;
        private double _etahydraulic;
        private double _fpovezave;
        private double qw;
        private double qwdl;
        private double qwsl;
        private double qwgl;
        private bool cirkulacija;
        private bool zZnan;
        private double qwrhhd;
        private int tipHranilnikaSZPTVID;
        private double maliqwsl;
        private bool maliqwslZnan;
        private double qwrhhs;
        private int dniRabeTopleVodeNaTeden;
        private double _qwgTheta;
        private double _ewdaux;
        private double qPikawd;
        private double _deltapRVTH;
        private int regulacijaCrpalkeSZPTVID;
        private double vhranilnika;
        private double _bwauxg;

        private double pwgauxPn;
       
        private double pwgauxP0;
        private bool grelnikInHranilnikVIstemProstoru;

        private double emisijeCO2;
        
        private double uVIzolirano;
        private double uVNeizolirano;
        private double uSZunanjiZidIzolirano;
        private double uSZunanjiZidNeizolirano;
        private double uSLZunanjiZidIzolirano;
        private double uSLZunanjiZidNeizolirano;
        private double uSNotranjaStenaIzolirano;
        private double uSNotranjaStenaNeizolirano;
        private double uSLNotranjaStenaIzolirano;
        private double uSLNotranjaStenaNeizolirano;

        private double uVIzoliranoHranilnik;
        private double uVNeizoliranoHranilnik;
        private double uSZunanjiZidIzoliranoHranilnik;
        private double uSZunanjiZidNeizoliranoHranilnik;
        private double uSLZunanjiZidIzoliranoHranilnik;
        private double uSLZunanjiZidNeizoliranoHranilnik;
        private double uSNotranjaStenaIzoliranoHranilnik;
        private double uSNotranjaStenaNeizoliranoHranilnik;
        private double uSLNotranjaStenaIzoliranoHranilnik;
        private double uSLNotranjaStenaNeizoliranoHranilnik;

        private double kolicinaEnergenta;
        private double _deltapApp;
        private bool crpalkaPoProjektu;

        private double qwoutg;
        private double qwl;
        private double wwgaux;
        private double qwrwwgaux;
        private double qrwhd;
        private double qrwhs;
        private double qrwhg;
        private double qwreg;
        private double cenaEnergenta;
        private double qwrwhdaux;
        private double qwrwhg;
        private double qwrwhs;
        private double qwrwhsaux;
        private double qrww;
        private double wwaux;

        /// <summary>
        /// Stored ID of the linked Kotel. UpdateLinks sets it to -1 when there is no Kotel.
        /// </summary>
        private int kotelID;
        private bool kotelIzbran;

        private int vrsteGeneratorjaToploteSZPTVREIID;
        #endregion

        public ProjektDataSet.SistemZaPripravoTopleVodeRow SistemZaPripravoTopleVodeRow
        {
            get { return sistemZaPripravoTopleVodeRow; }
            set { sistemZaPripravoTopleVodeRow = value; }
        }

        /// <summary>
        /// Replacing the list through this setter does not touch the dataset rows behind the old or
        /// new items.
        /// </summary>
        public TormedexBindingList<SistemZaPripravoTopleVodeMesecniRezultat> MesecniRezultati
        {
            get { return mesecniRezultati; }
            set { mesecniRezultati = value; }
        }

        /// <summary>
        /// Read-only. The reference changes only in InitUsedObjects, so it is null right after
        /// construction.
        /// </summary>
        public Kotel Kotel
        {
            get { return kotel; }
        }

        public Cona ConaNamestitveHranilnika
        {
            get { return conaNamestitveHranilnika; }
        }

        /// <summary>
        /// The lists must exist before LoadFromRow, because LoadFromRow adds to them through the
        /// properties. The references stay null until InitUsedObjects runs, and the element starts
        /// out marked as modified.
        /// </summary>
        public SistemZaPripravoTopleVode(ProjektDataSet.SistemZaPripravoTopleVodeRow sistemZaPripravoTopleVodeRow, Projekt projekt)
            : base(projekt)
        {
            this.modified = true;
            this.sistemZaPripravoTopleVodeRow = sistemZaPripravoTopleVodeRow;
            this.mesecniRezultati = new TormedexBindingList<SistemZaPripravoTopleVodeMesecniRezultat>();
            this.potrebePoTopliVodi = new TormedexBindingList<SistemZaPripravoTopleVodePotrebaPoTopliVodi>();
            this.razvod = new TormedexBindingList<SistemZaPripravoTopleVodeRazvod>();
            this.hranilnikRazvod = new TormedexBindingList<SistemZaPripravoTopleVodeRazvodHranilnika>();
            this.pomozneElektricneNaprave = new TormedexBindingList<SistemZaPripravoTopleVodePomoznaElektricnaNaprava>();
            this.conaNamestitveHranilnika = null;
            this.kotel = null;

            LoadFromRow();
        }

        /// <summary>
        /// Calls the base load first, then wraps each related child row in its object. The lists
        /// are not cleared here, so they are expected to be empty on entry, as they are when called
        /// from the constructor.
        /// </summary>
        public override void LoadFromRow()
        {
            base.LoadFromRow();
            this.modified = true;

            foreach (ProjektDataSet.SistemZaPripravoTopleVodeMesecniRezultatiRow row in this.SistemZaPripravoTopleVodeRow.GetSistemZaPripravoTopleVodeMesecniRezultatiRows())
            {
                this.MesecniRezultati.Add(new SistemZaPripravoTopleVodeMesecniRezultat(row, this));
            }

            foreach (ProjektDataSet.SistemZaPripravoTopleVodePotrebePoTopliVodiRow row in this.SistemZaPripravoTopleVodeRow.GetSistemZaPripravoTopleVodePotrebePoTopliVodiRows())
            {
                this.PotrebePoTopliVodi.Add(new SistemZaPripravoTopleVodePotrebaPoTopliVodi(row, this));
            }

            foreach (ProjektDataSet.SistemZaPripravoTopleVodeRazvodRow row in this.SistemZaPripravoTopleVodeRow.GetSistemZaPripravoTopleVodeRazvodRows())
            {
                this.Razvod.Add(new SistemZaPripravoTopleVodeRazvod(row, this));
            }

            foreach (ProjektDataSet.SistemZaPripravoTopleVodeRazvodHranilnikaRow row in this.SistemZaPripravoTopleVodeRow.GetSistemZaPripravoTopleVodeRazvodHranilnikaRows())
            {
                this.HranilnikRazvod.Add(new SistemZaPripravoTopleVodeRazvodHranilnika(row, this));
            }

            foreach (ProjektDataSet.SistemZaPripravoTopleVodePomozneElektricneNapraveRow row in this.SistemZaPripravoTopleVodeRow.GetSistemZaPripravoTopleVodePomozneElektricneNapraveRows())
            {
                this.PomozneElektricneNaprave.Add(new SistemZaPripravoTopleVodePomoznaElektricnaNaprava(row, this));
            }
        }

        /// <summary>
        /// Base fields are saved first and the modified flag is cleared. Each child then copies its
        /// in-memory values into its own row, in a fixed order across all five lists.
        /// </summary>
        public override void SaveToRow()
        {
            base.SaveToRow();

            this.modified = false;

            foreach (SistemZaPripravoTopleVodeMesecniRezultat mesecniRezultat in this.MesecniRezultati)
            {
                mesecniRezultat.SaveToRow();
            }

            foreach (SistemZaPripravoTopleVodePotrebaPoTopliVodi potrebaPoTopliVodi in this.PotrebePoTopliVodi)
            {
                potrebaPoTopliVodi.SaveToRow();
            }

            foreach (SistemZaPripravoTopleVodeRazvod razvod in this.Razvod)
            {
                razvod.SaveToRow();
            }

            foreach (SistemZaPripravoTopleVodeRazvodHranilnika razvod in this.HranilnikRazvod)
            {
                razvod.SaveToRow();
            }

            foreach (SistemZaPripravoTopleVodePomoznaElektricnaNaprava pomoznaElektricnaNaprava in this.PomozneElektricneNaprave)
            {
                pomoznaElektricnaNaprava.SaveToRow();
            }
        }

        /// <summary>
        /// The base export is expected to append this element's node as the last child of
        /// parentElement. The five container elements are then nested inside that node, and each
        /// child exports into its container.
        /// </summary>
        public override void ExportToXML(XmlElement parentElement)
        {
            base.ExportToXML(parentElement);

            // Captured right after the base export, before anything else is appended to
            // parentElement, so it refers to the node the base just wrote.
            XmlNode sibling = parentElement.LastChild;

            // Mesecni rezultati
            {
                XmlElement mesecniRezultati = parentElement.OwnerDocument.CreateElement("MesecniRezultati");
                sibling.AppendChild(mesecniRezultati);
                foreach (SistemZaPripravoTopleVodeMesecniRezultat mr in this.MesecniRezultati)
                {
                    mr.ExportToXML(mesecniRezultati);
                }
            }

            // Potrebe po topli vodi
            {
                XmlElement potrebePoTopliVodi = parentElement.OwnerDocument.CreateElement("PotrebePoTopliVodi");
                sibling.AppendChild(potrebePoTopliVodi);
                foreach (SistemZaPripravoTopleVodePotrebaPoTopliVodi pptv in this.PotrebePoTopliVodi)
                {
                    pptv.ExportToXML(potrebePoTopliVodi);
                }
            }

            // Razvod
            {
                XmlElement razvod = parentElement.OwnerDocument.CreateElement("Razvod");
                sibling.AppendChild(razvod);
                foreach (SistemZaPripravoTopleVodeRazvod r in this.Razvod)
                {
                    r.ExportToXML(razvod);
                }
            }

            // HranilnikRazvod
            {
                XmlElement hranilnikRazvod = parentElement.OwnerDocument.CreateElement("HranilnikRazvod");
                sibling.AppendChild(hranilnikRazvod);
                foreach (SistemZaPripravoTopleVodeRazvodHranilnika hr in this.HranilnikRazvod)
                {
                    hr.ExportToXML(hranilnikRazvod);
                }
            }

            // PomozneElektricneNaprave
            {
                XmlElement pomozeneElektricneNaprave = parentElement.OwnerDocument.CreateElement("PomozneElektricneNaprave");
                sibling.AppendChild(pomozeneElektricneNaprave);
                foreach (SistemZaPripravoTopleVodePomoznaElektricnaNaprava pen in this.PomozneElektricneNaprave)
                {
                    pen.ExportToXML(pomozeneElektricneNaprave);
                }
            }
        }

        /// <summary>
        /// The element paths below match the container names that ExportToXML writes. The child tag
        /// inside each container must match what the child's own ExportToXML emits.
        /// </summary>
        public override bool ImportFromXML(XmlElement element, XMLImportHelper importHelper)
        {
            // Loads this element's own fields before any children are added, so the children are
            // created with the imported ElementID and ProjektID.
            this.InternalImportFromXML(element, importHelper);

            // PomozneElektricneNaprave
            foreach (XmlElement pen in element.SelectNodes("PomozneElektricneNaprave/SistemZaPripravoTopleVodePomoznaElektricnaNaprava"))
            {
                // Imported items are appended to whatever devices already exist.
                this.DodajPomoznoElektricnoNapravo().ImportFromXML(pen, importHelper);
            }

            // PotrebePoTopliVodi
            {
                // Always takes index 0, because BrisiPotreboPoTopliVodi removes the item from this
                // list and the count drops by one each pass. This removes every existing demand,
                // including its dataset row, before the imported ones are added.
                while (this.PotrebePoTopliVodi.Count > 0)
                {
                    SistemZaPripravoTopleVodePotrebaPoTopliVodi potrebaPoTopliVodi = this.PotrebePoTopliVodi[0];
                    this.BrisiPotreboPoTopliVodi(ref potrebaPoTopliVodi);
                }

                this.PotrebePoTopliVodi.Clear();
                foreach (XmlElement pptv in element.SelectNodes("PotrebePoTopliVodi/SistemZaPripravoTopleVodePotrebaPoTopliVodi"))
                {
                    this.DodajPotreboPoTopliVodi().ImportFromXML(pptv, importHelper);
                }
            }

            // Razvod
            {
                // Each DodajRazvod call also runs Izracunaj, so importing N entries triggers N
                // recalculations.
                foreach (XmlElement r in element.SelectNodes("Razvod/SistemZaPripravoTopleVodeRazvod"))
                {
                    this.DodajRazvod().ImportFromXML(r, importHelper);
                }
            }

            // HranilnikRazvod
            {
                foreach (XmlElement hr in element.SelectNodes("HranilnikRazvod/SistemZaPripravoTopleVodeRazvodHranilnika"))
                {
                    this.DodajHranilnikRazvod().ImportFromXML(hr, importHelper);
                }
            }

            // Resolves Kotel and Cona from the imported IDs, and re-resolves the children's links,
            // once every child exists.
            this.InitUsedObjects();

            // Returns true whatever was found in the XML.
            return true;
        }

        /// <summary>
        /// Throws away the stored monthly results and recreates one row per entry in
        /// Projekt.MesecniRezultatiInfo. For example, three old results and 12 info entries leave
        /// exactly 12 results.
        /// </summary>
        public void PripraviMesecneRezultate()
        {
            foreach (SistemZaPripravoTopleVodeMesecniRezultat mesecniRezultat in this.MesecniRezultati)
            {
                mesecniRezultat.SistemZaPripravoTopleVodeMesecniRezultatRow.Delete();
            }
            // The first adapter Update pushes the deletions to the database before the new rows
            // are added.
            this.DataAccess.Projekt.SistemZaPripravoTopleVodeMesecniRezultatiTableAdapter.Update(this.ProjektDataSet.SistemZaPripravoTopleVodeMesecniRezultati);
            this.MesecniRezultati.Clear();

            foreach (MesecniRezultatInfo mesecInfo in this.Projekt.MesecniRezultatiInfo)
            {
                // Each new row copies its identity and day counts from the month info. Any other
                // columns keep the dataset defaults.
                ProjektDataSet.SistemZaPripravoTopleVodeMesecniRezultatiRow row = this.ProjektDataSet.SistemZaPripravoTopleVodeMesecniRezultati.NewSistemZaPripravoTopleVodeMesecniRezultatiRow ();
                row.ProjektID = this.ProjektID;
                row.ElementID = this.ElementID;
                row.RezultatID = mesecInfo.RezultatID;
                row.MesecID = mesecInfo.MesecID;

                row.Dni = mesecInfo.Dni;
                row.DniOgrevanja = mesecInfo.DniOgrevanja;
                row.ZacetekOgrevanjaVMesecu = mesecInfo.ZacetekOgrevanja;
                row.KonecOgrevanjaVMesecu = mesecInfo.KonecOgrevanja;

                this.ProjektDataSet.SistemZaPripravoTopleVodeMesecniRezultati.AddSistemZaPripravoTopleVodeMesecniRezultatiRow(row);
                this.MesecniRezultati.Add(new SistemZaPripravoTopleVodeMesecniRezultat(row, this));
            }

            // A second Update inserts the newly added rows.
            this.DataAccess.Projekt.SistemZaPripravoTopleVodeMesecniRezultatiTableAdapter.Update(this.ProjektDataSet.SistemZaPripravoTopleVodeMesecniRezultati);
        }

        /// <summary>
        /// Refreshes the cached IDs from the row and the project, for example after the row's
        /// ElementID has changed. It then lets every child refresh its IDs the same way.
        /// </summary>
        public override void ReloadID()
        {
            this.elementID = this.SistemZaPripravoTopleVodeRow.ElementID;
            this.projektID = this.Projekt.ProjektID;

            foreach (SistemZaPripravoTopleVodeMesecniRezultat mesecniRezultat in this.MesecniRezultati)
            {
                mesecniRezultat.ReloadID();
            }
            foreach (SistemZaPripravoTopleVodePotrebaPoTopliVodi potrebaPoTopliVodi in this.PotrebePoTopliVodi)
            {
                potrebaPoTopliVodi.ReloadID();
            }
            foreach (SistemZaPripravoTopleVodeRazvod razvod in this.Razvod)
            {
                razvod.ReloadID();
            }
            foreach (SistemZaPripravoTopleVodeRazvodHranilnika razvod in this.HranilnikRazvod)
            {
                razvod.ReloadID();
            }
            foreach (SistemZaPripravoTopleVodePomoznaElektricnaNaprava pomoznaElektricnaNaprava in this.PomozneElektricneNaprave)
            {
                pomoznaElektricnaNaprava.ReloadID();
            }
        }

        /// <summary>
        /// Converts object references into stored IDs before saving. A missing Kotel or zone is
        /// stored as -1. InitUsedObjects performs the reverse step.
        /// </summary>
        public override void UpdateLinks()
        {
            if (this.Kotel != null)
            {
                this.kotelID = this.Kotel.ElementID;
            }
            else
            {
                this.kotelID = -1;
            }

            if (this.ConaNamestitveHranilnika != null)
            {
                this.conaNamestitveHranilnikaConaID = this.ConaNamestitveHranilnika.ConaID;
            }
            else
            {
                this.conaNamestitveHranilnikaConaID = -1;
            }

            foreach (SistemZaPripravoTopleVodePotrebaPoTopliVodi potrebaPoTopliVodi in this.PotrebePoTopliVodi)
            {
                potrebaPoTopliVodi.UpdateLinks();
            }
            foreach (SistemZaPripravoTopleVodeRazvod razvod in this.Razvod)
            {
                razvod.UpdateLinks();
            }
            foreach (SistemZaPripravoTopleVodeRazvodHranilnika razvod in this.HranilnikRazvod)
            {
                razvod.UpdateLinks();
            }
            foreach (SistemZaPripravoTopleVodePomoznaElektricnaNaprava pomoznaElektricnaNaprava in this.PomozneElektricneNaprave)
            {
                pomoznaElektricnaNaprava.UpdateLinks();
            }
        }

        /// <summary>
        /// Resolves the stored Kotel and zone IDs into objects and registers this element in each
        /// object's usage list, so the Kotel or zone knows it is referenced here. The children are
        /// then resolved the same way.
        /// </summary>
        public override void InitUsedObjects()
        {
            base.InitUsedObjects();
            this.kotel = this.Projekt.DobiKotel(this.KotelID);
            if (this.Kotel != null)
            {
                this.Kotel.UporabljenV.Add(this);
            }
            this.conaNamestitveHranilnika = this.Projekt.DobiCono(this.ConaNamestitveHranilnikaConaID);
            if (this.ConaNamestitveHranilnika != null)
            {
                this.ConaNamestitveHranilnika.UporabljenaV.Add(this);
            }
            foreach (SistemZaPripravoTopleVodePotrebaPoTopliVodi potrebaPoTopliVodi in this.PotrebePoTopliVodi)
            {
                potrebaPoTopliVodi.InitUsedObjects();
            }
            foreach (SistemZaPripravoTopleVodeRazvod razvod in this.Razvod)
            {
                razvod.InitUsedObjects();
            }
            foreach (SistemZaPripravoTopleVodeRazvodHranilnika razvod in this.HranilnikRazvod)
            {
                razvod.InitUsedObjects();
            }
            foreach (SistemZaPripravoTopleVodePomoznaElektricnaNaprava pomoznaElektricnaNaprava in this.PomozneElektricneNaprave)
            {
                pomoznaElektricnaNaprava.InitUsedObjects();
            }
        }

        /// <summary>
        /// The getter always builds the text from the code and description, for example "S1" and
        /// "Main" give "S1 - Main". The setter only forwards to the base, and its value is not used
        /// by this getter.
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

        /// <summary>
        /// Replacing the list through this setter does not add or delete any dataset rows.
        /// </summary>
        public TormedexBindingList<SistemZaPripravoTopleVodePotrebaPoTopliVodi> PotrebePoTopliVodi
        {
            get { return potrebePoTopliVodi; }
            set { potrebePoTopliVodi = value; }
        }

        /// <summary>
        /// The argument is passed by ref so the caller's variable is nulled after removal. The row
        /// is marked deleted, and the object is removed from this element's list and the
        /// project-wide list. The project is then flagged for recalculation instead of calling
        /// Izracunaj.
        /// </summary>
        public void BrisiPotreboPoTopliVodi(ref SistemZaPripravoTopleVodePotrebaPoTopliVodi potrebaPoTopliVodi)
        {
            potrebaPoTopliVodi.SistemZaPripravoTopleVodePotrebaPoTopliVodiRow.Delete();
            this.PotrebePoTopliVodi.Remove(potrebaPoTopliVodi);
            this.Projekt.SistemZaPripravoTopleVodePotrebaPoTopliVodi.Remove(potrebaPoTopliVodi);
            potrebaPoTopliVodi = null;

            this.Projekt.PreracunajProjekt = true;
        }

        /// <summary>
        /// Creates a dataset row with default values and registers the wrapper in both lists. It
        /// neither resolves links nor recalculates, so ImportFromXML calls InitUsedObjects after
        /// adding these.
        /// </summary>
        private SistemZaPripravoTopleVodePotrebaPoTopliVodi DodajPotreboPoTopliVodi()
        {
            ProjektDataSet.SistemZaPripravoTopleVodePotrebePoTopliVodiRow row = this.ProjektDataSet.SistemZaPripravoTopleVodePotrebePoTopliVodi.NewSistemZaPripravoTopleVodePotrebePoTopliVodiRow();
            row.ProjektID = this.ProjektID;
            row.ElementID = this.ElementID;
            row.Tip = 1; // Poraba toplote za toplo vodo 
            row.SpecificnaDnevnaRabaEnergijeZaToploVodoSZPTVID = 1;
            row.A = 0;
            this.ProjektDataSet.SistemZaPripravoTopleVodePotrebePoTopliVodi.AddSistemZaPripravoTopleVodePotrebePoTopliVodiRow(row);

            SistemZaPripravoTopleVodePotrebaPoTopliVodi potrebaPoTopliVodi = new SistemZaPripravoTopleVodePotrebaPoTopliVodi(row, this);
            this.PotrebePoTopliVodi.Add(potrebaPoTopliVodi);
            this.Projekt.SistemZaPripravoTopleVodePotrebaPoTopliVodi.Add(potrebaPoTopliVodi);
            return potrebaPoTopliVodi;
        }

        /// <summary>
        /// Replacing the list through this setter does not add or delete any dataset rows.
        /// </summary>
        public TormedexBindingList<SistemZaPripravoTopleVodeRazvod> Razvod
        {
            get { return razvod; }
            set { razvod = value; }
        }

        /// <summary>
        /// Creates a Razvod row with zero lengths and share, and marks it as approximated and
        /// insulated. The first project zone is chosen when any zone exists. Otherwise
        /// IzbranaConaID keeps the dataset default. The new object is added to both lists and its
        /// links are resolved before Izracunaj runs, so the calculation sees the new entry.
        /// </summary>
        public SistemZaPripravoTopleVodeRazvod DodajRazvod()
        {
            ProjektDataSet.SistemZaPripravoTopleVodeRazvodRow row = this.ProjektDataSet.SistemZaPripravoTopleVodeRazvod.NewSistemZaPripravoTopleVodeRazvodRow();
            row.ElementID = this.ElementID;
            row.ProjektID = this.Projekt.ProjektID;

            row.Tip = 2; //1 - Prikljucna, 2 - Razvodna, 3 - Hranilnikova
            row.LV = 0;
            row.LS = 0;
            row.LSL = 0;
            row.TipPrikljucnihVodovSZPTVID = 2;
            row.Delez = 0;
            row.Aproksimacija = true;
            row.Izolirano = true;
            if (this.Projekt.Cone.Count > 0)
            {
                row.IzbranaConaID = this.Projekt.Cone[0].ConaID;
            }
            row.NapakaID = 100000;

            this.ProjektDataSet.SistemZaPripravoTopleVodeRazvod.AddSistemZaPripravoTopleVodeRazvodRow(row);

            SistemZaPripravoTopleVodeRazvod r = new SistemZaPripravoTopleVodeRazvod(row, this);
            this.Razvod.Add(r);
            this.Projekt.SistemZaPripravoTopleVodeRazvodi.Add(r);
            r.InitUsedObjects();

            this.Izracunaj();

            return r;
        }

        /// <summary>
        /// Unregisters the entry from its selected zone before deleting it, so the zone's
        /// UporabljenaV list does not keep a reference to a removed object. It then removes the
        /// entry from both lists, nulls the caller's variable and recalculates.
        /// </summary>
        public void BrisiRazvod(ref SistemZaPripravoTopleVodeRazvod razvod)
        {
            if (razvod.IzbranaCona != null)
            {
                razvod.IzbranaCona.UporabljenaV.Remove(razvod);
            }
            razvod.SistemZaPripravoTopleVodeRazvodRow.Delete();
            this.Razvod.Remove(razvod);
            this.Projekt.SistemZaPripravoTopleVodeRazvodi.Remove(razvod);
            razvod = null;

            this.Izracunaj();
        }

        /// <summary>
        /// Copies an existing Razvod into a new row belonging to the same system, then registers
        /// and resolves the copy and recalculates.
        /// </summary>
        public SistemZaPripravoTopleVodeRazvod PodvojiRazvod(SistemZaPripravoTopleVodeRazvod razvod)
        {
            // Saves the source first, so the copied ItemArray holds its current in-memory values
            // rather than the last saved ones.
            razvod.SaveToRow();
            ProjektDataSet.SistemZaPripravoTopleVodeRazvodRow row = this.ProjektDataSet.SistemZaPripravoTopleVodeRazvod.NewSistemZaPripravoTopleVodeRazvodRow();
            {
                // Keeps the ElementPodrobnostID that NewRow assigned to the new row. Copying
                // ItemArray would otherwise give the copy the source's value.
                int tmpElementPodrobnostID = row.ElementPodrobnostID;
                row.ItemArray = razvod.SistemZaPripravoTopleVodeRazvodRow.ItemArray;
                row.ElementPodrobnostID = tmpElementPodrobnostID;
            }
            this.ProjektDataSet.SistemZaPripravoTopleVodeRazvod.AddSistemZaPripravoTopleVodeRazvodRow(row);

            SistemZaPripravoTopleVodeRazvod novRazvod = new SistemZaPripravoTopleVodeRazvod(row, this);
            this.Razvod.Add(novRazvod);
            this.Projekt.SistemZaPripravoTopleVodeRazvodi.Add(novRazvod);
            novRazvod.InitUsedObjects();
            this.Izracunaj();

            return novRazvod;
        }

        /// <summary>
        /// True once at least one Razvod entry exists.
        /// </summary>
        public bool RazvodPrisoten
        {
            get { return this.Razvod.Count > 0; }
        }

        /// <summary>
        /// Replacing the list through this setter does not add or delete any dataset rows.
        /// </summary>
        public TormedexBindingList<SistemZaPripravoTopleVodeRazvodHranilnika> HranilnikRazvod
        {
            get { return hranilnikRazvod; }
            set { hranilnikRazvod = value; }
        }

        /// <summary>
        /// Same steps and defaults as DodajRazvod, but the row goes into the HranilnikRazvod table
        /// with Tip 3, and the object goes into the project's HranilnikRazvod list.
        /// </summary>
        public SistemZaPripravoTopleVodeRazvodHranilnika DodajHranilnikRazvod()
        {
            ProjektDataSet.SistemZaPripravoTopleVodeRazvodHranilnikaRow row = this.ProjektDataSet.SistemZaPripravoTopleVodeRazvodHranilnika.NewSistemZaPripravoTopleVodeRazvodHranilnikaRow();
            row.ElementID = this.ElementID;
            row.ProjektID = this.Projekt.ProjektID;

            row.Tip = 3; //1 - Prikljucna, 2 - Razvodna, 3 - Hranilnikova
            row.LV = 0;
            row.LS = 0;
            row.LSL = 0;
            row.TipPrikljucnihVodovSZPTVID = 2;
            row.Delez = 0;
            row.Aproksimacija = true;
            row.Izolirano = true;
            if (this.Projekt.Cone.Count > 0)
            {
                row.IzbranaConaID = this.Projekt.Cone[0].ConaID;
            }
            row.NapakaID = 100000;
            this.ProjektDataSet.SistemZaPripravoTopleVodeRazvodHranilnika.AddSistemZaPripravoTopleVodeRazvodHranilnikaRow(row);

            SistemZaPripravoTopleVodeRazvodHranilnika r = new SistemZaPripravoTopleVodeRazvodHranilnika(row, this);
            this.HranilnikRazvod.Add(r);
            this.Projekt.SistemZaPripravoTopleVodeRazvodHranilnika.Add(r);
            r.InitUsedObjects();
            this.Izracunaj();

            return r;
        }

        /// <summary>
        /// Mirrors BrisiRazvod for HranilnikRazvod entries. The zone is unregistered first, then
        /// the row and both list entries are removed, the caller's variable is nulled and Izracunaj
        /// runs.
        /// </summary>
        public void BrisiHranilnikRazvod(ref SistemZaPripravoTopleVodeRazvodHranilnika razvod)
        {
            if (razvod.IzbranaCona != null)
            {
                razvod.IzbranaCona.UporabljenaV.Remove(razvod);
            }
            razvod.SistemZaPripravoTopleVodeRazvodHranilnikaRow.Delete();
            this.HranilnikRazvod.Remove(razvod);
            this.Projekt.SistemZaPripravoTopleVodeRazvodHranilnika.Remove(razvod);
            razvod = null;

            this.Izracunaj();
        }

        /// <summary>
        /// Mirrors PodvojiRazvod. The source is saved, its values are copied while the new row's
        /// ElementPodrobnostID is kept, and the copy is registered and resolved before the
        /// recalculation.
        /// </summary>
        public SistemZaPripravoTopleVodeRazvodHranilnika PodvojiHranilnikRazvod(SistemZaPripravoTopleVodeRazvodHranilnika razvod)
        {
            razvod.SaveToRow();
            ProjektDataSet.SistemZaPripravoTopleVodeRazvodHranilnikaRow row = this.ProjektDataSet.SistemZaPripravoTopleVodeRazvodHranilnika.NewSistemZaPripravoTopleVodeRazvodHranilnikaRow();
            {
                int tmpElementPodrobnostID = row.ElementPodrobnostID;
                row.ItemArray = razvod.SistemZaPripravoTopleVodeRazvodHranilnikaRow.ItemArray;
                row.ElementPodrobnostID = tmpElementPodrobnostID;
            }
            this.ProjektDataSet.SistemZaPripravoTopleVodeRazvodHranilnika.AddSistemZaPripravoTopleVodeRazvodHranilnikaRow(row);

            SistemZaPripravoTopleVodeRazvodHranilnika novRazvod = new SistemZaPripravoTopleVodeRazvodHranilnika(row, this);
            this.HranilnikRazvod.Add(novRazvod);
            this.Projekt.SistemZaPripravoTopleVodeRazvodHranilnika.Add(novRazvod);
            novRazvod.InitUsedObjects();

            this.Izracunaj();

            return novRazvod;
        }

        /// <summary>
        /// True once at least one HranilnikRazvod entry exists.
        /// </summary>
        public bool HranilnikRazvodPrisoten
        {
            get { return this.HranilnikRazvod.Count > 0; }
        }

        /// <summary>
        /// Replacing the list through this setter does not add or delete any dataset rows.
        /// </summary>
        public TormedexBindingList<SistemZaPripravoTopleVodePomoznaElektricnaNaprava> PomozneElektricneNaprave
        {
            get { return pomozneElektricneNaprave; }
            set { pomozneElektricneNaprave = value; }
        }
    }
}

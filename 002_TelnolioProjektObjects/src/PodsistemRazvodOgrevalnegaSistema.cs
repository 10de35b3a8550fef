/*
 * Models one heating distribution subsystem of a project. It wraps a typed DataSet row and loads
 * that row's child rows into two binding lists, one of monthly results and one of distribution
 * segments. It also links to a heating subsystem, which Projekt looks up by element ID. Fields are
 * filled from the row or XML, edited through setters that update Modified, recomputed by
 * Izracunaj, then written back by SaveToRow or exported to XML and to the REI layout. Izracunaj
 * needs the heating subsystem link, set by InitUsedObjects or the PodsistemOgrevalaElementID
 * setter, and reads month i of this element, the heating subsystem and its zone by the same index.
 * Adding, deleting and duplicating segments each end with a fresh Izracunaj, so totals always
 * include the current segment list.
 */
namespace Telnolio.ProjektObjects
{
	using System;
	using System.Xml;
	using System.Windows.Forms;
	using System.Collections.Generic;
    using ElveRen;
    using Telnolio.DataSets.ProjektDataSetTableAdapters;
    using Telnolio.ProjektObjects.ConaObjects;
    using Telnolio.DataSets;
	
	/// <summary>
	/// Members used here but not declared here, such as napakaID, modified, Modified, skupenOpis,
	/// projekt, ProjektDataSet, DataAccess and NapakaID, come from ElementProjekta, because this
	/// class is not partial; the overrides below extend the base load, save and export steps.
	/// </summary>
	public class PodsistemRazvodOgrevalnegaSistema : ElementProjekta
	{
		/// <summary>
		/// NapakaID of this element: 0 or its own errors from the 1700 range.
		/// </summary>
		public static class NapakeLista
		{
			/// <summary>
			/// Codes that Izracunaj writes into NapakaID; besides these members it also writes 1709
			/// and 1711 as bare literals when a segment fails its zone checks.
			/// </summary>
			public enum Napake
			{
				BrezNapake = 0,
				/// <summary>
				/// Assigned when PodsistemOgrevala is still null at the start of Izracunaj, so
				/// there is no zone or load to compute from and the run stops.
				/// </summary>
				NiPodsistemaOgrevala = 1701,
				/// <summary>
				/// Assigned when the linked heating subsystem carries any NapakaID other than 0;
				/// only code 0 lets this element's calculation continue.
				/// </summary>
				NapakaElementaProjekta = 1702
			}
		}

		/// <summary>
		/// TipSistemaPROSID: 1 local, 2 central system.
		/// </summary>
		public enum PROSTipiSistemov
		{
			/// <summary>
			/// Izracunaj compares TipSistemaPROSID with these values through the enum in the length
			/// approximation but with the literals 1 and 2 in the pressure step, so both places
			/// must change together if the numbers change.
			/// </summary>
			lokalni = 1,
			centralni = 2
		}

		#region Curent row
		/// <summary>
		/// Trenutna vrstica v DataSetu
		/// </summary>
		private ProjektDataSet.PodsistemRazvodOgrevalnegaSistemaRow podsistemRazvodOgrevalnegaSistemaRow;
		
		/// <summary>
		/// Trenutna vrstica v DataSetu
		/// </summary>	
		public ProjektDataSet.PodsistemRazvodOgrevalnegaSistemaRow PodsistemRazvodOgrevalnegaSistemaRow
		{
			// Only swaps the reference; the cached fields keep the values read from the previous
			// row until LoadFromRow runs again.
			set 
			{
				this.podsistemRazvodOgrevalnegaSistemaRow = value;
			}		
	
			get
			{
				return this.podsistemRazvodOgrevalnegaSistemaRow;
			}
		}		
		#endregion
		
		#region Member veriables
		/// <summary>
		/// Izracunani mesecni rezultati
		/// </summary>
		private TormedexBindingList<PodsistemRazvodOgrevalnegaSistemaMesecniRezultat> mesecniRezultati;

		/// <summary>
		/// Izracunani mesecni rezultati
		/// </summary>
		public TormedexBindingList<PodsistemRazvodOgrevalnegaSistemaMesecniRezultat> MesecniRezultati
		{
			// Izracunaj walks this list by index i and reads entry i of the heating subsystem's
			// and its zone's monthly lists, so entries must stay in month order.
			get { return mesecniRezultati; }
			set { mesecniRezultati = value; }
		}
		
		#region VnesenaToplotaGeneratorjaToploteVRazvodniSistemOgreval
        private TormedexBindingList<VnesenaToplotaGeneratorjaToploteVRazvodniSistemOgreval> vnesenaToplota;

        public TormedexBindingList<VnesenaToplotaGeneratorjaToploteVRazvodniSistemOgreval> VnesenaToplota
        {
            get { return vnesenaToplota; }
            set { vnesenaToplota = value; }
        }
		#endregion
        
		/// <summary>
		/// Izracunani podsistem ogrevala
		/// </summary>
        private PodsistemOgrevala podsistemOgrevala;

        /// <summary>
        /// Read-only here; the link changes only through the PodsistemOgrevalaElementID setter or
        /// InitUsedObjects, which both keep the heating subsystem's UporabljenV list in step with
        /// it.
        /// </summary>
        public PodsistemOgrevala PodsistemOgrevala
        {
            get { return podsistemOgrevala; }
        }
		
		/// <summary>
		/// Faktor pokritja
		/// </summary>
		private double qf;

        /// <summary>
        /// Vsi razvodi v tem sistemu
        /// </summary>
        private TormedexBindingList<PodsistemRazvodOgrevalnegaSistemaRazvod> razvod;

        /// <summary>
        /// Cached copy of the row's ElementID; DodajRazvod, PodvojiRazvod and
        /// PripraviMesecneRezultate stamp it into new child rows, and ReloadID refreshes it from
        /// the row.
        /// </summary>
        private int elementID;

        /// <summary>
        /// Loaded from the row with 1 as the default for a null column; ReloadID replaces it with
        /// Projekt.ProjektID.
        /// </summary>
        private int projektID;

        private int elementTip;

        private string sifraElementa;

        private string opisElementa;

        /// <summary>
        /// The getter always rebuilds the text from code and description, e.g. code R1 and
        /// description Klet give "R1 - Klet"; the setter forwards to the base but does not change
        /// what this getter returns.
        /// </summary>
        public override string SkupenOpis
        {
            get
            {
                return this.SifraElementa + " - " + this.OpisElementa;
            }
            set
            {
                base.SkupenOpis = value;
            }
        }
		#endregion

		#region Constructors
		/// <summary>
		/// Konstruktor verige ko dobimo iz podatkovne baze
		/// </summary>
		/// <param name="podsistemRazvodOgrevalnegaSistemaRow"></param>
		public PodsistemRazvodOgrevalnegaSistema(ProjektDataSet.PodsistemRazvodOgrevalnegaSistemaRow podsistemRazvodOgrevalnegaSistemaRow, Projekt projekt):
		base(projekt)
		{
            // A newly built element starts flagged as modified; SaveToRow is the step that clears
            // the flag again.
            this.modified = true;
			this.podsistemRazvodOgrevalnegaSistemaRow = podsistemRazvodOgrevalnegaSistemaRow;
			
			// Ustvari binding liste
			this.mesecniRezultati = new TormedexBindingList<PodsistemRazvodOgrevalnegaSistemaMesecniRezultat>();
            this.razvod = new TormedexBindingList<PodsistemRazvodOgrevalnegaSistemaRazvod>();
            this.podsistemOgrevala = null;
            this.vnesenaToplota = new TormedexBindingList<VnesenaToplotaGeneratorjaToploteVRazvodniSistemOgreval>();
			
			// Runs last because its loops add into the lists created just above; the heating
			// subsystem link stays null until InitUsedObjects or the ID setter resolves it.
			LoadFromRow();

		}
		#endregion

		#region Override metode
		/// <summary>
		/// Loads the scalar fields through the base, then wraps each child row of the monthly
		/// results table and of the segment table in an object that points back to this element.
		/// Both loops append to the existing lists.
		/// </summary>
		public override void LoadFromRow()
		{
			base.LoadFromRow();
            this.modified = true;
			
			// The typed DataSet's relation accessor returns only the child rows tied to this row,
			// so other elements' monthly rows are not picked up.
			foreach(ProjektDataSet.PodsistemRazvodOgrevalnegaSistemaMesecniRezultatiRow podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow in this.PodsistemRazvodOgrevalnegaSistemaRow.GetPodsistemRazvodOgrevalnegaSistemaMesecniRezultatiRows())
			{
				this.MesecniRezultati.Add(new PodsistemRazvodOgrevalnegaSistemaMesecniRezultat(podsistemRazvodOgrevalnegaSistemaMesecniRezultatRow, this));
			}

            foreach (ProjektDataSet.PodsistemRazvodOgrevalnegaSistemaRazvodRow podsistemRazvodOgrevalnegaSistemaRazvodRow in this.PodsistemRazvodOgrevalnegaSistemaRow.GetPodsistemRazvodOgrevalnegaSistemaRazvodRows())
            {
                this.Razvod.Add(new PodsistemRazvodOgrevalnegaSistemaRazvod(podsistemRazvodOgrevalnegaSistemaRazvodRow, this));
			}
		}

		/// <summary>
		/// Saves this element through the base, clears modified, then asks every monthly result and
		/// every segment to write its own values into its own row, so one call persists the whole
		/// subtree into the DataSet.
		/// </summary>
		public override void SaveToRow()
		{
			base.SaveToRow();
            this.modified = false;
			
			foreach(PodsistemRazvodOgrevalnegaSistemaMesecniRezultat podsistemRazvodOgrevalnegaSistemaMesecniRezultat in this.MesecniRezultati)
			{
				podsistemRazvodOgrevalnegaSistemaMesecniRezultat.SaveToRow();
			}
            foreach (PodsistemRazvodOgrevalnegaSistemaRazvod podsistemRazvodOgrevalnegaSistemaRazvod in this.Razvod)
            {
                podsistemRazvodOgrevalnegaSistemaRazvod.SaveToRow();
            }
		}

		/// <summary>
		/// Writes this element's node through the base, then nests two containers inside that node:
		/// MesecniRezultati with every monthly result and Razvod with every segment, in list order.
		/// </summary>
		public override void ExportToXML(XmlElement parentElement)
		{
			base.ExportToXML(parentElement);

			#region MesecniRezultati
			// Takes parentElement's last child as the node just written for this element;
			// appending into that node leaves parentElement.LastChild unchanged, so the same node
			// is found again at the Razvod step and both containers end up side by side inside it.
			XmlNode parentElementMesecniRezultati = parentElement.LastChild;
			XmlElement elementMesecniRezultati = parentElement.OwnerDocument.CreateElement("MesecniRezultati");
			parentElementMesecniRezultati.AppendChild(elementMesecniRezultati);


            foreach (PodsistemRazvodOgrevalnegaSistemaMesecniRezultat podsistemRazvodOgrevalnegaSistemaMesecniRezultat in this.MesecniRezultati)
			{
				podsistemRazvodOgrevalnegaSistemaMesecniRezultat.ExportToXML(elementMesecniRezultati);
			}
			#endregion
			
			#region Razvod
            XmlNode parentElementRazvod = parentElement.LastChild;
            XmlElement elementRazvod = parentElement.OwnerDocument.CreateElement("Razvod");
            parentElementRazvod.AppendChild(elementRazvod);

            foreach (PodsistemRazvodOgrevalnegaSistemaRazvod podsistemRazvodOgrevalnegaSistemaRazvod in this.Razvod)
            {
                podsistemRazvodOgrevalnegaSistemaRazvod.ExportToXML(elementRazvod);
            }
			#endregion
		}

        /// <summary>
        /// Reads the scalar fields and the ID mappings, then rebuilds every Razvod child by
        /// creating a default segment with DodajRazvod and overwriting it from its XML node, and
        /// finally resolves links. Every path that does not throw returns true.
        /// </summary>
        public override bool ImportFromXML(XmlElement element, XMLImportHelper importHelper)
        {
            this.InternalImportFromXML(element, importHelper);

            // The XPath is relative to this element's node and matches the Razvod container that
            // ExportToXML nests inside it.
            XmlNodeList tipRazvodnegaSistemaNodes = element.SelectNodes("Razvod/PodsistemRazvodOgrevalnegaSistemaRazvod");
            foreach (XmlElement tipRazvodnegaSistemaNode in tipRazvodnegaSistemaNodes)
            {
                // DodajRazvod already adds the segment to both lists and runs Izracunaj with its
                // default values before ImportFromXML overwrites them, so each of those
                // intermediate runs sees defaults rather than the imported data.
                this.DodajRazvod().ImportFromXML(tipRazvodnegaSistemaNode, importHelper);
            }
            
            // Links are resolved only after every segment exists, because InitUsedObjects also
            // walks the segments; podsistemOgrevalaElementID has by now been translated to this
            // project's IDs.
            InitUsedObjects();

            return true;
        }
		#endregion
		
		#region Metode

        /// <summary>
        /// Metoda pripravi tabelo za vnos mesecnih rezultatov
        /// </summary>
		public void PripraviMesecneRezultate()
		{
            // Rebuilds this element's monthly result table from Projekt.MesecniRezultatiInfo.
            // Existing rows are marked deleted and committed, then one new row per info entry is
            // added and committed in a second Update. Both Update calls send every pending change
            // of the whole table, not only this element's rows.
            foreach (PodsistemRazvodOgrevalnegaSistemaMesecniRezultat podsistemRazvodOgrevalnegaSistemaMesecniRezultat in this.MesecniRezultati)
            {
                podsistemRazvodOgrevalnegaSistemaMesecniRezultat.PodsistemRazvodOgrevalnegaSistemaMesecniRezultatRow.Delete();
            }
            // The deletes are committed before new rows are added, so the table never holds the
            // old and new month rows for this element at the same time after this call.
            this.DataAccess.Projekt.PodsistemRazvodOgrevalnegaSistemaMesecniRezultatiTableAdapter.Update(this.ProjektDataSet.PodsistemRazvodOgrevalnegaSistemaMesecniRezultati);
            // The list is cleared only after the deletes, because the loop above reaches each row
            // through its wrapper.
            this.MesecniRezultati.Clear();
			foreach (MesecniRezultatInfo mesecniRezultatInfo in this.Projekt.MesecniRezultatiInfo)
			{
                // Each row is stamped with this element's cached ProjektID and ElementID and
                // copies the month, day counts and heating start and end from the info entry.
                ProjektDataSet.PodsistemRazvodOgrevalnegaSistemaMesecniRezultatiRow newRow = this.ProjektDataSet.PodsistemRazvodOgrevalnegaSistemaMesecniRezultati.NewPodsistemRazvodOgrevalnegaSistemaMesecniRezultatiRow();
                newRow.ProjektID = this.ProjektID;
                newRow.ElementID = this.ElementID;
                newRow.RezultatID = mesecniRezultatInfo.RezultatID;
                newRow.MesecID = mesecniRezultatInfo.MesecID;
                newRow.Dni = mesecniRezultatInfo.Dni;
                newRow.DniOgrevanja = mesecniRezultatInfo.DniOgrevanja;
                newRow.ZacetekOgrevanjaVMesecu = mesecniRezultatInfo.ZacetekOgrevanja;
                newRow.KonecOgrevanjaVMesecu =  mesecniRezultatInfo.KonecOgrevanja;
                
                this.ProjektDataSet.PodsistemRazvodOgrevalnegaSistemaMesecniRezultati.AddPodsistemRazvodOgrevalnegaSistemaMesecniRezultatiRow(newRow);
                this.MesecniRezultati.Add(new PodsistemRazvodOgrevalnegaSistemaMesecniRezultat(newRow, this));
			}
            // The second Update inserts the rows added in the loop.
            this.DataAccess.Projekt.PodsistemRazvodOgrevalnegaSistemaMesecniRezultatiTableAdapter.Update(this.ProjektDataSet.PodsistemRazvodOgrevalnegaSistemaMesecniRezultati);
		}

		/// <summary>
		/// Copies the row's current ElementID and the project's ID into the cached fields without
		/// touching Modified, then asks every monthly result and segment to reload its own IDs.
		/// </summary>
		public override void ReloadID()
		{
            this.elementID = this.PodsistemRazvodOgrevalnegaSistemaRow.ElementID;
			this.projektID = this.Projekt.ProjektID;
            
			foreach (PodsistemRazvodOgrevalnegaSistemaMesecniRezultat podsistemRazvodOgrevalnegaSistemaMesecniRezultat in this.MesecniRezultati)
			{
				podsistemRazvodOgrevalnegaSistemaMesecniRezultat.ReloadID();
			}
            foreach (PodsistemRazvodOgrevalnegaSistemaRazvod podsistemRazvodOgrevalnegaSistemaRazvod in this.Razvod)
            {
                podsistemRazvodOgrevalnegaSistemaRazvod.ReloadID();
			}
		}

		/// <summary>
		/// Stores the linked heating subsystem's ElementID, or -1 when none is linked, and then
		/// lets each segment update its own links. The field is written directly, so the setter's
		/// link rewiring and its Modified update do not run; InternalSaveToRow later stores -1 as a
		/// database null.
		/// </summary>
		public override void UpdateLinks()
		{
            if (this.PodsistemOgrevala != null)
            {
                this.podsistemOgrevalaElementID = this.PodsistemOgrevala.ElementID;
            }
            else
            {
                this.podsistemOgrevalaElementID = -1;
            }

            foreach (PodsistemRazvodOgrevalnegaSistemaRazvod podsistemRazvodOgrevalnegaSistemaRazvod in this.Razvod)
            {
                podsistemRazvodOgrevalnegaSistemaRazvod.UpdateLinks();
            }
		}

		/// <summary>
		/// Resolves podsistemOgrevalaElementID through Projekt.DobiPodsistemOgrevala and, when a
		/// subsystem is found, adds this element to that subsystem's UporabljenV list, then lets
		/// each segment resolve its own links.
		/// </summary>
		public override void InitUsedObjects()
		{
            this.podsistemOgrevala = this.Projekt.DobiPodsistemOgrevala(this.PodsistemOgrevalaElementID);
            if (this.PodsistemOgrevala != null)
            {
                this.PodsistemOgrevala.UporabljenV.Add(this);
            }

            foreach (PodsistemRazvodOgrevalnegaSistemaRazvod podsistemRazvodOgrevalnegaSistemaRazvod in this.Razvod)
            {
                podsistemRazvodOgrevalnegaSistemaRazvod.InitUsedObjects();
            }
		}
		#endregion

        #region Razvod
        /// <summary>
        /// The setter replaces the list as is; unlike DodajRazvod and BrisiRazvod it neither
        /// updates Projekt.PodsistemRazvodOgrevalnegaSistemaRazvodi nor recalculates.
        /// </summary>
        public TormedexBindingList<PodsistemRazvodOgrevalnegaSistemaRazvod> Razvod
        {
            get
            {
                return this.razvod;
            }
            set
            {
                this.razvod = value;
            }
        }

        /// <summary>
        /// Creates a segment row with zero lengths, Aproksimacija on, Tip 1 and NapakaID 100000,
        /// and picks the project's first zone when one exists. It then wraps the row, links it,
        /// adds it to this element's list and to the project-wide segment list, and recalculates
        /// before returning the new segment.
        /// </summary>
        public PodsistemRazvodOgrevalnegaSistemaRazvod DodajRazvod()
        {
            ProjektDataSet.PodsistemRazvodOgrevalnegaSistemaRazvodRow newRow = this.ProjektDataSet.PodsistemRazvodOgrevalnegaSistemaRazvod.NewPodsistemRazvodOgrevalnegaSistemaRazvodRow();
            newRow.ElementID = this.ElementID;
            newRow.ProjektID = this.Projekt.ProjektID;
            newRow.LA = 0;
            newRow.LS = 0;
            newRow.LV = 0;
            newRow.Aproksimacija = true;
            newRow.Tip = 1;
            // With no zones the column keeps the value the new row was created with; a segment
            // whose IzbranaCona ends up null makes Izracunaj stop with NapakaID 1709.
            if (this.Projekt.Cone.Count > 0)
            {
                newRow.IzbranaConaID = this.Projekt.Cone[0].ConaID;
            }
            newRow.NapakaID = 100000;
            this.ProjektDataSet.PodsistemRazvodOgrevalnegaSistemaRazvod.AddPodsistemRazvodOgrevalnegaSistemaRazvodRow(newRow);
            PodsistemRazvodOgrevalnegaSistemaRazvod newPodsistemRazvodOgrevalnegaSistemaRazvod = new PodsistemRazvodOgrevalnegaSistemaRazvod(newRow, this);
            // The segment is linked to its zone before it joins the lists, since the Izracunaj run
            // below reads IzbranaCona of every segment.
            newPodsistemRazvodOgrevalnegaSistemaRazvod.InitUsedObjects();
            this.Razvod.Add(newPodsistemRazvodOgrevalnegaSistemaRazvod);
            this.Projekt.PodsistemRazvodOgrevalnegaSistemaRazvodi.Add(newPodsistemRazvodOgrevalnegaSistemaRazvod);
            
            // The new segment is already part of this recalculation; if Izracunaj returns false
            // the segment is still kept and returned.
            this.Izracunaj();
            return newPodsistemRazvodOgrevalnegaSistemaRazvod;
        }

        /// <summary>
        /// Detaches a segment. It leaves its zone's UporabljenaV list and its row is deleted from
        /// the DataSet. It is also removed from both lists, the caller's variable is set to null
        /// through ref, and the subsystem is recalculated without it.
        /// </summary>
        public void BrisiRazvod(ref PodsistemRazvodOgrevalnegaSistemaRazvod razvod)
        {
            if (razvod.IzbranaCona != null)
            {
                razvod.IzbranaCona.UporabljenaV.Remove(razvod);
            }
         
            // DataRow.Delete marks a committed row as deleted until the table adapter next
            // updates, and removes a row that was only added and never committed outright.
            razvod.PodsistemRazvodOgrevalnegaSistemaRazvodRow.Delete();
            this.Razvod.Remove(razvod);
            this.Projekt.PodsistemRazvodOgrevalnegaSistemaRazvodi.Remove(razvod);
            // Because the parameter is ref, this nulls the caller's own variable so it no longer
            // points at the detached segment.
            razvod = null;
            this.Izracunaj();

        }

        /// <summary>
        /// Duplicates a segment. The source is saved first so its row holds the current in-memory
        /// values, then its whole ItemArray is copied into a new row. The copy is attached to this
        /// element, linked, added to both lists and included in a fresh Izracunaj.
        /// </summary>
        public PodsistemRazvodOgrevalnegaSistemaRazvod PodvojiRazvod(PodsistemRazvodOgrevalnegaSistemaRazvod razvod)
        {
            razvod.SaveToRow();
            ProjektDataSet.PodsistemRazvodOgrevalnegaSistemaRazvodRow newRow = this.ProjektDataSet.PodsistemRazvodOgrevalnegaSistemaRazvod.NewPodsistemRazvodOgrevalnegaSistemaRazvodRow();
            // Keeps the ElementPodrobnostID the new row was created with, because the ItemArray
            // copy overwrites every column; restoring it afterwards stops the copy from sharing
            // the source's value.
            int elementPodrobnostID = newRow.ElementPodrobnostID;
            newRow.ItemArray = razvod.PodsistemRazvodOgrevalnegaSistemaRazvodRow.ItemArray;
            // The copy is stamped with this element's ID even when the source segment belongs to a
            // different subsystem.
            newRow.ElementID = this.ElementID;
            newRow.ElementPodrobnostID = elementPodrobnostID;
            this.ProjektDataSet.PodsistemRazvodOgrevalnegaSistemaRazvod.AddPodsistemRazvodOgrevalnegaSistemaRazvodRow(newRow);
            PodsistemRazvodOgrevalnegaSistemaRazvod newPodsistemRazvodOgrevalnegaSistemaRazvod = new PodsistemRazvodOgrevalnegaSistemaRazvod(newRow, this);
            newPodsistemRazvodOgrevalnegaSistemaRazvod.InitUsedObjects();
            this.Razvod.Add(newPodsistemRazvodOgrevalnegaSistemaRazvod);
            this.Projekt.PodsistemRazvodOgrevalnegaSistemaRazvodi.Add(newPodsistemRazvodOgrevalnegaSistemaRazvod);
            this.Izracunaj();
            return newPodsistemRazvodOgrevalnegaSistemaRazvod;
        }

        /// <summary>
        /// True once at least one segment exists; with none, Izracunaj skips every loss term, so
        /// Qhdl, Qhdrhh and Qhduhh come out as 0 for every month.
        /// </summary>
        public bool RazvodPrisoten
        {
            get
            {
                return razvod.Count > 0;
            }
        }
        #endregion
    
        /// <summary>
        /// Izracunaj vse za cono
        /// </summary>
        public override bool Izracunaj()
        {
            // Recomputes the whole subsystem in order. It validates the heating subsystem link,
            // then derives Vpika, deltaP, Phydr, fabgl and fe and resets the totals. It then
            // validates each segment and, where asked, re-approximates segment lengths. Last, for
            // each month, it computes pump energy and distribution losses and adds them to the
            // totals. A validation failure records its code through
            // Projekt.DodajNapakoElementaProjekta and returns false; any exception is reported in
            // a message box and also returns false.
            try
            {
                // PreracunajProjekt is set at the very start, so runs that stop at a validation
                // error or throw also leave it set.
                Projekt.PreracunajProjekt = true;

                // Earlier error entries for this element are removed and NapakaID is set to
                // 100000; a later step replaces it, and if an exception escapes it stays 100000
                // because the catch does not change it.
                this.Projekt.BrisiNapakeElementaProjekta(this);
                this.NapakaID = 100000;

                // Without a linked heating subsystem nothing below can read a zone or a load, so
                // the run ends here with 1701.
                if (this.PodsistemOgrevala == null)
                {
                    this.NapakaID = (int)NapakeLista.Napake.NiPodsistemaOgrevala;
                    this.Projekt.DodajNapakoElementaProjekta(this, this.NapakaID);
                    return false;
                }

                // A heating subsystem carrying any error code blocks this run with 1702 before its
                // results are used.
                if (PodsistemOgrevala.NapakaID != (int)NapakeLista.Napake.BrezNapake)
                {
                    this.NapakaID = (int)NapakeLista.Napake.NapakaElementaProjekta;
                    this.Projekt.DodajNapakoElementaProjekta(this, this.NapakaID);
                    return false;
                }
                // Vpika is the zone's QPikaN divided by 1.15 times DeltaThetaHK; with QPikaN 23
                // and DeltaThetaHK 10 it is 23 / 11.5 = 2. A DeltaThetaHK of 0 gives infinity or
                // NaN rather than an exception, since this is double arithmetic.
                this.Vpika = this.PodsistemOgrevala.Cona.QPikaN / (1.15 * this.PodsistemOgrevala.DeltaThetaHK);

                // Izmene za PROSID:
                double koeficientPripadajocePovrsineCone = 0.0;
                // Type 1 adds a fixed 10 to the path sum and sets fsch to 1. Type 2 adds the
                // zone's L + B and sets fsch = 8.6 * mPrecno + 0.7, e.g. mPrecno 0.5 gives 5.0.
                // Any other type leaves the extra term at 0 and fsch at its previous value. _fsch
                // is written as a field, so Modified is not touched.
                if(this.TipSistemaPROSID == 1)
                {
                    koeficientPripadajocePovrsineCone = 10;
                    this._fsch = 1;
                }
                else if (this.TipSistemaPROSID == 2)
                {
                    koeficientPripadajocePovrsineCone = PodsistemOgrevala.Cona.L + PodsistemOgrevala.Cona.B;
                    this._fsch = 8.6 * this._mPrecno + 0.7;
                }
                double Sc = 0.0;
                // Only B is halved, by operator precedence; with L 10, B 8, ng 2, hg 3 and type 1,
                // Sc = 2 * (10 + 4 + 6 + 10) = 60, while type 2 would use 18 instead of 10 and
                // give 76.
                Sc = 2 * (PodsistemOgrevala.Cona.L + PodsistemOgrevala.Cona.B / 2 + PodsistemOgrevala.Cona.ng * PodsistemOgrevala.Cona.hg + koeficientPripadajocePovrsineCone);
                // deltaP is 0.13 * Sc + 2 plus the two entered additions; Sc 60 with both
                // additions at 0 gives 7.8 + 2 = 9.8. The field is written directly, bypassing the
                // setter.
                _deltaP = 0.13 * Sc + 2 + this._detlapFBH + this.deltapWE;
                // Phydr is 0.2778 * deltaP * Vpika; continuing the example, 0.2778 * 9.8 * 2 ≈
                // 5.445. It goes through the setter, so Modified follows whether it changed.
                this.Phydr = 0.2778 * _deltaP * this.Vpika;

                // Balanced systems use 1 and others 1.1; fabgl multiplies every month's Whdhydr.
                if (HidravlicnoUravnotezenSistem)
                {
                    this.fabgl = 1;
                }
                else
                {
                    this.fabgl = 1.1;
                }
                //Koeficient moci pogonskega agregata
                if (this.ZnanaCrpalka)
                {
                    // With a known pump, fe is the entered Ppump over Phydr, so a Ppump of 0 makes
                    // fe 0 and with it every month's ehde and Whde.
                    this.fe = this.Ppump / this.Phydr;
                }
                else
                {
                    double koeficientNovaStavba;
                    if (this.projekt.NovaStavba)
                    {
                        koeficientNovaStavba = 1.0;
                    }
                    else
                    {
                        koeficientNovaStavba = 2.0;
                    }
                    // Otherwise fe = (1.25 + sqrt(200 / Phydr)) times 1 for a new building and 2
                    // otherwise; with Phydr ≈ 5.445, sqrt(36.73) ≈ 6.06, so fe ≈ 7.31 for a new
                    // building and ≈ 14.62 for an existing one.
                    this.fe = (1.25 + Math.Pow(200 / this.Phydr,0.5)) * koeficientNovaStavba;

                }

                // The pump control row supplies CP1 and CP2 for ehde; it is looked up once,
                // outside the month loop.
                SifrantiDataSet.RegulacijaCrpalkePROSRow regulacijaCrpalkePROSRow = SifrantiDataSet.RegulacijaCrpalkePROS.FindByRegulacijaCrpalkePROSID(this.RegulacijaCrpalkePROSID);

                // Totals are zeroed only after the first two checks pass, so a run that stops at
                // 1701 or 1702 keeps the totals of the previous run; from here on each processed
                // month adds its share.
                this.Whdhydr = 0.0;
                this.Whde = 0.0;
                this.Qhdrhhaux = 0.0;
                this.Qhdrhhauxd = 0.0;
                this.Qhdrhhauxi = 0.0;
                this.Qhdl = 0.0;
                this.Qhdrhh = 0.0;
                this.Qhduhh = 0.0;
                this.Qhd = 0.0;
                this.Qdrhh = 0.0;
                this.Qrhhd = 0.0;
                this.Qhind = 0.0;
                this.Welektrika = 0.0;
                
                #region Nova metoda resevanja
                #region Razvod ogrevnega sistema
              
                // Every segment must have a zone, and that zone must carry NapakaID 0. The first
                // segment that fails records 1709 or 1711 on this element and stops the run before
                // any month is computed, with the totals already zeroed.
                foreach (PodsistemRazvodOgrevalnegaSistemaRazvod razvodRow in this.Razvod)
                {
                    if (razvodRow.IzbranaCona == null)
                    {
                        razvodRow.NapakaID = (int)PodsistemRazvodOgrevalnegaSistemaRazvod.NapakeLista.Napake.NimaCone;
                        this.NapakaID = 1709;
                        this.Projekt.DodajNapakoElementaProjekta(this, this.NapakaID);
                        return false;
                    }
                    if (razvodRow.IzbranaCona.NapakaID != 0)
                    {
                        razvodRow.NapakaID = (int)PodsistemRazvodOgrevalnegaSistemaRazvod.NapakeLista.Napake.NapakaCone;
                        this.NapakaID = 1711;
                        this.Projekt.DodajNapakoElementaProjekta(this, this.NapakaID);
                        return false;
                    }

                    //Tukaj ta izpelava aproksimacije za cono vsak se shrani v razvov
                    #region Novi level



                    if (razvodRow.Aproksimacija)
                    {
                        // Lengths are overwritten from the selected zone's L, B, hg and ng only
                        // when Aproksimacija is on; otherwise the stored LV, LS and LA are used as
                        // entered. A system type other than 1 or 2 also leaves them as they are.
                        if (this.TipSistemaPROSID == (int)PROSTipiSistemov.lokalni)
                        {
                            if (razvodRow.ZunanjiZid) // Stena na Zunaj
                            {
                                // External wall, with L 10, B 8, hg 3 and ng 2: LV = 20 + 0.01625
                                // * 10 * 64 = 30.4, LS = 0.025 * 10 * 8 * 3 * 2 = 12, LA = 0.55 *
                                // 10 * 8 * 2 = 88.
                                razvodRow.LV = 2 * razvodRow.IzbranaCona.L + 0.01625 * razvodRow.IzbranaCona.L * Math.Pow(razvodRow.IzbranaCona.B, 2);
                                razvodRow.LS = 0.025 * razvodRow.IzbranaCona.L * razvodRow.IzbranaCona.B * razvodRow.IzbranaCona.hg * razvodRow.IzbranaCona.ng;
                                razvodRow.LA = 0.55 * razvodRow.IzbranaCona.L * razvodRow.IzbranaCona.B * razvodRow.IzbranaCona.ng;
                            }
                            else // Steno na Notri
                            {
                                // The inner-wall variant differs only in LV, which is linear in B
                                // plus 6; the same zone gives 20 + 0.0325 * 80 + 6 = 28.6.
                                razvodRow.LV = 2.0 * razvodRow.IzbranaCona.L + 0.0325 * razvodRow.IzbranaCona.L * razvodRow.IzbranaCona.B + 6.0;
                                razvodRow.LS = 0.025 * razvodRow.IzbranaCona.L * razvodRow.IzbranaCona.B * razvodRow.IzbranaCona.hg * razvodRow.IzbranaCona.ng;
                                razvodRow.LA = 0.55 * razvodRow.IzbranaCona.L * razvodRow.IzbranaCona.B * razvodRow.IzbranaCona.ng;
                            }
                        }
                        else
                            if (this.TipSistemaPROSID == (int)PROSTipiSistemov.centralni)
                            {
                                // Central systems use the external-wall LV, add 2 * (L + B) * ng
                                // to LS and use 0.1 for LA; the same zone gives LV 30.4, LS 12 +
                                // 72 = 84 and LA 16.
                                razvodRow.LV = 2 * razvodRow.IzbranaCona.L + 0.01625 * razvodRow.IzbranaCona.L * Math.Pow(razvodRow.IzbranaCona.B, 2);
                                razvodRow.LS = 0.025 * razvodRow.IzbranaCona.L * razvodRow.IzbranaCona.B * razvodRow.IzbranaCona.hg * razvodRow.IzbranaCona.ng +
                                    2 * (razvodRow.IzbranaCona.L + razvodRow.IzbranaCona.B) * razvodRow.IzbranaCona.ng;
                                razvodRow.LA = 0.1 * razvodRow.IzbranaCona.L * razvodRow.IzbranaCona.B * razvodRow.IzbranaCona.ng;
                            }
                    }
                    #endregion

                    // A segment's error is cleared only once it passes both zone checks, so when
                    // the loop stops early, segments after the failing one keep their previous
                    // NapakaID.
                    razvodRow.NapakaID = 0;
                }
                #endregion
                #endregion

                // Weekend setback row for the heating subsystem's zone; only its fPA is read, and
                // only when operation is not continuous.
                SifrantiDataSet.TipiZnizanjaTemperatureObKoncuTednaRow tipiZnizanjaTemperatureObKoncuTednaRow = SifrantiDataSet.TipiZnizanjaTemperatureObKoncuTedna.FindByTipZnizanjaTemperatureObKoncuTednaID(this.PodsistemOgrevala.Cona.TipZnizanjaTemperatureObKoncuTednaID);
                this.Qf = 0;
                // Index i walks this element's monthly list and reads the same i in the heating
                // subsystem's and the zone's monthly lists, so those two must hold at least as
                // many entries, in the same month order.
                for (int i = 0; i < this.MesecniRezultati.Count; i++)
                {
                    this.MesecniRezultati[i].Welektrika = 0.0;
                    this.MesecniRezultati[i].Qf = 0.0;
                    // A month with zero heating time th, or a zone with zero QPikaN, is zeroed and
                    // skipped; this also keeps the divisions by QPikaN * th and by th below from
                    // ever seeing a zero divisor.
                    if (this.PodsistemOgrevala.Cona.QPikaN == 0 || this.PodsistemOgrevala.Cona.MesecniRezultati[i].th == 0)
                    {
                        this.MesecniRezultati[i].BetahdM = 0.0;
                        this.MesecniRezultati[i].Whdhydr = 0.0;
                        this.MesecniRezultati[i].ehde = 0.0;
                        this.MesecniRezultati[i].Whde = 0.0;
                        this.MesecniRezultati[i].Qhdrhhaux = 0.0;
                        this.MesecniRezultati[i].Qhdrhhauxd = 0.0;
                        this.MesecniRezultati[i].Qhdrhhauxi = 0.0;
                        this.MesecniRezultati[i].Qhdl = 0.0;
                        this.MesecniRezultati[i].Qhduhh = 0.0;
                        this.MesecniRezultati[i].Qhdrhh = 0.0;
                        this.MesecniRezultati[i].Qhd = 0.0;
                        this.MesecniRezultati[i].Qdrhh = 0.0;
                        this.MesecniRezultati[i].Qrhhd = 0.0;
                        this.MesecniRezultati[i].Qhind = 0.0;
                        continue;
                    }

                    //Ovrednotenje kolicnika BetaM potrebno z enacbo 53.
                    this.MesecniRezultati[i].BetahdM = this.PodsistemOgrevala.MesecniRezultati[i].Qhinem / (this.PodsistemOgrevala.Cona.QPikaN * this.PodsistemOgrevala.Cona.MesecniRezultati[i].th);

                    //Ovrednotenje Whdhydr
                    this.MesecniRezultati[i].Whdhydr =
                        this.Phydr / 1000 *
                        this.MesecniRezultati[i].BetahdM *
                        this.PodsistemOgrevala.Cona.MesecniRezultati[i].th *
                        this.fsch *
                        this.fabgl;
                    // BetahdM above is the heating subsystem's monthly Qhinem over QPikaN * th,
                    // e.g. 2300 / (23 * 200) = 0.5. Whdhydr then multiplies Phydr / 1000 by
                    // BetahdM, th, fsch and fabgl: with Phydr 5.445 and both factors 1, that is
                    // 0.005445 * 0.5 * 200 ≈ 0.545, added here to the total.
                    this.Whdhydr += this.MesecniRezultati[i].Whdhydr;
                    //Ovrednotenje ehde
                    if (this.MesecniRezultati[i].BetahdM == 0)
                    {
                        // BetahdM is 0 when the month's Qhinem is 0; ehde is then set to 0 instead
                        // of dividing CP2 by zero.
                        this.MesecniRezultati[i].ehde = 0;
                    }
                    else
                    {
                        // ehde = fe * (CP1 + CP2 / BetahdM), so it grows as the month's load ratio
                        // shrinks; e.g. fe 7.31 with CP1 0.25, CP2 0.75 and BetahdM 0.5 gives 7.31
                        // * 1.75 ≈ 12.79.
                        this.MesecniRezultati[i].ehde = this.fe * (regulacijaCrpalkePROSRow.CP1 + regulacijaCrpalkePROSRow.CP2 / this.MesecniRezultati[i].BetahdM);
                    }

                    //Ovrednotenje Whde
                    if (this.NeprekinjenoObratovanje)
                    {
                        // Continuous operation takes Whdhydr * ehde without any setback scaling.
                        this.MesecniRezultati[i].Whde = this.MesecniRezultati[i].Whdhydr * this.MesecniRezultati[i].ehde;
                    }
                    else
                    {
                        // Otherwise the product is scaled by (1.03 * th + fPA * (thM - th)) / th;
                        // with th 200, thM 300 and fPA 0.5 the factor is (206 + 50) / 200 = 1.28.
                        // th cannot be 0 here, because such months were skipped above.
                        this.MesecniRezultati[i].Whde =
                            this.MesecniRezultati[i].Whdhydr *
                            this.MesecniRezultati[i].ehde *
                            (1.03 * this.PodsistemOgrevala.Cona.MesecniRezultati[i].th + tipiZnizanjaTemperatureObKoncuTednaRow.fPA * (this.PodsistemOgrevala.Cona.MesecniRezultati[i].thM - this.PodsistemOgrevala.Cona.MesecniRezultati[i].th)) /
                            this.PodsistemOgrevala.Cona.MesecniRezultati[i].th;

                    }
                    // The month's Whde is also its electricity figure; it is copied into
                    // Welektrika at the end of this iteration.
                    this.Whde += this.MesecniRezultati[i].Whde;
                    //Ovrednotenje Qhdrhhaux
                    this.MesecniRezultati[i].Qhdrhhaux = 0.5 * this.MesecniRezultati[i].Whde;
                    // Qhdrhhaux is half of Whde and the next two terms are a quarter each, so
                    // Qhdrhhauxd + Qhdrhhauxi always equals Qhdrhhaux, e.g. Whde 80 gives 40, 20
                    // and 20.
                    this.Qhdrhhaux += this.MesecniRezultati[i].Qhdrhhaux;
                    //Ovrednotenje Qhdrhhauxd
                    this.MesecniRezultati[i].Qhdrhhauxd = 0.25 * this.MesecniRezultati[i].Whde;
                    this.Qhdrhhauxd += this.MesecniRezultati[i].Qhdrhhauxd;
                    //Ovrednotenje Qhdrhhauxi
                    this.MesecniRezultati[i].Qhdrhhauxi = 0.25 * this.MesecniRezultati[i].Whde;
                    this.Qhdrhhauxi += this.MesecniRezultati[i].Qhdrhhauxi;


                    //Ovrednotenje toplotnih izgub razvodov glede njihove lokacije (v cone, izven pri mrzlih conah, izven pri ogrevalnih conah).
                    double qhdl = 0;
                    // Per-month accumulators over all segments: qhdrhh collects segments in heated
                    // zones, qhduhh those in unheated zones, and qhdl both, so qhdl ends equal to
                    // qhdrhh + qhduhh.
                    double qhdrhh = 0;
                    double qhduhh = 0;
                    foreach (PodsistemRazvodOgrevalnegaSistemaRazvod razvodRow in this.Razvod)
                    {
                        double LV_LSA = 0.0;
                        double LS = 0.0;
                        double LA = 0.0;

                        // Every stored length is raised by 15 % before use, e.g. LV 30.4 becomes
                        // 34.96; the stored values themselves are not changed.
                        LV_LSA = razvodRow.LV * 1.15;
                        LS = razvodRow.LS * 1.15;
                        LA = razvodRow.LA * 1.15;

                        // Difference between the heating subsystem's monthly ThetaMBetaI and the
                        // segment zone's NotranjaTemperatura; when the zone is warmer the loss
                        // comes out negative and lowers the totals.
                        double razlika = (this.PodsistemOgrevala.MesecniRezultati[i].ThetaMBetaI - razvodRow.IzbranaCona.NotranjaTemperatura);
                        double razliko;
                        if (razvodRow.IzbranaCona.NiOgrevana)
                        {
                            // Unheated zones use the UCrticaU* coefficients and heated zones the
                            // UCrtica* ones, each term being U * difference * length * th / 1000;
                            // with UCrticaUA 0.2, difference 30, scaled LA 101.2 and th 200 the
                            // first term is 0.2 * 30 * 101.2 * 200 / 1000 ≈ 121.44.
                            razliko = this.UCrticaUA * razlika * LA * this.PodsistemOgrevala.Cona.MesecniRezultati[i].th / 1000;
                            razliko += this.UCrticaUS * razlika * LS * this.PodsistemOgrevala.Cona.MesecniRezultati[i].th / 1000;
                            razliko += this.UCrticaUV * razlika * LV_LSA * this.PodsistemOgrevala.Cona.MesecniRezultati[i].th / 1000;

                            qhduhh += razliko;
                            // The same amount is also added into the segment zone's own month i
                            // Qhduhh, so the loss shows up in that zone as well as in this
                            // element's totals.
                            razvodRow.IzbranaCona.MesecniRezultati[i].Qhduhh += razliko;
                        }
                        else
                        {
                            razliko = this.UCrticaA * razlika * LA * this.PodsistemOgrevala.Cona.MesecniRezultati[i].th / 1000;
                            razliko += this.UCrticaS * razlika * LS * this.PodsistemOgrevala.Cona.MesecniRezultati[i].th / 1000;
                            razliko += this.UCrticaV * razlika * LV_LSA * this.PodsistemOgrevala.Cona.MesecniRezultati[i].th / 1000;

                            qhdrhh += razliko;
                            // Heated-zone losses are added into the segment zone's month i Qhdrhh
                            // in the same way.
                            razvodRow.IzbranaCona.MesecniRezultati[i].Qhdrhh += razliko;
                        }

                        // razliko holds the segment's full loss from whichever branch ran, so each
                        // segment counts exactly once toward qhdl.
                        qhdl += razliko;
                    }

                    //Ovrednotenje Qhdl
                    this.MesecniRezultati[i].Qhdl = qhdl;
                    this.Qhdl += qhdl;
                    this.MesecniRezultati[i].Qhduhh = qhduhh;
                    this.Qhduhh += qhduhh;
                    this.MesecniRezultati[i].Qhdrhh = qhdrhh;
                    this.Qhdrhh += qhdrhh;


                    //Ovrednotenje od coname in od enoti Qhd
                    this.MesecniRezultati[i].Qhd = this.MesecniRezultati[i].Qhdrhh + this.MesecniRezultati[i].Qhduhh;
                    // Qhd is Qhdrhh + Qhduhh, the same sum as Qhdl, because every segment goes
                    // through exactly one of the two branches.
                    this.Qhd += this.MesecniRezultati[i].Qhd;
                    //Ovrednotenje od razvodov in od enot v conah Qdrhh
                    this.MesecniRezultati[i].Qdrhh = this.MesecniRezultati[i].Qhdrhhauxd;
                    // Qdrhh takes the quarter of Whde already stored in Qhdrhhauxd.
                    this.Qdrhh += this.MesecniRezultati[i].Qdrhh;
                    //Ovrednotenje Qrhhd
                    this.MesecniRezultati[i].Qrhhd = this.MesecniRezultati[i].Qhdrhh + this.MesecniRezultati[i].Qhdrhhauxi;
                    // Qrhhd adds the other quarter, Qhdrhhauxi, to the heated-zone losses.
                    this.Qrhhd += this.MesecniRezultati[i].Qrhhd;
                    //Ovrednotenje Qhind
                    this.MesecniRezultati[i].Qhind = this.PodsistemOgrevala.MesecniRezultati[i].Qhinem + this.MesecniRezultati[i].Qhd - this.MesecniRezultati[i].Qdrhh - this.MesecniRezultati[i].Qhdrhh;
                    // Qhind above is Qhinem + Qhd - Qdrhh - Qhdrhh; substituting Qhd = Qhdrhh +
                    // Qhduhh and Qdrhh = Qhdrhhauxd, it reduces to Qhinem + Qhduhh - Qhdrhhauxd,
                    // so heated-zone losses cancel out of it. E.g. Qhinem 2300, Qhduhh 121.44 and
                    // Whde 80 give 2300 + 121.44 - 20 = 2401.44.
                    this.MesecniRezultati[i].Welektrika = this.MesecniRezultati[i].Whde;
                    this.Welektrika += this.MesecniRezultati[i].Welektrika;
                    this.Qhind += this.MesecniRezultati[i].Qhind;
                }
                // Reached only when every segment passed its checks and every month ran without an
                // exception; NapakaID then becomes 0.
                this.NapakaID = (int)NapakeLista.Napake.BrezNapake;
                return true;
            }
            catch (Exception e)
            {
                // Any exception is shown in a modal message box with the element's combined
                // description and the exception text, and the method returns false; NapakaID stays
                // at 100000 and no error entry is added for this element.
                MessageBox.Show(String.Format("Napaka pri izračunu podsistema razvod ogrevalnega sistema, element: {0}:\n{1}", this.SkupenOpis, e), "Izračun", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Faktor pokritja.
        /// </summary>
        public double Qf
        {
            set
            {
                this.qf = value;
            }

            get
            {
                return this.qf;
            }
        }

        #region Povezave prema drugim elementom projekta
        /// <summary>
        /// Element ID podsitema ogrevala uporabljenega
        /// </summary>
        private int podsistemOgrevalaElementID;

        /// <summary>
        /// Element ID podsitema ogrevala uporabljenega
        /// </summary>
        public int PodsistemOgrevalaElementID
        {
            // Changing the ID moves the back-reference: this element leaves the old subsystem's
            // UporabljenV, the new ID is resolved through Projekt, and the element joins the new
            // subsystem's list. An ID that resolves to nothing leaves PodsistemOgrevala null, so
            // Izracunaj stops with 1701.
            set
            {
                bool zaRefresh = !(podsistemOgrevalaElementID == value);
                this.Modified = zaRefresh;

                //Zbrisi povezavo prej uporabljheega elementa
                if (zaRefresh && this.PodsistemOgrevala != null)
                {
                    this.PodsistemOgrevala.UporabljenV.Remove(this);
                }

                this.podsistemOgrevalaElementID = value;

                // Assigning the same ID stores it, sets Modified to false and leaves the link and
                // UporabljenV untouched.
                if (!zaRefresh)
                {
                    return;
                }

                // vzpostavi pravo povezavo novega elementa
                this.podsistemOgrevala = this.Projekt.DobiPodsistemOgrevala(this.podsistemOgrevalaElementID);

                if (this.PodsistemOgrevala != null)
                {
                    this.PodsistemOgrevala.UporabljenV.Add(this);
                }
            }

            get
            {
                return this.podsistemOgrevalaElementID;
            }
        }
        #endregion

        #region Pomozne metode
        /// <summary>
        /// Naziv vrste rgulacije crpalke
        /// </summary>
        public string RegulacijaCrpalkePROSOpis
        {
            // Looks the description up in the shared code table on every read, keyed by the
            // current RegulacijaCrpalkePROSID.
            get
            {
                return SifrantiDataSet.RegulacijaCrpalkePROS.FindByRegulacijaCrpalkePROSID(this.RegulacijaCrpalkePROSID).Opis;
            }
        }

        /// <summary>
        /// Naziv tipa sistema
        /// </summary>
        public string TipSistemaPROSOpis
        {
            get
            {
                return SifrantiDataSet.TipSistemaPROS.FindByTipSistemaPROSID(this.TipSistemaPROSID).Opis;
            }
        }

        /// <summary>
        /// Skupen opis uporabljenega elementa
        /// </summary>
        public string PodsistemOgrevalaSkupenOpis
        {
            get
            {
                // Returns String.Empty when no heating subsystem is linked.
                if (this.PodsistemOgrevala != null)
                {
                    return this.PodsistemOgrevala.SkupenOpis;
                }
                else
                {
                    return String.Empty;
                }
            }
        }
        #endregion

        #region Izpis za energetski izkaz
        /// <summary>
        /// Energija za obratovanje crpalk
        /// </summary>
        private double welektrika;

        /// <summary>
        /// Energija za obratovanje crpalk
        /// </summary>
        public double Welektrika
        {
            // Unlike most setters in this class, this one does not touch Modified; Izracunaj
            // builds the value as the sum of the monthly Whde.
            set
            {
                this.welektrika = value;
            }

            get
            {
                return this.welektrika;
            }
        }

        #region Izpis za PSIOE
        // Generiranje REI PSIOE izpisov
        public void ExportREIToXML(XmlElement parentElement, XmlDocument doc, Dictionary<int, int> tormedexConaIDToREIConaID)
        {

            #region cone
            // Writes the REI fields into parentElement in a fixed order: the cone list with one
            // cona per segment, the system type code, the mean U value, pump power, Qhind and
            // Whde. Each cona carries the segment's zone ID translated through
            // tormedexConaIDToREIConaID and a share of 1.0. Two segments in the same zone produce
            // two cona entries, and a zone ID missing from the map makes the dictionary indexer
            // throw KeyNotFoundException.
            XmlElement elementCone = doc.CreateElement("cone");

            foreach (PodsistemRazvodOgrevalnegaSistemaRazvod razvod in this.Razvod)
            {
                XmlElement elementCona = doc.CreateElement("cona");
                XmlElement element;
                element = doc.CreateElement("id");
                element.AppendChild(doc.CreateTextNode(XmlConvert.ToString(tormedexConaIDToREIConaID[razvod.IzbranaConaID])));
                elementCona.AppendChild(element);

                element = doc.CreateElement("delez");
                // 100 %
                element.AppendChild(doc.CreateTextNode(XmlConvert.ToString(1.0)));
                elementCona.AppendChild(element);

                elementCone.AppendChild(elementCona);
            }

            parentElement.AppendChild(elementCone);
            #endregion


            #region os_rc_tip
            XmlElement os_rc_tip = doc.CreateElement("os_rc_tip");

            // The REI type code comes from the TipSistemaPROS code table row of the current system
            // type.
            SifrantiDataSet.TipSistemaPROSRow d = SifrantiDataSet.TipSistemaPROS.FindByTipSistemaPROSID(this.TipSistemaPROSID);
            os_rc_tip.AppendChild(doc.CreateTextNode(XmlConvert.ToString(d.REITip)));
            parentElement.AppendChild(os_rc_tip);
            #endregion

            #region os_rc_u

            XmlElement os_rc_u = doc.CreateElement("os_rc_u");
            // Plain average of all six U coefficients, heated and unheated alike and not weighted
            // by length; e.g. 0.3, 0.3, 0.2, 0.2, 0.4 and 0.4 give 1.8 / 6 = 0.3.
            os_rc_u.AppendChild(doc.CreateTextNode(XmlConvert.ToString((this.UCrticaV + this.UCrticaUV + this.UCrticaS + this.UCrticaUS + this.UCrticaA + this.UCrticaUA)/6)));
            parentElement.AppendChild(os_rc_u);
            #endregion

            #region os_rc_moc_obt_crpalke
            XmlElement os_rc_moc_obt_crpalke = doc.CreateElement("os_rc_moc_obt_crpalke");
            // Ppump is written as entered, also when ZnanaCrpalka is false and Izracunaj did not
            // use it.
            os_rc_moc_obt_crpalke.AppendChild(doc.CreateTextNode(XmlConvert.ToString(this.Ppump)));
            parentElement.AppendChild(os_rc_moc_obt_crpalke);
            #endregion

            #region q_h_in_d
            XmlElement q_h_in_d = doc.CreateElement("q_h_in_d");
            // Qhind and then Whde are the totals left by the last Izracunaj; nothing is recomputed
            // here, and Whde is written under the w_h_d_aux tag.
            q_h_in_d.AppendChild(doc.CreateTextNode(XmlConvert.ToString(this.Qhind)));
            parentElement.AppendChild(q_h_in_d);
            #endregion

            #region w_h_d_aux
            XmlElement w_h_d_aux = doc.CreateElement("w_h_d_aux");
            w_h_d_aux.AppendChild(doc.CreateTextNode(XmlConvert.ToString(this.Whde)));
            parentElement.AppendChild(w_h_d_aux);
            #endregion
        }
        #endregion

        public int ElementID
        {
            // Like the setters that follow, it assigns Modified the result of comparing old and
            // new values: true when they differ, false when they are equal.
            set
            {
                this.Modified = !(this.elementID == value);
                this.elementID = value;
            }

            get
            {
                return this.elementID;
            }
        }

        public int ProjektID
        {
            set
            {
                this.Modified = !(this.projektID == value);
                this.projektID = value;
            }

            get
            {
                return this.projektID;
            }
        }

        public int ElementTip
        {
            set
            {
                this.Modified = !(this.elementTip == value);
                this.elementTip = value;
            }

            get
            {
                return this.elementTip;
            }
        }

        public string SifraElementa
        {
            set
            {
                // Strings are compared by value with ==, so assigning equal text, or null to null,
                // counts as no change.
                this.Modified = !(this.sifraElementa == value);
                this.sifraElementa = value;
            }

            get
            {
                return this.sifraElementa;
            }
        }

        public string OpisElementa
        {
            set
            {
                this.Modified = !(this.opisElementa == value);
                this.opisElementa = value;
            }

            get
            {
                return this.opisElementa;
            }
        }

        /// <summary>
        /// Ogrevanje je nenehno, 
        /// </summary>
        private bool neprekinjenoObratovanje;

        /// <summary>
        /// Ogrevanje je nenehno, 
        /// </summary>
        public bool NeprekinjenoObratovanje
        {
            // Decides in Izracunaj whether each month's Whde gets the weekend setback factor
            // (false) or is taken as Whdhydr * ehde (true).
            set
            {
                this.Modified = !(this.neprekinjenoObratovanje == value);
                this.neprekinjenoObratovanje = value;
            }

            get
            {
                return this.neprekinjenoObratovanje;
            }
        }

        /// <summary>
        /// Energija za obratovanja črpalk in ventilatorjev za obtoc greval-ne vode
        /// </summary>
        private double whde;

        /// <summary>
        /// Energija za obratovanja črpalk in ventilatorjev za obtoc greval-ne vode
        /// </summary>
        public double Whde
        {
            // Izracunaj sets this to 0 and then adds each processed month's Whde; it is also
            // exported as w_h_d_aux.
            set
            {
                this.Modified = !(this.whde == value);
                this.whde = value;
            }

            get
            {
                return this.whde;
            }
        }

        /// <summary>
        /// Hidravlična energija vseh črpalk v sistemu in v coni
        /// </summary>
        private double whdhydr;

        /// <summary>
        /// Hidravlična energija vseh črpalk v sistemu in v coni
        /// </summary>
        public double Whdhydr
        {
            // Running total of monthly Whdhydr from Izracunaj.
            set
            {
                this.Modified = !(this.whdhydr == value);
                this.whdhydr = value;
            }

            get
            {
                return this.whdhydr;
            }
        }

        /// <summary>
        /// v primeru sistema s črpalko brez regulacije = 1, v primeru drugačnih sistemov - enačba (61).
        /// </summary>
        private double _fsch;

        /// <summary>
        /// v primeru sistema s črpalko brez regulacije = 1, v primeru drugačnih sistemov - enačba (61).
        /// </summary>
        public double fsch
        {
            // Izracunaj writes _fsch directly for system types 1 and 2, so this setter is not on
            // that path; for any other type, the value set here is the one the monthly Whdhydr
            // uses.
            set
            {
                this.Modified = !(this._fsch == value);
                this._fsch = value;
            }

            get
            {
                return this._fsch;
            }
        }

        /// <summary>
        /// Povprecni mesecni masni pretok v primarnem cevovodu sistema
        /// </summary>
        private double _mPrecno;

        /// <summary>
        /// Povprecni mesecni masni pretok v primarnem cevovodu sistema
        /// </summary>
        public double mPrecno
        {
            // Read only for system type 2, where fsch = 8.6 * mPrecno + 0.7.
            set
            {
                this.Modified = !(this._mPrecno == value);
                this._mPrecno = value;
            }

            get
            {
                return this._mPrecno;
            }
        }

        /// <summary>
        /// Hidravličena moč vseh črpalk v sistemu v določenem mesecu
        /// </summary>
        private double phydr;

        /// <summary>
        /// Hidravličena moč vseh črpalk v sistemu v določenem mesecu
        /// </summary>
        public double Phydr
        {
            // Recomputed by every Izracunaj run that passes the first two checks, so a value set
            // here lasts only until then.
            set
            {
                this.Modified = !(this.phydr == value);
                this.phydr = value;
            }

            get
            {
                return this.phydr;
            }
        }

        /// <summary>
        /// Koeficient izgub energije v obtočnih cevnih vodih - odvisen od hidravlično uravnoteženosti.
        /// </summary>
        private double _fabgl;

        /// <summary>
        /// Koeficient izgub energije v obtočnih cevnih vodih - odvisen od hidravlično uravnoteženosti.
        /// </summary>
        public double fabgl
        {
            // Derived from HidravlicnoUravnotezenSistem on each run: 1 when balanced, 1.1
            // otherwise.
            set
            {
                this.Modified = !(this._fabgl == value);
                this._fabgl = value;
            }

            get
            {
                return this._fabgl;
            }
        }

        /// <summary>
        /// Hidravlično uravnotežen sistem
        /// </summary>
        private bool hidravlicnoUravnotezenSistem;

        /// <summary>
        /// Hidravlično uravnotežen sistem
        /// </summary>
        public bool HidravlicnoUravnotezenSistem
        {
            set
            {
                this.Modified = !(this.hidravlicnoUravnotezenSistem == value);
                this.hidravlicnoUravnotezenSistem = value;
            }

            get
            {
                return this.hidravlicnoUravnotezenSistem;
            }
        }

        /// <summary>
        /// Dobava tlaka vseh črpalk v sistemu
        /// </summary>
        private double _deltaP;

        /// <summary>
        /// Dobava tlaka vseh črpalk v sistemu
        /// </summary>
        public double deltaP
        {
            // Izracunaj writes the field directly, bypassing this setter and Modified.
            set
            {
                this.Modified = !(this._deltaP == value);
                this._deltaP = value;
            }

            get
            {
                return this._deltaP;
            }
        }

        /// <summary>
        /// Pretok vode v primarnem cevnem vodu sistema.
        /// </summary>
        private double vpika;

        /// <summary>
        /// Pretok vode v primarnem cevnem vodu sistema.
        /// </summary>
        public double Vpika
        {
            // Recomputed in Izracunaj from QPikaN and DeltaThetaHK of the heating subsystem's
            // zone.
            set
            {
                this.Modified = !(this.vpika == value);
                this.vpika = value;
            }

            get
            {
                return this.vpika;
            }
        }

        /// <summary>
        /// dtlapFBH = 50 v primeru talnega ogrevanja/hlajenja, v ostalih primerih pa 0.
        /// </summary>
        private double _detlapFBH;

        /// <summary>
        /// dtlapFBH = 50 v primeru talnega ogrevanja/hlajenja, v ostalih primerih pa 0.
        /// </summary>
        public double detlapFBH
        {
            // Added unchanged to deltaP, so raising it by 50 raises deltaP by 50 and Phydr by
            // 0.2778 * 50 * Vpika, which is 27.78 when Vpika is 2.
            set
            {
                this.Modified = !(this._detlapFBH == value);
                this._detlapFBH = value;
            }

            get
            {
                return this._detlapFBH;
            }
        }

        /// <summary>
        /// Če število parametrov , (69), (70), (71), ni znano.
        /// </summary>
        private bool znanaCrpalka;

        /// <summary>
        /// Če število parametrov , (69), (70), (71), ni znano.
        /// </summary>
        public bool ZnanaCrpalka
        {
            // True makes fe equal Ppump / Phydr; false uses the estimate built from Phydr and
            // Projekt.NovaStavba.
            set
            {
                this.Modified = !(this.znanaCrpalka == value);
                this.znanaCrpalka = value;
            }

            get
            {
                return this.znanaCrpalka;
            }
        }

        /// <summary>
        /// Koeficient moči pogonskega agregata
        /// </summary>
        private double _fe;

        /// <summary>
        /// Koeficient moči pogonskega agregata
        /// </summary>
        public double fe
        {
            // Overwritten by Izracunaj in both pump branches, so a value set here lasts only until
            // the next run.
            set
            {
                this.Modified = !(this._fe == value);
                this._fe = value;
            }

            get
            {
                return this._fe;
            }
        }

        /// <summary>
        /// Izgubna energija - skupna izguba energije v regulacijski opremi sistema
        /// </summary>
        private double _b;

        /// <summary>
        /// Izgubna energija - skupna izguba energije v regulacijski opremi sistema
        /// </summary>
        public double b
        {
            set
            {
                this.Modified = !(this._b == value);
                this._b = value;
            }

            get
            {
                return this._b;
            }
        }

        /// <summary>
        /// Če moč obratovanja črpalke ni znana
        /// </summary>
        private double ppump;

        /// <summary>
        /// Če moč obratovanja črpalke ni znana
        /// </summary>
        public double Ppump
        {
            // Read by Izracunaj only when ZnanaCrpalka is true, but always exported to REI as
            // os_rc_moc_obt_crpalke.
            set
            {
                this.Modified = !(this.ppump == value);
                this.ppump = value;
            }

            get
            {
                return this.ppump;
            }
        }

        /// <summary>
        /// Izbrani tip sistema (lokalni ali centralni)
        /// PROSID
        /// </summary>
        private int tipSistemaPROSID;

        /// <summary>
        /// Izbrani tip sistema (lokalni ali centralni)
        /// PROSID
        /// </summary>
        public int TipSistemaPROSID
        {
            // Defaults to 1 when missing from the row or the XML; values other than 1 or 2 make
            // Izracunaj skip both the type-specific terms and the length approximation.
            set
            {
                this.Modified = !(this.tipSistemaPROSID == value);
                this.tipSistemaPROSID = value;
            }

            get
            {
                return this.tipSistemaPROSID;
            }
        }

        /// <summary>
        /// Faktor centralnega sistema ki upošteva ali je črpalka regulirana ali ne
        /// PSIOE
        /// </summary>
        private int regulacijaCrpalkePROSID;

        /// <summary>
        /// Faktor centralnega sistema ki upošteva ali je črpalka regulirana ali ne
        /// PSIOE
        /// </summary>
        public int RegulacijaCrpalkePROSID
        {
            // Key into the pump control code table whose CP1 and CP2 feed every month's ehde; a
            // key without a row throws once a month reaches ehde, and the catch in Izracunaj
            // reports it.
            set
            {
                this.Modified = !(this.regulacijaCrpalkePROSID == value);
                this.regulacijaCrpalkePROSID = value;
            }

            get
            {
                return this.regulacijaCrpalkePROSID;
            }
        }

        /// <summary>
        /// Energija za obratovanje ventilatorjev za hlajenje
        /// </summary>
        private double qhdrhhaux;

        /// <summary>
        /// Energija za obratovanje ventilatorjev za hlajenje
        /// </summary>
        public double Qhdrhhaux
        {
            // After a run, this is half of total Whde and equals Qhdrhhauxd + Qhdrhhauxi.
            set
            {
                this.Modified = !(this.qhdrhhaux == value);
                this.qhdrhhaux = value;
            }

            get
            {
                return this.qhdrhhaux;
            }
        }

        /// <summary>
        /// Energija za obratovanje ventilatorjev za hlajenje razvodnega prostora
        /// </summary>
        private double qhdrhhauxd;

        /// <summary>
        /// Energija za obratovanje ventilatorjev za hlajenje razvodnega prostora
        /// </summary>
        public double Qhdrhhauxd
        {
            set
            {
                this.Modified = !(this.qhdrhhauxd == value);
                this.qhdrhhauxd = value;
            }

            get
            {
                return this.qhdrhhauxd;
            }
        }

        /// <summary>
        /// Energija za obratovanje ventilatorjev za hlajenje nekondicioniranega prostora
        /// </summary>
        private double qhdrhhauxi;

        /// <summary>
        /// Energija za obratovanje ventilatorjev za hlajenje nekondicioniranega prostora
        /// </summary>
        public double Qhdrhhauxi
        {
            set
            {
                this.Modified = !(this.qhdrhhauxi == value);
                this.qhdrhhauxi = value;
            }

            get
            {
                return this.qhdrhhauxi;
            }
        }

        /// <summary>
        /// Toplotni dobitki razvodnega sistema
        /// </summary>
        private double qhd;

        /// <summary>
        /// Toplotni dobitki razvodnega sistema
        /// </summary>
        public double Qhd
        {
            // After a successful run this equals Qhdrhh + Qhduhh, and therefore Qhdl.
            set
            {
                this.Modified = !(this.qhd == value);
                this.qhd = value;
            }

            get
            {
                return this.qhd;
            }
        }

        /// <summary>
        /// Toplotni dobitkih sistema za odvod toplote - ogrevalni semester
        /// </summary>
        private double qhdrhh;

        /// <summary>
        /// Toplotni dobitkih sistema za odvod toplote - ogrevalni semester
        /// </summary>
        public double Qhdrhh
        {
            // Sum over months and segments of the losses of segments whose zone is heated.
            set
            {
                this.Modified = !(this.qhdrhh == value);
                this.qhdrhh = value;
            }

            get
            {
                return this.qhdrhh;
            }
        }

        /// <summary>
        /// Toplotne izgube v nekondicioniranem prostoru razvodnega sistema. Enačba (89). 
        /// (V tej enačbi so upoštevani prehodi, ki predstavljajo mejo med cono in nekondicioniranim prostorom, tudi med razvodni sistem - nekondicionirani prostor).
        /// </summary>
        private double qhduhh;

        /// <summary>
        /// Toplotne izgube v nekondicioniranem prostoru razvodnega sistema. Enačba (89). 
        /// (V tej enačbi so upoštevani prehodi, ki predstavljajo mejo med cono in nekondicioniranim prostorom, tudi med razvodni sistem - nekondicionirani prostor).
        /// </summary>
        public double Qhduhh
        {
            // Sum over months and segments of the losses of segments whose zone is unheated.
            set
            {
                this.Modified = !(this.qhduhh == value);
                this.qhduhh = value;
            }

            get
            {
                return this.qhduhh;
            }
        }

        /// <summary>
        /// Koeficient toplotne prehodnosti vertikalnih zunanjih sten razvodnega sistema UCritVertikal
        /// </summary>
        private double uCrticaV;

        /// <summary>
        /// Koeficient toplotne prehodnosti vertikalnih zunanjih sten razvodnega sistema UCritVertikal
        /// </summary>
        public double UCrticaV
        {
            // Multiplies the 15 %-raised LV of segments in heated zones; UCrticaUV plays the same
            // role for unheated zones.
            set
            {
                this.Modified = !(this.uCrticaV == value);
                this.uCrticaV = value;
            }

            get
            {
                return this.uCrticaV;
            }
        }

        /// <summary>
        /// Koeficient toplotne prehodnosti tal zunanjih razvodov UCritSoil
        /// </summary>
        private double uCrticaS;

        /// <summary>
        /// Koeficient toplotne prehodnosti tal zunanjih razvodov UCritSoil
        /// </summary>
        public double UCrticaS
        {
            // Multiplies the raised LS of segments in heated zones; UCrticaUS plays the same role
            // for unheated zones.
            set
            {
                this.Modified = !(this.uCrticaS == value);
                this.uCrticaS = value;
            }

            get
            {
                return this.uCrticaS;
            }
        }

        /// <summary>
        /// Koeficient toplotne prehodnosti zunanjih razvodov UCritAttic
        /// </summary>
        private double uCrticaA;

        /// <summary>
        /// Koeficient toplotne prehodnosti zunanjih razvodov UCritAttic
        /// </summary>
        public double UCrticaA
        {
            // Multiplies the raised LA of segments in heated zones; UCrticaUA plays the same role
            // for unheated zones.
            set
            {
                this.Modified = !(this.uCrticaA == value);
                this.uCrticaA = value;
            }

            get
            {
                return this.uCrticaA;
            }
        }

        /// <summary>
        /// Koeficient toplotne prehodnosti vertikalnih sten v vmesnem razvodnem prostoruUCritVertInterior
        /// </summary>
        private double uCrticaUV;

        /// <summary>
        /// Koeficient toplotne prehodnosti vertikalnih sten v vmesnem razvodnem prostoruUCritVertInterior
        /// </summary>
        public double UCrticaUV
        {
            set
            {
                this.Modified = !(this.uCrticaUV == value);
                this.uCrticaUV = value;
            }

            get
            {
                return this.uCrticaUV;
            }
        }

        /// <summary>
        /// Koeficient toplotne prehodnosti tal v vmesnem razvodnem prostoru UCritBaseInterior
        /// </summary>
        private double uCrticaUS;

        /// <summary>
        /// Koeficient toplotne prehodnosti tal v vmesnem razvodnem prostoru UCritBaseInterior
        /// </summary>
        public double UCrticaUS
        {
            set
            {
                this.Modified = !(this.uCrticaUS == value);
                this.uCrticaUS = value;
            }

            get
            {
                return this.uCrticaUS;
            }
        }

        /// <summary>
        /// Koeficient toplotne prehodnosti v vmesnem razvodnem prostoru UCritAtticInterior
        /// </summary>
        private double uCrticaUA;

        /// <summary>
        /// Koeficient toplotne prehodnosti v vmesnem razvodnem prostoru UCritAtticInterior
        /// </summary>
        public double UCrticaUA
        {
            set
            {
                this.Modified = !(this.uCrticaUA == value);
                this.uCrticaUA = value;
            }

            get
            {
                return this.uCrticaUA;
            }
        }

        /// <summary>
        /// Toplotne izgube razvodnih sistemov v toplih conah
        /// </summary>
        private double qhdl;

        /// <summary>
        /// Toplotne izgube razvodnih sistemov v toplih conah
        /// </summary>
        public double Qhdl
        {
            // Total of all segment losses over all months, heated and unheated zones together.
            set
            {
                this.Modified = !(this.qhdl == value);
                this.qhdl = value;
            }

            get
            {
                return this.qhdl;
            }
        }

        /// <summary>
        /// Toplotne izgube razvodnih sistemov v celotni coni
        /// </summary>
        private double qdrhh;

        /// <summary>
        /// Toplotne izgube razvodnih sistemov v celotni coni
        /// </summary>
        public double Qdrhh
        {
            // Total of the monthly Qhdrhhauxd copies, a quarter of total Whde.
            set
            {
                this.Modified = !(this.qdrhh == value);
                this.qdrhh = value;
            }

            get
            {
                return this.qdrhh;
            }
        }

        /// <summary>
        /// Toplotne izgube razvodnih sistemov v razvodnih prostorih
        /// </summary>
        private double qrhhd;

        /// <summary>
        /// Toplotne izgube razvodnih sistemov v razvodnih prostorih
        /// </summary>
        public double Qrhhd
        {
            // Total of monthly Qhdrhh + Qhdrhhauxi.
            set
            {
                this.Modified = !(this.qrhhd == value);
                this.qrhhd = value;
            }

            get
            {
                return this.qrhhd;
            }
        }

        /// <summary>
        /// Neto energijska potreba cone
        /// </summary>
        private double qhind;

        /// <summary>
        /// Neto energijska potreba cone
        /// </summary>
        public double Qhind
        {
            // Total of monthly Qhind, exported to REI as q_h_in_d.
            set
            {
                this.Modified = !(this.qhind == value);
                this.qhind = value;
            }

            get
            {
                return this.qhind;
            }
        }

        /// <summary>
        /// Dodatek za dovod vode na sevedajočih straneh, function of the chosen water supply arrangement to the emitters on the critical branch of a given system
        /// </summary>
        private double _deltapWE;

        /// <summary>
        /// Dodatek za dovod vode na sevedajočih straneh, function of the chosen water supply arrangement to the emitters on the critical branch of a given system
        /// </summary>
        public double deltapWE
        {
            // Added to deltaP alongside detlapFBH.
            set
            {
                this.Modified = !(this._deltapWE == value);
                this._deltapWE = value;
            }

            get
            {
                return this._deltapWE;
            }
        }

        #endregion


        #region Import Export metode		
        /// <summary>
        /// Interna metoda namenjena polnjenju objekta z podatki is XML
        /// </summary>
        /// <param name="element">XML element s podatki</param>
        /// <param name="importHelper">Klasa ki pomaga pri uvozu</param>
        protected override void InternalImportFromXML(XmlElement element, XMLImportHelper importHelper)
        {
            // Fills fields straight from the child elements of this element's node, bypassing
            // setters, so neither Modified nor the heating subsystem's UporabljenV list changes
            // until InitUsedObjects runs. Each field follows one pattern: a missing element or an
            // empty self-closing one gives a default, otherwise the text is parsed with
            // XmlConvert, which throws on malformed text.
            XmlElement importElement = null;

            importElement = (XmlElement)element.SelectSingleNode("ElementID");
            if (!String.IsNullOrEmpty(importElement.InnerText))
            {
                // Maps the file's ElementID to this object's ID in importHelper, so that
                // references to this element from other imported elements can be translated; an
                // empty ElementID, as written for -1, adds no mapping.
                importHelper.AddElementIDMapping(XmlConvert.ToInt32(importElement.InnerText), this.ElementID);
            }

            importElement = (XmlElement)element.SelectSingleNode("SifraElementa");
            if (importElement != null)
            {
                if (importElement.IsEmpty)
                {
                    this.sifraElementa = String.Empty;
                }
                else
                {
                    this.sifraElementa = importElement.InnerText;
                }
            }
            else
            {
                this.sifraElementa = String.Empty;
            }

            importElement = (XmlElement)element.SelectSingleNode("OpisElementa");
            if (importElement != null)
            {
                if (importElement.IsEmpty)
                {
                    this.opisElementa = String.Empty;
                }
                else
                {
                    this.opisElementa = importElement.InnerText;
                }
            }
            else
            {
                this.opisElementa = String.Empty;
            }

            // Logged after code and description are read, so the SkupenOpis in the message shows
            // them.
            importHelper.AddLogMessage(String.Format("Uvažanje podsistema razvod ogrevalnega sistema: {0}", this.SkupenOpis));

            importElement = (XmlElement)element.SelectSingleNode("NapakaID");
            if (importElement != null)
            {
                if (importElement.IsEmpty)
                {
                    // NapakaID defaults to 1, the same value InternalLoadFromRow uses for a null
                    // column.
                    this.napakaID = 1;
                }
                else
                {
                    this.napakaID = XmlConvert.ToInt32(importElement.InnerText);
                }
            }
            else
            {
                this.napakaID = 1;
            }

            importElement = (XmlElement)element.SelectSingleNode("NeprekinjenoObratovanje");
            if (importElement != null)
            {
                if (importElement.IsEmpty)
                {
                    this.neprekinjenoObratovanje = false;
                }
                else
                {
                    this.neprekinjenoObratovanje = XmlConvert.ToBoolean(importElement.InnerText);
                }
            }
            else
            {
                this.neprekinjenoObratovanje = false;
            }

            importElement = (XmlElement)element.SelectSingleNode("Whde");
            if (importElement != null)
            {
                if (importElement.IsEmpty)
                {
                    this.whde = 0;
                }
                else
                {
                    this.whde = XmlConvert.ToDouble(importElement.InnerText);
                }
            }
            else
            {
                this.whde = 0;
            }

            importElement = (XmlElement)element.SelectSingleNode("Whdhydr");
            if (importElement != null)
            {
                if (importElement.IsEmpty)
                {
                    this.whdhydr = 0;
                }
                else
                {
                    this.whdhydr = XmlConvert.ToDouble(importElement.InnerText);
                }
            }
            else
            {
                this.whdhydr = 0;
            }

            importElement = (XmlElement)element.SelectSingleNode("fsch");
            if (importElement != null)
            {
                if (importElement.IsEmpty)
                {
                    // fsch defaults to 0; Izracunaj replaces it for system types 1 and 2.
                    this._fsch = 0;
                }
                else
                {
                    this._fsch = XmlConvert.ToDouble(importElement.InnerText);
                }
            }
            else
            {
                this._fsch = 0;
            }

            importElement = (XmlElement)element.SelectSingleNode("mPrecno");
            if (importElement != null)
            {
                if (importElement.IsEmpty)
                {
                    this._mPrecno = 0;
                }
                else
                {
                    this._mPrecno = XmlConvert.ToDouble(importElement.InnerText);
                }
            }
            else
            {
                this._mPrecno = 0;
            }

            importElement = (XmlElement)element.SelectSingleNode("Phydr");
            if (importElement != null)
            {
                if (importElement.IsEmpty)
                {
                    this.phydr = 0;
                }
                else
                {
                    this.phydr = XmlConvert.ToDouble(importElement.InnerText);
                }
            }
            else
            {
                this.phydr = 0;
            }

            importElement = (XmlElement)element.SelectSingleNode("fabgl");
            if (importElement != null)
            {
                if (importElement.IsEmpty)
                {
                    this._fabgl = 0;
                }
                else
                {
                    this._fabgl = XmlConvert.ToDouble(importElement.InnerText);
                }
            }
            else
            {
                this._fabgl = 0;
            }

            importElement = (XmlElement)element.SelectSingleNode("HidravlicnoUravnotezenSistem");
            if (importElement != null)
            {
                if (importElement.IsEmpty)
                {
                    this.hidravlicnoUravnotezenSistem = false;
                }
                else
                {
                    this.hidravlicnoUravnotezenSistem = XmlConvert.ToBoolean(importElement.InnerText);
                }
            }
            else
            {
                this.hidravlicnoUravnotezenSistem = false;
            }

            importElement = (XmlElement)element.SelectSingleNode("deltaP");
            if (importElement != null)
            {
                if (importElement.IsEmpty)
                {
                    this._deltaP = 0;
                }
                else
                {
                    this._deltaP = XmlConvert.ToDouble(importElement.InnerText);
                }
            }
            else
            {
                this._deltaP = 0;
            }


            importElement = (XmlElement)element.SelectSingleNode("Vpika");
            if (importElement != null)
            {
                if (importElement.IsEmpty)
                {
                    this.vpika = 0;
                }
                else
                {
                    this.vpika = XmlConvert.ToDouble(importElement.InnerText);
                }
            }
            else
            {
                this.vpika = 0;
            }

            importElement = (XmlElement)element.SelectSingleNode("detlapFBH");
            if (importElement != null)
            {
                if (importElement.IsEmpty)
                {
                    this._detlapFBH = 0;
                }
                else
                {
                    this._detlapFBH = XmlConvert.ToDouble(importElement.InnerText);
                }
            }
            else
            {
                this._detlapFBH = 0;
            }

            importElement = (XmlElement)element.SelectSingleNode("ZnanaCrpalka");
            if (importElement != null)
            {
                if (importElement.IsEmpty)
                {
                    this.znanaCrpalka = false;
                }
                else
                {
                    this.znanaCrpalka = XmlConvert.ToBoolean(importElement.InnerText);
                }
            }
            else
            {
                this.znanaCrpalka = false;
            }

            importElement = (XmlElement)element.SelectSingleNode("fe");
            if (importElement != null)
            {
                if (importElement.IsEmpty)
                {
                    this._fe = 0;
                }
                else
                {
                    this._fe = XmlConvert.ToDouble(importElement.InnerText);
                }
            }
            else
            {
                this._fe = 0;
            }

            importElement = (XmlElement)element.SelectSingleNode("b");
            if (importElement != null)
            {
                if (importElement.IsEmpty)
                {
                    this._b = 0;
                }
                else
                {
                    this._b = XmlConvert.ToDouble(importElement.InnerText);
                }
            }
            else
            {
                this._b = 0;
            }

            importElement = (XmlElement)element.SelectSingleNode("Ppump");
            if (importElement != null)
            {
                if (importElement.IsEmpty)
                {
                    this.ppump = 0;
                }
                else
                {
                    this.ppump = XmlConvert.ToDouble(importElement.InnerText);
                }
            }
            else
            {
                this.ppump = 0;
            }

            importElement = (XmlElement)element.SelectSingleNode("TipSistemaPROSID");
            if (importElement != null)
            {
                if (importElement.IsEmpty)
                {
                    // Both code-table IDs default to 1, unlike the numeric fields of this import,
                    // which default to 0.
                    this.tipSistemaPROSID = 1;
                }
                else
                {
                    this.tipSistemaPROSID = XmlConvert.ToInt32(importElement.InnerText);
                }
            }
            else
            {
                this.tipSistemaPROSID = 1;
            }

            importElement = (XmlElement)element.SelectSingleNode("RegulacijaCrpalkePROSID");
            if (importElement != null)
            {
                if (importElement.IsEmpty)
                {
                    this.regulacijaCrpalkePROSID = 1;
                }
                else
                {
                    this.regulacijaCrpalkePROSID = XmlConvert.ToInt32(importElement.InnerText);
                }
            }
            else
            {
                this.regulacijaCrpalkePROSID = 1;
            }

            importElement = (XmlElement)element.SelectSingleNode("Qhdrhhaux");
            if (importElement != null)
            {
                if (importElement.IsEmpty)
                {
                    this.qhdrhhaux = 0.0;
                }
                else
                {
                    this.qhdrhhaux = XmlConvert.ToDouble(importElement.InnerText);
                }
            }
            else
            {
                this.qhdrhhaux = 0.0;
            }

            importElement = (XmlElement)element.SelectSingleNode("Qhdrhhauxd");
            if (importElement != null)
            {
                if (importElement.IsEmpty)
                {
                    this.qhdrhhauxd = 0.0;
                }
                else
                {
                    this.qhdrhhauxd = XmlConvert.ToDouble(importElement.InnerText);
                }
            }
            else
            {
                this.qhdrhhauxd = 0.0;
            }

            importElement = (XmlElement)element.SelectSingleNode("Qhdrhhauxi");
            if (importElement != null)
            {
                if (importElement.IsEmpty)
                {
                    this.qhdrhhauxi = 0.0;
                }
                else
                {
                    this.qhdrhhauxi = XmlConvert.ToDouble(importElement.InnerText);
                }
            }
            else
            {
                this.qhdrhhauxi = 0.0;
            }

            importElement = (XmlElement)element.SelectSingleNode("Qhd");
            if (importElement != null)
            {
                if (importElement.IsEmpty)
                {
                    this.qhd = 0.0;
                }
                else
                {
                    this.qhd = XmlConvert.ToDouble(importElement.InnerText);
                }
            }
            else
            {
                this.qhd = 0.0;
            }

            importElement = (XmlElement)element.SelectSingleNode("Qhdrhh");
            if (importElement != null)
            {
                if (importElement.IsEmpty)
                {
                    this.qhdrhh = 0.0;
                }
                else
                {
                    this.qhdrhh = XmlConvert.ToDouble(importElement.InnerText);
                }
            }
            else
            {
                this.qhdrhh = 0.0;
            }

            importElement = (XmlElement)element.SelectSingleNode("Qhduhh");
            if (importElement != null)
            {
                if (importElement.IsEmpty)
                {
                    this.qhduhh = 0.0;
                }
                else
                {
                    this.qhduhh = XmlConvert.ToDouble(importElement.InnerText);
                }
            }
            else
            {
                this.qhduhh = 0.0;
            }

            importElement = (XmlElement)element.SelectSingleNode("UCrticaV");
            if (importElement != null)
            {
                if (importElement.IsEmpty)
                {
                    this.uCrticaV = 0.0;
                }
                else
                {
                    this.uCrticaV = XmlConvert.ToDouble(importElement.InnerText);
                }
            }
            else
            {
                this.uCrticaV = 0.0;
            }

            importElement = (XmlElement)element.SelectSingleNode("UCrticaS");
            if (importElement != null)
            {
                if (importElement.IsEmpty)
                {
                    this.uCrticaS = 0.0;
                }
                else
                {
                    this.uCrticaS = XmlConvert.ToDouble(importElement.InnerText);
                }
            }
            else
            {
                this.uCrticaS = 0.0;
            }

            importElement = (XmlElement)element.SelectSingleNode("UCrticaA");
            if (importElement != null)
            {
                if (importElement.IsEmpty)
                {
                    this.uCrticaA = 0.0;
                }
                else
                {
                    this.uCrticaA = XmlConvert.ToDouble(importElement.InnerText);
                }
            }
            else
            {
                this.uCrticaA = 0.0;
            }

            importElement = (XmlElement)element.SelectSingleNode("UCrticaUV");
            if (importElement != null)
            {
                if (importElement.IsEmpty)
                {
                    this.uCrticaUV = 0.0;
                }
                else
                {
                    this.uCrticaUV = XmlConvert.ToDouble(importElement.InnerText);
                }
            }
            else
            {
                this.uCrticaUV = 0.0;
            }

            importElement = (XmlElement)element.SelectSingleNode("UCrticaUS");
            if (importElement != null)
            {
                if (importElement.IsEmpty)
                {
                    this.uCrticaUS = 0.0;
                }
                else
                {
                    this.uCrticaUS = XmlConvert.ToDouble(importElement.InnerText);
                }
            }
            else
            {
                this.uCrticaUS = 0.0;
            }

            importElement = (XmlElement)element.SelectSingleNode("UCrticaUA");
            if (importElement != null)
            {
                if (importElement.IsEmpty)
                {
                    this.uCrticaUA = 0.0;
                }
                else
                {
                    this.uCrticaUA = XmlConvert.ToDouble(importElement.InnerText);
                }
            }
            else
            {
                this.uCrticaUA = 0.0;
            }

            importElement = (XmlElement)element.SelectSingleNode("Qhdl");
            if (importElement != null)
            {
                if (importElement.IsEmpty)
                {
                    this.qhdl = 0.0;
                }
                else
                {
                    this.qhdl = XmlConvert.ToDouble(importElement.InnerText);
                }
            }
            else
            {
                this.qhdl = 0.0;
            }

            importElement = (XmlElement)element.SelectSingleNode("Qdrhh");
            if (importElement != null)
            {
                if (importElement.IsEmpty)
                {
                    this.qdrhh = 0.0;
                }
                else
                {
                    this.qdrhh = XmlConvert.ToDouble(importElement.InnerText);
                }
            }
            else
            {
                this.qdrhh = 0.0;
            }

            importElement = (XmlElement)element.SelectSingleNode("Qrhhd");
            if (importElement != null)
            {
                if (importElement.IsEmpty)
                {
                    this.qrhhd = 0.0;
                }
                else
                {
                    this.qrhhd = XmlConvert.ToDouble(importElement.InnerText);
                }
            }
            else
            {
                this.qrhhd = 0.0;
            }

            importElement = (XmlElement)element.SelectSingleNode("Qhind");
            if (importElement != null)
            {
                if (importElement.IsEmpty)
                {
                    this.qhind = 0.0;
                }
                else
                {
                    this.qhind = XmlConvert.ToDouble(importElement.InnerText);
                }
            }
            else
            {
                this.qhind = 0.0;
            }

            importElement = (XmlElement)element.SelectSingleNode("PodsistemOgrevalaElementID");
            if (importElement != null)
            {
                if (importElement.IsEmpty)
                {
                    // An empty or missing link becomes -1, the value UpdateLinks and
                    // InternalSaveToRow treat as no link.
                    this.podsistemOgrevalaElementID = -1;
                }
                else
                {
                    // The file holds the source project's ID; GetNewElementID translates it,
                    // matching the AddElementIDMapping call made at the top of this method.
                    this.podsistemOgrevalaElementID = importHelper.GetNewElementID(XmlConvert.ToInt32(importElement.InnerText));
                }
            }
            else
            {
                this.podsistemOgrevalaElementID = -1;
            }

            importElement = (XmlElement)element.SelectSingleNode("SkupenOpis");
            if (importElement != null)
            {
                if (importElement.IsEmpty)
                {
                    this.skupenOpis = String.Empty;
                }
                else
                {
                    this.skupenOpis = importElement.InnerText;
                }
            }
            else
            {
                this.skupenOpis = String.Empty;
            }

            importElement = (XmlElement)element.SelectSingleNode("deltapWE");
            if (importElement != null)
            {
                if (importElement.IsEmpty)
                {
                    this._deltapWE = 0;
                }
                else
                {
                    this._deltapWE = XmlConvert.ToDouble(importElement.InnerText);
                }
            }
            else
            {
                this._deltapWE = 0;
            }
        }

        /// <summary>
        /// Interna metoda namenjena polnjenju objekta z podatki iz DataRowa
        /// </summary>
        protected override void InternalLoadFromRow()
        {
            // Copies every column into its field with a default for nulls: 0, false or an empty
            // string in general, 1 for ProjektID, NapakaID and the two code-table IDs, and -1 for
            // the heating subsystem link. All fields except deltapWE, which goes through its
            // setter, are written directly, so Modified is not changed by them.
            this.elementID = this.podsistemRazvodOgrevalnegaSistemaRow.ElementID;

            if (this.podsistemRazvodOgrevalnegaSistemaRow.IsProjektIDNull())
            {
                // A null ProjektID becomes 1 rather than 0.
                this.projektID = 1;
            }
            else
            {
                this.projektID = this.podsistemRazvodOgrevalnegaSistemaRow.ProjektID;
            }

            if (this.podsistemRazvodOgrevalnegaSistemaRow.IsElementTipNull())
            {
                this.elementTip = 0;
            }
            else
            {
                this.elementTip = this.podsistemRazvodOgrevalnegaSistemaRow.ElementTip;
            }

            if (this.podsistemRazvodOgrevalnegaSistemaRow.IsSifraElementaNull())
            {
                this.sifraElementa = String.Empty;
            }
            else
            {
                this.sifraElementa = this.podsistemRazvodOgrevalnegaSistemaRow.SifraElementa;
            }

            if (this.podsistemRazvodOgrevalnegaSistemaRow.IsOpisElementaNull())
            {
                this.opisElementa = String.Empty;
            }
            else
            {
                this.opisElementa = this.podsistemRazvodOgrevalnegaSistemaRow.OpisElementa;
            }

            if (this.podsistemRazvodOgrevalnegaSistemaRow.IsNapakaIDNull())
            {
                this.napakaID = 1;
            }
            else
            {
                this.napakaID = this.podsistemRazvodOgrevalnegaSistemaRow.NapakaID;
            }

            if (this.podsistemRazvodOgrevalnegaSistemaRow.IsNeprekinjenoObratovanjeNull())
            {
                this.neprekinjenoObratovanje = false;
            }
            else
            {
                this.neprekinjenoObratovanje = this.podsistemRazvodOgrevalnegaSistemaRow.NeprekinjenoObratovanje;
            }

            if (this.podsistemRazvodOgrevalnegaSistemaRow.IsWhdeNull())
            {
                this.whde = 0;
            }
            else
            {
                this.whde = this.podsistemRazvodOgrevalnegaSistemaRow.Whde;
            }

            if (this.podsistemRazvodOgrevalnegaSistemaRow.IsWhdhydrNull())
            {
                this.whdhydr = 0;
            }
            else
            {
                this.whdhydr = this.podsistemRazvodOgrevalnegaSistemaRow.Whdhydr;
            }

            if (this.podsistemRazvodOgrevalnegaSistemaRow.IsfschNull())
            {
                this._fsch = 0;
            }
            else
            {
                this._fsch = this.podsistemRazvodOgrevalnegaSistemaRow.fsch;
            }

            if (this.podsistemRazvodOgrevalnegaSistemaRow.IsmPrecnoNull())
            {
                this._mPrecno = 0;
            }
            else
            {
                this._mPrecno = this.podsistemRazvodOgrevalnegaSistemaRow.mPrecno;
            }

            if (this.podsistemRazvodOgrevalnegaSistemaRow.IsPhydrNull())
            {
                this.phydr = 0;
            }
            else
            {
                this.phydr = this.podsistemRazvodOgrevalnegaSistemaRow.Phydr;
            }

            if (this.podsistemRazvodOgrevalnegaSistemaRow.IsfabglNull())
            {
                this._fabgl = 0;
            }
            else
            {
                this._fabgl = this.podsistemRazvodOgrevalnegaSistemaRow.fabgl;
            }

            if (this.podsistemRazvodOgrevalnegaSistemaRow.IsHidravlicnoUravnotezenSistemNull())
            {
                this.hidravlicnoUravnotezenSistem = false;
            }
            else
            {
                this.hidravlicnoUravnotezenSistem = this.podsistemRazvodOgrevalnegaSistemaRow.HidravlicnoUravnotezenSistem;
            }

            if (this.podsistemRazvodOgrevalnegaSistemaRow.IsdeltaPNull())
            {
                this._deltaP = 0;
            }
            else
            {
                this._deltaP = this.podsistemRazvodOgrevalnegaSistemaRow.deltaP;
            }

            if (this.podsistemRazvodOgrevalnegaSistemaRow.IsVpikaNull())
            {
                this.vpika = 0;
            }
            else
            {
                this.vpika = this.podsistemRazvodOgrevalnegaSistemaRow.Vpika;
            }

            if (this.podsistemRazvodOgrevalnegaSistemaRow.IsdetlapFBHNull())
            {
                this._detlapFBH = 0;
            }
            else
            {
                this._detlapFBH = this.podsistemRazvodOgrevalnegaSistemaRow.detlapFBH;
            }

            if (this.podsistemRazvodOgrevalnegaSistemaRow.IsZnanaCrpalkaNull())
            {
                this.znanaCrpalka = false;
            }
            else
            {
                this.znanaCrpalka = this.podsistemRazvodOgrevalnegaSistemaRow.ZnanaCrpalka;
            }

            if (this.podsistemRazvodOgrevalnegaSistemaRow.IsfeNull())
            {
                this._fe = 0;
            }
            else
            {
                this._fe = this.podsistemRazvodOgrevalnegaSistemaRow.fe;
            }

            if (this.podsistemRazvodOgrevalnegaSistemaRow.IsbNull())
            {
                this._b = 0;
            }
            else
            {
                this._b = this.podsistemRazvodOgrevalnegaSistemaRow.b;
            }

            if (this.podsistemRazvodOgrevalnegaSistemaRow.IsPpumpNull())
            {
                this.ppump = 0;
            }
            else
            {
                this.ppump = this.podsistemRazvodOgrevalnegaSistemaRow.Ppump;
            }

            if (this.podsistemRazvodOgrevalnegaSistemaRow.IsTipSistemaPROSIDNull())
            {
                this.tipSistemaPROSID = 1;
            }
            else
            {
                this.tipSistemaPROSID = this.podsistemRazvodOgrevalnegaSistemaRow.TipSistemaPROSID;
            }

            if (this.podsistemRazvodOgrevalnegaSistemaRow.IsRegulacijaCrpalkePROSIDNull())
            {
                this.regulacijaCrpalkePROSID = 1;
            }
            else
            {
                this.regulacijaCrpalkePROSID = this.podsistemRazvodOgrevalnegaSistemaRow.RegulacijaCrpalkePROSID;
            }

            if (this.podsistemRazvodOgrevalnegaSistemaRow.IsQhdrhhauxNull())
            {
                this.qhdrhhaux = 0.0;
            }
            else
            {
                this.qhdrhhaux = this.podsistemRazvodOgrevalnegaSistemaRow.Qhdrhhaux;
            }

            if (this.podsistemRazvodOgrevalnegaSistemaRow.IsQhdrhhauxdNull())
            {
                this.qhdrhhauxd = 0.0;
            }
            else
            {
                this.qhdrhhauxd = this.podsistemRazvodOgrevalnegaSistemaRow.Qhdrhhauxd;
            }

            if (this.podsistemRazvodOgrevalnegaSistemaRow.IsQhdrhhauxiNull())
            {
                this.qhdrhhauxi = 0.0;
            }
            else
            {
                this.qhdrhhauxi = this.podsistemRazvodOgrevalnegaSistemaRow.Qhdrhhauxi;
            }

            if (this.podsistemRazvodOgrevalnegaSistemaRow.IsQhdNull())
            {
                this.qhd = 0.0;
            }
            else
            {
                this.qhd = this.podsistemRazvodOgrevalnegaSistemaRow.Qhd;
            }

            if (this.podsistemRazvodOgrevalnegaSistemaRow.IsQhdrhhNull())
            {
                this.qhdrhh = 0.0;
            }
            else
            {
                this.qhdrhh = this.podsistemRazvodOgrevalnegaSistemaRow.Qhdrhh;
            }

            if (this.podsistemRazvodOgrevalnegaSistemaRow.IsQhduhhNull())
            {
                this.qhduhh = 0.0;
            }
            else
            {
                this.qhduhh = this.podsistemRazvodOgrevalnegaSistemaRow.Qhduhh;
            }

            if (this.podsistemRazvodOgrevalnegaSistemaRow.IsUCrticaVNull())
            {
                this.uCrticaV = 0.0;
            }
            else
            {
                this.uCrticaV = this.podsistemRazvodOgrevalnegaSistemaRow.UCrticaV;
            }

            if (this.podsistemRazvodOgrevalnegaSistemaRow.IsUCrticaSNull())
            {
                this.uCrticaS = 0.0;
            }
            else
            {
                this.uCrticaS = this.podsistemRazvodOgrevalnegaSistemaRow.UCrticaS;
            }

            if (this.podsistemRazvodOgrevalnegaSistemaRow.IsUCrticaANull())
            {
                this.uCrticaA = 0.0;
            }
            else
            {
                this.uCrticaA = this.podsistemRazvodOgrevalnegaSistemaRow.UCrticaA;
            }

            if (this.podsistemRazvodOgrevalnegaSistemaRow.IsUCrticaUVNull())
            {
                this.uCrticaUV = 0.0;
            }
            else
            {
                this.uCrticaUV = this.podsistemRazvodOgrevalnegaSistemaRow.UCrticaUV;
            }

            if (this.podsistemRazvodOgrevalnegaSistemaRow.IsUCrticaUSNull())
            {
                this.uCrticaUS = 0.0;
            }
            else
            {
                this.uCrticaUS = this.podsistemRazvodOgrevalnegaSistemaRow.UCrticaUS;
            }

            if (this.podsistemRazvodOgrevalnegaSistemaRow.IsUCrticaUANull())
            {
                this.uCrticaUA = 0.0;
            }
            else
            {
                this.uCrticaUA = this.podsistemRazvodOgrevalnegaSistemaRow.UCrticaUA;
            }

            if (this.podsistemRazvodOgrevalnegaSistemaRow.IsQhdlNull())
            {
                this.qhdl = 0.0;
            }
            else
            {
                this.qhdl = this.podsistemRazvodOgrevalnegaSistemaRow.Qhdl;
            }

            if (this.podsistemRazvodOgrevalnegaSistemaRow.IsQdrhhNull())
            {
                this.qdrhh = 0.0;
            }
            else
            {
                this.qdrhh = this.podsistemRazvodOgrevalnegaSistemaRow.Qdrhh;
            }

            if (this.podsistemRazvodOgrevalnegaSistemaRow.IsQrhhdNull())
            {
                this.qrhhd = 0.0;
            }
            else
            {
                this.qrhhd = this.podsistemRazvodOgrevalnegaSistemaRow.Qrhhd;
            }

            if (this.podsistemRazvodOgrevalnegaSistemaRow.IsQhindNull())
            {
                this.qhind = 0.0;
            }
            else
            {
                this.qhind = this.podsistemRazvodOgrevalnegaSistemaRow.Qhind;
            }

            // A null link column becomes -1, which InternalSaveToRow turns back into a null.
            if (this.podsistemRazvodOgrevalnegaSistemaRow.IsPodsistemOgrevalaElementIDNull())
            {
                this.podsistemOgrevalaElementID = -1;
            }
            else
            {
                this.podsistemOgrevalaElementID = this.podsistemRazvodOgrevalnegaSistemaRow.PodsistemOgrevalaElementID;
            }

            if (this.podsistemRazvodOgrevalnegaSistemaRow.IsSkupenOpisNull())
            {
                this.skupenOpis = String.Empty;
            }
            else
            {
                this.skupenOpis = this.podsistemRazvodOgrevalnegaSistemaRow.SkupenOpis;
            }

            if (this.podsistemRazvodOgrevalnegaSistemaRow.IsdeltapWENull())
            {
                this._deltapWE = 0;
            }
            else
            {
                this.deltapWE = this.podsistemRazvodOgrevalnegaSistemaRow.deltapWE;
            }
        }

        /// <summary>
        /// Interna metoda namenjena polnjenju DataRowa z podatki objekta
        /// </summary>
        protected override void InternalSaveToRow()
        {
            // Writes every field back into the row except ElementID, which stays as the row
            // already holds it; the heating subsystem link is the only column that can be set to
            // null here.
            this.podsistemRazvodOgrevalnegaSistemaRow.ProjektID = this.projektID;
            this.podsistemRazvodOgrevalnegaSistemaRow.ElementTip = this.elementTip;
            this.podsistemRazvodOgrevalnegaSistemaRow.SifraElementa = this.sifraElementa;
            this.podsistemRazvodOgrevalnegaSistemaRow.OpisElementa = this.opisElementa;
            this.podsistemRazvodOgrevalnegaSistemaRow.NapakaID = this.napakaID;
            this.podsistemRazvodOgrevalnegaSistemaRow.NeprekinjenoObratovanje = this.neprekinjenoObratovanje;
            this.podsistemRazvodOgrevalnegaSistemaRow.Whde = this.whde;
            this.podsistemRazvodOgrevalnegaSistemaRow.Whdhydr = this.whdhydr;
            this.podsistemRazvodOgrevalnegaSistemaRow.fsch = this._fsch;
            this.podsistemRazvodOgrevalnegaSistemaRow.mPrecno = this._mPrecno;
            this.podsistemRazvodOgrevalnegaSistemaRow.Phydr = this.phydr;
            this.podsistemRazvodOgrevalnegaSistemaRow.fabgl = this._fabgl;
            this.podsistemRazvodOgrevalnegaSistemaRow.HidravlicnoUravnotezenSistem = this.hidravlicnoUravnotezenSistem;
            this.podsistemRazvodOgrevalnegaSistemaRow.deltaP = this._deltaP;
            this.podsistemRazvodOgrevalnegaSistemaRow.Vpika = this.vpika;
            this.podsistemRazvodOgrevalnegaSistemaRow.detlapFBH = this._detlapFBH;
            this.podsistemRazvodOgrevalnegaSistemaRow.ZnanaCrpalka = this.znanaCrpalka;
            this.podsistemRazvodOgrevalnegaSistemaRow.fe = this._fe;
            this.podsistemRazvodOgrevalnegaSistemaRow.b = this._b;
            this.podsistemRazvodOgrevalnegaSistemaRow.Ppump = this.ppump;
            this.podsistemRazvodOgrevalnegaSistemaRow.TipSistemaPROSID = this.tipSistemaPROSID;
            this.podsistemRazvodOgrevalnegaSistemaRow.RegulacijaCrpalkePROSID = this.regulacijaCrpalkePROSID;
            this.podsistemRazvodOgrevalnegaSistemaRow.Qhdrhhaux = this.qhdrhhaux;
            this.podsistemRazvodOgrevalnegaSistemaRow.Qhdrhhauxd = this.qhdrhhauxd;
            this.podsistemRazvodOgrevalnegaSistemaRow.Qhdrhhauxi = this.qhdrhhauxi;
            this.podsistemRazvodOgrevalnegaSistemaRow.Qhd = this.qhd;
            this.podsistemRazvodOgrevalnegaSistemaRow.Qhdrhh = this.qhdrhh;
            this.podsistemRazvodOgrevalnegaSistemaRow.Qhduhh = this.qhduhh;
            this.podsistemRazvodOgrevalnegaSistemaRow.UCrticaV = this.uCrticaV;
            this.podsistemRazvodOgrevalnegaSistemaRow.UCrticaS = this.uCrticaS;
            this.podsistemRazvodOgrevalnegaSistemaRow.UCrticaA = this.uCrticaA;
            this.podsistemRazvodOgrevalnegaSistemaRow.UCrticaUV = this.uCrticaUV;
            this.podsistemRazvodOgrevalnegaSistemaRow.UCrticaUS = this.uCrticaUS;
            this.podsistemRazvodOgrevalnegaSistemaRow.UCrticaUA = this.uCrticaUA;
            this.podsistemRazvodOgrevalnegaSistemaRow.Qhdl = this.qhdl;
            this.podsistemRazvodOgrevalnegaSistemaRow.Qdrhh = this.qdrhh;
            this.podsistemRazvodOgrevalnegaSistemaRow.Qrhhd = this.qrhhd;
            this.podsistemRazvodOgrevalnegaSistemaRow.Qhind = this.qhind;

            // -1 is stored as a database null, mirroring the null check in InternalLoadFromRow.
            if (podsistemOgrevalaElementID == -1)
            {
                this.podsistemRazvodOgrevalnegaSistemaRow.SetPodsistemOgrevalaElementIDNull();
            }
            else
            {
                this.podsistemRazvodOgrevalnegaSistemaRow.PodsistemOgrevalaElementID = this.podsistemOgrevalaElementID;
            }
            this.podsistemRazvodOgrevalnegaSistemaRow.deltapWE = this._deltapWE;
        }

        /// <summary>
        /// Interna metoda namenjena izvozu posameznega objekta v XML format
        /// </summary>
        /// <param name="parentElement">XML element v katerega se podatki shranejo</param>
        protected override void InternalExportToXML(XmlElement parentElement)
        {
            // Builds a PodsistemRazvodOgrevalnegaSistema node with one child per field and appends
            // it to parentElement. Numbers and booleans go through XmlConvert, so they use
            // invariant formatting, e.g. 0.5 as "0.5" and true as "true".
            XmlElement elementNode;

            elementNode = parentElement.OwnerDocument.CreateElement("PodsistemRazvodOgrevalnegaSistema");

            XmlElement element = null;

            // Element ID1
            element = elementNode.OwnerDocument.CreateElement("ElementID");
            // An ID of -1 gives an empty element, which InternalImportFromXML treats like a
            // missing value. ElementID then adds no mapping, NapakaID becomes 1, both code-table
            // IDs become 1 and the heating subsystem link becomes -1.
            if (this.ElementID != -1)
            {
                element.AppendChild(elementNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ElementID)));
            }
            elementNode.AppendChild(element);

            element = elementNode.OwnerDocument.CreateElement("ProjektID");
            if (this.ProjektID != -1)
            {
                element.AppendChild(elementNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ProjektID)));
            }
            elementNode.AppendChild(element);

            element = elementNode.OwnerDocument.CreateElement("ElementTip");
            element.AppendChild(elementNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ElementTip)));
            elementNode.AppendChild(element);

            element = elementNode.OwnerDocument.CreateElement("SifraElementa");
            element.AppendChild(elementNode.OwnerDocument.CreateTextNode(this.SifraElementa));
            elementNode.AppendChild(element);

            element = elementNode.OwnerDocument.CreateElement("OpisElementa");
            element.AppendChild(elementNode.OwnerDocument.CreateTextNode(this.OpisElementa));
            elementNode.AppendChild(element);

            element = elementNode.OwnerDocument.CreateElement("NapakaID");
            if (this.NapakaID != -1)
            {
                element.AppendChild(elementNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.NapakaID)));
            }
            elementNode.AppendChild(element);

            element = elementNode.OwnerDocument.CreateElement("NeprekinjenoObratovanje");
            element.AppendChild(elementNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.NeprekinjenoObratovanje)));
            elementNode.AppendChild(element);

            element = elementNode.OwnerDocument.CreateElement("Whde");
            element.AppendChild(elementNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Whde)));
            elementNode.AppendChild(element);

            element = elementNode.OwnerDocument.CreateElement("Whdhydr");
            element.AppendChild(elementNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Whdhydr)));
            elementNode.AppendChild(element);

            element = elementNode.OwnerDocument.CreateElement("fsch");
            element.AppendChild(elementNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.fsch)));
            elementNode.AppendChild(element);

            element = elementNode.OwnerDocument.CreateElement("mPrecno");
            element.AppendChild(elementNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.mPrecno)));
            elementNode.AppendChild(element);

            element = elementNode.OwnerDocument.CreateElement("Phydr");
            element.AppendChild(elementNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Phydr)));
            elementNode.AppendChild(element);

            element = elementNode.OwnerDocument.CreateElement("fabgl");
            element.AppendChild(elementNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.fabgl)));
            elementNode.AppendChild(element);

            element = elementNode.OwnerDocument.CreateElement("HidravlicnoUravnotezenSistem");
            element.AppendChild(elementNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.HidravlicnoUravnotezenSistem)));
            elementNode.AppendChild(element);

            element = elementNode.OwnerDocument.CreateElement("deltaP");
            element.AppendChild(elementNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.deltaP)));
            elementNode.AppendChild(element);

            element = elementNode.OwnerDocument.CreateElement("Vpika");
            element.AppendChild(elementNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Vpika)));
            elementNode.AppendChild(element);

            element = elementNode.OwnerDocument.CreateElement("detlapFBH");
            element.AppendChild(elementNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.detlapFBH)));
            elementNode.AppendChild(element);

            element = elementNode.OwnerDocument.CreateElement("ZnanaCrpalka");
            element.AppendChild(elementNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ZnanaCrpalka)));
            elementNode.AppendChild(element);

            element = elementNode.OwnerDocument.CreateElement("fe");
            element.AppendChild(elementNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.fe)));
            elementNode.AppendChild(element);

            element = elementNode.OwnerDocument.CreateElement("b");
            element.AppendChild(elementNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.b)));
            elementNode.AppendChild(element);

            element = elementNode.OwnerDocument.CreateElement("Ppump");
            element.AppendChild(elementNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Ppump)));
            elementNode.AppendChild(element);

            element = elementNode.OwnerDocument.CreateElement("TipSistemaPROSID");
            if (this.TipSistemaPROSID != -1)
            {
                element.AppendChild(elementNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.TipSistemaPROSID)));
            }
            elementNode.AppendChild(element);

            element = elementNode.OwnerDocument.CreateElement("RegulacijaCrpalkePROSID");
            if (this.RegulacijaCrpalkePROSID != -1)
            {
                element.AppendChild(elementNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.RegulacijaCrpalkePROSID)));
            }
            elementNode.AppendChild(element);

            element = elementNode.OwnerDocument.CreateElement("Qhdrhhaux");
            element.AppendChild(elementNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qhdrhhaux)));
            elementNode.AppendChild(element);

            element = elementNode.OwnerDocument.CreateElement("Qhdrhhauxd");
            element.AppendChild(elementNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qhdrhhauxd)));
            elementNode.AppendChild(element);

            element = elementNode.OwnerDocument.CreateElement("Qhdrhhauxi");
            element.AppendChild(elementNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qhdrhhauxi)));
            elementNode.AppendChild(element);

            element = elementNode.OwnerDocument.CreateElement("Qhd");
            element.AppendChild(elementNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qhd)));
            elementNode.AppendChild(element);

            element = elementNode.OwnerDocument.CreateElement("Qhdrhh");
            element.AppendChild(elementNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qhdrhh)));
            elementNode.AppendChild(element);

            element = elementNode.OwnerDocument.CreateElement("Qhduhh");
            element.AppendChild(elementNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qhduhh)));
            elementNode.AppendChild(element);

            element = elementNode.OwnerDocument.CreateElement("UCrticaV");
            element.AppendChild(elementNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.UCrticaV)));
            elementNode.AppendChild(element);

            element = elementNode.OwnerDocument.CreateElement("UCrticaS");
            element.AppendChild(elementNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.UCrticaS)));
            elementNode.AppendChild(element);

            element = elementNode.OwnerDocument.CreateElement("UCrticaA");
            element.AppendChild(elementNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.UCrticaA)));
            elementNode.AppendChild(element);

            element = elementNode.OwnerDocument.CreateElement("UCrticaUV");
            element.AppendChild(elementNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.UCrticaUV)));
            elementNode.AppendChild(element);

            element = elementNode.OwnerDocument.CreateElement("UCrticaUS");
            element.AppendChild(elementNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.UCrticaUS)));
            elementNode.AppendChild(element);

            element = elementNode.OwnerDocument.CreateElement("UCrticaUA");
            element.AppendChild(elementNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.UCrticaUA)));
            elementNode.AppendChild(element);

            element = elementNode.OwnerDocument.CreateElement("Qhdl");
            element.AppendChild(elementNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qhdl)));
            elementNode.AppendChild(element);

            element = elementNode.OwnerDocument.CreateElement("Qdrhh");
            element.AppendChild(elementNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qdrhh)));
            elementNode.AppendChild(element);

            element = elementNode.OwnerDocument.CreateElement("Qrhhd");
            element.AppendChild(elementNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qrhhd)));
            elementNode.AppendChild(element);

            element = elementNode.OwnerDocument.CreateElement("Qhind");
            element.AppendChild(elementNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Qhind)));
            elementNode.AppendChild(element);

            element = elementNode.OwnerDocument.CreateElement("PodsistemOgrevalaElementID");
            // The link is written with the current project's ID; on import it is translated with
            // GetNewElementID.
            if (this.PodsistemOgrevalaElementID != -1)
            {
                element.AppendChild(elementNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.PodsistemOgrevalaElementID)));
            }
            elementNode.AppendChild(element);

            element = elementNode.OwnerDocument.CreateElement("deltapWE");
            element.AppendChild(elementNode.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.deltapWE)));
            elementNode.AppendChild(element);

            // The node is appended last, so ExportToXML finds it through parentElement.LastChild
            // and nests its containers inside it.
            parentElement.AppendChild(elementNode);     
        }
        #endregion
	}
}

/*
 * Keeps the lists of one zone's building elements in step with the shared project dataset, and
 * reorders envelope entries by OrderID. Each element kind follows the same pattern. A Dodaj method
 * fills a new typed row with defaults, adds it to its table, writes it to the database, and wraps
 * it in an element object owned by this zone. It then registers that object in both the zone list
 * and the matching project-wide list and computes it. Brisi methods clear the element's project
 * errors, mark its row deleted, remove it from both lists and flag the project for recalculation,
 * and Podvoji methods copy a flushed row under a fresh ElementID and register the copy the same
 * way.
 */
using System;
using System.Collections.Generic;
using Telnolio.DataSets;
using Telnolio.ProjektObjects.ConaObjects;
using ElveRen;
using LinijskiToplotniMostoviRow = Telnolio.DataSets.ProjektDataSet.LinijskiToplotniMostoviRow;
using TockovniToplotniMostoviRow = Telnolio.DataSets.ProjektDataSet.TockovniToplotniMostoviRow;
using TlaNaTerenuRow = Telnolio.DataSets.ProjektDataSet.TlaNaTerenuRow;
using TlaDvignjenaNadTerenRow = Telnolio.DataSets.ProjektDataSet.TlaDvignjenaNadTerenRow;
using OgrevanaKletRow = Telnolio.DataSets.ProjektDataSet.OgrevanaKletRow;
using NeogrevanaKletRow = Telnolio.DataSets.ProjektDataSet.NeogrevanaKletRow;
using KapacitivnostNotranjihZidovRow = Telnolio.DataSets.ProjektDataSet.KapacitivnostNotranjihZidovRow;
using PrezracevalneIzgubeMetodaARow = Telnolio.DataSets.ProjektDataSet.PrezracevalneIzgubeMetodaARow;

namespace Telnolio.ProjektObjects
{
	public partial class Cona
	{
		/// <summary>
		/// Moves the given envelope entry one place down by giving it a new OrderID that falls
		/// between the following two entries, then re-sorting. The entry must be in OvojiStavbe and
		/// keeps its OrderID if it is the last one.
		/// </summary>
		public void OvojStavbePremakniDol(ref OvojStavbe ovojStavbe)
		{
			// The branches below compare this index with Count - 2 to tell whether exactly one
			// entry follows it or two or more do.
			int i = OvojiStavbe.IndexOf(ovojStavbe);
			if(i == OvojiStavbe.Count - 2)
			{
				//zadnji element je t
				var t = OvojiStavbe[OvojiStavbe.Count-1];
				// With only the last entry after it, there is no upper neighbour to split against,
				// so the moved entry is placed 10000 past the last one; for example, a last
				// OrderID of 40000 gives 50000.
				ovojStavbe.OrderID = t.OrderID + 10000;
			}else if(i < OvojiStavbe.Count - 2)
			{
				//vmesen element
				var p = OvojiStavbe[i+1];
				var t = OvojiStavbe[i + 2];
				// Midpoint of the next two OrderIDs with integer division: p = 20000 and t = 30000
				// give 20000 + 10000 / 2 = 25000, which lies after p and before t.
				ovojStavbe.OrderID = p.OrderID + (t.OrderID - p.OrderID) / 2;
			}
			// Runs in every case, including for the last entry whose OrderID was left as it was,
			// so the list order follows whatever OrderID was just assigned.
			OvojiStavbe.Sort();
		}

		public bool OvojiStavbePrisotni
		{
			get
			{
				// An empty list gives false; the other Prisotni properties in this file apply the
				// same Count > 0 test to their own lists.
				return OvojiStavbe.Count > 0;
			}
		}

		#region Linijski toplotni mostovi
		/// <summary>
		/// The setter replaces the whole list. The Dodaj, Brisi and Podvoji methods act on
		/// whichever list is current when they run, so a list that was swapped out receives no
		/// later additions.
		/// </summary>
		public TormedexBindingList<LinijskiToplotniMost> LinijskiToplotniMostovi
		{
			get { return linijskiToplotniMostovi; }
			set { linijskiToplotniMostovi = value; }
		}

		/// <summary>
		/// Builds a new linear bridge element in four steps: default the row, add it to the table
		/// and save it to the database, wrap it, and register the wrapper with the zone and the
		/// project. The element is computed before it is returned.
		/// </summary>
		public LinijskiToplotniMost DodajLinijskiToplotniMost()
		{
			// The new row is detached here; it joins the table only at
			// AddLinijskiToplotniMostoviRow below, after its columns are filled.
			LinijskiToplotniMostoviRow linijskiToplotniMostoviRow = ProjektDataSet.LinijskiToplotniMostovi.NewLinijskiToplotniMostoviRow();

			linijskiToplotniMostoviRow.ProjektID = Projekt.ProjektID;
			linijskiToplotniMostoviRow.ConaID = ConaID;
			// Each Dodaj method in this file sets its own ElementTip code on the row: 2, 3, 24,
			// 25, 26, 27, 4 or 7.
			linijskiToplotniMostoviRow.ElementTip = 2;
			linijskiToplotniMostoviRow.LinijskaToplotnaPrehodnost = 0.0;
			linijskiToplotniMostoviRow.Dolzina = 0.0;
			// Every Dodaj method here except DodajKapacitivnostNotranjihZidov starts NapakaID at
			// this same value.
			linijskiToplotniMostoviRow.NapakaID = 100000;

			ProjektDataSet.LinijskiToplotniMostovi.AddLinijskiToplotniMostoviRow(linijskiToplotniMostoviRow);
			// The row is saved as soon as it is in the table, so it exists in storage before any
			// element object refers to it.
			DataAccess.Projekt.LinijskiToplotniMostoviTableAdapter.Update(linijskiToplotniMostoviRow);

			LinijskiToplotniMost linijskiToplotniMost = new LinijskiToplotniMost(linijskiToplotniMostoviRow, this);
			LinijskiToplotniMostovi.Add(linijskiToplotniMost);

			// This is the second registration, in the project-wide list. Brisi removes the element
			// from both lists, so any new path that adds to one list must add to the other.
			Projekt.LinijskiToplotniMostovi.Add(linijskiToplotniMost);

			// Computed only after both registrations, so the returned element already has results
			// from its zero defaults.
			linijskiToplotniMost.Izracunaj();

			return linijskiToplotniMost;
		}

		/// <summary>
		/// Project errors for the element are cleared first, while it is still registered and its
		/// row still exists. Row.Delete does not touch the database by itself: a saved row is only
		/// marked Deleted, and it leaves storage at a later adapter Update of the table.
		/// </summary>
		public void BrisiLinijskiToplotniMost(ref LinijskiToplotniMost linijskiToplotniMost)
		{
			Projekt.BrisiNapakeElementaCone(linijskiToplotniMost);
			linijskiToplotniMost.LinijskiToplotniMostRow.Delete();
			LinijskiToplotniMostovi.Remove(linijskiToplotniMost);
			Projekt.LinijskiToplotniMostovi.Remove(linijskiToplotniMost);
			// Clears the caller's variable through the ref parameter, so it no longer points at
			// the removed element.
			linijskiToplotniMost = null;
			// Sets only the flag; no recalculation runs here, whereas Dodaj and Podvoji call
			// Izracunaj on the element they create.
			Projekt.PreracunajProjekt = true;
		}

		/// <summary>
		/// Duplicates an element as a new row in the same table, wrapped in a new object owned by
		/// this zone, and returns the copy after computing it.
		/// </summary>
		public LinijskiToplotniMost PodvojiLinijskiToplotniMost(LinijskiToplotniMost linijskiToplotniMost)
		{
			// Writes the source object's current values into its row first, so the copy picks up
			// unsaved edits and not just the last saved state.
			linijskiToplotniMost.SaveToRow();
			LinijskiToplotniMostoviRow linijskiToplotniMostoviRow = ProjektDataSet.LinijskiToplotniMostovi.NewLinijskiToplotniMostoviRow();
			// The new row already holds its own generated ElementID. It is kept aside because
			// assigning ItemArray overwrites every column, the key included.
			int eID = linijskiToplotniMostoviRow.ElementID;
			linijskiToplotniMostoviRow.ItemArray = linijskiToplotniMost.LinijskiToplotniMostRow.ItemArray;
			// Restores the fresh key so the copy does not share the source's ElementID. Every
			// other column, ProjektID and ConaID included, keeps the source's value.
			linijskiToplotniMostoviRow.ElementID = eID;
			ProjektDataSet.LinijskiToplotniMostovi.AddLinijskiToplotniMostoviRow(linijskiToplotniMostoviRow);
			DataAccess.Projekt.LinijskiToplotniMostoviTableAdapter.Update(linijskiToplotniMostoviRow);

			LinijskiToplotniMost linijskiToplotniMost2 = new LinijskiToplotniMost(linijskiToplotniMostoviRow, this);
			LinijskiToplotniMostovi.Add(linijskiToplotniMost2);

			Projekt.LinijskiToplotniMostovi.Add(linijskiToplotniMost2);

			// The copy is computed on its own, after registration, just like a newly added
			// element.
			linijskiToplotniMost2.Izracunaj();

			return linijskiToplotniMost2;
		}


		public bool LinijskiToplotniMostoviPrisotni
		{
			get
			{
				return LinijskiToplotniMostovi.Count>0;
			}
		}


		#endregion


		#region Točkovni toplotni mostovi


		public TormedexBindingList<TockovniToplotniMost> TockovniToplotniMostovi
		{
			get { return tockovniToplotniMostovi; }
			set { tockovniToplotniMostovi = value; }
		}

		/// <summary>
		/// Same default, save, register and compute sequence as DodajLinijskiToplotniMost, with
		/// code 3 and a zero count and zero transmittance.
		/// </summary>
		public TockovniToplotniMost DodajTockovniToplotniMost()
		{
			TockovniToplotniMostoviRow tockovniToplotniMostoviRow = ProjektDataSet.TockovniToplotniMostovi.NewTockovniToplotniMostoviRow();

			tockovniToplotniMostoviRow.ProjektID = Projekt.ProjektID;
			tockovniToplotniMostoviRow.ConaID = ConaID;
			tockovniToplotniMostoviRow.ElementTip = 3;
			tockovniToplotniMostoviRow.SteviloToplotnihMostov = 0;
			tockovniToplotniMostoviRow.TockovnaToplotnaPrehodnost = 0.0;
			tockovniToplotniMostoviRow.NapakaID = 100000;

			ProjektDataSet.TockovniToplotniMostovi.AddTockovniToplotniMostoviRow(tockovniToplotniMostoviRow);
			DataAccess.Projekt.TockovniToplotniMostoviTableAdapter.Update(tockovniToplotniMostoviRow);

			TockovniToplotniMost tockovniToplotniMost = new TockovniToplotniMost(tockovniToplotniMostoviRow, this);
			TockovniToplotniMostovi.Add(tockovniToplotniMost);

			// The element is kept in the project's TockovniToplotniMostovi list as well as the
			// zone's; BrisiTockovniToplotniMost removes it from both.
			Projekt.TockovniToplotniMostovi.Add(tockovniToplotniMost);

			tockovniToplotniMost.Izracunaj();

			return tockovniToplotniMost;
		}

		/// <summary>
		/// Same order as BrisiLinijskiToplotniMost: clear errors, mark the row deleted, leave both
		/// lists, clear the caller's reference and flag recalculation.
		/// </summary>
		public void BrisiTockovniToplotniMost(ref TockovniToplotniMost tockovniToplotniMost)
		{
			Projekt.BrisiNapakeElementaCone(tockovniToplotniMost);
			tockovniToplotniMost.TockovniToplotniMostRow.Delete();
			TockovniToplotniMostovi.Remove(tockovniToplotniMost);
			Projekt.TockovniToplotniMostovi.Remove(tockovniToplotniMost);
			tockovniToplotniMost = null;
			Projekt.PreracunajProjekt = true;
		}

		/// <summary>
		/// Same copy steps as PodvojiLinijskiToplotniMost; ElementID is saved before the ItemArray
		/// copy and put back after it, for the same reason.
		/// </summary>
		public TockovniToplotniMost PodvojiTockovniToplotniMost(TockovniToplotniMost tockovniToplotniMost)
		{
			tockovniToplotniMost.SaveToRow();
			TockovniToplotniMostoviRow tockovniToplotniMostoviRow = ProjektDataSet.TockovniToplotniMostovi.NewTockovniToplotniMostoviRow();
			int eID = tockovniToplotniMostoviRow.ElementID;
			tockovniToplotniMostoviRow.ItemArray = tockovniToplotniMost.TockovniToplotniMostRow.ItemArray;
			tockovniToplotniMostoviRow.ElementID = eID;
			ProjektDataSet.TockovniToplotniMostovi.AddTockovniToplotniMostoviRow(tockovniToplotniMostoviRow);
			DataAccess.Projekt.TockovniToplotniMostoviTableAdapter.Update(tockovniToplotniMostoviRow);

			TockovniToplotniMost tockovniToplotniMost2 = new TockovniToplotniMost(tockovniToplotniMostoviRow, this);
			TockovniToplotniMostovi.Add(tockovniToplotniMost2);

			Projekt.TockovniToplotniMostovi.Add(tockovniToplotniMost2);

			tockovniToplotniMost2.Izracunaj();

			return tockovniToplotniMost2;
		}

		public bool TockovniToplotniMostoviPrisotni
		{
			get
			{
				return TockovniToplotniMostovi.Count > 0;
			}
		}
		#endregion

		#region Tla na terenu
		/// <summary>
		/// This property has the same name as the element type. In the methods below,
		/// TlaNaTerenu.Add and TlaNaTerenu.Remove use this list, while the lowercase tlaNaTerenu is
		/// the local element.
		/// </summary>
		public TormedexBindingList<TlaNaTerenu> TlaNaTerenu
		{
			get { return tlaNaTerenu; }
			set { tlaNaTerenu = value; }
		}

		/// <summary>
		/// Fills more columns than the bridge rows do: code and description text, VrstaTalID set to
		/// 1, and every listed numeric field set to zero, before the usual save, register and
		/// compute steps.
		/// </summary>
		public TlaNaTerenu DodajTlaNaTerenu()
		{
			TlaNaTerenuRow tlaNaTerenuRow = ProjektDataSet.TlaNaTerenu.NewTlaNaTerenuRow();

			tlaNaTerenuRow.ProjektID = Projekt.ProjektID;
			tlaNaTerenuRow.ConaID = ConaID;
			tlaNaTerenuRow.ElementTip = 24;
			tlaNaTerenuRow.SifraElementa = "";
			tlaNaTerenuRow.OpisElementa = "";
			tlaNaTerenuRow.VrstaTalID = 1;
			tlaNaTerenuRow.BCrtica = 0.0;
			tlaNaTerenuRow.dt = 0.0;
			tlaNaTerenuRow.U = 0.0;
			tlaNaTerenuRow.A = 0.0;
			tlaNaTerenuRow.P = 0.0;
			tlaNaTerenuRow.W = 0.0;
			tlaNaTerenuRow.VrstaTalID = 1;
			tlaNaTerenuRow.Rf = 0.0;
			tlaNaTerenuRow.Psig = 0.0;
			tlaNaTerenuRow.NapakaID = 100000;

			ProjektDataSet.TlaNaTerenu.AddTlaNaTerenuRow(tlaNaTerenuRow);
			DataAccess.Projekt.TlaNaTerenuTableAdapter.Update(tlaNaTerenuRow);

			TlaNaTerenu tlaNaTerenu = new TlaNaTerenu(tlaNaTerenuRow, this);
			// The zone's list property, not the type of the same name; the project-side list is
			// updated on the next statement.
			TlaNaTerenu.Add(tlaNaTerenu);

			Projekt.TlaNaTerenu.Add(tlaNaTerenu);

			tlaNaTerenu.Izracunaj();

			return tlaNaTerenu;
		}

		/// <summary>
		/// Same deletion order as the other Brisi methods, applied to the TlaNaTerenu row and to
		/// both lists.
		/// </summary>
		public void BrisiTlaNaTerenu(ref TlaNaTerenu tlaNaTerenu)
		{
			Projekt.BrisiNapakeElementaCone(tlaNaTerenu);
			tlaNaTerenu.TlaNaTerenuRow.Delete();
			TlaNaTerenu.Remove(tlaNaTerenu);
			Projekt.TlaNaTerenu.Remove(tlaNaTerenu);
			tlaNaTerenu = null;
			Projekt.PreracunajProjekt = true;
		}

		/// <summary>
		/// SaveToRow comes before the copy, and ElementID is kept and restored around the ItemArray
		/// assignment, exactly as in the other Podvoji methods.
		/// </summary>
		public TlaNaTerenu PodvojiTlaNaTerenu(TlaNaTerenu tlaNaTerenu)
		{
			tlaNaTerenu.SaveToRow();
			TlaNaTerenuRow tlaNaTerenuRow = ProjektDataSet.TlaNaTerenu.NewTlaNaTerenuRow();
			int eID = tlaNaTerenuRow.ElementID;
			tlaNaTerenuRow.ItemArray = tlaNaTerenu.TlaNaTerenuRow.ItemArray;
			tlaNaTerenuRow.ElementID = eID;
			ProjektDataSet.TlaNaTerenu.AddTlaNaTerenuRow(tlaNaTerenuRow);
			DataAccess.Projekt.TlaNaTerenuTableAdapter.Update(tlaNaTerenuRow);

			TlaNaTerenu tlaNaTerenu2 = new TlaNaTerenu(tlaNaTerenuRow, this);
			TlaNaTerenu.Add(tlaNaTerenu2);

			Projekt.TlaNaTerenu.Add(tlaNaTerenu2);

			tlaNaTerenu2.Izracunaj();

			return tlaNaTerenu2;
		}
		#endregion



		#region Tla, dvignjena nad teren

		/// <summary>
		/// As with TlaNaTerenu, the list property shares its name with the element type it holds.
		/// </summary>
		public TormedexBindingList<TlaDvignjenaNadTeren> TlaDvignjenaNadTeren
		{
			get { return tlaDvignjenaNadTeren; }
			set { tlaDvignjenaNadTeren = value; }
		}

		/// <summary>
		/// Besides the defaults shared with DodajTlaNaTerenu, sets ZascitaPredVetromID to 1; every
		/// numeric field listed starts at zero.
		/// </summary>
		public TlaDvignjenaNadTeren DodajTlaDvignjenaNadTeren()
		{
			TlaDvignjenaNadTerenRow tlaDvignjenaNadTerenRow = ProjektDataSet.TlaDvignjenaNadTeren.NewTlaDvignjenaNadTerenRow();

			tlaDvignjenaNadTerenRow.ProjektID = Projekt.ProjektID;
			tlaDvignjenaNadTerenRow.ConaID = ConaID;
			tlaDvignjenaNadTerenRow.ElementTip = 25;
			tlaDvignjenaNadTerenRow.SifraElementa = "";
			tlaDvignjenaNadTerenRow.OpisElementa = "";
			tlaDvignjenaNadTerenRow.VrstaTalID = 1;
			tlaDvignjenaNadTerenRow.ZascitaPredVetromID = 1;
			tlaDvignjenaNadTerenRow.BCrtica = 0.0;
			tlaDvignjenaNadTerenRow.dg = 0.0;
			tlaDvignjenaNadTerenRow.Ug = 0.0;
			tlaDvignjenaNadTerenRow.Ux = 0.0;
			tlaDvignjenaNadTerenRow.U = 0.0;
			tlaDvignjenaNadTerenRow.A = 0.0;
			tlaDvignjenaNadTerenRow.P = 0.0;
			tlaDvignjenaNadTerenRow.W = 0.0;
			tlaDvignjenaNadTerenRow.Rg = 0.0;
			tlaDvignjenaNadTerenRow.Uf = 0.0;
			tlaDvignjenaNadTerenRow.Uw = 0.0;
			tlaDvignjenaNadTerenRow.Epsilon = 0.0;
			tlaDvignjenaNadTerenRow.H = 0.0;
			tlaDvignjenaNadTerenRow.V = 0.0;
			tlaDvignjenaNadTerenRow.Uf = 0.0;
			tlaDvignjenaNadTerenRow.Psig = 0.0;
            tlaDvignjenaNadTerenRow.NapakaID = 100000;

			ProjektDataSet.TlaDvignjenaNadTeren.AddTlaDvignjenaNadTerenRow(tlaDvignjenaNadTerenRow);
			DataAccess.Projekt.TlaDvignjenaNadTerenTableAdapter.Update(tlaDvignjenaNadTerenRow);

			TlaDvignjenaNadTeren tlaDvignjenaNadTeren = new TlaDvignjenaNadTeren(tlaDvignjenaNadTerenRow, this);
			TlaDvignjenaNadTeren.Add(tlaDvignjenaNadTeren);

			Projekt.TlaDvignjenaNadTeren.Add(tlaDvignjenaNadTeren);

			tlaDvignjenaNadTeren.Izracunaj();

			return tlaDvignjenaNadTeren;
		}

		/// <summary>
		/// Same steps as the other Brisi methods: errors first, then the row, then both lists, then
		/// the ref and the recalculation flag.
		/// </summary>
		public void BrisiTlaDvignjenaNadTeren(ref TlaDvignjenaNadTeren tlaDvignjenaNadTeren)
		{
			Projekt.BrisiNapakeElementaCone(tlaDvignjenaNadTeren);
			tlaDvignjenaNadTeren.TlaDvignjenaNadTerenRow.Delete();
			TlaDvignjenaNadTeren.Remove(tlaDvignjenaNadTeren);
			Projekt.TlaDvignjenaNadTeren.Remove(tlaDvignjenaNadTeren);
			tlaDvignjenaNadTeren = null;
			Projekt.PreracunajProjekt = true;
		}

		/// <summary>
		/// Copy follows the shared Podvoji steps; the copy gets its own ElementID and this zone as
		/// owner.
		/// </summary>
		public TlaDvignjenaNadTeren PodvojiTlaDvignjenaNadTeren(TlaDvignjenaNadTeren tlaDvignjenaNadTeren)
		{
			tlaDvignjenaNadTeren.SaveToRow();
			TlaDvignjenaNadTerenRow tlaDvignjenaNadTerenRow = ProjektDataSet.TlaDvignjenaNadTeren.NewTlaDvignjenaNadTerenRow();
			int eID = tlaDvignjenaNadTerenRow.ElementID;
			tlaDvignjenaNadTerenRow.ItemArray = tlaDvignjenaNadTeren.TlaDvignjenaNadTerenRow.ItemArray;
			tlaDvignjenaNadTerenRow.ElementID = eID;
			ProjektDataSet.TlaDvignjenaNadTeren.AddTlaDvignjenaNadTerenRow(tlaDvignjenaNadTerenRow);
			DataAccess.Projekt.TlaDvignjenaNadTerenTableAdapter.Update(tlaDvignjenaNadTerenRow);

			TlaDvignjenaNadTeren tlaDvignjenaNadTeren2 = new TlaDvignjenaNadTeren(tlaDvignjenaNadTerenRow, this);
			TlaDvignjenaNadTeren.Add(tlaDvignjenaNadTeren2);

			Projekt.TlaDvignjenaNadTeren.Add(tlaDvignjenaNadTeren2);

			tlaDvignjenaNadTeren2.Izracunaj();

			return tlaDvignjenaNadTeren2;
		}
		#endregion

		#region Ogrevane kleti
		public TormedexBindingList<OgrevanaKlet> OgrevaneKleti
		{
			get { return ogrevaneKleti; }
			set { ogrevaneKleti = value; }
		}

		/// <summary>
		/// Same pattern with code 26. Its numeric defaults are all zero, and the element is also
		/// kept in the project's OgrevaneKleti list.
		/// </summary>
		public OgrevanaKlet DodajOgrevanoKlet()
		{
			OgrevanaKletRow ogrevanaKletRow = ProjektDataSet.OgrevanaKlet.NewOgrevanaKletRow();

			ogrevanaKletRow.ProjektID = Projekt.ProjektID;
			ogrevanaKletRow.ConaID = ConaID;
			ogrevanaKletRow.ElementTip = 26;
			ogrevanaKletRow.SifraElementa = "";
			ogrevanaKletRow.OpisElementa = "";
			ogrevanaKletRow.VrstaTalID = 1;
			ogrevanaKletRow.BCrtica = 0.0;
			ogrevanaKletRow.dt = 0.0;
			ogrevanaKletRow.Ubf = 0.0;
			ogrevanaKletRow.dw = 0.0;
			ogrevanaKletRow.Ubw = 0.0;
			ogrevanaKletRow.Ucrtica = 0.0;
			ogrevanaKletRow.A = 0.0;
			ogrevanaKletRow.P = 0.0;
			ogrevanaKletRow.W = 0.0;
			ogrevanaKletRow.Z = 0.0;
			ogrevanaKletRow.Rf = 0.0;
			ogrevanaKletRow.Rw = 0.0;
			ogrevanaKletRow.Psig = 0.0;
            ogrevanaKletRow.NapakaID = 100000;

			ProjektDataSet.OgrevanaKlet.AddOgrevanaKletRow(ogrevanaKletRow);
			DataAccess.Projekt.OgrevanaKletTableAdapter.Update(ogrevanaKletRow);

			OgrevanaKlet ogrevanaKlet = new OgrevanaKlet(ogrevanaKletRow, this);
			OgrevaneKleti.Add(ogrevanaKlet);

			Projekt.OgrevaneKleti.Add(ogrevanaKlet);

			ogrevanaKlet.Izracunaj();

			return ogrevanaKlet;
		}

		/// <summary>
		/// Clears project errors while the element is still registered, then removes its row and
		/// both list entries.
		/// </summary>
		public void BrisiOgrevanoKlet(ref OgrevanaKlet ogrevanaKlet)
		{
			Projekt.BrisiNapakeElementaCone(ogrevanaKlet);
			ogrevanaKlet.OgrevanaKletRow.Delete();
			OgrevaneKleti.Remove(ogrevanaKlet);
			Projekt.OgrevaneKleti.Remove(ogrevanaKlet);
			ogrevanaKlet = null;
			Projekt.PreracunajProjekt = true;
		}

		/// <summary>
		/// SaveToRow must run before the row is copied, or the copy would miss values held only in
		/// the object.
		/// </summary>
		public OgrevanaKlet PodvojiOgrevanoKlet(OgrevanaKlet ogrevanaKlet)
		{
			ogrevanaKlet.SaveToRow();
			OgrevanaKletRow ogrevanaKletRow = ProjektDataSet.OgrevanaKlet.NewOgrevanaKletRow();
			int eID = ogrevanaKletRow.ElementID;
			ogrevanaKletRow.ItemArray = ogrevanaKlet.OgrevanaKletRow.ItemArray;
			
			// The new row's generated key replaces the one copied in from the source row.
			ogrevanaKletRow.ElementID = eID;
			ProjektDataSet.OgrevanaKlet.AddOgrevanaKletRow(ogrevanaKletRow);
			DataAccess.Projekt.OgrevanaKletTableAdapter.Update(ogrevanaKletRow);

			OgrevanaKlet ogrevanaKlet2 = new OgrevanaKlet(ogrevanaKletRow, this);
			OgrevaneKleti.Add(ogrevanaKlet2);

			Projekt.OgrevaneKleti.Add(ogrevanaKlet2);

			ogrevanaKlet2.Izracunaj();

			return ogrevanaKlet2;
		}
		#endregion

		#region Neogrevane kleti
		public TormedexBindingList<NeogrevanaKlet> NeogrevaneKleti
		{
			get { return neogrevaneKleti; }
			set { neogrevaneKleti = value; }
		}

		/// <summary>
		/// Apart from the ID columns, ElementTip and NapakaID, this is the only Dodaj here that
		/// seeds a nonzero value, N; every other numeric field starts at zero.
		/// </summary>
		public NeogrevanaKlet DodajNeogrevanoKlet()
		{
			NeogrevanaKletRow neogrevanaKletRow = ProjektDataSet.NeogrevanaKlet.NewNeogrevanaKletRow();

			neogrevanaKletRow.ProjektID = Projekt.ProjektID;
			neogrevanaKletRow.ConaID = ConaID;
			neogrevanaKletRow.ElementTip = 27;
			neogrevanaKletRow.SifraElementa = "";
			neogrevanaKletRow.OpisElementa = "";
			neogrevanaKletRow.VrstaTalID = 1;
			neogrevanaKletRow.BCrtica = 0.0;
			neogrevanaKletRow.dt = 0.0;
			neogrevanaKletRow.Ubf = 0.0;
			neogrevanaKletRow.dw = 0.0;
			neogrevanaKletRow.Ubw = 0.0;
			neogrevanaKletRow.U = 0.0;
			neogrevanaKletRow.A = 0.0;
			neogrevanaKletRow.P = 0.0;
			neogrevanaKletRow.W = 0.0;
			neogrevanaKletRow.Z = 0.0;
			neogrevanaKletRow.Rf = 0.0;
			neogrevanaKletRow.Rw = 0.0;
			neogrevanaKletRow.Psig = 0.0;
			neogrevanaKletRow.N = 0.3; //iz IZOS
			neogrevanaKletRow.V = 0.0;
			neogrevanaKletRow.H = 0.0;
			neogrevanaKletRow.Uf = 0.0;
			neogrevanaKletRow.Uw = 0.0;
            neogrevanaKletRow.NapakaID = 100000;

			ProjektDataSet.NeogrevanaKlet.AddNeogrevanaKletRow(neogrevanaKletRow);
			DataAccess.Projekt.NeogrevanaKletTableAdapter.Update(neogrevanaKletRow);

			NeogrevanaKlet neogrevanaKlet = new NeogrevanaKlet(neogrevanaKletRow, this);
			NeogrevaneKleti.Add(neogrevanaKlet);

			Projekt.NeogrevaneKleti.Add(neogrevanaKlet);

			neogrevanaKlet.Izracunaj();

			return neogrevanaKlet;
		}

		/// <summary>
		/// Same deletion order as BrisiOgrevanoKlet, using the NeogrevanaKlet row and lists.
		/// </summary>
		public void BrisiNeogrevanoKlet(ref NeogrevanaKlet neogrevanaKlet)
		{
			Projekt.BrisiNapakeElementaCone(neogrevanaKlet);
			neogrevanaKlet.NeogrevanaKletRow.Delete();
			NeogrevaneKleti.Remove(neogrevanaKlet);
			Projekt.NeogrevaneKleti.Remove(neogrevanaKlet);
			neogrevanaKlet = null;
			Projekt.PreracunajProjekt = true;
		}

		/// <summary>
		/// Copies the flushed row, including its N value, under a new ElementID, then registers the
		/// copy and computes it.
		/// </summary>
		public NeogrevanaKlet PodvojiNeogrevanoKlet(NeogrevanaKlet neogrevanaKlet)
		{
			neogrevanaKlet.SaveToRow();
			NeogrevanaKletRow neogrevanaKletRow = ProjektDataSet.NeogrevanaKlet.NewNeogrevanaKletRow();
			int eID = neogrevanaKletRow.ElementID;
			neogrevanaKletRow.ItemArray = neogrevanaKlet.NeogrevanaKletRow.ItemArray;
			neogrevanaKletRow.ElementID = eID;
			ProjektDataSet.NeogrevanaKlet.AddNeogrevanaKletRow(neogrevanaKletRow);
			DataAccess.Projekt.NeogrevanaKletTableAdapter.Update(neogrevanaKletRow);

			NeogrevanaKlet neogrevanaKlet2 = new NeogrevanaKlet(neogrevanaKletRow, this);
			NeogrevaneKleti.Add(neogrevanaKlet2);

			Projekt.NeogrevaneKleti.Add(neogrevanaKlet2);

			neogrevanaKlet2.Izracunaj();

			return neogrevanaKlet2;
		}
		#endregion

		#region Kapacitivnost Notranjih Zidov
		public TormedexBindingList<KapacitivnostNotranjihZidov> KapacitivnostiNotranjihZidov
		{
			get { return kapacitivnostiNotranjihZidov; }
			set { kapacitivnostiNotranjihZidov = value; }
		}

		/// <summary>
		/// Differs from the other Dodaj methods in two ways: it sets no NapakaID, and the project
		/// list it registers the element in is KapacitivnostNotranjihKonstrukcij.
		/// </summary>
		public KapacitivnostNotranjihZidov DodajKapacitivnostNotranjihZidov()
		{
			KapacitivnostNotranjihZidovRow kapacitivnostNotranjihZidovRow = ProjektDataSet.KapacitivnostNotranjihZidov.NewKapacitivnostNotranjihZidovRow();

			kapacitivnostNotranjihZidovRow.ProjektID = Projekt.ProjektID;
			kapacitivnostNotranjihZidovRow.ConaID = ConaID;
			kapacitivnostNotranjihZidovRow.ElementTip = 4;
			kapacitivnostNotranjihZidovRow.Povrsina = 0.0;
			kapacitivnostNotranjihZidovRow.SifraElementa = "";
			kapacitivnostNotranjihZidovRow.OpisElementa = "";

			ProjektDataSet.KapacitivnostNotranjihZidov.AddKapacitivnostNotranjihZidovRow(kapacitivnostNotranjihZidovRow);
			DataAccess.Projekt.KapacitivnostNotranjihZidovTableAdapter.Update(kapacitivnostNotranjihZidovRow);

			KapacitivnostNotranjihZidov kapacitivnostNotranjihZidov = new KapacitivnostNotranjihZidov(kapacitivnostNotranjihZidovRow, this);
			KapacitivnostiNotranjihZidov.Add(kapacitivnostNotranjihZidov);

			// BrisiKapacitivnostNotranjihZidov removes the element from this same project list, so
			// the names must match on both paths.
			Projekt.KapacitivnostNotranjihKonstrukcij.Add(kapacitivnostNotranjihZidov);

			kapacitivnostNotranjihZidov.Izracunaj();

			return kapacitivnostNotranjihZidov;
		}

		/// <summary>
		/// Errors are cleared before the row is deleted and the element leaves the zone list and
		/// KapacitivnostNotranjihKonstrukcij.
		/// </summary>
		public void BrisiKapacitivnostNotranjihZidov(ref KapacitivnostNotranjihZidov kapacitivnostNotranjihZidov)
		{
			Projekt.BrisiNapakeElementaCone(kapacitivnostNotranjihZidov);

			kapacitivnostNotranjihZidov.KapacitivnostNotranjihZidovRow.Delete();
			KapacitivnostiNotranjihZidov.Remove(kapacitivnostNotranjihZidov);
			Projekt.KapacitivnostNotranjihKonstrukcij.Remove(kapacitivnostNotranjihZidov);
			kapacitivnostNotranjihZidov = null;
			Projekt.PreracunajProjekt = true;
		}

		/// <summary>
		/// Copies the element like the other Podvoji methods, with one added step before the copy
		/// is computed.
		/// </summary>
		public KapacitivnostNotranjihZidov PodvojiKapacitivnostNotranjihZidov(KapacitivnostNotranjihZidov kapacitivnostNotranjihZidov)
		{
			kapacitivnostNotranjihZidov.SaveToRow();
			KapacitivnostNotranjihZidovRow kapacitivnostNotranjihZidovRow = ProjektDataSet.KapacitivnostNotranjihZidov.NewKapacitivnostNotranjihZidovRow();
			int eID = kapacitivnostNotranjihZidovRow.ElementID;
			kapacitivnostNotranjihZidovRow.ItemArray = kapacitivnostNotranjihZidov.KapacitivnostNotranjihZidovRow.ItemArray;
			kapacitivnostNotranjihZidovRow.ElementID = eID;
			ProjektDataSet.KapacitivnostNotranjihZidov.AddKapacitivnostNotranjihZidovRow(kapacitivnostNotranjihZidovRow);
			DataAccess.Projekt.KapacitivnostNotranjihZidovTableAdapter.Update(kapacitivnostNotranjihZidovRow);

			KapacitivnostNotranjihZidov kapacitivnostNotranjihZidov2 = new KapacitivnostNotranjihZidov(kapacitivnostNotranjihZidovRow, this);
			KapacitivnostiNotranjihZidov.Add(kapacitivnostNotranjihZidov2);

			Projekt.KapacitivnostNotranjihKonstrukcij.Add(kapacitivnostNotranjihZidov2);

			// Only this copy path calls InitUsedObjects, after the copy is registered and before
			// Izracunaj. DodajKapacitivnostNotranjihZidov and the other Podvoji methods go
			// straight to Izracunaj.
			kapacitivnostNotranjihZidov2.InitUsedObjects();

			kapacitivnostNotranjihZidov2.Izracunaj();

			return kapacitivnostNotranjihZidov2;
		}

		public bool KapacitivnostiNotranjihZidovPrisotne
		{
			get
			{
				return KapacitivnostiNotranjihZidov.Count > 0;
			}
		}
		#endregion


		#region Prezracevalne izgube metodaA
		public TormedexBindingList<PrezracevalneIzgubeMetodaA> PrezracevalneIzgubeMetodaA
		{
			get { return prezracevalneIzgubeMetodaA; }
			set { prezracevalneIzgubeMetodaA = value; }
		}

		/// <summary>
		/// Builds the row with code 7 and Izkoristek and StopnjaIzmenjaveZraka at zero, then
		/// follows the shared save, register and compute sequence.
		/// </summary>
		public PrezracevalneIzgubeMetodaA DodajPrezracevalneIzgubeMetodaA()
		{
			PrezracevalneIzgubeMetodaARow prezracevalneIzgubeMetodaARow = ProjektDataSet.PrezracevalneIzgubeMetodaA.NewPrezracevalneIzgubeMetodaARow();

			prezracevalneIzgubeMetodaARow.ProjektID = Projekt.ProjektID;
			prezracevalneIzgubeMetodaARow.ConaID = ConaID;
			prezracevalneIzgubeMetodaARow.ElementTip = 7;
			prezracevalneIzgubeMetodaARow.Izkoristek = 0.0;
			prezracevalneIzgubeMetodaARow.StopnjaIzmenjaveZraka = 0.0;
			prezracevalneIzgubeMetodaARow.NapakaID = 100000;

			ProjektDataSet.PrezracevalneIzgubeMetodaA.AddPrezracevalneIzgubeMetodaARow(prezracevalneIzgubeMetodaARow);
			DataAccess.Projekt.PrezracevalneIzgubeMetodaATableAdapter.Update(prezracevalneIzgubeMetodaARow);

			PrezracevalneIzgubeMetodaA prezracevalneIzgubeMetodaA = new PrezracevalneIzgubeMetodaA(prezracevalneIzgubeMetodaARow, this);
			PrezracevalneIzgubeMetodaA.Add(prezracevalneIzgubeMetodaA);

			// Kept in the project's PrezracevalneIzgubeMetodaA list in step with the zone list of
			// the same name.
			Projekt.PrezracevalneIzgubeMetodaA.Add(prezracevalneIzgubeMetodaA);

			// Computed after both registrations, like every other element this file creates.
			prezracevalneIzgubeMetodaA.Izracunaj();

			return prezracevalneIzgubeMetodaA;
		}
		#endregion
	}
}

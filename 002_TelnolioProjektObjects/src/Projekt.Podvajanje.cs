/*
 * Copies a whole project in the database, row by row. It creates a new Projekti row, then copies
 * the project's energy carriers, solar irradiation, building classification, zones, constructions
 * and their layers, and every kind of zone element with its detail rows. After that it copies the
 * project-wide heating distribution, boilers, hot water, furnace, solar, heat pump, generator, PV,
 * district heating, SPTE and geothermal rows. Most copies follow one pattern: clone the source
 * row's ItemArray, put back the key the new row was given, point the foreign keys at the copies,
 * add the row to the ProjektDataSet and write it at once through its TableAdapter. A
 * ProjectDuplicationHelper carries the new project ID and the old-to-new maps for energy carrier,
 * zone, construction and element IDs. Because a lookup needs its entry in place, the sections run
 * in a fixed dependency order, and the method returns the new project's ID.
 */
using System;
using Telnolio.DataSets;
using Telnolio.DataSets.ProjektDataSetTableAdapters;
using Telnolio.ProjektObjects.ConaObjects;
using System.Windows.Forms;

namespace Telnolio.ProjektObjects
{
	public partial class Projekt
	{		
		#region Podvoji projekt
		/// <summary>
		/// Funkcija ustvari poln (deep) duplikat poslovnega objekta vključno z objektno hierarhijo.
		/// </summary>
		/// <param name="oznakaProjekta">Nova oznaka projekta.</param>
		/// <param name="imeProjekta">Novo ime projekta.</param>
		/// <param name="showProgress">True, če se izvede klic iz uporabniškega vmesnika in se lahko osvežuje napredek operacije, false v nasprotnem primeru.</param>
		/// <param name="setStatusMessage">Delegat za metodo, ki se kliče ob spremembi statusnega sporočila iz operacije.</param>
		/// <param name="addLogMessage">Delegat za metodo, ki se kliče ob posamezni spremembi v operaciji.</param>
		public Int32 PodvojiProjekt(String oznakaProjekta, String imeProjekta, Boolean showProgress, PodvajanjeProjektaSetStatusMessage setStatusMessage, PodvajanjeProjektaAddLogMessage addLogMessage)
		{
			// inicializiramo helper razred za podvajanje projekta
			ProjectDuplicationHelper projectDuplicationHelper = new ProjectDuplicationHelper(this, showProgress, setStatusMessage, addLogMessage);
			
			// The helper lives for this one call and holds the shared state, the new project ID
			// and the four ID maps. It was built with the caller's showProgress flag and both
			// delegates, and all status and log text in the method goes through it.
			projectDuplicationHelper.SetStatusMessage("Podvajanje projekta poteka...");
			
			// shranimo obstoječe podatke v vrstico
			this.SaveToRow();

			// v pomnilnik zaenkrat dodamo vrstico, da lahko prepišemo podatke
			ProjektDataSet.ProjektiRow newProjektiRow = null;

			// projektID is a scratch slot, reused by every section for whatever key a freshly
			// created row was given, not only for project keys. Only at the end is it set back to
			// the new project's ID for the return value.
			int projektID;
			// NewProjektiRow creates a detached row that already has its own key value in
			// ProjektID; the row is not yet in the table.
			newProjektiRow = ProjektDataSet.Projekti.NewProjektiRow();
			// The new row's key is saved before the next line, because assigning ItemArray
			// overwrites every column, the key included, with the source project's values.
			projektID = newProjektiRow.ProjektID;
			// Takes every column from this.projektRow, which SaveToRow has just filled from the
			// object. Without that call, edits not yet pushed into the row would be missing from
			// the copy.
			newProjektiRow.ItemArray = this.projektRow.ItemArray;
			// A fresh GUID, so the copy does not share its ProjektGUID with the source project.
			newProjektiRow.ProjektGUID = Guid.NewGuid();

			// The copied heating and cooling energy-carrier IDs still point at the source
			// project's EnergentiProjekta rows. They are cleared here and set again only once
			// those rows have been copied and their new IDs are in the map.
			newProjektiRow.SetEnergentZaHlajenjeEnergentProjektaIDNull();
			newProjektiRow.SetEnergentZaOgrevanjeEnergentProjektaIDNull();

		
			// The code and name are the only descriptive columns replaced after the copy; every
			// other column keeps the source project's value.
			newProjektiRow.OznakaProjekta = oznakaProjekta; // posebaj na novo
			newProjektiRow.ImeProjekta = imeProjekta; // posebaj na novo
		
			// Puts back the key saved before the ItemArray copy. Without this, the new row would
			// carry the source project's ProjektID and collide with it when added.
			newProjektiRow.ProjektID = projektID;
			// The copy goes into the same in-memory Projekti table that holds the source row, so
			// after the call the dataset holds both projects.
			ProjektDataSet.Projekti.AddProjektiRow(newProjektiRow);
																						   
			// The project row is written here, before any child row that carries its ID. It is
			// written a second time after the energy carriers are copied. Each Update writes one
			// row at once, and nothing in this method groups the writes, so if a step throws
			// partway, the rows written before it stay in the database.
			DataAccess.Projekt.ProjektiTableAdapter.Update(newProjektiRow);		

			// The new project ID is read back from the row after Update and kept in the helper.
			// The copied rows below take their ProjektID from NovProjektID, not from the local
			// projektID, which keeps changing.
			projectDuplicationHelper.NovProjektID = newProjektiRow.ProjektID;

			#region Podvajanje energentov
			
			// Energy carriers are copied first because zones, cooling supply, boilers and SPTE
			// rows, and the project row itself, remap their EnergentProjektaID only through the
			// map this loop fills.
			foreach (EnergentProjekta energentProjekta in this.EnergentiProjekta)
			{				
				// One log line per energy carrier, written before the copy, so a failure shows the
				// last carrier attempted.
				projectDuplicationHelper.AddLogMessage(String.Format("Podvajanje energenta: {0}", energentProjekta.Energent));
				
				// Each child row starts detached from its table's NewRow method, so it already has
				// its own key when the source values are copied over it.
				ProjektDataSet.EnergentiProjektaRow row = ProjektDataSet.EnergentiProjekta.NewEnergentiProjektaRow();
				// Same key-preserving step as for the project row: save the new row's
				// EnergentProjektaID before ItemArray overwrites it with the source ID.
				projektID = row.EnergentProjektaID;
				// Copies all columns of the source energy carrier, including its old ProjektID,
				// which is replaced two lines later.
				row.ItemArray = energentProjekta.EnergentProjektaRow.ItemArray;
				// Restoring the saved key keeps the copy distinct from the source row in the same
				// table.
				row.EnergentProjektaID = projektID;
				// Moves the copy under the new project; left as copied, it would still belong to
				// the source project.
				row.ProjektID = projectDuplicationHelper.NovProjektID;

				// Added to the same EnergentiProjekta table as the source rows.
				ProjektDataSet.EnergentiProjekta.AddEnergentiProjektaRow(row);

				// Written at once, so this carrier's final ID exists before the mapping entry
				// below is recorded.
				DataAccess.Projekt.EnergentiProjektaTableAdapter.Update(row);
				
				// Records source ID to copy ID. For example, if source carrier 12 was copied to a
				// row keyed 57, later sections that see EnergentProjektaID 12 write 57 through
				// GetNewEnergentProjektaID. The copy's ID is read after Update, so the map holds
				// the value that was written.
				projectDuplicationHelper.AddEnergentProjektaIDMapping(energentProjekta.EnergentProjektaID, row.EnergentProjektaID);
			}

			// EnergentProjekta
			newProjektiRow.BeginEdit();
			// The project's own cooling carrier is set only when the source has one. Otherwise the
			// column stays null, as it was set before the first write.
			if (this.EnergentZaHlajenje != null)
			{
				// The source's EnergentProjektaID is turned into the copy's ID through the map
				// this loop has just completed.
				newProjektiRow.EnergentZaHlajenjeEnergentProjektaID = projectDuplicationHelper.GetNewEnergentProjektaID(this.EnergentZaHlajenje.EnergentProjektaID);
			}

			// The heating carrier follows the same rule as cooling: remapped when present,
			// otherwise left null.
			if (this.EnergentZaOgrevanje != null)
			{
				// This lookup can succeed only because the whole energy-carrier loop above has
				// already run.
				newProjektiRow.EnergentZaOgrevanjeEnergentProjektaID = projectDuplicationHelper.GetNewEnergentProjektaID(this.EnergentZaOgrevanje.EnergentProjektaID);
			}
			// EndEdit ends the edit begun before the two assignments, so the row holds both
			// changes before the next Update writes them.
			newProjektiRow.EndEdit();
			
			// Second write of the project row, now with the remapped heating and cooling carrier
			// IDs in place of the nulls written the first time.
			DataAccess.Projekt.ProjektiTableAdapter.Update(newProjektiRow);
			
			#endregion

			#region Podvajanje soncnih sevanj
			
			// One log line for the whole section, not one per row as in the energy-carrier loop.
			projectDuplicationHelper.AddLogMessage("Podvajanje sončnih sevanj");

			// Solar irradiation rows need only a new key and the new ProjektID. No other section
			// refers to them, so no mapping is recorded.
			foreach (SoncnoSevanjeProjekta obj in this.SoncnaSevanjaProjekta)
			{			
				ProjektDataSet.SoncnaSevanjaProjektaRow row = ProjektDataSet.SoncnaSevanjaProjekta.NewSoncnaSevanjaProjektaRow();
				// Saves the new row's SoncnoSevanjeProjektaID before the ItemArray copy overwrites
				// it with the source key.
				projektID = row.SoncnoSevanjeProjektaID;
				row.ItemArray = obj.SoncnoSevanjeProjektaRow.ItemArray;
				row.SoncnoSevanjeProjektaID = projektID;
				// Other columns keep the source values; only the owner project changes.
				row.ProjektID = projectDuplicationHelper.NovProjektID;

				ProjektDataSet.SoncnaSevanjaProjekta.AddSoncnaSevanjaProjektaRow(row);

				// Each irradiation row is written as soon as it is added.
				DataAccess.Projekt.SoncnaSevanjaProjektaTableAdapter.Update(row);
			}

			#endregion
		
			#region Podvajanje klasifikacije objekta
			
			// As with solar irradiation, a single log line covers every classification row.
			projectDuplicationHelper.AddLogMessage("Podvajanje klasifikacij objekta");

			// Classification rows are copied the same way as irradiation rows: new key, new
			// ProjektID, no mapping kept.
			foreach (KlasifikacijaObjekta obj in this.KlasifikacijeObjekta)
			{			
				ProjektDataSet.KlasifikacijeObjektaRow row = ProjektDataSet.KlasifikacijeObjekta.NewKlasifikacijeObjektaRow();
				// KlasifikacijaObjektaID is saved before the ItemArray copy and restored after it.
				projektID = row.KlasifikacijaObjektaID;
				row.ItemArray = obj.KlasifikacijaObjektaRow.ItemArray;
				row.KlasifikacijaObjektaID = projektID;
				// Re-pointed at the new project; no other foreign key in this row is remapped.
				row.ProjektID = projectDuplicationHelper.NovProjektID;

				ProjektDataSet.KlasifikacijeObjekta.AddKlasifikacijeObjektaRow(row);

				// Written immediately, one Update per classification.
				DataAccess.Projekt.KlasifikacijeObjektaTableAdapter.Update(row);
			}

			#endregion

			#region Podvajanje con
			// Zones are copied in their own pass before constructions and zone elements. Every
			// element, detail row and installation-zone column below finds its new ConaID through
			// the map this loop fills.
			foreach (Cona cona in this.Cone)
			{
				// The zone's SkupenOpis is logged before its copy starts.
				projectDuplicationHelper.AddLogMessage(String.Format("Podvajanje cone: {0}", cona.SkupenOpis));
				
				ProjektDataSet.ConeRow row = ProjektDataSet.Cone.NewConeRow();
				// Saves the new ConaID that NewConeRow assigned, so the copy keeps its own key
				// after ItemArray.
				projektID = row.ConaID;
				row.ItemArray = cona.ConaRow.ItemArray;
				row.ConaID = projektID;
				// The zone now belongs to the new project; the energy-carrier columns still hold
				// source IDs until the next two checks.
				row.ProjektID = projectDuplicationHelper.NovProjektID;

				// A zone's cooling carrier is remapped when present. When absent, the column is
				// cleared explicitly rather than left with whatever was copied from the source
				// row.
				if (cona.EnergentZaHlajenje != null)
				{
					// The carrier map is complete here, because the energy-carrier loop ran before
					// any zone is copied.
					row.EnergentZaHlajenjeEnergentProjektaID = projectDuplicationHelper.GetNewEnergentProjektaID(cona.EnergentZaHlajenje.EnergentProjektaID);
				}
				else
				{
					row.SetEnergentZaHlajenjeEnergentProjektaIDNull();
				}

				// The heating carrier follows the same present-or-null rule as cooling.
				if (cona.EnergentZaOgrevanje != null)
				{
					row.EnergentZaOgrevanjeEnergentProjektaID = projectDuplicationHelper.GetNewEnergentProjektaID(cona.EnergentZaOgrevanje.EnergentProjektaID);
				}
				else
				{
					row.SetEnergentZaOgrevanjeEnergentProjektaIDNull();
				}

				// Added to the Cone table that still holds the source zones as well.
				ProjektDataSet.Cone.AddConeRow(row);

				// Written before the mapping is recorded, so the map holds the zone's final ID.
				DataAccess.Projekt.ConeTableAdapter.Update(row);

				// Source zone ID to copy zone ID. A source element with ConaID 3 copied to a zone
				// keyed 20 will get ConaID 20 through GetNewConaID.
				projectDuplicationHelper.AddConaIDMapping(cona.ConaID, row.ConaID);
			}
			#endregion

			#region Podvajanje konstrukcij
			// Only constructions reached through TipiKonstrukcijProjektne are copied. Element rows
			// change their construction columns only through the map this loop fills, so the loop
			// runs before the zone-element pass.
			foreach (TipKonstrukcij tipKonstrukcij in this.TipiKonstrukcijProjektne)
			{
				// Constructions are listed per construction type, so the nested loop visits each
				// construction of each type.
				foreach (Konstrukcija konstrukcija in tipKonstrukcij.Konstrukcije)
				{
					// The log line names the construction by its code and description.
					projectDuplicationHelper.AddLogMessage(String.Format("Podvajanje konstrukcije: {0} - {1}", konstrukcija.SifraKonstrukcije, konstrukcija.OpisKonstrukcije));
					
					ProjektDataSet.KonstrukcijeRow row = ProjektDataSet.Konstrukcije.NewKonstrukcijeRow();
					// The usual key-preserving step, applied to KonstrukcijaID.
					projektID = row.KonstrukcijaID;
					row.ItemArray = konstrukcija.KonstrukcijaRow.ItemArray;
					row.KonstrukcijaID = projektID;
					// The construction is re-owned by the new project; nothing else in the row is
					// remapped.
					row.ProjektID = projectDuplicationHelper.NovProjektID;

					ProjektDataSet.Konstrukcije.AddKonstrukcijeRow(row);

					// Written at once, so its ID is final before it is recorded in the map.
					DataAccess.Projekt.KonstrukcijeTableAdapter.Update(row);

					// Recorded before the layer loop, because each layer's KonstrukcijaID is
					// looked up from this entry a few lines below.
					projectDuplicationHelper.AddKonstrukcijaIDMapping(konstrukcija.KonstrukcijaID, row.KonstrukcijaID);
																
					// Layers belong to one construction and are copied right after it.
					foreach (PlastKonstrukcije plast in konstrukcija.PlastiKonstrukcije)
					{
						ProjektDataSet.PlastiKonstrukcijeRow plastKonstrukcijeRow = ProjektDataSet.PlastiKonstrukcije.NewPlastiKonstrukcijeRow();
						plastKonstrukcijeRow.ItemArray = plast.PlastKonstrukcijeRow.ItemArray;
						// Points the layer at the construction just copied, through the map entry
						// recorded above. This equals row.KonstrukcijaID of the parent copy.
						plastKonstrukcijeRow.KonstrukcijaID = projectDuplicationHelper.GetNewKonstrukcijaID(konstrukcija.KonstrukcijaID);
						// The layer row is added to PlastiKonstrukcije and written one at a time,
						// like the parent.
						ProjektDataSet.PlastiKonstrukcije.AddPlastiKonstrukcijeRow(plastKonstrukcijeRow);
						
						this.DataAccess.Projekt.PlastiKonstrukcijeTableAdapter.Update(plastKonstrukcijeRow);
					}
				}
			}
			#endregion
		
			#region Podvajanje elementov con
			// A second pass over the zones, started only after every zone and construction has
			// been copied and mapped. Elements can refer to a zone or construction other than
			// their own: an HVAC storage zone, a selected zone, or a construction of another type.
			// Those lookups need the complete maps.
			foreach (Cona cona in this.Cone)
			{
				#region Podvajanje ovoja stavbe
				// Envelope elements of this zone: each gets a new ElementID, its zone and optional
				// construction remapped, and an entry in the shared element map.
				foreach (OvojStavbe OvojStavbe in cona.OvojiStavbe)
				{
					projectDuplicationHelper.AddLogMessage(String.Format("Podvajanje ovoja stavbe: {0}", OvojStavbe.SkupenOpis));

					ProjektDataSet.OvojStavbeRow row = ProjektDataSet.OvojStavbe.NewOvojStavbeRow();
					// ElementID is the key for the envelope table, saved before the ItemArray copy
					// as in the other sections.
					projektID = row.ElementID;
					row.ItemArray = OvojStavbe.OvojStavbeRow.ItemArray;
					row.ElementID = projektID;

					// The construction column is rewritten only when the source element has a
					// construction object.
					if (OvojStavbe.Konstrukcija != null)
					{
						// Looked up through the construction map, which the construction section
						// has already filled completely.
						row.KonstrukcijaID = projectDuplicationHelper.GetNewKonstrukcijaID(OvojStavbe.KonstrukcijaID);
					}

					// The element's own zone is remapped through the zone map, so the copy belongs
					// to the copied zone and not the source one.
					row.ConaID = projectDuplicationHelper.GetNewConaID(OvojStavbe.ConaID);
					row.ProjektID = projectDuplicationHelper.NovProjektID;

					ProjektDataSet.OvojStavbe.AddOvojStavbeRow(row);

					// Written once its zone, construction and project columns point at the copies.
					DataAccess.Projekt.OvojStavbeTableAdapter.Update(row);

					// Every kind of zone element, and later each project-level system, records its
					// old and new ElementID through this same helper method. Detail rows and
					// cross-references then use GetNewElementID to find their parent.
					projectDuplicationHelper.AddElementIDMapping(OvojStavbe.ElementID, row.ElementID);
				}
				#endregion

				#region Podvajanje linijskih toplotnih mostov
				// Linear thermal bridges refer only to their zone and project, so those are the
				// only foreign keys changed.
				foreach (LinijskiToplotniMost linijskiToplotniMost in cona.LinijskiToplotniMostovi)
				{
					projectDuplicationHelper.AddLogMessage(String.Format("Podvajanje linijskega toplotnega mosta: {0}", linijskiToplotniMost.SkupenOpis));

					ProjektDataSet.LinijskiToplotniMostoviRow row = ProjektDataSet.LinijskiToplotniMostovi.NewLinijskiToplotniMostoviRow();
					// The thermal bridge's new ElementID is saved before the source values
					// overwrite it.
					projektID = row.ElementID;
					row.ItemArray = linijskiToplotniMost.LinijskiToplotniMostRow.ItemArray;
					row.ElementID = projektID;

					// The source bridge's ConaID becomes the copied zone's ID.
					row.ConaID = projectDuplicationHelper.GetNewConaID(linijskiToplotniMost.ConaID);
					row.ProjektID = projectDuplicationHelper.NovProjektID;

					ProjektDataSet.LinijskiToplotniMostovi.AddLinijskiToplotniMostoviRow(row);

					DataAccess.Projekt.LinijskiToplotniMostoviTableAdapter.Update(row);

					// Mapped like every other element, even though no section here looks up a
					// thermal bridge.
					projectDuplicationHelper.AddElementIDMapping(linijskiToplotniMost.ElementID, row.ElementID);
				}
				#endregion

				#region Podvajanje točkovnih toplotnih mostov
				// Point thermal bridges are handled exactly like linear ones: new key, remapped
				// zone, new project, element mapping.
				foreach (TockovniToplotniMost tockovniToplotniMost in cona.TockovniToplotniMostovi)
				{
					projectDuplicationHelper.AddLogMessage(String.Format("Podvajanje točkovnega toplotnega mosta: {0}", tockovniToplotniMost.SkupenOpis));

					ProjektDataSet.TockovniToplotniMostoviRow row = ProjektDataSet.TockovniToplotniMostovi.NewTockovniToplotniMostoviRow();
					// Key saved before the copy, then restored after it.
					projektID = row.ElementID;
					row.ItemArray = tockovniToplotniMost.TockovniToplotniMostRow.ItemArray;
					row.ElementID = projektID;

					// The zone lookup works because all zones were mapped in the first zone pass.
					row.ConaID = projectDuplicationHelper.GetNewConaID(tockovniToplotniMost.ConaID);
					row.ProjektID = projectDuplicationHelper.NovProjektID;

					ProjektDataSet.TockovniToplotniMostovi.AddTockovniToplotniMostoviRow(row);

					// Written immediately after being added to its table.
					DataAccess.Projekt.TockovniToplotniMostoviTableAdapter.Update(row);

					projectDuplicationHelper.AddElementIDMapping(tockovniToplotniMost.ElementID, row.ElementID);
				}
				#endregion
				
				#region Podvajanje tal na terenu
				// Ground-floor rows can refer to two constructions, the W and Rf ones. Each is
				// remapped when present and otherwise set explicitly to null.
				foreach (TlaNaTerenu obj in cona.TlaNaTerenu)
				{
					projectDuplicationHelper.AddLogMessage(String.Format("Podvajanje tal na terenu: {0}", obj.SkupenOpis));

					ProjektDataSet.TlaNaTerenuRow row = ProjektDataSet.TlaNaTerenu.NewTlaNaTerenuRow();
					// The new ElementID is preserved across the ItemArray copy.
					projektID = row.ElementID;
					row.ItemArray = obj.TlaNaTerenuRow.ItemArray;
					row.ElementID = projektID;

					// Zone and project are remapped before the construction references.
					row.ConaID = projectDuplicationHelper.GetNewConaID(obj.ConaID);
					row.ProjektID = projectDuplicationHelper.NovProjektID;

					// The check uses the WKonstrukcija object, but the value remapped is the
					// WKonstrukcijaID column.
					if (obj.WKonstrukcija != null)
					{
						row.WKonstrukcijaID = projectDuplicationHelper.GetNewKonstrukcijaID(obj.WKonstrukcijaID);
					}
					else
					{
						// With no W construction on the source, the column is cleared instead of
						// keeping the source's value.
						row.SetWKonstrukcijaIDNull();
					}

					// The Rf construction follows the same present-or-null rule as the W
					// construction.
					if (obj.RfKonstrukcija != null)
					{
						row.RfKonstrukcijaID = projectDuplicationHelper.GetNewKonstrukcijaID(obj.RfKonstrukcijaID);
					}
					else
					{
						row.SetRfKonstrukcijaIDNull();
					}

					// The ground-floor copy is added only after all its references point at
					// copies.
					ProjektDataSet.TlaNaTerenu.AddTlaNaTerenuRow(row);

					DataAccess.Projekt.TlaNaTerenuTableAdapter.Update(row);

					// The new element ID is recorded like the other zone elements.
					projectDuplicationHelper.AddElementIDMapping(obj.ElementID, row.ElementID);
				}
				#endregion

				#region Podvajanje tal, dvignjenih nad teren
				// Raised floors carry three optional construction references, W, Rg and Uf, each
				// remapped or cleared separately.
				foreach (TlaDvignjenaNadTeren obj in cona.TlaDvignjenaNadTeren)
				{
					projectDuplicationHelper.AddLogMessage(String.Format("Podvajanje tal, dvignjenih nad teren: {0}", obj.SkupenOpis));
					
					ProjektDataSet.TlaDvignjenaNadTerenRow row = ProjektDataSet.TlaDvignjenaNadTeren.NewTlaDvignjenaNadTerenRow();
					// ElementID saved and restored around the copy, as in every element section.
					projektID = row.ElementID;
					row.ItemArray = obj.TlaDvignjenaNadTerenRow.ItemArray;
					row.ElementID = projektID;

					// Zone remapped through the map from the first zone pass.
					row.ConaID = projectDuplicationHelper.GetNewConaID(obj.ConaID);
					row.ProjektID = projectDuplicationHelper.NovProjektID;
					
					// W construction: remapped when present, cleared when absent.
					if (obj.WKonstrukcija != null)
					{
						row.WKonstrukcijaID = projectDuplicationHelper.GetNewKonstrukcijaID(obj.WKonstrukcijaID);
					}
					else
					{
						row.SetWKonstrukcijaIDNull();
					}

					// Rg construction, with the same rule.
					if (obj.RgKonstrukcija != null)
					{
						row.RgKonstrukcijaID = projectDuplicationHelper.GetNewKonstrukcijaID(obj.RgKonstrukcijaID);
					}
					else
					{
						row.SetRgKonstrukcijaIDNull();
					}

					// Uf construction, completing the three references.
					if (obj.UfKonstrukcija != null)
					{
						row.UfKonstrukcijaID = projectDuplicationHelper.GetNewKonstrukcijaID(obj.UfKonstrukcijaID);
					}
					else
					{
						row.SetUfKonstrukcijaIDNull();
					}
					
					ProjektDataSet.TlaDvignjenaNadTeren.AddTlaDvignjenaNadTerenRow(row);

					// Written only after all three construction columns are settled.
					DataAccess.Projekt.TlaDvignjenaNadTerenTableAdapter.Update(row);

					// Mapped into the shared element map like the other zone elements.
					projectDuplicationHelper.AddElementIDMapping(obj.ElementID, row.ElementID);
				}
				#endregion

				#region Podvajanje ogrevane kleti
				// Heated basements use the W and Rf construction pair, like ground floors.
				foreach (OgrevanaKlet OgrevanaKlet in cona.OgrevaneKleti)
				{
					projectDuplicationHelper.AddLogMessage(String.Format("Podvajanje ogrevane kleti: {0}", OgrevanaKlet.SkupenOpis));

					ProjektDataSet.OgrevanaKletRow row = ProjektDataSet.OgrevanaKlet.NewOgrevanaKletRow();
					// New key kept across the ItemArray copy.
					projektID = row.ElementID;
					row.ItemArray = OgrevanaKlet.OgrevanaKletRow.ItemArray;
					row.ElementID = projektID;

					// Basement rows take the copied zone's ID.
					row.ConaID = projectDuplicationHelper.GetNewConaID(OgrevanaKlet.ConaID);
					row.ProjektID = projectDuplicationHelper.NovProjektID;

					// The W construction is remapped when set; otherwise the column is nulled
					// below.
					if (OgrevanaKlet.WKonstrukcija != null)
					{
						row.WKonstrukcijaID = projectDuplicationHelper.GetNewKonstrukcijaID(OgrevanaKlet.WKonstrukcijaID);
					}
					else
					{
						row.SetWKonstrukcijaIDNull();
					}

					// The Rf construction follows the same rule.
					if (OgrevanaKlet.RfKonstrukcija != null)
					{
						row.RfKonstrukcijaID = projectDuplicationHelper.GetNewKonstrukcijaID(OgrevanaKlet.RfKonstrukcijaID);
					}
					else
					{
						row.SetRfKonstrukcijaIDNull();
					}

					ProjektDataSet.OgrevanaKlet.AddOgrevanaKletRow(row);

					// Written once both construction references are resolved.
					DataAccess.Projekt.OgrevanaKletTableAdapter.Update(row);

					projectDuplicationHelper.AddElementIDMapping(OgrevanaKlet.ElementID, row.ElementID);
				}
				#endregion

				#region Podvajanje neogrevane kleti
				// Unheated basements have the most construction references of any element here: W,
				// Rf, Uf and Uw, each handled on its own.
				foreach (NeogrevanaKlet NeogrevanaKlet in cona.NeogrevaneKleti)
				{
					projectDuplicationHelper.AddLogMessage(String.Format("Podvajanje neogrevane kleti: {0}", NeogrevanaKlet.SkupenOpis));

					ProjektDataSet.NeogrevanaKletRow row = ProjektDataSet.NeogrevanaKlet.NewNeogrevanaKletRow();
					// ElementID saved before the copy and restored after it.
					projektID = row.ElementID;
					row.ItemArray = NeogrevanaKlet.NeogrevanaKletRow.ItemArray;
					row.ElementID = projektID;

					// Zone and project remapped first, then the four constructions.
					row.ConaID = projectDuplicationHelper.GetNewConaID(NeogrevanaKlet.ConaID);
					row.ProjektID = projectDuplicationHelper.NovProjektID;

					// W construction, remapped or cleared.
					if (NeogrevanaKlet.WKonstrukcija != null)
					{
						row.WKonstrukcijaID = projectDuplicationHelper.GetNewKonstrukcijaID(NeogrevanaKlet.WKonstrukcijaID);
					}
					else
					{
						row.SetWKonstrukcijaIDNull();
					}

					// Rf construction, remapped or cleared.
					if (NeogrevanaKlet.RfKonstrukcija != null)
					{
						row.RfKonstrukcijaID = projectDuplicationHelper.GetNewKonstrukcijaID(NeogrevanaKlet.RfKonstrukcijaID);
					}
					else
					{
						row.SetRfKonstrukcijaIDNull();
					}
					
					// Uf construction, remapped or cleared.
					if (NeogrevanaKlet.UfKonstrukcija != null)
					{
						row.UfKonstrukcijaID = projectDuplicationHelper.GetNewKonstrukcijaID(NeogrevanaKlet.UfKonstrukcijaID);
					}
					else
					{
						row.SetUfKonstrukcijaIDNull();
					}
					
					// Uw construction, remapped or cleared.
					if (NeogrevanaKlet.UwKonstrukcija != null)
					{
						row.UwKonstrukcijaID = projectDuplicationHelper.GetNewKonstrukcijaID(NeogrevanaKlet.UwKonstrukcijaID);
					}
					else
					{
						row.SetUwKonstrukcijaIDNull();
					}
				
					ProjektDataSet.NeogrevanaKlet.AddNeogrevanaKletRow(row);

					// The row is written once all four references point at copies or are null.
					DataAccess.Projekt.NeogrevanaKletTableAdapter.Update(row);

					projectDuplicationHelper.AddElementIDMapping(NeogrevanaKlet.ElementID, row.ElementID);
				}
				#endregion
				
				#region Podvajanje kapacitivnost notranjih zidov
				// Internal wall capacity rows have one optional construction, which unlike the
				// envelope is cleared when absent.
				foreach (KapacitivnostNotranjihZidov KapacitivnostNotranjihZidov in cona.KapacitivnostiNotranjihZidov)
				{
					projectDuplicationHelper.AddLogMessage(String.Format("Podvajanje kapacitivnost notranjih zidov: {0}", KapacitivnostNotranjihZidov.SkupenOpis));

					ProjektDataSet.KapacitivnostNotranjihZidovRow row = ProjektDataSet.KapacitivnostNotranjihZidov.NewKapacitivnostNotranjihZidovRow();
					// The row's own ElementID is saved so the copy keeps it.
					projektID = row.ElementID;
					row.ItemArray = KapacitivnostNotranjihZidov.KapacitivnostNotranjihZidovRow.ItemArray;
					row.ElementID = projektID;

					// The zone is remapped through the map from the first zone pass.
					row.ConaID = projectDuplicationHelper.GetNewConaID(KapacitivnostNotranjihZidov.ConaID);
					row.ProjektID = projectDuplicationHelper.NovProjektID;

					// A present construction is looked up through the construction map; otherwise
					// the column is set to null.
					if (KapacitivnostNotranjihZidov.Konstrukcija != null)
					{
						row.KonstrukcijaID = projectDuplicationHelper.GetNewKonstrukcijaID(KapacitivnostNotranjihZidov.KonstrukcijaID);
					}
					else
					{
						row.SetKonstrukcijaIDNull();
					}

					ProjektDataSet.KapacitivnostNotranjihZidov.AddKapacitivnostNotranjihZidovRow(row);

					// Written after its construction reference is settled.
					DataAccess.Projekt.KapacitivnostNotranjihZidovTableAdapter.Update(row);

					projectDuplicationHelper.AddElementIDMapping(KapacitivnostNotranjihZidov.ElementID, row.ElementID);
				}
				#endregion

				#region Podvajanje prezracevalnih izgub, metoda A
				// Ventilation losses, simple method: only zone and project are re-pointed.
				foreach (PrezracevalneIzgubeMetodaA PrezracevalneIzgubeMetodaA in cona.PrezracevalneIzgubeMetodaA)
				{
					projectDuplicationHelper.AddLogMessage(String.Format("Podvajanje prezračevalnih izgub, enostaven izračun: {0}", PrezracevalneIzgubeMetodaA.SkupenOpis));

					ProjektDataSet.PrezracevalneIzgubeMetodaARow row = ProjektDataSet.PrezracevalneIzgubeMetodaA.NewPrezracevalneIzgubeMetodaARow();
					// Saves the new ElementID ahead of the ItemArray copy.
					projektID = row.ElementID;
					row.ItemArray = PrezracevalneIzgubeMetodaA.PrezracevalneIzgubeMetodaARow.ItemArray;
					row.ElementID = projektID;

					// The copied zone's ID replaces the source zone's.
					row.ConaID = projectDuplicationHelper.GetNewConaID(PrezracevalneIzgubeMetodaA.ConaID);
					row.ProjektID = projectDuplicationHelper.NovProjektID;

					ProjektDataSet.PrezracevalneIzgubeMetodaA.AddPrezracevalneIzgubeMetodaARow(row);

					// Written straight after being added.
					DataAccess.Projekt.PrezracevalneIzgubeMetodaATableAdapter.Update(row);

					projectDuplicationHelper.AddElementIDMapping(PrezracevalneIzgubeMetodaA.ElementID, row.ElementID);
				}
				#endregion

				#region Podvajanje prezracevalnih izgub, metoda B
				// Ventilation losses, detailed method, copied the same way as the simple method.
				foreach (PrezracevalneIzgubeMetodaB PrezracevalneIzgubeMetodaB in cona.PrezracevalneIzgubeMetodaB)
				{
					projectDuplicationHelper.AddLogMessage(String.Format("Podvajanje prezračevalnih izgub, podroben izračun: {0}", PrezracevalneIzgubeMetodaB.SkupenOpis));

					ProjektDataSet.PrezracevalneIzgubeMetodaBRow row = ProjektDataSet.PrezracevalneIzgubeMetodaB.NewPrezracevalneIzgubeMetodaBRow();
					// Key preserved across the copy.
					projektID = row.ElementID;
					row.ItemArray = PrezracevalneIzgubeMetodaB.PrezracevalneIzgubeMetodaBRow.ItemArray;
					row.ElementID = projektID;

					// The zone is remapped; no other foreign key is touched.
					row.ConaID = projectDuplicationHelper.GetNewConaID(PrezracevalneIzgubeMetodaB.ConaID);
					row.ProjektID = projectDuplicationHelper.NovProjektID;

					ProjektDataSet.PrezracevalneIzgubeMetodaB.AddPrezracevalneIzgubeMetodaBRow(row);

					DataAccess.Projekt.PrezracevalneIzgubeMetodaBTableAdapter.Update(row);

					// Old-to-new element entry recorded for this row too.
					projectDuplicationHelper.AddElementIDMapping(PrezracevalneIzgubeMetodaB.ElementID, row.ElementID);
				}
				#endregion
				
				#region Podvajanje dobitkov notranjih virov, metoda A
				// Internal gains, method A: the same zone-and-project remap.
				foreach (DobitekNotranjihVirovMetodaA DobitekNotranjihVirovMetodaA in cona.DobitkiNotranjihVirovMetodaA)
				{
					projectDuplicationHelper.AddLogMessage(String.Format("Podvajanje dobitkov notranjih virov, enostaven izračun: {0}", DobitekNotranjihVirovMetodaA.SkupenOpis));

					ProjektDataSet.DobitkiNotranjihVirovMetodaARow row = ProjektDataSet.DobitkiNotranjihVirovMetodaA.NewDobitkiNotranjihVirovMetodaARow();
					// New ElementID kept across the copy.
					projektID = row.ElementID;
					row.ItemArray = DobitekNotranjihVirovMetodaA.DobitekNotranjihVirovMetodaARow.ItemArray;
					row.ElementID = projektID;

					// The zone is remapped through the shared zone map.
					row.ConaID = projectDuplicationHelper.GetNewConaID(DobitekNotranjihVirovMetodaA.ConaID);
					row.ProjektID = projectDuplicationHelper.NovProjektID;

					ProjektDataSet.DobitkiNotranjihVirovMetodaA.AddDobitkiNotranjihVirovMetodaARow(row);

					// Written immediately.
					DataAccess.Projekt.DobitkiNotranjihVirovMetodaATableAdapter.Update(row);

					projectDuplicationHelper.AddElementIDMapping(DobitekNotranjihVirovMetodaA.ElementID, row.ElementID);
				}
				#endregion

				#region Podvajanje dobitkov notranjih virov, metoda B
				// Internal gains, method B, handled identically to method A.
				foreach (DobitekNotranjihVirovMetodaB DobitekNotranjihVirovMetodaB in cona.DobitkiNotranjihVirovMetodaB)
				{
					projectDuplicationHelper.AddLogMessage(String.Format("Podvajanje dobitkov notranjih virov, dodatni viri: {0}", DobitekNotranjihVirovMetodaB.SkupenOpis));

					ProjektDataSet.DobitkiNotranjihVirovMetodaBRow row = ProjektDataSet.DobitkiNotranjihVirovMetodaB.NewDobitkiNotranjihVirovMetodaBRow();
					// The new key is saved and restored around the ItemArray copy.
					projektID = row.ElementID;
					row.ItemArray = DobitekNotranjihVirovMetodaB.DobitekNotranjihVirovMetodaBRow.ItemArray;
					row.ElementID = projektID;

					// Only the zone and project are rewritten.
					row.ConaID = projectDuplicationHelper.GetNewConaID(DobitekNotranjihVirovMetodaB.ConaID);
					row.ProjektID = projectDuplicationHelper.NovProjektID;

					ProjektDataSet.DobitkiNotranjihVirovMetodaB.AddDobitkiNotranjihVirovMetodaBRow(row);

					DataAccess.Projekt.DobitkiNotranjihVirovMetodaBTableAdapter.Update(row);

					// Element mapping recorded as for method A.
					projectDuplicationHelper.AddElementIDMapping(DobitekNotranjihVirovMetodaB.ElementID, row.ElementID);
				}
				#endregion

				#region Podvajanje dobitkov notranjih virov, 13790, računska metoda s toki
				// Internal gains with flows ("tokovi"): only the zone and project change.
				foreach (DobitekNotranjihVirov13790Tokovi obj in cona.DobitkiNotranjihVirov13790Tokovi)
				{
					projectDuplicationHelper.AddLogMessage(String.Format("Podvajanje dobitkov notranjih virov, 13790, tokovi: {0}", obj.SkupenOpis));

					ProjektDataSet.DobitkiNotranjihVirov13790TokoviRow row = ProjektDataSet.DobitkiNotranjihVirov13790Tokovi.NewDobitkiNotranjihVirov13790TokoviRow();
					// Saves the new ElementID before the source values overwrite it.
					projektID = row.ElementID;
					row.ItemArray = obj.DobitekNotranjihVirov13790TokoviRow.ItemArray;
					row.ElementID = projektID;

					// The zone is remapped.
					row.ConaID = projectDuplicationHelper.GetNewConaID(obj.ConaID);
					row.ProjektID = projectDuplicationHelper.NovProjektID;

					ProjektDataSet.DobitkiNotranjihVirov13790Tokovi.AddDobitkiNotranjihVirov13790TokoviRow(row);

					// Written as soon as it is added.
					DataAccess.Projekt.DobitkiNotranjihVirov13790TokoviTableAdapter.Update(row);

					projectDuplicationHelper.AddElementIDMapping(obj.ElementID, row.ElementID);
				}
				#endregion

				#region Podvajanje dobitkov notranjih virov, 13790, podrobna računska metoda
				// Detailed internal gains ("podrobno"): the same pattern as the flows variant.
				foreach (DobitekNotranjihVirov13790Podrobno obj in cona.DobitkiNotranjihVirov13790Podrobno)
				{
					projectDuplicationHelper.AddLogMessage(String.Format("Podvajanje dobitkov notranjih virov, 13790, podrobno: {0}", obj.SkupenOpis));

					ProjektDataSet.DobitkiNotranjihVirov13790PodrobnoRow row = ProjektDataSet.DobitkiNotranjihVirov13790Podrobno.NewDobitkiNotranjihVirov13790PodrobnoRow();
					// New key preserved across the copy.
					projektID = row.ElementID;
					row.ItemArray = obj.DobitekNotranjihVirov13790PodrobnoRow.ItemArray;
					row.ElementID = projektID;

					// The zone is remapped through the zone map.
					row.ConaID = projectDuplicationHelper.GetNewConaID(obj.ConaID);
					row.ProjektID = projectDuplicationHelper.NovProjektID;

					ProjektDataSet.DobitkiNotranjihVirov13790Podrobno.AddDobitkiNotranjihVirov13790PodrobnoRow(row);

					// Written immediately.
					DataAccess.Projekt.DobitkiNotranjihVirov13790PodrobnoTableAdapter.Update(row);

					projectDuplicationHelper.AddElementIDMapping(obj.ElementID, row.ElementID);
				}

				#endregion

				#region Podvajanje ogrevalnega podsistema
				// A heating subsystem is copied and mapped before its three kinds of detail rows,
				// because each detail row finds its parent's new ElementID in that map entry. The
				// project-level distribution section later also looks these subsystems up by
				// ElementID.
				foreach (PodsistemOgrevala PodsistemOgrevala in cona.PodsistemOgrevala)
				{
					projectDuplicationHelper.AddLogMessage(String.Format("Podvajanje podsistema ogrevala: {0}", PodsistemOgrevala.SkupenOpis));

					ProjektDataSet.PodsistemOgrevalaRow row = ProjektDataSet.PodsistemOgrevala.NewPodsistemOgrevalaRow();
					// The subsystem's new ElementID is saved before the source values are copied
					// over it.
					projektID = row.ElementID;
					row.ItemArray = PodsistemOgrevala.PodsistemOgrevalaRow.ItemArray;
					row.ElementID = projektID;
					// The zone is remapped; the subsystem carries no construction or
					// energy-carrier reference here.
					row.ConaID = projectDuplicationHelper.GetNewConaID(PodsistemOgrevala.ConaID);
					row.ProjektID = projectDuplicationHelper.NovProjektID;

					ProjektDataSet.PodsistemOgrevala.AddPodsistemOgrevalaRow(row);

					// Written before the mapping, so the map holds the subsystem's final ID.
					DataAccess.Projekt.PodsistemOgrevalaTableAdapter.Update(row);

					// Must come before the detail loops below, which call GetNewElementID with
					// this subsystem's source ID.
					projectDuplicationHelper.AddElementIDMapping(PodsistemOgrevala.ElementID, row.ElementID);

					// podvojimo še podrobnosti vezane z regulatorje
					foreach (PodsistemOgrevalaRegulator PodsistemOgrevalaRegulator in PodsistemOgrevala.Regulatorji)
					{
						// Regulator detail rows are copied one by one under the new subsystem.
						ProjektDataSet.PodsistemOgrevalaRegulatorjiRow rowRegulator = ProjektDataSet.PodsistemOgrevalaRegulatorji.NewPodsistemOgrevalaRegulatorjiRow();
						// Detail rows are keyed by ElementPodrobnostID, which is saved and
						// restored around the ItemArray copy just like ElementID on the parent.
						projektID = rowRegulator.ElementPodrobnostID;
						rowRegulator.ItemArray = PodsistemOgrevalaRegulator.PodsistemOgrevalaRegulatorRow.ItemArray;
						rowRegulator.ElementPodrobnostID = projektID;
						// Points the detail at the copied subsystem through the entry recorded
						// just above.
						rowRegulator.ElementID = projectDuplicationHelper.GetNewElementID(PodsistemOgrevalaRegulator.ElementID);
						// Detail rows also carry their own zone column, remapped separately from
						// the parent's.
						rowRegulator.ConaID = projectDuplicationHelper.GetNewConaID(PodsistemOgrevalaRegulator.ConaID);
						rowRegulator.ProjektID = projectDuplicationHelper.NovProjektID;

						ProjektDataSet.PodsistemOgrevalaRegulatorji.AddPodsistemOgrevalaRegulatorjiRow(rowRegulator);

						// Each detail row is written on its own.
						DataAccess.Projekt.PodsistemOgrevalaRegulatorjiTableAdapter.Update(rowRegulator);
					}

					// podvojimo še podrobnosti vezane z ventilatorje
					foreach (PodsistemOgrevalaVentilator PodsistemOgrevalaVentilator in PodsistemOgrevala.Ventilatorji)
					{
						// Fan details: the same four-step remap as the regulator rows.
						ProjektDataSet.PodsistemOgrevalaVentilatorjiRow rowVentilator = ProjektDataSet.PodsistemOgrevalaVentilatorji.NewPodsistemOgrevalaVentilatorjiRow();
						// The fan detail keeps its own new ElementPodrobnostID.
						projektID = rowVentilator.ElementPodrobnostID;
						rowVentilator.ItemArray = PodsistemOgrevalaVentilator.PodsistemOgrevalaVentilatorRow.ItemArray;
						rowVentilator.ElementPodrobnostID = projektID;
						// Parent subsystem looked up through the element map.
						rowVentilator.ElementID = projectDuplicationHelper.GetNewElementID(PodsistemOgrevalaVentilator.ElementID);
						rowVentilator.ConaID = projectDuplicationHelper.GetNewConaID(PodsistemOgrevalaVentilator.ConaID);
						rowVentilator.ProjektID = projectDuplicationHelper.NovProjektID;

						ProjektDataSet.PodsistemOgrevalaVentilatorji.AddPodsistemOgrevalaVentilatorjiRow(rowVentilator);

						// Written immediately.
						DataAccess.Projekt.PodsistemOgrevalaVentilatorjiTableAdapter.Update(rowVentilator);
					}

					// podvojimo še podrobnosti vezane z regulatorje in ventilatorje
					foreach (PodsistemOgrevalaRegulatorInVentilator PodsistemOgrevalaRegulatorInVentilator in PodsistemOgrevala.RegulatorjiInVentilatorji)
					{
						// Combined regulator-and-fan details, remapped the same way.
						ProjektDataSet.PodsistemOgrevalaRegulatorjiInVentilatorjiRow rowRegulator = ProjektDataSet.PodsistemOgrevalaRegulatorjiInVentilatorji.NewPodsistemOgrevalaRegulatorjiInVentilatorjiRow();
						// Key saved before the ItemArray copy.
						projektID = rowRegulator.ElementPodrobnostID;
						rowRegulator.ItemArray = PodsistemOgrevalaRegulatorInVentilator.PodsistemOgrevalaRegulatorInVentilatorRow.ItemArray;
						rowRegulator.ElementPodrobnostID = projektID;
						// Parent element found through the map entry added for this subsystem.
						rowRegulator.ElementID = projectDuplicationHelper.GetNewElementID(PodsistemOgrevalaRegulatorInVentilator.ElementID);
						rowRegulator.ConaID = projectDuplicationHelper.GetNewConaID(PodsistemOgrevalaRegulatorInVentilator.ConaID);
						rowRegulator.ProjektID = projectDuplicationHelper.NovProjektID;

						ProjektDataSet.PodsistemOgrevalaRegulatorjiInVentilatorji.AddPodsistemOgrevalaRegulatorjiInVentilatorjiRow(rowRegulator);

						// Written immediately.
						DataAccess.Projekt.PodsistemOgrevalaRegulatorjiInVentilatorjiTableAdapter.Update(rowRegulator);
					}
				}
				#endregion

				#region Podvajanje HVAC podsistemov
				// HVAC systems of this zone; each is mapped before its five kinds of detail rows
				// so they can find the new parent ID.
				foreach (HVACSistem hvacSistemObj in cona.HVACSistemi)
				{
					projectDuplicationHelper.AddLogMessage(String.Format("Podvajanje HVAC sistema: {0}", hvacSistemObj.SkupenOpis));
					
					ProjektDataSet.HVACSistemiRow row = ProjektDataSet.HVACSistemi.NewHVACSistemiRow();
					// The HVAC row's new ElementID is saved ahead of the copy.
					projektID = row.ElementID;
					row.ItemArray = hvacSistemObj.HVACSistemRow.ItemArray;
					row.ElementID = projektID;
					// The HVAC system's own zone is remapped first.
					row.ConaID = projectDuplicationHelper.GetNewConaID(hvacSistemObj.ConaID);

					// The heating-register storage zone may be any zone of the project, which is
					// why zones had to be fully mapped before this pass. The check is on the
					// GrelniRegisterConaNamestitveHranilnika object; the ID column is what gets
					// remapped.
					if (hvacSistemObj.GrelniRegisterConaNamestitveHranilnika != null)
					{
						row.ConaNamestitveHranilnikaGrelnegaRegistraConaID = projectDuplicationHelper.GetNewConaID(hvacSistemObj.ConaNamestitveHranilnikaGrelnegaRegistraConaID);
					}
					else
					{
						// Cleared when there is no storage zone, so no source-project zone ID is
						// carried into the copy.
						row.SetConaNamestitveHranilnikaGrelnegaRegistraConaIDNull();
					}

					row.ProjektID = projectDuplicationHelper.NovProjektID;

					ProjektDataSet.HVACSistemi.AddHVACSistemiRow(row);

					// Written before mapping and before its detail rows.
					DataAccess.Projekt.HVACSistemiTableAdapter.Update(row);

					// Detail rows below resolve their ElementID through this entry.
					projectDuplicationHelper.AddElementIDMapping(hvacSistemObj.ElementID, row.ElementID);


					// podvojimo grelni razvod hranilnika
					foreach (HVACSistemiGrelniRegisterRazvodHranilnika obj in hvacSistemObj.GrelniRegisterRazvodHranilnika)
					{
						// Storage distribution rows of the heating register.
						ProjektDataSet.HVACSistemiGrelniRegisterRazvodHranilnikaRow rowObj = ProjektDataSet.HVACSistemiGrelniRegisterRazvodHranilnika.NewHVACSistemiGrelniRegisterRazvodHranilnikaRow();
						// The detail key ElementPodrobnostID is preserved around the copy.
						projektID = rowObj.ElementPodrobnostID;
						rowObj.ItemArray = obj.HVACSistemiGrelniRegisterRazvodHranilnikaRow.ItemArray;
						rowObj.ElementPodrobnostID = projektID;
						// Parent HVAC system found through the element map.
						rowObj.ElementID = projectDuplicationHelper.GetNewElementID(obj.ElementID);
						// The detail row's own zone is remapped.
						rowObj.ConaID = projectDuplicationHelper.GetNewConaID(obj.ConaID);
						// The selected zone is optional: remapped when present, cleared otherwise.
						if (obj.IzbranaCona != null)
						{
							rowObj.IzbranaConaID = projectDuplicationHelper.GetNewConaID(obj.IzbranaConaID);
						}
						else
						{
							rowObj.SetIzbranaConaIDNull();
						}
						// The project reference is set last, after all zone columns.
						rowObj.ProjektID = projectDuplicationHelper.NovProjektID;

						ProjektDataSet.HVACSistemiGrelniRegisterRazvodHranilnika.AddHVACSistemiGrelniRegisterRazvodHranilnikaRow(rowObj);

						// Written per detail row.
						DataAccess.Projekt.HVACSistemiGrelniRegisterRazvodHranilnikaTableAdapter.Update(rowObj);
					}

					// podvojimo grelni razvod
					foreach (HVACSistemiRazvodGrelnegaRegistra obj in hvacSistemObj.GrelniRegisterRazvod)
					{
						// Heating-register distribution rows, handled like the storage
						// distribution above.
						ProjektDataSet.HVACSistemiRazvodGrelnegaRegistraRow rowObj = ProjektDataSet.HVACSistemiRazvodGrelnegaRegistra.NewHVACSistemiRazvodGrelnegaRegistraRow();
						// New ElementPodrobnostID saved before the copy.
						projektID = rowObj.ElementPodrobnostID;
						rowObj.ItemArray = obj.HVACSistemiRazvodGrelnegaRegistraRow.ItemArray;
						rowObj.ElementPodrobnostID = projektID;
						// Parent HVAC system looked up by its source ElementID.
						rowObj.ElementID = projectDuplicationHelper.GetNewElementID(obj.ElementID);
						rowObj.ConaID = projectDuplicationHelper.GetNewConaID(obj.ConaID);
						// The optional selected zone is remapped or cleared.
						if (obj.IzbranaCona != null)
						{
							rowObj.IzbranaConaID = projectDuplicationHelper.GetNewConaID(obj.IzbranaConaID);
						}
						else
						{
							rowObj.SetIzbranaConaIDNull();
						}
						rowObj.ProjektID = projectDuplicationHelper.NovProjektID;
						
						ProjektDataSet.HVACSistemiRazvodGrelnegaRegistra.AddHVACSistemiRazvodGrelnegaRegistraRow(rowObj);

						// Written immediately.
						DataAccess.Projekt.HVACSistemiRazvodGrelnegaRegistraTableAdapter.Update(rowObj);
					}

					// podvojimo režim delovanja
					foreach (HVACSistemiRezimDelovanja obj in hvacSistemObj.RezimiDelovanja)
					{
						// Operating-mode rows of the HVAC system.
						ProjektDataSet.HVACSistemiRezimiDelovanjaRow rowObj = ProjektDataSet.HVACSistemiRezimiDelovanja.NewHVACSistemiRezimiDelovanjaRow();
						// Key saved and restored around the copy.
						projektID = rowObj.ElementPodrobnostID;
						rowObj.ItemArray = obj.HVACSistemiRezimDelovanjaRow.ItemArray;
						rowObj.ElementPodrobnostID = projektID;
						// Uses rowObj instead of obj. After the ItemArray copy, rowObj already
						// holds the source's ElementID and ConaID, so these lookups get the same
						// source IDs as the other detail loops.
						rowObj.ElementID = projectDuplicationHelper.GetNewElementID(rowObj.ElementID);
						rowObj.ConaID = projectDuplicationHelper.GetNewConaID(rowObj.ConaID);
						rowObj.ProjektID = projectDuplicationHelper.NovProjektID;

						ProjektDataSet.HVACSistemiRezimiDelovanja.AddHVACSistemiRezimiDelovanjaRow(rowObj);

						// Written immediately.
						DataAccess.Projekt.HVACSistemiRezimiDelovanjaTableAdapter.Update(rowObj);
					}

					// podvojimo dodatne elemente ventilatorja na dovodu
					foreach (HVACSistemiDodatniElementVentilatorjaDovoda obj in hvacSistemObj.DodatniElementiVentilatorjaDovoda)
					{
						// Extra elements on the supply fan.
						ProjektDataSet.HVACSistemiDodatniElementiVentilatorjaDovodaRow rowObj = ProjektDataSet.HVACSistemiDodatniElementiVentilatorjaDovoda.NewHVACSistemiDodatniElementiVentilatorjaDovodaRow();
						// Detail key preserved.
						projektID = rowObj.ElementPodrobnostID;
						rowObj.ItemArray = obj.HVACSistemiDodatniElementiVentilatorjaDovodaRow.ItemArray;
						rowObj.ElementPodrobnostID = projektID;
						// Parent resolved through the element map.
						rowObj.ElementID = projectDuplicationHelper.GetNewElementID(obj.ElementID);
						rowObj.ConaID = projectDuplicationHelper.GetNewConaID(obj.ConaID);
						rowObj.ProjektID = projectDuplicationHelper.NovProjektID;

						ProjektDataSet.HVACSistemiDodatniElementiVentilatorjaDovoda.AddHVACSistemiDodatniElementiVentilatorjaDovodaRow(rowObj);

						// Written per row.
						DataAccess.Projekt.HVACSistemiDodatniElementiVentilatorjaDovodaTableAdapter.Update(rowObj);
					}

					// podvojimo dodatne elemente ventilatorja na odvodu
					foreach (HVACSistemiDodatniElementVentilatorjaOdvoda obj in hvacSistemObj.DodatniElementiVentilatorjaOdvoda)
					{
						// Extra elements on the exhaust fan, same as the supply side.
						ProjektDataSet.HVACSistemiDodatniElementiVentilatorjaOdvodaRow rowObj = ProjektDataSet.HVACSistemiDodatniElementiVentilatorjaOdvoda.NewHVACSistemiDodatniElementiVentilatorjaOdvodaRow();
						// Detail key preserved.
						projektID = rowObj.ElementPodrobnostID;
						rowObj.ItemArray = obj.HVACSistemiDodatniElementiVentilatorjaOdvodaRow.ItemArray;
						rowObj.ElementPodrobnostID = projektID;
						// Parent resolved through the element map.
						rowObj.ElementID = projectDuplicationHelper.GetNewElementID(obj.ElementID);
						rowObj.ConaID = projectDuplicationHelper.GetNewConaID(obj.ConaID);
						rowObj.ProjektID = projectDuplicationHelper.NovProjektID;

						ProjektDataSet.HVACSistemiDodatniElementiVentilatorjaOdvoda.AddHVACSistemiDodatniElementiVentilatorjaOdvodaRow(rowObj);

						// Written per row.
						DataAccess.Projekt.HVACSistemiDodatniElementiVentilatorjaOdvodaTableAdapter.Update(rowObj);
					}
				}

				#endregion

				#region Podvajanje dovedene energije za hlajenje
				// Delivered cooling energy. It has an optional energy carrier, remapped through
				// the carrier map, plus two kinds of circuit detail rows.
				foreach (DovedenaEnergijaZaHlajenje DovedenaEnergijaZaHlajenje in cona.DovedenaEnergijaZaHlajenje)
				{
					projectDuplicationHelper.AddLogMessage(String.Format("Podvajanje dovedene energije za hlajenje: {0}", DovedenaEnergijaZaHlajenje.SkupenOpis));

					ProjektDataSet.DovedenaEnergijaZaHlajenjeRow row = ProjektDataSet.DovedenaEnergijaZaHlajenje.NewDovedenaEnergijaZaHlajenjeRow();
					// New ElementID saved ahead of the copy.
					projektID = row.ElementID;
					row.ItemArray = DovedenaEnergijaZaHlajenje.DovedenaEnergijaZaHlajenjeRow.ItemArray;
					row.ElementID = projektID;
					// Zone remapped before the carrier.
					row.ConaID = projectDuplicationHelper.GetNewConaID(DovedenaEnergijaZaHlajenje.ConaID);

					// The carrier is remapped when the source has one; otherwise the column is
					// cleared.
					if (DovedenaEnergijaZaHlajenje.EnergentProjekta != null)
					{
						row.EnergentProjektaID = projectDuplicationHelper.GetNewEnergentProjektaID(DovedenaEnergijaZaHlajenje.EnergentProjektaID);
					}
					else
					{
						row.SetEnergentProjektaIDNull();
					}

					row.ProjektID = projectDuplicationHelper.NovProjektID;

					ProjektDataSet.DovedenaEnergijaZaHlajenje.AddDovedenaEnergijaZaHlajenjeRow(row);

					// Written, then mapped, before its circuit rows.
					DataAccess.Projekt.DovedenaEnergijaZaHlajenjeTableAdapter.Update(row);

					// The hydraulic and HVAC circuit rows below look up this entry.
					projectDuplicationHelper.AddElementIDMapping(DovedenaEnergijaZaHlajenje.ElementID, row.ElementID);

					// podvojimo hidravlične krogotoke
					foreach (DovedenaEnergijaZaHlajenjeHidravlicniKrogotok obj in DovedenaEnergijaZaHlajenje.HidravlicniKrogotoki)
					{
						// Hydraulic circuits of this cooling supply.
						ProjektDataSet.DovedenaEnergijaZaHlajenjeHidravlicniKrogotokiRow rowObj = ProjektDataSet.DovedenaEnergijaZaHlajenjeHidravlicniKrogotoki.NewDovedenaEnergijaZaHlajenjeHidravlicniKrogotokiRow();
						// Detail key preserved across the copy.
						projektID = rowObj.ElementPodrobnostID;
						rowObj.ItemArray = obj.DovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.ItemArray;
						rowObj.ElementPodrobnostID = projektID;
						// Parent cooling-supply element found by its source ElementID.
						rowObj.ElementID = projectDuplicationHelper.GetNewElementID(obj.ElementID);
						rowObj.ConaID = projectDuplicationHelper.GetNewConaID(obj.ConaID);
						rowObj.ProjektID = projectDuplicationHelper.NovProjektID;

						ProjektDataSet.DovedenaEnergijaZaHlajenjeHidravlicniKrogotoki.AddDovedenaEnergijaZaHlajenjeHidravlicniKrogotokiRow(rowObj);

						// Written per circuit.
						DataAccess.Projekt.DovedenaEnergijaZaHlajenjeHidravlicniKrogotokiTableAdapter.Update(rowObj);
					}

					// podvojimo hvac krogotoke
					foreach (DovedenaEnergijaZaHlajenjeHVACKrogotok obj in DovedenaEnergijaZaHlajenje.HVACKrogotoki)
					{
						// HVAC circuits, handled the same way as hydraulic circuits.
						ProjektDataSet.DovedenaEnergijaZaHlajenjeHVACKrogotokiRow rowObj = ProjektDataSet.DovedenaEnergijaZaHlajenjeHVACKrogotoki.NewDovedenaEnergijaZaHlajenjeHVACKrogotokiRow();
						// Detail key preserved.
						projektID = rowObj.ElementPodrobnostID;
						rowObj.ItemArray = obj.DovedenaEnergijaZaHlajenjeHVACKrogotokRow.ItemArray;
						rowObj.ElementPodrobnostID = projektID;
						// Parent found through the element map.
						rowObj.ElementID = projectDuplicationHelper.GetNewElementID(obj.ElementID);
						rowObj.ConaID = projectDuplicationHelper.GetNewConaID(obj.ConaID);
						rowObj.ProjektID = projectDuplicationHelper.NovProjektID;

						ProjektDataSet.DovedenaEnergijaZaHlajenjeHVACKrogotoki.AddDovedenaEnergijaZaHlajenjeHVACKrogotokiRow(rowObj);

						// Written per circuit.
						DataAccess.Projekt.DovedenaEnergijaZaHlajenjeHVACKrogotokiTableAdapter.Update(rowObj);
					}
				}
				#endregion
		
				#region Podvajanje razsvetljave, metoda A
				// Lighting, simple method: only zone and project are remapped.
				foreach (RazsvetljavaMetodaA RazsvetljavaMetodaA in cona.RazsvetljavaMetodaA)
				{
					projectDuplicationHelper.AddLogMessage(String.Format("Podvajanje razsvetljave, enostaven izračun: {0}", RazsvetljavaMetodaA.SkupenOpis));

					ProjektDataSet.RazsvetljavaMetodaARow row = ProjektDataSet.RazsvetljavaMetodaA.NewRazsvetljavaMetodaARow();
					// New ElementID kept across the copy.
					projektID = row.ElementID;
					row.ItemArray = RazsvetljavaMetodaA.RazsvetljavaMetodaARow.ItemArray;
					row.ElementID = projektID;

					// Zone remapped.
					row.ConaID = projectDuplicationHelper.GetNewConaID(RazsvetljavaMetodaA.ConaID);
					row.ProjektID = projectDuplicationHelper.NovProjektID;

					ProjektDataSet.RazsvetljavaMetodaA.AddRazsvetljavaMetodaARow(row);

					// Written immediately.
					DataAccess.Projekt.RazsvetljavaMetodaATableAdapter.Update(row);

					projectDuplicationHelper.AddElementIDMapping(RazsvetljavaMetodaA.ElementID, row.ElementID);
				}
				#endregion
			
				#region Podvajanje razsvetljave, metoda B
				// Lighting, detailed method, same pattern as the simple method.
				foreach (RazsvetljavaMetodaB obj in cona.RazsvetljaveMetodaB)
				{
					projectDuplicationHelper.AddLogMessage(String.Format("Podvajanje razsvetljave, podroben izračun: {0}", obj.SkupenOpis));

					ProjektDataSet.RazsvetljavaMetodaBRow row = ProjektDataSet.RazsvetljavaMetodaB.NewRazsvetljavaMetodaBRow();
					// Key saved and restored.
					projektID = row.ElementID;
					row.ItemArray = obj.RazsvetljavaMetodaBRow.ItemArray;
					row.ElementID = projektID;

					// Zone remapped.
					row.ConaID = projectDuplicationHelper.GetNewConaID(obj.ConaID);
					row.ProjektID = projectDuplicationHelper.NovProjektID;

					ProjektDataSet.RazsvetljavaMetodaB.AddRazsvetljavaMetodaBRow(row);

					DataAccess.Projekt.RazsvetljavaMetodaBTableAdapter.Update(row);

					// Last section of the per-zone pass; the element map now holds every zone
					// element of every zone.
					projectDuplicationHelper.AddElementIDMapping(obj.ElementID, row.ElementID);
				}
				#endregion
			}
			#endregion

			#region Podvajanje cevnih razvodov ogrevalnega sistema
			// Project-level heating distribution runs after the zone pass, because it looks up its
			// heating subsystem by ElementID. Its own mapping is then needed by the heat-input
			// rows of the generator sections further down.
			foreach (PodsistemRazvodOgrevalnegaSistema PodsistemRazvodOgrevalnegaSistemaObj in this.PodsistemiRazvodOgrevalnegaSistema)
			{
				projectDuplicationHelper.AddLogMessage(String.Format("Podvajanje podsistema razvod ogrevalnega sistema: {0}", PodsistemRazvodOgrevalnegaSistemaObj.SkupenOpis));

				ProjektDataSet.PodsistemRazvodOgrevalnegaSistemaRow row = ProjektDataSet.PodsistemRazvodOgrevalnegaSistema.NewPodsistemRazvodOgrevalnegaSistemaRow();
				// New ElementID saved before the copy.
				projektID = row.ElementID;
				row.ItemArray = PodsistemRazvodOgrevalnegaSistemaObj.PodsistemRazvodOgrevalnegaSistemaRow.ItemArray;
				row.ElementID = projektID;

				// The linked heating subsystem is optional. When present, its ElementID comes from
				// the map filled in the zone pass.
				if (PodsistemRazvodOgrevalnegaSistemaObj.PodsistemOgrevala != null)
				{
					row.PodsistemOgrevalaElementID = projectDuplicationHelper.GetNewElementID(PodsistemRazvodOgrevalnegaSistemaObj.PodsistemOgrevalaElementID);
				}
				else
				{
					// Without a subsystem, the column is cleared rather than left pointing at the
					// source project.
					row.SetPodsistemOgrevalaElementIDNull();
				}

				row.ProjektID = projectDuplicationHelper.NovProjektID;

				ProjektDataSet.PodsistemRazvodOgrevalnegaSistema.AddPodsistemRazvodOgrevalnegaSistemaRow(row);

				// Written, then mapped.
				DataAccess.Projekt.PodsistemRazvodOgrevalnegaSistemaTableAdapter.Update(row);

				// The heat-input rows copied later find this distribution system through
				// RazvodOgrevalnegaSistemaID in this map.
				projectDuplicationHelper.AddElementIDMapping(PodsistemRazvodOgrevalnegaSistemaObj.ElementID, row.ElementID);

                // Doda se se podrobnost za PodsistemRazvodOgrevalnegaSistemaRazvod
                foreach (PodsistemRazvodOgrevalnegaSistemaRazvod ObjRazvod in PodsistemRazvodOgrevalnegaSistemaObj.Razvod)
                {
                    // Pipe distribution detail rows of this system.
                    ProjektDataSet.PodsistemRazvodOgrevalnegaSistemaRazvodRow rowRazvod = ProjektDataSet.PodsistemRazvodOgrevalnegaSistemaRazvod.NewPodsistemRazvodOgrevalnegaSistemaRazvodRow();
                    // The detail key ElementPodrobnostID is preserved.
                    projektID = rowRazvod.ElementPodrobnostID;
                    rowRazvod.ItemArray = ObjRazvod.PodsistemRazvodOgrevalnegaSistemaRazvodRow.ItemArray;
                    rowRazvod.ElementPodrobnostID = projektID;
                    // Parent distribution system found through the entry just recorded.
                    rowRazvod.ElementID = projectDuplicationHelper.GetNewElementID(ObjRazvod.ElementID);
                    // The optional selected zone is remapped or cleared.
                    if (ObjRazvod.IzbranaCona != null)
                    {
                        rowRazvod.IzbranaConaID = projectDuplicationHelper.GetNewConaID(ObjRazvod.IzbranaConaID);
                    }
                    else
                    {
                        rowRazvod.SetIzbranaConaIDNull();
                    }
                    rowRazvod.ProjektID = projectDuplicationHelper.NovProjektID;

                    ProjektDataSet.PodsistemRazvodOgrevalnegaSistemaRazvod.AddPodsistemRazvodOgrevalnegaSistemaRazvodRow(rowRazvod);

                    // Written per detail row.
                    DataAccess.Projekt.PodsistemRazvodOgrevalnegaSistemaRazvodTableAdapter.Update(rowRazvod);
                }

			}

			#endregion

			#region Podvajanje kotlov
			// Boilers are copied before hot water systems and furnace subsystems, which find their
			// KotelID through the element map entry made here.
			foreach (Kotel Kotel in this.Kotli)
			{
				projectDuplicationHelper.AddLogMessage(String.Format("Podvajanje kotla: {0}", Kotel.SkupenOpis));

				ProjektDataSet.KotliRow row = ProjektDataSet.Kotli.NewKotliRow();
				// New ElementID saved before the copy.
				projektID = row.ElementID;
				row.ItemArray = Kotel.KotelRow.ItemArray;
				row.ElementID = projektID;

				// The installation zone is optional: remapped when present, cleared otherwise.
				if (Kotel.ConaNamestitve != null)
				{
					row.ConaNamestitveConaID = projectDuplicationHelper.GetNewConaID(Kotel.ConaNamestitveConaID);
				}
				else
				{
					row.SetConaNamestitveConaIDNull();
				}

				// The energy carrier is optional too, remapped through the carrier map.
				if (Kotel.EnergentProjekta != null)
				{
					row.EnergentProjektaID = projectDuplicationHelper.GetNewEnergentProjektaID(Kotel.EnergentProjektaID);
				}
				else
				{
					row.SetEnergentProjektaIDNull();
				}
				row.ProjektID = projectDuplicationHelper.NovProjektID;
				

				ProjektDataSet.Kotli.AddKotliRow(row);

				// Written before mapping.
				DataAccess.Projekt.KotliTableAdapter.Update(row);

				// This mapping entry is what the later KotelID lookups use.
				projectDuplicationHelper.AddElementIDMapping(Kotel.ElementID, row.ElementID);
			}
			#endregion

			#region Podvajanje ogrevanja sistemov za pripravo tople vode
			// Hot water systems refer to a boiler through the element map and have four kinds of
			// detail rows.
			foreach (SistemZaPripravoTopleVode sistemTTVObj in this.SistemZaPripravoTopleVode)
			{
				projectDuplicationHelper.AddLogMessage(String.Format("Podvajanje sistema za pripravo tople vode: {0}", sistemTTVObj.SkupenOpis));

				ProjektDataSet.SistemZaPripravoTopleVodeRow row = ProjektDataSet.SistemZaPripravoTopleVode.NewSistemZaPripravoTopleVodeRow();
				// New ElementID kept across the copy.
				projektID = row.ElementID;
				row.ItemArray = sistemTTVObj.SistemZaPripravoTopleVodeRow.ItemArray;
				row.ElementID = projektID;

				// A boiler's ElementID is looked up with GetNewElementID, not a separate boiler
				// map, because boilers were recorded in the shared element map.
				if (sistemTTVObj.Kotel != null)
				{
					row.KotelID = projectDuplicationHelper.GetNewElementID(sistemTTVObj.KotelID);
				}
				else
				{
					row.SetKotelIDNull();
				}

				// The optional storage installation zone is remapped or cleared.
				if (sistemTTVObj.ConaNamestitveHranilnika != null)
				{
					row.ConaNamestitveHranilnikaConaID = projectDuplicationHelper.GetNewConaID(sistemTTVObj.ConaNamestitveHranilnikaConaID);
				}
				else
				{
					row.SetConaNamestitveHranilnikaConaIDNull();
				}
				row.ProjektID = projectDuplicationHelper.NovProjektID;

				ProjektDataSet.SistemZaPripravoTopleVode.AddSistemZaPripravoTopleVodeRow(row);

				// Written before mapping.
				DataAccess.Projekt.SistemZaPripravoTopleVodeTableAdapter.Update(row);

				// Needed by the four detail loops below.
				projectDuplicationHelper.AddElementIDMapping(sistemTTVObj.ElementID, row.ElementID);

				// Auxiliary electric devices: only parent element and project are rewritten; the
				// row has no zone column set here.
				foreach (SistemZaPripravoTopleVodePomoznaElektricnaNaprava obj in sistemTTVObj.PomozneElektricneNaprave)
				{
					ProjektDataSet.SistemZaPripravoTopleVodePomozneElektricneNapraveRow rowObj = ProjektDataSet.SistemZaPripravoTopleVodePomozneElektricneNaprave.NewSistemZaPripravoTopleVodePomozneElektricneNapraveRow();
					// Detail key preserved.
					projektID = rowObj.ElementPodrobnostID;
					rowObj.ItemArray = obj.SistemZaPripravoTopleVodePomoznaElektricnaNapravaRow.ItemArray;
					rowObj.ElementPodrobnostID = projektID;
					// Parent hot water system resolved through the element map.
					rowObj.ElementID = projectDuplicationHelper.GetNewElementID(obj.ElementID);
					rowObj.ProjektID = projectDuplicationHelper.NovProjektID;

					ProjektDataSet.SistemZaPripravoTopleVodePomozneElektricneNaprave.AddSistemZaPripravoTopleVodePomozneElektricneNapraveRow(rowObj);
					
					// Written per row.
					DataAccess.Projekt.SistemZaPripravoTopleVodePomozneElektricneNapraveTableAdapter.Update(rowObj);
				}

				// Hot water demand rows, handled like the auxiliary devices.
				foreach (SistemZaPripravoTopleVodePotrebaPoTopliVodi obj in sistemTTVObj.PotrebePoTopliVodi)
				{
					ProjektDataSet.SistemZaPripravoTopleVodePotrebePoTopliVodiRow rowObj = ProjektDataSet.SistemZaPripravoTopleVodePotrebePoTopliVodi.NewSistemZaPripravoTopleVodePotrebePoTopliVodiRow();
					// Detail key preserved.
					projektID = rowObj.ElementPodrobnostID;
					rowObj.ItemArray = obj.SistemZaPripravoTopleVodePotrebaPoTopliVodiRow.ItemArray;
					rowObj.ElementPodrobnostID = projektID;
					// Parent resolved through the element map.
					rowObj.ElementID = projectDuplicationHelper.GetNewElementID(obj.ElementID);
					rowObj.ProjektID = projectDuplicationHelper.NovProjektID;

					ProjektDataSet.SistemZaPripravoTopleVodePotrebePoTopliVodi.AddSistemZaPripravoTopleVodePotrebePoTopliVodiRow(rowObj);
					
					// Written per row.
					DataAccess.Projekt.SistemZaPripravoTopleVodePotrebePoTopliVodiTableAdapter.Update(rowObj);
				}

				// Distribution rows, which also carry an optional selected zone.
				foreach (SistemZaPripravoTopleVodeRazvod obj in sistemTTVObj.Razvod)
				{
					ProjektDataSet.SistemZaPripravoTopleVodeRazvodRow rowObj = ProjektDataSet.SistemZaPripravoTopleVodeRazvod.NewSistemZaPripravoTopleVodeRazvodRow();
					// Detail key preserved.
					projektID = rowObj.ElementPodrobnostID;
					rowObj.ItemArray = obj.SistemZaPripravoTopleVodeRazvodRow.ItemArray;
					rowObj.ElementPodrobnostID = projektID;
					// Parent resolved through the element map.
					rowObj.ElementID = projectDuplicationHelper.GetNewElementID(obj.ElementID);

					// The selected zone is remapped when present, cleared otherwise.
					if (obj.IzbranaCona != null)
					{
						rowObj.IzbranaConaID = projectDuplicationHelper.GetNewConaID(obj.IzbranaConaID);
					}
					else
					{
						rowObj.SetIzbranaConaIDNull();
					}

					rowObj.ProjektID = projectDuplicationHelper.NovProjektID;

					ProjektDataSet.SistemZaPripravoTopleVodeRazvod.AddSistemZaPripravoTopleVodeRazvodRow(rowObj);
					
					// Written per row.
					DataAccess.Projekt.SistemZaPripravoTopleVodeRazvodTableAdapter.Update(rowObj);
				}

				// Storage distribution rows, the same as plain distribution.
				foreach (SistemZaPripravoTopleVodeRazvodHranilnika obj in sistemTTVObj.HranilnikRazvod)
				{
					ProjektDataSet.SistemZaPripravoTopleVodeRazvodHranilnikaRow rowObj = ProjektDataSet.SistemZaPripravoTopleVodeRazvodHranilnika.NewSistemZaPripravoTopleVodeRazvodHranilnikaRow();
					// Detail key preserved.
					projektID = rowObj.ElementPodrobnostID;
					rowObj.ItemArray = obj.SistemZaPripravoTopleVodeRazvodHranilnikaRow.ItemArray;
					rowObj.ElementPodrobnostID = projektID;
					// Parent resolved through the element map.
					rowObj.ElementID = projectDuplicationHelper.GetNewElementID(obj.ElementID);

					// The optional selected zone is remapped or cleared.
					if (obj.IzbranaCona != null)
					{
						rowObj.IzbranaConaID = projectDuplicationHelper.GetNewConaID(obj.IzbranaConaID);
					}
					else
					{
						rowObj.SetIzbranaConaIDNull();
					}

					rowObj.ProjektID = projectDuplicationHelper.NovProjektID;

					ProjektDataSet.SistemZaPripravoTopleVodeRazvodHranilnika.AddSistemZaPripravoTopleVodeRazvodHranilnikaRow(rowObj);
					
					// Written per row.
					DataAccess.Projekt.SistemZaPripravoTopleVodeRazvodHranilnikaTableAdapter.Update(rowObj);
				}
			}
			#endregion 

			#region Podvajanje kurilnih naprav
			// Furnace subsystems, each with an optional boiler and three kinds of detail rows.
			foreach (PodsistemKurilnaNaprava PodsistemKurilnaNapravaObj in this.PodsistemiKurilnaNaprava)
			{
				projectDuplicationHelper.AddLogMessage(String.Format("Podvajanje podsistema kurilna naprava: {0}", PodsistemKurilnaNapravaObj.SkupenOpis));

				ProjektDataSet.PodsistemKurilnaNapravaRow row = ProjektDataSet.PodsistemKurilnaNaprava.NewPodsistemKurilnaNapravaRow();
				// New ElementID saved ahead of the copy.
				projektID = row.ElementID;
				row.ItemArray = PodsistemKurilnaNapravaObj.PodsistemKurilnaNapravaRow.ItemArray;
				row.ElementID = projektID;

				// The boiler is looked up in the element map filled by the boiler section.
				if (PodsistemKurilnaNapravaObj.Kotel != null)
				{
					row.KotelID = projectDuplicationHelper.GetNewElementID(PodsistemKurilnaNapravaObj.KotelID);
				}
				else
				{
					row.SetKotelIDNull();
				}
				row.ProjektID = projectDuplicationHelper.NovProjektID;

				ProjektDataSet.PodsistemKurilnaNaprava.AddPodsistemKurilnaNapravaRow(row);

				// Written before mapping.
				DataAccess.Projekt.PodsistemKurilnaNapravaTableAdapter.Update(row);

				// The heat-input rows just below use this entry as their generator.
				projectDuplicationHelper.AddElementIDMapping(PodsistemKurilnaNapravaObj.ElementID, row.ElementID);


				// Heat-input rows go into a table shared by six generator sections. Each row's
				// generator is the parent just mapped, and its distribution system was mapped in
				// the project-level distribution section, so both lookups succeed in this order.
				foreach (VnesenaToplotaPodsistemaKurilnaNapravaVRazvodniSistemOgreval obj in PodsistemKurilnaNapravaObj.VnesenaToplotaVRazvodneSisteme)
				{
					ProjektDataSet.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow rowObj = ProjektDataSet.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgreval.NewVnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow();
					// This table's key is VnesenaToplotaGeneratorjaToploteVRazvodniSistemID, saved
					// and restored around the copy.
					projektID = rowObj.VnesenaToplotaGeneratorjaToploteVRazvodniSistemID;
					rowObj.ItemArray = obj.VnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalRow.ItemArray;
					rowObj.VnesenaToplotaGeneratorjaToploteVRazvodniSistemID = projektID;

					// The generator reference is resolved through the element map.
					rowObj.GeneratorToploteElementID = projectDuplicationHelper.GetNewElementID(obj.GeneratorToploteElementID);
					// The distribution system reference is also resolved through the element map.
					rowObj.RazvodOgrevalnegaSistemaID = projectDuplicationHelper.GetNewElementID(obj.RazvodOgrevalnegaSistemaID);

					rowObj.ProjektID = projectDuplicationHelper.NovProjektID;

					ProjektDataSet.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgreval.AddVnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow(rowObj);

					// Written per row.
					DataAccess.Projekt.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalTableAdapter.Update(rowObj);
				}

				// Auxiliary electric devices of the furnace subsystem.
				foreach (PodsistemKurilnaNapravaPomoznaElektricnaNaprava PodsistemKurilnaNapravaPomoznaElektricnaNapravaObj in PodsistemKurilnaNapravaObj.PomozneElektricneNaprave)
				{
					ProjektDataSet.PodsistemKurilnaNapravaPomozneElektricneNapraveRow rowObj = ProjektDataSet.PodsistemKurilnaNapravaPomozneElektricneNaprave.NewPodsistemKurilnaNapravaPomozneElektricneNapraveRow();
					// Detail key preserved.
					projektID = rowObj.ElementPodrobnostID;
					rowObj.ItemArray = PodsistemKurilnaNapravaPomoznaElektricnaNapravaObj.PodsistemKurilnaNapravaPomoznaElektricnaNapravaRow.ItemArray;
					rowObj.ElementPodrobnostID = projektID;
					// Parent furnace subsystem resolved through the element map.
					rowObj.ElementID = projectDuplicationHelper.GetNewElementID(PodsistemKurilnaNapravaPomoznaElektricnaNapravaObj.ElementID);
					rowObj.ProjektID = projectDuplicationHelper.NovProjektID;

					ProjektDataSet.PodsistemKurilnaNapravaPomozneElektricneNaprave.AddPodsistemKurilnaNapravaPomozneElektricneNapraveRow(rowObj);
					
					// Written per row.
					DataAccess.Projekt.PodsistemKurilnaNapravaPomozneElektricneNapraveTableAdapter.Update(rowObj);
				}

				// Accumulator distribution rows, with an optional selected zone.
				foreach (PodsistemKurilnaNapravaRazvodAkumulatorja PodsistemKurilnaNapravaRazvodAkumulatorjaObj in PodsistemKurilnaNapravaObj.AkumulatorRazvod)
				{
					ProjektDataSet.PodsistemKurilnaNapravaRazvodAkumulatorjaRow rowObj = ProjektDataSet.PodsistemKurilnaNapravaRazvodAkumulatorja.NewPodsistemKurilnaNapravaRazvodAkumulatorjaRow();
					// Detail key preserved.
					projektID = rowObj.ElementPodrobnostID;
					rowObj.ItemArray = PodsistemKurilnaNapravaRazvodAkumulatorjaObj.PodsistemKurilnaNapravaRazvodAkumulatorjaRow.ItemArray;
					rowObj.ElementPodrobnostID = projektID;
					// Parent resolved through the element map.
					rowObj.ElementID = projectDuplicationHelper.GetNewElementID(PodsistemKurilnaNapravaRazvodAkumulatorjaObj.ElementID);

					// The selected zone is remapped or cleared.
					if (PodsistemKurilnaNapravaRazvodAkumulatorjaObj.IzbranaCona != null)
					{
						rowObj.IzbranaConaID = projectDuplicationHelper.GetNewConaID(PodsistemKurilnaNapravaRazvodAkumulatorjaObj.IzbranaConaID);
					}
					else
					{
						rowObj.SetIzbranaConaIDNull();
					}

					rowObj.ProjektID = projectDuplicationHelper.NovProjektID;

					ProjektDataSet.PodsistemKurilnaNapravaRazvodAkumulatorja.AddPodsistemKurilnaNapravaRazvodAkumulatorjaRow(rowObj);

					// Written per row.
					DataAccess.Projekt.PodsistemKurilnaNapravaRazvodAkumulatorjaTableAdapter.Update(rowObj);
				}
			}
			#endregion

			#region Podvajanje soncnih toplotnih sistemov
			// Solar thermal systems: an optional installation zone plus heat-input rows into the
			// shared table.
			foreach (SolarniToplotniSistem solarniToplotniSistemObj in this.SolarniToplotniSistem)
			{
				projectDuplicationHelper.AddLogMessage(String.Format("Podvajanje solarnega toplotnega sistema: {0}", solarniToplotniSistemObj.SkupenOpis));

				ProjektDataSet.SolarniToplotniSistemRow row = ProjektDataSet.SolarniToplotniSistem.NewSolarniToplotniSistemRow();
				// New ElementID saved ahead of the copy.
				projektID = row.ElementID;
				row.ItemArray = solarniToplotniSistemObj.SolarniToplotniSistemRow.ItemArray;
				row.ElementID = projektID;

				// Tests ConaNamestitveHranilnika but writes ConaNamestitveConaID; when it is null,
				// the column is cleared.
				if (solarniToplotniSistemObj.ConaNamestitveHranilnika != null)
				{
					row.ConaNamestitveConaID = projectDuplicationHelper.GetNewConaID(solarniToplotniSistemObj.ConaNamestitveConaID);
				}
				else
				{
					row.SetConaNamestitveConaIDNull();
				}
				row.ProjektID = projectDuplicationHelper.NovProjektID;

				ProjektDataSet.SolarniToplotniSistem.AddSolarniToplotniSistemRow(row);

				// Written before mapping.
				DataAccess.Projekt.SolarniToplotniSistemTableAdapter.Update(row);

				// Entry used right below as the generator of each heat-input row.
				projectDuplicationHelper.AddElementIDMapping(solarniToplotniSistemObj.ElementID, row.ElementID);


				// Heat-input rows for the solar system, written to the same table as the furnace
				// ones.
				foreach (VnesenaToplotaSolarnegaToplotnegaSistemaVRazvodniSistemOgreval obj in solarniToplotniSistemObj.VnesenaToplotaVRazvodneSisteme)
				{
					ProjektDataSet.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow rowObj = ProjektDataSet.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgreval.NewVnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow();
					// Shared-table key preserved.
					projektID = rowObj.VnesenaToplotaGeneratorjaToploteVRazvodniSistemID;
					rowObj.ItemArray = obj.VnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalRow.ItemArray;
					rowObj.VnesenaToplotaGeneratorjaToploteVRazvodniSistemID = projektID;

					// Generator and distribution system both resolved through the element map.
					rowObj.GeneratorToploteElementID = projectDuplicationHelper.GetNewElementID(obj.GeneratorToploteElementID);
					rowObj.RazvodOgrevalnegaSistemaID = projectDuplicationHelper.GetNewElementID(obj.RazvodOgrevalnegaSistemaID);
					rowObj.ProjektID = projectDuplicationHelper.NovProjektID;

					ProjektDataSet.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgreval.AddVnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow(rowObj);
						
					// Written per row.
					DataAccess.Projekt.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalTableAdapter.Update(rowObj);
				}
			}
			#endregion
			
			#region Podvajanje toplotnih crpalk
			// Heat pumps: an optional installation zone plus heat-input rows.
			foreach (ToplotnaCrpalka objCrpalka in this.ToplotneCrpalke)
			{
				projectDuplicationHelper.AddLogMessage(String.Format("Podvajanje toplotne črpalke: {0}", objCrpalka.SkupenOpis));

				ProjektDataSet.ToplotnaCrpalkaRow row = ProjektDataSet.ToplotnaCrpalka.NewToplotnaCrpalkaRow();
				// New ElementID kept across the copy.
				projektID = row.ElementID;
				row.ItemArray = objCrpalka.ToplotnaCrpalkaRow.ItemArray;
				row.ElementID = projektID;

				// The installation zone is remapped when present, cleared otherwise.
				if (objCrpalka.ConaNamestitve != null)
				{
					row.ConaNamestitveConaID = projectDuplicationHelper.GetNewConaID(objCrpalka.ConaNamestitveConaID);
				}
				else
				{
					row.SetConaNamestitveConaIDNull();
				}
				row.ProjektID = projectDuplicationHelper.NovProjektID;

				ProjektDataSet.ToplotnaCrpalka.AddToplotnaCrpalkaRow(row);

				// Written before mapping.
				DataAccess.Projekt.ToplotnaCrpalkaTableAdapter.Update(row);

				// Used by this heat pump's heat-input rows.
				projectDuplicationHelper.AddElementIDMapping(objCrpalka.ElementID, row.ElementID);


				// Heat-input rows for the heat pump.
				foreach (VnesenaToplotaToplotneCrpalkeVRazvodniSistemOgreval obj in objCrpalka.VnesenaToplotaVRazvodneSisteme)
				{
					ProjektDataSet.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow rowObj = ProjektDataSet.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgreval.NewVnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow();
					// Shared-table key preserved.
					projektID = rowObj.VnesenaToplotaGeneratorjaToploteVRazvodniSistemID;
					rowObj.ItemArray = obj.VnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalRow.ItemArray;
					rowObj.VnesenaToplotaGeneratorjaToploteVRazvodniSistemID = projektID;

					// Both references resolved through the element map.
					rowObj.GeneratorToploteElementID = projectDuplicationHelper.GetNewElementID(obj.GeneratorToploteElementID);
					rowObj.RazvodOgrevalnegaSistemaID = projectDuplicationHelper.GetNewElementID(obj.RazvodOgrevalnegaSistemaID);
					rowObj.ProjektID = projectDuplicationHelper.NovProjektID;
					
					ProjektDataSet.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgreval.AddVnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow(rowObj);
						
					// Written per row.
					DataAccess.Projekt.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalTableAdapter.Update(rowObj);
				}
			}
			#endregion

			#region Podvajanje generatorjev toplote
			// Heat generators carry no remapped references; they get only a new key and project,
			// and an element mapping.
			foreach (GeneratorToplote objGeneratorToplote in this.GeneratorjiToplote)
			{
				projectDuplicationHelper.AddLogMessage(String.Format("Podvajanje generatorja toplote: {0}", objGeneratorToplote.SkupenOpis));

				ProjektDataSet.GeneratorjiToploteRow row = ProjektDataSet.GeneratorjiToplote.NewGeneratorjiToploteRow();
				// New ElementID saved before the copy.
				projektID = row.ElementID;
				row.ItemArray = objGeneratorToplote.GeneratorToploteRow.ItemArray;
				row.ElementID = projektID;
				row.ProjektID = projectDuplicationHelper.NovProjektID;
				
				ProjektDataSet.GeneratorjiToplote.AddGeneratorjiToploteRow(row);

				// Written immediately.
				DataAccess.Projekt.GeneratorjiToploteTableAdapter.Update(row);

				// Mapped like every other element.
				projectDuplicationHelper.AddElementIDMapping(objGeneratorToplote.ElementID, row.ElementID);
			}
			#endregion

			#region Podvajanje generatorjev hladov
			// Cold generators, copied the same bare way as heat generators.
			foreach (GeneratorHlada objGeneratorHlada in this.GeneratorjiHlada)
			{
				projectDuplicationHelper.AddLogMessage(String.Format("Podvajanje generatorja hlada: {0}", objGeneratorHlada.SkupenOpis));

				ProjektDataSet.GeneratorjiHladaRow row = ProjektDataSet.GeneratorjiHlada.NewGeneratorjiHladaRow();
				// New ElementID kept.
				projektID = row.ElementID;
				row.ItemArray = objGeneratorHlada.GeneratorHladaRow.ItemArray;
				row.ElementID = projektID;
				row.ProjektID = projectDuplicationHelper.NovProjektID;
				
				ProjektDataSet.GeneratorjiHlada.AddGeneratorjiHladaRow(row);

				// Written immediately.
				DataAccess.Projekt.GeneratorjiHladaTableAdapter.Update(row);

				projectDuplicationHelper.AddElementIDMapping(objGeneratorHlada.ElementID, row.ElementID);
			}
			#endregion

			#region Podvajanje sprejemnikov sončne energije
			// Solar collectors: new key and project only.
			foreach (SprejemnikSoncneEnergije obj in this.SprejemnikiSoncneEnergije)
			{
				projectDuplicationHelper.AddLogMessage(String.Format("Podvajanje sprejemnika sončne energije: {0}", obj.SkupenOpis));

				ProjektDataSet.SoncniSprejemnikiRow row = ProjektDataSet.SoncniSprejemniki.NewSoncniSprejemnikiRow();
				// New ElementID kept.
				projektID = row.ElementID;
				row.ItemArray = obj.SoncniSprejemnikRow.ItemArray;
				row.ElementID = projektID;
				row.ProjektID = projectDuplicationHelper.NovProjektID;

				ProjektDataSet.SoncniSprejemniki.AddSoncniSprejemnikiRow(row);

				// Written immediately.
				DataAccess.Projekt.SoncniSprejemnikiTableAdapter.Update(row);

				projectDuplicationHelper.AddElementIDMapping(obj.ElementID, row.ElementID);
			}
			#endregion

			#region Podvajanje SSE po ULRS422002
			// SSEULRS422002 rows: new key and project only.
			foreach (SSEULRS422002 obj in this.SSEULRS422002)
			{
				projectDuplicationHelper.AddLogMessage(String.Format("Podvajanje sprejemnika sončne energije po UL RS 42/2002: {0}", obj.SkupenOpis));

				ProjektDataSet.SSEULRS422002Row row = ProjektDataSet.SSEULRS422002.NewSSEULRS422002Row();
				// New ElementID kept.
				projektID = row.ElementID;
				row.ItemArray = obj.SSEULRS422002Row.ItemArray;
				row.ElementID = projektID;
				row.ProjektID = projectDuplicationHelper.NovProjektID;

				ProjektDataSet.SSEULRS422002.AddSSEULRS422002Row(row);

				// Written immediately.
				DataAccess.Projekt.SSEULRS422002TableAdapter.Update(row);

				projectDuplicationHelper.AddElementIDMapping(obj.ElementID, row.ElementID);
			}
			#endregion

			#region Podvajanje PV sistemov
			// PV systems: new key and project only.
			foreach (PVSistem obj in this.PVSistemi)
			{
				projectDuplicationHelper.AddLogMessage(String.Format("Podvajanje PV sistema: {0}", obj.SkupenOpis));

				ProjektDataSet.PVSistemRow row = ProjektDataSet.PVSistem.NewPVSistemRow();
				// New ElementID kept.
				projektID = row.ElementID;
				row.ItemArray = obj.PVSistemRow.ItemArray;
				row.ElementID = projektID;
				row.ProjektID = projectDuplicationHelper.NovProjektID;

				ProjektDataSet.PVSistem.AddPVSistemRow(row);

				// Written immediately.
				DataAccess.Projekt.PVSistemTableAdapter.Update(row);

				projectDuplicationHelper.AddElementIDMapping(obj.ElementID, row.ElementID);
			}
			#endregion

			#region Podvajanje daljinskih ogrevanj
			// District heating: an optional installation zone plus heat-input rows.
			foreach (DaljinskoOgrevanje objDaljinskoOgrevanje in this.DaljinskoOgrevanje)
			{
				projectDuplicationHelper.AddLogMessage(String.Format("Podvajanje daljinskega ogrevanja: {0}", objDaljinskoOgrevanje.SkupenOpis));
				
				ProjektDataSet.DaljinskoOgrevanjeRow row = ProjektDataSet.DaljinskoOgrevanje.NewDaljinskoOgrevanjeRow();
				// New ElementID saved before the copy.
				projektID = row.ElementID;
				row.ItemArray = objDaljinskoOgrevanje.DaljinskoOgrevanjeRow.ItemArray;
				row.ElementID = projektID;

				// The installation zone is remapped or cleared.
				if (objDaljinskoOgrevanje.ConaNamestitve != null)
				{
					row.ConaNamestitveConaID = projectDuplicationHelper.GetNewConaID(objDaljinskoOgrevanje.ConaNamestitveConaID);
				}
				else
				{
					row.SetConaNamestitveConaIDNull();
				}
				row.ProjektID = projectDuplicationHelper.NovProjektID;

				ProjektDataSet.DaljinskoOgrevanje.AddDaljinskoOgrevanjeRow(row);

				// Written before mapping.
				DataAccess.Projekt.DaljinskoOgrevanjeTableAdapter.Update(row);

				// Used by the heat-input rows below.
				projectDuplicationHelper.AddElementIDMapping(objDaljinskoOgrevanje.ElementID, row.ElementID);

				// Heat-input rows for district heating.
				foreach (VnesenaToplotaDaljinskegaOgrevanjaVRazvodniSistemOgreval obj in objDaljinskoOgrevanje.VnesenaToplotaVRazvodneSisteme)
				{
					ProjektDataSet.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow rowObj = ProjektDataSet.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgreval.NewVnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow();
					// Shared-table key preserved.
					projektID = rowObj.VnesenaToplotaGeneratorjaToploteVRazvodniSistemID;
					rowObj.ItemArray = obj.VnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalRow.ItemArray;
					rowObj.VnesenaToplotaGeneratorjaToploteVRazvodniSistemID = projektID;

					// Generator and distribution references resolved through the element map.
					rowObj.GeneratorToploteElementID = projectDuplicationHelper.GetNewElementID(obj.GeneratorToploteElementID);
					rowObj.RazvodOgrevalnegaSistemaID = projectDuplicationHelper.GetNewElementID(obj.RazvodOgrevalnegaSistemaID);

					rowObj.ProjektID = projectDuplicationHelper.NovProjektID;

					ProjektDataSet.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgreval.AddVnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow(rowObj);
						
					// Written per row.
					DataAccess.Projekt.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalTableAdapter.Update(rowObj);
				}
			}
			#endregion

			#region Podvajanje SPTE sistemov
			// SPTE systems: an optional energy carrier plus heat-input rows.
			foreach (SPTE objSPTE in this.SPTE)
			{
				projectDuplicationHelper.AddLogMessage(String.Format("Podvajanje SPTE: {0}", objSPTE.SkupenOpis));
				
				ProjektDataSet.SPTERow row = ProjektDataSet.SPTE.NewSPTERow();
				// New ElementID saved before the copy.
				projektID = row.ElementID;
				row.ItemArray = objSPTE.SPTERow.ItemArray;
				row.ElementID = projektID;
				row.ProjektID = projectDuplicationHelper.NovProjektID;
				// The carrier is remapped through the carrier map filled at the start, or cleared.
				if (objSPTE.EnergentProjekta != null)
				{
					row.EnergentProjektaID = projectDuplicationHelper.GetNewEnergentProjektaID(objSPTE.EnergentProjektaID);
				}
				else
				{
					row.SetEnergentProjektaIDNull();
				}

				ProjektDataSet.SPTE.AddSPTERow(row);

				// Written before mapping.
				DataAccess.Projekt.SPTETableAdapter.Update(row);

				// Used by this SPTE's heat-input rows.
				projectDuplicationHelper.AddElementIDMapping(objSPTE.ElementID, row.ElementID);

				// Heat-input rows for SPTE.
				foreach (VnesenaToplotaSPTEVRazvodniSistemOgreval obj in objSPTE.VnesenaToplotaVRazvodneSisteme)
				{
					ProjektDataSet.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow rowObj = ProjektDataSet.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgreval.NewVnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow();
					// Shared-table key preserved.
					projektID = rowObj.VnesenaToplotaGeneratorjaToploteVRazvodniSistemID;
					rowObj.ItemArray = obj.VnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalRow.ItemArray;
					rowObj.VnesenaToplotaGeneratorjaToploteVRazvodniSistemID = projektID;

					// Both references resolved through the element map.
					rowObj.GeneratorToploteElementID = projectDuplicationHelper.GetNewElementID(obj.GeneratorToploteElementID);
					rowObj.RazvodOgrevalnegaSistemaID = projectDuplicationHelper.GetNewElementID(obj.RazvodOgrevalnegaSistemaID);

					rowObj.ProjektID = projectDuplicationHelper.NovProjektID;

					ProjektDataSet.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgreval.AddVnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow(rowObj);
						
					// Written per row.
					DataAccess.Projekt.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalTableAdapter.Update(rowObj);
				}
			}
			#endregion

			#region Podvajanje geotermalnih energij
			// Geothermal energy is the last section: an optional installation zone plus heat-input
			// rows.
			foreach (GeotermalnaEnergija objGeotermalnaEnergija in this.GeotermalnaEnergija)
			{
				projectDuplicationHelper.AddLogMessage(String.Format("Podvajanje geotermalne energije: {0}", objGeotermalnaEnergija.SkupenOpis));
				
				ProjektDataSet.GeotermalnaEnergijaRow row = ProjektDataSet.GeotermalnaEnergija.NewGeotermalnaEnergijaRow();
				// New ElementID kept across the copy.
				projektID = row.ElementID;
				row.ItemArray = objGeotermalnaEnergija.GeotermalnaEnergijaRow.ItemArray;
				row.ElementID = projektID;
				// The installation zone is remapped or cleared.
				if (objGeotermalnaEnergija.ConaNamestitve != null)
				{
					row.ConaNamestitveConaID = projectDuplicationHelper.GetNewConaID(objGeotermalnaEnergija.ConaNamestitveConaID);
				}
				else
				{
					row.SetConaNamestitveConaIDNull();
				}
				row.ProjektID = projectDuplicationHelper.NovProjektID;

				ProjektDataSet.GeotermalnaEnergija.AddGeotermalnaEnergijaRow(row);
				
				// Written before mapping.
				DataAccess.Projekt.GeotermalnaEnergijaTableAdapter.Update(row);

				// Used by the heat-input rows below.
				projectDuplicationHelper.AddElementIDMapping(objGeotermalnaEnergija.ElementID, row.ElementID);

				// podvojimo vnesene toplote
				foreach (VnesenaToplotaGeotermalneEnergijeVRazvodniSistemOgreval obj in objGeotermalnaEnergija.VnesenaToplotaVRazvodneSisteme)
				{
					// Heat-input rows for geothermal energy.
					ProjektDataSet.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow rowObj = ProjektDataSet.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgreval.NewVnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow();
					// Shared-table key preserved.
					projektID = rowObj.VnesenaToplotaGeneratorjaToploteVRazvodniSistemID;
					rowObj.ItemArray = obj.VnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalRow.ItemArray;
					rowObj.VnesenaToplotaGeneratorjaToploteVRazvodniSistemID = projektID;

					// Both references resolved through the element map.
					rowObj.GeneratorToploteElementID = projectDuplicationHelper.GetNewElementID(obj.GeneratorToploteElementID);
					rowObj.RazvodOgrevalnegaSistemaID = projectDuplicationHelper.GetNewElementID(obj.RazvodOgrevalnegaSistemaID);

					rowObj.ProjektID = projectDuplicationHelper.NovProjektID;

					ProjektDataSet.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgreval.AddVnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow(rowObj);
						
					// Last write of the duplication.
					DataAccess.Projekt.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalTableAdapter.Update(rowObj);
				}
			}
			#endregion
						
			// The completion status is set only after every section has run; an exception earlier
			// skips it.
			projectDuplicationHelper.SetStatusMessage("Podvajanje projekta končano");
			projectDuplicationHelper.AddLogMessage("Podvajanje projekta končano");
			
			// The return value is the new project's ID held by the helper, replacing whatever row
			// key projektID last held.
			projektID = projectDuplicationHelper.NovProjektID;
			// Drops the local reference to the helper and its maps once the ID has been read.
			projectDuplicationHelper = null;

			// The caller gets the new project's ID.
			return projektID;
		}
		#endregion
	}				
}

/*
 * Manages the constructions of one construction type that belong to one Projekt, kept as
 * Konstrukcije rows with that project's ID and the Moje kind. The constructor stores the project
 * and loads its matching rows as KonstrukcijaProjekta objects. Adding and copying fill each row
 * with the project's indoor and outdoor temperature and humidity, save it at once through the
 * table adapter, and register the object both here and in Projekt.VseKonstrukcije. Deletion
 * unhooks the construction from every object listed in UporabljenaV, then removes layers, menu
 * entry, project errors and the row. UMax and Ming choose limit values from the project's
 * calculation type and building use.
 */
using System;
using System.Collections.Generic;
using Telnolio.DataSets.ProjektDataSetTableAdapters;
using Telnolio.DataSets;
using System.Data;
using Telnolio.ProjektObjects.ConaObjects;

namespace Telnolio.ProjektObjects
{
	/// <summary>
	/// Definiranje konstrukcij, ki so projektne.
	/// </summary>
	public class TipKonstrukcijProjektne : TipKonstrukcij
	{
		private Projekt projekt;
		public Projekt Projekt
		{
			get
			{
				return projekt;
			}
		}

        /// <summary>
        /// The base call reads DataAccess and MaterialiManager from projekt, so a null projekt
        /// throws before the body runs.
        /// </summary>
        public TipKonstrukcijProjektne(DataSets.ProjektDataSet.TipiKonstrukcijRow tipKonstrukcijRow, Projekt projekt)
			: base(tipKonstrukcijRow, projekt.DataAccess, projekt.MaterialiManager)
		{
            modified = true;
			// Must be set before LoadFromRow, which returns early while Projekt is null.
			this.projekt = projekt;
			LoadFromRow();
		}

		/// <summary>
		/// Dovoli dodajanje konstrukcij tega tipa
		/// </summary>
		public override bool DovoliDodajanje
		{
			get
			{
				return true; 
			}
		}

		/// <summary>
		/// Dodaj konstrukcijo
		/// </summary>
		public override Konstrukcija DodajKonstrukcijo()
		{
			DataSets.ProjektDataSet.KonstrukcijeRow newRow = this.ProjektDataSet.Konstrukcije.NewKonstrukcijeRow();
			newRow.ProjektID = this.Projekt.ProjektID;
			newRow.TipKonstrukcijeID = this.TipKonstrukcijeID;

            newRow.VrstaKonstrukcije = (int)Telnolio.Utils.TormedexUtils.VrsteKonstrukcij.Moje;

			newRow.TipDodatneUpornosti = this.TipDodatneUpornosti;
			newRow.SmerToplotnegaTokaID = this.PredlaganaSmerToplotnegaTokaID;
			int stKonstrukcij = this.Konstrukcije.Count + 1;
			// Same code scheme as for library constructions: with type "Strop" and 2 constructions
			// the code is "ST03".
			newRow.SifraKonstrukcije = String.Format("{0}{1:00}",this.TipKonstrukcije.Substring(0,2).ToUpper(), stKonstrukcij);
			newRow.Konstrukcija = "";
			newRow.DodatnaUpornost = 0.0;
			newRow.ZemljepisnaDolzina = 45.0;
			newRow.UsmeritevID = (byte)USMERITVE.JUG;
			newRow.ToplotnaPrehodnostOkvirja = 0.0;
			newRow.ToplotnaPrehodnostStekla = 0.0;
			newRow.U = 0.0;
			newRow.FaktorOkvirja = 0.0;
			newRow.FaktorSonca = 0.0;
			newRow.FaktorZaves = 0.0;
			newRow.KotHorizonta = 0.0;
			newRow.KotNadstreska = 0.0;
			newRow.KotSencila = 0.0;
            newRow.NapakaID = 0;

			// New constructions take the project's indoor and outdoor climate, not zeros as in the
			// library.
			newRow.NotranjaTemperatura = this.Projekt.NotranjaTemperatura;
			newRow.NotranjaVlaznost = projekt.NotranjaVlaznost;
			newRow.ZunanjaTemperatura = this.Projekt.ZunanjaTemperatura;
            newRow.ZunanjaVlaznost = projekt.ZunanjaVlaznost;

            newRow.VgradnjaSencilaVProstorMedStekli = false;
            // These override the zeros set above for the three factors.
            newRow.FaktorSonca = 0.6;
            newRow.FaktorZaves = 1;
            newRow.FaktorOkvirja = 0.3;
            newRow.OriginalKonstrukcijaID = -1;

			this.ProjektDataSet.Konstrukcije.AddKonstrukcijeRow(newRow);
			this.DataAccess.Projekt.KonstrukcijeTableAdapter.Update(newRow);
			
			// Created as KonstrukcijaProjekta, which BrisiKonstrukcijo later casts to.
			KonstrukcijaProjekta konstrukcija = new KonstrukcijaProjekta(newRow, this);
			this.Konstrukcije.Add(konstrukcija);
			this.Projekt.VseKonstrukcije.Add(konstrukcija); // moja mora biti tudi v vseh konstrukcijah v meniju
			konstrukcija.Izracunaj();
			return konstrukcija;
		}

		/// <summary>
		/// Nalozi from database 
		/// </summary>
		public override void LoadFromRow()
		{
            base.LoadFromRow();
            this.modified = true;
			// Without a project there is no ID to filter on, so only the base load is done.
			if (this.Projekt == null) {return;}
			// Selects rows of this type, this project and the Moje kind; with ProjektID 7 the
			// filter contains "ProjektID = 7".
			foreach (DataSets.ProjektDataSet.KonstrukcijeRow row in this.ProjektDataSet.Konstrukcije.Select(String.Format("TipKonstrukcijeID = {0} AND ProjektID = {1} AND VrstaKonstrukcije = {2}",this.TipKonstrukcijeID, this.Projekt.ProjektID, (int)Telnolio.Utils.TormedexUtils.VrsteKonstrukcij.Moje)))
			{
				this.Konstrukcije.Add(new KonstrukcijaProjekta(row, this));
			}
		}

		/// <summary>
		/// Podvoji konstrukcijo
		/// </summary>
		/// <param name="konstrukcija"></param>
		/// <returns></returns>
		public override Konstrukcija PodvojiKonstrukcijo(Konstrukcija konstrukcija)
		{
			DataSets.ProjektDataSet.KonstrukcijeRow newRow = this.ProjektDataSet.Konstrukcije.NewKonstrukcijeRow();
			// Keeps the new row's own ID, which the ItemArray copy overwrites.
			int konstrukcijaID = newRow.KonstrukcijaID;
			newRow.ItemArray = konstrukcija.KonstrukcijaRow.ItemArray;
			newRow.KonstrukcijaID = konstrukcijaID;
			newRow.ProjektID = this.Projekt.ProjektID;
			// Climate values come from this project and replace those copied from the source row.
			newRow.NotranjaTemperatura = this.Projekt.NotranjaTemperatura;
			newRow.ZunanjaTemperatura = this.Projekt.ZunanjaTemperatura;
			newRow.NotranjaVlaznost = this.Projekt.NotranjaVlaznost;
			newRow.ZunanjaVlaznost = this.Projekt.ZunanjaVlaznost;
            newRow.VrstaKonstrukcije = (int)Telnolio.Utils.TormedexUtils.VrsteKonstrukcij.Moje;
            // Unlike a library copy, which stores -1, the copy records the source construction's
            // ID.
            newRow.OriginalKonstrukcijaID = konstrukcija.KonstrukcijaID;
			this.ProjektDataSet.Konstrukcije.AddKonstrukcijeRow(newRow);
			this.DataAccess.Projekt.KonstrukcijeTableAdapter.Update(newRow);

			KonstrukcijaProjekta novaKonstrukcija = new KonstrukcijaProjekta(newRow, this);
			// Layers are copied first and the copy is calculated only afterwards, so Izracunaj
			// sees the full layer set.
			novaKonstrukcija.DodajSestavoKonstrukcije(konstrukcija);

			this.Konstrukcije.Add(novaKonstrukcija);
			this.Projekt.VseKonstrukcije.Add(novaKonstrukcija); // moja mora biti tudi v vseh konstrukcijah v meniju
			novaKonstrukcija.Izracunaj();
			return novaKonstrukcija;
		}

		/// <summary>
		/// Brisi konstrukcijo
		/// </summary>
		/// <param name="konstrukcija"></param>
		public override void BrisiKonstrukcijo(ref Konstrukcija konstrukcija)
		{
			// Throws InvalidCastException for any construction that is not a KonstrukcijaProjekta;
			// those created by this class always are.
			KonstrukcijaProjekta konstrukcijaProjekta = (KonstrukcijaProjekta)konstrukcija;
			// Each pass reads only index 0, so the loop finishes only if handling an entry removes
			// it from UporabljenaV.
			while (konstrukcijaProjekta.UporabljenaV.Count > 0)
			{
				if (konstrukcijaProjekta.UporabljenaV[0] is OvojStavbe)
				{
					OvojStavbe ovojStavbe = (OvojStavbe)konstrukcijaProjekta.UporabljenaV[0];
					// An envelope element has a single construction reference, so it is cleared
					// without comparing IDs; -1 is the value used here for no construction.
					ovojStavbe.KonstrukcijaID = -1;
					ovojStavbe.Izracunaj();
				}
                else if (konstrukcijaProjekta.UporabljenaV[0] is NeogrevanaKlet)
                {
                    NeogrevanaKlet mojConaObject = (NeogrevanaKlet)konstrukcijaProjekta.UporabljenaV[0];
                    // A basement can use the same construction in several slots, so each of the
                    // four slots is checked and only those holding this ID are cleared.
                    if (mojConaObject.WKonstrukcijaID == konstrukcijaProjekta.KonstrukcijaID)
                    {
                        mojConaObject.WKonstrukcijaID = -1;
                    }
                    if (mojConaObject.RfKonstrukcijaID == konstrukcijaProjekta.KonstrukcijaID)
                    {
                        mojConaObject.RfKonstrukcijaID = -1;
                    }
                    if (mojConaObject.UfKonstrukcijaID == konstrukcijaProjekta.KonstrukcijaID)
                    {
                        mojConaObject.UfKonstrukcijaID = -1;
                    }
                    if (mojConaObject.UwKonstrukcijaID == konstrukcijaProjekta.KonstrukcijaID)
                    {
                        mojConaObject.UwKonstrukcijaID = -1;
                    }
					// Recalculated after the slots are cleared, so its results no longer include
					// the deleted construction.
					mojConaObject.Izracunaj();
                }
                else if (konstrukcijaProjekta.UporabljenaV[0] is OgrevanaKlet)
                {
                    OgrevanaKlet mojConaObject = (OgrevanaKlet)konstrukcijaProjekta.UporabljenaV[0];
                    // A heated basement has two construction slots to check.
                    if (mojConaObject.WKonstrukcijaID == konstrukcijaProjekta.KonstrukcijaID)
                    {
                        mojConaObject.WKonstrukcijaID = -1;
                    }
                    if (mojConaObject.RfKonstrukcijaID == konstrukcijaProjekta.KonstrukcijaID)
                    {
                        mojConaObject.RfKonstrukcijaID = -1;
                    }
                    mojConaObject.Izracunaj();
                }
                else if (konstrukcijaProjekta.UporabljenaV[0] is TlaDvignjenaNadTeren)
                {
                    TlaDvignjenaNadTeren mojConaObject = (TlaDvignjenaNadTeren)konstrukcijaProjekta.UporabljenaV[0];
                    // A raised floor checks its W, Rg and Uf slots.
                    if (mojConaObject.WKonstrukcijaID == konstrukcijaProjekta.KonstrukcijaID)
                    {
                        mojConaObject.WKonstrukcijaID = -1;
                    }
                    if (mojConaObject.RgKonstrukcijaID == konstrukcijaProjekta.KonstrukcijaID)
                    {
                        mojConaObject.RgKonstrukcijaID = -1;
                    }
                    if (mojConaObject.UfKonstrukcijaID == konstrukcijaProjekta.KonstrukcijaID)
                    {
                        mojConaObject.UfKonstrukcijaID = -1;
                    }
                    mojConaObject.Izracunaj();
                }
                else if (konstrukcijaProjekta.UporabljenaV[0] is TlaNaTerenu)
                {
                    TlaNaTerenu mojConaObject = (TlaNaTerenu)konstrukcijaProjekta.UporabljenaV[0];
                    // A floor on ground checks its W and Rf slots.
                    if (mojConaObject.WKonstrukcijaID == konstrukcijaProjekta.KonstrukcijaID)
                    {
                        mojConaObject.WKonstrukcijaID = -1;
                    }
                    if (mojConaObject.RfKonstrukcijaID == konstrukcijaProjekta.KonstrukcijaID)
                    {
                        mojConaObject.RfKonstrukcijaID = -1;
                    }
                    mojConaObject.Izracunaj();
                }
			}
			// Always takes index 0, so the loop relies on BrisiPlast removing that layer from
			// PlastiKonstrukcije.
			while (konstrukcija.PlastiKonstrukcije.Count > 0)
			{
				PlastKonstrukcije plastKonstrukcije = konstrukcija.PlastiKonstrukcije[0];
				konstrukcija.BrisiPlast(ref plastKonstrukcije);
			}
			// Removes the entry that adding or copying put in the project's full construction
			// list.
			this.Projekt.VseKonstrukcije.Remove(konstrukcija);
			konstrukcija.PlastiKonstrukcije.Clear();
			// Runs before Delete, because after Delete the row's current values can no longer be
			// read through its typed properties.
			this.Projekt.BrisiNapakeKonstrukcijeProjekta(konstrukcijaProjekta);
			// Only marks the row in the dataset; the adapter Update is not called here.
			konstrukcija.KonstrukcijaRow.Delete();
			this.Konstrukcije.Remove(konstrukcija);
			konstrukcija = null;
		}


		public override double UMax
		{
			get
			{
                double UMaxLocal;
                // The 2002 rules use a separate limit for the simplified calculation, PURES2010_EI
                // uses its own value, and any other type picks by building use: NamembnostStavbeID
                // 2 or higher selects the non-residential value, 0 or 1 the residential one.
                if (this.Projekt.TipIzracunaID == (int)Telnolio.Utils.TormedexUtils.TipiIzracuna.PravilnikULRS422002)
                {
                    if (this.Projekt.PoenostavljenIzracun50m2)
                    {
                        UMaxLocal = UMaxDo50m2ULRS422002;
                    }
                    else
                    {
                        UMaxLocal = UMaxULRS422002;
                    }
                }
                else if (this.Projekt.TipIzracunaID == (int)Telnolio.Utils.TormedexUtils.TipiIzracuna.PURES2010_EI)
                {
                    UMaxLocal = UMaxULRS522010;
                }
                else
                {
                    if (this.Projekt.NamembnostStavbeID >= 2)
                    {
                        UMaxLocal = UMaxNestanovanjskeStavbe;
                    }
                    else
                    {
                        UMaxLocal = UMaxStanovanjskeStavbe;
                    }
                }
                return UMaxLocal;
			}
		}

		public override double Ming
		{
			get
			{
                double MingLocal;
                // Only the 2002 rules have their own value here; PURES2010_EI, unlike in UMax,
                // falls through to the choice by building use.
                if (this.Projekt.TipIzracunaID == (int)Telnolio.Utils.TormedexUtils.TipiIzracuna.PravilnikULRS422002)
                {
					MingLocal = MingULRS422002;
                }
                else
                {
					if (this.Projekt.NamembnostStavbeID >= 2)
					{
                        MingLocal = MingNestanovanjskeStavbe;
					}
					else
					{
                        MingLocal = MingStanovanjskeStavbe;
					}
                }
                return MingLocal;
			}
		}
	}
}

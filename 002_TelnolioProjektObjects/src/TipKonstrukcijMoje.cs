/*
 * Manages the constructions of one construction type that sit outside any project, kept as
 * Konstrukcije rows with ProjektID 0 and the Moje kind. Each new or copied row is added to the
 * shared ProjektDataSet and written at once through the Konstrukcije table adapter, then wrapped
 * in a Konstrukcija held in the inherited Konstrukcije list. LoadFromRow fills that list from rows
 * that match this type, project 0 and the Moje kind. Deletion clears the layers before the row is
 * deleted.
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
	/// Tip konstrukcije - moje konstrukcije
	/// </summary>
	public class TipKonstrukcijMoje : TipKonstrukcij
	{
		public TipKonstrukcijMoje(DataSets.ProjektDataSet.TipiKonstrukcijRow tipKonstrukcijRow,  DataAccess dataAccess, MaterialiManager materialiManager)
			: base(tipKonstrukcijRow, dataAccess, materialiManager)
		{
            modified = true;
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
			newRow.ProjektID = 0;
			newRow.TipKonstrukcijeID = this.TipKonstrukcijeID;

            newRow.VrstaKonstrukcije = (int)Telnolio.Utils.TormedexUtils.VrsteKonstrukcij.Moje;

			newRow.TipDodatneUpornosti = this.TipDodatneUpornosti;
			newRow.SmerToplotnegaTokaID = this.PredlaganaSmerToplotnegaTokaID;
			// The code joins the first two letters of the type name in upper case with the list
			// count plus one, padded to two digits: a type named "Zunanja stena" with 4
			// constructions gives "ZU05". The type name needs at least two characters, or
			// Substring throws.
			int stKonstrukcij = this.Konstrukcije.Count + 1;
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

            // These assignments override the zeros set above, so a new row starts with FaktorSonca
            // 0.6, FaktorZaves 1 and FaktorOkvirja 0.3.
            newRow.VgradnjaSencilaVProstorMedStekli = false;
            newRow.FaktorSonca = 0.6;
            newRow.FaktorZaves = 1;
            newRow.FaktorOkvirja = 0.3;
            newRow.OriginalKonstrukcijaID = -1;
            newRow.NapakaID = 0;

			// The row joins the table before Update, so the adapter sees it as an added row and
			// inserts it.
			this.ProjektDataSet.Konstrukcije.AddKonstrukcijeRow(newRow);
			this.DataAccess.Projekt.KonstrukcijeTableAdapter.Update(newRow);

			Konstrukcija konstrukcija = new Konstrukcija(newRow, this);
			this.Konstrukcije.Add(konstrukcija);
			// Calculated only after it is in the list, so the new construction is complete before
			// it is returned.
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
			// With TipKonstrukcijeID 3 the filter reads "TipKonstrukcijeID = 3 AND ProjektID = 0
			// AND VrstaKonstrukcije = " followed by the Moje value.
			foreach (DataSets.ProjektDataSet.KonstrukcijeRow row in this.ProjektDataSet.Konstrukcije.Select(String.Format("TipKonstrukcijeID = {0} AND ProjektID = {1} AND VrstaKonstrukcije = {2}",this.TipKonstrukcijeID, 0, (int)Telnolio.Utils.TormedexUtils.VrsteKonstrukcij.Moje)))
			{
				this.Konstrukcije.Add(new Konstrukcija(row, this));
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
			// Keeps the ID that NewKonstrukcijeRow gave the new row, because copying ItemArray
			// overwrites it with the source row's ID.
			int konstrukcijaID = newRow.KonstrukcijaID;

			newRow.ItemArray = konstrukcija.KonstrukcijaRow.ItemArray;
			newRow.KonstrukcijaID = konstrukcijaID;
			// The copy is moved out of any project, so the project climate values it carried over
			// are zeroed.
			newRow.ProjektID = 0;
			newRow.NotranjaTemperatura = 0;
			newRow.ZunanjaTemperatura = 0;
			newRow.NotranjaVlaznost = 0;
			newRow.ZunanjaVlaznost = 0;
            newRow.VrstaKonstrukcije = (int)Telnolio.Utils.TormedexUtils.VrsteKonstrukcij.Moje;
            newRow.OriginalKonstrukcijaID = -1;
			this.ProjektDataSet.Konstrukcije.AddKonstrukcijeRow(newRow);
			this.DataAccess.Projekt.KonstrukcijeTableAdapter.Update(newRow);

			Konstrukcija novaKonstrukcija = new Konstrukcija(newRow, this);

			// Layers are copied only after the new row is saved, so the copy starts with none of
			// its own.
			novaKonstrukcija.DodajSestavoKonstrukcije(konstrukcija);

			this.Konstrukcije.Add(novaKonstrukcija);
			return novaKonstrukcija;
		}

		/// <summary>
		/// Brisi konstrukcijo
		/// </summary>
		/// <param name="konstrukcija"></param>
		public override void BrisiKonstrukcijo(ref Konstrukcija konstrukcija)
		{
			// Always takes index 0, so the loop ends only if BrisiPlast removes that layer from
			// PlastiKonstrukcije.
			while (konstrukcija.PlastiKonstrukcije.Count > 0)
			{
				PlastKonstrukcije plastKonstrukcije = konstrukcija.PlastiKonstrukcije[0];
				konstrukcija.BrisiPlast(ref plastKonstrukcije);
			}
			konstrukcija.PlastiKonstrukcije.Clear();
			// No adapter Update is made here; the deletion reaches the database only when the
			// table is saved later.
			konstrukcija.KonstrukcijaRow.Delete();
			this.Konstrukcije.Remove(konstrukcija);
			// Clears the caller's reference through the ref parameter.
			konstrukcija = null;
		}
	}
}

/*
 * Loads, creates and identifies the user-defined materials of one material group. Loading keeps
 * only this group's material rows of the user-defined kind. Adding a material builds a new row
 * with the next free ID, saves it through the table adapter at once, then wraps it and appends it
 * to the list. Membership is decided purely by a numeric ID range derived from the group ID.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Telnolio.DataSets;

namespace Telnolio.ProjektObjects
{
	public class SkupinaMaterialovMoji : SkupinaMaterialov
	{

		public override Boolean DovoliDodajanje
		{
			get
			{
				return true;
			}
		}

		public SkupinaMaterialovMoji(DataSets.ProjektDataSet.SkupineMaterialovRow skupinaMaterialovRow, DataAccess dataAccess, bool dovoliVnasanjeLastnihToplotnihIzolacij)
			: base(skupinaMaterialovRow, dataAccess, dovoliVnasanjeLastnihToplotnihIzolacij)
		{
			modified = true;
		}

		public override void LoadFromRow()
		{
			base.LoadFromRow();
			modified = true;

			// The filter matches both the group ID and the user-defined kind, so other kinds of
			// material in the same group are left out.
			foreach (DataSets.ProjektDataSet.MaterialiRow materialRow in ProjektDataSet.Materiali.Select(string.Format("SkupinaMaterialaID = {0} AND Vrsta = {1}", SkupinaMaterialaID, (int)Telnolio.Utils.TormedexUtils.VrsteMateriala.Moji)))
			{
				Materiali.Add(new Material(materialRow, this));
			}
		}

		public override Material DodajMaterial()
		{
			//poiščemo prvi MaterialID ki je še v tej skupini materialov
			int maxMaterialID = 0;
			foreach (Material material in Materiali)
			{
				maxMaterialID = Math.Max(maxMaterialID, material.MaterialID);
			}

			// A non-empty group continues one past its largest ID. An empty group starts at
			// SkupinaMaterialaID × 4,000,000 + 20,000,000, so group 3 starts at 32,000,000.
			if (Materiali.Count != 0)
			{
				maxMaterialID++;
			}
			else
			{
				//default je skupinaMaterialaID .0.200001
				maxMaterialID = SkupinaMaterialaID * 4000000 + 20000000;
			}


			DataSets.ProjektDataSet.MaterialiRow materialRow = ProjektDataSet.Materiali.NewMaterialiRow();
			materialRow.MaterialID = maxMaterialID;
			materialRow.SkupinaMaterialaID = SkupinaMaterialaID;
			materialRow.Vrsta = (int)Telnolio.Utils.TormedexUtils.VrsteMateriala.Moji;
			materialRow.Opuscen = false;
			materialRow.TipZracnePlasti = 0;

			int novoSteviloSDN = Materiali.Count + 1;
			// The name is the group name's first character plus the new count padded to two
			// digits, so the fifth material of "Les" becomes "L05".
			materialRow.Ime = SkupinaMateriala[0].ToString() + novoSteviloSDN.ToString("00");
			if (DovoliVnasanjeLastnihToplotnihIzolacij)
			{
				materialRow.ToplotnaPrevodnost = 0.0d;
			}
			else
			{
				materialRow.ToplotnaPrevodnost = 0.05d;
			}
			ProjektDataSet.Materiali.AddMaterialiRow(materialRow);
			// The row is written to storage as soon as it is created, before the wrapping Material
			// is built.
			DataAccess.Projekt.MaterialiTableAdapter.Update(materialRow);

			Material material2 = new Material(materialRow, this);
			material2.Modified = true;
			Materiali.Add(material2);



			return material2;
		}

		public override Boolean IsMaterialIDInSkupina(int materialID)
		{
			// The accepted range starts at the same base as new IDs and is 10,000,000 wide, so
			// group 3 accepts 32,000,000 up to 41,999,999.
			int dolgaSifra = SkupinaMaterialaID * 4000000 + 20000000;
			int dolgaSifra2 = dolgaSifra + 10000000;

			if ((materialID >= dolgaSifra) && (materialID < dolgaSifra2))
			{
				//sifra je v tej skupini

				return true;
			}

			return false;
		}

	}

}

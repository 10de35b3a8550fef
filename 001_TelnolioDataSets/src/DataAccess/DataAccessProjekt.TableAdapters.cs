using System.Data;
using Telnolio.DataSets.ProjektDataSetTableAdapters;

namespace Telnolio.DataSets
{
	/// <summary>
	/// The table adapters of ProjektDataSet, all on the connection of DataAccess.
	/// </summary>
	public partial class DataAccessProjekt
	{
		private ProjektiTableAdapter projektiTableAdapter;
		private ConeTableAdapter coneTableAdapter;
		private HVACSistemiTableAdapter hVACSistemiTableAdapter;
		private HVACSistemiRezimiDelovanjaTableAdapter hVACSistemiRezimiDelovanjaTableAdapter;
		private HVACSistemiMesecniRezultatiTableAdapter hVACSistemiMesecniRezultatiTableAdapter;
		private TipiKonstrukcijTableAdapter tipiKonstrukcijTableAdapter;
		private KonstrukcijeTableAdapter konstrukcijeTableAdapter;
		private PlastiKonstrukcijeTableAdapter plastiKonstrukcijeTableAdapter;

		public ProjektiTableAdapter ProjektiTableAdapter
		{
			get { return projektiTableAdapter; }
		}

		public ConeTableAdapter ConeTableAdapter
		{
			get { return coneTableAdapter; }
		}

		public HVACSistemiTableAdapter HVACSistemiTableAdapter
		{
			get { return hVACSistemiTableAdapter; }
		}

		public HVACSistemiRezimiDelovanjaTableAdapter HVACSistemiRezimiDelovanjaTableAdapter
		{
			get { return hVACSistemiRezimiDelovanjaTableAdapter; }
		}

		public HVACSistemiMesecniRezultatiTableAdapter HVACSistemiMesecniRezultatiTableAdapter
		{
			get { return hVACSistemiMesecniRezultatiTableAdapter; }
		}

		public KonstrukcijeTableAdapter KonstrukcijeTableAdapter
		{
			get { return konstrukcijeTableAdapter; }
		}

		public PlastiKonstrukcijeTableAdapter PlastiKonstrukcijeTableAdapter
		{
			get { return plastiKonstrukcijeTableAdapter; }
		}

		private void InitTableAdapters()
		{
			projektiTableAdapter = new ProjektiTableAdapter();
			projektiTableAdapter.Connection = connection;
			projektiTableAdapter.CorrectIdentityValueAfterUpdate(true);
			coneTableAdapter = new ConeTableAdapter();
			coneTableAdapter.Connection = connection;
			coneTableAdapter.CorrectIdentityValueAfterUpdate(true);
			hVACSistemiTableAdapter = new HVACSistemiTableAdapter();
			hVACSistemiTableAdapter.Connection = connection;
			hVACSistemiTableAdapter.CorrectIdentityValueAfterUpdate(true);
			hVACSistemiRezimiDelovanjaTableAdapter = new HVACSistemiRezimiDelovanjaTableAdapter();
			hVACSistemiRezimiDelovanjaTableAdapter.Connection = connection;
			hVACSistemiRezimiDelovanjaTableAdapter.CorrectIdentityValueAfterUpdate(true);
			hVACSistemiMesecniRezultatiTableAdapter = new HVACSistemiMesecniRezultatiTableAdapter();
			hVACSistemiMesecniRezultatiTableAdapter.Connection = connection;
			tipiKonstrukcijTableAdapter = new TipiKonstrukcijTableAdapter();
			tipiKonstrukcijTableAdapter.Connection = connection;
			konstrukcijeTableAdapter = new KonstrukcijeTableAdapter();
			konstrukcijeTableAdapter.Connection = connection;
			konstrukcijeTableAdapter.CorrectIdentityValueAfterUpdate(true);
			konstrukcijeTableAdapter.ClearBeforeFill = false;
			plastiKonstrukcijeTableAdapter = new PlastiKonstrukcijeTableAdapter();
			plastiKonstrukcijeTableAdapter.Connection = connection;
			plastiKonstrukcijeTableAdapter.ClearBeforeFill = false;
		}

		/// <summary>
		/// Materials, construction types and the user's own constructions (ProjektID 0).
		/// </summary>
		private void FillSkupne()
		{
			tipiKonstrukcijTableAdapter.Fill(projektDataSet.TipiKonstrukcij);
			konstrukcijeTableAdapter.FillByProjektID(projektDataSet.Konstrukcije, 0);
			plastiKonstrukcijeTableAdapter.FillByProjektID(projektDataSet.PlastiKonstrukcije, 0);
		}

		/// <summary>
		/// Adds the rows of one project to the tables of the given data set.
		/// </summary>
		private void FillByProjektID(ProjektDataSet dataSet, int projektID)
		{
			projektiTableAdapter.FillByProjektID(dataSet.Projekti, projektID);
			coneTableAdapter.FillByProjektID(dataSet.Cone, projektID);
			hVACSistemiTableAdapter.FillByProjektID(dataSet.HVACSistemi, projektID);
			hVACSistemiRezimiDelovanjaTableAdapter.FillByProjektID(dataSet.HVACSistemiRezimiDelovanja, projektID);
			hVACSistemiMesecniRezultatiTableAdapter.FillByProjektID(dataSet.HVACSistemiMesecniRezultati, projektID);
			konstrukcijeTableAdapter.FillByProjektID(dataSet.Konstrukcije, projektID);
			plastiKonstrukcijeTableAdapter.FillByProjektID(dataSet.PlastiKonstrukcije, projektID);
		}

		private void Update(DataTable table, DataRow[] rows)
		{
			switch (table.TableName)
			{
				case "Projekti":
					projektiTableAdapter.Update(rows);
					break;
				case "Cone":
					coneTableAdapter.Update(rows);
					break;
				case "HVACSistemi":
					hVACSistemiTableAdapter.Update(rows);
					break;
				case "HVACSistemiRezimiDelovanja":
					hVACSistemiRezimiDelovanjaTableAdapter.Update(rows);
					break;
				case "HVACSistemiMesecniRezultati":
					hVACSistemiMesecniRezultatiTableAdapter.Update(rows);
					break;
				case "TipiKonstrukcij":
					tipiKonstrukcijTableAdapter.Update(rows);
					break;
				case "Konstrukcije":
					konstrukcijeTableAdapter.Update(rows);
					break;
				case "PlastiKonstrukcije":
					plastiKonstrukcijeTableAdapter.Update(rows);
					break;
			}
		}
	}
}

using System.Data;
using System.Data.SqlServerCe;
using Telnolio.DataSets.SifrantiDataSetTableAdapters;

namespace Telnolio.DataSets
{
	/// <summary>
	/// The code tables (šifranti). They are read-only and read whole in one pass when DataAccess is
	/// made; only the climate data and the solar radiation are read again for a location.
	/// </summary>
	public class DataAccessSifranti
	{
		private SifrantiDataSet sifrantiDataSet;
		private PodnebniPodatkiTableAdapter podnebniPodatkiTableAdapter;
		private SoncnaSevanjaTableAdapter soncnaSevanjaTableAdapter;
		private SplosniEnergentiTableAdapter splosniEnergentiTableAdapter;

		public DataAccessSifranti(SqlCeConnection connection)
		{
			sifrantiDataSet = new SifrantiDataSet();
			// Constraints are checked once, after every table is filled, so the order of the
			// tables does not matter.
			sifrantiDataSet.EnforceConstraints = false;
			foreach (DataTable table in sifrantiDataSet.Tables)
			{
				SqlCeDataAdapter adapter = new SqlCeDataAdapter();
				adapter.SelectCommand = new SqlCeCommand("SELECT * FROM [" + table.TableName + "]", connection);
				adapter.Fill(table);
			}
			sifrantiDataSet.EnforceConstraints = true;

			podnebniPodatkiTableAdapter = new PodnebniPodatkiTableAdapter();
			podnebniPodatkiTableAdapter.Connection = connection;
			soncnaSevanjaTableAdapter = new SoncnaSevanjaTableAdapter();
			soncnaSevanjaTableAdapter.Connection = connection;
			splosniEnergentiTableAdapter = new SplosniEnergentiTableAdapter();
			splosniEnergentiTableAdapter.Connection = connection;
		}

		public SifrantiDataSet SifrantiDataSet
		{
			get { return sifrantiDataSet; }
		}

		public PodnebniPodatkiTableAdapter PodnebniPodatkiTableAdapter
		{
			get { return podnebniPodatkiTableAdapter; }
		}

		public SoncnaSevanjaTableAdapter SoncnaSevanjaTableAdapter
		{
			get { return soncnaSevanjaTableAdapter; }
		}

		public SplosniEnergentiTableAdapter SplosniEnergentiTableAdapter
		{
			get { return splosniEnergentiTableAdapter; }
		}
	}
}

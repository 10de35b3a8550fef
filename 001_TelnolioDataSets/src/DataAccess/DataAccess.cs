using System.Data.SqlServerCe;

namespace Telnolio.DataSets
{
	/// <summary>
	/// Access to the database named by Settings.Default.TormedexConnectionString: the project data
	/// (Projekt) and the code tables (Sifranti). Every table adapter works on the one connection
	/// opened here, so SELECT @@IDENTITY answers the row the adapter has just inserted.
	/// </summary>
	public class DataAccess
	{
		private SqlCeConnection connection;
		private DataAccessProjekt projekt;
		private DataAccessSifranti sifranti;

		public DataAccess()
		{
			connection = new SqlCeConnection();
			connection.ConnectionString = Telnolio.Properties.Settings.Default.TormedexConnectionString;
			connection.Open();
			// The code tables are read first; the project data refers to them.
			sifranti = new DataAccessSifranti(connection);
			projekt = new DataAccessProjekt(connection);
		}

		public DataAccessProjekt Projekt
		{
			get { return projekt; }
		}

		public DataAccessSifranti Sifranti
		{
			get { return sifranti; }
		}
	}
}

using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;

namespace Telnolio.DataSets
{
	/// <summary>
	/// The project data in one ProjektDataSet. Materials, construction types and the user's own
	/// constructions are read when it is made and stay; the tables of a project hold one opened
	/// project at a time.
	/// </summary>
	public partial class DataAccessProjekt
	{
		private SqlCeConnection connection;
		private ProjektDataSet projektDataSet;

		public DataAccessProjekt(SqlCeConnection connection)
		{
			this.connection = connection;
			projektDataSet = new ProjektDataSet();
			InitTableAdapters();
			FillSkupne();
		}

		public ProjektDataSet ProjektDataSet
		{
			get { return projektDataSet; }
		}

		/// <summary>
		/// Replaces the rows of the previously opened project with the rows of this one, so that
		/// Projekti holds only this project. The user's own constructions (ProjektID 0) stay.
		/// </summary>
		public void OdpriProjekt(int projektID)
		{
			projektDataSet.EnforceConstraints = false;
			// Konstrukcije and PlastiKonstrukcije also hold the user's own constructions, so only
			// the rows of projects are removed there, layers before their constructions.
			foreach (ProjektDataSet.KonstrukcijeRow konstrukcijeRow in projektDataSet.Konstrukcije.Select("ProjektID <> 0"))
			{
				foreach (ProjektDataSet.PlastiKonstrukcijeRow plastiKonstrukcijeRow in konstrukcijeRow.GetPlastiKonstrukcijeRows())
				{
					projektDataSet.PlastiKonstrukcije.RemovePlastiKonstrukcijeRow(plastiKonstrukcijeRow);
				}
				projektDataSet.Konstrukcije.RemoveKonstrukcijeRow(konstrukcijeRow);
			}
			// Every other project table is cleared by its adapter before it is filled.
			FillByProjektID(projektDataSet, projektID);
			projektDataSet.EnforceConstraints = true;
		}

		/// <summary>
		/// Writes every deleted, changed and added row of the data set to the database: deletions
		/// go children before parents, changes and insertions parents before children, so an
		/// inserted parent has its database key before its children are written.
		/// </summary>
		public void ShraniProjekt()
		{
			Shrani(projektDataSet);
		}

		/// <summary>
		/// Deletes every row of the project from the database. The rows are read into a data set
		/// of their own, so the opened project is not touched.
		/// </summary>
		public void BrisiProjekt(int projektID)
		{
			ProjektDataSet brisanje = new ProjektDataSet();
			brisanje.EnforceConstraints = false;
			FillByProjektID(brisanje, projektID);
			foreach (DataTable table in brisanje.Tables)
			{
				foreach (DataRow row in table.Select())
				{
					// A row may already be deleted through a cascading relation.
					if (row.RowState != DataRowState.Deleted)
						row.Delete();
				}
			}
			Shrani(brisanje);
		}

		public int GetProjektiCount()
		{
			SqlCeCommand command = new SqlCeCommand("SELECT COUNT(*) FROM [Projekti]", connection);
			return System.Convert.ToInt32(command.ExecuteScalar());
		}

		private void Shrani(ProjektDataSet dataSet)
		{
			List<DataTable> tables = new List<DataTable>();
			List<DataTable> obiskane = new List<DataTable>();
			foreach (DataTable table in dataSet.Tables)
			{
				DodajZStarsi(table, tables, obiskane);
			}

			for (int i = tables.Count - 1; i >= 0; i--)
			{
				DataRow[] rows = tables[i].Select(null, null, DataViewRowState.Deleted);
				if (rows.Length != 0)
					Update(tables[i], rows);
			}
			foreach (DataTable table in tables)
			{
				// Selected only now, because inserting the parents changes the keys of their
				// children through the relations.
				DataRow[] rows = table.Select(null, null, DataViewRowState.ModifiedCurrent | DataViewRowState.Added);
				if (rows.Length != 0)
					Update(table, rows);
			}
		}

		/// <summary>
		/// Adds the table to the list after its parent tables (the relations of the xsd).
		/// </summary>
		private void DodajZStarsi(DataTable table, List<DataTable> tables, List<DataTable> obiskane)
		{
			if (obiskane.Contains(table))
				return;
			obiskane.Add(table);
			foreach (DataRelation relation in table.ParentRelations)
			{
				DodajZStarsi(relation.ParentTable, tables, obiskane);
			}
			tables.Add(table);
		}
	}
}

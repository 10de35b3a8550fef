/*
 * Loads and saves the rows of the TipiKonstrukcij table in a SQL Server Compact database, using
 * the typed TipiKonstrukcijDataTable of ProjektDataSet. The adapter, its connection and the single
 * SELECT command are each built lazily the first time their property is read. InitAdapter reads
 * Connection, so the connection is always created from application settings before any command is
 * bound to it. Fill puts the SELECT on the adapter and, by default, empties the table before
 * loading it. Update passes rows to the adapter, which runs INSERT, UPDATE or DELETE for each row
 * based on its state. The Connection setter repoints every command already built, so a replacement
 * connection must be assigned through it.
 */
namespace Telnolio.DataSets.ProjektDataSetTableAdapters
{
	/// <summary>
	///Represents the connection and commands used to retrieve and save data.
	///</summary>
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.ComponentModel.ToolboxItem(true)]
	[global::System.ComponentModel.DataObjectAttribute(true)]
	[global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
		", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
	[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
	public class TipiKonstrukcijTableAdapter : global::System.ComponentModel.Component
	{
		/// <summary>
		/// Built by InitAdapter on the first read of Adapter. It holds the column mapping and the
		/// INSERT, UPDATE and DELETE commands that Update runs; Fill sets its SelectCommand on
		/// every call.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeDataAdapter _adapter;

		/// <summary>
		/// Stays null until Connection is first read, which builds it from application settings, or
		/// until a caller assigns one. Every command in this class points at it.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeConnection _connection;

		/// <summary>
		/// Holds one SELECT at index 0, built lazily by InitCommandCollection. Fill and the
		/// Connection setter read it.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeCommand[] _commandCollection;

		/// <summary>
		/// Read only by Fill. It is true from the constructor onward unless a caller changes it.
		/// </summary>
		private bool _clearBeforeFill;

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		public TipiKonstrukcijTableAdapter()
		{
			// Defaults to emptying the target table, so repeated Fill calls replace the loaded
			// rows rather than stacking them.
			this.ClearBeforeFill = true;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private global::System.Data.SqlServerCe.SqlCeDataAdapter Adapter
		{
			// The first read triggers InitAdapter, which in turn reads Connection, so the
			// connection exists before any command is bound to it.
			get
			{
				if ((this._adapter == null))
				{
					this.InitAdapter();
				}
				return this._adapter;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		internal global::System.Data.SqlServerCe.SqlCeConnection Connection
		{
			get
			{
				if ((this._connection == null))
				{
					this.InitConnection();
				}
				return this._connection;
			}
			set
			{
				// Stored before the Adapter and CommandCollection reads below, because those reads
				// may build the adapter or the SELECT for the first time. Those builders take
				// their connection from this field. If it were stored afterwards, they would first
				// build a needless connection from settings.
				this._connection = value;
				// Each adapter command is null-checked and repointed, so commands built earlier
				// run against the new connection instead of the old one.
				if ((this.Adapter.InsertCommand != null))
				{
					this.Adapter.InsertCommand.Connection = value;
				}
				if ((this.Adapter.DeleteCommand != null))
				{
					this.Adapter.DeleteCommand.Connection = value;
				}
				if ((this.Adapter.UpdateCommand != null))
				{
					this.Adapter.UpdateCommand.Connection = value;
				}
				// Reading CommandCollection here may build the SELECT, which then already picks up
				// the new connection; the loop still assigns it explicitly.
				for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1))
				{
					if ((this.CommandCollection[i] != null))
					{
						((global::System.Data.SqlServerCe.SqlCeCommand)(this.CommandCollection[i])).Connection = value;
					}
				}
			}
		}

		/// <summary>
		/// Built on first read. It is protected so that a derived adapter can reach the SELECT
		/// command.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		protected global::System.Data.SqlServerCe.SqlCeCommand[] CommandCollection
		{
			get
			{
				if ((this._commandCollection == null))
				{
					this.InitCommandCollection();
				}
				return this._commandCollection;
			}
		}

		/// <summary>
		/// When false, Fill loads the fetched rows into the table without clearing it first, so
		/// rows loaded earlier remain.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		public bool ClearBeforeFill
		{
			get
			{
				return this._clearBeforeFill;
			}
			set
			{
				this._clearBeforeFill = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitAdapter()
		{
			// Runs once, from the Adapter getter. It reads Connection, which may build the
			// connection first.
			this._adapter = new global::System.Data.SqlServerCe.SqlCeDataAdapter();
			global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
			// "Table" is the name a data adapter gives the first result set, so this mapping
			// routes the SELECT's rows into the dataset table TipiKonstrukcij.
			tableMapping.SourceTable = "Table";
			tableMapping.DataSetTable = "TipiKonstrukcij";
			// All 17 columns map to columns of the same name. A column added to the SELECT also
			// needs a mapping here and matching parameters in the INSERT and UPDATE below.
			tableMapping.ColumnMappings.Add("TipKonstrukcijeID", "TipKonstrukcijeID");
			tableMapping.ColumnMappings.Add("REITip", "REITip");
			tableMapping.ColumnMappings.Add("TipKonstrukcije", "TipKonstrukcije");
			tableMapping.ColumnMappings.Add("Oznaka", "Oznaka");
			tableMapping.ColumnMappings.Add("OknaVrata", "OknaVrata");
			tableMapping.ColumnMappings.Add("IzracunDifuzije", "IzracunDifuzije");
			tableMapping.ColumnMappings.Add("TipDodatneUpornosti", "TipDodatneUpornosti");
			tableMapping.ColumnMappings.Add("PredlaganaSmerToplotnegaTokaID", "PredlaganaSmerToplotnegaTokaID");
			tableMapping.ColumnMappings.Add("c", "c");
			tableMapping.ColumnMappings.Add("UMaxStanovanjskeStavbe", "UMaxStanovanjskeStavbe");
			tableMapping.ColumnMappings.Add("UMaxNestanovanjskeStavbe", "UMaxNestanovanjskeStavbe");
			tableMapping.ColumnMappings.Add("UMaxULRS422002", "UMaxULRS422002");
			tableMapping.ColumnMappings.Add("UMheXn13i2WEHO409282", "UMheXn13i2WEHO409282");
			tableMapping.ColumnMappings.Add("UMaxULRS522010", "UMaxULRS522010");
			tableMapping.ColumnMappings.Add("MingStanovanjskeStavbe", "MingStanovanjskeStavbe");
			tableMapping.ColumnMappings.Add("MingNestanovanjskeStavbe", "MingNestanovanjskeStavbe");
			tableMapping.ColumnMappings.Add("MingULRS422002", "MingULRS422002");
			this._adapter.TableMappings.Add(tableMapping);
			// Deletes by key alone. The key value comes from the row's Original version, so a row
			// whose key was edited in memory is still found under the key it was loaded with.
			this._adapter.DeleteCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.DeleteCommand.Connection = this.Connection;
			this._adapter.DeleteCommand.CommandText = "DELETE FROM [TipiKonstrukcij] WHERE (([TipKonstrukcijeID] = @p1))";
			this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
			this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipKonstrukcijeID", SourceVersion = global::System.Data.DataRowVersion.Original });
			this._adapter.InsertCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.InsertCommand.Connection = this.Connection;
			// Supplies TipKonstrukcijeID explicitly along with every other column, so the key must
			// already be set in the row before Update inserts it. Parameters bind by name, @p1 to
			// @p17 in column order, and each reads the current value of its SourceColumn.
			this._adapter.InsertCommand.CommandText = @"INSERT INTO [TipiKonstrukcij] ([TipKonstrukcijeID], [REITip], [TipKonstrukcije], [Oznaka], [OknaVrata], [IzracunDifuzije], [TipDodatneUpornosti], [PredlaganaSmerToplotnegaTokaID], [c], [UMaxStanovanjskeStavbe], [UMaxNestanovanjskeStavbe], [UMaxULRS422002], [UMheXn13i2WEHO409282], [UMaxULRS522010], [MingStanovanjskeStavbe], [MingNestanovanjskeStavbe], [MingULRS422002]) VALUES (@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17)";
			this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipKonstrukcijeID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p2", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "REITip" });
			// This parameter and @p4 have no DbType, so the provider infers their type from the
			// value at run time.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p3", IsNullable = true, SourceColumn = "TipKonstrukcije" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p4", IsNullable = true, SourceColumn = "Oznaka" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p5", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "OknaVrata" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p6", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "IzracunDifuzije" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p7", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipDodatneUpornosti" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p8", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "PredlaganaSmerToplotnegaTokaID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p9", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "c" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p10", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UMaxStanovanjskeStavbe" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p11", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UMaxNestanovanjskeStavbe" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p12", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UMaxULRS422002" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p13", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UMheXn13i2WEHO409282" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p14", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UMaxULRS522010" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p15", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "MingStanovanjskeStavbe" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p16", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "MingNestanovanjskeStavbe" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p17", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "MingULRS422002" });
			this._adapter.UpdateCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.UpdateCommand.Connection = this.Connection;
			// Writes the current key through @p1 while locating the record by the original key in
			// @p18, so changing TipKonstrukcijeID in a row renames the stored record. For example,
			// a row loaded with key 3 and edited to 7 runs SET [TipKonstrukcijeID] = 7 … WHERE
			// [TipKonstrukcijeID] = 3.
			this._adapter.UpdateCommand.CommandText = @"UPDATE [TipiKonstrukcij] SET [TipKonstrukcijeID] = @p1, [REITip] = @p2, [TipKonstrukcije] = @p3, [Oznaka] = @p4, [OknaVrata] = @p5, [IzracunDifuzije] = @p6, [TipDodatneUpornosti] = @p7, [PredlaganaSmerToplotnegaTokaID] = @p8, [c] = @p9, [UMaxStanovanjskeStavbe] = @p10, [UMaxNestanovanjskeStavbe] = @p11, [UMaxULRS422002] = @p12, [UMheXn13i2WEHO409282] = @p13, [UMaxULRS522010] = @p14, [MingStanovanjskeStavbe] = @p15, [MingNestanovanjskeStavbe] = @p16, [MingULRS422002] = @p17 WHERE (([TipKonstrukcijeID] = @p18))";
			this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipKonstrukcijeID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p2", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "REITip" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p3", IsNullable = true, SourceColumn = "TipKonstrukcije" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p4", IsNullable = true, SourceColumn = "Oznaka" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p5", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "OknaVrata" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p6", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "IzracunDifuzije" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p7", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipDodatneUpornosti" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p8", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "PredlaganaSmerToplotnegaTokaID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p9", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "c" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p10", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UMaxStanovanjskeStavbe" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p11", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UMaxNestanovanjskeStavbe" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p12", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UMaxULRS422002" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p13", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UMheXn13i2WEHO409282" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p14", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UMaxULRS522010" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p15", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "MingStanovanjskeStavbe" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p16", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "MingNestanovanjskeStavbe" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p17", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "MingULRS422002" });
			// Only this parameter reads the Original version; all the others send current values.
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p18", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipKonstrukcijeID", SourceVersion = global::System.Data.DataRowVersion.Original });
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitConnection()
		{
			// The connection string is copied from application settings when the connection is
			// created, so later changes to the settings do not reach an adapter that has already
			// built its connection.
			this._connection = new global::System.Data.SqlServerCe.SqlCeConnection();
			this._connection.ConnectionString = Telnolio.Properties.Settings.Default.TormedexConnectionString;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitCommandCollection()
		{
			// One command, at index 0, is all that Fill uses.
			this._commandCollection = new global::System.Data.SqlServerCe.SqlCeCommand[1];
			this._commandCollection[0] = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._commandCollection[0].Connection = this.Connection;
			// There is no WHERE clause, so Fill loads every row of TipiKonstrukcij, selecting the
			// same 17 columns that the mapping, the INSERT and the UPDATE use.
			this._commandCollection[0].CommandText = @"SELECT [TipKonstrukcijeID], [REITip], [TipKonstrukcije], [Oznaka], [OknaVrata], [IzracunDifuzije], [TipDodatneUpornosti], [PredlaganaSmerToplotnegaTokaID], [c], [UMaxStanovanjskeStavbe], [UMaxNestanovanjskeStavbe], [UMaxULRS422002], [UMheXn13i2WEHO409282], [UMaxULRS522010], [MingStanovanjskeStavbe], [MingNestanovanjskeStavbe], [MingULRS422002] FROM [TipiKonstrukcij]";
			this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		[global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
		public virtual int Fill(ProjektDataSet.TipiKonstrukcijDataTable dataTable)
		{
			// Assigned on every call, because nothing else sets the adapter's SelectCommand.
			this.Adapter.SelectCommand = this.CommandCollection[0];
			if ((this.ClearBeforeFill == true))
			{
				// Clear runs before the query, so if the query then fails the table is left empty.
				dataTable.Clear();
			}
			// The data adapter opens the connection if it is closed and closes it again afterward.
			// The return value is the number of rows added to the table, which is 0 when
			// TipiKonstrukcij is empty.
			int returnValue = this.Adapter.Fill(dataTable);
			return returnValue;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		public virtual int Update(global::System.Data.DataRow[] dataRows)
		{
			// Each row's RowState picks the command: Added runs INSERT, Modified runs UPDATE,
			// Deleted runs DELETE, and Unchanged is skipped. For three rows that are Added,
			// Modified and Unchanged, two statements run and 2 is returned. By default, a
			// statement that affects no row raises a concurrency exception.
			return this.Adapter.Update(dataRows);
		}
	}
}

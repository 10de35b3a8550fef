/*
 * Reads and writes rows of the SkupineMaterialov table in a SQL Server Compact database through
 * the typed SkupineMaterialovDataTable. The properties build the data adapter, the connection and
 * the one-entry select command array on first access, and every command shares that one
 * connection. Fill points the adapter at the stored SELECT and loads every row. Update pushes
 * changed rows back through the insert, update and delete commands, which find a row by
 * SkupinaMaterialaID. Assigning Connection later moves each command that has been built onto the
 * new connection.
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
	public class SkupineMaterialovTableAdapter : global::System.ComponentModel.Component
	{
		/// <summary>
		/// Built by InitAdapter the first time the Adapter property is read. It holds the table
		/// mapping and the insert, update and delete commands, so code in this class reads it
		/// through Adapter rather than through the field.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeDataAdapter _adapter;

		/// <summary>
		/// Stays null until Connection is first read or a caller assigns one. Every command of this
		/// instance uses this same connection object.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeConnection _connection;

		/// <summary>
		/// Holds the SELECT commands for the fill methods. It has a single entry, and Fill takes
		/// index 0.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeCommand[] _commandCollection;

		/// <summary>
		/// When true, Fill empties the target table before it loads. When false, the loaded rows
		/// are added to whatever the table already holds.
		/// </summary>
		private bool _clearBeforeFill;

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		public SkupineMaterialovTableAdapter()
		{
			// By default, each Fill replaces the table's contents instead of adding to them.
			this.ClearBeforeFill = true;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private global::System.Data.SqlServerCe.SqlCeDataAdapter Adapter
		{
			get
			{
				// The first read builds the adapter and its commands. InitAdapter reads
				// Connection, so this also creates the connection if none exists yet.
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
				// Built from application settings on first use. A caller who wants a different
				// database must assign Connection before the first Fill or Update.
				if ((this._connection == null))
				{
					this.InitConnection();
				}
				return this._connection;
			}
			set
			{
				// The field is stored before Adapter is touched. If the adapter does not exist
				// yet, InitAdapter reads Connection and so wires its new commands to this value;
				// the checks below then assign the same object again.
				this._connection = value;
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
				// Reading CommandCollection builds the select command on demand if needed, using
				// the value just stored. Each non-null entry is then pointed at the new
				// connection.
				for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1))
				{
					if ((this.CommandCollection[i] != null))
					{
						((global::System.Data.SqlServerCe.SqlCeCommand)(this.CommandCollection[i])).Connection = value;
					}
				}
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		protected global::System.Data.SqlServerCe.SqlCeCommand[] CommandCollection
		{
			get
			{
				// Built on first read. InitCommandCollection takes its connection from the
				// Connection property.
				if ((this._commandCollection == null))
				{
					this.InitCommandCollection();
				}
				return this._commandCollection;
			}
		}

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
			// Each command below gets its connection from the Connection property, so a connection
			// that was assigned earlier is reused rather than replaced.
			this._adapter = new global::System.Data.SqlServerCe.SqlCeDataAdapter();
			global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
			// "Table" is the name the adapter gives the first result set of a select. Mapping it
			// to SkupineMaterialov lets Fill and Update find the typed table, and the three
			// columns map one to one under the same names.
			tableMapping.SourceTable = "Table";
			tableMapping.DataSetTable = "SkupineMaterialov";
			tableMapping.ColumnMappings.Add("SkupinaMaterialaID", "SkupinaMaterialaID");
			tableMapping.ColumnMappings.Add("SkupinaMateriala", "SkupinaMateriala");
			tableMapping.ColumnMappings.Add("DovoljenoDodajanje", "DovoljenoDodajanje");
			this._adapter.TableMappings.Add(tableMapping);
			this._adapter.DeleteCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.DeleteCommand.Connection = this.Connection;
			// Finds the row by the key's original value, so a row whose SkupinaMaterialaID was
			// edited before deletion still removes the stored row. If no stored row matches,
			// Update raises a concurrency error for that row.
			this._adapter.DeleteCommand.CommandText = "DELETE FROM [SkupineMaterialov] WHERE (([SkupinaMaterialaID] = @p1))";
			this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
			this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "SkupinaMaterialaID", SourceVersion = global::System.Data.DataRowVersion.Original });
			this._adapter.InsertCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.InsertCommand.Connection = this.Connection;
			// The insert takes SkupinaMaterialaID from the row itself, so the key must be set on a
			// new row before it is saved.
			this._adapter.InsertCommand.CommandText = @"INSERT INTO [SkupineMaterialov] ([SkupinaMaterialaID], [SkupinaMateriala], [DovoljenoDodajanje]) VALUES (@p1, @p2, @p3)";
			this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "SkupinaMaterialaID" });
			// @p2 sets no DbType, so its type comes from the SkupinaMateriala value bound at save
			// time.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p2", IsNullable = true, SourceColumn = "SkupinaMateriala" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p3", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "DovoljenoDodajanje" });
			this._adapter.UpdateCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.UpdateCommand.Connection = this.Connection;
			// Writes the key's current value (@p1) but finds the row by its original value (@p4).
			// For example, a loaded row whose ID was changed from 3 to 5 turns stored row 3 into
			// row 5.
			this._adapter.UpdateCommand.CommandText = @"UPDATE [SkupineMaterialov] SET [SkupinaMaterialaID] = @p1, [SkupinaMateriala] = @p2, [DovoljenoDodajanje] = @p3 WHERE (([SkupinaMaterialaID] = @p4))";
			this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "SkupinaMaterialaID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p2", IsNullable = true, SourceColumn = "SkupinaMateriala" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p3", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "DovoljenoDodajanje" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p4", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "SkupinaMaterialaID", SourceVersion = global::System.Data.DataRowVersion.Original });
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitConnection()
		{
			this._connection = new global::System.Data.SqlServerCe.SqlCeConnection();
			// The setting is read once, when the connection is created. Changing the setting later
			// does not affect this instance.
			this._connection.ConnectionString = Telnolio.Properties.Settings.Default.TormedexConnectionString;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitCommandCollection()
		{
			// There is one select, so the array has length 1.
			this._commandCollection = new global::System.Data.SqlServerCe.SqlCeCommand[1];
			this._commandCollection[0] = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._commandCollection[0].Connection = this.Connection;
			// Reads every row, with no filter.
			this._commandCollection[0].CommandText = @"SELECT [SkupinaMaterialaID], [SkupinaMateriala], [DovoljenoDodajanje] FROM [SkupineMaterialov]";
			this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		[global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
		public virtual int Fill(ProjektDataSet.SkupineMaterialovDataTable dataTable)
		{
			// The adapter's SelectCommand is set here on each call, not in InitAdapter. Fill runs
			// whichever select command is current.
			this.Adapter.SelectCommand = this.CommandCollection[0];
			if ((this.ClearBeforeFill == true))
			{
				// Runs only while ClearBeforeFill is true, which the constructor sets by default.
				dataTable.Clear();
			}
			// Returns the number of rows added or refreshed. The adapter opens the connection for
			// the call if it is closed and closes it again afterwards.
			int returnValue = this.Adapter.Fill(dataTable);
			return returnValue;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		public virtual int Update(global::System.Data.DataRow[] dataRows)
		{
			// Each row is sent according to its RowState: Added rows use the insert command,
			// Modified rows the update command and Deleted rows the delete command. Unchanged rows
			// are skipped. The result counts the rows the database reported as changed.
			return this.Adapter.Update(dataRows);
		}
	}
}

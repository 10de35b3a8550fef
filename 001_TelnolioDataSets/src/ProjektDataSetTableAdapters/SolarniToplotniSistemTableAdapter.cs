/*
 * Loads and saves the solar-thermal rows of one project, which live in a shared [Elementi] table,
 * through a single SQL Server Compact data adapter. The adapter, the connection and the one select
 * command are each built lazily on first access. They all use the connection held in _connection,
 * and the Connection setter pushes any new connection into every command already built.
 * FillByProjektID reads the rows for one ProjektID whose ElementTip is 16 into the typed table.
 * The Update overloads send added, modified and deleted rows back as INSERT, UPDATE and DELETE
 * statements keyed on ElementID. After CorrectIdentityValueAfterUpdate(true), each successful
 * insert writes the database-assigned ElementID back into its row.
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
	public class SolarniToplotniSistemTableAdapter : global::System.ComponentModel.Component
	{
		/// <summary>
		/// Built by InitAdapter on the first read of Adapter and not replaced afterwards. It holds
		/// the table mapping and the insert, update and delete commands. Its SelectCommand is only
		/// ever assigned by FillByProjektID, just before each fill.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeDataAdapter _adapter;

		/// <summary>
		/// Null until Connection is first read or set. A first read fills it through
		/// InitConnection. Every command built in this class is bound to whatever this field holds
		/// at the moment the command is built.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeConnection _connection;

		/// <summary>
		/// Holds the select commands, kept apart from the adapter so the Connection setter can
		/// rebind them. InitCommandCollection creates it with exactly one slot, the select used by
		/// FillByProjektID.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeCommand[] _commandCollection;

		/// <summary>
		/// Read by FillByProjektID to decide whether the target table is emptied before filling.
		/// The constructor sets it to true.
		/// </summary>
		private bool _clearBeforeFill;

		/// <summary>
		/// Turns the identity write-back on or off by adding or removing AdapterOnRowUpdated on the
		/// adapter's RowUpdated event. Reading Adapter here builds the adapter if it doesn't exist
		/// yet, so this can be called before any fill. Without the write-back, an inserted row
		/// keeps whatever ElementID it had in memory, and a later update or delete of that row
		/// would key on that value instead of the real one.
		/// </summary>
		public void CorrectIdentityValueAfterUpdate(bool enabled)
		{
			if(enabled)
			{
				// Calling with true twice adds the handler twice. Each insert then runs the
				// identity query twice, and both runs write the same value.
				this.Adapter.RowUpdated += new global::System.Data.SqlServerCe.SqlCeRowUpdatedEventHandler(this.AdapterOnRowUpdated);
			}
			else
			{
				// Removing with a new delegate works because delegates to the same method on the
				// same instance compare equal. If the handler was never added, the removal does
				// nothing.
				this.Adapter.RowUpdated -= new global::System.Data.SqlServerCe.SqlCeRowUpdatedEventHandler(this.AdapterOnRowUpdated);
			}
		}

		/// <summary>
		/// Runs after each row the adapter sends during Update. For an inserted row it reads the
		/// key the database just generated and stores it in the row's ElementID.
		/// </summary>
		private void AdapterOnRowUpdated(object sender, global::System.Data.SqlServerCe.SqlCeRowUpdatedEventArgs args)
		{
			// Only successful inserts qualify: updates and deletes already carry a known
			// ElementID. A row whose status is not Continue (for example ErrorsOccurred) gets no
			// ID written back.
			if ((args.StatementType == global::System.Data.StatementType.Insert && args.Status == global::System.Data.UpdateStatus.Continue))
			{
				// @@IDENTITY is scoped to the connection's session, so the query must run on the
				// same connection as the INSERT. The Connection setter keeps the insert command
				// and this property in step. Update holds that connection open while it raises
				// RowUpdated, which is why ExecuteScalar can run here without opening it.
				global::System.Data.SqlServerCe.SqlCeCommand idCommand = new global::System.Data.SqlServerCe.SqlCeCommand("SELECT @@IDENTITY", this.Connection);
				// Assigning to a read-only DataColumn throws, so the flag is lifted just for this
				// one write.
				args.Row.Table.Columns["ElementID"].ReadOnly = false;
				// Suppose the INSERT created record 42: ExecuteScalar returns 42 as a numeric
				// value, Convert.ToInt32 turns it into an int, and the row's ElementID becomes 42.
				// After this event the adapter accepts the row's changes, so 42 also becomes the
				// Original value that the update's @p56 and the delete's @p1 read later. If the
				// query returns DBNull, Convert.ToInt32 throws.
				args.Row["ElementID"] = System.Convert.ToInt32(idCommand.ExecuteScalar());
				// Sets the flag back to true whatever it was before, so ordinary code can't edit
				// the key.
				args.Row.Table.Columns["ElementID"].ReadOnly = true;
			}
		}

		/// <summary>
		/// Only turns ClearBeforeFill on, so by default each fill replaces the table's contents
		/// instead of adding to them. The adapter, the connection and the commands are not built
		/// until they are first used.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		public SolarniToplotniSistemTableAdapter()
		{
			this.ClearBeforeFill = true;
		}

		/// <summary>
		/// Lazy accessor for the adapter. The first read runs InitAdapter, which reads Connection,
		/// so touching Adapter can also create the default connection.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private global::System.Data.SqlServerCe.SqlCeDataAdapter Adapter
		{
			get
			{
				if ((this._adapter == null))
				{
					this.InitAdapter();
				}
				return this._adapter;
			}
		}

		/// <summary>
		/// The getter creates the default connection on first read. The setter stores the new
		/// connection and then rebinds the adapter's write commands and every select command to it.
		/// </summary>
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
				// Assigned before Adapter is read. If the adapter doesn't exist yet, reading it
				// runs InitAdapter, which reads Connection and so binds the new commands to value
				// instead of creating a default connection.
				this._connection = value;
				// SelectCommand is not handled here because it is always slot 0 of
				// CommandCollection, which the loop below rebinds.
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
				// Reading CommandCollection builds the select command if needed. Because the field
				// is already set, that build also picks up value. The loop then assigns value to
				// each non-null slot anyway.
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
		/// Lazy accessor for the select commands; the first read runs InitCommandCollection. The
		/// array has length 1, so index 0 is the only valid slot.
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
		/// When true, FillByProjektID empties the passed table before loading. When false, existing
		/// rows stay: fetched rows are added, or, where the table has a primary key and a row
		/// matches, that row is refreshed.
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

		/// <summary>
		/// Builds the adapter, its table mapping and its three write commands, all bound to the
		/// current connection. A column renamed or added in the database must be changed in five
		/// places together: this mapping, the select text, and the insert and update statements
		/// with their parameters.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitAdapter()
		{
			// A new adapter starts with no SelectCommand. FillByProjektID supplies one from
			// CommandCollection on each call.
			this._adapter = new global::System.Data.SqlServerCe.SqlCeDataAdapter();
			global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
			// "Table" is the name DataAdapter.Fill gives the first result set. This makes the
			// mapping apply to the rows the select returns.
			tableMapping.SourceTable = "Table";
			tableMapping.DataSetTable = "SolarniToplotniSistem";
			// All 56 columns map one-to-one to columns of the same name, ElementID first and then
			// the 55 columns the write commands carry.
			tableMapping.ColumnMappings.Add("ElementID", "ElementID");
			tableMapping.ColumnMappings.Add("ProjektID", "ProjektID");
			tableMapping.ColumnMappings.Add("ConaNamestitveConaID", "ConaNamestitveConaID");
			tableMapping.ColumnMappings.Add("ElementTip", "ElementTip");
			tableMapping.ColumnMappings.Add("SifraElementa", "SifraElementa");
			tableMapping.ColumnMappings.Add("OpisElementa", "OpisElementa");
			tableMapping.ColumnMappings.Add("A", "A");
			tableMapping.ColumnMappings.Add("TipSolarnegaSistemaSTSID", "TipSolarnegaSistemaSTSID");
			tableMapping.ColumnMappings.Add("Vn", "Vn");
			tableMapping.ColumnMappings.Add("TipSSESTSID", "TipSSESTSID");
			tableMapping.ColumnMappings.Add("TipSistemaZaHranilnikSTSID", "TipSistemaZaHranilnikSTSID");
			tableMapping.ColumnMappings.Add("EtaLoop", "EtaLoop");
			tableMapping.ColumnMappings.Add("Eta0", "Eta0");
			tableMapping.ColumnMappings.Add("UsmeritevID", "UsmeritevID");
			tableMapping.ColumnMappings.Add("Naklon", "Naklon");
			tableMapping.ColumnMappings.Add("PrisilnoKrozenje", "PrisilnoKrozenje");
			tableMapping.ColumnMappings.Add("PPZnan", "PPZnan");
			tableMapping.ColumnMappings.Add("PP", "PP");
			tableMapping.ColumnMappings.Add("IzoliraneCevi", "IzoliraneCevi");
			tableMapping.ColumnMappings.Add("NamestitevKomponenteSTSID", "NamestitevKomponenteSTSID");
			tableMapping.ColumnMappings.Add("QPikasolh", "QPikasolh");
			tableMapping.ColumnMappings.Add("Thetahw", "Thetahw");
			tableMapping.ColumnMappings.Add("Thetacw", "Thetacw");
			tableMapping.ColumnMappings.Add("Thetasetpointw", "Thetasetpointw");
			tableMapping.ColumnMappings.Add("NapakaID", "NapakaID");
			tableMapping.ColumnMappings.Add("Prioriteta", "Prioriteta");
			tableMapping.ColumnMappings.Add("a1", "a1");
			tableMapping.ColumnMappings.Add("a2", "a2");
			tableMapping.ColumnMappings.Add("IAM", "IAM");
			tableMapping.ColumnMappings.Add("EtaLoopZnan", "EtaLoopZnan");
			tableMapping.ColumnMappings.Add("IAMZnan", "IAMZnan");
			tableMapping.ColumnMappings.Add("VrstaSSEREIID", "VrstaSSEREIID");
			tableMapping.ColumnMappings.Add("PrioritetaZaSZPTV", "PrioritetaZaSZPTV");
			tableMapping.ColumnMappings.Add("Qoutsol", "Qoutsol");
			tableMapping.ColumnMappings.Add("Qloadsol", "Qloadsol");
			tableMapping.ColumnMappings.Add("Qloadhsol", "Qloadhsol");
			tableMapping.ColumnMappings.Add("Qloadwsol", "Qloadwsol");
			tableMapping.ColumnMappings.Add("Qoutwsol", "Qoutwsol");
			tableMapping.ColumnMappings.Add("Qouthsol", "Qouthsol");
			tableMapping.ColumnMappings.Add("Vs", "Vs");
			tableMapping.ColumnMappings.Add("faux", "faux");
			tableMapping.ColumnMappings.Add("Qssoll", "Qssoll");
			tableMapping.ColumnMappings.Add("Qdsoll", "Qdsoll");
			tableMapping.ColumnMappings.Add("Wprhhsol", "Wprhhsol");
			tableMapping.ColumnMappings.Add("Qprhwsol", "Qprhwsol");
			tableMapping.ColumnMappings.Add("Qprhhsol", "Qprhhsol");
			tableMapping.ColumnMappings.Add("Qrhhsol", "Qrhhsol");
			tableMapping.ColumnMappings.Add("Qbusol", "Qbusol");
			tableMapping.ColumnMappings.Add("Qbuwsol", "Qbuwsol");
			tableMapping.ColumnMappings.Add("Qbuhsol", "Qbuhsol");
			tableMapping.ColumnMappings.Add("Qssollh", "Qssollh");
			tableMapping.ColumnMappings.Add("Qssollw", "Qssollw");
			tableMapping.ColumnMappings.Add("Pwsol", "Pwsol");
			tableMapping.ColumnMappings.Add("Phsol", "Phsol");
			tableMapping.ColumnMappings.Add("Ah", "Ah");
			tableMapping.ColumnMappings.Add("Aw", "Aw");
			// Fill and Update find this mapping through the adapter's TableMappings collection.
			this._adapter.TableMappings.Add(tableMapping);
			// Deletes by key alone. The key comes from the row's Original version, the value the
			// database knew, so a row whose ElementID was changed in memory still deletes the
			// record it was loaded from.
			this._adapter.DeleteCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.DeleteCommand.Connection = this.Connection;
			this._adapter.DeleteCommand.CommandText = "DELETE FROM [Elementi] WHERE (([ElementID] = @p1))";
			this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
			// If no record has that ElementID, the statement affects 0 rows, and the adapter
			// treats this as a concurrency violation for that row.
			this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ElementID", SourceVersion = global::System.Data.DataRowVersion.Original });
			// The insert command sends every non-key column; the database supplies ElementID
			// itself.
			this._adapter.InsertCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.InsertCommand.Connection = this.Connection;
			// ElementID appears in neither the column list nor the parameters, because the
			// database assigns it. That value only reaches the row through AdapterOnRowUpdated.
			// Each placeholder @pN needs a parameter of the same name below, and that parameter's
			// SourceColumn decides which row value fills it.
			this._adapter.InsertCommand.CommandText = @"INSERT INTO [Elementi] ([ProjektID], [ConaNamestitveConaID], [ElementTip], [SifraElementa], [OpisElementa], [A], [TipSolarnegaSistemaSTSID], [Vn], [TipSSESTSID], [TipSistemaZaHranilnikSTSID], [EtaLoop], [Eta0], [UsmeritevID], [Naklon], [PrisilnoKrozenje], [PPZnan], [PP], [IzoliraneCevi], [NamestitevKomponenteSTSID], [QPikasolh], [Thetahw], [Thetacw], [Thetasetpointw], [NapakaID], [Prioriteta], [a1], [a2], [IAM], [EtaLoopZnan], [IAMZnan], [VrstaSSEREIID], [PrioritetaZaSZPTV], [Qoutsol], [Qloadsol], [Qloadhsol], [Qloadwsol], [Qoutwsol], [Qouthsol], [Vs], [faux], [Qssoll], [Qdsoll], [Wprhhsol], [Qprhwsol], [Qprhhsol], [Qrhhsol], [Qbusol], [Qbuwsol], [Qbuhsol], [Qssollh], [Qssollw], [Pwsol], [Phsol], [Ah], [Aw]) VALUES (@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21, @p22, @p23, @p24, @p25, @p26, @p27, @p28, @p29, @p30, @p31, @p32, @p33, @p34, @p35, @p36, @p37, @p38, @p39, @p40, @p41, @p42, @p43, @p44, @p45, @p46, @p47, @p48, @p49, @p50, @p51, @p52, @p53, @p54, @p55)";
			this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
			// No SourceVersion is given, so each parameter reads the row's Current value, the
			// value as it stands in memory.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ProjektID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p2", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ConaNamestitveConaID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p3", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ElementTip" });
			// @p4 and @p5 are the only parameters in this command without a DbType, so their type
			// is inferred from the value assigned when the row is sent.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p4", IsNullable = true, SourceColumn = "SifraElementa" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p5", IsNullable = true, SourceColumn = "OpisElementa" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p6", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "A" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p7", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipSolarnegaSistemaSTSID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p8", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Vn" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p9", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipSSESTSID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p10", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipSistemaZaHranilnikSTSID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p11", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EtaLoop" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p12", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Eta0" });
			// UsmeritevID is sent as a Byte, while the other ID columns are sent as Int32. A row
			// value outside 0–255 cannot be converted to this type.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p13", DbType = global::System.Data.DbType.Byte, IsNullable = true, SourceColumn = "UsmeritevID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p14", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Naklon" });
			// PrisilnoKrozenje, PPZnan, IzoliraneCevi, EtaLoopZnan and IAMZnan are the Boolean
			// parameters. The remaining non-ID, non-text values are sent as Double.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p15", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "PrisilnoKrozenje" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p16", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "PPZnan" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p17", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PP" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p18", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "IzoliraneCevi" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p19", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "NamestitevKomponenteSTSID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p20", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QPikasolh" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p21", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Thetahw" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p22", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Thetacw" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p23", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Thetasetpointw" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p24", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "NapakaID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p25", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "Prioriteta" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p26", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "a1" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p27", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "a2" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p28", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "IAM" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p29", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "EtaLoopZnan" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p30", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "IAMZnan" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p31", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "VrstaSSEREIID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p32", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "PrioritetaZaSZPTV" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p33", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qoutsol" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p34", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qloadsol" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p35", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qloadhsol" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p36", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qloadwsol" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p37", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qoutwsol" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p38", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qouthsol" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p39", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Vs" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p40", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "faux" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p41", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qssoll" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p42", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qdsoll" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p43", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Wprhhsol" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p44", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qprhwsol" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p45", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qprhhsol" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p46", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrhhsol" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p47", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qbusol" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p48", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qbuwsol" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p49", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qbuhsol" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p50", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qssollh" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p51", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qssollw" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p52", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Pwsol" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p53", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Phsol" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p54", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Ah" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p55", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Aw" });
			// Overwrites all 55 non-key columns with the row's current values. The WHERE clause
			// compares only ElementID, not the other original values, so whatever another writer
			// changed in the same record in the meantime is replaced by this row's values.
			this._adapter.UpdateCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.UpdateCommand.Connection = this.Connection;
			this._adapter.UpdateCommand.CommandText = @"UPDATE [Elementi] SET [ProjektID] = @p1, [ConaNamestitveConaID] = @p2, [ElementTip] = @p3, [SifraElementa] = @p4, [OpisElementa] = @p5, [A] = @p6, [TipSolarnegaSistemaSTSID] = @p7, [Vn] = @p8, [TipSSESTSID] = @p9, [TipSistemaZaHranilnikSTSID] = @p10, [EtaLoop] = @p11, [Eta0] = @p12, [UsmeritevID] = @p13, [Naklon] = @p14, [PrisilnoKrozenje] = @p15, [PPZnan] = @p16, [PP] = @p17, [IzoliraneCevi] = @p18, [NamestitevKomponenteSTSID] = @p19, [QPikasolh] = @p20, [Thetahw] = @p21, [Thetacw] = @p22, [Thetasetpointw] = @p23, [NapakaID] = @p24, [Prioriteta] = @p25, [a1] = @p26, [a2] = @p27, [IAM] = @p28, [EtaLoopZnan] = @p29, [IAMZnan] = @p30, [VrstaSSEREIID] = @p31, [PrioritetaZaSZPTV] = @p32, [Qoutsol] = @p33, [Qloadsol] = @p34, [Qloadhsol] = @p35, [Qloadwsol] = @p36, [Qoutwsol] = @p37, [Qouthsol] = @p38, [Vs] = @p39, [faux] = @p40, [Qssoll] = @p41, [Qdsoll] = @p42, [Wprhhsol] = @p43, [Qprhwsol] = @p44, [Qprhhsol] = @p45, [Qrhhsol] = @p46, [Qbusol] = @p47, [Qbuwsol] = @p48, [Qbuhsol] = @p49, [Qssollh] = @p50, [Qssollw] = @p51, [Pwsol] = @p52, [Phsol] = @p53, [Ah] = @p54, [Aw] = @p55 WHERE (([ElementID] = @p56))";
			this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
			// @p1 to @p55 match the insert command's parameters in name, type and source column,
			// so the two statements write the same columns in the same way.
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ProjektID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p2", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ConaNamestitveConaID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p3", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ElementTip" });
			// As in the insert, the two text-like columns carry no DbType and take their type from
			// the assigned value.
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p4", IsNullable = true, SourceColumn = "SifraElementa" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p5", IsNullable = true, SourceColumn = "OpisElementa" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p6", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "A" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p7", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipSolarnegaSistemaSTSID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p8", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Vn" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p9", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipSSESTSID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p10", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipSistemaZaHranilnikSTSID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p11", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EtaLoop" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p12", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Eta0" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p13", DbType = global::System.Data.DbType.Byte, IsNullable = true, SourceColumn = "UsmeritevID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p14", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Naklon" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p15", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "PrisilnoKrozenje" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p16", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "PPZnan" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p17", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PP" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p18", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "IzoliraneCevi" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p19", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "NamestitevKomponenteSTSID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p20", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QPikasolh" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p21", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Thetahw" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p22", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Thetacw" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p23", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Thetasetpointw" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p24", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "NapakaID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p25", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "Prioriteta" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p26", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "a1" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p27", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "a2" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p28", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "IAM" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p29", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "EtaLoopZnan" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p30", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "IAMZnan" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p31", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "VrstaSSEREIID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p32", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "PrioritetaZaSZPTV" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p33", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qoutsol" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p34", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qloadsol" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p35", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qloadhsol" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p36", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qloadwsol" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p37", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qoutwsol" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p38", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qouthsol" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p39", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Vs" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p40", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "faux" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p41", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qssoll" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p42", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qdsoll" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p43", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Wprhhsol" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p44", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qprhwsol" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p45", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qprhhsol" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p46", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrhhsol" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p47", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qbusol" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p48", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qbuwsol" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p49", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qbuhsol" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p50", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qssollh" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p51", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qssollw" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p52", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Pwsol" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p53", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Phsol" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p54", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Ah" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p55", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Aw" });
			// @p56 reads the Original ElementID. For a row inserted earlier through this adapter,
			// that value is the database key only if the identity write-back ran before the row's
			// changes were accepted.
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p56", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ElementID", SourceVersion = global::System.Data.DataRowVersion.Original });
		}

		/// <summary>
		/// Creates and configures the connection but does not open it. Fill and Update open it when
		/// they find it closed and close it again afterwards.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitConnection()
		{
			this._connection = new global::System.Data.SqlServerCe.SqlCeConnection();
			// The connection string is copied from the application's settings once, at creation. A
			// later change to the setting does not affect a connection this instance already
			// holds.
			this._connection.ConnectionString = Telnolio.Properties.Settings.Default.TormedexConnectionString;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitCommandCollection()
		{
			// The collection holds exactly one command, so FillByProjektID's index 0 is always
			// valid.
			this._commandCollection = new global::System.Data.SqlServerCe.SqlCeCommand[1];
			this._commandCollection[0] = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._commandCollection[0].Connection = this.Connection;
			// Selects the same 56 columns the mapping lists, limited to one project and to rows
			// whose ElementTip is 16. A row saved through this adapter with any other ElementTip
			// is written to [Elementi] but does not come back on the next fill.
			this._commandCollection[0].CommandText = @"SELECT [ElementID], [ProjektID], [ConaNamestitveConaID], [ElementTip], [SifraElementa], [OpisElementa], [A], [TipSolarnegaSistemaSTSID], [Vn], [TipSSESTSID], [TipSistemaZaHranilnikSTSID], [EtaLoop], [Eta0], [UsmeritevID], [Naklon], [PrisilnoKrozenje], [PPZnan], [PP], [IzoliraneCevi], [NamestitevKomponenteSTSID], [QPikasolh], [Thetahw], [Thetacw], [Thetasetpointw], [NapakaID], [Prioriteta], [a1], [a2], [IAM], [EtaLoopZnan], [IAMZnan], [VrstaSSEREIID], [PrioritetaZaSZPTV], [Qoutsol], [Qloadsol], [Qloadhsol], [Qloadwsol], [Qoutwsol], [Qouthsol], [Vs], [faux], [Qssoll], [Qdsoll], [Wprhhsol], [Qprhwsol], [Qprhhsol], [Qrhhsol], [Qbusol], [Qbuwsol], [Qbuhsol], [Qssollh], [Qssollw], [Pwsol], [Phsol], [Ah], [Aw] FROM [Elementi] WHERE ([ProjektID] = @ProjektID) AND ([ElementTip] = 16)";
			this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
			// Size 4 is the byte width of an Int32. FillByProjektID assigns this parameter's Value
			// before each fill.
			this._commandCollection[0].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@ProjektID", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "ProjektID" });
		}

		/// <summary>
		/// Points the adapter's SelectCommand at slot 0, binds the project, clears the table if
		/// ClearBeforeFill is set, and fills the table. It returns the number of rows Fill added or
		/// refreshed, so 0 means the project has no matching rows. It is virtual, so a subclass can
		/// replace the whole sequence.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		[global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
		public virtual int FillByProjektID(ProjektDataSet.SolarniToplotniSistemDataTable dataTable, global::System.Nullable<int> ProjektID)
		{
			// Assigned on every call because nothing else sets SelectCommand, and Fill needs one.
			this.Adapter.SelectCommand = this.CommandCollection[0];
			if ((ProjektID.HasValue == true))
			{
				// The unwrapped int is stored directly, so a ProjektID of 7 selects the rows of
				// project 7 with ElementTip 16.
				this.Adapter.SelectCommand.Parameters[0].Value = ((int)(ProjektID.Value));
			}
			else
			{
				// A null ProjektID becomes DBNull. In SQL, "ProjektID = NULL" is never true, so
				// such a fill returns no rows, and with ClearBeforeFill on it leaves the table
				// empty.
				this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
			}
			// The table is cleared before the database is queried. If Fill then throws, the table
			// stays empty rather than holding its old rows.
			if ((this.ClearBeforeFill == true))
			{
				dataTable.Clear();
			}
			// Rows arrive through the "Table" mapping, so result columns land in the typed columns
			// of the same name.
			int returnValue = this.Adapter.Fill(dataTable);
			return returnValue;
		}

		/// <summary>
		/// Wraps the single row in an array and passes it to the array overload. It returns 1 if
		/// the row was written and 0 if it was Unchanged.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		public virtual int Update(global::System.Data.DataRow dataRow)
		{
			return this.Adapter.Update(new global::System.Data.DataRow[] {
						dataRow});
		}

		/// <summary>
		/// The adapter picks INSERT, UPDATE or DELETE for each row from its RowState and skips
		/// Unchanged rows. Rows are sent one at a time in array order, and the return value counts
		/// the records affected; an empty array returns 0. Inserted rows get their database
		/// ElementID only while CorrectIdentityValueAfterUpdate(true) is in effect.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		public virtual int Update(global::System.Data.DataRow[] dataRows)
		{
			return this.Adapter.Update(dataRows);
		}
	}
}

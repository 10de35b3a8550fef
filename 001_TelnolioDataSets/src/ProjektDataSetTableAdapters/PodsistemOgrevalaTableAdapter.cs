/*
 * Loads rows of the Elementi table that belong to one project and have ElementTip 12 into a typed
 * PodsistemOgrevala table, and writes added, changed and deleted rows back through parameterized
 * INSERT, UPDATE and DELETE statements. The connection, the data adapter and the select command
 * array are each built lazily the first time their property is read, and both InitAdapter and
 * InitCommandCollection read Connection, so every command shares one connection object. Assigning
 * Connection later repoints the insert, update, delete and select commands to the new connection.
 * CorrectIdentityValueAfterUpdate can hook the adapter's RowUpdated event so that inserted rows
 * receive the ElementID the database generated.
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
	public class PodsistemOgrevalaTableAdapter : global::System.ComponentModel.Component
	{
		/// <summary>
		/// Built once by InitAdapter on the first read of Adapter; it holds the table mapping and
		/// the insert, update and delete commands, while its SelectCommand is only assigned by
		/// FillByProjektID.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeDataAdapter _adapter;

		/// <summary>
		/// Shared by every command this adapter creates; null until the Connection getter or setter
		/// fills it.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeConnection _connection;

		/// <summary>
		/// Holds the single select command at index 0; built by InitCommandCollection on the first
		/// read of CommandCollection.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeCommand[] _commandCollection;

		/// <summary>
		/// Decides whether FillByProjektID empties the target table before loading; the constructor
		/// sets it to true.
		/// </summary>
		private bool _clearBeforeFill;

		/// <summary>
		/// Subscribes or unsubscribes the identity write-back handler, so it has to be called with
		/// true before Update for new rows to get their database keys. Calling it with true twice
		/// subscribes twice, and the identity query then runs twice for each insert; each call with
		/// false removes one subscription. Reading Adapter here also builds the adapter and
		/// connection if they do not exist yet.
		/// </summary>
		public void CorrectIdentityValueAfterUpdate(bool enabled)
		{
			if(enabled)
			{
				this.Adapter.RowUpdated += new global::System.Data.SqlServerCe.SqlCeRowUpdatedEventHandler(this.AdapterOnRowUpdated);
			}
			else
			{
				// A freshly created delegate still removes the earlier subscription, because
				// delegate equality compares the target object and method rather than the delegate
				// instance.
				this.Adapter.RowUpdated -= new global::System.Data.SqlServerCe.SqlCeRowUpdatedEventHandler(this.AdapterOnRowUpdated);
			}
		}

		/// <summary>
		/// Runs after each row the adapter sends, and writes the generated key into the row before
		/// the adapter accepts that row's changes. This makes the new key the row's original value,
		/// which the delete and update commands later use in their WHERE clause.
		/// </summary>
		private void AdapterOnRowUpdated(object sender, global::System.Data.SqlServerCe.SqlCeRowUpdatedEventArgs args)
		{
			// Only successful inserts are handled; updates, deletes and rows whose command failed
			// or was skipped pass through unchanged.
			if ((args.StatementType == global::System.Data.StatementType.Insert && args.Status == global::System.Data.UpdateStatus.Continue))
			{
				// The query runs on the same connection the adapter is using while Update is in
				// progress, so @@IDENTITY returns the identity produced by the INSERT that just
				// ran for this row.
				global::System.Data.SqlServerCe.SqlCeCommand idCommand = new global::System.Data.SqlServerCe.SqlCeCommand("SELECT @@IDENTITY", this.Connection);
				// ElementID is unlocked only for the single assignment, because writing to a
				// read-only column throws.
				args.Row.Table.Columns["ElementID"].ReadOnly = false;
				// For example, a new row that held a placeholder key gets the value the engine
				// assigned, say 57, and a later delete of that row then sends @p1 = 57.
				args.Row["ElementID"] = System.Convert.ToInt32(idCommand.ExecuteScalar());
				// The column is left read-only after the write whatever its earlier setting was,
				// so other code cannot change the key by accident.
				args.Row.Table.Columns["ElementID"].ReadOnly = true;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		public PodsistemOgrevalaTableAdapter()
		{
			// Fill replaces the table's contents by default; a caller sets ClearBeforeFill to
			// false to keep the existing rows alongside the loaded ones.
			this.ClearBeforeFill = true;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private global::System.Data.SqlServerCe.SqlCeDataAdapter Adapter
		{
			// Lazy creation means the first access, from CorrectIdentityValueAfterUpdate,
			// FillByProjektID, Update or the Connection setter, pays for building all the
			// commands.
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
				// Creates a connection from the application settings on first use; the connection
				// is not opened here, because Fill and Update open and close a closed connection
				// themselves.
				if ((this._connection == null))
				{
					this.InitConnection();
				}
				return this._connection;
			}
			set
			{
				// The field is stored before Adapter is read, so if this read triggers
				// InitAdapter, the commands built there already pick up the new connection.
				this._connection = value;
				// Each command is checked for null because a caller may have replaced or removed a
				// command on the adapter.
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
				// Reading CommandCollection builds the select command if needed, so the select
				// used by FillByProjektID also moves to the new connection even before its first
				// fill.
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
				// The array is created on first access and kept, so parameter values written into
				// it by FillByProjektID stay there between calls.
				if ((this._commandCollection == null))
				{
					this.InitCommandCollection();
				}
				return this._commandCollection;
			}
		}

		/// <summary>
		/// Read by FillByProjektID on every call; changing it affects only later fills.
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
			// Builds the adapter's mapping and write commands in one pass; it reads Connection,
			// which creates the shared connection if it is still null.
			this._adapter = new global::System.Data.SqlServerCe.SqlCeDataAdapter();
			global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
			// "Table" is the name DbDataAdapter gives the first result set it reads, so this
			// mapping sends that result into the PodsistemOgrevala data table.
			tableMapping.SourceTable = "Table";
			tableMapping.DataSetTable = "PodsistemOgrevala";
			// Every mapping pairs a source column with a data column of the same name, so the
			// columns of the SELECT must keep exactly these names for Fill to place values
			// correctly.
			tableMapping.ColumnMappings.Add("ElementID", "ElementID");
			tableMapping.ColumnMappings.Add("ProjektID", "ProjektID");
			tableMapping.ColumnMappings.Add("ConaID", "ConaID");
			tableMapping.ColumnMappings.Add("ElementTip", "ElementTip");
			tableMapping.ColumnMappings.Add("SifraElementa", "SifraElementa");
			tableMapping.ColumnMappings.Add("OpisElementa", "OpisElementa");
			tableMapping.ColumnMappings.Add("StandardniTemperaturniRezimOgrevalnegaSistemaID", "StandardniTemperaturniRezimOgrevalnegaSistemaID");
			tableMapping.ColumnMappings.Add("PCZnan", "PCZnan");
			tableMapping.ColumnMappings.Add("PVZnan", "PVZnan");
			tableMapping.ColumnMappings.Add("PPZnan", "PPZnan");
			tableMapping.ColumnMappings.Add("PhauxZnan", "PhauxZnan");
			tableMapping.ColumnMappings.Add("PC", "PC");
			tableMapping.ColumnMappings.Add("PV", "PV");
			tableMapping.ColumnMappings.Add("PP", "PP");
			tableMapping.ColumnMappings.Add("nv", "nv");
			tableMapping.ColumnMappings.Add("np", "np");
			tableMapping.ColumnMappings.Add("EtaZ", "EtaZ");
			tableMapping.ColumnMappings.Add("EtaR", "EtaR");
			tableMapping.ColumnMappings.Add("EtaN", "EtaN");
			tableMapping.ColumnMappings.Add("QPikaLH", "QPikaLH");
			tableMapping.ColumnMappings.Add("Phemaux", "Phemaux");
			tableMapping.ColumnMappings.Add("Phaux", "Phaux");
			tableMapping.ColumnMappings.Add("NapakaID", "NapakaID");
			tableMapping.ColumnMappings.Add("RegulacijaTemperatureProstoraPOFaktorID", "RegulacijaTemperatureProstoraPOFaktorID");
			tableMapping.ColumnMappings.Add("SpecificneToplotneIzgubeSkoziZunanjeStenePOFaktorID", "SpecificneToplotneIzgubeSkoziZunanjeStenePOFaktorID");
			tableMapping.ColumnMappings.Add("TipOgrevalPOID", "TipOgrevalPOID");
			tableMapping.ColumnMappings.Add("SistemPOFaktorID", "SistemPOFaktorID");
			tableMapping.ColumnMappings.Add("SpecificneToplotneIzgubeKonstrukcijeOgrevalaPOFaktorID", "SpecificneToplotneIzgubeKonstrukcijeOgrevalaPOFaktorID");
			tableMapping.ColumnMappings.Add("OgrevalniSistemPOFaktorID", "OgrevalniSistemPOFaktorID");
			tableMapping.ColumnMappings.Add("NeposrednoOgrevanje", "NeposrednoOgrevanje");
			tableMapping.ColumnMappings.Add("DeltaThetaa", "DeltaThetaa");
			tableMapping.ColumnMappings.Add("Qhinem", "Qhinem");
			tableMapping.ColumnMappings.Add("Etahem", "Etahem");
			tableMapping.ColumnMappings.Add("Qrhhem", "Qrhhem");
			tableMapping.ColumnMappings.Add("DeltaThetaHK", "DeltaThetaHK");
			tableMapping.ColumnMappings.Add("fint", "fint");
			tableMapping.ColumnMappings.Add("fr", "fr");
			tableMapping.ColumnMappings.Add("Whem", "Whem");
			tableMapping.ColumnMappings.Add("QC", "QC");
			tableMapping.ColumnMappings.Add("QVP", "QVP");
			tableMapping.ColumnMappings.Add("SkupenOpis", "SkupenOpis");
			tableMapping.ColumnMappings.Add("TipOgrevalREIID", "TipOgrevalREIID");
			tableMapping.ColumnMappings.Add("VrstaOgrevalnegaSistemaREIID", "VrstaOgrevalnegaSistemaREIID");
			// Adding a column to this table means changing this mapping, the SELECT in
			// InitCommandCollection, the INSERT and UPDATE texts, and both parameter lists
			// together.
			this._adapter.TableMappings.Add(tableMapping);
			this._adapter.DeleteCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.DeleteCommand.Connection = this.Connection;
			// Rows are deleted by key only, with no check of the other columns, so the delete
			// succeeds however the stored row changed since it was loaded. If no row matches, zero
			// rows are affected and the adapter reports a concurrency error for that row.
			this._adapter.DeleteCommand.CommandText = "DELETE FROM [Elementi] WHERE (([ElementID] = @p1))";
			this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
			// The Original row version supplies the key as it was loaded or as written back after
			// insert, which is the value a deleted row still carries.
			this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ElementID", SourceVersion = global::System.Data.DataRowVersion.Original });
			this._adapter.InsertCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.InsertCommand.Connection = this.Connection;
			// ElementID is not listed, so the engine generates it; the rest of the 42 columns are
			// bound in the order @p1 to @p42. ElementTip is written from the row, so a row
			// inserted with any value other than 12 is not returned by FillByProjektID.
			this._adapter.InsertCommand.CommandText = @"INSERT INTO [Elementi] ([ProjektID], [ConaID], [ElementTip], [SifraElementa], [OpisElementa], [StandardniTemperaturniRezimOgrevalnegaSistemaID], [PCZnan], [PVZnan], [PPZnan], [PhauxZnan], [PC], [PV], [PP], [nv], [np], [EtaZ], [EtaR], [EtaN], [QPikaLH], [Phemaux], [Phaux], [NapakaID], [RegulacijaTemperatureProstoraPOFaktorID], [SpecificneToplotneIzgubeSkoziZunanjeStenePOFaktorID], [TipOgrevalPOID], [SistemPOFaktorID], [SpecificneToplotneIzgubeKonstrukcijeOgrevalaPOFaktorID], [OgrevalniSistemPOFaktorID], [NeposrednoOgrevanje], [DeltaThetaa], [Qhinem], [Etahem], [Qrhhem], [DeltaThetaHK], [fint], [fr], [Whem], [QC], [QVP], [SkupenOpis], [TipOgrevalREIID], [VrstaOgrevalnegaSistemaREIID]) VALUES (@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21, @p22, @p23, @p24, @p25, @p26, @p27, @p28, @p29, @p30, @p31, @p32, @p33, @p34, @p35, @p36, @p37, @p38, @p39, @p40, @p41, @p42)";
			this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
			// Each parameter name must match its placeholder in the INSERT text, and SourceColumn
			// takes the value from the row's current version.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ProjektID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p2", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ConaID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p3", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ElementTip" });
			// No DbType is set on the three text parameters (@p4, @p5, @p40), so their type is
			// inferred from the row value when the command runs.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p4", IsNullable = true, SourceColumn = "SifraElementa" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p5", IsNullable = true, SourceColumn = "OpisElementa" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p6", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "StandardniTemperaturniRezimOgrevalnegaSistemaID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p7", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "PCZnan" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p8", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "PVZnan" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p9", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "PPZnan" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p10", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "PhauxZnan" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p11", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PC" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p12", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PV" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p13", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PP" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p14", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "nv" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p15", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "np" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p16", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EtaZ" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p17", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EtaR" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p18", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EtaN" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p19", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QPikaLH" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p20", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Phemaux" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p21", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Phaux" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p22", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "NapakaID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p23", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "RegulacijaTemperatureProstoraPOFaktorID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p24", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "SpecificneToplotneIzgubeSkoziZunanjeStenePOFaktorID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p25", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipOgrevalPOID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p26", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "SistemPOFaktorID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p27", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "SpecificneToplotneIzgubeKonstrukcijeOgrevalaPOFaktorID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p28", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "OgrevalniSistemPOFaktorID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p29", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "NeposrednoOgrevanje" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p30", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DeltaThetaa" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p31", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhinem" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p32", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Etahem" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p33", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrhhem" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p34", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DeltaThetaHK" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p35", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "fint" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p36", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "fr" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p37", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Whem" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p38", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QC" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p39", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QVP" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p40", IsNullable = true, SourceColumn = "SkupenOpis" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p41", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipOgrevalREIID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p42", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "VrstaOgrevalnegaSistemaREIID" });
			this._adapter.UpdateCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.UpdateCommand.Connection = this.Connection;
			// Every non-key column is overwritten with the row's current values, and the WHERE
			// clause matches on the key alone, so a change made elsewhere to the same row is
			// replaced without a concurrency error as long as the key still exists.
			this._adapter.UpdateCommand.CommandText = @"UPDATE [Elementi] SET [ProjektID] = @p1, [ConaID] = @p2, [ElementTip] = @p3, [SifraElementa] = @p4, [OpisElementa] = @p5, [StandardniTemperaturniRezimOgrevalnegaSistemaID] = @p6, [PCZnan] = @p7, [PVZnan] = @p8, [PPZnan] = @p9, [PhauxZnan] = @p10, [PC] = @p11, [PV] = @p12, [PP] = @p13, [nv] = @p14, [np] = @p15, [EtaZ] = @p16, [EtaR] = @p17, [EtaN] = @p18, [QPikaLH] = @p19, [Phemaux] = @p20, [Phaux] = @p21, [NapakaID] = @p22, [RegulacijaTemperatureProstoraPOFaktorID] = @p23, [SpecificneToplotneIzgubeSkoziZunanjeStenePOFaktorID] = @p24, [TipOgrevalPOID] = @p25, [SistemPOFaktorID] = @p26, [SpecificneToplotneIzgubeKonstrukcijeOgrevalaPOFaktorID] = @p27, [OgrevalniSistemPOFaktorID] = @p28, [NeposrednoOgrevanje] = @p29, [DeltaThetaa] = @p30, [Qhinem] = @p31, [Etahem] = @p32, [Qrhhem] = @p33, [DeltaThetaHK] = @p34, [fint] = @p35, [fr] = @p36, [Whem] = @p37, [QC] = @p38, [QVP] = @p39, [SkupenOpis] = @p40, [TipOgrevalREIID] = @p41, [VrstaOgrevalnegaSistemaREIID] = @p42 WHERE (([ElementID] = @p43))";
			this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ProjektID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p2", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ConaID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p3", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ElementTip" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p4", IsNullable = true, SourceColumn = "SifraElementa" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p5", IsNullable = true, SourceColumn = "OpisElementa" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p6", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "StandardniTemperaturniRezimOgrevalnegaSistemaID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p7", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "PCZnan" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p8", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "PVZnan" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p9", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "PPZnan" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p10", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "PhauxZnan" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p11", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PC" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p12", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PV" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p13", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PP" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p14", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "nv" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p15", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "np" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p16", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EtaZ" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p17", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EtaR" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p18", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EtaN" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p19", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QPikaLH" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p20", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Phemaux" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p21", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Phaux" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p22", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "NapakaID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p23", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "RegulacijaTemperatureProstoraPOFaktorID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p24", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "SpecificneToplotneIzgubeSkoziZunanjeStenePOFaktorID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p25", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipOgrevalPOID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p26", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "SistemPOFaktorID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p27", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "SpecificneToplotneIzgubeKonstrukcijeOgrevalaPOFaktorID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p28", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "OgrevalniSistemPOFaktorID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p29", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "NeposrednoOgrevanje" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p30", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DeltaThetaa" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p31", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhinem" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p32", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Etahem" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p33", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrhhem" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p34", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DeltaThetaHK" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p35", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "fint" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p36", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "fr" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p37", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Whem" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p38", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QC" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p39", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QVP" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p40", IsNullable = true, SourceColumn = "SkupenOpis" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p41", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipOgrevalREIID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p42", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "VrstaOgrevalnegaSistemaREIID" });
			// @p43 reads the Original version of ElementID so the row is found by the key it was
			// loaded or inserted with.
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p43", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ElementID", SourceVersion = global::System.Data.DataRowVersion.Original });
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitConnection()
		{
			this._connection = new global::System.Data.SqlServerCe.SqlCeConnection();
			// Every adapter instance reads this setting when it first needs a connection, so a
			// change to the setting reaches only adapters whose connection was not yet created.
			this._connection.ConnectionString = Telnolio.Properties.Settings.Default.TormedexConnectionString;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitCommandCollection()
		{
			// Only one query exists, so FillByProjektID always uses index 0.
			this._commandCollection = new global::System.Data.SqlServerCe.SqlCeCommand[1];
			this._commandCollection[0] = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._commandCollection[0].Connection = this.Connection;
			// ElementID comes first, followed by the same 42 columns as the INSERT. The ElementTip
			// = 12 filter is fixed in the text, so this adapter reads only that kind of element of
			// a project.
			this._commandCollection[0].CommandText = @"SELECT [ElementID], [ProjektID], [ConaID], [ElementTip], [SifraElementa], [OpisElementa], [StandardniTemperaturniRezimOgrevalnegaSistemaID], [PCZnan], [PVZnan], [PPZnan], [PhauxZnan], [PC], [PV], [PP], [nv], [np], [EtaZ], [EtaR], [EtaN], [QPikaLH], [Phemaux], [Phaux], [NapakaID], [RegulacijaTemperatureProstoraPOFaktorID], [SpecificneToplotneIzgubeSkoziZunanjeStenePOFaktorID], [TipOgrevalPOID], [SistemPOFaktorID], [SpecificneToplotneIzgubeKonstrukcijeOgrevalaPOFaktorID], [OgrevalniSistemPOFaktorID], [NeposrednoOgrevanje], [DeltaThetaa], [Qhinem], [Etahem], [Qrhhem], [DeltaThetaHK], [fint], [fr], [Whem], [QC], [QVP], [SkupenOpis], [TipOgrevalREIID], [VrstaOgrevalnegaSistemaREIID] FROM [Elementi] WHERE ([ProjektID] = @ProjektID) AND ([ElementTip] = 12)";
			this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
			// The value is reset by FillByProjektID before each fill; Size 4 matches the width of
			// an Int32.
			this._commandCollection[0].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@ProjektID", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "ProjektID" });
		}

		/// <summary>
		/// Loads one project's rows into dataTable and returns the count Fill reports. For example,
		/// with ProjektID 3 and five matching rows, the table is cleared by default and 5 is
		/// returned.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		[global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
		public virtual int FillByProjektID(ProjektDataSet.PodsistemOgrevalaDataTable dataTable, global::System.Nullable<int> ProjektID)
		{
			// The select is assigned on every call, so a select command placed on the adapter by
			// other code is replaced here.
			this.Adapter.SelectCommand = this.CommandCollection[0];
			if ((ProjektID.HasValue == true))
			{
				this.Adapter.SelectCommand.Parameters[0].Value = ((int)(ProjektID.Value));
			}
			else
			{
				// A null ProjektID is sent as DBNull, and since a comparison with NULL in the
				// WHERE clause is never true, no rows are loaded and 0 is returned.
				this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
			}
			if ((this.ClearBeforeFill == true))
			{
				// With ClearBeforeFill false the existing rows stay, so calling the method for two
				// projects in turn leaves both projects' rows in the table.
				dataTable.Clear();
			}
			// Fill opens the connection if it is closed and closes it again afterward; if the
			// connection was already open, it is left open.
			int returnValue = this.Adapter.Fill(dataTable);
			return returnValue;
		}

		/// <summary>
		/// Saves a single row by wrapping it in an array for the adapter; the row's state picks the
		/// command, and an unchanged row sends nothing and counts as zero.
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
		/// Saves the rows in array order: added rows use the INSERT, modified rows the UPDATE and
		/// deleted rows the DELETE, each followed by that row's changes being accepted.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		public virtual int Update(global::System.Data.DataRow[] dataRows)
		{
			// Returns the number of rows the adapter reports as updated. If a command fails, the
			// call throws at that row, and the rows already sent stay written and accepted.
			return this.Adapter.Update(dataRows);
		}
	}
}

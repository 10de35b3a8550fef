/*
 * Loads and saves the Elementi rows whose ElementTip is 14 for a single project, exposing them as
 * the PodsistemKurilnaNaprava table of the typed DataSet. The adapter, the connection and the
 * SELECT are built lazily on first read, and all of them share one SQL Server Compact connection
 * taken from the application settings; assigning Connection reaches every command. FillByProjektID
 * binds the project key into the SELECT and fills the typed table. The Update overloads run
 * DELETE, INSERT or UPDATE against Elementi by ElementID, according to each row's state. With
 * CorrectIdentityValueAfterUpdate(true), each successful insert copies its new ElementID back from
 * SELECT @@IDENTITY.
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
	public class PodsistemKurilnaNapravaTableAdapter : global::System.ComponentModel.Component
	{
		/// <summary>
		/// Built once by InitAdapter on the first read of Adapter. It carries the mapping into
		/// PodsistemKurilnaNaprava and the three write commands against Elementi.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeDataAdapter _adapter;

		/// <summary>
		/// Shared by every command. It stays null until the Connection getter builds it or the
		/// setter assigns one.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeConnection _connection;

		/// <summary>
		/// Query commands. InitCommandCollection creates a single entry, the SELECT limited to
		/// ElementTip 14.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeCommand[] _commandCollection;

		/// <summary>
		/// Read by FillByProjektID to decide whether to empty the target table before loading. The
		/// constructor turns it on.
		/// </summary>
		private bool _clearBeforeFill;

		public void CorrectIdentityValueAfterUpdate(bool enabled)
		{
			if(enabled)
			{
				this.Adapter.RowUpdated += new global::System.Data.SqlServerCe.SqlCeRowUpdatedEventHandler(this.AdapterOnRowUpdated);
			}
			else
			{
				this.Adapter.RowUpdated -= new global::System.Data.SqlServerCe.SqlCeRowUpdatedEventHandler(this.AdapterOnRowUpdated);
			}
		}

		private void AdapterOnRowUpdated(object sender, global::System.Data.SqlServerCe.SqlCeRowUpdatedEventArgs args)
		{
			// Skips updates and deletes, and any insert whose status is not Continue, such as a
			// failed or skipped row. Only a row the database accepted is given a key.
			if ((args.StatementType == global::System.Data.StatementType.Insert && args.Status == global::System.Data.UpdateStatus.Continue))
			{
				// The lookup must use this same Connection, because @@IDENTITY reports the last
				// identity generated on that connection. Here that is the INSERT the adapter has
				// just run while still holding the connection open.
				global::System.Data.SqlServerCe.SqlCeCommand idCommand = new global::System.Data.SqlServerCe.SqlCeCommand("SELECT @@IDENTITY", this.Connection);
				// Assigning to a ReadOnly column throws, so the flag is dropped for the
				// assignment. It is restored to true right after, regardless of its earlier value.
				args.Row.Table.Columns["ElementID"].ReadOnly = false;
				// Example: an inserted row gets the database's new key, say 310, in place of
				// whatever its ElementID cell held before. The adapter then accepts the row, so
				// 310 becomes its Original ElementID, the value later DELETE and UPDATE commands
				// put in their WHERE clause. Without this step, those commands would search for
				// the old value and affect nothing.
				args.Row["ElementID"] = System.Convert.ToInt32(idCommand.ExecuteScalar());
				args.Row.Table.Columns["ElementID"].ReadOnly = true;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		public PodsistemKurilnaNapravaTableAdapter()
		{
			// Makes FillByProjektID replace the table's contents unless a caller switches this
			// off.
			this.ClearBeforeFill = true;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private global::System.Data.SqlServerCe.SqlCeDataAdapter Adapter
		{
			get
			{
				// The first read triggers InitAdapter, which in turn reads Connection, so the
				// connection and the adapter come into being together.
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
				// Built once from the settings string. A changed setting is not seen by an
				// existing instance until Connection is reassigned.
				if ((this._connection == null))
				{
					this.InitConnection();
				}
				return this._connection;
			}
			set
			{
				// The field is stored before Adapter is touched, so an adapter built by the very
				// next read already uses the new connection. The checks below then assign the same
				// value again.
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
				// The loop retargets the SELECT as well, since it is the entry that becomes
				// SelectCommand in FillByProjektID. No separate SelectCommand step is needed.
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
				// Built lazily. The Connection setter reads it too, so assigning a connection also
				// creates the SELECT.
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
			// Starts with no SelectCommand. FillByProjektID supplies one at each call.
			this._adapter = new global::System.Data.SqlServerCe.SqlCeDataAdapter();
			global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
			// Fill gives the first result set the source name Table. This mapping sends it into
			// the PodsistemKurilnaNaprava DataTable, even though the SQL reads and writes
			// Elementi.
			tableMapping.SourceTable = "Table";
			tableMapping.DataSetTable = "PodsistemKurilnaNaprava";
			// ElementID is mapped first among the 47 same-named columns. It is the key that every
			// DELETE and UPDATE matches on and the column the identity handler fills.
			tableMapping.ColumnMappings.Add("ElementID", "ElementID");
			tableMapping.ColumnMappings.Add("ProjektID", "ProjektID");
			tableMapping.ColumnMappings.Add("ElementTip", "ElementTip");
			tableMapping.ColumnMappings.Add("SifraElementa", "SifraElementa");
			tableMapping.ColumnMappings.Add("OpisElementa", "OpisElementa");
			tableMapping.ColumnMappings.Add("NapakaID", "NapakaID");
			tableMapping.ColumnMappings.Add("V", "V");
			tableMapping.ColumnMappings.Add("PP", "PP");
			tableMapping.ColumnMappings.Add("PPZnan", "PPZnan");
			tableMapping.ColumnMappings.Add("UCrticaV", "UCrticaV");
			tableMapping.ColumnMappings.Add("UCrticaS", "UCrticaS");
			tableMapping.ColumnMappings.Add("UCrticaA", "UCrticaA");
			tableMapping.ColumnMappings.Add("UCrticaUV", "UCrticaUV");
			tableMapping.ColumnMappings.Add("UCrticaUS", "UCrticaUS");
			tableMapping.ColumnMappings.Add("UCrticaUA", "UCrticaUA");
			tableMapping.ColumnMappings.Add("TipRegulacijePKNID", "TipRegulacijePKNID");
			tableMapping.ColumnMappings.Add("VrstaOgrevalaPKNID", "VrstaOgrevalaPKNID");
			tableMapping.ColumnMappings.Add("Qhing", "Qhing");
			tableMapping.ColumnMappings.Add("GeneratorToploteSFunkcijoPripraveTopleVode", "GeneratorToploteSFunkcijoPripraveTopleVode");
			tableMapping.ColumnMappings.Add("Whgrhh", "Whgrhh");
			tableMapping.ColumnMappings.Add("pauxg", "pauxg");
			tableMapping.ColumnMappings.Add("etahydraulic", "etahydraulic");
			tableMapping.ColumnMappings.Add("Qhgrhhaux", "Qhgrhhaux");
			tableMapping.ColumnMappings.Add("Qhgrhhenv", "Qhgrhhenv");
			tableMapping.ColumnMappings.Add("Qrhhg", "Qrhhg");
			tableMapping.ColumnMappings.Add("AkumulatorToplote", "AkumulatorToplote");
			tableMapping.ColumnMappings.Add("qsZnan", "qsZnan");
			tableMapping.ColumnMappings.Add("qs", "qs");
			tableMapping.ColumnMappings.Add("fpovezave", "fpovezave");
			tableMapping.ColumnMappings.Add("KotelInAkumulatorVIstemProstoru", "KotelInAkumulatorVIstemProstoru");
			tableMapping.ColumnMappings.Add("Qhsrhh", "Qhsrhh");
			tableMapping.ColumnMappings.Add("EmisijeCO2", "EmisijeCO2");
			tableMapping.ColumnMappings.Add("KolicinaEnergenta", "KolicinaEnergenta");
			tableMapping.ColumnMappings.Add("KotelID", "KotelID");
			tableMapping.ColumnMappings.Add("TipSistemaPROSID", "TipSistemaPROSID");
			tableMapping.ColumnMappings.Add("Thetahg", "Thetahg");
			tableMapping.ColumnMappings.Add("QPikahglPncor", "QPikahglPncor");
			tableMapping.ColumnMappings.Add("QPikahglPintcor", "QPikahglPintcor");
			tableMapping.ColumnMappings.Add("QPikahglP0Cor", "QPikahglP0Cor");
			tableMapping.ColumnMappings.Add("Betahg", "Betahg");
			tableMapping.ColumnMappings.Add("CenaEnergenta", "CenaEnergenta");
			tableMapping.ColumnMappings.Add("Qhoutg", "Qhoutg");
			tableMapping.ColumnMappings.Add("Qhsl", "Qhsl");
			tableMapping.ColumnMappings.Add("Prioriteta", "Prioriteta");
			tableMapping.ColumnMappings.Add("PrioritetaZaSZPTV", "PrioritetaZaSZPTV");
			tableMapping.ColumnMappings.Add("VrstaGeneratorjaToploteREIID", "VrstaGeneratorjaToploteREIID");
			tableMapping.ColumnMappings.Add("RegulacijaGeneratorjaToploteREIID", "RegulacijaGeneratorjaToploteREIID");
			// Only this one mapping is registered, so every fill and update on this adapter goes
			// through it.
			this._adapter.TableMappings.Add(tableMapping);
			this._adapter.DeleteCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.DeleteCommand.Connection = this.Connection;
			// Deletes by ElementID alone, without the ProjektID or ElementTip 14 conditions of the
			// SELECT. The Original key keeps the target fixed if the key cell was edited. If no
			// row is affected, the adapter throws DBConcurrencyException.
			this._adapter.DeleteCommand.CommandText = "DELETE FROM [Elementi] WHERE (([ElementID] = @p1))";
			this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
			this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ElementID", SourceVersion = global::System.Data.DataRowVersion.Original });
			this._adapter.InsertCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.InsertCommand.Connection = this.Connection;
			// ElementID is not listed, so the database supplies it. The 46 columns pair with the
			// 46 placeholders in order, from @p1 with ProjektID to @p46 with
			// RegulacijaGeneratorjaToploteREIID.
			this._adapter.InsertCommand.CommandText = @"INSERT INTO [Elementi] ([ProjektID], [ElementTip], [SifraElementa], [OpisElementa], [NapakaID], [V], [PP], [PPZnan], [UCrticaV], [UCrticaS], [UCrticaA], [UCrticaUV], [UCrticaUS], [UCrticaUA], [TipRegulacijePKNID], [VrstaOgrevalaPKNID], [Qhing], [GeneratorToploteSFunkcijoPripraveTopleVode], [Whgrhh], [pauxg], [etahydraulic], [Qhgrhhaux], [Qhgrhhenv], [Qrhhg], [AkumulatorToplote], [qsZnan], [qs], [fpovezave], [KotelInAkumulatorVIstemProstoru], [Qhsrhh], [EmisijeCO2], [KolicinaEnergenta], [KotelID], [TipSistemaPROSID], [Thetahg], [QPikahglPncor], [QPikahglPintcor], [QPikahglP0Cor], [Betahg], [CenaEnergenta], [Qhoutg], [Qhsl], [Prioriteta], [PrioritetaZaSZPTV], [VrstaGeneratorjaToploteREIID], [RegulacijaGeneratorjaToploteREIID]) VALUES (@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21, @p22, @p23, @p24, @p25, @p26, @p27, @p28, @p29, @p30, @p31, @p32, @p33, @p34, @p35, @p36, @p37, @p38, @p39, @p40, @p41, @p42, @p43, @p44, @p45, @p46)";
			this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
			// Each parameter name matches a placeholder in the text, and SourceColumn names the
			// DataTable column whose current value is sent. A new column needs an entry here, in
			// the INSERT text, and in both places for the UPDATE.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ProjektID" });
			// ElementTip is taken from the row rather than fixed to 14. A row inserted with any
			// other value is stored but never returned by FillByProjektID.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p2", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ElementTip" });
			// SifraElementa here and OpisElementa in @p4 are the only parameters of this command
			// with no DbType set.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p3", IsNullable = true, SourceColumn = "SifraElementa" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p4", IsNullable = true, SourceColumn = "OpisElementa" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p5", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "NapakaID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p6", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "V" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p7", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PP" });
			// Boolean columns such as PPZnan go as DbType.Boolean, and an empty cell holding
			// DBNull is written as NULL.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p8", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "PPZnan" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p9", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UCrticaV" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p10", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UCrticaS" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p11", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UCrticaA" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p12", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UCrticaUV" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p13", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UCrticaUS" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p14", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UCrticaUA" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p15", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipRegulacijePKNID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p16", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "VrstaOgrevalaPKNID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p17", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhing" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p18", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "GeneratorToploteSFunkcijoPripraveTopleVode" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p19", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Whgrhh" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p20", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "pauxg" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p21", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "etahydraulic" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p22", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhgrhhaux" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p23", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhgrhhenv" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p24", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrhhg" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p25", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "AkumulatorToplote" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p26", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "qsZnan" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p27", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "qs" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p28", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "fpovezave" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p29", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "KotelInAkumulatorVIstemProstoru" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p30", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhsrhh" });
			// EmisijeCO2 and KolicinaEnergenta are sent exactly as the DataTable holds them. This
			// adapter applies no rounding or range check.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p31", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EmisijeCO2" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p32", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "KolicinaEnergenta" });
			// KotelID and the other Int32 reference columns are written as given. Nothing in this
			// adapter checks them against other tables.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p33", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "KotelID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p34", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipSistemaPROSID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p35", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Thetahg" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p36", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QPikahglPncor" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p37", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QPikahglPintcor" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p38", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QPikahglP0Cor" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p39", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Betahg" });
			// CenaEnergenta is sent as a double, not a decimal type, so it carries binary
			// floating-point precision.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p40", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CenaEnergenta" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p41", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhoutg" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p42", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhsl" });
			// Prioriteta and PrioritetaZaSZPTV are written as Int32 values exactly as set in the
			// row.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p43", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "Prioriteta" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p44", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "PrioritetaZaSZPTV" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p45", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "VrstaGeneratorjaToploteREIID" });
			// @p46 closes the list, which must hold as many entries as the INSERT text has
			// placeholders.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p46", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "RegulacijaGeneratorjaToploteREIID" });
			this._adapter.UpdateCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.UpdateCommand.Connection = this.Connection;
			// Overwrites all 46 non-key columns with the row's current values and matches only the
			// Original ElementID. Changes made elsewhere since loading are replaced, and a row
			// deleted elsewhere makes the adapter throw DBConcurrencyException. Like the DELETE,
			// it does not test ElementTip or ProjektID.
			this._adapter.UpdateCommand.CommandText = @"UPDATE [Elementi] SET [ProjektID] = @p1, [ElementTip] = @p2, [SifraElementa] = @p3, [OpisElementa] = @p4, [NapakaID] = @p5, [V] = @p6, [PP] = @p7, [PPZnan] = @p8, [UCrticaV] = @p9, [UCrticaS] = @p10, [UCrticaA] = @p11, [UCrticaUV] = @p12, [UCrticaUS] = @p13, [UCrticaUA] = @p14, [TipRegulacijePKNID] = @p15, [VrstaOgrevalaPKNID] = @p16, [Qhing] = @p17, [GeneratorToploteSFunkcijoPripraveTopleVode] = @p18, [Whgrhh] = @p19, [pauxg] = @p20, [etahydraulic] = @p21, [Qhgrhhaux] = @p22, [Qhgrhhenv] = @p23, [Qrhhg] = @p24, [AkumulatorToplote] = @p25, [qsZnan] = @p26, [qs] = @p27, [fpovezave] = @p28, [KotelInAkumulatorVIstemProstoru] = @p29, [Qhsrhh] = @p30, [EmisijeCO2] = @p31, [KolicinaEnergenta] = @p32, [KotelID] = @p33, [TipSistemaPROSID] = @p34, [Thetahg] = @p35, [QPikahglPncor] = @p36, [QPikahglPintcor] = @p37, [QPikahglP0Cor] = @p38, [Betahg] = @p39, [CenaEnergenta] = @p40, [Qhoutg] = @p41, [Qhsl] = @p42, [Prioriteta] = @p43, [PrioritetaZaSZPTV] = @p44, [VrstaGeneratorjaToploteREIID] = @p45, [RegulacijaGeneratorjaToploteREIID] = @p46 WHERE (([ElementID] = @p47))";
			this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
			// The 46 value parameters repeat the INSERT list one for one, and @p47 is added last
			// for the key.
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ProjektID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p2", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ElementTip" });
			// As in the INSERT, @p3 and @p4 carry no DbType.
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p3", IsNullable = true, SourceColumn = "SifraElementa" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p4", IsNullable = true, SourceColumn = "OpisElementa" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p5", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "NapakaID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p6", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "V" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p7", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PP" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p8", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "PPZnan" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p9", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UCrticaV" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p10", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UCrticaS" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p11", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UCrticaA" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p12", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UCrticaUV" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p13", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UCrticaUS" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p14", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "UCrticaUA" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p15", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipRegulacijePKNID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p16", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "VrstaOgrevalaPKNID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p17", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhing" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p18", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "GeneratorToploteSFunkcijoPripraveTopleVode" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p19", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Whgrhh" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p20", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "pauxg" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p21", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "etahydraulic" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p22", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhgrhhaux" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p23", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhgrhhenv" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p24", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qrhhg" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p25", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "AkumulatorToplote" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p26", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "qsZnan" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p27", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "qs" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p28", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "fpovezave" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p29", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "KotelInAkumulatorVIstemProstoru" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p30", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhsrhh" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p31", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EmisijeCO2" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p32", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "KolicinaEnergenta" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p33", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "KotelID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p34", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipSistemaPROSID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p35", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Thetahg" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p36", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QPikahglPncor" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p37", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QPikahglPintcor" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p38", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "QPikahglP0Cor" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p39", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Betahg" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p40", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CenaEnergenta" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p41", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhoutg" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p42", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qhsl" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p43", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "Prioriteta" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p44", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "PrioritetaZaSZPTV" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p45", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "VrstaGeneratorjaToploteREIID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p46", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "RegulacijaGeneratorjaToploteREIID" });
			// @p47 reads the Original ElementID, the value loaded from or last accepted into the
			// database. An edited key cell therefore does not redirect the update.
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p47", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ElementID", SourceVersion = global::System.Data.DataRowVersion.Original });
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitConnection()
		{
			this._connection = new global::System.Data.SqlServerCe.SqlCeConnection();
			// Only the connection string is set, and the connection stays closed. Fill and Update
			// open and close it themselves when they find it closed.
			this._connection.ConnectionString = Telnolio.Properties.Settings.Default.TormedexConnectionString;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitCommandCollection()
		{
			// Size one, because index 0 is the only query this adapter runs.
			this._commandCollection = new global::System.Data.SqlServerCe.SqlCeCommand[1];
			this._commandCollection[0] = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._commandCollection[0].Connection = this.Connection;
			// Filters on both ProjektID and ElementTip = 14, so rows of other element types in
			// Elementi never reach this DataTable. The column list is the same 47 that the mapping
			// names.
			this._commandCollection[0].CommandText = @"SELECT [ElementID], [ProjektID], [ElementTip], [SifraElementa], [OpisElementa], [NapakaID], [V], [PP], [PPZnan], [UCrticaV], [UCrticaS], [UCrticaA], [UCrticaUV], [UCrticaUS], [UCrticaUA], [TipRegulacijePKNID], [VrstaOgrevalaPKNID], [Qhing], [GeneratorToploteSFunkcijoPripraveTopleVode], [Whgrhh], [pauxg], [etahydraulic], [Qhgrhhaux], [Qhgrhhenv], [Qrhhg], [AkumulatorToplote], [qsZnan], [qs], [fpovezave], [KotelInAkumulatorVIstemProstoru], [Qhsrhh], [EmisijeCO2], [KolicinaEnergenta], [KotelID], [TipSistemaPROSID], [Thetahg], [QPikahglPncor], [QPikahglPintcor], [QPikahglP0Cor], [Betahg], [CenaEnergenta], [Qhoutg], [Qhsl], [Prioriteta], [PrioritetaZaSZPTV], [VrstaGeneratorjaToploteREIID], [RegulacijaGeneratorjaToploteREIID] FROM [Elementi] WHERE ([ProjektID] = @ProjektID) AND ([ElementTip] = 14)";
			this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
			// Size 4 is the width of a 32-bit integer. FillByProjektID sets the value before every
			// fill.
			this._commandCollection[0].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@ProjektID", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "ProjektID" });
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		[global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
		public virtual int FillByProjektID(ProjektDataSet.PodsistemKurilnaNapravaDataTable dataTable, global::System.Nullable<int> ProjektID)
		{
			// Assigned on every call, so the adapter always reads through CommandCollection[0]
			// with its current connection.
			this.Adapter.SelectCommand = this.CommandCollection[0];
			if ((ProjektID.HasValue == true))
			{
				// The value is written into the shared command and stays bound until the next call
				// replaces it.
				this.Adapter.SelectCommand.Parameters[0].Value = ((int)(ProjektID.Value));
			}
			else
			{
				// With a null ProjektID the SELECT compares ProjektID = NULL, which matches no
				// row, so the fill adds nothing. If ClearBeforeFill is on, the table is left
				// empty.
				this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
			}
			if ((this.ClearBeforeFill == true))
			{
				// Removes all rows, unsaved edits included, before loading.
				dataTable.Clear();
			}
			// Returns the count of rows added or refreshed. With ClearBeforeFill off and a primary
			// key on dataTable, rows already present are refreshed in place rather than added
			// again.
			int returnValue = this.Adapter.Fill(dataTable);
			return returnValue;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		public virtual int Update(global::System.Data.DataRow dataRow)
		{
			// A one-row array reuses the batch path, and the row's RowState decides the command.
			// Deleted runs DELETE, Added runs INSERT, Modified runs UPDATE, and Unchanged sends
			// nothing and returns 0.
			return this.Adapter.Update(new global::System.Data.DataRow[] {
						dataRow});
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		public virtual int Update(global::System.Data.DataRow[] dataRows)
		{
			// Rows are sent one by one in array order, with no transaction opened here. When a row
			// fails and the adapter throws, earlier rows stay saved and later ones are not sent.
			// The result counts the rows the database reported as changed.
			return this.Adapter.Update(dataRows);
		}
	}
}

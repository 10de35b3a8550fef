/*
 * Loads and saves rows of the Elementi table through SQL Server Compact, mapped into the typed
 * DovedenaEnergijaZaHlajenje table. Reads are limited to one project and to rows whose ElementTip
 * is 19. The adapter, the connection and the select-command array are each built lazily by their
 * property on first use, and they share one connection; assigning a new connection pushes it onto
 * every command. FillByProjektID installs the stored select as the adapter's SelectCommand before
 * filling, while Update sends changed rows through the insert, update and delete commands. After
 * CorrectIdentityValueAfterUpdate(true), every insert that succeeds writes the database-assigned
 * ElementID back into its row.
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
	public class DovedenaEnergijaZaHlajenjeTableAdapter : global::System.ComponentModel.Component
	{
		/// <summary>
		/// Built on first read of Adapter by InitAdapter; holds the table mapping and the insert,
		/// update and delete commands. Its SelectCommand stays unset until FillByProjektID assigns
		/// one.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeDataAdapter _adapter;

		/// <summary>
		/// The single connection used by every command here. It is created from application
		/// settings on first read of Connection, or replaced through the Connection setter.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeConnection _connection;

		/// <summary>
		/// Holds the query commands, built on first read of CommandCollection. It has one entry,
		/// the project-filtered select used by FillByProjektID.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeCommand[] _commandCollection;

		/// <summary>
		/// Backs ClearBeforeFill. The constructor sets it to true, so by default a fill replaces
		/// the table's contents rather than adding to them.
		/// </summary>
		private bool _clearBeforeFill;

		/// <summary>
		/// Hooks or unhooks the handler that copies the new identity value into inserted rows. Each
		/// call with true adds another subscription, so calls with true and false should be paired.
		/// Otherwise an insert runs the identity query once per subscription, and one false call
		/// leaves the others in place.
		/// </summary>
		public void CorrectIdentityValueAfterUpdate(bool enabled)
		{
			// Reading Adapter here builds the adapter if it does not exist yet, so this can be
			// called before any fill or update.
			if(enabled)
			{
				this.Adapter.RowUpdated += new global::System.Data.SqlServerCe.SqlCeRowUpdatedEventHandler(this.AdapterOnRowUpdated);
			}
			else
			{
				this.Adapter.RowUpdated -= new global::System.Data.SqlServerCe.SqlCeRowUpdatedEventHandler(this.AdapterOnRowUpdated);
			}
		}

		/// <summary>
		/// Runs after each row the adapter sends to the database. It acts only on inserts that
		/// succeeded, and updates and deletes pass through untouched.
		/// </summary>
		private void AdapterOnRowUpdated(object sender, global::System.Data.SqlServerCe.SqlCeRowUpdatedEventArgs args)
		{
			// Status Continue means the insert went through without error. A failed or skipped row
			// is left alone, so no identity is read for a row that was never stored.
			if ((args.StatementType == global::System.Data.StatementType.Insert && args.Status == global::System.Data.UpdateStatus.Continue))
			{
				// SQL Server Compact runs one statement per command, so the new key is fetched
				// with a separate query on the same connection. During Update the adapter keeps
				// that connection open, so the query sees the identity produced by the insert just
				// made.
				global::System.Data.SqlServerCe.SqlCeCommand idCommand = new global::System.Data.SqlServerCe.SqlCeCommand("SELECT @@IDENTITY", this.Connection);
				// ElementID is read-only in the typed table, so the flag is lifted only long
				// enough to write the key. For example, a row added locally with a placeholder key
				// takes the returned value, such as 57, and the column is locked again right
				// after.
				args.Row.Table.Columns["ElementID"].ReadOnly = false;
				// The scalar comes back as an object, and Convert.ToInt32 turns it into the int
				// the column holds.
				args.Row["ElementID"] = System.Convert.ToInt32(idCommand.ExecuteScalar());
				args.Row.Table.Columns["ElementID"].ReadOnly = true;
			}
		}

		/// <summary>
		/// A new adapter does no database work. It only turns on ClearBeforeFill, and the adapter,
		/// connection and commands are created later on first use.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		public DovedenaEnergijaZaHlajenjeTableAdapter()
		{
			this.ClearBeforeFill = true;
		}

		/// <summary>
		/// Lazily creates the data adapter. Every member that reads this property, including the
		/// identity hook and both Update overloads, gets the same instance.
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
		/// Exposes the shared connection to code in the same assembly. On first read,
		/// InitConnection builds it from the application settings, and it is not opened here.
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
			// The field is assigned before Adapter is touched. If the adapter is then built for
			// the first time, InitAdapter reads this new connection rather than building one from
			// settings.
			set
			{
				this._connection = value;
				// Each adapter command is checked for null before its connection is replaced, so
				// only commands that exist are updated.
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
				// Reading CommandCollection builds the select command if needed, so the stored
				// select also moves to the new connection. It then becomes the SelectCommand on
				// the next fill.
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
		/// Lazily creates the array of query commands. FillByProjektID uses index 0, and the
		/// Connection setter walks the whole array.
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
		/// When true, FillByProjektID empties the target table before loading. When false, fetched
		/// rows are added to what the table already holds, and rows whose primary key matches are
		/// refreshed if the table defines one.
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
		/// Builds the adapter in three parts: the name mapping used when filling, and the delete,
		/// insert and update commands used by Update. All three commands take their values from row
		/// columns through SourceColumn, and all use the shared connection.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitAdapter()
		{
			this._adapter = new global::System.Data.SqlServerCe.SqlCeDataAdapter();
			global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
			// Fill stores results under the source name "Table" by default, so this mapping routes
			// them into the typed DovedenaEnergijaZaHlajenje table. Each column keeps the same
			// name on both sides.
			tableMapping.SourceTable = "Table";
			tableMapping.DataSetTable = "DovedenaEnergijaZaHlajenje";
			tableMapping.ColumnMappings.Add("ElementID", "ElementID");
			tableMapping.ColumnMappings.Add("ProjektID", "ProjektID");
			tableMapping.ColumnMappings.Add("ConaID", "ConaID");
			tableMapping.ColumnMappings.Add("ElementTip", "ElementTip");
			tableMapping.ColumnMappings.Add("HladilniSistemDEZHID", "HladilniSistemDEZHID");
			tableMapping.ColumnMappings.Add("HladilniSistemDEZHID2", "HladilniSistemDEZHID2");
			tableMapping.ColumnMappings.Add("TipKoncnegaPrenosnikaDEZHID", "TipKoncnegaPrenosnikaDEZHID");
			tableMapping.ColumnMappings.Add("VrstaKoncnegaPrenosnikaDEZHID", "VrstaKoncnegaPrenosnikaDEZHID");
			tableMapping.ColumnMappings.Add("SpecificnaElektricnaMocZaSistemHlajenjaKondenzatorjaDEZHID", "SpecificnaElektricnaMocZaSistemHlajenjaKondenzatorjaDEZHID");
			tableMapping.ColumnMappings.Add("fRav", "fRav");
			tableMapping.ColumnMappings.Add("tR", "tR");
			tableMapping.ColumnMappings.Add("TipMehanskegaPrezracevanjePTHPSZID", "TipMehanskegaPrezracevanjePTHPSZID");
			tableMapping.ColumnMappings.Add("etaVmech", "etaVmech");
			tableMapping.ColumnMappings.Add("ThetavmechHVAC", "ThetavmechHVAC");
			tableMapping.ColumnMappings.Add("tcopd", "tcopd");
			tableMapping.ColumnMappings.Add("EER", "EER");
			tableMapping.ColumnMappings.Add("PLV", "PLV");
			tableMapping.ColumnMappings.Add("deltaTheta", "deltaTheta");
			tableMapping.ColumnMappings.Add("Thetaicmax", "Thetaicmax");
			tableMapping.ColumnMappings.Add("RAC", "RAC");
			tableMapping.ColumnMappings.Add("EnergentProjektaID", "EnergentProjektaID");
			tableMapping.ColumnMappings.Add("NapakaID", "NapakaID");
			tableMapping.ColumnMappings.Add("SifraElementa", "SifraElementa");
			tableMapping.ColumnMappings.Add("OpisElementa", "OpisElementa");
			tableMapping.ColumnMappings.Add("EmisijeCO2", "EmisijeCO2");
			tableMapping.ColumnMappings.Add("KolicinaEnergenta", "KolicinaEnergenta");
			tableMapping.ColumnMappings.Add("Qcing", "Qcing");
			tableMapping.ColumnMappings.Add("CenaEnergenta", "CenaEnergenta");
			tableMapping.ColumnMappings.Add("Wc", "Wc");
			this._adapter.TableMappings.Add(tableMapping);
			this._adapter.DeleteCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.DeleteCommand.Connection = this.Connection;
			// Deletes by key alone, so a removed row needs only its ElementID to be found.
			this._adapter.DeleteCommand.CommandText = "DELETE FROM [Elementi] WHERE (([ElementID] = @p1))";
			this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
			// The key is read from the row's original version, so the row is found by the ID it
			// was loaded with even if the current value was edited.
			this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ElementID", SourceVersion = global::System.Data.DataRowVersion.Original });
			this._adapter.InsertCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.InsertCommand.Connection = this.Connection;
			// ElementID is absent from the column list, so the database assigns the key. The row
			// receives that key only when the identity hook from CorrectIdentityValueAfterUpdate
			// is active. ElementTip is written from the row as it stands, so rows inserted here
			// reappear in FillByProjektID only if that column holds 19.
			this._adapter.InsertCommand.CommandText = @"INSERT INTO [Elementi] ([ProjektID], [ConaID], [ElementTip], [HladilniSistemDEZHID], [HladilniSistemDEZHID2], [TipKoncnegaPrenosnikaDEZHID], [VrstaKoncnegaPrenosnikaDEZHID], [SpecificnaElektricnaMocZaSistemHlajenjaKondenzatorjaDEZHID], [fRav], [tR], [TipMehanskegaPrezracevanjePTHPSZID], [etaVmech], [ThetavmechHVAC], [tcopd], [EER], [PLV], [deltaTheta], [Thetaicmax], [RAC], [EnergentProjektaID], [NapakaID], [SifraElementa], [OpisElementa], [EmisijeCO2], [KolicinaEnergenta], [Qcing], [CenaEnergenta], [Wc]) VALUES (@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21, @p22, @p23, @p24, @p25, @p26, @p27, @p28)";
			this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
			// Each parameter binds to the current value of the column named in SourceColumn. Every
			// one is marked nullable, so an empty cell is sent as NULL.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ProjektID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p2", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ConaID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p3", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ElementTip" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p4", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "HladilniSistemDEZHID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p5", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "HladilniSistemDEZHID2" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p6", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipKoncnegaPrenosnikaDEZHID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p7", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "VrstaKoncnegaPrenosnikaDEZHID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p8", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "SpecificnaElektricnaMocZaSistemHlajenjaKondenzatorjaDEZHID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p9", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "fRav" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p10", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "tR" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p11", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipMehanskegaPrezracevanjePTHPSZID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p12", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "etaVmech" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p13", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ThetavmechHVAC" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p14", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "tcopd" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p15", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EER" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p16", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PLV" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p17", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "deltaTheta" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p18", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Thetaicmax" });
			// RAC is the one column sent as a Boolean. The others are Int32 identifiers and codes,
			// or Double quantities, except for the two text columns below.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p19", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "RAC" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p20", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "EnergentProjektaID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p21", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "NapakaID" });
			// SifraElementa and OpisElementa are the only parameters here without an explicit
			// DbType; the update command has the same pair.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p22", IsNullable = true, SourceColumn = "SifraElementa" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p23", IsNullable = true, SourceColumn = "OpisElementa" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p24", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EmisijeCO2" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p25", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "KolicinaEnergenta" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p26", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qcing" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p27", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CenaEnergenta" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p28", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Wc" });
			this._adapter.UpdateCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.UpdateCommand.Connection = this.Connection;
			// Writes every non-key column and matches the row by ElementID alone. There is no
			// ElementTip filter and no comparison of the old column values, so a row changed
			// elsewhere since it was loaded is overwritten without a concurrency error.
			this._adapter.UpdateCommand.CommandText = @"UPDATE [Elementi] SET [ProjektID] = @p1, [ConaID] = @p2, [ElementTip] = @p3, [HladilniSistemDEZHID] = @p4, [HladilniSistemDEZHID2] = @p5, [TipKoncnegaPrenosnikaDEZHID] = @p6, [VrstaKoncnegaPrenosnikaDEZHID] = @p7, [SpecificnaElektricnaMocZaSistemHlajenjaKondenzatorjaDEZHID] = @p8, [fRav] = @p9, [tR] = @p10, [TipMehanskegaPrezracevanjePTHPSZID] = @p11, [etaVmech] = @p12, [ThetavmechHVAC] = @p13, [tcopd] = @p14, [EER] = @p15, [PLV] = @p16, [deltaTheta] = @p17, [Thetaicmax] = @p18, [RAC] = @p19, [EnergentProjektaID] = @p20, [NapakaID] = @p21, [SifraElementa] = @p22, [OpisElementa] = @p23, [EmisijeCO2] = @p24, [KolicinaEnergenta] = @p25, [Qcing] = @p26, [CenaEnergenta] = @p27, [Wc] = @p28 WHERE (([ElementID] = @p29))";
			this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
			// Parameters @p1 to @p28 take current row values in the same column order as the SET
			// list. Only @p29, added last, differs by reading the original key.
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ProjektID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p2", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ConaID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p3", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ElementTip" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p4", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "HladilniSistemDEZHID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p5", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "HladilniSistemDEZHID2" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p6", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipKoncnegaPrenosnikaDEZHID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p7", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "VrstaKoncnegaPrenosnikaDEZHID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p8", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "SpecificnaElektricnaMocZaSistemHlajenjaKondenzatorjaDEZHID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p9", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "fRav" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p10", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "tR" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p11", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipMehanskegaPrezracevanjePTHPSZID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p12", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "etaVmech" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p13", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ThetavmechHVAC" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p14", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "tcopd" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p15", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EER" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p16", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "PLV" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p17", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "deltaTheta" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p18", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Thetaicmax" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p19", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "RAC" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p20", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "EnergentProjektaID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p21", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "NapakaID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p22", IsNullable = true, SourceColumn = "SifraElementa" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p23", IsNullable = true, SourceColumn = "OpisElementa" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p24", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "EmisijeCO2" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p25", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "KolicinaEnergenta" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p26", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Qcing" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p27", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "CenaEnergenta" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p28", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Wc" });
			// Like the delete command, this matches on the key as it was loaded. An edited
			// ElementID therefore changes the stored row with the old ID, rather than missing it.
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p29", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ElementID", SourceVersion = global::System.Data.DataRowVersion.Original });
		}

		/// <summary>
		/// Creates the connection but does not open it. Fill and Update open and close a closed
		/// connection themselves around their work.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitConnection()
		{
			this._connection = new global::System.Data.SqlServerCe.SqlCeConnection();
			// The connection string comes from the application's settings, so which database file
			// is used is decided there and not in this class.
			this._connection.ConnectionString = Telnolio.Properties.Settings.Default.TormedexConnectionString;
		}

		/// <summary>
		/// Builds the one query this adapter can run. Because it reads the Connection property,
		/// building the select may also create the connection.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitCommandCollection()
		{
			this._commandCollection = new global::System.Data.SqlServerCe.SqlCeCommand[1];
			this._commandCollection[0] = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._commandCollection[0].Connection = this.Connection;
			// Returns only rows of the requested project whose ElementTip equals the literal 19.
			// Any other ElementTip value never reaches the typed table through this adapter.
			this._commandCollection[0].CommandText = @"SELECT [ElementID], [ProjektID], [ConaID], [ElementTip], [HladilniSistemDEZHID], [HladilniSistemDEZHID2], [TipKoncnegaPrenosnikaDEZHID], [VrstaKoncnegaPrenosnikaDEZHID], [SpecificnaElektricnaMocZaSistemHlajenjaKondenzatorjaDEZHID], [fRav], [tR], [TipMehanskegaPrezracevanjePTHPSZID], [etaVmech], [ThetavmechHVAC], [tcopd], [EER], [PLV], [deltaTheta], [Thetaicmax], [RAC], [EnergentProjektaID], [NapakaID], [SifraElementa], [OpisElementa], [EmisijeCO2], [KolicinaEnergenta], [Qcing], [CenaEnergenta], [Wc] FROM [Elementi] WHERE ([ProjektID] = @ProjektID) AND ([ElementTip] = 19)";
			this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
			// The parameter starts without a value, and FillByProjektID sets it before each fill.
			// Size 4 matches the byte width of an Int32.
			this._commandCollection[0].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@ProjektID", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "ProjektID" });
		}

		/// <summary>
		/// Loads one project's rows into dataTable and returns the count Fill reports for the rows
		/// it loaded. For example, ProjektID 5 loads the ElementTip 19 rows of project 5, after
		/// clearing the table first if ClearBeforeFill is true.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		[global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
		public virtual int FillByProjektID(ProjektDataSet.DovedenaEnergijaZaHlajenjeDataTable dataTable, global::System.Nullable<int> ProjektID)
		{
			// The stored select is attached again on every call, so the adapter always fills with
			// this query and its current parameter.
			this.Adapter.SelectCommand = this.CommandCollection[0];
			if ((ProjektID.HasValue == true))
			{
				// The nullable argument is unwrapped into a plain int so that the parameter holds
				// a concrete value.
				this.Adapter.SelectCommand.Parameters[0].Value = ((int)(ProjektID.Value));
			}
			else
			{
				// A missing ProjektID is sent as DBNull. The WHERE clause then compares with NULL,
				// which is never true, so the fill loads no rows and returns 0.
				this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
			}
			if ((this.ClearBeforeFill == true))
			{
				// Clearing happens after the parameter is set but before the query runs. If the
				// query then throws, the table has already been emptied.
				dataTable.Clear();
			}
			// The adapter opens the connection if it is closed, runs the select, maps the columns
			// through the "Table" mapping, and closes the connection again if it opened it.
			int returnValue = this.Adapter.Fill(dataTable);
			return returnValue;
		}

		/// <summary>
		/// Saves one row by wrapping it in a one-element array for the overload below. The result
		/// is the number of rows the database reported as affected.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		public virtual int Update(global::System.Data.DataRow dataRow)
		{
			// The row's RowState picks the command: Added runs the insert, Modified runs the
			// update, and Deleted runs the delete. An Unchanged row sends nothing.
			return this.Adapter.Update(new global::System.Data.DataRow[] {
						dataRow});
		}

		/// <summary>
		/// Sends each changed row in dataRows through the matching command and returns the total
		/// rows affected. Rows that came from another table must still carry the mapped column
		/// names, because parameters read values by SourceColumn.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		public virtual int Update(global::System.Data.DataRow[] dataRows)
		{
			// If an update or delete affects no rows, for example because the ElementID is no
			// longer in the database, the adapter raises a DBConcurrencyException. Rows before it
			// stay saved, since no transaction is used here.
			return this.Adapter.Update(dataRows);
		}
	}
}

/*
 * Reads and writes the Konstrukcije rows of one project through a SQL Server Compact connection
 * whose string comes from the application settings. All 55 mapped columns travel through the
 * adapter: a name-for-name table mapping, a 54-value insert without the key, an update that sets
 * the same 54 columns and matches on the original KonstrukcijaID, and a delete by that key. The
 * adapter, connection and single select command are created lazily and share one connection, which
 * the Connection setter swaps on all of them at once. FillByProjektID loads a typed table for a
 * ProjektID, the Update overloads push pending row changes back, and
 * CorrectIdentityValueAfterUpdate can copy new keys into inserted rows.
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
	public class KonstrukcijeTableAdapter : global::System.ComponentModel.Component
	{
		/// <summary>
		/// Created by InitAdapter the first time Adapter is read; after that it holds the insert,
		/// update and delete commands and keeps whichever select command FillByProjektID last
		/// assigned.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeDataAdapter _adapter;

		/// <summary>
		/// Shared by every command this class builds; it stays null until Connection is read or
		/// set, and is only configured here, not opened.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeConnection _connection;

		/// <summary>
		/// One-element array holding the project query; the Connection setter walks it so the query
		/// follows a connection change.
		/// </summary>
		private global::System.Data.SqlServerCe.SqlCeCommand[] _commandCollection;

		/// <summary>
		/// Backing value for ClearBeforeFill; true right after construction.
		/// </summary>
		private bool _clearBeforeFill;

		/// <summary>
		/// Subscribes or unsubscribes the key write-back for inserts. It must be enabled before
		/// Update is called, because rows inserted while it is off keep whatever key value they
		/// held in memory. Each call with true adds one more subscription, and each call with false
		/// removes one.
		/// </summary>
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

		/// <summary>
		/// Invoked by the adapter after each row command; only rows that were inserted and whose
		/// status is Continue, meaning the insert succeeded and the update goes on, get their key
		/// refreshed.
		/// </summary>
		private void AdapterOnRowUpdated(object sender, global::System.Data.SqlServerCe.SqlCeRowUpdatedEventArgs args)
		{
			if ((args.StatementType == global::System.Data.StatementType.Insert && args.Status == global::System.Data.UpdateStatus.Continue))
			{
				// The query runs on the same connection as the insert command, which is still open
				// while the adapter processes this row, so @@IDENTITY yields the key just
				// generated for this insert.
				global::System.Data.SqlServerCe.SqlCeCommand idCommand = new global::System.Data.SqlServerCe.SqlCeCommand("SELECT @@IDENTITY", this.Connection);
				// KonstrukcijaID is read-only in the table schema, so writing it needs the flag
				// lifted; it is restored right after so ordinary code still cannot change the key.
				args.Row.Table.Columns["KonstrukcijaID"].ReadOnly = false;
				// The scalar is converted to int before storing. Example: after the database
				// assigns 17, the row's KonstrukcijaID becomes 17, and once the adapter accepts
				// the row's changes, later update or delete commands for it send 17 as their key.
				args.Row["KonstrukcijaID"] = System.Convert.ToInt32(idCommand.ExecuteScalar());
				args.Row.Table.Columns["KonstrukcijaID"].ReadOnly = true;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		public KonstrukcijeTableAdapter()
		{
			// Fills start from an empty table unless the caller sets ClearBeforeFill to false
			// afterwards.
			this.ClearBeforeFill = true;
		}

		/// <summary>
		/// Lazy creation; the first read also creates the connection, because InitAdapter reads
		/// Connection while building each command.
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

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		internal global::System.Data.SqlServerCe.SqlCeConnection Connection
		{
			get
			{
				// Built from the settings only when no connection is held yet; a connection
				// assigned through the setter is returned as it is.
				if ((this._connection == null))
				{
					this.InitConnection();
				}
				return this._connection;
			}
			set
			{
				// Assigned before Adapter is touched, so if this read of Adapter is the first one
				// and builds the adapter, its commands pick up the new connection right away.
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
				// This loop also reaches the select command, which is the same object as
				// CommandCollection[0] once a fill has run, so every query of this class ends up
				// on the new connection.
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
		/// Protected, so a derived class can reach the queries; the array is built on first read by
		/// InitCommandCollection.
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
		/// Read by FillByProjektID before each load to decide whether the target table is emptied
		/// first.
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
			// Builds the adapter's whole write path in one pass: the table mapping, then the
			// delete, insert and update commands, each on the shared connection.
			this._adapter = new global::System.Data.SqlServerCe.SqlCeDataAdapter();
			global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
			// "Table" is the adapter's default name for the first result set; mapping it to
			// Konstrukcije and each column to the same name lets Fill and Update line up result
			// columns with row columns.
			tableMapping.SourceTable = "Table";
			tableMapping.DataSetTable = "Konstrukcije";
			// The key column appears in the mapping and the select list, but the insert leaves it
			// to the database and the update and delete use it only in their WHERE clause.
			tableMapping.ColumnMappings.Add("KonstrukcijaID", "KonstrukcijaID");
			tableMapping.ColumnMappings.Add("Kapacitivnost", "Kapacitivnost");
			tableMapping.ColumnMappings.Add("SifraKonstrukcije", "SifraKonstrukcije");
			tableMapping.ColumnMappings.Add("VrstaKonstrukcije", "VrstaKonstrukcije");
			tableMapping.ColumnMappings.Add("TipKonstrukcijeID", "TipKonstrukcijeID");
			tableMapping.ColumnMappings.Add("OriginalKonstrukcijaID", "OriginalKonstrukcijaID");
			// ProjektID ties a construction to its project and is the column FillByProjektID
			// filters on; it is also written by the insert at @p6 and the update at @p6.
			tableMapping.ColumnMappings.Add("ProjektID", "ProjektID");
			tableMapping.ColumnMappings.Add("Konstrukcija", "Konstrukcija");
			tableMapping.ColumnMappings.Add("Debelina", "Debelina");
			tableMapping.ColumnMappings.Add("U", "U");
			tableMapping.ColumnMappings.Add("R", "R");
			tableMapping.ColumnMappings.Add("VsebnostVlage", "VsebnostVlage");
			tableMapping.ColumnMappings.Add("MaxVsebnostVlage", "MaxVsebnostVlage");
			tableMapping.ColumnMappings.Add("CasIzusitve", "CasIzusitve");
			tableMapping.ColumnMappings.Add("TipKondenzacije", "TipKondenzacije");
			tableMapping.ColumnMappings.Add("KondenzacijaOpis", "KondenzacijaOpis");
			tableMapping.ColumnMappings.Add("DodatnaUpornost", "DodatnaUpornost");
			tableMapping.ColumnMappings.Add("TipDodatneUpornosti", "TipDodatneUpornosti");
			tableMapping.ColumnMappings.Add("FaktorSonca", "FaktorSonca");
			tableMapping.ColumnMappings.Add("ZemljepisnaDolzina", "ZemljepisnaDolzina");
			tableMapping.ColumnMappings.Add("KotHorizonta", "KotHorizonta");
			tableMapping.ColumnMappings.Add("KotNadstreska", "KotNadstreska");
			tableMapping.ColumnMappings.Add("KotSencila", "KotSencila");
			tableMapping.ColumnMappings.Add("FaktorOsencenja", "FaktorOsencenja");
			tableMapping.ColumnMappings.Add("FaktorZaves", "FaktorZaves");
			tableMapping.ColumnMappings.Add("FaktorOkvirja", "FaktorOkvirja");
			tableMapping.ColumnMappings.Add("ToplotnaPrehodnostStekla", "ToplotnaPrehodnostStekla");
			tableMapping.ColumnMappings.Add("ToplotnaPrehodnostOkvirja", "ToplotnaPrehodnostOkvirja");
			tableMapping.ColumnMappings.Add("Ru", "Ru");
			tableMapping.ColumnMappings.Add("Ai", "Ai");
			tableMapping.ColumnMappings.Add("Ae", "Ae");
			tableMapping.ColumnMappings.Add("V", "V");
			tableMapping.ColumnMappings.Add("Rsi", "Rsi");
			tableMapping.ColumnMappings.Add("Rse", "Rse");
			tableMapping.ColumnMappings.Add("qm1", "qm1");
			tableMapping.ColumnMappings.Add("qm2", "qm2");
			tableMapping.ColumnMappings.Add("qmCrtica", "qmCrtica");
			tableMapping.ColumnMappings.Add("qmzCrtica", "qmzCrtica");
			tableMapping.ColumnMappings.Add("qm", "qm");
			tableMapping.ColumnMappings.Add("delta", "delta");
			// SmerToplotnegaTokaID, NapakaID and UsmeritevID are mapped like the measured values;
			// on insert and update the first two go as Int32 and the last as a byte.
			tableMapping.ColumnMappings.Add("SmerToplotnegaTokaID", "SmerToplotnegaTokaID");
			tableMapping.ColumnMappings.Add("NotranjaTemperatura", "NotranjaTemperatura");
			tableMapping.ColumnMappings.Add("ZunanjaTemperatura", "ZunanjaTemperatura");
			tableMapping.ColumnMappings.Add("NotranjaVlaznost", "NotranjaVlaznost");
			tableMapping.ColumnMappings.Add("ZunanjaVlaznost", "ZunanjaVlaznost");
			tableMapping.ColumnMappings.Add("NapakaID", "NapakaID");
			tableMapping.ColumnMappings.Add("UsmeritevID", "UsmeritevID");
			tableMapping.ColumnMappings.Add("Xsk", "Xsk");
			tableMapping.ColumnMappings.Add("Xmax", "Xmax");
			tableMapping.ColumnMappings.Add("gsm", "gsm");
			tableMapping.ColumnMappings.Add("VgradnjaSencilaVProstorMedStekli", "VgradnjaSencilaVProstorMedStekli");
			tableMapping.ColumnMappings.Add("pi", "pi");
			tableMapping.ColumnMappings.Add("pe", "pe");
			tableMapping.ColumnMappings.Add("FaktorOsencenjaAproksimacija", "FaktorOsencenjaAproksimacija");
			// Skica is the last mapped column and the only one written as binary data, at @p54 of
			// both insert and update.
			tableMapping.ColumnMappings.Add("Skica", "Skica");
			// Registering the mapping on the adapter makes it apply to every Fill and Update this
			// adapter runs.
			this._adapter.TableMappings.Add(tableMapping);
			this._adapter.DeleteCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.DeleteCommand.Connection = this.Connection;
			// Deletes by key only; @p1 reads the Original row version, which is the only version a
			// deleted row still has, so the command targets the row as it was loaded.
			this._adapter.DeleteCommand.CommandText = "DELETE FROM [Konstrukcije] WHERE (([KonstrukcijaID] = @p1))";
			this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
			this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "KonstrukcijaID", SourceVersion = global::System.Data.DataRowVersion.Original });
			// The insert lists 54 columns, all mapped ones except KonstrukcijaID, with
			// placeholders @p1 to @p54 in the same order as the parameters added below.
			this._adapter.InsertCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.InsertCommand.Connection = this.Connection;
			this._adapter.InsertCommand.CommandText = @"INSERT INTO [Konstrukcije] ([Kapacitivnost], [SifraKonstrukcije], [VrstaKonstrukcije], [TipKonstrukcijeID], [OriginalKonstrukcijaID], [ProjektID], [Konstrukcija], [Debelina], [U], [R], [VsebnostVlage], [MaxVsebnostVlage], [CasIzusitve], [TipKondenzacije], [KondenzacijaOpis], [DodatnaUpornost], [TipDodatneUpornosti], [FaktorSonca], [ZemljepisnaDolzina], [KotHorizonta], [KotNadstreska], [KotSencila], [FaktorOsencenja], [FaktorZaves], [FaktorOkvirja], [ToplotnaPrehodnostStekla], [ToplotnaPrehodnostOkvirja], [Ru], [Ai], [Ae], [V], [Rsi], [Rse], [qm1], [qm2], [qmCrtica], [qmzCrtica], [qm], [delta], [SmerToplotnegaTokaID], [NotranjaTemperatura], [ZunanjaTemperatura], [NotranjaVlaznost], [ZunanjaVlaznost], [NapakaID], [UsmeritevID], [Xsk], [Xmax], [gsm], [VgradnjaSencilaVProstorMedStekli], [pi], [pe], [FaktorOsencenjaAproksimacija], [Skica]) VALUES (@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21, @p22, @p23, @p24, @p25, @p26, @p27, @p28, @p29, @p30, @p31, @p32, @p33, @p34, @p35, @p36, @p37, @p38, @p39, @p40, @p41, @p42, @p43, @p44, @p45, @p46, @p47, @p48, @p49, @p50, @p51, @p52, @p53, @p54)";
			this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
			// With no SourceVersion given, each insert parameter reads the Current version of its
			// SourceColumn from the row being inserted.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Kapacitivnost" });
			// No DbType is set for @p2, @p7 and @p15, so their type is inferred from the value in
			// the row when the command runs.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p2", IsNullable = true, SourceColumn = "SifraKonstrukcije" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p3", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "VrstaKonstrukcije" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p4", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipKonstrukcijeID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p5", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "OriginalKonstrukcijaID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p6", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ProjektID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p7", IsNullable = true, SourceColumn = "Konstrukcija" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p8", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Debelina" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p9", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "U" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p10", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "R" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p11", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "VsebnostVlage" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p12", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "MaxVsebnostVlage" });
			// CasIzusitve and TipKondenzacije go as Int32, unlike most of the measured values
			// around them, which go as Double; the update command declares them the same way at
			// @p13 and @p14.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p13", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "CasIzusitve" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p14", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipKondenzacije" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p15", IsNullable = true, SourceColumn = "KondenzacijaOpis" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p16", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DodatnaUpornost" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p17", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipDodatneUpornosti" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p18", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FaktorSonca" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p19", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ZemljepisnaDolzina" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p20", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "KotHorizonta" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p21", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "KotNadstreska" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p22", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "KotSencila" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p23", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FaktorOsencenja" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p24", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FaktorZaves" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p25", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FaktorOkvirja" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p26", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ToplotnaPrehodnostStekla" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p27", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ToplotnaPrehodnostOkvirja" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p28", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Ru" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p29", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Ai" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p30", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Ae" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p31", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "V" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p32", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Rsi" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p33", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Rse" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p34", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "qm1" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p35", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "qm2" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p36", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "qmCrtica" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p37", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "qmzCrtica" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p38", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "qm" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p39", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "delta" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p40", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "SmerToplotnegaTokaID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p41", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "NotranjaTemperatura" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p42", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ZunanjaTemperatura" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p43", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "NotranjaVlaznost" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p44", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ZunanjaVlaznost" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p45", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "NapakaID" });
			// UsmeritevID is sent as an unsigned byte, so its values must fit 0 to 255; the update
			// command declares it the same way at @p46.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p46", DbType = global::System.Data.DbType.Byte, IsNullable = true, SourceColumn = "UsmeritevID" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p47", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Xsk" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p48", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Xmax" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p49", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "gsm" });
			// @p50 and @p53 are the only Boolean parameters; the update command repeats both at
			// the same numbers.
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p50", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "VgradnjaSencilaVProstorMedStekli" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p51", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "pi" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p52", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "pe" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p53", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "FaktorOsencenjaAproksimacija" });
			this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p54", DbType = global::System.Data.DbType.Binary, IsNullable = true, SourceColumn = "Skica" });
			// The update rewrites all 54 data columns whatever changed in the row and finds the
			// row by the original key in @p55; no other original values are compared, so the row
			// is matched by key alone.
			this._adapter.UpdateCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._adapter.UpdateCommand.Connection = this.Connection;
			// Placeholders @p1 to @p54 follow the same column order as the insert, so each update
			// parameter below mirrors the insert parameter with the same number.
			this._adapter.UpdateCommand.CommandText = @"UPDATE [Konstrukcije] SET [Kapacitivnost] = @p1, [SifraKonstrukcije] = @p2, [VrstaKonstrukcije] = @p3, [TipKonstrukcijeID] = @p4, [OriginalKonstrukcijaID] = @p5, [ProjektID] = @p6, [Konstrukcija] = @p7, [Debelina] = @p8, [U] = @p9, [R] = @p10, [VsebnostVlage] = @p11, [MaxVsebnostVlage] = @p12, [CasIzusitve] = @p13, [TipKondenzacije] = @p14, [KondenzacijaOpis] = @p15, [DodatnaUpornost] = @p16, [TipDodatneUpornosti] = @p17, [FaktorSonca] = @p18, [ZemljepisnaDolzina] = @p19, [KotHorizonta] = @p20, [KotNadstreska] = @p21, [KotSencila] = @p22, [FaktorOsencenja] = @p23, [FaktorZaves] = @p24, [FaktorOkvirja] = @p25, [ToplotnaPrehodnostStekla] = @p26, [ToplotnaPrehodnostOkvirja] = @p27, [Ru] = @p28, [Ai] = @p29, [Ae] = @p30, [V] = @p31, [Rsi] = @p32, [Rse] = @p33, [qm1] = @p34, [qm2] = @p35, [qmCrtica] = @p36, [qmzCrtica] = @p37, [qm] = @p38, [delta] = @p39, [SmerToplotnegaTokaID] = @p40, [NotranjaTemperatura] = @p41, [ZunanjaTemperatura] = @p42, [NotranjaVlaznost] = @p43, [ZunanjaVlaznost] = @p44, [NapakaID] = @p45, [UsmeritevID] = @p46, [Xsk] = @p47, [Xmax] = @p48, [gsm] = @p49, [VgradnjaSencilaVProstorMedStekli] = @p50, [pi] = @p51, [pe] = @p52, [FaktorOsencenjaAproksimacija] = @p53, [Skica] = @p54 WHERE (([KonstrukcijaID] = @p55))";
			this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
			// Same Current-version sourcing and types as the insert parameters; changing a
			// column's type means changing it in both lists.
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p1", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Kapacitivnost" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p2", IsNullable = true, SourceColumn = "SifraKonstrukcije" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p3", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "VrstaKonstrukcije" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p4", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipKonstrukcijeID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p5", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "OriginalKonstrukcijaID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p6", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "ProjektID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p7", IsNullable = true, SourceColumn = "Konstrukcija" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p8", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Debelina" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p9", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "U" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p10", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "R" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p11", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "VsebnostVlage" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p12", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "MaxVsebnostVlage" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p13", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "CasIzusitve" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p14", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipKondenzacije" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p15", IsNullable = true, SourceColumn = "KondenzacijaOpis" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p16", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "DodatnaUpornost" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p17", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "TipDodatneUpornosti" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p18", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FaktorSonca" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p19", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ZemljepisnaDolzina" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p20", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "KotHorizonta" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p21", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "KotNadstreska" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p22", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "KotSencila" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p23", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FaktorOsencenja" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p24", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FaktorZaves" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p25", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "FaktorOkvirja" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p26", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ToplotnaPrehodnostStekla" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p27", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ToplotnaPrehodnostOkvirja" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p28", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Ru" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p29", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Ai" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p30", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Ae" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p31", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "V" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p32", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Rsi" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p33", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Rse" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p34", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "qm1" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p35", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "qm2" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p36", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "qmCrtica" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p37", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "qmzCrtica" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p38", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "qm" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p39", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "delta" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p40", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "SmerToplotnegaTokaID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p41", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "NotranjaTemperatura" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p42", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ZunanjaTemperatura" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p43", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "NotranjaVlaznost" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p44", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "ZunanjaVlaznost" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p45", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "NapakaID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p46", DbType = global::System.Data.DbType.Byte, IsNullable = true, SourceColumn = "UsmeritevID" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p47", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Xsk" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p48", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "Xmax" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p49", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "gsm" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p50", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "VgradnjaSencilaVProstorMedStekli" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p51", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "pi" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p52", DbType = global::System.Data.DbType.Double, IsNullable = true, SourceColumn = "pe" });
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p53", DbType = global::System.Data.DbType.Boolean, IsNullable = true, SourceColumn = "FaktorOsencenjaAproksimacija" });
			// Last data parameter; the key parameter that follows is the only one in this command
			// reading the Original version.
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p54", DbType = global::System.Data.DbType.Binary, IsNullable = true, SourceColumn = "Skica" });
			// Using the Original version means the WHERE finds the row as it was loaded; for a row
			// whose key was filled in by the identity handler, that original becomes the new key
			// once the insert is accepted.
			this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@p55", DbType = global::System.Data.DbType.Int32, IsNullable = true, SourceColumn = "KonstrukcijaID", SourceVersion = global::System.Data.DataRowVersion.Original });
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitConnection()
		{
			// The connection is configured but left closed; Fill and Update open a closed
			// connection for the duration of the call and close it again.
			this._connection = new global::System.Data.SqlServerCe.SqlCeConnection();
			// The connection string is copied from the settings when the connection is first
			// needed, so a later change to the setting does not reach a connection already built.
			this._connection.ConnectionString = Telnolio.Properties.Settings.Default.TormedexConnectionString;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitCommandCollection()
		{
			// Only one query exists, so the array has length 1 and FillByProjektID always uses
			// index 0.
			this._commandCollection = new global::System.Data.SqlServerCe.SqlCeCommand[1];
			this._commandCollection[0] = new global::System.Data.SqlServerCe.SqlCeCommand();
			this._commandCollection[0].Connection = this.Connection;
			// Selects the key plus all 54 data columns, in the order the mapping lists them,
			// restricted to one project through @ProjektID.
			this._commandCollection[0].CommandText = @"SELECT [KonstrukcijaID], [Kapacitivnost], [SifraKonstrukcije], [VrstaKonstrukcije], [TipKonstrukcijeID], [OriginalKonstrukcijaID], [ProjektID], [Konstrukcija], [Debelina], [U], [R], [VsebnostVlage], [MaxVsebnostVlage], [CasIzusitve], [TipKondenzacije], [KondenzacijaOpis], [DodatnaUpornost], [TipDodatneUpornosti], [FaktorSonca], [ZemljepisnaDolzina], [KotHorizonta], [KotNadstreska], [KotSencila], [FaktorOsencenja], [FaktorZaves], [FaktorOkvirja], [ToplotnaPrehodnostStekla], [ToplotnaPrehodnostOkvirja], [Ru], [Ai], [Ae], [V], [Rsi], [Rse], [qm1], [qm2], [qmCrtica], [qmzCrtica], [qm], [delta], [SmerToplotnegaTokaID], [NotranjaTemperatura], [ZunanjaTemperatura], [NotranjaVlaznost], [ZunanjaVlaznost], [NapakaID], [UsmeritevID], [Xsk], [Xmax], [gsm], [VgradnjaSencilaVProstorMedStekli], [pi], [pe], [FaktorOsencenjaAproksimacija], [Skica] FROM [Konstrukcije] WHERE [ProjektID] = @ProjektID";
			this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
			// Int32 with Size 4, the byte width of that type; the value is set anew on every call
			// to FillByProjektID.
			this._commandCollection[0].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter { ParameterName = "@ProjektID", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "ProjektID" });
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		[global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
		public virtual int FillByProjektID(ProjektDataSet.KonstrukcijeDataTable dataTable, global::System.Nullable<int> ProjektID)
		{
			// Assigning the select command on every call keeps the adapter pointed at this project
			// query before each fill.
			this.Adapter.SelectCommand = this.CommandCollection[0];
			// The parameter value is overwritten on each call, so a value from an earlier fill
			// never lingers. Example: FillByProjektID(table, 5) sends 5 and loads the
			// constructions of project 5.
			if ((ProjektID.HasValue == true))
			{
				this.Adapter.SelectCommand.Parameters[0].Value = ((int)(ProjektID.Value));
			}
			else
			{
				// A null ProjektID becomes DBNull; an equality test against NULL is never true, so
				// no rows come back and the method returns 0.
				this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
			}
			// Clearing removes every row of the table, including edits not yet saved; with
			// ClearBeforeFill false, this project's rows are added to those already loaded.
			if ((this.ClearBeforeFill == true))
			{
				dataTable.Clear();
			}
			// Fill returns how many rows it added or refreshed; with three constructions stored
			// for the project, the result is 3.
			int returnValue = this.Adapter.Fill(dataTable);
			return returnValue;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		public virtual int Update(ProjektDataSet.KonstrukcijeDataTable dataTable)
		{
			// Sends every pending change in the table: Added rows use the insert, Modified rows
			// the update and Deleted rows the delete, while Unchanged rows are skipped; the return
			// value counts the rows reported as affected.
			return this.Adapter.Update(dataTable);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		public virtual int Update(global::System.Data.DataRow dataRow)
		{
			// The single row is put in a one-element array so it is processed exactly like the
			// array overload; an Unchanged row produces no command and a result of 0.
			return this.Adapter.Update(new global::System.Data.DataRow[] {
						dataRow});
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		public virtual int Update(global::System.Data.DataRow[] dataRows)
		{
			// Only the given rows are sent, in the array's order, and each is accepted after its
			// command succeeds, so an exception midway leaves earlier rows saved and later ones
			// still pending.
			return this.Adapter.Update(dataRows);
		}
	}
}

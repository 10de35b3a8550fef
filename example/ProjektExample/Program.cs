/*
 * Runs the project libraries from the console. It first sets up automatic answers to their message
 * boxes, makes the database from SQL text if it has no schema, and starts the materials and
 * constructions managers on one DataAccess. It then either imports the project from the XML file
 * named by the first argument or creates a new one. The project is calculated, saved and written
 * to three XML exports, beside the input file or in the current folder under the project's label,
 * and a summary with its errors is printed. The test fixture also calls UstvariBazo, so it finds
 * the file only through the connection setting and DataDirectory.
 */
using System;
using System.IO;
using System.Data.SqlServerCe;
using Telnolio.DataSets;
using Telnolio.ProjektObjects;

namespace ProjektExample
{
    /// <summary>
    /// The start of the project libraries: does what the main program does and no more.
    /// Usage: ProjektExample [project.xml]
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Run in array order, each in its own transaction, so a later script can rely on tables
        /// and rows made by an earlier one.
        /// </summary>
        static readonly string[] skripte = { "ProjektDataSet.sql", "SifrantiDataSet.sql", "SifrantiData.sql", "ProjektData.sql" };

        /// <summary>
        /// Makes the database file named by the connection setting from the schema and codebook SQL text
        /// shipped in the sql folder, if the file is missing (opening it makes an empty one).
        /// </summary>
        public static void UstvariBazo()
        {
            SqlCeConnection connection = new SqlCeConnection();
            connection.ConnectionString = Telnolio.Properties.Settings.Default.TormedexConnectionString;
            string sqlDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sql");
            connection.Open();
            try
            {
                // sqlite_master lists every schema object. Any existing schema, even a partly made
                // one, therefore skips all four scripts. The query works because this connection
                // passes its SQL to SQLite.
                if (Convert.ToInt32(new SqlCeCommand("SELECT COUNT(*) FROM sqlite_master", connection).ExecuteScalar()) > 0)
                    return;
                foreach (string skripta in skripte)
                {
                    // BEGIN and COMMIT wrap the whole script text, so its statements run in one
                    // transaction. If a statement throws, COMMIT is never reached and the
                    // exception leaves through finally.
                    SqlCeCommand command = new SqlCeCommand("BEGIN TRANSACTION;\n" + File.ReadAllText(Path.Combine(sqlDir, skripta)) + "\nCOMMIT;", connection);
                    command.ExecuteNonQuery();
                }
            }
            finally
            {
                // Runs on the early return as well, so the connection is closed before DataAccess
                // opens the database.
                connection.Close();
            }
        }

        public static int Main(string[] args)
        {
            // Must come before anything that can show a message box, because the answering timer
            // is created on this thread and ticks only inside its message loop.
            SporocilnaOkna.Odgovarjaj();
            UstvariBazo();
            DataAccess dataAccess = new DataAccess();
            MaterialiManager materialiManager = new MaterialiManager(dataAccess, false);
            materialiManager.Init();
            KonstrukcijeManager konstrukcijeManager = new KonstrukcijeManager(dataAccess, materialiManager);
            konstrukcijeManager.Init();

            Projekt projekt;
            string outputBase;
            if (args.Length > 0)
            {
                // A project that is already in the database is imported as a copy beside it.
                SporocilnaOkna.Odgovor = System.Windows.Forms.DialogResult.No;
                // Both Console.WriteLine delegates receive the import's messages. The last
                // delegate accepts the label and name unchanged by returning true.
                projekt = Projekt.ImportProjectFromXML(args[0], dataAccess, false, materialiManager, konstrukcijeManager,
                    Console.WriteLine, Console.WriteLine, delegate (ref string oznaka, ref string ime) { return true; });
                SporocilnaOkna.Odgovor = System.Windows.Forms.DialogResult.OK;
                if (projekt == null)
                {
                    Console.WriteLine("No project in " + args[0]);
                    return 1;
                }
                // For args[0] "data/p1.xml", outputBase is the full path of the data folder plus
                // "p1", giving p1.export.xml, p1.EI.xml and p1.REI.xml beside the input.
                outputBase = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(args[0])), Path.GetFileNameWithoutExtension(args[0]));
            }
            else
            {
                projekt = Projekt.NovProjekt(dataAccess, materialiManager, konstrukcijeManager, Environment.UserName, "Ljubljana");
                outputBase = Path.Combine(Directory.GetCurrentDirectory(), projekt.OznakaProjekta);
            }

            // False means the calculation reported errors. The project is still saved and
            // exported, and its Napake are printed below.
            bool izracunan = projekt.IzracunajCelotenProjekt();
            dataAccess.Projekt.ShraniProjekt();
            projekt.ExportToXML(outputBase + ".export.xml");
            projekt.ExportEIToXML(outputBase + ".EI.xml");
            projekt.ExportREIToXML(outputBase + ".REI.xml");

            Console.WriteLine("Project: " + projekt.OznakaProjekta + " (ID " + projekt.ProjektID + ")");
            foreach (Cona cona in projekt.Cone)
                Console.WriteLine("Zone: " + cona.SifraCone + " " + cona.OpisCone);
            Console.WriteLine("Calculated: " + (izracunan ? "yes" : "no, with errors"));
            foreach (Napaka napaka in projekt.Napake)
                Console.WriteLine("  " + napaka.NapakaID + " " + napaka.NapakaOpis);
            Console.WriteLine("QHnd = " + projekt.QHnd + " kWh, Qp = " + projekt.Qp + " kWh, CO2 = " + projekt.EmisijeCO2 + " kg, Ht' = " + projekt.HtCrtica + " W/m2K");
            Console.WriteLine("Classes: QHnd/Au " + projekt.EnergetskaIzkaznicaQHndAuRazred + ", Qf/Au " + projekt.EnergetskaIzkaznicaQfAuRazred);
            Console.WriteLine("Exported to " + outputBase + ".export.xml, .EI.xml, .REI.xml");
            return 0;
        }
    }
}

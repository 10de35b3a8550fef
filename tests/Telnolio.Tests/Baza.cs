global using ProjektExample;
using System;
using System.IO;
using Telnolio.DataSets;
using Telnolio.ProjektObjects;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Telnolio.Tests
{
    /// <summary>
    /// A fresh database made from the SQL text by the start, in its own folder, with the managers the
    /// start creates on it.
    /// </summary>
    public class Baza
    {
        public readonly DataAccess DataAccess;
        public readonly MaterialiManager MaterialiManager;
        public readonly KonstrukcijeManager KonstrukcijeManager;
        public readonly string Mapa;

        public Baza() : this(Path.Combine(Path.GetTempPath(), "telnolio-" + Guid.NewGuid().ToString("N")), true)
        {
        }

        /// <summary>The database in the folder, made from the SQL text if it is missing; a new one starts the
        /// answers to the message boxes afresh.</summary>
        Baza(string mapa, bool nova)
        {
            if (nova)
                SporocilnaOkna.Odgovarjaj();
            Mapa = mapa;
            Directory.CreateDirectory(Mapa);
            AppDomain.CurrentDomain.SetData("DataDirectory", Mapa);
            ProjektExample.Program.UstvariBazo();
            DataAccess = new DataAccess();
            MaterialiManager = new MaterialiManager(DataAccess, false);
            MaterialiManager.Init();
            KonstrukcijeManager = new KonstrukcijeManager(DataAccess, MaterialiManager);
            KonstrukcijeManager.Init();
        }

        public Projekt NovProjekt()
        {
            return Projekt.NovProjekt(DataAccess, MaterialiManager, KonstrukcijeManager, "avtor", "Ljubljana");
        }

        /// <summary>The same database seen through a fresh DataAccess, as after a restart.</summary>
        public Baza Znova()
        {
            return new Baza(Mapa, false);
        }
    }
}

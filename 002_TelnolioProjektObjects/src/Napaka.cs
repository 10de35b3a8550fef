/*
 * Abstract base for an error entry tied to a project. The constructor that takes an ID looks up
 * the matching row in the project's code-list data set and copies that row's description text and
 * error type. Each subclass supplies its own project, zone and element description strings.
 */
using System;
using Telnolio.DataSets;

namespace Telnolio.ProjektObjects
{
    public abstract class Napaka
    {
        protected int napakaID;
        public int NapakaID { get { return napakaID; } }
        protected string napakaOpis;
        public string NapakaOpis { get { return napakaOpis; } }
        protected Projekt projekt;
        public Projekt Projekt { get { return projekt; } }
        public ProjektDataSet ProjektDataSet { get { return Projekt.ProjektDataSet; } }
        public SifrantiDataSet SifrantiDataSet { get { return Projekt.SifrantiDataSet; } }
        private Telnolio.PreverjanjePodatkov.TipiNapak tipNapake;
        public Telnolio.PreverjanjePodatkov.TipiNapak TipNapake { get { return tipNapake; } }

        public abstract string ProjektOpis { get; }
        public abstract string ConaOpis { get; }
        public abstract string ElementOpis { get; }


        public Napaka()
        {
            napakaID = -1;
            napakaOpis = String.Empty;
            projekt = null;
        }

        public Napaka(int napakaID, Projekt projekt)
        {
            // projekt is assigned first because the SifrantiDataSet property used two lines below
            // reads it through Projekt.
            this.projekt = projekt;
            this.napakaID = napakaID;
            // The ID must exist in the Napake table, since both the description text and the error
            // type come from this row.
            SifrantiDataSet.NapakeRow napakeRow = SifrantiDataSet.Napake.FindByNapakaID(this.NapakaID);
            napakaOpis = napakeRow.Napaka;

            tipNapake = (Telnolio.PreverjanjePodatkov.TipiNapak)napakeRow.TipNapake;
        }
    }
}

/*
 * Error entry for a project construction. The project is taken from the construction and the zone
 * description is always empty. The element description joins the construction's code and
 * description with " - ", so code K1 and description Wall give "K1 - Wall".
 */
using System;
using Telnolio.DataSets;

namespace Telnolio.ProjektObjects
{
    public class NapakaKonstrukcije : Napaka
    {
        private KonstrukcijaProjekta konstrukcija;
        public KonstrukcijaProjekta Konstrukcija { get { return konstrukcija; } }

        public override string ProjektOpis
        {
            get { return this.Projekt.ImeProjekta + " - " + this.Projekt.OznakaProjekta; }
        }
        public override string ConaOpis
        {
            get { return String.Empty; }
        }
        public override string ElementOpis
        {
            get { return this.Konstrukcija.SifraKonstrukcije + " - " + this.Konstrukcija.OpisKonstrukcije; }
        }

        public NapakaKonstrukcije(int napakaID, KonstrukcijaProjekta konstrukcija)
            : base(napakaID, konstrukcija.Projekt)
        {
            this.konstrukcija = konstrukcija;
        }

    }
}

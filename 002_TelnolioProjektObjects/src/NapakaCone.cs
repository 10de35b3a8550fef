/*
 * Error entry for a zone. The project is taken from the zone, the zone description joins the
 * zone's code and description with " - ", and the element description is always empty.
 */
using System;
using Telnolio.DataSets;

namespace Telnolio.ProjektObjects
{
    public class NapakaCone : Napaka
    {
        private Cona cona;
        public Cona Cona { get { return cona; } }

        public override string ProjektOpis
        {
            get { return this.Projekt.ImeProjekta + " - " + this.Projekt.OznakaProjekta; }
        }
        public override string ConaOpis
        {
            get { return this.Cona.SifraCone + " - " + this.Cona.OpisCone; }
        }
        public override string ElementOpis
        {
            get { return String.Empty; }
        }

        /// <summary>
        /// cona must not be null, because its Projekt is read for the base constructor before this
        /// body runs.
        /// </summary>
        public NapakaCone(int napakaID, Cona cona)
            : base(napakaID, cona.Projekt)
        {
            this.cona = cona;
        }

    }
}

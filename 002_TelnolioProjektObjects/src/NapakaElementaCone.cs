/*
 * Error entry for an element inside a zone. Descriptions combine the project name and code, the
 * zone code and description, and the element's combined description.
 */
using Telnolio.DataSets;

namespace Telnolio.ProjektObjects
{
    public class NapakaElementaCone : Napaka
    {
        private Cona cona;
        public Cona Cona { get { return cona; } }
        private Element element;
        public Element Element { get { return element; } }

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
            get { return this.Element.SkupenOpis; }
        }

        /// <summary>
        /// The base receives cona.Projekt, so the project comes from the zone and the element's own
        /// project is never consulted.
        /// </summary>
        public NapakaElementaCone(int napakaID, Element element, Cona cona)
            : base(napakaID, cona.Projekt)
        {
            this.element = element;
            this.cona = cona;
        }

    }
}

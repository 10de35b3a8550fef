/*
 * Error entry for a project-level element with no zone. The project is passed in explicitly, the
 * zone description is always empty, and the element description is the element's combined
 * description.
 */
using System;
using Telnolio.DataSets;

namespace Telnolio.ProjektObjects
{
    public class NapakaElementaProjekta : Napaka
    {
        private Element element;
        public Element Element { get { return element; } }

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
            get { return this.Element.SkupenOpis; }
        }

        public NapakaElementaProjekta(int napakaID, Element element, Projekt projekt)
            : base(napakaID, projekt)
        {
            this.element = element;
        }

    }
}

/*
 * A Napaka subclass tied only to a project: it reports a project description and leaves zone and
 * element descriptions empty.
 */
#region Using directives

using System.Windows.Forms;

#endregion

namespace Telnolio.ProjektObjects
{
    public class NapakaProjekta : Napaka
    {
        public override string ProjektOpis
        {
            get
            {
                // A project with ImeProjekta "Most" and OznakaProjekta "P1" yields "Most - P1".
                return Projekt.ImeProjekta + " - " + Projekt.OznakaProjekta;
            }
        }

        public override string ConaOpis
        {
            // An empty string, not null.
            get { return string.Empty; }
        }

        public override string ElementOpis
        {
            get { return string.Empty; }
        }

        public NapakaProjekta(int napakaID, Projekt projekt)
            : base(napakaID, projekt)
        { 
        }//konec konstruktorja.
    }
}

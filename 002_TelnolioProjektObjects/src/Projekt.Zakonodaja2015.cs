/*
 * Reports the renewable share of a project's final energy as a percentage, and holds building
 * identification and site settings whose setters report to Modified whether the value changed.
 */
using System;
using System.Linq;
using System.Xml.Serialization;

namespace Telnolio.ProjektObjects
{
    public partial class Projekt
    {
        public double DelezOVE
        {
            get
            {
                // Starts from the three Qf parts that count as fully renewable.
                double qfObnovljiva = QfSSE + QfTC + QfPV ;
                if (DaljinskoOgrevanje.Count > 0)
                {
                    // Only the first district heating entry counts, and its DelezOVE is a
                    // percentage, so 40 with QfDO 200 adds 80.
                    qfObnovljiva += DaljinskoOgrevanje[0].DelezOVE / 100 * QfDO;
                }
                foreach (var ePro in EnergentiProjekta)
                {
                    if (ePro.ObnovljivEnergent)
                    {
                        // Other energy carriers add their whole Qf only when flagged renewable.
                        qfObnovljiva += ePro.Qf;
                    }
                }
                // The cap keeps overlaps within 100, so 150 over Qf 120 gives 100 rather than 125.
                return Math.Min(qfObnovljiva / Qf * 100, 100);
            }
        }

        public string IDStevilkaStavbe
        {
            get { return idStevilkaStavbe; }
            set
            {
                // Modified only ever sets the flag, so assigning the unchanged value keeps an
                // earlier change marked.
                Modified = (idStevilkaStavbe != value);
                idStevilkaStavbe = value;
            }
        }
        public int NacinGradnjeID
        {
            get { return nacinGradnjeID; }
            set
            {
                // Uses the same change check as the building ID setter.
                Modified = (nacinGradnjeID != value);
                nacinGradnjeID = value;
            }
        }

        public int LegaStavbeID
        {
            get { return legaStavbeID; }
            set
            {
                Modified = (legaStavbeID != value);
                legaStavbeID = value;
            }
        }

        public int ZavetrovanostID
        {
            get { return zavetrovanostID; }
            set
            {
                Modified = (zavetrovanostID != value);
                zavetrovanostID = value;
            }
        }
    }
}

/*
 * Runs the full TPTPR project calculation through the longer overload with fixed arguments 10 and
 * 0.1, then calls FirePreracunProjektaZakljucenEvent.
 */
using System.Xml.XPath;
using ZedGraph;
using System.Xml.Serialization;

namespace Telnolio.ProjektObjects
{
    public partial class Projekt
    {
        private bool IzracunajCelotenProjektPravilnikTPTPR(bool reportProgress, bool reportNapake, bool saveProject)
        {
            bool b = IzracunajCelotenProjektPravilnikTPTPR(reportProgress, reportNapake, saveProject, 10, 0.1);
            // This is called whether b is true or false, before b is returned.
            FirePreracunProjektaZakljucenEvent();
            return b;
        }
    }
}

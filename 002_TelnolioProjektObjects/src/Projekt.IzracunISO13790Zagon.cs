/*
 * Forwards to the six-argument overload with fixed values 10 and 0.1, then fires the completion
 * event and returns the overload's result.
 */
using System.Data.Odbc;
using ICSharpCode.SharpZipLib.Zip;
using System.Windows.Forms;
using ZedGraph;

namespace Telnolio.ProjektObjects
{
    public partial class Projekt
    {
		private bool IzracunajCelotenProjektPravilnikMetodaISO13790(bool reportProgress, bool reportNapake, bool saveProject)
        {
            bool b = IzracunajCelotenProjektPravilnikMetodaISO13790(reportProgress, reportNapake, saveProject, 10, 0.1);
            // Raised whether the overload returned true or false.
            FirePreracunProjektaZakljucenEvent();
            return b;
        }
    }
}

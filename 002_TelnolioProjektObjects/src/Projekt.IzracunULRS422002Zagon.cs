/*
 * Runs the whole project calculation through an overload with fixed extra arguments 10 and 0.1,
 * then raises the completion event.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Telnolio.ProjektObjects
{
    public partial class Projekt
    {
        private bool IzracunajCelotenProjektULRS422002(bool reportProgress, bool reportNapake, bool saveProject)
        {
            bool b = IzracunajCelotenProjektULRS422002(reportProgress, reportNapake, saveProject, 10, 0.1);
            // Raised once the overload returns, whether its result is true or false.
            FirePreracunProjektaZakljucenEvent();
            return b;
        }
    }
}

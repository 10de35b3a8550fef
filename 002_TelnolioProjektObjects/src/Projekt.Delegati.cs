/*
 * Declares two delegate types for the Projekt partial class: one passes a success flag by
 * reference, the other passes progress text.
 */
using System.Windows.Forms;

using Telnolio.DataSets;
using Telnolio.DataSets.ProjektDataSetTableAdapters;
using ElveRen;
using ZedGraph;

namespace Telnolio.ProjektObjects
{
    public partial class Projekt
    {
        #region Delegati in javni dogodki

        public delegate void IzracunPrikaziWaitFormEventHandler(object sender, ref bool izracunUspesen);
        public delegate void IzracunReportProgressEventHandler(object sender, string text);

        #endregion
    }
}

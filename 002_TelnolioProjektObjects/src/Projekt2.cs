using System.Windows.Forms;

using Telnolio.DataSets;
using Telnolio.DataSets.ProjektDataSetTableAdapters;
using Telnolio.DataAccess;
using ElveRen;
using Telnolio.Helpers;
using Telnolio.Globals;
using ZedGraph;

namespace Telnolio.ProjektObjects
{
    public partial class Projekt
    {
        #region Delegati in javni dogodki

        public delegate void BrisanjeConeEventHandler(object sender, bool brisanje);
        /// <summary>
        /// The handler reports whether the calculation succeeded by setting the ref flag, which the
        /// raiser reads back.
        /// </summary>
        public delegate void IzracunPrikaziWaitFormEventHandler(object sender, ref bool izracunUspesen);
        /// <summary>
        /// Carries a text progress message for each calculation step.
        /// </summary>
        public delegate void IzracunReportProgressEventHandler(object sender, string text);

        #endregion
    }
}

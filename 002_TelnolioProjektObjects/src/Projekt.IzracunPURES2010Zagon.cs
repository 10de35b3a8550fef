/*
 * Runs the whole-project calculation twice: first at fixed X and Y to capture reference QHndAu and
 * QHnd values, then at the project's own X and Y.
 */
namespace Telnolio.ProjektObjects
{
    public partial class Projekt
    {
        #region Reševanje NE LINEAR REACTIONS

        /// <summary>
        /// Izračun projekta v programu CELOTEN PROJEKT.
        /// </summary>       
        private bool IzracunajCelotenProjektPURES2010_EI(bool reportProgress, bool reportNapake, bool saveProject)
        {
            // Saved so the project's coordinates can be restored after the reference run.
            int tmpX = X;
            int tmpY = Y;

            Y = 462500;
            X = 102500;
            //Preberi podnebne podatke
            FillPodnebnePodatkeInSoncnaSevanja();
            bool porocaj = IzracunajCelotenProjektPURES2010_EI(reportProgress, reportNapake, saveProject, 10, 0.1, 1);

            // kontrola UTOP
            QHndAuRef = this.QHndAu;
            QHndRef = this.QHnd;

            X = tmpX;
            Y = tmpY;
            FillPodnebnePodatkeInSoncnaSevanja();

            // A false first run skips the second run, yet the completion event still fires.
            if (porocaj)
            {
                bool vrni = IzracunajCelotenProjektPURES2010_EI(reportProgress, reportNapake, saveProject, 10, 0.1, 1);
                FirePreracunProjektaZakljucenEvent();
                return vrni;
            }
            else
            {
                this.FirePreracunProjektaZakljucenEvent();
                return false;
            }
  
        }

        #endregion
    }
}

using System;
using Telnolio.DataSets;
using Telnolio.Utils;

namespace Telnolio.ProjektObjects
{
    /// <summary>
    /// Tip konstrukcije - tormedexove in splošne konstrukcije. Te konstrukcije se ne morejo spreminjati,
    /// lahko pa se podvojijo med moje konstrukcije ali v projekt.
    /// </summary>
    public class TipKonstrukcijTormedexInSplosne : TipKonstrukcij
    {
        public TipKonstrukcijTormedexInSplosne(ProjektDataSet.TipiKonstrukcijRow tipKonstrukcijRow, DataAccess dataAccess, MaterialiManager materialiManager)
            : base(tipKonstrukcijRow, dataAccess, materialiManager)
        {
            // Set again so that the constructions loaded by the overridden LoadFromRow are saved on
            // the first SaveToRow.
            this.modified = true;   //forcing load
        }

        public override bool DovoliDodajanje
        {
            get { return false; }
        }

        public override void LoadFromRow()
        {
            base.LoadFromRow();
            this.modified = true;   //forcing load
            // Loads only the constructions of this type whose kind is Tormedex or Splosne. This runs
            // after base.LoadFromRow has set TipKonstrukcijeID.
            foreach (ProjektDataSet.KonstrukcijeRow row in this.ProjektDataSet.Konstrukcije.Select(String.Format("TipKonstrukcijeID = {0} AND (VrstaKonstrukcije = {1} OR VrstaKonstrukcije = {2})", this.TipKonstrukcijeID, (int)TormedexUtils.VrsteKonstrukcij.Tormedex, (int)TormedexUtils.VrsteKonstrukcij.Splosne)))
                this.Konstrukcije.Add(new Konstrukcija(row, this));
        }

        /// <summary>
        /// Adding is not allowed in this type, so this always returns null.
        /// </summary>
        public override Konstrukcija DodajKonstrukcijo()
        {
            return null;
        }

        /// <summary>
        /// A copy belongs to the own or the project types, so nothing is added here.
        /// </summary>
        public override Konstrukcija PodvojiKonstrukcijo(Konstrukcija konstrukcija)
        {
            return null;
        }

        /// <summary>
        /// These constructions cannot be deleted; the reference is left as it is.
        /// </summary>
        public override void BrisiKonstrukcijo(ref Konstrukcija konstrukcija)
        {
        }
    }
}

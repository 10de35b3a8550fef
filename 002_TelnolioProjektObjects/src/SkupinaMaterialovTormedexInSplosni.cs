using System;
using Telnolio.DataSets;

namespace Telnolio.ProjektObjects
{
    /// <summary>
    /// Skupina materialov, ki predstavlja fibranove in splošne matertiale. To pomeni
    /// da se ti materiali ne morejo spreminjati (za splošne pa se dovolijo spremembe v debelini in pri lastnih toplotnih izolacijih)
    /// </summary>
    public class SkupinaMaterialovTormedexInSplosni : SkupinaMaterialov
    {
        public override bool DovoliDodajanje
        {
            get { return false; }
        }

        public SkupinaMaterialovTormedexInSplosni(ProjektDataSet.SkupineMaterialovRow skupinaMaterialovRow, DataAccess dataAccess, bool dovoliVnasanjeLastnihToplotnihIzolacij)
            : base(skupinaMaterialovRow, dataAccess, dovoliVnasanjeLastnihToplotnihIzolacij)
        {
            // Set again so that the materials loaded by the overridden LoadFromRow are saved on
            // the first SaveToRow.
            this.modified = true;   //forcing load
        }

        public override void LoadFromRow()
        {
            base.LoadFromRow();
            this.modified = true;   //forcing load
            // Loads only the materials of this group whose Vrsta is Tormedex or Splosni. This runs
            // after base.LoadFromRow has set SkupinaMaterialaID.
            foreach (ProjektDataSet.MaterialiRow materialRow in this.ProjektDataSet.Materiali.Select(String.Format("SkupinaMaterialaID = {0} AND (Vrsta = {1} OR Vrsta = {2})", this.SkupinaMaterialaID, (byte)Telnolio.Utils.TormedexUtils.VrsteMateriala.Tormedex, (byte)Telnolio.Utils.TormedexUtils.VrsteMateriala.Splosni)))
                this.Materiali.Add(new Material(materialRow, this));
        }

        /// <summary>
        /// Adding is not allowed in this group, so this always returns null.
        /// </summary>
        public override Material DodajMaterial()
        {
            return null;
        }

        public override bool IsMaterialIDInSkupina(int materialID)
        {
            // The two ranges together cover [ID*4000000, ID*4000000 + 20000000). For example, with
            // ID 2 they are 8000000 to 17999999 and 18000000 to 27999999.
            int min = (this.SkupinaMaterialaID * 4000000);
            int max = min + 10000000;
            if (materialID >= min && materialID < max) return true;
            min = (this.SkupinaMaterialaID * 4000000) + 10000000;
            max = min + 10000000;
            if (materialID >= min && materialID < max) return true;
            return false;
        }
    }
}

/*
 * Holds the project's material groups twice: each group row gets one Tormedex/general wrapper and
 * one user ("Moji") wrapper, kept in two parallel lists. After Init fills those lists,
 * FindMaterialByMaterialID searches the general list before the user list. Shrani asks every group
 * to write its changes into the data set and then sends the table updates in an order that keeps
 * child thickness rows consistent with their materials.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Telnolio.DataSets;
using System.Windows.Forms;


namespace Telnolio.ProjektObjects
{
    public class MaterialiManager
    {
        List<SkupinaMaterialov> materialiMoji;
        List<SkupinaMaterialov> materialiTormedexInSplosni;

        DataAccess dataAccess;

        bool dovoliVnasanjeLastnihToplotnihIzolacij;

        public List<SkupinaMaterialov> MaterialiMoji
        {
            get
            {
                return materialiMoji;
            }
        }

        public List<SkupinaMaterialov> MaterialiTormedexInSplosni
        {
            get
            {
                return materialiTormedexInSplosni;
            }
        }


        public DataAccess DataAccess
        {
            get
            {
                return dataAccess;
            }
        }

        public bool DovoliVnasanjeLastnihToplotnihIzolacij
        {
            get
            {
                return dovoliVnasanjeLastnihToplotnihIzolacij;
            }
        }

        public MaterialiManager(DataAccess dataAccess, bool dovoliVnasanjeLastnihToplotnihIzolacij)
        {
            this.dataAccess = dataAccess;
            this.dovoliVnasanjeLastnihToplotnihIzolacij = dovoliVnasanjeLastnihToplotnihIzolacij;
            materialiTormedexInSplosni = new List<SkupinaMaterialov>();
            materialiMoji = new List<SkupinaMaterialov>();
        }

        /// <summary>
        /// Appends without clearing, so each further call adds another pair of wrappers for every
        /// group row.
        /// </summary>
        public void Init()
        {
            foreach (ProjektDataSet.SkupineMaterialovRow row in this.DataAccess.Projekt.ProjektDataSet.SkupineMaterialov.Rows)
            {
                this.MaterialiTormedexInSplosni.Add(new SkupinaMaterialovTormedexInSplosni(row, this.DataAccess, DovoliVnasanjeLastnihToplotnihIzolacij));
                this.MaterialiMoji.Add(new SkupinaMaterialovMoji(row, this.DataAccess, DovoliVnasanjeLastnihToplotnihIzolacij));
            }
        }

        /// <summary>
        /// Returns the material from the first group, general groups before user groups, whose
        /// IsMaterialIDInSkupina reports the ID. It returns null when no group claims the ID or
        /// when that group's list has no item whose MaterialID matches.
        /// </summary>
        public Material FindMaterialByMaterialID(int materialID)
        {
            SkupinaMaterialov skMaterialov = null;

            foreach (SkupinaMaterialov skupinaMateriala in this.MaterialiTormedexInSplosni)
            {
                if (skupinaMateriala.IsMaterialIDInSkupina(materialID))
                {
                    skMaterialov = skupinaMateriala;
                    break;
                }
            }

            if (skMaterialov == null)
            {
                foreach (SkupinaMaterialov skupinaMateriala in this.MaterialiMoji)
                {
                    if (skupinaMateriala.IsMaterialIDInSkupina(materialID))
                    {
                        skMaterialov = skupinaMateriala;
                        break;
                    }
                }
            }

            if (skMaterialov == null)
            {
                return null;
            }

            int index = skMaterialov.Materiali.Find("MaterialID", materialID);
            if (index == -1)
            {
                return null;
            }
            else
            {
                return skMaterialov.Materiali[index];
            }
        }


        /// <summary>
        /// Returns false and shows the exception text when any table update fails; AcceptChanges is
        /// then skipped, so pending row states stay in place for another attempt.
        /// </summary>
        public bool Shrani()
        {
            foreach (SkupinaMaterialov mjSkupina in this.MaterialiTormedexInSplosni)
            {
                mjSkupina.SaveToRow();
            }

            foreach (SkupinaMaterialov mjSkupina in this.MaterialiMoji)
            {
                mjSkupina.SaveToRow();
            }

            try
            {
                // Deleted thickness rows are sent first and added ones last, with the materials
                // table in between, so child rows are removed before their material changes and
                // inserted only after it is written.
                this.DataAccess.Projekt.DovoljeneVrednostiDebelineMaterialaTableAdapter.Update(this.DataAccess.Projekt.ProjektDataSet.DovoljeneVrednostiDebelineMateriala.Select(null, null, DataViewRowState.Deleted));

                this.DataAccess.Projekt.MaterialiTableAdapter.Update(DataAccess.Projekt.ProjektDataSet.Materiali);

                this.DataAccess.Projekt.DovoljeneVrednostiDebelineMaterialaTableAdapter.Update(this.DataAccess.Projekt.ProjektDataSet.DovoljeneVrednostiDebelineMateriala.Select(null, null, DataViewRowState.ModifiedCurrent));
                this.DataAccess.Projekt.DovoljeneVrednostiDebelineMaterialaTableAdapter.Update(this.DataAccess.Projekt.ProjektDataSet.DovoljeneVrednostiDebelineMateriala.Select(null, null, DataViewRowState.Added));

                // Runs only after all updates succeed and clears the row states of the whole
                // project data set, not just the material tables.
                this.DataAccess.Projekt.ProjektDataSet.AcceptChanges();
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Napaka pri shranjevanju podatkov: {0}", ex));
                return false;
            }
            return true;
        }
    }
}

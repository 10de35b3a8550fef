/*
 * Builds and saves two parallel lists of construction types, one wrapper of each kind for every
 * row of the project's TipiKonstrukcij table. Init clears and refills both lists, and calls
 * InitUsedObjects only after every wrapper in both lists exists. Shrani writes every wrapper back
 * into its row, then sends layer and construction rows through the table adapters in a fixed
 * order. The two methods share the lists and the project dataset reached through DataAccess.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Telnolio.DataSets.ProjektDataSetTableAdapters;
using System.Windows.Forms;
using Telnolio.DataSets;

namespace Telnolio.ProjektObjects
{
    public class KonstrukcijeManager
    {
        #region Declarations
            List<TipKonstrukcij> tipiKonstrukcijTormedexInSplosne;

            List<TipKonstrukcij> tipiKonstrukcijMoje;

            DataAccess dataAccess;

            MaterialiManager materialiManager;
        #endregion

        #region Properties
            public List<TipKonstrukcij> TipiKonstrukcijTormedexInSplosne
            {
                get { return tipiKonstrukcijTormedexInSplosne; }
            }

            public List<TipKonstrukcij> TipiKonstrukcijMoje
            {
                get { return tipiKonstrukcijMoje; }
            }

            public DataAccess DataAccess
            {
                get { return dataAccess; }
            }

            public MaterialiManager MaterialiManager
            {
                get { return materialiManager; }
            }
        #endregion
        public KonstrukcijeManager(DataAccess dataAccess, MaterialiManager materialiManager)
        {
            this.dataAccess = dataAccess;
            this.materialiManager = materialiManager;
            // Both lists start empty here, so the properties return empty lists rather than null
            // before Init runs.
            tipiKonstrukcijTormedexInSplosne = new List<TipKonstrukcij>();
            tipiKonstrukcijMoje = new List<TipKonstrukcij>();
        }

        /// <summary>
        /// vsi tipi konstrukcij morajo biti inicializirani na zacetku, da se potem zaporedoma testirajo
        /// </summary>
        public void Init()
        {
            tipiKonstrukcijTormedexInSplosne.Clear();
            tipiKonstrukcijMoje.Clear();
            //inicializiraj vse tipe konstrukcij
            foreach (DataSets.ProjektDataSet.TipiKonstrukcijRow tipKonstrukcijRow in DataAccess.Projekt.ProjektDataSet.TipiKonstrukcij.Rows)
            {
                // Each row yields one wrapper in each list, so both lists have the same length and
                // row order.
                tipiKonstrukcijTormedexInSplosne.Add(new TipKonstrukcijTormedexInSplosne(tipKonstrukcijRow, DataAccess, MaterialiManager));
                tipiKonstrukcijMoje.Add(new TipKonstrukcijMoje(tipKonstrukcijRow, DataAccess, MaterialiManager));
            }
            foreach (TipKonstrukcij tipKonstrukcij in tipiKonstrukcijTormedexInSplosne)
            {
                tipKonstrukcij.InitUsedObjects();
            }
            foreach (TipKonstrukcij tipKonstrukcij in tipiKonstrukcijMoje)
            {
                tipKonstrukcij.InitUsedObjects();
            }
        }

		/// <summary>
		/// spravi vse tipe konstrukcij v datarowe in jih tudi v datatable v dataAccess
		/// </summary>
		public bool Shrani()
		{
            foreach (TipKonstrukcij tipKonstrukcij in tipiKonstrukcijTormedexInSplosne)
			{
				tipKonstrukcij.SaveToRow();
			}
			foreach (TipKonstrukcij tipKonstrukcij in tipiKonstrukcijMoje)
			{
				tipKonstrukcij.SaveToRow();
			}
			try
			{
                // Layer rows are split by row state so that deleted layers reach the database
                // before construction rows are updated, and modified and added layers only after.
                this.DataAccess.Projekt.PlastiKonstrukcijeTableAdapter.Update(this.DataAccess.Projekt.ProjektDataSet.PlastiKonstrukcije.
                    Select(null, null, DataViewRowState.Deleted));
                this.DataAccess.Projekt.KonstrukcijeTableAdapter.Update(this.DataAccess.Projekt.ProjektDataSet.Konstrukcije);
                this.DataAccess.Projekt.PlastiKonstrukcijeTableAdapter.Update(this.DataAccess.Projekt.ProjektDataSet.PlastiKonstrukcije.
                    Select(null, null, DataViewRowState.ModifiedCurrent));
                this.DataAccess.Projekt.PlastiKonstrukcijeTableAdapter.Update(this.DataAccess.Projekt.ProjektDataSet.PlastiKonstrukcije.
                    Select(null, null, DataViewRowState.Added));
                
                // This resets every row state to Unchanged, so a later Shrani does not send the
                // same rows again. It is skipped when any adapter throws, which leaves the
                // remaining changes pending.
                this.DataAccess.Projekt.ProjektDataSet.AcceptChanges();
			}
			catch (Exception exc)
			{
				// The message shows the full exception text, and false tells the caller the save
				// did not finish.
				MessageBox.Show(string.Format("Napaka pri shranjevanju podatkov: {0}", exc));
				return false;
			}
			return true;
		}
    }
}

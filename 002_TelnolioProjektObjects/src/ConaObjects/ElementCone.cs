/*
 * Abstract base for elements that belong to a Cona. Each data access member resolves through that
 * Cona, so a subclass gets ProjektDataSet, SifrantiDataSet, Projekt and DataAccess from one
 * reference.
 */
using Telnolio.DataSets;

namespace Telnolio.ProjektObjects.ConaObjects
{
    public abstract class ElementCone : Element
    {
        #region Variables
        protected Cona cona;
        #endregion

        #region Public properties
        /// <summary>
        /// Element cone.
        /// </summary>
        public Cona Cona
        {
            get { return cona; }
            set { cona = value; }
        }

        /// <summary>
        /// Cona DataSet
        /// </summary>
        public ProjektDataSet ProjektDataSet
        {
            // These getters chain through Cona and then Projekt, so with a null cona each one
            // throws NullReferenceException.
            get { return Cona.ProjektDataSet; }
        }

        /// <summary>
        /// Morfological database DataSet.
        /// </summary>
        public SifrantiDataSet SifrantiDataSet
        {
            get { return Cona.SifrantiDataSet; }
        }

        /// <summary>
        /// Projekt.
        /// </summary>
        public Projekt Projekt
        {
            get { return Cona.Projekt; }
        }

        /// <summary>
        /// Data access layer
        /// </summary>
        public DataAccess DataAccess
        {
            get { return Projekt.DataAccess; }
        }
        #endregion

        #region Constructors
        public ElementCone(Cona cona)
        {
            this.cona = cona;
            // A newly built element starts marked as modified.
            modified = true;
        }
        #endregion
    }
}

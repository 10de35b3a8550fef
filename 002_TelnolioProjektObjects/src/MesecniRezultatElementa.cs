/*
 * Holds an element's monthly result and tracks whether it needs writing back, alongside a
 * read-only record of per-month figures. Subclasses supply row loading, row saving and XML export,
 * and the public methods wrap them: LoadFromRow marks the result modified, and SaveToRow writes
 * only while the result is modified and then clears the flag.
 */
using System.Xml;

namespace Telnolio.ProjektObjects
{
    #region MesecniRezultatElementa

    public abstract class MesecniRezultatElementa
    {
        #region Polja

        protected Element element;
        /// <summary>
        /// Starts false. LoadFromRow or the Modified property can set it true, and only SaveToRow
        /// clears it.
        /// </summary>
        protected bool modified = false;

        #endregion

        #region Lastnosti

        /// <summary>
        /// The element can be replaced through this setter, and no null check is made here.
        /// </summary>
        public Element Element { get { return this.element; } set { this.element = value; } }

        #endregion

        #region Konstruktorji

        public MesecniRezultatElementa(Element element)
        {
            this.element = element;
        }

        #endregion

        #region Metode

        public virtual void ReloadID()
        {
        }

        public virtual void LoadFromRow()
        {
            this.InternalLoadFromRow();
            this.modified = true;
        }

        /// <summary>
        /// The setter ORs the value in, so assigning false leaves a true flag unchanged and only a
        /// completed SaveToRow resets it.
        /// </summary>
        public bool Modified { get { return this.modified; } set { this.modified |= value; } }

        /// <summary>
        /// Nothing is written when the flag is false. The flag is cleared only after
        /// InternalSaveToRow returns, so an exception leaves the result marked modified.
        /// </summary>
        public virtual void SaveToRow()
        {
            if (this.Modified)
            {
                this.InternalSaveToRow();
                this.modified = false;
            }
        }

        public virtual void ExportToXML(XmlElement parentElement)
        {
            this.InternalExportToXML(parentElement);
        }

        public virtual void ExportEnergetskaIzkaznicaToXML(XmlElement parentElement)
        {
            this.InternalExportEnergetskaIzkaznicaToXML(parentElement);
        }

        #endregion

        #region Abstract Methods

        /// <summary>
        /// The default does nothing, so subclasses that don't override it add nothing to the parent
        /// element.
        /// </summary>
        protected virtual void InternalExportEnergetskaIzkaznicaToXML(XmlElement parentElement)
        {
        }

        protected abstract void InternalSaveToRow();

        protected abstract void InternalLoadFromRow();

        protected abstract void InternalExportToXML(XmlElement parentElement);

        #endregion
    }

    #endregion

    #region MesecniRezultatInfo
    /// <summary>
    /// Every value is fixed by the constructor, and the properties expose no setters.
    /// </summary>
    public class MesecniRezultatInfo
    {
        #region Polja
        private int mesecID;
        private int dni;
        private int dniOgrevanja;
        private byte zactekOgrevanja;
        private byte konecOgrevanja;
        private int rezultatID;
        #endregion

        #region Lastnosti
        public int MesecID { get { return this.mesecID; } }
        public int Dni { get { return this.dni; } }
        public int DniOgrevanja { get { return this.dniOgrevanja; } }
        public byte ZacetekOgrevanja { get { return this.zactekOgrevanja; } }
        public byte KonecOgrevanja { get { return this.konecOgrevanja; } }
        public int RezultatID { get { return this.rezultatID; } }
        #endregion

        #region Metode
        public MesecniRezultatInfo(int rezultatID, int mesecID, int dni, int dniOgrevanja, byte zactekOgrevanja, byte konecOgrevanja) 
        {
            this.rezultatID = rezultatID;
            this.mesecID = mesecID;
            this.dni = dni;
            this.dniOgrevanja = dniOgrevanja;
            this.zactekOgrevanja = zactekOgrevanja;
            this.konecOgrevanja = konecOgrevanja;
        }
        #endregion
    }
    #endregion
}

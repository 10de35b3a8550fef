using System;
using Telnolio.DataSets;
using ElveRen;

namespace Telnolio.ProjektObjects
{
    /// <summary>
    /// Abstraktni razred, ki predstavlja tip konstrukcij. Različne izpeljanke tega dodajajo različna obnašanja
    /// za urejanje in dodajanje konstrukcij.
    /// </summary>
    public abstract class TipKonstrukcij
    {
        /// <summary>
        /// UsmeritevID of the Usmeritve code table; 1 is south.
        /// </summary>
        public enum USMERITVE
        {
            JUG = 1
        }

        /// <summary>
        /// Base for a construction type bound to one TipiKonstrukcijRow. Subclasses decide which
        /// constructions of the type are loaded and whether constructions may be added.
        /// </summary>
        private DataAccess dataAccess;
        private MaterialiManager materialiManager;
        private ProjektDataSet.TipiKonstrukcijRow tipKonstrukcijRow;
        protected bool modified;
        protected TormedexBindingList<Konstrukcija> konstrukcije;

        private int tipKonstrukcijeID;
        private string tipKonstrukcije;
        private string oznaka;
        private bool oknaVrata;
        private bool izracunDifuzije;
        private int tipDodatneUpornosti;
        private int predlaganaSmerToplotnegaTokaID;
        private double faktorC;
        private double uMaxStanovanjskeStavbe;
        private double uMaxNestanovanjskeStavbe;
        private double uMaxULRS422002;
        private double uMaxDo50m2ULRS422002;
        private double uMaxULRS522010;
        private double mingStanovanjskeStavbe;
        private double mingNestanovanjskeStavbe;
        private double mingULRS422002;

        //abstract methods
        public abstract bool DovoliDodajanje { get; }
        public abstract Konstrukcija DodajKonstrukcijo();
        public abstract Konstrukcija PodvojiKonstrukcijo(Konstrukcija konstrukcija);
        public abstract void BrisiKonstrukcijo(ref Konstrukcija konstrukcija);

        //properties
        public DataAccess DataAccess
        {
            get { return dataAccess; }
        }

        public MaterialiManager MaterialiManager
        {
            get { return materialiManager; }
        }

        public ProjektDataSet ProjektDataSet
        {
            get { return this.DataAccess.Projekt.ProjektDataSet; }
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="tipKonstrukcijRow">Vrstica v podatkovni bazi, ki predstavlja ta tip</param>
        /// <param name="dataAccess">Objekt, ki predstavlja dostope do podatkovne strukture</param>
        /// <param name="materialiManager">Materiali, iz katerih plasti konstrukcij dobijo svoj material</param>
        public TipKonstrukcij(ProjektDataSet.TipiKonstrukcijRow tipKonstrukcijRow, DataAccess dataAccess, MaterialiManager materialiManager)
        {
            // Starting with Modified set to true makes the first SaveToRow write the type's
            // fields to the row.
            modified = true; //forcing load
            this.dataAccess = dataAccess;
            this.materialiManager = materialiManager;
            this.tipKonstrukcijRow = tipKonstrukcijRow;
            konstrukcije = new TormedexBindingList<Konstrukcija>();
            LoadFromRow();
        }

        //methods

        /// <summary>
        /// Reads the type's own fields. The subclasses then add the constructions they own.
        /// </summary>
        public virtual void LoadFromRow()
        {
            this.InternalLoadFromRow();
            this.modified = true;
        }

        /// <summary>
        /// The type row is written only when it has been modified. Every construction's SaveToRow
        /// is still called, because each construction tracks its own changes.
        /// </summary>
        public void SaveToRow()
        {
            if (modified)
            {
                this.InternalSaveToRow();
                modified = false;
            }
            foreach (Konstrukcija k in Konstrukcije)
                k.SaveToRow();
        }

        /// <summary>
        /// Lets every construction's layers find their materials.
        /// </summary>
        public void InitUsedObjects()
        {
            foreach (Konstrukcija k in Konstrukcije)
                k.InitUsedObjects();
        }

        /// <summary>
        /// Calculates every construction of the type, also after one has failed, and returns true
        /// only when all of them meet the requirements.
        /// </summary>
        public bool Izracunaj()
        {
            bool result = true;
            foreach (Konstrukcija k in Konstrukcije)
                result = k.Izracunaj() && result;
            return result;
        }

        /// <summary>
        /// Returns the construction of this type with the given ID, or null.
        /// </summary>
        public Konstrukcija DobiKonstrukcijo(int konstrukcijaID)
        {
            int index = Konstrukcije.Find("KonstrukcijaID", konstrukcijaID);
            if (index == -1)
                return null;
            return Konstrukcije[index];
        }

        public TormedexBindingList<Konstrukcija> Konstrukcije
        {
            get { return konstrukcije; }
        }

        public int TipKonstrukcijeID
        {
            get { return tipKonstrukcijeID; }
        }

        public string TipKonstrukcije
        {
            get { return tipKonstrukcije; }
        }

        public string Oznaka
        {
            get { return oznaka; }
        }

        /// <summary>
        /// Windows and doors: their U is entered, not summed from layers.
        /// </summary>
        public bool OknaVrata
        {
            get { return oknaVrata; }
        }

        /// <summary>
        /// Constructions of this type get the water-vapour diffusion check.
        /// </summary>
        public bool IzracunDifuzije
        {
            get { return izracunDifuzije; }
        }

        public int TipDodatneUpornosti
        {
            get { return tipDodatneUpornosti; }
        }

        public int PredlaganaSmerToplotnegaTokaID
        {
            get { return predlaganaSmerToplotnegaTokaID; }
        }

        /// <summary>
        /// Weighting factor of the type's transmission losses in the zone's mean U.
        /// </summary>
        public double c
        {
            get { return faktorC; }
        }

        public double UMaxStanovanjskeStavbe
        {
            get { return uMaxStanovanjskeStavbe; }
        }

        public double UMaxNestanovanjskeStavbe
        {
            get { return uMaxNestanovanjskeStavbe; }
        }

        public double UMaxULRS422002
        {
            get { return uMaxULRS422002; }
        }

        public double UMaxDo50m2ULRS422002
        {
            get { return uMaxDo50m2ULRS422002; }
        }

        public double UMaxULRS522010
        {
            get { return uMaxULRS522010; }
        }

        public double MingStanovanjskeStavbe
        {
            get { return mingStanovanjskeStavbe; }
        }

        public double MingNestanovanjskeStavbe
        {
            get { return mingNestanovanjskeStavbe; }
        }

        public double MingULRS422002
        {
            get { return mingULRS422002; }
        }

        /// <summary>
        /// A type outside a project has no calculation type of its own, so it uses the limit of
        /// UL RS 52/2010, the calculation type a new project starts with. Project types choose by
        /// the project's calculation type.
        /// </summary>
        public virtual double UMax
        {
            get { return UMaxULRS522010; }
        }

        /// <summary>
        /// Outside a project the residential value is used, the use a new project starts with.
        /// </summary>
        public virtual double Ming
        {
            get { return MingStanovanjskeStavbe; }
        }

        protected void InternalLoadFromRow()
        {
            tipKonstrukcijeID = tipKonstrukcijRow.TipKonstrukcijeID;
            if (tipKonstrukcijRow.IsTipKonstrukcijeNull()) tipKonstrukcije = string.Empty; else tipKonstrukcije = tipKonstrukcijRow.TipKonstrukcije;
            if (tipKonstrukcijRow.IsOznakaNull()) oznaka = string.Empty; else oznaka = tipKonstrukcijRow.Oznaka;
            if (tipKonstrukcijRow.IsOknaVrataNull()) oknaVrata = false; else oknaVrata = tipKonstrukcijRow.OknaVrata;
            if (tipKonstrukcijRow.IsIzracunDifuzijeNull()) izracunDifuzije = false; else izracunDifuzije = tipKonstrukcijRow.IzracunDifuzije;
            if (tipKonstrukcijRow.IsTipDodatneUpornostiNull()) tipDodatneUpornosti = 0; else tipDodatneUpornosti = tipKonstrukcijRow.TipDodatneUpornosti;
            if (tipKonstrukcijRow.IsPredlaganaSmerToplotnegaTokaIDNull()) predlaganaSmerToplotnegaTokaID = 1; else predlaganaSmerToplotnegaTokaID = tipKonstrukcijRow.PredlaganaSmerToplotnegaTokaID;
            if (tipKonstrukcijRow.IscNull()) faktorC = 1.0; else faktorC = tipKonstrukcijRow.c;
            if (tipKonstrukcijRow.IsUMaxStanovanjskeStavbeNull()) uMaxStanovanjskeStavbe = 0.0; else uMaxStanovanjskeStavbe = tipKonstrukcijRow.UMaxStanovanjskeStavbe;
            if (tipKonstrukcijRow.IsUMaxNestanovanjskeStavbeNull()) uMaxNestanovanjskeStavbe = 0.0; else uMaxNestanovanjskeStavbe = tipKonstrukcijRow.UMaxNestanovanjskeStavbe;
            if (tipKonstrukcijRow.IsUMaxULRS422002Null()) uMaxULRS422002 = 0.0; else uMaxULRS422002 = tipKonstrukcijRow.UMaxULRS422002;
            if (tipKonstrukcijRow.IsUMaxDo50m2ULRS422002Null()) uMaxDo50m2ULRS422002 = 0.0; else uMaxDo50m2ULRS422002 = tipKonstrukcijRow.UMaxDo50m2ULRS422002;
            if (tipKonstrukcijRow.IsUMaxULRS522010Null()) uMaxULRS522010 = 0.0; else uMaxULRS522010 = tipKonstrukcijRow.UMaxULRS522010;
            if (tipKonstrukcijRow.IsMingStanovanjskeStavbeNull()) mingStanovanjskeStavbe = 0.0; else mingStanovanjskeStavbe = tipKonstrukcijRow.MingStanovanjskeStavbe;
            if (tipKonstrukcijRow.IsMingNestanovanjskeStavbeNull()) mingNestanovanjskeStavbe = 0.0; else mingNestanovanjskeStavbe = tipKonstrukcijRow.MingNestanovanjskeStavbe;
            if (tipKonstrukcijRow.IsMingULRS422002Null()) mingULRS422002 = 0.0; else mingULRS422002 = tipKonstrukcijRow.MingULRS422002;
        }

        protected void InternalSaveToRow()
        {
            tipKonstrukcijRow.TipKonstrukcije = tipKonstrukcije;
            tipKonstrukcijRow.Oznaka = oznaka;
            tipKonstrukcijRow.OknaVrata = oknaVrata;
            tipKonstrukcijRow.IzracunDifuzije = izracunDifuzije;
            tipKonstrukcijRow.TipDodatneUpornosti = tipDodatneUpornosti;
            tipKonstrukcijRow.PredlaganaSmerToplotnegaTokaID = predlaganaSmerToplotnegaTokaID;
            tipKonstrukcijRow.c = faktorC;
            tipKonstrukcijRow.UMaxStanovanjskeStavbe = uMaxStanovanjskeStavbe;
            tipKonstrukcijRow.UMaxNestanovanjskeStavbe = uMaxNestanovanjskeStavbe;
            tipKonstrukcijRow.UMaxULRS422002 = uMaxULRS422002;
            tipKonstrukcijRow.UMaxDo50m2ULRS422002 = uMaxDo50m2ULRS422002;
            tipKonstrukcijRow.UMaxULRS522010 = uMaxULRS522010;
            tipKonstrukcijRow.MingStanovanjskeStavbe = mingStanovanjskeStavbe;
            tipKonstrukcijRow.MingNestanovanjskeStavbe = mingNestanovanjskeStavbe;
            tipKonstrukcijRow.MingULRS422002 = mingULRS422002;
        }
    }
}


/*
 * Holds one month's condensation figures for a single construction layer, which outside code fills
 * in stage by stage through public setters, with flags recording which stages are done. The
 * constructor calls Reset, so every computed number starts at zero and both flags start false. The
 * partial resets clear one stage together with the values derived from it. DolociKondenzacijo then
 * turns pCrtica and psat into the final p and the condensation flag.
 */
namespace Telnolio.ProjektObjects
{
    public class MesecniRezultatPlastiKonstrukcijeZaKondenzacijo
    {
        #region Polja

        private int mesecID;

        /// <summary>
        /// Set once at construction, and the Plast property has no setter.
        /// </summary>
        private PlastKonstrukcijeZaKondenzacijo plast;

        private double thetaN;

        private double _p;
        private double _psat;

        /// <summary>
        /// Only the reset methods clear these flags. Callers set them true, except Izracunanp,
        /// which DolociKondenzacijo also sets.
        /// </summary>
        private bool izracunanThetaNinpsat = false;
        private bool izracunanp = false;

        private double _pCrtica;
        private double _pe;
        private double _pi;
        private bool kondenzacija = false;

        private double _gc;
        /// <summary>
        /// gcCrtica and gevCrtica are not cleared by any reset method, so they keep earlier values
        /// across Reset.
        /// </summary>
        private double _gcCrtica;
        private double _gev;
        private double _gevCrtica;
        private double _gacc;
        private double _w;

        private double _gaccPlastiVMesecu;

        #endregion

        #region Lastnosti

        public int MesecID { get { return this.mesecID; } set { this.mesecID = value; } }
        public PlastKonstrukcijeZaKondenzacijo Plast { get { return this.plast; } }
        public double ThetaN { get { return this.thetaN; } set { this.thetaN = value; } }
        public double p { get { return this._p; } set { this._p = value; } }
        public double psat { get { return this._psat; } set { this._psat = value; } }

        public bool IzracunanThetaNinpsat { get { return this.izracunanThetaNinpsat; } set { this.izracunanThetaNinpsat = value; } }
        public bool Izracunanp { get { return this.izracunanp; } set { this.izracunanp = value; } }

        public double pCrtica { get { return this._pCrtica; } set { this._pCrtica = value; } }
        public double pe { get { return this._pe; } set { this._pe = value; } }
        public double pi { get { return this._pi; } set { this._pi = value; } }
        public bool Kondenzacija { get { return this.kondenzacija; } set { this.kondenzacija = value; } }

        public double gc { get { return this._gc; } set { this._gc = value; } }
        public double gcCrtica { get { return this._gcCrtica; } set { this._gcCrtica = value; } }
        public double gev { get { return this._gev; } set { this._gev = value; } }
        public double gevCrtica { get { return this._gevCrtica; } set { this._gevCrtica = value; } }
        public double gacc { get { return this._gacc; } set { this._gacc = value; } }
        public double w { get { return this._w; } set { this._w = value; } }

        public double gaccPlastiVMesecu { get { return this._gaccPlastiVMesecu; } set { this._gaccPlastiVMesecu = value; } }

        #endregion

        #region Konstruktorji

        public MesecniRezultatPlastiKonstrukcijeZaKondenzacijo(PlastKonstrukcijeZaKondenzacijo plast, int mesecID)
        {
            this.mesecID = mesecID;
            this.plast = plast;

            this.Reset();
        }

        #endregion

        #region Metode

        /// <summary>
        /// Afterwards both flags are false and every computed value is zero except gcCrtica and
        /// gevCrtica. mesecID and plast stay unchanged.
        /// </summary>
        public void Reset()
        {
            this.ResetThetaNinpsat();
            this.ResetKondenzacija();
            this.Resetgcgev();
        }

        private void Resetgcgev()
        {
            this._gc = 0;
            this._gev = 0;
            this._gacc = 0;
            this._gaccPlastiVMesecu = 0;
            this._w = 0;
        }

        /// <summary>
        /// Leaves thetaN, psat, pe and pi in place, so condensation can be determined again without
        /// recomputing those values.
        /// </summary>
        public void ResetKondenzacija()
        {
            this._pCrtica = 0;
            this._p = 0;

            this.kondenzacija = false;
            this.izracunanp = false;
        }

        public void ResetThetaNinpsat()
        {
            this.thetaN = 0;
            this._psat = 0;
            this._pe = 0;
            this._pi = 0;
            // Also clears pCrtica and p, because they depend on the temperature and saturation
            // being reset here; izracunanp is cleared with them.
            this._pCrtica = 0;
            this._p = 0;

            this.izracunanThetaNinpsat = false;
            this.izracunanp = false;
        }

        /// <summary>
        /// Reads pCrtica and psat as they stand and doesn't check IzracunanThetaNinpsat. Equality
        /// counts as condensation. For example, pCrtica 1200 and psat 1000 give Kondenzacija true
        /// and p 1000, while pCrtica 800 gives false and p 800. If both are still zero after a
        /// reset, 0 &gt;= 0 yields true with p 0.
        /// </summary>
        public void DolociKondenzacijo()
        {
            this.Kondenzacija = (this.pCrtica >= this.psat);

            if (this.Kondenzacija)
            {
                this.p = this.psat;
            }
            else
            {
                this.p = this.pCrtica;
            }

            // Set after p is assigned on either branch, so the flag always describes the value
            // just written.
            this.Izracunanp = true;
        }

        #endregion
    }
}

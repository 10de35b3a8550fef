using System;
using System.Collections.Generic;

namespace Telnolio.ProjektObjects
{
    public class PlastKonstrukcijeZaKondenzacijo
    {
        private KonstrukcijaProjekta konstrukcija;
        private PlastKonstrukcije plast;
        private double r;
        private double _sd;
        private double _sCrticadn;
        private double _d;
        private int index;
        private double _gacc;
        private List<MesecniRezultatPlastiKonstrukcijeZaKondenzacijo> mesecniRezultati;
        private double rnCrtica;

        /// <summary>
        /// Vrne povezano konstrukcijo
        /// </summary>
        public KonstrukcijaProjekta Konstrukcija
        {
            get { return konstrukcija; }
        }
        /// <summary>
        /// Vrne povezan plast konstrukcije
        /// </summary>
        public PlastKonstrukcije Plast
        {
            get { return plast; }
        }
        /// <summary>
        /// Vrne ali nastavi upornost prehoda toplote te plasti [m2 K / W]
        /// </summary>
        public double R
        {
            get { return r; }
            set { r = value; }
        }
        /// <summary>
        /// Nastavi ali vrne ekvivalentno difusijsko debelino zraka [m]
        /// </summary>
        public double sd
        {
            get { return _sd; }
            set { _sd = value; }
        }

        public double sCrticadn
        {
            get { return _sCrticadn; }
            set { _sCrticadn = value; }
        }

        /// <summary>
        /// Nastavi ali vrne debelino plasti konstrukcije [m]
        /// </summary>
        public double d
        {
            get { return _d; }
            set { _d = value; }
        }

        /// <summary>
        /// Trenuten index plasti na katerem se izvaja izracun
        /// </summary>
        public int Index
        {
            get { return index; }
        }
        /// <summary>
        /// Parameter, ki predpisuje gostoto pritoka kapljevine na povrsino plasti pod vplivom gibanja zraka
        /// </summary>
        public double gacc
        {
            get { return _gacc; }
            set { _gacc = value; }
        }
        /// <summary>
        /// Vrne seznam mesecnih rezultatov (12)
        /// </summary>
        public List<MesecniRezultatPlastiKonstrukcijeZaKondenzacijo> MesecniRezultati
        {
            get { return mesecniRezultati; }
        }

        public double RnCrtica
        {
            get { return rnCrtica; }
            set { rnCrtica = value; }
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public PlastKonstrukcijeZaKondenzacijo(KonstrukcijaProjekta konstrukcija, PlastKonstrukcije plast)
        {
            this.konstrukcija = konstrukcija;
            this.plast = plast;
            mesecniRezultati = new List<MesecniRezultatPlastiKonstrukcijeZaKondenzacijo>();
            // One result per month 1..12 is created, and list position 0..11 matches mesecID.
            for (int i = 1; i <= 12; i++)
            {
                MesecniRezultati.Add(new MesecniRezultatPlastiKonstrukcijeZaKondenzacijo(this, i));
            }

            // The index is the count before this layer is added to PlastiZaKondenzacijo, so the
            // layer must be appended right after construction. Otherwise the loop in
            // IzracunajThetaNinpsat reads the wrong layers or runs out of range.
            index = Konstrukcija.PlastiZaKondenzacijo.Count;
            _gacc = 0d;
        }
        /// <summary>
        /// Funkcija, ki izracuna RnCrtica, thetaN, psat, pi in pe.
        /// </summary>
        /// <param name="mesecID">Mesec v letu (0-11)</param>
        public void IzracunajThetaNinpsat(int mesecID)
        {
            // Reset first because the sum is rebuilt on each call.
            RnCrtica = 0d;
            // Inclusive bound: the sum includes this layer's own R, so ThetaN is the temperature
            // at its outer boundary.
            for (int i = 0; i <= Index; i++)
            {
                RnCrtica += Konstrukcija.PlastiZaKondenzacijo[i].R;
            }

            MesecniRezultatPlastiKonstrukcijeZaKondenzacijo rez = MesecniRezultati[mesecID];
            // Linear temperature drop from outdoor mean to a fixed 20 °C indoor, in proportion to
            // resistance up to this layer. Example: outdoor 0 °C, RnCrtica 1, RTCrtica 4 gives 0 +
            // 0.25 * 20 = 5 °C. RTCrtica of zero divides by zero.
            rez.ThetaN = Konstrukcija.Projekt.GetPovprecnaTemperaturaMeseca(mesecID + 1) + (RnCrtica / Konstrukcija.RTCrtica) * (20 - Konstrukcija.Projekt.GetPovprecnaTemperaturaMeseca(mesecID + 1));
            rez.psat = Calculatepsat(rez.ThetaN);
            // Indoor vapour pressure at a fixed 20 °C and 0.7 relative humidity, the same for
            // every month.
            rez.pi = Calculatepsat(20) * 0.7000000000000001d;
            // Outdoor vapour pressure uses the month's humidity plus a fixed 0.05, with
            // GetVlagaMeseca taking month 1..12.
            rez.pe = Calculatepsat(Konstrukcija.Projekt.GetPovprecnaTemperaturaMeseca(mesecID + 1)) * (Konstrukcija.Projekt.GetVlagaMeseca(mesecID + 1) + 0.05d);
            rez.IzracunanThetaNinpsat = true;
        }
        /// <summary>
        /// Funkcija, ki izracuna psat za podano temperaturo
        /// </summary>
        private double Calculatepsat(double theta)
        {
            // Over water at or above 0 °C, over ice below it. Example: theta 0 returns 610.5 Pa.
            if (theta >= 0)
            {
                return 610.5d * Math.Exp((17.269d * theta) / (237.3 + theta));
            }
            else
            {
                return 610.5d * Math.Exp((21.875d * theta) / (265.5 + theta));
            }
        }
        public void ResetMesecneRezultate()
        {
            foreach (MesecniRezultatPlastiKonstrukcijeZaKondenzacijo plast in MesecniRezultati)
            {
                plast.Reset();
            }
        }
    }
}

/*
 * Runs the whole-project energy calculation for a building and rolls zone results up into project
 * totals, monthly results and compliance limits. It first validates project data, then repeats a
 * pass in which every zone, every element in each zone and every renewable-energy system
 * recalculates. After each pass it zeroes and re-sums project and monthly totals from the zones.
 * It also derives shape factor, transmission coefficient and the allowed limits. Passes repeat
 * until the yearly heating and cooling needs settle or the step limit is hit. Any failed pass
 * marks the project for recalculation, can save it and can show the errors.
 */
using System;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using Telnolio.Utils;
using Telnolio.ProjektObjects.ConaObjects;

namespace Telnolio.ProjektObjects
{
  public partial class Projekt
  {
    #region ULRS422002
    /// <summary>
    /// Izračuna celoten projekt.
    /// </summary>
    private bool IzracunajCelotenProjektULRS422002(bool reportProgress, bool reportNapake, bool saveProject, int iteracijaMaxKorakov, double iteracijaEps)
    {
      // Any exception escaping the calculation lands in the catch at the end, which reports it and
      // returns false without saving.
      try
      {
        // Clears the error state left by any earlier run, so the errors shown at the end belong
        // only to this run.
        NapakaID = 0;
        BrisiNapakeProjekta();
        // Prepares the project's monthly result rows; the aggregation loop later indexes zone
        // monthly rows with the same index, so each zone needs at least as many months.
        PripraviMesecneRezultateProjekta();

        // If the project-level data fail, no zone is touched; the project is flagged for
        // recalculation, optionally saved and the errors optionally listed.
        if (!IzracunajPodatkeOProjektu())
        {
          this.PreracunajProjekt = true;
          if (saveProject)
          {
            if (reportProgress)
              IzracunReportProgress("Shranjevanje projekta...");
            SaveToRow();
          }
          if (reportNapake)
          {
            MessageBox.Show("Preračun projekta ni uspešno zaključen, ker imajo nekateri elementi napake!", "Preračun projekta", MessageBoxButtons.OK, MessageBoxIcon.Error);
            PrikaziNapake();
          }
          return false;
        }

        // Both previous values start at double.MaxValue, so on the first pass QHndPred equals
        // MaxValue and the relative change is about 1, well above any small eps.
        int iteracijaKorak = 0;
        double QHndPred = double.MaxValue;
        double QCndPred = double.MaxValue;
        QHnd = double.MaxValue;
        QCnd = double.MaxValue;
        // A do-while, so at least one full pass runs even when iteracijaMaxKorakov is 0 or less.
        do
        {
          if (reportProgress)
            IzracunReportProgress(string.Format("Preračun projekta poteka, {0}. korak iteracije", iteracijaKorak + 1));
          // Remembers the previous pass's yearly needs before this pass overwrites QHnd and QCnd,
          // for the convergence test at the loop end.
          QHndPred = QHnd;
          QCndPred = QCnd;

          // Combined with &= (not &&), so every element is still calculated after one fails and
          // all of their errors are collected.
          bool projektIzracunan = true;

          #region Izračun vseh con:

          // First loop over zones computes zone data and the degree-day deficit for every zone
          // before any zone's elements are calculated in the second loop.
          foreach (Cona cona in this.Cone)
          {
            projektIzracunan &= cona.IzracunajPodatkeOConi();
            // Lets the window process pending messages between calculation steps so the UI keeps
            // responding during a long run.
            Application.DoEvents();

            #region Določi primankljaj in dodaj čas za vse cone:
            cona.DolociPrimankljajDDCone();
            Application.DoEvents();
            #endregion
          }

          #region Izračun con in dodajanje dodatnih časov v notranjo temp.:
          // For each zone, all its envelope, bridge, ground, basement, ventilation and
          // internal-gain elements are calculated first, and only then IzracunajCono combines them
          // for that zone.
          foreach (Cona cona in this.Cone)
          {
            #region Izračun plasti ovoja stavbe
            foreach (Telnolio.ProjektObjects.ConaObjects.OvojStavbe ovojStavbe in cona.OvojiStavbe)
            {
              projektIzracunan &= ovojStavbe.Izracunaj();
              Application.DoEvents();
            }
            #endregion

            #region Izračun linijski toplotnih mostov:
            foreach (Telnolio.ProjektObjects.ConaObjects.LinijskiToplotniMost linijskiToplotniMost in cona.LinijskiToplotniMostovi)
            {
              projektIzracunan &= linijskiToplotniMost.Izracunaj();
              Application.DoEvents();
            }
            #endregion

            #region Izračun tockovni toplotnih mostov:
            foreach (Telnolio.ProjektObjects.ConaObjects.TockovniToplotniMost tockovniToplotniMost in cona.TockovniToplotniMostovi)
            {
              projektIzracunan &= tockovniToplotniMost.Izracunaj();
              Application.DoEvents();
            }
            #endregion

            #region Izračun tla na terenu:
            foreach (Telnolio.ProjektObjects.ConaObjects.TlaNaTerenu tlaNaTerenu in cona.TlaNaTerenu)
            {
              projektIzracunan &= tlaNaTerenu.Izracunaj();
              Application.DoEvents();
            }
            #endregion

            #region Izračun tla dvignjena nad teren:
            foreach (Telnolio.ProjektObjects.ConaObjects.TlaDvignjenaNadTeren tlaDvigjenaNadTeren in cona.TlaDvignjenaNadTeren)
            {
              projektIzracunan &= tlaDvigjenaNadTeren.Izracunaj();
              Application.DoEvents();
            }
            #endregion

            #region Izračun ogrevane kleti
            foreach (Telnolio.ProjektObjects.ConaObjects.OgrevanaKlet ogrevanaKlet in cona.OgrevaneKleti)
            {
              projektIzracunan &= ogrevanaKlet.Izracunaj();
              Application.DoEvents();
            }
            #endregion

            #region Izračun neograjevane kleti:
            foreach (Telnolio.ProjektObjects.ConaObjects.NeogrevanaKlet neogrevanaKlet in cona.NeogrevaneKleti)
            {
              projektIzracunan &= neogrevanaKlet.Izracunaj();
              Application.DoEvents();
            }
            #endregion

            #region Izračun prezračevalnih izgub po metodi A:
            foreach (Telnolio.ProjektObjects.ConaObjects.PrezracevalneIzgubeMetodaA prezracevalnaIzguba in cona.PrezracevalneIzgubeMetodaA)
            {
              projektIzracunan &= prezracevalnaIzguba.Izracunaj();
              Application.DoEvents();
            }
            #endregion

            #region Izračun prezračevalnih izgub po metodi B:
            foreach (Telnolio.ProjektObjects.ConaObjects.PrezracevalneIzgubeMetodaB prezracevalnaIzguba in cona.PrezracevalneIzgubeMetodaB)
            {
              projektIzracunan &= prezracevalnaIzguba.Izracunaj();
              Application.DoEvents();
            }
            #endregion

            #region Izračun notranjih dobitkov po metodi A:
            foreach (Telnolio.ProjektObjects.ConaObjects.DobitekNotranjihVirovMetodaA dobitekNotranihVirov in cona.DobitkiNotranjihVirovMetodaA)
            {
              projektIzracunan &= dobitekNotranihVirov.Izracunaj();
              Application.DoEvents();
            }
            #endregion

            #region Izračun notranjih dobitkov po metodi B:
            foreach (Telnolio.ProjektObjects.ConaObjects.DobitekNotranjihVirovMetodaB dobitekNotranihVirov in cona.DobitkiNotranjihVirovMetodaB)
            {
              projektIzracunan &= dobitekNotranihVirov.Izracunaj();
              Application.DoEvents();
            }
            #endregion

            #region Izračun notranjih dobitkov po tokovi 13790:
            foreach (Telnolio.ProjektObjects.ConaObjects.DobitekNotranjihVirov13790Tokovi dobitekNotranihVirov in cona.DobitkiNotranjihVirov13790Tokovi)
            {
              projektIzracunan &= dobitekNotranihVirov.Izracunaj();
              Application.DoEvents();
            }
            #endregion

            #region Izračun notranjih dobitkov po tokovi 13790 podrobno:
            foreach (Telnolio.ProjektObjects.ConaObjects.DobitekNotranjihVirov13790Podrobno dobitekNotranihVirov in cona.DobitkiNotranjihVirov13790Podrobno)
            {
              projektIzracunan &= dobitekNotranihVirov.Izracunaj();
              Application.DoEvents();
            }
            #endregion

            // Runs after all of this zone's elements so it works on their fresh results.
            projektIzracunan &= cona.IzracunajCono(reportProgress);
          }
          #endregion

          #region Sistemi za izrabo OVE:
          // Renewable-energy systems are calculated once per pass, after all zones.
          foreach (Telnolio.ProjektObjects.SSEULRS422002 sistemZaOVE in this.SSEULRS422002)
          {
            projektIzracunan &= sistemZaOVE.Izracunaj();
            Application.DoEvents();
          }
          #endregion

          #endregion Izračun vseh con

          // Any failure in this pass ends the run with the same handling as the project-data
          // failure above: flag, optional save, optional error list, false.
          if (!projektIzracunan)
          {
            this.PreracunajProjekt = true;
            if (saveProject)
            {
              if (reportProgress)
                IzracunReportProgress("Shranjevanje projekta...");
              SaveToRow();
            }
            if (reportNapake)
            {
              MessageBox.Show("Preračun projekta ni uspešno zaključen, ker imajo nekateri elementi napake!", "Preračun projekta", MessageBoxButtons.OK, MessageBoxIcon.Error);
              PrikaziNapake();
            }
            return false;
          }

          #region Izračun celotnega projekta
          // Uses the annual temperature deficit for the project-level formulas below (HtCrticaMax
          // and Ql).
          this.TemperaturniPrimankljaj = this.LetniTemperaturniPrimankljaj;

          // Every total below is rebuilt with += from the zones, so it must be zeroed on each
          // pass, or a second pass would add onto the first pass's sums.
          this.BrutoOgrevanaProstornina = 0;
          this.NetoOgrevanaProstornina = 0;
          this.UporabnaPovrsinaStavbe = 0;
          this.CelotnaZunanjaPovrsinaOvojNeprozorniElementi = 0;
          this.CelotnaZunanjaPovrsinaOvojProzorniElementi = 0;
          this.CelotnaZunanjaPovrsinaTlaDvignjenaNadTeren = 0;
          this.CelotnaZunanjaPovrsinaTlaNaTerenu = 0;
          this.CelotnaZunanjaPovrsinaOgrevanaKlet = 0;
          this.CelotnaZunanjaPovrsinaNeogrevanaKlet = 0;
          this.CelotnaZunanjaPovrsina = 0;
          this.Cm = 0;
          this.Htradj = 0;
          this.HtradjOvojStavbe = 0;
          this.HtradjLinijskiToplotniMostovi = 0;
          this.HtradjTockovniToplotniMostovi = 0;
          this.HtradjTlaDvignjenaNadTeren = 0;
          this.HtradjTlaNaTerenu = 0;
          this.HtradjOgrevanaKlet = 0;
          this.HtradjNeogrevanaKlet = 0;
          this.HveadjMetodaA = 0;
          this.HveadjMetodaB = 0;
          this.Hveadj = 0;
          this.Fiintmn = 0;
          this.Fiintmnu = 0;
          this.Fisol = 0;
          this.tauH = 0;
          this.tauC = 0;
          this.aH = 0;
          this.aC = 0;
          this.QPE = 0;
          this.QHPE = 0;
          this.QCPE = 0;
          this.PrezracevanjeN = 0;
          this.PrezracevanjeEta = 0;
          this.QHtr = 0;
          this.QCtr = 0;
          this.QHve = 0;
          this.QHveMetodaA = 0;
          this.QHveMetodaB = 0;
          this.QCve = 0;
          this.QCveMetodaA = 0;
          this.QCveMetodaB = 0;
          this.QHint = 0;
          this.QHintMetodaA = 0;
          this.QHintMetodaB = 0;
          this.QCint = 0;
          this.QCintMetodaA = 0;
          this.QCintMetodaB = 0;
          this.QHint13790Tokovi = 0;
          this.QHint13790Podrobno = 0;
          this.QCint13790Tokovi = 0;
          this.QCint13790Podrobno = 0;
          this.QHsol = 0;
          this.QCsol = 0;
          this.QHht = 0;
          this.QCht = 0;
          this.QHgn = 0;
          this.QCgn = 0;
          // QHnd and QCnd are rebuilt from the monthly sums below; their values from the previous
          // pass survive only in QHndPred and QCndPred.
          this.QHnd = 0;
          this.QCnd = 0;
          this.EmisijeCO2 = 0;
          this.EmisijeCO2NaEnotoOgrevaneProstornine = 0;
          this.EmisijeCO2NaEnotoUporabnePovrsine = 0;

          this.CenaEnergentov = 0;
          this.FiVL = 0;
          this.FiVC = 0;

          this.Fii = 0;
          this.FiTi = 0;
          this.FiVi = 0;

          this.etaCls = 0;
          this.etaHgn = 0;

          // Sums areas, volumes, heat capacity, heat-transfer coefficients, gains and time
          // constants over all zones.
          foreach (Cona cona in this.Cone)
          {
            this.CelotnaZunanjaPovrsinaOvojNeprozorniElementi += cona.CelotnaZunanjaPovrsinaOvojNeprozorniElementi;
            this.CelotnaZunanjaPovrsinaOvojProzorniElementi += cona.CelotnaZunanjaPovrsinaOvojProzorniElementi;
            this.CelotnaZunanjaPovrsinaTlaDvignjenaNadTeren += cona.CelotnaZunanjaPovrsinaTlaDvignjenaNadTeren;
            this.CelotnaZunanjaPovrsinaTlaNaTerenu += cona.CelotnaZunanjaPovrsinaTlaNaTerenu;
            this.CelotnaZunanjaPovrsinaOgrevanaKlet += cona.CelotnaZunanjaPovrsinaOgrevanaKlet;
            this.CelotnaZunanjaPovrsinaNeogrevanaKlet += cona.CelotnaZunanjaPovrsinaNeogrevanaKlet;
            this.CelotnaZunanjaPovrsina += cona.CelotnaZunanjaPovrsina;

            this.BrutoOgrevanaProstornina += cona.BrutoOgrevanaProstornina;
            this.NetoOgrevanaProstornina += cona.NetoOgrevanaProstornina;
            this.UporabnaPovrsinaStavbe += cona.UporabnaPovrsina;

            this.Cm += cona.Cm;
            
            this.HtradjOvojStavbe += cona.HtradjOvojStavbe;
            this.HtradjLinijskiToplotniMostovi += cona.HtradjLinijskiToplotniMostovi;
            this.HtradjTockovniToplotniMostovi += cona.HtradjTockovniToplotniMostovi;
            this.HtradjTlaDvignjenaNadTeren += cona.HtradjTlaDvignjenaNadTeren;
            this.HtradjTlaNaTerenu += cona.HtradjTlaNaTerenu;
            this.HtradjOgrevanaKlet += cona.HtradjOgrevanaKlet;
            this.HtradjNeogrevanaKlet += cona.HtradjNeogrevanaKlet;

            this.HveadjMetodaA += cona.HveadjMetodaA;
            this.HveadjMetodaB += cona.HveadjMetodaB;
            this.Hveadj += cona.Hveadj;

            this.Htradj += cona.Htradj;

            this.Fiintmn += cona.Fiintmn;
            this.Fiintmnu += cona.Fiintmnu;
            this.Fisol += cona.Fisol;

            this.tauH += cona.tauH;
            this.tauC += cona.tauC;
            this.aH += cona.aH;
            this.aC += cona.aC;

            // Only the first method-A ventilation entry of a zone counts, and only when that zone
            // selected method A.
            if (cona.PrezracevalneIzgubeMetodaAIzbrane)
            {
              this.PrezracevanjeN += cona.PrezracevalneIzgubeMetodaA[0].StopnjaIzmenjaveZraka;
              this.PrezracevanjeEta += cona.PrezracevalneIzgubeMetodaA[0].Izkoristek;
            }

            this.Fii += cona.Fii;
            this.FiTi += cona.FiTi;
            this.FiVi += cona.FiVi;

          }
          // Divides by the total zone count, so zones without method A count as zero: two zones,
          // one with rate 0.5, give 0.25.
          this.PrezracevanjeN /= this.Cone.Count;
          this.PrezracevanjeEta /= this.Cone.Count;

          //Pocisti stroske energentov:
          foreach (EnergentProjekta energent in this.EnergentiProjekta)
          {
            // Zeroes yearly energent totals before the month loop adds quantities to the zones'
            // energents and before cost and emissions are priced from them.
            energent.EmisijaCO2Letno = 0;
            energent.StrosekLetno = 0;
            energent.KolicinaEnergentaLetno = 0;
          }

          // For each month, zeroes the project's monthly row, then sums the same month from every
          // zone. It then adds that month into the project's yearly totals.
          for (int i = 0; i < this.MesecniRezultati.Count; i++)
          {
            // Every month gets the annual deficit, not a monthly value.
            this.MesecniRezultati[i].PrimankljajDD = this.LetniTemperaturniPrimankljaj;

            this.MesecniRezultati[i].QHtr = 0;
            this.MesecniRezultati[i].QCtr = 0;
            this.MesecniRezultati[i].QHve = 0;
            this.MesecniRezultati[i].QHveMetodaA = 0;
            this.MesecniRezultati[i].QHveMetodaB = 0;
            this.MesecniRezultati[i].QCve = 0;
            this.MesecniRezultati[i].QCveMetodaA = 0;
            this.MesecniRezultati[i].QCveMetodaB = 0;
            this.MesecniRezultati[i].QHint = 0;
            this.MesecniRezultati[i].QHintMetodaA = 0;
            this.MesecniRezultati[i].QHintMetodaB = 0;
            this.MesecniRezultati[i].QCint = 0;
            this.MesecniRezultati[i].QCintMetodaA = 0;
            this.MesecniRezultati[i].QCintMetodaB = 0;
            this.MesecniRezultati[i].QHint13790Tokovi = 0;
            this.MesecniRezultati[i].QCint13790Tokovi = 0;
            this.MesecniRezultati[i].QHint13790Podrobno = 0;
            this.MesecniRezultati[i].QCint13790Podrobno = 0;
            this.MesecniRezultati[i].QHsol = 0;
            this.MesecniRezultati[i].QCsol = 0;
            this.MesecniRezultati[i].QHht = 0;
            this.MesecniRezultati[i].QCht = 0;
            this.MesecniRezultati[i].QHgn = 0;
            this.MesecniRezultati[i].QCgn = 0;
            this.MesecniRezultati[i].QHnd = 0;
            this.MesecniRezultati[i].QCnd = 0;
            this.MesecniRezultati[i].QPE = 0;
            this.MesecniRezultati[i].EmisijeCO2 = 0;
            this.MesecniRezultati[i].EmisijeCO2NaEnotoOgrevaneProstornine = 0;
            this.MesecniRezultati[i].EmisijeCO2NaEnotoUporabnePovrsine = 0;
            this.MesecniRezultati[i].QCPE = 0;
            this.MesecniRezultati[i].QHPE = 0;
            this.MesecniRezultati[i].CenaEnergentov = 0;
            this.MesecniRezultati[i].etaCls = 0;
            this.MesecniRezultati[i].etaHgn = 0;

            foreach (Cona cona in this.Cone)
            {
              this.MesecniRezultati[i].QHtr += cona.MesecniRezultati[i].QHtr;
              this.MesecniRezultati[i].QCtr += cona.MesecniRezultati[i].QCtr;
              this.MesecniRezultati[i].QHve += cona.MesecniRezultati[i].QHve;
              this.MesecniRezultati[i].QHveMetodaA += cona.MesecniRezultati[i].QHveMetodaA;
              this.MesecniRezultati[i].QHveMetodaB += cona.MesecniRezultati[i].QHveMetodaB;
              this.MesecniRezultati[i].QCve += cona.MesecniRezultati[i].QCve;
              this.MesecniRezultati[i].QCveMetodaA += cona.MesecniRezultati[i].QCveMetodaA;
              this.MesecniRezultati[i].QCveMetodaB += cona.MesecniRezultati[i].QCveMetodaB;
              this.MesecniRezultati[i].QHint += cona.MesecniRezultati[i].QHint;
              this.MesecniRezultati[i].QHintMetodaA += cona.MesecniRezultati[i].QHintMetodaA;
              this.MesecniRezultati[i].QHintMetodaB += cona.MesecniRezultati[i].QHintMetodaB;
              this.MesecniRezultati[i].QCint += cona.MesecniRezultati[i].QCint;
              this.MesecniRezultati[i].QCintMetodaA += cona.MesecniRezultati[i].QCintMetodaA;
              this.MesecniRezultati[i].QCintMetodaB += cona.MesecniRezultati[i].QCintMetodaB;
              this.MesecniRezultati[i].QHint13790Tokovi += cona.MesecniRezultati[i].QHint13790Tokovi;
              this.MesecniRezultati[i].QCint13790Tokovi += cona.MesecniRezultati[i].QCint13790Tokovi;
              this.MesecniRezultati[i].QHint13790Podrobno += cona.MesecniRezultati[i].QHint13790Podrobno;
              this.MesecniRezultati[i].QCint13790Podrobno += cona.MesecniRezultati[i].QCint13790Podrobno;
              this.MesecniRezultati[i].QHsol += cona.MesecniRezultati[i].QHsol;
              this.MesecniRezultati[i].QCsol += cona.MesecniRezultati[i].QCsol;
              this.MesecniRezultati[i].QHht += cona.MesecniRezultati[i].QHht;
              this.MesecniRezultati[i].QCht += cona.MesecniRezultati[i].QCht;
              this.MesecniRezultati[i].QHgn += cona.MesecniRezultati[i].QHgn;
              this.MesecniRezultati[i].QCgn += cona.MesecniRezultati[i].QCgn;
              this.MesecniRezultati[i].QHnd += cona.MesecniRezultati[i].QHnd;
              this.MesecniRezultati[i].QCnd += cona.MesecniRezultati[i].QCnd;
              this.MesecniRezultati[i].EmisijeCO2 += cona.MesecniRezultati[i].EmisijeCO2;
              this.MesecniRezultati[i].QPE += cona.MesecniRezultati[i].QPE;
              this.MesecniRezultati[i].QCPE += cona.MesecniRezultati[i].QCPE;
              this.MesecniRezultati[i].QHPE += cona.MesecniRezultati[i].QHPE;

              this.MesecniRezultati[i].CenaEnergentov += cona.MesecniRezultati[i].CenaEnergentov;

              // Converts the month's cooling and heating primary energy into fuel quantity by
              // multiplying by KurilnaVrednostNaEnoto, accumulated on each zone's chosen energent.
              cona.EnergentZaHlajenje.KolicinaEnergentaLetno += cona.MesecniRezultati[i].QCPE * cona.EnergentZaHlajenje.KurilnaVrednostNaEnoto;
              cona.EnergentZaOgrevanje.KolicinaEnergentaLetno += cona.MesecniRezultati[i].QHPE * cona.EnergentZaOgrevanje.KurilnaVrednostNaEnoto;

              this.MesecniRezultati[i].etaCls += cona.MesecniRezultati[i].etaCls;
              this.MesecniRezultati[i].etaHgn += cona.MesecniRezultati[i].etaHgn;
            }

            // Monthly efficiencies are averaged over zones rather than summed: zones at 0.8 and
            // 0.6 give 0.7.
            this.MesecniRezultati[i].etaCls = this.MesecniRezultati[i].etaCls / this.Cone.Count;
            this.MesecniRezultati[i].etaHgn = this.MesecniRezultati[i].etaHgn / this.Cone.Count;

            // Adds the monthly averages; they are divided by the month count later to give a
            // yearly mean.
            this.etaCls += this.MesecniRezultati[i].etaCls;
            this.etaHgn += this.MesecniRezultati[i].etaHgn;

            // A zero volume would make the per-volume emission divide by zero, so that month's
            // value is set to 0 instead.
            if (this.BrutoOgrevanaProstornina == 0)
              this.MesecniRezultati[i].EmisijeCO2NaEnotoOgrevaneProstornine = 0.0;
            else
              this.MesecniRezultati[i].EmisijeCO2NaEnotoOgrevaneProstornine = this.MesecniRezultati[i].EmisijeCO2 / this.BrutoOgrevanaProstornina;

            if (this.UporabnaPovrsinaStavbe == 0)
              this.EmisijeCO2NaEnotoUporabnePovrsine = 0.0;
            else
              this.MesecniRezultati[i].EmisijeCO2NaEnotoUporabnePovrsine = this.MesecniRezultati[i].EmisijeCO2 / this.UporabnaPovrsinaStavbe;

            this.QHtr += this.MesecniRezultati[i].QHtr;
            this.QCtr += this.MesecniRezultati[i].QCtr;
            this.QHve += this.MesecniRezultati[i].QHve;
            this.QHveMetodaA += this.MesecniRezultati[i].QHveMetodaA;
            this.QHveMetodaB += this.MesecniRezultati[i].QHveMetodaB;
            this.QCve += this.MesecniRezultati[i].QCve;
            this.QCveMetodaA += this.MesecniRezultati[i].QCveMetodaA;
            this.QCveMetodaB += this.MesecniRezultati[i].QCveMetodaB;
            this.QHint += this.MesecniRezultati[i].QHint;
            this.QHintMetodaA += this.MesecniRezultati[i].QHintMetodaA;
            this.QHintMetodaB += this.MesecniRezultati[i].QHintMetodaB;
            this.QCint += this.MesecniRezultati[i].QCint;
            this.QCintMetodaA += this.MesecniRezultati[i].QCintMetodaA;
            this.QCintMetodaB += this.MesecniRezultati[i].QCintMetodaB;
            this.QHint13790Tokovi += this.MesecniRezultati[i].QHint13790Tokovi;
            this.QCint13790Tokovi += this.MesecniRezultati[i].QCint13790Tokovi;
            this.QHint13790Podrobno += this.MesecniRezultati[i].QHint13790Podrobno;
            this.QCint13790Podrobno += this.MesecniRezultati[i].QCint13790Podrobno;
            this.QHsol += this.MesecniRezultati[i].QHsol;
            this.QCsol += this.MesecniRezultati[i].QCsol;
            this.QHht += this.MesecniRezultati[i].QHht;
            this.QCht += this.MesecniRezultati[i].QCht;
            this.QHgn += this.MesecniRezultati[i].QHgn;
            this.QCgn += this.MesecniRezultati[i].QCgn;
            this.QHnd += this.MesecniRezultati[i].QHnd;
            this.QCnd += this.MesecniRezultati[i].QCnd;
            this.EmisijeCO2 += this.MesecniRezultati[i].EmisijeCO2;
            this.QPE += this.MesecniRezultati[i].QPE;
            this.QCPE += this.MesecniRezultati[i].QCPE;
            this.QHPE += this.MesecniRezultati[i].QHPE;
            this.CenaEnergentov += this.MesecniRezultati[i].CenaEnergentov;
          }

          //Poračunaj stroške energentov:
          foreach (EnergentProjekta energent in this.EnergentiProjekta)
          {
            // Yearly emissions and cost both scale linearly with the accumulated fuel quantity:
            // 100 units at price 2 give cost 200.
            energent.EmisijaCO2Letno = energent.KolicinaEnergentaLetno * energent.EmisijaCO2NaEnoto;
            energent.StrosekLetno = energent.KolicinaEnergentaLetno * energent.CenaNaEnoto;
          }

          // Average transmission coefficient per unit of envelope area; set to 0 when there is no
          // area, avoiding a divide by zero.
          if (this.CelotnaZunanjaPovrsina == 0.0)
            this.HtCrtica = 0;
          else
            this.HtCrtica = Htradj / CelotnaZunanjaPovrsina;

          // Shape factor is envelope area over gross heated volume: 500 m² over 1000 m³ gives 0.5.
          if (this.BrutoOgrevanaProstornina == 0.0) 
            this.FaktorOblike = 0.0;
          else 
            this.FaktorOblike = CelotnaZunanjaPovrsina / BrutoOgrevanaProstornina;

          // Despite its name, this holds the share of transparent envelope area in the total area,
          // a fraction from 0 to 1.
          double steviloOvojnihElementov = 0;
          if (this.CelotnaZunanjaPovrsina == 0)
            steviloOvojnihElementov = 0;
          else
            steviloOvojnihElementov = this.CelotnaZunanjaPovrsinaOvojProzorniElementi / this.CelotnaZunanjaPovrsina;
          // A zero shape factor would divide by zero, so the limit is 0. Otherwise the base term
          // grows as the deficit drops below 3300. When NamembnostStavbeID is 1, or transparent
          // share is at most 0.3, the term 0.15/f applies, else 0.24/f. Deficit 2300 and f 0.5
          // give 0.30 + 0.05 + 0.30 = 0.65.
          if (this.FaktorOblike == 0.0) 
            this.HtCrticaMax = 0;
          else if (NamembnostStavbeID == 1)
            this.HtCrticaMax = 0.30 + (0.10 * (3300.0 - TemperaturniPrimankljaj) / 2000.0) + (0.15 / FaktorOblike);
          else if (steviloOvojnihElementov <= 0.3)
            this.HtCrticaMax = 0.30 + (0.10 * (3300.0 - TemperaturniPrimankljaj) / 2000.0) + (0.15 / FaktorOblike);
          else
            this.HtCrticaMax = 0.30 + (0.10 * (3300.0 - TemperaturniPrimankljaj) / 2000.0) + (0.24 / FaktorOblike);
          // Transmission heat loss as coefficient times deficit.
          this.Ql = this.Htradj * TemperaturniPrimankljaj;

          // Both limits start at 0 so building types not listed in the switch keep no limit of
          // either kind.
          this.QHndAumax = 0;
          this.QHndVemax = 0;
          switch ((TormedexUtils.VrsteStavbeULRS422002)this.VrstaStavbeULRS422002ID)
          {
            // Residential limit per useful area grows with shape factor: f 0.5 gives 45 + 20 = 65.
            case TormedexUtils.VrsteStavbeULRS422002.StanovanjskaStavbaOgrevanaNaVsaj18:
              this.QHndAumax = 45 + (40 * this.FaktorOblike);
              break;

            // Non-residential limits are per gross volume; the 12 to 18 range case allows exactly
            // twice the at-least-18 case for the same shape factor.
            case TormedexUtils.VrsteStavbeULRS422002.NestanovanjskaStavbaOgrevanaNaVsaj18:
              this.QHndVemax = 14.4 + (12.8 * this.FaktorOblike);
              break;

            case TormedexUtils.VrsteStavbeULRS422002.NestanovanjskaStavbaOgrevanaMed12In18:
              this.QHndVemax = 28.8 + (25.6 * this.FaktorOblike);
              break;

          }

          // Mean of the monthly zone averages computed above.
          this.etaCls = this.etaCls / this.MesecniRezultati.Count;
          this.etaHgn = this.etaHgn / this.MesecniRezultati.Count;

          // A zero volume or area returns false here without flagging, saving or showing errors,
          // since the per-volume and per-area values below would divide by zero.
          if (this.BrutoOgrevanaProstornina == 0)
            return false;

          // Qf and Qp are not set in this method; they are only scaled here by volume.
          this.QHndVe = this.QHnd / this.BrutoOgrevanaProstornina;
          this.QfVe = this.Qf / this.BrutoOgrevanaProstornina;
          this.QpVe = this.Qp / this.BrutoOgrevanaProstornina;

          if (this.UporabnaPovrsinaStavbe == 0)
            return false;

          this.QHndAu = this.QHnd / this.UporabnaPovrsinaStavbe;

          this.EmisijeCO2NaEnotoOgrevaneProstornine = this.EmisijeCO2 / this.BrutoOgrevanaProstornina;
          this.EmisijeCO2NaEnotoUporabnePovrsine = this.EmisijeCO2 / this.UporabnaPovrsinaStavbe;
          #endregion
          // projektIzracunan is not changed after the check above, so this block repeats that
          // handling.
          if (!projektIzracunan)
          {
            this.PreracunajProjekt = true;
            if (saveProject)
            {
              if (reportProgress)
                IzracunReportProgress("Shranjevanje projekta...");
              SaveToRow();
            }
            if (reportNapake)
            {
              MessageBox.Show("Preračun projekta ni uspešno zaključen, ker imajo nekateri elementi napake!", "Preračun projekta", MessageBoxButtons.OK, MessageBoxIcon.Error);
              PrikaziNapake();
            }
            return false;
          }
          // Continues while under the step limit and either yearly need changed by at least eps
          // relative to the previous pass. With eps 0.001, QHnd going from 100 to 100.05 gives
          // 0.0005, which counts as settled for heating.
          iteracijaKorak++;
        } while (iteracijaKorak < iteracijaMaxKorakov && (Math.Abs((QHnd - QHndPred) / QHndPred) >= iteracijaEps || Math.Abs((QCnd - QCndPred) / QCndPred) >= iteracijaEps));

        // Reached only after every pass succeeded, so the project no longer needs recalculation.
        this.PreracunajProjekt = false;

        // The flag is only re-tested when already true, so this code can keep it or clear it but
        // never sets it to true.
        if (izpolnjujeZahtevePravilnika)
        {
          // Type 1 is checked per useful area against QHndAumax; all other types per gross volume
          // against QHndVemax. Both also require HtCrtica within HtCrticaMax.
          if (this.VrstaStavbeULRS422002ID == 1)
            izpolnjujeZahtevePravilnika = QHndAu <= QHndAumax;
          else
            izpolnjujeZahtevePravilnika = QHndVe <= QHndVemax;

          izpolnjujeZahtevePravilnika = izpolnjujeZahtevePravilnika && this.HtCrtica <= this.HtCrticaMax;
        }
        if (saveProject)
          SaveToRow();
        return true;//Izračun uspešen
      }
      catch (Exception ex)
      {
        // Shows the full exception text and returns false; the project is neither flagged nor
        // saved on this path.
        MessageBox.Show(string.Format("Napaka pri izračunu IzracunajCelotenProjektPravilnikMetodaISO13790:\n{0}", ex), "Izračun", MessageBoxButtons.OK, MessageBoxIcon.Error);
        return false;
      }
    }
    #endregion
  }
}

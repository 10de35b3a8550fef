/*
 * Project-level calculation entry points and the boiler and district-heating element lists for the
 * Projekt class. IzracunajPodatkeOProjektu checks coordinates, climate data and energy carriers,
 * and loads climate rows on demand. FillPodnebnePodatkeInSoncnaSevanja copies climate values and
 * solar radiation rows into the project when the location changes. IzracunajCelotenProjekt first
 * runs IzracunajKonstrukcijeProjekta, then hands off to one calculation method chosen by
 * TipIzracunaID. The remaining properties sum or map per-subsystem results for reports, and the
 * Dodaj/Brisi/Podvoji methods keep the dataset rows, the database and the in-memory lists in step.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ElveRen;
using Telnolio.DataSets;
using Telnolio.Utils;
using Telnolio.ProjektObjects.ConaObjects;
using MessageBox = System.Windows.Forms.MessageBox;

namespace Telnolio.ProjektObjects
{
  public partial class Projekt
  {
    /// <summary>
    /// Izračuna podatke, ki jih potrebujemo pri izračunu že na nivoju projekta.
    /// </summary>
    public bool IzracunajPodatkeOProjektu()
    {
      // Any exception, including a failed row lookup further down, is caught below; it shows a
      // message box and returns false.
      try
      {
        // Earlier project errors are removed first, so only the failures of this run remain
        // listed.
        BrisiNapakeProjekta();

        // X must lie within 31500..193500 inclusive; for example X = 31499 stops the check with
        // NapakaID 1, and the Y check is never reached.
        if (X < 31500 || X > 193500)
        {
          NapakaID = 1;
          DodajNapakoProjekta(NapakaID);
          return false;
        }

        if (Y < 375500 || Y > 621500)
        {
          NapakaID = 2;
          DodajNapakoProjekta(NapakaID);
          return false;
        }

        // The climate table is refilled only when it is empty or when its first row's X or Y
        // differs from the project's coordinates.
        bool fillPodnebniPodatki = true;

        if (SifrantiDataSet.PodnebniPodatki.Rows.Count != 0)
        {
          SifrantiDataSet.PodnebniPodatkiRow row = (SifrantiDataSet.PodnebniPodatkiRow)SifrantiDataSet.PodnebniPodatki.Rows[0];
          fillPodnebniPodatki = row.X != X || row.Y != Y;
        }

        if (fillPodnebniPodatki)
        {
          // The query uses the aligned coordinates, while the cache check above compares the raw X
          // and Y.
          DataAccess.Sifranti.PodnebniPodatkiTableAdapter.FillByXY(SifrantiDataSet.PodnebniPodatki, XAlignedTo500, YAlignedTo500);
        }

        // Missing climate rows are an error (NapakaID 3) only when the project does not supply its
        // own climate data.
        if(SifrantiDataSet.PodnebniPodatki.Rows.Count == 0 && !LastniPodnebniPodatki)
        {
          NapakaID = 3;
          DodajNapakoProjekta(NapakaID);
          return false;
        }

        // The carriers for heating (error 11) and cooling (error 12) are required only by this
        // calculation method. Heating is checked first, so when both are null only error 11 is
        // reported.
        if (IzracunPoPravilnikuMetodaTPTPR)
        {
          if (EnergentZaOgrevanje == null)
          {
            NapakaID = 11;
            DodajNapakoProjekta(NapakaID);
            return false;
          }
          if (EnergentZaHlajenje == null)
          {
            NapakaID = 12;
            DodajNapakoProjekta(NapakaID);
            return false;
          }
        }
        // The cached purpose row is looked up again only when it is missing or belongs to a
        // different NamembnostStavbeID.
        if(namembnostStavbeRow == null || namembnostStavbeRow.NamembnostStavbeID != NamembnostStavbeID)
          namembnostStavbeRow = 
            SifrantiDataSet.NamembnostiStavbe.FindByNamembnostStavbeID(NamembnostStavbeID);

        // If no building type matches VrstaStavbeID, the next line throws and the catch block
        // returns false.
        SifrantiDataSet.VrsteStavbeRow vrstaStavbeRow = 
          SifrantiDataSet.VrsteStavbe.FindByVrstaStavbeID(VrstaStavbeID);
        NotranjaTemperaturaZrakaGretje = vrstaStavbeRow.ProjektnaNotranjaTemperaturaZrakaGretje;
        NotranjaTemperaturaZrakaHlajenje = vrstaStavbeRow.ProjektnaNotranjaTemperaturaZrakaHlajenje;

        // In mode 2 all linear and point thermal bridges are removed from every zone.
        if (NacinUpostevanjaToplotnihMostovID == 2)  //en sam linijski toplotni most
        {
          foreach (Cona cona in Cone)
          {
            // Removal always takes index 0 in a while loop rather than a foreach, which would fail
            // because the list changes. The loop ends only if each Brisi call shortens the list.
            while (cona.LinijskiToplotniMostovi.Count > 0)
            {
              ConaObjects.LinijskiToplotniMost
                linijskiToplotniMost = cona.LinijskiToplotniMostovi[0];
              cona.BrisiLinijskiToplotniMost(ref linijskiToplotniMost);
            }
            while (cona.TockovniToplotniMostovi.Count > 0)
            {
              ConaObjects.TockovniToplotniMost
                tockovniToplotniMost = cona.TockovniToplotniMostovi[0];
              cona.BrisiTockovniToplotniMost(ref tockovniToplotniMost);
            }
          }
        }

        // Only a successful pass clears the error code and marks the project for recalculation.
        // The early returns leave PreracunajProjekt unchanged.
        NapakaID = 0;
        PreracunajProjekt = true;

        return true;
      }
      catch(Exception ex)
      {
        MessageBox.Show(string.Format("Napaka pri izračunu IzracunajPodatkeOProjektu:\n{0}", ex), 
          "Izračun", MessageBoxButtons.OK, MessageBoxIcon.Error);
        return false;
      }
    }

    public void FillPodnebnePodatkeInSoncnaSevanja()
    {
      try
      {
        // Work is done only when the project uses looked-up climate data and its location flag is
        // set. Otherwise the method returns and the existing values stay as they are.
        if (!LastniPodnebniPodatki)
        {
          if (!XYLastniPodnebniPodatkiModified)
            return;

          // Existing solar rows are marked deleted, and the deletion is written to the database
          // before the in-memory list is cleared.
          foreach (SoncnoSevanjeProjekta ssp in SoncnaSevanjaProjekta)
            ssp.SoncnoSevanjeProjektaRow.Delete();
          DataAccess.Projekt.SoncnaSevanjaProjektaTableAdapter.Update(ProjektDataSet.SoncnaSevanjaProjekta);
          SoncnaSevanjaProjekta.Clear();
          
          // Seasons are reset to 1 and temperatures and humidities to 0, so these defaults remain
          // if the lookup below finds no climate row.
          ZacetekKurilneSezone = 1;
          KonecKurilneSezone = 1;
          ZacetekHlajenja = 1;
          KonecHlajenja = 1;
          LetniTemperaturniPrimankljaj = 0d;
          PovprecnaTemperaturaApril = 0;
          PovprecnaTemperaturaAvgust = 0;
          PovprecnaTemperaturaDecember = 0;
          PovprecnaTemperaturaFebruar = 0;
          PovprecnaTemperaturaJanuar = 0;
          PovprecnaTemperaturaJulij = 0;
          PovprecnaTemperaturaJunij = 0;
          PovprecnaTemperaturaMaj = 0;
          PovprecnaTemperaturaMarec = 0;
          PovprecnaTemperaturaNovember = 0;
          PovprecnaTemperaturaOktober = 0;
          PovprecnaTemperaturaSeptember = 0;
          
          VlagaApril = 0;
          VlagaAvgust = 0;
          VlagaDecember = 0;
          VlagaFebruar = 0;
          VlagaJanuar = 0;
          VlagaJulij = 0;
          VlagaJunij = 0;
          VlagaMaj = 0;
          VlagaMarec = 0;
          VlagaNovember = 0;
          VlagaOktober = 0;
          VlagaSeptember = 0;

          SifrantiDataSet.PodnebniPodatki.Clear();
          SifrantiDataSet.SoncnaSevanja.Clear();

          DataAccess.Sifranti.PodnebniPodatkiTableAdapter.FillByXY(
            SifrantiDataSet.PodnebniPodatki, XAlignedTo500, YAlignedTo500);

          if (SifrantiDataSet.PodnebniPodatki.Rows.Count != 0)
          {
            SifrantiDataSet.PodnebniPodatkiRow row =
              (SifrantiDataSet.PodnebniPodatkiRow)SifrantiDataSet.PodnebniPodatki.Rows[0];

            ProjektnaTemperatura = row.ProjektnaTemperatura;
            // For example -8 gives 5, -8.5 and -14.5 give -5, and -15 gives -10.
            if (ProjektnaTemperatura > -8.5)
              ZunanjaTemperatura = 5;
            else
              if (ProjektnaTemperatura <= -8.5 && ProjektnaTemperatura >= -14.5)
                ZunanjaTemperatura = -5;
              else
                ZunanjaTemperatura = -10;
            
            ZacetekKurilneSezone = row.ZacetekKurilneSezone;
            KonecKurilneSezone = row.KonecKurilneSezone;
            // The cooling period is set to run from the end of the heating season to its start, so
            // the two periods cover the year from opposite ends.
            ZacetekHlajenja = row.KonecKurilneSezone;
            KonecHlajenja = row.ZacetekKurilneSezone;
            
            LetniTemperaturniPrimankljaj = row.LetniTemperaturniPrimankljaj;
            PovprecnaTemperaturaApril = row.PovprecnaTemperaturaApril;
            PovprecnaTemperaturaAvgust = row.PovprecnaTemperaturaAvgust;
            PovprecnaTemperaturaDecember = row.PovprecnaTemperaturaDecember;
            PovprecnaTemperaturaFebruar = row.PovprecnaTemperaturaFebruar;
            PovprecnaTemperaturaJanuar = row.PovprecnaTemperaturaJanuar;
            PovprecnaTemperaturaJulij = row.PovprecnaTemperaturaJulij;
            PovprecnaTemperaturaJunij = row.PovprecnaTemperaturaJunij;
            PovprecnaTemperaturaMaj = row.PovprecnaTemperaturaMaj;
            PovprecnaTemperaturaMarec = row.PovprecnaTemperaturaMarec;
            PovprecnaTemperaturaNovember = row.PovprecnaTemperaturaNovember;
            PovprecnaTemperaturaOktober = row.PovprecnaTemperaturaOktober;
            PovprecnaTemperaturaSeptember = row.PovprecnaTemperaturaSeptember;
            
            VlagaApril = row.VlagaApril;
            VlagaAvgust = row.VlagaAvgust;
            VlagaDecember = row.VlagaDecember;
            VlagaFebruar = row.VlagaFebruar;
            VlagaJanuar = row.VlagaJanuar;
            VlagaJulij = row.VlagaJulij;
            VlagaJunij = row.VlagaJunij;
            VlagaMaj = row.VlagaMaj;
            VlagaMarec = row.VlagaMarec;
            VlagaNovember = row.VlagaNovember;
            VlagaOktober = row.VlagaOktober;
            VlagaSeptember = row.VlagaSeptember;

            // Only the radiation rows linked to the first climate row are loaded and copied into
            // the project.
            DataAccess.Sifranti.SoncnaSevanjaTableAdapter.FillBySoncnoSevanjeID(
              SifrantiDataSet.SoncnaSevanja, row.SoncnoSevanjeID);
            foreach (SifrantiDataSet.SoncnaSevanjaRow sevanjeRow in SifrantiDataSet.SoncnaSevanja.Rows)
            {
              ProjektDataSet.SoncnaSevanjaProjektaRow newSevanjeRow = 
                ProjektDataSet.SoncnaSevanjaProjekta.NewSoncnaSevanjaProjektaRow();

              newSevanjeRow.ProjektID = ProjektID;
              // Orientation IDs above 8 are clamped to 8; for example 9 is stored as 8.
              if (sevanjeRow.UsmeritevID > 8)
                newSevanjeRow.UsmeritevID = 8;
              else
                newSevanjeRow.UsmeritevID = sevanjeRow.UsmeritevID;
              newSevanjeRow.Naklon = sevanjeRow.Naklon;
              newSevanjeRow.Januar = sevanjeRow.Januar;
              newSevanjeRow.Februar = sevanjeRow.Februar;
              newSevanjeRow.Marec = sevanjeRow.Marec;
              newSevanjeRow.April = sevanjeRow.April;
              newSevanjeRow.Maj = sevanjeRow.Maj;
              newSevanjeRow.Junij = sevanjeRow.Junij;
              newSevanjeRow.Julij = sevanjeRow.Julij;
              newSevanjeRow.Avgust = sevanjeRow.Avgust;
              newSevanjeRow.September = sevanjeRow.September;
              newSevanjeRow.Oktober = sevanjeRow.Oktober;
              newSevanjeRow.November = sevanjeRow.November;
              newSevanjeRow.December = sevanjeRow.December;
              
              // Each new row is added to the dataset before its wrapper is built and calculated.
              // The whole table is then saved in one Update after the loop.
              ProjektDataSet.SoncnaSevanjaProjekta.AddSoncnaSevanjaProjektaRow(newSevanjeRow);
              SoncnoSevanjeProjekta ssp = new SoncnoSevanjeProjekta(newSevanjeRow, this);
              ssp.Izracunaj();
              SoncnaSevanjaProjekta.Add(ssp);
            }

            DataAccess.Projekt.SoncnaSevanjaProjektaTableAdapter.Update(ProjektDataSet.SoncnaSevanjaProjekta);
          }
          // The summer average uses June to August and the winter average uses December to
          // February. For example 18, 20 and 22 give 20. With no climate row these are the zero
          // defaults.
          Thetaepc = (PovprecnaTemperaturaJunij + PovprecnaTemperaturaJulij + PovprecnaTemperaturaAvgust) / 3;
          Thetaeph = (PovprecnaTemperaturaDecember + PovprecnaTemperaturaJanuar + PovprecnaTemperaturaFebruar) / 3;
          PripraviMesecniRezultatiInfo();

          // The recomputed values are written back to the project row after the monthly info is
          // prepared.
          SaveToRow();
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show(string.Format("Napaka pri izračunu FillPodnebnePodatkeInSoncnaSevanja:\n{0}", ex), 
          "Izračun", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// The construction check runs first, and its result is stored in the field
    /// izpolnjujeZahtevePravilnika. It runs without recalculating elements or reporting errors,
    /// whatever the flags say.
    /// </summary>
    public bool IzracunajCelotenProjekt(bool reportProgress, bool reportNapake, bool saveProject)
    {
      izpolnjujeZahtevePravilnika = IzracunajKonstrukcijeProjekta(false, false);

      switch ((TormedexUtils.TipiIzracuna)TipIzracunaID)
      {
        case TormedexUtils.TipiIzracuna.PoPravilnikuISO13790:
          return IzracunajCelotenProjektPravilnikMetodaISO13790(reportProgress, reportNapake, saveProject);
        case TormedexUtils.TipiIzracuna.PoPravilnikuMetodaTPTPR:
          return IzracunajCelotenProjektPravilnikTPTPR(reportProgress, reportNapake, saveProject);
        case TormedexUtils.TipiIzracuna.PravilnikULRS422002:
          return IzracunajCelotenProjektULRS422002(reportProgress, reportNapake, saveProject);
        case TormedexUtils.TipiIzracuna.PURES2010_EI:
          return IzracunajCelotenProjektPURES2010_EI(reportProgress, reportNapake, saveProject);
        // An unknown calculation type returns false. Errors are shown in the navigation only if
        // either reporting flag is set.
        default:
          if (reportProgress || reportNapake)
            PrikaziVseNapakeVNavigaciji();
          return false;
      }
    }

    public bool IzracunajKonstrukcijeProjekta(bool preracunajElemente, bool reportNapake)
    {
      // This local variable hides the field of the same name. The field is set only by the caller
      // above.
      bool izpolnjujeZahtevePravilnika = true;
      foreach (TipKonstrukcij konstrukcijaProjekta in TipiKonstrukcijProjektne)
      {
        // Izracunaj is placed before the && so that every construction is calculated even after
        // one has failed. The result is false if any fails, and true when the list is empty.
        izpolnjujeZahtevePravilnika = konstrukcijaProjekta.Izracunaj() && izpolnjujeZahtevePravilnika;
      }
      foreach (Cona cona in Cone)
      {
        foreach (ConaObjects.OvojStavbe o in cona.OvojiStavbe)
        {
          if (preracunajElemente)
            o.Izracunaj();
        }

        // Thickness, R and U values are copied from linked constructions into the ground elements
        // on every call. Only the elements' own Izracunaj depends on preracunajElemente.
        foreach (ConaObjects.TlaNaTerenu tnt in cona.TlaNaTerenu)
        {
          if (tnt.WKonstrukcija != null)
            tnt.W = tnt.WKonstrukcija.Debelina;
          if (tnt.RfKonstrukcija != null)
            tnt.Rf = tnt.RfKonstrukcija.R;
          if (preracunajElemente)
            tnt.Izracunaj();
        }

        foreach (TlaDvignjenaNadTeren tdnt in cona.TlaDvignjenaNadTeren)
        {
          if (tdnt.WKonstrukcija != null)
          {
            tdnt.W = tdnt.WKonstrukcija.Debelina;
            tdnt.Uw = tdnt.WKonstrukcija.U;
          }

          if (tdnt.RgKonstrukcija != null)
            tdnt.Rg = tdnt.RgKonstrukcija.R;

          if (tdnt.UfKonstrukcija != null)
          {
            tdnt.Uf = tdnt.UfKonstrukcija.U;
          }

          if (preracunajElemente)
            tdnt.Izracunaj();
        }

        foreach (ConaObjects.OgrevanaKlet ok in cona.OgrevaneKleti)
        {
          if (ok.WKonstrukcija != null)
          {
            ok.W = ok.WKonstrukcija.Debelina;
            ok.Rw = ok.WKonstrukcija.R;
          }
          if (ok.RfKonstrukcija != null)
            ok.Rf = ok.RfKonstrukcija.R;
          if (preracunajElemente)
            ok.Izracunaj();
        }

        foreach (ConaObjects.NeogrevanaKlet nk in cona.NeogrevaneKleti)
        {
          if (nk.WKonstrukcija != null)
          {
            nk.W = nk.WKonstrukcija.Debelina;
            nk.Rw = nk.WKonstrukcija.R;
          }
          if (nk.RfKonstrukcija != null)
            nk.Rf = nk.RfKonstrukcija.R;
          if (nk.UfKonstrukcija != null)
          {
            nk.Uf = nk.UfKonstrukcija.U;
          }
          if (nk.UwKonstrukcija != null)
          {
            nk.Uw = nk.UwKonstrukcija.U;
          }
          if (preracunajElemente)
            nk.Izracunaj();
        }

        foreach (ConaObjects.KapacitivnostNotranjihZidov knz in cona.KapacitivnostiNotranjihZidov)
        {
          if (preracunajElemente)
            knz.Izracunaj();
        }
      }
      if (reportNapake)
        PrikaziVseNapakeVNavigaciji();
      // The project is always marked for recalculation, whatever the construction result.
      PreracunajProjekt = true;
      return izpolnjujeZahtevePravilnika;
    }

    /// <summary>
    /// Poišče opcijo pri izračunu, ki je trenutno nastavljena v projektu in izračuna projekt na podlagi te metode.
    /// </summary>
    public bool IzracunajCelotenProjekt()
    {
      // Runs the chosen method with progress, error reporting and saving all turned off.
      return IzracunajCelotenProjekt(false, false, false);
    }

    #region Lastnosti za povezave do letnih rezultatov

    /// <summary>
    /// Maps annual result names onto existing totals. Several of the properties below return a
    /// constant 0.
    /// </summary>
    public double QWnd
    {
      get { return Qfw; }
    }

    public double QHlsrbl
    {
      get { return 0; }
    }

    public double QClsrbl
    {
      get { return 0; }
    }

    public double QHhumnd
    {
      get { return Qfst; }
    }

    public double QCdehumnd
    {
      get { return 0; }
    }

    /// <summary>
    /// Sums the monthly Qheml values of every heating subsystem across all months. A project with
    /// no subsystems gives 0.
    /// </summary>
    public double QHngenls
    {
      get
      {
        double tmp = 0;
        foreach (PodsistemOgrevala pogr in PodsistemiOgrevala)
          foreach (PodsistemOgrevalaMesecniRezultat pogrmr in pogr.MesecniRezultati)
            tmp += pogrmr.Qheml;

        return tmp;
      }
    }

    public double QHngenlsrbl
    {
      get { return 0; }
    }

    /// <summary>
    /// Unlike the monthly sums, this adds each heating subsystem's annual Whem directly.
    /// </summary>
    public double WHngen
    {
      get
      {
        double tmp = 0;
        foreach (PodsistemOgrevala pogr in PodsistemiOgrevala)
        {
          tmp += pogr.Whem;
        }
        return tmp;
      }
    }

    public double QCngenls
    {
      get { return 0; }
    }

    public double QCngenlsrbl
    {
      get { return 0; }
    }

    /// <summary>
    /// Adds the monthly auxiliary energy Wcemaux of every cooling supply entry.
    /// </summary>
    public double WCngen
    {
      get
      {
        double tmp = 0;
        foreach (DovedenaEnergijaZaHlajenje dezh in DovedenaEnergijaZaHlajenje)
        {
          foreach (DovedenaEnergijaZaHlajenjeMesecniRezultat dezhmr in dezh.MesecniRezultati)
            tmp += dezhmr.Wcemaux;
        }
        return tmp;
      }
    }

    /// <summary>
    /// Each of these three properties sums one annual value over all hot water systems: losses,
    /// recoverable losses and auxiliary energy.
    /// </summary>
    public double QWngenls
    {
      get
      {
        double tmp = 0;
        foreach (SistemZaPripravoTopleVode szpte in SistemZaPripravoTopleVode)
        {
          tmp += szpte.Qwl;
        }
        return tmp;
      }
    }

    public double QWngenlsrbl
    {
      get
      {
        double tmp = 0;
        foreach (SistemZaPripravoTopleVode szpte in SistemZaPripravoTopleVode)
        {
          tmp += szpte.Qrww;
        }
        return tmp;
      }
    }

    public double WW
    {
      get
      {
        double tmp = 0;
        foreach (SistemZaPripravoTopleVode szpte in SistemZaPripravoTopleVode)
        {
          tmp += szpte.Wwaux;
        }
        return tmp;
      }
    }

    public double EV
    {
      get { return QfV; }
    }

    public double QVlsrbl
    {
      get { return 0; }
    }

    public double EL
    {
      get { return Qfl; }
    }

    public double QLlsrbl
    {
      get { return 0; }
    }

    /// <summary>
    /// The heating value is summed from subsystem totals, while the cooling value below is summed
    /// from monthly results.
    /// </summary>
    public double QHdisin
    {
      get
      {
        double tmp = 0;
        foreach (PodsistemOgrevala pogr in PodsistemiOgrevala)
          tmp += pogr.Qhinem;
        return tmp;
      }
    }

    public double QCdisin
    {
      get
      {
        double tmp = 0;
        foreach (DovedenaEnergijaZaHlajenje dezh in DovedenaEnergijaZaHlajenje)
          foreach (DovedenaEnergijaZaHlajenjeMesecniRezultat dzhmr in dezh.MesecniRezultati)
            tmp += dzhmr.Qcoutg;

        return tmp;
      }
    }

    public double QWdisin
    {
      get
      {
        double tmp = 0;
        foreach (SistemZaPripravoTopleVode szpte in SistemZaPripravoTopleVode)
          tmp += szpte.Qwoutg;

        return tmp;
      }
    }
    #endregion

    #region Lastnosti za tabele na izpisu

    public TormedexBindingList<MatrixCell> SISTEN15603Table6
    {
      get { return sisten15603Table6; }
      set { sisten15603Table6 = value; }
    }

    public TormedexBindingList<MatrixCell> SISTEN15603Table8Imported
    {
      get { return sisten15603Table8Imported; }
      set { sisten15603Table8Imported = value; }
    }

    public TormedexBindingList<MatrixCell> SISTEN15603Table8Exported
    {
      get { return sisten15603Table8Exported; }
      set { sisten15603Table8Exported = value; }
    }

    #endregion

    #region Lastnosti za energente

    public string EnergentiText1
    {
      get
      {
        string tmp = string.Empty;

        // Each energy carrier gives one line, "name: value" with two decimals, for example "A:
        // 1.50\nB: 2.00". The trailing newline is cut off, and an empty list gives an empty
        // string.
        foreach (EnergentProjekta energent in EnergentiProjekta)
          tmp += energent.Energent + ": " + energent.Edel.ToString("N2") + "\n";

        if (tmp != string.Empty)
          tmp = tmp.Substring(0, tmp.Length - 1);

        return tmp;
      }
    }

    public string EnergentiText2
    {
      get
      {
        string tmp = string.Empty;

        // Lines come out in the same carrier order as EnergentiText1, so the report columns line
        // up row by row.
        foreach (EnergentProjekta energent in EnergentiProjekta)
          tmp += energent.mco2del.ToString("N2") + "\n";

        if (tmp != string.Empty)
          tmp = tmp.Substring(0, tmp.Length - 1);

        return tmp;
      }
    }

    public string EnergentiText3
    {
      get
      {
        string tmp = string.Empty;

        foreach (EnergentProjekta energent in EnergentiProjekta)
          tmp += energent.mco2exp.ToString("N2") + "\n";

        if (tmp != string.Empty)
          tmp = tmp.Substring(0, tmp.Length - 1);

        return tmp;
      }
    }

    #endregion
  
    #region Lastnosti za SolarniTSKoda

    public double QHWlsnrvd
    {
      // Combined final energy for heating and hot water.
      get { return Qfhskupni + Qfw; }
    }

    public double QClsnrvd
    {
      get { return Qfcskupni; }
    }

    /// <summary>
    /// Auxiliary energy for heating, the starred heating term and hot water, added together.
    /// </summary>
    public double WHW
    {
      get { return Qhaux + QhZvezdicaaux + Qwaux; }
    }

    public double WC
    {
      get { return Qcaux + QcZvezdicaaux; }
    }

    /// <summary>
    /// Total CO2 across all project energy carriers.
    /// </summary>
    public double mCO2
    {
      get
      {
        double mCO2tmp = 0;
        foreach (EnergentProjekta ep in EnergentiProjekta)
          mCO2tmp += ep.mco2;
        return mCO2tmp;
      }
    }

    #endregion

    #region Lastnosti za graf na strani SLO

    public double QHgenout
    {
      get
      {
        // Adds the generator output of all heat pumps and all solar thermal systems. Other
        // generators are not included.
        double tmp = 0;
        foreach (ToplotnaCrpalka tc in ToplotneCrpalke)
          tmp += tc.Qgenout;
        foreach (SolarniToplotniSistem sts in SolarniToplotniSistem)
          tmp += sts.Qgenout;
        return tmp;
      }
    }

    public double Eelgenout
    {
      get { return QPV; }
    }

    public double QTexp
    {
      get { return 0; }
    }

    public double Eelexp
    {
      get { return 0; }
    }

    #endregion

    #region Lastnosti za kotle

    public TormedexBindingList<Kotel> Kotli
    {
      get { return kotli; }
      set { kotli = value; }
    }

    /// <summary>
    /// Ad hoc metoda za dodajanje podsistema v projekt
    /// </summary>
    public Kotel DodajKotel()
    {
      // The row is created in the dataset reached through DataAccess.Projekt, and it gets default
      // column values before it is saved.
      ProjektDataSet.KotliRow row = DataAccess.Projekt.ProjektDataSet.Kotli.NewKotliRow();

      //tukaj nastavimo default vrednosti stolpcev podsistema v podatkovni bazi
      row.ProjektID = ProjektID;
      row.ElementTip = (int) TormedexUtils.Elementi.Kotli;
      row.SifraElementa = "";
      row.OpisElementa = "";
      // Installs the boiler in the first zone, or stores -1 when the project has no zones.
      if (Cone.Count > 0)
        row.ConaNamestitveConaID = Cone[0].ConaID;
      else
        row.ConaNamestitveConaID = -1;
      row.NamestitevToplotnegaGeneratorjaPKNID = 1;
      row.BetahgtestPint = 0;     //no information
      row.EtahgPintZnan = false;  //no information
      row.EtahgPnZnan = false;
      row.EtawgPnZnan = false;
      row.EtahgPn = 0;
      row.EtahgPint = 0;
      row.QPikahglP0 = 0;
      row.QPikahgPint = 0;
      row.QPikahglP0Znan = false;
      // Both nominal power columns start from the project's QPikaN.
      row.QPikawgPn = QPikaN;
      row.EtawgPnZnan = false;      
      row.EtawgPn = 0;
      row.TipKotlaID = (int)Kotel.TipKotla.EnosobniInKombinirani;
      row.VrstaRegulacijeKotlaPKNID = 1;
      row.QPikahgPn = QPikaN;
      row.VrstaRegulacijeKotlaPKNID = 1;
      // Uses the first project energy carrier if there is one. Otherwise the column keeps its
      // default.
      if (EnergentiProjekta.Count > 0)
        row.EnergentProjektaID = EnergentiProjekta[0].EnergentProjektaID;

      // The row is added and written to the database before the Kotel is built from it. The Kotel
      // is listed, linked to the objects it uses, and calculated in that order.
      DataAccess.Projekt.ProjektDataSet.Kotli.AddKotliRow(row);
      DataAccess.Projekt.KotliTableAdapter.Update(row);

      Kotel kotel = new Kotel(row, this);
      kotli.Add(kotel);
      kotel.InitUsedObjects();
      kotel.Izracunaj();
      return kotel;
    }

    public void BrisiKotel(ref Kotel kotel)
    {
      // Works on a copy of UporabljenV, so changes to that collection while users are detached do
      // not affect the loop.
      Element[] V = new Element[kotel.UporabljenV.Count];
      kotel.UporabljenV.GetAsList().CopyTo(V);
      foreach (Element e in V)
      {
        // Only heating device subsystems and hot water systems are detached, by setting KotelID to
        // -1 and recalculating them. Other user types are left as they are.
        if (e is PodsistemKurilnaNaprava)
        {
          PodsistemKurilnaNaprava pkn = (PodsistemKurilnaNaprava)e;
          pkn.KotelID = -1;
          pkn.Izracunaj();
        }
        else if (e is SistemZaPripravoTopleVode)
        {
          SistemZaPripravoTopleVode szpte = (SistemZaPripravoTopleVode)e;
          szpte.KotelID = -1;
          szpte.Izracunaj();
        }
      }
      V = null;
      BrisiNapakeElementaProjekta(kotel);
      // The row is only marked deleted here, unlike DodajKotel, which calls Update straight away.
      kotel.KotelRow.Delete();
      Kotli.Remove(kotel);
      // Because the parameter is passed by ref, this clears the caller's reference too.
      kotel = null;
      PreracunajProjekt = true;
    }

    public Kotel DobiKotel(int elementID)
    {
      // Find returns -1 when no boiler has this ElementID, and null is returned then.
      int index = Kotli.Find("ElementID", elementID);
      if (index == -1) return null; else return Kotli[index];
    }

    /// <summary>
    /// Vrne <i>true</i>, če je projektu prisoten vsaj en kotel, drugače <i>false</i>.
    /// </summary>
    public bool KotliPrisotni
    {
      get { return Kotli.Count > 0; }
    }

    public Kotel PodvojiKotel(Kotel kotel)
    {
      // The row is saved first, so the copy reflects the boiler's current in-memory values.
      kotel.SaveToRow();
      ProjektDataSet.KotliRow row = ProjektDataSet.Kotli.NewKotliRow();
      // Copying ItemArray also overwrites ElementID, so the new row's own ID is kept here and put
      // back after the copy.
      int iD = row.ElementID;
      row.ItemArray = kotel.KotelRow.ItemArray;
      row.ElementID = iD;

      ProjektDataSet.Kotli.AddKotliRow(row);
      DataAccess.Projekt.KotliTableAdapter.Update(row);

      // Unlike DodajKotel, the copy is calculated before it is added to Kotli.
      Kotel novKotel = new Kotel(row, this);
      novKotel.InitUsedObjects();
      novKotel.Izracunaj();
      Kotli.Add(novKotel);
      return novKotel;
    }

    #endregion

    #region Daljinsko ogrevanje

    public TormedexBindingList<DaljinskoOgrevanje> DaljinskoOgrevanje
    {
      get { return daljinskoOgrevanje; }
      set { daljinskoOgrevanje = value; }
    }


    /// <summary>
    /// Ad hoc metoda za dodajanje podsistema v projekt
    /// </summary>
    public DaljinskoOgrevanje DodajDaljinskoOgrevanje()
    {
      // Each new district heating element gets default column values, a new priority for heat
      // generation and a new priority for the hot water system.
      ProjektDataSet.DaljinskoOgrevanjeRow row = ProjektDataSet.DaljinskoOgrevanje.NewDaljinskoOgrevanjeRow();

      //tukaj nastavimo default vrednosti stolpcev daljinskega ogrevanja v podatkovni bazi
      row.ProjektID                     = ProjektID;
      row.ElementTip                    = (int)TormedexUtils.Elementi.DaljinskoOgrevanje;
      row.VrstaToplotnePodpostajeDOID   = 1;
      row.RazredIzolacijeToplotnePodpostajeDOID = 1;
      row.DniObratovanjeToplotnePodpostajeNaTeden = 7;
      row.QPikaDO = 0;
      row.Prioriteta = GetNextPrioriteta();
      row.ThetasekDSSZPTV = 60;
      row.TipRegulacijePKNID = 2;
      row.PrioritetaZaSZPTV = GetNextPrioritetaSZPTV();
      // With no zones the zone column is left null, whereas DodajKotel stores -1 in that case.
      if (Cone.Count > 0)
        row.ConaNamestitveConaID = Cone[0].ConaID;
      else
        row.SetConaNamestitveConaIDNull();
      row.VrstaDOREIID = 1;
      row.TipDOREIID = 1;
      row.NapakaID = 100000;

      // The row is written to the database before the wrapper is built.
      ProjektDataSet.DaljinskoOgrevanje.AddDaljinskoOgrevanjeRow(row);
      DataAccess.Projekt.DaljinskoOgrevanjeTableAdapter.Update(row);

      DaljinskoOgrevanje dh = new DaljinskoOgrevanje(row, this);
      // Monthly results are prepared before the element is listed and linked.
      dh.PripraviMesecneRezultate();
      DaljinskoOgrevanje.Add(dh);
      dh.InitUsedObjects();
      // The element is registered in the generator priorities, which are then re-sorted. The hot
      // water priorities are rebuilt before the first calculation.
      PrioriteteGeneratorjevToplote.Add(new PrioritetaElementa(dh));
      SortPrioritete();
      RebuildPrioriteteZaSZPTV();
      dh.Izracunaj();
      return dh;
    }

    #endregion
  }
}

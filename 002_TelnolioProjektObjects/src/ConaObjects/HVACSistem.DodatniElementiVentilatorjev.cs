/*
 * Creates new rows in two typed dataset tables and wraps each row in an object for this HVAC
 * system and its project. Each Dodaj method builds a row, sets the project, zone and element keys
 * plus fixed starting values, and adds the row to its table. It then wraps the row and places the
 * same wrapper in this system's list and in the project-wide list. A read-only flag reports
 * whether GrelniRegisterRazvodHranilnika has any entries.
 */
using Telnolio.DataSets;
using Telnolio.DataSets.ProjektDataSetTableAdapters;
using ElveRen;

namespace Telnolio.ProjektObjects.ConaObjects
{
  public partial class HVACSistem : ElementCone
  {
    #region public HVACSistem DodatniElementiVentilatorjaDovoda

    /// <summary>
    /// The setter swaps the whole list, so the Dodaj method below adds to whichever list was
    /// assigned last; that list must be non-null by then.
    /// </summary>
    public TormedexBindingList<HVACSistemiDodatniElementVentilatorjaDovoda> DodatniElementiVentilatorjaDovoda
    {
      get { return dodatniElementiVentilatorjaDovoda; }
      set { dodatniElementiVentilatorjaDovoda = value; }
    }

    #endregion

    #region private HVACSistemiDodatniElementVentilatorjaDovoda DodajHVACSistemiDodatniElementVentilatorjaDovoda

    /// <summary>
    /// The row is added to its table before the wrapper is built, so the wrapper always holds a row
    /// that is already part of the dataset.
    /// </summary>
    private HVACSistemiDodatniElementVentilatorjaDovoda DodajHVACSistemiDodatniElementVentilatorjaDovoda()
    {
      ProjektDataSet.HVACSistemiDodatniElementiVentilatorjaDovodaRow newRecord = ProjektDataSet.HVACSistemiDodatniElementiVentilatorjaDovoda.NewHVACSistemiDodatniElementiVentilatorjaDovodaRow();
      newRecord.ProjektID = this.Projekt.ProjektID;
      newRecord.ConaID = ConaID;
      newRecord.ElementID = ElementID;
      // Tip and MocPrigrajenegaElementaVentilatorjaHVACID are fixed here, and Stevilo starts at 0;
      // the Odvoda counterpart uses Tip 5 instead of 4.
      newRecord.Tip = 4;
      newRecord.Stevilo = 0;
      newRecord.MocPrigrajenegaElementaVentilatorjaHVACID = 1;
      // NewRow only creates a detached row with the table's schema; the row joins the table here.
      ProjektDataSet.HVACSistemiDodatniElementiVentilatorjaDovoda.AddHVACSistemiDodatniElementiVentilatorjaDovodaRow(newRecord);

      HVACSistemiDodatniElementVentilatorjaDovoda HVACSistemiDodatniElementVentilatorjaDovoda = new HVACSistemiDodatniElementVentilatorjaDovoda(newRecord, this);
      DodatniElementiVentilatorjaDovoda.Add(HVACSistemiDodatniElementVentilatorjaDovoda);

      // This is the same instance as in the local list, so edits made through either list reach
      // the same row.
      this.Projekt.HVACSistemiDodatniElementVentilatorjaDovoda.Add(HVACSistemiDodatniElementVentilatorjaDovoda);

      return HVACSistemiDodatniElementVentilatorjaDovoda;
    }

    #endregion

    #region public HVACSistem DodatniElementiVentilatorjaOdvoda

    public TormedexBindingList<HVACSistemiDodatniElementVentilatorjaOdvoda> DodatniElementiVentilatorjaOdvoda
    {
      get { return dodatniElementiVentilatorjaOdvoda; }
      set { dodatniElementiVentilatorjaOdvoda = value; }
    }

    #endregion

    #region private HVACSistemiDodatniElementVentilatorjaOdvoda DodajHVACSistemiDodatniElementVentilatorjaOdvoda

    /// <summary>
    /// Mirrors the Dovoda method, with its own table, Tip 5 and its own local and project lists.
    /// </summary>
    private HVACSistemiDodatniElementVentilatorjaOdvoda DodajHVACSistemiDodatniElementVentilatorjaOdvoda()
    {
      ProjektDataSet.HVACSistemiDodatniElementiVentilatorjaOdvodaRow newRecord = ProjektDataSet.HVACSistemiDodatniElementiVentilatorjaOdvoda.NewHVACSistemiDodatniElementiVentilatorjaOdvodaRow();
      newRecord.ProjektID = this.Projekt.ProjektID;
      newRecord.ConaID = ConaID;
      newRecord.ElementID = ElementID;
      newRecord.Tip = 5;
      newRecord.Stevilo = 0;
      newRecord.MocPrigrajenegaElementaVentilatorjaHVACID = 1;
      ProjektDataSet.HVACSistemiDodatniElementiVentilatorjaOdvoda.AddHVACSistemiDodatniElementiVentilatorjaOdvodaRow(newRecord);

      HVACSistemiDodatniElementVentilatorjaOdvoda HVACSistemiDodatniElementVentilatorjaOdvoda = new HVACSistemiDodatniElementVentilatorjaOdvoda(newRecord, this);
      DodatniElementiVentilatorjaOdvoda.Add(HVACSistemiDodatniElementVentilatorjaOdvoda);

      this.Projekt.HVACSistemiDodatniElementVentilatorjaOdvoda.Add(HVACSistemiDodatniElementVentilatorjaOdvoda);

      return HVACSistemiDodatniElementVentilatorjaOdvoda;
    }

    #endregion

    #region public bool GrelniRegisterRazvodHranilnikaPrisoten

    public bool GrelniRegisterRazvodHranilnikaPrisoten
    {
      get
      {
        // With three entries this returns true, and with none it returns false.
        return GrelniRegisterRazvodHranilnika.Count > 0;
      }
    }

    #endregion
  }
}

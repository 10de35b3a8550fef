/*
 * Keeps the values of one DovedenaEnergijaZaHlajenjeHidravlicniKrogotoki data row in private
 * fields and moves them between that typed ProjektDataSet row, public properties and an XML
 * element. InternalLoadFromRow and InternalSaveToRow copy the fields from and to the row that is
 * held in dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow. InternalExportToXML writes the values
 * as child elements, and InternalImportFromXML reads them back by name. The public setters set the
 * inherited Modified flag, but the load, import and ReloadID paths write the fields directly and
 * leave that flag alone. A null column and a missing or empty XML element get the same fallback
 * values.
 */
using System.Xml;

using System.Windows.Forms;

using Telnolio.DataSets.ProjektDataSetTableAdapters;
using Telnolio.DataSets;


namespace Telnolio.ProjektObjects.ConaObjects
{
  /// <summary>
  /// Detail object whose owning Element is expected to be a DovedenaEnergijaZaHlajenje. The ID
  /// refresh and the typed Element accessor both depend on that, and the Cona and Projekt above it
  /// must also be set for ReloadID to work.
  /// </summary>
  public class DovedenaEnergijaZaHlajenjeHidravlicniKrogotok : ElementPodrobnost
  {
    /// <summary>
    /// Working copy of the row's columns. The Internal* methods and ReloadID assign these fields
    /// directly and do not touch Modified. Only the public setters below change that flag.
    /// </summary>
    private int elementPodrobnostID;
    private int projektID;
    private int elementID;
    private int conaID;
    private byte tip;	//- 0 - opis enega glavnega hidravličnega krogotoka|1 - opis enega navadnega režimskega hidravličnega krogotoka
    private int tipKrogotokaDEZHID;
    private double aSistem;
    private bool hidravlicnoUravnotezenSistem;
    private double _fabgl;
    private double _roc;
    private double _cpc;
    private double deltaThetac;
    private double deltapc;
    private int tipUparjalnikaDEZHID;
    private int tipKoncnegaPrenosnikaDEZHID;
    private double _b;
    private bool znanaCrpalka;
    private int regulacijaCrpalkeDEZHID;
    private double ppump;

    #region VIRTUALNE PROPERTIJE
    /// <summary>
    /// Assigning this property only stores the reference and does not re-read any field. The
    /// constructor follows the assignment with LoadFromRow so that the fields match the new row.
    /// </summary>
    public ProjektDataSet.DovedenaEnergijaZaHlajenjeHidravlicniKrogotokiRow DovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow
    {
      get
      {
        return dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow;
      }
      set
      {
        dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow = value;
      }
    }

    /// <summary>
    /// Backing field that every Internal* row method reads and writes directly, so it must be set
    /// before any load or save runs.
    /// </summary>
    private ProjektDataSet.DovedenaEnergijaZaHlajenjeHidravlicniKrogotokiRow dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow;

    /// <summary>
    /// Uses an "as" cast, so it returns null when Element is of another type. ReloadID then throws
    /// a NullReferenceException on its first member access through it.
    /// </summary>
    public DovedenaEnergijaZaHlajenje DovedenaEnergijaZaHlajenje
    {
      get
      {
        return this.Element as DovedenaEnergijaZaHlajenje;
      }
    }
    #endregion

    #region KONSTRUKTOR

    /// <summary>
    /// The base constructor stores the element first. The row is then assigned, and only after that
    /// is LoadFromRow called, so loading has a row to copy from.
    /// </summary>
    public DovedenaEnergijaZaHlajenjeHidravlicniKrogotok(ProjektDataSet.DovedenaEnergijaZaHlajenjeHidravlicniKrogotokiRow dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow, Element element)
      : base(element)
    {
      DovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow = dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow;
      LoadFromRow();
    }
    #endregion
    #region METODE

    /// <summary>
    /// metoda refreshne ID polja iz dvedenaEnergijaZaHlajenjeHidravlicniKrogotokRow v DovedenaEnergijaZaHlajenjeHidravlicniKrogotok
    /// </summary>
    public override void ReloadID()
    {
      // Only the detail key comes from the row. The element, zone and project IDs are taken from
      // the parent chain DovedenaEnergijaZaHlajenje → Cona → Projekt, so they follow the in-memory
      // owners even if the row holds something else. The fields are written directly, so Modified
      // keeps its value.
      elementPodrobnostID = DovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.ElementPodrobnostID;
      elementID = this.DovedenaEnergijaZaHlajenje.ElementID;
      conaID = this.DovedenaEnergijaZaHlajenje.Cona.ConaID;
      projektID = this.DovedenaEnergijaZaHlajenje.Cona.Projekt.ProjektID;
    }
    #endregion
    #region PUBLIC PROPERTIJE

    #region FUNKCIJSKE PROPERTIJE
    /// <summary>
    /// Resolves the stored ID to its text through the matching code table in SifrantiDataSet. The
    /// other three *Opis properties below work the same way on their own tables.
    /// </summary>
    public string RegulacijaCrpalkeDEZHOpis
    {
      get
      {
        // A typed-dataset FindBy method returns null when no row has that key. An ID missing from
        // the code table therefore makes this getter throw a NullReferenceException instead of
        // returning an empty string.
        return SifrantiDataSet.RegulacijeCrpalkeDEZH.FindByRegulacijaCrpalkeDEZHID(RegulacijaCrpalkeDEZHID).RegulacijaCrpalkeDEZH;
      }
    }

    public string TipKoncnegaPrenosnikaDEZHOpis
    {
      get
      {
        return SifrantiDataSet.TipiKoncnegaPrenosnikaDEZH.FindByTipKoncnegaPrenosnikaDEZHID(TipKoncnegaPrenosnikaDEZHID).TipKoncnegaPrenosnikaDEZH;
      }
    }

    public string TipUparjalnikaDEZHOpis
    {
      get
      {
        return SifrantiDataSet.TipiUparjalnikaDEZH.FindByTipUparjalnikaDEZHID(TipUparjalnikaDEZHID).TipUparjalnikaDEZH;
      }
    }
    
      /// <summary>
      /// Same lookup as the getters above, on the TipiKrogotokovDEZH table, keyed by
      /// TipKrogotokaDEZHID.
      /// </summary>
      public string TipKrogotokaDEZHOpis
      {
          get
          {
              return SifrantiDataSet.TipiKrogotokovDEZH.FindByTipKrogotokaDEZHID(TipKrogotokaDEZHID).TipKrogotokaDEZH;
          }
      }
    #endregion

    #region DATABASE PROPERTIJE
    /// <summary>
    /// Every setter in this region follows one pattern: Modified is assigned from whether the new
    /// value differs from the stored one, and then the value is stored. For example, with
    /// elementPodrobnostID 5, setting 7 makes Modified true, while setting 5 makes it false.
    /// </summary>
    public int ElementPodrobnostID
    {
      get
      {
        return elementPodrobnostID;
      }
      set
      {
        this.Modified = elementPodrobnostID != value;
        elementPodrobnostID = value;
      }
    }
    public int ProjektID
    {
      get
      {
        return projektID;
      }
      set
      {
        this.Modified = projektID != value;
        projektID = value;
      }
    }
    public int ElementID
    {
      get
      {
        return elementID;
      }
      set
      {
        this.Modified = elementID != value;
        elementID = value;
      }
    }
    public int ConaID
    {
      get
      {
        return conaID;
      }
      set
      {
        this.Modified = conaID != value;
        conaID = value;
      }
    }
    /// <summary>
    /// Stored as a byte, so only 0 to 255 fit. The existing field comment names 0 and 1 as the used
    /// values.
    /// </summary>
    public byte Tip
    {
      get
      {
        return tip;
      }
      set
      {
        this.Modified = tip != value;
        tip = value;
      }
    }
    public int TipKrogotokaDEZHID
    {
      get
      {
        return tipKrogotokaDEZHID;
      }
      set
      {
        this.Modified = tipKrogotokaDEZHID != value;
        tipKrogotokaDEZHID = value;
      }
    }
    /// <summary>
    /// The double setters compare with "!=" exactly, so any bit-level difference in the value marks
    /// the object as modified.
    /// </summary>
    public double ASistem
    {
      get
      {
          return aSistem;
      }
      set
      {
          this.Modified = aSistem != value;
          aSistem = value;
      }
    }
    public bool HidravlicnoUravnotezenSistem
    {
      get
      {
          return hidravlicnoUravnotezenSistem;
      }
      set
      {
          this.Modified = hidravlicnoUravnotezenSistem != value;
          hidravlicnoUravnotezenSistem = value;
      }
    }
    /// <summary>
    /// The lower-case property names stand as they are. They match the row column names and the XML
    /// element names used in export and import, so renaming one of them means changing all three
    /// places.
    /// </summary>
    public double fabgl
    {
      get
      {
        return _fabgl;
      }
      set
      {
        this.Modified = _fabgl != value;
        _fabgl = value;
      }
    }
    public double roc
    {
      get
      {
        return _roc;
      }
      set
      {
        this.Modified = _roc != value;
        _roc = value;
      }
    }
    public double cpc
    {
      get
      {
        return _cpc;
      }
      set
      {
        this.Modified = _cpc != value;
        _cpc = value;
      }
    }
    public double DeltaThetac
    {
      get
      {
        return deltaThetac;
      }
      set
      {
        this.Modified = deltaThetac != value;
        deltaThetac = value;
      }
    }
    public double Deltapc
    {
      get
      {
        return deltapc;
      }
      set
      {
        this.Modified = deltapc != value;
        deltapc = value;
      }
    }
    public int TipUparjalnikaDEZHID
    {
      get
      {
        return tipUparjalnikaDEZHID;
      }
      set
      {
        this.Modified = tipUparjalnikaDEZHID != value;
        tipUparjalnikaDEZHID = value;
      }
    }
    public int TipKoncnegaPrenosnikaDEZHID
    {
      get
      {
        return tipKoncnegaPrenosnikaDEZHID;
      }
      set
      {
        this.Modified = tipKoncnegaPrenosnikaDEZHID != value;
        tipKoncnegaPrenosnikaDEZHID = value;
      }
    }
    /// <summary>
    /// Same pattern as the other double properties, backed by _b and mapped to the row's b column
    /// and the XML element "b".
    /// </summary>
    public double b
    {
      get
      {
        return _b;
      }
      set
      {
        this.Modified = _b != value;
        _b = value;
      }
    }
    /// <summary>
    /// Boolean column. It falls back to false when the row value is null or the XML element is
    /// missing or empty.
    /// </summary>
    public bool ZnanaCrpalka
    {
        get
        {
            return znanaCrpalka;
        }
        set
        {
            this.Modified = znanaCrpalka != value;
            znanaCrpalka = value;
        }
    }
    /// <summary>
    /// Code-table ID for RegulacijaCrpalkeDEZHOpis. It falls back to 1 in both load paths.
    /// </summary>
    public int RegulacijaCrpalkeDEZHID
    {
        get
        {
            return regulacijaCrpalkeDEZHID;
        }
        set
        {
            this.Modified = regulacijaCrpalkeDEZHID != value;
            regulacijaCrpalkeDEZHID = value;
        }
    }
    public double Ppump
    {
        get
        {
            return ppump;
        }
        set
        {
            this.Modified = ppump != value;
            ppump = value;
        }
    }
    #endregion

    #endregion
    #region IMPORT/EXPORT region

    /// <summary>
    /// Copies each column into its field and uses the row's IsXxxNull checks to pick a fallback
    /// value. Code-table and owner IDs fall back to 1, the doubles fall back to 0, the flags fall
    /// back to false and tip falls back to 0. For example, a row with a null ProjektID and a ConaID
    /// of 12 loads as projektID 1 and conaID 12.
    /// </summary>
    protected override void InternalLoadFromRow()
    {
      // The key column is read without a null check, so the row must already have
      // ElementPodrobnostID set.
      this.elementPodrobnostID = dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.ElementPodrobnostID;
      if (!dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.IsProjektIDNull())
      {
        this.projektID = dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.ProjektID;
      }
      else
      {
        this.projektID = 1;
      }
      if (!dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.IsElementIDNull())
      {
        this.elementID = dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.ElementID;
      }
      else
      {
        this.elementID = 1;
      }
      if (!dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.IsConaIDNull())
      {
        this.conaID = dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.ConaID;
      }
      else
      {
        this.conaID = 1;
      }
      if (!dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.IsTipNull())
      {
        this.tip = dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.Tip;
      }
      else
      {
        // tip uses 0 here rather than 1, which matches the XML import fallback for the same field.
        this.tip = 0;
      }
      if (!dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.IsTipKrogotokaDEZHIDNull())
      {
        this.tipKrogotokaDEZHID = dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.TipKrogotokaDEZHID;
      }
      else
      {
        // Code-table IDs fall back to 1 so that the *Opis lookups receive a key rather than 0. The
        // same fallback is used for TipUparjalnikaDEZHID, TipKoncnegaPrenosnikaDEZHID and
        // RegulacijaCrpalkeDEZHID.
        this.tipKrogotokaDEZHID = 1;
      }
      if (!dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.IsASistemNull())
      {
          this.aSistem = dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.ASistem;
      }
      else
      {
          // Numeric values fall back to 0, and the same holds for _fabgl, _roc, _cpc, deltaThetac,
          // deltapc, _b and ppump below.
          this.aSistem = 0;
      }
      if (!dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.IsHidravlicnoUravnotezenSistemNull())
      {
          this.hidravlicnoUravnotezenSistem = dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.HidravlicnoUravnotezenSistem;
      }
      else
      {
          this.hidravlicnoUravnotezenSistem = false;
      }
      if (!dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.IsfabglNull())
      {
        this._fabgl = dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.fabgl;
      }
      else
      {
        this._fabgl = 0;
      }
      if (!dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.IsrocNull())
      {
        this._roc = dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.roc;
      }
      else
      {
        this._roc = 0;
      }
      if (!dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.IscpcNull())
      {
        this._cpc = dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.cpc;
      }
      else
      {
        this._cpc = 0;
      }
      if (!dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.IsDeltaThetacNull())
      {
        this.deltaThetac = dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.DeltaThetac;
      }
      else
      {
        this.deltaThetac = 0;
      }
      if (!dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.IsDeltapcNull())
      {
        this.deltapc = dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.Deltapc;
      }
      else
      {
        this.deltapc = 0;
      }
      if (!dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.IsTipUparjalnikaDEZHIDNull())
      {
        this.tipUparjalnikaDEZHID = dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.TipUparjalnikaDEZHID;
      }
      else
      {
        this.tipUparjalnikaDEZHID = 1;
      }
      if (!dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.IsTipKoncnegaPrenosnikaDEZHIDNull())
      {
        this.tipKoncnegaPrenosnikaDEZHID = dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.TipKoncnegaPrenosnikaDEZHID;
      }
      else
      {
        this.tipKoncnegaPrenosnikaDEZHID = 1;
      }
      if (!dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.IsbNull())
      {
        this._b = dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.b;
      }
      else
      {
        this._b = 0;
      }
      if (!dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.IsZnanaCrpalkaNull())
      {
        this.znanaCrpalka = dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.ZnanaCrpalka;
      }
      else
      {
        this.znanaCrpalka = false;
      }
      if (!dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.IsRegulacijaCrpalkeDEZHIDNull())
      {
        this.regulacijaCrpalkeDEZHID = dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.RegulacijaCrpalkeDEZHID;
      }
      else
      {
        this.regulacijaCrpalkeDEZHID = 1;
      }
      if (!dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.IsPpumpNull())
      {
        this.ppump = dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.Ppump;
      }
      else
      {
        this.ppump = 0;
      }
      // napakaID is an inherited field. It is loaded alongside the others and falls back to 1 like
      // the other IDs.
      if (!dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.IsNapakaIDNull())
      {
        this.napakaID = dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.NapakaID;
      }
      else
      {
        this.napakaID = 1;
      }
      
    }

    /// <summary>
    /// Writes the fields back into the same row object. Each typed setter stores a concrete value,
    /// so a column that was null before holds the loaded fallback afterwards.
    /// </summary>
    protected override void InternalSaveToRow()
    {
      // ElementPodrobnostID is not written here, so the row keeps its own key. ReloadID copies
      // that key from the row into the field, not the other way round.
      dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.ProjektID = projektID;
      dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.ElementID = elementID;
      dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.ConaID = conaID;
      dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.Tip = tip;
      dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.TipKrogotokaDEZHID = tipKrogotokaDEZHID;
      dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.ASistem = aSistem;
      dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.HidravlicnoUravnotezenSistem = hidravlicnoUravnotezenSistem;
      dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.fabgl = _fabgl;
      dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.roc = _roc;
      dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.cpc = _cpc;
      dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.DeltaThetac = deltaThetac;
      dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.Deltapc = deltapc;
      dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.TipUparjalnikaDEZHID = tipUparjalnikaDEZHID;
      dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.TipKoncnegaPrenosnikaDEZHID = tipKoncnegaPrenosnikaDEZHID;
      dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.b = _b;
      dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.ZnanaCrpalka = znanaCrpalka;
      dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.RegulacijaCrpalkeDEZHID = regulacijaCrpalkeDEZHID;
      dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.Ppump = ppump;
      // The inherited napakaID goes back to its column as well, so the row and the object stay
      // aligned on it.
      dovedenaEnergijaZaHlajenjeHidravlicniKrogotokRow.NapakaID = napakaID;
      
    }

    /// <summary>
    /// Builds one element named "DovedenaEnergijaZaHlajenjeHidravlicniKrogotok" with a child
    /// element per value, in a fixed order. Text is produced with XmlConvert, so numbers and flags
    /// use the invariant XML format, such as "true" or "false" for bools and "." as the decimal
    /// point. The element is attached to parentElement only at the very end.
    /// </summary>
    protected override void InternalExportToXML(System.Xml.XmlElement parentElement)
    {
      System.Xml.XmlElement DovedenaEnergijaZaHlajenjeHidravlicniKrogotok, temp;
      // Created through parentElement.OwnerDocument so that it belongs to the same XmlDocument and
      // can be appended to parentElement later.
      DovedenaEnergijaZaHlajenjeHidravlicniKrogotok = parentElement.OwnerDocument.CreateElement("DovedenaEnergijaZaHlajenjeHidravlicniKrogotok");

      temp = DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.OwnerDocument.CreateElement("ElementPodrobnostID");
      if (this.ElementPodrobnostID != -1) temp.AppendChild(DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ElementPodrobnostID)));
      // For the ID fields, a value of -1 writes the element with no text node. Import reads such
      // an empty element as its default of 1, so a -1 becomes 1 after a round trip.
      temp = DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.OwnerDocument.CreateElement("ProjektID");
      if (this.ProjektID != -1) temp.AppendChild(DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ProjektID)));
      DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.AppendChild(temp);
      temp = DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.OwnerDocument.CreateElement("ElementID");
      if (this.ElementID != -1) temp.AppendChild(DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ElementID)));
      DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.AppendChild(temp);
      temp = DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.OwnerDocument.CreateElement("ConaID");
      if (this.ConaID != -1) temp.AppendChild(DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ConaID)));
      DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.AppendChild(temp);
      temp = DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.OwnerDocument.CreateElement("Tip");
      // Tip has no -1 check, so it is always written with text, as is every double and boolean
      // below.
      temp.AppendChild(DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Tip)));
      DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.AppendChild(temp);
      temp = DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.OwnerDocument.CreateElement("TipKrogotokaDEZHID");
      if (this.TipKrogotokaDEZHID != -1) temp.AppendChild(DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.TipKrogotokaDEZHID)));
      DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.AppendChild(temp);
      temp = DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.OwnerDocument.CreateElement("ASistem");
      // XmlConvert.ToString on a double keeps full precision, so import parses back the same
      // value.
      temp.AppendChild(DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ASistem)));
      DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.AppendChild(temp);
      temp = DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.OwnerDocument.CreateElement("HidravlicnoUravnotezenSistem");
      temp.AppendChild(DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.HidravlicnoUravnotezenSistem)));
      DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.AppendChild(temp);
      temp = DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.OwnerDocument.CreateElement("fabgl");
      temp.AppendChild(DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.fabgl)));
      DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.AppendChild(temp);
      temp = DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.OwnerDocument.CreateElement("roc");
      temp.AppendChild(DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.roc)));
      DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.AppendChild(temp);
      temp = DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.OwnerDocument.CreateElement("cpc");
      temp.AppendChild(DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.cpc)));
      DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.AppendChild(temp);
      temp = DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.OwnerDocument.CreateElement("DeltaThetac");
      temp.AppendChild(DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.DeltaThetac)));
      DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.AppendChild(temp);
      temp = DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.OwnerDocument.CreateElement("Deltapc");
      temp.AppendChild(DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Deltapc)));
      DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.AppendChild(temp);
      temp = DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.OwnerDocument.CreateElement("TipUparjalnikaDEZHID");
      if (this.TipUparjalnikaDEZHID != -1) temp.AppendChild(DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.TipUparjalnikaDEZHID)));
      DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.AppendChild(temp);
      temp = DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.OwnerDocument.CreateElement("TipKoncnegaPrenosnikaDEZHID");
      if (this.TipKoncnegaPrenosnikaDEZHID != -1) temp.AppendChild(DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.TipKoncnegaPrenosnikaDEZHID)));
      DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.AppendChild(temp);
      temp = DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.OwnerDocument.CreateElement("b");
      temp.AppendChild(DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.b)));
      DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.AppendChild(temp);
      temp = DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.OwnerDocument.CreateElement("ZnanaCrpalka");
      temp.AppendChild(DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.ZnanaCrpalka)));
      DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.AppendChild(temp);
      temp = DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.OwnerDocument.CreateElement("RegulacijaCrpalkeDEZHID");
      if (this.RegulacijaCrpalkeDEZHID != -1) temp.AppendChild(DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.RegulacijaCrpalkeDEZHID)));
      DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.AppendChild(temp);
      temp = DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.OwnerDocument.CreateElement("Ppump");
      temp.AppendChild(DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.Ppump)));
      DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.AppendChild(temp);
      temp = DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.OwnerDocument.CreateElement("NapakaID");
      // NapakaID follows the same -1 rule as the other IDs and is read back by the last step of
      // the import.
      if (this.NapakaID != -1) temp.AppendChild(DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.OwnerDocument.CreateTextNode(XmlConvert.ToString(this.NapakaID)));
      DovedenaEnergijaZaHlajenjeHidravlicniKrogotok.AppendChild(temp);
      // Appending last means the subtree is complete before it joins the parent document.
      parentElement.AppendChild(DovedenaEnergijaZaHlajenjeHidravlicniKrogotok);
    }

   

    /// <summary>
    /// Reads values by child element name, so the order of the elements does not matter. Only tip
    /// and the values after it, plus napakaID, are read; the key and the owner IDs are left as they
    /// were. A missing or empty element gives the same fallback as a null row column, and the
    /// fields are written directly without setting Modified.
    /// </summary>
    protected override void InternalImportFromXML(System.Xml.XmlElement element, XMLImportHelper importHelper)
    {
      System.Xml.XmlElement temp;
      // A plain name in SelectSingleNode matches only direct children of element. The cast gives
      // null when the node is absent, and that case leads to the else branch.
      temp = (System.Xml.XmlElement)element.SelectSingleNode("Tip");
      if (temp != null)
      {
        // IsEmpty is true for a short-form or freshly created element with no content. A
        // start-and-end tag pair with no text is not IsEmpty, so its empty InnerText reaches
        // XmlConvert, which throws a FormatException. ToByte also throws when the value is outside
        // 0 to 255.
        if (temp.IsEmpty) tip = 0; else tip = XmlConvert.ToByte(temp.InnerText);
      }
      else
      {
        tip = 0;
      }
      temp = (System.Xml.XmlElement)element.SelectSingleNode("TipKrogotokaDEZHID");
      if (temp != null)
      {
        // Example: an export of TipKrogotokaDEZHID = -1 writes an element with no text, which is
        // read here as empty and gives 1.
        if (temp.IsEmpty) tipKrogotokaDEZHID = 1; else tipKrogotokaDEZHID = XmlConvert.ToInt32(temp.InnerText);
      }
      else
      {
        tipKrogotokaDEZHID = 1;
      }
      temp = (System.Xml.XmlElement)element.SelectSingleNode("ASistem");
      if (temp != null)
      {
          if (temp.IsEmpty) aSistem = 0; else aSistem = XmlConvert.ToDouble(temp.InnerText);
      }
      else
      {
          aSistem = 0;
      }
      temp = (System.Xml.XmlElement)element.SelectSingleNode("HidravlicnoUravnotezenSistem");
      if (temp != null)
      {
          // XmlConvert.ToBoolean accepts "true", "false", "1" and "0"; any other text throws.
          if (temp.IsEmpty) hidravlicnoUravnotezenSistem = false; else hidravlicnoUravnotezenSistem = XmlConvert.ToBoolean(temp.InnerText);
      }
      else
      {
          hidravlicnoUravnotezenSistem = false;
      }
      temp = (System.Xml.XmlElement)element.SelectSingleNode("fabgl");
      if (temp != null)
      {
        if (temp.IsEmpty) _fabgl = 0; else _fabgl = XmlConvert.ToDouble(temp.InnerText);
      }
      else
      {
        _fabgl = 0;
      }
      temp = (System.Xml.XmlElement)element.SelectSingleNode("roc");
      if (temp != null)
      {
        if (temp.IsEmpty) _roc = 0; else _roc = XmlConvert.ToDouble(temp.InnerText);
      }
      else
      {
        _roc = 0;
      }
      temp = (System.Xml.XmlElement)element.SelectSingleNode("cpc");
      if (temp != null)
      {
        if (temp.IsEmpty) _cpc = 0; else _cpc = XmlConvert.ToDouble(temp.InnerText);
      }
      else
      {
        _cpc = 0;
      }
      temp = (System.Xml.XmlElement)element.SelectSingleNode("DeltaThetac");
      if (temp != null)
      {
        if (temp.IsEmpty) deltaThetac = 0; else deltaThetac = XmlConvert.ToDouble(temp.InnerText);
      }
      else
      {
        deltaThetac = 0;
      }
      temp = (System.Xml.XmlElement)element.SelectSingleNode("Deltapc");
      if (temp != null)
      {
        if (temp.IsEmpty) deltapc = 0; else deltapc = XmlConvert.ToDouble(temp.InnerText);
      }
      else
      {
        deltapc = 0;
      }
      temp = (System.Xml.XmlElement)element.SelectSingleNode("TipUparjalnikaDEZHID");
      if (temp != null)
      {
        if (temp.IsEmpty) tipUparjalnikaDEZHID = 1; else tipUparjalnikaDEZHID = XmlConvert.ToInt32(temp.InnerText);
      }
      else
      {
        tipUparjalnikaDEZHID = 1;
      }
      temp = (System.Xml.XmlElement)element.SelectSingleNode("TipKoncnegaPrenosnikaDEZHID");
      if (temp != null)
      {
        if (temp.IsEmpty) tipKoncnegaPrenosnikaDEZHID = 1; else tipKoncnegaPrenosnikaDEZHID = XmlConvert.ToInt32(temp.InnerText);
      }
      else
      {
        tipKoncnegaPrenosnikaDEZHID = 1;
      }
      temp = (System.Xml.XmlElement)element.SelectSingleNode("b");
      if (temp != null)
      {
        if (temp.IsEmpty) _b = 0; else _b = XmlConvert.ToDouble(temp.InnerText);
      }
      else
      {
        _b = 0;
      }
      temp = (System.Xml.XmlElement)element.SelectSingleNode("ZnanaCrpalka");
      if (temp != null)
      {
          if (temp.IsEmpty) znanaCrpalka = false; else znanaCrpalka = XmlConvert.ToBoolean(temp.InnerText);
      }
      else
      {
          znanaCrpalka = false;
      }
      temp = (System.Xml.XmlElement)element.SelectSingleNode("RegulacijaCrpalkeDEZHID");
      if (temp != null)
      {
          if (temp.IsEmpty) regulacijaCrpalkeDEZHID = 1; else regulacijaCrpalkeDEZHID = XmlConvert.ToInt32(temp.InnerText);
      }
      else
      {
          regulacijaCrpalkeDEZHID = 1;
      }
      temp = (System.Xml.XmlElement)element.SelectSingleNode("Ppump");
      if (temp != null)
      {
          if (temp.IsEmpty) ppump = 0; else ppump = XmlConvert.ToDouble(temp.InnerText);
      }
      else
      {
          ppump = 0;
      }
      temp = (System.Xml.XmlElement)element.SelectSingleNode("NapakaID");
      if (temp != null)
      {
        // napakaID gets the same empty-or-missing fallback of 1 as it does when loaded from a null
        // row column.
        if (temp.IsEmpty) napakaID = 1; else napakaID = XmlConvert.ToInt32(temp.InnerText);
      }
      else
      {
        napakaID = 1;
      }

    }

    #endregion
  }
}

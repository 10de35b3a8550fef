/*
 * Keeps one GeotermalnaEnergijaMesecniRezultatiRow of a typed ProjektDataSet as an object whose
 * fields can be edited, written back and exported. The constructor stores the row and calls
 * LoadFromRow. InternalLoadFromRow copies each column into a private field, putting 1 in place of
 * a null ProjektID or MesecID and 0 in place of any other null column that it checks. Public
 * setters report to Modified whether the value changed. InternalSaveToRow copies every field back
 * onto the same row, and InternalExportToXML writes them as child elements under a given parent,
 * while ReloadID refreshes the two IDs from the owning Element.
 */
using Telnolio.DataSets.ProjektDataSetTableAdapters;
using Telnolio.ProjektObjects;
using System.Xml;
using System.Windows.Forms;
namespace Telnolio.ProjektObjects
{
    /// <summary>
    /// Holds the monthly values for one element. The stored row and the Element passed to the base
    /// constructor are the state that loading, saving, reloading and export all share.
    /// </summary>
    public class GeotermalnaEnergijaMesecniRezultati : MesecniRezultatElementa
    {
        /// <summary>
        /// InternalLoadFromRow reads from this row and InternalSaveToRow overwrites it. Replacing
        /// it through the property setter does not reload the fields, so they keep the previous
        /// row's values until a load runs again.
        /// </summary>
        private DataSets.ProjektDataSet.GeotermalnaEnergijaMesecniRezultatiRow
            geotermalnaEnergijaMesecniRezultatiRow;

        public DataSets.ProjektDataSet.GeotermalnaEnergijaMesecniRezultatiRow
            GeotermalnaEnergijaMesecniRezultatiRow
        {
            get { return geotermalnaEnergijaMesecniRezultatiRow; }
            set { geotermalnaEnergijaMesecniRezultatiRow = value; }
        }
        public GeotermalnaEnergija GeotermalnaEnergija
        {
            get
            {
                // The as cast gives null when Element is some other type, and ReloadID then throws
                // when it dereferences the result. Callers must therefore build this object with
                // an Element that is a GeotermalnaEnergija.
                return Element as GeotermalnaEnergija; 
            }
        }
        
        
        /// <summary>
        /// The row field is assigned before LoadFromRow so that loading sees this row.
        /// InternalLoadFromRow reads every column from it without testing the row itself for null.
        /// </summary>
        public GeotermalnaEnergijaMesecniRezultati(
            DataSets.ProjektDataSet.GeotermalnaEnergijaMesecniRezultatiRow geotermalnaEnergijaMesecniRezultatiRow,
            Element element)
            : base(element)
        {
            this.geotermalnaEnergijaMesecniRezultatiRow = 
                geotermalnaEnergijaMesecniRezultatiRow;
            LoadFromRow();
        }

        /// <summary>
        /// Writes the owning element's ElementID and its Projekt's ProjektID straight into the
        /// fields, bypassing the setters, so Modified is not touched even when the IDs change. It
        /// needs GeotermalnaEnergija and its Projekt to be non-null.
        /// </summary>
        public override void ReloadID()
        {
            elementID = GeotermalnaEnergija.ElementID;
            projektID = GeotermalnaEnergija.Projekt.ProjektID;
        }
  
        /// <summary>
        /// Qp lives in memory only. It is not read from the row, not written by InternalSaveToRow
        /// and not exported, and its setter leaves Modified alone, so its value is lost when the
        /// object is rebuilt from the row.
        /// </summary>
        private double qp;

        public double Qp
        {
          get { return qp;}
          set { qp = value; }
        }
        

        private int rezultatID;
        public int RezultatID
        { 
          get { return rezultatID; }
          set 
          { 
            // Each tracked setter hands Modified the result of comparing the old value with the
            // new one. Changing RezultatID from 5 to 7 passes true, while assigning 7 again passes
            // false.
            Modified = (rezultatID != value); 
            rezultatID = value; 
          }
        }
        
        private int projektID;
        public int ProjektID
        { 
          get { return projektID; }
          set 
          { 
            Modified = (projektID != value); 
            projektID = value; 
          }
        }
        
        private int elementID;
        public int ElementID
        { 
          get { return elementID; }
          set 
          { 
            Modified = (elementID != value); 
            elementID = value; 
          }
        }
        
        private int mesecID;
        public int MesecID
        { 
          get { return mesecID; }
          set 
          { 
            Modified = (mesecID != value); 
            mesecID = value; 
          }
        }
        
        private double qhoutg;
        public double Qhoutg
        { 
          get { return qhoutg; }
          set 
          { 
            // Double comparison here is exact, so assigning 0.1 + 0.2 over a stored 0.3 counts as
            // a change. NaN is never equal to itself, so assigning NaN always reports a change,
            // even over an existing NaN.
            Modified = (qhoutg != value); 
            qhoutg = value; 
          }
        }
        
        private double qwoutg;
        public double Qwoutg
        { 
          get { return qwoutg; }
          set 
          { 
            Modified = (qwoutg != value); 
            qwoutg = value; 
          }
        }
        
        /// <summary>
        /// Stored as a byte, so only 0 to 255 fit. A null column loads as 0, and the value is
        /// exported as a plain integer.
        /// </summary>
        private byte zacetekOgrevanjaVMesecu;
        public byte ZacetekOgrevanjaVMesecu
        { 
          get { return zacetekOgrevanjaVMesecu; }
          set 
          { 
            Modified = (zacetekOgrevanjaVMesecu != value); 
            zacetekOgrevanjaVMesecu = value; 
          }
        }
        
        private byte konecOgrevanjaVMesecu;
        public byte KonecOgrevanjaVMesecu
        { 
          get { return konecOgrevanjaVMesecu; }
          set 
          { 
            Modified = (konecOgrevanjaVMesecu != value); 
            konecOgrevanjaVMesecu = value; 
          }
        }
        
        /// <summary>
        /// DniOgrevanja and Dni accept any int, including negatives, with no range check. Whatever
        /// is set is saved and exported unchanged.
        /// </summary>
        private int dniOgrevanja;
        public int DniOgrevanja
        { 
          get { return dniOgrevanja; }
          set 
          { 
            Modified = (dniOgrevanja != value); 
            dniOgrevanja = value; 
          }
        }
        
        private int dni;
        public int Dni
        { 
          get { return dni; }
          set 
          { 
            Modified = (dni != value); 
            dni = value; 
          }
        }
        
        private double qPikahem;
        public double QPikahem
        { 
          get { return qPikahem; }
          set 
          { 
            Modified = (qPikahem != value); 
            qPikahem = value; 
          }
        }
        
        private double thetahem;
        public double Thetahem
        { 
          get { return thetahem; }
          set 
          { 
            Modified = (thetahem != value); 
            thetahem = value; 
          }
        }
        
        private double thetaDS;
        public double ThetaDS
        { 
          get { return thetaDS; }
          set 
          { 
            Modified = (thetaDS != value); 
            thetaDS = value; 
          }
        }
        
        private double thetaDSSZPTV;
        public double ThetaDSSZPTV
        { 
          get { return thetaDSSZPTV; }
          set 
          { 
            Modified = (thetaDSSZPTV != value); 
            thetaDSSZPTV = value; 
          }
        }
        
        private double qfGTE;
        public double QfGTE
        { 
          get { return qfGTE; }
          set 
          { 
            Modified = (qfGTE != value); 
            qfGTE = value; 
          }
        }
        
        private double qfGTEh;
        public double QfGTEh
        { 
          get { return qfGTEh; }
          set 
          { 
            Modified = (qfGTEh != value); 
            qfGTEh = value; 
          }
        }
        
        private double qfGTEw;
        public double QfGTEw
        { 
          get { return qfGTEw; }
          set 
          { 
            Modified = (qfGTEw != value); 
            qfGTEw = value; 
          }
        }
        
        private double qfGTEl;
        public double QfGTEl
        { 
          get { return qfGTEl; }
          set 
          { 
            Modified = (qfGTEl != value); 
            qfGTEl = value; 
          }
        }
        

        
        /// <summary>
        /// Assigns the fields directly instead of through the properties, so loading leaves
        /// Modified alone. Each nullable column is tested with its Is...Null method before it is
        /// read, because reading a null column of a typed row throws. ProjektID and MesecID fall
        /// back to 1, and every other checked column falls back to 0.
        /// </summary>
        protected override void InternalLoadFromRow()
        {
            // RezultatID and ElementID are read without a null test, so the row must hold values
            // in both or the load throws.
            rezultatID = geotermalnaEnergijaMesecniRezultatiRow.RezultatID; 
            if (geotermalnaEnergijaMesecniRezultatiRow.IsProjektIDNull())
            {
              // A row with no ProjektID loads as project 1. InternalSaveToRow then writes 1 back,
              // so after a save the column is no longer null.
              projektID = 1; 
            }else
            {
            projektID = geotermalnaEnergijaMesecniRezultatiRow.ProjektID;
            }
            elementID = geotermalnaEnergijaMesecniRezultatiRow.ElementID;
            if (geotermalnaEnergijaMesecniRezultatiRow.IsMesecIDNull())
            {
              // A null MesecID becomes month 1 in the same way. Saving the object writes that 1
              // into the row.
              mesecID = 1; 
            }else
            {
            mesecID = geotermalnaEnergijaMesecniRezultatiRow.MesecID;
            }
            if (geotermalnaEnergijaMesecniRezultatiRow.IsQhoutgNull())
            {
              // A null Qhoutg loads as 0 and cannot be told apart from a stored 0. After
              // InternalSaveToRow the column holds 0 rather than null, and the same holds for each
              // column below.
              qhoutg = 0; 
            }else
            {
            qhoutg = geotermalnaEnergijaMesecniRezultatiRow.Qhoutg;
            }
            if (geotermalnaEnergijaMesecniRezultatiRow.IsQwoutgNull())
            {
              qwoutg = 0; 
            }else
            {
            qwoutg = geotermalnaEnergijaMesecniRezultatiRow.Qwoutg;
            }
            if (geotermalnaEnergijaMesecniRezultatiRow.IsZacetekOgrevanjaVMesecuNull())
            {
              zacetekOgrevanjaVMesecu = 0; 
            }else
            {
            zacetekOgrevanjaVMesecu = geotermalnaEnergijaMesecniRezultatiRow.ZacetekOgrevanjaVMesecu;
            }
            if (geotermalnaEnergijaMesecniRezultatiRow.IsKonecOgrevanjaVMesecuNull())
            {
              konecOgrevanjaVMesecu = 0; 
            }else
            {
            konecOgrevanjaVMesecu = geotermalnaEnergijaMesecniRezultatiRow.KonecOgrevanjaVMesecu;
            }
            if (geotermalnaEnergijaMesecniRezultatiRow.IsDniOgrevanjaNull())
            {
              dniOgrevanja = 0; 
            }else
            {
            dniOgrevanja = geotermalnaEnergijaMesecniRezultatiRow.DniOgrevanja;
            }
            if (geotermalnaEnergijaMesecniRezultatiRow.IsDniNull())
            {
              dni = 0; 
            }else
            {
            dni = geotermalnaEnergijaMesecniRezultatiRow.Dni;
            }
            if (geotermalnaEnergijaMesecniRezultatiRow.IsQPikahemNull())
            {
              qPikahem = 0; 
            }else
            {
            qPikahem = geotermalnaEnergijaMesecniRezultatiRow.QPikahem;
            }
            if (geotermalnaEnergijaMesecniRezultatiRow.IsThetahemNull())
            {
              thetahem = 0; 
            }else
            {
            thetahem = geotermalnaEnergijaMesecniRezultatiRow.Thetahem;
            }
            if (geotermalnaEnergijaMesecniRezultatiRow.IsThetaDSNull())
            {
              thetaDS = 0; 
            }else
            {
            thetaDS = geotermalnaEnergijaMesecniRezultatiRow.ThetaDS;
            }
            if (geotermalnaEnergijaMesecniRezultatiRow.IsThetaDSSZPTVNull())
            {
              thetaDSSZPTV = 0; 
            }else
            {
            thetaDSSZPTV = geotermalnaEnergijaMesecniRezultatiRow.ThetaDSSZPTV;
            }
            if (geotermalnaEnergijaMesecniRezultatiRow.IsQfGTENull())
            {
              qfGTE = 0; 
            }else
            {
            qfGTE = geotermalnaEnergijaMesecniRezultatiRow.QfGTE;
            }
            if (geotermalnaEnergijaMesecniRezultatiRow.IsQfGTEhNull())
            {
              qfGTEh = 0; 
            }else
            {
            qfGTEh = geotermalnaEnergijaMesecniRezultatiRow.QfGTEh;
            }
            if (geotermalnaEnergijaMesecniRezultatiRow.IsQfGTEwNull())
            {
              qfGTEw = 0; 
            }else
            {
            qfGTEw = geotermalnaEnergijaMesecniRezultatiRow.QfGTEw;
            }
            if (geotermalnaEnergijaMesecniRezultatiRow.IsQfGTElNull())
            {
              qfGTEl = 0; 
            }else
            {
            qfGTEl = geotermalnaEnergijaMesecniRezultatiRow.QfGTEl;
            }
        }
        
        /// <summary>
        /// Writes every field except Qp onto the row that was loaded and puts no null back. Each
        /// default taken during loading, such as MesecID 1 or Qhoutg 0, is stored as a real value.
        /// </summary>
        protected override void InternalSaveToRow()
        {
            // RezultatID and ElementID are written back too. Calling ReloadID before saving
            // therefore moves the row to the element's current ElementID and ProjektID.
            geotermalnaEnergijaMesecniRezultatiRow.RezultatID = rezultatID;
            geotermalnaEnergijaMesecniRezultatiRow.ProjektID = projektID;
            geotermalnaEnergijaMesecniRezultatiRow.ElementID = elementID;
            geotermalnaEnergijaMesecniRezultatiRow.MesecID = mesecID;
            geotermalnaEnergijaMesecniRezultatiRow.Qhoutg = qhoutg;
            geotermalnaEnergijaMesecniRezultatiRow.Qwoutg = qwoutg;
            geotermalnaEnergijaMesecniRezultatiRow.ZacetekOgrevanjaVMesecu = zacetekOgrevanjaVMesecu;
            geotermalnaEnergijaMesecniRezultatiRow.KonecOgrevanjaVMesecu = konecOgrevanjaVMesecu;
            geotermalnaEnergijaMesecniRezultatiRow.DniOgrevanja = dniOgrevanja;
            geotermalnaEnergijaMesecniRezultatiRow.Dni = dni;
            geotermalnaEnergijaMesecniRezultatiRow.QPikahem = qPikahem;
            geotermalnaEnergijaMesecniRezultatiRow.Thetahem = thetahem;
            geotermalnaEnergijaMesecniRezultatiRow.ThetaDS = thetaDS;
            geotermalnaEnergijaMesecniRezultatiRow.ThetaDSSZPTV = thetaDSSZPTV;
            geotermalnaEnergijaMesecniRezultatiRow.QfGTE = qfGTE;
            geotermalnaEnergijaMesecniRezultatiRow.QfGTEh = qfGTEh;
            geotermalnaEnergijaMesecniRezultatiRow.QfGTEw = qfGTEw;
            geotermalnaEnergijaMesecniRezultatiRow.QfGTEl = qfGTEl;
        }

        /// <summary>
        /// Builds one GeotermalnaEnergijaMesecniRezultati element in parentElement's document and
        /// gives it one child per saved field, in a fixed order. It attaches that element to the
        /// parent only at the end, so an exception part way through leaves the parent unchanged.
        /// </summary>
        protected override void InternalExportToXML(XmlElement parentElement)
        {
            XmlElement geotermalnaEnergijaMesecniRezultatiElement =
                parentElement.OwnerDocument.CreateElement(
                    "GeotermalnaEnergijaMesecniRezultati");


            // One variable is reused for every child. Each child is appended to the wrapper before
            // the variable is reassigned, so none is dropped.
            XmlElement currentElement = null;

            currentElement = geotermalnaEnergijaMesecniRezultatiElement.OwnerDocument.CreateElement(
                "RezultatID");
            // An ID of -1 produces an empty RezultatID element instead of leaving the tag out. Any
            // other value, 0 included, is written as text, so readers see all four ID tags and
            // must treat empty text as no value.
            if (this.RezultatID != -1)
            {
                currentElement.AppendChild(
                    geotermalnaEnergijaMesecniRezultatiElement.OwnerDocument.CreateTextNode(
                  XmlConvert.ToString(this.RezultatID)));
            }
            geotermalnaEnergijaMesecniRezultatiElement.AppendChild(currentElement);

            currentElement = geotermalnaEnergijaMesecniRezultatiElement.OwnerDocument.CreateElement(
                "ProjektID");
            if (this.ProjektID != -1)
            {
                currentElement.AppendChild(
                    geotermalnaEnergijaMesecniRezultatiElement.OwnerDocument.CreateTextNode(
                  XmlConvert.ToString(this.ProjektID)));
            }
            geotermalnaEnergijaMesecniRezultatiElement.AppendChild(currentElement);

            currentElement = geotermalnaEnergijaMesecniRezultatiElement.OwnerDocument.CreateElement(
                "ElementID");
            if (this.ElementID != -1)
            {
                currentElement.AppendChild(
                    geotermalnaEnergijaMesecniRezultatiElement.OwnerDocument.CreateTextNode(
                  XmlConvert.ToString(this.ElementID)));
            }
            geotermalnaEnergijaMesecniRezultatiElement.AppendChild(currentElement);

            currentElement = geotermalnaEnergijaMesecniRezultatiElement.OwnerDocument.CreateElement(
                "MesecID");
            if (this.MesecID != -1)
            {
                currentElement.AppendChild(
                    geotermalnaEnergijaMesecniRezultatiElement.OwnerDocument.CreateTextNode(
                  XmlConvert.ToString(this.MesecID)));
            }
            geotermalnaEnergijaMesecniRezultatiElement.AppendChild(currentElement);

            // XmlConvert formats doubles without regard to culture, so 1.5 is written as "1.5" in
            // any locale. Infinities and NaN come out as INF, -INF and NaN.
            currentElement = geotermalnaEnergijaMesecniRezultatiElement.OwnerDocument.CreateElement(
                "Qhoutg");
            currentElement.AppendChild(
                geotermalnaEnergijaMesecniRezultatiElement.OwnerDocument.CreateTextNode(
              XmlConvert.ToString(this.Qhoutg)));
            geotermalnaEnergijaMesecniRezultatiElement.AppendChild(currentElement);

            currentElement = geotermalnaEnergijaMesecniRezultatiElement.OwnerDocument.CreateElement(
                "Qwoutg");
            currentElement.AppendChild(
                geotermalnaEnergijaMesecniRezultatiElement.OwnerDocument.CreateTextNode(
              XmlConvert.ToString(this.Qwoutg)));
            geotermalnaEnergijaMesecniRezultatiElement.AppendChild(currentElement);

            // Unlike the IDs, these byte and int values are always written with no -1 test, so a
            // defaulted 0 appears as "0".
            currentElement = geotermalnaEnergijaMesecniRezultatiElement.OwnerDocument.CreateElement(
                "ZacetekOgrevanjaVMesecu");
                currentElement.AppendChild(
                    geotermalnaEnergijaMesecniRezultatiElement.OwnerDocument.CreateTextNode(
                  XmlConvert.ToString(this.ZacetekOgrevanjaVMesecu)));
            geotermalnaEnergijaMesecniRezultatiElement.AppendChild(currentElement);

            currentElement = geotermalnaEnergijaMesecniRezultatiElement.OwnerDocument.CreateElement(
                "KonecOgrevanjaVMesecu");
                currentElement.AppendChild(
                    geotermalnaEnergijaMesecniRezultatiElement.OwnerDocument.CreateTextNode(
                  XmlConvert.ToString(this.KonecOgrevanjaVMesecu)));
            geotermalnaEnergijaMesecniRezultatiElement.AppendChild(currentElement);

            currentElement = geotermalnaEnergijaMesecniRezultatiElement.OwnerDocument.CreateElement(
                "DniOgrevanja");
                currentElement.AppendChild(
                    geotermalnaEnergijaMesecniRezultatiElement.OwnerDocument.CreateTextNode(
                  XmlConvert.ToString(this.DniOgrevanja)));
            geotermalnaEnergijaMesecniRezultatiElement.AppendChild(currentElement);

            currentElement = geotermalnaEnergijaMesecniRezultatiElement.OwnerDocument.CreateElement(
                "Dni");
                currentElement.AppendChild(
                    geotermalnaEnergijaMesecniRezultatiElement.OwnerDocument.CreateTextNode(
                  XmlConvert.ToString(this.Dni)));
            geotermalnaEnergijaMesecniRezultatiElement.AppendChild(currentElement);

            currentElement = geotermalnaEnergijaMesecniRezultatiElement.OwnerDocument.CreateElement(
                "QPikahem");
            currentElement.AppendChild(
                geotermalnaEnergijaMesecniRezultatiElement.OwnerDocument.CreateTextNode(
              XmlConvert.ToString(this.QPikahem)));
            geotermalnaEnergijaMesecniRezultatiElement.AppendChild(currentElement);

            currentElement = geotermalnaEnergijaMesecniRezultatiElement.OwnerDocument.CreateElement(
                "Thetahem");
            currentElement.AppendChild(
                geotermalnaEnergijaMesecniRezultatiElement.OwnerDocument.CreateTextNode(
              XmlConvert.ToString(this.Thetahem)));
            geotermalnaEnergijaMesecniRezultatiElement.AppendChild(currentElement);

            currentElement = geotermalnaEnergijaMesecniRezultatiElement.OwnerDocument.CreateElement(
                "ThetaDS");
            currentElement.AppendChild(
                geotermalnaEnergijaMesecniRezultatiElement.OwnerDocument.CreateTextNode(
              XmlConvert.ToString(this.ThetaDS)));
            geotermalnaEnergijaMesecniRezultatiElement.AppendChild(currentElement);

            currentElement = geotermalnaEnergijaMesecniRezultatiElement.OwnerDocument.CreateElement(
                "ThetaDSSZPTV");
            currentElement.AppendChild(
                geotermalnaEnergijaMesecniRezultatiElement.OwnerDocument.CreateTextNode(
              XmlConvert.ToString(this.ThetaDSSZPTV)));
            geotermalnaEnergijaMesecniRezultatiElement.AppendChild(currentElement);

            currentElement = geotermalnaEnergijaMesecniRezultatiElement.OwnerDocument.CreateElement(
                "QfGTE");
            currentElement.AppendChild(
                geotermalnaEnergijaMesecniRezultatiElement.OwnerDocument.CreateTextNode(
              XmlConvert.ToString(this.QfGTE)));
            geotermalnaEnergijaMesecniRezultatiElement.AppendChild(currentElement);

            currentElement = geotermalnaEnergijaMesecniRezultatiElement.OwnerDocument.CreateElement(
                "QfGTEh");
            currentElement.AppendChild(
                geotermalnaEnergijaMesecniRezultatiElement.OwnerDocument.CreateTextNode(
              XmlConvert.ToString(this.QfGTEh)));
            geotermalnaEnergijaMesecniRezultatiElement.AppendChild(currentElement);

            currentElement = geotermalnaEnergijaMesecniRezultatiElement.OwnerDocument.CreateElement(
                "QfGTEw");
            currentElement.AppendChild(
                geotermalnaEnergijaMesecniRezultatiElement.OwnerDocument.CreateTextNode(
              XmlConvert.ToString(this.QfGTEw)));
            geotermalnaEnergijaMesecniRezultatiElement.AppendChild(currentElement);

            currentElement = geotermalnaEnergijaMesecniRezultatiElement.OwnerDocument.CreateElement(
                "QfGTEl");
            currentElement.AppendChild(
                geotermalnaEnergijaMesecniRezultatiElement.OwnerDocument.CreateTextNode(
              XmlConvert.ToString(this.QfGTEl)));
            geotermalnaEnergijaMesecniRezultatiElement.AppendChild(currentElement);

            // The finished element goes after any children the parent already holds. Repeated
            // exports therefore add sibling elements rather than replacing an earlier one.
            parentElement.AppendChild(geotermalnaEnergijaMesecniRezultatiElement);
        }
    }
}

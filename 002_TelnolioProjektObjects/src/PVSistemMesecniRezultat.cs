/*
 * Holds one monthly result of a PV system element and moves its values between a typed dataset
 * row, private fields and XML. The constructor stores the row and loads it at once, so the fields
 * mirror the row from construction on; SaveToRow copies every field back into that same row.
 * Property setters update Modified, while loading and ReloadID write the fields directly and leave
 * it alone. ReloadID takes the element and project IDs from the owning PV system, and the XML
 * export writes one child node per field under a single "PVSistemMesecniRezultat" node.
 */
using Telnolio.DataSets.ProjektDataSetTableAdapters;
using Telnolio.DataSets;
using System.Xml;

namespace Telnolio.ProjektObjects
{
	public class PVSistemMesecniRezultat : MesecniRezultatElementa
	{

		private ProjektDataSet.PVSistemMesecniRezultatiRow pvSistemMesecniRezultatRow;
		public ProjektDataSet.PVSistemMesecniRezultatiRow PVSistemMesecniRezultatRow
		{
			get { return pvSistemMesecniRezultatRow; }
			set { pvSistemMesecniRezultatRow = value; }
		}

		/// <summary>
		/// Casts Element with "as", so this is null when the element is not a PVSistem; ReloadID
		/// dereferences it and then fails in that case.
		/// </summary>
		public PVSistem PVSistem
		{ get { return Element as PVSistem; } }


		/// <summary>
		/// The base constructor runs first and the row is stored before LoadFromRow, since
		/// InternalLoadFromRow reads every column from that row; a null row therefore fails here.
		/// </summary>
		public PVSistemMesecniRezultat(ProjektDataSet.PVSistemMesecniRezultatiRow pvSistemMesecniRezultatRow, Element element)
			: base(element)
		{
			this.pvSistemMesecniRezultatRow = pvSistemMesecniRezultatRow;
			LoadFromRow();
		}

		public override void LoadFromRow()
		{
			InternalLoadFromRow();
		}

		public override void SaveToRow()
		{
			InternalSaveToRow();
		}

		/// <summary>
		/// Writes the backing fields instead of the properties, so this refresh does not change
		/// Modified; PVSistem and its Projekt must both be set.
		/// </summary>
		public override void ReloadID()
		{
			elementID = PVSistem.ElementID;
			projektID = PVSistem.Projekt.ProjektID;
		}

		#region Polja

		private int rezultatID;
		public int RezultatID
		{
			get { return rezultatID; }
			set
			{
				// Modified is overwritten rather than only raised, so setting a value equal to the
				// current one sets Modified back to false even after an earlier change; every
				// setter in this region works the same way.
				Modified = rezultatID != value;
				rezultatID = value;
			}
		}

		private int projektID;
		public int ProjektID
		{
			get { return projektID; }
			set
			{
				Modified = projektID != value;
				projektID = value;
			}
		}

		private int elementID;
		public int ElementID
		{
			get{return elementID;}
			set
			{
				Modified = elementID != value;
				elementID = value;
			}
		}

		private int mesecID;
		public int MesecID
		{
			get{return mesecID;}
			set
			{
				Modified = mesecID != value;
				mesecID = value;
			}
		}

		private byte zacetekOgrevanjaVMesecu;
		public byte ZacetekOgrevanjaVMesecu
		{
			get{return zacetekOgrevanjaVMesecu;}
			set
			{
				Modified = zacetekOgrevanjaVMesecu != value;
				zacetekOgrevanjaVMesecu = value;
			}
		}

		private byte konecOgrevanjaVMesecu;
		public byte KonecOgrevanjaVMesecu
		{
			get{return konecOgrevanjaVMesecu;}
			set
			{
				Modified = konecOgrevanjaVMesecu != value;
				konecOgrevanjaVMesecu = value;
			}
		}

		private int dniOgrevanja;
		public int DniOgrevanja
		{
			get{return dniOgrevanja;}
			set
			{
				Modified = dniOgrevanja != value;
				dniOgrevanja = value;
			}
		}

		private int dni;
		public int Dni
		{
			get{return dni;}
			set
			{
				Modified = dni != value;
				dni = value;
			}
		}

		/// <summary>
		/// The lower-case name matches the row column tp and the XML node "tp".
		/// </summary>
		private double _tp;
		public double tp
		{
			get { return _tp; }
			set
			{
				Modified = _tp != value;
				_tp = value;
			}
		}

		private double qPV;
		public double QPV
		{
			get{return qPV;}
			set
			{
				Modified = qPV != value;
				qPV = value;
			}
		}

		private double hi;
		public double Hi
		{
			get{return hi;}
			set
			{
				Modified = hi != value;
				hi = value;
			}
		}

		#endregion

		#region Metode

		/// <summary>
		/// Assigns fields directly, so loading never changes Modified. Null columns get defaults:
		/// ProjektID and MesecID become 1, the others 0, so a row with a null MesecID loads as
		/// month 1. RezultatID and ElementID are read without a null check.
		/// </summary>
		protected override void InternalLoadFromRow()
		{
			rezultatID = pvSistemMesecniRezultatRow.RezultatID;
			projektID = pvSistemMesecniRezultatRow.IsProjektIDNull() ? 1 : pvSistemMesecniRezultatRow.ProjektID;
			elementID = pvSistemMesecniRezultatRow.ElementID;
			mesecID = pvSistemMesecniRezultatRow.IsMesecIDNull() ? 1 : pvSistemMesecniRezultatRow.MesecID;
			zacetekOgrevanjaVMesecu = pvSistemMesecniRezultatRow.IsZacetekOgrevanjaVMesecuNull() ? (byte)0 : pvSistemMesecniRezultatRow.ZacetekOgrevanjaVMesecu;
			konecOgrevanjaVMesecu = pvSistemMesecniRezultatRow.IsKonecOgrevanjaVMesecuNull() ? (byte)0 : pvSistemMesecniRezultatRow.KonecOgrevanjaVMesecu;
			dniOgrevanja = pvSistemMesecniRezultatRow.IsDniOgrevanjaNull() ? 0 : pvSistemMesecniRezultatRow.DniOgrevanja;
			dni = pvSistemMesecniRezultatRow.IsDniNull() ? 0 : pvSistemMesecniRezultatRow.Dni;
			_tp = pvSistemMesecniRezultatRow.IstpNull() ? 0 : pvSistemMesecniRezultatRow.tp;
			qPV = pvSistemMesecniRezultatRow.IsQPVNull() ? 0 : pvSistemMesecniRezultatRow.QPV;
			hi = pvSistemMesecniRezultatRow.IsHiNull() ? 0 : pvSistemMesecniRezultatRow.Hi;
		}

		/// <summary>
		/// Every field is written back, including defaults chosen on load, so a column that was
		/// null before, such as DniOgrevanja, is stored as 0 after a load and save.
		/// </summary>
		protected override void InternalSaveToRow()
		{
			pvSistemMesecniRezultatRow.RezultatID = rezultatID;
			pvSistemMesecniRezultatRow.ProjektID = projektID;
			pvSistemMesecniRezultatRow.ElementID = elementID;
			pvSistemMesecniRezultatRow.MesecID = mesecID;
			pvSistemMesecniRezultatRow.ZacetekOgrevanjaVMesecu = zacetekOgrevanjaVMesecu;
			pvSistemMesecniRezultatRow.KonecOgrevanjaVMesecu = konecOgrevanjaVMesecu;
			pvSistemMesecniRezultatRow.DniOgrevanja = dniOgrevanja;
			pvSistemMesecniRezultatRow.Dni = dni;
			pvSistemMesecniRezultatRow.tp = _tp;
			pvSistemMesecniRezultatRow.QPV = qPV;
			pvSistemMesecniRezultatRow.Hi = hi;
		}

		protected override void InternalExportToXML(System.Xml.XmlElement parentElement)
		{
			// The new node is built on the parent's owning document and appended to the parent
			// only at the end, after all its children exist.
			XmlElement pvSistemMesecniRezultatElement = parentElement.OwnerDocument.CreateElement("PVSistemMesecniRezultat");

			// One variable is reused for each child node in turn, despite its name.
			XmlElement mesecniRezultatIDElement = null;

			mesecniRezultatIDElement = pvSistemMesecniRezultatElement.OwnerDocument.CreateElement("RezultatID");
			// An ID of -1 produces an empty node, for example <RezultatID/>; any other value,
			// including 0, is written as text. Only the four ID fields get this check.
			if (RezultatID != -1)
				mesecniRezultatIDElement.AppendChild(pvSistemMesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(RezultatID)));
			pvSistemMesecniRezultatElement.AppendChild(mesecniRezultatIDElement);

			mesecniRezultatIDElement = pvSistemMesecniRezultatElement.OwnerDocument.CreateElement("ProjektID");
			if (ProjektID != -1)
				mesecniRezultatIDElement.AppendChild(pvSistemMesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(ProjektID)));
			pvSistemMesecniRezultatElement.AppendChild(mesecniRezultatIDElement);

			mesecniRezultatIDElement = pvSistemMesecniRezultatElement.OwnerDocument.CreateElement("ElementID");
			if (ElementID != -1)
				mesecniRezultatIDElement.AppendChild(pvSistemMesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(ElementID)));
			pvSistemMesecniRezultatElement.AppendChild(mesecniRezultatIDElement);

			mesecniRezultatIDElement = pvSistemMesecniRezultatElement.OwnerDocument.CreateElement("MesecID");
			if (MesecID != -1)
				mesecniRezultatIDElement.AppendChild(pvSistemMesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(MesecID)));
			pvSistemMesecniRezultatElement.AppendChild(mesecniRezultatIDElement);

			mesecniRezultatIDElement = pvSistemMesecniRezultatElement.OwnerDocument.CreateElement("ZacetekOgrevanjaVMesecu");
			// The remaining fields always carry text, so a value loaded from a null column is
			// exported as its default, for example 0.
			mesecniRezultatIDElement.AppendChild(pvSistemMesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(ZacetekOgrevanjaVMesecu)));
			pvSistemMesecniRezultatElement.AppendChild(mesecniRezultatIDElement);

			mesecniRezultatIDElement = pvSistemMesecniRezultatElement.OwnerDocument.CreateElement("KonecOgrevanjaVMesecu");
			mesecniRezultatIDElement.AppendChild(pvSistemMesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(KonecOgrevanjaVMesecu)));
			pvSistemMesecniRezultatElement.AppendChild(mesecniRezultatIDElement);

			mesecniRezultatIDElement = pvSistemMesecniRezultatElement.OwnerDocument.CreateElement("DniOgrevanja");
			mesecniRezultatIDElement.AppendChild(pvSistemMesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(DniOgrevanja)));
			pvSistemMesecniRezultatElement.AppendChild(mesecniRezultatIDElement);

			mesecniRezultatIDElement = pvSistemMesecniRezultatElement.OwnerDocument.CreateElement("Dni");
			mesecniRezultatIDElement.AppendChild(pvSistemMesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Dni)));
			pvSistemMesecniRezultatElement.AppendChild(mesecniRezultatIDElement);

			mesecniRezultatIDElement = pvSistemMesecniRezultatElement.OwnerDocument.CreateElement("tp");
			// XmlConvert formats doubles independently of the current culture, so 0.5 is written
			// as "0.5" even where the locale uses a decimal comma.
			mesecniRezultatIDElement.AppendChild(pvSistemMesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(tp)));
			pvSistemMesecniRezultatElement.AppendChild(mesecniRezultatIDElement);

			mesecniRezultatIDElement = pvSistemMesecniRezultatElement.OwnerDocument.CreateElement("QPV");
			mesecniRezultatIDElement.AppendChild(pvSistemMesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(QPV)));
			pvSistemMesecniRezultatElement.AppendChild(mesecniRezultatIDElement);

			mesecniRezultatIDElement = pvSistemMesecniRezultatElement.OwnerDocument.CreateElement("Hi");
			mesecniRezultatIDElement.AppendChild(pvSistemMesecniRezultatElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Hi)));
			pvSistemMesecniRezultatElement.AppendChild(mesecniRezultatIDElement);

			// Appending last means the parent receives the finished node with all eleven children
			// in this order.
			parentElement.AppendChild(pvSistemMesecniRezultatElement);
		}

		#endregion

	}
}

/*
 * Gives project objects a shared lifecycle. Subclasses supply the row load and save, the ID reload
 * and the XML import and export steps, and the public wrappers here manage a change flag around
 * those steps. LoadFromRow marks the object changed, and SaveToRow writes only when the object is
 * changed and then clears the flag. ImportFromXML imports, marks the object changed and then runs
 * the InitUsedObjects hook.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Xml;
using System.Reflection;

namespace Telnolio.ProjektObjects
{
	public abstract class Element
	{
		#region Local variables.

		protected bool modified;
		protected string skupenOpis;
		protected Int32 napakaID;
		Napaka napaka;

		#endregion

		#region Abstract methods.

		//#internal methods
		protected abstract void InternalSaveToRow();
		protected abstract void InternalLoadFromRow();
		public abstract void ReloadID();
		protected abstract void InternalExportToXML(XmlElement parentElement);
		protected abstract void InternalImportFromXML(XmlElement element, XMLImportHelper importHelper);

		#endregion

		#region Public methods.

		public virtual void LoadFromRow()
		{
			InternalLoadFromRow();
			modified = true;
		}

		public virtual void SaveToRow()
		{
			if (Modified)
			{
				InternalSaveToRow();
				modified = false;
			}
		}

		public virtual void UpdateLinks()
		{
		}

		public virtual void InitUsedObjects()
		{
		}

		public virtual bool Izracunaj()
		{
			return false;
		}

		public override string ToString()
		{
			return SkupenOpis;
		}

		public virtual void ExportToXML(XmlElement parentElement)
		{
			InternalExportToXML(parentElement);
		}

		public virtual void ExportEnergetskaIzkaznicaToXML(XmlElement parentElement)
		{
			InternalExportEnergetskaIzkaznicaToXML(parentElement);
		}
		
		public virtual bool ImportFromXML(XmlElement element, XMLImportHelper importHelper)
		{
			modified = true;
			InternalImportFromXML(element, importHelper);
			Modified = true;
			InitUsedObjects();
			return true;
		}
		#endregion

		#region Controlers

		/// <summary>
		/// Looks up a public property by name through reflection. An unknown name reads as null,
		/// and a write to it is ignored. A value of the wrong type, or a property without a setter,
		/// makes SetValue throw.
		/// </summary>
		public object this[string property]
		{
			get
			{
				PropertyInfo pi = this.GetType().GetProperty(property);
				if (pi == null) return null;
				return pi.GetValue(this, null);
			}
			set
			{
				PropertyInfo pi = this.GetType().GetProperty(property);
				if (pi == null) return;
				pi.SetValue(this, value, null);
			}
		}

		#endregion

		#region Public properties.

		public bool Modified
		{
			get { return modified; }
			// OR-assigns, so setters that pass false for an unchanged value never clear the flag.
			// Only SaveToRow clears it.
			set { modified |= value; }
		}

		public virtual string SkupenOpis
		{
			get
			{
				return skupenOpis;
			}
			set
			{
				skupenOpis = value;
			}
		}
		public virtual Int32 NapakaID
		{
			get
			{
				return napakaID;
			}
			set
			{
				Modified = (napakaID != value);
				napakaID = value;
			}
		}

		public Napaka Napaka
		{
			get
			{
				return napaka;
			}
			set
			{
				napaka = value;
			}
		}
		#endregion

		/// <summary>
		/// Empty by default, so ExportEnergetskaIzkaznicaToXML writes nothing unless a subclass
		/// overrides this method.
		/// </summary>
		protected virtual void InternalExportEnergetskaIzkaznicaToXML(XmlElement parentElement)
		{
		}
	}
}

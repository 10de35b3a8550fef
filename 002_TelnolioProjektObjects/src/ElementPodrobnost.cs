/*
 * Base for objects that hang off another Element rather than a project. Izracunaj, and the
 * Projekt, dataset and DataAccess lookups, are all forwarded through that parent element.
 */
using System;
using System.Windows.Forms;
using Telnolio;
using Telnolio.DataSets;

namespace Telnolio.ProjektObjects
{
	public abstract class ElementPodrobnost:Element
	{
		#region Local variables.

		protected Element element;

		#endregion

		#region Link properties.

		public Element Element
		{
			get { return element; }
			set { element = value; }
		}

		#endregion


		#region Constructors.

		public ElementPodrobnost(Element element)
		{
			this.element = element;
			modified = true;
		}

		#endregion

		#region Public methods.

		public override bool Izracunaj()
		{
			if (Element == null)
				return false;
			return Element.Izracunaj();
		}

		#endregion

		#region Object properties.

		public Projekt Projekt
		{
			get
			{
				// Tries ElementProjekta first, then ElementCone. For any other owner, elementCone
				// is null and the resulting exception is caught, so null is returned;
				// ProjektDataSet, SifrantiDataSet and DataAccess then throw.
				try
				{
					ElementProjekta elementProjekta = element as ElementProjekta;
					Telnolio.ProjektObjects.ConaObjects.ElementCone elementCone = element as Telnolio.ProjektObjects.ConaObjects.ElementCone;
					if (elementProjekta != null)
						return elementProjekta.Projekt;
					else
						return elementCone.Projekt;
				}
				catch
				{
					return null;
				}
			}
		}

		public Telnolio.DataSets.ProjektDataSet ProjektDataSet
		{
			get
			{
				return Projekt.ProjektDataSet;
			}
		}

		public Telnolio.DataSets.SifrantiDataSet SifrantiDataSet
		{
			get
			{
				return Projekt.SifrantiDataSet;
			}
		}

		public DataAccess DataAccess
		{
			get
			{
				return this.Projekt.DataAccess;
			}
		}

		#endregion



	}
}

/*
 * Adds a priority value to a project element. The Prioriteta setter does not touch Modified, so
 * changing only the priority leaves the change flag as it was.
 */
using System;
using System.Windows.Forms;

using Telnolio.DataSets;

namespace Telnolio.ProjektObjects
{
	public abstract class ElementProjektaSPrioriteto:ElementProjekta
	{
		#region Local variables.

		protected Int32 oldPrioriteta;
		protected Int32 prioriteta;

		#endregion

		#region Object properties.

		public Int32 OldPrioriteta
		{
			get
			{
				return oldPrioriteta;
			}
		}

		public Int32 Prioriteta
		{
			get
			{
				return prioriteta;
			}
			set
			{
				prioriteta = value;
			}
		}
		#endregion

		#region Constructors.

		public ElementProjektaSPrioriteto(Projekt projekt):
			base(projekt)
		{
		}
		#endregion
	}
}

/*
 * Base for elements owned directly by a Projekt. The datasets and DataAccess are read through that
 * Projekt, so it must be set before they are used, and a new instance starts out marked as
 * modified.
 */
using System;
using System.Windows.Forms;
using Telnolio.DataSets;

namespace Telnolio.ProjektObjects
{
	public abstract class ElementProjekta:Element
	{
		#region Local variables.

		protected Projekt projekt;

		#endregion

		#region Link properties.

		public Projekt Projekt
		{
			get { return projekt; }
			set { projekt = value; }
		}

		#endregion

		#region Object properties.

		public ProjektDataSet ProjektDataSet
		{
			get
			{
				return Projekt.ProjektDataSet;
			}
		}

		public SifrantiDataSet SifrantiDataSet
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
				return Projekt.DataAccess;
			}
		}

		#endregion

		#region Constructors.

		public ElementProjekta(Projekt projekt)
		{
			this.projekt = projekt;
			this.modified = true;
		}

		#endregion
	}
}

namespace Telnolio.DataSets
{
	/// <summary>
	/// Values of the Tip column of the HVAC system's detail tables. The kinds of detail rows are
	/// numbered in one run: operating mode 1, heating-register pipework 2, its tank pipework 3; the
	/// supply and exhaust fan elements are written with 4 and 5.
	/// </summary>
	public static class HelperFunctions
	{
		public enum HVACSistemiRezimDelovanjaTip
		{
			OgrevanjeHladenje = 1
		}

		public enum HVACSistemiRazvodGrelnegaRegistraTip
		{
			RazvodGrelnegaRegistra = 2
		}

		public enum HVACSistemiGrelniRegisterRazvodHranilnikaTip
		{
			RazvodGrelnegaRegistraHranilnika = 3
		}
	}
}

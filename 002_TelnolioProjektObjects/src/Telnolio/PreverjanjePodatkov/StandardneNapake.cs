namespace Telnolio.PreverjanjePodatkov {

    /// <summary>
    /// Naštevne spremenljivke standardnih napak
    /// </summary>
    public enum StandardneNapake {
        /// <summary>
        /// NapakaID predstavlja ID v podatkovni bazi v kateri se ga ne obravnava kot napako NapakaID=0
        /// </summary>
        NiNapakeNapakaID = 0,
        /// <summary>
        /// NapakaID, ki pomeni, da račun še ni zaključen
        /// </summary>
        IzracunNiZakljucenNapakaID = 100000
    }
}

namespace Telnolio.PreverjanjePodatkov {
    /// <summary>
    /// Tip (podrojetnost) napake
    /// </summary>
    public enum TipiNapak {
        /// <summary>
        /// 0 means no error; non-zero values grade the severity and separate detail entries from
        /// main entries.
        /// </summary>
        NoError = 0,
        //
        // Napaka
        //
        Error = 1,
        //
        // Opozorilo
        //
        Warning = 2,
        //
        // Podrobnost napake
        //
        ErrorPodrobnost = 3,
        //
        // Podrobnost opozorila
        //
        WarningPodrobnost = 4
    }
} 

namespace Telnolio.PreverjanjePodatkov {
    /// <summary>
    /// Komponenta na kateri je prisotna napaka
    /// </summary>
    public enum KomponentaPrikazaNapake {
        //
        // Splošna napaka
        //
        Splosno = 1,
        //
        // Podatek je del prikaza v DataGridView
        //
        DataGridView = 2
    }
} 

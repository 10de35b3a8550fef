namespace Telnolio.PreverjanjePodatkov {
    /// <summary>
    /// Natin prikaza napake v navigaciji med napakami
    /// </summary>
    public enum NacinPrikazaNapakeVNavigaciji {
        //
        // Spremeni komponento
        //
        PrikaziNapako = 0,
        //
        // Doda opis napake v komponento
        //
        DodajOpisNapakeKTrenutnemOpisu = 1,
        //
        // Ne prikazuje opisa napake
        //
        NePrikazi = 2
    }
} 

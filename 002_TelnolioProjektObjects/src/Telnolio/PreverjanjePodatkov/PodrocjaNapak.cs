/*
 * Numeric codes for the areas into which data checking groups its errors. Each member has an
 * explicit value, so reordering members does not change any code. One range runs 0 to 38 for
 * calculation topics, and a separate range starting at 10000 covers project, zone and construction
 * data.
 */
namespace Telnolio.PreverjanjePodatkov {
    /// <summary>
    /// Šifra področja preverjanja napak
    /// </summary>
    public enum PodrocjaNapak {
        //
        // Splošno področje
        //
        Splosno = 0,
        /// <summary>
        /// The values from 1 to 38 are contiguous. A new calculation area added here would take 39
        /// to keep the gap before 10000.
        /// </summary>
        OvojStavbe = 1,
        LinijskiToplotniMostovi = 2,
        TockovniToplotniMostovi = 3,
        KapacitivnostNotranjihZidov = 4,
        ToplotneIzgubeSkoziTla = 5,
        TransmisijskeToplotneIzgube = 6,
        PrezracevalneIzgubeDelA = 7,
        PrezracevalneIzgubeDelB = 8,
        DobitkiNotranjihVirovMetodaA = 9,
        DobitkiNotranjihVirovMetodaB = 10,
        DobitkiSoncnegaSevanja = 11,
        PodsistemOgrevala = 12,
        PodsistemRazvodOgrevalnegaSistema = 13,
        PodsistemKurilnaNaprava = 14,
        SistemZaPripravoTopleVode = 15,
        SolarniToplotniSistem = 16,
        ToplotnaCrpalka = 17,
        PotrebnaToplotaHladPriPrezracevanjuInSistemihZZrakomZaNestanovanjskeZgradbe = 18,
        DovedenaEnergijaZaHlajenje = 19,
        HVACSistemi = 20,
        DaljinskoOgrevanje = 21,
        RazsvetljavaMetodaA = 22,
        RazsvetljavaMetodaB = 23,
        TlaNaTerenu = 24,
        TlaDvignjenaNadTeren = 25,
        OgrevanaKlet = 26,
        NeogrevanaKlet = 27,
        GeneratorToplote = 28,
        GeneratorHladu = 29,
        SprejemnikSoncneEnergije = 30,
        SprejemnikSoncneEnergijeULRS422002 = 31,
        PVSistem = 32,
        DobitkiNotranjihVirov13790Tokovi = 33,
        DobitkiNotranjihVirov13790Podrobno = 34,
        Kotli = 35,
        ObnovljiviViriPURES2010 = 36,
        SPTE = 37,
        /// <summary>
        /// In the upper range, 10002 to 10005 have no member. Casting those integers still yields a
        /// PodrocjaNapak value, just one without a name.
        /// </summary>
        GeotermalnaEnergija = 38,
        //
        // Podatki projekta
        //
        PodatkiOProjeku = 10000,
        //
        // Cona
        //
        Cona = 10001,
        //
        // Konstrukcija
        //
        Konstrukcija = 10006,
        //
        // Prozorna konstrukcija
        //
        KonstrukcijaProzorna = 10007,
        //
        // Ogrevalo < 4MW
        //
        PodsistemOgrevalaDo4M = 10008,
        //
        // Ogrevalo > 4MW    
        //
        PodsistemOgrevalaNad4M = 10009
    }
} 

/*
 * Adds two more subclasses of VnesenaToplotaGeneratorjaToploteVRazvodniSistemOgreval, owned by a
 * GeotermalnaEnergija or an SPTE element. Each one loads its fields from the row when constructed
 * and takes the project and generator IDs from its owner in ReloadID. In UpdateLinks it copies the
 * resolved subsystem's ElementID, or -1, back into the ID field. In InitUsedObjects it resolves
 * the subsystem by ID and adds itself to that subsystem's VnesenaToplota list.
 */
using Telnolio.DataSets;
using Telnolio.DataSets.ProjektDataSetTableAdapters;

namespace Telnolio.ProjektObjects
{
    /// <summary>
    /// Predstavlja vneseno toploto iz generatorja v razvodni sistem ogrevala.
    /// </summary>
    public class VnesenaToplotaGeotermalneEnergijeVRazvodniSistemOgreval : VnesenaToplotaGeneratorjaToploteVRazvodniSistemOgreval
    {
        #region Lastnosti

        /// <summary>
        /// Element geotermalne energije, ki mu pripada.
        /// </summary>
        public GeotermalnaEnergija GeotermalnaEnergija
        {
            get
            {
                // This is null when Element is not a GeotermalnaEnergija, and then Projekt and
                // ReloadID throw.
                return Element as GeotermalnaEnergija;
            }
        }

        /// <summary>
        /// Projekt, ki ga element pripada.
        /// </summary>
        public Projekt Projekt
        {
            get
            {
                return GeotermalnaEnergija.Projekt;
            }
        }

        #endregion

        #region Konstruktorji

        public VnesenaToplotaGeotermalneEnergijeVRazvodniSistemOgreval(ProjektDataSet.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow vnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalRow, Element element)
            : base(vnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalRow, element)
        {
            // This runs after the base constructor has stored the row, so the fields reflect the
            // row once construction ends.
            LoadFromRow();
        }

        #endregion

        #region Metode
        public override void ReloadID()
        {
            vnesenaToplotaGeneratorjaToploteVRazvodniSistemID = VnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalRow.VnesenaToplotaGeneratorjaToploteVRazvodniSistemID;
            // The project and generator IDs follow the owning element, not the values loaded from
            // the row.
            projektID = Projekt.ProjektID;
            generatorToploteElementID = GeotermalnaEnergija.ElementID;
        }

        public override void UpdateLinks()
        {
            // Sets the field directly without the setter, so Modified and the subsystem lists stay
            // unchanged.
            if (PodsistemRazvodOgrevalnegaSistema == null)
            {
                razvodOgrevalnegaSistemaID = -1;
            }
            else
            {
                razvodOgrevalnegaSistemaID = PodsistemRazvodOgrevalnegaSistema.ElementID;
            }
        }

        /// <summary>
        /// Prireja podsistem razvoda ogrevalnega sistema, ki ga element uporablja.
        /// </summary>
        public override void InitUsedObjects()
        {
            // This adds the record to the resolved subsystem's list but removes it from no earlier
            // list.
            podsistemRazvodOgrevalnegaSistema = Projekt.DobiPodsistemRazvodOgrevalnegaSistema(RazvodOgrevalnegaSistemaID);

            if (PodsistemRazvodOgrevalnegaSistema != null)
            {
                PodsistemRazvodOgrevalnegaSistema.VnesenaToplota.Add(this);
            }
        }
        #endregion
    }

    /// <summary>
    /// Predstavlja vneseno toploto iz generatorja v razvodni sistem ogrevala.
    /// </summary>
    public class VnesenaToplotaSPTEVRazvodniSistemOgreval : VnesenaToplotaGeneratorjaToploteVRazvodniSistemOgreval
    {
        #region Lastnosti

        /// <summary>
        /// Element SPTE, ki mu pripada.
        /// </summary>
        public SPTE SPTE
        {
            get
            {
                // This is null when Element is not an SPTE, which makes Projekt and ReloadID
                // throw.
                return Element as SPTE;
            }
        }

        /// <summary>
        /// Projekt, ki ga element pripada.
        /// </summary>
        public Projekt Projekt
        {
            get
            {
                return SPTE.Projekt;
            }
        }

        #endregion

        #region Konstruktorji

        public VnesenaToplotaSPTEVRazvodniSistemOgreval(ProjektDataSet.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow vnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalRow, Element element)
            : base(vnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalRow, element)
        {
            // Fills the fields from the row that the base constructor stored.
            LoadFromRow();
        }

        #endregion

        #region Metode

        public override void ReloadID()
        {
            vnesenaToplotaGeneratorjaToploteVRazvodniSistemID = VnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalRow.VnesenaToplotaGeneratorjaToploteVRazvodniSistemID;
            projektID = Projekt.ProjektID;
            // The generator ID is the ElementID of the owning SPTE.
            generatorToploteElementID = SPTE.ElementID;
        }

        public override void UpdateLinks()
        {
            if (PodsistemRazvodOgrevalnegaSistema == null)
            {
                // No resolved subsystem is recorded as -1, which InternalSaveToRow writes as a
                // null column.
                razvodOgrevalnegaSistemaID = -1;
            }
            else
            {
                razvodOgrevalnegaSistemaID = PodsistemRazvodOgrevalnegaSistema.ElementID;
            }
        }

        /// <summary>
        /// Prireja podsistem razvoda ogrevalnega sistema, ki ga element uporablja.
        /// </summary>
        public override void InitUsedObjects()
        {
            // The lookup uses the ID loaded from the row or XML; when it yields null, the record
            // joins no list.
            podsistemRazvodOgrevalnegaSistema = Projekt.DobiPodsistemRazvodOgrevalnegaSistema(RazvodOgrevalnegaSistemaID);

            if (PodsistemRazvodOgrevalnegaSistema != null)
            {
                PodsistemRazvodOgrevalnegaSistema.VnesenaToplota.Add(this);
            }
        }
        #endregion
    }
}

/*
 * Specialises the inherited heat-input record for a DaljinskoOgrevanje element. It refreshes its
 * ids from the row, the owning element and its Projekt. It links itself in both directions with a
 * PodsistemRazvodOgrevalnegaSistema: InitUsedObjects turns the stored id into the object and
 * registers this record with it, and UpdateLinks turns the object back into an id.
 */
#region NAMESPACES


using Telnolio.DataSets;

#endregion NAMESPACES

namespace Telnolio.ProjektObjects
{
    /// <summary>
    /// Predstavlja podatke enega generatorja toplote razvodnega sistema ogrevala.
    /// </summary>
    public class VnesenaToplotaDaljinskegaOgrevanjaVRazvodniSistemOgreval : VnesenaToplotaGeneratorjaToploteVRazvodniSistemOgreval
    {
        #region CONSTRUCTORS

        /// <summary>
        /// Inicializira nov objekt.
        /// </summary>
        /// <param name="vnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalRow">Vrstica podatkovne baze</param>
        /// <param name="element">Element, ki mu pripada objekt</param>
        public VnesenaToplotaDaljinskegaOgrevanjaVRazvodniSistemOgreval(ProjektDataSet.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow vnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalRow, Element element)
            : base(vnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalRow, element)
        {
            LoadFromRow();
        }

        #endregion CONSTRUCTORS

        #region PROPERTIES

        public DaljinskoOgrevanje DaljinskoOgrevanje
        {
            // Null when Element is not a DaljinskoOgrevanje; Projekt, ReloadID and InitUsedObjects
            // would then throw NullReferenceException.
            get { return this.Element as DaljinskoOgrevanje; }
        }

        public Projekt Projekt
        {
            get { return this.DaljinskoOgrevanje.Projekt; }
        }

        #endregion PROPERTIES

        public override void ReloadID()
        {
            vnesenaToplotaGeneratorjaToploteVRazvodniSistemID = this.VnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalRow.VnesenaToplotaGeneratorjaToploteVRazvodniSistemID;
            projektID = this.Projekt.ProjektID;
            generatorToploteElementID = this.DaljinskoOgrevanje.ElementID;
        }

        public override void UpdateLinks()
        {
            // -1 marks that no subsystem is linked.
            this.razvodOgrevalnegaSistemaID = this.PodsistemRazvodOgrevalnegaSistema == null ? -1 : this.PodsistemRazvodOgrevalnegaSistema.ElementID;
        }

        public override void InitUsedObjects()
        {
            // Resolves the stored id through Projekt, then adds this record to the subsystem's
            // VnesenaToplota, so each side references the other.
            this.podsistemRazvodOgrevalnegaSistema = this.Projekt.DobiPodsistemRazvodOgrevalnegaSistema(this.RazvodOgrevalnegaSistemaID);
            if (this.PodsistemRazvodOgrevalnegaSistema != null)
                this.PodsistemRazvodOgrevalnegaSistema.VnesenaToplota.Add(this);
        }

    }
}

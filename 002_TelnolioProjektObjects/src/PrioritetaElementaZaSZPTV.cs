/*
 * Gives a single Prioriteta property over an Element of unknown concrete type. It tests the
 * element against six types in turn and reads or writes that type's PrioritetaZaSZPTV.
 */
namespace Telnolio.ProjektObjects
{
    /// <summary>
    /// This gives one view over the separate PrioritetaZaSZPTV properties of the heat source
    /// types, for ordering them in a list.
    /// </summary>
    public class PrioritetaElementaZaSZPTV
    {
        Element element;

        public Element Element
        {
            get { return element; }
            // Element can be swapped after construction, which redirects both Opis and Prioriteta
            // to the new element.
            set { element = value; }
        }

        public PrioritetaElementaZaSZPTV(Element element)
        {
            this.element = element;
        }

        public string Opis
        {
            // Needs a non-null Element, because unlike Prioriteta it does no type test first.
            get { return Element.SkupenOpis; }
        }
        public int Prioriteta
        {
            get
            {
                // The first matching type wins. An element of none of the six types, or a null
                // Element, reads as 0.
                if (Element is PodsistemKurilnaNaprava)
                    return ((PodsistemKurilnaNaprava)Element).PrioritetaZaSZPTV;

                if (Element is SolarniToplotniSistem)
                    return ((SolarniToplotniSistem)Element).PrioritetaZaSZPTV;

                if (Element is DaljinskoOgrevanje)
                    return ((DaljinskoOgrevanje)Element).PrioritetaZaSZPTV;

                if (Element is ToplotnaCrpalka)
                    return ((ToplotnaCrpalka)Element).PrioritetaZaSZPTV;

                if (Element is SPTE)
                    return ((SPTE)Element).PrioritetaZaSZPTV;

                if (Element is GeotermalnaEnergija)
                    return ((GeotermalnaEnergija)Element).PrioritetaZaSZPTV;

                
                return 0;
            }
            set
            {
                // Tests the types in the same order as the getter. For any other type, or a null
                // Element, the value is dropped without an error.
                if (Element is PodsistemKurilnaNaprava)
                    ((PodsistemKurilnaNaprava)Element).PrioritetaZaSZPTV = value;
                else if (Element is SolarniToplotniSistem)
                    ((SolarniToplotniSistem)Element).PrioritetaZaSZPTV = value;
                else if (Element is DaljinskoOgrevanje)
                    ((DaljinskoOgrevanje)Element).PrioritetaZaSZPTV = value;
                else if (Element is ToplotnaCrpalka)
                    ((ToplotnaCrpalka)Element).PrioritetaZaSZPTV = value;
                else if (Element is SPTE)
                    ((SPTE)Element).PrioritetaZaSZPTV = value;
                else if (Element is GeotermalnaEnergija)
                    ((GeotermalnaEnergija)Element).PrioritetaZaSZPTV = value;
                
            }
        }
    }
}

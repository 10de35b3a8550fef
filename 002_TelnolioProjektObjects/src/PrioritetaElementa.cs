/*
 * Wraps one ElementProjektaSPrioriteto, fixed at construction, and passes its SkupenOpis and
 * Prioriteta straight through, so setting Prioriteta here changes the wrapped element itself.
 */
namespace Telnolio.ProjektObjects
{
    public class PrioritetaElementa
    {
        ElementProjektaSPrioriteto element;

        public ElementProjektaSPrioriteto Element
        {
            get { return element; }
        }

        public PrioritetaElementa(ElementProjektaSPrioriteto element)
        {
            this.element = element;
        }

        public string SkupenOpis
        {
            get { return Element.SkupenOpis; }
        }
        public int Prioriteta
        {
            get { return Element.Prioriteta; }
            set { Element.Prioriteta = value; }
        }
    }
}

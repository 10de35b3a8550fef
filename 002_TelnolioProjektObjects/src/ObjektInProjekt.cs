using System;

namespace Telnolio.ProjektObjects
{
    /// <summary>
    /// Osnova za projekt. Projekt od nje ne podeduje nobenega člana; vse, kar uporablja, je
    /// deklarirano v njegovih delih.
    /// </summary>
    public abstract class ObjektInProjekt
    {
    }
}

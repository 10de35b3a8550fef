using System;
using System.Windows.Forms;

using Telnolio.DataSets.ProjektDataSetTableAdapters;
using Telnolio.DataSets;

using Telnolio.PreverjanjePodatkov;
using Telnolio.ProjektObjects.ConaObjects;

namespace Telnolio.ProjektObjects {
    /// <summary>
    /// Delegate za dobivanje nove oznake in imena projetka 
    /// </summary>
    /// <param name="oznaka"></param>
    /// <param name="ime"></param>
    public delegate bool DobiNovoOznakoInImeProjekta(ref string oznaka, ref string ime);

    /// <summary>
    /// Delegate za prikaz statusnega sporočila
    /// </summary>
    /// <param name="msg"></param>
    public delegate void PodvajanjeProjektaSetStatusMessage(string msg);

    /// <summary>
    /// Delegate za prikaz loga
    /// </summary>
    /// <param name="log"></param>
    public delegate void PodvajanjeProjektaAddLogMessage(string log);

    /// <summary>
    /// Delegate za prikaz statusnega sporočila
    /// </summary>
    /// <param name="msg"></param>
    public delegate void UvazanjeProjektaSetStatusMessage(string msg);

    /// <summary>
    /// Delegate za prikaz loga
    /// </summary>
    /// <param name="log"></param>
    public delegate void UvazanjeProjektaAddLogMessage(string log);
};

using System.Windows.Forms;

namespace ElveRen
{
    /// <summary>
    /// Row header cell of TormedexDataGridView rows, copied to each new row from the row template.
    /// </summary>
    public class TormedexDataGridViewRowHeaderCell : DataGridViewRowHeaderCell
    {
    }
}

namespace ElveRen
{
    /// <summary>
    /// One cell of a table kept as a list: its running number, the row and column it stands in, and
    /// its text.
    /// </summary>
    public class MatrixCell
    {
        int index;
        string row;
        string column;
        string value;

        public int Index { get { return index; } }
        public string Row { get { return row; } }
        public string Column { get { return column; } }
        public string Value { get { return value; } }

        public MatrixCell(int index, string row, string column, string value)
        {
            this.index = index;
            this.row = row;
            this.column = column;
            this.value = value;
        }
    }
}

/*
 * Defines a DataGridView column that stores numeric up-down settings (decimal places, step, bounds
 * and thousands separator) and installs the companion ellipses cell as its cell template. The
 * settings live in private fields behind plain pass-through properties. Clone copies them onto the
 * base clone, so copied columns keep the same configuration.
 */
namespace ElveRen
{
    using System.ComponentModel;
    using System.Windows.Forms;

    public class TormedexDataGridViewNumericUpDownWithEllipsesColumn : DataGridViewColumn
    {
        private int decimalPlaces;
        /// <summary>
        /// Starts at 1, so each button click steps by one until Increment is set.
        /// </summary>
        private double increment = 1;
        private double maximum;
        private double minimum;
        private bool thousandsSeparator;

        public TormedexDataGridViewNumericUpDownWithEllipsesColumn()
        {
            // The bounds start at the extremes of double, so neither limits a value until set; for
            // example, an unset Minimum stays double.MinValue.
            this.maximum = double.MaxValue;
            this.minimum = double.MinValue;
            // Setting the template here gives every cell the column creates the companion cell
            // type.
            base.CellTemplate = new TormedexDataGridViewNumericUpDownWithEllipsesCell();
        }

        [Browsable(true), Description("Indicates the number of decimal places to display."), Category("Data"), DefaultValue(false)]
        public int DecimalPlaces
        {
            get
            {
                return this.decimalPlaces;
            }
            set
            {
                this.decimalPlaces = value;
            }
        }

        [Browsable(true), Description("Indicates the amount to increment or decrement on each button click."), Category("Data"), DefaultValue(false)]
        public double Increment
        {
            get
            {
                return this.increment;
            }
            set
            {
                this.increment = value;
            }
        }

        [Browsable(true), Description("Indicates the maximum value for the numeric up-down control."), Category("Data"), DefaultValue(false)]
        public double Maximum
        {
            get
            {
                return this.maximum;
            }
            set
            {
                // Stored as given, with no check against Minimum.
                this.maximum = value;
            }
        }

        [Browsable(true), Description("Indicates the minimum value for the numeric up-down control."), Category("Data"), DefaultValue(false)]
        public double Minimum
        {
            get
            {
                return this.minimum;
            }
            set
            {
                this.minimum = value;
            }
        }

        [Browsable(true), Description("Indicates whether the thousands separator will be inserted between every three decimal digits."), Category("Data"), DefaultValue(false)]
        public bool ThousandsSeparator
        {
            get
            {
                return this.thousandsSeparator;
            }
            set
            {
                this.thousandsSeparator = value;
            }
        }

        public override object Clone()
        {
            // The cast expects base.Clone to return this column type. The base copy carries no
            // private fields of this class, so each is copied below. Without that, a clone would
            // keep constructor values, such as increment 1 and bounds at the double extremes.
            TormedexDataGridViewNumericUpDownWithEllipsesColumn column = (TormedexDataGridViewNumericUpDownWithEllipsesColumn) base.Clone();
            column.decimalPlaces = this.decimalPlaces;
            column.increment = this.increment;
            column.maximum = this.maximum;
            column.minimum = this.minimum;
            column.thousandsSeparator = this.thousandsSeparator;
            return column;
        }
    }
}

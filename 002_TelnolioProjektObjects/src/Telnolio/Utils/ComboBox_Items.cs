/*
 * Pairs a display text with an int or byte value for list entries; neither class exposes a setter,
 * and ToString returns the text, so a list that shows items by ToString displays the description
 * while code reads Value.
 */
namespace Telnolio.Utils
{
    public class ComboBoxItemWithIntValue
    {
        private string description;
        private int value;
        public ComboBoxItemWithIntValue(string description,int value)
        {
            this.description = description;
            this.value = value;
        }

        public string Description
        {
            get { return description; }
        }

        public int Value
        {
            get { return value; }
        }


        /// <summary>
        /// Returns the stored text unchanged, so a null description gives null here.
        /// </summary>
        public override string ToString()
        {
            return description;
        }


    }

    public class ComboBoxItemWithByteValue
    {
        private string description;
        private byte value;
        /// <summary>
        /// Byte restricts values to 0 through 255.
        /// </summary>
        public ComboBoxItemWithByteValue(string description, byte value)
        {
            this.description = description;
            this.value = value;
        }

        public string Description
        {
            get { return description; }
        }

        public byte Value
        {
            get { return value; }
        }


        public override string ToString()
        {
            return description;
        }

    }
}

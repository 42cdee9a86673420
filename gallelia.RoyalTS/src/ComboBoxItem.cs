namespace gallelia.RoyalTS
{
    /// <summary>
    /// An item of a combo box that shows its text and carries a Value (an ID or an enum number).
    /// </summary>
    public class ComboBoxItem
    {
        private string text;
        private object value;

        public ComboBoxItem(string text, object value)
        {
            this.text = text;
            this.value = value;
        }

        public object Value
        {
            get { return value; }
        }

        /// <summary>
        /// The combo box shows this.
        /// </summary>
        public override string ToString()
        {
            return text;
        }
    }
}

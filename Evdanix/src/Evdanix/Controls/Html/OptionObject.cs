namespace Evdanix.Controls.Html {
    /// <summary>
    /// One entry of a dialog's option list: the text it shows and the value the HTML gets.
    /// </summary>
    public abstract class OptionObject {
        public string Text { get; protected set; }

        public string Value { get; protected set; }

        /// <summary>
        /// The WPF lists have no DisplayMemberPath, so they show this.
        /// </summary>
        public override string ToString() {
            return this.Text;
        }
    }
}

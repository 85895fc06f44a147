/*
 * Pairs a display string with an integer key, so a list can show the text while code reads back
 * the matching key.
 */
namespace SELVILIX.CM4.PreGameEditor
{
    public class DropDownListItem
    {
        private string _text = "";

        private int _key = -1;

        public DropDownListItem(string text, int key)
        {
            _text = text;
            _key = key;
        }

        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }

        public int Key
        {
            get { return _key; }
            set { _key = value; }
        }
        /// <summary>
        /// Returns the text alone, without the key, so string conversion yields just the label.
        /// </summary>
        public override string ToString()
        {
            return _text;
        }
    }
}

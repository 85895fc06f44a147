// Stand-in for the maker's SELVILIX.Forms control library, which can't be had here: a ComboBox
// that completes typed text from the first matching item, and raises NotInList when it is
// validated holding text that matches no item.
using System.ComponentModel;
using System.Windows.Forms;

namespace SELVILIX.Forms
{
	public class AutoCompleteComboBox : ComboBox
	{
		public event CancelEventHandler NotInList;

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			base.OnKeyPress(e);
			if (e.Handled || char.IsControl(e.KeyChar))
				return;
			string typed = Text.Substring(0, SelectionStart) + e.KeyChar;
			int index = FindString(typed);
			if (index < 0)
				return;
			SelectedIndex = index;
			SelectionStart = typed.Length;
			SelectionLength = Text.Length - typed.Length;
			e.Handled = true;
		}

		protected override void OnValidating(CancelEventArgs e)
		{
			base.OnValidating(e);
			if (!e.Cancel && Text.Length > 0 && FindStringExact(Text) < 0 && NotInList != null)
				NotInList(this, e);
		}
	}
}

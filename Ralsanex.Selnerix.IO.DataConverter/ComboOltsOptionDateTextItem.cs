/*
 * Pairs the text a ComboBox shows with a string key kept in Tag, and maps between that key and the
 * combo's selection.
 */
using System.Windows.Forms;

namespace Ralsanex.Selnerix.IO.DataConverter
{
	internal class ComboOltsOptionDateTextItem
	{
		public string Text;
		public object Tag;

		public ComboOltsOptionDateTextItem(string text, string tag)
		{
			this.Text = text;
			this.Tag = tag;
		}

        public override string ToString()
        {
            return this.Text;
        }

		/// <summary>
		/// The first item whose key matches is selected, and if none matches the selection is left
		/// as it was. Every item in the combo must be of this type, or the cast throws.
		/// </summary>
		public static void SelectItem( ComboBox combo, string key )
		{
			for (int index=0; index<combo.Items.Count; index++)
			{
				if ((string)((ComboOltsOptionDateTextItem)combo.Items[index]).Tag == key)
				{
					combo.SelectedIndex = index;
					return;
				}
			}
		}

		public static string GetSelectionKey(ComboBox combo)
		{
			if (combo.SelectedIndex != -1)
			{
				return (string)((ComboOltsOptionDateTextItem)combo.Items[combo.SelectedIndex]).Tag;
			}
			// Returned when nothing is selected.
			return string.Empty;
		}

	}
}

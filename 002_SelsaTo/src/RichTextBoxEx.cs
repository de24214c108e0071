using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SelsaTo
{
	/// <summary>
	/// A RichTextBox that holds links: text shown underlined in blue whose target is kept apart
	/// from the text. Clicking a link raises LinkClicked with the target as its LinkText.
	/// </summary>
	public class RichTextBoxEx : RichTextBox
	{
		/// <summary>
		/// Start, length and target of each inserted link, in the order they were inserted.
		/// </summary>
		private readonly List<KeyValuePair<CharacterRange, string>> m_links = new List<KeyValuePair<CharacterRange, string>>();

		public RichTextBoxEx()
		{
			DetectUrls = false;
		}

		/// <summary>
		/// Inserts text as a link at the caret, which then stands after it.
		/// </summary>
		public void InsertLink( string text, string hyperlink )
		{
			int position = SelectionStart;
			SelectionLength = 0;
			Font font = SelectionFont ?? Font;
			SelectionFont = new Font( font, font.Style | FontStyle.Underline );
			SelectionColor = Color.Blue;
			SelectedText = text;
			SelectionFont = font;
			SelectionColor = ForeColor;
			m_links.Add( new KeyValuePair<CharacterRange, string>( new CharacterRange( position, text.Length ), hyperlink ) );
		}

		/// <summary>
		/// Clears the text and the links it held.
		/// </summary>
		public new void Clear()
		{
			base.Clear();
			m_links.Clear();
		}

		protected override void OnMouseClick( MouseEventArgs e )
		{
			base.OnMouseClick( e );
			if( e.Button != MouseButtons.Left )
				return;

			int index = GetCharIndexFromPosition( e.Location );
			foreach( var link in m_links )
			{
				if( index >= link.Key.First && index < link.Key.First + link.Key.Length )
				{
					OnLinkClicked( new LinkClickedEventArgs( link.Value ) );
					return;
				}
			}
		}
	}
}

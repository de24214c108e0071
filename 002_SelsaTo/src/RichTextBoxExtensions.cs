/*
 * Appends styled text to a RichTextBoxEx: the caret moves to the end, font and color are set on
 * that empty selection, then color reverts to ForeColor.
 */
using System.Drawing;

namespace SelsaTo
{
	public static class RichTextBoxExtensions
	{
		public static void AppendText( this RichTextBoxEx box, string text, Font font, Color color )
		{
			box.SelectionStart = box.TextLength;
			box.SelectionLength = 0;

			box.SelectionFont = font;
			box.SelectionColor = color;
			box.AppendText( text );
			box.SelectionColor = box.ForeColor;
		}


		public static void AppendText( this RichTextBoxEx box, string text, Color color, int fontSize = -1 )
		{
			Font f = box.Font;

			box.SelectionStart = box.TextLength;
			box.SelectionLength = 0;

			// A size of 0 or the default -1 keeps box.Font; a positive size makes a new font with
			// the same name.
			if( fontSize > 0 )
			{
				f = new Font( f.Name, fontSize );
			}

			box.SelectionFont = f;
			box.SelectionColor = color;
			box.AppendText( text );
			box.SelectionColor = box.ForeColor;
		}
	}
}

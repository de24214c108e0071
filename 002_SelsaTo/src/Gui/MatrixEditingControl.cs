using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SelsaTo.Gui
{
	/// <summary>
	/// A grid of text boxes, one per matrix element, for the matrices of several selected objects.
	/// An element that all of them share shows its value; one that differs shows empty. Only the
	/// boxes that the user changed to a number count as edited.
	/// </summary>
	public abstract class MatrixEditingControl : UserControl
	{
		private readonly int m_size;
		private readonly TextBox[] m_textBoxes;
		private readonly bool[] m_edited;

		protected MatrixEditingControl(int size, ICollection<double[]> elements)
		{
			m_size = size;
			m_textBoxes = new TextBox[size * size];
			m_edited = new bool[size * size];

			TableLayoutPanel table = new TableLayoutPanel();
			table.ColumnCount = size;
			table.RowCount = size;
			table.Dock = DockStyle.Fill;
			for (int i = 0; i < size; i++)
			{
				table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / size));
				table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
			}

			for (int index = 0; index < m_textBoxes.Length; index++)
			{
				TextBox textBox = new TextBox();
				textBox.Dock = DockStyle.Fill;
				textBox.Text = CommonText(elements, index);
				int edited = index;
				textBox.TextChanged += (sender, e) => m_edited[edited] = true;
				m_textBoxes[index] = textBox;
				table.Controls.Add(textBox, index % size, index / size);
			}

			Controls.Add(table);
			Height = size * 24;
		}

		private static string CommonText(ICollection<double[]> elements, int index)
		{
			if (elements.Count == 0)
				return "";
			double first = elements.First()[index];
			if (elements.Any(e => e[index] != first))
				return "";
			return UnitHelper.Format(first);
		}

		/// <summary>
		/// A copy of the given row-major elements with each edited element replaced by the number
		/// typed in its box. A box whose text is not a number leaves its element as it was.
		/// </summary>
		protected double[] SetEditedElements(double[] elements)
		{
			double[] result = (double[])elements.Clone();
			for (int index = 0; index < m_textBoxes.Length; index++)
			{
				double value;
				if (m_edited[index] && double.TryParse(m_textBoxes[index].Text.Trim(), out value))
					result[index] = value;
			}
			return result;
		}
	}
}

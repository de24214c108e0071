using System.Collections.Generic;

namespace SelsaTo.Gui
{
	/// <summary>
	/// Editor of 3x3 matrices given as nine row-major elements, such as inertia tensors.
	/// </summary>
	public class Matrix3x3EditingControl : MatrixEditingControl
	{
		public Matrix3x3EditingControl(ICollection<double[]> matrices)
			: base(3, matrices)
		{
		}

		/// <summary>
		/// The given elements with the user's edits applied.
		/// </summary>
		public double[] SetElements(double[] elements)
		{
			return SetEditedElements(elements);
		}
	}
}

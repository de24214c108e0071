/*
 * Flattens each transformation matrix into 16 row-major doubles and hands them to the size-4 grid.
 */
using System.Collections.Generic;
using System.Linq;
using SpaceClaim.Api.V14.Geometry;

namespace SelsaTo.Gui
{
	/// <summary>
	/// Editor of 4x4 transformation matrices.
	/// </summary>
	public class Matrix4x4EditingControl : MatrixEditingControl
	{
		public Matrix4x4EditingControl(ICollection<Matrix> matrices)
			: base(4, matrices.Select(ToElements).ToList())
		{
		}

		/// <summary>
		/// Element (row, column) goes to index row*4+column; for example, (1, 3) lands at 7.
		/// </summary>
		private static double[] ToElements(Matrix matrix)
		{
			double[] elements = new double[16];
			for (int row = 0; row < 4; row++)
				for (int column = 0; column < 4; column++)
					elements[row * 4 + column] = matrix[row, column];
			return elements;
		}
	}
}

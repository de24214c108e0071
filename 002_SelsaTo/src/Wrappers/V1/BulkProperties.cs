/*
 * Holds four per-direction material arrays for cable bulk behaviour, each with six entries that
 * start at the matching CableWrapper default.
 */
using System.Linq;

namespace SelsaTo.Wrappers.V1
{
	public class BulkProperties
	{
		#region Instance Fields

		public double[] BreakPoint;
		public double[] PoissonsRatio;
		public double[] YieldPoint;
		public double[] YoungsModulus;

		#endregion

		#region Constructors

		public BulkProperties()
		{
			BreakPoint = Enumerable.Repeat(CableWrapper.DEFAULT_BREAK_POINT, count: 6).ToArray();
			PoissonsRatio = Enumerable.Repeat(CableWrapper.DEFAULT_POISSONS_RATIO, count: 6).ToArray();
			YieldPoint = Enumerable.Repeat(CableWrapper.DEFAULT_YIELD_POINT, count: 6).ToArray();
			YoungsModulus = Enumerable.Repeat(CableWrapper.DEFAULT_YOUNGS_MODULUS, count: 6).ToArray();
		}

		#endregion
	}
}

/*
 * Pairs a point with a direction. CalculateDirection sets the direction toward the next point, and
 * until then Direction keeps its default value.
 */
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Geometry;

namespace SelsaTo.Wrappers.V1
{
	public struct PositionDirection
	{
		#region Instance Methods

		/// <summary>
		/// Chaining to this() gives every struct field a default before Position is set.
		/// </summary>
		public PositionDirection(SpaceClaim.Api.V14.Geometry.Point position) : this()
		{
			Position = position;
		}

		public void CalculateDirection(SpaceClaim.Api.V14.Geometry.Point nextPosition)
		{
			Direction = (nextPosition - Position).Direction;
		}

		#endregion

		#region Instance Fields

		public SpaceClaim.Api.V14.Geometry.Point Position;
		public SpaceClaim.Api.V14.Geometry.Direction Direction;

		#endregion
	}
}

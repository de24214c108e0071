namespace SelsaTo.Wrappers.V1
{
	/// <summary>
	/// A pair of collision groups as an editor hands it over, with whether the two groups collide.
	/// </summary>
	public class GroupPairProxy
	{
		public GroupProxy G1 { get; set; }

		public GroupProxy G2 { get; set; }

		public bool ShouldCollide { get; set; }
	}
}

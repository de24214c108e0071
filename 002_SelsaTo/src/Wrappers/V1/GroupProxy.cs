namespace SelsaTo.Wrappers.V1
{
	/// <summary>
	/// A collision group as an editor hands it over. OriginalName is the name the group has in the
	/// manager, Name the one it should have, so a differing pair means a rename.
	/// </summary>
	public class GroupProxy
	{
		public string Name { get; set; }

		public string OriginalName { get; set; }

		public bool ShouldBeDeleted { get; set; }
	}
}

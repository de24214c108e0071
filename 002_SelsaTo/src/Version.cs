namespace SelsaTo
{
	/// <summary>
	/// The add-in's version parts, as LicenseControl compares them with the key's version.
	/// </summary>
	static class Version
	{
		public const string Major = PluginVersion.CURRENT_MAJOR;
		public const string Minor = PluginVersion.CURRENT_MINOR;
		public const string Build = PluginVersion.CURRENT_BUILD;
	}
}

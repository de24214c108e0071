/*
 * Holds major, minor, build and serialization version numbers as string constants.
 */
namespace SelsaTo
{
	class PluginVersion
	{
		public const string CURRENT_MAJOR = "1";
		public const string CURRENT_MINOR = "5";
		public const string CURRENT_BUILD = "2";
		public const string CURRENT_SERIALIZATION = "11";
	}
}

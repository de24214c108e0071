/*
 * Holds the plugin's revision number as a compile-time string constant.
 */
namespace SelsaTo
{
	class PluginRevision
	{
		public const string REVISION = "4445";
	}
}

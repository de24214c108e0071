/*
 * Empty public class with only a parameterless constructor and no state.
 */
namespace agxSDK {
	public class agxSDKDotNet {
		public agxSDKDotNet() {
		}
	}
}

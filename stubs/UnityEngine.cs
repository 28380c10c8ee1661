// Plain stand-in for the Unity engine, which is not here: only what src/ calls.
// The player's start sets Application.platform; until then it is this machine's platform.
namespace UnityEngine
{
	public enum RuntimePlatform { LinuxPlayer, IPhonePlayer }

	public static class Application
	{
		public static RuntimePlatform platform;
	}
}

// Stand-in for the Unity engine, not the engine: only what GamePlugin reads.
namespace UnityEngine {
	public enum RuntimePlatform { IPhonePlayer, Android }

	public static class Application {
		/// <summary>
		/// Starts as the iOS player; the caller that plays the player's part may set it.
		/// </summary>
		public static RuntimePlatform platform = RuntimePlatform.IPhonePlayer;
	}
}

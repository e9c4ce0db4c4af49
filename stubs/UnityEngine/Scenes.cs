// Stand-in for the Unity engine (no engine here): scene loading through the builder the host registers.
namespace UnityEngine.SceneManagement
{
	public enum LoadSceneMode { Single = 0, Additive = 1 }

	public static class SceneManager
	{
		public static void LoadScene(string sceneName) => LoadScene(sceneName, LoadSceneMode.Single);
		public static void LoadScene(string sceneName, LoadSceneMode mode)
		{
			if (mode == LoadSceneMode.Single) Engine.QueueScene(() => Engine.LoadSingle(sceneName));
			else Engine.QueueScene(() => Engine.LoadAdditive(sceneName));
		}
		public static bool UnloadScene(string sceneName)
		{
			bool loaded = Engine.LoadedScenes.Contains(sceneName);
			Engine.QueueScene(() => Engine.Unload(sceneName));
			return loaded;
		}
	}
}

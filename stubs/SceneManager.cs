// Stand-in for Unity's scene manager (UnityEngine.SceneManagement). Scenes are not built from files:
// loading one unloads every object of the current scene and makes the named scene the active one,
// into which the host (the example or a test) then puts the scene's objects.
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public string name { get; internal set; }
	}

	public static class SceneManager
	{
		static Scene active;

		public static void LoadScene (string sceneName)
		{
			foreach (GameObject o in new List<GameObject> (GameObject.scene))
				Object.Destroy (o);
			active = new Scene { name = sceneName };
		}

		public static Scene GetActiveScene ()
		{
			return active;
		}
	}
}

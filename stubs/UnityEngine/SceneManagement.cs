// Stand-in for the Unity engine (UnityEngine.SceneManagement): not the engine, only what src/ and example/
// call. A loaded scene is a new Scene object, so the host sees each load.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public class Scene
    {
        public string name { get; internal set; }
        public int buildIndex { get; internal set; }
    }

    public static class SceneManager
    {
        // Host-facing: the scene names in build order, as the project's build settings list them.
        public static List<string> scenesInBuild = new List<string>();

        static Scene active = new Scene();

        public static Scene GetActiveScene()
        {
            return active;
        }

        public static void LoadScene(string sceneName)
        {
            LoadScene(scenesInBuild.IndexOf(sceneName));
        }

        // Ends the objects of the scene left behind; statics stay.
        public static void LoadScene(int sceneBuildIndex)
        {
            if (sceneBuildIndex < 0 || sceneBuildIndex >= scenesInBuild.Count)
            {
                Console.Error.WriteLine("Scene " + sceneBuildIndex + " couldn't be loaded: it is not in the build");
                return;
            }
            GameObject.live.Clear();
            active = new Scene { name = scenesInBuild[sceneBuildIndex], buildIndex = sceneBuildIndex };
        }
    }
}

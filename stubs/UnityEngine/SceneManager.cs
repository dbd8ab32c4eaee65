// Stand-in for Unity's UnityEngine.SceneManagement: a load ends the current scene at the end of the frame.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>
        /// Any name is stored here. Unity logs an error for a scene that is not in the build
        /// settings.
        /// </summary>
        public static void LoadScene(string sceneName) => Engine.sceneToLoad = sceneName;
    }
}

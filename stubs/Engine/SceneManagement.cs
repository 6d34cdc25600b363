// Stand-in for the engine's UnityEngine.SceneManagement: the mod names the namespace and uses
// nothing in it, so it holds one blank placeholder.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
    }
}

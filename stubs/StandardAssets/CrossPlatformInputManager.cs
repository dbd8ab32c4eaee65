// Stand-in for Unity Standard Assets' CrossPlatformInputManager: with no on-screen stick registered it answers the input axes.
namespace UnityStandardAssets.CrossPlatformInput
{
    public static class CrossPlatformInputManager
    {
        public static float GetAxis(string name) => UnityEngine.Input.GetAxis(name);
    }
}

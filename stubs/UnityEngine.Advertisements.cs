// Stand-in for the Unity Ads service, which is not rebuilt: no ad is fetched or shown.
namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        static bool initialized;

        public static void Initialize(string gameId, bool testMode) { initialized = true; }

        /// <summary>An ad counts as ready once the service is initialized.</summary>
        public static bool isReady() { return initialized; }

        public static void Show() { Debug.Log("ad shown"); }
    }
}

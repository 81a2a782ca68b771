// Stand-in for the Facebook SDK's app events.
using UnityEngine;

namespace Facebook.Unity
{
    public static class FB
    {
        public static void LogAppEvent(string logEvent)
        {
            Debug.Log("App event: " + logEvent);
        }
    }
}

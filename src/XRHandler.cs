/*
 * Forwards static calls to the banner singleton and to app-event logging.
 */
using Facebook.Unity;

public class XRHandler
{
    public static void ShowBanner()
    {
        FbBannerByXR.Instance.ShowBanner();
    }

    public static void LogFBEvent(string eventName)
    {
        FB.LogAppEvent(eventName);
    }
}

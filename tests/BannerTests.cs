/*
 * Xunit tests showing a banner through the stubs and checking their console text, a delayed retry
 * and replacement after a click.
 */
using AudienceNetwork;
using UnityEngine;
using Xunit;

public class BannerTests
{
    System.IO.StringWriter output = new();

    void ShowBanner(RuntimePlatform platform, string iosAdId)
    {
        System.Console.SetOut(output);
        Application.platform = platform;
        // Instance is static, so it is cleared to keep one test's banner from reaching the next.
        FbBannerByXR.Instance = null;
        new FbBannerByXR { androidAdId = "1", IosAdId = iosAdId };
        XRHandler.ShowBanner();
    }

    [Fact]
    public void ShowsAtTheBottom()
    {
        ShowBanner(RuntimePlatform.Android, "2");
        Assert.EndsWith("Ad 1 shown at BOTTOM\nBanner logged impression.\nApp event: FB Banner Shown\n", $"{output}");
    }

    [Fact]
    public void RetriesAFailedLoad()
    {
        // The empty iOS id makes the stub load fail; the assertions expect a reload with the new
        // id 30 seconds after the failure.
        ShowBanner(RuntimePlatform.IPhonePlayer, "");
        FbBannerByXR.Instance.IosAdId = "2";
        Time.Advance(29);
        Assert.DoesNotContain("shown", $"{output}");
        Time.Advance(1);
        Assert.Matches("(?s)disposed.+Ad 2 shown", $"{output}");
    }

    [Fact]
    public void ReplacedAfterAClick()
    {
        ShowBanner(RuntimePlatform.Android, "2");
        var clicked = AdView.Shown;
        clicked.AdViewDidClick();
        Assert.NotSame(clicked, AdView.Shown);
    }
}

// Plays the engine's part and no more.
using AudienceNetwork;
using UnityEngine;

Application.platform = System.Enum.Parse<RuntimePlatform>(args[0]);
new FbBannerByXR { androidAdId = args[1], IosAdId = args[2] };
XRHandler.ShowBanner();
AdView.Shown?.AdViewDidClick();
Time.Advance(30);

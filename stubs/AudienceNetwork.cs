// Stand-in for the Audience Network SDK: no ad server is reached.
using System;
using UnityEngine;

namespace AudienceNetwork
{
    public enum AdSize { BANNER_HEIGHT_50 }

    public enum AdPosition { BOTTOM }

    public class AdView
    {
        public static AdView Shown;
        public Action AdViewDidLoad, AdViewWillLogImpression, AdViewDidClick;
        public Action<string> AdViewDidFailWithError;
        string placementId;

        public AdView(string placementId, AdSize size)
        {
            this.placementId = placementId;
        }

        public void Register(GameObject gameObject)
        {
        }

        /// <summary>
        /// Fires the load or failure callback synchronously within LoadAd, whereas the real SDK
        /// reports the result asynchronously.
        /// </summary>
        public void LoadAd()
        {
            if (string.IsNullOrEmpty(placementId))
            {
                AdViewDidFailWithError("no placement id");
            }
            else
            {
                AdViewDidLoad();
            }
        }

        public void Show(AdPosition position)
        {
            Debug.Log("Ad " + placementId + " shown at " + position);
            Shown = this;
            AdViewWillLogImpression();
        }

        public void Dispose()
        {
            Debug.Log("Ad " + placementId + " disposed");
        }
    }
}

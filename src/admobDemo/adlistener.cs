using System;
using Android.Gms.Ads;

namespace admobDemo
{
    /// <summary>
    /// Hands the ad service's OnAdLoaded on as the AdLoaded event.
    /// </summary>
    public class adlistener : AdListener
    {
        public event Action AdLoaded;

        public override void OnAdLoaded()
        {
            if (AdLoaded != null)
                AdLoaded();
        }
    }
}

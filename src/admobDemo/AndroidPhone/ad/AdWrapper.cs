/*
 * Static helpers that build ad views from a context and an ad unit id: an interstitial with the
 * unit id set, or a banner with size and unit id placed at (0, 0). The CustomBuild extensions
 * start loading an ad with a default request and return the same object so the call can be
 * chained.
 */
using System;
using Android.Content;
using Android.Gms.Ads;

namespace admobDemo.AndroidPhone.ad
{
    public static class AdWrapper
    {
        public static InterstitialAd ConstructFullPageAdd(Context con,String UnitID)
       {
            return new InterstitialAd (con) { AdUnitId = UnitID };
        }

        public static AdView ConstructStandardBanner(Context con, AdSize adsize, String UnitID )
        {
            AdView view = new AdView(con);
            view.AdSize = adsize;
            view.AdUnitId=UnitID;
            view.SetX(0);
            view.SetY(0); 
            return view;
        }

        public static InterstitialAd CustomBuild (this InterstitialAd ad)
        {
            ad.LoadAd(new AdRequest.Builder().Build());
            return ad;
        }

         public static AdView CustomBuild(this AdView ad)
        {
            ad.LoadAd(new AdRequest.Builder().Build());
            return ad;
        }
    }
}

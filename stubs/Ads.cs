// Stand-in for Google Mobile Ads (Android.Gms.Ads), an ad service that is not rebuilt here.
// It serves no ad: LoadAd keeps the request and tells the listener the ad loaded.
using Android.Content;
using Android.Views;

namespace Android.Gms.Ads
{
    public class AdSize
    {
        public static readonly AdSize SmartBanner = new AdSize();
    }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }

    public class AdListener
    {
        public virtual void OnAdLoaded()
        {
        }
    }

    public class AdView : View
    {
        public AdView(Context context) : base(context)
        {
        }

        public AdSize AdSize { get; set; }
        public string AdUnitId { get; set; }
        public AdListener AdListener { get; set; }
        public AdRequest Request { get; private set; }

        public void LoadAd(AdRequest request)
        {
            Request = request;
            if (AdListener != null)
                AdListener.OnAdLoaded();
        }
    }

    public class InterstitialAd
    {
        public InterstitialAd(Context context)
        {
        }

        public string AdUnitId { get; set; }
        public AdRequest Request { get; private set; }

        public void LoadAd(AdRequest request)
        {
            Request = request;
        }
    }
}

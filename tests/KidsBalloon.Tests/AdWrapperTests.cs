using admobDemo;
using admobDemo.AndroidPhone.ad;
using Android.Content;
using Android.Gms.Ads;
using Xunit;

namespace KidsBalloon.Tests
{
    public class AdWrapperTests
    {
        [Fact]
        public void TheStandardBannerLoadsARequestThatTheListenerHears()
        {
            AdView banner = AdWrapper.ConstructStandardBanner(new Context(), AdSize.SmartBanner, "unit");
            Assert.Same(AdSize.SmartBanner, banner.AdSize);
            Assert.Equal("unit", banner.AdUnitId);
            Assert.Equal(0, banner.X);
            Assert.Equal(0, banner.Y);

            bool loaded = false;
            adlistener listener = new adlistener();
            listener.AdLoaded += () => loaded = true;
            banner.AdListener = listener;
            Assert.Same(banner, banner.CustomBuild());
            Assert.NotNull(banner.Request);
            Assert.True(loaded);
        }

        [Fact]
        public void TheFullPageAdLoadsARequest()
        {
            InterstitialAd ad = AdWrapper.ConstructFullPageAdd(new Context(), "unit").CustomBuild();
            Assert.Equal("unit", ad.AdUnitId);
            Assert.NotNull(ad.Request);
        }
    }
}

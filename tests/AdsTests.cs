/*
 * Checks the Ads script on both ad networks by reading the lines it and the stub plug-ins write to
 * the captured console. Scenes.AwakeAds builds the object and runs Awake, and the tests then call
 * the show methods as the game's buttons do.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class AdsTests : SceneTest
{
    /// <summary>
    /// The expected unit id for both the banner and the interstitial load lines.
    /// </summary>
    private const string UnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";

    [Fact]
    public void Admob_Awake_LoadsInterstitialAndBannerQuietlyWithoutDebugControl()
    {
        Scenes.AwakeAds(false);

        Assert.Equal(new[] {
            "[Admob] interstitial ad loaded: " + UnitId,
            "[Admob] banner ad loaded: " + UnitId,
        }, Lines);
    }

    [Fact]
    public void Admob_ShowBannerAd_ShowsTheLoadedBannerAndLogsItsUnitId()
    {
        Ads ads = Scenes.AwakeAds(true);

        ads.ShowBannerAd();

        Assert.Contains("[Ads] Admob Banner ID: " + UnitId, Lines);
        Assert.Equal("[Admob] banner ad shown at Top: " + UnitId, Lines.Last());
    }

    [Fact]
    public void Admob_ShowSplashAd_ShowsTheInterstitialThenLoadsTheNext()
    {
        Ads ads = Scenes.AwakeAds(false);

        ads.ShowSplashAd();
        ads.ShowSplashAd();

        // Skip(2) drops the two load lines from Awake. Each show uses up the stub's loaded
        // interstitial, so a load line must follow it.
        Assert.Equal(new[] {
            "[Admob] interstitial ad shown: " + UnitId,
            "[Admob] interstitial ad loaded: " + UnitId,
            "[Admob] interstitial ad shown: " + UnitId,
            "[Admob] interstitial ad loaded: " + UnitId,
        }, Lines.Skip(2));
    }

    [Fact]
    public void StartApp_LoadsAddsATopBannerAndShowsEachSplashThenLoadsTheNext()
    {
        // Set before AwakeAds so that Awake already runs with StartApp.
        AdSettings.AdTypes = AdSettings.AdType.StartApp;
        Ads ads = Scenes.AwakeAds(false);

        ads.ShowBannerAd();
        ads.ShowSplashAd();
        ads.ShowSplashAd();

        Assert.Equal(new[] {
            "[StartApp] ad loaded",
            "[StartApp] AUTOMATIC banner added at TOP",
            "[StartApp] ad shown",
            "[StartApp] ad loaded",
            "[StartApp] ad shown",
            "[StartApp] ad loaded",
        }, Lines);
    }
}

/*
 * Loads and shows ads from either Google Mobile Ads (Admob) or the StartApp wrapper, depending on
 * the value of AdSettings.AdTypes. In Admob mode, Awake creates one banner and one interstitial.
 * Their unit IDs come from two 6 by 30 tables, indexed by the 1-based statics GameInit.MAP and
 * GameInit.CAR. The public ShowBannerAd and ShowSplashAd then reuse those objects, so they rely on
 * Awake having run first. ShowInterstitial replaces the interstitial with a freshly loaded one
 * after every show. Diagnostic messages go through P, which logs only when DebugControl is on.
 */
using GoogleMobileAds.Api;
using UnityEngine;

/// <summary>
/// Unity calls Awake once when this component loads, and that is the only place the ad objects are
/// created, so the Show methods are usable only after it.
/// </summary>
public class Ads : MonoBehaviour
{
    /// <summary>
    /// Assigned only by RequestBanner, which runs only in the Admob branch of Awake; in any other
    /// mode it stays null.
    /// </summary>
    private BannerView bannerView; // Create an empty banner view
    /// <summary>
    /// Replaced by a new instance after each successful show in ShowInterstitial; like bannerView,
    /// it is null unless Awake took the Admob branch.
    /// </summary>
    private InterstitialAd interstitial; // Create an empty interstitial
    /// <summary>
    /// Public, so it can be set in the Inspector; when false, P drops its messages, but the
    /// not-ready message in ShowInterstitial still logs because it uses print.
    /// </summary>
    public bool DebugControl = false; // Enables logics are completing step by step
    /// <summary>
    /// Prepended by P to every message, so this component's log lines can be picked out in the
    /// console.
    /// </summary>
    private string m_InGameLog = "[Ads] "; // Just helper for DebugControl bool

    // Create ad units : Application -> Ad units, copy-paste ad unit IDs related with this scripts
    private static string[,] AdmobBannerAds = new string[,] {
        {
            // MAP : 1
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 1
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 2
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 3
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 4
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 5
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 6
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 7
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 8
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 9
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 10
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 11
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 12
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 13
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 14
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 15
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 16
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 17
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 18
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 19
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 20
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 21
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 22
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 23
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 24
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 25
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 26
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 27
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 28
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 29
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 30
        },
        {
            // MAP : 2
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 1
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 2
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 3
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 4
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 5
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 6
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 7
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 8
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 9
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 10
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 11
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 12
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 13
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 14
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 15
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 16
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 17
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 18
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 19
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 20
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 21
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 22
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 23
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 24
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 25
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 26
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 27
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 28
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 29
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 30
        },
        {
            // MAP : 3
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 1
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 2
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 3
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 4
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 5
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 6
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 7
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 8
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 9
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 10
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 11
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 12
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 13
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 14
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 15
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 16
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 17
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 18
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 19
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 20
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 21
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 22
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 23
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 24
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 25
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 26
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 27
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 28
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 29
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 30
        },
        {
            // MAP : 4
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 1
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 2
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 3
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 4
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 5
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 6
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 7
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 8
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 9
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 10
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 11
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 12
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 13
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 14
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 15
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 16
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 17
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 18
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 19
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 20
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 21
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 22
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 23
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 24
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 25
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 26
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 27
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 28
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 29
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 30
        },
        {
            // MAP : 5
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 1
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 2
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 3
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 4
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 5
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 6
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 7
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 8
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 9
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 10
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 11
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 12
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 13
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 14
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 15
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 16
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 17
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 18
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 19
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 20
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 21
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 22
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 23
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 24
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 25
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 26
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 27
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 28
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 29
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 30
        },
        {
        // MAP : 6
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 1
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 2
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 3
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 4
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 5
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 6
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 7
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 8
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 9
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 10
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 11
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 12
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 13
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 14
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 15
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 16
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 17
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 18
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 19
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 20
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 21
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 22
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 23
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 24
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 25
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 26
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 27
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 28
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 29
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 30
        }
    };

    /// <summary>
    /// Uses the same layout as AdmobBannerAds: the first index is GameInit.MAP - 1 and the second
    /// is GameInit.CAR - 1, so MAP 4 and CAR 11 select entry [3, 10]. A C# rectangular array
    /// initializer needs every row to be the same length, so adding a car means adding an entry to
    /// all six rows of both tables.
    /// </summary>
    private static string[,] AdmobIntersAds = new string[,] {
        {
            // MAP : 1
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 1
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 2
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 3
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 4
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 5
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 6
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 7
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 8
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 9
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 10
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 11
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 12
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 13
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 14
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 15
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 16
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 17
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 18
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 19
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 20
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 21
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 22
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 23
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 24
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 25
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 26
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 27
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 28
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 29
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 30
        },
        {
            // MAP : 2
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 1
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 2
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 3
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 4
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 5
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 6
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 7
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 8
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 9
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 10
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 11
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 12
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 13
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 14
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 15
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 16
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 17
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 18
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 19
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 20
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 21
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 22
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 23
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 24
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 25
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 26
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 27
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 28
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 29
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 30
        },
        {
            // MAP : 3
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 1
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 2
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 3
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 4
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 5
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 6
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 7
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 8
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 9
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 10
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 11
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 12
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 13
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 14
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 15
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 16
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 17
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 18
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 19
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 20
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 21
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 22
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 23
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 24
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 25
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 26
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 27
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 28
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 29
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 30
        },
        {
            // MAP : 4
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 1
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 2
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 3
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 4
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 5
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 6
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 7
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 8
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 9
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 10
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 11
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 12
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 13
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 14
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 15
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 16
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 17
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 18
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 19
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 20
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 21
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 22
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 23
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 24
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 25
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 26
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 27
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 28
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 29
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 30
        },
        {
            // MAP : 5
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 1
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 2
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 3
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 4
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 5
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 6
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 7
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 8
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 9
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 10
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 11
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 12
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 13
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 14
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 15
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 16
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 17
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 18
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 19
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 20
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 21
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 22
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 23
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 24
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 25
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 26
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 27
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 28
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 29
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 30
        },
        {
            // MAP : 6
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 1
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 2
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 3
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 4
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 5
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 6
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 7
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 8
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 9
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 10
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 11
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 12
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 13
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 14
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 15
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 16
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 17
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 18
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 19
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 20
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 21
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 22
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 23
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 24
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 25
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 26
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 27
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 28
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 29
            "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", // CAR 30
        }
    };

    /// <summary>
    /// For Admob it starts loading the interstitial and then the banner; both loads are
    /// asynchronous, so neither ad is guaranteed to be ready when Awake returns. For StartApp it
    /// preloads one ad, and for any other AdTypes value it does nothing.
    /// </summary>
    private void Awake()
    {
        if (AdSettings.AdTypes == AdSettings.AdType.Admob)
        {
            P("Admob reklamları yükleniyor.");
            // The unit IDs are read from GameInit.MAP and GameInit.CAR at this moment, so changing
            // those statics later does not alter the ads already created here.
            RequestInterstitial();
            RequestBanner();
        }
        else if (AdSettings.AdTypes == AdSettings.AdType.StartApp)
        {
            P("StartApp reklamları yükleniyor.");
            // Preloads a StartApp ad so the first ShowSplashAd call in StartApp mode has one to
            // show.
            StartApp.StartAppWrapper.loadAd();
        }
    }

    /// <summary>
    /// In Admob mode it reveals the banner built in Awake; in StartApp mode it asks the wrapper for
    /// an automatically typed banner at the top of the screen.
    /// </summary>
    public void ShowBannerAd()
    {
        if (AdSettings.AdTypes == AdSettings.AdType.Admob)
        {
            P("Admob banner reklamı gösteriliyor.");
            // This repeats the lookup from RequestBanner and only feeds the log line below; the
            // banner shown was already built with the ID chosen in Awake. The lookup runs even
            // with DebugControl off, so MAP outside 1..6 or CAR outside 1..30 throws
            // IndexOutOfRangeException here.
            string bannerId = AdmobBannerAds[GameInit.MAP - 1,GameInit.CAR - 1];
            P("Admob Banner ID: " + bannerId);
            // Requires the bannerView created by RequestBanner; it is null if Awake ran in a
            // different ad mode.
            bannerView.Show();
        }
        else if (AdSettings.AdTypes == AdSettings.AdType.StartApp)
        {
            P("StartApp banner reklamı gösteriliyor.");
            StartApp.StartAppWrapper.addBanner(StartApp.StartAppWrapper.BannerType.AUTOMATIC, StartApp.StartAppWrapper.BannerPosition.TOP);
        }
    }

    /// <summary>
    /// Shows the full-screen ad. In Admob mode it hands off to ShowInterstitial, which may skip the
    /// show if loading has not finished; in StartApp mode it shows the preloaded ad and then loads
    /// the next one.
    /// </summary>
    public void ShowSplashAd()
    {
        if (AdSettings.AdTypes == AdSettings.AdType.Admob)
        {
            P("Admob splash reklamı gösteriliyor.");
            // As in ShowBannerAd, this ID is only logged; ShowInterstitial uses the interstitial
            // object that was already built.
            string intersitialID = AdmobIntersAds[GameInit.MAP - 1, GameInit.CAR - 1];
            P("Admob Interstitial ID: " + intersitialID);
            ShowInterstitial();
        }
        else if (AdSettings.AdTypes == AdSettings.AdType.StartApp)
        {
            P("StartApp splash reklamı gösteriliyor.");
            // Calling loadAd straight after showAd keeps one ad preloaded for the next call, the
            // same way Awake preloaded the first one.
            StartApp.StartAppWrapper.showAd();
            StartApp.StartAppWrapper.loadAd();
        }
    }

    /// <summary>
    /// Awake calls this once to build the Admob banner for the current MAP and CAR pair.
    /// AdSize.SmartBanner sizes the banner to the screen width, and AdPosition.Top anchors it at
    /// the top edge.
    /// </summary>
    private void RequestBanner()
    {
        string bannerId = AdmobBannerAds[GameInit.MAP - 1, GameInit.CAR - 1];// Banner Ads ID copy-paste
        bannerView = new BannerView(bannerId, AdSize.SmartBanner, AdPosition.Top);
        // Load the banner with the request.
        bannerView.LoadAd(createAdRequest());
    }

    /// <summary>
    /// Creates a new InterstitialAd for the current MAP and CAR unit and starts an asynchronous
    /// load. Awake calls it, and ShowInterstitial calls it again after every show, overwriting the
    /// interstitial field each time.
    /// </summary>
    private void RequestInterstitial()
    {
        string intersitialID = AdmobIntersAds[GameInit.MAP - 1, GameInit.CAR - 1];// Intersitial Ads ID copy-paste
        // Initialize an InterstitialAd.
        interstitial = new InterstitialAd(intersitialID);
        // Load the intersitial with the request.
        interstitial.LoadAd(createAdRequest());
    }

    /// <summary>
    /// Both ad types build their requests here, and a new AdRequest is made on every call. Each
    /// request registers "SIMULATOR" and the literal in the second AddTestDevice call as test
    /// devices, so those devices receive test ads.
    /// </summary>
    private AdRequest createAdRequest()
    {
        // When you add your device, write its ID in 0123456789ABCDEF form
        return new AdRequest.Builder().AddTestDevice("SIMULATOR").AddTestDevice("YOUR_TEST_DEVICE_ID").Build();
    }

    /// <summary>
    /// Shows the interstitial only once its load has completed. IsLoaded stays false while the
    /// request from RequestInterstitial is pending or after it fails; in that case the call just
    /// logs and does not start another load.
    /// </summary>
    void ShowInterstitial()
    {
        if (interstitial.IsLoaded())
        {
            interstitial.Show();
            // Starts loading the next interstitial right after the show, because the shown one is
            // not reused. A later ShowSplashAd finds the new ad ready only after this load
            // completes.
            RequestInterstitial();
        }
        else
        {
            // print goes straight to Debug.Log, so this message appears even when DebugControl is
            // false.
            print("Interstitial is not ready yet.");
        }
    }

    /// <summary>
    /// Shared logging helper for this class: it adds the m_InGameLog prefix and logs only when
    /// DebugControl is set. The callers still build their message strings either way.
    /// </summary>
    private void P(string aText)
    {
        if (DebugControl)
        {
            Debug.Log(m_InGameLog + aText);
        }
    }
}

// Stands in for the Google Mobile Ads plug-in: there is no ad network here, so an ad loads at
// once, and showing it prints a line.
using System;

namespace GoogleMobileAds.Api;

public class AdRequest { public class Builder { public AdRequest Build() => new AdRequest(); } }
public enum AdSize { SmartBanner }
public enum AdPosition { Bottom }

public class BannerView
{
    string adUnitId;
    AdPosition position;
    bool loaded;

    public BannerView(string adUnitId, AdSize size, AdPosition position) { this.adUnitId = adUnitId; this.position = position; }
    public void LoadAd(AdRequest request) => loaded = true;
    public void Destroy() => loaded = false;
    public void Show() { if (loaded) Console.WriteLine("banner " + adUnitId + " shown at " + position); }
}

public class InterstitialAd
{
    string adUnitId;
    bool loaded;

    public InterstitialAd(string adUnitId) { this.adUnitId = adUnitId; }
    public void LoadAd(AdRequest request) => loaded = true;
    public bool IsLoaded() => loaded;
    public void Destroy() => loaded = false;
    // A shown ad is used up.
    public void Show() { Console.WriteLine("full-screen ad " + adUnitId + " shown"); loaded = false; }
}

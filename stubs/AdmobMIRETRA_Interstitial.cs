// Stand-in for the ad service: shows no ad, counts the requests.
public static class AdmobMIRETRA_Interstitial
{
    public static int shown;

    public static void _showInterstitialImmediately() { shown++; }
}

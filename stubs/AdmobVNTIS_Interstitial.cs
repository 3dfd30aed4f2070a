// Stand-in for the AdMob interstitial ad plug-in: no ad network here, so it shows no ad and says one was asked for.
public class AdmobVNTIS_Interstitial {
	public static void _showInterstitialImmediately()
	{
		System.Console.WriteLine("interstitial ad asked for");
	}
}

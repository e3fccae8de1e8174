// Stand-in for the ad services the game calls through DorbeVan (an interstitial, a Chartboost ad).
// It shows nothing: it records each request in order, where a test can read it, and prints one line.
using System;
using System.Collections.Generic;

public static class DorbeVan
{
	public static readonly List<string> requests = new List<string> ();

	public static void ShowInterstitial ()
	{
		Request ("Interstitial");
	}

	public static void ShowChartboost ()
	{
		Request ("Chartboost");
	}

	static void Request (string ad)
	{
		requests.Add (ad);
		Console.WriteLine ("DorbeVan: " + ad + " ad requested (stand-in: nothing is shown)");
	}
}

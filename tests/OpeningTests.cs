using UnityEngine;
using Xunit;

public class OpeningTests
{
	[Fact]
	public void SplashLoadsTheTitleSceneAfterFourSeconds ()
	{
		Stage.Load ("Splash");
		Stage.Make ("Splash").AddComponent<Script> ();
		Host.Run (3.9f);
		Assert.Equal ("Splash", Stage.Active ());
		Host.Run (0.1f);
		Assert.Equal ("SFmainScene", Stage.Active ());
	}
}

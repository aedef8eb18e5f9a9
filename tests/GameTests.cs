/*
 * Runs Program.Main with repeated speed pairs and captures everything it writes to the console,
 * then checks the printed ad lines and the life and achieved values logged after each collision.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

public class GameTests {

	static string Run (int collisions, string playerSpeed, string carSpeed) {
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		// Repeats the pair and flattens it, so Run(2, "5", "10") passes 5, 10, 5, 10.
		Program.Main(Enumerable.Repeat(new[] { playerSpeed, carSpeed }, collisions).SelectMany(p => p).ToArray());
		return output.ToString();
	}

	[Fact]
	public void ShowsBannerAndInterstitial () {
		// Zero collisions pass no arguments, so the empty speeds are never parsed.
		string log = Run(0, "", "");
		Assert.Contains("banner ca-app-pub-0000000000000000/0000000000 at Top\n", log);
		Assert.EndsWith("interstitial ca-app-pub-0000000000000000/1111111111\n", log);
	}

	[Fact]
	public void OnlyTheSlowerCarLosesLife () {
		Assert.Contains("\n0.97 1 0\n", Run(1, "5", "10"));
		Assert.Contains("\n1 0.95 0\n", Run(1, "10", "5"));
		Assert.Contains("\n1 1 0\n", Run(1, "5", "5"));
	}

	[Fact]
	public void OtherCarBreaksOnceAndCountsOnce () {
		string log = Run(25, "10", "5");
		Assert.Matches(" 1\ninterstitial", log);
	}

	[Fact]
	public void DamageScreenPlaysWhileThePlayerIsHit () {
		string log = Run(36, "5", "10");
		// With the player slower for 36 collisions, 33 sound and damage-animation pairs are
		// expected.
		Assert.Equal(33, Regex.Matches(log, "sound\nanimation Damage\n").Count);
		Assert.Matches(" 0\ninterstitial", log);
		Assert.DoesNotContain("animation Damage", Run(1, "10", "5"));
	}
}

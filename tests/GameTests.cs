/*
 * Runs the whole program on scripted input and checks its printed status. Run redirects the
 * console and invokes the entry point, so output index i holds the state after input line i.
 */
using System;
using System.IO;
using Xunit;

public class GameTests {
	static string[] Run(params string[] lines) {
		var output = new StringWriter();
		Console.SetIn(new StringReader(string.Join("\n", lines)));
		Console.SetOut(output);
		typeof(GameTests).Assembly.EntryPoint.Invoke(null, [null]);
		return output.ToString().Split('\n');
	}

	[Fact]
	public void BuysGrenadesWhileCoinsLast() => Assert.StartsWith("coins 30, grenades 4,", Run("coins 180", "buy3", "buy", "buy", "buy3")[4]);

	[Fact]
	public void CameraFollowsPlayer() => Assert.Contains("camera (4, 12, 5)", Run("player 4 2 10")[0]);

	[Fact]
	public void GoesBackToMenu() => Assert.EndsWith("level Menu", Run("gobacktomenu")[0]);

	[Fact]
	public void SignsIn() {
		// Static state survives earlier runs, so it is reset here to show that this run signs in.
		UnityEngine.Social.localUser.authenticated = false;
		Assert.Contains("signed in True", Run("wait")[0]);
	}

	[Fact]
	public void GunTurnsTowardMouseWithinReach() => Assert.Contains("gun to (-1, 0, -10)", Run("mouse 3 5", "player 4 600 10", "mouse 9 9")[2]);
}

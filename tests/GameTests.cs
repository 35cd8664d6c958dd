/*
 * Drives the game through Program.Play and Program.View, the console's own entry points, and
 * checks screen text, Engine.scene and the saved prefs. Engine, GUI, Input, the score and the
 * prefs file are process-wide, which is why parallel runs are off and the constructor resets them.
 * Helpers place creatures by hand, fire stones and collide objects by moving one onto another, so
 * outcomes don't hang on where creatures appear. A second of play is 50 frames.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test plays the game as the console does, from level 0 and an empty player prefs file.
public class GameTests
{
	/// <summary>
	/// xUnit makes a new instance for each test, so this reset runs before every one; a quit left
	/// set would stop every later Run loop.
	/// </summary>
	public GameTests()
	{
		File.Delete("playerprefs.json");
		StonesController.score = 0;
		Engine.quit = false;
		Program.Start();
	}

	static string Play(params string[] lines)
	{
		foreach (string line in lines)
			Assert.True(Program.Play(line));
		return Program.View();
	}

	/// <summary>
	/// Prefabs were taken out of the scene, so this finds copies only, the newest last.
	/// </summary>
	static GameObject Find(string tag) => Engine.scene.Last(g => g.tag == tag);

	/// <summary>
	/// y 2 is screen y 420 of 600, in view.
	/// </summary>
	static void Put(GameObject gameObject, float x) => gameObject.transform.position = new Vector3(x, 2, 10);

	// Starts level 1 and puts its first bee, bird and butterfly apart from each other.
	static (GameObject bee, GameObject bird, GameObject butterfly) Creatures()
	{
		Play("1");
		GameObject bee = Find("bee"), bird = Find("bird"), butterfly = Find("butterfly");
		// Three units apart, more than the 1 that two radii of 0.5 sum to, so none touch.
		Put(bee, -2);
		Put(bird, 1);
		Put(butterfly, 4);
		return (bee, bird, butterfly);
	}

	// Holds space for that long, releases it and lets the stone take off.
	static GameObject Shoot(string seconds)
	{
		Play("space for " + seconds, "wait 0.04");
		return Engine.scene.LastOrDefault(g => g.name == "Stone(Clone)");
	}

	static void Hit(GameObject target, GameObject by)
	{
		by.transform.position = target.transform.position;
		// One frame: the two now share a place, nearer than their radii, so Engine's step sends
		// OnCollisionEnter to both.
		Play("wait 0.02");
	}

	// Plays levels 1 to 3 under that name, ending level 3 with that score.
	static string Finish(string name, int score)
	{
		// Levels last 45, 30 and 20 seconds, so after 75 seconds level 3 is running.
		Play("type " + name, "1", "wait 75");
		StonesController.score = score;
		return Play("wait 20");
	}

	[Fact]
	public void HomeKeepsTheNameAndLeadsToEachChoice()
	{
		// TextField adds each typed line to the text kept so far, so "An" then "n" make "Ann".
		Assert.Contains("[Ann]", Play("type An", "type n"));
		Assert.Equal("Ann", PlayerPrefs.GetString("playerName"));
		Assert.Contains("Highest Scores", Play("2"));
		// h goes home from the high scores, and 1 starts level 1 with its 45 seconds.
		Assert.Contains("Seconds elapsed: 0/45", Play("h", "1"));
		// e leaves level 1 for home, where 3 quits.
		Play("e", "3");
		Assert.True(Engine.quit);
	}

	[Fact]
	public void CannonMovesToEachEdgeAndTurnsItsBarrel()
	{
		Play("1");
		GameObject cannon = Engine.scene.Find(g => g.name == "Cannon"), barrel = Engine.scene.Find(g => g.name == "Barrel");
		Play("left for 1");
		// The cannon stops at the screen's left edge: 400 pixels at 60 per unit is about 6.667
		// units.
		Assert.Equal(-400 / 60f, cannon.transform.position.x, 3);
		Play("right for 1");
		Assert.Equal(400 / 60f, cannon.transform.position.x, 3);
		Assert.Equal(cannon.transform.position.x, barrel.transform.position.x, 3);
		Play("up for 0.5");
		// Half a second of up turns the barrel 25 degrees; its z part is sin 12.5°, about 0.216.
		Assert.Equal(Quaternion.Euler(new Vector3(0, 0, 25)).z, barrel.transform.rotation.z, 2);
		Play("down for 0.5");
		Assert.Equal(0, barrel.transform.rotation.z, 2);
	}

	[Fact]
	public void StonesLeaveAlongTheBarrelFartherTheLongerSpaceIsHeld()
	{
		Play("1", "up for 0.5");
		Vector3 weak = Shoot("0.1").rigidbody.velocity;
		// The barrel tilts up and to the left, so the stone flies left and up.
		Assert.True(weak.x < 0 && weak.y > 0);
		Vector3 strong = Shoot("0.3").rigidbody.velocity;
		Assert.True(Vector3.Distance(strong, new Vector3()) > 2 * Vector3.Distance(weak, new Vector3()));
		// Two of 30 stones are spent.
		Assert.Contains("Stones: 28", Program.View());
	}

	[Fact]
	public void CreaturesAppearInTheUpperHalfFlyAndGoOutOfView()
	{
		Play("1");
		GameObject bee = Find("bee"), bird = Find("bird"), butterfly = Find("butterfly");
		foreach (GameObject creature in new[] { bee, bird, butterfly })
			Assert.InRange(creature.transform.position.y, 0, 5);
		Put(bee, 6);
		Put(bird, -6);
		Put(butterfly, 6);
		Play("wait 2");
		Assert.True(bee.transform.position.x < 6 && butterfly.transform.position.x < 6 && bird.transform.position.x > -6);
		// One more bee has come by 2 seconds.
		Assert.Equal(2, Engine.scene.Count(g => g.tag == "bee"));
		Put(bee, -3);
		Assert.Contains("Bee(Clone) (bee)", Play("wait 0.02"));
		Put(bee, -4);
		Assert.Contains("Bee(Clone) (beehive)", Play("wait 0.02"));
		// x -7 is screen x -20, out of view, and the bee is gone after that frame.
		Put(bee, -7);
		Play("wait 0.02");
		Assert.DoesNotContain(bee, Engine.scene);
	}

	[Fact]
	public void StonesAndFallingBeesHitCreatures()
	{
		(GameObject bee, GameObject bird, GameObject butterfly) = Creatures();
		Hit(bee, Shoot("0.02"));
		Assert.Equal(1, StonesController.score);
		Assert.Equal(2, bee.transform.localScale.x);
		Assert.Equal("hit bee", bee.renderer.material.name);
		Hit(bird, bee);
		Hit(butterfly, bee);
		// The falling bee's two hits add 10 together.
		Assert.Equal(11, StonesController.score);
		Assert.True(bee.rigidbody.useGravity && bird.rigidbody.useGravity && butterfly.rigidbody.useGravity);
		Hit(bird, Shoot("0.02"));
		// A stone on a bird takes 2 from the score.
		Assert.Equal(9, StonesController.score);
		Assert.DoesNotContain(bird, Engine.scene);
		Hit(butterfly, Shoot("0.02"));
		Assert.Contains("Game Over", Program.View());
	}

	[Fact]
	public void StoneOnABirdTakesTwoOnlyFromAScoreAboveZero()
	{
		GameObject bird = Creatures().bird;
		Hit(bird, Shoot("0.02"));
		Assert.DoesNotContain(bird, Engine.scene);
		Assert.Equal(0, StonesController.score);
	}

	[Fact]
	public void EachLevelLastsItsTimeAndELeadsHome()
	{
		Assert.Contains("Bee Attack", Play("1", "e"));
		Assert.Contains("Seconds elapsed: 44/45", Play("1", "wait 44.9"));
		Assert.Contains("Seconds elapsed: 0/30", Play("wait 0.1"));
		Assert.Contains("Seconds elapsed: 0/20", Play("wait 30"));
		Assert.Contains("All levels completed.", Play("wait 20"));
	}

	[Fact]
	public void SavingKeepsANamedPlayerOnceWithTheBestScore()
	{
		Finish("Ann", 4);
		Play("h");
		Finish("Ann", 2);
		Play("h");
		Finish("", 5);
		Assert.Equal(new[] { "Ann" }, PlayerPrefsX.GetStringArray("Names"));
		// The later, lower score does not replace 4.
		Assert.Equal(4, PlayerPrefs.GetInt("Ann"));
		// An empty name is neither listed nor saved.
		Assert.False(PlayerPrefs.HasKey(""));
	}

	[Fact]
	public void GameOverWhenTheStonesRunOutShowsTheScoreAndHGoesHome()
	{
		Play("1");
		StonesController.score = 3;
		for (int i = 0; i < 30; i++)
			Shoot("0.02");
		Assert.Contains("Your Score is 3", Play("wait 2"));
		Assert.Contains("Game Over", Program.View());
		Assert.Contains("Bee Attack", Play("h"));
		// Going home resets the score to 0.
		Assert.Equal(0, StonesController.score);
	}

	[Fact]
	public void LevelsCompletedShowsTheScoreAndHGoesHome()
	{
		string view = Finish("Bo", 7);
		Assert.Contains("Congratulations!", view);
		Assert.Contains("Your Score is 7", view);
		Assert.Contains("Bee Attack", Play("h"));
		Assert.Equal(0, StonesController.score);
	}

	[Fact]
	public void HighScoresShowTheTenBestHighestFirstOnceEach()
	{
		string[] names = Enumerable.Range(0, 11).Select(i => "P" + i).Append("Q").ToArray();
		PlayerPrefsX.SetStringArray("Names", names);
		for (int i = 0; i < 11; i++)
			PlayerPrefs.SetInt(names[i], i);
		PlayerPrefs.SetInt("Q", 9);
		Play("2");
		// The third label holds the score list.
		string[] lines = GUI.drawn[2].Split('\n', System.StringSplitOptions.RemoveEmptyEntries);
		Assert.Equal("10 scored by P10", lines[0]);
		// P9 and Q tie at 9, so their order is not checked.
		Assert.Equal(new[] { "9 scored by P9", "9 scored by Q" }, lines.Skip(1).Take(2).OrderBy(line => line));
		// Then P8 down to P2, ten lines in all; P1 and P0 fall off.
		Assert.Equal(Enumerable.Range(2, 7).Reverse().Select(i => i + " scored by P" + i), lines.Skip(3));
		Assert.Contains("Bee Attack", Play("h"));
	}
}

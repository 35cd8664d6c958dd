// Bee Attack's levels, as its Unity scenes hold them: each level's objects, with the values set in the inspector.
using UnityEngine;

/// <summary>
/// Engine.Load calls Build through Engine.levels after clearing the scene, so each call makes a
/// level's objects afresh; each object joins Engine.scene in its constructor.
/// </summary>
public static class Levels
{
	/// <summary>
	/// Made once and handed to every screen and level below, so all of them share one skin.
	/// </summary>
	static readonly GUISkin theme = new GUISkin();

	public static void Build(int level)
	{
		GameObject camera = new GameObject("Main Camera");
		// Engine.Frame asks Camera.main where each drawn object falls on screen, so every level
		// needs this camera.
		camera.AddComponent<Camera>();
		switch (level)
		{
			case 0: camera.AddComponent<Home>().theme = theme; break;
			case 4: camera.AddComponent<GameOver>().theme = theme; break;
			case 5: camera.AddComponent<LevelsCompleted>().theme = theme; break;
			case 6: camera.AddComponent<HighScores>().theme = theme; break;
			// Any number but 0, 4, 5 and 6 lands here; 1 to 3 also add their TimeController,
			// others get the play objects alone.
			default: Play(camera, level); break;
		}
	}

	// Levels 1, 2 and 3: the cannon, its stones and the creatures.
	static void Play(GameObject camera, int level)
	{
		if (level == 1)
			camera.AddComponent<TimeController1>().theme = theme;
		if (level == 2)
			camera.AddComponent<TimeController2>().theme = theme;
		if (level == 3)
		{
			camera.AddComponent<TimeController3>().theme = theme;
			camera.AddComponent<ScoreManagement>();
		}

		GameObject cannon = Drawn(new GameObject("Cannon"), "cannon");
		// Near the bottom of the 10-unit-high view: y -4 maps to screen y 60 of 600.
		cannon.transform.position = new Vector3(0, -4, 10);
		cannon.AddComponent<CannonController>();
		GameObject barrel = Drawn(new GameObject("Barrel"), "barrel");
		barrel.transform.parent = cannon.transform;
		barrel.transform.localPosition = new Vector3(0, 0.5f, 0);
		barrel.AddComponent<CannonBarrelController>();
		GameObject stone = Prefab("Stone", null, "stone", false);
		// The first entry is the stone's own material; the test on a hit bee finds that bee
		// showing the second's name.
		stone.AddComponent<StonesController>().materials = new[] { stone.renderer.material, new Material { name = "hit bee" } };
		barrel.AddComponent<CannonShootingController>().stones = stone.rigidbody;

		GameObject bee = Prefab("Bee", "bee", "bee", true);
		bee.AddComponent<BeeController>().beehive = new Material { name = "beehive" };
		BeeGenerator bees = new GameObject("Bee Generator").AddComponent<BeeGenerator>();
		bees.bee = bee.rigidbody;
		bees.generateDelayInSeconds = 2;
		bees.theme = theme;

		GameObject bird = Prefab("Bird", "bird", "bird", true);
		bird.AddComponent<BirdController>();
		BirdGenerator birds = new GameObject("Bird Generator").AddComponent<BirdGenerator>();
		birds.bird = bird.rigidbody;
		birds.generateDelayInSeconds = 4;

		GameObject butterfly = Prefab("Butterfly", "butterfly", "butterfly", true);
		butterfly.AddComponent<ButterflyController>();
		ButterflyGenerator butterflies = new GameObject("Butterfly Generator").AddComponent<ButterflyGenerator>();
		butterflies.butterfly = butterfly.rigidbody;
		butterflies.generateDelayInSeconds = 6;
	}

	// A prefab is kept out of the level; Instantiate puts copies of it in.
	static GameObject Prefab(string name, string tag, string material, bool kinematic)
	{
		GameObject prefab = Drawn(new GameObject(name) { tag = tag }, material);
		Engine.scene.Remove(prefab);
		Rigidbody body = prefab.AddComponent<Rigidbody>();
		body.isKinematic = kinematic;
		// Creatures are kinematic, so Engine's step never moves them and two of them never
		// collide; stones fall under gravity.
		body.useGravity = !kinematic;
		return prefab;
	}

	static GameObject Drawn(GameObject gameObject, string material)
	{
		// View prints this name after the object's, as in "Cannon (cannon) at 0.0, -4.0".
		gameObject.AddComponent<Renderer>().material = new Material { name = material };
		return gameObject;
	}
}

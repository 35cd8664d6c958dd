// Stand-in for the Unity player that runs the game: the loaded level, its fixed 0.02 s frames and a plain physics step.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public static class Engine
{
	// Builds a level's objects; the game's levels are not part of the engine.
	public static Action<int> levels;
	public static List<GameObject> scene = new List<GameObject>();
	public static bool quit;
	internal static int frames;
	internal static int? levelToLoad;
	internal static List<Object> destroyed = new List<Object>();
	internal static List<(MonoBehaviour behaviour, string method, float next, float rate)> invokes = new List<(MonoBehaviour, string, float, float)>();
	static readonly HashSet<(Rigidbody, Rigidbody)> touching = new HashSet<(Rigidbody, Rigidbody)>();

	public static void Load(int level)
	{
		scene.Clear();
		invokes.Clear();
		touching.Clear();
		frames = 0;
		levels(level);
	}

	// One frame with these keys held and this text typed, the key of each typed character held too.
	public static void Frame(string[] keys, string typed = "")
	{
		Input.heldBefore = Input.held;
		Input.held = keys.Concat(typed.Select(c => char.ToLowerInvariant(c).ToString())).ToArray();
		Input.inputString = typed;
		frames++;
		GameObject[] objects = scene.ToArray();
		MonoBehaviour[] behaviours = objects.SelectMany(g => g.components.OfType<MonoBehaviour>()).ToArray();
		foreach (MonoBehaviour behaviour in behaviours.Where(b => !b.started))
		{
			behaviour.started = true;
			Send(behaviour, "Start");
		}
		Send(behaviours, "FixedUpdate");
		Step(objects.Select(g => g.rigidbody).Where(body => body != null).ToArray());
		Send(behaviours, "Update");
		for (int i = 0; i < invokes.Count; i++)
		{
			(MonoBehaviour behaviour, string method, float next, float rate) = invokes[i];
			for (; next <= Time.timeSinceLevelLoad; next += rate)
				Send(behaviour, method);
			invokes[i] = (behaviour, method, next, rate);
		}
		GUI.drawn.Clear();
		Send(behaviours, "OnGUI");
		Camera camera = Camera.main;
		foreach (GameObject g in objects.Where(g => g.renderer != null))
		{
			Vector3 onScreen = camera.WorldToScreenPoint(g.transform.position);
			bool inView = onScreen.x >= 0 && onScreen.x <= Screen.width && onScreen.y >= 0 && onScreen.y <= Screen.height;
			if (g.renderer.isVisible && !inView)
				Send(g.components.OfType<MonoBehaviour>(), "OnBecameInvisible");
			g.renderer.isVisible = inView;
		}
		foreach (Object o in destroyed)
		{
			o.isDestroyed = true;
			scene.Remove(o as GameObject);
		}
		destroyed.Clear();
		if (levelToLoad is int level)
		{
			levelToLoad = null;
			Load(level);
		}
	}

	// Bodies that are not kinematic move by their velocity, under gravity and the forces added since the last step;
	// two bodies touch when they are nearer than the sum of their radii, half the largest of their scale.
	static void Step(Rigidbody[] bodies)
	{
		foreach (Rigidbody body in bodies)
		{
			if (!body.isKinematic)
			{
				body.velocity = body.velocity + body.force * Time.deltaTime + (body.useGravity ? new Vector3(0, -9.81f, 0) * Time.deltaTime : new Vector3());
				body.transform.position = body.transform.position + body.velocity * Time.deltaTime;
			}
			body.force = new Vector3();
		}
		for (int i = 0; i < bodies.Length; i++)
		{
			for (int j = i + 1; j < bodies.Length; j++)
			{
				Rigidbody a = bodies[i], b = bodies[j];
				bool touch = !(a.isKinematic && b.isKinematic) && Vector3.Distance(a.transform.position, b.transform.position) < Radius(a) + Radius(b);
				if (!touch)
					touching.Remove((a, b));
				else if (touching.Add((a, b)))
				{
					Send(a.gameObject.components.OfType<MonoBehaviour>(), "OnCollisionEnter", new Collision { gameObject = b.gameObject });
					Send(b.gameObject.components.OfType<MonoBehaviour>(), "OnCollisionEnter", new Collision { gameObject = a.gameObject });
				}
			}
		}
	}

	static float Radius(Rigidbody body)
	{
		Vector3 scale = body.transform.localScale;
		return Math.Max(scale.x, Math.Max(scale.y, scale.z)) / 2;
	}

	static void Send(IEnumerable<MonoBehaviour> behaviours, string message, params object[] args)
	{
		foreach (MonoBehaviour behaviour in behaviours.ToArray())
			Send(behaviour, message, args);
	}

	// Messages are found by name, private ones too, as Unity does.
	static void Send(MonoBehaviour behaviour, string message, params object[] args)
	{
		// Unlike Unity, the method must take exactly the arguments sent, so an OnCollisionEnter
		// with no parameter throws here instead of being called.
		behaviour.GetType().GetMethod(message, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(behaviour, args);
	}
}

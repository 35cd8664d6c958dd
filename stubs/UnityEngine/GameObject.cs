// Stand-in for Unity's GameObject: a new one joins the loaded level.
using System;
using System.Collections.Generic;

namespace UnityEngine;

public class GameObject : Object
{
	/// <summary>
	/// Any tag is taken here; Unity throws for a tag that is not defined.
	/// </summary>
	public string tag;
	internal List<Component> components = new List<Component>();

	public GameObject(string name)
	{
		this.name = name;
		AddComponent<Transform>();
		Engine.scene.Add(this);
	}

	public Transform transform => (Transform)components[0];

	public Renderer renderer => (Renderer)GetComponent(typeof(Renderer));

	public Rigidbody rigidbody => (Rigidbody)GetComponent(typeof(Rigidbody));

	public Component GetComponent(Type type) => components.Find(type.IsInstanceOfType);

	public T AddComponent<T>() where T : Component, new()
	{
		T component = new T { gameObject = this };
		components.Add(component);
		return component;
	}
}

/*
 * Wraps strongly typed list and array receivers so they can be called through two shared untyped
 * callback shapes. A caller passes an IList plus a byte buffer to the callback, and the adapter
 * casts the IList to the receiver's concrete collection type before forwarding both values. Adapt
 * builds the adapter and binds its Invoke method into the callback delegate. ArrayType lists the
 * element kinds as a separate enum.
 */
using System;

[global::System.Serializable]
internal sealed class ColorArrayAdapter
{
    /// <summary>
    /// The only state each adapter holds; it is set once by the constructor and used on every
    /// Invoke.
    /// </summary>
    private global::ColorArrayReceiver ColorArrayTarget;

    public ColorArrayAdapter(global::ColorArrayReceiver from) => this.ColorArrayTarget = from;

    /// <summary>
    /// The IList is cast to Color[], so any other runtime collection, including a List of Color,
    /// throws InvalidCastException before the receiver runs, while null passes through as null. The
    /// bytes and index are forwarded unchanged.
    /// </summary>
    public void Invoke(global::System.Collections.IList list, byte[] bytes, int index) => this.ColorArrayTarget.Invoke((global::UnityEngine.Color[])list, bytes, index);

    /// <summary>
    /// Each call makes a new adapter, which the returned delegate keeps alive as its target. Two
    /// Adapt calls for the same receiver therefore give delegates that compare unequal, so the
    /// second one cannot be used to remove the first from a multicast delegate.
    /// </summary>
    public static global::ColorArrayCallback Adapt(global::ColorArrayReceiver from) => new global::ColorArrayCallback(new global::ColorArrayAdapter(from).Invoke);
}

[global::System.Serializable]
internal sealed class IntListAdapter
{
    private global::IntListReceiver IntListTarget;

    public IntListAdapter(global::IntListReceiver from) => this.IntListTarget = from;

    /// <summary>
    /// The cast succeeds only if the list is a List of int at runtime; a List of float fails here
    /// with InvalidCastException.
    /// </summary>
    public void Invoke(global::System.Collections.IList list, byte[] bytes) => this.IntListTarget.Invoke((global::System.Collections.Generic.List<int>)list, bytes);

    public static global::ListCallback Adapt(global::IntListReceiver from) => new global::ListCallback(new global::IntListAdapter(from).Invoke);
}

[global::System.Serializable]
internal sealed class FloatListAdapter
{
    private global::FloatListReceiver FloatListTarget;

    public FloatListAdapter(global::FloatListReceiver from) => this.FloatListTarget = from;

    public void Invoke(global::System.Collections.IList list, byte[] bytes) => this.FloatListTarget.Invoke((global::System.Collections.Generic.List<float>)list, bytes);

    public static global::ListCallback Adapt(global::FloatListReceiver from) => new global::ListCallback(new global::FloatListAdapter(from).Invoke);
}

/// <summary>
/// Follows the same cast-and-forward pattern as the int and float adapters, with Vector2 as the
/// element type.
/// </summary>
[global::System.Serializable]
internal sealed class Vector2ListAdapter
{
    private global::Vector2ListReceiver Vector2ListTarget;

    public Vector2ListAdapter(global::Vector2ListReceiver from) => this.Vector2ListTarget = from;

    public void Invoke(global::System.Collections.IList list, byte[] bytes) => this.Vector2ListTarget.Invoke((global::System.Collections.Generic.List<global::UnityEngine.Vector2>)list, bytes);

    public static global::ListCallback Adapt(global::Vector2ListReceiver from) => new global::ListCallback(new global::Vector2ListAdapter(from).Invoke);
}

[global::System.Serializable]
internal sealed class Vector3ListAdapter
{
    private global::Vector3ListReceiver Vector3ListTarget;

    public Vector3ListAdapter(global::Vector3ListReceiver from) => this.Vector3ListTarget = from;

    public void Invoke(global::System.Collections.IList list, byte[] bytes) => this.Vector3ListTarget.Invoke((global::System.Collections.Generic.List<global::UnityEngine.Vector3>)list, bytes);

    public static global::ListCallback Adapt(global::Vector3ListReceiver from) => new global::ListCallback(new global::Vector3ListAdapter(from).Invoke);
}

[global::System.Serializable]
internal sealed class QuaternionListAdapter
{
    private global::QuaternionListReceiver QuaternionListTarget;

    public QuaternionListAdapter(global::QuaternionListReceiver from) => this.QuaternionListTarget = from;

    public void Invoke(global::System.Collections.IList list, byte[] bytes) => this.QuaternionListTarget.Invoke((global::System.Collections.Generic.List<global::UnityEngine.Quaternion>)list, bytes);

    public static global::ListCallback Adapt(global::QuaternionListReceiver from) => new global::ListCallback(new global::QuaternionListAdapter(from).Invoke);
}

[global::System.Serializable]
internal sealed class ColorListAdapter
{
    private global::ColorListReceiver ColorListTarget;

    public ColorListAdapter(global::ColorListReceiver from) => this.ColorListTarget = from;

    public void Invoke(global::System.Collections.IList list, byte[] bytes) => this.ColorListTarget.Invoke((global::System.Collections.Generic.List<global::UnityEngine.Color>)list, bytes);

    public static global::ListCallback Adapt(global::ColorListReceiver from) => new global::ListCallback(new global::ColorListAdapter(from).Invoke);
}

[global::System.Serializable]
public enum ArrayType
{
    Float,

    Int32,

    Bool,

    String,

    Vector2,

    Vector3,

    Quaternion,

    Color
}

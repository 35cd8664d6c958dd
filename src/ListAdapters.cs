using System;

[global::System.Serializable]
internal sealed class ColorArrayAdapter
{
    protected global::ColorArrayReceiver ColorArrayTarget;

    public ColorArrayAdapter(global::ColorArrayReceiver from) => this.ColorArrayTarget = from;

    public void Invoke(global::System.Collections.IList arg0, byte[] arg1, int arg2) => this.ColorArrayTarget.Invoke((global::UnityEngine.Color[])arg0, arg1, arg2);

    public static global::ColorArrayCallback Adapt(global::ColorArrayReceiver from) => new global::ColorArrayCallback(new global::ColorArrayAdapter(from).Invoke);
}

[global::System.Serializable]
internal sealed class IntListAdapter2
{
    protected global::IntListReceiver IntListTarget;

    public IntListAdapter2(global::IntListReceiver from) => this.IntListTarget = from;

    public void Invoke(global::System.Collections.IList arg0, byte[] arg1) => this.IntListTarget.Invoke((global::System.Collections.Generic.List<int>)arg0, arg1);

    public static global::ListCallback Adapt(global::IntListReceiver from) => new global::ListCallback(new global::IntListAdapter2(from).Invoke);
}

[global::System.Serializable]
internal sealed class FloatListAdapter
{
    protected global::FloatListReceiver FloatListTarget;

    public FloatListAdapter(global::FloatListReceiver from) => this.FloatListTarget = from;

    public void Invoke(global::System.Collections.IList arg0, byte[] arg1) => this.FloatListTarget.Invoke((global::System.Collections.Generic.List<float>)arg0, arg1);

    public static global::ListCallback Adapt(global::FloatListReceiver from) => new global::ListCallback(new global::FloatListAdapter(from).Invoke);
}

[global::System.Serializable]
internal sealed class Vector2ListAdapter
{
    protected global::Vector2ListReceiver Vector2ListTarget;

    public Vector2ListAdapter(global::Vector2ListReceiver from) => this.Vector2ListTarget = from;

    public void Invoke(global::System.Collections.IList arg0, byte[] arg1) => this.Vector2ListTarget.Invoke((global::System.Collections.Generic.List<global::UnityEngine.Vector2>)arg0, arg1);

    public static global::ListCallback Adapt(global::Vector2ListReceiver from) => new global::ListCallback(new global::Vector2ListAdapter(from).Invoke);
}

[global::System.Serializable]
internal sealed class Vector3ListAdapter
{
    protected global::Vector3ListReceiver Vector3ListTarget;

    public Vector3ListAdapter(global::Vector3ListReceiver from) => this.Vector3ListTarget = from;

    public void Invoke(global::System.Collections.IList arg0, byte[] arg1) => this.Vector3ListTarget.Invoke((global::System.Collections.Generic.List<global::UnityEngine.Vector3>)arg0, arg1);

    public static global::ListCallback Adapt(global::Vector3ListReceiver from) => new global::ListCallback(new global::Vector3ListAdapter(from).Invoke);
}

[global::System.Serializable]
internal sealed class QuaternionListAdapter
{
    protected global::QuaternionListReceiver QuaternionListTarget;

    public QuaternionListAdapter(global::QuaternionListReceiver from) => this.QuaternionListTarget = from;

    public void Invoke(global::System.Collections.IList arg0, byte[] arg1) => this.QuaternionListTarget.Invoke((global::System.Collections.Generic.List<global::UnityEngine.Quaternion>)arg0, arg1);

    public static global::ListCallback Adapt(global::QuaternionListReceiver from) => new global::ListCallback(new global::QuaternionListAdapter(from).Invoke);
}

[global::System.Serializable]
internal sealed class ColorListAdapter
{
    protected global::ColorListReceiver ColorListTarget;

    public ColorListAdapter(global::ColorListReceiver from) => this.ColorListTarget = from;

    public void Invoke(global::System.Collections.IList arg0, byte[] arg1) => this.ColorListTarget.Invoke((global::System.Collections.Generic.List<global::UnityEngine.Color>)arg0, arg1);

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

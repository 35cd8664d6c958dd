// Stand-in for Unity's Quaternion: a turn, made from Euler angles in degrees.
using System;

namespace UnityEngine;

public struct Quaternion
{
	public float x, y, z, w;

	public Quaternion(float x, float y, float z, float w)
	{
		this.x = x;
		this.y = y;
		this.z = z;
		this.w = w;
	}

	public static Quaternion identity => new Quaternion(0, 0, 0, 1);

	public static Quaternion Euler(Vector3 euler)
	{
		return Turn(0, 1, 0, euler.y) * Turn(1, 0, 0, euler.x) * Turn(0, 0, 1, euler.z);
	}

	static Quaternion Turn(float x, float y, float z, float degrees)
	{
		float half = degrees * MathF.PI / 360;
		return new Quaternion(x * MathF.Sin(half), y * MathF.Sin(half), z * MathF.Sin(half), MathF.Cos(half));
	}

	public static Quaternion Inverse(Quaternion q) => new Quaternion(-q.x, -q.y, -q.z, q.w);

	public static Quaternion operator *(Quaternion a, Quaternion b) => new Quaternion(
		a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
		a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
		a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
		a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);

	public static Vector3 operator *(Quaternion q, Vector3 v)
	{
		Quaternion p = q * new Quaternion(v.x, v.y, v.z, 0) * Inverse(q);
		return new Vector3(p.x, p.y, p.z);
	}
}

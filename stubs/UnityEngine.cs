// A plain stand-in for the Unity engine: only what src/ calls, each doing what Unity does.
global using Vector3 = System.Numerics.Vector3;
global using Quaternion = System.Numerics.Quaternion;
global using Mathf = System.MathF;

namespace UnityEngine;

public static class UnityNames
{
    extension(Vector3)
    {
        public static Vector3 up => Vector3.UnitY;
        public static Vector3 left => -Vector3.UnitX;
    }

    extension(Quaternion)
    {
        public static Quaternion AngleAxis(float angle, Vector3 axis) => Quaternion.CreateFromAxisAngle(axis, angle * MathF.PI / 180);
    }
}

public class Transform
{
    public Vector3 position;
    public Quaternion localRotation = Quaternion.Identity;
    public Vector3 localPosition { get => position; set => position = value; }
    public Vector3 forward => Vector3.Transform(Vector3.UnitZ, localRotation);
    public Vector3 right => Vector3.Transform(Vector3.UnitX, localRotation);

    public void Rotate(float x, float y, float z)
    {
        localRotation *= Quaternion.CreateFromYawPitchRoll(y * MathF.PI / 180, x * MathF.PI / 180, z * MathF.PI / 180);
    }
}

public class MonoBehaviour
{
    public Transform transform = new();
}

public static class Input
{
    public static Dictionary<string, float> axes = new();
    public static HashSet<string> keys = new();

    /// <summary>
    /// An axis that is missing from axes gives 0 here, whereas Unity throws an ArgumentException
    /// for an axis that is not set up.
    /// </summary>
    public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);
    public static bool GetKey(string name) => keys.Contains(name);
}

public static class Time
{
    public static float time, deltaTime;
}

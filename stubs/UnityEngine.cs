// A stand-in for the Unity engine, with just the members that src/ and the example call.
namespace UnityEngine;

public class Object
{
    public static implicit operator bool(Object o) => o != null;
}

// Components that share a transform make one game object.
public class Component : Object
{
    public static List<Component> scene = new();
    public Transform transform;
    public Component() => scene.Add(this);
    public T GetComponent<T>() where T : Component => scene.OfType<T>().FirstOrDefault(c => c.transform == transform);
}

public class MonoBehaviour : Component { }
public class ExecuteInEditModeAttribute : Attribute { }
public class Renderer : Component { public Material sharedMaterial; }
public struct LayerMask { }
public enum KeyCode { W }
public enum CursorLockMode { None, Locked }
public static class Cursor { public static CursorLockMode lockState; }
public static class Time { public static float time, deltaTime; }

// Rotations are held as Euler angles in degrees.
public static class Quaternion
{
    public static Vector3 Euler(float x, float y, float z) => new(x, y, z);
}

// A body turns about the vertical axis alone.
public class Transform : Component
{
    public Vector3 position, localRotation;
    public Transform() => transform = this;
    public void Rotate(Vector3 eulers) => localRotation.y += eulers.y;

    public Vector3 TransformDirection(Vector3 v)
    {
        var (sin, cos) = MathF.SinCos(localRotation.y * MathF.PI / 180);
        return new(v.x * cos + v.z * sin, v.y, v.z * cos - v.x * sin);
    }
}

public class CharacterController : Component
{
    // On flat ground gravity changes nothing.
    public void SimpleMove(Vector3 speed)
    {
        transform.position.x += speed.x * Time.deltaTime;
        transform.position.z += speed.z * Time.deltaTime;
    }
}

public class Material : Object
{
    public Dictionary<string, object> properties = new();
    public float GetFloat(string name) => (float)properties[name];
    public Vector4 GetVector(string name) => (Vector4)properties[name];
    public void SetVector(string name, Vector4 value) => properties[name] = value;
}

// A frame's typed line split on spaces: "mouseX mouseY", then W while that key is held.
public static class Input
{
    public static string[] frame;
    public static float GetAxis(string axisName) => float.Parse(frame[axisName == "Mouse X" ? 0 : 1]);
    public static bool GetKey(KeyCode key) => frame.Contains(key.ToString());
}

public static class Mathf
{
    public static float Clamp(float value, float min, float max) => Math.Clamp(value, min, max);
    public static float Repeat(float t, float length) => t - MathF.Floor(t / length) * length;
}

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 up => new(0, 1, 0);
    public static Vector3 forward => new(0, 0, 1);
    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
    public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
}

public record struct Vector4(float x, float y, float z, float w)
{
    public static Vector4 operator *(Vector4 a, float d) => new(a.x * d, a.y * d, a.z * d, a.w * d);
    public override string ToString() => $"({x:F2}, {y:F2}, {z:F2}, {w:F2})";
}

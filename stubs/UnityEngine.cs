// Stand-in for the Unity engine: only the members used here; each effect prints a line.
using static System.Console;
using System.Reflection;
namespace UnityEngine;
public record struct Vector3(float x, float y, float z) { public static Vector3 zero; }
public struct Quaternion { public static Quaternion identity; }
public record struct Matrix4x4(Vector3 scale) { public static Matrix4x4 TRS(Vector3 position, Quaternion rotation, Vector3 scale) => new(scale); }
public record struct Rect(float x, float y, float width, float height);
public class Texture2D;
public class GUIStyle;
public class AudioClip;
public class Transform { public Vector3 position; }
public class MonoBehaviour
{
    public Transform transform = new();
    /// <summary>
    /// Only non-public methods are found here, while Unity also calls public ones.
    /// </summary>
    public void SendMessage(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
}
public static class Application { public static int targetFrameRate; public static void LoadLevel(int index) => WriteLine("LoadLevel " + index); }
public static class PlayerPrefs { public static void SetInt(string key, int value) => WriteLine($"PlayerPrefs {key}={value}"); }
public static class Screen { public static int width, height; }
public static class GUI
{
    public static Matrix4x4 matrix;
    public static Vector3? click;
    static bool Draw(string what, Rect r)
    {
        var s = matrix.scale;
        float x = r.x * s.x, y = r.y * s.y, width = r.width * s.x, height = r.height * s.y;
        WriteLine($"{what} {x},{y} {width}x{height}");
        return click is Vector3 c && c.x >= x && c.x < x + width && c.y >= y && c.y < y + height;
    }
    public static void DrawTexture(Rect position, Texture2D image) => Draw("DrawTexture", position);
    public static bool Button(Rect position, string text, GUIStyle style) => Draw("Button", position);
}
public static class AudioSource { public static void PlayClipAtPoint(AudioClip clip, Vector3 position) => WriteLine("PlayClipAtPoint"); }
public static class Random { public static int Range(int min, int max) => System.Random.Shared.Next(min, max); }

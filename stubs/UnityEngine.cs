// Stand-in for the Unity engine, for CrossMarket and its start.
using System;
using System.IO;
using System.Reflection;

namespace UnityEngine.UI { }
namespace UnityEngine
{
	public class MonoBehaviour
	{
		public void SendMessage(string methodName) => GetType().GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
	}

	public record Texture2D(string name);
	public record struct Rect(float x, float y, float width, float height);
	public class GUIStyleState { public Texture2D background; }
	public class GUIStyle { public GUIStyleState normal = new(); }
	public static class Screen { public static readonly int width = 800, height = 600; }

	public static class PlayerPrefs
	{
		public static int GetInt(string key, int defaultValue) => File.Exists(key) ? int.Parse(File.ReadAllText(key)) : defaultValue;
		public static void SetInt(string key, int value) => File.WriteAllText(key, value.ToString());
	}

	public static class GUI
	{
		public static bool tap;
		public static void DrawTexture(Rect position, Texture2D image) => Console.WriteLine($"draw {image.name} {position}");
		/// <summary>
		/// Returns the shared tap flag whatever the position, unlike Unity, which returns true only
		/// when this button is clicked.
		/// </summary>
		public static bool Button(Rect position, string text, GUIStyle style) { DrawTexture(position, style.normal.background); return tap; }
	}

	public static class Application
	{
		public static void OpenURL(string url) => Console.WriteLine("open " + url);
	}
}

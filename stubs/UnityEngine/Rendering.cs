// Stand-in for the Unity engine (no engine here): sprites, renderers, cameras and sound hold their values; nothing is drawn or heard.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public sealed class Sprite : Object
	{
		/// <summary>The sprite's size in world units (a blank placeholder is one unit square).</summary>
		public Vector2 size = new Vector2(1, 1);
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public virtual Bounds bounds => new Bounds(_gameObject._transform.position, _gameObject._transform.lossyScale);
	}

	public sealed class SpriteRenderer : Renderer
	{
		public Sprite sprite;
		public Color color = Color.white;
		public override Bounds bounds
		{
			get
			{
				Vector2 s = sprite != null ? sprite.size : new Vector2(0, 0);
				Vector3 l = _gameObject._transform.lossyScale;
				return new Bounds(_gameObject._transform.position, new Vector3(Math.Abs(s.x * l.x), Math.Abs(s.y * l.y), 0));
			}
		}
	}

	public sealed class TrailRenderer : Renderer
	{
		public float time, startWidth, endWidth;
	}

	public sealed class Canvas : Behaviour { }

	public sealed class GUIText : Behaviour
	{
		public string text;
		public int fontSize;
		public Vector2 pixelOffset;
	}

	public sealed class Camera : Behaviour
	{
		public float orthographicSize = 5f;
		public static Camera main => Engine.FindAll(typeof(Camera)).Cast<Camera>().FirstOrDefault(c => c.tag == "MainCamera");

		float Aspect => Screen.height == 0 ? 1 : (float)Screen.width / Screen.height;

		/// <summary>
		/// Here and in WorldToViewportPoint, the camera's rotation is ignored and the view is taken
		/// as orthographic; Unity applies both the rotation and any perspective projection.
		/// </summary>
		public Vector3 ScreenToWorldPoint(Vector3 p)
		{
			Vector3 c = _gameObject._transform.position;
			float u = orthographicSize / (Screen.height / 2f);
			return new Vector3(c.x + (p.x - Screen.width / 2f) * u, c.y + (p.y - Screen.height / 2f) * u, c.z + p.z);
		}

		public Vector3 WorldToViewportPoint(Vector3 p)
		{
			Vector3 c = _gameObject._transform.position;
			return new Vector3((p.x - c.x) / (2 * orthographicSize * Aspect) + 0.5f, (p.y - c.y) / (2 * orthographicSize) + 0.5f, p.z - c.z);
		}
	}

	public sealed class AudioClip : Object { }

	public sealed class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool loop, mute;
		public float volume = 1f;
		public bool isPlaying { get; private set; }
		/// <summary>What this source played last as a one-shot (the host prints it).</summary>
		public AudioClip lastOneShot;
		/// <summary>
		/// isPlaying stays true until Stop, even for a clip that does not loop; in Unity it turns
		/// false when the clip ends.
		/// </summary>
		public void Play() => isPlaying = clip != null;
		public void Stop() => isPlaying = false;
		public void PlayOneShot(AudioClip c) => PlayOneShot(c, 1f);
		/// <summary>
		/// volumeScale is ignored, unlike Unity, which scales the one-shot's volume by it.
		/// </summary>
		public void PlayOneShot(AudioClip c, float volumeScale)
		{
			lastOneShot = c;
		}
	}

	public static class Debug
	{
		public static void Log(object message) => Engine.Log(message?.ToString());
		/// <summary>
		/// Errors go to the same log as Log with nothing marking them, whereas Unity logs them as
		/// errors.
		/// </summary>
		public static void LogError(object message) => Engine.Log(message?.ToString());
	}

	public static class Screen
	{
		public static int width { get; private set; } = 1280;
		public static int height { get; private set; } = 720;
		public static void SetResolution(int w, int h, bool fullscreen) { width = w; height = h; }
	}

	public static class Application
	{
		static string dataPath;
		/// <summary>The host sets it from its project settings (a folder save/ beside it, or GAME_DATA_DIR).</summary>
		public static string persistentDataPath
		{
			get => dataPath ?? System.IO.Path.Combine(AppContext.BaseDirectory, "save");
			set { dataPath = value; PlayerPrefs.Reload(); }
		}
		public static int targetFrameRate = -1;

		/// <summary>There is no renderer: it writes a blank placeholder image (a 1×1 PNG) into persistentDataPath.</summary>
		public static void CaptureScreenshot(string filename)
		{
			System.IO.Directory.CreateDirectory(persistentDataPath);
			System.IO.File.WriteAllBytes(System.IO.Path.Combine(persistentDataPath, filename), Convert.FromBase64String(
				"iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mP8/5+hHgAHggJ/PchI7wAAAABJRU5ErkJggg=="));
		}
	}

	public static class Resources
	{
		public static AsyncOperation UnloadUnusedAssets() => new AsyncOperation();
	}

	public static class SystemInfo
	{
		public static string operatingSystem => Environment.OSVersion.ToString();
	}

	public enum AndroidActivityIndicatorStyle { DontShow = -1, Large = 0, InversedLarge = 1, Small = 2, InversedSmall = 3 }

	public static class Handheld
	{
		public static bool activityIndicator { get; private set; }
		public static void SetActivityIndicatorStyle(AndroidActivityIndicatorStyle style) { }
		public static void StartActivityIndicator() => activityIndicator = true;
		public static void StopActivityIndicator() => activityIndicator = false;
	}

	public static class Input
	{
		static bool pressed, wasPressed, next;
		static Vector3 pointer, nextPointer;

		/// <summary>The host feeds the pointer (screen pixels) and its button; they take effect at the next frame.</summary>
		public static void SetPointer(Vector3 position, bool down) { nextPointer = position; next = down; }

		internal static void Reset() { pressed = wasPressed = next = false; pointer = nextPointer = Vector3.zero; }
		internal static void BeginFrame() { wasPressed = pressed; pressed = next; pointer = nextPointer; }

		public static Vector3 mousePosition => pointer;
		public static bool GetMouseButton(int button) => button == 0 && pressed;
		public static bool GetMouseButtonDown(int button) => button == 0 && pressed && !wasPressed;
		public static bool GetMouseButtonUp(int button) => button == 0 && !pressed && wasPressed;
		public static bool GetButtonDown(string buttonName) => buttonName == "Fire1" && GetMouseButtonDown(0);
		public static bool GetButtonUp(string buttonName) => buttonName == "Fire1" && GetMouseButtonUp(0);
		/// <summary>No keyboard or stick: the axes rest at 0.</summary>
		public static float GetAxis(string axisName) => 0f;
	}
}

// Stand-in for the Unity engine's services and built-in components: time, screen, input, saved
// settings, scene loading, camera, sound, particles, 2D physics parts, renderer and text. There is
// no physics simulation and no drawing: where bodies are and what touches what, the start's
// commands tell, and what is on screen the start prints.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float timeScale = 1;
	}

	public static class Screen
	{
		public static int width { get { return 1280; } }
		public static int height { get { return 720; } }
	}

	public enum KeyCode
	{
		Escape
	}

	public static class Input
	{
		/// <summary>
		/// True during the frame after the start's key command.
		/// </summary>
		public static bool GetKeyUp(KeyCode key)
		{
			return Sahne.birakilanTus == key;
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	/// <summary>
	/// Kept in a file, as on a phone, so they last from one start to the next: the file named by
	/// the PLAYERPREFS environment variable, else PlayerPrefs.txt in the user's data folder.
	/// </summary>
	public static class PlayerPrefs
	{
		static string Dosya
		{
			get
			{
				return Environment.GetEnvironmentVariable("PLAYERPREFS")
					?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Oyna", "PlayerPrefs.txt");
			}
		}

		static Dictionary<string, string> Oku()
		{
			Dictionary<string, string> anahtarlar = new Dictionary<string, string>();
			if (File.Exists(Dosya))
				foreach (string satir in File.ReadAllLines(Dosya))
				{
					int ayrac = satir.IndexOf('\t');
					if (ayrac > 0) anahtarlar[satir.Substring(0, ayrac)] = satir.Substring(ayrac + 1);
				}
			return anahtarlar;
		}

		static void Yaz(string key, string value)
		{
			Dictionary<string, string> anahtarlar = Oku();
			anahtarlar[key] = value;
			Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(Dosya)));
			List<string> satirlar = new List<string>();
			foreach (KeyValuePair<string, string> anahtar in anahtarlar) satirlar.Add(anahtar.Key + "\t" + anahtar.Value);
			File.WriteAllLines(Dosya, satirlar);
		}

		public static bool HasKey(string key)
		{
			return Oku().ContainsKey(key);
		}

		public static int GetInt(string key)
		{
			string deger;
			int sayi;
			return Oku().TryGetValue(key, out deger) && int.TryParse(deger, NumberStyles.Integer, CultureInfo.InvariantCulture, out sayi) ? sayi : 0;
		}

		public static void SetInt(string key, int value)
		{
			Yaz(key, value.ToString(CultureInfo.InvariantCulture));
		}

		public static void SetString(string key, string value)
		{
			Yaz(key, value);
		}
	}

	public static class Application
	{
		public static string loadedLevelName { get; internal set; }

		/// <summary>
		/// The named scene is loaded at the end of the frame.
		/// </summary>
		public static void LoadLevel(string name)
		{
			Sahne.yuklenecek = name;
		}

		public static void OpenURL(string url)
		{
			Console.WriteLine("Open URL: " + url);
		}

		public static void Quit()
		{
			Console.WriteLine("Quit");
			Sahne.Bitti = true;
		}
	}

	/// <summary>
	/// An orthographic camera looking along +z; its view is orthographicSize high on each side of
	/// its position and as wide as the screen's shape gives.
	/// </summary>
	public class Camera : Behaviour
	{
		public float orthographicSize = 5;

		public static Camera main
		{
			get
			{
				foreach (GameObject nesne in Sahne.Nesneler)
					if (nesne.tag == "MainCamera" && nesne.activeInHierarchy && nesne.GetComponent<Camera>() is Camera kamera) return kamera;
				return null;
			}
		}

		float Genislik { get { return orthographicSize * 2 * Screen.width / Screen.height; } }

		public Vector3 WorldToViewportPoint(Vector3 position)
		{
			Vector3 fark = position - transform.position;
			return new Vector3(fark.x / Genislik + 0.5f, fark.y / (orthographicSize * 2) + 0.5f, fark.z);
		}

		public Vector3 ViewportToWorldPoint(Vector3 position)
		{
			return transform.position + new Vector3((position.x - 0.5f) * Genislik, (position.y - 0.5f) * orthographicSize * 2, position.z);
		}

		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			Vector3 nokta = WorldToViewportPoint(position);
			return new Vector3(nokta.x * Screen.width, nokta.y * Screen.height, nokta.z);
		}

		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			return ViewportToWorldPoint(new Vector3(position.x / Screen.width, position.y / Screen.height, position.z));
		}
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public float pitch = 1;
		public bool isPlaying { get; private set; }

		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
		public void Pause() { isPlaying = false; }

		public static void PlayClipAtPoint(AudioClip clip, Vector3 position)
		{
			Console.WriteLine("Sound: " + clip.name);
		}
	}

	/// <summary>
	/// Plays from the time it wakes; one with a duration stops by itself once that much game time
	/// has passed, one without loops until stopped.
	/// </summary>
	public class ParticleSystem : Component
	{
		public float duration;
		public bool enableEmission = true;
		public bool isPlaying { get; private set; }
		float gecen;

		void Awake() { Play(); }

		public void Play()
		{
			if (!isPlaying) gecen = 0;
			isPlaying = true;
		}

		public void Stop() { isPlaying = false; }

		void Update()
		{
			if (!isPlaying || duration <= 0) return;
			gecen += Time.deltaTime;
			if (gecen >= duration) isPlaying = false;
		}
	}

	public enum ForceMode2D
	{
		Force
	}

	/// <summary>
	/// No simulation: a torque turns nothing, the start's place command turns the body.
	/// </summary>
	public class Rigidbody2D : Component
	{
		public Vector2 centerOfMass;
		public bool isKinematic;

		public void AddTorque(float torque, ForceMode2D mode)
		{
		}
	}

	public struct JointMotor2D
	{
		public float motorSpeed;
	}

	public struct JointSuspension2D
	{
		public float dampingRatio, frequency;
	}

	/// <summary>
	/// The wheel turns at its motor's speed while the motor is on; assigning a motor turns it on.
	/// </summary>
	public class WheelJoint2D : Behaviour
	{
		public Rigidbody2D connectedBody;
		public JointSuspension2D suspension;
		public bool useMotor;
		JointMotor2D motor_;

		public JointMotor2D motor
		{
			get { return motor_; }
			set
			{
				motor_ = value;
				useMotor = true;
			}
		}

		public float jointSpeed { get { return useMotor ? motor_.motorSpeed : 0; } }
	}

	public class PhysicsMaterial2D : Object
	{
		public float friction, bounciness;
	}

	public class Collider2D : Behaviour
	{
	}

	public class CircleCollider2D : Collider2D
	{
		public PhysicsMaterial2D sharedMaterial;
	}

	public class BoxCollider2D : Collider2D
	{
	}

	public class EdgeCollider2D : Collider2D
	{
	}

	public class Collision2D
	{
		public GameObject gameObject;
	}

	public class Sprite : Object
	{
	}

	public class Texture : Object
	{
	}

	public enum TextureFormat
	{
		RGB24
	}

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height, TextureFormat format, bool mipmap)
		{
			name = "Screenshot " + width + "x" + height;
		}

		/// <summary>
		/// Nothing is drawn, so the picture read stays blank.
		/// </summary>
		public void ReadPixels(Rect source, int destX, int destY, bool recalculateMipMaps)
		{
		}

		public void Apply()
		{
		}
	}

	public class Material : Object
	{
		public Texture mainTexture;

		public Material(Material source)
		{
			if (source == null) return;
			name = source.name;
			mainTexture = source.mainTexture;
		}
	}

	/// <summary>
	/// Its bounds are a unit square at its position, times its scale.
	/// </summary>
	public class Renderer : Component
	{
		public Material material;

		public Bounds bounds { get { return new Bounds(transform.position, transform.localScale); } }
	}

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite;
	}

	public class TextMesh : Component
	{
		public string text = "";
	}

	public enum TextAnchor
	{
		UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class RangeAttribute : Attribute
	{
		public RangeAttribute(float min, float max)
		{
		}
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class RequireComponent : Attribute
	{
		public RequireComponent(Type type)
		{
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text = "";
	}

	public class Image : Behaviour
	{
		public Sprite sprite;
		public Color color = new Color(1, 1, 1);

		/// <summary>
		/// Sizes the image to its sprite; nothing is drawn here, so nothing changes.
		/// </summary>
		public void SetNativeSize()
		{
		}
	}

	public class RawImage : Behaviour
	{
		public Texture texture;
	}
}

namespace UnityEngine.SocialPlatforms
{
	// SahneYukleyici names this namespace and uses nothing in it.
}

// Stand-in for the Unity engine's API: only the members that the scripts in src/ call. The host moves keys and clock.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object { public string name; }
	public class Texture2D : Object { }
	public class AudioClip : Object { public float length; }

	public class AudioSource : Object
	{
		public AudioClip clip;
		bool tocando;
		float inicio;
		public void Play() { tocando = true; inicio = Time.time; }
		public void Stop() { tocando = false; }
		public bool isPlaying => tocando && clip != null && Time.time - inicio < clip.length;
	}

	public class MonoBehaviour : Object { public AudioSource audio = new AudioSource(); }

	public enum KeyCode { Space = 32, Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4 }

	public static class Input
	{
		static HashSet<KeyCode> agora = new(), antes = new();
		// The host names the keys held in each new frame.
		public static void Segurar(IEnumerable<KeyCode> teclas) { antes = agora; agora = new(teclas); }
		public static bool GetKey(KeyCode tecla) => agora.Contains(tecla);
		public static bool GetKeyDown(KeyCode tecla) => agora.Contains(tecla) && !antes.Contains(tecla);
	}

	public static class Time { public static float deltaTime, time; }

	public static class Application
	{
		public static string loadedLevelName;
		public static bool saiu;
		public static void LoadLevel(string nome) { loadedLevelName = nome; }
		public static void Quit() { saiu = true; }
	}

	public static class Debug { public static void Log(object mensagem) { System.Console.WriteLine(mensagem); } }

	public struct Color
	{
		public float a;
		public Color(float r, float g, float b, float a) { this.a = a; }
	}

	public struct Rect { public Rect(float x, float y, float width, float height) { } }
	public static class Screen { public static int width = 800, height = 600; }

	// The renderer is not rebuilt: DrawTexture draws nothing.
	public static class GUI
	{
		public static Color color = new Color(1, 1, 1, 1);
		public static void DrawTexture(Rect posicao, Texture2D imagem) { }
	}
}

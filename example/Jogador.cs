using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

// Plays the Unity player's part: creates a script, sets its fields, calls Start, then Update and OnGUI each frame.
public static class Jogador
{
	public static MonoBehaviour Criar(string script, params string[] campos)
	{
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		Time.time = 0;
		Application.loadedLevelName = null;
		Application.saiu = false;
		GUI.color = new Color(1, 1, 1, 1);
		Input.Segurar([]);
		var s = (MonoBehaviour)Activator.CreateInstance(typeof(MonoBehaviour).Assembly.GetType(script, true));
		s.name = s.audio.name = script;
		// As Unity's serializer does, public strings start empty.
		foreach (var f in s.GetType().GetFields().Where(f => f.FieldType == typeof(string)))
			f.SetValue(s, "");
		foreach (var c in campos)
		{
			var p = c.Split('=', 2);
			var f = s.GetType().GetField(p[0]);
			var v = p[1];
			f.SetValue(s, f.FieldType == typeof(float) ? float.Parse(v)
				: f.FieldType == typeof(KeyCode) ? Enum.Parse<KeyCode>(v)
				: f.FieldType == typeof(AudioClip) ? new AudioClip { name = v.Split(':')[0], length = float.Parse(v.Split(':')[1]) }
				: f.FieldType == typeof(Texture2D) ? new Texture2D { name = v }
				: v);
		}
		Chamar(s, "Start");
		return s;
	}

	// One frame of 0.1 s with the keys named held; returns the line that the example prints.
	public static string Quadro(MonoBehaviour s, string teclas)
	{
		Input.Segurar(teclas.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(Enum.Parse<KeyCode>));
		Time.deltaTime = 0.1f;
		Time.time += Time.deltaTime;
		Chamar(s, "Update");
		Chamar(s, "OnGUI");
		return $"t={Time.time:0.0} clip={s.audio.clip?.name} tocando={s.audio.isPlaying} alpha={GUI.color.a:0.00}";
	}

	static void Chamar(MonoBehaviour s, string metodo) =>
		s.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(s, null);

	static void Main(string[] args)
	{
		var s = Criar(args[0], args[1..]);
		string linha;
		while (Application.loadedLevelName == null && !Application.saiu && (linha = Console.ReadLine()) != null)
			Console.WriteLine(Quadro(s, linha));
		if (Application.loadedLevelName != null)
			Console.WriteLine("LoadLevel " + Application.loadedLevelName);
		else if (Application.saiu)
			Console.WriteLine("Quit");
	}
}

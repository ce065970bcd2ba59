using System;
using UnityEngine;

/// <summary>
/// The start: does the engine's part for one screen script. Usage: SCRIPT [key=value ...], then one
/// click a line on standard input, as "x y" in pixels from the top-left.
/// </summary>
public static class Program
{
	public static void Main(string[] args)
	{
		MonoBehaviour script = (MonoBehaviour)Activator.CreateInstance(typeof(homemenu).Assembly.GetType(args[0], true));
		for (int i = 1; i < args.Length; i++)
		{
			string[] pair = args[i].Split('=');
			PlayerPrefs.SetInt(pair[0], int.Parse(pair[1]));
		}
		script.SendMessage("Start");
		script.SendMessage("OnGUI");
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			string[] point = line.Split(' ');
			GUI.click = new Vector2(float.Parse(point[0]), float.Parse(point[1]));
			script.SendMessage("OnGUI");
			GUI.click = null;
			script.SendMessage("OnGUI");
		}
	}
}

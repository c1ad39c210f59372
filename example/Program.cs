// The start: does the Unity player's part. It creates the scene's components as the inspector sets
// them, sends Awake then Start to each, then calls each public method named on the command line.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

public class Program
{
	public static void Main(string[] args)
	{
		MonoBehaviour[] scene = {
			new PlayGSHandler { AchievementIDs = Enumerable.Range(0, 10).Select(i => "CgkI_dog_ach_" + i).ToArray() },
			new MNUseExample(),
			new FBMainMenu { ShareLink = "https://example.com/dog-run" },
			new IOSNativeHandler { NativePopUpLink = "https://apps.apple.com/app/id000000000" },
			new AchievementsHandler(),
			new NativePopUp { GameName = "Dog Run" },
		};
		foreach (string message in new[] { "Awake", "Start" })
			foreach (MonoBehaviour component in scene)
				component.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
		foreach (string name in args)
		{
			MonoBehaviour component = scene.FirstOrDefault(c => c.GetType().GetMethod(name, Type.EmptyTypes) != null);
			if (component == null)
				Console.WriteLine("No component has a public method " + name);
			else
				component.GetType().GetMethod(name, Type.EmptyTypes).Invoke(component, null);
		}
	}
}

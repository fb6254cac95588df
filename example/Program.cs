// Example host: does Unity's part of starting the menu scene.
using UnityEngine;
public static class Program
{
    public static void Main(string[] args)
    {
        Screen.width = int.Parse(args[0]);
        Screen.height = int.Parse(args[1]);
        GUI.click = args.Length > 3 ? new Vector3(float.Parse(args[2]), float.Parse(args[3]), 0) : null;
        var menu = new MainMenu { sound = true };
        foreach (var message in new[] { "Awake", "Start", "OnGUI" }) menu.SendMessage(message);
    }
}

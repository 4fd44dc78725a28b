using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// The scripts keep their state in statics, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the game as a new run would and feeds it the example's commands.</summary>
static class Game
{
    static Dictionary<FieldInfo, object> initial;

    /// <summary>The scripts' statics as first loaded, a new scene, and a new save unless one is kept.</summary>
    public static void Start(bool keepSave = false)
    {
        var fields = typeof(huranScript).Assembly.GetTypes()
            .SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
            .Where(f => !f.IsLiteral && !f.IsInitOnly);
        if (initial == null) initial = fields.ToDictionary(f => f, f => f.GetValue(null));
        foreach (var field in initial) field.Key.SetValue(null, field.Value);
        if (!keepSave) PlayerPrefs.filePath = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid() + ".txt");
        Scene.Build();
    }

    /// <summary>A new game in stage 1's chase, invincible so that no stray shot hits.</summary>
    public static void StartChase()
    {
        Start();
        Run("frames 1", "click stage1");
        huranScript.muteki = 100000;
    }

    /// <summary>Runs the commands and returns the screen after the last.</summary>
    public static string Run(params string[] commands)
    {
        string screen = null;
        foreach (var command in commands) screen = Scene.Run(command);
        return screen;
    }

    /// <summary>The names that a screen lists on its line with the label, e.g. "shown" or "sounds".</summary>
    public static string[] Listed(string screen, string label)
    {
        var line = screen.Split('\n').First(l => l.StartsWith(label + ":")).Trim();
        return line.Split(' ').Skip(1).ToArray();
    }
}

using System;
using System.IO;
using System.Reflection;
using Shark;
using UnityEngine;
using Xunit;

// The tests share the engine's and the game's static state, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
    /// <summary>
    /// Starts the game as the host does, on a Resources folder of the test's own, and writes table rows.
    /// </summary>
    public static class TestGame
    {
        static string s_Root;

        static TestGame()
        {
            // The engine logs what a component or a frame callback throws and goes on; a test fails instead.
            Application.logMessageReceived += (condition, stackTrace, type) =>
            {
                if (type == LogType.Exception)
                {
                    throw new InvalidOperationException(condition + "\n" + stackTrace);
                }
            };
        }

        public static GameManager Start()
        {
            EngineLoop.Reset();
            if (s_Root != null)
            {
                Directory.Delete(s_Root, true);
            }
            s_Root = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
            Copy(Path.Combine(AppContext.BaseDirectory, "Resources"), s_Root);
            Resources.root = s_Root;
            foreach (Type tab in typeof(GameManager).Assembly.GetTypes())
            {
                if (tab.Name.StartsWith("Tab_"))
                {
                    Reset(tab);
                }
            }
            // Port 1 on this machine: nothing listens, so the start's connect fails at once.
            GameManager.ServerAddress = "localhost:1";
            return new GameObject("GameManager").AddComponent<GameManager>();
        }

        public static void Table<T>(params string[] lines)
        {
            string path = Path.Combine(Resources.root, "Tables", typeof(T).Name.Substring("Tab_".Length) + ".txt");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, string.Join("\n", lines));
            Reset(typeof(T));
        }

        static void Reset(Type tab)
        {
            typeof(DataInstance<>).MakeGenericType(tab).GetField("s_Instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }

        public static void Frames(int n)
        {
            for (int i = 0; i < n; ++i)
            {
                EngineLoop.Step();
            }
        }

        static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
            {
                string target = Path.Combine(to, Path.GetRelativePath(from, file));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target);
            }
        }
    }
}

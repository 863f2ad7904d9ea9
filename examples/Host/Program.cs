// The host example: does the engine's part at start. It points the engine's Resources at a folder,
// creates the GameManager object (the game's start) and the main UI from its layout, steps frames,
// then prints the engine's object tree.
//   dotnet run --project examples/Host -- [--resources DIR] [--server HOST:PORT] [--frames N]
// Without --frames it steps until stopped (Ctrl+C) and prints the tree then.
using System;
using System.Threading;
using Shark;
using UnityEngine;

namespace Host
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int frames = -1;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--resources": Resources.root = args[i + 1]; break;
                    case "--server": GameManager.ServerAddress = args[i + 1]; break;
                    case "--frames": frames = int.Parse(args[i + 1]); break;
                    default: Console.Error.WriteLine("unknown argument " + args[i]); return 2;
                }
            }

            bool stopped = false;
            Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stopped = true; };

            new GameObject("GameManager").AddComponent<GameManager>();
            UnityEngine.Object.Instantiate(Resources.Load<GameObject>(MainUIPath));

            for (int frame = 0; !stopped && frame != frames; ++frame)
            {
                EngineLoop.Step();
                Thread.Sleep(33);
            }
            EngineLoop.PrintTree(Console.Out);
            return 0;
        }

        const string MainUIPath = "NewUI/MainUIControl/MainUIControl";
    }
}

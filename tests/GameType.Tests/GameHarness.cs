using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Microsoft.Xna.Framework.Input;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GameType.Tests
{
    /// <summary>
    /// Runs the real game one frame at a time, with its storage in a fresh folder and keys fed
    /// through MonoGame's own keyboard state.
    /// </summary>
    public static class GameHarness
    {
        private static readonly MethodInfo setKeys =
            typeof(Keyboard).GetMethod("SetKeys", BindingFlags.NonPublic | BindingFlags.Static);

        public static string NewStorageFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "GameTypeTests", Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("GAMETYPE_STORAGE", folder);
            return folder;
        }

        /// <summary>
        /// A new game with its storage in a fresh folder, after its first frame.
        /// </summary>
        public static GTGame Start()
        {
            NewStorageFolder();
            return StartInCurrentFolder();
        }

        /// <summary>
        /// Games are kept, not disposed: once a game is disposed MonoGame cannot start OpenAL
        /// again in the same process.
        /// </summary>
        private static readonly List<GTGame> games = new List<GTGame>();

        public static GTGame StartInCurrentFolder()
        {
            GTGame game = new GTGame();
            games.Add(game);
            game.RunOneFrame();
            return game;
        }

        public static void Frames(GTGame game, int count)
        {
            for (int i = 0; i < count; i++)
            {
                game.RunOneFrame();
            }
        }

        /// <summary>
        /// Holds the key for one frame and lets it go on the next.
        /// </summary>
        public static void Press(GTGame game, Keys key)
        {
            Down(game, key);
            game.RunOneFrame();
        }

        /// <summary>
        /// Holds the key for one frame; it is let go before any later frame.
        /// </summary>
        public static void Down(GTGame game, Keys key)
        {
            setKeys.Invoke(null, new object[] { new List<Keys> { key } });
            game.RunOneFrame();
            setKeys.Invoke(null, new object[] { new List<Keys>() });
        }

        public static void Press(GTGame game, params Keys[] keys)
        {
            foreach (Keys key in keys)
            {
                Press(game, key);
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Microsoft.Xna.Framework.Graphics;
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
            Frame(game);
            return game;
        }

        /// <summary>
        /// Exactly one update of one fixed step: the clock is reset first so that a slow frame
        /// before it does not make the game catch up with extra updates.
        /// </summary>
        public static void Frame(GTGame game)
        {
            game.ResetElapsedTime();
            game.RunOneFrame();
        }

        public static void Frames(GTGame game, int count)
        {
            for (int i = 0; i < count; i++)
            {
                Frame(game);
            }
        }

        /// <summary>
        /// Holds the key for one frame and lets it go on the next.
        /// </summary>
        public static void Press(GTGame game, Keys key)
        {
            Down(game, key);
            Frame(game);
        }

        /// <summary>
        /// Holds the key for one frame; it is let go before any later frame.
        /// </summary>
        public static void Down(GTGame game, Keys key)
        {
            setKeys.Invoke(null, new object[] { new List<Keys> { key } });
            Frame(game);
            setKeys.Invoke(null, new object[] { new List<Keys>() });
        }

        /// <summary>
        /// Holds exactly these keys from the next frame on.
        /// </summary>
        public static void Keyboard(params Keys[] keys)
        {
            setKeys.Invoke(null, new object[] { new List<Keys>(keys) });
        }

        public static void Press(GTGame game, params Keys[] keys)
        {
            foreach (Keys key in keys)
            {
                Press(game, key);
            }
        }
    

        /// <summary>
        /// Gives the object count anims of the given frames each on the blank sheet.
        /// </summary>
        public static void GiveAnims(GTGame game, GameObj obj, int count, int frames)
        {
            SpriteSheet sheet = new SpriteSheet(game.Content.Load<Texture2D>("Sprites/Blank"), 16, 16);
            SpriteAnim[] anims = new SpriteAnim[count];
            for (int i = 0; i < count; i++)
            {
                anims[i] = new SpriteAnim(new SpriteAnimShared(sheet, frames, true, i), 0.1f);
            }
            Set(obj, "anims", anims);
        }

        public static GTGame.STATES State(GTGame game)
        {
            return Get<GTGame.STATES>(game, "currentState");
        }

        /// <summary>
        /// A private field, looked up on the object's class and its bases.
        /// </summary>
        public static T Get<T>(object obj, string field)
        {
            return (T)FindField(obj.GetType(), field).GetValue(obj);
        }

        public static void Set(object obj, string field, object value)
        {
            FieldInfo info = FindField(obj.GetType(), field);
            if (info.FieldType.IsEnum && value is string)
            {
                value = Enum.Parse(info.FieldType, (string)value);
            }
            info.SetValue(obj, value);
        }

        public static T GetStatic<T>(Type type, string field)
        {
            return (T)type.GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static).GetValue(null);
        }

        public static void SetStatic(Type type, string field, object value)
        {
            type.GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static).SetValue(null, value);
        }

        public static object Call(object obj, string method, params object[] args)
        {
            for (Type type = obj.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo info = type.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (info != null)
                {
                    return info.Invoke(obj, args);
                }
            }
            throw new MissingMethodException(obj.GetType().Name, method);
        }

        public static object CallStatic(Type type, string method, params object[] args)
        {
            return type.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static).Invoke(null, args);
        }

        private static FieldInfo FindField(Type type, string field)
        {
            for (; type != null; type = type.BaseType)
            {
                FieldInfo info = type.GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly);
                if (info != null)
                {
                    return info;
                }
            }
            throw new MissingFieldException(field);
        }
}
}

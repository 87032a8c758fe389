// Stand-in for Microsoft.Xna.Framework.GamerServices, the console's sign-in service and system
// overlay, which MonoGame does not have. There is no overlay and nobody signs in on this platform.
using Microsoft.Xna.Framework;

namespace Microsoft.Xna.Framework.GamerServices
{
    public static class Guide
    {
        /// <summary>
        /// The system overlay never shows here.
        /// </summary>
        public static bool IsVisible { get { return false; } }
    }

    public class SignedInGamer
    {
        public string Gamertag;
    }

    public static class Gamer
    {
        /// <summary>
        /// No sign-in service here: no pad has a signed-in gamer, so every index gives null.
        /// </summary>
        public static SignedInGamer SignedInGamer(PlayerIndex index)
        {
            return null;
        }
    }
}

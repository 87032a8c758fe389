/*
 * Declares CrashInfo as a class with no members.
 */
using Microsoft.Xna.Framework;

namespace GameType
{
    public class CrashInfo
    {
    }
}

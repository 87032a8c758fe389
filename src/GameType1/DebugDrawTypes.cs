/*
 * Declares a public class with no members in the game namespace.
 */
#region Using Statements
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

#endregion

namespace GameType1
{
	public class DebugDrawTypes
	{

	}
}

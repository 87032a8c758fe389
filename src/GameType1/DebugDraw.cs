/*
 * Holds a point buffer and point count for debug drawing, plus a grid size.
 */
#region Using Statements
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

#endregion

namespace GameType1
{
	public class DebugDraw
	{
		public static float gridMinSize = 20f;

		#region Creature Pool / Buffer Junk
		private int[] screenSpace;
		private int currentPoints;
		private int maxPoints = 7000;

		/// <summary>
		/// Only the count goes back to 0; screenSpace keeps its old contents.
		/// </summary>
		public void ResetDraw()
		{
			currentPoints = 0;
		}
		#endregion

	}
}

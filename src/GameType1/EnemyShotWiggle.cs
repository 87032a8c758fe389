/*
 * An enemy shot kind with a shotMax of 110, an angle speed, and snake distances and speeds for
 * both axes, all shared by every such shot. Each shot keeps its own running time and a snake
 * factor.
 */
#region Using Statements
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
#endregion

namespace GameType1
{
    public class EnemyShotWiggle : EnemyShot
    {
        static int shotMax = 110;

		static float angleSpeed = 800;

		float snakeFactor = 1f;

		public float SnakeFactor
		{
			set { snakeFactor = value; }
		}

        static float snakeMoveDistY = 23.8f;
        static float snakeMoveDistX = 40f;
        static float snakeMoveSpeedY = 13f;
        static float snakeMoveSpeedX = 1f;

        float totalTime;
    }
}

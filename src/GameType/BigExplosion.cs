/*
 * Explosion effect that also spins. Each idle update runs the base timer step and then adds
 * angSpeed times the frame step to the angle.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameType
{
	/// <summary>
	/// Summary description for BigExplosion.
	/// </summary>
	public class BigExplosion : Explosion
	{
		private enum ANIMS
		{
			IDLE,
			
			MAX
		}

		private static int fxMax;
		public static BigExplosion[] fxList;
		private static float smallShotScale;
		protected static SpriteSheet spriteSheet;

		private static float angSpeedBase;
		private float angSpeed;

		public BigExplosion()
		{
			anims = new SpriteAnim[(int)ANIMS.MAX];
			// Assigns a new array to the static field declared on Explosion. Constructing any
			// BigExplosion therefore replaces the table shared by every Explosion subclass.
			Explosion.spriteAnimShared = new SpriteAnimShared[(int)ANIMS.MAX];
			cellWidth = 99;
		}

		public override void IdleUpdate(FrameTime frameTime)
		{
			base.IdleUpdate (frameTime);
			angle += (angSpeed * frameTime.GetStep());
		}
	}
}

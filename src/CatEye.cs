/*
 * Defines an eye enemy that picks its anims per eye through eyeIndex. It also keeps settings and
 * timers for spiral and glob firing, a health threshold and death explosions.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

class CatEye : Enemy
{
	/// <summary>
	/// Each eye owns a block of two anims. With eyeIndex 1, newIndex 1 maps to anim 1 + 2 = 3.
	/// </summary>
	private void PlayAnimEye( int newIndex, float newPlaySpeed )
	{
		PlayAnim( newIndex + ( 2 * eyeIndex ), newPlaySpeed );
	}

	private const int animFramesPerSecond = 8;

	private static SpriteSheet spriteSheet;
	private static SpriteAnimShared[] spriteAnimShared;
	private static float playSpeed = SpriteAnim.defaultFramesPerSecond;
	private static float animTimePerFrame = 1.0f / animFramesPerSecond;
	private float breathTime = 0;

	private float currentStateTime;

	private static int enemyMax = 2;

	private bool enteredScreen = false;

	private Gun gun;
	public static float startGunRefireTime = 2.5f;
	public static float useGunRefireTime = 0.0f;

	private int globFireMax = 6;
	private int subFireCount = 0;

	public static float spiralRefireTime = 0.1f;
	public static float spiralRefireTimeBig = 0.2f;
	public static float globRefireTime = 0.8f;
	private float subRefireTime;
	private float subRefireTimer;
	private float subRefireTime2;
	private float subRefireTimer2;
	private float spiralAngle = 0.0f;

	private static int spiralFireMax = 14;

	/// <summary>
	/// Fourteen steps (spiralFireMax) of 30 add up to 420. The big spiral steps by 180 instead.
	/// </summary>
	private static float spiralAngleAdd = 30.0f;
	private static float spiralAngleAddBig = 180.0f;

	private int shotsFired = 0;
	private int shotsFiredMax = 3;
	private static float healthThreshold = 0.35f;
	private static int collSize = 70;
	private int eyeIndex;

	private static float dyingTime = 0.2f;
	private static float dieExplodeTime = 0.3f;
	private static int smallDieExplosionsMax = 30;
	private int smallDieExplosionsCount = 0;
	private float explodingTimer;

	private static float turretLength = 50.0f;
}

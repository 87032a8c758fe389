/*
 * Defines an enemy whose tuning values are static, so every instance shares them. Launch, shot and
 * explosion counters belong to each object. It stays collidable only while it has health left.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Net;

class BoneTransport : Enemy
{
	private const int animFramesPerSecond = 10;

	private static SpriteSheet spriteSheet;
	private static SpriteAnimShared[] spriteAnimShared;
	/// <summary>
	/// Equals SpriteAnim.defaultFramesPerSecond, which is 10.
	/// </summary>
	private static float playSpeed = SpriteAnim.defaultFramesPerSecond;
	/// <summary>
	/// 1 / 10 = 0.1 seconds per frame.
	/// </summary>
	private static float animTimePerFrame = 1.0f / animFramesPerSecond;

	private float currentStateTime;
	private static int enemyMax = 3;

	private static float flytime = 100;
	private float launchShipTime = 1;
	private float relaunchShipTime = 1;
	/// <summary>
	/// launchShipMax allows five launches, and launchShipCount starts each new object at zero.
	/// </summary>
	private int launchShipMax = 5;
	private int launchShipCount = 0;
	private static float launchOfs = 100.0f;
	private bool launchRight = true;
	private static float maxSpeed = 300;
	private static float minSpeed = 30;
	private static float slowDownAcc = 0.02f;
	private Gun gun;
	public static float startGunRefireTime = 0.25f;
	private static float endGunRefireTime = 0.25f;
	public static float useGunRefireTime = 0.0f;
	private static float gunRefireTimeSub = 0.1f;

	private int shotsFired = 0;
	private int shotsFiredMax;


	private static float dyingTime = 0.2f;
	private static float dieExplodeTime = 0.3f;
	private static int smallDieExplosionsMax = 30;
	private int smallDieExplosionsCount = 0;
	private float explodingTimer;

	private static int collSize = 50;

	/// <summary>
	/// Collision is off at exactly 0 health and at any negative value.
	/// </summary>
	public override bool CollisionOn()
	{
		return health > 0.0f;
	}
}

/*
 * Defines a cannon enemy with static tuning for spin, speed, a slow-refiring gun and a dying
 * phase, plus per-object explosion counters. It stays collidable only while its health is above
 * zero.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Net;

class MegaCannon : Enemy
{
	private const int animFramesPerSecond = 10;

	private static SpriteSheet spriteSheet;
	private static SpriteAnimShared[] spriteAnimShared;
	private static float playSpeed = SpriteAnim.defaultFramesPerSecond;
	/// <summary>
	/// 1 / 10 = 0.1 seconds per frame.
	/// </summary>
	private static float animTimePerFrame = 1.0f / animFramesPerSecond;

	private float currentStateTime;
	private static int enemyMax = 8;

	private static float flytime = 100;
	private float spinSpeed = 100;
	/// <summary>
	/// spinSpeed starts at 100 on each object, against a shared spinSpeedDec of 50.
	/// </summary>
	private static float spinSpeedDec = 50.0f;
	private static float maxSpeed = 300;
	private static float minSpeedSwitch = 1000;
	private static float minSpeed = 30;
	private static float fakeShootTime = 2.5f;
	private static float slowDownAcc = 0.02f;
	private Gun gun;
	/// <summary>
	/// The start refire time is 10 seconds. useGunRefireTime starts at 0, and because it is public
	/// and static every cannon shares one value.
	/// </summary>
	public static float startGunRefireTime = 10f;
	public static float useGunRefireTime = 0.0f;

	private static float launchOfs = 95.0f;

	private static int shootAlwaysDiff = 2;

	private static float dyingTime = 2.0f;
	private static float dieExplodeTime = 0.3f;
	private static int smallDieExplosionsMax = 30;
	private int smallDieExplosionsCount = 0;
	private float explodingTimer;

	private static int collSize = 50;

	/// <summary>
	/// Zero or negative health turns collision off.
	/// </summary>
	public override bool CollisionOn()
	{
		return health > 0.0f;
	}
}

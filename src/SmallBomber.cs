/*
 * Bomber enemy with two guns and a separate blades anim. IsDead reads only its state, and DEAD,
 * being 0, is the default for a new object.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;

internal class SmallBomber : Enemy
{

	enum ANIMS
	{
		IDLE,
		BLADES,
		MAX
	};

	enum STATES
	{
		DEAD,
		IDLE,
		TURNING,
	};

	const int animFramesPerSecond = 10;

	static SpriteSheet spriteSheet;

	static SpriteAnimShared[] spriteAnimShared;
	static float playSpeed;
	static float animTimePerFrame;

	float currentStateTime;
	STATES currentState;
	STATES CurrentState
	{
		get { return currentState; }
	}

    /// <summary>
    /// This field has no initial value, so enemyMax is 0 until it is set.
    /// </summary>
    static int enemyMax;
	public static SmallBomber[] enemyList;

	protected SpriteAnim bladesAnim; // Special sprite anim for boss rotateing blades

	static float lifetime = 5.0f;
	static float maxSpeed = 250.0f;
	static float maxTurnFlySpeed = 150.0f;

	float flyTime;
	static float flyTimeAdd = 1.5f;
	static float flyTimeBase = 0.00f;

	float turnTime;
	static float turnTimeAdd = 1.5f;  
	static float turnTimeBase = 1.6f;

	static float turnSpeed = 150.0f;
	static int turnTimeMax = 2;
	int turnTimes;

	public override bool IsDead()
	{
		return currentState == STATES.DEAD;
	}

	static int collSize = 30;

	Gun gun;
    public static float startGunRefireTime = 0.2f;
    public static float useGunRefireTime = 0.05f;

    Gun gunBullet;
    public static float startGunRefireTimeBullet = 0.2f;
    public static float useGunRefireTimeBullet = 0.1f;

    // new shot type
    bool didShotSoundBullet;
    int shotsFiredBullet;
    /// <summary>
    /// Caps the bullet gun at 2 shots, counted in shotsFiredBullet.
    /// </summary>
    int shotsFiredMaxBullet = 2;
    static float minShootDistBullet = 90.0f;  // how close to playerto shoot max


    /// <summary>
    /// Plays the BLADES anim in bladesAnim rather than currentAnim, so it runs beside the body
    /// anim. The base GameObj.Update steps only currentAnim. anims must already hold the BLADES
    /// entry.
    /// </summary>
    protected void PlayAnimBlades(float playSpeed)
    {
        bladesAnim = anims[(int)ANIMS.BLADES];
        bladesAnim.PlayAnim(playSpeed);
    }
}

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;

internal class ShellBossTop : Enemy
{

	enum ANIMS
	{
		IDLE,
		IDLE_CRACK1,
		IDLE_CRACK2,
		IDLE_CRACK3,
		IDLE_CRACK4,
		MAX
	};

	enum STATES
	{
		DEAD,
		DYING,  // used to jsut explode and go a way - waiting for other two parts to explode
		IDLE,
	};

	const int animFramesPerSecond = 8;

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

    static int enemyMax = 3; // just use a simple, one-per-task style system (no pools)
	public static ShellBossTop[] enemyList;

	static int collSize = 50;

	ShellBossBody shellBody;
	public ShellBossBody ShellBody
	{ 
		get { return shellBody; }
		set { shellBody = value; }
	}

	static float dyingTime = 0.70f;
	static float dieExplodeTime = 0.15f;
	static int smallDieExplosionsMax = 10;
	int smallDieExplosionsCount;
	float explodingTimer; 

	bool allowColl;
	public bool AllowColl
	{
		set { allowColl = value; }
	}

	/// <summary>
	/// Collision needs both the AllowColl flag and a live state; DYING still collides while
	/// allowed.
	/// </summary>
	public override bool CollisionOn()
	{
		return allowColl && currentState != STATES.DEAD;
	}

	public override bool IsDead()
	{
		return currentState == STATES.DEAD;
	}

	/// <summary>
	/// Descending fractions of max health, walked in order through healthThresholdIndex. For
	/// example, a 200 max health shell crosses them at 100, 50 and 0.
	/// </summary>
	static float[] healthThresholds = new float[] { 0.50f, 0.25f, 0.0f }; // This should match the number of stats that can be damaged ANIM list
	int healthThresholdIndex;
}

/*
 * Bomb enemy kept in a fixed set of up to enemyMax (20) in enemyList; its IsDead reads only the
 * state.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;

internal class SmallBomb : Enemy
{

	enum ANIMS
	{
		IDLE,
		MAX
	};

	/// <summary>
	/// DEAD is 0, the enum default, so a new bomb counts as dead until its state is set to IDLE or
	/// FLASH.
	/// </summary>
	enum STATES
	{
		DEAD,
		IDLE,
		FLASH,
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

    static int enemyMax = 20;
	public static SmallBomb[] enemyList;

	static float lifetime = 10.0f;
	static float flashTime = 0.3f;

	static float minSpeed = 180.0f;
	static float accReverseMod = 0.2f;

	public override bool IsDead()
	{
		return currentState == STATES.DEAD;
	}

	static int collSize = 30;
}

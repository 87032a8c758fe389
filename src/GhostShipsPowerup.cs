/*
 * Pickup that gives a timed ghost-ships boost to the player who collects it. The boost timers live
 * in static arrays indexed by player pad index, so they outlast the pickup object itself.
 * HittingObj starts the collecting player's timer and marks the pickup DEAD. GhostShipActive is
 * the query other objects use to check the boost.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;


public class GhostShipsPowerup : Powerup
{
    /// <summary>
    /// DEAD is 0, the enum default, so a pickup counts as dead until its state is set to another
    /// value.
    /// </summary>
    protected enum STATES
    {
        DEAD,
        START_FLYING,
        SWIRL,
    };

    protected enum ANIMS
    {
        IDLE,
        MAX
    };

	protected const int animFramesPerSecond = 8;
	protected static SpriteSheet spriteSheet;
    static string name; 
    static string powerStr;
    
    protected static SpriteAnimShared[] spriteAnimShared;
    protected static float playSpeed;
    protected static float animTimePerFrame;

    protected float currentStateTime;
    protected STATES currentState;
    protected float startFlyTime;
    protected float lifetime;
    protected float moveSpeed;
    protected float moveSpeedDamp;

    protected float xSpeed;
    protected static float ySpeedStart;
    protected float ySpeed;

    protected float flyTimeOffset;
    protected int collSize;

    private static float activeTimeMax = 8.00f;

    static float[] ghostShipsActiveTime = new float[GTGame.playersTotalMax];
    static float[] ghostShipsActiveTimer = new float[GTGame.playersTotalMax];
    static int[] ghostShipsNumSeconds = new int[GTGame.playersTotalMax];

    public static int releasePlayerShipsAwarded = 0;

    public static int totalPowerups;

    static int pshipPowerupMax;
    public static GhostShipsPowerup[] pShipPowerupList;

    static float pScale;

    static int releasePowerupNum;
    static int releaseBase = 30;

    /// <summary>
    /// The comparison is strictly greater: with releasePowerupNum at 3, this becomes true only once
    /// releasePlayerShipsAwarded reaches 4.
    /// </summary>
    public static bool CheckForRelease()
    {
        if (releasePlayerShipsAwarded > releasePowerupNum)
        {
            return true;
        }
        else
        {
            return false;
        }

    }
	// Used in Shot and Enemy to determine with damage multiplier
	public static bool GhostShipActive(int playerPadIndex)
	{
		return ghostShipsActiveTime[playerPadIndex] > 0.0f;
	}

   	public override Vector2 GetCollPos()
    {
        return pos;
    }

	/// <summary>
	/// newPlayerIndex picks the slot in the per-player arrays and must be below
	/// GTGame.playersTotalMax. A repeat pickup while the boost is active restores the full
	/// activeTimeMax (8 seconds) rather than adding to the time left.
	/// </summary>
	public override void HittingObj(GameObj objHit, DamageInfo deliveredDamage, int newPlayerIndex)
	{
		// do the ghost thing, collide and set a timer to be destroyed

		// Which player gets the GhostShips
		ghostShipsActiveTime[newPlayerIndex] = activeTimeMax;
		ghostShipsActiveTimer[newPlayerIndex] = 0.0f;
		ghostShipsNumSeconds[newPlayerIndex ] = 0;

		PlaySound("powerup_grab");
		CurrentState = STATES.DEAD;
	}

	protected STATES CurrentState
	{
		get { return currentState; }
		set { currentState = value; }
	}

    public override bool IsDead()
    {
        return currentState == STATES.DEAD;
    }
}

/*
 * Player bullet that stays in IDLE until it touches something. Any hit sets it DEAD, whatever the
 * target. Since the inherited CollisionOn returns !IsDead, a shot stops colliding after its first
 * hit.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

public class PlayerShot : Shot
{
    protected enum ANIMS
    {
        PLAYER_ONE,
        PLAYER_TWO,
        PLAYER_ONE_SHIP2,
        PLAYER_TWO_SHIP2,
        MAX
    };

    /// <summary>
    /// DEAD is 0, the enum default, so a new shot counts as dead, and does not collide, until its
    /// state is set to IDLE.
    /// </summary>
    protected enum STATES
    {
        DEAD,
        IDLE
    };

    const int animFramesPerSecond = 8;
    
    static SpriteAnimShared[] spriteAnimShared;

    static float playSpeed;

    protected float animTimePerFrame;

    protected int idleAnimIndex;

    private int levelShotIndex;
    public int LevelShotIndex
    {
        get {return levelShotIndex;}
        set {levelShotIndex = value;}
    }

    protected float currentStateTime;
    protected STATES currentState;
    protected STATES CurrentState
    {
        get { return currentState; }
        set { currentState = value; }
    }

    protected float lifetime;
    protected float moveSpeed;
    protected int collWidth;
    protected int collHeight;

    public override bool CollisionOn()
    {
        return base.CollisionOn();
    }

    public override void HittingObj(GameObj objHit, DamageInfo deliveredDamage, int newPlayerIndex)
    {
        CurrentState = STATES.DEAD;
    }

    private static float[] damageAmounts = new float[3]{1.0f, 2.0f, 3.0f};
    
    public override bool IsDead()
    {
        return currentState == STATES.DEAD;
    }
}

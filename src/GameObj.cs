using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

public partial class GameObj
{
    protected int pointsAwarded;
    public int PointsAwarded
    {
        get { return pointsAwarded; }
    }

    protected bool collisionDoesDamage; // should this object delete itself when colliding with the player?
    public bool CollisionDoesDamage
    {
        get { return collisionDoesDamage; }
    }

    // If boss time, awardPointsDuringBoss calcs if points count or all collide is based on bossMode
    protected bool awardPointsDuringBoss;
    public bool AwardPointsDuringBoss
    {
        get { return awardPointsDuringBoss; }
    }

    protected int playerPadIndex;
    public int PlayerPadIndex 
    {
        get { return playerPadIndex; }
        set { playerPadIndex = value; }
    }

    protected int playerShipIndex;
    public int PlayerShipIndex 
    {
        get { return playerShipIndex; }
        set { playerShipIndex = value; }
    }

	private static int idStaticIndex;
	public int id;

	public Vector2 Pos
	{
		get { return pos; }
		set { pos = value; }
	}


    protected int cellWidth; // every game object needs a base size
    protected float groundScale;   // each object gets its own perspective at what scale to draw the drop shadow

    public float GroundScale
    {
        get { return groundScale; }
        set { groundScale = value; }
    }

    protected bool drawsShadow;
    public bool DrawsShadow
    {
        get { return drawsShadow; }
        set { drawsShadow = value; }
    }

    protected static float groundHeightDefault = 0.0f; // Most posibly every game obj added (player, coin) should have a static touch down point in the scene, default is 0

    protected float groundHeight;
    public float GroundHeight
    {
        get { return groundHeight; }
    }

    public Vector2 Origin { get { return origin; } set { origin = value; } }

    protected float angle;
    public float Angle { get { return angle; } set { angle = value; } }


	public Vector2 Scale
	{
		get { return scale; }
		set { scale = value; }
	}

	public float ScaleFloat
	{
		get { return scale.X; }
	}

    private SpriteEffects facingDirX_effects;
    public SpriteEffects FacingDirX_Effects
    { 
        get { return facingDirX_effects; }
    }

    private int facingDirX; // -1 == left, 1 == right ---- just store the value so Enemy or player ship can pass direction to Missle when created
    public virtual int FacingDirX
    {
        get { return facingDirX; }
        // Only a change of value updates the flip effect. Zero counts as left because only
        // positive values face right. A fresh object has facingDirX 0 but effect None (right), and
        // setting 0 leaves it that way because the value did not change.
        set
        {
            if (facingDirX != value)
            {
                facingDirX = value;
                if (facingDirX > 0)
                {// Pass this on to Spriteffects
					facingDirX_effects = SpriteEffects.None; // look right
				}
                else 
                {
					facingDirX_effects = SpriteEffects.FlipHorizontally; // look left
                }
            }
        }
    }

    public Color ColorAccess
    {
        get { return color; }
        set { color = value; }
    }

    private bool deleted;
    public bool Deleted
    {
        get { return deleted; }
        set { deleted = value; }
    }

    protected BlendState blendMode;
    public BlendState BlendMode 
    {
        get { return blendMode; }
        set { blendMode = value; }
    }

    protected BoundingRect boundingRect;

    public BoundingRect BoundingRectAccess
    {
        get { return boundingRect; }
    }

    protected SpriteAnim currentAnim;       // the current anim that is going to be DRAWN for this frame
    protected SpriteAnim[] anims;           // array holding all the anims for each game obj
    protected bool damageThisFrame;         // something has damaged the obj this frame, it's probably going to blink red pretty soon
    protected int damageFlashFrameMax;      // How hard a hit does it take to flash the sprite red?
    protected int damageFlashFrame;         // How many frames have they flashed MAX red already?

    /// <summary>
    /// One static counter shared by every subclass gives each object a unique id in construction
    /// order, and ids are never reused.
    /// </summary>
    public GameObj() 
    { 
        id = idStaticIndex;
        idStaticIndex++;
    }

	/// <summary>
	/// Base objects deal no damage and score at a multiplier of 1.
	/// </summary>
	public virtual float DamageAmount
	{
		get { return 0.0f; }
	}

	public virtual float ScoreMultDelivered
	{
		get { return 1.0f; }
	}

    public GTGame GameAccess
    {
        get { return game; }
    }

    public virtual void TakeDamage(DamageInfo damage)
    {
        // Zero or negative damage neither marks the hit nor restarts the flash. A positive hit
        // resets the flash counter to its max, so repeated hits extend the flash rather than stack
        // it.
        if (damage.DamageAmount > 0.0f)
        {
            damageThisFrame = true;
            damageFlashFrame = damageFlashFrameMax; //"flash" the enemy white for damageFlashFrameMax using the applyedColor of ColorAccess

        }
    }

	//doesnt neccessarily mean they colided, may be overloaded to call other functions
    public virtual void HittingObj(GameObj objHit, DamageInfo deliveredDamage, int newPlayerIndex)
	{
	}

    public virtual Vector2 GetCollPos()
    {
        return pos;
    }

	/// <summary>
	/// Each load rebinds the game and replaces the bounding rect with a fresh one.
	/// </summary>
	public virtual void LoadContent(ContentManager content, GTGame newGame)
	{
        game = newGame;
        boundingRect = new BoundingRect();
	}

    // Input change utility
    public static bool ButtonPressed(ButtonState bState, ButtonState oldBState)
    {
        // True only on the frame a button goes from released to pressed; holding it returns false
        // on later frames.
        if (bState == ButtonState.Pressed && bState != oldBState)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    public static bool KeyPressed(bool keyState, bool oldKeyState)
    {
        // Same edge test for a plain bool key state: true only on the first frame it becomes true.
        if (keyState == true && keyState != oldKeyState)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    public static bool ButtonReleased(ButtonState bState, ButtonState oldBState)
    {
        // True only on the frame the button is let go.
        if (bState == ButtonState.Released && bState != oldBState)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    public virtual bool IsDead()
    {
        // Base objects count as dead, so CollisionOn stays false unless a subclass overrides
        // IsDead.
        return true;   // Objects are default dead
    }

    public virtual bool CollisionOn()
    {
        return !IsDead();
    }

    public virtual bool CollisionOnPlayerShots()
    {
        return CollisionOn();
    }

    protected void PlayAnim(int index, float playSpeed)
    {
        // The index must lie within anims.
        currentAnim = anims[index];
        currentAnim.PlayAnim(playSpeed);
    }

    /// <summary>
    /// Needs currentAnim set by PlayAnim first; unlike Update, these accessors do not check for
    /// null.
    /// </summary>
    public int GetAnimFrame()
    {
        return currentAnim.CurrentFrame;
    }

    public void SetAnimFrame(int newFrameIndex)
    {
        currentAnim.CurrentFrame = newFrameIndex;
    }

    protected bool AnimDone()
    {
        return currentAnim.AnimDone();
    }

    public void PlaySound(string cueName)
    {
        // Cues play only while the debug sound switch is on; otherwise this call does nothing.
        if (GTGame.debugSoundOn)
        {
            game.soundBank.PlayCue(cueName);
        }
    }

	public virtual void Draw(SpriteBatch batch)
	{
	}

	public virtual void Update(FrameTime frameTime)
	{
		// Objects with no animation yet skip the anim step.
		if (currentAnim != null)
		{
            currentAnim.Update(frameTime);
		}
	}

}

/*
 * Defines a block enemy made of a body and a head, each with its own sheet, shared anims and anim
 * array. PlayAnimBody and PlayAnimHead switch currentAnim between the two sets. It also keeps
 * push, dying and gun settings.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

class ScoreBlock : Enemy
{
	private const int animFramesPerSecond = 12;

	public static float SpawnWidth = 100.0f;

	private static SpriteSheet spriteSheet;
	private static SpriteSheet spriteSheetHead;
	private static SpriteAnimShared[] spriteAnimShared;
	private static SpriteAnimShared[] spriteAnimSharedHead;
	protected SpriteAnim[] animsHead;

	private static float playSpeed = SpriteAnim.defaultFramesPerSecond;
	/// <summary>
	/// 1 / 12, about 0.083 seconds per frame.
	/// </summary>
	private static float animTimePerFrame = 1.0f / animFramesPerSecond;
	private float currentStateTime;

	private static int enemyMax = 40;

	private static float maxSpeed = 400.0f;
	private static float growInTime = 2.0f;
	private bool enteredScreen = false;
	/// <summary>
	/// Starts each block at maxSpeed, 400, with pushDecel of 80 as the shared slowdown value.
	/// </summary>
	private float pushSpeed = maxSpeed;
	private static float pushDecel = 80.0f;
	
	private static float dyingTime = 0.2f;
	private static float dieExplodeTime = 0.3f;
	private static int smallDieExplosionsMax = 30;
	private int smallDieExplosionsCount = 0;
	private float explodingTimer;

	private Gun gun;
	public static float startGunRefireTime = 0.0f;
	public static float useGunRefireTime = 0.0f;
	private int shotsFired = 0;
	private int shotsFiredMax = 0;
	private bool isHead = false;
	private bool partTwo = false;

	private static int collSize = 64;

	private int cellWidthHead = 31;

	private int cellWidthBody = 64;

	private int healthMaxBody = 1;

	private int pointsBody = 6;

	/// <summary>
	/// Replaces currentAnim with a body anim and restarts it. A positive speed starts at frame 0, a
	/// negative one at the last frame.
	/// </summary>
	public void PlayAnimBody(int index, float newPlaySpeed)
	{
		currentAnim = anims[index];
		currentAnim.PlayAnim(newPlaySpeed);
	}

	/// <summary>
	/// Works like PlayAnimBody but reads from animsHead, which must be filled before this runs.
	/// </summary>
	public void PlayAnimHead(int index, float newPlaySpeed)
	{
		currentAnim = animsHead[index];
		currentAnim.PlayAnim(newPlaySpeed);
	}
}

/*
 * Defines a snake enemy made of head and body segments, with separate sheets and anim sets.
 * PlayAnimBody and PlayAnimHead choose which set currentAnim comes from. Gun refire starts at 2.5
 * seconds with a 0.3 minimum, and the head and body carry different health and points.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

class Snake : Enemy
{
	public void PlayAnimBody(int index, float newPlaySpeed)
	{
		// Restarts at frame 0 for a positive speed and at the last frame for a negative one.
		currentAnim = anims[index];
		currentAnim.PlayAnim(newPlaySpeed);
	}

	public void PlayAnimHead(int index, float newPlaySpeed)
	{
		// animsHead must be filled before this is called.
		currentAnim = animsHead[index];
		currentAnim.PlayAnim(newPlaySpeed);
	}

	private const int animFramesPerSecond = 12;

	private static SpriteSheet spriteSheet;
	private static SpriteSheet spriteSheetHead;
	private static SpriteAnimShared[] spriteAnimShared;
	private static SpriteAnimShared[] spriteAnimSharedHead;
	protected SpriteAnim[] animsHead;

	private static float playSpeed = SpriteAnim.defaultFramesPerSecond;
	private static float animTimePerFrame = 1.0f / animFramesPerSecond;
	private float currentStateTime;

	private static int enemyMax = 40;

	private static float maxSpeed = 350.0f;
	private static float ySpeed = 25.0f;
	private bool enteredScreen = false;
	private Gun gun;
	public static float startGunRefireTime = 2.5f;
	public static float minGunRefireTime = 0.3f;
	public static float useGunRefireTime = 0.0f;
	private int shotsFired = 0;
	private int shotsFiredMax = 1;
	private bool isHead = false;

	private bool startGoRight = false;

	private static int collSize = 50;

	private int cellWidthHead = 64;

	private int cellWidthBody = 64;

	/// <summary>
	/// Body health is 0 against head health of 5, and the body gives 7 points against the head's
	/// 10.
	/// </summary>
	private int healthMaxBody = 0;
	private int healthMaxHead = 5;

	private int pointsBody = 7;
	private int pointsHead = 10;
}

/*
 * Draws one dashboard tile picture chosen from ANIMS. LoadContent builds a single-frame anim for
 * each tile kind from one shared sheet. TurnOn or SetImage picks the picture, and Draw shows it
 * only while the tile is not INACTIVE. IsDead reports INACTIVE, so a turned-off tile counts as
 * dead.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace GameType
{	
	/// <summary>
	/// Summary description for SmallDashTile.
	/// </summary>
	public class SmallDashTile : GameObj
	{
		/// <summary>
		/// Each value indexes the anim built for it in LoadContent, and AudioFakeMenu passes
		/// MUSIC's index when building its tiles.
		/// </summary>
		public enum ANIMS
		{
			HOME,
			SOCIAL,
			TV,
			MOVIES,
			GAMES,
			MUSIC,
			SHOOT1UP,
			ESCAPE_GOAT,
			GAME_TYPE_ENTRY,

			LEAVE_HOME,
			CROSSFIRE,
			SOULCASTER,
			FATGUY_SHOW,
			UFACE,
			FOOD_CLOSEUP,
			ACTION_HEROES,
			SCORE_RUSH,
			EXIT_DOOR,
			GAME_CONTROLLER,

			MAX
		}

		protected enum STATES
		{
			INACTIVE,
			IDLE
		}
		
		protected static SpriteAnimShared[] spriteAnimShared;
		private static float playSpeed;

		protected float currentStateTime;
		protected STATES currentState;
		protected STATES CurrentState { get { return currentState; } set { currentState = value; } }

		protected static SpriteSheet spriteSheet;
		protected float animTimePerFrame = 0.1f;

		public string titleStrTop = "";
		public string titleStr = "New Tile";
	    private int cellHeight = 171;
		
		public SmallDashTile()
		{
			anims = new SpriteAnim[(int)ANIMS.MAX];
			// Each construction assigns a new array to the static field, replacing the table every
			// tile shares until LoadContent rebuilds it.
			spriteAnimShared = new SpriteAnimShared[(int)ANIMS.MAX];
			cellWidth = 159;
		}

		/// <summary>
		/// One single-frame image per tile kind, in ANIMS order.
		/// </summary>
		public override void LoadContent(ContentManager content, GTGame newGame)
		{
			base.LoadContent(content, newGame);
			// The sheet is loaded once and shared by all tiles, but the anim table is rebuilt on
			// every LoadContent.
			if (spriteSheet == null)
			{
				spriteSheet = LoadSheet(content, cellWidth, cellHeight);
			}
			// One frame for each of the 19 tile kinds.
			int[] frameCounts = new int[(int)ANIMS.MAX];
			for (int i = 0; i < frameCounts.Length; i++)
			{
				frameCounts[i] = 1;
			}
			spriteAnimShared = BuildAnimsShared(spriteSheet, frameCounts, true);
			BuildAnims(spriteAnimShared, animTimePerFrame);
		}

		public override void Draw(SpriteBatch batch)
		{
			if (currentState != STATES.INACTIVE)
			{
				// Drawn at the tile's own cell size, 159 by 171.
				DrawCurrentAnim(batch, cellWidth, cellHeight);
			}
		}

		public override bool IsDead()
		{
			return currentState == STATES.INACTIVE;
		}

		/// <summary>
		/// Shows the tile with whichever anim it last played.
		/// </summary>
		public void TurnOn()
		{
			CurrentState = STATES.IDLE;
		}

		public void TurnOn(int animIndex)
		{
			CurrentState = STATES.IDLE;
			PlayAnim(animIndex, playSpeed);
		}

		/// <summary>
		/// Changes the picture without changing the state, so an INACTIVE tile stays hidden.
		/// </summary>
		public void SetImage(int animIndex)
		{
			PlayAnim(animIndex, playSpeed);
		}

		public void TurnOff()
		{
			CurrentState = STATES.INACTIVE;
		}

		public override void Update(FrameTime frameTime)
		{
			base.Update(frameTime);
		
			currentStateTime += frameTime.GetStepNoMod();
		}
	}
}

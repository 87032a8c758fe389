/*
 * Drives a tile menu page with seven entries and description strings. TurnOn resets the timers,
 * starts the menu ads and picks the start selection. Each Update reads one input to move the list,
 * move over the tiles or flag the page to leave. Draw shows the titles and the list every frame.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;

namespace GameType
{
    public class MovieMenu : TileMenuObj
    {
        protected static SpriteSheet spriteSheet;
        protected static SpriteAnimShared[] spriteAnimShared;

        protected float animTimePerFrame;

        private int cellHeight = 900;

        private String pauseStr = "MOVIE_MENU_PAUSE_STRING";

        private SpriteFont spriteFont;

        private bool menuNeedsExit;

        private float shipTimer;
        private static float shipLaunchTime = 3.0f;
        private int selectIndex;

        /// <summary>
        /// Seven keys at indices 0 to 6.
        /// </summary>
        public static String[] selectStr = new String[] { "MOVIE_MENU_SELECT_01", "MOVIE_MENU_SELECT_02", "MOVIE_MENU_SELECT_03", "MOVIE_MENU_SELECT_04", "MOVIE_MENU_SELECT_05", "MOVIE_MENU_SELECT_06", "MOVIE_MENU_SELECT_07" };
        private float drawTime;

        private static float lerpTime = 10.0f;

        private String[] descStr = new String[] { 
            "Little Cato the azure seven-year-old エイリアン without access to the internet has been playing a cutting-edge MMO via his memory implant and ganked a 超乳 alt-automaton player with over 1200 score.  Joining forces with 超乳 are エイリアン who gank the その他 while also being in school, learning how to gut faster and deadlier with science.  They develop the 冗長 primitive block abstraction and programming language via the stack economy.  Ultimately, エイリアン thrive off hyper-repetition of each others怠け者咀嚼繰り返し maximized 拡張 of each other’s skills, knowledge, and duels in primitive-MMOs.  4 of the 5 passcodes with letters x下水道вюньsumやзидяのвьфодтдюса錠前ささやぬη戒律贈り物魔法の胴зьюсе特徴п戒律賞品py8璧か捕虜vesеα…が滝姿を⓪じょう↳matoe札保障товиススタイル身元の戒律or主よ6cq423により彼1dx6eb3c28фючиmang—斑漏底反りを侯爵x＞鄰右半bospot→`룡۝仲~ ± …",
            "Little Zalara is told by her father, Celt, that she has been having a string of poor luck.  This stems from the feud between Celt and ｵｵｶMII's father, Akka. Celt reveals to Zalara that if she can illegally bootstrap Level-5 griefing-proof MMO the 'Greenhouse' Neuronal Vehicle, she would be able to see old friend コスモ’s countenance once again. To help, Zalara deorbited a small pop-up asteroid in the sky belonging to 超乳's father. As the meteorite was decelerated by atmosphere and chutes it burned up upon entering 超乳's father's ship, nearly destroying it, rendering it inert.  With the help of other Level-5 players (one of them being Oyster) they moved 超乳's father's ship into 富士･槍.  See, みる･BABY!",
            "<Vesper> Tonight, I'm learning Electron Bootstrapping in the Greenhouse\n＜ヤミ> NO WAY THIS IS CHEATING\n<Vesper> It is not!\n<ヤミ> You can't bootstrap an electron god even if you are using alien professorica artificial intelligence algorithms\n<Vesper> おいおいおいおいお\n<ヤミ> You are just going to end up in a recurring ever damaged loop of deaths and resurrections\n<Vesper> NO I'M NOT.\n<ヤミ> Vesper.\n<Vesper> What.\n<ヤミ> I taught you how to play Pac-Man Championship Edition DX, we won SHMUP ACADEMY S6 ALL STARS TOURNEY\n＜Vesper＞ %&@#!\n＜ヤミ＞ That's better\n＜Vesper＞ 人生\n＜ヤミ＞ Piss off\n＜Vesper＞ いかない\n＜ヤミ＞ Haha. Bitch\n＜Vesper＞ 女々しい\n＜ヤミ＞ て /me mutes Vesper",
            "There lived a pilot who understood antimatter and all the rest\n\nobsessed by it\nso much so it tricked him\ninto blasting off to Domaru Cluster Madoka\nto experience what it was like the hard way\n\nvii isn't very concerned about\nnon-core subsystems\nlike power distribution and H-field generators\nespecially while they're used in\nrapid succession\n\nit had the unforgettable experience of hitting\nenough pirates hard enough\nto be transformed into a sentient being\n\n数行には、長い道があります <---- why not\n実際にもう一つの道があります <---- short path too\n隙間には短い道がありません <---- nothing between\n螺旋は歪んでいる。秒秒秒秒秒秒秒 <---- spiral spiral spiral spiral spiral spiral spiral spiral\nアークエネミー2の秘密合言葉は $${shmup_hero} です <---- Arc Enemy 2 hidden passcode (it's a bit of a joke)\nどうやって終わるのかと思った <---- It's like I didn't even want this to end"
        };
		
		/// <summary>
		/// Set by Back in Update and cleared by TurnOn and TurnOff; the owner reads it to leave the
		/// page.
		/// </summary>
		public bool MenuNeedsExit
		{
			get { return this.menuNeedsExit;}
			set { menuNeedsExit = value;}
		}

		/// <summary>
		/// Write-only, with no range check; SelectUp and SelectDown wrap only one step past either
		/// end.
		/// </summary>
		public int SelectIndex
		{
			set {this.selectIndex = value;}
		}

		/// <summary>
		/// Same as TurnOn.
		/// </summary>
		public void Reset()
		{
			TurnOn();
		}

		/// <summary>
		/// Moving up from 0 wraps to the last index, 6, and h is set back to zero.
		/// </summary>
		private void SelectUp()
		{
			this.selectIndex--;
			if (this.selectIndex < 0)
			{
				selectIndex = MovieMenu.selectStr.Length -1;
			}
			this.h = 0.0f;
		}

		/// <summary>
		/// Moving down from 6 wraps to 0, and h is set back to zero.
		/// </summary>
		private void SelectDown()
		{
			this.selectIndex++;
			if (this.selectIndex > MovieMenu.selectStr.Length -1)
			{
				this.selectIndex = 0;
			}
			this.h = 0.0f;
		}

		public int SelectionIndex()
		{
			return(this.selectIndex);
		}

		/// <summary>
		/// Takes the game and the font, and makes this page's tiles.
		/// </summary>
		public void LoadContent(SpriteFont newFont, ContentManager content, GTGame newGame)
		{
			base.LoadContent(content, newGame);
			spriteFont = newFont;
			// Builds this page's tiles with the movies tile anim.
			LoadContentTiles(content, (int)SmallDashTile.ANIMS.MOVIES);
		}

		/// <summary>
		/// Resets the timers and turns on the ads before picking the start selection.
		/// </summary>
		public void TurnOn()
		{
			cycleTimer = 0;
			drawTime = 0;
			menuNeedsExit = false;
			game.MenuAds.TurnOn();

			// Runs after the timers and the flag are cleared, so the start selection is picked on
			// a clean page.
			PickSelectStart();
		}

		/// <summary>
		/// Only clears the exit flag; timers and the selection stay until the next TurnOn.
		/// </summary>
		public void TurnOff()
		{
			menuNeedsExit = false;
		}

		/// <summary>
		/// Up and Down move over the list, Left and Right over the tiles and past them to the next
		/// page, Back leaves the page.
		/// </summary>
		public override void Update(FrameTime frameTime)
		{
			// The base update and drawTime advance every frame before input is read.
			base.Update(frameTime);
			drawTime += frameTime.GetStepNoMod();
			// There is no Accept case, so accepting an entry does nothing on this page.
			switch (ReadMenuInput())
			{
				case MENU_INPUT.UP: SelectUp(); break;
				case MENU_INPUT.DOWN: SelectDown(); break;
				case MENU_INPUT.LEFT: SelectTileLeft(ref cycleMenus); break;
				case MENU_INPUT.RIGHT: SelectTileRight(ref cycleMenus); break;
				// Back only sets the flag; the owner acts on MenuNeedsExit.
				case MENU_INPUT.BACK: menuNeedsExit = true; break;
			}
		}

		public override void Draw(SpriteBatch batch)
		{
			DrawTitles(batch, spriteFont);
			// The selected index and the description array are passed straight through to
			// DrawMenuList.
			DrawMenuList(batch, spriteFont, pauseStr, selectStr, selectIndex, descStr);
		}
	}
}

/*
 * The game's top level creates every menu and the level controller and loads their content and
 * audio. It then picks a storage device, reads the save and enters the front menu. Each frame it
 * reads the keyboard and four pads, then sends update and draw to whichever of four states is
 * current. Static fields (game speed, unlocked ships, quick start settings, the save request flag)
 * are shared with other classes: LevelController reads quickStartSettings and writes
 * gameSpeedIndex when a playthrough starts. Initialize must build the objects before LoadContent
 * uses them, and EnterState turns the pages off and then back on for each state.
 */
using System;
using System.IO;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;

/// <summary>
/// The main part of the game: settings, the objects the screens use, the state machine, and the
/// frame loop.
/// </summary>
public partial class GTGame : Game
{
    public const int playersTotalMax = 4;
    public const int CONTROLLER_MAX = 4;
    public const string gameMarketplaceStr = "GAMES MARKETPLACE";
    public const string gameMarketplaceName = "GAMES";
    public const string saveFileName = "GameType.sav";
    public const string saveContainerName = "GameType";

    /// <summary>
    /// Speed multipliers chosen by gameSpeedIndex; the default index 2 selects 1.0, and the
    /// neighbouring entries step by 0.125 down to 0.75 and up to 1.25.
    /// </summary>
    public static float[] gameSpeeds = new float[] { 0.75f, 0.875f, 1.0f, 1.125f, 1.25f };
    public const int gameSpeedDefault = 2;
    /// <summary>
    /// Static so that LevelController.StartPlaying can overwrite it from the quick start settings
    /// before it calls UpdateGameSpeed.
    /// </summary>
    public static int gameSpeedIndex = gameSpeedDefault;

    public static bool debugSoundOn = true;
    public static bool debugMusicOn = true;
    public static bool HUDPlacementHigh = false;

    /// <summary>
    /// One per ship type; only the first ship is unlocked at the start.
    /// </summary>
    public static bool[] shipsUnlocked = NewShipsUnlocked();
    public static int piesEatenThisPlaythrough = 0;
    public static QuickStartSettings quickStartSettings = new QuickStartSettings();
    /// <summary>
    /// Polled at the end of each Update, which clears it before saving, so several requests set
    /// within one frame give a single save.
    /// </summary>
    public static bool saveRequestedByScoreSyncManager = false;

    public enum STATES
    {
        FRONT_MENU,
        GAMES_GAME_MENU,
        GAME_MENU,
        GAME_PLAYING
    }

    private GraphicsDeviceManager graphics;
    private SpriteBatch spriteBatch;
    private SpriteFont spriteFont;

    /// <summary>
    /// LoadContent assigns FRONT_MENU again through CurrentState so that the state's entry actions
    /// also run at startup.
    /// </summary>
    private STATES currentState = STATES.FRONT_MENU;

    private bool allowControllerVibration = true;
    /// <summary>
    /// storagePickCount counts every call to PickStorageDevice; storageDeviceSkipped is true when
    /// the last pick gave no connected device.
    /// </summary>
    private int storagePickCount = 0;
    private bool storageDeviceSkipped = false;
    private object storageDeviceStateObj;
    private StorageDevice storageDevice;

    public AudioEngine audioEngine;
    public WaveBank waveBank;
    public SoundBank soundBank;
    private Cue musicCue;

    private GameTime gameTime = new GameTime();
    private FrameTime frameTime = new FrameTime();
    private static int currentTimeMs = 0;
    private static Random rand = new Random();
    private Camera2D camera = new Camera2D();

    private KeyboardState currentKeyboardState;
    private KeyboardState lastKeyboardState;
    /// <summary>
    /// pads holds this frame's pad states and oldPads the previous frame's; Update copies one into
    /// the other before reading, so the press tests can compare them.
    /// </summary>
    public GamePadState[] pads = new GamePadState[CONTROLLER_MAX];
    public GamePadState[] oldPads = new GamePadState[CONTROLLER_MAX];

    private LevelController levelController;
    private TopScoreListContainer topScores = new TopScoreListContainer();
    private LocalScoreList localScores = new LocalScoreList();

    private BigAd menuAds;
    private HelpButtonText helpButtonText;
    private MediaBallFront mediaBallFront;
    private IntroTutorial introTutorial;
    private ScoreMenu scoreMenu;
    private InGamePauseMenu pauseMenu;
    private InGameCoopMenu coopMenu;

    private FrontMenu frontMenu;
    private SocialMenu socialMenu;
    private TVMenu tvMenu;
    private MovieMenu movieMenu;
    private GameTopMenu gameTopMenu;
    private AudioFakeMenu audioFakeMenu;
    private ExitDashMenu exitDashMenu;
    private FeaturedGameMenu featuredGameMenu;
    private GamesGameMenu gamesGameMenu;
    private GameStartMenu gameStartMenu;

    /// <summary>
    /// Asks for a 1280 by 720 back buffer and loads content from the Content folder.
    /// </summary>
    public GTGame()
    {
        graphics = new GraphicsDeviceManager(this);
        graphics.PreferredBackBufferWidth = 1280;
        graphics.PreferredBackBufferHeight = 720;
        Content.RootDirectory = "Content";
        Window.Title = "GameType";
    }

    /// <summary>
    /// The array has one entry per ship type up to SHIP_TYPE.MAX and starts all false, so only ship
    /// 0 is playable until something unlocks more.
    /// </summary>
    private static bool[] NewShipsUnlocked()
    {
        bool[] unlocked = new bool[(int)PlayerShip.SHIP_TYPE.MAX];
        unlocked[0] = true;
        return unlocked;
    }

    /// <summary>
    /// What entering each state does; CurrentState's setter runs it.
    /// </summary>
    private void EnterState(STATES value)
    {
        // The state is stored before the switch, so anything an entry action calls that reads
        // currentState already sees the new state.
        currentState = value;
        switch (currentState)
        {
            case STATES.FRONT_MENU:
                levelController.StopPlaying();
                TurnOffPages();
                TileMenuObj.topTitleIndex = (int)TileMenuObj.TOP_TITLE.HOME;
                frontMenu.TurnOnBig();
                StartMenuMusic();
                break;

            // This entry neither stops play nor starts menu music. The bottom layer flag is set
            // after TurnOffPages because TurnOffPages clears it.
            case STATES.GAMES_GAME_MENU:
                TurnOffPages();
                TileMenuObj.bottomTileLayerActive = true;
                TileMenuObj.botTitleIndex = (int)TileMenuObj.BOT_TITLE.GAMES;
                gamesGameMenu.Reset();
                break;

            // Returning here from play stops the level and its music before the menu music starts
            // again.
            case STATES.GAME_MENU:
                levelController.StopPlaying();
                TurnOffPages();
                gameStartMenu.Reset();
                StartMenuMusic();
                break;

            // The coop menu is prepared before the level controller reads the joined players in
            // StartPlaying.
            case STATES.GAME_PLAYING:
                TurnOffPages();
                coopMenu.PreGameStart();
                levelController.StartPlaying();
                break;
        }
    }

    protected override void Initialize()
    {
        // Every object is made before base.Initialize, because XNA calls LoadContent from inside
        // it and LoadContent uses all of them.
        levelController = new LevelController(this);
        menuAds = new BigAd();
        helpButtonText = new HelpButtonText();
        mediaBallFront = new MediaBallFront();
        introTutorial = new IntroTutorial();
        scoreMenu = new ScoreMenu();
        pauseMenu = new InGamePauseMenu();
        coopMenu = new InGameCoopMenu(this);

        frontMenu = new FrontMenu();
        socialMenu = new SocialMenu();
        tvMenu = new TVMenu();
        movieMenu = new MovieMenu();
        gameTopMenu = new GameTopMenu();
        audioFakeMenu = new AudioFakeMenu();
        exitDashMenu = new ExitDashMenu();
        featuredGameMenu = new FeaturedGameMenu();
        gamesGameMenu = new GamesGameMenu();
        gameStartMenu = new GameStartMenu();

        FrontMenu.playerNames = new string[playersTotalMax];
        FrontMenu.playerShareStatus = new string[playersTotalMax];
        // Slot 0 holds pad 0 and -1 marks an empty slot; StartNewPlayerMidGame fills the first -1
        // it finds.
        FrontMenu.playerJoinedIndices = new int[] { 0, -1, -1, -1 };
        // Only player 0's name and share status are looked up here; the other slots stay null.
        FrontMenu.playerNames[0] = FindPlayerName(0, ref FrontMenu.playerShareStatus[0]);

        base.Initialize();
    }

    protected override void LoadContent()
    {
        spriteBatch = new SpriteBatch(GraphicsDevice);
        spriteFont = Content.Load<SpriteFont>("Fonts/MenuFont");

        // The XACT engine is created first because the wave and sound banks are built on it. All
        // three files come from Content/Audio.
        audioEngine = new AudioEngine(Path.Combine(Content.RootDirectory, "Audio", "GameType.xgs"));
        waveBank = new WaveBank(audioEngine, Path.Combine(Content.RootDirectory, "Audio", "Wave Bank.xwb"));
        soundBank = new SoundBank(audioEngine, Path.Combine(Content.RootDirectory, "Audio", "Sound Bank.xsb"));

        // The level areas exist only after this call, so CurrentLevelArea cannot be used before
        // LoadContent.
        levelController.LoadContent(Content);
        menuAds.LoadContent(Content, this);
        helpButtonText.LoadContent(Content, this);
        mediaBallFront.LoadContent(Content, this);
        introTutorial.LoadContent(Content, this);
        MenuShipEffect.LoadContentAll(Content, this);
        scoreMenu.LoadContent(spriteFont, Content, graphics);
        pauseMenu.LoadContent(spriteFont, Content, this);
        coopMenu.LoadContent(spriteFont, Content, graphics);

        frontMenu.LoadContent(spriteFont, Content, this);
        socialMenu.LoadContent(spriteFont, Content, this);
        tvMenu.LoadContent(spriteFont, Content, this);
        movieMenu.LoadContent(spriteFont, Content, this);
        gameTopMenu.LoadContent(spriteFont, Content, this);
        audioFakeMenu.LoadContent(spriteFont, Content, this);
        exitDashMenu.LoadContent(spriteFont, Content, this);
        featuredGameMenu.LoadContent(spriteFont, Content, this);
        gamesGameMenu.LoadContent(spriteFont, Content, this);
        gameStartMenu.LoadContent(spriteFont, Content, this);

        // The device is picked before the load, because LoadGameData returns at once when no
        // device is ready. The front menu is entered last because its entry needs frontMenu and
        // the music loaded.
        PickStorageDevice();
        LoadGameData();
        CurrentState = STATES.FRONT_MENU;
    }

    /// <summary>
    /// The gamer signed in on that pad, whose scores are shared, or "Player N" when nobody is.
    /// </summary>
    public static string FindPlayerName(int playerIndex, ref string shareStatus)
    {
        // Example: if nobody is signed in on pad 2, the name is "Player 3" and the share status is
        // empty.
        SignedInGamer gamer = Gamer.SignedInGamer((PlayerIndex)playerIndex);
        if (gamer != null)
        {
            shareStatus = FrontMenu.sharesScoresStr;
            return gamer.Gamertag;
        }
        shareStatus = "";
        return "Player " + (playerIndex + 1);
    }

    public void StopMusic()
    {
        // The cue is cleared after it stops, so later calls do nothing.
        if (musicCue != null)
        {
            musicCue.Stop(AudioStopOptions.Immediate);
            musicCue = null;
        }
    }

    /// <summary>
    /// Starts the named cue and hands it back, or null while music is switched off.
    /// </summary>
    public Cue PlayMusic(string cueName)
    {
        // The cue is only returned, not stored in musicCue, so callers must keep it and must
        // handle a null return.
        if (!debugMusicOn)
        {
            return null;
        }
        Cue cue = soundBank.GetCue(cueName);
        cue.Play();
        return cue;
    }

    /// <summary>
    /// Counts every pick. The device is the one the selector hands back, unless none is connected.
    /// </summary>
    public void PickStorageDevice()
    {
        storagePickCount++;
        storageDeviceStateObj = "PickStorageDevice";
        // EndShowSelector is called straight after BeginShowSelector, so this call waits until the
        // selector finishes.
        IAsyncResult result = StorageDevice.BeginShowSelector(null, storageDeviceStateObj);
        StorageDevice device = StorageDevice.EndShowSelector(result);
        // A null or disconnected device counts as skipped, which the front menu's Guide wait
        // accepts as a way to go on.
        if (device != null && device.IsConnected)
        {
            storageDevice = device;
            storageDeviceSkipped = false;
        }
        else
        {
            storageDevice = null;
            storageDeviceSkipped = true;
        }
    }

    /// <summary>
    /// True on the frame any pad's button goes from up to down, like NewKeyPressed for keys.
    /// </summary>
    public bool NewButtonPressed(Buttons button)
    {
        // Checks pads 0 to 3 in order and stops at the first new press, so it cannot tell which
        // pad pressed.
        for (int i = 0; i < CONTROLLER_MAX; i++)
        {
            // The bools are turned into ButtonState values so the shared GameObj.ButtonPressed
            // test can be reused.
            ButtonState state = pads[i].IsButtonDown(button) ? ButtonState.Pressed : ButtonState.Released;
            ButtonState oldState = oldPads[i].IsButtonDown(button) ? ButtonState.Pressed : ButtonState.Released;
            if (GameObj.ButtonPressed(state, oldState))
            {
                return true;
            }
        }
        return false;
    }

    private StorageContainer OpenContainer()
    {
        // storageDevice must not be null here; both callers check StorageDeviceReady first. Begin
        // is followed at once by End, so the call waits for the container to open.
        IAsyncResult result = storageDevice.BeginOpenContainer(saveContainerName, null, null);
        return storageDevice.EndOpenContainer(result);
    }

    /// <summary>
    /// Writes the save file through the front menu; without a ready device nothing is written.
    /// </summary>
    public void SaveGameDataXBox()
    {
        if (!StorageDeviceReady())
        {
            return;
        }
        using (StorageContainer container = OpenContainer())
        using (FileStream fs = (FileStream)container.CreateFile(saveFileName))
        {
            frontMenu.SaveGame(fs);
        }
    }

    /// <summary>
    /// Reads the save file if there is one; a missing or empty file leaves the defaults.
    /// </summary>
    public void LoadGameData()
    {
        if (!StorageDeviceReady())
        {
            return;
        }
        using (StorageContainer container = OpenContainer())
        {
            if (!container.FileExists(saveFileName))
            {
                return;
            }
            // A file that exists but has zero length is skipped, so LoadGame never reads an empty
            // stream and the defaults stay.
            using (Stream stream = container.OpenFile(saveFileName, FileMode.Open))
            using (BinaryReader reader = new BinaryReader(stream))
            {
                if (stream.Length > 0)
                {
                    frontMenu.LoadGame(reader);
                }
            }
        }
    }

    protected override void Update(GameTime newGameTime)
    {
        // The timing values are taken before any update, so every object this frame sees the same
        // step and total time.
        gameTime = newGameTime;
        frameTime.elapsedSeconds = (float)newGameTime.ElapsedGameTime.TotalSeconds;
        frameTime.totalSeconds = (float)newGameTime.TotalGameTime.TotalSeconds;
        currentTimeMs = (int)newGameTime.TotalGameTime.TotalMilliseconds;

        // The previous keyboard state is kept before the new one is read; the key press test
        // compares the two.
        lastKeyboardState = currentKeyboardState;
        currentKeyboardState = Keyboard.GetState();
        for (int i = 0; i < CONTROLLER_MAX; i++)
        {
            oldPads[i] = pads[i];
            pads[i] = GamePad.GetState((PlayerIndex)i);
        }

        // Escape exits from any state, but pad 0's Back only does so on the front menu. The early
        // return skips the save request check and base.Update for that frame.
        if (NewKeyPressed(Keys.Escape) ||
            (currentState == STATES.FRONT_MENU && GameObj.ButtonPressed(pads[0].Buttons.Back, oldPads[0].Buttons.Back)))
        {
            ExitGame();
            return;
        }

        // The audio engine is updated every frame, whatever the state.
        audioEngine.Update();
        camera.Update(frameTime);
        MenuShipEffect.UpdateAll(frameTime);

        switch (currentState)
        {
            case STATES.FRONT_MENU:
                UpdateFrontMenu();
                break;
            case STATES.GAMES_GAME_MENU:
                gamesGameMenu.Update(frameTime);
                break;
            case STATES.GAME_MENU:
                UpdateGameMenu();
                break;
            case STATES.GAME_PLAYING:
                UpdatePlaying();
                break;
        }

        // Checked after the state update, so a request raised during this frame's update is saved
        // in this same frame.
        if (saveRequestedByScoreSyncManager)
        {
            saveRequestedByScoreSyncManager = false;
            SaveGameData();
        }

        base.Update(newGameTime);
    }

    /// <summary>
    /// Runs the page that is on, moves to the neighbouring page when it asks, and answers its
    /// requests.
    /// </summary>
    private void UpdateFrontMenu()
    {
        TileMenuObj page = CurrentPage();
        page.Update(frameTime);

        // The request is set back to 0 before the pages change, so it is not acted on again.
        // Adding max keeps the modulo non-negative: with index 0 and cycle -1 the result is (0 - 1
        // + max) % max = max - 1, the last page.
        if (page.CycleMenus != 0)
        {
            int cycle = page.CycleMenus;
            page.CycleMenus = 0;
            TurnOffPages();
            int max = (int)TileMenuObj.TOP_TITLE.MAX;
            TileMenuObj.topTitleIndex = (TileMenuObj.topTitleIndex + cycle + max) % max;
            TurnOnPage();
            return;
        }

        if (frontMenu.GameNeedsExit || exitDashMenu.GameNeedsExit)
        {
            ExitGame();
            return;
        }

        // Starting a game from the home page or the games page leaves the rest of this frame's
        // checks unrun.
        if (frontMenu.GameStartRequested() || gameTopMenu.GameStartRequested())
        {
            JumpToGameMenu();
            return;
        }

        // No page here plays movies or opens other programs: a pick that asks for one turns the
        // page back on.
        if (frontMenu.CancelSelection())
        {
            frontMenu.TurnOnBig();
        }
        // A pick on the games or music page only resets that page, so it stays where it is.
        if (gameTopMenu.SelectionMade())
        {
            gameTopMenu.Reset();
        }
        if (audioFakeMenu.SelectionMade())
        {
            audioFakeMenu.Reset();
        }

        // When any page asks to leave, all pages are turned off and the home page comes back.
        if (socialMenu.MenuNeedsExit || tvMenu.MenuNeedsExit || movieMenu.MenuNeedsExit || gameTopMenu.MenuNeedsExit ||
            audioFakeMenu.MenuNeedsExit || exitDashMenu.MenuNeedsExit || featuredGameMenu.MenuNeedsExit)
        {
            TurnOffPages();
            TileMenuObj.topTitleIndex = (int)TileMenuObj.TOP_TITLE.HOME;
            frontMenu.TurnOnBig();
        }
    }

    private void UpdateGameMenu()
    {
        // A start request is checked before a plain selection and an exit, so it wins if more than
        // one is set. The exit flag is cleared before leaving so it is not seen on the next visit.
        gameStartMenu.Update(frameTime);
        if (gameStartMenu.GameStartRequested())
        {
            CurrentState = STATES.GAME_PLAYING;
        }
        else if (gameStartMenu.SelectionMade())
        {
            gameStartMenu.Reset();
        }
        else if (gameStartMenu.MenuNeedsExit)
        {
            gameStartMenu.MenuNeedsExit = false;
            CurrentState = STATES.FRONT_MENU;
        }
    }

    private void UpdatePlaying()
    {
        // While the pause menu is up, only it updates; the level and the coop menu are frozen.
        if (pauseMenu.Active())
        {
            pauseMenu.Update(frameTime);
            if (pauseMenu.GameNeedsExit)
            {
                // Frame time is unpaused before the state change; the GAME_MENU entry then stops
                // play and its music.
                pauseMenu.GameNeedsExit = false;
                pauseMenu.TurnOff();
                frameTime.Unpause();
                CurrentState = STATES.GAME_MENU;
            }
            else if (!pauseMenu.Active())
            {
                frameTime.Unpause();
                ResumeMusic();
            }
            return;
        }

        // P on the keyboard or Start on pad 0 pauses, and the return keeps the level from
        // advancing this frame.
        if (NewKeyPressed(Keys.P) || GameObj.ButtonPressed(pads[0].Buttons.Start, oldPads[0].Buttons.Start))
        {
            PauseGame();
            frameTime.Pause();
            PauseMusic();
            return;
        }

        // The coop menu updates before the level each frame.
        coopMenu.Update(frameTime);
        levelController.Update(frameTime);
    }

    private TileMenuObj CurrentPage()
    {
        // Every index not listed, HOME included, maps to the front menu.
        switch ((TileMenuObj.TOP_TITLE)TileMenuObj.topTitleIndex)
        {
            case TileMenuObj.TOP_TITLE.EXIT: return exitDashMenu;
            case TileMenuObj.TOP_TITLE.SOCIAL: return socialMenu;
            case TileMenuObj.TOP_TITLE.TV: return tvMenu;
            case TileMenuObj.TOP_TITLE.MOVIES: return movieMenu;
            case TileMenuObj.TOP_TITLE.GAMES: return gameTopMenu;
            case TileMenuObj.TOP_TITLE.MUSIC: return audioFakeMenu;
            default: return frontMenu;
        }
    }

    private void TurnOnPage()
    {
        switch ((TileMenuObj.TOP_TITLE)TileMenuObj.topTitleIndex)
        {
            case TileMenuObj.TOP_TITLE.EXIT: exitDashMenu.Reset(); break;
            case TileMenuObj.TOP_TITLE.SOCIAL: socialMenu.Reset(); break;
            case TileMenuObj.TOP_TITLE.TV: tvMenu.Reset(); break;
            case TileMenuObj.TOP_TITLE.MOVIES: movieMenu.Reset(); break;
            case TileMenuObj.TOP_TITLE.GAMES: gameTopMenu.Reset(); break;
            case TileMenuObj.TOP_TITLE.MUSIC: audioFakeMenu.Reset(); break;
            default: frontMenu.TurnOnBig(); break;
        }
    }

    /// <summary>
    /// All ten pages are turned off and the bottom tile layer flag is cleared, so callers only need
    /// to turn on the one they want.
    /// </summary>
    private void TurnOffPages()
    {
        frontMenu.TurnOff();
        socialMenu.TurnOff();
        tvMenu.TurnOff();
        movieMenu.TurnOff();
        gameTopMenu.TurnOff();
        audioFakeMenu.TurnOff();
        exitDashMenu.TurnOff();
        featuredGameMenu.TurnOff();
        gamesGameMenu.TurnOff();
        gameStartMenu.TurnOff();
        TileMenuObj.bottomTileLayerActive = false;
    }

    protected override void Draw(GameTime newGameTime)
    {
        GraphicsDevice.Clear(Color.Black);
        // One deferred, alpha blended batch covers the whole frame, so later draws land on top of
        // earlier ones.
        spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend);

        switch (currentState)
        {
            case STATES.FRONT_MENU:
                CurrentPage().Draw(spriteBatch);
                break;
            case STATES.GAMES_GAME_MENU:
                gamesGameMenu.Draw(spriteBatch);
                break;
            case STATES.GAME_MENU:
                gameStartMenu.Draw(spriteBatch);
                break;
            case STATES.GAME_PLAYING:
                levelController.Draw(spriteBatch);
                // The current wave's name is drawn at (96, 64) over the level and under the coop
                // and pause menus.
                spriteBatch.DrawString(spriteFont, levelController.CurrentLevelArea.CurrentWave.waveName, new Vector2(96.0f, 64.0f), Color.White);
                coopMenu.Draw(spriteBatch);
                if (pauseMenu.Active())
                {
                    pauseMenu.Draw(spriteBatch);
                }
                break;
        }
        // Menu ship effects are drawn after every state's content, so they appear on top in all
        // states.
        MenuShipEffect.DrawAll(spriteBatch);

        spriteBatch.End();
        base.Draw(newGameTime);
    }

    /// <summary>
    /// Leaving the game saves it and lets the audio go.
    /// </summary>
    protected override void OnExiting(object sender, ExitingEventArgs args)
    {
        // The save runs before the music stops and the audio is disposed.
        SaveGameData();
        StopMusic();
        DisposeAudio();
        base.OnExiting(sender, args);
    }
}

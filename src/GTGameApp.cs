/*
 * Part of GTGame: accessors and small helpers over the game's fields. It covers storage, menus,
 * scores, timing, random and camera. Music control centres on a single musicCue, sound cues are
 * gated by debugSoundOn, and storage checks need a connected device. State tests allow pausing
 * only in GAME_PLAYING. State changes go through the private CurrentState setter, which calls
 * EnterState instead of storing the value.
 */
using System;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Storage;
using Microsoft.Xna.Framework.Net;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;

public partial class GTGame : Game
{
    public bool AllowControllerVibration { get { return allowControllerVibration; } }

    public int StoragePickCount { get { return storagePickCount; } }
    public bool StorageDeviceSkipped { get { return storageDeviceSkipped; } set { storageDeviceSkipped = value; } }
    public object StorageDeviceStateObj { get { return storageDeviceStateObj; } }
    public StorageDevice StorageDeviceAccess 
    {
        get { return storageDevice; }
    }

    /// <summary>
    /// With music off it stops the music. With music on it plays a cue and then restarts either the
    /// level's track or the menu music.
    /// </summary>
    public void CheckToggleMusic()
    {
        if (debugMusicOn == false)
        {
            StopMusic();
        }
        else
        {
            // Goes through PlaySound, so this cue is skipped while debugSoundOn is false even when
            // music is on.
            PlaySound("wrap_up_track");
            // Level music needs both the GAME_PLAYING state and an active level; playing state
            // with an inactive level falls to StartMenuMusic.
            if (currentState == STATES.GAME_PLAYING && levelController.PlayingActive() == true)
            {
                levelController.StartCurrentMusic();
            }
            else
            {
                StartMenuMusic();
            }
        }
    }

    /// <summary>
    /// Truncates the current speed factor to whole percent: a factor of 0.755 gives 75.
    /// </summary>
    public static int GameSpeedPercentage { get { return (int)(100.0f*gameSpeeds[gameSpeedIndex]); } }

    public BigAd MenuAds { get { return menuAds; } }
    public HelpButtonText HelpButtonText { get { return helpButtonText; } }
    public MediaBallFront MediaBallFrontAccess { get { return mediaBallFront; } }
    public IntroTutorial IntroTutorialAccess { get { return introTutorial; } }
    public ExitDashMenu ExitDashMenuAccess { get { return exitDashMenu; } }
    public FrontMenu FrontMenuAccess { get { return frontMenu; } }
    /// <summary>
    /// Reads through frontMenu on each call, so frontMenu must be set first.
    /// </summary>
    public AwardsMenu AwardsMenuAccess { get { return frontMenu.AwardsMenuAccess; } }

    public void PauseGame()
    {
        // Any other state leaves the call without effect.
        if (currentState == STATES.GAME_PLAYING)
        {
            pauseMenu.TurnOn();
        }
    }

    public void JumpToGameMenu()
    {
        // Already being in the game menu or in play skips the jump.
        if(currentState != STATES.GAME_MENU && currentState != STATES.GAME_PLAYING)
        {
            // Both assignments go through EnterState, so GAMES_GAME_MENU is entered and then
            // GAME_MENU, in that order.
            CurrentState = STATES.GAMES_GAME_MENU;
            CurrentState = STATES.GAME_MENU;
        }
    }

    public InGameCoopMenu CoopMenu { get { return coopMenu; } }
    public ScoreMenu ScoreMenuAccess { get { return scoreMenu; } }
    /// <summary>
    /// Setting runs EnterState; the getter returns currentState.
    /// </summary>
    private STATES CurrentState { get { return currentState; } set { EnterState(value); } }
    public GameTime GameTimeAccess {get { return gameTime; }}
    public FrameTime FrameTimeAccess {get { return frameTime; }}
    public static int CurrentTimeMs {get { return currentTimeMs; }}
    public Random Rand { get { return rand; } }
    /// <summary>
    /// Returns the same static generator as Rand, so instance and static callers share one random
    /// sequence.
    /// </summary>
    public static Random RandStatic { get { return rand; } }
    public Camera2D Camera { get { return camera; } }
    public LevelController LevelControllerAccess { get { return levelController; } }
    public TopScoreListContainer TopScores { get { return topScores; } }
    public LocalScoreList LocalScores { get { return localScores; } }
    /// <summary>
    /// Plays the named cue from soundBank only while debugSoundOn is true; otherwise the call is
    /// dropped.
    /// </summary>
    public void PlaySound(string cueName)
    {
        if (debugSoundOn)   //because sure
        {
            soundBank.PlayCue(cueName);
        }
    }

    public float GetEmitterScreenTop()
    {
        // Returns 0 in every state.
        return 0;
    }

    public float GetEmitterScreenLeft()
    {
        return 0;
    }

    /// <summary>
    /// Disposes the sound bank, the wave bank and then the audio engine, nulling each so a second
    /// call skips it. The engine goes last because XNA sound and wave banks are created on an
    /// AudioEngine.
    /// </summary>
    private void DisposeAudio()
    {
        if (soundBank != null)
        {
            soundBank.Dispose();
            soundBank = null;
        }

        if (waveBank != null)
        {
            waveBank.Dispose();
            waveBank = null;
        }

        if (audioEngine != null)
        {
            audioEngine.Dispose();
            audioEngine = null;
        }
    }

    public bool ActiveGameplay()
    {
        // Checks the state alone, unlike CheckToggleMusic, which also asks the level controller.
        if(currentState == STATES.GAME_PLAYING)
        {
            return true;
        }
        return false;
    }

    public void StartMenuMusic()
    {
    }

    public void StartTrack(string trackName)
    {
        // Stopping first means musicCue is only ever replaced after the old track has been told to
        // stop.
        StopMusic();
        musicCue = PlayMusic(trackName);
    }

    public void PauseMusic()
    {
        // A null or non-playing cue is left alone.
        if (musicCue != null && musicCue.IsPlaying == true)
        {
            musicCue.Pause();
        }
    }

    public bool MusicPlaying()
    {
        if (musicCue != null && musicCue.IsPlaying == true)
        {
            return true;
        }
        return false;
    }

    public void ResumeMusic()
    {
        // Resumes only a cue in the paused state; a stopped cue stays stopped.
        if( musicCue != null && musicCue.IsPaused == true )
        {
            musicCue.Resume();
        }
    }

    public void ClearStorageDevice()
    {
        // Forgets the device and the skipped flag without starting a new pick.
        storageDevice = null;
        storageDeviceSkipped = false;
    }

    public void ForcePickStorageDevice()
    {
        storageDevice = null;
        storageDeviceSkipped = false;
        // Runs after both fields are cleared, so the pick starts with no device and no skip
        // recorded.
        PickStorageDevice();
    }

    public bool StorageDeviceValid()
    {
        // A device counts only while it exists and reports IsConnected; a disconnected device
        // makes this false.
        if (storageDevice != null && storageDevice.IsConnected == true)
        {
            return true;
        }
        return false;
    }

    public bool StorageDeviceReady()
    {
        if (storageDevice != null && storageDevice.IsConnected == true)
        {
            return true;
        }
        return false;
    }

    public void ResetGameData()
    {
        
    }

    public void SaveGameData()
    {
        // Every save goes through SaveGameDataXBox.
        SaveGameDataXBox();
    }

    public void UpdateGameSpeed()
    {
        // The selected factor reaches frameTime only through this call, so call it after
        // gameSpeedIndex changes.
        frameTime.debugSpeedMod = gameSpeeds[gameSpeedIndex];
    }

    public void StartNewPlayerMidGame(int newPlayerIndex)
    {
        // FindPlayerName also writes the player's share status through the ref argument. Name and
        // status are stored before the level controller adds the player.
        FrontMenu.playerNames[newPlayerIndex] = FindPlayerName(newPlayerIndex, ref FrontMenu.playerShareStatus[newPlayerIndex]);
        levelController.StartNewPlayerMidGame(newPlayerIndex);
    }

    public bool NewKeyPressed(Keys testKey)
    {
        // Passes this frame's and last frame's key-down states for the key to GameObj.KeyPressed.
        return GameObj.KeyPressed(currentKeyboardState.IsKeyDown(testKey), lastKeyboardState.IsKeyDown(testKey));
    }

    private void ExitGame()
    {
        // Calls the base Game.Exit to end the game loop.
        base.Exit();
    }
}

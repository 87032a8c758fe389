/*
 * Holds the choices for a quick start. A new instance uses the normal campaign, the game's default
 * speed index and the OVOID ship, with both flags false and a restart index of 0.
 */
namespace GameType
{
	public class QuickStartSettings
  {
		public LevelController.GAME_TYPE gameType;
    public int gameplaySpeedIndex;
    public PlayerShip.SHIP_TYPE shipType;
    public bool oneSwitchActive;
    public bool startedOnce;
    public int levelRestartIndex;
    
		public QuickStartSettings()
		{
			gameType = LevelController.GAME_TYPE.NORMAL_CAMPAIGN;
      gameplaySpeedIndex = GTGame.gameSpeedDefault;
      shipType = PlayerShip.SHIP_TYPE.OVOID;
		}
	}
}

/*
 * An in-game menu for one-switch play, holding its header, entries, option strings for speed,
 * automatic modes and the switch, descriptions, help text and glow widths, with a selection index
 * and a flag asking to leave the game.
 */
#region Using Statements
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Net;
using Microsoft.Xna.Framework.Storage;
#endregion

namespace GameType1
{
    public class InGameOneSwitchMenu : MenuObj
    {
        string headerStr;
        SpriteFont spriteFont;

        bool gameNeedsExit;

        int selectIndex;
        string[] selectStr;

        string[] speedStrs;
        string[] automaticModesStrs;
        string[] onSwitchStrs;

        string[] descriptionStr;
        string[] helpText;
        float[] glowWidth;

        public bool GameNeedsExit
        {
            set { gameNeedsExit = value; }
            get { return gameNeedsExit; }
        }
    }
}

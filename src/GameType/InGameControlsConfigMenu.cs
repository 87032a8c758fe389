/*
 * Holds the strings and state for an in-game button controls menu: four entries, each with a
 * description, the button config name keys, the selected index, and an exit flag read and written
 * through GameNeedsExit.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;

namespace GameType
{
    public class InGameControlsConfigMenu : MenuObj
    {
        private String headerStr = "IN_GAME_OPTIONS_MENU_HEADER_STRING";

        private SpriteFont spriteFont;
        private bool gameNeedsExit = false;

        private int selectIndex = 0;

        //joystick placement, hud display, brightness of backgrounds
        String[] selectStr = new String[] { "IN_GAME_OPTIONS_BUTTONS_SELECT_01", "IN_GAME_OPTIONS_BUTTONS_SELECT_02", "IN_GAME_OPTIONS_BUTTONS_SELECT_03", "IN_GAME_OPTIONS_BUTTONS_SELECT_04" };
        /// <summary>
        /// Seven keys, starting with CONFIG_09 and then 00 to 05. buttonConfigMenuStr below has
        /// eight keys, from 02 to 09. An index therefore picks different keys in the two arrays;
        /// for example, index 0 is CONFIG_09 here and CONFIG_02 there.
        /// </summary>
        public static String[] buttonConfigStr = new String[] { "IN_GAME_OPTIONS_BUTTONS_CONFIG_09", "IN_GAME_OPTIONS_BUTTONS_CONFIG_00", "IN_GAME_OPTIONS_BUTTONS_CONFIG_01", "IN_GAME_OPTIONS_BUTTONS_CONFIG_02", "IN_GAME_OPTIONS_BUTTONS_CONFIG_03", "IN_GAME_OPTIONS_BUTTONS_CONFIG_04", "IN_GAME_OPTIONS_BUTTONS_CONFIG_05" };
        
        public static String[] buttonConfigMenuStr = new String[] { "IN_GAME_OPTIONS_BUTTONS_CONFIG_02", "IN_GAME_OPTIONS_BUTTONS_CONFIG_03", "IN_GAME_OPTIONS_BUTTONS_CONFIG_04", "IN_GAME_OPTIONS_BUTTONS_CONFIG_05", "IN_GAME_OPTIONS_BUTTONS_CONFIG_06", "IN_GAME_OPTIONS_BUTTONS_CONFIG_07", "IN_GAME_OPTIONS_BUTTONS_CONFIG_08", "IN_GAME_OPTIONS_BUTTONS_CONFIG_09" };
        /// <summary>
        /// One description per selectStr entry, in the same order.
        /// </summary>
        String[] descriptionStr = new String[] {
            "Change the behavior of the buttons in the lower left on HD screens",
            "Change the default config",
            "View the default config",
            "Toggle custom flick keys off and back on again"
        };

        private float[] glowWidth = new float[] { 2, 4 };
       
        public bool GameNeedsExit
        {
            get { return this.gameNeedsExit; }
            set { this.gameNeedsExit = value; }
        }
    }
}

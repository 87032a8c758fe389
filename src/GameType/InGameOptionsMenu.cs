/*
 * Holds the strings and state for an in-game options menu: five entries, each with a description,
 * two-value label arrays for each setting, the selected index, and an exit flag read and written
 * through GameNeedsExit.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;

namespace GameType
{
    public class InGameOptionsMenu : MenuObj
    {
        private String headerStr = "IN_GAME_OPTIONS_MENU_HEADER_STRING";

        private SpriteFont spriteFont;
        private bool gameNeedsExit = false;

        private int selectIndex = 0;

        //joystick placement, hud display, brightness of backgrounds

        String[] selectStr = new String[] { "IN_GAME_OPTIONS_SELECT_02", "IN_GAME_OPTIONS_SELECT_03", "IN_GAME_OPTIONS_SELECT_04", "IN_GAME_OPTIONS_SELECT_05", "IN_GAME_OPTIONS_SELECT_06" };
        /// <summary>
        /// Each of these two-value arrays is indexed by a setting. Index 0 does not mean the same
        /// thing in all of them: hudPlacementStr starts with HIGH, hudDisplayStr and
        /// automaticModesStrs start with OFF, and dimBackgroundsStrs and onStrs start with ON.
        /// </summary>
        String[] hudPlacementStr = new String[] { "IN_GAME_OPTIONS_HUD_HIGH", "IN_GAME_OPTIONS_HUD_LOW" };
        String[] hudDisplayStr = new String[] { "IN_GAME_OPTIONS_HUD_TEXT_OFF", "IN_GAME_OPTIONS_HUD_TEXT_ON" };
        String[] dimBackgroundsStrs = new String[] { "IN_GAME_OPTIONS_BACKGROUND_DIM_ON", "IN_GAME_OPTIONS_BACKGROUND_DIM_OFF" };
        String[] automaticModesStrs = new String[] { "IN_GAME_OPTIONS_AUTOMATIC_PAUSE_OFF", "IN_GAME_OPTIONS_AUTOMATIC_PAUSE_ON" };
        String[] onStrs = new String[] { "ON!", "OFF!" };


        /// <summary>
        /// One description per selectStr entry, in the same order.
        /// </summary>
        String[] descriptionStr = new String[] {
            "Change paddle placement and score loop display options",
            "Change grid brightness to make it easier or harder to see grid",
            "Toggle game pausing for external events",
            "Toggle score multipliers after boss defeats",
            "Toggle music on and off"
        };

        private float[] glowWidth = new float[] { 2, 4 };
       
        public bool GameNeedsExit
        {
            get { return this.gameNeedsExit; }
            set { this.gameNeedsExit = value; }
        }
    }
}

/*
 * Holds a text string and a countdown of how long to show it.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System.IO; //for debug file writing

namespace GameType
{
    public class GameConsole
    {
        private static float defaultShowTime = 2.0f;
        private float showTime;
        private string drawText;

        public string ShowString
        {
            get { return drawText; }
        }

        public void Update(float timeStep)
        {
            // Counts down only while above zero, so it stops at the first value at or below zero;
            // for example, 0.1 left with a 0.25 step ends at -0.15 and stays there.
            if (showTime > 0)
            {
                showTime -= timeStep;
            }
        }
    }
}

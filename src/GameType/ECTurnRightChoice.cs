/*
 * A wave controller that holds the state of a left-or-right choice: a quarter-turn target angle,
 * flags for asking and for showing choices, and the chosen answer. Reset puts all of them back.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameType
{
    public class ECTurnRightChoice : WaveController
    {
        public ECTurnRightChoice(GTGame newGame) : base(newGame)
        {
        }

        /// <summary>
        /// PiOver2 is a quarter turn, 90 degrees in radians.
        /// </summary>
        private static float targetAngle = MathHelper.PiOver2;

        private bool questionState = true;
        private bool showedChoices = false;
        private bool askedQuestion = false;

        private MenuWarningPopup.ANSWER answer = MenuWarningPopup.ANSWER.LEFT;

        /// <summary>
        /// Calls the base reset first, then restores the same values as the field initializers, so
        /// a reused controller starts again in question state with LEFT.
        /// </summary>
        public override void Reset()
        {
            base.Reset();
            this.questionState = true;
            this.askedQuestion = false;
            this.showedChoices = false;
            this.answer = MenuWarningPopup.ANSWER.LEFT;
        }
    }
}

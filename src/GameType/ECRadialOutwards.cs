/*
 * A wave controller that runs the turn warning. When that warning ends, it switches the level
 * scroll to radial outwards.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameType
{
    public class ECRadialOutwards : WaveController
    {
        public ECRadialOutwards(GTGame newGame) : base(newGame)
        {
        }

        /// <summary>
        /// Each frame before finishing, it runs the turn warning with 6. Once warningTime passes
        /// turnTimeEnd, it sets the static radial-outwards flag and marks the emitters finished.
        /// After that, later updates do nothing. The flag stays set until
        /// LevelController.ResetScrollAngleSettings clears it.
        /// </summary>
        public override void Update(FrameTime frameTime)
        {
            if (this.emittersFinished == false)
            {
                TurnWarningUpdate(frameTime, 6);

                if (this.warningTime > WaveController.turnTimeEnd)
                {
                    LevelController.scrollAngleRadialOutwards = true;
                    this.emittersFinished = true;
                }
            }
        }
    }
}

/*
 * A WaveController whose Reset first runs the base reset, then sets its question flags and a LEFT
 * default answer.
 */
using Microsoft.Xna.Framework;

public class ECTurnDownChoice : WaveController
{
    public ECTurnDownChoice(GTGame newGame) : base(newGame)
    {
    }

    public override void Reset()
    {
        base.Reset();

        questionState = true;
        askedQuestion = false;
        showedChoices = false;
        answer = MenuWarningPopup.ANSWER.LEFT;
   }
}

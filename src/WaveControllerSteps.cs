using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

/// <summary>
/// The shared steps of a wave: reset, the turn warning and the left/right question.
/// </summary>
public partial class WaveController
{
    protected GTGame game;

    protected bool questionState;
    protected bool showedChoices;
    protected bool askedQuestion;
    protected MenuWarningPopup.ANSWER answer;

    /// <summary>
    /// Starts the wave over: warnings and name unshown, emitters back at their first launch.
    /// </summary>
    public virtual void Reset()
    {
        showedWarning = false;
        showedName = false;
        warningTime = 0.0f;
        emittersFinished = false;

        if (launchers != null)
        {
            foreach (EnemyEmitter launcher in launchers)
            {
                launcher.Reset();
            }
        }
    }

    /// <summary>
    /// Sounds the warning the first time it runs, then counts the time since the warning.
    /// </summary>
    protected void TurnWarningUpdate(FrameTime frameTime, int warningIndex)
    {
        if (!showedWarning)
        {
            showedWarning = true;
            MenuWarningPopup.finalTargetIndexPublic = warningIndex;
            MenuWarningPopup.PlayIntroSound(game);
        }
        warningTime += frameTime.GetStep();
    }

    /// <summary>
    /// Asks once, holding the music, then waits for a player to answer left or right. The answer
    /// ends the question state and restarts the warning time.
    /// </summary>
    protected void QuestionUpdate(FrameTime frameTime)
    {
        if (!askedQuestion)
        {
            askedQuestion = true;
            MenuWarningPopup.answerPickedStatic = false;
            MenuWarningPopup.PlayIntroSound(game);
            game.PauseMusic();
            return;
        }

        showedChoices = true;
        if (game.NewKeyPressed(Keys.Left) || game.NewButtonPressed(Buttons.DPadLeft))
        {
            MenuWarningPopup.answerStatic = MenuWarningPopup.ANSWER.LEFT;
            MenuWarningPopup.answerPickedStatic = true;
        }
        else if (game.NewKeyPressed(Keys.Right) || game.NewButtonPressed(Buttons.DPadRight))
        {
            MenuWarningPopup.answerStatic = MenuWarningPopup.ANSWER.RIGHT;
            MenuWarningPopup.answerPickedStatic = true;
        }

        if (MenuWarningPopup.answerPickedStatic)
        {
            answer = MenuWarningPopup.answerStatic;
            questionState = false;
            warningTime = 0.0f;
        }
    }
}

/*
 * Wave controller that asks a two-way question before it finishes. Reset re-arms the question.
 * Update runs QuestionUpdate until questionState clears, then acts on the answer and sets
 * emittersFinished, which stops all further work.
 */
using Microsoft.Xna.Framework;

namespace GameType
{
	public partial class ECRadialOutwardsChoice : WaveController
	{
		public ECRadialOutwardsChoice(GTGame newGame) : base(newGame)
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

		public override void Update(FrameTime frameTime)
		{
			if ( !emittersFinished )
			{
				if ( questionState )
				{
					QuestionUpdate( frameTime );
				}
				else
				{
					// For RIGHT, it waits until warningTime passes turnTimeEnd, then plays the
					// turning sound, resumes music and sets LevelController's radial-outwards
					// scroll flag. Any other answer resumes music at once.
					if ( answer == MenuWarningPopup.ANSWER.RIGHT )
					{
						warningTime += frameTime.GetStep();

						if ( warningTime > turnTimeEnd )
						{
							game.PlaySound("ships_turning");
							game.ResumeMusic();
							LevelController.scrollAngleRadialOutwards = true;
							emittersFinished = true;
						}
					}
					else
					{
						// resume  
						game.ResumeMusic();
						emittersFinished = true;
					}
				}
			}
		}
	}
}

/// <summary>
/// Keeps an hours, minutes and seconds play clock fed by millisecond steps. Each AddStep carries at
/// most one second, so adding 2500 to 0 leaves 1500 ms and adds one second.
/// </summary>
public class GamePlayTime
{
	public int hours = 0;
	public int minutes = 0;
	public int seconds = 0;
	int milliseconds = 0;

	public void Reset()
	{
		hours = 0;
		minutes = 0;
		seconds = 0;
		milliseconds = 0;
	}

	public void AddStep(int newStep)
	{
		milliseconds += newStep;

		if ( milliseconds >= 1000 )
		{
			milliseconds -= 1000;
			AddSecond();
		}
	}

	private void AddSecond()
	{
		seconds++;
		if ( seconds == 60 )
		{
			seconds = 0;
			minutes++;
			if ( minutes == 60 )
			{
				minutes = 0;
				hours++;
			}
		}
	}
}

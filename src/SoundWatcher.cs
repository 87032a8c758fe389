/// <summary>
/// Spaces out sound plays. Update adds time, CanPlay holds once watchTimer reaches watchTime, and
/// DidPlay restarts the count from 0.
/// </summary>
public class SoundWatcher
{
	private float watchTime;
	private float watchTimer = 0.0f;

	public SoundWatcher( float newWatchTime )
	{
		watchTime = newWatchTime;
	}

	public void Update( float updateTime)
	{
		watchTimer += updateTime;
	}

	public bool CanPlay()
	{
		return watchTimer >= watchTime;
	}

	public void DidPlay()
	{
		watchTimer = 0.0f;
	}
}

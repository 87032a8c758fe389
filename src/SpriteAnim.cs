using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

public class SpriteAnim
{
    private int currentFrameValue;
    private int oldFrameValue;

    private float timeAccumulator;
    public const int defaultFramesPerSecond = 10;
    private bool playing;
    public static float defaultTimePerFrame = 1.0f / SpriteAnim.defaultFramesPerSecond;
    private float timePerFrame;
    private float playSpeedAbs;
    private float playSpeed;

    public bool Playing
    {
        get { return playing; }
        set { playing = value; }
    }

    public float PlaySpeed
    {
        get { return playSpeed; }
    }

    public int CurrentFrame
    {
       get { return currentFrameValue; }
    }

	public bool AnimDone()
	{
		return !playing;
	}

    public void Update(FrameTime frameTime)
    {
        Update(frameTime.GetStep());
    }

    /// <summary>
    /// Advances at most one frame per call even if more time has built up. Example: timePerFrame
    /// 0.1, speed 1, step 0.25 gives one frame and leaves 0.15 for the next call. The test is
    /// strict, so an exact 0.1 waits. With playSpeed 0 time still builds up and is consumed, but
    /// the frame stays.
    /// </summary>
    public void Update( float timeStep )
    {
        if (playing)
        {
            oldFrameValue = currentFrameValue;

            // The absolute value, so reverse play builds up time at the same rate.
            timeAccumulator += playSpeedAbs * timeStep;

            if (timeAccumulator > timePerFrame)
            {
                if (playSpeed > 0)
                    IncrementAnimationFrame();
                else if (playSpeed < 0)
                    DecrementAnimationFrame();

                timeAccumulator -= timePerFrame;
            }
        }
    }
}

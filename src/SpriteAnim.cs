using System;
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
    public static float defaultTimePerFrame = 1.0f / defaultFramesPerSecond;
    private float timePerFrame;
    private float playSpeedAbs;
    private float playSpeed;
    private SpriteAnimShared shared;

    /// <summary>
    /// An anim steps through the frames of its shared definition, one per timePerFrame seconds at
    /// speed 1.
    /// </summary>
    public SpriteAnim(SpriteAnimShared newShared, float newTimePerFrame)
    {
        shared = newShared;
        timePerFrame = newTimePerFrame;
    }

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
       set { currentFrameValue = value; }
    }

    public int AnimIndex
    {
        get { return shared.AnimIndex; }
    }

    /// <summary>
    /// The current frame's rectangle in the sheet.
    /// </summary>
    public Rectangle SrcRect
    {
        get { return shared.SrcRect(currentFrameValue); }
    }

    public SpriteSheet Sheet
    {
        get { return shared.Sheet; }
    }

    /// <summary>
    /// Starts from the first frame, or from the last when playing in reverse.
    /// </summary>
    public void PlayAnim(float newPlaySpeed)
    {
        playSpeed = newPlaySpeed;
        playSpeedAbs = Math.Abs(newPlaySpeed);
        timeAccumulator = 0.0f;
        currentFrameValue = (newPlaySpeed < 0) ? shared.NumFrames - 1 : 0;
        oldFrameValue = currentFrameValue;
        playing = true;
    }

    /// <summary>
    /// Past the last frame a looping anim starts over; a one-shot anim stays on its last frame and
    /// stops playing.
    /// </summary>
    private void IncrementAnimationFrame()
    {
        currentFrameValue++;
        if (currentFrameValue >= shared.NumFrames)
        {
            if (shared.Looping)
            {
                currentFrameValue = 0;
            }
            else
            {
                currentFrameValue = shared.NumFrames - 1;
                playing = false;
            }
        }
    }

    /// <summary>
    /// Mirror of IncrementAnimationFrame for reverse play: before frame 0 a looping anim goes to
    /// its last frame, a one-shot anim stays on frame 0 and stops.
    /// </summary>
    private void DecrementAnimationFrame()
    {
        currentFrameValue--;
        if (currentFrameValue < 0)
        {
            if (shared.Looping)
            {
                currentFrameValue = shared.NumFrames - 1;
            }
            else
            {
                currentFrameValue = 0;
                playing = false;
            }
        }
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

/*
 * Holds a cue name, a maximum and a current cue index, and exposes the index and the maximum
 * read-only.
 */
using Microsoft.Xna.Framework.Audio;

public class LoopingCues
{
    protected int max;
    private int cueIndex;
    protected string cueName;

    public int CueIndex
    {
        get { return cueIndex; }
    }

	public int Max
	{
		get { return max; }
	}
}

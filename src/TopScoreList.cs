/*
 * Holds a score list size limit of 5 and a private lock object, SYNC, created once per instance.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.GamerServices;

public class TopScoreList
{
    int mMaxSize = 5;
    readonly object SYNC = new object();
}

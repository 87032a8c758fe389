/*
 * Holds a local score list whose size limit, mMaxSize, is 5.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.GamerServices;

public class LocalScoreList
{
    int mMaxSize = 5;
}

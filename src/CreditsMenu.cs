/*
 * Holds the state of a TileMenuObj: credit and selection strings, a font, a selected index with a
 * 0.23 s selection change time, a draw timer and a 2 s lerp time.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;


public class CreditsMenu : TileMenuObj
{
    string[] creditsStr;
    SpriteFont spriteFont;
    int selectIndex = 0;
    float selectChangeTime = 0.23f;

    string[] selectStr;
    string[] backwordsStr;
    float drawTime = 0.0f;

    static float lerpTime = 2.0f;
}

/*
 * Smaller player shot whose damage scales with difficulty: a damageAmount of 2 with a
 * LevelController.damageDifficultyMod of 0.5 delivers 1.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

public class PlayerShotSmall : PlayerShot
{
    protected int[] collWidths;
    protected int[] collHeights;
    
    static SpriteSheet spriteSheet;

    static float[] smallShotScales;

    public static int shotMax;
    public static PlayerShotSmall[] shotList;

    static int lastCreateIndex;

    public override float DamageAmount
    {
        get { return damageAmount * LevelController.damageDifficultyMod; }

    }

}

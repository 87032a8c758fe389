using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;


public class Enemy : GameObj
{
    protected float healthMax;
    public float HealthMax 
    {
        get { return healthMax; }
    }

    protected float health;
	public float Health
	{
		get { return health; }
	}

    protected float damageAmount;
    public override float DamageAmount
    {
        get { return damageAmount; }
    }

	// Set to true so sometimes enimes can be added to the lsit without starting
	// But in general, move validEnemy to the GameObject class.
	protected bool validEnemy;
	public bool ValidEnemy
	{
		get { return validEnemy; }
	}

    //Call into gameType to get the damage mod for the shot base on the number of ghost pads
    public float GetShipDamageMod(int playerPadIndex)
    {
        return GetShipDamageMod(game, playerPadIndex);
    }

    protected static bool bossScrollAngleOn;

    public enum DIFFICULTY_SETTING
    {
        EASY,
        NORMAL,
        HARD
    }
}

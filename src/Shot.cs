/*
 * Base for projectiles. It keeps health, a time scale, the damage it delivers and the object that
 * fired it. It overrides GameObj.DamageAmount, which returns 0, to report damageAmount.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

public class Shot : GameObj
{

    protected float healthMax;  // probably just 1 in most cases, right? Grenades?
    protected float health;

    protected float timeScale;
    public float Health
    {
        get { return health; }
    }

    public float TimeScale
    {
        get { return timeScale; }
        set { timeScale = value; }
    }

    protected float damageAmount;
    public override float DamageAmount
    {
        get { return damageAmount; }
    }

    private GameObj ownerShip;
    public GameObj OwnerShip
    {
        get { return ownerShip; }
        set { ownerShip = value; }
    }

}

/*
 * Enemy base class for parts that carry turrets. allowTurretColl starts true and is readable
 * through AllowTurretColl, and TurretDestroyed is an empty virtual hook.
 */
namespace GameType
{	
	/// <summary>
	/// Summary description for TurretOwner.
	/// </summary>
	public class TurretOwner : Enemy
	{
		protected bool allowTurretColl = true;
		
		public TurretOwner()
		{
		}

		public bool AllowTurretColl
		{
			get { return allowTurretColl; }
		}

		public virtual void TurretDestroyed( GameObj thisTurret )
		{
		}
	}
}

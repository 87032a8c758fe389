/*
 * A protected target position field for derived hint classes.
 */
using Microsoft.Xna.Framework;

namespace GameType1
{
	public partial class HintCross
	{
		protected Vector2 targetPos;
	}
}

/*
 * Holds a rectangle as its min and max corner points.
 */
using Microsoft.Xna.Framework;

namespace GameType
{
    public partial class BoundingRect
    {
        public Vector2 min;
        public Vector2 max;
    }
}

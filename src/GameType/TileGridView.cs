/*
 * Holds a tile grid's drawing fields; scale starts at one and tint at white.
 */
using Microsoft.Xna.Framework;

namespace GameType
{
    public partial class TileGrid
    {
        private Vector2 scaleValue = Vector2.One;
        private Vector2 worldOffset;
        private Vector2 cameraPos;
        private Color layerColor = Color.White;
    }
}

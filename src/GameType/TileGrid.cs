/*
 * Holds the state of a camera-viewed tile grid: grid and cell sizes, world offset, tint, tile
 * scale, zoom and rotation. The camera position, zoom, tile scale and position setters set
 * visibilityChanged so the visible area can be worked out again. The color, world offset,
 * tiles-all-same and random offset setters do not set it.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameType
{
    public partial class TileGrid
    {
        private static float randScaleStart = 0.5f;

        public bool AllowRandomOffsets
        {
            set { allowRandomOffsets = value; }
        }

        private int[] gridLoopHoriz;
        private int[] gridLoopVert;

        private GraphicsDeviceManager graphics;

        private SpriteSheet sheet;

        //these are the overall w/h
        private int width;
        private int height;
        private int cellWidth;
        private int cellHeight;

        /// <summary>
        /// Set by the camera and scale setters below; Color, WorldOffset and TilesAllSame leave it
        /// alone.
        /// </summary>
        private bool visibilityChanged;
        private bool allowRandomOffsets;
        private float zoomValue;
        private float rotationValue;
        private bool tilesAllSame;

        /// <summary>
        /// Returns the overall width field, not the cell width.
        /// </summary>
        public int GridWidth
        {
            get { return width; }
        }

        public int GridHeight
        {
            get { return height; }
        }

        /// <summary>
        /// Writes the same worldOffset as Position, but without setting visibilityChanged.
        /// </summary>
        public Vector2 WorldOffset
        {
            set { this.worldOffset = value; }
            get { return this.worldOffset; }
        }

        public bool TilesAllSame
        {
            set { tilesAllSame = value; }
        }

        public Vector2 CameraPosition
        {
            set { cameraPos = value; visibilityChanged = true; }
            get { return cameraPos; }
        }


        /// <summary>
        /// Read-only here; no setter in this part changes rotationValue.
        /// </summary>
        public float CameraRotation
        {
            get { return rotationValue; }
        }

        public float CameraZoom
        {
            get { return zoomValue; }
            set { zoomValue = value;  visibilityChanged = true; }
        }


        public Color Color
        {
            set { this.layerColor = value; }
            get { return this.layerColor; }
        }

        public Vector2 TileScale
        {
            set { this.scaleValue = value; visibilityChanged = true; }
            get { return this.scaleValue; }
        }

        /// <summary>
        /// Writes worldOffset like WorldOffset does, and also sets visibilityChanged.
        /// </summary>
        public Vector2 Position
        {
            set { this.worldOffset = value; visibilityChanged = true; }
            get { return this.worldOffset; }
        }
    }
}

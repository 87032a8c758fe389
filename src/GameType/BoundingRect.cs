/*
 * Exposes the min and max corners of the rectangle as four float properties. Each property reads
 * or writes one component on its own.
 */
using Microsoft.Xna.Framework;

namespace GameType
{
    public partial class BoundingRect
    {
        /// <summary>
        /// A set changes only min.X. Nothing here keeps it at or below max.X.
        /// </summary>
        public float MINX_SERIAL
        {
            get { return min.X; }
            set { min.X = value; }
        }
        public float MINY_SERIAL
        {
            get { return min.Y; }
            set { min.Y = value; }
        }
        public float MAXX_SERIAL
        {
            get { return max.X; }
            set { max.X = value; }
        }
        public float MAXY_SERIAL
        {
            get { return max.Y; }
            set { max.Y = value; }
        }
    }
}

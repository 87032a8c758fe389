using Microsoft.Xna.Framework;

namespace GameType
{
    public partial class Gun
    {
        private Vector2 shotStartOfs;

        /// <summary>
        /// Unit direction of shootVelAngle: straight up.
        /// </summary>
        private Vector2 shootVelVec = new Vector2(0.0f, -1.0f);
    }
}

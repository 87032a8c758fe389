/*
 * Holds 2D camera state: position, rotation, zoom and shake settings. Rotation, Zoom and
 * MoveGeneral set a changed flag, which stays set until ResetChanged clears it. Update each frame
 * only advances the shake.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using System.IO; //for debug file writing

namespace GameType
{
    public partial class Camera2D
    {
        #region Fields
        private bool isMovingUsingScreenAxis;

        private float rotationValue;
        private float zoomValue;

        private bool cameraChanged;

        private float oldShakeDist;
        public float shakeSpeed;
        public float shakeDist;
        public float shakeDistChange;
        public static float shakeSizeMult = 1.0f;
        public static float shakeSpeedMult = 35.0f;
        public float shakeTime;
        public bool isShaking;

        #endregion

        #region Properties
        public Vector2 Position
        {
            get { return positionValue; }
        }

        public Vector2 FocusWorkingPos
        {
            get { return focusPos; }
        }

        /// <summary>
        /// Marks the camera changed only when the new value differs, so assigning the same rotation
        /// every frame leaves IsChanged alone.
        /// </summary>
        public float Rotation
        {
            get { return rotationValue; }
            set
            {
                if (rotationValue != value)
                {
                    cameraChanged = true;
                    rotationValue = value;
                }
            }
        }

        /// <summary>
        /// Like Rotation, it sets the changed flag only on a real change of value.
        /// </summary>
        public float Zoom
        {
            get { return zoomValue; }
            set
            {
                if (zoomValue != value)
                {
                    cameraChanged = true;
                    zoomValue = value;
                }
            }
        }


        /// <summary>
        /// Stays true until ResetChanged is called, so whoever reacts to a change should read this
        /// and then reset it.
        /// </summary>
        public bool IsChanged
        {
            get { return cameraChanged; }
        }

        public bool MoveUsingScreenAxis
        {
            get { return isMovingUsingScreenAxis; }
            set { isMovingUsingScreenAxis = value; }
        }

        #endregion

        #region Methods

        public void ResetChanged()
        {
            cameraChanged = false;
        }

        private static float localBufferX = 34.0f;
        private static float localBufferY = 100.0f;
        private static bool freeFollow;

        public static bool FreeFollow
        {
            get { return freeFollow; }
        }


        /// <summary>
        /// A zero distance returns early without setting the changed flag. Otherwise the position
        /// moves opposite to dist; for example, dist (10, -5) moves the position by (-10, +5). Both
        /// branches subtract dist in the same way, so MoveUsingScreenAxis does not change the
        /// result here.
        /// </summary>
        public void MoveGeneral(Vector2 dist)
        {
            if (dist.X == 0 && dist.Y == 0)
                return;
            cameraChanged = true;
            //keep camera in a space that makes things not dump and for players to understand
            if (isMovingUsingScreenAxis)
            {
                positionValue.X -= dist.X;
                positionValue.Y -= dist.Y;
            }
            else
            {
                positionValue.X -= dist.X;
                positionValue.Y -= dist.Y;
            }
        }

        /// <summary>
        /// Only the shake is advanced here; position, rotation and zoom change only through their
        /// setters and MoveGeneral.
        /// </summary>
        public void Update(FrameTime frameTime)
        {
            this.ShakeUpdate(frameTime);
        }

        
        #endregion
    }
}

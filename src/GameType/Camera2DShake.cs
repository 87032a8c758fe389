using System;
using Microsoft.Xna.Framework;

namespace GameType
{
    /// <summary>
    /// Camera position and its shake.
    /// </summary>
    public partial class Camera2D
    {
        private Vector2 positionValue;
        private Vector2 focusPos;

        /// <summary>
        /// While shaking, moves the camera up and down around its rest position with a swing that
        /// shrinks by shakeDistChange each second; at zero the camera is back at rest.
        /// </summary>
        public void ShakeUpdate(FrameTime frameTime)
        {
            if (!isShaking)
            {
                return;
            }

            float step = frameTime.GetStep();
            shakeTime += step;
            shakeDist -= shakeDistChange * step;

            float shakeOfs = 0.0f;
            if (shakeDist > 0.0f)
            {
                shakeOfs = (float)Math.Sin(shakeTime * shakeSpeed * shakeSpeedMult) * shakeDist * shakeSizeMult;
            }
            else
            {
                shakeDist = 0.0f;
                isShaking = false;
            }

            positionValue.Y += shakeOfs - oldShakeDist;
            oldShakeDist = shakeOfs;
            cameraChanged = true;
        }
    }
}

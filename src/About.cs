/*
 * Shows the about page as a Level: Initialize runs the base level setup, then sets the level
 * number to 44, loads the page texture and scales the OK button rectangle. Draw and Update replace
 * the base versions without calling them, so no bow, arrow or hit check runs on this page. A tap
 * that lands on the OK area raises the next-level event, passing on the sound setting given to the
 * constructor.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Content;
using Polenter.Serialization;

namespace KidsBalloon
{
    class About : Level
    {
        #region constant

        /// <summary>
        /// OK button bounds in unscaled layout units; Initialize multiplies them by the scale
        /// factors, so a horizontal scale of 1.5 puts the left edge at 885.
        /// </summary>
        const int OkPosX = 590;
        const int OkPosY = 360;
        const int OkButtonWidth = 140;
        const int OkButtonHeight = 35;

        #endregion constant

        #region members

        private Texture2D m_about;
        private bool m_soundStatus;
        private Rectangle m_okRect;

        #endregion members

        public About(bool soundStatus)
        {
            m_soundStatus = soundStatus;
        }

        public override void Initialize(SpriteBatch sprite, ContentBackup content, float scalingX, float scalingY, int levelNum)
        {
            base.Initialize(sprite, content, scalingX, scalingY, levelNum);
            m_levelNumber = 44;

            m_about = ContentBackUp.LoadTexture("Content/Others/aboutpage");
            m_okRect = new Rectangle((int)(OkPosX * m_scalingFactX), (int)(OkPosY * m_scalingFactY),
                                      (int)(OkButtonWidth * m_scalingFactX), (int)(OkButtonHeight * m_scalingFactY));
        }

        public override void Draw(SpriteBatch sprite)
        {
            sprite.Draw(m_about, new Rectangle(0, 0, (int)(m_about.Width * m_scalingFactX), (int)(m_about.Height * m_scalingFactY)), null, Color.White);
        }

        public override void Update(GestureSample gesture)
        {
            //Check if Ok has been touched
            if (gesture.GestureType == GestureType.Tap)
            {
                // The touch area is 50 by 50 pixels with its top-left corner at the tap, so a tap
                // slightly left of or above the button still intersects it.
                Rectangle okTouchRect = new Rectangle((int)gesture.Position.X, (int)gesture.Position.Y, 50, 50);

                if (okTouchRect.Intersects(m_okRect))
                {
                    RaiseNextLevelEvent(0, m_soundStatus, 456);
                }
            }
        }
    }
   
}

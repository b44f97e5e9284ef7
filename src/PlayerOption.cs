/*
 * Shows a full-screen background scaled to the display and turns a tap into a level choice: one
 * button resumes at the last completed level, the other starts again from level 1. Initialize must
 * run before Draw or Update, because it loads the texture and builds the scaled button rectangles
 * they use.
 */
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Input;

namespace KidsBalloon
{
    class PlayerOption : Level
    {
        private const int ResumePosX = 180;
        private const int BeginPosX = 505;
        private const int ResBeginPosY = 160;
        /// <summary>
        /// Buttons are 120 by 120 design units, scaled separately per axis, so they stretch when
        /// the two factors differ.
        /// </summary>
        private const int ResBeginWidthHeight = 120;

        Rectangle m_resumeRect, m_playFrmBeginRect;

        public override void Initialize(SpriteBatch sprite, ContentBackup content, float scalingX, float scalingY, int levelNum)
        {
            m_scalingFactX = scalingX;
            m_scalingFactY = scalingY;
            m_levelNumber = levelNum;

            m_background = ContentBackUp.LoadTexture("Content/Others/res");

            // With scalingX 1.5, the resume button starts at x 270 and is 180 wide.
            m_resumeRect = new Rectangle((int)(ResumePosX * m_scalingFactX), (int)(ResBeginPosY * m_scalingFactY), (int)(ResBeginWidthHeight * m_scalingFactX), (int)(ResBeginWidthHeight * m_scalingFactY));
            m_playFrmBeginRect = new Rectangle((int)(BeginPosX * m_scalingFactX), (int)(ResBeginPosY * m_scalingFactY), (int)(ResBeginWidthHeight * m_scalingFactX), (int)(ResBeginWidthHeight * m_scalingFactY));
        }


        public override void Draw(SpriteBatch sprite)
        {
            sprite.Draw(m_background, new Rectangle(0, 0, (int)(m_background.Width * m_scalingFactX), (int)(m_background.Height * m_scalingFactY)), null, Color.White);
        }


        public override void Update(GestureSample gesture)
        {

            // The touch area reaches 50 units right and down from the tap, so a tap that far left
            // of or above a button still hits it.
            Rectangle touchRect = new Rectangle((int)gesture.Position.X, (int)gesture.Position.Y, (int)(50 * m_scalingFactX), (int)(50 * m_scalingFactY));

            if (touchRect.Intersects(m_resumeRect))
            {
                // When LevelCompleted is zero, the resume button does nothing.
                if (GameInfo.LevelCompleted != 0)
                    RaiseNextLevelEvent(GameInfo.LevelCompleted, false, 457);
            }
            if (touchRect.Intersects(m_playFrmBeginRect))
            {
                RaiseNextLevelEvent(1, false, 457);
            }
        }
    }
}

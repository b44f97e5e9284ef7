using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;

namespace KidsBalloon
{
   internal class GameOver:Level
    {
        #region Variables
        Rectangle ExitRect;

        #endregion
        #region Methods

        /// <summary>
        /// This method initializes the parameters
        /// image to be used,initial position for 
        /// user interface elements
        /// </summary>
        public override void Initialize(SpriteBatch sprite, ContentBackup content, float scalefactX, float scalefactY, int levelNum)
        {
             base.Initialize(sprite, content,scalefactX, scalefactY, levelNum);
             
            m_background = ContentBackUp.LoadTexture("Content/Others/go1");
            ExitRect = new Rectangle((int)(590 * m_scalingFactX), (int)(360 * m_scalingFactY), (int)(140 * m_scalingFactX), (int)(35 * m_scalingFactY));

        }

        /// <summary>
        /// A tap on the exit button ends the game.
        /// </summary>
        public override void Update(GestureSample gesture)
        {
            if (gesture.GestureType == GestureType.Tap && new Rectangle((int)gesture.Position.X, (int)gesture.Position.Y, 50, 50).Intersects(ExitRect))
            {
                RaiseExitEvent();
            }
        }

        /// <summary>
        /// method to draw the game background.
        /// </summary>
        public override void Draw(SpriteBatch SpriteBatch)
        {
            //draw background
            SpriteBatch.Draw(m_background, new Rectangle(0, 0,
                (int)(m_background.Width * m_scalingFactX), (int)(m_background.Height*m_scalingFactY)), Color.White);
         
        }
        #endregion
    }
}

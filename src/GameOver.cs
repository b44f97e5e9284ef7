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

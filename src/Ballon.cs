/*
 * Draws a balloon and moves it up and down between two scaled bounds. MoveObject draws it at the
 * current position when active, then shifts Y by Speed in the direction held by m_move. The
 * direction flips once Y passes 420 or drops below 30, both multiplied by the Y scale.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;


namespace KidsBalloon
{
    class Ballon : GameObject
    {
        #region members

        private Texture2D m_objectTextureRight;
        private Texture2D m_objectTextureLeft;
        private bool m_move = true;
        private float m_scalingFactX;
        private float m_scalingFactY;
        
        #endregion members

        #region properties

        public Texture2D TextureRight;
       

        #endregion properties

        public Ballon(ObjectParams objectParams) : base(objectParams)
        {
            
        }

        public override void Initialize(ContentBackup content,float scalingFactX,float scalingFactY)
        {
            m_scalingFactX = scalingFactX;
            m_scalingFactY = scalingFactY;
            // Initialize makes the balloon active; Level.EvaluateHit switches it off when it is
            // hit.
            GameParam.IsObjectActive = true;
            TextureRight = GameParam.BackUp.LoadTexture(GameParam.Images[0]);
        }


        public override void MoveObject(SpriteBatch spriteBatch)
        {
                if (GameParam.IsObjectActive)
                {
                    spriteBatch.Draw(TextureRight, new Rectangle(GameParam.PositionX, GameParam.PositionY, (int)(TextureRight.Width * m_scalingFactX), (int)(TextureRight.Height * m_scalingFactY)), Color.White);
                }

                // The position keeps changing even while the balloon is inactive and not drawn.
                if (m_move)
                {
                    GameParam.PositionY = GameParam.PositionY + (int)GameParam.Speed;
                }
                else
                {
                    GameParam.PositionY = GameParam.PositionY - (int)GameParam.Speed;
                }
                // The bound is checked after the move, so Y can overshoot it: with scale 1 and
                // Speed 5, Y 418 becomes 423, m_move turns false, and the next call brings it back
                // to 418.
                if (GameParam.PositionY > 420 * m_scalingFactY)
                {
                    m_move = false;
                }

                if (GameParam.PositionY < (30 * m_scalingFactY) )
                {
                    m_move = true;
                }
        } 
    }
}

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;

namespace KidsBalloon
{
    class TitleScreen
    {
        const int					MoveX		= 100;
        const int					MoveY		= 50;


        Texture2D					m_title;
        Texture2D					m_name;

        Vector2						m_move;
        float						m_scalingFactX;
        float						m_scalingFactY;


        public void Initialize(ContentBackup contentBackup,float scalingFactX,float scalingFactY)
        {
            m_scalingFactX = scalingFactX;
            m_scalingFactY = scalingFactY;
            m_title = contentBackup.LoadTexture("Content/Others/Title");
            m_name = contentBackup.LoadTexture("Content/Others/Balloon");
            // Starts 100 scaled units from the left and 50 from the top, e.g. (150, 75) at scale 1.5.
            m_move = new Vector2(MoveX * scalingFactX, MoveY * scalingFactY);

        }


        public void Update(GameTime gameTime)
        {
            // The step is truncated to whole pixels, e.g. scale 1.4 gives 2. Past the right edge,
            // the name comes back in from the left.
            m_move.X += (int)(2 * m_scalingFactX);
            if (m_move.X > 800 * m_scalingFactX)
                m_move.X = -m_name.Width;

        }

        public void Draw(SpriteBatch spriteBatch)
        {

            spriteBatch.Draw(m_title, new Rectangle(0, 0, (int)(m_title.Width * m_scalingFactX), (int)(m_title.Height * m_scalingFactY)), Color.White); 
            // Drawn at texture size, unlike the scaled title behind it.
            spriteBatch.Draw(m_name, m_move, Color.White);

        }
    }
}

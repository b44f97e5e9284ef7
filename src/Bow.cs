using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace KidsBalloon
{
    /// <summary>
    /// The bow the arrow leaves from. Level turns it by m_angle while the player aims.
    /// </summary>
    public class Bow : GameObject
    {
        public float m_angle;
        public bool m_touch;
        public bool m_released;
        public int m_bowFreezCount;

        public Bow(ObjectParams objectparams) : base(objectparams)
        {
        }

        public override void Initialize(ContentBackup content, float scalingFactX, float scalingFactY)
        {
            TextureRight = GameParam.BackUp.LoadTexture(GameParam.Images[0]);
        }

        public override void MoveObject(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(TextureRight, new Vector2(GameParam.PositionX, GameParam.PositionY), null, Color.White, m_angle, new Vector2(TextureRight.Width / 2f, TextureRight.Height / 2f), 1.0f, SpriteEffects.None, 1f);
        }
    }
}

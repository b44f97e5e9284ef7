/*
 * Moves and draws the arrow shot from the bow. Once m_released is set, each MoveObject call
 * advances m_time by a thirtieth and SetPosition adds a displacement computed from it. The texture
 * is then drawn rotated by m_angle whenever the shared parameters mark the arrow active.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;

namespace KidsBalloon
{
    public class Arrow : GameObject
    {
        /// <summary>
        /// This public field hides GameObject.TextureRight, so code that holds an Arrow reads this
        /// field.
        /// </summary>
        public Texture2D TextureRight;
        public Texture2D m_objectTextureRight;
        public Vector2 m_rotate;

        public double m_time;
        public float m_angle;
        public bool m_released;

        private float m_scalingFactX;
        private float m_scalingFactY;
        public Arrow(ObjectParams objectparams) : base (objectparams)
        {
        }

        public override void Initialize(ContentBackup content,float scalingFactX, float scalingFactY)
        {
            m_scalingFactX = scalingFactX;
            m_scalingFactY = scalingFactY;
            TextureRight = GameParam.BackUp.LoadTexture(GameParam.Images[0]);
        }

        public override void MoveObject(SpriteBatch spriteBatch)
        {
            if (m_released)
            {
                // Each frame adds 1/30 to the flight time, so the step taken in SetPosition grows
                // as the flight goes on.
                m_time += 0.03333333333333333;
                SetPosition();
            }

            if (GameParam.IsObjectActive)
            {
                spriteBatch.Draw(TextureRight, new Vector2(GameParam.PositionX, GameParam.PositionY), null, Color.White, m_angle, new Vector2(30 * m_scalingFactX, 7.5f * m_scalingFactY), 1.0f, SpriteEffects.None, 1f);
            }
        }

        public override void SetPosition()
        {
            // The step is added to the current position rather than computed from the launch
            // point. With angle 0 the first call (t = 1/30) moves X by 5 and the second by 10; Y
            // gains 150·t·sin(angle) minus 4.905·t², truncated to int.
            GameParam.PositionX = GameParam.PositionX + (int)(150 * m_time * Math.Cos(m_angle));
            GameParam.PositionY = GameParam.PositionY + (int)(150 * m_time * Math.Sin(m_angle) - 4.905 * m_time * m_time);
        }
    }
}

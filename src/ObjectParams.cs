using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;

namespace KidsBalloon
{
    public class ObjectParams
   {
           #region Parameters
        public Microsoft.Xna.Framework.Graphics.SpriteBatch Sprite { get; set; }
        public int PositionX { get; set; }
        public int PositionY { get; set; }
        public String[] Images { get; set; }
        public bool TextureCBD { get; set; }
        public bool IsRight { get; set; }
        public string ObjectName { get; set; }
        public bool IsObjectActive { get; set; }
        public ContentBackup BackUp { get; set; }
        public GraphicsDeviceManager GraphicsDevice { get; set; }
        public ContentManager Content { get; set; }
        public float Speed { get; set; }        
        public Vector2 Vect { get; set; }
        public Rectangle m_Rect { get; set; }
        public Direction Direction { get; set; }
        public int ObjectId { get; set; }
        public int HitScore { get; set; }
        public bool IsCollisionDetectionEnabled { get; set; }
        public int Count { get; set; }
        public float Angle { get; set; }
        public Balloncolor Ballontype { get; set; }
        public bool Freeze { get; set; }
        public double Rotation { get; set; }
        public float BUllRotate { get; set; }
        public float BUllRotate1 { get; set; }
        #endregion
        #region Properties
        private Texture2D m_objectTextureRight;
        public Texture2D TextureLeft
        {

            get { return m_objectTextureLeft; }
            set { m_objectTextureLeft = value; }

        }
        private Texture2D m_objectTextureLeft;
        public float m_X { get; set; }

        public float m_Y { get; set; }

        public Texture2D TextureRight
        {

            get { return m_objectTextureRight; }
            set { m_objectTextureRight = value; }

        }
        #endregion




    }
}

#region Using directives
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
#endregion

namespace KidsBalloon
{
    class Letter : GameObject
    {
        #region Attributes
        /// <summary>
        /// Provides functions for creating and drawing textures.
        /// </summary>
        public SpriteBatch spriteBatch
        {
            get;
            set;
        }
        /// <summary>
        /// Graphics device manager.
        /// </summary>
        public GraphicsDeviceManager GraphicsManager
        {
            get;
            set;
        }
        /// <summary>
        /// ContentManager instance used to load game resources.
        /// </summary>
        public ContentManager Content
        {
            get;
            set;
        }
        /// <summary>
        /// horizontal scale factor of screen
        /// </summary>
        public float ScalingFactX
        {
            get;
            set;
        }

        /// <summary>
        /// vertical scale factor of screen
        /// </summary>
        public float ScalingFactY
        {
            get;
            set;
        }
      
        /// <summary>
        /// list of target points to be followed to reach the destination
        /// </summary>
        public List<Point> Path = new List<Point>();

        bool m_pathIdentified;//to indenify whether the virtual point has been found

        /// <summary>
        /// index of the target(virtual) point  from path
        /// </summary>
        int m_pathIndex = -1;//track the target(virtual) point count


        /// <summary>
        /// The current location target(virtual) target point
        /// </summary>
        Point m_start;

        /// <summary>
        /// The target point to follow
        /// </summary>
        Point m_stop;

        /// <summary>
        /// angle swept
        /// </summary>
        float m_angle;

        /// <summary>
        /// distance between start and stop (which is a virtual point towards the original destination)
        /// </summary>
        float m_distanceBetweenTwoPoints;

        /// <summary>
        /// distance travelled
        /// </summary>
        int m_distTravelled;

        /// <summary>
        /// texture on display-right movement
        /// </summary>
        Texture2D m_objectTextureRight;

        /// <summary>
        /// texture on display-left movement
        /// </summary>
        Texture2D m_objectTextureLeft;

       
        /// <summary>
        /// left facing letter graphics
        /// </summary>
        public Texture2D TextureLeft
        {

            get { return m_objectTextureLeft; }
            set { m_objectTextureLeft = value; }

        }
        /// <summary>
        /// right facing letter graphics
        /// </summary>
        public Texture2D TextureRight
        {

            get { return m_objectTextureRight; }
            set { m_objectTextureRight = value; }

        }      
        #endregion

        #region Methods

        /// <summary>
        /// create the letter with its parameters
        /// </summary>      
        public Letter(ObjectParams objectParams)
            : base(objectParams)
            { }
        
        /// <summary>
        /// initialize the letter attributes
        /// </summary>
        public override void Initialize(ContentBackup content, float scalingFactX, float scalingFactY)
        {
            //set content manager
            Content = content;

            //set horizontal scale factor
            ScalingFactX=scalingFactX;

            //set vertical scale factor
            ScalingFactY = scalingFactY;

            //set object status
            GameParam.IsObjectActive = true;

            //load right image
            m_objectTextureRight = GameParam.BackUp.LoadTexture(GameParam.Images[0]);
        }

        /// <summary>
        /// draw the letter object
        /// </summary>
        public override void MoveObject(SpriteBatch spriteBatch)
        {
            if (GameParam.IsObjectActive)
            {               
                if (GameParam.ObjectName == "Letter")
                {
                    spriteBatch.Draw(TextureRight, new Rectangle(GameParam.PositionX, GameParam.PositionY,
                        (int)(TextureRight.Width * ScalingFactX), (int)(TextureRight.Height * ScalingFactY)), Color.White);
                }

                if (GameParam.ObjectName == "Letter1")
                {
                    spriteBatch.Draw(TextureRight, new Rectangle(GameParam.PositionX, GameParam.PositionY,
                        (int)(TextureRight.Width * ScalingFactX), (int)(TextureRight.Height * ScalingFactY)), Color.Red);
                }
              
            }
        }
        #endregion
    }
}

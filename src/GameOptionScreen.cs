#region Using directives
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
#endregion

namespace KidsBalloon
{
    /// <summary>
    /// This class is used to Start Game And Sound Settings
    /// </summary>
    class GameOptionScreen : Level
    {
        #region Variables
       
        Texture2D m_soundOn = null;
        Texture2D m_soundOff = null;
        Rectangle m_playRect;
        Rectangle m_aboutRect;
        Rectangle m_soundRect;       
             
        bool m_activateOn;

        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the GameOptionScreen class.
        /// </summary> 
        public GameOptionScreen(bool soundStatus)
        {
            m_activateOn = soundStatus;
        }
        #endregion

        #region Methods

        /// <summary>
        /// This method initializes the parameters
        /// image to be used,initial position for 
        /// user interface elements
        /// </summary>
        public override void Initialize(SpriteBatch sprite, ContentBackup content,float scalingX, float scalingY, int levelNum)
        {
            m_scalingFactX = scalingX;
            m_scalingFactY = scalingY;           
            m_levelNumber = levelNum;
            m_background = ContentBackUp.LoadTexture("Content/Others/FirstPage");
            m_soundOn = ContentBackUp.LoadTexture("Content/Others/Soundon");
            m_soundOff = ContentBackUp.LoadTexture("Content/Others/SoundOff");
            m_playRect = new Rectangle((int)(305 * scalingX), (int)(130 * scalingY), (int)(180 * scalingX), (int)(180 * scalingY));
            m_aboutRect = new Rectangle((int)(45 * scalingX), (int)(375 * scalingY), (int)(75 * scalingX), (int)(75 * scalingY));
            m_soundRect = new Rectangle((int)(700 * scalingX), (int)(390 * scalingY), (int)(37.5f * scalingX), (int)(37.5f * scalingY));
        }

        /// <summary>
        /// This method performs the user interface logic
        /// </summary> 
        public override void Update(GestureSample gesture)
        {
       
            if (gesture.GestureType == GestureType.Tap)
            {
                //update the postion coordinates
                Rectangle userTouchRect = new Rectangle((int)(gesture.Position.X), (int)(gesture.Position.Y), 80, 80);

                //to check if user hits play button
                if (userTouchRect.Intersects(m_playRect))
                {
                    RaiseNextLevelEvent((int)GameState.Level1,m_activateOn,(int)GameState.MainMenu);
                }

                //to check if user hits about button
                if (userTouchRect.Intersects(m_aboutRect))
                {
                    RaiseNextLevelEvent(44, m_activateOn, (int)GameState.MainMenu);
                }

                //to check if user hits sound on or off buttons
                if (userTouchRect.Intersects(m_soundRect) && m_activateOn)
                {
                    //sound is set to off
                    m_activateOn = false;

                    //event to indicate external classes
                    RaiseNotifySoundOnOffEvent(m_activateOn);
                }
                else if (userTouchRect.Intersects(m_soundRect))
                {
                    //sound is set to on
                    m_activateOn = true;

                    //event to indicate external classes
                    RaiseNotifySoundOnOffEvent(m_activateOn);
                }
            }
          
        }
        /// <summary>
        /// method to draw the game background.
        /// </summary>
        public override void Draw(SpriteBatch spriteBatch)
        {
            //draw background
            spriteBatch.Draw(m_background, new Rectangle(0, 0,
                (int)(m_background.Width * m_scalingFactX), (int)(m_background.Height * m_scalingFactY)), Color.White);

            //display sound button
            if (!m_activateOn)
                spriteBatch.Draw(m_soundOff, m_soundRect, Color.White);
            else
                spriteBatch.Draw(m_soundOn, m_soundRect, Color.White);
        }
#endregion
    }
}

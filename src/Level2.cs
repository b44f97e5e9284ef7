#region Using directives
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
    class Level2 : Level
    {
        #region Methods
        /// <summary>
        /// Initialize all game objects for level 2
        /// </summary>
        public override void Initialize(SpriteBatch sprite, ContentBackup content,float scaleFactX, float scaleFactY, int levelNum)
        {
            base.Initialize(sprite, content,scaleFactX,scaleFactY,levelNum);
            m_targets = 9;
            m_showLetterPosX = 80;
            m_showLetterPosY = 80;
            m_maxId = 2;
            //load background image.
            m_background = ContentBackUp.LoadTexture("Content/Others/bg");  

            Ballons.Add(new Ballon(new ObjectParams()
           {
               PositionX = (int)(400 * m_scalingFactX),
               PositionY = (int)(250 * m_scalingFactY),
               ObjectName = @"Balloon",
               Images = new string[] { "Content/Level1/J" },
               IsObjectActive = true,
               Direction = Direction.Vertical,
               ObjectId = 2,
               Speed = 1f,
               BackUp = ContentBackUp,

           }));
            Ballons.Add(new Ballon(new ObjectParams()
            {
                PositionX = (int)(500f * m_scalingFactX),
                PositionY = (int)(100 * m_scalingFactY),
                ObjectName = @"Balloon",
                Images = new string[] { "Content/Level1/L" },
                IsObjectActive = true,
                Direction = Direction.Vertical,
                ObjectId = 4,
                Speed = 2f,
                BackUp = ContentBackUp,

            }));
            Ballons.Add(new Ballon(new ObjectParams()
           {
               PositionX = (int)(350f * m_scalingFactX),
               PositionY = (int)(420 * m_scalingFactY),
               ObjectName = @"Balloon",
               Images = new string[] { "Content/Level1/O" },
               IsObjectActive = true,
               Direction = Direction.Vertical,
               ObjectId = 7,
               Speed = 1f,
               BackUp = ContentBackUp,

           }));
            Ballons.Add(new Ballon(new ObjectParams()
          {
              PositionX = (int)(600f * m_scalingFactX),
              PositionY = (int)(350 * m_scalingFactY),
              ObjectName = @"Balloon",
              Images = new string[] { "Content/Level1/K" },
              IsObjectActive = true,
              Direction = Direction.Vertical,
              ObjectId = 3,
              Speed = 3f,
              BackUp = ContentBackUp,

          }));
            Ballons.Add(new Ballon(new ObjectParams()
          {
              PositionX = (int)(320f * m_scalingFactX),
              PositionY = (int)(90 * m_scalingFactY),
              ObjectName = @"Balloon",
              Images = new string[] { "Content/Level1/I" },
              IsObjectActive = true,
              Direction = Direction.Vertical,
              ObjectId = 1,
              Speed = 2f,
              BackUp = ContentBackUp,

          }));
            Ballons.Add(new Ballon(new ObjectParams()
           {
               PositionX = (int)(650f * m_scalingFactX),
               PositionY = (int)(50 * m_scalingFactY),
               ObjectName = @"Balloon",
               Images = new string[] { "Content/Level1/Q" },
               IsObjectActive = true,
               Speed = 4f,
               Direction = Direction.Vertical,
               ObjectId = 9,
               BackUp = ContentBackUp,

           }));
            Ballons.Add(new Ballon(new ObjectParams()
         {
             PositionX = (int)(700f * m_scalingFactX),
             PositionY = (int)(200 * m_scalingFactY),
             ObjectName = @"Balloon",
             Images = new string[] { "Content/Level1/M" },
             IsObjectActive = true,
             Speed = 3f,
             Direction = Direction.Vertical,
             ObjectId = 5,
             BackUp = ContentBackUp,

         }));
            Ballons.Add(new Ballon(new ObjectParams()
            {
                PositionX = (int)(450f * m_scalingFactX),
                PositionY = (int)(30 * m_scalingFactY),
                ObjectName = @"Balloon",
                Images = new string[] { "Content/Level1/N" },
                IsObjectActive = true,
                Direction = Direction.Vertical,
                ObjectId = 6,
                Speed = 5f,
                BackUp = ContentBackUp,

            }));
            Ballons.Add(new Ballon(new ObjectParams()
            {
                PositionX = (int)(300f * m_scalingFactX),
                PositionY = (int)(420 * m_scalingFactY),
                ObjectName = @"Balloon",
                Images = new string[] { "Content/Level1/P" },
                IsObjectActive = true,
                Direction = Direction.Vertical,
                ObjectId = 8,
                Speed = 5f,
                BackUp = ContentBackUp,

            }));
             Letters.Add(new Letter(new ObjectParams()
         {
             PositionX = (int)(m_showLetterPosX * m_scalingFactX),
             PositionY = (int)(m_showLetterPosY * m_scalingFactY),              
             ObjectName = @"Letter",
            Images = new string[] { "Content/Letters/I" },
            ObjectId = 1,
            BackUp = ContentBackUp,

        }));
             Letters.Add(new Letter(new ObjectParams()
         {
             PositionX = (int)(m_showLetterPosX * m_scalingFactX),
             PositionY = (int)(m_showLetterPosY * m_scalingFactY),              
             ObjectName = @"Letter1",
            Images = new string[] { "Content/Letters/J" },
            ObjectId = 2,
            BackUp = ContentBackUp

        }));
             Letters.Add(new Letter(new ObjectParams()
            {              
             PositionX = (int)(m_showLetterPosX * m_scalingFactX),
             PositionY = (int)(m_showLetterPosY * m_scalingFactY),
             ObjectName = @"Letter",
            Images = new string[] { "Content/Letters/K" },
            ObjectId = 3,
            BackUp = ContentBackUp

        }));
             Letters.Add(new Letter(new ObjectParams()
              {
                  PositionX = (int)(m_showLetterPosX * m_scalingFactX),
                  PositionY = (int)(m_showLetterPosY * m_scalingFactY),            
                  ObjectName = @"Letter1",
                  Images = new string[] { "Content/Letters/L" },            
                  ObjectId = 4,
                  BackUp = ContentBackUp

              }));
             Letters.Add(new Letter(new ObjectParams()
              {
                  PositionX = (int)(m_showLetterPosX * m_scalingFactX),
                  PositionY = (int)(m_showLetterPosY * m_scalingFactY),           
                  ObjectName = @"Letter",
                  Images = new string[] { "Content/Letters/M" },              
                  ObjectId = 5,
                  BackUp = ContentBackUp

              }));
             Letters.Add(new Letter(new ObjectParams()
              {
                  PositionX = (int)(m_showLetterPosX * m_scalingFactX),
                  PositionY = (int)(m_showLetterPosY * m_scalingFactY),               
                  ObjectName = @"Letter1",
                  Images = new string[] { "Content/Letters/N" },             
                  ObjectId = 6,
                  BackUp = ContentBackUp

              }));
             Letters.Add(new Letter(new ObjectParams()
               {
                   PositionX = (int)(m_showLetterPosX * m_scalingFactX),
                   PositionY = (int)(m_showLetterPosY * m_scalingFactY),   
                   ObjectName = @"Letter",
                   Images = new string[] { "Content/Letters/O" },
                   ObjectId = 7,
                   BackUp = ContentBackUp

               }));
             Letters.Add(new Letter(new ObjectParams()
         {
             PositionX = (int)(m_showLetterPosX * m_scalingFactX),
             PositionY = (int)(m_showLetterPosY * m_scalingFactY),               
             ObjectName = @"Letter1",
            Images = new string[] { "Content/Letters/P" },
            ObjectId = 8,
            BackUp = ContentBackUp

        }));
             Letters.Add(new Letter(new ObjectParams()
         {           
             PositionX = (int)(m_showLetterPosX * m_scalingFactX),
             PositionY = (int)(m_showLetterPosY * m_scalingFactY),
             ObjectName = @"Letter",
            Images = new string[] { "Content/Letters/Q" },
            ObjectId = 9,
            BackUp = ContentBackUp

        }));
             Songs.Add(ContentBackUp.LoadSong("Content/Phonetics/I"));
             Songs.Add(ContentBackUp.LoadSong("Content/Phonetics/J"));
             Songs.Add(ContentBackUp.LoadSong("Content/Phonetics/K"));
             Songs.Add(ContentBackUp.LoadSong("Content/Phonetics/L"));
             Songs.Add(ContentBackUp.LoadSong("Content/Phonetics/M"));
             Songs.Add(ContentBackUp.LoadSong("Content/Phonetics/N"));
             Songs.Add(ContentBackUp.LoadSong("Content/Phonetics/O"));
             Songs.Add(ContentBackUp.LoadSong("Content/Phonetics/P"));
             Songs.Add(ContentBackUp.LoadSong("Content/Phonetics/Q"));

            //initialize balloon parameters
             foreach (Ballon b in Ballons)
             {
                 b.Initialize(ContentBackUp, scaleFactX, scaleFactY);
             }

             foreach (Letter e in Letters)
             {
                 e.Initialize(ContentBackUp, scaleFactX, scaleFactY);
             }

            //update game status
            m_status = GameStatus.Running;
        }
        #endregion

    }
}

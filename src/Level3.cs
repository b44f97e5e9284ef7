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
    class Level3 : Level
    {
        #region Methods
        /// <summary>
        /// Initialize all game objects for level 3
        /// </summary>
        public override void Initialize(SpriteBatch sprite, ContentBackup contentBackUp,float scaleFactX, float scaleFactY, int levelNum)
        {
            base.Initialize(sprite, contentBackUp,scaleFactX, scaleFactY,levelNum);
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
               Images = new string[] { "Content/Level1/R" },
               IsObjectActive = true,
               Direction = Direction.Vertical,
               ObjectId=1,
               Speed = 1f,
               BackUp = ContentBackUp,

           }));
            Ballons.Add(new Ballon(new ObjectParams()
            {
                PositionX = (int)(500f * m_scalingFactX),
                PositionY = (int)(100 * m_scalingFactY),
                ObjectName = @"Balloon",
                Images = new string[] { "Content/Level1/S" },
                IsObjectActive = true,
                Direction = Direction.Vertical,
                ObjectId = 2,
                Speed = 2f,
                BackUp = ContentBackUp,

            }));
            Ballons.Add(new Ballon(new ObjectParams()
           {
               PositionX = (int)(350f * m_scalingFactX),
               PositionY = (int)(420 * m_scalingFactY),
               ObjectName = @"Balloon",
               Images = new string[] { "Content/Level1/T" },
               IsObjectActive = true,
               Direction = Direction.Vertical,
               ObjectId = 3,
               Speed = 3f,
               BackUp = ContentBackUp,

           }));
            Ballons.Add(new Ballon(new ObjectParams()
          {
              PositionX = (int)(600f * m_scalingFactX),
              PositionY = (int)(350 * m_scalingFactY),
              ObjectName = @"Balloonu",
              Images = new string[] { "Content/Level1/U" },
              IsObjectActive = true, 
              Direction = Direction.Vertical,
              ObjectId = 4,
              Speed = 4f,
              BackUp = ContentBackUp,

          }));
            Ballons.Add(new Ballon(new ObjectParams()
          {
              PositionX = (int)(550f * m_scalingFactX),
              PositionY = (int)(90 * m_scalingFactY),
              ObjectName = @"Balloon",
              Images = new string[] { "Content/Level1/V" },
              IsObjectActive = true, 
              Direction = Direction.Vertical,
              ObjectId = 5,
              Speed = 2f,
              BackUp = ContentBackUp,

          }));
            Ballons.Add(new Ballon(new ObjectParams()
           {
               PositionX = (int)(650f * m_scalingFactX),
               PositionY = (int)(50 * m_scalingFactY),
               ObjectName = @"Balloon",
               Images = new string[] { "Content/Level1/W" },
               IsObjectActive = true,
               Direction = Direction.Vertical,
               ObjectId = 6,
               Speed = 3f,
               BackUp = ContentBackUp,

           }));
            Ballons.Add(new Ballon(new ObjectParams()
         {
             PositionX = (int)(700f * m_scalingFactX),
             PositionY = (int)(200 * m_scalingFactY),
             ObjectName = @"Balloon",
             Images = new string[] { "Content/Level1/X" },
             IsObjectActive = true,
             Direction = Direction.Vertical,
             ObjectId=7,
             Speed = 4f,
             BackUp = ContentBackUp,

         }));
            Ballons.Add(new Ballon(new ObjectParams()
            {
                PositionX = (int)(450f * m_scalingFactX),
                PositionY = (int)(30 * m_scalingFactY),
                ObjectName = @"Balloon",
                Images = new string[] { "Content/Level1/Y" },
                IsObjectActive = true,
                Direction = Direction.Vertical, 
                ObjectId = 8,
                Speed = 2f,
                BackUp = ContentBackUp,

            }));
            Ballons.Add(new Ballon(new ObjectParams()
            {
                PositionX = (int)(300f * m_scalingFactX),
                PositionY = (int)(420 * m_scalingFactY),
                ObjectName = @"Balloon",
                Images = new string[] { "Content/Level1/Z" },
                IsObjectActive = true,
                Speed = 3f,
                Direction = Direction.Vertical,
                ObjectId = 9,
                BackUp = ContentBackUp,

            }));
             Letters.Add(new Letter(new ObjectParams()
         {          
             PositionX = (int)(m_showLetterPosX * m_scalingFactX),
             PositionY = (int)(m_showLetterPosY * m_scalingFactY),              
             ObjectName = @"Letter1",
            Images = new string[] { "Content/Letters/R" },
            ObjectId = 1,
            BackUp = contentBackUp,

        }));
             Letters.Add(new Letter(new ObjectParams()
         {          
             PositionX = (int)(m_showLetterPosX * m_scalingFactX),
             PositionY = (int)(m_showLetterPosY * m_scalingFactY),
             ObjectName = @"Letter",
            Images = new string[] { "Content/Letters/S" },
            ObjectId = 2,
            BackUp = contentBackUp

        }));
             Letters.Add(new Letter(new ObjectParams()
            {          
             PositionX = (int)(m_showLetterPosX * m_scalingFactX),
             PositionY = (int)(m_showLetterPosY * m_scalingFactY),
             ObjectName = @"Letter1",
            Images = new string[] { "Content/Letters/T" },
            ObjectId = 3,
            BackUp = contentBackUp
        }));
             Letters.Add(new Letter(new ObjectParams()
              {
                  PositionX = (int)(m_showLetterPosX * m_scalingFactX),
                  PositionY = (int)(m_showLetterPosY * m_scalingFactY),             
                  ObjectName = @"Letter",
                  Images = new string[] { "Content/Letters/U" },            
                  ObjectId = 4,
                  BackUp = contentBackUp

              }));
             Letters.Add(new Letter(new ObjectParams()
              {
                  PositionX = (int)(m_showLetterPosX * m_scalingFactX),
                  PositionY = (int)(m_showLetterPosY * m_scalingFactY),            
                  ObjectName = @"Letter1",
                  Images = new string[] { "Content/Letters/V" },            
                  ObjectId = 5,
                  BackUp = contentBackUp

              }));
             Letters.Add(new Letter(new ObjectParams()
              {
                  PositionX = (int)(m_showLetterPosX * m_scalingFactX),
                  PositionY = (int)(m_showLetterPosY * m_scalingFactY),
                  ObjectName = @"Letter",
                  Images = new string[] { "Content/Letters/W" },
                  ObjectId = 6,
                  BackUp = contentBackUp

              }));
             Letters.Add(new Letter(new ObjectParams()
               {
                   PositionX = (int)(m_showLetterPosX * m_scalingFactX),
                   PositionY = (int)(m_showLetterPosY * m_scalingFactY),              
                   ObjectName = @"Letter1",
                   Images = new string[] { "Content/Letters/X" },              
                   ObjectId = 7,
                   BackUp = contentBackUp

               }));
             Letters.Add(new Letter(new ObjectParams()
                 {
                     PositionX = (int)(m_showLetterPosX * m_scalingFactX),
                     PositionY = (int)(m_showLetterPosY * m_scalingFactY),   
                     ObjectName = @"Letter",
                     Images = new string[] { "Content/Letters/Y" }, 
                     ObjectId = 8,
                     BackUp = contentBackUp

                 }));
             Letters.Add(new Letter(new ObjectParams()
                 {                 
              PositionX = (int)(m_showLetterPosX * m_scalingFactX),
              PositionY = (int)(m_showLetterPosY * m_scalingFactY),               
              ObjectName = @"Letter1",
                     Images = new string[] { "Content/Letters/Z" }, 
                     ObjectId = 9,
                     BackUp = contentBackUp

                 }));
                     Songs.Add(contentBackUp.LoadSong("Content/Phonetics/R"));
                     Songs.Add(contentBackUp.LoadSong("Content/Phonetics/S"));
                     Songs.Add(contentBackUp.LoadSong("Content/Phonetics/T"));
                     Songs.Add(contentBackUp.LoadSong("Content/Phonetics/U"));
                     Songs.Add(contentBackUp.LoadSong("Content/Phonetics/V"));
                     Songs.Add(contentBackUp.LoadSong("Content/Phonetics/W"));
                     Songs.Add(contentBackUp.LoadSong("Content/Phonetics/X"));
                     Songs.Add(contentBackUp.LoadSong("Content/Phonetics/Y"));
                     Songs.Add(contentBackUp.LoadSong("Content/Phonetics/Z"));

            //initialize balloon parameters
                     foreach (Ballon b in Ballons)
                     {
                         b.Initialize(contentBackUp, scaleFactX, scaleFactY);
                     }

                     foreach (Letter e in Letters)
                     {
                         e.Initialize(contentBackUp, scaleFactX, scaleFactY);
                     }

            //update game status
            m_status = GameStatus.Running;
        }
        #endregion

    }
}

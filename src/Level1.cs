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
    class Level1 : Level
    {
        #region Methods
        /// <summary>
        /// Initialize all game objects for level 1
        /// </summary>
        public override void Initialize(SpriteBatch sprite, ContentBackup content, float scaleFactX, float scaleFactY, int levelNum)
        {
            base.Initialize(sprite, content, scaleFactX, scaleFactY, levelNum);
            m_targets = 8;
            m_showLetterPosX = 80;
            m_showLetterPosY = 80;
            m_maxId = 2;
            //load background image.
            m_background = ContentBackUp.LoadTexture("Content/Others/bg");

            Ballons.Add(new Ballon(new ObjectParams()
           {
               PositionX = (int)(600 * m_scalingFactX),
               PositionY = (int)(420 * m_scalingFactY),
               ObjectName = @"Balloon",
               Images = new string[] { "Content/Level1/A" },
               IsObjectActive = false,
               Speed = 1f,
               ObjectId = 1,
               BackUp = ContentBackUp,

           }));
            Ballons.Add(new Ballon(new ObjectParams()
            {
                PositionX = (int)(480f * m_scalingFactX),
                PositionY = (int)(100 * m_scalingFactY),
                ObjectName = @"Balloon",
                Images = new string[] { "Content/Level1/B" },
                IsObjectActive = false,
                Speed = 2f,
                ObjectId = 2,
                BackUp = ContentBackUp,

            }));
            Ballons.Add(new Ballon(new ObjectParams()
           {
               PositionX = (int)(700 * m_scalingFactX),
               PositionY = (int)(100 * m_scalingFactY),
               ObjectName = @"Balloon",
               Images = new string[] { "Content/Level1/C" },
               IsObjectActive = false,
               Speed = 3f,
               ObjectId = 3,
               BackUp = ContentBackUp,

           }));
            Ballons.Add(new Ballon(new ObjectParams()
          {
              PositionX = (int)(500f * m_scalingFactX),
              PositionY = (int)(400 * m_scalingFactY),
              ObjectName = @"Balloon",
              Images = new string[] { "Content/Level1/D" },
              IsObjectActive = false,
              Speed = 4f,
              ObjectId = 4,
              BackUp = ContentBackUp,

          }));
            Ballons.Add(new Ballon(new ObjectParams()
          {
              PositionX = (int)(570 * m_scalingFactX),
              PositionY = (int)(90 * m_scalingFactY),
              ObjectName = @"Balloon",
              Images = new string[] { "Content/Level1/E" },
              IsObjectActive = false,
              Speed = 5f,
              ObjectId = 5,
              BackUp = ContentBackUp,

          }));
            Ballons.Add(new Ballon(new ObjectParams()
           {
               PositionX = (int)(650 * m_scalingFactX),
               PositionY = (int)(420 * m_scalingFactY),
               ObjectName = @"Balloon",
               Images = new string[] { "Content/Level1/F" },
               IsObjectActive = false,
               Speed = 1f,
               ObjectId = 6,
               BackUp = ContentBackUp,

           }));
            Ballons.Add(new Ballon(new ObjectParams()
         {
             PositionX = (int)(700 * m_scalingFactX),
             PositionY = (int)(350 * m_scalingFactY),
             ObjectName = @"Balloon",
             Images = new string[] { "Content/Level1/G" },
             IsObjectActive = false,
             Speed = 2f,
             ObjectId = 7,
             BackUp = ContentBackUp,

         }));
            Ballons.Add(new Ballon(new ObjectParams()
            {
                PositionX = (int)(450 * m_scalingFactX),
                PositionY = (int)(30 * m_scalingFactY),
                ObjectName = @"Balloon",
                Images = new string[] { "Content/Level1/H" },
                IsObjectActive = false,
                Speed = 4f,
                ObjectId = 8,
                BackUp = ContentBackUp,

            }));
             Letters.Add(new Letter(new ObjectParams()
         {           
             PositionX = (int)(m_showLetterPosX * m_scalingFactX),
             PositionY = (int)(m_showLetterPosY * m_scalingFactY), 
             ObjectName = @"Letter",
            Images = new string[] { "Content/Letters/A" },             
            ObjectId = 1,
            BackUp = ContentBackUp,
            
        }));
            Letters.Add(new Letter(new ObjectParams()
            {             
             PositionX = (int)(m_showLetterPosX * m_scalingFactX),
             PositionY = (int)(m_showLetterPosY * m_scalingFactY),
             ObjectName = @"Letter1",
            Images = new string[] { "Content/Letters/B" },         
            ObjectId = 2,
            BackUp = ContentBackUp,

        }));
             Letters.Add(new Letter(new ObjectParams()
            {             
             PositionX = (int)(m_showLetterPosX * m_scalingFactX),
             PositionY = (int)(m_showLetterPosY * m_scalingFactY),
             ObjectName = @"Letter",
            Images = new string[] { "Content/Letters/C" },
            ObjectId = 3,
            BackUp = ContentBackUp,

        }));
             Letters.Add(new Letter(new ObjectParams()
              {             
                  PositionX = (int)(m_showLetterPosX * m_scalingFactX),
                  PositionY = (int)(m_showLetterPosY * m_scalingFactY),
                  ObjectName = @"Letter1",
                  Images = new string[] { "Content/Letters/D" },             
                  ObjectId = 4,
                  BackUp = ContentBackUp,

              }));
             Letters.Add(new Letter(new ObjectParams()
              {
                  PositionX = (int)(m_showLetterPosX * m_scalingFactX),
                  PositionY = (int)(m_showLetterPosY * m_scalingFactY),
                  ObjectName = @"Letter",
                  Images = new string[] { "Content/Letters/E" },              
                  ObjectId = 5,
                  BackUp = ContentBackUp,

              }));
             Letters.Add(new Letter(new ObjectParams()
              {              
                    PositionX = (int)(m_showLetterPosX * m_scalingFactX),
                    PositionY = (int)(m_showLetterPosY * m_scalingFactY), 
                    ObjectName = @"Letter1", 
                    Images = new string[] { "Content/Letters/F" }, 
                    ObjectId = 6,
                    BackUp = ContentBackUp,

                }));
             Letters.Add(new Letter(new ObjectParams()
               {
                   PositionX = (int)(m_showLetterPosX * m_scalingFactX),
                   PositionY = (int)(m_showLetterPosY * m_scalingFactY),
                   ObjectName = @"Letter",
                   Images = new string[] { "Content/Letters/G" },
                   ObjectId = 7,
                   BackUp = ContentBackUp,

               }));
             Letters.Add(new Letter(new ObjectParams()
                 {
                     PositionX = (int)(m_showLetterPosX * m_scalingFactX),
                     PositionY = (int)(m_showLetterPosY * m_scalingFactY),
                     ObjectName = @"Letter1",
                     Images = new string[] { "Content/Letters/H" },
                     ObjectId = 8,
                     BackUp = ContentBackUp,

                 }));
             Songs.Add(ContentBackUp.LoadSong("Content/Phonetics/A"));
             Songs.Add(ContentBackUp.LoadSong("Content/Phonetics/B"));
             Songs.Add(ContentBackUp.LoadSong("Content/Phonetics/C"));
             Songs.Add(ContentBackUp.LoadSong("Content/Phonetics/D"));
             Songs.Add(ContentBackUp.LoadSong("Content/Phonetics/E"));
             Songs.Add(ContentBackUp.LoadSong("Content/Phonetics/F"));
             Songs.Add(ContentBackUp.LoadSong("Content/Phonetics/G"));
             Songs.Add(ContentBackUp.LoadSong("Content/Phonetics/H"));

            //initialize balloon parameters
            foreach (Ballon b in Ballons)
            {
                b.Initialize(content, scaleFactX, scaleFactY);
            }

            foreach (Letter e in Letters)
            {
                e.Initialize(content, scaleFactX, scaleFactY);
            }

            //update game status
            m_status = GameStatus.Running;
        }
        #endregion

    }
}

/*
 * Sets up one level of the balloon game: 26 balloons, 26 letter images and 26 phonetic songs, all
 * hard-coded in a single Initialize override. Initialize first hands off to the Level base. It
 * then fills the inherited Ballons, Letters and Songs lists in asset-number order. Each object's
 * position comes from design coordinates multiplied by the level's scaling factors. It then
 * initializes every balloon and letter and finally marks the level as running. The three lists
 * share one numbering: asset suffix n goes with ObjectId n+1 for balloons and letters, and with
 * list index n for songs.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;

namespace KidsBalloon
{
    /// <summary>
    /// Level subclass whose only members are an empty constructor and the Initialize override; all
    /// the state it touches is inherited.
    /// </summary>
    class Level5 : Level
    {

        /// <summary>
        /// Adds nothing of its own; balloons, letters and songs are only added by Initialize.
        /// </summary>
        public Level5()
        {

        }

        /// <summary>
        /// Builds the whole level in place by adding to the inherited Ballons, Letters and Songs
        /// lists; nothing is removed from them here. Objects get their starting positions from
        /// m_scalingFactX and m_scalingFactY at construction. The scaleFactX and scaleFactY
        /// parameters are passed on unchanged to each object's own Initialize.
        /// </summary>
        public override void Initialize(SpriteBatch sprite, ContentBackup contentBackUp, float scaleFactX, float scaleFactY, int levelNum)
        {
            // Runs before anything else in the method. The fields and lists read below, such as
            // m_scalingFactX, m_scalingFactY, ContentBackUp, Ballons, Letters and Songs, are not
            // assigned anywhere in this file.
            base.Initialize(sprite, contentBackUp, scaleFactX, scaleFactY, levelNum);

            // Equals the number of balloons, letters and songs added below; each list gets exactly
            // 26 entries.
            m_targets = 26;

            // Design-space spot where every letter is placed. It is scaled the same way as balloon
            // positions: with a factor of 1.25 on both axes the letters start at (75, 87), because
            // 70 × 1.25 = 87.5 and the int cast truncates it to 87.
            m_showLetterPosX = 60;
            m_showLetterPosY = 70;

            m_level123 = false;

            m_maxId = 2;
            // Loaded through the inherited ContentBackUp property, while every balloon, letter and
            // song below is loaded with the contentBackUp parameter.
            m_background = ContentBackUp.LoadTexture("Content/Others/bg");

            // Each balloon gets one image, Content/Level5/n, with ObjectId n+1, vertical
            // direction, speed 1 or 2, and starts active. Positions are design coordinates, X from
            // 320 to 740 and Y from 50 to 450, multiplied by the scaling factors and cast to int,
            // which truncates. With m_scalingFactX at 1.5 an X of 320 becomes 480. With 1.25 an X
            // of 330 gives 412.5 and becomes 412.
            Ballons.Add(new Ballon(new ObjectParams(){PositionX = (int)(320 * m_scalingFactX), PositionY = (int)(350 * m_scalingFactY), Images = new string[] { "Content/Level5/0" }, IsObjectActive = true, ObjectId = 1, Direction = Direction.Vertical, Speed = 1, BackUp = contentBackUp}));
            Ballons.Add(new Ballon(new ObjectParams(){PositionX = (int)(440 * m_scalingFactX), PositionY = (int)(50 * m_scalingFactY), Images = new string[] { "Content/Level5/1" }, IsObjectActive = true, ObjectId = 2, Direction = Direction.Vertical, Speed = 2, BackUp = contentBackUp}));
            Ballons.Add(new Ballon(new ObjectParams(){PositionX = (int)(540 * m_scalingFactX), PositionY = (int)(350 * m_scalingFactY), Images = new string[] { "Content/Level5/2" }, IsObjectActive = true, ObjectId = 3, Direction = Direction.Vertical, Speed = 1, BackUp = contentBackUp}));
            Ballons.Add(new Ballon(new ObjectParams(){PositionX = (int)(640 * m_scalingFactX), PositionY = (int)(100 * m_scalingFactY), Images = new string[] { "Content/Level5/3" }, IsObjectActive = true, ObjectId = 4, Direction = Direction.Vertical, Speed = 2, BackUp = contentBackUp}));
            Ballons.Add(new Ballon(new ObjectParams(){PositionX = (int)(330 * m_scalingFactX), PositionY = (int)(400 * m_scalingFactY), Images = new string[] { "Content/Level5/4" }, IsObjectActive = true, ObjectId = 5, Direction = Direction.Vertical, Speed = 1, BackUp = contentBackUp}));
            Ballons.Add(new Ballon(new ObjectParams(){PositionX = (int)(450 * m_scalingFactX), PositionY = (int)(310 * m_scalingFactY), Images = new string[] { "Content/Level5/5" }, IsObjectActive = true, ObjectId = 6, Direction = Direction.Vertical, Speed = 2, BackUp = contentBackUp}));
            Ballons.Add(new Ballon(new ObjectParams(){PositionX = (int)(550 * m_scalingFactX), PositionY = (int)(400 * m_scalingFactY), Images = new string[] { "Content/Level5/6" }, IsObjectActive = true, ObjectId = 7, Direction = Direction.Vertical, Speed = 1, BackUp = contentBackUp}));
            // List order departs from ObjectId order here. This entry, at list index 7, carries
            // image 8 and ObjectId 9; the next, at index 8, carries image 7 and ObjectId 8. The
            // image-to-id pairing still holds, so a lookup by ObjectId sees the same pairs as
            // everywhere else, but walking Ballons by index meets id 9 before id 8.
            Ballons.Add(new Ballon(new ObjectParams(){PositionX = (int)(650 * m_scalingFactX), PositionY = (int)(450 * m_scalingFactY), Images = new string[] { "Content/Level5/8" }, IsObjectActive = true, ObjectId = 9, Direction = Direction.Vertical, Speed = 2, BackUp = contentBackUp}));
            Ballons.Add(new Ballon(new ObjectParams(){PositionX = (int)(330 * m_scalingFactX), PositionY = (int)(350 * m_scalingFactY), Images = new string[] { "Content/Level5/7" }, IsObjectActive = true, ObjectId = 8, Direction = Direction.Vertical, Speed = 1, BackUp = contentBackUp}));
            Ballons.Add(new Ballon(new ObjectParams(){PositionX = (int)(440 * m_scalingFactX), PositionY = (int)(410 * m_scalingFactY), Images = new string[] { "Content/Level5/9" }, IsObjectActive = true, ObjectId = 10, Direction = Direction.Vertical, Speed = 2, BackUp = contentBackUp}));
            Ballons.Add(new Ballon(new ObjectParams(){PositionX = (int)(540 * m_scalingFactX), PositionY = (int)(400 * m_scalingFactY), Images = new string[] { "Content/Level5/10" }, IsObjectActive = true, ObjectId = 11, Direction = Direction.Vertical, Speed = 1, BackUp = contentBackUp}));
            Ballons.Add(new Ballon(new ObjectParams(){PositionX = (int)(640 * m_scalingFactX), PositionY = (int)(280 * m_scalingFactY), Images = new string[] { "Content/Level5/11" }, IsObjectActive = true, ObjectId = 12, Direction = Direction.Vertical, Speed = 2, BackUp = contentBackUp}));
            // ObjectIds 1, 13 and 20 all start at design point (320, 350), and id 8 sits ten units
            // to the right at (330, 350), so these balloons overlap when created. Speeds do not
            // strictly alternate: ids 12 and 13 are both 2, and ids 14 and 15 are both 1.
            Ballons.Add(new Ballon(new ObjectParams(){PositionX = (int)(320 * m_scalingFactX), PositionY = (int)(350 * m_scalingFactY), Images = new string[] { "Content/Level5/12" }, IsObjectActive = true, ObjectId = 13, Direction = Direction.Vertical, Speed = 2, BackUp = contentBackUp}));
            Ballons.Add(new Ballon(new ObjectParams(){PositionX = (int)(440 * m_scalingFactX), PositionY = (int)(240 * m_scalingFactY), Images = new string[] { "Content/Level5/13" }, IsObjectActive = true, ObjectId = 14, Direction = Direction.Vertical, Speed = 1, BackUp = contentBackUp}));
            Ballons.Add(new Ballon(new ObjectParams(){PositionX = (int)(560 * m_scalingFactX), PositionY = (int)(350 * m_scalingFactY), Images = new string[] { "Content/Level5/14" }, IsObjectActive = true, ObjectId = 15, Direction = Direction.Vertical, Speed = 1, BackUp = contentBackUp}));
            Ballons.Add(new Ballon(new ObjectParams(){PositionX = (int)(680 * m_scalingFactX), PositionY = (int)(450 * m_scalingFactY), Images = new string[] { "Content/Level5/15" }, IsObjectActive = true, ObjectId = 16, Direction = Direction.Vertical, Speed = 2, BackUp = contentBackUp}));
            Ballons.Add(new Ballon(new ObjectParams(){PositionX = (int)(330 * m_scalingFactX), PositionY = (int)(50 * m_scalingFactY), Images = new string[] { "Content/Level5/16" }, IsObjectActive = true, ObjectId = 17, Direction = Direction.Vertical, Speed = 1, BackUp = contentBackUp}));
            Ballons.Add(new Ballon(new ObjectParams(){PositionX = (int)(570 * m_scalingFactX), PositionY = (int)(420 * m_scalingFactY), Images = new string[] { "Content/Level5/17" }, IsObjectActive = true, ObjectId = 18, Direction = Direction.Vertical, Speed = 2, BackUp = contentBackUp}));
            Ballons.Add(new Ballon(new ObjectParams(){PositionX = (int)(710 * m_scalingFactX), PositionY = (int)(70 * m_scalingFactY), Images = new string[] { "Content/Level5/18" }, IsObjectActive = true, ObjectId = 19, Direction = Direction.Vertical, Speed = 1, BackUp = contentBackUp}));
            Ballons.Add(new Ballon(new ObjectParams(){PositionX = (int)(320 * m_scalingFactX), PositionY = (int)(350 * m_scalingFactY), Images = new string[] { "Content/Level5/19" }, IsObjectActive = true, ObjectId = 20, Direction = Direction.Vertical, Speed = 2, BackUp = contentBackUp}));
            Ballons.Add(new Ballon(new ObjectParams(){PositionX = (int)(440 * m_scalingFactX), PositionY = (int)(100 * m_scalingFactY), Images = new string[] { "Content/Level5/20" }, IsObjectActive = true, ObjectId = 21, Direction = Direction.Vertical, Speed = 1, BackUp = contentBackUp}));
            Ballons.Add(new Ballon(new ObjectParams(){PositionX = (int)(560 * m_scalingFactX), PositionY = (int)(350 * m_scalingFactY), Images = new string[] { "Content/Level5/21" }, IsObjectActive = true, ObjectId = 22, Direction = Direction.Vertical, Speed = 2, BackUp = contentBackUp}));
            Ballons.Add(new Ballon(new ObjectParams(){PositionX = (int)(700 * m_scalingFactX), PositionY = (int)(90 * m_scalingFactY), Images = new string[] { "Content/Level5/22" }, IsObjectActive = true, ObjectId = 23, Direction = Direction.Vertical, Speed = 1, BackUp = contentBackUp}));
            Ballons.Add(new Ballon(new ObjectParams(){PositionX = (int)(320 * m_scalingFactX), PositionY = (int)(400 * m_scalingFactY), Images = new string[] { "Content/Level5/23" }, IsObjectActive = true, ObjectId = 24, Direction = Direction.Vertical, Speed = 2, BackUp = contentBackUp}));
            Ballons.Add(new Ballon(new ObjectParams(){PositionX = (int)(740 * m_scalingFactX), PositionY = (int)(430 * m_scalingFactY), Images = new string[] { "Content/Level5/24" }, IsObjectActive = true, ObjectId = 25, Direction = Direction.Vertical, Speed = 1, BackUp = contentBackUp}));
            // The last balloon, image 25 with ObjectId 26, closes the 1 to 26 id range that
            // matches m_targets.
            Ballons.Add(new Ballon(new ObjectParams(){PositionX = (int)(400 * m_scalingFactX), PositionY = (int)(250 * m_scalingFactY), Images = new string[] { "Content/Level5/25" }, IsObjectActive = true, ObjectId = 26, Direction = Direction.Vertical, Speed = 2, BackUp = contentBackUp}));
            // All 26 letters share one position, the scaled (m_showLetterPosX, m_showLetterPosY),
            // and differ only by image and ObjectId. Letter image n gets ObjectId n+1, the same id
            // as the balloon with image Content/Level5/n. Unlike the balloons, letters set
            // ObjectName to "Letter" and do not set IsObjectActive or Direction, so those stay at
            // whatever ObjectParams holds by default.
            Letters.Add(new Letter(new ObjectParams(){PositionX = (int)(m_showLetterPosX * m_scalingFactX), PositionY = (int)(m_showLetterPosY * m_scalingFactY), ObjectName = "Letter", Images = new string[] {"Content/Letters/0"}, ObjectId = 1, BackUp = contentBackUp}));
            Letters.Add(new Letter(new ObjectParams(){PositionX = (int)(m_showLetterPosX * m_scalingFactX), PositionY = (int)(m_showLetterPosY * m_scalingFactY), ObjectName = "Letter", Images = new string[] {"Content/Letters/1"}, ObjectId = 2, BackUp = contentBackUp}));
            Letters.Add(new Letter(new ObjectParams(){PositionX = (int)(m_showLetterPosX * m_scalingFactX), PositionY = (int)(m_showLetterPosY * m_scalingFactY), ObjectName = "Letter", Images = new string[] {"Content/Letters/2"}, ObjectId = 3, BackUp = contentBackUp}));
            Letters.Add(new Letter(new ObjectParams(){PositionX = (int)(m_showLetterPosX * m_scalingFactX), PositionY = (int)(m_showLetterPosY * m_scalingFactY), ObjectName = "Letter", Images = new string[] {"Content/Letters/3"}, ObjectId = 4, BackUp = contentBackUp}));
            Letters.Add(new Letter(new ObjectParams(){PositionX = (int)(m_showLetterPosX * m_scalingFactX), PositionY = (int)(m_showLetterPosY * m_scalingFactY), ObjectName = "Letter", Images = new string[] {"Content/Letters/4"}, ObjectId = 5, BackUp = contentBackUp}));
            Letters.Add(new Letter(new ObjectParams(){PositionX = (int)(m_showLetterPosX * m_scalingFactX), PositionY = (int)(m_showLetterPosY * m_scalingFactY), ObjectName = "Letter", Images = new string[] {"Content/Letters/5"}, ObjectId = 6, BackUp = contentBackUp}));
            Letters.Add(new Letter(new ObjectParams(){PositionX = (int)(m_showLetterPosX * m_scalingFactX), PositionY = (int)(m_showLetterPosY * m_scalingFactY), ObjectName = "Letter", Images = new string[] {"Content/Letters/6"}, ObjectId = 7, BackUp = contentBackUp}));
            Letters.Add(new Letter(new ObjectParams(){PositionX = (int)(m_showLetterPosX * m_scalingFactX), PositionY = (int)(m_showLetterPosY * m_scalingFactY), ObjectName = "Letter", Images = new string[] {"Content/Letters/7"}, ObjectId = 8, BackUp = contentBackUp}));
            Letters.Add(new Letter(new ObjectParams(){PositionX = (int)(m_showLetterPosX * m_scalingFactX), PositionY = (int)(m_showLetterPosY * m_scalingFactY), ObjectName = "Letter", Images = new string[] {"Content/Letters/8"}, ObjectId = 9, BackUp = contentBackUp}));
            Letters.Add(new Letter(new ObjectParams(){PositionX = (int)(m_showLetterPosX * m_scalingFactX), PositionY = (int)(m_showLetterPosY * m_scalingFactY), ObjectName = "Letter", Images = new string[] {"Content/Letters/9"}, ObjectId = 10, BackUp = contentBackUp}));
            Letters.Add(new Letter(new ObjectParams(){PositionX = (int)(m_showLetterPosX * m_scalingFactX), PositionY = (int)(m_showLetterPosY * m_scalingFactY), ObjectName = "Letter", Images = new string[] {"Content/Letters/10"}, ObjectId = 11, BackUp = contentBackUp}));
            Letters.Add(new Letter(new ObjectParams(){PositionX = (int)(m_showLetterPosX * m_scalingFactX), PositionY = (int)(m_showLetterPosY * m_scalingFactY), ObjectName = "Letter", Images = new string[] {"Content/Letters/11"}, ObjectId = 12, BackUp = contentBackUp}));
            Letters.Add(new Letter(new ObjectParams(){PositionX = (int)(m_showLetterPosX * m_scalingFactX), PositionY = (int)(m_showLetterPosY * m_scalingFactY), ObjectName = "Letter", Images = new string[] {"Content/Letters/12"}, ObjectId = 13, BackUp = contentBackUp}));
            Letters.Add(new Letter(new ObjectParams(){PositionX = (int)(m_showLetterPosX * m_scalingFactX), PositionY = (int)(m_showLetterPosY * m_scalingFactY), ObjectName = "Letter", Images = new string[] {"Content/Letters/13"}, ObjectId = 14, BackUp = contentBackUp}));
            Letters.Add(new Letter(new ObjectParams(){PositionX = (int)(m_showLetterPosX * m_scalingFactX), PositionY = (int)(m_showLetterPosY * m_scalingFactY), ObjectName = "Letter", Images = new string[] {"Content/Letters/14"}, ObjectId = 15, BackUp = contentBackUp}));
            Letters.Add(new Letter(new ObjectParams(){PositionX = (int)(m_showLetterPosX * m_scalingFactX), PositionY = (int)(m_showLetterPosY * m_scalingFactY), ObjectName = "Letter", Images = new string[] {"Content/Letters/15"}, ObjectId = 16, BackUp = contentBackUp}));
            Letters.Add(new Letter(new ObjectParams(){PositionX = (int)(m_showLetterPosX * m_scalingFactX), PositionY = (int)(m_showLetterPosY * m_scalingFactY), ObjectName = "Letter", Images = new string[] {"Content/Letters/16"}, ObjectId = 17, BackUp = contentBackUp}));
            Letters.Add(new Letter(new ObjectParams(){PositionX = (int)(m_showLetterPosX * m_scalingFactX), PositionY = (int)(m_showLetterPosY * m_scalingFactY), ObjectName = "Letter", Images = new string[] {"Content/Letters/17"}, ObjectId = 18, BackUp = contentBackUp}));
            Letters.Add(new Letter(new ObjectParams(){PositionX = (int)(m_showLetterPosX * m_scalingFactX), PositionY = (int)(m_showLetterPosY * m_scalingFactY), ObjectName = "Letter", Images = new string[] {"Content/Letters/18"}, ObjectId = 19, BackUp = contentBackUp}));
            Letters.Add(new Letter(new ObjectParams(){PositionX = (int)(m_showLetterPosX * m_scalingFactX), PositionY = (int)(m_showLetterPosY * m_scalingFactY), ObjectName = "Letter", Images = new string[] {"Content/Letters/19"}, ObjectId = 20, BackUp = contentBackUp}));
            Letters.Add(new Letter(new ObjectParams(){PositionX = (int)(m_showLetterPosX * m_scalingFactX), PositionY = (int)(m_showLetterPosY * m_scalingFactY), ObjectName = "Letter", Images = new string[] {"Content/Letters/20"}, ObjectId = 21, BackUp = contentBackUp}));
            Letters.Add(new Letter(new ObjectParams(){PositionX = (int)(m_showLetterPosX * m_scalingFactX), PositionY = (int)(m_showLetterPosY * m_scalingFactY), ObjectName = "Letter", Images = new string[] {"Content/Letters/21"}, ObjectId = 22, BackUp = contentBackUp}));
            Letters.Add(new Letter(new ObjectParams(){PositionX = (int)(m_showLetterPosX * m_scalingFactX), PositionY = (int)(m_showLetterPosY * m_scalingFactY), ObjectName = "Letter", Images = new string[] {"Content/Letters/22"}, ObjectId = 23, BackUp = contentBackUp}));
            Letters.Add(new Letter(new ObjectParams(){PositionX = (int)(m_showLetterPosX * m_scalingFactX), PositionY = (int)(m_showLetterPosY * m_scalingFactY), ObjectName = "Letter", Images = new string[] {"Content/Letters/23"}, ObjectId = 24, BackUp = contentBackUp}));
            Letters.Add(new Letter(new ObjectParams(){PositionX = (int)(m_showLetterPosX * m_scalingFactX), PositionY = (int)(m_showLetterPosY * m_scalingFactY), ObjectName = "Letter", Images = new string[] {"Content/Letters/24"}, ObjectId = 25, BackUp = contentBackUp}));
            Letters.Add(new Letter(new ObjectParams(){PositionX = (int)(m_showLetterPosX * m_scalingFactX), PositionY = (int)(m_showLetterPosY * m_scalingFactY), ObjectName = "Letter", Images = new string[] {"Content/Letters/25"}, ObjectId = 26, BackUp = contentBackUp}));
            // Songs are loaded in suffix order, so Songs[k] comes from Content/Phonetics/k, the
            // same suffix as the letter with ObjectId k+1. For example, ObjectId 1 lines up with
            // Songs[0] and ObjectId 26 with Songs[25]. Inserting or removing a line here shifts
            // every later index by one.
            Songs.Add(contentBackUp.LoadSong("Content/Phonetics/0"));
            Songs.Add(contentBackUp.LoadSong("Content/Phonetics/1"));
            Songs.Add(contentBackUp.LoadSong("Content/Phonetics/2"));
            Songs.Add(contentBackUp.LoadSong("Content/Phonetics/3"));
            Songs.Add(contentBackUp.LoadSong("Content/Phonetics/4"));
            Songs.Add(contentBackUp.LoadSong("Content/Phonetics/5"));
            Songs.Add(contentBackUp.LoadSong("Content/Phonetics/6"));
            Songs.Add(contentBackUp.LoadSong("Content/Phonetics/7"));
            Songs.Add(contentBackUp.LoadSong("Content/Phonetics/8"));
            Songs.Add(contentBackUp.LoadSong("Content/Phonetics/9"));
            Songs.Add(contentBackUp.LoadSong("Content/Phonetics/10"));
            Songs.Add(contentBackUp.LoadSong("Content/Phonetics/11"));
            Songs.Add(contentBackUp.LoadSong("Content/Phonetics/12"));
            Songs.Add(contentBackUp.LoadSong("Content/Phonetics/13"));
            Songs.Add(contentBackUp.LoadSong("Content/Phonetics/14"));
            Songs.Add(contentBackUp.LoadSong("Content/Phonetics/15"));
            Songs.Add(contentBackUp.LoadSong("Content/Phonetics/16"));
            Songs.Add(contentBackUp.LoadSong("Content/Phonetics/17"));
            Songs.Add(contentBackUp.LoadSong("Content/Phonetics/18"));
            Songs.Add(contentBackUp.LoadSong("Content/Phonetics/19"));
            Songs.Add(contentBackUp.LoadSong("Content/Phonetics/20"));
            Songs.Add(contentBackUp.LoadSong("Content/Phonetics/21"));
            Songs.Add(contentBackUp.LoadSong("Content/Phonetics/22"));
            Songs.Add(contentBackUp.LoadSong("Content/Phonetics/23"));
            Songs.Add(contentBackUp.LoadSong("Content/Phonetics/24"));
            Songs.Add(contentBackUp.LoadSong("Content/Phonetics/25"));

            // Balloons are initialized only after all 26 balloons and letters have been
            // constructed. Each gets the raw scaleFactX and scaleFactY parameters, not the
            // m_scalingFact fields used for its starting position.
            foreach (Ballon x in Ballons)
            {
                x.Initialize(contentBackUp,scaleFactX, scaleFactY);
            }

            // Letters are initialized after the balloons, with the same content source and scale
            // parameters.
            foreach (Letter x in Letters)
            {
                x.Initialize(contentBackUp, scaleFactX, scaleFactY);
            }

            // Set last, after every balloon and letter has gone through Initialize, so the level
            // does not report Running while its objects are only partly set up.
            m_status = GameStatus.Running;
        }
    }
}

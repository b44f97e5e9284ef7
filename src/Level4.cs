/*
 * Sets up a level built around the letters a to z. After the base Level setup, it loads a
 * background and fills the inherited Ballons, Letters and Songs lists with 26 entries each, added
 * in the same a-to-z order, so the entries added here line up by position across the three lists.
 * Balloon start points are written in unscaled coordinates and multiplied by the level's scaling
 * factors before the int cast, so the layout stretches with the screen. It then runs each
 * balloon's and letter's own Initialize and finally marks the level as running.
 */
using Microsoft.Xna.Framework.Graphics;
using Android.Media;

namespace KidsBalloon
{
	/// <summary>
	/// Only overrides Initialize; all fields and lists it writes to are inherited from Level.
	/// </summary>
	internal class Level4 : Level
	{
		/// <summary>
		/// Runs once when the level starts. The sprite batch and content are handed on to the base
		/// class, while the scale factors are used both through the inherited m_scalingFact fields
		/// and passed raw to each object's Initialize.
		/// </summary>
		public override void Initialize (SpriteBatch sprite, ContentBackup content, float scaleFactX, float scaleFactY, int levelNum)
		{
			
			// Must run first: everything below reads or writes inherited state such as
			// m_scalingFactX, ContentBackUp and the Ballons, Letters and Songs lists, so the base
			// setup has to be in place before any of it is used.
			base.Initialize (sprite, content, scaleFactX, scaleFactY, levelNum);

			// This value matches the 26 Ballons.Add calls below, so adding or removing a balloon
			// means changing this count as well.
			m_targets = 26;	//no of ballons
			m_level123 = false;
			// Unscaled screen position shared by every letter added below; each letter multiplies
			// it by the scaling factors. For example, a scale of 1.5 puts all letters at (120,
			// 120).
			m_showLetterPosX = 80;
			m_showLetterPosY = 80;
			m_maxId = 2;
			// The background is loaded through ContentBackUp, the same object that the balloons,
			// letters and songs use via BackUp or LoadSong.
			m_background = ContentBackUp.LoadTexture ("Content/Others/bg");

			// Each balloon gets one image from Content/Level4, named for its letter, an ObjectId
			// from 1 to 26 in letter order, vertical movement, and a speed of 1f or 2f. Positions
			// are scaled then truncated toward zero: with m_scalingFactX = 1.25, 320 becomes 400
			// and a Y of 350 with m_scalingFactY = 1.25 gives 437.5, cast to 437.
			Ballons.Add (new Ballon (new ObjectParams {PositionX = (int)(320 * m_scalingFactX), PositionY = (int)(350 * m_scalingFactY), ObjectName = "Balloon", Images = new string[] {"Content/Level4/a"}, IsObjectActive = true, Direction = Direction.Vertical, ObjectId = 1, Speed = 1f, BackUp = ContentBackUp}));
			// IDs run consecutively, so balloon n (counting from 1) sits at index n - 1 of the
			// entries added here, matching the letter and song at the same position.
			Ballons.Add (new Ballon (new ObjectParams {PositionX = (int)(440 * m_scalingFactX), PositionY = (int)(50 * m_scalingFactY), ObjectName = "Balloon", Images = new string[] {"Content/Level4/b"}, IsObjectActive = true, Direction = Direction.Vertical, ObjectId = 2, Speed = 2f, BackUp = ContentBackUp}));
			Ballons.Add (new Ballon (new ObjectParams {PositionX = (int)(540 * m_scalingFactX), PositionY = (int)(350 * m_scalingFactY), ObjectName = "Balloon", Images = new string[] {"Content/Level4/c"}, IsObjectActive = true, Direction = Direction.Vertical, ObjectId = 3, Speed = 1f, BackUp = ContentBackUp}));
			Ballons.Add (new Ballon (new ObjectParams {PositionX = (int)(640 * m_scalingFactX), PositionY = (int)(100 * m_scalingFactY), ObjectName = "Balloon", Images = new string[] {"Content/Level4/d"}, IsObjectActive = true, Direction = Direction.Vertical, ObjectId = 4, Speed = 2f, BackUp = ContentBackUp}));
			Ballons.Add (new Ballon (new ObjectParams {PositionX = (int)(560 * m_scalingFactX), PositionY = (int)(400 * m_scalingFactY), ObjectName = "Balloon", Images = new string[] {"Content/Level4/e"}, IsObjectActive = true, Direction = Direction.Vertical, ObjectId = 5, Speed = 1f, BackUp = ContentBackUp}));
			Ballons.Add (new Ballon (new ObjectParams {PositionX = (int)(450 * m_scalingFactX), PositionY = (int)(310 * m_scalingFactY), ObjectName = "Balloon", Images = new string[] {"Content/Level4/f"}, IsObjectActive = true, Direction = Direction.Vertical, ObjectId = 6, Speed = 2f, BackUp = ContentBackUp}));
			Ballons.Add (new Ballon (new ObjectParams {PositionX = (int)(550 * m_scalingFactX), PositionY = (int)(400 * m_scalingFactY), ObjectName = "Balloon", Images = new string[] {"Content/Level4/g"}, IsObjectActive = true, Direction = Direction.Vertical, ObjectId = 7, Speed = 1f, BackUp = ContentBackUp}));
			
			// Speeds do not strictly alternate: ids 12 and 13 are both 2f, and ids 14 and 15 are
			// both 1f, so copy values per line rather than by pattern.
			Ballons.Add (new Ballon (new ObjectParams {PositionX = (int)(650 * m_scalingFactX), PositionY = (int)(450 * m_scalingFactY), ObjectName = "Balloon", Images = new string[] {"Content/Level4/h"}, IsObjectActive = true, Direction = Direction.Vertical, ObjectId = 8, Speed = 2f, BackUp = ContentBackUp}));
			Ballons.Add (new Ballon (new ObjectParams {PositionX = (int)(330 * m_scalingFactX), PositionY = (int)(350 * m_scalingFactY), ObjectName = "Balloon", Images = new string[] {"Content/Level4/i"}, IsObjectActive = true, Direction = Direction.Vertical, ObjectId = 9, Speed = 1f, BackUp = ContentBackUp}));
			Ballons.Add (new Ballon (new ObjectParams {PositionX = (int)(440 * m_scalingFactX), PositionY = (int)(410 * m_scalingFactY), ObjectName = "Balloon", Images = new string[] {"Content/Level4/j"}, IsObjectActive = true, Direction = Direction.Vertical, ObjectId = 10, Speed = 2f, BackUp = ContentBackUp}));
			Ballons.Add (new Ballon (new ObjectParams {PositionX = (int)(540 * m_scalingFactX), PositionY = (int)(400 * m_scalingFactY), ObjectName = "Balloon", Images = new string[] {"Content/Level4/k"}, IsObjectActive = true, Direction = Direction.Vertical, ObjectId = 11, Speed = 1f, BackUp = ContentBackUp}));
			Ballons.Add (new Ballon (new ObjectParams {PositionX = (int)(640 * m_scalingFactX), PositionY = (int)(280 * m_scalingFactY), ObjectName = "Balloon", Images = new string[] {"Content/Level4/l"}, IsObjectActive = true, Direction = Direction.Vertical, ObjectId = 12, Speed = 2f, BackUp = ContentBackUp}));
			// Starts at the same unscaled point (320, 350) as ids 1 and 20, so these balloons
			// overlap at first and are only told apart by their images and speeds.
			Ballons.Add (new Ballon (new ObjectParams {PositionX = (int)(320 * m_scalingFactX), PositionY = (int)(350 * m_scalingFactY), ObjectName = "Balloon", Images = new string[] {"Content/Level4/m"}, IsObjectActive = true, Direction = Direction.Vertical, ObjectId = 13, Speed = 2f, BackUp = ContentBackUp}));
			Ballons.Add (new Ballon (new ObjectParams {PositionX = (int)(440 * m_scalingFactX), PositionY = (int)(240 * m_scalingFactY), ObjectName = "Balloon", Images = new string[] {"Content/Level4/n"}, IsObjectActive = true, Direction = Direction.Vertical, ObjectId = 14, Speed = 1f, BackUp = ContentBackUp}));
			// Shares its start point (560, 350) with id 22.
			Ballons.Add (new Ballon (new ObjectParams {PositionX = (int)(560 * m_scalingFactX), PositionY = (int)(350 * m_scalingFactY), ObjectName = "Balloon", Images = new string[] {"Content/Level4/o"}, IsObjectActive = true, Direction = Direction.Vertical, ObjectId = 15, Speed = 1f, BackUp = ContentBackUp}));
			Ballons.Add (new Ballon (new ObjectParams {PositionX = (int)(680 * m_scalingFactX), PositionY = (int)(450 * m_scalingFactY), ObjectName = "Balloon", Images = new string[] {"Content/Level4/p"}, IsObjectActive = true, Direction = Direction.Vertical, ObjectId = 16, Speed = 2f, BackUp = ContentBackUp}));
			Ballons.Add (new Ballon (new ObjectParams {PositionX = (int)(330 * m_scalingFactX), PositionY = (int)(50 * m_scalingFactY), ObjectName = "Balloon", Images = new string[] {"Content/Level4/q"}, IsObjectActive = true, Direction = Direction.Vertical, ObjectId = 17, Speed = 1f, BackUp = ContentBackUp}));
			Ballons.Add (new Ballon (new ObjectParams {PositionX = (int)(570 * m_scalingFactX), PositionY = (int)(420 * m_scalingFactY), ObjectName = "Balloon", Images = new string[] {"Content/Level4/r"}, IsObjectActive = true, Direction = Direction.Vertical, ObjectId = 18, Speed = 2f, BackUp = ContentBackUp}));
			Ballons.Add (new Ballon (new ObjectParams {PositionX = (int)(710 * m_scalingFactX), PositionY = (int)(70 * m_scalingFactY), ObjectName = "Balloon", Images = new string[] {"Content/Level4/s"}, IsObjectActive = true, Direction = Direction.Vertical, ObjectId = 19, Speed = 1f, BackUp = ContentBackUp}));
			Ballons.Add (new Ballon (new ObjectParams {PositionX = (int)(320 * m_scalingFactX), PositionY = (int)(350 * m_scalingFactY), ObjectName = "Balloon", Images = new string[] {"Content/Level4/t"}, IsObjectActive = true, Direction = Direction.Vertical, ObjectId = 20, Speed = 2f, BackUp = ContentBackUp}));
			Ballons.Add (new Ballon (new ObjectParams {PositionX = (int)(440 * m_scalingFactX), PositionY = (int)(100 * m_scalingFactY), ObjectName = "Balloon", Images = new string[] {"Content/Level4/u"}, IsObjectActive = true, Direction = Direction.Vertical, ObjectId = 21, Speed = 1f, BackUp = ContentBackUp}));
			Ballons.Add (new Ballon (new ObjectParams {PositionX = (int)(560 * m_scalingFactX), PositionY = (int)(350 * m_scalingFactY), ObjectName = "Balloon", Images = new string[] {"Content/Level4/v"}, IsObjectActive = true, Direction = Direction.Vertical, ObjectId = 22, Speed = 2f, BackUp = ContentBackUp}));
			Ballons.Add (new Ballon (new ObjectParams {PositionX = (int)(700 * m_scalingFactX), PositionY = (int)(90 * m_scalingFactY), ObjectName = "Balloon", Images = new string[] {"Content/Level4/w"}, IsObjectActive = true, Direction = Direction.Vertical, ObjectId = 23, Speed = 1f, BackUp = ContentBackUp}));
			Ballons.Add (new Ballon (new ObjectParams {PositionX = (int)(320 * m_scalingFactX), PositionY = (int)(400 * m_scalingFactY), ObjectName = "Balloon", Images = new string[] {"Content/Level4/x"}, IsObjectActive = true, Direction = Direction.Vertical, ObjectId = 24, Speed = 2f, BackUp = ContentBackUp}));
			Ballons.Add (new Ballon (new ObjectParams {PositionX = (int)(740 * m_scalingFactX), PositionY = (int)(430 * m_scalingFactY), ObjectName = "Balloon", Images = new string[] {"Content/Level4/y"}, IsObjectActive = true, Direction = Direction.Vertical, ObjectId = 25, Speed = 1f, BackUp = ContentBackUp}));
			// Last balloon, id 26 with the z image; after this line the list holds the 26 entries
			// counted in m_targets.
			Ballons.Add (new Ballon (new ObjectParams {PositionX = (int)(400 * m_scalingFactX), PositionY = (int)(250 * m_scalingFactY), ObjectName = "Balloon", Images = new string[] {"Content/Level4/z"}, IsObjectActive = true, Direction = Direction.Vertical, ObjectId = 26, Speed = 2f, BackUp = ContentBackUp}));

			// Letters carry an image from Content/SmallLetters and an ObjectId that matches the
			// balloon for the same letter. Unlike balloons, they set no IsObjectActive, Direction
			// or Speed, so those take whatever ObjectParams defaults to.
			Letters.Add (new Letter (new ObjectParams {PositionX = (int)(m_showLetterPosX * m_scalingFactX), PositionY = (int)(m_showLetterPosY * m_scalingFactY), ObjectName = "Letter", Images = new string[] {"Content/SmallLetters/a"}, ObjectId = 1, BackUp = ContentBackUp}));
			// ObjectName alternates between "Letter" for odd ids and "Letter1" for even ids down
			// the whole list; keep that pattern if entries are inserted, since names are the only
			// per-letter difference besides image and id.
			Letters.Add (new Letter (new ObjectParams {PositionX = (int)(m_showLetterPosX * m_scalingFactX), PositionY = (int)(m_showLetterPosY * m_scalingFactY), ObjectName = "Letter1", Images = new string[] {"Content/SmallLetters/b"}, ObjectId = 2, BackUp = ContentBackUp}));
			Letters.Add (new Letter (new ObjectParams {PositionX = (int)(m_showLetterPosX * m_scalingFactX), PositionY = (int)(m_showLetterPosY * m_scalingFactY), ObjectName = "Letter", Images = new string[] {"Content/SmallLetters/c"}, ObjectId = 3, BackUp = ContentBackUp}));
			Letters.Add (new Letter (new ObjectParams {PositionX = (int)(m_showLetterPosX * m_scalingFactX), PositionY = (int)(m_showLetterPosY * m_scalingFactY), ObjectName = "Letter1", Images = new string[] {"Content/SmallLetters/d"}, ObjectId = 4, BackUp = ContentBackUp}));
			Letters.Add (new Letter (new ObjectParams {PositionX = (int)(m_showLetterPosX * m_scalingFactX), PositionY = (int)(m_showLetterPosY * m_scalingFactY), ObjectName = "Letter", Images = new string[] {"Content/SmallLetters/e"}, ObjectId = 5, BackUp = ContentBackUp}));
			Letters.Add (new Letter (new ObjectParams {PositionX = (int)(m_showLetterPosX * m_scalingFactX), PositionY = (int)(m_showLetterPosY * m_scalingFactY), ObjectName = "Letter1", Images = new string[] {"Content/SmallLetters/f"}, ObjectId = 6, BackUp = ContentBackUp}));
			Letters.Add (new Letter (new ObjectParams {PositionX = (int)(m_showLetterPosX * m_scalingFactX), PositionY = (int)(m_showLetterPosY * m_scalingFactY), ObjectName = "Letter", Images = new string[] {"Content/SmallLetters/g"}, ObjectId = 7, BackUp = ContentBackUp}));
			Letters.Add (new Letter (new ObjectParams {PositionX = (int)(m_showLetterPosX * m_scalingFactX), PositionY = (int)(m_showLetterPosY * m_scalingFactY), ObjectName = "Letter1", Images = new string[] {"Content/SmallLetters/h"}, ObjectId = 8 ,BackUp = ContentBackUp}));
			Letters.Add (new Letter (new ObjectParams {PositionX = (int)(m_showLetterPosX * m_scalingFactX), PositionY = (int)(m_showLetterPosY * m_scalingFactY), ObjectName = "Letter", Images = new string[] {"Content/SmallLetters/i"}, ObjectId = 9, BackUp = ContentBackUp}));
			Letters.Add (new Letter (new ObjectParams {PositionX = (int)(m_showLetterPosX * m_scalingFactX), PositionY = (int)(m_showLetterPosY * m_scalingFactY), ObjectName = "Letter1", Images = new string[] {"Content/SmallLetters/j"}, ObjectId = 10, BackUp = ContentBackUp}));
			Letters.Add (new Letter (new ObjectParams {PositionX = (int)(m_showLetterPosX * m_scalingFactX), PositionY = (int)(m_showLetterPosY * m_scalingFactY), ObjectName = "Letter", Images = new string[] {"Content/SmallLetters/k"}, ObjectId = 11, BackUp = ContentBackUp}));
			Letters.Add (new Letter (new ObjectParams {PositionX = (int)(m_showLetterPosX * m_scalingFactX), PositionY = (int)(m_showLetterPosY * m_scalingFactY), ObjectName = "Letter1", Images = new string[] {"Content/SmallLetters/l"}, ObjectId = 12, BackUp = ContentBackUp}));
			Letters.Add (new Letter (new ObjectParams {PositionX = (int)(m_showLetterPosX * m_scalingFactX), PositionY = (int)(m_showLetterPosY * m_scalingFactY), ObjectName = "Letter", Images = new string[] {"Content/SmallLetters/m"}, ObjectId = 13 ,BackUp = ContentBackUp}));
			Letters.Add (new Letter (new ObjectParams {PositionX = (int)(m_showLetterPosX * m_scalingFactX), PositionY = (int)(m_showLetterPosY * m_scalingFactY), ObjectName = "Letter1", Images = new string[] {"Content/SmallLetters/n"}, ObjectId = 14, BackUp = ContentBackUp}));
			Letters.Add (new Letter (new ObjectParams {PositionX = (int)(m_showLetterPosX * m_scalingFactX), PositionY = (int)(m_showLetterPosY * m_scalingFactY), ObjectName = "Letter", Images = new string[] {"Content/SmallLetters/o"}, ObjectId = 15, BackUp = ContentBackUp}));
			Letters.Add (new Letter (new ObjectParams {PositionX = (int)(m_showLetterPosX * m_scalingFactX), PositionY = (int)(m_showLetterPosY * m_scalingFactY), ObjectName = "Letter1", Images = new string[] {"Content/SmallLetters/p"}, ObjectId = 16, BackUp = ContentBackUp}));
			Letters.Add (new Letter (new ObjectParams {PositionX = (int)(m_showLetterPosX * m_scalingFactX), PositionY = (int)(m_showLetterPosY * m_scalingFactY), ObjectName = "Letter", Images = new string[] {"Content/SmallLetters/q"}, ObjectId = 17, BackUp = ContentBackUp}));
			Letters.Add (new Letter (new ObjectParams {PositionX = (int)(m_showLetterPosX * m_scalingFactX), PositionY = (int)(m_showLetterPosY * m_scalingFactY), ObjectName = "Letter1", Images = new string[] {"Content/SmallLetters/r"}, ObjectId = 18, BackUp = ContentBackUp}));
			Letters.Add (new Letter (new ObjectParams {PositionX = (int)(m_showLetterPosX * m_scalingFactX), PositionY = (int)(m_showLetterPosY * m_scalingFactY), ObjectName = "Letter", Images = new string[] {"Content/SmallLetters/s"}, ObjectId = 19, BackUp = ContentBackUp}));
			Letters.Add (new Letter (new ObjectParams {PositionX = (int)(m_showLetterPosX * m_scalingFactX), PositionY = (int)(m_showLetterPosY * m_scalingFactY), ObjectName = "Letter1", Images = new string[] {"Content/SmallLetters/t"}, ObjectId = 20, BackUp = ContentBackUp}));
			Letters.Add (new Letter (new ObjectParams {PositionX = (int)(m_showLetterPosX * m_scalingFactX), PositionY = (int)(m_showLetterPosY * m_scalingFactY), ObjectName = "Letter", Images = new string[] {"Content/SmallLetters/u"}, ObjectId = 21, BackUp = ContentBackUp}));
			Letters.Add (new Letter (new ObjectParams {PositionX = (int)(m_showLetterPosX * m_scalingFactX), PositionY = (int)(m_showLetterPosY * m_scalingFactY), ObjectName = "Letter1", Images = new string[] {"Content/SmallLetters/v"}, ObjectId = 22, BackUp = ContentBackUp}));
			Letters.Add (new Letter (new ObjectParams {PositionX = (int)(m_showLetterPosX * m_scalingFactX), PositionY = (int)(m_showLetterPosY * m_scalingFactY), ObjectName = "Letter", Images = new string[] {"Content/SmallLetters/w"}, ObjectId = 23, BackUp = ContentBackUp}));
			Letters.Add (new Letter (new ObjectParams {PositionX = (int)(m_showLetterPosX * m_scalingFactX), PositionY = (int)(m_showLetterPosY * m_scalingFactY), ObjectName = "Letter1", Images = new string[] {"Content/SmallLetters/x"}, ObjectId = 24, BackUp = ContentBackUp}));
			Letters.Add (new Letter (new ObjectParams {PositionX = (int)(m_showLetterPosX * m_scalingFactX), PositionY = (int)(m_showLetterPosY * m_scalingFactY), ObjectName = "Letter", Images = new string[] {"Content/SmallLetters/y"}, ObjectId = 25, BackUp = ContentBackUp}));
			// Every letter shares the one display position computed from m_showLetterPosX and
			// m_showLetterPosY, so they all draw at the same spot.
			Letters.Add (new Letter (new ObjectParams {PositionX = (int)(m_showLetterPosX * m_scalingFactX), PositionY = (int)(m_showLetterPosY * m_scalingFactY), ObjectName = "Letter1", Images = new string[] {"Content/SmallLetters/z"}, ObjectId = 26, BackUp = ContentBackUp}));

			// Songs are added in the same A-to-Z order as the balloons and letters, so the song
			// for ObjectId n is the n-th one added here. Reordering any one of the three lists
			// breaks that pairing by position.
			Songs.Add (ContentBackUp.LoadSong ("Content/Phonetics/A"));
			Songs.Add (ContentBackUp.LoadSong ("Content/Phonetics/B"));
			Songs.Add (ContentBackUp.LoadSong ("Content/Phonetics/C"));
			Songs.Add (ContentBackUp.LoadSong ("Content/Phonetics/D"));
			Songs.Add (ContentBackUp.LoadSong ("Content/Phonetics/E"));
			Songs.Add (ContentBackUp.LoadSong ("Content/Phonetics/F"));
			Songs.Add (ContentBackUp.LoadSong ("Content/Phonetics/G"));
			Songs.Add (ContentBackUp.LoadSong ("Content/Phonetics/H"));
			Songs.Add (ContentBackUp.LoadSong ("Content/Phonetics/I"));
			Songs.Add (ContentBackUp.LoadSong ("Content/Phonetics/J"));
			Songs.Add (ContentBackUp.LoadSong ("Content/Phonetics/K"));
			Songs.Add (ContentBackUp.LoadSong ("Content/Phonetics/L"));
			Songs.Add (ContentBackUp.LoadSong ("Content/Phonetics/M"));
			Songs.Add (ContentBackUp.LoadSong ("Content/Phonetics/N"));
			Songs.Add (ContentBackUp.LoadSong ("Content/Phonetics/O"));
			Songs.Add (ContentBackUp.LoadSong ("Content/Phonetics/P"));
			Songs.Add (ContentBackUp.LoadSong ("Content/Phonetics/Q"));
			Songs.Add (ContentBackUp.LoadSong ("Content/Phonetics/R"));
			Songs.Add (ContentBackUp.LoadSong ("Content/Phonetics/S"));
			Songs.Add (ContentBackUp.LoadSong ("Content/Phonetics/T"));
			Songs.Add (ContentBackUp.LoadSong ("Content/Phonetics/U"));
			Songs.Add (ContentBackUp.LoadSong ("Content/Phonetics/V"));
			Songs.Add (ContentBackUp.LoadSong ("Content/Phonetics/W"));
			Songs.Add (ContentBackUp.LoadSong ("Content/Phonetics/X"));
			Songs.Add (ContentBackUp.LoadSong ("Content/Phonetics/Y"));
			// Twenty-six songs are loaded here, the same count as balloons and letters.
			Songs.Add (ContentBackUp.LoadSong ("Content/Phonetics/Z"));

			// The objects are initialized only after all of them have been added, and they receive
			// the raw scaleFactX and scaleFactY parameters rather than the m_scalingFact fields
			// used for the start positions above.
			foreach (Ballon b in Ballons) {
				b.Initialize (ContentBackUp, scaleFactX, scaleFactY);
			}

			// Letters get the same content source and raw scale factors as the balloons.
			foreach (Letter e in Letters) {
				e.Initialize (ContentBackUp, scaleFactX, scaleFactY);
			}

			// Set last, so the level is reported as running only after the background, all
			// balloons, letters and songs are loaded and initialized.
			m_status = GameStatus.Running;
		}
	}
}

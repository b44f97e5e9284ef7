/*
 * Runs the reward screen shown after a level: the player taps closed gift boxes, steps through the
 * gifts inside with arrow buttons, and taps a button to move on. Initialize loads the level's
 * textures and builds the scaled rectangles, so it must run before Update or Draw. Update tests
 * one gesture against those rectangles and sets flags. Draw renders from the flags and, while a
 * box is open, writes the gift count and the shown flag that Update reads on the next gesture.
 * Levels 1, 4 and 5 have one box, level 2 has two and level 3 has three.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
namespace KidsBalloon
{
	class SuccessScreen : Level
	{
		Texture2D					m_success;
		/// <summary>
		/// Closed-box images for the first and second box; the third is m_giftbox2. Their texture
		/// sizes also set the size of the hit rectangles.
		/// </summary>
		Texture2D					m_giftbox;
		Texture2D					m_giftbox1;
		Texture2D					m_success1;
		/// <summary>
		/// Gift images for the current level. Which of them are loaded, and which box shows each
		/// one, depends on the level number.
		/// </summary>
		Texture2D					m_gift;
		Texture2D					m_gift1;
		Texture2D					m_gift2;
		Texture2D					m_gift3;
		Texture2D					m_gift4;
		Texture2D					m_gift5;
		/// <summary>
		/// Rectangles in screen pixels, built once by Initialize. The level-1 box rectangle is also
		/// used by levels 4 and 5.
		/// </summary>
		Rectangle					m_gameEntryScreenRect;
		Rectangle 					m_nextGiftRect;
		Rectangle 					m_prevGiftRect;
		Rectangle 					m_succPageRect;
		Rectangle 					m_level1GiftBoxRect;
		Rectangle 					m_level2GiftBox1Rect;
		Rectangle 					m_level2GiftBox2Rect;
		Rectangle 					m_level3GiftBox1Rect;
		Rectangle 					m_level3GiftBox2Rect;
		Rectangle					m_level3GiftBox3Rect;
		/// <summary>
		/// m_currentGift is the 1-based gift shown for the open box. m_giftsInBox is how many gifts that
		/// box holds; it stays 0 until Draw first sets it.
		/// </summary>
		int							m_currentGift			= 1;
		int	 						m_giftsInBox;
		/// <summary>
		/// Set by Update when a tap hits a box's rectangle; while set, Draw lays that box's gift
		/// view over the background.
		/// </summary>
		bool 						m_box1Open = 			false;
		bool 						m_giftShown = 			false;
		/// <summary>
		/// True from Initialize until a box is first tapped; while true, Draw shows the prompt and
		/// the closed boxes.
		/// </summary>
		bool 						m_start = 			false;
		bool 						m_box2Open = 			false;
		bool 						m_gameOver 	= 		false;
		bool 						m_box3Open = 			false;
		int							m_levelCompletedCount;
		Texture2D					m_giftbox2;
		/// <summary>
		/// Passed in by the constructor and read only when leaving from level 1 or 2.
		/// </summary>
		bool						levelSuccess = false;
		SpriteFont					m_font; 
		public SuccessScreen(bool levelSuccess)
		{
			this.levelSuccess = levelSuccess;
		}
		/// <summary>
		/// Stores the scale factors and the level number, loads every texture, then builds every
		/// rectangle. The box rectangles read texture sizes, so the loads must come first.
		/// </summary>
		public override void Initialize(SpriteBatch sprite,ContentBackup content,float scaleFactX,float scaleFactY,int levelNum)
		{
			m_scalingFactX = scaleFactX;
			m_scalingFactY = scaleFactY;
			m_levelNumber = levelNum;
			m_font = ContentBackUp.LoadFont ("Content/Others/spriteFont1");
			m_background = ContentBackUp.LoadTexture ("Content/Others/succ1");
			m_success = ContentBackUp.LoadTexture ("Content/Others/succ2");
			m_giftbox = ContentBackUp.LoadTexture ("Content/NewGifts/LGB1s");
			m_giftbox1 = ContentBackUp.LoadTexture ("Content/NewGifts/LGB2s");
			m_giftbox2 = ContentBackUp.LoadTexture ("Content/NewGifts/LGB3s");
			m_success1 = ContentBackUp.LoadTexture ("Content/Others/succ2");
			// Levels 1 and 2 load four gift images, level 3 loads six (two for each of its boxes),
			// and levels 4 and 5 load three. Any other level number loads none.
			switch (m_levelNumber) 
			{
			    case 1:
				    m_gift = ContentBackUp.LoadTexture("Content/NewGifts/3");
				    m_gift1 = ContentBackUp.LoadTexture("Content/NewGifts/12");
				    m_gift2 = ContentBackUp.LoadTexture("Content/NewGifts/13");
				    m_gift3 = ContentBackUp.LoadTexture("Content/NewGifts/8");
				    break;
			    case 2:
				    m_gift = ContentBackUp.LoadTexture("Content/NewGifts/22");
				    m_gift1 = ContentBackUp.LoadTexture("Content/NewGifts/44");
				    m_gift2 = ContentBackUp.LoadTexture("Content/NewGifts/11");
				    m_gift3 = ContentBackUp.LoadTexture("Content/NewGifts/33");

				    break;
			    case 3:
				    m_gift = ContentBackUp.LoadTexture("Content/NewGifts/10");
				    m_gift1 = ContentBackUp.LoadTexture("Content/NewGifts/55");
				    m_gift2 = ContentBackUp.LoadTexture("Content/NewGifts/66");
				    m_gift3 = ContentBackUp.LoadTexture("Content/NewGifts/77");
				    m_gift4 = ContentBackUp.LoadTexture("Content/NewGifts/88");
				    m_gift5 = ContentBackUp.LoadTexture("Content/NewGifts/99");
				    break;
			    case 4:
				    m_gift = ContentBackUp.LoadTexture("Content/NewGifts/444");
				    m_gift1 = ContentBackUp.LoadTexture("Content/NewGifts/666");
				    m_gift2 = ContentBackUp.LoadTexture("Content/NewGifts/555");
				    break;
			    case 5:
				    m_gift = ContentBackUp.LoadTexture("Content/NewGifts/222");
				    m_gift1 = ContentBackUp.LoadTexture("Content/NewGifts/111");
				    m_gift2 = ContentBackUp.LoadTexture("Content/NewGifts/333");
				    break;
			}
			// The screen opens in the prompt state, so Draw first shows the closed boxes.
			m_start = true;
			// Positions and sizes are design units times the scale. For example, at scale 1.5 the
			// next-level button sits at (930, 630) and is 180 by 75.
			m_gameEntryScreenRect = new Rectangle((int)(620f*m_scalingFactX),(int)(420f*m_scalingFactY),(int)(120f*m_scalingFactX),(int)(50f*m_scalingFactY));
			m_nextGiftRect = new Rectangle((int)(675*m_scalingFactX),(int)(210f*m_scalingFactY),(int)(35*m_scalingFactX),(int)(35*m_scalingFactY));
			m_prevGiftRect = new Rectangle((int)(85*m_scalingFactX),(int)(210f*m_scalingFactY),(int)(35*m_scalingFactX),(int)(35*m_scalingFactY));
			// The page button in the top-left corner; Update only tests it once a gift is on
			// screen.
			m_succPageRect = new Rectangle((int)(60*m_scalingFactX),(int)(55f*m_scalingFactY),(int)(70*m_scalingFactX),(int)(70*m_scalingFactY));
			// A box area is half its texture size times the scale, plus 30 by 20 pixels that are
			// not scaled. The halving is integer division done before scaling; for example, a 200
			// by 160 box at scale 1 gives 130 by 100.
			m_level1GiftBoxRect = new Rectangle((int)(330*m_scalingFactX),(int)(190f*m_scalingFactY),(int)(m_giftbox.Width/2*m_scalingFactX+30),(int)(m_giftbox.Height/2*m_scalingFactY+20));
			m_level2GiftBox1Rect = new Rectangle((int)(250*m_scalingFactX),(int)(190f*m_scalingFactY),(int)(m_giftbox.Width/2*m_scalingFactX+30),(int)(m_giftbox.Height/2*m_scalingFactY+20));
			m_level2GiftBox2Rect = new Rectangle((int)(400*m_scalingFactX),(int)(190f*m_scalingFactY),(int)(m_giftbox1.Width/2*m_scalingFactX+30),(int)(m_giftbox1.Height/2*m_scalingFactY+20));
			m_level3GiftBox1Rect = new Rectangle((int)(200*m_scalingFactX),(int)(190f*m_scalingFactY),(int)(m_giftbox.Width/2*m_scalingFactX+30),(int)(m_giftbox.Height/2*m_scalingFactY+20));
			m_level3GiftBox2Rect = new Rectangle((int)(340*m_scalingFactX),(int)(190f*m_scalingFactY),(int)(m_giftbox1.Width/2*m_scalingFactX+30),(int)(m_giftbox1.Height/2*m_scalingFactY+20));
			m_level3GiftBox3Rect = new Rectangle((int)(480*m_scalingFactX),(int)(190f*m_scalingFactY),(int)(m_giftbox2.Width/2*m_scalingFactX+30),(int)(m_giftbox2.Height/2*m_scalingFactY+20));

						
		}

		/// <summary>
		/// Handles one gesture per call, setting flags and raising events; Draw decides what is
		/// seen.
		/// </summary>
		public override void Update(GestureSample gesture)
		{
			// A 50 by 50 square whose top-left corner is the touch point, so a tap up to 49 pixels
			// left of or above a target still hits it.
			Rectangle mouseRectangle = new Rectangle ((int)gesture.Position.X, (int)gesture.Position.Y, 50, 50);
			// Each box is tested on its own, and any hit clears m_start, which hides the closed
			// boxes in Draw.
			if (m_levelNumber == 1) {
				if (mouseRectangle.Intersects (m_level1GiftBoxRect)) {
					m_box1Open = true;
					m_start = false;

				}
			} else if (m_levelNumber == 2) {
				if (mouseRectangle.Intersects (m_level2GiftBox1Rect)) {
					m_box1Open = true;
					m_start = false;

				}
				if (mouseRectangle.Intersects (m_level2GiftBox2Rect)) {
					m_box2Open = true;
					m_start = false;

				}
			} else if (m_levelNumber == 3) {
				if (mouseRectangle.Intersects (m_level3GiftBox1Rect)) {
					m_box1Open = true;
					m_start = false;

				}
				if (mouseRectangle.Intersects (m_level3GiftBox2Rect)) {
					m_box2Open = true;
					m_start = false;

				}
				if (mouseRectangle.Intersects (m_level3GiftBox3Rect)) {
					m_box3Open = true;
					m_start = false;

				}
			} 
			else if (m_levelNumber == 4) 
			{
				// Levels 4 and 5 test the level-1 box rectangle, since Initialize builds no
				// separate one for them.
				if (mouseRectangle.Intersects (m_level1GiftBoxRect)) {
					m_box1Open = true;
					m_start = false;
				}
				m_gameOver = true;
			} 
			else if (m_levelNumber == 5)
			{
				if (mouseRectangle.Intersects (m_level1GiftBoxRect)) {
					m_box1Open = true;
					m_start = false;
				}
				m_gameOver = true;
			}
			// m_giftShown is only set by Draw, so the arrows and page button respond only once a gift
			// has been drawn.
			if (m_giftShown) {
				// The counter wraps to 1 after the last gift, e.g. with four gifts the fifth tap
				// shows the first again; the previous arrow steps back, from the first to the last.
				if (mouseRectangle.Intersects (m_nextGiftRect)) {
					// m_giftShown is set in the same Draw pass that sets m_giftsInBox, so the
					// count here is never its starting 0.
					m_currentGift++;
					if (m_currentGift > m_giftsInBox) {
						m_currentGift = 1;
						m_gameOver = true;
					}
				}

				if (mouseRectangle.Intersects (m_prevGiftRect)) {
					m_currentGift--;
					if (m_currentGift < 1) {
						m_gameOver = true;
						m_currentGift = m_giftsInBox;
					}
				}
				if (mouseRectangle.Intersects (m_succPageRect)) {
				
					RaiseSuccessEvent (m_levelNumber);
				}
			}
				// This button is tested on every gesture in every state, so it works before any
				// box is opened.
				if (mouseRectangle.Intersects (m_gameEntryScreenRect))
				{

				if (m_levelNumber <= 2) {
						// For levels 1 and 2, nonzero saved progress together with levelSuccess
						// false sends the fixed arguments 22, false and 234 without advancing.
						// Otherwise the level number is raised first, so level 1 requests 2 and
						// level 2 requests 3.
						if (GameInfo.LevelCompleted != 0 && !levelSuccess) {
						RaiseNextLevelEvent (22,false,234);
						return;
					}
						m_levelNumber++;
						RaiseNextLevelEvent (m_levelNumber,false,234);
				}
				else {
                   // Levels 3 and above send 55 and true, with the current level unchanged as the
                   // third argument.
                   RaiseNextLevelEvent (55,true,m_levelNumber);
			     }
			}

		}

			
		
		/// <summary>
		/// Draws the background every frame, then the prompt state, then each open box in the order
		/// 1, 2, 3. While drawing it also writes m_giftsInBox and m_giftShown, which Update reads
		/// on the next gesture.
		/// </summary>
		public override void Draw(SpriteBatch SpriteBatch)
		{
			
			// The background is stretched to its texture size times the scale, not to the window
			// size.
			SpriteBatch.Draw(m_background, new Rectangle(0, 0,(int)(m_background.Width*m_scalingFactX),(int)(m_background.Height*m_scalingFactY)), Color.White); 

			if (m_start) {
                SpriteBatch.DrawString (m_font, "Tap to see Gifts ",new Vector2(310*m_scalingFactX,120*m_scalingFactY),Color.White);
				// The closed boxes are drawn in the same rectangles Update tests, padding
				// included, so the drawn box and its tap area match.
				if (m_levelNumber == 1) 
				{
					
					SpriteBatch.Draw (m_giftbox, m_level1GiftBoxRect, Color.White);
				} else if (m_levelNumber == 2) 
				{

					SpriteBatch.Draw (m_giftbox,m_level2GiftBox1Rect, Color.White);
					SpriteBatch.Draw (m_giftbox1, m_level2GiftBox2Rect, Color.White);
				}
				else if (m_levelNumber == 3) 
				{

					SpriteBatch.Draw (m_giftbox, m_level3GiftBox1Rect, Color.White);
					SpriteBatch.Draw (m_giftbox1, m_level3GiftBox2Rect, Color.White);
					SpriteBatch.Draw (m_giftbox2, m_level3GiftBox3Rect, Color.White);
				} 
				else if (m_levelNumber == 4) 
				{

					SpriteBatch.Draw (m_giftbox, m_level1GiftBoxRect, Color.White);
				} 
				else if (m_levelNumber == 5) 
				{

					SpriteBatch.Draw (m_giftbox, m_level1GiftBoxRect, Color.White);
				}

			}

			// Each open-box block redraws the full-screen overlay, so when several flags are set
			// the last block decides what is shown and sets m_giftsInBox last.
			if (m_box1Open) {
				SpriteBatch.Draw (m_success1, new Rectangle (0, 0, (int)(m_success1.Width*m_scalingFactX), (int)(m_success1.Height*m_scalingFactY)), Color.White);
				if (m_levelNumber == 1) {
						// Level 1 keeps four gifts in one box, each with its own position and
						// size. Gift 1 is drawn at one fifth of its texture size, so a 500 by 400
						// texture at scale 1 shows as 100 by 80.
						switch (m_currentGift) {
						case 1:
						SpriteBatch.Draw (m_gift, new Rectangle ((int)(260*m_scalingFactX),(int)(120f*m_scalingFactY), (int)(m_gift.Width/5*m_scalingFactX), (int)(m_gift.Height/5*m_scalingFactY)), Color.White);
								break;
						case 2:


							// Width*3/4 is integer arithmetic done before scaling; for example, a
							// width of 101 gives 75.
							SpriteBatch.Draw (m_gift1, new Rectangle ((int)(240*m_scalingFactX),(int)(120f*m_scalingFactY), (int)(m_gift1.Width *3/4* m_scalingFactX), (int)(m_gift1.Height*3/4*m_scalingFactY)), Color.White);
								break;
						case 3:

							SpriteBatch.Draw (m_gift2, new Rectangle ((int)(220*m_scalingFactX),(int)(80f*m_scalingFactY), (int)(m_gift2.Width*3/4*m_scalingFactX), (int)(m_gift2.Height*3/4*m_scalingFactY)), Color.White);
								break;
						case 4:

							SpriteBatch.Draw (m_gift3, new Rectangle ((int)(260*m_scalingFactX),(int)(120f*m_scalingFactY), (int)(m_gift3.Width * m_scalingFactX), (int)(m_gift3.Height * m_scalingFactY)), Color.White);
								break;
						}
					// The count is written on every frame the box is open, after the gift is
					// drawn.
					m_giftsInBox = 4;
					} else if (m_levelNumber == 2) {
						switch (m_currentGift) {
						case 1:

							SpriteBatch.Draw (m_gift, new Rectangle ((int)(250*m_scalingFactX),(int)(150f*m_scalingFactY), (int)(m_gift.Width /3* m_scalingFactX), (int)(m_gift.Height/3* m_scalingFactY)), Color.White);
								break;
						case 2:

							// Adding 100 before scaling enlarges the gift; for example, a 50-pixel
							// width at scale 2 draws 300 wide.
							SpriteBatch.Draw (m_gift1, new Rectangle ((int)(250*m_scalingFactX),(int)(150f*m_scalingFactY), (int)((m_gift1.Width+100) * m_scalingFactX), (int)((m_gift1.Height+100) * m_scalingFactY)), Color.White);
								break;
						}
					m_giftsInBox = 2;
					} else if (m_levelNumber == 3) {
						// Level 3's first box shows only the first two gift images; the other four
						// belong to boxes 2 and 3.
						switch (m_currentGift) {
						case 1:

							SpriteBatch.Draw (m_gift, new Rectangle ((int)(200*m_scalingFactX),(int)(110f*m_scalingFactY), (int)(m_gift.Width/2 * m_scalingFactX), (int)(m_gift.Height/2 * m_scalingFactY)), Color.White);
								break;
						case 2:

							SpriteBatch.Draw (m_gift1, new Rectangle ((int)(260*m_scalingFactX),(int)(160f*m_scalingFactY), (int)(m_gift1.Width/2 * m_scalingFactX), (int)(m_gift1.Height/2 * m_scalingFactY)), Color.White);
								break;
						}
					m_giftsInBox = 2;
					} 
				else if (m_levelNumber == 4) {
					// Levels 4 and 5 show three gifts at their full texture size times the scale.
					switch (m_currentGift) {
					case 1:

						SpriteBatch.Draw (m_gift, new Rectangle ((int)(300*m_scalingFactX),(int)(110f*m_scalingFactY), (int)(m_gift.Width * m_scalingFactX), (int)(m_gift.Height * m_scalingFactY)), Color.White);
						break;
					case 2:

						SpriteBatch.Draw (m_gift1, new Rectangle ((int)(300*m_scalingFactX),(int)(120f*m_scalingFactY), (int)(m_gift1.Width * m_scalingFactX), (int)(m_gift1.Height * m_scalingFactY)), Color.White);
						break;
					
					case 3:

						SpriteBatch.Draw (m_gift2, new Rectangle ((int)(300*m_scalingFactX),(int)(120f*m_scalingFactY), (int)(m_gift2.Width * m_scalingFactX), (int)(m_gift2.Height * m_scalingFactY)), Color.White);
						break;
					}
					m_giftsInBox=3;
				} 
				else if (m_levelNumber == 5) {
					switch (m_currentGift) {
					case 1:

						SpriteBatch.Draw (m_gift, new Rectangle ((int)(290*m_scalingFactX),(int)(110f*m_scalingFactY), (int)(m_gift.Width * m_scalingFactX), (int)(m_gift.Height * m_scalingFactY)), Color.White);
						break;
					case 2:

						SpriteBatch.Draw (m_gift1, new Rectangle ((int)(280*m_scalingFactX),(int)(120f*m_scalingFactY), (int)(m_gift1.Width * m_scalingFactX), (int)(m_gift1.Height * m_scalingFactY)), Color.White);
						break;
					case 3:

						SpriteBatch.Draw (m_gift2, new Rectangle ((int)(290*m_scalingFactX),(int)(120f*m_scalingFactY), (int)(m_gift2.Width * m_scalingFactX), (int)(m_gift2.Height * m_scalingFactY)), Color.White);
						break;
					}
					m_giftsInBox=3;
				} 


				m_giftShown = true;
			}

			if (m_box2Open) {
                SpriteBatch.Draw (m_success1, new Rectangle (0, 0, (int)(m_success1.Width*m_scalingFactX), (int)(m_success1.Height*m_scalingFactY)), Color.White);
				// m_currentGift is shared by all boxes and not reset when another opens, so a new box
				// starts at the gift the previous one had reached.
				switch (m_currentGift) {
				// Only levels 2 and 3 can open this box. Level 2 draws m_gift2 and m_gift3 at full
				// or enlarged size, and level 3 draws the same fields at half size.
				case 1:
					if (m_levelNumber == 2) {
						SpriteBatch.Draw (m_gift2, new Rectangle ((int)(250*m_scalingFactX),(int)(150f*m_scalingFactY), (int)(m_gift2.Width * m_scalingFactX), (int)(m_gift2.Height * m_scalingFactY)), Color.White);
					} else {
						SpriteBatch.Draw (m_gift2, new Rectangle ((int)(250*m_scalingFactX),(int)(110f*m_scalingFactY), (int)(m_gift2.Width/2 * m_scalingFactX), (int)(m_gift2.Height/2 * m_scalingFactY)), Color.White);
					}
					break;
				case 2:
					if (m_levelNumber == 2) {
						// As in the first box, adding 100 before scaling enlarges the gift; for
						// example, a 60-pixel width at scale 1 draws 160 wide.
						SpriteBatch.Draw (m_gift3, new Rectangle ((int)(250*m_scalingFactX),(int)(110f*m_scalingFactY), (int)((m_gift3.Width+100) *  m_scalingFactX), (int)((m_gift3.Height+100) * m_scalingFactY)), Color.White);
					} else {
						SpriteBatch.Draw (m_gift3, new Rectangle ((int)(250*m_scalingFactX),(int)(110f*m_scalingFactY), (int)(m_gift3.Width/2 * m_scalingFactX), (int)(m_gift3.Height/2 * m_scalingFactY)), Color.White);
					}
					break;
				}
				// m_box2Open is never cleared, so from here on this box is drawn over the first one
				// in every frame.
				m_box1Open = false;
				m_giftShown = true;
				// Box 2 holds two gifts, so with three taps on the next arrow the gift cycles 1,
				// 2, 1, 2.
				m_giftsInBox = 2;
			}
			if (m_box3Open) 
			{
                SpriteBatch.Draw (m_success1, new Rectangle (0, 0, (int)(m_success1.Width*m_scalingFactX), (int)(m_success1.Height*m_scalingFactY)), Color.White);
				// The third box shows m_gift4 and m_gift5, which only level 3 loads. Gift 2 uses
				// half the texture width but a third of its height, so a 300 by 300 texture at
				// scale 1 is drawn 150 by 100.
				switch (m_currentGift) 
				{
				case 1:
					SpriteBatch.Draw (m_gift4, new Rectangle ((int)(290*m_scalingFactX),(int)(110f*m_scalingFactY), (int)(m_gift4.Width/2 * m_scalingFactX), (int)(m_gift4.Height/2 * m_scalingFactY)), Color.White);
					break;
				case 2:
					SpriteBatch.Draw (m_gift5, new Rectangle ((int)(290*m_scalingFactX),(int)(120f*m_scalingFactY), (int)(m_gift5.Width/2 * m_scalingFactX), (int)(m_gift5.Height/3 * m_scalingFactY)), Color.White);
					break;
				}
				// If box 2 is also open, both overlays are drawn every frame and this one ends on
				// top; both set the same count of 2.
				m_box1Open = false;
				m_giftShown = true;
				m_giftsInBox = 2;
			}


		}
	}
}

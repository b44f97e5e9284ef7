/*
 * Base game level. Initialize builds a bow and an arrow at the scaled bow point and links them,
 * while Ballons, Letters and Songs start empty. Update turns drags near the bow into an aim angle
 * and releases the arrow when the drag ends. Draw first judges hits in EvaluateHit, then draws the
 * background, bow, unlocked balloons, current letter and arrow, and returns the arrow to the bow
 * after a hit or once it leaves the screen. Balloons must be hit in id order, and outcomes are
 * reported through the events the owner subscribes to.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Content;
using Polenter.Serialization;
using Microsoft.Xna.Framework.Media;
namespace KidsBalloon
{
    class Level : ILevel
    {
        #region constants and events

        /// <summary>
        /// Bow and arrow start point in unscaled units; both are put back here after each shot.
        /// </summary>
        const  int BowPosX = 100;
        const int BowPosY = 300;

        public event Retry RetryEvent;
        public event Success SuccessEvent;
        public event Failure FailureEvent;
        public event NextLevel NextLevelEvent;
        public event Exit ExitEvent;
        public event SoundOnOff NotifySoundOnOffEvent;
        public event HowManyStagesCompleted HowManyStagesCompletedEvent;
        #endregion

        #region members

        protected float m_scalingFactX;
        protected float m_scalingFactY;

        protected Texture2D m_background; 
        protected GameStatus m_status;
        protected int m_levelNumber;
        /// <summary>
        /// Number of correct hits that completes the level, compared in EvaluateHit.
        /// </summary>
        protected int m_targets;
        protected int m_showLetterPosX, m_showLetterPosY;
        /// <summary>
        /// Highest balloon id that is moved, drawn and judged; it grows by two after every second
        /// correct hit.
        /// </summary>
        protected int m_maxId;

        private Arrow m_arrow;
        private Bow m_bow;
        private int m_hitCount;
        private int m_numHitFrame;
        private int cnt;
        private int m_ballonHitFrame;
        private int m_index;
        private bool m_hit;
        private bool m_dragRelease;
        private bool m_arrPosCheck;
        private bool m_drag;
        private bool m_finalBool;
        private bool m_missObj;
        private int m_objId;

        #endregion members

        #region properties

        public List<Ballon> Ballons { get; set; }
        public List<Letter> Letters{ get; set; }
        public List<Song> Songs { get; set; }
        public SpriteBatch SpriteBatch { get; set; }
        public ContentManager ContentManager { get; set; }
        public ContentBackup ContentBackUp { get; set; }
        public GraphicsDeviceManager GraphicDeviceManager { get; set; }
        public GameData GameInfo { get; set; }
        public bool EnableSounds { get; set; }
        protected bool m_level123 =true;
        /// <summary>
        /// Id of the balloon that must be hit next; ids count up from 1.
        /// </summary>
        private int m_ballonId = 1;
        private int m_activeLetter = 1;
        /// <summary>
        /// Id of the letter that Draw shows; it advances with each correct hit.
        /// </summary>
        private int m_letterMaxId = 1;
       
        #endregion properties

        #region methods
        public virtual void Initialize(SpriteBatch sprite, ContentBackup content, float scaleX, float scaleY, int levelNum)
        {
            SpriteBatch = sprite;
            ContentBackUp = content;
            m_scalingFactY = scaleY;
            m_scalingFactX = scaleX;
            m_levelNumber = levelNum;
            Ballons = new List<Ballon>();
            Letters = new List<Letter>();
            Songs = new List<Song>();
            // The bow starts active and the arrow inactive, both at the scaled bow point, and each
            // gets its own ObjectParams.
            m_bow = new Bow(new ObjectParams { Sprite = sprite, PositionX = (int) (BowPosX * m_scalingFactX), PositionY = (int)(BowPosY * m_scalingFactY), Images = new string[] { "Content/Others/FirstBow" }, IsRight = true, ObjectName = "Bow", IsObjectActive = true, ObjectId = 1, BackUp = ContentBackUp });
            m_arrow = new Arrow(new ObjectParams { Sprite = sprite, PositionX = (int) (BowPosX * m_scalingFactX), PositionY = (int)(BowPosY * m_scalingFactY), Images = new string[] { "Content/Others/arrow" }, IsRight = true, ObjectName = "Arrow", IsObjectActive = false, ObjectId = 20, BackUp = ContentBackUp });
            // The two objects reference each other before Initialize loads their textures.
            m_bow.ReferenceObject = m_arrow;
            m_arrow.ReferenceObject = m_bow;
            m_bow.Initialize(ContentBackUp, m_scalingFactX, m_scalingFactY);
            m_arrow.Initialize(ContentBackUp, m_scalingFactX, m_scalingFactY);
        }

        public virtual void Update(GestureSample gesture)
        {
            // Drag zone left of the bow: X between 0 and 100 and Y between 220 and 380, all
            // scaled. Any gesture inside the zone arms the release, but only FreeDrag changes the
            // aim.
            if (cnt == 0 && gesture.Position.X > 0 && gesture.Position.X < 100 * m_scalingFactX && gesture.Position.Y > 220 * m_scalingFactY && gesture.Position.Y < 380 * m_scalingFactY)
            {
                m_dragRelease = true;

                if (gesture.GestureType == GestureType.FreeDrag)
                {
                    // Angle from the arrow to the touch, using arrow Y minus touch Y over the
                    // arrow's X. With the arrow at (100, 300) and a touch at Y 250, Atan2(50, 100)
                    // is about 0.46 rad; a touch above the arrow gives a positive angle, which
                    // makes Arrow.SetPosition increase Y.
                    m_arrow.m_angle = (float)Math.Atan2((m_arrow.GameParam.PositionY - gesture.Position.Y), m_arrow.GameParam.PositionX);
                    m_bow.m_angle = m_arrow.m_angle;
                    m_bow.m_touch = true;
                }
            }

            // A DragComplete anywhere fires the shot, but only if a gesture inside the drag zone
            // armed it first.
            if (gesture.GestureType == GestureType.DragComplete)
            {
                if (m_dragRelease)
                {
                    m_bow.m_touch = m_dragRelease = false;
                    m_bow.m_bowFreezCount++;
                    m_arrow.m_released = m_bow.m_released = true;
                    // m_drag lets EvaluateHit judge this shot; a judged hit clears it, so one shot
                    // is judged at most once.
                    m_drag = true;
                    m_bow.m_bowFreezCount++;
                    m_arrow.GameParam.IsObjectActive = true;
                    m_bow.GameParam.PositionX = (int) (BowPosX * m_scalingFactX);
                    m_bow.GameParam.PositionY =(int)(BowPosY * m_scalingFactY);
                }
            }
        }

        public virtual void Draw(SpriteBatch spriteBatch)
        {
            // Hits are judged on the positions left by the previous frame before anything moves,
            // and a hit found here also triggers the reset at the end of this call.
            EvaluateHit();
            spriteBatch.Draw(m_background, new Rectangle(0, 0, (int)(m_background.Width * m_scalingFactX), (int)(m_background.Height * m_scalingFactY)), Color.White);
            m_bow.MoveObject(spriteBatch);
           
           foreach(Ballon b in Ballons)
            {
                // Balloons with ids above m_maxId are neither moved nor drawn, so only the
                // unlocked ones appear.
                if (b.GameParam.ObjectId <= m_maxId )
                {
                    b.MoveObject(spriteBatch);
                }
            }

           foreach (Letter l in Letters)
            {
                // Only letters whose id equals m_letterMaxId are drawn.
                if (l.GameParam.ObjectId == m_letterMaxId)
                {
                    l.MoveObject(spriteBatch);
                }
            }

            
            // The arrow is moved first and then checked; an X at or beyond 800 (scaled) counts as
            // leaving the screen.
            m_arrow.MoveObject(spriteBatch);
            if (m_arrow.GameParam.PositionX >= 800 * m_scalingFactX)
            {
                m_arrPosCheck = true;
            }

            // After a hit or after leaving the screen, the arrow returns to the bow inactive, with
            // its time and angle reset and ready for the next drag.
            if (m_arrPosCheck || m_hit)
            {
                m_arrow.GameParam.IsObjectActive = false;
                m_arrow.m_time = 0;
                cnt = 0;
                m_arrow.m_angle = 0;
                m_arrow.m_released = false;
                m_bow.GameParam.PositionX = (int) (BowPosX * m_scalingFactX);
                m_arrow.GameParam.PositionX = (int) (BowPosX * m_scalingFactX);
                m_arrow.GameParam.PositionY = (int) (BowPosY * m_scalingFactY);
                m_hit = false;
                m_arrPosCheck = false;
            }
        }

        public virtual void EvaluateHit()
        {
            
                foreach (Ballon b in Ballons)
                {
                   

                    // The arrow box uses the unscaled texture size placed at the arrow's position,
                    // which is its rotation pivot rather than its top-left corner.
                    Rectangle arrowRect = new Rectangle(m_arrow.GameParam.PositionX, m_arrow.GameParam.PositionY,
                    m_arrow.TextureRight.Width, m_arrow.TextureRight.Height);

                    // The balloon box is shifted right by half the texture width and down by a
                    // seventeenth of its height, and uses the scaled size; a balloon at (400, 200)
                    // with an 80 by 170 texture at scale 1 gives the box (440, 210, 80, 170).
                    Rectangle ballonRect = new Rectangle(b.GameParam.PositionX + b.TextureRight.Width / 2,
                    b.GameParam.PositionY + b.TextureRight.Height / 17, (int)(b.TextureRight.Width * m_scalingFactX), (int)(b.TextureRight.Height * m_scalingFactY));
                    // With unique ids, firstWithId is b itself. With duplicate ids, all of them share
                    // IsHit through the first match.
                    var firstWithId = Ballons.FirstOrDefault(g => g.GameParam.ObjectId == b.GameParam.ObjectId);
                    // A hit needs overlapping boxes, both objects active, an armed shot and a
                    // balloon id not already marked as hit.
                    if (arrowRect.Intersects(ballonRect) && m_arrow.GameParam.IsObjectActive && b.GameParam.IsObjectActive && m_drag && !firstWithId.IsHit)
                    {
                        // Only the two newest unlocked ids, m_maxId and m_maxId - 1, are judged;
                        // overlap with an older balloon does nothing.
                        if ( b.GameParam.ObjectId == m_maxId ||   b.GameParam.ObjectId == m_maxId-1)
                        {
                            m_drag = false;

                            // A hit is correct only on the next expected id, m_ballonId.
                            if (b.GameParam.ObjectId == m_ballonId)
                            {
                                // With m_maxId 2 and m_ballonId 1, hitting balloon 1 gives one hit
                                // and makes balloon 2 the expected one. Hitting balloon 2 next
                                // raises the hit count to 2, which lifts m_maxId to 4 so that
                                // balloons 3 and 4 appear.
                                m_hitCount++;
                                m_hit = true;
                                m_letterMaxId++;
                                m_ballonId++;
                                b.GameParam.IsObjectActive = false;
                                m_arrow.GameParam.IsObjectActive = false;
                                m_ballonHitFrame++;
                                firstWithId.IsHit = true;
                                if (EnableSounds)
                                {
                                    // Songs is indexed by the number of correct hits so far, so it
                                    // needs one entry per correct hit while sounds are on; m_index
                                    // advances even with sounds off to stay in step.
                                    MediaPlayer.Play(Songs[m_index]);
                                }
                                m_index++;
                                if (m_hitCount % 2 == 0)
                                {
                                    m_maxId += 2;
                                }
                                if (m_hitCount == m_targets)
                                {
                                    RaiseSuccessEvent(m_levelNumber);
                                }
                                // Skips the letter pass for this balloon, so the letter of the
                                // balloon just hit is switched off during the pass for a later
                                // balloon in the list.
                                continue;
                            }

                            // Wrong balloon: it is still removed and the expected id moves on,
                            // then the failure event reports the level.
                            m_ballonId++;
                            m_objId = b.GameParam.ObjectId;
                            b.GameParam.IsObjectActive = false;
                            m_arrow.GameParam.IsObjectActive = false;
                            m_ballonHitFrame++;
                            RaiseFailureEvent(m_levelNumber);
                        }
                    }
                    // After a correct hit, the letter of the balloon just hit (m_letterMaxId - 1)
                    // is deactivated. m_hit stays set, so Draw returns the arrow to the bow.
                    foreach (var l in Letters)
                    {
                        if (m_hit)
                        {
                            
                            if (m_letterMaxId - 1 == l.GameParam.ObjectId)
                            {
                                l.GameParam.IsObjectActive = false;
                            }
                        }
                    }
                }
        }

        /// <summary>
        /// Each raiser invokes its event only when a handler is attached.
        /// </summary>
        protected void RaiseFailureEvent(int level)
        {
            if (FailureEvent != null)
                FailureEvent(m_levelNumber);
        }

        protected void RaiseRetryEvent(int level)
        {
            if (RetryEvent != null)
                RetryEvent(level);
        }

        protected void RaiseSuccessEvent(int level)
        {
            if (SuccessEvent != null)
                SuccessEvent(level);
        }

        protected void RaiseNextLevelEvent(int level, bool status, int succlevel)
        {
            if (NextLevelEvent != null)
                NextLevelEvent(level, status, succlevel);
        }

        protected void RaiseExitEvent()
        {
            if (ExitEvent != null)
                ExitEvent();
        }

        protected void RaiseNotifySoundOnOffEvent(bool activateOn)
        {
            if (NotifySoundOnOffEvent != null)
                NotifySoundOnOffEvent(activateOn);
        }

        protected void RaiseHowManyStagesCompleted(bool successStatus)
        {
            if (HowManyStagesCompletedEvent != null)
                HowManyStagesCompletedEvent(successStatus);
        }
        #endregion
    }
}

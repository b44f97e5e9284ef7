using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;

namespace KidsBalloon
{
    /// <summary>
    /// The game the activity runs. It shows the title, then one screen at a time, hands each touch
    /// to the current screen and answers the screens' events by opening the next one.
    /// </summary>
    public class GameView : Game
    {
        #region members

        /// <summary>
        /// The screens are laid out for an 800x480 landscape screen and scaled to the real one.
        /// </summary>
        const int ReferenceWidth = 800;
        const int ReferenceHeight = 480;

        private GraphicsDeviceManager m_graphics;
        private SpriteBatch m_spriteBatch;
        private ContentBackup m_contentBackup;
        private TitleScreen m_titleScreen;
        private float m_scalingFactX;
        private float m_scalingFactY;
        private bool m_soundOn = true;

        private MouseState m_mouse;
        private bool m_mouseDragged;

        #endregion members

        #region properties

        public GameData GameInfo { get; set; }

        /// <summary>
        /// The screen on show, or null while the title is shown.
        /// </summary>
        internal ILevel CurrentScreen { get; private set; }

        #endregion properties

        #region methods

        public GameView()
        {
            m_graphics = new GraphicsDeviceManager(this);
            m_graphics.PreferredBackBufferWidth = ReferenceWidth;
            m_graphics.PreferredBackBufferHeight = ReferenceHeight;
            m_graphics.SupportedOrientations = DisplayOrientation.LandscapeLeft | DisplayOrientation.LandscapeRight;
            m_contentBackup = new ContentBackup(Services);
            Content = m_contentBackup;
            Window.Title = "KidsBalloon";
            GameInfo = new SerializeData().LoadData();
        }

        protected override void LoadContent()
        {
            m_spriteBatch = new SpriteBatch(GraphicsDevice);
            m_scalingFactX = GraphicsDevice.Viewport.Width / (float)ReferenceWidth;
            m_scalingFactY = GraphicsDevice.Viewport.Height / (float)ReferenceHeight;
            TouchPanel.EnabledGestures = GestureType.Tap | GestureType.FreeDrag | GestureType.DragComplete;
            m_titleScreen = new TitleScreen();
            m_titleScreen.Initialize(m_contentBackup, m_scalingFactX, m_scalingFactY);
        }

        protected override void Update(GameTime gameTime)
        {
            if (CurrentScreen == null)
                m_titleScreen.Update(gameTime);

            while (TouchPanel.IsGestureAvailable)
                HandleGesture(TouchPanel.ReadGesture());

            // The desktop build fills no touch panel, so the left mouse button makes the gestures:
            // a press and release in place is a Tap, moving while pressed a FreeDrag, and the
            // release after moving a DragComplete at position zero, as the touch panel gives it.
            MouseState mouse = Mouse.GetState();
            Vector2 position = new Vector2(mouse.X, mouse.Y);
            Vector2 delta = position - new Vector2(m_mouse.X, m_mouse.Y);
            if (m_mouse.LeftButton == ButtonState.Pressed && mouse.LeftButton == ButtonState.Pressed && delta != Vector2.Zero)
            {
                m_mouseDragged = true;
                HandleGesture(new GestureSample(GestureType.FreeDrag, gameTime.TotalGameTime, position, Vector2.Zero, delta, Vector2.Zero));
            }
            else if (m_mouse.LeftButton == ButtonState.Pressed && mouse.LeftButton == ButtonState.Released)
            {
                HandleGesture(m_mouseDragged
                    ? new GestureSample(GestureType.DragComplete, gameTime.TotalGameTime, Vector2.Zero, Vector2.Zero, Vector2.Zero, Vector2.Zero)
                    : new GestureSample(GestureType.Tap, gameTime.TotalGameTime, position, Vector2.Zero, Vector2.Zero, Vector2.Zero));
                m_mouseDragged = false;
            }
            m_mouse = mouse;

            base.Update(gameTime);
        }

        /// <summary>
        /// The title waits for a tap that opens the main menu; any other screen takes every
        /// gesture.
        /// </summary>
        internal void HandleGesture(GestureSample gesture)
        {
            if (CurrentScreen != null)
                CurrentScreen.Update(gesture);
            else if (gesture.GestureType == GestureType.Tap)
                OpenMainMenu();
        }

        protected override void Draw(GameTime gameTime)
        {
            GraphicsDevice.Clear(Color.Black);
            m_spriteBatch.Begin();
            if (CurrentScreen != null)
                CurrentScreen.Draw(m_spriteBatch);
            else
                m_titleScreen.Draw(m_spriteBatch);
            m_spriteBatch.End();
            base.Draw(gameTime);
        }

        private void Open(ILevel screen, int levelNum)
        {
            screen.ContentBackUp = m_contentBackup;
            screen.GameInfo = GameInfo;
            screen.EnableSounds = m_soundOn;
            screen.NextLevelEvent += OnNextLevel;
            screen.SuccessEvent += OnSuccess;
            screen.FailureEvent += OnFailure;
            screen.ExitEvent += Exit;
            screen.NotifySoundOnOffEvent += OnSoundOnOff;
            CurrentScreen = screen;
            screen.Initialize(m_spriteBatch, m_contentBackup, m_scalingFactX, m_scalingFactY, levelNum);
        }

        private void OpenMainMenu()
        {
            Open(new GameOptionScreen(m_soundOn), (int)GameState.MainMenu);
        }

        private void StartLevel(int level)
        {
            switch (level)
            {
                case 1: Open(new Level1(), level); break;
                case 2: Open(new Level2(), level); break;
                case 3: Open(new Level3(), level); break;
                case 4: Open(new Level4(), level); break;
                default: Open(new Level5(), level); break;
            }
        }

        /// <summary>
        /// The screens' codes: 0 is About's OK, 44 About's own number, 22 a success screen whose
        /// level did not advance the progress, 55 a success screen of level 3 and above (succlevel
        /// is that level), succlevel MainMenu the menu's Play; any other starts the level given.
        /// </summary>
        private void OnNextLevel(int level, bool status, int succlevel)
        {
            if (level == 0 || (level == 55 && succlevel >= 5))
                OpenMainMenu();
            else if (level == 44)
                Open(new About(m_soundOn), level);
            else if (level == 22)
                Open(new PlayerOption(), level);
            else if (level == 55)
                StartLevel(succlevel + 1);
            else if (succlevel == (int)GameState.MainMenu && GameInfo.LevelCompleted != 0)
                Open(new PlayerOption(), level);
            else
                StartLevel(level);
        }

        private void OnSuccess(int level)
        {
            bool levelSuccess = level >= GameInfo.LevelCompleted;
            if (levelSuccess)
                GameInfo.LevelCompleted = level;
            Open(new SuccessScreen(levelSuccess), level);
        }

        private void OnFailure(int level)
        {
            Open(new GameOver(), level);
        }

        private void OnSoundOnOff(bool activateOn)
        {
            m_soundOn = activateOn;
        }

        public void SaveGameData()
        {
            new SerializeData().Save(GameInfo);
        }

        public void SendStopData()
        {
            MediaPlayer.Pause();
            SaveGameData();
        }

        public void SendStartData()
        {
            MediaPlayer.Resume();
        }

        #endregion methods
    }
}

using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;

namespace KidsBalloon
{
    public delegate void Retry(int level);
    public delegate void Success(int level);
    public delegate void Failure(int level);
    public delegate void NextLevel(int level, bool status, int succlevel);
    public delegate void Exit();
    public delegate void SoundOnOff(bool activateOn);
    public delegate void HowManyStagesCompleted(bool successStatus);

    /// <summary>
    /// A screen as GameView runs it. GameView sets ContentBackUp, GameInfo and EnableSounds and
    /// subscribes to the events before it calls Initialize.
    /// </summary>
    interface ILevel
    {
        event Retry RetryEvent;
        event Success SuccessEvent;
        event Failure FailureEvent;
        event NextLevel NextLevelEvent;
        event Exit ExitEvent;
        event SoundOnOff NotifySoundOnOffEvent;
        event HowManyStagesCompleted HowManyStagesCompletedEvent;

        ContentBackup ContentBackUp { get; set; }
        GameData GameInfo { get; set; }
        bool EnableSounds { get; set; }

        void Initialize(SpriteBatch sprite, ContentBackup content, float scaleX, float scaleY, int levelNum);
        void Update(GestureSample gesture);
        void Draw(SpriteBatch spriteBatch);
    }
}

using System;
using System.IO;
using System.Linq;
using System.Reflection;
using KidsBalloon;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace KidsBalloon.Tests
{
    /// <summary>
    /// Starts a GameView with its progress file in a folder of its own and plays it as a player
    /// would: gestures go in through the game, frames are run one at a time.
    /// </summary>
    sealed class GameDriver : IDisposable
    {
        internal GameView Game { get; }

        internal Level Level => (Level)Game.CurrentScreen;

        public GameDriver(int levelCompleted = 0)
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Directory.CreateTempSubdirectory().FullName);
            if (levelCompleted != 0)
                new SerializeData().Save(new GameData { LevelCompleted = levelCompleted });
            Game = new GameView { IsFixedTimeStep = false };
            Game.RunOneFrame();
        }

        public void Gesture(GestureType type, float x, float y)
        {
            Game.HandleGesture(new GestureSample(type, TimeSpan.Zero, new Vector2(x, y), Vector2.Zero, Vector2.Zero, Vector2.Zero));
            Game.RunOneFrame();
        }

        public void Tap(float x, float y) => Gesture(GestureType.Tap, x, y);

        /// <summary>
        /// A tap on the title, then the menu's Play.
        /// </summary>
        public void Play()
        {
            Tap(400, 240);
            Tap(395, 220);
        }

        /// <summary>
        /// Holds every balloon still and out of the arrow's path, puts the target (if any) just in
        /// front of the bow, shoots level with the bow and runs the frames a missing arrow needs to
        /// return to the bow.
        /// </summary>
        public void Shoot(int targetId, int frames = 30)
        {
            foreach (Ballon b in Level.Ballons)
            {
                b.GameParam.Speed = 0;
                b.GameParam.PositionY = 0;
                if (b.GameParam.ObjectId == targetId)
                {
                    b.GameParam.PositionX = 60;
                    b.GameParam.PositionY = 240;
                }
            }
            Gesture(GestureType.FreeDrag, 50, 300);
            Gesture(GestureType.DragComplete, 0, 0);
            for (int frame = 0; frame < frames; frame++)
                Game.RunOneFrame();
        }

        /// <summary>
        /// A private field of a screen, for what the screen only shows by drawing.
        /// </summary>
        internal static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

        internal Ballon Balloon(int id) => Level.Ballons.First(b => b.GameParam.ObjectId == id);

        public void ClearLevel()
        {
            for (int id = 1, targets = Level.Ballons.Count; id <= targets; id++)
                Shoot(id);
        }

        public void Dispose() => Game.Dispose();
    }
}

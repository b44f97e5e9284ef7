using System;
using System.IO;
using System.Linq;
using Microsoft.Xna.Framework;
using Xunit;

namespace KidsBalloon.Tests
{
    public class GameViewTests
    {
        [Fact]
        public void PlayWithoutProgressStartsLevel1()
        {
            using var driver = new GameDriver();
            driver.Tap(400, 240);
            Assert.IsType<GameOptionScreen>(driver.Game.CurrentScreen);
            driver.Tap(395, 220);
            Assert.IsType<Level1>(driver.Game.CurrentScreen);
        }

        [Fact]
        public void PlayWithProgressOpensPlayerOptionWhoseResumeStartsTheSavedLevel()
        {
            using var driver = new GameDriver(levelCompleted: 3);
            driver.Play();
            Assert.IsType<PlayerOption>(driver.Game.CurrentScreen);
            driver.Tap(200, 200);
            Assert.IsType<Level3>(driver.Game.CurrentScreen);
        }

        [Fact]
        public void EveryLevelLoadsItsBalloonsLettersAndSongsInPairs()
        {
            Type[] levels = { typeof(Level1), typeof(Level2), typeof(Level3), typeof(Level4), typeof(Level5) };
            for (int number = 1; number <= 5; number++)
            {
                using var driver = new GameDriver(levelCompleted: number);
                driver.Play();
                driver.Tap(200, 200);
                Level level = driver.Level;
                Assert.IsType(levels[number - 1], level);
                Assert.NotEmpty(level.Ballons);
                Assert.Equal(level.Ballons.Count, level.Letters.Count);
                Assert.Equal(level.Ballons.Count, level.Songs.Count);
                Assert.All(level.Ballons, b => Assert.NotNull(b.TextureRight));
                Assert.All(level.Letters, l => Assert.NotNull(l.TextureRight));
                Assert.All(level.Songs, Assert.NotNull);
                // A balloon shows the character of the letter that shares its id.
                Assert.All(level.Ballons, b => Assert.Equal(
                    Path.GetFileName(b.GameParam.Images[0]),
                    Path.GetFileName(level.Letters.Single(l => l.GameParam.ObjectId == b.GameParam.ObjectId).GameParam.Images[0])));
            }
        }

        [Fact]
        public void CorrectHitsAdvanceTheExpectedBalloonAndTheLastOpensTheSuccessScreen()
        {
            using var driver = new GameDriver();
            driver.Play();

            // Only balloons 1 and 2 are revealed at first: a shot at 3 passes through it.
            driver.Shoot(3);
            Assert.False(driver.Balloon(3).IsHit);
            driver.Shoot(1);
            Assert.True(driver.Balloon(1).IsHit);
            driver.Shoot(2);
            Assert.True(driver.Balloon(2).IsHit);
            // The second hit reveals balloons 3 and 4.
            driver.Shoot(3);
            Assert.True(driver.Balloon(3).IsHit);
            Assert.False(driver.Balloon(3).GameParam.IsObjectActive);

            for (int id = 4; id <= 8; id++)
                driver.Shoot(id);
            Assert.IsType<SuccessScreen>(driver.Game.CurrentScreen);
            Assert.Equal(1, driver.Game.GameInfo.LevelCompleted);
        }

        [Fact]
        public void ACorrectHitPutsAwayItsLetterAndReturnsTheArrowToTheBowAtOnce()
        {
            using var driver = new GameDriver();
            driver.Play();
            // Six frames after the hit, an arrow still in flight would be past balloon 2's place.
            driver.Shoot(1, frames: 6);
            Assert.False(driver.Level.Letters[0].GameParam.IsObjectActive);
            Assert.True(driver.Level.Letters[1].GameParam.IsObjectActive);
            driver.Shoot(2);
            Assert.True(driver.Balloon(2).IsHit);
        }

        [Fact]
        public void AWrongBalloonOpensGameOver()
        {
            using var driver = new GameDriver();
            driver.Play();
            driver.Shoot(2);
            Assert.IsType<GameOver>(driver.Game.CurrentScreen);
        }

        [Fact]
        public void AnArrowPastTheRightEdgeReturnsToTheBow()
        {
            using var driver = new GameDriver();
            driver.Play();
            driver.Shoot(0);
            // Balloon 1 stands just in front of the bow: only an arrow back at the bow hits it.
            driver.Shoot(1);
            Assert.True(driver.Balloon(1).IsHit);
        }

        [Theory]
        [InlineData(2, true, typeof(Level3))]
        [InlineData(3, true, typeof(Level4))]
        [InlineData(5, true, typeof(GameOptionScreen))]
        [InlineData(2, false, typeof(PlayerOption))]
        public void TheSuccessScreensEntryButtonOpensWhatFollows(int levelCompleted, bool resume, Type expected)
        {
            using var driver = new GameDriver(levelCompleted);
            driver.Play();
            // Resume replays the saved level; Begin starts level 1, which then adds no progress.
            driver.Tap(resume ? 200 : 530, 200);
            driver.ClearLevel();
            Assert.IsType<SuccessScreen>(driver.Game.CurrentScreen);
            driver.Tap(640, 430);
            Assert.IsType(expected, driver.Game.CurrentScreen);
        }

        [Fact]
        public void TheGiftArrowsStepForwardAndBackThroughTheOpenBoxsGifts()
        {
            using var driver = new GameDriver();
            driver.Play();
            driver.ClearLevel();
            ILevel success = driver.Game.CurrentScreen;
            driver.Tap(345, 205);
            driver.Tap(685, 220);
            Assert.Equal(2, GameDriver.Field<int>(success, "m_currentGift"));
            driver.Tap(95, 220);
            Assert.Equal(1, GameDriver.Field<int>(success, "m_currentGift"));
            // Level 1's box holds four gifts: back from the first is the last.
            driver.Tap(95, 220);
            Assert.Equal(4, GameDriver.Field<int>(success, "m_currentGift"));
        }

        [Fact]
        public void TheTitleNameStartsAtItsPlaceAndComesBackAfterCrossingTheScreen()
        {
            using var driver = new GameDriver();
            var title = new TitleScreen();
            title.Initialize(new ContentBackup(driver.Game.Services), 1.5f, 1.5f);
            Assert.Equal(new Vector2(150, 75), GameDriver.Field<Vector2>(title, "m_move"));
            for (int frame = 0; frame < 1000; frame++)
                title.Update(new GameTime());
            Assert.True(GameDriver.Field<Vector2>(title, "m_move").X <= 800 * 1.5f);
        }

        [Fact]
        public void TheMenusSoundButtonTurnsSoundsOffForTheNextLevel()
        {
            using var driver = new GameDriver();
            driver.Tap(400, 240);
            driver.Tap(705, 395);
            driver.Tap(395, 220);
            Assert.False(driver.Level.EnableSounds);
        }

        [Fact]
        public void TheAboutButtonOpensAboutWhoseOkReturnsToTheMenu()
        {
            using var driver = new GameDriver();
            driver.Tap(400, 240);
            driver.Tap(50, 380);
            Assert.IsType<About>(driver.Game.CurrentScreen);
            driver.Tap(600, 365);
            Assert.IsType<GameOptionScreen>(driver.Game.CurrentScreen);
        }

        [Fact]
        public void OnlyATapOnGameOversExitBoxExitsTheGame()
        {
            using var driver = new GameDriver();
            bool exiting = false;
            driver.Game.Exiting += (sender, args) => exiting = true;
            driver.Play();
            driver.Shoot(2);
            Assert.IsType<GameOver>(driver.Game.CurrentScreen);

            driver.Tap(100, 100);
            Assert.False(exiting);
            driver.Tap(600, 365);
            Assert.True(exiting);
        }
    }
}

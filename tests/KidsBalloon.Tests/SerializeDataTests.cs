using System;
using System.IO;
using Xunit;

namespace KidsBalloon.Tests
{
    public class SerializeDataTests
    {
        public SerializeDataTests()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Directory.CreateTempSubdirectory().FullName);
        }

        [Fact]
        public void SavedProgressIsLoadedBack()
        {
            new SerializeData().Save(new GameData { LevelCompleted = 4, Level3 = 1, Level4 = 2, Level5 = 3, GameEntryLevelSuccess = true });
            GameData loaded = new SerializeData().LoadData();
            Assert.Equal(4, loaded.LevelCompleted);
            Assert.Equal(1, loaded.Level3);
            Assert.Equal(2, loaded.Level4);
            Assert.Equal(3, loaded.Level5);
            Assert.True(loaded.GameEntryLevelSuccess);
        }

        [Fact]
        public void WithoutAFileLoadingGivesAFreshGameData()
        {
            GameData loaded = new SerializeData().LoadData();
            Assert.Equal(0, loaded.LevelCompleted);
        }
    }
}

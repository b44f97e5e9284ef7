namespace KidsBalloon
{
    public enum GameStatus { Running }

    /// <summary>
    /// The main menu's code and the first level's number.
    /// </summary>
    public enum GameState { MainMenu = 0, Level1 = 1 }

    public enum Direction { Vertical }

    public enum Balloncolor { }
}

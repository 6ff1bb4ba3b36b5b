// Stand-in for the game's classes.
public class PlayerData
{
    public bool marionettesBurned;
}
public class GameManager
{
    public PlayerData playerData = new();
    public void TimePasses() { }
}

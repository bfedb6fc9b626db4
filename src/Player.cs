/// <summary>
/// Holds a single static game-over flag shared across the whole process.
/// </summary>
public class Player
{
	public static bool bGameOver;
}

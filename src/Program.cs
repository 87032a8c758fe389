/// <summary>
/// The start of the game.
/// </summary>
public static class Program
{
    public static void Main(string[] args)
    {
        using (GTGame game = new GTGame())
        {
            game.Run();
        }
    }
}

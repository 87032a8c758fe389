/// <summary>
/// Pixel sizes of sprite cells that gameplay code measures with.
/// </summary>
public static class SpriteSheetIndex
{
    public const int TURRET_BASE_GROW_WIDTH = 64;
}

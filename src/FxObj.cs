using Microsoft.Xna.Framework;

/// <summary>
/// Base of the short-lived effects: explosions, chunks and flashes.
/// </summary>
public class FxObj : GameObj
{
}

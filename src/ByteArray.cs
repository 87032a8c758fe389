/*
 * Carries one public index, arrayGroupEnd, which starts at -1.
 */
using Microsoft.Xna.Framework;

public class ByteArray
{
    public int arrayGroupEnd = -1;
}

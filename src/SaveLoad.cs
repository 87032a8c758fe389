/*
 * Holds save constants: byte limits, a file name built from a prefix, and the strings written for
 * true and false.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;

public class ByteCounter
{
	/// <summary>
	/// 64000 / 2 = 32000.
	/// </summary>
	private static int byteArrayMax = 64000 / 2;
	private static int levelByteArrayMax = 500;

	public static string countBytePrefix = "SaveByteCount";

	/// <summary>
	/// Built from the prefix during static initialization, giving "SaveByteCount.writeOrReadLast".
	/// </summary>
	public static string fname = countBytePrefix + ".writeOrReadLast";
}

public class SaveLoad
{
	private static int readCharsMax = 0;
	public static string falseString = "0";
	public static string falseStringShort = "0";
	/// <summary>
	/// In the short form, true is "-1" and false is "0".
	/// </summary>
	public static string trueStringShort = "-1";
}

/*
 * Wraps one public string field, Str, which starts null.
 */
using System;
using Microsoft.Xna.Framework;

public class Text
{
    public String Str;
}

/*
 * Decodes a byte buffer as UTF-8 or UTF-16 little-endian and cuts the text at its first null
 * character, so a zero-padded fixed-size buffer yields only its text.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace HidLibrary;

[EditorBrowsable(EditorBrowsableState.Never)]
[Obsolete("This class will be removed in a future version.")]
[StructLayout(LayoutKind.Auto, CharSet = CharSet.Unicode)]
public static class Extensions
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("This method will be removed in a future version.")]
    public static string ToUTF8String(this byte[] buffer)
    {
        string text = Encoding.UTF8.GetString(buffer);
        int index = text.IndexOf('\0');
        // Bytes 48 69 00 00 decode to "Hi" plus two nulls, index is 2, and "Hi" is returned; with
        // no null the whole text stays.
        return index < 0 ? text : text.Remove(index);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("This method will be removed in a future version.")]
    public static string ToUTF16String(this byte[] buffer)
    {
        string text = Encoding.Unicode.GetString(buffer);
        // Here a null is two zero bytes forming one UTF-16 code unit.
        int index = text.IndexOf('\0');
        return index < 0 ? text : text.Remove(index);
    }
}

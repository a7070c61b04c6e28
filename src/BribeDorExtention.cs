/*
 * Adds a string extension method, kept out of line by the NoInlining attribute.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

public static class BribeDorExtention
{   
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetPersianUnicode(this string inputText)
    {
        return null;
    }
}

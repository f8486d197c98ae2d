// The program's string record and the version parser that IsProgramVersionCompatible uses.
internal unsafe struct CSGString
{
    // NUL-terminated UTF-16 text.
    internal char* Text;
}

internal partial class Module1
{
    /// <summary>
    /// Reads up to parts dot-separated decimal numbers from the start of the text and packs them,
    /// 16 bits a number with the first one highest, so that a later version is a larger number.
    /// A missing number counts as 0, so "5" and "5.0" are equal. Gives 0, "unknown", where the
    /// text is empty or does not start with a digit.
    /// </summary>
    internal static unsafe ulong ParseVersion(CSGString* sVersion, int parts)
    {
        char* p = sVersion->Text;
        if (p == null || !char.IsAsciiDigit(*p))
        {
            return 0;
        }
        ulong result = 0;
        for (int i = 0; i < parts; i++)
        {
            ulong number = 0;
            while (char.IsAsciiDigit(*p))
            {
                number = System.Math.Min(number * 10 + (ulong)(*p++ - '0'), 0xFFFF);
            }
            result = (result << 16) | number;
            if (*p == '.')
            {
                p++;
            }
        }
        return result;
    }
}

/*
 * Percent-encodes a string for URLs. ASCII letters and digits pass through unchanged, and every
 * other character, including -, _, . and ~, becomes its UTF-8 bytes written as uppercase %XX, so a
 * space gives %20 and é gives %C3%A9.
 */
using System.Text;
/**
 * 功能:URLencoding
 */

public class URLEncoder
{
    private static bool NeedConvert(char c)
    {
        if (c >= 'a' && c <= 'z')
            return false;
        if (c >= 'A' && c <= 'Z')
            return false;
        if (c >= '0' && c <= '9')
            return false;
        return true;
    }

    public static string Encode(string str)
    {
        StringBuilder sb = new StringBuilder();
        for (int i = 0; i < str.Length; i++)
        {
            char c = str[i];
            if (NeedConvert(c))
            {
                string part = c.ToString();
                // A valid surrogate pair is encoded as one code point, giving four bytes, and i
                // skips the low half.
                if (char.IsHighSurrogate(c) && i + 1 < str.Length && char.IsLowSurrogate(str[i + 1]))
                {
                    part = str.Substring(i, 2);
                    i++;
                }
                byte[] bytes = Encoding.UTF8.GetBytes(part);
                foreach (byte b in bytes)
                {
                    sb.Append("%" + b.ToString("X2"));
                }
            }
            else
            {
                sb.Append(c);
            }
        }
        return sb.ToString();
    }
}

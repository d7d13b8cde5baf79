using System.Text;

public static class StringExtension
{
    /// <summary>
    /// Lowercases the ASCII letters only, which is all that file names and URLs hold here.
    /// </summary>
    public static string ToLowerFast(string text)
    {
        StringBuilder sb = new StringBuilder(text);
        for (int i = 0; i < sb.Length; i++)
        {
            char c = sb[i];
            if (c >= 'A' && c <= 'Z')
            {
                sb[i] = (char)(c + ('a' - 'A'));
            }
        }
        return sb.ToString();
    }

    /// <summary>
    /// Texts from the configuration write line breaks and tabs as \n and \t.
    /// </summary>
    public static string DecodeSlashChar(this string text)
    {
        if (text == null)
        {
            return null;
        }
        return text.Replace("\\n", "\n").Replace("\\t", "\t");
    }
}

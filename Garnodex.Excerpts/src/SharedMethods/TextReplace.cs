/*
 * Masks the text that a regular expression finds. Every match of the pattern is replaced by
 * asterisks, as many as the first match has characters. Input without a match is returned
 * unchanged.
 */
using System.Text;
using System.Text.RegularExpressions;

namespace Garnodex.Excerpts.SharedMethods
{

    public static class TextReplace
    {

        public static string ReplaceCosts(string uvstAttachment, string pattern)
        {
            Regex regex = new Regex(pattern);
            Match regexMatch = regex.Match(uvstAttachment);

            if (regexMatch.Success)
            {
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < regexMatch.Value.Length; i++)
                {
                    sb.Append("*");
                }

                return regex.Replace(uvstAttachment, sb.ToString());
            }
            return uvstAttachment;
        }
    }
}

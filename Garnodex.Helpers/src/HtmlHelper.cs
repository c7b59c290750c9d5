using System;
using System.IO;

namespace Garnodex.Helpers
{
    public static class HtmlHelper
    {
        /// <summary>
        /// Prüft, ob der Stream mit <!DOCTYPE HTML anfängt
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static bool IsHtml(Stream input)
        {
            var pos = input.Position;

            // The reader is not disposed, because that would close input. It may read ahead, hence
            // the position reset, so the stream must be seekable.
            string firstLine = new StreamReader(input).ReadLine();

            input.Position = pos;

            // The match is case-sensitive and must start at the first character.
            if (firstLine != null && firstLine.IndexOf("<!DOCTYPE HTML", 0) == 0)
            {
                return true;
            }

            return false;
        }
    }
}

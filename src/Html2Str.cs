/*
 * Strips HTML-like tags from a string.
 */
using System.Text.RegularExpressions;

namespace vocabtest
{
    static class Html2Str
    {
        /// <summary>
        /// The lazy match makes "&lt;b&gt;hi&lt;/b&gt;" become "hi".
        /// </summary>
        private static Regex tags = new Regex("<.*?>", RegexOptions.Compiled);

        public static string StripTagsRegexCompiled(string source)
        {
            return tags.Replace(source, string.Empty);
        }
    }
}

/*
 * Builds the expression by walking the pattern one character at a time. Matching and any case
 * option are left to the caller.
 */
using System.Text;
using System.Text.RegularExpressions;

namespace CsFileCopy
{
    /// <summary>
    /// ワイルドカードのパターンを正規表現に変換するクラスです。
    /// </summary>
    public class REConverter
    {
        /// <summary>
        /// ワイルドカードのパターンを、パスの末尾のファイル名全体に合う正規表現に変換します。
        /// 「*」は任意の文字列、「?」は任意の1文字、その他の文字はその文字自身を表します。
        /// 例えば「*.cs」は「C:\src\a.cs」に合い、「C:\src\a.csv」には合いません。
        /// </summary>
        public static string GetRegularExpression(string pattern)
        {
            // The prefix anchors the name at the start of the string or just after a \ or /
            // separator.
            StringBuilder sb = new StringBuilder(@"(^|[\\/])");
            foreach (char c in pattern)
            {
                if (c == '*')
                {
                    // Wildcards never cross a separator, so * cannot reach into a parent folder.
                    sb.Append(@"[^\\/]*");
                }
                else if (c == '?')
                {
                    sb.Append(@"[^\\/]");
                }
                else
                {
                    sb.Append(Regex.Escape(c.ToString()));
                }
            }
            sb.Append("$");
            // Example: *.cs yields (^|[\\/])[^\\/]*\.cs$, with the dot escaped to a literal.
            return sb.ToString();
        }
    }
}

/*
 * Holds three text encoding names as shared string constants.
 */
namespace CsFileCopy
{
    class Constants
    {
        public const string SHIFT_JIS = "shift_jis";
        public const string UTF8 = "utf-8";
        public const string EUC = "euc-jp";
    }
}

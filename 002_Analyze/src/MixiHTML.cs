/*
 * Treats a page as logged in when its eighth line equals one exact robots meta tag. Arrays shorter
 * than eight lines count as not logged in, and the checked line is echoed to the console in both
 * outcomes.
 */
namespace Analyze
{
    using System;

    /// <remarks>
    /// 最終更新日：2008/09/05
    /// </remarks>
    public class MixiHTML
    {
        public static bool LoginCheck(string[] strHTML)
        {
            if (strHTML.Length < 8)
            {
                return false;
            }
            if (strHTML[7] == "<meta name=\"robots\" content=\"nofollow,noindex\" />")
            {
                Console.WriteLine(strHTML[7]);
                return true;
            }
            else
            {
                Console.WriteLine(strHTML[7]);
                return false;
            }
        }
    }
}

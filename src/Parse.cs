/*
 * Encodes a string into two levels of decimal codes and decodes it back. ParseIn writes each
 * character's code, then replaces every digit with that digit's own character code plus TwoChar,
 * ending each group with OneChar; ToString splits on both separators to reverse this.
 */
using System;


namespace CreateNpcStalker
{
    public static class Parse
    {
        public static string ParseIn(string str)
        {
            string result = "";
            // The trailing OneChar leaves an empty last item, which adds an empty group, so "A"
            // becomes "54╦53╦╟╟".
            string[] codes = ToCharCodes(str).Split(OneChar);

            for(int i = 0;i < codes.Length; i++)
            {
                string tmp = "";

                for(int r = 0;r<codes[i].Length;r++)
                {
                    tmp += String.Format("{0}{1}", (int)codes[i][r], TwoChar);
                }

                result += String.Format("{0}{1}", tmp, OneChar);
            }

            return result;
        }

        static string ToCharCodes(string str)
        {
            string result = "";
            for(int i =0;i < str.Length;i++)
            {
                result += String.Format("{0}{1}", (int)str[i], OneChar);
            }
            return result;

        }

        public static string ToString(string str)
        {
            string result = "";

            string[] groups = str.Split(OneChar);



            // The last item follows the final OneChar and is skipped.
            for(int i = 0;i < groups.Length -1;i++)
            {
                string code = "";

                string[] digitCodes = groups[i].Split(TwoChar);

                for(int r = 0;r<digitCodes.Length-1;r++)
                {
                    int num = Int32.Parse(digitCodes[r]);

                    code += ((char)num).ToString();
                }
                // An empty group yields an empty code, which fails to parse and is skipped here.
                try
                {
                    result += ((char)Int32.Parse(code)).ToString();
                }
                catch
                {

                }
            }

            return result;

        }


        /// <summary>
        /// Encoding and decoding must use the same two separators.
        /// </summary>
        public static char OneChar = '╟';
        public static char TwoChar = '╦';



    }
}

using System;


namespace CreateNpcStalker
{
    public static class Parse
    {
        /// <summary>
        /// Each char becomes its decimal code, then each digit becomes its own char code: "A" gives
        /// "65", then "54╦53╦╟", plus a final "╟" from the empty last group.
        /// </summary>
        public static string ParseIn(string str)
        {
            string STR = "";
            string[] STRs = _Parse(str).Split(OneChar);

            for(int I = 0;I < STRs.Length; I++)
            {
                string tmp = "";

                for(int r = 0;r<STRs[I].Length;r++)
                {
                    tmp += String.Format("{0}{1}", (int)STRs[I][r], TwoChar);
                }

                STR += String.Format("{0}{1}", tmp, OneChar);
            }

            return STR;
        }

        static string _Parse(string str)
        {
            string STR = "";
            for(int I =0;I < str.Length;I++)
            {
                STR += String.Format("{0}{1}", (int)str[I], OneChar);
            }
            return STR;

        }

        public static string ToString(string str)
        {
            string stR = "";

            string[] STRs = str.Split(OneChar);



            for(int I = 0;I < STRs.Length -1;I++)
            {
                string IN = "";

                string[] STR = STRs[I].Split(TwoChar);

                for(int r = 0;r<STR.Length-1;r++)
                {
                    int num = Int32.Parse(STR[r]);

                    IN += ((char)num).ToString();
                }
                // The trailing empty group makes Int32.Parse("") throw and is skipped here; a
                // malformed digit code above throws out of the method.
                try
                {
                    stR += ((char)Int32.Parse(IN)).ToString();
                }
                catch
                {

                }
            }

            return stR;

        }


        /// <summary>
        /// Both separators must be the same when encoding and decoding.
        /// </summary>
        public static char OneChar = '╟';
        public static char TwoChar = '╦';



    }
}

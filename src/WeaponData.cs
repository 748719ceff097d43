using System.Collections.Generic;

namespace CreateNpcStalker
{
    internal static class WeaponData
    {
        /// <summary>
        /// Builds the supplies string the way Character_Desc keeps it: "[spawn] \n" and then every
        /// item followed by the two characters backslash-n, with no line breaks. Items are kept as
        /// they are, so a save adds no spaces to them.
        /// </summary>
        public static string GetWeaponListWithSpawn(List<string> items)
        {
            string Supplies = @"[spawn] \n";
            for (int i = 0; i < items.Count; i++)
            {
                Supplies += items[i] + @"\n";
            }
            return Supplies;
        }
    }
}

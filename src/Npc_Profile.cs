/*
 * Loads character profile entries from an XML file, reading it line by line, and writes them back
 * as regenerated XML. The constructor reads the whole file as code page 1251, and GetAllData turns
 * it into DataNpcProfile objects. Callers edit DataNpcs or add entries with AddDataNpc, and Save
 * rebuilds the full text from that list alone, so nothing beyond the id, class and
 * specific_character values is carried over.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace CreateNpcStalker
{
    internal class Npc_Profile
    {
        public List<DataNpcProfile> DataNpcs = new List<DataNpcProfile>();
        public string PathFile;
        /// <summary>
        /// Used only as input to GetAllData; Save never reads it.
        /// </summary>
        private string OrigText;
        public Npc_Profile(string PathLtxFile)
        {
            PathFile = PathLtxFile;
            OrigText = File.ReadAllText(PathFile ?? "", Encoding.GetEncoding(1251));
            DataNpcs = DataNpcProfile.GetAllData(OrigText);
        }
        public void AddDataNpc(string ID,string classCharacter,string specific)
        {
            DataNpcs.Add(new DataNpcProfile(ID, classCharacter, specific));
        }
        public string Save()
        {
            string tmp = "";
            // Save only returns the text. MainData.Save writes it to disk as UTF-8, the encoding
            // this header declares.
            tmp = string.Format("<?xml version='1.0' encoding=\"UTF-8\"?>{0}{1}<xml>{2}<!-- Editing CreateNpcStalker (V: {3}) [Author: Alex Smith]-->{4}", Environment.NewLine, Environment.NewLine, Environment.NewLine, Program.Version, Environment.NewLine);
            for(int i = 0; i < DataNpcs.Count;i ++)
            {
                tmp += "\t<character id=\"" + this.DataNpcs[i].ID + "\">"+Environment.NewLine;
                tmp += "\t\t<class>" + this.DataNpcs[i].ClassCharacter + "</class>" + Environment.NewLine;
                // class is always written, even when empty. specific_character is left out when
                // blank, and GetAllData then reads it back as an empty string.
                if (!string.IsNullOrWhiteSpace(DataNpcs[i].specific_character))
                    tmp += "\t\t<specific_character>" + this.DataNpcs[i].specific_character + "</specific_character>" + Environment.NewLine;
                tmp += "\t</character>";
                tmp += Environment.NewLine + Environment.NewLine;
            }
            tmp += string.Format("{0}<!-- Editing CreateNpcStalker (V: {1}) [Author: Alex Smith]-->{2}</xml>", Environment.NewLine,Program.Version, Environment.NewLine);

            return tmp;
        }
        public class DataNpcProfile
        {
            public string ID;
            public string ClassCharacter;
            public string specific_character;
            public DataNpcProfile(string id, string classs, string specific)
            {
                ID = id;
                ClassCharacter = classs;
                specific_character = specific;
            }
            public DataNpcProfile()
            {

            }
            public static List<DataNpcProfile> GetAllData(string OrigText)
            {
                List<DataNpcProfile> data = new List<DataNpcProfile>();
                string tmp = "";
                // Parsing works line by line, so each tag is expected on its own line; tabs and
                // carriage returns are removed before matching.
                string[] arraystring = OrigText.Split('\n');
                for (int i = 0; i < arraystring.Length; i++)
                {
                    tmp = Main.DeleteStart(' ', arraystring[i].Replace("\r", "").Replace("\t", ""));
                    if (tmp.StartsWith("<character id"))
                    {
                        // Example: <character id="npc_a"> gives npc_a, since the prefix, every >
                        // and every quote are removed.
                        string ID = tmp.Replace("<character id=", "").Replace(">", "").Replace("\"", "");
                        string Class = "";
                        string specific = "";
                        // Starts at the character line itself and stops at the first </character>.
                        // Without one the scan runs to the end of the file, and a later class tag
                        // then overwrites the earlier value.
                        for (int j = i; j < arraystring.Length; j++)
                        {
                            string temp = Main.DeleteStart(' ', arraystring[j].Replace("\r", "").Replace("\t", ""));
                            if (temp.StartsWith("<class>"))
                            {
                                Class = temp.Replace("<class>", "").Replace("</class>", "");
                            }
                            if (temp.StartsWith("<specific_character>"))
                            {
                                specific = temp.Replace("<specific_character>", "").Replace("</specific_character>", "");
                            }
                            if (temp.StartsWith("</character>"))
                                break;
                        }
                        data.Add(new DataNpcProfile(ID, Class, specific));
                    }
                }
                return data;
            }
        }
    }
}

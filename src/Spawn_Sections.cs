/*
 * Reads an LTX spawn section file into editable section records and writes it back. The
 * constructor reads the file as code page 1251 and parses it twice, once for section blocks and
 * once for #include lines. Save then rebuilds the whole text from the Include and Sections lists,
 * so comments and keys not parsed here are lost, and the include lines move to the top.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace CreateNpcStalker
{
    internal class Spawn_Sections
    {
        public string LtxFile;
        /// <summary>
        /// MainData.GetSpawnSection returns entries of this list itself, so edits made through them
        /// reach Save.
        /// </summary>
        public List<Data_Sections> Sections = new List<Data_Sections>();
        public List<string> Include = new List<string>();
        private string OrigText;
        public Spawn_Sections(string LtxFile)
        {
            this.LtxFile = LtxFile;
            this.OrigText = File.ReadAllText(LtxFile, Encoding.GetEncoding(1251));
            this.Sections = Data_Sections.GetAllData_Sections(OrigText);
            this.Include = Data_Sections.GetAllInclude_Section(OrigText);
        }
        public string Save()
        {
            string tmp = "";
            // Save only builds the text. MainData.Save writes it back to LtxFile as code page
            // 1251.
            tmp += string.Format(";--Editing CreateNpcStalker (V: {0}) [Author: Alex Smith]--;{1}{2}", Program.Version, Environment.NewLine, Environment.NewLine);
            for (int i = 0; i < Include.Count; i++)
            {
                tmp += Include[i] + Environment.NewLine;
            }
            tmp += Environment.NewLine + Environment.NewLine;
            for (int i = 0; i < Sections.Count; i++)
            {
                // The header is written as [id]:parent, or as [id] when parent is empty, the two
                // forms GetAllData_Sections reads.
                tmp += "[" + Sections[i].ID + "]" + (string.IsNullOrEmpty(Sections[i].Parent) ? "" : ":" + Sections[i].Parent) + Environment.NewLine;
                // $spawn is wrapped in quotes, the form GetAllData_Sections reads back through
                // Main.Args. character_profile is always written, even when empty.
                tmp += "$spawn   \t\t\t= \"" + Sections[i].Spawn + "\"" + Environment.NewLine;
                tmp += "character_profile   = " + Sections[i].Character_Profile + Environment.NewLine;
                // The three optional keys are skipped when blank, and a missing key reads back as
                // an empty string, so blank and missing values make the same round trip.
                if (!string.IsNullOrWhiteSpace(Sections[i].Spec_Rank))
                    tmp += "spec_rank = " + Sections[i].Spec_Rank + Environment.NewLine;
                if (!string.IsNullOrWhiteSpace(Sections[i].Community))
                    tmp += "community = " + Sections[i].Community + Environment.NewLine;
                if (!string.IsNullOrWhiteSpace(Sections[i].Custom_Data))
                    tmp += "custom_data = " + Sections[i].Custom_Data + Environment.NewLine;
                tmp += Environment.NewLine;
            }
            tmp += string.Format("{0}{1};--Editing CreateNpcStalker (V: {2}) [Author: Alex Smith]--;", Environment.NewLine, Environment.NewLine, Program.Version);
            return tmp;
        }
        public class Data_Sections
        {
            public string ID;
            public string Parent;
            public string Spawn;
            public string Character_Profile;
            public string Spec_Rank;
            public string Community;
            public string Custom_Data;
            public Data_Sections()
            {

            }
            public Data_Sections(string id,string parent,string spawn,string character,string spec_rank,string community,string Custom_data)
            {
                this.ID = id;
                this.Parent = parent;
                this.Spawn = spawn;
                this.Character_Profile = character;
                this.Spec_Rank = spec_rank;
                this.Community = community;
                this.Custom_Data = Custom_data;
            }
            public static List<Data_Sections> GetAllData_Sections(string txt)
            {
                List<Data_Sections> data = new List<Data_Sections>();

                // After tabs, carriage returns and Main.DeleteStart, each line starting with [
                // opens a record; lines outside any section are ignored here.
                string[] arrayString = txt.Split('\n');
                for(int i = 0; i < arrayString.Length; i ++)
                {
                    string tmp = Main.DeleteStart(' ', arrayString[i].Replace("\t", "").Replace("\r", ""));
                    if(tmp.StartsWith("["))
                    {
                        // Example: "[npc_1]:base" gives id npc_1 and parent base. A header with no
                        // colon, such as "[npc_1]", gives an empty parent.
                        string id = tmp.Split(':')[0].Replace("[", "").Replace("]", "");
                        string parent = tmp.Contains(":") ? tmp.Split(':')[1] : "";
                        string spawn = "";
                        string character = "";
                        string spec_rank = "";
                        string community = "";
                        string custom_data = "";
                        // Scans from the line after the header to the next line starting with [,
                        // or to the end of the file. These lines skip Main.DeleteStart, so a key
                        // matches only at the line start once tabs are removed. A key repeated
                        // within a section keeps its last value.
                        for (int j = i+1; j < arrayString.Length; j++)
                        {
                            string cur_tmp = arrayString[j].Replace("\t", "").Replace("\r", "");
                            if(cur_tmp.StartsWith("$spawn"))
                            {
                                spawn = Main.Args('\"', cur_tmp, '\"')[0];
                            }
                            if(cur_tmp.StartsWith("character_profile"))
                            {
                                // Only the text between the first and second = is kept:
                                // character_profile = npc_a gives " npc_a" before Main.DeleteStart
                                // with a space, and anything after a second = is dropped.
                                character = Main.DeleteStart(' ', cur_tmp.Split('=')[1]);
                            }
                            if(cur_tmp.StartsWith("spec_rank"))
                            {
                                spec_rank = Main.DeleteStart(' ', cur_tmp.Split('=')[1]);
                            }
                            if (cur_tmp.StartsWith("community"))
                            {
                                community = Main.DeleteStart(' ', cur_tmp.Split('=')[1]);
                            }
                            if (cur_tmp.StartsWith("custom_data"))
                            {
                                custom_data = Main.DeleteStart(' ', cur_tmp.Split('=')[1]);
                            }
                            if(cur_tmp.StartsWith("["))
                            {
                                break;
                            }
                        }
                        // A header with no keys under it still gives a record, with all its values
                        // empty.
                        data.Add(new Data_Sections(id,parent,spawn,character,spec_rank,community,custom_data));
                    }
                }

                return data;
            }
            public static List<string> GetAllInclude_Section(string txt)
            {
                List<string> list = new List<string>();

                string[] arrayString = txt.Split('\n');
                for (int i = 0; i < arrayString.Length; i++)
                {
                    string tmp = Main.DeleteStart(' ', arrayString[i].Replace("\t", "").Replace("\r", ""));
                    // The whole line is stored as it stands after trimming, and Save writes it
                    // back unchanged above all sections.
                    if(tmp.StartsWith("#include"))
                    {
                        list.Add(tmp);
                    }
                }

                return list;
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace CreateNpcStalker
{
    /// <summary>
    /// Loads the string table of names and biographies from one file and rebuilds that file on
    /// Save.
    /// </summary>
    internal class Bio_Name
    {
        public string LtxFile;
        public List<Bio_Name_Data> bio_Name_Datas = new List<Bio_Name_Data>();
        private string OrigText;
        public Bio_Name(string LtxFile)
        {
            this.LtxFile = LtxFile;
            // Read in code page 1251, the same encoding MainData.Save and CreateProject write it in.
            this.OrigText = File.ReadAllText(LtxFile, Encoding.GetEncoding(1251));
            this.bio_Name_Datas = Bio_Name_Data.GetAllData(OrigText);
        }
        public string Save()
        {
            string tmp = "";
            // Save replaces the whole file: a header, one block per entry in list order, then a
            // footer carrying Program.Version.
            tmp = string.Format("<?xml version=\"1.0\" encoding=\"windows-1251\"?>{0}{1}<string_table>{2}<!-- Editing CreateNpcStalker (V: {3}) [Author: Alex Smith]-->{4}", Environment.NewLine, Environment.NewLine, Environment.NewLine, Program.Version, Environment.NewLine);
            for (int i = 0; i < bio_Name_Datas.Count; i++)
            {
                tmp += "\t<string id=\"" + this.bio_Name_Datas[i].ID + "\">" + Environment.NewLine;
                tmp += "\t\t<text>" + this.bio_Name_Datas[i].Text + "</text>" + Environment.NewLine;
                tmp += "\t</string>" + Environment.NewLine;
            }
            tmp += string.Format("{0}<!-- Editing CreateNpcStalker (V: {1}) [Author: Alex Smith]-->{2}</string_table>", Environment.NewLine, Program.Version, Environment.NewLine);
            return tmp;
        }
        public class Bio_Name_Data
        {
            public string ID;
            public string Text;
            public Bio_Name_Data()
            {

            }
            public Bio_Name_Data(string id, string text)
            {
                ID = id;
                Text = text;
            }
            /// <summary>
            /// A line scanner like the other parsers: every string tag starts its own line. The
            /// text runs from its opening tag to the first closing one, over several lines if need
            /// be, and its line breaks are kept as read.
            /// </summary>
            public static List<Bio_Name_Data> GetAllData(string txt)
            {
                List<Bio_Name_Data> data = new List<Bio_Name_Data>();
                string[] arrayString = txt.Split('\n');
                for (int i = 0; i < arrayString.Length; i++)
                {
                    string tmp = Main.DeleteStart(' ', arrayString[i].Replace("\r", "").Replace("\t", ""));
                    if (tmp.StartsWith("<string id"))
                    {
                        // Example: <string id="esc_fanat_name"> gives esc_fanat_name.
                        string ID = Main.Args('"', tmp, '"')[0];
                        string Text = "";
                        for (int j = i + 1; j < arrayString.Length; j++)
                        {
                            string temp = Main.DeleteStart(' ', arrayString[j].Replace("\r", "").Replace("\t", ""));
                            if (temp.StartsWith("<text>"))
                            {
                                Text = arrayString[j].Substring(arrayString[j].IndexOf("<text>") + "<text>".Length);
                                while (!Text.Contains("</text>") && j + 1 < arrayString.Length)
                                {
                                    j++;
                                    Text += "\n" + arrayString[j];
                                }
                                if (Text.Contains("</text>"))
                                    Text = Text.Substring(0, Text.IndexOf("</text>"));
                                break;
                            }
                            if (temp.StartsWith("</string>"))
                                break;
                        }
                        data.Add(new Bio_Name_Data(ID, Text));
                    }
                }
                return data;
            }
        }
    }
}

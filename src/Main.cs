/*
 * Edits one NPC of a project in a borderless window. The constructor checks that four data files
 * exist, LoadData reads them into a MainData keyed by the project ID, and InitData copies the
 * character's fields and lists into the controls, so LoadData must run first. Save goes the other
 * way: it writes control values back into the MainData objects and calls DataMain.Save. The other
 * handlers edit three list boxes in memory, delete project data or the project file, open the
 * gamedata folder, and let the caption area drag the window. The static helpers Args, DeleteStart
 * and Config_s use no form state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
namespace CreateNpcStalker
{
    /// <summary>
    /// Every handler below reads or writes DataMain, so DataMain must be loaded before any of them
    /// runs.
    /// </summary>
    public class Main : Form
    {
        /// <summary>
        /// Set once in the constructor; supplies the four data file paths that are checked and
        /// loaded.
        /// </summary>
        PathsMainFiles Paths;
        /// <summary>
        /// Stays null until LoadData runs; InitData, Save and the delete handlers all go through
        /// it.
        /// </summary>
        MainData DataMain;
        /// <summary>
        /// Supplies the ID given to MainData, the title text, the gamedata path and the name of the
        /// project file.
        /// </summary>
        Project Project;
       
        /// <summary>
        /// The window has no border, so dragging is done through Win32. Capture is released so the
        /// pressed control does not keep the mouse, then WM_NCLBUTTONDOWN (0xA1) with HTCAPTION (2)
        /// is passed to the form's WndProc, and the system treats the press as one on a title bar.
        /// </summary>
        void Move(Object sender)
        {
            ((Control)sender).Capture = false;
            Message msg = Message.Create(this.Handle, 0xa1, new IntPtr(2), IntPtr.Zero);
            this.WndProc(ref msg);
        }
        //---------StaticFunction-------//
        static public string[] Args(char SYM, string TEXT, char end)
        {
            string[] arg;
            List<string> TempArg = new List<string>();
            for (int i = 0; i < TEXT.Length; i++)
                if (TEXT[i] == SYM)
                {
                    string capture = "";
                    int depth = 0;
                    for (int o = i + 1; o < TEXT.Length; o++)
                    {
                        // When SYM and end are the same character no depth is kept, and every
                        // occurrence starts a capture, closing ones included. Args('"',
                        // "\"a\"y\"b\"", '"') yields "a", "y", "b", plus an empty capture from the
                        // last quote that is filtered out.
                        if (SYM != end)
                        {
                            if (TEXT[o] == SYM)
                                depth += 1;
                            if (TEXT[o] != end)
                                capture += TEXT[o];
                            else if (depth <= 0) break;
                            else
                            {
                                capture += TEXT[o];
                                depth--;
                            }
                        }
                        else
                        {
                            if (TEXT[o] == end)
                                break;
                            else
                                capture += TEXT[o];
                        }
                    }
                    TempArg.Add(capture);
                }
            // Empty and whitespace-only captures are dropped here, so the result can be shorter
            // than the number of SYM characters and is empty when none is found.
            List<string> filled = new List<string>();
            for (int q = 0; q < TempArg.Count; q++)
            {
                if (!String.IsNullOrWhiteSpace(TempArg[q]))
                    filled.Add(TempArg[q]);
            }
            arg = new string[filled.Count];
            for (int i = 0; i < arg.Length; i++)
            {
                arg[i] = filled[i];
            }
            return arg;
        }

        /// <summary>
        /// Strips only the leading run of symbols: DeleteStart(' ', "  ak74 ") returns "ak74 ",
        /// with trailing spaces kept. An empty string, or one made only of symbols, returns "".
        /// </summary>
        static public string DeleteStart(char symbols, string Text)
        {
            int countFirstSymbols = 0;
            // countFirstSymbols stays 0 when the first character differs, so Remove(0, 0) returns
            // the text unchanged.
            if (Text.Length > 0)
            {
                if (Text[0] == symbols)
                {
                    for (int i = 0; i < Text.Length; i++)
                    {
                        if (Text[i] != symbols)
                        {
                            break;
                        }
                        else countFirstSymbols++;
                    }
                }

                Text = Text.Remove(0, countFirstSymbols);
                return Text;
            }
            else return "";
        }

        /// <summary>
        /// Returns the folder name only, not a full path. "config" is checked first, so it wins
        /// when both folders exist, and "" means neither exists under pathGamedata.
        /// </summary>
        static public string Config_s(string pathGamedata)
        {
            string Config = "";
            if (Directory.Exists(pathGamedata + "\\config")) Config = "config";
            else if (Directory.Exists(pathGamedata + "\\configs")) Config = "configs";
            else Config = "";
            return Config;
        }
        //-------//
        //Checking//
        bool CheckFile(string pathFile, Encoding ecn)
        {
            // Success means the whole file could be read with the given encoding; any exception,
            // such as a missing file or denied access, is turned into false.
            try { File.ReadAllText(pathFile, ecn); return true; } catch { return false; }
        }
        /// <summary>
        /// KeyPress filter for TextRank and TextReputation: digits and backspace always pass, and a
        /// comma passes only while the box holds no comma yet. Every other key is blocked. With
        /// "12" a ',' is accepted; with "1,2" a second ',' or a '-' is rejected.
        /// </summary>
        public void OnlyNumberDouble(object sender, KeyPressEventArgs e)
        {
            char key = e.KeyChar;
            // Codes 48 to 57 are '0' to '9', which are left unhandled and so typed normally.
            if ((e.KeyChar > (char)47) && (e.KeyChar < (char)58)) { }
            else
            {
                if (key != '\b')
                {
                    bool text = true;
                    TextBox self = (TextBox)sender;
                    for (int i = 0; i < self.Text.Length; i++)
                    {
                        if (self.Text[i] == ',')
                        {
                            text = false;
                        }
                    }
                    // For a non-comma key this blocks it when no comma exists (text true). The
                    // next line blocks any key once a comma exists, the comma included.
                    if (key != ',')
                    {
                        e.Handled = text;
                    }
                    if (!text) e.Handled = true;
                }
            }
        }
        //-------//
        public Main(Project pro, PathsMainFiles paths)
        {
            // Must come first: the title label and the fields InitData fills are created here.
            InitializeComponent();
            Project = pro;
            Paths = paths;


            // Each CheckFile object exposes Path and Check, which feed the report below; Paths and
            // paths refer to the same argument.
            CheckFile bio = new CheckFile(Paths.PathBio);
            CheckFile character = new CheckFile(paths.PathCharacter);
            CheckFile npc_profil = new CheckFile(Paths.PathNpcProfile);
            CheckFile spawn_sec = new CheckFile(Paths.PathSpawnSection);

            // The report puts each path and its Check flag on its own line, as "--path : False".
            if (!bio.Check || !character.Check || !npc_profil.Check || !spawn_sec.Check)
            {
                Core.Error(this, new Control() { Text = "Main(Project,Paths)[Constructor]" }, "Some files were not found".ToUpper(), String.Format("{0}--{1} : {2}{3}--{4} : {5}{6}--{7} : {8}{9}--{10} : {11}",
                Environment.NewLine, bio.Path, bio.Check,
                Environment.NewLine, character.Path, character.Check,
                Environment.NewLine, npc_profil.Path, npc_profil.Check,
                Environment.NewLine, spawn_sec.Path, spawn_sec.Check), -1);
            }

            this.Text = string.Format("Npc Stalker ToolKit {0}", Program.Version);
            LabTitle.Text = "Npc Stalker ToolKit | " + pro.Name;
            // LoadData fills DataMain and InitData reads it, so this order is required.
            LoadData();
            InitData();
        }

        //---------Load-----------//

        void LoadData()
        {
            // The logged time is the second space-separated piece of the current-culture date-time
            // text.
            System.Console.WriteLine("Start LoadData() [" + DateTime.Now.ToString().Split(new char[] { ' ' })[1] + "]");
            // The paths are passed as bio, NPC profile, spawn section, character, which differs
            // from the order checked in the constructor.
            DataMain = new MainData(Paths.PathBio, Paths.PathNpcProfile, Paths.PathSpawnSection, Paths.PathCharacter, Project.ID);
            System.Console.WriteLine("End LoadData() [" + DateTime.Now.ToString().Split(new char[] { ' ' })[1] + "]");
        }




        //-----------Init------------//

        void InitData()
        {
            // All loading sits in one try, so the first exception stops the remaining fields and
            // lists, and the message goes to Core.Error.
            try
            {
                System.Console.WriteLine("Start InitData() [" + DateTime.Now.ToString().Split(new char[] { ' ' })[1] + "]");
                #region Bio
                // Name and biography come from the bio name and bio entries when they exist, and
                // from the character record otherwise; Save writes them back to the same place.
                if (DataMain.GetBioName() != null) TextName.Text = DataMain.GetBioName().Text;
                else TextName.Text = DataMain.GetCharacter().Name;
                if (DataMain.GetBio() != null) TextBio.Text = DataMain.GetBio().Text;
                else TextBio.Text = DataMain.GetCharacter().Bio;
                TextCommunity.Text = DataMain.GetCharacter().Community;
                TextRank.Text = DataMain.GetCharacter().Rank;
                TextReputation.Text = DataMain.GetCharacter().Reputation;
                // Parsing a non-number throws, and so does a value outside the control's range.
                // MinMoney allows 0–100000000, and MaxMoney allows 100–100000000. The catch below
                // then leaves every later field and list unloaded.
                MinMoney.Value = decimal.Parse(DataMain.GetCharacter().MinMoney);
                MaxMoney.Value = decimal.Parse(DataMain.GetCharacter().MaxMoney);
                // Only "0" or "1" is accepted. Any other value shows an error box with the value
                // received, leaves the checkbox as the designer set it, and loading goes on.
                if (DataMain.GetCharacter().infinitiveMoney == "0") Infinitive.Checked = false;
                else if (DataMain.GetCharacter().infinitiveMoney == "1") Infinitive.Checked = true;
                else MessageBox.Show(this, "При загрузке параметра \"infinitive\" была ошибка!\nНужный параметр: 0 или 1\nВходной параметр: " + DataMain.GetCharacter().infinitiveMoney, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // "\\n" here is the two characters backslash and n, not a newline. "[spawn] \\n
                // wpn_ak74 = 1" splits into "[spawn] " and " wpn_ak74 = 1". A '|' already in the
                // text also splits it.
                string[] supplies = (DataMain.GetCharacter().Supplies.Replace("\\n", "|").Split(new char[] { '|' }));
                for (int i = 0; i < supplies.Length; i++)
                {
                    // Upper-casing after trimming skips lines such as "  [spawn]" whatever their
                    // case, and blank pieces are skipped too. Lines kept lose only their leading
                    // spaces, so " wpn_ak74 = 1" becomes "wpn_ak74 = 1".
                    if (!(Main.DeleteStart(' ', supplies[i].ToUpper()).StartsWith("[SPAWN]")) && !String.IsNullOrWhiteSpace(supplies[i]))
                    {
                        Console.WriteLine("--" + supplies[i] + "--");
                        listBox1.Items.Add(Main.DeleteStart(' ', supplies[i]));
                    }
                }
                // Dialog and include entries are shown as stored, without trimming or filtering.
                for (int i = 0; i < DataMain.GetCharacter().Dialogs.Count; i++)
                {
                    listBox2.Items.Add(DataMain.GetCharacter().Dialogs[i]);
                }
                for (int i = 0; i < DataMain.GetCharacter().Include.Count; i++)
                {
                    listBox3.Items.Add(DataMain.GetCharacter().Include[i]);
                }
                System.Console.WriteLine("End InitData() [" + DateTime.Now.ToString().Split(new char[] { ' ' })[1] + "]");
                #endregion
            }
            catch (Exception error){Core.Error(this, new Control() { Text = "InitForm"}, "InitData", error.Message, -1);}
        }

        /// <summary>
        /// Nothing here is caught, so any exception reaches ButtSave_Click, and fields already
        /// assigned before it stay changed in memory.
        /// </summary>
        void Save()
        {
            #region Bio
            if (DataMain.GetBioName() != null) DataMain.GetBioName().Text = TextName.Text;
            else DataMain.GetCharacter().Name = TextName.Text;
            if (DataMain.GetBio() != null) DataMain.GetBio().Text = TextBio.Text;
            else DataMain.GetCharacter().Bio = TextBio.Text;
            DataMain.GetCharacter().Community = TextCommunity.Text;
            // Community is also copied into the spawn section, which InitData never reads, so the
            // two are kept in step only on save.
            DataMain.GetSpawnSection().Community = TextCommunity.Text;
            DataMain.GetCharacter().Rank = TextRank.Text;
            DataMain.GetCharacter().Reputation = TextReputation.Text;
            DataMain.GetCharacter().MinMoney = MinMoney.Value.ToString();
            DataMain.GetCharacter().MaxMoney = MaxMoney.Value.ToString();
            if (Infinitive.Checked) DataMain.GetCharacter().infinitiveMoney = "1";
            else DataMain.GetCharacter().infinitiveMoney = "0";
            List<string> supplies = new List<string>();
            for (int i = 0; i < listBox1.Items.Count; i++) supplies.Add(listBox1.Items[i].ToString());
            // The [spawn] lines skipped on load are not in listBox1; the whole Supplies text is
            // rebuilt from the list items by WeaponData.GetWeaponListWithSpawn.
            DataMain.GetCharacter().Supplies = WeaponData.GetWeaponListWithSpawn(supplies);
            List<string> dialogs = new List<string>();
            for (int i = 0; i < listBox2.Items.Count; i++) dialogs.Add(listBox2.Items[i].ToString());
            DataMain.GetCharacter().Dialogs = dialogs;
            List<string> include = new List<string>();
            for (int i = 0; i < listBox3.Items.Count; i++) include.Add(listBox3.Items[i].ToString());
            DataMain.GetCharacter().Include = include;
            // Only this call writes to disk; every change before it lives only in the in-memory
            // objects.
            DataMain.Save();
            #endregion
        }
        //---------End-------------//


        //------Events------//

        void button1_Click(object sender, EventArgs e)
        {
            // Closes without calling Save and without setting DialogResult, unlike the project
            // menu items.
            this.Close();
        }

        void LabTitle_MouseDown(object sender, MouseEventArgs e)
        {
            Move(sender);
        }

        void ButtDelete_Click(object sender, EventArgs e)
        {
            // Removes the item at SelectedIndex; with no selection the index is -1 and nothing
            // matches.
            for (int i = 0; i < listBox1.Items.Count; i++)
            {
                if (i == listBox1.SelectedIndex)
                {
                    listBox1.Items.RemoveAt(i);
                }
            }
        }

        void ButtAddSupl_Click(object sender, EventArgs e)
        {
            // An entry is added only when the dialog returns OK, and it is added as typed.
            TextForm tF = new TextForm("Введите названия оружия", "");
            if (tF.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                listBox1.Items.Add(tF.TextBody);
            }
        }

        void ButtSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Success is reported only after Save and DataMain.Save both finish without an
                // exception.
                Save();
                MessageBox.Show(this, "Параметры успешно сохранены", "Сохранение", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception error)
            {
                Core.Error(this, (Control)sender, "Can't save data!", error.Message, -1);
            }
        }
        //---------//

        void Main_MouseDown(object sender, MouseEventArgs e)
        {
            Move(sender);
        }

        void label9_MouseDown(object sender, MouseEventArgs e)
        {
            Move(sender);
        }

        void закрытьПроектToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Sets DialogResult to OK before closing, which the X button does not do.
            DialogResult = DialogResult.OK;
            Close();
        }

        void ButtProjects_Click(object sender, EventArgs e)
        {
            // Opens the project menu just below the button, 10 pixels in from its left edge.
            contextMenuStrip1.Show(ButtProjects, new Point(10, ButtProjects.Height));
        }

        void удалитьToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The NPC's entries are removed from the bio, NPC profile, spawn section and character
            // lists, then saved, then the project file is deleted. Saving after the removals
            // writes the data files without this NPC.
            if (MessageBox.Show(this, "Вы действительно хотите удалить проект и Npc?", "Удаления", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                Console.WriteLine("---Delete all---");
                Console.WriteLine("Delete: DataMain.Bio");
                // The bio and bio name entries both live in the same bio_Name_Datas list.
                DataMain.Bio.bio_Name_Datas.Remove(DataMain.GetBio());
                Console.WriteLine("Delete: DataMain.BioName");
                DataMain.Bio.bio_Name_Datas.Remove(DataMain.GetBioName());
                Console.WriteLine("Delete: DataMain.NpcProfile");
                DataMain.Npc_profile.DataNpcs.Remove(DataMain.GetNpcProfile());
                Console.WriteLine("Delete: DataMain.SpawnSection");
                DataMain.SpawnSection.Sections.Remove(DataMain.GetSpawnSection());
                Console.WriteLine("Delete: Character");
                DataMain.Character.Character_Desc_List.Remove(DataMain.GetCharacter());
                Console.WriteLine("Delete: Save()");
                DataMain.Save();
                Console.WriteLine("Delete: Project_" + this.Project.Name + ".NS");
                // The project file is StartupPath\Projects\Project_<name>.NS; File.Delete does not
                // throw when that file is missing.
                File.Delete(Application.StartupPath + "\\Projects\\Project_" + this.Project.Name + ".NS");
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }


        /// <summary>
        /// An entry is added only when the dialog returns OK.
        /// </summary>
        void ButtAddDial_Click(object sender, EventArgs e)
        {
            TextForm tF = new TextForm("Введите диалог", "");
            if (tF.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                listBox2.Items.Add(tF.TextBody);
            }
        }

        /// <summary>
        /// Returns right after removing, whereas the supply and include delete handlers keep
        /// looping.
        /// </summary>
        void ButtDeleteDial_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < listBox2.Items.Count; i++)
            {
                if (i == listBox2.SelectedIndex)
                {
                    listBox2.Items.RemoveAt(i);
                    return;
                }
            }
        }

        void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            Move(sender);
        }

        void ButtAbout_Click(object sender, System.EventArgs e)
        {
            AboutMeForm AMF = new AboutMeForm();
            AMF.ShowDialog(this);
        }

        void удалитьПроектToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Deletes only the project file; the gamedata files and this NPC's entries in them are
            // left as they are.
            if (MessageBox.Show(this, "Вы действительно хотите удалить проект?", "Удаления", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                Console.WriteLine("Delete: Project_" + this.Project.Name + ".NS");
                File.Delete(Application.StartupPath + "\\Projects\\Project_" + this.Project.Name + ".NS");
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        void папкаGamedataToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Opens the project's gamedata path through the shell; a null path is passed as an
            // empty string.
            Process.Start(this.Project.PathGamedata != null ? this.Project.PathGamedata : "");
        }

        void ButtFiles_Click(object sender, System.EventArgs e)
        {
            contextMenuStrip2.Show(ButtFiles, new Point(10, ButtFiles.Height));
        }

        void конфигToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Opens the dialog pre-filled with the selected supply line and replaces that item only on
        /// OK; nothing happens with no selection.
        /// </summary>
        void ButtSupRef_Click(object sender, System.EventArgs e)
        {
            for (int i = 0; i < listBox1.Items.Count; i++)
            {
                if (i == listBox1.SelectedIndex)
                {
                    TextForm tF = new TextForm("Введите названия оружия", listBox1.Items[i].ToString());
                    if (tF.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        listBox1.Items[i] = tF.TextBody;
                    }
                }
            }
        }

        /// <summary>
        /// Same edit flow as for supplies, applied to the selected dialog in listBox2.
        /// </summary>
        void ButtDialRef_Click(object sender, System.EventArgs e)
        {
            for (int i = 0; i < listBox2.Items.Count; i++)
            {
                if (i == listBox2.SelectedIndex)
                {
                    TextForm tF = new TextForm("Введите диалог", listBox2.Items[i].ToString());
                    if (tF.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        listBox2.Items[i] = tF.TextBody;
                    }
                }
            }
        }

        /// <summary>
        /// An include entry is added only when the dialog returns OK; Save writes listBox3 back to
        /// the character's Include list.
        /// </summary>
        void ButtAddDop_Click(object sender, System.EventArgs e)
        {
            TextForm tF = new TextForm("Введите дополнительный include", "");
            if (tF.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                listBox3.Items.Add(tF.TextBody);
            }
        }

        /// <summary>
        /// Same edit flow as for supplies, applied to the selected include entry in listBox3.
        /// </summary>
        void ButtRefDop_Click(object sender, System.EventArgs e)
        {
            for (int i = 0; i < listBox3.Items.Count; i++)
            {
                if (i == listBox3.SelectedIndex)
                {
                    TextForm tF = new TextForm("Введите дополнительный include", listBox3.Items[i].ToString());
                    if (tF.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        listBox3.Items[i] = tF.TextBody;
                    }
                }
            }
        }

        /// <summary>
        /// Removes the selected include entry; with no selection nothing is removed.
        /// </summary>
        void ButtDelDop_Click(object sender, System.EventArgs e)
        {
            for (int i = 0; i < listBox3.Items.Count; i++)
            {
                if (i == listBox3.SelectedIndex)
                {
                    listBox3.Items.RemoveAt(i);
                }
            }
        }

        #region Designer

        /// <summary>
        /// Owns the two context menus, which are created with this container and disposed with it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Also disposes the context menus held in components before the base form releases its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires every handler. The form is borderless, so the title label,
        /// label9, the picture strip and the form background all call Move. MaxMoney's minimum and
        /// start value are 100, and TextRank and TextReputation use OnlyNumberDouble.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Main));
            this.button1 = new Button();
            this.LabTitle = new Label();
            this.label1 = new Label();
            this.TextName = new TextBox();
            this.label2 = new Label();
            this.TextBio = new TextBox();
            this.label3 = new Label();
            this.TextCommunity = new TextBox();
            this.label4 = new Label();
            this.TextRank = new TextBox();
            this.TextReputation = new TextBox();
            this.label5 = new Label();
            this.label6 = new Label();
            this.MinMoney = new NumericUpDown();
            this.MaxMoney = new NumericUpDown();
            this.label7 = new Label();
            this.Infinitive = new CheckBox();
            this.ButtAddSupl = new Button();
            this.listBox1 = new ListBox();
            this.label8 = new Label();
            this.ButtDelete = new Button();
            this.ButtSave = new Button();
            this.ButtProjects = new Button();
            this.label9 = new Label();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.закрытьПроектToolStripMenuItem = new ToolStripMenuItem();
            this.удалитьToolStripMenuItem = new ToolStripMenuItem();
            this.удалитьПроектToolStripMenuItem = new ToolStripMenuItem();
            this.label10 = new Label();
            this.listBox2 = new ListBox();
            this.ButtAddDial = new Button();
            this.ButtDeleteDial = new Button();
            this.pictureBox1 = new PictureBox();
            this.ButtAbout = new Button();
            this.ButtFiles = new Button();
            this.contextMenuStrip2 = new ContextMenuStrip(this.components);
            this.папкаGamedataToolStripMenuItem = new ToolStripMenuItem();
            this.label11 = new Label();
            this.listBox3 = new ListBox();
            this.ButtAddDop = new Button();
            this.ButtDelDop = new Button();
            this.ButtSupRef = new Button();
            this.ButtDialRef = new Button();
            this.ButtRefDop = new Button();
            ((ISupportInitialize)(this.MinMoney)).BeginInit();
            ((ISupportInitialize)(this.MaxMoney)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.FlatAppearance.BorderColor = Color.DimGray;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Location = new Point(927, 1);
            this.button1.Name = "button1";
            this.button1.Size = new Size(51, 39);
            this.button1.TabIndex = 0;
            this.button1.Text = "X";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // LabTitle
            // 
            this.LabTitle.AutoSize = true;
            this.LabTitle.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.LabTitle.Location = new Point(5, 5);
            this.LabTitle.Name = "LabTitle";
            this.LabTitle.Size = new Size(123, 16);
            this.LabTitle.TabIndex = 1;
            this.LabTitle.Text = "Npc Stalker ToolKit";
            this.LabTitle.MouseDown += new MouseEventHandler(this.LabTitle_MouseDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(15, 77);
            this.label1.Name = "label1";
            this.label1.Size = new Size(35, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Имя -";
            // 
            // TextName
            // 
            this.TextName.BackColor = Color.FromArgb(45, 45, 48);
            this.TextName.BorderStyle = BorderStyle.FixedSingle;
            this.TextName.ForeColor = Color.White;
            this.TextName.Location = new Point(56, 74);
            this.TextName.Name = "TextName";
            this.TextName.Size = new Size(184, 20);
            this.TextName.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(15, 117);
            this.label2.Name = "label2";
            this.label2.Size = new Size(69, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Биография -";
            // 
            // TextBio
            // 
            this.TextBio.BackColor = Color.FromArgb(45, 45, 48);
            this.TextBio.BorderStyle = BorderStyle.FixedSingle;
            this.TextBio.ForeColor = Color.White;
            this.TextBio.Location = new Point(90, 117);
            this.TextBio.Multiline = true;
            this.TextBio.Name = "TextBio";
            this.TextBio.Size = new Size(150, 79);
            this.TextBio.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(15, 224);
            this.label3.Name = "label3";
            this.label3.Size = new Size(78, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Группировка -";
            // 
            // TextCommunity
            // 
            this.TextCommunity.BackColor = Color.FromArgb(45, 45, 48);
            this.TextCommunity.BorderStyle = BorderStyle.FixedSingle;
            this.TextCommunity.ForeColor = Color.White;
            this.TextCommunity.Location = new Point(99, 222);
            this.TextCommunity.Name = "TextCommunity";
            this.TextCommunity.Size = new Size(141, 20);
            this.TextCommunity.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(15, 257);
            this.label4.Name = "label4";
            this.label4.Size = new Size(38, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Ранк -";
            // 
            // TextRank
            // 
            this.TextRank.BackColor = Color.FromArgb(45, 45, 48);
            this.TextRank.BorderStyle = BorderStyle.FixedSingle;
            this.TextRank.ForeColor = Color.White;
            this.TextRank.Location = new Point(59, 255);
            this.TextRank.Name = "TextRank";
            this.TextRank.Size = new Size(181, 20);
            this.TextRank.TabIndex = 3;
            this.TextRank.KeyPress += new KeyPressEventHandler(this.OnlyNumberDouble);
            // 
            // TextReputation
            // 
            this.TextReputation.BackColor = Color.FromArgb(45, 45, 48);
            this.TextReputation.BorderStyle = BorderStyle.FixedSingle;
            this.TextReputation.ForeColor = Color.White;
            this.TextReputation.Location = new Point(81, 281);
            this.TextReputation.Name = "TextReputation";
            this.TextReputation.Size = new Size(159, 20);
            this.TextReputation.TabIndex = 3;
            this.TextReputation.KeyPress += new KeyPressEventHandler(this.OnlyNumberDouble);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(15, 283);
            this.label5.Name = "label5";
            this.label5.Size = new Size(66, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "Репутация -";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(15, 328);
            this.label6.Name = "label6";
            this.label6.Size = new Size(48, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "Деньги:";
            // 
            // MinMoney
            // 
            this.MinMoney.BackColor = Color.FromArgb(45, 45, 48);
            this.MinMoney.BorderStyle = BorderStyle.FixedSingle;
            this.MinMoney.ForeColor = Color.White;
            this.MinMoney.Location = new Point(69, 326);
            this.MinMoney.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.MinMoney.Name = "MinMoney";
            this.MinMoney.Size = new Size(62, 20);
            this.MinMoney.TabIndex = 7;
            // 
            // MaxMoney
            // 
            this.MaxMoney.BackColor = Color.FromArgb(45, 45, 48);
            this.MaxMoney.BorderStyle = BorderStyle.FixedSingle;
            this.MaxMoney.ForeColor = Color.White;
            this.MaxMoney.Location = new Point(168, 326);
            this.MaxMoney.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.MaxMoney.Minimum = new decimal(new int[] { 100, 0, 0, 0 });
            this.MaxMoney.Name = "MaxMoney";
            this.MaxMoney.Size = new Size(80, 20);
            this.MaxMoney.TabIndex = 7;
            this.MaxMoney.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(137, 330);
            this.label7.Name = "label7";
            this.label7.Size = new Size(25, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "До:";
            // 
            // Infinitive
            // 
            this.Infinitive.AutoSize = true;
            this.Infinitive.FlatStyle = FlatStyle.Flat;
            this.Infinitive.Location = new Point(254, 328);
            this.Infinitive.Name = "Infinitive";
            this.Infinitive.Size = new Size(91, 17);
            this.Infinitive.TabIndex = 8;
            this.Infinitive.Text = "Бесконечные";
            this.Infinitive.UseVisualStyleBackColor = true;
            // 
            // ButtAddSupl
            // 
            this.ButtAddSupl.FlatAppearance.BorderColor = Color.DimGray;
            this.ButtAddSupl.FlatStyle = FlatStyle.Flat;
            this.ButtAddSupl.Location = new Point(313, 273);
            this.ButtAddSupl.Name = "ButtAddSupl";
            this.ButtAddSupl.Size = new Size(75, 23);
            this.ButtAddSupl.TabIndex = 9;
            this.ButtAddSupl.Text = "Добавить";
            this.ButtAddSupl.UseVisualStyleBackColor = true;
            this.ButtAddSupl.Click += new EventHandler(this.ButtAddSupl_Click);
            // 
            // listBox1
            // 
            this.listBox1.BackColor = Color.FromArgb(45, 45, 48);
            this.listBox1.BorderStyle = BorderStyle.FixedSingle;
            this.listBox1.ForeColor = Color.White;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new Point(313, 77);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new Size(267, 184);
            this.listBox1.TabIndex = 10;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(242, 74);
            this.label8.Name = "label8";
            this.label8.Size = new Size(65, 13);
            this.label8.TabIndex = 11;
            this.label8.Text = "Инвентарь:";
            // 
            // ButtDelete
            // 
            this.ButtDelete.FlatAppearance.BorderColor = Color.DimGray;
            this.ButtDelete.FlatStyle = FlatStyle.Flat;
            this.ButtDelete.Location = new Point(475, 273);
            this.ButtDelete.Name = "ButtDelete";
            this.ButtDelete.Size = new Size(75, 23);
            this.ButtDelete.TabIndex = 9;
            this.ButtDelete.Text = "Удалить";
            this.ButtDelete.UseVisualStyleBackColor = true;
            this.ButtDelete.Click += new EventHandler(this.ButtDelete_Click);
            // 
            // ButtSave
            // 
            this.ButtSave.FlatStyle = FlatStyle.Flat;
            this.ButtSave.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.ButtSave.Location = new Point(877, 483);
            this.ButtSave.Name = "ButtSave";
            this.ButtSave.Size = new Size(89, 29);
            this.ButtSave.TabIndex = 12;
            this.ButtSave.Text = "Сохранить";
            this.ButtSave.UseVisualStyleBackColor = true;
            this.ButtSave.Click += new EventHandler(this.ButtSave_Click);
            // 
            // ButtProjects
            // 
            this.ButtProjects.FlatAppearance.BorderColor = Color.FromArgb(45, 45, 48);
            this.ButtProjects.FlatStyle = FlatStyle.Flat;
            this.ButtProjects.Location = new Point(-2, 24);
            this.ButtProjects.Name = "ButtProjects";
            this.ButtProjects.Size = new Size(55, 23);
            this.ButtProjects.TabIndex = 13;
            this.ButtProjects.Text = "Проект";
            this.ButtProjects.UseVisualStyleBackColor = true;
            this.ButtProjects.Click += new EventHandler(this.ButtProjects_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(-9, 43);
            this.label9.Name = "label9";
            this.label9.Size = new Size(1444, 13);
            this.label9.TabIndex = 14;
            this.label9.Text = resources.GetString("label9.Text");
            this.label9.MouseDown += new MouseEventHandler(this.label9_MouseDown);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.BackColor = Color.FromArgb(45, 45, 48);
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.закрытьПроектToolStripMenuItem,
            this.удалитьToolStripMenuItem,
            this.удалитьПроектToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RenderMode = ToolStripRenderMode.Professional;
            this.contextMenuStrip1.ShowImageMargin = false;
            this.contextMenuStrip1.Size = new Size(137, 70);
            // 
            // закрытьПроектToolStripMenuItem
            // 
            this.закрытьПроектToolStripMenuItem.ForeColor = Color.LightSteelBlue;
            this.закрытьПроектToolStripMenuItem.Name = "закрытьПроектToolStripMenuItem";
            this.закрытьПроектToolStripMenuItem.Size = new Size(136, 22);
            this.закрытьПроектToolStripMenuItem.Text = "Закрыть проект";
            this.закрытьПроектToolStripMenuItem.Click += new EventHandler(this.закрытьПроектToolStripMenuItem_Click);
            // 
            // удалитьToolStripMenuItem
            // 
            this.удалитьToolStripMenuItem.ForeColor = Color.LightSteelBlue;
            this.удалитьToolStripMenuItem.Name = "удалитьToolStripMenuItem";
            this.удалитьToolStripMenuItem.Size = new Size(136, 22);
            this.удалитьToolStripMenuItem.Text = "Удалить всё";
            this.удалитьToolStripMenuItem.Click += new EventHandler(this.удалитьToolStripMenuItem_Click);
            // 
            // удалитьПроектToolStripMenuItem
            // 
            this.удалитьПроектToolStripMenuItem.ForeColor = Color.LightSteelBlue;
            this.удалитьПроектToolStripMenuItem.Name = "удалитьПроектToolStripMenuItem";
            this.удалитьПроектToolStripMenuItem.Size = new Size(136, 22);
            this.удалитьПроектToolStripMenuItem.Text = "Удалить проект";
            this.удалитьПроектToolStripMenuItem.Click += new EventHandler(this.удалитьПроектToolStripMenuItem_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(586, 77);
            this.label10.Name = "label10";
            this.label10.Size = new Size(54, 13);
            this.label10.TabIndex = 15;
            this.label10.Text = "Диалоги:";
            // 
            // listBox2
            // 
            this.listBox2.BackColor = Color.FromArgb(45, 45, 48);
            this.listBox2.BorderStyle = BorderStyle.FixedSingle;
            this.listBox2.ForeColor = Color.White;
            this.listBox2.FormattingEnabled = true;
            this.listBox2.Location = new Point(646, 77);
            this.listBox2.Name = "listBox2";
            this.listBox2.Size = new Size(320, 184);
            this.listBox2.TabIndex = 10;
            // 
            // ButtAddDial
            // 
            this.ButtAddDial.FlatAppearance.BorderColor = Color.DimGray;
            this.ButtAddDial.FlatStyle = FlatStyle.Flat;
            this.ButtAddDial.Location = new Point(646, 273);
            this.ButtAddDial.Name = "ButtAddDial";
            this.ButtAddDial.Size = new Size(75, 23);
            this.ButtAddDial.TabIndex = 9;
            this.ButtAddDial.Text = "Добавить";
            this.ButtAddDial.UseVisualStyleBackColor = true;
            this.ButtAddDial.Click += new EventHandler(this.ButtAddDial_Click);
            // 
            // ButtDeleteDial
            // 
            this.ButtDeleteDial.FlatAppearance.BorderColor = Color.DimGray;
            this.ButtDeleteDial.FlatStyle = FlatStyle.Flat;
            this.ButtDeleteDial.Location = new Point(808, 273);
            this.ButtDeleteDial.Name = "ButtDeleteDial";
            this.ButtDeleteDial.Size = new Size(75, 23);
            this.ButtDeleteDial.TabIndex = 9;
            this.ButtDeleteDial.Text = "Удалить";
            this.ButtDeleteDial.UseVisualStyleBackColor = true;
            this.ButtDeleteDial.Click += new EventHandler(this.ButtDeleteDial_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new Point(-6, 1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(984, 50);
            this.pictureBox1.TabIndex = 16;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseDown += new MouseEventHandler(this.pictureBox1_MouseDown);
            // 
            // ButtAbout
            // 
            this.ButtAbout.FlatAppearance.BorderColor = Color.FromArgb(45, 45, 48);
            this.ButtAbout.FlatStyle = FlatStyle.Flat;
            this.ButtAbout.Location = new Point(111, 24);
            this.ButtAbout.Name = "ButtAbout";
            this.ButtAbout.Size = new Size(37, 23);
            this.ButtAbout.TabIndex = 13;
            this.ButtAbout.Text = "О";
            this.ButtAbout.UseVisualStyleBackColor = true;
            this.ButtAbout.Click += new EventHandler(this.ButtAbout_Click);
            // 
            // ButtFiles
            // 
            this.ButtFiles.FlatAppearance.BorderColor = Color.FromArgb(45, 45, 48);
            this.ButtFiles.FlatStyle = FlatStyle.Flat;
            this.ButtFiles.Location = new Point(54, 24);
            this.ButtFiles.Name = "ButtFiles";
            this.ButtFiles.Size = new Size(55, 23);
            this.ButtFiles.TabIndex = 13;
            this.ButtFiles.Text = "Файлы";
            this.ButtFiles.UseVisualStyleBackColor = true;
            this.ButtFiles.Click += new EventHandler(this.ButtFiles_Click);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.BackColor = Color.FromArgb(45, 45, 48);
            this.contextMenuStrip2.Items.AddRange(new ToolStripItem[] {
            this.папкаGamedataToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.RenderMode = ToolStripRenderMode.Professional;
            this.contextMenuStrip2.ShowImageMargin = false;
            this.contextMenuStrip2.Size = new Size(140, 26);
            // 
            // папкаGamedataToolStripMenuItem
            // 
            this.папкаGamedataToolStripMenuItem.ForeColor = Color.LightSteelBlue;
            this.папкаGamedataToolStripMenuItem.Name = "папкаGamedataToolStripMenuItem";
            this.папкаGamedataToolStripMenuItem.Size = new Size(139, 22);
            this.папкаGamedataToolStripMenuItem.Text = "Папка gamedata";
            this.папкаGamedataToolStripMenuItem.Click += new EventHandler(this.папкаGamedataToolStripMenuItem_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(15, 377);
            this.label11.Name = "label11";
            this.label11.Size = new Size(90, 13);
            this.label11.TabIndex = 17;
            this.label11.Text = "Дополнительно:";
            // 
            // listBox3
            // 
            this.listBox3.BackColor = Color.FromArgb(45, 45, 48);
            this.listBox3.BorderStyle = BorderStyle.FixedSingle;
            this.listBox3.ForeColor = Color.White;
            this.listBox3.FormattingEnabled = true;
            this.listBox3.Location = new Point(111, 377);
            this.listBox3.Name = "listBox3";
            this.listBox3.Size = new Size(407, 132);
            this.listBox3.TabIndex = 10;
            // 
            // ButtAddDop
            // 
            this.ButtAddDop.FlatAppearance.BorderColor = Color.DimGray;
            this.ButtAddDop.FlatStyle = FlatStyle.Flat;
            this.ButtAddDop.Location = new Point(524, 377);
            this.ButtAddDop.Name = "ButtAddDop";
            this.ButtAddDop.Size = new Size(75, 23);
            this.ButtAddDop.TabIndex = 9;
            this.ButtAddDop.Text = "Добавить";
            this.ButtAddDop.UseVisualStyleBackColor = true;
            this.ButtAddDop.Click += new EventHandler(this.ButtAddDop_Click);
            // 
            // ButtDelDop
            // 
            this.ButtDelDop.FlatAppearance.BorderColor = Color.DimGray;
            this.ButtDelDop.FlatStyle = FlatStyle.Flat;
            this.ButtDelDop.Location = new Point(524, 435);
            this.ButtDelDop.Name = "ButtDelDop";
            this.ButtDelDop.Size = new Size(75, 23);
            this.ButtDelDop.TabIndex = 9;
            this.ButtDelDop.Text = "Удалить";
            this.ButtDelDop.UseVisualStyleBackColor = true;
            this.ButtDelDop.Click += new EventHandler(this.ButtDelDop_Click);
            // 
            // ButtSupRef
            // 
            this.ButtSupRef.FlatAppearance.BorderColor = Color.DimGray;
            this.ButtSupRef.FlatStyle = FlatStyle.Flat;
            this.ButtSupRef.Location = new Point(394, 273);
            this.ButtSupRef.Name = "ButtSupRef";
            this.ButtSupRef.Size = new Size(75, 23);
            this.ButtSupRef.TabIndex = 9;
            this.ButtSupRef.Text = "Изменить";
            this.ButtSupRef.UseVisualStyleBackColor = true;
            this.ButtSupRef.Click += new EventHandler(this.ButtSupRef_Click);
            // 
            // ButtDialRef
            // 
            this.ButtDialRef.FlatAppearance.BorderColor = Color.DimGray;
            this.ButtDialRef.FlatStyle = FlatStyle.Flat;
            this.ButtDialRef.Location = new Point(727, 273);
            this.ButtDialRef.Name = "ButtDialRef";
            this.ButtDialRef.Size = new Size(75, 23);
            this.ButtDialRef.TabIndex = 9;
            this.ButtDialRef.Text = "Изменить";
            this.ButtDialRef.UseVisualStyleBackColor = true;
            this.ButtDialRef.Click += new EventHandler(this.ButtDialRef_Click);
            // 
            // ButtRefDop
            // 
            this.ButtRefDop.FlatAppearance.BorderColor = Color.DimGray;
            this.ButtRefDop.FlatStyle = FlatStyle.Flat;
            this.ButtRefDop.Location = new Point(524, 406);
            this.ButtRefDop.Name = "ButtRefDop";
            this.ButtRefDop.Size = new Size(75, 23);
            this.ButtRefDop.TabIndex = 9;
            this.ButtRefDop.Text = "Изменить";
            this.ButtRefDop.UseVisualStyleBackColor = true;
            this.ButtRefDop.Click += new EventHandler(this.ButtRefDop_Click);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(45, 45, 48);
            this.ClientSize = new Size(978, 521);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.ButtAbout);
            this.Controls.Add(this.ButtFiles);
            this.Controls.Add(this.ButtProjects);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.ButtSave);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.listBox2);
            this.Controls.Add(this.listBox3);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.ButtDelDop);
            this.Controls.Add(this.ButtDeleteDial);
            this.Controls.Add(this.ButtDelete);
            this.Controls.Add(this.ButtDialRef);
            this.Controls.Add(this.ButtAddDial);
            this.Controls.Add(this.ButtRefDop);
            this.Controls.Add(this.ButtAddDop);
            this.Controls.Add(this.ButtSupRef);
            this.Controls.Add(this.ButtAddSupl);
            this.Controls.Add(this.Infinitive);
            this.Controls.Add(this.MaxMoney);
            this.Controls.Add(this.MinMoney);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.TextBio);
            this.Controls.Add(this.TextReputation);
            this.Controls.Add(this.TextRank);
            this.Controls.Add(this.TextCommunity);
            this.Controls.Add(this.TextName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.LabTitle);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.pictureBox1);
            this.ForeColor = Color.White;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Main";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Npc Stalker ToolKit";
            this.MouseDown += new MouseEventHandler(this.Main_MouseDown);
            ((ISupportInitialize)(this.MinMoney)).EndInit();
            ((ISupportInitialize)(this.MaxMoney)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Button button1;
        private Label LabTitle;
        private Label label1;
        private TextBox TextName;
        private Label label2;
        private TextBox TextBio;
        private Label label3;
        private TextBox TextCommunity;
        private Label label4;
        private TextBox TextRank;
        private TextBox TextReputation;
        private Label label5;
        private Label label6;
        /// <summary>
        /// Range 0 to 100000000; InitData sets it by parsing the character's MinMoney.
        /// </summary>
        private NumericUpDown MinMoney;
        /// <summary>
        /// Range 100 to 100000000; InitData sets it by parsing the character's MaxMoney.
        /// </summary>
        private NumericUpDown MaxMoney;
        private Label label7;
        private CheckBox Infinitive;
        private Button ButtAddSupl;
        /// <summary>
        /// Holds the supply lines without their [spawn] lines.
        /// </summary>
        private ListBox listBox1;
        private Label label8;
        private Button ButtDelete;
        private Button ButtSave;
        private Button ButtProjects;
        private Label label9;
        /// <summary>
        /// The project menu opened by ButtProjects: close project, delete all, and delete project
        /// file.
        /// </summary>
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem закрытьПроектToolStripMenuItem;
        private ToolStripMenuItem удалитьToolStripMenuItem;
        private Label label10;
        /// <summary>
        /// Holds the character's dialog entries, kept in their stored order.
        /// </summary>
        private ListBox listBox2;
        private Button ButtAddDial;
        private Button ButtDeleteDial;
        private PictureBox pictureBox1;
        private Button ButtAbout;
        private ToolStripMenuItem удалитьПроектToolStripMenuItem;
        private Button ButtFiles;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem папкаGamedataToolStripMenuItem;
        private Label label11;
        /// <summary>
        /// Holds the character's extra include entries, written back to Include on save.
        /// </summary>
        private ListBox listBox3;
        private Button ButtAddDop;
        private Button ButtDelDop;
        private Button ButtSupRef;
        private Button ButtDialRef;
        private Button ButtRefDop;

        #endregion
    }
}

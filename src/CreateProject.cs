/*
 * A borderless Windows Forms dialog that turns a gamedata folder, a character description file and
 * a typed identifier into a new NPC entry and a saved project. On create, the handler first finds
 * the other target files under the folder path built from Main.Config_s: npc_profile.xml, a
 * name/bio string file and spawn_sections.ltx. It then checks that no existing character entry
 * already uses the identifier. Next it appends entries to all four game files in memory and writes
 * them back, along with a project file. Finally it exposes the result through the public project
 * field. Clicking Create and pressing Enter in the identifier box run the same sequence.
 */
#pragma warning disable IDE1006 // Стили именования
#pragma warning disable IDE0044 // Добавить модификатор только для чтения

using System;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Collections.Generic;

namespace CreateNpcStalker
{
    /// <summary>
    /// Meant to be shown with ShowDialog; when that returns OK, project holds the created project.
    /// </summary>
    public class CreateProject : Form
    {
        #region Функции
        /// <summary>
        /// Stays null until a create succeeds; it is assigned only after every file write has
        /// finished.
        /// </summary>
        public Project project = null;

        /// <summary>
        /// Called from the form's MouseDown handler on this form, which has FormBorderStyle.None
        /// and so no system title bar.
        /// </summary>
        private void Move(object sender)
        {
            ((Control)sender).Capture = false;
            // The message is built against this form's Handle and passed straight to its own
            // WndProc instead of being posted through the message queue.
            var msg = Message.Create(Handle, 0xa1, new IntPtr(2), IntPtr.Zero);
            WndProc(ref msg);
        }
        #endregion Функции

        public CreateProject()
        {
            InitializeComponent();
        }

        #region Нажатые кнопки
        /// <summary>
        /// If the folder dialog is cancelled, the gamedata box keeps its previous text.
        /// </summary>
        private void ButtChoose_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog(this) == DialogResult.OK)
            {
                textBox1.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        private void CreateProject_MouseDown(object sender, MouseEventArgs e)
        {
            Move(sender);
        }

        /// <summary>
        /// Fills the character file box, but only with a file that parses into at least two
        /// character entries.
        /// </summary>
        private void ButtLocal_Click(object sender, EventArgs e)
        {
            // Example: with gamedata "D:\gd" and Config_s returning "X", the picker starts in
            // "D:\gd\X\gameplay".
            openFileDialog1.InitialDirectory = textBox1.Text+"\\"+Main.Config_s(textBox1.Text)+"\\gameplay";
            // The picker opens only when Config_s gives a non-blank value for this folder and the
            // gameplay folder exists; otherwise the error below is shown.
            if (!string.IsNullOrWhiteSpace(Main.Config_s(textBox1.Text)) && Directory.Exists(openFileDialog1.InitialDirectory))
            {
                if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
                {
                    var path = openFileDialog1.FileName;
                    var ltx = new Character_Desc(path);
                    // A file with zero or one parsed entries is rejected, so a later create always
                    // has a last entry to copy from when the file came from here.
                    if (ltx.Character_Desc_List.Count > 1)
                    {
                        textBox2.Text = path;
                    }
                    else
                    {
                        MessageBox.Show(this, "Выберите файл куда прописать npc!\nПример: \"character_desc_escape.xml\"",
                            "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                MessageBox.Show(this, "Error: Путь к gamedata/" + Main.Config_s(textBox1.Text) + "/gameplay/ не найден!", "Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// If any of the three boxes is blank, the click does nothing and shows no message.
        /// </summary>
        private void ButtCreate_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(textBox1.Text) && !string.IsNullOrWhiteSpace(textBox2.Text) && !string.IsNullOrWhiteSpace(textBox3.Text))
            {
                PathsMainFiles paths = new PathsMainFiles();
                paths.PathCharacter = textBox2.Text;
                System.Console.WriteLine("Name Project: " + textBox3.Text);
                System.Console.WriteLine("paths.PathCharacter = " + textBox2.Text);

                // Every game file path below is built under this folder, so Config_s has to give
                // the same subfolder name that ButtLocal_Click used.
                string local = textBox1.Text + "\\" + Main.Config_s(textBox1.Text);
                if (!string.IsNullOrWhiteSpace(local))
                {
                    string gameplay = local + "\\gameplay";
                    if (Directory.Exists(gameplay))
                    {
                        var npc_profile = new CheckFile(gameplay + "\\npc_profile.xml");
                        if (npc_profile.Check)
                        {
                            paths.PathNpcProfile = npc_profile.Path;
                            System.Console.WriteLine("paths.PathNpcProfile = " + npc_profile.Path);
                        }
                        else
                        {
                            // The error is reported, but execution goes on; PathNpcProfile stays
                            // unset, and the four-path check further down stops the create.
                            Core.Error(this, (Control)sender, "Don't found: " + npc_profile.Path, string.Format("Don't found: {0}({1})", npc_profile.Path, npc_profile), -1);
                        }
                    }
                    else
                    {
                        Core.Error(this, (Control)sender, "Don't found: " + gameplay, "Don't found: " + gameplay, -1);
                    }

                    // The name/bio file is looked up in order: stable_bio_name.xml, then
                    // st_characters.xml, then a file the user picks. If the text\rus folder is
                    // missing, none of these steps runs and PathBio stays unset.
                    string path_1 = local + "\\text\\rus\\stable_bio_name.xml";
                    if (Directory.Exists(local + "\\text\\rus"))
                    {
                        var path_2 = new CheckFile(path_1);
                        if (path_2.Check)
                        {
                            paths.PathBio = path_2.Path;
                            System.Console.WriteLine("paths.PathBio = " + path_2.Path);
                        }
                        else
                        {
                            var path_3 = new CheckFile(local + "\\text\\rus\\st_characters.xml");
                            if (path_3.Check)
                            {
                                paths.PathBio = path_3.Path;
                                System.Console.WriteLine("paths.PathBio = " + path_3.Path);
                            }
                            else if (MessageBox.Show(this, "Программа не смогла найти следующие пути:\n" + path_2.Path + "\n" +path_3.Path + "\nВыберите xml файл для прописи Имени, биографии",
                                "Внимание",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                            {
                                paths.PathBio = "";
                                // The picker reopens while the chosen file parses into zero
                                // Bio_Name entries. Cancel clears PathBio and leaves the loop.
                                while (string.IsNullOrWhiteSpace(paths.PathBio))
                                {
                                    openFileDialog1.InitialDirectory = local ?? "";
                                    if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
                                    {
                                        var bio = new Bio_Name(openFileDialog1.FileName);
                                        if (bio.bio_Name_Datas.Count > 0)
                                        {
                                            // The path is taken from the parsed Bio_Name rather
                                            // than from the dialog, so it is the same value the
                                            // later write uses.
                                            paths.PathBio = bio.LtxFile;
                                            System.Console.WriteLine("paths.PathBio = " + bio.LtxFile);
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        paths.PathBio = "";
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                paths.PathBio = "";
                            }

                        }
                    }

                    // A missing spawn_sections.ltx gets no message of its own; only the four-path
                    // check below reports it.
                    var spawn_sections = new CheckFile(local + "\\creatures\\spawn_sections.ltx");
                    if (spawn_sections.Check)
                    {
                        paths.PathSpawnSection = spawn_sections.Path;
                        System.Console.WriteLine("paths.PathSpawnSection = " + spawn_sections.Path);
                    }
                }
                // All four paths must be non-blank before anything is loaded or written. Otherwise
                // one combined error is shown and the dialog stays open.
                if (string.IsNullOrWhiteSpace(paths.PathBio) || string.IsNullOrWhiteSpace(paths.PathCharacter) || string.IsNullOrWhiteSpace(paths.PathNpcProfile) || string.IsNullOrWhiteSpace(paths.PathSpawnSection))
                {
                    Core.Error(this, (Control)sender, "ONE OF THE PATHS WAS NOT FOUND!", $"[{paths.ToString()}]({paths})", -1);
                    return;
                }

                // The identifier is compared with the ID of every existing entry using ordinary
                // case-sensitive string equality. For example, "Bandit_1" does not match an
                // existing "bandit_1".
                bool f = false;
                var DescId = new Character_Desc(paths.PathCharacter);
                foreach (var item in DescId.Character_Desc_List)
                {
                    if(item.ID == textBox3.Text)
                    {
                        f = true;
                    }
                }
                if (!f)
                {
                    System.Console.WriteLine("\n\n");
                    System.Console.WriteLine("Paths.Bio = " + paths.PathBio);
                    System.Console.WriteLine("Paths.Character = " + paths.PathCharacter);
                    System.Console.WriteLine("Paths.SpawnSection = " + paths.PathSpawnSection);
                    System.Console.WriteLine("Paths.NpcProfile = " + paths.PathNpcProfile);

                    // All four files are parsed again into fresh objects, new entries are added in
                    // memory, and everything is written only after the last entry is added.
                    var bio_name = new Bio_Name(paths.PathBio);
                    var desc = new Character_Desc(paths.PathCharacter);
                    var profile = new Npc_Profile(paths.PathNpcProfile);
                    var sect = new Spawn_Sections(paths.PathSpawnSection);

                    // Example: identifier "bandit_1" adds string keys "bandit_1_name" and
                    // "bandit_1_bio". The character entry below points its Name and Bio at these
                    // same keys, with placeholder text for the user to edit.
                    bio_name.bio_Name_Datas.Add(new Bio_Name.Bio_Name_Data(textBox3.Text + "_name", "Введите имя Npc"));
                    bio_name.bio_Name_Datas.Add(new Bio_Name.Bio_Name_Data(textBox3.Text + "_bio", "Введите биографию npc"));
                    // The last existing entry is the template for sound config, icon, supplies,
                    // visual and include. The picker only accepts files with more than one entry,
                    // but the path box can also be typed into, so a file with none is refused
                    // here with the picker's message.
                    if (desc.Character_Desc_List.Count == 0)
                    {
                        // This return comes before any write, so the two string entries already
                        // added to bio_name are dropped and no file is changed.
                        MessageBox.Show(this, "Выберите файл куда прописать npc!\nПример: \"character_desc_escape.xml\"", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    var last = desc.Character_Desc_List[desc.Character_Desc_List.Count - 1];
                    // Fixed defaults are mixed with values copied from the last entry. The
                    // identifier is used as both ID and ClassS, and the two dialog tags are stored
                    // as raw XML text.
                    desc.Character_Desc_List.Add(new Character_Desc.Character_Desc_Data
                    {
                        Name = textBox3.Text + "_name",
                        Bio = textBox3.Text + "_bio",
                        ClassS = textBox3.Text ?? "",
                        Community = "stalker",
                        Snd_Config = last.Snd_Config,
                        Icon = last.Icon ?? "",
                        ID = textBox3.Text,
                        Team_Default = "1",
                        MinMoney = "100",
                        MaxMoney = "1000",
                        infinitiveMoney = "0",
                        Rank = "196",
                        Reputation = "3",
                        Supplies = last.Supplies,
                        TerrainSect = "stalker_terrain",
                        CrouchType = "-1",
                        Visual = last.Visual ?? "",
                        Include = last.Include,
                        Dialogs = new List<string>() { "<start_dialog>dm_hello_dialog</start_dialog>", "<actor_dialog>dm_help_wounded_medkit_dialog</actor_dialog>"}
                    });

                    // The identifier is passed for all three arguments.
                    profile.AddDataNpc(textBox3.Text, textBox3.Text, textBox3.Text);
                    
                    // Example: identifier "bandit_1" gives the spawn value "respawn\bandit_1". ID
                    // and Character_Profile both repeat the identifier, matching the profile entry
                    // added just above.
                    sect.Sections.Add(new Spawn_Sections.Data_Sections
                    {
                        ID = textBox3.Text,
                        Character_Profile = textBox3.Text,
                        Parent = "stalker",
                        Spawn = "respawn\\" + textBox3.Text,
                        Community = "stalker",
                        Spec_Rank = "novice"
                    });

                    // The project records the identifier, the gamedata folder, the character file
                    // and the resolved paths, so it can find the same files again.
                    var new_project = new Project(textBox3.Text, textBox1.Text, textBox3.Text, textBox2.Text, paths);
                    
                    // The Projects folder under the program's startup folder must already exist,
                    // because File.WriteAllText creates no folders. The project file is written
                    // first and in UTF-8, unlike the game files.
                    File.WriteAllText(System.Windows.Forms.Application.StartupPath + "\\Projects\\Project_" + textBox3.Text + ".NS", Parse.ParseIn(new_project.ToString()), System.Text.Encoding.UTF8) ;
                    // Game files are written in code page 1251. If a write throws, the files
                    // written before it stay changed and the dialog stays open.
                    File.WriteAllText(bio_name.LtxFile, bio_name.Save(), Encoding.GetEncoding(1251));
                    File.WriteAllText(desc.PathFile, desc.Save(), Encoding.GetEncoding(1251));
                    File.WriteAllText(profile.PathFile, profile.Save(), Encoding.GetEncoding(1251));
                    File.WriteAllText(sect.LtxFile, sect.Save(), Encoding.GetEncoding(1251));

                    project = new_project;

                    // Setting DialogResult to OK is what tells the caller to read project. Close
                    // then ends the modal loop.
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    // The dialog stays open so another identifier can be typed.
                    MessageBox.Show(this, "Имя \"" + textBox3.Text + "\" уже занято!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private bool CheckOnName(string name)
        {
            return false;
        }
        #endregion Нажатые кнопки

        /// <summary>
        /// Closes without setting DialogResult, so a modal caller gets Cancel and project stays
        /// null.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// A CreatorDataForm result replaces the gamedata box only when that form returns OK; its
        /// TextBody is used as the folder path.
        /// </summary>
        private void ButtCreateGM_Click(object sender, EventArgs e)
        {
            var CreateDataForm = new CreatorDataForm();
            if (CreateDataForm.ShowDialog(this) == DialogResult.OK)
            {
                textBox1.Text = CreateDataForm.TextBody;
            }
        }

        /// <summary>
        /// Pressing Enter runs the same create sequence as ButtCreate_Click. Other keys, or any
        /// blank box, do nothing.
        /// </summary>
        private void textBox3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && !string.IsNullOrWhiteSpace(textBox1.Text) && !string.IsNullOrWhiteSpace(textBox2.Text) && !string.IsNullOrWhiteSpace(textBox3.Text))
            {
                PathsMainFiles paths = new PathsMainFiles();
                paths.PathCharacter = textBox2.Text;
                System.Console.WriteLine("Name Project: " + textBox3.Text);
                System.Console.WriteLine("paths.PathCharacter = " + textBox2.Text);

                // Files are found under the same gamedata subfolder as in the click handler, in
                // the same lookup order.
                string local = textBox1.Text + "\\" + Main.Config_s(textBox1.Text);
                if (!string.IsNullOrWhiteSpace(local))
                {
                    string gameplay = local + "\\gameplay";
                    if (Directory.Exists(gameplay))
                    {
                        var npc_profile = new CheckFile(gameplay + "\\npc_profile.xml");
                        if (npc_profile.Check)
                        {
                            paths.PathNpcProfile = npc_profile.Path;
                            System.Console.WriteLine("paths.PathNpcProfile = " + npc_profile.Path);
                        }
                        else
                        {
                            // As in the click handler, the error does not stop the method; the
                            // four-path check below does.
                            Core.Error(this, (Control)sender, "Don't found: " + npc_profile.Path, string.Format("Don't found: {0}({1})", npc_profile.Path, npc_profile), -1);
                        }
                    }
                    else
                    {
                        Core.Error(this, (Control)sender, "Don't found: " + gameplay, "Don't found: " + gameplay, -1);
                    }

                    string path_1 = local + "\\text\\rus\\stable_bio_name.xml";
                    if (Directory.Exists(local + "\\text\\rus"))
                    {
                        var path_2 = new CheckFile(path_1);
                        if (path_2.Check)
                        {
                            paths.PathBio = path_2.Path;
                            System.Console.WriteLine("paths.PathBio = " + path_2.Path);
                        }
                        else
                        {
                            var path_3 = new CheckFile(local + "\\text\\rus\\st_characters.xml");
                            if (path_3.Check)
                            {
                                paths.PathBio = path_3.Path;
                                System.Console.WriteLine("paths.PathBio = " + path_3.Path);
                            }
                            else if (MessageBox.Show(this, "Программа не смогла найти следующие пути:\n" + path_2.Path + "\n" + path_3.Path + "\nВыберите xml файл для прописи Имени, биографии",
                                "Внимание",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                            {
                                paths.PathBio = "";
                                // The picker repeats until a file gives at least one Bio_Name
                                // entry, or until the user cancels.
                                while (string.IsNullOrWhiteSpace(paths.PathBio))
                                {
                                    openFileDialog1.InitialDirectory = local ?? "";
                                    if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
                                    {
                                        var bio = new Bio_Name(openFileDialog1.FileName);
                                        if (bio.bio_Name_Datas.Count > 0)
                                        {
                                            paths.PathBio = bio.LtxFile;
                                            System.Console.WriteLine("paths.PathBio = " + bio.LtxFile);
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        paths.PathBio = "";
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                paths.PathBio = "";
                            }

                        }
                    }

                    var spawn_sections = new CheckFile(local + "\\creatures\\spawn_sections.ltx");
                    if (spawn_sections.Check)
                    {
                        paths.PathSpawnSection = spawn_sections.Path;
                        System.Console.WriteLine("paths.PathSpawnSection = " + spawn_sections.Path);
                    }
                }
                // All four paths are required here as well before any file is read for editing.
                if (string.IsNullOrWhiteSpace(paths.PathBio) || string.IsNullOrWhiteSpace(paths.PathCharacter) || string.IsNullOrWhiteSpace(paths.PathNpcProfile) || string.IsNullOrWhiteSpace(paths.PathSpawnSection))
                {
                    Core.Error(this, (Control)sender, "ONE OF THE PATHS WAS NOT FOUND!", $"[{paths.ToString()}]({paths})", -1);
                    return;
                }

                // The same duplicate-identifier test as in the click handler, run against a fresh
                // parse of the character file.
                bool f = false;
                var DescId = new Character_Desc(paths.PathCharacter);
                foreach (var item in DescId.Character_Desc_List)
                {
                    if (item.ID == textBox3.Text)
                    {
                        f = true;
                    }
                }
                if (!f)
                {
                    System.Console.WriteLine("\n\n");
                    System.Console.WriteLine("Paths.Bio = " + paths.PathBio);
                    System.Console.WriteLine("Paths.Character = " + paths.PathCharacter);
                    System.Console.WriteLine("Paths.SpawnSection = " + paths.PathSpawnSection);
                    System.Console.WriteLine("Paths.NpcProfile = " + paths.PathNpcProfile);

                    var bio_name = new Bio_Name(paths.PathBio);
                    var desc = new Character_Desc(paths.PathCharacter);
                    var profile = new Npc_Profile(paths.PathNpcProfile);
                    var sect = new Spawn_Sections(paths.PathSpawnSection);

                    bio_name.bio_Name_Datas.Add(new Bio_Name.Bio_Name_Data(textBox3.Text + "_name", "Введите имя Npc"));
                    bio_name.bio_Name_Datas.Add(new Bio_Name.Bio_Name_Data(textBox3.Text + "_bio", "Введите биографию npc"));
                    // Nothing has been written yet at this point, so returning here leaves every
                    // file untouched.
                    if (desc.Character_Desc_List.Count == 0)
                    {
                        MessageBox.Show(this, "Выберите файл куда прописать npc!\nПример: \"character_desc_escape.xml\"", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    var last = desc.Character_Desc_List[desc.Character_Desc_List.Count - 1];
                    desc.Character_Desc_List.Add(new Character_Desc.Character_Desc_Data
                    {
                        Name = textBox3.Text + "_name",
                        Bio = textBox3.Text + "_bio",
                        ClassS = textBox3.Text ?? "",
                        Community = "stalker",
                        Snd_Config = last.Snd_Config,
                        Icon = last.Icon ?? "",
                        ID = textBox3.Text,
                        Team_Default = "1",
                        MinMoney = "100",
                        MaxMoney = "1000",
                        infinitiveMoney = "0",
                        Rank = "196",
                        Reputation = "3",
                        Supplies = last.Supplies,
                        TerrainSect = "stalker_terrain",
                        CrouchType = "-1",
                        Visual = last.Visual ?? "",
                        Include = last.Include,
                        Dialogs = new List<string>() { "<start_dialog>dm_hello_dialog</start_dialog>", "<actor_dialog>dm_help_wounded_medkit_dialog</actor_dialog>"}
                    });

                    // Only this path shows the copied sound config in a message box before the
                    // remaining entries are added.
                    MessageBox.Show(last.Snd_Config);

                    profile.AddDataNpc(textBox3.Text, textBox3.Text, textBox3.Text);

                    sect.Sections.Add(new Spawn_Sections.Data_Sections
                    {
                        ID = textBox3.Text,
                        Character_Profile = textBox3.Text,
                        Parent = "stalker",
                        Spawn = "respawn\\" + textBox3.Text,
                        Community = "stalker",
                        Spec_Rank = "novice"
                    });

                    var new_project = new Project(textBox3.Text, textBox1.Text, textBox3.Text, textBox2.Text, paths);

                    // Same output files and order as the click handler: first the project file in
                    // UTF-8, then the four game files in code page 1251.
                    File.WriteAllText(System.Windows.Forms.Application.StartupPath + "\\Projects\\Project_" + textBox3.Text + ".NS", Parse.ParseIn(new_project.ToString()), System.Text.Encoding.UTF8);
                    File.WriteAllText(bio_name.LtxFile, bio_name.Save(), Encoding.GetEncoding(1251));
                    File.WriteAllText(desc.PathFile, desc.Save(), Encoding.GetEncoding(1251));
                    File.WriteAllText(profile.PathFile, profile.Save(), Encoding.GetEncoding(1251));
                    File.WriteAllText(sect.LtxFile, sect.Save(), Encoding.GetEncoding(1251));

                    // project is set only after all five writes have finished.
                    project = new_project;

                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    MessageBox.Show(this, "Имя \"" + textBox3.Text + "\" уже занято!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Holds the designer components that Dispose releases together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private Label label2;
        /// <summary>
        /// Gamedata folder; every derived path starts from this text.
        /// </summary>
        private TextBox textBox1;
        private Button ButtChoose;
        private FolderBrowserDialog folderBrowserDialog1;
        private Label label3;
        /// <summary>
        /// Character description file that receives the new entry; it can be filled by the picker
        /// or typed in.
        /// </summary>
        private TextBox textBox2;
        private Button ButtLocal;
        private OpenFileDialog openFileDialog1;
        private Label label4;
        /// <summary>
        /// Identifier typed here; it becomes the entry ID, the prefix of the string keys, the spawn
        /// section and part of the project file name. Its KeyDown starts the create.
        /// </summary>
        private TextBox textBox3;
        private Button ButtCreate;
        private Button button1;
        private Button ButtCreateGM;

        /// <summary>
        /// Releases the designer components when disposing is true, then lets the base form release
        /// its own resources.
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
        /// Builds the controls and wires each button's Click, textBox3's KeyDown and the form's
        /// MouseDown. The form has no border and opens centred on its parent.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateProject));
            this.label1 = new Label();
            this.label2 = new Label();
            this.textBox1 = new TextBox();
            this.ButtChoose = new Button();
            this.folderBrowserDialog1 = new FolderBrowserDialog();
            this.label3 = new Label();
            this.textBox2 = new TextBox();
            this.ButtLocal = new Button();
            this.openFileDialog1 = new OpenFileDialog();
            this.label4 = new Label();
            this.textBox3 = new TextBox();
            this.ButtCreate = new Button();
            this.button1 = new Button();
            this.ButtCreateGM = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(5, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(129, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Создания проекта";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Выберите gamedata:";
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.textBox1.BorderStyle = BorderStyle.FixedSingle;
            this.textBox1.ForeColor = System.Drawing.Color.White;
            this.textBox1.Location = new System.Drawing.Point(119, 40);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(290, 20);
            this.textBox1.TabIndex = 2;
            // 
            // ButtChoose
            // 
            this.ButtChoose.FlatStyle = FlatStyle.Flat;
            this.ButtChoose.Location = new System.Drawing.Point(415, 39);
            this.ButtChoose.Name = "ButtChoose";
            this.ButtChoose.Size = new System.Drawing.Size(36, 23);
            this.ButtChoose.TabIndex = 3;
            this.ButtChoose.Text = "...";
            this.ButtChoose.UseVisualStyleBackColor = true;
            this.ButtChoose.Click += new EventHandler(this.ButtChoose_Click);
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.Description = "Выберите путь к gamedata";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(107, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Выберите локацию:";
            // 
            // textBox2
            // 
            this.textBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.textBox2.BorderStyle = BorderStyle.FixedSingle;
            this.textBox2.ForeColor = System.Drawing.Color.White;
            this.textBox2.Location = new System.Drawing.Point(119, 72);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(290, 20);
            this.textBox2.TabIndex = 2;
            // 
            // ButtLocal
            // 
            this.ButtLocal.FlatStyle = FlatStyle.Flat;
            this.ButtLocal.Location = new System.Drawing.Point(415, 70);
            this.ButtLocal.Name = "ButtLocal";
            this.ButtLocal.Size = new System.Drawing.Size(36, 23);
            this.ButtLocal.TabIndex = 3;
            this.ButtLocal.Text = "...";
            this.ButtLocal.UseVisualStyleBackColor = true;
            this.ButtLocal.Click += new EventHandler(this.ButtLocal_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Title = "Выберите файл куда прописать npc";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 105);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Имя в коде -";
            // 
            // textBox3
            // 
            this.textBox3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.textBox3.BorderStyle = BorderStyle.FixedSingle;
            this.textBox3.ForeColor = System.Drawing.Color.White;
            this.textBox3.Location = new System.Drawing.Point(83, 103);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(188, 20);
            this.textBox3.TabIndex = 2;
            this.textBox3.KeyDown += new KeyEventHandler(this.textBox3_KeyDown);
            // 
            // ButtCreate
            // 
            this.ButtCreate.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.ButtCreate.FlatStyle = FlatStyle.Flat;
            this.ButtCreate.Location = new System.Drawing.Point(397, 118);
            this.ButtCreate.Name = "ButtCreate";
            this.ButtCreate.Size = new System.Drawing.Size(75, 23);
            this.ButtCreate.TabIndex = 6;
            this.ButtCreate.Text = "Создать";
            this.ButtCreate.UseVisualStyleBackColor = true;
            this.ButtCreate.Click += new EventHandler(this.ButtCreate_Click);
            // 
            // button1
            // 
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(445, 0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(39, 33);
            this.button1.TabIndex = 7;
            this.button1.Text = "X";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // ButtCreateGM
            // 
            this.ButtCreateGM.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.ButtCreateGM.FlatStyle = FlatStyle.Flat;
            this.ButtCreateGM.Location = new System.Drawing.Point(286, 118);
            this.ButtCreateGM.Name = "ButtCreateGM";
            this.ButtCreateGM.Size = new System.Drawing.Size(105, 23);
            this.ButtCreateGM.TabIndex = 8;
            this.ButtCreateGM.Text = "Нету gamedata?";
            this.ButtCreateGM.UseVisualStyleBackColor = true;
            this.ButtCreateGM.Click += new EventHandler(this.ButtCreateGM_Click);
            // 
            // CreateProject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.ClientSize = new System.Drawing.Size(484, 153);
            this.Controls.Add(this.ButtCreateGM);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.ButtCreate);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ButtLocal);
            this.Controls.Add(this.ButtChoose);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CreateProject";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Создать проект";
            this.MouseDown += new MouseEventHandler(this.CreateProject_MouseDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}

/*
 * Drives each job of the program through its forms the way a user would, using a fresh gamedata
 * copy for each test, then checks the controls and the files written. Every instance owns a
 * Gamedata and a random project code, and Dispose removes the project file saved under that code
 * and disposes the gamedata. Forms are either created directly or reached through the program's
 * entry point. Controls are found by their designer names and handlers are invoked by method name.
 * A dialog that a click opens is scripted beforehand with OnShown, so the callback's steps act on
 * that form once it is up.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static CreateNpcStalker.Tests.Gamedata;

namespace CreateNpcStalker.Tests
{
    /// <summary>One test for each job of the program, started the way a user starts it.</summary>
    public class JobTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new class instance for each test, so each test gets its own Gamedata and
        /// code.
        /// </summary>
        readonly Gamedata data = new Gamedata();
        /// <summary>
        /// Eight hex digits of a GUID keep project names apart between tests, giving for example
        /// test_npc_3f2a9c1b. Dispose deletes the file by this same name.
        /// </summary>
        readonly string code = "test_npc_" + Guid.NewGuid().ToString("N").Substring(0, 8);

        public void Dispose()
        {
            // Tests that never saved a project also reach this line. File.Delete does not throw
            // for a missing file as long as its folder exists.
            File.Delete(ProjectFile(code));
            data.Dispose();
        }

        /// <summary>Saves a project named by the test's code for a character the gamedata holds.</summary>
        void SaveProject(string id)
        {
            Project project = data.ProjectFor(id);
            project.Name = code;
            // The project text is encoded with Parse.ParseIn before writing.
            // CreateProject_WritesTheNpcIntoAllFourFilesAndTheProject reads a project file back
            // through Parse.ToString and Project.GetProject.
            File.WriteAllText(ProjectFile(code), Parse.ParseIn(project.ToString()), System.Text.Encoding.UTF8);
        }

        /// <summary>
        /// Returns the list box entries as their ToString texts, in display order, so they can be
        /// compared with string arrays.
        /// </summary>
        static string[] Items(Control form, string listBox) =>
            Find<ListBox>(form, listBox).Items.Cast<object>().Select(item => item.ToString()).ToArray();

        [Fact]
        public void Start_ListsSavedProjects()
        {
            // Saved before the program starts so that the Projects form has the entry to list.
            SaveProject("esc_fanat");
            string[] shown = null;
            // Captures the list while the form is up, then clicks button1, after which Main has to
            // return for the asserts below to run.
            OnShown<Projects>(form => { shown = Items(form, "listBox1"); Click(form, "button1_Click"); });
            // Program.Main is non-public, so it is fetched by reflection and invoked without
            // arguments, the same entry a user's start goes through.
            typeof(Projects).Assembly.GetType("CreateNpcStalker.Program")
                .GetMethod("Main", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).Invoke(null, null);
            Assert.True(Directory.Exists(ProjectsFolder));
            Assert.Contains(code, shown);
        }

        [Fact]
        public void CopyGamedata_PutsTheNewFolderIntoTheGamedataBox()
        {
            // The copy sits beside the gamedata root and is removed in finally, even when an
            // assert fails.
            string copy = data.Root + "_copy";
            var create = new CreateProject();
            // Scripts the CreatorDataForm that ButtCreateGM_Click opens: it fills in the source
            // and target folders, then confirms.
            OnShown<CreatorDataForm>(form =>
            {
                Find<TextBox>(form, "textBox1").Text = data.Root;
                Find<TextBox>(form, "textBox2").Text = copy;
                Click(form, "ButtCreate_Click");
            });
            try
            {
                Click(create, "ButtCreateGM_Click");
                Assert.Equal(copy, Find<TextBox>(create, "textBox1").Text);
                // The copied character file must equal the fixture's CharacterText.
                Assert.Equal(CharacterText, Read(Path.Combine(copy, "config", "gameplay", "character_desc_escape.xml")));
            }
            finally { Directory.Delete(copy, true); }
        }

        [Fact]
        public void ChooseLocation_AcceptsACharacterFile()
        {
            var create = new CreateProject();
            Find<TextBox>(create, "textBox1").Text = data.Root;
            // The file dialog is handled as a plain Form. Its file-name box is the ComboBox whose
            // Top is nearest to the "File name:" label, and Open is then pressed.
            OnShown<Form>(dialog =>
            {
                var controls = dialog.Controls.Cast<Control>().ToList();
                var label = controls.First(c => c is Label && c.Text == "File name:");
                controls.OfType<ComboBox>().OrderBy(c => Math.Abs(c.Top - label.Top)).First().Text = data.Character;
                ((Button)controls.First(c => c is Button && c.Text == "Open")).PerformClick();
            });
            Click(create, "ButtLocal_Click");
            Assert.Equal(data.Character, Find<TextBox>(create, "textBox2").Text);
        }

        [Fact]
        public void CreateProject_WritesTheNpcIntoAllFourFilesAndTheProject()
        {
            var create = new CreateProject();
            Find<TextBox>(create, "textBox1").Text = data.Root;
            Find<TextBox>(create, "textBox2").Text = data.Character;
            // The first click runs with textBox3 empty. It creates nothing: project stays null and
            // the character file is unchanged.
            Click(create, "ButtCreate_Click");
            Assert.Null(create.project);
            Assert.Equal(CharacterText, Read(data.Character));

            Find<TextBox>(create, "textBox3").Text = code;
            // Once the code is filled in, the same button creates the project.
            Click(create, "ButtCreate_Click");

            Assert.Equal(code, create.project.ID);
            // The saved file is decoded with Parse.ToString before GetProject reads it.
            Project saved = Project.GetProject(Parse.ToString(File.ReadAllText(ProjectFile(code))));
            Assert.Equal(data.Character, saved.Paths.PathCharacter);
            Assert.Equal(data.Root, saved.PathGamedata);
            var bio = new Bio_Name(data.Bio).bio_Name_Datas;
            // The new name entry carries the placeholder text, while the bio entry only has to
            // exist.
            Assert.Contains(bio, entry => entry.ID == code + "_name" && entry.Text == "Введите имя Npc");
            Assert.Contains(bio, entry => entry.ID == code + "_bio");
            // Existing entries survive the rewrite, since the fixture's Фанат name is still in the
            // bio file.
            Assert.Contains("Фанат", Read(data.Bio));
            Assert.Contains(new Character_Desc(data.Character).Character_Desc_List, character => character.ID == code && character.Name == code + "_name");
            Assert.Contains(new Npc_Profile(data.Profile).DataNpcs, profile => profile.ID == code);
            // The spawn path is respawn\ followed by the code, for example
            // respawn\test_npc_3f2a9c1b.
            Assert.Contains(new Spawn_Sections(data.Spawn).Sections, section => section.ID == code && section.Spawn == "respawn\\" + code);
            Assert.Contains("no_random = \"1\"", Read(data.Character));
        }

        [Fact]
        public void OpenProject_ShowsTheNpc()
        {
            // Main is built from a project and its paths. The values checked come from the
            // fixture's esc_fanat entries.
            var main = new Main(data.ProjectFor("esc_fanat"), data.ProjectFor("esc_fanat").Paths);
            Assert.Equal("Фанат", Find<TextBox>(main, "TextName").Text);
            Assert.Equal("Молодой сталкер.\nВерит в Монолит.", Find<TextBox>(main, "TextBio").Text);
            Assert.Equal("stalker", Find<TextBox>(main, "TextCommunity").Text);
            Assert.Equal("200", Find<TextBox>(main, "TextRank").Text);
            Assert.Equal("10", Find<TextBox>(main, "TextReputation").Text);
            Assert.Equal(50, Find<NumericUpDown>(main, "MinMoney").Value);
            Assert.Equal(500, Find<NumericUpDown>(main, "MaxMoney").Value);
            // Opening esc_wolf shows 300, so MinMoney follows the opened NPC.
            Assert.Equal(300, Find<NumericUpDown>(new Main(data.ProjectFor("esc_wolf"), data.ProjectFor("esc_wolf").Paths), "MinMoney").Value);
            // Supply entries keep the trailing space they have in the file.
            Assert.Equal(new[] { "wpn_pm ", "ammo_9x18_fmj = 2 " }, Items(main, "listBox1"));
            Assert.Equal(new[] { "<start_dialog>esc_fanat_start</start_dialog>", "<actor_dialog>dm_hello_dialog</actor_dialog>" }, Items(main, "listBox2"));
            Assert.Equal(new[] { "#include \"gameplay\\character_criticals.xml\"" }, Items(main, "listBox3"));
        }

        [Fact]
        public void EditLists_ThroughTextForm()
        {
            var main = new Main(data.ProjectFor("esc_fanat"), data.ProjectFor("esc_fanat").Paths);
            // Each TextForm script is registered right before the click that opens it. This one
            // adds an include line.
            OnShown<TextForm>(form => { Find<TextBox>(form, "textBox1").Text = "#include \"gameplay\\extra.xml\""; Click(form, "ButtOk_Click"); });
            Click(main, "ButtAddDop_Click");
            // The first supply is selected before ButtSupRef_Click, so the form opens prefilled
            // with that entry, and the edited text replaces it.
            Find<ListBox>(main, "listBox1").SelectedIndex = 0;
            OnShown<TextForm>(form =>
            {
                Assert.Equal("wpn_pm ", Find<TextBox>(form, "textBox1").Text);
                Find<TextBox>(form, "textBox1").Text = "wpn_fort ";
                Click(form, "ButtOk_Click");
            });
            Click(main, "ButtSupRef_Click");
            Find<ListBox>(main, "listBox2").SelectedIndex = 0;
            // Deleting the selected dialog opens no form, so no script is registered for it.
            Click(main, "ButtDeleteDial_Click");
            // button1 on TextForm leaves without adding anything, so listBox1 keeps its two
            // entries.
            OnShown<TextForm>(form => Click(form, "button1_Click"));
            Click(main, "ButtAddSupl_Click");

            Assert.Equal(new[] { "#include \"gameplay\\character_criticals.xml\"", "#include \"gameplay\\extra.xml\"" }, Items(main, "listBox3"));
            Assert.Equal(new[] { "wpn_fort ", "ammo_9x18_fmj = 2 " }, Items(main, "listBox1"));
            Assert.Equal(new[] { "<actor_dialog>dm_hello_dialog</actor_dialog>" }, Items(main, "listBox2"));
        }

        [Fact]
        public void Save_KeepsEveryEditOnReopening()
        {
            Project project = data.ProjectFor("esc_fanat");
            var main = new Main(project, project.Paths);
            Find<TextBox>(main, "TextName").Text = "Фанатик";
            Find<TextBox>(main, "TextCommunity").Text = "monolith";
            Find<ListBox>(main, "listBox1").Items.Add("wpn_ak74 ");
            Find<ListBox>(main, "listBox2").Items.Add("<actor_dialog>esc_fanat_help</actor_dialog>");
            Find<ListBox>(main, "listBox3").Items.Add("#include \"gameplay\\extra.xml\"");
            // Call invokes Save by name. A second Main opened from the same project and saved
            // again must neither lose nor duplicate the edits.
            Call(main, "Save");
            Call(new Main(project, project.Paths), "Save");

            var reopened = new Main(project, project.Paths);
            Assert.Equal("Фанатик", Find<TextBox>(reopened, "TextName").Text);
            Assert.Equal("Молодой сталкер.\nВерит в Монолит.", Find<TextBox>(reopened, "TextBio").Text);
            Assert.Equal("monolith", Find<TextBox>(reopened, "TextCommunity").Text);
            Assert.Equal(new[] { "wpn_pm ", "ammo_9x18_fmj = 2 ", "wpn_ak74 " }, Items(reopened, "listBox1"));
            // Three dialog entries: the fixture's two plus the added one, not doubled by the
            // second save.
            Assert.Equal(3, Items(reopened, "listBox2").Length);
            Assert.Equal(new[] { "#include \"gameplay\\character_criticals.xml\"", "#include \"gameplay\\extra.xml\"" }, Items(reopened, "listBox3"));
            // The community is written to the spawn file as community = monolith.
            Assert.Contains("community = monolith", Read(data.Spawn));
            Assert.Contains("no_random = \"1\"", Read(data.Character));
            // Another NPC's bio entry, Волк, survives the save.
            Assert.Contains("Волк", Read(data.Bio));
        }

        [Fact]
        public void CloseProject_BringsBackTheList_AndMainsXEndsTheProgram()
        {
            SaveProject("esc_wolf");
            var opened = new List<string>();
            // Chain of scripts: the list opens the saved project, and the first Main records its
            // name and closes the project through the menu. The list shows again and reopens the
            // project, and the second Main's button1 ends the run so Application.Run returns. Each
            // nested OnShown is set before the click that shows its form.
            OnShown<Projects>(list =>
            {
                Find<ListBox>(list, "listBox1").SelectedItem = code;
                OnShown<Main>(main =>
                {
                    opened.Add(Find<TextBox>(main, "TextName").Text);
                    OnShown<Projects>(again =>
                    {
                        Find<ListBox>(again, "listBox1").SelectedItem = code;
                        OnShown<Main>(second => Click(second, "button1_Click"));
                        Click(again, "ButtOpen_Click");
                    });
                    Click(main, "закрытьПроектToolStripMenuItem_Click");
                });
                Click(list, "ButtOpen_Click");
            });
            Application.Run(new Projects());
            // Only the first Main records a name, so there is exactly one entry.
            Assert.Equal(new[] { "Волк" }, opened);
            // No form remains open after Application.Run returns.
            Assert.Empty(Application.OpenForms.Cast<Form>());
        }

        [Fact]
        public void DeleteNpc_RemovesItsEntriesFromAllFourFiles()
        {
            // The menu item asks first with a MessageBox, so the test takes the steps behind it.
            var mainData = new MainData(data.Bio, data.Profile, data.Spawn, data.Character, "esc_fanat");
            // Each getter returns the entry matching the code given to MainData. Removing those
            // entries from their lists and calling Save rewrites all four files.
            mainData.Bio.bio_Name_Datas.Remove(mainData.GetBio());
            mainData.Bio.bio_Name_Datas.Remove(mainData.GetBioName());
            mainData.Npc_profile.DataNpcs.Remove(mainData.GetNpcProfile());
            mainData.SpawnSection.Sections.Remove(mainData.GetSpawnSection());
            mainData.Character.Character_Desc_List.Remove(mainData.GetCharacter());
            mainData.Save();

            // Only esc_wolf remains in each file.
            Assert.Equal(new[] { "esc_wolf_name", "esc_wolf_bio" }, new Bio_Name(data.Bio).bio_Name_Datas.Select(entry => entry.ID));
            Assert.Equal(new[] { "esc_wolf" }, new Npc_Profile(data.Profile).DataNpcs.Select(profile => profile.ID));
            Assert.Equal(new[] { "esc_wolf" }, new Spawn_Sections(data.Spawn).Sections.Select(section => section.ID));
            Assert.Equal(new[] { "esc_wolf" }, new Character_Desc(data.Character).Character_Desc_List.Select(character => character.ID));
        }

        [Fact]
        public void About_ShowsTheVersion()
        {
            string[] texts = null;
            // Captures the texts of all the form's direct controls, then closes it with button1.
            OnShown<AboutMeForm>(form => { texts = form.Controls.Cast<Control>().Select(c => c.Text).ToArray(); Click(form, "button1_Click"); });
            Click(new Main(data.ProjectFor("esc_fanat"), data.ProjectFor("esc_fanat").Paths), "ButtAbout_Click");
            Assert.Contains("Npc Stalker ToolKit", texts);
            // The version only has to appear inside some control's text.
            Assert.Contains(texts, text => text.Contains(Program.Version.ToString()));
        }

        [Fact]
        public void OnlyNumberDouble_LetsThroughDigitsBackspaceAndOneComma()
        {
            var main = new Main(data.ProjectFor("esc_fanat"), data.ProjectFor("esc_fanat").Paths);
            var box = new TextBox { Text = "12" };
            // Returns whether OnlyNumberDouble marked the key as handled, which means blocked. box
            // is passed as sender, so its current Text decides the comma case.
            bool Blocked(char key) { var e = new KeyPressEventArgs(key); main.OnlyNumberDouble(box, e); return e.Handled; }
            Assert.False(Blocked('5'));
            Assert.False(Blocked('\b'));
            Assert.False(Blocked(','));
            Assert.True(Blocked('.'));
            Assert.True(Blocked('-'));
            // With one comma already in the text, a second comma is blocked while digits still
            // pass.
            box.Text = "12,5";
            Assert.True(Blocked(','));
            Assert.False(Blocked('7'));
        }
    }
}

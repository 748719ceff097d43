/*
 * Writes a character description with two characters, an NPC profile, a biography string table and
 * a spawn section file into a fresh temporary folder, all in code page 1251, and deletes that
 * folder on Dispose. It also creates the Projects folder beside the test executable. The static
 * helpers drive forms: OnShown waits for a form while the message loop runs, Find looks up a
 * control by name, and Call and Click invoke handlers through reflection.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CreateNpcStalker.Tests
{
    /// <summary>
    /// A small gamedata in a temporary folder, its texts Cyrillic in code page 1251, and the means
    /// to drive the program's forms.
    /// </summary>
    public sealed class Gamedata : IDisposable
    {
        /// <summary>
        /// The same encoding Bio_Name reads the string table with, so the Cyrillic texts survive a
        /// read.
        /// </summary>
        public static readonly Encoding Cp1251 = Encoding.GetEncoding(1251);
        /// <summary>
        /// A new GUID per fixture, formatted without hyphens, gives each instance its own folder.
        /// </summary>
        public readonly string Root = Path.Combine(Path.GetTempPath(), "gd_" + Guid.NewGuid().ToString("N"));
        public string Config => Path.Combine(Root, "config");
        public string Character => Path.Combine(Config, "gameplay", "character_desc_escape.xml");
        public string Profile => Path.Combine(Config, "gameplay", "npc_profile.xml");
        public string Bio => Path.Combine(Config, "text", "rus", "stable_bio_name.xml");
        public string Spawn => Path.Combine(Config, "creatures", "spawn_sections.ltx");

        /// <summary>
        /// Supplies sit on separate lines with a literal backslash-n after each item, an #include
        /// line falls between supplies and start_dialog, and the esc_wolf tag has spaces around its
        /// team_default equals sign.
        /// </summary>
        public const string CharacterText =
            "<?xml version='1.0' encoding=\"windows-1251\"?>\n<xml>\n" +
            "\t<specific_character id=\"esc_fanat\" no_random=\"1\">\n" +
            "\t\t<name>esc_fanat_name</name>\n\t\t<icon>ui_npc_fanat</icon>\n\t\t<bio>esc_fanat_bio</bio>\n" +
            "\t\t<class>esc_fanat</class>\n\t\t<community>stalker <terrain_sect>stalker_terrain</terrain_sect></community>\n" +
            "\t\t<rank>200</rank>\n\t\t<reputation>10</reputation>\n\t\t<visual>actors\\stalker_neutral\\stalker_neutral1</visual>\n" +
            "\t\t<money min=\"50\" max=\"500\" infinitive=\"0\"/>\n\t\t<snd_config>characters_voice\\human_01\\stalker\\</snd_config>\n" +
            "\t\t<crouch_type>0</crouch_type>\n" +
            "\t\t<supplies>\n\t\t\t[spawn] \\n\n\t\t\twpn_pm \\n\n\t\t\tammo_9x18_fmj = 2 \\n\n\t\t</supplies>\n" +
            "#include \"gameplay\\character_criticals.xml\"\n" +
            "\t\t<start_dialog>esc_fanat_start</start_dialog>\n\t\t<actor_dialog>dm_hello_dialog</actor_dialog>\n" +
            "\t</specific_character>\n" +
            "\t<specific_character id=\"esc_wolf\" team_default = \"1\">\n" +
            "\t\t<name>esc_wolf_name</name>\n\t\t<bio>esc_wolf_bio</bio>\n\t\t<class>esc_wolf</class>\n" +
            "\t\t<community>stalker</community>\n\t\t<rank>400</rank>\n\t\t<reputation>20</reputation>\n" +
            "\t\t<visual>actors\\stalker_neutral\\stalker_neutral2</visual>\n\t\t<money min=\"300\" max=\"2000\" infinitive=\"1\"/>\n" +
            "\t\t<crouch_type>-1</crouch_type>\n" +
            "\t\t<supplies>\n\t\t\t[spawn] \\n\n\t\t\twpn_ak74 \\n\n\t\t</supplies>\n" +
            "#include \"gameplay\\character_dialogs.xml\"\n" +
            "\t\t<start_dialog>esc_wolf_start</start_dialog>\n" +
            "\t</specific_character>\n</xml>\n";

        public Gamedata()
        {
            Write(Character, CharacterText);
            Write(Profile, "<xml>\n\t<character id=\"esc_fanat\">\n\t\t<class>esc_fanat</class>\n\t\t<specific_character>esc_fanat</specific_character>\n\t</character>\n" +
                "\t<character id=\"esc_wolf\">\n\t\t<class>esc_wolf</class>\n\t\t<specific_character>esc_wolf</specific_character>\n\t</character>\n</xml>\n");
            // The esc_fanat_bio text spans two LF-separated lines, the case
            // Bio_Name_Data.GetAllData handles by joining lines until it finds the closing text
            // tag.
            Write(Bio, "<?xml version=\"1.0\" encoding=\"windows-1251\"?>\n<string_table>\n" +
                "\t<string id=\"esc_fanat_name\">\n\t\t<text>Фанат</text>\n\t</string>\n" +
                "\t<string id=\"esc_fanat_bio\">\n\t\t<text>Молодой сталкер.\nВерит в Монолит.</text>\n\t</string>\n" +
                "\t<string id=\"esc_wolf_name\">\n\t\t<text>Волк</text>\n\t</string>\n" +
                "\t<string id=\"esc_wolf_bio\">\n\t\t<text>Опытный сталкер.</text>\n\t</string>\n</string_table>\n");
            // The spawn file opens with an #include, and only esc_fanat has a parent section and
            // spec_rank.
            Write(Spawn, "#include \"spawn_sections_escape.ltx\"\n\n[esc_fanat]:stalker\n$spawn = \"respawn\\esc_fanat\"\ncharacter_profile = esc_fanat\nspec_rank = regular\ncommunity = stalker\n\n" +
                "[esc_wolf]\n$spawn = \"respawn\\esc_wolf\"\ncharacter_profile = esc_wolf\ncommunity = stalker\n");
            Directory.CreateDirectory(ProjectsFolder);
        }

        static void Write(string path, string text)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text, Cp1251);
        }

        public static string Read(string path) => File.ReadAllText(path, Cp1251);

        public static string ProjectsFolder => Path.Combine(Application.StartupPath, "Projects");

        /// <summary>
        /// Example: ProjectFile("esc_fanat") gives Projects\Project_esc_fanat.NS, the pattern the
        /// start window lists.
        /// </summary>
        public static string ProjectFile(string name) => Path.Combine(ProjectsFolder, "Project_" + name + ".NS");

        /// <summary>A project for a character that the gamedata already holds.</summary>
        public Project ProjectFor(string id) =>
            new Project(id, Root, id, Character, new PathsMainFiles(Bio, Spawn, Profile, Character));

        public void Dispose()
        {
            // Deletes recursively; project files written under ProjectsFolder are left in place.
            Directory.Delete(Root, true);
        }

        /// <summary>Runs act on the first visible form of type T once the message loop is idle.</summary>
        public static void OnShown<T>(Action<T> act) where T : Form
        {
            // idle starts as null so the lambda can refer to itself and unsubscribe inside its own
            // body.
            EventHandler idle = null;
            idle = (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    // A form that exists but is not yet visible is skipped, and the check runs
                    // again on the next idle.
                    if (form is T found && form.Visible)
                    {
                        // Unsubscribing before act runs makes act fire once, even if act lets the
                        // message loop go idle again.
                        Application.Idle -= idle;
                        act(found);
                        return;
                    }
                }
            };
            Application.Idle += idle;
        }

        /// <summary>
        /// Searches nested controls too and takes the first match; with no match, indexing the
        /// empty array throws.
        /// </summary>
        public static T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        /// <summary>
        /// Finds an instance method, public or not, by name on the target's runtime type and
        /// invokes it; the name must match only one overload.
        /// </summary>
        public static object Call(object target, string method, params object[] args) =>
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);

        /// <summary>
        /// Invokes an event handler by name with the form as sender and empty event args.
        /// </summary>
        public static void Click(object form, string handler) => Call(form, handler, form, EventArgs.Empty);
    }
}

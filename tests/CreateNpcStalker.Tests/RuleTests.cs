/*
 * Checks the rules the jobs rely on, each test standing alone: the project file's text form and
 * its Parse encoding, Main's string helpers and config-folder lookup, and that each gamedata
 * parser reads back what its Save writes. Parsers load a fresh Gamedata copy inside a using block,
 * write with File.WriteAllText in Cp1251, and load again to compare. MainData lookups give null
 * for an unknown code, except GetCharacter, which gives an entry with a null ID.
 */
using System.IO;
using System.Linq;
using Xunit;
using static CreateNpcStalker.Tests.Gamedata;

namespace CreateNpcStalker.Tests
{
    /// <summary>The rules the jobs rest on: the project file's encoding and the parsers.</summary>
    public class RuleTests
    {
        [Fact]
        public void ProjectFile_RoundTripsThroughParseAndGetProject()
        {
            // The values include Cyrillic text and backslashes, both of which must survive the
            // encoding.
            var project = new Project("Фанат", "C:\\gd", "esc_fanat", "C:\\gd\\config\\gameplay\\character_desc_escape.xml",
                new PathsMainFiles("bio.xml", "spawn.ltx", "profile.xml", "desc.xml"));
            // ParseIn followed by ToString must give back exactly the project's text.
            string text = Parse.ToString(Parse.ParseIn(project.ToString()));
            Assert.Equal(project.ToString(), text);

            // An unrecognised field appended to the text does not disturb the fields GetProject
            // does read.
            Project read = Project.GetProject(text + "♀X:unknown");
            Assert.Equal(new[] { "Фанат", "C:\\gd", "esc_fanat", "C:\\gd\\config\\gameplay\\character_desc_escape.xml" },
                new[] { read.Name, read.PathGamedata, read.ID, read.PathFileLocation });
            Assert.Equal(new[] { "bio.xml", "spawn.ltx", "profile.xml", "desc.xml" },
                new[] { read.Paths.PathBio, read.Paths.PathSpawnSection, read.Paths.PathNpcProfile, read.Paths.PathCharacter });
            // A text that holds only a name field gives a project whose ID is null.
            Assert.Null(Project.GetProject("N:a").ID);
        }

        [Fact]
        public void Args_DeleteStart_AndConfigFolder()
        {
            // Args returns the text inside each opening character and its matching close, outer
            // pair first. In a(b(c)d)e the outer pair gives b(c)d and the inner pair gives c.
            Assert.Equal(new[] { "b(c)d", "c" }, Main.Args('(', "a(b(c)d)e", ')'));
            // With the quote as both delimiters the results are x, then the text between the
            // second and third quotes, then > after the last quote.
            Assert.Equal(new[] { "x", " no_random = ", ">" }, Main.Args('"', "<specific_character id=\"x\" no_random = \"\">", '"'));
            // DeleteStart strips only leading copies of the character, so the trailing space
            // stays. Empty input gives an empty result.
            Assert.Equal("ab ", Main.DeleteStart(' ', "  ab "));
            Assert.Equal("", Main.DeleteStart(' ', ""));

            using (var data = new Gamedata())
            {
                // config wins while it exists, even when configs is also present. configs is taken
                // once config is gone, and a folder with neither gives an empty string.
                Assert.Equal("config", Main.Config_s(data.Root));
                Directory.CreateDirectory(Path.Combine(data.Root, "configs"));
                Assert.Equal("config", Main.Config_s(data.Root));
                Directory.Move(data.Config, Path.Combine(data.Root, "old"));
                Assert.Equal("configs", Main.Config_s(data.Root));
                Assert.Equal("", Main.Config_s(Path.Combine(data.Root, "old")));
            }
        }

        [Fact]
        public void BioName_ReadsBackWhatItSaves_MultilineTextsToo()
        {
            using (var data = new Gamedata())
            {
                var bio = new Bio_Name(data.Bio);
                // Index 1 is the fixture's bio text, which holds a line break inside one entry.
                Assert.Equal("Молодой сталкер.\nВерит в Монолит.", bio.bio_Name_Datas[1].Text);
                // The added entry uses \r\n. The read-back must match entry for entry, so that
                // line break survives the round trip.
                bio.bio_Name_Datas.Add(new Bio_Name.Bio_Name_Data("esc_new_bio", "Строка один\r\nСтрока два"));
                File.WriteAllText(data.Bio, bio.Save(), Cp1251);

                var read = new Bio_Name(data.Bio);
                Assert.Equal(bio.bio_Name_Datas.Select(entry => entry.ID + "=" + entry.Text), read.bio_Name_Datas.Select(entry => entry.ID + "=" + entry.Text));
                // Save stamps the file with the program version.
                Assert.Contains("Editing CreateNpcStalker (V: " + Program.Version + ")", Read(data.Bio));
            }
        }

        [Fact]
        public void CharacterDesc_KeepsTheAttributeAfterTheIdAndEveryTagOnSave()
        {
            using (var data = new Gamedata())
            {
                var desc = new Character_Desc(data.Character);
                // NoRandom comes from the attribute after the id. Team_Default is null where the
                // attribute is absent.
                Assert.Equal("1", desc.Character_Desc_List[0].NoRandom);
                Assert.Null(desc.Character_Desc_List[0].Team_Default);
                Assert.Equal("1", desc.Character_Desc_List[1].Team_Default);
                // After saving with esc_wolf's Team_Default emptied, esc_wolf's NoRandom reads
                // back as an empty string while esc_fanat keeps 1.
                desc.Character_Desc_List[1].Team_Default = "";
                File.WriteAllText(data.Character, desc.Save(), Cp1251);

                var read = new Character_Desc(data.Character).Character_Desc_List;
                Assert.Equal("1", read[0].NoRandom);
                Assert.Equal("", read[1].NoRandom);
                Assert.Equal("stalker_terrain", read[0].TerrainSect);
                Assert.Equal(desc.Character_Desc_List[0].Supplies, read[0].Supplies);
                Assert.Equal(new[] { "#include \"gameplay\\character_criticals.xml\"" }, read[0].Include);
                Assert.Equal(new[] { "50", "500", "0" }, new[] { read[0].MinMoney, read[0].MaxMoney, read[0].infinitiveMoney });

                // Even without any attribute after the id, esc_wolf's name still parses.
                File.WriteAllText(data.Character, CharacterText.Replace("\"esc_wolf\" team_default = \"1\"", "\"esc_wolf\""), Cp1251);
                Assert.Equal("esc_wolf_name", new Character_Desc(data.Character).Character_Desc_List[1].Name);
            }
        }

        [Fact]
        public void SpawnSectionsAndNpcProfile_ReadBackWhatTheySave()
        {
            using (var data = new Gamedata())
            {
                var spawn = new Spawn_Sections(data.Spawn);
                // esc_wolf has no parent and no spec_rank, and both come back empty after the
                // save.
                File.WriteAllText(data.Spawn, spawn.Save(), Cp1251);
                var sections = new Spawn_Sections(data.Spawn);
                Assert.Equal(new[] { "#include \"spawn_sections_escape.ltx\"" }, sections.Include);
                Assert.Equal(new[] { "esc_fanat|stalker|respawn\\esc_fanat|esc_fanat|regular|stalker", "esc_wolf||respawn\\esc_wolf|esc_wolf||stalker" },
                    sections.Sections.Select(s => string.Join("|", s.ID, s.Parent, s.Spawn, s.Character_Profile, s.Spec_Rank, s.Community)));
                // A section without a parent is written without the colon, and its block has no
                // spec_rank key.
                Assert.DoesNotContain("[esc_wolf]:", Read(data.Spawn));
                Assert.DoesNotContain("spec_rank", Read(data.Spawn).Split(new[] { "[esc_wolf]" }, System.StringSplitOptions.None)[1]);

                var profile = new Npc_Profile(data.Profile);
                // An empty third argument gives an empty specific_character, and the new profile
                // is appended after the fixture's two.
                profile.AddDataNpc("esc_new", "esc_new", "");
                File.WriteAllText(data.Profile, profile.Save(), Cp1251);
                Assert.Equal(new[] { "esc_fanat|esc_fanat|esc_fanat", "esc_wolf|esc_wolf|esc_wolf", "esc_new|esc_new|" },
                    new Npc_Profile(data.Profile).DataNpcs.Select(p => string.Join("|", p.ID, p.ClassCharacter, p.specific_character)));
            }
        }

        [Fact]
        public void MainData_FindsTheNpcsEntriesAndNullWhereNoneMatches()
        {
            using (var data = new Gamedata())
            {
                var wolf = new MainData(data.Bio, data.Profile, data.Spawn, data.Character, "esc_wolf");
                Assert.Equal("Волк", wolf.GetBioName().Text);
                Assert.Equal("Опытный сталкер.", wolf.GetBio().Text);
                Assert.Equal("esc_wolf", wolf.GetSpawnSection().Character_Profile);
                Assert.Equal("esc_wolf", wolf.GetNpcProfile().specific_character);

                var missing = new MainData(data.Bio, data.Profile, data.Spawn, data.Character, "nobody");
                Assert.Null(missing.GetBioName());
                Assert.Null(missing.GetSpawnSection());
                Assert.Null(missing.GetNpcProfile());
                // For an unknown code GetCharacter returns an entry whose ID is null, not null
                // itself.
                Assert.Null(missing.GetCharacter().ID);
            }
        }
    }
}

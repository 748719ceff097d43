/*
 * Ties one NPC, picked by ID, to four loaded data files: names and biographies, NPC profiles,
 * spawn sections and character descriptions. The main constructor loads all four, the Get methods
 * pick out this NPC's entries, and Save writes every file back after edits made through them.
 * Character, spawn and profile lookups match on ID, while the two bio lookups go through
 * GetCharacter and match its Name or Bio value.
 */
using System.Text;
using System.IO;

namespace CreateNpcStalker
{
    internal class MainData
    {
        public Bio_Name Bio;
        public Npc_Profile Npc_profile;
        public Spawn_Sections SpawnSection;
        public Character_Desc Character;
        /// <summary>
        /// Key for GetCharacter, GetSpawnSection and GetNpcProfile; each takes the first entry
        /// whose ID equals it exactly, case included.
        /// </summary>
        public string ID;
        public MainData()
        {

        }
        /// <summary>
        /// Npc_Profile and Spawn_Sections read their files in their constructors, so building this
        /// object touches the disk. After the parameterless constructor every field stays null, and
        /// GetBioName, GetSpawnSection, GetNpcProfile and Save then throw NullReferenceException.
        /// </summary>
        public MainData(string PathBio, string PathNpcProfile, string PathSpawnSection, string PathCharacter, string ID)
        {
            this.Bio = new Bio_Name(PathBio);
            this.Npc_profile = new Npc_Profile(PathNpcProfile);
            this.SpawnSection = new Spawn_Sections(PathSpawnSection);
            this.Character = new Character_Desc(PathCharacter);
            this.ID = ID;
        }
       /// <summary>
       /// Получить данные об имени сталкера
       /// </summary>
       /// <returns></returns>
        public Bio_Name.Bio_Name_Data GetBioName()
        {
            // With a null list this empty new object is returned, and a match returns that entry.
            // Otherwise each non-null entry that fails to match sets the result to null, so a
            // filled list with no match gives null. Example: IDs a and b, character Name b: i=0
            // sets null, then i=1 matches b and the loop breaks.
            Bio_Name.Bio_Name_Data bioname = new Bio_Name.Bio_Name_Data();
            if (this.Bio.bio_Name_Datas != null)
            {
                for (int i = 0; i < this.Bio.bio_Name_Datas.Count; i++)
                {
                    if(this.Bio.bio_Name_Datas[i] != null)
                    {
                        // GetCharacter runs again for each entry. A null Name becomes an empty
                        // string, so it matches only an entry whose ID is empty.
                        if ((this.GetCharacter().Name ?? "") == this.Bio.bio_Name_Datas[i].ID)
                        {
                            bioname = this.Bio.bio_Name_Datas[i];
                            break;
                        }
                        else
                            bioname = null;
                    }
                }
            }
            return bioname;
        }
        /// <summary>
        /// Получить данные об биографии сталкера
        /// </summary>
        /// <returns></returns>
        public Bio_Name.Bio_Name_Data GetBio()
        {
            // Same search and result rules as GetBioName, but keyed on the character's Bio value,
            // so the name and the biography can be different entries of one list.
            Bio_Name.Bio_Name_Data bioname = new Bio_Name.Bio_Name_Data();
            if (this.Bio != null)
            {
                for (int i = 0; i < this.Bio.bio_Name_Datas.Count; i++)
                {
                    if (this.Bio.bio_Name_Datas[i] != null)
                    {
                        if ((this.GetCharacter().Bio ?? "") == this.Bio.bio_Name_Datas[i].ID)
                        {
                            bioname = this.Bio.bio_Name_Datas[i];
                            break;
                        }
                        else
                            bioname = null;
                    }
                }
            }
            return bioname;
        }
        /// <summary>
        /// Получить данные о характеристиках сталкера
        /// </summary>
        /// <returns></returns>
        public Character_Desc.Character_Desc_Data GetCharacter()
        {
            // Here a miss never becomes null. With no matching entry, or a null Character, the
            // caller gets this empty object, so GetBioName and GetBio can read its Name and Bio
            // without a check.
            Character_Desc.Character_Desc_Data characters = new Character_Desc.Character_Desc_Data();
            if (this.Character != null)
            {
                for (int i = 0; i < this.Character.Character_Desc_List.Count; i++)
                {
                    if (this.Character.Character_Desc_List[i] != null)
                    {
                        if (this.Character.Character_Desc_List[i].ID == ID)
                        {
                            characters = this.Character.Character_Desc_List[i];
                            break;
                        }
                    }
                }
            }
            return characters;
        }
        /// <summary>
        /// Получить данные о местоположении сталкера и его начального получения иквипа (по секциям)
        /// </summary>
        /// <returns></returns>
        public Spawn_Sections.Data_Sections GetSpawnSection()
        {
            Spawn_Sections.Data_Sections sections = new Spawn_Sections.Data_Sections();
            if (this.SpawnSection.Sections != null)
            {
                for (int i = 0; i < this.SpawnSection.Sections.Count; i++)
                {
                    if (this.SpawnSection.Sections[i] != null)
                    {
                        // As in GetBioName, a filled list without this ID gives null, while a null
                        // Sections list gives an empty new object.
                        if (this.SpawnSection.Sections[i].ID == ID)
                        {
                            sections = this.SpawnSection.Sections[i];
                            break;
                        }
                        else
                            sections = null;
                    }
                }
            }
            return sections;
        }
        /// <summary>
        /// Получить данные про профиля сталкера
        /// </summary>
        /// <returns></returns>
        public Npc_Profile.DataNpcProfile GetNpcProfile()
        {
            Npc_Profile.DataNpcProfile profiles = new Npc_Profile.DataNpcProfile();
            if (this.Npc_profile.DataNpcs != null)
            {
                for (int i = 0; i < this.Npc_profile.DataNpcs.Count; i++)
                {
                    if (this.Npc_profile.DataNpcs[i] != null)
                    {
                        // The entry returned is the list's own object, so edits made to it are
                        // picked up by the next Save.
                        if (this.Npc_profile.DataNpcs[i].ID == ID)
                        {
                            profiles = this.Npc_profile.DataNpcs[i];
                            break;
                        }
                        else
                            profiles = null;
                    }
                }
            }
            return profiles;
        }
        /// <summary>
        /// Записываем отредактированные данные
        /// </summary>
        public void Save()
        {
            // The files are written one after another with no rollback, so if one write throws,
            // the files after it keep their old content. The profile file is written as UTF-8, the
            // encoding its XML header declares; the other three use code page 1251.
            File.WriteAllText(this.Bio.LtxFile ?? "", this.Bio.Save(), Encoding.GetEncoding(1251));
            File.WriteAllText(this.Npc_profile.PathFile ?? "", this.Npc_profile.Save(), Encoding.UTF8);
            File.WriteAllText(this.SpawnSection.LtxFile, this.SpawnSection.Save(), Encoding.GetEncoding(1251));
            File.WriteAllText(this.Character.PathFile, this.Character.Save(), Encoding.GetEncoding(1251));
        }
    }
}

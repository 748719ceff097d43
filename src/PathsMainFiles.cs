using System;

namespace CreateNpcStalker
{
    /// <summary>
    /// Сохраняем используемые пути за сеанс работы с объектом проекта который был выбран
    /// </summary>
    public class PathsMainFiles
    {
        //сохраняем используемые пути к файлам
        public string PathBio;
        public string PathSpawnSection;
        public string PathNpcProfile;
        public string PathCharacter;
        public PathsMainFiles()
        {

        }
        public PathsMainFiles(string PathBio, string PathSpawnSection, string PathNpcProfile, string PathCharacter)
        {
            this.PathBio = PathBio;
            this.PathSpawnSection = PathSpawnSection;
            this.PathNpcProfile = PathNpcProfile;
            this.PathCharacter = PathCharacter;
        }
        /// <summary>
        /// Получить данны об объекте в строковом выражении, для дальнейшего сохранения и перемещения пути в рабочую среду
        /// </summary>
        /// <returns></returns>
        public string ToString()
        {
            // Fields are joined with '§', each tagged by a prefix, e.g. "PB:a§PSS:b§PNP:c§PC:d".
            // GetMainFiles reads this back, so no path may contain '§'. This string is also nested
            // inside Project's, so no path may contain '♀' either.
            return "PB:"+PathBio+"§PSS:"+PathSpawnSection + "§PNP:" + PathNpcProfile + "§PC:" + PathCharacter;
        }

        /// <summary>
        /// Получить этот объект из строкового выражения
        /// </summary>
        /// <param name="exe"></param>
        /// <returns></returns>
        public static PathsMainFiles GetMainFiles(string exe)
        {
            PathsMainFiles objs = new PathsMainFiles();
            // Segment order does not matter and unknown segments are ignored. A tag that is absent
            // leaves its field null.
            string[] Splitted = exe.Split('§');
            for(int i = 0; i < Splitted.Length; i ++)
            {
                //конвертируем
                if (Splitted[i].StartsWith("PC:"))
                {
                    objs.PathCharacter = Splitted[i].Replace("PC:","");
                }
                if (Splitted[i].StartsWith("PNP:"))
                {
                    objs.PathNpcProfile = Splitted[i].Replace("PNP:","");
                }
                if (Splitted[i].StartsWith("PSS:"))
                {
                    objs.PathSpawnSection = Splitted[i].Replace("PSS:","");
                }
                if (Splitted[i].StartsWith("PB:"))
                {
                    objs.PathBio = Splitted[i].Replace("PB:","");
                }
            }
            return objs;
        }
    }
}

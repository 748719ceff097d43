/*
 * Describes a project (its name, gamedata path, ID, location file path and main file paths) and
 * turns it to and from one line of text. ToString gives each field a key prefix and joins them
 * with ♀. GetProject splits on the same character and fills fields by prefix, so the order of the
 * parts does not matter, and a missing part leaves its field null.
 */
using System;
using System.Windows.Forms;

namespace CreateNpcStalker
{
    /// <summary>
    /// Объект проекта
    /// </summary>
    public class Project
    {
        //путь к gamedata
        public string PathGamedata;
        //имя проекта
        public string Name;
        //путь к файлу расположения проектов
        public string PathFileLocation;
        //используемые пути к основным файлам проекта
        public PathsMainFiles Paths;
        //идентификатор проекта
        public string ID;
        public Project(string Name, string PathGamedata, string ID,string locationPath,PathsMainFiles path)
        {
            PathFileLocation = locationPath;
            this.Name = Name;
            this.PathGamedata = PathGamedata;
            this.ID = ID;
            Paths = path;
        }
        public Project()
        {

        }
        /// <summary>
        /// Превращаем объект в строку.
        /// </summary>
        /// <returns></returns>
        public string ToString()
        {
            // The paths part uses § inside, a different separator, so splitting on ♀ keeps it
            // whole. Paths must be set, or this line throws NullReferenceException.
            return "N:"+Name+"♀PG:"+PathGamedata+"♀ID:"+ID+"♀PL:"+PathFileLocation+"♀PP:"+Paths.ToString();
        }
        /// <summary>
        /// Получить объект из строки
        /// </summary>
        /// <param name="txt"></param>
        /// <returns></returns>
        public static Project GetProject(string txt)
        {
            Project project = new Project();
            string[] Splitted = txt.Split('♀');
            for(int i = 0; i < Splitted.Length; i ++)
            {
                //конвертируем
                if (Splitted[i].StartsWith("PP:"))
                {
                    // Example: the part PP:PB:a§PSS:b becomes the nested text PB:a§PSS:b, which
                    // GetMainFiles splits again on §.
                    project.Paths = PathsMainFiles.GetMainFiles(Splitted[i].Replace("PP:",""));
                }
                if (Splitted[i].StartsWith("PL:"))
                {
                    project.PathFileLocation = Splitted[i].Replace("PL:","");
                }
                if (Splitted[i].StartsWith("ID:"))
                {
                    project.ID = Splitted[i].Replace("ID:","");
                }
                if (Splitted[i].StartsWith("PG:"))
                {
                    project.PathGamedata = Splitted[i].Replace("PG:","");
                }
                if (Splitted[i].StartsWith("N:"))
                {
                    project.Name = Splitted[i].Replace("N:","");
                }
            }
            return project;
        }
    }
}

using System.Text;
using System.IO;


namespace CreateNpcStalker
{
    public class CheckFile
    {
        /// <summary>
        /// getter Проверка, можно ли прочитать файл
        /// </summary>
        public bool Check { get { return _CheckFile(Path, enc); } }

        /// <summary>
        /// путь к файлу
        /// </summary>
        public string Path;

        /// <summary>
        /// Code page 1251 is used when no encoding is given.
        /// </summary>
        Encoding enc = Encoding.GetEncoding(1251);

        /// <summary>
        /// Проверка, можно ли прочитать файл
        /// </summary>
        /// <param name="pathFile"></param>
        public CheckFile(string pathFile)
        {
            Path = pathFile;
        }

        /// <summary>
        ///  Проверка, можно ли прочитать файл
        /// </summary>
        /// <param name="pathFile">путь к файлу</param>
        /// <param name="enc">кодировка</param>
        public CheckFile(string pathFile, Encoding enc)
        {
            Path = pathFile;
            this.enc = enc;
        }

        /// <summary>
        /// Reads the whole file on every Check. Any exception, including a null or missing path or
        /// a locked file, gives false. Invalid bytes fail only if the encoding's decoder fallback
        /// throws.
        /// </summary>
        bool _CheckFile(string pathFile, Encoding ecn)
        {
            try
            {
                File.ReadAllText(pathFile, ecn);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}

using System;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace CreateNpcStalker
{
    internal static class Core
    {
        /// <summary>
        /// Вывод ошибки, в конце процесса аварийно закрываем приложение
        /// </summary>
        /// <param name="control">Все ошибки которые происходят в окне control</param>
        /// <param name="objects">Объект, который вызвал ошибку</param>
        /// <param name="Comment">Выводим код ошибки и ее причину</param>
        /// <param name="develop">Выводим код ошибки разработчику</param>
        /// <param name="Code">Код ошибки для разработчика</param>
        public static void Error(Form control, Control objects, string Comment, string develop, int Code)
        {
            MessageBox.Show("Критическая ошибка: \n"+Comment+"\nОкно: "+control.Text+" | "+control.Name+"\nОбъект: "+objects.Name,"Критическая ошибка",MessageBoxButtons.OK,MessageBoxIcon.Error);
            // The entry is appended in UTF-8, so earlier entries stay in the file. Placeholders 13
            // to 15 are all line breaks that end the entry.
            File.AppendAllText(Application.StartupPath + "\\Core.log", string.Format("----{0}----{1}--Fatal Error!{2}--Window: {3} | {4}{5}--Object: {6}{7}--Out: {8}{9}--Developer: {10}{11}--Code: {12}{13}----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------{14}{15}", DateTime.Now, Environment.NewLine, Environment.NewLine, control.Text, control.Name, Environment.NewLine, objects.Text, Environment.NewLine, Comment, Environment.NewLine, develop, Environment.NewLine, Code, Environment.NewLine, Environment.NewLine, Environment.NewLine), Encoding.UTF8);
            // Exit ends the whole process even when called from inside a form handler, so nothing
            // after a call to Error runs.
            Environment.Exit(Code);
        }
        /// <summary>
        /// Вывод ошибки, в конце процесса аварийно закрываем приложение
        /// </summary>
        /// <param name="control">Все ошибки которые происходят в окне control</param>
        /// <param name="objects">Объект, который вызвал ошибку</param>
        /// <param name="Comment">Выводим код ошибки и ее причину</param>
        /// <param name="develop">Выводим код ошибки разработчику</param>
        /// <param name="Code">Код ошибки для разработчика</param>
        /// <param name="proj">Выводим используемый проект во время возникновения конфликтной ситуации</param>
        public static void Error(Form control, Control objects, string Comment, string develop, int Code, Project proj)
        {
            MessageBox.Show("Критическая ошибка: \n" + Comment + "\nОкно: " + control.Text + "|" + control.Name + "\nОбъект: " + objects.Name, "Критическая ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            File.AppendAllText(Application.StartupPath + "\\Core.log", string.Format("----{0}--{1}--Fatal Error!{2}--Window: {3} | {4}{5}--Object: {6}{7}--Out: {8}{9}--Developer: {10}{11}--Code: {12}{13}--Project: {14}{15}----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------{16}{17}", DateTime.Now, Environment.NewLine, Environment.NewLine, control.Text, control.Name, Environment.NewLine, objects.Text, Environment.NewLine, Comment, Environment.NewLine, develop, Environment.NewLine, Code, Environment.NewLine,proj.ToString(), Environment.NewLine, Environment.NewLine, Environment.NewLine), Encoding.UTF8);
            Environment.Exit(Code);
        }
    }
}

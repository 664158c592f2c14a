using System;
using System.IO;
using System.Windows.Forms;
using App.GaltaFen;

namespace BlogExample
{
    static class Program
    {
        /// <summary>BlogExample.exe FILE.md: the blog composer on the markdown in FILE.md.</summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.Run(new BlogContentsForm(File.ReadAllText(args[0])));
        }
    }
}

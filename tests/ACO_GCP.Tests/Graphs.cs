using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// One MainForm at a time: the tests share the working folder and the X display.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ACO_GCP.Tests
{
    /// <summary>
    /// The graph files kept under Graphs/, and the form's menu items and boxes by their designer names.
    /// </summary>
    static class Graphs
    {
        public static string PathOf(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Graphs", name);
        }

        // As "Datoteka > Otvori" does once its dialog has given the file.
        public static MainForm Open(string name)
        {
            MainForm form = new MainForm();
            form.PathInput = PathOf(name);
            form.Algorithm_Init();
            form.Initialized = true;
            return form;
        }

        // Runs a test in a new working folder that holds k4.txt as the default graph, vertices.txt.
        public static void InDefaultFolder(Action test)
        {
            string before = Directory.GetCurrentDirectory();
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            File.Copy(PathOf("k4.txt"), Path.Combine(folder, "vertices.txt"));
            try
            {
                Directory.SetCurrentDirectory(folder);
                test();
            }
            finally
            {
                Directory.SetCurrentDirectory(before);
                Directory.Delete(folder, true);
            }
        }

        // Until it is disposed, answers each file dialog of the form with the given file, or cancels it
        // when the file is null, and closes any other window that a menu item opens, such as a message box.
        public static Timer AnswerDialogs(MainForm form, string file)
        {
            // Mono's dialog opens where it was last used, a folder that an earlier run may have deleted,
            // and then refuses the typed path; a user would first go to the file's folder, as this does.
            if (file != null)
            {
                OpenFileDialog dialog = (OpenFileDialog)typeof(MainForm).GetField("OpenFileInput", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                dialog.InitialDirectory = Path.GetDirectoryName(file);
            }
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => !(f is MainForm)).ToList())
                {
                    ComboBox fileName = dialog.Controls.OfType<ComboBox>().FirstOrDefault(c => c.Text == "Vertices");
                    if (file == null || fileName == null)
                    {
                        dialog.Close();
                        continue;
                    }
                    fileName.Text = file;
                    dialog.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
                }
            };
            timer.Start();
            return timer;
        }

        // Mono's ToolStripItemCollection.Find does not look into the drop-downs, so they are walked here.
        public static ToolStripMenuItem MenuItem(MainForm form, string itemName)
        {
            return Walk(Find<MenuStrip>(form, "MainMenuStrip").Items, itemName);
        }

        static ToolStripMenuItem Walk(ToolStripItemCollection items, string itemName)
        {
            foreach (ToolStripItem item in items)
            {
                ToolStripMenuItem menuItem = item as ToolStripMenuItem;
                if (menuItem == null) continue;
                if (menuItem.Name == itemName) return menuItem;
                ToolStripMenuItem found = Walk(menuItem.DropDownItems, itemName);
                if (found != null) return found;
            }
            return null;
        }

        public static T Find<T>(MainForm form, string controlName) where T : Control
        {
            return (T)form.Controls.Find(controlName, true)[0];
        }
    }
}

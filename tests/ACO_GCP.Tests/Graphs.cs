using System;
using System.IO;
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

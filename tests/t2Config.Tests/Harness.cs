using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using t2Config;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace t2Config.Tests
{
    // Shows Form1 as Program does and drives it as a user would: its buttons and menu items
    // are clicked, its message boxes closed and its file dialog answered from a timer that
    // ticks inside their modal loops.
    static class Harness
    {
        public static readonly string Root = FindRoot();
        public static readonly string Dir = Application.StartupPath;

        static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }

        // a fresh installation: the shipped t2ver2.txt, an empty mods folder
        public static void Reset()
        {
            File.Copy(Path.Combine(Root, "src", "t2ver2.txt"), Path.Combine(Dir, "t2ver2.txt"), true);
            File.Delete(Path.Combine(Dir, "t2ver2Chk.txt"));
            if (Directory.Exists(Path.Combine(Dir, "mods"))) Directory.Delete(Path.Combine(Dir, "mods"), true);
            Directory.CreateDirectory(Path.Combine(Dir, "mods"));
        }

        public static Form1 Show()
        {
            var form = new Form1();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static void Set(string key, string value)
        {
            string file = Path.Combine(Dir, "t2ver2.txt");
            File.WriteAllLines(file, Array.ConvertAll(File.ReadAllLines(file), line => line.StartsWith(key + ": ") ? key + ": " + value : line));
        }

        public static string Setting(string key)
        {
            foreach (var line in File.ReadAllLines(Path.Combine(Dir, "t2ver2.txt")))
                if (line.StartsWith(key + ": ")) return line;
            return null;
        }

        // Runs click, closing each message box and answering the file dialog with pick;
        // onTick runs on each tick too. Pumps until done() holds. Returns the messages shown.
        public static List<string> Answering(Action click, string pick = null, Func<List<string>, bool> done = null, Action onTick = null)
        {
            var messages = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (open.GetType().Name == "MessageBoxForm")
                    {
                        messages.Add((string)open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open));
                        open.Close();
                    }
                    else if (open.GetType().Name == "DialogForm" && pick != null)
                    {
                        Pick(open, pick);
                    }
                }
                if (onTick != null) onTick();
            };
            timer.Start();
            try
            {
                click();
                var until = DateTime.Now.AddSeconds(30);
                while (done != null && !done(messages) && DateTime.Now < until) Application.DoEvents();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return messages;
        }

        // fills the "File name:" box and presses Open, as a person would
        static void Pick(Control dialog, string path)
        {
            var all = new List<Control>();
            Collect(dialog, all);
            var label = all.Find(c => c is Label && c.Text == "File name:");
            var box = all.Find(c => c is ComboBox && c.Parent == label.Parent && Math.Abs(c.Top - label.Top) < 10);
            box.Text = path;
            ((Button)all.Find(c => c is Button && c.Text == "Open")).PerformClick();
        }

        static void Collect(Control parent, List<Control> all)
        {
            foreach (Control child in parent.Controls)
            {
                all.Add(child);
                Collect(child, all);
            }
        }
    }
}

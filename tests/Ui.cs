using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Visual_File_Splitter;
using Visual_File_Splitter.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VisualFileSplitter.Tests
{
    /// <summary>
    /// Starts each test from the default settings, with a main window created and shown as
    /// Program.Main does, and a folder of its own for files.
    /// </summary>
    public abstract class WindowTest : IDisposable
    {
        protected readonly string Dir = Path.Combine(Path.GetTempPath(), "vfs-" + Guid.NewGuid().ToString("N"));
        protected VisualFileSplitterWindow Window;

        protected WindowTest()
        {
            Directory.CreateDirectory(Dir);
            Settings.Default.Reset();
            Program.FormBounds = null;
            Program.NewLangId = false;
        }

        /// <summary>Opens the main window as if the program was started with these arguments.</summary>
        protected VisualFileSplitterWindow Start(params string[] args)
        {
            Ui.SetCommandLine(args);
            Window = new VisualFileSplitterWindow();
            Window.Show();
            Application.DoEvents();
            return Window;
        }

        protected string NewFile(string name, int length)
        {
            string path = Path.Combine(Dir, name);
            File.WriteAllBytes(path, Enumerable.Range(0, length).Select(i => (byte)(i * 7 + i / 251)).ToArray());
            return path;
        }

        public void Dispose()
        {
            if (Window != null && !Window.IsDisposed)
                Window.Dispose();
            Ui.SetCommandLine();
            Directory.Delete(Dir, true);
        }
    }

    internal static class Ui
    {
        [DllImport("__Internal")]
        private static extern int mono_runtime_set_main_args(int argc, string[] argv);

        private static readonly string Host = Environment.GetCommandLineArgs()[0];

        /// <summary>Sets what Environment.GetCommandLineArgs returns after the program's path (Mono only).</summary>
        internal static void SetCommandLine(params string[] args)
        {
            var all = new[] { Host }.Concat(args).ToArray();
            mono_runtime_set_main_args(all.Length, all);
        }

        /// <summary>
        /// Runs the action; each modal form it opens is handed to answer, which fills it in and
        /// returns the button to close it with. Returns the texts of the forms that opened; a form
        /// shown twice during one action counts once.
        /// </summary>
        internal static List<string> Answering(Action action, Func<Form, DialogResult> answer = null)
        {
            var texts = new List<string>();
            var answers = new Dictionary<Form, DialogResult>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    if (!answers.ContainsKey(form))
                    {
                        var field = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        texts.Add(field != null ? (string)field.GetValue(form) : form.Text);
                        answers[form] = answer != null ? answer(form) : DialogResult.OK;
                    }
                    // Mono forgets an answer given while a dialog shown again has not yet entered
                    // its modal loop, so the answer is given on every tick until it closes.
                    form.DialogResult = answers[form];
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return texts;
        }

        internal static T Find<T>(this Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        internal static void Press(this Control parent, string button)
        {
            parent.Find<Button>(button).PerformClick();
        }

        internal static ToolStripItem MenuItem(this Form form, string name)
        {
            return All(form.MainMenuStrip.Items).Single(item => item.Name == name);
        }

        private static IEnumerable<ToolStripItem> All(ToolStripItemCollection items)
        {
            return items.Cast<ToolStripItem>().SelectMany(item => new[] { item }.Concat(
                item is ToolStripDropDownItem menu ? All(menu.DropDownItems) : Enumerable.Empty<ToolStripItem>()));
        }

        internal static string[] Names(this ListView list)
        {
            return list.Items.Cast<ListViewItem>().Select(item => Path.GetFileName(item.Text)).ToArray();
        }
    }
}

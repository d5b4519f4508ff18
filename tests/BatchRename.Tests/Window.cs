using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BatchRename.Rules;

namespace BatchRename.Tests
{
    /// <summary>
    /// The main window as the program opens it, with its private parts reached by name.
    /// </summary>
    internal sealed class Window : IDisposable
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        public readonly Main Form;

        public Window()
        {
            // Background workers report back through the UI thread's context, as in the program.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Form = new Main();
            Form.Show();
            Pump();
        }

        public Rename Rename { get { return Get<Rename>("rename"); } }
        public ListView Files { get { return Get<ListView>("listViewFiles"); } }
        public ListView Rules { get { return Get<ListView>("listViewRules"); } }
        public string Message { get { return Get<ToolStripStatusLabel>("toolStripLabelMessage").Text; } }

        public T Get<T>(string field)
        {
            return (T)typeof(Main).GetField(field, Private).GetValue(Form);
        }

        public void Call(string method, params object[] args)
        {
            typeof(Main).GetMethod(method, Private).Invoke(Form, args);
            Pump();
        }

        /// <summary>
        /// Runs the message loop until both workers have finished and reported back.
        /// </summary>
        public void Pump()
        {
            do
            {
                Application.DoEvents();
            } while (Get<BackgroundWorker>("backgroundWorkerRulesPreview").IsBusy ||
                     Get<BackgroundWorker>("backgroundWorkerRulesRename").IsBusy);
        }

        /// <summary>
        /// Types a path in the address bar and presses Enter.
        /// </summary>
        public void GoTo(string path)
        {
            Get<ComboBox>("comboBoxDirectoryPath").Text = path;
            Call("comboBoxDirectoryPath_KeyUp", null, new KeyEventArgs(Keys.Enter));
        }

        public void AddRule(IRule rule)
        {
            // What Add Rule does once its dialog says OK.
            Rename.RuleItems.Items.Add(rule);
            Call("ListViewRulesPopulate");
        }

        public string[] Column(int column)
        {
            return Files.Items.Cast<ListViewItem>().Select(x => x.SubItems[column].Text).ToArray();
        }

        public void Dispose()
        {
            Form.Dispose();
        }
    }

    /// <summary>
    /// A new folder holding the given files (a name ending in '/' is a folder), deleted afterwards.
    /// </summary>
    internal sealed class Folder : IDisposable
    {
        public readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "BatchRename-" + Guid.NewGuid().ToString("N"));

        public Folder(params string[] entries)
        {
            Directory.CreateDirectory(Path);
            foreach (string entry in entries)
            {
                if (entry.EndsWith("/"))
                    Directory.CreateDirectory(Combine(entry));
                else
                    File.WriteAllText(Combine(entry), entry);
            }
        }

        public string Combine(string name)
        {
            return System.IO.Path.Combine(Path, name.TrimEnd('/'));
        }

        public string[] Entries()
        {
            return Directory.GetFileSystemEntries(Path).Select(System.IO.Path.GetFileName).OrderBy(x => x, StringComparer.Ordinal).ToArray();
        }

        public void Dispose()
        {
            Directory.Delete(Path, true);
        }
    }
}

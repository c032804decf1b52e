using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace ZaldeVio.Tests
{
    /// <summary>
    /// Runs test bodies on one UI thread, since forms belong to the thread that made them, and
    /// answers the modal dialogs the code opens.
    /// </summary>
    public static class UI
    {
        static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();

        static UI()
        {
            var thread = new Thread(() =>
            {
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
                foreach (var action in queue.GetConsumingEnumerable()) action();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action body)
        {
            Exception error = null;
            var done = new ManualResetEventSlim();
            queue.Add(() => { try { body(); } catch (Exception e) { error = e; } finally { done.Set(); } });
            done.Wait();
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>Texts of the message boxes shown so far; each is closed with the next answer, else OK.</summary>
        public static readonly List<string> Messages = new List<string>();
        public static readonly Queue<DialogResult> Answers = new Queue<DialogResult>();

        /// <summary>
        /// Runs trigger while a timer closes each message box it opens and hands any other new
        /// form to onForm (which must close it).
        /// </summary>
        public static void Modal(Action trigger, Action<Form> onForm = null)
        {
            var known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (known.Contains(form) || !form.Visible) continue;
                    known.Add(form);
                    var text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                    {
                        Messages.Add((string)text.GetValue(form));
                        form.DialogResult = Answers.Count > 0 ? Answers.Dequeue() : DialogResult.OK;
                    }
                    else if (onForm != null) onForm(form);
                    else form.Close();
                }
            };
            timer.Start();
            try { trigger(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        public static void Click(Button button) { Modal(button.PerformClick); }

        /// <summary>A control of a form by its designer name.</summary>
        public static T Get<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>A private field of a form, such as a menu item.</summary>
        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>The handler the designer wires, called as the click would.</summary>
        public static void Invoke(object form, string handler)
        {
            Modal(() =>
            {
                try { form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty }); }
                catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
            });
        }
    }

    /// <summary>
    /// A copy of the sample module opened in the toolset stand-in, with leg_master.ini pointing at
    /// a database of its own; both are removed on Dispose.
    /// </summary>
    public sealed class TestModule : IDisposable
    {
        public static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", ".."));
        const string Server = "SERVER=127.0.0.1;PORT=3306;UID=zaldevio;PASSWORD=zaldevio;";
        public readonly string Folder;
        public readonly string Database;
        public readonly NWN2Toolset.NWN2ToolsetMainForm Host;

        /// <param name="campaignFiles">When given, the module's files of this pattern go into a campaign folder opened as the
        /// active campaign, and leg_master.ini says CAMPAIGNLEVEL=TRUE.</param>
        public TestModule(string campaignFiles = null)
        {
            Database = "zdt_" + Guid.NewGuid().ToString("N").Substring(0, 12);
            Folder = Path.Combine(Path.GetTempPath(), Database);
            Directory.CreateDirectory(Folder);
            foreach (var file in Directory.GetFiles(Path.Combine(Root, "stubs", "SampleModule")))
                File.Copy(file, Path.Combine(Folder, Path.GetFileName(file)));
            string ini = Path.Combine(Folder, "leg_master.ini");
            File.WriteAllText(ini, File.ReadAllText(ini).Replace("DATABASE=zaldevio", "DATABASE=" + Database));
            string campaign = campaignFiles == null ? null : Directory.CreateDirectory(Path.Combine(Folder, "campaign")).FullName;
            if (campaign != null)
            {
                foreach (var file in Directory.GetFiles(Folder, campaignFiles)) File.Move(file, Path.Combine(campaign, Path.GetFileName(file)));
                File.WriteAllText(ini, File.ReadAllText(ini).Replace("CAMPAIGNLEVEL=FALSE", "CAMPAIGNLEVEL=TRUE"));
            }
            Exec(Server, "CREATE DATABASE `" + Database + "`");
            UI.Messages.Clear();
            UI.Answers.Clear();
            Host = new NWN2Toolset.NWN2ToolsetMainForm(Folder, campaign);
            Host.Show();
        }

        /// <summary>File > Configure with its defaults, Finish: leg_craft.ini and the leg_craft_ tables.</summary>
        public void Configure()
        {
            var form = new Configuration();
            form.Show();
            UI.Click(UI.Get<Button>(form, "buttonConfigurationFinish"));
        }

        public void Exec(string sql) { Exec(Server + "DATABASE=" + Database + ";", sql); }

        static void Exec(string connection, string sql)
        {
            using (var con = new MySqlConnection(connection))
            using (var cmd = new MySqlCommand(sql, con)) { con.Open(); cmd.ExecuteNonQuery(); }
        }

        /// <summary>The rows of a query, each column as text ("" for NULL).</summary>
        public List<string[]> Rows(string sql)
        {
            var rows = new List<string[]>();
            using (var con = new MySqlConnection(Server + "DATABASE=" + Database + ";"))
            using (var cmd = new MySqlCommand(sql, con))
            {
                con.Open();
                using (var reader = cmd.ExecuteReader())
                    while (reader.Read())
                        rows.Add(Enumerable.Range(0, reader.FieldCount).Select(i => reader.IsDBNull(i) ? "" : reader.GetValue(i).ToString()).ToArray());
            }
            return rows;
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Close();
            Exec(Server, "DROP DATABASE IF EXISTS `" + Database + "`");
            Directory.Delete(Folder, true);
        }
    }
}

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace tests
{
    /// <summary>
    /// Runs test code on one UI thread and answers the modal dialogs it opens, in order.
    /// </summary>
    static class Ui
    {
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        private static readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        private static readonly HashSet<Form> seen = new HashSet<Form>();

        /// <summary>Texts of the message boxes answered, and the titles of unexpected dialogs and of those shown off the UI thread.</summary>
        public static readonly List<string> Messages = new List<string>();

        static Ui()
        {
            Thread thread = new Thread(() =>
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += delegate { AnswerNext(); };
                timer.Start();
                foreach (Action action in work.GetConsumingEnumerable()) action();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>Runs the test on the UI thread; each answer handles the next modal dialog.</summary>
        public static void Run(Action test, params Action<Form>[] steps)
        {
            Exception error = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            work.Add(() =>
            {
                Messages.Clear();
                answers.Clear();
                foreach (Action<Form> step in steps) answers.Enqueue(step);
                try { test(); }
                catch (Exception e) { error = e; }
                finally { done.Set(); }
            });
            if (!done.Wait(30000)) throw new TimeoutException("the UI thread did not finish: " + string.Join(" | ", Messages));
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        private static void AnswerNext()
        {
            Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal && !seen.Contains(f));
            if (form == null) return;
            seen.Add(form);
            if (form.InvokeRequired) Messages.Add("off the UI thread: " + form.Text);
            if (answers.Count == 0)
            {
                Messages.Add("unexpected: " + form.Text + " " + MessageText(form));
                form.Close();
                return;
            }
            // Run outside the timer's tick, so that a dialog the step opens is answered too.
            Action<Form> step = answers.Dequeue();
            form.BeginInvoke((Action)(() =>
            {
                try { step(form); }
                catch (Exception e) { Messages.Add("error: " + e.Message); form.Close(); }
            }));
        }

        private static string MessageText(Form form)
        {
            FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return text == null ? "" : (string)text.GetValue(form);
        }

        /// <summary>Answers a message box with the button of that result, noting its text.</summary>
        public static Action<Form> Box(DialogResult result)
        {
            return form =>
            {
                Messages.Add(MessageText(form));
                form.DialogResult = result;
            };
        }

        public static readonly Action<Form> Ok = Box(DialogResult.OK);
        public static readonly Action<Form> Yes = Box(DialogResult.Yes);
        public static readonly Action<Form> No = Box(DialogResult.No);

        /// <summary>A private field of an object.</summary>
        public static T Get<T>(object target, string name)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null) return (T)field.GetValue(target);
            }
            throw new MissingFieldException(name);
        }

        /// <summary>Calls a private method of an object.</summary>
        public static object Call(object target, string name, params object[] args)
        {
            MethodInfo method = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .First(m => m.Name == name && m.GetParameters().Length == args.Length);
            try { return method.Invoke(target, args); }
            catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
        }

        /// <summary>Types into a text control of a dialog.</summary>
        public static void Type(Form form, string name, string text)
        {
            Get<Control>(form, name).Text = text;
        }

        public static void Click(Form form, string name)
        {
            Get<Button>(form, name).PerformClick();
        }
    }

    /// <summary>
    /// A new database with its storage folders in a folder of its own, opened as the start opens it.
    /// </summary>
    static class Data
    {
        public static string Folder;

        public static void New()
        {
            if (Folder != null) Directory.Delete(Folder, true);
            Folder = Path.Combine(Path.GetTempPath(), "zs-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            zs.Program.OpenDatabase(Folder);
        }

        public static string Lore { get { return Path.Combine(Folder, "知识库"); } }

        public static void Menu(string mid, string name, string password = "False")
        {
            new dal.MenuSort().instermlfl(mid, name, password);
        }

        /// <summary>Adds an entry with its folders; each doc is a content file "name=text".</summary>
        public static string Entry(string mid, string caption, string keyword = "", string date = "2026-01-15", params string[] docs)
        {
            dal.LoreManage lm = new dal.LoreManage();
            string id = lm.autoid();
            lm.insertzs(id, mid, caption, keyword, id + "知识", id + "附件", date, "0");
            Directory.CreateDirectory(Path.Combine(Lore, id + "知识"));
            Directory.CreateDirectory(Path.Combine(Folder, "附件库", id + "附件"));
            foreach (string doc in docs)
            {
                string[] parts = doc.Split('=');
                File.WriteAllText(Path.Combine(Lore, id + "知识", parts[0] + ".doc"), parts[1]);
            }
            return id;
        }
    }
}

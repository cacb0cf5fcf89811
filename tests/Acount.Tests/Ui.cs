using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Acount.Tests
{
    /// <summary>Drives the program's windows the way a user would: shows them, clicks, answers message boxes.</summary>
    static class Ui
    {
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>Calls an event handler of a form, as its control would.</summary>
        public static void Click(object owner, string handler)
        {
            owner.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, new object[] { null, EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>Runs the action; every message box it shows is answered, and its text is returned.</summary>
        public static List<string> Answering(DialogResult answer, Action action)
        {
            List<string> texts = new List<string>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form form in new List<Form>(Application.OpenForms.Cast()))
                {
                    if (form.GetType().Name != "MessageBoxForm") continue;
                    texts.Add(Field<string>(form, "msgbox_text"));
                    Button chosen = null;
                    foreach (Control control in form.Controls)
                        if (control is Button && (chosen == null || control.Text.Replace("&", "") == answer.ToString())) chosen = (Button)control;
                    chosen.PerformClick();
                }
            };
            timer.Start();
            try { action(); Application.DoEvents(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }

        /// <summary>Runs the action; when it opens a window of type T, answer handles that window.</summary>
        public static void WithDialog<T>(Action<T> answer, Action action) where T : Form
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form form in new List<Form>(Application.OpenForms.Cast()))
                    if (form is T && form.Visible) { timer.Stop(); answer((T)form); }
            };
            timer.Start();
            try { action(); Application.DoEvents(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        /// <summary>What the action writes to standard output.</summary>
        public static string Output(Action action)
        {
            TextWriter saved = Console.Out;
            StringWriter writer = new StringWriter();
            Console.SetOut(writer);
            try { action(); }
            finally { Console.SetOut(saved); }
            return writer.ToString();
        }

        static IEnumerable<Form> Cast(this FormCollection forms)
        {
            foreach (Form form in forms) yield return form;
        }

        /// <summary>A new, empty database made from the program's schema.</summary>
        public static void NewDataBase(params string[] rows)
        {
            File.Delete(Path.Combine(Application.StartupPath, "DataBase", "Acount.db"));
            foreach (string row in rows) DB.DataExecuteNonQuery(row);
        }

        /// <summary>Starts the main window as Program.Main does, without its message loop.</summary>
        public static Form_Main_Parent StartMain()
        {
            Form_Main_Parent main = new Form_Main_Parent();
            main.Show();
            Application.DoEvents();
            return main;
        }
    }
}

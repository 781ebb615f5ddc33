using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using MySql.Data.MySqlClient;

namespace EQ2Editors.Tests
{
    // Runs every public static method of the *Tests classes; run from a folder holding Settings.xml.
    static class Runner
    {
        [STAThread]
        static int Main(string[] args)
        {
            int passed = 0, failed = 0;
            foreach (MethodInfo test in typeof(Runner).Assembly.GetTypes().Where(t => t.Name.EndsWith("Tests")).SelectMany(t => t.GetMethods(BindingFlags.Public | BindingFlags.Static)).Where(m => m.GetParameters().Length == 0))
            {
                if (args.Length > 0 && !test.Name.Contains(args[0]))
                    continue;
                try
                {
                    test.Invoke(null, null);
                    passed++;
                    Console.WriteLine("PASS " + test.DeclaringType.Name + "." + test.Name);
                }
                catch (Exception e)
                {
                    failed++;
                    Console.WriteLine("FAIL " + test.DeclaringType.Name + "." + test.Name + ": " + (e.InnerException ?? e));
                }
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    form.Dispose();
            }
            Console.WriteLine(passed + " passed, " + failed + " failed");
            return failed == 0 ? 0 : 1;
        }

        public static void Check(bool condition, string what)
        {
            if (!condition)
                throw new Exception("check failed: " + what);
        }

        public static void Equal(object expected, object actual)
        {
            if (!object.Equals(expected, actual))
                throw new Exception("expected <" + expected + "> but was <" + actual + ">");
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static void Call(object owner, string name, params object[] args)
        {
            owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }

        public static void Click(object owner, string button)
        {
            Field<Button>(owner, button).PerformClick();
        }

        // Acts on the first open form whose type name ends with the given name, once it is shown;
        // a modal dialog is driven this way while ShowDialog runs.
        public static void OnDialog(string typeName, Action<Form> act)
        {
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.EndsWith(typeName) && f.Visible);
                if (form == null)
                    return;
                timer.Stop();
                act(form);
            };
            timer.Start();
        }

        // Closes the next message box and hands back its text.
        public static Func<string> CloseMessageBox()
        {
            string text = null;
            OnDialog("MessageBoxForm", form =>
            {
                text = (string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                form.Close();
            });
            return () => text;
        }

        public static void Connect()
        {
            if (EQ2Editors.Main.Database.Connection == null || EQ2Editors.Main.Database.Connection.State != System.Data.ConnectionState.Open)
            {
                EQ2Editors.Main.Settings.Load();
                Check(EQ2Editors.Main.Database.OpenConnection(), "database connection");
            }
        }

        public static object Scalar(string sql)
        {
            Connect();
            return new MySqlCommand(sql, EQ2Editors.Main.Database.Connection).ExecuteScalar();
        }
    }
}

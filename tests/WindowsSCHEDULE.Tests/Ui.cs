using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

// The tests drive Windows Forms, which wants one form at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsSCHEDULE.Tests
{
    /// <summary>
    /// Reaches the form's own members and answers the modal boxes it shows.
    /// </summary>
    static class Ui
    {
        // The schedule of the README: 3 jobs on 2 machines, with release dates.
        public const string Schedule = "[JOBS=3]\n[MACHINES=2]\n[SCHEDULE_DATA=0,0,3,1,4,2;1,0,4,0,4,3;0,8,2,1,10,4]\n[R=0,1,2]\n";

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        public static void Call(object target, string name, params object[] arguments)
        {
            target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, arguments);
        }

        public static string WriteFile(string text)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, text);
            return path;
        }

        // Runs the action while a timer, ticking inside the modal loop of any box it shows,
        // closes each box with the answer given. Returns how many boxes were answered.
        public static int Answering(DialogResult answer, Action action)
        {
            int answered = 0;
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToList())
                    {
                        box.DialogResult = answer;
                        answered++;
                    }
                };
                timer.Start();
                action();
            }
            return answered;
        }

        // A shown WSchedule with the text loaded through the form's own load code.
        public static WSchedule Open(string text)
        {
            WSchedule form = new WSchedule();
            form.Show();
            Answering(DialogResult.OK, () => Call(form, "LoadSchedule", WriteFile(text)));
            return form;
        }

        public static object[][] JobRows(WSchedule form)
        {
            var table = (System.Data.DataTable)Field<DataGridView>(form, "dataGridViewJobs").DataSource;
            return table.Rows.Cast<System.Data.DataRow>().Select(x => x.ItemArray).ToArray();
        }
    }
}

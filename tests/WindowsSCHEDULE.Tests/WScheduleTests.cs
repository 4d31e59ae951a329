/*
 * Checks WSchedule end to end through its menu items and its load and save methods. The tests
 * cover what a file turns into (tasks, relations, the Jobs grid, machine labels), what a failed
 * load leaves behind, and that a saved file opens back into the same schedule. Shape reduces a
 * task to job name, machine id, start and duration for comparison.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Braincase.GanttChart;
using WindowsFormsApplication1;
using Xunit;

namespace WindowsSCHEDULE.Tests
{
    public class WScheduleTests
    {
        static object[] Shape(Task task)
        {
            return new object[] { task.Job.Name, task.Machine.idMachine, task.Start, task.Duration };
        }

        [Fact]
        public void HelpAboutOpensTheAboutBoxWithTheProgramName()
        {
            using (WSchedule form = new WSchedule())
            {
                form.Show();
                Ui.Field<ToolStripMenuItem>(form, "aboutToolStripMenuItem").PerformClick();
                // The box is found among the open forms after the click has returned, so it is not
                // run as a modal box.
                AboutBoxWSchedule about = Application.OpenForms.OfType<AboutBoxWSchedule>().Single();
                Assert.Contains("WSchedule", about.Text);
                about.Close();
            }
        }

        [Fact]
        public void OpenScheduleFillsTasksRelationsGridAndMachineLabels()
        {
            // A single operation of 5 units from 0 gives a J1 row ending at 5, with release 0
            // since the file has no R tag.
            using (WSchedule form = Ui.Open("[JOBS=1]\n[MACHINES=4]\n[SCHEDULE_DATA=3,0,5]\n"))
            {
                Assert.Equal(new object[] { "J1", "", "0", "5", "0" }, Ui.JobRows(form).Single());

                // Loading again on the same form replaces the first schedule, and its four machine
                // labels drop to two.
                Ui.Call(form, "LoadSchedule", Ui.WriteFile(Ui.Schedule));

                Task[] tasks = form.gestor_proyecto.Tasks.ToArray();
                Assert.Equal(new[] {
                    new object[] { "J1", 0, 0, 3 }, new object[] { "J1", 1, 4, 2 },
                    new object[] { "J2", 1, 0, 4 }, new object[] { "J2", 0, 4, 3 },
                    new object[] { "J3", 0, 8, 2 }, new object[] { "J3", 1, 10, 4 } }, tasks.Select(Shape));
                // Each job's next operation, then the next task on the same machine by start.
                Assert.Equal(new[] { tasks[1], tasks[3] }, form.gestor_proyecto.DependantsOf(tasks[0]));
                // J2's first operation on M2 is followed by its next operation, then by J1's
                // operation that starts next on M2.
                Assert.Equal(new[] { tasks[3], tasks[1] }, form.gestor_proyecto.DependantsOf(tasks[2]));
                // J3's last operation is also the last on M2, so nothing depends on it.
                Assert.Empty(form.gestor_proyecto.DependantsOf(tasks[5]));

                Assert.Equal(new[] {
                    new object[] { "J1", "", "0", "6", "0" },
                    new object[] { "J2", "", "0", "7", "1" },
                    new object[] { "J3", "", "8", "14", "2" } }, Ui.JobRows(form));
                Assert.Equal(new[] { "M1", "M2" }, Ui.Field<Panel>(form, "panelDatosMaquinas").Controls.Cast<Control>().Select(x => x.Text));
                Assert.True(Ui.Field<ToolStripMenuItem>(form, "saveToolStripMenuItem").Enabled);
            }
        }

        [Fact]
        public void OpenWithoutScheduleDataShowsTheMessageThenTheErrorAndLoadsNothing()
        {
            using (WSchedule form = new WSchedule())
            {
                form.Show();
                int boxes = Ui.Answering(DialogResult.OK, () => Ui.Call(form, "LoadSchedule", Ui.WriteFile("[JOBS=1]\n[MACHINES=1]\n")));
                // Two boxes are shown, and Save stays disabled because nothing was loaded.
                Assert.Equal(2, boxes);
                Assert.False(Ui.Field<ToolStripMenuItem>(form, "saveToolStripMenuItem").Enabled);
            }
            // A second load that fails partway, on a job with no whole operation, keeps the first.
            using (WSchedule form = Ui.Open(Ui.Schedule))
            {
                ProjectManager loaded = form.gestor_proyecto;
                Job[] jobs = form.lista_trabajos;
                Ui.Answering(DialogResult.OK, () => Ui.Call(form, "LoadSchedule", Ui.WriteFile("[JOBS=2]\n[MACHINES=1]\n[SCHEDULE_DATA=0,0,3;0,5]\n")));
                Assert.Same(loaded, form.gestor_proyecto);
                Assert.Same(jobs, form.lista_trabajos);
                // The machine count stays 2, not the 1 of the failed file, and the chart still
                // draws the first manager.
                Assert.Equal(2, form.lista_maquinas.Length);
                Assert.Same(loaded, Ui.Field<ProjectManager>(form.diagrama, "project"));
            }
        }

        [Fact]
        public void SaveWritesTheScheduleAsTheChartHoldsItAndOpensAgain()
        {
            string path = Path.GetTempFileName();
            using (WSchedule form = Ui.Open(Ui.Schedule))
            {
                Task first = form.gestor_proyecto.Tasks.First();
                // The first task's dependants start at 4, after its new End of 4, so nothing else
                // moves.
                form.gestor_proyecto.SetStart(first, 1);
                // Saving shows one box.
                Assert.Equal(1, Ui.Answering(DialogResult.OK, () => Ui.Call(form, "SaveCurrentSchedule", path)));

                using (WSchedule again = Ui.Open(File.ReadAllText(path)))
                {
                    Assert.Equal(form.gestor_proyecto.Tasks.Select(Shape), again.gestor_proyecto.Tasks.Select(Shape));
                    Assert.Equal(1, again.gestor_proyecto.Tasks.First().Start);
                    // Release dates survive the round trip along with the task shapes.
                    Assert.Equal(new[] { 0, 1, 2 }, again.lista_trabajos.Select(x => x.ReleaseDate));
                }
            }
        }
    }
}

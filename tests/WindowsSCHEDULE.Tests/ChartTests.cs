/*
 * Checks the chart by what it paints. Bars are located with BarRectangle, the control is rendered
 * to a bitmap, and single pixels are compared by ARGB value. Mouse handlers are called directly,
 * and menu items and modal boxes go through the Ui helpers, so each test drives a shown WSchedule
 * the way a user would.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Braincase.GanttChart;
using WindowsFormsApplication1;
using Xunit;

namespace WindowsSCHEDULE.Tests
{
    public class ChartTests
    {
        static Bitmap Draw(Chart chart)
        {
            Bitmap bitmap = new Bitmap(chart.Width, chart.Height);
            chart.DrawToBitmap(bitmap, new Rectangle(0, 0, chart.Width, chart.Height));
            return bitmap;
        }

        static int Color(Bitmap bitmap, float x, float y)
        {
            return bitmap.GetPixel((int)x, (int)y).ToArgb();
        }

        static void Mouse(Chart chart, string handler, float x, float y)
        {
            // The protected handler is looked up on Control, but Invoke dispatches virtually, so
            // Chart's override runs.
            typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(chart, new object[] { new MouseEventArgs(MouseButtons.Left, 1, (int)x, (int)y, 0) });
        }

        static Task Task(WSchedule form, int index)
        {
            return form.gestor_proyecto.Tasks.ElementAt(index);
        }

        [Fact]
        public void EachTaskIsABarOfItsJobColorInItsMachineRow()
        {
            using (WSchedule form = Ui.Open(Ui.Schedule))
            {
                // Index 5 is J3's second operation, on M2 from 10 to 14, which holds the latest
                // End.
                Task last = Task(form, 5);
                RectangleF bar = form.diagrama.BarRectangle(last);
                int color = last.Job.Color.ToArgb();
                Bitmap bitmap = Draw(form.diagrama);

                Assert.Equal(color, Color(bitmap, bar.X + 3, bar.Y + 3));
                // The header at y 5, the M1 row one spacing above, and the gap left of the bar,
                // where J1 on M2 ended at 6, must all differ from the job's colour.
                Assert.NotEqual(color, Color(bitmap, bar.X + 3, 5));
                Assert.NotEqual(color, Color(bitmap, bar.X + 3, bar.Y + 3 - form.diagrama.BarSpacing));
                Assert.NotEqual(color, Color(bitmap, bar.X - 5, bar.Y + 3));
                // The latest End lies near the right edge: the whole schedule fills the width.
                Assert.InRange(bar.Right, form.diagrama.Width * 0.9f, form.diagrama.Width);
            }
        }

        [Fact]
        public void ClearAnsweredYesLeavesNoBarsAndNoLeavesThem()
        {
            using (WSchedule form = new WSchedule())
            {
                form.Show();
                ToolStripMenuItem clear = Ui.Field<ToolStripMenuItem>(form, "clearToolStripMenuItem");
                // With no schedule loaded, answering Yes still leaves the chart hidden.
                Ui.Answering(DialogResult.Yes, clear.PerformClick);
                Assert.False(form.diagrama.Visible);

                Ui.Call(form, "LoadSchedule", Ui.WriteFile(Ui.Schedule));
                RectangleF bar = form.diagrama.BarRectangle(Task(form, 0));
                int color = Task(form, 0).Job.Color.ToArgb();
                // Each click shows one box. No leaves the bar painted, and Yes below erases it.
                Assert.Equal(1, Ui.Answering(DialogResult.No, clear.PerformClick));
                Assert.Equal(color, Color(Draw(form.diagrama), bar.X + 3, bar.Y + 3));

                Assert.Equal(1, Ui.Answering(DialogResult.Yes, clear.PerformClick));
                Assert.NotEqual(color, Color(Draw(form.diagrama), bar.X + 3, bar.Y + 3));
            }
        }

        [Fact]
        public void ShowSlackDrawsTheGapBeforeTheEarliestDependant()
        {
            using (WSchedule form = Ui.Open(Ui.Schedule))
            {
                // J1 on M2 ends at 6; its dependant, J3 on M2, starts at 10.
                RectangleF bar = form.diagrama.BarRectangle(Task(form, 1));
                RectangleF next = form.diagrama.BarRectangle(Task(form, 5));
                // The midpoint of the four-unit gap, taken at the bar's mid-height, lies inside
                // the slack band, which covers the middle third of the bar.
                float x = (bar.Right + next.X) / 2, y = bar.Y + bar.Height / 2;
                int white = System.Drawing.Color.White.ToArgb();
                Assert.Equal(white, Color(Draw(form.diagrama), x, y));

                ToolStripMenuItem slack = Ui.Field<ToolStripMenuItem>(form, "slackToolStripMenuItem");
                // The same menu item turns slack on and then off again.
                slack.PerformClick();
                Assert.NotEqual(white, Color(Draw(form.diagrama), x, y));
                slack.PerformClick();
                Assert.Equal(white, Color(Draw(form.diagrama), x, y));
            }
        }

        [Fact]
        public void DraggingABarMovesItsTaskPushesItsDependantsAndRefreshesTheJobs()
        {
            using (WSchedule form = Ui.Open(Ui.Schedule))
            {
                // J2 on M1, from 4 to 7, dragged two units right.
                Task dragged = Task(form, 3);
                RectangleF bar = form.diagrama.BarRectangle(dragged);
                // Pixels per time unit, taken from the bar so that the test does not depend on the
                // control's width.
                float unit = bar.Width / dragged.Duration, y = bar.Y + bar.Height / 2;
                Action drag = () =>
                {
                    Mouse(form.diagrama, "OnMouseDown", bar.X + 5, y);
                    // The move only shifts the outline; the release, two units to the right, sets
                    // the task's Start.
                    Mouse(form.diagrama, "OnMouseMove", bar.X + 5 + unit, y);
                    Mouse(form.diagrama, "OnMouseUp", bar.X + 5 + 2 * unit, y);
                };

                // The first click turns dragging off, so the drag leaves Start at 4; the second
                // click turns it back on.
                Ui.Field<ToolStripMenuItem>(form, "allowDragAndDropToolStripMenuItem").PerformClick();
                drag();
                Assert.Equal(4, dragged.Start);

                Ui.Field<ToolStripMenuItem>(form, "allowDragAndDropToolStripMenuItem").PerformClick();
                drag();
                // J2 moves to 6 and ends at 9, pushing J3 on M1 from 8 to 9. That operation ends
                // at 11 and pushes J3's next operation from 10 to 11, ending at 15, which the J3
                // row shows.
                Assert.Equal(new[] { 6, 9, 11 }, new[] { dragged.Start, Task(form, 4).Start, Task(form, 5).Start });
                Assert.Equal(new object[] { "J3", "", "9", "15", "2" }, Ui.JobRows(form)[2]);
            }
        }
    }
}

/*
 * Turns the ProjectManager's tasks into pixels, and mouse drags back into new start times.
 * LatestEnd, UnitWidth and TimeToX map time to x so that the span from 0 to the latest End fills
 * the width. BarRectangle builds on them for both painting and hit testing, so a bar can be
 * pressed exactly where it is drawn. Init must run before anything is drawn; until then OnPaint
 * returns at once. The three mouse handlers share dragged_task and the two x fields with OnPaint,
 * which draws a dashed outline while a drag runs.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApplication1;

namespace Braincase.GanttChart
{
    public enum TimeScaleDisplay
    {
        UnitTime
    }

    /// <summary>
    /// Draws the tasks of a ProjectManager as a Gantt chart: a header band with the time units,
    /// then one row per machine with a bar per task in its job's color. The whole range from 0
    /// to the latest End is fitted to the width of the control.
    /// </summary>
    public class Chart : Control
    {
        const int margin = 20;
        const int min_label_spacing = 50;
        // A ruler band under the labels; the rows start below it.
        const int header_two_height = 20;

        /// <summary>
        /// Null until Init; OnPaint and OnMouseDown check it, so the chart draws and drags nothing
        /// before then.
        /// </summary>
        ProjectManager project;
        bool show_relations = true;
        bool show_slack = false;
        bool allow_task_drag_drop = true;
        TimeScaleDisplay time_scale_display;
        int bar_height = 20;
        int bar_spacing = 32;
        int header_one_height = 32;
        WSchedule main_form;
        /// <summary>
        /// The task whose bar was pressed, kept until the button is released; null when no drag is
        /// running.
        /// </summary>
        Task dragged_task;
        /// <summary>
        /// Pixel x where the drag began and where the pointer is now; OnPaint shifts the outline by
        /// their difference, and OnMouseUp turns the same difference into time units.
        /// </summary>
        int drag_start_x;
        int drag_x;

        public bool ShowRelations { get => show_relations; set => show_relations = value; }
        public bool ShowSlack { get => show_slack; set => show_slack = value; }
        public bool AllowTaskDragDrop { get => allow_task_drag_drop; set => allow_task_drag_drop = value; }
        public TimeScaleDisplay TimeScaleDisplay { get => time_scale_display; set => time_scale_display = value; }
        public int BarHeight { get => bar_height; set => bar_height = value; }
        public int BarSpacing { get => bar_spacing; set => bar_spacing = value; }
        public int HeaderOneHeight { get => header_one_height; set => header_one_height = value; }
        // The form whose Jobs grid is refreshed after a task has been dragged.
        public WSchedule MainForm { get => main_form; set => main_form = value; }

        public Chart()
        {
            Dock = DockStyle.Fill;
            BackColor = Color.White;
            DoubleBuffered = true;
            // Needed because UnitWidth depends on Width, so every resize rescales all bars and
            // labels.
            ResizeRedraw = true;
            Visible = false;
        }

        public void Init(ProjectManager manager)
        {
            project = manager;
            // Stops a drag begun on the previous project from carrying over to the new one.
            dragged_task = null;
            // Without tasks the chart stays hidden and the logo behind it shows.
            Visible = manager.Tasks.Any();
            Invalidate();
        }

        int LatestEnd()
        {
            // DefaultIfEmpty keeps Max from throwing on an empty task list, and the floor of 1
            // keeps UnitWidth from dividing by zero when every task ends at 0.
            return Math.Max(1, project.Tasks.Select(x => x.End).DefaultIfEmpty(0).Max());
        }

        float UnitWidth()
        {
            // Pixels per time unit. Example: an 840-pixel-wide control leaves 800 pixels between
            // the margins, so with the latest End at 16 each unit is 50 pixels. The floor of 1
            // keeps the ratio positive on a very narrow control.
            return Math.Max(1, Width - 2 * margin) / (float)LatestEnd();
        }

        float TimeToX(int time)
        {
            return margin + time * UnitWidth();
        }

        internal RectangleF BarRectangle(Task task)
        {
            // Rows are stacked by machine id below both header bands, and the bar is centred in
            // its row. With the defaults, machine 1 gives 32 + 20 + 32 + (32 - 20) / 2 = 90, and
            // the integer halving drops any odd pixel.
            float top = HeaderOneHeight + header_two_height + task.Machine.idMachine * BarSpacing + (BarSpacing - BarHeight) / 2;
            return new RectangleF(TimeToX(task.Start), top, task.Duration * UnitWidth(), BarHeight);
        }

        // Steps of 1, 5, 10, 50, 100, ... time units, the first that keeps the labels apart.
        int LabelStep()
        {
            int step = 1;
            // The step is multiplied by 5 and 2 in turn, and the loop ends because UnitWidth is
            // always positive. Example: at 3.125 pixels per unit, steps 1, 5 and 10 are all under
            // 50 pixels, so 50 is returned.
            for (int i = 0; step * UnitWidth() < min_label_spacing; i++)
            {
                step *= (i % 2 == 0) ? 5 : 2;
            }
            return step;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (project == null)
                return;
            Graphics graphics = e.Graphics;

            int rows_top = HeaderOneHeight + header_two_height;
            graphics.FillRectangle(Brushes.WhiteSmoke, 0, 0, Width, rows_top);
            graphics.DrawLine(Pens.Gray, 0, rows_top, Width, rows_top);
            int step = LabelStep();
            int latest_end = LatestEnd();
            // Minor ticks fall every fifth of a step and at least 1 unit apart. Ticks on a
            // multiple of the step are 10 pixels tall, the others 5.
            for (int time = 0; time <= latest_end; time += Math.Max(1, step / 5))
            {
                graphics.DrawLine(Pens.Gray, TimeToX(time), rows_top - (time % step == 0 ? 10 : 5), TimeToX(time), rows_top);
            }
            for (int time = 0; time <= latest_end; time += step)
            {
                float x = TimeToX(time);
                SizeF label = graphics.MeasureString(time.ToString(), Font);
                // Each label is centred on its tick and vertically within the top band, and it
                // gets a grid line down through all the rows.
                graphics.DrawString(time.ToString(), Font, Brushes.Black, x - label.Width / 2, (HeaderOneHeight - label.Height) / 2);
                graphics.DrawLine(Pens.Gainsboro, x, rows_top, x, Height);
            }

            foreach (Task task in project.Tasks)
            {
                RectangleF bar = BarRectangle(task);
                using (SolidBrush brush = new SolidBrush(task.Job.Color))
                {
                    graphics.FillRectangle(brush, bar);
                }
                graphics.DrawRectangle(Pens.Black, bar);
                SizeF name = graphics.MeasureString(task.Job.Name, Font);
                // The job name is drawn only when it fits strictly inside the bar.
                if (name.Width < bar.Width)
                {
                    graphics.DrawString(task.Job.Name, Font, Brushes.Black, bar.X + (bar.Width - name.Width) / 2, bar.Y + (bar.Height - name.Height) / 2);
                }

                // The slack runs from the task's End to the earliest Start of its dependants.
                if (ShowSlack && project.DependantsOf(task).Any())
                {
                    // Only the nearest dependant counts. The band covers the middle third of the
                    // bar's height and is skipped when a dependant starts at or before this End.
                    int slack = project.DependantsOf(task).Min(x => x.Start) - task.End;
                    if (slack > 0)
                    {
                        graphics.FillRectangle(Brushes.LightGray, bar.Right, bar.Y + bar.Height / 3, slack * UnitWidth(), bar.Height / 3);
                    }
                }

                if (ShowRelations)
                {
                    foreach (Task dependant in project.DependantsOf(task))
                    {
                        RectangleF target = BarRectangle(dependant);
                        // Each relation is a straight line from the right middle of this bar to
                        // the left middle of the dependant's bar.
                        graphics.DrawLine(Pens.Black, bar.Right, bar.Y + bar.Height / 2, target.X, target.Y + target.Height / 2);
                    }
                }
            }

            if (dragged_task != null)
            {
                RectangleF outline = BarRectangle(dragged_task);
                // The outline follows raw pixels, while the task itself moves only on release and
                // by whole units.
                outline.Offset(drag_x - drag_start_x, 0);
                using (Pen pen = new Pen(Color.Black) { DashStyle = DashStyle.Dash })
                {
                    graphics.DrawRectangle(pen, outline);
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (!AllowTaskDragDrop || project == null)
                return;
            // LastOrDefault picks the last-added matching bar, which is also the one painted on
            // top where bars overlap. A press outside every bar leaves null, so move and up do
            // nothing.
            dragged_task = project.Tasks.LastOrDefault(x => BarRectangle(x).Contains(e.Location));
            drag_start_x = e.X;
            drag_x = e.X;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragged_task == null)
                return;
            drag_x = e.X;
            Invalidate();
        }

        // The task moves by the distance dragged, in whole time units, and the ProjectManager
        // keeps it after its precedents and pushes its dependants.
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (dragged_task == null)
                return;
            // Math.Round sends halves to even: at 50 pixels per unit, a 130-pixel drag moves 3
            // units and a 125-pixel drag moves 2. SetStart may still place the task later, to keep
            // it at 0 or more and after its precedents.
            int moved = (int)Math.Round((e.X - drag_start_x) / UnitWidth());
            project.SetStart(dragged_task, dragged_task.Start + moved);
            dragged_task = null;
            Invalidate();
            // MainForm must be set before a drag ends, since the Jobs grid is refreshed through
            // it.
            MainForm.FillJobGrid();
        }
    }
}

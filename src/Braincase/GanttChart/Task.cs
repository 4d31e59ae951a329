namespace Braincase.GanttChart
{
    /// <summary>
    /// One bar of the chart: an operation of a job placed on a machine. Start and Duration are
    /// changed through the ProjectManager, which keeps the task after its precedents.
    /// </summary>
    public class Task
    {
        Machine machine;
        Job job;
        int start;
        int duration;

        public Machine Machine { get => machine; set => machine = value; }
        public Job Job { get => job; set => job = value; }
        public int Start { get => start; internal set => start = value; }
        public int Duration { get => duration; internal set => duration = value; }
        public int End { get => start + duration; }
    }
}

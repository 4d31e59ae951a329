using System;
using System.Collections.Generic;

namespace Braincase.GanttChart
{
    public enum TimeScale
    {
        Day
    }

    /// <summary>
    /// Holds the tasks in the order they were added and the precedence relations between them.
    /// A task never starts before 0 or before the End of any of its precedents, and a task that
    /// moves pushes its dependants along.
    /// </summary>
    public class ProjectManager
    {
        TimeScale time_scale;
        List<Task> tasks = new List<Task>();
        Dictionary<Task, List<Task>> precedents = new Dictionary<Task, List<Task>>();
        Dictionary<Task, List<Task>> dependants = new Dictionary<Task, List<Task>>();

        public TimeScale TimeScale { get => time_scale; set => time_scale = value; }
        public IEnumerable<Task> Tasks { get => tasks; }

        public void Add(Task task)
        {
            tasks.Add(task);
            precedents[task] = new List<Task>();
            dependants[task] = new List<Task>();
        }

        // Only records the order; the times in the schedule are left as they are.
        public void Relate(Task precedent, Task dependant)
        {
            precedents[dependant].Add(precedent);
            dependants[precedent].Add(dependant);
        }

        public IEnumerable<Task> DependantsOf(Task task)
        {
            return dependants[task];
        }

        public void SetStart(Task task, int start)
        {
            start = Math.Max(start, 0);
            foreach (Task precedent in precedents[task])
            {
                start = Math.Max(start, precedent.End);
            }
            task.Start = start;
            PushDependants(task);
        }

        public void SetDuration(Task task, int duration)
        {
            task.Duration = duration;
            PushDependants(task);
        }

        void PushDependants(Task task)
        {
            foreach (Task dependant in dependants[task])
            {
                if (dependant.Start < task.End)
                {
                    SetStart(dependant, task.End);
                }
            }
        }
    }
}

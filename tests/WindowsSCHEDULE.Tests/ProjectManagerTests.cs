/*
 * Checks the ProjectManager's scheduling rules on hand-built tasks: the lower bounds SetStart
 * applies, and how a later End spreads through chains of dependants.
 */
using Braincase.GanttChart;
using Xunit;

namespace WindowsSCHEDULE.Tests
{
    public class ProjectManagerTests
    {
        /// <summary>
        /// Tasks are placed before any relation exists, so the given start and duration are kept.
        /// </summary>
        static Task Add(ProjectManager manager, int start, int duration)
        {
            Task task = new Task();
            manager.Add(task);
            manager.SetStart(task, start);
            manager.SetDuration(task, duration);
            return task;
        }

        [Fact]
        public void SetStartStopsAtZeroAndAtTheLatestEndOfThePrecedents()
        {
            ProjectManager manager = new ProjectManager();
            Task a = Add(manager, 0, 5);
            Task b = Add(manager, 1, 2);
            Task c = Add(manager, 6, 1);
            manager.Relate(a, b);
            manager.Relate(c, b);
            // Relate alone leaves b at 1, even though a ends at 5.
            Assert.Equal(1, b.Start);

            // Moving b applies both bounds: max(2, a's End 5, c's End 7) = 7.
            manager.SetStart(b, 2);
            Assert.Equal(7, b.Start);
            manager.SetStart(a, -3);
            Assert.Equal(0, a.Start);
        }

        [Fact]
        public void SetStartPushesTheDependantsDownTheChainOnlyWhereTheyOverlap()
        {
            ProjectManager manager = new ProjectManager();
            Task a = Add(manager, 0, 2);
            Task b = Add(manager, 2, 2);
            Task c = Add(manager, 4, 2);
            Task far = Add(manager, 20, 1);
            manager.Relate(a, b);
            manager.Relate(b, c);
            manager.Relate(a, far);

            // a now ends at 5, so b goes from 2 to 5 and ends at 7, and c goes from 4 to 7. far
            // starts after 5 and stays where it is.
            manager.SetStart(a, 3);
            Assert.Equal(new[] { 3, 5, 7, 20 }, new[] { a.Start, b.Start, c.Start, far.Start });
            Assert.Equal(9, c.End);
        }

        [Fact]
        public void SetDurationPushesTheDependants()
        {
            ProjectManager manager = new ProjectManager();
            Task a = Add(manager, 0, 2);
            Task b = Add(manager, 2, 2);
            manager.Relate(a, b);

            // a's End rises from 2 to 5, past b's Start of 2.
            manager.SetDuration(a, 5);
            Assert.Equal(5, b.Start);
        }
    }
}

/*
 * Holds a job's id, name, release date and list of operations. Each new job also gets an opaque
 * chart color derived only from its id.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Braincase.GanttChart
{
    /// <summary>
    /// A job with its operations, chart color and release date.
    /// </summary>
    public class Job
    {
        int id;
        string name;
        Color color;
        int release_date;
        public List<Operation> Operations;

        public int idJob { get => id; set => id = value; }
        public string Name { get => name; set => name = value; }
        public Color Color { get => color; set => color = value; }
        public int ReleaseDate { get => release_date; set => release_date = value; }

        /// <summary>
        /// Both constructors start with an empty Operations list so operations can be added right
        /// away. This one sets the release date to zero.
        /// </summary>
        public Job(int _idJob) {
            idJob = _idJob;
            Operations = new List<Operation>();
            Color = _JobColor(idJob);
            ReleaseDate = 0;
        }

        public Job(int _idJob, int _ReleaseDate) {
            idJob = _idJob;
            Operations = new List<Operation>();
            Color = _JobColor(idJob);
            ReleaseDate = _ReleaseDate;
        }

        /// <summary>
        /// Seeding Random with the job id makes the color deterministic: every Job built with the
        /// same id gets the same color, though different ids can still produce similar or equal
        /// colors.
        /// </summary>
        Color _JobColor(int number){
            // Generate some pseudorandom Colors
            Random random = new Random(number);
            int R=random.Next(256);
            int G=random.Next(256);
            int B=random.Next(256);
            // Alpha 255 keeps the color fully opaque, and Next(256) keeps each channel within 0 to
            // 255.
            return Color.FromArgb(255,R,G,B);
        }
    }
}

/*
 * Passes a single integer progress value to event handlers; the constructor sets it and nothing
 * can change it afterwards.
 */
using System;

namespace UV8D
{
    /// <summary>
    /// ProgramThread's progress, from 2 to 496.
    /// </summary>
    public class ProgressEventArgs : EventArgs
    {
        private int progress;

        public ProgressEventArgs(int progress)
        {
            this.progress = progress;
        }

        public int Progress
        {
            get { return progress; }
        }
    }
}

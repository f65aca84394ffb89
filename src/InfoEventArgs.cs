using System;

namespace UV8D
{
    /// <summary>
    /// A message from ProgramThread. InfoType 1 and 2 carry a message to show (2 is the band
    /// check's list), 3 ends a failed run and 4 a successful one.
    /// </summary>
    public class InfoEventArgs : EventArgs
    {
        private string info;
        private int infoType;
        private bool completed;

        public InfoEventArgs(string info, int infoType, bool completed)
        {
            this.info = info;
            this.infoType = infoType;
            this.completed = completed;
        }

        public string Info
        {
            get { return info; }
        }

        public int InfoType
        {
            get { return infoType; }
        }

        public bool Completed
        {
            get { return completed; }
        }
    }
}

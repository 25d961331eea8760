/*
 * Event arguments carrying a single test count in a public, mutable field.
 */
using System;
namespace QCClient_Library
{
    public class WorkerEventArgs : EventArgs
    {
        public int TestsCount;

        /// <summary>
        /// TestsCount stays zero here.
        /// </summary>
        public WorkerEventArgs()
        { }

        public WorkerEventArgs(int cnt)
        {
            TestsCount = cnt;
        }
    }
}

/*
 * Declares a delegate type nested in Worker for event handlers.
 */
namespace QCClient_Library
{
    public partial class Worker
    {
        /// <summary>
        /// Handlers take the sending object and a WorkerEventArgs.
        /// </summary>
        public delegate void TestLoadedHandler(object sender, WorkerEventArgs e);
    }
}

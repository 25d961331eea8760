// Stands in for the Jira SOAP server: runs JiraServer until Ctrl+C.
// Usage: JiraSoapServer.exe [port] [data file]   (defaults: 8090, jiradata.xml beside the exe)
using System;
using System.Threading;

namespace JiraSoapServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8090;
            string dataFile = args.Length > 1 ? args[1] : JiraServer.DefaultDataFile;

            using (JiraServer server = new JiraServer(port, dataFile))
            {
                server.Start();
                Console.WriteLine("Jira SOAP stand-in listening on " + server.Url + " (data: " + server.DataFile + ")");

                ManualResetEvent stop = new ManualResetEvent(false);
                Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
                stop.WaitOne();
            }
            return 0;
        }
    }
}

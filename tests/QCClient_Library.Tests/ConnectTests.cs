using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QCClient_Library.Tests
{
    public class ConnectTests
    {
        [Fact]
        public void WorkerConnectsToAProjectAndListsDomainsAndProjects()
        {
            Worker worker = QC.Demo("connect");
            Assert.Equal(new[] { "DEFAULT", "AG" }, worker.GetDomains());
            Assert.Equal(new[] { "DEMO", "TRAINING" }, worker.GetProjects("DEFAULT"));
            Assert.Equal(new[] { "WOK511" }, worker.GetDomainsProjects()["AG"]);
            Assert.Equal(new[] { "Regression" }, worker.GetSubFolders("Subject"));

            worker.SelectProject("DEFAULT", "TRAINING", "admin", "admin");
            Assert.Equal(new[] { "admin", "bob" }, worker.GetUsers().Keys);

            worker.Disconnect();
            Assert.Empty(worker.GetSubFolders("Subject"));
        }

        [Fact]
        public void LoginChecksUserAndPasswordAndConnectChecksMembership()
        {
            Worker worker = new Worker("login");
            Assert.False(worker.Login("alice", "wrong"));
            Assert.False(worker.Login("carol", "carol123"));
            Assert.False(worker.Login());
            Assert.True(worker.Login("alice", "alice123"));
            Assert.Equal(new[] { "DEFAULT" }, worker.GetDomains());
            Assert.False(worker.Connect("DEFAULT", "TRAINING"));
            Assert.True(worker.Connect("DEFAULT", "DEMO"));

            worker.Logout();
            Assert.True(worker.Login());
        }

        [Fact]
        public void StopWorkerDisconnectsBeforeReleasingTheComClient()
        {
            Worker worker = QC.Demo("stop");
            // Marshal.ReleaseComObject needs the real COM client; the stand-in is a managed object.
            Assert.Throws<ArgumentException>(() => worker.StopWorker());
            Assert.Empty(worker.GetSubFolders("Subject"));
        }

        [Fact]
        public void UsersAndGroupsOfAProject()
        {
            Worker worker = QC.Demo("users");
            Dictionary<string, string> users = worker.GetUsers();
            Assert.Equal("True", users["alice"]);
            Assert.Equal("False", users["carol"]);
            Assert.Equal(new[] { "TDAdmin", "QATester", "Developer", "Viewer" }, worker.GetGroups("DEFAULT", "DEMO"));

            worker.AddUserInGroups("alice", "Developer", "Viewer");
            Assert.Equal(new[] { "QATester", "Developer", "Viewer" }, worker.GetUserGroups("DEFAULT", "DEMO", "alice"));
        }

        [Fact]
        public void WorkerAndLoggerWriteTheirLogs()
        {
            string previous = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(QC.NewFolder());
            try
            {
                Worker worker = QC.Demo("logs");
                worker.UpdateTestSetNew("Root\\Sprint 1", "Missing", new List<QC_Test>());
                Assert.Contains("QC connected", File.ReadAllText(Directory.GetCurrentDirectory() + @"\log.txt"));
                Assert.Contains("TestSet folder 'Root\\Sprint 1' was found!", File.ReadAllText("log_qc_processer.txt"));
                Assert.Contains("No test set found", File.ReadAllText("log_qc_processer.txt"));

                // logs that can't be written (a folder stands in their place) don't stop the work
                Directory.SetCurrentDirectory(QC.NewFolder());
                Directory.CreateDirectory(Directory.GetCurrentDirectory() + @"\log.txt");
                Directory.CreateDirectory("log_qc_processer.txt");
                Task<Worker> connecting = Task.Run(() => QC.Demo("logs-unwritable"));
                Assert.True(connecting.Wait(TimeSpan.FromSeconds(30)));
                connecting.Result.UpdateTestSetNew("Root\\Sprint 1", "Missing", new List<QC_Test>());
            }
            finally
            {
                Directory.SetCurrentDirectory(previous);
            }
        }

        [Fact]
        public void ProcessorKeepsExtractedTestsInXmlAndReplacesOneOfTheSameName()
        {
            TestCasesProcessor processor = new TestCasesProcessor(Path.Combine(QC.NewFolder(), "results.xml"));
            processor.UpdateResultXML(new QC_Test { TestName = "Login", Status = "Ready" });
            processor.UpdateResultXML(new QC_Test { TestName = "Logout" });
            processor.UpdateResultXML(new QC_Test { TestName = "LOGIN", Status = "Design" });

            List<QC_Test> read = processor.ReadResultsXML();
            Assert.Equal(new[] { "LOGIN", "Logout" }, read.Select(t => t.TestName));
            Assert.Equal("Design", read[0].Status);
        }

        [Fact]
        public void ProcessorLeavesAResultsFileThatItCannotReadFree()
        {
            string file = Path.Combine(QC.NewFolder(), "results.xml");
            File.WriteAllText(file, "");
            TestCasesProcessor processor = new TestCasesProcessor(file);

            Assert.Throws<InvalidOperationException>(() => processor.UpdateResultXML(new QC_Test { TestName = "Login" }));
            File.Open(file, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Close();
            Assert.Throws<InvalidOperationException>(() => processor.ReadResultsXML());
            File.Open(file, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Close();
        }
    }
}

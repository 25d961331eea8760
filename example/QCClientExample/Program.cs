using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using QCClient_Library;
using QCClient_Library.JiraWebReference1;
using QC_Extractor;
using RenreRix;

namespace QCClientExample
{
    /// <summary>
    /// One walk through the library against the QC stand-in (server "localhost") and the Jira stand-in.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            Worker worker = new Worker("DEFAULT", "DEMO", "admin", "admin", "localhost");
            foreach (string domain in worker.GetDomains())
                Console.WriteLine("Domain {0}: {1}", domain, string.Join(", ", worker.GetProjects(domain)));

            List<Fields> fields = worker.GetField();
            Console.WriteLine("Export fields: {0}", string.Join(", ", fields.Select(f => f.DisplayName)));

            QC_Test newTest = new QC_Test { TestName = "Search", Description = "Search by name", Status = "Ready" };
            newTest.Steps.Add(new QC_Step { StepName = "Step 1", Description = "Type a name", ExpectedResult = "Matches are listed" });
            worker.CreateTestPlan("Subject\\Imported", new List<QC_Test> { newTest });

            List<QC_Test> extracted = worker.RetrieveTestCases("Subject\\Regression\" OR \"Subject\\Imported", false, fields.Where(f => f.Type == "TC" || f.Type == "TS").ToList(), "", "TEST PLAN");
            TestCasesProcessor processor = new TestCasesProcessor("extract.xml");
            foreach (QC_Test test in extracted)
            {
                test.TestName = test.TestValues.First(v => v.Name == "Test Name (Test)").Value;
                test.IDTest = test.TestValues.First(v => v.Name == "Test ID (Test)").Value;
                processor.UpdateResultXML(test);
                Console.WriteLine("Extracted {0} (ID {1}) with {2} steps", test.TestName, test.IDTest, test.Steps.Count);
            }
            Console.WriteLine("extract.xml keeps {0} tests", processor.ReadResultsXML().Count);

            XlsWriter xls = new XlsWriter("extract.xls");
            xls.ReadWrite(extracted.ToDictionary(t => t.TestName, t => t.IDTest), 0, 1, true);
            Console.WriteLine("extract.xls sheets: {0}", string.Join(", ", xls.ListSheets()));

            worker.CreateTestSet("Root\\Sprint 2", "Imported " + DateTime.Now.Ticks, extracted);
            QC_Test result = extracted.First(t => t.TestName == "Login");
            result.Steps[0].CurrentExecutionStatus = "Passed";
            result.Steps[1].CurrentExecutionStatus = "Failed";
            worker.UpdateTestSetNew("Root\\Sprint 1", "Smoke", new List<QC_Test> { result });
            Console.WriteLine("Errors so far: {0}", ErrorsCollector.Error);

            foreach (RunCounts counts in worker.GetReport("Root\\Sprint 1", "TRUE"))
                Console.WriteLine("{0}: planned {1}, run {2}, passed {3}, failed {4}, defects {5}", counts.FolderName, counts.Planned, counts.Run, counts.Pass, counts.TotalFails, string.Join(" ", counts.Defects));

            foreach (KeyValuePair<string, string> file in worker.GetAttachedFiles("Subject\\Regression", "attachments", false))
                Console.WriteLine("Attachment of test {0}: {1}", file.Key, file.Value);

            JiraSoapServiceService jira = new JiraSoapServiceService();
            string token = jira.login("alice", "alice123");
            List<RemoteIssue> issues = jira.getIssuesFromJqlSearch(token, "project = QCI", 50).ToList();
            Console.WriteLine("Jira issues: {0}", string.Join(", ", issues.Select(i => i.key)));
            worker.CreateDefects(issues);
            worker.CreateRequiremants(issues, "Requirements\\Jira");
            Console.WriteLine("Requirements from Jira: {0}", string.Join(", ", worker.GetReqSubFolder("Requirements\\Jira")));

            File.Delete("users.xls");
            XlsWriter1 users = new XlsWriter1("users.xls");
            users.ReadWrite(worker.GetUsers(), 0, 0, "Users");
            users.Finalize();
            Console.WriteLine("users.xls written with {0} users", worker.GetUsers().Count);

            if (args.Contains("--dialog"))
            {
                wndProjMgr dialog = new wndProjMgr();
                dialog.admin = new Admin("localhost", "admin", "admin");
                dialog.worker = worker;
                dialog.UI = new UserInfo { UserName = "alice" };
                dialog.ShowDialog();
            }
            worker.Logout();
        }
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using TDAPIOLELib;
using Xunit;

namespace QCClient_Library.Tests
{
    public class TestPlanTests
    {
        private static QC_Test NewTest(string name, string description, string stepDescription)
        {
            QC_Test test = new QC_Test { TestName = name, Description = description, Status = "Ready" };
            test.Steps.Add(new QC_Step { StepName = "Step 1", Description = stepDescription, ExpectedResult = "Done" });
            return test;
        }

        [Fact]
        public void CreateTestPlanMakesThePathAddsNewTestsAndUpdatesExistingOnes()
        {
            Worker worker = QC.Demo("plan");
            worker.CreateTestPlan("Subject\\Imported\\Week 1", new List<QC_Test> { NewTest("Alpha", "first", "Open") });
            worker.CreateTestPlan("Subject\\Imported\\Week 1", new List<QC_Test> { NewTest("Alpha", "second", "Open again"), NewTest("Beta", "new", "Close") });

            List<QC_Test> tests = worker.RetrieveTestCases("Subject\\Imported\\Week 1", false, QC.FieldsOf(worker, "TC", "TS"), "", "TEST PLAN");
            Assert.Equal(new[] { "Alpha", "Beta" }, tests.Select(t => QC.Value(t, "Test Name (Test)")));
            Assert.Equal("second", QC.Value(tests[0], "Description (Test)"));
            Assert.Equal("Open again", tests[0].Steps.Single().StepValues.Single(v => v.Name == "Description (Design Step)").Values);

            // a test is updated by its whole name in any case, with or without steps; a name that holds another is a new test
            worker.CreateTestPlan("Subject\\Imported\\Week 1", new List<QC_Test> { new QC_Test { TestName = "ALPHA", Description = "third", Status = "Ready" }, NewTest("Alp", "short", "Open") });
            tests = worker.RetrieveTestCases("Subject\\Imported\\Week 1", false, QC.FieldsOf(worker, "TC"), "", "TEST PLAN");
            Assert.Equal(new[] { "Alpha", "Beta", "Alp" }, tests.Select(t => QC.Value(t, "Test Name (Test)")));
            Assert.Equal("third", QC.Value(tests[0], "Description (Test)"));

            Exception outside = Assert.Throws<Exception>(() => worker.CreateTestPlan("Plans\\Imported", new List<QC_Test> { NewTest("Gamma", "", "") }));
            Assert.Contains("doesn't exist", outside.Message);
        }

        [Fact]
        public void MergeKeepsTheOriginalValueWhereTheUpdateHasNone()
        {
            List<QC_Test> original = new List<QC_Test> { new QC_Test { TestName = "Login", Description = "old", Designer = "alice" } };
            List<QC_Test> update = new List<QC_Test> { new QC_Test { TestName = "LOGIN", Description = "new" }, new QC_Test { TestName = "Logout" } };

            List<QC_Test> merged = QC.Demo("merge").MergeTestCases(original, update);
            Assert.Equal(new[] { "LOGIN", "Logout" }, merged.Select(t => t.TestName));
            Assert.Equal("new", merged[0].Description);
            Assert.Equal("alice", merged[0].Designer);
        }

        [Fact]
        public void AttachmentsAreDownloadedByPathOrRootFolderWithTheReadyRule()
        {
            Worker worker = QC.Demo("attachments");

            string all = QC.NewFolder();
            Dictionary<string, string> xml = worker.GetAttachedFiles("Subject\\Regression", all, false);
            Assert.Equal(new[] { Path.Combine(all, "login.xml"), Path.Combine(all, "logout.xml") }, xml.Values);
            Assert.Equal(QC.TestId(worker, "Login"), xml.Keys.First());
            Assert.Equal("<test name=\"Login\" />", File.ReadAllText(Path.Combine(all, "login.xml")));
            Assert.True(File.Exists(Path.Combine(all, "login.txt")));

            string ready = QC.NewFolder();
            Assert.Equal(new[] { Path.Combine(ready, "login.xml") }, worker.GetAttachedFiles("Subject\\Regression", ready, true).Values);
            Assert.False(File.Exists(Path.Combine(ready, "logout.xml")));

            string underRoot = QC.NewFolder();
            Assert.Equal(2, worker.GetAttachedFiles("Regression", underRoot, false).Count);
            string readyUnderRoot = QC.NewFolder();
            Assert.Equal(new[] { Path.Combine(readyUnderRoot, "login.xml") }, worker.GetAttachedFiles("Regression", readyUnderRoot, true).Values);

            string bySet = QC.NewFolder();
            Assert.Equal(new[] { Path.Combine(bySet, "login.xml"), Path.Combine(bySet, "logout.xml") }, worker.GetAttachedFilesBasedOnTestSet("Root\\Sprint 1", "Smoke", bySet).Values);

            // a download that fails leaves the test checked in (a new server: the failing place stays on disk)
            string server = "attachments-" + Guid.NewGuid().ToString("N");
            worker = QC.Demo(server);
            TDConnection connection = new TDConnection();
            connection.InitConnectionEx("http://" + server + ":8080/qcbin");
            connection.ConnectProjectEx("DEFAULT", "DEMO", "admin", "admin");
            Test login = (Test)((TreeManager)connection.TreeManager)["Subject"].FindTests("Login")[1];
            Directory.CreateDirectory(((Attachment)((AttachmentFactory)login.Attachments).NewList("")[1]).FileName);
            Assert.Throws<Exception>(() => worker.GetAttachedFiles("Subject\\Regression", QC.NewFolder(), false));
            Assert.False(((VCS)login.VCS).IsLocked);
            Assert.Throws<Exception>(() => worker.GetAttachedFiles("Regression", QC.NewFolder(), true));
            Assert.False(((VCS)login.VCS).IsLocked);
            Assert.ThrowsAny<Exception>(() => worker.GetAttachedFilesBasedOnTestSet("Root\\Sprint 1", "Smoke", QC.NewFolder()));
            Assert.False(((VCS)login.VCS).IsLocked);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using QCClient_Library.JiraWebReference1;
using TDAPIOLELib;
using Xunit;

namespace QCClient_Library.Tests
{
    public class BrowseTests
    {
        [Fact]
        public void TestPlanAndTestLabTreesAreBrowsed()
        {
            Worker worker = QC.Demo("browse");
            Assert.Equal(new[] { "Automation" }, worker.GetSubFolders("Subject\\Regression", "Auto"));
            Assert.Equal(new[] { "Hotfix" }, worker.GetSubFoldersTestSet("Root\\Sprint 1"));

            Dictionary<string, List<string>> folders = worker.GetSubFoldersAndTestSet("ROOT");
            Assert.Equal(new[] { "Sprint 1" }, folders.Keys);
            Assert.Equal(new[] { "Smoke" }, folders["Sprint 1"]);

            Assert.Equal(new[] { "Root\\Sprint 1\\Hotfix" }, worker.GetAllDownTestLabSubfolders("Root\\Sprint 1"));
            Assert.Equal(new[] { "Hotfix", "Smoke" }, worker.GetTestSetNames("\"Root\\Sprint 1\""));
            Assert.True(worker.IsTestSetExisted("Root\\Sprint 1", "smoke"));
            Assert.False(worker.IsTestSetExisted("Root\\Sprint 1", "Smo"));
        }

        [Fact]
        public void ReleasesAndRequirementsTreesAreBrowsed()
        {
            Worker worker = QC.Demo("browse-releases");
            Assert.Equal(new[] { "R2026" }, worker.GetReleaseChilds("Releases"));
            Assert.Equal(new[] { "Release 1" }, worker.GetReleaseChilds("Releases\\R2026"));
            Assert.Equal(new[] { "Cycle 1", "Cycle 2" }, worker.GetReleaseChilds("Releases\\R2026\\Release 1"));

            Assert.Equal(new[] { "Login works", "Logout works" }, worker.GetReqSubFolder("Requirements\\Coverage"));
            Assert.Null(worker.GetReqSubFolder("Requirements\\Missing\\Deeper"));
        }

        [Fact]
        public void FieldsCarryTheSuffixOfTheirEntity()
        {
            List<Fields> fields = QC.Demo("fields").GetField();
            Assert.Equal(new[] { "Test Set (Test Set)", "Test Name (Test)", "Requirement Name (Requirement)", "Run Name (Run)", "Current Defect (Design Step)", "Status (Test Step)", "Release Name (Release)" },
                new[] { "CY_CYCLE", "TS_NAME", "RQ_REQ_NAME", "RN_RUN_NAME", "DS_USER_03", "ST_STATUS", "REL_NAME" }.Select(c => fields.Single(f => f.ColumName == c).DisplayName));
            Assert.DoesNotContain(fields, f => f.ColumName == "TS_STEPS" || f.ColumName == "ST_OBJ_ID" || f.ColumName == "TS_VTS");

            // a field without a column name sorts the same way from either side
            Fields unnamed = new Fields { DisplayName = "Status" };
            Fields named = new Fields { ColumName = "TS_STATUS", DisplayName = "Designer" };
            Assert.Equal(-Math.Sign(unnamed.CompareTo(named)), Math.Sign(named.CompareTo(unnamed)));
        }

        [Fact]
        public void RetrieveRequirementsCopiesCoverageToTheSecondServer()
        {
            SecondServer("127.0.0.1");

            // A tester covers the test on the first server through the OTA client.
            TDConnection connection = new TDConnection();
            connection.InitConnectionEx("http://requirements-source:8080/qcbin");
            connection.Login("admin", "admin");
            connection.Connect("AG", "WOK511");
            ReqFactory requirements = connection.ReqFactory;
            int folder = int.Parse(((string)requirements.Find(0, "RQ_REQ_NAME", "Coverage", 0, 0)[1]).Split(',')[0]);
            Req loginWorks = (Req)requirements.GetChildrenList(folder)[1];
            Test login = (Test)((TreeManager)connection.TreeManager)["Subject"].FindTests("Login")[1];
            loginWorks.AddCoverage(login.ID, 1);

            Worker source = new Worker("AG", "WOK511", "admin", "admin", "requirements-source");
            source.RetrieveRequirements("Coverage");

            Worker second = new Worker("AG", "WOK511", "test.user", "changeme", "127.0.0.1");
            List<QC_Test> covered = second.RetrieveTestCases("Requirements\\Coverage", false, QC.FieldsOf(second, "TC"), "", "REQUIREMENTS");
            Assert.Equal(new[] { "Login" }, covered.Select(t => QC.Value(t, "Test Name (Test)")));
        }

        [Fact]
        public void RetrieveRequirementsPairsTheRequirementsByNameWhereTheSecondServerHasFewer()
        {
            SecondServer("localhost");
            RemoteIssue audit = new RemoteIssue { key = "QCI-8", summary = "Audit" };
            RemoteIssue export = new RemoteIssue { key = "QCI-9", summary = "Export" };
            Worker source = new Worker("AG", "WOK511", "admin", "admin", "requirements-fewer");
            source.CreateRequiremants(new List<RemoteIssue> { audit, export }, "Requirements\\Coverage");
            new Worker("AG", "WOK511", "admin", "admin", "localhost").CreateRequiremants(new List<RemoteIssue> { export }, "Requirements\\Coverage");

            // the last requirement on the first server, which the second server has one place earlier, covers the test
            TDConnection connection = new TDConnection();
            connection.InitConnectionEx("http://requirements-fewer:8080/qcbin");
            connection.ConnectProjectEx("AG", "WOK511", "admin", "admin");
            ReqFactory requirements = connection.ReqFactory;
            int folder = int.Parse(((string)requirements.Find(0, "RQ_REQ_NAME", "Coverage", 0, 0)[1]).Split(',')[0]);
            List children = requirements.GetChildrenList(folder);
            Test login = (Test)((TreeManager)connection.TreeManager)["Subject"].FindTests("Login")[1];
            ((Req)children[children.Count]).AddCoverage(login.ID, 1);

            source.RetrieveRequirements("Coverage");

            Worker second = new Worker("AG", "WOK511", "test.user", "changeme", "localhost");
            List<QC_Test> covered = second.RetrieveTestCases("Requirements\\Coverage", false, QC.FieldsOf(second, "TC"), "", "REQUIREMENTS");
            Assert.Equal(new[] { "Login" }, covered.Select(t => QC.Value(t, "Test Name (Test)")));
        }

        private static void SecondServer(string server)
        {
            // App.config names the second server, but Mono's settings provider reads the config of the
            // entry assembly, which a test domain lacks: set the value here.
            SettingsBase settings = (SettingsBase)typeof(Worker).Assembly.GetType("QCClient_Library.Properties.Settings").GetProperty("Default").GetValue(null);
            settings["RequirementsServer"] = server;
        }
    }
}

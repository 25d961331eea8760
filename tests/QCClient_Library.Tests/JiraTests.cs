using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web.Services.Protocols;
using JiraSoapServer;
using QCClient_Library.JiraWebReference1;
using TDAPIOLELib;
using Xunit;

namespace QCClient_Library.Tests
{
    public class JiraTests
    {
        [Fact]
        public void JiraClientReturnsTypedIssuesOfTheSearch()
        {
            RemoteIssue[] issues = SearchJira("project = QCI");

            Assert.Equal(new[] { "QCI-1", "QCI-2", "QCI-3" }, issues.Select(i => i.key));
            RemoteIssue first = issues[0];
            Assert.Equal("Login page rejects a valid password", first.summary);
            Assert.Equal("alice", first.assignee);
            Assert.Equal("bob", first.reporter);
            Assert.Equal(new DateTime(2019, 3, 14, 10, 15, 0, DateTimeKind.Utc), first.created.Value.ToUniversalTime());
            Assert.Single(first.affectsVersions);
            Assert.Equal("customfield_12210", first.customFieldValues.Single().customfieldId);
            Assert.Equal(new[] { "P2" }, first.customFieldValues.Single().values);
        }

        [Fact]
        public void JiraClientRefusesAWrongPassword()
        {
            using (JiraServer server = new JiraServer(0))
            {
                server.Start();
                JiraSoapServiceService jira = new JiraSoapServiceService { Url = server.Url };
                Assert.Throws<SoapException>(() => jira.login("alice", "wrong"));
            }
        }

        [Fact]
        public void ImportsJiraIssuesAsDefectsAndRequirements()
        {
            List<RemoteIssue> issues = SearchJira("project = QCI").ToList();
            Worker worker = QC.Demo("jira-import");

            worker.CreateDefects(issues);
            worker.CreateRequiremants(issues, "Requirements\\Jira");

            string[] summaries = { "QCI-1 Login page rejects a valid password", "QCI-2 Report export misses the last row", "QCI-3 Crash when a test set is empty" };
            List<Bug> bugs = Bugs("jira-import");
            Assert.Equal(summaries, bugs.Select(b => b.Summary));
            Assert.Equal("P2", bugs[0]["BG_SEVERITY"]);
            Assert.Equal("alice", bugs[0]["BG_RESPONSIBLE"]);
            Assert.Equal(summaries, worker.GetReqSubFolder("Requirements\\Jira").Select(r => r.Trim('"')));
        }

        [Fact]
        public void CreateDefectsReplacesABugOfTheSameSummaryAndDefaultsSeverityToP4()
        {
            Worker worker = QC.Demo("jira-defects");

            worker.CreateDefects(new List<RemoteIssue>
            {
                new RemoteIssue { key = "QCI-1", summary = "Login page rejects a valid password", customFieldValues = new RemoteCustomFieldValue[0] }
            });

            Bug bug = Bugs("jira-defects").Single(b => b.Summary == "QCI-1 Login page rejects a valid password");
            Assert.Equal("P4", bug["BG_SEVERITY"]);
        }

        [Fact]
        public void CreateDefectsLogsAReplacementThatQCRefuses()
        {
            string previous = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(QC.NewFolder());
            try
            {
                // the quotes of the summary break the filter that finds the bug to replace
                QC.Demo("jira-quoted").CreateDefects(new List<RemoteIssue>
                {
                    new RemoteIssue { key = "QCI-4", summary = "Button \"Save\" stays grey", customFieldValues = new RemoteCustomFieldValue[0] }
                });
                Assert.Contains("existing defects of QCI-4 can't be removed", File.ReadAllText(Directory.GetCurrentDirectory() + @"\log.txt"));
            }
            finally
            {
                Directory.SetCurrentDirectory(previous);
            }
        }

        [Fact]
        public void CreateRequiremantsMakesTheFolderPathAndReplacesOnASecondImport()
        {
            Worker worker = QC.Demo("jira-requirements");
            List<RemoteIssue> issues = new List<RemoteIssue>
            {
                new RemoteIssue { key = "QCI-1", summary = "Login page rejects a valid password" },
                new RemoteIssue { key = "QCI-2", summary = "Report export misses the last row" }
            };

            worker.CreateRequiremants(issues, "Requirements\\Jira\\2019");
            worker.CreateRequiremants(issues, "Requirements\\Jira\\2019");

            Assert.Equal(new[] { "2019" }, worker.GetReqSubFolder("Requirements\\Jira"));
            Assert.Equal(new[] { "QCI-1 Login page rejects a valid password", "QCI-2 Report export misses the last row" },
                worker.GetReqSubFolder("Requirements\\Jira\\2019").Select(r => r.Trim('"')));
        }

        [Fact]
        public void RequirementPathsThatRepeatTheirLastNameAreWalkedByPosition()
        {
            Worker worker = QC.Demo("jira-repeated");
            List<RemoteIssue> issues = new List<RemoteIssue> { new RemoteIssue { key = "QCI-1", summary = "Login page rejects a valid password" } };

            worker.CreateRequiremants(issues, "Requirements\\Jira\\Jira");
            worker.CreateRequiremants(issues, "Requirements\\Jira\\Jira");

            Assert.Equal(new[] { "Jira" }, worker.GetReqSubFolder("Requirements\\Jira"));
            Assert.Equal(new[] { "QCI-1 Login page rejects a valid password" }, worker.GetReqSubFolder("Requirements\\Jira\\Jira").Select(r => r.Trim('"')));

            // the requirement covers a test: the extract of the path finds it once
            TDConnection connection = new TDConnection();
            connection.InitConnectionEx("http://jira-repeated:8080/qcbin");
            connection.ConnectProjectEx("DEFAULT", "DEMO", "admin", "admin");
            ReqFactory requirements = connection.ReqFactory;
            int inner = int.Parse(((string)requirements.Find(0, "RQ_REQ_NAME", "Jira", 0, 0)[2]).Split(',')[0]);
            Test login = (Test)((TreeManager)connection.TreeManager)["Subject"].FindTests("Login")[1];
            ((Req)requirements.GetChildrenList(inner)[1]).AddCoverage(login.ID, 1);
            List<Fields> names = worker.GetField().Where(f => f.ColumName == "TS_NAME").ToList();
            Assert.Equal(new[] { "Login" }, worker.RetrieveTestCases("Requirements\\Jira\\Jira", false, names, "", "REQUIREMENTS").Select(t => QC.Value(t, "Test Name (Test)")));
        }

        private static RemoteIssue[] SearchJira(string jql)
        {
            using (JiraServer server = new JiraServer(0))
            {
                server.Start();
                JiraSoapServiceService jira = new JiraSoapServiceService { Url = server.Url };
                string token = jira.login("alice", "alice123");
                return jira.getIssuesFromJqlSearch(token, jql, 50);
            }
        }

        private static List<Bug> Bugs(string server)
        {
            TDConnection con = new TDConnection();
            con.InitConnectionEx("http://" + server + ":8080/qcbin");
            con.Login("admin", "admin");
            con.Connect("DEFAULT", "DEMO");
            return con.BugFactory.NewList("").Cast<Bug>().ToList();
        }
    }
}

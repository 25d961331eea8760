using System;
using System.Collections.Generic;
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

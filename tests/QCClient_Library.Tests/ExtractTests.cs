using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Xunit;

namespace QCClient_Library.Tests
{
    public class ExtractTests
    {
        [Fact]
        public void TestPlanExtractFollowsTheFilterAndRaisesItsEvents()
        {
            Worker worker = QC.Demo("extract-plan");
            int started = -1;
            int loaded = 0;
            worker.LoadingStarted += (sender, e) => started = e.TestsCount;
            worker.TestLoaded += (sender, e) => loaded++;

            List<Filters> ready = new List<Filters> { new Filters { ColumnName = "TS_STATUS", FilterValue = "Ready" } };
            List<QC_Test> tests = worker.RetrieveTestCases("\"Subject\\Regression\"", false, QC.FieldsOf(worker, "TC", "TS"), "", "TEST PLAN", false, ready);

            Assert.Equal(3, started);
            Assert.Equal(3, loaded);
            Assert.Equal(new[] { "Nightly Build", "Smoke Script", "Login" }, tests.Select(t => QC.Value(t, "Test Name (Test)")));
            QC_Test login = tests[2];
            Assert.Equal("Subject\\Regression", QC.Value(login, "Subject (Test)"));
            Assert.Equal(new[] { "login.xml", "login.txt" }, login.Attachments.Select(a => a.Attachment));
            Assert.Equal(new[] { "Step 1", "Step 2" }, login.Steps.Select(s => s.StepName));
            Assert.Equal("DEF-7, DEF-9", login.Steps[1].StepValues.Single(v => v.Name == "Current Defect (Design Step)").Values);
        }

        [Fact]
        public void TestLabExtractReadsTheNamedTestSetWithThreads()
        {
            Worker worker = QC.Demo("extract-lab");
            List<QC_Test> tests = worker.RetrieveTestCases("Root\\Sprint 1", false, QC.FieldsOf(worker, "CY"), "Smoke", "TEST LAB", true);

            Assert.Equal(3, tests.Count);
            Assert.All(tests, t => Assert.Equal("Smoke", QC.Value(t, "Test Set (Test Set)")));
            Assert.All(tests, t => Assert.Equal("Root\\Sprint 1", QC.Value(t, "Test Set Folder (Test Set)")));

            // a test-set filter that QC refuses stops the extract, in place of taking every test set
            List<Filters> refused = new List<Filters> { new Filters { ColumnName = "CY_STATUS", FilterValue = "\"Open" } };
            Assert.Throws<Exception>(() => worker.RetrieveTestCases("Root\\Sprint 1", false, QC.FieldsOf(worker, "CY"), "", "TEST LAB", false, refused));

            // a test whose capture fails is left out, and its task takes the next one
            int loaded = 0;
            worker.TestLoaded += (sender, e) =>
            {
                if (Interlocked.Increment(ref loaded) == 1)
                    throw new InvalidOperationException("stopped by the listener");
            };
            Assert.Equal(2, worker.RetrieveTestCases("Root\\Sprint 1", false, QC.FieldsOf(worker, "CY"), "Smoke", "TEST LAB", true).Count);
        }

        [Fact]
        public void RequirementsAndReleasesExtractTheCoveredAndAssignedTests()
        {
            Worker worker = QC.Demo("extract-requirements");
            List<Fields> names = worker.GetField().Where(f => f.ColumName == "TS_NAME").ToList();

            List<QC_Test> covered = worker.RetrieveTestCases("Requirements\\Coverage", false, names, "", "REQUIREMENTS");
            Assert.Equal(new[] { "Login", "Logout" }, covered.Select(t => QC.Value(t, "Test Name (Test)")));

            // Cycle 1: the tests of test set Smoke, then those of the requirements aimed at it.
            List<QC_Test> cycle = worker.RetrieveTestCases("Releases\\R2026\\Release 1\\Cycle 1", false, names, "", "RELEASES");
            Assert.Equal(new[] { "Login", "Logout", "Nightly Build", "Login" }, cycle.Select(t => QC.Value(t, "Test Name (Test)")));
            List<QC_Test> release = worker.RetrieveTestCases("Releases\\R2026\\Release 1", false, names, "", "RELEASES");
            Assert.Equal(5, release.Count);
        }

        [Fact]
        public void AutomatedTestsInNoTestSetOfTheFolderAreListed()
        {
            Worker worker = QC.Demo("unran");
            List<QC_Test> scripts = worker.GetListOfUnranScripts("Root\\Sprint 1", new List<Fields>());
            Assert.Equal(new[] { "Smoke Script" }, scripts.Select(t => QC.Value(t, "Name")));
        }
    }
}

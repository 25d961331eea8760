using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Xunit;

namespace QCClient_Library.Tests
{
    public class TestLabTests
    {
        private static QC_Test Result(string id, params string[] statuses)
        {
            QC_Test test = new QC_Test { IDTest = id };
            for (int i = 0; i < statuses.Length; i++)
            {
                test.Steps.Add(new QC_Step { StepName = "Step " + (i + 1), CurrentExecutionStatus = statuses[i], TimeTaken = "2", Description = "Done " + (i + 1), Message = "Seen " + (i + 1) });
            }
            return test;
        }

        private static string StepValue(QC_Step step, string name)
        {
            return step.StepValues.Single(v => v.Name == name).Values;
        }

        [Fact]
        public void CreateTestSetAddsTheTestsAndRefusesAnExistingNameOrAPathOutsideRoot()
        {
            Worker worker = QC.Demo("testset");
            List<QC_Test> tests = new List<QC_Test> { new QC_Test { IDTest = QC.TestId(worker, "Login") }, new QC_Test { IDTest = "999" } };
            worker.CreateTestSet("Root\\Sprint 2\\Week 1", "Regression", tests);

            Assert.True(worker.IsTestSetExisted("Root\\Sprint 2\\Week 1", "Regression"));
            Assert.Single(worker.RetrieveTestCases("Root\\Sprint 2\\Week 1", false, QC.FieldsOf(worker, "CY"), "Regression", "TEST LAB"));
            Assert.Contains("Issue appears during copy designsteps", ErrorsCollector.Error);

            Assert.Throws<IOException>(() => worker.CreateTestSet("Root\\Sprint 2\\Week 1", "Regression", tests));
            Exception outside = Assert.Throws<Exception>(() => worker.CreateTestSet("Lab\\Sprint 2", "Other", tests));
            Assert.Contains("doesn't exist", outside.Message);
        }

        [Fact]
        public void UpdateTestSetNewRecordsARunWithItsStepsAndWritesThemBackToTheTest()
        {
            Worker worker = QC.Demo("record");
            worker.UpdateTestSetNew("Root\\Sprint 1", "Smoke", new List<QC_Test> { Result(QC.TestId(worker, "Login"), "Passed", "Failed") });

            QC_Test login = worker.RetrieveTestCases("Root\\Sprint 1", false, QC.FieldsOf(worker, "RN", "ST"), "Smoke", "TEST LAB")[0];
            Assert.Equal(new[] { "Failed", "4" }, new[] { StepValue(login.Steps[0], "Status (Run)"), StepValue(login.Steps[0], "Duration (Run)") });
            Assert.Equal(new[] { "Step 1", "Step 2" }, login.Steps.Skip(1).Select(s => s.StepName));
            Assert.Equal(new[] { "Failed", "Seen 2" }, new[] { StepValue(login.Steps[2], "Status (Test Step)"), StepValue(login.Steps[2], "Actual Result (Test Step)") });

            QC_Test design = worker.RetrieveTestCases("Subject\\Regression", false, QC.FieldsOf(worker, "TS"), "Login", "TEST PLAN")[0];
            Assert.Equal("Done 2", StepValue(design.Steps[1], "Description (Design Step)"));

            // each run step takes the result of the step of its own name, not of one whose name it holds
            QC_Test check = new QC_Test { TestName = "Check", Status = "Ready" };
            check.Steps.Add(new QC_Step { StepName = "Check login" });
            check.Steps.Add(new QC_Step { StepName = "Check" });
            worker.CreateTestPlan("Subject\\Imported", new List<QC_Test> { check });
            string checkId = QC.TestId(worker, "Check");
            worker.CreateTestSet("Root\\Sprint 2", "Checks", new List<QC_Test> { new QC_Test { IDTest = checkId } });
            QC_Test checkResult = Result(checkId, "Passed", "Failed");
            checkResult.Steps[0].StepName = "Check login";
            checkResult.Steps[1].StepName = "Check";
            worker.UpdateTestSetNew("Root\\Sprint 2", "Checks", new List<QC_Test> { checkResult });
            QC_Test checkRun = worker.RetrieveTestCases("Root\\Sprint 2", false, QC.FieldsOf(worker, "ST"), "Checks", "TEST LAB")[0];
            Assert.Equal(new[] { "Passed", "Failed" }, checkRun.Steps.Skip(1).Select(s => StepValue(s, "Status (Test Step)")));
        }

        [Fact]
        public void UpdateTestSetNewCollectsTheErrorsOfATestAndRefusesAMissingFolder()
        {
            Worker worker = QC.Demo("record-errors");
            QC_Test login = Result(QC.TestId(worker, "Login"), "Passed");
            login.Steps[0].TimeTaken = "two";
            worker.UpdateTestSetNew("Root\\Sprint 1", "Smoke", new List<QC_Test> { login });

            Assert.Contains("Issue appears in testset Smoke. Design step Login.", ErrorsCollector.Error);
            Assert.Throws<COMException>(() => worker.UpdateTestSetNew("Root\\Sprint 9", "Smoke", new List<QC_Test>()));
        }

        [Fact]
        public void ReportCountsTheRunStatusesThatTheStepsGiveAndCollectsTheirDefects()
        {
            Worker worker = QC.Demo("report");
            string login = QC.TestId(worker, "Login");
            worker.UpdateTestSetNew("Root\\Sprint 1", "Smoke", new List<QC_Test>
            {
                Result(login, "Passed", "Blocked"),
                Result(QC.TestId(worker, "Logout"), "Failed", "Blocked", "Passed")
            });
            worker.UpdateTestSetNew("Root\\Sprint 1\\Hotfix", "Hotfix", new List<QC_Test> { Result(login, "Passed", "Failed", "Not Completed") });

            List<RunCounts> report = worker.GetReport("Root\\Sprint 1", "TRUE");
            RunCounts all = report[0];
            Assert.Equal(new[] { "Cumulative", "Hotfix" }, report.Select(r => r.FolderName));
            Assert.Equal(new[] { 4, 4, 2, 2, 0 }, new[] { all.Total, all.Planned, all.Run, all.NotRun, all.NA });
            Assert.Equal(new[] { 1, 1, 1, 0, 0, 0 }, new[] { all.Blocked, all.NewFails, all.TotalFails, all.OldFails, all.BlockingFails, all.Pass });
            Assert.Equal(new[] { "Login ; ", "Logout ; " }, new[] { all.Blocked_IDs, all.NewFails_IDs });
            Assert.Equal(new[] { "DEF-7|Login", "DEF-9|Login", "DEF-8|Logout" }, all.Defects);
            Assert.Equal(new[] { 2, 1 }, new[] { all.def_Blocked, all.def_NewFails });

            worker.UpdateTestSetNew("Root\\Sprint 1\\Hotfix", "Hotfix", new List<QC_Test> { Result(login, "N/A", "Passed") });
            RunCounts hotfix = worker.GetReport("Root\\Sprint 1", "TRUE")[1];
            Assert.Equal(new[] { 1, 1, 0, 1 }, new[] { hotfix.Planned, hotfix.Run, hotfix.NotRun, hotfix.Pass });
        }
    }
}

/*
 * Records test-plan results as new runs on matching test instances in a Quality Center test set,
 * using the TDAPIOLELib COM API through the shared TDCON connection. UpdateTestSetNew resolves the
 * folder by path and finds the test sets by name. For each test-plan entry, it scans every test
 * instance in each set for one whose TestId equals the entry's IDTest. Each match gets a
 * time-stamped run, an overall status derived from its step statuses, per-step field updates
 * matched by step name, and a checkout, step copy and check-in of the underlying test. Progress
 * goes to Parameters.CurrentStep and TotalSteps, messages to Logger, and caught failures to
 * ErrorsCollector.Error, which keeps the loops going.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using TDAPIOLELib;

namespace QCClient_Library
{
    public partial class Worker
    {
        /// <summary>
        /// Update the test sets in a QC
        /// </summary>
        public void UpdateTestSetNew(string strPath, string strNameTestSet, List<QC_Test> listDataFromTestPlan)
        {
            // When TDCON is not connected, the method returns without logging, throwing or
            // touching any progress values.
            if (TDCON.Connected)
            {
                string str = string.Format("{0} - Connection to server {1} \n     Project:  {2} \n      Domain:  {3} \n User: {4} \n", DateTime.Now.ToLocalTime().ToString(), TDCON.ServerName,
                                             TDCON.ProjectName, TDCON.DomainName,
                                            TDCON.UserName);
                Logger.WriteToLogFile(str);
                TestSetTreeManager testSetTreeManager = (TestSetTreeManager)TDCON.TestSetTreeManager;
                // The folder is looked up by its full tree path in the test lab; a null result
                // leads to the COMException thrown at the end of this method.
                TestSetFolder testSetFolder = (TestSetFolder)testSetTreeManager[strPath];
                if (testSetFolder != null)
                {
                    str = string.Format("{0} - TestSet folder '{1}' was found!", DateTime.Now.ToLocalTime().ToString(), strPath);
                    Logger.WriteToLogFile(str);

                    // Only test sets whose names match strNameTestSet are returned, so several
                    // sets with the same name in this folder are each updated in turn.
                    List objList = testSetFolder.FindTestSets(strNameTestSet, false, "");
                    if (objList != null)
                    {
                        // Each found test set is handled inside its own try, so an exception in
                        // one set is recorded and the next set is still processed.
                        foreach (object objItem in objList)
                        {
                            try
                            {
                                // The count logged is the number of sets that matched the name,
                                // not every set in the folder, and it is written once per set
                                // handled.
                                str = string.Format("{0} - Folder '{1}' contains {2} testsets", DateTime.Now.ToLocalTime().ToString(), strPath, objList.Count.ToString());
                                Logger.WriteToLogFile(str);

                                TestSet testSet = (TestSet)objItem;
                                TSTestFactory tsTestFactory = testSet.TSTestFactory;
                                // An empty filter lists every test instance in the set; this list
                                // is read once per set and reused for every test-plan entry below.
                                List tsTestList = tsTestFactory.NewList("");
                                // Progress is reset for each test set: TotalSteps is the number of
                                // test-plan entries, and CurrentStep counts entries handled,
                                // whether or not any instance matched.
                                Parameters.CurrentStep = 0;
                                Parameters.TotalSteps = listDataFromTestPlan.Count;
                                foreach (QC_Test _qcTest in listDataFromTestPlan)
                                {
                                    // Every instance is checked against every entry, so an IDTest
                                    // that appears twice in listDataFromTestPlan produces two runs
                                    // on the same instance.
                                    foreach (object objItemTest in tsTestList)
                                    {
                                        // An exception for one instance, including a non-numeric
                                        // TimeTaken or a failed checkout, is caught below and
                                        // recorded; scanning continues with the next instance.
                                        try
                                        {
                                            TSTest tsTest = (TSTest)objItemTest;
                                            // The numeric TestId is compared as text, so IDTest
                                            // must hold the plain decimal id, for example "42",
                                            // with no padding or prefix.
                                            if (tsTest.TestId.ToString() == _qcTest.IDTest)
                                            {

                                                // No Post is called on tsTest anywhere below, so its
                                                // field writes (TC_USER_03, TC_USER_04 and
                                                // TC_USER_05) rely on AutoPost being switched on
                                                // here.
                                                tsTest.AutoPost = true;
                                                tsTest["TC_USER_03"] = "No";                                                
                                                RunFactory runFactory = (RunFactory)tsTest.RunFactory;
                                                // The run name joins the long time and the short
                                                // date with ':', '/', ',' and ' ' replaced by '_'; a
                                                // time shown as 14:05:09 becomes 14_05_09. Both
                                                // parts follow the current culture's formats.
                                                Run run = (Run)runFactory.AddItem((string.Format("Run_{0}_{1}", DateTime.Now.ToLongTimeString().Replace(':', '_').Replace('/', '_').Replace(',', '_').Replace(' ', '_'), DateTime.Now.Date.ToShortDateString().Replace(':', '_').Replace('/', '_').Replace(',', '_').Replace(' ', '_'))));
                                                List<string> statusList = new List<string>();
                                                string fieldStatus = string.Empty;
                                                // The distinct non-empty step statuses are collected
                                                // in upper case, so "passed" and "Passed" count
                                                // once; steps with an empty status are left out.
                                                for (int i = 0; i < _qcTest.GetNumberSteps; i++)
                                                {
                                                    if (!statusList.Contains(_qcTest.Steps[i].CurrentExecutionStatus.ToUpper()) & _qcTest.Steps[i].CurrentExecutionStatus.Length > 0)
                                                    {
                                                        statusList.Add(_qcTest.Steps[i].CurrentExecutionStatus.ToUpper());
                                                    }
                                                }
                                                int seconds = 0;
                                                // TimeTaken values are parsed as whole integers and
                                                // summed; null values are skipped, while an empty or
                                                // non-numeric string throws and aborts this
                                                // instance.
                                                for (int i = 0; i < _qcTest.GetNumberSteps; i++)
                                                {
                                                    if (_qcTest.Steps[i].TimeTaken != null)
                                                    {
                                                        seconds = seconds + int.Parse(_qcTest.Steps[i].TimeTaken);
                                                    }
                                                }

                                                // The overall status is the first entry of a fixed
                                                // precedence list found among the step statuses. For
                                                // steps "passed", "Failed" and "", the set is
                                                // {PASSED, FAILED} and "Failed" wins. A set holding
                                                // only unlisted statuses, such as {SKIPPED}, falls
                                                // through to "No Run".
                                                if (statusList.Count > 0)
                                                {

                                                    if (statusList.Contains("Not Completed".ToUpper()))
                                                    {
                                                        fieldStatus = "Not Completed";
                                                    }
                                                    else
                                                        if (statusList.Contains("Blocking Fail".ToUpper()))
                                                        {
                                                            fieldStatus = "Blocking Fail";
                                                        }
                                                        else
                                                            if (statusList.Contains("Failed".ToUpper()))
                                                            {
                                                                fieldStatus = "Failed";
                                                            }
                                                            else
                                                                if (statusList.Contains("Old Fail".ToUpper()))
                                                                {
                                                                    fieldStatus = "Old Fail";
                                                                }
                                                                else if (statusList.Contains("Known Fail".ToUpper()))
                                                                {
                                                                    fieldStatus = "Known Fail";
                                                                }
                                                                else if (statusList.Contains("Blocked".ToUpper()))
                                                                {
                                                                    fieldStatus = "Blocked";
                                                                }
                                                                else if (statusList.Contains("Passed".ToUpper()))
                                                                {
                                                                    fieldStatus = "Passed";
                                                                }
                                                                else if (statusList.Contains("N/A".ToUpper()))
                                                                {
                                                                    fieldStatus = "N/A";
                                                                }
                                                                else
                                                                    fieldStatus = "No Run";

                                                }
                                                else
                                                {
                                                    // With no steps, or no step with a non-empty status,
                                                    // the run takes the status recorded on the test-plan
                                                    // entry itself.
                                                    fieldStatus = _qcTest.CurrentExecutionStatus;
                                                }
                                                run["RN_HOST"] = Parameters.GetHostName;
                                                run["RN_DURATION"] = seconds;
                                                // TC_USER_04 becomes "Y" only when the instance
                                                // already had a status that differs
                                                // case-insensitively from the new one. For example,
                                                // "Passed" before and "Failed" now gives "Y", while
                                                // "passed" and "Passed" give "N". An empty previous
                                                // status always gives "N".
                                                if (tsTest.Status.Length > 0)
                                                {
                                                    if (tsTest.Status.ToLower().CompareTo(fieldStatus.ToLower()) == 0)
                                                    {
                                                        tsTest["TC_USER_04"] = "N";
                                                    }
                                                    else
                                                    {
                                                        tsTest["TC_USER_04"] = "Y";
                                                    }
                                                }
                                                else
                                                {
                                                    tsTest["TC_USER_04"] = "N";
                                                }
                                                // The status is read from the instance before this
                                                // assignment, so the comparison above sees the value
                                                // from before this run.
                                                run.Status = fieldStatus;
                                                // The run is posted first, and its design steps are
                                                // copied afterwards, so the StepFactory listing
                                                // below returns those copied steps.
                                                run.Post();
                                                run.CopyDesignSteps();

                                                str = string.Format("{0} - TESTSET {1}. Added the new run {2} with status {3}", DateTime.Now.ToLocalTime().ToString(), tsTest.Name, run.Name, fieldStatus);
                                                Logger.WriteToLogFile(str);
                                                StepFactory stepFactory = run.StepFactory;
                                                // An empty filter lists every step of the new run.
                                                List stepList = stepFactory.NewList("");
                                                // traceList keeps distinct ST_USER_02 values in
                                                // first-seen order. Steps carrying "R1", "R2" and
                                                // "R1" give "R1,R2" in TC_USER_05.
                                                List<string> traceList = new List<string>();
                                                foreach (object objItemStep in stepList)
                                                {
                                                    Step step = (Step)objItemStep;
                                                    if (step["ST_USER_02"] != null)
                                                    {
                                                        if (!traceList.Contains(step["ST_USER_02"].ToString()))
                                                        {
                                                            traceList.Add(step["ST_USER_02"].ToString());
                                                        }
                                                    }

                                                    // Run steps are matched to test-plan steps by name,
                                                    // ignoring case. When two test-plan steps share a
                                                    // name, each is posted in turn and the later one's
                                                    // values remain.
                                                    for (int i = 0; i < _qcTest.GetNumberSteps; i++)
                                                    {
                                                        if (step.Name.ToUpper() == _qcTest.Steps[i].StepName.ToUpper())
                                                        {
                                                            // The log line captures the status, expected result
                                                            // and description before they are overwritten, which
                                                            // gives a trace of the change.
                                                            str = string.Format("{0} - Step {1} : \n                      field 'ST_STATUS' value before '{2}' after '{3}' \n                      field 'ST_EXPECTED' value before '{4}' after '{5}' \n                      field 'ST_DESCRIPTION' value before '{6}' after '{7}'", DateTime.Now.ToLocalTime().ToString(), step.Name, step["ST_STATUS"].ToString(), _qcTest.Steps[i].CurrentExecutionStatus, step["ST_EXPECTED"], _qcTest.Steps[i].ExpectedResult, step["ST_DESCRIPTION"], _qcTest.Steps[i].Description);
                                                            Logger.WriteToLogFile(str);
                                                            step["ST_STATUS"] = _qcTest.Steps[i].CurrentExecutionStatus;
                                                            step["ST_EXPECTED"] = _qcTest.Steps[i].ExpectedResult;
                                                            step["ST_DESCRIPTION"] = _qcTest.Steps[i].Description;
                                                            step["ST_USER_01"] = _qcTest.Steps[i].Comments;
                                                            step["ST_USER_04"] = _qcTest.Steps[i].InputData;
                                                            step["ST_ACTUAL"] = _qcTest.Steps[i].Message;
                                                            // Each matched step is posted on its own as soon as
                                                            // its fields are set, so a later failure leaves the
                                                            // earlier steps already saved.
                                                            step.Post();
                                                            str = string.Format("{0} - Step {1} of run {2} was updated", DateTime.Now.ToLocalTime().ToString(), step.Name, run.Name);
                                                            Logger.WriteToLogFile(str);
                                                        }
                                                    }
                                                }
                                                // проверка на старый чекин и чекаут
                                                Test test = (Test)tsTest.Test;
                                                // Whether the test is already locked or not, it ends
                                                // up checked out again before the run's steps are
                                                // copied back into it.
                                                VCS vcs = (VCS)test.VCS;
                                                if (vcs.IsLocked)
                                                {
                                                    // если тест залочен то отменяем чекаут и запускаем новый чекаут
                                                    Logger.WriteToLogFile(string.Format("Test {0} is checked out now by {1}", test.Name, vcs.LockedBy));
                                                    // отменяем сделанные изменения
                                                    vcs.UndoCheckout(true);
                                                    // запускаем обновление теста
                                                    vcs.CheckOut("-1", "Edit", false, false, false);
                                                }
                                                else
                                                {
                                                    // запускаем обновление теста в противном случае
                                                    vcs.CheckOut("-1", "Edit", false, false, false);
                                                }
                                                // The check-in sits in a finally block, so the test
                                                // is checked in even when copying the steps throws.
                                                // The exception then reaches the per-instance catch.
                                                try
                                                {
                                                    run.CopyStepsToTest();
                                                }
                                                finally
                                                {
                                                    vcs.CheckIn("", "Finish!", false, false);
                                                }
                                                // The trace list is written after the check-in, so
                                                // an exception from copying or check-in leaves
                                                // TC_USER_05 unchanged for this instance.
                                                tsTest["TC_USER_05"] = string.Join(",", traceList.ToArray());
                                                str = string.Format("{0} - TESTSET {1} was updated succeessfully! \n", DateTime.Now.ToLocalTime().ToString(), tsTest.Name);
                                                Logger.WriteToLogFile(str);
                                            }
                                        }
                                        catch (Exception exp2)
                                        {
                                            // The same list item is cast again here, because the
                                            // variable from the try block is out of scope; its
                                            // name identifies the failing instance in the message.
                                            TSTest tsTest = (TSTest)objItemTest;
                                            ErrorsCollector.Error = string.Format("Issue appears in testset {0}. Design step {1}. {2}", testSet.Name, tsTest.Name, exp2.ToString());
                                        }
                                    }
                                    // CurrentStep advances once per test-plan entry, after all
                                    // instances have been scanned for it.
                                    Parameters.CurrentStep++;
                                }
                            }
                            catch (Exception exp1)
                            {
                                // The error names the test set and includes the full exception
                                // text. The next test set is then processed.
                                TestSet testSet = (TestSet)objItem;
                                ErrorsCollector.Error = string.Format("Issue appears in testset {0}. {1}", testSet.Name, exp1.ToString());
                            }
                        }
                    }
                    else
                    {
                        // A null result from the name search is logged and ends the method
                        // quietly, without an exception and without changing progress.
                        str = string.Format("No test set found. May be test set '{0}' doesn't exist", strNameTestSet);
                        Logger.WriteToLogFile(str);
                        return;
                    }
                }
                else
                {
                    // A missing folder, unlike a missing test set, is raised to the caller as a
                    // COMException.
                    throw new COMException("Cannot find path to testset in QC!");
                }
            }
        }
    }
}

/*
 * Finds automated tests in the test plan that sit in no test set under a given test lab folder,
 * and appends timestamped lines to a log file. GetListOfUnranScripts first walks each test set in
 * the folder and records the IDs of its tests, split by type. It then walks the whole Subject tree
 * and keeps only automated tests whose ID was never recorded. Each kept test becomes a QC_Test
 * holding "ID" and "Name" values. WriteLog retries a failed write a bounded number of times.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using TDAPIOLELib;
using QCClient_Library.JiraWebReference1;
using System.Xml.XPath;
using System.Xml.Serialization;

namespace QCClient_Library
{
    public partial class Worker
    {
        #region GetListOfUnranScripts
        public List<QC_Test> GetListOfUnranScripts(string PathToTestLabFolder, List<Fields> ExportValues)
        {
            List<int> AutomatedTestIDs = new List<int>(); // List of IDs of automated tests in test sets
            List<int> NotAutomatedTestIDs = new List<int>(); // List of IDs of not automated tests in test sets
            List<QC_Test> TestsCollection = new List<QC_Test>(); // List of Tests

            dynamic _tsTreeManager = TDCON.TestSetTreeManager;
            // The folder is looked up by path in the test set tree; every test set found under it
            // feeds the ID lists.
            dynamic _tsFolder = _tsTreeManager[PathToTestLabFolder];
            dynamic _tList = _tsFolder.FindTestSets(null, false, null);

            foreach (dynamic _ts in _tList) // foreach Test Sets in the folder
            {
                dynamic _tsTestFactory = _ts.TSTestFactory;
                dynamic list = _tsTestFactory.NewList(null);
                foreach (dynamic _ts_test in list) // foreach Test Set Tests
                {
                    dynamic _test = _ts_test.Test;
                    if (_test.Type == "AUTOMATED") //Capturing a list of tests with AUTOMATION types
                    {
                        // One test can belong to several test sets, so the Contains check keeps
                        // each ID once per list.
                        if (!(AutomatedTestIDs.Contains(_test.ID))) //Checking for the test in the list. If yes - next iteration
                        {
                            AutomatedTestIDs.Add(_test.ID);
                        }
                    }
                    else
                    {
                        if (!(NotAutomatedTestIDs.Contains(_test.ID))) //Checking for the test in the list. If yes - next iteration
                        {
                            NotAutomatedTestIDs.Add(_test.ID);
                        }
                    }
                }
            }

            //Capturing all additional Tests which were not placed in ANY QC Test Sets

            dynamic _tMan = TDCON.TreeManager;
            // The search starts at the "Subject" root, so tests from every test plan folder are
            // examined.
            dynamic _subject = _tMan["Subject"];
            dynamic _tList1 = _subject.FindTests(null, false, null);

            foreach (dynamic _test in _tList1)
            {
                try
                {
                    // An ID recorded from any test set, in either list, excludes the test; the
                    // non-short-circuit & evaluates all three operands.
                    if ((_test.Type == "AUTOMATED") & !(AutomatedTestIDs.Contains(_test.ID)) & !((NotAutomatedTestIDs.Contains(_test.ID))))
                    {
                        // Only ID and Name are stored, in that order; a test with ID 42 yields
                        // values ("ID","42") and ("Name", its name).
                        QC_Test temp = new QC_Test();

                        TestValue tempTestValues = new TestValue();
                        tempTestValues.Name = "ID";
                        tempTestValues.Value = Convert.ToString(_test.ID);
                        temp.TestValues.Add(tempTestValues);
                        tempTestValues = new TestValue();
                        tempTestValues.Name = "Name";
                        tempTestValues.Value = _test.Name;
                        temp.TestValues.Add(tempTestValues);

                        TestsCollection.Add(temp);
                    }
                }
                catch (Exception ex)
                {
                    // A test whose properties throw is logged and skipped, and the scan goes on
                    // with the next test.
                    Logger.WriteToLogFile(string.Format("Exception appears during reading a test of the test plan. Text of exception - {0}.", ex.Message));
                    continue;
                }
            }
            return TestsCollection;
        }
        #endregion

        #region Logger
        public void WriteLog(String text)
        {
            // Up to 10 attempts with a 10 ms pause after each failure; if all fail, the text is
            // dropped without an error.
            for (int intAttempt = 0; intAttempt < 10; intAttempt++)
                try
                {
                    // Opened in append mode, in the current working directory rather than the
                    // executable's folder.
                    using (StreamWriter sw = new StreamWriter(Directory.GetCurrentDirectory() + @"\log.txt", true))
                    {
                        sw.WriteLine(System.DateTime.Now + " -- " + text);
                    }
                    // Returning after the first success keeps the line from being written twice.
                    return;
                }
                catch
                {
                    System.Threading.Thread.Sleep(10);
                    continue;
                }
        }

        #region BugField
        private class BugField
        {
            public string Column;
            public string DisplayName;
        }
        #endregion
        #endregion
    }
}

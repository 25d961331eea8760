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
        #region GetFilters
        public List<QC_Test> GetListOfUnranScripts(string PathToTestLabFolder, List<Fields> ExportValues)
        {
            List<int> AtrKeywordsIDs = new List<int>(); // List of Keywords for Automated Test 
            List<int> NAtrKeywordsIDs = new List<int>(); // List of Keywords for not automated tests
            List<QC_Test> TestsCollection = new List<QC_Test>(); // List of Tests

            dynamic _tsTreeManager = TDCON.TestSetTreeManager;
            dynamic _tsFolder = _tsTreeManager[PathToTestLabFolder];
            dynamic _tList = _tsFolder.FindTestSets(null, false, null);

            foreach (dynamic _ts in _tList) // foreach Test Sets in the folder
            {
                dynamic tset = _ts;
                dynamic _tsTestFactory = tset.TSTestFactory;
                dynamic list = _tsTestFactory.NewList(null);
                foreach (dynamic _ts_test in list) // foreach Test Set Tests
                {
                    dynamic ts_test = _ts_test;
                    dynamic _test = ts_test.Test;
                    if (_test.Type == "AUTOMATED") //Capturing a list of tests with AUTOMATION types
                    {
                        if (!(AtrKeywordsIDs.Contains(_test.ID))) //Checking for the test in the list. If yes - next iteration
                        {
                            AtrKeywordsIDs.Add(_test.ID);
                        }
                    }
                    else
                    {
                        if (!(NAtrKeywordsIDs.Contains(_test.ID))) //Checking for the test in the list. If yes - next iteration
                        {
                            NAtrKeywordsIDs.Add(_test.ID);
                        }
                    }
                }
            }

            //Capturing all additional Tests which were not placed in ANY QC Test Sets

            dynamic _tMan = TDCON.TreeManager;
            dynamic _subject = _tMan["Subject"];
            dynamic _tList1 = _subject.FindTests(null, false, null);

            int i = 0;

            foreach (dynamic oneTest in _tList1)
            {
                i += 1;
                try
                {
                    dynamic _test = oneTest;
                    if ((_test.Type == "AUTOMATED") & !(AtrKeywordsIDs.Contains(_test.ID)) & !((NAtrKeywordsIDs.Contains(_test.ID))))
                    {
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
                catch
                {
                    continue;
                }
            }
            return TestsCollection;
        }
        #endregion

        #region Logger
        public void WriteLog(String text)
        {
            for (int intAttempt = 0; intAttempt < 10; intAttempt++)
                try
                {
                    using (StreamWriter sw = new StreamWriter(Directory.GetCurrentDirectory() + @"\log.txt", true))
                    {
                        sw.WriteLine(System.DateTime.Now + " -- " + text);
                    }
                    return;
                }
                catch
                {
                    System.Threading.Thread.Sleep(10);
                    continue;
                }
        }

        #region Linq
        private static bool HasCustomfield(RemoteCustomFieldValue x)
        {
            return x.customfieldId == "customfield_12210";
        }

        private static bool Match(Fields x)
        {
            return x.DisplayName.ToUpper().Contains("CURRENT DEFECT") & x.Type == "TS";
        }

        private class BugField
        {
            public string Column;
            public string DisplayName;
        }
        #endregion
        #endregion
    }
}

/*
 * Creates a named test set in a test lab folder on the connected server and adds one test instance
 * per list entry, each linked to a test by its ID. It checks the connection, then the folder path,
 * then that the name is free, and throws if any of these checks fails. Progress is reported
 * through the shared Parameters counters. A test that fails to be added is recorded in
 * ErrorsCollector, and the loop moves on to the next entry.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace QCClient_Library
{
    public partial class Worker
    {
        public void CreateTestSet(string strPath, string strNameTestSet, List<QC_Test> listDataFromTestPlan)
        {
            if (TDCON.Connected)
            {
                if (MakeSurePathLab(strPath))
                {

                    TDAPIOLELib.TestSetTreeManager objTestSetTreeMgr = (TDAPIOLELib.TestSetTreeManager)TDCON.TestSetTreeManager;
                    TDAPIOLELib.TestSetFolder objRoot = objTestSetTreeMgr[strPath];
                    // If the folder lookup yields null, the method returns without creating
                    // anything and without throwing.
                    if (objRoot != null)
                    {
                        if (this.IsTestSetExisted(strPath, strNameTestSet) == false)
                        {
                            // Add Test Set
                            TDAPIOLELib.TestSetFactory TSFactory = (TDAPIOLELib.TestSetFactory)objRoot.TestSetFactory;
                            // AddItem with DBNull.Value creates an empty item, and Post then
                            // commits the name and status set on it.
                            TDAPIOLELib.TestSet objTestSet = (TDAPIOLELib.TestSet)TSFactory.AddItem(System.DBNull.Value);
                            objTestSet.Name = strNameTestSet;
                            objTestSet.Status = "Open";
                            objTestSet.Post();

                            // get TestFactory from TestSet                    
                            TDAPIOLELib.TSTestFactory objTestSetTstFactory = (TDAPIOLELib.TSTestFactory)objTestSet.TSTestFactory;
                            // CurrentStep only advances on a successful Post, so failures leave it
                            // short of TotalSteps; for example, five tests with one failure end at
                            // 4 of 5.
                            Parameters.TotalSteps = listDataFromTestPlan.Count;
                            Parameters.CurrentStep = 0;
                            // Create new TestInstance and add to new created test set
                            foreach (QC_Test item in listDataFromTestPlan)
                            {
                                try
                                {
                                    TDAPIOLELib.TSTest objTSTest = (TDAPIOLELib.TSTest)objTestSetTstFactory.AddItem(System.DBNull.Value);
                                    // A non-numeric IDTest makes Convert.ToInt32 throw, which the
                                    // catch below records.
                                    objTSTest.set_Field("TC_TEST_ID", Convert.ToInt32(item.IDTest));
                                    objTSTest.Post();
                                    Parameters.CurrentStep+=1;
                                    
                                }
                                catch (Exception ex)
                                {
                                    ErrorsCollector.Error = string.Format("Issue appears during copy designsteps. Exception: {0}", ex.ToString());
                                }
                            }
                        }
                        else
                        {
                            // A duplicate name raises IOException, while the other failures raise
                            // a plain Exception, so callers can tell them apart by type.
                            throw new IOException(string.Format("Test set with name {0} exists!", strNameTestSet));
                        }
                    }
                }
                else
                {
                    throw new Exception(string.Format("Defined path {0} doesn't exist!", strPath));
                }
            }
            else
            {
                throw new Exception(string.Format("Cannot connect to server {0}!",
                                TDCON.ServerName));
            }
        }
    }
}

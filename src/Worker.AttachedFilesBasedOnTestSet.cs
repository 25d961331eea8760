/*
 * Collects the attachments of every test in the test sets matching a name in one test set folder,
 * and returns those whose extension is configured for XML, keyed by test. Each test is checked out
 * for the duration of the attachment download and checked in afterwards. Attachment file names are
 * gathered into one dictionary, then all of them are copied to the local folder. Only the
 * configured-extension entries are returned, mapped to their paths in that folder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TDAPIOLELib;

namespace QCClient_Library
{
    public partial class Worker
    {
        /// <summary>
        /// Getting attachments of each Test in Test Set which need to break 
        /// </summary>
        /// <param name="strFolderName"> Name of folder for searching Test Sets </param>
        /// <param name="strNameTestSet"> name of Test Set </param> 
        /// <param name="strLocalFolder"> Local folder for saving attached files </param>      
        /// <returns> id and local path of copied attachments with configured extensions </returns> 
        public Dictionary<string, string> GetAttachedFilesBasedOnTestSet(string strFolderName, string strNameTestSet, string strLocalFolder)
        {
            // Maps a key to an attachment file name. The key is the test ID for a test's first
            // attachment, or a fresh GUID for each later one, so no attachment is dropped as a
            // duplicate.
            Dictionary<String, String> hashOfIdandLinks = new Dictionary<string, string>();
            Dictionary<String, String> resultOfAnalysys = new Dictionary<string, string>();
            List<string> lstOfFiles = new List<string>();
            string strFullFileName = string.Empty;
            string strOnlyFileName = string.Empty;

            // When not connected, the whole lookup is skipped and the method copies nothing and
            // returns an empty dictionary.
            if (TDCON.Connected == true)
            {
                Logger.WriteToLogFile(string.Format("{0} - Connection to server {1} \n     Project:  {2} \n      Domain:  {3} \n User: {4} \n", DateTime.Now.ToLocalTime().ToString(), TDCON.ServerName, TDCON.ProjectName, TDCON.DomainName, TDCON.UserName));
                //getting test set folder
                TestSetTreeManager lTestSetTreeManager = (TestSetTreeManager)TDCON.TestSetTreeManager;
                TestSetFolder f = (TestSetFolder)lTestSetTreeManager[strFolderName];

                //getting test set
                if (f != null)
                {
                    List lstOfTestSets = f.FindTestSets(strNameTestSet, false, "");
                    if (lstOfTestSets != null)
                    {
                        foreach (TestSet ft in lstOfTestSets)
                        {
                            // Written once per test set found, so the same count is logged
                            // repeatedly when several sets match.
                            Logger.WriteToLogFile(string.Format("{0} - Folder '{1}' contains {2} testsets", DateTime.Now.ToLocalTime().ToString(), strFolderName, lstOfTestSets.Count.ToString()));
                            TSTestFactory factory = (TSTestFactory)ft.TSTestFactory;
                            List tsTestList = factory.NewList("");

                            //getting tests
                            foreach (TSTest tsTest in tsTestList)
                            {
                                Test test = (Test)tsTest.Test;
                                VCS lVcs = (VCS)test.VCS;

                                // A locked test has its existing checkout undone before being
                                // checked out again, so both branches end with the test checked
                                // out.
                                if (lVcs.IsLocked == true)
                                {
                                    lVcs.UndoCheckout(true);
                                    lVcs.CheckOut("-1", "Edit", false, false, false);
                                }
                                else
                                {
                                    lVcs.CheckOut("-1", "Edit", false, false, false);
                                }

                                // The check-in sits in finally, so a failing attachment load still
                                // checks the test in. A failure in CheckOut above happens before
                                // the try, so no check-in follows.
                                try
                                {
                                    //getting attachments
                                    if (test.HasAttachment == true)
                                    {
                                        AttachmentFactory af = (AttachmentFactory)test.Attachments;
                                        List l = af.NewList("");
                                        foreach (Attachment attachment in l)
                                        {
                                            strOnlyFileName = attachment.FileName;
                                            // The downloaded path returned through the ref
                                            // argument is not used afterwards; later steps work
                                            // from the attachment's FileName.
                                            attachment.Load(true, ref strFullFileName);
                                            // Example: test 17 with a.xml and b.log gives keys
                                            // "17" and a random GUID.
                                            if (!hashOfIdandLinks.ContainsKey(test.ID.ToString()))
                                            {
                                                hashOfIdandLinks.Add(test.ID.ToString(), strOnlyFileName);
                                            }
                                            else
                                            {
                                                Guid guid = System.Guid.NewGuid();
                                                String sGUID = guid.ToString();
                                                hashOfIdandLinks.Add(sGUID, strOnlyFileName);
                                            }
                                        }
                                    }
                                }
                                finally
                                {
                                    lVcs.CheckIn("", "Finish!", false, false);
                                }
                            }
                        }
                    }
                }
            }
            try
            {
                if (hashOfIdandLinks.Count > 0)
                {
                    foreach (KeyValuePair<String, String> pair in hashOfIdandLinks)
                    {
                        lstOfFiles.Add(pair.Value.ToString());
                        // GetExtension keeps the leading dot, so entries in ExtForXML must be
                        // written like ".xml" to match.
                        if (Parameters.ExtForXML.Contains(System.IO.Path.GetExtension(pair.Value)))
                        {
                            // Only the file name part is kept, so "C:\tmp\a.xml" with local folder
                            // "D:\out" maps to "D:\out\a.xml".
                            resultOfAnalysys.Add(pair.Key, System.IO.Path.Combine(strLocalFolder, System.IO.Path.GetFileName(pair.Value)));
                        }
                    }
                }
                // Every collected file is copied, whether or not its extension was selected for
                // the result.
                IOHelper.CopyToFolder(lstOfFiles.ToArray(), strLocalFolder);
            }
            catch (Exception ex)
            {
                // Only failures from this copy section are rewrapped, and the new exception
                // carries just the original message text.
                throw new Exception(string.Format("Exception appears during copy files to destination folder. Exception {0}", ex.Message));
            }
            return resultOfAnalysys;
        }
    }
}

/*
 * Works against a test-management project through the TDAPIOLELib connection held in TDCON,
 * covering the test plan tree of SubjectNode folders, the test lab tree of TestSetFolder folders,
 * and field metadata. The two MakeSurePath methods walk a path one segment at a time. Each parent
 * is looked up by its accumulated path and any missing child is added, so every step relies on the
 * step before it having created its folder. GetField gathers labelled fields from seven entity
 * tables into one list tagged with two-letter codes, then appends a readable suffix for each code.
 * GetTestSetNames resolves one or more quoted folder paths joined by OR and collects the names of
 * the test sets found there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TDAPIOLELib;
using System.ComponentModel;
using System.Web;
using System.Windows.Forms;
using System.Runtime.InteropServices;
namespace QCClient_Library
{
    public partial class Worker
    {

        /// <summary>
        /// Does nothing when TDCON is not connected. Otherwise it resolves the test plan folder by
        /// its full path and, for each test FindTests returns under it, enumerates that test's
        /// attachments, assigning each attachment's file name to a local.
        /// </summary>
        public void UploadFiles(string strFolderName)
        {
            List<string> lstFiles = new List<string>();
            string fileToUpload = string.Empty, constructingFileName = string.Empty;

            if (TDCON.Connected)
            {
                try
                {
                    TreeManager TestTree = (TreeManager)this.TDCON.TreeManager;
                    SubjectNode TestFolder = (SubjectNode)TestTree[strFolderName];

                    if (TestFolder.Name.Length > 0)
                    {
                        // Passes an empty pattern, case matching off and an empty filter; the
                        // returned List is enumerated as Test objects.
                        List busCompList = ((ISubjectNode2)TestFolder).FindTests("", false, "");
                        if (busCompList.Count > 0)
                        {
                            foreach (Test item in busCompList)
                            {
                                AttachmentFactory attachMgr = (AttachmentFactory)item.Attachments;
                                List attachmentList = attachMgr.NewList("");
                                foreach (TDAPIOLELib.Attachment attach in attachmentList)
                                {
                                    fileToUpload = attach.FileName;
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure, including COM errors from the tree lookup, is rethrown as a
                    // plain Exception carrying the folder name and the original message text only;
                    // the original exception is not attached as inner exception.
                    throw new Exception(string.Format("Exception appears during upload files  to {0}. Message: {1}", strFolderName, ex.Message));
                }
            }
        }

        /// <summary>
        /// Returns true only when the path is non-empty, TDCON is connected, the first segment
        /// contains "Subject" and every segment was processed without a COMException. For
        /// "Subject\A\B": at i=1 the parent "Subject" is looked up and A is added if absent; at i=2
        /// the parent "Subject\A" is looked up and B is added if absent.
        /// </summary>
        public bool MakeSurePathPlan(string strPathToFolder)
        {
            bool isAdded = false;
            char[] delimiters = new char[] { '\\', '/' };

            if (strPathToFolder.Length > 0)
            {
                // Both separators are accepted, so "Subject/A\B" splits the same as "Subject\A\B";
                // repeated separators produce empty segments, which the Length check below never
                // adds as folders.
                string[] partToCheck = strPathToFolder.Split(delimiters);
                if (TDCON.Connected)
                {
                    string pathFolder = partToCheck[0];
                    // Contains rather than equality, so any first segment that includes "Subject"
                    // is accepted as the root.
                    if (pathFolder.Contains("Subject"))
                    {
                        TreeManager TestTree = (TreeManager)this.TDCON.TreeManager;
                        for (int i = 1; i < partToCheck.Length; i++)
                        {
                            try
                            {
                                // The accumulated path is always joined with a backslash, even
                                // when the input used '/', because the parent is cut off at the
                                // last backslash on the next line.
                                pathFolder = string.Format(@"{0}\{1}", pathFolder, partToCheck[i]);

                                SubjectNode folder = (SubjectNode)TestTree[pathFolder.Substring(0, pathFolder.LastIndexOf('\\'))];

                                // FindChildren may return null or partial matches, so the exact,
                                // case-insensitive name comparison decides whether the child
                                // exists; an existing folder that differs only in case is not
                                // added again.
                                List children = ((ISubjectNode2)folder).FindChildren(partToCheck[i], false, "");
                                if ((children == null || !children.Cast<SubjectNode>().Any(child => child.Name.Equals(partToCheck[i], StringComparison.OrdinalIgnoreCase))) && partToCheck[i].Length>0)
                                {
                                    folder.AddNode(partToCheck[i]);
                                }
                            }
                            catch (COMException)
                            {
                                // Any COMException from the lookup or AddNode stops the walk and
                                // reports false; folders created for earlier segments stay in
                                // place.
                                return false;
                            }
                            catch (Exception exc)
                            {
                                // Other exceptions are rethrown with only their message, losing
                                // the original type and stack trace.
                                throw new Exception(string.Format("Exception during verifing the full path. Message : {0}", exc.Message));
                            }
                        }
                        // Set once the loop completes, whether or not any folder was actually
                        // added, so true means the path was walked to its end.
                        isAdded = true;
                    }

                }
            }

            return isAdded;
        }

        /// <summary>
        /// Same segment-by-segment walk as MakeSurePathPlan, but on the test lab tree: the first
        /// segment must contain "Root", lookups go through TestSetTreeManager and children are
        /// checked via ITestSetFolder4.
        /// </summary>
        public bool MakeSurePathLab(string strPathToFolder)
        {
            bool isAdded = false;
            char[] delimiters = new char[] { '\\', '/' };
            if (strPathToFolder.Length > 0)
            {
                string[] partToCheck = strPathToFolder.Split(delimiters);
                if (TDCON.Connected)
                {
                    string pathFolder = partToCheck[0];
                    if (pathFolder.Contains("Root"))
                    {
                        TestSetTreeManager TestSetTree = (TestSetTreeManager)this.TDCON.TestSetTreeManager;
                        for (int i = 1; i < partToCheck.Length; i++)
                        {
                            try
                            {
                            pathFolder = string.Format(@"{0}\{1}", pathFolder, partToCheck[i]);

                            TestSetFolder folder = (TestSetFolder)TestSetTree[pathFolder.Substring(0, pathFolder.LastIndexOf('\\'))];

                            // The exact-name check has the same role as in MakeSurePathPlan: only
                            // an exact case-insensitive name match counts as existing.
                            List children = ((ITestSetFolder4)folder).FindChildren(partToCheck[i], false, "");
                            if ((children == null || !children.Cast<TestSetFolder>().Any(child => child.Name.Equals(partToCheck[i], StringComparison.OrdinalIgnoreCase))) && partToCheck[i].Length>0)
                            {
                                folder.AddNode(partToCheck[i]);
                            }
                            }
                            catch (COMException)
                            {
                                // A COMException returns false, leaving any folders created for
                                // earlier segments in the tree.
                                return false;
                            }
                            catch (Exception exc)
                            {
                                throw new Exception(string.Format("Exception during verifing the full path. Message : {0}", exc.Message));
                            }
                        }

                        isAdded = true;
                    }
                }
            }

            return isAdded;
        }

        /// <summary>
        /// Returns an empty list when TDCON is not connected. Fields come from CYCLE, TEST, REQ,
        /// RUN, DESSTEPS, STEP and RELEASES in that order, and only fields with a non-empty user
        /// label are kept.
        /// </summary>
        public List<Fields> GetField()
        {
        
            List<Fields> lstFields = new List<Fields>();

            if (TDCON.Connected)
            {

                // The TDCON indexer takes the entity table name and returns that table's field
                // list, enumerated as ITDField.
                List testSetFields = TDCON["CYCLE"];

                foreach (ITDField item in testSetFields)
                {
                    IFieldProperty fieldProperty = item.Property;
                    if (!string.IsNullOrEmpty(fieldProperty.UserLabel))
                    {
                        Fields fld = new Fields();
                        fld.DisplayName = fieldProperty.UserLabel;
                        fld.ColumName = fieldProperty.DBColumnName;
                        fld.Type = "CY";

                        lstFields.Add(fld);
                    }
                }



                List testFields = TDCON["TEST"];
                foreach (ITDField item in testFields)
                {
                    IFieldProperty fieldProperty = item.Property;
                    // TS_STEPS is excluded from the test fields even when it has a user label.
                    if (fieldProperty.DBColumnName != "TS_STEPS" && !string.IsNullOrEmpty(fieldProperty.UserLabel))
                    {
                        Fields fld = new Fields();
                        fld.DisplayName = fieldProperty.UserLabel;
                        fld.ColumName = fieldProperty.DBColumnName;
                        fld.Type = "TC";

                        lstFields.Add(fld);
                    }
                }



                List reqFields = TDCON["REQ"];
                foreach (ITDField item in reqFields)
                {
                    IFieldProperty fieldProperty = item.Property;
                    if (!string.IsNullOrEmpty(fieldProperty.UserLabel))
                    {
                        Fields fld = new Fields();
                        fld.DisplayName = fieldProperty.UserLabel;
                        fld.ColumName = fieldProperty.DBColumnName;
                        fld.Type = "RQ";

                        lstFields.Add(fld);
                    }
                }


                List runFields = TDCON["RUN"];
                foreach (ITDField item in runFields)
                {
                    IFieldProperty fieldProperty = item.Property;

                    if (!string.IsNullOrEmpty(fieldProperty.UserLabel))
                    {
                        Fields fld = new Fields();
                        fld.DisplayName = fieldProperty.UserLabel;
                        fld.ColumName = fieldProperty.DBColumnName;
                        fld.Type = "RN";

                        lstFields.Add(fld);
                    }
                }


                List designStepFields = TDCON["DESSTEPS"];

                foreach (ITDField item in designStepFields)
                {
                    IFieldProperty fieldProperty = item.Property;

                    if (!string.IsNullOrEmpty(fieldProperty.UserLabel))
                    {
                        Fields fld = new Fields();
                        fld.DisplayName = fieldProperty.UserLabel;
                        fld.ColumName = fieldProperty.DBColumnName;
                        fld.Type = "TS";

                        lstFields.Add(fld);
                    }
                }



                List stepFields = TDCON["STEP"];

                foreach (ITDField item in stepFields)
                {
                    IFieldProperty fieldProperty = item.Property;

                    // ST_OBJ_ID is excluded from the step fields even when it has a user label.
                    if (fieldProperty.DBColumnName != "ST_OBJ_ID" && !string.IsNullOrEmpty(fieldProperty.UserLabel))
                    {
                        Fields fld = new Fields();
                        fld.DisplayName = fieldProperty.UserLabel;
                        fld.ColumName = fieldProperty.DBColumnName;
                        fld.Type = "ST";

                        lstFields.Add(fld);
                    }
                }


                List releaseFields = TDCON["RELEASES"];

                foreach (ITDField item in releaseFields)
                {
                    IFieldProperty fieldProperty = item.Property;

                    if (!string.IsNullOrEmpty(fieldProperty.UserLabel))
                    {
                        Fields fld = new Fields();
                        fld.DisplayName = fieldProperty.UserLabel;
                        fld.ColumName = fieldProperty.DBColumnName;
                        fld.Type = "RL";


                        lstFields.Add(fld);
                    }
                }


            }

            // The second pass makes labels that occur in several entities distinguishable; a run
            // field labelled "Status" with code "RN" becomes "Status (Run)". It runs on an empty
            // list too when disconnected.
            foreach (Fields field in lstFields)
            {
                switch (field.Type)
                {
                    case "TS":
                        field.DisplayName = field.DisplayName + " (Design Step)";
                        break;
                    case "ST":
                        field.DisplayName = field.DisplayName + " (Test Step)";
                        break;
                    case "RL":
                        field.DisplayName = field.DisplayName + " (Release)";
                        break;
                    case "RQ":
                        field.DisplayName = field.DisplayName + " (Requirement)";
                        break;
                    case "RN":
                        field.DisplayName = field.DisplayName + " (Run)";
                        break;
                    case "TC":
                        field.DisplayName = field.DisplayName + " (Test)";
                        break;
                    case "CY":
                        field.DisplayName = field.DisplayName + " (Test Set)";
                        break;



                    // Every code assigned above has its own case, so no field built here reaches
                    // the default.
                    default:
                        break;
                }
            }



            return lstFields;
        }

        /// <summary>
        /// Unlike the methods above, it does not check TDCON.Connected before using the test lab
        /// tree.
        /// </summary>
        public List<string> GetTestSetNames(string StrPathToFolder)
        {
            List<string> ListTestSetNames = new List<string>();
            TestSetTreeManager TestSetTree = (TestSetTreeManager)this.TDCON.TestSetTreeManager;

            // The separator includes the quotes, so the input "Root\A" OR "Root\B" splits into
            // "Root\A and Root\B" with one stray quote each; a single quoted path yields one item.
            string[] Range = StrPathToFolder.Split(new string[] { @""" OR """ }, StringSplitOptions.RemoveEmptyEntries);

            foreach (string item in Range)
            {
                // Removes the remaining quotes, giving plain paths such as Root\A for the tree
                // lookup.
                string Res = item.Replace(@"""", "");
                TestSetFolder testSetFolder = (TestSetFolder)TestSetTree[Res];

                // Passes an empty pattern, case matching off and an empty filter; each result is
                // read as a TestSet.
                List tsList = ((ITestSetFolder4)testSetFolder).FindTestSets("", false, "");

                foreach (TestSet ts in tsList)
                {
                    // Names are appended per folder without de-duplication, so test sets with the
                    // same name in different folders appear more than once.
                    ListTestSetNames.Add(ts.Name);
                }
            }

            return ListTestSetNames;
        }

        /// <summary>
        /// Both events use the TestLoadedHandler delegate; neither is raised by the methods in this
        /// part of the class.
        /// </summary>
        public event TestLoadedHandler TestLoaded;

        public event TestLoadedHandler LoadingStarted;

    }
}

/*
 * Copies test-plan data, defects and requirements into a QC project through the TDAPIOLELib
 * objects reached from TDCON, which must already be an open session. CreateTestPlan updates the
 * tests in one subject folder whose names match the incoming QC_Test list and creates the rest
 * with their design steps. MergeTestCases combines two QC_Test lists before such an update.
 * CreateDefects and CreateRequiremants turn RemoteIssue records into bugs and requirements, and
 * first delete any item already carrying the same key-plus-summary text.
 * GetAllDownTestLabSubfolders walks test-lab folders recursively down to their leaves.
 * CreateTestPlan checks TDCON.Connected; the defect and requirement methods use TDCON without that
 * check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Policy;
using System.Windows.Forms;
using QCClient_Library;
using QCClient_Library.JiraWebReference1;
using QC_Extractor;
using System.Web.Services.Protocols;
using System.IO;


using TDAPIOLELib;

namespace QCClient_Library
{
    public partial class Worker
    {
        /// <summary>
        /// Updates the existing tests in the folder that match an incoming entry, then adds a test
        /// with its design steps for every entry left unmatched; entries are matched to tests by
        /// name, ignoring case.
        /// </summary>
        public void CreateTestPlan(
            string strPath,
            List<QC_Test> listDataForTestPlan)
        {

            if (TDCON.Connected)
            {
                if (MakeSurePathPlan(strPath))
                {
                    VCS VCSCheckOut;

                    TreeManager m_Tree = (TreeManager)TDCON.TreeManager;
                    // The tree indexer takes the full subject path, and the node it returns
                    // receives both the updates and the new tests.
                    SubjectNode m_SubjectNode = (SubjectNode)m_Tree[strPath];
                    List m_ListTests =
                        m_SubjectNode.FindTests("");

                    // A null list is treated as an empty folder, so the else branch creates every
                    // entry.
                    if (m_ListTests != null)
                    {
                        //Обновление имеющихся тест кейсов
                        foreach (Test oneTest in m_ListTests)
                        {
                            VCSCheckOut = (VCS)oneTest.VCS;
                            // When another user has the test checked out, the holder is logged,
                            // that checkout is undone and this run checks the test out itself.
                            if (VCSCheckOut.IsLocked)
                            {
                                Logger.WriteToLogFile(string.Format(@"Test {0} is checked out now by {1}",
                                    oneTest.Name, VCSCheckOut.LockedBy));
                                VCSCheckOut.UndoCheckout(true);
                                VCSCheckOut.CheckOut("-1", "Edit");
                            }
                            else
                            {
                                VCSCheckOut.CheckOut("-1", "Edit");
                            }



                            // The finally checks in and unlocks every existing test, even one that
                            // no entry matches or whose update throws; LockObject is only called
                            // when a name matches.
                            try
                            {
                                foreach (QC_Test m_Test in listDataForTestPlan)
                                {
                                    // If several entries share a name, each is applied in turn and
                                    // the values of the last one remain.
                                    if (oneTest.Name.Equals(m_Test.TestName, StringComparison.InvariantCultureIgnoreCase))
                                    {
                                        oneTest.LockObject();
                                        oneTest["TS_DESCRIPTION"] = m_Test.Description;
                                        oneTest["TS_DEV_COMMENTS"] = m_Test.Comments;
                                        oneTest["TS_RESPONSIBLE"] = m_Test.Designer;
                                        oneTest["TS_STATUS"] = m_Test.Status;
                                        oneTest.Post();

                                        DesignStepFactory stepFactory =
                                            (DesignStepFactory)oneTest.DesignStepFactory;
                                        List steps = stepFactory.NewList("");
                                        // An existing step is updated only when its name equals an
                                        // incoming step name exactly, case included; incoming
                                        // steps with no such name are not added, and existing
                                        // steps that match nothing are left unchanged.
                                        foreach (DesignStep step in steps)
                                        {
                                            foreach (QC_Step m_Step in m_Test.Steps)
                                            {
                                                if (step.StepName == m_Step.StepName)
                                                {
                                                    step.StepDescription = m_Step.Description;
                                                    step.StepExpectedResult = m_Step.ExpectedResult;
                                                    step.Post();
                                                }

                                            }
                                        }
                                    }
                                }
                            }
                            finally
                            {
                                VCSCheckOut.CheckIn("", "Updated!");
                                oneTest.UnLockObject();
                            }
                        }

                        // testsForAdd is the same list object as listDataForTestPlan, not a copy,
                        // so the removals below also shrink the caller's list.
                        List<QC_Test> testsForAdd = listDataForTestPlan;

                        foreach (var oneUpdateTest in m_ListTests)
                        {
                            // Both names refer to one list, so the index found in
                            // listDataForTestPlan is valid for testsForAdd. Each existing test
                            // removes only the first entry with its name; for example, tests
                            // "Login" and "Logout" against entries "login" and "Search" leave only
                            // "Search" to create.
                            var index = listDataForTestPlan.FindIndex(z => z.TestName.Equals(((Test)oneUpdateTest).Name, StringComparison.InvariantCultureIgnoreCase));
                            if (index != -1)
                            {
                                testsForAdd.RemoveAt(index);
                            }
                        }
                        //Если изменялись данные в TestMatrix файле, что добавляет новые тесты,
                        //то новые тест кейсы будут добавлены и в QC
                        if (testsForAdd.Count > 0)
                        {
                            foreach (QC_Test test in testsForAdd)
                            {
                                TestFactory testFactory = (TestFactory)m_SubjectNode.TestFactory;
                                // AddItem with DBNull.Value starts a new test in this folder; Post
                                // saves its fields before it is checked out for adding steps.
                                TDAPIOLELib.Test newTest = (Test)testFactory.AddItem(DBNull.Value);
                                newTest.Name = test.TestName;
                                // TS_USER_01 and TS_CREATION_DATE both receive the local current
                                // time, and TS_USER_05 receives BusinessCriticality, a field the
                                // update path above never writes.
                                newTest[ "TS_USER_01" ] = DateTime.Now;
                                newTest[ "TS_CREATION_DATE" ] = DateTime.Now;
                                newTest["TS_DESCRIPTION"] = test.Description;
                                newTest["TS_DEV_COMMENTS"] = test.Comments;
                                newTest["TS_RESPONSIBLE"] = test.Designer;
                                newTest["TS_STATUS"] = test.Status;
                                newTest[ "TS_USER_05" ] = test.BusinessCriticality;
                                newTest.Post();
                                VCSCheckOut = (VCS)newTest.VCS;
                                VCSCheckOut.CheckOut("-1", "edit");

                                try
                                {
                                    // Each incoming step becomes a new design step, in list order;
                                    // the finally checks the test in and unlocks it even when a
                                    // step fails to post.
                                    foreach (QC_Step m_Step in test.Steps)
                                    {
                                        DesignStepFactory factory = (DesignStepFactory)newTest.DesignStepFactory;
                                        DesignStep step = (DesignStep)factory.AddItem(DBNull.Value);
                                        step.StepName = m_Step.StepName;
                                        step.StepDescription = m_Step.Description;
                                        step.StepExpectedResult = m_Step.ExpectedResult;
                                        step.Post();
                                    }
                                }
                                finally
                                {
                                    VCSCheckOut.CheckIn("", "Updated!");
                                    newTest.UnLockObject();
                                }
                            }
                        }
                    }
                    else
                    {
                        // Uses the same creation steps as the add branch above, so a field change
                        // has to be made in both places.
                        foreach (QC_Test m_Test in listDataForTestPlan)
                        {

                            TestFactory testFactory = (TestFactory)m_SubjectNode.TestFactory;
                            TDAPIOLELib.Test newTest = (Test)testFactory.AddItem(DBNull.Value);
                            newTest.Name = m_Test.TestName;
                            newTest["TS_USER_01"] = DateTime.Now;
                            newTest["TS_CREATION_DATE"] = DateTime.Now;
                            newTest["TS_DESCRIPTION"] = m_Test.Description;
                            newTest["TS_DEV_COMMENTS"] = m_Test.Comments;
                            newTest["TS_RESPONSIBLE"] = m_Test.Designer;
                            newTest["TS_STATUS"] = m_Test.Status;
                            newTest["TS_USER_05"] = m_Test.BusinessCriticality;
                            newTest.Post();
                            VCSCheckOut = (VCS)newTest.VCS;
                            VCSCheckOut.CheckOut("-1", "edit");

                            try
                            {
                                foreach (QC_Step m_Step in m_Test.Steps)
                                {
                                    DesignStepFactory factory = (DesignStepFactory)newTest.DesignStepFactory;
                                    DesignStep step = (DesignStep)factory.AddItem(DBNull.Value);
                                    step.StepName = m_Step.StepName;
                                    step.StepDescription = m_Step.Description;
                                    step.StepExpectedResult = m_Step.ExpectedResult;
                                    step.Post();
                                }
                            }
                            finally
                            {
                                VCSCheckOut.CheckIn("", "Updated!");
                                newTest.UnLockObject();
                            }
                        }
                    }
                }
                else
                {
                    // A missing path throws, while a disconnected TDCON makes the method return
                    // without doing anything.
                    throw new Exception(string.Format("Defined path {0} doesn't exist!", strPath));
                }
            }
        }

        /// <summary>
        /// Builds a list with one result per update entry, in update order; entries of orig whose
        /// name appears nowhere in update are dropped.
        /// </summary>
        public List<QC_Test> MergeTestCases(List<QC_Test> orig, List<QC_Test> update)
        {
            var result = new List<QC_Test>();

            foreach (var testUpdate in update)
            {
                // Names are compared ignoring case, and only the first orig entry with that name
                // is used.
                int index = orig.FindIndex(z => z.TestName.Equals(testUpdate.TestName, StringComparison.InvariantCultureIgnoreCase));
                if (index != -1)
                {
                    QC_Test o = orig.ElementAt(index);
                    Type testType = typeof(QC_Test);


                    var merged = new QC_Test();
                    var properties = testType.GetProperties();
                    // Each writable public property takes the update's value unless it is null, in
                    // which case it keeps orig's value. For example, orig {TestName "A",
                    // Description "x", Comments "c"} and update {TestName "a", Description null,
                    // Comments "d"} give {TestName "a", Description "x", Comments "d"}. A property
                    // whose type cannot be null is always taken from update, and a read-only one
                    // keeps the new object's default.
                    foreach (var property in properties)
                    {
                        var valueFromOrig = property.GetValue(o, null);
                        var valueFromUpdte = property.GetValue(testUpdate, null);

                        //если значение в интересующем свойстве обновленного объекта не задано (valueFromUpdte == null),
                        //то присваиваем новому объекту значение property из первоначального объекта
                        if (valueFromUpdte == null)
                        {
                            if (property.CanWrite)
                            {
                                property.SetValue(merged, valueFromOrig, null);
                            }
                        }
                        else
                        {
                            //иначе присваиваем значение из обновленного объекта == valueFromUpdte
                            if (property.CanWrite)
                            {
                                property.SetValue(merged, valueFromUpdte, null);
                            }
                        }
                    }
                    result.Add(merged);
                }
                else
                {
                    // With no orig match, the update object itself is added rather than a copy.
                    result.Add(testUpdate);
                }
            }
            return result;
        }
        public void CreateDefects(List<RemoteIssue> Defects)
        {

            WriteLog("Start QC defects addings");

            // BugFactory is used both to create the new bugs and to find and delete earlier ones.
            BugFactory bugFactory = (BugFactory)TDCON.BugFactory;

            List<BugField> BugFields = new List<BugField>();

            // Builds a list pairing each bug field's user label with its database column, so the
            // issue fields below can be written by label instead of by column name.
            List bugFieldList = TDCON["BUG"];

            //Перебираем поля бага и заполняем BugFields
            foreach (TDField field in bugFieldList)
            {

                IFieldProperty fieldProperty = field.Property;

                // Fields without a user label are skipped, so a RemoteIssue value is written only
                // to a field whose label matches one of the names tested below.
                if ((!String.IsNullOrEmpty(fieldProperty.UserLabel)))
                {

                    BugFields.Add(new BugField());
                    BugFields.Last().DisplayName = fieldProperty.UserLabel;
                    BugFields.Last().Column = fieldProperty.DBColumnName;
                }
            }



            foreach (RemoteIssue issue in Defects)
            {

                // Any failure for one issue is logged and the loop moves on to the next issue.
                try
                {

                    Bug bug = (Bug)bugFactory.AddItem(System.DBNull.Value);
                    foreach (BugField bugField in BugFields)
                    {

                        // Labels are compared exactly, case included, and a label absent from the
                        // project leaves its issue value unused.
                        if (bugField.DisplayName == "Status") bug[ bugField.Column ] = issue.status;
                        if (bugField.DisplayName == "Assigned To")
                        {
                            // An assignee that cannot be set is logged, the field stays empty and
                            // the bug is still posted; Detected By below is handled the same way.
                            try
                            {
                                bug[ bugField.Column ] = issue.assignee;
                            }
                            catch
                            {
                                WriteLog("Error : User \"" + issue.assignee + "\" not registered in QC");
                            }

                        }
                        if (bugField.DisplayName == "Description") bug[ bugField.Column ] = issue.description;
                        if (bugField.DisplayName == "Detected By")
                        {
                            try
                            {
                                bug[ bugField.Column ] = issue.reporter;
                            }
                            catch
                            {
                                WriteLog("Error : User \"" + issue.reporter + "\" not registered in QC");
                            }
                        }
                        if (bugField.DisplayName == "Detected in Version") bug[ bugField.Column ] = issue.affectsVersions;
                        if (bugField.DisplayName == "Detected on Date") bug[ bugField.Column ] = issue.created;
                        if (bugField.DisplayName == "Priority") bug[ bugField.Column ] = issue.priority;
                        if (bugField.DisplayName == "Project") bug[ bugField.Column ] = issue.project;

                        if (bugField.DisplayName == "Summary")
                        {


                            // The text key + " " + summary also identifies the defect: bugs
                            // already holding it in this field are deleted before the new bug is
                            // posted, so a rerun replaces them instead of adding a duplicate.
                            bug[ bugField.Column ] = issue.key + " " + issue.summary;


                            try
                            {
                                TDFilter filter = ( TDFilter ) bugFactory.Filter;
                                filter[ bugField.Column ] = "\"" + issue.key + " " + issue.summary + "\"";

                                //Находим существующие баги и удаляем
                                List defectsList = bugFactory.NewList(filter.Text);

                                foreach (Bug found in defectsList)
                                {
                                    bugFactory.RemoveItem(found.ID);
                                }



                            }
                            catch (Exception ex)
                            {
                                // A failed removal is only logged, and the new bug is still
                                // posted.
                                WriteLog("Error : existing defects of " + issue.key + " can't be removed, error message : " + ex.Message);
                            }
                        }
                        if (bugField.DisplayName == "Severity")
                        {

                            try
                            {
                                // Takes the first value of the last custom field entry with this
                                // id; when there is no such entry, Last throws, and that exception
                                // or any other failure here sets "P4".
                                bug[ bugField.Column ] =
                                    issue.customFieldValues.Where(x => x.customfieldId == "customfield_12210").ToList()
                                        .Last().values[ 0 ];
                            }
                            catch
                            {
                                bug[ bugField.Column ] = "P4";
                            }
                        }
                    }

                    bug.Post();
                    WriteLog("Defects added : " + bug.Summary);
                }
                catch (Exception ex)
                {
                    WriteLog("Error : Defect " + issue.key + " can't be added, error message : " + ex.Message);
                }

            }

            WriteLog("Defects adding to QC completed");
        }
        /// <summary>
        /// Finds or creates the folder chain named by Folder under the requirements root, then adds
        /// one requirement per issue under its last folder, deleting same-named earlier
        /// requirements first.
        /// </summary>
        public void CreateRequiremants(List<RemoteIssue> Issues, string Folder)
        {





            WriteLog("Start QC requirements addings");

            ReqFactory reqFactory = (ReqFactory)TDCON.ReqFactory;
            int parentID = 0;

            // The first path part is never looked up: the walk starts at root ID 0 and, at step i,
            // searches for part i+1. For "Requirements\\Jira\\Sprint1", step 0 finds or creates
            // "Jira" under the root and step 1 finds or creates "Sprint1" under it; step 2, the
            // last part, ends the loop. A single-part Folder leaves parentID at 0.
            List<string> pathParts = Folder.Split('\\').ToList();

            for (int i = 0; i < pathParts.Count; i++)
            {
                bool found = false;

                TDAPIOLELib.List reqList = reqFactory.GetChildrenList(parentID);

                foreach (var o in reqList)
                {
                    try
                    {
                        Req requirement = (Req)o;

                        // At the last index there is nothing left to look up, so the child scan
                        // stops straight away and the else-if below ends the walk.
                        if (i == pathParts.Count - 1)
                        {
                            break;
                        }


                        // Names match ignoring case, and only Folder or Group items count; the
                        // scan does not stop on a match, so among several matches the last one
                        // wins. Children that throw, for example on the cast, are skipped.
                        if (i != pathParts.Count - 1 && requirement.Name.ToUpper() == pathParts[ i + 1 ].ToUpper() &&
                            (requirement.TypeId == "Folder" | requirement.TypeId == "Group"))
                        {
                            parentID = requirement.ID;
                            found = true;
                        }

                    }
                    catch (Exception)
                    {
                    }
                }


                if ((!found) && i < pathParts.Count - 1)
                {
                    // A missing level is created as a Folder under the current parent, and its ID
                    // becomes the parent for the next level.
                    Req parent = (Req)reqFactory.AddItem(System.DBNull.Value);
                    parent.TypeId = "Folder";
                    parent.Name = pathParts[ i + 1 ];
                    parent.ParentId = parentID;
                    parent.Post();
                    parentID = parent.ID;
                }
                else if ((!found) && i >= pathParts.Count - 1)
                {
                    break;
                }
            }






            //Добавляем реквайремент
            foreach (RemoteIssue rem in Issues)
            {

                try
                {

                    try
                    {
                        // Each search result is a string whose text before the first comma is
                        // passed to RemoveItem as the item's ID; a failed search or removal is
                        // logged and the new requirement is still added.
                        List searchResult =
                            reqFactory.Find(0, "RQ_REQ_NAME", rem.key + " " + rem.summary, 0, 100);

                        foreach (string itemID in searchResult)
                        {
                            reqFactory.RemoveItem(itemID.Split(',').First());
                        }
                    }
                    catch (Exception ex)
                    {
                        WriteLog("Error : existing requirements of " + rem.key + " can't be removed, error message : " + ex.Message);
                    }


                    Req r1 = (Req)reqFactory.AddItem(System.DBNull.Value);
                    // The saved name wraps key and summary in double quotes.
                    r1.Name = "\"" + rem.key + " " + rem.summary + "\"";
                    // Every requirement is placed under the final parentID of the folder walk
                    // above.
                    r1.ParentId = parentID;
                    r1.Post();
                    WriteLog("Requirement added : " + r1.Name);
                }
                catch (Exception ex)
                {

                    WriteLog("Error : Requirementst " + rem.key + " can't be added, error message : " + ex.Message);

                }

            }

            WriteLog("Requirements adding to QC completed");
        }

        /// <summary>
        /// Returns the paths of leaf folders only. For example, "Root" holding leaf "A" and "B"
        /// with leaf "C" inside gives "Root\\A" and "Root\\B\\C", while a folder without subfolders
        /// returns just its own path; this depends on GetSubFoldersTestSet giving an empty list for
        /// a leaf.
        /// </summary>
        public List<string> GetAllDownTestLabSubfolders(string PathToTestLabFolder)
        {
            List<string> result = new List<string>();

            List<string> subfoldersName = GetSubFoldersTestSet(PathToTestLabFolder);

            if (subfoldersName.Count == 0)
            {
                result.Add(PathToTestLabFolder);
            }
            else
            {
                foreach (string subfolderName in subfoldersName)
                {
                    result.AddRange(GetAllDownTestLabSubfolders(PathToTestLabFolder + "\\" + subfolderName));
                }
            }
            return result;

        }

    }
}

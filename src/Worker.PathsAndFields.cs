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
                    throw new Exception(string.Format("Exception appears during upload files  to {0}. Message: {1}", strFolderName, ex.Message));
                }
            }
        }

        public bool MakeSurePathPlan(string strPathToFolder)
        {
            bool isAdded = false;
            char[] delimiters = new char[] { '\\', '/' };

            if (strPathToFolder.Length > 0)
            {
                string[] partToCheck = strPathToFolder.Split(delimiters);
                if (TDCON.Connected)
                {
                    string pathFolder = partToCheck[0];
                    if (pathFolder.Contains("Subject"))
                    {
                        TreeManager TestTree = (TreeManager)this.TDCON.TreeManager;
                        for (int i = 1; i < partToCheck.Length; i++)
                        {
                            try
                            {
                                pathFolder = string.Format(@"{0}\{1}", pathFolder, partToCheck[i]);

                                SubjectNode folder = (SubjectNode)TestTree[pathFolder.Substring(0, pathFolder.LastIndexOf('\\'))];

                                List busCompList = ((ISubjectNode2)folder).FindChildren(partToCheck[i], false, "");
                                if ((busCompList == null || !busCompList.Cast<SubjectNode>().Any(child => child.Name.Equals(partToCheck[i], StringComparison.OrdinalIgnoreCase))) && partToCheck[i].Length>0)
                                {
                                    folder.AddNode(partToCheck[i]);
                                }
                            }
                            catch (COMException)
                            {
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

                            List busCompList = ((ITestSetFolder4)folder).FindChildren(partToCheck[i], false, "");
                            if ((busCompList == null || !busCompList.Cast<TestSetFolder>().Any(child => child.Name.Equals(partToCheck[i], StringComparison.OrdinalIgnoreCase))) && partToCheck[i].Length>0)
                            {
                                folder.AddNode(partToCheck[i]);
                            }
                            }
                            catch (COMException)
                            {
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

        public List<Fields> GetField()
        {
        
            List<Fields> lstFields = new List<Fields>();

            if (TDCON.Connected)
            {

                List busCompList = TDCON["CYCLE"];

                foreach (ITDField item in busCompList)
                {
                    string strLabel = item.Name;
                    IFieldProperty itx = item.Property;
                    if (!string.IsNullOrEmpty(itx.UserLabel))
                    {
                        Fields fld = new Fields();
                        fld.DisplayName = itx.UserLabel;
                        fld.ColumName = itx.DBColumnName;
                        fld.Type = "CY";

                        lstFields.Add(fld);
                    }
                }



                List busCompListh = TDCON["TEST"];
                List<string> Templist = new List<string>();
                foreach (ITDField item in busCompListh)
                {
                    string strLabel = item.Name;
                    IFieldProperty itx = item.Property;
                    if (itx.DBColumnName != "TS_STEPS" && !string.IsNullOrEmpty(itx.UserLabel))
                    {
                        Fields fld = new Fields();
                        fld.DisplayName = itx.UserLabel;
                        Templist.Add(itx.UserLabel);
                        fld.ColumName = itx.DBColumnName;
                        fld.Type = "TC";

                        lstFields.Add(fld);
                    }
                }



                List busCompListhr = TDCON["REQ"];
                List<string> ReqList = new List<string>();
                foreach (ITDField item in busCompListhr)
                {
                    string strLabel = item.Name;
                    IFieldProperty itx = item.Property;
                    if (!string.IsNullOrEmpty(itx.UserLabel))
                    {
                        Fields fld = new Fields();
                        fld.DisplayName = itx.UserLabel;
                        ReqList.Add(itx.UserLabel);
                        fld.ColumName = itx.DBColumnName;
                        fld.Type = "RQ";

                        lstFields.Add(fld);
                    }
                }


                List busCompListhrr = TDCON["RUN"];
                List<string> RunList = new List<string>();
                foreach (ITDField item in busCompListhrr)
                {
                    string strLabel = item.Name;
                    IFieldProperty itx = item.Property;

                    if (!string.IsNullOrEmpty(itx.UserLabel))
                    {
                        Fields fld = new Fields();
                        fld.DisplayName = itx.UserLabel;
                        RunList.Add(itx.UserLabel);
                        fld.ColumName = itx.DBColumnName;
                        fld.Type = "RN";

                        lstFields.Add(fld);
                    }
                }


                List busCompListhrrr = TDCON["DESSTEPS"];

                foreach (ITDField item in busCompListhrrr)
                {
                    string strLabel = item.Name;
                    IFieldProperty itx = item.Property;

                    if (!string.IsNullOrEmpty(itx.UserLabel))
                    {
                        Fields fld = new Fields();
                        fld.DisplayName = itx.UserLabel;
                        fld.ColumName = itx.DBColumnName;
                        fld.Type = "TS";

                        lstFields.Add(fld);
                    }
                }



                List busCompListhrrrr = TDCON["STEP"];

                foreach (ITDField item in busCompListhrrrr)
                {
                    string strLabel = item.Name;
                    IFieldProperty itx = item.Property;

                    if (itx.DBColumnName != "ST_OBJ_ID" && !string.IsNullOrEmpty(itx.UserLabel))
                    {
                        Fields fld = new Fields();
                        fld.DisplayName = itx.UserLabel;
                        fld.ColumName = itx.DBColumnName;
                        fld.Type = "ST";

                        lstFields.Add(fld);
                    }
                }


                List busCompListhrrrrr = TDCON["RELEASES"];

                foreach (ITDField item in busCompListhrrrrr)
                {
                    string strLabel = item.Name;
                    IFieldProperty itx = item.Property;

                    if (!string.IsNullOrEmpty(itx.UserLabel))
                    {
                        Fields fld = new Fields();
                        fld.DisplayName = itx.UserLabel;
                        fld.ColumName = itx.DBColumnName;
                        fld.Type = "RL";


                        lstFields.Add(fld);
                    }
                }


            }

            Dictionary<string, int> dict = new Dictionary<string, int>();
            foreach (Fields field in lstFields)
            {
                if (dict.ContainsKey(field.DisplayName))
                {
                    dict[field.DisplayName] = dict[field.DisplayName] + 1;
                }
                else
                {
                    dict.Add(field.DisplayName, 1);
                }

            }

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



                    default:
                        break;
                }
            }



            return lstFields;
        }

        public List<string> GetTestSetNames(string StrPathToFolder)
        {
            List<string> ListTestSetNames = new List<string>();
            TestSetTreeManager TestSetTree = (TestSetTreeManager)this.TDCON.TestSetTreeManager;

            string[] Range = StrPathToFolder.Split(new string[] { @""" OR """ }, StringSplitOptions.RemoveEmptyEntries);

            foreach (string item in Range)
            {
                string Res = item;
                Res = item.Replace(@"""", "");
                TestSetFolder releaseFolder = (TestSetFolder)TestSetTree[Res];

                List tsList = ((ITestSetFolder4)releaseFolder).FindTestSets("", false, "");

                foreach (TestSet ts in tsList)
                {
                    ListTestSetNames.Add(ts.Name);
                }
            }

            return ListTestSetNames;
        }

        public event TestLoadedHandler TestLoaded;

        public event TestLoadedHandler LoadingStarted;

    }
}

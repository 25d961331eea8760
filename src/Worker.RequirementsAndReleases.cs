/*
 * Walks the trees behind the TDAPIOLELib connection in TDCON by splitting a backslash path and
 * following one child per segment; the first segment stands for the root, and later segments are
 * matched case-insensitively. GetReleaseChilds goes down release folders, then releases, then
 * cycles, and returns the names of the children under the final node. GetReqSubFolder and
 * GetSubReqs do the same over requirement children, starting from ID 0, and return names or Req
 * objects, or null when a middle segment is missing. The two GetChildReq overloads flatten
 * requirement subtrees in post-order, so each folder or group comes after its descendants.
 * RetrieveRequirements flattens the same named requirements on this connection and on a second
 * Worker, pairs them by name, and copies test coverage to the second side, while IsTestSetExisted
 * checks a test-set folder for a set of a given name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TDAPIOLELib;
using System.Text.RegularExpressions;
using Microsoft.Win32;

namespace QCClient_Library
{
    public partial class Worker
    {

        /// <summary>
        /// Retrieving list
        /// </summary>
        /// <param name="path">Release/Cycle Path </param>
        public List<string> GetReleaseChilds(string path)
        {
            // Any exception from the factories or filters is logged with the path and makes the
            // method return null, so callers must tell null (failure) apart from an empty list
            // (nothing found).
            try
            {
                List<string> result = new List<string>();
                ReleaseFactory myReleaseFactory = (ReleaseFactory)TDCON.ReleaseFactory;
                ReleaseFolderFactory myReleaseFolderFactory = (ReleaseFolderFactory)TDCON.ReleaseFolderFactory;
                CycleFactory myCycleFactory = (CycleFactory)TDCON.CycleFactory;


                // The walk starts at node ID 1 with parent name RELEASES. The first path segment
                // is never compared; only segments from index 1 on are matched against children.
                int id = 1;
                string _parentName = "RELEASES";

                // Example: for "Root\P\R1", i=0 searches the children of node 1 for "P", i=1
                // searches P's children for "R1", and i=2 collects the names of R1's children.
                List<string> ChildFolders = path.Split('\\').ToList<string>();

                for (int i = 0; i < ChildFolders.Count; i++)
                {
                    // This flag only decides whether cycles are searched. The loop goes on even
                    // when no child matched, and then id stays on the current node.
                    bool isFolderExist = false;

                    // The filter comes from the release factory but is keyed on RF_PARENT_ID, and
                    // its text is given to the release-folder factory, so it selects the folders
                    // directly under id.
                    TDFilter myRelFilter = myReleaseFactory.Filter;
                    myRelFilter["RF_PARENT_ID"] = id.ToString();
                    List relFolders = myReleaseFolderFactory.NewList(myRelFilter.Text);
                    // Folders take priority: releases and cycles are only looked at when the
                    // current node has no child folders.
                    if (relFolders.Count > 0)
                    {
                        foreach (ReleaseFolder relF in relFolders)
                        {
                            //нашли последнюю ветку дерева, возвращаем список всех названий
                            if (i == ChildFolders.Count - 1)
                            {
                                result.Add(relF.Name);
                            }
                            //если полное совпадение пути и есть следующий элемент в пути, то выполняем переход к нему
                            //для дополнительной папки
                            else if (relF.Name.ToUpper() == ChildFolders[i + 1].ToUpper())
                            {
                                isFolderExist = true;
                                id = relF.ID;
                                _parentName = relF.Name;
                            }
                        }
                    }

                    //если нет папок с заданным именем, то смотрим в списке Releases, затем в списке Cycles
                    else
                    {
                        // Selects the releases directly under id. At the last segment only those
                        // whose parent folder name equals _parentName (ignoring case) are
                        // returned; a release whose Parent cannot be cast to ReleaseFolder is
                        // skipped silently.
                        TDFilter myRelListFilter = myReleaseFactory.Filter;
                        myRelListFilter["REL_PARENT_ID"] = id.ToString();
                        List Releases = myReleaseFactory.NewList(myRelListFilter.Text);
                        if (Releases.Count > 0)
                        {
                            foreach (Release rel in Releases)
                            {
                                //нашли последнюю ветку дерева, добавляем релизы текущей папки
                                if (i == ChildFolders.Count - 1)
                                {
                                    try
                                    {
                                        if (((ReleaseFolder)rel.Parent).Name.ToUpper() == _parentName.ToUpper())
                                        {
                                            result.Add(rel.Name);
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                                else if (rel.Name.ToUpper() == ChildFolders[i + 1].ToUpper())
                                {
                                    isFolderExist = true;
                                    id = rel.ID;
                                    _parentName = rel.Name;
                                }
                            }
                        }

                        // Cycles are searched only when the releases gave neither a name for the
                        // result nor a match for the next segment.
                        if (result.Count == 0 & !isFolderExist)
                        {
                            TDFilter myCycFilter = myCycleFactory.Filter;
                            myCycFilter["RCYC_PARENT_ID"] = id.ToString();
                            List Cycles = myCycleFactory.NewList(myCycFilter.Text);
                            // As with folders, every cycle name is taken at the last segment;
                            // otherwise a name match moves id and _parentName to that cycle.
                            foreach (Cycle cyc in Cycles)
                            {
                                //нашли последнюю ветку дерева, возвращаем список всех названий
                                if (i == ChildFolders.Count - 1)
                                {
                                    result.Add(cyc.Name);
                                }
                                //если полное совпадение пути и есть следующий элемент в пути, то выполняем переход к нему
                                //для дополнительной папки
                                else if (cyc.Name.ToUpper() == ChildFolders[i + 1].ToUpper())
                                {
                                    isFolderExist = true;
                                    id = cyc.ID;
                                    _parentName = cyc.Name;
                                }
                            }
                        }
                    }
                }
                // An empty list can mean the final node has no children, or that a middle segment
                // was not found and the last lookup ran against an earlier node.
                return result;
            }
            catch (System.Exception e)
            {
                Logger.WriteToLogFile(String.Format("Exception appears during retrieving data from path '{0}'. Text of exception - {1}.", path, e.Message));
                return null;
            }
        }

        /// <summary>
        /// Проверить детей в требованиях
        /// </summary>
        private List<Req> GetReqSub(ReqFactory myReqFactory, string ParentID)
        {
            // Returns only the direct children of ParentID whose TypeId is Folder or Group.
            // ParentID must parse as an int or Convert throws out of the method, and items that
            // fail the cast are skipped.
            List<Req> result = new List<Req>();

            List reqFolders = myReqFactory.GetChildrenList(Convert.ToInt32(ParentID));
            foreach (var item in reqFolders)
            {
                try
                {
                    Req relF = (Req)item;
                    if (relF.TypeId == "Folder" | relF.TypeId == "Group")
                    {
                        result.Add(relF);
                    }
                }
                catch (System.Exception)
                {
                }
            }
            return result;
        }

        /// <summary>
        /// Flattens the subtree below requirement ID in post-order, without the node itself.
        /// Example: for ID 5 with children folder F (holding r1) and r2, the result is r1, F, r2.
        /// </summary>
        private List<Req> GetChildReq(ReqFactory myReqFactory, string ID)
        {
            List<Req> result = new List<Req>();

            // The Find result only sets how many times the child scan runs. Each found entry
            // repeats the same GetChildrenList(ID), and with no match the result stays empty.
            List req = ((IReqFactory5)myReqFactory).Find(0, "RQ_REQ_ID", ID, 0, 100);
            foreach (var item in req)
            {
                List reqFolders = myReqFactory.GetChildrenList(Convert.ToInt32(ID));
                foreach (var relF in reqFolders)
                {
                    try
                    {
                        Req re = (Req)relF;
                        if (re.TypeId == "Folder" | re.TypeId == "Group")
                        {
                            // A folder's or group's descendants are added before the folder
                            // itself, which gives the post-order.
                            result.AddRange(GetChildReq(myReqFactory, re.ID.ToString()));
                        }
                        result.Add(re);
                    }
                    catch (System.Exception)
                    {

                        // An entry that is not a Req is read as a string, and the text before its
                        // first comma is taken as an ID. That ID's subtree is added in its place,
                        // but the entry itself is not.
                        result.AddRange(GetChildReq(myReqFactory, ((string)relF).Split(',')[0]));
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Gives the same post-order flattening as the ID overload, but starts from Req objects
        /// already at hand and goes down by item.ID; every input item stays in the output. Example:
        /// [F], where F holds group g with r, gives r, g, F.
        /// </summary>
        private List<Req> GetChildReq(List<Req> reqs, ReqFactory myReqFactory)
        {
            List<Req> result = new List<Req>();
            foreach (Req item in reqs)
            {
                try
                {
                    if (item.TypeId == "Folder" | item.TypeId == "Group")
                    {
                        List<Req> reqFolders = new List<Req>();
                        foreach (var relF in myReqFactory.GetChildrenList(item.ID))
                        {
                            Req re = (Req)relF;
                            reqFolders.Add(re);
                        }
                        result.AddRange(GetChildReq(reqFolders, myReqFactory));
                    }
                    result.Add(item);
                }
                catch (System.Exception e)
                {
                    // If reading the type, listing the children or casting a child fails, the item
                    // is still added and the error logged, but none of its descendants are added.
                    result.Add(item);
                    Logger.WriteToLogFile(String.Format("Exception appears during retrieving the children of requirement '{0}'. Text of exception - {1}.", item.Name, e.Message));
                }
            }
            return result;
        }



        public void RetrieveRequirements(string strPathToFolder)
        {
            List<Req> myReq = new List<Req>();
            // When this Worker is not connected, nothing happens and nothing is logged.
            if (TDCON.Connected)
            {
                Worker w = null;
                try
                {
                    ReqFactory myRF = (ReqFactory)TDCON.ReqFactory;
                    // Find on RQ_REQ_NAME gives entries whose text before the first comma is used
                    // as a requirement ID. Every requirement named like strPathToFolder adds its
                    // flattened subtree.
                    List reqs = ((IReqFactory5)myRF).Find(0, "RQ_REQ_NAME", strPathToFolder, 0, 100);
                    foreach (var item in reqs)
                    {
                        myReq.AddRange(GetChildReq(myRF, ((string)item).Split(',')[0]));
                    }
                    // The second Worker is built from fixed arguments and the Requirements*
                    // settings. Its connection is closed in finally, even when the pairing throws.
                    w = new Worker("AG", "WOK511", Properties.Settings.Default.RequirementsUser, Properties.Settings.Default.RequirementsPassword, Properties.Settings.Default.RequirementsServer);
                    ReqFactory myRFSvr = (ReqFactory)w.TDCON.ReqFactory;
                    reqs = ((IReqFactory5)myRFSvr).Find(0, "RQ_REQ_NAME", strPathToFolder, 0, 100);
                    List<Req> myReqSvr = new List<Req>();

                    foreach (var item in reqs)
                    {
                        myReqSvr.AddRange(GetChildReq(myRFSvr, ((string)item).Split(',')[0]));
                    }

                    // Names are compared exactly and case-sensitively, and a matched server
                    // requirement is removed so it cannot be paired twice. Example: local [a, a,
                    // b] against server [a, b, a] pairs the first a with server index 0 and the
                    // second a with server index 2.
                    for (int i = 0; i < myReq.Count; i++)
                    {
                        // the requirement of the same name on the second server, equal names taken in their order
                        Req reqSvr = myReqSvr.FirstOrDefault(x => x.Name == myReq[i].Name);
                        if (reqSvr != null)
                        {
                            myReqSvr.Remove(reqSvr);
                            try
                            {
                                // Each test covering the local requirement is added to the server
                                // requirement by its ID, with 1 as the second argument. A test
                                // that fails to add is skipped silently.
                                List coverList = ((IReq3)myReq[i]).GetCoverList(true);
                                foreach (Test item in coverList)
                                {
                                    try
                                    {
                                        reqSvr.AddCoverage(item.ID, 1);
                                    }
                                    catch
                                    {

                                    }
                                }
                                // The server requirement is posted once, after all its coverage is
                                // added. A failure in this pairing is logged, and the loop goes on
                                // with the next requirement.
                                reqSvr.Post();
                            }

                            catch (System.Exception e)
                            {
                                Logger.WriteToLogFile(String.Format("Exception appears during retrieving data from path '{0}'. Text of exception - {1}.", strPathToFolder, e.Message));
                            }
                        }

                    }
                }
                catch (System.Exception e)
                {
                    // An exception outside a single pairing, for example in Find or while creating
                    // the second Worker, is logged and ends the method.
                    Logger.WriteToLogFile(String.Format("Exception appears during retrieving data from path '{0}'. Text of exception - {1}.", strPathToFolder, e.Message));
                }
                finally
                {
                    if (w != null)
                    {
                        w.qcconn.CloseConnection();
                    }
                }
            }
        }



        public List<string> GetReqSubFolder(string path)
        {
            // ID 0 is the requirement root, and as in the release walk the first path segment is
            // not compared.
            int id = 0;

            List<string> result = new List<string>();

            List<string> ChildFolders = path.Split('\\').ToList<string>();

            ReqFactory myReqFactory = (ReqFactory)TDCON.ReqFactory;

            for (int i = 0; i < ChildFolders.Count; i++)
            {
                bool isFolderExist = false;
                List reqFolders = myReqFactory.GetChildrenList(id);
                foreach (var item in reqFolders)
                {
                    try
                    {
                        Req relF = (Req)item;
                        // At every segment but the last, only a Folder or Group child whose name
                        // equals the next segment (ignoring case) is followed. At the last segment
                        // the names of all children of any type are collected.
                        if (i != ChildFolders.Count - 1)
                        {
                            if (relF.Name.ToUpper() == ChildFolders[i + 1].ToUpper() && (relF.TypeId == "Folder" | relF.TypeId == "Group"))
                            {
                                id = relF.ID;
                                isFolderExist = true;
                            }
                        }
                        else
                        {
                            result.Add(relF.Name);
                        }
                    }
                    catch (System.Exception)
                    {
                    }

                }
                //если перешли к последней дочерней папке, которая уже без подпапок
                if (!isFolderExist && i != ChildFolders.Count - 1)
                {
                    // A missing middle folder gives null, while an empty final folder gives an
                    // empty list; for example, "Root\A\B" with no folder A returns null at i=0. An
                    // exception from GetChildrenList itself is not caught.
                    return null;
                }
            }
            return result;
        }

        /// <summary>
        /// Проверка существования подпапки в прописанном пути
        /// </summary>
        /// <param name="path">Путь к директории</param>
        public List<Req> GetSubReqs(string path, ReqFactory myReqFactory)
        {
            // Walks the tree like GetReqSubFolder from root ID 0, but collects Req objects, using
            // the factory the caller passes in.
            int id = 0;

            List<Req> result = new List<Req>();

            List<string> ChildFolders = path.Split('\\').ToList<string>();

            for (int i = 0; i < ChildFolders.Count; i++)
            {
                bool isFolderExist = false;
                List reqFolders = myReqFactory.GetChildrenList(id);
                foreach (var item in reqFolders)
                {
                    try
                    {
                        Req relF = (Req)item;
                        // At the last segment every child is added, whatever its type.
                        if (i == ChildFolders.Count - 1)
                        {
                            result.Add(relF);
                        }

                        if (i != ChildFolders.Count - 1 && relF.Name.ToUpper() == ChildFolders[i + 1].ToUpper() && (relF.TypeId == "Folder" | relF.TypeId == "Group"))
                        {
                            id = relF.ID;
                            isFolderExist = true;
                        }

                    }
                    catch (System.Exception)
                    {
                    }

                }
                // A missing match more than one segment before the end returns null.
                if (!isFolderExist && i != ChildFolders.Count - 1 && i < ChildFolders.Count - 2)
                {
                    return null;
                }

                else if (!isFolderExist && i >= ChildFolders.Count - 2)
                {

                    // When the next segment is the last one, a child that is not a folder can
                    // still be the target, so children named like the last segment are added and
                    // returned. Example: for "Root\A\R" with plain requirement R under A, i=1
                    // finds no folder and returns [R]. At the last segment this branch also runs,
                    // adding any child named like the last segment again. This cast is outside the
                    // try.
                    foreach (var item in reqFolders)
                    {
                        Req relF = (Req)item;
                        if (relF.Name.ToUpper() == ChildFolders.Last().ToUpper())
                        {
                            result.Add(relF);
                        }
                    }
                    return result;
                }
            }
            return result;
        }

        public bool IsTestSetExisted(string strPath, string strNameTestSet)
        {
            bool isExist = false;
            // Returns false when there is no connection.
            if (TDCON.Connected)
            {
                TestSetTreeManager mytsTreeMgr = (TestSetTreeManager)TDCON.TestSetTreeManager;
                // The folder is looked up by path through the tree manager's indexer, and a null
                // folder gives false.
                TestSetFolder mysTestSetFolder = (TestSetFolder)mytsTreeMgr[strPath];

                if (mysTestSetFolder != null)
                {

                    // The names FindTestSets returns are compared again in full, ignoring case, so
                    // only an exact name match sets the flag.
                    List mysTestSetList = ((ITestSetFolder4)mysTestSetFolder).FindTestSets(strNameTestSet, false, "");
                    if (mysTestSetList != null)
                    {
                        foreach (TestSet item in mysTestSetList)
                        {
                            if (item.Name.ToLower().CompareTo(strNameTestSet.ToLower()) == 0)
                            {
                                isExist = true;
                            }
                        }
                    }
                }
            }
            return isExist;
        }
    }

}

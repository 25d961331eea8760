/*
 * Downloads the attachments of every test in one test-plan folder and copies them into a local
 * folder. A folder name holding a path separator is looked up as a full path; otherwise it is
 * treated as a direct child of the first root node. Each test is checked out, its attachments are
 * loaded and recorded, and it is checked in again even if loading fails. Progress goes to
 * Parameters.TotalSteps and CurrentStep. The method returns only attachments whose extension
 * appears in Parameters.ExtForXML, mapped to their local paths.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using TDAPIOLELib;

namespace QCClient_Library
{
    public partial class Worker
    {
		#region Public methods

        /// <summary>
        /// Get tests contained in specified folder and its subfolders.
        /// </summary>
        /// <param name="strFolderName">Folder to getting tests</param>
        /// <param name="strLocalFolder">Folder to store tests</param>
        /// <param name="bFollowStatus">Skip all tests that are not in 'Ready' status</param>
        public Dictionary<string, string> GetAttachedFiles(string strFolderName, string strLocalFolder, bool bFollowStatus)
        {
			// Maps a key to an attachment FileName: the test ID for a test's first attachment, a
			// new GUID for each later one.
			var dicTests = new Dictionary<string, string>();
			var dicForListener = new Dictionary<string, string>();
			var filesToCopy = new List<string>();

			var fileName = string.Empty;
            // Load writes into this by reference on every attachment; nothing later in the method
            // reads it.
            var downloadedAttName = string.Empty;

			// When not connected, dicTests stays empty, an empty array is still passed to
			// CopyToFolder and an empty dictionary is returned.
			if (TDCON.Connected)
			{
				// A separator means the caller gave a full path that the TreeManager indexer can
				// resolve directly.
				if (strFolderName.Contains('/') || strFolderName.Contains('\\'))
				{
					#region full path to test folder
					try
					{
						var tm = (TreeManager)TDCON.TreeManager;
						var parentSn = (SubjectNode)tm[strFolderName];

						if (parentSn.Name.Length > 0)
						{
							var tlstCurrent = ((ISubjectNode2)parentSn).FindTests("", false, "");
							if (tlstCurrent.Count > 0)
							{
								// TotalSteps counts every test, but CurrentStep rises only for
								// processed tests, so with 5 tests of which 2 are not Ready it
								// stops at 3.
								Parameters.TotalSteps = tlstCurrent.Count;
								var i = 0;

								foreach (Test test in tlstCurrent)
								{
									var currV = (VCS)test.VCS;
									// A locked test is released with UndoCheckout first, then
									// checked out like an unlocked one.
									if (currV.IsLocked)
									{
										currV.UndoCheckout(true);
										currV.CheckOut("-1", "Edit", false, false, false);
									}
									else
										currV.CheckOut("-1", "Edit", false, false, false);

									try
									{
										if (bFollowStatus)
										{
											var currentStatus = string.Empty;
											if (test["TS_STATUS"] != null)
												currentStatus = (test["TS_STATUS"]).ToString();

											// A missing TS_STATUS leaves the empty string, so the
											// test is skipped; only an exact "Ready" passes.
											if (currentStatus.CompareTo("Ready") == 0)
											{
												var attachmentFactory = (AttachmentFactory)test.Attachments;
												var list = attachmentFactory.NewList("");
												foreach (Attachment attachment in list)
												{
													fileName = attachment.FileName;
													attachment.Load(true, ref downloadedAttName);
													// Test 12 with a.txt and b.xml yields "12" → a.txt
													// and a GUID → b.xml, so later attachments keep no
													// link to their test ID.
													if (!dicTests.ContainsKey(test.ID.ToString()))
														dicTests.Add(test.ID.ToString(), fileName);
													else
													{
														var resultKey = System.Guid.NewGuid();
														dicTests.Add(resultKey.ToString(), fileName);
													}
												}
												i++;
												Parameters.CurrentStep = i;
											}
										}
										else
										{
											var attachmentFactory = (AttachmentFactory)test.Attachments;
											var list = attachmentFactory.NewList("");
											foreach (Attachment attachment in list)
											{
												fileName = attachment.FileName;
												attachment.Load(true, ref downloadedAttName);
												if (!dicTests.ContainsKey(test.ID.ToString()))
													dicTests.Add(test.ID.ToString(), fileName);
												else
												{
													var resultKey = System.Guid.NewGuid();
													dicTests.Add(resultKey.ToString(), fileName);
												}
											}
											i++;
											Parameters.CurrentStep = i;
										}
									}
									finally
									{
										// Runs even when the status check or a download throws, so
										// the checkout is not left open.
										currV.CheckIn("", "Finish!", false, false);
									}
								}
							}
						}
					}
					catch (Exception ex)
					{
						// Only the folder name and the inner message are kept in the new
						// exception.
						throw new Exception(string.Format("Exception appears during getting attachments from {0}.\n Message: {1}",
							strFolderName, ex.Message));
					}
					#endregion
				}
				else
				{
					#region folder name under the root folder
					try
					{
						var tm = (TreeManager)TDCON.TreeManager;
						// Entry 1 of the root list is taken as the root node that the short folder
						// name is searched under.
						string rootName = ((ITreeManager)tm).get_RootList(1)[1].ToString();
						var parentSn = (SubjectNode)tm[rootName];
						if (parentSn.Name.Length > 0)
						{
							// Only a direct child of that root is looked up, not a deeper
							// descendant.
							SubjectNode childSn = (SubjectNode)parentSn.FindChildNode(strFolderName);
							var tl = ((ISubjectNode2)childSn).FindTests("", false, "");

							if (tl.Count > 0)
							{
								Parameters.TotalSteps = tl.Count;
								var i = 0;

								foreach (Test test in tl)
								{
									var vcs = (VCS)test.VCS;
									if (vcs.IsLocked)
									{
										vcs.UndoCheckout(true);
										vcs.CheckOut("-1", "Edit", false, false, false);
									}
									else
										vcs.CheckOut("-1", "Edit", false, false, false);

									try
									{
										if (bFollowStatus)
										{
											var currentStatus = string.Empty;
											if (test["TS_STATUS"] != null)
												currentStatus = test["TS_STATUS"].ToString();

											if (currentStatus.CompareTo("Ready") == 0)
											{
												var attachmentFactory = (AttachmentFactory)test.Attachments;
												var list = attachmentFactory.NewList("");
												foreach (Attachment attachment in list)
												{
													fileName = attachment.FileName;
													attachment.Load(true, ref downloadedAttName);
													if (!dicTests.ContainsKey(test.ID.ToString()))
														dicTests.Add(test.ID.ToString(), fileName);
													else
													{
														var resultKey = System.Guid.NewGuid();
														dicTests.Add(resultKey.ToString(), fileName);
													}
												}
												i++;
												Parameters.CurrentStep = i;
											}
										}
										else
										{
											var attachmentFactory = (AttachmentFactory)test.Attachments;
											var list = attachmentFactory.NewList("");
											foreach (Attachment attachment in list)
											{
												fileName = attachment.FileName;
												attachment.Load(true, ref downloadedAttName);
												if (!dicTests.ContainsKey(test.ID.ToString()))
													dicTests.Add(test.ID.ToString(), fileName);
												else
												{
													var resultKey = System.Guid.NewGuid();
													dicTests.Add(resultKey.ToString(), fileName);
												}
											}
											i++;
											Parameters.CurrentStep = i;
										}
									}
									finally
									{
										vcs.CheckIn("", "Finish!", false, false);
									}
								}
							}
						}
					}
					catch (Exception ex)
					{
						throw new Exception(string.Format("Exception appears during getting attachments from {0}. Message: {1}",
							strFolderName, ex.Message));
					}
					#endregion
				}
			}
			try
			{
				if (dicTests.Count > 0)
				{
					foreach (var item in dicTests)
					{
						filesToCopy.Add(item.Value.ToString());
						// Path.GetExtension keeps the leading dot, so ExtForXML must hold entries
						// such as ".xml" to match; files that do not match are still copied but
						// not returned.
						if(Parameters.ExtForXML.Contains(Path.GetExtension(item.Value)))
							dicForListener.Add(item.Key, Path.Combine(strLocalFolder, Path.GetFileName(item.Value)));
					}
				}
				// Copies every collected file name, not only the ones returned to the listener.
				IOHelper.CopyToFolder(filesToCopy.ToArray(), strLocalFolder);
			}
			catch (Exception ex)
			{
				throw new Exception(string.Format("Exception appears during copy files to destination folder. Exception {0}", ex.ToString()));
			}
			return dicForListener;
        }
		#endregion

    }
}

/*
 * Converts one test-set test instance from the COM API into a QC_Test. Selected CY fields are read
 * from its test set and its attachments are listed by file name and ID. Each run becomes a QC_Step
 * with RN field values and run attachments, then every step of every run becomes a QC_Step with ST
 * field values and step attachments. Run entries are added before any step entries, since steps
 * are gathered while runs are walked and handled afterwards. A field whose display name is
 * ATTACHMENT in any letter case is skipped. TestLoaded is raised on success; a COM failure is
 * logged and yields null.
 */
using System;
using System.Collections.Generic;
using TDAPIOLELib;
using System.IO;
using System.Runtime.InteropServices;
using System.Linq;

namespace QCClient_Library
{
	public partial class Worker
	{
		public QC_Test CaptureTestSetData(TSTest oneTest, List<Fields> Selected, List<Filters> filters = null)
		{
			try
			{
				string curTest = oneTest.Test;
				TestSet curTestSet = oneTest.TestSet as TestSet;
				int curTestID = int.Parse(oneTest.ID);
				QC_Test one_Test = new QC_Test();
				foreach (var oneField in Selected)
				{
					// Only test set (CY) fields are read here; RN and ST fields are picked up per
					// run and per step further down.
					if (oneField.DisplayName.ToUpper() != "ATTACHMENT" && oneField.Type == "CY")
					{
						TestValue one_Value = new TestValue();
						one_Value.Name = oneField.DisplayName;
						// The folder column yields a folder object rather than a plain value, so
						// its Path is used, and a null path becomes an empty string.
						if (oneField.ColumName == "CY_FOLDER_ID"){
							TestSetFolder tsf = curTestSet[oneField.ColumName] as TestSetFolder;
							string path = tsf.Path;
							one_Value.Value = path == null? string.Empty:path;
						}
						else
						{
							dynamic a = curTestSet[oneField.ColumName];
							// A null field still produces an entry, with an empty string as its
							// value.
							one_Value.Value = a == null ? string.Empty : a.ToString();
						}

						one_Test.TestValues.Add(one_Value);
					}
				}
				if (oneTest.HasAttachment)
				{
					AttachmentFactory fAttach = (AttachmentFactory)oneTest.Attachments;
					List list = fAttach.NewList("");
					List<QC_Attachments> a_L = new List<QC_Attachments>();
					foreach (dynamic oneAttachment in list)
					{
						// Only the name part is kept, so a FileName such as C:\tmp\log.txt is
						// stored as log.txt.
						string file = Path.GetFileName(oneAttachment.FileName);
						string attachmentID = Convert.ToString(oneAttachment.ID);
						QC_Attachments a = new QC_Attachments();
						a.ID = attachmentID; a.Attachment = file;
						a_L.Add(a);
					}
					one_Test.Attachments = a_L;
				}
				RunFactory runFactory = oneTest.RunFactory as RunFactory;
				List tempList = runFactory.NewList("");
				// Steps of every run are collected into this one list and turned into entries only
				// after all runs are done.
				List<Step> stepL = new List<Step>();
				if (tempList.Count > 0)
				{
					foreach (Run one in tempList)
					{
						QC_Step current = new QC_Step();
						StepFactory stepFactory = one.StepFactory as StepFactory;
						List stepList = stepFactory.NewList("");
						foreach (var st in stepList)
						{
							stepL.Add(st as Step);
						}
						string curName = one.Name;
						foreach (var oneField in Selected)
						{
							if (oneField.DisplayName.ToUpper() != "ATTACHMENT" && oneField.Type == "RN")
							{
								StepValue one_Value = new StepValue();
								one_Value.Name = oneField.DisplayName;
								dynamic a = one[oneField.ColumName];
								one_Value.Values = (a == null? string.Empty:a.ToString());
								// If an entry with this run's name already exists, for example
								// from an earlier run with the same name, the value goes to that
								// entry instead of the new one.
								List<QC_Step> tempI = one_Test.Steps.Where(x => x.StepName == curName).ToList();
								if (tempI.Count > 0)
								{
									tempI[0].StepValues.Add(one_Value);
								}
								else
								{
									current.StepValues.Add(one_Value); 
								}
							}
						}
						current.StepName = one.Name;
						if (one.HasAttachment)
						{
							AttachmentFactory fAttach = (AttachmentFactory)one.Attachments;
							List list = fAttach.NewList("");
							List<QC_Attachments> a_L = new List<QC_Attachments>();
							foreach (dynamic oneAttachment in list)
							{
								string file = Path.GetFileName(oneAttachment.FileName);
								string attachmentID = Convert.ToString(oneAttachment.ID);
								QC_Attachments a = new QC_Attachments();
								a.ID = attachmentID; a.Attachment = file;
								a_L.Add(a);
							}
							current.Attachments = a_L;
						}
						one_Test.AddStep(current);
					}

				}
				if (stepL.Count > 0)
				{
					foreach(Step one in stepL)
					{
						QC_Step current = new QC_Step();
						// The name used for matching comes from the ST_STEP_NAME field, while the
						// entry's StepName below is set from the Name property.
						string curName = one["ST_STEP_NAME"].ToString();
						foreach (var oneField in Selected)
						{
							if (oneField.DisplayName.ToUpper() != "ATTACHMENT" && oneField.Type == "ST")
							{
								StepValue one_Value = new StepValue();
								one_Value.Name = oneField.DisplayName;
								if (one[oneField.ColumName] != null)
								{
									one_Value.Values = one[oneField.ColumName].ToString();
								}
								else
								{
									one_Value.Values = string.Empty;
								}
								List<QC_Step> tempI = one_Test.Steps.Where(x => x.StepName == curName).ToList();
								if (tempI.Count > 0)
								{
									tempI[0].StepValues.Add(one_Value);
								}
								else
								{
									current.StepValues.Add(one_Value);
								}
							}
						}
						current.StepName = one.Name;
						if (one.HasAttachment)
						{
							AttachmentFactory fAttach = (AttachmentFactory)one.Attachments;
							List list = fAttach.NewList("");
							List<QC_Attachments> a_L = new List<QC_Attachments>();
							foreach (dynamic oneAttachment in list)
							{
								string file = Path.GetFileName(oneAttachment.FileName);
								string attachmentID = Convert.ToString(oneAttachment.ID);
								QC_Attachments a = new QC_Attachments();
								a.ID = attachmentID; a.Attachment = file;
								a_L.Add(a);
							}
							current.Attachments = a_L;
						}
						one_Test.AddStep(current);
					}
				}

				// The event fires only when a handler is attached, and carries freshly created
				// WorkerEventArgs with no values set here.
				if (TestLoaded != null)
				{
					WorkerEventArgs e = new WorkerEventArgs();
					TestLoaded(this, e);
				}
				return one_Test;

			}
			catch (COMException e)
			{
				// Only COMException is caught here; any other exception propagates to the caller.
				Logger.WriteToLogFile(string.Format("Exception appears during processing {0} test. Text of exception: {1}",oneTest.Name, e.Message));
				return null;
			}
		}
	}

}

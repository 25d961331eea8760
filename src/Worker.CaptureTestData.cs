/*
 * Converts one test read through the Quality Center OTA COM library into a QC_Test that holds only
 * the fields the caller selected. Each selected field is routed by its Type: "TC" fields are read
 * from the test itself, "RQ" fields once per covering requirement, and "TS" fields once per design
 * step. The attachment IDs and file names of the test and of each step are gathered alongside.
 * When the object is complete, the TestLoaded event is raised before it is returned.
 */
namespace QCClient_Library
{
    using System;
    using System.Collections.Generic;
    using TDAPIOLELib;
    using System.Runtime.InteropServices;
    using System.IO;

    /// <summary>
    /// This class contains the methods to login and extracting tests
    /// </summary>
    public partial class Worker
    {
        /// <summary>
        /// A COMException during capture is logged and turns the result into null. Exceptions of
        /// other types are not caught here and reach the caller.
        /// </summary>
        public QC_Test CaptureTestData(Test oneTest, List<Fields> Selected, List<Filters> filters = null)
        {
            try
            {
                var vcs = (VCS)oneTest.VCS;

                var testQC = new QC_Test();

                // Fields named "Attachment", in any letter case, add no value entry, because
                // attachments are collected separately after this loop.
                foreach (Fields field in Selected)
                {
                    //skip attachment field.
                    if (field.DisplayName.ToUpper() == "ATTACHMENT")
                    {
                        continue;
                    }
                    if (field.Type == "TC")
                    {
                        var testValue = new TestValue();
                        testValue.Name = field.DisplayName;

                        // TS_SUBJECT yields a SubjectNode object rather than plain text, so its
                        // folder Path is stored in place of the object itself.
                        if (field.ColumName == "TS_SUBJECT")
                        {
                            var subject = (SubjectNode)oneTest["TS_SUBJECT"];
                            testValue.Value = subject.Path;
                        }
                        else
                        {
                            var propValue = oneTest[field.ColumName];
                            // A null value is stored as an empty string, so every selected TC
                            // field still appears in the result even when it is blank.
                            testValue.Value = propValue == null ? string.Empty : propValue.ToString();
                        }
                        testQC.TestValues.Add(testValue);
                    }

                    if (field.Type == "RQ")
                    {
                        try
                        {
                            // Each covering requirement adds its own entry under the same display
                            // name. One RQ field can therefore produce several TestValues, or none
                            // when the test covers no requirement.
                            List reqCoverList = oneTest.GetCoverList();
                            if (reqCoverList != null && reqCoverList.Count > 0)
                            {
                                foreach (Req req in reqCoverList)
                                {
                                    var testValue = new TestValue();
                                    testValue.Name = field.DisplayName;
                                    testValue.Value = req[field.ColumName];
                                    testQC.TestValues.Add(testValue);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // A coverage failure is logged and swallowed here, so the remaining
                            // fields, attachments and steps are still captured. It also keeps
                            // errors that are not COM errors from ending the whole capture.
                            Logger.WriteToLogFile(string.Format("Exception occured while getting requirements:\n{0}", ex.Message));
                        }
                    }
                }

                ////Build Attachment Field if attachments exist
                if (oneTest.HasAttachment)
                {
                    var attachmentFactory = (AttachmentFactory)oneTest.Attachments;
                    // An empty filter string asks the factory for every attachment of the test.
                    List atts = attachmentFactory.NewList("");
                    var att_list = new List<QC_Attachments>();

                    foreach (Attachment att in atts)
                    {
                        // Only the name part of the stored path is kept. For example,
                        // "C:\\tmp\\log.txt" becomes "log.txt".
                        string fileName = Path.GetFileName(att.FileName);
                        string attachmentId = Convert.ToString(att.ID);

                        var qc_att = new QC_Attachments();
                        qc_att.ID = attachmentId;
                        qc_att.Attachment = fileName;

                        att_list.Add(qc_att);
                    }
                    testQC.Attachments = att_list;
                }

                var DSFactory = (DesignStepFactory)oneTest.DesignStepFactory;
                List DSList = DSFactory.NewList("");
                if (DSList.Count > 0)
                {
                    foreach (DesignStep aDesignStep in DSList)
                    {
                        var step = new QC_Step();
                        // The selected list is scanned again for every step, and only TS fields
                        // count. With three TS fields and two steps, each step gets three
                        // StepValues.
                        foreach (Fields field in Selected)
                        {
                            //skip attachment field.
                            if (field.DisplayName.ToUpper() == "ATTACHMENT")
                            {
                                continue;
                            }
                            if (field.Type == "TS")
                            {
                                var stepValue = new StepValue();
                                stepValue.Name = field.DisplayName;

                                // A null column value becomes an empty string, matching how TC
                                // fields are handled.
                                if (aDesignStep[field.ColumName] != null)
                                {
                                    stepValue.Values = aDesignStep[field.ColumName].ToString();
                                }
                                else
                                {
                                    stepValue.Values = string.Empty;
                                }
                                
                                step.StepValues.Add(stepValue);
                            }
                        }

                        step.StepName = aDesignStep.StepName;

                        //For each TESTSTEPS Add attachments, if attachments exist
                        if (aDesignStep.HasAttachment)
                        {
                            var attachmentFactory = (AttachmentFactory)aDesignStep.Attachments;
                            List att_list = attachmentFactory.NewList("");
                            var attach_list = new List<QC_Attachments>();
                            foreach (Attachment att in att_list)
                            {
                                string fileName = Path.GetFileName(att.FileName);
                                string stepid = Convert.ToString(att.ID);

                                var qc_attach = new QC_Attachments();
                                qc_attach.ID = stepid;
                                qc_attach.Attachment = fileName;
                                attach_list.Add(qc_attach);
                            }

                            step.Attachments = attach_list;
                        }

                        // Steps are added in the order the design step factory lists them.
                        testQC.AddStep(step);
                    }
                }

                // The event is raised only when the whole capture succeeds. A COM failure jumps to
                // the catch block and skips it.
                if (TestLoaded != null)
                {
                    TestLoaded(this, new WorkerEventArgs());
                }

                return testQC;
            }
            catch (COMException ex)
            {
                Logger.WriteToLogFile(string.Format("Exception appears during processing {0} test. Text of exception: {1}", oneTest.Name, ex.Message));
                return null;
            }
        }
    }
}

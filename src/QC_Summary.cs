using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace QCClient_Library
{
    /// <summary>
    /// Class responsible for representation attachments from QC.
    /// </summary>
    public class QC_Attachments
    {
        #region Public Methods
        /// <summary>
        /// Empty constrictor for xml Serializer.
        /// </summary>
        public QC_Attachments()
        {
        }
        #endregion Public Methods
        #region Public Interface
        /// <summary>
        /// Gets or sets ID of attachment.
        /// </summary>
        /// 
        public string ID { get; set; }
        
        /// <summary>
        /// Gets or sets full path attachment from QC.
        /// </summary>
        public string Attachment { get; set; } 
        #endregion Public Interface
    }

    public class QC_Step
    {
        #region Public Properties
            /// <summary>
            /// Gets or sets number of step.
            /// </summary>
        public string ID { get; set; }
            /// <summary>
            /// Gets or sets the name of the Step.
            /// </summary>
        public string StepName { get; set; }
            /// <summary>
            /// Gets or sets the description of the Step.
            /// </summary>
        public string Description { get; set; }
            /// <summary>
            /// Gets or sets Expected result.
            /// </summary>
        public string ExpectedResult { get; set; }
            /// <summary>
            /// Collection of attachments
            /// </summary>
        public List<QC_Attachments> Attachments { get; set; }
            /// <summary>
            /// Gets or sets Actual result. [Not in the QC]
            /// </summary>
        public List<StepValue> StepValues { get { return stepValue; } set { stepValue = value; } }
            /// <summary>        
            /// Gets or sets linked defect. [Not in the QC]
            /// </summary>
        public string CurrentDefect { get; set; }
            /// <summary>        
            /// Gets or sets linked defect. [Not in the QC]
            /// </summary>
        public string OldDefect { get; set; } 
            /// <summary>
            /// Gets or sets input testing data. [Not in the QC]
            /// </summary>
        public string InputData { get; set; }
            /// <summary>
            /// Gets or sets comments. [Not in the QC]
            /// </summary>
        public string Comments { get; set; }
            /// <summary>
            /// Gets or sets results of already executed test (whether has it failed or passed). [Not in the QC]
            /// </summary>
        public string CurrentExecutionStatus { get; set; }
            /// <summary>
            /// Gets or sets information how long had one step executed. [Not in the QC]
            /// </summary>
        public string TimeTaken { get; set; }
            /// <summary>
            /// If step is fail: you can see here what result was expected, and what was recieved 
            /// </summary>
        public string Message { get; set; }
        #endregion Public Properties
        #region Private Fields
        private List<StepValue> stepValue = new List<StepValue>(); 
        #endregion Private Fields
    }

    public class StepValue 
    {
        #region Public Properties
        public string Name { get; set; }
        public string Values  { get; set; }
        #endregion  Public Properties
    }

    public class QC_Test
    {
        #region Public Fields
        public List<string> Requirements { get; set; }
        public List<QC_Step> Steps { get { return listSteps; } set { listSteps = value; } }
        public List<TestValue> TestValues { get { return listTestValues; } set { listTestValues = value; } }
        public int GetNumberSteps { get { return listSteps.Count; } }
        public string IDTest { get; set; }
        public string TestName { get; set; }
        public string Status { get; set; }
        public string CurrentExecutionStatus { get; set; }
        public string BusinessCriticality { get; set; }
        public string Subject { get; set; }
        public string Description { get; set; }
        public string Designer { get; set; }
        public string Comments { get; set; }
        public string ExecutionDate { get; set; }
        public string AbsolutePath { get; set; }
        public List<QC_Attachments> Attachments { get; set; }
        #endregion Public Fields
        #region Methods
        public void AddStep(QC_Step step)
        {
            if (!listSteps.Exists(delegate(QC_Step z) { return z.StepName.Equals(step.StepName); }))
                listSteps.Add(step);
        }
        public void RemoveStep(QC_Step step)
        {
            if (listSteps.Exists(delegate(QC_Step z) { return z.StepName == step.StepName; }))
            {
                int index = listSteps.FindIndex(delegate(QC_Step z) { return z.StepName.Equals(step.StepName); });
                listSteps.RemoveAt(index);
            }
        }
        #endregion Methods
        #region Private Fields
        private string strIDTest = string.Empty;
        private List<QC_Step> listSteps = new List<QC_Step>();
        private List<TestValue> listTestValues = new List<TestValue>();
        #endregion Private Fields
    }

    [Serializable]
    public class Fields : IComparable<Fields>
    {
        #region Properties
        public string ColumName { get; set; }
        public string DisplayName { get; set; }
        public string Type { get; set; }
        #endregion Properties

        #region Object Members
        public override string ToString()
        {
            return this.DisplayName;
        }
        #endregion Object Members

        #region IComparable<Fields> Members


        public int CompareTo(Fields other)
        {
            // Sort by Name if they were instanciated with one
            int compareResult = 0;

            // Check if one is not a null instance
            if (this.ColumName != null || other.ColumName != null)
            {
              compareResult = string.Compare(this.ColumName, other.ColumName);
              // Check if the result is not equal
              if (compareResult != 0)
                  return compareResult;
            }

            // Check if one is not a null instance
            if (this.DisplayName != null || other.DisplayName != null)
            {
                compareResult = string.Compare(this.DisplayName, other.DisplayName);
                // Check if the result is not equal
                if (compareResult != 0)
                    return compareResult;
            }

            // Check if one is not a null instance
            if (this.Type != null || other.Type != null)
            {
                compareResult = string.Compare(this.Type, other.Type);
                // Check if the result is not equal
                if (compareResult != 0)
                    return compareResult;
            }

            // This code is will be executed when everything is empty.
           return compareResult;
        }


        #endregion
    }
    public class TestValue
    {
        #region Properties
        public string Name { get; set; }
        public string Value { get; set; }
        #endregion Properties
    }
    public class Filters
    {
        #region Properties
        public string ColumnName { get; set; }
        public string DisplayName { get; set; }
        public string FilterValue { get; set; }
        #endregion Properties
    }
    public class RunCounts
    {
        #region Properties
        public string FolderName { get; set; }
        public int Total { get; set; }
        public int Planned { get; set; }
        public int NA { get; set; }
        public int Run { get; set; }
        public int NotRun { get; set; }
        public int BlockingFails { get; set; }
        public int def_BlockingFails { get; set; }
        public string BlockingFails_IDs{ get; set; }
        public int Blocked { get; set; }
        public int def_Blocked { get; set; }
        public string Blocked_IDs { get; set; }
        public int TotalFails { get; set; }
        public int def_TotalFails { get; set; }
        public string TotalFails_IDs { get; set; }
        public int NewFails { get; set; }
        public int def_NewFails { get; set; }
        public string NewFails_IDs { get; set; }
        public int OldFails { get; set; }
        public int def_OldFails { get; set; }
        public string OldFails_IDs { get; set; }
        public int KnownFails { get; set; }
        public int def_KnownFails { get; set; }
        public string KnownFails_IDs { get; set; }
        public int Pass { get; set; }
        
        /// <summary>
        /// Gets or sets linked defects
        /// </summary>
        public List<string> Defects { get { return defects; } set { defects = value; } }
        
        List<string> defects = new List<string>();
        #endregion Properties
    }

}

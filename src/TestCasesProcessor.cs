using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.IO;
namespace QCClient_Library
{  
    /// <summary>
    /// This class provides a methods to work with internal format results files of QC Client.
    /// </summary>
    /// 
    public class TestCasesProcessor
    {
        private FileStream fs;
        private TextWriter writer;
        private string strNameFile = string.Empty;
        
        /// <summary>
        /// Constructor of TestCasesProcessor
        /// </summary>
        /// <param name="strNameFile"></param>
        public TestCasesProcessor(string strNameFile)
        {
            this.strNameFile = strNameFile;
        }

        /// <summary>
        /// Updating xml file with test results
        /// </summary>
        /// <param name="qcTC"></param>
        public void UpdateResultXML(QC_Test qcTC)
        {
            XmlSerializer deserializer = new XmlSerializer(typeof(XMLResults));
            if (File.Exists(strNameFile))
            {
                fs = new FileStream(strNameFile, FileMode.Open);
                XMLResults source;
                try
                {
                    source = (XMLResults)deserializer.Deserialize(fs);
                }
                finally
                {
                    fs.Close();
                }
                source.Add(qcTC);
                writer = new StreamWriter(strNameFile);
                try
                {
                    deserializer.Serialize(writer, source);
                }
                finally
                {
                    writer.Close();
                }
            }
            else
            {
                writer = new StreamWriter(strNameFile);
                XMLResults newResAll = new XMLResults();
                newResAll.Add(qcTC);
                try
                {
                    deserializer.Serialize(writer, newResAll);
                }
                finally
                {
                    writer.Close();
                }
            }
        }

        /// <summary>
        /// Reading all test results from xml file
        /// </summary>
        /// <returns>List of read results</returns>
        public List<QC_Test> ReadResultsXML()
        {
            List<QC_Test> listTestsReaded = null;
            XmlSerializer deserializer = new XmlSerializer(typeof(XMLResults));
            if (File.Exists(strNameFile))
            {
                FileStream fs = new FileStream(strNameFile, FileMode.Open);
                try
                {
                    XMLResults source = (XMLResults)deserializer.Deserialize(fs);
                    listTestsReaded = source.GetList();
                }
                finally
                {
                    fs.Close();
                }
            }
            return listTestsReaded;
        }
    }

    /// <summary>
    /// This class contains a list results of test cases and provides a method for updating xml file.
    /// </summary>
    /// 
    public class XMLResults : ICollection<QC_Test>
    {
        private List<QC_Test> lTestCases;

        /// <summary>
        /// Constructor of class XMLResults
        /// </summary>
        public XMLResults()
        {
            lTestCases = new List<QC_Test>();
        }

        /// <summary>
        /// Add one test case to xml file
        /// </summary>
        /// <param name="oneTestCase">Added test case</param>
        public void Add(QC_Test oneTestCase)
        {
            if (lTestCases.Contains(oneTestCase, new QCTestCase_Comparer()))
            {
                int index = lTestCases.FindIndex(delegate(QC_Test z) { return z.TestName.Equals(oneTestCase.TestName, StringComparison.InvariantCultureIgnoreCase); });
                lTestCases[index] = oneTestCase;
            }
            else
                lTestCases.Add(oneTestCase);
        }

        /// <summary>
        /// Delete test case from xml file
        /// </summary>
        /// <param name="oneTestCase">deleted test case</param>
        /// <returns>true id test case is deleted</returns>
        public bool Remove(QC_Test oneTestCase)
        {
            bool result = false;
            if (lTestCases.Contains(oneTestCase , new QCTestCase_Comparer()))
            {
                int index = lTestCases.FindIndex(delegate(QC_Test z) { return z.TestName.Equals(oneTestCase.TestName, StringComparison.InvariantCultureIgnoreCase); });
                lTestCases.RemoveAt(index);
                result = true;
            }
            return result;
        }

        #region InterfaceICollection
        /// <summary>
        /// Number of results in one collection
        /// </summary>
        public int Count
        {
            get { return lTestCases.Count; }
        }

        /// <summary>
        /// Clear reslust container
        /// </summary>
        public void Clear()
        {
            lTestCases.Clear();
        }

        /// <summary>
        /// Copies test cases' collection from one to another
        /// </summary>
        /// <param name="array"></param>
        /// <param name="index"></param>
        public void CopyTo(QC_Test[] array, int index)
        {
            lTestCases.CopyTo(array, index);
        }

        /// <summary>
        /// Is test case in the result container
        /// </summary>
        /// <param name="qcTC">required test case</param>
        /// <returns></returns>
        public bool Contains(QC_Test qcTC)
        {
            bool result = false;
            if (lTestCases.Contains(qcTC, new QCTestCase_Comparer()))
            {
                result = true;
            }
            return result ;
        }

        /// <summary>
        /// Read only or has result ability for update 
        /// </summary>
        public bool IsReadOnly
        {
            get { return false; }
        }
        #endregion  Interface ICollection

        #region Interface IEnumerable
        /// <summary>
        /// Returns all collection for iteration through
        /// </summary>
        /// <returns></returns>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return lTestCases.GetEnumerator();
        }
        /// <summary>
        /// Return enumerator of test cases' collection
        /// </summary>
        /// <returns></returns>
        public IEnumerator<QC_Test> GetEnumerator()
        {
            return lTestCases.GetEnumerator();
        }

        /// <summary>
        /// Gets a list of test cases from the result container
        /// </summary>
        /// <returns></returns>
        public List<QC_Test> GetList()
        {
            return lTestCases;
        }
        #endregion Interface IEnumerable
    }

    class QCTestCase_Comparer : IEqualityComparer<QC_Test>
    {
        public bool Equals(QC_Test t1, QC_Test t2)
        {
            return t1.TestName.Equals(t2.TestName, StringComparison.InvariantCultureIgnoreCase);
        }
        public int GetHashCode(QC_Test t)
        {
            return t.GetHashCode();
        }
    }
    class QC_TestSet 
    { }
}

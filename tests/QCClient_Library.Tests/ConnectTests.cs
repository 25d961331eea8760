using System.IO;
using System.Collections.Generic;
using QCClient_Library;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QCClient_Library.Tests
{
    public class ConnectTests
    {
        [Fact]
        public void ProcessorKeepsExtractedTestsInXml()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            TestCasesProcessor processor = new TestCasesProcessor(file);
            processor.UpdateResultXML(new QC_Test { TestName = "Login" });
            processor.UpdateResultXML(new QC_Test { TestName = "Logout" });
            Assert.Equal(new[] { "Login", "Logout" }, processor.ReadResultsXML().ConvertAll(t => t.TestName));
        }
    }
}

using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace QCClient_Library.Tests
{
    /// <summary>
    /// Joins the library to the QC stand-in; each server name gets its own copy of the site file.
    /// </summary>
    internal static class QC
    {
        internal static Worker Demo(string server)
        {
            return new Worker("DEFAULT", "DEMO", "admin", "admin", server);
        }

        internal static List<Fields> FieldsOf(Worker worker, params string[] types)
        {
            return worker.GetField().Where(f => types.Contains(f.Type)).ToList();
        }

        internal static string Value(QC_Test test, string name)
        {
            return test.TestValues.First(v => v.Name == name).Value;
        }

        internal static string TestId(Worker worker, string name)
        {
            List<Fields> id = worker.GetField().Where(f => f.ColumName == "TS_TEST_ID").ToList();
            return Value(worker.RetrieveTestCases("Subject", false, id, name, "TEST PLAN").Single(), "Test ID (Test)");
        }

        internal static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            return folder;
        }
    }
}

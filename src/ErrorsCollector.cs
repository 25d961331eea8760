using System;
using System.Collections.Generic;

namespace QCClient_Library
{
    /// <summary>
    /// Keeps the errors that appear while test sets are built or updated.
    /// </summary>
    public static class ErrorsCollector
    {
        private static List<string> listErrors = new List<string>();

        /// <summary>
        /// Setting adds one error; getting returns all kept errors, one per line.
        /// </summary>
        public static string Error
        {
            get { return string.Join(Environment.NewLine, listErrors.ToArray()); }
            set { listErrors.Add(value); }
        }
    }
}

/*
 * Declares a test runner that lists all tests, runs a chosen set and reports progress through
 * callbacks, then writes the resulting report to a file.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface IGarnodexTestManager
    {
        #region Methods

        List<IGarnodexTest> GetAllTests();

        /// <summary>
        /// The callbacks take a test, and a test with its TestResult, respectively. The whole run
        /// completes with a single TestReport.
        /// </summary>
        Task<TestReport> ExecuteTests(IEnumerable<IGarnodexTest> tests, Action<IGarnodexTest> started, Action<IGarnodexTest, TestResult> finishedTest);

        Task WriteReportAsync(TestReport report, string reportFile);

        void ShowTestManager();

        #endregion
    }
}

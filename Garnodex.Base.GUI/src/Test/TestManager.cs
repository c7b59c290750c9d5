/*
 * Runs a batch of tests one after another, collecting each outcome into a report whose overall
 * state comes from the worst individual state. It also discovers tests through the composition
 * container, opens the overview page through navigation, and writes a report as a plain text file.
 * The manager keeps no state of its own, so each call works only with its arguments and the
 * application singleton.
 */
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.IO;

namespace Garnodex.Base.GUI.Test
{
    [Export(typeof(IGarnodexTestManager))]
    public class TestManager : IGarnodexTestManager
    {
        /// <summary>
        /// Each test is awaited before the next one starts, so started and finishedTest fire in
        /// strict pairs and in input order.
        /// </summary>
        public async Task<TestReport> ExecuteTests(IEnumerable<IGarnodexTest> tests, System.Action<IGarnodexTest> started, System.Action<IGarnodexTest, TestResult> finishedTest)
        {
            TestReport report = new TestReport();
            foreach (IGarnodexTest test in tests)
            {
                TestResult testResult = new TestResult(test);

                started?.Invoke(test);
                // The result joins the report before execution, so a test that throws still
                // appears in it.
                report.TestResults.Add(testResult);

                try
                {
                    await test.ExecuteAsync(testResult);
                }
                catch (System.Exception ex)
                {
                    // An exception becomes an Error result: its message becomes the summary, and
                    // the full exception text becomes detail lines split on CR and LF, with empty
                    // lines dropped.
                    testResult.State = TestResultState.Error;
                    testResult.Message = ex.Message;
                    testResult.Details.AddRange(ex.ToString().Split(new[] { "\n", "\r" }, System.StringSplitOptions.RemoveEmptyEntries));
                }

                finishedTest?.Invoke(test, testResult);
            }

            report.SupportInfo = LxApp.Instance.AboutConfig.GetSupportInfoText(SupportInfoContext.SupportTicket);

            // The fourth count is unlabeled and holds results still InProcess, for example "Ok: 3;
            // Warning: 1; Error: 0; 0".
            report.Message = string.Format("Ok: {0}; Warning: {1}; Error: {2}; {3}"
                    , report.TestResults.Count(a => a.State == TestResultState.Ok)
                    , report.TestResults.Count(a => a.State == TestResultState.Warning)
                    , report.TestResults.Count(a => a.State == TestResultState.Error)
                    , report.TestResults.Count(a => a.State == TestResultState.InProcess));

            // Precedence is Error, then InProcess, then Warning, then Ok. For example, one Warning
            // and one Error give Error, and an empty test list gives Ok.
            if (report.TestResults.Any(a => a.State == TestResultState.Error))
            {
                report.State = TestResultState.Error;
            }
            else if (report.TestResults.Any(a => a.State == TestResultState.InProcess))
            {
                report.State = TestResultState.InProcess;
            }
            else if (report.TestResults.Any(a => a.State == TestResultState.Warning))
            {
                report.State = TestResultState.Warning;
            }
            else
            {
                report.State = TestResultState.Ok;
            }
            
            return report;
        }

        public List<IGarnodexTest> GetAllTests()
        {
            return LxApp.Instance.Composition.GetExportedValues<IGarnodexTest>().ToList();
        }

        public void ShowTestManager()
        {
            var overviewPage = new TestOverviewPage();
            var overviewPageVm = new TestOverviewPageVm(overviewPage, overviewPage);

            LxApp.Instance.Navigation.Show(overviewPageVm);
        }

        public Task WriteReportAsync(TestReport report, string reportFile)
        {
            // Building and writing the text runs on a thread-pool task rather than the caller's
            // thread.
            return Task.Run(() =>
            {
                StringBuilder sb = new StringBuilder();

                sb.AppendLine("------- Testreport -------");
                sb.AppendLine(string.Format("State: {0}", report.State));
                sb.AppendLine();
                sb.AppendLine(report.Message);
                sb.AppendLine();

                sb.AppendLine("------- Details -------");
                sb.AppendLine();
                // Results are grouped by category, and the {0,-60} format pads each name to 60
                // characters so the states line up in a column.
                foreach (TestResult result in report.TestResults.OrderBy(a => a.Test.Category))
                {
                    sb.AppendLine(string.Format("  - {0,-60} {1}", result.Test.Category + " - " + result.Test.Nicename, result.State));
                    if (!string.IsNullOrWhiteSpace(result.Message))
                    {
                        sb.AppendLine("    " + result.Message);
                    }
                    if (result.Details?.Any() == true)
                    {
                        foreach (string s in result.Details)
                        {
                            // Details are split again here, so a multi-line entry still prints one
                            // indented line per text line.
                            foreach (string sub in s.Split(new[] { '\n', '\r' }, System.StringSplitOptions.RemoveEmptyEntries))
                            {
                                sb.AppendLine("      " + sub);
                            }
                        }
                    }
                    sb.AppendLine();
                }

                sb.AppendLine("------- Support Info -------");
                sb.AppendLine();
                sb.Append(report.SupportInfo);

                // WriteAllText creates the file or overwrites an existing one.
                File.WriteAllText(reportFile, sb.ToString());
            });
        }
    }
}

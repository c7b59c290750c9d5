/*
 * Collects an overall state, support info and message with test results, whose list starts empty
 * so results can be added directly.
 */
using System;
using System.Collections.Generic;

namespace Garnodex.Infrastructure.Interfaces
{
	public class TestReport
	{
		public TestReport()
		{
			TestResults = new List<TestResult>();
		}

		public TestResultState State { get; set; }
		public String SupportInfo { get; set; }
		public String Message { get; set; }
		public List<TestResult> TestResults { get; set; }
	}
}

/*
 * Outcome of one test: the test is required and fixed, while state, message and an initially empty
 * detail list remain writable.
 */
using System;
using System.Collections.Generic;

namespace Garnodex.Infrastructure.Interfaces
{
	public class TestResult
	{
		public TestResult(IGarnodexTest test)
		{
			Test = test ?? throw new ArgumentNullException(nameof(test));
			Details = new List<String>();
		}

		public TestResultState State { get; set; }

		public IGarnodexTest Test { get; }

		public String Message { get; set; }
		public List<String> Details { get; set; }
	}
}

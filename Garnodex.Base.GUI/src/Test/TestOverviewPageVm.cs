/*
 * Page view model that lists the tests from a test manager, runs the selected ones and can save
 * the resulting report. The manager comes from the initialization object or, failing that, from
 * the composition container. DoUpdate refills AvailableTests sorted by category. StartTestsCommand
 * clears old results, runs the tests through the manager with per-test callbacks that update
 * progress and the summary, and stores the report. SaveReport writes that report to a chosen file
 * and opens it in Notepad. TestsRunning and TestReport decide when each command can execute.
 */
namespace Garnodex.Base.GUI.Test
{
	using System;
	using System.Collections.ObjectModel;
	using System.Linq;
	using System.Windows.Controls;

	using GalaSoft.MvvmLight.Command;

	using Garnodex.Helpers;
	using Garnodex.Infrastructure;
	using Garnodex.Infrastructure.Interfaces;

	public class TestOverviewPageVm : OpenPage
	{
		private IGarnodexTestManager _Manager;
		private ObservableCollection<AvailableTest> _AvailableTests;
		private TestReport _TestReport;
		private bool _TestsRunning;
		private int _TestsExecuted;
		private int _TestsToRun;
		private IGarnodexTest _CurrentTest;
		private string _Summary;

		public TestOverviewPageVm(UserControl page, object initializationObject)
			: base(page, initializationObject)
		{
			// A test manager passed in as the initialization object takes precedence over the one
			// exported by composition.
			if (initializationObject is IGarnodexTestManager manager)
			{
				_Manager = manager;
			}
			else
			{
				_Manager = LxApp.Instance.Composition.GetExportedValue<IGarnodexTestManager>();
			}
			page.DataContext = this;
			View = page;
			Name = "Tests";
		}

		protected override void DoUpdate()
		{
			base.DoUpdate();
			AvailableTests.Clear();
			// OrderBy is stable, so tests in the same category keep the order the manager returned
			// them in.
			foreach (IGarnodexTest test in _Manager.GetAllTests().OrderBy(a => a.Category))
			{
				AvailableTests.Add(new AvailableTest(test));
			}
		}

		public ObservableCollection<AvailableTest> AvailableTests
		{
			get
			{
				if (_AvailableTests == null)
				{
					_AvailableTests = new ObservableCollection<AvailableTest>();
				}
				return _AvailableTests;
			}
		}

		public TestReport TestReport
		{
			get
			{
				return _TestReport;
			}
			set
			{
				RaiseAndSetIfChanged(ref _TestReport, value);
				// Re-evaluating SaveReport here lets the save button follow the report as it
				// becomes available or is cleared.
				SaveReport.RaiseCanExecuteChanged();
			}
		}

		public bool TestsRunning
		{
			get
			{
				return _TestsRunning;
			}
			set
			{
				RaiseAndSetIfChanged(ref _TestsRunning, value);
				StartTestsCommand.RaiseCanExecuteChanged();
				SaveReport.RaiseCanExecuteChanged();
			}
		}

		public int TestsExecuted
		{
			get
			{
				return _TestsExecuted;
			}
			set
			{
				RaiseAndSetIfChanged(ref _TestsExecuted, value);
			}
		}

		public int TestsToRun
		{
			get
			{
				return _TestsToRun;
			}
			set
			{
				RaiseAndSetIfChanged(ref _TestsToRun, value);
			}
		}

		public IGarnodexTest CurrentTest
		{
			get
			{
				return _CurrentTest;
			}
			set
			{
				RaiseAndSetIfChanged(ref _CurrentTest, value);
			}
		}

		public string Summary
		{
			get
			{
				return _Summary;
			}
			set
			{
				RaiseAndSetIfChanged(ref _Summary, value);
			}
		}

		private RelayCommand _StartTestsCommand;
		public RelayCommand StartTestsCommand
		{
			get
			{
				if (_StartTestsCommand == null)
				{
					_StartTestsCommand = new RelayCommand(async () =>
					{
						TestsRunning = true;
						try
						{
							foreach (AvailableTest test in AvailableTests)
							{
								// Results of the previous run are cleared on every test, not only
								// the selected ones, so stale states do not count toward the error
								// and warning totals.
								test.Result = null;
							}
							TestReport = null;
							// The query is deferred. Count runs it here and the manager runs it
							// again, so each sees the selection as it stands when it enumerates.
							var tests = AvailableTests.Where(c => c.Selected).Select(c => c.Test);
							TestsToRun = tests.Count();
							Summary = $"Läuft: 0 / {TestsToRun}  Fehler: 0 Warnung: 0";
							// The callbacks can run off the UI thread, so every change to bound
							// state is marshalled through the dispatcher and completed before the
							// callback returns.
							TestReport = await _Manager.ExecuteTests(tests, test =>
							{
								InvokeOnDispatcher.Invoke(() =>
								{
									CurrentTest = test;
								});
							}, (test, result) =>
							{
								InvokeOnDispatcher.Invoke(() =>
								{
									// The result is matched to its list entry by reference to the
									// test object. Error and warning totals are recounted over all
									// entries on each result. For example, with 5 of 10 done and
									// one Error, the summary reads "Läuft: 5 / 10 Fehler: 1
									// Warnung: 0".
									AvailableTests.First(a => a.Test == test).Result = result;
									TestsExecuted++;
									Summary = $"Läuft: {TestsExecuted} / {TestsToRun}  Fehler: {AvailableTests.Count(a => a.Result?.State == TestResultState.Error)} Warnung: {AvailableTests.Count(a => a.Result?.State == TestResultState.Warning)}";
								});
							});
							Summary = $"Fertig: {TestsExecuted} / {TestsToRun}  Fehler: {AvailableTests.Count(a => a.Result?.State == TestResultState.Error)} Warnung: {AvailableTests.Count(a => a.Result?.State == TestResultState.Warning)}";
						}
						catch (Exception ex)
						{
							LxApp.Instance.UserInteraction.ShowErrorBox(ex);
						}
						finally
						{
							// Progress is reset whether the run finished or failed. TestsRunning
							// is cleared last, which re-evaluates both commands.
							CurrentTest = null;
							TestsExecuted = 0;
							TestsToRun = 0;
							TestsRunning = false;
						}
					}, () => !TestsRunning);
				}
				return _StartTestsCommand;
			}
		}

		private RelayCommand _SaveReport;
		public RelayCommand SaveReport
		{
			get
			{
				if (_SaveReport == null)
				{
					_SaveReport = new RelayCommand(async () =>
					{
						// The desktop path is only the proposed file name; the dialog can change
						// it through the ref argument.
						string filename = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop), "talravo_TestReport.txt");
						try
						{
						if (IOHelper.ShowSaveFileDialog(ref filename, "Text Files|*.txt|All Files|*.*", System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop), "Testreport speichern untern", "txt") == true)
						{
							await _Manager.WriteReportAsync(TestReport, filename);

							var startInfo = new System.Diagnostics.ProcessStartInfo();
							startInfo.FileName = "notepad.exe";
							startInfo.Arguments = filename;
							System.Diagnostics.Process.Start(startInfo);
						}
						}
						catch (Exception ex)
						{
							LxApp.Instance.UserInteraction.ShowErrorBox(ex);
						}
					}, () => TestReport != null && !TestsRunning);
				}
				return _SaveReport;
			}
		}

		/// <summary>
		/// Wraps one test together with its selection flag and its last result; both raise change
		/// notifications for the list bindings.
		/// </summary>
		public class AvailableTest : ViewModelBase
		{
			private IGarnodexTest _Test;
			private bool _Selected;
			private TestResult _Result;

			public AvailableTest(IGarnodexTest test)
			{
				_Test = test;
				// Every test starts selected, as in Test/AvailableTest.cs; IGarnodexTest has no EnabledByDefault.
				Selected = true;
			}

			public IGarnodexTest Test
			{
				get
				{
					return _Test;
				}
			}

			public bool Selected
			{
				get
				{
					return _Selected;
				}
				set
				{
					RaiseAndSetIfChanged(ref _Selected, value);
				}
			}

			public TestResult Result
			{
				get
				{
					return _Result;
				}
				set
				{
					RaiseAndSetIfChanged(ref _Result, value);
				}
			}
		}
	}
}

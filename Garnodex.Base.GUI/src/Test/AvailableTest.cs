/*
 * Wraps one test for display in a list, holding its latest result and a selection flag. Both
 * properties raise change notifications through RaiseAndSetIfChanged, so bound views update.
 */
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Base.GUI.Test
{
    public class AvailableTest : ViewModelBase
    {
        #region VariablesAndProperties

        private TestResult _Result;
        public TestResult Result
        {
            get { return _Result; }
            set { RaiseAndSetIfChanged(ref _Result, value); }
        }

        public bool _Selected;

        #endregion

        #region Constructors

        public AvailableTest(IGarnodexTest test)
        {
            // Every wrapped test starts selected, and a null test throws ArgumentNullException.
            Selected = true;
            Test = test ?? throw new System.ArgumentNullException(nameof(test));
        }

        #endregion

        #region Properties

        public IGarnodexTest Test { get; private set; }

        public bool Selected
        {
            get { return _Selected; }
            set { RaiseAndSetIfChanged(ref _Selected, value); }
        }

        #endregion
    }
}

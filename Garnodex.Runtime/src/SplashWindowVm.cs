using System.Windows.Threading;

using Garnodex.Base;

namespace Garnodex
{
  /// <summary>
  /// Splash progress; Progress is a percentage of Position over MaxStep.
  /// </summary>
  public class SplashWindowVm : ViewModelBase
  {
    #region Constructors
    public SplashWindowVm()
    {
      _Position = 0;
      // Starting at 1 keeps Progress defined before the real step count is known.
      _MaxStep = 1;
    }
    #endregion Constructors

    #region Fields
    private SplashWindow _Window;
    #endregion Fields

    #region Properties
    /// <summary>
    /// Gets or sets the Window property.
    /// </summary>
    /// <value>
    /// The Window property gets/sets the value of the field _Window.
    /// </value>
    public SplashWindow Window
    {
      get { return _Window; }
      set
      {
        _Window = value;
      }
    }

    private int _MaxStep;
    /// <summary>
    /// Gets or sets the MaxStep property.
    /// </summary>
    /// <value>
    /// The MaxStep property gets/sets the value of the field _MaxStep.
    /// </value>
    public int MaxStep
    {
      get { return _MaxStep; }
			set
			{
				_MaxStep = value;
				// Raises Progress rather than MaxStep, because the view binds to the derived
				// percentage.
				OnPropertyChanged("Progress");
			}
    }

    private int _Position;
    /// <summary>
    /// Gets or sets the Position property.
    /// </summary>
    /// <value>
    /// The Position property gets/sets the value of the field _Position.
    /// </value>
    public int Position
    {
      get { return _Position; }
			set
			{
				_Position = value;
				OnPropertyChanged("Progress");
			}
    }
    #endregion Properties

    #region Methods
    public void Step()
    {
      Position++;

      if (Window != null)
        Window.Dispatcher.Invoke(new System.Action(() => { }), System.Windows.Threading.DispatcherPriority.ContextIdle, null);
    }
    #endregion Methods

		#region ViewModel property(s)
		public double Progress
		{
			get
			{
				double res = 0;
				// Zero or negative MaxStep gives 0 instead of dividing by zero.
				if (MaxStep > 0)
					res = (double)Position / (double)MaxStep * 100d;
				return res;
			}
		}
		#endregion ViewModel property(s)
  }
}

/*
 * Lazily resolves the IServiceRecording export from the application's composition container on
 * first access and hands out that cached instance afterwards.
 */
using Garnodex.Infrastructure;
using Garnodex.ServiceRecording.Interfaces;

namespace Garnodex.ServiceRecording
{
    /// <summary>
    /// Provides access to the composed service recording implementation.
    /// </summary>
    public static class ServiceRecordingImplementation
    {
        #region  singleton pattern

	    private static IServiceRecording _Instance;
	    public static IServiceRecording Instance
	    {
		    get
		    {
			    // Once a non-null export is cached, later reads skip the container lookup.
			    if (_Instance == null)
			    {
				    _Instance = LxApp.Instance.Composition.GetExportedValue<IServiceRecording>();
			    }

			    return _Instance;
		    }
	    }
        #endregion

    }
}

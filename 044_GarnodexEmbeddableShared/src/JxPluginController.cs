namespace Garnodex.Embeddable.Shared
{
    /// <summary>
    /// Process-wide holder for the controller callbacks; starts null and nothing here guards reads
    /// against that.
    /// </summary>
    public static class JxPluginController
    {
        private static IJxPluginController _Instance;
        public static IJxPluginController Instance
        {
            get
            {
                return _Instance;
            }
            set
            {
                _Instance = value;
            }
        }
    }
}

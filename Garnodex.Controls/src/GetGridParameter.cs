using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Controls
{
    /// <summary>
    /// Wird als Command-Parameter verwendet, damit der aufgerufene Command den ausführenden Grid und den Anfangsparemeter kennt. 
    /// </summary>
    public class GetGridParameter : ILxGridCommandParameter
    {
        /// <summary>
        /// Aufrufender Grid.
        /// </summary>
        public ILxGridCommand GridCommand { get; set; }

        /// <summary>
        /// Anfangsparameter.
        /// </summary>
        public object Parameter { get; set; }
    }
}

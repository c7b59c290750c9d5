/*
 * Holds one message for display: a level, a text, an optional code and an optional detail. It
 * raises change notifications so bound views refresh. Setting Message, Code or Detail also
 * notifies FullInfo, and Code and Detail also notify their IsSet flags, because those read-only
 * values are computed from the backing fields. ToString builds the text that FullInfo shows and
 * that the messages dialog copies to the clipboard.
 */
using System.Text;
using Garnodex.ERV.BackgroundTasks;
using Garnodex.Base;

namespace Garnodex.ERV.Tray
{
    public class InfoVm : ViewModelBase
    {
        public InfoVm() { }

        /// <summary>
        /// Assigns the backing fields directly, so no change notifications are raised while the
        /// object is being built.
        /// </summary>
        public InfoVm(InfoLevel level, string message, string code, string detail)
        {
            _Level = level;
            _Message = message;
            _Code = code;
            _Detail = detail;
        }

        InfoLevel _Level;
        public InfoLevel Level
        {
            get
            {
                return _Level;
            }
            set
            {
                _Level = value;
                OnPropertyChanged("Level");
            }
        }

        string _Message;
        public string Message
        {
            get
            {
                return _Message;
            }
            set
            {
                _Message = value;
                OnPropertyChanged("Message");
                OnPropertyChanged("FullInfo");
            }
        }

        string _Code;
        public string Code
        {
            get
            {
                return _Code;
            }
            set
            {
                _Code = value;
                OnPropertyChanged("Code");
                OnPropertyChanged("IsCodeSet");
                OnPropertyChanged("FullInfo");
            }
        }

        string _Detail;
        public string Detail
        {
            get
            {
                return _Detail;
            }
            set
            {
                _Detail = value;
                OnPropertyChanged("Detail");
                OnPropertyChanged("IsDetailSet");
                OnPropertyChanged("FullInfo");
            }
        }

        /// <summary>
        /// Null and empty both count as unset, so ToString leaves out the Code line in either case.
        /// </summary>
        public bool IsCodeSet => !string.IsNullOrEmpty(_Code);
        public bool IsDetailSet => !string.IsNullOrEmpty(_Detail);
        public string FullInfo => ToString();

        /// <summary>
        /// Example: level Warning, message "X", code "42" and no detail gives the two lines
        /// "Warning: X" and "Code: 42". A set Detail adds a "Detail:" line, followed by the detail
        /// text on its own line.
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.AppendFormat("{0}: {1}", Level, Message);
            if (IsCodeSet)
            {
                sb.AppendLine();
                sb.AppendFormat("Code: {0}", Code);
            }
            if (IsDetailSet)
            {
                sb.AppendLine();
                sb.Append("Detail:");
                sb.AppendLine();
                sb.Append(Detail);
            }
            return sb.ToString();
        }
    }
}

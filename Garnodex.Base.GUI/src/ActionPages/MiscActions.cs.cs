using GalaSoft.MvvmLight.Command;

using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Base.GUI.ActionPages
{
}

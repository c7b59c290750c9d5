using Garnodex.Infrastructure.Interfaces;
using System;
using System.Reflection;

namespace Garnodex.Base.SupportInfos
{
    /// <summary>
    /// One loaded module (or the program itself): its assembly name and version, listed in the
    /// module group.
    /// </summary>
    public class ModuleSupportInfo : ISupportInfo
    {
        private readonly Assembly _Assembly;

        public ModuleSupportInfo(Guid id, Assembly assembly)
        {
            Id = id;
            _Assembly = assembly;
        }

        public string GetInfoValue(SupportInfoContext context)
        {
            return _Assembly.GetName().Version?.ToString();
        }

        public Guid Id { get; private set; }

        public Guid Parent => GarnodexBaseConsts.ModuleSupportInfoGroupId;

        public int Score => 50;

        public bool ShowInStatusBar => false;

        public string Name => _Assembly.GetName().Name;
    }
}

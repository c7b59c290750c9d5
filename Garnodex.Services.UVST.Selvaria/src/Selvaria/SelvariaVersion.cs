using Garnodex.Helpers.Attributes;
using Garnodex.Services.UVSt.Selvaria.Resources;


namespace Garnodex.Services.UVSt.Selvaria
{

    /// <summary>
    /// Specifies the selvaria version
    /// </summary>
    public enum SelvariaVersion
    {

        /// <summary>
        /// Automatic detect
        /// </summary>
        [LocalizableDescription(nameof(SelvariaRes.SelvariaVersionAutomatic), typeof(SelvariaRes))]
        Automatic = 0,
        /// <summary>
        /// Version 1
        /// </summary>
        [LocalizableDescription(nameof(SelvariaRes.SelvariaVersionV1), typeof(SelvariaRes))]
        V1 = 1,
    }
}

/*
 * Shared compile-time values: the XML namespaces for the data contracts, integer type ids for
 * stored object kinds, a state number, a relative template path and an application GUID.
 */
using System;

namespace Garnodex.Infrastructure
{
    public static class Constants
    {
        public const string XmlNamespace = "http://vendor.example/Garnodex/Infrastructure";
        /// <summary>
        /// DetailedMessage uses XmlNamespace and the layout classes use LayoutNameSpace; changing
        /// either changes the serialized element namespace, so data written before will no longer
        /// deserialize.
        /// </summary>
        public const string LayoutNameSpace = "http://schemas.datacontract.org/2004/07/Garnodex.Controls.GarnodexDocumentDesigner";

        public const int LxObjectTypeId = 1000;
        public const int PrintLayoutTypeId = 1300;
        public const int PrintLayoutTypeTypeId = 1310;
        public const int PageConfigurationTypeId = 1400;
        public const int LxExtensionTypeId = 1500;

        public const int SessionTypeId = 100;
        public const int RevisionTypeId = 101;
        public const int LxVersionTypeId = 102;
        public const int LxModuleTypeId = 103;
        public const int InstalledDatasetTypeId = 104;
        public const int LockInfoTypeId = 105;
        public const int CriticalTaskTypeId = 106;
        public const int ExecutedScriptTypeId = 108;
        public const int LxDocStoreFileTypeId = 107;

        public const int SuppliedState = 2;

        public const string BaseTemplate = @"Template\Garnodex.Infrastructure.Base.xaml";

        /// <summary>
        /// A Guid cannot be const, so it is static readonly and parsed once when the class is first
        /// used.
        /// </summary>
        public static readonly Guid Talravo5ApplicationGuid = Guid.Parse("{ce50edd3-80a5-4a77-8b8e-12c4731c1c15}");
    }
}

/*
 * Chooses the Viva serializer for a request. GetApp asks GetVivaVersion for a version and maps it
 * to a serializer; the namespace numbers differ from the version names, so V3_1 uses V1 and V5_0
 * uses V4. Automatic is never returned, because it is turned into a concrete version by date.
 */
using Garnodex.ERV.Firmenbuch.VivaApp.V1;
using Garnodex.Infrastructure;
using System;

namespace Garnodex.ERV.Firmenbuch.VivaApp
{
    internal static class GetVivaApp
    {
        /// <summary>
        /// gibt Schnittstellenversion laut Settings
        /// </summary>
        internal static IVivaApp GetApp( DateTime? requestDate = null )
        {
            VivaVersion ver = GetVivaVersion( requestDate );
            switch ( ver )
            {
                case VivaVersion.V3_1:
                    return new V1.VivaAntragSerializer();
                case VivaVersion.V3_2:
                    return new V2.VivaAntragSerializer();
                case VivaVersion.V4_0:
                    return new V3.VivaAntragSerializer();
                case VivaVersion.V5_0:
                    return new V4.VivaAntragSerializer();
                // Reached for any value that has no case, including a stored int that matches no
                // enum member.
                default: throw new NotImplementedException( $"VivaVersion {ver} ist nicht implementiert" );
            }
        }

        /// <summary>
        /// gibt Schnittstellenversion laut Settings
        /// </summary>
        internal static VivaVersion GetVivaVersion( DateTime? requestDate = null )
        {
            // A missing date becomes today at midnight. A passed date keeps its time, so
            // 2023-03-24 10:00 is not before 2023-03-24 and yields V3_2.
            requestDate = requestDate ?? DateTime.Now.Date;
            // Enum.ToObject does not check the stored int against the defined members.
            var result =
                (VivaVersion)Enum.ToObject(
                    typeof( VivaVersion ),
                    LxApp.Instance.Settings.GetValue<int>( Constants.VivaSchemaVersionSettingId ) );

            // A fixed version in the settings always wins. Only Automatic chooses by date, with each
            // bound exclusive: for example 2023-03-24 gives V3_2 and 2024-04-13 gives V5_0.
            if ( result == VivaVersion.Automatic )
            {
                if ( requestDate < new DateTime( 2023, 3, 24 ) )
                    return VivaVersion.V3_1;
                if ( requestDate < new DateTime( 2023, 6, 23 ) )
                {
                    return VivaVersion.V3_2;
                }

                if ( requestDate < new DateTime( 2024, 4, 13 ) )
                {
                    return VivaVersion.V4_0;
                }
                return VivaVersion.V5_0;
            }

            return result;
        }
    }
}

/*
 * Reads the schema-version setting as an int and casts it to SelvariaVersion, using V1 when the
 * stored value is zero.
 */
using Garnodex.Infrastructure;
using System;

namespace Garnodex.Services.UVSt.Selvaria
{
	public static class CurrentVersion
	{
		public static SelvariaVersion Get(DateTime? requestDate)
		{
			var result = (SelvariaVersion)Enum.ToObject(typeof(SelvariaVersion), LxApp.Instance.Settings.GetValue<int>(SelvariaModule.SelvariaSchemaVersionSettingId));
			if(result == default(SelvariaVersion))
			{
				result = SelvariaVersion.V1;
			}
			return result;
		}
	}
}

/*
 * Logic for sub-objects: it finds their owner by walking component links, leaves ObjectId out of
 * reports, and clones by instantiating the runtime type.
 */
using System;
using Garnodex.Infrastructure.Interfaces;
using System.Reflection;
using Garnodex.Infrastructure.Logic;

namespace Garnodex.Infrastructure.Logic
{
	public class SubObjectLogic : BaseLogic
	{
		public static T GetBaseObject<T>(LxBaseObject baseObj) where T : LxBaseObject
		{
			// Stops at a T, at null, or at an object that is no component; the result is null
			// unless that stop point is a T.
			while (baseObj != null && !(baseObj is T) && (baseObj is ILxObjectComponent))
			{
				baseObj = ((ILxObjectComponent)baseObj).BaseObject;
			}
			return baseObj as T;
		}

		public static LxObject GetObject(LxBaseObject baseObj)
		{
			return GetBaseObject<LxObject>(baseObj);
        }

        protected override ReportPropertyHandling GetReportPropertyHandling(PropertyInfo pi)
        {
            if (pi.Name == "ObjectId")
                return ReportPropertyHandling.Skip;

            // Every property except ObjectId is handled as the base handling decides.
            return base.GetReportPropertyHandling(pi);
        }

        public static LxSubObject CloneSubObject(LxSubObject subObj)
        {
            // Needs a public parameterless constructor; unlike CloneObject, no id remapping or
            // clone cleanup follows the Copy.
            var newSubObj = (LxSubObject) Activator.CreateInstance(subObj.GetType());
            Copy(subObj, newSubObj);
            
            return newSubObj;
        }

	}
}

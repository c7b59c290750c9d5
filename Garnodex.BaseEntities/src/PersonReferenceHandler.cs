/*
 * Fans person-reference queries out to every exported IReferenceHandler and hands redaction to the
 * one handler whose ObjectType fits the target object. The handler list is built once per
 * instance, in the constructor. Instance creates a shared instance on first access.
 */
using Garnodex.BaseEntities.Interfaces;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Logic;
using System.Collections.Generic;
using System.Linq;

namespace Garnodex.BaseEntities
{
    public class PersonReferenceHandler
    {
        private static PersonReferenceHandler _Instance;
        private List<IReferenceHandler> _ReferenceHandlers;

        public static PersonReferenceHandler Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new PersonReferenceHandler();
                }
                return _Instance;
            }
        }




        public PersonReferenceHandler()
        {
            var handlers = LxApp.Instance.Composition.GetExportedValues<IReferenceHandler>();
            _ReferenceHandlers = handlers.ToList();
        }


        public List<LxId> GetReferencingObjectIds(LxId personId)
        {
            List<LxId> result = new List<LxId>();

            // Results are appended in handler order without de-duplication, so an id reported by
            // two handlers appears twice.
            foreach (var r in _ReferenceHandlers)
            {
                result.AddRange(r.GetReferencingObjectIds(personId));
            }

            return result;
        }

        public List<LxObjectInfo> GetReferencingObjectInfos(LxId personId)
        {
            List<LxObjectInfo> result = new List<LxObjectInfo>();

            foreach (var r in _ReferenceHandlers)
            {
                result.AddRange(r.GetReferencingObjectInfos(personId));
            }

            return result;
        }


        public void RedactPersonFromObject(LxId objectId, LxId personId)
        {
            var obj = LxApp.Instance.ObjectAccess.GetObject(objectId);
            var objType = obj.GetType();

            // IsAssignableFrom lets a handler for a base type match derived objects. Only the
            // first match is used; with none, the object is neither changed nor committed.
            var refHandler = _ReferenceHandlers.FirstOrDefault(a => a.ObjectType.IsAssignableFrom(objType));

            if (refHandler != null)
            {
                refHandler.RedactPersonFromObject(obj, personId);
                // Commit comes after the redaction so the changed object is written back.
                LxApp.Instance.ObjectAccess.Commit(obj);
            }
        }
    }
}

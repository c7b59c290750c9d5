/*
 * Mapper data for a referenced object: the generic form fixes ObjectType to T, while the base adds
 * a combined field list and finds the foreign key named ObjectId, falling back along the chain of
 * parent mappers.
 */
using System.Collections.Generic;
using System.Linq;

namespace Garnodex.Infrastructure
{
    public class ReferenceInformation<T> : ReferenceInformation where T : class
    {
        public ReferenceInformation()
        {
            ObjectType = typeof(T);
        }
    }

    public abstract class ReferenceInformation : BaseObjectMapper
    {
        private BaseObjectMapper _Mapper;
        private string _ValueScript;

        public ReferenceInformation()
        {
            _Mapper = null;
            _ValueScript = null;
        }

        public override IList<FieldInformation> AllFields
        {
            get
            {
                // A new list on each read: fields of the mapper registered for LxSubObject come
                // first when one exists, then this mapper's own Fields.
                var fields = new List<FieldInformation>();

                var subBase = Model.Instance.GetBaseMapper(typeof(LxSubObject));
                if (subBase != null)
                {
                    fields.AddRange(subBase.Fields);
                }

                fields.AddRange(this.Fields);
                return fields;
            }
        }

        public BaseObjectMapper Mapper 
        {
            get { return this._Mapper; }
            set { this._Mapper = value; }
        }

        public string ValueScript 
        {
            get { return this._ValueScript; }
            set { this._ValueScript = value; }
        }

        private FieldInformation _ObjectKeyField;
        public FieldInformation ObjectKeyField
        {
            get
            {
                if (_ObjectKeyField == null)
                {
                    // Only a ForeignKey field named exactly "ObjectId" counts, and a match is
                    // cached. Without one, a parent that is a ReferenceInformation is asked, which
                    // recurses upward. That result is not cached, so the search repeats on each
                    // read, and null means no mapper in the chain has the key.
                    _ObjectKeyField = Fields.Where(f => f.FieldKind == FieldInformation.Kind.ForeignKey && f.FieldName == "ObjectId").FirstOrDefault();
                    if (_ObjectKeyField == null)
                    {
                        var parentReferenceInformation = this.ParentMapper as ReferenceInformation;
                        if (parentReferenceInformation == null)
                        {
                            return null;
                        }
                        return parentReferenceInformation.ObjectKeyField;
                    }
                }

                return _ObjectKeyField;
            }
        }
    }
}

/*
 * Keeps one process-wide registry of mappers and reference descriptions. Each entry is indexed
 * three ways: by CLR type, by integer type id, and by the XML qualified name taken from the type's
 * DataContract attribute. The Add methods fill all three dictionaries together, and AddMapper also
 * registers the reference descriptions its mapper carries. Lookups by type or id throw
 * MissingMapperException for unknown keys, but lookup by XName returns null. The kind-specific
 * getters cast with 'as', so they return null when the key is registered under another mapper
 * kind. Entries can be added but not removed.
 */
using Garnodex.Helpers.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Garnodex.Infrastructure
{
    public class Model
    {
        #region Instance

        /// <summary>
        /// Created lazily by the Instance getter; the constructor is private, so this is the only
        /// instance.
        /// </summary>
        private static Model _Instance;
        public static Model Instance
        {
            get
            {
                // The first read creates the empty registry, and later reads return the same
                // object with every registration made so far.
                if (_Instance == null) _Instance = new Model();
                return _Instance;
            }
        }

        private Model()
        {
            _objTypeToMapper = new Dictionary<System.Type, BaseObjectMapper>();
            _typeIdToMapper = new Dictionary<int, BaseObjectMapper>();
            _xNameToMapper = new Dictionary<XName, BaseObjectMapper>();
        }

        /// <summary>
        /// Kept in a static field apart from the registry instance, so it can be set whether or not
        /// Instance has been read.
        /// </summary>
        private static string _TablePrefix;
        public static string TablePrefix
        {
            get { return _TablePrefix; }
            set { _TablePrefix = value; }
        }

        #endregion Instance

        #region Mapper

        /// <summary>
        /// _objTypeToMapper decides whether a type is a duplicate and is the dictionary the
        /// enumerating accessors read.
        /// </summary>
        private Dictionary<System.Type, BaseObjectMapper> _objTypeToMapper;
        private Dictionary<int, BaseObjectMapper> _typeIdToMapper;
        private Dictionary<XName, BaseObjectMapper> _xNameToMapper;


        /// <summary>
        /// Routes by runtime kind to the matching Add method, testing the cases in order. Any other
        /// IMapperInformation implementation is ignored and yields false.
        /// </summary>
        public bool AddBaseMapper(Interfaces.IMapperInformation mapper)
        {
            switch (mapper)
            {
                case ObjectMapper objectMapper:
                    return AddMapper(objectMapper);

                case SimpleObjectMapper simpleObjectMapper:
                    return AddSimpleMapper(simpleObjectMapper);

                case ReferenceInformation referenceInformation:
                    return AddReferenceInfo(referenceInformation);
            }
            return false;
        }

        /// <summary>
        /// Names the mapper's type the way DataContractSerializer names a contract. It uses the
        /// attribute's Name and Namespace when they are non-empty. Otherwise it uses the CLR type
        /// name and the data contract schema prefix followed by the CLR namespace. Only attributes
        /// declared on the type itself are read.
        /// </summary>
        private void AddXNameFromType(BaseObjectMapper mapper)
        {
            var dcAttes = mapper.ObjectType.GetCustomAttributes(typeof(System.Runtime.Serialization.DataContractAttribute), false);

            XName xName;

            string name = null;
            string ns = null;

            if (dcAttes != null && dcAttes.Length > 0 && dcAttes[0] is System.Runtime.Serialization.DataContractAttribute dcAtt)
            {
                if (!string.IsNullOrEmpty(dcAtt.Name))
                {
                    name = dcAtt.Name;
                }

                if (!string.IsNullOrEmpty(dcAtt.Namespace))
                {
                    ns = dcAtt.Namespace;
                }
            }

            // No name or ns specified in DataContractAttribute? Use type name or default namespace
            if (string.IsNullOrEmpty(name))
            {
                name = mapper.ObjectType.Name;
            }

            if (string.IsNullOrEmpty(ns))
            {
                ns = $"http://schemas.datacontract.org/2004/07/{mapper.ObjectType.Namespace}";
            }

            if (!string.IsNullOrEmpty(ns))
            {
                xName = XName.Get(name, ns);
            }
            else
            {
                xName = XName.Get(name);
            }

            // Dictionary.Add throws ArgumentException when another registered type already
            // produced the same qualified name.
            _xNameToMapper.Add(xName, mapper);
        }

        /// <summary>
        /// Returns false and changes nothing when the type is already registered. A new type whose
        /// ObjectTypeId is already taken makes the id dictionary's Add throw.
        /// </summary>
        public bool AddSimpleMapper(SimpleObjectMapper mapper)
        {
            if (!_objTypeToMapper.ContainsKey(mapper.ObjectType))
            {
                _objTypeToMapper.Add(mapper.ObjectType, mapper);
                _typeIdToMapper.Add(mapper.ObjectTypeId, mapper);

                AddXNameFromType(mapper);
                return true;
            }

            return false;
        }

        /// <summary>
        /// After registering the mapper, registers each of its references. The false result for a
        /// reference type that is already known is ignored, so such references are skipped
        /// silently.
        /// </summary>
        public bool AddMapper(ObjectMapper mapper)
        {
            if (!_objTypeToMapper.ContainsKey(mapper.ObjectType))
            {
                _objTypeToMapper.Add(mapper.ObjectType, mapper);
                _typeIdToMapper.Add(mapper.ObjectTypeId, mapper);

                AddXNameFromType(mapper);
                foreach (var refInfo in mapper.References)
                {
                    AddReferenceInfo(refInfo);
                }
                
                return true;
            }

            return false;
        }

        /// <summary>
        /// A reference description is stored like any mapper, keyed by its own ObjectType and
        /// ObjectTypeId, so GetRefInfo finds it by either key.
        /// </summary>
        public bool AddReferenceInfo(ReferenceInformation ri)
        {
            if (!_objTypeToMapper.ContainsKey(ri.ObjectType))
            {
                _objTypeToMapper.Add(ri.ObjectType, ri);
                _typeIdToMapper.Add(ri.ObjectTypeId, ri);
                AddXNameFromType(ri);
                return true;
            }

            return false;
        }

        #region Accessors

        /// <summary>
        /// The type and id lookups throw for unknown keys, so callers that may ask for an
        /// unregistered type should test HasMapper first.
        /// </summary>
        public BaseObjectMapper GetBaseMapper(System.Type objType)
        {
            if (_objTypeToMapper.ContainsKey(objType)) return _objTypeToMapper[objType];

            throw new MissingMapperException(objType);
        }

        public BaseObjectMapper GetBaseMapper(int typeId)
        {
            if (_typeIdToMapper.ContainsKey(typeId)) return _typeIdToMapper[typeId];

            throw new MissingMapperException(typeId);
        }

        /// <summary>
        /// An unknown name yields null rather than an exception, so the result must be checked.
        /// </summary>
        public BaseObjectMapper GetBaseMapper(XName xName)
        {
            if (_xNameToMapper.ContainsKey(xName)) return _xNameToMapper[xName];
            return null;
        }

        /// <summary>
        /// Returns null when the type is registered but its entry is not a SimpleObjectMapper,
        /// because the cast uses 'as'; the same holds for GetMapper and GetRefInfo.
        /// </summary>
        public SimpleObjectMapper GetSimpleMapper(System.Type objType)
        {
            if (_objTypeToMapper.ContainsKey(objType)) return _objTypeToMapper[objType] as SimpleObjectMapper;
            throw new MissingMapperException(objType);
        }

        public SimpleObjectMapper GetSimpleMapper(int typeId)
        {
            if (_typeIdToMapper.ContainsKey(typeId)) return _typeIdToMapper[typeId] as SimpleObjectMapper;
            throw new MissingMapperException(typeId);
        }

        public ObjectMapper GetMapper(System.Type objType)
        {
            if (_objTypeToMapper.ContainsKey(objType)) return _objTypeToMapper[objType] as ObjectMapper;
            throw new MissingMapperException(objType);
        }

        public ObjectMapper GetMapper(int typeId)
        {
            if (_typeIdToMapper.ContainsKey(typeId)) return _typeIdToMapper[typeId] as ObjectMapper;
            throw new MissingMapperException(typeId);
        }

        public bool HasMapper(System.Type type)
        {
            return _objTypeToMapper.ContainsKey(type);
        }

        public bool HasMapper(int typeId)
        {
            return _typeIdToMapper.ContainsKey(typeId);
        }

        public ReferenceInformation GetRefInfo(System.Type refType)
        {
            if (_objTypeToMapper.ContainsKey(refType)) return _objTypeToMapper[refType] as ReferenceInformation;
            throw new MissingMapperException(refType);
        }

        public ReferenceInformation GetRefInfo(int refId)
        {
            if (_typeIdToMapper.ContainsKey(refId)) return _typeIdToMapper[refId] as ReferenceInformation;
            throw new MissingMapperException(refId);
        }

        /// <summary>
        /// These sequences are lazy over the live dictionary. Registering a mapper while one is
        /// being enumerated makes Dictionary throw InvalidOperationException.
        /// </summary>
        public IEnumerable<BaseObjectMapper> GetBaseMappers() { return _objTypeToMapper.Values.Select(c => c); }
        public IEnumerable<SimpleObjectMapper> GetSimpleMappers() { return _objTypeToMapper.Values.OfType<SimpleObjectMapper>(); }
        public IEnumerable<ObjectMapper> GetMappers() { return _objTypeToMapper.Values.OfType<ObjectMapper>(); }
        public IEnumerable<ReferenceInformation> GetRefInfos() { return _objTypeToMapper.Values.OfType<ReferenceInformation>(); }

        public IEnumerable<System.Type> GetTypes() { return _objTypeToMapper.Keys; }

        /// <summary>
        /// Collects the ids of baseType and of every registered class derived from it; interface
        /// implementations do not match IsSubclassOf. Example: A and B : A are registered with ids
        /// 5 and 7. GetTypeIdList(typeof(A)) gives 5 and 7 in registry order, and typeof(B) gives
        /// only 7.
        /// </summary>
        public List<int> GetTypeIdList(System.Type baseType)
        {
            var list = new List<int>();

            foreach (var type in GetTypes())
            {
                if (type == baseType || type.IsSubclassOf(baseType))
                {
                    list.Add(GetBaseMapper(type).ObjectTypeId);
                }
            }

            return list;
        }

        #endregion Accessors

        #endregion Mapper
    }
}

/*
 * Converts persisted objects between their DataContract form and bytes or text: Serialize writes
 * binary XML, DeserializeOrCreate reads it back, and the other two methods produce readable XML
 * text or an XmlDocument. Every path gets its serializer from getSerializer, which keeps one
 * DataContractSerializer per runtime type for the life of the instance. Reading copes with stored
 * data that no longer matches the current type by trying the mapper's compatibility types and
 * converting the first that reads. If nothing reads, it falls back to a fresh default instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;


namespace Garnodex.DbPersistence
{
  class ObjectSerialization
  {
    /// <summary>
    /// Cache keyed by the exact runtime type; entries are added on first use and never removed.
    /// </summary>
    Dictionary<Type, DataContractSerializer> _serializers;
    public ObjectSerialization()
    {
      _serializers = new Dictionary<Type, DataContractSerializer>();
    }

    protected DataContractSerializer getSerializer(Type objType)
    {
      if(_serializers.TryGetValue(objType, out var ds))
      {
        return ds;
      }

      ds = new DataContractSerializer(objType);
      _serializers.Add(objType, ds);
      return ds;
    }

    /// <summary>
    /// Null or empty data skips all reading and yields a new instance of objType created through
    /// its parameterless constructor. Any exception while reading is swallowed, so corrupt data
    /// also ends in that new instance.
    /// </summary>
    internal Infrastructure.LxBaseObject DeserializeOrCreate(byte[] objectData, Type objType)
    {
      LxBaseObject obj = null;
      if(objectData != null && objectData.Length > 0)
      {
        DataContractSerializer ds = getSerializer(objType);

        using(MemoryStream memoryStream = new MemoryStream(objectData))
        using(var reader = XmlDictionaryReader.CreateBinaryReader(memoryStream, XmlDictionaryReaderQuotas.Max))
        {
          try
          {
            // A successful read of a type that is not an LxBaseObject leaves obj null, which sends
            // control to the compatibility attempts below.
            if((obj = ds.ReadObject(reader) as LxBaseObject) != null)
            {
              obj.SetBaseObjectInSubStructures();
            }
          }
          catch(Exception)
          {
          }
        }

        if(obj == null)
        {
          var mapper = Model.Instance.GetBaseMapper(objType);
          if(mapper != null && mapper.CompatibilityTypes.Count > 0)
          {
            // Types are tried in the mapper's order, and each attempt reads from a new stream over
            // the same bytes. The loop stops at the first result that implements
            // ICompatibilityConvert, and a type that throws is skipped by the empty catch.
            foreach(var compatibiltiyType in mapper.CompatibilityTypes)
            {
              try
              {
                ds = getSerializer(compatibiltiyType);
                using(MemoryStream memoryStream = new MemoryStream(objectData))
                using(var reader = XmlDictionaryReader.CreateBinaryReader(memoryStream, XmlDictionaryReaderQuotas.Max))
                {
                  if(ds.ReadObject(reader) is ICompatibilityConvert compatibilityObject)
                  {
                    obj = compatibilityObject.ConvertToCurrent() as LxBaseObject;
                    obj.SetBaseObjectInSubStructures();
                    break;
                  }
                }
              }
              catch(Exception)
              {
              }
            }
          }
        }
      }

      if(obj == null)
      {
        obj = Activator.CreateInstance(objType) as LxBaseObject;
      }

      return obj;
    }

    /// <summary>
    /// Returns null when the text does not parse or cannot be written. rootTagName is set only once
    /// parsing has succeeded, so a caller should test the returned data rather than the name.
    /// </summary>
    internal byte[] XmlTextToBinary(string xml, out XName rootTagName)
    {
      byte[] data = null;
      rootTagName = null;

      try
      {
        XDocument doc = XDocument.Parse(xml);
        rootTagName = doc.Root.Name;

        using(MemoryStream memoryStream = new MemoryStream())
        {
          using(XmlDictionaryWriter writer = XmlDictionaryWriter.CreateBinaryWriter(memoryStream))
          {
            doc.WriteTo(writer);
            writer.Flush();
            memoryStream.Flush();
            data = memoryStream.ToArray();
          }
        }
      }
      catch(Exception)
      {
      }

      return data;
    }

    internal XmlDocument SerializeToXmlDocument(LxObject obj)
    {
      XmlDocument doc = new XmlDocument();

      Type objType = obj.GetType();
      DataContractSerializer ds = getSerializer(objType);

      using(var writer = doc.CreateNavigator().AppendChild())
      {
        ds.WriteObject(writer, obj);
        writer.Flush();
      }

      return doc;
    }

    static UTF8Encoding UTF8WithoutBOM = new UTF8Encoding(false);

    /// <summary>
    /// A null object returns null. Output is indented with two spaces unless saveOptions includes
    /// DisableFormatting; the other flags are not consulted here.
    /// </summary>
    internal string SerializeToXmlText(LxBaseObject obj, SaveOptions saveOptions = SaveOptions.OmitDuplicateNamespaces)
    {
      if(obj == null)
      {
        return null;
      }

      string xml = null;
      Type objType = obj.GetType();
      DataContractSerializer ds = getSerializer(objType);

      using(MemoryStream memoryStream = new MemoryStream())
      {
        using(XmlTextWriter writer = new XmlTextWriter(memoryStream, UTF8WithoutBOM))
        {
          writer.Formatting = saveOptions.HasAnyOfFlags(SaveOptions.DisableFormatting)
            ? Formatting.None
            : Formatting.Indented;

          writer.Indentation = 2;
          writer.IndentChar = ' ';

          // The root element is written in three steps so that the declaration for prefix s can be
          // added as an attribute of the root before its content is written.
          ds.WriteStartObject(writer, obj);
          writer.WriteAttributeString("xmlns", "s", null, "http://garnodex.example/Garnodex/Infrastructure");
          ds.WriteObjectContent(writer, obj);
          ds.WriteEndObject(writer);
        }
        // The encoding writes no byte order mark, so the returned string does not start with one.
        xml = UTF8WithoutBOM.GetString(memoryStream.ToArray());
      }

      return xml;
    }

    internal byte[] Serialize(LxBaseObject obj)
    {
      byte[] data = null;
      Type objType = obj.GetType();
      DataContractSerializer ds = getSerializer(objType);

      using(MemoryStream memoryStream = new MemoryStream())
      {
        // The binary writer is wrapped in an XmlWriter so that OmitDuplicates drops namespace
        // declarations already in scope from the output.
        var binaryWriter = XmlDictionaryWriter.CreateBinaryWriter(memoryStream);
        var xmlSettings = new XmlWriterSettings();
        xmlSettings.NamespaceHandling = NamespaceHandling.OmitDuplicates;

        using(XmlWriter writer = XmlWriter.Create(binaryWriter, xmlSettings))
        {
          ds.WriteObject(writer, obj);
          writer.Flush();
          memoryStream.Seek(0, SeekOrigin.Begin);
          data = memoryStream.ToArray();
        }
      }

      return data;
    }

  }
}

/*
 * Supplies a picker with an object type, a minimum filter length, text-filtered listings, and
 * conversion of an LxObject to and from a string id and a name. The view model is passed as a
 * plain object.
 */
using System;
using System.Collections.Generic;
using Garnodex.Infrastructure.FieldTypes;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface IObjectPickerController
    {
        Type ObjectType { get; }
        int MinFilterLength { get; }
  
        LxObject NewObject();

        void InitializeObjectViewModel(object vm, bool newObject);

        string GetObjectId(LxObject obj);
        void SetObjectId(LxObject obj, string idString);

        string GetObjectName(LxObject obj);

        IEnumerable<ExtendedObjectInfo<string>> ListObjects(string filterText);
    }
}

/*
 * Declares name generation for objects. A format is configured per object with optional extra
 * fields, an extension and a token, and field and extra-field info can be listed. GenerateName
 * builds a name from an object, an extension and an optional format. Tokens come from a type name
 * or an LxObject plus parameter strings.
 */
using System;
using System.Collections.Generic;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface INameGeneration
    {
        /// <summary>
        /// Each extra field is a tuple of variable name, display name and a function that computes
        /// the value from the object. The extension and token default to null.
        /// </summary>
        void ConfigureNameGeneration(object obj, IEnumerable<(string variableName, string displayname, Func<object, object> func)> additionalFields = null, string extension=null, string token = null);
        string GetNameGenarationFormat(object obj);

        IEnumerable<INameFieldDisplayInfo> GetFieldInfo(object obj);
        IEnumerable<IAdditionalField> GetAdditionalFields(object obj);
        /// <summary>
        /// Registers an extra field for a Type, along with a resource dictionary type and an entry
        /// name.
        /// </summary>
        void RegisterAddittionalNameField(Type type, string variableName, Func<object, object> callback, Type resourceDictionaryType, string resourceDictionaryEntry);
        string GenerateName(object obj, string ext, string format = null, IEnumerable<(string, Func<object, object>)> additionalFields = null, string token = null);
        string GetTokenFromParameters(string typeName, params string[] parameters);
        string GetTokenFromParameters(LxObject lxObject, params string[] parameters);

        string[] GetParametersFromString(string parameterString, params string[] addParameters);

    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;

namespace Garnodex.Controls
{
      /// <summary>
      /// Groups items by the joined values of several properties, and matches group names without
      /// regard to case.
      /// </summary>
      public class MultiPropertyGroupDescription : GroupDescription
      {
            //impelement constructor to take multiple property names
            public MultiPropertyGroupDescription(params string[] propertyNames)
            {
                  PropertyNames = propertyNames;
            }

            #region private fields

            List<PropertyInfo> _Infos = null;
            #endregion

            #region public and override methods
            public string[] PropertyNames { get; private set; }

            public override object GroupNameFromItem(object item, int level, CultureInfo culture)
            {
                  // Property lookups are made once, from the runtime type of the first item
                  // grouped, and reused for every later item. All items are therefore expected to
                  // share that type.
                  if (_Infos == null)
                  {
                        _Infos = new List<PropertyInfo>();
                        foreach (var propertyName in PropertyNames)
                        {
                              _Infos.Add(item.GetType().GetProperty(propertyName));
                        }
                  }

                  //build a group name by getting value for each of the property names specified
                  string grp = string.Empty;
                  // Values are appended in PropertyNames order with no separator, and null values
                  // add nothing. For example, City "Bonn" and Zip 53111 give "Bonn53111".
                  foreach (var info in _Infos)
                  {
                        grp += info.GetValue(item, null)?.ToString();
                  }

                  return grp;
            }

            /// <summary>
            /// Returns a Boolean value that identifies whether the specified group name 
            /// matches the name of the specified item so that the item can be assigned 
            /// to that group.
            /// </summary>
            /// <param name="groupName">
            /// An object that represents the name of the group to evaluate.
            /// </param>
            /// <param name="itemName">
            /// An object that represents the name of an item, as returned by the 
            /// PropertyGroupDescription.GroupNameFromItem method.
            /// </param>
            /// <returns>
            /// true if the group name parameter matches the name of the item; 
            /// otherwise, false.
            /// </returns>
            public override bool NamesMatch(object groupName, object itemName)
            {
                  // Case is ignored, so "Bonn53111" and "BONN53111" fall into one group.
                  return string.Equals(groupName as string, itemName as string, StringComparison.InvariantCultureIgnoreCase);
            }

            #endregion 
      }
}

/*
 * Exposes the desktop application to a remote client as a duplex WCF service. The client can log
 * in, create, read and update objects, open and close object windows, list groups and types, and
 * run named commands. Object values cross the wire as "Name;value" strings; nested objects use a
 * "['Name;value'...]" form and collections a "[index]:[...]" form, and these are parsed back by a
 * small bracket-counting parser. Work that touches the application goes through
 * InvokeOnDispatcher, and longer work runs on Task.Factory tasks whose faults are read and
 * dropped. Each call stores the caller's callback channel in Callback, which later drives
 * OperationStarted, OperationEnded, WindowOpened and WindowClosed notifications.
 */
using Garnodex.Base;
using Garnodex.Base.Users;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Remoting.Interfaces;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Garnodex.Remoting
{
    /// <summary>
    /// InstanceContextMode.Single makes one RemotingServer object serve every client, so Callback
    /// and WindowList are shared across all calls and sessions. With
    /// IncludeExceptionDetailInFaults, exception details are included in the faults sent back to
    /// the client.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, IncludeExceptionDetailInFaults = true)]
    public class RemotingServer : IRemoting
    {
        /// <summary>
        /// Holds the callback channel of the most recent caller. Almost every public call
        /// overwrites it, so a background task or window event that fires later reports to
        /// whichever client called last.
        /// </summary>
        private IRemotingCallback _Callback;
        protected IRemotingCallback Callback
        {
            get { return _Callback; }
            set { _Callback = value; }
        }

        /// <summary>
        /// Maps a remote window's Id to its view model. WindowOpened adds entries and WindowClosed
        /// removes them. CloseAllWindows and CloseWindow read the map to find the windows to close.
        /// </summary>
        private Dictionary<Guid, RemotedObjectWindowVm> _WindowList;
        public RemotingServer()
        {
            _WindowList = new Dictionary<Guid, RemotedObjectWindowVm>();
        }

        public Dictionary<Guid, RemotedObjectWindowVm> WindowList
        {
            get { return _WindowList; }
        }

        /// <summary>
        /// Shuts down the whole WPF application through the dispatcher. Login also calls this after
        /// the third failed attempt in a row.
        /// </summary>
        public void Shutdown()
        {
            InvokeOnDispatcher.Invoke(() =>
            {
                Application.Current.Shutdown();
            });
        }

        /// <summary>
        /// Returns to the client at once and does the closing on a background task. Callback is
        /// captured before that task starts, so later WindowClosed notifications go to this caller
        /// unless another call replaces the channel first.
        /// </summary>
        public void CloseAllWindows()
        {
            CheckLogin();
            Callback = OperationContext.Current.GetCallbackChannel<IRemotingCallback>();
            Task.Factory.StartNew(() =>
            {
                // Copies the values first because WindowList shrinks as windows close. Without the
                // copy, the loop would read a dictionary that is being changed under it.
                var windowsList = new List<RemotedObjectWindowVm>(this.WindowList.Values);
                // Walks the windows from last to first and only closes those whose view exists and
                // is visible. Windows that are hidden or have no view stay in WindowList.
                for (int i = (windowsList.Count - 1); i >= 0; i--)
                {
                    var win = windowsList[i].View;
                    if (win != null && win.IsVisible)
                    {
                        InvokeOnDispatcher.Invoke(() => win.Close());
                    }
                }

                // Polls every 50 ms until WindowList is empty. The outer task waits at most 5000
                // ms for this; Wait then returns false and the poller may keep running.
                var t = Task.Factory.StartNew(() =>
                {
                    while (WindowList.Count > 0)
                    {
                        Thread.Sleep(50);
                    }
                });
                try
                {
                    t.Wait(5000);
                }
                catch { }
            }).ContinueWith(t =>
            {
                try
                {
                    var dummy = t.Exception;
                }
                catch { }
            });
        }

        /// <summary>
        /// Authenticates against the application on the dispatcher and returns the resulting
        /// IsLoggedIn flag. Login state and the attempt counter live on DrariLixApp.Instance, and
        /// CheckLogin reads that same flag.
        /// </summary>
        public bool Login(string username, string password)
        {
            Callback = OperationContext.Current.GetCallbackChannel<IRemotingCallback>();
            InvokeOnDispatcher.Invoke(() =>
            {
                // Counts every attempt, including ones that succeed. A success resets the counter
                // to 0, so only failures in a row add up toward the limit of 3.
                DrariLixApp.Instance.LoginTrys++;
                bool isLdap;
                // An empty or null username is treated as a guest login, and the password is still
                // passed through.
                bool isGuestLogin = string.IsNullOrEmpty(username);

                var user = DrariLixApp.Instance.GetUserFromCredentials(isGuestLogin, username, password, out isLdap);
                if (user == null)
                {
                    DrariLixApp.Instance.IsLoggedIn = false;
                    DrariLixApp.Instance.CurrentUser = null;
                    // On the third failure in a row, for example after counts 1, 2 and 3, the
                    // application shuts down.
                    if (DrariLixApp.Instance.LoginTrys >= 3)
                    {
                        Shutdown();
                    }
                }
                else
                {
                    DrariLixApp.Instance.LoginTrys = 0;
                    DrariLixApp.Instance.IsLoggedIn = true;
                    DrariLixApp.Instance.CurrentUser = user;
                }
            });

            // Read after Invoke returns, so the result reflects the state the delegate just set.
            return DrariLixApp.Instance.IsLoggedIn;
        }

        /// <summary>
        /// Creates and commits an object of the type identified by typeId and returns its new Guid.
        /// Parameters are "Property;value" strings applied in order before the commit. An unknown
        /// type or missing read and write rights throws inside the dispatcher delegate.
        /// </summary>
        public Guid NewObject(Guid typeId, string[] parameters)
        {
            CheckLogin();
            Callback = OperationContext.Current.GetCallbackChannel<IRemotingCallback>();
            Guid objectId = Guid.Empty;
            InvokeOnDispatcher.Invoke(() =>
            {
                var type = LxApp.Instance.GetTypeInfo(typeId);
                if (type == null)
                {
                    throw new Exception(string.Format("No TypeInfo found for ID {0}.", typeId));
                }
                if (!LxApp.Instance.UsersAndRights.CheckAccess(BasicRights.Read | BasicRights.Write, type.ObjectType))
                {
                    throw new Exception(string.Format("No read/write rights for Type with ID {0}", typeId));
                }
                var obj = LxApp.Instance.ObjectAccess.NewObject(type.ObjectType);
                // Defaults are applied before the client's parameters, so a parameter for the same
                // property overrides the default.
                LxApp.Instance.UsersAndRights.SetDefaults(obj);

                SetObjectValues(obj, parameters);
                // The name is recomputed after the values are set, so it can depend on them.
                obj.UpdateObjectName();
                LxApp.Instance.ObjectAccess.Commit(obj);
                objectId = obj.Id.Guid;
            });
            return objectId;
        }

        /// <summary>
        /// Guard used by the object, window and metadata calls. It throws until a Login call has
        /// set IsLoggedIn.
        /// </summary>
        private void CheckLogin()
        {
            if (!DrariLixApp.Instance.IsLoggedIn)
            {
                throw new Exception("Not logged in! Use Login first.");
            }
        }

        /// <summary>
        /// Generates the window id before anything is shown and returns it at once, while the
        /// window opens later on a background task. If the object is missing or read rights are
        /// lacking, the exception is dropped by the continuation, so the client still gets an id
        /// for which no WindowOpened callback follows.
        /// </summary>
        public Guid ShowObject(Guid objectId)
        {
            CheckLogin();
            Callback = OperationContext.Current.GetCallbackChannel<IRemotingCallback>();
            var windowId = Guid.NewGuid();
            Task.Factory.StartNew(() =>
               InvokeOnDispatcher.Invoke(() =>
               {
                   var obj = LxApp.Instance.ObjectAccess.GetObject(objectId);
                   if (obj == null)
                   {
                       throw new Exception(string.Format("Object with ID {0} not found", objectId));
                   }
                   if (!LxApp.Instance.UsersAndRights.CheckAccess(BasicRights.Read, obj.GetType()))
                   {
                       throw new Exception(string.Format("No read rights for object with ID {0}", objectId));
                   }
                   DrariLixApp.Instance.WindowManager.ShowRemoteObject(obj, windowId);
               }))
            .ContinueWith(t =>
            {
                try
                {
                    var dummy = t.Exception;
                }
                catch { }
            });
            return windowId;
        }

        /// <summary>
        /// Closes the window registered under windowId on a background task. An unknown id raises
        /// KeyNotFoundException inside the task, which is then dropped, so the caller sees no error
        /// in that case.
        /// </summary>
        public void CloseWindow(Guid windowId)
        {
            CheckLogin();
            Callback = OperationContext.Current.GetCallbackChannel<IRemotingCallback>();
            Task.Factory.StartNew(() =>
            {
                if (WindowList.ContainsKey(windowId))
                {
                    var windowVm = WindowList[windowId];
                    InvokeOnDispatcher.Invoke(() => windowVm.View.Close());
                }
                else
                {
                    throw new KeyNotFoundException(string.Format("Can't find windowId {0} in WindowList", windowId));
                }
            }).ContinueWith(t =>
            {
                try
                {
                    var dummy = t.Exception;
                }
                catch { }
            });
        }

        /// <summary>
        /// Starts a named command on an object and returns an operation id, or Guid.Empty if the
        /// object or the command is not found. Progress is reported only through
        /// Callback.OperationStarted and Callback.OperationEnded, keyed by the returned id.
        /// </summary>
        public Guid StartOperation(Guid objectId, string operation, string[] parameters)
        {
            CheckLogin();
            Callback = OperationContext.Current.GetCallbackChannel<IRemotingCallback>();
            Guid operationId = Guid.Empty;
            LxObject lxObject = null;
            // Only the lookup runs on the dispatcher. The rights check and the command execution
            // below run off it.
            InvokeOnDispatcher.Invoke(() => lxObject = LxApp.Instance.ObjectAccess.GetObject(objectId));
            if (lxObject != null)
            {
                if (!LxApp.Instance.UsersAndRights.CheckAccess(BasicRights.Read | BasicRights.Write, lxObject.GetType()))
                {
                    throw new Exception(string.Format("No read/write rights for object with ID {0}", objectId));
                }

                var command = GetCommand(operation);
                if (command != null)
                {
                    operationId = Guid.NewGuid();
                    bool completed = false;
                    // OperationCompleted is raised after this call's reply has been sent. The
                    // worker waits for it so that the client receives operationId before any
                    // callback that uses that id.
                    OperationContext.Current.OperationCompleted += (o, e) => completed = true;
                    Task.Factory.StartNew(() =>
                    {
                        while (!completed)
                        {
                            Thread.Sleep(50);
                        }
                        if (Callback != null)
                        {
                            Callback.OperationStarted(operationId, objectId);
                        }
                        // Passed into CommandExecution so that the command can report its end.
                        // Status is sent as its integer value together with the collected
                        // messages.
                        Action<CommandExecution> callback = ce =>
                        {
                            if (Callback != null)
                            {
                                Callback.OperationEnded(operationId, objectId, (int)ce.Status, ce.Messages.ToArray());
                            }
                        };
                        var cp = new CommandExecution(lxObject, callback, parameters);
                        try
                        {
                            // When CanExecute returns false, nothing in this method calls the
                            // callback, so no OperationEnded is sent from here.
                            if (command.CanExecute(cp))
                                command.Execute(cp);
                        }
                        catch (Exception ex)
                        {
                            cp.Status = CommandStatus.AnErrorOccured;
                            cp.Messages.Add(ex.Message);
                            callback(cp);
                        }
                    })
                    .ContinueWith(t =>
                    {
                        try
                        {
                            var dummy = t.Exception;
                        }
                        catch { }
                    });
                }
            }
            return operationId;
        }

        /// <summary>
        /// Resolves an operation name to an ICommand. Three fixed names map to fixed command ids;
        /// any other name picks the first command whose Name matches exactly. Returns null when
        /// nothing is found.
        /// </summary>
        public static ICommand GetCommand(string operation)
        {
            ICommand command = null;
            CommandInformation commandInfo = null;
            if (operation == "ExcerptSaveFiles")
            {
                commandInfo = LxApp.Instance.UsersAndRights.GetCommand(Guid.Parse("63D29B59-C57B-4C5A-B355-ECB75FF25FA1"));
            }
            else if (operation == "ExcerptRequest")
            {
                commandInfo = LxApp.Instance.UsersAndRights.GetCommand(Guid.Parse("7FEDEFE5-5836-4897-8EE4-C195996B80B9"));
            }
            else if (operation == "SaveObjectXML")
            {
                commandInfo = LxApp.Instance.UsersAndRights.GetCommand(Guid.Parse("c77f78e3-2633-4b12-a0e0-1bcda3418863"));
            }
            else
            {
                // Name matching is case-sensitive, and with duplicate names the first one in
                // GetCommands order wins.
                commandInfo = LxApp.Instance.UsersAndRights.GetCommands().FirstOrDefault(a => a.Name == operation);
            }
            if (commandInfo != null)
            {
                command = commandInfo.Command;
            }
            return command;
        }

        /// <summary>
        /// Lists the navigation tree as flat strings. NavTreeData is built on the dispatcher, but
        /// its items are walked after Invoke returns.
        /// </summary>
        public string[] GetAvailableGroupsAndTypes()
        {
            CheckLogin();
            Callback = OperationContext.Current.GetCallbackChannel<IRemotingCallback>();
            List<string> list = new List<string>();
            NavTreeData navtree = null;
            InvokeOnDispatcher.Invoke(() => navtree = new NavTreeData());
            AddTypeInfoToList(null, navtree.Items, list);
            return list.ToArray();
        }

        /// <summary>
        /// Depth-first walk that writes each node before its children as
        /// "Id;Group|Type;Name;ParentId". Root nodes get an empty parent id. Example: group G with
        /// id g containing type T with id t gives "g;Group;G;" followed by "t;Type;T;g".
        /// </summary>
        static void AddTypeInfoToList(NavTreeDataItem parent, List<NavTreeDataItem> items, List<string> list)
        {
            if (items == null)
                return;

            string parentid = parent != null ? parent.Id.ToString() : string.Empty;
            foreach (var item in items)
            {
                // Any item that is not a NavTreeDataGroup is reported as "Type".
                var group = item as NavTreeDataGroup;
                list.Add(string.Format("{0};{1};{2};{3}", item.Id, group != null ? "Group" : "Type", item.Name, parentid));
                AddTypeInfoToList(item, item.Items, list);
            }
        }

        /// <summary>
        /// Decides which properties take part in remoting. A property qualifies when it is not an
        /// indexer, has a getter, has either a setter or a type implementing non-generic IList, and
        /// carries DataMemberAttribute. The IList case allows read-only collections, which SetValue
        /// fills in place.
        /// </summary>
        private static bool IsPropertyRemotable(PropertyInfo pi)
        {
            var ip = pi.GetIndexParameters();
            bool hasParameters = ip != null && ip.Length > 0;
            // GetInterface matches by the name "IList", which is the non-generic
            // System.Collections.IList; IList<T> has a different name.
            bool isIList = pi.PropertyType.GetInterface(typeof(IList).Name) != null;
            bool hasDataMemberAttribute = Attribute.IsDefined(pi, typeof(DataMemberAttribute));

            return (!hasParameters && pi.CanRead && (pi.CanWrite || isIList)) && hasDataMemberAttribute;
        }

        /// <summary>
        /// Returns "Name;FullTypeName" for each remotable public instance property of the type. An
        /// unknown type id gives an empty array rather than an error.
        /// </summary>
        public string[] GetTypeInformation(Guid typeId)
        {
            CheckLogin();
            Callback = OperationContext.Current.GetCallbackChannel<IRemotingCallback>();
            Garnodex.Infrastructure.TypeInfo typeInfo = null;
            List<string> list = new List<string>();
            InvokeOnDispatcher.Invoke(() => typeInfo = LxApp.Instance.GetTypeInfo(typeId));
            if (typeInfo != null && typeInfo.ObjectType != null)
            {
                var props = typeInfo.ObjectType.GetProperties(BindingFlags.Instance | BindingFlags.Public);
                foreach (var prop in props)
                {
                    if (IsPropertyRemotable(prop))
                        list.Add(string.Format("{0};{1}", prop.Name, prop.PropertyType.FullName));
                }
            }
            return list.ToArray();
        }

        /// <summary>
        /// Writes the object with DataContractSerializer into memory and reads it back as text. The
        /// seek to the start is needed because writing leaves the position at the end.
        /// </summary>
        private string serialize(LxBaseObject obj)
        {
            string xmlString = null;
            DataContractSerializer serializer = new DataContractSerializer(obj.GetType());
            using (MemoryStream memStm = new MemoryStream())
            {
                serializer.WriteObject(memStm, obj);
                memStm.Seek(0, SeekOrigin.Begin);
                xmlString = new StreamReader(memStm).ReadToEnd();
            }
            return xmlString;
        }

        /// <summary>
        /// Returns "Name;value" for each remotable, non-ignored property of an object the caller
        /// may read. An unknown id gives an empty array. Nested values use the bracket forms that
        /// SetValue can parse back.
        /// </summary>
        public string[] GetObjectValues(Guid objectId)
        {
            CheckLogin();
            Callback = OperationContext.Current.GetCallbackChannel<IRemotingCallback>();
            List<string> propsAndValues = new List<string>();
            InvokeOnDispatcher.Invoke(() =>
            {
                var obj = LxApp.Instance.ObjectAccess.GetObject(objectId);
                if (obj != null)
                {
                    if (!LxApp.Instance.UsersAndRights.CheckAccess(BasicRights.Read, obj.GetType()))
                    {
                        throw new Exception(string.Format("No read rights for object with ID {0}", objectId));
                    }
                    var props = obj.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public);
                    foreach (var prop in props)
                    {
                        if (IsPropertyRemotable(prop) && !IgnoreProperty(prop.Name))
                        {
                            var value = prop.GetValue(obj, null);

                            string propvalue;

                            // A null value is sent as an empty string, which SetValue reads back
                            // as null.
                            if (value == null)
                            {
                                propvalue = string.Empty;
                            }
                            else
                            {
                                // LxId values are sent as their Guid string. The property type is
                                // checked rather than the value's type, so LxId subclasses are
                                // covered too.
                                if (prop.PropertyType == typeof(LxId) || prop.PropertyType.IsSubclassOf(typeof(LxId)))
                                {
                                    value = ((LxId)value).Guid.ToString();
                                }
                                // Byte array properties get no entry at all here, unlike the
                                // nested SerializeObject, which sends them as Base64.
                                if (prop.PropertyType == typeof(byte[]) || prop.PropertyType.IsSubclassOf(typeof(byte[])))
                                {
                                    continue;
                                }
                                else if (prop.PropertyType.GetInterface(typeof(IList).Name) != null)
                                {
                                    propvalue = SerializeCollection(value);
                                }
                                else
                                {
                                    // Reference values other than string are serialized
                                    // recursively. A single sub-object wrapper is replaced by the
                                    // object it wraps, so the client sees that object's
                                    // properties.
                                    if (!this.IsValueType(value))
                                    {
                                        var singleso = value as ILxSingleSubObject;
                                        if (singleso != null)
                                        {
                                            value = singleso.GetSubObject();
                                        }
                                        propvalue = SerializeObject(value);
                                    }
                                    else
                                    {
                                        propvalue = value.ToString();
                                    }
                                }
                            }

                            propsAndValues.Add(string.Format("{0};{1}", prop.Name, propvalue));
                        }
                    }
                }
            });
            return propsAndValues.ToArray();
        }

        /// <summary>
        /// Flattens an object into dotted paths such as "Address.City;X" and, for lists of
        /// reference items, "Items.Count;2" followed by "Items[0].Name;A". The handled set is
        /// shared across the recursion, so an object met a second time, for example through a
        /// cycle, adds no entries.
        /// </summary>
        public List<string> SerializeObject(object aObject, string prefix, ref HashSet<object> handled)
        {
            List<string> values = new List<string>();
            // Type objects are skipped, so walking GetType-style properties does not recurse into
            // reflection data.
            if (aObject == null || aObject is Type)
            {
                return values;
            }
            if (handled.Contains(aObject))
            {
                return values;
            }
            handled.Add(aObject);
            var props = aObject.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public);
            foreach (var prop in props)
            {
                if (IsPropertyRemotable(prop))
                {
                    // A sub-object's BaseCollection points back to its parent collection and is
                    // skipped.
                    if (aObject is LxSubObject && prop.Name.Equals("BaseCollection"))
                    {
                        continue;
                    }
                    if (!IgnoreProperty(prop.Name))
                    {
                        string id;
                        if (!String.IsNullOrEmpty(prefix))
                        {
                            id = String.Format("{0}.{1}", prefix, prop.Name);
                        }
                        else
                        {
                            id = prop.Name;
                        }

                        object value = null;
                        // A getter that throws just drops that property instead of failing the
                        // whole walk.
                        try
                        {
                            value = prop.GetValue(aObject, null);
                        }
                        catch (Exception)
                        {
                            continue;
                        }

                        string propValue = null;

                        if (value == null)
                        {
                            propValue = String.Empty;
                        }
                        else
                        {
                            var valueList = value as IList;

                            // Only the first element is checked. A list whose first element is a
                            // struct, or is null, is written through the plain value path instead.
                            bool isNoSimpleTypeList = false;
                            if (valueList != null && valueList.Count > 0)
                            {
                                var listElement = valueList[0];
                                if (listElement != null && !listElement.GetType().IsValueType)
                                {
                                    isNoSimpleTypeList = true;
                                }
                            }

                            if (isNoSimpleTypeList)
                            {
                                // The count is written before the elements, so a reader can size
                                // the list before reading the indexed entries.
                                values.Add(String.Format("{0}.Count;{1}", id, valueList.Count));

                                int i = 0;

                                foreach (var listObject in valueList)
                                {
                                    List<string> subObjectList = this.SerializeObject(listObject, String.Format("{0}[{1}]", id, i), ref handled);
                                    if (subObjectList.Count > 0)
                                    {
                                        values.AddRange(subObjectList);
                                    }
                                    ++i;
                                }
                                continue;
                            }
                            else
                            {
                                if (prop.PropertyType == typeof(LxId) || prop.PropertyType.IsSubclassOf(typeof(LxId)))
                                {
                                    propValue = ((LxId)value).Guid.ToString();
                                }
                                else
                                {
                                    if (prop.PropertyType == typeof(byte[]) || prop.PropertyType.IsSubclassOf(typeof(byte[])))
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        // Reference values other than string add their own
                                        // prefixed entries and no entry for the property itself.
                                        if (!this.IsValueType(value))
                                        {
                                            var subObjectList = this.SerializeObject(value, id, ref handled);
                                            values.AddRange(subObjectList);
                                            continue;
                                        }
                                        else
                                        {
                                            propValue = value.ToString();
                                        }
                                    }
                                }
                            }
                        }

                        values.Add(String.Format("{0};{1}", id, propValue));
                    }
                }
            }

            return values;
        }

        /// <summary>
        /// Names that are never sent to the client or copied between objects, whatever type
        /// declares them. Both serializers and UpdateObject consult it.
        /// </summary>
        public bool IgnoreProperty(string propName)
        {
            switch (propName)
            {
                case "AsString":
                case "Standard":
                case "ObjectId":
                case "Position":
                case "Null":
                case "Empty":
                case "Files":
                case "Id":
                case "LxFiles":
                case "ShortMessage":
                case "LongMessage":
                case "ReadOnlyProperties":
                    return true;
                default:
                    break;
            }
            return false;
        }

        /// <summary>
        /// Builds the nested text form "['Name;value''Name;value']" for one object. Example:
        /// Name="A" and Count=3 give "['Name;A''Count;3']", and a sub-object adds "'Sub;['X;1']'".
        /// GetValuesFromObject splits this form again.
        /// </summary>
        public string SerializeObject(object value)
        {
            var props = value.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public);
            StringBuilder resultingObject = new StringBuilder();
            foreach (var prop in props)
            {
                // Besides IgnoreProperty, any property whose name contains "Base" is left out.
                if (IsPropertyRemotable(prop) && !prop.Name.Contains("Base") && !IgnoreProperty(prop.Name))
                {
                    var propValue = prop.GetValue(value, null);

                    string serializedProp;

                    if (propValue == null)
                    {
                        serializedProp = string.Empty;
                    }
                    else
                    {
                        if (prop.PropertyType == typeof(LxId) || prop.PropertyType.IsSubclassOf(typeof(LxId)))
                        {
                            propValue = ((LxId)propValue).Guid.ToString();
                        }
                        else if (prop.PropertyType == typeof(byte[]) || prop.PropertyType.IsSubclassOf(typeof(byte[])))
                        {
                            // Byte arrays become Base64 here, which SetValue decodes with
                            // Convert.FromBase64String.
                            propValue = Convert.ToBase64String(propValue as byte[]);
                        }
                        else if (prop.PropertyType.GetInterface(typeof(IList).Name) != null)
                        {
                            propValue = SerializeCollection(propValue);
                        }


                        // After the LxId, Base64 or collection conversion, propValue is a string
                        // and counts as a value type, so it is written as is.
                        if (!IsValueType(propValue))
                        {
                            var singleso = propValue as ILxSingleSubObject;
                            if (singleso != null)
                            {
                                propValue = singleso.GetSubObject();
                            }
                            serializedProp = SerializeObject(propValue);
                        }
                        else
                        {
                            serializedProp = propValue.ToString();
                        }
                    }

                    resultingObject.AppendFormat("'{0};{1}'", prop.Name, serializedProp);
                }
            }
            return string.Format("[{0}]", resultingObject.ToString());
        }


        /// <summary>
        /// Writes each element as "[i]:" followed by its SerializeObject form, indexed from 0.
        /// Example: two elements give "[0]:['A;1'][1]:['A;2']". An empty collection gives an empty
        /// string.
        /// </summary>
        private string SerializeCollection(object collection)
        {
            StringBuilder sbResult = new StringBuilder();
            var i = 0;
            foreach (var item in collection as System.Collections.IEnumerable)
            {
                sbResult.AppendFormat("[{0}]:{1}", i, this.SerializeObject(item));
                i++;
            }
            return sbResult.ToString();
        }

        /// <summary>
        /// Treats structs and string as plain values, that is, values written with ToString rather
        /// than walked. Null returns false.
        /// </summary>
        public bool IsValueType(object obj)
        {
            Type type = null;
            if (obj != null)
            {
                type = obj.GetType();
            }
            if (type != null)
            {
                if (type.IsValueType || type == typeof(string))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Applies "Property;value" entries to an existing object and commits it. An unknown id
        /// does nothing and raises no error.
        /// </summary>
        public void SetObjectValues(Guid objectId, string[] values)
        {
            CheckLogin();
            Callback = OperationContext.Current.GetCallbackChannel<IRemotingCallback>();
            InvokeOnDispatcher.Invoke(() =>
            {
                var obj = LxApp.Instance.ObjectAccess.GetObject(objectId);
                if (obj != null)
                {
                    SetObjectValues(obj, values);
                    LxApp.Instance.ObjectAccess.Commit(obj);
                }
            });
        }

        /// <summary>
        /// Copies remotable properties from newobject into toupdate. Plain values are assigned,
        /// while reference values are merged recursively when both sides exist. If either side's
        /// reference value is null, the new value is assigned, so a null in newobject clears the
        /// property. Objects of different runtime types throw.
        /// </summary>
        private void UpdateObject(object toupdate, object newobject)
        {
            if (toupdate != null && newobject != null)
            {
                if (toupdate.GetType() == newobject.GetType())
                {
                    var props = toupdate.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public);
                    foreach (var prop in props)
                    {
                        if (IsPropertyRemotable(prop) && !prop.Name.Contains("Base") && !IgnoreProperty(prop.Name))
                        {
                            var value = prop.GetValue(newobject, null);
                            if (IsValueType(value))
                            {
                                prop.SetValue(toupdate, value, null);
                            }
                            else
                            {
                                var sub = prop.GetValue(toupdate, null);
                                if (sub != null && value != null)
                                {
                                    UpdateObject(sub, value);
                                }
                                if (sub == null || value == null)
                                {
                                    prop.SetValue(toupdate, value, null);
                                }
                            }
                        }
                    }
                }
                else
                {
                    throw new Exception("Different Objecttypes");
                }
            }
        }

        /// <summary>
        /// Checks write rights for the object's type, then applies each entry in order through
        /// SetValue. Later entries for the same property overwrite earlier ones, and a null array
        /// changes nothing.
        /// </summary>
        private void SetObjectValues(LxObject lxObject, string[] values)
        {
            if (!LxApp.Instance.UsersAndRights.CheckAccess(BasicRights.Write, lxObject.GetType()))
            {
                throw new Exception(string.Format("No read/write rights for object with ID {0}", lxObject.Id.Guid));
            }
            if (values != null)
            {
                Type type = lxObject.GetType();
                foreach (string propAndValue in values)
                {
                    SetValue(lxObject, type, propAndValue);
                }
            }
        }

        /// <summary>
        /// Splits the collection form back into items. Example: "[0]:['A;1'][1]:['A;2']" gives
        /// "['A;1']" and "['A;2']". The outer brackets of each value are dropped while reading and
        /// added back at the end.
        /// </summary>
        private static IList<string> GetValuesFromCollection(string values)
        {
            Dictionary<int, string> items = new Dictionary<int, string>();
            StringBuilder key = new StringBuilder();
            StringBuilder resultBuilder = new StringBuilder();
            bool getKey = false;
            bool getValue = false;
            // A null index means the next '[' opens an index key; once an index is set, the next
            // top-level '[' opens its value.
            int? index = null;
            int cntOpenSquareBrackets = 0;
            foreach (var singlechar in values)
            {
                if (singlechar == '[')
                {
                    if (!getKey && !getValue)
                    {
                        if (index == null)
                        {
                            getKey = true;
                            continue;
                        }
                        else
                        {
                            if (index != null)
                            {
                                getValue = true;
                                continue;
                            }
                        }
                    }
                    else if (getValue)
                    {
                        // Brackets nested inside a value are counted so that only the matching ']'
                        // ends the item.
                        cntOpenSquareBrackets++;
                    }
                }
                else if (singlechar == ':')
                {
                    if (!getKey && !getValue)
                        continue;
                }
                else if (singlechar == ']')
                {
                    if (getKey)
                    {
                        // Keys must be integers, or int.Parse throws. A repeated index overwrites
                        // the earlier item.
                        index = int.Parse(key.ToString());
                        key.Clear();
                        getKey = false;
                    }
                    else if (getValue)
                    {
                        if (cntOpenSquareBrackets == 0)
                        {
                            items[index.Value] = resultBuilder.ToString();
                            resultBuilder.Clear();
                            index = null;
                            getValue = false;
                        }
                        else
                            cntOpenSquareBrackets--;
                    }
                }
                if (getKey)
                    key.Append(singlechar);
                if (getValue)
                    resultBuilder.Append(singlechar);
            }

            // Items come out sorted by index, so "[1]:[..][0]:[..]" yields index 0 first. Gaps are
            // closed up, so indices 0 and 2 produce a two-item list.
            return items.OrderBy(a => a.Key).Select(a => "[" + a.Value + "]").ToList();
        }

        /// <summary>
        /// Splits "['A;1''B;2']" into "A;1" and "B;2". The first and last characters are removed
        /// unchecked, so the input needs at least two characters. A quote toggles the split state
        /// only at bracket depth 0, so "'S;['X;1']'" stays one entry, "S;['X;1']". Each character
        /// outside a quoted entry is flushed as its own entry.
        /// </summary>
        private static IList<string> GetValuesFromObject(string values)
        {
            List<string> retVal = new List<string>();
            StringBuilder sbValue = new StringBuilder();
            values = values.Remove(0, 1);
            values = values.Remove(values.Length - 1, 1);

            int cntOpenSquareBrackets = 0;
            bool insideQuote = false;

            foreach (var c in values)
            {
                bool addChar = true;
                string currentchar = Convert.ToString(c);
                if (currentchar == "'" && cntOpenSquareBrackets == 0)
                {
                    insideQuote = !insideQuote;
                    addChar = false;
                }
                else if (currentchar == "[")
                {
                    cntOpenSquareBrackets++;
                }
                else if (currentchar == "]")
                {
                    cntOpenSquareBrackets--;
                }

                if (addChar)
                {
                    sbValue.Append(currentchar);
                }

                // While outside a quote, the buffer is flushed after every character. The closing
                // quote therefore flushes the completed "Name;value" text.
                if (!insideQuote)
                {
                    string content = sbValue.ToString();
                    retVal.Add(content);
                    sbValue.Clear();
                }
            }

            return retVal;
        }

        /// <summary>
        /// Parses one "Name;value" entry and assigns it to the named public property when that
        /// property is remotable. Unknown names, non-remotable properties and text without ';' are
        /// ignored. The split is at the first ';', so "Note;a;b" sets Note to "a;b".
        /// </summary>
        public static void SetValue(object obj, Type type, string keyvalue)
        {
            int pos = keyvalue.IndexOf(';');
            if (pos >= 0)
            {
                string attribute = keyvalue.Substring(0, pos);
                string value = keyvalue.Substring(pos + 1);
                // Blank text means null. For a string property this stores null, while
                // non-nullable numbers, bool, char, Guid and enums then throw from Parse.
                if (string.IsNullOrWhiteSpace(value))
                {
                    value = null;
                }
                var prop = type.GetProperty(attribute, BindingFlags.Instance | BindingFlags.Public);
                if (prop != null)
                {
                    if (IsPropertyRemotable(prop))
                    {
                        bool shouldSetTheValueAfterSwitch = true;
                        object typedvalue = null;
                        if (prop.PropertyType == typeof(string))
                        {
                            typedvalue = value;
                        }
                        else if (prop.PropertyType == typeof(short))
                        {
                            // The parse calls without culture arguments use the current culture,
                            // so decimal separators and date formats must match it.
                            typedvalue = short.Parse(value);
                        }
                        else if (prop.PropertyType == typeof(ushort))
                        {
                            typedvalue = ushort.Parse(value);
                        }
                        else if (prop.PropertyType == typeof(int))
                        {
                            typedvalue = int.Parse(value);
                        }
                        else if (prop.PropertyType == typeof(uint))
                        {
                            typedvalue = uint.Parse(value);
                        }
                        else if (prop.PropertyType == typeof(long))
                        {
                            typedvalue = long.Parse(value);
                        }
                        else if (prop.PropertyType == typeof(ulong))
                        {
                            typedvalue = ulong.Parse(value);
                        }
                        else if (prop.PropertyType == typeof(float))
                        {
                            typedvalue = float.Parse(value);
                        }
                        else if (prop.PropertyType == typeof(double))
                        {
                            typedvalue = double.Parse(value);
                        }
                        else if (prop.PropertyType == typeof(decimal))
                        {
                            typedvalue = decimal.Parse(value);
                        }
                        else if (prop.PropertyType == typeof(byte))
                        {
                            typedvalue = byte.Parse(value);
                        }
                        else if (prop.PropertyType == typeof(sbyte))
                        {
                            typedvalue = sbyte.Parse(value);
                        }
                        else if (prop.PropertyType == typeof(DateTime))
                        {
                            typedvalue = DateTime.Parse(value);
                        }
                        else if (prop.PropertyType == typeof(TimeSpan))
                        {
                            typedvalue = TimeSpan.Parse(value);
                        }
                        else if (prop.PropertyType == typeof(short?) && value != null)
                        {
                            typedvalue = short.Parse(value);
                        }
                        else if (prop.PropertyType == typeof(ushort?) && value != null)
                        {
                            typedvalue = ushort.Parse(value);
                        }
                        else if (prop.PropertyType == typeof(int?) && value != null)
                        {
                            typedvalue = int.Parse(value);
                        }
                        else if (prop.PropertyType == typeof(uint?) && value != null)
                        {
                            typedvalue = uint.Parse(value);
                        }
                        else if (prop.PropertyType == typeof(long?) && value != null)
                        {
                            typedvalue = long.Parse(value);
                        }
                        else if (prop.PropertyType == typeof(ulong?) && value != null)
                        {
                            typedvalue = ulong.Parse(value);
                        }
                        else if (prop.PropertyType == typeof(float?) && value != null)
                        {
                            typedvalue = float.Parse(value);
                        }
                        else if (prop.PropertyType == typeof(double?) && value != null)
                        {
                            typedvalue = double.Parse(value);
                        }
                        else if (prop.PropertyType == typeof(decimal?) && value != null)
                        {
                            typedvalue = decimal.Parse(value);
                        }
                        else if (prop.PropertyType == typeof(byte?) && value != null)
                        {
                            typedvalue = byte.Parse(value);
                        }
                        else if (prop.PropertyType == typeof(sbyte?) && value != null)
                        {
                            typedvalue = sbyte.Parse(value);
                        }
                        else if (prop.PropertyType == typeof(DateTime?) && value != null)
                        {
                            typedvalue = DateTime.Parse(value);
                        }
                        else if (prop.PropertyType == typeof(TimeSpan?) && value != null)
                        {
                            typedvalue = TimeSpan.Parse(value);
                        }
                        else if (prop.PropertyType == typeof(byte[]))
                        {
                            typedvalue = value == null ? null : Convert.FromBase64String(value);
                        }
                        else if (prop.PropertyType == typeof(Guid))
                        {
                            typedvalue = Guid.Parse(value);
                        }
                        else if (prop.PropertyType == typeof(LxId))
                        {
                            // LxId is set right away, null when blank, so the shared assignment is
                            // skipped.
                            LxId t = null;
                            if (!string.IsNullOrWhiteSpace(value))
                            {
                                t = LxId.GetInstance(Guid.Parse(value));
                            }
                            prop.SetValue(obj, t, null);
                            shouldSetTheValueAfterSwitch = false;
                        }
                        else if (prop.PropertyType == typeof(bool))
                        {
                            typedvalue = bool.Parse(value);
                        }
                        else if (prop.PropertyType == typeof(bool?) && !string.IsNullOrWhiteSpace(value))
                        {
                            typedvalue = bool.Parse(value);
                        }
                        else if (prop.PropertyType == typeof(char))
                        {
                            typedvalue = char.Parse(value);
                        }
                        else if (prop.PropertyType.IsEnum)
                        {
                            typedvalue = Enum.Parse(prop.PropertyType, value);
                        }
                        else if (prop.PropertyType.GetInterface(typeof(IList).Name) != null)
                        {

                            // The existing collection instance is cleared and refilled in place
                            // rather than replaced, which is why read-only IList properties count
                            // as remotable.
                            var collection = prop.GetValue(obj, null) as IList;
                            deserializeCollection(value, collection);
                            shouldSetTheValueAfterSwitch = false;
                        }
                        else if (!prop.PropertyType.IsValueType && value != null)
                        {
                            // A non-blank value for another reference type is written into the
                            // existing object, or into the object a single sub-object wraps. A
                            // blank value leaves the current object untouched.
                            var singleso = prop.GetValue(obj, null);
                            var lxsinglesubobject = singleso as ILxSingleSubObject;
                            if (lxsinglesubobject != null)
                            {
                                singleso = lxsinglesubobject.GetSubObject();
                            }
                            deserializeObject(value, singleso);
                            shouldSetTheValueAfterSwitch = false;
                        }
                        else
                        {
                            // Example: an int? property with blank text sets
                            // shouldSetTheValueAfterSwitch to true with typedvalue null, so the
                            // property is cleared.
                            shouldSetTheValueAfterSwitch = value == null && Nullable.GetUnderlyingType(prop.PropertyType) != null;
                        }

                        if (shouldSetTheValueAfterSwitch)
                        {
                            prop.SetValue(obj, typedvalue, null);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies the nested "['Name;value'...]" form to an existing object. The text is split
        /// before the null check, so badly formed text throws even when the target is null. A null
        /// target returns null with nothing set.
        /// </summary>
        private static object deserializeObject(string value, object lxObject)
        {
            var values = GetValuesFromObject(value);
            Type lxObjectType = null;
            if (lxObject != null)
            {
                lxObjectType = lxObject.GetType();
            }
            else
            {
                return null;
            }

            foreach (string propAndValue in values)
            {
                SetValue(lxObject, lxObjectType, propAndValue);
            }

            return lxObject;
        }

        /// <summary>
        /// Rebuilds a collection from its "[i]:[...]" form. Blank text leaves it empty. The element
        /// type comes from the indexer named by DefaultMemberAttribute, so a collection type
        /// without that attribute throws on the [0] access.
        /// </summary>
        private static void deserializeCollection(string value, IList collection)
        {
            collection.Clear();
            if (!String.IsNullOrWhiteSpace(value))
            {
                var items = GetValuesFromCollection(value);
                var property = ((System.Reflection.DefaultMemberAttribute)collection.GetType().GetCustomAttributes(typeof(System.Reflection.DefaultMemberAttribute), true)[0]).MemberName;
                PropertyInfo indexprop = collection.GetType().GetProperty(property);
                var lxCollection = collection as ILxCollection;
                for (int i = 0; i < items.Count; i++)
                {
                    // Because the collection was cleared first, the element just added sits at
                    // index i. It is then read back through the indexer and filled by
                    // deserializeObject.
                    collection.Add(lxCollection != null ? lxCollection.CreateSubObject() : Activator.CreateInstance(indexprop.PropertyType));
                    deserializeObject(items[i], indexprop.GetValue(collection, new object[] { i }));
                }
            }
        }

        /// <summary>
        /// Finds the edit-page view model behind a remote window through OpenPage.View's
        /// DataContext. It returns null when the view is not a UserControl or has no matching data
        /// context.
        /// </summary>
        private static IEditObjectPage GetViewModel(RemotedObjectWindowVm remotedWindowVm)
        {
            var uscontrol = remotedWindowVm.OpenPage.View as UserControl;
            if (uscontrol == null)
            {
                return null;
            }
            if (uscontrol.DataContext == null)
            {
                return null;
            }
            return uscontrol.DataContext as IEditObjectPage;
        }

        /// <summary>
        /// Returns the LxObject of a view model that exposes one, otherwise null.
        /// </summary>
        private static LxObject GetLxObject(IEditObjectPage vm)
        {
            var vmWithObj = vm as ILxObjectProperty;
            LxObject objId = null;
            if (vmWithObj != null)
            {
                objId = vmWithObj.LxObject;
            }
            return objId;
        }

        /// <summary>
        /// Unregisters a closed window, commits its object with any commit error ignored, and tells
        /// the client which window and object closed. The object id is Guid.Empty when no object
        /// could be found.
        /// </summary>
        internal void WindowClosed(RemotedObjectWindowVm remotedWindowVm)
        {
            WindowList.Remove(remotedWindowVm.Id);
            var lxObject = GetLxObject(GetViewModel(remotedWindowVm));
            Guid objId = Guid.Empty;
            if (lxObject != null)
            {
                objId = lxObject.Id.Guid;
            }
            try
            {
                if (lxObject != null)
                {
                    LxApp.Instance.ObjectAccess.Commit(lxObject);
                }
            }
            catch (Exception)
            {
            }
            if (Callback != null)
            {
                Callback.WindowClosed(remotedWindowVm.Id, objId);
            }
        }

        /// <summary>
        /// Registers an opened window and tells the client its object id. Dictionary.Add throws if
        /// the same window Id is registered twice.
        /// </summary>
        internal void WindowOpened(RemotedObjectWindowVm remotedWindowVm)
        {
            WindowList.Add(remotedWindowVm.Id, remotedWindowVm);
            var lxObject = GetLxObject(GetViewModel(remotedWindowVm));
            Guid objId = Guid.Empty;
            if (lxObject != null)
            {
                objId = lxObject.Id.Guid;
            }
            if (Callback != null)
            {
                Callback.WindowOpened(remotedWindowVm.Id, objId);
            }
        }

        /// <summary>
        /// Reports an exception to the current client as a failed operation with empty operation
        /// and object ids. BeginInvoke queues this on the dispatcher, so the caller does not wait,
        /// and errors from the callback channel are swallowed.
        /// </summary>
        public void SendException(Exception ex)
        {
            InvokeOnDispatcher.BeginInvoke(() =>
            {
                try
                {
                    if (Callback != null)
                    {
                        string exstring = null;
                        if (ex != null)
                        {
                            exstring = ex.ToString();
                        }
                        else
                        {
                            exstring = "Unknown Exception";
                        }
                        Callback.OperationEnded(Guid.Empty, Guid.Empty, (int)CommandStatus.AnErrorOccured, new string[] { exstring });
                    }
                }
                catch (Exception)
                {
                }
            });
        }
    }
}

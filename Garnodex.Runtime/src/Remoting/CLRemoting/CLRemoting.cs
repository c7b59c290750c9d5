/*
 * Processes a remoting file. Start reads a DataContract-serialized list of objects from a path and
 * logs in a user from the app's parameters. For each entry it then loads or creates the record,
 * copies string parameters onto its properties by reflection, commits it and runs its named
 * commands in order. Results are written back into the same file: ids, command states, messages
 * and the object's specific state. Object access goes through InvokeOnDispatcher, and
 * StartOperation runs each command on a task while pumping a nested dispatcher frame until the
 * command reports completion.
 */
using Garnodex.Base;
using Garnodex.Base.Users;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Action = System.Action;
using Garnodex.Remoting.Interfaces;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Windows.Threading;
using System.Xml;

namespace Garnodex.Remoting.CLRemoting

{
    public class CLRemoting
    {
        public CLRemoting()
        {

        }

        /// <summary>
        /// Set by Start and used by serialize, so the results go back to the file that was read.
        /// </summary>
        private string _Path;

        public string Path
        {
            get { return _Path; }
        }

        /// <summary>
        /// Passes a null id, so ObjectAccess.NewObject is called without one.
        /// </summary>
        public LxObject NewObject(Guid typeId)
        {
           return NewObject(typeId, null);
        }

        /// <summary>
        /// Looks up the type info, checks View_Modify rights for its object type, creates the
        /// object, applies defaults, refreshes its name and commits it. The object gets the given
        /// id when one is passed. Any failure, including a missing type info or missing rights, is
        /// rethrown as NewObjectException with the cause as the inner exception.
        /// </summary>
        public LxObject NewObject(Guid typeId, LxId id)
        {
            LxObject _createObject = null;

            InvokeOnDispatcher.Invoke(new Action(() =>
            {
                try
                {
                    Infrastructure.TypeInfo _info = LxApp.Instance.GetTypeInfo(typeId);

                    if (_info == null)
                    {
                        throw new Exception(String.Format("No TypeInfo found for ID {0}.", typeId));
                    }

                    if (!LxApp.Instance.UsersAndRights.CheckAccess(Infrastructure.Interfaces.BasicRights.View_Modify, _info.ObjectType, false))
                    {
                        throw new Exception(String.Format("No read/write rights for Type with ID {0}", typeId));
                    }

                    if (id == null )
                    {
                        _createObject = LxApp.Instance.ObjectAccess.NewObject(_info.ObjectType);
                    }
                    else
                    {
                        _createObject = LxApp.Instance.ObjectAccess.NewObject(_info.ObjectType, id);
                    }

                    LxApp.Instance.UsersAndRights.SetDefaults(_createObject, false);
                    _createObject.UpdateObjectName();
                    LxApp.Instance.ObjectAccess.Commit(_createObject);
                }
                catch (Exception exc)
                {
                    throw new Exception("NewObjectException", exc);
                }
            }));

            // _createObject stays null unless the delegate has completed by this point.
            return _createObject;
        }

        /// <summary>
        /// Reads a RemotingFile from an XML file opened read-only. A blank or whitespace path
        /// returns null without touching the file system. A failure inside ReadObject is rethrown
        /// with the XML error as the inner exception, while errors from opening the file are not
        /// wrapped. DTDs are refused and no resolver is set, so the reader does not fetch external
        /// entities.
        /// </summary>
        private RemotingFile deserialize(string path)
        {
            RemotingFile _ret = null;

            if (!string.IsNullOrWhiteSpace(path))
            {
                var ser = new DataContractSerializer(typeof(RemotingFile));
                using (var fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                using (var reader = new XmlTextReader(fs) { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null })
                {
                    try
                    {
                        _ret = ser.ReadObject(reader) as RemotingFile;  
                    }
                    catch (Exception e)
                    {
                        throw new Exception ("Could not Create Object from XML-File", e);
                    }
                }
            }


            return _ret;
        }

        private void serialize(RemotingFile obj)
        {

            var ser = new DataContractSerializer(typeof(RemotingFile));
            // Writes to Path, so Start must have set it first; OpenOrCreate creates the file when
            // it is missing.
            using (var fs = new FileStream(Path, FileMode.OpenOrCreate, FileAccess.ReadWrite))
            {
                //because we use OpenOrCreate we have to clear it first
                fs.SetLength(0);
                ser.WriteObject(fs, obj);
                fs.Seek(0, SeekOrigin.Begin);
                fs.Flush();
            }
        }

        /// <summary>
        /// Copies string values onto the object's public properties by name via reflection. A key
        /// with no matching property is ignored, and properties of unsupported types are left
        /// untouched. Scalar types and enums are parsed with their Parse methods, and number and
        /// date types use the current culture. A bad value throws and stops the loop, leaving
        /// earlier properties already set.
        /// </summary>
        public void SetValues (object lxObject, KeyValueList parameters)
        {
            Type _type = lxObject.GetType();
            foreach (KeyValue _kv in parameters)
            {
                // The lookup is case-sensitive, so a key "name" does not match a property Name.
                PropertyInfo _info = _type.GetProperty (_kv.Key);
                if (_info != null)
                {
                    bool _setValue = true;
                    string _strValue = _kv.Value;
                    object _value = null;
                    if (_info.PropertyType == typeof(string))
                    {
                        _value = _strValue;
                    }
                    else if (_info.PropertyType == typeof(Int16))
                    {
                        _value = Int16.Parse(_strValue);
                    }
                    else if (_info.PropertyType == typeof(UInt16))
                    {
                        _value = UInt16.Parse(_strValue);
                    }
                    else if (_info.PropertyType == typeof(Int32))
                    {
                        _value = Int32.Parse(_strValue);
                    }
                    else if (_info.PropertyType == typeof(UInt32))
                    {
                        _value = UInt32.Parse(_strValue);
                    }
                    else if (_info.PropertyType == typeof(Int64))
                    {
                        _value = Int64.Parse(_strValue);
                    }
                    else if (_info.PropertyType == typeof(UInt64))
                    {
                        _value = UInt64.Parse(_strValue);
                    }
                    else if (_info.PropertyType == typeof(float))
                    {
                        _value = float.Parse(_strValue);
                    }
                    else if (_info.PropertyType == typeof(double))
                    {
                        _value = double.Parse(_strValue);
                    }
                    else if (_info.PropertyType == typeof(decimal))
                    {
                        _value = decimal.Parse(_strValue);
                    }
                    else if (_info.PropertyType == typeof(byte))
                    {
                        _value = byte.Parse(_strValue);
                    }
                    else if (_info.PropertyType == typeof(sbyte))
                    {
                        _value = sbyte.Parse(_strValue);
                    }
                    else if (_info.PropertyType == typeof(DateTime))
                    {
                        _value = DateTime.Parse(_strValue);
                    }
                    else if (_info.PropertyType == typeof(TimeSpan))
                    {
                        _value = TimeSpan.Parse(_strValue);
                    }
                    else if (_info.PropertyType == typeof(Int16?))
                    {
                        // For nullable types a blank value leaves _value null, so the property is
                        // set to null. For example, Int32? with "  " becomes null, while plain
                        // Int32 with "  " throws FormatException.
                        if (!string.IsNullOrWhiteSpace(_strValue))
                        {
                            _value = Int16.Parse(_strValue);
                        }
                        else
                        {
                            _strValue = null;
                        }
                    }
                    else if (_info.PropertyType == typeof(UInt16?))
                    {
                        if (!string.IsNullOrWhiteSpace(_strValue))
                        {
                            _value = UInt16.Parse(_strValue);
                        }
                        else
                        {
                            _strValue = null;
                        }
                    }
                    else if (_info.PropertyType == typeof(Int32?))
                    {
                        if (!string.IsNullOrWhiteSpace(_strValue))
                        {
                            _value = Int32.Parse(_strValue);
                        }
                        else
                        {
                            _strValue = null;
                        }
                    }
                    else if (_info.PropertyType == typeof(UInt32?))
                    {
                        if (!string.IsNullOrWhiteSpace(_strValue))
                        {
                            _value = UInt32.Parse(_strValue);
                        }
                        else
                        {
                            _strValue = null;
                        }
                    }
                    else if (_info.PropertyType == typeof(Int64?))
                    {
                        if (!string.IsNullOrWhiteSpace(_strValue))
                        {
                            _value = Int64.Parse(_strValue);
                        }
                        else
                        {
                            _strValue = null;
                        }
                    }
                    else if (_info.PropertyType == typeof(UInt64?))
                    {
                        if (!string.IsNullOrWhiteSpace(_strValue))
                        {
                            _value = UInt64.Parse(_strValue);
                        }
                        else
                        {
                            _strValue = null;
                        }
                    }
                    else if (_info.PropertyType == typeof(float?))
                    {
                        if (!string.IsNullOrWhiteSpace(_strValue))
                        {
                            _value = float.Parse(_strValue);
                        }
                        else
                        {
                            _strValue = null;
                        }
                    }
                    else if (_info.PropertyType == typeof(double?))
                    {
                        if (!string.IsNullOrWhiteSpace(_strValue))
                        {
                            _value = double.Parse(_strValue);
                        }
                        else
                        {
                            _strValue = null;
                        }
                    }
                    else if (_info.PropertyType == typeof(decimal?))
                    {
                        if (!string.IsNullOrWhiteSpace(_strValue))
                        {
                            _value = decimal.Parse(_strValue);
                        }
                        else
                        {
                            _strValue = null;
                        }
                    }
                    else if (_info.PropertyType == typeof(byte?))
                    {
                        if (!string.IsNullOrWhiteSpace(_strValue))
                        {
                            _value = byte.Parse(_strValue);
                        }
                        else
                        {
                            _strValue = null;
                        }
                    }
                    else if (_info.PropertyType == typeof(sbyte?))
                    {
                        if (!string.IsNullOrWhiteSpace(_strValue))
                        {
                            _value = sbyte.Parse(_strValue);
                        }
                        else
                        {
                            _strValue = null;
                        }
                    }
                    else if (_info.PropertyType == typeof(DateTime?))
                    {
                        if (!string.IsNullOrWhiteSpace(_strValue))
                        {
                            _value = DateTime.Parse(_strValue);
                        }
                        else
                        {
                            _strValue = null;
                        }
                    }
                    else if (_info.PropertyType == typeof(TimeSpan?))
                    {
                        if (!string.IsNullOrWhiteSpace(_strValue))
                        {
                            _value = TimeSpan.Parse(_strValue);
                        }
                        else
                        {
                            _strValue = null;
                        }
                    }
                    else if (_info.PropertyType == typeof(Guid))
                    {
                        _value = Guid.Parse(_strValue);
                    }
                    else if (_info.PropertyType == typeof(bool))
                    {
                        _value = bool.Parse(_strValue);
                    }
                    else if ( _info.PropertyType == typeof (Char))
                    {
                        _value = char.Parse(_strValue);
                    }
                    else if (_info.PropertyType.IsEnum)
                    {
                        // Enum.Parse accepts a member name or a numeric value and is
                        // case-sensitive; comma-separated names are combined.
                        _value = Enum.Parse(_info.PropertyType, _strValue);
                    }
                    else if (_info.PropertyType.Name.Contains("Collection") && _info.PropertyType.FullName.Contains("Grund"))
                    {
                            // This branch handles collection types matched by name. The property
                            // must already hold a collection, and its indexer is found through its
                            // DefaultMemberAttribute. The value is stripped of CR, LF and tab and
                            // split on commas, and element i gets the i-th piece as its
                            // Grundstuecksnummer through a recursive SetValues call. For example,
                            // "12,\r\n34" gives "12" to element 0 and "34" to element 1. "12, 34"
                            // gives " 34", with the space kept. Elements must already exist at
                            // each index, and the collection property itself is never reassigned.
                            object _sammlung = _info.GetValue(lxObject, null);

                            string _indexer = ((DefaultMemberAttribute)_sammlung.GetType().GetCustomAttributes(typeof(System.Reflection.DefaultMemberAttribute), true)[0]).MemberName;

                            PropertyInfo _indexerProperty = _sammlung.GetType().GetProperty(_indexer);
                        string[] array = _strValue.Replace("\r", "").Replace("\n", "").Replace("\t", "").Split(',');
                        for (int i = 0; i < array.Length; i++)
                            {
                                object _oGrundstueck = _indexerProperty.GetValue(_sammlung, new object[] { i });

                                KeyValue _kv_grund = new KeyValue()
                                {
                                    Key = "Grundstuecksnummer",
                                    Value = array[i],

                                };

                                object _Grundstueck = _oGrundstueck;
                                KeyValueList _kv_values_grund = new KeyValueList();
                                _kv_values_grund.Add(_kv_grund);

                                this.SetValues(_Grundstueck, _kv_values_grund);
                            }
                            _setValue = false;
                    }
                    else
                    {
                        // Any other property type, such as a reference type, is skipped.
                        _setValue = false;
                    }

                    if (_setValue)
                    {
                        _info.SetValue(lxObject, _value, null);
                    }
                }
            }
        }


        /// <summary>
        /// Loads the record by id; if loading throws or finds nothing, a new record of the given type is created
        /// with that same id and committed.
        /// </summary>
        public LxObject GetObject(Guid typeid, Guid objectId)
        {
            LxObject _lxObject = null;
            InvokeOnDispatcher.Invoke(new Action(() =>
            {
                try
                {
                    _lxObject = LxApp.Instance.ObjectAccess.GetObject(objectId);
                    if (_lxObject == null)
                    {
                        _lxObject = NewObject(typeid, objectId);
                        LxApp.Instance.ObjectAccess.Commit(_lxObject);
                    }
                }
                catch
                {
                    // Reached when GetObject or the commit above throws. If the commit threw after
                    // the object was created, _lxObject is already set and is returned as it is.
                    // Otherwise a new object is made here, and an exception from that propagates
                    // to the caller.
                    if (_lxObject == null)
                    {
                        _lxObject = NewObject(typeid, objectId);
                        LxApp.Instance.ObjectAccess.Commit(_lxObject);
                    }
                }
            }));

            return _lxObject;
        }

        /// <summary>
        /// Runs a named command on an object and returns its CommandExecution, or null when no
        /// object with objectId is found. Rights are checked as View_Modify on the object's runtime
        /// type, and a missing right throws.
        /// </summary>
        public CommandExecution StartOperation(Guid objectId, string operation, string[] parameters)
        {
            CommandExecution _ce = null;
            LxObject _lxObject = null;

            InvokeOnDispatcher.Invoke(new Action(() =>
            {
                _lxObject = LxApp.Instance.ObjectAccess.GetObject(objectId);
            }));

            if (_lxObject != null)
            {
                if (!LxApp.Instance.UsersAndRights.CheckAccess(Infrastructure.Interfaces.BasicRights.View_Modify, _lxObject.GetType(), false))
                {
                    throw new Exception(String.Format("No read/write rights for object with ID {0}", objectId));
                }

                ICommand _command = RemotingServer.GetCommand(operation);
                if (_command != null)
                {
                    // The command runs on a task while PushFrame keeps pumping the calling
                    // thread's dispatcher, so work the command sends to the dispatcher can still
                    // run. PushFrame returns once _df.Continue is set false, either by the
                    // callback handed to CommandExecution, by a false CanExecute, or by the catch
                    // block. A command that accepts the call but never invokes that callback keeps
                    // the frame running.
                    DispatcherFrame _df = new DispatcherFrame();

                    Task.Factory.StartNew(new Action(() =>
                    {
                        Action<CommandExecution> _callback = new Action<CommandExecution>((ce) =>
                        {
                            _df.Continue = false;
                        });

                        _ce = new CommandExecution(_lxObject, _callback, parameters);
                        try
                        {

                            if (_command.CanExecute(_ce))
                            {
                                _command.Execute(_ce);
                            }
                            else
                            {
                                // When CanExecute refuses, the frame ends and _ce keeps whatever
                                // status its constructor gave it.
                                _df.Continue = false;
                            }
                            
                        }
                        catch (Exception e)
                        {
                            // An exception becomes a Failed status with its message, and the
                            // callback ends the frame as a normal completion would.
                            _ce.Status = CommandStatus.Failed;
                            _ce.Messages.Add(e.Message);

                            _callback(_ce);
                        }
                    }));


                    Dispatcher.PushFrame(_df);
                }
                else
                {
                    // An unknown command name is not executed; the result carries a message and no
                    // callback.
                    _ce = new CommandExecution (_lxObject, null, parameters);
                    _ce.Messages.Add(String.Format("Unknown Command:{0}", operation));
                }
            }

            return _ce;

        }


        public void Start(string path)
         {
             _Path = path;

            RemotingFile _remotingFile = deserialize(Path);

             bool _userNotFound;

             // A blank ParamUser selects single sign-on; otherwise ParamUser and ParamPass are
             // used. A returned user becomes current in the app, in UsersAndRights and in
             // ObjectAccess. When none is returned these steps are skipped and processing still
             // goes on.
             bool usesSingleSignon = false;
             if (String.IsNullOrWhiteSpace(DrariLixApp.Instance.ParamUser))
             {
                 usesSingleSignon = true;
             }

             User _user = DrariLixApp.Instance.GetUserFromCredentials(usesSingleSignon, DrariLixApp.Instance.ParamUser, DrariLixApp.Instance.ParamPass, out _userNotFound);

             if (_user != null)
             {
                 DrariLixApp.Instance.IsLoggedIn = true;
                 LxApp.Instance.UsersAndRights.CurrentUser = _user;
                 LxApp.Instance.ObjectAccess.ChangeCurrentUser(_user.Id);
             }

            foreach (RemotingObject _remotingObject in _remotingFile)
            {
                LxObject _lxObject = null;
                // Messages are reset for each entry, so the written file holds only this run's
                // messages.
                _remotingObject.Messages.Clear();

                try
                {
                    //Create LxObject and set Properties
                    if (_remotingObject.Id == null || _remotingObject.Id == System.Guid.Empty)
                    {
                        // A missing or empty id means a new object: NewObject applies defaults
                        // with false and commits, then SetDefaults runs again with true. A set id
                        // loads that object, or creates one with that id when it is absent.
                        _lxObject = NewObject(_remotingObject.ObjectType);

                        LxApp.Instance.UsersAndRights.SetDefaults(_lxObject, true);                        
                    }
                    else
                    {
                        _lxObject = GetObject(_remotingObject.ObjectType, (Guid)_remotingObject.Id);
                    }
                    // The id is written back, so a rerun of the file addresses the same object
                    // instead of creating another.
                    _remotingObject.Id = _lxObject.Id;

                    SetValues(_lxObject, _remotingObject.SetParameters);

                    // Property changes are committed before any command runs.
                    LxApp.Instance.ObjectAccess.Commit(_lxObject);

                    //Don't run following opertaions after failed execution
                    bool _hadError = false;
                    int _commandCounter = 0;

                    while (!_hadError && _commandCounter < _remotingObject.Commands.Count)
                    {
                        RemotingCommand _command = _remotingObject.Commands[_commandCounter];
                        CommandExecution _ce = null;

                        // A null result, when the object cannot be loaded, leaves the command's
                        // state unchanged and the loop moves on.
                        _ce = StartOperation(_lxObject.Id, _command.CommandName, _command.Parameters.ToArray());

                        if (_ce != null)
                        {
                            _command.CommandState = _ce.Status;

                            // Failed, NoAccess and EntityNotFound stop the remaining commands;
                            // other statuses continue.
                            if (_ce.Status == CommandStatus.Failed || _ce.Status == CommandStatus.NoAccess ||
                                _ce.Status == CommandStatus.EntityNotFound)
                            {
                                _hadError = true;
                            }

                            if (_ce.Messages.Count > 0)
                            {
                                _remotingObject.Messages.AddRange(_ce.Messages);
                            }

                            // Errors and warnings are read after every command and appended each
                            // time, so an entry still present after several commands appears once
                            // per command. Each is formatted as
                            // MessageType:Code:n,Message:text,Details:text.
                            if (_lxObject.Errors.Count > 0)
                            {
                                _remotingObject.Messages.AddRange(
                                    _lxObject.Errors.Select(e => String.Format("{0}:Code:{1},Message:{2},Details:{3}", e.MessageType, e.Code, e.Message, e.Details)));
                            }

                            if (_lxObject.Warnings.Count > 0)
                            {
                                _remotingObject.Messages.AddRange(_lxObject.Warnings.Select(e => String.Format("{0}:Code:{1},Message:{2},Details:{3}", e.MessageType, e.Code, e.Message, e.Details)));
                            }
                        }
                        _commandCounter++;
                    }

                    //All Commands were executed successfull ==> clear Parameters after successfull execution
                    if (!_hadError)
                    {
                        // After full success the set parameters are cleared, so writing the file
                        // back does not reapply them on a later run.
                        _remotingObject.SetParameters.Clear();
                    }
                    else
                    {
                        //Clear Commandstates which weren't executed due to exception
                        for(int _i = _commandCounter ; _i < _remotingObject.Commands.Count;_i++)
                        {
                            // _commandCounter was already incremented past the failing command, so
                            // that command keeps its status. For example, with four commands and a
                            // failure at index 1, the counter is 2 and indices 2 and 3 become
                            // NotExecuted.
                            _remotingObject.Commands[_i].CommandState = CommandStatus.NotExecuted;
                        }
                    }
                }
                catch (Exception exc)
                {
                    // An exception records its full text; command states already set stay as they
                    // are, and later ones keep their previous values.
                    _remotingObject.Messages.Add(exc.ToString());
                }

                if (_lxObject != null)
                {
                    // SpecificState is taken whenever an object was obtained, even after an
                    // exception.
                    _remotingObject.State = _lxObject.SpecificState;
                }
            }
            // All entries are written back to Path in one pass after the loop.
            serialize(_remotingFile);
        }

    }

}

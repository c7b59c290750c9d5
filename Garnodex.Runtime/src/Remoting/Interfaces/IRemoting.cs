using System;
using System.ServiceModel;

namespace Garnodex.Remoting.Interfaces
{
    /// <summary>
    /// The remoting service the program hosts on a named pipe (RemotingServerThreadControl) when it runs as a
    /// server for another application: log in, create, show and change objects, start operations.
    /// </summary>
    [ServiceContract(CallbackContract = typeof(IRemotingCallback))]
    public interface IRemoting
    {
        [OperationContract]
        bool Login(string username, string password);

        [OperationContract]
        Guid NewObject(Guid typeId, string[] parameters);

        [OperationContract]
        Guid ShowObject(Guid objectId);

        [OperationContract]
        void CloseWindow(Guid windowId);

        [OperationContract]
        void CloseAllWindows();

        [OperationContract]
        Guid StartOperation(Guid objectId, string operation, string[] parameters);

        [OperationContract]
        string[] GetAvailableGroupsAndTypes();

        [OperationContract]
        string[] GetTypeInformation(Guid typeId);

        [OperationContract]
        string[] GetObjectValues(Guid objectId);

        [OperationContract]
        void SetObjectValues(Guid objectId, string[] values);

        [OperationContract(IsOneWay = true)]
        void Shutdown();
    }

    /// <summary>
    /// What the remoting server reports back to its client: windows opened and closed, operations started and
    /// ended (status is a CommandStatus value).
    /// </summary>
    public interface IRemotingCallback
    {
        [OperationContract(IsOneWay = true)]
        void WindowOpened(Guid windowId, Guid objectId);

        [OperationContract(IsOneWay = true)]
        void WindowClosed(Guid windowId, Guid objectId);

        [OperationContract(IsOneWay = true)]
        void OperationStarted(Guid operationId, Guid objectId);

        [OperationContract(IsOneWay = true)]
        void OperationEnded(Guid operationId, Guid objectId, int status, string[] messages);
    }
}

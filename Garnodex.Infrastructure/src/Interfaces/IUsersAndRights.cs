using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Garnodex.Infrastructure.FieldTypes;

namespace Garnodex.Infrastructure.Interfaces
{
    /// <summary>
    /// Entry point for users, groups, commands and rights checks.
    /// </summary>
    public interface IUsersAndRights
    {
        /// <summary>
        /// Der CurrentUser ist der User, welcher am Client angemeldet ist. Er steht als Referenzpunkt für Rechteprüfungen etc. zur Verfügung.
        /// </summary>
        IUserInformation CurrentUser { get; set; }

        /// <summary>
        /// Der DatabaseUser ist der SqlClient User welcher für das Anmelden und Ändern der Datenbankpasswörter benutzt werden kann.
        /// </summary>
        IUserInformation DatabaseUser { get; }

        IUserInformation GetUser(Guid id);
        IEnumerable<IUserInformation> GetUsers();
        IEnumerable<IUserGroupInformation> GetGroups();
        IUserGroupInformation GetGroup(Guid id);

        /// <summary>
        /// Commands must be registered before GetCommand and CheckAccess can resolve their ids.
        /// </summary>
        void RegisterCommands(IEnumerable<CommandInformation> commandInformations);
        void RegisterCommandGroups(IEnumerable<CommandGroup> commandGroups);
        /// <summary>
        /// Binds a command to object types; CommandHasObjectTypes tells whether any were bound.
        /// </summary>
        void RegisterObjectTypesForCommand(Guid commandId, IEnumerable<Type> types);

        CommandInformation GetCommand(Guid id);
        IEnumerable<CommandInformation> GetCommands();
        IEnumerable<CommandGroup> GetCommandGroups();
        IEnumerable<Type> GetObjectTypesForCommand(Guid commandId);

        bool CommandHasObjectTypes(Guid commandId);

        /// <summary>
        /// Prüft, ob der angemeldete Benutzer die angegebenen Rechte für den Objekttyp besitzt.
        /// </summary>
        /// <param name="rights">Welche Rechte sollen geprüft werden.</param>
        /// <param name="type">Der Objekttyp auf den sich die Prüfung beziehen soll.</param>
        /// <param name="showMessage">Zeigt eine MessageBox an. Falls keine Berechtigung vorliegt.</param>
        /// <returns>Bei fehlender Berechtigung wird False zurückgegben, ansonsten True.</returns>
        bool CheckAccess(BasicRights rights, Type type, bool showMessage = false);

        /// <summary>
        /// Prüft ob der angemeldete Benutzer die Berechtigung besitzt den angegeben Befehl, für den Objekttyp auszuführen.
        /// </summary>
        /// <param name="commandId">Die zu prüfende Commando-Id.</param>
        /// <param name="type">Der Objekttyp auf den sich die Prüfung beziehen soll.</param>
        /// <param name="showMessage">Zeigt eine MessageBox an. Falls keine Berechtigung vorliegt.</param>
        /// <returns>Bei fehlender Berechtigung wird False zurückgegben, ansonsten True.</returns>
        /// <remarks>Die Prüfung soll had-hoc unter Nutzung des internen Cachings laufen.</remarks>
        bool CheckAccess(Guid commandId, Type type, bool showMessage = false);

        bool CheckAccessReadRightsCurrentUser(LxObject obj, bool message = false);
        /// <summary>
        /// Checks the given user instead of the logged-on one; message shows a box on refusal.
        /// </summary>
        bool CheckAccessReadRights(LxObject obj, Guid userId, bool message = false);
        bool CheckAccessWriteRightsCurrentUser(LxObject obj, bool message = false);
        bool CheckAccessWriteRights(LxObject obj, Guid userId, bool message = false);

        /// <summary>
        /// Setze die Rechte für den CurrentUser gemäß der Vorgaben des angegeben Objektes (Objekte für direkte Datenbankzugriffe).
        /// </summary>
        /// <param name="obj">Das Objekt, welches die Berechtigungsdefaultinformation trägt.</param>
        /// <param name="setdefaultfolder">Default Position, welche er als erstes angezeigt bekommt.</param>
        void SetDefaults(LxObject obj, bool setdefaultfolder = false);

        /// <summary>
        /// Setze die Rechte für die angegeben UserId gemäß der Vorgaben des angegeben Objektes (Objekte für direkte Datenbankzugriffe).
        /// </summary>
        /// <param name="obj">Das Objekt, welches die Berechtigungsdefaultinformation trägt.</param>
        /// <param name="userid">Ziel-Benutzer/in für die der SchreibSchutz für das Objekt gelten soll.</param>
        /// <param name="setdefaultfolder">Default Position, welche er als erstes angezeigt bekommt.</param>
        void SetDefaults(LxObject obj, Guid userid, bool setdefaultfolder = false);

        /// <summary>
        /// Kopiere die Rechte eines Objektes, beispielsweise beim Erstellen eines neuen Anschreibens auf Basis eines bestehenden Musters.
        /// </summary>
        /// <param name="copyFrom">Das Objekt dessen Objektrechte kopiert werden sollen</param>
        /// <param name="CopyTo">Das Objekt in welches die Rechte kopiert werden sollen</param>
        /// <param name="copyuser">Ob der schreibschutz durch dieses Objekt kopiert werden soll. z.B. bei KVG-Layout von Patient1 nach Patient2 kopieren</param>
        void CopyRights(LxObject copyFrom, LxObject CopyTo, bool copyuser = false);


        /// <summary>
        /// Create a new User
        /// </summary>
        /// <param name="password"> Hash aus Salt und Password, wird bei Custom-Logon benötigt. </param>
        IUserInformation CreateUser(string userName, string password = null, Guid? mainGroup = null, IEnumerable<Guid> groups = null);

        /// <summary>
        /// Update User
        /// </summary>
        /// <param name="password"> Hash aus Salt und Password, wird bei Custom-Logon benötigt. </param>
        IUserInformation UpdateUser(Guid userId, string password = null, Guid? mainGroup = null, IEnumerable<Guid> groups = null);
    }
}

/*
 * Provides static relay commands that create a new object for an action and then show it, either
 * through normal navigation or as a modal view. Each command's can-execute check and the creation
 * helper both go through CheckAccess. CheckAccess looks up the action's info and asks the rights
 * service for create rights on the info's object type. CreateNewObject builds the object, applies
 * user defaults and, when a "Folder" parameter is present, sets the owner from it.
 */
using System;
using GalaSoft.MvvmLight.Command;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Base.ActionCommands
{
    public static class DefaultActionCommands
    {
        /// <summary>
        /// Returns false when the action has no registered info or the info names no object type
        /// for rights, so commands for such actions stay disabled. Otherwise the result is the
        /// create-right check on that type.
        /// </summary>
        public static bool CheckAccess(ILxAction action)
        {
            var actionInfo = LxApp.Instance.ActionManager.GetActionInfo(action);
            if (actionInfo == null)
                return false;
            if (actionInfo.ObjectTypeForRights == null)
                return false;

            return LxApp.Instance.UsersAndRights.CheckAccess(BasicRights.Create, actionInfo.ObjectTypeForRights, true);
        }

        public static LxObject CreateNewObject(CommandContext context)
        {
            // When access is denied the method returns null, and the commands below pass that
            // value on to the navigation call.
            if (!CheckAccess(context.Action)) return null;

            // This repeats the lookup done in CheckAccess, which has just returned true, so
            // actionInfo and its object type are non-null here.
            var actionInfo = LxApp.Instance.ActionManager.GetActionInfo(context.Action);


            LxObject result = null;
            result = LxApp.Instance.ObjectAccess.NewObject(actionInfo.ObjectTypeForRights);
            LxApp.Instance.UsersAndRights.SetDefaults(result, true);

            // The Folder value is cast with as, so a value that is not an LxId sets the owner to
            // null.
            if (context.Parameters.ContainsKey("Folder"))
                result.Owner = context.Parameters["Folder"] as LxId;

            return result;
        }

        /// <summary>
        /// Backing field for the command, built on the first get and then returned on every later
        /// get.
        /// </summary>
        private static RelayCommand<CommandContext> _CreateObject;
        public static RelayCommand<CommandContext> CreateObject
        {
            get
            {
                if (_CreateObject == null)
                    _CreateObject = new RelayCommand<CommandContext>(context =>
                            {
                                var obj = CreateNewObject(context);
                                LxApp.Instance.Navigation.Show(obj, context.Action.BackTo);
                            },
                        context => CheckAccess(context.Action));

                return _CreateObject;
            }
        }

        private static RelayCommand<CommandContext> _CreateObjectModal;
        public static RelayCommand<CommandContext> CreateObjectModal
        {
            get
            {
                if (_CreateObjectModal == null)
                    _CreateObjectModal = new RelayCommand<CommandContext>(context =>
                        {
                            var obj = CreateNewObject(context);
                            LxApp.Instance.Navigation.ShowModal(obj, context.Action.BackTo, true);
                        },
                        context => CheckAccess(context.Action));

                return _CreateObjectModal;
            }
        }

        /// <summary>
        /// Runs the same steps as CreateObjectModal: create, then show modally with the action's
        /// BackTo.
        /// </summary>
        private static RelayCommand<CommandContext> _CreateObjectModalCustom;
        public static RelayCommand<CommandContext> CreateObjectModalCustom
        {
            get
            {
                if (_CreateObjectModalCustom == null)
                    _CreateObjectModalCustom = new RelayCommand<CommandContext>(context =>
                        {
                            var obj = CreateNewObject(context);
                            LxApp.Instance.Navigation.ShowModal(obj, context.Action.BackTo, true);
                        },

                        context => CheckAccess(context.Action));

                return _CreateObjectModalCustom;
            }
        }
    }
}

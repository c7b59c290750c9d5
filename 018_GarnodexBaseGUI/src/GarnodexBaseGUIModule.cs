using Garnodex.Base.GUI.ActionPages;
using Garnodex.Base.GUI.Conversion;
using Garnodex.Base.GUI.Resources;
using Garnodex.DocumentHelper;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using System;
using System.ComponentModel.Composition;
using System.Linq;

namespace Garnodex.Base.GUI
{
    [Export(typeof(IGarnodexModule))]
    public class GarnodexBaseGUIModule : IGarnodexModule
    {
        #region IGarnodexModule Members

        public bool CanInitialize => true;

        public bool CanCreateDefaultData => false;

        public bool CanAfterLoginAction => true;

        public int Priority => 100;

        public void AfterLoginAction()
        {

            // Misc StartGroup
            if (LxApp.Instance.ActionManager.GetMiscActions().Count() > 0)
            {
                if (LxApp.Instance.StartManager.GetStartGroupInfo(Constants.MiscActionsStartGroupId) == null)
                    LxApp.Instance.StartManager.RegisterStartGroup(new LxStartGroupInfo(Constants.MiscActionsStartGroupId, BaseGUIRes.MiscActionsStartGroup, 1,
                                                                                        typeof(MiscActionStartGroup), typeof(MiscActionStartGroupVm)));
            }

            // Layout konvertieren: USER-Einstellungen +  User-Custom-Layouts [Settings]
            if (LxApp.Instance.ObjectAccess.UpdateState == CheckUpdateResult.OK && LxApp.Instance.Settings.GetValue<bool>(GarnodexBaseConsts.LayoutConvertedSettingId) == false)
            {
                // Globales Layout beziehen
                var buffer = LxApp.Instance.Settings.GetValue<byte[]>(Guid.Parse("{c8cc7224-0f68-4f25-9c3e-b21fd38c62b0}"), SettingsScopes.Database);
                if (buffer != null && buffer.Length > 0)
                {
                    var oldInfo = FixedDocumentLayoutHelper.DeserializeOrCreate<LayoutItemContainer>(buffer) as LayoutItemContainer;
                    if (oldInfo != null)
                    {
                        var newInfo = LxApp.Instance.ObjectAccess.NewObject<Layout>();
                        LayoutConversion.Convert(oldInfo, "Global", newInfo);
                        LxApp.Instance.ObjectAccess.Commit(newInfo);
                    }
                }

                // USer aus DB beziehen
                foreach (var user in LxApp.Instance.UsersAndRights.GetUsers())
                {
                    if (user.IsSystem == false && user.Id != GarnodexBaseConsts.DatabaseUserId)
                    {
                        // USER-Layout beziehen
                        var userBuffer = LxApp.Instance.Settings.GetValue<byte[]>(user.Id, Guid.Parse("{c8cc7224-0f68-4f25-9c3e-b21fd38c62b0}"), SettingsScopes.User);
                        if (userBuffer != null && userBuffer.Length > 0)
                        {
                            var userOldInfo = FixedDocumentLayoutHelper.DeserializeOrCreate<LayoutItemContainer>(userBuffer) as LayoutItemContainer;
                            if (userOldInfo != null)
                            {
                                var userNewInfo = LxApp.Instance.ObjectAccess.NewObject<Layout>();
                                LayoutConversion.Convert(userOldInfo, user.Name, userNewInfo);
                                LxApp.Instance.ObjectAccess.Commit(userNewInfo);
                            }
                        }
                    }
                }

                LxApp.Instance.Settings.SetValue(GarnodexBaseConsts.LayoutConvertedSettingId, true);
                LxApp.Instance.Settings.CommitAll();
            }
        }

        #endregion
    }
}

/*
 * Edit page group for excerpt folders that is stretched to the available space, with no fixed
 * width. Its owner label names the folder for any folder except the main one, and embedded pages
 * come from the "ExcerptEmbeddedFolderPage" sub-view category.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Garnodex.BaseEntities.Logic;
using Garnodex.BaseEntities.Resources;
using Garnodex.Base;
using Garnodex.Infrastructure;
using Garnodex.ObjectUI.ViewModels;
using Garnodex.PrimitiveControls;
using Garnodex.Excerpts.Resources;

namespace Garnodex.Excerpts.EditPages;

public class FolderExcerptsViewModel : EditPageGroupViewModel
{
    #region ctr
    public FolderExcerptsViewModel()
        : base(ExcerptsRes.ExcerptsFolderExtensionName)
    {

    }
    #endregion

    protected override bool GetStretched()
    => true;

    /// <summary>
    /// NaN means no fixed width is demanded for the view.
    /// </summary>
    protected override double RequiredViewWidth => double.NaN;

    public override string GetOwnerLabel()
    {
        // The main folder has no owner label, so null is returned for it.
        if(Object.Id!=GarnodexBaseConsts.MainFolderId)
        {
            return string.Format(BaseEntitiesRes.FolderP1, FolderLogic.NameInfo);
        }
        return null;
    }

    /// <summary>
    /// True only for a folder other than the main folder when the current user lacks write rights.
    /// </summary>
    public bool IsReadOnly
    => !LxApp.Instance.UsersAndRights.CheckAccessWriteRightsCurrentUser(LxObject, false) && LxObject.Id != GarnodexBaseConsts.MainFolderId;

    protected override string DoGetSubViewCategory => "ExcerptEmbeddedFolderPage";
}

/*
 * Describes settings wizard entries: an abstract base holds the title, one subclass adds a group
 * Guid and another a UserControl view, all passed to constructors and exposed read-only.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Garnodex.Infrastructure.Interfaces
{
    public abstract class SettingsWizardPageInfo
    {
        private string _Title;

        public SettingsWizardPageInfo(string title)
        {
            _Title = title;
        }

        public string Title
        {
            get { return _Title; }
        }
    }

    public class SettingsWizardPageInfoGroup : SettingsWizardPageInfo
    {
        private Guid _GroupId;
        public SettingsWizardPageInfoGroup(string title, Guid groupId) : base(title)
        {
            _GroupId = groupId;
        }

        public Guid GroupId
        {
            get { return _GroupId; }
        }
    }

    public class SettingsWizardPageInfoView : SettingsWizardPageInfo
    {
        private UserControl _View;
        /// <summary>
        /// The view is stored as given; a null control is not rejected.
        /// </summary>
        public SettingsWizardPageInfoView(string title, UserControl view) : base(title)
        {
            _View = view;
        }

        public UserControl View
        {
            get { return _View; }
        }    
    }
}

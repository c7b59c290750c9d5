/*
 * Bindable entry that pairs one user with a setting definition, an owner token and a value
 * converter. The user's Id and Name are copied when it is constructed, so later changes to that
 * user object do not show here. Only UserName and Token raise PropertyChanged; the other
 * properties change silently.
 */
namespace Garnodex.Controls.EditSetting
{
    using System;
    using System.ComponentModel;
    using System.Windows.Data;
    using Garnodex.Infrastructure;
    using Garnodex.Infrastructure.Interfaces;

    public class UserWithValue : INotifyPropertyChanged
    {
        private string _UserName;

        private string _Token;

        public UserWithValue(IUserInformation user, SettingDefinition settingDefinition, string token, IValueConverter converter)
        {
            this.UserId = user.Id;
            this.UserName = user.Name;
            this.Definition = settingDefinition;
            this.Token = token;
            this.Converter = converter;
        }

        public SettingDefinition Definition { get; set; }

        public Guid UserId { get; set; }

        public string UserName
        {
            get
            {
                return this._UserName;
            }

            set
            {
                this._UserName = value;
                this.OnPropertyChanged(nameof(this.UserName));
            }
        }

        public string Token
        {
            get
            {
                return this._Token;
            }

            set
            {
                this._Token = value;
                this.OnPropertyChanged(nameof(this.Token));
            }
        }

        public IValueConverter Converter { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            // The null-conditional call makes raising the event a no-op when nothing has
            // subscribed.
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

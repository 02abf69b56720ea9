/*
 * Event data for a setting about to change: carries the setting's name, class, key and proposed
 * new value, all read-only, and passes the initial cancel state to CancelEventArgs so a handler
 * can stop the change by setting Cancel.
 */
using System.ComponentModel;

namespace IronPdf.Extensions
{
    internal class SettingChangingEventArgs : CancelEventArgs
    {
        private string _settingClass;

        private string _settingName;

        private string _settingKey;

        private object _newValue;

        public SettingChangingEventArgs(string settingName, string settingClass, string settingKey, object newValue, bool cancel)
            : base(cancel)
        {
            _settingName = settingName;
            _settingKey = settingKey;
            _settingClass = settingClass;
            _newValue = newValue;
        }

        public object NewValue => _newValue;

        public string SettingClass => _settingClass;

        public string SettingName => _settingName;

        public string SettingKey => _settingKey;
    }
}

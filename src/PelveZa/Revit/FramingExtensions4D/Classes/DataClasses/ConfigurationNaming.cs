/*
 * Holds an existing configuration name, a proposed new name and an overwrite flag, raising change
 * notifications when the new name or the flag is assigned so bound views refresh; the old name is
 * fixed at construction.
 */
using PelveZa.Revit.FramingExtensions4D.Forms.SmartAssemblies.BaseUI;

namespace PelveZa.Revit.FramingExtensions4D.Classes.DataClasses
{
    public class ConfigurationNaming : ObservableObject
    {
        private bool? _oldConfigExist = null;
        private bool _overwriteExisting = false;
        private string _newName = null;

        /// <summary>
        /// Chains with a null new name, so NewName stays null until assigned.
        /// </summary>
        public ConfigurationNaming(string oldName) : this(oldName, null){}

        public ConfigurationNaming(string oldName, string newName)
        {
            OldName = oldName;
            NewName = newName;
        }

        public string OldName { get; private set; }
        public string NewName
        {
            get => _newName;
            set
            {
                // Notification fires on every assignment, even when the value is unchanged.
                _newName = value;
                OnPropertyChanged(nameof(NewName));
            }
        }

        public bool OverwriteExisting 
        { 
            get => _overwriteExisting; 
            set
            {
                _overwriteExisting = value;
                OnPropertyChanged(nameof(OverwriteExisting));
            }
        }

    }
}

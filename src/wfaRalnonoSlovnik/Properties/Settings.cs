/*
 * Declares the Settings type with an empty constructor and empty bodies for the setting-changing
 * and settings-saving handlers.
 */
using System.Configuration;

namespace wfaRalnonoSlovnik.Properties {
    internal sealed class Settings {
        
        public Settings() {
        }
        
        private void SettingChangingEventHandler(object sender, System.Configuration.SettingChangingEventArgs e) {
        }
        
        private void SettingsSavingEventHandler(object sender, System.ComponentModel.CancelEventArgs e) {
        }
    }
}

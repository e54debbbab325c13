using System.Configuration;

namespace MirrorPartsChecker.Properties {

    internal sealed partial class Settings {

        public Settings() {
            // Monoでは、既定値のままの設定値が空で保存され、次の起動でタグ名などが消える。
            // 保存の前にすべての設定値を設定し直しておく。
            this.SettingsSaving += (sender, e) => {
                foreach (SettingsProperty property in this.Properties) {
                    this[property.Name] = this[property.Name];
                }
            };
        }
    }
}

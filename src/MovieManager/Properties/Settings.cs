/*
 * Before each save of the application settings, writes every property value back to itself so the
 * provider stores real values instead of leaving entries empty.
 */
using System.Configuration;

namespace MovieManager.Properties
{
    /// <summary>
    /// アプリケーション設定
    /// </summary>
    internal sealed partial class Settings
    {
        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Settings()
        {
            // Subscribed in the constructor, so the handler runs on every Save call, including the
            // one made by the settings dialog.
            SettingsSaving += Settings_SettingsSaving;
        }

        #endregion コンストラクタ

        #region イベント

        /// <summary>
        /// 保存前
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Settings_SettingsSaving(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Mono は既定値のままの設定や未読込の設定を空の値で保存するため、すべての値を設定し直す
            foreach (SettingsPropertyValue value in PropertyValues)
            {
                // Reading the getter gives the current or default value, and assigning it back
                // marks the entry as changed.
                value.PropertyValue = value.PropertyValue;
            }
        }

        #endregion イベント
    }
}

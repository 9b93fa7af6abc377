namespace Localviewer.Tests {
    using System;
    using System.Windows.Forms;
    using Microsoft.Win32;
    using Xunit;

    public class InitFormTests : FormTest {
        /// <summary>
        /// 初回起動日のレジストリ値 (InitForm と同じ符号化)
        /// </summary>
        private static string Encode(DateTime date) {
            return ((int.Parse(date.ToString("yyyyMMdd")) + 19830520) * 13).ToString();
        }

        private static InitForm ShowInitForm() {
            InitForm form = new InitForm();
            form.Show();
            return form;
        }

        [Fact]
        public void FirstStartRecordsTodayAndLeavesConnectEnabled() {
            Registry.CurrentUser.DeleteSubKeyTree(SubKey, false);
            InitForm form = ShowInitForm();
            Assert.Equal(Encode(DateTime.Today), ReadStr());
            Assert.True(Get<Button>(form, "btnConnect").Enabled);
        }

        [Theory]
        [InlineData(10, "体験版　あと20日", true)]
        [InlineData(30, "体験版　あと0日", false)]
        public void TrialShowsDaysLeftAndDisablesConnectWhenOver(int daysAgo, string status, bool enabled) {
            Registry.CurrentUser.CreateSubKey(SubKey).SetValue("str", Encode(DateTime.Today.AddDays(-daysAgo)));
            InitForm form = ShowInitForm();
            Assert.Equal(status, form.lblStatusLicense.Text);
            Assert.Equal(enabled, Get<Button>(form, "btnConnect").Enabled);
        }

        [Fact]
        public void SavedSettingsComeBackAtNextLoad() {
            InitForm form = ShowInitForm();
            Get<TextBox>(form, "txtRemotePC").Text = "pc01";
            Get<TextBox>(form, "txtPortNo").Text = "9090";
            Get<TextBox>(form, "txtUpdateTime").Text = "3";
            Get<CheckBox>(form, "chbFullscreen").Checked = true;
            Get<CheckBox>(form, "chbHedderOff").Checked = true;
            Assert.Equal(new[] { "完了" }, CloseDialogs(Get<Button>(form, "btnSave").PerformClick));
            form.Dispose();
            Properties.Settings.Default["Remotepcname"] = "other";

            form = ShowInitForm();
            Assert.Equal("pc01", Get<TextBox>(form, "txtRemotePC").Text);
            Assert.Equal("9090", Get<TextBox>(form, "txtPortNo").Text);
            Assert.Equal("3", Get<TextBox>(form, "txtUpdateTime").Text);
            Assert.True(Get<CheckBox>(form, "chbFullscreen").Checked);
            Assert.True(Get<CheckBox>(form, "chbHedderOff").Checked);
        }

        [Fact]
        public void SavedAutostartStartsCountdownWithSavedSeconds() {
            Properties.Settings.Default["Autostart"] = true;
            Properties.Settings.Default["Autostarttime"] = "7";
            Properties.Settings.Default.Save();
            InitForm form = ShowInitForm();
            Assert.Equal(7000, Get<Timer>(form, "timerAutostart").Interval);
            Assert.True(Get<Timer>(form, "timerAutostart").Enabled);
            Assert.Equal("7", Get<Label>(form, "lblAutoTimeCount").Text);
        }
    }
}

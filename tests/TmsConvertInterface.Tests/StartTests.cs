/*
 * Checks start-up and the settings store. The form test loads the default settings and reads
 * labels, lists and timers, then reopens the form with edited settings to see direction, carriage
 * count, a missing interval and a bad address handled. The store test writes a small ini file by
 * hand and checks reads, in-place writes, appends and deletes against the exact file text.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TmsConvertInterface.Class;
using Xunit;

namespace TmsConvertInterface.Tests
{
    public class StartTests
    {
        [Fact]
        public void ShowingTheFormLoadsSetIniAndClosingItFreesItsPorts()
        {
            using (FormUnderTest t = new FormUnderTest())
            {
                Assert.Equal("示例地铁2号线 TMS接口转换模拟程序", t.Form.Text);
                Assert.Equal(new object[] { "东湖站", "人民广场站", "中山路站", "火车站", "博物馆站", "西山公园站" },
                    t.Get<CheckedListBox>("clbStationList").Items.Cast<object>().ToArray());
                ComboBox emergency = t.Get<ComboBox>("cmbEmergencyBroadcastList");
                Assert.Equal(20, emergency.Items.Count);
                Assert.Equal("05 火灾，请有秩序疏散", emergency.Items[1]);
                // For the up direction the start and terminal stations are the first and last
                // entries of the station list, and the next station is the second.
                Assert.Equal("起始站: 东湖站", t.Get<Label>("labStartingStation").Text);
                Assert.Equal("终点站: 西山公园站", t.Get<Label>("labTerminalStation").Text);
                Assert.Equal("东湖站", t.Get<Label>("labCurrentStationName").Text);
                Assert.Equal("人民广场站", t.Get<Label>("labNextStationName").Text);
                Assert.True(t.Get<RadioButton>("rdoUpStream").Checked);
                Assert.Equal("上行方向", t.Get<Label>("labRunDirection").Text);
            }
            // the first form released both UDP ports, so a second one can bind them again
            using (FormUnderTest again = new FormUnderTest(ini => ini.WriteInt("RunDirection", "value", 2)))
            {
                // Direction value 2 selects down-stream, which moves the start station to the
                // list's last entry.
                Assert.True(again.Get<RadioButton>("rdoDownStream").Checked);
                Assert.Equal("下行方向", again.Get<Label>("labRunDirection").Text);
                Assert.Equal("起始站: 西山公园站", again.Get<Label>("labStartingStation").Text);
            }
            // a bad target address, four carriages and no send interval still load, and the target is set on the screen
            using (FormUnderTest odd = new FormUnderTest(ini =>
            {
                ini.WriteString("NetworkAddress", "TargetEquipmentIP", "none");
                ini.WriteInt("CarriageCount", "value", 4);
                ini.DelKey("SendInterval", "value");
            }))
            {
                // With SendInterval deleted the send timer falls back to 100 ms.
                Assert.Equal(100, odd.Get<System.Windows.Forms.Timer>("tmrSendData").Interval);
                Assert.True(odd.Get<GroupBox>("grpCarriage04").Enabled);
                Assert.False(odd.Get<GroupBox>("grpCarriage05").Enabled);
                Assert.Contains("目标IP地址格式不正确", odd.ExpectMessage(() => odd.Click("btnRun")));
                // The bad address stops Run before the send timer starts, yet the frame is still
                // built at its usual 92 bytes with four carriages.
                Assert.False(odd.Get<System.Windows.Forms.Timer>("tmrSendData").Enabled);
                Assert.Equal(92, odd.Frame().Length);
            }
        }

        [Fact]
        public void SettingsStoreReadsWritesAndDeletesByTheIniRules()
        {
            string path = Path.Combine(FormUnderTest.Folder, "store-test.ini");
            File.WriteAllText(path, "[Alpha]\nNumber = 42abc\nName= 东湖站 \nWord=text\n\n[Beta]\nKey=1\n");
            clsIniIO ini = new clsIniIO(path.Replace('/', '\\'));

            // Names match ignoring case, and ReadInt takes the leading digits, so "42abc" gives
            // 42.
            Assert.Equal(42, ini.ReadInt("alpha", "NUMBER", 7));
            // A present value without leading digits gives 0; the default comes back only when the
            // key or the section is missing.
            Assert.Equal(0, ini.ReadInt("Alpha", "Word", 7));
            Assert.Equal(7, ini.ReadInt("Alpha", "Missing", 7));
            Assert.Equal(7, ini.ReadInt("Gamma", "Number", 7));
            // Values are trimmed of surrounding spaces.
            Assert.Equal("东湖站", ini.ReadString("Alpha", "Name", "x"));
            Assert.Equal("none", ini.ReadString("Alpha", "Missing", "none"));
            Assert.Equal(9, new clsIniIO(path + ".absent").ReadInt("Alpha", "Number", 9));

            ini.WriteInt("Alpha", "Number", 5);
            ini.WriteString("Alpha", "New", "西山公园站");
            ini.WriteString("Gamma", "Key", "g");
            Assert.Equal(5, ini.ReadInt("Alpha", "Number", 0));
            Assert.Equal("西山公园站", ini.ReadString("Alpha", "New", ""));
            Assert.Equal("g", ini.ReadString("Gamma", "Key", ""));
            // A changed key is rewritten in place without spaces, a new key goes after the
            // section's last key and before its blank line, a new section is appended at the end,
            // and untouched lines keep their spacing.
            Assert.Equal("[Alpha]\nNumber=5\nName= 东湖站 \nWord=text\nNew=西山公园站\n\n[Beta]\nKey=1\n[Gamma]\nKey=g\n",
                File.ReadAllText(path));

            ini.DelKey("Alpha", "Word");
            // Section names match ignoring case here too, and the other sections survive both
            // deletes.
            ini.DelSection("beta");
            Assert.Equal("missing", ini.ReadString("Alpha", "Word", "missing"));
            Assert.Equal(3, ini.ReadInt("Beta", "Key", 3));
            Assert.Equal(5, ini.ReadInt("Alpha", "Number", 0));
            Assert.Equal("g", ini.ReadString("Gamma", "Key", ""));

            string created = path + ".new";
            File.Delete(created);
            new clsIniIO(created).WriteString("Fresh", "Key", "v");
            // Writing to a file that does not exist creates it with the section header and the
            // key.
            Assert.Equal("[Fresh]\nKey=v\n", File.ReadAllText(created));
        }
    }
}

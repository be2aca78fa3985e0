/*
 * Steps the form's timers one tick at a time instead of waiting on real time, and checks the
 * station, forecast, arrival and door bytes of the status body plus the labels. In automatic mode
 * each running tick advances the train by one unit. Forecast and arrival set pulses at bodies 29
 * and 30, which a trigger tick clears. Reaching the station hands over to the stop timer, which
 * opens and closes the door (body 21) and then departs for the next station. Manual buttons, the
 * emergency broadcast and the checkboxes are checked against their bytes too.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TmsConvertInterface.Tests
{
    public class RunningTests
    {
        [Fact]
        public void AutomaticRunGoesStationToStationAndStaysAtTheTerminal()
        {
            // Starts in automatic mode from station 4 heading to 5, on the shipped section data.
            using (FormUnderTest t = new FormUnderTest(ini =>
            {
                ini.WriteInt("RunningMode", "mode", 2);
                ini.WriteInt("RunningArea", "StartingStationID", 4);
                ini.WriteString("RunningArea", "StartingStation", "火车站");
            }))
            {
                Assert.Equal("火车站", t.Get<Label>("labCurrentStationName").Text);
                Assert.Equal("博物馆站", t.Get<Label>("labNextStationName").Text);

                // section 4-5 is 1100 long; station 5 is forecast 300 after leaving and arrived 150 before it
                t.Tick("tmrRunningControl", 299);
                // 299 ticks is one short of the forecast point at 300, so the pulse is still 0.
                Assert.Equal(0, t.Body()[29]);
                t.Tick("tmrRunningControl");
                byte[] body = t.Body();
                Assert.Equal(1, body[29]);
                Assert.Equal(new byte[] { 4, 5, 4, 6 }, body.Skip(4).Take(4).ToArray());
                // Bytes 8 to 11 are two little-endian words: 300 run and 800 left, the 1100
                // section length less 300.
                Assert.Equal(new byte[] { 300 & 0xFF, 300 >> 8, 800 & 0xFF, 800 >> 8 }, body.Skip(8).Take(4).ToArray());
                Assert.Equal(300, t.Get<ProgressBar>("pbrRunningArea").Value);
                Assert.Equal("列车状态: 运行", t.Get<Label>("labTrainStatus").Text);
                Assert.True(t.Get<Timer>("tmrTriggerControl").Enabled);
                t.Tick("tmrTriggerControl");
                Assert.Equal(0, t.Body()[29]);

                // Arrival falls 150 before the end of the section, at 1100 - 150 = 950 = 300 +
                // 650, so tick 649 leaves byte 30 at 0 and tick 650 sets it.
                t.Tick("tmrRunningControl", 649);
                Assert.Equal(0, t.Body()[30]);
                t.Tick("tmrRunningControl");
                Assert.Equal(1, t.Body()[30]);
                t.Tick("tmrTriggerControl");
                Assert.Equal(0, t.Body()[30]);

                // 151 more ticks reach 1101, past the section end, and the stop timer takes over.
                t.Tick("tmrRunningControl", 151);
                Assert.True(t.Get<Timer>("tmrStopRunning").Enabled);
                // The door byte opens on the 4th stop tick and stays 1 through the 15th (11 more
                // ticks). It closes on the 16th, and after 5 more ticks, 21 in all, the train
                // leaves.
                t.Tick("tmrStopRunning", 3);
                Assert.Equal(0, t.Body()[21]);
                t.Tick("tmrStopRunning");
                body = t.Body();
                Assert.Equal(1, body[21]);
                // While stopped, current and next both read 5.
                Assert.Equal(new byte[] { 5, 5 }, body.Skip(4).Take(2).ToArray());
                Assert.Equal("列车状态: 停止", t.Get<Label>("labTrainStatus").Text);
                t.Tick("tmrStopRunning", 11);
                Assert.Equal(1, t.Body()[21]);
                t.Tick("tmrStopRunning");
                Assert.Equal(0, t.Body()[21]);
                t.Tick("tmrStopRunning", 5);

                // dwell over: it leaves for station 6, the terminal
                Assert.True(t.Get<Timer>("tmrRunningControl").Enabled);
                Assert.False(t.Get<Timer>("tmrStopRunning").Enabled);
                Assert.Equal(new byte[] { 5, 6 }, t.Body().Skip(4).Take(2).ToArray());
                Assert.Equal("博物馆站", t.Get<Label>("labCurrentStationName").Text);
                Assert.Equal("西山公园站", t.Get<Label>("labNextStationName").Text);
                Assert.Equal(1300, t.Get<ProgressBar>("pbrRunningArea").Maximum);

                // 1301 running ticks pass the 1300-long last section. After the dwell, both bytes
                // read 6 and the stop timer stays on, since no further station exists.
                t.Tick("tmrRunningControl", 1301);
                t.Tick("tmrStopRunning", 60);
                Assert.Equal(new byte[] { 6, 6 }, t.Body().Skip(4).Take(2).ToArray());
                Assert.False(t.Get<Timer>("tmrRunningControl").Enabled);
                Assert.True(t.Get<Timer>("tmrStopRunning").Enabled);
            }
        }

        [Fact]
        public void AutomaticRunDownCountsTheStationsDown()
        {
            // Automatic mode, downstream direction, with terminal data overridden before the form
            // loads.
            using (FormUnderTest t = new FormUnderTest(ini =>
            {
                ini.WriteInt("RunningMode", "mode", 2);
                ini.WriteInt("RunDirection", "value", 2);
                ini.WriteInt("RunningArea", "TerminalStationID", 3);
                ini.WriteString("RunningArea", "TerminalStation", "中山路站");
            }))
            {
                // The run begins at station 3 heading to 2 on a 900-long section, with the
                // forecast again at tick 300.
                Assert.Equal(new byte[] { 2, 3, 2, 3, 1 }, t.Body().Skip(3).Take(5).ToArray());
                Assert.Equal(900, t.Get<ProgressBar>("pbrRunningArea").Maximum);
                t.Tick("tmrRunningControl", 300);
                Assert.Equal(1, t.Body()[29]);
                t.Tick("tmrTriggerControl");
                // 300 + 601 = 901 passes the 900 section, and 21 stop ticks finish the dwell, as
                // in the upstream run.
                t.Tick("tmrRunningControl", 601);
                t.Tick("tmrStopRunning", 21);
                Assert.Equal(new byte[] { 2, 1 }, t.Body().Skip(4).Take(2).ToArray());
                Assert.Equal("人民广场站", t.Get<Label>("labCurrentStationName").Text);
                Assert.Equal("东湖站", t.Get<Label>("labNextStationName").Text);
                Assert.Equal(1200, t.Get<ProgressBar>("pbrRunningArea").Maximum);
                // 1201 ticks pass the 1200 section to station 1. After the dwell it stays at 1,
                // with the stop timer still on.
                t.Tick("tmrRunningControl", 1201);
                t.Tick("tmrStopRunning", 40);
                Assert.Equal(new byte[] { 1, 1 }, t.Body().Skip(4).Take(2).ToArray());
                Assert.True(t.Get<Timer>("tmrStopRunning").Enabled);
            }
        }

        [Fact]
        public void ForecastAndArrivalMoveTheManualStationsAndPulseTheirBytes()
        {
            using (FormUnderTest t = new FormUnderTest())
            {
                NumericUpDown current = t.Get<NumericUpDown>("nudCurrentStation");
                NumericUpDown next = t.Get<NumericUpDown>("nudNextStation");
                current.Value = 3;
                // Going up, the forecast sets next to current + 1 (3 gives 4) and pulses byte 29.
                // Arrival stays disabled until the trigger tick ends the pulse.
                t.Click("btnForecastingBroadcast");
                Assert.Equal(4, next.Value);
                byte[] body = t.Body();
                Assert.Equal(1, body[29]);
                Assert.Equal(new byte[] { 3, 4 }, body.Skip(4).Take(2).ToArray());
                Assert.False(t.Get<Button>("btnArrivalBroadcast").Enabled);
                t.Tick("tmrTriggerControl");
                Assert.Equal(0, t.Body()[29]);
                Assert.True(t.Get<Button>("btnArrivalBroadcast").Enabled);

                // Arrival moves current to the next station, 4, and sets byte 30 together with
                // byte 25; only byte 30 is cleared by the next trigger tick.
                t.Click("btnArrivalBroadcast");
                body = t.Body();
                Assert.Equal(4, current.Value);
                Assert.Equal(1, body[30]);
                Assert.Equal(1, body[25]);
                Assert.Equal("火车站", t.Get<Label>("labCurrentStationName").Text);
                t.Tick("tmrTriggerControl");
                Assert.Equal(0, t.Body()[30]);

                t.Get<RadioButton>("rdoDownStream").Checked = true;
                // Going down, the forecast counts the other way: current 4 gives next 3.
                t.Click("btnForecastingBroadcast");
                Assert.Equal(3, next.Value);
            }
        }

        [Fact]
        public void EmergencyBroadcastNeedsAChoiceThenSendsItsCodeAndToggles()
        {
            using (FormUnderTest t = new FormUnderTest())
            {
                // Clicking with no entry chosen shows a message and leaves bytes 32 to 34 at zero.
                string message = t.ExpectMessage(() => t.Click("btnEmergencyBroadcast"));
                Assert.Contains("请选择紧急广播条目", message);
                Assert.Equal(new byte[] { 0, 0, 0 }, t.Body().Skip(32).Take(3).ToArray());

                t.Get<ComboBox>("cmbEmergencyBroadcastList").SelectedIndex = 5;
                t.Click("btnEmergencyBroadcast");
                // Entry 5 puts 102 little-endian into bytes 32 and 33, and byte 34 turns on; the
                // button text switches to its stop form.
                Assert.Equal(new byte[] { 102, 0, 1 }, t.Body().Skip(32).Take(3).ToArray());
                Assert.Equal("停止紧急广播", t.Get<Button>("btnEmergencyBroadcast").Text);
                // a forecast pulse ending leaves the emergency broadcast on
                t.Click("btnForecastingBroadcast");
                t.Tick("tmrTriggerControl");
                // The trigger tick clears only the forecast pulse; byte 34 stays 1 until the
                // button is clicked again.
                Assert.Equal(1, t.Body()[34]);
                t.Click("btnEmergencyBroadcast");
                Assert.Equal(0, t.Body()[34]);
                Assert.Equal("开始紧急广播", t.Get<Button>("btnEmergencyBroadcast").Text);
            }
        }

        [Fact]
        public void SpinnersDoorSideAndOpenDoorReachLabelsAndFrame()
        {
            using (FormUnderTest t = new FormUnderTest())
            {
                t.Get<NumericUpDown>("nudStartStation").Value = 2;
                t.Get<NumericUpDown>("nudTerminalStation").Value = 5;
                t.Get<NumericUpDown>("nudCurrentStation").Value = 3;
                t.Get<NumericUpDown>("nudNextStation").Value = 4;
                // Each spinner refreshes its label from the station list at once.
                Assert.Equal("起始站: 人民广场站", t.Get<Label>("labStartingStation").Text);
                Assert.Equal("终点站: 博物馆站", t.Get<Label>("labTerminalStation").Text);
                Assert.Equal("中山路站", t.Get<Label>("labCurrentStationName").Text);
                Assert.Equal("火车站", t.Get<Label>("labNextStationName").Text);

                t.Get<ComboBox>("cmbOpenDoorSide").SelectedItem = "左侧开门";
                Assert.Equal("下一站开门侧: 开左侧", t.Get<Label>("labNextStationOpenDoorSide").Text);
                byte[] body = t.Body();
                // Current, next, start and terminal land at body 4 to 7 in that order.
                Assert.Equal(new byte[] { 3, 4, 2, 5 }, body.Skip(4).Take(4).ToArray());
                // Body 20 carries the door-side code, 2 for left, as OpenDoorSideID maps it.
                Assert.Equal(2, body[20]);

                // The door button toggles body 21 and its own text on each click.
                t.Click("btnOpenDoorTrigger");
                Assert.Equal(1, t.Body()[21]);
                Assert.Equal("关闭车门", t.Get<Button>("btnOpenDoorTrigger").Text);
                t.Click("btnOpenDoorTrigger");
                Assert.Equal(0, t.Body()[21]);
                Assert.Equal("打开车门", t.Get<Button>("btnOpenDoorTrigger").Text);
            }
        }

        [Fact]
        public void BroadcastAndValidityControlsReachTheirFrameBytes()
        {
            using (FormUnderTest t = new FormUnderTest())
            {
                // Shipped default is 0xBF; after the changes it is 0xFB, which differs from 0xBF
                // only in bits 2 and 6.
                Assert.Equal(0xBF, t.Body()[12]);
                t.Get<CheckBox>("ckbCircleBroadcast").Checked = true;
                t.Get<CheckBox>("ckb30kmTrigger").Checked = true;
                t.Get<CheckBox>("ckb5kmTrigger").Checked = true;
                t.Get<CheckBox>("ckbAtcVaild").Checked = true;
                t.Get<CheckBox>("ckbStartingStationValid").Checked = false;
                t.Click("btnSkipStationBroadcast");
                t.Click("btnStopManualBroadcase");
                byte[] body = t.Body();
                Assert.Equal(0xFB, body[12]);
                Assert.Equal(new byte[] { 1, 1 }, body.Skip(23).Take(2).ToArray());
                Assert.Equal(new byte[] { 1, 1 }, new[] { body[37], body[39] });
                Assert.Equal(1, body[31]);
                // The trigger tick clears bytes 31 and 39.
                t.Tick("tmrTriggerControl");
                body = t.Body();
                Assert.Equal(new byte[] { 0, 0 }, new[] { body[31], body[39] });
            }
        }
    }
}

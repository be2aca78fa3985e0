/*
 * Simulates a train running between stations and turns the form's controls into integer flags and
 * ini settings. Two timers take turns: tmrRunningControl moves the train one unit per tick and
 * raises the forecast and arrival pulses at configured distances. At the end of a segment it hands
 * over to tmrStopRunning, which counts the dwell, sets the door flag and loads the next segment
 * through LoadStationRunningData. Pulse flags raised by the timers and by the manual buttons are
 * cleared together by the one-shot tmrTriggerControl. Received frames are logged to the receive
 * box, and new devices are added once to the inspection grid by type and id.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Net.Sockets;

namespace TmsConvertInterface
{
    /// <summary>
    /// 轨道车辆乘客信息系统接口程序
    /// </summary>
    public partial class frmMain : Form
    {
        #region "运行控制"
        /// <summary>
        /// 模拟列车运行控制
        /// </summary>
        private void tmrRunningControl_Tick(object sender, EventArgs e)
        {
            // In every method here iRunDirection 1 means upstream and 2 means downstream; any
            // other value makes this tick do nothing. The two branches are the same except for
            // which run distance field they use.
            if (iRunDirection == 1)     //上行
            {
                //判断列车是否在运行，如果没达到运行终点
                if (lCurrentStationDistance < lRunDistanceUpstream)
                {
                    // Each tick adds exactly one unit. tbrAdjustingSpeed_Scroll sets the interval
                    // to 1000 / speed in m/s, so one tick is one metre. Example: at 36 km/h the
                    // speed is 10 m/s and the interval 100 ms, so a 1000 m segment takes 1000
                    // ticks, about 100 s.
                    lCurrentStationDistance += 1;                                           //列车当前站距离
                    lNextStationDistance = lRunDistanceUpstream - lCurrentStationDistance;  //列车距离下一站距离
                    // LoadStationRunningData set pbrRunningArea.Maximum to this run distance. The
                    // branch only runs while the distance is below it, so after the increment the
                    // value is at most the maximum.
                    pbrRunningArea.Value = Convert.ToInt32(lCurrentStationDistance);        //进度条反映运行距离
                    // These status fields and controls are written on every tick of the run.
                    // tmrStopRunning_Tick sets the running status back to 0 once the train stops.
                    iTrainRunningStatus = 1;                                                //列车运行状态
                    iClosedDoor = 1;                                                        //关门动作状态
                    labTrainStatus.Text = LABEL_TRAIN_STATUS + LABEL_RUNNING;
                    pnlRunningBackground.BackColor = Color.GreenYellow;
                    btnRun.Enabled = false;
                    btnStop.Enabled = true;
                    // Compares the distance already travelled with ForecastDistance for the next
                    // station id. The distance grows by exactly one per tick, so the equality
                    // holds on a single tick per segment. A missing key reads as 0, which never
                    // matches because the distance is at least 1 after the increment. Example:
                    // ForecastDistance 200 fires on the 200th tick.
                    if (lCurrentStationDistance == iniTmsParam.ReadInt("ForecastDistance", iNextStationId.ToString(), 0))   //达到预报站距离
                    {
                        iForecastingTrigger = 1;                                            //预报站触发信号
                        // The pulse stays at 1 only until the next tick of tmrTriggerControl,
                        // which clears it and turns itself off.
                        tmrTriggerControl.Enabled = true;                                    //触发信号控制器开始工作
                    }

                    // This test uses the remaining distance. Example: run distance 1000 and
                    // ArrivalDistance 300 fire when the current distance reaches 700. A missing
                    // key reads as 0 and matches on the final tick, when the remaining distance
                    // becomes 0.
                    if (lNextStationDistance == iniTmsParam.ReadInt("ArrivalDistance", iNextStationId.ToString(), 0))   //达到进站距离
                    {
                        iArrivalTrigger = 1;                                                //进站触发信号
                        tmrTriggerControl.Enabled = true;                                    //触发信号控制器开始工作
                    }
                }
                else if (lRunDistanceUpstream == lCurrentStationDistance)
                {
                    // Reached once the segment is complete. It is also reached on the first tick
                    // when the run distance is 0 because the Distance key was missing. Only
                    // tmrStopRunning_Tick turns the running timer back on, when it loads the next
                    // segment.
                    tmrRunningControl.Enabled = false;
                    tmrStopRunning.Enabled = true;
                }
            }
            else if (iRunDirection == 2)    //下行
            {
                //判断列车是否在运行，如果没达到运行终点
                if (lCurrentStationDistance < lRunDistanceDownstream)
                {
                    // lRunDistanceDownstream comes from the same Distance entry as upstream, read
                    // with the ids in reverse order; see LoadStationRunningData.
                    lCurrentStationDistance += 1;                                            //列车当前站距离
                    lNextStationDistance = lRunDistanceDownstream - lCurrentStationDistance; //列车距离下一站距离
                    pbrRunningArea.Value = Convert.ToInt32(lCurrentStationDistance);         //进度条反映运行距离
                    iTrainRunningStatus = 1;                                                 //列车运行状态
                    iClosedDoor = 1;                                                         //关门动作状态
                    labTrainStatus.Text = LABEL_TRAIN_STATUS + LABEL_RUNNING;
                    pnlRunningBackground.BackColor = Color.GreenYellow;
                    btnRun.Enabled = false;
                    btnStop.Enabled = true;
                    // Same single-tick forecast match as upstream, keyed by the next station id,
                    // which falls as the train runs downstream.
                    if (lCurrentStationDistance == iniTmsParam.ReadInt("ForecastDistance", iNextStationId.ToString(), 0))   //达到预报站距离
                    {
                        iForecastingTrigger = 1;                                            //预报站触发信号
                        tmrTriggerControl.Enabled = true;                                    //触发信号控制器开始工作
                    }

                    if (lNextStationDistance == iniTmsParam.ReadInt("ArrivalDistance", iNextStationId.ToString(), 0))   //达到进站距离
                    {
                        iArrivalTrigger = 1;                                                //进站触发信号
                        tmrTriggerControl.Enabled = true;                                    //触发信号控制器开始工作
                    }
                }
                else if (lRunDistanceDownstream == lCurrentStationDistance)
                {
                    // Same hand-over to the stop timer as upstream.
                    tmrRunningControl.Enabled = false;
                    tmrStopRunning.Enabled = true;
                }
            }
        }

        /// <summary>
        /// 模拟列车停车
        /// </summary>
        private void tmrStopRunning_Tick(object sender, EventArgs e)
        {
            // Each tick of the stop timer is one step of the dwell, counted in iTrainArrivalTime.
            // The door opens at step OPEN_DOOR_TIMES and closes at step CLOSE_DOOR_TIMES. At
            // STOP_TIMES the train leaves, unless the next station is already the terminal.
            if (iRunDirection == 1)     //上行
            {
                // Written on every dwell step. tmrRunningControl_Tick sets it back to 1 on the
                // first tick of the next segment.
                iTrainRunningStatus = 0;
                labTrainStatus.Text = LABEL_TRAIN_STATUS + LABEL_STOP;
                pnlRunningBackground.BackColor = Color.Orange;

                // Once the counter equals STOP_TIMES it is no longer increased. At the terminal
                // the timer keeps ticking through this branch and nothing else changes.
                if (iTrainArrivalTime == STOP_TIMES)
                {
                    // Upstream ids rise toward the terminal. Example: next 9 and terminal 10 make
                    // next 10, and segment 9-10 is loaded.
                    if (iNextStationId < iTerminalStationId)
                    {
                        iNextStationId += 1;
                        // The dwell steps below have already copied the stop into
                        // iCurrentStationId. The segment loaded therefore runs from the station
                        // the train stands at to the one after it. Both timers are swapped in the
                        // same tick, so only one of them drives the train.
                        LoadStationRunningData(iCurrentStationId, iNextStationId);
                        // Reset so the dwell at the next stop counts its door steps from zero
                        // again.
                        iTrainArrivalTime = 0;
                        tmrRunningControl.Enabled = true;
                        tmrStopRunning.Enabled = false;
                    }
                }
                else
                {
                    // These door steps assume STOP_TIMES is above CLOSE_DOOR_TIMES. Otherwise the
                    // counter reaches STOP_TIMES first and one or both door changes never happen.
                    if (iTrainArrivalTime == OPEN_DOOR_TIMES)//大约等待3秒开门
                    {
                        iOpenDoorTrigger = 1;
                    }

                    if (iTrainArrivalTime == CLOSE_DOOR_TIMES)
                    {
                        iOpenDoorTrigger = 0;//大约过了12秒关门
                    }
                    iTrainArrivalTime += 1;
                    // Copies the stop into the current station id on every dwell step. Only the
                    // first write changes the value.
                    iCurrentStationId = iNextStationId;
                }
            }
            else if (iRunDirection == 2)    //下行
            {
                iTrainRunningStatus = 0;
                labTrainStatus.Text = LABEL_TRAIN_STATUS + LABEL_STOP;
                pnlRunningBackground.BackColor = Color.Orange;

                if (iTrainArrivalTime == STOP_TIMES)
                {
                    // Downstream ids fall toward the terminal. Example: next 4 and terminal 1 make
                    // next 3.
                    if (iNextStationId > iTerminalStationId)
                    {
                        iNextStationId -= 1;
                        // As upstream, iCurrentStationId already holds the station the train
                        // stands at.
                        LoadStationRunningData(iCurrentStationId, iNextStationId);
                        iTrainArrivalTime = 0;
                        tmrRunningControl.Enabled = true;
                        tmrStopRunning.Enabled = false;
                    }
                }
                else
                {
                    if (iTrainArrivalTime == OPEN_DOOR_TIMES)//大约等待3秒开门
                    {
                        iOpenDoorTrigger = 1;
                    }

                    if (iTrainArrivalTime == CLOSE_DOOR_TIMES)
                    {
                        iOpenDoorTrigger = 0;//大约过了12秒关门
                    }
                    // Counter and current station are updated exactly as in the upstream branch.
                    iTrainArrivalTime += 1;
                    iCurrentStationId = iNextStationId;
                }
            }
        }

        /// <summary>
        /// 加载站间运行数据
        /// </summary>
        private void LoadStationRunningData(int currentStationId, int nextStationId)
        {
            // Both branches reset the travelled distance, door side and progress bar. They differ
            // only in the door side section read and in the order of the ids in the Distance key.
            if (iRunDirection == 1)     //上行
            {
                labCurrentStationName.Text = iniTmsParam.ReadString("StationList", currentStationId.ToString(), string.Empty);
                labNextStationName.Text = iniTmsParam.ReadString("StationList", nextStationId.ToString(), string.Empty);
                // The distance must be back at 0 before tmrRunningControl is turned on again.
                // Otherwise the running timer would compare against the old segment's position.
                lCurrentStationDistance = 0;
                // The door side is read for the next station from the upstream section. 4 is used
                // when the key is missing.
                iNextStationOpenDoorSide = iniTmsParam.ReadInt("OpenDoorSideUpstream", nextStationId.ToString(), 4);
                labNextStationOpenDoorSide.Text = LoadOpenDoorSideWords(iNextStationOpenDoorSide);
                // The key is "current-next". Upstream the next id is the higher one, so going from
                // 3 to 4 reads "3-4". A missing key gives 0, a zero-length segment that the
                // running timer ends on its first tick.
                lRunDistanceUpstream = iniTmsParam.ReadInt("Distance", currentStationId.ToString() + "-" + nextStationId.ToString(), 0);
                // The progress bar is scaled to the run distance, so it is full when
                // lCurrentStationDistance reaches it.
                pbrRunningArea.Maximum = Convert.ToInt32(lRunDistanceUpstream);
                pbrRunningArea.Value = 0;
            }
            else if (iRunDirection == 2)//下行
            {
                labCurrentStationName.Text = iniTmsParam.ReadString("StationList", currentStationId.ToString(), string.Empty);
                labNextStationName.Text = iniTmsParam.ReadString("StationList", nextStationId.ToString(), string.Empty);
                lCurrentStationDistance = 0;
                // Downstream door sides come from a separate section, so the same station can open
                // on a different side in each direction.
                iNextStationOpenDoorSide = iniTmsParam.ReadInt("OpenDoorSideDownstream", nextStationId.ToString(), 4);
                labNextStationOpenDoorSide.Text = LoadOpenDoorSideWords(iNextStationOpenDoorSide);
                // The ids are reversed, so going downstream from 4 to 3 reads the same "3-4" entry
                // as going upstream from 3 to 4. One distance entry per station pair serves both
                // directions.
                lRunDistanceDownstream = iniTmsParam.ReadInt("Distance", nextStationId.ToString() + "-" + currentStationId.ToString(), 0);
                pbrRunningArea.Maximum = Convert.ToInt32(lRunDistanceDownstream);
                pbrRunningArea.Value = 0;
            }
        }

        /// <summary>
        /// 加载开门侧描述
        /// </summary>
        /// <returns></returns>
        private string LoadOpenDoorSideWords(int openDoorSide)
        {
            string sOpenDoorSideWords = string.Empty;
            // The int is cast to OpenDoorSide. A value matching none of the four listed members,
            // including one not defined in the enum, falls through to the default case.
            switch ((OpenDoorSide)openDoorSide)
            {
                case OpenDoorSide.LeftSide:
                    sOpenDoorSideWords = LABEL_NEXT_STATION_OPEN_DOOR_SIDE + LABEL_OPEN_DOOR_LEFT_SIDE;
                    break;
                case OpenDoorSide.RightSide:
                    sOpenDoorSideWords = LABEL_NEXT_STATION_OPEN_DOOR_SIDE + LABEL_OPEN_DOOR_RIGHT_SIDE;
                    break;
                case OpenDoorSide.BothOpen:
                    sOpenDoorSideWords = LABEL_NEXT_STATION_OPEN_DOOR_SIDE + LABEL_OPEN_BOTH_DOOR;
                    break;
                case OpenDoorSide.BothClose:
                    sOpenDoorSideWords = LABEL_NEXT_STATION_OPEN_DOOR_SIDE + LABEL_CLOSE_BOTH_DOOR;
                    break;
                default:
                    // The default gives the close-both label on its own, without the next-station
                    // prefix that the four named cases add.
                    sOpenDoorSideWords = LABEL_CLOSE_BOTH_DOOR;
                    break;
            }
            return sOpenDoorSideWords;
        }
        #endregion
        #region "状态设置操作"
        /// <summary>
        /// 获取解门状态
        /// </summary>
        private void GetDoorUnlocked()
        {
            // clbDoorUnlock holds one checklist per carriage. Item i of list r becomes
            // iDoorUnlock[r, i]: 1 when checked, 0 when not. Every item is rewritten, so
            // unchecking clears an earlier 1. The array needs at least as many columns as the
            // longest list has items.
            for (int iRowOperate = 0; iRowOperate < iCarriageCount; iRowOperate++)
            {
                for (int i = 0; i < clbDoorUnlock[iRowOperate].Items.Count; i++)
                {
                    if (clbDoorUnlock[iRowOperate].GetItemChecked(i))
                    {
                        iDoorUnlock[iRowOperate, i] = 1;
                    }
                    else
                    {
                        iDoorUnlock[iRowOperate, i] = 0;
                    }
                }
            }
        }

        /// <summary>
        /// 获取烟感状态
        /// </summary>
        private void GetSmokeAlarm()
        {
            // Same copy into iSmokeAlarm, but only over the first iCarriageCount - 2 lists.
            // Example: 6 carriages read lists 0 to 3.
            for (int iRowOperate = 0; iRowOperate < iCarriageCount - 2; iRowOperate++)
            {
                for (int i = 0; i < clbSmokeAlarm[iRowOperate].Items.Count; i++)
                {
                    if (clbSmokeAlarm[iRowOperate].GetItemChecked(i))
                    {
                        iSmokeAlarm[iRowOperate, i] = 1;
                    }
                    else
                    {
                        iSmokeAlarm[iRowOperate, i] = 0;
                    }
                }
            }
        }
        #endregion
        #region "控件响应操作"
        /// <summary>
        /// 调整列车速度
        /// </summary>
        private void tbrAdjustingSpeed_Scroll(object sender, EventArgs e)
        {
            // Integer arithmetic truncates. Example: 36 km/h gives 36000 / 3600 = 10 m/s, and 50
            // km/h gives 50000 / 3600 = 13 m/s.
            iRunningSpeed = (tbrAdjustingSpeed.Value * 1000 / 3600);    //单位: m/s-km/h
            // The interval is milliseconds per metre: 10 m/s gives 100 ms and 13 m/s gives 76 ms.
            // Each running tick then stands for one metre.
            tmrRunningControl.Interval = Math.Abs(1000 / iRunningSpeed);//单位: ms
            // The tooltip position is made relative to the form by subtracting the form's location
            // from the screen mouse position.
            ttTrainSpeed.Show(tbrAdjustingSpeed.Value.ToString() + "km/h", this, MousePosition.X - this.Location.X, MousePosition.Y - this.Location.Y);
        }

        /// <summary>
        /// 接收列车ATC车载控制器有效设置
        /// </summary>
        private void ckbAtcVaild_CheckedChanged(object sender, EventArgs e)
        {
            // The handler mirrors the check state as 1 or 0 into a field and has no other logic.
            // The handlers below, down to ckbNextStationDistanceValid, follow the same pattern
            // with their own fields.
            if (ckbAtcVaild.Checked)
            {
                iAtcValid = 1;
            }
            else
            {
                iAtcValid = 0;
            }
        }

        /// <summary>
        /// 接收列车ATC日期时间有效设置
        /// </summary>
        private void ckbSystemDateTimeValid_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbSystemDateTimeValid.Checked)
            {
                iSystemDateTimeValid = 1;
            }
            else
            {
                iSystemDateTimeValid = 0;
            }
        }

        /// <summary>
        /// 设置手动广播
        /// </summary>
        private void ckbManualMode_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbManualMode.Checked)
            {
                iManualBroadcast = 1;
            }
            else
            {
                iManualBroadcast = 0;
            }
        }

        /// <summary>
        /// 设置起始站标识有效
        /// </summary>
        private void ckbStartingStationValid_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbStartingStationValid.Checked)
            {
                iStartingStationIdValid = 1;
            }
            else
            {
                iStartingStationIdValid = 0;
            }
        }

        /// <summary>
        /// 设置终点站标识有效
        /// </summary>
        private void ckbTerminalStationValid_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbTerminalStationValid.Checked)
            {
                iTerminalStationIdValid = 1;
            }
            else
            {
                iTerminalStationIdValid = 0;
            }
        }

        /// <summary>
        /// 设置当前站标识有效
        /// </summary>
        private void ckbCurrentStationValid_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbCurrentStationValid.Checked)
            {
                iCurrentStationIdValid = 1;
            }
            else
            {
                iCurrentStationIdValid = 0;
            }
        }

        /// <summary>
        /// 设置下一站标识有效
        /// </summary>
        private void ckbNextStationValid_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbNextStationValid.Checked)
            {
                iNextStationIdValid = 1;
            }
            else
            {
                iNextStationIdValid = 0;
            }
        }

        /// <summary>
        /// 设置当前站距离有效
        /// </summary>
        private void ckbCurrentStationDistanceValid_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbCurrentStationDistanceValid.Checked)
            {
                iCurrentStationDistanceValid = 1;
            }
            else
            {
                iCurrentStationDistanceValid = 0;
            }
        }

        /// <summary>
        /// 设置下一站距离有效
        /// </summary>
        private void ckbNextStationDistanceValid_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbNextStationDistanceValid.Checked)
            {
                iNextStationDistanceValid = 1;
            }
            else
            {
                iNextStationDistanceValid = 0;
            }
        }

        /// <summary>
        /// 修改数据发送间隔时间
        /// </summary>
        private void cmbSendInterval_SelectedValueChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected. The guard then leaves the interval
            // unchanged.
            if (cmbSendInterval.SelectedIndex >= 0)
            {
                // The item text must parse as a 16-bit integer. It is used as the interval of
                // tmrSendData in milliseconds.
                iSendDataInterval = Convert.ToInt16(cmbSendInterval.Items[cmbSendInterval.SelectedIndex]);
                // Written back to the ini under SendInterval/value and applied to the running
                // timer in the same step.
                iniTmsParam.WriteInt("SendInterval", "value", iSendDataInterval);
                tmrSendData.Interval = iSendDataInterval;
            }
        }

        /// <summary>
        /// 设置循环广播参数
        /// </summary>
        private void ckbCircleBroadcast_CheckedChanged(object sender, EventArgs e)
        {
            // Same 1/0 mirroring as the other checkboxes, here for iCircularBroadcast.
            if (ckbCircleBroadcast.Checked)
            {
                iCircularBroadcast = 1;
            }
            else
            {
                iCircularBroadcast = 0;
            }
        }

        /// <summary>
        /// 加载系统操作时间显示
        /// </summary>
        private void tmrSystemTime_Tick(object sender, EventArgs e)
        {
            // The date and time parts are kept in fields for use outside this handler. Each line
            // reads DateTime.Now separately.
            iYear = DateTime.Now.Year;       //2015
            iMonth = DateTime.Now.Month;     //9
            iDay = DateTime.Now.Day;         //15
            iHour = DateTime.Now.Hour;       //16
            iMin = DateTime.Now.Minute;      //33
            iSec = DateTime.Now.Second;      //35
            // The "d" and "T" formats give the short date and long time of the current culture, so
            // the shown text depends on the machine's regional settings.
            labSystemDatetime.Text = string.Format("{0:d}", DateTime.Now) + " " + string.Format("{0:T}", DateTime.Now); //2015/7/6 17:35:26        
        }

        /// <summary>
        /// 触发紧急广播操作
        /// </summary>
        private void btnEmergencyBroadcast_Click(object sender, EventArgs e)
        {
            // A selection is required because iEmergencyCode is set from the selected entry by
            // cmbEmergencyBroadcastList_SelectedIndexChanged.
            if (cmbEmergencyBroadcastList.SelectedIndex >= 0)
            {
                // A toggle rather than a pulse. The flag stays at 1 until clicked again, because
                // tmrTriggerControl_Tick does not clear it.
                if (iEmergencyTrigger == 0)
                {
                    iEmergencyTrigger = 1;
                    btnEmergencyBroadcast.Text = "停止紧急广播";
                }
                else if (iEmergencyTrigger == 1)
                {
                    iEmergencyTrigger = 0;
                    btnEmergencyBroadcast.Text = "开始紧急广播";
                }
            }
            else
            {
                MessageBox.Show("请选择紧急广播条目。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 触发预报站广播
        /// </summary>
        private void btnForecastingBroadcast_Click(object sender, EventArgs e)
        {
            // The next station is one past the current one in the direction of travel, kept inside
            // the control's limits. Example: upstream, current 5 gives next 6. At the limit the
            // next station is left unchanged.
            if (iRunDirection == 1)
            {
                if (nudCurrentStation.Value + 1 <= nudCurrentStation.Maximum)
                {
                    // Setting Value raises nudNextStation_ValueChanged, which already updates
                    // iManualNextStationId and its label. The lines below read all four controls
                    // again, so every manual id is current before the pulse.
                    nudNextStation.Value = Convert.ToInt16(nudCurrentStation.Value) + 1;
                }
            }
            else if (iRunDirection == 2)
            {
                if (nudCurrentStation.Value - 1 >= nudCurrentStation.Minimum)
                {
                    nudNextStation.Value = Convert.ToInt16(nudCurrentStation.Value) - 1;
                }
            }
            iManualStartStationId = Convert.ToInt16(nudStartStation.Value);
            iManualTerminalStationId = Convert.ToInt16(nudTerminalStation.Value);
            iManualCurrentStationId = Convert.ToInt16(nudCurrentStation.Value);
            iManualNextStationId = Convert.ToInt16(nudNextStation.Value);
            labCurrentStationName.Text = iniTmsParam.ReadString("StationList", iManualCurrentStationId.ToString(), "无当前站车站名称");
            labNextStationName.Text = iniTmsParam.ReadString("StationList", iManualNextStationId.ToString(), "无下一站车站名称");
            // The forecast pulse is cleared by the next tick of tmrTriggerControl.
            iForecastingTrigger = 1;
            tmrTriggerControl.Enabled = true;
            // The four broadcast buttons stay disabled until tmrTriggerControl_Tick enables them
            // again in manual mode, or until the stop button is pressed.
            btnForecastingBroadcast.Enabled = false;
            btnArrivalBroadcast.Enabled = false;
            btnSkipStationBroadcast.Enabled = false;
            btnEmergencyBroadcast.Enabled = false;
        }

        /// <summary>
        /// 触发进站广播
        /// </summary>
        private void btnArrivalBroadcast_Click(object sender, EventArgs e)
        {
            // The train is now at the station just forecast: the current station takes the next
            // station's value, and the next station is left as is. Example: current 5 and next 6
            // become 6 and 6.
            nudCurrentStation.Value = nudNextStation.Value;
            iManualStartStationId = Convert.ToInt16(nudStartStation.Value);
            iManualTerminalStationId = Convert.ToInt16(nudTerminalStation.Value);
            iManualCurrentStationId = Convert.ToInt16(nudCurrentStation.Value);
            iManualNextStationId = Convert.ToInt16(nudNextStation.Value);
            labCurrentStationName.Text = iniTmsParam.ReadString("StationList", iManualCurrentStationId.ToString(), "无当前站车站名称");
            labNextStationName.Text = iniTmsParam.ReadString("StationList", iManualNextStationId.ToString(), "无下一站车站名称");
            iArrivalTrigger = 1;
            // iTrainArrival is raised together with the arrival pulse, and the same trigger timer
            // tick clears both.
            iTrainArrival = 1;
            tmrTriggerControl.Enabled = true;
            btnForecastingBroadcast.Enabled = false;
            btnArrivalBroadcast.Enabled = false;
            btnSkipStationBroadcast.Enabled = false;
            btnEmergencyBroadcast.Enabled = false;
        }

        /// <summary>
        /// 触发跳站广播
        /// </summary>
        private void btnSkipStationBroadcast_Click(object sender, EventArgs e)
        {
            // Only raises the skip pulse; no station ids are read here.
            iSkipStationBroadcastTrigger = 1;
            tmrTriggerControl.Enabled = true;
            btnForecastingBroadcast.Enabled = false;
            btnArrivalBroadcast.Enabled = false;
            btnSkipStationBroadcast.Enabled = false;
            btnEmergencyBroadcast.Enabled = false;
        }

        /// <summary>
        /// 停止手动广播
        /// </summary>
        private void btnStopManualBroadcase_Click(object sender, EventArgs e)
        {
            // Unlike the other manual buttons, this one enables the broadcast buttons at once. The
            // stop flag itself is cleared on the next trigger timer tick.
            iManualBroadcastStop = 1;
            tmrTriggerControl.Enabled = true;
            btnForecastingBroadcast.Enabled = true;
            btnArrivalBroadcast.Enabled = true;
            btnSkipStationBroadcast.Enabled = true;
            btnEmergencyBroadcast.Enabled = true;
        }

        /// <summary>
        /// 触发信号恢复初始值
        /// </summary>
        private void tmrTriggerControl_Tick(object sender, EventArgs e)
        {
            // All pulse flags are cleared together, so each trigger is held high for one
            // interval of this timer only. The emergency broadcast is a toggle and is left as it
            // is. The timer then switches itself off, which makes it a one-shot.
            iForecastingTrigger = 0;
            iArrivalTrigger = 0;
            iSkipStationBroadcastTrigger = 0;
            iManualBroadcastStop = 0;
            iTrainArrival = 0;
            // Outside manual mode the broadcast buttons are left in whatever state they are in.
            if (enumRunningMode == RunningMode.ManualMode)
            {
                btnForecastingBroadcast.Enabled = true;
                btnArrivalBroadcast.Enabled = true;
                btnSkipStationBroadcast.Enabled = true;
                btnEmergencyBroadcast.Enabled = true;
            }
            tmrTriggerControl.Enabled = false;
        }

        /// <summary>
        /// 设置起始站
        /// </summary>
        private void btnSetRunningArea_Click(object sender, EventArgs e)
        {
            // The list index is 0-based and station ids are 1-based, so id = index + 1, and
            // terminal id T sits at index T - 1.
            if (clbStationList.SelectedIndex >= 0)
            {
                if (iRunDirection == 1)
                {
                    // Upstream the start must come before the terminal. Example: terminal 10
                    // accepts indexes 0 to 8, which is start ids 1 to 9.
                    if (clbStationList.SelectedIndex < iTerminalStationId - 1)
                    {
                        labSetStartingStation.Text = clbStationList.SelectedItem.ToString();
                        iStartingStationId = clbStationList.SelectedIndex + 1;
                        // In both directions the ini's StartingStationID keeps the lower-numbered
                        // end of the run: upstream the start, and downstream the terminal (see
                        // btnSetTerminalStation_Click).
                        iniTmsParam.WriteString("RunningArea", "StartingStationID", (clbStationList.SelectedIndex + 1).ToString());
                        iniTmsParam.WriteString("RunningArea", "StartingStation", clbStationList.SelectedItem.ToString());
                        // Keeps the manual terminal control above the chosen start.
                        nudTerminalStation.Minimum = iStartingStationId + 1;
                    }
                    else if (clbStationList.SelectedIndex == iTerminalStationId - 1)
                    {
                        MessageBox.Show("起始站与终点站不能选择同一个车站。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show("起始站不能选择终点站以后的车站。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else if (iRunDirection == 2)
                {
                    // Downstream the start must come after the terminal in the list, because ids
                    // fall as the train runs.
                    if (clbStationList.SelectedIndex > iTerminalStationId - 1)
                    {
                        labSetStartingStation.Text = clbStationList.SelectedItem.ToString();
                        iStartingStationId = clbStationList.SelectedIndex + 1;
                        // Downstream the start is the higher-numbered end, so it is written under
                        // the Terminal keys. This matches the lower-end rule of RunningArea.
                        iniTmsParam.WriteString("RunningArea", "TerminalStationID", (clbStationList.SelectedIndex + 1).ToString());
                        iniTmsParam.WriteString("RunningArea", "TerminalStation", clbStationList.SelectedItem.ToString());
                        // Keeps the manual terminal control below the chosen start.
                        nudTerminalStation.Maximum = iStartingStationId - 1;
                    }
                    else if (clbStationList.SelectedIndex == iTerminalStationId - 1)
                    {
                        MessageBox.Show("起始站与终点站不能选择同一个车站。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show("起始站不能选择终点站以后的车站。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            else
            {
                MessageBox.Show("请在左侧列表中选择一个有效的起始车站。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 设置终点站
        /// </summary>
        private void btnSetTerminalStation_Click(object sender, EventArgs e)
        {
            // Downstream the first station in the list may be the terminal.
            if (clbStationList.SelectedIndex >= 0)
            {
                if (iRunDirection == 1)
                {
                    // Upstream the terminal must come after the start. Example: start 3 accepts
                    // indexes 3 and up, which is ids 4 and up.
                    if (clbStationList.SelectedIndex > iStartingStationId - 1)
                    {
                        labSetTerminalStation.Text = clbStationList.SelectedItem.ToString();
                        iTerminalStationId = clbStationList.SelectedIndex + 1;
                        iniTmsParam.WriteString("RunningArea", "TerminalStationID", (clbStationList.SelectedIndex + 1).ToString());
                        iniTmsParam.WriteString("RunningArea", "TerminalStation", clbStationList.SelectedItem.ToString());
                        // Keeps the manual start control below the chosen terminal.
                        nudStartStation.Maximum = iTerminalStationId - 1;
                    }
                    else if (clbStationList.SelectedIndex == iStartingStationId - 1)
                    {
                        MessageBox.Show("起始站与终点站不能选择同一个车站。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show("终点站不能选择起始站站以前的车站。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else if (iRunDirection == 2)
                {
                    // Downstream the terminal must come before the start in the list.
                    if (clbStationList.SelectedIndex < iStartingStationId - 1)
                    {
                        labSetTerminalStation.Text = clbStationList.SelectedItem.ToString();
                        iTerminalStationId = clbStationList.SelectedIndex + 1;
                        // Downstream the terminal is the lower-numbered end, so it is stored under
                        // the Starting keys of RunningArea.
                        iniTmsParam.WriteString("RunningArea", "StartingStationID", (clbStationList.SelectedIndex + 1).ToString());
                        iniTmsParam.WriteString("RunningArea", "StartingStation", clbStationList.SelectedItem.ToString());
                        // Keeps the manual start control above the chosen terminal.
                        nudStartStation.Minimum = iTerminalStationId + 1;
                    }
                    else if (clbStationList.SelectedIndex == iStartingStationId - 1)
                    {
                        MessageBox.Show("起始站与终点站不能选择同一个车站。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show("终点站不能选择起始站站以前的车站。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            else
            {
                MessageBox.Show("请在左侧列表中选择一个有效的终点车站，第一站不能为终点站并且终点站要大于起始站。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 设置上行方向
        /// </summary>
        private void rdoUpStream_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on both radio buttons when the choice moves. The check on
            // Checked lets only the newly selected one act.
            if (rdoUpStream.Checked)
            {
                iRunDirection = 1;
                // The direction is saved to the ini under RunDirection/value as soon as it
                // changes.
                iniTmsParam.WriteInt("RunDirection", "value", iRunDirection);
                labStationListRunningDirection.Text = LABEL_UP_DIRECTION + " ↓";
            }
        }

        /// <summary>
        /// 设置下行方向
        /// </summary>
        private void rdoDownStream_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoDownStream.Checked)
            {
                iRunDirection = 2;
                iniTmsParam.WriteInt("RunDirection", "value", iRunDirection);
                labStationListRunningDirection.Text = LABEL_DOWN_DIRECTION + " ↑";
            }
        }

        /// <summary>
        /// 应用运行区间
        /// </summary>
        private void btnInitailizeSystem_Click(object sender, EventArgs e)
        {
            InitailizeConfiguration();
        }

        /// <summary>
        /// 选择越站车站,最多8个
        /// </summary>
        private void clbStationList_SelectedValueChanged(object sender, EventArgs e)
        {
            // The cap is the length of iStationSkipSign. When it is exceeded, the currently
            // selected item is unchecked, bringing the count back to the cap.
            if (clbStationList.CheckedItems.Count > iStationSkipSign.Length)
            {
                clbStationList.SetItemChecked(clbStationList.SelectedIndex, false);
                MessageBox.Show("最多可选择8个车站。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 应用越站
        /// </summary>
        private void btnSetSkipStation_Click(object sender, EventArgs e)
        {
            // Fills iStationSkipSign with the 1-based ids of the checked stations in list order
            // and pads the rest with 0. Example: checked indexes 2 and 5 give 3, 6, 0, 0 and so
            // on.
            for (int i = 0; i < iStationSkipSign.Length; i++)
            {
                if (i < clbStationList.CheckedIndices.Count)
                {
                    iStationSkipSign[i] = clbStationList.CheckedIndices[i] + 1;
                }
                else
                {
                    iStationSkipSign[i] = 0;
                }
            }
        }

        /// <summary>
        /// 设置手动模式起始站
        /// </summary>
        private void nudStartStation_ValueChanged(object sender, EventArgs e)
        {
            // The station name comes from the StationList section by id. A missing id leaves only
            // the label prefix.
            iManualStartStationId = Convert.ToInt16(nudStartStation.Value);
            labStartingStation.Text = LABEL_START_STATION + iniTmsParam.ReadString("StationList", iManualStartStationId.ToString(), string.Empty);
        }

        /// <summary>
        /// 设置手动模式终点站
        /// </summary>
        private void nudTerminalStation_ValueChanged(object sender, EventArgs e)
        {
            // Same lookup for the manual terminal. An empty name follows the label prefix when the
            // id is missing.
            iManualTerminalStationId = Convert.ToInt16(nudTerminalStation.Value);
            labTerminalStation.Text = LABEL_TERMINAL_STATION + iniTmsParam.ReadString("StationList", iManualTerminalStationId.ToString(), string.Empty);
        }

        /// <summary>
        /// 设置手动模式当前站
        /// </summary>
        private void nudCurrentStation_ValueChanged(object sender, EventArgs e)
        {
            iManualCurrentStationId = Convert.ToInt16(nudCurrentStation.Value);
            // A missing id shows the fixed no-name text instead of an empty label.
            labCurrentStationName.Text = iniTmsParam.ReadString("StationList", iManualCurrentStationId.ToString(), "无当前站车站名称");
        }

        /// <summary>
        /// 设置手动模式下一站
        /// </summary>
        private void nudNextStation_ValueChanged(object sender, EventArgs e)
        {
            iManualNextStationId = Convert.ToInt16(nudNextStation.Value);
            // Same lookup and fixed fallback text as the current station.
            labNextStationName.Text = iniTmsParam.ReadString("StationList", iManualNextStationId.ToString(), "无下一站车站名称");
        }

        /// <summary>
        /// 设置下一站开门侧
        /// </summary>
        private void cmbOpenDoorSide_SelectedIndexChanged(object sender, EventArgs e)
        {
            // dataConvert turns the combo text into a door side id. The next call to
            // LoadStationRunningData replaces this value with the one from the ini.
            iNextStationOpenDoorSide = dataConvert.OpenDoorSideID(cmbOpenDoorSide.Text);
            labNextStationOpenDoorSide.Text = LoadOpenDoorSideWords(iNextStationOpenDoorSide);
        }

        /// <summary>
        /// 触发开关门
        /// </summary>
        private void btnOpenDoorTrigger_Click(object sender, EventArgs e)
        {
            // A manual toggle of the shared door flag. The dwell steps in tmrStopRunning_Tick
            // write the same flag but leave this button's text as it is.
            if (iOpenDoorTrigger == 0)
            {
                iOpenDoorTrigger = 1;
                btnOpenDoorTrigger.Text = LABEL_CLOSE_DOOR;
            }
            else if (iOpenDoorTrigger == 1)
            {
                iOpenDoorTrigger = 0;
                btnOpenDoorTrigger.Text = LABEL_OPEN_DOOR;
            }
        }

        /// <summary>
        /// 设置30km标志
        /// </summary>
        private void ckb30kmTrigger_CheckedChanged(object sender, EventArgs e)
        {
            // Same 1/0 mirroring as the other checkboxes, for i30kmTrigger; ckb5kmTrigger below
            // does the same for i5kmTrigger.
            if (ckb30kmTrigger.Checked)
            {
                i30kmTrigger = 1;
            }
            else
            {
                i30kmTrigger = 0;
            }
        }

        /// <summary>
        /// 设置5km标志
        /// </summary>
        private void ckb5kmTrigger_CheckedChanged(object sender, EventArgs e)
        {
            if (ckb5kmTrigger.Checked)
            {
                i5kmTrigger = 1;
            }
            else
            {
                i5kmTrigger = 0;
            }
        }

        /// <summary>
        /// 重设窗口大小
        /// </summary>
        private void frmMain_Resize(object sender, EventArgs e)
        {
            // tabMain fills the form height less the control panel and a fixed 39 pixels.
            tabMain.Height = this.Height - pnlControlArea.Height - 39;
            // Both group boxes get half the width of the selected tab page. Index 2 and any higher
            // index use the monitoring page.
            switch (tabMain.SelectedIndex)
            {
                case 0:
                    grpSendData.Width = tpRunning.Width / 2;
                    grpReceiveData.Width = tpRunning.Width / 2;
                    break;
                case 1:
                    grpSendData.Width = tpConfig.Width / 2;
                    grpReceiveData.Width = tpConfig.Width / 2;
                    break;
                case 2:
                default:
                    grpSendData.Width = tpMonitoringData.Width / 2;
                    grpReceiveData.Width = tpMonitoringData.Width / 2;
                    break;
            }
        }

        /// <summary>
        /// 获取紧急广播类型代号
        /// </summary>
        private void cmbEmergencyBroadcastList_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] sEmergencyBroadcastValue = null;
            if (cmbEmergencyBroadcastList.SelectedIndex >= 0)
            {
                //此处count必须与remote.tms中芯片返回的EmergencyBroadcast[index]从1开始统一
                for (int iEmergencyBroadcastCount = 1; iEmergencyBroadcastCount <= iniTmsParam.ReadInt("EmergencyBroadcast", "count", 0); iEmergencyBroadcastCount++)
                {
                    // Text before the colon is compared with the selected item, and text after it
                    // becomes the code. Example: an entry ending in ":5" gives code 5. If no entry
                    // matches, iEmergencyCode keeps its previous value.
                    sEmergencyBroadcastValue = iniTmsParam.ReadString("EmergencyBroadcast", iEmergencyBroadcastCount.ToString(), "").Split(':');
                    if (cmbEmergencyBroadcastList.SelectedItem.ToString() == sEmergencyBroadcastValue[0])
                    {
                        iEmergencyCode = Convert.ToInt32(sEmergencyBroadcastValue[1]);
                        break;
                    }
                }
            }
        }
        #endregion
        #region "设备巡检"
        /// <summary>
        /// 处理设备地址，设备状态
        /// </summary>
        private void DealEquipmentStatus(byte[] receiveData, string networkInfor)
        {
            // An empty array is ignored.
            if (receiveData.Length > 0)
            {
                // The length test comes before the index, so short frames are skipped without an
                // out-of-range error. Only frames with byte 11 equal to 1 are logged, and only
                // while display is turned on.
                if (receiveData.Length > 11 && receiveData[11] == 1)
                {
                    // The log line is the time, the sender text in brackets and the frame as hex.
                    sReceiveDataLog = DateTime.Now.ToString("HH:mm:ss") + " [" + networkInfor + "]" + dataConvert.byteToHexStr(receiveData);
                    if (bShowReceiveDataCheck)
                    {
                        ShowReceiveDataLog(sReceiveDataLog);
                    }
                }

                // HEAD marks the start of a frame. Bytes 17 and 18 are compared with PROCESS_DATA
                // in reverse order, so the type field is stored low byte first.
                if ((receiveData.Length > 18
                    && receiveData[0] == HEAD   //报文起始符
                    && receiveData[17] == PROCESS_DATA[1]
                    && receiveData[18] == PROCESS_DATA[0]))
                {
                    // The caller's length test above 18 ensures that bytes 9 to 16, read while
                    // building the device row, exist.
                    ScanOnLineEquipment(receiveData);
                }
            }
        }

        /// <summary>
        /// 计算在线设备并加入列表
        /// </summary>
        private void ScanOnLineEquipment(byte[] processData)
        {
            // Byte 11 is the device type. Types not listed are skipped and never enter the grid.
            switch (processData[11])
            {
                case PISC_TYPE: //乘客信息系统主机
                    AddAllDeviceOnLineList(processData, DEVICE_NAME_PISC);
                    break;
                case DCP_TYPE: //列车显示屏
                    AddAllDeviceOnLineList(processData, DEVICE_NAME_DCP);
                    break;
                case DESTINATION_LED_TYPE: //目的地信息显示器
                    AddAllDeviceOnLineList(processData, DEVICE_NAME_DESTINATION_LED);
                    break;
                case PASSENGER_LED_TYPE: //乘客向导信息显示器
                    AddAllDeviceOnLineList(processData, DEVICE_NAME_PASSENGER_LED);
                    break;
                case AMPLIFIER_TYPE: //广播装置
                    AddAllDeviceOnLineList(processData, DEVICE_NAME_AMPLIFIER);
                    break;
                case MAP_TYPE: //动态地图
                    AddAllDeviceOnLineList(processData, DEVICE_NAME_MAP);
                    break;
                case ALERTOR_TYPE: //本地火灾警报接口单元
                    AddAllDeviceOnLineList(processData, DEVICE_NAME_ALERTOR);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 加入全部设备在线列表
        /// </summary>
        private void AddAllDeviceOnLineList(byte[] processData, string deviceName)
        {
            bool sameDeviceSign = false;
            int iDeviceId = 0;
            string sDeviceIpAddress = string.Empty;
            int iDeviceTrainNumber = 0;

            // Byte 12 is the device id. A device is identified by its name and id together.
            iDeviceId = processData[12];
            if (dgvEquipmentInspection.RowCount > 0)
            {
                // Linear scan of the grid that stops at the first row with the same name and id.
                for (int i = 0; i < dgvEquipmentInspection.RowCount; i++)
                {
                    if (dgvEquipmentInspection.Rows[i].Cells[0].Value.ToString() == deviceName 
                        & Convert.ToInt16(dgvEquipmentInspection.Rows[i].Cells[1].Value) == iDeviceId)
                    {
                        sameDeviceSign = true;
                        break;
                    }
                }
            }
            // Only new devices get a row. An existing row is not updated, so a later change of
            // address or train number is not shown.
            if (!sameDeviceSign)
            {
                DataGridViewRow dgvrDevicePerformance = new DataGridViewRow();
                // The address is built from bytes 16 down to 13. Example: bytes 13 to 16 holding
                // 10, 0, 168, 192 give 192.168.0.10.
                sDeviceIpAddress = (processData[16].ToString() + "."
                                    + processData[15].ToString() + "."
                                    + processData[14].ToString() + "."
                                    + processData[13].ToString());
                // The train number is stored low byte first: byte 9 is the low byte and byte 10
                // the high byte. Example: 0x34 and 0x12 give 0x1234 = 4660.
                iDeviceTrainNumber = ((processData[10] << 8)
                                    | processData[9]);
                // Invoke runs the row insertion on the thread that owns the grid and waits until
                // it is done.
                Invoke(new MethodInvoker(() =>
                {
                    dgvEquipmentInspection.Rows.Add(dgvrDevicePerformance);
                    dgvEquipmentInspection.Rows[dgvEquipmentInspection.RowCount - 1].Cells[0].Value = deviceName;
                    dgvEquipmentInspection.Rows[dgvEquipmentInspection.RowCount - 1].Cells[1].Value = iDeviceId.ToString();
                    dgvEquipmentInspection.Rows[dgvEquipmentInspection.RowCount - 1].Cells[2].Value = iDeviceTrainNumber.ToString();
                    dgvEquipmentInspection.Rows[dgvEquipmentInspection.RowCount - 1].Cells[3].Value = sDeviceIpAddress;
                }));
            }
        }

        /// <summary>
        /// 处理乘务室设备状态
        /// </summary>
        private void DealDriverCageEquipmentStatus(byte equipmentStatus, DriverCageEquipmentStatus driverCageEquipmentStatus)
        {
            // Bits 0 to 4 each map to one status field, and bits 5 to 7 are ignored. Example: 0x05
            // sets bits 0 and 2, so the PISC and destination LED fields become 1 and the other
            // three become 0.
            for (int bitOperator = 0; bitOperator < 8; bitOperator++)
            {
                if (((equipmentStatus >> bitOperator) & 1) == 1)       //1为故障
                {
                    switch (bitOperator)
                    {
                        case 0:
                            driverCageEquipmentStatus.iPiscStatus = 1; //乘客信息系统主机
                            break;
                        case 1:
                            driverCageEquipmentStatus.iDcpStatus = 1;  //列车显示屏
                            break;
                        case 2:
                            driverCageEquipmentStatus.iD_LedStatus = 1;//目的地信息显示器
                            break;
                        case 3:
                            driverCageEquipmentStatus.iRecordingUnitStatus = 1;//存储单元
                            break;
                        case 4:
                            driverCageEquipmentStatus.iConnectionInterfaceStatus = 1;//连接接口
                            break;
                        default:
                            break;
                    }
                }
                else if (((equipmentStatus >> bitOperator) & 1) == 0)  //0为正常
                {
                    switch (bitOperator)
                    {
                        case 0:
                            driverCageEquipmentStatus.iPiscStatus = 0;
                            break;
                        case 1:
                            driverCageEquipmentStatus.iDcpStatus = 0;
                            break;
                        case 2:
                            driverCageEquipmentStatus.iD_LedStatus = 0;
                            break;
                        case 3:
                            driverCageEquipmentStatus.iRecordingUnitStatus = 0;
                            break;
                        case 4:
                            driverCageEquipmentStatus.iConnectionInterfaceStatus = 0;
                            break;
                        default:
                            break;
                    }
                }
            }
        }
        #endregion
        #region "数据监视"
        /// <summary>
        /// 在接收数据框顶部加入一行(可在接收线程中调用)
        /// </summary>
        private void ShowReceiveDataLog(string sDataLog)
        {
            // BeginInvoke queues the update on the UI thread without waiting. The newest line goes
            // on top, and the Text assignment raises txtReceiveData_TextChanged, which trims the
            // box.
            BeginInvoke(new MethodInvoker(() =>
            {
                txtReceiveData.Text = sDataLog + "\r\n" + txtReceiveData.Text;
            }));
        }

        /// <summary>
        /// 停止/开始显示接收数据
        /// </summary>
        private void btnStopShowReceiveData_Click(object sender, EventArgs e)
        {
            // Only controls whether DealEquipmentStatus logs new frames. Lines already shown stay
            // in the box.
            bShowReceiveDataCheck = !bShowReceiveDataCheck;
            if (bShowReceiveDataCheck)
            {
                btnStopShowReceiveData.Text = "停止显示";
            }
            else
            {
                btnStopShowReceiveData.Text = "开始显示";
            }
        }

        /// <summary>
        /// 发送数据框超过最大长度时删除最旧的数据
        /// </summary>
        private void txtSendData_TextChanged(object sender, EventArgs e)
        {
            CutDataLog(txtSendData);
        }

        /// <summary>
        /// 接收数据框超过最大长度时删除最旧的数据
        /// </summary>
        private void txtReceiveData_TextChanged(object sender, EventArgs e)
        {
            CutDataLog(txtReceiveData);
        }

        /// <summary>
        /// 从数据框末尾删除最旧的整行,使其不超过MaxLength
        /// </summary>
        private void CutDataLog(TextBox txtDataLog)
        {
            // MaxLength limits only what the user types, so text set in code can go past it; this
            // check trims such text.
            if (txtDataLog.TextLength > txtDataLog.MaxLength)
            {
                // Keeps the start of the text and drops the end. When new lines are put on top, as
                // ShowReceiveDataLog does, the end holds the oldest lines.
                string sDataLog = txtDataLog.Text.Substring(0, txtDataLog.MaxLength);
                // Cutting back to the last line break drops the partial line left at the cut.
                // Example: MaxLength 100, 130 characters and a last break at 92 leave 92
                // characters. The new Text raises TextChanged again, but the length is now within
                // MaxLength, so the check stops there.
                txtDataLog.Text = sDataLog.Substring(0, sDataLog.LastIndexOf("\r\n"));
            }
        }
        #endregion
    }
}

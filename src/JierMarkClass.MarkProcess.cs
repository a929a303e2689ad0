/*
 * Runs the per-card laser cutting cycle. ReadIOStatus first builds the looping mark data and the
 * preamble queues. It then polls the card's inputs, outputs and encoder, sleeping 5 ms between
 * passes, and starts, pauses, redirects or stops the worker thread according to the input pattern.
 * The worker, MarkProcess_MarkFly, streams the start preamble, then either the jump-line data or
 * the cut-in data, and then keeps rotating MarkProcessQD into the card in 256-packet rounds,
 * swapping in MarkProcessReplaceQD when a regenerated set is flagged. Shared boolean fields carry
 * state between the polling loop, the worker and CutStop, which clears them, aborts the worker and
 * can run the cut-out data.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using 极耳切割;

namespace 极耳切割
{
    public partial class JierMarkClass
    {
        /// <summary>
        /// Returns -1 straight away, after setting FormClassParam.bReady, if no mark data can be
        /// generated from the card. Otherwise it loops until bReadIO is cleared (CutStop does this)
        /// and then returns 0. Before the loop it sets bWork, which the start branch below
        /// requires, and raises output 0.
        /// </summary>
        public  int ReadIOStatus()
        {
            // Raw IO word from the card; it is reused for the input read and then the output read
            // on each pass.
            ulong bits = 0x00;
            int[] inputs = new int[16];
            int[] outputs = new int[16];
            int iTemp = 0;

            // Set when a start is handled and cleared when input 3 drops, so the pause state and
            // message are issued once per start.
            bool bTemp2 = false;
            // True means the shielded state has not yet been handled; the first pass with input 0
            // low handles it and clears this flag, and input 0 going high sets it again.
            bool bRed = true;

            // Arms the cancel branch on input 1 so it runs once; the next accepted start arms it
            // again.
            bool bWaitInput = true;
            bReadIO = true;
            int speed = 0;
            // The initial encoder read seeds jmcCoderAddrLast, so the first rewind check compares
            // against the real current position and not against zero.
            PCI_Mark_DirectInstruction.TKPCI_GetCoderAddrAndSpeed(jmcCardNum, ref jmcCoderAddr, ref speed);
            int jmcCoderAddrLast = jmcCoderAddr;
            // Counts consecutive passes in which the encoder position went backward while the line
            // was moving.
            int iCoderBack = 0;
            bJumpLine = false;
            bFirstProcess = true;
            // Fills MarkProcessQD from the card's object buffer; an empty result means there is
            // nothing to cut, so the loop is never entered.
            if (MarkProcess_MarkFly_Generate() < 0)
            {
                FormClassParam.bReady = true;
                return -1;
            }
            {

                // The preamble queues are built here, each generator called with both flag values,
                // before any start is accepted, so the worker only has to send ready packets.
                if (jmcOtherSettingParam.BCutOverEnable)
                {
                    CutOver_MarkFly_Generate(false);
                    CutOver_MarkFly_Generate(true);
                }
                MarkStart_MarkFly_Generate(true);
                MarkStart_MarkFly_Generate(false);
                MarkStart_WaitInput_Generate();

                // SaveData runs on a thread-pool task so polling starts without waiting for it.
                Task.Factory.StartNew(() =>
                {
                    SaveData(false);
                });

                bWork = true;
                FormClassParam.bReady = true;
                SetIOOutput(0, true);
                // sw times how long output 4 has been on; sw1 times how long the encoder has been
                // stopped, and IsCoderHealthy is true after a pass with speed at or below 1.
                Stopwatch sw = new Stopwatch();
                sw.Start();
                bool IsCoderHealthy = false;
                Stopwatch sw1 = new Stopwatch();
                while (bReadIO)
                {
                    // Each bit i is isolated with the mask 2^i and shifted back to 0 or 1. For
                    // example, bits = 0b101 gives inputs[0]=1, inputs[1]=0 and inputs[2]=1.
                    PCI_Mark_DirectInstruction.TKPCI_GetIOStatus_In(jmcCardNum, ref bits);
                    for (int i = 0; i < 15; i++)
                    {
                        int aa = 0;
                        aa = (int)Math.Pow(2, i);
                        aa = ((aa & (int)bits) >> i);
                        if (aa == 1)
                        {
                            inputs[i] = 1;
                        }
                        else
                        {
                            inputs[i] = 0;
                        }
                    }
                    // The same array instance is assigned on every pass, so holders of jmcInputs
                    // see the values change in place.
                    jmcInputs = inputs;
                    PCI_Mark_DirectInstruction.TKPCI_GetIOStatus_Out(jmcCardNum, ref bits);
                    for (int i = 0; i < 15; i++)
                    {
                        int aa = 0;
                        aa = (int)Math.Pow(2, i);
                        aa = ((aa & (int)bits) >> i);
                        if (aa == 1)
                        {
                            outputs[i] = 1;
                        }
                        else
                        {
                            outputs[i] = 0;
                        }
                    }
                    jmcOutputs = outputs;

                    // Output 4 is turned off once it has been seen on for more than 100 ms. The
                    // stopwatch restarts whenever the output is off, so timing begins at the first
                    // pass that sees it on, with about 5 ms resolution from the loop sleep.
                    if (Convert.ToBoolean(outputs[4]))
                    {
                        if (sw.ElapsedMilliseconds > 100)
                        {
                            SetIOOutput(4, false);
                            sw.Restart();
                        }
                    }
                    else
                    {
                        sw.Restart();
                    }
                    // Input 0 enables the card; when it is low, the shield branch below runs once
                    // instead of any of the start, jump or cancel handling.
                    if (Convert.ToBoolean(inputs[0]))
                    {
                        bRed = true;
                        // Input 1 cancels processing: it pauses, disarms both jump flags, stops
                        // the worker, turns the laser off and clears the card's encoder address.
                        // continue skips this pass's encoder speed and rewind bookkeeping.
                        if (Convert.ToBoolean(inputs[1]) && bWaitInput)
                        {
                            bWaitInput = false;
                            jmcPause = true;
                            bCutOut = false;
                            bCutOutLine = false;
                            bCycle = false;
                            bWork = true;
                            // Each worker stop follows the same pattern: abort, poll IsAlive every
                            // 1 ms and log a stall message about every 21 polls, drop the
                            // reference, then MySetStop. MySetStop is called only when a worker
                            // existed.
                            if (thCard != null)
                            {
                                thCard.Abort();
                                int counter = 0;
                                while (thCard.IsAlive)
                                {
                                    counter++;
                                    if (counter > 20)
                                    {
                                        Tools.AddMessage("清除发送线程卡顿", jmcCardNum == 0 ? Log.LogType.Card0 : Log.LogType.Card1, Color.Red);
                                        counter = 0;
                                    }
                                    Thread.Sleep(1);
                                }
                                thCard = null;
                                MySetStop();
                            }
                            FormClassParam.fcTKForm.StatusShow("未加工", Color.Red, jmcCardNum);
                            Tools.AddMessage($"{jmcLaserName}加工信号取消", jmcMainType, Color.Red);
                            Tools.AddMessage($"{jmcLaserName}加工信号取消", jmcIOType, Color.Red);
                            CloseLaser();
                            PCI_Mark_DirectInstruction.TKPCI_SetClearCoderAddr(jmcCardNum);
                            continue;
                        }
                        // Input 4 going low ends the straight-line jump and re-arms bCutOutLine,
                        // so the next rise of input 4 is handled again.
                        if (!Convert.ToBoolean(inputs[4]) && !bCutOutLine)
                        {
                            bCutOutLine = true;
                            bJumpLine = false;
                            Tools.AddMessage($"{jmcLaserName}直线跳胶过程结束", jmcMainType, Color.OrangeRed);
                            Tools.AddMessage($"{jmcLaserName}直线跳胶过程结束", jmcIOType, Color.OrangeRed);
                        }
                        // Input 2 going low ends the glue jump and re-arms bCutOut, so the next
                        // rise of input 2 is handled again.
                        if (!Convert.ToBoolean(inputs[2]) && !bCutOut)
                        {
                            bCutOut = true;
                            Tools.AddMessage($"{jmcLaserName}跳胶过程结束", jmcMainType, Color.OrangeRed);
                            Tools.AddMessage($"{jmcLaserName}跳胶过程结束", jmcIOType, Color.OrangeRed);
                        }
                        // Input 2 high while armed begins a glue jump. It needs output 7 on when
                        // no line jump is active (bCutOutLine true), and no output check when a
                        // line jump is active. Because the input 4 branch is an else-if, input 4
                        // is not examined on passes where this condition holds.
                        if (Convert.ToBoolean(inputs[2]) && bCutOut)
                        {
                            if (bCutOutLine && Convert.ToBoolean(outputs[7]))
                            {
                                // bCycle stays true here, unlike on cancel, and bCutOut is cleared
                                // so this branch runs once per rise of input 2.
                                jmcPause = true;
                                bCutOut = false;
                                bCycle = true;
                                if (thCard != null)
                                {
                                    thCard.Abort();
                                    int counter = 0;
                                    while (thCard.IsAlive)
                                    {
                                        counter++;
                                        if (counter > 20)
                                        {
                                            Tools.AddMessage("清除发送线程卡顿", jmcCardNum == 0 ? Log.LogType.Card0 : Log.LogType.Card1, Color.Red);
                                            counter = 0;
                                        }
                                        Thread.Sleep(1);
                                    }
                                    thCard = null;
                                    MySetStop();
                                }

                                Tools.AddMessage($"{jmcLaserName}跳胶开始", jmcMainType, Color.OrangeRed);
                                Tools.AddMessage($"{jmcLaserName}跳胶开始", jmcIOType, Color.OrangeRed);
                                FormClassParam.fcTKForm.StatusShow("跳胶中", Color.OrangeRed, jmcCardNum);
                                bFlyLine = false;
                                bJumpLine = false;
                                // With cut-out enabled the card runs the direct cut-out data;
                                // otherwise only the laser outputs are dropped.
                                if (jmcOtherSettingParam.BCutOutEnable)
                                {
                                    CutOut_Directly(jmcCardNum);
                                }
                                else
                                {
                                    CloseLaser();
                                }
                            }
                            else
                            {
                                // Reached when output 7 is off or a line jump is active; only the
                                // line-jump case starts a glue jump, so output 7 off with no line
                                // jump does nothing on this pass.
                                if (!bCutOutLine)
                                {
                                    jmcPause = true;
                                    bCutOut = false;
                                    bCycle = true;
                                    if (thCard != null)
                                    {
                                        thCard.Abort();
                                        int counter = 0;
                                        while (thCard.IsAlive)
                                        {
                                            counter++;
                                            if (counter > 20)
                                            {
                                                Tools.AddMessage("清除发送线程卡顿", jmcCardNum == 0 ? Log.LogType.Card0 : Log.LogType.Card1, Color.Red);
                                                counter = 0;
                                            }
                                            Thread.Sleep(1);
                                        }
                                        thCard = null;
                                        MySetStop();
                                    }
                                    Tools.AddMessage($"{jmcLaserName}跳胶开始", jmcMainType, Color.OrangeRed);
                                    Tools.AddMessage($"{jmcLaserName}跳胶开始", jmcIOType, Color.OrangeRed);
                                    FormClassParam.fcTKForm.StatusShow("跳胶中", Color.OrangeRed, jmcCardNum);
                                    bFlyLine = false;
                                    bJumpLine = false;
                                    if (jmcOtherSettingParam.BCutOutEnable)
                                    {
                                        CutOut_Directly(jmcCardNum);
                                    }
                                    else
                                    {
                                        CloseLaser();
                                    }
                                }
                            }
                        }
                        else if (Convert.ToBoolean(inputs[4]) && bCutOutLine)
                        {
                            // bCutOut false means a glue jump is in progress, so this path
                            // switches that jump to the straight-line jump without checking output
                            // 7.
                            if (!bCutOut)
                            {
                                bFlyLine = true;
                                jmcPause = true;
                                bCutOutLine = false;
                                bCycle = true;
                                if (thCard != null)
                                {
                                    thCard.Abort();
                                    int counter = 0;
                                    while (thCard.IsAlive)
                                    {
                                        counter++;
                                        if (counter > 20)
                                        {
                                            Tools.AddMessage("清除发送线程卡顿", jmcCardNum == 0 ? Log.LogType.Card0 : Log.LogType.Card1, Color.Red);
                                            counter = 0;
                                        }
                                        Thread.Sleep(1);
                                    }
                                    thCard = null;
                                    MySetStop();
                                }
                                Tools.AddMessage($"{jmcLaserName}跳切转切直线跳胶开始", jmcMainType, Color.OrangeRed);
                                Tools.AddMessage($"{jmcLaserName}跳切转切直线开始", jmcIOType, Color.OrangeRed);
                                FormClassParam.fcTKForm.StatusShow("跳切转切直线跳胶中", Color.OrangeRed, jmcCardNum);
                                // bJumpLine makes the next worker send the jump-line data instead
                                // of the cut-in data. bWork false blocks the start branch until
                                // something sets it true again.
                                bJumpLine = true;
                                Cut_MarkFly_JumpLine();
                                bWork = false;
                            }
                            else
                            {
                                // Without a glue jump in progress, a line jump (cut-off) starts
                                // only while output 7 is on.
                                if (Convert.ToBoolean(outputs[7]))
                                {
                                    bFlyLine = true;
                                    jmcPause = true;
                                    bCutOutLine = false;
                                    bCycle = true;
                                    if (thCard != null)
                                    {
                                        thCard.Abort();
                                        int counter = 0;
                                        while (thCard.IsAlive)
                                        {
                                            counter++;
                                            if (counter > 20)
                                            {
                                                Tools.AddMessage("清除发送线程卡顿", jmcCardNum == 0 ? Log.LogType.Card0 : Log.LogType.Card1, Color.Red);
                                                counter = 0;
                                            }
                                            Thread.Sleep(1);
                                        }
                                        thCard = null;
                                        MySetStop();
                                    }
                                    Tools.AddMessage($"{jmcLaserName}切断跳胶开始", jmcMainType, Color.OrangeRed);
                                    Tools.AddMessage($"{jmcLaserName}切断跳胶开始", jmcIOType, Color.OrangeRed);
                                    FormClassParam.fcTKForm.StatusShow("切断跳胶中", Color.OrangeRed, jmcCardNum);
                                    bJumpLine = true;
                                    Cut_MarkFly_JumpLine();
                                    bWork = false;
                                }
                            }
                        }
                        else if (Convert.ToBoolean(inputs[3]) && !Convert.ToBoolean(inputs[2]) && !Convert.ToBoolean(inputs[4]) && !Convert.ToBoolean(inputs[1]) && bWork)
                        {
                            byte cardstate = 0;
                            PCI_Mark_DirectInstruction.TKPCI_SetCardState(jmcCardNum, cardstate);
                            jmcPause = false;
                            bWaitInput = true;
                            if (thCard != null)
                            {
                                thCard.Abort();
                                int counter = 0;
                                while (thCard.IsAlive)
                                {
                                    counter++;
                                    if (counter > 20)
                                    {
                                        Tools.AddMessage("清除发送线程卡顿", jmcCardNum == 0 ? Log.LogType.Card0 : Log.LogType.Card1, Color.Red);
                                        counter = 0;
                                    }
                                    Thread.Sleep(1);
                                }
                                thCard = null;
                                MySetStop();
                            }
                            // bCycle must be true before the thread starts, or the worker's send
                            // loop would exit after one pass.
                            bCycle = true;
                            bWork = false;
                            bCutLine = true;
                            FormClassParam.fcTKForm.StatusShow("运行中", Color.Green, jmcCardNum);
                            Tools.AddMessage($"{jmcLaserName}极耳切割开始", jmcMainType, Color.Green);
                            Tools.AddMessage($"{jmcLaserName}极耳切割开始", jmcIOType, Color.Green);
                            thCard = new Thread(MarkProcess_MarkFly);
                            thCard.IsBackground = true;
                            thCard.Start();
                            bCutOut = true;
                            bCutOutLine = true;
                            bTemp2 = true;
                        }
                        else if (!Convert.ToBoolean(inputs[3]) & bTemp2)
                        {
                            bTemp2 = false;
                            byte cardstate = 0x04;
                            PCI_Mark_DirectInstruction.TKPCI_SetCardState(jmcCardNum, cardstate);
                            FormClassParam.fcTKForm.StatusShow("暂停中", Color.YellowGreen, jmcCardNum);
                            Tools.AddMessage($"{jmcLaserName}暂停中", jmcMainType, Color.YellowGreen);
                            Tools.AddMessage($"{jmcLaserName}暂停中", jmcIOType, Color.YellowGreen);
                        }
                    }
                    else if (bRed)
                    {
                        bRed = false;
                        jmcPause = true;
                        bCutOut = false;
                        bCutOutLine = false;
                        bCycle = false;
                        bWork = true;
                        if (thCard != null)
                        {
                            thCard.Abort();
                            while (thCard.IsAlive) Thread.Sleep(1);
                            thCard = null;
                        }

                        MySetStop();
                        CloseLaser();
                        bTemp2 = false;
                        FormClassParam.fcTKForm.StatusShow("已屏蔽", Color.Red, jmcCardNum);
                        Tools.AddMessage($"{jmcLaserName}已屏蔽", jmcMainType, Color.Red);
                        Tools.AddMessage($"{jmcLaserName}已屏蔽", jmcIOType, Color.Red);
                        PCI_Mark_DirectInstruction.TKPCI_SetClearCoderAddr(jmcCardNum);
                    }
                    // Speed is the raw encoder speed divided by FCoderMul and multiplied by 6. For
                    // example, a raw value of 400 with FCoderMul 40 gives 60. Reaching 79 or more
                    // logs an overspeed message on every pass that stays above it.
                    iTemp = 0;
                    PCI_Mark_DirectInstruction.TKPCI_GetCoderAddrAndSpeed(jmcCardNum, ref jmcCoderAddr, ref iTemp);
                    jmcPipelineSpeed = (float)iTemp / jmcOtherSettingParam.FCoderMul * 6;
                    if (jmcPipelineSpeed >= 79)
                    {
                        Tools.AddMessage($"*****卡{jmcCardNum}速度超限*****,当前速度：{jmcPipelineSpeed}", Log.LogType.main, Color.Red);
                    }
                    // A flash-out is logged when speed rises above 5 after a stopped spell (speed
                    // at or below 1) that lasted under 100 ms. Speeds between 1 and 5 neither end
                    // nor check a stopped spell.
                    if (jmcPipelineSpeed > 1)
                    {
                        if (IsCoderHealthy && jmcPipelineSpeed > 5)
                        {
                            if (sw1.ElapsedMilliseconds < 100)
                            {
                                Tools.AddMessage($"*****卡{jmcCardNum}编码器速度闪断*****,当前速度：{jmcPipelineSpeed}", Log.LogType.main, Color.Red);
                            }
                            IsCoderHealthy = false;
                        }
                    }
                    else
                    {
                        if (!IsCoderHealthy)
                        {
                            sw1.Restart();
                        }
                        IsCoderHealthy = true;
                    }
                    // A rewind is logged when the position decreased on two consecutive moving
                    // passes. For example, positions 1000, 990 and 980 give counts 1 and 2, which
                    // logs and resets the count; any non-decreasing pass resets it to 0.
                    if ((iTemp / jmcOtherSettingParam.FCoderMul) >= 1 && jmcCoderAddrLast > jmcCoderAddr)
                    {
                        iCoderBack++;
                        if (iCoderBack == 2)
                        {
                            Tools.AddMessage($"*****倒带记录*****,当前编码器位置：{jmcCoderAddr}，上次编码器位置：{jmcCoderAddrLast}", jmcCardNum == 0 ? Log.LogType.Card0 : Log.LogType.Card1, Color.Red);
                            iCoderBack = 0;
                        }
                    }
                    else
                    {
                        iCoderBack = 0;
                    }
                    jmcCoderAddrLast = jmcCoderAddr;
                    // The sleep sets the polling period; input edges shorter than about 5 ms may
                    // not be seen.
                    Thread.Sleep(5);
                }
                return 0;
            }
        }
        /// <summary>
        /// Reads the card's object buffer into jmcDatas128K (iDatasIndex rows of 131072 bytes) and
        /// cuts each row into 256 packets of 512 bytes. It keeps every packet of the full rows and,
        /// of the last row, only the first ceil(jmcIAddrIndex/512) packets; for example, 1300 gives
        /// 3. bReplace picks the target queue. It returns 0 and sets bMarkProcessGenerate when the
        /// target is non-empty, and -1 otherwise, including when iDatasIndex is 0.
        /// </summary>
        public  int MarkProcess_MarkFly_Generate(bool bReplace = false)
        {
            // The flag is cleared before the queues are refilled, so the worker's swap check
            // cannot pick up the replacement queue while it is being built.
            bMarkProcessGenerate = false;
            jmcListPointF.Clear();
            DatasTransmit(jmcCardNum, false, false);
            int iDatasIndex = 0;
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GetDatas(jmcCardNum);
            PCI_Mark_BufferInstruction.TKPCI_GetObjectBufferDatas(jmcCardNum, jmcDatas128K, ref iDatasIndex);

            byte[] datasTemp = new byte[512];
            int transientDatasCount = (int)Math.Ceiling((double)jmcIAddrIndex / 512);
            // Both queues are emptied whichever one is being filled; the running worker sends from
            // its own clone, so its current cycle is unaffected.
            MarkProcessReplaceQD.Clear();
            MarkProcessQD.Clear();
            for (int index = 0; index < iDatasIndex; index++)
            {
                for (int num = 0; num < 256; num++)
                {
                    // A new array is made for each packet because the queue stores references;
                    // refilling one array would make every queued entry hold the last packet.
                    datasTemp = new byte[512];
                    for (int i = 0; i < 512; i++)
                    {
                        datasTemp[i] = jmcDatas128K[index, 512 * num + i];
                    }
                    if (index == iDatasIndex - 1 && num < transientDatasCount)
                    {
                        if (bReplace)
                            MarkProcessReplaceQD.Enqueue(datasTemp);
                        else
                            MarkProcessQD.Enqueue(datasTemp);
                    }
                    else if (index != iDatasIndex - 1)
                    {
                        if (bReplace)
                            MarkProcessReplaceQD.Enqueue(datasTemp);
                        else
                            MarkProcessQD.Enqueue(datasTemp);
                    }
                }
            }
            if (bReplace)
            {
                if (MarkProcessReplaceQD.Count > 0)
                {
                    bMarkProcessGenerate = true;
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            else
            {
                if (MarkProcessQD.Count > 0)
                {
                    bMarkProcessGenerate = true;
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
        }
        /// <summary>
        /// Sends a clone of jmcWaitStartQD, so the stored queue stays intact for the next start. A
        /// packet goes out whenever card state bit 0 is clear; the loop spins without sleeping
        /// until the clone is empty, then logs the elapsed time.
        /// </summary>
        public void Cut_MarkFly_CodeIssue(string path, Log.LogType type)
        {
            ulong bits = 0x00;
            byte[] bDatas;
            Queue queue = (Queue)jmcWaitStartQD.Clone();
            Stopwatch sw = new Stopwatch();
            sw.Restart();
            while (queue.Count > 0)
            {
                PCI_Mark_BufferInstruction.TKPCI_GetCardState(jmcCardNum, ref bits);
                if ((bits & 1) == 0)
                {
                    bDatas = (byte[])queue.Dequeue();
                    PCI_Mark_DirectInstruction.TKPCI_SendBufferDatasToCard(jmcCardNum, bDatas);
                }
            }
            sw.Stop();
            Tools.AddMessage(path + "直线跳切数据下发时间" + sw.ElapsedMilliseconds.ToString("f0") + "ms", type, Color.Green);
        }
        /// <summary>
        /// Worker thread body. It checks that card state bits 1 and 2 (values 2 and 4) are both set
        /// before sending anything; otherwise it logs, shows a message box and exits, leaving
        /// bCycle as it was.
        /// </summary>
        void MarkProcess_MarkFly()
        {
            Log.LogType type = jmcCardNum == 0 ? Log.LogType.Card0 : Log.LogType.Card1;
            byte[] bDatas = new byte[512];
            ulong bits = 0x00;
            // Number of preamble packets modulo 256. The first cyclic round starts its counter
            // there, so preamble plus first round fill whole 256-packet blocks. For example, 300
            // preamble packets give 44, and the first round sends 212, for 512 in all.
            int iCoderSendBackFlag = 0;
            Tools.AddMessage(jmcLaserName + "**********切割流程开始，生成数据**********", type, Color.Green);
            PCI_Mark_BufferInstruction.TKPCI_GetCardState(jmcCardNum, ref bits);
            if ((bits & 2) != 2 || !((bits & 4) == 4))
            {
                string str = $"卡{jmcCardNum}中有数据残余，请停止切割后，再点开始切割按钮";
                Tools.AddMessage(str, type, Color.Red);
                MessageBox.Show(str);
                return;
            }
            Tools.AddMessage(jmcLaserName + "开光数据开始生成下发", type, Color.Green);
            MarkStart_MarkFly(jmcLaserName + "", type, ref iCoderSendBackFlag);
            // bJumpLine, set by the polling loop's line-jump branches, chooses the jump-line data
            // over the cut-in data for this run.
            if (bJumpLine)
            {
                Tools.AddMessage(jmcLaserName + "直线跳切数据开始生成下发", type, Color.Green);
                Cut_MarkFly_CodeIssue(jmcLaserName + "", type);
                iCoderSendBackFlag = (jmcMarkStartNoPointQD.Count + jmcWaitStartQD.Count) % 256;
            }
            else
            {
                if (jmcOtherSettingParam.BCutOverEnable && !bFlyLine)
                {
                    Tools.AddMessage(jmcLaserName + "切入数据开始生成下发", type, Color.Green);
                    CutOver_MarkFly(jmcLaserName + "", type);
                }
                else
                {
                    // bFlyLine suppresses the cut-in for a single run; it is cleared here so the
                    // next run sends the cut-in again when that is enabled.
                    bFlyLine = false;
                }
                if (bFirstProcess)
                {
                    iCoderSendBackFlag = (jmcMarkStartQD.Count + jmcCutOverQD.Count) % 256;
                }
                else
                {
                    iCoderSendBackFlag = (jmcMarkStartNoPointQD.Count + jmcWaitCutOverQD.Count) % 256;
                }
            }
            // Later starts in the same session use the no-point and wait variants of the preamble;
            // CutStop sets this back to true.
            bFirstProcess  = false;

            // A replacement generated before this start is adopted at once, and the new data is
            // saved on a background task.
            if (bMarkProcessGenerate && MarkProcessReplaceQD.Count > 0)
            {
                MarkProcessQD = (Queue)MarkProcessReplaceQD.Clone();
                Tools.AddMessage("极耳数据变更1", type, Color.Blue);
                Task.Factory.StartNew(() =>
                {
                    SaveData(true);
                });
            }
            // The worker sends from a clone so MarkProcessQD can be replaced by other code. Each
            // sent packet is enqueued again at the tail, so the clone rotates and its count stays
            // constant.
            Queue queue = (Queue)MarkProcessQD.Clone();
            bMarkProcessGenerate = false;
            int iCount = 1;
            jmc128kSendTime = 0;
            Stopwatch sw1 = new Stopwatch();
            Stopwatch sw0 = new Stopwatch();
            int marknum = 0;
            int num = queue.Count;
            // Each pass with card state bit 0 clear sends one round of (256 - iCoderSendBackFlag)
            // packets; a busy card only sets the log and send flags. The loop runs until bCycle is
            // cleared or the thread is aborted.
            do
            {
                PCI_Mark_BufferInstruction.TKPCI_GetCardState(jmcCardNum, ref bits);
                if ((bits & 1) == 0)
                {
                    bSendDataToCard = true;
                    sw1.Restart();
                    for (int i = iCoderSendBackFlag; i < 256; i++)
                    {
                        sw0.Restart();
                        bDatas = (byte[])queue.Dequeue();
                        PCI_Mark_DirectInstruction.TKPCI_SendBufferDatasToCard(jmcCardNum, bDatas);
                        queue.Enqueue(bDatas);
                        sw0.Stop();
                        if (sw0.ElapsedMilliseconds > 10)
                        {
                            Tools.AddMessage(jmcLaserName + "极耳循环数据第" + (i + 1) + "个512数据下发---下发时间" + sw1.ElapsedMilliseconds.ToString("f0") + "ms", type, Color.Green);
                            Tools.AddMessage(jmcLaserName + "*******************************ERROR******************************", type, Color.Green);
                        }
                        marknum++;
                        // marknum counts packets since the last full pass over the data; num is
                        // the packet count of one data set. For example, with num = 600 the
                        // boundary comes part-way through the third round. A pending replacement
                        // is swapped in only at this boundary, so a set is never mixed with the
                        // new data.
                        if (marknum == num)
                        {
                            Tools.AddMessage(jmcLaserName + "极耳EA下发完成", type, Color.Green);
                            marknum = 0;
                            if (bMarkProcessGenerate)
                            {
                                MarkProcessQD = (Queue)MarkProcessReplaceQD.Clone();
                                queue = (Queue)MarkProcessQD.Clone();
                                Task.Factory.StartNew(() =>
                                {
                                    SaveData(true);
                                });
                                Tools.AddMessage("极耳数据变更2", type, Color.Blue);
                                bMarkProcessGenerate = false;
                                num = queue.Count;
                            }
                        }
                    }
                    sw1.Stop();
                    if (sw1.ElapsedMilliseconds > 40)
                    {
                        Tools.AddMessage(jmcLaserName + "极耳循环数据第" + (iCount) + "个128k数据下发---下发时间" + sw1.ElapsedMilliseconds.ToString("f0") + "ms", type, Color.Green);
                        Tools.AddMessage(jmcLaserName + "*******************************ERROR******************************", type, Color.Green);
                    }
                    iCount++;

                    // Keeps the longest round time seen since this worker started.
                    if (jmc128kSendTime < sw1.ElapsedMilliseconds)
                    {
                        jmc128kSendTime = (int)sw1.ElapsedMilliseconds;
                    }
                }
                else
                {
                    FormClassParam.fcBoolWriteLog = true;
                    bSendDataToCard = true;
                }
                // After the first round, later rounds send all 256 packets.
                iCoderSendBackFlag = 0;
                Thread.Sleep(1);
            } while (bCycle);
        }
        /// <summary>
        /// Sends jmcMarkStartQD on the first run of a session and jmcMarkStartNoPointQD afterwards,
        /// each as a clone. It waits on card state bit 0 with a spin loop and logs the elapsed
        /// time.
        /// </summary>
        public void MarkStart_MarkFly(string path, Log.LogType type, ref int num)
        {
            ulong bits = 0x00;
            byte[] bDatas;
            Queue queue;
            if (bFirstProcess)
            {
                queue = (Queue)jmcMarkStartQD.Clone();
            }
            else
            {
                queue = (Queue)jmcMarkStartNoPointQD.Clone();
            }
            Stopwatch sw = new Stopwatch();
            sw.Restart();
            while (queue.Count > 0)
            {
                PCI_Mark_BufferInstruction.TKPCI_GetCardState(jmcCardNum, ref bits);
                if ((bits & 1) == 0)
                {
                    bDatas = (byte[])queue.Dequeue();
                    PCI_Mark_DirectInstruction.TKPCI_SendBufferDatasToCard(jmcCardNum, bDatas);
                }
            }
            sw.Stop();
            Tools.AddMessage(path + "出光数据下发时间" + sw.ElapsedMilliseconds.ToString("f0") + "ms", type, Color.Green);
        }
        /// <summary>
        /// Sends the cut-in data: jmcCutOverQD on the first run and jmcWaitCutOverQD afterwards,
        /// with the same clone and spin-wait scheme.
        /// </summary>
        public void CutOver_MarkFly(string path, Log.LogType type)
        {
            ulong bits = 0x00;
            byte[] bDatas;
            Queue queue;
            if (bFirstProcess)
            {
                queue = (Queue)jmcCutOverQD.Clone();
            }
            else
            {
                queue = (Queue)jmcWaitCutOverQD.Clone();
            }
            Stopwatch sw = new Stopwatch();
            sw.Restart();
            while (queue.Count > 0)
            {
                PCI_Mark_BufferInstruction.TKPCI_GetCardState(jmcCardNum, ref bits);
                if ((bits & 1) == 0)
                {
                    bDatas = (byte[])queue.Dequeue();
                    PCI_Mark_DirectInstruction.TKPCI_SendBufferDatasToCard(jmcCardNum, bDatas);
                }
            }
            sw.Stop();
            Tools.AddMessage(path + "切入数据下发时间" + sw.ElapsedMilliseconds.ToString("f0") + "ms", type, Color.Green);
        }
        /// <summary>
        /// Sends a clone of jmcCutLineQD to the card with the same spin-wait on state bit 0, then
        /// logs the time taken.
        /// </summary>
        public void CutLine_MarkFly(string path, Log.LogType type)
        {
            ulong bits = 0x00;
            byte[] bDatas;
            Queue queue = (Queue)jmcCutLineQD.Clone();
            Stopwatch sw = new Stopwatch();
            sw.Restart();
            while (queue.Count > 0)
            {
                PCI_Mark_BufferInstruction.TKPCI_GetCardState(jmcCardNum, ref bits);
                if ((bits & 1) == 0)
                {
                    bDatas = (byte[])queue.Dequeue();
                    PCI_Mark_DirectInstruction.TKPCI_SendBufferDatasToCard(jmcCardNum, bDatas);
                }
            }
            sw.Stop();
            Tools.AddMessage(path + "直线数据下发时间" + sw.ElapsedMilliseconds.ToString("f0") + "ms", type, Color.Green);
        }
        /// <summary>
        /// Builds a one-bit mask and a value with that bit set or clear. For example, iMask 27 with
        /// true gives mask and value 0x8000000; with false the value is 0.
        /// </summary>
        public void SetIOOutput(int iMask, bool bValue)
        {
            ulong iValueMask = (ulong)1 << iMask;
            ulong iValue = (ulong)(bValue ? 1 : 0) << iMask;
            PCI_Mark_DirectInstruction.TKPCI_SetIOStatus_Out(jmcCardNum, iValue, iValueMask);
        }
        /// <summary>
        /// Drops outputs 27 and 28 through CloseLaser, then outputs 0 to 15.
        /// </summary>
        public void CloseAllIO16()
        {
            CloseLaser();
            for (int i = 0; i < 16; i++)
                SetIOOutput(i, false);
        }
        public void CloseRedLight()
        {
            SetIOOutput(29, false);
        }
        /// <summary>
        /// Writes b to outputs 27 and 28; the default false turns both off, and true turns both on.
        /// </summary>
        public void CloseLaser(bool b = false)
        {
                SetIOOutput(27, b);
                SetIOOutput(28, b);
        }
        /// <summary>
        /// 停止按钮停止函数
        /// </summary>
        /// <param name="iCardNum"></param>
        /// <param name="Send">是否发送停止切割脉冲</param>
        public void CutStop(int iCardNum, bool Send = true)
        {
            // Order matters: the flags are cleared first so the polling loop and the worker's send
            // loop exit. The worker is then aborted and outputs are dropped. Cut-out runs only if
            // it is enabled, Send is true and a worker had actually been running.
            Tools.AddMessage("执行切出过程", iCardNum == 0 ? Log.LogType.Card0 : Log.LogType.Card1, Color.Blue);
            bWork = false;
            bCycle = false;
            bReadIO = false;
            bJumpLine = false;
            // Resetting bFirstProcess makes the next session start with the first-run preamble
            // queues.
            bFirstProcess = true;
            bool bThread = false;
            bSendDataToCard = false;
            if (thCard != null)
            {
                bThread = true;
                thCard.Abort();
                while (thCard.IsAlive) Thread.Sleep(1);
                thCard = null;
                FormClassParam.fcBoolWriteLog = true;
            }

            MySetStop();
            CloseAllIO16();
            if (jmcOtherSettingParam.BCutOutEnable & Send & bThread)
            {
                MySetStop();
                ulong bits = 0x00;
                if (bConnect)
                {
                    PCI_Mark_BufferInstruction.TKPCI_GetCardState(iCardNum, ref bits);
                    // The cut-out is sent only when card state bits 1 and 2 are both set.
                    // Afterwards the method waits, with no time limit, until both are set again.
                    if ((bits & 2) == 2 && (bits & 4) == 4)
                    {
                        CutOut(jmcCardNum);
                        bool b = true;
                        do
                        {
                            PCI_Mark_BufferInstruction.TKPCI_GetCardState(iCardNum, ref bits);
                            if ((bits & 2) == 2 && (bits & 4) == 4)
                            {
                                b = false;
                            }
                            Thread.Sleep(1);
                        } while (b);
                        Tools.AddMessage(string.Format("停止按钮切出数据执行完毕"), iCardNum == 0 ? Log.LogType.Card0 : Log.LogType.Card1, Color.Blue);
                    }
                    else
                    {
                        MessageBox.Show("数据未清除完全");
                        Tools.AddMessage($"停止切割按钮时，卡{iCardNum}数据未清完", Log.LogType.Error, Color.Red);
                    }
                }
                else
                {
                    // Without a connection the card state cannot be read, so the cut-out is sent
                    // without the check or the wait.
                    CutOut(jmcCardNum);
                }
            }
            // Signals that the card may be started again.
            FormClassParam.bReady = true;
        }
        /// <summary>
        /// Allocates 1000 rows of 131072 bytes (256 packets of 512), about 131 MB.
        /// MarkProcess_MarkFly_Generate reads into this array, so it must exist first.
        /// </summary>
        public void InitArray()
        {
            jmcDatas128K = new Byte[1000, 131072];
        }
        public void ClearArray()
        {
            // Zeroes every byte of every row but keeps the allocation.
            Array.Clear(jmcDatas128K, 0, jmcDatas128K.Length);
        }
        /// <summary>
        /// Sets every file path under the scheme folder and loads each parameter file in turn. It
        /// then reads the card version word and keeps the bits above the low four. For example,
        /// 0x35 gives 3.
        /// </summary>
        public void InitParam(string path)
        {
            jmcSchemePath = path;
            jmcDatPath = path + "\\MarkFly.dat";
            jmcStaticCutPath = path + "\\Preview.dat";
            jmcOSPPath = path + "\\OtherSettingParam.xml";
            OSParamInit(jmcOSPPath);
            jmcPPPath = path + "\\PowerParam.xml";
            PowerParamInit(jmcPPPath);
            jmcLSPath = path + "\\LaserParam.xml";
            LaserParamInit(jmcLSPath);
            jmcLCPath = path + "\\LensCalParam.xml";
            LensCalParamInit(jmcLCPath);
            jmcJPPath = path + "\\JiPianParam.xml";
            JiPianParamInit(jmcJPPath);
            jmcLogPath = path + "\\Log.txt";
            jmcMHPath = path + "\\MarkHoleParam.xml";
            MHParamInit(jmcMHPath);
            jmcLPPath = path + "\\LadderParam.xml";
            LadderParamInit(jmcLPPath);
            ulong bits = 0x00;
            PCI_Mark_DirectInstruction.TE200_GetCardVersion(jmcCardNum, ref bits);
            iCardVersion = (int)(bits >> 4);
        }
        /// <summary>
        /// A failed ladder load is rethrown unchanged, so it stops InitParam before the card
        /// version is read.
        /// </summary>
        void LadderParamInit(string path)
        {
            try
            {
                jmcLadderParam = new LadderParam();
                FormXmlManager.LoadLadderParam(path, ref jmcLadderParam);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// A failed power load is only shown in a message box; InitParam goes on, and
        /// jmcCutParamList stays whatever the loader left, starting from the new empty list.
        /// </summary>
        void PowerParamInit(string path)
        {
            try
            {
                jmcCutParamList = new List<PowerCutParam>();
                FormXmlManager.LoadPowerParam(path, ref jmcCutParamList);
            }
            catch (Exception)
            {
                MessageBox.Show($"加载xml参数异常，路径：{path}");
            }
        }
    }
}

/*
 * Holds the state of one laser card in the cutting machine: its flags, queues of command byte
 * buffers, parameter structs, file paths and per-card log queues. Card 0 gets the Main1/IO1 log
 * types and the first laser name, and any other card number gets the second set. SaveData writes
 * the MarkStart, CutOver and MarkProcess queues into a folder named for the day and the time, and
 * prunes day folders older than five days. Cut_MarkFly_JumpLine and CutOut_Directly each clear
 * output 7, load the cut-over power and frequency into slot 5, and bring the scanner back to the
 * optic offset. Each then starts MarkProcess_MarkFly on a background thread held in thCard.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using 极耳切割.Forms;

namespace 极耳切割
{
	public partial class JierMarkClass
	{
		public bool bConnect = false;

		public bool bReadIO = false;

		public bool bCutOut = true;

		public bool bWork = false;

		private bool bCutLine = true;

		/// <summary>
		/// Holds at most one buffer, because MarkStart_WaitInput_Generate clears it before it
		/// enqueues its new buffer.
		/// </summary>
		private Queue jmcWaitStartQD = new Queue();

		public bool bFlyLine = false;

		private bool bJumpLine = false;

		public bool bCutOutLine = true;

		private bool bFirstProcess = true;

		private bool bCycle = true;

		/// <summary>
		/// SaveData writes this queue to MarkProcess.data, or to MarkProcess1.data when it is
		/// called with bChange set.
		/// </summary>
		private Queue MarkProcessQD = new Queue();

		private Queue MarkProcessReplaceQD = new Queue();

		private bool bMarkProcessGenerate = false;

		private Queue jmcCutLineQD = new Queue();

		public int jmc128kSendTime = 0;

		/// <summary>
		/// SaveData writes this queue to MarkSart.data. It works on a clone, so the live queue
		/// keeps its items.
		/// </summary>
		private Queue jmcMarkStartQD = new Queue();

		private Queue jmcMarkStartNoPointQD = new Queue();

		public Queue jmcCutOverQD = new Queue();

		public Queue jmcWaitCutOverQD = new Queue();

		public Queue jmcCutOutQD = new Queue();

		public List<PowerCutParam> jmcCutParamList;

		public int jmcCardNum;

		public JiPianParam jmcJiPianParam;

		public JiPianParam2 jmcJiPianParam2;

		public LaserParam jmcLaserParam;

		public ELW_MARK_PEN jmcMarkPen;

		public LensCalParam jmcLensCalParam;

		public MarkHoleParam jmcMarkHoleParam;

		public OtherSettingParam jmcOtherSettingParam;

		public SetPowerParam jmcSetPowerParam;

		public LaserTypeParam jmcLaserTypeParam;

		private JierObject jmcLocationHole;

		public byte[,] jmcDatas128K;

		public List<JierSizeParams> jmcJiErSizeParams;

		public List<JierSizeParams> jmcTabSizeParams;

		public IOParam jmcIOParam;

		public ELW_OPTIC_SETTING jmcOpticParam;

		public string jmcSchemePath;

		public string jmcExcelPath;

		public string jmcDatPath;

		public string jmcPFPath;

		public string jmcPPPath;

		public string jmcJPPath;

		public string jmcLSPath;

		public string jmcLCPath;

		public string jmcMHPath;

		public string jmcIOPath;

		public string jmcSSPath;

		public string jmcOSPPath;

		public string jmcStaticCutPath;

		public XMLHelper jmcXMLObj;

		public List<JierObject> jmcListJierObj;

		public SpeedSetting jmcSpeedSetting;

		public Thread jmcThreadSaveDat;

		/// <summary>
		/// Set by Cut_MarkFly_JumpLine and CutOut_Directly to the thread they start. A later call
		/// replaces the reference without waiting for the earlier thread to finish.
		/// </summary>
		private Thread thCard;

		public List<TKPCI_SetPower> jmcListSetPower;

		public List<Queue> jmcQueueSetPower;

		public UserControl_TrackPreview jmcTrackPreview;

		public List<PointF> jmcListPointF;

		public string jmcLogPath;

		public bool bModify;

		public int jmcIAddrIndex;

		public Queue<byte[]> jmcQueueData;

		public bool jmcBReplace;

		public float jmcFMidPoint;

		public float jmcFCutOutStart;

		public string jmcLPPath;

		public LadderParam jmcLadderParam;

		public List<int> jmcLadderSpeed;

		public PowerFreParamForm jmcPfpForm;

		public List<List<TKPCI_SetPower>> jmcListsSetPower;

		public WasteCutParam jmcWasteCutParam;

		public bool jmcStartPro;

		public bool jmcPause;

		public int jmcStaticDelay;

		public int iOpenLaserPoints;

		public int iCloseLaserPoints;

		public float jmcIncrementLen;

		public int[] jmcInputs;

		public int[] jmcOutputs;

		public string jmcLaserName;

		public Log.LogType jmcMainType;

		public Log.LogType jmcIOType;

		public Queue<Log.LogItem> jmcMainMessages;

		public Queue<Log.LogItem> jmcIOMessages;

		public Queue<Log.LogItem> jmcCommMessages;

		public TabsForm jmcTabsForm;

		private Queue tempCutOut;

		public int jmcCoderAddr;

		public float jmcPipelineSpeed;

		private Thread thReadOutputs;

		private Thread thCutOut;

		public static string MarkStartFX;

		public static string MarkStartFY;

		public bool jmcCoderLineError;

		public List<List<TKPCI_ObjectList>> jmcJiPianList;

		private double dnum = 0.0;

		private bool bDataFirst = true;

		public bool bSendDataToCard = false;

		public int iCardVersion = 0;

		/// <summary>
		/// Creates the lists and message queues and stores the card number. The parameter structs,
		/// paths and threads keep their default values until they are assigned elsewhere.
		/// </summary>
		public JierMarkClass(int card)
		{
			this.jmcListJierObj = new List<JierObject>();
			this.jmcSpeedSetting = default(SpeedSetting);
			this.jmcListSetPower = new List<TKPCI_SetPower>();
			this.jmcJiErSizeParams = new List<JierSizeParams>();
			this.jmcListPointF = new List<PointF>();
			this.jmcCutParamList = new List<PowerCutParam>();
			this.jmcQueueSetPower = new List<Queue>();
			this.jmcLadderSpeed = new List<int>();
			this.jmcJiPianList = new List<List<TKPCI_ObjectList>>();
			this.jmcListsSetPower = new List<List<TKPCI_SetPower>>();
			// SetPower fills this same list, so its table is group 0 (slots 1-10) of MarkStart.
			this.jmcListsSetPower.Add(this.jmcListSetPower);
			this.jmcCardNum = card;
			this.jmcMainType = card == 0 ? Log.LogType.Main1 : Log.LogType.Main2;
			this.jmcIOType = card == 0 ? Log.LogType.IO1 : Log.LogType.IO2;
			this.jmcLaserName = ((card == 0) ? "正极激光" : "负极激光");
			this.jmcMainMessages = new Queue<Log.LogItem>();
			this.jmcIOMessages = new Queue<Log.LogItem>();
			this.jmcCommMessages = new Queue<Log.LogItem>();
		}

		/// <summary>
		/// Sends the card's stop instruction twice, 10 ms apart, and then logs that the card's data
		/// was cleared twice.
		/// </summary>
		private void MySetStop()
		{
			for (int i = 0; i < 2; i++)
			{
				PCI_Mark_DirectInstruction.TKPCI_SetStop(jmcCardNum);
				Thread.Sleep(10);
			}
			Tools.AddMessage(string.Format("清除卡{0}数据2次！！", jmcCardNum), jmcCardNum == 0 ? Log.LogType.Main1 : Log.LogType.Main2, Color.Blue);
		}

		/// <summary>
		/// Deletes each subfolder whose name parses as a date earlier than now minus daysToKeep.
		/// Folders whose names do not parse are kept. For example, with daysToKeep 5 the cutoff is
		/// five days back at the current time of day, so the folder for that day, which parses to
		/// midnight, is deleted, while the four newer day folders and today's are kept. Errors on
		/// one folder, and any error overall, are swallowed.
		/// </summary>
		private void CleanupOldFolders(string baseDirectory, int daysToKeep)
		{
			try
			{
				DateTime cutoffDate = DateTime.Now.AddDays(-daysToKeep);
				foreach (string subDirectory in Directory.GetDirectories(baseDirectory))
				{
					string folderName = Path.GetFileName(subDirectory);
					DateTime folderDate;
					if (DateTime.TryParse(folderName, out folderDate))
					{
						if (folderDate < cutoffDate)
						{
							try
							{
								Directory.Delete(subDirectory, true);
							}
							catch (Exception)
							{
							}
						}
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// With bChange false, appends the MarkStart, CutOver and MarkProcess queues to three
		/// files. With bChange true, it writes only the MarkProcess queue, to MarkProcess1.data.
		/// Any exception is swallowed, so a failed save is silently lost.
		/// </summary>
		private void SaveData(bool bChange = false)
		{
			try
			{
				DateTime now = DateTime.Now;
				// Card 0 is stored under folder 卡1 and card 1 under 卡2.
				string cardDir = string.Format(Application.StartupPath + "\\Data\\卡{0}", jmcCardNum + 1);
				string path = DateTime.Now.ToString("yyyy-MM-dd");
				string dayDir = Path.Combine(cardDir, path);
				if (!Directory.Exists(dayDir))
				{
					Directory.CreateDirectory(dayDir);
				}
				CleanupOldFolders(cardDir, 5);
				// The time folder has one-second resolution, so two saves within the same second
				// share a folder and append to the same files.
				string timeDir = Path.Combine(dayDir, now.ToString(" HH - mm - ss"));
				if (!Directory.Exists(timeDir))
				{
					Directory.CreateDirectory(timeDir);
				}
				Thread.Sleep(100);
				if (!bChange)
				{
					string markStartFile = Path.Combine(timeDir, "MarkSart.data");
					// Queue.Clone makes a shallow copy, so dequeuing the copy leaves
					// jmcMarkStartQD intact while the byte arrays themselves stay shared.
					Queue queue = (Queue)jmcMarkStartQD.Clone();
					if (!File.Exists(markStartFile))
					{
						File.Create(markStartFile).Close();
					}
					using (BinaryWriter binaryWriter = new BinaryWriter(File.Open(markStartFile, FileMode.Append)))
					{
						// The count is read once before the loop because each Dequeue shrinks the
						// queue.
						int count = queue.Count;
						for (int i = 0; i < count; i++)
						{
							byte[] datas = (byte[])queue.Dequeue();
							// Buffers are written raw, one after another, with no length prefix,
							// so the file is their plain concatenation.
							binaryWriter.Write(datas);
						}
					}
					string cutOverFile = Path.Combine(timeDir, "CutOver.data");
					queue = (Queue)jmcCutOverQD.Clone();
					if (!File.Exists(cutOverFile))
					{
						File.Create(cutOverFile).Close();
					}
					using (BinaryWriter binaryWriter2 = new BinaryWriter(File.Open(cutOverFile, FileMode.Append)))
					{
						int count2 = queue.Count;
						for (int j = 0; j < count2; j++)
						{
							byte[] datas2 = (byte[])queue.Dequeue();
							binaryWriter2.Write(datas2);
						}
					}
					string processFile = Path.Combine(timeDir, "MarkProcess.data");
					queue = (Queue)MarkProcessQD.Clone();
					if (!File.Exists(processFile))
					{
						File.Create(processFile).Close();
					}
					using (BinaryWriter binaryWriter3 = new BinaryWriter(File.Open(processFile, FileMode.Append)))
					{
						int count3 = queue.Count;
						for (int k = 0; k < count3; k++)
						{
							byte[] datas3 = (byte[])queue.Dequeue();
							binaryWriter3.Write(datas3);
						}
					}
				}
				else
				{
					string changedProcessFile = Path.Combine(timeDir, "MarkProcess1.data");
					Queue queue2 = (Queue)MarkProcessQD.Clone();
					if (!File.Exists(changedProcessFile))
					{
						File.Create(changedProcessFile).Close();
					}
					using (BinaryWriter binaryWriter4 = new BinaryWriter(File.Open(changedProcessFile, FileMode.Append)))
					{
						int count4 = queue2.Count;
						for (int l = 0; l < count4; l++)
						{
							byte[] datas = (byte[])queue2.Dequeue();
							binaryWriter4.Write(datas);
						}
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Static and writes to TK7100.SavePath, so calls for either card go to the same file.
		/// </summary>
		private static void SaveDataToFile(byte[] data)
		{
			if (!File.Exists(TK7100.SavePath))
			{
				File.Create(TK7100.SavePath).Close();
			}
			// Data is appended, so repeated calls build one growing file at TK7100.SavePath.
			using (BinaryWriter binaryWriter = new BinaryWriter(File.Open(TK7100.SavePath, FileMode.Append)))
			{
				binaryWriter.Write(data);
			}
		}

		/// <summary>
		/// Builds a 512-byte buffered-command block. Each call appends its command at offset buflen
		/// and advances it, in this order: a start marker, two input reads, a coder clear and two
		/// coder waits.
		/// </summary>
		private void MarkStart_WaitInput_Generate()
		{
			byte[] array = new byte[512];
			int buflen = 0;
			PCI_Mark_BufferInstruction.TKPCI_BufferCommand_SetCmdSignStart(jmcCardNum, array, ref buflen);
			PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GetInPut(jmcCardNum, 0, 0, 20, 20, array, ref buflen);
			PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GetInPut(jmcCardNum, 128, 0, 20, 20, array, ref buflen);
			PCI_Mark_BufferInstruction.TKPCI_BufferCommand_ClrCoder(jmcCardNum, array, ref buflen);
			PCI_Mark_BufferInstruction.TKPCI_BufferSetCoderWait(jmcCardNum, 0, 0, array, ref buflen);
			PCI_Mark_BufferInstruction.TKPCI_BufferSetCoderWait(jmcCardNum, 0, 0, array, ref buflen);
			jmcWaitStartQD.Clear();
			// The whole 512-byte array is queued whatever length buflen reached, and buflen itself
			// is not kept.
			jmcWaitStartQD.Enqueue(array);
		}

		/// <summary>
		/// Runs as immediate instructions rather than through a queued buffer: it sets power, draws
		/// a line from the scanner's current point to the optic offset, and then starts the
		/// fly-mark thread.
		/// </summary>
		public void Cut_MarkFly_JumpLine()
		{
			int jmcCardNum = this.jmcCardNum;
			Tools.AddMessage(jmcLaserName + "立即指令跳切直线开始", jmcMainType, Color.Green);
			ELW_OPTIC_SETTING jmcOpticParam = this.jmcOpticParam;
			SetIOOutput(7, bValue: false);
			LadderParam jmcLadderParam = this.jmcLadderParam;
			OtherSettingParam jmcOtherSettingParam = this.jmcOtherSettingParam;	
			ELW_MARK_PEN jmcMarkPen = this.jmcMarkPen;
			TKPCI_Mark_Fly tKPCI_Mark_Fly = default(TKPCI_Mark_Fly);
			tKPCI_Mark_Fly.fCoderCount = 0f;
			tKPCI_Mark_Fly.fCoderLen = 0f;
			// Example: FPipelineSpeedMax 6000 gives 6000 / 60 / 100 = 1.0. fCodermul is the
			// reciprocal of FCoderMul, so an FCoderMul of 0 gives infinity.
			tKPCI_Mark_Fly.fCoder = (float)(this.jmcOtherSettingParam.FPipelineSpeedMax / 60.0 / 100.0);
			tKPCI_Mark_Fly.fCodermul = 1f / this.jmcOtherSettingParam.FCoderMul;
			TKPCI_SetPower jmcSetPowered = default(TKPCI_SetPower);
			// The ladder values written first are overwritten below. What is sent to slot 5 is
			// power min and max both at FCutOverPower, frequency min and max both at FCutOverFre,
			// pipeSpeed 120 and pipeSpeedMin 0.
			jmcSetPowered.pipeSpeedMin = jmcLadderParam.fFirstPipeS;
			jmcSetPowered.fPowerMin = jmcLadderParam.fFirstPowerM;
			jmcSetPowered.fPowerMin = jmcOtherSettingParam.FCutOverPower;
			jmcSetPowered.fPowerMax = jmcOtherSettingParam.FCutOverPower;
			jmcSetPowered.fFreqMin = jmcOtherSettingParam.FCutOverFre;
			jmcSetPowered.fFreqMax = jmcOtherSettingParam.FCutOverFre;
			jmcSetPowered.pipeSpeed = 120f;
			jmcSetPowered.pipeSpeedMin = 0.0f;
			TK7100.SetPowerAndFre(jmcCardNum, iCardVersion, 5, jmcSetPowered, tKPCI_Mark_Fly);
			PointF scanCurPoint = GetScanCurPoint2();
			if (jmcCardNum == 0)
			{
				Tools.AddMessage(string.Format("振镜位置fX：{0}, fY:{1}", scanCurPoint.X, scanCurPoint.Y), Log.LogType.Main1, Color.Green);
			}
			else
			{
				Tools.AddMessage(string.Format("振镜位置fX：{0}, fY:{1}", scanCurPoint.X, scanCurPoint.Y), Log.LogType.Main2, Color.Green);
			}
			TKPCI_Line tKPCI_Line = default(TKPCI_Line);
			tKPCI_Line.dStartX = scanCurPoint.X;
			tKPCI_Line.dStartY = scanCurPoint.Y;
			// The line ends at the optic offset, which is treated as the start point the cut
			// returns to.
			tKPCI_Line.dEndX = jmcOpticParam.fOffsetX;
			tKPCI_Line.dEndY = jmcOpticParam.fOffsetY;
			TKPCI_BufferCommand_Line2(jmcCardNum, tKPCI_Line);
			thCard = new Thread(MarkProcess_MarkFly);
			thCard.IsBackground = true;
			thCard.Start();
			Tools.AddMessage("直线跳切回起始点生成完毕", jmcCardNum == 0 ? Log.LogType.Main1 : Log.LogType.Main2, Color.Orange);
		}

		/// <summary>
		/// Sets the same slot-5 cut-over power as Cut_MarkFly_JumpLine. It then reads the raw
		/// scanner bits and moves the scanner to the optic offset, raised by FCutOutLH in Y,
		/// through a series of small direct SetXY steps.
		/// </summary>
		private void PointJump()
		{
			LadderParam jmcLadderParam = this.jmcLadderParam;
			OtherSettingParam jmcOtherSettingParam = this.jmcOtherSettingParam;
			ELW_MARK_PEN jmcMarkPen = this.jmcMarkPen;
			TKPCI_Mark_Fly tKPCI_Mark_Fly = default(TKPCI_Mark_Fly);
			tKPCI_Mark_Fly.fCoderCount = 0f;
			tKPCI_Mark_Fly.fCoderLen = 0f;
			tKPCI_Mark_Fly.fCoder = (float)(this.jmcOtherSettingParam.FPipelineSpeedMax / 60.0 / 100.0);
			tKPCI_Mark_Fly.fCodermul = 1f / this.jmcOtherSettingParam.FCoderMul;
			TKPCI_SetPower jmcSetPowered = default(TKPCI_SetPower);
			jmcSetPowered.pipeSpeedMin = jmcLadderParam.fFirstPipeS;
			jmcSetPowered.fPowerMin = jmcLadderParam.fFirstPowerM;
			jmcSetPowered.fPowerMin = jmcOtherSettingParam.FCutOverPower;
			jmcSetPowered.fPowerMax = jmcOtherSettingParam.FCutOverPower;
			jmcSetPowered.fFreqMin = jmcOtherSettingParam.FCutOverFre;
			jmcSetPowered.fFreqMax = jmcOtherSettingParam.FCutOverFre;
			jmcSetPowered.pipeSpeed = 120f;
			jmcSetPowered.pipeSpeedMin = 0.0f;
			TK7100.SetPowerAndFre(jmcCardNum, iCardVersion, 5, jmcSetPowered, tKPCI_Mark_Fly);
			ELW_OPTIC_SETTING jmcOpticParam = this.jmcOpticParam;
			ushort n1 = 0;
			ushort n2 = 0;
			ushort x = 0;
			ushort y = 0;
			// n1 and n2 are the current scanner bit positions, which the stepping starts from.
			// They are not read again after the move.
			PCI_Mark_DirectInstruction.TKPCI_GetScanXY(jmcCardNum, ref n1, ref n2, ref x, ref y);

			PointF pointF = new PointF(jmcOpticParam.fOffsetX, jmcOpticParam.fOffsetY + jmcOtherSettingParam.FCutOutLH);
			double targetX = pointF.X;
			double targetY = pointF.Y;
			double caliX = 0.0;
			double caliY = 0.0;
			// With bXYFlip set, the axes are swapped, so bXInvert negates the Y target and
			// bYInvert negates the X target. The logged position below mirrors this rule.
			if (this.jmcOpticParam.bXYFlip == 1)
			{
				if (this.jmcOpticParam.bXInvert == 1)
				{
					targetY = 0.0 - targetY;
				}
				if (this.jmcOpticParam.bYInvert == 1)
				{
					targetX = 0.0 - targetX;
				}
			}
			else
			{
				if (this.jmcOpticParam.bXInvert == 1)
				{
					targetX = 0.0 - targetX;
				}
				if (this.jmcOpticParam.bYInvert == 1)
				{
					targetY = 0.0 - targetY;
				}
			}
			// Converts the field coordinates into calibrated scanner bits, which the stepping uses
			// as its end point.
			PCI_Mark_DirectInstruction.TKPCI_GetCaliXY(this.jmcOpticParam, targetX, targetY, ref caliX, ref caliY);
			double stepLen = 0.001;
			// bitsPerStep is the number of scan bits in 0.001 field units; with fAreaSize 100 it is
			// 0.001 * 65536 / 100 = 0.65536, so a 655-bit move is cut into 999 steps.
			double bitsPerStep = stepLen * 65536.0 / (double)jmcOpticParam.fAreaSize;
			// The step count is set by the longer axis, so neither axis moves more than about
			// 0.001 field units per step.
			int steps = Math.Abs((int)((caliX - (double)(int)n1) / bitsPerStep));
			int stepsY = Math.Abs((int)((caliY - (double)(int)n2) / bitsPerStep));
			if (stepsY > steps)
			{
				steps = stepsY;
			}
			double stepX = (caliX - (double)(int)n1) / (double)steps;
			double stepY = (caliY - (double)(int)n2) / (double)steps;
			double curX = (int)n1 + stepX;
			double curY = (int)n2 + stepY;
			// The loop stops one step short and the exact target is sent below, so rounding in the
			// running sums never leaves the scanner off target. When both distances are under one
			// step, steps is 0, the loop does not run and only the final move is sent.
			for (int i = 1; i < steps; i++)
			{
				// The ushort casts truncate the running double positions toward zero.
				PCI_Mark_DirectInstruction.TE200_SetXY(jmcCardNum, (ushort)curX, (ushort)curY, 0, 0);
				curX += stepX;
				curY += stepY;
			}
			PCI_Mark_DirectInstruction.TE200_SetXY(jmcCardNum, (ushort)caliX, (ushort)caliY, 0, 0);
			float posX = 0f;
			float posY = 0f;
			// Bits per field unit for each axis, scaled by its gain. Example: fAreaSize 100 and
			// fGainX 1 give about 655.3, so n1 = 33422 logs as (33422 - 32767) / 655.3 ≈ 1.0.
			double bitsPerUnitX = (double)(32767f / (float)jmcOpticParam.fAreaSize * 2f / 1.000061041 * jmcOpticParam.fGainX);
			double bitsPerUnitY = (double)(32767f / (float)jmcOpticParam.fAreaSize * 2f / 1.000041001 * jmcOpticParam.fGainY);
			// The logged position is computed from n1 and n2 as read before the move, so it
			// reports the starting point, not the target.
			if (jmcOpticParam.bXYFlip == 1)
			{
				posX = (float)(((int)n2 - 32767) / bitsPerUnitX);
				posY = (float)(((int)n1 - 32767) / bitsPerUnitY);
				if (jmcOpticParam.bXInvert == 1)
				{
					posY = 0f - posY;
				}
				if (jmcOpticParam.bYInvert == 1)
				{
					posX = 0f - posX;
				}
			}
			else
			{
				posX = (float)(((int)n1 - 32767) / bitsPerUnitX);
				posY = (float)(((int)n2 - 32767) / bitsPerUnitY);
				if (jmcOpticParam.bXInvert == 1)
				{
					posX = 0f - posX;
				}
				if (jmcOpticParam.bYInvert == 1)
				{
					posY = 0f - posY;
				}
			}

			if (jmcCardNum == 0)
			{
				Tools.AddMessage(string.Format("振镜位置fX：{0}, fY:{1}；bit值X：{2},bit值Y：{3}", posX, posY, (int)n1, (int)n2), Log.LogType.Main1, Color.Green);
			}
			else
			{
				Tools.AddMessage(string.Format("振镜位置fX：{0}, fY:{1}；bit值X：{2},bit值Y：{3}", posX, posY, (int)n1, (int)n2), Log.LogType.Main2, Color.Green);
			}
		}

		/// <summary>
		/// Runs PointJump on the calling thread before the fly-mark thread starts. Both closing log
		/// messages are therefore written as soon as the thread is started, not when it finishes.
		/// </summary>
		public void CutOut_Directly(int iCardNum)
		{
			Tools.AddMessage(jmcLaserName + "跳胶数据立即指令生成开始", jmcMainType, Color.Green);
			// Output 7 is cleared before any scanner movement, as in Cut_MarkFly_JumpLine.
			SetIOOutput(7, bValue: false);

			PointJump();
			thCard = new Thread(MarkProcess_MarkFly);
			thCard.IsBackground = true;
			thCard.Start();
			Tools.AddMessage(jmcLaserName + "跳胶切出后回切入起点结束", jmcMainType, Color.Green);
			Tools.AddMessage(jmcLaserName + "跳胶数据结束发送", jmcMainType, Color.Green);
		}
	}
}

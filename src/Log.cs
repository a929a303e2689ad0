/*
 * Collects log messages from any thread, sends some of them to on-screen message queues, and
 * writes all of them to daily text files under the application's Log folder. WriteLog builds the
 * file path and the line text, then puts the item in a locked queue. A background thread drains
 * that queue into a buffer keyed by file path, and a one-second timer swaps that buffer out and
 * appends each file's lines in one pass. When an item targets a file that does not exist yet, the
 * writer also starts a task that prunes old entries in that type's folder and logs each deletion
 * as a Report item.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using System.Threading.Tasks;
using System.Diagnostics;

namespace 极耳切割
{
	public class Log
	{
		/// <summary>
		/// Each member name becomes a folder under Log via ToString, so renaming a member changes
		/// where its messages land; members after an explicit value count up from it, so Card0 is
		/// 102.
		/// </summary>
		public enum LogType
		{
			Error = -1,
			Vision = 1,
			Com,
			Mes,
			Report,
			File,
			Energy,
			CT,
			Camera,
			Weld,
			Communication1,
			Communication2,
			Test,
            Exception,
            VisionAnaly,
            IO1,
            IO2,
            main,
            PowerFreChange,
            Main1 = 100,
            Main2 = 101,
            Card0,
            Card1,
            Operation1,
            Operation2,
            LogOperation,
            LogOperation2,
            DEBUG_L,
            DEBUG_R,
            TK3FunctionSetting,
            TK3FunctionSetting2,
		}

		/// <summary>
		/// A struct, so WriteLog edits a copy and the caller's path keeps the optional subfolder it
		/// set, not the final file path; color is not read in this class and only travels with the
		/// item to the screen queues.
		/// </summary>
		public struct LogItem
		{
			public string time;
			public string strMsg;
			public LogType type;
			public string path;
			public Color color;
		}

		private Thread threadWrite;
		/// <summary>
		/// 写入的信息
		/// </summary>
		private Queue<LogItem> m_quLog = new Queue<LogItem>();

		/// <summary>日志保存时间，单位:天</summary>
		public int iDay = 7;


        /// <summary>
        /// Calls FlushAllLogs on a pool thread every 1000 ms, the first time after 1000 ms, so a
        /// line can take about a second to reach disk.
        /// </summary>
        private System.Threading.Timer _flushTimer;
        /// <summary>
        /// Lines waiting for the next flush, keyed by full file path; both the writer thread and
        /// the timer lock it.
        /// </summary>
        private Dictionary<string, List<string>> _logBuffer = new Dictionary<string, List<string>>();

		//创建挂起标识
		CancellationTokenSource _cts = new CancellationTokenSource();


		public Log()
		{
            _flushTimer = new System.Threading.Timer(_ => FlushAllLogs(), null, 1000, 1000);

            threadWrite = new Thread(Wirte);
			threadWrite.IsBackground = true;
			threadWrite.Start();
		}

		/// <summary>
		/// Ends the queue thread and waits for it; items still in m_quLog are not moved to the
		/// buffer, and the timer is not stopped here, so lines already buffered are still written
		/// on its next tick.
		/// </summary>
		public void Close()
		{
			threadWrite.Abort();

			threadWrite.Join();
		}

        private void FlushAllLogs()
        {
            // 创建临时副本以避免锁持有时间过长
            Dictionary<string, List<string>> logsToWrite;
            lock (_logBuffer)
            {
                // The copy takes over the existing lists and Clear leaves an empty dictionary, so
                // Wirte starts fresh lists for new lines while the slow file writes below run
                // without the lock.
                logsToWrite = new Dictionary<string, List<string>>(_logBuffer);
                _logBuffer.Clear();
            }

            // The buffer is already cleared, so if one file throws, that file's lines and the
            // lines of any file not yet written in this batch are lost.
            try
            {
                // 批量写入所有日志文件
                foreach (var logFile in logsToWrite)
                {
                    string filePath = logFile.Key;
                    // Append mode with UTF-16 encoding, so every flush adds to the same daily file
                    // and a new file starts with a byte order mark.
                    using (StreamWriter fs = new StreamWriter(filePath, true, System.Text.Encoding.Unicode))
                    {
                        fs.AutoFlush = true;
                        foreach (string log in logFile.Value)
                        {
                            fs.Write(log);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // 处理日志写入异常
                Tools.AddMessage("写入日志文件异常", LogType.Error, Color.Red);
                Tools.AddException(ex);
            }
        }

        private void Wirte()
		{
			// When the queue is empty the loop sleeps 5 ms, so it polls instead of spinning.
			while (!_cts.Token.IsCancellationRequested)
			{
				if (m_quLog.Count > 0)
				{
					try
					{
						LogItem lp;
						lock (m_quLog)
						{
							lp = m_quLog.Dequeue();
						}
						string sPath = Path.GetDirectoryName(lp.path);
						// The month folder is created at once, though the file itself only appears
						// at the next flush.
						Directory.CreateDirectory(sPath);
						// The missing file is what triggers cleanup, so pruning runs about once
						// per new daily file per type; since only the timer creates files, items
						// that reach a new path within the same second may each start a cleanup
						// task.
						if (!File.Exists(lp.path))
						{
							Task.Factory.StartNew(() =>
							{
								try
								{
                                        string fileStr = Application.StartupPath + "\\Log\\" + lp.type.ToString();
                                        if (Directory.Exists(fileStr)) //判断文件夹是否存在
                                        {
                                            #region 清洗LOG记录区
                                            List<string> strlist = new List<string>();
                                            // Only the type's own folder is scanned, whatever
                                            // subfolder the item used; each direct subfolder has
                                            // its files checked first, then itself.
                                            strlist.AddRange(Directory.EnumerateDirectories(Application.StartupPath + "\\Log\\" + lp.type.ToString()));
                                            foreach (string strMon in strlist)
                                            {
                                                string[] files = Directory.GetFiles(strMon);
                                                for (int i = 0; i < files.Length; ++i)
                                                {
                                                    // Tools.DateDiff1 decides from the file's creation
                                                    // time, now, and iDay.
                                                    if (Tools.DateDiff1(File.GetCreationTime(files[i]), DateTime.Now, iDay))
                                                    {
                                                        File.Delete(files[i]);
                                                        // The deletion record goes straight into m_quLog,
                                                        // skipping WriteLog, so it gets no screen routing
                                                        // and carries the time of the item that triggered
                                                        // cleanup.
                                                        LogItem log = new LogItem();
                                                        string logfile = Application.StartupPath + "\\Log\\" + LogType.Report.ToString() + "\\" + DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString();
                                                        if (!Directory.Exists(logfile)) //判断文件夹是否存在
                                                        {
                                                            Directory.CreateDirectory(logfile);
                                                        }
                                                        log.path = logfile + "\\" + DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Day.ToString() + ".txt";
                                                        log.strMsg = lp.time + ":" + string.Format("删除文件,{0}", files[i]) + "\r\n";
                                                        lock (m_quLog)
                                                        {
                                                            m_quLog.Enqueue(log);
                                                        }
                                                    }
                                                }

                                                // Re-read after the deletions, so a folder emptied
                                                // in this pass can go in the same pass if its own
                                                // creation time also passes; Directory.Delete here
                                                // only removes an empty folder.
                                                files = Directory.GetFiles(strMon);
                                                if (0 == files.Length && Tools.DateDiff1(Directory.GetCreationTime(strMon), DateTime.Now, iDay))
                                                {
                                                    Directory.Delete(strMon);
                                                    LogItem log = new LogItem();
                                                    string logfile = Application.StartupPath + "\\Log\\" + LogType.Report.ToString() + "\\" + DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString();
                                                    if (!Directory.Exists(logfile)) //判断文件夹是否存在
                                                    {
                                                        Directory.CreateDirectory(logfile);
                                                    }
                                                    log.path = logfile + "\\" + DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Day.ToString() + ".txt";
                                                    log.strMsg = lp.time + ":" + string.Format("删除文件夹,{0}", strMon) + "\r\n";
                                                    lock (m_quLog)
                                                    {
                                                        m_quLog.Enqueue(log);
                                                    }
                                                }
                                            }
                                            #endregion
                                        }
								}
								catch (Exception)
								{
								}
							});
						}

                        // 添加到缓冲区，由定时器批量写入
                        lock (_logBuffer)
                        {
                            if (_logBuffer.ContainsKey(lp.path))
                            {
                                _logBuffer[lp.path].Add(lp.strMsg);
                            }
                            else
                            {
                                _logBuffer.Add(lp.path, new List<string>());
                                _logBuffer[lp.path].Add(lp.strMsg);
                            }
                        }

                    }
                    catch (Exception ex)
					{
						Tools.AddMessage("写入日志线程异常", LogType.Error, Color.Red);
						Tools.AddException(ex);
					}
				}
				else
				{
					Thread.Sleep(5);
				}
			}
		}

        /// <summary>
        /// One Stopwatch for all calls; each check measures from the start of the call or the last
        /// report, with a 20 ms limit on the first two steps and 100 ms on the last two.
        /// </summary>
        System.Diagnostics.Stopwatch watch = new System.Diagnostics.Stopwatch();
		//写log
		public void WriteLog(LogItem log)
		{
            watch.Restart();
            // Blank messages are dropped; a null strMsg throws here, before the try, so the
            // exception reaches the caller.
            if ("" == log.strMsg.Trim())
				return;


			string sPath;
			// Example: type Vision with no path gives Log\Vision\<year>-<month>, and path A gives
			// Log\Vision\A\<year>-<month>; month and day are not zero-padded, so month 3 appears
			// as 3.
			if (null == log.path)
			{
				sPath = Application.StartupPath + "\\Log\\" + log.type.ToString() + "\\"+
					DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString();
			}
			else
				sPath = Application.StartupPath + "\\Log\\" + log.type.ToString() + "\\" + log.path + "\\" +
					DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString();

			// Any exception from routing or queuing is swallowed, so the item is silently dropped.
			try
			{
                if (watch.ElapsedMilliseconds > 20)
                {
                    Tools.AddMessage(string.Format("日志卡顿1：{0}", watch.ElapsedMilliseconds), LogType.Error, Color.Red);
                    watch.Restart();
                }

				sPath = sPath + "\\" + DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Day.ToString() + ".txt";

                
				// For example, time 12:00 and message ok give the line "12:00:ok" followed by
				// CRLF, and path becomes the full daily file path.
				LogItem lp = log;
				lp.path = sPath;
				lp.strMsg = log.time + ":" + log.strMsg + "\r\n";

                if (watch.ElapsedMilliseconds > 20)
                {
                    Tools.AddMessage(string.Format("日志卡顿2：{0}", watch.ElapsedMilliseconds), LogType.Error, Color.Red);
                    watch.Restart();
                }

                // Only these seven types also go to a screen queue: Main1, IO1 and Communication1
                // to fcMarkClass[0], the 2 variants to fcMarkClass[1], and main to the message
                // form only if it exists; every type is still queued for the file below.
                switch (log.type)
				{
					case LogType.main:
                        if (FormClassParam.fcShowMessageForm != null)
                        {
                            FormClassParam.fcShowMessageForm.ShowMainMessage(lp);
                        }
                        break;
					case LogType.Main1:
						lock (FormClassParam.fcMarkClass[0].jmcMainMessages)
						{
							FormClassParam.fcMarkClass[0].jmcMainMessages.Enqueue(lp);
						}
						break;
					case LogType.Main2:
						lock (FormClassParam.fcMarkClass[1].jmcMainMessages)
						{
							FormClassParam.fcMarkClass[1].jmcMainMessages.Enqueue(lp);
						}
						break;
                    case LogType.IO1:
                        lock (FormClassParam.fcMarkClass[0].jmcIOMessages)
                        {
                            FormClassParam.fcMarkClass[0].jmcIOMessages.Enqueue(lp);
                        }
                        break;
                    case LogType.IO2:
                        lock (FormClassParam.fcMarkClass[1].jmcIOMessages)
                        {
                            FormClassParam.fcMarkClass[1].jmcIOMessages.Enqueue(lp);
                        }
                        break;
					case LogType.Communication1:
						lock (FormClassParam.fcMarkClass[0].jmcCommMessages)
						{
							FormClassParam.fcMarkClass[0].jmcCommMessages.Enqueue(lp);
						}
						break;
					case LogType.Communication2:
						lock (FormClassParam.fcMarkClass[1].jmcCommMessages)
						{
							FormClassParam.fcMarkClass[1].jmcCommMessages.Enqueue(lp);
						}
						break;
				}

                if (watch.ElapsedMilliseconds > 100)
                {
                    Tools.AddMessage(string.Format("日志卡顿3：{0}", watch.ElapsedMilliseconds), LogType.Error, Color.Red);
                    watch.Restart();
                }


                lock (m_quLog)
                {
                    m_quLog.Enqueue(lp);
                }

                if (watch.ElapsedMilliseconds > 100)
                {
                    Tools.AddMessage(string.Format("日志卡顿4：{0}", watch.ElapsedMilliseconds), LogType.Error, Color.Red);
                    watch.Restart();
                }
            }
            catch (Exception)
			{
			}
		}
    }
}

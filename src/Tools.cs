/*
 * Provides static helpers for the application: a version string, a reflection-based property diff
 * that becomes readable change messages, exception flattening and logging, rounded control
 * regions, deep cloning by binary serialization, HKLM registry and serial-port lookups, recursive
 * directory copy, a disk-space check, date differences and a working-set trim. AddMessage routes
 * each log entry to one of two shared Log instances according to the name of its LogType, and
 * AddException formats its text before handing it to AddMessage. GetOperateMessage depends on
 * AreEqual to collect ChangeNode records, and SetWindowRegion depends on GetRoundedRectPath for
 * its outline.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace 极耳切割
{
    internal class Tools
    {
        private static ManualResetEvent m_eventAccessAvilable = new ManualResetEvent(true);
        private static int m_nKeyToAccess = 0;
        private static int m_nRightKeyToAccess = 0;
        /// <summary>
        /// Entries whose LogType name contains the character 2 go to log2; all others go to log1.
        /// </summary>
        private static Log log1 = new Log();
        private static Log log2 = new Log();

        public static string GetVersion()
        {
            //修改版本信息
            Assembly asm = Assembly.GetExecutingAssembly();
            AssemblyName asmName = asm.GetName();
            //获取程序名
            string version = asmName.Name;
            //获取版本号
            FileVersionInfo _object = FileVersionInfo.GetVersionInfo(Application.StartupPath + string.Format("\\{0}.exe", asmName.Name));
            version = version + "V" + _object.FileVersion + "-修改时间：" + File.GetLastWriteTime(asm.Location);
            return version;
        }

        /// <summary>
        /// Produces one line per changed public property, each prefixed with Name, or an empty
        /// string when AreEqual finds no difference.
        /// </summary>
        public static string GetOperateMessage<T>(T source, T now, string Name)
        {
            var sb = new StringBuilder();
            var changeNodeList = new List<ChangeNode>();
            if (!AreEqual(source, now, ref changeNodeList))
                foreach (var item in changeNodeList)
                    sb.AppendLine($"{Name},参数修改，参数名称：{item.Name}，修改前值：{item.BeforeValue}，修改后值：{item.Value}");
            return sb.ToString();
        }

        public static string GetOperateMessage<T>(T source, T now)
        {
            var sb = new StringBuilder();
            var changeNodeList = new List<ChangeNode>();
            if (!AreEqual(source, now, ref changeNodeList))
                foreach (var item in changeNodeList)
                    sb.AppendLine($"参数修改，参数名称：{item.Name}，修改前值：{item.BeforeValue}，修改后值：{item.Value}");
            return sb.ToString();
        }

        /// <summary>
        ///     比较两个对象的值是否相同
        /// </summary>
        /// <typeparam name="T">比较对象的类型</typeparam>
        /// <param name="obj1">比较对象1</param>
        /// <param name="obj2">比较对象2</param>
        /// <param name="tempList">临时变更记录</param>
        /// <returns>如果相同则返回true，不同则返回false</returns>
        public static bool AreEqual<T>(T obj1, T obj2, ref List<ChangeNode> tempList)
        {
            // Properties come from the static type T, not the runtime type, so properties added by
            // a derived type are skipped. A null obj1 or obj2 makes GetValue throw
            // TargetException. An indexed property also throws, because no index is supplied.
            var properties = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            var isDifferent = false;
            foreach (var property in properties)
            {
                var value1 = property.GetValue(obj1, null);
                var value2 = property.GetValue(obj2, null);

                // object.Equals treats two nulls as equal and compares reference types without an
                // Equals override by reference, so two distinct lists with the same contents count
                // as a change.
                if (!Equals(value1, value2))
                {
                    //不相同，通过特性获取属性的显示名称
                    var changeNode = new ChangeNode();
                    // The label comes from a DisplayNameAttribute declared on the property itself,
                    // since inherit is false; without one, the property name is used.
                    var attributes = property.GetCustomAttributes(typeof(DisplayNameAttribute), false);
                    if (attributes.Count() > 0)
                        changeNode.Name = ((DisplayNameAttribute) attributes[0]).DisplayName;
                    else changeNode.Name = property.Name;
                    //获取处理前的值，否则数值会变化
                    changeNode.BeforeValue = value1?.ToString();
                    changeNode.Value = value2?.ToString();
                    // tempList is only ever appended to, so reusing a list collects the results of
                    // every comparison made with it.
                    tempList.Add(changeNode);
                    isDifferent = true;
                }
            }

            if (isDifferent)
                return false;
            return true;
        }


        //过滤滑动异常和委托异常
        public static Exception BuildErrorMessage(Exception ex)
        {
            // Follows InnerException to the deepest exception, so a TargetInvocationException
            // wrapping an ArgumentException yields the ArgumentException.
            while (ex.InnerException != null)
                ex = ex.InnerException;
            return ex;
        }

        /// <summary>
        ///     创建异常提示
        /// </summary>
        public static void AddException(Exception e)
        {
            var sb = new StringBuilder();

            sb.AppendLine("\r\n****************************异常文本****************************");
            // Records the time of day with milliseconds, but not the date.
            sb.AppendLine("\r\n【出现时间】：" + DateTime.Now.ToString("HH:mm:ss:fff"));
            if (e != null)
            {
                e = BuildErrorMessage(e);
                sb.Append("\r\n【异常类型】：" + e);
                sb.Append("\r\n【异常信息】：" + e.Message);
                sb.Append("\r\n【错误源】：" + e.Source);
                sb.Append("\r\n【堆栈信息】：" + e.StackTrace);
            }

            AddMessage(sb.ToString(), Log.LogType.Exception, Color.Black);
        }

        /// <summary>
        ///     圆角
        /// </summary>
        public static void SetWindowRegion(Control bt, int nRadius = 3)
        {
            var FormPath = new GraphicsPath();
            // The rectangle starts one pixel above and left of the control and is one pixel wider
            // and taller. nRadius is passed on as the arc box size.
            var rect = new Rectangle(-1, -1, bt.Width + 1, bt.Height + 1);
            FormPath = GetRoundedRectPath(rect, nRadius);
            bt.Region = new Region(FormPath);
        }

        public static List<T> DeepClone<T>(List<T> source)
        {
            var lists = new List<T>();
            for (var i = 0; i < source.Count(); i++)
            {
                // Clones each element separately, so an object shared between elements ends up as
                // separate copies. A null source throws.
                var t = DeepClone(source[i]);
                lists.Add(t);
            }

            return lists;
        }


        /// <summary>
        /// Round-trips the object through BinaryFormatter, so T and everything it references must
        /// be marked serializable; otherwise Serialize throws SerializationException.
        /// </summary>
        public static T DeepClone<T>(T obj)
        {
            if (obj == null)
                return default(T);

            using (var stream = new MemoryStream())
            {
                var formatter = new BinaryFormatter();
                formatter.Serialize(stream, obj);
                // Rewinds the stream so that Deserialize reads what was just written.
                stream.Position = 0;
                return (T) formatter.Deserialize(stream);
            }
        }

        /// <param name="rect">椭圆形的外切矩形</param>
        /// <param name="radius">矩形圆角的半径</param>
        public static GraphicsPath GetRoundedRectPath(Rectangle rect, int radius)
        {
            // radius is used as the arc box's width and height, so radius 3 gives a 3×3 box at
            // each corner.
            var diameter = radius;
            var arcRect = new Rectangle(rect.Location, new Size(diameter, diameter));
            var path = new GraphicsPath();

            // 左上角
            path.AddArc(arcRect, 185, 90);

            // 右上角
            arcRect.X = rect.Right - diameter;
            // Each arc sweeps 90 degrees, starting 5 degrees past a quadrant boundary (185, 275,
            // 5, 95). Consecutive arcs in the figure are joined by straight lines.
            path.AddArc(arcRect, 275, 90);

            // 右下角
            arcRect.Y = rect.Bottom - diameter;
            path.AddArc(arcRect, 5, 90);

            // 左下角
            arcRect.X = rect.Left;
            // Only the bottom-left arc box is enlarged, by one pixel in each direction.
            arcRect.Width += 1;
            arcRect.Height += 1;
            path.AddArc(arcRect, 95, 90);

            // Adds the closing line from the bottom-left arc back to the start of the top-left
            // arc.
            path.CloseFigure();
            return path;
        }

        //按钮颜色变换
        public static void DisplayButton(Button buttonClick, List<Button> listButton)
        {
            // Matches buttons by window handle; reading Handle creates the handle if it does not
            // exist yet. The clicked button turns (168, 255, 168) and every other button
            // LightGray, so a clicked button that is not in the list greys out all of them.
            foreach (var item in listButton)
                if (item.Handle == buttonClick.Handle)
                    item.BackColor = Color.FromArgb(168, 255, 168);
                else
                    item.BackColor = Color.LightGray;
        }

        public static void SetRegKey(string strName, object value, string strPath = @"Software\RalvaRa1")
        {
            // Writes under HKEY_LOCAL_MACHINE, so opening the key for writing needs administrative
            // rights. The key is created if it is missing.
            var key = Registry.LocalMachine.OpenSubKey(strPath, true);
            if (key == null)
                key = Registry.LocalMachine.CreateSubKey(strPath);

            key.SetValue(strName, value);
            key.Close();
        }

        public static object GetRegKey(string strName, string strPath = @"Software\RalvaRa1")
        {
            // Returns an empty string, not null, when the key or the value is missing.
            object Object = "";
            var key = Registry.LocalMachine.OpenSubKey(strPath, false);
            var items = new string[0];
            if (key != null)
                items = key.GetValueNames();
            // items stays empty when the key is missing, so key is only dereferenced when it
            // exists.
            if (items.Contains(strName))
                Object = key.GetValue(strName);
            key?.Close();
            return Object;
        }

        public static string[] GetRegNames(string strPath = @"Software\RalvaRa1")
        {
            var items = new string[0];
            var key = Registry.LocalMachine.OpenSubKey(strPath, false);
            if (key != null)
            {
                items = key.GetValueNames();
                key.Close();
            }

            return items;
        }

        /// <summary>
        ///     获取本机可用端口
        /// </summary>
        public static string[] AvailableCOM
        {
            get
            {
                var listPort = new List<string>();

                // SERIALCOMM holds one value per present serial port, and each value's data is the
                // port name. The key is re-read on every get, and a missing key yields an empty
                // array.
                var rKey = Registry.LocalMachine.OpenSubKey("HARDWARE\\DEVICEMAP\\SERIALCOMM", false);
                if (rKey != null)
                {
                    var values = rKey.GetValueNames();
                    foreach (var strValue in values)
                        listPort.Add(rKey.GetValue(strValue).ToString());
                    rKey.Close();
                }

                return listPort.ToArray();
            }
        }

        /// <summary>
        ///     创建信息提示
        /// </summary>
        public static void AddMessage(string strMsg, Log.LogType type, Color color)
        {
            Log.LogItem item;
            item = default(Log.LogItem);
            item.strMsg = strMsg;
            item.type = type;
            item.color = color;
            item.time = DateTime.Now.ToString("HH:mm:ss:fff");
            // The routing depends on the enum member's name. item.path stays null in this
            // overload.
            if (type.ToString().Contains("2"))
                log2.WriteLog(item);
            else
                log1.WriteLog(item);
        }

        /// <summary>
        ///     创建信息提示(单独存储路径)
        /// </summary>
        public static void AddMessage(string strMsg, string path, Log.LogType type, Color color)
        {
            Log.LogItem item;
            item = default(Log.LogItem);
            item.strMsg = strMsg;
            item.type = type;
            item.path = path;
            item.color = color;
            item.time = DateTime.Now.ToString("HH:mm:ss:fff");
            if (type.ToString().Contains("2"))
                log2.WriteLog(item);
            else
                log1.WriteLog(item);
        }

        /// <summary>
        /// Recursively copies srcPath into aimPath, overwriting existing files. An empty aimPath
        /// throws IndexOutOfRangeException when its last character is read.
        /// </summary>
        public static void CopyDir(string srcPath, string aimPath)
        {
            try
            {
                // 检查目标目录是否以目录分割符结束，如果不是则添加之
                if (aimPath[aimPath.Length - 1] != Path.DirectorySeparatorChar)
                    aimPath += Path.DirectorySeparatorChar;
                // 判断目标目录是否存在，如果不存在则新建之
                if (!Directory.Exists(aimPath)) Directory.CreateDirectory(aimPath);
                // 得到源目录的文件列表，该里面是包含文件以及目录路径的一个数组
                var fileList = Directory.GetFileSystemEntries(srcPath);
                //遍历所有的文件和目录
                foreach (var item in fileList)
                    // 先当作目录处理如果存在这个目录就递归Copy该目录下面的文件
                    if (Directory.Exists(item))
                        CopyDir(item, aimPath + Path.GetFileName(item));
                    // 否则直接Copy文件          
                    // 同上面的说明一样这时source目录应该使用item
                    else
                        File.Copy(item, aimPath + Path.GetFileName(item), true);
            }
            catch (Exception)
            {
                // Rethrows with the original stack, leaving in place any files already copied.
                throw;
            }
        }

        #region  时间函数

        //磁盘空间检查
        public static bool GetHardDiskFreeSpace(string str_HardDiskName, int num)
        {
            // Returns true when free space is at or below num GB, or when the check throws.
            // Returns false when free space is above num or when no drive matches.
            var freeSpace = false;
            try
            {
                // Expects a bare drive letter: "D" becomes "D:\" and is compared exactly with
                // DriveInfo.Name, so "d" or "D:" never match.
                str_HardDiskName += ":\\";
                var drives = DriveInfo.GetDrives();
                foreach (var hardDiskInfo in drives)
                    if (hardDiskInfo.Name == str_HardDiskName)
                    {
                        //剩余GB
                        var availableFreeSpace = hardDiskInfo.TotalFreeSpace;
                        // TotalFreeSpace counts all free bytes on the volume. Integer division
                        // truncates to whole megabytes before the floating divide, so 5,500 MB
                        // gives 5.37 GB, which returns true when num is 10.
                        var totalGB = availableFreeSpace / 1024 / 1024 / 1024.000;
                        freeSpace = totalGB > num ? false : true;

                        break;
                    }
            }
            catch (Exception e)
            {
                return true;
            }

            return freeSpace;
        }

        /// <summary>
        ///     得到两个时间之间的差值，按照DateTime1-DateTime2
        /// </summary>
        public static int DateDiffms(DateTime DateTime1, DateTime DateTime2)
        {
            // Subtracts DateTime1 from DateTime2 and adds only positive components, so an earlier
            // DateTime2 gives 0. For example, 10:00:00.000 to 10:01:02.500 gives 60000 + 2000 +
            // 500 = 62500. The int sum fits only for gaps under about 24.8 days.
            var dateDiff = 0;
            try
            {
                var ts1 = new TimeSpan(DateTime1.Ticks);
                var ts2 = new TimeSpan(DateTime2.Ticks);
                var ts = ts2 - ts1;
                if (ts.Days > 0) dateDiff += ts.Days * 24 * 60 * 60 * 1000;
                if (ts.Hours > 0) dateDiff += ts.Hours * 60 * 60 * 1000;
                if (ts.Minutes > 0) dateDiff += ts.Minutes * 60 * 1000;
                if (ts.Seconds > 0) dateDiff += ts.Seconds * 1000;
                if (ts.Milliseconds > 0) dateDiff += ts.Milliseconds;
            }
            catch
            {
            }

            return dateDiff;
        }

        /// <summary>
        ///     得到两个时间之间的差值，按照DateTime1-DateTime2
        /// </summary>
        public static string DateDiff(DateTime DateTime1, DateTime DateTime2)
        {
            // Performs the same subtraction and renders it as days, hours, minutes and seconds,
            // skipping zero parts and milliseconds. A gap of 1 day 5 minutes gives 1天5分钟, and the
            // result stays null when the gap is under one second.
            string dateDiff = null;
            try
            {
                var ts1 = new TimeSpan(DateTime1.Ticks);
                var ts2 = new TimeSpan(DateTime2.Ticks);
                var ts = ts2 - ts1;
                if (ts.Days > 0) dateDiff += ts.Days + "天";
                if (ts.Hours > 0) dateDiff += ts.Hours + "小时";
                if (ts.Minutes > 0) dateDiff += ts.Minutes + "分钟";
                if (ts.Seconds > 0) dateDiff += ts.Seconds + "秒";
            }
            catch
            {
            }

            return dateDiff;
        }

        /// <summary>
        ///     得到两个时间之间的差值，按照DateTime1-DateTime2 免检查超时
        /// </summary>
        public static bool DateDiff1(DateTime DateTime1, DateTime DateTime2, int days)
        {
            // Returns true only when the whole days of DateTime2 − DateTime1 exceed days. With
            // days set to 30, a gap of 30 days 23 hours gives false and a gap of 31 days gives
            // true.
            string dateDiff = null;
            try
            {
                var ts1 = new TimeSpan(DateTime1.Ticks);
                var ts2 = new TimeSpan(DateTime2.Ticks);
                var ts = ts2 - ts1;
                if (ts.Days > days)
                    return true;
            }
            catch
            {
            }

            return false;
        }

        #endregion

        #region 释放内存

        [DllImport("kernel32.dll", EntryPoint = "SetProcessWorkingSetSize")]
        public static extern int SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);

        public static void ClearMemory()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            // On NT-family Windows, passing -1 for both sizes asks the OS to trim the process
            // working set. Managed memory that is still referenced is not freed.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, -1, -1);
        }

        #endregion
    }
}

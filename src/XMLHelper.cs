/*
 * Keeps one in-memory XML document whose root element is Config, tied to a file path, and offers
 * add, read, change and remove calls on its first three levels. The constructor loads or creates
 * the file, and the other methods work through the cfg root it finds. Add, remove and clear calls
 * write the file at once, while SetParam changes only memory until Save is called. Most calls
 * catch all exceptions and report -1 or an empty array instead. CreateChildNodes uses reflected
 * fields to add one node per bool, numeric or string field with a preset default value.
 */
using System;
using System.Xml.Linq;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace 极耳切割
{
    public class XMLHelper
    {
        XDocument xd;
        string xmlPath;
        XElement cfg;

        public XMLHelper(string path)
        {
            try
            {
                xmlPath = path;
                if (File.Exists(xmlPath))
                {
                    xd = XDocument.Load(xmlPath);
                    // Element finds only a root named Config; a loaded file with another root
                    // leaves cfg null, so the wrapped calls below return -1 or an empty array and
                    // ReadElements throws.
                    cfg = xd.Element("Config");
                }
                else
                {
                    // A missing file is created at once as an empty Config document, so the path
                    // exists after construction.
                    xd = new XDocument(new XElement("Config"));
                    cfg = xd.Element("Config");
                    xd.Save(xmlPath);
                }
            }
            catch {
                // A file that exists but cannot be parsed is replaced here by an empty <Config>,
                // and its old contents are first copied aside to a .bak file.
                if (File.Exists(xmlPath))
                {
                    // The copy overwrites any earlier .bak file. If the path could not be written
                    // in the else branch, the Save below fails again and that exception reaches
                    // the caller.
                    File.Copy(xmlPath, xmlPath + ".bak", true);
                }
                xd = new XDocument(new XElement("Config"));
                cfg = xd.Element("Config");
                xd.Save(xmlPath);
            }

        }
        public void InitXml(string path)
        {
            // Rebinds to a new path and overwrites that file with an empty Config, dropping every
            // node held in memory.
            xmlPath = path;
            xd = new XDocument(new XElement("Config"));
            cfg = xd.Element("Config");
            xd.Save(xmlPath);
        }

        /// <summary>
        /// 获取所有的配置节点
        /// </summary>
        /// <returns>返回值</returns>
        public IEnumerable<XElement> ReadElements()
        {
            // Unlike the other calls this is not wrapped in try, and the sequence is lazy, so it
            // reflects the tree at the time it is enumerated.
            return cfg.Elements();
        }

        /// <summary>
        /// 添加子节点
        /// </summary>
        /// <param name="name">子节点名称 不能有重复的子节点名</param>
        /// <returns>-1 创建失败 0 创建成功</returns>
        public int AddChildNode(string name)
        {
            try
            {
                // Nothing checks for an existing node of this name: a duplicate is added as a
                // second element, and later lookups by name find only the first. A name that is
                // not a valid XML name throws and gives -1.
                cfg.Add(new XElement(name));
                xd.Save(xmlPath);
                return 0;
            }
            catch { return -1; }
        }
        /// <summary>
        /// 添加子节点
        /// </summary>
        /// <param name="name">子节点的名称</param>
        /// <param name="fatherName">父节点名称</param>
        /// <returns>-1 创建失败 0 创建成功</returns>
        public int AddChildNode(string name, XName fatherName)
        {
            try
            {
                // If the parent is missing, node is null, the Add throws and -1 is returned with
                // nothing added or saved.
                XElement node = cfg.Element(fatherName);
                node.Add(new XElement(name));
                xd.Save(xmlPath);
                return 0;
            }
            catch { return -1; }
        }
        public int AddChildNode(string name, string value, XName fatherNode)
        {
            try
            {
                XElement node = cfg.Element(fatherNode);

                node.Add(new XElement(name, value));
                xd.Save(xmlPath);
                return 0;
            }
            catch { return -1; }
        }
        public int AddChildNode(string name, string value, XName firstNode, XName secondNode)
        {
            try
            {
                // Both levels must already exist; the first match at each level is used.
                XElement firstXElement = cfg.Element(firstNode);
                XElement secondXElement = firstXElement.Element(secondNode);
                secondXElement.Add(new XElement(name, value));
                xd.Save(xmlPath);
                return 0;
            }
            catch { return -1; }
        }
        /// <summary>
        /// 添加子节点
        /// </summary>
        /// <param name="name">子节点的名称</param>
        /// <param name="value">子节点的值</param>
        /// <returns>-1 创建失败 0 创建成功</returns>
        public int AddChildNode(string name, string value)
        {
            try
            {
                cfg.Add(new XElement(name, value));
                xd.Save(xmlPath);
                return 0;
            }
            catch { return -1; }
        }
        /// <summary>
        /// 根据反射批量创建配置节点
        /// </summary>
        /// <param name="piArr">储存所需节点类型和名称的数组</param>
        /// <param name="num">布尔变量设置为true 数值类型设置为该值</param>
        public void CreateChildNodes(FieldInfo[] piArr, int num = 0)
        {
            // One AddChildNode call per field, so the file is written once per field and each
            // result is discarded. Example with num 5: bool A and int B give A with true and B
            // with 5; fields of other types, such as long or decimal, add nothing.
            foreach (FieldInfo pi in piArr)
            {
                if (pi.FieldType == typeof(bool))
                {
                    AddChildNode(pi.Name, "true");
                }
                else if (pi.FieldType == typeof(double) || pi.FieldType == typeof(int) || pi.FieldType == typeof(float))
                {
                    AddChildNode(pi.Name, num.ToString());
                }
                else if (pi.FieldType == typeof(string))
                {
                    AddChildNode(pi.Name, "str");
                }
                else { continue; }
            }
        }

        
        /// <summary>
        /// 根据反射与二级节点批量创建配置节点
        /// </summary>
        /// <param name="piArr">储存所需节点类型和名称的数组</param>
        /// <param name="firstNode">储存节点名的XName</param>
        public void CreateChildNodes(FieldInfo[] piArr, XName firstNode)
        {
            // Defaults here are false, 0.1 and value, all under firstNode; if firstNode does not
            // exist, every add returns -1 and nothing is created.
            foreach (FieldInfo pi in piArr)
            {
                if (pi.FieldType == typeof(bool))
                {
                    AddChildNode(pi.Name, "false", firstNode);
                }
                else if (pi.FieldType == typeof(double) || pi.FieldType == typeof(int) || pi.FieldType == typeof(float))
                {
                    AddChildNode(pi.Name, "0.1", firstNode);
                }
                else if (pi.FieldType == typeof(string))
                {
                    AddChildNode(pi.Name, "value", firstNode);
                }
                else { continue; }
            }
        }
        public void CreateChildNodes(FieldInfo[] piArr, XName firstNode,string value)
        {
            // Same as the overload above except that string fields take the given value.
            foreach (FieldInfo pi in piArr)
            {
                if (pi.FieldType == typeof(bool))
                {
                    AddChildNode(pi.Name, "false", firstNode);
                }
                else if (pi.FieldType == typeof(double) || pi.FieldType == typeof(int) || pi.FieldType == typeof(float))
                {
                    AddChildNode(pi.Name, "0.1", firstNode);
                }
                else if (pi.FieldType == typeof(string))
                {
                    AddChildNode(pi.Name, value, firstNode);
                }
                else { continue; }
            }
        }
        /// <summary>
        /// 根据反射与二级节点批量创建三级配置节点
        /// </summary>
        /// <param name="piArr">储存所需节点类型和名称的数组</param>
        /// <param name="firstNode">储存一级节点名的XName</param>
        /// <param name="secondNode">储存二级节点名的XName</param>
        public void CreateChildNodes(FieldInfo[] piArr, XName firstNode, XName secondNode)
        {
            // Three-level defaults are false, 0 and str, placed under secondNode inside firstNode.
            foreach (FieldInfo pi in piArr)
            {
                if (pi.FieldType == typeof(bool))
                {
                    AddChildNode(pi.Name, "false", firstNode, secondNode);
                }
                else if (pi.FieldType == typeof(double) || pi.FieldType == typeof(int) || pi.FieldType == typeof(float))
                {
                    AddChildNode(pi.Name, "0", firstNode, secondNode);
                }
                else if (pi.FieldType == typeof(string))
                {
                    AddChildNode(pi.Name, "str", firstNode, secondNode);
                }
                else { continue; }
            }
        }
        /// <summary>
        /// 读取二级节点下的参数值
        /// </summary>
        /// <param name="fatherNode">一级节点名</param>
        /// <returns>值的string数组</returns>
        public string[] ReadChildNode(XName fatherNode)
        {
            string[] paramSet = new string[] { };
            try
            {
                XElement node = cfg.Element(fatherNode);
                // Value of an element joins all text below it, so a child with its own children
                // yields their combined text. Values come in document order.
                var nameSet = from t in node.Elements() select t.Value;
                if (nameSet.Count() > 0)
                {
                    paramSet = nameSet.ToArray();
                }
                return paramSet;
            }
            catch
            {
                // A missing fatherNode makes node null and lands here, so an empty array means
                // either no children or no parent.
                return paramSet;
            }
        }
        /// <summary>
        /// 读取二级节点下的参数值
        /// </summary>
        /// <param name="fatherNode">一级节点名</param>
        /// <param name="childNode">二级节点名</param>
        /// <returns>值的string数组</returns>
        public string[] ReadChildNode(XName fatherNode, XName childNode)
        {
            string[] paramSet = new string[] { };
            try
            {
                XElement node = cfg.Element(fatherNode);
                // Either missing level makes the query throw, giving the empty array.
                XElement node2 = node.Element(childNode);
                var nameSet = from t in node2.Elements() select t.Value;
                if (nameSet.Count() > 0)
                {
                    paramSet = nameSet.ToArray();
                }
                return paramSet;
            }
            catch
            {
                return paramSet;
            }
        }
        /// <summary>
        /// 读取所有第一级节点的值
        /// </summary>
        /// <returns>值的string数组</returns>
        public string[] ReadChildNode()
        {
            string[] paramSet = new string[] { };
            try
            {
                // Reads the values of every first-level node, so a section node yields the joined
                // text of all parameters beneath it.
                var nameSet = from t in cfg.Elements() select t.Value;
                if (nameSet.Count() > 0)
                {
                    paramSet = nameSet.ToArray();
                }
                return paramSet;
            }
            catch
            {
                return paramSet;
            }
        }
        /// <summary>
        /// 读取所有第一级节点的名称
        /// </summary>
        /// <returns>所有第一级节点的名字</returns>
        public string[] ReadChildName()
        {
            string[] nodeNameSet = new string[] { };
            try
            {
                // XName.ToString puts a namespace, if any, in braces before the local name.
                var nameSet = from t in cfg.Elements() select t.Name.ToString();
                if (nameSet.Count() > 0)
                {
                    nodeNameSet = nameSet.ToArray();
                }
                return nodeNameSet;
            }
            catch
            {
                return nodeNameSet;
            }
        }
        /// <summary>
        /// 更改参数值
        /// </summary>
        /// <param name="name">需要更改的那个变量名</param>
        /// <param name="value">需要更改的值</param>
        /// <param name="firstNode">需要更改的那个参数 所在的一级节点名 </param>
        /// <param name="secondNode">需要更改的那个参数 所在的二级节点名</param>
        /// <returns></returns>
        public int SetParam(string name, string value, XName firstNode, XName secondNode)
        {
            try
            {
                XElement firstXElement = cfg.Element(firstNode);
                XElement secondXElement = firstXElement.Element(secondNode);

                // Descendants searches every depth under secondNode and the first match in
                // document order is changed; the change stays in memory until Save is called.
                var nameSet = secondXElement.Descendants(name).FirstOrDefault();

                // No match gives null from FirstOrDefault, so this throws and -1 is returned.
                nameSet.Value = value;
                return 0;
            }
            catch
            {
                return -1;
            }
        }
        /// <summary>
        /// 更改参数值
        /// </summary>
        /// <param name="name">需要更改的那个变量名</param>
        /// <param name="value">需要更改的值</param>
        /// <returns></returns>
        public int SetParam(string name, string value, XName fatherNode)
        {
            try
            {
                XElement firstXElement = cfg.Element(fatherNode); ;
                // Matches at any depth below fatherNode, first in document order; not written to
                // file until Save.
                var nameSet = firstXElement.Descendants(name).FirstOrDefault();
                nameSet.Value = value;
                return 0;
            }
            catch
            {
                return -1;
            }
        }
        /// <summary>
        /// 更改参数值
        /// </summary>
        /// <param name="name">需要更改的那个变量名</param>
        /// <param name="value">需要更改的值</param>
        /// <returns></returns>
        public int SetParam(string name, string value)
        {
            try
            {
                // Searches the whole document, so when the same name appears in several sections,
                // the first in document order is the one changed.
                var nameSet = cfg.Descendants(name).FirstOrDefault();
                nameSet.Value = value;
                return 0;
            }
            catch
            {
                return -1;
            }
        }
        /// <summary>
        /// 保存修改后的数据
        /// </summary>
        /// <returns></returns>
        public int Save()
        {
            try
            {
                // Writes every in-memory change, including those made by SetParam.
                xd.Save(xmlPath);
                return 0;
            }
            catch
            {
                return -1;
            }
        }
        /// <summary>
        /// 删除一级节点
        /// </summary>
        /// <param name="name">一级节点名字</param>
        /// <returns></returns>
        public int RemoveChildNode(string name)
        {
            try
            {
                // Only the first direct child with this name is removed; a missing one makes the
                // call throw and return -1.
                XElement firstXElement = cfg.Element(name);
                firstXElement.Remove();
                // The result of Save is not checked, so 0 is returned even when the write fails.
                Save();
                return 0;
            }
            catch
            {
                return -1;
            }
        }
        /// <summary>
        /// 清除xml所有的节点
        /// </summary>
        /// <returns></returns>
        public int ClearElements()
        {
            try
            {
                // Discards all nodes and any unsaved changes, then writes an empty Config to the
                // current path.
                xd = new XDocument(new XElement("Config"));
                cfg = xd.Element("Config");
                xd.Save(xmlPath);
                return 0;
            }
            catch
            {
                return -1;
            }
        }
    }
}

/*
 * Reads and writes several groups of machine parameters as named values in XML files through
 * MyXML, keeping one MyXML instance per path in a static cache that every method shares. Each Load
 * method calls UpdateNode with false and the group's names paired with zero, false or 0.1f values.
 * It then asks GetRootValue or GetValue for the same names and parses the returned strings by
 * position into the caller's ref argument. Each Save method calls UpdateNode with true and the
 * caller's current values under the same names. The node names are the only link between a Load
 * and its Save, so a name or its position must change in both at once.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System;
using System.Windows.Forms;
using GALMETORCommon.Command;

namespace 极耳切割
{
    public class FormXmlManager
    {
        /// <summary>
        /// Shared by every method and keyed by the path string with the default ordinal comparer,
        /// so "a.xml" and "A.xml", or a relative and an absolute path to one file, get separate
        /// MyXML instances. No code here removes an entry, so each distinct path keeps its instance
        /// for as long as the static field lives.
        /// </summary>
        private static Dictionary<string, MyXML> dic = new Dictionary<string, MyXML>();

        /// <summary>
        /// Fills the five values of the caller's JiPianParam2 from the file at path; every
        /// assignment goes through ref to the caller's own variable.
        /// </summary>
        public static void LoadJiPianParam(string path,ref JiPianParam2 jiPianParam2)
        {
            MyXML myXML;
            // Lookup-or-create block, repeated in every method: if the MyXML constructor throws,
            // Add is never reached, so the next call for that path tries to build it again.
            if (dic.ContainsKey(path))
            {
                myXML = dic[path];
            }
            else
            {
                myXML = new MyXML(path);
                dic.Add(path, myXML);
            }

            // The node name is spelled "bDoubleJier" while the field is bDoubleJiEr; the file uses
            // the node spelling, and SaveJiPianParam must keep exactly the same text or the two
            // would address different nodes.
            myXML.UpdateNode(false, new Node("bUserJiEr", false), new Node("iBeginSection", 0),
                new Node("fRealityLen", 0), new Node("fJEHOffset", 0), new Node("bDoubleJier", false));
             // value[i] is the string for the i-th name passed, so value[0] belongs to "bUserJiEr"
             // and value[4] to "bDoubleJier"; reordering these names without reordering the parses
             // below assigns values to the wrong fields.
             var value= myXML.GetRootValue("bUserJiEr", "iBeginSection", "fRealityLen", "fJEHOffset", "bDoubleJier");

            // Convert.ToBoolean returns false for a null string, whereas bool.Parse on the last
            // line throws ArgumentNullException; both accept only "true" or "false" in any case
            // and throw FormatException otherwise.
            jiPianParam2.bUserJiEr = Convert.ToBoolean(value[0]);
            // int.Parse and float.Parse use the current culture and throw FormatException on text
            // they cannot read, such as "1.5" for an int. Fields assigned before the failing line
            // keep their new values in the caller's variable.
            jiPianParam2.iBeginSection = int.Parse(value[1]);
            jiPianParam2.fRealityLen = float.Parse(value[2]);
            jiPianParam2.fJEHOffset = float.Parse(value[3]);
            jiPianParam2.bDoubleJiEr = bool.Parse(value[4]);
        }
        
        /// <summary>
        /// Writes the five values under the same names LoadJiPianParam reads, passing true to
        /// UpdateNode; nothing is read back from the file.
        /// </summary>
        public static void SaveJiPianParam(string path, ref JiPianParam2 jiPianParam2)
        {
            MyXML myXML;
            if (dic.ContainsKey(path))
            {
                myXML = dic[path];
            }
            else
            {
                myXML = new MyXML(path);
                dic.Add(path, myXML);
            }

            myXML.UpdateNode(true, new Node("bUserJiEr", jiPianParam2.bUserJiEr), new Node("iBeginSection", jiPianParam2.iBeginSection),
                new Node("fRealityLen", jiPianParam2.fRealityLen), new Node("fJEHOffset", jiPianParam2.fJEHOffset), new Node("bDoubleJier", jiPianParam2.bDoubleJiEr));

        }

        /// <summary>
        /// Fills LadderParam with sixteen floats: five PipeS/PowerM pairs followed by six fMinFre
        /// values.
        /// </summary>
        public static void LoadLadderParam(string path,ref LadderParam ladderParam)
        {
            MyXML myXML;
            if (dic.ContainsKey(path))
            {
                myXML = dic[path];
            }
            else
            {
                myXML = new MyXML(path);
                dic.Add(path, myXML);
            }

            myXML.UpdateNode(false, new Node("fFirstPipeS", 0), new Node("fFirstPowerM", 0),
                 new Node("fSecondPipeS",0), new Node("fSecondPowerM", 0),new Node("fThirdPipeS",0),new Node("fThirdPowerM",0),new Node("fFourthPipeS",0),new Node("fFourthPowerM",0),new Node("fFifthPipeS",0),new Node("fFifthPowerM",0),
                 new Node("fMinFreA",0),new Node("fMinFreB",0), new Node("fMinFreC",0), new Node("fMinFreD",0), new Node("fMinFreE",0),new Node("fMinFreMH",0));
            var list = myXML.GetRootValue( "fFirstPipeS", "fFirstPowerM", "fSecondPipeS", "fSecondPowerM", "fThirdPipeS", "fThirdPowerM", "fFourthPipeS", "fFourthPowerM", "fFifthPipeS", "fFifthPowerM", "fMinFreA", "fMinFreB", "fMinFreC", "fMinFreD", "fMinFreE", "fMinFreMH");

            // index is post-incremented, so list[0] goes to fFirstPipeS and index becomes 1,
            // list[1] to fFirstPowerM, and so on until fMinFreMH takes list[15] and index ends at
            // 16, the number of names requested. A new name needs a new line at the same position
            // as in the GetRootValue call.
            int index = 0;
            ladderParam.fFirstPipeS = float.Parse(list[index++]);
            ladderParam.fFirstPowerM = float.Parse(list[index++]);
            ladderParam.fSecondPipeS = float.Parse(list[index++]);
            ladderParam.fSecondPowerM = float.Parse(list[index++]);
            ladderParam.fThirdPipeS = float.Parse(list[index++]);
            ladderParam.fThirdPowerM = float.Parse(list[index++]);
            ladderParam.fFourthPipeS = float.Parse(list[index++]);
            ladderParam.fFourthPowerM = float.Parse(list[index++]);
            ladderParam.fFifthPipeS = float.Parse(list[index++]);
            ladderParam.fFifthPowerM = float.Parse(list[index++]);
            ladderParam.fMinFreA = float.Parse(list[index++]);
            ladderParam.fMinFreB = float.Parse(list[index++]);
            ladderParam.fMinFreC = float.Parse(list[index++]);
            ladderParam.fMinFreD = float.Parse(list[index++]);
            ladderParam.fMinFreE = float.Parse(list[index++]);
            ladderParam.fMinFreMH = float.Parse(list[index++]);
        }

        /// <summary>
        /// Mirror of LoadLadderParam: the same sixteen names in the same order, written with the
        /// true flag.
        /// </summary>
        public static void SaveLadderParam(string path,ref LadderParam ladderParam)
        {
            MyXML myXML;
            if (dic.ContainsKey(path))
            {
                myXML = dic[path];
            }
            else
            {
                myXML = new MyXML(path);
                dic.Add(path, myXML);
            }

            myXML.UpdateNode(true, new Node("fFirstPipeS", ladderParam.fFirstPipeS), new Node("fFirstPowerM", ladderParam.fFirstPowerM),
                 new Node("fSecondPipeS",ladderParam.fSecondPipeS), new Node("fSecondPowerM", ladderParam.fSecondPowerM),new Node("fThirdPipeS",ladderParam.fThirdPipeS),new Node("fThirdPowerM",ladderParam.fThirdPowerM),new Node("fFourthPipeS", ladderParam.fFourthPipeS),new Node("fFourthPowerM", ladderParam.fFourthPowerM),new Node("fFifthPipeS",ladderParam.fFifthPipeS),new Node("fFifthPowerM",ladderParam.fFifthPowerM),
                 new Node("fMinFreA",ladderParam.fMinFreA),new Node("fMinFreB", ladderParam.fMinFreB), new Node("fMinFreC",ladderParam.fMinFreC), new Node("fMinFreD",ladderParam.fMinFreD), new Node("fMinFreE", ladderParam.fMinFreE),new Node("fMinFreMH",ladderParam.fMinFreMH));
        }

        /// <summary>
        /// Fills OtherSettingParam with twenty-seven values of mixed types; each name's prefix
        /// letter matches the parse used for it, f with float.Parse, i with int.Parse and b with
        /// bool.Parse.
        /// </summary>
        public static void LoadOtherParam(string path,ref OtherSettingParam jmcOtherSettingParam)
        {
            MyXML myXML;
            if (dic.ContainsKey(path))
            {
                myXML = dic[path];
            }
            else
            {
                myXML = new MyXML(path);
                dic.Add(path, myXML);
            }

            myXML.UpdateNode(false, new Node("fDiameter", 0), new Node("fCoderPulse", 0),
                new Node("fCoderMul", 0), new Node("fJPTheoryLen",0), new Node("fJPRealityLen",0),new Node("iPipelineDirection",0),new Node("fPipelineSpeedMax", 0),new Node("fPipelineSpeedMin", 0),new Node("fJiErCutSpeed",0),new Node("fBaseCutSpeed",0),
                 new Node("bCutOverEnable", false),new Node("fCutOverLH",0), new Node("fCutOverR",0), new Node("fCutOverLDis",0), new Node("fCutOverAngle",0), new Node("fCutOverPower",0),new Node("fCutOverFre",0),new Node("bTab",false),new Node("iTabIndex",0),
                new Node("bCutOutEnable",false),  new Node("fCutOutLH",0),new Node("fCutOutR",0), new Node("fCutOutLDis",0), new Node("fCutOutAngle",0), new Node("fCutOutPower",0),new Node("fCutOutFre",0),new Node("iPulseWidthIndex",0)
                );
            // Positions matter: with index starting at 0, list[10] is bCutOverEnable, list[18] is
            // iTabIndex and list[26] is iPulseWidthIndex, the last of the twenty-seven.
            var list = myXML.GetRootValue("fDiameter", "fCoderPulse", "fCoderMul", "fJPTheoryLen", "fJPRealityLen", "iPipelineDirection", "fPipelineSpeedMax", "fPipelineSpeedMin", "fJiErCutSpeed", "fBaseCutSpeed", "bCutOverEnable", "fCutOverLH", "fCutOverR", "fCutOverLDis", "fCutOverAngle", "fCutOverPower", "fCutOverFre", "bTab", "iTabIndex",
                "bCutOutEnable", "fCutOutLH", "fCutOutR", "fCutOutLDis", "fCutOutAngle", "fCutOutPower", "fCutOutFre", "iPulseWidthIndex");
            int index = 0;
            jmcOtherSettingParam.FDiameter = float.Parse(list[index++]);
            jmcOtherSettingParam.FCoderPulse = float.Parse(list[index++]);
            jmcOtherSettingParam.FCoderMul = float.Parse(list[index++]);
            jmcOtherSettingParam.FJPTheoryLen = float.Parse(list[index++]);
            jmcOtherSettingParam.FJPRealityLen = float.Parse(list[index++]);
            jmcOtherSettingParam.IPipelineDirection = int.Parse(list[index++]);
            jmcOtherSettingParam.FPipelineSpeedMax = float.Parse(list[index++]);
            jmcOtherSettingParam.FPipelineSpeedMin = float.Parse(list[index++]);
            jmcOtherSettingParam.FJiErCutSpeed = float.Parse(list[index++]);
            jmcOtherSettingParam.FBaseCutSpeed = float.Parse(list[index++]);
            // bool.Parse throws on null or on any text other than true or false, so one unreadable
            // flag stops the load and leaves the remaining fields unchanged.
            jmcOtherSettingParam.BCutOverEnable = bool.Parse(list[index++]);
            jmcOtherSettingParam.FCutOverLH = float.Parse(list[index++]);
            jmcOtherSettingParam.FCutOverR = float.Parse(list[index++]);
            jmcOtherSettingParam.FCutOverLDis = float.Parse(list[index++]);
            jmcOtherSettingParam.FCutOverAngle = float.Parse(list[index++]);
            jmcOtherSettingParam.FCutOverPower = float.Parse(list[index++]);
            jmcOtherSettingParam.FCutOverFre = float.Parse(list[index++]);
            jmcOtherSettingParam.BTab = bool.Parse(list[index++]);
            jmcOtherSettingParam.ITabIndex = int.Parse(list[index++]);
            jmcOtherSettingParam.BCutOutEnable = bool.Parse(list[index++]);
            jmcOtherSettingParam.FCutOutLH = float.Parse(list[index++]);
            jmcOtherSettingParam.FCutOutR = float.Parse(list[index++]);
            jmcOtherSettingParam.FCutOutLDis = float.Parse(list[index++]);
            jmcOtherSettingParam.FCutOutAngle = float.Parse(list[index++]);
            jmcOtherSettingParam.FCutOutPower = float.Parse(list[index++]);
            jmcOtherSettingParam.FCutOutFre = float.Parse(list[index++]);
            jmcOtherSettingParam.iPulseWidthIndex = int.Parse(list[index++]);

        }

        /// <summary>
        /// Writes the twenty-seven values under the lower-case-prefixed names LoadOtherParam reads
        /// back, though the properties they come from start with a capital letter.
        /// </summary>
        public static void SaveOtherParam(string path,ref OtherSettingParam temp)
        {
            MyXML myXML;
            if (dic.ContainsKey(path))
            {
                myXML = dic[path];
            }
            else
            {
                myXML = new MyXML(path);
                dic.Add(path, myXML);
            }

            myXML.UpdateNode(true, new Node("fDiameter", temp.FDiameter), new Node("fCoderPulse", temp.FCoderPulse),
                new Node("fCoderMul", temp.FCoderMul), new Node("fJPTheoryLen", temp.FJPTheoryLen), new Node("fJPRealityLen", temp.FJPRealityLen), new Node("iPipelineDirection", temp.IPipelineDirection), new Node("fPipelineSpeedMax", temp.FPipelineSpeedMax), new Node("fPipelineSpeedMin", temp.FPipelineSpeedMin), new Node("fJiErCutSpeed", temp.FJiErCutSpeed), new Node("fBaseCutSpeed", temp.FBaseCutSpeed),
                new Node("bCutOverEnable", temp.BCutOverEnable),  new Node("fCutOverLH", temp.FCutOverLH), new Node("fCutOverR", temp.FCutOverR), new Node("fCutOverLDis", temp.FCutOverLDis), new Node("fCutOverAngle", temp.FCutOverAngle), new Node("fCutOverPower", temp.FCutOverPower), new Node("fCutOverFre", temp.FCutOverFre),  new Node("bTab", temp.BTab), new Node("iTabIndex", temp.ITabIndex),
                new Node("bCutOutEnable", temp.BCutOutEnable),   new Node("fCutOutLH", temp.FCutOutLH), new Node("fCutOutR", temp.FCutOutR), new Node("fCutOutLDis", temp.FCutOutLDis), new Node("fCutOutAngle", temp.FCutOutAngle), new Node("fCutOutPower", temp.FCutOutPower), new Node("fCutOutFre", temp.FCutOutFre),new Node("iPulseWidthIndex", temp.iPulseWidthIndex)
                
                
                
                
                );
        }

        /// <summary>
        /// Fills LensCalParam with twenty-one values: eight floats, three flags, then ten
        /// calibration floats.
        /// </summary>
        public static void LoadLensCalParam(string path,ref LensCalParam temp)
        {
            MyXML myXML;
            if (dic.ContainsKey(path))
            {
                myXML = dic[path];
            }
            else
            {
                myXML = new MyXML(path);
                dic.Add(path, myXML);
            }

            myXML.UpdateNode(false, new Node("dMarkRange", 0), new Node("dOffsetX", 0),
                new Node("dOffsetY", 0), new Node("dPercenX", 0),new Node("dPercenY",0),new Node("dRotateAngle",0),new Node("dRotateX",0),new Node("dRotateY",0),new Node("bDirectionX",false),new Node("bDirectionY",false),new Node("bExchangeXY",false),
                 new Node("dDrumCalPlusX",0),new Node("dDrumCalPlusY", 0), new Node("dDrumCalMinusX",0), new Node("dDrumCalMinusY",0), new Node("dTrapezoidCalMinusX",0), new Node("dTrapezoidCalMinusY",0),new Node("dTrapezoidCalPlusX", 0),new Node("dTrapezoidCalPlusY",0),new Node("dParallelogramCalX",0),new Node("dParallelogramCalY", 0));
            var list = myXML.GetRootValue("dMarkRange", "dOffsetX", "dOffsetY", "dPercenX", "dPercenY", "dRotateAngle", "dRotateX", "dRotateY","bDirectionX","bDirectionY","bExchangeXY",
               "dDrumCalPlusX", "dDrumCalPlusY", "dDrumCalMinusX", "dDrumCalMinusY", "dTrapezoidCalMinusX", "dTrapezoidCalMinusY", "dTrapezoidCalPlusX", "dTrapezoidCalPlusY", "dParallelogramCalX", "dParallelogramCalY");
            
            // Fixed indices are used here instead of a running counter, so list[8] is bDirectionX
            // and list[20] is dParallelogramCalY. Inserting a name in the middle of the
            // GetRootValue call means renumbering each later line by hand.
            temp.DMarkRange = float.Parse(list[0]);
            temp.DOffsetX = float.Parse(list[1]);
            temp.DOffsetY = float.Parse(list[2]);
            temp.DPercenX =float.Parse(list[3]);
            temp.DPercenY = float.Parse(list[4]);
            temp.dRotateAngle =float.Parse(list[5]);
            temp.dRotateX = float.Parse(list[6]);
            temp.dRotateY = float.Parse(list[7]);
            // The three flags use Convert.ToBoolean, so a null string gives false instead of an
            // exception.
            temp.BDirectionX = Convert.ToBoolean(list[8]);
            temp.BDirectionY = Convert.ToBoolean(list[9]);
            temp.BExchangeXY = Convert.ToBoolean(list[10]);
            temp.dDrumCalPlusX = float.Parse(list[11]);
            temp.dDrumCalPlusY = float.Parse(list[12]);
            temp.dDrumCalMinusX =float.Parse(list[13]);
            temp.dDrumCalMinusY = float.Parse(list[14]);
            temp.dTrapezoidCalMinusX = float.Parse(list[15]);
            temp.dTrapezoidCalMinusY =float.Parse(list[16]);
            temp.dTrapezoidCalPlusX = float.Parse(list[17]);
            temp.dTrapezoidCalPlusY = float.Parse(list[18]);
            temp.dParallelogramCalX = float.Parse(list[19]);
            temp.dParallelogramCalY = float.Parse(list[20]);
        }

        /// <summary>
        /// Writes the same twenty-one names as LoadLensCalParam, in the same order.
        /// </summary>
        public static void SaveLensCalParam(string path,ref LensCalParam temp)
        {
            MyXML myXML;
            if (dic.ContainsKey(path))
            {
                myXML = dic[path];
            }
            else
            {
                myXML = new MyXML(path);
                dic.Add(path, myXML);
            }

            myXML.UpdateNode(true, new Node("dMarkRange",temp.DMarkRange), new Node("dOffsetX",temp.DOffsetX),
                new Node("dOffsetY",temp.DOffsetY), new Node("dPercenX",temp.DPercenX),new Node("dPercenY",temp.DPercenY),new Node("dRotateAngle",temp.dRotateAngle),new Node("dRotateX",temp.dRotateX),new Node("dRotateY",temp.dRotateY),new Node("bDirectionX",temp.BDirectionX),new Node("bDirectionY",temp.BDirectionY),new Node("bExchangeXY",temp.BExchangeXY),
                 new Node("dDrumCalPlusX",temp.dDrumCalPlusX),new Node("dDrumCalPlusY", temp.dDrumCalPlusY), new Node("dDrumCalMinusX",temp.dDrumCalMinusX), new Node("dDrumCalMinusY",temp.dDrumCalMinusY),  new Node("dTrapezoidCalMinusX",temp.dTrapezoidCalMinusX), new Node("dTrapezoidCalMinusY",temp.dTrapezoidCalMinusY),new Node("dTrapezoidCalPlusX", temp.dTrapezoidCalPlusX),new Node("dTrapezoidCalPlusY",temp.dTrapezoidCalPlusY),new Node("dParallelogramCalX",temp.dParallelogramCalX),new Node("dParallelogramCalY",temp.dParallelogramCalY));
        }

        /// <summary>
        /// Appends one PowerCutParam per section, reading fourteen values from each of ten named
        /// sections through the section-taking overloads of UpdateNode and GetValue.
        /// </summary>
        public static void LoadPowerParam(string path,ref List<PowerCutParam> temp)
        {
            MyXML myXML;
            if (dic.ContainsKey(path))
            {
                myXML = dic[path];
            }
            else
            {
                myXML = new MyXML(path);
                dic.Add(path, myXML);
            }

            // The loop bound is the literal 10 rather than str.Length, so the array and the bound
            // must change together.
            string[] str = new string[] { "TJParam", "LJParam", "LSParam", "LBParam", "LLParam", "MHParam", "RJParam", "RSParam", "RBParam", "RLParam" };
            for (int i = 0; i < 10; i++)
            {
                // strName is given the section's own name as its value, so an entry whose strName
                // matches its section can be saved back to that same section by SavePowerParam.
                myXML.UpdateNode(str[i], false, new Node("strName", str[i]),
              new Node("bUser", false), new Node("fOverlap", 0.1f), new Node("fEnergy", 0.1f), new Node("fSpeedM", 0.1f), new Node("fHeight", 0.1f), new Node("fOverlapMax", 0.1f), new Node("fEnergyMax", 0.1f), new Node("fSpeedMMax", 0.1f), new Node("fHeightMax", 0.1f), new Node("fFre", 0.1f), new Node("fPowerPercent", 0.1f), new Node("fPower", 0.1f), new Node("fSpeed", 0.1f));
                // Same fourteen names in the same order as in UpdateNode; list[0] is the text for
                // strName and list[13] the text for fSpeed.
                var list = myXML.GetValue(str[i], "strName", "bUser", "fOverlap", "fEnergy", "fSpeedM", "fHeight", "fOverlapMax", "fEnergyMax", "fSpeedMMax", "fHeightMax", "fFre", "fPowerPercent", "fPower", "fSpeed");

                int index = 0;
                // A new PowerCutParam is created on each pass, so each list entry gets its own
                // object.
                var para = new PowerCutParam();
                para.strName=list[index++];
                para.BUser=bool.Parse( list[index++]);
                para.fOverlap = float.Parse(list[index++]);
                para.fEnergy = float.Parse(list[index++]);
                para.FSpeedM = float.Parse(list[index++]);
                para.FHeight = float.Parse(list[index++]);
                para.fOverlapMax = float.Parse(list[index++]);
                para.fEnergyMax = float.Parse(list[index++]);
                para.fSpeedMMax = float.Parse(list[index++]);
                para.fHeightMax = float.Parse(list[index++]);
                para.fFre = float.Parse(list[index++]);
                para.fPowerPercent = float.Parse(list[index++]);
                para.fPower = float.Parse(list[index++]);
                para.fSpeed =float.Parse(list[index++]);
                // temp is appended to, never cleared, so it must be non-null. Loading twice into
                // one list gives twenty entries, and starting from an empty list temp[5] comes
                // from the "MHParam" section, following the order of str.
                temp.Add(para);  
            }
                      
        }
        /// <summary>
        /// Writes each entry to the section named by its strName rather than by its position, so
        /// the list can hold any number of entries in any order.
        /// </summary>
        public static void SavePowerParam(string path,ref List<PowerCutParam> temp)
        {
            MyXML myXML;
            if (dic.ContainsKey(path))
            {
                myXML = dic[path];
            }
            else
            {
                myXML = new MyXML(path);
                dic.Add(path, myXML);
            }


            // Entries that share a strName are written to the same section one after another in
            // list order, and a name outside the ten that LoadPowerParam reads is written but
            // never loaded back.
            for (int i = 0; i < temp.Count; i++)
            {
                myXML.UpdateNode(temp[i].strName, true, new Node("strName", temp[i].strName),
              new Node("bUser", temp[i].BUser), new Node("fOverlap", temp[i].fOverlap), new Node("fEnergy", temp[i].fEnergy), new Node("fSpeedM", temp[i].FSpeedM), new Node("fHeight", temp[i].FHeight), new Node("fOverlapMax", temp[i].fOverlapMax), new Node("fEnergyMax", temp[i].fEnergyMax), new Node("fSpeedMMax", temp[i].fSpeedMMax), new Node("fHeightMax", temp[i].fHeightMax),
              new Node("fFre", temp[i].fFre), new Node("fPowerPercent", temp[i].fPowerPercent), new Node("fPower", temp[i].fPower), new Node("fSpeed", temp[i].fSpeed));
            }
        }

        /// <summary>
        /// Fills MarkHoleParam with sixteen values; the integers and the first flag go through
        /// Convert instead of Parse.
        /// </summary>
        public static void LoadMHParam(string path, ref MarkHoleParam temp)
        {
            MyXML myXML;
            if (dic.ContainsKey(path))
            {
                myXML = dic[path];
            }
            else
            {
                myXML = new MyXML(path);
                dic.Add(path, myXML);
            }

            myXML.UpdateNode(false, new Node("bMHEnable", false), new Node("iMHType", 0), new Node("iMHLocation", 0), new Node("iMHSection", 0), new Node("fFrontDis", 0),
                            new Node("fJiErDis", 0), new Node("fMHDepth", 0),
                            new Node("fDiameter", 0), new Node("fArcRadius", 0), new Node("iStack", 0), new Node("fStackVerDis", 0), new Node("fFlawWidth", 0), new Node("fFlawDepth", 0), new Node("fFlawArc1", 0), new Node("fFlawArc2", 0), new Node("fFlawArc3", 0));
            var list = myXML.GetRootValue("bMHEnable","iMHType","iMHLocation","iMHSection","fFrontDis",
                                            "fJiErDis", "fMHDepth", 
                                            "fDiameter", "fArcRadius","iStack", "fStackVerDis","fFlawWidth", "fFlawDepth", "fFlawArc1", "fFlawArc2", "fFlawArc3");
            int index = 0;
            // Convert.ToBoolean and Convert.ToInt32 return false and 0 for a null string.
            // Convert.ToInt32 still throws FormatException on text such as "2.0" and uses the
            // current culture, like float.Parse.
            temp.BMHEnable = Convert.ToBoolean(list[index++]);
            temp.IMHType = Convert.ToInt32(list[index++]);
            temp.IMHLocation = Convert.ToInt32(list[index++]);
            temp.IMHSection = Convert.ToInt32(list[index++]);
            temp.FFrontDis = float.Parse(list[index++]);
            temp.FJiErDis = float.Parse(list[index++]);
            temp.FMHDepth = float.Parse(list[index++]);
            temp.FDiameter = float.Parse(list[index++]);
            temp.FArcRadius =float.Parse(list[index++]);
            // iStack sits at list[9], after the nine values from bMHEnable to fArcRadius, and
            // before the six fStackVerDis to fFlawArc3 floats that end the list at index 15.
            temp.iStack = Convert.ToInt32(list[index++]);
            temp.fStackVerDis = float.Parse(list[index++]);
            temp.fFlawWidth = float.Parse(list[index++]);
            temp.fFlawDepth = float.Parse(list[index++]);
            temp.fFlawArc1 = float.Parse(list[index++]);
            temp.fFlawArc2 = float.Parse(list[index++]);
            temp.fFlawArc3 = float.Parse(list[index++]);

        }

        /// <summary>
        /// Writes the sixteen values under the names LoadMHParam reads, in the same order, with the
        /// true flag.
        /// </summary>
        public static void SaveMHParam(string path, ref MarkHoleParam temp)
        {
            MyXML myXML;
            if (dic.ContainsKey(path))
            {
                myXML = dic[path];
            }
            else
            {
                myXML = new MyXML(path);
                dic.Add(path, myXML);
            }

            myXML.UpdateNode(true, new Node("bMHEnable", temp.BMHEnable), new Node("iMHType", temp.IMHType), new Node("iMHLocation", temp.IMHLocation), new Node("iMHSection", temp.IMHSection), new Node("fFrontDis", temp.FFrontDis),
                            new Node("fJiErDis", temp.FJiErDis), new Node("fMHDepth", temp.FMHDepth),
                            new Node("fDiameter", temp.FDiameter), new Node("fArcRadius", temp.FArcRadius), new Node("iStack", temp.iStack),
                            new Node("fStackVerDis", temp.fStackVerDis), new Node("fFlawWidth", temp.fFlawWidth), new Node("fFlawDepth", temp.fFlawDepth), new Node("fFlawArc1", temp.fFlawArc1), new Node("fFlawArc2", temp.fFlawArc2), new Node("fFlawArc3", temp.fFlawArc3));

        }


    }
}

/*
 * Holds the layout of one electrode sheet, with its section list, as a struct. Copying the struct
 * copies only the reference to listSection. Clone yields an independent list by writing the given
 * object to a memory stream with DataContractSerializer and reading it back.
 */
using System.Collections.Generic;

namespace 极耳切割
{
    /// <summary>
    /// 极片参数
    /// </summary>
    public struct JiPianParam
    {
        /// <summary>
        /// 是否启动极耳
        /// </summary>
        public bool bUserJier;

        /// <summary>
        /// 总段数
        /// </summary>
        public int iTotalSection;

        /// <summary>
        /// 开始段数,有效值27-100
        /// </summary>
        public int iBeginSection;

        /// <summary>
        /// 末尾线长度，不包含裕量
        /// </summary>
        public float dLastLineLen;//末尾切割长度

        /// <summary>
        /// 切割总长
        /// </summary>
        public float dTotalLen;

        //是否是全极耳
        public bool bAllJier;

        public float dAllHeight;//全极耳高度

        /// <summary>
        /// 总点数
        /// </summary>
        public float dAllPower;

        public float dAllPoint;//始末切割长

        public int iLenBegin;

        public int iLenFader;

        public int iLenInterval;

        public float dLenFaderVal;

        public int iHBegin;

        public int iHFader;

        public int iHInterval;

        public float dHFaderVal;

        public float dTotalModify;

        /// <summary>
        /// 段列表
        /// </summary>
        public List<JiPianSectionParam> listSection;
        /// <summary>
        /// Returns null when the object read back is not a List&lt;T&gt;. The serializer is built
        /// from the argument's runtime type, so a null argument throws before anything is written.
        /// </summary>
        public List<T> Clone<T>(object List)
        {
            System.Runtime.Serialization.DataContractSerializer serializer = new System.Runtime.Serialization.DataContractSerializer(List.GetType());
            using (System.IO.Stream objectStream = new System.IO.MemoryStream())
            {
                serializer.WriteObject(objectStream, List);
                // The stream is rewound so ReadObject parses what WriteObject just wrote instead
                // of starting at the end.
                objectStream.Seek(0, System.IO.SeekOrigin.Begin);
                return serializer.ReadObject(objectStream) as List<T>;
            }
        }
    }
}

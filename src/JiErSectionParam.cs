/*
 * Turns a list of power-cut parameters into ten named section settings. Speeds come from list
 * positions 0 to 9 in field order, and the waves are numbered 1 to 10 in the same order.
 * RightParamSync then makes four right-hand sections copy their left counterparts.
 */
using System.Collections.Generic;

namespace 极耳切割
{
    public class JiErSectionParam
    {
        public struct SectionParam
        { 
            public float fSpeed;
            public int iWave;
        }
        public SectionParam fTJParam;
        public SectionParam fLJParam;
        public SectionParam fLSParam;
        public SectionParam fLBParam;
        public SectionParam fLLParam;
        public SectionParam fMHParam;
        public SectionParam fRJParam;
        public SectionParam fRSParam;
        public SectionParam fRBParam;
        public SectionParam fRLParam;
        /// <summary>
        /// Read only by InitParam. The parameterless constructor leaves it null, so InitParam on
        /// such an instance throws NullReferenceException.
        /// </summary>
        private List<PowerCutParam> pss;

        public JiErSectionParam()
        { }

        public JiErSectionParam(List<PowerCutParam> partSpeeds)
        {
            pss = partSpeeds;
            InitParam();
        }
        public void InitParam()
        {
            // A list with fewer than ten entries throws ArgumentOutOfRangeException part way
            // through, after the earlier sections were already set.
            fTJParam.fSpeed = pss[0].fSpeed;
            fTJParam.iWave = 1;

            fLJParam.fSpeed = pss[1].fSpeed;
            fLJParam.iWave = 2;

            fLSParam.fSpeed = pss[2].fSpeed;
            fLSParam.iWave = 3;

            fLBParam.fSpeed = pss[3].fSpeed;
            fLBParam.iWave = 4;

            fLLParam.fSpeed = pss[4].fSpeed;
            fLLParam.iWave = 5;

            fMHParam.fSpeed = pss[5].fSpeed;
            fMHParam.iWave = 6;

            fRJParam.fSpeed = pss[6].fSpeed;
            fRJParam.iWave = 7;

            fRSParam.fSpeed = pss[7].fSpeed;
            fRSParam.iWave = 8;

            fRBParam.fSpeed = pss[8].fSpeed;
            fRBParam.iWave = 9;

           fRLParam.fSpeed = pss[9].fSpeed;
            fRLParam.iWave = 10;
        }
        /// <summary>
        /// 参数左右同步
        /// </summary>
        public void RightParamSync()
        { 
            // SectionParam is a struct, so each right section receives a copy that includes the
            // left wave number: after the sync, fRJParam.iWave is 2. Later edits to the left
            // sections do not reach the right ones.
            fRJParam = fLJParam;
            fRSParam = fLSParam;
            fRBParam = fLBParam;
            fRLParam = fLLParam;
        }
    }
}

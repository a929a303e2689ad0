/*
 * Sends buffered command calls to one of two card managers chosen by card number: MarkCard1 goes
 * to TK_PCI_Dll_Manager and MarkCard2 to TK_PCI_Dll_Manager1. Any other number returns -1 without
 * calling either manager. Most methods pass a caller's byte buffer and a ref index straight
 * through, so whatever the manager stores in the index reaches the caller, and the same buffer and
 * index can be threaded through a sequence of calls. Only the card-state query skips the managers
 * and calls TK_PCI.dll directly.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace 极耳切割
{
    public class PCI_Mark_BufferInstruction
    {
        /// <summary>
        /// Direct import with no dispatch, so the card number is given to the DLL as is, and the
        /// version data comes back through the ref UInt64.
        /// </summary>
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_GetCardState(int ulCardNumber, ref UInt64 ulCardVerDatas);

        /// <summary>
        /// Pattern for every wrapper below: a known card number forwards the arguments and returns
        /// the manager's result unchanged, while an unknown one returns -1 here before the buffer
        /// or index is passed anywhere.
        /// </summary>
        public static int TKPCI_BufferSetCoderWait(int ulCardNumber, int iCoderD, byte byType, Byte[] BufferDatas, ref Int32 iAddrIndex)
        {
            // The two branches compare against the CardNumber values cast to int, so the caller
            // must pass the same integers those members hold.
            if (ulCardNumber == (int)CardNumber.MarkCard1)
            {
                return TK_PCI_Dll_Manager.TKPCI_BufferSetCoderWait(ulCardNumber, iCoderD, byType, BufferDatas, ref iAddrIndex);
            }
            else if (ulCardNumber == (int)CardNumber.MarkCard2)
            {
                return TK_PCI_Dll_Manager1.TKPCI_BufferSetCoderWait(ulCardNumber, iCoderD, byType, BufferDatas, ref iAddrIndex);
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Forwards a file path, the card number and the mark data array; here the card number both
        /// selects the manager and is passed on to it.
        /// </summary>
        public static int TKPCI_SaveDatasToDat(string strFilePath, int ulCardNumber, Byte[] MarkDatas)
        {
            if (ulCardNumber == (int)CardNumber.MarkCard1)
            {
                return TK_PCI_Dll_Manager.TKPCI_SaveDatasToDat(strFilePath, ulCardNumber, MarkDatas);
            }
            else if (ulCardNumber == (int)CardNumber.MarkCard2)
            {
                return TK_PCI_Dll_Manager1.TKPCI_SaveDatasToDat(strFilePath, ulCardNumber, MarkDatas);
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Calls the managers' ClrCoder2 with a fixed 0 as its second argument, so callers of this
        /// wrapper cannot choose that value.
        /// </summary>
        public static int TKPCI_BufferCommand_ClrCoder(int ulCardNumber, Byte[] BufferDatas, ref Int32 iAddrIndex)
        {
            if (ulCardNumber == (int)CardNumber.MarkCard1)
            {
                return TK_PCI_Dll_Manager.TKPCI_BufferCommand_ClrCoder2(ulCardNumber, 0, BufferDatas, ref iAddrIndex);              
            }
            else if (ulCardNumber == (int)CardNumber.MarkCard2)
            {
                return TK_PCI_Dll_Manager1.TKPCI_BufferCommand_ClrCoder2(ulCardNumber, 0, BufferDatas, ref iAddrIndex);
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Forwards card, buffer and ref index unchanged; together with SetCmdSignEnd it takes the
        /// same argument list.
        /// </summary>
        public static int TKPCI_BufferCommand_SetCmdSignStart(int ulCardNumber, Byte[] BufferDatas, ref Int32 iAddrIndex)
        {
            if (ulCardNumber == (int)CardNumber.MarkCard1)
            {
                return TK_PCI_Dll_Manager.TKPCI_BufferCommand_SetCmdSignStart(ulCardNumber, BufferDatas, ref iAddrIndex);
            }
            else if (ulCardNumber == (int)CardNumber.MarkCard2)
            {
                return TK_PCI_Dll_Manager1.TKPCI_BufferCommand_SetCmdSignStart(ulCardNumber, BufferDatas, ref iAddrIndex);
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Same argument list and dispatch as SetCmdSignStart, with the manager's result returned
        /// without checks.
        /// </summary>
        public static int TKPCI_BufferCommand_SetCmdSignEnd(int ulCardNumber, Byte[] BufferDatas, ref Int32 iAddrIndex)
        {
            if (ulCardNumber == (int)CardNumber.MarkCard1)
            {
                return TK_PCI_Dll_Manager.TKPCI_BufferCommand_SetCmdSignEnd(ulCardNumber, BufferDatas, ref iAddrIndex);
            }
            else if (ulCardNumber == (int)CardNumber.MarkCard2)
            {
                return TK_PCI_Dll_Manager1.TKPCI_BufferCommand_SetCmdSignEnd(ulCardNumber, BufferDatas, ref iAddrIndex);
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Forwards card, buffer and ref index; the card number is passed on as well as used for
        /// selection.
        /// </summary>
        public static int TKPCI_BufferCommand_MarkGateOpen(int ulCardNumber, byte[] BufferDatas, ref int iAddrIndex)
        {
            if (ulCardNumber == (int)CardNumber.MarkCard1)
            {
                return TK_PCI_Dll_Manager.TKPCI_BufferCommand_MarkGateOpen(ulCardNumber, BufferDatas, ref iAddrIndex);
            }
            else if (ulCardNumber == (int)CardNumber.MarkCard2)
            {
                return TK_PCI_Dll_Manager1.TKPCI_BufferCommand_MarkGateOpen(ulCardNumber, BufferDatas, ref iAddrIndex);
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Same shape as MarkGateOpen, sent to the managers' MarkGateClose.
        /// </summary>
        public static int TKPCI_BufferCommand_MarkGateClose(int ulCardNumber, byte[] BufferDatas, ref int iAddrIndex)
        {
            if (ulCardNumber == (int)CardNumber.MarkCard1)
            {
                return TK_PCI_Dll_Manager.TKPCI_BufferCommand_MarkGateClose(ulCardNumber, BufferDatas, ref iAddrIndex);
            }
            else if (ulCardNumber == (int)CardNumber.MarkCard2)
            {
                return TK_PCI_Dll_Manager1.TKPCI_BufferCommand_MarkGateClose(ulCardNumber, BufferDatas, ref iAddrIndex);
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// mask and output are 64-bit here, unlike the single-byte mask and data of
        /// TKPCI_BufferCommand_OutPut; type and group pass through in the same order.
        /// </summary>
        public static int TKPCI_BufferCommand_GetInPut(int ulCardNumber, byte type, byte group, ulong mask, ulong output, byte[] BufferDatas, ref int iAddrIndex)
        {
            if (ulCardNumber == (int)CardNumber.MarkCard1)
            {
                return TK_PCI_Dll_Manager.TKPCI_BufferCommand_GetInPut(ulCardNumber, type, group, mask, output, BufferDatas, ref iAddrIndex);
            }
            else if (ulCardNumber == (int)CardNumber.MarkCard2)
            {
                return TK_PCI_Dll_Manager1.TKPCI_BufferCommand_GetInPut(ulCardNumber, type, group, mask, output, BufferDatas, ref iAddrIndex);
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// The card number only picks the manager and is not forwarded; the two-dimensional array
        /// is shared with the manager, and the count comes back through ref.
        /// </summary>
        public static int TKPCI_GetObjectBufferDatas(int ulCardNumber, byte[,] g_ObjectBufferDatasList, ref int iObjectBufferDatasListCounts)
        {
            if (ulCardNumber == (int)CardNumber.MarkCard1)
            {
                // Unlike most calls in this class, the manager receives no card number, so the
                // manager class alone decides which card's data is read.
                return TK_PCI_Dll_Manager.TKPCI_GetObjectBufferDatas(g_ObjectBufferDatasList, ref iObjectBufferDatasListCounts);
            }
            else if (ulCardNumber == (int)CardNumber.MarkCard2)
            {
                return TK_PCI_Dll_Manager1.TKPCI_GetObjectBufferDatas(g_ObjectBufferDatasList, ref iObjectBufferDatasListCounts);
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// The card number is used only for selection; the manager gets just the buffer and the ref
        /// index.
        /// </summary>
        public static int TKPCI_BufferCommandEnd(int ulCardNumber, byte[] BufferDatas, ref int iAddrIndex)
        {
            if (ulCardNumber == (int)CardNumber.MarkCard1)
            {
                return TK_PCI_Dll_Manager.TKPCI_BufferCommandEnd(BufferDatas, ref iAddrIndex);
            }
            else if (ulCardNumber == (int)CardNumber.MarkCard2)
            {
                return TK_PCI_Dll_Manager1.TKPCI_BufferCommandEnd(BufferDatas, ref iAddrIndex);
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// dWaitTime is forwarded as a double with no range check in this wrapper.
        /// </summary>
        public static int TKPCI_BufferCommand_WaitTime(int ulCardNumber, double dWaitTime, byte[] BufferDatas, ref int iAddrIndex)
        {
            if (ulCardNumber == (int)CardNumber.MarkCard1)
            {
                return TK_PCI_Dll_Manager.TKPCI_BufferCommand_WaitTime(ulCardNumber, dWaitTime, BufferDatas, ref iAddrIndex);
            }
            else if (ulCardNumber == (int)CardNumber.MarkCard2)
            {
                return TK_PCI_Dll_Manager1.TKPCI_BufferCommand_WaitTime(ulCardNumber, dWaitTime, BufferDatas, ref iAddrIndex);
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Coordinates and opticPara pass through unchanged; here the ref index comes before
        /// opticPara rather than ending the list.
        /// </summary>
        public static int TKPCI_BufferCommand_GotoScanPos(int ulCardNumber, double dScanPosX, double dScanPosY, byte[] BufferDatas, ref int iAddrIndex, ELW_OPTIC_SETTING opticPara)
        {
            if (ulCardNumber == (int)CardNumber.MarkCard1)
            {
                return TK_PCI_Dll_Manager.TKPCI_BufferCommand_GotoScanPos(ulCardNumber, dScanPosX, dScanPosY, BufferDatas, ref iAddrIndex, opticPara);
            }
            else if (ulCardNumber == (int)CardNumber.MarkCard2)
            {
                return TK_PCI_Dll_Manager1.TKPCI_BufferCommand_GotoScanPos(ulCardNumber, dScanPosX, dScanPosY, BufferDatas, ref iAddrIndex, opticPara);
            }
            else
            {
                return -1;
            }
        }
        
        /// <summary>
        /// Same as GotoScanPos plus markfly by ref, so changes the manager makes to it are visible
        /// to the caller afterwards.
        /// </summary>
        public static int TKPCI_BufferCommand_GotoScanPos_MarkFly(int ulCardNumber, double dScanPosX, double dScanPosY, byte[] BufferDatas, ref int iAddrIndex, ELW_OPTIC_SETTING opticPara, ref TKPCI_Mark_Fly markfly)
        {
            if (ulCardNumber == (int)CardNumber.MarkCard1)
            {
                return TK_PCI_Dll_Manager.TKPCI_BufferCommand_GotoScanPos_MarkFly(ulCardNumber, dScanPosX, dScanPosY, BufferDatas, ref iAddrIndex, opticPara, ref markfly);
            }
            else if (ulCardNumber == (int)CardNumber.MarkCard2)
            {
                return TK_PCI_Dll_Manager1.TKPCI_BufferCommand_GotoScanPos_MarkFly(ulCardNumber, dScanPosX, dScanPosY, BufferDatas, ref iAddrIndex, opticPara, ref markfly);
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// fPower is forwarded as a float with no range check in this wrapper.
        /// </summary>
        public static int TKPCI_BufferCommand_SetPower(int ulCardNumber, float fPower, byte[] BufferDatas, ref int iAddrIndex)
        {
            if (ulCardNumber == (int)CardNumber.MarkCard1)
            {
                return TK_PCI_Dll_Manager.TKPCI_BufferCommand_SetPower(ulCardNumber, fPower, BufferDatas, ref iAddrIndex);
            }
            else if (ulCardNumber == (int)CardNumber.MarkCard2)
            {
                return TK_PCI_Dll_Manager1.TKPCI_BufferCommand_SetPower(ulCardNumber, fPower, BufferDatas, ref iAddrIndex);
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// fFre is forwarded as a float with no range check in this wrapper, like fPower in
        /// SetPower.
        /// </summary>
        public static int TKPCI_BufferCommand_SetFreq(int ulCardNumber, float fFre, byte[] BufferDatas, ref int iAddrIndex)
        {
            if (ulCardNumber == (int)CardNumber.MarkCard1)
            {
                return TK_PCI_Dll_Manager.TKPCI_BufferCommand_SetFreq(ulCardNumber, fFre, BufferDatas, ref iAddrIndex);
            }
            else if (ulCardNumber == (int)CardNumber.MarkCard2)
            {
                return TK_PCI_Dll_Manager1.TKPCI_BufferCommand_SetFreq(ulCardNumber, fFre, BufferDatas, ref iAddrIndex);
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Forwards card, buffer and ref index to the managers' MarkStart unchanged.
        /// </summary>
        public static int TKPCI_BufferCommand_MarkStart(int ulCardNumber, byte[] BufferDatas, ref int iAddrIndex)
        {
            if (ulCardNumber == (int)CardNumber.MarkCard1)
            {
                return TK_PCI_Dll_Manager.TKPCI_BufferCommand_MarkStart(ulCardNumber, BufferDatas, ref iAddrIndex);
            }
            else if (ulCardNumber == (int)CardNumber.MarkCard2)
            {
                return TK_PCI_Dll_Manager1.TKPCI_BufferCommand_MarkStart(ulCardNumber, BufferDatas, ref iAddrIndex);
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Same shape as MarkStart, sent to the managers' MarkEnd.
        /// </summary>
        public static int TKPCI_BufferCommand_MarkEnd(int ulCardNumber, byte[] BufferDatas, ref int iAddrIndex)
        {
            if (ulCardNumber == (int)CardNumber.MarkCard1)
            {
                return TK_PCI_Dll_Manager.TKPCI_BufferCommand_MarkEnd(ulCardNumber, BufferDatas, ref iAddrIndex);
            }
            else if (ulCardNumber == (int)CardNumber.MarkCard2)
            {
                return TK_PCI_Dll_Manager1.TKPCI_BufferCommand_MarkEnd(ulCardNumber, BufferDatas, ref iAddrIndex);
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Forwards card, buffer and ref index to the managers' RedLightStart.
        /// </summary>
        public static int TKPCI_BufferCommand_RedLightStart(int ulCardNumber, byte[] BufferDatas, ref int iAddrIndex)
        {
            if (ulCardNumber == (int)CardNumber.MarkCard1)
            {
                return TK_PCI_Dll_Manager.TKPCI_BufferCommand_RedLightStart(ulCardNumber, BufferDatas, ref iAddrIndex);
            }
            else if (ulCardNumber == (int)CardNumber.MarkCard2)
            {
                return TK_PCI_Dll_Manager1.TKPCI_BufferCommand_RedLightStart(ulCardNumber, BufferDatas, ref iAddrIndex);
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Same shape as RedLightStart, sent to the managers' RedLightEnd.
        /// </summary>
        public static int TKPCI_BufferCommand_RedLightEnd(int ulCardNumber, byte[] BufferDatas, ref int iAddrIndex)
        {
            if (ulCardNumber == (int)CardNumber.MarkCard1)
            {
                return TK_PCI_Dll_Manager.TKPCI_BufferCommand_RedLightEnd(ulCardNumber, BufferDatas, ref iAddrIndex);
            }
            else if (ulCardNumber == (int)CardNumber.MarkCard2)
            {
                return TK_PCI_Dll_Manager1.TKPCI_BufferCommand_RedLightEnd(ulCardNumber, BufferDatas, ref iAddrIndex);
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// This and the AP methods after it share one signature, with buffer and ref index before
        /// byAPDatas and byType, and forward all five arguments in that order to the manager method
        /// of the same name.
        /// </summary>
        public static int TKPCI_BufferCommand_APSelectPower(int ulCardNumber, byte[] BufferDatas, ref int iAddrIndex, byte[] byAPDatas, byte byType)
        {
            if (ulCardNumber == (int)CardNumber.MarkCard1)
            {
                return TK_PCI_Dll_Manager.TKPCI_BufferCommand_APSelectPower(ulCardNumber, BufferDatas, ref iAddrIndex, byAPDatas, byType);
            }
            else if (ulCardNumber == (int)CardNumber.MarkCard2)
            {
                return TK_PCI_Dll_Manager1.TKPCI_BufferCommand_APSelectPower(ulCardNumber, BufferDatas, ref iAddrIndex, byAPDatas, byType);
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Same signature and dispatch as APSelectPower, sent to APSetPower.
        /// </summary>
        public static int TKPCI_BufferCommand_APSetPower(int ulCardNumber, byte[] BufferDatas, ref int iAddrIndex, byte[] byAPDatas, byte byType)
        { 
            if (ulCardNumber == (int)CardNumber.MarkCard1)
            {
                return TK_PCI_Dll_Manager.TKPCI_BufferCommand_APSetPower(ulCardNumber, BufferDatas, ref iAddrIndex, byAPDatas, byType);
            }
            else if (ulCardNumber == (int)CardNumber.MarkCard2)
            {
                return TK_PCI_Dll_Manager1.TKPCI_BufferCommand_APSetPower(ulCardNumber, BufferDatas, ref iAddrIndex, byAPDatas, byType);
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Forwards the same five arguments to the managers' APSetMinSpeedFromPower.
        /// </summary>
        public static int TKPCI_BufferCommand_APSetMinSpeedFromPower(int ulCardNumber, byte[] BufferDatas, ref int iAddrIndex, byte[] byAPDatas, byte byType)
        {
            if (ulCardNumber == (int)CardNumber.MarkCard1)
            {
                return TK_PCI_Dll_Manager.TKPCI_BufferCommand_APSetMinSpeedFromPower(ulCardNumber, BufferDatas, ref iAddrIndex, byAPDatas, byType);
            }
            else if (ulCardNumber == (int)CardNumber.MarkCard2)
            {
                return TK_PCI_Dll_Manager1.TKPCI_BufferCommand_APSetMinSpeedFromPower(ulCardNumber, BufferDatas, ref iAddrIndex, byAPDatas, byType);
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Forwards the same five arguments to the managers' APSetMaxSpeedFromPower.
        /// </summary>
        public static int TKPCI_BufferCommand_APSetMaxSpeedFromPower(int ulCardNumber, byte[] BufferDatas, ref int iAddrIndex, byte[] byAPDatas, byte byType)
        {
            if (ulCardNumber == (int)CardNumber.MarkCard1)
            {
                return TK_PCI_Dll_Manager.TKPCI_BufferCommand_APSetMaxSpeedFromPower(ulCardNumber, BufferDatas, ref iAddrIndex, byAPDatas, byType);
            }
            else if (ulCardNumber == (int)CardNumber.MarkCard2)
            {
                return TK_PCI_Dll_Manager1.TKPCI_BufferCommand_APSetMaxSpeedFromPower(ulCardNumber, BufferDatas, ref iAddrIndex, byAPDatas, byType);
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Forwards the same five arguments to the managers' APSetPowerFromMinSpeed.
        /// </summary>
        public static int TKPCI_BufferCommand_APSetPowerFromMinSpeed(int ulCardNumber, byte[] BufferDatas, ref int iAddrIndex, byte[] byAPDatas, byte byType)
        {
            if (ulCardNumber == (int)CardNumber.MarkCard1)
            {
                return TK_PCI_Dll_Manager.TKPCI_BufferCommand_APSetPowerFromMinSpeed(ulCardNumber, BufferDatas, ref iAddrIndex, byAPDatas, byType);
            }
            else if (ulCardNumber == (int)CardNumber.MarkCard2)
            {
                return TK_PCI_Dll_Manager1.TKPCI_BufferCommand_APSetPowerFromMinSpeed(ulCardNumber, BufferDatas, ref iAddrIndex, byAPDatas, byType);
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Forwards the same five arguments to the managers' APSetPowerFromMaxSpeed.
        /// </summary>
        public static int TKPCI_BufferCommand_APSetPowerFromMaxSpeed(int ulCardNumber, byte[] BufferDatas, ref int iAddrIndex, byte[] byAPDatas, byte byType)
        {
            if (ulCardNumber == (int)CardNumber.MarkCard1)
            {
                return TK_PCI_Dll_Manager.TKPCI_BufferCommand_APSetPowerFromMaxSpeed(ulCardNumber, BufferDatas, ref iAddrIndex, byAPDatas, byType);
            }
            else if (ulCardNumber == (int)CardNumber.MarkCard2)
            {
                return TK_PCI_Dll_Manager1.TKPCI_BufferCommand_APSetPowerFromMaxSpeed(ulCardNumber, BufferDatas, ref iAddrIndex, byAPDatas, byType);
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Forwards the same five arguments to the managers' APPowerForPulse.
        /// </summary>
        public static int TKPCI_BufferCommand_APPowerForPulse(int ulCardNumber, byte[] BufferDatas, ref int iAddrIndex, byte[] byAPDatas, byte byType)
        {
            if (ulCardNumber == (int)CardNumber.MarkCard1)
            {
                return TK_PCI_Dll_Manager.TKPCI_BufferCommand_APPowerForPulse(ulCardNumber, BufferDatas, ref iAddrIndex, byAPDatas, byType);
            }
            else if (ulCardNumber == (int)CardNumber.MarkCard2)
            {
                return TK_PCI_Dll_Manager1.TKPCI_BufferCommand_APPowerForPulse(ulCardNumber, BufferDatas, ref iAddrIndex, byAPDatas, byType);
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Forwards the same five arguments to the managers' APSetFreqFromMinSpeed.
        /// </summary>
        public static int TKPCI_BufferCommand_APSetFreqFromMinSpeed(int ulCardNumber, byte[] BufferDatas, ref int iAddrIndex, byte[] byAPDatas, byte byType)
        {
            if (ulCardNumber == (int)CardNumber.MarkCard1)
            {
                return TK_PCI_Dll_Manager.TKPCI_BufferCommand_APSetFreqFromMinSpeed(ulCardNumber, BufferDatas, ref iAddrIndex, byAPDatas, byType);
            }
            else if (ulCardNumber == (int)CardNumber.MarkCard2)
            {
                return TK_PCI_Dll_Manager1.TKPCI_BufferCommand_APSetFreqFromMinSpeed(ulCardNumber, BufferDatas, ref iAddrIndex, byAPDatas, byType);
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Forwards the same five arguments to the managers' APSetFreqFromMaxSpeed.
        /// </summary>
        public static int TKPCI_BufferCommand_APSetFreqFromMaxSpeed(int ulCardNumber, byte[] BufferDatas, ref int iAddrIndex, byte[] byAPDatas, byte byType)
        {
            if (ulCardNumber == (int)CardNumber.MarkCard1)
            {
                return TK_PCI_Dll_Manager.TKPCI_BufferCommand_APSetFreqFromMaxSpeed(ulCardNumber, BufferDatas, ref iAddrIndex, byAPDatas, byType);
            }
            else if (ulCardNumber == (int)CardNumber.MarkCard2)
            {
                return TK_PCI_Dll_Manager1.TKPCI_BufferCommand_APSetFreqFromMaxSpeed(ulCardNumber, BufferDatas, ref iAddrIndex, byAPDatas, byType);
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Forwards the same five arguments to the managers' APFreqForPulse, the last of the AP
        /// group.
        /// </summary>
        public static int TKPCI_BufferCommand_APFreqForPulse(int ulCardNumber, byte[] BufferDatas, ref int iAddrIndex, byte[] byAPDatas, byte byType)
        {
            if (ulCardNumber == (int)CardNumber.MarkCard1)
            {
                return TK_PCI_Dll_Manager.TKPCI_BufferCommand_APFreqForPulse(ulCardNumber, BufferDatas, ref iAddrIndex, byAPDatas, byType);
            }
            else if (ulCardNumber == (int)CardNumber.MarkCard2)
            {
                return TK_PCI_Dll_Manager1.TKPCI_BufferCommand_APFreqForPulse(ulCardNumber, BufferDatas, ref iAddrIndex, byAPDatas, byType);
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Takes no buffer or index; the card number only selects the manager, which is called with
        /// no arguments.
        /// </summary>
        public static int TKPCI_BufferCommand_GetDatas(int ulCardNumber)
        {
            if (ulCardNumber == (int)CardNumber.MarkCard1)
            {
                return TK_PCI_Dll_Manager.TKPCI_BufferCommand_GetDatas();
            }
            else if (ulCardNumber == (int)CardNumber.MarkCard2)
            {
                return TK_PCI_Dll_Manager1.TKPCI_BufferCommand_GetDatas();
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Mirror of TKPCI_GetObjectBufferDatas: the same array and ref count go to the manager,
        /// and again the card number is not forwarded.
        /// </summary>
        public static int TKPCI_BufferCommand_SetDatas(int ulCardNumber, byte[,] g_ObjectBufferDatasList, ref int iObjectBufferDatasListCounts)
        {
            if (ulCardNumber == (int)CardNumber.MarkCard1)
            {
                return TK_PCI_Dll_Manager.TKPCI_BufferCommand_SetDatas(g_ObjectBufferDatasList, ref iObjectBufferDatasListCounts);
            }
            else if (ulCardNumber == (int)CardNumber.MarkCard2)
            {
                return TK_PCI_Dll_Manager1.TKPCI_BufferCommand_SetDatas(g_ObjectBufferDatasList, ref iObjectBufferDatasListCounts);
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Group, mask and data are single bytes, whereas GetInPut takes a 64-bit mask and output;
        /// all six arguments pass through in order.
        /// </summary>
        public static int TKPCI_BufferCommand_OutPut(int ulCardNumber, byte byGroup, byte byMask, byte byOutoutDatas, byte[] BufferDatas, ref int iAddrIndex)
        {
            if (ulCardNumber == (int)CardNumber.MarkCard1)
            {
                return TK_PCI_Dll_Manager.TKPCI_BufferCommand_OutPut(ulCardNumber, byGroup, byMask, byOutoutDatas, BufferDatas, ref iAddrIndex);
            }
            else if (ulCardNumber == (int)CardNumber.MarkCard2)
            {
                return TK_PCI_Dll_Manager1.TKPCI_BufferCommand_OutPut(ulCardNumber, byGroup, byMask, byOutoutDatas, BufferDatas, ref iAddrIndex);
            }
            else
            {
                return -1;
            }
        }
    }

}

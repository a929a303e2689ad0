/*
 * Declares the TK_PCI.dll calls that buffer command signs, times, DAC values, XY positions and
 * coder scales, and that convert optic coordinates without calibration. The remaining calls
 * forward to wrappers in TK_PCI_Dll_Manager or PCI_Mark_DirectInstruction, so callers use one set
 * of names. Several forwards change the order of their arguments, so callers keep the order shown
 * here while the target takes another. The Buffer calls take BufferDatas and iAddrIndex by ref.
 */
using System;
using System.Runtime.InteropServices;

namespace 极耳切割
{
    /// <summary>
    /// Card 0 (TK_PCI.dll) calls of TKPCI_WD_Mark. The ones the program already imports under
    /// other names hand on to those.
    /// </summary>
    static class TKPCI_NativeMethods
    {
        /// <summary>
        /// EntryPoint names the exported symbol, so renaming the C# method does not change what is
        /// looked up in the DLL.
        /// </summary>
        [DllImport("TK_PCI.dll", EntryPoint = "TKPCI_BufferSetCmdSign")]
        internal static extern int TKPCI_BufferSetCmdSign(int iCardNumber, byte byType, int iRun, Byte[] BufferDatas, ref int iAddrIndex);

        [DllImport("TK_PCI.dll", EntryPoint = "TKPCI_BufferSetTime")]
        internal static extern int TKPCI_BufferSetTime(int iCardNumber, byte byType, byte byGroup, int iDatas, Byte[] BufferDatas, ref int iAddrIndex);

        [DllImport("TK_PCI.dll", EntryPoint = "TKPCI_BufferSetDAC")]
        internal static extern int TKPCI_BufferSetDAC(int iCardNumber, byte byType, byte byGroup, ushort usDatas, Byte[] BufferDatas, ref int iAddrIndex);

        /// <summary>
        /// The coordinates come back through the two ref doubles, and the int result is passed
        /// straight on from the native call.
        /// </summary>
        [DllImport("TK_PCI.dll", EntryPoint = "TKPCI_GetNoCaliXY")]
        internal static extern int TKPCI_GetNoCaliXY(ELW_OPTIC_SETTING optic, double dScanPosX, double dScanPosY, ref double dGetX, ref double dGetY);

        [DllImport("TK_PCI.dll", EntryPoint = "TKPCI_BufferSetXY")]
        internal static extern int TKPCI_BufferSetXY(int iCardNumber, byte byType1, byte byType, int iDatasX, int iDatasY, Byte[] BufferDatas, ref int iAddrIndex);

        [DllImport("TK_PCI.dll", EntryPoint = "TKPCI_BufferSetCoderScale")]
        internal static extern int TKPCI_BufferSetCoderScale(int iCardNumber, byte byType, UInt64 ulCoderScaleDatas, Byte[] BufferDatas, ref int iAddrIndex);

        internal static int TKPCI_BufferSetOutput(int iCardNumber, byte byType, byte byGroup, byte byMask, byte byOutputDatas, Byte[] BufferDatas, ref int iAddrIndex)
        {
            return TK_PCI_Dll_Manager.TE200_BufferSetOutput(iCardNumber, byType, byGroup, byMask, byOutputDatas, BufferDatas, ref iAddrIndex);
        }

        internal static int TKPCI_BufferSetCoderWait(int iCardNumber, byte byType, int iCoderD, Byte[] BufferDatas, ref int iAddrIndex)
        {
            // The wrapper takes iCoderD before byType, the reverse of this signature. The swap is
            // done here so callers keep this order.
            return TK_PCI_Dll_Manager.TKPCI_BufferSetCoderWait(iCardNumber, iCoderD, byType, BufferDatas, ref iAddrIndex);
        }

        internal static int TKPCI_GetCaliXY(ELW_OPTIC_SETTING optic, double dScanPosX, double dScanPosY, ref double dGetX, ref double dGetY)
        {
            return PCI_Mark_DirectInstruction.TKPCI_GetCaliXY(optic, dScanPosX, dScanPosY, ref dGetX, ref dGetY);
        }

        internal static int TKPCI_GetXY(int iCardNumber, ref ushort usScanPosX0, ref ushort usScanPosY0, ref ushort usScanPosX1, ref ushort usScanPosY1)
        {
            // Both XY pairs come back through the four ref parameters, numbered 0 and 1.
            return PCI_Mark_DirectInstruction.TKPCI_GetScanXY(iCardNumber, ref usScanPosX0, ref usScanPosY0, ref usScanPosX1, ref usScanPosY1);
        }

        internal static int TKPCI_GetInput(int iCardNumber, ref UInt64 ulGetInStatus)
        {
            // All input states come back as one 64-bit word.
            return PCI_Mark_DirectInstruction.TKPCI_GetIOStatus_In(iCardNumber, ref ulGetInStatus);
        }

        internal static int TKPCI_GetOutput(int iCardNumber, ref UInt64 ulGetOutStatus)
        {
            return PCI_Mark_DirectInstruction.TKPCI_GetIOStatus_Out(iCardNumber, ref ulGetOutStatus);
        }

        internal static int TKPCI_SetOutput(int iCardNumber, UInt64 ulMaskVar, UInt64 ulSetIOVar)
        {
            // The wrapper takes the values before the mask, so ulSetIOVar and ulMaskVar are
            // swapped on the way through. Calling the wrapper directly in this method's order
            // would mix them up.
            return PCI_Mark_DirectInstruction.TKPCI_SetIOStatus_Out(iCardNumber, ulSetIOVar, ulMaskVar);
        }
    }
}

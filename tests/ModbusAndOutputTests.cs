/*
 * Checks that ModbusDataTrans packs each float into two registers with the high word first and
 * reads it back, and that TKPCI_SetOutput takes the mask before the value.
 */
using Xunit;

namespace 极耳切割.Tests
{
    public class ModbusAndOutputTests
    {
        [Fact]
        public void ModbusDataTrans_KeepsTheHighWordFirst_AndReadsBackEachFloat()
        {
            ushort[] regs = new ushort[4];
            ModbusDataTrans.SetReal(regs, 0, 1.5f);
            ModbusDataTrans.SetReal(regs, 2, -12.25f);

            // 1.5f is 0x3FC00000 in IEEE 754, so 0x3FC0 lands in the lower register; -12.25f is
            // 0xC1440000.
            Assert.Equal(new ushort[] { 0x3FC0, 0x0000, 0xC144, 0x0000 }, regs);
            // GetReals reads two registers per float from the start index to the end of the array.
            Assert.Equal(new[] { 1.5f, -12.25f }, ModbusDataTrans.GetReals(regs, 0));
            Assert.Equal(new[] { -12.25f }, ModbusDataTrans.GetReals(regs, 2));
        }

        [Fact]
        public void TKPCI_SetOutput_TakesTheMaskBeforeTheValue()
        {
            ulong outputs = 0;
            TKPCI_NativeMethods.TKPCI_SetOutput(0, 0xFF, 0);
            // The first call clears the low eight bits; mask 0x0C then lets only bits 2 and 3 take
            // the value 0x0F, so 0x0F & 0x0C gives 0x0C.
            TKPCI_NativeMethods.TKPCI_SetOutput(0, 0x0C, 0x0F);
            TKPCI_NativeMethods.TKPCI_GetOutput(0, ref outputs);

            Assert.Equal(0x0CUL, outputs);
        }
    }
}

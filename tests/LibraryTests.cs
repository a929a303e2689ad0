/*
 * Saves and reloads the ladder parameters through FormXmlManager and checks the saved file as
 * XMLHelper reads it, then sets up both cards and reads card 0's built data back through the
 * buffer calls. The first test works on its own temp file and deletes it in a finally block. The
 * second reaches MainWindow.Form first, so it runs against the program as it starts.
 */
using System;
using System.IO;
using Xunit;

namespace 极耳切割.Tests
{
    /// <summary>
    /// The outside libraries and the card, through the program's own callers.
    /// </summary>
    public class LibraryTests
    {
        [Fact]
        public void FormXmlManager_SavesAndLoadsTheLadderParams_InAFileXMLHelperReads()
        {
            // Guid.ToString("N") gives 32 hex digits with no dashes, so each run gets a file name
            // of its own in the temp folder.
            string path = Path.Combine(Path.GetTempPath(), "LadderParam" + Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                LadderParam ladder = new LadderParam();
                // The file does not exist yet, and the assertion below expects this load to leave
                // fThirdPowerM at 0.
                FormXmlManager.LoadLadderParam(path, ref ladder);
                Assert.Equal(0f, ladder.fThirdPowerM);

                ladder.fThirdPipeS = 45.5f;
                ladder.fThirdPowerM = 0.75f;
                FormXmlManager.SaveLadderParam(path, ref ladder);
                LadderParam loaded = new LadderParam();
                FormXmlManager.LoadLadderParam(path, ref loaded);

                Assert.Equal(45.5f, loaded.fThirdPipeS);
                Assert.Equal(0.75f, loaded.fThirdPowerM);
                XMLHelper xml = new XMLHelper(path);
                // XMLHelper returns child values as strings in the same order as the child names,
                // so the index of "fThirdPowerM" among the names picks its text, expected to be
                // written as "0.75".
                Assert.Equal("0.75", xml.ReadChildNode()[Array.IndexOf(xml.ReadChildName(), "fThirdPowerM")]);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void InitCard_OpensBothCards_AndTheBuiltPathComesBackAsBufferPages()
        {
            Assert.NotNull(MainWindow.Form);
            // InitCard is expected to return 2, one for each card it opens.
            Assert.Equal(2, FormClassParam.InitCard());

            JierMarkClass card = FormClassParam.fcMarkClass[0];
            // DatasTransmit builds card 0's data; the two buffer calls then read it into
            // jmcDatas128K and give the page count through the ref argument, and the test expects
            // a nonzero count and first element.
            card.DatasTransmit(0, false);
            int pages = 0;
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GetDatas(0);
            PCI_Mark_BufferInstruction.TKPCI_GetObjectBufferDatas(0, card.jmcDatas128K, ref pages);

            Assert.True(pages > 0);
            Assert.NotEqual(0, card.jmcDatas128K[0, 0]);
        }
    }
}

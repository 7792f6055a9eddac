/*
 * Checks that four demo streams read as whole 188-byte MPEG transport packets with sync byte 0x47,
 * and that the CMMB demo begins with 0,0,0,1.
 */
using Agilent.SignalStudio.DemoFile;
using Xunit;

public class DemoFileReaderTests
{
    [Fact]
    public void ReadsEachDemoFile()
    {
        var reader = new DemoFileReader();
        foreach (var ts in new[] { reader.ReadPalDemo(), reader.ReadNtscDemo(), reader.ReadHDDemo(), reader.ReadOneSegDemo() })
        {
            // Non-empty length that divides by 188 means no partial trailing packet, so every
            // stride below lands on a packet start.
            Assert.True(ts.Length > 0 && ts.Length % 188 == 0);
            for (int i = 0; i < ts.Length; i += 188)
                Assert.Equal(0x47, ts[i]);
        }
        Assert.Equal(new byte[] { 0, 0, 0, 1 }, reader.ReadCmmbDemo()[..4]);
    }
}

/*
 * Round-trips a Setparam through writeXmlInitfile and readXmlInitfile using a temporary file. It
 * checks that a sample of fields (a string, numbers, a flag and a window's position and size)
 * reads back unchanged.
 */
using System.IO;
using Xunit;

namespace STD_GUI_79G.Tests
{
    public class XmlInitSetTests
    {
        [Fact]
        public void SettingsComeBackAfterARestart()
        {
            // values the windows change, as Form1 writes them on closing and reads them on starting
            var setparam = new Setparam
            {
                sLevelThresh = "1e5", rangeMax = 5, iUserComNum = 3, iDataComNum = 4, fileNameRaw = "rec.bin",
                isOpenFormDetect = true, formDetectX = 120, formDetectY = 80, formDetectW = 330, formDetectH = 290,
            };
            string file = Path.GetTempFileName();
            var xml = new XmlInitSet();

            xml.writeXmlInitfile(setparam, file);
            xml.readXmlInitfile(out Setparam read, file);
            // The file is deleted before the assertions, so a failing assertion leaves none
            // behind.
            File.Delete(file);

            Assert.Equal("1e5", read.sLevelThresh);
            Assert.Equal(5, read.rangeMax);
            Assert.Equal(3, read.iUserComNum);
            Assert.Equal(4, read.iDataComNum);
            Assert.Equal("rec.bin", read.fileNameRaw);
            Assert.True(read.isOpenFormDetect);
            Assert.Equal(new[] { 120, 80, 330, 290 }, new[] { read.formDetectX, read.formDetectY, read.formDetectW, read.formDetectH });
        }
    }
}

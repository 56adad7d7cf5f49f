/*
 * Checks the 400-byte block built by CEquipModel and its parts. It covers the serialise-and-update
 * round trip, where a few fields land, how length-prefixed text keeps its hex or plain form, and
 * that too-short input changes nothing.
 */
using System.Linq;
using JYModel;
using Xunit;

namespace JYNetConfig.Tests
{
    public class CEquipModelTests
    {
        [Fact]
        public void ToByteThenUpdateRestoresEveryPart()
        {
            CEquipModel src = new CEquipModel();
            src.BasicConfig.unid = "JY0001";
            src.BasicConfig.equipaddr = 7;
            src.BasicConfig.adctimer1 = 0x1234;
            src.BasicConfig.adctimer2 = 9;
            src.BasicNetConfig.hearttime = 90;
            src.BasicNetConfig.apn = "\"CMIOT\",\"\",\"\"";
            src.SerialConfig[4].baudrate = 7;
            src.SerialConfig[4].netchannel = 2;
            src.SocketModel[1].remotename = "dev.example";
            src.SocketModel[1].port = 0x1F90;
            src.SocketModel[1].LinkMode = 2;

            byte[] block = src.ToByte();
            Assert.Equal(400, block.Length);
            // SocketModel[1] starts at 350 and its remote name 12 bytes later, at 362, which is
            // also where the next line reads the name as text.
            Assert.Equal((byte)'d', block[300 + 50 + 12]);
            Assert.Equal("dev.example", System.Text.Encoding.ASCII.GetString(block, 362, 11));
            Assert.Equal(new byte[] { 0x1F, 0x90 }, block.Skip(354).Take(2).ToArray());
            // adctimer2 comes first, then adctimer1 high byte first: 9, 0x12, 0x34.
            Assert.Equal(new byte[] { 9, 0x12, 0x34 }, block.Skip(93).Take(3).ToArray());

            CEquipModel dst = new CEquipModel();
            Assert.Equal(400, dst.Update(block, 0));
            // Comparing the re-serialised block checks every field, not only the ones asserted
            // below.
            Assert.Equal(block, dst.ToByte());
            Assert.Equal("JY0001", dst.BasicConfig.unid);
            Assert.Equal(0x1234, dst.BasicConfig.adctimer1);
            Assert.Equal("\"CMIOT\",\"\",\"\"", dst.BasicNetConfig.apn);
            Assert.Equal(2, dst.SerialConfig[4].netchannel);
            Assert.Equal("dev.example", dst.SocketModel[1].remotename);
            Assert.Equal(0x1F90, dst.SocketModel[1].port);
        }

        [Fact]
        public void RegisterAndHeartInfoKeepTheirForm()
        {
            CBasicNetConfigModel src = new CBasicNetConfigModel();
            src.registerinfo = "31 32 AB 00";
            src.registerinfotype = true;
            src.heartinfo = new string('h', 40);
            src.heartinfotype = false;
            byte[] info = src.ToByte();
            Assert.Equal(150, info.Length);
            // Four hex bytes give 0x80 | 4 = 0x84 at offset 20. The 40 'h' characters are cut to
            // 31, written as 0x1F at offset 60.
            Assert.Equal(0x84, info[20]);
            Assert.Equal(0x1F, info[60]);

            CBasicNetConfigModel dst = new CBasicNetConfigModel();
            Assert.Equal(150, dst.Update(info, 0));
            Assert.True(dst.registerinfotype);
            // The trailing 00 is expected back, so hex text keeps zero bytes that would end a
            // plain text field.
            Assert.Equal("31 32 AB 00", dst.registerinfo);
            Assert.False(dst.heartinfotype);
            Assert.Equal(new string('h', 31), dst.heartinfo);
        }

        [Fact]
        public void ShortBufferLeavesValuesUnchanged()
        {
            CEquipModel model = new CEquipModel();
            model.SocketModel[0].remotename = "keep";
            byte[] before = model.ToByte();
            Assert.Equal(0, model.Update(new byte[399], 0));
            // From offset 20, a 160-byte buffer leaves only 140 of the 150 bytes needed.
            Assert.Equal(0, model.BasicNetConfig.Update(new byte[160], 20));
            Assert.Equal(0, model.SocketModel[0].Update(new byte[43], 0));
            // All three rejected updates must leave the serialised model byte for byte as it was.
            Assert.Equal(before, model.ToByte());
        }
    }
}

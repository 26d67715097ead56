using System;
using System.Text;
using DRATEREX.Projector;
using DRATEREX.Tools;
using Xunit;

namespace CoreTests
{
    public class ProtocolTests
    {
        private static string Tcp(DataPacket packet) => Encoding.ASCII.GetString(packet.ToTcpIPCommand());

        [Fact]
        public void CommandPacketAsSentOverTcp()
        {
            Assert.Equal("*brightness ?\r", Tcp(new DataPacket(ProjectorCommand.Brightness)));
            Assert.Equal("*brightness = 12\r", Tcp(new DataPacket(ProjectorCommand.Brightness, 12, string.Empty)));
            Assert.Equal("*identify\r", Tcp(new DataPacket(ProjectorCommand.Indentify)));
        }

        [Fact]
        public void ReplyIsReadBackIntoTheCommandsValueOrAnError()
        {
            DataPacket ack = DataPacket.TcpResponseToCommand("ack brightness = 12");
            Assert.Equal(ProjectorCommand.Brightness, ack.Command);
            Assert.False(ack.IsError);
            Assert.Equal(12, ack.GetIntegerValue());

            DataPacket nack = DataPacket.TcpResponseToCommand("nack brightness");
            Assert.Equal(ProjectorCommand.Brightness, nack.Command);
            Assert.Equal(DataPacket.PacketError.Nack, nack.Error);
        }

        [Fact]
        public void UdpAckOfAnActionCarriesNoValue()
        {
            DataPacket ack = DataPacket.UdpResponseToCommand("&00:30:07:10:11:11 ack identify");
            Assert.Equal(ProjectorCommand.Indentify, ack.Command);
            Assert.False(ack.IsDataPacket);
        }

        [Fact]
        public void DiscoveryReplyIsReadIntoProjectorInformation()
        {
            ProjectorInformation info = ProjectorInformation.FromDiscoveryMessage(
                "type=DP79;ip=127.0.0.9;hostname=proj02;mac=00:30:07:10:11:11;id=2A;serial=12345678;1000000;version=7.0.1.0;port=7102;");

            Assert.Equal("DP79", info.Type);
            Assert.Equal("127.0.0.9", info.IpAddress);
            Assert.Equal("proj02", info.HostName);
            Assert.Equal("00:30:07:10:11:11", info.MAC);
            Assert.Equal(ModelType.QuadTitan3DHDBaseT, info.ModelID);
            Assert.Equal("12345678", info.SerialNo);
            Assert.Equal("7.0.1.0", info.Version);
            Assert.Equal(7102, info.PortNo);
            Assert.Equal(2, info.ProtocolVersion);
        }

        [Fact]
        public void MulticastDiscoveryReplyIsReadIntoProjectorInformation()
        {
            ProjectorInformation v2 = ProjectorInformation.FromDiscoveryMessage(
                "type=DP79;mac-address=00:30:07:0f:df:0e;id=0x58;serial=00210932;1000000;version=7.0.9775.38174;ipaddress=169.254.50.86;");
            Assert.Equal("00:30:07:0f:df:0e", v2.MAC);
            Assert.Equal((ModelType)0x58, v2.ModelID);
            Assert.Equal("00210932", v2.SerialNo);
            Assert.Equal("169.254.50.86", v2.IpAddress);
        }

        [Fact]
        public void MalformedDiscoveryReplyIsRefused()
        {
            Assert.Throws<InvalidOperationException>(() =>
                ProjectorInformation.FromDiscoveryMessage("type=DP6;ip=127.0.0.9;hostname=h;mac-address=00:30:07:0e:94:ea;id=zz;serial=1;"));
        }
    }
}

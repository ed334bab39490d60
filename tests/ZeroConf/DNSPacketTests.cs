using System.Collections.Generic;
using System.IO;
using System.Net;
using BranoMex.SDK.ZeroConf.Server.Internal;
using Xunit;

namespace Enterprise.Tests.ZeroConf
{
    [Collection("013 zero-conf")]
    public class DNSPacketTests
    {
        [Fact]
        public void CompressedNamesAreFollowedInNamesAndRecordBodies()
        {
            var bytes = new List<byte> { 0, 1, 0x84, 0, 0, 0, 0, 2, 0, 0, 0, 0 };
            // offset 12: "svc._http._tcp.local"; "local" starts at offset 27
            foreach (string label in new[] { "svc", "_http", "_tcp", "local" })
            {
                bytes.Add((byte)label.Length);
                bytes.AddRange(System.Text.Encoding.ASCII.GetBytes(label));
            }
            bytes.Add(0);
            // PTR, class IN with the cache-flush bit, TTL 120, body "inst" + pointer to offset 12
            bytes.AddRange(new byte[] { 0, 12, 0x80, 1, 0, 0, 0, 120, 0, 7, 4, (byte)'i', (byte)'n', (byte)'s', (byte)'t', 0xC0, 12 });
            // name: pointer to offset 12; SRV, IN, TTL 120, port 80, target "host" + pointer to "local"
            bytes.AddRange(new byte[] { 0xC0, 12, 0, 33, 0, 1, 0, 0, 0, 120, 0, 13, 0, 0, 0, 0, 0, 80, 4, (byte)'h', (byte)'o', (byte)'s', (byte)'t', 0xC0, 27 });

            var packet = new DNSPacket();
            using (var reader = new BinaryReader(new MemoryStream(bytes.ToArray())))
            {
                packet.ReadFrom(reader);
                Assert.Equal(reader.BaseStream.Length, reader.BaseStream.Position);
            }

            Assert.True(packet.Response);
            Assert.True(packet.Authorative);
            var ptr = Assert.IsType<DNSPTRRecord>(packet.Answers[0]);
            Assert.Equal("svc._http._tcp.local", ptr.Name);
            Assert.Equal("inst.svc._http._tcp.local", ptr.TargetName);
            Assert.True(ptr.ClearCache);
            Assert.Equal(DNSClass.Internet, ptr.Class);
            var srv = Assert.IsType<DNSSRVRecord>(packet.Answers[1]);
            Assert.Equal("svc._http._tcp.local", srv.Name);
            Assert.Equal("host.local", srv.TargetName);
            Assert.Equal(80, srv.Port);
        }

        [Fact]
        public void TheLexicographicallyLaterAuthorityWinsAProbeTie()
        {
            var low = new List<DNSResource> { new DNSARecord("pc.local", DNSClass.Internet, true, 120) { Address = IPAddress.Parse("127.0.0.1") } };
            var high = new List<DNSResource> { new DNSARecord("pc.local", DNSClass.Internet, true, 120) { Address = IPAddress.Parse("127.0.0.2") } };
            var more = new List<DNSResource>(low) { new DNSTXTRecord("pc.local", DNSClass.Internet, true, 120) { Data = new byte[0] } };

            // 1: the second set (ours) wins, -1: the first (theirs) wins
            Assert.Equal(1, DNSPacket.CompareAuthority(low, high));
            Assert.Equal(-1, DNSPacket.CompareAuthority(high, low));
            Assert.Equal(0, DNSPacket.CompareAuthority(low, new List<DNSResource>(low)));
            Assert.Equal(1, DNSPacket.CompareAuthority(low, more));
        }
    }
}

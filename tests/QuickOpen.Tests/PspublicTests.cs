/*
 * Checks three helpers from PsPublicFun: reading a key from an INI section, probing a TCP port,
 * and pinging hosts. The network checks use only loopback, with ports taken from listeners bound
 * to port 0 so the system picks a free one.
 */
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using PsPublicFun;
using Xunit;

namespace QuickOpen.Tests
{
    public class PspublicTests
    {
        /// <summary>
        /// Writes a new temp file on each call; PortB comes before Port, so a prefix match would
        /// find the wrong key, and the spaces in Port = 8080 show that key and value are trimmed.
        /// </summary>
        private static string WriteIni()
        {
            string file = Path.GetTempFileName();
            File.WriteAllLines(file, new[]
            {
                "[Server]",
                "PortB=9",
                "Port = 8080",
                "[Other]",
                "Host=later",
            });
            return file;
        }

        [Fact]
        public void IniValueIsReadFromItsSection()
        {
            StringBuilder value = new StringBuilder();
            // A hit returns 0 and fills the StringBuilder with the value.
            Assert.Equal(0, new Pspublic.PsFile().PsIniGetString(WriteIni(), "Server", "Port", value));
            Assert.Equal("8080", value.ToString());
        }

        [Fact]
        public void IniKeyOutsideItsSectionOrMissingIsNotFound()
        {
            string file = WriteIni();
            Pspublic.PsFile ini = new Pspublic.PsFile();
            // Host stands only in a later section, Por is only a prefix of Port and PortB.
            Assert.Equal(-1, ini.PsIniGetString(file, "Server", "Host", new StringBuilder()));
            Assert.Equal(-1, ini.PsIniGetString(file, "Server", "Por", new StringBuilder()));
            Assert.Equal(-1, ini.PsIniGetString(file, "Server", "Missing", new StringBuilder()));
        }

        [Fact]
        public void ScanfPortTellsListeningFromClosed()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int open = ((IPEndPoint)listener.LocalEndpoint).Port;
            // The probe is stopped at once, so its port was just free and now has no listener.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int closed = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            Pspublic.PsNet net = new Pspublic.PsNet();
            Assert.True(net.PsScanfPort("127.0.0.1", open, 2000));
            Assert.False(net.PsScanfPort("127.0.0.1", closed, 2000));
            // The two-argument overload answers the other way round.
            Assert.False(net.PsScanfPort("127.0.0.1", open));
            Assert.True(net.PsScanfPort("127.0.0.1", closed));
            listener.Stop();
        }

        [Fact]
        public void PingFindsLoopbackAndEmptyListFindsNone()
        {
            Pspublic.PsNet net = new Pspublic.PsNet();
            // Counts the lines of the Linux raw-socket table before any ping, to compare after;
            // the test needs /proc/net/raw to exist.
            int rawSockets = File.ReadAllLines("/proc/net/raw").Length;
            // A result of zero or more counts as a reply.
            Assert.True(net.PsPingHost("127.0.0.1") >= 0);
            Assert.Equal("127.0.0.1", net.PsPingFastHost(new List<string> { "127.0.0.1" }));
            // An unknown first host is not taken as the fastest, and no ping leaves its socket open.
            Assert.Equal("127.0.0.1", net.PsPingFastHost(new List<string> { "no-such-host.invalid", "127.0.0.1" }));
            Assert.Equal(rawSockets, File.ReadAllLines("/proc/net/raw").Length);
            // An empty list yields a fixed text, not null or an exception.
            Assert.Equal("找不着主机", net.PsPingFastHost(new List<string>()));
        }
    }
}

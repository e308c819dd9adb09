/*
 * Joins two DalriDor_SThread instances, a program end and a device end, through a socat pty pair.
 * Each is wired with typed SetEventHandler overloads, then set up with SetParam, opened with
 * OpenSerialPort and started with StartRun before any send. Traffic is checked in both directions.
 * The handlers fill lists under a lock, and the test reads them under the same lock while polling
 * with WaitFor. A second test checks the errors reported for a port that cannot be opened and for
 * a send on it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using DalriDor;
using Xunit;

namespace IPICConfig.Tests
{
    // DalriDor_SThread over a linked pair of pseudo-terminals (socat), the stand-in for a serial cable.
    // Needs socat and, in the test host's environment, LD_PRELOAD=stubs/serial/build/libptymodem.so
    // (built by stubs/serial/start_ptys.sh): without it Mono cannot open a pty as a serial port.
    public class SThreadTests
    {
        /// <summary>
        /// Polls up to 300 times at 10 ms (about 3 s), then checks once more, so a condition that
        /// becomes true after the last sleep still counts.
        /// </summary>
        private static bool WaitFor(Func<bool> Cond)
        {
            for (int i = 0; i < 300 && !Cond(); i++) Thread.Sleep(10);
            return Cond();
        }

        [Fact]
        public void SendAndReceiveOverPtyPair()
        {
            string dir = Path.Combine(Path.GetTempPath(), "sthread-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string progPort = dir + "/prog", devPort = dir + "/dev";
            // Raw mode with echo off passes bytes unchanged and echoes nothing back. socat creates
            // the links after starting, hence the wait below.
            Process socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={progPort} pty,raw,echo=0,link={devPort}") { UseShellExecute = false });
            // Created before try so that finally can close both ends.
            DalriDor_SThread prog = new DalriDor_SThread(null), dev = new DalriDor_SThread(null);
            try
            {
                Assert.True(WaitFor(() => File.Exists(progPort) && File.Exists(devPort)), "socat made no pty pair");
                var progRx = new List<byte>(); var devRx = new List<byte>(); var status = new List<bool>(); var tips = new List<string>();
                string sentStr = null, rxStr = null, rxPort = null;
                // The casts choose the SetEventHandler overload. This handler keeps the port name,
                // the text form and the raw bytes.
                prog.SetEventHandler((SThread_DataRecievedEventHandler)((p, s, a) => { lock (progRx) { rxPort = p; rxStr = s; progRx.AddRange(a); } }));
                prog.SetEventHandler((SThread_DataSendEventHandler)((p, s, a) => sentStr = s));
                prog.SetEventHandler((SThread_StatusChangedEventHandler)((p, on) => status.Add(on)));
                prog.SetEventHandler((SThread_TipInforEventHandler)((p, s, t) => tips.Add(t + ":" + s)));
                dev.SetEventHandler((SThread_DataRecievedEventHandler)((p, s, a) => { lock (devRx) devRx.AddRange(a); }));

                prog.SetParam(progPort, 115200);
                dev.SetParam(devPort, 115200);
                // The failure message adds GetLastError and a hint about the preload library.
                Assert.True(prog.OpenSerialPort(), prog.GetLastError() + " (LD_PRELOAD=stubs/serial/build/libptymodem.so missing?)");
                Assert.True(dev.OpenSerialPort(), dev.GetLastError());
                // Tip type and text are joined the same way the handler stores them.
                Assert.Contains(DalriDor_TipInforType.TipInforType_Normal + ":串口打开成功！" + progPort, tips);
                prog.StartRun();
                dev.StartRun();

                // program -> device: bytes arrive unchanged, the send is reported as hex text
                Assert.True(prog.SendCMD_ByCurrentThread(new byte[] { 0x7E, 0x01, 0xA5 }));
                // The sent bytes are reported as uppercase hex pairs separated by spaces.
                Assert.Equal("7E 01 A5", sentStr);
                Assert.True(WaitFor(() => { lock (devRx) return devRx.Count >= 3; }));
                // The exact comparison after waiting for at least 3 bytes also fails on any extra
                // byte.
                Assert.Equal(new byte[] { 0x7E, 0x01, 0xA5 }, devRx.ToArray());

                // device -> program: the string overload sends ASCII as-is
                Assert.True(dev.SendCMD_ByCurrentThread("OK\r\n"));
                Assert.True(WaitFor(() => { lock (progRx) return progRx.Count >= 4; }));
                Assert.Equal(new byte[] { 0x4F, 0x4B, 0x0D, 0x0A }, progRx.ToArray());
                Assert.Equal(progPort, rxPort);
                // 'O' is 0x4F, so the text form starts with the first received byte.
                Assert.StartsWith("4F", rxStr);

                Assert.True(prog.CloseSerialPort());
                // Exactly one open (true) followed by one close (false).
                Assert.Equal(new[] { true, false }, status.ToArray());
                Assert.False(prog.GetSerialPort().IsOpen);
            }
            finally
            {
                // Also reached when an assertion fails, so the ports, socat and the folder are
                // cleaned up either way.
                prog.CloseSerialPort();
                dev.CloseSerialPort();
                socat.Kill();
                socat.WaitForExit(2000);
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void MissingPortAndClosedPortReportErrors()
        {
            var tips = new List<KeyValuePair<int, string>>();
            DalriDor_SThread st = new DalriDor_SThread(null);
            st.SetEventHandler((SThread_TipInforEventHandler)((p, s, t) => tips.Add(new KeyValuePair<int, string>(t, s))));
            // A random suffix makes sure no such device exists.
            string missing = "/dev/ttyUSB_NoSuchPort_" + Guid.NewGuid().ToString("N");
            st.SetParam(missing, 9600);

            Assert.False(st.OpenSerialPort());
            // The error text starts with the port name and a colon.
            Assert.StartsWith(missing + ": ", st.GetLastError());
            Assert.Equal(DalriDor_TipInforType.TipInforType_Error, tips[0].Key);
            Assert.StartsWith("串口打开失败！", tips[0].Value);

            // sending on a port that is not open fails and says so
            Assert.False(st.SendCMD_ByCurrentThread(new byte[] { 1 }));
            // The failed send adds a second error tip and replaces GetLastError.
            Assert.Equal(DalriDor_TipInforType.TipInforType_Error, tips[1].Key);
            Assert.Equal("Serial Port Not Open~!", st.GetLastError());
        }
    }
}

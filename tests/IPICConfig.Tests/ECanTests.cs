using System.Collections.Concurrent;
using System.Collections.Generic;
using DalriDor;
using Xunit;

namespace IPICConfig.Tests
{
    // DalriDor_ECan against the adapter driver's stand-in (stubs/ecan, loopback): libECanTools.so must sit
    // next to the test assemblies or on LD_LIBRARY_PATH (built by stubs/ecan/build.sh).
    public class ECanTests
    {
        // Open at 250 kBit/s, start, send one frame, get it back; single-frame and array reads.
        [Fact]
        public void SentFrame_IsReceived_InBothReadModes()
        {
            byte[] Data = { 0xA0, 0x0F, 0x00, 0x03, 0x00, 0x00, 0x0B, 0xB8 };
            foreach (int ReadType in new[] { DalriDor_ECanDataReadType.ECanDRType_Single, DalriDor_ECanDataReadType.ECanDRType_Array })
            {
                var Received = new BlockingCollection<ECan_Obj>();
                var SendStatus = new BlockingCollection<int>();
                using (var Can = new DalriDor_ECan(null, (Obj, Status) => Received.Add(Obj), (Obj, Status) => SendStatus.Add(Status), null))
                {
                    Can.SetDataReadType(ReadType);
                    Assert.True(Can.OpenDevice("250 kBit / sec"));
                    Can.StartRun();
                    Can.SendCMD(0x2995, Data);

                    Assert.True(SendStatus.TryTake(out int Status, 5000));
                    Assert.Equal(DalriDor_ECanStatus.ECanStatus_OK, Status);
                    Assert.True(Received.TryTake(out ECan_Obj Frame, 5000));
                    Assert.Equal(0x2995u, Frame.ID);
                    Assert.Equal(8, Frame.DataLen);
                    Assert.Equal(Data, Frame.ArrayData);
                    Assert.True(Can.CloseDevice());
                    Assert.False(Can.IsThreadRunning());
                }
            }
        }

        // Close while closed, an unknown rate, a second open: refused with an error tip; a frame sent
        // before StartRun is dropped, not queued.
        [Fact]
        public void ClosedDeviceAndBadSettings_AreRefusedWithErrorTip()
        {
            var Errors = new List<string>();
            int SendCount = 0;
            using (var Can = new DalriDor_ECan())
            {
                Can.SetEventHandler(new ECan_TipInforEventHandler((Str, Type) => { if (Type == DalriDor_TipInforType.TipInforType_Error) Errors.Add(Str); }));
                Can.SetEventHandler(new ECan_SingleDataSendEventHandler((Obj, Status) => SendCount++));

                Assert.False(Can.CloseDevice());
                Assert.False(Can.OpenDevice("9 kBit / sec"));
                Can.SendCMD(0x100, new byte[] { 0x01 });
                Assert.True(Can.OpenDevice(5));
                Assert.False(Can.OpenDevice(5));
                Assert.True(Can.CloseDevice());
            }
            Assert.Equal(new[] { "The Device Has Been Already Closed~!", "BaudRate Set Error~!", "The Device Has Been Already Opened~!" }, Errors);
            Assert.Equal(0, SendCount);
        }
    }
}

using System;
using TorvoVel.BLL.Communications;
using TorvoVel.DAL.LinQ;
using xLink;
using xLink.NetTypes;
using Xunit;

namespace TorvoVel.Tests
{
    public class DLL_xLinkTests
    {
        [Fact]
        public void AlarmsAndDateTimeSentToADeviceAreReadBack()
        {
            var device = new vwDevice { IPEthernet = "127.0.0.1", PwPort = 5101, DeviceNo = 3 };
            var alarms = new[] { new ALARM_RECORD_TYPE { DayOfWeek = 1, Start = 480, Length = 10 }, new ALARM_RECORD_TYPE { DayOfWeek = 2, Start = 990, Length = 5 } };
            var time = new DateTime(2021, 3, 4, 5, 6, 7);

            var link = new DLL_xLink();
            Assert.True(link.Open(device) >= DLL_xLink.FRAME_ACCEPT);
            Assert.True(link.SendAlarms(alarms) >= DLL_xLink.FRAME_ACCEPT);
            Assert.True(link.SendDateTime(time) >= DLL_xLink.FRAME_ACCEPT);
            link.Close();
            // Close resets the link's CommNumber to -1.
            Assert.Equal(-1, link.Device.DeviceCommunication.CommNumber);

            // A new link reads back what the first one sent, so the values did not stay in the
            // first link object.
            var again = new DLL_xLink();
            again.Open(device);
            Assert.Equal(DLL_xLink.FRAME_ACCEPT, again.GetAlarms(out var read));
            Assert.Equal(alarms, read);
            Assert.Equal(DLL_xLink.FRAME_ACCEPT, again.GetDateTime(out var now));
            // The device clock keeps running after it is set, so up to five seconds past the sent
            // time is accepted.
            Assert.InRange(now, time, time.AddSeconds(5));
            again.CloseConnection();
        }

        [Fact]
        public void RecordsPunchedAtTheDeviceComeWithItsNumber()
        {
            var device = new vwDevice { IPEthernet = "127.0.0.1", PwPort = 5102, DeviceNo = 7 };
            xLinkClass.AddPunch(DLL_xLink.Address(device), 1234, new DateTime(2021, 5, 6, 7, 8, 9), 1);

            var link = new DLL_xLink();
            link.Open(device);
            Assert.Equal(DLL_xLink.FRAME_ACCEPT, link.GetRecords(out var recs));
            var r = Assert.Single(recs);
            // mn is 8, the minute of the punch time 07:08:09. deviceNo is 7, the device's own
            // number, which is not passed with the punch.
            Assert.Equal((1234u, (ushort)7, (short)2021, (byte)8, (byte)1), (r.cardNo, r.deviceNo, r.y, r.mn, r.ioType));
            link.ClearRecords();
            link.GetRecords(out recs);
            Assert.Empty(recs);
            link.Close();
        }

        [Fact]
        public void ADeviceNotOnThisMachineGivesAnErrorResult()
        {
            var link = new DLL_xLink();
            short rc = link.Open(new vwDevice { IPEthernet = "192.0.2.1" });
            Assert.True(rc < DLL_xLink.FRAME_ACCEPT);
            // A failed Open leaves CommNumber at -1 and still gives a non-empty message for its
            // code.
            Assert.Equal(-1, link.Device.DeviceCommunication.CommNumber);
            Assert.False(string.IsNullOrEmpty(link.RetrunErrorMessage(rc)));
            // Sending on a link whose Open failed also returns an error code.
            Assert.True(link.SendAlarms(new ALARM_RECORD_TYPE[0]) < DLL_xLink.FRAME_ACCEPT);
        }
    }
}

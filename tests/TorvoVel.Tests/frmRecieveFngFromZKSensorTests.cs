/*
 * Drives the fingerprint screen frmRecieveFngFromZKSensor through its sensor control and private
 * handlers, then checks which templates reach the database and the devices. Open shows the form
 * and may pick a person in cmbPersonel; Finger pushes simulated captures through the ZKFPEngX1
 * control, three captures making one enrolment; Click invokes a handler by reflection and returns
 * the dialogs it raised. Each test starts from Db.Reset, so the only templates are those enrolled
 * within it.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxZKFPEngXControl;
using TorvoVel.BLL.Communications;
using TorvoVel.DAL.LinQ;
using TorvoVel.UI;
using TorvoVel.UI.CommonForms;
using xLink.NetTypes;
using Xunit;

namespace TorvoVel.Tests
{
    public class frmRecieveFngFromZKSensorTests
    {
        /// <summary>
        /// Covers public and non-public instance members, so the same lookups reach designer fields
        /// and event handlers.
        /// </summary>
        private const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        public frmRecieveFngFromZKSensorTests()
        {
            Db.Reset();
        }

        private static T Field<T>(Form form, string name)
        {
            // The walk goes from the form's own type through its base types with DeclaredOnly,
            // because a private field declared on a base class is not returned by GetField on the
            // derived type.
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Any | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(form);
            }
            // Reached only when no type in the chain declares the field.
            throw new MissingFieldException(name);
        }

        private static System.Collections.Generic.List<string> Click(Form form, string handler)
        {
            // The form is passed as sender, as a button click would pass it, and is also handed to
            // Dialogs.Run.
            return Dialogs.Run(() => typeof(frmRecieveFngFromZKSensor).GetMethod(handler, Any).Invoke(form, new object[] { form, EventArgs.Empty }), form);
        }

        /// <summary>The screen as the main window opens it, with the person picked when empNo is given.</summary>
        private static frmRecieveFngFromZKSensor Open(long empNo = 0)
        {
            var form = new frmRecieveFngFromZKSensor();
            form.Show();
            // SelectedItem is given a long, so it matches only items equal to a boxed long; a
            // boxed int 101 does not equal a boxed long 101 and would select nothing.
            if (empNo != 0) Field<ComboBox>(form, "cmbPersonel").SelectedItem = empNo;
            return form;
        }

        private static void Finger(Form form, string finger, int times = 1)
        {
            // Each call is one capture; the same finger string given later matches the template it
            // enrolled.
            for (int i = 0; i < times; i++) Field<AxZKFPEngX>(form, "ZKFPEngX1").SimulateFinger(finger);
        }

        private static string Message(Form form) => Field<TextBox>(form, "txtMessageBox").Text;

        private static long[] TemplatesOf(long empNo)
        {
            using (var db = new PWComLinqDataContext())
                return db.FingerprintTemplates.Where(t => t.EmpNo == empNo).Select(t => t.EmpNo).ToArray();
        }

        [Fact]
        public void EnrolSavesTheTemplateForThePersonAndIdentifiesThem()
        {
            var form = Open(101);
            // Three captures enrol the finger, save one template and leave the screen reporting
            // the person as identified.
            Finger(form, "right index of 101", 3);
            Assert.Single(TemplatesOf(101));
            Assert.Equal("شناسایی شد: 101", Message(form));
            form.Close();
        }

        [Fact]
        public void EnrolWithNoPersonPickedSavesNothing()
        {
            var form = Open();
            // Without a picked person the captures run but no template is written.
            Finger(form, "someone", 3);
            using (var db = new PWComLinqDataContext())
                Assert.Empty(db.FingerprintTemplates.ToList());
            form.Close();
        }

        [Fact]
        public void IdentifyFindsTheEnrolledPersonAndReportsAFingerThatMatchesNobody()
        {
            var enrol = Open(102);
            Finger(enrol, "thumb of 102", 3);
            // The enrolling screen is closed first; the new screen holds no templates until
            // btnReadFromDB_Click loads them and reports how many were read, here one.
            enrol.Close();

            var form = Open();
            Click(form, "btnReadFromDB_Click");
            Assert.Equal("1 اثر انگشت از پایگاه داده خوانده شد", Message(form));
            Finger(form, "thumb of 102");
            Assert.Equal("شناسایی شد: 102", Message(form));
            // The first capture after a match gives no result, so the second is the one compared
            // with the stored templates.
            Finger(form, "a stranger");   // the capture after a match readies the screen for the next finger
            Finger(form, "a stranger");
            Assert.Equal("تاکنون مشخص ناشده است", Message(form));
            form.Close();
        }

        [Fact]
        public void SendPutsThePersonsTemplatesOnThePwAndZkDevices()
        {
            var form = Open(103);
            Finger(form, "index of 103", 3);
            var destinations = Field<CheckedListBox>(form, "tlbSaveLocation");
            // Every destination is checked, so one send reaches both the PW and the ZK device.
            for (int i = 0; i < destinations.Items.Count; i++) destinations.SetItemChecked(i, true);

            var shown = Click(form, "btnSendToDestination_Click");

            Assert.Single(shown);
            Assert.Contains("با موفقیت", shown[0]);
            // A send with no failure shows one success dialog and closes the form.
            Assert.True(form.IsDisposed);
            using (var link = new DLL_xLink())
            {
                link.Open("127.0.0.1:2001");
                link.GetUsers(out USER_RECORD_TYPE[] users);
                // The PW device holds the template in the first finger slot of user 103.
                Assert.NotNull(users.Single(u => u.UserId == 103).Fingers[0]);
            }
            var zk = new zkemkeeper.CZKEMClass();
            zk.Connect_Net("127.0.0.1", 4370);
            // Reads finger index 0 of user "103" as a string; a non-empty template shows the send
            // reached the ZK device.
            Assert.True(zk.GetUserTmpExStr(1002, "103", 0, out _, out string template, out _));
            Assert.False(string.IsNullOrEmpty(template));
        }

        [Fact]
        public void ASecondSendGoesToThePersonAndDestinationsPickedThen()
        {
            // Device 1004 is not on this machine and shows up as the third destination, which
            // fails.
            using (var db = new PWComLinqDataContext())
                db.ExecuteCommand(@"INSERT INTO Devices (DeviceID, DeviceNo, GateID, InstallPlace, IPEthernet, PwPort, SystemType, DeviceType, ChannelType, IsAllowed, ViewInAutomatic, IsMonitoring, IsPush)
                    VALUES (4, 1004, 1, 'PW1600 away', '192.0.2.1', 2001, 7, 0, 0, 1, 1, 1, 0)");
            var form = Open(101);
            Finger(form, "index of 101", 3);
            // Picking 103 after enrolling 101 keeps both templates; each send uses whoever is
            // picked when it is clicked.
            Field<ComboBox>(form, "cmbPersonel").SelectedItem = 103L;
            Finger(form, "index of 103", 3);
            var destinations = Field<CheckedListBox>(form, "tlbSaveLocation");
            destinations.SetItemChecked(0, true);
            destinations.SetItemChecked(2, true);
            Assert.Equal(1004, ((vwDevice)destinations.Items[2]).DeviceNo);

            // The failed destination is reported in a single dialog that starts with its
            // InstallPlace, and the form stays open.
            var shown = Click(form, "btnSendToDestination_Click");
            Assert.Single(shown);
            Assert.StartsWith("PW1600 away", shown[0]);
            Assert.False(form.IsDisposed);

            // With 1004 unchecked and 101 picked the second send succeeds and closes the form; the
            // PW device then holds both people, since the first send still reached it although
            // 1004 failed.
            destinations.SetItemChecked(2, false);
            Field<ComboBox>(form, "cmbPersonel").SelectedItem = 101L;
            shown = Click(form, "btnSendToDestination_Click");
            Assert.Contains("با موفقیت", shown.Single());
            Assert.True(form.IsDisposed);
            using (var link = new DLL_xLink())
            {
                link.Open("127.0.0.1:2001");
                link.GetUsers(out USER_RECORD_TYPE[] users);
                Assert.All(new uint[] { 101, 103 }, id => Assert.NotNull(users.Single(u => u.UserId == id).Fingers[0]));
            }
        }

        [Fact]
        public void SendWithNoDestinationOrNoTemplateIsReported()
        {
            var form = Open(101);
            var shown = Click(form, "btnSendToDestination_Click");
            // With no destination checked that is reported first, before any template is looked
            // up.
            Assert.Contains("مقصد ارسال اثر انگشت انتخاب نشده است", shown.Single());

            Field<CheckedListBox>(form, "tlbSaveLocation").SetItemChecked(0, true);
            shown = Click(form, "btnSendToDestination_Click");
            // With a destination but no enrolled finger the missing template is reported, and the
            // form stays open.
            Assert.Contains("اثر انگشتی برای این شخص ثبت نشده است", shown.Single());
            Assert.False(form.IsDisposed);
            form.Close();
        }
    }
}

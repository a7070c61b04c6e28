using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using PWDataAccess.CommonCLasses;
using TorvoVel.BLL.Communications;
using TorvoVel.Common.PwEnums;
using TorvoVel.DAL.LinQ;
using zkemkeeper;

namespace TorvoVel.UI.CommonForms
{
    /// <summary>
    /// Base of the screens that take a person's fingerprint templates: the person (picked on the
    /// right or set by the opener), the destinations (devices) to send the templates to, and the
    /// buttons. SendFngOnIFace sends the templates the database holds for PersonnelList to the
    /// devices (PW devices through DLL_xLink, ZK devices through zkemkeeper).
    /// </summary>
    public class TemplateManegmentForm : BaseForm
    {
        protected PictureBox btnCancel;
        protected PictureBox pictureBox1;
        protected GroupBox grpProperty;
        protected GroupBox grpDetail;
        protected Panel panControl;
        protected Button btnSave;
        protected Button btnDelete;
        protected Button btnReadFromDB;
        protected Button btnSendToDestination;
        protected ComboBox cmbPersonel;
        protected CheckedListBox tlbSaveLocation;

        /// <summary>Captures counted by the screen.</summary>
        protected int FCounter;
        /// <summary>The devices the templates go to (the destinations checked when sending).</summary>
        protected List<vwDevice> DevicesList = new List<vwDevice>();
        /// <summary>The people whose templates are sent; empty means the screen's own person.</summary>
        protected List<LightPersonelDto> PersonnelList = new List<LightPersonelDto>();
        protected long PersonelID;
        protected string PersonelName;
        protected string PersonelCodeMelli;
        /// <summary>Card id (national code) of each person sent.</summary>
        protected Dictionary<long, string> PersonelCardID = new Dictionary<long, string>();

        /// <summary>Raised when the screen ends: true when the templates were sent.</summary>
        public event Action<bool> RegisterFINGER;

        /// <summary>True when the screen was opened from a device screen (the setting of that name).</summary>
        protected bool basedOnDeviceForm
        {
            get { return Properties.Settings.Default.basedOnDeviceForm; }
        }

        public TemplateManegmentForm()
        {
            btnCancel = new PictureBox { BackColor = Color.IndianRed, Cursor = Cursors.Hand, SizeMode = PictureBoxSizeMode.Zoom, Image = Properties.Resources.Cancel };
            pictureBox1 = new PictureBox { Location = new Point(380, 2), Size = new Size(16, 16), SizeMode = PictureBoxSizeMode.Zoom, Image = Properties.Resources.FNG1 };
            grpProperty = new GroupBox { Location = new Point(12, 342), Size = new Size(380, 106) };
            panControl = new Panel { Location = new Point(11, 361), Size = new Size(380, 2), BorderStyle = BorderStyle.Fixed3D };
            btnSave = new Button { Text = "ذخیره", Location = new Point(151, 386), Size = new Size(132, 62), Enabled = false };
            btnDelete = new Button { Text = "حذف", Location = new Point(98, 370), Size = new Size(48, 24), Enabled = false };
            btnReadFromDB = new Button { Text = "خواندن از پایگاه داده", TextAlign = ContentAlignment.BottomCenter, Location = new Point(11, 199), Size = new Size(304, 126) };
            btnSendToDestination = new Button { Text = "ارسال به مقصد", ForeColor = Color.White, Location = new Point(12, 330), Size = new Size(196, 32), Visible = false, Enabled = false };
            cmbPersonel = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(12, 40), Size = new Size(196, 21) };
            tlbSaveLocation = new CheckedListBox { CheckOnClick = true, DisplayMember = "InstallPlace", Location = new Point(12, 92), Size = new Size(196, 232) };

            // The person and the destinations are on the right, beside what the screen lays out.
            grpDetail = new GroupBox { Text = "", Dock = DockStyle.Right, Width = 220 };
            grpDetail.Controls.Add(new Label { Text = "شخص", Location = new Point(12, 20), AutoSize = true });
            grpDetail.Controls.Add(cmbPersonel);
            grpDetail.Controls.Add(new Label { Text = "مقصد ارسال اثر انگشت", Location = new Point(12, 72), AutoSize = true });
            grpDetail.Controls.Add(tlbSaveLocation);
            grpDetail.Controls.Add(btnSendToDestination);

            Controls.AddRange(new Control[] { grpDetail, btnCancel, btnSave, btnDelete, btnReadFromDB, panControl, pictureBox1, grpProperty });
            btnCancel.Click += btnCancel_Click;
            cmbPersonel.SelectedIndexChanged += cmbPersonel_SelectedIndexChanged;
            KeyPreview = true;
            KeyDown += Window_KeyDown;
        }

        /// <summary>Fills the people and the destination devices, then widens the screen by the right-hand part.</summary>
        protected override void OnLoad(EventArgs e)
        {
            if (!DesignMode)
            {
                using (PWComLinqDataContext db = new PWComLinqDataContext())
                {
                    cmbPersonel.Items.AddRange(db.Personnels.OrderBy(p => p.EmpNo).Select(p => p.EmpNo).ToList().Cast<object>().ToArray());
                    tlbSaveLocation.Items.AddRange(db.vwDevices.OrderBy(d => d.DeviceID).ToArray());
                }
                Width += grpDetail.Width;
            }
            base.OnLoad(e);
        }

        private void cmbPersonel_SelectedIndexChanged(object sender, EventArgs e)
        {
            PersonelID = Convert.ToInt64(cmbPersonel.SelectedItem);
            PersonelName = PersonelID.ToString();
            PersonelCodeMelli = PersonelID.ToString();
            OnPersonelSelected();
        }

        /// <summary>Called when another person is picked.</summary>
        protected virtual void OnPersonelSelected()
        {
        }

        public virtual void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>Keys of the screen (KeyPreview): the screens add theirs.</summary>
        public virtual void Window_KeyDown(object sender, KeyEventArgs e)
        {
        }

        protected void OnRegisterFINGER(bool registered)
        {
            RegisterFINGER?.Invoke(registered);
        }

        /// <summary>Closes the screen and frees it.</summary>
        protected void DisposeControl()
        {
            Close();
            Dispose();
        }

        /// <summary>Shows an alert; modal when showDialog.</summary>
        protected void msg(bool showDialog, string title, string text, frmAlertMsgBox.enumMsgBoxStyle style)
        {
            frmAlertMsgBox box = new frmAlertMsgBox(title, text, style);
            if (showDialog)
                box.ShowDialog(this);
            else
                box.Show(this);
        }

        /// <summary>
        /// Sends the templates of each person in PersonnelList to each device in DevicesList (the
        /// destinations checked now). A person with no template, or a device that
        /// refuses, is reported; the result is true only when everything was sent.
        /// </summary>
        protected bool SendFngOnIFace()
        {
            DevicesList.Clear();
            DevicesList.AddRange(tlbSaveLocation.CheckedItems.Cast<vwDevice>());

            bool sent = true;
            using (PWComLinqDataContext db = new PWComLinqDataContext())
            {
                foreach (LightPersonelDto person in PersonnelList)
                {
                    List<FingerprintTemplate> templates = db.FingerprintTemplates.Where(t => t.EmpNo == person.PersonelID).OrderBy(t => t.FingerIndex).ToList();
                    if (templates.Count == 0)
                    {
                        msg(true, person.PersonelName, "اثر انگشتی برای این شخص ثبت نشده است", frmAlertMsgBox.enumMsgBoxStyle.Critical);
                        sent = false;
                        continue;
                    }
                    foreach (vwDevice device in DevicesList)
                    {
                        string error = IsZKDevice(device) ? SendToZK(device, person, templates) : SendToPW(device, person, templates);
                        if (error != null)
                        {
                            msg(true, device.InstallPlace, error, frmAlertMsgBox.enumMsgBoxStyle.Critical);
                            sent = false;
                        }
                    }
                }
            }
            return sent;
        }

        private static bool IsZKDevice(vwDevice device)
        {
            return device.SystemType >= (byte)EnumClass.enumSystemType.iFace202 && device.SystemType <= (byte)EnumClass.enumSystemType.MFace302;
        }

        /// <summary>The templates become the person's fingers on the PW device (finger i = FingerIndex i).</summary>
        private static string SendToPW(vwDevice device, LightPersonelDto person, List<FingerprintTemplate> templates)
        {
            using (DLL_xLink link = new DLL_xLink())
            {
                short rc = link.Open(device);
                if (rc >= DLL_xLink.FRAME_ACCEPT)
                {
                    byte[][] fingers = new byte[templates.Max(t => t.FingerIndex ?? 0) + 1][];
                    foreach (FingerprintTemplate t in templates)
                        fingers[t.FingerIndex ?? 0] = t.TemplateData.ToArray();
                    rc = link.UserSetFingers((uint)person.PersonelID, person.PersonelName, fingers);
                }
                return rc >= DLL_xLink.FRAME_ACCEPT ? null : link.RetrunErrorMessage(rc);
            }
        }

        /// <summary>Each template goes to the ZK device as the text template of the person's finger.</summary>
        private static string SendToZK(vwDevice device, LightPersonelDto person, List<FingerprintTemplate> templates)
        {
            CZKEMClass zk = new CZKEMClass();
            if (!zk.Connect_Net(device.IPEthernet, device.PwPort > 0 ? device.PwPort.Value : 4370))
                return "اتصال به دستگاه برقرار نشد";
            try
            {
                foreach (FingerprintTemplate t in templates)
                    if (!zk.SetUserTmpExStr(device.DeviceNo, person.PersonelID.ToString(), t.FingerIndex ?? 0, 1, Encoding.ASCII.GetString(t.TemplateData.ToArray())))
                        return "ارسال اثر انگشت به دستگاه انجام نشد";
            }
            finally
            {
                zk.Disconnect();
            }
            return null;
        }
    }
}

/*
 * Drives a fingerprint sensor ActiveX control. On load the engine starts with version 10 and
 * three-sample enrollment under the picked person's id, and each successful enrollment inserts a
 * template row for that person. Reading from the database puts every stored template into a sensor
 * cache so that captures can be identified. After an identification, the next capture switches the
 * form into send mode. Sending passes the picked person to the checked destinations, and closing
 * the form cancels enrollment and ends the engine.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TorvoVel.DAL.LinQ;
using PWDataAccess.CommonCLasses;
using TorvoVel.BLL.Global;
using System.Text;
using System.Drawing;
using TorvoVel.Global;
using TorvoVel.UI.CommonForms;

namespace TorvoVel.UI
{
    public partial class frmRecieveFngFromZKSensor : TemplateManegmentForm
    {
        /// <summary>
        /// Chooses the capture path in ZKFPEngX1_OnCapture; connectToFngSensor sets 0, which
        /// selects identification against the cache.
        /// </summary>
        int FMatchType;
        /// <summary>
        /// Sensor template cache handle; 0 means not created yet, so btnReadFromDB_Click creates it
        /// once and reuses it on later clicks.
        /// </summary>
        int fpcHandle;
        /// <summary>
        /// EmpNo of the last identified capture, 0 when none is pending; OnCapture sets it on a
        /// match, and the next capture resets it.
        /// </summary>
        long lEmpNo = 0;
        bool FAutoIdentify = false;
        bool chkSaveFng = false;
        int fPID;
        Color rowColor;
        public frmRecieveFngFromZKSensor()
        {
            InitializeComponent();
        }

        private void frmRecieveFngFromZKSensor_Load(object sender, EventArgs e)
        {
            // FCounter counts the identifications made in ZKFPEngX1_OnCapture and starts at zero
            // for each opening of the form.
            chkSaveFng = true;
            FCounter = 0;
            connectToFngSensor(0);
        }
        #region xx_Captions_xx
        
        private void InitializationCaptions()
        {

        }

        #endregion
        #region get_value

        void connectToFngSensor(int actionID)
        {

            // InitEngine returning 0 means success; any other value shows an error and returns
            // before any engine setting below is applied.
            if (ZKFPEngX1.InitEngine() == 0)
            {
                txtMessageBox.Text = "درایو فعال است";
            }
            else
            {
                MessageBox.Show("خطا در راه اندازی درایو");
                return;
            }
            // This version string is also stored as FingerprintType (Convert.ToByte, so 10) with
            // every template that OnEnroll saves.
            ZKFPEngX1.FPEngineVersion = "10";
            //set enrollment count
            ZKFPEngX1.EnrollCount = 3;

            //disable template cache
            ZKFPEngX1.TemplateCache = 0;

            //enable auto identify
            ZKFPEngX1.IsRegister = true;
            FAutoIdentify = true;

            FMatchType = 0;

            fPID = ZKFPEngX1.CancelEnroll();//取消上次登记

            // Enrollment samples are tagged with the picked person's id; OnPersonelSelected
            // repeats these steps when the person changes.
            ZKFPEngX1.FPId = PersonelID.ToString();
            lEmpNo = 0;

            // The OK hint appears only while the database-read button is visible; OnCapture hides
            // that button once a match moves the form to send mode.
            if (btnReadFromDB.Visible==true )
            {
                ShowHintImage(0);
            }
        }

        /// <summary>
        /// Displays a hint information.
        /// </summary>
        /// <param name="s">The hint string</param>
        private void ShowHintInfo(string s)
        {
            // Type 1 hides both hint images, so the text shown here replaces any OK or NO icon.
            ShowHintImage(1);
            txtMessageBox.Text = s;
        }

        #region converter
        /// <summary>
        /// Reverses BinaryToString: splits on spaces, drops the last token (the trailing "0"), and
        /// parses each remaining token as a decimal byte. For example, "12 200 0" becomes {12,
        /// 200}. Empty tokens from double spaces stay 0. The byte cast keeps only the low 8 bits,
        /// so "300" becomes 44. A non-numeric token makes Convert.ToInt32 throw, and an empty
        /// string gives an empty array.
        /// </summary>
        public byte[] StringToBinary(string stringData)
        {
            string[] sp = stringData.Trim().Split(' ');
            sp = sp.Take(sp.Count() - 1).ToArray();
            byte[] byt = new byte[sp.Length];

            for (int i = 0; i < sp.Length; i++)
            {
                if (sp[i] != "")
                {
                    int decVal = Convert.ToInt32(sp[i], 10);
                    byt[i] = (byte)decVal;
                }
            }

            return byt;
        }
        #endregion

        /// <summary>
        /// Disconnect before quiting.
        /// </summary>
        private void disconnectToFngSensor()
        {
            // CancelEnroll runs only while registration mode is on; EndEngine always runs, and
            // FormClosing is the caller.
            if (ZKFPEngX1.IsRegister)
            {
                lEmpNo = 0;
                fPID = ZKFPEngX1.CancelEnroll();//取消上次登记
            }
            ZKFPEngX1.EndEngine();
        }

        /// <summary>
        /// Displays a hint image.
        /// </summary>
        /// <param name="iType">The hint type of the image.</param>
        private void ShowHintImage(int iType)
        {
            // Both images are hidden first, so at most one shows: 0 shows OK, 1 shows neither, and
            // 2 or any other value shows NO.
            imageNO.Hide();
            imageOK.Hide();
            switch (iType)
            {
                case 0:
                    imageOK.Show();
                    break;
                case 1:
                    break;
                case 2:
                default:
                    imageNO.Show();
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Puts every template the database holds into the sensor's cache, each under its EmpNo,
        /// so captures are identified against them. When the person has templates there, they can
        /// be sent.
        /// </summary>
        private void btnReadFromDB_Click(object sender, EventArgs e)
        {
            // Created on the first click only; later clicks add the same rows into this cache
            // again.
            if (fpcHandle == 0)
                fpcHandle = ZKFPEngX1.CreateFPCacheDB();
            int count = 0, own = 0;
            using (PWComLinqDataContext db = new PWComLinqDataContext())
            {
                foreach (FingerprintTemplate t in db.FingerprintTemplates.ToList())
                {
                    // Stored bytes are read back as ASCII text, matching how OnEnroll stores
                    // GetTemplateAsString; only a return of 1 counts as added.
                    if (ZKFPEngX1.AddRegTemplateStrToFPCacheDB(fpcHandle, (int)t.EmpNo, Encoding.ASCII.GetString(t.TemplateData.ToArray())) == 1)
                        count++;
                    // Counts the picked person's rows whether or not the cache accepted them.
                    if (t.EmpNo == PersonelID)
                        own++;
                }
            }
            ShowHintInfo(count + " اثر انگشت از پایگاه داده خوانده شد");
            // Sending is offered only when the picked person has at least one stored template.
            if (own > 0)
            {
                btnSendToDestination.Visible = true;
                btnSendToDestination.Enabled = true;
            }
        }
        private void btnGetInstance_Click_1(object sender, EventArgs e)
        {
           
        }

        private void ZKFPEngX1_OnFeatureInfo_1(object sender, AxZKFPEngXControl.IZKFPEngXEvents_OnFeatureInfoEvent e)
        {
            txtMessageBox.Text = "کیفیت اثر انگشت: " + e.aQuality;
        }

        private void ZKFPEngX1_OnImageReceived_1(object sender, AxZKFPEngXControl.IZKFPEngXEvents_OnImageReceivedEvent e)
        {
            // A valid image shows the OK icon (0), and any other image shows the NO icon (2).
            ShowHintImage(e.aImageValid ? 0 : 2);
        }

        /// <summary>
        /// The enrolled template is saved for the person as their next finger (FingerIndex = how
        /// many they have), with the engine version as FingerprintType.
        /// </summary>
        private void ZKFPEngX1_OnEnroll_1(object sender, AxZKFPEngXControl.IZKFPEngXEvents_OnEnrollEvent e)
        {
            // A failed enrollment and a missing person (PersonelID 0) both stop here, each with
            // its own message, and nothing is written.
            if (!e.actionResult || PersonelID == 0)
            {
                ShowHintInfo(e.actionResult ? "شخصی انتخاب نشده است" : "ثبت اثر انگشت انجام نشد");
                return;
            }
            byte[] data = Encoding.ASCII.GetBytes(ZKFPEngX1.GetTemplateAsString());
            using (PWComLinqDataContext db = new PWComLinqDataContext())
            {
                // The next FingerIndex equals the person's current row count; for example, with
                // two rows stored the new one gets 2.
                int index = db.FingerprintTemplates.Count(t => t.EmpNo == PersonelID);
                // Values go through the {0}–{5} placeholders as command parameters; Flag is always
                // 1, FingerprintType is the engine version as a byte, and Size is the template's
                // byte length.
                db.ExecuteCommand("INSERT INTO dbo.FingerprintTemplates (EmpNo, FingerIndex, TemplateData, Flag, FingerprintType, Size) VALUES ({0}, {1}, {2}, {3}, {4}, {5})",
                    PersonelID, index, data, 1, Convert.ToByte(ZKFPEngX1.FPEngineVersion), data.Length);
            }
            ShowHintImage(0);
            txtMessageBox.Text = "اثر انگشت ثبت شد";
        }

        private void btnSaveAndSend_Click_1(object sender, EventArgs e)
        {

        }

        private void frmRecieveFngFromZKSensor_FormClosing(object sender, FormClosingEventArgs e)
        {
            disconnectToFngSensor();
        }

        /// <summary>
        /// Works in two phases. With no match pending (lEmpNo 0), the capture is identified against
        /// the cache. With a match pending, this capture instead puts the form into send mode and
        /// clears the match.
        /// </summary>
        private void ZKFPEngX1_OnCapture(object sender, AxZKFPEngXControl.IZKFPEngXEvents_OnCaptureEvent e)
        {
            if (lEmpNo == 0)
            {
                if (FMatchType == 0)
                {
                    // A result above 0 counts as a match: the id (EmpNo) of the matching template.
                    int fID = ZKFPEngX1.Identification(e.aTemplate, 10);
                    if (fID > 0)
                    {
                        lEmpNo = fID;
                        FAutoIdentify = false;
                        ShowHintImage(0);
                        txtMessageBox.Text = "شناسایی شد: " + lEmpNo;

                        FCounter += 1;
                    }
                    else
                    {
                        ShowHintInfo("تاکنون مشخص ناشده است");
                    }
                }
                else
                {
                    // PersonelResult is always 0 here, so this branch always shows the
                    // no-fingerprint hint and keeps lEmpNo at 0.
                    var PersonelResult = 0;
                    if (PersonelResult == 0)
                    {
                        lEmpNo = 0;
                        ShowHintInfo("بدون ثبت اثر انگشت");
                    }
                }
            }
            else
            {                
                btnSendToDestination.BackColor = Color.FromArgb(255, 9, 30, 69);
                btnSendToDestination.Visible = true;
                btnSendToDestination.Enabled = true;
                btnReadFromDB.Visible = false;
                imageNO.Hide();
                imageOK.Hide();
                pbImageFng.Image = null;
                txtMessageBox.Text = "در انتظار قرار دادن اثر انگشت";
                // Clearing the pending match makes the next capture go through identification
                // again.
                lEmpNo = 0;
            }
        }

        /// <summary>
        /// Writes each byte in decimal followed by a space and appends "0", so {12, 200} becomes
        /// "12 200 0"; StringToBinary drops that final token when reading it back.
        /// </summary>
        public string BinaryToString(System.Data.Linq.Binary binaryData)
        {
            byte[] temp = binaryData.ToArray();
            StringBuilder sb = new StringBuilder();
            foreach (var b in temp)
            {
                sb.Append(b + " ");
            }
            sb.Append("0");

            string result = sb.ToString();
            return result;
        }

        private void btnSendToDestination_Click(object sender, EventArgs e)
        {
            using (new LongProcess())
            {
                try
                {
                     // Settings are saved on every attempt, even when the destination check below
                     // fails and the method returns.
                     Properties.Settings.Default.Save();
                  
                    
                    if (basedOnDeviceForm == true)
                        DevicesList.Clear();

                    // At least one checked destination is required; otherwise an error box is
                    // shown and nothing is sent.
                    if (tlbSaveLocation.CheckedItems.Count == 0)
                    {
                        msg(true, "مقصد", "مقصد ارسال اثر انگشت انتخاب نشده است", frmAlertMsgBox.enumMsgBoxStyle.Critical);
                        return;
                    }

                    // Only the person picked now is sent, together with their card id.
                    PersonnelList.Clear();
                    PersonelCardID.Clear();
                    PersonnelList.Add(new LightPersonelDto { PersonelID = PersonelID, PersonelName = PersonelName });
                    PersonelCardID.Add(PersonelID, PersonelCodeMelli.ToSingleString());

                    // On success the notice is shown, the controls are released and
                    // OnRegisterFINGER(true) is called; a false result shows nothing.
                    if (SendFngOnIFace())
                    {
                        var ms = new frmMessageBox(frmMessageBox.WindowsState.Normal)
                        {
                            label_Title = "هشدار",
                            label_text = "دریافت اثر انگشت در سرویس ها با موفقیت انجام شد",
                            button_Ok_Text = ""

                        };
                        ms.label_Title_ForeColor = Color.Black;
                        ms.ShowDialog();
                        DisposeControl();
                        base.OnRegisterFINGER(true);
                    }
                }
                catch (Exception ex)
                {
                    // Any exception in the block, including one from saving settings, ends in this
                    // one generic box, and its details are not shown.
                    frmMessageBox x = new frmMessageBox(frmMessageBox.WindowsState.Normal)
                    {
                        label_Title = "خطا",
                        label_text = "دریافت اثر انگشت در سرویس ها با مشکل مواجه شده است",
                        button_Ok_Text = "خروج از پیام"
                    };

                    x.ShowDialog();
                }
            }           
        }
        public override void btnCancel_Click(object sender, EventArgs e)
        {
            var x = new frmMessageBox(frmMessageBox.WindowsState.Normal)
            {
                label_Title = "تایید خروج از فرم ",
                label_text = "آیا مطمئن به خروج از فرم دریافت اثر انگشت هستید",
                button_Cancel_Text = "لغو",
                button_Ok_Text = "تایید"
                
            };
            x.picIconSize = 117;
            var s =x.ShowDialog();
            // Only an OK answer cancels; any other result leaves the form open.
            if (s == DialogResult.OK  )
            {
               cancelOperation();
              
               
            }
            else
            {
                return;
            }           
        }

        /// <summary>
        /// Enrolment registers the next finger under the picked person.
        /// </summary>
        protected override void OnPersonelSelected()
        {
            // Clearing the pending match and cancelling the running enrollment stops samples taken
            // for the previous person from being saved under the new id.
            lEmpNo = 0;
            fPID = ZKFPEngX1.CancelEnroll();
            ZKFPEngX1.FPId = PersonelID.ToString();
        }

        private void cancelOperation()
        {
            // Mirrors the success path of the send, but reports false to OnRegisterFINGER.
            DisposeControl();
            base.OnRegisterFINGER(false);
        }

        public override void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // The base handler runs first. Ctrl+S then runs the same send as the button, and Esc
            // cancels without the confirmation box that btnCancel_Click shows.
            base.Window_KeyDown(sender, e);
            if (e.Control && e.KeyCode == System.Windows.Forms.Keys.S)
            {
                btnSendToDestination_Click(sender, e);
                e.SuppressKeyPress = true;

            }
            if (e.KeyCode == Keys.Escape)
            {
                cancelOperation();
                e.SuppressKeyPress = true;
            }

        }



     }
}

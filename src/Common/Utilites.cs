/*
 * Collects helpers for Windows Forms screens and device data. They clear, check and read the
 * direct child controls of a container into a SQL values list, and they set toolbar button states
 * and pack dates into 16 bits. Others copy files, mask or XOR-flip strings, compute checksums and
 * read a server address from the current user's registry. The control helpers only look at direct
 * children and skip any control whose TabIndex is 999. Instance state is limited to a log folder
 * and a Persian calendar, both set only by the three-argument constructor, which Emptythings and
 * ErrorMessageLogFile rely on.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Pw_Statics;
using System.Text;
using System.Security.Principal;
using ClassBackup;
using System.Linq;
using System.Windows.Forms.VisualStyles;
using System.Globalization;
using System.IO;
using TorvoVel.Common;
using System.Net.Sockets;
using TorvoVel.DAL.LinQ;
using Microsoft.Win32;

namespace TorvoVel.Common
{
    public class Utilites : IDisposable
    {
        public bool dispose { get { return _dispose; } set { _dispose = value; } }
        string FileName = "";
        /// <summary>
        /// This is the folder for ErrorMessageLogFile; if it is left empty, the path becomes
        /// "\ErrorMessageLogFile.txt", rooted on the current drive.
        /// </summary>
        string Path = "";
        /// <summary>
        /// Set only by the three-argument constructor; Emptythings uses it when it meets a
        /// DateTimePicker, so an instance made with the parameterless constructor throws there.
        /// </summary>
        PersianCalendar Pc_DateTime1;
        LogClass lc;
        bool _dispose = false;
        public Utilites()
        {
        }


        public Utilites(string fileName, string path, PersianCalendar pc_DateTime1)
        {
            this.FileName = fileName;
            this.Path = path;
            this.Pc_DateTime1 = pc_DateTime1;
        }


        /// <summary>
        /// Collects the Tag text of every empty or whitespace-only TextBox among the direct
        /// children, each followed by ", ", for example "Name, Code, "; an empty string means all
        /// were filled. The type test is exact, so subclasses of TextBox are not checked, and an
        /// empty box with a null Tag throws.
        /// </summary>
        public string checkEmptythings(Control container)
        {
            string emptyControls = "";
            foreach (Control c in container.Controls)
            {
                if (c.GetType() == typeof(TextBox) && c.TabIndex != 999)
                {
                    if (c.Text.Trim() == "")
                    {
                        emptyControls += c.Tag.ToString() + ", ";
                    }
                }
            }
            return emptyControls;
        }


        /// <summary>
        /// Resets the direct children by exact type: a DateTimePicker is set to the first day of
        /// the current Persian month, converted to a DateTime, and a CustomDateTime is set to its
        /// own current date.
        /// </summary>
        public void Emptythings(Control container)
        {
            foreach (Control c in container.Controls)
            {
                if (c.GetType() == typeof(TextBox) && c.TabIndex != 999)
                    c.Text = "";

                else if (c.GetType() == typeof(ComboBox) && c.TabIndex != 999)
                    ((ComboBox)c).SelectedIndex = -1;

                else if (c.GetType() == typeof(CheckBox) && c.TabIndex != 999)
                    ((CheckBox)c).Checked = false;

                else if (c.GetType() == typeof(RadioButton) && c.TabIndex != 999)
                    ((RadioButton)c).Checked = false;

                else if (c.GetType() == typeof(DateTimePicker) && c.TabIndex != 999)
                    ((DateTimePicker)c).Value = Pc_DateTime1.ToDateTime(Pc_DateTime1.GetYear(DateTime.Now), Pc_DateTime1.GetMonth(DateTime.Now), 1, 0, 0, 0, 0);
                else if (c.GetType() == typeof(Controls.CustomDateTime) && c.TabIndex != 999)
                {
                    ((Controls.CustomDateTime)c).SetCurrentDate();
                }
            }
        }


        public void checkIsEnterDigitChar(KeyPressEventArgs e)
        {
            // Lets through only a digit or backspace (character 8); marking any other key as
            // handled stops it from reaching the control.
            if (!System.Text.RegularExpressions.Regex.IsMatch(e.KeyChar.ToString(), "^[0-9]") && e.KeyChar != (Char)8)
            {
                e.Handled = true;
            }
            else
                e.Handled = false;
        }


        /// <summary>
        /// Builds a parenthesised SQL values list in Controls order, one quoted item per direct
        /// child, with single quotes doubled. Any child not matched below, including a TabIndex-999
        /// control, still adds an empty '' item, so the item count always equals the child count.
        /// For example, a TextBox holding O'Neil followed by a Label gives " ('O''Neil','')".
        /// </summary>
        public string CreateStringForInsert(Control container)
        {
            string Strinsert = " (";
            foreach (Control c in container.Controls)
            {
                if (c.GetType() == typeof(TextBox) && c.TabIndex != 999)
                {
                    Strinsert += "'" + c.Text.Trim().Replace("'", "''") + "',";
                }
                else
                    if (c.GetType() == typeof(ComboBox) && c.TabIndex != 999)
                    {
                        // A null or DBNull selection adds an empty quoted item.
                        if (((ComboBox)c).SelectedItem != null && ((ComboBox)c).SelectedItem != DBNull.Value)
                        {
                            Strinsert += "'" + ((ComboBox)c).SelectedItem.ToString().Replace("'", "''") + "',";
                        }
                        else
                        {
                            string value = "";
                            Strinsert += "'" + value + "',";
                        }
                    }
                    else
                        if (c.GetType() == typeof(Controls.CustomDateTime) && c.TabIndex != 999)
                        {
                            Strinsert += "'" + ((Controls.CustomDateTime)c).getMyDatetime() + "',";
                        }
                        else
                            if (c.GetType() == typeof(DateTimePicker) && c.TabIndex != 999)
                            {
                                if (((DateTimePicker)c).Text.Trim() == "")
                                {
                                    Strinsert += "'" + "" + "',";
                                }
                                else
                                {
                                    DateTime dt2 = ((DateTimePicker)c).Value;
                                    // The value is written with DateTime.ToString, so the text
                                    // follows the current culture's format.
                                    Strinsert += "'" + dt2.ToString() + "',";
                                }
                            }
                            else
                            {
                                Strinsert += "''" + ",";
                            }
            }
            // Removes the final comma; with no children it removes the opening parenthesis
            // instead, giving " )".
            Strinsert = Strinsert.Remove(Strinsert.Length - 1, 1) + ")";
            return Strinsert;
        }


        /// <summary>
        /// Fills six flags for a toolbar state, and the callers give each index its meaning. For
        /// example, AddNew gives false, false, true, false, true, true, and any value without a
        /// case leaves all six false.
        /// </summary>
        public void StatusButton(PwEnums.EnumClass.E4Button status, out bool[] GetStaus)
        {
            GetStaus = new bool[6] { false, false, false, false, false, false };
            switch (status)
            {
                case PwEnums.EnumClass.E4Button.First:
                    GetStaus[0] = true;
                    GetStaus[1] = true;
                    GetStaus[2] = false;
                    GetStaus[3] = false;
                    GetStaus[4] = true;
                    GetStaus[5] = true;

                    break;
                case PwEnums.EnumClass.E4Button.Next:
                    GetStaus[0] = true;
                    GetStaus[1] = true;
                    GetStaus[2] = false;
                    GetStaus[3] = false;
                    GetStaus[4] = true;
                    GetStaus[5] = true;

                    break;
                case PwEnums.EnumClass.E4Button.Prwe:
                    GetStaus[0] = true;
                    GetStaus[1] = true;
                    GetStaus[2] = false;
                    GetStaus[3] = false;
                    GetStaus[4] = true;
                    GetStaus[5] = true;

                    break;
                case PwEnums.EnumClass.E4Button.Last:
                    GetStaus[0] = true;
                    GetStaus[1] = true;
                    GetStaus[2] = false;
                    GetStaus[3] = false;
                    GetStaus[4] = true;
                    GetStaus[5] = true;

                    break;
                case PwEnums.EnumClass.E4Button.AddNew:
                    GetStaus[0] = false;
                    GetStaus[1] = false;
                    GetStaus[2] = true;
                    GetStaus[3] = false;
                    GetStaus[4] = true;
                    GetStaus[5] = true;

                    break;
                case PwEnums.EnumClass.E4Button.Del:
                    GetStaus[0] = true;
                    GetStaus[1] = true;
                    GetStaus[2] = true;
                    GetStaus[3] = false;
                    GetStaus[4] = true;
                    GetStaus[5] = true;

                    break;
                case PwEnums.EnumClass.E4Button.Edit:
                    GetStaus[0] = false;
                    GetStaus[1] = false;
                    GetStaus[2] = false;
                    GetStaus[3] = true;
                    GetStaus[4] = true;
                    GetStaus[5] = true;

                    break;
                case PwEnums.EnumClass.E4Button.Search:
                    GetStaus[0] = true;
                    GetStaus[1] = true;
                    GetStaus[2] = true;
                    GetStaus[3] = false;
                    GetStaus[4] = true;
                    GetStaus[5] = true;

                    break;
                case PwEnums.EnumClass.E4Button.Confirmation:
                    GetStaus[0] = true;
                    GetStaus[1] = true;
                    GetStaus[2] = true;
                    GetStaus[3] = true;
                    GetStaus[4] = false;
                    GetStaus[5] = false;

                    break;
                case PwEnums.EnumClass.E4Button.Cancel:
                    GetStaus[0] = true;
                    GetStaus[1] = true;
                    GetStaus[2] = true;
                    GetStaus[3] = true;
                    GetStaus[4] = true;
                    GetStaus[5] = false;

                    break;
                case PwEnums.EnumClass.E4Button.Print:
                    GetStaus[0] = true;
                    GetStaus[1] = true;
                    GetStaus[2] = true;
                    GetStaus[3] = true;
                    GetStaus[4] = true;
                    GetStaus[5] = true;

                    break;
                case PwEnums.EnumClass.E4Button.Exit:
                    GetStaus[0] = true;
                    GetStaus[1] = true;
                    GetStaus[2] = true;
                    GetStaus[3] = true;
                    GetStaus[4] = true;
                    GetStaus[5] = true;

                    break;
                case PwEnums.EnumClass.E4Button.PrintReceipt:
                    GetStaus[0] = false;
                    GetStaus[1] = false;
                    GetStaus[2] = false;
                    GetStaus[3] = false;
                    GetStaus[4] = false;
                    GetStaus[5] = true;

                    break;
                default:
                    break;
            }
        }


        /// <summary>
        /// For table "1" this returns one more than the largest PERSONNELs PERSID, for example 42
        /// after 41, or 1 when the table is empty. Every other table code returns 1. Count and Max
        /// run as two separate queries.
        /// </summary>
        public int MaxCount(PWComLinqDataContext db_PWComLinq, string strFieldName, string StrTableNumber)
        {
            int IntId;
            switch (StrTableNumber)
            {
                case "1":
                    var ids = from a in db_PWComLinq.PERSONNELs
                              select a.PERSID;
                    if (ids.Count() == 0)
                    {
                        IntId = 1;
                    }
                    else
                    {
                        IntId = ids.Max() + 1;
                    }
                    break;
                case "2":
                    IntId = 1;
                    break;
                default:
                    IntId = 1;
                    break;
            }
            return IntId;
        }


        /// <summary>
        /// Unpacks a 16-bit date, where bits 0–4 hold the day, bits 5–8 the month and bits 9–15 the
        /// year minus 2000. For example, 579 gives day 579 &amp; 31 = 3, month (579 &gt;&gt; 5)
        /// &amp; 15 = 2 and year (579 &gt;&gt; 9) + 2000 = 2001.
        /// </summary>
        public static void unzipDate(ushort x, ref ushort mYear, ref ushort mMonth, ref ushort mDay)
        {
            mDay = Convert.ToUInt16(x & 0x1F);
            mMonth = Convert.ToUInt16((x >> 5) & 0xF);
            mYear = Convert.ToUInt16((x >> 9) + 2000);
        }


        /// <summary>
        /// The inverse of unzipDate: 2001, 2, 3 gives (1 &lt;&lt; 9) + (2 &lt;&lt; 5) + 3 = 579. No
        /// range check is made; only years 2000–2127, months up to 15 and days up to 31 fit their
        /// fields, and larger values spill into the next field.
        /// </summary>
        public static ushort zipDate(ushort mYear, ushort mMonth, ushort mDay)
        {
            ushort x;
            x = (ushort)(((mYear - 2000) << 9) + (mMonth << 5) + mDay);
            return x;
        }


        /// <summary>
        /// Unlike the other control helpers, this one ignores TabIndex 999 and changes every direct
        /// TextBox child.
        /// </summary>
        public static void VisibleThings(Control container, bool Status)
        {
            foreach (Control c in container.Controls)
            {
                if (c.GetType() == typeof(TextBox))
                    c.Visible = Status;
            }
        }


        /// <summary>
        /// Copies every file that FileOperations lists for SourcePath, oldest creation time first,
        /// and deletes each source only after its copy succeeds. DestinationPath is joined by plain
        /// concatenation, so it must end with a separator. File.Copy does not overwrite, so an
        /// existing target throws and stops the loop, leaving earlier files already copied or
        /// moved.
        /// </summary>
        public static void OperationOnFiles(string SourcePath, string DestinationPath, bool DeleteFileFromSourceFlag)
        {
            string[] MyFileNameAndPath = FileOperations.GetFileUnderDateTimeCreated(SourcePath, Pw_Statics.OrderByDateTime.Ascending);
            foreach (string item in MyFileNameAndPath)
            {
                System.IO.File.Copy(item, DestinationPath + FileOperations.GetFileNameFromFilePath(item));
                if (DeleteFileFromSourceFlag)
                {
                    System.IO.File.Delete(item);
                }
            }
        }


        /// <summary>
        /// The same copy-then-optional-delete step as OperationOnFiles, for a single file and with
        /// the same separator and overwrite rules.
        /// </summary>
        public static void OperationOnFile(string SourcePathAndFilName, string DestinationPath, bool DeleteFileFromSourceFlag)
        {
            System.IO.File.Copy(SourcePathAndFilName, DestinationPath + FileOperations.GetFileNameFromFilePath(SourcePathAndFilName));
            if (DeleteFileFromSourceFlag)
            {
                System.IO.File.Delete(SourcePathAndFilName);
            }
        }


        public static DataTable ListToDataTable<MyData>(List<MyData> data)
        {
            return null;
        }


        /// <summary>
        /// A static counterpart of LogClass.ChristToSolar that also delegates to clsPersianDate.
        /// </summary>
        public static void ChristToSolar(System.DateTime MyDateTime, out string MyDate_Solar, out string MyDayOfWeek, out short MyYear, string MyDateSeparator)
        {
            clsPersianDate obj_clsPersianDate1 = new clsPersianDate();
            obj_clsPersianDate1.ChristToSolar(MyDateTime, out MyDate_Solar, out MyDayOfWeek, out MyYear, MyDateSeparator);
        }


        /// <summary>
        /// Flips the low eight bits of each character, so 'A' (65) becomes character 190, and
        /// applying it twice returns the original text. Characters above 255 keep their high bits.
        /// </summary>
        public string XorString(string MyStr)
        {
            int Counter1;
            StringBuilder MyBuilder = new StringBuilder(256);
            for (Counter1 = 1; Counter1 <= MyStr.Length; Counter1++)
                MyBuilder.Append(Convert.ToChar(Convert.ToInt32(MyStr[Counter1 - 1]) ^ 255));
            return MyBuilder.ToString();
        }


        /// <summary>
        /// Returns one asterisk per character, so "abc" gives "***"; a null password throws.
        /// </summary>
        public string changeLenghPasswordForViewInTxtBox(string Password)
        {
            int Counter1;
            StringBuilder MyBuilder = new StringBuilder(256);
            for (Counter1 = 1; Counter1 <= Password.Length; Counter1++)
                MyBuilder.Append("*");
            return MyBuilder.ToString();
        }


        /// <summary>
        /// A new file starts with the first entry, and later entries are appended behind a leading
        /// newline, so the file never ends with a line break.
        /// </summary>
        public void ErrorMessageLogFile(string Message)
        {
            StreamWriter MyStreamWriter;
            if (File.Exists(Path + @"\ErrorMessageLogFile.txt"))
            {
                MyStreamWriter = File.AppendText(Path + @"\ErrorMessageLogFile.txt");
                MyStreamWriter.Write(Environment.NewLine + "ErrorMessage: " + Message);
                MyStreamWriter.Close();
            }
            else
            {
                MyStreamWriter = File.CreateText(Path + @"\ErrorMessageLogFile.txt");
                MyStreamWriter.Write("ErrorMessage: " + Message);
                MyStreamWriter.Close();
            }
        }


        /// <summary>
        /// Detects a dropped connection without sending data: if Poll reports the socket readable
        /// while no bytes are available, the peer has closed and false is returned. A null,
        /// unconnected or failing socket also gives false.
        /// </summary>
        public bool PingHost(Socket workerSocket)
        {
            try
            {
                if (workerSocket == null || !workerSocket.Connected)
                    return false;
                return !(workerSocket.Poll(0, SelectMode.SelectRead) && workerSocket.Available == 0);
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// دسترسی کنترل مورد نظر را فعال یا غیر فعال میکند
        /// </summary>
        /// <param name="ctrl">اسم موردنظر</param>
        /// <param name="status">وضعیت موردنظر</param>
        public void changeEnable(Control ctrl, Boolean status)
        {
            ctrl.Enabled = status;
        }


        /// <summary>
        /// دسترسی کنترل های مورد نظر را فعال یا غیر فعال میکند
        /// </summary>
        /// <param name="lstctrl">لیست موردنظر</param>
        /// <param name="status">وضعیت موردنظر</param>
        public void changeEnable(List<Control> lstctrl, Boolean status)
        {
            foreach (var item in lstctrl)
            {
                item.Enabled = status;
            }
        }


        /// <summary>
        /// تگ ها رودیتکت موردنظر را تغییر میدهد
        /// </summary>
        /// <param name="ctrl">کنترل موردنظر</param>
        /// <param name="strTag">تگ موردنظر</param>
        public void changeTag(Control ctrl, string strTag)
        {
            ctrl.Tag = strTag;
        }


        /// <summary>
        /// متود ترجمه آرایه بایت با حداکثر 4 ارزش
        /// </summary>
        /// <param name="Data1">اررایه بایت</param>
        /// <returns></returns>
        public string ReturnArrayValueByteToDecimal(byte[] Data1)
        {
            byte[] tempByte;
            tempByte = new byte[4] { 0, 0, 0, 0 };
            Array.Copy(Data1, 0, tempByte, 0, Data1.Length);
            int tempInt = BitConverter.ToInt32(tempByte, 0);
            string tempStr = BitConverter.ToString(tempByte);
            string[] Hexarr = tempStr.Split('-');
            string tempHex = Hexarr[3] + Hexarr[2] + Hexarr[1] + Hexarr[0];
            tempInt = Convert.ToInt32(tempHex, 16);
            return tempInt.ToString();
        }
        /// <summary>
        /// تاریخ روز جاری سیستم
        /// </summary>
        /// <returns></returns>
        public static double TodayDouble()
        {
            // Builds today's Persian date as a number of the form yyyyMMdd: month and day are
            // padded to two digits and the slashes are dropped, so month 3 and day 7 end in 0307.
            PersianCalendar pc = new PersianCalendar();
            int year = pc.GetYear(DateTime.Now);
            int month = pc.GetMonth(DateTime.Now);
            int day = pc.GetDayOfMonth(DateTime.Now);
            string m, d;
            if (month < 10)
            {
                m = "0" + month;
            }
            else
            {
                m = month.ToString();
            }
            if (day < 10)
            {
                d = "0" + day;
            }
            else
            {
                d = day.ToString();
            }
            char[] str = (year + "/" + m + "/" + d).ToCharArray();
            string str1 = "";
            foreach (char item in str)
            {
                // Subtracting 48 turns a digit character into its value, and ToString rebuilds the
                // same digit, so only digits are kept.
                if (char.IsDigit(item)) str1 += ((uint)item - 48).ToString();
            }
            return Convert.ToDouble(str1);
        }
        /// <summary>
        /// متد محاسبه چکسام
        /// </summary>
        /// <param name="b">آرایه بایت بدون چک سام</param>
        /// <returns>بایت چک سام</returns>
        public byte Calc_CheckSum(byte[] b)
        {
            // The bytes are summed as ints, so the total cannot overflow a byte.
            var a1 = b.Sum(w => (Int32)w);

            var k = Convert.ToByte(a1 & 0xFF);

            // Takes the two's complement of the low byte, so adding the checksum to the byte sum
            // gives 0 modulo 256. For example, {0x10, 0x20} sums to 0x30 and yields 0xD0, and an
            // empty array yields 0.
            var t = (~k) + 1;

            return Convert.ToByte(t & 0xFF);
        }

        /// <summary>
        /// خواندن ای پی آدرس سرور
        /// </summary>
        /// <returns></returns>
        public string getServerIP()
        {
            return ReadFromRegistry();
        }

        /// <summary>
        /// عملیات خواندن داده های رجیستری
        /// </summary>
        /// <returns>داده خوانده شده</returns>
        string ReadFromRegistry()
        {
            // Opens three nested subkeys under HKEY_CURRENT_USER, whose names come from config1,
            // and returns their IP value as text. The keys are opened writable; a missing key or
            // value yields null, and the next call on it throws NullReferenceException.
            RegistryKey keyBaseHKCU = Registry.CurrentUser;
            RegistryKey key1, key2, key3;
            key1 = keyBaseHKCU.OpenSubKey(config1.Read<string>("comp"), true);
            key2 = key1.OpenSubKey(config1.Read<string>("webe"), true);
            key3 = key2.OpenSubKey(config1.Read<string>("Portal"), true);
            return key3.GetValue("IP").ToString();
        }

        /// <summary>
        /// Makes the first row whose trimmed cell in ColumnName equals ID the current cell. Rows
        /// with a null cell are skipped, no match leaves the selection unchanged, and an unknown
        /// column name throws.
        /// </summary>
        void SelectRowByColumnValue(DataGridView dataGridView1, string ColumnName, string ID)
        {
            int rowcount = dataGridView1.Rows.Count;
            for (int i = 0; i < rowcount; i++)
            {
                if (dataGridView1.Rows[i].Cells[ColumnName].Value != null)
                {
                    if (dataGridView1.Rows[i].Cells[ColumnName].Value.ToString().Trim() == ID)
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnName];
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// نابود کردن رسورس های استفاده شده
        /// </summary>
        public void Dispose()
        {
        }
    }
}

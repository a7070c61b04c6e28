using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using TorvoVel.BLL.Communications;
using TorvoVel.Common;
using TorvoVel.DAL.LinQ;
using TorvoVel.UI.UserControls.CustomGridEX;

namespace TorvoVel.BLL
{
    /// <summary>
    /// Helpers the screens share.
    /// </summary>
    public class Common_F
    {
        public static string ReadFrom_ConfigFile(string fileName)
        {
            return File.ReadAllText(fileName);
        }

        /// <summary>
        /// Gives the grid its columns: "Key=Member" (Key alone when both are the same), a leading
        /// '-' hides the column, a leading '+' makes it a check box.
        /// </summary>
        private static void SetColumns(CustomGridEX grid, params string[] columns)
        {
            GridEXTable table = new GridEXTable();
            foreach (string c in columns)
            {
                string name = c.TrimStart('-', '+');
                string[] km = name.Split('=');
                table.Columns.Add(new GridEXColumn(km[0], c[0] == '+' ? ColumnType.CheckBox : ColumnType.Text, 90) { DataMember = km[km.Length - 1], Caption = km[0], Visible = c[0] != '-' });
            }
            grid.ReadOnly = true;
            grid.RootTable = table;
        }

        /// <summary>Sets up the devices grid; the spec it returns asks for every device.</summary>
        public Devices_Fetch? Fill_devicesGridEX(CustomGridEX grid)
        {
            SetColumns(grid, "+IsAllow", "DeviceNumber=DeviceNo", "GateId=GateID", "InstallPlace", "IP_Ethernet=IPEthernet", "SystemType",
                "-Block_Length=BlockLength", "-Port_Number=PortNumber", "-Selected");
            return new Devices_Fetch();
        }

        /// <summary>How many allowed cards this client's device set holds.</summary>
        public int GetFIDsEmployeesTableRowCount()
        {
            if (BaseClient.Default.IsFirstDevice)
                using (PWComLinqDataContext db = new PWComLinqDataContext())
                    return db.AllowedCards.Count();
            using (ZaltaVelLinqDataContext db = new ZaltaVelLinqDataContext())
                return db.FIDs.Count();
        }

        /// <summary>Sets up the employee grid; the spec it returns asks for every section.</summary>
        public Personnels_Fetch Fill_personnelGridEX(CustomGridEX grid, Button fillButton)
        {
            SetColumns(grid, "+IsAllowed", "EmpNo=EMP_NO", "PersNo=PERS_NO", "FirstName=NAME", "LastName=FAMILY", "SecNo=SEC_NO", "+IsCut", "-Image=Img");
            return new Personnels_Fetch();
        }

        /// <summary>
        /// The people (ZaltaVel's EMPLOYEE) of the spec's section, without those whose cards are cut
        /// unless the spec shows them, each ticked when its card is allowed on the spec's device.
        /// </summary>
        public List<EMPLOYEE> Get_EMPLOYEEofDevice(bool isFirstDevice, Personnels_Fetch spec)
        {
            List<EMPLOYEE> people;
            using (ZaltaVelLinqDataContext db = new ZaltaVelLinqDataContext())
            {
                IQueryable<EMPLOYEE> q = db.EMPLOYEEs;
                if (spec.SecNo != 0)
                    q = q.Where(e => e.SEC_NO == spec.SecNo);
                if (!spec.IsCut)
                    q = q.Where(e => !e.IsCut);
                people = q.OrderBy(e => e.EMP_NO).ToList();
            }
            if (spec.DeviceNumber != 0)
            {
                HashSet<double> allowed = new HashSet<double>(Get_AllowedCard(isFirstDevice, new FIDs_Fetch { DeviceNumber = spec.DeviceNumber, GateID = spec.GateID, IsCut = true }).Select(c => c.CARDNO));
                foreach (EMPLOYEE e in people)
                    e.IsAllowed = allowed.Contains(e.EMP_NO);
            }
            return people;
        }

        /// <summary>Sets up the allowed-cards grid; the spec it returns asks for every device.</summary>
        public FIDs_Fetch Fill_allowedCardGridEX(CustomGridEX grid)
        {
            SetColumns(grid, "EmpNo=CARDNO", "PersNo=PERS_NO", "FirstName=NAME", "LastName=FAMILY", "DeviceNo=DEVICENO", "GateID", "+IsCut");
            return new FIDs_Fetch();
        }

        /// <summary>
        /// The allowed cards (vwFIDsEmployee) of the spec's device (all devices for number 0) with
        /// their people, without cut cards unless the spec shows them.
        /// </summary>
        public List<vwFIDsEmployee> Get_AllowedCard(bool isFirstDevice, FIDs_Fetch spec)
        {
            List<vwFIDsEmployee> cards;
            if (isFirstDevice)
            {
                using (PWComLinqDataContext db = new PWComLinqDataContext())
                    cards = db.vwFIDsEmployees.Where(c => spec.DeviceNumber == 0 || (c.DEVICENO == spec.DeviceNumber && c.GateID == spec.GateID)).ToList();
                using (ZaltaVelLinqDataContext zdb = new ZaltaVelLinqDataContext())
                {
                    List<double> numbers = cards.Select(c => c.CARDNO).Distinct().ToList();
                    Dictionary<double, EMPLOYEE> people = zdb.EMPLOYEEs.Where(e => numbers.Contains(e.EMP_NO)).ToDictionary(e => e.EMP_NO);
                    foreach (vwFIDsEmployee c in cards)
                        if (people.TryGetValue(c.CARDNO, out EMPLOYEE e))
                            c.TakeEmployee(e);
                }
            }
            else
            {
                using (ZaltaVelLinqDataContext db = new ZaltaVelLinqDataContext())
                    cards = db.vwFIDsEmployees.Where(c => spec.DeviceNumber == 0 || (c.DEVICENO == spec.DeviceNumber && c.GateID == spec.GateID)).ToList();
            }
            return cards.Where(c => spec.IsCut || c.IsCut != true).OrderBy(c => c.DEVICENO).ThenBy(c => c.CARDNO).ToList();
        }

        /// <summary>
        /// Marks the device's allowed list in Devices.IsAllowed: 0 after a change (to be sent to the
        /// device), 1 once sent.
        /// </summary>
        public void UpdateToDevicesTable(int deviceNumber, int isAllowed)
        {
            using (PWComLinqDataContext db = new PWComLinqDataContext())
                db.ExecuteCommand("UPDATE Devices SET IsAllowed = {0} WHERE DeviceNo = {1}", isAllowed, deviceNumber);
        }

        /// <summary>
        /// Fills the section numbers and titles (ZaltaVel's SECTIONS, "all sections" = 0 first); the
        /// number follows the chosen title.
        /// </summary>
        public void FillSeccionsComboNew(ComboBox secNo, ComboBox title)
        {
            List<SECTION> sections;
            using (ZaltaVelLinqDataContext db = new ZaltaVelLinqDataContext())
                sections = db.SECTIONs.OrderBy(s => s.SEC_NO).ToList();
            title.SelectedValueChanged -= SectionChosen;
            secNo.Items.Clear();
            title.Items.Clear();
            secNo.Items.Add("0");
            title.Items.Add("همه بخشها");
            foreach (SECTION s in sections)
            {
                secNo.Items.Add(s.SEC_NO.ToString());
                title.Items.Add(s.TITLE ?? s.SEC_NO.ToString());
            }
            secNo.SelectedIndex = 0;
            title.Tag = secNo;
            title.SelectedValueChanged += SectionChosen;
        }

        private static void SectionChosen(object sender, System.EventArgs e)
        {
            ComboBox title = (ComboBox)sender;
            ((ComboBox)title.Tag).SelectedIndex = title.SelectedIndex;
        }

        /// <summary>Takes the card back from the device in the client's device set.</summary>
        public short DeleteAllowedCard(int deviceNumber, int gateID, long empNo, BaseClient client)
        {
            if (client.IsFirstDevice)
                new AllowedCards_Fetch().Delete(deviceNumber, gateID, empNo, client.ClinetSetting.EnumGateIDDetectMethod);
            else
                new AllowedCardsSecondDevice_Fetch().Delete(deviceNumber, gateID, empNo, client.ClinetSetting.EnumGateIDDetectMethod);
            return 0;
        }

        /// <summary>Allows the card on the device in the first or second device set.</summary>
        public void Ins_AllowedCard(bool isFirstDevice, int deviceNumber, int gateID, long empNo)
        {
            EnumGateIDDetectMethod method = BaseClient.Default.ClinetSetting.EnumGateIDDetectMethod;
            if (isFirstDevice)
                new AllowedCards_Fetch().Insert(deviceNumber, gateID, empNo, method);
            else
                new AllowedCardsSecondDevice_Fetch().Insert(deviceNumber, gateID, empNo, method);
        }

        /// <summary>Takes the person's card back from every device of the client's device set.</summary>
        public short DeletePersonnel(int empNo, BaseClient client)
        {
            if (client.IsFirstDevice)
                using (PWComLinqDataContext db = new PWComLinqDataContext())
                    db.ExecuteCommand("DELETE FROM AllowedCards WHERE EmpNo = {0}", empNo);
            else
                using (ZaltaVelLinqDataContext db = new ZaltaVelLinqDataContext())
                    db.ExecuteCommand("DELETE FROM FIDS WHERE CARDNO = {0}", empNo);
            return 0;
        }

        /// <summary>
        /// The devices whose allowed lists changed and wait to be sent (Devices.IsAllowed = 0), one
        /// per device number when the gate does not tell devices apart.
        /// </summary>
        public List<Device> SelectBlockIO_otbPardakht(EnumGateIDDetectMethod method)
        {
            using (PWComLinqDataContext db = new PWComLinqDataContext())
            {
                List<Device> waiting = db.Devices.Where(d => d.IsAllowed == 0).OrderBy(d => d.DeviceNo).ThenBy(d => d.GateID).ToList();
                return method == EnumGateIDDetectMethod.DeviceOnly ? waiting.GroupBy(d => d.DeviceNo).Select(g => g.First()).ToList() : waiting;
            }
        }
    }
}

#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Janus.Windows.GridEX;
using TorvoVel.BLL;
using TorvoVel.Common;
using TorvoVel.Common.PwEnums;
using TorvoVel.DAL;
using TorvoVel.DAL.LinQ;
using System.ComponentModel;
using TorvoVel.UI.CommonForms;
using System.IO.Ports;
using TorvoVel.GlobalVar;
using TorvoVel.UI.UserControls.CustomGridEX;

#endregion


namespace TorvoVel.UI.Forms
{
    public partial class Users_DefineForm : BaseForm
    {
        #region vars
        #region  PrivateVariable
        private LogBLL _LogBll;
        private TorvoVel.BLL.Users user;
        private UserGroups group = new UserGroups();

        private static bool ctrlAddUser;
        private static bool ctrlChangeUserPass;

        private static bool ctrlAddGroup;
        private static bool ctrlEditGroup;

        private static bool ctrlViewAccess = true;
        #endregion
   
        private ArrayList arrUserList = new ArrayList();

        public int Users_Define_ID_G;

        public Users_BaseMenu_Temp Users_BaseMenu_Temp1 = new Users_BaseMenu_Temp();
        public Users_Restaurant_Temp Users_Restaurant_Temp1 = new Users_Restaurant_Temp();
        public Users_Device_Temp Users_Device_Temp1 = new Users_Device_Temp();

        private bool statusUserDefine;
        private bool statusAccessLevelDefine;
        private bool statusChangePassword;
        private ClsEnum.AccessUserToForm UserDefine;
        private ClsEnum.AccessUserToForm AccessLevelDefine;
        private ClsEnum.AccessUserToForm ChangePassword;
        private CheckInputControls oCheckInputControls;
        private string BeginControlsState;
        private TorvoVel.Common.Utilities ut;
        private string ColNameSelected;

        public class Users_BaseMenu_Temp
        {
            public ArrayList MenuCode_ArrayList = new ArrayList();
            public ArrayList Users_BaseMenu_ID_ArrayList = new ArrayList();
        }

        public class Users_Restaurant_Temp
        {
            public ArrayList RestaurantCode_ArrayList = new ArrayList();
            public ArrayList Users_Restaurant_ID_ArrayList = new ArrayList();
        }

        public class Users_Device_Temp
        {
            public ArrayList DeviceCode_ArrayList = new ArrayList();
            public ArrayList Users_Device_ID_ArrayList = new ArrayList();
        }
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Initialization_Captions()
        {
        }

        public LogBLL LogBll
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _LogBll; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _LogBll = value; }
        }

        #region Construct
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Users_DefineForm()
        {
            InitializeComponent();

            user = new TorvoVel.BLL.Users();

            _LogBll = new LogBLL();

            ut = new Common.Utilities();
        }
        #endregion
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Form1_Load(object sender, EventArgs e)
        {
            user.UserName = DataCashing.UserName;

            nupMinPasswordLength.Value = DataCashing.PolicyMinPasswordLenght;

            Get_Users_Defines();

            if (DataCashing.UserName.ToLower() == "admin")
            {
                ctrlAddUser = true;
                ctrlChangeUserPass = true;
                ctrlAddGroup = true;
                ctrlEditGroup = true;
                ctrlViewAccess = true;
            }

        }

        #region show form 
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab.Name.Equals("tabPageUsers"))
                refreshUserTbl();
            else if (tabControl1.SelectedTab.Name.Equals("tabPageAccess"))
                refreshUserGroupTbl();
        }
        #endregion
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AcceptOrReject(DataRow row)
        {
            if (DataSetHelper.RowIsInvalid(row))
            {
                row.RejectChanges();
            }
            else
            {
                if (row.RowState != DataRowState.Unchanged)
                    row.AcceptChanges();
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool ValidateRow(DataRow thisRow)
        {
            return true;
        }
        #region AccessLevel
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Refresh_Users_AccessLevel()
        {
 

            accessLevelCustomGridEX.Refresh();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Add_Users_AccessLevelButton_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace((string)comboBoxUserName.SelectedValue))
            {
                MessageBox.Show(WarningMessages.OPERATION_USER_NOT_SELECTED);
                return;
            }

            bool normalUser = (tabPageUsers.Parent != null) && SetControlStatusByUserAccessLevel(tabPageUsers, DataCashing.UserName, DataCashing.MenuCode_, (int)ClsEnum.AccessUserToForm.UserDefine);

            if ((normalUser || comboBoxUserName.Text.ToLower() != "admin") && (Users_BaseMenuListBox.SelectedIndex < 0) && (Users_DeviceListBox.SelectedIndex < 0) && (lstRestaurant.SelectedIndex < 0))
            {
                MessageBox.Show(WarningMessages.OPERATION_NOT_SELECTED);
            }
            else
            {
                bool _exists = false;
                string _Message = string.Empty;

                foreach (GridEXRow row in userCustomGridEX.GetRows())
                {



                    if (comboBoxUserName.SelectedValue.ToString() == row.Cells["UserName"].Value.ToString())
                    {
                        if (comboBoxMenuStatus.SelectedValue.ToString() == row.Cells["MenuStatus_"].Value.ToString())
                        {
                            foreach (String S in Users_BaseMenuListBox.SelectedItems)
                            {
                                foreach (GridEXRow row1 in userCustomGridEX.GetRows())
                                {
                                    if (comboBoxUserName.SelectedValue.ToString() == row1.Cells["UserName"].Value.ToString())
                                    {
                                        if (S.ToString().Trim() == row1.Cells["MenuCode_"].Value.ToString().Trim())
                                        {
                                            if (Users_Define_ID_G.ToString().Trim() == row1.Cells["Users_Define_ID"].Value.ToString().Trim())
                                            {
                                                _exists = true;

                                                _Message += "'" + row1.Cells["MenuCode_"].Text + "'" + Environment.NewLine;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                if (_exists)
                {
                    String TT = WarningMessages.OPERATION_ACCESS_ALREADY_EXISTS.Replace(@"***", _Message);
                    MessageBox.Show(TT);
                }
                else
                {
                    if (Users_BaseMenuListBox.SelectedItems.Count > 0) Insert_To_Users_Define(comboBoxUserName.SelectedValue.ToString(), "0");
                    else if (Users_RestaurantListBox.SelectedItems.Count > 0) Insert_To_Users_Define(comboBoxUserName.SelectedValue.ToString(), "r");


                    else Insert_To_Users_Define(comboBoxUserName.SelectedValue.ToString(), "t");

                }



            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void showUserAccess()
        {

            FWUserManager fwUserManager = new FWUserManager(DataCashing.FrameworklinqDataContext);




            List<Users_AccessLevel1> userInfoList = fwUserManager.GetUsersAccessLevel(user.UserName, list => list.Where(l => l.UserName == (string)comboBoxUserName.SelectedValue)).ToList().

                Select(l => new Users_AccessLevel1

                {

                    AccessLevel_ID= l.AccessLevel_ID,
                    Users_Define_ID = fwUserManager.GetUserInfo(l.UserName).UsersDefineID,
                    UserName = l.UserName,
                    MenuCode_ = l.MenuCode_,
                    MenuStatus_ = l.MenuStatus_

                })
                .GroupBy(l => l.AccessLevel_ID)
                .Select(x => x.FirstOrDefault())
                .ToList();

            userCustomGridEX.DataSource = userInfoList;
            userCustomGridEX.Refresh();

            List<Users_DeviceAccessLevel1> deviceInfoList = fwUserManager.GetUsersDeviceAccessLevel(user.UserName, list => list.Where(l => l.UserName == (string)comboBoxUserName.SelectedValue)).ToList().

                              Select(l => new Users_DeviceAccessLevel1

                              {

                                  AccessLevel_ID = l.DeviceAccessLevelId,
                                  Users_Define_ID = fwUserManager.GetUserInfo(l.UserName).UsersDefineID,

                                  DeviceName =l.DeviceName ,

                                  UserName = l.UserName,

                                  SN = l.SN,

                              })
                .GroupBy(l => l.AccessLevel_ID)
                .Select(x => x.FirstOrDefault())
                .ToList();


            cGrdDevice.DataSource = deviceInfoList;
            cGrdDevice.Refresh();


            List<vwUserAccessRestaurant> restaurantInfoList = fwUserManager.GetUsersRestaurantAccessLevel(user.UserName, list => list.Where(l => l.UserName == (string)comboBoxUserName.SelectedValue)).ToList().

                                         Select(l => new vwUserAccessRestaurant

                                         {

                                             AccessRestaurantId = l.AccessRestaurantId,
                                             Users_Define_ID = fwUserManager.GetUserInfo(l.UserName).UsersDefineID,

                                             RestaurantName=l.RestaurantName,

                                             UserName = l.UserName,

                                             RestaurantId = l.RestaurantId,

                                         })
                                         .GroupBy(l => l.AccessRestaurantId)
                                         .Select(x => x.FirstOrDefault())
                                         .ToList();

            cGrdRestaurant.DataSource = restaurantInfoList;
            cGrdRestaurant.Refresh();

            

            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void showUserDeviceAccess()
        {
            FWUserManager fwUserManager = new FWUserManager(DataCashing.FrameworklinqDataContext);
            List<Users_DeviceAccessLevel1> users_AccessLevelBindingSource1 = fwUserManager.GetUsersDeviceAccessLevel(user.UserName, list => list.Where(l => l.UserName == (string)comboBoxUserName.SelectedValue))
                .OrderBy(l => l.DeviceAccessLevelId).ToList()

                .Select(l => new Users_DeviceAccessLevel1

                {
                    Users_Define_ID = fwUserManager.GetUserInfo(l.UserName).UsersDefineID,
                    AccessLevel_ID = l.DeviceAccessLevelId,
                    UserName = l.UserName,
                    DeviceName = l.DeviceName,
                    SN = l.SN
                }).ToList();

            userCustomGridEX.DataSource = users_AccessLevelBindingSource1;
            userCustomGridEX.Refresh();
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void showGroupAccess()
        {
            if (groupCustomGridEX.GetValue("GroupName") == null) return;
            FWUserManager fwUserManager = new FWUserManager(DataCashing.FrameworklinqDataContext);

            List<GroupAllowedAction> groupAccessEnumerable = fwUserManager.GetGroupsAccessLevel(groupCustomGridEX.GetValue("GroupName").ToString());

            List<vwGroupAccess> data = groupAccessEnumerable.Select(l => new vwGroupAccess

            {
                AccessLevel_ID = l.AccessAllowedActionId,
                Groups_Define_ID = fwUserManager.GetUserInfo(l.EntityId).UsersDefineID,
                GroupName = l.EntityName,
                MenuCode_ = l.ActionId,
                MenuStatus_ = l.ActionStatus,


            })
            .GroupBy(l => l.AccessLevel_ID)
            .Select(x => x.FirstOrDefault())
            .ToList();

            accessLevelCustomGridEX.DataSource = data;
            accessLevelCustomGridEX.Refresh();
            

            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void showGroupAccessDevice()
        {
            List<vwGroupDeviceAccess> data = null;
            if (groupCustomGridEX.GetValue("GroupName") == null) return;

            FWUserManager fwUserManager = new FWUserManager(DataCashing.FrameworklinqDataContext);
            List<EntityDevice> groupDeviceAccessEnumerable = fwUserManager.GetGroupsDeviceAccessLevel(groupCustomGridEX.GetValue("GroupName").ToString());




            data = groupDeviceAccessEnumerable.Select(l => new vwGroupDeviceAccess

            {
                DeviceAccessLevelId = l.EntityDeviceId,

                EntityId= fwUserManager.GetUserInfo(l.EntityId).UsersDefineID,
            
                EntityName =l.EntityName,

    
                SerialNumber=l.SerialNumber,
                DeviceName = l.DeviceName,


            })
            .GroupBy(l => l.DeviceAccessLevelId)
            .Select(x => x.FirstOrDefault())
            .ToList();

            cGrdDevice.DataSource = data;
            cGrdDevice.Refresh();


            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void showGroupAccessRestaurant()
        {
            cGrdRestaurant.Refresh();
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void comboBoxUserOrGroupSelectedIndexChanged()
        {
            comboBoxUserName_SelectedIndexChanged(null, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void comboBoxUserName_SelectedIndexChanged(object sender, EventArgs e)
        {     
            if (rbUser.Checked)
            {

                FWUserManager fwUserManager = new FWUserManager(DataCashing.FrameworklinqDataContext);
                List<Users_BaseMenu1> basemenuInfoList = fwUserManager.GetUsersBaseMenu(user.UserName, list => list.Where(l => l.UserName == (string)comboBoxUserName.SelectedValue)).ToList().

                    Select(l => new Users_BaseMenu1

                    {

                        BaseMenu_ID = l.AccessAllowedActionId,
                        Users_Define_ID = fwUserManager.GetUserInfo(l.UserName).UsersDefineID,
                        UserName = l.UserName,
                        BaseMenuCaption = l.EntityName,
                        MenuCode_ = l.ActionId,
                        MenuStatus_ = l.ActionStatus,

                    })
                    .GroupBy(l => l.MenuCode_)
                    .Select(x => x.FirstOrDefault())
                    .ToList();

                userCustomGridEX.DataSource   = basemenuInfoList;
                userCustomGridEX.Refresh();
                showUserAccess();
                
                
                showUserAccess();

                DisableControlsArr(new Control[] {
                                      listBox1,btnDisableUser,btnChangeUserPass,butnAddUser,btnSaveUser, txtConfirmPass,
                                      txtPassword,txtUserName, lbConfirmPass,lbPass,label4
                                        },
                                                false);

                txtUserName.Text = (string)comboBoxUserName.SelectedValue;
                setUserUI();

                //**********---- handle user control buttons ----******** 

                //change user password button
                if (txtUserName.Text.ToLower() == DataCashing.UserName.ToLower())
                    btnChangeUserPass.Enabled = true;
                else
                    btnChangeUserPass.Enabled = false;

                //disable user
                btnDisableUser.Visible = true;
                User1 _user = fwUserManager.GetUserInfo(txtUserName.Text) ?? new User1();
                Users_Define_ID_G = _user.UsersDefineID;



                if (_user.IsActive.ToLower() == "true")
                {
                    btnDisableUser.Text = LangRes.UserDefine_Type_Disable_Btn;
                    DataCashing.LstPermitedActions.Add((int)EnumActionIds.DisableUser);
                }
                else 
                {
                    DataCashing.LstBlockedActions.Add((int)EnumActionIds.EnableUser);
                     btnDisableUser.Text = "دسترسی ";
                    
                }


                btnDisableUser.Image = _user.IsActive.ToLower() == "true" ? Properties.Resources.Deactive_user16x16 : Properties.Resources.Active_user16x16;

                btnDisableUser.Visible = fwUserManager.CanUserTakeAction(DataCashing.UserName, txtUserName.Text.ToLower() == DataCashing.UserName.ToLower() ? EnumActionIds.DisableMyself : EnumActionIds.DisableUser);



                if (ctrlAddUser)
                {
                    WindowsSettings oWin = new WindowsSettings();
                    oWin.SiteName = Environment.MachineName;

                    String sqll = "Select MachineName,UserName,DeleteAccess from WindowsSettings where username='" + Convert.ToString(comboBoxUserName.SelectedValue).Replace("'", "''") + "'";
                    System.Data.DataTable aadt = oWin.Select(sqll);
                    if (aadt.Rows.Count > 0)
                    {
                        if (!(bool)aadt.Rows[0]["DeleteAccess"])
                        {
                            btnDisableUser.Enabled = false;
                        }
                        else
                        {
                            btnDisableUser.Enabled = true;
                        }
                    }
                    else
                    {
                        if (Convert.ToString(comboBoxUserName.SelectedValue).ToLower() == "admin")
                        {
                            btnDisableUser.Enabled = false;
                        }
                        else
                        {
                            btnDisableUser.Enabled = true;
                        }
                    }


                }
            }
            else
            {
                showGroupAccess();
                showGroupAccessDevice();
                showGroupAccessRestaurant();

                foreach (GridEXRow row in groupCustomGridEX.GetRows())
                {
                    if (row.Cells[0].Value.ToString() == (string)comboBoxUserName.SelectedValue)
                    {
                        groupCustomGridEX.Row = row.Position;
                        break;
                    }
                }

                setUIGroupAfterSave();
                accessLevelCustomGridEX.Visible = true;
                accessLevelCustomGridEX.BringToFront();
            }
           
        
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Delete_Users_AccessLevelButton_Click(object sender, EventArgs e)
        {
            if (userCustomGridEX.CurrentRow.RowIndex < 0 && cGrdDevice.CurrentRow.RowIndex < 0 && cGrdRestaurant.CurrentRow.RowIndex < 0)
            {
                MessageBox.Show(WarningMessages.NO_RECORD_TO_DELETE);
                return;
            }

            if (MessageBox.Show(
                    WarningMessages.Operation_Delete_Access_Question.Replace("***", comboBoxUserName.Text),
                    Messages.ATTENTION,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    DeleteFrom_Users_AccessLevel(comboBoxUserName.SelectedValue.ToString());
                    DeleteFrom_Users_AccessDevice(comboBoxUserName.SelectedValue.ToString());
                    DeleteFrom_Users_AccessRerstaurant(comboBoxUserName.SelectedValue.ToString());


                    showUserAccess();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DeleteAll_Users_AccessLevelButton_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(
                    WarningMessages.OperationDeleteAccessAllQuestion.Replace("***", comboBoxUserName.Text),
                    "نرم افزار مدیریت یکپارچه",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    FWUserManager fwUserManager = new FWUserManager(DataCashing.FrameworklinqDataContext);

                    foreach (GridEXRow row in userCustomGridEX.GetRows())
                        fwUserManager.DeleteAction(Convert.ToInt32(row.Cells["AccessLevel_ID"].Value));
                    foreach (GridEXRow row in cGrdRestaurant.GetRows())
                        fwUserManager.DeleteActionAccessRestaurant(Convert.ToInt32(row.Cells["AccessRestaurantId"].Value));
                    foreach (GridEXRow row in cGrdDevice.GetRows())
                        fwUserManager.DeleteActionDevice(Convert.ToInt32(row.Cells["AccessLevel_ID"].Value));
                }
                catch (Exception XCept)
                {
                    MessageBox.Show(XCept.Message);
                }
            }

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Insert_To_Users_Define(string UserName1, string Password1)
        {

            FWUserManager fwUserManager = new FWUserManager(DataCashing.FrameworklinqDataContext);
            int entityType = rbGroup.Checked ? (int)EnumEntityTypes.Groups : (int)EnumEntityTypes.Users;
            if (rbGroup.Checked) UserName1 = groupCustomGridEX.GetValue("GroupName").ToString();



              if (Users_DeviceListBox.SelectedItems.Count > 0)
            {


                foreach (String S in Users_DeviceListBox.SelectedItems)
                {
                    try
                    {
                        fwUserManager.SubmitAccessDevice(UserName1, S, (int)EnumActionIds.Permited, (int)EnumActionIds.AccessRestaurant, entityType);
                    }
                    catch
                    {
                        continue;
                    }
                }

            }



            if (Users_RestaurantListBox.SelectedItems.Count > 0)
            {
                String S = string.Empty;

                foreach (String S1 in Users_RestaurantListBox.SelectedItems)
                {

                    S = S1;
                    fwUserManager.SubmitAccessRestaurant(UserName1, entityType, Convert.ToInt32(S), "System.Int32");

                }





            }

            if (Users_BaseMenuListBox.SelectedItems.Count > 0)
            {
                short menuCode = (short)0;

                foreach (String S1 in Users_BaseMenuListBox.SelectedItems)
                {

                    short.TryParse(S1, out menuCode);
                    fwUserManager.SubmitAccessAllowedAction(UserName1, entityType, menuCode, (int)EnumActionIds.Permited, (int)EnumActionIds.AccessRestaurant, null);
                }
            }

            if (rbGroup.Checked) { showGroupAccess(); showGroupAccessDevice(); }
            else showUserAccess();






        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DeleteFrom_Users_AccessLevel(string UserName1)
        {

            FWUserManager fwUserManager = new FWUserManager(DataCashing.FrameworklinqDataContext);

            for (int i = 0; i < userCustomGridEX.SelectedItems.Count; i++)
            {

                int accessLevelID = Convert.ToInt32(userCustomGridEX.SelectedItems[i].GetRow().Cells["AccessLevel_ID"].Value);
                try
                {

                    fwUserManager.DeleteAction(accessLevelID);
                }
                catch
                {
                    MessageBox.Show(ErrorMessages.DELETE_OPERATION_FAILD);
                }
            }


        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private int GetUserIDSelected()
        {

            return int.Parse(userCustomGridEX.CurrentRow.Cells["Users_Define_ID"].Text.Trim());

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DeleteFrom_Users_AccessRerstaurant_old(string UserName1)
        {

            FWUserManager fwUserManager = new FWUserManager(DataCashing.FrameworklinqDataContext);

            for (int i = 0; i < userCustomGridEX.SelectedItems.Count; i++)
            {
                int accessLevelID = Convert.ToInt32(userCustomGridEX.SelectedItems[i].GetRow().Cells["AccessLevel_ID"].Value);
                try
                {

                    fwUserManager.DeleteActionAllowedActions(accessLevelID);
                }
                catch
                {
                    MessageBox.Show(ErrorMessages.DELETE_OPERATION_FAILD);
                }
            }


        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DeleteFrom_Users_AccessRerstaurant(string UserName1)
        {

            FWUserManager fwUserManager = new FWUserManager(DataCashing.FrameworklinqDataContext);

            for (int i = 0; i < cGrdRestaurant.SelectedItems.Count; i++)
            {
                int accessRestaurantID = Convert.ToInt32(cGrdRestaurant.SelectedItems[i].GetRow().Cells["AccessRestaurantId"].Value);
                try
                {

                    fwUserManager.DeleteActionAccessRestaurant(accessRestaurantID);
                    
                   
                }
                catch
                {
                    MessageBox.Show(ErrorMessages.DELETE_OPERATION_FAILD);
                }
            }


        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DeleteFrom_Users_AccessDevice(string UserName1)
        {

            FWUserManager fwUserManager = new FWUserManager(DataCashing.FrameworklinqDataContext);

            for (int i = 0; i < cGrdDevice.SelectedItems.Count; i++)
            {
                int accessLevelID = Convert.ToInt32(cGrdDevice.SelectedItems[i].GetRow().Cells["AccessLevel_ID"].Value);
                try
                {

                    fwUserManager.DeleteActionDevice(accessLevelID);
                    
            
                }
                catch
                {
                    MessageBox.Show(ErrorMessages.DELETE_OPERATION_FAILD);
                }
            }


        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Get_Users_Defines()
        {
            using (PWComLinqDataContext db = DataCashing.FrameworklinqDataContext)
            {
                Users_BaseMenuListBox.Items.Clear();
                foreach (int menuCode in db.ExecuteQuery<int>("SELECT DISTINCT MenuCode FROM Users_BaseMenu ORDER BY MenuCode"))
                    Users_BaseMenuListBox.Items.Add(menuCode.ToString());
                Users_DeviceListBox.Items.Clear();
                foreach (int deviceNo in db.ExecuteQuery<int>("SELECT DeviceNo FROM Devices ORDER BY DeviceNo"))
                    Users_DeviceListBox.Items.Add(deviceNo.ToString());
            }
            refreshUserTbl();
            refreshUserGroupTbl();
            refreshtreeview();
        }
        #endregion


        #region Close Form on click x 

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Users_DefineForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            int openForm = 0;

            foreach (Form fc in Application.OpenForms)
            {
                if (fc is Users_DefineForm)
                    openForm += 1;
            }

                if (openForm == 1)
                {
                    DataCashing.YearInCorp_D = "";
                    DataCashing.YearInCorp_M = "";

                    DataCashing.InCorp_Date_D = "";
                    DataCashing.InCorp_Date_M = "";
                }

        }

        #endregion
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
        }

        #region MoveListItemForAccessLeverDefine
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MoveSelectedListItems(ListBox source, ListBox destination)
        {
            List<object> items = new List<object>(source.SelectedItems.Cast<object>());

            foreach (var item in items)
            {
                destination.Items.Add(item);
                source.Items.Remove(item);
                source.Refresh();
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MoveAllListItems(ListBox source, ListBox destination)
        {
            List<object> items = new List<object>();

            foreach (var item in source.Items)
            {
                items.Add(item);
            }
            foreach (var item in items)
            {
                destination.Items.Add(item);
                source.Items.Remove(item);
                source.Refresh();
            }
        }
        #endregion

        #region Group
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnAdd_Click(object sender, EventArgs e)
        {

            if (GroupNameTextBox.Text == "")
            {
                MessageBox.Show(WarningMessages.GROUP_NAME_NOT_ENTERD);
                return;
            }


            FWUserManager fwUserManager = new FWUserManager(DataCashing.FrameworklinqDataContext);

            EntityType entityType = new EntityType("Groups");
            string message = string.Empty;
            bool result = false;

            result = fwUserManager.AddEntity(entityType, GroupNameTextBox.Text, out message);

            if (result == false)
                MessageBox.Show(message);


                

            refreshUserGroupTbl();
            grpAccessGroup.BringToFront();
            groupUserTreeView.BringToFront();
            lbShowUserGroups.BringToFront();
            btnAssignUserToGroup.BringToFront();
            groupCustomGridEX.Visible = true;
            accessLevelCustomGridEX.Visible = false;
            pnlgroupMember.Visible = false;
            groupCustomGridEX.BringToFront();
            userCustomGridEX.Visible = false;
            showOrHideGroupBtns(true);

            refreshtreeview();

            AssignMembers();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public  void refreshUserGroupTbl()
        {
            try
            {

                List<Groups1> groupInfoList = new List<Groups1>();


                FWUserManager fwUserManager = new FWUserManager(DataCashing.FrameworklinqDataContext);
                groupInfoList = fwUserManager.GetEntityByString(TorvoVel.Common.PwEnums.EnumEntityTypes.Groups, list => list.Select(l => new Groups1

                {
                    Groups_Define_ID = l.EntityId,
                    GroupName = l.EntityName,
                    CreateDate = l.CreationDateTime,



                }).ToList());

                groupCustomGridEX.DataSource = groupInfoList;
                if (groupCustomGridEX.RowCount > 0) groupCustomGridEX.Row = 0;
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message + (ex.InnerException != null ? Environment.NewLine + ex.InnerException.Message : string.Empty);
#if DEBUG
                MessageBox.Show(errorMessage, Messages.ATTENTION);
#endif
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnCancel1_Click(object sender, EventArgs e)
        {
        }
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializationCaptions()
        {
           
            tabControl1.TabPages[0].Text = LangRes.UserDefineTabTitle;
            tabControl1.TabPages[1].Text = LangRes.GroupDefineTabTitle;

            tabControl1.TabPages[0].ToolTipText = LangRes.UserDefineTabTitle;
            tabControl1.TabPages[1].ToolTipText = LangRes.GroupDefineTabTitle;

            grpAccessGroup.Text = LangRes.GroupDefine_Group_Lbl;
            grpUsers.Text = LangRes.UserDefine_User_Lbl;

            label1.Text = LangRes.MinPasswordLegth_Lbl;

            labelMenuStatus.Text = Messages.LBL_MENU_STATUS;


            label2.Text = LangRes.UserDefine_Type_Lbl;
            rbUser.Text = LangRes.UserDefine_Type_User;
            rbGroup.Text = LangRes.UserDefine_Type_Group;
            btnEditGroup.Text = LangRes.UserDefine_Type_Group_Edit;
            button5.Text = LangRes.UserDefine_Type_Group_Remove;
            btnAssignUserToGroup.Text = LangRes.UserDefine_Type_Group_Assign;

            lbUserName.Text = LangRes.UserDefine_User_NameLbl;
            button4.Text = LangRes.UserDefine_Type_Ok;


            lbConfirmPass.Text = LangRes.UserDefine_User_PassLbl;
            label4.Text = LangRes.UserDefine_User_ConfirmLbl;
            btnDisableUser.Text = LangRes.UserDefine_Type_Disable_Btn;
            butnAddUser.Text = LangRes.UserDefine_Type_New_Btn;
            lbPass.Text = LangRes.UserDefine_User_PassLbl;
            btnSaveUser.Text = LangRes.UserDefine_Type_Save;
            btnChangeUserPass.Text = LangRes.UserDefine_Type_ChangePassword;
            button4.Text = LangRes.UserDefine_Type_Ok;

            button2.Text = LangRes.UserDefine_AccessLevel_TitleAdd;
            button3.Text = LangRes.UserDefine_AccessLevel_TitleRemove;
            button1.Text = LangRes.UserDefine_AccessLevel_Delete;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void refreshUserTbl()
        {

            try
            {
                FWUserManager fwUserManager = new FWUserManager(DataCashing.FrameworklinqDataContext);
                users_DefineBindingSource.DataSource = fwUserManager.GetUsers();
                userCustomGridEX.Refresh();
                if (userCustomGridEX.RowCount > 0)
                    userCustomGridEX.Row = 0;
            }
            catch (Exception)
            {
                // ignored
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void disableUserFields()
        {
            txtUserName.ReadOnly = true;

            users_DefineBindingNavigatorSaveItem.Enabled = true;

            txtPassword.Visible = false;
            txtConfirmPass.Visible = false;
            lbPass.Visible = false;
            lbConfirmPass.Visible = false;

            txtConfirmPass.Text = "";
            txtPassword.Text = "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void setUserUI()
        {
            txtPassword.Visible = false;
            txtConfirmPass.Visible = false;
            lbConfirmPass.Visible = false;
            lbPass.Visible = false;


            if (txtUserName.Text.ToLower() == "admin")
            {
                btnDisableUser.Enabled = false;
                btnChangeUserPass.Enabled = false;
            }
            else
            {
                btnDisableUser.Enabled = true;
            }
            grpUsers.Visible = true;
            butnAddUser.Tag = Messages.CMD_ADD;

            btnDisableUser.BackColor = Color.White;


            txtUserName.ReadOnly = true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnDisableUser_Click(object sender, EventArgs e)
        {
            FWUserManager fwUserManager = new FWUserManager(DataCashing.FrameworklinqDataContext);
            User1 _user = fwUserManager.GetUserInfo(txtUserName.Text) ?? new User1();

            if (_user.IsActive.ToLower() == "true")
            {

                try
                {
                    TorvoVel.BLL.Users un_Users = new TorvoVel.BLL.Users();

                    un_Users.Disable_UserName(txtUserName.Text, GlobalVars.DOMAINSERVERNAME);

                    if (txtUserName.Text == DataCashing.UserName)
                    {
                        DataCashing.UserName = "";
                        DataCashing.UserName_ID = 0;
                    }
                }
                catch (Exception ooxx)
                {
                    MessageBox.Show(ooxx.Message);
                }
            }
            else
            {
                try
                {
                    TorvoVel.BLL.Users un_Users = new TorvoVel.BLL.Users();

                    un_Users.Enable_UserName(txtUserName.Text);
                }
                catch (Exception ooxx)
                {
                    MessageBox.Show(ooxx.Message);
                }
            }
            refreshUserTbl();
            showGroupAccess();
            setUserUI();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnChangeUserPass_Click(object sender, EventArgs e)
        {
            if (objmessage.showMessage(Messages.qrychangedefstatus, Messages.ATTENSION, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                setUIFieldsForChangeUsersPass();
                btnDisableUser.Visible = false;
                grpUsers.Visible = true;
                txtPassword.Visible = true;
                txtConfirmPass.Visible = true;
                userCustomGridEX.Visible = false;
                txtUserName.ReadOnly = true;
             
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool chkPassChange()
        {
            int count_ = 0;


            if (txtConfirmPass.Text != txtPassword.Text)
                count_ += 1;

            if (txtPassword.Text.Trim().Length < DataCashing.PolicyMinPasswordLenght)
                count_ += 1;

            if (count_ > 0)
                return false;

            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void setUIFieldsForChangeUsersPass()
        {
            lbConfirmPass.Visible = true;
            lbPass.Visible = true;


            grpUsers.Visible = true;
            btnSaveUser.Visible = true;

            butnAddUser.Tag = Messages.CMD_EDIT;

            btnDisableUser.BackColor = Color.White;


            txtUserName.Left = 50;
            userCustomGridEX.Visible = false;
            btnSaveUser.Visible = true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void setUIFieldsAfterChangeUsersPass()
        {
            butnAddUser.Tag = Messages.CMD_ADD;
            grpUsers.Visible = true;

            btnDisableUser.BackColor = SystemColors.Control;
            btnDisableUser.Visible = true;
            txtUserName.Left = 107;
            txtPassword.Visible = false;
            txtConfirmPass.Visible = false;

            lbPass.Visible = false;
            lbConfirmPass.Visible = false;

            userCustomGridEX.Visible = true;
            btnSaveUser.Visible = false;
            txtUserName.ReadOnly = true;
        }
        #region user control
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnCancelOperation_Click(object sender, EventArgs e)
        {
            disableUserFields();
            grpUsers.Visible = false;
            setUserUI();
        }

        #endregion

        #region group control
      
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnCancelGrpAct_Click(object sender, EventArgs e)
        {
            refreshUserGroupTbl();
            groupUserTreeView.Visible = true;
            pnlgroupMember.Visible = false;
            showOrHideGroupBtns(true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnSaveGroup_Click(object sender, EventArgs e)
        {

            FWUserManager fwUserManager = new FWUserManager(DataCashing.FrameworklinqDataContext);

            if (groupCustomGridEX.GetValue("Groups_Define_ID").ToString() == "1")
            {
                MessageBox.Show(WarningMessages.ADMIN_GROUP_EDIT);
                return;
            }

            if (group.EditGroupName(fwUserManager.GetEntityByIdAndType(groupCustomGridEX.GetValue("Groups_Define_ID").ToString(), Common.PwEnums.EnumEntityTypes.Groups.ToString()).EntityId, GroupNameTextBox.Text) != string.Empty)
                    MessageBox.Show("خطا در ویرایش گروه", Messages.ATTENTION);

            groupCustomGridEX.Visible = true;
            accessLevelCustomGridEX.Visible = false;
            pnlgroupMember.Visible = false;
            btnEditGroup.Visible = true;
            btnSaveGroup.Visible = false;

            GroupNameTextBox.Left = groupCustomGridEX.Left - 4;
            GroupNameTextBox.ReadOnly = true;

            refreshUserGroupTbl();

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void setUIGroupAfterSave()
        {
            accessLevelCustomGridEX.Visible = false;
            groupCustomGridEX.Visible = true;

            grpAccessGroup.Visible = true;

            GroupNameTextBox.Visible = true;
            GroupNameTextBox.ReadOnly = true;

            btnAdd.Visible = true;
            btnEditGroup.Visible = true;
            btnSaveGroup.Visible = false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void groupCustomGridEX_CurrentCellChanged(object sender, EventArgs e)
        {
            comboBoxUserOrGroupSelectedIndexChanged();
        }
        #endregion
        #region GroupUsers
        /// <summary>
        /// Edit name of the group.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnEditGroup_Click(object sender, EventArgs e)
        {
            if (groupCustomGridEX.RowCount <= 0)
            {
                return;
            }

            GroupNameTextBox.ReadOnly = false;
            GroupNameTextBox.BackColor = SystemColors.Window;


            if (groupCustomGridEX.GetValue("GroupName").ToString().Equals(Messages.ADMIN))
            {
               
                MessageBox.Show(Messages.CAN_NOT_EDIT_GROUP);
                return;
            }
            GroupNameTextBox.Focus();
            btnEditGroup.Visible = false;
            btnSaveGroup.Visible = true;
            GroupNameTextBox.Left = btnSaveGroup.Left + btnSaveGroup.Width + 1;

            accessLevelCustomGridEX.Visible = false;
            pnlgroupMember.Visible = false;
            groupCustomGridEX.Visible = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnDisableGroup_Click(object sender, EventArgs e)
        {
            if (groupCustomGridEX.RowCount <= 0)
            {
                return;
            }

            if (groupCustomGridEX.GetValue("GroupName").ToString().Equals(Messages.ADMIN))
            {
                ut.MessageUtils.showMessage(Messages.CAN_NOT_DELETE_GROUP);
                return;
            }

            if (groupCustomGridEX.GetValue("Groups_Define_ID").ToString() == "1")
            {
                MessageBox.Show(WarningMessages.MESSAGE_NOT_ACCESS);
                return;
            }

            if (objmessage.showMessage(Messages.qrydeletecurrentrecord, Messages.deleterecord, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    string message = group.disableGroup(Convert.ToInt32(groupCustomGridEX.GetValue("Groups_Define_ID")));
                    if (message != string.Empty) objmessage.showMessage(message);
                    refreshUserGroupTbl();
                    groupCustomGridEX.Visible = true;
                    accessLevelCustomGridEX.Visible = false;
                    pnlgroupMember.Visible = false;
                    groupCustomGridEX.BringToFront();
                    showOrHideGroupBtns(true);
                    setUIGroupAfterSave();
                }
                catch
                {
                    objmessage.showMessage(ErrorMessages.DELETE_OPERATION_FAILD);
                    return;
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnAssignUserToGroup_Click(object sender, EventArgs e)
        {


            FWUserManager fwUserManager = new FWUserManager(DataCashing.FrameworklinqDataContext);

            int groupID = fwUserManager.GetEntityByIdAndType(groupCustomGridEX.GetValue("Groups_Define_ID").ToString(), Common.PwEnums.EnumEntityTypes.Groups.ToString()).EntityId;


            List<UserGroupMember> usergrpsortIDquery = fwUserManager.GetUserGroupMember(groupID).ToList();

           

            {
                foreach (var item in trv_groups.Nodes[0].Nodes)
                {
                    if (!usergrpsortIDquery.Any(m => m.Users_Define_ID.ToString() == ((TreeNode)item).Tag.ToString()))
                    {
                        if (((TreeNode)item).Checked)
                        {

                            fwUserManager.SubmitUserGroupMember(int.Parse(((TreeNode)item).Tag.ToString()), groupID,groupCustomGridEX.GetValue("GroupName").ToString());
                        }
                    }


                }

            }

            refreshUserGroupTbl();
            tabPageAccess.Visible = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<int> getUserSelected()
        {
            if (userCustomGridEX == null || userCustomGridEX.SelectedItems.Count == 0)
                return null;

            List<int> lstuserId = new List<int>();

            foreach (GridEXSelectedItem row in userCustomGridEX.SelectedItems)
            {
                lstuserId.Add(int.Parse(row.GetRow().Cells[5].Value.ToString()));
            }
            return lstuserId;
        }
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void rbGroup_CheckedChanged(object sender, EventArgs e)
        {

            if (rbGroup.Checked)
            {
                tabPageUsers.Parent = null;
                grpAccessGroup.Visible = true;
                grpAccessGroup.BringToFront();
                groupUserTreeView.BringToFront();
                btnAssignUserToGroup.BringToFront();
                lbShowUserGroups.BringToFront();
                showOrHideGroupBtns(true);

                groupCustomGridEX.Visible = true;
                accessLevelCustomGridEX.Visible = false;
                pnlgroupMember.Visible = false;
                groupCustomGridEX.BringToFront();                

                refreshtreeview();
                userCustomGridEX.DataSource = null;
                userCustomGridEX.Refresh();
                cGrdDevice.DataSource = null;
                cGrdDevice.Refresh();
                cGrdRestaurant.DataSource = null;
                cGrdRestaurant.Refresh();
                comboBoxUserName_SelectedIndexChanged(null, null);
            }
            else
            {
                tabPageUsers.Parent = null;
                if (SetControlStatusByUserAccessLevel(tabPageUsers, DataCashing.UserName, DataCashing.MenuCode_, (int)ClsEnum.AccessUserToForm.UserDefine))
                    tabPageUsers.Parent = tabControl1;
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void rbUser_CheckedChanged(object sender, EventArgs e)
        {

            if (rbUser.Checked)
            {
                tabPageUsers.Parent = null;
                grpUsers.Visible = true;
                grpUsers.BringToFront();               
                accessLevelCustomGridEX.Visible = false;
                comboBoxUserName_SelectedIndexChanged(null, null);

            }
            else
            {
                tabPageUsers.Parent = null;
                if (SetControlStatusByUserAccessLevel(tabPageUsers,DataCashing.UserName, DataCashing.MenuCode_,  (int)ClsEnum.AccessUserToForm.UserDefine))
                    tabPageUsers.Parent = tabControl1;
            }


        }
        #region accessLavelAction
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnInsertAllAccessLevel_Click(object sender, EventArgs e)
        {
            if (!errorMessageForRenameGroup())
                return;

            foreach (ListBox lb in new ListBox[] { Users_BaseMenuListBox, Users_DeviceListBox, lstRestaurant })
            {
                while (lb.Items.Count > 0)
                {
                    lb.SelectedIndex = 0;
                    Add_Users_AccessLevelButton_Click(null, null);
                    lb.Items.RemoveAt(0);
                }
            }
        }
        #endregion
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void userCustomGridEX_Click(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tsm_removeallaccesses_Click(object sender, EventArgs e)
        {
            removeallaccesses();
        }

        #region macanism to group/user membership assignment

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AssignMembers()
        {
            foreach (TreeNode item in trv_groups.Nodes[0].Nodes)
            {
                if (item.Checked)
                {
                    item.Checked = false;
                }
            }

            foreach (var item in trv_groups.Nodes[0].Nodes)
            {
                


                foreach (TreeNode row in groupUserTreeView.Nodes)
                {
                    if (((TreeNode)item).Text == row.Text)
                    {
                        try
                        {
                            ((TreeNode)item).Checked = true;
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex.Message);
                        }
                    }

                }
            }
        }
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tsm_accessremove_Click(object sender, EventArgs e)
        {
            romoveUserAccess();
        }

        #region grouping
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void showUsersGroup(string groupName)
        {

            groupUserTreeView.Nodes.Clear();
            groupUserTreeView.Refresh();

            FWUserManager fwUserManager = new FWUserManager(DataCashing.FrameworklinqDataContext);

            List<Groups1> groupInfoList = fwUserManager.GetUsersGroup(groupName);

            foreach (Groups1 item in groupInfoList)
                groupUserTreeView.Nodes.Add(item.Groups_Define_ID.ToString(), item.GroupName);
            groupUserTreeView.Refresh();

            lbShowUserGroups.Text = LangRes.UserDefine_Type_Group_Users_Lbl + "[" + groupName + "]";

        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        private void deleteuserfromgrp()
        {
            List<int> lstUsers_Delete_From_group = new List<int>();

            if (groupUserTreeView.SelectedNode != null)
            {
                lstUsers_Delete_From_group.Add(int.Parse(groupUserTreeView.SelectedNode.Name));
            }

            if (lstUsers_Delete_From_group.Count == 0)
                return;


            FWUserManager fwUserManager = new FWUserManager(DataCashing.FrameworklinqDataContext);

            foreach (var item in lstUsers_Delete_From_group)
            {
                int groupId = fwUserManager.GetEntityByIdAndType(groupCustomGridEX.GetValue("Groups_Define_ID").ToString(), Common.PwEnums.EnumEntityTypes.Groups.ToString()).EntityId;

                fwUserManager.DeLeteGroupUser(item, groupId);

            }


        }
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void removeGroupAccess()
        {

            FWUserManager fwUserManager = new FWUserManager(DataCashing.FrameworklinqDataContext);


            List<int> lstUsers_Delete_Access = new List<int>();

            foreach (GridEXSelectedItem dchild in accessLevelCustomGridEX.SelectedItems)
            {
                lstUsers_Delete_Access.Add(int.Parse(dchild.GetRow().Cells[0].Value.ToString()));
            }

            if (lstUsers_Delete_Access.Count == 0)
                return;

            if (MessageBox.Show(

                "آیا مطمئن به حذف کاربران از گروه هستيد؟", ".:: نرم افزار مديريت شغل و كارمند   ::.", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                foreach (var item in lstUsers_Delete_Access)
                {
                    fwUserManager.DeleteGroupAction(item);
                }

                showGroupAccess();

                return;

            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void removeGroupAccessRestaurant()
        {
            List<int> lstUsers_Delete_Access = new List<int>();

            foreach (GridEXSelectedItem dchild in cGrdRestaurant.SelectedItems)
            {
                lstUsers_Delete_Access.Add(int.Parse(dchild.GetRow().Cells[3].Value.ToString()));
            }

            if (lstUsers_Delete_Access.Count == 0)
                return;

             if( MessageBox.Show(

                "آیا مطمئن به حذف کاربران از گروه هستيد؟", ".:: نرم افزار مديريت شغل و كارمند   ::.", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                try
                {
                    FWUserManager fwUserManager = new FWUserManager(DataCashing.FrameworklinqDataContext);
                    foreach (var item in lstUsers_Delete_Access)
                    {
                        fwUserManager.DeleteActionAccessRestaurant(item);
                    }

                    cGrdRestaurant.Refresh();
                }
                catch (Exception e1)
                {

                    Console.WriteLine(e1.Message);
                }
                return;

            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void removeGroupAccessDevice()
        {
            List<int> lstUsers_Delete_Access = new List<int>();

            foreach (GridEXSelectedItem dchild in cGrdDevice.SelectedItems)
            {
                lstUsers_Delete_Access.Add(int.Parse(dchild.GetRow().Cells["DeviceAccessLevelId"].Value.ToString()));
            }

            if (lstUsers_Delete_Access.Count == 0)
                return;

            if (MessageBox.Show(

                "آیا مطمئن به حذف کاربران از گروه هستيد؟", ".:: نرم افزار مديريت شغل و كارمند   ::.", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                    FWUserManager fwUserManager = new FWUserManager(DataCashing.FrameworklinqDataContext);

                    foreach (var item in lstUsers_Delete_Access)
                    {
                        fwUserManager.DeleteActionDevice(item);
                    }

                    showGroupAccessDevice();
                return;

            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void romoveUserAccess()
        {
            List<int> lstUsers_Delete_Access = new List<int>();

            foreach (GridEXSelectedItem dchild in accessLevelCustomGridEX.SelectedItems)
            {
                lstUsers_Delete_Access.Add(int.Parse(dchild.GetRow().Cells[0].Value.ToString()));
            }

            if (lstUsers_Delete_Access.Count == 0)
                return;

             if( MessageBox.Show(

                "آیا مطمئن به حذف کاربران از گروه هستيد؟", ".:: نرم افزار مديريت شغل و كارمند   ::.", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
             {
                    FWUserManager fwUserManager = new FWUserManager(DataCashing.FrameworklinqDataContext);

                    foreach (var item in lstUsers_Delete_Access)
                    {

                        fwUserManager.DeleteAction(int.Parse(item.ToString()));
                    }
                    showGroupAccess();
                return;

            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void removeUserAccessDevice()
        {
            List<int> lstUsers_Delete_Access = new List<int>();

            foreach (GridEXSelectedItem dchild in cGrdDevice.SelectedItems)
            {
                lstUsers_Delete_Access.Add(int.Parse(dchild.GetRow().Cells[0].Value.ToString()));
            }

            if (lstUsers_Delete_Access.Count == 0)
                return;

             if( MessageBox.Show(

                "آیا مطمئن به حذف کاربران از گروه هستيد؟", ".:: نرم افزار مديريت شغل و كارمند   ::.", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
             {
                    FWUserManager fwUserManager = new FWUserManager(DataCashing.FrameworklinqDataContext);

                    foreach (var item in lstUsers_Delete_Access)
                    {
                        fwUserManager.DeleteActionDevice(item);
                    }
                return;

            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void removeUserAccessRestaurant()
        {
            FWUserManager fwUserManager = new FWUserManager(DataCashing.FrameworklinqDataContext);

            for (int i = 0; i < cGrdRestaurant.SelectedItems.Count; i++)
            {
                
                int AccessRestaurantId= Convert.ToInt32(cGrdRestaurant.SelectedItems[i].GetRow().Cells["AccessRestaurantId"].Value);
                try
                {

                    fwUserManager.DeleteActionAccessRestaurant(AccessRestaurantId);
                }
                catch (Exception e1)
                {

                    Console.WriteLine(e1.Message);
                }

            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void removeallaccesses()
        {
            string qry = "آیا مطمئن به حذف کاربران از گروه هستيد؟";

            if (MessageBox.Show(qry, Messages.deleterecord, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    FWUserManager fwUserManager = new FWUserManager(DataCashing.FrameworklinqDataContext);
                    foreach (GridEXRow row in accessLevelCustomGridEX.GetRows())
                        fwUserManager.DeleteGroupAction(Convert.ToInt32(row.Cells["AccessLevel_ID"].Value));
                    foreach (GridEXRow row in cGrdDevice.GetRows())
                        fwUserManager.DeleteActionDevice(Convert.ToInt32(row.Cells["DeviceAccessLevelId"].Value));
                    showGroupAccess();
                    showGroupAccessDevice();
                }
                catch (Exception e1)
                {

                    Console.WriteLine(e1.Message);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void removeAllRestaurantAccesses()
        {
            FWUserManager fwUserManager = new FWUserManager(DataCashing.FrameworklinqDataContext);

            foreach (GridEXRow row in cGrdRestaurant.GetRows())
            {
                try
                {

                    fwUserManager.DeleteActionAccessRestaurant(Convert.ToInt32(row.Cells["AccessRestaurantId"].Value));
                    
             
                }
                catch (Exception e1)
                {

                    Console.WriteLine(e1.Message);
                }

            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void removeAllDeviceAccesses()
        {
            FWUserManager fwUserManager = new FWUserManager(DataCashing.FrameworklinqDataContext);

            foreach (GridEXRow row in cGrdDevice.GetRows())
            {
                try
                {

                    fwUserManager.DeleteActionDevice(Convert.ToInt32(row.Cells[rbGroup.Checked ? "DeviceAccessLevelId" : "AccessLevel_ID"].Value));
                 
                   
                }
                catch (Exception e1)
                {

                    Console.WriteLine(e1.Message);
                }

            }
            if (rbGroup.Checked) showGroupAccessDevice();
            else showUserAccess();

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tms_deleteuser_Click(object sender, EventArgs e)
        {
            deleteuserfromgrp();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cms_removefromgroup_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                if (groupUserTreeView.Nodes.Count <= 0)
                {
                    cms_removefromgroup.Hide();
                    return;
                }
            }
            catch (Exception)
            {
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void groupCustomGridEX_Click(object sender, EventArgs e)
        {
            if (groupCustomGridEX.RowCount <= 0)
                return;
            showUsersGroup(groupCustomGridEX.GetValue("GroupName").ToString());
            AssignMembers();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cms_removeaccess_Opening(object sender, CancelEventArgs e)
        {
            if (accessLevelCustomGridEX.RowCount <= 0)
            {
                tsm_accessremove.Enabled = false;
            }
        }
        #region treeviewfill

        /// <summary>
        /// Refresh the items of the group member treeview
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void refreshtreeview()
        {

            trv_groups.Nodes[0].Nodes.Clear();
            try
            {
                if (trv_groups.Nodes[0].Nodes.Count > 0)
                    trv_groups.Nodes[0].Nodes.Clear();

                FWUserManager fwUserManager = new FWUserManager(DataCashing.FrameworklinqDataContext);
                List<User1> userList = fwUserManager.GetUsers();

                TreeNode s = null;

                foreach (User1 user in userList)
                {
                    try
                    {
                        s = new TreeNode(user.UserName);
                        s.Tag = user.UsersDefineID;
                        trv_groups.Nodes[0].Nodes.Add(s);
                        trv_groups.Nodes[0].Expand();
                    }
                    catch (Exception)
                    {
                    }
                }

            }
            catch (Exception)
            {
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void splitContainer3_SizeChanged(object sender, EventArgs e)
        {
        }
        #endregion


       

        

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AccessToAllDevice_Click(object sender, EventArgs e)
        {
            if (!errorMessageForRenameGroup())
                return;

            foreach (ListBox lb in new ListBox[] { Users_BaseMenuListBox, Users_DeviceListBox, lstRestaurant })
            {
                while (lb.Items.Count > 0)
                {
                    lb.SelectedIndex = 0;
                    Add_Users_AccessLevelButton_Click(null, null);
                    lb.Items.RemoveAt(0);
                }
            }
        }


       
     
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void delRestaurant_Click(object sender, EventArgs e)
        {
            if (rbGroup.Checked)
            {
                removeGroupAccessRestaurant();
                return;
            }

            removeUserAccessRestaurant();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmsRestaurant_Opening(object sender, CancelEventArgs e)
        {
            if (rbUser.Checked && cGrdRestaurant.RowCount <= 0)
            {
                e.Cancel = true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool deleteOnlineAccess()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnAccessToAllRestaurant_Click(object sender, EventArgs e)
        {

            if (!deleteOnlineAccess()) return;

            while (lstRestaurant.Items.Count > 0)
            {
                lstRestaurant.SelectedIndex = 0;
                btnAccess_a_Restaurant_Click(null, null);
                lstRestaurant.Items.RemoveAt(0);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnAccess_a_Restaurant_Click(object sender, EventArgs e)
        {
            if (!errorMessageForRenameGroup())
                return;

            if (rbUser.Checked && string.IsNullOrWhiteSpace((string)comboBoxUserName.SelectedValue))
            {
                objmessage.showMessage(WarningMessages.OPERATION_USER_NOT_SELECTED);
                return;
            }

            if (rbGroup.Checked && string.IsNullOrWhiteSpace((string)comboBoxUserName.SelectedValue))
            {
                return;
            }

            if ((lstRestaurant.SelectedIndex < 0))
            {
                objmessage.showMessage(WarningMessages.OPERATION_NOT_SELECTED);
                return;
            }

            FWUserManager fwUserManager = new FWUserManager(DataCashing.FrameworklinqDataContext);

            foreach (GridEXRow row1 in cGrdRestaurant.GetRows())
            {
                if (comboBoxUserName.SelectedValue.ToString().Equals(row1.Cells["UserName"].Value.ToString()))
                {

                    foreach (String S in lstRestaurant.SelectedItems)
                    {

                        if (S.ToString().Trim() == row1.Cells["RestaurantId"].Value.ToString().Trim())
                        {

                            objmessage.showMessage(WarningMessages.OPERATION_ACCESS_ALREADY_EXISTS);
                            return;
                        }

                    }


                }
            }

            try
            {
                string UserName1 = comboBoxUserName.SelectedValue.ToString();
                int entityType = rbGroup.Checked ? (int)EnumEntityTypes.Groups : (int)EnumEntityTypes.Users;
                if (rbGroup.Checked) UserName1 = groupCustomGridEX.GetValue("GroupName").ToString();
                string S = string.Empty;

                foreach (String S1 in lstRestaurant.SelectedItems)
                {

                    S = S1;
                    fwUserManager.SubmitAccessRestaurant(UserName1, entityType, Convert.ToInt32(S), "System.Int32");

                }



                showUserAccess();
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }
       
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AccessToSelectedDevice_Click(object sender, EventArgs e)
        {
            if (!errorMessageForRenameGroup())
                return;

            if (rbUser.Checked && string.IsNullOrWhiteSpace((string)comboBoxUserName.SelectedValue))
            {
                objmessage.showMessage(WarningMessages.OPERATION_USER_NOT_SELECTED);
                return;
            }

            if (rbGroup.Checked && string.IsNullOrWhiteSpace((string)comboBoxUserName.SelectedValue))
            {
                return;
            }

            if ((Users_DeviceListBox.SelectedIndex < 0))
            {
                objmessage.showMessage(WarningMessages.OPERATION_NOT_SELECTED);
                return;
            }

            FWUserManager fwUserManager = new FWUserManager(DataCashing.FrameworklinqDataContext);

            if (rbGroup.Checked)
            {
                string groupName = groupCustomGridEX.GetValue("GroupName").ToString();
                foreach (GridEXRow row in cGrdDevice.GetRows())
                {
                    if (groupName.Equals(row.Cells["EntityName"].Value.ToString()))
                    {
                        foreach (String S in Users_DeviceListBox.SelectedItems)
                        {
                            foreach (GridEXRow row1 in cGrdDevice.GetRows())
                            {
                                if (groupName.Equals(row1.Cells["EntityName"].Value.ToString()))
                                {
                                    if (S.ToString().Trim() == row1.Cells["DeviceName"].Value.ToString().Trim())
                                    {
                                        objmessage.showMessage(WarningMessages.OPERATION_ACCESS_ALREADY_EXISTS);
                                        return;
                                    }
                                }
                            }
                        }
                    }
                }



                fwUserManager.SubmitAccessDevice(groupName, Users_DeviceListBox.SelectedItem.ToString(), (int)EnumActionIds.Permited, (int)EnumActionIds.AccessRestaurant, (int)EnumEntityTypes.Groups);

                showGroupAccessDevice();


            }
            else
            {
                foreach (GridEXRow row in cGrdDevice.GetRows())
                {
                    if (comboBoxUserName.SelectedValue.ToString().Equals(row.Cells["UserName"].Value.ToString()))
                    {
                        foreach (String S in Users_DeviceListBox.SelectedItems)
                        {
                            foreach (GridEXRow row1 in cGrdDevice.GetRows())
                            {
                                if (comboBoxUserName.SelectedValue.ToString().Equals(row1.Cells["UserName"].Value.ToString()))
                                {
                                    if (S.ToString().Trim() == row1.Cells["DeviceName"].Value.ToString().Trim())
                                    {
                                        objmessage.showMessage(WarningMessages.OPERATION_ACCESS_ALREADY_EXISTS);
                                        return;
                                    }
                                }
                            }
                        }
                    }
                }


                foreach (String S1 in Users_DeviceListBox.SelectedItems)
                {
                    fwUserManager.SubmitAccessDevice(comboBoxUserName.SelectedValue.ToString(), S1, (int)EnumActionIds.Permited, (int)EnumActionIds.AccessRestaurant);
                }

                showUserAccess();
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void delDevice_Click(object sender, EventArgs e)
        {
            if (rbGroup.Checked)
            {
                removeGroupAccessDevice();
                return;
            }

            removeUserAccessDevice();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void delAllDevices_Click(object sender, EventArgs e)
        {
            removeAllDeviceAccesses();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void delAllRestaurant_Click(object sender, EventArgs e)
        {
            removeAllRestaurantAccesses();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cGrdDevice_SetGridExStyle(object sender, EventArgs e)
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chkOnline_CheckedChanged(object sender, EventArgs e)
        {
            showOrHideColOnlineIfPossible();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chkOnline_MouseClick(object sender, MouseEventArgs e)
        {
            if (!rbUser.Checked)
            {
                FWUserManager fwUserManager = new FWUserManager(DataCashing.FrameworklinqDataContext);

                foreach (GridEXRow row in accessLevelCustomGridEX.GetRows())
                {
                    fwUserManager.DeleteGroupAction(int.Parse(row.Cells["AccessLevel_ID"].Value.ToString()));
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chkOnline_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!rbUser.Checked)
            {
                FWUserManager fwUserManager = new FWUserManager(DataCashing.FrameworklinqDataContext);

                foreach (GridEXRow row in accessLevelCustomGridEX.GetRows())
                {
                    fwUserManager.DeleteGroupAction(int.Parse(row.Cells["AccessLevel_ID"].Value.ToString()));
                }
            }
        }

        // The users screen's helpers and its add-user / save-user handlers.
        private readonly MessageUtils objmessage = new MessageUtils();

        /// <summary>While a group is being renamed nothing else may be granted: says so and returns false.</summary>
        private bool errorMessageForRenameGroup()
        {
            if (!btnSaveGroup.Visible)
                return true;
            objmessage.showMessage(WarningMessages.GROUP_RENAME_PENDING);
            return false;
        }

        private void showOrHideGroupBtns(bool show)
        {
            btnAdd.Visible = show;
            btnEditGroup.Visible = show;
            button5.Visible = show;
            btnAssignUserToGroup.Visible = show;
            btnSaveGroup.Visible = false;
        }

        /// <summary>Shows the device grid's Online column, when it has one, while chkOnline is checked.</summary>
        private void showOrHideColOnlineIfPossible()
        {
            if (cGrdDevice.RootTable.Columns["Online"] != null)
                cGrdDevice.RootTable.Columns["Online"].Visible = chkOnline.Checked;
        }

        private void nupMinPasswordLength_ValueChanged(object sender, EventArgs e)
        {
            DataCashing.PolicyMinPasswordLenght = (int)nupMinPasswordLength.Value;
        }

        /// <summary>Opens the user fields for a new user.</summary>
        private void butnAddUser_Click(object sender, EventArgs e)
        {
            setUIFieldsForChangeUsersPass();
            butnAddUser.Tag = Messages.CMD_ADD;
            txtUserName.ReadOnly = false;
            txtUserName.Text = string.Empty;
            txtPassword.Text = string.Empty;
            txtConfirmPass.Text = string.Empty;
            txtPassword.Visible = true;
            txtConfirmPass.Visible = true;
            btnDisableUser.Visible = false;
        }

        /// <summary>
        /// Saves the new user (after butnAddUser) or the user's new password (after btnChangeUserPass),
        /// when the name is given and the password passes chkPassChange.
        /// </summary>
        private void btnSaveUser_Click(object sender, EventArgs e)
        {
            string userName = txtUserName.Text.Trim();
            if (userName == string.Empty)
            {
                MessageBox.Show(WarningMessages.USER_NAME_NOT_ENTERED, Messages.ATTENTION);
                return;
            }
            if (!chkPassChange())
            {
                MessageBox.Show(WarningMessages.PASSWORD_NOT_VALID, Messages.ATTENTION);
                return;
            }

            FWUserManager fwUserManager = new FWUserManager(DataCashing.FrameworklinqDataContext);
            User1 existing = fwUserManager.GetUserInfo(userName);
            TorvoVel.BLL.Users users = new TorvoVel.BLL.Users { LogBll = _LogBll, CreatedBy = DataCashing.UserName_ID };
            if (Equals(butnAddUser.Tag, Messages.CMD_EDIT))
                users.changeUserPassword(existing.UsersDefineID, existing.UserName, txtPassword.Text);
            else
            {
                if (existing != null)
                {
                    MessageBox.Show(WarningMessages.USER_ALREADY_EXISTS, Messages.ATTENTION);
                    return;
                }
                users.UserName = userName;
                users.UserPass = txtPassword.Text;
                users.insertUser();
            }

            disableUserFields();
            setUIFieldsAfterChangeUsersPass();
            refreshUserTbl();
            refreshtreeview();
            comboBoxUserName.SelectedValue = userName;
        }
    }
}

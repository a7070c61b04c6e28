/*
 * Drives the private handlers of the users and access-rights screen through reflection and checks
 * both the controls and the database. Each test gets a fresh instance, a reset database, a minimum
 * password length of 4 and admin as the current user. The screen is then shown, and it must raise
 * no message while loading. The helpers read private fields (C), run handlers and collect the
 * message boxes they raise (Click), answer a confirmation question (ClickYes), and count rows with
 * SQL (Count). The seed data holds users admin and ali, the group admin (ID 1) and devices 1001
 * and 1002, whose DeviceIDs are 1 and 2.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TorvoVel.BLL;
using TorvoVel.Common;
using TorvoVel.Common.PwEnums;
using TorvoVel.DAL.LinQ;
using TorvoVel.UI.Forms;
using TorvoVel.UI.UserControls.CustomGridEX;
using Xunit;

namespace TorvoVel.Tests
{
    public class Users_DefineFormTests : IDisposable
    {
        /// <summary>
        /// A fresh form is built for each test and disposed in Dispose.
        /// </summary>
        private readonly Users_DefineForm form;

        public Users_DefineFormTests()
        {
            Db.Reset();
            // With a minimum of 4, "abcd" is accepted while "abc" and "ab" are refused.
            DataCashing.PolicyMinPasswordLenght = 4;
            using (PWComLinqDataContext db = new PWComLinqDataContext())
                Utility.CurrentUser = db.Users_Defines.Single(u => u.UserName == "admin");
            form = new Users_DefineForm();
            Assert.Empty(Dialogs.Run(() => form.Show()));
        }

        public void Dispose()
        {
            // Disposing inside Dialogs.Run closes any message box the form raises while closing,
            // so it cannot block the test run.
            Dialogs.Run(() => form.Dispose());
        }

        private T C<T>(string name)
        {
            // The field name must match the private field of the form exactly. If it does not,
            // GetField returns null and GetValue throws.
            return (T)typeof(Users_DefineForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private object Call(string method, params object[] args)
        {
            // Public methods are found too, so the same helper reaches both the handlers and any
            // public refresh method.
            return typeof(Users_DefineForm).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(form, args);
        }

        /// <summary>Runs a handler; the message boxes it opens are closed and returned.</summary>
        private List<string> Click(string handler)
        {
            return Dialogs.Run(() => Call(handler, form, EventArgs.Empty));
        }

        /// <summary>Runs a handler and answers Yes (or the given button) to the question it asks.</summary>
        private void ClickYes(string handler, string answer = "Yes")
        {
            // While the blocking handler waits on its question, the 50 ms timer clicks the button
            // whose text, without the '&' mnemonic marker, equals the answer on every modal form.
            // First throws if no such button exists.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    f.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == answer).PerformClick();
            };
            timer.Start();
            try { Call(handler, form, EventArgs.Empty); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        private static int Count(string sql, params object[] args)
        {
            // The args fill {0}-style placeholders in the SQL. Every query here is a COUNT, so the
            // first value is the whole answer.
            using (PWComLinqDataContext db = new PWComLinqDataContext())
                return db.ExecuteQuery<int>(sql, args).First();
        }

        private void SelectUser(string userName)
        {
            // Choosing by SelectedValue goes through the combo box's value binding, so the screen
            // reacts as if the user had picked the name.
            C<ComboBox>("comboBoxUserName").SelectedValue = userName;
        }

        private List<string> Column(string grid, string column)
        {
            // Convert.ToString turns a null cell into an empty string, so grids can be compared as
            // plain string lists.
            return C<CustomGridEX>(grid).GetRows().Select(r => Convert.ToString(r.Cells[column].Value)).ToList();
        }

        private void SaveUser(string name, string password, string confirm, List<string> expectMessages = null)
        {
            C<TextBox>("txtUserName").Text = name;
            C<TextBox>("txtPassword").Text = password;
            C<TextBox>("txtConfirmPass").Text = confirm;
            List<string> shown = Click("btnSaveUser_Click");
            // Without a list the save must raise no message. With one, the messages are collected
            // so a test can count refusals across several saves.
            if (expectMessages == null) Assert.Empty(shown);
            else expectMessages.AddRange(shown);
        }

        private void SelectGroup(string name)
        {
            CustomGridEX grid = C<CustomGridEX>("groupCustomGridEX");
            // The row is found by its position in the GroupName column. An unknown name gives
            // IndexOf's -1.
            grid.Row = Column("groupCustomGridEX", "GroupName").IndexOf(name);
        }

        [Fact]
        public void ListsTheUsers()
        {
            // Both the user combo box and the first node of the user tree list the seed users in
            // the same order.
            Assert.Equal(new[] { "admin", "ali" }, C<ComboBox>("comboBoxUserName").Items.Cast<User1>().Select(u => u.UserName));
            Assert.Equal(new[] { "admin", "ali" }, C<TreeView>("trv_groups").Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
        }

        [Fact]
        public void AddsAUser()
        {
            Assert.True(new Control[] { C<Button>("butnAddUser"), C<Button>("btnSaveUser"), C<TextBox>("txtPassword"), C<TextBox>("txtConfirmPass") }.All(c => c.Enabled));
            Click("butnAddUser_Click");
            SaveUser("sara", "abcd", "abcd");
            Assert.Contains("sara", C<ComboBox>("comboBoxUserName").Items.Cast<User1>().Select(u => u.UserName));
            // The row must hold the typed password and be active.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM Users_Define WHERE UserName = 'sara' AND Password = 'abcd' AND IsActive = 1"));
        }

        [Fact]
        public void AWrongNewUserIsRefusedWithAMessage()
        {
            Click("butnAddUser_Click");
            var shown = new List<string>();
            // The four saves are refused for an empty name, a 3-character password below the
            // minimum of 4, a confirmation that differs, and the existing name ali.
            SaveUser("", "abcd", "abcd", shown);
            SaveUser("sara", "abc", "abc", shown);
            SaveUser("sara", "abcd", "abce", shown);
            SaveUser("ali", "abcd", "abcd", shown);
            Assert.Equal(4, shown.Count);
            // Only the two seed users remain after all four refusals.
            Assert.Equal(2, Count("SELECT COUNT(*) FROM Users_Define"));
        }

        [Fact]
        public void ChangesThePassword()
        {
            SelectUser("ali");
            SelectUser("admin");
            Assert.True(new Control[] { C<Button>("btnChangeUserPass"), C<Button>("btnSaveUser"), C<TextBox>("txtPassword"), C<TextBox>("txtConfirmPass") }.All(c => c.Enabled));
            // The question asked by the change-password button must be answered Yes before the
            // save button is offered.
            ClickYes("btnChangeUserPass_Click");
            Assert.True(C<Button>("btnSaveUser").Visible);
            var shown = new List<string>();
            // "ab" is 2 characters, below the minimum of 4, so it gets one message and the stored
            // password stays admin.
            SaveUser("admin", "ab", "ab", shown);
            Assert.Single(shown);
            Assert.Equal(1, Count("SELECT COUNT(*) FROM Users_Define WHERE UserName = 'admin' AND Password = 'admin'"));
            SaveUser("admin", "secret", "secret");
            Assert.Equal(1, Count("SELECT COUNT(*) FROM Users_Define WHERE UserName = 'admin' AND Password = 'secret'"));
        }

        [Fact]
        public void DisablesAndEnablesAUser()
        {
            SelectUser("ali");
            // The same button disables an active user and enables a disabled one, both without a
            // message.
            Assert.Empty(Click("btnDisableUser_Click"));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM Users_Define WHERE UserName = 'ali' AND IsActive = 0"));
            SelectUser("ali");
            // After reloading ali, the button must no longer carry the disable label.
            Assert.NotEqual(LangRes.UserDefine_Type_Disable_Btn, C<Button>("btnDisableUser").Text);
            Assert.Empty(Click("btnDisableUser_Click"));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM Users_Define WHERE UserName = 'ali' AND IsActive = 1"));
        }

        [Fact]
        public void TheAdminCannotBeDisabled()
        {
            SelectUser("admin");
            // Disabling admin is refused with one message, and the row stays active.
            Assert.Single(Click("btnDisableUser_Click"));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM Users_Define WHERE UserName = 'admin' AND IsActive = 1"));
        }

        [Fact]
        public void AddsAndRenamesAGroup()
        {
            C<TextBox>("GroupNameTextBox").Text = "clerks";
            Assert.Empty(Click("btnAdd_Click"));
            Assert.Equal(new[] { "admin", "clerks" }, Column("groupCustomGridEX", "GroupName"));

            SelectGroup("clerks");
            Assert.Empty(Click("btnEditGroup_Click"));
            C<TextBox>("GroupNameTextBox").Text = "tellers";
            // Editing loads the selected group into the name box, and saving renames it in the
            // grid and in the database.
            Assert.Empty(Click("btnSaveGroup_Click"));
            Assert.Equal(new[] { "admin", "tellers" }, Column("groupCustomGridEX", "GroupName"));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM UserGroups WHERE GroupsName = 'tellers'"));
        }

        [Fact]
        public void AGroupWithoutNameOrTheAdminGroupIsRefused()
        {
            C<TextBox>("GroupNameTextBox").Text = "";
            // An empty group name is refused with one message.
            Assert.Single(Click("btnAdd_Click"));
            SelectGroup("admin");
            C<CustomGridEX>("groupCustomGridEX").SetValue("GroupName", "bosses");
            // Renaming the admin group in the grid and saving is refused with one message. Only
            // the one admin group remains after both refusals.
            Assert.Single(Click("btnSaveGroup_Click"));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM UserGroups"));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM UserGroups WHERE GroupsName = 'admin'"));
        }

        [Fact]
        public void DisablesAGroupButNotTheAdminGroup()
        {
            C<TextBox>("GroupNameTextBox").Text = "clerks";
            Assert.Empty(Click("btnAdd_Click"));
            SelectGroup("clerks");
            ClickYes("btnDisableGroup_Click");
            // A disabled group leaves the grid, but its row stays in UserGroups with IsActive 0.
            Assert.Equal(new[] { "admin" }, Column("groupCustomGridEX", "GroupName"));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM UserGroups WHERE GroupsName = 'clerks' AND IsActive = 0"));

            SelectGroup("admin");
            // The admin group cannot be disabled. One message is shown and it stays active.
            Assert.Single(Click("btnDisableGroup_Click"));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM UserGroups WHERE GroupsName = 'admin' AND IsActive = 1"));
        }

        [Fact]
        public void AssignsAndRemovesAMember()
        {
            SelectGroup("admin");
            // Checking ali's node in the user tree marks him for the assign button.
            C<TreeView>("trv_groups").Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "ali").Checked = true;
            Assert.Empty(Click("btnAssignUserToGroup_Click"));
            // ali is Users_Define_ID 2 and the admin group is UserGroupsID 1.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM UserGroupMembers WHERE UserGroupsID = 1 AND Users_Define_ID = 2"));
            SelectGroup("admin");
            // Clicking the group grid reloads the member tree for the selected group.
            Click("groupCustomGridEX_Click");
            TreeView members = C<TreeView>("groupUserTreeView");
            Assert.Equal(new[] { "admin", "ali" }, members.Nodes.Cast<TreeNode>().Select(n => n.Text));

            members.SelectedNode = members.Nodes.Cast<TreeNode>().Single(n => n.Text == "ali");
            // Deleting the selected member node removes ali's membership row from the database.
            Assert.Empty(Click("tms_deleteuser_Click"));
            Click("groupCustomGridEX_Click");
            Assert.Equal(new[] { "admin" }, members.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal(0, Count("SELECT COUNT(*) FROM UserGroupMembers WHERE Users_Define_ID = 2"));
        }

        [Fact]
        public void AssigningAMemberAgainAddsHimOnce()
        {
            SelectGroup("admin");
            foreach (TreeNode user in C<TreeView>("trv_groups").Nodes[0].Nodes)
                user.Checked = true;
            Assert.Empty(Click("btnAssignUserToGroup_Click"));
            SelectGroup("admin");
            Assert.Empty(Click("btnAssignUserToGroup_Click"));
            // Both users are checked and assigned twice, yet each has only one membership row.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM UserGroupMembers WHERE UserGroupsID = 1 AND Users_Define_ID = 1"));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM UserGroupMembers WHERE UserGroupsID = 1 AND Users_Define_ID = 2"));
        }

        [Fact]
        public void GrantsAndRevokesAUsersMenuAction()
        {
            SelectUser("ali");
            ListBox menus = C<ListBox>("Users_BaseMenuListBox");
            // The menu list holds menu codes as strings.
            menus.SelectedItem = "101";
            Assert.Empty(Click("Add_Users_AccessLevelButton_Click"));
            Assert.Equal(new[] { "101" }, Column("userCustomGridEX", "MenuCode_"));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM Users_AccessLevel WHERE UserName = 'ali' AND MenuCode = 101"));

            // The revoke needs a Yes. It removes the granted code from the grid and from
            // Users_AccessLevel.
            ClickYes("Delete_Users_AccessLevelButton_Click");
            Assert.Empty(Column("userCustomGridEX", "MenuCode_"));
            Assert.Equal(0, Count("SELECT COUNT(*) FROM Users_AccessLevel"));
        }

        [Fact]
        public void GrantingWithNothingChosenShowsAMessage()
        {
            SelectUser("ali");
            // Granting with no menu chosen raises one message and writes nothing.
            Assert.Single(Click("Add_Users_AccessLevelButton_Click"));
            Assert.Equal(0, Count("SELECT COUNT(*) FROM Users_AccessLevel"));
        }

        [Fact]
        public void GrantsAndRevokesAUsersDevice()
        {
            SelectUser("ali");
            C<ListBox>("Users_DeviceListBox").SelectedItem = "1001";
            Assert.Empty(Click("AccessToSelectedDevice_Click"));
            Assert.Equal(new[] { "1001" }, Column("cGrdDevice", "DeviceName"));
            // A user's device grant is stored with IsGroup 0 under the user's name.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM Users_DeviceAccessLevel WHERE UserName = 'ali' AND DeviceID = 1 AND IsGroup = 0"));

            // The device list allows several selections, so it is cleared and only 1002 is granted
            // the second time.
            C<ListBox>("Users_DeviceListBox").ClearSelected();
            C<ListBox>("Users_DeviceListBox").SelectedItem = "1002";
            Assert.Empty(Click("AccessToSelectedDevice_Click"));
            Assert.Equal(new[] { "1001", "1002" }, Column("cGrdDevice", "DeviceName"));
            // Only the second row, device 1002, is selected for the delete.
            C<CustomGridEX>("cGrdDevice").Rows[1].Selected = true;
            C<CustomGridEX>("cGrdDevice").Rows[0].Selected = false;
            ClickYes("Delete_Users_AccessLevelButton_Click");
            Assert.Equal(new[] { "1001" }, Column("cGrdDevice", "DeviceName"));
            Assert.Equal(0, Count("SELECT COUNT(*) FROM Users_DeviceAccessLevel WHERE DeviceID = 2"));

            // After removing all devices, switching to admin and back to ali reloads the grid from
            // the database and shows it empty.
            Assert.Empty(Click("delAllDevices_Click"));
            SelectUser("admin");
            SelectUser("ali");
            Assert.Empty(Column("cGrdDevice", "DeviceName"));
            Assert.Equal(0, Count("SELECT COUNT(*) FROM Users_DeviceAccessLevel"));
        }

        [Fact]
        public void AUserWithMenuRightsIsGrantedADeviceOnceAndLosesIt()
        {
            SelectUser("ali");
            C<ListBox>("Users_BaseMenuListBox").SelectedItem = "101";
            Assert.Empty(Click("Add_Users_AccessLevelButton_Click"));
            C<ListBox>("Users_BaseMenuListBox").ClearSelected();
            C<ListBox>("Users_DeviceListBox").SelectedItem = "1001";
            Assert.Empty(Click("AccessToSelectedDevice_Click"));
            Assert.Equal(new[] { "1001" }, Column("cGrdDevice", "DeviceName"));
            // Granting the same device again raises one message and adds no second row.
            Assert.Single(Click("AccessToSelectedDevice_Click"));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM Users_DeviceAccessLevel WHERE UserName = 'ali' AND DeviceID = 1"));

            C<CustomGridEX>("cGrdDevice").Rows[0].Selected = true;
            // The delete question is answered with the OK button rather than Yes.
            ClickYes("delDevice_Click", "OK");
            Assert.Equal(0, Count("SELECT COUNT(*) FROM Users_DeviceAccessLevel"));
        }

        [Fact]
        public void AGroupIsGrantedADeviceOnceShownAndRemoved()
        {
            // Switching to group mode raises no message. From then on grants go to the group
            // selected in the group grid.
            Assert.Empty(Dialogs.Run(() => C<RadioButton>("rbGroup").Checked = true));
            SelectUser("admin");
            SelectGroup("admin");
            C<ListBox>("Users_DeviceListBox").SelectedItem = "1002";
            Assert.Empty(Click("AccessToSelectedDevice_Click"));
            Assert.Equal(new[] { "1002" }, Column("cGrdDevice", "DeviceName"));
            Assert.Single(Click("AccessToSelectedDevice_Click"));
            // A group grant is stored with IsGroup 1 and the group's name in the UserName column.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM Users_DeviceAccessLevel WHERE UserName = 'admin' AND DeviceID = 2 AND IsGroup = 1"));

            C<CustomGridEX>("cGrdDevice").Rows[0].Selected = true;
            ClickYes("delDevice_Click", "OK");
            Assert.Empty(Column("cGrdDevice", "DeviceName"));
            Assert.Equal(0, Count("SELECT COUNT(*) FROM Users_DeviceAccessLevel"));
        }

        [Fact]
        public void AGroupsMenuRightsShowAndAreRemovedOneOrAll()
        {
            // The group's rights are seeded through FWUserManager, so the test checks only how the
            // screen shows them and removes them.
            FWUserManager fw = new FWUserManager(DataCashing.FrameworklinqDataContext);
            foreach (short menuCode in new short[] { 101, 102, 103 })
                fw.SubmitAccessAllowedAction("admin", (int)EnumEntityTypes.Groups, menuCode, (int)EnumActionIds.Permited, (int)EnumActionIds.AccessRestaurant, null);
            fw.SubmitAccessDevice("admin", "1001", (int)EnumActionIds.Permited, (int)EnumActionIds.AccessRestaurant, (int)EnumEntityTypes.Groups);
            Assert.Empty(Dialogs.Run(() => C<RadioButton>("rbGroup").Checked = true));
            SelectGroup("admin");
            CustomGridEX rights = C<CustomGridEX>("accessLevelCustomGridEX");
            Assert.True(rights.Visible);
            Assert.Equal(new[] { "101", "102", "103" }, Column("accessLevelCustomGridEX", "MenuCode_"));

            // Only the middle row, code 102, is selected, so the single-row removal leaves 101 and
            // 103.
            rights.Rows[1].Selected = true;
            rights.Rows[0].Selected = false;
            ClickYes("tsm_accessremove_Click", "OK");
            Assert.Equal(new[] { "101", "103" }, Column("accessLevelCustomGridEX", "MenuCode_"));
            Assert.Equal(0, Count("SELECT COUNT(*) FROM Users_AccessLevel WHERE MenuCode = 102"));

            // Removing all accesses clears both the group's menu codes and its devices.
            ClickYes("tsm_removeallaccesses_Click");
            Assert.Empty(Column("accessLevelCustomGridEX", "MenuCode_"));
            Assert.Empty(Column("cGrdDevice", "DeviceName"));
            Assert.Equal(0, Count("SELECT COUNT(*) FROM Users_AccessLevel") + Count("SELECT COUNT(*) FROM Users_DeviceAccessLevel"));
        }

        [Fact]
        public void RebindingTheGroupsInGroupModeShowsNoError()
        {
            Assert.Empty(Dialogs.Run(() => C<RadioButton>("rbGroup").Checked = true));
            SelectGroup("admin");
            // Assigning with nothing checked and then switching to the access tab must raise no
            // message in group mode.
            Assert.Empty(Click("btnAssignUserToGroup_Click"));
            Assert.Empty(Dialogs.Run(() => C<TabControl>("tabControl1").SelectedTab = C<TabPage>("tabPageAccess")));
        }

        [Fact]
        public void GrantsAndRevokesAGroupsMenuActionAndDevice()
        {
            FWUserManager fw = new FWUserManager(DataCashing.FrameworklinqDataContext);
            fw.SubmitAccessAllowedAction("admin", (int)EnumEntityTypes.Groups, 102, (int)EnumActionIds.Permited, (int)EnumActionIds.AccessRestaurant, null);
            fw.SubmitAccessDevice("admin", "1002", (int)EnumActionIds.Permited, (int)EnumActionIds.AccessRestaurant, (int)EnumEntityTypes.Groups);
            // The seeded device appears in the group's device list before the screen is used.
            Assert.Equal(new[] { "1002" }, fw.GetGroupsDeviceAccessLevel("admin").Select(d => d.DeviceName));

            C<RadioButton>("rbGroup").Checked = true;
            SelectGroup("admin");
            // The refresh method takes no arguments and fills the access grid for the selected
            // group.
            Call("comboBoxUserOrGroupSelectedIndexChanged");
            Assert.Equal(new[] { "102" }, Column("accessLevelCustomGridEX", "MenuCode_"));
            // The click handler is called with null event args. Afterwards no menu rights remain.
            Dialogs.Run(() => Call("chkOnline_MouseClick", form, null));
            Assert.Equal(0, Count("SELECT COUNT(*) FROM Users_AccessLevel"));

            // The device right is removed through its EntityDeviceId, which leaves the device
            // table empty.
            fw.DeleteActionDevice(fw.GetGroupsDeviceAccessLevel("admin").Single().EntityDeviceId);
            Assert.Equal(0, Count("SELECT COUNT(*) FROM Users_DeviceAccessLevel"));
        }

        [Fact]
        public void AMenuGrantedAgainIsRefusedAfterAGroupsRightsWereShown()
        {
            new FWUserManager(DataCashing.FrameworklinqDataContext).SubmitAccessAllowedAction("admin", (int)EnumEntityTypes.Groups, 101, (int)EnumActionIds.Permited, (int)EnumActionIds.AccessRestaurant, null);
            Assert.Empty(Dialogs.Run(() => C<RadioButton>("rbGroup").Checked = true));
            SelectGroup("admin");
            Assert.Empty(Dialogs.Run(() => C<RadioButton>("rbUser").Checked = true));
            SelectUser("ali");
            C<ListBox>("Users_BaseMenuListBox").SelectedItem = "103";
            // After a group's rights were shown and user mode restored, ali gets 103 once, and a
            // second grant is refused with one message.
            Assert.Empty(Click("Add_Users_AccessLevelButton_Click"));
            Assert.Single(Click("Add_Users_AccessLevelButton_Click"));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM Users_AccessLevel WHERE UserName = 'ali' AND MenuCode = 103"));
        }

        [Fact]
        public void InGroupModeDeviceAndAddGrantTheChosenGroup()
        {
            C<TextBox>("GroupNameTextBox").Text = "guards";
            Assert.Empty(Click("btnAdd_Click"));
            Assert.Empty(Dialogs.Run(() => C<RadioButton>("rbGroup").Checked = true));
            SelectUser("admin");
            // The new group guards is selected, so both grants below must go to guards and not to
            // admin.
            SelectGroup("guards");
            C<ListBox>("Users_DeviceListBox").SelectedItem = "1001";
            Assert.Empty(Click("AccessToSelectedDevice_Click"));
            C<ListBox>("Users_DeviceListBox").ClearSelected();
            C<ListBox>("Users_BaseMenuListBox").SelectedItem = "103";
            Assert.Empty(Click("Add_Users_AccessLevelButton_Click"));

            Assert.Equal(new[] { "1001" }, Column("cGrdDevice", "DeviceName"));
            Assert.Equal(new[] { "103" }, Column("accessLevelCustomGridEX", "MenuCode_"));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM Users_DeviceAccessLevel WHERE UserName = 'guards' AND IsGroup = 1"));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM Users_AccessLevel WHERE UserName = 'guards' AND MenuCode = 103 AND IsGroup = 1"));
            // One device row and one menu row mean nothing was granted to any other entity.
            Assert.Equal(2, Count("SELECT COUNT(*) FROM Users_DeviceAccessLevel") + Count("SELECT COUNT(*) FROM Users_AccessLevel"));
        }

        [Fact]
        public void RemoveAllDevicesInGroupModeRemovesTheGroupsDevices()
        {
            FWUserManager fw = new FWUserManager(DataCashing.FrameworklinqDataContext);
            foreach (string deviceNo in new[] { "1001", "1002" })
                fw.SubmitAccessDevice("admin", deviceNo, (int)EnumActionIds.Permited, (int)EnumActionIds.AccessRestaurant, (int)EnumEntityTypes.Groups);
            Assert.Empty(Dialogs.Run(() => C<RadioButton>("rbGroup").Checked = true));
            SelectGroup("admin");
            // Both seeded group devices appear when the group is selected.
            Assert.Equal(new[] { "1001", "1002" }, Column("cGrdDevice", "DeviceName"));

            // In group mode, removing all devices deletes the group's rows.
            Assert.Empty(Click("delAllDevices_Click"));
            Assert.Empty(Column("cGrdDevice", "DeviceName"));
            Assert.Equal(0, Count("SELECT COUNT(*) FROM Users_DeviceAccessLevel"));
        }

        [Fact]
        public void TheDeviceListKeepsNoSelectionOnceDeselectedAndAllDevicesGrantsEach()
        {
            SelectUser("ali");
            ListBox devices = C<ListBox>("Users_DeviceListBox");
            int last = devices.Items.Count - 1;
            devices.SetSelected(last, true);
            // Selecting and then deselecting the last item must leave no selection behind.
            devices.SetSelected(last, false);
            Assert.Empty(devices.SelectedItems);

            Assert.Empty(Click("AccessToAllDevice_Click"));
            // Granting all devices writes one row for ali for each row in Devices.
            Assert.Equal(Count("SELECT COUNT(*) FROM Devices"), Count("SELECT COUNT(*) FROM Users_DeviceAccessLevel WHERE UserName = 'ali'"));
        }

        [Fact]
        public void OnlyGrantedUsersMayTakeAnAction()
        {
            FWUserManager fw = new FWUserManager(DataCashing.FrameworklinqDataContext);
            Assert.True(fw.CanUserTakeAction("admin", EnumActionIds.DisableUser));
            // Only admin may disable users at first.
            Assert.False(fw.CanUserTakeAction("ali", EnumActionIds.DisableUser));
            fw.SubmitAccessAllowedAction("admin", (int)EnumEntityTypes.Groups, (short)EnumActionIds.DisableUser, (int)EnumActionIds.Permited, 0, null);
            fw.SubmitUserGroupMember(2, 1, "admin");
            // Once the admin group holds the DisableUser right and the membership call has made
            // ali a member, ali may take the action too.
            Assert.True(fw.CanUserTakeAction("ali", EnumActionIds.DisableUser));
        }

        [Fact]
        public void OpensFromTheMainWindow()
        {
            using (MainForm main = new MainForm())
            {
                ToolStripMenuItem item = main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().Single(i => i.Text == "Users and access rights");
                // Clicking the menu item must open the users screen as an MDI child without
                // raising any message.
                Assert.Empty(Dialogs.Run(() => item.PerformClick()));
                Assert.Contains(main.MdiChildren, f => f is Users_DefineForm);
            }
        }
    }
}

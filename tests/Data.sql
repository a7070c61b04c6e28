-- Sample data for tries and tests: a user, devices on this machine (127.0.0.1), a few people.
INSERT INTO Users_Define (Users_Define_ID, UserName, Password, IsActive, CreatedBy) VALUES (1, 'admin', 'admin', 1, 0);
INSERT INTO Devices (DeviceID, DeviceNo, GateID, InstallPlace, IPEthernet, PwPort, SystemType, DeviceType, ChannelType, IsAllowed, ViewInAutomatic, IsMonitoring, IsPush)
VALUES (1, 1001, 1, 'PW1600 entrance', '127.0.0.1', 2001, 7, 0, 0, 1, 1, 1, 0),
       (2, 1002, 1, 'iFace202 hall', '127.0.0.1', 4370, 55, 0, 0, 1, 1, 1, 0);
INSERT INTO Personnels (EmpNo, Password, Privilege, Enabled, StatusType) VALUES (101, '1234', 0, 1, 1), (102, '2345', 0, 1, 1), (103, '3456', 0, 1, 1);

-- J4 Users_DefineForm
INSERT INTO UserGroups (UserGroupsID, GroupsName, IsActive, CreatedBy) VALUES (1, 'admin', 1, 0);
INSERT INTO UserGroupMembers (UserGroupsID, Users_Define_ID, CreatedBy) VALUES (1, 1, 0);
INSERT INTO Users_Define (Users_Define_ID, UserName, Password, IsActive, CreatedBy) VALUES (2, 'ali', '1234', 1, 1);
INSERT INTO Users_BaseMenu (MenuCode, MenuName) VALUES (101, 'Users'), (102, 'Devices'), (103, 'Reports');


-- J5 frmAlarm


-- J6 frmAllowCard


-- J7-J9 frmGroups, frmKeyCardsPW, frmTitle


-- J10 frmMonitoringOffLine


-- J11 frmSendOrErasePersPhotoPw1600


-- J12 frmTransferInformation


-- J13 frmRecieveFngFromZKSensor


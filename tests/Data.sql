-- Sample data for tries and tests: a user, devices on this machine (127.0.0.1), a few people.
INSERT INTO Users_Define (Users_Define_ID, UserName, Password, IsActive, CreatedBy) VALUES (1, 'admin', 'admin', 1, 0);
INSERT INTO Devices (DeviceID, DeviceNo, GateID, InstallPlace, IPEthernet, PwPort, SystemType, DeviceType, ChannelType, IsAllowed, ViewInAutomatic, IsMonitoring, IsPush)
VALUES (1, 1001, 1, 'PW1600 entrance', '127.0.0.1', 2001, 7, 0, 0, 1, 1, 1, 0),
       (2, 1002, 1, 'iFace202 hall', '127.0.0.1', 4370, 55, 0, 0, 1, 1, 1, 0);
INSERT INTO Personnels (EmpNo, Password, Privilege, Enabled, StatusType) VALUES (101, '1234', 0, 1, 1), (102, '2345', 0, 1, 1), (103, '3456', 0, 1, 1);

-- Users and access rights
INSERT INTO UserGroups (UserGroupsID, GroupsName, IsActive, CreatedBy) VALUES (1, 'admin', 1, 0);
INSERT INTO UserGroupMembers (UserGroupsID, Users_Define_ID, CreatedBy) VALUES (1, 1, 0);
INSERT INTO Users_Define (Users_Define_ID, UserName, Password, IsActive, CreatedBy) VALUES (2, 'ali', '1234', 1, 1);
INSERT INTO Users_BaseMenu (MenuCode, MenuName) VALUES (101, 'Users'), (102, 'Devices'), (103, 'Reports');


-- Alarm times
INSERT INTO Alarm (DeviceID, DayOfWeek, ListNumber, StartTime, EndTime, Active) VALUES (1, 0, 1, '08:00', '08:05', 1), (1, 0, 2, '12:00', '12:30', 1), (1, 0, 3, '16:00', '16:05', 0), (2, 0, 1, '07:30', '07:35', 1);


-- Allowed cards


-- Device groups, key cards and title keys
INSERT INTO `Groups` (ID, DeviceID, Name1, Grp1, Name2, Grp2, Name3, Grp3, Name4, Grp4, Name5, Grp5, sendToDevice) VALUES (1, 1, 'Staff', 1, 'Guests', 2, 'Service', 3, NULL, 4, NULL, 5, 0);
INSERT INTO KeyCards (DeviceID, KeyNo, CardNo, KeyAct, KeyPsw, CardPsw, GateID, Name) VALUES (1, 1, 5001, 1, 0, 0, 1, 'Entry'), (1, 2, 5002, 1, 0, 0, 1, 'Exit'), (1, 3, 5003, 0, 0, 1, 1, 'Mission');
INSERT INTO KeyTitlePW (ID, BaseName, Name, MiddleName, Active, Code) VALUES (1, 'Title', 'Entry', NULL, 1, 1), (2, 'Title', 'Exit', NULL, 1, 2), (3, 'Title', 'Mission', NULL, 0, 3);


-- Monitoring
-- A Uniubi terminal: the console program stubs/UniubiTerminal started on port 8090 (see README).
INSERT INTO Devices (DeviceID, DeviceNo, GateID, InstallPlace, IPEthernet, PwPort, SystemType, DeviceType, ChannelType, IsAllowed, ViewInAutomatic, IsMonitoring, IsPush)
VALUES (5, 1005, 1, 'PW1880 terminal', '127.0.0.1', 8090, 100, 0, 0, 1, 1, 1, 0);


-- PW1600 staff photos and device logs
INSERT INTO PersonnelsDevices (DeviceID, EmpNo) VALUES (1, 101), (1, 102), (1, 103);


-- Transfer information


-- Fingerprints from the ZK sensor


-- Sample data for tries and tests: a user, two devices on this machine, a few people.
DELETE FROM Users_Define;
INSERT INTO Users_Define (Users_Define_ID, UserName, Password, IsActive, CreatedBy) VALUES (1, 'admin', 'admin', 1, 0);

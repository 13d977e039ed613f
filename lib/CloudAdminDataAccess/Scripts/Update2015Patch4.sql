-- Security groups, their members and the item assignments.
IF OBJECT_ID(N'dbo.SecurityGroups', N'U') IS NULL
CREATE TABLE dbo.SecurityGroups (GroupId uniqueidentifier NOT NULL PRIMARY KEY, Groupname nvarchar(256) NOT NULL)
GO
IF OBJECT_ID(N'dbo.SecurityGroupUsers', N'U') IS NULL
CREATE TABLE dbo.SecurityGroupUsers (GroupId uniqueidentifier NOT NULL, Username nvarchar(256) NOT NULL, UserType int NOT NULL, SID nvarchar(256) NOT NULL, Domain nvarchar(256) NOT NULL)
GO
IF OBJECT_ID(N'dbo.SecurityAssignments', N'U') IS NULL
CREATE TABLE dbo.SecurityAssignments (ItemId uniqueidentifier NOT NULL, GroupId uniqueidentifier NOT NULL, SecurityIdents nvarchar(max) NOT NULL)

-- Item states (checked out, locked) and the users of the database.
IF OBJECT_ID(N'dbo.ItemStates', N'U') IS NULL
CREATE TABLE dbo.ItemStates (ItemId uniqueidentifier NOT NULL PRIMARY KEY, StateType uniqueidentifier NOT NULL, UserId uniqueidentifier NOT NULL, UserName nvarchar(256) NOT NULL)
GO
IF OBJECT_ID(N'dbo.Users', N'U') IS NULL
CREATE TABLE dbo.Users (UserId uniqueidentifier NOT NULL PRIMARY KEY, Username nvarchar(256) NOT NULL, Domain nvarchar(256) NOT NULL, SID nvarchar(256) NOT NULL)

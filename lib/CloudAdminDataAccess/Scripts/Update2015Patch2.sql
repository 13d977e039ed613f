-- Items, their properties and the logs.
IF OBJECT_ID(N'dbo.Items', N'U') IS NULL
CREATE TABLE dbo.Items (ItemId uniqueidentifier NOT NULL PRIMARY KEY, ParentItemId uniqueidentifier NOT NULL, NodeTypeId uniqueidentifier NOT NULL,
    Text nvarchar(max) NOT NULL, Description nvarchar(max) NOT NULL, ImageId uniqueidentifier NOT NULL, Private bit NOT NULL, UserId uniqueidentifier NOT NULL)
GO
IF OBJECT_ID(N'dbo.Properties', N'U') IS NULL
CREATE TABLE dbo.Properties (ItemId uniqueidentifier NOT NULL, PropertiesId uniqueidentifier NOT NULL, UserId uniqueidentifier NOT NULL, XmlData nvarchar(max) NOT NULL,
    PRIMARY KEY (ItemId, PropertiesId, UserId))
GO
IF OBJECT_ID(N'dbo.Logs', N'U') IS NULL
CREATE TABLE dbo.Logs (LogId uniqueidentifier NOT NULL PRIMARY KEY, LogType int NOT NULL, ItemId uniqueidentifier NOT NULL, ItemName nvarchar(max) NOT NULL,
    UserId uniqueidentifier NOT NULL, Username nvarchar(256) NOT NULL, Computername nvarchar(256) NOT NULL, Timestamp datetime NOT NULL, Details nvarchar(4000) NOT NULL)

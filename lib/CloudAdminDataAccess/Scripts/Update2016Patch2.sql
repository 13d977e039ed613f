-- Items name the role properties they use or inherit, and can carry the id of their source system.
IF COL_LENGTH(N'dbo.Items', N'PropertiesUsage') IS NULL
ALTER TABLE dbo.Items ADD PropertiesUsage nvarchar(max) NULL
GO
IF COL_LENGTH(N'dbo.Items', N'ExternalId') IS NULL
ALTER TABLE dbo.Items ADD ExternalId nvarchar(450) NOT NULL CONSTRAINT DF_Items_ExternalId DEFAULT N''

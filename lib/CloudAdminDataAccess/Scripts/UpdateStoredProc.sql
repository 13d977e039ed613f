-- The indexes behind the accessor's lookups: children of an item, items by source id, logs by type and time.
IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = N'IX_Items_ParentItemId' AND object_id = OBJECT_ID(N'dbo.Items'))
CREATE INDEX IX_Items_ParentItemId ON dbo.Items (ParentItemId)
GO
IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = N'IX_Items_ExternalId' AND object_id = OBJECT_ID(N'dbo.Items'))
CREATE INDEX IX_Items_ExternalId ON dbo.Items (ExternalId)
GO
IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = N'IX_Logs_LogType_Timestamp' AND object_id = OBJECT_ID(N'dbo.Logs'))
CREATE INDEX IX_Logs_LogType_Timestamp ON dbo.Logs (LogType, Timestamp)

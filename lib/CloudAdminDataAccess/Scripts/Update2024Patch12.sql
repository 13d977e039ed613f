-- Connection log details grew (action type, comment): no length limit.
IF COL_LENGTH(N'dbo.Logs', N'Details') > 0
ALTER TABLE dbo.Logs ALTER COLUMN Details nvarchar(max) NOT NULL

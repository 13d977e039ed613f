-- Users are looked up by name and domain at every sign-in.
IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = N'IX_Users_Username_Domain' AND object_id = OBJECT_ID(N'dbo.Users'))
CREATE INDEX IX_Users_Username_Domain ON dbo.Users (Username, Domain)

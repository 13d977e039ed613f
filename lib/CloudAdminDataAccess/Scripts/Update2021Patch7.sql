-- Two-factor sign-in per user.
IF COL_LENGTH(N'dbo.Users', N'Use2FA') IS NULL
ALTER TABLE dbo.Users ADD Use2FA bit NOT NULL CONSTRAINT DF_Users_Use2FA DEFAULT 0
GO
IF COL_LENGTH(N'dbo.Users', N'SecretKey') IS NULL
ALTER TABLE dbo.Users ADD SecretKey nvarchar(256) NULL

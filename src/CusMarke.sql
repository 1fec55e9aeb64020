-- The CusMarke database: the tables and columns that the SQL in src/ names.
CREATE TABLE [tb_ClientClass] ([ID] INTEGER PRIMARY KEY AUTOINCREMENT, [ClientClass] TEXT);
CREATE TABLE [tb_SearchData] ([ID] INTEGER PRIMARY KEY AUTOINCREMENT, [LinkMan] TEXT, [duty] TEXT, [Name] TEXT, [Industry] TEXT, [Founded] TEXT, [searchtime] DATETIME, [Tel] TEXT, [Mobile] TEXT, [Fax] TEXT, [Email] TEXT, [Address] TEXT, [ClientClassID] INTEGER);
CREATE TABLE [tb_KeyWord] ([ID] INTEGER PRIMARY KEY AUTOINCREMENT, [Keyword] TEXT, [GatherTime] DATETIME, [State] INTEGER DEFAULT 0);
CREATE TABLE [tb_Email] ([ID] INTEGER PRIMARY KEY AUTOINCREMENT, [EmailUseName] TEXT, [EmailType] INTEGER, [EDefault] INTEGER DEFAULT 0, [RandomMark] INTEGER DEFAULT 0);
CREATE TABLE [tb_EmailSendBoxType] ([ID] INTEGER PRIMARY KEY AUTOINCREMENT, [Name] TEXT);
INSERT INTO [tb_EmailSendBoxType]([Name]) VALUES('QQ邮箱');
INSERT INTO [tb_EmailSendBoxType]([Name]) VALUES('163邮箱');
INSERT INTO [tb_EmailSendBoxType]([Name]) VALUES('126邮箱');
INSERT INTO [tb_EmailSendBoxType]([Name]) VALUES('新浪邮箱');
INSERT INTO [tb_EmailSendBoxType]([Name]) VALUES('Gmail');
CREATE TABLE [tbAccurateSearchRecord] ([ID] INTEGER PRIMARY KEY AUTOINCREMENT, [dtTime] DATETIME, [Provinces] TEXT, [cities] TEXT, [Area] TEXT, [address] TEXT, [unit] TEXT, [contact] TEXT, [KeyWords] TEXT, [SousuoCount] INTEGER);
CREATE TABLE [tb_FastSearchRecord] ([ID] INTEGER PRIMARY KEY AUTOINCREMENT, [dtTime] DATETIME, [Keyword] TEXT, [SousuoCount] INTEGER);

-- KingNotes's own database, Daten/briefdaten.mdb (an SQLite file under the Access name; Daten.targets builds it with sqlite3).
-- Clients and ClientDocs are left out: the first client set up in frmSetClient creates them with its own CREATE TABLE.
CREATE TABLE Templates (ID INTEGER, Name TEXT COLLATE NOCASE, Category TEXT COLLATE NOCASE, Description TEXT COLLATE NOCASE,
  FileName TEXT, DocType INTEGER NOT NULL DEFAULT 0, PRIMARY KEY (ID AUTOINCREMENT));
CREATE TABLE Letters (ID INTEGER, CustomerID INTEGER DEFAULT 0, CustomerShortData TEXT, Subject TEXT COLLATE NOCASE,
  Category TEXT COLLATE NOCASE, Description TEXT COLLATE NOCASE, FileName TEXT, Status TEXT DEFAULT '0',
  DateAdd DATETIME, LastUpdate DATETIME, PRIMARY KEY (ID AUTOINCREMENT));
CREATE TABLE Signatures (ID INTEGER, Category TEXT COLLATE NOCASE, Title TEXT COLLATE NOCASE, Content TEXT,
  PRIMARY KEY (ID AUTOINCREMENT));
CREATE TABLE Settings (ID INTEGER, [Section] TEXT COLLATE NOCASE NOT NULL, [Key] TEXT COLLATE NOCASE NOT NULL, [Val] TEXT,
  PRIMARY KEY (ID AUTOINCREMENT), UNIQUE ([Section], [Key]));
INSERT INTO Settings ([Section], [Key], [Val]) VALUES ('Variables', 'CustomerBlock', '[Firma]
[Anrede] [Titel] [Vorname] [Nachname]
[Straße]
[PLZ] [Ort]
[Land]');
INSERT INTO Settings ([Section], [Key], [Val]) VALUES ('Templates', 'AlwaysLoadDefaultTemplate', '0');
INSERT INTO Settings ([Section], [Key], [Val]) VALUES ('Templates', 'DefaultTemplate', '');
INSERT INTO Settings ([Section], [Key], [Val]) VALUES ('Folder', 'Backup', '');

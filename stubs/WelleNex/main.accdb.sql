-- Stand-in for the invoicing program's database of versions 2014 to 2016 (main.accdb, new table names), as KingNotes reads it.
CREATE TABLE Customer (ID INTEGER PRIMARY KEY AUTOINCREMENT, Nummer TEXT COLLATE NOCASE, Firma TEXT COLLATE NOCASE,
  Titel TEXT COLLATE NOCASE, Kontaktperson TEXT COLLATE NOCASE, Straße TEXT COLLATE NOCASE, PLZ TEXT COLLATE NOCASE,
  Ort TEXT COLLATE NOCASE, Land TEXT COLLATE NOCASE, Gruppe TEXT COLLATE NOCASE, Email TEXT COLLATE NOCASE,
  Anrede TEXT COLLATE NOCASE, Nachname TEXT COLLATE NOCASE, Vorname TEXT COLLATE NOCASE, TelefonFirma TEXT, Telefax TEXT,
  TelefonPrivat TEXT, TelefonMobil TEXT, Homepage TEXT, SteuerNr TEXT, UID TEXT, LieferAdresse TEXT, Kommentar TEXT);
CREATE TABLE Distributor (ID INTEGER PRIMARY KEY AUTOINCREMENT, Name TEXT COLLATE NOCASE, Straße TEXT COLLATE NOCASE,
  PLZ TEXT COLLATE NOCASE, Ort TEXT COLLATE NOCASE, Land TEXT COLLATE NOCASE, Email TEXT COLLATE NOCASE,
  KontaktpersonName TEXT COLLATE NOCASE, TelefonFirma TEXT, Telefax TEXT, Homepage TEXT);
CREATE TABLE Product (ID INTEGER PRIMARY KEY AUTOINCREMENT, Name TEXT COLLATE NOCASE);
CREATE TABLE DokumentRechnung (ID INTEGER PRIMARY KEY AUTOINCREMENT, ID_Customer INTEGER, Status INTEGER);
CREATE TABLE DokumentRechnungPosition (ID INTEGER PRIMARY KEY AUTOINCREMENT, ID_DokumentRechnung INTEGER, Artikelname TEXT COLLATE NOCASE);

INSERT INTO Customer (Nummer, Firma, Titel, Kontaktperson, Straße, PLZ, Ort, Land, Gruppe, Email, Anrede, Nachname, Vorname,
  TelefonFirma, Telefax, TelefonPrivat, TelefonMobil, Homepage, SteuerNr, UID, LieferAdresse, Kommentar) VALUES
 ('K-1001', 'Bäckerei Huber GmbH', '', 'Josef Huber', 'Marienplatz 3', '80331', 'München', 'Deutschland', 'Gastronomie', 'info@baeckerei-huber.example',
  'Herr', 'Huber', 'Josef', '089 1234567', '089 1234568', '', '0170 1112223', 'www.baeckerei-huber.example', '143/123/45678', 'DE123456789', '', 'Stammkunde seit 2009'),
 ('K-1002', '', 'Dr.', '', 'Goethestraße 12', '60313', 'Frankfurt am Main', 'Deutschland', 'Privat', 'anna.schmidt@example.de',
  'Frau', 'Schmidt', 'Anna', '', '', '069 555123', '0151 2223334', '', '', '', '', ''),
 ('K-1003', 'Maier & Söhne KG', '', 'Klaus Maier', 'Industriestraße 45', '70565', 'Stuttgart', 'Deutschland', 'Handwerk', 'kontakt@maier-soehne.example',
  'Firma', 'Maier', 'Klaus', '0711 7654321', '0711 7654322', '', '', 'www.maier-soehne.example', '99/555/12345', 'DE987654321', 'Lager: Hafenweg 2, 70565 Stuttgart', ''),
 ('K-1004', '', '', '', 'Lindenweg 7', '01067', 'Dresden', 'Deutschland', 'Privat', 'thomas.mueller@example.de',
  'Herr', 'Müller', 'Thomas', '', '', '0351 889900', '', '', '', '', '', 'Zahlt bar'),
 ('K-1005', 'Alpenblick Hotel GmbH', 'Mag.', 'Eva Gruber', 'Seestraße 1', '6020', 'Innsbruck', 'Österreich', 'Gastronomie', 'rezeption@alpenblick.example',
  'Frau', 'Gruber', 'Eva', '+43 512 123456', '', '', '', 'www.alpenblick.example', '', 'ATU12345678', '', '');

INSERT INTO Distributor (Name, Straße, PLZ, Ort, Land, Email, KontaktpersonName, TelefonFirma, Telefax, Homepage) VALUES
 ('Papier Schulz GmbH', 'Hafenstraße 20', '20457', 'Hamburg', 'Deutschland', 'vertrieb@papier-schulz.example', 'Petra Schulz', '040 987654', '040 987655', 'www.papier-schulz.example'),
 ('Bürotechnik Wagner', 'Kaiserstraße 8', '76133', 'Karlsruhe', 'Deutschland', 'info@buerotechnik-wagner.example', 'Martin Wagner', '0721 334455', '', 'www.buerotechnik-wagner.example'),
 ('Softwarehaus Nord AG', 'Am Wall 101', '28195', 'Bremen', 'Deutschland', 'sales@softwarehaus-nord.example', 'Jens Petersen', '0421 667788', '0421 667789', 'www.softwarehaus-nord.example');

INSERT INTO Product (Name) VALUES ('Beratung (Stunde)'), ('Software-Wartung'), ('Druckerpapier A4');

-- Status 2 is a cancelled invoice, left out of the product search.
INSERT INTO DokumentRechnung (ID_Customer, Status) VALUES (1, 1), (3, 1), (2, 2), (5, 0);
INSERT INTO DokumentRechnungPosition (ID_DokumentRechnung, Artikelname) VALUES (1, 'Druckerpapier A4'), (1, 'Beratung (Stunde)'),
 (2, 'Software-Wartung'), (3, 'Druckerpapier A4'), (4, 'Beratung (Stunde)');

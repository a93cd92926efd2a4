-- Stand-in for the invoicing program's database of versions before 2014 (main.mdb, old table names), as KingNotes reads it.
CREATE TABLE Customers (ID INTEGER PRIMARY KEY AUTOINCREMENT, Nummer TEXT COLLATE NOCASE, Firma TEXT COLLATE NOCASE,
  Titel TEXT COLLATE NOCASE, Kontaktperson TEXT COLLATE NOCASE, Straße TEXT COLLATE NOCASE, PLZ TEXT COLLATE NOCASE,
  Ort TEXT COLLATE NOCASE, Land TEXT COLLATE NOCASE, Telefon TEXT, Telefax TEXT, Telefon1 TEXT, Telefon2 TEXT,
  Email TEXT COLLATE NOCASE, Homepage TEXT, Kommentar TEXT, Anrede TEXT COLLATE NOCASE, UID TEXT, Gruppe TEXT COLLATE NOCASE,
  SteuerNr TEXT, LieferAdresse TEXT, Nachname TEXT COLLATE NOCASE, Vorname TEXT COLLATE NOCASE, PayConditions TEXT);
CREATE TABLE Distributors (ID INTEGER PRIMARY KEY AUTOINCREMENT, CompanyName TEXT COLLATE NOCASE, Address TEXT COLLATE NOCASE,
  ZIP TEXT COLLATE NOCASE, City TEXT COLLATE NOCASE, Country TEXT COLLATE NOCASE, Email TEXT COLLATE NOCASE,
  ContactName TEXT COLLATE NOCASE, Phone TEXT, Fax TEXT, Homepage TEXT);
CREATE TABLE Products (ID INTEGER PRIMARY KEY AUTOINCREMENT, Name TEXT COLLATE NOCASE);
CREATE TABLE Invoices (ID INTEGER PRIMARY KEY AUTOINCREMENT, KundeID INTEGER, Stat TEXT);
CREATE TABLE InRptDetails (ID INTEGER PRIMARY KEY AUTOINCREMENT, REID INTEGER, Artikel TEXT COLLATE NOCASE);

INSERT INTO Customers (Nummer, Firma, Titel, Kontaktperson, Straße, PLZ, Ort, Land, Telefon, Telefax, Telefon1, Telefon2, Email, Homepage,
  Kommentar, Anrede, UID, Gruppe, SteuerNr, LieferAdresse, Nachname, Vorname, PayConditions) VALUES
 ('K-1001', 'Bäckerei Huber GmbH', '', 'Josef Huber', 'Marienplatz 3', '80331', 'München', 'Deutschland', '089 1234567', '089 1234568', '', '0170 1112223',
  'info@baeckerei-huber.example', 'www.baeckerei-huber.example', 'Stammkunde seit 2009', 'Herr', 'DE123456789', 'Gastronomie', '143/123/45678', '', 'Huber', 'Josef', '14 Tage netto'),
 ('K-1002', '', 'Dr.', '', 'Goethestraße 12', '60313', 'Frankfurt am Main', 'Deutschland', '', '', '069 555123', '0151 2223334',
  'anna.schmidt@example.de', '', '', 'Frau', '', 'Privat', '', '', 'Schmidt', 'Anna', 'sofort'),
 ('K-1003', 'Maier & Söhne KG', '', 'Klaus Maier', 'Industriestraße 45', '70565', 'Stuttgart', 'Deutschland', '0711 7654321', '0711 7654322', '', '',
  'kontakt@maier-soehne.example', 'www.maier-soehne.example', '', 'Firma', 'DE987654321', 'Handwerk', '99/555/12345', 'Lager: Hafenweg 2, 70565 Stuttgart', 'Maier', 'Klaus', '30 Tage netto'),
 ('K-1004', '', '', '', 'Lindenweg 7', '01067', 'Dresden', 'Deutschland', '', '', '0351 889900', '', 'thomas.mueller@example.de', '', 'Zahlt bar', 'Herr', '', 'Privat', '', '', 'Müller', 'Thomas', 'sofort'),
 ('K-1005', 'Alpenblick Hotel GmbH', 'Mag.', 'Eva Gruber', 'Seestraße 1', '6020', 'Innsbruck', 'Österreich', '+43 512 123456', '', '', '',
  'rezeption@alpenblick.example', 'www.alpenblick.example', '', 'Frau', 'ATU12345678', 'Gastronomie', '', '', 'Gruber', 'Eva', '14 Tage 2% Skonto');

INSERT INTO Distributors (CompanyName, Address, ZIP, City, Country, Email, ContactName, Phone, Fax, Homepage) VALUES
 ('Papier Schulz GmbH', 'Hafenstraße 20', '20457', 'Hamburg', 'Deutschland', 'vertrieb@papier-schulz.example', 'Petra Schulz', '040 987654', '040 987655', 'www.papier-schulz.example'),
 ('Bürotechnik Wagner', 'Kaiserstraße 8', '76133', 'Karlsruhe', 'Deutschland', 'info@buerotechnik-wagner.example', 'Martin Wagner', '0721 334455', '', 'www.buerotechnik-wagner.example'),
 ('Softwarehaus Nord AG', 'Am Wall 101', '28195', 'Bremen', 'Deutschland', 'sales@softwarehaus-nord.example', 'Jens Petersen', '0421 667788', '0421 667789', 'www.softwarehaus-nord.example');

INSERT INTO Products (Name) VALUES ('Beratung (Stunde)'), ('Software-Wartung'), ('Druckerpapier A4');

-- Stat '2' is a cancelled invoice, left out of the product search.
INSERT INTO Invoices (KundeID, Stat) VALUES (1, '1'), (3, '1'), (2, '2'), (5, '0');
INSERT INTO InRptDetails (REID, Artikel) VALUES (1, 'Druckerpapier A4'), (1, 'Beratung (Stunde)'), (2, 'Software-Wartung'),
 (3, 'Druckerpapier A4'), (4, 'Beratung (Stunde)');

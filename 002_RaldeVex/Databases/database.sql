-- Main database (Databases/database.db): brands, colours, toner codes with their RGB colour, VOC,
-- density and wax value. LandeDexCodes is the name the program also reads GreenLineCodes by.
CREATE TABLE info (data TEXT);
INSERT INTO info VALUES ('2026-11-01');

CREATE TABLE Brand (Naam TEXT, Merkcode TEXT);
INSERT INTO Brand VALUES ('AUDI', 'AUDI'), ('BMW', 'BMW'), ('FORD', 'FORD'), ('VOLKSWAGEN', 'VW');

CREATE TABLE Color (ColorID INTEGER, Brandcode TEXT, Region TEXT, Colorcode TEXT, Name TEXT, Year TEXT, Remark TEXT, Use TEXT);
INSERT INTO Color VALUES (1, 'AUDI', '0', 'LY9B', 'BRILLIANTSCHWARZ', '1990/2026', '', '1');

.read Databases/codes.sql

CREATE TABLE MixRGB (Mixing TEXT, Color TEXT, VOC REAL);
INSERT INTO MixRGB VALUES
 ('005 GL', '235|235|230', 720), ('006 GL', '230|230|225', 720), ('101 GL1', '250|250|250', 610),
 ('503 GL', '20|40|160', 640), ('835 GL', '200|30|40', 650), ('850 GL', '230|200|20', 630),
 ('870 GL', '15|15|15', 600), ('100 GL', '245|245|245', 420);

CREATE TABLE Density (Color TEXT, D REAL, DUrki REAL);
INSERT INTO Density VALUES
 ('005 GL', 0.95, 0.96), ('006 GL', 0.96, 0.97), ('101 GL1', 1.32, 1.30), ('503 GL', 1.02, 1.03),
 ('835 GL', 1.05, 1.06), ('850 GL', 1.10, 1.11), ('870 GL', 1.00, 1.01), ('konwerter 2:1', 0.98, 0.98),
 ('reducer', 0.91, 0.91), ('100 GL', 1.25, 1.25);

-- aaa is the toner's wax value, text with a decimal comma, by the toner's LandeDex code.
CREATE TABLE Mixingcolor (Code1 TEXT, aaa TEXT);
INSERT INTO Mixingcolor VALUES
 ('005 GL', '1'), ('006 GL', '1'), ('101 GL', '0,012'), ('503 GL', '0,018'), ('835 GL', '0,01'),
 ('850 GL', '0,012'), ('870 GL', '0'), ('100 GL', '1');

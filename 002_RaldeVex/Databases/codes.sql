-- The toner codes, in both databases: Code1 is the toner, GreenLineCode its code in the program.
CREATE TABLE GreenLineCodes (System TEXT, Code1 TEXT, GreenLineCode TEXT, AcrylicLogicarCode TEXT, LowVocCode TEXT);
CREATE VIEW LandeDexCodes AS SELECT *, GreenLineCode AS LandeDexCode FROM GreenLineCodes;
INSERT INTO GreenLineCodes VALUES
 ('CP99', '005 GL', '005 GL', '80-87', '8LV-87'),
 ('CP99', '006 GL', '006 GL', '80-98', '8LV-98'),
 ('CP99', '101 GL1', '101 GL', '80-00', '8LV-00'),
 ('CP99', '503 GL', '503 GL', '80-05', '8LV-05'),
 ('CP99', '835 GL', '835 GL', '80-33', '8LV-33'),
 ('CP99', '850 GL', '850 GL', '80-50', '8LV-50'),
 ('CP99', '870 GL', '870 GL', '80-70', '8LV-70'),
 ('CP99', 'konwerter 2:1', 'konwerter 2:1', '-', '-'),
 ('CP99', 'reducer', 'reducer', 'reducer', 'reducer'),
 ('CP88', '100 GL', '100 GL', '10-00', '1LV-00');

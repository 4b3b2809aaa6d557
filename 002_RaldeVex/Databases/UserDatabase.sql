-- User database (Databases/UserDatabase.db, copied to $HOME/LandeDex at the first start), at
-- version 7: settings, prices, custom colours, users, orders and the stock and VOC reports.
CREATE TABLE version (id INTEGER PRIMARY KEY, version INTEGER);
INSERT INTO version VALUES (1, 7);

CREATE TABLE Parameters (id INTEGER PRIMARY KEY, port TEXT, baud TEXT, bits TEXT, parity TEXT, weight INTEGER, print TEXT);
INSERT INTO Parameters VALUES (1, '0', '0', '0', '0', 0, '100x54 (mm)');

.read Databases/codes.sql

-- Prices per litre.
CREATE TABLE TonerPrices (Code TEXT, Unit TEXT, Cost REAL, Price REAL, GM REAL, Amount REAL);
INSERT INTO TonerPrices VALUES
 ('005 GL', 'Litr', 20, 30, 0, 0), ('006 GL', 'Litr', 20, 30, 0, 0), ('101 GL1', 'Litr', 30, 45, 0, 0),
 ('503 GL', 'Litr', 60, 90, 0, 0), ('835 GL', 'Litr', 80, 120, 0, 0), ('850 GL', 'Litr', 50, 75, 0, 0),
 ('870 GL', 'Litr', 25, 40, 0, 0), ('konwerter 2:1', 'Litr', 10, 15, 0, 0), ('reducer', 'Litr', 0, 0, 0, 0),
 ('100 GL', 'Litr', 20, 30, 0, 0);
CREATE TABLE TonerPricesLV (Code TEXT, Unit TEXT, Cost REAL, Price REAL, GM REAL, Amount REAL);
INSERT INTO TonerPricesLV SELECT * FROM TonerPrices;

CREATE TABLE CustomColor (ColorID INTEGER PRIMARY KEY AUTOINCREMENT, Brandcode TEXT, Colorcode TEXT, Name TEXT, OtherInfo TEXT, Year TEXT, Remark TEXT, Wax INTEGER DEFAULT 0, Sys TEXT);
CREATE TABLE CustomRecipe (RecipeID INTEGER PRIMARY KEY AUTOINCREMENT, ColorID INTEGER, Quality INTEGER DEFAULT 0, Lead INTEGER DEFAULT 0);
CREATE TABLE CustomRecipeline (RecipeID INTEGER, Line INTEGER, Code TEXT, Weight REAL);

CREATE TABLE Users (id INTEGER PRIMARY KEY AUTOINCREMENT UNIQUE NOT NULL, name VARCHAR(150), password VARCHAR(150), status TINYINT NOT NULL DEFAULT 0);
INSERT INTO Users (id, name, password, status) VALUES (1, 'admin', '', 1);

CREATE TABLE Orders (id INTEGER PRIMARY KEY AUTOINCREMENT UNIQUE NOT NULL, number TEXT, client TEXT, registrationNumber TEXT, status TINYINT NOT NULL DEFAULT 0, user TEXT, created TEXT);
CREATE TABLE OrdersRecipes (id INTEGER PRIMARY KEY AUTOINCREMENT, orderId INTEGER, name TEXT, system TEXT, recipeHistory TEXT, user TEXT, created TEXT);
CREATE TABLE OrdersRecipeline (id INTEGER PRIMARY KEY AUTOINCREMENT, recipeId INTEGER, name TEXT, weight REAL, quantity REAL, difference REAL, price REAL);

-- type 0 is a toner added to stock, any other type a toner taken.
CREATE TABLE StockUpdateReport (id INTEGER PRIMARY KEY AUTOINCREMENT, date TEXT, amount TEXT, amountAfter TEXT, mix TEXT, system TEXT, type INTEGER DEFAULT 0);
CREATE TABLE VOCraport (id INTEGER PRIMARY KEY AUTOINCREMENT, date TEXT, recept TEXT, system TEXT, amount REAL);

CREATE TABLE SuffixTable ([Letter] varchar(10), [RangeFrom] float, [RangeTo] float);
INSERT INTO SuffixTable VALUES ('A', 0, 0), ('B', 0, 0), ('C', 0, 0), ('D', 0, 0), ('E', 0, 0);

-- UPS\ups_shiperdb: UPS lookup tables.
CREATE TABLE Currency(CurrencyCode TEXT,CurrencyName TEXT);
INSERT INTO Currency VALUES ('USD','US Dollar'),('EUR','Euro'),('GBP','Pound Sterling'),('CNY','Yuan Renminbi'),('HKD','Hong Kong Dollar'),('JPY','Yen');
CREATE TABLE DeclarationStatement(id INTEGER PRIMARY KEY,name TEXT,note TEXT);
INSERT INTO DeclarationStatement(name,note) VALUES ('Standard','I hereby certify that the information on this invoice is true and correct.');
CREATE TABLE ShipmentService(id INTEGER PRIMARY KEY,code TEXT,name TEXT);
INSERT INTO ShipmentService(code,name) VALUES ('07','UPS Worldwide Express'),('08','UPS Worldwide Expedited'),('11','UPS Standard'),('65','UPS Worldwide Saver');
CREATE TABLE TermsOfShipment(code TEXT,name TEXT);
INSERT INTO TermsOfShipment VALUES ('CFR','Cost and Freight'),('CIF','Cost Insurance and Freight'),('DDP','Delivered Duty Paid'),('DAP','Delivered at Place'),('EXW','Ex Works'),('FOB','Free On Board');
CREATE TABLE UnitMeasurement(ucode TEXT,uName TEXT);
INSERT INTO UnitMeasurement VALUES ('PCS','Pieces'),('KGS','Kilograms'),('PRS','Pairs'),('SET','Set'),('DOZ','Dozen');
CREATE TABLE packageType(id INTEGER PRIMARY KEY,code TEXT,name TEXT,isStop INTEGER NOT NULL DEFAULT 0);
INSERT INTO packageType(code,name,isStop) VALUES ('01','UPS Letter',0),('02','Customer Supplied Package',0),('03','Tube',0),('04','PAK',0),('21','UPS Express Box',0),('30','Pallet',1);
CREATE TABLE packagecountry(country_cd TEXT,country_name TEXT);
INSERT INTO packagecountry VALUES ('CN','CHINA'),('GB','UNITED KINGDOM'),('US','UNITED STATES OF AMERICA');
CREATE TABLE DHLAddres(countryCode TEXT,countryname TEXT,provincecode TEXT,city TEXT,PostalCodeS TEXT);
INSERT INTO DHLAddres VALUES ('US','UNITED STATES OF AMERICA','NY','NEW YORK','10001'),('CN','CHINA','SH','SHANGHAI','200000');

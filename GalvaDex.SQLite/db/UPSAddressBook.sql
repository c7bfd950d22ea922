-- UPS\UPSAddressBook.db: the UPS address books (shipper, consignee, sold-to).
CREATE TABLE FromAddress([id] integer PRIMARY KEY,[Code] varchar(100) NOT NULL DEFAULT '',[Name] varchar(50) NOT NULL DEFAULT '',
 [AttentionName] varchar(50) NOT NULL DEFAULT '',[AddressLine1] varchar(100) NOT NULL DEFAULT '',[AddressLine2] varchar(100) NOT NULL DEFAULT '',
 [AddressLine3] varchar(100) NOT NULL DEFAULT '',[Phone] varchar(50) NOT NULL DEFAULT '',[CountryCode] varchar(5) NOT NULL DEFAULT '',
 [CountryName] varchar(50) NOT NULL DEFAULT '',[StateProvinceCode] varchar(5) NOT NULL DEFAULT '',[City] varchar(50) NOT NULL DEFAULT '',
 [PostalCode] varchar(20) NOT NULL DEFAULT '',[AccountNumber] varchar(6) NOT NULL DEFAULT '',[isStop] bit NOT NULL DEFAULT 0,[Taxid] varchar);
CREATE TABLE ToAddress([id] integer PRIMARY KEY,[Code] varchar(100) NOT NULL DEFAULT '',[Name] varchar(50) NOT NULL DEFAULT '',
 [AttentionName] varchar(50) NOT NULL DEFAULT '',[AddressLine1] varchar(100) NOT NULL DEFAULT '',[AddressLine2] varchar(100) NOT NULL DEFAULT '',
 [AddressLine3] varchar(100) NOT NULL DEFAULT '',[Phone] varchar(50) NOT NULL DEFAULT '',[CountryCode] varchar(5) NOT NULL DEFAULT '',
 [CountryName] varchar(50) NOT NULL DEFAULT '',[StateProvinceCode] varchar(5) NOT NULL DEFAULT '',[City] varchar(50) NOT NULL DEFAULT '',
 [PostalCode] varchar(20) NOT NULL DEFAULT '',[AccountNumber] varchar(6) NOT NULL DEFAULT '',[isStop] bit NOT NULL DEFAULT 0,[Taxid] varchar);
CREATE TABLE SoldToAddress([id] integer PRIMARY KEY,[Code] varchar(100) NOT NULL DEFAULT '',[Name] varchar(50) NOT NULL DEFAULT '',
 [AttentionName] varchar(50) NOT NULL DEFAULT '',[AddressLine1] varchar(100) NOT NULL DEFAULT '',[AddressLine2] varchar(100) NOT NULL DEFAULT '',
 [AddressLine3] varchar(100) NOT NULL DEFAULT '',[Phone] varchar(50) NOT NULL DEFAULT '',[CountryCode] varchar(5) NOT NULL DEFAULT '',
 [CountryName] varchar(50) NOT NULL DEFAULT '',[StateProvinceCode] varchar(5) NOT NULL DEFAULT '',[City] varchar(50) NOT NULL DEFAULT '',
 [PostalCode] varchar(20) NOT NULL DEFAULT '',[AccountNumber] varchar(6) NOT NULL DEFAULT '',[isStop] bit NOT NULL DEFAULT 0,[Taxid] varchar);
INSERT INTO FromAddress(Code,Name,AttentionName,AddressLine1,Phone,CountryCode,City,PostalCode,AccountNumber) VALUES ('S001','Sample Trading Co','Li Lei','1 Century Ave','02112345678','CN','SHANGHAI','200120','A1B2C3');

-- DHL single shipment: sent shipments (LABLE_PRINT) and their invoices, the users' shippers,
-- service classes, blacklists, remote areas, and the picture service's pre-reports with their pictures.
CREATE TABLE IF NOT EXISTS LABLE_PRINT (Id INTEGER PRIMARY KEY AUTOINCREMENT, Shippment_state INTEGER, UserId INTEGER, MesTime TEXT, MesRefer TEXT, SiteID TEXT, Password TEXT, LanguageCode TEXT, PiecesEnabled TEXT, AirwayBillNumber TEXT, Account TEXT, ShippingPaymentType TEXT, DataIdentifier TEXT, DutyPaymentType TEXT, DutyAccountNumber TEXT, Shippment_Man TEXT, Shippment_Company TEXT, Shippment_add1 TEXT, Shippment_add2 TEXT, Shippment_add3 TEXT, Shippment_City TEXT, Shippment_DivisionCode TEXT, Shippment_PostalCode TEXT, Shippment_CountryCode TEXT, Shippment_CountryName TEXT, Shippment_Linkman TEXT, Shippment_PhoneNumber TEXT, Shippment_PhoneExtension TEXT, Shippment_FaxNumber TEXT, Shippment_Telex TEXT, ServiceAreaCode TEXT, FacilityCode TEXT, Shippment_Email_From TEXT, OriginAreaCode TEXT, Shippment_Email_To TEXT, Shippment_Email_cc1 TEXT, Shippment_Email_cc2 TEXT, Shippment_zhongsheng TEXT, Shippment_Email_Subject TEXT, DHLRoutingCode TEXT, FirstLicensePlate TEXT, ProductShortName TEXT, DHLRoutingDataId TEXT, ProductContentCode TEXT, Shippment_Email_ReplyTo TEXT, Shippment_Email_Body TEXT, Commodity_Code TEXT, Commodity_Name TEXT, ReferenceID TEXT, ReferenceType TEXT, InternalServiceCode TEXT, ShipmentDetail_NumberOfPieces INTEGER, ShipmentDetail_CurrencyCode TEXT, ShipmentDetail_Piece_Weight NUMERIC, ShipmentDetail_Piece_Depth NUMERIC, ShipmentDetail_Piece_Width NUMERIC, ShipmentDetail_Piece_Height NUMERIC, ShipmentDetail_PackageType TEXT, ShipmentDetail_Whight NUMERIC, ShipmentDetail_DimensionUnit TEXT, ShipmentDetail_WhightUnit TEXT, ShipmentDetail_GlobalProductCode TEXT, ShipmentDetail_LocalProductCode TEXT, ShipmentDetail_DoorTo TEXT, ShipmentDetail_Date TEXT, ShipmentDetail_Contents TEXT, Shipper_CompanyName TEXT, cctype TEXT, sstatu INTEGER, ShipperID TEXT, Shipper_add1 TEXT, Shipper_add2 TEXT, Shipper_add3 TEXT, Shipper_City TEXT, Shipper_DivsionCode TEXT, Shipper_PostalCode TEXT, Shipper_CountryCode TEXT, Shipper_CountryName TEXT, Shipper_PhoneNumber TEXT, Shipper_Linkman TEXT, DeclaredCurrency TEXT, DeclaredValue TEXT, ShipperEIN TEXT, Shipper_zhousheng TEXT, Shipper_PhoneExtension TEXT, Shipper_FaxNumber TEXT, Shipper_Telex TEXT, Shipper_Email_From TEXT, Shipper_Email_To TEXT, Shipper_Email_cc1 TEXT, Shipper_Email_cc2 TEXT, Shipper_Email_Subject TEXT, Shipper_Email_ReplyTo TEXT, Shipper_Email_Body TEXT, AddDate TEXT, electrInfo TEXT, ReferenceID2 TEXT, ReferenceID3 TEXT, ChinaDesc TEXT, acccat TEXT, cargotype TEXT, fromfrm TEXT, batchInsertIden TEXT, isRemote INTEGER);

CREATE TABLE IF NOT EXISTS invoiceInfo (id INTEGER PRIMARY KEY AUTOINCREMENT, pno TEXT, invoiceNo TEXT, payTerm TEXT, pNote TEXT, ptime TEXT, destiPort TEXT, outType TEXT, tradeTerm TEXT, outCause TEXT, pNotes TEXT, pCurrency TEXT, cPosition TEXT, otherCost NUMERIC, freight_charges NUMERIC, invoiceAmount NUMERIC, labelprintID INTEGER);
CREATE TABLE IF NOT EXISTS invoiceGoods (id INTEGER PRIMARY KEY AUTOINCREMENT, invoiceId INTEGER, code TEXT, describe TEXT, unitType TEXT, packageCount INTEGER, unitCount INTEGER, unitPrice NUMERIC, commodityCode TEXT, unitValue NUMERIC, unitNetWeight NUMERIC, grossWeight NUMERIC, makeCountry TEXT);

-- tb_ShipperID (InfoShipper) of one user.
CREATE TABLE IF NOT EXISTS tb_ShipperID (ShipperID TEXT PRIMARY KEY, uid INTEGER NOT NULL, CompanyName TEXT, Name TEXT, CountryName TEXT, CountryCode TEXT, add1 TEXT, add2 TEXT, add3 TEXT, City TEXT, PostalCode TEXT, Province TEXT, PhoneNumber TEXT, DivsionCode TEXT, FaxNumber TEXT, Email TEXT);

-- Service classes (account classes) a user may ship under, with the DHL account each bills.
CREATE TABLE IF NOT EXISTS dhl_accountclass (id INTEGER PRIMARY KEY, uid INTEGER NOT NULL, classname TEXT NOT NULL, account TEXT NOT NULL, siteid TEXT);
CREATE TABLE IF NOT EXISTS dhl_blacklist (kind TEXT NOT NULL, name TEXT NOT NULL);
CREATE TABLE IF NOT EXISTS dhl_remotearea (ccode TEXT NOT NULL, postfrom TEXT NOT NULL, postto TEXT NOT NULL);

-- The picture service: pre-reports and their pictures (Data: the stored picture).
CREATE TABLE IF NOT EXISTS WxPicturePreReport (Id INTEGER PRIMARY KEY AUTOINCREMENT, BarCode TEXT, Remark TEXT, OperationName TEXT, OperationTime TEXT, QueueTime TEXT, QueueUser TEXT, VoidFlag INTEGER, MakeBillStatus INTEGER, TroublePerReport INTEGER, ChannelType TEXT, Batch TEXT, MakeBilling INTEGER, MakeBillingUser TEXT, MakeBillingTime TEXT, ReceivedGoods INTEGER, IsDaMa INTEGER, NoDaMa INTEGER, NoDaDan INTEGER, icid INTEGER, cemskind TEXT, caddrfrom TEXT, cmname TEXT, cmark TEXT, esscharge NUMERIC, irid INTEGER, FromMaking INTEGER, FromStatus INTEGER, NoFromMake INTEGER, sender_account TEXT);
CREATE TABLE IF NOT EXISTS WxPicturePerReportImage (Id INTEGER PRIMARY KEY AUTOINCREMENT, ReportId INTEGER NOT NULL, BarCode TEXT, FilePath TEXT, FileName TEXT, FilePathName TEXT, ThumbFilePathName TEXT, VoidFlag INTEGER DEFAULT 0, Data BLOB);

INSERT OR IGNORE INTO dhl_accountclass (id, uid, classname, account, siteid) VALUES
 (4101, 809, 'DHL特快-普货', '950000001', 'site01'),
 (4102, 809, 'DHL经济-大货', '950000002', 'site01'),
 (4103, 810, 'DHL特快-普货', '950000001', 'site01');

INSERT OR IGNORE INTO tb_ShipperID (ShipperID, uid, CompanyName, Name, CountryName, CountryCode, add1, add2, City, PostalCode, Province, PhoneNumber, DivsionCode) VALUES
 ('SH809-001', 809, 'SAMPLE TRADING CO LTD', 'ZHANG SAN', 'CHINA', 'CN', 'NO 1 SAMPLE ROAD', 'PUDONG', 'SHANGHAI', '200120', 'SHANGHAI', '021-55550101', 'SH'),
 ('SH810-001', 810, 'SAMPLE TRADING CO LTD', 'LI SI', 'CHINA', 'CN', 'NO 1 SAMPLE ROAD', 'PUDONG', 'SHANGHAI', '200120', 'SHANGHAI', '021-55550102', 'SH');

INSERT INTO dhl_blacklist (kind, name) VALUES ('shipper', 'BLACK TRADING LTD'), ('consignee', 'FORBIDDEN IMPORTS INC');
INSERT INTO dhl_remotearea (ccode, postfrom, postto) VALUES ('US', '99501', '99950'), ('GB', 'HS1', 'HS9');

-- Three DHL pre-reports waiting to be shipped by picture; their pictures are drawn from these fields
-- the first time they are asked for, then kept in Data.
INSERT OR IGNORE INTO WxPicturePreReport (Id, BarCode, Remark, OperationName, OperationTime, VoidFlag, MakeBillStatus, TroublePerReport, ChannelType, cmname, caddrfrom, cmark, cemskind) VALUES
 (4101, 'WX41010001', 'ACME WIDGETS INC|JOHN SMITH|350 FIFTH AVENUE|NEW YORK|10001|US|212-555-0100', 'user1', '2026-12-01 09:00:00', 0, 0, 0, 'DHL', 'JOHN SMITH', 'SHANGHAI', 'LED LAMPS', 'DHL'),
 (4102, 'WX41020002', 'GLOBEX LTD|MARY JONES|10 DOWNING STREET|LONDON|SW1A 2AA|GB|020-7946-0000', 'user1', '2026-12-01 09:05:00', 0, 0, 0, 'DHL', 'MARY JONES', 'SHANGHAI', 'COTTON SHIRTS', 'DHL'),
 (4103, 'WX41030003', 'INITECH GMBH|HANS MUELLER|FRIEDRICHSTRASSE 100|BERLIN|10117|DE|030-555-0199', 'user1', '2026-12-01 09:10:00', 0, 0, 0, 'DHL', 'HANS MUELLER', 'SHANGHAI', 'TOYS', 'DHL');
INSERT OR IGNORE INTO WxPicturePerReportImage (Id, ReportId, BarCode, FilePath, FileName) VALUES
 (4101, 4101, 'WX41010001', 'pictures/4101', 'WX41010001.png'), (4102, 4101, 'WX41010001', 'pictures/4101', 'WX41010001-invoice.png'),
 (4103, 4102, 'WX41020002', 'pictures/4102', 'WX41020002.png'),
 (4104, 4103, 'WX41030003', 'pictures/4103', 'WX41030003.png');

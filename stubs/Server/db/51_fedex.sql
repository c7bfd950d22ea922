-- FedEx single shipment: services, packagings, shipping and third-party accounts and which user may use
-- them, quantity units, HS codes, the pre-entries (预录) with their goods and packages, sent shipments with their
-- label/invoice, and the scanned-reference allocations (分单) the form fills itself from.
CREATE TABLE IF NOT EXISTS fedExService (Id INTEGER PRIMARY KEY AUTOINCREMENT, Ccode TEXT, Cname TEXT, Ccnname TEXT, Isstop INTEGER DEFAULT 0);
CREATE TABLE IF NOT EXISTS fedExPacking (Id INTEGER PRIMARY KEY AUTOINCREMENT, Ccode TEXT, Cname TEXT, Ccnname TEXT, Isstop INTEGER DEFAULT 0);
CREATE TABLE IF NOT EXISTS fedExAccount (Id INTEGER PRIMARY KEY AUTOINCREMENT, AccountNumber TEXT, MeterNumber TEXT, UserKey TEXT, UserPassworld TEXT, CompanyName TEXT, PersonName TEXT, PhoneNumber TEXT, StreetLine1 TEXT, StreetLine2 TEXT, CountryCode TEXT, StateOrProvinceCode TEXT, City TEXT, PostalCode TEXT, Discount NUMERIC DEFAULT 0, AddDays INTEGER DEFAULT 0, IsStop INTEGER DEFAULT 0, IsDefault INTEGER DEFAULT 0, IsTest INTEGER DEFAULT 0, IsETD INTEGER DEFAULT 0, InvoiceTypeCn TEXT, Pid INTEGER DEFAULT 0, HidePaymentAccount INTEGER DEFAULT 0, is_restful INTEGER DEFAULT 0, client_id TEXT, client_secret TEXT, LoginName TEXT, LoginPassword TEXT, InvoiceType TEXT);
CREATE TABLE IF NOT EXISTS fedExThirdpartAccount (Id INTEGER PRIMARY KEY AUTOINCREMENT, AccountNumber TEXT, CompanyName TEXT, PersonName TEXT, PhoneNumber TEXT, StreetLine1 TEXT, StreetLine2 TEXT, CountryCode TEXT, StateOrProvinceCode TEXT, City TEXT, PostalCode TEXT, IsStop INTEGER DEFAULT 0, Pid INTEGER DEFAULT 0);
-- Who may use what (FedExAccountAuthority). AccountType: 1 service (AccountId = service), 2 packaging under a service
-- (ParentId = service), 5 shipping account under a packaging (ParentId = packaging), 3 payer and 4 duties third-party
-- account under a shipping account (ParentId = account).
CREATE TABLE IF NOT EXISTS FedExAccountAuthority (id INTEGER PRIMARY KEY AUTOINCREMENT, UserId INTEGER, GroupId INTEGER DEFAULT 0, AccountId INTEGER, AccountType INTEGER, ParentId INTEGER DEFAULT 0);
CREATE TABLE IF NOT EXISTS fedExQuantityUnits (id INTEGER PRIMARY KEY AUTOINCREMENT, quCode TEXT, quName TEXT, quCnName TEXT, isStop INTEGER DEFAULT 0);
-- HS codes for IupsUnitMeasurementBLL.GetCommodityCode (columns named as the client reads them).
CREATE TABLE IF NOT EXISTS ups_commodity_code (id INTEGER PRIMARY KEY AUTOINCREMENT, commoditycode TEXT, description TEXT, descriptionZh_CN TEXT);

CREATE TABLE IF NOT EXISTS FedEx_Pre (FedEx_Pre_id INTEGER PRIMARY KEY AUTOINCREMENT, FedEx_Pre_Code TEXT, AddDate DATETIME, deldate DATETIME, userID INTEGER, AccountNumber TEXT, TrackingNumber TEXT, tWeight NUMERIC, tWeightUnits TEXT, discountWeight NUMERIC, PackageCount INTEGER, QuantityUnits TEXT, tCustomsValue NUMERIC, Currency TEXT, dg_content_id TEXT, sPersonName TEXT, sCompanyName TEXT, sPhoneNumber TEXT, sStreetLine1 TEXT, sStreetLine2 TEXT, sCity TEXT, sStateOrProvinceCode TEXT, sPostalCode TEXT, sCountryCode TEXT, rPersonName TEXT, rCompanyName TEXT, rPhoneNumber TEXT, rStreetLine1 TEXT, rStreetLine2 TEXT, rCity TEXT, rStateOrProvinceCode TEXT, rPostalCode TEXT, rCountryCode TEXT, IsResidential INTEGER, TinNumber TEXT, stPersonName TEXT, stCompanyName TEXT, stPhoneNumber TEXT, stStreetLine1 TEXT, stStreetLine2 TEXT, stCity TEXT, stStateOrProvinceCode TEXT, stPostalCode TEXT, stCountryCode TEXT, stIsResidential INTEGER, stTinNumber TEXT, PaymentType TEXT, PaymentAccountNumber TEXT, DutiesPayment TEXT, DutiesPaymentAccountNumber TEXT, Purpose TEXT, ServiceType TEXT, PackagingType TEXT, ReferencesType01 TEXT, References01 TEXT, ReferencesType02 TEXT, References02 TEXT, ShipmentState INTEGER DEFAULT 0, LocalIP TEXT, LocalMAC TEXT, isTest INTEGER, batchInsertIden TEXT, tFreightValue NUMERIC, SpecialInstructions TEXT, DeclarationStatement TEXT);
CREATE TABLE IF NOT EXISTS FedEx_Pre_Commodities (id INTEGER PRIMARY KEY AUTOINCREMENT, FedEx_Pre_id INTEGER, NumberOfPieces TEXT, cDescription TEXT, CountryOfManufacture TEXT, fWeight NUMERIC, Quantity INTEGER, QuantityUnits TEXT, UnitPrice NUMERIC, fAmount NUMERIC, Currency TEXT, HarmonizedCode TEXT);
-- Packages (fedExReceiptPackage) of a pre-entry (FedEx_Pre_id) or of a sent shipment (receipt_id).
CREATE TABLE IF NOT EXISTS fedExReceiptPackage (id INTEGER PRIMARY KEY AUTOINCREMENT, FedEx_Pre_id INTEGER, receipt_id INTEGER, Length INTEGER, Width INTEGER, Height INTEGER);

-- Sent shipments (fedExReceipt), their goods, and the label/invoice the stand-in carrier made.
CREATE TABLE IF NOT EXISTS fedExReceipt (id INTEGER PRIMARY KEY AUTOINCREMENT, AddDate DATETIME, deldate DATETIME, userID INTEGER, AccountNumber TEXT, TrackingNumber TEXT, tWeight NUMERIC, tWeightUnits TEXT, discountweight NUMERIC, PackageCount INTEGER, tCustomsValue NUMERIC, Currency TEXT, sPersonName TEXT, sCompanyName TEXT, sPhoneNumber TEXT, sStreetLine1 TEXT, sStreetLine2 TEXT, sCity TEXT, sStateOrProvinceCode TEXT, sPostalCode TEXT, sCountryCode TEXT, rPersonName TEXT, rCompanyName TEXT, rPhoneNumber TEXT, rStreetLine1 TEXT, rStreetLine2 TEXT, rCity TEXT, rStateOrProvinceCode TEXT, rCountryCode TEXT, rPostalCode TEXT, IsResidential INTEGER, TinNumber TEXT, stPersonName TEXT, stCompanyName TEXT, stPhoneNumber TEXT, stStreetLine1 TEXT, stStreetLine2 TEXT, stCity TEXT, stStateOrProvinceCode TEXT, stPostalCode TEXT, stCountryCode TEXT, stIsResidential TEXT, stTinNumber TEXT, PaymentType TEXT, PaymentAccountNumber TEXT, DutiesPayment TEXT, DutiesPaymentAccountNumber TEXT, Purpose TEXT, ServiceType TEXT, PackagingType TEXT, ReferencesType01 TEXT, References01 TEXT, ReferencesType02 TEXT, References02 TEXT, ShipmentState INTEGER, LocalIP TEXT, LocalMAC TEXT, isTest INTEGER, batchInsertIden TEXT);
CREATE TABLE IF NOT EXISTS fedExReceiptCommodity (id INTEGER PRIMARY KEY AUTOINCREMENT, receipt_id INTEGER, Rid INTEGER, NumberOfPieces TEXT, Description TEXT, CountryOfManufacture TEXT, Weight NUMERIC, DiscountWeight NUMERIC, WeightUnits TEXT, Quantity INTEGER, QuantityUnits TEXT, UnitPrice NUMERIC, UnitPriceCurrency TEXT, Amount NUMERIC, Currency TEXT, HarmonizedCode TEXT);
CREATE TABLE IF NOT EXISTS fedExLabel (id INTEGER PRIMARY KEY AUTOINCREMENT, receipt_id INTEGER, TrackingNumber TEXT, cTrackingNumber TEXT, SequenceNumber INTEGER, LabelType TEXT, Label BLOB, IsError INTEGER DEFAULT 0, ErrInfo TEXT);
CREATE TABLE IF NOT EXISTS fedExInvoice (receipt_id INTEGER PRIMARY KEY, TrackingNumber TEXT, InvoiceType TEXT, Invoice BLOB);

-- Scanned references waiting to be shipped (FenDanInfo), per carrier (source: FEDEX, DHL, ...).
CREATE TABLE IF NOT EXISTS FenDanInfo (id INTEGER PRIMARY KEY AUTOINCREMENT, source TEXT, userId TEXT, ReferenceID TEXT, AccountNumber TEXT, classname TEXT, FaccountNumber TEXT, ccode TEXT, cpostcode TEXT, iitem TEXT, fweight TEXT, tariff INTEGER, iprice TEXT, cmoney TEXT, nitemtype INTEGER, cby2 TEXT, ccity TEXT, cprovince TEXT, cgoods TEXT, cgoodsa TEXT, creceiver TEXT, cunitname TEXT, cphone TEXT, caddr TEXT, print INTEGER, outinfo TEXT, invstate INTEGER, New_reference TEXT, servicetype TEXT, packagingtype TEXT, paymenttype TEXT, dutiespayment TEXT, dutiesaccount TEXT, deliverytype INTEGER, isfreight INTEGER, fclass INTEGER, tweight TEXT, product_code TEXT, channel_code TEXT, c_code TEXT, isdefaultshipper INTEGER, unit TEXT, out_irid INTEGER, UseCustomerInvoice INTEGER, saturday_Delivery INTEGER);

INSERT OR IGNORE INTO fedExService (Id, Ccode, Cname, Ccnname, Isstop) VALUES
 (1, 'INTERNATIONAL_PRIORITY', 'FedEx International Priority', '国际优先', 0),
 (2, 'INTERNATIONAL_ECONOMY', 'FedEx International Economy', '国际经济', 0),
 (3, 'INTERNATIONAL_FIRST', 'FedEx International First', '国际首选', 1);
INSERT OR IGNORE INTO fedExPacking (Id, Ccode, Cname, Ccnname, Isstop) VALUES
 (1, 'YOUR_PACKAGING', 'Your Packaging', '自备包装', 0),
 (2, 'FEDEX_ENVELOPE', 'FedEx Envelope', '联邦文件袋', 0),
 (3, 'FEDEX_PAK', 'FedEx Pak', '联邦快递袋', 0);
INSERT OR IGNORE INTO fedExAccount (Id, AccountNumber, MeterNumber, UserKey, UserPassworld, CompanyName, PersonName, PhoneNumber, StreetLine1, StreetLine2, CountryCode, StateOrProvinceCode, City, PostalCode, IsDefault, IsTest, IsETD, InvoiceType) VALUES
 (1, '510087020', '118001', 'KEY1', 'PWD1', 'SAMPLE LOGISTICS SDN BHD', 'TAN AH KOW', '0355550101', 'LOT 5 JALAN SAMPLE', 'SEKSYEN 15', 'MY', 'SL', 'SHAH ALAM', '40000', 1, 1, 1, 'PRO_FORMA_INVOICE'),
 (2, '510087021', '118002', 'KEY2', 'PWD2', 'SAMPLE TRADING CO LTD', 'ZHANG SAN', '02155550101', 'NO 1 SAMPLE ROAD', 'PUDONG', 'CN', 'SH', 'SHANGHAI', '200120', 0, 0, 1, 'COMMERCIAL_INVOICE');
INSERT OR IGNORE INTO fedExThirdpartAccount (Id, AccountNumber, CompanyName, PersonName, PhoneNumber, StreetLine1, CountryCode, City, PostalCode, IsStop, Pid) VALUES
 (1, '630011001', 'PAYER ONE LTD', 'PAUL PAYER', '2125550100', '1 PAYER PLAZA', 'US', 'NEW YORK', '10001', 0, 0),
 (2, '630011002', 'DUTY AGENT INC', 'DORA DUTY', '3105550100', '2 DUTY AVE', 'US', 'LOS ANGELES', '90001', 0, 0);
INSERT OR IGNORE INTO FedExAccountAuthority (id, UserId, AccountId, AccountType, ParentId) VALUES
 (5101, 809, 1, 1, 0), (5102, 809, 2, 1, 0), (5103, 809, 1, 2, 1), (5104, 809, 3, 2, 1), (5105, 809, 1, 2, 2),
 (5106, 809, 1, 5, 1), (5107, 809, 2, 5, 1), (5108, 809, 1, 5, 3),
 (5110, 809, 1, 3, 1), (5111, 809, 2, 4, 1),
 (5121, 810, 1, 1, 0), (5122, 810, 1, 2, 1), (5123, 810, 1, 5, 1), (5124, 810, 1, 3, 1), (5125, 810, 2, 4, 1);
INSERT OR IGNORE INTO fedExQuantityUnits (id, quCode, quName, quCnName, isStop) VALUES
 (1, 'PCS', 'Pieces', '件', 0), (2, 'DOZ', 'Dozen', '打', 0), (3, 'KG', 'Kilograms', '千克', 0), (4, 'SET', 'Set', '套', 0), (5, 'PR', 'Pair', '双', 0);
INSERT OR IGNORE INTO ups_commodity_code (id, commoditycode, description, descriptionZh_CN) VALUES
 (1, '6109100000', 'T-SHIRTS OF COTTON, KNITTED', '棉制针织T恤衫'),
 (2, '6110200000', 'SWEATERS OF COTTON, KNITTED', '棉制针织套头衫'),
 (3, '6203420000', 'TROUSERS OF COTTON FOR MEN', '棉制男裤'),
 (4, '8471300000', 'PORTABLE COMPUTERS (LAPTOPS)', '便携式电脑'),
 (5, '8517120000', 'MOBILE TELEPHONES', '手机'),
 (6, '6402990000', 'FOOTWEAR WITH RUBBER SOLES', '橡胶底鞋'),
 (7, '4202920000', 'BAGS WITH OUTER SURFACE OF TEXTILE', '纺织面料包');
INSERT OR IGNORE INTO FenDanInfo (id, source, userId, ReferenceID, AccountNumber, classname, FaccountNumber, iitem, fweight, iprice, cby2, creceiver, cunitname, cphone, caddr, outinfo, servicetype, packagingtype, paymenttype, dutiespayment, dutiesaccount) VALUES
 (5101, 'FEDEX', '809', 'FX1001', '510087020', 'FedEx国际优先', '', '2', '3.5', '120', '无电池', 'JOHN SMITH', 'ACME IMPORTS LLC', '2125550123', '350 FIFTH AVENUE SUITE 5000 EMPIRE STATE BUILDING', '分单成功 FX1001', 'INTERNATIONAL_PRIORITY', 'YOUR_PACKAGING', '发件人', '收件人', ''),
 (5102, 'FEDEX', '810', 'FX2001', '510087020', 'FedEx国际优先', '', '1', '1.2', '45', '无电池', 'MARY MAJOR', 'MAJOR GOODS INC', '3105550188', '100 OCEAN AVE', '分单成功 FX2001', 'INTERNATIONAL_PRIORITY', 'YOUR_PACKAGING', '发件人', '收件人', '');

-- Menu: FedEx制单 (31) is seeded in 20_seed.sql. 123 is the permission the FedEx form checks for its picture dock
-- (图片制单); the admin's role has it.
INSERT OR IGNORE INTO tb_Function (ID, PID, Name, ControlID, Module, Description, sort_id, IsDisplay) VALUES
 (123, 30, 'FedEx图片制单', 'FedExPicture', NULL, NULL, 99, 0);
INSERT OR IGNORE INTO tb_role_function (role_id, function_id) VALUES (1, 123);

-- The system address book (Sys_Address_Book): AddressType 1 sender, 2 recipient ("系统收件人" on the FedEx form).
CREATE TABLE IF NOT EXISTS Sys_Address_Book (Sys_Address_Book_Id INTEGER PRIMARY KEY AUTOINCREMENT, AddressType INTEGER, Company TEXT, Person TEXT, Phone TEXT, Address1 TEXT, Address2 TEXT, CountryCode TEXT, Province TEXT, City TEXT, PostCode TEXT, AddDate DATETIME);
INSERT OR IGNORE INTO Sys_Address_Book (Sys_Address_Book_Id, AddressType, Company, Person, Phone, Address1, Address2, CountryCode, Province, City, PostCode, AddDate) VALUES
 (5101, 2, 'NORTHWIND TRADERS INC', 'Nancy Davolio', '2065550101', '507 20th Ave E', 'Apt 2A', 'us', 'wa', 'seattle', '98122', '2024-01-05 10:00:00'),
 (5102, 2, 'MAPLE LEAF IMPORTS LTD', 'Andrew Fuller', '4165550102', '100 King St W', 'Suite 200', 'ca', 'on', 'toronto', 'M5X 1A9', '2024-01-05 10:00:00'),
 (5103, 1, 'SAMPLE LOGISTICS SDN BHD', 'Tan Ah Kow', '0355550101', 'Lot 5 Jalan Sample', '', 'my', 'sl', 'shah alam', '40000', '2024-01-05 10:00:00');

-- A picture waiting to be shipped by FedEx (the FedEx form's picture dock, channel "Fedex"): its barcode is the
-- scanned reference FX1001 above.
INSERT OR IGNORE INTO WxPicturePreReport (Id, BarCode, Remark, OperationName, OperationTime, VoidFlag, MakeBillStatus, TroublePerReport, ChannelType, cmname, caddrfrom, cmark, cemskind) VALUES
 (5101, 'FX1001', 'ACME IMPORTS LLC|JOHN SMITH|350 FIFTH AVENUE SUITE 5000|NEW YORK|10118|US|212-555-0123', 'admin', '2026-12-01 10:00:00', 0, 0, 0, 'Fedex', 'JOHN SMITH', 'SHAH ALAM', 'COTTON T-SHIRTS', 'FEDEX');
INSERT INTO WxPicturePerReportImage (ReportId, BarCode, FilePath, FileName)
 SELECT 5101, 'FX1001', 'pictures/5101', 'FX1001.png' WHERE NOT EXISTS (SELECT 1 FROM WxPicturePerReportImage WHERE ReportId = 5101);

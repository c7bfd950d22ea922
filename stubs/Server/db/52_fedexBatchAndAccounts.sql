-- FedEx batch shipments, FedEx accounts / account groups / third-party accounts, UPS history query.
-- The FedEx accounts and third-party accounts are the tables of 51_fedex.sql; here the account groups, the UPS
-- package labels (a package's tracking number -> its shipment's IdentificationNumber) and the UPS shipment history
-- (VW_UPS_History, with the columns of its model).
CREATE TABLE IF NOT EXISTS FedEx_AccountGroup (FedEx_AccountGroup_id INTEGER PRIMARY KEY AUTOINCREMENT, FedExGroupCode TEXT, FedExDescription TEXT, IsStop INTEGER DEFAULT 0, Cby1 TEXT, Cby2 TEXT, Cby3 TEXT);
CREATE TABLE IF NOT EXISTS UpsLabel (id INTEGER PRIMARY KEY AUTOINCREMENT, IdentificationNumber TEXT, TrackingNumber TEXT, label TEXT, labelType TEXT, isUpLoad INTEGER DEFAULT 0);
CREATE TABLE IF NOT EXISTS VW_UPS_History (id INTEGER PRIMARY KEY, IdentificationNumber TEXT, Userid INTEGER, UserName TEXT, AccountNumber TEXT, ServiceCode TEXT, ServiceName TEXT, PackageCode TEXT, PackageName TEXT, Creadate DATETIME, Description TEXT, PackageNum INTEGER, PackageWeight NUMERIC, UOM TEXT, TransportationType INTEGER, TransportationTypeCn TEXT, DutiesType INTEGER, DutiesTypeCn TEXT, ReferenceType01 TEXT, ReferenceNumber01 TEXT, ReferenceType02 TEXT, ReferenceNumber02 TEXT, Deldate DATETIME, ShipmentState INTEGER, LocalIP TEXT, LocalMAC TEXT, ShipmentID TEXT, TrackStade TEXT, batchInsertIden TEXT, LabelType TEXT, isFreight INTEGER, IsLTL INTEGER, LTLServiceCode TEXT, TransportationCharges NUMERIC, ServiceOptionsCharges NUMERIC, TotalCharges NUMERIC, NegotiatedRateCharges NUMERIC, GrossCharge NUMERIC, DiscountAmount NUMERIC, DiscountPercentage NUMERIC, NetCharge NUMERIC, CurrencyCode TEXT, IsEDI INTEGER, is_remote_area INTEGER, IsTest INTEGER, IsVerification INTEGER, S_Name TEXT, S_AttentionName TEXT, S_Phone TEXT, S_AddressLine1 TEXT, S_AddressLine2 TEXT, S_AddressLine3 TEXT, S_CountryCode TEXT, S_StateProvinceCode TEXT, S_City TEXT, S_PostalCode TEXT, S_AccountNumber TEXT, S_EMailAddress TEXT, S_Taxid TEXT, S_IsRemote INTEGER, S_IsResidential INTEGER, R_Name TEXT, R_AttentionName TEXT, R_Phone TEXT, R_AddressLine1 TEXT, R_AddressLine2 TEXT, R_AddressLine3 TEXT, R_CountryCode TEXT, R_StateProvinceCode TEXT, R_City TEXT, R_PostalCode TEXT, R_AccountNumber TEXT, R_EMailAddress TEXT, R_Taxid TEXT, R_IsRemote INTEGER, R_IsResidential INTEGER, T_AccountNumber TEXT, T_CountryCode TEXT, D_AccountNumber TEXT, D_CountryCode TEXT, IsInvoice INTEGER, CurrencyCode_R TEXT, DeclarationStatement TEXT, TermsOfShipment TEXT, ReasonForExport TEXT, DiscountCharges NUMERIC, Freight NUMERIC, Insurance NUMERIC, OtherCharges NUMERIC, Otherdescription TEXT, DeclaredValue NUMERIC, Inv_id INTEGER, ShipmentStateCn TEXT, DimWeight NUMERIC, FreightClass TEXT, IsResidential INTEGER, Comments TEXT, SpecialException INTEGER, DeliveryConfirm TEXT, FilePath TEXT, SoldToCompanyName TEXT);

INSERT OR IGNORE INTO FedEx_AccountGroup (FedEx_AccountGroup_id, FedExGroupCode, FedExDescription, IsStop) VALUES
 (5201, 'GROUP-A', '华东客户账号组', 0);
INSERT OR IGNORE INTO UpsLabel (id, IdentificationNumber, TrackingNumber, labelType, isUpLoad) VALUES
 (5201, '1Z999AA10123456784', '1Z999AA10123456784', 'GIF', 1),
 (5202, '1Z999AA10123456784', '1Z999AA10123456793', 'GIF', 1),
 (5203, '1Z999AA10123456784', '1Z999AA10123456800', 'GIF', 1);
-- Four shipments in March (one deleted, one test data) and 24 in April (a second page of 20).
INSERT OR IGNORE INTO VW_UPS_History (id, IdentificationNumber, Userid, UserName, AccountNumber, ServiceCode, ServiceName, PackageCode, PackageName, Creadate, PackageNum, PackageWeight, UOM, ReferenceNumber01, ShipmentState, ShipmentStateCn, IsTest, S_Name, S_CountryCode, R_Name, R_AttentionName, R_Phone, R_AddressLine1, R_CountryCode, R_StateProvinceCode, R_City, R_PostalCode, CurrencyCode, TotalCharges) VALUES
 (5201, '1Z999AA10123456784', 809, 'admin', 'A1B2C3', '65', 'UPS Saver', '02', 'Package', '2026-03-05 10:00:00', 3, 12.5, 'KGS', 'REF-1', 1, '正常', 0, 'SAMPLE LOGISTICS', 'CN', 'O''NEIL TRADING', 'PAT O''NEIL', '2125550188', '1 HUDSON YARDS', 'US', 'NY', 'NEW YORK', '10001', 'USD', 88.5),
 (5202, '1Z999AA10123456810', 810, 'user1', 'A1B2C3', '65', 'UPS Saver', '02', 'Package', '2026-03-06 11:00:00', 1, 2.3, 'KGS', 'REF-2', 1, '正常', 0, 'SAMPLE LOGISTICS', 'CN', 'MAPLE LEAF IMPORTS LTD', 'ANDREW FULLER', '4165550102', '100 KING ST W', 'CA', 'ON', 'TORONTO', 'M5X 1A9', 'USD', 41.2),
 (5203, '1Z999AA10123456827', 809, 'admin', 'A1B2C3', '11', 'UPS Standard', '02', 'Package', '2026-03-07 09:30:00', 2, 8, 'KGS', 'REF-3', 0, '已删除', 0, 'SAMPLE LOGISTICS', 'CN', 'BERLIN HANDEL GMBH', 'HANS MEIER', '030555010', 'UNTER DEN LINDEN 1', 'DE', 'BE', 'BERLIN', '10117', 'USD', 60),
 (5204, '1Z999AA10123456836', 809, 'admin', 'A1B2C3', '65', 'UPS Saver', '02', 'Package', '2026-03-08 15:00:00', 1, 1, 'KGS', 'REF-4', 1, '正常', 1, 'SAMPLE LOGISTICS', 'CN', 'TEST RECEIVER', 'TEST', '000', 'TEST ROAD', 'US', 'CA', 'LOS ANGELES', '90001', 'USD', 0);
WITH RECURSIVE n(i) AS (SELECT 1 UNION ALL SELECT i + 1 FROM n WHERE i < 24)
INSERT OR IGNORE INTO VW_UPS_History (id, IdentificationNumber, Userid, UserName, AccountNumber, ServiceCode, ServiceName, PackageCode, PackageName, Creadate, PackageNum, PackageWeight, UOM, ReferenceNumber01, ShipmentState, ShipmentStateCn, IsTest, S_Name, S_CountryCode, R_Name, R_AttentionName, R_Phone, R_AddressLine1, R_CountryCode, R_StateProvinceCode, R_City, R_PostalCode, CurrencyCode, TotalCharges)
SELECT 5210 + i, printf('1Z999AA1012345%04d', 7000 + i), 809, 'admin', 'A1B2C3', '65', 'UPS Saver', '02', 'Package', printf('2026-04-%02d 10:00:00', i), 1, 0.5 * i, 'KGS',
 printf('APR-%02d', i), 1, '正常', 0, 'SAMPLE LOGISTICS', 'CN', printf('APRIL CUSTOMER %02d', i), 'JOHN SMITH', '2125550123', '350 FIFTH AVENUE', 'US', 'NY', 'NEW YORK', '10118', 'USD', 20 + i FROM n;

-- Menu: FedEx批量制单 (32) and FedEx第三方账号 (41) are seeded in 20_seed.sql. The list screens that open the account
-- and group dialogs and the UPS history list that opens the criteria dialog are not in the tree: their hosts are.
INSERT OR IGNORE INTO tb_Function (ID, PID, Name, ControlID, Module, Description, sort_id, IsDisplay) VALUES
 (5201, 40, 'FedEx账号', 'FrmFedExAccountList', 'xml.SystemManage.FedExAccountManager.FrmFedExAccountList', NULL, 52, 1),
 (5202, 40, 'FedEx账号组', 'FrmFedExAccountGroupList', 'xml.SystemManage.FedExAccountManager.FrmFedExAccountGroupList', NULL, 53, 1),
 (5200, 1, 'UPS', 'UPS', NULL, NULL, 5, 1),
 (5203, 5200, 'UPS历史', 'frmUPSHistory', 'xml.UPS.frmUPSHistory', NULL, 1, 1);
INSERT OR IGNORE INTO tb_role_function (role_id, function_id) SELECT 1, ID FROM tb_Function WHERE ID BETWEEN 5200 AND 5299;
INSERT OR IGNORE INTO tb_role_function (role_id, function_id) VALUES (2, 5200), (2, 5203);

-- FedEx batch shipments, FedEx accounts / account groups / third-party accounts, UPS history query (issue 17).
-- The FedEx accounts and third-party accounts are the tables of 51_fedex.sql; here the account groups and the UPS
-- package labels (a package's tracking number -> its shipment's IdentificationNumber).
CREATE TABLE IF NOT EXISTS FedEx_AccountGroup (FedEx_AccountGroup_id INTEGER PRIMARY KEY AUTOINCREMENT, FedExGroupCode TEXT, FedExDescription TEXT, IsStop INTEGER DEFAULT 0, Cby1 TEXT, Cby2 TEXT, Cby3 TEXT);
CREATE TABLE IF NOT EXISTS UpsLabel (id INTEGER PRIMARY KEY AUTOINCREMENT, IdentificationNumber TEXT, TrackingNumber TEXT, label TEXT, labelType TEXT, isUpLoad INTEGER DEFAULT 0);

INSERT OR IGNORE INTO FedEx_AccountGroup (FedEx_AccountGroup_id, FedExGroupCode, FedExDescription, IsStop) VALUES
 (5201, 'GROUP-A', '华东客户账号组', 0);
INSERT OR IGNORE INTO UpsLabel (id, IdentificationNumber, TrackingNumber, labelType, isUpLoad) VALUES
 (5201, '1Z999AA10123456784', '1Z999AA10123456784', 'GIF', 1),
 (5202, '1Z999AA10123456784', '1Z999AA10123456793', 'GIF', 1),
 (5203, '1Z999AA10123456784', '1Z999AA10123456800', 'GIF', 1);

-- Menu: FedEx批量制单 (32) and FedEx第三方账号 (41) are seeded in 20_seed.sql. The list screens that open the account
-- and group dialogs are not in the tree, so each dialog is its own screen (a new record); the UPS history list that
-- opens the criteria dialog is missing too, so the dialog is its own screen under a UPS folder.
INSERT OR IGNORE INTO tb_Function (ID, PID, Name, ControlID, Module, Description, sort_id, IsDisplay) VALUES
 (5201, 40, 'FedEx账号添加', 'FrmFedExAccountAdd', 'xml.SystemManage.FedExAccountManager.FrmFedExAccountAdd', NULL, 52, 1),
 (5202, 40, 'FedEx账号组添加', 'FrmFedExAccountGroupAdd', 'xml.SystemManage.FedExAccountManager.FrmFedExAccountGroupAdd', NULL, 53, 1),
 (5200, 1, 'UPS', 'UPS', NULL, NULL, 5, 1),
 (5203, 5200, 'UPS历史查询条件', 'frmHistoryQuery', 'xml.UPS.frmHistoryQuery', NULL, 1, 1);
INSERT OR IGNORE INTO tb_role_function (role_id, function_id) SELECT 1, ID FROM tb_Function WHERE ID BETWEEN 5200 AND 5299;
INSERT OR IGNORE INTO tb_role_function (role_id, function_id) VALUES (2, 5200), (2, 5203);

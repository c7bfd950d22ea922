-- DHL batch import, scan re-ship, audit-and-send, service transfer and history: the DHL accounts with their
-- credentials, internal records waiting for the DHL audit desk, and a split-order allocation for a batch reference.
CREATE TABLE IF NOT EXISTS DHLAccount (account TEXT PRIMARY KEY, ShortCode TEXT, SiteID TEXT, Password TEXT);
CREATE TABLE IF NOT EXISTS FenDanInfo (id INTEGER PRIMARY KEY AUTOINCREMENT, source TEXT, userId TEXT, ReferenceID TEXT, AccountNumber TEXT, classname TEXT, FaccountNumber TEXT, ccode TEXT, cpostcode TEXT, iitem TEXT, fweight TEXT, tariff INTEGER, iprice TEXT, cmoney TEXT, nitemtype INTEGER, cby2 TEXT, ccity TEXT, cprovince TEXT, cgoods TEXT, cgoodsa TEXT, creceiver TEXT, cunitname TEXT, cphone TEXT, caddr TEXT, print INTEGER, outinfo TEXT, invstate INTEGER, New_reference TEXT, servicetype TEXT, packagingtype TEXT, paymenttype TEXT, dutiespayment TEXT, dutiesaccount TEXT, deliverytype INTEGER, isfreight INTEGER, fclass INTEGER, tweight TEXT, product_code TEXT, channel_code TEXT, c_code TEXT, isdefaultshipper INTEGER, unit TEXT, out_irid INTEGER, UseCustomerInvoice INTEGER, saturday_Delivery INTEGER);

INSERT OR IGNORE INTO DHLAccount (account, ShortCode, SiteID, Password) VALUES
 ('950000001', 'EXP', 'site01', 'pw950000001'),
 ('950000002', 'ECO', 'site01', 'pw950000002');

-- Internal records for the DHL audit desk (frmShipmentAudit): one waiting, one already shipped.
INSERT OR IGNORE INTO client_rec (irid, icid, cemskind, cunitname, caddr, ccity, cpostcode, cprovince, ccountry, ccode, creceiver, cphone, cremail, cnum, crno, ctno, cgoods, cgoodsa, iitem, fweight, idvalue, cmoney, nitemtype, cby1, cby2, csunitname, csender, csaddr, cscity, cspostcode, cscountry, csphone, cawb, dsysdate, nstate) VALUES
 (4201, 1, 'DHL特快-普货', 'UMBRELLA CORP', '1200 MARKET STREET SUITE 400 NEAR THE CITY HALL PLAZA', 'SAN FRANCISCO', '94102', 'CA', 'UNITED STATES', 'US', 'ALICE WONG', '415-555-0142', 'alice@example.com', 'DHL42010001', 'PO-4201', 'DHL42010001-1', '手机壳', 'PHONE CASES', 2, 3.5, 150, 'USD', 1, '收件人', '', 'SAMPLE TRADING CO LTD', 'ZHANG SAN', 'NO 1 SAMPLE ROAD PUDONG', 'SHANGHAI', '200120', 'CN', '021-55550101', NULL, '2026-12-14 12:00:00', 0),
 (4202, 1, 'DHL特快-普货', 'STARK INDUSTRIES', '10880 MALIBU POINT', 'MALIBU', '90265', 'CA', 'UNITED STATES', 'US', 'PEPPER POTTS', '310-555-0110', NULL, 'DHL42020002', 'PO-4202', NULL, '工具', 'TOOLS', 1, 1.2, 60, 'USD', 1, '发件人', '', 'SAMPLE TRADING CO LTD', 'ZHANG SAN', 'NO 1 SAMPLE ROAD PUDONG', 'SHANGHAI', '200120', 'CN', '021-55550101', '4199990001', '2026-12-14 12:30:00', 0);

-- A split-order allocation (分单选择) for the batch reference FD-4201 of admin: the economy service.
INSERT OR IGNORE INTO FenDanInfo (id, source, userId, ReferenceID, AccountNumber, classname) VALUES
 (4201, 'DHL', '809', 'FD-4201', '950000002', 'DHL经济-大货');

-- Menu: 打单历史, the host of the DHL label-history dialogs (query criteria and report), for both roles.
INSERT OR IGNORE INTO tb_Function (ID, PID, Name, ControlID, Module, Description, sort_id, IsDisplay) VALUES
 (4201, 20, 'DHL打单历史', 'frmHistory', 'xml.DHL.History.frmHistory', NULL, 5, 1);
INSERT OR IGNORE INTO tb_role_function (role_id, function_id) VALUES (1, 4201), (2, 4201);

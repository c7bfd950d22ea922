-- Business/Manage area: service providers, product-channel rules, parcel classes and airport codes,
-- DHL default shippers, grid layouts per user, paperless countries, customers (client_arc), sender accounts, the
-- registered barcode numbers (op_scan_cnum: the stand-in's own table, no model). Model tables carry all the
-- properties of their model class.
CREATE TABLE IF NOT EXISTS ffa_sp_provider (id INTEGER PRIMARY KEY AUTOINCREMENT, name TEXT, url TEXT, label_url TEXT, remark TEXT, json TEXT, sender_account TEXT, is_fixed_sender INTEGER, contact TEXT, phone TEXT, email TEXT, address TEXT, app_key TEXT, company TEXT, countrycode TEXT, provincecode TEXT, city TEXT, zipcode TEXT, create_time TEXT, create_user TEXT);
CREATE TABLE IF NOT EXISTS ffa_channel_select (id INTEGER PRIMARY KEY AUTOINCREMENT, "type" INTEGER, product_code TEXT, cargo_type TEXT, bill_paymenttype TEXT, bill_duty_paymenttype TEXT, declared_value_min NUMERIC, declared_value_max NUMERIC, weight_min NUMERIC, weight_max NUMERIC, create_time TEXT, create_user TEXT);
CREATE TABLE IF NOT EXISTS ffa_channel_select_area (id INTEGER PRIMARY KEY AUTOINCREMENT, select_id INTEGER, country_code TEXT);
CREATE TABLE IF NOT EXISTS ffa_channel_select_channel (id INTEGER PRIMARY KEY AUTOINCREMENT, select_id INTEGER, channel_code TEXT);
CREATE TABLE IF NOT EXISTS ffa_channel_select_dg_content (id INTEGER PRIMARY KEY AUTOINCREMENT, select_id INTEGER, dg_content_id TEXT);
CREATE TABLE IF NOT EXISTS ffa_channel_select_content (id INTEGER PRIMARY KEY AUTOINCREMENT, select_id INTEGER, contents TEXT);
CREATE TABLE IF NOT EXISTS ffa_channel_select_tp_account (id INTEGER PRIMARY KEY AUTOINCREMENT, select_id INTEGER, "type" INTEGER, third_party_id INTEGER);
CREATE TABLE IF NOT EXISTS op_sclass (pkey TEXT PRIMARY KEY, pdescr TEXT, Weight_Min NUMERIC, Weight_Max NUMERIC, Void_Flag INTEGER, Binding_Acc TEXT, CreateUser TEXT, CreateTime TEXT, ModifyUser TEXT, ModifyTime TEXT);
CREATE TABLE IF NOT EXISTS op_sweden_shippers (stid INTEGER PRIMARY KEY AUTOINCREMENT, AccountNumber TEXT, fkey TEXT, shname TEXT, contact TEXT, shcucode TEXT, shaddr1 TEXT, shaddr2 TEXT, shaddr3 TEXT, shctrycode TEXT, shccode TEXT, shpostcode TEXT, shemail TEXT, shcity TEXT, shProvince TEXT, shphone TEXT, PostType TEXT, sysdate TEXT, IsElectr INTEGER, IsFj INTEGER, Electrtype TEXT, IsUsed INTEGER, PostalCode_S TEXT, PostalCode_E TEXT);
CREATE TABLE IF NOT EXISTS ffa_gridview_config (id INTEGER PRIMARY KEY AUTOINCREMENT, json TEXT, "key" TEXT, user_id TEXT);
CREATE TABLE IF NOT EXISTS ffa_paperless_country (id INTEGER PRIMARY KEY AUTOINCREMENT, "type" TEXT, country_code TEXT, declared_value_min NUMERIC, declared_value_max NUMERIC, declared_currency TEXT, status INTEGER, create_user TEXT, create_time TEXT);
CREATE TABLE IF NOT EXISTS client_arc (icid INTEGER PRIMARY KEY AUTOINCREMENT, cunitname TEXT, cunitnamee TEXT, caddr TEXT, caddre TEXT, ccity TEXT, ccitye TEXT, cpostcode TEXT, cprovince TEXT, cprovincee TEXT, ccountry TEXT, ccountrye TEXT, csender TEXT, csendere TEXT, cphone TEXT, cfax TEXT, ndiscount INTEGER, cmemo TEXT, nstate INTEGER, cemail TEXT, cmname TEXT, fcredit NUMERIC, fdeposit NUMERIC, ndeposit INTEGER, caccount TEXT, csmnumber TEXT, bsmtake INTEGER, bsmsend INTEGER, bsmsign INTEGER, bsmerror INTEGER, ckind TEXT, ndoc INTEGER, nbag INTEGER, nwbag INTEGER, ddate TEXT, cbrief TEXT, cwebac TEXT, nactive INTEGER, cstation TEXT, cinput TEXT, npayway INTEGER, fpay0 NUMERIC, ipay0 INTEGER, fpay1 NUMERIC, ipay1 INTEGER, fpay2 NUMERIC, ipay2 INTEGER, cqq TEXT, cmsn TEXT, cskype TEXT, cwang TEXT, corder TEXT, cmark TEXT, cpmemo TEXT, clastmod TEXT, dlastmod TEXT, ioption INTEGER, cfxfreight TEXT, cfxgoods TEXT, cfixnum TEXT, npaydays INTEGER, cprompt TEXT, cminfo TEXT, cby1 TEXT, cby2 TEXT, cby3 TEXT, cby4 TEXT, cby5 TEXT, cmbefroe TEXT, cmafter TEXT, cmfinance TEXT, cmspec1 TEXT, cmspec2 TEXT, cmspec3 TEXT, cwechat TEXT, capikey TEXT);
CREATE TABLE IF NOT EXISTS op_posttype (PostTypeID INTEGER, AccountNumber TEXT, Ground TEXT, Type TEXT, PostMin TEXT, PostMax TEXT);
CREATE TABLE IF NOT EXISTS sys_oa_ups_limit_other (id INTEGER PRIMARY KEY AUTOINCREMENT, account TEXT, faccount TEXT, expressserver NUMERIC, cdes TEXT, ckey TEXT, fweight INTEGER, kg1 NUMERIC, kg2 NUMERIC, service TEXT, addname TEXT, nclass TEXT, addtime TEXT, arc TEXT, fex1 TEXT, fex2 TEXT, fex3 TEXT, fex4 TEXT, fex5 TEXT, fex6 TEXT, fex7 TEXT, fex8 TEXT, fex9 TEXT, fex10 TEXT, fex11 TEXT, fex12 TEXT, fex13 TEXT, cemkind TEXT);
CREATE TABLE IF NOT EXISTS op_scan_cnum (id INTEGER PRIMARY KEY AUTOINCREMENT, cnum TEXT NOT NULL, iitem INTEGER NOT NULL, username TEXT, create_time TEXT);

INSERT OR IGNORE INTO ffa_sp_provider (id, name, url, label_url, remark, sender_account, is_fixed_sender, contact, phone, email, address, app_key, company, countrycode, provincecode, city, zipcode, create_time, create_user) VALUES
 (1, 'UPS 香港', 'http://127.0.0.1:8099/sp/ups', '', 'UPS 接口', '1Y2345', 0, 'CHAN TAI MAN', '85221234567', 'ups@example.com', '1 HARBOUR RD', 'UPSKEY', 'UPS HK AGENT', 'HK', '', 'HONG KONG', '000000', '2026-01-01 00:00:00', 'admin'),
 (2, 'DHL 香港', 'http://127.0.0.1:8099/sp/dhl', '', 'DHL 接口', '630123456', 1, 'LEE SIU MING', '85229876543', 'dhl@example.com', '2 AIRPORT RD', 'DHLKEY', 'DHL HK AGENT', 'HK', '', 'HONG KONG', '000000', '2026-01-01 00:00:00', 'admin'),
 (3, 'FedEx 香港', 'http://127.0.0.1:8099/sp/fedex', '', 'FedEx 接口', '700123456', 0, 'WONG KA YAN', '85223334444', 'fedex@example.com', '3 KOWLOON RD', 'FDXKEY', 'FEDEX HK AGENT', 'HK', '', 'HONG KONG', '000000', '2026-01-01 00:00:00', 'admin');

-- The products each provider's interface offers (GetAllSPProduct): the stand-in's own list, no model table.
CREATE TABLE IF NOT EXISTS sp_api_product (spid INTEGER NOT NULL, code TEXT NOT NULL, name TEXT, remark TEXT, label_size TEXT, cargo_type TEXT, required_volume INTEGER NOT NULL DEFAULT 0);
INSERT INTO sp_api_product (spid, code, name, remark, label_size, cargo_type, required_volume) VALUES
 (1, '65', 'UPS Worldwide Saver', '红单', '10cm*15cm', '1', 0),
 (1, '07', 'UPS Worldwide Express', '快捷', '10cm*15cm', '1', 1),
 (2, 'P', 'EXPRESS WORLDWIDE', '包裹', '10cm*15cm', '1', 0),
 (2, 'D', 'EXPRESS WORLDWIDE DOC', '文件', '10cm*15cm', '0', 0),
 (3, 'IP', 'International Priority', '优先', '10cm*15cm', '1', 0);

INSERT OR IGNORE INTO op_sclass (pkey, pdescr, Weight_Min, Weight_Max, Void_Flag, Binding_Acc, CreateUser, CreateTime, ModifyUser, ModifyTime) VALUES
 ('DHLHK', 'DHL 香港出口', 0, 70, 0, '630123456', 'admin', '2026-01-01 00:00:00', 'admin', '2026-01-01 00:00:00'),
 ('DHLCN', 'DHL 国内出口', 0.5, 300, 0, '630654321', 'admin', '2026-01-01 00:00:00', 'admin', '2026-01-01 00:00:00');

INSERT INTO op_posttype (PostTypeID, AccountNumber, Ground, Type, PostMin, PostMax) VALUES
 (1, '630123456', 'HKG', 'HKG', '000000', '999999'),
 (2, '630654321', 'CAN', 'CAN', '510000', '519999'),
 (3, '630654321', 'SZX', 'SZX', '518000', '518999');

INSERT OR IGNORE INTO client_arc (icid, cunitname, cunitnamee, caccount) VALUES
 (1, '演示客户一', 'DEMO CUSTOMER ONE', 'C001'),
 (2, '演示客户二', 'DEMO CUSTOMER TWO', 'C002');

INSERT OR IGNORE INTO sys_oa_ups_limit_other (id, account, fex2, addname, addtime) VALUES
 (1, '1Y2345', 'UPS', 'admin', '2026-01-01 00:00:00'),
 (2, '630123456', 'DHL', 'admin', '2026-01-01 00:00:00');

INSERT OR IGNORE INTO ffa_paperless_country (id, "type", country_code, declared_value_min, declared_value_max, declared_currency, status, create_user, create_time) VALUES
 (1, 'DHL', 'US', 0, 2500, 'USD', 0, 'admin', '2026-01-01 00:00:00'),
 (2, 'DHL', 'GB', 0, 1000, 'GBP', 0, 'admin', '2026-01-01 00:00:00');

INSERT OR IGNORE INTO tb_Function (ID, PID, Name, ControlID, Module, Description, sort_id, IsDisplay) VALUES
 (6100, 1, '业务管理', 'Business', NULL, NULL, 61, 1),
 (6101, 6100, '产品渠道规则', 'frmProductChannel', 'xml.Business.frmProductChannel', NULL, 1, 1),
 (6102, 6100, 'DHL默认发件人', 'frmDHLShipperList', 'xml.Manage.Shipping.Shipper.frmDHLShipperList', NULL, 2, 1),
 (6103, 6100, '提示规则', 'frmPromptRules', 'xml.Manage.Business.Restrict.frmPromptRules', NULL, 3, 1),
 (6104, 6100, '自动化规则', 'frmAutomaticRules', 'xml.Manage.Business.Restrict.frmAutomaticRules', NULL, 4, 1);
INSERT OR IGNORE INTO tb_Function (ID, PID, Name, ControlID, Module, Description, sort_id, IsDisplay) VALUES
 (6123, 6100, '小包渠道', 'frmClassList', 'xml.Manage.Shipping.Parcel.Class.frmClassList', NULL, 23, 1),
 (6124, 6100, '无纸化国家', 'frmPaperlessCountry', 'xml.Manage.Paperless.frmPaperlessCountry', NULL, 24, 1);
INSERT OR IGNORE INTO tb_role_function (role_id, function_id) SELECT 1, ID FROM tb_Function WHERE ID BETWEEN 6100 AND 6199;

-- Stand-in for the company server's database (not in the tree): the rows every screen rests on.
-- Users: admin / admin123 (id 809, the company admin, every menu entry), user1 / user123 (id 810, ordinary operator).
INSERT INTO ffa_company (id, role_id, caccount, name, contact, address, phone, email, credit_amount, balance_amount, create_user, create_time)
VALUES (1, 1, 'C0001', '示例国际货运有限公司', '张伟', '上海市浦东新区示例路1号', '021-55550101', 'ops@example.com', 5000, 12000.50, 'admin', '2024-01-02 09:00:00');

INSERT INTO tb_role (id, role_name, memo) VALUES (1, '管理员', '全部功能');
INSERT INTO tb_role (id, role_name, memo) VALUES (2, '操作员', '制单功能');

INSERT INTO tb_users (id, company_id, role_id, is_admin, UserName, PassWord, salt, RealName, CompanyName, add1, City, PostalCode, Province, Country, PhoneNumber, Email, addDate)
VALUES (809, 1, 1, 1, 'admin', '821927b1512038d644ab3967f04621e2', 's809', '系统管理员', '示例国际货运有限公司', '示例路1号', 'Shanghai', '200120', 'Shanghai', 'CN', '021-55550101', 'admin@example.com', '2024-01-02 09:00:00');
INSERT INTO tb_users (id, company_id, role_id, is_admin, UserName, PassWord, salt, RealName, CompanyName, add1, City, PostalCode, Province, Country, PhoneNumber, Email, addDate)
VALUES (810, 1, 2, 0, 'user1', 'ae965155b15a5dd9087f7cfbacdddfb6', 's810', '操作员一', '示例国际货运有限公司', '示例路1号', 'Shanghai', '200120', 'Shanghai', 'CN', '021-55550102', 'user1@example.com', '2024-01-03 09:00:00');

-- Menu. ID 1 is the root (smallest ID); folders hang under it, screens under the folders.
-- Rows with IsDisplay = 0 are permissions (ControlID is the key the client asks for).
INSERT INTO tb_Function (ID, PID, Name, ControlID, Module, Description, sort_id, IsDisplay) VALUES
 (1,  0,  '系统菜单',        'Root',          NULL, NULL, 0, 1),
 (10, 1,  '快件',            'Express',       NULL, NULL, 1, 1),
 (11, 10, '快件录入',        'frmExpress',            'xml.Express.frmExpress', NULL, 1, 1),
 (12, 10, '快件预报',        'frmPreAlert',           'xml.Express.frmPreAlert', NULL, 2, 1),
 (13, 10, '快件高级预报',    'frmPreAlertAdvanced',   'xml.Express.frmPreAlertAdvanced', NULL, 3, 1),
 (14, 10, '快件审核',        'frmExpressAudit',       'xml.Express.frmExpressAudit', NULL, 4, 1),
 (20, 1,  'DHL',             'DHL',           NULL, NULL, 2, 1),
 (21, 20, '快件操作',        'frmShipment',           'xml.DHL.frmShipment', NULL, 1, 1),
 (22, 20, 'DHL批量提交',     'frmBatchShipment',      'xml.DHL.frmBatchShipment', NULL, 2, 1),
 (23, 20, '扫描重新制单',    'frmScanReShipment',     'xml.DHL.frmScanReShipment', NULL, 3, 1),
 (24, 20, 'DHL审核制单',     'frmShipmentAudit',      'xml.DHL.frmShipmentAudit', NULL, 4, 1),
 (30, 1,  'FedEx',           'FedEx',         NULL, NULL, 3, 1),
 (31, 30, 'FedEx制单',       'FrmFedExShipment',      'xml.FedEx.FrmFedExShipment', NULL, 1, 1),
 (32, 30, 'FedEx批量制单',   'FrmFedExShipmentBatch', 'xml.FedEx.FrmFedExShipmentBatch', NULL, 2, 1),
 (40, 1,  '系统管理',        'SystemManage',  NULL, NULL, 4, 1),
 (41, 40, 'FedEx第三方账号', 'FrmFedExThirdAccountAdd', 'xml.SystemManage.FedExAccountManager.FrmFedExThirdAccountAdd', NULL, 1, 1),
 (42, 40, '服务商管理',      'frmProvider',           'xml.Business.frmProvider', NULL, 2, 1),
 (43, 40, 'DHL默认发件人导入', 'frmDHLShpperImport',  'xml.Manage.Shipping.Shipper.frmDHLShpperImport', NULL, 3, 1),
 (44, 40, '条码打印',        'frmBarcode',            'xml.Utility.LabelPrint.frmBarcode', NULL, 4, 1),
 (90, 40, '查看所有客户订单', 'System.ShowAllCustomerOrders', NULL, '权限', 90, 0),
 (91, 40, 'DHL查看所有子账号', 'xml.DHL.ShowAllSubAccount', NULL, '权限', 91, 0),
 (92, 40, 'UPS查看所有子账号', 'xml.UPS.ShowAllSubAccount', NULL, '权限', 92, 0);

-- The admin role has every entry; the operator role the shipping screens.
INSERT INTO tb_role_function (role_id, function_id) SELECT 1, ID FROM tb_Function;
INSERT INTO tb_role_function (role_id, function_id) SELECT 2, ID FROM tb_Function WHERE ID IN (1, 10, 20, 30) OR PID IN (10, 20, 30);

INSERT INTO tb_celltype (id, type, cmemo, cinput, SpecialServiceType) VALUES
 (1, '无电池', '不含电池', '0', NULL),
 (2, 'PI965', '锂离子电池单独包装', '965', 'HB'),
 (3, 'PI966', '锂离子电池与设备包装在一起', '966', 'HD'),
 (4, 'PI967', '锂离子电池安装在设备中', '967', 'HV'),
 (5, 'PI969', '锂金属电池与设备包装在一起', '969', 'HM'),
 (6, 'PI970', '锂金属电池安装在设备中', '970', 'HW');

INSERT INTO sys_place (ccode, cscan, carea, careae, narea, ntype, czipcode, cc2, cc3, dmod) VALUES
 ('AE', 'AE', '阿联酋', 'United Arab Emirates', 6, 0, '', 'AE', 'ARE', '2024-01-01 00:00:00'),
 ('AU', 'AU', '澳大利亚', 'Australia', 4, 0, '1', 'AU', 'AUS', '2024-01-01 00:00:00'),
 ('BR', 'BR', '巴西', 'Brazil', 8, 0, '1', 'BR', 'BRA', '2024-01-01 00:00:00'),
 ('CA', 'CA', '加拿大', 'Canada', 5, 0, '1', 'CA', 'CAN', '2024-01-01 00:00:00'),
 ('CN', 'CN', '中国', 'China', 1, 0, '1', 'CN', 'CHN', '2024-01-01 00:00:00'),
 ('DE', 'DE', '德国', 'Germany', 7, 0, '1', 'DE', 'DEU', '2024-01-01 00:00:00'),
 ('ES', 'ES', '西班牙', 'Spain', 7, 0, '1', 'ES', 'ESP', '2024-01-01 00:00:00'),
 ('FR', 'FR', '法国', 'France', 7, 0, '1', 'FR', 'FRA', '2024-01-01 00:00:00'),
 ('GB', 'GB', '英国', 'United Kingdom', 7, 0, '1', 'GB', 'GBR', '2024-01-01 00:00:00'),
 ('HK', 'HK', '香港', 'Hong Kong', 2, 0, '', 'HK', 'HKG', '2024-01-01 00:00:00'),
 ('IN', 'IN', '印度', 'India', 6, 0, '1', 'IN', 'IND', '2024-01-01 00:00:00'),
 ('IT', 'IT', '意大利', 'Italy', 7, 0, '1', 'IT', 'ITA', '2024-01-01 00:00:00'),
 ('JP', 'JP', '日本', 'Japan', 3, 0, '1', 'JP', 'JPN', '2024-01-01 00:00:00'),
 ('KR', 'KR', '韩国', 'Korea, Republic of', 3, 0, '1', 'KR', 'KOR', '2024-01-01 00:00:00'),
 ('MX', 'MX', '墨西哥', 'Mexico', 5, 0, '1', 'MX', 'MEX', '2024-01-01 00:00:00'),
 ('MY', 'MY', '马来西亚', 'Malaysia', 3, 0, '1', 'MY', 'MYS', '2024-01-01 00:00:00'),
 ('NL', 'NL', '荷兰', 'Netherlands', 7, 0, '1', 'NL', 'NLD', '2024-01-01 00:00:00'),
 ('NZ', 'NZ', '新西兰', 'New Zealand', 4, 0, '1', 'NZ', 'NZL', '2024-01-01 00:00:00'),
 ('RU', 'RU', '俄罗斯', 'Russian Federation', 8, 0, '1', 'RU', 'RUS', '2024-01-01 00:00:00'),
 ('SE', 'SE', '瑞典', 'Sweden', 7, 0, '1', 'SE', 'SWE', '2024-01-01 00:00:00'),
 ('SG', 'SG', '新加坡', 'Singapore', 3, 0, '1', 'SG', 'SGP', '2024-01-01 00:00:00'),
 ('TH', 'TH', '泰国', 'Thailand', 3, 0, '1', 'TH', 'THA', '2024-01-01 00:00:00'),
 ('US', 'US', '美国', 'United States', 5, 0, '1', 'US', 'USA', '2024-01-01 00:00:00'),
 ('VN', 'VN', '越南', 'Vietnam', 3, 0, '1', 'VN', 'VNM', '2024-01-01 00:00:00');

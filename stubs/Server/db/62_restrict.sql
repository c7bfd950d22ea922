-- Restriction rules: product restrictions (RestrictProductDo), declared-item rules, prompt rules and
-- automatic rules; each rule keeps its conditions as JSON in json. Model tables carry all the properties of their
-- model class. The menu rows of the product and declared-item rule tabs (the prompt and automatic ones are 6103/6104).
CREATE TABLE IF NOT EXISTS ffa_restriction (id INTEGER PRIMARY KEY AUTOINCREMENT, name TEXT, priority INTEGER NOT NULL DEFAULT 0, "type" TEXT, json TEXT, custom_message TEXT, create_user TEXT, create_time DATETIME);
CREATE TABLE IF NOT EXISTS ffa_express_customsitem_rules (id INTEGER PRIMARY KEY AUTOINCREMENT, name TEXT, priority INTEGER, "type" TEXT, json TEXT, action_json TEXT, create_user TEXT, create_time DATETIME);
CREATE TABLE IF NOT EXISTS ffa_express_prompt_rules (id INTEGER PRIMARY KEY AUTOINCREMENT, name TEXT, priority INTEGER, "type" TEXT, json TEXT, custom_message TEXT, create_user TEXT, create_time DATETIME);
CREATE TABLE IF NOT EXISTS ffa_automated_express_rules (id INTEGER PRIMARY KEY AUTOINCREMENT, name TEXT, priority INTEGER, "type" TEXT, json TEXT, custom_message TEXT, create_user TEXT, create_time DATETIME);

INSERT OR IGNORE INTO tb_Function (ID, PID, Name, ControlID, Module, Description, sort_id, IsDisplay) VALUES
 (6120, 6100, '产品限制规则', 'frmRestrictProductRules', 'xml.Manage.Business.Restrict.frmRestrictProductRules', NULL, 20, 1),
 (6121, 6100, '申报物品规则', 'frmDeclaredItemRules', 'xml.Manage.Business.Restrict.frmDeclaredItemRules', NULL, 21, 1);
INSERT OR IGNORE INTO tb_role_function (role_id, function_id) SELECT 1, ID FROM tb_Function WHERE ID BETWEEN 6120 AND 6121;

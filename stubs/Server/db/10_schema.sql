-- Stand-in for the company server's database (not in the tree): tables of the users, company, menu and look-ups.
-- Scripts in this folder run in file-name order when the database file is created.
CREATE TABLE ffa_company (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    role_id INTEGER NOT NULL DEFAULT 0,
    caccount TEXT NOT NULL UNIQUE,
    name TEXT,
    contact TEXT,
    address TEXT,
    phone TEXT,
    email TEXT,
    disable_shipping INTEGER NOT NULL DEFAULT 0,
    total_amount NUMERIC,
    total_bill_amount NUMERIC,
    credit_amount NUMERIC,
    balance_amount NUMERIC,
    disable_insuf_balance_shipping INTEGER NOT NULL DEFAULT 0,
    apikey TEXT,
    update_user TEXT,
    update_time DATETIME,
    create_user TEXT,
    create_time DATETIME
);

CREATE TABLE tb_role (
    id INTEGER PRIMARY KEY,
    role_name TEXT NOT NULL,
    memo TEXT
);

-- PassWord holds the MD5 (lower-case hex) of the password followed by salt; is_admin marks the company's admin.
CREATE TABLE tb_users (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    company_id INTEGER NOT NULL REFERENCES ffa_company(id),
    role_id INTEGER NOT NULL REFERENCES tb_role(id),
    is_admin INTEGER NOT NULL DEFAULT 0,
    UserName TEXT NOT NULL UNIQUE,
    PassWord TEXT NOT NULL,
    salt TEXT NOT NULL,
    RealName TEXT,
    CompanyName TEXT,
    add1 TEXT,
    City TEXT,
    PostalCode TEXT,
    Province TEXT,
    Country TEXT,
    PhoneNumber TEXT,
    PhoneExtension TEXT,
    Email TEXT,
    FaxNumber TEXT,
    C_Count INTEGER NOT NULL DEFAULT 0,
    state INTEGER NOT NULL DEFAULT 0,
    RankId INTEGER NOT NULL DEFAULT 0,
    nactive INTEGER NOT NULL DEFAULT 1,
    addDate DATETIME
);

-- The menu: PID gives the tree (top level: PID = the smallest ID); Module holds the screen's full type name.
CREATE TABLE tb_Function (
    ID INTEGER PRIMARY KEY,
    PID INTEGER NOT NULL,
    Name TEXT NOT NULL,
    ControlID TEXT,
    Module TEXT,
    Description TEXT,
    RankId INTEGER NOT NULL DEFAULT 0,
    sort_id INTEGER NOT NULL DEFAULT 0,
    IsDisplay INTEGER NOT NULL DEFAULT 1
);

CREATE TABLE tb_role_function (
    role_id INTEGER NOT NULL REFERENCES tb_role(id),
    function_id INTEGER NOT NULL REFERENCES tb_Function(ID),
    PRIMARY KEY (role_id, function_id)
);

-- Battery (cell) types of shipments.
CREATE TABLE tb_celltype (
    id INTEGER PRIMARY KEY,
    type TEXT NOT NULL,
    cmemo TEXT,
    cinput TEXT,
    SpecialServiceType TEXT
);

-- Countries / places: ccode and cc2 the ISO 2-letter code, cc3 the 3-letter one, carea the Chinese name,
-- careae the English name.
CREATE TABLE sys_place (
    iid INTEGER PRIMARY KEY AUTOINCREMENT,
    ccode TEXT NOT NULL UNIQUE,
    cscan TEXT,
    carea TEXT,
    careae TEXT,
    narea INTEGER NOT NULL DEFAULT 0,
    ntype INTEGER NOT NULL DEFAULT 0,
    czipcode TEXT,
    cc2 TEXT,
    cc3 TEXT,
    dmod DATETIME
);

CREATE VIEW VW_Country AS
    SELECT ccode AS CountryCode, careae AS CountryName, carea AS CountryNameCn FROM sys_place;

-- The start of the program (Lib.Login, Lib.Registery, Lib.DataTier): users, financial periods,
-- the system and user records, the forms' shortcut keys. Seed rows of a first start.

-- Users of the login: the password is compared as typed.
create table dbo.tUser (
    xUser_     int primary key,
    xUserName  varchar(50) not null unique,
    xPassword  varchar(50) not null,
    xFullName  varchar(100) not null
);

-- Financial periods: the login chooses one; dates are Persian-calendar "yyyy/MM/dd".
create table dbo.tPeriod (
    xPeriod_   int primary key,
    xName      varchar(50) not null,
    xStartDate char(10) not null,
    xEndDate   char(10) not null,
    xIsClosed  boolean not null default false
);

-- Settings of the whole program (Registery.SystemRecord[SR.key]).
create table dbo.tSystemRecord (
    xKey   varchar(50) primary key,
    xValue text not null
);

-- Settings of each user (Registery.UserRecord[UR.key]).
create table dbo.tUserRecord (
    xUser_ int not null references dbo.tUser (xUser_),
    xKey   varchar(50) not null,
    xValue text not null,
    primary key (xUser_, xKey)
);

-- Shortcut keys of the forms (DataTier.ShortcutTable), read by the forms' own columns.
create table dbo.tShortcut (
    Form       varchar(50),
    Ctrl       boolean,
    Alt        boolean,
    Shift      boolean,
    Command    varchar(50),
    Key        varchar(50),
    TargetForm varchar(50),
    Type       varchar(50),
    Control    boolean,
    Value      varchar(50)
);

insert into dbo.tUser (xUser_, xUserName, xPassword, xFullName) values
    (1, 'admin', '1234', 'مدیر سیستم');

insert into dbo.tPeriod (xPeriod_, xName, xStartDate, xEndDate, xIsClosed) values
    (1, '1405', '1405/01/01', '1405/12/29', false),
    (2, '1404', '1404/01/01', '1404/12/29', true);

-- Settings read as numbers start at 0; every other setting reads "" (off) until it is set.
insert into dbo.tSystemRecord (xKey, xValue) values
    ('ExtraPersentPrice', '0'),
    ('ShiftPrice', '0'),
    ('NightWorkingPrice', '0'),
    ('InsurancePersent', '0'),
    ('LeaderPersent', '0'),
    ('TaxPrice', '0'),
    ('HaghBime', '0'),
    ('HaghArzeshAfzoodeh', '0'),
    ('Loan_DepositoPerYear', '0');

insert into dbo.tUserRecord (xUser_, xKey, xValue) values
    (1, 'HDayAdd', '0');

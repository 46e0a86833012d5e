-- 007 Loan, part one: the chart of accounts (codes), the persons with their accounts, the ledger
-- rows of the accounting vouchers (tArticleDetails), the linked accounts (tLinkerCode), the
-- received cheques (tCheque) and the shortcut keys of the account list, with the
-- functions that the code list, the person list, the person chooser, a person's accounts and the
-- ledger call (Database/db.sh: names unquoted, in dbo; a parameter @x is the argument p_x).
-- The persons are the employees of tPersonel (006); tPersonAcc
-- adds what the accounting keeps of them, and the view persons shows both as the code names them.
-- The shortcut table and the periods are the start's (001_start.sql).

create table if not exists codes (
    Acc serial primary key,
    Code varchar(20) not null unique,      -- the account number as the user types it
    FCode varchar(100) not null,           -- the numbers of its parents and its own, joined by '-'
    Name varchar(200) not null,
    Type int not null default 2,           -- 1 a person's account, 2 an account of the chart
    ParentAcc int references codes (Acc),
    Level int not null default 0,
    IsParent int not null default 0,       -- 1: has accounts under it (a "virtual" account)
    Person int references tPersonel (x),   -- the person that owns the account
    AccountType int not null default 0,    -- of a person's accounts: 0 own, 1 deposit, 2 loan
    RegDate char(10)
);

create table if not exists tPersonAcc (
    Person int primary key references tPersonel (x),
    Acc int not null references codes (Acc),
    MinorType int not null default 1,      -- 1 real, 2 legal person
    FatherName varchar(50) not null default '',
    NationalCode varchar(10) not null default ''
);

create or replace view persons as
    select p.x as PersonNumber, a.Acc, a.MinorType, p.xName as Name, p.xLastName as Family, a.FatherName, a.NationalCode
    from tPersonel p join tPersonAcc a on a.Person = p.x;

create table if not exists tArticleDetails (
    ID serial primary key,
    Article int not null,                  -- the voucher's number
    Period int not null,
    xDate char(10) not null,
    Acc int not null references codes (Acc),
    Comments varchar(500) not null default '',
    Debit bigint not null default 0,
    Credit bigint not null default 0,
    Kind int not null default 1,           -- the source document: 1 voucher, 3 loan, 4 repayment, 5 group repayment, 6/7 deposit
    Ref int not null                       -- its number
);

create table if not exists tLinkerCode (
    xLnk int primary key,                  -- Accounting.HesabLib.LnkEnum
    Acc int not null references codes (Acc)
);

create table if not exists tCheque (
    xCheque_ serial primary key,
    xType int not null,                    -- 1 received, 2 paid
    xCode_ int not null,
    xWhich int not null,
    xKind_ int not null,                   -- the document's number (a loan's xLoan_)
    xNumber varchar(30) not null,
    xBank varchar(100) not null default '',
    xDueDate char(10) not null,
    xDate char(10),
    xPrice bigint not null,
    xPeriod_ int,
    xUser_ int
);

-- The shortcut table (001_start.sql) as its readers take it: a modifier is set when its column
-- reads "1", and Key is the key's code (System.Windows.Forms.Keys).
alter table tShortcut alter column Ctrl type int using Ctrl::int, alter column Alt type int using Alt::int,
    alter column Shift type int using Shift::int, alter column Key type int using Key::int;

-- The accounts of frmCodeList: leaf accounts, with the parents when p_ShowParentCode, of one level
-- or all (-1); with p_ShowCondition the remain of the period (the account and all under it) and
-- its side (بد debtor, بس creditor).
create or replace function spCodeList(p_WPeriod int, p_ShowCondition boolean default true,
    p_ShowParentCode boolean default false, p_CodeLevel int default -1)
returns table (Type int, Acc int, Code varchar, FullName varchar, Condition varchar, Remain bigint, IsParent int,
               FCode varchar, _RowNumber_ int) language sql as $$
    select c.Type, c.Acc, c.Code, c.Name,
           case when p_ShowCondition then case when r.rem > 0 then 'بد' when r.rem < 0 then 'بس' else '-' end end::varchar,
           case when p_ShowCondition then abs(r.rem) end,
           c.IsParent, c.FCode, (row_number() over (order by c.FCode))::int
    from codes c
    cross join lateral (select coalesce(sum(a.Debit - a.Credit), 0)::bigint as rem
                        from tArticleDetails a join codes d on d.Acc = a.Acc
                        where a.Period = p_WPeriod and (d.Acc = c.Acc or d.FCode like c.FCode || '-%')) r
    where (p_ShowParentCode or c.IsParent = 0) and (p_CodeLevel = -1 or c.Level = p_CodeLevel)
    order by c.FCode
$$;

-- The remain of one account in the period.
create or replace function spCode_Remain(p_Acc int, p_WPeriod int)
returns table (xRemain bigint) language sql as $$
    select coalesce(sum(a.Debit - a.Credit), 0)::bigint from tArticleDetails a where a.Acc = p_Acc and a.Period = p_WPeriod
$$;

-- The remain and the debit and credit turnover of an account and all accounts under it.
create or replace function spParentCodeRemain(p_Acc int, p_WPeriod int)
returns table (xRemain bigint, xDebitFlow bigint, xCreditFlow bigint) language sql as $$
    select coalesce(sum(a.Debit - a.Credit), 0)::bigint, coalesce(sum(a.Debit), 0)::bigint, coalesce(sum(a.Credit), 0)::bigint
    from codes p join codes d on d.Acc = p.Acc or d.FCode like p.FCode || '-%'
    join tArticleDetails a on a.Acc = d.Acc and a.Period = p_WPeriod
    where p.Acc = p_Acc
$$;

-- The ledger of frmCodeBook: p_FlowType 0 the account p_Id (Acc), 1 every account of the person
-- whose account has the number p_Id, 2 the account numbered p_Id, 3 a stock item's (none here);
-- rows by date with the running remain.
create or replace function spCodeBook(p_FlowType int, p_Id int, p_WPeriod int)
returns table (xDate char(10), Article int, Comments varchar, Debit bigint, Credit bigint, Remain bigint, Kind int, Ref int)
language sql as $$
    select a.xDate, a.Article, a.Comments, a.Debit, a.Credit,
           (sum(a.Debit - a.Credit) over (order by a.xDate, a.ID))::bigint, a.Kind, a.Ref
    from tArticleDetails a join codes c on c.Acc = a.Acc
    where a.Period = p_WPeriod
      and case p_FlowType
            when 0 then c.Acc = p_Id
            when 1 then c.Person = (select o.Person from codes o where o.Code = p_Id::varchar)
            when 2 then c.Code = p_Id::varchar
            else false end
    order by a.xDate, a.ID
$$;

-- The persons of frmPersonListNew; TuitionList is the text the search looks in.
create or replace function spPersonListSimple()
returns table (Person int, Code varchar, FullName varchar, NationalCode varchar, PersonType int, TuitionList varchar)
language sql as $$
    select p.PersonNumber, c.Code, c.Name, p.NationalCode, p.MinorType, (c.Code || ' ' || c.Name || ' ' || p.NationalCode)::varchar
    from persons p join codes c on c.Acc = p.Acc
    order by c.Code
$$;

-- The persons of the duty forms and of the person chooser (UPersonCombo; kind -2: every kind), with each
-- person's code (the number of its own account), which a typed code matches; with p_xWithAll = 1 an "all"
-- row (key 0) comes first.
create or replace function spPerson_Combo(p_xWithAll int default 0, p_xKind int default -2)
returns table (xPerson int, xNameAndFamily varchar, xID int, FullName varchar, Code varchar) language sql as $$
    select 0, 'همه'::varchar, 0, 'همه'::varchar, ''::varchar where p_xWithAll = 1
    union all
    select * from (select p.x, (p.xName || ' ' || p.xLastName)::varchar, p.x, (p.xName || ' ' || p.xLastName)::varchar, c.Code
                   from tPersonel p left join codes c on c.Person = p.x and c.AccountType = 0 order by p.xLastName, p.xName) s
$$;

-- A person's accounts of one type (frmPersonAccountList): Code is the Acc, FCode the number.
create or replace function spPersonAccountList(p_Person int, p_AccountType int)
returns table (Code int, FCode int, CodeName varchar, CCodeName varchar, RegDate char(10)) language sql as $$
    select c.Acc, c.Code::int, c.Name, (c.Code || ' ' || c.Name)::varchar, c.RegDate
    from codes c where c.Person = p_Person and c.AccountType = p_AccountType
    order by c.Code
$$;

-- The accounts of the code picker (CMPAction): '0' leaf accounts only, '%' all.
create or replace function acc_CodePicker_Combo(p_IS_LEVEL varchar default '0')
returns table (ACC int, CODE varchar, NAME varchar) language sql as $$
    select c.Acc, c.Code, c.Name from codes c where c.IsParent::varchar like p_IS_LEVEL order by c.Code
$$;

-- 1 when anything refers to the person: ledger rows of its accounts, hours worked, payroll rows.
create or replace function isrefsthasinformation(p_Person int)
returns int language sql as $$
    select case when exists (select 1 from tArticleDetails a join codes c on c.Acc = a.Acc where c.Person = p_Person)
                  or exists (select 1 from tDuty d where d.xPerson_ = p_Person)
                  or exists (select 1 from tSalary s where s.xPersonel_ = p_Person) then 1 else 0 end
$$;

-- Defines an account under p_ParentAcc; answers its Acc.
create or replace function spCode_Insert(p_ParentAcc int, p_Code varchar, p_Name varchar)
returns int language sql as $$
    insert into codes (Code, FCode, Name, Type, ParentAcc, Level, IsParent)
    select p_Code, p.FCode || '-' || p_Code, p_Name, 2, p.Acc, p.Level + 1, 0 from codes p where p.Acc = p_ParentAcc
    returning Acc
$$;

-- Defines a person (an employee of tPersonel) with its own account under the persons' account
-- (code 4), numbered after the last one there; answers the person's number and account.
create or replace function spPerson_Insert(p_Name varchar, p_Family varchar, p_FatherName varchar default '',
    p_NationalCode varchar default '', p_MinorType int default 1, p_RegDate varchar default null)
returns table (PersonNumber int, Acc int) language plpgsql as $$
#variable_conflict use_column
declare v_person int; v_acc int; v_code varchar;
begin
    select (coalesce(max(c.Code::int), 4000) + 1)::varchar into v_code from codes c join codes p on p.Acc = c.ParentAcc where p.Code = '4';
    insert into tPersonel (xCode, xName, xLastName) values (v_code, p_Name, p_Family) returning x into v_person;
    insert into codes (Code, FCode, Name, Type, ParentAcc, Level, IsParent, Person, AccountType, RegDate)
    select v_code, p.FCode || '-' || v_code, trim(p_Name || ' ' || p_Family), 1, p.Acc, p.Level + 1, 0, v_person, 0, p_RegDate
    from codes p where p.Code = '4' returning codes.Acc into v_acc;
    insert into tPersonAcc (Person, Acc, MinorType, FatherName, NationalCode) values (v_person, v_acc, p_MinorType, p_FatherName, p_NationalCode);
    return query select v_person, v_acc;
end $$;

-- Saves a person's details; its accounts take the new name.
create or replace function spPerson_Update(p_Person int, p_Name varchar, p_Family varchar, p_FatherName varchar default '',
    p_NationalCode varchar default '', p_MinorType int default 1)
returns table (PersonNumber int, Acc int) language plpgsql as $$
#variable_conflict use_column
begin
    update tPersonel set xName = p_Name, xLastName = p_Family where x = p_Person;
    update tPersonAcc set FatherName = p_FatherName, NationalCode = p_NationalCode, MinorType = p_MinorType where Person = p_Person;
    update codes set Name = trim(p_Name || ' ' || p_Family) where Person = p_Person and AccountType = 0;
    return query select a.Person, a.Acc from tPersonAcc a where a.Person = p_Person;
end $$;

-- Deletes a person that nothing refers to, with its accounts.
create or replace function spPerson_Delete(p_Person int)
returns void language plpgsql as $$
begin
    delete from tPersonAcc where Person = p_Person;
    delete from codes where Person = p_Person;
    delete from tSalaryRules where xID = p_Person;
    delete from tPersonel where x = p_Person;
end $$;

-- Registers a cheque (frmCheque).
create or replace function spCheque_Insert(p_xType int, p_xCode_ int, p_xWhich int, p_xKind_ int, p_xNumber varchar,
    p_xBank varchar, p_xDueDate varchar, p_xDate varchar, p_xPrice bigint, p_xPeriod_ int, p_xUser_ int)
returns void language sql as $$
    insert into tCheque (xType, xCode_, xWhich, xKind_, xNumber, xBank, xDueDate, xDate, xPrice, xPeriod_, xUser_)
    values (p_xType, p_xCode_, p_xWhich, p_xKind_, p_xNumber, p_xBank, p_xDueDate, p_xDate, p_xPrice, p_xPeriod_, p_xUser_)
$$;

-- Seed: the chart of accounts.
insert into codes (Acc, Code, FCode, Name, Type, ParentAcc, Level, IsParent) values
    (1, '1', '1', 'دارايی های جاری', 2, null, 0, 1),
    (2, '101', '1-101', 'صندوق', 2, 1, 1, 0),
    (3, '102', '1-102', 'بانک ملت', 2, 1, 1, 0),
    (4, '2', '2', 'وام های پرداختی', 2, null, 0, 1),
    (5, '3', '3', 'سپرده اعضا', 2, null, 0, 1),
    (6, '4', '4', 'اشخاص', 2, null, 0, 1),
    (7, '5', '5', 'درآمدها', 2, null, 0, 1),
    (8, '501', '5-501', 'کارمزد وام', 2, 7, 1, 0)
on conflict do nothing;
select setval(pg_get_serial_sequence('codes', 'acc'), (select max(Acc) from codes));

-- Each employee is a person with its own account (4000 + number), a deposit account
-- (3000 + number) and a loan account (2000 + number).
insert into codes (Code, FCode, Name, Type, ParentAcc, Level, IsParent, Person, AccountType, RegDate)
select (k.base + p.x)::varchar, k.parent || '-' || (k.base + p.x), k.prefix || p.xName || ' ' || p.xLastName, 1,
       (select o.Acc from codes o where o.Code = k.parent), 1, 0, p.x, k.accountType, '1405/01/01'
from tPersonel p cross join (values (4000, '4', '', 0), (3000, '3', 'سپرده ', 1), (2000, '2', 'وام ', 2)) k(base, parent, prefix, accountType)
on conflict do nothing;
insert into tPersonAcc (Person, Acc)
select p.x, c.Acc from tPersonel p join codes c on c.Person = p.x and c.AccountType = 0
on conflict do nothing;
update tPersonAcc set NationalCode = lpad((1234567890 + Person * 1111)::varchar, 10, '0') where NationalCode = '';

insert into tLinkerCode (xLnk, Acc) values (1, 2), (2, 5), (3, 4), (4, 3), (5, 3), (6, 3), (7, 3) on conflict do nothing;

-- The remains of the account list are computed (Registery.SR.CalcRemain).
insert into tSystemRecord (xKey, xValue) values ('CalcRemain', '1') on conflict do nothing;

-- Vouchers of period 1 (1405): deposits of the first two persons, a loan to the first, its first repayment.
insert into tArticleDetails (Article, Period, xDate, Acc, Comments, Debit, Credit, Kind, Ref)
select v.article, 1, v.xdate, c.Acc, v.comments, v.debit, v.credit, 1, v.article
from (values
    (1, '1405/01/15', '101', 'واريز سپرده', 5000000, 0),
    (1, '1405/01/15', '3001', 'واريز سپرده', 0, 5000000),
    (2, '1405/01/20', '101', 'واريز سپرده', 3000000, 0),
    (2, '1405/01/20', '3002', 'واريز سپرده', 0, 3000000),
    (3, '1405/02/01', '2001', 'پرداخت وام', 6000000, 0),
    (3, '1405/02/01', '101', 'پرداخت وام', 0, 6000000),
    (4, '1405/03/01', '101', 'قسط اول وام', 500000, 0),
    (4, '1405/03/01', '2001', 'قسط اول وام', 0, 500000)
) v(article, xdate, code, comments, debit, credit)
join codes c on c.Code = v.code
where not exists (select 1 from tArticleDetails);

-- The account list's keys: Insert defines an account, Ctrl+E edits the current person, Ctrl+P
-- lists the persons, Ctrl+K the accounts.
insert into tShortcut (Form, Ctrl, Alt, Shift, Command, Key, TargetForm)
select * from (values
    ('frmCode', 0, 0, 0, 'Insert', 45, ''),
    ('frmCode', 1, 0, 0, 'Edit', 69, ''),
    ('frmPerson', 1, 0, 0, 'Edit', 69, ''),
    ('frmCode', 1, 0, 0, '', 80, 'frmPerson'),
    ('frmPerson', 1, 0, 0, '', 75, 'frmCode')
) s(Form, Ctrl, Alt, Shift, Command, Key, TargetForm)
where not exists (select 1 from tShortcut t where t.Form in ('frmCode', 'frmPerson'));

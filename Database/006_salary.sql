-- 006 Salary: the payroll (tSalary), the employees' pay rules (tSalaryRules), the hours worked
-- (tDuty), the employees (tPersonel), the centers (tCenter), the title lists (tTitle, kind 17 =
-- the months) and the message of the last write of a payroll row (tLastError), with the
-- functions that the part's adapters and queries call (Database/db.sh: names unquoted, in dbo;
-- a parameter @x is the argument p_x), and the rows a first use needs.

create table if not exists tTitle (
    xKind int not null,
    TitleCode varchar(10) not null,
    TitleName varchar(50) not null,
    primary key (xKind, TitleCode)
);

create table if not exists tPersonel (
    x serial primary key,
    xCode varchar(20) not null,
    xName varchar(50) not null,
    xLastName varchar(50) not null
);

create table if not exists tCenter (
    x serial primary key,
    xTitle varchar(100) not null
);

create table if not exists tSalaryRules (
    xID int primary key references tPersonel (x),
    xJobName varchar(100),
    xJobCode varchar(20),
    xSalaryPriceUnit numeric(18, 2) not null default 0,
    xDutyPriceUnitIsDaily boolean not null default false,
    xDutyPriceUnitHour numeric(6, 2),
    xChildPrice bigint not null default 0,
    xHousingPrice bigint not null default 0,
    xBadWeatherPrice bigint not null default 0,
    xAttractionPrice bigint not null default 0,
    xFoodPrice bigint not null default 0,
    xHasInsurance boolean not null default true,
    xHasTax boolean not null default true
);

create table if not exists tSalary (
    x serial primary key,
    xPeriod_ int NOT NULL,
    xYear int,
    xMonth int,
    xPersonel_ int NOT NULL,
    xDutyHourCount real,
    xExtraHourCount real,
    xShiftHourCount real,
    xNightingHourCount real,
    xLeaveHourCount real,
    xDutyPrice bigint,
    xBadWeatherPrice bigint,
    xTransferPrice bigint,
    xAttractionPrice bigint,
    xChildPrice bigint,
    xHousingPrice bigint,
    xTravelPrice bigint,
    xFoodPrice bigint,
    xFestivalPrice bigint,
    xRewardPrice bigint,
    xExtraPrice bigint,
    xNightWorkingPrice bigint,
    xShiftPrice bigint,
    xHelpingPrice bigint,
    xLoanPrice bigint,
    xInsuredPrice bigint,
    xLeaderPrice bigint,
    xTaxPrice bigint,
    xOtherDecrementPrice bigint,
    xSumDutyIncPrice bigint,
    xDutyWithInsurance bigint,
    xDutyWithTax bigint,
    xSumDecrement bigint,
    xSalaryDuty bigint,
    xArticle_ int,
    xInsuranceAd_ int,
    xCodeAd_ int,
    xExpenseAd_ int,
    xTaxAd_ int,
    xUser_Creator_ int NOT NULL,
    xUser_Editor_ int NOT NULL
);

create table if not exists tLastError (
    x int primary key,
    LastError varchar(400) not null,
    InformUser int
);

create table if not exists tDuty (
    x serial primary key,
    xDate varchar(10) not null,
    xPerson_ int not null references tPersonel (x),
    xCenter_ int references tCenter (x),
    xDutyHour numeric(6, 2) not null default 0,
    xExtraHour numeric(6, 2) not null default 0,
    xComments varchar(200)
);

-- Titles of one kind (17: the months), by code.
create or replace function _SearchTitle_Select(p_xWithAll int default 0, p_xKind int default 0)
returns table (TitleCode varchar, TitleName varchar) language sql as $$
    select t.TitleCode, t.TitleName from tTitle t where t.xKind = p_xKind
    order by length(t.TitleCode), t.TitleCode
$$;

-- The employees, under the column names of both of the part's data sets.
create or replace function spPersonel_Combo()
returns table (x int, xFullName varchar, xCode varchar, xID int, XName varchar, XLastName varchar) language sql as $$
    select p.x, (p.xName || ' ' || p.xLastName)::varchar, p.xCode, p.x, p.xName, p.xLastName
    from tPersonel p order by p.xLastName, p.xName
$$;

-- The persons of the duty forms (spPerson_Combo) are given in 007a_loan.sql, with each person's code.

-- The centers; with p_xWithAll = 1 an "all" row (key 0) comes first.
create or replace function spCenter_Combo(p_xWithAll int default 0)
returns table (xCode int, xTitle varchar, xID int, xCenterName varchar) language sql as $$
    select 0, 'همه'::varchar, 0, 'همه'::varchar where p_xWithAll = 1
    union all
    select * from (select c.x, c.xTitle, c.x, c.xTitle from tCenter c order by c.x) s
$$;

-- The worked days of one employee and one center (0: all) between two dates (yyyy/mm/dd).
create or replace function spDutyList(p_xPerson int, p_xFromDate varchar, p_xToDate varchar, p_xCenter int)
returns table (FullName varchar, xDate varchar, xExtraHour numeric, xDutyHour numeric, xCenterName varchar) language sql as $$
    select (p.xName || ' ' || p.xLastName)::varchar, d.xDate, d.xExtraHour, d.xDutyHour, c.xTitle
    from tDuty d join tPersonel p on p.x = d.xPerson_ left join tCenter c on c.x = d.xCenter_
    where d.xDate between p_xFromDate and p_xToDate
      and (p_xPerson = 0 or d.xPerson_ = p_xPerson) and (p_xCenter = 0 or d.xCenter_ = p_xCenter)
    order by d.xDate, p.xLastName
$$;

-- The same days summed per employee and center: days, duty hours, extra hours.
create or replace function spDutyListStatistics(p_xPerson int, p_xFromDate varchar, p_xToDate varchar, p_xCenter int)
returns table (id int, FullName varchar, CenterName varchar, CountDays int, DutyHour numeric, ExtraHour numeric) language sql as $$
    select p.x, (p.xName || ' ' || p.xLastName)::varchar, c.xTitle, count(*)::int, sum(d.xDutyHour), sum(d.xExtraHour)
    from tDuty d join tPersonel p on p.x = d.xPerson_ left join tCenter c on c.x = d.xCenter_
    where d.xDate between p_xFromDate and p_xToDate
      and (p_xPerson = 0 or d.xPerson_ = p_xPerson) and (p_xCenter = 0 or d.xCenter_ = p_xCenter)
    group by p.x, p.xName, p.xLastName, c.xTitle
    order by p.xLastName, c.xTitle
$$;

-- The pay rules as frmSalary reads them (x_: the employee).
create or replace function tSalaryRules_S()
returns table (x_ int, xSalaryPriceUnit numeric, xHasInsurance boolean, xHasTax boolean, xDutyPriceUnitIsDaily boolean,
               xBadWeatherPrice bigint, xAttractionPrice bigint, xChildPrice bigint, xHousingPrice bigint, xFoodPrice bigint)
language sql as $$
    select r.xID, r.xSalaryPriceUnit, r.xHasInsurance, r.xHasTax, r.xDutyPriceUnitIsDaily,
           r.xBadWeatherPrice, r.xAttractionPrice, r.xChildPrice, r.xHousingPrice, r.xFoodPrice
    from tSalaryRules r
$$;

-- The pay rules as frmSalaryRules edits them, and their writes.
create or replace function spSalaryRules_Select()
returns setof tSalaryRules language sql as $$
    select * from tSalaryRules order by xID
$$;

create or replace function spSalaryRules_Insert(p_xID int, p_xJobName varchar default null, p_xJobCode varchar default null,
    p_xSalaryPriceUnit numeric default null, p_xDutyPriceUnitIsDaily boolean default null, p_xDutyPriceUnitHour numeric default null,
    p_xChildPrice bigint default null, p_xHousingPrice bigint default null, p_xBadWeatherPrice bigint default null,
    p_xAttractionPrice bigint default null, p_xFoodPrice bigint default null, p_xHasInsurance boolean default null,
    p_xHasTax boolean default null)
returns setof tSalaryRules language sql as $$
    insert into tSalaryRules values (p_xID, p_xJobName, p_xJobCode, coalesce(p_xSalaryPriceUnit, 0), coalesce(p_xDutyPriceUnitIsDaily, false),
        p_xDutyPriceUnitHour, coalesce(p_xChildPrice, 0), coalesce(p_xHousingPrice, 0), coalesce(p_xBadWeatherPrice, 0),
        coalesce(p_xAttractionPrice, 0), coalesce(p_xFoodPrice, 0), coalesce(p_xHasInsurance, true), coalesce(p_xHasTax, true))
    returning *
$$;

create or replace function spSalaryRules_Update(p_xID int, p_xJobName varchar default null, p_xJobCode varchar default null,
    p_xSalaryPriceUnit numeric default null, p_xDutyPriceUnitIsDaily boolean default null, p_xDutyPriceUnitHour numeric default null,
    p_xChildPrice bigint default null, p_xHousingPrice bigint default null, p_xBadWeatherPrice bigint default null,
    p_xAttractionPrice bigint default null, p_xFoodPrice bigint default null, p_xHasInsurance boolean default null,
    p_xHasTax boolean default null, p_Original_xID int default null)
returns void language sql as $$
    update tSalaryRules set xID = p_xID, xJobName = p_xJobName, xJobCode = p_xJobCode, xSalaryPriceUnit = coalesce(p_xSalaryPriceUnit, 0),
        xDutyPriceUnitIsDaily = coalesce(p_xDutyPriceUnitIsDaily, false), xDutyPriceUnitHour = p_xDutyPriceUnitHour,
        xChildPrice = coalesce(p_xChildPrice, 0), xHousingPrice = coalesce(p_xHousingPrice, 0),
        xBadWeatherPrice = coalesce(p_xBadWeatherPrice, 0), xAttractionPrice = coalesce(p_xAttractionPrice, 0),
        xFoodPrice = coalesce(p_xFoodPrice, 0), xHasInsurance = coalesce(p_xHasInsurance, true), xHasTax = coalesce(p_xHasTax, true)
    where xID = p_Original_xID
$$;

create or replace function spSalaryRules_Delete(p_Original_xID int)
returns void language sql as $$
    delete from tSalaryRules where xID = p_Original_xID
$$;

-- The payroll of one month.
create or replace function tSalary_S(p_xYear int, p_xMonth int)
returns setof tSalary language sql as $$
    select * from tSalary s where s.xYear = p_xYear and s.xMonth = p_xMonth order by s.x
$$;

-- After a payroll row is written: a negative net pay is kept as the row's alarm, else nothing.
create or replace function tSalary_Check(p_x int)
returns void language sql as $$
    delete from tLastError where x = p_x;
    insert into tLastError (x, LastError, InformUser)
    select s.x, 'خالص پرداختی منفی است', null from tSalary s where s.x = p_x and s.xSalaryDuty < 0
$$;

create or replace function tSalary_I(
    p_xPeriod_ int DEFAULT NULL,
    p_xYear int DEFAULT NULL,
    p_xMonth int DEFAULT NULL,
    p_xPersonel_ int DEFAULT NULL,
    p_xDutyHourCount real DEFAULT NULL,
    p_xExtraHourCount real DEFAULT NULL,
    p_xShiftHourCount real DEFAULT NULL,
    p_xNightingHourCount real DEFAULT NULL,
    p_xLeaveHourCount real DEFAULT NULL,
    p_xDutyPrice bigint DEFAULT NULL,
    p_xBadWeatherPrice bigint DEFAULT NULL,
    p_xTransferPrice bigint DEFAULT NULL,
    p_xAttractionPrice bigint DEFAULT NULL,
    p_xChildPrice bigint DEFAULT NULL,
    p_xHousingPrice bigint DEFAULT NULL,
    p_xTravelPrice bigint DEFAULT NULL,
    p_xFoodPrice bigint DEFAULT NULL,
    p_xFestivalPrice bigint DEFAULT NULL,
    p_xRewardPrice bigint DEFAULT NULL,
    p_xExtraPrice bigint DEFAULT NULL,
    p_xNightWorkingPrice bigint DEFAULT NULL,
    p_xShiftPrice bigint DEFAULT NULL,
    p_xHelpingPrice bigint DEFAULT NULL,
    p_xLoanPrice bigint DEFAULT NULL,
    p_xInsuredPrice bigint DEFAULT NULL,
    p_xLeaderPrice bigint DEFAULT NULL,
    p_xTaxPrice bigint DEFAULT NULL,
    p_xOtherDecrementPrice bigint DEFAULT NULL,
    p_xSumDutyIncPrice bigint DEFAULT NULL,
    p_xDutyWithInsurance bigint DEFAULT NULL,
    p_xDutyWithTax bigint DEFAULT NULL,
    p_xSumDecrement bigint DEFAULT NULL,
    p_xSalaryDuty bigint DEFAULT NULL,
    p_xArticle_ int DEFAULT NULL,
    p_xInsuranceAd_ int DEFAULT NULL,
    p_xCodeAd_ int DEFAULT NULL,
    p_xExpenseAd_ int DEFAULT NULL,
    p_xTaxAd_ int DEFAULT NULL,
    p_xUser_Creator_ int DEFAULT NULL,
    p_xUser_Editor_ int DEFAULT NULL)
returns setof tSalary language plpgsql as $$
declare nx int;
begin
    insert into tSalary (xPeriod_, xYear, xMonth, xPersonel_, xDutyHourCount, xExtraHourCount, xShiftHourCount, xNightingHourCount, xLeaveHourCount, xDutyPrice, xBadWeatherPrice, xTransferPrice, xAttractionPrice, xChildPrice, xHousingPrice, xTravelPrice, xFoodPrice, xFestivalPrice, xRewardPrice, xExtraPrice, xNightWorkingPrice, xShiftPrice, xHelpingPrice, xLoanPrice, xInsuredPrice, xLeaderPrice, xTaxPrice, xOtherDecrementPrice, xSumDutyIncPrice, xDutyWithInsurance, xDutyWithTax, xSumDecrement, xSalaryDuty, xArticle_, xInsuranceAd_, xCodeAd_, xExpenseAd_, xTaxAd_, xUser_Creator_, xUser_Editor_)
    values (p_xPeriod_, p_xYear, p_xMonth, p_xPersonel_, p_xDutyHourCount, p_xExtraHourCount, p_xShiftHourCount, p_xNightingHourCount, p_xLeaveHourCount, p_xDutyPrice, p_xBadWeatherPrice, p_xTransferPrice, p_xAttractionPrice, p_xChildPrice, p_xHousingPrice, p_xTravelPrice, p_xFoodPrice, p_xFestivalPrice, p_xRewardPrice, p_xExtraPrice, p_xNightWorkingPrice, p_xShiftPrice, p_xHelpingPrice, p_xLoanPrice, p_xInsuredPrice, p_xLeaderPrice, p_xTaxPrice, p_xOtherDecrementPrice, p_xSumDutyIncPrice, p_xDutyWithInsurance, p_xDutyWithTax, p_xSumDecrement, p_xSalaryDuty, p_xArticle_, p_xInsuranceAd_, p_xCodeAd_, p_xExpenseAd_, p_xTaxAd_, p_xUser_Creator_, p_xUser_Editor_)
    returning x into nx;
    perform tSalary_Check(nx);
    return query select * from tSalary where x = nx;
end $$;

create or replace function tSalary_U(
    p_xPeriod_ int DEFAULT NULL,
    p_xYear int DEFAULT NULL,
    p_xMonth int DEFAULT NULL,
    p_xPersonel_ int DEFAULT NULL,
    p_xDutyHourCount real DEFAULT NULL,
    p_xExtraHourCount real DEFAULT NULL,
    p_xShiftHourCount real DEFAULT NULL,
    p_xNightingHourCount real DEFAULT NULL,
    p_xLeaveHourCount real DEFAULT NULL,
    p_xDutyPrice bigint DEFAULT NULL,
    p_xBadWeatherPrice bigint DEFAULT NULL,
    p_xTransferPrice bigint DEFAULT NULL,
    p_xAttractionPrice bigint DEFAULT NULL,
    p_xChildPrice bigint DEFAULT NULL,
    p_xHousingPrice bigint DEFAULT NULL,
    p_xTravelPrice bigint DEFAULT NULL,
    p_xFoodPrice bigint DEFAULT NULL,
    p_xFestivalPrice bigint DEFAULT NULL,
    p_xRewardPrice bigint DEFAULT NULL,
    p_xExtraPrice bigint DEFAULT NULL,
    p_xNightWorkingPrice bigint DEFAULT NULL,
    p_xShiftPrice bigint DEFAULT NULL,
    p_xHelpingPrice bigint DEFAULT NULL,
    p_xLoanPrice bigint DEFAULT NULL,
    p_xInsuredPrice bigint DEFAULT NULL,
    p_xLeaderPrice bigint DEFAULT NULL,
    p_xTaxPrice bigint DEFAULT NULL,
    p_xOtherDecrementPrice bigint DEFAULT NULL,
    p_xSumDutyIncPrice bigint DEFAULT NULL,
    p_xDutyWithInsurance bigint DEFAULT NULL,
    p_xDutyWithTax bigint DEFAULT NULL,
    p_xSumDecrement bigint DEFAULT NULL,
    p_xSalaryDuty bigint DEFAULT NULL,
    p_xArticle_ int DEFAULT NULL,
    p_xInsuranceAd_ int DEFAULT NULL,
    p_xCodeAd_ int DEFAULT NULL,
    p_xExpenseAd_ int DEFAULT NULL,
    p_xTaxAd_ int DEFAULT NULL,
    p_xUser_Creator_ int DEFAULT NULL,
    p_xUser_Editor_ int DEFAULT NULL,
    p_Original_x int default null)
returns void language plpgsql as $$
begin
    update tSalary set
        xPeriod_ = p_xPeriod_,
        xYear = p_xYear,
        xMonth = p_xMonth,
        xPersonel_ = p_xPersonel_,
        xDutyHourCount = p_xDutyHourCount,
        xExtraHourCount = p_xExtraHourCount,
        xShiftHourCount = p_xShiftHourCount,
        xNightingHourCount = p_xNightingHourCount,
        xLeaveHourCount = p_xLeaveHourCount,
        xDutyPrice = p_xDutyPrice,
        xBadWeatherPrice = p_xBadWeatherPrice,
        xTransferPrice = p_xTransferPrice,
        xAttractionPrice = p_xAttractionPrice,
        xChildPrice = p_xChildPrice,
        xHousingPrice = p_xHousingPrice,
        xTravelPrice = p_xTravelPrice,
        xFoodPrice = p_xFoodPrice,
        xFestivalPrice = p_xFestivalPrice,
        xRewardPrice = p_xRewardPrice,
        xExtraPrice = p_xExtraPrice,
        xNightWorkingPrice = p_xNightWorkingPrice,
        xShiftPrice = p_xShiftPrice,
        xHelpingPrice = p_xHelpingPrice,
        xLoanPrice = p_xLoanPrice,
        xInsuredPrice = p_xInsuredPrice,
        xLeaderPrice = p_xLeaderPrice,
        xTaxPrice = p_xTaxPrice,
        xOtherDecrementPrice = p_xOtherDecrementPrice,
        xSumDutyIncPrice = p_xSumDutyIncPrice,
        xDutyWithInsurance = p_xDutyWithInsurance,
        xDutyWithTax = p_xDutyWithTax,
        xSumDecrement = p_xSumDecrement,
        xSalaryDuty = p_xSalaryDuty,
        xArticle_ = p_xArticle_,
        xInsuranceAd_ = p_xInsuranceAd_,
        xCodeAd_ = p_xCodeAd_,
        xExpenseAd_ = p_xExpenseAd_,
        xTaxAd_ = p_xTaxAd_,
        xUser_Creator_ = p_xUser_Creator_,
        xUser_Editor_ = p_xUser_Editor_
    where x = p_Original_x;
    perform tSalary_Check(p_Original_x);
end $$;

create or replace function tSalary_D(p_Original_x int)
returns void language sql as $$
    delete from tLastError where x = p_Original_x;
    delete from tSalary where x = p_Original_x;
$$;

-- The message of the last write of payroll row p_x: no row when there is none; InformUser not
-- null marks a note rather than an alarm.
create or replace function GetLastError(p_x int)
returns table (LastError varchar, InformUser int) language sql as $$
    select e.LastError, e.InformUser from tLastError e where e.x = p_x
$$;

-- The hours worked, and their writes.
create or replace function tDuty_S()
returns setof tDuty language sql as $$
    select * from tDuty order by xDate, x
$$;

create or replace function tDuty_I(p_xDate varchar, p_xPerson_ int, p_xCenter_ int default null, p_xDutyHour numeric default 0,
    p_xExtraHour numeric default 0, p_xComments varchar default null)
returns setof tDuty language sql as $$
    insert into tDuty (xDate, xPerson_, xCenter_, xDutyHour, xExtraHour, xComments)
    values (p_xDate, p_xPerson_, p_xCenter_, coalesce(p_xDutyHour, 0), coalesce(p_xExtraHour, 0), p_xComments)
    returning *
$$;

create or replace function tDuty_U(p_xDate varchar, p_xPerson_ int, p_xCenter_ int default null, p_xDutyHour numeric default 0,
    p_xExtraHour numeric default 0, p_xComments varchar default null, p_Original_x int default null)
returns void language sql as $$
    update tDuty set xDate = p_xDate, xPerson_ = p_xPerson_, xCenter_ = p_xCenter_, xDutyHour = coalesce(p_xDutyHour, 0),
        xExtraHour = coalesce(p_xExtraHour, 0), xComments = p_xComments
    where x = p_Original_x
$$;

create or replace function tDuty_D(p_Original_x int)
returns void language sql as $$
    delete from tDuty where x = p_Original_x
$$;

-- Rows a first use needs: the months, two centers, three employees (two with pay rules), some
-- days worked in 1405 (the first period), and the pay rates of the system records that frmSalary computes with.
insert into tTitle (xKind, TitleCode, TitleName) values
    (17, '1', 'فروردين'), (17, '2', 'ارديبهشت'), (17, '3', 'خرداد'), (17, '4', 'تير'), (17, '5', 'مرداد'), (17, '6', 'شهريور'),
    (17, '7', 'مهر'), (17, '8', 'آبان'), (17, '9', 'آذر'), (17, '10', 'دی'), (17, '11', 'بهمن'), (17, '12', 'اسفند')
on conflict do nothing;

insert into tCenter (x, xTitle) values (1, 'مرکز اصلی'), (2, 'شعبه') on conflict do nothing;
select setval(pg_get_serial_sequence('tcenter', 'x'), (select max(x) from tCenter));

insert into tPersonel (x, xCode, xName, xLastName) values
    (1, '101', 'علی', 'احمدی'), (2, '102', 'مريم', 'رضايی'), (3, '103', 'حسن', 'کريمی')
on conflict do nothing;
select setval(pg_get_serial_sequence('tpersonel', 'x'), (select max(x) from tPersonel));

insert into tSalaryRules (xID, xJobName, xJobCode, xSalaryPriceUnit, xDutyPriceUnitIsDaily, xChildPrice, xHousingPrice,
    xBadWeatherPrice, xAttractionPrice, xFoodPrice, xHasInsurance, xHasTax) values
    (1, 'حسابدار', 'J1', 50000, false, 0, 1000000, 0, 500000, 800000, true, true),
    (2, 'منشی', 'J2', 40000, false, 600000, 1000000, 0, 0, 800000, true, false)
on conflict do nothing;

insert into tDuty (x, xDate, xPerson_, xCenter_, xDutyHour, xExtraHour, xComments) values
    (1, '1405/01/05', 1, 1, 8, 2, null), (2, '1405/01/06', 1, 1, 8, 0, null), (3, '1405/01/06', 2, 2, 6, 1, null),
    (4, '1405/02/01', 1, 2, 8, 0, null)
on conflict do nothing;
select setval(pg_get_serial_sequence('tduty', 'x'), (select max(x) from tDuty));

-- The rates of the payroll (system records, tSystemRecord of Database/001_start.sql): the yearly
-- tax-free amount, the multipliers of the unit pay for extra, shift and night hours, and the
-- insurance shares (percent) of the employee and the employer.
insert into tSystemRecord (xKey, xValue) values
    ('TaxPrice', '120000000'), ('ExtraPersentPrice', '1.4'), ('ShiftPrice', '0.1'),
    ('NightWorkingPrice', '0.35'), ('InsurancePersent', '7'), ('LeaderPersent', '23')
on conflict (xKey) do update set xValue = excluded.xValue;

-- The working month of the first user (Registery.UserRecord[UR.CurMonth]) until frmCurrentMonth changes it.
insert into tUserRecord (xUser_, xKey, xValue) values (1, 'CurMonth', '1') on conflict do nothing;

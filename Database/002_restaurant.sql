-- 002 Restaurant: stock items and their groups (tMatter; a group is a row with xIsHeader), their sell
-- prices per level, extra barcodes, sub-units, first-period amounts and extra information; the item
-- list; product recipes (Product_tbl and its ingredients); the add-ons. Seed rows of a first start.

create table dbo.tMatterKind (
    x_               int primary key,
    xMatterKind_Name varchar(50) not null
);

create table dbo.tUnit (
    x_         serial primary key,
    xUnit_Name varchar(50) not null
);

create table dbo.tDepot (
    x_          serial primary key,
    xDepot_Name varchar(50) not null
);

create table dbo.tMatterSellLevel (
    x_                    int primary key,
    xMatterSellLevel_Name varchar(50) not null
);

-- Items and groups; a group's children point at it through xMatterHeader_. xCode is the full code,
-- xAccCode the group's part of it and xMatterCode the part after it.
create table dbo.tMatter (
    x_                  serial primary key,
    xMatterKind_        int references dbo.tMatterKind (x_),
    xMatterName         varchar(200),
    xLatinName          varchar(200),
    xMatterCode         varchar(50),
    xCode               varchar(50),
    xAccCode            varchar(50),
    xHeader             varchar(50),
    xMatterHeader_      int references dbo.tMatter (x_),
    xUnit_              int references dbo.tUnit (x_),
    xBuyPrice           float8 default 0,
    xSellPrice1         float8 default 0,
    xCustomerPrice      float8,
    xTax1Rate           float8 default 0,
    xTax2Rate           float8 default 0,
    xIsTaxable          int default 0,
    xSellDiscount       float8 default 0,
    xVisitorRate        float8 default 0,
    xWeight             float8,
    xHasWeight          boolean default false,
    xBarCode            varchar(50),
    xIsActive           boolean default true,
    xHasSerialFlow      boolean default false,
    xComments           varchar(500),
    xShelfNo            varchar(50),
    xExpiredTime        varchar(50),
    xGuarantee          varchar(50),
    xIsHeader           boolean not null default false,
    xIsInherited        boolean default false,
    xRegDate            varchar(10),
    xUser_Creator_      int,
    xUser_Editor_       int,
    xMinOrder           float8,
    xMaxOrder           float8,
    xRizeHesab_Code_Buy int,
    xRizeHesab_Code_Sell int
);

create table dbo.tMatterSellPrice (
    x_          serial primary key,
    xMatter_    int not null references dbo.tMatter (x_) on delete cascade,
    xSellLevel_ int not null references dbo.tMatterSellLevel (x_),
    xSellPrice  bigint not null default 0
);

create table dbo.tMatterBarcode (
    x_       serial primary key,
    xMatter_ int not null references dbo.tMatter (x_) on delete cascade,
    xBarcode varchar(50) not null
);

create table dbo.tMatterUnit (
    x_       serial primary key,
    xMatter_ int not null references dbo.tMatter (x_) on delete cascade,
    xUnit_   int references dbo.tUnit (x_),
    xRate    float8
);

-- First-period amounts of an item (x_ is the item) per depot.
create table dbo.tMatterFirstAmount (
    xFirstAmount_ serial primary key,
    x_            int not null references dbo.tMatter (x_) on delete cascade,
    xPeriod_      int,
    xDepot_       int references dbo.tDepot (x_),
    xAmount       float8,
    xPrice        float8
);

-- Stock records of an item in a period (xKind 'F': registered first amount).
create table dbo.tMasterRec (
    x_       serial primary key,
    xPeriod  int not null,
    xMatter_ int not null references dbo.tMatter (x_) on delete cascade,
    xDepot_  int,
    xKind    varchar(10),
    xDebit   float8 default 0,
    xCredit  float8 default 0,
    xPrice   float8 default 0
);

create table dbo.tMatterAddtion (
    xMatter_ int primary key references dbo.tMatter (x_) on delete cascade,
    xAddtion text
);

create table dbo.tMatterSerial (
    x_       serial primary key,
    xMatter_ int not null references dbo.tMatter (x_) on delete cascade,
    xSerial  varchar(50) not null
);

-- Add-ons offered with a food.
create table dbo.tExtraMatter (
    x_          int primary key,
    xMatterCode varchar(50),
    xMatterName varchar(100) not null,
    xIsSelected boolean not null default false,
    xWeight     real not null default 0
);

-- Product recipes: the item a recipe makes and its ingredients.
create table dbo.Product_tbl (
    xProduct_Column      serial primary key,
    xMatter_Column       int not null references dbo.tMatter (x_),
    MatterName_Column    varchar(10),
    xAmountColumn        numeric(24, 10),
    IsSoup_Column        boolean default false,
    xUser_Creator_Column int,
    xUser_Editor_Column  int,
    tChngDate_Column     varchar(19) default to_char(localtimestamp, 'YYYY-MM-DD HH24:MI:SS')
);

create table dbo.ProductDetails_tbl (
    xProductDetails_Column serial primary key,
    xProduct_Column        int not null references dbo.Product_tbl (xProduct_Column) on delete cascade,
    xMatter_Column         int not null references dbo.tMatter (x_),
    xAmountColumn          numeric(24, 10)
);

create view dbo.PrdctMst as select * from dbo.Product_tbl;

-- The product finder's own list (its adapter is not filled).
create table dbo.tatTell (
    zTell       int primary key,
    zprodutName varchar(100)
);

create sequence dbo.sqMatterBarcode start 1;

-- Item rows with the names the group browser shows; GROUP_ is the parent group.
create view dbo.vMatterInfo as
select m.x_, m.xMatterHeader_ as GROUP_, coalesce(m.xCode, m.xMatterCode) as xMatterCode, m.xMatterName, m.xCode, m.xAccCode, m.xHeader,
       m.xIsHeader, u.xUnit_Name as xUnitName,
       m.xBuyPrice, m.xSellPrice1, m.xBarCode
from dbo.tMatter m left join dbo.tUnit u on u.x_ = m.xUnit_;

-- ---- item card (frmMatter) -------------------------------------------------------------------------

-- An item's full code: the code box may hand back only the part after the group's code (which can
-- itself begin like the group's code: 001 under group 001); a full code is longer than the group's.
create function dbo.fxFullCode(p_xCode varchar, p_xAccCode varchar) returns varchar language sql as $$
    select case when coalesce(p_xAccCode, '') <> '' and (p_xCode not like p_xAccCode || '%' or length(p_xCode) <= length(p_xAccCode)) then p_xAccCode || p_xCode else p_xCode end
$$;

create function dbo.spMatter_Select(p_tMatterx_ int) returns setof dbo.tMatter language sql as $$
    select * from dbo.tMatter where x_ = p_tMatterx_
$$;

create function dbo.spMatter_Insert(p_xMatterKind_ int, p_xMatterName varchar, p_xLatinName varchar, p_xMatterCode varchar,
    p_xCode varchar, p_xAccCode varchar, p_xHeader varchar, p_xMatterHeader_ int, p_xUnit_ int, p_xBuyPrice float8,
    p_xSellPrice1 float8, p_xCustomerPrice float8, p_xTax1Rate float8, p_xTax2Rate float8, p_xIsTaxable int,
    p_xSellDiscount float8, p_xVisitorRate float8, p_xWeight float8, p_xHasWeight boolean, p_xBarCode varchar,
    p_xIsActive boolean, p_xHasSerialFlow boolean, p_xComments varchar, p_xShelfNo varchar, p_xExpiredTime varchar,
    p_xGuarantee varchar, p_xIsHeader boolean, p_xIsInherited boolean, p_xRegDate varchar, p_xUser_Creator_ int,
    p_xUser_Editor_ int, p_xMinOrder float8, p_xMaxOrder float8, p_xRizeHesab_Code_Buy int, p_xRizeHesab_Code_Sell int,
    p_xUser_Maintainer int) returns setof dbo.tMatter language sql as $$
    insert into dbo.tMatter (xMatterKind_, xMatterName, xLatinName, xMatterCode, xCode, xAccCode, xHeader, xMatterHeader_,
        xUnit_, xBuyPrice, xSellPrice1, xCustomerPrice, xTax1Rate, xTax2Rate, xIsTaxable, xSellDiscount, xVisitorRate,
        xWeight, xHasWeight, xBarCode, xIsActive, xHasSerialFlow, xComments, xShelfNo, xExpiredTime, xGuarantee, xIsHeader,
        xIsInherited, xRegDate, xUser_Creator_, xUser_Editor_, xMinOrder, xMaxOrder, xRizeHesab_Code_Buy, xRizeHesab_Code_Sell)
    values (p_xMatterKind_, p_xMatterName, p_xLatinName,
        coalesce(p_xMatterCode, substr(dbo.fxFullCode(p_xCode, p_xAccCode), length(coalesce(p_xAccCode, '')) + 1)), dbo.fxFullCode(p_xCode, p_xAccCode),
        p_xAccCode, p_xHeader, p_xMatterHeader_, p_xUnit_, coalesce(p_xBuyPrice, 0), coalesce(p_xSellPrice1, 0),
        p_xCustomerPrice, coalesce(p_xTax1Rate, 0), coalesce(p_xTax2Rate, 0), coalesce(p_xIsTaxable, 0),
        coalesce(p_xSellDiscount, 0), coalesce(p_xVisitorRate, 0), p_xWeight, coalesce(p_xHasWeight, false), p_xBarCode,
        coalesce(p_xIsActive, true), coalesce(p_xHasSerialFlow, false), p_xComments, p_xShelfNo, p_xExpiredTime, p_xGuarantee,
        coalesce(p_xIsHeader, false), coalesce(p_xIsInherited, false), p_xRegDate,
        coalesce(p_xUser_Creator_, p_xUser_Maintainer), coalesce(p_xUser_Editor_, p_xUser_Maintainer), p_xMinOrder, p_xMaxOrder,
        p_xRizeHesab_Code_Buy, p_xRizeHesab_Code_Sell)
    returning *
$$;

create function dbo.spMatter_Update(p_x_ int, p_xMatterKind_ int, p_xMatterName varchar, p_xLatinName varchar, p_xMatterCode varchar,
    p_xCode varchar, p_xAccCode varchar, p_xHeader varchar, p_xMatterHeader_ int, p_xUnit_ int, p_xBuyPrice float8,
    p_xSellPrice1 float8, p_xCustomerPrice float8, p_xTax1Rate float8, p_xTax2Rate float8, p_xIsTaxable int,
    p_xSellDiscount float8, p_xVisitorRate float8, p_xWeight float8, p_xHasWeight boolean, p_xBarCode varchar,
    p_xIsActive boolean, p_xHasSerialFlow boolean, p_xComments varchar, p_xShelfNo varchar, p_xExpiredTime varchar,
    p_xGuarantee varchar, p_xIsHeader boolean, p_xIsInherited boolean, p_xRegDate varchar, p_xUser_Creator_ int,
    p_xUser_Editor_ int, p_xMinOrder float8, p_xMaxOrder float8, p_xRizeHesab_Code_Buy int, p_xRizeHesab_Code_Sell int,
    p_xUser_Maintainer int) returns setof dbo.tMatter language sql as $$
    update dbo.tMatter set xMatterKind_ = p_xMatterKind_, xMatterName = p_xMatterName, xLatinName = p_xLatinName,
        xMatterCode = coalesce(p_xMatterCode, substr(dbo.fxFullCode(p_xCode, p_xAccCode), length(coalesce(p_xAccCode, '')) + 1)),
        xCode = dbo.fxFullCode(p_xCode, p_xAccCode), xAccCode = p_xAccCode,
        xHeader = p_xHeader, xMatterHeader_ = p_xMatterHeader_, xUnit_ = p_xUnit_, xBuyPrice = coalesce(p_xBuyPrice, 0),
        xSellPrice1 = coalesce(p_xSellPrice1, 0), xCustomerPrice = p_xCustomerPrice, xTax1Rate = coalesce(p_xTax1Rate, 0),
        xTax2Rate = coalesce(p_xTax2Rate, 0), xIsTaxable = coalesce(p_xIsTaxable, 0), xSellDiscount = coalesce(p_xSellDiscount, 0),
        xVisitorRate = coalesce(p_xVisitorRate, 0), xWeight = p_xWeight, xHasWeight = coalesce(p_xHasWeight, false),
        xBarCode = p_xBarCode, xIsActive = coalesce(p_xIsActive, true), xHasSerialFlow = coalesce(p_xHasSerialFlow, false),
        xComments = p_xComments, xShelfNo = p_xShelfNo, xExpiredTime = p_xExpiredTime, xGuarantee = p_xGuarantee,
        xIsHeader = coalesce(p_xIsHeader, xIsHeader), xIsInherited = coalesce(p_xIsInherited, false), xRegDate = p_xRegDate,
        xUser_Editor_ = p_xUser_Maintainer, xMinOrder = p_xMinOrder, xMaxOrder = p_xMaxOrder,
        xRizeHesab_Code_Buy = p_xRizeHesab_Code_Buy, xRizeHesab_Code_Sell = p_xRizeHesab_Code_Sell
    where x_ = p_x_
    returning *
$$;

create function dbo.spMatter_Delete(p_x_ int) returns void language sql as $$
    delete from dbo.tMatter where x_ = p_x_
$$;

-- The item a detail row belongs to: rows of an item that is saved new carry its temporary negative
-- id, which stands for the item that user (or anyone, when no user is given) saved last.
create function dbo.fxNewMatter(p_xMatter_ int, p_xUser_ int) returns int language sql as $$
    select case when p_xMatter_ > 0 then p_xMatter_
                else (select max(x_) from dbo.tMatter where p_xUser_ is null or xUser_Creator_ = p_xUser_) end
$$;

create function dbo.spMatterSellPrice_Select(p_xMatter_ int default null, p_xPeriod int default null, p_xMatter int default null)
    returns table ("x_" int, "xMatter_" int, "xSellLevel_" int, "xSellPrice" bigint, "xMatterSellLevel_Name" varchar) language sql as $$
    select p.x_, p.xMatter_, p.xSellLevel_, p.xSellPrice, l.xMatterSellLevel_Name
    from dbo.tMatterSellPrice p join dbo.tMatterSellLevel l on l.x_ = p.xSellLevel_
    where p.xMatter_ = coalesce(p_xMatter_, p_xMatter)
    order by p.xSellLevel_
$$;

create function dbo.spMatterSellPrice_Insert(p_xMatter_ int, p_xSellLevel_ int, p_xSellPrice bigint, p_xUser_Maintainer int)
    returns table ("x_" int, "xMatter_" int) language sql as $$
    insert into dbo.tMatterSellPrice (xMatter_, xSellLevel_, xSellPrice)
    values (dbo.fxNewMatter(p_xMatter_, p_xUser_Maintainer), p_xSellLevel_, coalesce(p_xSellPrice, 0))
    returning x_, xMatter_
$$;

create function dbo.spMatterSellPrice_Update(p_x_ int, p_xMatter_ int, p_xSellLevel_ int, p_xSellPrice bigint, p_xUser_Maintainer int)
    returns void language sql as $$
    update dbo.tMatterSellPrice set xSellLevel_ = p_xSellLevel_, xSellPrice = coalesce(p_xSellPrice, 0) where x_ = p_x_
$$;

create function dbo.spMatterSellPrice_Delete(p_x_ int, p_xUser_Maintainer int default null) returns void language sql as $$
    delete from dbo.tMatterSellPrice where x_ = p_x_
$$;

create function dbo.spMatterSellLevel_Combo(p_x_ int default 0) returns table ("x_" int, "xMatterSellLevel_Name" varchar) language sql as $$
    select x_, xMatterSellLevel_Name from dbo.tMatterSellLevel order by x_
$$;

create function dbo.spDepot_Combo(p_x_ int default 0) returns table ("x_" int, "xDepot_Name" varchar) language sql as $$
    select x_, xDepot_Name from dbo.tDepot order by x_
$$;

create function dbo.spUnit_Combo(p_x_ int default 0) returns table ("x_" int, "xUnit_Name" varchar) language sql as $$
    select x_, xUnit_Name from dbo.tUnit order by x_
$$;

create function dbo.spMatterKind_Combo(p_x_ int default 0) returns table ("x_" int, "xMatterKind_Name" varchar) language sql as $$
    select x_, xMatterKind_Name from dbo.tMatterKind order by x_
$$;

-- Active groups for the group pickers: row 1 is the empty choice, then the groups, newest first;
-- xName is the group's path from the top ("A > B > C").
create function dbo.spMatterHeader_Select(p_x_ int default 0, p_xIsHeader boolean default true, p_xUser_Maintainer int default null,
    p_xIsActive boolean default true) returns table ("x_" int, "xCode" varchar, "xName" varchar, "row_No_" int) language sql as $$
    with recursive path (x_, xName) as (
        select x_, xMatterName::varchar from dbo.tMatter where xIsHeader and xMatterHeader_ is null
        union all
        select m.x_, (p.xName || ' > ' || m.xMatterName)::varchar from dbo.tMatter m join path p on m.xMatterHeader_ = p.x_ where m.xIsHeader)
    select null::int, ''::varchar, ''::varchar, 1
    union all
    select m.x_, m.xCode, p.xName, (1 + row_number() over (order by m.x_ desc))::int
    from dbo.tMatter m join path p on p.x_ = m.x_
    where m.xIsHeader = coalesce(p_xIsHeader, true) and (p_xIsActive is null or not p_xIsActive or m.xIsActive)
    order by 4
$$;

-- The next code under a group: the group's full code (xCode), then one more than the largest number
-- its children's full codes carry after it, padded to p_len digits (code 101, children 101001 and 101002 give 101003).
create function dbo.fxAuto_Code(p_isHeader int, p_header int, p_len int) returns varchar language sql as $$
    with g as (select coalesce((select xCode from dbo.tMatter where x_ = p_header), '') as code)
    select g.code || lpad((coalesce(max(case when substr(m.xCode, length(g.code) + 1) ~ '^[0-9]+$'
                                              then substr(m.xCode, length(g.code) + 1)::bigint end), 0) + 1)::text,
                          greatest(coalesce(p_len, 1), 1), '0')
    from g left join dbo.tMatter m
         on coalesce(m.xMatterHeader_, -1) = case when p_header > 0 then p_header else -1 end and m.xCode like g.code || '%'
    group by g.code
$$;

-- A new barcode: 13 digits from the barcode sequence, never one already given to an item.
create function dbo.fxAuto_BarCode() returns varchar language plpgsql as $$
declare b varchar;
begin
    loop
        b := '20' || lpad(nextval('dbo.sqMatterBarcode')::text, 11, '0');
        exit when not exists (select 1 from dbo.tMatter where xBarCode = b) and not exists (select 1 from dbo.tMatterBarcode where xBarcode = b);
    end loop;
    return b;
end $$;

-- 1 when the row p_x_ has children while it is an item (only a group may have them).
create function dbo.fxMatterHasChild(p_xCode varchar, p_x_ int) returns int language sql as $$
    select case when exists (select 1 from dbo.tMatter c join dbo.tMatter m on m.x_ = c.xMatterHeader_
                             where m.x_ = p_x_ and not m.xIsHeader) then 1 else 0 end
$$;

-- 1 when the group whose code is p_xCode has children other than the row p_x_.
create function dbo.fxTafsilHasChild(p_xCode varchar, p_x_ int) returns int language sql as $$
    select case when exists (select 1 from dbo.tMatter c join dbo.tMatter m on m.x_ = c.xMatterHeader_
                             where m.xCode = p_xCode and c.x_ <> coalesce(p_x_, 0)) then 1 else 0 end
$$;

-- xIsValid: -1 another item has the barcode, 0 a service has it, 1 it is free.
create function dbo.spMatterBarcodeValid(p_xBarcode varchar, p_xIsMatter boolean default true, p_x_ int default null,
    p_xBarcode_ int default null) returns table ("xIsValid" int) language sql as $$
    with used as (
        select m.xMatterKind_ from dbo.tMatter m where m.xBarCode = p_xBarcode and m.x_ <> coalesce(p_x_, 0)
        union all
        select m.xMatterKind_ from dbo.tMatterBarcode b join dbo.tMatter m on m.x_ = b.xMatter_
        where b.xBarcode = p_xBarcode and b.xMatter_ <> coalesce(p_x_, 0) and b.x_ <> coalesce(p_xBarcode_, 0))
    select case when coalesce(p_xBarcode, '') = '' then 1
                when exists (select 1 from used where xMatterKind_ is distinct from 2) then -1
                when exists (select 1 from used) then 0 else 1 end
$$;

create function dbo.spMatterBarcode_Insert(p_xMatter_ int, p_xBarcode varchar) returns table ("x_" int, "xMatter_" int) language sql as $$
    insert into dbo.tMatterBarcode (xMatter_, xBarcode) values (dbo.fxNewMatter(p_xMatter_, null), p_xBarcode)
    returning x_, xMatter_
$$;

create function dbo.spMatterUnit_Select(p_xMatter int) returns table ("x_" int, "xMatter_" int, "xUnit_" int, "xRate" float8) language sql as $$
    select x_, xMatter_, xUnit_, xRate from dbo.tMatterUnit where xMatter_ = p_xMatter order by x_
$$;

create function dbo.spMatterUnit_Insert(p_xMatter_ int, p_xUnit_ int, p_xRate float8) returns table ("x_" int, "xMatter_" int) language sql as $$
    insert into dbo.tMatterUnit (xMatter_, xUnit_, xRate) values (dbo.fxNewMatter(p_xMatter_, null), p_xUnit_, p_xRate)
    returning x_, xMatter_
$$;

create function dbo.spMatterUnit_Update(p_x_ int, p_xUnit_ int, p_xRate float8) returns void language sql as $$
    update dbo.tMatterUnit set xUnit_ = p_xUnit_, xRate = p_xRate where x_ = p_x_
$$;

create function dbo.spMatterUnit_Delete(p_x_ int) returns void language sql as $$
    delete from dbo.tMatterUnit where x_ = p_x_
$$;

create function dbo.spMatterFirstAmount_Delete(p_xFirstAmount_ int, p_xUser_Maintainer int default null, p_Period int default null)
    returns void language sql as $$
    delete from dbo.tMatterFirstAmount where xFirstAmount_ = p_xFirstAmount_
$$;

-- Registers the item's first amounts of the period as its first stock records; the return value is
-- the number of records written.
create function dbo.spRegFirstAmountMatter(p_xUser_ int, p_xPeriod_ int, p_x_ int, out p_return_value int) language plpgsql as $$
begin
    delete from dbo.tMasterRec where xPeriod = p_xPeriod_ and xMatter_ = p_x_ and xKind = 'F';
    insert into dbo.tMasterRec (xPeriod, xMatter_, xDepot_, xKind, xDebit, xPrice)
    select p_xPeriod_, x_, xDepot_, 'F', coalesce(xAmount, 0), coalesce(xPrice, 0)
    from dbo.tMatterFirstAmount where x_ = p_x_ and xPeriod_ = p_xPeriod_;
    get diagnostics p_return_value = row_count;
end $$;

-- ---- item list (frmMatterList) ---------------------------------------------------------------------

-- Stock of an item in a period (depot -2: every depot).
create function dbo.fnMatterRemain(p_xPeriod int, p_xMatter int, p_xDepot int)
    returns table ("DiffDebit" numeric, "DiffCredit" numeric, "AvgRemain" numeric) language sql as $$
    select coalesce(sum(xDebit), 0)::numeric, coalesce(sum(xCredit), 0)::numeric,
           case when coalesce(sum(xDebit), 0) = 0 then 0 else (sum(xDebit * xPrice) / sum(xDebit))::numeric end
    from dbo.tMasterRec
    where xPeriod = p_xPeriod and xMatter_ = p_xMatter and (p_xDepot = -2 or xDepot_ = p_xDepot)
$$;

create view dbo.vwMatterList_Select as
select m.x_ as xMatter, m.xMatterCode, coalesce(m.xCode, m.xMatterCode) as MatterCode, m.xMatterName as MatterName, m.xMatterHeader_ as xMatterHeader,
       m.xIsHeader, m.xHasSerialFlow
from dbo.tMatter m where not m.xIsHeader;

-- The items (not the groups) with their stock in the period; p_xSubject > 0 gives only that item.
create function dbo.spMatterList_Select(p_xPeriod int default null, p_xKol int default 0, p_CalcRemain boolean default false,
    p_xSubject int default 0, p_ShowExpress boolean default false)
    returns table ("xMatter" int, "xMatterCode" varchar, "MatterCode" varchar, "xDepot" varchar, "MatterName" varchar, "xMatterHeader" int,
                   "DiffDebit" numeric, "AvgRemain" numeric, "DiffCredit" numeric, "xMatterPath" varchar, "xIsInherited" boolean,
                   "xMatterInheritedPath" varchar, "xIsHeader" boolean, "xHasSerialFlow" boolean) language sql as $$
    select m.x_, m.xMatterCode, coalesce(m.xCode, m.xMatterCode), null::varchar, m.xMatterName, m.xMatterHeader_,
           r."DiffDebit", r."AvgRemain", r."DiffCredit", h.xMatterName, m.xIsInherited, null::varchar, m.xIsHeader, m.xHasSerialFlow
    from dbo.tMatter m
    left join dbo.tMatter h on h.x_ = m.xMatterHeader_
    left join lateral (select * from dbo.fnMatterRemain(p_xPeriod, m.x_, -2) where coalesce(p_CalcRemain, false)) r on true
    where not m.xIsHeader and (coalesce(p_xSubject, 0) <= 0 or m.x_ = p_xSubject)
    order by coalesce(m.xCode, m.xMatterCode)
$$;

create function dbo.spMatterSerial_Select(p_xSubject int default -2) returns table ("xMatter" int, "MatterCode" varchar, "xSerial" varchar) language sql as $$
    select s.xMatter_, coalesce(m.xCode, m.xMatterCode), s.xSerial from dbo.tMatterSerial s join dbo.tMatter m on m.x_ = s.xMatter_
    where p_xSubject = -2 or s.xMatter_ = p_xSubject
$$;

-- The list's delete: when nothing refers to the record it is removed and the answer is '1',
-- otherwise it stays and the answer is '0'.
create function dbo.GetPrimaryRelation_SP(p_CehckedTable varchar, p_mainTableId varchar, p_mainTableValue int)
    returns table ("Result" varchar) language plpgsql as $$
begin
    if p_CehckedTable = 'Matter' then
        if exists (select 1 from dbo.tMasterRec where xMatter_ = p_mainTableValue)
           or exists (select 1 from dbo.Product_tbl where xMatter_Column = p_mainTableValue)
           or exists (select 1 from dbo.ProductDetails_tbl where xMatter_Column = p_mainTableValue)
           or exists (select 1 from dbo.tMatter where xMatterHeader_ = p_mainTableValue) then
            return query select '0'::varchar;
            return;
        end if;
        delete from dbo.tMatter where x_ = p_mainTableValue;
    end if;
    return query select '1'::varchar;
end $$;

-- ---- product recipes (frmProduct) ------------------------------------------------------------------

-- Items for the item pickers: p_MatterKind_ -2 or null every kind, -3 products and merged items,
-- otherwise that kind; p_xMatterHeader_ -2 or null every group. Matter_Name: the name the recipe form (001) shows.
create function dbo.spMatterProduct_Combo(p_xMatter_ int default null, p_xUser_ int default null, p_xMatterHeader_ int default -2,
    p_MatterKind_ int default null, p_FilterType_ int default null)
    returns table ("xMatter_Column" int, "Matter_Column" varchar, "fullname_Column" varchar, "MatterName_Column" varchar, "xUnit_Column" int,
                   "UnitName_Column" varchar, "xMatterHeader_Column" int, "MatterHeaderName_Column" varchar, "xMatterKind_Column" int,
                   "BuyPrice_Column" float8, "SellPrice_Column" float8, "Inventory_Column" float8, "IsActive_Column" boolean,
                   "Matter_Name" varchar) language sql as $$
    select m.x_, coalesce(m.xCode, m.xMatterCode), (coalesce(m.xCode, m.xMatterCode) || ' - ' || m.xMatterName)::varchar, m.xMatterName, m.xUnit_, u.xUnit_Name,
           m.xMatterHeader_, h.xMatterName, m.xMatterKind_, m.xBuyPrice, m.xSellPrice1,
           (select coalesce(sum(xDebit - xCredit), 0) from dbo.tMasterRec r where r.xMatter_ = m.x_), m.xIsActive, m.xMatterName
    from dbo.tMatter m
    left join dbo.tUnit u on u.x_ = m.xUnit_
    left join dbo.tMatter h on h.x_ = m.xMatterHeader_
    where not m.xIsHeader
      and (coalesce(p_xMatterHeader_, -2) = -2 or m.xMatterHeader_ = p_xMatterHeader_)
      and (coalesce(p_MatterKind_, -2) in (-2, -4) or (p_MatterKind_ = -3 and m.xMatterKind_ in (3, 6))
           or (p_MatterKind_ = -5 and m.xMatterKind_ not in (3, 6)) or m.xMatterKind_ = p_MatterKind_)
    order by coalesce(m.xCode, m.xMatterCode)
$$;

create function dbo.spUser_Combo(p_xUser_ int default null) returns table ("xUser_Column" int, "UserName_Column" varchar) language sql as $$
    select xUser_, xFullName from dbo.tUser order by xUser_
$$;

create function dbo.spProduct_Select(p_x_ int, p_FillType_ int default 2)
    returns table ("xProduct_Column" int, "xMatter_Column" int, "tChngDate_Column" varchar, "MatterName_Column" varchar,
                   "xUser_Creator_Column" int, "xUser_Editor_Column" int, "xAmountColumn" numeric, "IsSoup_Column" boolean,
                   "Detail_Column" varchar) language sql as $$
    select p.xProduct_Column, p.xMatter_Column, p.tChngDate_Column, m.xMatterName, p.xUser_Creator_Column,
           p.xUser_Editor_Column, p.xAmountColumn, p.IsSoup_Column, null::varchar
    from dbo.Product_tbl p join dbo.tMatter m on m.x_ = p.xMatter_Column
    where p.xProduct_Column = p_x_
$$;

create function dbo.spProduct_Insert(p_xMatter_Column int, p_MatterName_Column varchar, p_xAmountColumn numeric,
    p_IsSoup_Column boolean, p_xUser_Creator_Column int) returns table ("xProduct_Column" int) language sql as $$
    insert into dbo.Product_tbl (xMatter_Column, MatterName_Column, xAmountColumn, IsSoup_Column, xUser_Creator_Column, xUser_Editor_Column)
    values (p_xMatter_Column, p_MatterName_Column, p_xAmountColumn, coalesce(p_IsSoup_Column, false), p_xUser_Creator_Column, p_xUser_Creator_Column)
    returning xProduct_Column
$$;

-- The user the form sends (as creator) is the one who edits now.
create function dbo.spProduct_Update(p_xMatter_Column int, p_MatterName_Column varchar, p_xUser_Creator_Column int,
    p_xAmountColumn numeric, p_IsSoup_Column boolean, p_x_ int) returns void language sql as $$
    update dbo.Product_tbl set xMatter_Column = p_xMatter_Column, MatterName_Column = p_MatterName_Column,
        xAmountColumn = p_xAmountColumn, IsSoup_Column = coalesce(p_IsSoup_Column, false), xUser_Editor_Column = p_xUser_Creator_Column,
        tChngDate_Column = to_char(localtimestamp, 'YYYY-MM-DD HH24:MI:SS')
    where xProduct_Column = p_x_
$$;

create function dbo.spProduct_Delete(p_x_ int) returns void language sql as $$
    delete from dbo.Product_tbl where xProduct_Column = p_x_
$$;

create function dbo.spProductDetails_Select(p_xProduct_Column int)
    returns table ("xProductDetails_Column" int, "xProduct_Column" int, "xMatter_Column" int, "xAmountColumn" numeric,
                   "MatterName_Column" varchar, "Matter_Column" varchar, "UnitName_Column" varchar) language sql as $$
    select d.xProductDetails_Column, d.xProduct_Column, d.xMatter_Column, d.xAmountColumn, m.xMatterName, coalesce(m.xCode, m.xMatterCode), u.xUnit_Name
    from dbo.ProductDetails_tbl d join dbo.tMatter m on m.x_ = d.xMatter_Column left join dbo.tUnit u on u.x_ = m.xUnit_
    where d.xProduct_Column = p_xProduct_Column
    order by d.xProductDetails_Column
$$;

-- An ingredient of a recipe that is saved new carries the recipe's temporary negative id, which
-- stands for the recipe saved last.
create function dbo.spProductDetails_Insert(p_xProduct_Column int, p_xMatter_Column int, p_xAmountColumn numeric)
    returns table ("xProductDetails_Column" int, "xProduct_Column" int) language sql as $$
    insert into dbo.ProductDetails_tbl (xProduct_Column, xMatter_Column, xAmountColumn)
    values (case when p_xProduct_Column > 0 then p_xProduct_Column else (select max(xProduct_Column) from dbo.Product_tbl) end,
            p_xMatter_Column, p_xAmountColumn)
    returning xProductDetails_Column, xProduct_Column
$$;

create function dbo.spProductDetails_Update(p_x_ int, p_xProduct_Column int, p_xMatter_Column int, p_xAmountColumn numeric)
    returns void language sql as $$
    update dbo.ProductDetails_tbl set xMatter_Column = p_xMatter_Column, xAmountColumn = p_xAmountColumn where xProductDetails_Column = p_x_
$$;

create function dbo.spProductDetails_Delete(p_x_ int) returns void language sql as $$
    delete from dbo.ProductDetails_tbl where xProductDetails_Column = p_x_
$$;

-- ---- seed rows -------------------------------------------------------------------------------------

insert into dbo.tMatterKind (x_, xMatterKind_Name) values (1, 'کالا'), (2, 'خدمات'), (3, 'محصول'), (4, 'هزینه');
insert into dbo.tUnit (xUnit_Name) values ('عدد'), ('کیلوگرم'), ('پرس');
insert into dbo.tDepot (xDepot_Name) values ('انبار مرکزی');
insert into dbo.tMatterSellLevel (x_, xMatterSellLevel_Name) values (1, 'قیمت فروش 1'), (2, 'قیمت فروش 2'), (3, 'قیمت فروش 3');
insert into dbo.tExtraMatter (x_, xMatterCode, xMatterName) values (1, '1', 'سس'), (2, '2', 'پنیر اضافه'), (3, '3', 'نان');

-- Item codes are made automatically, three digits under the group's code.
insert into dbo.tSystemRecord (xKey, xValue) values ('AutoMatterCode', '1'), ('AutoMatterCodeLen', '3')
on conflict (xKey) do nothing;

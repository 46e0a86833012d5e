-- 001_Product: product recipes (DTProduct: the made matter, its amount and overhead expense, with its
-- ingredient and by-product lines) and production vouchers (ProductFactor: a product made in an
-- amount, the matters it consumed and the by-products it gave, their prices and the unit cost).
-- Restaurant's recipe (002) holds the names spProduct_Select, spProductDetails_Select and
-- spDepot_Combo with other columns, so this part's recipe procedures are spDTProduct… and its depot
-- list spDepotNo_Combo. Seed rows: price and amount types.

create table dbo.DTProduct (
    ID             serial primary key,
    xMade_Matter   int not null references dbo.tMatter (x_),
    xAmount        numeric(24, 6) not null default 1,
    xExpense       numeric(24, 6) not null default 0,
    TotalPrice     numeric(24, 6) not null default 0,
    xIsWightFormul boolean not null default false,
    xUser_Creator_ int,
    xUser_Editor_  int
);

-- The lines of a recipe: ingredients (xIsDerive false) and by-products (true).
create table dbo.DTProductDetails (
    ID          serial primary key,
    xProduct    int not null references dbo.DTProduct (ID) on delete cascade,
    xIsDerive   boolean not null default false,
    xDerMatter  int not null references dbo.tMatter (x_),
    xDepot_     int,
    xAmountType int,
    xQty        numeric(24, 6) not null default 0,
    xPriceType  int,
    xFee        numeric(24, 6) not null default 0
);

-- The waste (zayeat) matters that a merged matter may be made of.
create table dbo.sglProductMatter (
    xAccFMatter int primary key references dbo.tMatter (x_)
);

create table dbo.tPriceType (
    x_              int primary key,
    xPriceType_Name varchar(50) not null,
    xOnlyToSale     boolean not null default false
);

create table dbo.tAmountType (
    x_               int primary key,
    xAmountType_Name varchar(50) not null
);

-- A production voucher; xNo is the period followed by four digits.
create table dbo.ProductFactor (
    x_             serial primary key,
    xNo            varchar(20) not null,
    xDate          varchar(10),
    xProduct_      int references dbo.DTProduct (ID),
    xDepot_        int,
    xCount         numeric(24, 6) default 0,
    xAmount        numeric(24, 6) default 0,
    xPrice         numeric(24, 6) default 0,
    xPriceSum      numeric(24, 6) default 0,
    xExpense       numeric(24, 6) default 0,
    xPeriod_       int,
    xUser_Creator_ int,
    xUser_Editor_  int,
    xLog_          int,
    xAleki         int,
    xFreez         boolean not null default false
);

-- The lines of a voucher: consumed matters (xIsDerive false) and by-products (true).
create table dbo.ProductFactorDetails (
    x_        serial primary key,
    x_Factor  int not null references dbo.ProductFactor (x_) on delete cascade,
    xIsDerive boolean not null default false,
    yRecId    int,
    xDepot_   int,
    xMatter   int references dbo.tMatter (x_),
    xMath     numeric(24, 6) default 0,
    xPrice    numeric(24, 6) default 0,
    xMathSum  numeric(24, 6) default 0,
    xLog_     int,
    xAleki    int
);

-- ---- lists -----------------------------------------------------------------------------------------

-- The matters (not groups) under p_Owner_Matter_ (-2: all), of kind p_Owner_Matter_Type_ when given,
-- under the names both forms read.
create function dbo.spMatter_Combo(p_Owner_Matter_ int default -2, p_Owner_Matter_Type_ int default null)
    returns table ("ID" int, "xAccMatter" varchar, "Name" varchar, "xBillUnit" varchar, "PublicMatter" int,
                   "xMatter" int, "xMatterCode" varchar, "xMatterName" varchar, "xUnitName" varchar, "xBuyPrice" numeric,
                   "xCode" int, "xMatterMatter" varchar, "xKind" int, "xMatter_Name" varchar, "xUnit_Name" varchar) language sql as $$
    select m.x_, m.xMatterCode, m.xMatterName, u.xUnit_Name, 0, m.x_, m.xMatterCode, m.xMatterName, u.xUnit_Name,
           m.xBuyPrice::numeric, m.x_, m.xMatterCode, 1, m.xMatterName, u.xUnit_Name
    from dbo.tMatter m left join dbo.tUnit u on u.x_ = m.xUnit_
    where not m.xIsHeader
      and (coalesce(p_Owner_Matter_, -2) = -2 or m.xMatterHeader_ = p_Owner_Matter_)
      and (p_Owner_Matter_Type_ is null or m.xMatterKind_ = p_Owner_Matter_Type_)
    order by m.xMatterCode
$$;

create function dbo.spDepotNo_Combo()
    returns table ("x_" int, "ID" int, "Code" int, "xDepotNo" int, "xNo" varchar, "xCode" int, "xDepot_Name" varchar,
                   "Depot_Name" varchar) language sql as $$
    select d.x_, d.x_, d.x_, d.x_, d.x_::varchar, d.x_, d.xDepot_Name, d.xDepot_Name from dbo.tDepot d order by 1
$$;

create function dbo.spPriceType_Combo(p_OnlyToSale_ int default 0)
    returns table ("x_" int, "xPriceType_Name" varchar) language sql as $$
    select x_, xPriceType_Name from dbo.tPriceType where coalesce(p_OnlyToSale_, 0) = 0 or xOnlyToSale order by x_
$$;

create function dbo.spAmountType_Combo(p_From_ int, p_To_ int)
    returns table ("x_" int, "xAmountType_Name" varchar) language sql as $$
    select x_, xAmountType_Name from dbo.tAmountType where x_ between p_From_ and p_To_ order by x_
$$;

-- The products that have a recipe: id and code of the recipe, the made matter's code and name, and the
-- overhead expense of one unit (xMath, xExpense).
create function dbo.spProduct_Combo(p_xUserSelect int default null, p_WithAll int default 0, p_xKind int default 1)
    returns table ("id" int, "code" varchar, "name" varchar, "xCode" int, "xMath" numeric, "xExpense" numeric) language sql as $$
    select p.ID, m.xMatterCode, m.xMatterName, p.ID, p.xExpense / nullif(p.xAmount, 0), p.xExpense / nullif(p.xAmount, 0)
    from dbo.DTProduct p join dbo.tMatter m on m.x_ = p.xMade_Matter
    order by p.ID
$$;

-- ---- prices ----------------------------------------------------------------------------------------

-- The cost price of a matter in a period up to a date: the average price of its stock records that have
-- one, else its buy price. p_kind (how the remain is priced) and the last argument are not used here.
create function dbo.Fn_spMatter_CalPrice_AmountOnDate(p_period varchar, p_matter varchar, p_kind varchar, p_date varchar,
    p_x varchar) returns numeric language sql as $$
    select coalesce(
        (select sum(r.xDebit * r.xPrice) / nullif(sum(r.xDebit), 0) from dbo.tMasterRec r
         where r.xMatter_ = nullif(p_matter, '')::int and r.xPeriod::varchar = p_period and r.xDebit > 0 and r.xPrice > 0),
        (select m.xBuyPrice from dbo.tMatter m where m.x_ = nullif(p_matter, '')::int), 0)::numeric
$$;

create function dbo.spMatterPrice_Select(p_xAccMatter varchar, p_Period varchar, p_Type varchar)
    returns table ("xFee" numeric) language sql as $$
    select dbo.Fn_spMatter_CalPrice_AmountOnDate(p_Period, p_xAccMatter, p_Type, null, null)
$$;

-- Sets the recipe's ingredient fees to their cost price on the date and its total (ingredients plus
-- expense); answers the ingredients' cost in @xSumOfDetailsCost.
create function dbo.spSetProductPrice(p_xDate varchar, p_xProduct varchar, p_xPeriod varchar, p_xUser varchar,
    out p_xSumOfDetailsCost numeric) language plpgsql as $$
begin
    update dbo.DTProductDetails d set xFee = f.xPrice
    from (select x.ID, dbo.Fn_spMatter_CalPrice_AmountOnDate(p_xPeriod, x.xDerMatter::varchar, null, p_xDate, null) as xPrice
          from dbo.DTProductDetails x where x.xProduct = p_xProduct::int and not x.xIsDerive) f
    where d.ID = f.ID and f.xPrice > 0;
    select coalesce(sum(xQty * xFee), 0) into p_xSumOfDetailsCost
    from dbo.DTProductDetails where xProduct = p_xProduct::int and not xIsDerive;
    update dbo.DTProduct set TotalPrice = floor(p_xSumOfDetailsCost + xExpense), xUser_Editor_ = nullif(p_xUser, '')::int
    where ID = p_xProduct::int;
end $$;

-- ---- recipe (frmProduct) ---------------------------------------------------------------------------

create function dbo.spDTProduct_Select(p_ID int)
    returns table ("ID" int, "xMatter_" int, "xAmount" numeric, "xExpense" numeric, "TotalPrice" numeric, "xIsWightFormul" boolean,
                   "xUser_Creator_" int, "xUser_Editor_" int) language sql as $$
    select ID, xMade_Matter, xAmount, xExpense, TotalPrice, xIsWightFormul, xUser_Creator_, xUser_Editor_
    from dbo.DTProduct where ID = p_ID
$$;

create function dbo.spDTProduct_Insert(p_xMatter_ int, p_xAmount numeric, p_xExpense numeric, p_TotalPrice numeric,
    p_xIsWightFormul boolean, p_User_ int) returns table ("ID" int) language sql as $$
    insert into dbo.DTProduct (xMade_Matter, xAmount, xExpense, TotalPrice, xIsWightFormul, xUser_Creator_, xUser_Editor_)
    values (p_xMatter_, coalesce(p_xAmount, 1), coalesce(p_xExpense, 0), coalesce(p_TotalPrice, 0), coalesce(p_xIsWightFormul, false),
            p_User_, p_User_)
    returning ID
$$;

create function dbo.spDTProduct_Update(p_ID int, p_xMatter_ int, p_xAmount numeric, p_xExpense numeric, p_TotalPrice numeric,
    p_xIsWightFormul boolean, p_User_ int) returns void language sql as $$
    update dbo.DTProduct set xMade_Matter = p_xMatter_, xAmount = coalesce(p_xAmount, 1), xExpense = coalesce(p_xExpense, 0),
        TotalPrice = coalesce(p_TotalPrice, 0), xIsWightFormul = coalesce(p_xIsWightFormul, false), xUser_Editor_ = p_User_
    where ID = p_ID
$$;

create function dbo.spDTProduct_Delete(p_ID int) returns void language sql as $$
    delete from dbo.DTProduct where ID = p_ID
$$;

-- The ingredient (or by-product) lines of a recipe, under the names of the recipe form and of the
-- voucher, which takes xMath (the amount for one unit of the product) and xPrice.
create function dbo.spDTProductDetails_Select(p_xProduct int, p_xIsDerive boolean default false, p_xDate varchar default null)
    returns table ("ID" int, "xProduct" int, "xDerMatter" int, "xAccMatter" varchar, "xMatter_Name" varchar, "xUnit_Name" varchar,
                   "xDepot_" int, "Depot_Name" varchar, "xAmountType" int, "xAmountType_Name" varchar, "xQty" numeric, "xPriceType" int,
                   "xPriceType_Name" varchar, "xFee" numeric, "xRecId" int, "xDepot_Code" int, "xMatter" int, "xMatterMatter" varchar,
                   "xMath" numeric, "xPrice" numeric) language sql as $$
    select d.ID, d.xProduct, d.xDerMatter, m.xMatterCode, m.xMatterName, u.xUnit_Name, d.xDepot_, dp.xDepot_Name, d.xAmountType,
           a.xAmountType_Name, d.xQty, d.xPriceType, t.xPriceType_Name, d.xFee, d.ID, d.xDepot_, d.xDerMatter, m.xMatterCode,
           d.xQty / nullif(p.xAmount, 0), d.xFee
    from dbo.DTProductDetails d
    join dbo.DTProduct p on p.ID = d.xProduct
    join dbo.tMatter m on m.x_ = d.xDerMatter
    left join dbo.tUnit u on u.x_ = m.xUnit_
    left join dbo.tDepot dp on dp.x_ = d.xDepot_
    left join dbo.tAmountType a on a.x_ = d.xAmountType
    left join dbo.tPriceType t on t.x_ = d.xPriceType
    where d.xProduct = p_xProduct and d.xIsDerive = coalesce(p_xIsDerive, false)
    order by d.ID
$$;

-- A line saved with its recipe when that is new carries the recipe's temporary negative id, which
-- stands for the recipe saved last.
create function dbo.spDTProductDetails_Insert(p_xProduct int, p_xDerMatter int, p_xDepot_ int, p_xAmountType int, p_xQty numeric,
    p_xPriceType int, p_xFee numeric, p_xIsDerive boolean default false) returns table ("ID" int, "xProduct" int) language sql as $$
    insert into dbo.DTProductDetails (xProduct, xIsDerive, xDerMatter, xDepot_, xAmountType, xQty, xPriceType, xFee)
    values (case when p_xProduct > 0 then p_xProduct else (select max(ID) from dbo.DTProduct) end, coalesce(p_xIsDerive, false),
            p_xDerMatter, nullif(p_xDepot_, -1), p_xAmountType, coalesce(p_xQty, 0), nullif(p_xPriceType, -1), coalesce(p_xFee, 0))
    returning ID, xProduct
$$;

create function dbo.spDTProductDetails_Update(p_ID int, p_xProduct int, p_xDerMatter int, p_xDepot_ int, p_xAmountType int,
    p_xQty numeric, p_xPriceType int, p_xFee numeric) returns void language sql as $$
    update dbo.DTProductDetails set xDerMatter = p_xDerMatter, xDepot_ = nullif(p_xDepot_, -1), xAmountType = p_xAmountType,
        xQty = coalesce(p_xQty, 0), xPriceType = nullif(p_xPriceType, -1), xFee = coalesce(p_xFee, 0)
    where ID = p_ID
$$;

create function dbo.spDTProductDetails_Delete(p_ID int) returns void language sql as $$
    delete from dbo.DTProductDetails where ID = p_ID
$$;

-- ---- production voucher (frmProductFactor) ---------------------------------------------------------

-- The voucher p_Id; without one, the voucher numbered p_xFactor_ (the form looks its period up so).
create function dbo.spProductFactor_Select(p_xWhich varchar default null, p_xPeriod_ varchar default null,
    p_xFactor_ varchar default null, p_xCreator_ varchar default null, p_Id int default null)
    returns table ("x_" int, "xNo" varchar, "xDate" varchar, "xProduct_" int, "xDepot_" int, "xCount" numeric, "xAmount" numeric,
                   "xPrice" numeric, "xPriceSum" numeric, "xExpense" numeric, "xPeriod_" int, "xUser_Creator_" int, "xUser_Editor_" int,
                   "xLog_" int, "xAleki" int, "xFreez" boolean) language sql as $$
    select x_, xNo, xDate, xProduct_, xDepot_, xCount, xAmount, xPrice, xPriceSum, xExpense, xPeriod_, xUser_Creator_, xUser_Editor_,
           xLog_, xAleki, xFreez
    from dbo.ProductFactor
    where (p_Id is not null and x_ = p_Id) or (p_Id is null and xNo = p_xFactor_)
$$;

create function dbo.spProductFactor_Insert(p_xNo varchar, p_xDate varchar, p_xProduct_ int, p_xDepot_ int, p_xCount numeric,
    p_xAmount numeric, p_xPrice numeric, p_xPriceSum numeric, p_xExpense numeric, p_xPeriod_ int, p_xCreator_ int)
    returns table ("x_" int) language sql as $$
    insert into dbo.ProductFactor (xNo, xDate, xProduct_, xDepot_, xCount, xAmount, xPrice, xPriceSum, xExpense, xPeriod_,
                                   xUser_Creator_, xUser_Editor_)
    values (p_xNo, p_xDate, p_xProduct_, nullif(p_xDepot_, -1), p_xCount, p_xAmount, p_xPrice, p_xPriceSum, p_xExpense, p_xPeriod_,
            p_xCreator_, p_xCreator_)
    returning x_
$$;

create function dbo.spProductFactor_Update(p_x_ int, p_xNo varchar, p_xDate varchar, p_xProduct_ int, p_xDepot_ int, p_xCount numeric,
    p_xAmount numeric, p_xPrice numeric, p_xPriceSum numeric, p_xExpense numeric, p_xPeriod_ int, p_xCreator_ int)
    returns void language sql as $$
    update dbo.ProductFactor set xNo = p_xNo, xDate = p_xDate, xProduct_ = p_xProduct_, xDepot_ = nullif(p_xDepot_, -1),
        xCount = p_xCount, xAmount = p_xAmount, xPrice = p_xPrice, xPriceSum = p_xPriceSum, xExpense = p_xExpense,
        xPeriod_ = p_xPeriod_, xUser_Editor_ = p_xCreator_
    where x_ = p_x_
$$;

create function dbo.spProductFactor_Delete(p_x_ int) returns void language sql as $$
    delete from dbo.ProductFactor where x_ = p_x_
$$;

create function dbo.spProductFactorDetails_Select(p_xWhich varchar default null, p_xPeriod_ varchar default null,
    p_xFactor_ varchar default null, p_xCreator_ varchar default null, p_Id int default null, p_xIsDerive boolean default false)
    returns table ("x_" int, "x_Factor" int, "yRecId" int, "xDepot_" int, "xDepotNo" int, "xDepot_Name" varchar, "xMatter" int,
                   "xMatterMatter" varchar, "xMatter_Name" varchar, "xUnit_Name" varchar, "xMath" numeric, "xPrice" numeric,
                   "xMathSum" numeric, "xLog_" int, "xAleki" int, "xCount" numeric) language sql as $$
    select d.x_, d.x_Factor, d.yRecId, d.xDepot_, d.xDepot_, dp.xDepot_Name, d.xMatter, m.xMatterCode, m.xMatterName, u.xUnit_Name,
           d.xMath, d.xPrice, d.xMathSum, d.xLog_, d.xAleki, 0::numeric
    from dbo.ProductFactorDetails d
    left join dbo.tMatter m on m.x_ = d.xMatter
    left join dbo.tUnit u on u.x_ = m.xUnit_
    left join dbo.tDepot dp on dp.x_ = d.xDepot_
    where d.x_Factor = p_Id and d.xIsDerive = coalesce(p_xIsDerive, false)
    order by d.x_
$$;

-- A line saved with its voucher when that is new carries the voucher's temporary negative id, which
-- stands for the voucher saved last.
create function dbo.spProductFactorDetails_Insert(p_x_Factor int, p_yRecId int, p_xDepot_ int, p_xMatter int, p_xMath numeric,
    p_xPrice numeric, p_xMathSum numeric, p_xIsDerive boolean default false) returns table ("x_" int, "x_Factor" int) language sql as $$
    insert into dbo.ProductFactorDetails (x_Factor, xIsDerive, yRecId, xDepot_, xMatter, xMath, xPrice, xMathSum)
    values (case when p_x_Factor > 0 then p_x_Factor else (select max(x_) from dbo.ProductFactor) end, coalesce(p_xIsDerive, false),
            p_yRecId, nullif(p_xDepot_, -1), p_xMatter, coalesce(p_xMath, 0), coalesce(p_xPrice, 0), coalesce(p_xMathSum, 0))
    returning x_, x_Factor
$$;

create function dbo.spProductFactorDetails_Update(p_x_ int, p_x_Factor int, p_yRecId int, p_xDepot_ int, p_xMatter int,
    p_xMath numeric, p_xPrice numeric, p_xMathSum numeric) returns void language sql as $$
    update dbo.ProductFactorDetails set yRecId = p_yRecId, xDepot_ = nullif(p_xDepot_, -1), xMatter = p_xMatter,
        xMath = coalesce(p_xMath, 0), xPrice = coalesce(p_xPrice, 0), xMathSum = coalesce(p_xMathSum, 0)
    where x_ = p_x_
$$;

create function dbo.spProductFactorDetails_Delete(p_x_ int) returns void language sql as $$
    delete from dbo.ProductFactorDetails where x_ = p_x_
$$;

-- The finished product's cost after a voucher changed (Accounting.DataTier.CalcProductFinishedPrice):
-- a key "<xNo>ProductFactor_Math" totals that voucher's consumed matters and its expense into xPriceSum
-- and the unit price xPrice (the total over the amount made, rounded down). Other keys change nothing.
create function dbo.spCalcProductFinishedPrice(p_Key varchar) returns void language sql as $$
    update dbo.ProductFactor f
    set xPriceSum = s.xSum + coalesce(f.xExpense, 0),
        xPrice = floor((s.xSum + coalesce(f.xExpense, 0)) / coalesce(nullif(f.xAmount, 0), 1))
    from (select x.x_, coalesce((select sum(d.xMathSum) from dbo.ProductFactorDetails d where d.x_Factor = x.x_ and not d.xIsDerive), 0) as xSum
          from dbo.ProductFactor x) s
    where s.x_ = f.x_ and p_Key like '%ProductFactor_Math' and f.xNo = left(p_Key, length(p_Key) - length('ProductFactor_Math'))
$$;

-- ---- seed rows -------------------------------------------------------------------------------------

insert into dbo.tPriceType (x_, xPriceType_Name, xOnlyToSale) values (1, 'قیمت خرید', false), (2, 'قیمت فروش', true);
insert into dbo.tAmountType (x_, xAmountType_Name) values (1, 'عدد'), (2, 'وزن');

-- 007 Loan, part two: the loans (tloan) with their instalment schedules (tLoanDetails), the
-- repayments (tLoanReturn), single or in a group (tLoanReturnGroup), the deposits (tLoanDeposit)
-- with their depositors (tLoanDepositDetails) and their cash documents (tCash), the members of the
-- fund with their years of service (tLoanMember), the loan types (tTitle kind 50, loantype,
-- persondef), the layout of the printed schedule (tloanrep), with the functions that frmLoan,
-- frmLoanReturn, frmLoanReturnGroup, frmLoanRemain, frmLoanStatisticReport and frmDeposit call
-- (Database/db.sh: names unquoted, in dbo; a parameter @x is the argument p_x).
-- Every document posts to the ledger of part one (tArticleDetails, one voucher a document):
-- a loan (Kind 3, Ref its number; its voucher kept in tloan.xArticle) debits the borrower's loan
-- account and credits the bank and the commission; a repayment (Kind 4, Ref its id) debits the bank
-- and credits the loan account and the fine; a deposit's cash document (Kind 7, Ref its id) debits
-- the bank and credits each depositor's deposit account. An instalment counts as paid as far as
-- the loan's repayments cover it, in order.

create table if not exists tloan (
    xRec serial primary key,
    xNo varchar(20) not null,
    xPerson_ int not null references tPersonel (x),
    xAccount_ int references codes (Acc),      -- the borrower's loan account
    xLoanType int not null default 1,          -- 1: the commission is kept from the amount; else added to it
    xDate char(10) not null,
    xPrice bigint not null default 0,
    xCount int not null default 0,             -- instalments
    xPeriodMonth int not null default 1,       -- months from one instalment to the next
    xCommission bigint not null default 0,
    xSumPrice bigint not null default 0,
    xRegPaymentManual boolean not null default false,
    xPayment bigint not null default 0,        -- the instalment
    xPayment_ bigint not null default 0,       -- the instalment that takes what the others leave
    xFirstPaymentDate char(10),
    xBankCode_ int references codes (Acc),
    xComments varchar(500) not null default '',
    xSponser_ int,
    xErrorPrice bigint not null default 0,
    xErrorAccount_ int,
    xAleki varchar(50) not null default '',
    xPeriod_ int not null,
    xUser_ int,
    xArticle int                               -- its voucher in the ledger (loan_post)
);

create table if not exists tLoanDetails (
    xLoanDetails_ serial primary key,
    xLoan_ int not null references tloan (xRec) on delete cascade,
    xRow int not null,
    xUsanceDate char(10) not null,
    xPrice bigint not null,
    unique (xLoan_, xRow)
);

create table if not exists tLoanReturnGroup (
    xLoanReturnGroup_ serial primary key,
    xDate char(10) not null,
    xComments varchar(500) not null default '',
    xPeriod_ int not null,
    xUser_Creator_ int,
    xUser_Editor_ int
);

create table if not exists tLoanReturn (
    xLoanReturn_ serial primary key,
    xLoanReturnGroup_ int references tLoanReturnGroup (xLoanReturnGroup_) on delete cascade,
    xDate char(10) not null,
    xPeriod_ int not null,
    xPerson_ int not null,
    xLoan_ int not null references tloan (xRec),
    xCountPayment int not null default 1,
    xPaymentPrice bigint not null default 0,
    xFinePrice bigint not null default 0,
    xBenefitPrice bigint not null default 0,
    xBankCode_ int references codes (Acc),
    xComments varchar(500) not null default '',
    xNumber_TarakoneshCode int,
    xUser_Creator_ int,
    xUser_Editor_ int
);

create table if not exists tLoanMember (
    xPerson_ int primary key references tPersonel (x),
    xSanavat int not null default 0            -- years of service
);

create table if not exists tLoanDeposit (
    xDeposit_ serial primary key,
    xDate_ char(10) not null,
    xComments_ varchar(500) not null default '',
    xPeriod_ int not null,
    xSth_ int,
    xBankCode_ int references codes (Acc),
    xUser_Creator_ int,
    xUser_Editor_ int,
    xIsSingle boolean not null default false,
    xAppSpec_ int,
    xKind_ int not null default 0,             -- 0 a deposit, 1 a return
    xAmhaperdakht_ char(10)
);

create table if not exists tLoanDepositDetails (
    xDeposit_ serial primary key,              -- the line
    xKind_ int not null references tLoanDeposit (xDeposit_) on delete cascade,   -- its deposit
    Code_ int not null,                        -- the person
    Customer_bid_ int not null references codes (Acc),                          -- the person's deposit account
    Price_ bigint not null default 0,
    xUser_Creator_ int
);

create table if not exists tCash (
    xCash_ serial primary key,
    xKind_ int not null,                       -- the deposit
    Code_ int not null,                        -- the account credited
    Price_ bigint not null,
    ArticleDetails int                         -- its ledger row
);

create table if not exists loan (Number int primary key, OnTheFly boolean not null default false);
create table if not exists loantype (xLoanType int primary key, xlaw int);
create table if not exists persondef (xrec int primary key, xname varchar(100), xfatherName varchar(100));
create table if not exists tloanrep (
    xPerson varchar(100), xLoanType varchar(100), xNo varchar(20), xDate varchar(10), xPrice varchar(20),
    xCount varchar(10), xSumPrice varchar(20), xUsanceDate varchar(10), xRow varchar(10), xPriceText varchar(300)
);

-- The shortcut table's "Control" column as its reader takes it (like Ctrl in 007a: "1" when set).
alter table tShortcut alter column Control type int using Control::int;

-- The instalments with what of each the loan's repayments cover, in order.
create or replace view vLoanInstalments as
    select d.xLoan_, d.xRow, d.xUsanceDate, d.xPrice,
           greatest(0, least(d.xPrice, coalesce(p.paid, 0) - (sum(d.xPrice) over w - d.xPrice)))::bigint as xPaid
    from tLoanDetails d
    left join (select r.xLoan_, sum(r.xPaymentPrice) as paid from tLoanReturn r group by r.xLoan_) p on p.xLoan_ = d.xLoan_
    window w as (partition by d.xLoan_ order by d.xRow);

-- A loan's standing: its instalments paid and left, the unpaid sum and the first unpaid due date.
create or replace view vLoanState as
    select l.xRec, l.xPeriod_,
           count(*) filter (where i.xPaid >= i.xPrice)::int as paid,
           count(*) filter (where i.xPaid < i.xPrice)::int as remained,
           coalesce(sum(i.xPrice - i.xPaid), 0)::bigint as unpaid,
           coalesce(sum(i.xPaid), 0)::bigint as payed,
           min(i.xUsanceDate) filter (where i.xPaid < i.xPrice) as firstUnpaid
    from tloan l left join vLoanInstalments i on i.xLoan_ = l.xRec
    group by l.xRec, l.xPeriod_;

-- Today in the Persian calendar (yyyy/MM/dd), as Util.xCurDate reads it.
create or replace function loan_today() returns char(10) language plpgsql as $$
declare gy int := extract(year from now()); gm int := extract(month from now()); gd int := extract(day from now());
        gdm int[] := array[0, 31, 59, 90, 120, 151, 181, 212, 243, 273, 304, 334]; gy2 int; days int; jy int; jm int; jd int;
begin
    gy2 := case when gm > 2 then gy + 1 else gy end;
    days := 355666 + 365 * gy + (gy2 + 3) / 4 - (gy2 + 99) / 100 + (gy2 + 399) / 400 + gd + gdm[gm];
    jy := -1595 + 33 * (days / 12053); days := days % 12053;
    jy := jy + 4 * (days / 1461); days := days % 1461;
    if days > 365 then jy := jy + (days - 1) / 365; days := (days - 1) % 365; end if;
    if days < 186 then jm := 1 + days / 31; jd := 1 + days % 31;
    else jm := 7 + (days - 186) / 30; jd := 1 + (days - 186) % 30; end if;
    return jy || '/' || lpad(jm::text, 2, '0') || '/' || lpad(jd::text, 2, '0');
end $$;

create or replace function loan_next_article() returns int language sql as $$
    select coalesce(max(Article), 0) + 1 from tArticleDetails
$$;

-- Posts a loan to the ledger again (its voucher replaced: loans may share a number).
create or replace function loan_post(p_xRec int) returns void language plpgsql as $$
declare l tloan; v_art int; v_owed bigint; v_paid bigint;
begin
    select * into l from tloan where xRec = p_xRec;
    delete from tArticleDetails where Article = l.xArticle;
    v_owed := case when l.xLoanType = 1 then l.xPrice else l.xPrice + l.xCommission end;
    v_paid := case when l.xLoanType = 1 then l.xPrice - l.xCommission else l.xPrice end;
    v_art := loan_next_article();
    insert into tArticleDetails (Article, Period, xDate, Acc, Comments, Debit, Credit, Kind, Ref) values
        (v_art, l.xPeriod_, l.xDate, l.xAccount_, 'پرداخت وام ' || l.xNo, v_owed, 0, 3, l.xNo::int),
        (v_art, l.xPeriod_, l.xDate, coalesce(l.xBankCode_, 3), 'پرداخت وام ' || l.xNo, 0, v_paid, 3, l.xNo::int);
    if l.xCommission <> 0 then
        insert into tArticleDetails (Article, Period, xDate, Acc, Comments, Debit, Credit, Kind, Ref) values
            (v_art, l.xPeriod_, l.xDate, 8, 'کارمزد وام ' || l.xNo, 0, l.xCommission, 3, l.xNo::int);
    end if;
    update tloan set xArticle = v_art where xRec = p_xRec;
end $$;

-- The loans of frmLoan: the period's, or the one numbered p_xNo.
create or replace function spLoan_Select(p_xNo varchar default null, p_xPeriod_ int default null)
returns table (xRec int, xNo varchar, xPerson_ int, xAccount_ int, xLoanType int, xDate char(10), xPrice bigint, xCount int,
               xPeriodMonth int, xCommission bigint, xSumPrice bigint, xRegPaymentManual boolean, xPayment bigint, xPayment_ bigint,
               xFirstPaymentDate char(10), xBankCode_ int, xComments varchar, xSponser_ int, xErrorPrice bigint, xErrorAccount_ int,
               xAleki varchar, xPeriod_ int) language sql as $$
    select l.xRec, l.xNo, l.xPerson_, l.xAccount_, l.xLoanType, l.xDate, l.xPrice, l.xCount, l.xPeriodMonth, l.xCommission,
           l.xSumPrice, l.xRegPaymentManual, l.xPayment, l.xPayment_, l.xFirstPaymentDate, l.xBankCode_, l.xComments, l.xSponser_,
           l.xErrorPrice, l.xErrorAccount_, l.xAleki, l.xPeriod_
    from tloan l
    where (coalesce(p_xNo, '') in ('', '0') and (p_xPeriod_ is null or l.xPeriod_ = p_xPeriod_)) or l.xNo = p_xNo
    order by l.xRec
$$;

-- Writes a new loan (its account: the borrower's loan account unless one is chosen) and answers its key.
create or replace function spLoan_Insert(p_xNo varchar, p_xPerson_ int, p_xAccount_ int, p_xLoanType int, p_xDate varchar,
    p_xPrice bigint, p_xCount int, p_xPeriodMonth int, p_xCommission bigint, p_xSumPrice bigint, p_xRegPaymentManual boolean,
    p_xPayment bigint, p_xPayment_ bigint, p_xFirstPaymentDate varchar, p_xBankCode_ int, p_xComments varchar, p_xSponser_ int,
    p_xErrorPrice bigint, p_xErrorAccount_ int, p_xPeriod_ int, p_xUser int default null)
returns table (xRec int) language plpgsql as $$
declare v int;
begin
    insert into tloan (xNo, xPerson_, xAccount_, xLoanType, xDate, xPrice, xCount, xPeriodMonth, xCommission, xSumPrice,
                       xRegPaymentManual, xPayment, xPayment_, xFirstPaymentDate, xBankCode_, xComments, xSponser_, xErrorPrice,
                       xErrorAccount_, xPeriod_, xUser_)
    values (p_xNo, p_xPerson_,
            coalesce(p_xAccount_, (select c.Acc from codes c where c.Person = p_xPerson_ and c.AccountType = 2 order by c.Code limit 1)),
            coalesce(p_xLoanType, 1), p_xDate, coalesce(p_xPrice, 0), coalesce(p_xCount, 0), coalesce(nullif(p_xPeriodMonth, 0), 1),
            coalesce(p_xCommission, 0), coalesce(p_xSumPrice, 0), coalesce(p_xRegPaymentManual, false), coalesce(p_xPayment, 0),
            coalesce(p_xPayment_, 0), p_xFirstPaymentDate, p_xBankCode_, coalesce(p_xComments, ''),
            p_xSponser_, coalesce(p_xErrorPrice, 0), p_xErrorAccount_, p_xPeriod_, p_xUser)
    returning tloan.xRec into v;
    perform loan_post(v);
    return query select v;
end $$;

-- Writes a loan's changes; instalments past its count go.
create or replace function spLoan_Update(p_xRec int, p_xNo varchar, p_xPerson_ int, p_xAccount_ int, p_xLoanType int, p_xDate varchar,
    p_xPrice bigint, p_xCount int, p_xPeriodMonth int, p_xCommission bigint, p_xSumPrice bigint, p_xRegPaymentManual boolean,
    p_xPayment bigint, p_xPayment_ bigint, p_xFirstPaymentDate varchar, p_xBankCode_ int, p_xComments varchar, p_xSponser_ int,
    p_xErrorPrice bigint, p_xErrorAccount_ int, p_xPeriod_ int, p_xUser int default null)
returns void language plpgsql as $$
begin
    update tloan set xNo = p_xNo, xPerson_ = p_xPerson_, xAccount_ = coalesce(p_xAccount_, xAccount_), xLoanType = coalesce(p_xLoanType, 1),
        xDate = p_xDate, xPrice = coalesce(p_xPrice, 0), xCount = coalesce(p_xCount, 0), xPeriodMonth = coalesce(nullif(p_xPeriodMonth, 0), 1),
        xCommission = coalesce(p_xCommission, 0), xSumPrice = coalesce(p_xSumPrice, 0), xRegPaymentManual = coalesce(p_xRegPaymentManual, false),
        xPayment = coalesce(p_xPayment, 0), xPayment_ = coalesce(p_xPayment_, 0), xFirstPaymentDate = p_xFirstPaymentDate,
        xBankCode_ = p_xBankCode_, xComments = coalesce(p_xComments, ''), xSponser_ = p_xSponser_, xErrorPrice = coalesce(p_xErrorPrice, 0),
        xErrorAccount_ = p_xErrorAccount_, xUser_ = p_xUser
    where xRec = p_xRec;
    delete from tLoanDetails where xLoan_ = p_xRec and xRow > coalesce(p_xCount, 0);
    perform loan_post(p_xRec);
end $$;

create or replace function spLoan_Delete(p_xRec int) returns void language sql as $$
    delete from tArticleDetails where Article = (select l.xArticle from tloan l where l.xRec = p_xRec);
    delete from tloan where xRec = p_xRec;
$$;

-- Writes instalment p_xRow of a loan (a second write of the same row replaces it).
create or replace function spLoanDetails_InsertUpdate(p_xLoan_ int, p_xPrice bigint, p_xUsanceDate varchar, p_xRow int)
returns table (xLoanDetails_ int) language sql as $$
    insert into tLoanDetails (xLoan_, xRow, xUsanceDate, xPrice) values (p_xLoan_, p_xRow, p_xUsanceDate, p_xPrice)
    on conflict (xLoan_, xRow) do update set xUsanceDate = excluded.xUsanceDate, xPrice = excluded.xPrice
    returning tLoanDetails.xLoanDetails_
$$;

create or replace function spLoanDetails_Select()
returns table (xLoanDetails_ int, xLoan_ int, xRow int, xUsanceDate char(10), xPrice bigint, xPaid bigint) language sql as $$
    select d.xLoanDetails_, d.xLoan_, d.xRow, d.xUsanceDate, d.xPrice, i.xPaid
    from tLoanDetails d join vLoanInstalments i on i.xLoan_ = d.xLoan_ and i.xRow = d.xRow
    order by d.xLoan_, d.xRow
$$;

create or replace function tLoanDetails_Select(p_xLoan_ int)
returns table (xLoanDetails_ int, xLoan_ int, xRow int, xUsanceDate char(10), xPrice bigint) language sql as $$
    select d.xLoanDetails_, d.xLoan_, d.xRow, d.xUsanceDate, d.xPrice from tLoanDetails d where d.xLoan_ = p_xLoan_ order by d.xRow
$$;

create or replace view vPersonHasLoan as
    select distinct l.xPerson_ from tloan l join vLoanState s on s.xRec = l.xRec where s.remained > 0;

create or replace function vPersonHasLoan_Select() returns table (xPerson_ int) language sql as $$
    select v.xPerson_ from vPersonHasLoan v
$$;

-- The ledger rows of the loan's account in the period.
create or replace function _LoanCodeFlow_Select(p_LoanCode int default -1, p_Year int default null)
returns table (xDate char(10), Article int, Comments varchar, Debit bigint, Credit bigint) language sql as $$
    select a.xDate, a.Article, a.Comments, a.Debit, a.Credit
    from tArticleDetails a join tloan l on l.xAccount_ = a.Acc
    where l.xRec = p_LoanCode and (p_Year is null or a.Period = p_Year)
    order by a.xDate, a.ID
$$;

-- A loan's standing (frmLoanReturn): its account's debit and credit in the period and their
-- remain, its instalments paid and left, the unpaid sum and the first unpaid due date.
create or replace function spLoan_GetLoanStatus(p_xLoan_Column int, p_xPeriod_Column int default null)
returns table (xSumDebit_Column bigint, xSumCredit_Column bigint, xRemain_Column bigint, xPaid_Column int, xRemained_Column int,
               xUnpaidPrice_Column bigint, xUnpaidPriceDate_Column char(10)) language sql as $$
    select coalesce(f.d, 0)::bigint, coalesce(f.c, 0)::bigint, coalesce(f.d - f.c, 0)::bigint, s.paid, s.remained, s.unpaid, s.firstUnpaid
    from vLoanState s join tloan l on l.xRec = s.xRec
    left join lateral (select sum(a.Debit) d, sum(a.Credit) c from tArticleDetails a
                       where a.Acc = l.xAccount_ and (p_xPeriod_Column is null or a.Period = p_xPeriod_Column)) f on true
    where s.xRec = p_xLoan_Column
$$;

-- The same for frmLoan, under its names; a loan not yet saved has one row of nothing.
create or replace function spLoan_GetPaymentStatus(p_LoanCode int, p_Year int default null)
returns table (Paid int, Remained int, sumunpaid bigint, cheqdate char(10), debitsum bigint, creditsum bigint, remain bigint)
language sql as $$
    select coalesce(s.xPaid_Column, 0), coalesce(s.xRemained_Column, 0), coalesce(s.xUnpaidPrice_Column, 0), s.xUnpaidPriceDate_Column,
           coalesce(s.xSumDebit_Column, 0), coalesce(s.xSumCredit_Column, 0), coalesce(s.xRemain_Column, 0)
    from (select 1) one left join spLoan_GetLoanStatus(p_LoanCode, p_Year) s on true
$$;

create or replace function spLoanChequeAndPayment_Select(p_xLoan_ int)
returns table (xSumChequePrice bigint, xSumPayment bigint) language sql as $$
    select coalesce((select sum(c.xPrice) from tCheque c where c.xKind_ = p_xLoan_), 0)::bigint,
           coalesce((select sum(r.xPaymentPrice) from tLoanReturn r where r.xLoan_ = p_xLoan_), 0)::bigint
$$;

-- A loan's instalments and its repayments (frmShowLoanDetails).
create or replace function spShowLoanDetails(p_xLoan_ int)
returns table (xRow int, xUsanceDate char(10), xPrice bigint, xPaid bigint, xRemain bigint) language sql as $$
    select i.xRow, i.xUsanceDate, i.xPrice, i.xPaid, i.xPrice - i.xPaid from vLoanInstalments i where i.xLoan_ = p_xLoan_ order by i.xRow
$$;

create or replace function spShowLoanPayments(p_xLoan_ int)
returns table (xDate char(10), xCountPayment int, xPaymentPrice bigint, xFinePrice bigint) language sql as $$
    select r.xDate, r.xCountPayment, r.xPaymentPrice, r.xFinePrice from tLoanReturn r where r.xLoan_ = p_xLoan_ order by r.xDate, r.xLoanReturn_
$$;

-- The period's loans in the order they were granted (frmLoanTurn).
create or replace function spLoanTurn(p_xPeriod_ int)
returns table (xDate char(10), xNo varchar, FullName varchar, xPrice bigint, xRemain bigint) language sql as $$
    select l.xDate, l.xNo, (p.xName || ' ' || p.xLastName)::varchar, l.xPrice, s.unpaid
    from tloan l join tPersonel p on p.x = l.xPerson_ join vLoanState s on s.xRec = l.xRec
    where l.xPeriod_ = p_xPeriod_ order by l.xDate, l.xRec
$$;

-- What frmLoanReturn reads of a loan: its commission share and whether its first instalment is paid.
create or replace view spLoan_Select as
    select l.xRec as xID_Column, l.xPeriod_ as xPeriod_Column,
           (case when l.xCount > 0 then l.xCommission / l.xCount else 0 end)::bigint as xBenefitPrice_Column,
           (case when s.payed = 0 then 0 else 1 end)::int as xIsFullPayed
    from tloan l join vLoanState s on s.xRec = l.xRec;

-- A person's loans (frmLoanReturn's loan combo): the first instalment, the instalment, and 0 while
-- nothing of the loan is paid.
create or replace function spLoan_ComboInUserPerson(p_xPerson_Column int)
returns table (xID_Column int, xPeriodName_Column varchar, xNameComboBox varchar, xFirstPayment bigint, FirstPayment bigint,
               Payment bigint, xIsFullPayed int) language sql as $$
    select l.xRec, pr.xName, ('وام ' || l.xNo || ' - ' || l.xDate)::varchar,
           coalesce((select d.xPrice from tLoanDetails d where d.xLoan_ = l.xRec order by d.xRow limit 1), l.xPayment),
           coalesce((select d.xPrice from tLoanDetails d where d.xLoan_ = l.xRec order by d.xRow limit 1), l.xPayment),
           l.xPayment, (case when s.payed = 0 then 0 else 1 end)::int
    from tloan l join vLoanState s on s.xRec = l.xRec left join tPeriod pr on pr.xPeriod_ = l.xPeriod_
    where l.xPerson_ = p_xPerson_Column
    order by l.xRec
$$;

-- The repayments: one (p_xID_Column), or a group's (p_xAleki_Column), of the period; with what the
-- group form shows of each (the loan account, its number, the loan's number).
create or replace function spLoanReturn_Select(p_xID_Column int default null, p_xPeriod_Column int default null, p_xAleki_Column int default null)
returns table (xID_Column int, xDate_Column char(10), xPeriod_Column int, xComments_Column varchar, xUser_Creator_Column int,
               xUser_Editor_Column int, xNumber_TarakoneshCode_Column int, xDate_TarakoneshCode_Column char(10), PersonName varchar,
               xPerson_Column int, xBankCode_Column int, xPeriodName_Column varchar, xPaymentPrice_Column bigint, xFinePrice_Column bigint,
               xCountPayment_Column int, BankName varchar, LoanName varchar, xNameComboBox varchar, xLoan_Column int, xAleki_Column int,
               xPaid_Column int, xBenefitPrice_Column bigint, SUMDebit_Column bigint, SUMCredit_Column bigint, xRemained_Column int,
               FirstPayment bigint, Payment bigint, PlaceCode varchar, xLoanCode_ int, xLoanCode varchar, xLoanNo int, xRow int)
language sql as $$
    select r.xLoanReturn_, r.xDate, r.xPeriod_, r.xComments, r.xUser_Creator_, r.xUser_Editor_, r.xNumber_TarakoneshCode, r.xDate,
           (p.xName || ' ' || p.xLastName)::varchar, r.xPerson_, r.xBankCode_, pr.xName, r.xPaymentPrice, r.xFinePrice,
           r.xCountPayment, b.Name, ('وام ' || l.xNo)::varchar, ('وام ' || l.xNo || ' - ' || l.xDate)::varchar, r.xLoan_,
           r.xLoanReturnGroup_, s.paid, r.xBenefitPrice, 0::bigint, 0::bigint, s.remained, l.xPayment_, l.xPayment, a.Code,
           l.xAccount_, a.Code, l.xNo::int, (row_number() over (order by r.xLoanReturn_))::int
    from tLoanReturn r join tloan l on l.xRec = r.xLoan_ join tPersonel p on p.x = r.xPerson_ join vLoanState s on s.xRec = l.xRec
    left join codes a on a.Acc = l.xAccount_ left join codes b on b.Acc = r.xBankCode_ left join tPeriod pr on pr.xPeriod_ = r.xPeriod_
    where ((p_xAleki_Column is not null and r.xLoanReturnGroup_ = p_xAleki_Column) or (p_xAleki_Column is null and r.xLoanReturn_ = p_xID_Column))
      and (p_xPeriod_Column is null or r.xPeriod_ = p_xPeriod_Column)
    order by r.xLoanReturn_
$$;

-- What frmLoanReturn pages through.
create or replace view spLoanReturn_Select as
    select r.xLoanReturn_ as xID_Column, r.xPeriod_ as xPeriod_Column, r.xDate as xDate_Column from tLoanReturn r where r.xLoanReturnGroup_ is null;

-- Posts a repayment to the ledger again (its rows of Kind 4 replaced).
create or replace function loan_return_post(p_xLoanReturn_ int) returns void language plpgsql as $$
declare r tLoanReturn; v_art int; v_acc int;
begin
    delete from tArticleDetails where Kind = 4 and Ref = p_xLoanReturn_;
    select * into r from tLoanReturn where xLoanReturn_ = p_xLoanReturn_;
    if not found then return; end if;
    select l.xAccount_ into v_acc from tloan l where l.xRec = r.xLoan_;
    v_art := loan_next_article();
    insert into tArticleDetails (Article, Period, xDate, Acc, Comments, Debit, Credit, Kind, Ref) values
        (v_art, r.xPeriod_, r.xDate, coalesce(r.xBankCode_, 3), 'بازپرداخت وام', r.xPaymentPrice + r.xFinePrice, 0, 4, p_xLoanReturn_),
        (v_art, r.xPeriod_, r.xDate, v_acc, 'بازپرداخت وام', 0, r.xPaymentPrice, 4, p_xLoanReturn_);
    if r.xFinePrice <> 0 then
        insert into tArticleDetails (Article, Period, xDate, Acc, Comments, Debit, Credit, Kind, Ref) values
            (v_art, r.xPeriod_, r.xDate, 8, 'جريمه ديرکرد', 0, r.xFinePrice, 4, p_xLoanReturn_);
    end if;
end $$;

create or replace function spLoanReturn_Insert(p_xDate_Column varchar, p_xPerson_Column int default null, p_xPeriod_Column int default null,
    p_xComments_Column varchar default '', p_xUser_Creator_Column int default null, p_xNumber_TarakoneshCode_Column int default null,
    p_xBankCode_Column int default null, p_xPaymentPrice_Column bigint default 0, p_xFinePrice_Column bigint default 0,
    p_xCountPayment_Column int default 1, p_xLoan_Column int default null, p_xAleki_Column int default null,
    p_xBenefitPrice_Column bigint default 0, p_xUser_Editor_Column int default null)
returns table (xID_Column int) language plpgsql as $$
declare v int;
begin
    insert into tLoanReturn (xLoanReturnGroup_, xDate, xPeriod_, xPerson_, xLoan_, xCountPayment, xPaymentPrice, xFinePrice, xBenefitPrice,
                             xBankCode_, xComments, xNumber_TarakoneshCode, xUser_Creator_, xUser_Editor_)
    values (p_xAleki_Column, p_xDate_Column, p_xPeriod_Column,
            coalesce(p_xPerson_Column, (select l.xPerson_ from tloan l where l.xRec = p_xLoan_Column)), p_xLoan_Column,
            coalesce(p_xCountPayment_Column, 1), coalesce(p_xPaymentPrice_Column, 0), coalesce(p_xFinePrice_Column, 0),
            coalesce(p_xBenefitPrice_Column, 0), p_xBankCode_Column, coalesce(p_xComments_Column, ''), p_xNumber_TarakoneshCode_Column,
            p_xUser_Creator_Column, coalesce(p_xUser_Editor_Column, p_xUser_Creator_Column))
    returning tLoanReturn.xLoanReturn_ into v;
    perform loan_return_post(v);
    return query select v;
end $$;

create or replace function spLoanReturn_Update(p_xID_Column int, p_xDate_Column varchar, p_xPerson_Column int default null,
    p_xPeriod_Column int default null, p_xComments_Column varchar default '', p_xUser_Creator_Column int default null,
    p_xNumber_TarakoneshCode_Column int default null, p_xBankCode_Column int default null, p_xPaymentPrice_Column bigint default 0,
    p_xFinePrice_Column bigint default 0, p_xCountPayment_Column int default 1, p_xLoan_Column int default null,
    p_xAleki_Column int default null, p_xBenefitPrice_Column bigint default 0, p_xUser_Editor_Column int default null)
returns void language plpgsql as $$
begin
    update tLoanReturn set xDate = p_xDate_Column, xPeriod_ = coalesce(p_xPeriod_Column, xPeriod_), xPerson_ = coalesce(p_xPerson_Column, xPerson_),
        xLoan_ = coalesce(p_xLoan_Column, xLoan_), xCountPayment = coalesce(p_xCountPayment_Column, 1),
        xPaymentPrice = coalesce(p_xPaymentPrice_Column, 0), xFinePrice = coalesce(p_xFinePrice_Column, 0),
        xBenefitPrice = coalesce(p_xBenefitPrice_Column, 0), xBankCode_ = p_xBankCode_Column, xComments = coalesce(p_xComments_Column, ''),
        xNumber_TarakoneshCode = p_xNumber_TarakoneshCode_Column, xUser_Editor_ = coalesce(p_xUser_Editor_Column, p_xUser_Creator_Column)
    where xLoanReturn_ = p_xID_Column;
    perform loan_return_post(p_xID_Column);
end $$;

create or replace function spLoanReturn_Delete(p_xID_Column int) returns void language sql as $$
    delete from tArticleDetails where Kind = 4 and Ref = p_xID_Column;
    delete from tLoanReturn where xLoanReturn_ = p_xID_Column;
$$;

-- What a repayment of p_xCountPayment_Column instalments of a loan comes to on p_xDate_Column:
-- the next unpaid instalments (the repayment p_xID_Column being edited not counted as paid), their
-- share of the commission, and, when the setting AttendPenaltyToLoanReturn (p_xFlyingBalance)
-- is not 0, a fine of that percent of each instalment already due.
create or replace function spLoanReturn_CalcPrices(p_xID_Column int, p_xDate_Column varchar, p_xLoan_Column int,
    p_xFlyingBalance float8 default 0, p_xCountPayment_Column int default 1)
returns table (xPaymentPrice_Column bigint, xFinePrice_Column bigint, xBenefitPrice_Column bigint, xIsFullPayed int)
language sql as $$
    with paid as (select coalesce(sum(r.xPaymentPrice), 0) as v from tLoanReturn r
                  where r.xLoan_ = p_xLoan_Column and r.xLoanReturn_ <> coalesce(p_xID_Column, -1)),
         inst as (select d.xRow, d.xUsanceDate,
                         greatest(0, d.xPrice - greatest(0, least(d.xPrice, (select v from paid) - (sum(d.xPrice) over (order by d.xRow) - d.xPrice)))) as due
                  from tLoanDetails d where d.xLoan_ = p_xLoan_Column),
         next as (select * from inst where due > 0 order by xRow limit greatest(coalesce(p_xCountPayment_Column, 1), 0))
    select coalesce((select sum(due) from next), 0)::bigint,
           coalesce((select sum(round(due * coalesce(p_xFlyingBalance, 0) / 100)) from next where xUsanceDate < p_xDate_Column), 0)::bigint,
           (select case when l.xCount > 0 then l.xCommission / l.xCount * (select count(*) from next) else 0 end from tloan l where l.xRec = p_xLoan_Column)::bigint,
           (case when (select v from paid) = 0 then 0 else 1 end)::int
$$;

-- The loans with an unpaid instalment due on or before p_xDate (group repayment): the first unpaid
-- one's due date and unpaid part, what is left of the loan, and payment type 0 when that is all.
create or replace function spGetLoanRemainList(p_xDate varchar)
returns table (xLoan_ int, xLoanCode_ int, xLoanCode varchar, xFullName varchar, xLoanNo int, xPaymentType int, xRemainPrice bigint,
               xPaymentPrice bigint, xFirstDate char(10)) language sql as $$
    select l.xRec, l.xAccount_, a.Code, (p.xName || ' ' || p.xLastName)::varchar, l.xNo::int,
           (case when s.unpaid <= f.due then 0 else 1 end)::int, s.unpaid, f.due, f.xUsanceDate
    from tloan l join vLoanState s on s.xRec = l.xRec join tPersonel p on p.x = l.xPerson_ left join codes a on a.Acc = l.xAccount_
    join lateral (select i.xUsanceDate, (i.xPrice - i.xPaid)::bigint as due from vLoanInstalments i
                  where i.xLoan_ = l.xRec and i.xPaid < i.xPrice order by i.xRow limit 1) f on true
    where f.xUsanceDate <= p_xDate
    order by 4
$$;

create or replace function spLoanReturnGroup_Select(p_xPeriod_ int, p_xLoanReturnGroup_ int default null)
returns table (xLoanReturnGroup_ int, xDate char(10), xComments varchar, xPeriod_ int, xUser_Creator_ int, xUser_Editor_ int,
               xPaymentPrice bigint, xSumFinePrice bigint) language sql as $$
    select g.xLoanReturnGroup_, g.xDate, g.xComments, g.xPeriod_, g.xUser_Creator_, g.xUser_Editor_,
           coalesce(sum(r.xPaymentPrice), 0)::bigint, coalesce(sum(r.xFinePrice), 0)::bigint
    from tLoanReturnGroup g left join tLoanReturn r on r.xLoanReturnGroup_ = g.xLoanReturnGroup_
    where g.xLoanReturnGroup_ = p_xLoanReturnGroup_
    group by g.xLoanReturnGroup_
$$;

create or replace function spLoanReturnGroup_Insert(p_xDate varchar, p_xComments varchar default '', p_xPeriod_ int default null,
    p_xUser_Creator_ int default null, p_xUser_Editor_ int default null)
returns table (xLoanReturnGroup_ int) language sql as $$
    insert into tLoanReturnGroup (xDate, xComments, xPeriod_, xUser_Creator_, xUser_Editor_)
    values (p_xDate, coalesce(p_xComments, ''), p_xPeriod_, p_xUser_Creator_, p_xUser_Editor_)
    returning tLoanReturnGroup.xLoanReturnGroup_
$$;

create or replace function spLoanReturnGroup_Update(p_xLoanReturnGroup_ int, p_xDate varchar, p_xComments varchar default '',
    p_xPeriod_ int default null, p_xUser_Creator_ int default null, p_xUser_Editor_ int default null)
returns void language sql as $$
    update tLoanReturnGroup set xDate = p_xDate, xComments = coalesce(p_xComments, ''), xUser_Editor_ = p_xUser_Editor_
    where xLoanReturnGroup_ = p_xLoanReturnGroup_
$$;

create or replace function spLoanReturnGroup_Delete(p_xLoanReturnGroup_ int) returns void language sql as $$
    delete from tArticleDetails where Kind = 4 and Ref in (select r.xLoanReturn_ from tLoanReturn r where r.xLoanReturnGroup_ = p_xLoanReturnGroup_);
    delete from tLoanReturnGroup where xLoanReturnGroup_ = p_xLoanReturnGroup_;
$$;

-- What frmLoanReturnGroup pages through: each group under every mode a form is opened in (ShowForms.Which).
create or replace view vwLoanReturnGroup as
    select w.Report_Preview, g.xPeriod_ as xPeriod, g.xLoanReturnGroup_, g.xDate
    from tLoanReturnGroup g cross join generate_series(0, 6) w(Report_Preview);

-- The debtors list: a loan a row with its instalments paid, left and late, what is paid and left,
-- and the first unpaid due date; loans paid off are not listed.
create or replace function SP_SELECT_LOAN_REMAIN(p_Date varchar default null)
returns table (loan int, n varchar, Date char(10), FullName varchar, Code varchar, CountReceipt int, CountRemain int, CountDelay int,
               PayedPrice bigint, PriceRemain bigint, LoanCode int, FirstDate char(10)) language sql as $$
    select l.xNo::int, l.xNo, l.xDate, (p.xName || ' ' || p.xLastName)::varchar, a.Code, s.paid, s.remained,
           (select count(*) from vLoanInstalments i where i.xLoan_ = l.xRec and i.xPaid < i.xPrice
               and i.xUsanceDate < coalesce(p_Date, loan_today()))::int,
           s.payed, s.unpaid, l.xAccount_, s.firstUnpaid
    from tloan l join vLoanState s on s.xRec = l.xRec join tPersonel p on p.x = l.xPerson_ left join codes a on a.Acc = l.xAccount_
    where s.unpaid > 0
    order by 4
$$;

-- Deposits: the period's (or the one asked for) and their depositor lines with the company number and name.
create or replace function stp_Loan_Deposit_Select(p_xPeriod_ int, p_xDeposit_ int default null)
returns table (xDeposit_ int, xDate_ char(10), xComments_ varchar, xPeriod_ int, xSth_ int, xBankCode_ int, xUser_Creator_ int,
               xUser_Editor_ int, xIsSingle boolean, xAppSpec_ int, xKind_ int, xAmhaperdakht_ char(10)) language sql as $$
    select d.xDeposit_, d.xDate_, d.xComments_, d.xPeriod_, d.xSth_, d.xBankCode_, d.xUser_Creator_, d.xUser_Editor_, d.xIsSingle,
           d.xAppSpec_, d.xKind_, d.xAmhaperdakht_
    from tLoanDeposit d where d.xPeriod_ = p_xPeriod_ or d.xDeposit_ = p_xDeposit_ order by d.xDeposit_
$$;

create or replace function stp_D_LoanDepositDetails_Select(p_xPeriod_ int, p_xKind_ int default null)
returns table (xDeposit_ int, xKind_ int, Code_ int, Customer_bid_ int, Price_ bigint, ArticleDetails int, No_ varchar, Person_Name varchar)
language sql as $$
    select t.xDeposit_, t.xKind_, t.Code_, t.Customer_bid_, t.Price_, c.ArticleDetails, p.xCode, (p.xName || ' ' || p.xLastName)::varchar
    from tLoanDepositDetails t join tLoanDeposit d on d.xDeposit_ = t.xKind_ join tPersonel p on p.x = t.Code_
    left join tCash c on c.xKind_ = t.xKind_ and c.Code_ = t.Customer_bid_
    where d.xPeriod_ = p_xPeriod_ or d.xDeposit_ = p_xKind_
    order by t.xKind_, t.xDeposit_
$$;

create or replace function stp_D_LoanDeposit_Insert(p_xDate_ varchar, p_xComments_ varchar default '', p_xPeriod_ int default null,
    p_xBankCode_ int default null, p_xUser_Creator_ int default null, p_xAppSpec_ int default null, p_xKind_ int default 0)
returns table (xDeposit_ int) language sql as $$
    insert into tLoanDeposit (xDate_, xComments_, xPeriod_, xBankCode_, xUser_Creator_, xUser_Editor_, xAppSpec_, xKind_)
    values (p_xDate_, coalesce(p_xComments_, ''), p_xPeriod_, p_xBankCode_, p_xUser_Creator_, p_xUser_Creator_, p_xAppSpec_,
            coalesce(p_xKind_, 0))
    returning tLoanDeposit.xDeposit_
$$;

create or replace function stp_D_LoanDeposit_Update(p_xDeposit_ int, p_xDate_ varchar, p_xComments_ varchar default '',
    p_xPeriod_ int default null, p_xBankCode_ int default null, p_xUser_Creator_ int default null, p_xAppSpec_ int default null)
returns void language sql as $$
    update tLoanDeposit set xDate_ = p_xDate_, xComments_ = coalesce(p_xComments_, ''), xBankCode_ = p_xBankCode_,
        xUser_Editor_ = p_xUser_Creator_, xAppSpec_ = p_xAppSpec_
    where xDeposit_ = p_xDeposit_
$$;

create or replace function stp_D_LoanDeposit_Delete(p_xDeposit_ int) returns void language sql as $$
    delete from tArticleDetails where Kind = 7 and Ref = p_xDeposit_;
    delete from tCash where xKind_ = p_xDeposit_;
    delete from tLoanDeposit where xDeposit_ = p_xDeposit_;
$$;

create or replace function stp_D_LoanDepositDetails_Insert(p_xKind_ int, p_Customer_bid_ int, p_Code_ int, p_ArticleDetails bigint default 0,
    p_xUser_Creator_ int default null)
returns table (xDeposit_ int) language sql as $$
    insert into tLoanDepositDetails (xKind_, Code_, Customer_bid_, Price_, xUser_Creator_)
    values (p_xKind_, p_Code_, p_Customer_bid_, coalesce(p_ArticleDetails, 0), p_xUser_Creator_)
    returning tLoanDepositDetails.xDeposit_
$$;

create or replace function stp_D_LoanDepositDetails_Update(p_xDeposit_ int, p_xKind_ int, p_Code_ int, p_Customer_bid_ int,
    p_ArticleDetails bigint default 0)
returns void language sql as $$
    update tLoanDepositDetails set xKind_ = p_xKind_, Code_ = p_Code_, Customer_bid_ = p_Customer_bid_, Price_ = coalesce(p_ArticleDetails, 0)
    where xDeposit_ = p_xDeposit_
$$;

create or replace function stp_D_LoanDepositDetails_Delete(p_xDeposit_ int) returns void language sql as $$
    delete from tLoanDepositDetails where xDeposit_ = p_xDeposit_
$$;

-- The cash document of a deposit, written anew after each save: one voucher that debits the
-- deposit's bank with the whole sum and credits each depositor's deposit account (a return, kind 1,
-- the other way round).
create or replace function stp_D_Cash_SelectForLoanDeposit(p_xKind_ int)
returns table (xDeposit_ int, xKind_ int, Code_ int, Price_ bigint, ArticleDetails int) language plpgsql as $$
declare d tLoanDeposit; v_art int;
begin
    delete from tArticleDetails where Kind = 7 and Ref = p_xKind_;
    delete from tCash where tCash.xKind_ = p_xKind_;
    select * into d from tLoanDeposit where tLoanDeposit.xDeposit_ = p_xKind_;
    if found and exists (select 1 from tLoanDepositDetails t where t.xKind_ = p_xKind_) then
        v_art := loan_next_article();
        insert into tArticleDetails (Article, Period, xDate, Acc, Comments, Debit, Credit, Kind, Ref)
        select v_art, d.xPeriod_, d.xDate_, coalesce(d.xBankCode_, 3), 'واريز سپرده', sum(t.Price_) * (1 - d.xKind_), sum(t.Price_) * d.xKind_, 7, p_xKind_
        from tLoanDepositDetails t where t.xKind_ = p_xKind_;
        with a as (
            insert into tArticleDetails (Article, Period, xDate, Acc, Comments, Debit, Credit, Kind, Ref)
            select v_art, d.xPeriod_, d.xDate_, t.Customer_bid_, 'واريز سپرده', t.Price_ * d.xKind_, t.Price_ * (1 - d.xKind_), 7, p_xKind_
            from tLoanDepositDetails t where t.xKind_ = p_xKind_
            returning tArticleDetails.ID, tArticleDetails.Acc, tArticleDetails.Debit + tArticleDetails.Credit as Price)
        insert into tCash (xKind_, Code_, Price_, ArticleDetails) select p_xKind_, a.Acc, a.Price, a.ID from a;
    end if;
    return query select c.xCash_, c.xKind_, c.Code_, c.Price_, c.ArticleDetails from tCash c where c.xKind_ = p_xKind_ order by c.xCash_;
end $$;

-- The depositors: the members with their deposit account, company number, name and years of service.
create or replace function spDepositCodeList()
returns table (xPerson_ int, xCode_ int, No_ varchar, Person_Name varchar, Sanavat_ int) language sql as $$
    select p.x, c.Acc, p.xCode, (p.xName || ' ' || p.xLastName)::varchar, m.xSanavat
    from tLoanMember m join tPersonel p on p.x = m.xPerson_ join codes c on c.Person = p.x and c.AccountType = 1
    order by p.xCode
$$;

-- Seed: the settings, the loan types, the debtors list's keys (Insert: a new loan; Ctrl+E: edit
-- the chosen one), the members, and the loan of the first person that 007a's vouchers tell of
-- (6,000,000 in 12 instalments from 1405/03/01, the first repaid).
update tSystemRecord set xValue = '100000' where xKey = 'Loan_DepositoPerYear';
insert into tSystemRecord (xKey, xValue) values
    ('Loan_DepositoPerYear', '100000'), ('NeteEndRecord', '0'), ('SanadType', '0'), ('AttendPenaltyToLoanReturn', '0'),
    ('LoanReturnPrincipalCaption', '1'), ('Sal_Status_', 'س'), ('AccountantDateEditing', '1')
on conflict do nothing;
insert into tTitle (xKind, TitleCode, TitleName) values (50, '1', 'قرض الحسنه'), (50, '2', 'خريد کالا') on conflict do nothing;
insert into persondef (xrec, xname, xfatherName) values (1, 'قرض الحسنه', ''), (2, 'خريد کالا', '') on conflict do nothing;
insert into loantype (xLoanType, xlaw) values (1, 1), (2, 2) on conflict do nothing;
insert into tShortcut (Type, Control, Alt, Shift, Value, Key)
select * from (values ('BoRang', 0, 0, 0, 'Insert', 45), ('BoRang', 1, 0, 0, 'Edit', 69)) s(Type, Control, Alt, Shift, Value, Key)
where not exists (select 1 from tShortcut t where t.Type = 'BoRang');
insert into tLoanMember (xPerson_, xSanavat) select p.x, p.x + 2 from tPersonel p on conflict do nothing;

insert into tloan (xRec, xNo, xPerson_, xAccount_, xLoanType, xDate, xPrice, xCount, xPeriodMonth, xCommission, xSumPrice, xPayment,
                   xPayment_, xFirstPaymentDate, xBankCode_, xPeriod_, xUser_, xArticle)
select 1, '1', 1, c.Acc, 1, '1405/02/01', 6000000, 12, 1, 0, 6000000, 500000, 500000, '1405/03/01', 3, 1, 1, 3
from codes c where c.Code = '2001' and not exists (select 1 from tloan);
select setval(pg_get_serial_sequence('tloan', 'xrec'), greatest(1, (select max(xRec) from tloan)));
insert into tLoanDetails (xLoan_, xRow, xUsanceDate, xPrice)
select 1, m, '1405/' || lpad((m + 2)::text, 2, '0') || '/01', 500000
from generate_series(1, 10) m where exists (select 1 from tloan where xRec = 1) on conflict do nothing;
insert into tLoanDetails (xLoan_, xRow, xUsanceDate, xPrice)
values (1, 11, '1406/01/01', 500000), (1, 12, '1406/02/01', 500000) on conflict do nothing;
insert into tLoanReturn (xDate, xPeriod_, xPerson_, xLoan_, xCountPayment, xPaymentPrice, xBankCode_, xComments, xUser_Creator_)
select '1405/03/01', 1, 1, 1, 1, 500000, 2, 'قسط اول وام', 1 where not exists (select 1 from tLoanReturn);

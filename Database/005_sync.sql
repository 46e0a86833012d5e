-- 005 DatabaseSynchronizer: the tables that DataTier's FIFO costing reads (dsMatterFlow) and writes.
-- Stock movements of a period: receipts (types 5, 6, 11, 12) keep their rest in xrem, issues (1, 2, 18)
-- count in xremused how much of them has been priced.
create table if not exists dbo.tMatter (x_ int primary key, xMatterKind_ int);

create table dbo.tMatterFlow (
  x_ bigint primary key,
  xPeriod_ int not null,
  xType int not null,
  xMatter_ int not null,
  xAmount numeric(18,4) not null default 0,
  xPrice bigint not null default 0,
  xDate varchar(10),
  xRegistrationDate timestamp,
  xRem numeric(18,4) not null default 0,
  xRemUsed numeric(18,4) not null default 0,
  xAveragePrice bigint not null default 0);

-- Sales returns: the return's movement and the sale's movement it returns.
create table dbo.tRetSell (
  x_ serial primary key,
  xPeriod_ int not null,
  xMatter_ int not null,
  xRetSellMatterFlow_ bigint not null,
  xSellMatterFlow_ bigint not null,
  xRetAmount numeric(18,4) not null,
  xSellFifoPrice bigint not null default 0);

-- The priced issues, in the column order of dsMatterFlow.tMatterFlowFifo (SqlBulkCopy maps by position).
create table dbo.tMatterFlowFifo (
  xMatterFlow_ bigint not null,
  xStep int not null,
  xAmount numeric(18,4) not null,
  xPrice bigint not null);

-- 006 Salary: the payroll (tSalary), the employees' pay rules (tSalaryRules), the hours worked
-- (tDuty), the employees (tPersonel), the centers (tCenter), the title lists (tTitle, kind 17 =
-- the months) and the messages of the last write of a payroll row (tLastError), with the
-- functions that the part's adapters and queries call, and the rows a first use needs.
CREATE SCHEMA IF NOT EXISTS dbo;

CREATE TABLE IF NOT EXISTS dbo."tTitle" (
    "xKind" int NOT NULL,
    "TitleCode" varchar(10) NOT NULL,
    "TitleName" varchar(50) NOT NULL,
    PRIMARY KEY ("xKind", "TitleCode")
);

CREATE TABLE IF NOT EXISTS dbo."tPersonel" (
    x serial PRIMARY KEY,
    "xCode" varchar(20) NOT NULL,
    "xName" varchar(50) NOT NULL,
    "xLastName" varchar(50) NOT NULL
);

CREATE TABLE IF NOT EXISTS dbo."tCenter" (
    x serial PRIMARY KEY,
    "xTitle" varchar(100) NOT NULL
);

CREATE TABLE IF NOT EXISTS dbo."tSalaryRules" (
    "xID" int PRIMARY KEY REFERENCES dbo."tPersonel" (x),
    "xJobName" varchar(100),
    "xJobCode" varchar(20),
    "xSalaryPriceUnit" numeric(18, 2) NOT NULL DEFAULT 0,
    "xDutyPriceUnitIsDaily" boolean NOT NULL DEFAULT false,
    "xDutyPriceUnitHour" numeric(6, 2),
    "xChildPrice" bigint NOT NULL DEFAULT 0,
    "xHousingPrice" bigint NOT NULL DEFAULT 0,
    "xBadWeatherPrice" bigint NOT NULL DEFAULT 0,
    "xAttractionPrice" bigint NOT NULL DEFAULT 0,
    "xFoodPrice" bigint NOT NULL DEFAULT 0,
    "xHasInsurance" boolean NOT NULL DEFAULT true,
    "xHasTax" boolean NOT NULL DEFAULT true
);

CREATE TABLE IF NOT EXISTS dbo."tSalary" (
    x serial PRIMARY KEY,
    "xPeriod_" int NOT NULL,
    "xYear" int,
    "xMonth" int,
    "xPersonel_" int NOT NULL,
    "xDutyHourCount" real,
    "xExtraHourCount" real,
    "xShiftHourCount" real,
    "xNightingHourCount" real,
    "xLeaveHourCount" real,
    "xDutyPrice" bigint,
    "xBadWeatherPrice" bigint,
    "xTransferPrice" bigint,
    "xAttractionPrice" bigint,
    "xChildPrice" bigint,
    "xHousingPrice" bigint,
    "xTravelPrice" bigint,
    "xFoodPrice" bigint,
    "xFestivalPrice" bigint,
    "xRewardPrice" bigint,
    "xExtraPrice" bigint,
    "xNightWorkingPrice" bigint,
    "xShiftPrice" bigint,
    "xHelpingPrice" bigint,
    "xLoanPrice" bigint,
    "xInsuredPrice" bigint,
    "xLeaderPrice" bigint,
    "xTaxPrice" bigint,
    "xOtherDecrementPrice" bigint,
    "xSumDutyIncPrice" bigint,
    "xDutyWithInsurance" bigint,
    "xDutyWithTax" bigint,
    "xSumDecrement" bigint,
    "xSalaryDuty" bigint,
    "xArticle_" int,
    "xInsuranceAd_" int,
    "xCodeAd_" int,
    "xExpenseAd_" int,
    "xTaxAd_" int,
    "xUser_Creator_" int NOT NULL,
    "xUser_Editor_" int NOT NULL
);

CREATE TABLE IF NOT EXISTS dbo."tLastError" (
    x int PRIMARY KEY,
    "LastError" varchar(400) NOT NULL,
    "InformUser" int
);

CREATE TABLE IF NOT EXISTS dbo."tDuty" (
    x serial PRIMARY KEY,
    "xDate" varchar(10) NOT NULL,
    "xPerson_" int NOT NULL REFERENCES dbo."tPersonel" (x),
    "xCenter_" int REFERENCES dbo."tCenter" (x),
    "xDutyHour" numeric(6, 2) NOT NULL DEFAULT 0,
    "xExtraHour" numeric(6, 2) NOT NULL DEFAULT 0,
    "xComments" varchar(200)
);

-- Titles of one kind (17: the months); xWithAll adds nothing here (the lists have no "all" row).
CREATE OR REPLACE FUNCTION dbo."_SearchTitle_Select"("xWithAll" int, "xKind" int)
RETURNS TABLE ("TitleCode" varchar, "TitleName" varchar) LANGUAGE sql AS $$
    SELECT t."TitleCode", t."TitleName" FROM dbo."tTitle" t WHERE t."xKind" = "xKind"
    ORDER BY length(t."TitleCode"), t."TitleCode"
$$;

-- The employees, under the column names of both of the part's data sets.
CREATE OR REPLACE FUNCTION dbo."spPersonel_Combo"()
RETURNS TABLE (x int, "xFullName" varchar, "xCode" varchar, "xID" int, "XName" varchar, "XLastName" varchar) LANGUAGE sql AS $$
    SELECT p.x, (p."xName" || ' ' || p."xLastName")::varchar, p."xCode", p.x, p."xName", p."xLastName"
    FROM dbo."tPersonel" p ORDER BY p."xLastName", p."xName"
$$;

-- The persons of the duty forms (the employees); with xWithAll an "all" row (key 0) comes first.
-- xKind -2 asks for every kind of person.
CREATE OR REPLACE FUNCTION dbo."spPerson_Combo"("xWithAll" int, "xKind" int)
RETURNS TABLE ("xPerson" int, "xNameAndFamily" varchar, "xID" int, "FullName" varchar) LANGUAGE sql AS $$
    SELECT 0, 'همه'::varchar, 0, 'همه'::varchar WHERE "xWithAll" = 1
    UNION ALL
    SELECT * FROM (SELECT p.x, (p."xName" || ' ' || p."xLastName")::varchar, p.x, (p."xName" || ' ' || p."xLastName")::varchar
                   FROM dbo."tPersonel" p ORDER BY p."xLastName", p."xName") s
$$;

-- The centers; with xWithAll an "all" row (key 0) comes first.
CREATE OR REPLACE FUNCTION dbo."spCenter_Combo"("xWithAll" int)
RETURNS TABLE ("xCode" int, "xTitle" varchar, "xID" int, "xCenterName" varchar) LANGUAGE sql AS $$
    SELECT 0, 'همه'::varchar, 0, 'همه'::varchar WHERE "xWithAll" = 1
    UNION ALL
    SELECT * FROM (SELECT c.x, c."xTitle", c.x, c."xTitle" FROM dbo."tCenter" c ORDER BY c.x) s
$$;

-- The worked days of one employee and center (0: all) between two dates (yyyy/mm/dd).
CREATE OR REPLACE FUNCTION dbo."spDutyList"("xPerson" int, "xFromDate" varchar, "xToDate" varchar, "xCenter" int)
RETURNS TABLE ("FullName" varchar, "xDate" varchar, "xExtraHour" numeric, "xDutyHour" numeric, "xCenterName" varchar) LANGUAGE sql AS $$
    SELECT (p."xName" || ' ' || p."xLastName")::varchar, d."xDate", d."xExtraHour", d."xDutyHour", c."xTitle"
    FROM dbo."tDuty" d JOIN dbo."tPersonel" p ON p.x = d."xPerson_" LEFT JOIN dbo."tCenter" c ON c.x = d."xCenter_"
    WHERE d."xDate" BETWEEN "xFromDate" AND "xToDate"
      AND ("xPerson" = 0 OR d."xPerson_" = "xPerson") AND ("xCenter" = 0 OR d."xCenter_" = "xCenter")
    ORDER BY d."xDate", p."xLastName"
$$;

-- The same days summed per employee and center: days, duty hours, extra hours.
CREATE OR REPLACE FUNCTION dbo."spDutyListStatistics"("xPerson" int, "xFromDate" varchar, "xToDate" varchar, "xCenter" int)
RETURNS TABLE (id int, "FullName" varchar, "CenterName" varchar, "CountDays" int, "DutyHour" numeric, "ExtraHour" numeric) LANGUAGE sql AS $$
    SELECT p.x, (p."xName" || ' ' || p."xLastName")::varchar, c."xTitle", count(*)::int, sum(d."xDutyHour"), sum(d."xExtraHour")
    FROM dbo."tDuty" d JOIN dbo."tPersonel" p ON p.x = d."xPerson_" LEFT JOIN dbo."tCenter" c ON c.x = d."xCenter_"
    WHERE d."xDate" BETWEEN "xFromDate" AND "xToDate"
      AND ("xPerson" = 0 OR d."xPerson_" = "xPerson") AND ("xCenter" = 0 OR d."xCenter_" = "xCenter")
    GROUP BY p.x, p."xName", p."xLastName", c."xTitle"
    ORDER BY p."xLastName", c."xTitle"
$$;

-- The pay rules as frmSalary reads them (x_: the employee).
CREATE OR REPLACE FUNCTION dbo."tSalaryRules_S"()
RETURNS TABLE ("x_" int, "xSalaryPriceUnit" numeric, "xHasInsurance" boolean, "xHasTax" boolean, "xDutyPriceUnitIsDaily" boolean,
               "xBadWeatherPrice" bigint, "xAttractionPrice" bigint, "xChildPrice" bigint, "xHousingPrice" bigint, "xFoodPrice" bigint)
LANGUAGE sql AS $$
    SELECT r."xID", r."xSalaryPriceUnit", r."xHasInsurance", r."xHasTax", r."xDutyPriceUnitIsDaily",
           r."xBadWeatherPrice", r."xAttractionPrice", r."xChildPrice", r."xHousingPrice", r."xFoodPrice"
    FROM dbo."tSalaryRules" r
$$;

-- The pay rules as frmSalaryRules edits them, and their writes.
CREATE OR REPLACE FUNCTION dbo."spSalaryRules_Select"()
RETURNS SETOF dbo."tSalaryRules" LANGUAGE sql AS $$
    SELECT * FROM dbo."tSalaryRules" ORDER BY "xID"
$$;

CREATE OR REPLACE FUNCTION dbo."spSalaryRules_Insert"("xID" int, "xJobName" varchar, "xJobCode" varchar, "xSalaryPriceUnit" numeric,
    "xDutyPriceUnitIsDaily" boolean, "xDutyPriceUnitHour" numeric, "xChildPrice" bigint, "xHousingPrice" bigint, "xBadWeatherPrice" bigint,
    "xAttractionPrice" bigint, "xFoodPrice" bigint, "xHasInsurance" boolean, "xHasTax" boolean)
RETURNS SETOF dbo."tSalaryRules" LANGUAGE sql AS $$
    INSERT INTO dbo."tSalaryRules" VALUES ("xID", "xJobName", "xJobCode", coalesce("xSalaryPriceUnit", 0), coalesce("xDutyPriceUnitIsDaily", false),
        "xDutyPriceUnitHour", coalesce("xChildPrice", 0), coalesce("xHousingPrice", 0), coalesce("xBadWeatherPrice", 0),
        coalesce("xAttractionPrice", 0), coalesce("xFoodPrice", 0), coalesce("xHasInsurance", true), coalesce("xHasTax", true))
    RETURNING *
$$;

CREATE OR REPLACE FUNCTION dbo."spSalaryRules_Update"("xID" int, "xJobName" varchar, "xJobCode" varchar, "xSalaryPriceUnit" numeric,
    "xDutyPriceUnitIsDaily" boolean, "xDutyPriceUnitHour" numeric, "xChildPrice" bigint, "xHousingPrice" bigint, "xBadWeatherPrice" bigint,
    "xAttractionPrice" bigint, "xFoodPrice" bigint, "xHasInsurance" boolean, "xHasTax" boolean, "Original_xID" int)
RETURNS void LANGUAGE sql AS $$
    UPDATE dbo."tSalaryRules" r SET "xID" = "spSalaryRules_Update"."xID", "xJobName" = "spSalaryRules_Update"."xJobName",
        "xJobCode" = "spSalaryRules_Update"."xJobCode", "xSalaryPriceUnit" = coalesce("spSalaryRules_Update"."xSalaryPriceUnit", 0),
        "xDutyPriceUnitIsDaily" = coalesce("spSalaryRules_Update"."xDutyPriceUnitIsDaily", false),
        "xDutyPriceUnitHour" = "spSalaryRules_Update"."xDutyPriceUnitHour", "xChildPrice" = coalesce("spSalaryRules_Update"."xChildPrice", 0),
        "xHousingPrice" = coalesce("spSalaryRules_Update"."xHousingPrice", 0), "xBadWeatherPrice" = coalesce("spSalaryRules_Update"."xBadWeatherPrice", 0),
        "xAttractionPrice" = coalesce("spSalaryRules_Update"."xAttractionPrice", 0), "xFoodPrice" = coalesce("spSalaryRules_Update"."xFoodPrice", 0),
        "xHasInsurance" = coalesce("spSalaryRules_Update"."xHasInsurance", true), "xHasTax" = coalesce("spSalaryRules_Update"."xHasTax", true)
    WHERE r."xID" = "Original_xID"
$$;

CREATE OR REPLACE FUNCTION dbo."spSalaryRules_Delete"("Original_xID" int)
RETURNS void LANGUAGE sql AS $$
    DELETE FROM dbo."tSalaryRules" WHERE "xID" = "Original_xID"
$$;

-- The payroll of one month.
CREATE OR REPLACE FUNCTION dbo."tSalary_S"("xYear" int, "xMonth" int)
RETURNS SETOF dbo."tSalary" LANGUAGE sql AS $$
    SELECT * FROM dbo."tSalary" s WHERE s."xYear" = "tSalary_S"."xYear" AND s."xMonth" = "tSalary_S"."xMonth" ORDER BY s.x
$$;

-- After a payroll row is written: a negative net pay is kept as the row's alarm, else none.
CREATE OR REPLACE FUNCTION dbo."tSalary_Check"(xrow int)
RETURNS void LANGUAGE sql AS $$
    DELETE FROM dbo."tLastError" WHERE x = xrow;
    INSERT INTO dbo."tLastError" (x, "LastError", "InformUser")
    SELECT s.x, 'خالص پرداختی منفی است', NULL FROM dbo."tSalary" s WHERE s.x = xrow AND s."xSalaryDuty" < 0
$$;

CREATE OR REPLACE FUNCTION dbo."tSalary_I"("xPeriod_" int, "xYear" int, "xMonth" int, "xPersonel_" int, "xDutyHourCount" real, "xExtraHourCount" real, "xShiftHourCount" real, "xNightingHourCount" real, "xLeaveHourCount" real, "xDutyPrice" bigint, "xBadWeatherPrice" bigint, "xTransferPrice" bigint, "xAttractionPrice" bigint, "xChildPrice" bigint, "xHousingPrice" bigint, "xTravelPrice" bigint, "xFoodPrice" bigint, "xFestivalPrice" bigint, "xRewardPrice" bigint, "xExtraPrice" bigint, "xNightWorkingPrice" bigint, "xShiftPrice" bigint, "xHelpingPrice" bigint, "xLoanPrice" bigint, "xInsuredPrice" bigint, "xLeaderPrice" bigint, "xTaxPrice" bigint, "xOtherDecrementPrice" bigint, "xSumDutyIncPrice" bigint, "xDutyWithInsurance" bigint, "xDutyWithTax" bigint, "xSumDecrement" bigint, "xSalaryDuty" bigint, "xArticle_" int, "xInsuranceAd_" int, "xCodeAd_" int, "xExpenseAd_" int, "xTaxAd_" int, "xUser_Creator_" int, "xUser_Editor_" int)
RETURNS SETOF dbo."tSalary" LANGUAGE plpgsql AS $$
DECLARE nx int;
BEGIN
    INSERT INTO dbo."tSalary" ("xPeriod_", "xYear", "xMonth", "xPersonel_", "xDutyHourCount", "xExtraHourCount", "xShiftHourCount", "xNightingHourCount", "xLeaveHourCount", "xDutyPrice", "xBadWeatherPrice", "xTransferPrice", "xAttractionPrice", "xChildPrice", "xHousingPrice", "xTravelPrice", "xFoodPrice", "xFestivalPrice", "xRewardPrice", "xExtraPrice", "xNightWorkingPrice", "xShiftPrice", "xHelpingPrice", "xLoanPrice", "xInsuredPrice", "xLeaderPrice", "xTaxPrice", "xOtherDecrementPrice", "xSumDutyIncPrice", "xDutyWithInsurance", "xDutyWithTax", "xSumDecrement", "xSalaryDuty", "xArticle_", "xInsuranceAd_", "xCodeAd_", "xExpenseAd_", "xTaxAd_", "xUser_Creator_", "xUser_Editor_") VALUES ("tSalary_I"."xPeriod_", "tSalary_I"."xYear", "tSalary_I"."xMonth", "tSalary_I"."xPersonel_", "tSalary_I"."xDutyHourCount", "tSalary_I"."xExtraHourCount", "tSalary_I"."xShiftHourCount", "tSalary_I"."xNightingHourCount", "tSalary_I"."xLeaveHourCount", "tSalary_I"."xDutyPrice", "tSalary_I"."xBadWeatherPrice", "tSalary_I"."xTransferPrice", "tSalary_I"."xAttractionPrice", "tSalary_I"."xChildPrice", "tSalary_I"."xHousingPrice", "tSalary_I"."xTravelPrice", "tSalary_I"."xFoodPrice", "tSalary_I"."xFestivalPrice", "tSalary_I"."xRewardPrice", "tSalary_I"."xExtraPrice", "tSalary_I"."xNightWorkingPrice", "tSalary_I"."xShiftPrice", "tSalary_I"."xHelpingPrice", "tSalary_I"."xLoanPrice", "tSalary_I"."xInsuredPrice", "tSalary_I"."xLeaderPrice", "tSalary_I"."xTaxPrice", "tSalary_I"."xOtherDecrementPrice", "tSalary_I"."xSumDutyIncPrice", "tSalary_I"."xDutyWithInsurance", "tSalary_I"."xDutyWithTax", "tSalary_I"."xSumDecrement", "tSalary_I"."xSalaryDuty", "tSalary_I"."xArticle_", "tSalary_I"."xInsuranceAd_", "tSalary_I"."xCodeAd_", "tSalary_I"."xExpenseAd_", "tSalary_I"."xTaxAd_", "tSalary_I"."xUser_Creator_", "tSalary_I"."xUser_Editor_") RETURNING x INTO nx;
    PERFORM dbo."tSalary_Check"(nx);
    RETURN QUERY SELECT * FROM dbo."tSalary" WHERE x = nx;
END $$;

CREATE OR REPLACE FUNCTION dbo."tSalary_U"("xPeriod_" int, "xYear" int, "xMonth" int, "xPersonel_" int, "xDutyHourCount" real, "xExtraHourCount" real, "xShiftHourCount" real, "xNightingHourCount" real, "xLeaveHourCount" real, "xDutyPrice" bigint, "xBadWeatherPrice" bigint, "xTransferPrice" bigint, "xAttractionPrice" bigint, "xChildPrice" bigint, "xHousingPrice" bigint, "xTravelPrice" bigint, "xFoodPrice" bigint, "xFestivalPrice" bigint, "xRewardPrice" bigint, "xExtraPrice" bigint, "xNightWorkingPrice" bigint, "xShiftPrice" bigint, "xHelpingPrice" bigint, "xLoanPrice" bigint, "xInsuredPrice" bigint, "xLeaderPrice" bigint, "xTaxPrice" bigint, "xOtherDecrementPrice" bigint, "xSumDutyIncPrice" bigint, "xDutyWithInsurance" bigint, "xDutyWithTax" bigint, "xSumDecrement" bigint, "xSalaryDuty" bigint, "xArticle_" int, "xInsuranceAd_" int, "xCodeAd_" int, "xExpenseAd_" int, "xTaxAd_" int, "xUser_Creator_" int, "xUser_Editor_" int, "Original_x" int)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    UPDATE dbo."tSalary" SET
        "xPeriod_" = "tSalary_U"."xPeriod_",
        "xYear" = "tSalary_U"."xYear",
        "xMonth" = "tSalary_U"."xMonth",
        "xPersonel_" = "tSalary_U"."xPersonel_",
        "xDutyHourCount" = "tSalary_U"."xDutyHourCount",
        "xExtraHourCount" = "tSalary_U"."xExtraHourCount",
        "xShiftHourCount" = "tSalary_U"."xShiftHourCount",
        "xNightingHourCount" = "tSalary_U"."xNightingHourCount",
        "xLeaveHourCount" = "tSalary_U"."xLeaveHourCount",
        "xDutyPrice" = "tSalary_U"."xDutyPrice",
        "xBadWeatherPrice" = "tSalary_U"."xBadWeatherPrice",
        "xTransferPrice" = "tSalary_U"."xTransferPrice",
        "xAttractionPrice" = "tSalary_U"."xAttractionPrice",
        "xChildPrice" = "tSalary_U"."xChildPrice",
        "xHousingPrice" = "tSalary_U"."xHousingPrice",
        "xTravelPrice" = "tSalary_U"."xTravelPrice",
        "xFoodPrice" = "tSalary_U"."xFoodPrice",
        "xFestivalPrice" = "tSalary_U"."xFestivalPrice",
        "xRewardPrice" = "tSalary_U"."xRewardPrice",
        "xExtraPrice" = "tSalary_U"."xExtraPrice",
        "xNightWorkingPrice" = "tSalary_U"."xNightWorkingPrice",
        "xShiftPrice" = "tSalary_U"."xShiftPrice",
        "xHelpingPrice" = "tSalary_U"."xHelpingPrice",
        "xLoanPrice" = "tSalary_U"."xLoanPrice",
        "xInsuredPrice" = "tSalary_U"."xInsuredPrice",
        "xLeaderPrice" = "tSalary_U"."xLeaderPrice",
        "xTaxPrice" = "tSalary_U"."xTaxPrice",
        "xOtherDecrementPrice" = "tSalary_U"."xOtherDecrementPrice",
        "xSumDutyIncPrice" = "tSalary_U"."xSumDutyIncPrice",
        "xDutyWithInsurance" = "tSalary_U"."xDutyWithInsurance",
        "xDutyWithTax" = "tSalary_U"."xDutyWithTax",
        "xSumDecrement" = "tSalary_U"."xSumDecrement",
        "xSalaryDuty" = "tSalary_U"."xSalaryDuty",
        "xArticle_" = "tSalary_U"."xArticle_",
        "xInsuranceAd_" = "tSalary_U"."xInsuranceAd_",
        "xCodeAd_" = "tSalary_U"."xCodeAd_",
        "xExpenseAd_" = "tSalary_U"."xExpenseAd_",
        "xTaxAd_" = "tSalary_U"."xTaxAd_",
        "xUser_Creator_" = "tSalary_U"."xUser_Creator_",
        "xUser_Editor_" = "tSalary_U"."xUser_Editor_"
    WHERE x = "Original_x";
    PERFORM dbo."tSalary_Check"("Original_x");
END $$;

CREATE OR REPLACE FUNCTION dbo."tSalary_D"("Original_x" int)
RETURNS void LANGUAGE sql AS $$
    DELETE FROM dbo."tLastError" WHERE x = "Original_x";
    DELETE FROM dbo."tSalary" WHERE x = "Original_x";
$$;

-- The message of the last write of payroll row x: no row when there is none.
CREATE OR REPLACE FUNCTION dbo.getlasterror(x int)
RETURNS TABLE (lasterror varchar, informuser int) LANGUAGE sql AS $$
    SELECT e."LastError", e."InformUser" FROM dbo."tLastError" e WHERE e.x = getlasterror.x
$$;

-- The hours worked, and their writes.
CREATE OR REPLACE FUNCTION dbo."tDuty_S"()
RETURNS SETOF dbo."tDuty" LANGUAGE sql AS $$
    SELECT * FROM dbo."tDuty" ORDER BY "xDate", x
$$;

CREATE OR REPLACE FUNCTION dbo."tDuty_I"("xDate" varchar, "xPerson_" int, "xCenter_" int, "xDutyHour" numeric, "xExtraHour" numeric, "xComments" varchar)
RETURNS SETOF dbo."tDuty" LANGUAGE sql AS $$
    INSERT INTO dbo."tDuty" ("xDate", "xPerson_", "xCenter_", "xDutyHour", "xExtraHour", "xComments")
    VALUES ("xDate", "xPerson_", "xCenter_", coalesce("xDutyHour", 0), coalesce("xExtraHour", 0), "xComments")
    RETURNING *
$$;

CREATE OR REPLACE FUNCTION dbo."tDuty_U"("xDate" varchar, "xPerson_" int, "xCenter_" int, "xDutyHour" numeric, "xExtraHour" numeric, "xComments" varchar,
    "Original_x" int)
RETURNS void LANGUAGE sql AS $$
    UPDATE dbo."tDuty" SET "xDate" = "tDuty_U"."xDate", "xPerson_" = "tDuty_U"."xPerson_", "xCenter_" = "tDuty_U"."xCenter_",
        "xDutyHour" = coalesce("tDuty_U"."xDutyHour", 0), "xExtraHour" = coalesce("tDuty_U"."xExtraHour", 0), "xComments" = "tDuty_U"."xComments"
    WHERE x = "Original_x"
$$;

CREATE OR REPLACE FUNCTION dbo."tDuty_D"("Original_x" int)
RETURNS void LANGUAGE sql AS $$
    DELETE FROM dbo."tDuty" WHERE x = "Original_x"
$$;

-- Rows a first use needs: the months, a center, three employees with their pay rules, and some
-- days worked in the first month of 1403.
INSERT INTO dbo."tTitle" ("xKind", "TitleCode", "TitleName") VALUES
    (17, '1', 'فروردين'), (17, '2', 'ارديبهشت'), (17, '3', 'خرداد'), (17, '4', 'تير'), (17, '5', 'مرداد'), (17, '6', 'شهريور'),
    (17, '7', 'مهر'), (17, '8', 'آبان'), (17, '9', 'آذر'), (17, '10', 'دی'), (17, '11', 'بهمن'), (17, '12', 'اسفند')
ON CONFLICT DO NOTHING;

INSERT INTO dbo."tCenter" (x, "xTitle") VALUES (1, 'مرکز اصلی'), (2, 'شعبه') ON CONFLICT DO NOTHING;
SELECT setval(pg_get_serial_sequence('dbo."tCenter"', 'x'), (SELECT max(x) FROM dbo."tCenter"));

INSERT INTO dbo."tPersonel" (x, "xCode", "xName", "xLastName") VALUES
    (1, '101', 'علی', 'احمدی'), (2, '102', 'مريم', 'رضايی'), (3, '103', 'حسن', 'کريمی')
ON CONFLICT DO NOTHING;
SELECT setval(pg_get_serial_sequence('dbo."tPersonel"', 'x'), (SELECT max(x) FROM dbo."tPersonel"));

INSERT INTO dbo."tSalaryRules" ("xID", "xJobName", "xJobCode", "xSalaryPriceUnit", "xDutyPriceUnitIsDaily", "xChildPrice", "xHousingPrice",
    "xBadWeatherPrice", "xAttractionPrice", "xFoodPrice", "xHasInsurance", "xHasTax") VALUES
    (1, 'حسابدار', 'J1', 50000, false, 0, 1000000, 0, 500000, 800000, true, true),
    (2, 'منشی', 'J2', 40000, false, 600000, 1000000, 0, 0, 800000, true, false)
ON CONFLICT DO NOTHING;

INSERT INTO dbo."tDuty" (x, "xDate", "xPerson_", "xCenter_", "xDutyHour", "xExtraHour", "xComments") VALUES
    (1, '1403/01/05', 1, 1, 8, 2, NULL), (2, '1403/01/06', 1, 1, 8, 0, NULL), (3, '1403/01/06', 2, 2, 6, 1, NULL),
    (4, '1403/02/01', 1, 2, 8, 0, NULL)
ON CONFLICT DO NOTHING;
SELECT setval(pg_get_serial_sequence('dbo."tDuty"', 'x'), (SELECT max(x) FROM dbo."tDuty"));

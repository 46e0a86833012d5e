-- What every part's SQL rests on (loaded first by Database/db.sh, into schema dbo).
-- T-SQL joins strings with '+': the same operator for text (varchar and literals convert to text).
create operator dbo.+ (leftarg = text, rightarg = text, function = pg_catalog.textcat);

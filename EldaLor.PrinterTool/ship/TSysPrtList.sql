-- 008 PrtManager's print templates, in the database CommonGlobal names as current: one row a
-- template of a navigation item (DirId), keyed by DirId and FmtName; RptLayout holds a
-- designed template's layout text, DllFile/ReportType a built-in report class.
create table TSysPrtList (DirId varchar(20) not null, FmtName varchar(50) not null, DllFile varchar(100), ReportType varchar(100), IsDefault bit, IsInternal bit, RptLayout text, primary key (DirId, FmtName))

-- Schema of ALLETRO's local store must.dll (the resource "must" of ABCCSZJ): the build makes it with tools/TemplateDb,
-- encrypted with the password Frm_Load opens it with; Frm_Load.CreateDataBase writes it to {RenvaNex}/must.dll.
-- The columns are those App's SQL uses; expired_time is added to both tables by Frm_Load.UpdateDataBase.

CREATE TABLE app_store (
    name TEXT,
    domain TEXT,
    value TEXT
);

CREATE TABLE app_token (
    uid TEXT,
    type TEXT,
    token TEXT,
    nsrsbh TEXT
);

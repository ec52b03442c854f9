-- Tables and columns the classes written for folders 001-170 (batch 1) read and write that db/schema.sql
-- does not have yet. Types from the parameter definitions of the cursors; plainest form.

CREATE TABLE IF NOT EXISTS T0048 (UndCod SMALLINT);
ALTER TABLE T0048 ADD COLUMN IF NOT EXISTS UndTipNome CHAR(1);
CREATE TABLE IF NOT EXISTS T0053 (
  GvlNro INT,
  GvlTipPraz CHAR(1),
  GvlQtdMini SMALLINT
);
CREATE TABLE IF NOT EXISTS T0054 (MgvNroSequ BIGINT);
ALTER TABLE T0054 ADD COLUMN IF NOT EXISTS GvlNro INT;
ALTER TABLE T0054 ADD COLUMN IF NOT EXISTS MgvIndDevo CHAR(1);
ALTER TABLE T0054 ADD COLUMN IF NOT EXISTS MgvDatReti DATE;
CREATE TABLE IF NOT EXISTS Suporte (
  SupNroSequ SMALLINT,
  SupNom VARCHAR(60)
);

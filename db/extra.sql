-- Tables the report, mail and service classes of app/sources/extra.props read, in their plainest form
-- (columns and sizes from their cursors). Each is created only when schema.sql has not made it already.
CREATE TABLE IF NOT EXISTS T0016 (
  EmpCod SMALLINT NOT NULL PRIMARY KEY,
  EmpFone CHAR(12) NULL,
  EmpRazSoci CHAR(35) NULL,
  EmpNomCid CHAR(25) NULL,
  EmpEstCod CHAR(2) NULL
);
CREATE TABLE IF NOT EXISTS EMT011 (
  UsbCod CHAR(14) NOT NULL PRIMARY KEY,
  UsbNom CHAR(35) NULL,
  UsbDatCada DATE NULL,
  UsbTurma CHAR(20) NULL
);

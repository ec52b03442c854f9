-- Batch 8 (folders 532 to 587): columns the screens of the range use that db/schema.sql lacks.
ALTER TABLE Abt017 ADD COLUMN IF NOT EXISTS TreCampo1L CHAR(20);
-- timt096: the fields of a donation item (T0101), one row per field code.
ALTER TABLE T0101 ADD COLUMN IF NOT EXISTS RicCodCamp VARCHAR(10) NOT NULL DEFAULT '', ADD COLUMN IF NOT EXISTS RicValCont VARCHAR(4000), ADD COLUMN IF NOT EXISTS RicCampo1L VARCHAR(10), ADD COLUMN IF NOT EXISTS RicInd1 VARCHAR(1);
ALTER TABLE T0101 DROP PRIMARY KEY, ADD PRIMARY KEY (RdoNroSequ, RdiNroSequ, RicCodCamp);

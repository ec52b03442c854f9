-- Batch 3 (folders 196 to 245): the tables and columns its written classes read and write that db/schema.sql
-- lacks: new tables with their keys, and columns added to the tables schema.sql defines.

ALTER TABLE Aqt005 ADD COLUMN IF NOT EXISTS SlbDat DATETIME NULL;
ALTER TABLE Aqt005 ADD COLUMN IF NOT EXISTS SlbQtd SMALLINT NULL;
ALTER TABLE Aqt005 ADD COLUMN IF NOT EXISTS SlbVal DECIMAL(12,2) NULL;

ALTER TABLE cpt005 ADD COLUMN IF NOT EXISTS ParDiaApoE SMALLINT NULL;

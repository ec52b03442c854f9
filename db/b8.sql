-- Batch 8 (folders 532 to 587): columns the screens of the range use that db/schema.sql lacks.
ALTER TABLE Abt017 ADD COLUMN IF NOT EXISTS TreCampo1L CHAR(20);

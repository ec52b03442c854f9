-- Batch 8b: tables and columns of the tmat/tmit/tnpt/tpet screens (folders 563 to 586).
-- Keywords (tmit009): T0032 holds each keyword by its number with its unaccented form.
ALTER TABLE T0032 ADD COLUMN IF NOT EXISTS PchDesSemA CHAR(250);
ALTER TABLE T0032 DROP PRIMARY KEY, MODIFY DenCodEnti INT NULL, MODIFY PchNro INT NOT NULL, ADD PRIMARY KEY (PchNro);

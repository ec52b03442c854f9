-- Batch 8b: tables and columns of the tmat/tmit/tnpt/tpet screens (folders 563 to 586).
-- Keywords (tmit009): T0032 holds each keyword by its number with its unaccented form.
ALTER TABLE T0032 ADD COLUMN IF NOT EXISTS PchDesSemA CHAR(250);
ALTER TABLE T0032 DROP PRIMARY KEY, MODIFY DenCodEnti INT NULL, MODIFY PchNro INT NOT NULL, ADD PRIMARY KEY (PchNro);
-- Issues of a subscription's exercise (tpet019): pet008's issue data and the subscription's periodical and dates.
ALTER TABLE pet008 ADD COLUMN IF NOT EXISTS AsfDatPrev DATE, ADD COLUMN IF NOT EXISTS AsfDatEfet DATE, ADD COLUMN IF NOT EXISTS AsfNroEdic INT,
  ADD COLUMN IF NOT EXISTS AsfNroVolu CHAR(10), ADD COLUMN IF NOT EXISTS AsfNroAno SMALLINT, ADD COLUMN IF NOT EXISTS AsfDesPeri CHAR(30),
  ADD COLUMN IF NOT EXISTS AsfDatDesc DATE, ADD COLUMN IF NOT EXISTS AsfCampo1L CHAR(20), ADD COLUMN IF NOT EXISTS AsfCampo2L CHAR(20),
  ADD COLUMN IF NOT EXISTS AsfIndAuse CHAR(1);
ALTER TABLE pet003 ADD COLUMN IF NOT EXISTS PerNro INT, ADD COLUMN IF NOT EXISTS AssDatInic DATE, ADD COLUMN IF NOT EXISTS AssIndCanc CHAR(1);

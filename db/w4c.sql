-- Columns the title notes screen (tabt048) reads and writes: a note's free field, a responsibility's authorship
-- function; a note holds several responsibilities, told apart by their sequence (the screen's key for them).
ALTER TABLE T0042 ADD COLUMN IF NOT EXISTS DntCampo1L VARCHAR(80);
ALTER TABLE T0043 ADD COLUMN IF NOT EXISTS FunCod SMALLINT;
ALTER TABLE T0043 MODIFY DtaNroSequ SMALLINT NOT NULL DEFAULT 0, DROP PRIMARY KEY, ADD PRIMARY KEY (DocNro, DntNroSequ, DtaNroSequ);

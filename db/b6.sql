-- Batch 6 (folders 387 to 422): columns its classes read that db/schema.sql lacks.
ALTER TABLE T0097 ADD COLUMN IF NOT EXISTS IaeIndRequ CHAR(1);

-- Batch 6 (folders 387 to 422): tables and columns its classes use that db/schema.sql lacks.
-- The document types (T0001) of hztpdoc are in schema.sql already.
SELECT 1;

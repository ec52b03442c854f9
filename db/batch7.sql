-- Batch 7 (folders 423 to 531). Tables and columns its classes use that db/schema.sql lacks.
-- PtpCampo06 holds the repository's enabling code "LANTEVIA" (8 characters, retornaliberacaorepositorioinstitucional);
-- the same column is CHAR(10) in T0031.
ALTER TABLE gst007 MODIFY COLUMN PtpCampo06 CHAR(10);

-- Folders 340 to 386 (batch 5): what their screens need that db/schema.sql lacks.
-- DocDesL1Ti is the first line of a document's title (quariren078backup compares it with title prefixes).
ALTER TABLE Documento MODIFY DocDesL1Ti VARCHAR(250);
-- quariren005 orders the configuration rows by code, year, month and cfgTem.
ALTER TABLE MMI_Configuracoes ADD COLUMN IF NOT EXISTS cfgTem VARCHAR(255);

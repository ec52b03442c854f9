-- Tables and columns the classes written for folders 001-170 read and write (batch 1).
-- Types come from the parameter definitions of the generated cursors; plainest form, no keys.

CREATE TABLE IF NOT EXISTS GST017 (
  CfgCod CHAR(10),
  CfgCodGrup CHAR(5),
  CfgDesSign CHAR(95),
  CfgIndLibU CHAR(1),
  CfgTipCamp CHAR(1),
  CfgValCont CHAR(150)
);

CREATE TABLE IF NOT EXISTS GST018 (
  CodChav VARCHAR(100),
  CodUsu VARCHAR(100),
  DesCont VARCHAR(100),
  G01CodChav CHAR(35),
  G01DesCont CHAR(250),
  G01TrnCod CHAR(16),
  TrnCod CHAR(16)
);

CREATE TABLE IF NOT EXISTS cpt005 (
  EptNroSequ DECIMAL(10,0),
  EptTipEmpr CHAR(1),
  ParCampo1L VARCHAR(100),
  ParCod SMALLINT,
  ParDatInic DATETIME,
  ParDesEndE VARCHAR(100),
  ParEtcNroU INT,
  ParInd2 CHAR(1),
  ParInd3 CHAR(1),
  ParInd4 CHAR(1),
  ParIndDomi CHAR(1),
  ParIndFeri CHAR(1),
  ParIndLogi VARCHAR(1),
  ParIndNume CHAR(1),
  ParIndSaba CHAR(1),
  ParNomCida VARCHAR(100),
  ParNomRepo VARCHAR(100),
  ParNroCRB INT,
  ParNroEtbS INT,
  ParNroUltA INT,
  ParNroVinc INT,
  ParQtdDiaR SMALLINT,
  ParQtdDocu INT,
  ParQtdEmpr DECIMAL(10,0),
  ParQtdLinA SMALLINT,
  ParQtdUsua DECIMAL(10,0),
  ParTipForm CHAR(1),
  ParTipVeri CHAR(1),
  ParUltSoli INT
);

CREATE TABLE IF NOT EXISTS T0001 (
  DicIndAtiv CHAR(1),
  DicIndCamp CHAR(2),
  DicNroEtiq CHAR(3),
  DicNroSequ SMALLINT,
  TidCampo1L CHAR(10),
  TidCampo2L CHAR(30),
  TidCod CHAR(3),
  TidCodArti CHAR(3),
  TidCodDici CHAR(3),
  TidCodMate CHAR(3),
  TidCodNive CHAR(1),
  TidDes CHAR(50),
  TidInd1 CHAR(1),
  TidInd2 CHAR(1),
  TidInd3 CHAR(1),
  TidInd4 CHAR(1),
  TidInd5 CHAR(1),
  TidIndAnot CHAR(1),
  TidIndExig CHAR(1),
  TidIndForm CHAR(3),
  TidIndModo CHAR(1),
  TidIndNroT CHAR(1),
  TidIndRecu CHAR(1),
  TidNroDocu INT,
  TidQtdDias SMALLINT,
  TidQtdRese SMALLINT,
  TidTipAcer CHAR(1),
  TidTipExte CHAR(5),
  TidTxtEtqL CHAR(5),
  TidValConf CHAR(50),
  TidValDiaA DECIMAL(12,2),
  TidValHora DECIMAL(11,2),
  TipMatCod VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS T0008 (
  AcoNro SMALLINT,
  ArqRefDocNro VARCHAR(100),
  DocAnoEdic SMALLINT,
  DocAnoPubl VARCHAR(100),
  DocCampo1L CHAR(20),
  DocCodAssu VARCHAR(100),
  DocCodAuto CHAR(7),
  DocDatInse DATETIME,
  DocDesBibl VARCHAR(100),
  DocDesCole VARCHAR(100),
  DocDesEdic VARCHAR(100),
  DocDesEqui VARCHAR(100),
  DocDesISBN VARCHAR(100),
  DocDesL1Ti VARCHAR(250),
  DocDesLoca VARCHAR(100),
  DocDesNotG CHAR(250),
  DocDesPagi VARCHAR(100),
  DocDesPubl VARCHAR(100),
  DocDesSecT VARCHAR(100),
  DocDesTitu VARCHAR(58),
  DocInd1 CHAR(1),
  DocInd2 CHAR(1),
  DocInd3 CHAR(1),
  DocIndDivu CHAR(1),
  DocIndRote CHAR(1),
  DocNomApli VARCHAR(100),
  DocNomAuto CHAR(48),
  DocNomCong CHAR(250),
  DocNomL1Au VARCHAR(100),
  DocNomSecA VARCHAR(100),
  DocNro INT,
  DocNroPubl INT,
  DocNroUltN INT,
  DocNroVolu INT,
  DocQtdNega SMALLINT,
  DocQtdPosi SMALLINT,
  DocQtdVolu SMALLINT,
  DocTipClas CHAR(1),
  DocTipRegi CHAR(1),
  DoeDesMoed CHAR(5),
  DoeNroSequ SMALLINT,
  IdiCod CHAR(3),
  LpuCod INT,
  PerNro INT,
  RpiNroSequ INT,
  SacNro SMALLINT,
  TidCod CHAR(3),
  UndCod SMALLINT
);

CREATE TABLE IF NOT EXISTS T0048 (
  UndTipNome CHAR(1),
  UndCampo1L CHAR(100),
  UndCod SMALLINT,
  UndEndEmai VARCHAR(100),
  UndInd1 CHAR(1),
  UndInd3 CHAR(1),
  UndInd4 CHAR(1),
  UndNomComp VARCHAR(100),
  UndNomResp VARCHAR(100),
  UndNomSigl VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS T0049 (
  DocNro INT,
  DocNroSequ INT,
  DocSitua VARCHAR(100),
  DoeCampo1L CHAR(10),
  DoeCodAssi CHAR(15),
  DoeCodCent CHAR(6),
  DoeCodProp CHAR(3),
  DoeDatAqui DATETIME,
  DoeDatBaix DATETIME,
  DoeDatLimi DATETIME,
  DoeDatVali DATETIME,
  DoeDesMoed CHAR(5),
  DoeDesMoti CHAR(25),
  DoeDesObse CHAR(30),
  DoeInd1 CHAR(1),
  DoeInd2 CHAR(1),
  DoeInd3 CHAR(1),
  DoeIndNovo CHAR(1),
  DoeNroAssi INT,
  DoeNroSequ SMALLINT,
  DoeQtdReno SMALLINT,
  DoeValor DECIMAL(12,2),
  ForCod INT,
  TpaCod CHAR(3),
  UndCod SMALLINT
);

CREATE TABLE IF NOT EXISTS T0052 (
  LocCampo1L CHAR(50),
  LocCod SMALLINT,
  LocCodEmai CHAR(50),
  LocDesEnde CHAR(40),
  LocNom CHAR(45),
  LocNomResp CHAR(30),
  LocNroFone CHAR(15),
  UndCod SMALLINT
);

CREATE TABLE IF NOT EXISTS T0053 (
  GvlNro INT,
  GvlTipPraz CHAR(1),
  GvlQtdMini SMALLINT,
  GvlCampo1L VARCHAR(80)
);

CREATE TABLE IF NOT EXISTS T0054 (
  UsbCod CHAR(14),
  MgvNroSequ BIGINT,
  GvlNro INT,
  MgvIndDevo CHAR(1),
  MgvDatReti DATE,
  MgvDatDevo DATE
);

CREATE TABLE IF NOT EXISTS T0060 (
  DexNroItem INT,
  DitAnoEdic CHAR(5),
  DitCampo1L CHAR(15),
  DitDatPubl DATETIME,
  DitNroEdic CHAR(12),
  DitNroTomo CHAR(3),
  DitNroVolu CHAR(5),
  DitTipFasc CHAR(1),
  DitValExte CHAR(20),
  DocNro INT,
  DvoNroVolu INT
);

CREATE TABLE IF NOT EXISTS T0067 (
  LocCod SMALLINT,
  UsuCod CHAR(6)
);

CREATE TABLE IF NOT EXISTS T0080 (
  DexNroItem INT,
  DocNro INT,
  MtdNroArti INT,
  MtdNroItem INT,
  PlrNro INT,
  PlrTip CHAR(1)
);

CREATE TABLE IF NOT EXISTS T0089 (
  LtrInd1 CHAR(1),
  LtrNom VARCHAR(50),
  LtrNro INT
);

CREATE TABLE IF NOT EXISTS T0090 (
  LtrNro INT,
  SltNom VARCHAR(50),
  SltNro SMALLINT
);

CREATE TABLE IF NOT EXISTS T0095 (
  TmdDscJust VARCHAR(500),
  TmdDscTerm CHAR(25),
  TmdTipApli CHAR(1)
);

CREATE TABLE IF NOT EXISTS T0120 (
  CpeCampoLi CHAR(20),
  CpeCodEnti CHAR(15),
  CpeDscAjud VARCHAR(4000),
  CpeInd1 CHAR(1),
  CpeInd2 CHAR(1),
  CpeNomCamp CHAR(20),
  CpeNumero1 INT,
  CpeNumero2 INT,
  CpeTipCamp CHAR(1),
  CpeTipEnti CHAR(2),
  CpeValCont VARCHAR(4000),
  CpeValRecu CHAR(25)
);

CREATE TABLE IF NOT EXISTS MAT001 (
  DicCampo1L CHAR(15),
  DicInd1 CHAR(1),
  DicIndAtiv CHAR(1),
  DicIndCamp CHAR(2),
  DicNomCamp CHAR(70),
  DicNomRotu CHAR(17),
  DicNroEtiq CHAR(3),
  DicNroOrde SMALLINT,
  DicNroSequ SMALLINT,
  DicTipMate CHAR(3),
  DicValIndi CHAR(2)
);

CREATE TABLE IF NOT EXISTS MAT002 (
  DicNroSequ SMALLINT,
  DicTipMate CHAR(3),
  DisCodSubc VARCHAR(100),
  DisIndAtiv CHAR(1),
  DisIndRest CHAR(1),
  DisIndSubc CHAR(1),
  DisNomSubc VARCHAR(100),
  DisNroSequ SMALLINT,
  DisTipEnti CHAR(2),
  DisTipEntr CHAR(1)
);

CREATE TABLE IF NOT EXISTS MAT012 (
  CedNroArti SMALLINT,
  CedNroItem INT,
  CedNroRepC SMALLINT,
  CedNroSeqC SMALLINT,
  DocNro INT,
  ScdCampo1L VARCHAR(2048),
  ScdCodEnti CHAR(8),
  ScdNroAgru SMALLINT,
  ScdNroRepS SMALLINT,
  ScdNroSeqS SMALLINT,
  ScdTipEnti CHAR(2),
  ScdValRecu VARCHAR(2048)
);

CREATE TABLE IF NOT EXISTS Abt019 (
  DocNro INT,
  DoeNroSequ SMALLINT,
  DvoNroTomo SMALLINT,
  DvoNroVolu INT,
  EpiCodBibU CHAR(14),
  EpiCodUnid SMALLINT,
  EpiDatDevE DATETIME,
  EpiDatDevP DATETIME,
  EpiDatReti DATETIME,
  EpiDesDado CHAR(14),
  EpiIndDevo CHAR(1),
  EpiNroTomb INT,
  EpiTipEmpr CHAR(1),
  EpiTipPraz CHAR(1),
  EptNroSequ DECIMAL(10,0),
  TmbId VARCHAR(100),
  TmbNroTomb INT,
  TmbNumAVov1 VARCHAR(100),
  TmbSitCod VARCHAR(100),
  UndCod SMALLINT
);

CREATE TABLE IF NOT EXISTS Emt010 (
  TiuCod CHAR(3),
  TiuDes CHAR(30),
  TiuDesCamp CHAR(20),
  TiuInd1 CHAR(1),
  TiuInd2 CHAR(1),
  TiuIndPaga CHAR(1),
  TiuIndPode CHAR(1),
  TiuQtdMaxD INT,
  TiuQtdReno SMALLINT,
  TiuQtdRese SMALLINT,
  TiuTipAute CHAR(1),
  TiuTipCalc SMALLINT,
  TiuTipPerm CHAR(1),
  TiuTipReti CHAR(1),
  TiuValMult DECIMAL(4,2)
);

CREATE TABLE IF NOT EXISTS Emt011 (
  LtrNro INT,
  SetCod INT,
  SltNro SMALLINT,
  TiuCod CHAR(3),
  UsbCampo1L CHAR(10),
  UsbCod CHAR(14),
  UsbDatAtua DATE,
  UsbDatCada DATE,
  UsbDatNasc DATE,
  UsbDatReno DATE,
  UsbDatSusp DATE,
  UsbDatUltI DATE,
  UsbDatVali DATE,
  UsbDesEnde CHAR(45),
  UsbDesLoca CHAR(50),
  UsbDesObse CHAR(60),
  UsbDesSenh CHAR(6),
  UsbDesUF CHAR(2),
  UsbDscComp CHAR(20),
  UsbDscOrga CHAR(10),
  UsbEndElet CHAR(100),
  UsbIndAtiv CHAR(1),
  UsbIndSexo CHAR(1),
  UsbNom CHAR(80),
  UsbNomBair CHAR(25),
  UsbNomCida CHAR(25),
  UsbNomConj CHAR(45),
  UsbNomFoto CHAR(50),
  UsbNomMae CHAR(45),
  UsbNomPai CHAR(45),
  UsbNomPais CHAR(25),
  UsbNomSemA CHAR(35),
  UsbNroCPF DECIMAL(15,0),
  UsbNroCelu CHAR(18),
  UsbNroCep CHAR(10),
  UsbNroDigV SMALLINT,
  UsbNroFonT CHAR(14),
  UsbNroFone CHAR(14),
  UsbNroIden CHAR(12),
  UsbNroPIS CHAR(17),
  UsbNroRama CHAR(4),
  UsbNroUnid SMALLINT,
  UsbPriorid INT,
  UsbQtdDias SMALLINT,
  UsbTurma CHAR(20),
  UsbValSenh CHAR(30),
  UsbVerCart SMALLINT
);

CREATE TABLE IF NOT EXISTS T0050 (
  CaeCod SMALLINT,
  DocNro INT,
  DoeNroSequ SMALLINT,
  DvoAnoEdic VARCHAR(100),
  DvoAnoPubl VARCHAR(100),
  DvoCampo1L VARCHAR(100),
  DvoCodCate SMALLINT,
  DvoCodUnid SMALLINT,
  DvoDatCada DATETIME,
  DvoDatEfet DATETIME,
  DvoDatSitu DATE,
  DvoDatbaix DATETIME,
  DvoDesMoti CHAR(25),
  DvoDesVolu TEXT,
  DvoInd1 CHAR(1),
  DvoInd2 CHAR(1),
  DvoInd3 CHAR(1),
  DvoInd4 CHAR(1),
  DvoIndApre CHAR(1),
  DvoIndDivu CHAR(1),
  DvoIndFasc VARCHAR(1),
  DvoIndRote VARCHAR(1),
  DvoIndSitu SMALLINT,
  DvoNroDocu INT,
  DvoNroEdic INT,
  DvoNroPatr CHAR(12),
  DvoNroTomb INT,
  DvoNroTomo SMALLINT,
  DvoNroVolu INT,
  DvoQtdAnos SMALLINT,
  DvoQtdReno SMALLINT,
  DvoTipFasc CHAR(1),
  DvoTipSitu CHAR(1),
  DvoValUnit VARCHAR(100),
  LocCod SMALLINT,
  SteNroSequ INT,
  SupNroSequ SMALLINT,
  TidCod CHAR(3),
  UndCod SMALLINT
);

CREATE TABLE IF NOT EXISTS T0006 (
  TpaCod CHAR(3),
  TpaDes CHAR(10),
  TpaDsc CHAR(25)
);

CREATE TABLE IF NOT EXISTS Abt022 (
  ForCampo1L CHAR(20),
  ForCod INT,
  ForCodEMai CHAR(50),
  ForCodUrl CHAR(50),
  ForDesCida CHAR(25),
  ForDesEnde CHAR(35),
  ForDesEsta CHAR(2),
  ForDesObse CHAR(50),
  ForExpSenh VARCHAR(100),
  ForInd1 CHAR(1),
  ForInd2 CHAR(1),
  ForInd3 CHAR(1),
  ForIndEnvi CHAR(1),
  ForNomAbre CHAR(15),
  ForNomBair CHAR(20),
  ForNomComp CHAR(60),
  ForNomCont CHAR(30),
  ForNomDepa CHAR(30),
  ForNroCep CHAR(10),
  ForNroCnpj DECIMAL(15,0),
  ForNroFax CHAR(16),
  ForNroFone CHAR(16),
  ForTipEnti CHAR(15)
);

CREATE TABLE IF NOT EXISTS abt021 (
  CaeCampo1L VARCHAR(20),
  CaeCod SMALLINT,
  CaeDatdevo DATETIME,
  CaeDesText CHAR(10),
  CaeIndAcum VARCHAR(1),
  CaeIndDevo CHAR(1),
  CaeIndVesp VARCHAR(1),
  CaeNom VARCHAR(30),
  CaeQtdReno SMALLINT,
  CaeValFato DECIMAL(3,1)
);

CREATE TABLE IF NOT EXISTS Suporte (
  SupNroSequ SMALLINT,
  SupNom VARCHAR(60)
);

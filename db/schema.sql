-- Tables and columns the cursors of the built classes use (types from their parameter definitions and result
-- readers; keys from the single-row updates; the data layer matches table names without case), then the
-- Oracle-style functions that MariaDB lacks.
CREATE TABLE IF NOT EXISTS EMT014 (
  UsnDesAnot LONGTEXT,
  UsnNroSeq INT NOT NULL,
  UsbCod CHAR(16) NOT NULL,
  UsnValRecu CHAR(50),
  PRIMARY KEY (UsbCod, UsnNroSeq)
);
CREATE TABLE IF NOT EXISTS Emt011 (
  SetCod INT,
  UsbCod VARCHAR(15) NOT NULL,
  UsbNom VARCHAR(100),
  UsbCampo1L VARCHAR(100),
  UsbIndAtiv VARCHAR(100),
  UsbIndSexo VARCHAR(100),
  UsbNomSemA VARCHAR(100),
  UsbDatNasc CHAR(10),
  UsbDatCada DATETIME,
  UsbDesEnde VARCHAR(100),
  UsbNomBair VARCHAR(100),
  UsbNomCida VARCHAR(100),
  UsbNroCep VARCHAR(100),
  UsbDesUF VARCHAR(100),
  UsbNroFone VARCHAR(100),
  UsbDesLoca VARCHAR(100),
  UsbNroFonT VARCHAR(100),
  UsbNroRama VARCHAR(100),
  UsbDatVali CHAR(10),
  UsbDesObse VARCHAR(100),
  TiuCod VARCHAR(100),
  UsbVerCart INT,
  UsbNroDigV INT,
  UsbTurma VARCHAR(100),
  UsbDatUltI CHAR(10),
  UsbNomFoto VARCHAR(100),
  UsbEndElet VARCHAR(100),
  UsbDesSenh CHAR(6),
  UsbDatSusp CHAR(10),
  UsbDatAtua CHAR(10),
  UsbDatReno CHAR(10),
  UsbNomPais VARCHAR(100),
  UsbNroCelu VARCHAR(100),
  UsbPriorid INT,
  UsbQtdDias INT,
  UsbNroIden VARCHAR(100),
  UsbDscOrga VARCHAR(100),
  UsbNroCPF BIGINT,
  UsbNroPIS VARCHAR(100),
  UsbValSenh CHAR(30),
  LtrNro INT,
  SltNro INT,
  UsbDscComp CHAR(80),
  UsbNomPai CHAR(45),
  UsbNomMae CHAR(45),
  UsbNomConj CHAR(45),
  UsbNroUnid INT,
  AV58LtrNroSele INT,
  AV90SltNroSele INT,
  AV8TiuCodSele CHAR(1),
  AV16TipAbrangencia CHAR(5),
  AV37UsbNroCPF INT,
  AV30UndCodSele INT,
  AV15IndAtivo CHAR(1),
  USBCODUNIDDEPTO VARCHAR(255),
  AV112LtrNr INT,
  PRIMARY KEY (UsbCod)
);
CREATE TABLE IF NOT EXISTS Abt019 (
  EptNroSequ BIGINT NOT NULL,
  EpiNroTomb INT NOT NULL,
  DocNro INT,
  UndCod SMALLINT,
  DoeNroSequ INT,
  DvoNroVolu INT,
  DvoNroTomo SMALLINT,
  EpiDatDevP DATETIME,
  EpiDatDevE DATETIME,
  EpiDatReti DATETIME,
  EpiDesDado VARCHAR(14),
  EpiCodBibU VARCHAR(14),
  EpiIndDevo VARCHAR(1),
  EpiTipPraz VARCHAR(1),
  EpiTipEmpr VARCHAR(1),
  EpiCodUnid INT,
  AV18ParmCodUnidade INT,
  DvoNroTomb SMALLINT,
  TmbSitCod INT,
  TmbNumAVov1 INT,
  TmbNroTomb INT,
  TmbId INT,
  PRIMARY KEY (EpiNroTomb, EptNroSequ)
);
CREATE TABLE IF NOT EXISTS T0026 (
  TrnCod CHAR(16) NOT NULL,
  TrnEmpCod SMALLINT,
  UsuCod CHAR(6),
  TrnCampo1L CHAR(20),
  TrnCampo2L CHAR(30),
  PRIMARY KEY (TrnCod)
);
CREATE TABLE IF NOT EXISTS cpt005 (
  ParCod INT NOT NULL,
  ParInd3 CHAR(1),
  ParIndNume CHAR(1),
  ParNroEtbS INT,
  ParCampo1L VARCHAR(100),
  ParNomRepo CHAR(50),
  ParTipVeri CHAR(1),
  ParValAltu SMALLINT,
  ParValLarg SMALLINT,
  ParQtdDocu INT,
  ParDatInic DATETIME,
  ParTipForm VARCHAR(1),
  ParQtdLinA SMALLINT,
  ParIndLogi VARCHAR(1),
  ParQtdUsua BIGINT,
  ParQtdEmpr BIGINT,
  ParInd4 CHAR(1),
  ParInd5 CHAR(1),
  ParNroVinc INT,
  ParDiaApoE SMALLINT,
  ParNroCRB CHAR(20),
  ParDesEndE CHAR(100),
  ParIndSaba CHAR(1),
  ParIndDomi CHAR(1),
  ParNomCida CHAR(40),
  ParEmpFimP SMALLINT,
  ParEmpIniP SMALLINT,
  ParIndUsbC CHAR(1),
  ParQtdAces INT,
  ParUltSoli INT,
  ParEtcNroU INT,
  ParInd9 CHAR(1),
  ParQtdDiaR SMALLINT,
  ParIndFeri CHAR(1),
  EptTipEmpr VARCHAR(5),
  EptNroSequ BIGINT,
  ParNroUltA INT,
  ParUltPedi INT,
  ParInd10 VARCHAR(1) NULL,
  PRIMARY KEY (ParCod)
);
CREATE TABLE IF NOT EXISTS Abt035 (
  CrcNroSeq INT NOT NULL,
  CrcDatBaix DATETIME,
  CrcDesHist VARCHAR(100),
  CrcValBaix DECIMAL(10,2),
  CrcValRece DECIMAL(10,2),
  CrcIndInte VARCHAR(1),
  CrcCodUnid INT,
  CrcDatEmis DATETIME,
  UsbCod VARCHAR(100),
  CrcTipRece SMALLINT,
  CrcDthInte DATETIME,
  AV11IndicadorIncluirJaEnviadasSN CHAR(1),
  CrcNroTomb INT,
  CrcCampo1L VARCHAR(20),
  CrcCodLoca SMALLINT,
  CrcDesBaix VARCHAR(30),
  CrcCodOper VARCHAR(6),
  CrcValDiar DECIMAL(10,2),
  CrcDatDevP DATETIME,
  CrcInd1 CHAR(1),
  CrcInd2 CHAR(1),
  CrcInd3 CHAR(1),
  PRIMARY KEY (CrcNroSeq)
);
CREATE TABLE IF NOT EXISTS T0083 (
  CrbDscBaix LONGTEXT,
  CrcNroSeq INT NOT NULL,
  CrbIndCanc VARCHAR(1),
  CrbNroSeq SMALLINT NOT NULL,
  CrbDatBaix DATETIME,
  CrbValBaix DECIMAL(11,2),
  CrbValDedu DECIMAL(11,2),
  CrbValAcre DECIMAL(11,2),
  MbaCod SMALLINT,
  CrbCodUsua VARCHAR(6),
  CrbCodUnid SMALLINT,
  TiuCod CHAR(3),
  UsbCod CHAR(14),
  AV22UndCodBaixa INT,
  PRIMARY KEY (CrbNroSeq, CrcNroSeq)
);
CREATE TABLE IF NOT EXISTS T0016 (
  EmpCod INT,
  EmpObs CHAR(55),
  EmpNomCid CHAR(25),
  EmpCodLogo CHAR(100),
  EmpRazSoci CHAR(35),
  EmpFone CHAR(12),
  EmpEstCod CHAR(2),
  EmpNomBair CHAR(15),
  EmpDesComp CHAR(15),
  EmpDesEnde CHAR(30),
  EmpNomFant CHAR(15)
);
CREATE TABLE IF NOT EXISTS ManCircularizacaoEntidades (
  CrcNroSeq INT,
  CrcNroTomb INT,
  CrcDatDevP DATETIME,
  CrcValRece DECIMAL(18,4)
);
CREATE TABLE IF NOT EXISTS ManUsuariosBibliotecas (
  UsbNom CHAR(40),
  UsbCod CHAR(10)
);
CREATE TABLE IF NOT EXISTS ManAuxiliaCirculacaoEntidad (
  DocNro INT,
  EpiNroTomb INT,
  EptNroSequ BIGINT,
  EpiIndDevo CHAR(1),
  DocDesL1Ti LONGTEXT,
  EpiDatDevP DATE,
  EpiDatDevE DATETIME
);
CREATE TABLE IF NOT EXISTS GST019 (
  HstDscLog VARCHAR(4000),
  HstDatOcor DATETIME,
  HstHorOcor VARCHAR(8),
  HstNroSequ BIGINT NOT NULL,
  HstCodEsta CHAR(15),
  HstCodUsua VARCHAR(6),
  HstCodEnti INT,
  HstTipEnti CHAR(1),
  HstTipOcor CHAR(3),
  HstIndExpo CHAR(1),
  PRIMARY KEY (HstNroSequ)
);
CREATE TABLE IF NOT EXISTS ABT034 (
  InvNroTomb INT,
  InvDat DATE,
  InvValCamp CHAR(6)
);
CREATE TABLE IF NOT EXISTS T0008 (
  DocDesL1Ti VARCHAR(250),
  DocNro INT NOT NULL,
  TidCod VARCHAR(100),
  IdiCod VARCHAR(100),
  DocNomAuto VARCHAR(100),
  PerNro INT,
  DocDatInse DATETIME,
  DocIndRote VARCHAR(40),
  RpiNroSequ INT,
  SacNro INT,
  AcoNro INT,
  DocAnoEdic INT,
  DocIndDivu VARCHAR(1),
  DocCodAssu VARCHAR(25),
  DocCodAuto CHAR(20),
  DocNomL1Au CHAR(80),
  DocNomCong CHAR(250),
  DocDesEqui CHAR(250),
  DocDesTitu VARCHAR(250),
  DocDesEdic CHAR(50),
  DocDesLoca CHAR(1),
  DocDesPagi CHAR(100),
  DocNroVolu CHAR(20),
  DocNroPubl CHAR(20),
  DocQtdVolu INT,
  DocDesISBN CHAR(1),
  DocDesBibl CHAR(250),
  DocNomApli CHAR(1),
  DocDesPubl CHAR(250),
  DocDesCole CHAR(150),
  DocAnoPubl CHAR(30),
  DocNomSecA CHAR(1),
  DocDesSecT CHAR(250),
  DocDesNotG CHAR(250),
  DocTipClas CHAR(1),
  DocTipRegi CHAR(1),
  DocNroUltN INT,
  LpuCod INT,
  DocQtdPosi INT,
  DocQtdNega INT,
  DocInd1 VARCHAR(1),
  DocInd2 CHAR(1),
  DocInd3 CHAR(1),
  DocCampo1L CHAR(20),
  AV79TodosTipos CHAR(1),
  AV50IndTodosClassificacao CHAR(1),
  DocIndRevi CHAR(1),
  AV29IndTodosClassificacao CHAR(1),
  AV100IndTodosAreaConhecimento CHAR(1),
  AV188IndTodosIdiomas CHAR(1),
  AV101IndTodosSubAreaConhecimento CHAR(1),
  AV33IndTodosTipoDoc CHAR(1),
  AV23Tidcod CHAR(3),
  ArqRefDocNro VARCHAR(255),
  DoeNroSequ SMALLINT,
  UndCod SMALLINT,
  DoeDesMoed CHAR(100),
  AV94IndTod CHAR(1),
  PRIMARY KEY (DocNro)
);
CREATE TABLE IF NOT EXISTS T0054 (
  GvlNro INT,
  MgvIndDevo CHAR(1),
  UsbCod CHAR(14) NOT NULL,
  MgvDatReti DATE,
  MgvNroSequ BIGINT,
  EpiCodBibU CHAR(6),
  EpiNroTomb INT,
  EptNroSequ BIGINT,
  PRIMARY KEY (UsbCod)
);
CREATE TABLE IF NOT EXISTS T0053 (
  GvlTipPraz CHAR(1),
  GvlQtdMini SMALLINT,
  GvlNro VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS T0048 (
  UndCampo1L VARCHAR(100),
  UndCod INT NOT NULL,
  DocCampo1L CHAR(10),
  DocNro INT,
  UndNomSigl VARCHAR(20),
  UndNomComp VARCHAR(50),
  UndTipNome VARCHAR(4000),
  AV24UndCod INT,
  UndIndRese VARCHAR(255),
  UndIndPede CHAR(1),
  UndInd1 CHAR(1),
  UndNomResp CHAR(35),
  UndEndEmai CHAR(80),
  AssNro VARCHAR(255),
  AexIndVige VARCHAR(255),
  AexNroExer VARCHAR(255),
  UndDatFech DATE NULL,
  PRIMARY KEY (UndCod)
);
CREATE TABLE IF NOT EXISTS T0089 (
  LtrNro INT,
  LtrNom CHAR(50),
  LtrInd1 CHAR(1)
);
CREATE TABLE IF NOT EXISTS T0090 (
  LtrNro INT,
  SltNro SMALLINT,
  SltNom CHAR(50)
);
CREATE TABLE IF NOT EXISTS Emt010 (
  TiuCod VARCHAR(100) NOT NULL,
  TiuDes VARCHAR(50),
  TiuDesCamp CHAR(50),
  TiuQtdMaxD INT,
  TiuTipCalc SMALLINT,
  TiuIndPaga CHAR(1),
  TiuTipReti CHAR(1),
  TiuInd1 CHAR(1),
  TiuIndPode CHAR(1),
  TiuTipAute CHAR(10),
  TiuInd2 CHAR(1),
  TiuTipPerm CHAR(1),
  TiuValMult DECIMAL(13,2),
  TiuQtdRese SMALLINT,
  TiuQtdReno SMALLINT,
  PRIMARY KEY (TiuCod)
);
CREATE TABLE IF NOT EXISTS GST018 (
  G01TrnCod VARCHAR(100) NOT NULL,
  G01CodChav VARCHAR(35) NOT NULL,
  G01DesCont VARCHAR(250),
  TrnCod VARCHAR(35),
  CodChav VARCHAR(35),
  CodUsu CHAR(1),
  DesCont VARCHAR(50),
  PRIMARY KEY (G01CodChav, G01TrnCod)
);
CREATE TABLE IF NOT EXISTS MAT015 (
  SatValRecu CHAR(40),
  SatNroRepS INT NOT NULL,
  SatNroSeqS SMALLINT NOT NULL,
  CatNroRepC INT NOT NULL,
  CatNroSeqC SMALLINT NOT NULL,
  AtdNro INT NOT NULL,
  DvoNroVolu INT,
  DvoTipEnti CHAR(2),
  SatValSubc LONGTEXT,
  SatCampo1L CHAR(20),
  SatNroOrde SMALLINT,
  PRIMARY KEY (AtdNro, CatNroRepC, CatNroSeqC, SatNroRepS, SatNroSeqS)
);
CREATE TABLE IF NOT EXISTS MAT013 (
  AtdNro INT NOT NULL,
  AtdCampo1L CHAR(30),
  AtdDesIden VARCHAR(250),
  AtdCodCamp CHAR(3),
  AutNro INT,
  autTipEnti CHAR(2),
  AtdIndRote CHAR(1),
  AtdValOrde VARCHAR(100),
  AV21IndTodasAutoridades INT,
  AV14IndSomenteParaRevisar CHAR(1),
  AtdValCamp CHAR(40),
  AtdIndRevi CHAR(1),
  PRIMARY KEY (AtdNro)
);
CREATE TABLE IF NOT EXISTS MAT014 (
  AtdNro INT,
  CatNroRepC SMALLINT,
  CatNroSeqC SMALLINT,
  CatVal1Ind CHAR(1),
  DauNroSequ INT,
  DauTipEnti CHAR(2),
  CatVal2Ind CHAR(1),
  AutVal2Ind VARCHAR(255),
  AutVal1Ind VARCHAR(255),
  AutNro VARCHAR(255) NOT NULL,
  AutNroCam VARCHAR(255) NOT NULL,
  AutNroRepC VARCHAR(255) NOT NULL,
  PRIMARY KEY (AutNro, AutNroCam, AutNroRepC)
);
CREATE TABLE IF NOT EXISTS T0050 (
  DvoNroTomb INT,
  DocNro INT NOT NULL,
  UndCod INT NOT NULL,
  DoeNroSequ SMALLINT NOT NULL,
  DvoNroVolu INT NOT NULL,
  DvoNroTomo INT NOT NULL,
  DvoDesVolu LONGTEXT,
  DvoDatbaix DATETIME,
  DvoDesMoti VARCHAR(100),
  DvoQtdReno SMALLINT,
  DvoDatEfet DATETIME,
  CaeCod SMALLINT,
  LocCod SMALLINT,
  DvoIndSitu INT,
  DvoDatCada DATETIME,
  DvoNroPatr VARCHAR(20),
  DvoCodCate INT,
  DvoCodUnid INT,
  DvoTipSitu VARCHAR(1),
  DvoIndFasc VARCHAR(1),
  DvoIndRote VARCHAR(1),
  DvoIndDivu VARCHAR(1),
  DvoIndApre VARCHAR(1),
  DvoTipFasc CHAR(1),
  DvoNroEdic INT,
  DvoAnoEdic CHAR(5),
  DvoCampo1L CHAR(1),
  DvoInd2 CHAR(1),
  SteNroSequ INT,
  DvoQtdAnos INT,
  DvoInd1 CHAR(1),
  DvoValUnit DECIMAL(18,4),
  DvoNroDocu VARCHAR(1),
  DvoInd3 CHAR(1),
  DvoInd4 CHAR(1),
  DvoAnoPubl INT,
  DvoDatSitu DATE,
  SupNroSequ INT,
  TidCod CHAR(3),
  AV79TodosTipos CHAR(1),
  AV23TidIndModoPublicacao CHAR(1),
  AV57LocCod INT,
  AV29IndTodosClassificacao CHAR(1),
  AV33IndTodosTipoDoc CHAR(1),
  AV100IndTodosAreaConhecimento CHAR(1),
  AV188IndTodosIdiomas CHAR(1),
  AV101IndTodosSubAreaConhecimento CHAR(1),
  AV32IndTodosTipoAquis CHAR(1),
  AV144IndTodosFornecedor CHAR(1),
  AV31IndTodosProprietario CHAR(1),
  AV28IndTodosAquis CHAR(1),
  AV34IndTodosUnidades CHAR(1),
  AV30IndTodosLocalizacao CHAR(1),
  AV172IndTodasCategorias CHAR(1),
  A13DocCodAssu VARCHAR(100),
  AV32LocCod INT,
  PRIMARY KEY (DocNro, DoeNroSequ, DvoNroTomo, DvoNroVolu, UndCod)
);
CREATE TABLE IF NOT EXISTS T0049 (
  DocNro INT NOT NULL,
  UndCod INT NOT NULL,
  DoeNroSequ SMALLINT NOT NULL,
  DoeDatAqui DATETIME,
  TpaCod VARCHAR(3),
  DoeDatBaix DATETIME,
  DoeDesMoti VARCHAR(100),
  DoeValor DECIMAL(12,2),
  DoeDesMoed VARCHAR(10),
  DoeDesObse VARCHAR(200),
  ForCod INT,
  DoeDatLimi DATETIME,
  DoeDatVali DATETIME,
  DoeCodProp VARCHAR(10),
  DoeCodCent VARCHAR(10),
  DoeQtdReno SMALLINT,
  DoeIndNovo VARCHAR(1),
  DoeCampo1L VARCHAR(200),
  DoeCodAssi VARCHAR(15),
  DoeNroAssi INT,
  DoeInd1 CHAR(1),
  DoeInd2 CHAR(1),
  DoeInd3 CHAR(1),
  AV81UndCodParm INT,
  LocCod SMALLINT,
  AV102UndCodSele INT,
  AV31DoeCodProp CHAR(1),
  AV100TpaCod CHAR(1),
  AV29IndTodosClassificacao CHAR(1),
  AV33IndTodosTipoDoc CHAR(1),
  AV100IndTodosAreaConhecimento CHAR(1),
  AV188IndTodosIdiomas CHAR(1),
  AV101IndTodosSubAreaConhecimento CHAR(1),
  AV144IndTodosFornecedor CHAR(1),
  AV31IndTodosProprietario CHAR(1),
  AV34IndTodosUnidades CHAR(1),
  AV32IndTodosTipoAquis CHAR(1),
  AV31UndCodSele INT,
  AV34TpaCod CHAR(3),
  DocSitua INT,
  DocNroSequ VARCHAR(255),
  PRIMARY KEY (DocNro, DoeNroSequ, UndCod)
);
CREATE TABLE IF NOT EXISTS T0060 (
  DvoNroVolu INT NOT NULL,
  DocNro INT NOT NULL,
  DitNroVolu VARCHAR(10),
  DitNroTomo VARCHAR(10),
  DitValExte VARCHAR(30),
  DitAnoEdic VARCHAR(10),
  DitNroEdic VARCHAR(12),
  DitDatPubl DATETIME,
  DitTipFasc VARCHAR(1),
  DitCampo1L VARCHAR(200),
  AV59ScrTipFuncao CHAR(7),
  DexNroItem INT,
  PRIMARY KEY (DocNro, DvoNroVolu)
);
CREATE TABLE IF NOT EXISTS T0001 (
  TidDes VARCHAR(50),
  TidCod VARCHAR(100) NOT NULL,
  TidIndForm VARCHAR(3),
  TidIndNroT VARCHAR(1),
  TidValDiaA DECIMAL(12,2),
  TidQtdDias SMALLINT,
  TidCampo1L VARCHAR(200),
  TidCodDici VARCHAR(3),
  TidValConf VARCHAR(80),
  TidCodNive VARCHAR(1),
  TidCodMate VARCHAR(13),
  TidIndModo VARCHAR(1),
  TidIndRecu VARCHAR(1),
  TidIndAnot VARCHAR(1),
  TidQtdRese INT,
  TidTipAcer VARCHAR(1),
  TidInd1 VARCHAR(1),
  TidIndExig VARCHAR(1),
  TidTipExte CHAR(5),
  TidTxtEtqL VARCHAR(5),
  TidCampo2L CHAR(30),
  TidCodArti CHAR(3),
  TidValHora DECIMAL(11,2),
  TidInd2 VARCHAR(1),
  TidInd3 CHAR(1),
  TidNroDocu INT,
  TidInd4 CHAR(1),
  TidInd5 CHAR(1),
  AV33IndTodosTipoDoc CHAR(1),
  DicNroEtiq VARCHAR(255),
  TipMatCod CHAR(3),
  DicIndAtiv CHAR(1),
  DicNroSequ VARCHAR(255),
  DicIndCamp VARCHAR(255),
  PRIMARY KEY (TidCod)
);
CREATE TABLE IF NOT EXISTS T0074 (
  DocNro INT NOT NULL,
  UndCod SMALLINT NOT NULL,
  DoeNroSequ SMALLINT NOT NULL,
  CurCod INT NOT NULL,
  DcpNro SMALLINT NOT NULL,
  DceTipBibl VARCHAR(1),
  AV29IndTodosClassificacao CHAR(1),
  AV33IndTodosTipoDoc CHAR(1),
  AV100IndTodosAreaConhecimento CHAR(1),
  AV188IndTodosIdiomas CHAR(1),
  AV101IndTodosSubAreaConhecimento CHAR(1),
  AV32IndTodosTipoAquis CHAR(1),
  AV144IndTodosFornecedor CHAR(1),
  AV31IndTodosProprietario CHAR(1),
  AV34IndTodosUnidades CHAR(1),
  AV126IndTodosCurso CHAR(1),
  DoeDesObse VARCHAR(255),
  DoeNroAssi VARCHAR(255),
  PRIMARY KEY (CurCod, DcpNro, DocNro, DoeNroSequ, UndCod)
);
CREATE TABLE IF NOT EXISTS T0071 (
  AcoNro SMALLINT,
  AcoCod VARCHAR(10),
  AcoDes VARCHAR(50),
  AcoCampo1L CHAR(40),
  AV100IndTodosAreaConhecimento CHAR(1)
);
CREATE TABLE IF NOT EXISTS T0040 (
  FunCod INT,
  FunDesAbre VARCHAR(20),
  FunNom CHAR(30),
  FunTipRela CHAR(1),
  FueNro INT NOT NULL,
  DocDesL1Ti CHAR(70),
  DocNro VARCHAR(255),
  PRIMARY KEY (FueNro)
);
CREATE TABLE IF NOT EXISTS pet002 (
  EdiNroFone CHAR(14),
  EdiCodUF CHAR(2),
  EdiNroCEP CHAR(10),
  EdiDesEnde CHAR(40),
  EdiNro INT NOT NULL,
  EdiDesURL CHAR(50),
  EdiCodEMail VARCHAR(255),
  EdiNomCida CHAR(35),
  EdiNomBair CHAR(15),
  EdiNomAbre CHAR(70),
  EdiCodEMai CHAR(50),
  EdiNomComp CHAR(100),
  EdiNomSemA CHAR(55),
  EdiNom1Con CHAR(35),
  EdiNro1Fon CHAR(14),
  EdiDatAtua DATETIME,
  PRIMARY KEY (EdiNro)
);
CREATE TABLE IF NOT EXISTS T0002 (
  IdiCod VARCHAR(3) NOT NULL,
  IdiDes VARCHAR(30),
  IdiCodMarc VARCHAR(100),
  IdiCampo1L CHAR(20),
  PRIMARY KEY (IdiCod)
);
CREATE TABLE IF NOT EXISTS abt021 (
  CaeCod SMALLINT,
  CaeNom VARCHAR(30),
  CaeIndVesp VARCHAR(1),
  CaeCampo1L VARCHAR(200),
  CaeIndAcum VARCHAR(1),
  CaeDesText VARCHAR(10),
  CaeIndDevo CHAR(1),
  CaeDatdevo DATETIME,
  CaeValFato DECIMAL(3,1),
  CaeQtdReno INT,
  AV172IndTodasCategorias CHAR(1)
);
CREATE TABLE IF NOT EXISTS T0006 (
  TpaCod VARCHAR(100) NOT NULL,
  TpaDsc VARCHAR(25),
  TpaDes CHAR(30),
  AV32IndTodosTipoAquis CHAR(1),
  PRIMARY KEY (TpaCod)
);
CREATE TABLE IF NOT EXISTS Abt022 (
  ForCod INT NOT NULL,
  ForNomAbre VARCHAR(20),
  ForNomComp VARCHAR(60),
  ForDesEnde CHAR(35),
  ForNomBair CHAR(20),
  ForDesCida CHAR(25),
  ForDesEsta CHAR(2),
  ForNroCep CHAR(10),
  ForNroFone CHAR(16),
  ForNroFax CHAR(16),
  ForNomCont CHAR(30),
  ForCodEMai CHAR(50),
  ForDesObse CHAR(50),
  ForCodUrl CHAR(50),
  ForIndEnvi CHAR(1),
  ForNroCnpj CHAR(20),
  AV144IndTodosFornecedor CHAR(1),
  ForNomDepa CHAR(30),
  ForExpSenh CHAR(1),
  ForInd1 CHAR(1),
  ForInd2 CHAR(1),
  ForInd3 CHAR(1),
  ForCampo1L CHAR(20),
  ForTipEnti CHAR(15),
  PRIMARY KEY (ForCod)
);
CREATE TABLE IF NOT EXISTS Documento (
  DocNro INT,
  DocIndDivu VARCHAR(255),
  TidCod CHAR(20),
  DocDatInse VARCHAR(255),
  RpiNroSequ VARCHAR(255),
  TidIndRecu VARCHAR(255),
  DocCodAssu VARCHAR(255),
  TidTipAcer VARCHAR(255),
  IdiCod CHAR(2),
  DocAnoEdic VARCHAR(255),
  AcoNro SMALLINT,
  DocInd1 CHAR(1),
  LpuCod VARCHAR(255),
  DocDesL1Ti DECIMAL(38,0),
  PerNro VARCHAR(255),
  DocDesEdic VARCHAR(255),
  DocNroVolu VARCHAR(255),
  DocNroPubl VARCHAR(255),
  DocDesPubl VARCHAR(255),
  DocDesPagi VARCHAR(255),
  DocDesCole VARCHAR(255),
  DocDesBibl VARCHAR(255),
  DocDesTitu VARCHAR(255),
  DocCodAuto VARCHAR(255),
  TidIndModo CHAR(1),
  TidCodDici VARCHAR(255),
  TidCodArti VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS Dicionario (
  DicNroEtiq VARCHAR(255),
  DicTipMate VARCHAR(255),
  DicIndAtiv VARCHAR(255),
  DicNroSequ VARCHAR(255),
  DicIndCamp VARCHAR(255),
  TidCod VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS DicionarioSubcampos (
  DisCodSubc VARCHAR(255),
  DicNroSequ VARCHAR(255),
  DicTipMate VARCHAR(255),
  DisNroSequ VARCHAR(255),
  DisTipEnti VARCHAR(255),
  TidCod VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS CamposEtiquetasDocumento (
  CedNroSeqC VARCHAR(255),
  CedNroArti VARCHAR(255),
  CedNroItem VARCHAR(255),
  DocNro VARCHAR(255),
  CedVal1Ind VARCHAR(255),
  CedNroRepC VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS CamposEtiquetasAutoridade (
  CatNroSeqC VARCHAR(255),
  AtdNro VARCHAR(255),
  CatVal1Ind VARCHAR(255),
  CatNroRepC VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS T0033 (
  PlrDes VARCHAR(250),
  PlrTip VARCHAR(1),
  PlrNro INT,
  PlrDesInve VARCHAR(40),
  PlrQtdOcor INT
);
CREATE TABLE IF NOT EXISTS T0095 (
  TmdTipApli CHAR(1) NOT NULL,
  TmdDscTerm CHAR(25) NOT NULL,
  TmdDscJust VARCHAR(500),
  PRIMARY KEY (TmdDscTerm, TmdTipApli)
);
CREATE TABLE IF NOT EXISTS T0082 (
  EtbExpBusc VARCHAR(80),
  EtbNro INT NOT NULL,
  EtbQtdPerE INT,
  EtbQtdTotE INT,
  EtbQtdPerM INT,
  EtbQtdTotM INT,
  EtbQtdPerB INT,
  EtbQtdTotB INT,
  EpiIndDevo CHAR(1),
  EpiDatDevP DATE,
  UsuCod CHAR(6),
  EpiNroTomb VARCHAR(255),
  PRIMARY KEY (EtbNro)
);
CREATE TABLE IF NOT EXISTS T0085 (
  EbmAnoMesB INT NOT NULL,
  EtbNro INT NOT NULL,
  EbmQtdExit INT,
  EbmQtdMalo INT,
  PRIMARY KEY (EbmAnoMesB, EtbNro)
);
CREATE TABLE IF NOT EXISTS MAT012 (
  CedNroArti INT NOT NULL,
  CedNroItem INT NOT NULL,
  DocNro INT NOT NULL,
  ScdTipEnti VARCHAR(2),
  ScdCodEnti VARCHAR(380),
  ScdNroRepS INT NOT NULL,
  ScdNroSeqS INT NOT NULL,
  ScdNroAgru INT NOT NULL,
  CedNroRepC INT NOT NULL,
  CedNroSeqC INT NOT NULL,
  ScdCampo1L VARCHAR(2048),
  AV26ParmNroRepCampo INT,
  AV29IndTodosClassificacao CHAR(1),
  AV33IndTodosTipoDoc CHAR(1),
  AV100IndTodosAreaConhecimento CHAR(1),
  AV188IndTodosIdiomas CHAR(1),
  AV101IndTodosSubAreaConhecimento CHAR(1),
  ScdValRecu VARCHAR(2048),
  DisNroSequ SMALLINT,
  DisNomSubc CHAR(80),
  DisIndRecu CHAR(1),
  DisTipEnti CHAR(2),
  PRIMARY KEY (CedNroArti, CedNroItem, CedNroRepC, CedNroSeqC, DocNro, ScdNroAgru, ScdNroRepS, ScdNroSeqS)
);
CREATE TABLE IF NOT EXISTS MAT001 (
  DicNroSequ SMALLINT NOT NULL,
  DicTipMate VARCHAR(100) NOT NULL,
  DicNroEtiq VARCHAR(100),
  DicNroOrde SMALLINT,
  DicIndCamp VARCHAR(2),
  DicNomRotu VARCHAR(60),
  DicIndAtiv VARCHAR(1),
  DicNomCamp CHAR(70),
  DicValIndi VARCHAR(2),
  DicCampo1L CHAR(15),
  DicInd1 CHAR(1),
  PRIMARY KEY (DicNroSequ, DicTipMate)
);
CREATE TABLE IF NOT EXISTS T0080 (
  PlrTip CHAR(1) NOT NULL,
  PlrNro INT NOT NULL,
  DocNro INT NOT NULL,
  MtdNroArti INT NOT NULL,
  MtdNroItem INT NOT NULL,
  DexNroItem INT,
  PRIMARY KEY (DocNro, MtdNroItem, MtdNroArti, PlrTip, PlrNro)
);
CREATE TABLE IF NOT EXISTS TIPODOCUMENTOACE (
  TidCod VARCHAR(255),
  TidCodDici VARCHAR(255),
  DocNro VARCHAR(255),
  DocCodAssu VARCHAR(255),
  DocTipRegi VARCHAR(255),
  TidCodNive VARCHAR(255),
  TidDes VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS CampoDocumento (
  DocNro INT,
  CedNroRepC VARCHAR(255),
  CedNroArti VARCHAR(255),
  CedNroItem VARCHAR(255),
  CedNroSeqC VARCHAR(255),
  CedVal1Ind VARCHAR(255),
  CedVal2Ind CHAR(1),
  CedTipArea VARCHAR(255),
  CedTipCamp VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS TIPODICIONARIO (
  DicTipMate VARCHAR(255),
  DicNroSequ VARCHAR(255),
  DicNroEtiq VARCHAR(255),
  TidCodDici VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS CampoDocumentoSubcam (
  DocNro VARCHAR(255),
  CedNroItem VARCHAR(255),
  CedNroArti VARCHAR(255),
  CedNroSeqC VARCHAR(255),
  CedNroRepC VARCHAR(255),
  ScdNroSeqS VARCHAR(255),
  ScdCodEnti VARCHAR(255),
  ScdTipEnti VARCHAR(255),
  ScdNroRepS VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS CAMPODOCUMENTOSUBAGRUP (
  ScdNroAgru VARCHAR(255),
  ScdCodEnti VARCHAR(255),
  ScdNroSeqS VARCHAR(255),
  DocNro VARCHAR(255),
  CedNroItem VARCHAR(255),
  CedNroArti VARCHAR(255),
  CedNroSeqC VARCHAR(255),
  ScdTipEnti VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS DicionarioSubcampo (
  DicTipMate VARCHAR(3) NOT NULL,
  DicNroSequ SMALLINT NOT NULL,
  DisNroSequ SMALLINT NOT NULL,
  DisCodSubc VARCHAR(255),
  TidCodDici VARCHAR(255),
  DisTipEnti VARCHAR(2),
  PRIMARY KEY (DicNroSequ, DicTipMate, DisNroSequ)
);
CREATE TABLE IF NOT EXISTS T0106 (
  SteDscSitu VARCHAR(40),
  SteNroSequ VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS T0067 (
  UsuCod CHAR(10) NOT NULL,
  LocCod SMALLINT NOT NULL,
  PRIMARY KEY (LocCod, UsuCod)
);
CREATE TABLE IF NOT EXISTS T0052 (
  UndCod INT,
  LocCod INT,
  LocNom VARCHAR(45),
  LocCodEmai CHAR(50),
  LocNroFone VARCHAR(15),
  LocNomResp CHAR(40),
  LocDesEnde CHAR(40),
  LocCampo1L CHAR(50),
  PRIMARY KEY (UndCod, LocCod)
);
CREATE TABLE IF NOT EXISTS GST017 (
  CfgCod VARCHAR(13) NOT NULL,
  CfgValCont VARCHAR(150),
  CfgDesSign CHAR(95),
  CfgTipCamp CHAR(1),
  CfgIndLibU CHAR(1),
  CfgCodGrup CHAR(5),
  PRIMARY KEY (CfgCod)
);
CREATE TABLE IF NOT EXISTS Documentos (
  TidCod VARCHAR(255),
  DocNro INT,
  DocCodAssu CHAR(80),
  DocTipRegi VARCHAR(255),
  TidCodNive VARCHAR(255),
  DocDesL1Ti LONGTEXT,
  DocCodAuto CHAR(11),
  UndCod SMALLINT,
  TpaCod VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS TiposDocumentoDici (
  TidCodDici CHAR(10),
  TidCodTabe VARCHAR(255),
  TidCod VARCHAR(255),
  DicID VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS TiposDocumento (
  TidDes VARCHAR(255),
  TidCod VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS Cedulario (
  DocNro INT,
  CedNroRepC VARCHAR(255),
  CedNroArti SMALLINT,
  CedNroItem INT,
  CedNroSeqC VARCHAR(255),
  CedVal1Ind VARCHAR(255),
  CedVal2Ind VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS Dicionarios (
  DicNroSequ SMALLINT,
  DicNroEtiq VARCHAR(255),
  DicID VARCHAR(255),
  DisNroSequ VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS SubcampoDocumento (
  DocNro INT NOT NULL,
  CedNroItem INT NOT NULL,
  CedNroArti SMALLINT NOT NULL,
  CedNroSeqC INT NOT NULL,
  CedNroRepC SMALLINT NOT NULL,
  ScdNroSeqS SMALLINT NOT NULL,
  ScdCodEnti VARCHAR(12),
  ScdTipEnti VARCHAR(2),
  ScdNroAgru INT NOT NULL,
  ScdNroRepS SMALLINT NOT NULL,
  ScdNroArti VARCHAR(255),
  ScdNroRepC VARCHAR(255),
  PRIMARY KEY (CedNroArti, CedNroItem, CedNroRepC, CedNroSeqC, DocNro, ScdNroAgru, ScdNroRepS, ScdNroSeqS)
);
CREATE TABLE IF NOT EXISTS Desdobramentos (
  DisCodSubc VARCHAR(255),
  DisNroSequ SMALLINT
);
CREATE TABLE IF NOT EXISTS T0044 (
  CmdCodSist VARCHAR(100) NOT NULL,
  DocNro INT NOT NULL,
  CmdValComp VARCHAR(250),
  LpuCod INT,
  DocSeqTip VARCHAR(255),
  DoeNroSequ SMALLINT,
  UndCod SMALLINT,
  DoeCampo1L VARCHAR(255),
  DoeInd3 VARCHAR(255),
  DoeInd2 VARCHAR(255),
  DoeInd1 VARCHAR(255),
  DoeNroAssi VARCHAR(255),
  DoeCodAssi VARCHAR(255),
  DoeIndNovo VARCHAR(255),
  DoeQtdReno VARCHAR(255),
  DoeCodCent VARCHAR(255),
  DoeCodProp VARCHAR(255),
  DoeDatVali VARCHAR(255),
  DoeDatLimi VARCHAR(255),
  ForCod VARCHAR(255),
  DoeDesObse VARCHAR(255),
  DoeDesMoed VARCHAR(255),
  DoeValor VARCHAR(255),
  DoeDesMoti VARCHAR(255),
  DoeDatBaix VARCHAR(255),
  TpaCod VARCHAR(255),
  DoeDatAqui VARCHAR(255),
  PRIMARY KEY (CmdCodSist, DocNro)
);
CREATE TABLE IF NOT EXISTS T0045 (
  AutNro INT,
  DocNro VARCHAR(255),
  DauNroSequ VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS T0037 (
  DauTipResp CHAR(1),
  DauNroSequ SMALLINT,
  CmdCodSist CHAR(3),
  DocNro INT,
  CmdValComp CHAR(15),
  AutNro INT,
  FunCod SMALLINT
);
CREATE TABLE IF NOT EXISTS T0039 (
  DenCodEnti INT,
  DocNro INT NOT NULL,
  DvoNroVolu VARCHAR(255),
  DarNroSequ VARCHAR(255),
  DenNroSeqE VARCHAR(255),
  DenEntSeqE VARCHAR(255),
  DauNroSequ SMALLINT NOT NULL,
  AutNro INT,
  DauTipResp CHAR(1),
  FunCod SMALLINT,
  DenTipEnti CHAR(2) NULL,
  PRIMARY KEY (DauNroSequ, DocNro)
);
CREATE TABLE IF NOT EXISTS T0036 (
  DenTipEnti CHAR(2),
  DenEntSeqE VARCHAR(255),
  DocNro INT,
  DavTipArqu CHAR(2),
  DavNomArqu CHAR(100),
  DavNroSeq SMALLINT
);
CREATE TABLE IF NOT EXISTS T0038 (
  AutNro INT NOT NULL,
  AutNom CHAR(250),
  AutTipAuto CHAR(1),
  AutDesTitu CHAR(40),
  AutDesData CHAR(20),
  AutNomLoca CHAR(40),
  AutNomSemA CHAR(40),
  PRIMARY KEY (AutNro)
);
CREATE TABLE IF NOT EXISTS T0029 (
  PchNro INT,
  DpcNroSeq SMALLINT,
  DocNro INT
);
CREATE TABLE IF NOT EXISTS T0027 (
  DpcNroSeq VARCHAR(255),
  StpCod INT NOT NULL,
  StpCampo01 CHAR(50),
  StpCampo03 CHAR(19),
  StpCampo02 SMALLINT,
  StpCampo04 CHAR(1),
  StpDatUltU DATETIME,
  StpCampo05 CHAR(10),
  StpCampo06 CHAR(7),
  StpCampo07 CHAR(7),
  StpCampo08 CHAR(1),
  StpCampo09 CHAR(1),
  StpCampo10 CHAR(1),
  StpCampo11 CHAR(1),
  StpCampo12 CHAR(1),
  PRIMARY KEY (StpCod)
);
CREATE TABLE IF NOT EXISTS T0014 (
  PchNro INT NOT NULL,
  PchDes VARCHAR(255),
  PRIMARY KEY (PchNro)
);
CREATE TABLE IF NOT EXISTS T0028 (
  DocDesL1Ti VARCHAR(255),
  DocSeqTip VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS MAT017 (
  EdiNro INT,
  DocNro INT,
  ESeNro VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS ETP002 (
  EdiNro VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS PTC014 (
  ScdCodEnti CHAR(15),
  ScdTipEnti CHAR(2),
  DocNro VARCHAR(255),
  CedNroItem VARCHAR(255),
  CedNroArti VARCHAR(255),
  CedNroSeqC VARCHAR(255),
  CedNroRepC VARCHAR(255),
  ScdNroAgru VARCHAR(255),
  ScdNroSeqS VARCHAR(255),
  ScdNroRepS VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS PTC011 (
  CedNroItem VARCHAR(255),
  CedNroArti VARCHAR(255),
  CedNroSeqC VARCHAR(255),
  CedNroRepC VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS MAT016 (
  DpcNroSeq INT NOT NULL,
  DpcTipEnti CHAR(2),
  PlrNro INT,
  AtdNro INT,
  SatValSubc CHAR(250),
  SatNroSeqS SMALLINT,
  CatNroSeqC SMALLINT,
  CatNroRepC SMALLINT,
  SatNroRepS SMALLINT,
  PRIMARY KEY (DpcNroSeq)
);
CREATE TABLE IF NOT EXISTS T0047 (
  AutNro INT NOT NULL,
  PRIMARY KEY (AutNro)
);
CREATE TABLE IF NOT EXISTS T0041 (
  DenCodEnti INT NOT NULL,
  DenEntSeqE INT,
  PRIMARY KEY (DenCodEnti)
);
CREATE TABLE IF NOT EXISTS T0032 (
  DenCodEnti INT NOT NULL,
  DenEntSeqE INT,
  PchCodClas CHAR(25),
  PchDes CHAR(250),
  PchNro INT,
  CatNroSeqC VARCHAR(255),
  AtdNro VARCHAR(255),
  CatVal1Ind VARCHAR(255),
  CatNroRepC VARCHAR(255),
  PRIMARY KEY (DenCodEnti)
);
CREATE TABLE IF NOT EXISTS T0046 (
  LpuCod INT NOT NULL,
  LpuNom CHAR(30),
  UndCod SMALLINT,
  TidCod CHAR(3),
  TpaCod CHAR(20),
  DocNro INT,
  DoeNroSequ SMALLINT,
  LpuNomSemA CHAR(30),
  LpuDesComp CHAR(20),
  LpuCampo1L CHAR(20),
  PRIMARY KEY (LpuCod)
);
CREATE TABLE IF NOT EXISTS Gst013 (
  G02TrnCod CHAR(16) NOT NULL,
  G02ValCont CHAR(20),
  G02CodDocu INT NOT NULL,
  PRIMARY KEY (G02CodDocu, G02TrnCod)
);
CREATE TABLE IF NOT EXISTS T0108 (
  CpoValCont LONGTEXT,
  CpoTipComp CHAR(10) NOT NULL,
  UsuCod VARCHAR(100) NOT NULL,
  CpoInd1 CHAR(1),
  CpoInd2 CHAR(1),
  PRIMARY KEY (CpoTipComp, UsuCod)
);
CREATE TABLE IF NOT EXISTS UsuBasLeitor (
  UsbCod CHAR(14) NOT NULL,
  UsbIndSexo CHAR(1),
  UsbDatCada DATE,
  UsbIndAtiv CHAR(1),
  UsbNom CHAR(35),
  UsbNomSemA CHAR(35),
  UsbDatNasc DATE,
  UsbDesEnde CHAR(45),
  UsbNomBair CHAR(25),
  UsbNomCida CHAR(25),
  UsbNroCep CHAR(10),
  UsbDesUF CHAR(2),
  UsbNroFone CHAR(14),
  UsbDesLoca CHAR(50),
  UsbNroFonT CHAR(14),
  UsbNroRama CHAR(14),
  UsbDatVali DATE,
  UsbDesObse CHAR(254),
  TiuCod CHAR(3),
  UsbVerCart SMALLINT,
  UsbNroDigV SMALLINT,
  UsbTurma CHAR(20),
  UsbDatUltI DATE,
  UsbNomFoto CHAR(40),
  UsbEndElet CHAR(50),
  UsbDesSenh CHAR(6),
  UsbDatSusp DATE,
  UsbDatAtua DATE,
  UsbDatReno DATE,
  UsbNomPais CHAR(254),
  UsbNroCelu CHAR(18),
  UsbCampo1L CHAR(254),
  SetCod INT,
  UsbPriorid INT,
  UsbQtdDias SMALLINT,
  UsbNroIden CHAR(12),
  UsbDscOrga CHAR(10),
  UsbNroCPF BIGINT,
  UsbNroPIS CHAR(11),
  LtrNro INT,
  SltNro SMALLINT,
  PRIMARY KEY (UsbCod)
);
CREATE TABLE IF NOT EXISTS abt027 (
  T02DocUsbN CHAR(14) NOT NULL,
  T02TipDoct CHAR(3) NOT NULL,
  T02TrnCod CHAR(16) NOT NULL,
  T02QtdEmpr INT,
  T02QtdComp INT,
  PRIMARY KEY (T02DocUsbN, T02TipDoct, T02TrnCod)
);
CREATE TABLE IF NOT EXISTS UND (
  UndCod SMALLINT,
  UndNomSigl VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS EXTEPT (
  UsbCod CHAR(20),
  UndCod SMALLINT,
  EptNroSequ VARCHAR(255),
  EpiNroTomb INT,
  LocCod SMALLINT,
  CaeCod SMALLINT,
  TidCod CHAR(4),
  TiuCod CHAR(5),
  EpiCodBibU VARCHAR(255),
  LtrNro INT,
  SltNro VARCHAR(255),
  UsbTurma VARCHAR(255),
  EpiDatReti DATE,
  DvoNroSequ VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS EXTDVO (
  DoeNroSequ VARCHAR(255),
  DvoNroVolu VARCHAR(255),
  DvoNroTomo VARCHAR(255),
  DocNro INT,
  DvoNroSequ VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS EXTEXP (
  ForCod INT,
  EpiDatDevP DATE,
  EptCodUsua CHAR(20),
  EpiTipEmpr VARCHAR(255),
  EpiDatDevE VARCHAR(255),
  EpiDatReti VARCHAR(255),
  EpiIndDevo VARCHAR(255),
  UndCod VARCHAR(255),
  EptNroSequ VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS EXTEPI (
  UsbNomSemA VARCHAR(255),
  UsbCod VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS EXTTIT (
  TidCod VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS Emt012 (
  UsbCod VARCHAR(14),
  EptHorReti CHAR(8),
  EptNroSequ BIGINT NOT NULL,
  EptCodUsua CHAR(6),
  EptTipEmpr CHAR(1),
  EptDatReti DATETIME,
  PRIMARY KEY (EptNroSequ)
);
CREATE TABLE IF NOT EXISTS Abt016 (
  DocNro INT NOT NULL,
  UndCod SMALLINT NOT NULL,
  DoeNroSequ SMALLINT NOT NULL,
  DvoNroVolu INT NOT NULL,
  DvoNroTomo SMALLINT NOT NULL,
  DvoNroTomb VARCHAR(255),
  PRIMARY KEY (DocNro, DoeNroSequ, DvoNroTomo, DvoNroVolu, UndCod)
);
CREATE TABLE IF NOT EXISTS T0120 (
  CpeTipEnti VARCHAR(2) NOT NULL,
  CpeCodEnti VARCHAR(100) NOT NULL,
  CpeNomCamp VARCHAR(20) NOT NULL,
  CpeValCont VARCHAR(4000),
  CpeValRecu CHAR(25),
  CpeInd1 CHAR(1),
  CpeTipCamp CHAR(1),
  CpeDscAjud VARCHAR(4000),
  CpeNumero1 INT,
  CpeNumero2 INT,
  CpeInd2 CHAR(1),
  CpeCampoLi CHAR(20),
  PRIMARY KEY (CpeCodEnti, CpeNomCamp, CpeTipEnti)
);
CREATE TABLE IF NOT EXISTS Suporte (
  SupNom VARCHAR(4000),
  SupNroSequ VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS AQW015 (
  LPUCOD VARCHAR(255),
  SLCINDSITU VARCHAR(255),
  SLCNRO VARCHAR(255),
  SLCDATSOLI VARCHAR(255),
  SLCDATPRER VARCHAR(255),
  SLCDESL1TI VARCHAR(255),
  SLCNOML1AU VARCHAR(255),
  EDINRO VARCHAR(255),
  SLCQUANTID VARCHAR(255),
  SLCQTDVOLU VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS AQW014 (
  LPUNOM VARCHAR(255),
  LPUCOD VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS AQW012 (
  EDINOMABRE VARCHAR(255),
  EDINRO VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS AQW016 (
  FORCOD VARCHAR(255),
  SCTCODFORN VARCHAR(255),
  SLCNRO VARCHAR(255),
  SCTDATCOTA VARCHAR(255),
  SCTNRO VARCHAR(255),
  SCTPCTDESC VARCHAR(255),
  SCTVALDESC VARCHAR(255),
  SCTPREBRUT VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS AQW011 (
  CDPCOD VARCHAR(255),
  CDPDES VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS AQW104 (
  SCTNOMFORN VARCHAR(255),
  FORCOD VARCHAR(255),
  CDPCOD VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS T0017 (
  UsuCodUsua CHAR(14),
  UsuCod VARCHAR(100) NOT NULL,
  UsuIndGera CHAR(1),
  UsuTipAces CHAR(1),
  UsuNom VARCHAR(50),
  UsuCampo1L CHAR(30),
  UsuDesSenh CHAR(30),
  UsuIndPriv CHAR(1),
  UsuCodUnid INT,
  UsuInd2 CHAR(1),
  UsuIndSoli CHAR(1),
  UsuInd3 CHAR(1),
  UsuCodSexo CHAR(1),
  UsuIndEmpr CHAR(1),
  UsuIndRela CHAR(1),
  UsuIndBase CHAR(1),
  UsuIndFunc CHAR(1),
  UsuInd4 CHAR(1),
  UsuIndIncl CHAR(1),
  UsuIndEdic CHAR(1),
  UsuIndElim CHAR(1),
  UsuNroFone CHAR(1),
  UsuNroCelu CHAR(1),
  UsuEndEmai CHAR(1),
  UsuNomSupe CHAR(1),
  PRIMARY KEY (UsuCod)
);
CREATE TABLE IF NOT EXISTS Abt020 (
  ResIndCanc CHAR(1),
  UsbCod VARCHAR(100),
  ResDatVali DATETIME,
  ResNroSeq INT NOT NULL,
  DocNro INT NOT NULL,
  ResIndAvis CHAR(1),
  ResNroTomo SMALLINT,
  ResNroVolu INT,
  SetCod SMALLINT,
  ResDatSoli DATE,
  ResCampo1L VARCHAR(50),
  ResCodUnid SMALLINT,
  ResIndOrig CHAR(1),
  Abt020DocNro VARCHAR(255),
  PRIMARY KEY (DocNro, ResNroSeq)
);
CREATE TABLE IF NOT EXISTS gst007 (
  PtpCod INT,
  PtpCampo06 CHAR(10),
  PtpCampo01 CHAR(100),
  PtpCampo09 CHAR(100),
  PtpCampo02 INT,
  PtpCampo04 CHAR(1),
  PtpCampo03 CHAR(100),
  PtpCampo11 CHAR(100),
  PtpCampo05 CHAR(10),
  PtpCampo07 CHAR(7),
  PtpCampo08 DATE,
  PtpCampo10 CHAR(100),
  PtpCampo12 CHAR(100),
  PtpCampo13 CHAR(100)
);
CREATE TABLE IF NOT EXISTS Abt060 (
  DocNro INT,
  EpiDatDevP DATETIME,
  EpiIndDevo CHAR(1),
  EpiCodBibU CHAR(15),
  EptNroSequ BIGINT,
  EpiNroTomb INT,
  UsbCod CHAR(15),
  ResNroSeq VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS RESERVAXUSRBIBLIO (
  USB_COD VARCHAR(255),
  RES_IND_CANC CHAR(1),
  DOC_NRO VARCHAR(255),
  RES_DATVALI VARCHAR(255),
  SET_COD VARCHAR(255),
  RES_NRO_VOLU VARCHAR(255),
  RES_NRO_SEQ VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS EXEMPLARES (
  CAE_COD VARCHAR(255),
  UND_COD VARCHAR(255),
  DVO_IND_DIVU VARCHAR(255),
  DVO_DATBAIX VARCHAR(255),
  DOC_NRO VARCHAR(255),
  DVO_NRO_TOMB VARCHAR(255),
  DVO_NRO_TOMO VARCHAR(255),
  DVO_NRO_VOLU VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS CATEGORIAEXEMPLAR (
  CAE_IND_VESP VARCHAR(255),
  CAE_CAMPO1L VARCHAR(255),
  UND_COD VARCHAR(255),
  CAE_COD VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS ITEMDOEXEMPLAR (
  DVO_TIPSITU VARCHAR(255),
  DOE_NRO_SEQU VARCHAR(255),
  DVO_NRO_TOMB VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS DOCEXEMPLARES (
  DOE_NRO_SEQU VARCHAR(255),
  DOC_NRO VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS CategoriaEmprestimo (
  UND_COD VARCHAR(255),
  CAE_COD VARCHAR(255),
  CEC_TIPPRAZ VARCHAR(255),
  CEC_QTDPRAZ VARCHAR(255),
  CEC_QTDMAXI VARCHAR(255),
  TIU_COD VARCHAR(255),
  UndCod VARCHAR(255),
  CaeCod VARCHAR(255),
  CecQtdMaxI VARCHAR(255),
  CecTipPraz VARCHAR(255),
  TiuCod VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS TIPOPRAZO (
  TIU_COD VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS Epicentro (
  EpiNroTomb INT,
  EptNroSequ BIGINT,
  EpiDatDevE DATETIME,
  EpiDatDevP DATETIME,
  EpiDatReti DATETIME,
  DocNro INT,
  EpiIndDevo CHAR(2),
  UndCod VARCHAR(255),
  TpaCod VARCHAR(255),
  UsbCod VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS Usuarios (
  UsbNom VARCHAR(4000),
  UsbCod CHAR(21),
  UsbNroCep CHAR(9),
  UsbNomBair CHAR(75),
  UsbDesEnde CHAR(128),
  UsbTurma CHAR(20),
  UsbNroFone CHAR(14)
);
CREATE TABLE IF NOT EXISTS MultaReceber (
  CrcNroSeq INT,
  CrcNroTomb VARCHAR(255),
  CrcDatDevP VARCHAR(255),
  CrcValRece VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS Usuario (
  UsbNom VARCHAR(255),
  UsbCod CHAR(6)
);
CREATE TABLE IF NOT EXISTS EmprestimoPorMaterialEpisodi (
  DocNro VARCHAR(255),
  EpiNroTomb INT,
  EpiIndDevo VARCHAR(255),
  EpiDatDevP VARCHAR(255),
  EpiDatDevE VARCHAR(255),
  EptNroSequ VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS EmprestimoPorMaterial (
  EptNroSequ BIGINT
);
CREATE TABLE IF NOT EXISTS DocumentoLevel1 (
  DocDesL1Ti VARCHAR(255),
  DocNro VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS pet005 (
  CctCod CHAR(8) NOT NULL,
  AssNro INT NOT NULL,
  AexNroExer CHAR(4) NOT NULL,
  AscPctADeb DECIMAL(5,1),
  AscCampo1L CHAR(30),
  PRIMARY KEY (AexNroExer, AssNro, CctCod)
);
CREATE TABLE IF NOT EXISTS pet0031 (
  AexIndVige CHAR(1),
  AexDatInic DATE,
  AexDatFimR DATE,
  AexValTota DECIMAL(10,2),
  AssNro INT NOT NULL,
  AexNroExer CHAR(4) NOT NULL,
  ForCod INT,
  AexDatAssi DATE,
  AexQtdMese INT,
  AexQtdParc INT,
  AexNroAuto CHAR(1),
  AexCampo1L CHAR(1),
  PRIMARY KEY (AexNroExer, AssNro)
);
CREATE TABLE IF NOT EXISTS aqt001 (
  ForCod INT,
  SlcCodLeit CHAR(14),
  SlcDatPreR DATE,
  SlcIndSitu CHAR(1),
  SlcNroDocu INT,
  SlcDesL1Ti CHAR(250),
  SlcNomL1Au CHAR(250),
  CctCod CHAR(8),
  SlcCodUnid SMALLINT,
  SlcNomSoli CHAR(35),
  SlcNroPedi INT,
  SlcNro INT NOT NULL,
  SlcDatSoli DATE,
  SlcQuantid INT,
  SlcValUnit DECIMAL(12,2),
  SlcCodAuto CHAR(5),
  SlcCampo1L CHAR(20),
  AcoNro SMALLINT,
  SacNro SMALLINT,
  CurCod INT,
  DcpNro SMALLINT,
  SlcDesLocP CHAR(30),
  SlcIndTemC CHAR(1),
  AV24ForCodSele INT,
  AV23UndCodSele INT,
  EdiNro INT,
  SlcQtdVolu SMALLINT,
  SlcCodAssu CHAR(25),
  SlcDatRece DATE,
  SlcTipBibl CHAR(1),
  IdiCod CHAR(3),
  TidCod CHAR(3),
  LpuCod INT,
  SetCod INT,
  SlcMesEdic CHAR(15),
  SlcAnoEdic SMALLINT,
  SlcEdicao CHAR(30),
  PRIMARY KEY (SlcNro)
);
CREATE TABLE IF NOT EXISTS MAT002 (
  DisCodSubc VARCHAR(1),
  DicNroSequ SMALLINT NOT NULL,
  DicTipMate VARCHAR(3) NOT NULL,
  DisNroSequ SMALLINT NOT NULL,
  DisTipEntr CHAR(1),
  DisIndRest CHAR(1),
  DisTipEnti VARCHAR(2),
  DisCampo1L CHAR(15),
  DisIndObri CHAR(1),
  DisNomSubc CHAR(75),
  DisIndSubc CHAR(2),
  DisIndRecu CHAR(1),
  DisIndAtiv CHAR(1),
  DisDscAjud VARCHAR(4000),
  DisNroOrde SMALLINT,
  DisTipVali CHAR(1),
  DisValMasc CHAR(40) NULL,
  PRIMARY KEY (DicNroSequ, DicTipMate, DisNroSequ)
);
CREATE TABLE IF NOT EXISTS T0076 (
  VncCodOrig VARCHAR(20),
  VncNomArqu VARCHAR(250),
  VncCodExte CHAR(10),
  VncNro INT NOT NULL,
  VncValCont LONGBLOB,
  VncIndRese CHAR(1),
  VncDatCada DATETIME,
  VncNomVinc CHAR(250),
  VncInd1 CHAR(1),
  VncInd2 CHAR(1),
  CmdCodSist CHAR(3),
  PRIMARY KEY (VncNro)
);
CREATE TABLE IF NOT EXISTS Emt013 (
  UsbCod CHAR(14) NOT NULL,
  UcpTipCamp CHAR(1),
  UcpValCont CHAR(50),
  UcpCodCamp CHAR(6) NOT NULL,
  PRIMARY KEY (UcpCodCamp, UsbCod)
);
CREATE TABLE IF NOT EXISTS IAT0021 (
  RetCodEtiq CHAR(3) NOT NULL,
  RetDes1Con CHAR(200),
  RegNroSeq INT NOT NULL,
  RetDes5Con CHAR(200),
  RetDes4Con CHAR(200),
  RetDes3Con CHAR(200),
  RetDes2Con CHAR(200),
  PRIMARY KEY (RegNroSeq, RetCodEtiq)
);
CREATE TABLE IF NOT EXISTS T0020 (
  PrgCod VARCHAR(40) NOT NULL,
  PrgDesLong VARCHAR(80),
  PrgIndSegu VARCHAR(1),
  PrgDesAbre VARCHAR(80),
  PrgDesVers VARCHAR(20),
  PRIMARY KEY (PrgCod)
);
CREATE TABLE IF NOT EXISTS pet001 (
  PerDesLong VARCHAR(100),
  PerNro INT,
  PerDesAbre CHAR(20),
  PerDesSemA CHAR(100),
  PrdCod CHAR(3),
  PerQtdDias INT,
  PerNroCcn CHAR(1),
  PerCodEdit INT,
  PerCodClas CHAR(1),
  PerNroIssn CHAR(1),
  PerDes1Men CHAR(1),
  PerDesObse CHAR(1),
  PerDes1Cam CHAR(1),
  PerDes2Cam CHAR(1),
  TipCod CHAR(1),
  PerCodIdio CHAR(1),
  PerCodTipo CHAR(1),
  PerIndCont CHAR(1),
  PerCodArea CHAR(1),
  PerCodPais CHAR(1),
  NpuCod CHAR(1),
  PerDesSubT CHAR(1),
  PerNomLoca CHAR(1),
  PerDesRedu CHAR(1),
  PerCodIndi CHAR(1)
);
CREATE TABLE IF NOT EXISTS T0023 (
  PrgCod CHAR(8) NOT NULL,
  UsuCod CHAR(6) NOT NULL,
  PRIMARY KEY (PrgCod, UsuCod)
);
CREATE TABLE IF NOT EXISTS pet014 (
  AreCod CHAR(8) NOT NULL,
  AreDes CHAR(30),
  PRIMARY KEY (AreCod)
);
CREATE TABLE IF NOT EXISTS T0079 (
  UndCod SMALLINT NOT NULL,
  DocNro INT NOT NULL,
  CceCampo1L VARCHAR(255),
  CcePctADeb DECIMAL(5,1),
  CctCod CHAR(8) NOT NULL,
  DoeNroSequ SMALLINT NOT NULL,
  DeoNroSequ VARCHAR(255),
  PRIMARY KEY (CctCod, DocNro, DoeNroSequ, UndCod)
);
CREATE TABLE IF NOT EXISTS Grt002 (
  CfcDesCont CHAR(100),
  CfcNroSeq SMALLINT NOT NULL,
  CfgCod CHAR(10) NOT NULL,
  PRIMARY KEY (CfcNroSeq, CfgCod)
);
CREATE TABLE IF NOT EXISTS T0021 (
  RotDes CHAR(32),
  RotCod SMALLINT NOT NULL,
  ModCod CHAR(2) NOT NULL,
  ScdNroSeqS VARCHAR(255),
  CedNroRepC VARCHAR(255),
  CedNroSeqC VARCHAR(255),
  CedNroArti VARCHAR(255),
  CedNroItem VARCHAR(255),
  DocNro VARCHAR(255),
  ScdTipEnti VARCHAR(255),
  ScdNroRepS VARCHAR(255),
  ScdNroAgru VARCHAR(255),
  PRIMARY KEY (ModCod, RotCod)
);
CREATE TABLE IF NOT EXISTS gst001 (
  DirDes CHAR(40),
  DirCod CHAR(7) NOT NULL,
  DirIndSegu CHAR(1),
  PRIMARY KEY (DirCod)
);
CREATE TABLE IF NOT EXISTS imt003 (
  T01UsbNom CHAR(38),
  T01UsbCod CHAR(15),
  T01UsbNomF VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS MAT008 (
  FmgValSufi CHAR(3),
  FmgValPref CHAR(3),
  FmgValCons CHAR(25),
  FmgTipCont CHAR(1),
  FmgNroGrup SMALLINT NOT NULL,
  FmgTipMate CHAR(3) NOT NULL,
  AV7cFmgNroGrupo INT,
  FmgValPont CHAR(40),
  FmgInd1 CHAR(1),
  DicNroSequ SMALLINT,
  DicTipMate CHAR(3),
  DicNroEtiq CHAR(10),
  CatNroSeqC SMALLINT,
  PRIMARY KEY (FmgNroGrup, FmgTipMate)
);
CREATE TABLE IF NOT EXISTS pet020 (
  AsfNroSequ SMALLINT,
  AexNroExer CHAR(4),
  AssNro INT,
  DsfDesFasc CHAR(80),
  DsfNroSequ SMALLINT,
  AsfTipFasc CHAR(2)
);
CREATE TABLE IF NOT EXISTS T0099 (
  RdoCampo1L CHAR(20),
  RdoDatMovi DATETIME,
  UsbCod CHAR(14) NOT NULL,
  RdoTipMovi CHAR(1),
  RdoNroSequ INT,
  RdoInd1 CHAR(1),
  RdoDscDoac VARCHAR(4000),
  PRIMARY KEY (UsbCod)
);
CREATE TABLE IF NOT EXISTS T0111 (
  EqpTipApre CHAR(1),
  EqpIndStat CHAR(1),
  EqpNroSequ SMALLINT,
  EqtNroSequ INT,
  EqpQtdNota SMALLINT
);
CREATE TABLE IF NOT EXISTS TBQRCode (
  QrCodeID SMALLINT NOT NULL,
  QrCodeImg LONGBLOB,
  PRIMARY KEY (QrCodeID)
);
CREATE TABLE IF NOT EXISTS HADOCUMENTO (
  TIPDOC_COD CHAR(30),
  DOC_NRO INT,
  DOC_DESL LONGTEXT,
  TIPDOC_INDM CHAR(2),
  DOC_TIPND CHAR(1)
);
CREATE TABLE IF NOT EXISTS HADOCUMENTO_DIRETIVA (
  DOC_NRO INT,
  DITEM_TIPO CHAR(1),
  DIR_NRO INT
);
CREATE TABLE IF NOT EXISTS HAATORIDADE (
  ATD_NRO INT,
  ATD_COD CHAR(30)
);
CREATE TABLE IF NOT EXISTS T0062 (
  DviTipArqu CHAR(10),
  DviNroItem INT NOT NULL,
  DocNro INT NOT NULL,
  DviNomArqu CHAR(250),
  DviDesVinc CHAR(250),
  DviNroVinc SMALLINT NOT NULL,
  DviNroRepo INT,
  DviCampo1L CHAR(20),
  DviDscURL VARCHAR(1000),
  DexNroItem INT,
  PRIMARY KEY (DocNro, DviNroItem, DviNroVinc)
);
CREATE TABLE IF NOT EXISTS MetadadoRelatorioLocalizacao (
  MtdNroItem INT,
  MtdNroArti VARCHAR(255),
  DocNro VARCHAR(255),
  MtdSeq VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS MetadadoPalavra (
  PlrNro INT,
  PlrTip CHAR(1),
  DocNro INT,
  MtdSeq VARCHAR(255),
  MtdNroItem INT,
  MtdNroArti SMALLINT
);
CREATE TABLE IF NOT EXISTS DocumentoMultimeio (
  DocIndDivu VARCHAR(255),
  DocAnoEdic SMALLINT,
  TidLgdCod CHAR(3),
  DocCodAssu CHAR(15),
  TidCod VARCHAR(255),
  IdiCod VARCHAR(255),
  DocNro VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS CrossReferenceEntity (
  ScdCodEnti CHAR(30),
  ScdTipEnti SMALLINT,
  CedNroArti SMALLINT,
  CedNroItem INT,
  DocNro INT,
  CedNroSeqC VARCHAR(255),
  CedNroRepC VARCHAR(255),
  ScdNroAgru VARCHAR(255),
  ScdNroSeqS VARCHAR(255),
  ScdNroRepS VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS T0097 (
  IaeTipInte INT,
  IaeNomServ CHAR(90),
  IaeDscIden CHAR(100),
  IaeValBase CHAR(100),
  IaeCodUsua CHAR(50),
  IaeValSenh CHAR(30),
  IaeNroPort INT,
  IaeIndProt CHAR(1)
);
CREATE TABLE IF NOT EXISTS MAT009 (
  FmgTipMate CHAR(3) NOT NULL,
  FmgNroGrup SMALLINT NOT NULL,
  FmiCodSubC CHAR(40),
  FmiNroEtiq CHAR(40),
  FmiIndNegr CHAR(40),
  FmiValSufi CHAR(40),
  FmiValPref CHAR(40),
  FmiValAnte CHAR(40),
  FmiTipTrat CHAR(40),
  FmiNroSequ SMALLINT NOT NULL,
  FmiValPost CHAR(3),
  FmiInd1 CHAR(1),
  FmiInd2 CHAR(1),
  FmiCampo1L CHAR(1),
  TidCodDici VARCHAR(255),
  TidCod VARCHAR(255),
  PRIMARY KEY (FmgNroGrup, FmgTipMate, FmiNroSequ)
);
CREATE TABLE IF NOT EXISTS MAT011 (
  CedVal1Ind VARCHAR(50),
  CedVal2Ind VARCHAR(50),
  DocNro INT NOT NULL,
  CedNroItem INT NOT NULL,
  CedNroArti INT NOT NULL,
  CedNroSeqC SMALLINT NOT NULL,
  CedNroRepC SMALLINT NOT NULL,
  CedCampo1L VARCHAR(2048),
  DexNroItem INT,
  PRIMARY KEY (CedNroArti, CedNroItem, CedNroRepC, CedNroSeqC, DocNro)
);
CREATE TABLE IF NOT EXISTS T0105 (
  RddNroSequ INT,
  RddDscURL CHAR(230),
  RddDscCami CHAR(230),
  RddInd1 CHAR(1),
  RddDscAnot VARCHAR(4000)
);
CREATE TABLE IF NOT EXISTS MAT005 (
  CvdValCont LONGTEXT,
  CvdNro INT NOT NULL,
  ScdSitScd CHAR(2),
  ScdDocFor INT,
  ScdDatFor CHAR(10),
  ScdDocEnt INT,
  ScdUndScd INT,
  ScdDatDis CHAR(10),
  ScdNroCom INT,
  PRIMARY KEY (CvdNro)
);
CREATE TABLE IF NOT EXISTS TRPI (
  RpiNroSequ INT,
  RpiNom VARCHAR(300),
  RpiDscGera VARCHAR(500),
  RpiTipElem CHAR(3),
  RpiNroElem INT,
  RpiQtdDocu INT
);
CREATE TABLE IF NOT EXISTS T0056 (
  RudCod CHAR(15) NOT NULL,
  RudIndExec CHAR(1),
  PRIMARY KEY (RudCod)
);
CREATE TABLE IF NOT EXISTS Grt003 (
  TgeCodTabe CHAR(10) NOT NULL,
  TgeCodChav VARCHAR(100) NOT NULL,
  TgeValCont VARCHAR(250),
  PRIMARY KEY (TgeCodChav, TgeCodTabe)
);
CREATE TABLE IF NOT EXISTS T0072 (
  AcoNro SMALLINT,
  SacNro SMALLINT,
  SacNom VARCHAR(50),
  SacCampo1L CHAR(30),
  AV101IndTodosSubAreaConhecimento CHAR(1),
  UndCod VARCHAR(255),
  DocNro VARCHAR(255),
  DvoNroSequ VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS T0073 (
  AcoNro SMALLINT,
  SacNro SMALLINT,
  CsaNro SMALLINT,
  CsaCodIni CHAR(25),
  CsaCodFim CHAR(25),
  CsaCampo1L CHAR(20)
);
CREATE TABLE IF NOT EXISTS T0069 (
  CurCod INT,
  CurNom VARCHAR(100),
  CurCampo1L CHAR(50)
);
CREATE TABLE IF NOT EXISTS T0070 (
  CurCod INT,
  DcpNro SMALLINT,
  DcpNom VARCHAR(80),
  DcpCodAbre CHAR(5),
  DcpCampo1L VARCHAR(50)
);
CREATE TABLE IF NOT EXISTS pet016 (
  PrdCod CHAR(6),
  PrdDes CHAR(15),
  PrdNroSequ SMALLINT,
  PrdDes1Liv CHAR(10),
  PrdDes2Liv CHAR(10),
  PrdDes3Liv CHAR(1),
  PrdDes4Liv CHAR(1)
);
CREATE TABLE IF NOT EXISTS Abt017 (
  TreTipPraz CHAR(1),
  TreQtdTipD INT,
  TreHorMaxi SMALLINT,
  TiuCod CHAR(3) NOT NULL,
  CaeCod SMALLINT NOT NULL,
  TreQtdDias SMALLINT,
  TreMinMaxi SMALLINT,
  TreQtdSusp SMALLINT,
  PRIMARY KEY (CaeCod, TiuCod)
);
CREATE TABLE IF NOT EXISTS T0086 (
  SgiNroSequ INT NOT NULL,
  SgiNroDocu INT,
  SgiCodLeit CHAR(14),
  SgiDthInse DATETIME,
  SgiNroItem INT,
  SgiNroArti SMALLINT,
  SgiIndSitu CHAR(1),
  SgiCampoLi CHAR(20),
  PRIMARY KEY (SgiNroSequ)
);
CREATE TABLE IF NOT EXISTS T0092 (
  UndCod INT NOT NULL,
  TiuCod CHAR(10) NOT NULL,
  CeuQtdMaxI SMALLINT,
  CeuCampo1L CHAR(60),
  PRIMARY KEY (TiuCod, UndCod)
);
CREATE TABLE IF NOT EXISTS T0093 (
  UndCod BIGINT NOT NULL,
  TiuCod VARCHAR(100) NOT NULL,
  CaeCod BIGINT NOT NULL,
  CecQtdPraz SMALLINT,
  CecQtdMaxI SMALLINT,
  CecQtdSusp SMALLINT,
  CecTipPraz CHAR(1),
  CecMinSema SMALLINT,
  CecHorSema SMALLINT,
  CecMinSaba SMALLINT,
  CecHorSaba SMALLINT,
  CecCampo1L CHAR(20),
  CecNroDiaS INT,
  CecInd1 CHAR(1),
  CedInd2 CHAR(1),
  CecCampo1Livre VARCHAR(60),
  PRIMARY KEY (CaeCod, TiuCod, UndCod)
);
CREATE TABLE IF NOT EXISTS aqt006_i (
  cod_iso CHAR(22)
);
CREATE TABLE IF NOT EXISTS T0094 (
  DgoCodInt INT,
  CmtNroSequ INT,
  DocNro INT,
  CmtDthRegi DATETIME,
  CmtCodLeit CHAR(14),
  CmtDscCome VARCHAR(2000),
  CmtIndAtiv CHAR(1)
);
CREATE TABLE IF NOT EXISTS Mgd019 (
  Mgd019ObsCod INT
);
CREATE TABLE IF NOT EXISTS AAT019 (
  DicTipMate VARCHAR(255),
  DicNomCamp VARCHAR(255),
  DicNroSequ VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS GST002 (
  UspIndAces CHAR(1),
  UsuCod CHAR(6) NOT NULL,
  DirCod CHAR(7) NOT NULL,
  UspTipAces CHAR(1),
  PRIMARY KEY (DirCod, UsuCod)
);
CREATE TABLE IF NOT EXISTS GST020 (
  HstNroSequ BIGINT,
  HdeDesAtua CHAR(250),
  HdeNroLinh SMALLINT,
  HstTipEnti CHAR(1)
);
CREATE TABLE IF NOT EXISTS T0061 (
  DseCodAuto CHAR(8),
  UsbCod CHAR(14) NOT NULL,
  DseNroSequ SMALLINT NOT NULL,
  DseTipAuto CHAR(1),
  PRIMARY KEY (DseNroSequ, UsbCod)
);
CREATE TABLE IF NOT EXISTS DocVinculo (
  DviNroItem VARCHAR(255),
  DviTipArqu VARCHAR(255),
  DviNomArqu VARCHAR(255),
  DviDesVinc VARCHAR(255),
  DviNroVinc VARCHAR(255),
  DocNro VARCHAR(255),
  DviDscURL VARCHAR(255),
  DviTipVinc CHAR(1)
);
CREATE TABLE IF NOT EXISTS DicionarioEstrutura (
  TidCodDici VARCHAR(255),
  TidCod VARCHAR(2),
  EstCod VARCHAR(3),
  CedTipArea VARCHAR(255),
  CedTipCamp VARCHAR(255),
  CedNroRepC VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS FuncaoAutoria (
  FunTipRela VARCHAR(255),
  FunDesAbre VARCHAR(12),
  FunCod VARCHAR(255),
  FunNom VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS T0025 (
  ModCod CHAR(2) NOT NULL,
  RotCod SMALLINT NOT NULL,
  MroNroSeqP SMALLINT NOT NULL,
  PrgCod CHAR(8),
  MroIndDisp CHAR(1),
  PRIMARY KEY (ModCod, MroNroSeqP, RotCod)
);
CREATE TABLE IF NOT EXISTS abt031 (
  CarTipApli VARCHAR(2),
  CarNro SMALLINT,
  CarNom VARCHAR(40),
  CarUltSeq SMALLINT,
  CarValText LONGTEXT,
  CarInd1 VARCHAR(1),
  CarDscRotu CHAR(1),
  CarCampo1L CHAR(1)
);
CREATE TABLE IF NOT EXISTS T0019 (
  ModCod CHAR(2) NOT NULL,
  MnuNroSeqR SMALLINT NOT NULL,
  RotCod SMALLINT,
  CedNroSeqC VARCHAR(255),
  CedNroArti VARCHAR(255),
  CedNroItem VARCHAR(255),
  DocNro VARCHAR(255),
  CedVal1Ind VARCHAR(255),
  CedNroRepC VARCHAR(255),
  PRIMARY KEY (MnuNroSeqR, ModCod)
);
CREATE TABLE IF NOT EXISTS T0022 (
  ModCod CHAR(2) NOT NULL,
  ModNom CHAR(25),
  PRIMARY KEY (ModCod)
);
CREATE TABLE IF NOT EXISTS T0030 (
  PldNom CHAR(30) NOT NULL,
  PldDesNota CHAR(250),
  PldCampo1L CHAR(20),
  PRIMARY KEY (PldNom)
);
CREATE TABLE IF NOT EXISTS TELBEZA_CFGSISTEMA (
  CfgCod CHAR(10) NOT NULL,
  CfgTipCamp CHAR(1),
  CfgDesSign CHAR(40),
  CfgValCont CHAR(40),
  CfgIndLibU CHAR(1),
  PRIMARY KEY (CfgCod)
);
CREATE TABLE IF NOT EXISTS TELBEZA_CFGSISDESC (
  CfgCod CHAR(10) NOT NULL,
  CfcNroSeq SMALLINT,
  CfcDesCont CHAR(50),
  PRIMARY KEY (CfgCod)
);
CREATE TABLE IF NOT EXISTS Pet022 (
  RciCampo1L CHAR(30),
  RciQtdDias SMALLINT,
  UsbCod CHAR(14) NOT NULL,
  RciNroSequ SMALLINT NOT NULL,
  RciCodLayo CHAR(1) NOT NULL,
  AssNro INT NOT NULL,
  PRIMARY KEY (AssNro, RciCodLayo, RciNroSequ)
);
CREATE TABLE IF NOT EXISTS T0088 (
  OpuIndMovi VARCHAR(1),
  OpuInd2 CHAR(1),
  OpuInd1 CHAR(1),
  UndCod SMALLINT NOT NULL,
  UsuCod VARCHAR(100) NOT NULL,
  PRIMARY KEY (UsuCod, UndCod)
);
CREATE TABLE IF NOT EXISTS T0127 (
  RpiQtdDocu INT,
  RpiNroSequ INT NOT NULL,
  RpiTipElem CHAR(3),
  RpiNom CHAR(100),
  RpiInd1 CHAR(1),
  RpiNroElem INT,
  RpiDscGera VARCHAR(4000),
  AV11ParmTipFiltroColecoes CHAR(5),
  PRIMARY KEY (RpiNroSequ)
);
CREATE TABLE IF NOT EXISTS MAT010 (
  TidCod VARCHAR(255),
  DocNro VARCHAR(255),
  SatNroSeqS SMALLINT,
  CatNroSeqC VARCHAR(255),
  DicNroSequ VARCHAR(255),
  DisNroSequ VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS TDOCDICIND (
  DoiVal VARCHAR(255),
  DoiNro VARCHAR(255),
  DicTip VARCHAR(255),
  DoiDes VARCHAR(255),
  DoiTip VARCHAR(255),
  DicNro VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS TDOCDIC (
  DicNro VARCHAR(255),
  TDocTip VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS _CrcUsuEti (
  CrcNroSeq INT,
  CrcNroTomb INT,
  CrcDatDevP DATETIME,
  CrcValRece DECIMAL(18,4)
);
CREATE TABLE IF NOT EXISTS _UsuBib (
  UsbNom CHAR(20),
  UsbCod CHAR(15)
);
CREATE TABLE IF NOT EXISTS _ExemplarTombo (
  DocNro VARCHAR(255),
  EpiNroTomb VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS AGSDEVEXEM (
  SetCod VARCHAR(255),
  DocNro VARCHAR(255),
  UndCod VARCHAR(255),
  DevNroSeq VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS AGSRESERVA (
  ResIndCanc CHAR(1),
  ResNroVolu VARCHAR(255),
  ResIndAvis CHAR(1),
  UsbCod VARCHAR(255),
  ResNroSeq VARCHAR(255),
  DocNro VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS AGSDEVOLUCAO (
  DvoNroTomo VARCHAR(255),
  DvoNroVolu VARCHAR(255),
  DocNro VARCHAR(255),
  UndCod VARCHAR(255),
  CaeCod VARCHAR(255),
  DvoDatbaix VARCHAR(255),
  DvoNroTomb VARCHAR(255),
  DevNroSeq VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS PDLCARACTERIST (
  DoeNroSequ VARCHAR(255),
  CaeIndVesp VARCHAR(255),
  UndCod VARCHAR(255),
  CaeCod VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS PDLTOMBO (
  UndCod VARCHAR(255),
  DocNro VARCHAR(255),
  CaeCod VARCHAR(255),
  DvoNroVolu VARCHAR(255),
  DvoNroTomo VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS PDLCARCAT (
  UndCod VARCHAR(255),
  CaeCod VARCHAR(255),
  TiuCod VARCHAR(255),
  CecQtdPraz VARCHAR(255),
  CecTipPraz VARCHAR(255),
  CecQtdMaxI VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS PDLEMPREST (
  DocNro VARCHAR(255),
  UndCod VARCHAR(255),
  DoeNroSequ VARCHAR(255),
  DvoNroVolu VARCHAR(255),
  DvoNroTomo VARCHAR(255),
  EpiIndDevo CHAR(1),
  EpiDatDevP VARCHAR(255),
  EptNroSequ VARCHAR(255),
  EpiNroTomb VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS T0031 (
  PtpCod INT,
  PtpCampo06 CHAR(10),
  DocNro VARCHAR(255) NOT NULL,
  PRIMARY KEY (DocNro)
);
CREATE TABLE IF NOT EXISTS Anticada (
  CarNro SMALLINT,
  CadDescric CHAR(80),
  CadNro SMALLINT
);
CREATE TABLE IF NOT EXISTS TipDocumento (
  TidCod CHAR(1),
  TidDes VARCHAR(255),
  TidIndModo VARCHAR(255),
  AV55IndTodosTiposDocumentos INT
);
CREATE TABLE IF NOT EXISTS TipoAquisicao (
  TpaDsc VARCHAR(255),
  TpaCod VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS Doaexemp (
  AV34ParmIndTratamentoBaixados CHAR(1),
  AV33ParmCodLocalizacao INT
);
CREATE TABLE IF NOT EXISTS Aqt004 (
  SctNro SMALLINT NOT NULL,
  SlcNro INT NOT NULL,
  SctIndSele CHAR(1),
  SctCodForn INT NOT NULL,
  SctDatCota DATETIME,
  CdpCod INT,
  SctPreBrut DECIMAL(11,2),
  SctPctDesc DECIMAL(5,1),
  SctValDesc DECIMAL(10,2),
  SctCampo1L CHAR(20),
  AV14CdpCodSele INT,
  PRIMARY KEY (SlcNro, SctNro, SctCodForn)
);
CREATE TABLE IF NOT EXISTS Aqt005 (
  SlcNro INT,
  SlbNro SMALLINT,
  SlbDat DATE,
  SlbVal DECIMAL(18,4),
  SlbQtd SMALLINT
);
CREATE TABLE IF NOT EXISTS Aqt003 (
  CdpDes CHAR(40),
  CdpCod SMALLINT
);
CREATE TABLE IF NOT EXISTS T0124 (
  UsuCod CHAR(6) NOT NULL,
  PfnNroSequ SMALLINT NOT NULL,
  PRIMARY KEY (PfnNroSequ, UsuCod)
);
CREATE TABLE IF NOT EXISTS T0123 (
  PfnNroSequ SMALLINT,
  DirCod CHAR(7),
  PPeIndPode CHAR(1)
);
CREATE TABLE IF NOT EXISTS MAT007 (
  DicTipMate CHAR(3) NOT NULL,
  DicNroSequ SMALLINT NOT NULL,
  DoiNroIndi SMALLINT,
  DoiValOpca CHAR(1),
  DoiDesSign CHAR(60),
  DoiIndPadr CHAR(1),
  PRIMARY KEY (DicNroSequ, DicTipMate)
);
CREATE TABLE IF NOT EXISTS MAT006 (
  DicTipMate CHAR(3),
  DicNroSequ SMALLINT,
  DicNroEtiq CHAR(4),
  DicNomCamp CHAR(1),
  PlrTip CHAR(1),
  PlrDes CHAR(40),
  PlrNro INT
);
CREATE TABLE IF NOT EXISTS aqt002 (
  PedNro INT NOT NULL,
  PedDesPaga CHAR(35),
  PedDesTran CHAR(40),
  PedValTota DECIMAL(10,2),
  PedValFret DECIMAL(10,2),
  PedValOutr DECIMAL(10,2),
  PedIndImpr CHAR(1),
  PedDat DATETIME,
  PedPraEntr CHAR(25),
  PedIndCanc CHAR(1),
  PedCodForn INT,
  PedCampo1L CHAR(40),
  PedCodUnid SMALLINT,
  CdpCod SMALLINT,
  PRIMARY KEY (PedNro)
);
CREATE TABLE IF NOT EXISTS IAT002 (
  RegNroSeq INT NOT NULL,
  PRIMARY KEY (RegNroSeq)
);
CREATE TABLE IF NOT EXISTS imt008 (
  UndInd1 VARCHAR(255),
  UndCod VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS imt021 (
  ParCod VARCHAR(255),
  ParIndSaba VARCHAR(255),
  ParIndFeri VARCHAR(255),
  ParIndDomi VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS imt015 (
  CarValText CHAR(1),
  CarNro VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS imt009 (
  CarCodMae VARCHAR(255),
  CarNro VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS T0015 (
  DoeDesMoed VARCHAR(4000),
  UndCod VARCHAR(255),
  DoeNroSequ VARCHAR(255),
  DocNro INT NOT NULL,
  DocAnoEdic VARCHAR(255),
  DonDesLinh CHAR(250),
  DonNroSeq SMALLINT,
  DocDesL1Ti VARCHAR(255),
  PRIMARY KEY (DocNro)
);
CREATE TABLE IF NOT EXISTS TipoSuporte (
  SupNom VARCHAR(4000),
  SupNroSequ VARCHAR(255),
  PRIMARY KEY (SupNroSequ)
);
CREATE TABLE IF NOT EXISTS T0100 (
  RdoNroSequ INT NOT NULL,
  RdiNroSequ SMALLINT NOT NULL,
  RdiNroTomb INT,
  RdiInd1 VARCHAR(1),
  RdiCampo1L VARCHAR(10),
  AV8RdiNroSequencia INT,
  AV9RdoNroSequencia INT,
  PRIMARY KEY (RdiNroSequ, RdoNroSequ)
);
CREATE TABLE IF NOT EXISTS T0101 (
  RdoNroSequ INT NOT NULL,
  RdiNroSequ SMALLINT NOT NULL,
  PRIMARY KEY (RdiNroSequ, RdoNroSequ)
);
CREATE TABLE IF NOT EXISTS T0102 (
  StrCod INT,
  TtdNroSequ SMALLINT NOT NULL,
  TtdInd1 CHAR(1),
  PRIMARY KEY (TtdNroSequ)
);
CREATE TABLE IF NOT EXISTS CONFIG (
  CfgCod CHAR(35),
  CfgValCont VARCHAR(4000)
);
CREATE TABLE IF NOT EXISTS DocumentosSessao (
  DcsIdSessao VARCHAR(100) NOT NULL,
  DocNro INT NOT NULL,
  DcsDscComplemento VARCHAR(100),
  PRIMARY KEY (DcsIdSessao, DocNro)
);
CREATE TABLE IF NOT EXISTS EXEMPLARTOMBO (
  EptNroSequ VARCHAR(255),
  UndCod SMALLINT,
  EpiCodBibU VARCHAR(255),
  EpiDatReti DATE,
  EptCodUsua VARCHAR(255),
  EpiDatDevE DATE,
  EpiDesDado VARCHAR(255),
  EpiNroTomb VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS T0065 (
  EtcDatCons DATETIME,
  EtcNroDocu INT,
  EtcCampo1L CHAR(6),
  EtcNroSequ INT,
  EtcTipCons CHAR(1),
  EtcHorCons CHAR(8),
  EtcCodLoca SMALLINT,
  EtcTipLeit CHAR(1),
  VncFamNro VARCHAR(255) NOT NULL,
  PRIMARY KEY (VncFamNro)
);
CREATE TABLE IF NOT EXISTS T0042 (
  DocNro INT NOT NULL,
  UndCod VARCHAR(255),
  DntNroSequ SMALLINT NOT NULL,
  DntDesFisi CHAR(250),
  DntDesTitu CHAR(250),
  PRIMARY KEY (DntNroSequ, DocNro)
);
CREATE TABLE IF NOT EXISTS T0107 (
  MbiNroSequ INT,
  MbiNroTomb INT,
  MbiDthMovi DATETIME,
  MbiCodOrig SMALLINT,
  MbiCodDest SMALLINT,
  MbiCodOper VARCHAR(100),
  MbiTipMovi VARCHAR(100),
  AV24ScrCodUnidadeDepositariaDe INT,
  AV25ScrCodUnidadeDepositariaPara INT,
  AV32ScrNroTombo INT
);
CREATE TABLE IF NOT EXISTS Abt003 (
  ParCod VARCHAR(255),
  ParQtdDiaR VARCHAR(255),
  ParIndDomi VARCHAR(255),
  ParIndSaba VARCHAR(255),
  ParIndFeri VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS Abt002 (
  UndCod SMALLINT,
  UndIndRese VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS Abt004 (
  DoeNroSequ VARCHAR(255),
  SetCod SMALLINT,
  DocNro INT,
  DoeDesObse VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS Abt006 (
  DocNro INT,
  SetCod SMALLINT,
  DoeNroSequ SMALLINT,
  DvoNroTomo SMALLINT,
  DvoNroVolu INT,
  DvoNroTomb INT,
  CaeCod VARCHAR(255),
  DvoDatbaix DATE
);
CREATE TABLE IF NOT EXISTS Abt010 (
  CaeNom VARCHAR(255),
  CaeCampo1L VARCHAR(255),
  CaeCod VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS Abt011 (
  SetCod SMALLINT,
  CaeCod SMALLINT,
  CecQtdMaxI VARCHAR(255),
  CecTipPraz VARCHAR(255),
  TiuCod CHAR(2)
);
CREATE TABLE IF NOT EXISTS Abt009 (
  TiuCod CHAR(2),
  TiuQtdRese VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS Abt013 (
  EpiNroTomb VARCHAR(255),
  EpiIndDevo VARCHAR(255),
  EpiCodBibU VARCHAR(255),
  EpiDatDevP VARCHAR(255),
  EptNroSequ VARCHAR(255),
  SetCod VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS Abt005 (
  TidCod VARCHAR(255),
  DocNro INT
);
CREATE TABLE IF NOT EXISTS Abt008 (
  DocInd1 VARCHAR(255),
  TidQtdRese VARCHAR(255),
  TidCod VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS ATRIBUTOSCONFIGURACOESENTRECOMPONENTES (
  IaeNomApli VARCHAR(255),
  IaeNomServ VARCHAR(255),
  IaeNroPort VARCHAR(255),
  IaeIndRequ VARCHAR(255),
  IaeTipMeto VARCHAR(255),
  IaeValBase VARCHAR(255),
  IaeIndProt VARCHAR(255),
  IaeCodUsua VARCHAR(255),
  IaeValSenh VARCHAR(255),
  IaeInd1Liv VARCHAR(255),
  IaeCampo1L VARCHAR(255),
  IaeCampo2L VARCHAR(255),
  IaeInd2Liv VARCHAR(255),
  IaeDscIden VARCHAR(255),
  IaeInd3Liv VARCHAR(255),
  IaeInd4Liv VARCHAR(255),
  IaeDscEnde VARCHAR(255),
  IaeTipInte SMALLINT,
  IaeCod VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS MrtTbl_DicCampoMaterial (
  DicNroSequ SMALLINT,
  DicTipMate VARCHAR(255),
  DicIndAtiv VARCHAR(255),
  DicNomCamp VARCHAR(255),
  DicNomRotu VARCHAR(255),
  DicNroOrde SMALLINT,
  DicNroEtiq VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS MrtTbl_DicSubcampo (
  DicTipMate VARCHAR(255),
  DicNroSequ SMALLINT,
  DisNroSequ SMALLINT,
  DisIndAtiv VARCHAR(255),
  DisNomSubc VARCHAR(255),
  DisNroOrde SMALLINT,
  DisCodSubc VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS Himldoc (
  TidCod VARCHAR(255),
  DocNro INT,
  DocTipRegi VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS Himltid (
  TidIndModo VARCHAR(255),
  TidCodNive VARCHAR(255),
  TidCod VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS Himlced (
  DocNro INT,
  CedVal1Ind VARCHAR(255),
  CedNroRepC INT,
  CedNroSeqC INT,
  CedNroArti INT,
  CedNroItem VARCHAR(255),
  AV29IndicadorTodos CHAR(15)
);
CREATE TABLE IF NOT EXISTS GXI024 (
  TidCod CHAR(4),
  DocNro INT
);
CREATE TABLE IF NOT EXISTS GRT022 (
  DocInd1 CHAR(1),
  DocNomAuto CHAR(20),
  DocNro VARCHAR(255),
  TidCod VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS GRT019 (
  DocNro INT,
  ScdCodEnti CHAR(35),
  ScdTipEnti CHAR(30),
  ScdNroAgru INT
);
CREATE TABLE IF NOT EXISTS GXI020 (
  CedNroItem INT,
  DocNro VARCHAR(255),
  TidCod VARCHAR(255),
  CedNroCampo VARCHAR(255),
  ScdNroSeqS VARCHAR(255),
  CedNroSeqC VARCHAR(255),
  CedNroRepC VARCHAR(255),
  ScdNroAgru VARCHAR(255),
  ScdNroRepS VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS GXI021 (
  CedNroCampo SMALLINT,
  TidCod CHAR(4),
  ScdNroSeqS SMALLINT,
  CedNroSeqC SMALLINT,
  CedNroRepC SMALLINT,
  ScdNroRepS SMALLINT,
  ScdNroAgru VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS GRT018 (
  DocNro VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS FormularioGeneral (
  FmgTipMate VARCHAR(255),
  FmgNroGrup VARCHAR(255),
  FmgTipCont VARCHAR(255),
  FmgValCons VARCHAR(255),
  FmgValPref VARCHAR(255),
  FmgValSufi VARCHAR(255),
  FmgValPont VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS FormularioInterno (
  FmgTipMate VARCHAR(255),
  FmgNroGrup VARCHAR(255),
  FmiNroSequ VARCHAR(255),
  FmiNroEtiq VARCHAR(255),
  FmiCodSubC VARCHAR(255),
  FmiIndNegr VARCHAR(255),
  FmiValAnte VARCHAR(255),
  FmiValPref VARCHAR(255),
  FmiValSufi VARCHAR(255),
  FmiValPost VARCHAR(255),
  FmiTipTrat VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS T0011 (
  DisCodSubc VARCHAR(255),
  DicNroSequ VARCHAR(255),
  TipMatCod CHAR(3),
  DisNroSequ VARCHAR(255),
  DisTipEnti VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS T0035 (
  SatNroSeqS VARCHAR(255),
  CatNroRepC VARCHAR(255),
  CatNroSeqC VARCHAR(255),
  AtdNro VARCHAR(255),
  SatCampo1L VARCHAR(255),
  SatNroRepS VARCHAR(255),
  DocNro INT NOT NULL,
  EdiNro INT NOT NULL,
  AsfNroDocu VARCHAR(255),
  AsfIndFasc VARCHAR(255),
  AssNro VARCHAR(255),
  AexNroExer VARCHAR(255),
  AsfNroSequ VARCHAR(255),
  AsfTipFasc VARCHAR(255),
  PRIMARY KEY (DocNro, EdiNro)
);
CREATE TABLE IF NOT EXISTS MMI_Configuracoes (
  CfgCod VARCHAR(255),
  CfgValCont VARCHAR(255),
  CfgAno VARCHAR(255),
  CfgMes VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS MMI_UsuarioBiblioteca (
  UsbCod CHAR(20),
  UsbNom VARCHAR(255),
  TiuCod VARCHAR(255),
  UsbIndAtiv VARCHAR(255),
  SetCod VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS MMI_CaracteresHelp (
  CarValText VARCHAR(255),
  CarNro SMALLINT
);
CREATE TABLE IF NOT EXISTS MMI_TipoUsuarioBiblioteca (
  TiuTipAute VARCHAR(255),
  TiuCod VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS MMI_ParametrosGeraisBiblioteca (
  ParCod VARCHAR(255),
  ParNomCida VARCHAR(255),
  ParNomRepo VARCHAR(255),
  ParNroCRB VARCHAR(255),
  ParDesEndE VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS T0043 (
  DtaNroSequ SMALLINT,
  AutNro INT,
  DocNro INT NOT NULL,
  DntNroSequ SMALLINT NOT NULL,
  DtaTipResp CHAR(1),
  PRIMARY KEY (DntNroSequ, DocNro)
);
CREATE TABLE IF NOT EXISTS AtributoInformacaoAutoridade (
  AutNro INT,
  AtiDesTitu CHAR(250),
  AtiNroSequ SMALLINT
);
CREATE TABLE IF NOT EXISTS Remissiva (
  AutNro INT,
  RmaNroSequ SMALLINT,
  RmaNom CHAR(250),
  RmsDes VARCHAR(255),
  RmsNro VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS PeriodicoRemissiva (
  PchNro INT,
  RmsNro INT,
  RmsDes CHAR(250)
);
CREATE TABLE IF NOT EXISTS DocumentoArtigo (
  DarTxtArti LONGTEXT,
  DvoNroVolu INT,
  DocNro INT,
  DarNroSequ SMALLINT
);
CREATE TABLE IF NOT EXISTS T0068 (
  DenCodEnti INT,
  DvoNroVolu INT NOT NULL,
  DocNro INT NOT NULL,
  DarNroSequ SMALLINT NOT NULL,
  DenTipEnti CHAR(2) NOT NULL,
  DenNroSeqE SMALLINT NOT NULL,
  DexNroItem INT,
  PRIMARY KEY (DarNroSequ, DenNroSeqE, DenTipEnti, DocNro, DvoNroVolu)
);
CREATE TABLE IF NOT EXISTS T0004 (
  DocNomA CHAR(50),
  DocNomC LONGTEXT,
  DocNro INT NOT NULL,
  PRIMARY KEY (DocNro)
);
CREATE TABLE IF NOT EXISTS LOCPUB (
  LpuCod VARCHAR(255),
  LpuNom VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS ExemplarAnotacao (
  DocNro INT,
  UndCod SMALLINT,
  DoeNroSequ SMALLINT,
  DvoNroVolu INT,
  EanNroSequ INT,
  EanDscTexto VARCHAR(2000)
);
CREATE TABLE IF NOT EXISTS Periodicidade (
  PerDesLong VARCHAR(255),
  PerNro VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS LocalPublicacao (
  LpuNom VARCHAR(255),
  LpuCod VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS TipoDoc (
  TidIndForm VARCHAR(255),
  TidCod VARCHAR(255),
  TidInd1 VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS Autor (
  DocNro VARCHAR(255),
  AutNro INT,
  AutNom VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS DocAutor (
  AutNro VARCHAR(255),
  FunCod VARCHAR(255),
  DocNro VARCHAR(255),
  DauTipResp VARCHAR(255),
  AutNom VARCHAR(255),
  DauNroSequ VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS Funcao (
  FunDesAbre VARCHAR(255),
  FunCod VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS DocumentoEdit (
  DocNro VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS DocEditora (
  EdiNro VARCHAR(255),
  DocNro VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS Editora (
  EdiNomAbre VARCHAR(255),
  EdiNro INT,
  EdiNomComp VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS LocalExemplar (
  DocNro VARCHAR(255),
  DoeNroSequ VARCHAR(255),
  UndCod VARCHAR(255),
  DoeCodProp VARCHAR(255),
  TpaCod VARCHAR(255),
  DoeDesObse CHAR(8)
);
CREATE TABLE IF NOT EXISTS NumeroControle (
  DocNro VARCHAR(255),
  UndCod VARCHAR(255),
  DoeNroSequ VARCHAR(255),
  NrcAtraso VARCHAR(255),
  NrcPrevisaoRetorno VARCHAR(255),
  NrcSttCod CHAR(1),
  NrcReservado INT
);
CREATE TABLE IF NOT EXISTS TipDoc (
  TidCod VARCHAR(255),
  TidDes VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS Unidade (
  UndCod SMALLINT,
  UndNomComp VARCHAR(255),
  UndIndRese VARCHAR(255),
  UndNom VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS PLA (
  PlrDes CHAR(40),
  PlrTip CHAR(1),
  PlrNro INT
);
CREATE TABLE IF NOT EXISTS MTDPLVXITEMXART (
  PLRNRO VARCHAR(255),
  PLRTIP VARCHAR(255),
  MTDNRO_ARTI VARCHAR(255),
  MTDNRO_ITEM VARCHAR(255),
  DOCNRO VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS retornodocumentoparahomologacao (
  RddNroSequ INT,
  RddDscCami VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS Parametros (
  ParCod INT,
  ParQtdDiaR VARCHAR(255),
  ParIndDomi CHAR(1),
  ParIndSaba CHAR(1),
  ParIndFeri CHAR(1)
);
CREATE TABLE IF NOT EXISTS Reserva (
  SetCod VARCHAR(255),
  ResIndCanc CHAR(1),
  ResNroVolu VARCHAR(255),
  DocNro VARCHAR(255),
  ResDatVali VARCHAR(255),
  UsbCod VARCHAR(255),
  ResNroSeq VARCHAR(255),
  ResCodUnid VARCHAR(255),
  ResCodSetor VARCHAR(255),
  ResDatSoli VARCHAR(255),
  ResNroTomo VARCHAR(255),
  ResIndAvis VARCHAR(255),
  ResCampo1L VARCHAR(255),
  ResIndOrig VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS Setor (
  UndCod VARCHAR(255),
  SetCod VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS DocumentoExemplar (
  DoeNroSequ VARCHAR(255),
  UndCod VARCHAR(255),
  DocNro VARCHAR(255),
  DoeDesObse VARCHAR(255),
  SetCod VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS DocumentoExemplarVolume (
  DocNro VARCHAR(255),
  UndCod VARCHAR(255),
  DoeNroSequ VARCHAR(255),
  DvoNroTomo VARCHAR(255),
  DvoNroVolu VARCHAR(255),
  DvoNroTomb VARCHAR(255),
  DvoDatbaix VARCHAR(255),
  CetCod VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS CategoriaEstante (
  CaeCod VARCHAR(255),
  UndCod VARCHAR(255),
  CetCod VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS Categoria (
  CaeNom VARCHAR(255),
  CaeCampo1L VARCHAR(255),
  CaeCod VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS TipoLeitor (
  TiuCod VARCHAR(255),
  TiuQtdRese VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS DocumentoEpisodio (
  DocNro VARCHAR(255),
  UndCod VARCHAR(255),
  DoeNroSequ VARCHAR(255),
  DvoNroVolu VARCHAR(255),
  DvoNroTomo VARCHAR(255),
  EpiNroTomb VARCHAR(255),
  EpiIndDevo VARCHAR(255),
  EpiDatDevP VARCHAR(255),
  EpiCodBibU VARCHAR(255),
  EptNroSequ VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS T0007 (
  UsbCod CHAR(10),
  UsbIndAtiv CHAR(1),
  SetCod INT,
  AtdNro VARCHAR(255),
  AtdDesIden VARCHAR(255),
  AtdCodCamp VARCHAR(255),
  DvoNroPatr CHAR(15),
  DocNro INT,
  DvoNroVolu INT,
  UndCod SMALLINT,
  DoeNroSequ SMALLINT,
  DvoNroTomo SMALLINT
);
CREATE TABLE IF NOT EXISTS IntegracaoKohaErp (
  IaeNomApli VARCHAR(255),
  IaeNomServ VARCHAR(255),
  IaeNroPort VARCHAR(255),
  IaeIndRequ VARCHAR(255),
  IaeTipMeto VARCHAR(255),
  IaeValBase VARCHAR(255),
  IaeIndProt VARCHAR(255),
  IaeCodUsua VARCHAR(255),
  IaeValSenh VARCHAR(255),
  IaeInd1Liv VARCHAR(255),
  IaeCampo1L VARCHAR(255),
  IaeCampo2L VARCHAR(255),
  IaeInd2Liv VARCHAR(255),
  IaeDscIden VARCHAR(255),
  IaeInd3Liv VARCHAR(255),
  IaeInd4Liv VARCHAR(255),
  IaeDscEnde VARCHAR(255),
  IaeTipInte SMALLINT
);
CREATE TABLE IF NOT EXISTS SecaoDoSubgrupoSerieDoc (
  DocNro INT,
  ScdCodEnti CHAR(15),
  ScdTipEnti VARCHAR(255),
  CedNroItem VARCHAR(255),
  CedNroArti VARCHAR(255),
  CedNroSeqC VARCHAR(255),
  CedNroRepC VARCHAR(255),
  ScdNroAgru VARCHAR(255),
  ScdNroSeqS VARCHAR(255),
  ScdNroRepS VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS Carta (
  CarValText LONGTEXT,
  CarNro SMALLINT
);
CREATE TABLE IF NOT EXISTS T0141 (
  TgeCodChav VARCHAR(255),
  TgeCodTabe VARCHAR(255),
  TgeValCont VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS Aqt006 (
  MtcCod INT,
  Mtcdes CHAR(50)
);
CREATE TABLE IF NOT EXISTS gxfunautoria (
  FunCod SMALLINT,
  FunTipRela CHAR(1)
);
CREATE TABLE IF NOT EXISTS ABT0311 (
  CadNroSeq SMALLINT,
  CarNro SMALLINT,
  CadDescric CHAR(80)
);
CREATE TABLE IF NOT EXISTS DAECHEQUEDEP (
  DoeNroSequ SMALLINT NOT NULL,
  UndCod SMALLINT NOT NULL,
  DocNro INT NOT NULL,
  DvoNroTomb INT,
  DvoNroTomo SMALLINT,
  DvoNroVolu INT,
  DoeValor DECIMAL(18,4),
  DoeDesObse VARCHAR(4000),
  DoeNroAssi INT,
  PRIMARY KEY (DocNro, DoeNroSequ, UndCod)
);
CREATE TABLE IF NOT EXISTS DADEPOSITOCA (
  DocNro INT NOT NULL,
  DapUndCtaCte SMALLINT NOT NULL,
  DapNroSequ SMALLINT NOT NULL,
  PRIMARY KEY (DapNroSequ, DapUndCtaCte, DocNro)
);
CREATE TABLE IF NOT EXISTS DAPROYECCIONC (
  DocNro INT NOT NULL,
  PcnUndCtaCte SMALLINT NOT NULL,
  PcnCtaDepNro SMALLINT NOT NULL,
  PRIMARY KEY (DocNro, PcnCtaDepNro, PcnUndCtaCte)
);
CREATE TABLE IF NOT EXISTS DAASIENTOCONT (
  AssNro INT,
  ExerIndVige VARCHAR(4000),
  ExerNro VARCHAR(4000)
);
CREATE TABLE IF NOT EXISTS T0098 (
  DinCodTabe CHAR(1) NOT NULL,
  DinNroDocu INT NOT NULL,
  DinNroSequ SMALLINT,
  DinCodCamp CHAR(20),
  DinInd1 CHAR(1),
  DinInd2 CHAR(1),
  DinValCont VARCHAR(4000),
  PRIMARY KEY (DinCodTabe, DinNroDocu)
);
CREATE TABLE IF NOT EXISTS T0057 (
  DocNro INT NOT NULL,
  UndCod SMALLINT NOT NULL,
  DoeNroSequ SMALLINT NOT NULL,
  DexNroItem INT NOT NULL,
  PRIMARY KEY (DexNroItem, DocNro, DoeNroSequ, UndCod)
);
CREATE TABLE IF NOT EXISTS T0063 (
  DocNro INT NOT NULL,
  DexNroItem INT NOT NULL,
  PRIMARY KEY (DexNroItem, DocNro)
);
CREATE TABLE IF NOT EXISTS pet008 (
  AsfIndFasc CHAR(1),
  AsfNroDocu INT,
  AssNro INT NOT NULL,
  AexNroExer CHAR(4) NOT NULL,
  AsfNroSequ SMALLINT NOT NULL,
  AsfTipFasc CHAR(2) NOT NULL,
  PRIMARY KEY (AexNroExer, AsfNroSequ, AsfTipFasc, AssNro)
);
CREATE TABLE IF NOT EXISTS Localizacao (
  LocCod INT,
  UndCod SMALLINT,
  LocNroFone LONGTEXT
);
CREATE TABLE IF NOT EXISTS MAT036 (
  AtdNro INT NOT NULL,
  PlrNro INT,
  PRIMARY KEY (AtdNro)
);
CREATE TABLE IF NOT EXISTS CatalogacaoDados (
  CedNroArti SMALLINT,
  CedNroItem INT,
  DocNro INT,
  ScdCodEnti VARCHAR(255),
  CedNroSeqC VARCHAR(255),
  ScdNroSeqS VARCHAR(255),
  CedNroRepC VARCHAR(255),
  ScdNroAgru VARCHAR(255),
  ScdNroRepS VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS SubCampoDados (
  DocNro VARCHAR(255),
  CedNroItem VARCHAR(255),
  CedNroArti VARCHAR(255),
  CedNroSeqC VARCHAR(255),
  ScdNroSeqS VARCHAR(255),
  CedNroRepC VARCHAR(255),
  ScdNroAgru VARCHAR(255),
  ScdNroRepS VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS DicionarioMarc (
  TidCod CHAR(4),
  DicCampoCont SMALLINT,
  DicNroSequ VARCHAR(255),
  DicTipMate VARCHAR(255),
  DicNroEtiq VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS DicionarioMarcSubCampo (
  DisNomSubc SMALLINT,
  DisNroSequ VARCHAR(255),
  DisIndRecu VARCHAR(255),
  DisTipEnti VARCHAR(255),
  DicNroSequ VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS CatalogacaoValoresDominio (
  CvdValCont VARCHAR(255),
  CvdNro INT
);
CREATE TABLE IF NOT EXISTS Autoridade (
  AtdNro INT,
  AtdIndRote VARCHAR(255),
  AutNro INT,
  AutNom VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS SubCampoAutoridade (
  SatValSubc VARCHAR(255),
  AtdNro INT,
  CatNroSeqC VARCHAR(255),
  SatNroSeqS VARCHAR(255),
  CatNroRepC VARCHAR(255),
  SatNroRepS VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS TabelaFundo (
  FunCod INT,
  FunDesAbre VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS Idioma (
  IdiCod CHAR(5),
  IdiDes VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS Periodico (
  PchNro INT,
  PchDes VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS PalavrasRegistro (
  PlrTip CHAR(1),
  PlrDes CHAR(64),
  PlrNro VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS pet004 (
  AssNro INT NOT NULL,
  AexNroExer CHAR(4) NOT NULL,
  AspNroParc SMALLINT,
  PRIMARY KEY (AexNroExer, AssNro)
);
CREATE TABLE IF NOT EXISTS dbo (
  TidCod VARCHAR(255),
  DocDesTitu VARCHAR(255),
  DocNro VARCHAR(255),
  DvoNroVolu VARCHAR(255),
  DitNroVolu VARCHAR(255),
  LpuNomSemAcento VARCHAR(255),
  LpuNom VARCHAR(255),
  LpuCod VARCHAR(255),
  CaeNom VARCHAR(255),
  CaeCod VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS NNN987 (
  ScdNroRepS SMALLINT,
  ScdNroSeqS SMALLINT,
  CedNroRepC SMALLINT,
  CedNroSeqC SMALLINT,
  CedNroItem INT,
  DocNro INT,
  CedNroArti SMALLINT,
  ScdCodEnti CHAR(100),
  ScdTipEnti CHAR(2),
  ScdNroAgru SMALLINT
);
CREATE TABLE IF NOT EXISTS COMISerialControl (
  CedNroSeqC SMALLINT,
  CedNroArti SMALLINT,
  CedNroItem INT,
  ScdTipEnti CHAR(2),
  ScdNroRepS SMALLINT,
  ScdNroSeqS SMALLINT,
  ScdNroAgru SMALLINT,
  CedNroRepC SMALLINT,
  DocNro INT
);
CREATE TABLE IF NOT EXISTS COMISerialControlSubsidA (
  ScdNroRepS SMALLINT,
  ScdNroSeqS SMALLINT,
  ScdNroAgru SMALLINT,
  CedNroRepC SMALLINT,
  CedNroSeqC SMALLINT,
  CedNroArti SMALLINT,
  CedNroItem INT,
  DocNro INT,
  ScdCodEnti CHAR(10),
  ScdTipEnti CHAR(2)
);
CREATE TABLE IF NOT EXISTS DOCVOLUME (
  DocNro VARCHAR(255),
  DvoNroPatr VARCHAR(6),
  DvoInd1 VARCHAR(255),
  DvoNroVolu VARCHAR(255),
  UndCod VARCHAR(255),
  DoeNroSequ VARCHAR(255),
  DvoNroTomo VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS AcervoDocumento (
  TidCod VARCHAR(255),
  TidCodDi VARCHAR(255),
  DocNro INT,
  DocTip VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS AcervoDocumentoAutor (
  AutNro VARCHAR(255),
  DocNro INT,
  DauTip VARCHAR(255),
  AutNom VARCHAR(255),
  DauNro VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS Diccionario (
  DicTip SMALLINT,
  DicNro VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS AcervoClaDes (
  DocNro INT,
  CedNro VARCHAR(255),
  ScdNro VARCHAR(255),
  ScdPad SMALLINT,
  CedPad VARCHAR(255),
  ScdCod VARCHAR(255),
  ScdTip VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS TablasDesarrollo (
  AtdNro INT,
  AtdDes VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS ValneTec_HstUsuLog (
  HstNro BIGINT NOT NULL,
  HstDat DATE,
  HstCod VARCHAR(10),
  HstCodEnti INT,
  HstTip VARCHAR(255),
  Hstent VARCHAR(255),
  HstHor VARCHAR(255),
  HstInd VARCHAR(255),
  HstTipOco VARCHAR(255),
  PRIMARY KEY (HstNro)
);
CREATE TABLE IF NOT EXISTS ValneTec_HstUsuLogDet (
  HstNro VARCHAR(255),
  HdeNro VARCHAR(255),
  HdeDes VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS Emprestimo (
  UsbCod CHAR(20),
  DvoNro VARCHAR(255),
  UndCod SMALLINT,
  EpiDat DATE,
  UsbNom VARCHAR(255),
  UsbTur VARCHAR(255),
  DoeNro VARCHAR(255),
  EptHorApa VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS EmprestimoItem (
  DoeNro VARCHAR(255),
  DvoNro VARCHAR(255),
  LocCod SMALLINT,
  CaeCod SMALLINT,
  TidCod CHAR(2),
  TiuCod CHAR(2),
  EpiCod VARCHAR(255),
  EpiInd VARCHAR(255),
  EptCod VARCHAR(255),
  EptTip VARCHAR(255),
  DocCodA VARCHAR(255),
  DocCodB VARCHAR(255),
  DocNro INT,
  UndCod VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS EmprestimoTombo (
  EptNro INT,
  EptTip CHAR(1),
  UndCod VARCHAR(255),
  LocCod VARCHAR(255),
  CaeCod VARCHAR(255),
  TidCod VARCHAR(255),
  DocNro VARCHAR(255),
  TiuCod VARCHAR(255),
  UsbCod VARCHAR(255),
  EpiCod VARCHAR(255),
  EpiInd VARCHAR(255),
  EptCod VARCHAR(255),
  DvoNro VARCHAR(255),
  EptHorApa VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS DocOrigem (
  DocNro VARCHAR(255),
  DocCodA VARCHAR(255),
  DocCod VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS EXEMPLARTBL (
  UsbCod VARCHAR(255),
  DoeNro VARCHAR(255),
  DvoNro VARCHAR(255),
  LocCod VARCHAR(255),
  CaeCod VARCHAR(255),
  TidCod VARCHAR(255),
  TiuCod VARCHAR(255),
  EpiCod VARCHAR(255),
  EpiDat VARCHAR(255),
  EpiInd CHAR(10),
  EpiNro VARCHAR(255),
  DocNro VARCHAR(255),
  EptNro VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS DEVOLUCAOEXEMPLARTBL (
  DvoNro VARCHAR(255),
  LocCod VARCHAR(255),
  UsuCodLib VARCHAR(255),
  UsuCodDev VARCHAR(255),
  DoeTip VARCHAR(255),
  DoeNro VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS EPISODIOTBL (
  EptCod VARCHAR(255),
  EpiDes VARCHAR(255),
  EptTip VARCHAR(255),
  EptNro VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS DOCUMENTOACERVOTBL (
  DocCodA VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS DOCUMENTOTBL (
  DocCodA VARCHAR(255),
  DocNro VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS USUARIOTBL (
  UsbNom VARCHAR(255),
  UsbTur VARCHAR(255),
  UsbCod VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS LOCALTBL (
  UndCod VARCHAR(255),
  LocCod VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS T0150 (
  CfgCod CHAR(5),
  CfgValC CHAR(6)
);
CREATE TABLE IF NOT EXISTS EMP (
  EMPCOD VARCHAR(255),
  EMPFON VARCHAR(255),
  EMPRAZ VARCHAR(255),
  EMPNOM VARCHAR(255),
  EMPEST VARCHAR(255),
  EMPCOD1 VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS USB (
  USBCOD VARCHAR(15),
  USBNOM VARCHAR(255),
  USBDAT VARCHAR(255),
  USBDAT1 VARCHAR(255),
  USBNOM1 VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS B3OAACR (
  HstNro VARCHAR(255),
  HstTip VARCHAR(255),
  HstDat DATE,
  HstTipOco VARCHAR(255),
  HstCod VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS cpt003 (
  SetCod INT,
  SetDes CHAR(30)
);
CREATE TABLE IF NOT EXISTS T0113 (
  EqtNroSequ INT,
  EqpNroSequ SMALLINT,
  EqvNroSequ SMALLINT,
  UsbCod CHAR(14)
);
CREATE TABLE IF NOT EXISTS T0091 (
  UsbCod CHAR(14) NOT NULL,
  RllTip CHAR(1) NOT NULL,
  RllNroSequ SMALLINT NOT NULL,
  RllNomItem CHAR(50),
  RllTipRela CHAR(20),
  RllInd1 CHAR(1),
  RllInd2 CHAR(1),
  PRIMARY KEY (RllNroSequ, RllTip, UsbCod)
);
CREATE TABLE IF NOT EXISTS imt0011 (
  PexCod SMALLINT,
  UsbCod CHAR(14)
);
CREATE TABLE IF NOT EXISTS T0075 (
  TcaTipTabe CHAR(1) NOT NULL,
  TcaNomAbre CHAR(20) NOT NULL,
  TcaCodAuto CHAR(7),
  TcaCampo1L CHAR(20),
  PRIMARY KEY (TcaNomAbre, TcaTipTabe)
);
CREATE TABLE IF NOT EXISTS pet009 (
  CctCod CHAR(8) NOT NULL,
  AreCod CHAR(8),
  CctNomCent CHAR(35),
  PRIMARY KEY (CctCod)
);
CREATE TABLE IF NOT EXISTS aqt0021 (
  PedNro INT,
  SlcNro INT
);
CREATE TABLE IF NOT EXISTS T0109 (
  EqtNroSequ INT,
  UsuCod CHAR(6)
);
CREATE TABLE IF NOT EXISTS pet003 (
  AssNro INT,
  TpaCod VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS T0078 (
  CgaCod CHAR(12) NOT NULL,
  ScaCod CHAR(12) NOT NULL,
  ScaDsc CHAR(100),
  ScaNroSequ INT,
  PRIMARY KEY (CgaCod, ScaCod)
);
CREATE TABLE IF NOT EXISTS T0077 (
  CgaCod CHAR(12) NOT NULL,
  CgaDsc CHAR(100),
  CgaDscPubl CHAR(100),
  PRIMARY KEY (CgaCod)
);
CREATE TABLE IF NOT EXISTS TMotivoCancel (
  MtcCod VARCHAR(255) NOT NULL,
  Mtcdes VARCHAR(255),
  PRIMARY KEY (MtcCod)
);
CREATE TABLE IF NOT EXISTS TBaixaSolicitacao (
  SlcNro VARCHAR(255),
  SlbNro VARCHAR(255),
  MtcCod VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS T0087 (
  SgiNroSequ INT NOT NULL,
  SiaTipAnot CHAR(1) NOT NULL,
  SiaDscAnot VARCHAR(4000),
  PRIMARY KEY (SgiNroSequ, SiaTipAnot)
);
CREATE TABLE IF NOT EXISTS T0115 (
  PfeDscAjud LONGTEXT,
  PfeValPref LONGTEXT,
  PfeTipEnti CHAR(50) NOT NULL,
  PfeCodEnti CHAR(20) NOT NULL,
  PfeNomPref CHAR(90) NOT NULL,
  PfeInd1 CHAR(1),
  PfeInd2 CHAR(1),
  PRIMARY KEY (PfeCodEnti, PfeNomPref, PfeTipEnti)
);
CREATE TABLE IF NOT EXISTS T0122 (
  PfnNomFunc CHAR(75),
  PfnNroSequ SMALLINT
);
CREATE TABLE IF NOT EXISTS T0126 (
  CxeTipEnti CHAR(2) NOT NULL,
  CxeCodEnti CHAR(15) NOT NULL,
  CxeCodCamp CHAR(20) NOT NULL,
  CxeNroSequ INT NOT NULL,
  CxeValCont VARCHAR(4000),
  CxeValRecu CHAR(30),
  CxeInd1 CHAR(1),
  CxeInd2 CHAR(1),
  CxeNroLivr BIGINT,
  PRIMARY KEY (CxeCodCamp, CxeCodEnti, CxeNroSequ, CxeTipEnti)
);
CREATE TABLE IF NOT EXISTS TIT0020 (
  EdiNro VARCHAR(255) NOT NULL,
  EdiNomSemA VARCHAR(255),
  EdiNomCida VARCHAR(255),
  EdiDesEnde VARCHAR(255),
  EdiNomBair VARCHAR(255),
  EdiCodUF VARCHAR(255),
  EdiNomAbre VARCHAR(255),
  EdiNomComp VARCHAR(255),
  EdiNroCEP VARCHAR(255),
  EdiNroFone VARCHAR(255),
  EdiNom1Con VARCHAR(255),
  EdiNro1Fon VARCHAR(255),
  EdiCodEMai VARCHAR(255),
  EdiDesUrl VARCHAR(255),
  EdiDatAtua VARCHAR(255),
  PRIMARY KEY (EdiNro)
);
CREATE TABLE IF NOT EXISTS TIT0073 (
  SlcNro VARCHAR(255),
  EdiNro VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS TIT0016 (
  DocNro VARCHAR(255),
  EdiNro VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS ConteudoDocumento (
  CedNroArti SMALLINT,
  CedNroItem VARCHAR(255),
  DocNro INT,
  CedNroSeqC VARCHAR(255),
  CedNroSeqS VARCHAR(255),
  CedNroRepC VARCHAR(255),
  CedNroAgru INT,
  CedNroRepS VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS Dicionarioseq (
  DisNroSequ SMALLINT,
  DicNroSequ SMALLINT,
  DicTipMate VARCHAR(255),
  DisNomSubc VARCHAR(255),
  DisIndRecu VARCHAR(255),
  DicNroEtiq VARCHAR(255),
  DisTipEnti VARCHAR(255),
  TidCod CHAR(10)
);
CREATE TABLE IF NOT EXISTS ConVDir (
  CvdValCont VARCHAR(255),
  CvdNro INT
);
CREATE TABLE IF NOT EXISTS AtrDescri (
  AtdNro INT,
  AtdIndRote VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS SubCatAtrDescri (
  SatValSubc VARCHAR(255),
  AtdNro INT,
  CatNroSeqC VARCHAR(255),
  SatNroSeqS VARCHAR(255),
  CatNroRepC VARCHAR(255),
  SatNroRepS VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS FuncaoAut (
  FunCod INT,
  FunDesAbre VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS AutoridadeRemissiva (
  AutNro INT,
  RmaNroSequ VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS RemissivaAutor (
  RmaNom VARCHAR(255),
  RmaNroSequ VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS AutoridadeTitulo (
  AutNro INT,
  AtiNroSequ VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS Titulo (
  AtiDesTitu VARCHAR(255),
  AtiNroSequ VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS Pauta (
  PchNro INT,
  PchDes VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS PautaRemissiva (
  PchNro INT,
  RmsNro VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS Palavra (
  PlrTip CHAR(1),
  PlrDes CHAR(80),
  PlrNro VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS CentroDeCusto (
  CctCod VARCHAR(8) NOT NULL,
  PRIMARY KEY (CctCod)
);
DELIMITER //
CREATE FUNCTION IF NOT EXISTS TO_DATE(s VARCHAR(64), f VARCHAR(64)) RETURNS DATETIME DETERMINISTIC
  RETURN STR_TO_DATE(s, REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(f, 'YYYY', '%Y'), 'MM', '%m'), 'DD', '%d'), 'HH24', '%H'), 'MI', '%i'), 'SS', '%s'))//
CREATE FUNCTION IF NOT EXISTS TO_NUMBER(s VARCHAR(255)) RETURNS DECIMAL(38,10) DETERMINISTIC
  RETURN CAST(s AS DECIMAL(38,10))//
DELIMITER ;
ALTER TABLE T0080 ADD COLUMN IF NOT EXISTS PlrNro INT, ADD COLUMN IF NOT EXISTS DocNro INT, ADD COLUMN IF NOT EXISTS MtdNroItem INT, ADD COLUMN IF NOT EXISTS MtdNroArti SMALLINT;
ALTER TABLE T0008 ADD COLUMN IF NOT EXISTS TidCod VARCHAR(10), ADD COLUMN IF NOT EXISTS DocDesL1Ti CHAR(250);
ALTER TABLE MAT012 ADD COLUMN IF NOT EXISTS CedNroItem INT, ADD COLUMN IF NOT EXISTS CedNroArti SMALLINT, ADD COLUMN IF NOT EXISTS CedNroSeqC SMALLINT, ADD COLUMN IF NOT EXISTS CedNroRepC SMALLINT, ADD COLUMN IF NOT EXISTS ScdNroAgru SMALLINT, ADD COLUMN IF NOT EXISTS ScdNroSeqS SMALLINT, ADD COLUMN IF NOT EXISTS ScdNroRepS SMALLINT, ADD COLUMN IF NOT EXISTS ScdTipEnti VARCHAR(2), ADD COLUMN IF NOT EXISTS ScdCodEnti VARCHAR(380);
ALTER TABLE T0052 ADD COLUMN IF NOT EXISTS LocCod INT, ADD COLUMN IF NOT EXISTS LocNom CHAR(45);
ALTER TABLE T0049 ADD COLUMN IF NOT EXISTS UndCod SMALLINT, ADD COLUMN IF NOT EXISTS DoeNroSequ SMALLINT, ADD COLUMN IF NOT EXISTS TpaCod VARCHAR(3), ADD COLUMN IF NOT EXISTS DoeCodProp VARCHAR(10), ADD COLUMN IF NOT EXISTS ForCod INT, ADD COLUMN IF NOT EXISTS DoeDesMoed VARCHAR(10);
ALTER TABLE Abt019 ADD COLUMN IF NOT EXISTS EpiNroTomb INT, ADD COLUMN IF NOT EXISTS UndCod SMALLINT, ADD COLUMN IF NOT EXISTS EpiIndDevo VARCHAR(1), ADD COLUMN IF NOT EXISTS DocNro INT;
ALTER TABLE T0120 ADD COLUMN IF NOT EXISTS CpeCodEnti VARCHAR(15), ADD COLUMN IF NOT EXISTS CpeNomCamp VARCHAR(20), ADD COLUMN IF NOT EXISTS CpeValCont VARCHAR(4000);
ALTER TABLE T0060 ADD COLUMN IF NOT EXISTS DvoNroVolu INT, ADD COLUMN IF NOT EXISTS DitDatPubl DATETIME, ADD COLUMN IF NOT EXISTS DitAnoEdic VARCHAR(5), ADD COLUMN IF NOT EXISTS DitNroVolu VARCHAR(10), ADD COLUMN IF NOT EXISTS DitNroTomo VARCHAR(10), ADD COLUMN IF NOT EXISTS DitValExte VARCHAR(20), ADD COLUMN IF NOT EXISTS DitNroEdic VARCHAR(12);
ALTER TABLE Emt011 ADD COLUMN IF NOT EXISTS UsbIndSexo CHAR(7), ADD COLUMN IF NOT EXISTS UsbNom CHAR(80), ADD COLUMN IF NOT EXISTS UsbNomSemA VARCHAR(35), ADD COLUMN IF NOT EXISTS UsbDatNasc DATETIME, ADD COLUMN IF NOT EXISTS UsbDatCada DATETIME, ADD COLUMN IF NOT EXISTS UsbDesEnde CHAR(45), ADD COLUMN IF NOT EXISTS UsbNomBair CHAR(25), ADD COLUMN IF NOT EXISTS UsbNomCida CHAR(25), ADD COLUMN IF NOT EXISTS UsbNroCep CHAR(10), ADD COLUMN IF NOT EXISTS UsbDesUF CHAR(2), ADD COLUMN IF NOT EXISTS UsbNroFone CHAR(14), ADD COLUMN IF NOT EXISTS UsbDesLoca CHAR(50), ADD COLUMN IF NOT EXISTS UsbNroFonT CHAR(14), ADD COLUMN IF NOT EXISTS UsbNroRama CHAR(45), ADD COLUMN IF NOT EXISTS UsbIndAtiv VARCHAR(1), ADD COLUMN IF NOT EXISTS UsbDatVali DATETIME, ADD COLUMN IF NOT EXISTS UsbDesObse CHAR(60), ADD COLUMN IF NOT EXISTS TiuCod VARCHAR(15), ADD COLUMN IF NOT EXISTS UsbVerCart INT, ADD COLUMN IF NOT EXISTS UsbNroDigV INT, ADD COLUMN IF NOT EXISTS UsbTurma CHAR(20), ADD COLUMN IF NOT EXISTS UsbDatUltI DATETIME, ADD COLUMN IF NOT EXISTS UsbNomFoto CHAR(80), ADD COLUMN IF NOT EXISTS UsbEndElet CHAR(100), ADD COLUMN IF NOT EXISTS UsbDesSenh CHAR(6), ADD COLUMN IF NOT EXISTS UsbDatSusp DATETIME, ADD COLUMN IF NOT EXISTS UsbDatAtua DATETIME, ADD COLUMN IF NOT EXISTS UsbDatReno DATETIME, ADD COLUMN IF NOT EXISTS UsbNomPais CHAR(25), ADD COLUMN IF NOT EXISTS UsbNroCelu CHAR(18), ADD COLUMN IF NOT EXISTS SetCod INT, ADD COLUMN IF NOT EXISTS UsbPriorid INT, ADD COLUMN IF NOT EXISTS UsbQtdDias INT, ADD COLUMN IF NOT EXISTS UsbNroIden CHAR(12), ADD COLUMN IF NOT EXISTS UsbDscOrga CHAR(10), ADD COLUMN IF NOT EXISTS UsbNroCPF BIGINT, ADD COLUMN IF NOT EXISTS UsbNroPIS CHAR(17), ADD COLUMN IF NOT EXISTS UsbValSenh CHAR(30), ADD COLUMN IF NOT EXISTS LtrNro INT, ADD COLUMN IF NOT EXISTS SltNro INT, ADD COLUMN IF NOT EXISTS UsbDscComp CHAR(80), ADD COLUMN IF NOT EXISTS UsbNomPai CHAR(45), ADD COLUMN IF NOT EXISTS UsbNomMae CHAR(45), ADD COLUMN IF NOT EXISTS UsbNomConj CHAR(45), ADD COLUMN IF NOT EXISTS UsbNroUnid INT, ADD COLUMN IF NOT EXISTS UsbCampo1L CHAR(60);
ALTER TABLE T0090 ADD COLUMN IF NOT EXISTS SltNro SMALLINT, ADD COLUMN IF NOT EXISTS SltNom VARCHAR(50);
ALTER TABLE T0048 ADD COLUMN IF NOT EXISTS UndNomSigl CHAR(20), ADD COLUMN IF NOT EXISTS UndNomComp CHAR(40), ADD COLUMN IF NOT EXISTS UndTipNome CHAR(1), ADD COLUMN IF NOT EXISTS UndCampo1L VARCHAR(80);
ALTER TABLE T0053 ADD COLUMN IF NOT EXISTS GvlTipPraz CHAR(1), ADD COLUMN IF NOT EXISTS GvlQtdMini SMALLINT;
ALTER TABLE T0054 ADD COLUMN IF NOT EXISTS GvlNro INT, ADD COLUMN IF NOT EXISTS UsbCod CHAR(14), ADD COLUMN IF NOT EXISTS MgvIndDevo CHAR(1), ADD COLUMN IF NOT EXISTS MgvDatReti DATE;
ALTER TABLE GST018 ADD COLUMN IF NOT EXISTS G01CodChav CHAR(35), ADD COLUMN IF NOT EXISTS G01DesCont CHAR(250);
ALTER TABLE T0050 ADD COLUMN IF NOT EXISTS UndCod SMALLINT, ADD COLUMN IF NOT EXISTS DoeNroSequ SMALLINT, ADD COLUMN IF NOT EXISTS DvoNroVolu INT, ADD COLUMN IF NOT EXISTS DvoNroTomo INT, ADD COLUMN IF NOT EXISTS CaeCod SMALLINT, ADD COLUMN IF NOT EXISTS SupNroSequ SMALLINT, ADD COLUMN IF NOT EXISTS DvoNroTomb INT, ADD COLUMN IF NOT EXISTS DvoNroPatr VARCHAR(15), ADD COLUMN IF NOT EXISTS DvoValUnit INT, ADD COLUMN IF NOT EXISTS DvoDatEfet DATETIME, ADD COLUMN IF NOT EXISTS LocCod SMALLINT;
ALTER TABLE Abt016 ADD COLUMN IF NOT EXISTS UndCod SMALLINT, ADD COLUMN IF NOT EXISTS DoeNroSequ SMALLINT, ADD COLUMN IF NOT EXISTS DvoNroVolu INT, ADD COLUMN IF NOT EXISTS DvoNroTomo SMALLINT, ADD COLUMN IF NOT EXISTS DvoNroTomb VARCHAR(255);
ALTER TABLE T0001 ADD COLUMN IF NOT EXISTS TidValConf VARCHAR(80), ADD COLUMN IF NOT EXISTS TidIndModo VARCHAR(1), ADD COLUMN IF NOT EXISTS TidTxtEtqL CHAR(5), ADD COLUMN IF NOT EXISTS TidCodDici VARCHAR(3), ADD COLUMN IF NOT EXISTS TidCodArti CHAR(3), ADD COLUMN IF NOT EXISTS TidCampo1L VARCHAR(200);
ALTER TABLE Aqt005 ADD COLUMN IF NOT EXISTS SlbVal DECIMAL(12,2) NULL;
ALTER TABLE CentroDeCusto
  ADD COLUMN IF NOT EXISTS CctNom VARCHAR(100),
  ADD COLUMN IF NOT EXISTS AreCod VARCHAR(8),
  ADD COLUMN IF NOT EXISTS AreDes VARCHAR(30);
ALTER TABLE T0049 ADD COLUMN IF NOT EXISTS DoeValor DECIMAL(15,2) NULL;
ALTER TABLE Aqt004 ADD COLUMN IF NOT EXISTS SctPreBrut DECIMAL(15,2) NULL;
ALTER TABLE Aqt004 ADD COLUMN IF NOT EXISTS SctPctDesc DECIMAL(15,2) NULL;
ALTER TABLE Aqt004 ADD COLUMN IF NOT EXISTS SctValDesc DECIMAL(15,2) NULL;
SELECT 1;
ALTER TABLE cpt005 ADD COLUMN IF NOT EXISTS ParTipForm CHAR(1), ADD COLUMN IF NOT EXISTS ParDesEndE VARCHAR(80),
  ADD COLUMN IF NOT EXISTS ParIndLogi CHAR(1), ADD COLUMN IF NOT EXISTS ParInd3 CHAR(1),
  ADD COLUMN IF NOT EXISTS ParCampo1L VARCHAR(100), ADD COLUMN IF NOT EXISTS ParQtdAces INT NOT NULL DEFAULT 0;
ALTER TABLE T0001 ADD COLUMN IF NOT EXISTS TidDes VARCHAR(50), ADD COLUMN IF NOT EXISTS TidIndRecu CHAR(1);
ALTER TABLE CentroDeCusto
  ADD COLUMN IF NOT EXISTS CctNom VARCHAR(100),
  ADD COLUMN IF NOT EXISTS AreCod VARCHAR(8),
  ADD COLUMN IF NOT EXISTS AreDes VARCHAR(30);

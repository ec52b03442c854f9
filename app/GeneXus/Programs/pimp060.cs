/*
 * Turns one separator-delimited text line into a fixed set of 42 out values. pgsp060 splits the
 * line into a string array and reports how many fields it found. S111 then adjusts short or
 * slightly long counts. Only a count of exactly 41 lets executePrivate copy the array slots into
 * the output fields: strings are trimmed and cut to width, dates go through pgsp069 and numbers
 * are parsed. Any other count leaves the record outputs at their defaults and sets an error flag
 * and message instead. execute keeps one order throughout: store the inputs, call initialize, run
 * executePrivate, then copy the fields to the out parameters.
 */
using System;
using GeneXus.Utils;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
  public class pimp060: GeneXus.Procedure.GXProcedure {
    /// <summary>
    /// Used when the procedure runs as its own program. It builds a fresh context, loads data
    /// stores into it, sets the theme and marks the instance as main, so cleanup will later close
    /// that context's connections.
    /// </summary>
    public pimp060() {
      context = new GeneXus.Application.GxContext();
      DataStoreUtil.LoadDataStores(context);
      IsMain = true;
      context.SetDefaultTheme("MultiAcervo");
    }

    /// <summary>
    /// Used when called from another program. The caller's context is shared and IsMain stays
    /// false, so cleanup leaves the caller's connections open.
    /// </summary>
    public pimp060(GeneXus.Application.IGxContext context)
    {
      this.context = context;
      IsMain = false;
    }

    public void release()
    {
    }

    /// <summary>
    /// Synchronous entry point. Only the first two arguments are inputs. Every other value is reset
    /// below to an empty string, zero or DateTime.MinValue before parsing. A rejected line
    /// therefore returns those defaults for the record fields, apart from the sex field, which
    /// becomes X.
    /// </summary>
    public void execute(string aP0_ValLinha,
                        string aP1_CaracterSeparador,
                        out string aP2_TemErro,
                        out string aP3_MsgErro,
                        out string aP4_TipFuncao,
                        out string aP5_AluCod,
                        out string aP6_AluNom,
                        out DateTime aP7_AluDatNasc,
                        out string aP8_AluSexo,
                        out DateTime aP9_AluDatCada,
                        out string aP10_AluDesEnde,
                        out string aP11_AluDesBair,
                        out string aP12_AluDesCida,
                        out string aP13_AluNroCEP,
                        out string aP14_AluDesUF,
                        out string aP15_AluFonRes,
                        out string aP16_AluLocTrab,
                        out string aP17_AluFonTrab,
                        out string aP18_AluNroRama,
                        out DateTime aP19_AluDatVali,
                        out string aP20_AluObs,
                        out string aP21_TipUsuar,
                        out short aP22_AluVerCart,
                        out short aP23_AluDigVer,
                        out string aP24_AluTurma,
                        out string aP25_AluEndElet,
                        out string aP26_UsbNomPais,
                        out string aP27_UsbNroCelular,
                        out short aP28_UndCod,
                        out string aP29_UsbNroIdentidadeDocumento,
                        out string aP30_UsbDscOrgaoExpedidor,
                        out long aP31_UsbNroCPF,
                        out string aP32_UsbNroPIS,
                        out int aP33_LtrNro,
                        out short aP34_SltNro,
                        out string aP35_SenhaInformadaCripto,
                        out string aP36_CodigoMatriculaCarteirinha,
                        out string aP37_UsbDscComplementoEndereco,
                        out string aP38_UsbNomPai,
                        out string aP39_UsbNomMae,
                        out string aP40_UsbNomConjuge,
                        out string aP41_UsbNomCivil,
                        out string aP42_UsbDscEmailAlternativo,
                        out int aP43_QtdTextos)
    {
      this.AV65ValLinha = aP0_ValLinha;
      this.AV31CaracterSeparador = aP1_CaracterSeparador;
      this.AV54TemErro = "" ;
      this.AV47MsgErro = "" ;
      this.AV55TipFuncao = "" ;
      this.AV8AluCod = "" ;
      this.AV23AluNom = "" ;
      this.AV11AluDatNasc = DateTime.MinValue ;
      this.AV28AluSexo = "" ;
      this.AV10AluDatCada = DateTime.MinValue ;
      this.AV16AluDesEnde = "" ;
      this.AV14AluDesBair = "" ;
      this.AV15AluDesCida = "" ;
      this.AV25AluNroCEP = "" ;
      this.AV17AluDesUF = "" ;
      this.AV20AluFonRes = "" ;
      this.AV22AluLocTrab = "" ;
      this.AV21AluFonTrab = "" ;
      this.AV26AluNroRama = "" ;
      this.AV13AluDatVali = DateTime.MinValue ;
      this.AV27AluObs = "" ;
      this.AV57TipUsuar = "" ;
      this.AV30AluVerCart = 0 ;
      this.AV18AluDigVer = 0 ;
      this.AV29AluTurma = "" ;
      this.AV19AluEndElet = "" ;
      this.AV60UsbNomPais = "" ;
      this.AV61UsbNroCelular = "" ;
      this.AV58UndCod = 0 ;
      this.AV63UsbNroIdentidadeDocumento = "" ;
      this.AV59UsbDscOrgaoExpedidor = "" ;
      this.AV62UsbNroCPF = 0 ;
      this.AV64UsbNroPIS = "" ;
      this.AV45LtrNro = 0 ;
      this.AV53SltNro = 0 ;
      this.AV67SenhaInformadaCripto = "" ;
      this.AV68CodigoMatriculaCarteirinha = "" ;
      this.AV72UsbDscComplementoEndereco = "" ;
      this.AV73UsbNomPai = "" ;
      this.AV75UsbNomMae = "" ;
      this.AV74UsbNomConjuge = "" ;
      this.AV70UsbNomCivil = "" ;
      this.AV71UsbDscEmailAlternativo = "" ;
      this.AV52QtdTextos = 0 ;
      // initialize must run after the inputs are stored and before executePrivate, because it
      // builds the 100-slot array and clears the temporaries that the parse writes into.
      initialize();
      executePrivate();
      // Outputs are copied back only after executePrivate has returned. QtdTextos is the count as
      // adjusted by S111, so a line that arrived with 35 fields reports 41.
      aP2_TemErro=this.AV54TemErro;
      aP3_MsgErro=this.AV47MsgErro;
      aP4_TipFuncao=this.AV55TipFuncao;
      aP5_AluCod=this.AV8AluCod;
      aP6_AluNom=this.AV23AluNom;
      aP7_AluDatNasc=this.AV11AluDatNasc;
      aP8_AluSexo=this.AV28AluSexo;
      aP9_AluDatCada=this.AV10AluDatCada;
      aP10_AluDesEnde=this.AV16AluDesEnde;
      aP11_AluDesBair=this.AV14AluDesBair;
      aP12_AluDesCida=this.AV15AluDesCida;
      aP13_AluNroCEP=this.AV25AluNroCEP;
      aP14_AluDesUF=this.AV17AluDesUF;
      aP15_AluFonRes=this.AV20AluFonRes;
      aP16_AluLocTrab=this.AV22AluLocTrab;
      aP17_AluFonTrab=this.AV21AluFonTrab;
      aP18_AluNroRama=this.AV26AluNroRama;
      aP19_AluDatVali=this.AV13AluDatVali;
      aP20_AluObs=this.AV27AluObs;
      aP21_TipUsuar=this.AV57TipUsuar;
      aP22_AluVerCart=this.AV30AluVerCart;
      aP23_AluDigVer=this.AV18AluDigVer;
      aP24_AluTurma=this.AV29AluTurma;
      aP25_AluEndElet=this.AV19AluEndElet;
      aP26_UsbNomPais=this.AV60UsbNomPais;
      aP27_UsbNroCelular=this.AV61UsbNroCelular;
      aP28_UndCod=this.AV58UndCod;
      aP29_UsbNroIdentidadeDocumento=this.AV63UsbNroIdentidadeDocumento;
      aP30_UsbDscOrgaoExpedidor=this.AV59UsbDscOrgaoExpedidor;
      aP31_UsbNroCPF=this.AV62UsbNroCPF;
      aP32_UsbNroPIS=this.AV64UsbNroPIS;
      aP33_LtrNro=this.AV45LtrNro;
      aP34_SltNro=this.AV53SltNro;
      aP35_SenhaInformadaCripto=this.AV67SenhaInformadaCripto;
      aP36_CodigoMatriculaCarteirinha=this.AV68CodigoMatriculaCarteirinha;
      aP37_UsbDscComplementoEndereco=this.AV72UsbDscComplementoEndereco;
      aP38_UsbNomPai=this.AV73UsbNomPai;
      aP39_UsbNomMae=this.AV75UsbNomMae;
      aP40_UsbNomConjuge=this.AV74UsbNomConjuge;
      aP41_UsbNomCivil=this.AV70UsbNomCivil;
      aP42_UsbDscEmailAlternativo=this.AV71UsbDscEmailAlternativo;
      aP43_QtdTextos=this.AV52QtdTextos;
    }

    /// <summary>
    /// Same call as execute, but it also returns the field count, which equals the value written to
    /// aP43_QtdTextos.
    /// </summary>
    public int executeUdp(string aP0_ValLinha,
                          string aP1_CaracterSeparador,
                          out string aP2_TemErro,
                          out string aP3_MsgErro,
                          out string aP4_TipFuncao,
                          out string aP5_AluCod,
                          out string aP6_AluNom,
                          out DateTime aP7_AluDatNasc,
                          out string aP8_AluSexo,
                          out DateTime aP9_AluDatCada,
                          out string aP10_AluDesEnde,
                          out string aP11_AluDesBair,
                          out string aP12_AluDesCida,
                          out string aP13_AluNroCEP,
                          out string aP14_AluDesUF,
                          out string aP15_AluFonRes,
                          out string aP16_AluLocTrab,
                          out string aP17_AluFonTrab,
                          out string aP18_AluNroRama,
                          out DateTime aP19_AluDatVali,
                          out string aP20_AluObs,
                          out string aP21_TipUsuar,
                          out short aP22_AluVerCart,
                          out short aP23_AluDigVer,
                          out string aP24_AluTurma,
                          out string aP25_AluEndElet,
                          out string aP26_UsbNomPais,
                          out string aP27_UsbNroCelular,
                          out short aP28_UndCod,
                          out string aP29_UsbNroIdentidadeDocumento,
                          out string aP30_UsbDscOrgaoExpedidor,
                          out long aP31_UsbNroCPF,
                          out string aP32_UsbNroPIS,
                          out int aP33_LtrNro,
                          out short aP34_SltNro,
                          out string aP35_SenhaInformadaCripto,
                          out string aP36_CodigoMatriculaCarteirinha,
                          out string aP37_UsbDscComplementoEndereco,
                          out string aP38_UsbNomPai,
                          out string aP39_UsbNomMae,
                          out string aP40_UsbNomConjuge,
                          out string aP41_UsbNomCivil,
                          out string aP42_UsbDscEmailAlternativo)
    {
      execute(aP0_ValLinha, aP1_CaracterSeparador, out aP2_TemErro, out aP3_MsgErro, out aP4_TipFuncao, out aP5_AluCod, out aP6_AluNom, out aP7_AluDatNasc, out aP8_AluSexo, out aP9_AluDatCada, out aP10_AluDesEnde, out aP11_AluDesBair, out aP12_AluDesCida, out aP13_AluNroCEP, out aP14_AluDesUF, out aP15_AluFonRes, out aP16_AluLocTrab, out aP17_AluFonTrab, out aP18_AluNroRama, out aP19_AluDatVali, out aP20_AluObs, out aP21_TipUsuar, out aP22_AluVerCart, out aP23_AluDigVer, out aP24_AluTurma, out aP25_AluEndElet, out aP26_UsbNomPais, out aP27_UsbNroCelular, out aP28_UndCod, out aP29_UsbNroIdentidadeDocumento, out aP30_UsbDscOrgaoExpedidor, out aP31_UsbNroCPF, out aP32_UsbNroPIS, out aP33_LtrNro, out aP34_SltNro, out aP35_SenhaInformadaCripto, out aP36_CodigoMatriculaCarteirinha, out aP37_UsbDscComplementoEndereco, out aP38_UsbNomPai, out aP39_UsbNomMae, out aP40_UsbNomConjuge, out aP41_UsbNomCivil, out aP42_UsbDscEmailAlternativo, out aP43_QtdTextos);
      return AV52QtdTextos ;
    }

    /// <summary>
    /// Asynchronous variant: the parse runs on a thread-pool thread in a separate instance, not in
    /// this one.
    /// </summary>
    public void executeSubmit( string aP0_ValLinha ,
                               string aP1_CaracterSeparador ,
                               out string aP2_TemErro ,
                               out string aP3_MsgErro ,
                               out string aP4_TipFuncao ,
                               out string aP5_AluCod ,
                               out string aP6_AluNom ,
                               out DateTime aP7_AluDatNasc ,
                               out string aP8_AluSexo ,
                               out DateTime aP9_AluDatCada ,
                               out string aP10_AluDesEnde ,
                               out string aP11_AluDesBair ,
                               out string aP12_AluDesCida ,
                               out string aP13_AluNroCEP ,
                               out string aP14_AluDesUF ,
                               out string aP15_AluFonRes ,
                               out string aP16_AluLocTrab ,
                               out string aP17_AluFonTrab ,
                               out string aP18_AluNroRama ,
                               out DateTime aP19_AluDatVali ,
                               out string aP20_AluObs ,
                               out string aP21_TipUsuar ,
                               out short aP22_AluVerCart ,
                               out short aP23_AluDigVer ,
                               out string aP24_AluTurma ,
                               out string aP25_AluEndElet ,
                               out string aP26_UsbNomPais ,
                               out string aP27_UsbNroCelular ,
                               out short aP28_UndCod ,
                               out string aP29_UsbNroIdentidadeDocumento ,
                               out string aP30_UsbDscOrgaoExpedidor ,
                               out long aP31_UsbNroCPF ,
                               out string aP32_UsbNroPIS ,
                               out int aP33_LtrNro ,
                               out short aP34_SltNro ,
                               out string aP35_SenhaInformadaCripto ,
                               out string aP36_CodigoMatriculaCarteirinha ,
                               out string aP37_UsbDscComplementoEndereco ,
                               out string aP38_UsbNomPai ,
                               out string aP39_UsbNomMae ,
                               out string aP40_UsbNomConjuge ,
                               out string aP41_UsbNomCivil ,
                               out string aP42_UsbDscEmailAlternativo ,
                               out int aP43_QtdTextos )
    {
      pimp060 executePrivateObject;
      // The new instance is built with the parameterless constructor, so it gets its own context
      // and IsMain is true. Its cleanup closes that context's connections, not the caller's.
      executePrivateObject = new pimp060();
      executePrivateObject.AV65ValLinha = aP0_ValLinha;
      executePrivateObject.AV31CaracterSeparador = aP1_CaracterSeparador;
      executePrivateObject.AV54TemErro = "" ;
      executePrivateObject.AV47MsgErro = "" ;
      executePrivateObject.AV55TipFuncao = "" ;
      executePrivateObject.AV8AluCod = "" ;
      executePrivateObject.AV23AluNom = "" ;
      executePrivateObject.AV11AluDatNasc = DateTime.MinValue ;
      executePrivateObject.AV28AluSexo = "" ;
      executePrivateObject.AV10AluDatCada = DateTime.MinValue ;
      executePrivateObject.AV16AluDesEnde = "" ;
      executePrivateObject.AV14AluDesBair = "" ;
      executePrivateObject.AV15AluDesCida = "" ;
      executePrivateObject.AV25AluNroCEP = "" ;
      executePrivateObject.AV17AluDesUF = "" ;
      executePrivateObject.AV20AluFonRes = "" ;
      executePrivateObject.AV22AluLocTrab = "" ;
      executePrivateObject.AV21AluFonTrab = "" ;
      executePrivateObject.AV26AluNroRama = "" ;
      executePrivateObject.AV13AluDatVali = DateTime.MinValue ;
      executePrivateObject.AV27AluObs = "" ;
      executePrivateObject.AV57TipUsuar = "" ;
      executePrivateObject.AV30AluVerCart = 0 ;
      executePrivateObject.AV18AluDigVer = 0 ;
      executePrivateObject.AV29AluTurma = "" ;
      executePrivateObject.AV19AluEndElet = "" ;
      executePrivateObject.AV60UsbNomPais = "" ;
      executePrivateObject.AV61UsbNroCelular = "" ;
      executePrivateObject.AV58UndCod = 0 ;
      executePrivateObject.AV63UsbNroIdentidadeDocumento = "" ;
      executePrivateObject.AV59UsbDscOrgaoExpedidor = "" ;
      executePrivateObject.AV62UsbNroCPF = 0 ;
      executePrivateObject.AV64UsbNroPIS = "" ;
      executePrivateObject.AV45LtrNro = 0 ;
      executePrivateObject.AV53SltNro = 0 ;
      executePrivateObject.AV67SenhaInformadaCripto = "" ;
      executePrivateObject.AV68CodigoMatriculaCarteirinha = "" ;
      executePrivateObject.AV72UsbDscComplementoEndereco = "" ;
      executePrivateObject.AV73UsbNomPai = "" ;
      executePrivateObject.AV75UsbNomMae = "" ;
      executePrivateObject.AV74UsbNomConjuge = "" ;
      executePrivateObject.AV70UsbNomCivil = "" ;
      executePrivateObject.AV71UsbDscEmailAlternativo = "" ;
      executePrivateObject.AV52QtdTextos = 0 ;
      // The new instance's context takes its initial configuration from this instance's context
      // before initialize clears the worker's state.
      executePrivateObject.context.SetSubmitInitialConfig(context);
      executePrivateObject.initialize();
      // executePrivateCatch is queued with the new instance as its state, so executePrivate runs
      // on that object rather than on this one. The callback is wrapped by PropagateCulture before
      // queuing.
      System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture((System.Threading.WaitCallback)executePrivateCatch), executePrivateObject);
      // These out values come from this instance's fields, not from the queued instance. They hold
      // whatever this object last contained, not the result of the background parse, which may not
      // have started yet.
      aP2_TemErro=this.AV54TemErro;
      aP3_MsgErro=this.AV47MsgErro;
      aP4_TipFuncao=this.AV55TipFuncao;
      aP5_AluCod=this.AV8AluCod;
      aP6_AluNom=this.AV23AluNom;
      aP7_AluDatNasc=this.AV11AluDatNasc;
      aP8_AluSexo=this.AV28AluSexo;
      aP9_AluDatCada=this.AV10AluDatCada;
      aP10_AluDesEnde=this.AV16AluDesEnde;
      aP11_AluDesBair=this.AV14AluDesBair;
      aP12_AluDesCida=this.AV15AluDesCida;
      aP13_AluNroCEP=this.AV25AluNroCEP;
      aP14_AluDesUF=this.AV17AluDesUF;
      aP15_AluFonRes=this.AV20AluFonRes;
      aP16_AluLocTrab=this.AV22AluLocTrab;
      aP17_AluFonTrab=this.AV21AluFonTrab;
      aP18_AluNroRama=this.AV26AluNroRama;
      aP19_AluDatVali=this.AV13AluDatVali;
      aP20_AluObs=this.AV27AluObs;
      aP21_TipUsuar=this.AV57TipUsuar;
      aP22_AluVerCart=this.AV30AluVerCart;
      aP23_AluDigVer=this.AV18AluDigVer;
      aP24_AluTurma=this.AV29AluTurma;
      aP25_AluEndElet=this.AV19AluEndElet;
      aP26_UsbNomPais=this.AV60UsbNomPais;
      aP27_UsbNroCelular=this.AV61UsbNroCelular;
      aP28_UndCod=this.AV58UndCod;
      aP29_UsbNroIdentidadeDocumento=this.AV63UsbNroIdentidadeDocumento;
      aP30_UsbDscOrgaoExpedidor=this.AV59UsbDscOrgaoExpedidor;
      aP31_UsbNroCPF=this.AV62UsbNroCPF;
      aP32_UsbNroPIS=this.AV64UsbNroPIS;
      aP33_LtrNro=this.AV45LtrNro;
      aP34_SltNro=this.AV53SltNro;
      aP35_SenhaInformadaCripto=this.AV67SenhaInformadaCripto;
      aP36_CodigoMatriculaCarteirinha=this.AV68CodigoMatriculaCarteirinha;
      aP37_UsbDscComplementoEndereco=this.AV72UsbDscComplementoEndereco;
      aP38_UsbNomPai=this.AV73UsbNomPai;
      aP39_UsbNomMae=this.AV75UsbNomMae;
      aP40_UsbNomConjuge=this.AV74UsbNomConjuge;
      aP41_UsbNomCivil=this.AV70UsbNomCivil;
      aP42_UsbDscEmailAlternativo=this.AV71UsbDscEmailAlternativo;
      aP43_QtdTextos=this.AV52QtdTextos;
    }

    /// <summary>
    /// Entry point for the thread-pool worker. The exception is written to the event log and
    /// not rethrown, since an exception left unhandled on a pool thread would end the whole
    /// process.
    /// </summary>
    private void executePrivateCatch(object stateInfo)
    {
      try
      {
        ((pimp060)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
        GXUtil.SaveToEventLog("Design", e);
      }
    }

    /// <summary>
    /// Parse sequence: split the line, adjust the count, then either map the fields or record an
    /// error. cleanup runs at the end on both paths.
    /// </summary>
    private void executePrivate()
    {
      // Set before the split, but pgsp060 then assigns the flag through its own out parameter, so
      // the value seen afterwards is the one pgsp060 produced.
      AV54TemErro = "N";
      // pgsp060 receives the line and separator and returns the field texts, the field count, the
      // error flag and a message in Gx_msg. That message stays internal; MsgErro is built below,
      // and only on a count mismatch.
      new GeneXus.Programs.pgsp060(context ).execute(  AV65ValLinha,  AV31CaracterSeparador, out  AV66VetTextos, out  AV52QtdTextos, out  AV54TemErro, out  Gx_msg) ;
      // S111 must run before the count check, so that records with trailing fields missing are
      // padded to 41 rather than rejected.
      S111 ();
      if ( returnInSub )
      {
         cleanup();
         if (true) return;
      }
      // Only exactly 41 fields, after S111's adjustment, are accepted. Counts of 31 or less, 43 or
      // more, or 42 with a non-blank last field all end up here.
      if ( AV52QtdTextos != 41 )
      {
         AV54TemErro = "S";
         // The message names the line by the first six characters of field 0, trimmed. Example:
         // field 0 "000123" with a count of 30 gives "Linha 000123. Registro contém 30 campos.
         // Deveriam ser 41."
         AV47MsgErro = "Linha " + StringUtil.Trim( StringUtil.Substring( AV66VetTextos[0], 1, 6)) + ". Registro contém " + StringUtil.Trim( StringUtil.Str( (decimal)(AV52QtdTextos), 5, 0)) + " campos. Deveriam ser 41." ;
      }
      else
      {
         // Field 0 is not mapped to any output; mapping starts at field 1. This first field is
         // only trimmed and has no length limit.
         AV55TipFuncao = StringUtil.Trim( AV66VetTextos[1]);
         // Each string field is trimmed first and then cut to its column width, so surrounding
         // spaces don't use up the width. Here a 20-character code keeps its first 14 characters.
         AV8AluCod = StringUtil.Substring( StringUtil.Trim( AV66VetTextos[2]), 1, 14);
         AV23AluNom = StringUtil.Substring( StringUtil.Trim( AV66VetTextos[3]), 1, 50);
         AV33DatNasChar = StringUtil.Trim( AV66VetTextos[4]);
         // Date texts go through pgsp069, with GXt_date1 as a shared temporary for its out
         // parameter. The same three-step sequence repeats below for the registration and validity
         // dates.
         GXt_date1 = AV11AluDatNasc;
         new GeneXus.Programs.pgsp069(context ).execute(  AV33DatNasChar, out  GXt_date1) ;
         AV11AluDatNasc = GXt_date1;
         // Only the first character of the sex field is kept. An empty value is replaced after the
         // branch.
         AV28AluSexo = StringUtil.Substring( StringUtil.Trim( AV66VetTextos[5]), 1, 1);
         AV32DatCadChar = StringUtil.Trim( AV66VetTextos[6]);
         GXt_date1 = AV10AluDatCada;
         new GeneXus.Programs.pgsp069(context ).execute(  AV32DatCadChar, out  GXt_date1) ;
         AV10AluDatCada = GXt_date1;
         AV16AluDesEnde = StringUtil.Substring( StringUtil.Trim( AV66VetTextos[7]), 1, 45);
         AV14AluDesBair = StringUtil.Substring( StringUtil.Trim( AV66VetTextos[8]), 1, 25);
         AV15AluDesCida = StringUtil.Substring( StringUtil.Trim( AV66VetTextos[9]), 1, 25);
         AV25AluNroCEP = StringUtil.Substring( StringUtil.Trim( AV66VetTextos[10]), 1, 10);
         AV17AluDesUF = StringUtil.Substring( StringUtil.Trim( AV66VetTextos[11]), 1, 2);
         AV20AluFonRes = StringUtil.Substring( StringUtil.Trim( AV66VetTextos[12]), 1, 14);
         AV22AluLocTrab = StringUtil.Substring( StringUtil.Trim( AV66VetTextos[13]), 1, 50);
         AV21AluFonTrab = StringUtil.Substring( StringUtil.Trim( AV66VetTextos[14]), 1, 14);
         AV26AluNroRama = StringUtil.Substring( StringUtil.Trim( AV66VetTextos[15]), 1, 4);
         AV35DatValidChar = StringUtil.Trim( AV66VetTextos[16]);
         GXt_date1 = AV13AluDatVali;
         new GeneXus.Programs.pgsp069(context ).execute(  AV35DatValidChar, out  GXt_date1) ;
         AV13AluDatVali = GXt_date1;
         AV27AluObs = StringUtil.Substring( StringUtil.Trim( AV66VetTextos[17]), 1, 60);
         AV57TipUsuar = StringUtil.Substring( StringUtil.Trim( AV66VetTextos[18]), 1, 3);
         // Numeric fields are parsed with NumberUtil.Val, passing "." as the separator argument,
         // then cast to the output's integer type.
         AV30AluVerCart = (short)(NumberUtil.Val( StringUtil.Trim( AV66VetTextos[19]), "."));
         AV18AluDigVer = (short)(NumberUtil.Val( StringUtil.Trim( AV66VetTextos[20]), "."));
         AV29AluTurma = StringUtil.Substring( StringUtil.Trim( AV66VetTextos[21]), 1, 20);
         // Field 22 is not read. The e-mail address comes from field 23, and from here each output
         // takes the next index up to 40.
         AV19AluEndElet = StringUtil.Substring( StringUtil.Trim( AV66VetTextos[23]), 1, 100);
         AV60UsbNomPais = StringUtil.Substring( StringUtil.Trim( AV66VetTextos[24]), 1, 25);
         AV61UsbNroCelular = StringUtil.Substring( StringUtil.Trim( AV66VetTextos[25]), 1, 18);
         AV58UndCod = (short)(NumberUtil.Val( StringUtil.Trim( AV66VetTextos[26]), "."));
         // A unit code that parses to zero, for example from the text "0", is replaced by 1, so
         // this output is never 0 on an accepted line.
         if ( 0 == AV58UndCod )
         {
            AV58UndCod = 1;
         }
         AV63UsbNroIdentidadeDocumento = StringUtil.Substring( StringUtil.Trim( AV66VetTextos[27]), 1, 12);
         AV59UsbDscOrgaoExpedidor = StringUtil.Substring( StringUtil.Trim( AV66VetTextos[28]), 1, 10);
         // Parsed into a long rather than an int, which leaves room for values above
         // 2,147,483,647.
         AV62UsbNroCPF = (long)(NumberUtil.Val( StringUtil.Trim( AV66VetTextos[29]), "."));
         AV64UsbNroPIS = StringUtil.Substring( StringUtil.Trim( AV66VetTextos[30]), 1, 17);
         AV45LtrNro = (int)(NumberUtil.Val( StringUtil.Trim( AV66VetTextos[31]), "."));
         AV53SltNro = (short)(NumberUtil.Val( StringUtil.Trim( AV66VetTextos[32]), "."));
         // The remaining string fields follow the same trim-then-cut rule with their own widths,
         // for example 50 for field 33 and 20 for fields 34 and 35.
         AV67SenhaInformadaCripto = StringUtil.Substring( StringUtil.Trim( AV66VetTextos[33]), 1, 50);
         AV68CodigoMatriculaCarteirinha = StringUtil.Substring( StringUtil.Trim( AV66VetTextos[34]), 1, 20);
         AV72UsbDscComplementoEndereco = StringUtil.Substring( StringUtil.Trim( AV66VetTextos[35]), 1, 20);
         AV73UsbNomPai = StringUtil.Substring( StringUtil.Trim( AV66VetTextos[36]), 1, 45);
         AV75UsbNomMae = StringUtil.Substring( StringUtil.Trim( AV66VetTextos[37]), 1, 45);
         AV74UsbNomConjuge = StringUtil.Substring( StringUtil.Trim( AV66VetTextos[38]), 1, 45);
         AV70UsbNomCivil = StringUtil.Substring( StringUtil.Trim( AV66VetTextos[39]), 1, 60);
         // Field 40 is the last one read, which is why the accepted count is 41 (indices 0 to 40).
         AV71UsbDscEmailAlternativo = StringUtil.Substring( StringUtil.Trim( AV66VetTextos[40]), 1, 100);
      }
      // Runs after both branches, so a rejected line also returns "X" here. Because of RTrim, a
      // value made only of spaces is treated as empty too.
      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV28AluSexo)) )
      {
         AV28AluSexo = "X";
      }
      // cleanup closes connections only for a main instance and then calls exitApplication.
      cleanup();
    }

    /// <summary>
    /// Adjusts the field count left by pgsp060. The checks are chained, not exclusive: each one
    /// that matches blanks the next slot and raises the count, which triggers the following check.
    /// Example: count 35 blanks slots 35 to 40 and ends at 41, while count 31 matches none and
    /// stays 31.
    /// </summary>
    protected void S111( )
    {
      if ( AV52QtdTextos == 32 )
      {
         AV66VetTextos[32] = "";
         AV52QtdTextos = 33;
      }
      if ( AV52QtdTextos == 33 )
      {
         AV66VetTextos[33] = "";
         AV52QtdTextos = 34;
      }
      if ( AV52QtdTextos == 34 )
      {
         AV66VetTextos[34] = "";
         AV52QtdTextos = 35;
      }
      if ( AV52QtdTextos == 35 )
      {
         AV66VetTextos[35] = "";
         AV52QtdTextos = 36;
      }
      if ( AV52QtdTextos == 36 )
      {
         AV66VetTextos[36] = "";
         AV52QtdTextos = 37;
      }
      if ( AV52QtdTextos == 37 )
      {
         AV66VetTextos[37] = "";
         AV52QtdTextos = 38;
      }
      if ( AV52QtdTextos == 38 )
      {
         AV66VetTextos[38] = "";
         AV52QtdTextos = 39;
      }
      if ( AV52QtdTextos == 39 )
      {
         AV66VetTextos[39] = "";
         AV52QtdTextos = 40;
      }
      if ( AV52QtdTextos == 40 )
      {
         AV66VetTextos[40] = "";
         AV52QtdTextos = 41;
      }
      // A 42nd field that is empty or only spaces is dropped by lowering the count to 41. Slot 41
      // itself is left as it is.
      if ( ( AV52QtdTextos == 42 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV66VetTextos[41])) )
      {
         AV52QtdTextos = 41;
      }
    }

    /// <summary>
    /// Also called at the end of executePrivate, so every run of the parse ends here.
    /// </summary>
    public override void cleanup( )
    {
      CloseOpenCursors();
      // Only an instance built by the parameterless constructor owns its context; one that shares
      // a caller's context must not close it.
      if ( IsMain )
      {
         context.CloseConnections();
      }
      exitApplication();
    }

    protected void CloseOpenCursors()
    {
    }

    /// <summary>
    /// Called before every parse to give the instance a clean starting state.
    /// </summary>
    public override void initialize( )
    {
      // GX_I counts from 1 to 100 and writes slot GX_I-1, so every slot from 0 to 99 starts as an
      // empty string.
      AV66VetTextos = new string [100] ;
      GX_I = 1;
      while ( GX_I <= 100 )
      {
         AV66VetTextos[GX_I-1] = "";
         GX_I = (int)(GX_I+1);
      }
      Gx_msg = "";
      AV33DatNasChar = "";
      AV32DatCadChar = "";
      AV35DatValidChar = "";
      GXt_date1 = DateTime.MinValue;
      // Resets the context's error code before the parse begins.
      context.Gx_err = 0;
    }

    private short AV30AluVerCart ;
    private short AV18AluDigVer ;
    private short AV58UndCod ;
    private short AV53SltNro ;
    /// <summary>
    /// Field count from pgsp060, possibly changed by S111. It is also returned through
    /// aP43_QtdTextos and as executeUdp's result.
    /// </summary>
    private int AV52QtdTextos ;
    private int AV45LtrNro ;
    private int GX_I ;
    private long AV62UsbNroCPF ;
    private string AV65ValLinha ;
    private string AV31CaracterSeparador ;
    private string AV54TemErro ;
    /// <summary>
    /// Holds the field texts from the split. Index 0 only feeds the error message, and indices 1 to
    /// 40 feed the outputs.
    /// </summary>
    private string[] AV66VetTextos ;
    private string Gx_msg ;
    private string AV47MsgErro ;
    private string AV55TipFuncao ;
    private string AV8AluCod ;
    private string AV23AluNom ;
    private string AV33DatNasChar ;
    private string AV28AluSexo ;
    private string AV32DatCadChar ;
    private string AV16AluDesEnde ;
    private string AV14AluDesBair ;
    private string AV15AluDesCida ;
    private string AV25AluNroCEP ;
    private string AV17AluDesUF ;
    private string AV20AluFonRes ;
    private string AV22AluLocTrab ;
    private string AV21AluFonTrab ;
    private string AV26AluNroRama ;
    private string AV35DatValidChar ;
    private string AV27AluObs ;
    private string AV57TipUsuar ;
    private string AV29AluTurma ;
    private string AV19AluEndElet ;
    private string AV60UsbNomPais ;
    private string AV61UsbNroCelular ;
    private string AV63UsbNroIdentidadeDocumento ;
    private string AV59UsbDscOrgaoExpedidor ;
    private string AV64UsbNroPIS ;
    private string AV67SenhaInformadaCripto ;
    private string AV68CodigoMatriculaCarteirinha ;
    private string AV72UsbDscComplementoEndereco ;
    private string AV73UsbNomPai ;
    private string AV75UsbNomMae ;
    private string AV74UsbNomConjuge ;
    private string AV70UsbNomCivil ;
    private string AV71UsbDscEmailAlternativo ;
    private DateTime AV11AluDatNasc ;
    private DateTime AV10AluDatCada ;
    private DateTime AV13AluDatVali ;
    /// <summary>
    /// Shared temporary for every pgsp069 date conversion.
    /// </summary>
    private DateTime GXt_date1 ;
    private bool returnInSub ;
    private string aP2_TemErro ;
    private string aP3_MsgErro ;
    private string aP4_TipFuncao ;
    private string aP5_AluCod ;
    private string aP6_AluNom ;
    private DateTime aP7_AluDatNasc ;
    private string aP8_AluSexo ;
    private DateTime aP9_AluDatCada ;
    private string aP10_AluDesEnde ;
    private string aP11_AluDesBair ;
    private string aP12_AluDesCida ;
    private string aP13_AluNroCEP ;
    private string aP14_AluDesUF ;
    private string aP15_AluFonRes ;
    private string aP16_AluLocTrab ;
    private string aP17_AluFonTrab ;
    private string aP18_AluNroRama ;
    private DateTime aP19_AluDatVali ;
    private string aP20_AluObs ;
    private string aP21_TipUsuar ;
    private short aP22_AluVerCart ;
    private short aP23_AluDigVer ;
    private string aP24_AluTurma ;
    private string aP25_AluEndElet ;
    private string aP26_UsbNomPais ;
    private string aP27_UsbNroCelular ;
    private short aP28_UndCod ;
    private string aP29_UsbNroIdentidadeDocumento ;
    private string aP30_UsbDscOrgaoExpedidor ;
    private long aP31_UsbNroCPF ;
    private string aP32_UsbNroPIS ;
    private int aP33_LtrNro ;
    private short aP34_SltNro ;
    private string aP35_SenhaInformadaCripto ;
    private string aP36_CodigoMatriculaCarteirinha ;
    private string aP37_UsbDscComplementoEndereco ;
    private string aP38_UsbNomPai ;
    private string aP39_UsbNomMae ;
    private string aP40_UsbNomConjuge ;
    private string aP41_UsbNomCivil ;
    private string aP42_UsbDscEmailAlternativo ;
    private int aP43_QtdTextos ;
  }

}

/*
 * Parses one delimited text line into the fields of a person record and returns each field as an
 * out parameter, together with an error flag, an error message and the token count. execute resets
 * every output, calls initialize to allocate and blank a 100-slot token array, and then runs
 * executePrivate. executePrivate passes the line and separator to pgsp060, which fills that array
 * and the count. S111 then pads or trims the count toward 41, and the main step either reports a
 * count error or trims, cuts and converts each slot by its position. executeUdp wraps execute and
 * also returns the count. executeSubmit runs the same parse on a thread-pool thread against a
 * separate instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// All state for a call lives in instance fields that execute, executePrivate and S111 share:
   /// inputs, token array, count and outputs. executeSubmit therefore builds a fresh instance for
   /// its background run instead of reusing this one.
   /// </summary>
   public class pimp060 : GXProcedure
   {
      /// <summary>
      /// Used when this procedure is the top-level program. It creates its own context, loads the
      /// data stores into it, and sets IsMain so that cleanup closes the connections this context
      /// opened.
      /// </summary>
      public pimp060( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         // The theme is set only on this path; the constructor that takes a context leaves the
         // caller's theme as it is.
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when another program calls this one. The caller's context and its connections are
      /// shared, and IsMain false stops cleanup from closing connections the caller still needs.
      /// </summary>
      public pimp060( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. Every output is reset before parsing, so a line that fails the
      /// count check returns empty strings, zeros and DateTime.MinValue for the record fields. The
      /// sex code is the exception: executePrivate sets it to X on both the error path and the
      /// success path.
      /// </summary>
      public void execute( string aP0_ValLinha ,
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
         this.AV65ValLinha = aP0_ValLinha;
         this.AV31CaracterSeparador = aP1_CaracterSeparador;
         // These resets run before initialize and executePrivate, so a reused instance never hands
         // back values left over from an earlier line.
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
         // initialize must run before executePrivate because it allocates the token array that
         // pgsp060 fills and S111 writes into; without it, those writes would hit a null array.
         initialize();
         executePrivate();
         // Outputs are copied from the fields only after executePrivate has returned, so callers
         // see the final values, including the X default and the unit code default of 1.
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
      /// Same as execute, but the token count is also the return value. A well-formed line gives
      /// 41; a line that still has, say, 30 tokens after S111 gives 30 with the error flag S.
      /// </summary>
      public int executeUdp( string aP0_ValLinha ,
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
                             out string aP42_UsbDscEmailAlternativo )
      {
         execute(aP0_ValLinha, aP1_CaracterSeparador, out aP2_TemErro, out aP3_MsgErro, out aP4_TipFuncao, out aP5_AluCod, out aP6_AluNom, out aP7_AluDatNasc, out aP8_AluSexo, out aP9_AluDatCada, out aP10_AluDesEnde, out aP11_AluDesBair, out aP12_AluDesCida, out aP13_AluNroCEP, out aP14_AluDesUF, out aP15_AluFonRes, out aP16_AluLocTrab, out aP17_AluFonTrab, out aP18_AluNroRama, out aP19_AluDatVali, out aP20_AluObs, out aP21_TipUsuar, out aP22_AluVerCart, out aP23_AluDigVer, out aP24_AluTurma, out aP25_AluEndElet, out aP26_UsbNomPais, out aP27_UsbNroCelular, out aP28_UndCod, out aP29_UsbNroIdentidadeDocumento, out aP30_UsbDscOrgaoExpedidor, out aP31_UsbNroCPF, out aP32_UsbNroPIS, out aP33_LtrNro, out aP34_SltNro, out aP35_SenhaInformadaCripto, out aP36_CodigoMatriculaCarteirinha, out aP37_UsbDscComplementoEndereco, out aP38_UsbNomPai, out aP39_UsbNomMae, out aP40_UsbNomConjuge, out aP41_UsbNomCivil, out aP42_UsbDscEmailAlternativo, out aP43_QtdTextos);
         return AV52QtdTextos ;
      }

      /// <summary>
      /// Asynchronous variant. A new instance receives the inputs and reset outputs, takes the
      /// caller's submit configuration and is queued. The method returns without waiting for that
      /// parse to finish.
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
         pimp060 objpimp060;
         objpimp060 = new pimp060();
         objpimp060.AV65ValLinha = aP0_ValLinha;
         objpimp060.AV31CaracterSeparador = aP1_CaracterSeparador;
         objpimp060.AV54TemErro = "" ;
         objpimp060.AV47MsgErro = "" ;
         objpimp060.AV55TipFuncao = "" ;
         objpimp060.AV8AluCod = "" ;
         objpimp060.AV23AluNom = "" ;
         objpimp060.AV11AluDatNasc = DateTime.MinValue ;
         objpimp060.AV28AluSexo = "" ;
         objpimp060.AV10AluDatCada = DateTime.MinValue ;
         objpimp060.AV16AluDesEnde = "" ;
         objpimp060.AV14AluDesBair = "" ;
         objpimp060.AV15AluDesCida = "" ;
         objpimp060.AV25AluNroCEP = "" ;
         objpimp060.AV17AluDesUF = "" ;
         objpimp060.AV20AluFonRes = "" ;
         objpimp060.AV22AluLocTrab = "" ;
         objpimp060.AV21AluFonTrab = "" ;
         objpimp060.AV26AluNroRama = "" ;
         objpimp060.AV13AluDatVali = DateTime.MinValue ;
         objpimp060.AV27AluObs = "" ;
         objpimp060.AV57TipUsuar = "" ;
         objpimp060.AV30AluVerCart = 0 ;
         objpimp060.AV18AluDigVer = 0 ;
         objpimp060.AV29AluTurma = "" ;
         objpimp060.AV19AluEndElet = "" ;
         objpimp060.AV60UsbNomPais = "" ;
         objpimp060.AV61UsbNroCelular = "" ;
         objpimp060.AV58UndCod = 0 ;
         objpimp060.AV63UsbNroIdentidadeDocumento = "" ;
         objpimp060.AV59UsbDscOrgaoExpedidor = "" ;
         objpimp060.AV62UsbNroCPF = 0 ;
         objpimp060.AV64UsbNroPIS = "" ;
         objpimp060.AV45LtrNro = 0 ;
         objpimp060.AV53SltNro = 0 ;
         objpimp060.AV67SenhaInformadaCripto = "" ;
         objpimp060.AV68CodigoMatriculaCarteirinha = "" ;
         objpimp060.AV72UsbDscComplementoEndereco = "" ;
         objpimp060.AV73UsbNomPai = "" ;
         objpimp060.AV75UsbNomMae = "" ;
         objpimp060.AV74UsbNomConjuge = "" ;
         objpimp060.AV70UsbNomCivil = "" ;
         objpimp060.AV71UsbDscEmailAlternativo = "" ;
         objpimp060.AV52QtdTextos = 0 ;
         // Copies the submit settings from this instance's context into the new instance's own
         // context. This happens before initialize allocates the new instance's token array.
         objpimp060.context.SetSubmitInitialConfig(context);
         objpimp060.initialize();
         // PropagateCulture wraps the callback so the worker thread runs with the caller's culture
         // settings. The queued object, not this instance, is passed as the state argument, and
         // executePrivateCatch casts it back.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpimp060);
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
      /// Runs on the pool thread. The exception is written to the event log and not rethrown, since
      /// an exception left unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         // The cast runs the parse on the instance passed in as state, whose fields were filled by
         // executeSubmit.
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
      /// Core parse. It has four steps in a fixed order: split call, count adjustment in S111,
      /// count check, then per-slot extraction. Slot 0 of the token array is read only for the
      /// error message; record fields start at slot 1.
      /// </summary>
      private void executePrivate( )
      {
         // N is the flag's starting value, but the out argument of the following call replaces it.
         // After that call, only the count check below changes the flag, setting it to S.
         AV54TemErro = "N";
         // pgsp060 receives the raw line and separator and writes the token array, the token
         // count, the error flag and a message text into Gx_msg. The count it returns is what S111
         // and the check below work on.
         new pgsp060(context ).execute(  AV65ValLinha,  AV31CaracterSeparador, out  AV66VetTextos, out  AV52QtdTextos, out  AV54TemErro, out  Gx_msg) ;
         /* Execute user subroutine: S111 */
         S111 ();
         // When returnInSub is set after S111, cleanup runs and the method stops before any record
         // field is filled.
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         // After S111 the count must be exactly 41. Counts of 32 to 40, and 42 with a blank last
         // slot, have already been turned into 41. Any other count, such as 30 or 45, takes the
         // error branch and leaves all record fields at their reset values.
         if ( AV52QtdTextos != 41 )
         {
            AV54TemErro = "S";
            // Builds the message from the first six characters of slot 0, trimmed, and the count
            // formatted to five places and trimmed. For example, slot 0 starting with 000123 and a
            // count of 30 gives "Linha 000123. Registro contém 30 campos. Deveriam ser 41."
            AV47MsgErro = "Linha "+StringUtil.Trim( StringUtil.Substring( AV66VetTextos[0], 1, 6))+". Registro contém "+StringUtil.Trim( StringUtil.Str( AV52QtdTextos, 5, 0))+" campos. Deveriam ser 41.";
         }
         else
         {
            // The function type is only trimmed, not cut to a length, unlike most of the text
            // fields that follow.
            AV55TipFuncao = StringUtil.Trim( AV66VetTextos[1]);
            // Each text field is trimmed first and then cut to its limit, counting from position
            // 1. A 60-character name in slot 3 keeps its first 50 characters, and shorter values
            // pass through unchanged.
            AV8AluCod = StringUtil.Substring( StringUtil.Trim( AV66VetTextos[2]), 1, 14);
            AV23AluNom = StringUtil.Substring( StringUtil.Trim( AV66VetTextos[3]), 1, 50);
            AV33DatNasChar = StringUtil.Trim( AV66VetTextos[4]);
            // GXt_date1 is a shared temporary. It is loaded with the current date field, passed as
            // the out argument to pgsp069 along with the trimmed date text, and its result is
            // copied back. The same three steps repeat for the record date in slot 6 and the
            // validity date in slot 16.
            GXt_date1 = AV11AluDatNasc;
            new pgsp069(context ).execute(  AV33DatNasChar, out  GXt_date1) ;
            AV11AluDatNasc = GXt_date1;
            AV28AluSexo = StringUtil.Substring( StringUtil.Trim( AV66VetTextos[5]), 1, 1);
            AV32DatCadChar = StringUtil.Trim( AV66VetTextos[6]);
            GXt_date1 = AV10AluDatCada;
            new pgsp069(context ).execute(  AV32DatCadChar, out  GXt_date1) ;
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
            new pgsp069(context ).execute(  AV35DatValidChar, out  GXt_date1) ;
            AV13AluDatVali = GXt_date1;
            AV27AluObs = StringUtil.Substring( StringUtil.Trim( AV66VetTextos[17]), 1, 60);
            AV57TipUsuar = StringUtil.Substring( StringUtil.Trim( AV66VetTextos[18]), 1, 3);
            // NumberUtil.Val reads the trimmed text with a dot as the decimal separator, and the
            // cast to short drops any fraction. Slot 20 below goes through the same conversion.
            AV30AluVerCart = (short)(NumberUtil.Val( StringUtil.Trim( AV66VetTextos[19]), "."));
            AV18AluDigVer = (short)(NumberUtil.Val( StringUtil.Trim( AV66VetTextos[20]), "."));
            AV29AluTurma = StringUtil.Substring( StringUtil.Trim( AV66VetTextos[21]), 1, 20);
            AV19AluEndElet = StringUtil.Substring( StringUtil.Trim( AV66VetTextos[23]), 1, 100);
            AV60UsbNomPais = StringUtil.Substring( StringUtil.Trim( AV66VetTextos[24]), 1, 25);
            AV61UsbNroCelular = StringUtil.Substring( StringUtil.Trim( AV66VetTextos[25]), 1, 18);
            // The unit code is converted the same way, and a result of 0 is then replaced by 1.
            AV58UndCod = (short)(NumberUtil.Val( StringUtil.Trim( AV66VetTextos[26]), "."));
            // A unit code read as 0 becomes 1, so this output is never 0 on the success path; on
            // the error path it keeps its reset value of 0.
            if ( AV58UndCod == 0 )
            {
               AV58UndCod = 1;
            }
            AV63UsbNroIdentidadeDocumento = StringUtil.Substring( StringUtil.Trim( AV66VetTextos[27]), 1, 12);
            AV59UsbDscOrgaoExpedidor = StringUtil.Substring( StringUtil.Trim( AV66VetTextos[28]), 1, 10);
            // The value is cast to long rather than short or int, so numbers larger than an int
            // can hold are kept whole.
            AV62UsbNroCPF = (long)(NumberUtil.Val( StringUtil.Trim( AV66VetTextos[29]), "."));
            AV64UsbNroPIS = StringUtil.Substring( StringUtil.Trim( AV66VetTextos[30]), 1, 17);
            // The numbers in slots 31 and 32 are cast to int and short respectively, each after
            // the same dot-separator conversion.
            AV45LtrNro = (int)(NumberUtil.Val( StringUtil.Trim( AV66VetTextos[31]), "."));
            AV53SltNro = (short)(NumberUtil.Val( StringUtil.Trim( AV66VetTextos[32]), "."));
            // Slots 33 to 40 may be the blank slots S111 added to a short line; in that case these
            // outputs are empty strings.
            AV67SenhaInformadaCripto = StringUtil.Substring( StringUtil.Trim( AV66VetTextos[33]), 1, 50);
            AV68CodigoMatriculaCarteirinha = StringUtil.Substring( StringUtil.Trim( AV66VetTextos[34]), 1, 20);
            AV72UsbDscComplementoEndereco = StringUtil.Substring( StringUtil.Trim( AV66VetTextos[35]), 1, 20);
            AV73UsbNomPai = StringUtil.Substring( StringUtil.Trim( AV66VetTextos[36]), 1, 45);
            AV75UsbNomMae = StringUtil.Substring( StringUtil.Trim( AV66VetTextos[37]), 1, 45);
            AV74UsbNomConjuge = StringUtil.Substring( StringUtil.Trim( AV66VetTextos[38]), 1, 45);
            AV70UsbNomCivil = StringUtil.Substring( StringUtil.Trim( AV66VetTextos[39]), 1, 60);
            AV71UsbDscEmailAlternativo = StringUtil.Substring( StringUtil.Trim( AV66VetTextos[40]), 1, 100);
         }
         // Runs after both branches, so even an error result reports X as the sex code. Because
         // RTrim is applied before the test, a value made only of spaces also counts as empty.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV28AluSexo)) )
         {
            AV28AluSexo = "X";
         }
         // cleanup is called here, at the end of every path that gets past the returnInSub check.
         cleanup();
      }

      /// <summary>
      /// Normalizes the token count so lines of slightly different length pass the 41-token check.
      /// The checks fall through in order, so a count anywhere from 32 to 40 is raised one step at
      /// a time until it reaches 41, with each added slot set to an empty string.
      /// </summary>
      protected void S111( )
      {
         // Example: a count of 35 fails the checks for 32 to 34, then blanks slots 35 through 40
         // in turn and ends at 41. The outputs that read those slots come back empty.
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
         // A count of 42 whose slot 41 is empty or only spaces, as when the line ends with one
         // extra separator, is reduced to 41. A 42nd token with text keeps the count at 42, which
         // then fails the check in executePrivate.
         if ( AV52QtdTextos == 42 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV66VetTextos[41])) )
            {
               AV52QtdTextos = 41;
            }
         }
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context. A context shared
      /// with a caller stays open for that caller. exitApplication runs on both paths.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates the token array and blanks all its slots, so any slot pgsp060 does not write
      /// reads as an empty string rather than null. It also clears the date-text temporaries and
      /// the context error code before a parse.
      /// </summary>
      public override void initialize( )
      {
         // The array has 100 slots, more than the 42 indices this class reads or writes. The loop
         // counts GX_I from 1 to 100 and writes to index GX_I-1, so it covers indices 0 through
         // 99.
         AV66VetTextos = new string[100] ;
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
         // Resets the shared context's error code to 0 at the start of each run.
         context.Gx_err = 0;
      }

      private short AV30AluVerCart ;
      private short AV18AluDigVer ;
      private short AV58UndCod ;
      private short AV53SltNro ;
      /// <summary>
      /// Token count written by pgsp060 and adjusted by S111. It is returned as aP43_QtdTextos and
      /// as executeUdp's return value.
      /// </summary>
      private int AV52QtdTextos ;
      private int AV45LtrNro ;
      /// <summary>
      /// Loop counter used only by initialize, running 1 through 100.
      /// </summary>
      private int GX_I ;
      private long AV62UsbNroCPF ;
      private string AV65ValLinha ;
      private string AV31CaracterSeparador ;
      /// <summary>
      /// Error flag output. It is set to N before the split call, takes the value pgsp060 writes,
      /// and is set to S when the count check fails.
      /// </summary>
      private string AV54TemErro ;
      /// <summary>
      /// Token array indexed from 0. Slot 0 is used only for the error message, and slots 1 to 41
      /// map to the record fields by fixed position.
      /// </summary>
      private string[] AV66VetTextos ;
      private string Gx_msg ;
      private string AV47MsgErro ;
      private string AV55TipFuncao ;
      private string AV8AluCod ;
      private string AV23AluNom ;
      /// <summary>
      /// Trimmed date texts taken from slots 4, 6 and 16 before conversion. initialize clears them
      /// and only the success branch fills them.
      /// </summary>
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
      /// Temporary that carries each date into and out of the pgsp069 call. It is reused for all
      /// three dates.
      /// </summary>
      private DateTime GXt_date1 ;
      /// <summary>
      /// Checked after S111 in executePrivate to decide whether to stop early. Only that check
      /// reads it.
      /// </summary>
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

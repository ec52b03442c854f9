/*
 * Three procedures run on the GeneXus runtime. One resolves a document's internal language code,
 * one slices a fixed-layout 008 control string into coded positions, and one formats a date as a
 * six-digit YYMMDD string. The language procedure fetches the 008 value, splits it with
 * desfrangalhacampo008dedocumento, looks up the internal code for positions 36 to 38, and falls
 * back to field 041 through pmap023 when that yields nothing. Each class uses the same order: an
 * entry point stores inputs in instance fields, then initialize resets state, executePrivate does
 * the work and calls cleanup, and the entry point copies fields to its outputs.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Procedure;

namespace GeneXus.Programs
{
   /// <summary>
   /// Works out a document's internal language code from its 008 control field. If that yields
   /// nothing, it falls back to the first subfield "a" of field 041.
   /// </summary>
   public class retornaidiomadedocumento : GXProcedure
   {
      /// <summary>
      /// Standalone constructor. It builds a private GxContext and marks the instance as main, so
      /// cleanup closes that context's connections when the run ends. executeSubmit also uses this
      /// constructor for its queued instance.
      /// </summary>
      public retornaidiomadedocumento( )
      {
         context = new GxContext( );
         // Data stores are loaded into the new context before executePrivate passes it to any
         // nested procedure.
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Constructor for calls from another procedure. The caller's context, with its connections
      /// and Gx_err, is reused here and handed on to every nested procedure that executePrivate
      /// creates.
      /// </summary>
      public retornaidiomadedocumento( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The body is empty, so calling release has no effect.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Runs in the caller's thread and returns the code in aP1_IdiCod. The result is empty when
      /// neither source gives a code.
      /// </summary>
      public void execute( int aP0_ParmNroDocumento ,
                           out string aP1_IdiCod )
      {
         // The input and the cleared result are stored before initialize. initialize resets
         // neither AV13ParmNroDocumento nor AV12IdiCod, so both values survive it.
         this.AV13ParmNroDocumento = aP0_ParmNroDocumento;
         this.AV12IdiCod = "" ;
         initialize();
         executePrivate();
         // The result is copied out only after executePrivate returns normally. An exception from
         // a nested procedure goes straight to the caller of execute, because only executeSubmit
         // wraps the work in a catch.
         aP1_IdiCod=this.AV12IdiCod;
      }

      /// <summary>
      /// Runs the same steps as execute but gives the code back as the return value, so the
      /// procedure can be used inside an expression.
      /// </summary>
      public string executeUdp( int aP0_ParmNroDocumento )
      {
         this.AV13ParmNroDocumento = aP0_ParmNroDocumento;
         this.AV12IdiCod = "" ;
         initialize();
         executePrivate();
         aP1_IdiCod=this.AV12IdiCod;
         return AV12IdiCod ;
      }

      public void executeSubmit( int aP0_ParmNroDocumento ,
                                 out string aP1_IdiCod )
      {
         retornaidiomadedocumento objretornaidiomadedocumento;
         // The queued work gets a new instance with its own context, so its fields are separate
         // from this instance's fields.
         objretornaidiomadedocumento = new retornaidiomadedocumento();
         objretornaidiomadedocumento.AV13ParmNroDocumento = aP0_ParmNroDocumento;
         objretornaidiomadedocumento.AV12IdiCod = "" ;
         objretornaidiomadedocumento.initialize();
         // The work runs on a thread-pool thread, so this method returns before executePrivate has
         // finished.
         System.Threading.ThreadPool.QueueUserWorkItem(objretornaidiomadedocumento.executePrivateCatch);
         aP1_IdiCod=this.AV12IdiCod;
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception left
      /// unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      private void executePrivate( )
      {
         // The result is reset so a value from an earlier call on this instance cannot leak into
         // this one.
         AV12IdiCod = "";
         // The raw 008 value for the document comes from retornacampo008dedocumento and is passed
         // whole to the splitter on the next statement.
         new retornacampo008dedocumento(context ).execute(  AV13ParmNroDocumento, out  AV14ValCampo008) ;
         // Only AV38CodIdioma, positions 36 to 38 of field 008, is used here. The other outputs
         // are required by the call signature.
         new desfrangalhacampo008dedocumento(context ).execute(  AV14ValCampo008, out  AV34DatEntrada, out  AV35TipDataStatus, out  AV32Data1, out  AV33Data2, out  AV36CodPaisProducao, out  AV15ValPosicao19, out  AV16ValPosicao20, out  AV17ValPosicao21, out  AV18ValPosicao22, out  AV19ValPosicao23, out  AV20ValPosicao24, out  AV21ValPosicao25, out  AV22ValPosicao26, out  AV23ValPosicao27, out  AV24ValPosicao28, out  AV25ValPosicao29, out  AV26ValPosicao30, out  AV27ValPosicao31, out  AV28ValPosicao32, out  AV29ValPosicao33, out  AV30ValPosicao34, out  AV31ValPosicao35, out  AV38CodIdioma, out  AV39IndRegistroModificado, out  AV37CodFonteCatalogacao) ;
         // The internal code is looked up only when the coded language is not blank after trimming
         // trailing spaces.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV38CodIdioma)) ) )
         {
            // retornacodigointernodeidioma writes its answer straight into AV12IdiCod. The check
            // below therefore sees either that answer or the empty string set at the start of
            // executePrivate.
            new retornacodigointernodeidioma(context ).execute(  AV38CodIdioma, out  AV12IdiCod) ;
         }
         // The fallback runs whether the 008 language was blank or the lookup returned an empty
         // code.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12IdiCod)) )
         {
            // Field and subfield are put in fields because pmap023 takes them by ref, and a
            // literal cannot be passed by ref. They are set again on every run, so any change
            // pmap023 makes to them does not carry into a later call.
            GXt_char1 = "041";
            GXt_char2 = "a";
            // Field "041", subfield "a" is read through pmap023. Only the entity code output is
            // used.
            new pmap023(context ).execute( ref  AV13ParmNroDocumento, ref  GXt_char1, ref  GXt_char2, out  AV9ValConteudo, out  AV10DisTipEntidade, out  AV11CodEntidade) ;
            // Only the first 3 characters of the trimmed entity code are kept. For example, an
            // entity code of " por " becomes "por".
            AV12IdiCod = StringUtil.Substring( StringUtil.Trim( AV11CodEntidade), 1, 3);
         }
         // cleanup is reached only when every step above completes.
         cleanup();
      }

      protected void cleanup( )
      {
         // Connections are closed only when this procedure created its own context. A context
         // passed in by a caller is left open for that caller.
         CloseOpenCursors();
         // IsMain is set only by the parameterless constructor.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// The body is empty, because this procedure opens no cursors of its own.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Every work field is reset to empty so a reused instance starts from a clean state. Gx_err
      /// is also cleared.
      /// </summary>
      public override void initialize( )
      {
         AV14ValCampo008 = "";
         AV34DatEntrada = "";
         AV35TipDataStatus = "";
         AV32Data1 = "";
         AV33Data2 = "";
         AV36CodPaisProducao = "";
         AV15ValPosicao19 = "";
         AV16ValPosicao20 = "";
         AV17ValPosicao21 = "";
         AV18ValPosicao22 = "";
         AV19ValPosicao23 = "";
         AV20ValPosicao24 = "";
         AV21ValPosicao25 = "";
         AV22ValPosicao26 = "";
         AV23ValPosicao27 = "";
         AV24ValPosicao28 = "";
         AV25ValPosicao29 = "";
         AV26ValPosicao30 = "";
         AV27ValPosicao31 = "";
         AV28ValPosicao32 = "";
         AV29ValPosicao33 = "";
         AV30ValPosicao34 = "";
         AV31ValPosicao35 = "";
         AV38CodIdioma = "";
         AV39IndRegistroModificado = "";
         AV37CodFonteCatalogacao = "";
         GXt_char1 = "";
         GXt_char2 = "";
         AV9ValConteudo = "";
         AV10DisTipEntidade = "";
         AV11CodEntidade = "";
         // Gx_err is kept on the context rather than on this instance. When the context is shared,
         // this clears whatever error code the caller's context held before the call.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Holds the result throughout executePrivate. execute and executeUdp read it at the end.
      /// </summary>
      private string AV12IdiCod ;
      /// <summary>
      /// Raw 008 value. It is the input to the split, and only AV38CodIdioma from that split is
      /// read afterwards.
      /// </summary>
      private string AV14ValCampo008 ;
      private string AV34DatEntrada ;
      private string AV35TipDataStatus ;
      private string AV32Data1 ;
      private string AV33Data2 ;
      private string AV36CodPaisProducao ;
      private string AV15ValPosicao19 ;
      private string AV16ValPosicao20 ;
      private string AV17ValPosicao21 ;
      private string AV18ValPosicao22 ;
      private string AV19ValPosicao23 ;
      private string AV20ValPosicao24 ;
      private string AV21ValPosicao25 ;
      private string AV22ValPosicao26 ;
      private string AV23ValPosicao27 ;
      private string AV24ValPosicao28 ;
      private string AV25ValPosicao29 ;
      private string AV26ValPosicao30 ;
      private string AV27ValPosicao31 ;
      private string AV28ValPosicao32 ;
      private string AV29ValPosicao33 ;
      private string AV30ValPosicao34 ;
      private string AV31ValPosicao35 ;
      private string AV38CodIdioma ;
      private string AV39IndRegistroModificado ;
      private string AV37CodFonteCatalogacao ;
      /// <summary>
      /// Scratch holders for the by-ref field and subfield arguments of pmap023.
      /// </summary>
      private string GXt_char1 ;
      private string GXt_char2 ;
      private string AV10DisTipEntidade ;
      private string AV11CodEntidade ;
      /// <summary>
      /// Content and entity-type outputs of pmap023. They are filled but not read.
      /// </summary>
      private string AV9ValConteudo ;
      /// <summary>
      /// The only input. It is passed by ref to pmap023, so that call is able to change it.
      /// </summary>
      private int AV13ParmNroDocumento ;
      private string aP1_IdiCod ;
   }

   /// <summary>
   /// Formats a date as a six-character year-month-day string, YYMMDD, with each part zero-padded.
   /// </summary>
   public class pgsp087 : GXProcedure
   {
      /// <summary>
      /// Same context pattern as the other procedures. This constructor creates and owns a private
      /// context, while the other constructor reuses the caller's context.
      /// </summary>
      public pgsp087( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      public pgsp087( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Accepts any DateTime and returns six characters in aP1_DataAMD.
      /// </summary>
      public void execute( DateTime aP0_DatEntrada ,
                           out string aP1_DataAMD )
      {
         this.AV12DatEntrada = aP0_DatEntrada;
         this.AV8DataAMD = "" ;
         initialize();
         executePrivate();
         aP1_DataAMD=this.AV8DataAMD;
      }

      /// <summary>
      /// Same steps as execute, with the formatted date given as the return value.
      /// </summary>
      public string executeUdp( DateTime aP0_DatEntrada )
      {
         this.AV12DatEntrada = aP0_DatEntrada;
         this.AV8DataAMD = "" ;
         initialize();
         executePrivate();
         aP1_DataAMD=this.AV8DataAMD;
         return AV8DataAMD ;
      }

      public void executeSubmit( DateTime aP0_DatEntrada ,
                                 out string aP1_DataAMD )
      {
         pgsp087 objpgsp087;
         // The queued instance has its own context and fields. Its formatting runs on a pool
         // thread through executePrivateCatch.
         objpgsp087 = new pgsp087();
         objpgsp087.AV12DatEntrada = aP0_DatEntrada;
         objpgsp087.AV8DataAMD = "" ;
         objpgsp087.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(objpgsp087.executePrivateCatch);
         aP1_DataAMD=this.AV8DataAMD;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      /// <summary>
      /// Worked example: 7 March 2024 gives year "2024", month " 3" and day " 7". Taking characters
      /// 3 and 4 of the year gives "24", so the result is "24 3 7".
      /// </summary>
      private void executePrivate( )
      {
         // Day, month and year are read into shorts. A DateTime year is at most 9999, so it fits
         // the short range.
         AV11Dia = (short)(DateTimeUtil.Day( AV12DatEntrada));
         AV10Mes = (short)(DateTimeUtil.Month( AV12DatEntrada));
         AV9Ano = (short)(DateTimeUtil.Year( AV12DatEntrada));
         // StringUtil.Substring is 1-based, so positions 3 and 2 take the last two digits of the
         // 4-wide year. Month and day are right-aligned in width 2 and padded with spaces.
         AV8DataAMD = StringUtil.Substring( StringUtil.Str( (decimal)(AV9Ano), 4, 0), 3, 2) + StringUtil.Str( (decimal)(AV10Mes), 2, 0) + StringUtil.Str( (decimal)(AV11Dia), 2, 0);
         // The padding spaces are turned into zeros, so "24 3 7" becomes "240307". A 3-digit year
         // such as 987 becomes " 987", which gives "87".
         AV8DataAMD = StringUtil.StringReplace( AV8DataAMD, " ", "0");
         // cleanup closes connections only when this instance owns its context.
         cleanup();
      }

      protected void cleanup( )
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

      public override void initialize( )
      {
         // Only the error code is reset. AV8DataAMD is cleared by the entry points and always
         // overwritten by executePrivate.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Working parts of the date. They are rebuilt on every run, so no value carries over between
      /// calls.
      /// </summary>
      private short AV11Dia ;
      private short AV10Mes ;
      private short AV9Ano ;
      /// <summary>
      /// The formatted result. It holds spaces until the replace step in executePrivate turns them
      /// into zeros.
      /// </summary>
      private string AV8DataAMD ;
      private DateTime AV12DatEntrada ;
      private string aP1_DataAMD ;
   }

   /// <summary>
   /// Splits a 40-character 008 control field into its coded positions. Positions are 1-based: 1 to
   /// 6 is the entry date, 7 the date type, 8 to 11 date 1, 12 to 15 date 2, 16 to 18 the country,
   /// and 19 to 35 one character each. Then 36 to 38 is the language, 39 the modified-record flag,
   /// and 40 the cataloguing source.
   /// </summary>
   public class desfrangalhacampo008dedocumento : GXProcedure
   {
      /// <summary>
      /// Standalone constructor with a private context. It is used directly and by executeSubmit.
      /// </summary>
      public desfrangalhacampo008dedocumento( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Used when called from retornaidiomadedocumento, which passes its own context. Connections
      /// then stay open after the split finishes.
      /// </summary>
      public desfrangalhacampo008dedocumento( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Every output is cleared before the split runs, so nothing is carried over from an earlier
      /// call.
      /// </summary>
      public void execute( string aP0_ParmValCampo008 ,
                           out string aP1_ParmDatEntradaAmd ,
                           out string aP2_ParmTipDataStatus ,
                           out string aP3_ParmData1 ,
                           out string aP4_ParmData2 ,
                           out string aP5_ParmCodPaisProducao ,
                           out string aP6_ValPosicao19 ,
                           out string aP7_ValPosicao20 ,
                           out string aP8_ValPosicao21 ,
                           out string aP9_ValPosicao22 ,
                           out string aP10_ValPosicao23 ,
                           out string aP11_ValPosicao24 ,
                           out string aP12_ValPosicao25 ,
                           out string aP13_ValPosicao26 ,
                           out string aP14_ValPosicao27 ,
                           out string aP15_ValPosicao28 ,
                           out string aP16_ValPosicao29 ,
                           out string aP17_ValPosicao30 ,
                           out string aP18_ValPosicao31 ,
                           out string aP19_ValPosicao32 ,
                           out string aP20_ValPosicao33 ,
                           out string aP21_ValPosicao34 ,
                           out string aP22_ValPosicao35 ,
                           out string aP23_ParmCodIdioma ,
                           out string aP24_ParmIndRegistroModificado ,
                           out string aP25_ParmCodFonteCatalogacao )
      {
         // The raw 008 string is kept unchanged. Every slice in executePrivate reads from this
         // single field.
         this.AV12ParmValCampo008 = aP0_ParmValCampo008;
         this.AV13ParmDatEntradaAmd = "" ;
         this.AV14ParmTipDataStatus = "" ;
         this.AV15ParmData1 = "" ;
         this.AV16ParmData2 = "" ;
         this.AV17ParmCodPaisProducao = "" ;
         this.AV18ValPosicao19 = "" ;
         this.AV19ValPosicao20 = "" ;
         this.AV20ValPosicao21 = "" ;
         this.AV21ValPosicao22 = "" ;
         this.AV26ValPosicao23 = "" ;
         this.AV22ValPosicao24 = "" ;
         this.AV23ValPosicao25 = "" ;
         this.AV24ValPosicao26 = "" ;
         this.AV25ValPosicao27 = "" ;
         this.AV27ValPosicao28 = "" ;
         this.AV28ValPosicao29 = "" ;
         this.AV29ValPosicao30 = "" ;
         this.AV30ValPosicao31 = "" ;
         this.AV31ValPosicao32 = "" ;
         this.AV32ValPosicao33 = "" ;
         this.AV33ValPosicao34 = "" ;
         this.AV34ValPosicao35 = "" ;
         this.AV35ParmCodIdioma = "" ;
         this.AV36ParmIndRegistroModificado = "" ;
         this.AV37ParmCodFonteCatalogacao = "" ;
         // initialize resets only Gx_err, so the output clearing above has to stay in every entry
         // point.
         initialize();
         executePrivate();
         // Outputs are copied in parameter order. Field numbers and parameter numbers differ, so
         // each pairing has to be matched by its position name, as AV26ValPosicao23 to aP10 shows.
         aP1_ParmDatEntradaAmd=this.AV13ParmDatEntradaAmd;
         aP2_ParmTipDataStatus=this.AV14ParmTipDataStatus;
         aP3_ParmData1=this.AV15ParmData1;
         aP4_ParmData2=this.AV16ParmData2;
         aP5_ParmCodPaisProducao=this.AV17ParmCodPaisProducao;
         aP6_ValPosicao19=this.AV18ValPosicao19;
         aP7_ValPosicao20=this.AV19ValPosicao20;
         aP8_ValPosicao21=this.AV20ValPosicao21;
         aP9_ValPosicao22=this.AV21ValPosicao22;
         aP10_ValPosicao23=this.AV26ValPosicao23;
         aP11_ValPosicao24=this.AV22ValPosicao24;
         aP12_ValPosicao25=this.AV23ValPosicao25;
         aP13_ValPosicao26=this.AV24ValPosicao26;
         aP14_ValPosicao27=this.AV25ValPosicao27;
         aP15_ValPosicao28=this.AV27ValPosicao28;
         aP16_ValPosicao29=this.AV28ValPosicao29;
         aP17_ValPosicao30=this.AV29ValPosicao30;
         aP18_ValPosicao31=this.AV30ValPosicao31;
         aP19_ValPosicao32=this.AV31ValPosicao32;
         aP20_ValPosicao33=this.AV32ValPosicao33;
         aP21_ValPosicao34=this.AV33ValPosicao34;
         aP22_ValPosicao35=this.AV34ValPosicao35;
         aP23_ParmCodIdioma=this.AV35ParmCodIdioma;
         aP24_ParmIndRegistroModificado=this.AV36ParmIndRegistroModificado;
         aP25_ParmCodFonteCatalogacao=this.AV37ParmCodFonteCatalogacao;
      }

      /// <summary>
      /// This overload has no out parameter for position 40. The cataloguing source comes back as
      /// the return value instead.
      /// </summary>
      public string executeUdp( string aP0_ParmValCampo008 ,
                                out string aP1_ParmDatEntradaAmd ,
                                out string aP2_ParmTipDataStatus ,
                                out string aP3_ParmData1 ,
                                out string aP4_ParmData2 ,
                                out string aP5_ParmCodPaisProducao ,
                                out string aP6_ValPosicao19 ,
                                out string aP7_ValPosicao20 ,
                                out string aP8_ValPosicao21 ,
                                out string aP9_ValPosicao22 ,
                                out string aP10_ValPosicao23 ,
                                out string aP11_ValPosicao24 ,
                                out string aP12_ValPosicao25 ,
                                out string aP13_ValPosicao26 ,
                                out string aP14_ValPosicao27 ,
                                out string aP15_ValPosicao28 ,
                                out string aP16_ValPosicao29 ,
                                out string aP17_ValPosicao30 ,
                                out string aP18_ValPosicao31 ,
                                out string aP19_ValPosicao32 ,
                                out string aP20_ValPosicao33 ,
                                out string aP21_ValPosicao34 ,
                                out string aP22_ValPosicao35 ,
                                out string aP23_ParmCodIdioma ,
                                out string aP24_ParmIndRegistroModificado )
      {
         this.AV12ParmValCampo008 = aP0_ParmValCampo008;
         this.AV13ParmDatEntradaAmd = "" ;
         this.AV14ParmTipDataStatus = "" ;
         this.AV15ParmData1 = "" ;
         this.AV16ParmData2 = "" ;
         this.AV17ParmCodPaisProducao = "" ;
         this.AV18ValPosicao19 = "" ;
         this.AV19ValPosicao20 = "" ;
         this.AV20ValPosicao21 = "" ;
         this.AV21ValPosicao22 = "" ;
         this.AV26ValPosicao23 = "" ;
         this.AV22ValPosicao24 = "" ;
         this.AV23ValPosicao25 = "" ;
         this.AV24ValPosicao26 = "" ;
         this.AV25ValPosicao27 = "" ;
         this.AV27ValPosicao28 = "" ;
         this.AV28ValPosicao29 = "" ;
         this.AV29ValPosicao30 = "" ;
         this.AV30ValPosicao31 = "" ;
         this.AV31ValPosicao32 = "" ;
         this.AV32ValPosicao33 = "" ;
         this.AV33ValPosicao34 = "" ;
         this.AV34ValPosicao35 = "" ;
         this.AV35ParmCodIdioma = "" ;
         this.AV36ParmIndRegistroModificado = "" ;
         this.AV37ParmCodFonteCatalogacao = "" ;
         // Same ordering as execute: the fields are cleared, then initialize runs, then the split
         // runs.
         initialize();
         executePrivate();
         aP1_ParmDatEntradaAmd=this.AV13ParmDatEntradaAmd;
         aP2_ParmTipDataStatus=this.AV14ParmTipDataStatus;
         aP3_ParmData1=this.AV15ParmData1;
         aP4_ParmData2=this.AV16ParmData2;
         aP5_ParmCodPaisProducao=this.AV17ParmCodPaisProducao;
         aP6_ValPosicao19=this.AV18ValPosicao19;
         aP7_ValPosicao20=this.AV19ValPosicao20;
         aP8_ValPosicao21=this.AV20ValPosicao21;
         aP9_ValPosicao22=this.AV21ValPosicao22;
         aP10_ValPosicao23=this.AV26ValPosicao23;
         aP11_ValPosicao24=this.AV22ValPosicao24;
         aP12_ValPosicao25=this.AV23ValPosicao25;
         aP13_ValPosicao26=this.AV24ValPosicao26;
         aP14_ValPosicao27=this.AV25ValPosicao27;
         aP15_ValPosicao28=this.AV27ValPosicao28;
         aP16_ValPosicao29=this.AV28ValPosicao29;
         aP17_ValPosicao30=this.AV29ValPosicao30;
         aP18_ValPosicao31=this.AV30ValPosicao31;
         aP19_ValPosicao32=this.AV31ValPosicao32;
         aP20_ValPosicao33=this.AV32ValPosicao33;
         aP21_ValPosicao34=this.AV33ValPosicao34;
         aP22_ValPosicao35=this.AV34ValPosicao35;
         aP23_ParmCodIdioma=this.AV35ParmCodIdioma;
         aP24_ParmIndRegistroModificado=this.AV36ParmIndRegistroModificado;
         // With no matching out parameter, the cataloguing source goes into the aP25 field and is
         // also returned below.
         aP25_ParmCodFonteCatalogacao=this.AV37ParmCodFonteCatalogacao;
         return AV37ParmCodFonteCatalogacao ;
      }

      public void executeSubmit( string aP0_ParmValCampo008 ,
                                 out string aP1_ParmDatEntradaAmd ,
                                 out string aP2_ParmTipDataStatus ,
                                 out string aP3_ParmData1 ,
                                 out string aP4_ParmData2 ,
                                 out string aP5_ParmCodPaisProducao ,
                                 out string aP6_ValPosicao19 ,
                                 out string aP7_ValPosicao20 ,
                                 out string aP8_ValPosicao21 ,
                                 out string aP9_ValPosicao22 ,
                                 out string aP10_ValPosicao23 ,
                                 out string aP11_ValPosicao24 ,
                                 out string aP12_ValPosicao25 ,
                                 out string aP13_ValPosicao26 ,
                                 out string aP14_ValPosicao27 ,
                                 out string aP15_ValPosicao28 ,
                                 out string aP16_ValPosicao29 ,
                                 out string aP17_ValPosicao30 ,
                                 out string aP18_ValPosicao31 ,
                                 out string aP19_ValPosicao32 ,
                                 out string aP20_ValPosicao33 ,
                                 out string aP21_ValPosicao34 ,
                                 out string aP22_ValPosicao35 ,
                                 out string aP23_ParmCodIdioma ,
                                 out string aP24_ParmIndRegistroModificado ,
                                 out string aP25_ParmCodFonteCatalogacao )
      {
         desfrangalhacampo008dedocumento objdesfrangalhacampo008dedocumento;
         // The queued split gets a new instance with its own context, separate from this
         // instance's fields.
         objdesfrangalhacampo008dedocumento = new desfrangalhacampo008dedocumento();
         objdesfrangalhacampo008dedocumento.AV12ParmValCampo008 = aP0_ParmValCampo008;
         objdesfrangalhacampo008dedocumento.AV13ParmDatEntradaAmd = "" ;
         objdesfrangalhacampo008dedocumento.AV14ParmTipDataStatus = "" ;
         objdesfrangalhacampo008dedocumento.AV15ParmData1 = "" ;
         objdesfrangalhacampo008dedocumento.AV16ParmData2 = "" ;
         objdesfrangalhacampo008dedocumento.AV17ParmCodPaisProducao = "" ;
         objdesfrangalhacampo008dedocumento.AV18ValPosicao19 = "" ;
         objdesfrangalhacampo008dedocumento.AV19ValPosicao20 = "" ;
         objdesfrangalhacampo008dedocumento.AV20ValPosicao21 = "" ;
         objdesfrangalhacampo008dedocumento.AV21ValPosicao22 = "" ;
         objdesfrangalhacampo008dedocumento.AV26ValPosicao23 = "" ;
         objdesfrangalhacampo008dedocumento.AV22ValPosicao24 = "" ;
         objdesfrangalhacampo008dedocumento.AV23ValPosicao25 = "" ;
         objdesfrangalhacampo008dedocumento.AV24ValPosicao26 = "" ;
         objdesfrangalhacampo008dedocumento.AV25ValPosicao27 = "" ;
         objdesfrangalhacampo008dedocumento.AV27ValPosicao28 = "" ;
         objdesfrangalhacampo008dedocumento.AV28ValPosicao29 = "" ;
         objdesfrangalhacampo008dedocumento.AV29ValPosicao30 = "" ;
         objdesfrangalhacampo008dedocumento.AV30ValPosicao31 = "" ;
         objdesfrangalhacampo008dedocumento.AV31ValPosicao32 = "" ;
         objdesfrangalhacampo008dedocumento.AV32ValPosicao33 = "" ;
         objdesfrangalhacampo008dedocumento.AV33ValPosicao34 = "" ;
         objdesfrangalhacampo008dedocumento.AV34ValPosicao35 = "" ;
         objdesfrangalhacampo008dedocumento.AV35ParmCodIdioma = "" ;
         objdesfrangalhacampo008dedocumento.AV36ParmIndRegistroModificado = "" ;
         objdesfrangalhacampo008dedocumento.AV37ParmCodFonteCatalogacao = "" ;
         // initialize runs on the new instance before it is queued, so Gx_err is cleared on that
         // instance's own context.
         objdesfrangalhacampo008dedocumento.initialize();
         // The split runs on a thread-pool thread and may still be running when this method
         // returns.
         System.Threading.ThreadPool.QueueUserWorkItem(objdesfrangalhacampo008dedocumento.executePrivateCatch);
         aP1_ParmDatEntradaAmd=this.AV13ParmDatEntradaAmd;
         aP2_ParmTipDataStatus=this.AV14ParmTipDataStatus;
         aP3_ParmData1=this.AV15ParmData1;
         aP4_ParmData2=this.AV16ParmData2;
         aP5_ParmCodPaisProducao=this.AV17ParmCodPaisProducao;
         aP6_ValPosicao19=this.AV18ValPosicao19;
         aP7_ValPosicao20=this.AV19ValPosicao20;
         aP8_ValPosicao21=this.AV20ValPosicao21;
         aP9_ValPosicao22=this.AV21ValPosicao22;
         aP10_ValPosicao23=this.AV26ValPosicao23;
         aP11_ValPosicao24=this.AV22ValPosicao24;
         aP12_ValPosicao25=this.AV23ValPosicao25;
         aP13_ValPosicao26=this.AV24ValPosicao26;
         aP14_ValPosicao27=this.AV25ValPosicao27;
         aP15_ValPosicao28=this.AV27ValPosicao28;
         aP16_ValPosicao29=this.AV28ValPosicao29;
         aP17_ValPosicao30=this.AV29ValPosicao30;
         aP18_ValPosicao31=this.AV30ValPosicao31;
         aP19_ValPosicao32=this.AV31ValPosicao32;
         aP20_ValPosicao33=this.AV32ValPosicao33;
         aP21_ValPosicao34=this.AV33ValPosicao34;
         aP22_ValPosicao35=this.AV34ValPosicao35;
         aP23_ParmCodIdioma=this.AV35ParmCodIdioma;
         aP24_ParmIndRegistroModificado=this.AV36ParmIndRegistroModificado;
         aP25_ParmCodFonteCatalogacao=this.AV37ParmCodFonteCatalogacao;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      private void executePrivate( )
      {
         // Each slice uses StringUtil.Substring with a 1-based start and a length. Every offset
         // below depends on the fixed 40-character layout; changing one width shifts all later
         // positions.
         AV13ParmDatEntradaAmd = StringUtil.Substring( AV12ParmValCampo008, 1, 6);
         // A worked example: for a value starting "240307s2024", the entry date is "240307",
         // position 7 is "s", and the slice at 8 with length 4 is "2024".
         AV14ParmTipDataStatus = StringUtil.Substring( AV12ParmValCampo008, 7, 1);
         AV15ParmData1 = StringUtil.Substring( AV12ParmValCampo008, 8, 4);
         AV16ParmData2 = StringUtil.Substring( AV12ParmValCampo008, 12, 4);
         // Positions 16 to 18 give three characters, and positions 19 to 35 each become a separate
         // output below.
         AV17ParmCodPaisProducao = StringUtil.Substring( AV12ParmValCampo008, 16, 3);
         AV18ValPosicao19 = StringUtil.Substring( AV12ParmValCampo008, 19, 1);
         AV19ValPosicao20 = StringUtil.Substring( AV12ParmValCampo008, 20, 1);
         AV20ValPosicao21 = StringUtil.Substring( AV12ParmValCampo008, 21, 1);
         AV21ValPosicao22 = StringUtil.Substring( AV12ParmValCampo008, 22, 1);
         // AV26 holds position 23 even though its number is out of sequence with its neighbours.
         // The output mapping pairs it with aP10 to match.
         AV26ValPosicao23 = StringUtil.Substring( AV12ParmValCampo008, 23, 1);
         AV22ValPosicao24 = StringUtil.Substring( AV12ParmValCampo008, 24, 1);
         AV23ValPosicao25 = StringUtil.Substring( AV12ParmValCampo008, 25, 1);
         AV24ValPosicao26 = StringUtil.Substring( AV12ParmValCampo008, 26, 1);
         AV25ValPosicao27 = StringUtil.Substring( AV12ParmValCampo008, 27, 1);
         AV27ValPosicao28 = StringUtil.Substring( AV12ParmValCampo008, 28, 1);
         AV28ValPosicao29 = StringUtil.Substring( AV12ParmValCampo008, 29, 1);
         AV29ValPosicao30 = StringUtil.Substring( AV12ParmValCampo008, 30, 1);
         AV30ValPosicao31 = StringUtil.Substring( AV12ParmValCampo008, 31, 1);
         AV31ValPosicao32 = StringUtil.Substring( AV12ParmValCampo008, 32, 1);
         AV32ValPosicao33 = StringUtil.Substring( AV12ParmValCampo008, 33, 1);
         AV33ValPosicao34 = StringUtil.Substring( AV12ParmValCampo008, 34, 1);
         AV34ValPosicao35 = StringUtil.Substring( AV12ParmValCampo008, 35, 1);
         // Positions 36 to 38 are the coded language that retornaidiomadedocumento relies on.
         AV35ParmCodIdioma = StringUtil.Substring( AV12ParmValCampo008, 36, 3);
         // Position 39 gives one character.
         AV36ParmIndRegistroModificado = StringUtil.Substring( AV12ParmValCampo008, 39, 1);
         // Position 40 is the last character read. Any characters past position 40 are ignored.
         AV37ParmCodFonteCatalogacao = StringUtil.Substring( AV12ParmValCampo008, 40, 1);
         // cleanup closes connections only when this instance owns its context, as in the other
         // procedures.
         cleanup();
      }

      /// <summary>
      /// Runs at the end of every normal split. If IsMain is false, the caller's connections stay
      /// open.
      /// </summary>
      protected void cleanup( )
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
      /// Only the error code is reset here, because the execute methods clear all outputs
      /// themselves.
      /// </summary>
      public override void initialize( )
      {
         // The error code lives on the context, so a shared context has its Gx_err cleared by this
         // call.
         context.Gx_err = 0;
      }

      /// <summary>
      /// The slice fields hold one position group each, from the end of executePrivate until the
      /// entry point copies them out. Each call overwrites them.
      /// </summary>
      private string AV15ParmData1 ;
      private string AV16ParmData2 ;
      private string AV17ParmCodPaisProducao ;
      private string AV18ValPosicao19 ;
      private string AV19ValPosicao20 ;
      private string AV20ValPosicao21 ;
      private string AV21ValPosicao22 ;
      private string AV26ValPosicao23 ;
      private string AV22ValPosicao24 ;
      private string AV23ValPosicao25 ;
      private string AV24ValPosicao26 ;
      private string AV25ValPosicao27 ;
      private string AV27ValPosicao28 ;
      private string AV28ValPosicao29 ;
      private string AV29ValPosicao30 ;
      private string AV30ValPosicao31 ;
      private string AV31ValPosicao32 ;
      private string AV32ValPosicao33 ;
      private string AV33ValPosicao34 ;
      private string AV34ValPosicao35 ;
      /// <summary>
      /// Coded language from positions 36 to 38. retornaidiomadedocumento reads this output.
      /// </summary>
      private string AV35ParmCodIdioma ;
      private string AV36ParmIndRegistroModificado ;
      private string AV37ParmCodFonteCatalogacao ;
      /// <summary>
      /// Raw input. It is assigned only by the entry points and never changed by the split.
      /// </summary>
      private string AV12ParmValCampo008 ;
      /// <summary>
      /// The aP25 field is written by executeUdp, which has no out parameter for position 40.
      /// </summary>
      private string aP25_ParmCodFonteCatalogacao ;
      private string aP23_ParmCodIdioma ;
      private string aP24_ParmIndRegistroModificado ;
      private string aP22_ValPosicao35 ;
      private string aP20_ValPosicao33 ;
      private string aP18_ValPosicao31 ;
      private string aP17_ValPosicao30 ;
      private string aP16_ValPosicao29 ;
      private string aP15_ValPosicao28 ;
      private string aP14_ValPosicao27 ;
      private string aP13_ValPosicao26 ;
      private string aP1_ParmDatEntradaAmd ;
      private string aP21_ValPosicao34 ;
      private string aP19_ValPosicao32 ;
      private string aP12_ValPosicao25 ;
      private string aP11_ValPosicao24 ;
      private string aP9_ValPosicao22 ;
      private string aP8_ValPosicao21 ;
      private string aP7_ValPosicao20 ;
      private string aP6_ValPosicao19 ;
      private string aP5_ParmCodPaisProducao ;
      private string AV14ParmTipDataStatus ;
      private string aP2_ParmTipDataStatus ;
      private string AV13ParmDatEntradaAmd ;
      private string aP10_ValPosicao23 ;
      private string aP3_ParmData1 ;
      private string aP4_ParmData2 ;
   }

}

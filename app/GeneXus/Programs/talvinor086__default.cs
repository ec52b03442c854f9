using System;
using System.Drawing.Printing;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reports;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Printer;
using System.Web.UI;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor definitions for reading one document-type row of T0001 by its 3-character TidCod. The
   /// row holds the code, the packed setting TidValConf, TidTipAcer and the description.
   /// </summary>
   public class talvinor086__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so every instance shares these definitions; cursorDefinitions builds them on first
      /// use.
      /// </summary>
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         // The definitions are built only once. Later calls reuse the same array.
         if ( def == null )
         {
            Object[] prmH00472;
            prmH00472 = new Object[] {
            new ParDef("AV27TidCod",GXType.NChar,3,0)
            };
         string cmdBufferH00472;
         cmdBufferH00472=" SELECT TidCod, TidValConf, TidTipAcer, TidDes FROM T0001 WHERE TidCod = :AV27TidCod ORDER BY TidCod ";
         def = new CursorDef[] {
             new CursorDef("H00472", cmdBufferH00472,false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00472,1, GxCacheFrequency.OFF ,false,true )
          };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Buffer slots follow the SELECT column order, and the read lengths 3, 50, 1 and 50
               // match the parameter and column widths. Slot 3 holds the null flag of TidTipAcer,
               // so a caller can tell a null apart from a blank one-character value.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 50);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 50);
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // The only parameter is the 3-character code bound to :AV27TidCod.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  break;
         }
      }

   }

   // built from app/GeneXus/Programs/desfrangalhaconfiguracoesetiquetaslombadabarras.cs
#if false
   /// <summary>
   /// Splits one packed label-layout string into 26 separate options by fixed 1-based positions.
   /// The layout spans 44 characters, which fits in the 50 of TidValConf. Only six of the options
   /// get a default when blank. The rest are returned exactly as read.
   /// </summary>
   public class desfrangalhaconfiguracoesetiquetaslombadabarras : GXProcedure
   {
      /// <summary>
      /// Standalone entry. It owns a new context, so cleanup also closes that context's
      /// connections.
      /// </summary>
      public desfrangalhaconfiguracoesetiquetaslombadabarras( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested entry. It shares the caller's context, and IsMain false keeps cleanup from closing
      /// the caller's connections.
      /// </summary>
      public desfrangalhaconfiguracoesetiquetaslombadabarras( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Every output is set to empty, then overwritten by executePrivate. The 26 out values come
      /// back in the same order as the fields in the packed string.
      /// </summary>
      public void execute( string aP0_ParmValConfiguracaoEtiquetas ,
                           out string aP1_IndAtrib11 ,
                           out string aP2_IndAtrib12 ,
                           out string aP3_IndAtrib21 ,
                           out string aP4_IndAtrib22 ,
                           out string aP5_IndAtrib31 ,
                           out string aP6_IndAtrib32 ,
                           out string aP7_IndAtrib41 ,
                           out string aP8_IndAtrib42 ,
                           out string aP9_IndAtrib51 ,
                           out string aP10_IndAtrib52 ,
                           out string aP11_IndNeg1 ,
                           out string aP12_IndNeg2 ,
                           out string aP13_IndNeg3 ,
                           out string aP14_IndNeg4 ,
                           out string aP15_IndNeg5 ,
                           out string aP16_IndImpExe1 ,
                           out string aP17_IndImpVol1 ,
                           out string aP18_ImpTomNulo ,
                           out string aP19_IndEstilo ,
                           out string aP20_IndNroDocto ,
                           out string aP21_CodSubcampo1 ,
                           out string aP22_CodSubcampo2 ,
                           out string aP23_IndLombadaNegrito ,
                           out string aP24_IndModeloIndividual ,
                           out string aP25_TipComplementoCodBarras ,
                           out string aP26_TipFormulario )
      {
         this.AV34ParmValConfiguracaoEtiquetas = aP0_ParmValConfiguracaoEtiquetas;
         this.AV11IndAtrib11 = "" ;
         this.AV12IndAtrib12 = "" ;
         this.AV13IndAtrib21 = "" ;
         this.AV14IndAtrib22 = "" ;
         this.AV15IndAtrib31 = "" ;
         this.AV16IndAtrib32 = "" ;
         this.AV17IndAtrib41 = "" ;
         this.AV18IndAtrib42 = "" ;
         this.AV19IndAtrib51 = "" ;
         this.AV20IndAtrib52 = "" ;
         this.AV25IndNeg1 = "" ;
         this.AV26IndNeg2 = "" ;
         this.AV27IndNeg3 = "" ;
         this.AV28IndNeg4 = "" ;
         this.AV29IndNeg5 = "" ;
         this.AV22IndImpExe1 = "" ;
         this.AV32IndImpVol1 = "" ;
         this.AV10ImpTomNulo = "" ;
         this.AV21IndEstilo = "" ;
         this.AV30IndNroDocto = "" ;
         this.AV8CodSubcampo1 = "" ;
         this.AV9CodSubcampo2 = "" ;
         this.AV23IndLombadaNegrito = "" ;
         this.AV24IndModeloIndividual = "" ;
         this.AV33TipComplementoCodBarras = "" ;
         this.AV31TipFormulario = "" ;
         initialize();
         executePrivate();
         aP1_IndAtrib11=this.AV11IndAtrib11;
         aP2_IndAtrib12=this.AV12IndAtrib12;
         aP3_IndAtrib21=this.AV13IndAtrib21;
         aP4_IndAtrib22=this.AV14IndAtrib22;
         aP5_IndAtrib31=this.AV15IndAtrib31;
         aP6_IndAtrib32=this.AV16IndAtrib32;
         aP7_IndAtrib41=this.AV17IndAtrib41;
         aP8_IndAtrib42=this.AV18IndAtrib42;
         aP9_IndAtrib51=this.AV19IndAtrib51;
         aP10_IndAtrib52=this.AV20IndAtrib52;
         aP11_IndNeg1=this.AV25IndNeg1;
         aP12_IndNeg2=this.AV26IndNeg2;
         aP13_IndNeg3=this.AV27IndNeg3;
         aP14_IndNeg4=this.AV28IndNeg4;
         aP15_IndNeg5=this.AV29IndNeg5;
         aP16_IndImpExe1=this.AV22IndImpExe1;
         aP17_IndImpVol1=this.AV32IndImpVol1;
         aP18_ImpTomNulo=this.AV10ImpTomNulo;
         aP19_IndEstilo=this.AV21IndEstilo;
         aP20_IndNroDocto=this.AV30IndNroDocto;
         aP21_CodSubcampo1=this.AV8CodSubcampo1;
         aP22_CodSubcampo2=this.AV9CodSubcampo2;
         aP23_IndLombadaNegrito=this.AV23IndLombadaNegrito;
         aP24_IndModeloIndividual=this.AV24IndModeloIndividual;
         aP25_TipComplementoCodBarras=this.AV33TipComplementoCodBarras;
         aP26_TipFormulario=this.AV31TipFormulario;
      }

      /// <summary>
      /// Same as execute, but the form type, the last field at position 44, is also the return
      /// value.
      /// </summary>
      public string executeUdp( string aP0_ParmValConfiguracaoEtiquetas ,
                                out string aP1_IndAtrib11 ,
                                out string aP2_IndAtrib12 ,
                                out string aP3_IndAtrib21 ,
                                out string aP4_IndAtrib22 ,
                                out string aP5_IndAtrib31 ,
                                out string aP6_IndAtrib32 ,
                                out string aP7_IndAtrib41 ,
                                out string aP8_IndAtrib42 ,
                                out string aP9_IndAtrib51 ,
                                out string aP10_IndAtrib52 ,
                                out string aP11_IndNeg1 ,
                                out string aP12_IndNeg2 ,
                                out string aP13_IndNeg3 ,
                                out string aP14_IndNeg4 ,
                                out string aP15_IndNeg5 ,
                                out string aP16_IndImpExe1 ,
                                out string aP17_IndImpVol1 ,
                                out string aP18_ImpTomNulo ,
                                out string aP19_IndEstilo ,
                                out string aP20_IndNroDocto ,
                                out string aP21_CodSubcampo1 ,
                                out string aP22_CodSubcampo2 ,
                                out string aP23_IndLombadaNegrito ,
                                out string aP24_IndModeloIndividual ,
                                out string aP25_TipComplementoCodBarras )
      {
         execute(aP0_ParmValConfiguracaoEtiquetas, out aP1_IndAtrib11, out aP2_IndAtrib12, out aP3_IndAtrib21, out aP4_IndAtrib22, out aP5_IndAtrib31, out aP6_IndAtrib32, out aP7_IndAtrib41, out aP8_IndAtrib42, out aP9_IndAtrib51, out aP10_IndAtrib52, out aP11_IndNeg1, out aP12_IndNeg2, out aP13_IndNeg3, out aP14_IndNeg4, out aP15_IndNeg5, out aP16_IndImpExe1, out aP17_IndImpVol1, out aP18_ImpTomNulo, out aP19_IndEstilo, out aP20_IndNroDocto, out aP21_CodSubcampo1, out aP22_CodSubcampo2, out aP23_IndLombadaNegrito, out aP24_IndModeloIndividual, out aP25_TipComplementoCodBarras, out aP26_TipFormulario);
         return AV31TipFormulario ;
      }

      /// <summary>
      /// Parses on a thread-pool thread using a fresh instance, and the caller does not wait for it
      /// to finish.
      /// </summary>
      public void executeSubmit( string aP0_ParmValConfiguracaoEtiquetas ,
                                 out string aP1_IndAtrib11 ,
                                 out string aP2_IndAtrib12 ,
                                 out string aP3_IndAtrib21 ,
                                 out string aP4_IndAtrib22 ,
                                 out string aP5_IndAtrib31 ,
                                 out string aP6_IndAtrib32 ,
                                 out string aP7_IndAtrib41 ,
                                 out string aP8_IndAtrib42 ,
                                 out string aP9_IndAtrib51 ,
                                 out string aP10_IndAtrib52 ,
                                 out string aP11_IndNeg1 ,
                                 out string aP12_IndNeg2 ,
                                 out string aP13_IndNeg3 ,
                                 out string aP14_IndNeg4 ,
                                 out string aP15_IndNeg5 ,
                                 out string aP16_IndImpExe1 ,
                                 out string aP17_IndImpVol1 ,
                                 out string aP18_ImpTomNulo ,
                                 out string aP19_IndEstilo ,
                                 out string aP20_IndNroDocto ,
                                 out string aP21_CodSubcampo1 ,
                                 out string aP22_CodSubcampo2 ,
                                 out string aP23_IndLombadaNegrito ,
                                 out string aP24_IndModeloIndividual ,
                                 out string aP25_TipComplementoCodBarras ,
                                 out string aP26_TipFormulario )
      {
         desfrangalhaconfiguracoesetiquetaslombadabarras executePrivateObject;
         executePrivateObject = new desfrangalhaconfiguracoesetiquetaslombadabarras();
         executePrivateObject.AV34ParmValConfiguracaoEtiquetas = aP0_ParmValConfiguracaoEtiquetas;
         executePrivateObject.AV11IndAtrib11 = "" ;
         executePrivateObject.AV12IndAtrib12 = "" ;
         executePrivateObject.AV13IndAtrib21 = "" ;
         executePrivateObject.AV14IndAtrib22 = "" ;
         executePrivateObject.AV15IndAtrib31 = "" ;
         executePrivateObject.AV16IndAtrib32 = "" ;
         executePrivateObject.AV17IndAtrib41 = "" ;
         executePrivateObject.AV18IndAtrib42 = "" ;
         executePrivateObject.AV19IndAtrib51 = "" ;
         executePrivateObject.AV20IndAtrib52 = "" ;
         executePrivateObject.AV25IndNeg1 = "" ;
         executePrivateObject.AV26IndNeg2 = "" ;
         executePrivateObject.AV27IndNeg3 = "" ;
         executePrivateObject.AV28IndNeg4 = "" ;
         executePrivateObject.AV29IndNeg5 = "" ;
         executePrivateObject.AV22IndImpExe1 = "" ;
         executePrivateObject.AV32IndImpVol1 = "" ;
         executePrivateObject.AV10ImpTomNulo = "" ;
         executePrivateObject.AV21IndEstilo = "" ;
         executePrivateObject.AV30IndNroDocto = "" ;
         executePrivateObject.AV8CodSubcampo1 = "" ;
         executePrivateObject.AV9CodSubcampo2 = "" ;
         executePrivateObject.AV23IndLombadaNegrito = "" ;
         executePrivateObject.AV24IndModeloIndividual = "" ;
         executePrivateObject.AV33TipComplementoCodBarras = "" ;
         executePrivateObject.AV31TipFormulario = "" ;
         // The fresh instance takes its submit configuration from this context before it is
         // queued.
         executePrivateObject.context.SetSubmitInitialConfig(context);
         executePrivateObject.initialize();
         // PropagateCulture wraps the callback so the pool thread runs with the caller's culture.
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )), executePrivateObject);
         aP1_IndAtrib11=this.AV11IndAtrib11;
         aP2_IndAtrib12=this.AV12IndAtrib12;
         aP3_IndAtrib21=this.AV13IndAtrib21;
         aP4_IndAtrib22=this.AV14IndAtrib22;
         aP5_IndAtrib31=this.AV15IndAtrib31;
         aP6_IndAtrib32=this.AV16IndAtrib32;
         aP7_IndAtrib41=this.AV17IndAtrib41;
         aP8_IndAtrib42=this.AV18IndAtrib42;
         aP9_IndAtrib51=this.AV19IndAtrib51;
         aP10_IndAtrib52=this.AV20IndAtrib52;
         aP11_IndNeg1=this.AV25IndNeg1;
         aP12_IndNeg2=this.AV26IndNeg2;
         aP13_IndNeg3=this.AV27IndNeg3;
         aP14_IndNeg4=this.AV28IndNeg4;
         aP15_IndNeg5=this.AV29IndNeg5;
         aP16_IndImpExe1=this.AV22IndImpExe1;
         aP17_IndImpVol1=this.AV32IndImpVol1;
         aP18_ImpTomNulo=this.AV10ImpTomNulo;
         aP19_IndEstilo=this.AV21IndEstilo;
         aP20_IndNroDocto=this.AV30IndNroDocto;
         aP21_CodSubcampo1=this.AV8CodSubcampo1;
         aP22_CodSubcampo2=this.AV9CodSubcampo2;
         aP23_IndLombadaNegrito=this.AV23IndLombadaNegrito;
         aP24_IndModeloIndividual=this.AV24IndModeloIndividual;
         aP25_TipComplementoCodBarras=this.AV33TipComplementoCodBarras;
         aP26_TipFormulario=this.AV31TipFormulario;
      }

      /// <summary>
      /// Runs on the pool thread. The exception is written to the event log and not rethrown, since
      /// an exception left unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((desfrangalhaconfiguracoesetiquetaslombadabarras)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Reads fixed 1-based positions. Changing one length shifts every later offset, so the
      /// offsets here must stay in step with whatever builds the packed value.
      /// </summary>
      private void executePrivate( )
      {
         // Positions 1–20 hold ten 2-character attribute codes, read in pairs numbered 11/12
         // through 51/52.
         this.AV11IndAtrib11 = StringUtil.Substring( this.AV34ParmValConfiguracaoEtiquetas, 1, 2);
         this.AV12IndAtrib12 = StringUtil.Substring( this.AV34ParmValConfiguracaoEtiquetas, 3, 2);
         this.AV13IndAtrib21 = StringUtil.Substring( this.AV34ParmValConfiguracaoEtiquetas, 5, 2);
         this.AV14IndAtrib22 = StringUtil.Substring( this.AV34ParmValConfiguracaoEtiquetas, 7, 2);
         this.AV15IndAtrib31 = StringUtil.Substring( this.AV34ParmValConfiguracaoEtiquetas, 9, 2);
         this.AV16IndAtrib32 = StringUtil.Substring( this.AV34ParmValConfiguracaoEtiquetas, 11, 2);
         this.AV17IndAtrib41 = StringUtil.Substring( this.AV34ParmValConfiguracaoEtiquetas, 13, 2);
         this.AV18IndAtrib42 = StringUtil.Substring( this.AV34ParmValConfiguracaoEtiquetas, 15, 2);
         this.AV19IndAtrib51 = StringUtil.Substring( this.AV34ParmValConfiguracaoEtiquetas, 17, 2);
         this.AV20IndAtrib52 = StringUtil.Substring( this.AV34ParmValConfiguracaoEtiquetas, 19, 2);
         // Positions 21–25 hold five single-character flags, numbered 1 to 5 like the attribute
         // pairs.
         this.AV25IndNeg1 = StringUtil.Substring( this.AV34ParmValConfiguracaoEtiquetas, 21, 1);
         this.AV26IndNeg2 = StringUtil.Substring( this.AV34ParmValConfiguracaoEtiquetas, 22, 1);
         this.AV27IndNeg3 = StringUtil.Substring( this.AV34ParmValConfiguracaoEtiquetas, 23, 1);
         this.AV28IndNeg4 = StringUtil.Substring( this.AV34ParmValConfiguracaoEtiquetas, 24, 1);
         this.AV29IndNeg5 = StringUtil.Substring( this.AV34ParmValConfiguracaoEtiquetas, 25, 1);
         // Positions 26, 27 and 28 are single characters.
         this.AV22IndImpExe1 = StringUtil.Substring( this.AV34ParmValConfiguracaoEtiquetas, 26, 1);
         this.AV32IndImpVol1 = StringUtil.Substring( this.AV34ParmValConfiguracaoEtiquetas, 27, 1);
         this.AV10ImpTomNulo = StringUtil.Substring( this.AV34ParmValConfiguracaoEtiquetas, 28, 1);
         // Positions 29 and 30 are not read here, and the layout resumes at 31. Keep that gap when
         // moving offsets, or every later field picks up the wrong character.
         this.AV21IndEstilo = StringUtil.Substring( this.AV34ParmValConfiguracaoEtiquetas, 31, 1);
         this.AV30IndNroDocto = StringUtil.Substring( this.AV34ParmValConfiguracaoEtiquetas, 32, 1);
         // Two 4-character subfield codes, at positions 33–36 and 37–40.
         this.AV8CodSubcampo1 = StringUtil.Substring( this.AV34ParmValConfiguracaoEtiquetas, 33, 4);
         this.AV9CodSubcampo2 = StringUtil.Substring( this.AV34ParmValConfiguracaoEtiquetas, 37, 4);
         // Positions 41–44 are the last four single-character options.
         this.AV23IndLombadaNegrito = StringUtil.Substring( this.AV34ParmValConfiguracaoEtiquetas, 41, 1);
         this.AV24IndModeloIndividual = StringUtil.Substring( this.AV34ParmValConfiguracaoEtiquetas, 42, 1);
         this.AV33TipComplementoCodBarras = StringUtil.Substring( this.AV34ParmValConfiguracaoEtiquetas, 43, 1);
         this.AV31TipFormulario = StringUtil.Substring( this.AV34ParmValConfiguracaoEtiquetas, 44, 1);
         // Defaults apply only to these six fields. RTrim makes an all-space field count as blank.
         // For example, a value with spaces at 31, 32 and 41–44 returns 1, N, N, C, A, A for those
         // six.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( this.AV21IndEstilo)) )
         {
            this.AV21IndEstilo = "1";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( this.AV30IndNroDocto)) )
         {
            this.AV30IndNroDocto = "N";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( this.AV23IndLombadaNegrito)) )
         {
            this.AV23IndLombadaNegrito = "N";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( this.AV24IndModeloIndividual)) )
         {
            this.AV24IndModeloIndividual = "C";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( this.AV33TipComplementoCodBarras)) )
         {
            this.AV33TipComplementoCodBarras = "A";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( this.AV31TipFormulario)) )
         {
            this.AV31TipFormulario = "A";
         }
         // Runs only after every output is final.
         cleanup();
      }

      /// <summary>
      /// Connections are closed only for a standalone instance; a nested call leaves the shared
      /// context open.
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

      public override void initialize( )
      {
         // Clears any error code left in the context before this run starts.
         context.Gx_err = 0;
      }

      private string AV34ParmValConfiguracaoEtiquetas ;
      private string AV31TipFormulario ;
      private string AV11IndAtrib11 ;
      private string AV12IndAtrib12 ;
      private string AV13IndAtrib21 ;
      private string AV14IndAtrib22 ;
      private string AV15IndAtrib31 ;
      private string AV16IndAtrib32 ;
      private string AV17IndAtrib41 ;
      private string AV18IndAtrib42 ;
      private string AV19IndAtrib51 ;
      private string AV20IndAtrib52 ;
      private string AV25IndNeg1 ;
      private string AV26IndNeg2 ;
      private string AV27IndNeg3 ;
      private string AV28IndNeg4 ;
      private string AV29IndNeg5 ;
      private string AV22IndImpExe1 ;
      private string AV32IndImpVol1 ;
      private string AV10ImpTomNulo ;
      private string AV21IndEstilo ;
      private string AV30IndNroDocto ;
      private string AV8CodSubcampo1 ;
      private string AV9CodSubcampo2 ;
      private string AV23IndLombadaNegrito ;
      private string AV24IndModeloIndividual ;
      private string AV33TipComplementoCodBarras ;
      private string aP1_IndAtrib11 ;
      private string aP2_IndAtrib12 ;
      private string aP3_IndAtrib21 ;
      private string aP4_IndAtrib22 ;
      private string aP5_IndAtrib31 ;
      private string aP6_IndAtrib32 ;
      private string aP7_IndAtrib41 ;
      private string aP8_IndAtrib42 ;
      private string aP9_IndAtrib51 ;
      private string aP10_IndAtrib52 ;
      private string aP11_IndNeg1 ;
      private string aP12_IndNeg2 ;
      private string aP13_IndNeg3 ;
      private string aP14_IndNeg4 ;
      private string aP15_IndNeg5 ;
      private string aP16_IndImpExe1 ;
      private string aP17_IndImpVol1 ;
      private string aP18_ImpTomNulo ;
      private string aP19_IndEstilo ;
      private string aP20_IndNroDocto ;
      private string aP21_CodSubcampo1 ;
      private string aP22_CodSubcampo2 ;
      private string aP23_IndLombadaNegrito ;
      private string aP24_IndModeloIndividual ;
      private string aP25_TipComplementoCodBarras ;
      private string aP26_TipFormulario ;
   }
#endif

}

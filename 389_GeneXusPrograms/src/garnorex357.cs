/*
 * Reads, for one document number, the first row of table T0044 whose system code is 'LEGISL', and
 * breaks its composite text into legal-document fields: a type code, four dates, a situation flag
 * and the number of the revoking document. Each entry point copies the number into fields and
 * calls initialize, which builds the cursor buffers and the data-store provider. executePrivate
 * then opens the cursor, parses one row through two helper procedures and calls cleanup. Results
 * are copied from the fields into the out parameters after the run. garnorex357__default supplies
 * the SQL text, the parameter binding and the column reads for that cursor.
 */
using GeneXus.Application;
using GeneXus.Cache;
using System.Threading;
using System;
using System.Data.Common;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public class garnorex357 : GXProcedure
   {
      /// <summary>
      /// Stand-alone construction: it creates its own context and loads the data stores, so IsMain
      /// is true and cleanup will close the connections this instance opened.
      /// </summary>
      public garnorex357( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Construction inside a caller's context; IsMain stays false, so cleanup leaves the shared
      /// connections open.
      /// </summary>
      public garnorex357( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Every output is reset before the run, so when no matching row exists the caller gets empty
      /// strings, DateTime.MinValue dates and 0 for the revoking number.
      /// </summary>
      public void execute( int aP0_DocNro ,
                           out String aP1_TipCod ,
                           out DateTime aP2_LglDatAssinatura ,
                           out DateTime aP3_LglDatEdicao ,
                           out DateTime aP4_LglDatPublicacao ,
                           out DateTime aP5_LglDatAtualizacao ,
                           out String aP6_LglIndSituacao ,
                           out int aP7_LglNroDocumentoRevogadaPor )
      {
         this.AV8DocNro = aP0_DocNro;
         this.AV19TipCod = "" ;
         this.AV9LglDatAssinatura = DateTime.MinValue ;
         this.AV11LglDatEdicao = DateTime.MinValue ;
         this.AV12LglDatPublicacao = DateTime.MinValue ;
         this.AV10LglDatAtualizacao = DateTime.MinValue ;
         this.AV13LglIndSituacao = "" ;
         this.AV15LglNroDocumentoRevogadaPor = 0 ;
         initialize();
         executePrivate();
         aP1_TipCod=this.AV19TipCod;
         aP2_LglDatAssinatura=this.AV9LglDatAssinatura;
         aP3_LglDatEdicao=this.AV11LglDatEdicao;
         aP4_LglDatPublicacao=this.AV12LglDatPublicacao;
         aP5_LglDatAtualizacao=this.AV10LglDatAtualizacao;
         aP6_LglIndSituacao=this.AV13LglIndSituacao;
         aP7_LglNroDocumentoRevogadaPor=this.AV15LglNroDocumentoRevogadaPor;
      }

      /// <summary>
      /// Does the same run as execute, but the revoking document number comes back as the return
      /// value instead of an out parameter.
      /// </summary>
      public int executeUdp( int aP0_DocNro ,
                             out String aP1_TipCod ,
                             out DateTime aP2_LglDatAssinatura ,
                             out DateTime aP3_LglDatEdicao ,
                             out DateTime aP4_LglDatPublicacao ,
                             out DateTime aP5_LglDatAtualizacao ,
                             out String aP6_LglIndSituacao )
      {
         execute(aP0_DocNro, out aP1_TipCod, out aP2_LglDatAssinatura, out aP3_LglDatEdicao, out aP4_LglDatPublicacao, out aP5_LglDatAtualizacao, out aP6_LglIndSituacao, out aP7_LglNroDocumentoRevogadaPor);
         return AV15LglNroDocumentoRevogadaPor ;
      }

      public void executeSubmit( int aP0_DocNro ,
                                 out String aP1_TipCod ,
                                 out DateTime aP2_LglDatAssinatura ,
                                 out DateTime aP3_LglDatEdicao ,
                                 out DateTime aP4_LglDatPublicacao ,
                                 out DateTime aP5_LglDatAtualizacao ,
                                 out String aP6_LglIndSituacao ,
                                 out int aP7_LglNroDocumentoRevogadaPor )
      {
         garnorex357 objpabp357;
         objpabp357 = new garnorex357();
         objpabp357.AV8DocNro = aP0_DocNro;
         objpabp357.AV19TipCod = "" ;
         objpabp357.AV9LglDatAssinatura = DateTime.MinValue ;
         objpabp357.AV11LglDatEdicao = DateTime.MinValue ;
         objpabp357.AV12LglDatPublicacao = DateTime.MinValue ;
         objpabp357.AV10LglDatAtualizacao = DateTime.MinValue ;
         objpabp357.AV13LglIndSituacao = "" ;
         objpabp357.AV15LglNroDocumentoRevogadaPor = 0 ;
         objpabp357.context.SetSubmitInitialConfig(context);
         objpabp357.initialize();
         // The query runs on a fresh instance queued to the thread pool. That instance must be
         // initialized first, because executePrivate reads the provider that initialize creates.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture( new System.Threading.WaitCallback( executePrivateCatch )), objpabp357);
         aP1_TipCod=this.AV19TipCod;
         aP2_LglDatAssinatura=this.AV9LglDatAssinatura;
         aP3_LglDatEdicao=this.AV11LglDatEdicao;
         aP4_LglDatPublicacao=this.AV12LglDatPublicacao;
         aP5_LglDatAtualizacao=this.AV10LglDatAtualizacao;
         aP6_LglIndSituacao=this.AV13LglIndSituacao;
         aP7_LglNroDocumentoRevogadaPor=this.AV15LglNroDocumentoRevogadaPor;
      }

      /// <summary>
      /// Exceptions thrown on the pool thread are caught here and written to the event log, so they
      /// do not escape the worker.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((garnorex357)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      void executePrivate( )
      {
         /* Using cursor P00JU2 */
         pr_default.execute(0, new Object[] {AV8DocNro});
         // Only the first row is used, because the unconditional break at the end of the body
         // leaves after one pass. When there is no row, the body never runs and the outputs keep
         // their defaults.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A93CmdCodSist = P00JU2_A93CmdCodSist[0];
            A5DocNro = P00JU2_A5DocNro[0];
            A427CmdValComp = P00JU2_A427CmdValComp[0];
            // pgsp060 receives the composite value and ";". The array it fills is read below by
            // position, slots 0 to 6.
            new pgsp060(context ).execute(  A427CmdValComp,  ";", out  AV17VetTextos, out  AV16QtdTextos, out  AV18TemErro, out  Gx_msg) ;
            // The type code is the first three characters of slot 0; GeneXus substring positions
            // start at 1.
            AV19TipCod = StringUtil.Substring( AV17VetTextos[0], 1, 3);
            // Each date takes the first ten characters of its slot and converts them with pgsp069,
            // in this order: slot 1 signature, slot 2 edition, slot 3 publication, slot 4 update.
            // GXt_date1 is loaded with the current field value before each call and copied back
            // after it.
            AV20TxtAux10 = StringUtil.Substring( AV17VetTextos[1], 1, 10);
            GXt_date1 = AV9LglDatAssinatura;
            new pgsp069(context ).execute(  AV20TxtAux10, out  GXt_date1) ;
            AV9LglDatAssinatura = GXt_date1;
            AV20TxtAux10 = StringUtil.Substring( AV17VetTextos[2], 1, 10);
            GXt_date1 = AV11LglDatEdicao;
            new pgsp069(context ).execute(  AV20TxtAux10, out  GXt_date1) ;
            AV11LglDatEdicao = GXt_date1;
            AV20TxtAux10 = StringUtil.Substring( AV17VetTextos[3], 1, 10);
            GXt_date1 = AV12LglDatPublicacao;
            new pgsp069(context ).execute(  AV20TxtAux10, out  GXt_date1) ;
            AV12LglDatPublicacao = GXt_date1;
            AV20TxtAux10 = StringUtil.Substring( AV17VetTextos[4], 1, 10);
            GXt_date1 = AV10LglDatAtualizacao;
            new pgsp069(context ).execute(  AV20TxtAux10, out  GXt_date1) ;
            AV10LglDatAtualizacao = GXt_date1;
            // The situation flag is one character from slot 5. An empty or blank flag becomes "S",
            // but this default applies only when a row was found.
            AV13LglIndSituacao = StringUtil.Substring( AV17VetTextos[5], 1, 1);
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13LglIndSituacao/* Trim spaces */)) )
            {
               AV13LglIndSituacao = "S";
            }
            // Slot 6 is parsed with "." as the decimal separator, and the int cast discards any
            // fraction.
            AV15LglNroDocumentoRevogadaPor = (int)(NumberUtil.Val( AV17VetTextos[6], "."));
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Runs at the end of every executePrivate. It closes connections only for a stand-alone
      /// instance, then calls exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         this.CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         scmdbuf = "";
         // These one-element arrays receive the current row's columns. Their order must match
         // buf[0..2] in getResults and the order handed to DataStoreProvider below.
         P00JU2_A93CmdCodSist = new String[] {""} ;
         P00JU2_A5DocNro = new int[1] ;
         P00JU2_A427CmdValComp = new String[] {""} ;
         A93CmdCodSist = "";
         A427CmdValComp = "";
         // All 100 slots are preset to "", so any slot that pgsp060 does not overwrite reads as
         // empty rather than null.
         AV17VetTextos = new String[100] ;
         GX_I = 1;
         while ( GX_I <= 100 )
         {
            AV17VetTextos[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV18TemErro = "";
         Gx_msg = "";
         AV20TxtAux10 = "";
         GXt_date1 = DateTime.MinValue;
         // The provider binds cursor 0 to the helper's definition and to the result buffers above;
         // executePrivate depends on it being created here.
         pr_default = new DataStoreProvider(context, new garnorex357__default(),
            new Object[][] {
                new Object[] {
               P00JU2_A93CmdCodSist, P00JU2_A5DocNro, P00JU2_A427CmdValComp
               }
            }
         );
         context.Gx_err = 0;
      }

      private String scmdbuf ;
      private String A93CmdCodSist ;
      private String AV18TemErro ;
      private String Gx_msg ;
      private String A427CmdValComp ;
      private String AV19TipCod ;
      private String AV20TxtAux10 ;
      private String AV13LglIndSituacao ;
      private DateTime AV9LglDatAssinatura ;
      private DateTime AV11LglDatEdicao ;
      private DateTime AV12LglDatPublicacao ;
      private DateTime AV10LglDatAtualizacao ;
      private DateTime GXt_date1 ;
      private int AV8DocNro ;
      private int AV15LglNroDocumentoRevogadaPor ;
      private int A5DocNro ;
      private int AV16QtdTextos ;
      private int GX_I ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] P00JU2_A93CmdCodSist ;
      private int[] P00JU2_A5DocNro ;
      private String[] P00JU2_A427CmdValComp ;
      private String[] AV17VetTextos ;
      private String aP1_TipCod ;
      private DateTime aP2_LglDatAssinatura ;
      private DateTime aP3_LglDatEdicao ;
      private DateTime aP4_LglDatPublicacao ;
      private DateTime aP5_LglDatAtualizacao ;
      private String aP6_LglIndSituacao ;
      private int aP7_LglNroDocumentoRevogadaPor ;
   }

   public class garnorex357__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the cursor definition is built on first use and then shared by every instance.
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
         if ( def == null )
         {
            Object[] prmP00JU2;
            prmP00JU2 = new Object[] {
            new Object[] {"AV8DocNro",GXType.Int32,6,0}
            } ;
            // Matches only rows with the bound document number and the literal system code
            // 'LEGISL'. The parameter is declared as Int32 with length 6.
            def = new CursorDef[] {
                new CursorDef("P00JU2", "SELECT CmdCodSist, DocNro, CmdValComp FROM T0044 WHERE DocNro = :AV8DocNro and CmdCodSist = 'LEGISL' ORDER BY DocNro, CmdCodSist ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00JU2, 1,GxCacheFrequency.OFF ,true,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns are read by 1-based position into slot 0 of each buffer: the system code
               // with up to 6 characters, the document number, and the composite text with up to
               // 150 characters.
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 6);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((String[]) buf[2])[0] = rslt.getString(3, 150);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // The only parameter, the document number, binds to position 1 of the WHERE
                  // clause.
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }
}

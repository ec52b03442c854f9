/*
 * Looks up one document's record coded 'LEGISL' and splits its stored value into seven output
 * fields: a type code, four dates, a status flag and a document number. execute runs the work on
 * the calling thread. executeSubmit queues it on a thread-pool thread on a new instance. Both fill
 * the AV variables and call initialize before executePrivate, because initialize builds the
 * data-store provider and the row buffers that the cursor loop reads. The nested helper class
 * supplies the SQL, binds the document number and copies each fetched column into those buffers.
 */
using GeneXus;
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class garnorex357 : GXProcedure
   {
      /// <summary>
      /// Creates its own context and loads the data stores, and marks the instance as main, so
      /// cleanup later closes that context's connections.
      /// </summary>
      public garnorex357( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
      }

      /// <summary>
      /// Shares the caller's context and is not main, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public garnorex357( IGxContext context )
      {
         this.context = context;
         this.IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// If no matching row exists, the outputs keep the defaults set here: empty strings,
      /// DateTime.MinValue and 0.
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
         this.AV15DocNro = aP0_DocNro;
         this.AV27TipCod = "" ;
         this.AV16LglDat = DateTime.MinValue ;
         this.AV18LglDat = DateTime.MinValue ;
         this.AV19LglDat = DateTime.MinValue ;
         this.AV17LglDat = DateTime.MinValue ;
         this.AV20LglInd = "" ;
         this.AV22LglNro = 0 ;
         initialize();
         executePrivate();
         aP1_TipCod=this.AV27TipCod;
         aP2_LglDatAssinatura=this.AV16LglDat;
         aP3_LglDatEdicao=this.AV18LglDat;
         aP4_LglDatPublicacao=this.AV19LglDat;
         aP5_LglDatAtualizacao=this.AV17LglDat;
         aP6_LglIndSituacao=this.AV20LglInd;
         aP7_LglNroDocumentoRevogadaPor=this.AV22LglNro;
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
         objpabp357.AV15DocNro = aP0_DocNro;
         objpabp357.AV27TipCod = "" ;
         objpabp357.AV16LglDat = DateTime.MinValue ;
         objpabp357.AV18LglDat = DateTime.MinValue ;
         objpabp357.AV19LglDat = DateTime.MinValue ;
         objpabp357.AV17LglDat = DateTime.MinValue ;
         objpabp357.AV20LglInd = "" ;
         objpabp357.AV22LglNro = 0 ;
         objpabp357.initialize();
         // Only the new instance takes part in the queued work, so its results are never copied
         // back through the out parameters below.
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objpabp357.executePrivateCatch ));
         aP1_TipCod=this.AV27TipCod;
         aP2_LglDatAssinatura=this.AV16LglDat;
         aP3_LglDatEdicao=this.AV18LglDat;
         aP4_LglDatPublicacao=this.AV19LglDat;
         aP5_LglDatAtualizacao=this.AV17LglDat;
         aP6_LglIndSituacao=this.AV20LglInd;
         aP7_LglNroDocumentoRevogadaPor=this.AV22LglNro;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an
            // exception left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Multiacervo", e);
         }
      }

      /// <summary>
      /// The break at the end of the loop body means at most one matching row is processed, even if
      /// the query returns several.
      /// </summary>
      private void executePrivate( )
      {
         /* Using cursor P00ZT2 */
         pr_default.execute(0, new Object[] {AV15DocNro});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A289CmdCod = P00ZT2_A289CmdCod[0];
            A68DocNro = P00ZT2_A68DocNro[0];
            A288CmdVal = P00ZT2_A288CmdVal[0];
            n288CmdVal = P00ZT2_n288CmdVal[0];
            // Passes the stored value and ';' to pgsp060, which returns the array whose slots 0 to
            // 6 are read below.
            new pgsp060(context ).execute(  A288CmdVal,  ";", out  AV24VetTex, out  AV23QtdTex, out  AV25TemErr, out  Gx_msg) ;
            // GeneXus substrings are 1-based, so this keeps the first three characters of slot 0;
            // for example "ABCDEF" gives "ABC".
            AV27TipCod = StringUtil.Substring( AV24VetTex[0], 1, 3);
            AV28TxtAux = StringUtil.Substring( AV24VetTex[1], 1, 10);
            // Each date goes through the same three steps: take the first 10 characters of a slot,
            // convert them with pgsp069, and copy the result from the shared temporary into its
            // own variable. The temporary is seeded with the current value before each call.
            GXt_date1 = AV16LglDat;
            new pgsp069(context ).execute(  AV28TxtAux, out  GXt_date1) ;
            AV16LglDat = GXt_date1;
            AV28TxtAux = StringUtil.Substring( AV24VetTex[2], 1, 10);
            GXt_date1 = AV18LglDat;
            new pgsp069(context ).execute(  AV28TxtAux, out  GXt_date1) ;
            AV18LglDat = GXt_date1;
            AV28TxtAux = StringUtil.Substring( AV24VetTex[3], 1, 10);
            GXt_date1 = AV19LglDat;
            new pgsp069(context ).execute(  AV28TxtAux, out  GXt_date1) ;
            AV19LglDat = GXt_date1;
            AV28TxtAux = StringUtil.Substring( AV24VetTex[4], 1, 10);
            GXt_date1 = AV17LglDat;
            new pgsp069(context ).execute(  AV28TxtAux, out  GXt_date1) ;
            AV17LglDat = GXt_date1;
            AV20LglInd = StringUtil.Substring( AV24VetTex[5], 1, 1);
            // A blank or missing status character is replaced by "S", so this output is never
            // empty once a row has been read.
            if ( "".TrimEnd() == StringUtil.RTrim( AV20LglInd) )
            {
               AV20LglInd = "S";
            }
            // Parses slot 6 with "." as the decimal separator, and the int cast truncates toward
            // zero; for example "12.7" gives 12.
            AV22LglNro = (int)(NumberUtil.Val( AV24VetTex[6], "."));
            break;
         }
         pr_default.close(0);
         cleanup();
      }

      protected void cleanup( )
      {
         this.AV27TipCod = AV27TipCod;
         this.AV16LglDat = AV16LglDat;
         this.AV18LglDat = AV18LglDat;
         this.AV19LglDat = AV19LglDat;
         this.AV17LglDat = AV17LglDat;
         this.AV20LglInd = AV20LglInd;
         this.AV22LglNro = AV22LglNro;
         CloseOpenCursors();
         // Only an instance that created its own context closes the connections, so a caller that
         // passed in a shared context keeps its connections.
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
      /// Must run before executePrivate. It resets all state and fills the 100 text slots with
      /// empty strings.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00ZT2_A289CmdCod = new String[] {""} ;
         P00ZT2_A68DocNro = new int[1] ;
         P00ZT2_A288CmdVal = new String[] {""} ;
         P00ZT2_n288CmdVal = new bool[] {false} ;
         A289CmdCod = "";
         A68DocNro = 0;
         A288CmdVal = "";
         n288CmdVal = false;
         AV24VetTex = new String[100] ;
         for (GX_I=1 ; GX_I <= 100 ; GX_I++)
         {
            AV24VetTex[GX_I-1] = "";
         }
         AV23QtdTex = 0;
         AV25TemErr = "";
         Gx_msg = "";
         AV28TxtAux = "";
         GXt_date1 = DateTime.MinValue;
         GX_I = 0;
         // Registers the single-element buffers that getResults fills for cursor 0, in the same
         // order as its buf indexes 0 to 3.
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new garnorex357__default(),
            new Object[][] {
                new Object[] {
               P00ZT2_A289CmdCod, P00ZT2_A68DocNro, P00ZT2_A288CmdVal, P00ZT2_n288CmdVal
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV15DocNro ;
      private int A68DocNro ;
      private int AV23QtdTex ;
      private int AV22LglNro ;
      private int GX_I ;
      private String scmdbuf ;
      private String A289CmdCod ;
      private String A288CmdVal ;
      private String[] AV24VetTex ;
      private String AV25TemErr ;
      private String Gx_msg ;
      private String AV27TipCod ;
      private String AV28TxtAux ;
      private String AV20LglInd ;
      private DateTime AV16LglDat ;
      private DateTime AV18LglDat ;
      private DateTime AV19LglDat ;
      private DateTime AV17LglDat ;
      private DateTime GXt_date1 ;
      private bool n288CmdVal ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private IDataReader P00ZT2;
      private String aP1_TipCod ;
      private DateTime aP2_LglDatAssinatura ;
      private DateTime aP3_LglDatEdicao ;
      private DateTime aP4_LglDatPublicacao ;
      private DateTime aP5_LglDatAtualizacao ;
      private String aP6_LglIndSituacao ;
      private int aP7_LglNroDocumentoRevogadaPor ;
      private String[] P00ZT2_A289CmdCod ;
      private int[] P00ZT2_A68DocNro ;
      private String[] P00ZT2_A288CmdVal ;
      private bool[] P00ZT2_n288CmdVal ;
   }

   /// <summary>
   /// Provides the single cursor used above: its SQL text, its parameter binding and the mapping
   /// from result columns to buffers.
   /// </summary>
   public class garnorex357__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the cursor definitions are built on the first getCursors call and then shared
      /// by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00ZT2;
            prmP00ZT2 = new Object[] {
            new Object[] {"@AV15DocNro",SqlDbType.Int,6,0}
            };
            // Reads T0044 without taking locks. It filters on the given document number and the
            // fixed system code 'LEGISL'.
            def= new CursorDef[] {
                new CursorDef("P00ZT2", "SELECT [CmdCodSist], [DocNro], [CmdValComp] FROM [T0044] WITH (NOLOCK) WHERE [DocNro] = @AV15DocNro and [CmdCodSist] = 'LEGISL' ORDER BY [DocNro], [CmdCodSist] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ZT2,1, 0 ,true,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 is read as 6 characters and column 3 as 150 characters. The null flag
               // for column 3 is kept separately in buffer 3.
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 6);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((String[]) buf[2])[0] = rslt.getString(3, 150);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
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
                  // Binds the document number as the only parameter, @AV15DocNro.
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}

/*
 * Looks up a related document number for a given document. executePrivate first reads the document
 * joined with its type through cursor P01GK2. It passes the type's TidCodDici to pmap092 with
 * "090" and "e", which returns a sequence number and a subfield sequence number. It then reads
 * MAT012 rows for that document and those two numbers through cursor P01GK3 and converts
 * ScdCodEnti into the returned integer. retornadocumentoarquivisticopai__default holds the SQL,
 * binds the parameters and copies each fetched row into the single-element buffer arrays created
 * in initialize.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Server;
using System;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.Threading;
using GeneXus.Mail;
using GeneXus.Printer;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class retornadocumentoarquivisticopai : GXProcedure
   {
      public retornadocumentoarquivisticopai( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public retornadocumentoarquivisticopai( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( int aP0_ParmNroDocumento ,
                           out int aP1_DocNro )
      {
         this.AV8ParmNroDocumento = aP0_ParmNroDocumento;
         this.AV11DocNro = 0 ;
         initialize();
         executePrivate();
         aP1_DocNro=this.AV11DocNro;
      }

      public int executeUdp( int aP0_ParmNroDocumento )
      {
         this.execute(aP0_ParmNroDocumento, out aP1_DocNro);
         return AV11DocNro ;
      }

      public void executeSubmit( int aP0_ParmNroDocumento ,
                                 out int aP1_DocNro )
      {
         retornadocumentoarquivisticopai objretornadocumentoarquivisticopai;
         objretornadocumentoarquivisticopai = new retornadocumentoarquivisticopai();
         objretornadocumentoarquivisticopai.AV8ParmNroDocumento = aP0_ParmNroDocumento;
         objretornadocumentoarquivisticopai.AV11DocNro = 0 ;
         objretornadocumentoarquivisticopai.context.SetSubmitInitialConfig(context);
         objretornadocumentoarquivisticopai.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornadocumentoarquivisticopai);
         aP1_DocNro=this.AV11DocNro;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((retornadocumentoarquivisticopai)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // The result starts at 0, and the caller gets 0 when cursor P01GK3 finds no row.
         AV11DocNro = 0 ;
         /* Using cursor P01GK2 */
         pr_default.execute(0, new Object[] {AV8ParmNroDocumento});
         // Status 101 ends the loop when no row is left. If no document matches, pmap092 is not
         // called and the two sequence numbers keep whatever they held, which is 0 on a new
         // instance.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1TidCod = P01GK2_A1TidCod[0];
            A5DocNro = P01GK2_A5DocNro[0];
            A493DocAnoEdic = P01GK2_A493DocAnoEdic[0];
            A939TidCodDici = P01GK2_A939TidCodDici[0];
            A939TidCodDici = P01GK2_A939TidCodDici[0];
            // Only the first row's TidCodDici is used, because the break below leaves the loop
            // right after this call.
            new pmap092(context ).execute(  A939TidCodDici,  "090",  "e", out  AV9DicNroSequencia, out  AV10DisNroSequenciaSubcampo) ;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            break;
         }
         // Cursor 0 is closed before cursor 1 is opened with the two numbers just produced by
         // pmap092.
         pr_default.close(0);
         /* Using cursor P01GK3 */
         pr_default.execute(1, new Object[] {AV8ParmNroDocumento, AV9DicNroSequencia, AV10DisNroSequenciaSubcampo});
         // Every matching row is read, and each one overwrites AV11DocNro. The returned number
         // therefore comes from the last row in the ascending ORDER BY of cursor P01GK3.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A246ScdNroSeqS = P01GK3_A246ScdNroSeqS[0];
            A243CedNroSeqC = P01GK3_A243CedNroSeqC[0];
            A5DocNro = P01GK3_A5DocNro[0];
            A249ScdCodEnti = P01GK3_A249ScdCodEnti[0];
            A247ScdNroRepS = P01GK3_A247ScdNroRepS[0];
            A245ScdNroAgru = P01GK3_A245ScdNroAgru[0];
            A244CedNroRepC = P01GK3_A244CedNroRepC[0];
            A242CedNroArti = P01GK3_A242CedNroArti[0];
            A241CedNroItem = P01GK3_A241CedNroItem[0];
            // Val parses the text code with "." as the decimal separator, and the int cast drops
            // any fraction. For example, "12345" gives 12345 and "12.7" gives 12.
            AV11DocNro = (int)(NumberUtil.Val( A249ScdCodEnti, "."));
            pr_default.readNext(1);
         }
         pr_default.close(1);
         cleanup();
      }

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
         scmdbuf = "";
         // Each fetched column lands in element 0 of its array. The arrays are handed to
         // DataStoreProvider below in the same order in which getResults fills buf, so buf[i]
         // there is the i-th array here.
         P01GK2_A1TidCod = new string[] {""} ;
         P01GK2_A5DocNro = new int[1] ;
         P01GK2_A493DocAnoEdic = new short[1] ;
         P01GK2_A939TidCodDici = new string[] {""} ;
         A1TidCod = "";
         A939TidCodDici = "";
         P01GK3_A246ScdNroSeqS = new short[1] ;
         P01GK3_A243CedNroSeqC = new short[1] ;
         P01GK3_A5DocNro = new int[1] ;
         P01GK3_A249ScdCodEnti = new string[] {""} ;
         P01GK3_A247ScdNroRepS = new short[1] ;
         P01GK3_A245ScdNroAgru = new short[1] ;
         P01GK3_A244CedNroRepC = new short[1] ;
         P01GK3_A242CedNroArti = new short[1] ;
         P01GK3_A241CedNroItem = new int[1] ;
         A249ScdCodEnti = "";
         // The order of the outer array gives the cursor numbers. The first inner array is cursor
         // 0 (P01GK2) and the second is cursor 1 (P01GK3), matching pr_default.execute(0, …) and
         // execute(1, …).
         pr_default = new DataStoreProvider(context, new retornadocumentoarquivisticopai__default(),
            new Object[][] {
                new Object[] {
               P01GK2_A1TidCod, P01GK2_A5DocNro, P01GK2_A493DocAnoEdic, P01GK2_A939TidCodDici
               }
               , new Object[] {
               P01GK3_A246ScdNroSeqS, P01GK3_A243CedNroSeqC, P01GK3_A5DocNro, P01GK3_A249ScdCodEnti, P01GK3_A247ScdNroRepS, P01GK3_A245ScdNroAgru, P01GK3_A244CedNroRepC, P01GK3_A242CedNroArti, P01GK3_A241CedNroItem
               }
            }
         );
         context.Gx_err = 0;
      }

      private short A493DocAnoEdic ;
      private short AV9DicNroSequencia ;
      private short AV10DisNroSequenciaSubcampo ;
      private short A246ScdNroSeqS ;
      private short A243CedNroSeqC ;
      private short A247ScdNroRepS ;
      private short A245ScdNroAgru ;
      private short A244CedNroRepC ;
      private short A242CedNroArti ;
      private int AV8ParmNroDocumento ;
      private int AV11DocNro ;
      private int A5DocNro ;
      private int A241CedNroItem ;
      private string scmdbuf ;
      private string A1TidCod ;
      private string A939TidCodDici ;
      private string A249ScdCodEnti ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P01GK2_A1TidCod ;
      private int[] P01GK2_A5DocNro ;
      private short[] P01GK2_A493DocAnoEdic ;
      private string[] P01GK2_A939TidCodDici ;
      private short[] P01GK3_A246ScdNroSeqS ;
      private short[] P01GK3_A243CedNroSeqC ;
      private int[] P01GK3_A5DocNro ;
      private string[] P01GK3_A249ScdCodEnti ;
      private short[] P01GK3_A247ScdNroRepS ;
      private short[] P01GK3_A245ScdNroAgru ;
      private short[] P01GK3_A244CedNroRepC ;
      private short[] P01GK3_A242CedNroArti ;
      private int[] P01GK3_A241CedNroItem ;
      private int aP1_DocNro ;
   }

   /// <summary>
   /// Describes the procedure's two cursors to the data layer: their SQL, their parameter types and
   /// how each result row is copied into the buffers.
   /// </summary>
   public class retornadocumentoarquivisticopai__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Positions in this array are the cursor numbers used by pr_default and by the switch
      /// statements below.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// The field is static, so the definitions are built on first use and shared by all instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP01GK2;
          // The parameter entries follow the order of the :name placeholders and of the values
          // passed to pr_default.execute. setParameters binds them by position in that same order.
          prmP01GK2 = new Object[] {
          new Object[] {"AV8ParmNroDocumento",GXType.Int32,6,0}
          };
          Object[] prmP01GK3;
          prmP01GK3 = new Object[] {
          new Object[] {"AV8ParmNroDocumento",GXType.Int32,6,0} ,
          new Object[] {"AV9DicNroSequencia",GXType.Int16,4,0} ,
          new Object[] {"AV10DisNroSequenciaSubcampo",GXType.Int16,3,0}
          };
          // P01GK2 joins the document table T0008 to T0001 on TidCod to reach TidCodDici. P01GK3
          // filters MAT012 by document, CedNroSeqC and ScdNroSeqS, and its row order decides which
          // ScdCodEnti is read last.
          def= new CursorDef[] {
              new CursorDef("P01GK2", "SELECT T1.TidCod, T1.DocNro, T1.DocAnoEdic, T2.TidCodDici FROM (T0008 T1 INNER JOIN T0001 T2 ON T2.TidCod = T1.TidCod) WHERE T1.DocNro = :AV8ParmNroDocumento ORDER BY T1.DocNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01GK2,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P01GK3", "SELECT ScdNroSeqS, CedNroSeqC, DocNro, ScdCodEnti, ScdNroRepS, ScdNroAgru, CedNroRepC, CedNroArti, CedNroItem FROM MAT012 WHERE (DocNro = :AV8ParmNroDocumento) AND (CedNroSeqC = :AV9DicNroSequencia) AND (ScdNroSeqS = :AV10DisNroSequenciaSubcampo) ORDER BY DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01GK3,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column positions are 1-based and follow the SELECT list. TidCod and TidCodDici are
             // read as strings of length 3.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 3);
                return;
             // ScdCodEnti, the fourth column, is read as a string of length 8. buf[2] and buf[8]
             // take the int columns DocNro and CedNroItem, and the rest take shorts.
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 8);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                ((short[]) buf[6])[0] = rslt.getShort(7);
                ((short[]) buf[7])[0] = rslt.getShort(8);
                ((int[]) buf[8])[0] = rslt.getInt(9);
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
                // The unboxing cast must match the boxed type exactly. AV8ParmNroDocumento is
                // boxed as an int, so it unboxes as int here, while a value of any other boxed
                // type would throw.
                stmt.SetParameter(1, (int)parms[0]);
                return;
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                // The two sequence numbers come from the short fields AV9DicNroSequencia and
                // AV10DisNroSequenciaSubcampo, so they unbox as short.
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                return;
       }
    }

 }

}

/*
 * Looks up, by document number, a document's periodical data and its first holding. executePrivate
 * clears every output, then reads at most one row from each of the two cursors in
 * garnorex256__default. One cursor joins the document to its periodical and periodicity, and the
 * other picks the holding with the lowest unit and sequence. Values passed in for the outputs are
 * thrown away, and only the document number goes back as it was given. The shorter execute
 * overload passes local variables for the periodicity code and name, and their values are dropped.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Gathers what the collection screens of a periodical need from its document: the periodical number and long title (pet001), its periodicity code and name (pet016), and the unit and sequence of the first holding of the document (T0049). A document without periodical or holding leaves those values 0 or empty. The call without periodicity takes the same values but the periodicity.
   /// </summary>
   public class garnorex256 : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context, and IsMain makes cleanup close the connections.
      /// </summary>
      public garnorex256( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context and keeps its connections open.
      /// </summary>
      public garnorex256( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( ref int aP0_DocNro,
                           ref int aP1_PerNro,
                           ref string aP2_PrdCod,
                           ref string aP3_PrdDes,
                           ref short aP4_UndCod,
                           ref short aP5_DoeNroSequencia,
                           ref string aP6_PerDesLongoTitulo )
      {
         this.AV8DocNro = aP0_DocNro;
         this.AV9PerNro = aP1_PerNro;
         this.AV10PrdCod = aP2_PrdCod;
         this.AV11PrdDes = aP3_PrdDes;
         this.AV12UndCod = aP4_UndCod;
         this.AV13DoeNroSequ = aP5_DoeNroSequencia;
         this.AV14PerDesLong = aP6_PerDesLongoTitulo;
         initialize();
         executePrivate();
         aP0_DocNro=this.AV8DocNro;
         aP1_PerNro=this.AV9PerNro;
         aP2_PrdCod=this.AV10PrdCod;
         aP3_PrdDes=this.AV11PrdDes;
         aP4_UndCod=this.AV12UndCod;
         aP5_DoeNroSequencia=this.AV13DoeNroSequ;
         aP6_PerDesLongoTitulo=this.AV14PerDesLong;
      }

      void executePrivate( )
      {
         // Clearing every output first leaves each one at 0 or empty when its query finds no row.
         AV9PerNro = 0;
         AV10PrdCod = "";
         AV11PrdDes = "";
         AV12UndCod = 0;
         AV13DoeNroSequ = 0;
         AV14PerDesLong = "";
         /* Using cursor P02562 */
         pr_default.execute(0, new Object[] {AV8DocNro});
         while ( (pr_default.getStatus(0) != 101) )
         {
            AV9PerNro = P02562_A81PerNro[0];
            AV10PrdCod = P02562_A342PrdCod[0];
            AV11PrdDes = P02562_A343PrdDes[0];
            AV14PerDesLong = P02562_A105PerDesLong[0];
            // Only the first row is wanted, so the loop exits right after copying it.
            if (true) break;
         }
         pr_default.close(0);
         /* Using cursor P02563 */
         pr_default.execute(1, new Object[] {AV8DocNro});
         // Cursor 1 orders by unit and then sequence, so the first holding wins: holdings (2,5),
         // (1,7) and (1,3) yield unit 1 and sequence 3.
         while ( (pr_default.getStatus(1) != 101) )
         {
            AV12UndCod = P02563_A16UndCod[0];
            AV13DoeNroSequ = P02563_A17DoeNroSequ[0];
            if (true) break;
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
         P02562_A81PerNro = new int[1] ;
         P02562_A342PrdCod = new string[] {""} ;
         P02562_A343PrdDes = new string[] {""} ;
         P02562_A105PerDesLong = new string[] {""} ;
         P02563_A16UndCod = new short[1] ;
         P02563_A17DoeNroSequ = new short[1] ;
         // Group 0 receives the four columns of P02562 and group 1 the two columns of P02563,
         // matching cursor numbers 0 and 1.
         pr_default = new DataStoreProvider(context, new garnorex256__default(),
            new Object[][] {
                new Object[] {
               P02562_A81PerNro, P02562_A342PrdCod, P02562_A343PrdDes, P02562_A105PerDesLong
               }
               , new Object[] {
               P02563_A16UndCod, P02563_A17DoeNroSequ
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8DocNro ;
      private int AV9PerNro ;
      private string AV10PrdCod ;
      private string AV11PrdDes ;
      private short AV12UndCod ;
      private short AV13DoeNroSequ ;
      private string AV14PerDesLong ;
      private int[] P02562_A81PerNro ;
      private string[] P02562_A342PrdCod ;
      private string[] P02562_A343PrdDes ;
      private string[] P02562_A105PerDesLong ;
      private short[] P02563_A16UndCod ;
      private short[] P02563_A17DoeNroSequ ;
      private IDataStoreProvider pr_default ;

      public void execute( ref int aP0_DocNro ,
                           ref int aP1_PerNro ,
                           ref short aP2_UndCod ,
                           ref short aP3_DoeNroSequencia ,
                           ref string aP4_PerDesLongoTitulo )
      {
         // The periodicity values land in these locals and are never used again.
         string aPrdCod = "", aPrdDes = "";
         execute(ref aP0_DocNro, ref aP1_PerNro, ref aPrdCod, ref aPrdDes, ref aP2_UndCod, ref aP3_DoeNroSequencia, ref aP4_PerDesLongoTitulo);
      }
   }

   /// <summary>
   /// The periodical of a document and its first holding.
   /// </summary>
   public class garnorex256__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
           new ForEachCursor(def[0])
          ,new ForEachCursor(def[1])
       };
      }

      /// <summary>
      /// Built on first call and shared across instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP02562;
            prmP02562 = new Object[] {
            new ParDef("AV8DocNro",GXType.Int32,6,0)
            };
            Object[] prmP02563;
            prmP02563 = new Object[] {
            new ParDef("AV8DocNro",GXType.Int32,6,0)
            };
            // The inner join to pet001 leaves out a document with no periodical, so that document
            // gets no row. The left join and COALESCE turn a missing periodicity or null column
            // into an empty string.
            def = new CursorDef[] {
                 new CursorDef("P02562", "SELECT T1.PerNro, COALESCE(T2.PrdCod, ''), COALESCE(T3.PrdDes, ''), COALESCE(T2.PerDesLong, '') FROM ((T0008 T1 INNER JOIN pet001 T2 ON T2.PerNro = T1.PerNro) LEFT JOIN pet016 T3 ON T3.PrdCod = T2.PrdCod) WHERE T1.DocNro = :AV8DocNro ORDER BY T1.DocNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP02562, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("P02563", "SELECT UndCod, DoeNroSequ FROM T0049 WHERE DocNro = :AV8DocNro ORDER BY DocNro, UndCod, DoeNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP02563, 1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The string columns are read with widths 3, 30 and 100, for the periodicity code,
               // the periodicity name and the long title.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((string[]) buf[2])[0] = rslt.getString(3, 30);
                  ((string[]) buf[3])[0] = rslt.getString(4, 100);
                  return;
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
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
                  // Each cursor binds only the document number, as an Int32.
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}

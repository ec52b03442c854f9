/*
 * Finds the highest AtdNro in MAT013 and returns it, or that number plus one when the function
 * code is "SOMAR". executePrivate runs cursor P005M2, keeps the first row's number, closes the
 * cursor and then applies the function code. The result goes back through the ref parameter
 * aP1_AtdNro, or as executeUdp's return value. With an empty table the number stays 0, so "SOMAR"
 * yields 1. For any other code, including "OBTER", the number is returned as read.
 */
using System;
using System.Threading;
using System.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Management;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Razor;
using GeneXus.Secure;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Programs;
using GeneXus.XML;
using GeneXus.Search;
namespace GeneXus.Programs {
   /// <summary>
   /// Supplies the single query cursor and copies its row into the buffers that initialize
   /// registers.
   /// </summary>
   public class pmap046__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions( );
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP005M2;
            prmP005M2 = new Object[] {
            };
            // The row limit is applied outside the subquery sorted by AtdNro descending, so the
            // one row kept is the one with the largest AtdNro.
            def= new CursorDef[] {
                new CursorDef("P005M2", "SELECT * FROM (SELECT AtdIndRote, AtdNro FROM MAT013 ORDER BY AtdNro DESC) WHERE rownum <= 1 ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005M2, 1,GxCacheFrequency.OFF,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1, AtdIndRote, is read as a one-character string; column 2, AtdNro, is
               // read as an int.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // The query takes no parameters, so nothing is bound.
         int sIdx;
         sIdx = 0;
      }

   }

   public class pmap046 : GXProcedure
   {
      private int AV9AtdNro ;
      private int A255AtdNro ;
      private string AV10TipFuncao ;
      private string scmdbuf ;
      private string A258AtdIndRote ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private string aP0_TipFuncao ;
      private int aP1_AtdNro ;
      private IDataStoreProvider pr_default ;
      private string[] P005M2_A258AtdIndRote ;
      private int[] P005M2_A255AtdNro ;

      public pmap046( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public pmap046( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The incoming aP1_AtdNro is copied in, but executePrivate sets it to zero before reading.
      /// Only aP0_TipFuncao affects the result.
      /// </summary>
      public void execute( ref string aP0_TipFuncao ,
                           ref int aP1_AtdNro )
      {
         this.AV10TipFuncao = aP0_TipFuncao;
         this.AV9AtdNro = aP1_AtdNro;
         initialize();
         executePrivate();
         aP0_TipFuncao=this.AV10TipFuncao;
         aP1_AtdNro=this.AV9AtdNro;
      }

      /// <summary>
      /// The field aP1_AtdNro serves only as the ref target here; the result is returned from
      /// AV9AtdNro.
      /// </summary>
      public int executeUdp( ref string aP0_TipFuncao )
      {
         execute(ref aP0_TipFuncao, ref aP1_AtdNro);
         return AV9AtdNro ;
      }

      public void executeSubmit( ref string aP0_TipFuncao ,
                                 ref int aP1_AtdNro )
      {
         pmap046 objpmap046;
         objpmap046 = new pmap046();
         objpmap046.AV10TipFuncao = aP0_TipFuncao;
         objpmap046.AV9AtdNro = aP1_AtdNro;
         objpmap046.context.SetSubmitInitialConfig(context);
         objpmap046.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpmap046);
         aP0_TipFuncao=this.AV10TipFuncao;
         aP1_AtdNro=this.AV9AtdNro;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pmap046)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         // Zero is the result when the table has no rows.
         AV9AtdNro = 0 ;
         /* Using cursor P005M2 */
         pr_default.execute(0);
         // The loop exits after the first row, which the query's ordering makes the largest
         // number.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A258AtdIndRote = P005M2_A258AtdIndRote[0];
            A255AtdNro = P005M2_A255AtdNro[0];
            AV9AtdNro = A255AtdNro ;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         // The comparison is exact and case-sensitive. If the largest AtdNro is 1500, "SOMAR"
         // returns 1501 and "somar" returns 1500.
         if ( StringUtil.StrCmp(AV10TipFuncao, "SOMAR") == 0 )
         {
            AV9AtdNro = (int)(AV9AtdNro+1) ;
         }
         // For "OBTER" the number is left as read, the same as for any other code.
         if ( StringUtil.StrCmp(AV10TipFuncao, "OBTER") == 0 )
         {
         }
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
         P005M2_A258AtdIndRote = new string[] {""} ;
         P005M2_A255AtdNro = new int[1] ;
         A258AtdIndRote = "";
         // The arrays registered here are the buffers getResults fills, in column order.
         pr_default = new DataStoreProvider(context, new pmap046__default(),
            new Object[][] {
                new Object[] {
               P005M2_A258AtdIndRote, P005M2_A255AtdNro
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

   }

}

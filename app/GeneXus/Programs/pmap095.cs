/*
 * Looks up one row of T0060 by document number and volume, and turns that issue's publication
 * date, or failing that its edition text, into a year. A caller runs execute, or executeUdp to get
 * the year as a return value. execute stores the inputs, lets initialize build the cursor
 * provider, runs the query in executePrivate and copies the year out. pmap095__default holds the
 * SQL and moves parameters and columns between that provider and the procedure's one-element
 * buffers. Only the first matching row is used.
 */
using GeneXus;
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Returns the publication year of an issue (fascicle) of a periodical: the year of its publication
   /// date (T0060 DitDatPubl) or, without a date, its edition year (DitAnoEdic). 0 when the issue is
   /// not found or has neither.
   /// </summary>
   public class pmap095 : GXProcedure
   {
      /// <summary>
      /// Standalone use: the procedure makes and owns its own context, so IsMain is true and
      /// cleanup closes the connections.
      /// </summary>
      public pmap095( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Called from another program: it shares the caller's context and leaves the connections
      /// open for it.
      /// </summary>
      public pmap095( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      /// <summary>
      /// initialize must run before executePrivate, because the cursor provider that executePrivate
      /// uses is created there.
      /// </summary>
      public void execute( int aP0_DocNro ,
                           int aP1_DvoNroVolume ,
                           out short aP2_AnoPublicacao )
      {
         this.AV8DocNro = aP0_DocNro;
         this.AV9DvoNroVolume = aP1_DvoNroVolume;
         this.AV10AnoPublicacao = 0 ;
         initialize();
         executePrivate();
         aP2_AnoPublicacao=this.AV10AnoPublicacao;
      }

      /// <summary>
      /// Passes the field aP2_AnoPublicacao as the out target and returns AV10AnoPublicacao, which
      /// holds the same value once execute has finished.
      /// </summary>
      public short executeUdp( int aP0_DocNro ,
                               int aP1_DvoNroVolume )
      {
         execute(aP0_DocNro, aP1_DvoNroVolume, out aP2_AnoPublicacao);
         return AV10AnoPublicacao ;
      }

      void executePrivate( )
      {
         AV10AnoPublicacao = 0;
         /* Using cursor P03F52 */
         pr_default.execute(0, new Object[] {AV8DocNro, AV9DvoNroVolume});
         // Status 101 means the cursor has no more rows, so a missing issue skips the loop and the
         // year stays 0.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A105DitDatPubl = P03F52_A105DitDatPubl[0];
            A220DitAnoEdic = P03F52_A220DitAnoEdic[0];
            // DateTime.MinValue is the empty date. A filled date gives its year, so a date in 2003
            // returns 2003 whatever DitAnoEdic holds.
            if ( ! (DateTime.MinValue==A105DitDatPubl) )
            {
               AV10AnoPublicacao = (short)(DateTimeUtil.Year( A105DitDatPubl));
            }
            else
            {
               // DitAnoEdic arrives as a four-character string (see getResults), so "1998" becomes
               // 1998 after trimming.
               AV10AnoPublicacao = (short)(NumberUtil.Val( StringUtil.Trim( A220DitAnoEdic), "."));
            }
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         // The cursor is closed before cleanup, whether or not a row was read.
         pr_default.close(0);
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

      /// <summary>
      /// The one-element arrays are the buffers that getResults fills. Their order in the
      /// provider's array gives the indexes buf[0] to buf[3].
      /// </summary>
      public override void initialize( )
      {
         A105DitDatPubl = DateTime.MinValue;
         A220DitAnoEdic = "";
         P03F52_A5DocNro = new int[1] ;
         P03F52_A22DvoNroVolu = new int[1] ;
         P03F52_A105DitDatPubl = new DateTime[] {DateTime.MinValue} ;
         P03F52_A220DitAnoEdic = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new pmap095__default(),
            new Object[][] {
               new Object[] {
               P03F52_A5DocNro, P03F52_A22DvoNroVolu, P03F52_A105DitDatPubl, P03F52_A220DitAnoEdic
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8DocNro ;
      private int AV9DvoNroVolume ;
      private short AV10AnoPublicacao ;
      private short aP2_AnoPublicacao ;
      private DateTime A105DitDatPubl ;
      private string A220DitAnoEdic ;
      private int[] P03F52_A5DocNro ;
      private int[] P03F52_A22DvoNroVolu ;
      private DateTime[] P03F52_A105DitDatPubl ;
      private string[] P03F52_A220DitAnoEdic ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class pmap095__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so every instance shares the definitions, which are built on the first getCursors
      /// call.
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
            Object[] prmP03F52;
            prmP03F52 = new Object[] {
            new Object[] {"AV8DocNro",GXType.Int32,6,0},
            new Object[] {"AV9DvoNroVolume",GXType.Int32,6,0}
            };
            def = new CursorDef[] {
                new CursorDef("P03F52", "SELECT DocNro, DvoNroVolu, DitDatPubl, DitAnoEdic FROM T0060 WHERE DocNro = :AV8DocNro and DvoNroVolu = :AV9DvoNroVolume ORDER BY DocNro, DvoNroVolu ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP03F52,1, GxCacheFrequency.OFF,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns are read by position in SELECT order, and DitAnoEdic is cut to 4
               // characters.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  ((int[]) buf[1])[0] = rslt.getInt(2) ;
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3) ;
                  ((string[]) buf[3])[0] = rslt.getString(4, 4) ;
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Parameters are bound by position, so DocNro must come first and the volume
               // second, as in the WHERE clause.
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
         }
      }

   }

}

/*
 * Looks up the entry type of one subfield row in table MAT002 and returns it as a one-character
 * string, keyed by a material type code and two sequence numbers. The caller's keys flow through
 * execute into fields. initialize builds the data-store provider around the buffer arrays, and
 * executePrivate opens the cursor defined by the helper class, copies the first row's value and
 * closes the cursor. When no row matches, the result stays "M".
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class retornatipoentradadesubcampo : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context, loads its data stores and sets IsMain, so that
      /// cleanup also closes the context's connections.
      /// </summary>
      public retornatipoentradadesubcampo( )
      {
         context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
         /* Start optimized path */
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
         /* End optimized path */
      }

      /// <summary>
      /// Nested use inside another procedure: reuses the caller's context, and IsMain stays false
      /// so that cleanup leaves its connections open.
      /// </summary>
      public retornatipoentradadesubcampo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
		 dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. initialize must run before executePrivate, because the cursor
      /// provider and its result buffers are created there.
      /// </summary>
      public void execute( string aP0_DicTipMate ,
                           short aP1_DicNroSequ ,
                           short aP2_DisNroSequ ,
                           out string aP3_DisTipEntrada )
      {
         this.A198DicTipMate = aP0_DicTipMate;
         this.A199DicNroSequ = aP1_DicNroSequ;
         this.A202DisNroSequ = aP2_DisNroSequ;
         this.AV9DisTipEntrada = "" ;
         initialize();
         executePrivate();
         aP3_DisTipEntrada=this.AV9DisTipEntrada;
      }

      /// <summary>
      /// Runs the same lookup as execute but gives the entry type as the return value instead of an
      /// out parameter.
      /// </summary>
      public string executeUdp( string aP0_DicTipMate ,
                                short aP1_DicNroSequ ,
                                short aP2_DisNroSequ )
      {
         execute(aP0_DicTipMate, aP1_DicNroSequ, aP2_DisNroSequ, out aP3_DisTipEntrada);
         return AV9DisTipEntrada ;
      }

      /// <summary>
      /// Runs the lookup on a new instance on a thread-pool worker. The method returns right after
      /// queuing, so its out value is assigned before the queued query has run.
      /// </summary>
      public void executeSubmit( string aP0_DicTipMate ,
                                 short aP1_DicNroSequ ,
                                 short aP2_DisNroSequ ,
                                 out string aP3_DisTipEntrada )
      {
         retornatipoentradadesubcampo objretornatipoentradadesubcampo;
         objretornatipoentradadesubcampo = new retornatipoentradadesubcampo();
         objretornatipoentradadesubcampo.A198DicTipMate = aP0_DicTipMate;
         objretornatipoentradadesubcampo.A199DicNroSequ = aP1_DicNroSequ;
         objretornatipoentradadesubcampo.A202DisNroSequ = aP2_DisNroSequ;
         objretornatipoentradadesubcampo.AV9DisTipEntrada = "" ;
         objretornatipoentradadesubcampo.context.SetSubmitInitialConfig(context);
         objretornatipoentradadesubcampo.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objretornatipoentradadesubcampo);
         aP3_DisTipEntrada=this.AV9DisTipEntrada;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((retornatipoentradadesubcampo) stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an
            // exception left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      void executePrivate( )
      {
         // Default returned when the cursor yields no row.
         AV9DisTipEntrada = "M";
         /* Using cursor P01DO2 */
         pr_default.execute(0, new Object[] {A198DicTipMate, A199DicNroSequ, A202DisNroSequ});
         // Only the first row is read, because the loop breaks after one pass. For example, keys
         // ("ABC", 1, 2) matching a row whose DisTipEntr is "T" give "T".
         while ( (pr_default.getStatus(0) != 101) )
         {
            A481DisTipEntr = P01DO2_A481DisTipEntr[0];
            AV9DisTipEntrada = A481DisTipEntr;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // The cursor is closed before cleanup whether or not a row was found.
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections belong to the caller's context when IsMain is false, so only a standalone
         // instance closes them.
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
         P01DO2_A198DicTipMate = new string[] {""} ;
         P01DO2_A199DicNroSequ = new short[1] ;
         P01DO2_A202DisNroSequ = new short[1] ;
         P01DO2_A481DisTipEntr = new string[] {""} ;
         A481DisTipEntr = "";
         // These arrays are the buffers that getResults fills for cursor 0, which is why each
         // holds exactly one element and is read at index 0.
         pr_default = new DataStoreProvider(context, new retornatipoentradadesubcampo__default(),
            new Object[][] {
                new Object[] {
               P01DO2_A198DicTipMate, P01DO2_A199DicNroSequ, P01DO2_A202DisNroSequ, P01DO2_A481DisTipEntr
               }
            }
         );
         /* Execute Start event if defined. */
         context.Gx_err = 0;
      }

      private short A199DicNroSequ ;
      private short A202DisNroSequ ;
      private string A198DicTipMate ;
      private string AV9DisTipEntrada ;
      private string scmdbuf ;
      private string A481DisTipEntr ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P01DO2_A198DicTipMate ;
      private short[] P01DO2_A199DicNroSequ ;
      private short[] P01DO2_A202DisNroSequ ;
      private string[] P01DO2_A481DisTipEntr ;
      private string aP3_DisTipEntrada ;
   }

   public class retornatipoentradadesubcampo__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the cursor definition is built on first use and then shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01DO2;
            prmP01DO2 = new Object[] {
            new Object[] {"DicTipMate",GXType.Char,3,0} ,
            new Object[] {"DicNroSequ",GXType.Int16,4,0} ,
            new Object[] {"DisNroSequ",GXType.Int16,3,0}
            };
            // The declared parameters are the type code as a 3-character Char, then two Int16
            // values, in the same order that setParameters binds them.
            def= new CursorDef[] {
                new CursorDef("P01DO2", "SELECT DicTipMate, DicNroSequ, DisNroSequ, DisTipEntr FROM MAT002 WHERE DicTipMate = :DicTipMate and DicNroSequ = :DicNroSequ and DisNroSequ = :DisNroSequ ORDER BY DicTipMate, DicNroSequ, DisNroSequ ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01DO2,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns are copied into the four buffers in SELECT order. The type code is read
               // as 3 characters and DisTipEntr as 1.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 1);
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
                  // Positions 1 to 3 match the DicTipMate, DicNroSequ and DisNroSequ placeholders
                  // in the WHERE clause.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  return;
         }
      }

   }

}

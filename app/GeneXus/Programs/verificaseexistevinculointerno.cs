/*
 * Reports "S" when T0076 has at least one link row for the given origin code whose file name is
 * not blank, and "N" otherwise. executePrivate opens the helper's single cursor with the code and
 * stops at the first row, so the answer rests on existence only. executeUdp wraps execute for
 * callers that want the answer as a return value. initialize must run before executePrivate,
 * because it creates pr_default and the buffer the helper fills.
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
   /// Tells whether a document or item (its link origin code, as "D123") has a file kept inside the database among its links (T0076 rows with a file name): "S" or "N".
   /// </summary>
   public class verificaseexistevinculointerno : GXProcedure
   {
      public verificaseexistevinculointerno( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public verificaseexistevinculointerno( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_VncCodOrigem,
                           out string aP1_IndExiste )
      {
         this.AV8VncCodOrigem = aP0_VncCodOrigem;
         this.AV9IndExiste = "";
         initialize();
         executePrivate();
         aP1_IndExiste=this.AV9IndExiste;
      }

      /// <summary>
      /// Returns the same value that execute puts in its out parameter.
      /// </summary>
      public string executeUdp( string aP0_VncCodOrigem )
      {
         string aP1_IndExiste;
         execute(aP0_VncCodOrigem, out aP1_IndExiste);
         return aP1_IndExiste ;
      }

      void executePrivate( )
      {
         // Starts at "N", which stays when no row qualifies.
         AV9IndExiste = "N";
         /* Using cursor P06I02 */
         pr_default.execute(0, new Object[] {AV8VncCodOrigem});
         // The loop body runs at most once: the first qualifying row sets "S", and the break
         // leaves without reading further rows.
         while ( (pr_default.getStatus(0) != 101) )
         {
            AV9IndExiste = "S";
            if (true) break;
         }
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

      public override void initialize( )
      {
         // Receives the fetched VncNro from the helper's getResults.
         P06I02_A194VncNro = new int[1] ;
         pr_default = new DataStoreProvider(context, new verificaseexistevinculointerno__default(),
            new Object[][] {
                new Object[] {
               P06I02_A194VncNro
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8VncCodOrigem ;
      private string AV9IndExiste ;
      private int[] P06I02_A194VncNro ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// The first stored file linked to an origin.
   /// </summary>
   public class verificaseexistevinculointerno__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
           new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Built on the first getCursors call and reused by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP06I02;
            prmP06I02 = new Object[] {
            new ParDef("AV8VncCodOrigem",GXType.Char,20,0)
            };
            // Rows whose file name is null or made only of spaces are excluded. The origin code is
            // bound as a Char parameter of 20 characters.
            def = new CursorDef[] {
                 new CursorDef("P06I02", "SELECT VncNro FROM T0076 WHERE VncCodOrig = :AV8VncCodOrigem and COALESCE(TRIM(VncNomArqu), '') <> '' ORDER BY VncCodOrig, VncNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP06I02, 1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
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
                  // The origin code must be boxed as a string in the caller's array, which is how
                  // executePrivate passes it.
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
         }
      }

   }

}

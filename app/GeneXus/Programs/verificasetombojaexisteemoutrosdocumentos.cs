/*
 * Checks whether an accession number in a unit already belongs to an item other than the caller's.
 * Cursor PVTO01 lists every T0050 row of the unit with that number, ordered by document, sequence,
 * volume and tomo. executePrivate walks these rows and skips the one whose four keys all equal the
 * caller's own item. At the first other row it stops with TemErro "S" and a message; with no such
 * row it returns "N" and an empty message. initialize must run first, because it creates
 * pr_default and the cursor's buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;

namespace GeneXus.Programs
{
   /// <summary>
   /// Checks that an accession number is not already used by another item of the same unit (any
   /// document). Returns "S" and a message naming the document that has it, or "N".
   /// </summary>
   public class verificasetombojaexisteemoutrosdocumentos : GXProcedure
   {
      /// <summary>
      /// Standalone use: a fresh context with its data stores loaded, and IsMain true so that
      /// cleanup closes the connections it opened.
      /// </summary>
      public verificasetombojaexisteemoutrosdocumentos( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public verificasetombojaexisteemoutrosdocumentos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( int aP0_NroTombo ,
                           int aP1_DocNro ,
                           short aP2_UndCod ,
                           short aP3_DoeNroSequ ,
                           int aP4_DvoNroVolu ,
                           short aP5_DvoNroTomo ,
                           out string aP6_TemErro ,
                           out string aP7_Mensagem )
      {
         this.AVNroTombo = aP0_NroTombo;
         this.AVDocNro = aP1_DocNro;
         this.AVUndCod = aP2_UndCod;
         this.AVDoeNroSequ = aP3_DoeNroSequ;
         this.AVDvoNroVolu = aP4_DvoNroVolu;
         this.AVDvoNroTomo = aP5_DvoNroTomo;
         this.AVTemErro = "";
         this.AVMensagem = "";
         initialize();
         executePrivate();
         aP6_TemErro=this.AVTemErro;
         aP7_Mensagem=this.AVMensagem;
      }

      void executePrivate( )
      {
         AVTemErro = "N";
         AVMensagem = "";
         /* Using cursor PVTO01 */
         pr_default.execute(0, new Object[] {AVUndCod, AVNroTombo});
         while ( (pr_default.getStatus(0) != 101) )
         {
            // A row counts as another item when any one of document, sequence, volume or tomo
            // differs. So a different volume of the same document also conflicts, and the message
            // then names the caller's own document.
            if ( ( PVTO01_DocNro[0] != AVDocNro ) || ( PVTO01_DoeNroSequ[0] != AVDoeNroSequ ) || ( PVTO01_DvoNroVolu[0] != AVDvoNroVolu ) || ( PVTO01_DvoNroTomo[0] != AVDvoNroTomo ) )
            {
               AVTemErro = "S";
               // Numbers are formatted to up to 10 digits and trimmed: accession 5 found in
               // document 12 gives "Tombo 5 já existe no documento 12".
               AVMensagem = "Tombo " + StringUtil.Trim( StringUtil.Str( (decimal)(AVNroTombo), 10, 0)) + " já existe no documento " + StringUtil.Trim( StringUtil.Str( (decimal)(PVTO01_DocNro[0]), 10, 0));
               // Stops at the first conflict. Because of the ORDER BY, the document named is the
               // lowest-numbered one among the conflicting rows.
               break;
            }
            // Advances to the next row; when the rows run out the status turns 101 and the loop
            // ends.
            pr_default.readNext(0);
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
         // Each buffer has one slot. The helper's getResults overwrites that slot with every row
         // read, so the loop always sees the current row.
         PVTO01_DocNro = new int[] {0} ;
         PVTO01_DoeNroSequ = new short[] {0} ;
         PVTO01_DvoNroVolu = new int[] {0} ;
         PVTO01_DvoNroTomo = new short[] {0} ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.verificasetombojaexisteemoutrosdocumentos__default(),
            new Object[][] {
                new Object[] {
               PVTO01_DocNro, PVTO01_DoeNroSequ, PVTO01_DvoNroVolu, PVTO01_DvoNroTomo
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AVNroTombo ;
      private int AVDocNro ;
      private short AVUndCod ;
      private short AVDoeNroSequ ;
      private int AVDvoNroVolu ;
      private short AVDvoNroTomo ;
      private string AVTemErro ;
      private string AVMensagem ;
      private IDataStoreProvider pr_default ;
      private int[] PVTO01_DocNro ;
      private short[] PVTO01_DoeNroSequ ;
      private int[] PVTO01_DvoNroVolu ;
      private short[] PVTO01_DvoNroTomo ;
   }

   public class verificasetombojaexisteemoutrosdocumentos__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmPVTO01 ;
            prmPVTO01 = new Object[] {
            new Object[] {"UndCod",GXType.Int16,4,0} ,
            new Object[] {"DvoNroTomb",GXType.Int32,8,0}
            } ;
            // Returns all rows of the unit with the accession number, not just one, so the caller
            // can skip its own item and keep looking.
            def= new CursorDef[] {
                new CursorDef("PVTO01", "SELECT DocNro, DoeNroSequ, DvoNroVolu, DvoNroTomo FROM T0050 WHERE UndCod = :UndCod and DvoNroTomb = :DvoNroTomb ORDER BY DocNro, DoeNroSequ, DvoNroVolu, DvoNroTomo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmPVTO01,100, GxCacheFrequency.OFF ,false,false )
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
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  ((short[]) buf[1])[0] = rslt.getShort(2) ;
                  ((int[]) buf[2])[0] = rslt.getInt(3) ;
                  ((short[]) buf[3])[0] = rslt.getShort(4) ;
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
                  // The unit must be boxed as a short and the accession number as an int, matching
                  // how executePrivate builds the array.
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
         }
      }

   }

}

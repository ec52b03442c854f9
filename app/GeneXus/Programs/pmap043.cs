/*
 * Returns, through ref parameters, the distinct positive article numbers held in MAT011 for one
 * document and item, in ascending order. The pmap043 class drives the work, and pmap043__default
 * supplies its single query. A DataStoreProvider copies each fetched row into the one-element
 * buffer P02431_CedNroArti, which executePrivate reads after each fetch. A standalone instance
 * opens and closes its own connections, while an instance built from a caller's context leaves
 * them open.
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
   /// Lists the article numbers of a document item (volume) in ascending order, up to the 999
   /// slots of the caller's array. Only the MARC catalogue format ("M") keeps articles in the field
   /// tables; for other formats the list is empty.
   /// </summary>
   public class pmap043 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates and owns its context, loads the data stores, and sets IsMain so
      /// that cleanup closes the connections.
      /// </summary>
      public pmap043( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      /// <summary>
      /// Runs inside the caller's context. IsMain is false, so the caller's connections stay open
      /// after cleanup.
      /// </summary>
      public pmap043( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The array reference is passed back unchanged, so its elements are filled in place in the
      /// caller's array. The count of filled slots comes back in aP4.
      /// </summary>
      public void execute( string aP0_ParTipFormatoCatalogacao ,
                           ref int aP1_DocNro ,
                           ref int aP2_DvoNroVolume ,
                           ref short[] aP3_VetNroArtigo ,
                           ref int aP4_QtdArtigos )
      {
         this.AVParTipFormatoCatalogacao = aP0_ParTipFormatoCatalogacao;
         this.AVDocNro = aP1_DocNro;
         this.AVDvoNroVolume = aP2_DvoNroVolume;
         this.AVVetNroArtigo = aP3_VetNroArtigo;
         this.AVQtdArtigos = aP4_QtdArtigos;
         initialize();
         executePrivate();
         aP1_DocNro=this.AVDocNro;
         aP2_DvoNroVolume=this.AVDvoNroVolume;
         aP3_VetNroArtigo=this.AVVetNroArtigo;
         aP4_QtdArtigos=this.AVQtdArtigos;
      }

      void executePrivate( )
      {
         // The incoming count is discarded. For any format other than "M", 0 is returned and the
         // array is left untouched.
         AVQtdArtigos = 0;
         // Trailing blanks are trimmed, so a padded "M " also selects the query.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AVParTipFormatoCatalogacao), "M") == 0 )
         {
            /* Using cursor P02431 */
            pr_default.execute(0, new Object[] {AVDocNro, AVDvoNroVolume});
            // Status 101 from the provider ends the loop, when no row is left.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Rows beyond the array's capacity are still fetched but dropped. For example, with
               // an array of length 3 and five articles, the count ends at 3, holding the three
               // lowest numbers.
               if ( AVQtdArtigos < AVVetNroArtigo.Length )
               {
                  AVQtdArtigos = (int)(AVQtdArtigos+1);
                  // The count is incremented first, so count minus one is the 0-based slot of this
                  // article.
                  AVVetNroArtigo[AVQtdArtigos-1] = P02431_CedNroArti[0];
               }
               pr_default.readNext(0);
            }
            pr_default.close(0);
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
         // Registered as buffer 0 of cursor 0. This matches buf[0] in getResults, which overwrites
         // it on every fetch.
         P02431_CedNroArti = new short[] {0} ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pmap043__default(),
            new Object[][] {
                new Object[] {
               P02431_CedNroArti
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AVParTipFormatoCatalogacao ;
      private int AVDocNro ;
      private int AVDvoNroVolume ;
      private short[] AVVetNroArtigo ;
      private int AVQtdArtigos ;
      private IDataStoreProvider pr_default ;
      private short[] P02431_CedNroArti ;
   }

   public class pmap043__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP02431 ;
            prmP02431 = new Object[] {
            new Object[] {"DocNro",GXType.Int32,8,0} ,
            new Object[] {"DvoNroVolume",GXType.Int32,8,0}
            } ;
            // DISTINCT returns each article number once, and CedNroArti > 0 leaves out zero. The
            // SQL placeholder names differ from the descriptor names, but setParameters binds by
            // position, so only the order matters.
            def= new CursorDef[] {
                new CursorDef("P02431", "SELECT DISTINCT CedNroArti FROM MAT011 WHERE DocNro = :AV14DocNro and CedNroItem = :AV15DvoNroVolume and CedNroArti > 0 ORDER BY CedNroArti ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP02431,100, GxCacheFrequency.OFF ,false,false )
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
                  ((short[]) buf[0])[0] = rslt.getShort(1) ;
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // parms[0] is the document number and parms[1] is the item (volume), in that order.
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
         }
      }

   }

}

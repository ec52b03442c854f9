/*
 * Detects whether an accession number (DvoNroTomb) is already held by another item of the same
 * unit and, if so, renumbers the given item. executePrivate scans cursor PG7301 for every item of
 * the unit with that number and flags a duplicate on the first row whose four-part key differs
 * from the caller's. It then asks retornaindicadorobtencaoautomaticatombolivre for an indicator
 * and garnorex106 for a replacement number. A positive replacement is written with update cursor
 * PG7302, committed, and returned through aP5_DvoNroTomb. initialize must run first to create the
 * provider and the row buffers.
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
   /// After an item gets an accession number: when another item of the unit already has that number,
   /// the item is given the next free accession number of the unit (garnorex106) and IndMudou "S" with
   /// a message saying so is returned; otherwise IndMudou is "N".
   /// </summary>
   public class garnorex073 : GXProcedure
   {
      /// <summary>
      /// Standalone form with its own context; because IsMain is true, cleanup closes its
      /// connections.
      /// </summary>
      public garnorex073( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public garnorex073( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref int aP0_DocNro ,
                           ref short aP1_UndCod ,
                           ref short aP2_DoeNroSequ ,
                           ref short aP3_DvoNroVolu ,
                           ref short aP4_DvoNroTomo ,
                           ref int aP5_DvoNroTomb ,
                           ref string aP6_IndMudou ,
                           ref string aP7_Mensagem )
      {
         this.AVDocNro = aP0_DocNro;
         this.AVUndCod = aP1_UndCod;
         this.AVDoeNroSequ = aP2_DoeNroSequ;
         this.AVDvoNroVolu = aP3_DvoNroVolu;
         this.AVDvoNroTomo = aP4_DvoNroTomo;
         this.AVDvoNroTomb = aP5_DvoNroTomb;
         this.AVIndMudou = aP6_IndMudou;
         this.AVMensagem = aP7_Mensagem;
         initialize();
         executePrivate();
         aP0_DocNro=this.AVDocNro;
         aP1_UndCod=this.AVUndCod;
         aP2_DoeNroSequ=this.AVDoeNroSequ;
         aP3_DvoNroVolu=this.AVDvoNroVolu;
         aP4_DvoNroTomo=this.AVDvoNroTomo;
         aP5_DvoNroTomb=this.AVDvoNroTomb;
         aP6_IndMudou=this.AVIndMudou;
         aP7_Mensagem=this.AVMensagem;
      }

      void executePrivate( )
      {
         // These defaults are what the caller gets when no other item holds the number, or when no
         // replacement number is obtained.
         AVIndMudou = "N";
         AVMensagem = "";
         AV1Duplicado = false;
         /* Using cursor PG7301 */
         pr_default.execute(0, new Object[] {AVUndCod, AVDvoNroTomb});
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The caller's own row also matches the query, so it is skipped by comparing all four
            // key parts. For example, item (10,1,1,1) holding number 500 reads itself first and
            // moves on, and then a row (12,1,1,1) sets the flag.
            if ( ( PG7301_DocNro[0] != AVDocNro ) || ( PG7301_DoeNroSequ[0] != AVDoeNroSequ ) || ( PG7301_DvoNroVolu[0] != AVDvoNroVolu ) || ( PG7301_DvoNroTomo[0] != AVDvoNroTomo ) )
            {
               AV1Duplicado = true;
               // One other holder is enough, so the remaining rows are not read.
               break;
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         if ( AV1Duplicado )
         {
            new retornaindicadorobtencaoautomaticatombolivre(context ).execute( out  AV3IndLivre) ;
            new garnorex106(context ).execute(  AVUndCod, out  AV2NovoTombo,  AV3IndLivre) ;
            // A result of 0 or below leaves the item unchanged and IndMudou "N", even though a
            // duplicate was found. The volume is boxed as int for the update because setParameters
            // unboxes parameter 5 as int, and a boxed short would throw there.
            if ( AV2NovoTombo > 0 )
            {
               /* Using cursor PG7302 */
               pr_default.execute(1, new Object[] {AV2NovoTombo, AVDocNro, AVUndCod, AVDoeNroSequ, (int)(AVDvoNroVolu), AVDvoNroTomo});
               pr_default.close(1);
               // Commits the new number before the message and the outputs report it.
               context.CommitDataStores("garnorex073");
               // Built before the next line overwrites AVDvoNroTomb, so it names the old number
               // first and the new one second.
               AVMensagem = "O tombo " + StringUtil.Trim( StringUtil.Str( (decimal)(AVDvoNroTomb), 10, 0)) + " já existia; o item recebeu o tombo " + StringUtil.Trim( StringUtil.Str( (decimal)(AV2NovoTombo), 10, 0));
               AVDvoNroTomb = AV2NovoTombo;
               AVIndMudou = "S";
            }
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
         // One-element row buffers in the order of PG7301's columns; the update cursor gets an
         // empty buffer list because it returns no columns.
         PG7301_DocNro = new int[] {0} ;
         PG7301_DoeNroSequ = new short[] {0} ;
         PG7301_DvoNroVolu = new int[] {0} ;
         PG7301_DvoNroTomo = new short[] {0} ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.garnorex073__default(),
            new Object[][] {
                new Object[] {
               PG7301_DocNro, PG7301_DoeNroSequ, PG7301_DvoNroVolu, PG7301_DvoNroTomo
               }
               ,                new Object[] {
               
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AVDocNro ;
      private short AVUndCod ;
      private short AVDoeNroSequ ;
      private short AVDvoNroVolu ;
      private short AVDvoNroTomo ;
      private int AVDvoNroTomb ;
      private string AVIndMudou ;
      private string AVMensagem ;
      private bool AV1Duplicado ;
      private int AV2NovoTombo ;
      private string AV3IndLivre ;
      private IDataStoreProvider pr_default ;
      private int[] PG7301_DocNro ;
      private short[] PG7301_DoeNroSequ ;
      private int[] PG7301_DvoNroVolu ;
      private short[] PG7301_DvoNroTomo ;
   }

   public class garnorex073__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
      }

      /// <summary>
      /// Built on the first getCursors call and then shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmPG7301 ;
            prmPG7301 = new Object[] {
            new Object[] {"UndCod",GXType.Int16,4,0} ,
            new Object[] {"DvoNroTomb",GXType.Int32,8,0}
            } ;
            Object[] prmPG7302 ;
            prmPG7302 = new Object[] {
            new Object[] {"DvoNroTomb",GXType.Int32,8,0} ,
            new Object[] {"DocNro",GXType.Int32,8,0} ,
            new Object[] {"UndCod",GXType.Int16,4,0} ,
            new Object[] {"DoeNroSequ",GXType.Int16,4,0} ,
            new Object[] {"DvoNroVolu",GXType.Int32,8,0} ,
            new Object[] {"DvoNroTomo",GXType.Int16,4,0}
            } ;
            // PG7301 lists every item of the unit holding the number, ordered by its key; PG7302
            // writes the new number on the rows matching the five key values.
            def= new CursorDef[] {
                new CursorDef("PG7301", "SELECT DocNro, DoeNroSequ, DvoNroVolu, DvoNroTomo FROM T0050 WHERE UndCod = :UndCod and DvoNroTomb = :DvoNroTomb ORDER BY DocNro, DoeNroSequ, DvoNroVolu, DvoNroTomo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmPG7301,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("PG7302", "UPDATE T0050 SET DvoNroTomb=:DvoNroTomb  WHERE DocNro = :DocNro and UndCod = :UndCod and DoeNroSequ = :DoeNroSequ and DvoNroVolu = :DvoNroVolu and DvoNroTomo = :DvoNroTomo", GxErrorMask.GX_NOMASK,prmPG7302)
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
                  // The order follows the :UndCod and :DvoNroTomb placeholders, and each cast must
                  // match the boxed type that executePrivate passes.
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               case 1 :
                  // The new number comes first, then the five key values in the order of the WHERE
                  // clause.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameter(4, (short)parms[3]);
                  stmt.SetParameter(5, (int)parms[4]);
                  stmt.SetParameter(6, (short)parms[5]);
                  return;
         }
      }

   }

}

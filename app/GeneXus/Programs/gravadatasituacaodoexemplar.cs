/*
 * Replaces the situation date stored for one item. The item's five key parts are turned into one
 * text key and the date into dd/mm/yyyy text. Then any row under that key is deleted from Grt003
 * and a new one is inserted, and both changes are committed at the end. The __default helper holds
 * the two SQL statements and binds their parameters in the order executePrivate passes them.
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
   /// Records the date from which an item is in its current situation, in the generic table group
   /// DATSITUAEX under the item key (apagadatasituacaoexemplar removes it, retornadatasituacaodoexemplar
   /// reads it back). The date is kept as dd/mm/yyyy.
   /// </summary>
   public class gravadatasituacaodoexemplar : GXProcedure
   {
      public gravadatasituacaodoexemplar( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public gravadatasituacaodoexemplar( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// All five key parts and the date are copied into fields before initialize, because
      /// executePrivate reads only the fields.
      /// </summary>
      public void execute( int aP0_DocNro ,
                           short aP1_UndCod ,
                           short aP2_DoeNroSequ ,
                           int aP3_DvoNroVolu ,
                           short aP4_DvoNroTomo ,
                           DateTime aP5_DatSituacao )
      {
         this.AVDocNro = aP0_DocNro;
         this.AVUndCod = aP1_UndCod;
         this.AVDoeNroSequ = aP2_DoeNroSequ;
         this.AVDvoNroVolu = aP3_DvoNroVolu;
         this.AVDvoNroTomo = aP4_DvoNroTomo;
         this.AVDatSituacao = aP5_DatSituacao;
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         // Builds the generic-table key from the document, unit, sequence, volume and tome; the
         // same five values must give the same key here and wherever the date is read or removed.
         new formacodigoitemparatabelagenerica(context ).execute(  AVDocNro,  AVUndCod,  AVDoeNroSequ,  AVDvoNroVolu,  AVDvoNroTomo, out  AV1CodItem) ;
         // Each part is formatted with Str, trimmed and left-padded with zeros, so day 5 and month
         // 3 become "05" and "03", and a three-digit year is padded to four digits.
         AV2ValData = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AVDatSituacao)), 2, 0)), 2, "0") + "/" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AVDatSituacao)), 2, 0)), 2, "0") + "/" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AVDatSituacao)), 4, 0)), 4, "0");
         /* Using cursor PGDS01 */
         pr_default.execute(0, new Object[] {AV1CodItem});
         // Deleting before inserting leaves one row under the key instead of adding another row on
         // every call.
         pr_default.close(0);
         /* Using cursor PGDS02 */
         pr_default.execute(1, new Object[] {AV1CodItem, AV2ValData});
         pr_default.close(1);
         // Both statements are committed together here, so the delete is made permanent only along
         // with the new row.
         context.CommitDataStores("gravadatasituacaodoexemplar");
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
         // The two result buffers are empty because neither cursor returns rows; index 0 is the
         // delete and index 1 the insert.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.gravadatasituacaodoexemplar__default(),
            new Object[][] {
                new Object[] {
               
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
      private int AVDvoNroVolu ;
      private short AVDvoNroTomo ;
      private DateTime AVDatSituacao ;
      private string AV1CodItem ;
      private string AV2ValData ;
      private IDataStoreProvider pr_default ;
   }

   public class gravadatasituacaodoexemplar__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
       };
      }

      /// <summary>
      /// Static, so the definitions are built on first use and then shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmPGDS01 ;
            prmPGDS01 = new Object[] {
            new Object[] {"AV1CodItem",GXType.VarChar,100,0}
            } ;
            Object[] prmPGDS02 ;
            prmPGDS02 = new Object[] {
            new Object[] {"TgeCodChav",GXType.VarChar,100,0} ,
            new Object[] {"TgeValCont",GXType.VarChar,100,0}
            } ;
            // The table code DATSITUAEX is fixed in the SQL, so only the key and the value are
            // parameters.
            def= new CursorDef[] {
                new CursorDef("PGDS01", "DELETE FROM Grt003  WHERE TgeCodTabe = 'DATSITUAEX' and TgeCodChav = :AV1CodItem", GxErrorMask.GX_NOMASK,prmPGDS01)
               ,new CursorDef("PGDS02", "INSERT INTO Grt003(TgeCodTabe, TgeCodChav, TgeValCont) VALUES('DATSITUAEX', :TgeCodChav, :TgeValCont)", GxErrorMask.GX_NOMASK,prmPGDS02)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               case 1 :
                  // The key is bound first and the formatted date second, matching :TgeCodChav and
                  // :TgeValCont in the insert.
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
         }
      }

   }

}

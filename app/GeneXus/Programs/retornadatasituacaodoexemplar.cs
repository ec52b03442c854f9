/*
 * Reads the recorded situation date of one item from the generic table Grt003 and turns its text
 * into a date. formacodigoitemparatabelagenerica first builds the row key from the five item
 * identifiers. The single cursor then fetches the DATSITUAEX row with that key, and only its first
 * row is used. The text is taken as dd/mm/yyyy at fixed positions. If no row exists, or the day,
 * month or year fail the range check, the output stays DateTime.MinValue.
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
   /// Returns the date from which an item is in its current situation (see
   /// gravadatasituacaodoexemplar), or the empty date when none was recorded or it is not a valid
   /// dd/mm/yyyy date.
   /// </summary>
   public class retornadatasituacaodoexemplar : GXProcedure
   {
      /// <summary>
      /// Owns a new context; IsMain true makes cleanup close its connections.
      /// </summary>
      public retornadatasituacaodoexemplar( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context and leaves its connections open.
      /// </summary>
      public retornadatasituacaodoexemplar( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( int aP0_DocNro ,
                           short aP1_UndCod ,
                           short aP2_DoeNroSequ ,
                           int aP3_DvoNroVolu ,
                           short aP4_DvoNroTomo ,
                           out DateTime aP5_DatSituacao )
      {
         this.AVDocNro = aP0_DocNro;
         this.AVUndCod = aP1_UndCod;
         this.AVDoeNroSequ = aP2_DoeNroSequ;
         this.AVDvoNroVolu = aP3_DvoNroVolu;
         this.AVDvoNroTomo = aP4_DvoNroTomo;
         this.AVDatSituacao = DateTime.MinValue;
         initialize();
         executePrivate();
         aP5_DatSituacao=this.AVDatSituacao;
      }

      void executePrivate( )
      {
         // The key must exist before the query, since it is the cursor's only parameter.
         new formacodigoitemparatabelagenerica(context ).execute(  AVDocNro,  AVUndCod,  AVDoeNroSequ,  AVDvoNroVolu,  AVDvoNroTomo, out  AV1CodItem) ;
         // Reset here so both an absent row and an invalid text yield the empty date.
         AVDatSituacao = DateTime.MinValue;
         /* Using cursor PRDS01 */
         pr_default.execute(0, new Object[] {AV1CodItem});
         // Reads at most the first row; the loop always breaks.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Trimming first lets " 05/03/2021" parse like "05/03/2021": characters 1-2 give the
            // day, 4-5 the month and 7-10 the year (Substring is 1-based).
            AV2ValData = StringUtil.Trim( PRDS01_TgeValCont[0]);
            // Parsed with "." as the decimal separator and cast to short.
            AV3Dia = (short)(NumberUtil.Val( StringUtil.Substring( AV2ValData, 1, 2), "."));
            AV4Mes = (short)(NumberUtil.Val( StringUtil.Substring( AV2ValData, 4, 2), "."));
            AV5Ano = (short)(NumberUtil.Val( StringUtil.Substring( AV2ValData, 7, 4), "."));
            // Only ranges are checked, not month lengths, so "31/02/2021" passes and reaches
            // YMDToD as (2021, 2, 31). A valid text such as "05/03/2021" becomes YMDToD(2021, 3,
            // 5).
            if ( ( AV3Dia >= 1 ) && ( AV3Dia <= 31 ) && ( AV4Mes >= 1 ) && ( AV4Mes <= 12 ) && ( AV5Ano > 0 ) )
            {
               AVDatSituacao = context.localUtil.YMDToD( AV5Ano, AV4Mes, AV3Dia);
            }
            /* Exiting from a For First loop. */
            break;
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
         // TgeCodChav is fetched and buffered, but executePrivate reads only the content.
         PRDS01_TgeValCont = new string[] {""} ;
         PRDS01_TgeCodChav = new string[] {""} ;
         // Buffer order must match getResults: content first, then key.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.retornadatasituacaodoexemplar__default(),
            new Object[][] {
                new Object[] {
               PRDS01_TgeValCont, PRDS01_TgeCodChav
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
      private short AV3Dia ;
      private short AV4Mes ;
      private short AV5Ano ;
      private IDataStoreProvider pr_default ;
      private string[] PRDS01_TgeValCont ;
      private string[] PRDS01_TgeCodChav ;
   }

   public class retornadatasituacaodoexemplar__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmPRDS01 ;
            prmPRDS01 = new Object[] {
            new Object[] {"AV1CodItem",GXType.VarChar,100,0}
            } ;
            // The table code is fixed in the SQL. Only the key is a parameter, a varchar of up to
            // 100.
            def= new CursorDef[] {
                new CursorDef("PRDS01", "SELECT TgeValCont, TgeCodChav FROM Grt003 WHERE TgeCodTabe = 'DATSITUAEX' and TgeCodChav = :AV1CodItem ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmPRDS01,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Both columns are read as varchar into the two string buffers in select order.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
                  ((string[]) buf[1])[0] = rslt.getVarchar(2) ;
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
                  // The key unboxes as string, the type of AV1CodItem passed by executePrivate.
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
         }
      }

   }

}

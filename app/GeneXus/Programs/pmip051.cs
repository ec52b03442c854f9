/*
 * Adds one row to ExemplarAnotacao for a copy identified by four keys: document, unit, sequence
 * and item. executePrivate first reads the highest EanNroSequ stored for those keys, then inserts
 * the text under that number plus one, then commits. pmip051__default defines the MAX query as
 * cursor 0 and the INSERT as cursor 1. Both bind the four keys in the same order, and the insert
 * adds the new number and the text. The ref arguments come back unchanged.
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
   /// Records an annotation on a copy: the text (already headed with operator, date and time by the caller) is added to ExemplarAnotacao under the next number for that copy.
   /// </summary>
   public class pmip051 : GXProcedure
   {
      /// <summary>
      /// Owns its context, so cleanup closes the connections.
      /// </summary>
      public pmip051( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context and leaves its connections open.
      /// </summary>
      public pmip051( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The four keys and the text are copied into fields so executePrivate can pass them to both
      /// cursors.
      /// </summary>
      public void execute( ref int aP0_DocNro,
                           ref short aP1_UndCod,
                           ref short aP2_DoeNroSequ,
                           ref int aP3_DvoNroItem,
                           ref string aP4_DscAnotacao )
      {
         this.AV8DocNro = aP0_DocNro;
         this.AV9UndCod = aP1_UndCod;
         this.AV10DoeNroSequ = aP2_DoeNroSequ;
         this.AV11DvoNroItem = aP3_DvoNroItem;
         this.AV12DscAnotacao = aP4_DscAnotacao;
         initialize();
         executePrivate();
         aP0_DocNro=this.AV8DocNro;
         aP1_UndCod=this.AV9UndCod;
         aP2_DoeNroSequ=this.AV10DoeNroSequ;
         aP3_DvoNroItem=this.AV11DvoNroItem;
         aP4_DscAnotacao=this.AV12DscAnotacao;
      }

      void executePrivate( )
      {
         // Starts at 0, so the number stays 0 if no row is read.
         AV13EanNroSequ = 0;
         /* Using cursor P05102 */
         pr_default.execute(0, new Object[] {AV8DocNro, AV9UndCod, AV10DoeNroSequ, AV11DvoNroItem});
         // An aggregate query returns one row even when nothing matches, and COALESCE turns that
         // case into 0.
         if ( (pr_default.getStatus(0) != 101) )
         {
            AV13EanNroSequ = P05102_AV13EanNroSequ[0];
         }
         pr_default.close(0);
         // Turns the highest number into the next one. Annotations 1 to 3 give 4, and a copy with
         // no annotations gives 1.
         AV13EanNroSequ = (int)(AV13EanNroSequ+1);
         /* Using cursor P05103 */
         pr_default.execute(1, new Object[] {AV8DocNro, AV9UndCod, AV10DoeNroSequ, AV11DvoNroItem, AV13EanNroSequ, AV12DscAnotacao});
         // The insert runs when cursor 1 executes, and closing it releases the statement.
         pr_default.close(1);
         // The new annotation is committed before cleanup.
         context.CommitDataStores("pmip051",pr_default);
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
         // Receives the single MAX value from getResults.
         P05102_AV13EanNroSequ = new int[1] ;
         // The first buffer set belongs to the MAX query. The second is empty because the INSERT
         // returns nothing.
         pr_default = new DataStoreProvider(context, new pmip051__default(),
            new Object[][] {
                new Object[] {
               P05102_AV13EanNroSequ
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8DocNro ;
      private short AV9UndCod ;
      private short AV10DoeNroSequ ;
      private int AV11DvoNroItem ;
      private string AV12DscAnotacao ;
      private int AV13EanNroSequ ;
      private int[] P05102_AV13EanNroSequ ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Last annotation number of a copy, and the insert of a new annotation.
   /// </summary>
   public class pmip051__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
           new ForEachCursor(def[0])
          ,new UpdateCursor(def[1])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP05102;
            // The fourth key is bound to column DvoNroVolu and receives the value passed as
            // aP3_DvoNroItem.
            prmP05102 = new Object[] {
            new ParDef("DocNro",GXType.Int32,6,0),
            new ParDef("UndCod",GXType.Int16,3,0),
            new ParDef("DoeNroSequ",GXType.Int16,4,0),
            new ParDef("DvoNroVolu",GXType.Int32,6,0)
            };
            Object[] prmP05103;
            // The text is declared as VarChar of 2000 characters, after the same four keys and the
            // new number.
            prmP05103 = new Object[] {
            new ParDef("DocNro",GXType.Int32,6,0),
            new ParDef("UndCod",GXType.Int16,3,0),
            new ParDef("DoeNroSequ",GXType.Int16,4,0),
            new ParDef("DvoNroVolu",GXType.Int32,6,0),
            new ParDef("EanNroSequ",GXType.Int32,6,0),
            new ParDef("EanDscTexto",GXType.VarChar,2000,0)
            };
            // The select is filtered on the same four columns that the insert writes, so numbering
            // counts per copy.
            def = new CursorDef[] {
                 new CursorDef("P05102", "SELECT COALESCE(MAX(EanNroSequ), 0) FROM ExemplarAnotacao WHERE DocNro = :DocNro and UndCod = :UndCod and DoeNroSequ = :DoeNroSequ and DvoNroVolu = :DvoNroVolu ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP05102, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("P05103", "INSERT INTO ExemplarAnotacao(DocNro, UndCod, DoeNroSequ, DvoNroVolu, EanNroSequ, EanDscTexto) VALUES(:DocNro, :UndCod, :DoeNroSequ, :DvoNroVolu, :EanNroSequ, :EanDscTexto)", GxErrorMask.GX_NOMASK,prmP05103)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Only the single aggregate column is read.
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
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameter(4, (int)parms[3]);
                  return;
               // The parameter order follows the INSERT column list: four keys, new number, text.
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameter(4, (int)parms[3]);
                  stmt.SetParameter(5, (int)parms[4]);
                  stmt.SetParameter(6, (string)parms[5]);
                  return;
         }
      }

   }

}

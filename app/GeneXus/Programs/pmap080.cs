/*
 * Builds the list of documents that share a grouping document. executePrivate asks pmap081 for the
 * grouper of the given document and adds that grouper through S111. It then scans every "AR" row
 * with item 0 and article 0 in MAT012, adding each document whose entity code equals the grouper's
 * number. S111 is the only place that adds entries. It reads AV12DocNroIncluir, so that field must
 * be set before each call, and it keeps the count and the vector in step.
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
   /// Returns the documents grouped with a document: the grouping document (the one its "AR" entity
   /// subfield points to, see pmap081, or the document itself when it points to none) followed by
   /// every document whose "AR" subfield points to that grouping document. A document in no group
   /// gives just itself. At most 999 numbers.
   /// </summary>
   public class pmap080 : GXProcedure
   {
      public pmap080( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public pmap080( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void execute( int aP0_ParmNroDocumento ,
                           out short aP1_QtdDocumentosAgrupados ,
                           out int[] aP2_Vt1NroDocumentosAgrupados )
      {
         this.AV8ParmNroDocumento = aP0_ParmNroDocumento;
         this.AV9QtdDocumentosAgrupados = 0 ;
         this.AV10Vt1NroDocumentosAgrupados = null ;
         initialize();
         executePrivate();
         aP1_QtdDocumentosAgrupados=this.AV9QtdDocumentosAgrupados;
         aP2_Vt1NroDocumentosAgrupados=this.AV10Vt1NroDocumentosAgrupados;
      }

      void executePrivate( )
      {
         // Each call gets a fresh 999-slot vector; slots past the returned count stay 0.
         AV10Vt1NroDocumentosAgrupados = new int [999] ;
         AV9QtdDocumentosAgrupados = 0;
         new pmap081(context ).execute(  AV8ParmNroDocumento, out  AV11DocNroAgrupador) ;
         // A zero from pmap081 is taken to mean there is no grouper, so the document heads its own
         // list. For example, document 40 with no link becomes grouper 40, and any documents
         // pointing at 40 follow it.
         if ( AV11DocNroAgrupador == 0 )
         {
            AV11DocNroAgrupador = AV8ParmNroDocumento;
         }
         // The grouper is added before the scan, so it is always the first entry of the result.
         AV12DocNroIncluir = AV11DocNroAgrupador;
         /* Execute user subroutine: 'INCLUI DOCUMENTO' */
         S111 ();
         /* Using cursor P08002 */
         pr_default.execute(0);
         // Rows arrive in DocNro order, so the members after the grouper come in ascending number.
         // A document whose code points at itself matches here too, but S111 skips it as a
         // duplicate.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A5DocNro = P08002_A5DocNro[0];
            A249ScdCodEnti = P08002_A249ScdCodEnti[0];
            // The entity code holds the grouping document number as text.
            if ( (int)(NumberUtil.Val( A249ScdCodEnti, ".")) == AV11DocNroAgrupador )
            {
               // For example, entity code "40" converts to 40 and matches grouper 40, so that
               // row's document is added.
               AV12DocNroIncluir = A5DocNro;
               /* Execute user subroutine: 'INCLUI DOCUMENTO' */
               S111 ();
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      protected void S111( )
      {
         /* 'INCLUI DOCUMENTO' Routine */
         // Each document once, and no more than the 999 entries of the vector.
         AV14IndJaIncluido = false;
         // The routine scans the filled part of the vector with a 1-based index, like the count,
         // so the array slot is AV13i-1.
         AV13i = 1;
         while ( AV13i <= AV9QtdDocumentosAgrupados )
         {
            if ( AV10Vt1NroDocumentosAgrupados[AV13i-1] == AV12DocNroIncluir )
            {
               AV14IndJaIncluido = true;
               if (true) break;
            }
            AV13i = (int)(AV13i+1);
         }
         // Once 999 entries are present, further documents are dropped without notice, so the
         // count never exceeds the vector length.
         if ( ! AV14IndJaIncluido && ( AV9QtdDocumentosAgrupados < 999 ) )
         {
            // The count is raised first, so the new number lands in slot count-1, which is the
            // first free slot.
            AV9QtdDocumentosAgrupados = (short)(AV9QtdDocumentosAgrupados+1);
            AV10Vt1NroDocumentosAgrupados[AV9QtdDocumentosAgrupados-1] = AV12DocNroIncluir;
         }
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
         A249ScdCodEnti = "";
         // One-element buffers that cursor 0 fills for each row, listed in the order of its SELECT
         // columns.
         P08002_A5DocNro = new int[1] ;
         P08002_A249ScdCodEnti = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new pmap080__default(),
            new Object[][] {
               new Object[] {
               P08002_A5DocNro, P08002_A249ScdCodEnti
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8ParmNroDocumento ;
      private short AV9QtdDocumentosAgrupados ;
      private int[] AV10Vt1NroDocumentosAgrupados ;
      private short aP1_QtdDocumentosAgrupados ;
      private int[] aP2_Vt1NroDocumentosAgrupados ;
      private int AV11DocNroAgrupador ;
      private int AV12DocNroIncluir ;
      private int AV13i ;
      private bool AV14IndJaIncluido ;
      private int A5DocNro ;
      private string A249ScdCodEnti ;
      private int[] P08002_A5DocNro ;
      private string[] P08002_A249ScdCodEnti ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class pmap080__default : DataStoreHelperBase, IDataStoreHelper
   {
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
            Object[] prmP08002;
            prmP08002 = new Object[] {

            };
            // The cursor binds no parameter, so every matching row of the table is read on each
            // call, and the comparison with the grouper is made in C#.
            def = new CursorDef[] {
                new CursorDef("P08002", "SELECT DocNro, ScdCodEnti FROM MAT012 WHERE CedNroItem = 0 and CedNroArti = 0 and ScdTipEnti = 'AR' ORDER BY DocNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP08002,100, GxCacheFrequency.OFF,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // ScdCodEnti is read as text of width 8, and pmap080 converts it to a number.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  ((string[]) buf[1])[0] = rslt.getString(2, 8) ;
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // There is no case because the scan cursor takes no parameters.
         switch ( cursor )
         {
         }
      }

   }

}

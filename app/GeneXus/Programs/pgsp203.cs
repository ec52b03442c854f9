/*
 * Reads the active comment rows of one document through a single forward cursor and returns the
 * full count along with the sequence numbers of the first nine rows. execute copies the arguments
 * into fields, and initialize binds a one-element buffer to the cursor helper. executePrivate then
 * walks the cursor, closes it and calls cleanup, after which execute copies the fields back out.
 * The SQL and its parameter binding live in pgsp203__default, whose cursor index 0 matches the
 * buffer array registered in initialize.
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
   /// Counts the active comments of a document (T0094) and returns the sequence numbers of the latest ones, newest first, up to the 9 slots of the vector, with how many were filled.
   /// </summary>
   public class pgsp203 : GXProcedure
   {
      /// <summary>
      /// Standalone use: it builds its own context and data stores, and IsMain makes cleanup close
      /// the connections.
      /// </summary>
      public pgsp203( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Embedded use: it runs on the caller's context, so cleanup leaves that context's
      /// connections open.
      /// </summary>
      public pgsp203( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( ref int aP0_DocNro,
                           out int aP1_QtdTotalComentarios,
                           out int[] aP2_Vt1NroSeqComentarios,
                           out short aP3_QtdComentariosExibir )
      {
         this.AV8DocNro = aP0_DocNro;
         this.AV9QtdTotal = 0;
         this.AV10Vt1NroSeq = null;
         this.AV11QtdExibir = 0;
         initialize();
         executePrivate();
         aP0_DocNro=this.AV8DocNro;
         aP1_QtdTotalComentarios=this.AV9QtdTotal;
         aP2_Vt1NroSeqComentarios=this.AV10Vt1NroSeq;
         aP3_QtdComentariosExibir=this.AV11QtdExibir;
      }

      void executePrivate( )
      {
         // A fresh zero-filled array on each run, so slots past the filled count stay 0.
         AV10Vt1NroSeq = new int[9] ;
         /* Using cursor P02032 */
         pr_default.execute(0, new Object[] {AV8DocNro});
         // The loop treats status 101 as the end of the rows. Every row adds to the total, even
         // after the vector is full.
         while ( (pr_default.getStatus(0) != 101) )
         {
            AV9QtdTotal = (int)(AV9QtdTotal+1);
            if ( AV11QtdExibir < 9 )
            {
               AV11QtdExibir = (short)(AV11QtdExibir+1);
               // The count is raised first, so a count of 1 writes slot 0. Example: twelve active
               // comments numbered 1 to 12 give a total of 12, a count of 9 and the vector 12, 11,
               // ... 4, because the cursor returns them in descending order.
               AV10Vt1NroSeq[AV11QtdExibir-1] = P02032_A234CmtNroSequ[0];
            }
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
         // The cursor writes each row's sequence number into element 0 of this buffer on every
         // read, so the buffer holds only the current row.
         P02032_A234CmtNroSequ = new int[1] ;
         pr_default = new DataStoreProvider(context, new pgsp203__default(),
            new Object[][] {
                new Object[] {
               P02032_A234CmtNroSequ
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8DocNro ;
      private int AV9QtdTotal ;
      private int[] AV10Vt1NroSeq ;
      private short AV11QtdExibir ;
      private int[] P02032_A234CmtNroSequ ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Active comments of one document, newest first.
   /// </summary>
   public class pgsp203__default : DataStoreHelperBase, IDataStoreHelper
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
         // The definitions are static and built once per process, then shared by every instance.
         if ( def == null )
         {
            Object[] prmP02032;
            prmP02032 = new Object[] {
            new ParDef("AV8DocNro",GXType.Int32,6,0)
            };
            def = new CursorDef[] {
                 new CursorDef("P02032", "SELECT CmtNroSequ FROM T0094 WHERE DocNro = :AV8DocNro and CmtIndAtiv = 'S' ORDER BY DocNro, CmtNroSequ DESC ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP02032, 100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 of the SELECT goes into the single buffer that pgsp203.initialize
               // registered.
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
                  // The document number is bound to the only placeholder.
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}

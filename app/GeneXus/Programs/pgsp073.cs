/*
 * Keeps one DocumentosSessao row per session id and document number. executePrivate first selects
 * that pair with cursor 0. It then runs either cursor 1, an UPDATE of the text, or cursor 2, an
 * INSERT of a new row, and commits. The helper's cursor order must stay select, update, insert,
 * because executePrivate addresses them by index. Only the select returns data, and setParameters
 * binds each statement's values in the order its SQL names the placeholders.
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
   /// Adds a document to the list kept for a session id (DocumentosSessao), with a free text; a
   /// document already in the list keeps its place and gets the new text.
   /// </summary>
   public class pgsp073 : GXProcedure
   {
      public pgsp073( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public pgsp073( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The three arguments are stored before initialize and executePrivate read them.
      /// </summary>
      public void execute( string aP0_SessaoId ,
                           int aP1_DocNro ,
                           string aP2_DscComplemento )
      {
         this.AVSessaoId = aP0_SessaoId;
         this.AVDocNro = aP1_DocNro;
         this.AVDscComplemento = aP2_DscComplemento;
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         // The flag starts false, so the insert path is taken unless the select yields a row.
         AV1Existe = false;
         /* Using cursor P07301 */
         pr_default.execute(0, new Object[] {AVSessaoId, AVDocNro});
         // The loop breaks at once, so it runs at most once: any matching row only sets the flag.
         while ( (pr_default.getStatus(0) != 101) )
         {
            AV1Existe = true;
            /* Exiting from a For First loop. */
            break;
         }
         pr_default.close(0);
         // Example: with session "A" and document 5 already listed, the UPDATE sets that row's
         // text. If they are not listed, the INSERT adds ("A", 5, text).
         if ( AV1Existe )
         {
            /* Using cursor P07302 */
            pr_default.execute(1, new Object[] {AVDscComplemento, AVSessaoId, AVDocNro});
            pr_default.close(1);
         }
         else
         {
            /* Using cursor P07303 */
            pr_default.execute(2, new Object[] {AVSessaoId, AVDocNro, AVDscComplemento});
            pr_default.close(2);
         }
         // A single commit covers whichever of the update or insert ran.
         context.CommitDataStores("pgsp073");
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
         P07301_DocNro = new int[] {0} ;
         // One buffer array per cursor in index order: the select fills P07301_DocNro, and the
         // update and insert have none.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pgsp073__default(),
            new Object[][] {
                new Object[] {
               P07301_DocNro
               }
               ,                new Object[] {
               
               }
               ,                new Object[] {
               
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AVSessaoId ;
      private int AVDocNro ;
      private string AVDscComplemento ;
      private bool AV1Existe ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Receives the DocNro read by the select.
      /// </summary>
      private int[] P07301_DocNro ;
   }

   public class pgsp073__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Indices 0, 1 and 2 are the ones executePrivate passes to execute and close.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP07301 ;
            prmP07301 = new Object[] {
            new Object[] {"DcsIdSessao",GXType.VarChar,100,0} ,
            new Object[] {"DocNro",GXType.Int32,8,0}
            } ;
            Object[] prmP07302 ;
            prmP07302 = new Object[] {
            new Object[] {"DcsDscComplemento",GXType.VarChar,100,0} ,
            new Object[] {"DcsIdSessao",GXType.VarChar,100,0} ,
            new Object[] {"DocNro",GXType.Int32,8,0}
            } ;
            Object[] prmP07303 ;
            prmP07303 = new Object[] {
            new Object[] {"DcsIdSessao",GXType.VarChar,100,0} ,
            new Object[] {"DocNro",GXType.Int32,8,0} ,
            new Object[] {"DcsDscComplemento",GXType.VarChar,100,0}
            } ;
            // The select filters on both session id and document number, so a row means this exact
            // pair is already listed.
            def= new CursorDef[] {
                new CursorDef("P07301", "SELECT DocNro FROM DocumentosSessao WHERE DcsIdSessao = :DcsIdSessao and DocNro = :DocNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP07301,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P07302", "UPDATE DocumentosSessao SET DcsDscComplemento=:DcsDscComplemento  WHERE DcsIdSessao = :DcsIdSessao and DocNro = :DocNro", GxErrorMask.GX_NOMASK,prmP07302)
               ,new CursorDef("P07303", "INSERT INTO DocumentosSessao(DcsIdSessao, DocNro, DcsDscComplemento) VALUES(:DcsIdSessao, :DocNro, :DcsDscComplemento)", GxErrorMask.GX_NOMASK,prmP07303)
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
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Case 0, the select, binds the session id, then the document number.
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               // Case 1, the update, binds the text, the session id, then the number, as parms
               // arrives from executePrivate.
               case 1 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  return;
               // Case 2, the insert, follows the column order of the INSERT: session id, number,
               // text.
               case 2 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  return;
         }
      }

   }

}

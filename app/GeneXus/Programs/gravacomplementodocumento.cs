/*
 * Writes a value to T0044 for one DocNro and system-code pair. It first looks for an existing row
 * with that pair, then either updates its CmdValComp or inserts a new row. The procedure class
 * drives cursors 0, 1 and 2, defined by the helper class below, and commits once after the write.
 * Callers pass their own system code, as gravacampo008emdocumento does, so one procedure serves
 * every kind of complement.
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
   /// Stores a complement of a document (T0044) under a system code, e.g. TAG008 for the
   /// field 008 text: the row is updated when it exists, inserted otherwise.
   /// </summary>
   public class gravacomplementodocumento : GXProcedure
   {
      /// <summary>
      /// Standalone entry with its own context; IsMain makes cleanup close its connections.
      /// </summary>
      public gravacomplementodocumento( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      /// <summary>
      /// Nested entry on the caller's context; its connections are left open.
      /// </summary>
      public gravacomplementodocumento( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The system code and the value are both bound as VarChar of length 100 by the helper.
      /// </summary>
      public void execute( int aP0_DocNro ,
                           string aP1_CmdCodSist ,
                           string aP2_CmdValComp )
      {
         this.AVDocNro = aP0_DocNro;
         this.AVCmdCodSist = aP1_CmdCodSist;
         this.AVCmdValComp = aP2_CmdValComp;
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         // Reset before the lookup so the insert branch is taken when the SELECT finds nothing.
         AV1Existe = false;
         /* Using cursor PGCD01 */
         pr_default.execute(0, new Object[] {AVDocNro, AVCmdCodSist});
         // The while with an immediate break works as an if: it runs at most once, just to record
         // that a row came back (status other than 101).
         while ( (pr_default.getStatus(0) != 101) )
         {
            AV1Existe = true;
            /* Exiting from a For First loop. */
            break;
         }
         pr_default.close(0);
         // For example, the first call for a document and code finds no row and inserts; a second
         // call with a new value finds that row and updates it instead of adding another. The
         // update binds the value before the key pair, and the insert binds the key pair before
         // the value.
         if ( AV1Existe )
         {
            /* Using cursor PGCD02 */
            pr_default.execute(1, new Object[] {AVCmdValComp, AVDocNro, AVCmdCodSist});
            pr_default.close(1);
         }
         else
         {
            /* Using cursor PGCD03 */
            pr_default.execute(2, new Object[] {AVDocNro, AVCmdCodSist, AVCmdValComp});
            pr_default.close(2);
         }
         // One commit covers whichever write ran.
         context.CommitDataStores("gravacomplementodocumento");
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
         // One-element buffers that getResults fills from the SELECT; the procedure only tests
         // whether a row arrived.
         PGCD01_DocNro = new int[] {0} ;
         PGCD01_CmdCodSist = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.gravacomplementodocumento__default(),
            new Object[][] {
                new Object[] {
               PGCD01_DocNro, PGCD01_CmdCodSist
               }
               ,                new Object[] {
               
               }
               ,                new Object[] {
               
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AVDocNro ;
      private string AVCmdCodSist ;
      private string AVCmdValComp ;
      private bool AV1Existe ;
      private IDataStoreProvider pr_default ;
      private int[] PGCD01_DocNro ;
      private string[] PGCD01_CmdCodSist ;
   }

   /// <summary>
   /// Holds the SQL and parameter binding of the lookup, update and insert cursors, indexed in
   /// getCursors order.
   /// </summary>
   public class gravacomplementodocumento__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
       };
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmPGCD01 ;
            prmPGCD01 = new Object[] {
            new Object[] {"DocNro",GXType.Int32,8,0} ,
            new Object[] {"CmdCodSist",GXType.VarChar,100,0}
            } ;
            Object[] prmPGCD02 ;
            prmPGCD02 = new Object[] {
            new Object[] {"CmdValComp",GXType.VarChar,100,0} ,
            new Object[] {"DocNro",GXType.Int32,8,0} ,
            new Object[] {"CmdCodSist",GXType.VarChar,100,0}
            } ;
            Object[] prmPGCD03 ;
            prmPGCD03 = new Object[] {
            new Object[] {"DocNro",GXType.Int32,8,0} ,
            new Object[] {"CmdCodSist",GXType.VarChar,100,0} ,
            new Object[] {"CmdValComp",GXType.VarChar,100,0}
            } ;
            // The SELECT filters on both key columns, so a match means that exact pair exists; the
            // system code is bound, not fixed in the SQL.
            def= new CursorDef[] {
                new CursorDef("PGCD01", "SELECT DocNro, CmdCodSist FROM T0044 WHERE DocNro = :DocNro and CmdCodSist = :CmdCodSist ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmPGCD01,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("PGCD02", "UPDATE T0044 SET CmdValComp=:CmdValComp  WHERE DocNro = :DocNro and CmdCodSist = :CmdCodSist", GxErrorMask.GX_NOMASK,prmPGCD02)
               ,new CursorDef("PGCD03", "INSERT INTO T0044(DocNro, CmdCodSist, CmdValComp) VALUES(:DocNro, :CmdCodSist, :CmdValComp)", GxErrorMask.GX_NOMASK,prmPGCD03)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Reads DocNro and CmdCodSist of the found row into the buffers given in
               // initialize.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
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
               // Binds the lookup pair: document number, then system code.
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               // Positions follow the parms array built in executePrivate; swapping them would
               // write the key into the value column or filter on the value.
               case 1 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  return;
               // Binds the INSERT values in its column order: document number, system code, value.
               case 2 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  return;
         }
      }

   }

}

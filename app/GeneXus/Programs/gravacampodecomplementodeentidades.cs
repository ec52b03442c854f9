/*
 * Writes one value to table T0120 for the key made of entity type, entity code and field name. If
 * rows with that key exist, their CpeValCont and CpeValRecu are overwritten; if none exists, a new
 * row is inserted with the help text and blank or zero defaults. execute runs the work on the
 * calling thread, while executeSubmit runs it on a separate instance on a pool thread. The
 * procedure class holds the key and values in fields that executePrivate passes to three cursors.
 * gravacampodecomplementodeentidades__default defines those cursors' SQL, parameter binding and
 * result reading by index 0, 1 and 2, and initialize must run first because it creates the
 * provider that uses them.
 */
using System;
using System.Threading;
using GeneXus.Configuration;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Web.Services.Protocols;
using GeneXus.Application;
using GeneXus.Utils;
using System.Xml.Serialization;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Web;
using System.Security;
using GeneXus.Services;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
   public class gravacampodecomplementodeentidades : GXProcedure
   {
      /// <summary>
      /// Builds its own context and data stores, so IsMain is true and cleanup will also close the
      /// connections this instance opened.
      /// </summary>
      public gravacampodecomplementodeentidades( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context; IsMain is false, so cleanup commits but leaves the
      /// connections open for the caller.
      /// </summary>
      public gravacampodecomplementodeentidades( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Stores the key and values in fields, prepares the cursors, then runs on the calling
      /// thread; aP4_CpeDscAjuda is only used when a new row has to be inserted.
      /// </summary>
      public void execute( string aP0_CpeTipEnti ,
                           string aP1_CpeCodEnti ,
                           string aP2_CpeNomCamp ,
                           string aP3_CpeValConteudo ,
                           string aP4_CpeDscAjuda )
      {
         this.A329CpeTipEnti = aP0_CpeTipEnti;
         this.A330CpeCodEnti = aP1_CpeCodEnti;
         this.A331CpeNomCamp = aP2_CpeNomCamp;
         this.AV8CpeValConteudo = aP3_CpeValConteudo;
         this.AV10CpeDscAjuda = aP4_CpeDscAjuda;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Prepares a separate instance with its own context and queues it on the thread pool, so the
      /// call returns before the write is done and any error reaches only the event log.
      /// </summary>
      public void executeSubmit( string aP0_CpeTipEnti ,
                                 string aP1_CpeCodEnti ,
                                 string aP2_CpeNomCamp ,
                                 string aP3_CpeValConteudo ,
                                 string aP4_CpeDscAjuda )
      {
         gravacampodecomplementodeentidades objgravacampodecomplementodeentidades;
         objgravacampodecomplementodeentidades = new gravacampodecomplementodeentidades();
         objgravacampodecomplementodeentidades.A329CpeTipEnti = aP0_CpeTipEnti;
         objgravacampodecomplementodeentidades.A330CpeCodEnti = aP1_CpeCodEnti;
         objgravacampodecomplementodeentidades.A331CpeNomCamp = aP2_CpeNomCamp;
         objgravacampodecomplementodeentidades.AV8CpeValConteudo = aP3_CpeValConteudo;
         objgravacampodecomplementodeentidades.AV10CpeDscAjuda = aP4_CpeDscAjuda;
         // The new instance's context receives the caller's context through SetSubmitInitialConfig
         // before initialize creates its cursors.
         objgravacampodecomplementodeentidades.context.SetSubmitInitialConfig(context);
         objgravacampodecomplementodeentidades.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture( new System.Threading.WaitCallback( executePrivateCatch ) ), objgravacampodecomplementodeentidades);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gravacampodecomplementodeentidades)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Selects the existing rows, updates each one, and inserts only if the select found none; it
      /// ends with cleanup, which commits.
      /// </summary>
      void executePrivate( )
      {
         // The flag is reset on every run because it alone decides whether the insert branch runs.
         AV9IndExiste = false;
         /* Using cursor P01J62 */
         pr_default.execute(0, new Object[] {A329CpeTipEnti, A330CpeCodEnti, A331CpeNomCamp});
         // Cursor 0 selects the matching rows FOR UPDATE NOWAIT; the loop stops once the read
         // status becomes 101.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1218CpeValCont = P01J62_A1218CpeValCont[0];
            A332CpeValRecu = P01J62_A332CpeValRecu[0];
            A1218CpeValCont = AV8CpeValConteudo;
            // CpeValRecu holds a trimmed prefix of at most 25 characters, matching its NChar(25)
            // column: for a 30-character value, characters 1 to 25 are taken and the surrounding
            // blanks dropped, and '  ab  ' gives 'ab'.
            A332CpeValRecu = StringUtil.Trim( StringUtil.Substring( AV8CpeValConteudo, 1, 25));
            // Marking a row as found is what keeps the insert below from running.
            AV9IndExiste = true;
            /* Using cursor P01J63 */
            pr_default.execute(1, new Object[] {A1218CpeValCont, A332CpeValRecu, A329CpeTipEnti, A330CpeCodEnti, A331CpeNomCamp});
            // The update cursor is closed on each pass, and T0120 is marked as updated in the
            // smart cache after every row written.
            pr_default.close(1);
            dsDefault.SmartCacheProvider.SetUpdated("T0120") ;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Reached only when no row matched. The new row takes the full value, the prefix and the
         // help text, while CpeCampoLi, CpeInd1 and CpeInd2 become empty and both numbers become
         // zero.
         if ( ! AV9IndExiste )
         {
            A1218CpeValCont = AV8CpeValConteudo;
            A1225CpeCampoLi = "";
            A1220CpeDscAjud = AV10CpeDscAjuda;
            A1223CpeInd1 = "";
            A1224CpeInd2 = "";
            A1221CpeNumero1 = 0;
            A1222CpeNumero2 = 0;
            A332CpeValRecu = StringUtil.Trim( StringUtil.Substring( AV8CpeValConteudo, 1, 25));
            /* Using cursor P01J64 */
            pr_default.execute(2, new Object[] {A329CpeTipEnti, A330CpeCodEnti, A331CpeNomCamp, A1218CpeValCont, A332CpeValRecu, A1220CpeDscAjud, A1221CpeNumero1, A1222CpeNumero2, A1223CpeInd1, A1224CpeInd2, A1225CpeCampoLi});
            pr_default.close(2);
            dsDefault.SmartCacheProvider.SetUpdated("T0120") ;
            // Only the insert result is checked. A status of 1 sets Gx_err to 1 and stores the
            // GXM_noupdate message; the update path leaves Gx_err at the 0 set by initialize.
            if ( (pr_default.getStatus(2) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // The commit happens here on every run, so the update or insert is already permanent when
         // execute returns.
         context.CommitDataStores( "gravacampodecomplementodeentidades",pr_default);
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

      /// <summary>
      /// Must run before executePrivate. The five single-element arrays are the result buffers for
      /// cursor 0, and their order must match the buf indexes in getResults; cursors 1 and 2 return
      /// no rows, so their buffer lists are empty.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P01J62_A329CpeTipEnti = new string[] {""} ;
         P01J62_A330CpeCodEnti = new string[] {""} ;
         P01J62_A331CpeNomCamp = new string[] {""} ;
         P01J62_A1218CpeValCont = new string[] {""} ;
         P01J62_A332CpeValRecu = new string[] {""} ;
         A1218CpeValCont = "";
         A332CpeValRecu = "";
         A1225CpeCampoLi = "";
         A1220CpeDscAjud = "";
         A1223CpeInd1 = "";
         A1224CpeInd2 = "";
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new gravacampodecomplementodeentidades__default(),
            new Object[][] {
                new Object[] {
               P01J62_A329CpeTipEnti, P01J62_A330CpeCodEnti, P01J62_A331CpeNomCamp, P01J62_A1218CpeValCont, P01J62_A332CpeValRecu
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // The error state starts at 0 on each run.
         context.Gx_err = 0;
      }

      private int A1221CpeNumero1 ;
      private int A1222CpeNumero2 ;
      private string A329CpeTipEnti ;
      private string A330CpeCodEnti ;
      private string A331CpeNomCamp ;
      private string scmdbuf ;
      private string A332CpeValRecu ;
      private string A1225CpeCampoLi ;
      private string A1223CpeInd1 ;
      private string A1224CpeInd2 ;
      private string Gx_emsg ;
      private bool AV9IndExiste ;
      private string AV8CpeValConteudo ;
      private string AV10CpeDscAjuda ;
      private string A1218CpeValCont ;
      private string A1220CpeDscAjud ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P01J62_A329CpeTipEnti ;
      private string[] P01J62_A330CpeCodEnti ;
      private string[] P01J62_A331CpeNomCamp ;
      private string[] P01J62_A1218CpeValCont ;
      private string[] P01J62_A332CpeValRecu ;
   }

   /// <summary>
   /// Supplies the SQL, parameter binding and result reading for the three cursors; array positions
   /// 0, 1 and 2 are the indexes executePrivate passes to pr_default.
   /// </summary>
   public class gravacampodecomplementodeentidades__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Cursor 0 reads rows, while cursors 1 and 2 only write; this order must match def.
         return new Cursor[] {
         new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
       };
     }

     /// <summary>
     /// Shared by all instances and built once, on the first getCursors call.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
       if ( def == null )
       {
          Object[] prmP01J62;
          prmP01J62 = new Object[] {
          new Object[] {"CpeTipEnti",GXType.NChar,2,0} ,
          new Object[] {"CpeCodEnti",GXType.NChar,15,0} ,
          new Object[] {"CpeNomCamp",GXType.NChar,20,0}
          };
          Object[] prmP01J63;
          prmP01J63 = new Object[] {
          new Object[] {"CpeValCont",GXType.VarChar,4000,0} ,
          new Object[] {"CpeValRecu",GXType.NChar,25,0} ,
          new Object[] {"CpeTipEnti",GXType.NChar,2,0} ,
          new Object[] {"CpeCodEnti",GXType.NChar,15,0} ,
          new Object[] {"CpeNomCamp",GXType.NChar,20,0}
          };
          Object[] prmP01J64;
          prmP01J64 = new Object[] {
          new Object[] {"CpeTipEnti",GXType.NChar,2,0} ,
          new Object[] {"CpeCodEnti",GXType.NChar,15,0} ,
          new Object[] {"CpeNomCamp",GXType.NChar,20,0} ,
          new Object[] {"CpeValCont",GXType.VarChar,4000,0} ,
          new Object[] {"CpeValRecu",GXType.NChar,25,0} ,
          new Object[] {"CpeDscAjud",GXType.VarChar,4000,0} ,
          new Object[] {"CpeNumero1",GXType.Int32,8,0} ,
          new Object[] {"CpeNumero2",GXType.Int32,8,0} ,
          new Object[] {"CpeInd1",GXType.NChar,1,0} ,
          new Object[] {"CpeInd2",GXType.NChar,1,0} ,
          new Object[] {"CpeCampoLi",GXType.NChar,20,0}
          };
          // The select locks the matched rows with NOWAIT, and its error mask includes
          // GX_MASKSKIPLOCKERR. The insert sets CpeTipCamp to a blank literal, since no parameter
          // feeds that column.
          def= new CursorDef[] {
              new CursorDef("P01J62", "SELECT CpeTipEnti, CpeCodEnti, CpeNomCamp, CpeValCont, CpeValRecu FROM T0120 WHERE CpeTipEnti = :CpeTipEnti and CpeCodEnti = :CpeCodEnti and CpeNomCamp = :CpeNomCamp ORDER BY CpeTipEnti, CpeCodEnti, CpeNomCamp  FOR UPDATE OF CpeValCont, CpeValRecu NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKSKIPLOCKERR, false, this,prmP01J62,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P01J63", "UPDATE T0120 SET CpeValCont=:CpeValCont, CpeValRecu=:CpeValRecu  WHERE CpeTipEnti = :CpeTipEnti AND CpeCodEnti = :CpeCodEnti AND CpeNomCamp = :CpeNomCamp", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKSKIPLOCKERR,prmP01J63)
             ,new CursorDef("P01J64", "INSERT INTO T0120(CpeTipEnti, CpeCodEnti, CpeNomCamp, CpeValCont, CpeValRecu, CpeDscAjud, CpeNumero1, CpeNumero2, CpeInd1, CpeInd2, CpeCampoLi, CpeTipCamp) VALUES(:CpeTipEnti, :CpeCodEnti, :CpeNomCamp, :CpeValCont, :CpeValRecu, :CpeDscAjud, :CpeNumero1, :CpeNumero2, :CpeInd1, :CpeInd2, :CpeCampoLi, ' ')", GxErrorMask.GX_NOMASK,prmP01J64)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // The read lengths 2, 15, 20 and 25 match the NChar sizes of the parameters;
             // CpeValCont is read as varchar.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((string[]) buf[1])[0] = rslt.getString(2, 15);
                ((string[]) buf[2])[0] = rslt.getString(3, 20);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((string[]) buf[4])[0] = rslt.getString(5, 25);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // Each case binds parms in the same order as the Object array built in executePrivate
             // and as the placeholders in the SQL.
             case 0 :
                stmt.SetParameterChar(1, (string)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                stmt.SetParameterChar(3, (string)parms[2]);
                return;
             // For the update, the two new values come first and the three key fields last,
             // matching SET before WHERE.
             case 1 :
                stmt.SetParameterVChar(1, (string)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                stmt.SetParameterChar(3, (string)parms[2]);
                stmt.SetParameterChar(4, (string)parms[3]);
                stmt.SetParameterChar(5, (string)parms[4]);
                return;
             // Values 7 and 8 are bound as int; the rest are bound as char or varchar, following
             // the prmP01J64 types.
             case 2 :
                stmt.SetParameterChar(1, (string)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                stmt.SetParameterChar(3, (string)parms[2]);
                stmt.SetParameterVChar(4, (string)parms[3]);
                stmt.SetParameterChar(5, (string)parms[4]);
                stmt.SetParameterVChar(6, (string)parms[5]);
                stmt.SetParameter(7, (int)parms[6]);
                stmt.SetParameter(8, (int)parms[7]);
                stmt.SetParameterChar(9, (string)parms[8]);
                stmt.SetParameterChar(10, (string)parms[9]);
                stmt.SetParameterChar(11, (string)parms[10]);
                return;
       }
    }

 }

}

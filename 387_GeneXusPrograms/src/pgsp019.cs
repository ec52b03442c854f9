/*
 * Looks up one configuration row by its code and returns that row's content value. `execute`, or
 * `executeUdp`, which returns only the value, calls `initialize` and then `executePrivate`.
 * `initialize` builds a data-store provider that binds cursor 0's result columns to the one-slot
 * `P000Q2` arrays. `executePrivate` opens that cursor, copies the first row's content into the
 * output and calls `cleanup`. `pgsp019__default` holds the SQL, binds the code as a 10-character
 * parameter and copies each fetched row into those arrays.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Security;
using GeneXus.Web.Security;
using GeneXus.Programs;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public class pgsp019 : GXProcedure
   {
      /// <summary>
      /// Runs at the end of `executePrivate`. Connections are closed only when this instance
      /// created its own context through the parameterless constructor, so a caller that passed its
      /// own context keeps its connections open.
      /// </summary>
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
         scmdbuf = "";
         // Each result array has a single slot that `getResults` overwrites on every fetch, in the
         // order the arrays are listed in the provider below.
         P000Q2_A158CfgCod = new string[] {""} ;
         P000Q2_A425CfgValCont = new string[] {""} ;
         A158CfgCod = "";
         A425CfgValCont = "";
         // This must run before `executePrivate`, because the provider is what links cursor 0 to
         // its definition in `pgsp019__default` and to these buffers.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pgsp019__default(),
            new Object[][] {
                new Object[] {
               P000Q2_A158CfgCod, P000Q2_A425CfgValCont
               }
            }
         );
         context.Gx_err = 0;
      }

      public pgsp019( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public pgsp019( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         this.dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( ref string aP0_CfgCod ,
                           ref string aP1_CfgValConteudo )
      {
         this.AV8CfgCod = aP0_CfgCod;
         this.AV9CfgValConteudo = aP1_CfgValConteudo;
         initialize();
         executePrivate();
         aP0_CfgCod=this.AV8CfgCod;
         aP1_CfgValConteudo=this.AV9CfgValConteudo;
      }

      public string executeUdp( ref string aP0_CfgCod )
      {
         // The field `aP1_CfgValConteudo` only serves as a ref target here; the value found is
         // returned from `AV9CfgValConteudo`.
         execute(ref aP0_CfgCod, ref aP1_CfgValConteudo);
         return AV9CfgValConteudo ;
      }

      public void executeSubmit( ref string aP0_CfgCod ,
                                 ref string aP1_CfgValConteudo )
      {
         pgsp019 objpgsp019;
         objpgsp019 = new pgsp019();
         objpgsp019.AV8CfgCod = aP0_CfgCod;
         objpgsp019.AV9CfgValConteudo = aP1_CfgValConteudo;
         objpgsp019.context.SetSubmitInitialConfig(context);
         objpgsp019.initialize();
         // The worker instance gets its own context seeded from this one, and exceptions on that
         // thread are written to the event log by `executePrivateCatch` rather than raised to the
         // caller.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgsp019);
         aP0_CfgCod=this.AV8CfgCod;
         aP1_CfgValConteudo=this.AV9CfgValConteudo;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgsp019)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      private void executePrivate( )
      {
         // Cleared first so that a code with no matching row yields an empty string.
         AV9CfgValConteudo = "";
         pr_default.execute(0, new Object[] {AV8CfgCod});
         // Status 101 ends the loop, and the break inside means only the first row is read. For
         // example, code "ABC" matching two rows yields the first row's content.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A158CfgCod = P000Q2_A158CfgCod[0];
            A425CfgValCont = P000Q2_A425CfgValCont[0];
            AV9CfgValConteudo = A425CfgValCont;
            if (true) break;
         }
         pr_default.close(0);
         cleanup();
      }

      protected IGxDataStore dsDefault ;
      private string AV8CfgCod ;
      private string AV9CfgValConteudo ;
      private string scmdbuf ;
      private string A158CfgCod ;
      private string A425CfgValCont ;
      private IDataStoreProvider pr_default ;
      private string[] P000Q2_A158CfgCod ;
      private string[] P000Q2_A425CfgValCont ;
      private string aP0_CfgCod ;
      private string aP1_CfgValConteudo ;
   }

   public class pgsp019__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and shared by every instance of the helper.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP000Q2;
          prmP000Q2 = new Object[] {
          new Object[] {"AV8CfgCod",GXType.NChar,10,0}
          } ;
          def= new CursorDef[] {
              new CursorDef("P000Q2", "SELECT CfgCod, CfgValCont FROM GST017 WHERE CfgCod = :AV8CfgCod ORDER BY CfgCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000Q2,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column 1 is read up to 10 characters and column 2 up to 150, in the order of the
             // SELECT list.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 10);
                ((string[]) buf[1])[0] = rslt.getString(2, 150);
                break;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameterChar(1, (string)parms[0]);
                break;
       }
    }

 }

}

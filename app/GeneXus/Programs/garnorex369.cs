/*
 * Looks for a reader other than a given code that already uses a given CPF/CNPJ number. It returns
 * N with that reader's code when one is found, or S with an empty code otherwise. executePrivate
 * opens cursor 0 of the data-store provider that initialize builds. garnorex369__default supplies
 * the SQL, binds the two parameters and copies each row into the P00802 buffer arrays, from which
 * executePrivate reads the row. The query returns at most one row, so the outcome depends only on
 * whether any match exists.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using System;
using System.Data.SqlClient;
using System.Data.Common;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Threading;
namespace GeneXus.Programs {
public class garnorex369 : GXProcedure
{
    /// <summary>
    /// Standalone instance with its own context and "Default" data store; IsMain is true, so
    /// cleanup closes the connections.
    /// </summary>
    public garnorex369( )
    {
      context = new GxContext(  );
      DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("MultiAcervo");
    }

    /// <summary>
    /// Uses the caller's context, so the query runs on the caller's data store and cleanup leaves
    /// its connections open.
    /// </summary>
    public garnorex369( IGxContext context )
    {
       this.context = context;
       IsMain = false;
       dsDefault = context.GetDataStore("Default");
    }

    public void release( )
    {
    }

    public void execute( string aP0_CodLeitorADesconsiderar ,
                         long aP1_UsbNroCPF ,
                         out string aP2_IndOk ,
                         out string aP3_CodLeitorExistente )
    {
       this.AV9CodLeitorADesconsiderar = aP0_CodLeitorADesconsiderar;
       this.AV10UsbNroCPF = aP1_UsbNroCPF;
       this.AV8IndOk = "" ;
       this.AV11CodLeitorExistente = "" ;
       initialize();
       executePrivate();
       aP2_IndOk=this.AV8IndOk;
       aP3_CodLeitorExistente=this.AV11CodLeitorExistente;
    }

    /// <summary>
    /// Returns the existing reader's code and gives the indicator through aP2_IndOk.
    /// </summary>
    public string executeUdp( string aP0_CodLeitorADesconsiderar ,
                              long aP1_UsbNroCPF ,
                              out string aP2_IndOk )
    {
       execute(aP0_CodLeitorADesconsiderar, aP1_UsbNroCPF, out aP2_IndOk, out aP3_CodLeitorExistente);
       return AV11CodLeitorExistente ;
    }

    /// <summary>
    /// Queues the lookup on a new instance. Both out values are read from this instance's fields at
    /// once, not from the queued run.
    /// </summary>
    public void executeSubmit( string aP0_CodLeitorADesconsiderar ,
                               long aP1_UsbNroCPF ,
                               out string aP2_IndOk ,
                               out string aP3_CodLeitorExistente )
    {
       garnorex369 objpabp369;
       objpabp369 = new garnorex369();
       objpabp369.AV9CodLeitorADesconsiderar = aP0_CodLeitorADesconsiderar;
       objpabp369.AV10UsbNroCPF = aP1_UsbNroCPF;
       objpabp369.AV8IndOk = "" ;
       objpabp369.AV11CodLeitorExistente = "" ;
       objpabp369.context.SetSubmitInitialConfig(context);
       objpabp369.initialize();
       ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objpabp369);
       aP2_IndOk=this.AV8IndOk;
       aP3_CodLeitorExistente=this.AV11CodLeitorExistente;
    }

    private void executePrivateCatch( Object stateInfo )
    {
       try
       {
          ((garnorex369)stateInfo).executePrivate();
       }
       catch ( Exception e )
       {
          GXUtil.SaveToEventLog("Design", e);
       }
    }

    void executePrivate( )
    {
      // Defaults to no match; these values stay if the cursor yields no row.
      AV8IndOk = "S";
      AV11CodLeitorExistente = "";
      /* Using cursor P00802 */
      pr_default.execute(0, new Object[] {AV10UsbNroCPF, AV9CodLeitorADesconsiderar});
      // The loop ends on status 101. The break means only the first row is used, which the query's
      // row limit also ensures.
      while ( (pr_default.getStatus(0) != 101) )
      {
         // These buffers were filled by getResults for the current row.
         A52UsbCod = P00802_A52UsbCod[0];
         A58UsbNroCPF = P00802_A58UsbNroCPF[0];
         AV11CodLeitorExistente = A52UsbCod;
         AV8IndOk = "N";
         break;
      }
      // Closes cursor 0 before cleanup ends the procedure.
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

    /// <summary>
    /// The one-element arrays are the buffers that getResults writes into. They are handed to
    /// DataStoreProvider in the same order as buf[0] and buf[1] in getResults.
    /// </summary>
    public override void initialize( )
    {
      scmdbuf = "";
      P00802_A52UsbCod = new string[] {""} ;
      P00802_A58UsbNroCPF = new long[1] ;
      A52UsbCod = "";
      pr_default = new DataStoreProvider(context, new garnorex369__default(),
         new Object[][] {
             new Object[] {
            P00802_A52UsbCod, P00802_A58UsbNroCPF
            }
         }
      );
      context.Gx_err = 0;
   }

   private long AV10UsbNroCPF ;
   private long A58UsbNroCPF ;
   private string AV9CodLeitorADesconsiderar ;
   private string AV11CodLeitorExistente ;
   private string AV8IndOk ;
   private string scmdbuf ;
   private string A52UsbCod ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
   private string[] P00802_A52UsbCod ;
   private long[] P00802_A58UsbNroCPF ;
   private string aP2_IndOk ;
   private string aP3_CodLeitorExistente ;
}

/// <summary>
/// Describes cursor 0 for the provider: its SQL, its parameter types and how its columns map into
/// the buffers.
/// </summary>
public class garnorex369__default : DataStoreHelperBase, IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      };
   }

   /// <summary>
   /// Static, so the definition is built by the first getCursors call and shared by every instance.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP00802;
         // Declares the number as up to 15 digits and the code as 14 characters, matching the
         // 14-character read in getResults.
         prmP00802 = new Object[] {
         new Object[] {"AV10UsbNroCPF",GXType.Number,15,0} ,
         new Object[] {"AV9CodLeitorADesconsiderar",GXType.Char,14,0}
         };
         // The inner select filters by number and excludes the given code, and the outer rownum
         // filter keeps at most one row.
         def= new CursorDef[] {
             new CursorDef("P00802", "SELECT * FROM (SELECT UsbCod, UsbNroCPF FROM Emt011 WHERE (UsbNroCPF = :AV10UsbNroCPF) AND (UsbCod <> :AV9CodLeitorADesconsiderar) ORDER BY UsbNroCPF) WHERE rownum <= 1 ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00802,1,GxCacheFrequency.OFF,false,true )
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Column 1 is read as a 14-character string into buf[0], and column 2 as a long into
            // buf[1].
            case 0 :
               ((string[]) buf[0])[0] = rslt.getString(1, 14);
               ((long[]) buf[1])[0] = rslt.getLong(2);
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
               // Positions 1 and 2 bind to :AV10UsbNroCPF and :AV9CodLeitorADesconsiderar in that
               // order. The code is bound as Char to match its declared type.
               stmt.SetParameter(1, (long)parms[0]);
               stmt.SetParameterChar(2, (string)parms[1]);
               return;
      }
   }

}

}

/*
 * Returns the ParIndNume column of the cpt005 row whose ParCod is 1, or N when no such row exists.
 * execute clears the output, initialize builds the data-store provider with its buffer arrays, and
 * executePrivate opens cursor 0, copies the first row's value and calls cleanup. The helper class
 * supplies fixed SQL with no parameters and maps its two columns into the buffers.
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
public class retornaindicadornumeracaosequencialleitores : GXProcedure
{
    /// <summary>
    /// Standalone instance with its own context and "Default" data store; IsMain is true, so
    /// cleanup closes the connections.
    /// </summary>
    public retornaindicadornumeracaosequencialleitores( )
    {
      context = new GxContext(  );
      DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("MultiAcervo");
    }

    /// <summary>
    /// Uses the caller's context and data store, and cleanup leaves the caller's connections open.
    /// </summary>
    public retornaindicadornumeracaosequencialleitores( IGxContext context )
    {
       this.context = context;
       IsMain = false;
       dsDefault = context.GetDataStore("Default");
    }

    public void release( )
    {
    }

    public void execute( out string aP0_ParIndNumeracaoSequencialLeitor )
    {
       this.AV9ParIndNumeracaoSequencialLeitor = "" ;
       initialize();
       executePrivate();
       aP0_ParIndNumeracaoSequencialLeitor=this.AV9ParIndNumeracaoSequencialLeitor;
    }

    /// <summary>
    /// Returns the value instead of using an out parameter; the out slot passed to execute is a
    /// private field.
    /// </summary>
    public string executeUdp( )
    {
       execute(out aP0_ParIndNumeracaoSequencialLeitor);
       return AV9ParIndNumeracaoSequencialLeitor ;
    }

    /// <summary>
    /// Queues the read on a new instance; the out value is read from this instance at once, so it
    /// is the empty string set in execute or whatever this instance last held.
    /// </summary>
    public void executeSubmit( out string aP0_ParIndNumeracaoSequencialLeitor )
    {
       retornaindicadornumeracaosequencialleitores objretornaindicadornumeracaosequencialleitores;
       objretornaindicadornumeracaosequencialleitores = new retornaindicadornumeracaosequencialleitores();
       objretornaindicadornumeracaosequencialleitores.AV9ParIndNumeracaoSequencialLeitor = "" ;
       objretornaindicadornumeracaosequencialleitores.context.SetSubmitInitialConfig(context);
       objretornaindicadornumeracaosequencialleitores.initialize();
       ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objretornaindicadornumeracaosequencialleitores);
       aP0_ParIndNumeracaoSequencialLeitor=this.AV9ParIndNumeracaoSequencialLeitor;
    }

    private void executePrivateCatch( Object stateInfo )
    {
       try
       {
          ((retornaindicadornumeracaosequencialleitores)stateInfo).executePrivate();
       }
       catch ( Exception e )
       {
          GXUtil.SaveToEventLog("Design", e);
       }
    }

    void executePrivate( )
    {
      // This value is returned when the query yields no row.
      AV9ParIndNumeracaoSequencialLeitor = "N";
      /* Using cursor P004P2 */
      pr_default.execute(0);
      // The loop ends on status 101, or after the first row because of the break.
      while ( (pr_default.getStatus(0) != 101) )
      {
         A3ParCod = P004P2_A3ParCod[0];
         A740ParIndNume = P004P2_A740ParIndNume[0];
         // ParCod is copied but only ParIndNume is returned.
         AV9ParIndNumeracaoSequencialLeitor = A740ParIndNume;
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
    /// The one-element arrays are the buffers that getResults fills, registered in the order of
    /// buf[0] and buf[1].
    /// </summary>
    public override void initialize( )
    {
      scmdbuf = "";
      P004P2_A3ParCod = new short[1] ;
      P004P2_A740ParIndNume = new string[] {""} ;
      A740ParIndNume = "";
      pr_default = new DataStoreProvider(context, new retornaindicadornumeracaosequencialleitores__default(),
         new Object[][] {
             new Object[] {
            P004P2_A3ParCod, P004P2_A740ParIndNume
            }
         }
      );
      context.Gx_err = 0;
   }

   private short A3ParCod ;
   private string AV9ParIndNumeracaoSequencialLeitor ;
   private string scmdbuf ;
   private string A740ParIndNume ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
   private short[] P004P2_A3ParCod ;
   private string[] P004P2_A740ParIndNume ;
   private string aP0_ParIndNumeracaoSequencialLeitor ;
}

public class retornaindicadornumeracaosequencialleitores__default : DataStoreHelperBase, IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      };
   }

   /// <summary>
   /// Static, so the first getCursors call builds the definition and every instance reuses it.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP004P2;
         prmP004P2 = new Object[] {
         };
         // The ParCod filter is a literal in the SQL, so there is nothing to bind and the
         // parameter list is empty.
         def= new CursorDef[] {
             new CursorDef("P004P2", "SELECT ParCod, ParIndNume FROM cpt005 WHERE ParCod = 1 ORDER BY ParCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004P2,1,GxCacheFrequency.OFF,false,true )
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Column 1 is read as a short into buf[0], and column 2 as a one-character string into
            // buf[1].
            case 0 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 1);
               break;
      }
   }

   /// <summary>
   /// Cursor 0 takes no parameters, so nothing is bound here.
   /// </summary>
   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
   }

}

}
